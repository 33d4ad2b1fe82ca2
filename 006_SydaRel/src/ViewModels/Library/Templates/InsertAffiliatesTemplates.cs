/*
 * Defines a template insertion variant with its own feature-usage key that offers no content. It
 * starts with an empty image list, returns a new empty category list on each call and returns
 * false for every insertion attempt. Construction only passes the service provider on to
 * InsertTemplatesImpl.
 */
using ZaltaVan.Model.Images;
using System.Collections.Generic;
using ZaltaVan.ViewModels;
using ZaltaVan.ViewModels.Common;
using ZaltaVan.Model.Interfaces.Services;
using ZaltaVan.Model;
using ZaltaVan.ViewModels.Images;

namespace SydaRel.ViewModels.Library.Templates
{
    public class InsertAffiliatesTemplates : InsertTemplatesImpl
    {
        public override string FeatureUsageInsertionKey => "PPT.LIBRARY.TEMPLATES.AFFILIATE.INSERT";

        public override List<PuImageBaseViewModel> AllImages { get; set; } = new List<PuImageBaseViewModel>();

        public InsertAffiliatesTemplates(IPuServiceProvider serviceProviderPpt) : base(serviceProviderPpt)
        {
        }

        public override bool TryInsertTemplate(PuLibraryItemResource puImageTemplate)
        {
            // Always false, whatever template is passed, including null.
            return false;
        }

        public override List<PuCategoryViewModel> TryGetVerticalCategories()
        {
            return new List<PuCategoryViewModel>();
        }
    }
}
