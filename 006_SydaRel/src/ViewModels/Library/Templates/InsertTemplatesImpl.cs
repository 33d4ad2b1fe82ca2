/*
 * Base class for template inserters. Subclasses supply a feature usage key and TryInsertTemplate,
 * and call InsertTemplate to do the PowerPoint work. It keeps the service provider through which
 * every service is resolved, and sets the lazy-loading counts to 200 for StartImagesToLoad and 100
 * for MaxImagesToLoad.
 */
using ZaltaVan.Model.Images;
using ZaltaVan.Model.Services;
using ZaltaVan.ViewModels.Library;
using SydaRel.Model.COM;
using SydaRel.Model.Inserter;
using PuOfficeComWrapper.Ppt;
using ZaltaVan.Model.Interfaces.Services;

namespace SydaRel.ViewModels.Library.Templates
{
    public abstract class InsertTemplatesImpl : InsertResourcesImpl
    {
        #region PROPERTIES
        public abstract string FeatureUsageInsertionKey { get; }
        #endregion

        public abstract bool TryInsertTemplate(PuLibraryItemResource puLibraryItemResourceTemplate);

        #region CONSTRUCTORS
        protected InsertTemplatesImpl(IPuServiceProvider serviceProviderPpt)
        {
            ServiceProviderPpt = serviceProviderPpt;
        }
        protected IPuServiceProvider ServiceProviderPpt { get; }
        protected override int StartImagesToLoad
        {
            get
            {
                return 200;
            }
        }
        protected override int MaxImagesToLoad { get { return 100; } }
        #endregion
        /// <summary>
        /// Clears the shape selection and gets the last selected slide index, passing the active
        /// slide's index to GetLastSlideIndex. It then asks IPptInserterService to insert the given
        /// slide of the file using that index, and records feature usage under the subclass's key.
        /// </summary>
        protected void InsertTemplate(string pptTemplateFilePath, int slideIndex, bool isPowerUserExtension, string templateId)
        {

            var slideHelper = ServiceProviderPpt.GetService<ISlideHelper>();
            slideHelper.UnSelectShapes();
            var application = ServiceProviderPpt.GetService<IPptApplicationProvider>().PptApplication;
            int lastSlideIndexInserted = application.ActiveWindow2.Selection.GetLastSlideIndex(application.ActiveWindow2.ActiveSlide.SlideIndex); 
            ServiceProviderPpt.GetService<IPptInserterService>().InsertTemplate(pptTemplateFilePath, slideIndex, lastSlideIndexInserted, isPowerUserExtension, templateId);
            // Usage is recorded only when the insert call returns without throwing.
            ZaltaVan.Model.FeatureUsages.FeatureUsageHelper.Update(FeatureUsageInsertionKey);
        }
    }
}
