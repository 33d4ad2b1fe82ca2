/*
 * Adds a zero-size rectangle through AddDefaultShape to the first slide and keeps it. Restore
 * applies that shape's properties as defaults and then deletes it. With no slides, no shape is
 * kept and Restore does nothing.
 */
using Microsoft.Office.Core;
using SydaRel.Model.COM;
using PuOfficeComWrapper.Ppt;

namespace SydaRel.Model.Memento
{
    internal partial class DefaultShapeFormattingMemento
    {
        private readonly PptShape _initialStateShape;

        private DefaultShapeFormattingMemento(PptShape initialStateShape)
        {
            _initialStateShape = initialStateShape;
        }

        public class Originator
        {
            public DefaultShapeFormattingMemento CreateMemento(IPptPresentation presentation,
                ISlideHelper slideHelper)
            {
                // Slides2 is 1-based, so [1] is the first slide; the count check keeps it from
                // being read on an empty presentation.
                return presentation.Slides.Count == 0
                    ? new DefaultShapeFormattingMemento(null)
                    : new DefaultShapeFormattingMemento(slideHelper.AddDefaultShape(presentation.Slides2[1],
                        MsoAutoShapeType.msoShapeRectangle, 0, 0, 0, 0));
            }

            public void Restore(DefaultShapeFormattingMemento memento)
            {
                if (memento._initialStateShape == null)
                    return;
                // The defaults are set from the shape before it is deleted, because the shape is
                // the source of the properties.
                memento._initialStateShape.SetShapesDefaultProperties();
                memento._initialStateShape.Delete();
            }
        }
    }
}
