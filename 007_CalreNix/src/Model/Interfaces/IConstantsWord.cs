using ZaltaVan.Model.Interfaces;
using CalreNix.Model.Helpers;

namespace CalreNix.Model.Interfaces
{
    /// <summary>
    /// Shared access to the Word application and the colour helper.
    /// </summary>
    internal interface IConstantsWord
    {
        IApplicationWord Application { get; }

        OfficeColorHelperWord ColorHelper { get; }
    }
}
