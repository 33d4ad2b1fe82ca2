/*
 * Flags enum of third-party components: powers of two combine with |, and None is the empty set.
 */
using System;

namespace ZaltaVan.Model.AddIn {
    [Flags]
    public enum ThirdPartyElements
    {
        None = 0,
        AsposeSlides = 1,
        AsposeCells = 2,
        CustomUi = 4
    }
}
