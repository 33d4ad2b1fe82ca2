/*
 * Turns a serialized string into Header objects. Each header's position in the list becomes its
 * index, and its data entries are added in their stored order. If deserialization gives null, an
 * empty list is returned.
 */
using ZaltaVan.Model.Library.Filters;
using System.Collections.Generic;
using PuCommon.Model.Serialization;

namespace ZaltaVan.Model.Library
{
    public static class HeaderFactory
    {
        public static List<Header> GetHeaders(string filtersStr)
        {
            List<Header> headers = new List<Header>();
            // For example, a list of two headers gives Header objects with index 0 and 1.
            List<SerializedHeader> t = filtersStr.Deserialize<List<SerializedHeader>>();
            if (t == null)
            {
                return headers;
            }

            for (int i = 0; i < t.Count; i++)
            {
                SerializedHeader header = t[i];
                Header h = Header.CreateHeader(header.Name, i);
                foreach (SerializedHeaderData v in header.Data)
                {
                    h.AddData(v.Value, v.DisplayValue);
                }

                headers.Add(h);
            }

            return headers;
        }
    }
}
