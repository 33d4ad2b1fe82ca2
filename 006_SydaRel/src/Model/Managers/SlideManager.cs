using System.Collections.Generic;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;
using ZaltaVan.Model;
using ZaltaVan.Model.Managers;
using ZaltaVan.Model.Ppt;
using SydaRel.Model.Helpers;
using PuOfficeComWrapper.Office;

namespace SydaRel.Model.Managers
{
    internal class SlideManager : OfficeObjectManager
    {
        #region Fields

        /// <summary>
        /// Volatile so the double-checked lock in Instance never hands another thread a reference
        /// to a half-constructed manager.
        /// </summary>
        private static volatile SlideManager _instance;
        private static readonly object Lock = new object();

        #endregion

        #region Constructors

        private SlideManager()
        {
        }

        #endregion

        #region Properties

        public static SlideManager Instance
        {
            get
            {
                if (_instance == null)
                {
                    lock (Lock)
                    {
                        // Checked again inside the lock because another thread may have created
                        // the instance while this one waited.
                        if (_instance == null)
                        {
                            _instance = new SlideManager();
                        }
                    }
                }

                return _instance;
            }
        }

        internal SlideRange ActiveSlideRange { get; set; }

        #endregion

        #region Methods

        public override IOfficeShape CreateOfficeShape(MsoAutoShapeType msoAutoShapeType, float left, float top, float width, float height)
        {
            return new PptShape(SlideHelper.AddShape(msoAutoShapeType, left, top, width, height));
        }

        public override void UnSelectShapes()
        {
            if (ConstantsPpt.Instance.Application.ActiveWindow.Selection.Type == PpSelectionType.ppSelectionNone)
            {
                return;
            }

            // A slide-level selection is left as is; only shape or text selections are cleared.
            if (ConstantsPpt.Instance.Application.ActiveWindow.Selection.Type == PpSelectionType.ppSelectionSlides)
            {
                return;
            }

            ConstantsPpt.Instance.Application.ActiveWindow.Selection.Unselect();
        }

        public override IOfficeShape GroupShapes(params IOfficeShape[] shapes)
        {
            if (shapes.Length == 0)
            {
                return null;
            }

            // A single shape is returned unchanged, since grouping needs at least two shapes; an
            // empty array yields null.
            if (shapes.Length == 1)
            {
                return shapes[0];
            }

            // Clears the selection first so Select(false) adds only these shapes, and Group acts
            // on exactly them.
            UnSelectShapes();
            foreach (var officeShape in shapes)
            {
                officeShape.Select(false);
            }

            var shape = ConstantsPpt.Instance.Application.ActiveWindow.Selection.ShapeRange.Group();
            // Clears the selection again so the new group is not left selected for later
            // operations.
            UnSelectShapes();
            return new PptShape(shape);
        }

        public override List<IOfficeShape> UnGroupShape(IOfficeShape shape)
        {
            // A shape that is not a group comes back as a one-item list, so callers can handle
            // both cases alike.
            if (!shape.IsGroup())
            {
                return new List<IOfficeShape>() { shape };
            }

            return SlideHelper.GetShapes(shape.UnGroup() as ShapeRange);
        }

        #endregion
    }
}
