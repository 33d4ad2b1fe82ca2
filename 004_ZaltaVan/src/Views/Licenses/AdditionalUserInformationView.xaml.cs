/*
 * Opens a window whose data context is a view model built from the two paragraph flags and the
 * UserEmailInfos value, titled with a translated string through the window base type.
 */
using ZaltaVan.Model.Server;
using ZaltaVan.ViewModels.Licenses;
using ZaltaVan.Views.Common;
using PuTranslations.Properties;

namespace ZaltaVan.Views.Licenses
{
    /// <summary>
    /// Interaction logic for AdditionalUserInformationView.xaml
    /// </summary>
    public partial class AdditionalUserInformationView : BaseWindow
    {
        public AdditionalUserInformationView(bool showDemoParagraph, bool showCompanyEmailParagraph, UserEmailInfos userEmailInfos)
        {
            InitializeComponent();
            DataContext = new AdditionalUserInformationViewModel(showDemoParagraph, showCompanyEmailParagraph, userEmailInfos);
        }

        protected override string PuTitle => Translations.INFORMATION;
    }
}
