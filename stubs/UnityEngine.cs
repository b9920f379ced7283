// Stand-in for Unity's engine, not Unity itself: only the types that src/ uses.
using System;

namespace UnityEngine
{
    /// <summary>
    /// Stand-in for the base of Unity's objects; true in a condition when not null.
    /// </summary>
    public class Object
    {
        public static implicit operator bool(Object exists)
        {
            return exists is not null;
        }
    }

    /// <summary>
    /// Stand-in for the base of components.
    /// </summary>
    public class MonoBehaviour : Object
    {
    }

    /// <summary>
    /// Stand-in for the base of data assets.
    /// </summary>
    public class ScriptableObject : Object
    {
    }

    /// <summary>
    /// Stand-in for the mark on a field that Unity's serializer fills.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public sealed class SerializeField : Attribute
    {
    }
}
