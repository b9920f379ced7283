using System.Linq;
using UnityEngine;

namespace ElroRia.Moonshots.Shared
{
    /// <summary>
    /// Interface for the callback from Build Script.
    /// </summary>
    public interface IPrebuildCallbackReceiver
    {
        /// <summary>
        /// Gets the order of execution.
        /// </summary>
        /// <value>The order of execution.</value>
        int OrderOfExecution { get; }

        /// <summary>
        /// Perform necessary task before build.
        /// </summary>
        PrebuildResult OnPrebuild(string[] buildParameters);
    }

    /// <summary>
    /// ContinueBuild is first, so it is the zero and default value; reordering members changes that
    /// default.
    /// </summary>
    public enum PrebuildResult
    {
        ContinueBuild,
        StopBuild,
    }
}
