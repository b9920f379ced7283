// Stand-in for Unity's editor, not Unity itself: an asset database held in memory.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEditor
{
    /// <summary>
    /// Stand-in for Unity's asset database: paths by GUID, assets by path.
    /// </summary>
    public static class AssetDatabase
    {
        private static readonly Dictionary<string, string> _paths = new Dictionary<string, string>();
        private static readonly Dictionary<string, UnityEngine.Object> _assets =
            new Dictionary<string, UnityEngine.Object>();

        public static void CreateAsset(UnityEngine.Object asset, string path)
        {
            _paths[Guid.NewGuid().ToString("N")] = path;
            _assets[path] = asset;
        }

        /// <summary>
        /// Unlike Unity, which also reads search syntax such as t: and l: in the filter, this stub
        /// only matches it case-insensitively within file names.
        /// </summary>
        public static string[] FindAssets(string filter)
        {
            return _paths.Where(e => Path.GetFileNameWithoutExtension(e.Value)
                                         .Contains(filter, StringComparison.OrdinalIgnoreCase))
                         .Select(e => e.Key).ToArray();
        }

        public static string GUIDToAssetPath(string guid)
        {
            return _paths.TryGetValue(guid, out var path) ? path : string.Empty;
        }

        public static UnityEngine.Object LoadMainAssetAtPath(string path)
        {
            return _assets.TryGetValue(path, out var asset) ? asset : null;
        }

        public static bool IsMainAsset(UnityEngine.Object obj)
        {
            return _assets.ContainsValue(obj);
        }
    }
}
