/*
 * Parameterless variant for the designer: not mandatory, and with no callback, so choosing a value
 * notifies nobody.
 */
namespace ZaltaVan.ViewModels.DesignTime
{
    public class DesignTimeSpentTimeViewModel : SpentTimeViewModel
    {
        #region Constructors and destructor

        public DesignTimeSpentTimeViewModel() : base(false, null) { }

        #endregion
    }
}
