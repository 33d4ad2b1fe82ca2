/*
 * Provides a shared base for template sources backed by one local presentation file. It passes the
 * file path and horizontal category to InsertCategorizableTemplates and merges categories by Id,
 * and subclasses must supply Initialize. Insertion is refused for any template whose file path is
 * not among the library's known slides, and vertical categories are exposed with their Id and Name
 * as they are.
 */
using ZaltaVan.ViewModels.Images;
using ZaltaVan.Model.Images;
using ZaltaVan.Model.Interfaces.Services;
namespace SydaRel.ViewModels.Library.Templates
{
    using System;
    using System.Collections.Generic;
    using System.Drawing.Design;
    using System.Linq;
    using System.Windows;
    using System.Windows.Forms;
    using DocumentFormat.OpenXml.Packaging;
    using ZaltaVan.Model.Images;
    using ZaltaVan.Model.Library.Templates;
    using ZaltaVan.Model.Services;
    using ZaltaVan.ViewModels.Images;
    using PuCommon.Model;
    using ZaltaVan.Model;
    using SydaRel.Model.UserSettings;
    using ZaltaVan.ViewModels.Common;
    using PuCommon.Model.Logging;

    public abstract class InsertLocalTemplatesBase : InsertCategorizableTemplates
    {

        protected InsertLocalTemplatesBase(IPuServiceProvider serviceProviderPpt, string templateFilePath, PuCategory horizontalCategory)
            : base(serviceProviderPpt, new CategoryByIdComparer(), templateFilePath, horizontalCategory)
        {
        }

        public abstract List<PuImageBaseViewModel> Initialize();


        /// <summary>
        /// Two categories are equal when they have the same runtime type and equal Ids; a null Id
        /// hashes to 0, and two null Ids compare equal.
        /// </summary>
        private class CategoryByIdComparer : IEqualityComparer<PuTemplateCategory>
        {
            public bool Equals(PuTemplateCategory x, PuTemplateCategory y)
            {
                if (ReferenceEquals(x, y)) return true;
                if (ReferenceEquals(x, null)) return false;
                if (ReferenceEquals(y, null)) return false;
                if (x.GetType() != y.GetType()) return false;
                return x.Id == y.Id;
            }

            public int GetHashCode(PuTemplateCategory obj)
            {
                return obj.Id == null ? 0 : obj.Id.GetHashCode();
            }
        }

        public override bool TryInsertTemplate(PuLibraryItemResource puLibraryItemResourceTemplate)
        {
            // Only resources whose FilePath is in HashSetSlides go to the base insertion; any
            // other resource returns false at once.
            if (HashSetSlides.Contains(puLibraryItemResourceTemplate.FilePath) == false)
                return false;

            return base.TryInsertTemplate(puLibraryItemResourceTemplate, HorizontalCategory.Name);
        }

        public override List<PuCategoryViewModel> TryGetVerticalCategories()
        {
            // Unlike the company-template view models, the Id is used as is, with no fallback to
            // Name.
            return GetVerticalCategories().Select(c => new PuCategoryViewModel(c.Id, c.Name, false)).ToList();
        }
    }
}
