/*
 * Inserts a slide from a template file while keeping the template's own theme. It reuses a design
 * already in the presentation that is tagged with the template id and whose master matches the
 * template's; if none matches, it loads the template's design and tags it. InsertTemplate pads the
 * template with missing placeholders when needed, inserts the slide, copies its background,
 * applies the chosen design and layout, deletes the layout the insertion added to the receiving
 * master, and then removes the padding placeholders.
 */
using System.Collections.Generic;
using System.Linq;
using ZaltaVan.Model.Versions.Office;
using SydaRel.Model.Analyzer;
using SydaRel.Model.Format;
using SydaRel.Model.Layouts;
using PuCommon.Model.Helpers;
using PuCommon.Model.IO;
using PuCommon.Model.Logging;
using PuOfficeComWrapper.Ppt;
using PuOfficeComWrapper.Ppt.Factories;

namespace SydaRel.Model.Library.Templates
{
    internal class UseSourceThemeTemplateInserter : BaseTemplateInserter
    {
        private readonly ICustomLayoutHelper _customLayoutHelper;
        private readonly IOfficeVersionManager _officeVersionManager;
        private readonly string _templateId;
        /// <summary>
        /// Element name of the custom XML attached to a loaded master, and the name GetDesign
        /// searches for.
        /// </summary>
        private const string LAYOUT_CUSTOM_DATA_NAME = "PowerUser";

        public UseSourceThemeTemplateInserter(IPptPresentation presentation, IPptComWrapperFactories comWrapperFactories, ICustomLayoutHelper customLayoutHelper, IOfficeVersionManager officeVersionManager, string templateId)
        {
            _presentation = presentation;
            _comWrapperFactories = comWrapperFactories;
            _customLayoutHelper = customLayoutHelper;
            _officeVersionManager = officeVersionManager;
            _templateId = templateId;
        }

        public override IPptSlide InsertTemplate(string templateFilePath, int destinationSlideIndex, int slideIndexToInsert)
        {
            var design = GetDesign(templateFilePath, out var customLayout);

            // Taken before insertion so that CleanMaster can tell whether inserting the slide
            // added a layout to its master.
            var layoutsPerMaster = GetLayoutCountPerMaster();
            var extendedTemplateFile = TempFileHelper.GetTempFile(".pptx");
            IList<uint> addedPlaceholders = PlaceholderSynchronizer.AddMissingPlaceholders(templateFilePath, extendedTemplateFile);

            // The padded copy is used only when placeholders were actually added.
            var templateFilePathToUse = addedPlaceholders.Count == 0 ? templateFilePath : extendedTemplateFile;

            var slide = InsertSlide(_presentation, _comWrapperFactories, templateFilePathToUse, destinationSlideIndex,
                slideIndexToInsert);
            // With master background disabled, the background copied from the template stays on
            // the slide when its design changes below.
            slide.FollowMasterBackground = false;

            var backgroundFormatter = new SlideBackgroundFormatterWithAspose(slide);
            backgroundFormatter.CopyFormatFromFile(templateFilePathToUse, slideIndexToInsert);

            // Recorded before SetTemplateTheme moves the slide, so CleanMaster can delete the
            // layout the insertion created.
            var indexMaster = slide.Design.Index;
            var indexLayout = slide.CustomLayout.Index;

            SetTemplateTheme(slide, design, customLayout);

            CleanMaster(layoutsPerMaster, indexMaster, indexLayout);

            if (addedPlaceholders.Count > 0)
            {
                PlaceholderSynchronizer.RemoveAddedPlaceholders(slide, addedPlaceholders);
                FileHelper.DeleteTechnicalFile(extendedTemplateFile
                );
            }

            return slide;
        }

        private List<int> GetLayoutCountPerMaster()
        {
            // Entry i holds the layout count of design i + 1, because Designs2 is 1-based. For
            // example, two masters with 11 and 7 layouts give the list [11, 7].
            var result = new List<int>(_presentation.Designs2.Count);
            result.AddRange(_presentation.Designs2.Select(design => design.SlideMaster.CustomLayouts.Count));

            return result;
        }

        private IPptDesign GetDesign(string templateFilePath, out IPptCustomLayout customLayout)
        {
            // When no design is tagged or none passes CheckDesign, the template's design is loaded
            // and customLayout is null, so SetTemplateTheme changes only the design.
            if (_customLayoutHelper.TryGetLayoutsWithCustomData(_presentation, LAYOUT_CUSTOM_DATA_NAME,
                    _templateId, out var foundDesigns) &&
                CheckDesign(foundDesigns, templateFilePath, out var pptDesign, out customLayout))
            {
                return pptDesign;
            }

            customLayout = null;
            return LoadDesign(templateFilePath);
        }

        private bool CheckDesign(IEnumerable<IPptDesign> foundDesigns, string templateFilePath,
            out IPptDesign pptDesign, out IPptCustomLayout customLayout)
        {
            IPptPresentation templatePresentation = null;
            try
            {
                // The template is opened separately, read-only when supported, to compute its
                // signatures. Any error is logged and counts as no match, which leads to loading
                // the design.
                templatePresentation =
                    _presentation.Application.OpenPresentation(templateFilePath, _officeVersionManager.SupportsReadOnlyOperations());
                return CheckDesign(foundDesigns, templatePresentation, out pptDesign, out customLayout);
            }
            catch (System.Exception e)
            {
                LogHelper.Error(e);
                pptDesign = null;
                customLayout = null;
                return false;
            }
            finally
            {
                templatePresentation?.Close();
            }
        }

        private bool CheckDesign(IEnumerable<IPptDesign> foundDesigns, IPptPresentation templatePresentation,
            out IPptDesign pptDesign,
            out IPptCustomLayout customLayout)
        {
            var designAnalyzer = new PptDesignAnalyzer(new PptMinimalShapeAnalyzer());
            var templateFirstSlide = templatePresentation.Slides2[1];
            var templateLayoutName =
                GetTemplateSignatures(templateFirstSlide, designAnalyzer, out var templateMasterSignature, out var templateLayoutSignature);

            // The signatures are null only when GetTemplateSignatures failed.
            if (templateMasterSignature == null || templateLayoutSignature == null)
            {
                pptDesign = null;
                customLayout = null;
                return false;
            }

            foreach (var design in foundDesigns)
            {
                if (designAnalyzer.GetMasterSignature(design.SlideMaster) != templateMasterSignature)
                {
                    continue;
                }

                // A layout with the template's layout name and signature is preferred; otherwise
                // any other layout with the same signature is accepted.
                if (CheckSameNameLayout(design, designAnalyzer, templateLayoutName, templateLayoutSignature,
                        out var sameNameLayout) ||
                    CheckAllLayouts(design, designAnalyzer, templateLayoutSignature, ref sameNameLayout))
                {
                    LogHelper.Debug($"Insert template: matching design found: {design.SlideMaster.Name}");
                    pptDesign = design;
                    customLayout = sameNameLayout;
                    return true;
                }

                LogHelper.Debug($"Insert template: matching master found but design not found. Copy design in master: {design.SlideMaster.Name}");
                // The first design whose master matches always ends the search. If none of its
                // layouts matches, the template's layout is copied into that master and used.
                customLayout = design.SlideMaster.AddLayoutInMaster(templateFirstSlide.CustomLayout);
                pptDesign = design;
                return true;
            }

            LogHelper.Debug("Insert template: no matching design found");
            pptDesign = null;
            customLayout = null;
            return false;
        }
        
        private static bool CheckAllLayouts(IPptDesign design, PptDesignAnalyzer designAnalyzer, string templateLayoutSignature, ref IPptCustomLayout layoutToApply)
        {
            // The same-name layout was already compared and did not match, so it is excluded. When
            // no same-name layout exists, -1 excludes nothing.
            var sameNameLayoutIndex = layoutToApply?.Index ?? -1;

            foreach (var layout in design.SlideMaster.CustomLayouts.Where(l => l.Index != sameNameLayoutIndex))
            {
                if (designAnalyzer.GetLayoutSignature(layout) == templateLayoutSignature)
                {
                    layoutToApply = layout;
                    return true;
                }
            }

            // Cleared on failure so that a same-name layout that did not match is not passed back.
            layoutToApply = null;
            return false;
        }

        private static bool CheckSameNameLayout(IPptDesign design, PptDesignAnalyzer designAnalyzer,
            string layoutName, string templateLayoutSignature, out IPptCustomLayout sameNameLayout)
        {
            sameNameLayout = design.SlideMaster.CustomLayouts.FirstOrDefault(l => l.Name == layoutName);

            // Returns false both when no layout has the name and when the named layout has a
            // different signature; in the second case the layout is still passed out so
            // CheckAllLayouts can skip it.
            return sameNameLayout != null && designAnalyzer.GetLayoutSignature(sameNameLayout) == templateLayoutSignature;
        }

        private string GetTemplateSignatures(IPptSlide templateSlide, PptDesignAnalyzer designAnalyzer, out string masterSignature, out string layoutSignature)
        {
            try
            {
                var design = templateSlide.Design;

                masterSignature = designAnalyzer.GetMasterSignature(design.SlideMaster);
                layoutSignature = designAnalyzer.GetLayoutSignature(templateSlide.CustomLayout);
                return templateSlide.CustomLayout.Name;
            }
            catch (System.Exception e)
            {
                LogHelper.Error(e);
                masterSignature = null;
                layoutSignature = null;
                return string.Empty;
            }
        }
        
        private IPptDesign LoadDesign(string templateFilePath)
        {
            LogHelper.Debug($"Load designs from '{templateFilePath}' with template id '{_templateId}'");

            var design = _comWrapperFactories.CreateDesign(_presentation.Designs.Load(templateFilePath, -1));
            // Tags the master with the template id under LAYOUT_CUSTOM_DATA_NAME, the same name
            // and id that GetDesign searches for on later insertions.
            var customData = design.SlideMaster.CustomerData.Add();
            customData.LoadXml(CreateLayoutCustomDataXml(_templateId));

            return design;
        }

        private static void SetTemplateTheme(IPptSlide slide, IPptDesign design, IPptCustomLayout optionalCustomLayout)
        {
            LogHelper.Debug($"Apply design from '{design.SlideMaster.Name}'");

            // The layout is set only after the design, and only when one was chosen.
            slide.Design = design;

            if (optionalCustomLayout != null)
            {
                slide.CustomLayout = optionalCustomLayout;
            }
        }

        private void CleanMaster(List<int> layoutsPerMasterBeforeInsertion, int indexMaster, int indexLayout)
        {
            // Nothing is cleaned when the master index is invalid, when the master had no entry
            // before insertion, or when its layout count did not grow. Example: with the list [11,
            // 7] and the slide on master 2, which now has 8 layouts, 8 > 7, so layout indexLayout
            // is deleted. On master 3 the list count 2 is not above 2, so the method returns.
            if (indexMaster <= 0 ||
                layoutsPerMasterBeforeInsertion.Count <= indexMaster - 1 ||
                _presentation.Designs2[indexMaster].SlideMaster.CustomLayouts.Count <= layoutsPerMasterBeforeInsertion[indexMaster - 1])
            {
                return;
            }

            var master = _presentation.Designs2[indexMaster].SlideMaster;
            var layout = master.CustomLayouts[indexLayout];

            LogHelper.Debug($"Clean master '{master.Name}' and remove layout '{layout.Name}'");

            try
            {
                // A failed deletion is only logged, and the inserted slide is still returned.
                layout.Delete();
            }
            catch (System.Exception e)
            {
                LogHelper.Error($"Error during master cleanup: {e.Message}");
            }
        }

        private static string CreateLayoutCustomDataXml(string templateId)
        {
            // For the id abc, this produces an element named after LAYOUT_CUSTOM_DATA_NAME whose
            // text is abc.
            return $"<{LAYOUT_CUSTOM_DATA_NAME}>{templateId}</{LAYOUT_CUSTOM_DATA_NAME}>";
        }
    }
}
