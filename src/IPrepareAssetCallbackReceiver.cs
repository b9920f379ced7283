using System.Linq;
using UnityEngine;

namespace ElroRia.Moonshots.Shared
{
    /// <summary>
    /// Interface for the callback from Command line.
    /// </summary>
    public interface IPrepareAssetCallbackReceiver
    {
        /// <summary>
        /// Prepares the asset.
        /// </summary>
        PrepareAssetResult OnPrepareAsset();
    }

    /// <summary>
    /// AssetWasModified is the zero value, so an unset result reads as a modification, not a
    /// failure.
    /// </summary>
    public enum PrepareAssetResult
    {
        AssetWasModified,
        AssetWasAlreadyPrepared,
        AssetFailedPreparation,
    }
}
