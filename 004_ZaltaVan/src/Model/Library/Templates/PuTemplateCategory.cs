/*
 * Template category; a single argument is used as both id and name. AllCategory is one shared
 * instance with id "All" and a translated label.
 */
using PuTranslations.Properties;

namespace ZaltaVan.Model.Library.Templates
{
    public class PuTemplateCategory : PuCategory
    {
        public PuTemplateCategory(string name) : this(name, name) { }
        public PuTemplateCategory(string id, string name) : base(id, name) { }

        public static readonly PuTemplateCategory AllCategory = new PuTemplateCategory("All", Translations.ALL);
    }
}
