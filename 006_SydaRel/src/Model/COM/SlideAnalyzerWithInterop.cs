/*
 * Answers questions about slides and their placeholders through PowerPoint interop and the wrapper
 * types. HasTitle scans the active presentation's slides and tests each shape with the private
 * shape-level overload. The tag lookups search a slide's placeholders, and the layout variant runs
 * the same search on the slide's custom layout. GetPlaceholderShapesWithReference collects the
 * placeholders that match a given one, by position when it can be read and by type and location
 * otherwise.
 */
using Microsoft.Office.Interop.PowerPoint;
using SydaRel.Model.Analyzer;
using SydaRel.Model.Helpers;
using SydaRel.Model.Helpers.Extensions;
using ZaltaVan.Model.Ppt;
using ZaltaVan.Model.Scientific;
using PuOfficeComWrapper.Ppt;
using PuOfficeComWrapper.Ppt.Extensions;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;

namespace SydaRel.Model.COM
{
    class SlideAnalyzerWithInterop : ISlideAnalyzer
    {
        [SuppressMessage("Usage", "CA2200:スタック トレースを保持するために再スローします", Justification = "<保留中>")]

        public bool HasTitle(int slideId)
        {
            // Yields false when no slide has this ID; a matching slide counts only if one of its
            // shapes is a visible title placeholder.
            return ConstantsPpt.Instance.Application.ActivePresentation
                .Slides.Cast<Slide>()
                .Where(slide => slide.SlideID == slideId)
                .Any(slide => slide.Shapes.Cast<Shape>().Any(HasTitle));
        }

        public bool TryGetPlaceholderWithTag(IViewSlide slide, string tagKey, out PptShape placeholderShape)
        {
            // Takes the first placeholder whose tag lookup for tagKey succeeds; the out value
            // stays null when none does, and that drives the return value.
            placeholderShape = slide.Shapes.Placeholders
                .FirstOrDefault(placeholder =>
            {
                return placeholder.Tags.TryGetValue(tagKey, out string value, "");
            });

            return placeholderShape != null;
        }

        public bool TryGetLayoutPlaceholderWithTag(IPptSlide slide, string tagKey, out PptShape placeholderShape)
        {
            return TryGetPlaceholderWithTag(slide.CustomLayout, tagKey, out placeholderShape);
        }

        public IEnumerable<PptShape> GetPlaceholderShapesWithReference(IViewSlide slide, PptShape placeholderShape)
        {
            var result = new List<PptShape>();

            var originPlaceholderFormat = placeholderShape.PlaceholderFormat;

            // Position is read through dynamic, so when it cannot be read the read throws inside
            // the loop and the catch branch matches that placeholder instead.
            dynamic myType = originPlaceholderFormat;

            foreach (var placeholder in slide.Shapes.Placeholders)
            {
                try
                {
                    var position = (int)myType.Position;
                    dynamic placeholderType = placeholder.PlaceholderFormat;

                    if (position == placeholderType.Position)
                    {
                        result.Add(placeholder);
                    }
                }
                catch
                {
                    // Fallback match needs the same contained type and placeholder type, and Top
                    // and Left equal within 0.001, so Top 100.0 against 100.0005 still matches.
                    if (placeholder.PlaceholderFormat.ContainedType.Equals(originPlaceholderFormat.ContainedType))
                    {
                        if (placeholder.PlaceholderFormat.Type.Equals(originPlaceholderFormat.Type)
                            && placeholder.Top.EqualsTo(placeholderShape.Top, 0.001f)
                            && placeholder.Left.EqualsTo(placeholderShape.Left, 0.001f))
                        {
                            result.Add(placeholder);
                        }
                    }

                }
            }

            return result;
        }

        private bool HasTitle(Shape shape)
        {
            // Short-circuit order means PlaceholderFormat is read only for shapes that are
            // placeholders.
            return shape.IsPlaceholder()
                && shape.PlaceholderFormat.IsTitle()
                && shape.IsVisible();
        }
    }
}
