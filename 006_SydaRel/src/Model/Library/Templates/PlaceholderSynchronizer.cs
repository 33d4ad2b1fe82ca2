using System;
using System.Collections.Generic;
using System.Linq;
using Aspose.Slides;
using Aspose.Slides.Export;
using PuCommon.Model.Logging;
using PuOfficeComWrapper.Ppt;

namespace SydaRel.Model.Library.Templates
{
    /// <summary>
    /// Restores layout placeholders missing from a template slide, then removes them again from
    /// preview slides.
    /// </summary>
    internal static class PlaceholderSynchronizer
    {
        /// <summary>
        /// This method will compare the placeholders between a slide and layout and add the missing ones to the slide one.
        /// This will avoid loosing placeholders when inserting slide in presentation with different layout/design from the template.
        /// </summary>
        /// <returns>A collection of indexes of the added placeholders</returns>
        internal static IList<uint> AddMissingPlaceholders(string sourceFile, string destinationFile)
        {

            try
            {
                using Presentation pres = new Presentation(sourceFile);

                // Only the first slide is examined, so the source file is expected to hold a
                // single slide.
                ISlide slide = pres.Slides[0];

                ILayoutSlide layout = slide.LayoutSlide;

                IEnumerable<uint> layoutPlaceholderIndeces = layout.Shapes.Where(s => s.Placeholder != null)
                    .Select(s => s.Placeholder.Index);

                IEnumerable<uint> slidePlaceholderIndeces = slide.Shapes.Where(s => s.Placeholder != null)
                    .Select(s => s.Placeholder.Index);

                // Indexes present on the layout but not on the slide are the ones to add back.
                List<uint> index = layoutPlaceholderIndeces.Except(slidePlaceholderIndeces).ToList();

                if (index.Count > 0)
                {
                    foreach (var i in index)
                    {
                        AddMissingPlaceholderFromLayout(slide, layout, i);
                    }

                    // The file is saved only when something changed, so the destination file may
                    // not exist when the list is empty.
                    pres.Save(destinationFile, SaveFormat.Pptx);
                }

                return index;
            }
            catch (Exception e)
            {
                LogHelper.Error(e, catchException: true);
                // On failure an empty list is returned, so callers treat it as nothing added.
                return new List<uint>();
            }
        }

        public static void RemoveAddedPlaceholders(IPptSlide slide, IList<uint> missingPlaceholdersAddedIndex)
        {
            // Delete the previously added place holders because they are not needed in the library preview.
            // Two iterations are needed because a bug makes it not possible
            // to delete all the placeholders in the first loop (need to investigate more).
            for (var iterations = 0; iterations < 2; iterations++)
            {
                // The placeholder list is copied first because shapes are deleted while iterating.
                foreach (var shape in slide.Shapes.Placeholders.ToList())
                {
                    dynamic placeholderFormat = shape.PlaceholderFormat;
                    dynamic index = placeholderFormat.Position;
                    foreach (uint missingIndex in missingPlaceholdersAddedIndex)
                    {
                        // Comparison is dynamic because Position comes from a late-bound COM
                        // object.
                        if (index == missingIndex)
                        {
                            shape.Delete();
                            break;
                        }
                    }
                }
            }
        }


        private static void AddMissingPlaceholderFromLayout(ISlide slide, ILayoutSlide layout, uint index)
        {
            // The first layout shape with the index is cloned; if none matches, the slide is left
            // unchanged.
            IShape placeholder = layout.Shapes.FirstOrDefault(s => s.Placeholder != null && s.Placeholder.Index == index);

            if (placeholder is null)
            {
                return;
            }

            slide.Shapes.AddClone(placeholder);
        }
    }
}
