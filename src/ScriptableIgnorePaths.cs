using System;
using System.Linq;
#if UNITY_EDITOR
using UnityEditor;
#endif
using UnityEngine;

namespace ElroRia.Moonshots.Shared
{
    [Serializable]
    public class ScriptableIgnorePaths : ScriptableObject
    {
        /// <summary>
        /// Use to reference asset in scriptable object.
        /// </summary>
        public const string DESCRIPTION_PROPERTY = "_description";

        [SerializeField]
        private string _description;

        [SerializeField]
        private string[] _pathsToIgnore = { };

        /// <summary>
        /// Paths of files which need to be ignored.
        /// </summary>
        public string[] PathsToIgnore => _pathsToIgnore;

        public static ScriptableIgnorePaths LoadScriptableObjectInEditor(string expectedFileName)
        {
#if UNITY_EDITOR
            var assets =
                AssetDatabase.FindAssets(expectedFileName)
                            .Select(e => AssetDatabase.GUIDToAssetPath(e))
                            .Where(p => AssetDatabase.IsMainAsset(AssetDatabase.LoadMainAssetAtPath(p)) &&
                                        AssetDatabase.LoadMainAssetAtPath(p) as ScriptableIgnorePaths)
                            .Select(p => AssetDatabase.LoadMainAssetAtPath(p)).ToArray();
            if (assets.Length >= 1)
            {
                return (ScriptableIgnorePaths)assets.First();
            }
#endif
            return null;
        }
    }
}
