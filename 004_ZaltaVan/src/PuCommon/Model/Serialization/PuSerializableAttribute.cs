using System;

namespace PuCommon.Model.Serialization
{
    /// <summary>
    /// Marks a type that is written to and read from JSON (shape alternative texts, server replies,
    /// settings files), so its member names are part of a stored format and must not change.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Enum | AttributeTargets.Interface, Inherited = false)]
    public sealed class PuSerializableAttribute : Attribute
    {
    }
}
