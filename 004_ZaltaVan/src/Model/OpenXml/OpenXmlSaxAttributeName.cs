/*
 * Value type that names an attribute by local name and optional prefix, used as a search key by
 * OpenXmlSaxHelper.FindAttributes. Two names are equal when both strings match ordinally.
 */
using System;

namespace ZaltaVan.Model.OpenXml
{
    public readonly struct OpenXmlSaxAttributeName : IEquatable<OpenXmlSaxAttributeName>
    {
        /// <summary>
        /// An empty prefix makes FindAttributes accept this name under any prefix.
        /// </summary>
        public OpenXmlSaxAttributeName(string name)
            : this(name, string.Empty)
        {
        }

        public OpenXmlSaxAttributeName(string name, string prefix)
        {
            Name = name;
            Prefix = prefix;
        }

        public string Name { get; }

        public string Prefix { get; }

        public bool Equals(OpenXmlSaxAttributeName other)
        {
            return string.Equals(Name, other.Name) && string.Equals(Prefix, other.Prefix);
        }

        public override bool Equals(object obj)
        {
            return obj is OpenXmlSaxAttributeName element && Equals(element);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // Null strings, as in default(OpenXmlSaxAttributeName), hash to 0. The unchecked
                // block lets the multiply wrap instead of throwing on overflow.
                return ((Name != null ? Name.GetHashCode() : 0) * 397) ^ (Prefix != null ? Prefix.GetHashCode() : 0);
            }
        }

        public static bool operator ==(OpenXmlSaxAttributeName left, OpenXmlSaxAttributeName right)
        {
            return left.Equals(right);
        }

        public static bool operator !=(OpenXmlSaxAttributeName left, OpenXmlSaxAttributeName right)
        {
            return !(left == right);
        }
    }
}
