/*
 * Supplies the Excel side of the shape icon library. The base class drives the icon work and calls
 * these overrides, and each override passes its shape operation unchanged to the WorksheetManager
 * singleton. The manager is itself a lazily created singleton guarded by a double-checked lock.
 */
using System.Collections.Generic;

using Microsoft.Office.Core;

using ZaltaVan.Model;
using ZaltaVan.Model.Library.Icons;

using ZaltaVan.Model.FeatureUsages;
using PuOfficeComWrapper.Office;

namespace ZalbeVik.Model.Library.Icons
{
    internal class ShapeIconsManager : ShapeIconsManagerBase
    {
        #region Members

        private static readonly object Lock = new object();

        #endregion Members

        #region Const & Statics

        /// <summary>
        /// volatile pairs with the double-checked lock in Instance, so a thread that skips the lock
        /// never reads a partly built object.
        /// </summary>
        private static volatile ShapeIconsManager _instance;

        /// <summary>
        /// The private constructor forces every caller through Instance.
        /// </summary>
        private ShapeIconsManager()
        {
        }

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

        #endregion Const & Statics

        #region Overrides

        protected override IOfficeShape CreateOfficeShape(MsoAutoShapeType msoAutoShapeType, float left, float top, float width, float height)
        {
            return WorksheetManager.Instance.CreateOfficeShape(msoAutoShapeType, left, top, width, height);
        }

        protected override void UnSelectShapes()
        {
            WorksheetManager.Instance.UnSelectShapes();
        }

        protected override IOfficeShape GroupShapes(List<IOfficeShape> shapesToGroup)
        {
            return WorksheetManager.Instance.GroupShapes(shapesToGroup);
        }

        protected override List<IOfficeShape> UnGroupShape(IOfficeShape shape)
        {
            return WorksheetManager.Instance.UnGroupShape(shape);
        }

        protected override IOfficeShape GetShape(int shapeId)
        {
            return WorksheetManager.Instance.GetShape(shapeId);
        }

        /// <summary>
        /// Unlike the protected overrides, this one is public, so code outside the class hierarchy
        /// can read the current shape selection through the manager.
        /// </summary>
        public override List<IOfficeShape> GetSelectedShapes()
        {
            return WorksheetManager.Instance.GetSelectedShapes();
        }

        protected override void SetFeatureUsage()
        {
            // Reports a fixed usage key with a count of 1 each time the base class invokes this
            // hook.
            FeatureUsageHelper.Update("EXCEL.LIBRARY.ICONS.STYLE.UPDATE", 1);
        }

        #endregion
    }
}
