/*
 * Lets SAX-style OpenXmlReader loops test, in one call, for the start or end of one element class.
 */
using DocumentFormat.OpenXml;

namespace ZaltaVan.Model.OpenXml
{
    public static class OpenXmlReaderExtensions
    {
        public static bool IsStartElement<T>(this OpenXmlReader reader)
                                where T : OpenXmlElement
        {
            if (reader.IsStartElement)
            {
                // The type match is exact, so an element whose class derives from T gives false.
                return reader.ElementType == typeof(T);
            }

            return false;
        }

        public static bool IsEndElement<T>(this OpenXmlReader reader)
        where T : OpenXmlElement
        {
            if (reader.IsEndElement)
            {
                return reader.ElementType == typeof(T);
            }

            return false;
        }
    }
}
