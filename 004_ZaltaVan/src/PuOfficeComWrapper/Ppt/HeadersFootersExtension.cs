using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;

namespace PuOfficeComWrapper.Ppt
{
    /// <summary>
    /// Whether a slide shows its footer and its slide number, as the cleaner and the agenda switch
    /// them: Office keeps each in the Visible of its own header-footer object.
    /// </summary>
    public static class HeadersFootersExtension
    {
        extension(HeadersFooters headersFooters)
        {
            public MsoTriState FooterVisible
            {
                get => headersFooters.Footer.Visible;
                set => headersFooters.Footer.Visible = value;
            }

            public MsoTriState SlideNumberVisible
            {
                get => headersFooters.SlideNumber.Visible;
                set => headersFooters.SlideNumber.Visible = value;
            }
        }
    }
}
