namespace SydaRel.Views.Clean
{
    /// <summary>
    /// Logique d'interaction pour CleanTitleHorizontalSeparator.xaml
    /// </summary>
    public partial class CleanTitleHorizontalSeparator
    {
        /// <summary>
        /// Code-behind for the title separator control; its layout lives entirely in the XAML.
        /// </summary>
        public CleanTitleHorizontalSeparator()
        {
            InitializeComponent();
        }
    }
}
