/*
 * Checks that ScriptableIgnorePaths.LoadScriptableObjectInEditor returns the matching ignore-paths
 * asset or null, and pins the zero members of two result enums. The asset database's maps are
 * static, so assets registered by one test stay visible to later ones.
 */
using System.Reflection;
using UnityEditor;
using Xunit;

namespace ElroRia.Moonshots.Shared.Tests
{
    public class SharedTests
    {
        [Fact]
        public void LoadScriptableObjectInEditor_ReturnsTheIgnorePathsAssetOfThatName()
        {
            var asset = new ScriptableIgnorePaths();
            typeof(ScriptableIgnorePaths).GetField("_pathsToIgnore", BindingFlags.NonPublic | BindingFlags.Instance)
                                         .SetValue(asset, new[] { "Assets/Temp", "Assets/Generated" });
            AssetDatabase.CreateAsset(asset, "Assets/Settings/BuildIgnorePaths.asset");

            var loaded = ScriptableIgnorePaths.LoadScriptableObjectInEditor("BuildIgnorePaths");

            Assert.Same(asset, loaded);
            Assert.Equal(new[] { "Assets/Temp", "Assets/Generated" }, loaded.PathsToIgnore);
        }

        [Fact]
        public void LoadScriptableObjectInEditor_GivesNullWithoutAnIgnorePathsAssetOfThatName()
        {
            // The file name contains the searched name, so this expects the lookup to reject an
            // asset that is not a ScriptableIgnorePaths.
            AssetDatabase.CreateAsset(new BuildScriptHelper(), "Assets/Prefabs/ReleaseIgnorePaths.prefab");

            Assert.Null(ScriptableIgnorePaths.LoadScriptableObjectInEditor("NoSuchPaths"));
            Assert.Null(ScriptableIgnorePaths.LoadScriptableObjectInEditor("ReleaseIgnorePaths"));
        }

        [Fact]
        public void UnsetResults_ContinueTheBuildAndReadAsModified()
        {
            // An enum's default is its zero member, so unset results continue the build and read
            // as modified.
            Assert.Equal(PrebuildResult.ContinueBuild, default(PrebuildResult));
            Assert.Equal(PrepareAssetResult.AssetWasModified, default(PrepareAssetResult));
        }
    }
}
