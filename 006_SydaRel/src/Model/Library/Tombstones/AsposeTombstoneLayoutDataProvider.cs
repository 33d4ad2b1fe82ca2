using Aspose.Slides;
using System.Collections.Generic;
using System.Linq;

namespace SydaRel.Model.Library.Tombstones
{
    internal class AsposeTombstoneLayoutDataProvider : ITombstoneLayoutDataProvider
    {
        private readonly global::Aspose.Slides.Presentation _presentation;

        public AsposeTombstoneLayoutDataProvider(string pptTombstoneLocalPath)
        {
            // Opens the file at once and holds it until Close disposes it.
            _presentation = new global::Aspose.Slides.Presentation(pptTombstoneLocalPath);
        }

        /// <summary>
        /// Keys are 1-based slide numbers, matching PowerPoint slide indexing, while Aspose indexes
        /// from 0.
        /// </summary>
        public Dictionary<int, IEnumerable<string>> GetHeaderNamesPerSlide()
        {
            var slidesToHeaderNames = new Dictionary<int, IEnumerable<string>>();
            for (var slideIndex = 0; slideIndex < _presentation.Slides.Count; slideIndex++)
            {
                var slide = _presentation.Slides[slideIndex];
                slidesToHeaderNames[slideIndex + 1] = GetHeaderNamesForSlide(slide);
            }

            return slidesToHeaderNames;
        }

        public void Close()
        {
            _presentation.Dispose();
        }

        private static IEnumerable<string> GetHeaderNamesForSlide(ISlide slide)
        {
            // Only top-level group shapes whose own name marks them as tombstones are searched;
            // their nested leaf names are returned without duplicates.
            var headerNamesForSlideSet = slide.Shapes.OfType<IGroupShape>()
                .Where(x => TombstonesGeneralHelper.IsTombstoneShape(x.Name))
                .SelectMany(g => CollectShapeNamesRecursive(g)) // אוסף הכל
                .Distinct();

            return headerNamesForSlideSet;
        }

        /// <summary>
        /// Data that we search in table is in data, but sometimes pptx files were not render good in powerpoint so have
        /// corrupt flags with empty names - so than we need to take the name from inner shape.
        /// </summary>
        private static IEnumerable<string> CollectShapeNamesRecursive(IGroupShape group)
        {
            foreach (var shape in group.Shapes)
            {
                // Nested groups contribute only their leaf shapes' names, never the inner group's
                // own name.
                if (shape is IGroupShape innerGroup)
                {
                    foreach (var innerShapeFromGroup in CollectShapeNamesRecursive(innerGroup))
                        yield return innerShapeFromGroup;
                }
                else
                {
                    yield return shape.Name;
                }
            }
        }
    }
}
