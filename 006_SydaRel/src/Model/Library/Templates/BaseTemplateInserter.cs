/*
 * Inserts one slide from a template file into a wrapped presentation and returns it wrapped.
 * Subclasses implement InsertTemplate, and they can call InsertSlide with the protected
 * presentation and factory fields, which they must set themselves.
 */
using Microsoft.Office.Interop.PowerPoint;
using SydaRel.Model.Layouts;
using SydaRel.Model.Library.Filters;
using SydaRel.ViewModels.Library.Tombstones;
using PuCommon.Model.Helpers;
using ZaltaVan.ViewModels.Common;
using PuOfficeComWrapper;
using PuOfficeComWrapper.Ppt;
using PuOfficeComWrapper.Ppt.Factories;
using PuTranslations.Properties;
using System;

namespace SydaRel.Model.Library.Templates
{
    internal abstract class BaseTemplateInserter : ITemplateInserter
    {
        protected IPptPresentation _presentation;
        protected IPptComWrapperFactories _comWrapperFactories;

        public abstract IPptSlide InsertTemplate(string templateFilePath, int destinationSlideIndex, int slideIndexToInsert);

        protected IPptSlide InsertSlide(IPptPresentation presentation, IPptComWrapperFactories comWrapperFactories, string templateFilePath, int destinationSlideIndex, int slideIndexToInsert)
        {
            // Passing the same index as both start and end copies just that one slide. It lands
            // after destinationSlideIndex, so it is read back at destinationSlideIndex + 1; for
            // example, index 3 puts the new slide at 4. A returned count of zero means nothing was
            // inserted, and that throws.
            int result = presentation.Slides.InsertFromFile(templateFilePath, destinationSlideIndex, slideIndexToInsert, slideIndexToInsert);
            if (result == 0)
            {
                throw new Exception(Translations.FAILED_TO_INSERT_THE_SELECTED_TEMPLATE_SLIDE_IN_THE_CURRENT_PRESENTATION_FOR_AN_UNKNOWN_REASON);
            }
            Slide insertedTemplateSlide = presentation.Slides[destinationSlideIndex + 1];
            IPptSlide pptSlide = comWrapperFactories.CreateSlide(insertedTemplateSlide);
            return pptSlide;
        }
    }
}
