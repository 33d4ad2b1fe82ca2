/*
 * Gives the shared shape-icons logic of ShapeIconsManagerBase its Word-specific operations; the
 * base calls these overrides and each one forwards to DocumentHelper. Creating, grouping, looking
 * up and reading the selection pass UndoService.NoUndo, while unselecting and ungrouping take no
 * undo argument. One instance is built lazily under a lock and reused for the whole process.
 */
using Microsoft.Office.Core;
using ZaltaVan.Model.CustomUI.Interfaces;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Interfaces;
using ZaltaVan.Model.Library.Icons;
using ZaltaVan.Model.Services;
using CalreNix.Model.Helpers;
using System.Collections.Generic;
using ZaltaVan.Model.FeatureUsages;
using Office = Microsoft.Office.Interop.Word;
using PuOfficeComWrapper.Office;

namespace CalreNix.Model.Library.Icons
{
    class ShapeIconsManager : ShapeIconsManagerBase
    {
		private ShapeIconsManager()
		{
			return;
		}
		private static readonly object Lock = new object();
		private static volatile ShapeIconsManager _instance;


		public static ShapeIconsManager Instance
		{
			get
			{
				if (_instance == null)
				{
					lock (Lock)
					{
						if (_instance == null)
						{
							_instance = new ShapeIconsManager();
						}
					}
				}
				return _instance;
			}
		}

        /// <summary>
        /// The bounds are passed to DocumentHelper unchanged, together with NoUndo as the undo
        /// mode.
        /// </summary>
        protected override IOfficeShape CreateOfficeShape(MsoAutoShapeType msoAutoShapeType, float left, float top, float width, float height)
        {
            return DocumentHelper.CreateOfficeShape(msoAutoShapeType, left, top, width, height, UndoService.NoUndo);
        }

        protected override void UnSelectShapes()
        {
            DocumentHelper.UnSelectShapes();
        }

        protected override IOfficeShape GroupShapes(List<IOfficeShape> shapesToGroup)
        {
            return DocumentHelper.GroupShapes(shapesToGroup, UndoService.NoUndo);
        }

        protected override List<IOfficeShape> UnGroupShape(IOfficeShape shape)
        {
            return DocumentHelper.UnGroupShape(shape);
        }

        protected override IOfficeShape GetShape(int shapeId)
        {
            return DocumentHelper.GetShape(shapeId, UndoService.NoUndo);
        }

        /// <summary>
        /// Public, unlike the other overrides, so code outside the class hierarchy can read the
        /// selected shapes.
        /// </summary>
        public override List<IOfficeShape> GetSelectedShapes()
        {
            return DocumentHelper.GetSelectedShapes(UndoService.NoUndo);
        }

        protected override void SetFeatureUsage()
        {
            // Adds 1 to the usage count recorded under this fixed key on every call.
            FeatureUsageHelper.Update("WORD.LIBRARY.ICONS.STYLE.UPDATE", 1);
        }
    }
}
