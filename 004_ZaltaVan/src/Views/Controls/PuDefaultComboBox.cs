using System.Windows.Controls;

namespace ZaltaVan.Views.Controls
{
    /// <summary>
    /// The suite's drop-down list.
    /// </summary>
    public class PuDefaultComboBox : ComboBox
    {
    }
}
