namespace SydaRel.Views.Clean
{
    /// <summary>
    /// Logique d'interaction pour CleanHorizontalSeparator.xaml
    /// </summary>
    public partial class CleanHorizontalSeparator
    {
        /// <summary>
        /// Code-behind for the separator control; all its content is declared in the XAML.
        /// </summary>
        public CleanHorizontalSeparator()
        {
            InitializeComponent();
        }
    }
}
