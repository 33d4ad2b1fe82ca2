/*
 * Contract for elements that carry a settable integer index.
 */
using ZaltaVan.Model.Interfaces;

namespace SydaRel.Model.Interfaces
{
    internal interface IDataElement
    {
        int Index { get; set; }
    }
}
