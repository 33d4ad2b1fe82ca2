using Microsoft.Office.Interop.PowerPoint;
using PuOfficeComWrapper.Ppt;

namespace SydaRel.Model.Library.Shapes
{
    /// <summary>
    /// Reads a library presentation opened in PowerPoint: finds a shape on its slides by name.
    /// </summary>
    internal class InteropPresentationReader
    {
        private readonly IPptPresentation _presentation;

        public InteropPresentationReader(IPptPresentation presentation)
        {
            _presentation = presentation;
        }

        /// <summary>
        /// The first shape, slide after slide, named name; false (shape left as given) when none is.
        /// </summary>
        public bool TryFindShape(string name, ref Shape shape)
        {
            foreach (Slide slide in _presentation.Slides)
            {
                foreach (Shape candidate in slide.Shapes)
                {
                    if (candidate.Name == name)
                    {
                        shape = candidate;
                        return true;
                    }
                }
            }
            return false;
        }
    }
}
