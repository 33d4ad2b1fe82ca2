/*
 * An internal contract giving an element a settable integer position, visible only within this
 * assembly.
 */
using System;

namespace ZaltaVan.Model.Interfaces
{
    internal interface IDataElement
    {
        int Index { get; set; }
    }
}
