using GalaSoft.MvvmLight;
using ZaltaVan.Model.Server;

namespace ZaltaVan.ViewModels.Licenses
{
    /// <summary>
    /// The extra user information form shown after an e-mail is verified: which paragraphs show,
    /// and the contact details the server answered for that e-mail.
    /// </summary>
    public class AdditionalUserInformationViewModel : ViewModelBase
    {
        public AdditionalUserInformationViewModel(bool showDemoParagraph, bool showCompanyEmailParagraph, UserEmailInfos userEmailInfos)
        {
            ShowDemoParagraph = showDemoParagraph;
            ShowCompanyEmailParagraph = showCompanyEmailParagraph;
            UserEmailInfos = userEmailInfos;
        }

        public bool ShowDemoParagraph { get; }

        public bool ShowCompanyEmailParagraph { get; }

        public UserEmailInfos UserEmailInfos { get; }
    }
}
