using System;

namespace PuCommon.Model.Serialization
{
    /// <summary>
    /// Marks a class whose instances are written to or read from JSON or XML.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Enum | AttributeTargets.Interface)]
    public sealed class PuSerializableAttribute : Attribute
    {
    }
}
