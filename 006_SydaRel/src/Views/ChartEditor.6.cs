namespace SydaRel.Views
{
    using System.Windows.Forms;

    /// <summary>
    /// ChartEditor form
    /// </summary>
    
    public partial class ChartEditor : Form
    {
        
    }
}
