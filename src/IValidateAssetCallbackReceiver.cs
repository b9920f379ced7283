using System.Linq;
using UnityEngine;

namespace ElroRia.Moonshots.Shared
{
    /// <summary>
    /// Interface for the callback from Build.
    /// </summary>
    public interface IValidateAssetCallbackReceiver
    {
        /// <summary>
        /// Checks whether the asset is valid.
        /// </summary>
        bool IsAssetValid(out string errorEncountered);
    }
}
