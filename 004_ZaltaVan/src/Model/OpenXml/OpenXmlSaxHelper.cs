/*
 * Looks up the values of named attributes in a collection of OpenXmlAttribute, as read from an
 * OpenXmlReader, and returns one slot per requested name in request order. Both overloads test
 * every attribute against every name, so the cost is attributes times names. The second overload
 * also filters by prefix through CheckAttributePrefix.
 */
using System;
using System.Collections.Generic;

using DocumentFormat.OpenXml;

namespace ZaltaVan.Model.OpenXml
{
    public static class OpenXmlSaxHelper
    {
        public static string[] FindAttributes(this IReadOnlyCollection<OpenXmlAttribute> attributes, params string[] attributesNames)
        {
            if (attributes is null || attributes.Count == 0)
            {
                // Empty input yields an empty array, not one null per name, so callers that index
                // by name position must check Length first.
                return Array.Empty<string>();
            }

            if (attributesNames is null || attributesNames.Length == 0)
            {
                return Array.Empty<string>();
            }

            // Slots for names that match no attribute stay null, and when several attributes share
            // a name the last one wins. For example, attributes r:id="rId2" and name="x" searched
            // with ("id", "y") give ("rId2", null).
            var attributesValues = new string[attributesNames.Length];
            foreach (var attribute in attributes)
            {
                for (var i = 0; i < attributesValues.Length; i++)
                {
                    if (CheckAttributeName(attribute, attributesNames[i]))
                    {
                        attributesValues[i] = attribute.Value;
                    }
                }
            }

            return attributesValues;
        }

        public static string[] FindAttributes(this IReadOnlyCollection<OpenXmlAttribute> attributes, params OpenXmlSaxAttributeName[] attributesNames)
        {
            if (attributes is null || attributes.Count == 0)
            {
                return Array.Empty<string>();
            }

            if (attributesNames is null || attributesNames.Length == 0)
            {
                return Array.Empty<string>();
            }

            var attributesValues = new string[attributesNames.Length];

            foreach (var attribute in attributes)
            {
                for (var i = 0; i < attributesValues.Length; i++)
                {
                    if (CheckAttributeName(attribute, attributesNames[i].Name))
                    {
                        if (CheckAttributePrefix(attribute, attributesNames[i].Prefix))
                        {
                            attributesValues[i] = attribute.Value;
                        }
                    }
                }
            }

            return attributesValues;
        }

        private static bool CheckAttributeName(OpenXmlAttribute attribute, string searchedName)
        {
            // Compares local names ordinally and case-sensitively, ignoring the prefix.
            return string.Equals(attribute.LocalName, searchedName);
        }

        /// <summary>
        /// A null or empty searched prefix accepts any attribute prefix.
        /// </summary>
        private static bool CheckAttributePrefix(OpenXmlAttribute attribute, string searchedPrefix)
        {
            if (!string.IsNullOrEmpty(searchedPrefix))
            {
                if (!string.IsNullOrEmpty(searchedPrefix))
                {
                    return string.Equals(attribute.Prefix, searchedPrefix);
                }

                return false;
            }

            return true;
        }
    }
}
