/*
 * Maps one header value to a sequence of strings.
 */
using System.Collections.Generic;

namespace ZaltaVan.Model.Library.Filters
{
    public interface IMultiValuesHeader
    {
        IEnumerable<string> GetValues(string value);
    }
}
