/*
 * Presents the templates embedded in a library extension's assembly as one category. Initialize
 * does its work once per instance: it builds filter settings from the extension's filter headers,
 * connects a filter view model to the caller's open and close handlers, loads the extension's
 * template images sorted by file name and starts lazy loading. TryInsertTemplate writes the chosen
 * .pptx from the assembly's embedded resources to a file, passes it with slide index 1 to the base
 * class's InsertTemplate, and cleans the temporary folder even when insertion throws.
 */
using ZaltaVan.ViewModels.Images;
using ZaltaVan.Model.Images;
using ZaltaVan.Model.Interfaces.Services;
using ZaltaVan.Model.Library;
namespace SydaRel.ViewModels.Library.Templates
{
    using ZaltaVan.Model.Images;
    using ZaltaVan.Model.Library;
    using ZaltaVan.Model.Library.Filters;
    using ZaltaVan.Model.Services;
    using ZaltaVan.Model.UserSettings;
    using ZaltaVan.ViewModels.Images;
    using ZaltaVan.ViewModels.Library;
    using ZaltaVan.ViewModels.Library.Filters;
    using SydaRel.Model.COM;
    using SydaRel.Model.Inserter;
    using SydaRel.Model.Library.Filters;
    using SydaRel.Model.UserSettings;
    using ZaltaVan.Model.Extensions;
    using PuCommon.Model.IO;
    using PuCommon.Model.Logging;
    using ProgressManager = ZaltaVan.Model.ProgressManager;
    using ZaltaVan.Model.Resources;
    using ZaltaVan.ViewModels.Common;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;

    using PuTranslations.Properties;

    class InsertPuExtensionTemplates : InsertTemplatesImpl
    {
        #region PROPERTIES
        /// <summary>
        /// Null until Initialize assigns it; Initialize uses this as its run-once guard.
        /// </summary>
        public override List<PuImageBaseViewModel> AllImages { get; set; }
        /// <summary>
        /// Stays null until Initialize creates TemplatesSettings.
        /// </summary>
        protected override FilterableLibrarySettings FilterableLibrarySettings { get { return TemplatesSettings; } }
        public override string FeatureUsageInsertionKey { get { return "PPT.LIBRARY.TEMPLATES.EXTENSION.INSERT"; } }
        public ZaltaVan.Model.PuCategory HorizontalCategory { get; set; }
        public ZaltaVan.Model.Library.IPuLibraryExtension LibraryExtension { get; set; }
        public SydaRel.Model.Library.Filters.TemplatesSettings TemplatesSettings { get; set; }
        public ZaltaVan.ViewModels.Library.Filters.LibraryFilterViewModel LibraryFilterViewModel { get; set; }
        #endregion

        #region METHODS

        public InsertPuExtensionTemplates(ZaltaVan.Model.PuCategory horizontalCategory, IPuLibraryExtension libraryExtension, IPuServiceProvider serviceProviderPpt) : base(serviceProviderPpt)
        {
            HorizontalCategory = horizontalCategory;
            LibraryExtension = libraryExtension;
        }
      
        /// <summary>
        /// Any exception is logged and not rethrown. If it happens before AllImages is assigned, a
        /// later call runs the whole setup again.
        /// </summary>
        public void Initialize(EventHandler onFilteringOpen, EventHandler onFilteringClose, EventHandler onSortingClose)
        {
            try
            {
                if (AllImages != null) return;
                
                ProgressManager.Update(string.Format(Translations.INITIALIZING_X_TEMPLATES, HorizontalCategory.Name));

                // The settings are keyed by the extension's namespace and built from its filter
                // headers turned into a dictionary.
                TemplatesSettings = new TemplatesSettings(FilterHelper.HeadersToDict(LibraryExtension.Filters), LibraryExtension.Namespace, ServiceProviderPpt.GetService<IUserSettingsManagerPpt>());
                LibraryFilterViewModel = new LibraryFilterViewModel(TemplatesSettings, onFilteringOpen, onFilteringClose, onSortingClose);
                ZaltaVan.Model.Library.Filters.FilterHelper.InitFilters(TemplatesSettings, LibraryFilterViewModel);

                List<PuImageBaseViewModel> images = LibraryExtension.GetPuImages(ExtensionType.Templates);

                // Sorted by file name without extension, so "Agenda" comes before "Title".
                AllImages = images.OrderBy(i => i.PuLibraryItemResource.FileNameWithoutExtension).ToList();

                InitializeLazyLoadedImages();

            }
            catch (Exception exc)
            {
                LogHelper.Error(exc);
            }
        }

        public override List<PuCategoryViewModel> TryGetVerticalCategories()
        {
            return InsertResourcesViewModel.GetVerticalCategories(AllImages);
        }

        /// <summary>
        /// Returns true whenever it returns at all; a failure surfaces as an exception after the
        /// temporary folder has been cleaned.
        /// </summary>
        public override bool TryInsertTemplate(PuLibraryItemResource puLibraryItemResourceTemplate)
        {
            const int SLIDE_INDEX = 1;
            ProgressManager.Show(string.Format(Translations.INSERTING_X_TEMPLATE_COLON_Y, puLibraryItemResourceTemplate.ExtensionNamespace, puLibraryItemResourceTemplate.Description));
            try
            {
                Assembly assembly = LibraryExtension.GetAssembly();
                string pptTemplateFilePath = UnStreamPowerPointFile(puLibraryItemResourceTemplate, assembly);
                InsertTemplate(pptTemplateFilePath, SLIDE_INDEX, LibraryExtension.IsZaltaVanExtension, LibraryExtension.Name);
            }
            finally
            {
                // Runs on success and on failure, removing the extracted file along with
                // everything else in the temporary folder.
                ApplicationPaths.CleanTempFolder();
            }
            return true;
        }

        private string UnStreamPowerPointFile(PuLibraryItemResource puLibraryItemResourceTemplate, Assembly assembly)
        {
            // The parts are joined with a dot only after the namespace, so any separator after
            // ContentFolderAddIn has to be part of its value: "Ext", "Templates." and "Intro" give
            // "Ext.Templates.Intro.pptx".
            string pathOSlide = puLibraryItemResourceTemplate.ExtensionNamespace + "." + puLibraryItemResourceTemplate.ContentFolderAddIn + puLibraryItemResourceTemplate.FileNameWithoutExtension + ".pptx";
            return EmbeddedResourceHelper.UnStreamAsFile(assembly, pathOSlide);
        }
        #endregion
    }
}
