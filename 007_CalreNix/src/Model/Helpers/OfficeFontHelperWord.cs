/*
 * Word font helper that adds nothing to OfficeFontHelper's behaviour.
 */
using ZaltaVan.Model.Helpers;

namespace CalreNix.Model.Helpers
{
    public class OfficeFontHelperWord : OfficeFontHelper
    {
    }
}
