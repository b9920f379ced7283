/*
 * A MonoBehaviour component that only holds a serialized list of Unity objects.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace ElroRia.Moonshots.Shared
{
    public class BuildScriptHelper : MonoBehaviour
    {
        /// <summary>
        /// Being public, Unity serializes this list and shows it in the Inspector.
        /// </summary>
        public List<UnityEngine.Object> Receivers;
    }
}
