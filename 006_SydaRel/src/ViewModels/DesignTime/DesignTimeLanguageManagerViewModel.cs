/*
 * Builds a language manager for the designer from design-time UI updater and language service
 * objects, passing null as the second argument.
 */
using ZaltaVan.ViewModels.DesignTime;
using SydaRel.ViewModels.Languages;

namespace SydaRel.ViewModels.DesignTime
{
    public class DesignTimeLanguageManagerViewModel : LanguageManagerViewModel
    {
        public DesignTimeLanguageManagerViewModel() : base(new DesignTimeCustomUiUpdater(), null, new DesignTimePptLanguageService())
        {
        }
    }
}
