// In-memory stand-in for Office's language settings (Microsoft.Office.Core.LanguageSettings), one for each
// in-memory application: the application's user-interface language, English (United States) unless set; the
// other languages (install, help) are not kept.
using System;
using Microsoft.Office.Core;

namespace OfficeStandIn.Core
{
    public class LanguageSettingsObject : LanguageSettings
    {
        public LanguageSettingsObject()
        {
            LanguageID = new LanguageIDProperty(get_LanguageID);
        }

        /// <summary>The language of the application's menus and commands.</summary>
        public MsoLanguageID UILanguage { get; set; } = MsoLanguageID.msoLanguageIDEnglishUS;

        public LanguageIDProperty LanguageID { get; }

        public int get_LanguageID(MsoAppLanguageID Id) => Id == MsoAppLanguageID.msoLanguageIDUI ? (int)UILanguage : throw new NotSupportedException();

        public object Application => throw new NotSupportedException();

        public int Creator => throw new NotSupportedException();
    }
}
