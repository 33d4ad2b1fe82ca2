/*
 * Inserts a template slide through the base InsertSlide. When the isZaltaVanExtension flag is set,
 * it then gives the new slide a custom layout. The constructor fills the base presentation and
 * factory fields, which InsertTemplate relies on.
 */
using SydaRel.Model.Layouts;
using PuOfficeComWrapper.Ppt;
using PuOfficeComWrapper.Ppt.Factories;

namespace SydaRel.Model.Library.Templates
{
    internal class UseDestinationThemeTemplateInserter : BaseTemplateInserter
    {
        private ICustomLayoutHelper _customLayoutHelper;
        private bool _isZaltaVanExtension;
        public UseDestinationThemeTemplateInserter(IPptPresentation presentation, IPptComWrapperFactories comWrapperFactories, ICustomLayoutHelper customLayoutHelper, bool isZaltaVanExtension)
        {
            _presentation = presentation;
            _comWrapperFactories = comWrapperFactories;
            _customLayoutHelper = customLayoutHelper;
            _isZaltaVanExtension = isZaltaVanExtension;
        }

        public override IPptSlide InsertTemplate(string templateFilePath, int destinationSlideIndex, int slideIndexToInsert)
        {
            var pptSlide = this.InsertSlide(_presentation, _comWrapperFactories, templateFilePath, destinationSlideIndex, slideIndexToInsert);
            if (_isZaltaVanExtension)
            {
                // This runs only after insertion, because it needs the inserted slide. The layout
                // name and flag are passed to the helper as they are.
                _customLayoutHelper.SetCustomLayout(pptSlide, "ZALTAVAN_LAYOUT_TEMPLATES", false);
            }
            return pptSlide;
        }
    }
}
