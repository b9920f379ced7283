#:project ../src/ElroRia.Moonshots.Shared.csproj
#:property Nullable=disable
// Does Unity's part, an ignore-paths asset holding the arguments, then finds it by name as editor code does.
using System;
using System.Reflection;
using ElroRia.Moonshots.Shared;
using UnityEditor;

var asset = new ScriptableIgnorePaths();
typeof(ScriptableIgnorePaths).GetField("_pathsToIgnore", BindingFlags.NonPublic | BindingFlags.Instance)
                             .SetValue(asset, args);
AssetDatabase.CreateAsset(asset, "Assets/Settings/BuildIgnorePaths.asset");

foreach (var path in ScriptableIgnorePaths.LoadScriptableObjectInEditor("BuildIgnorePaths").PathsToIgnore)
{
    Console.WriteLine(path);
}
