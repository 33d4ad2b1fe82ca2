/*
 * Turns each shape into one or more IShapeObject wrappers and runs a ShapeActionBase against each
 * one. Flags set at construction decide, for each kind of shape, whether the whole shape, its
 * parts, its text runs, or some mix of these gets wrapped. The table and group part wrappers hold
 * this manager and call back into GoThroughTableShape or GoThroughShape. Nesting is therefore
 * handled by recursion under the same flags.
 */
using PuOfficeComWrapper.Ppt;
using System.Collections.Generic;

namespace SydaRel.Model.ShapeAction
{
    internal class ShapeActionManager
    {
        private readonly IShapeObjectFactory _shapeObjectFactory = new ShapeObjectFactory();

        /// <summary>
        /// Every flag defaults to true except supportTextRange2, so by default both the whole shape
        /// and its parts are visited, but text runs are not.
        /// </summary>
        public ShapeActionManager(bool supportSmartArtSubShapes = true,
            bool supportTableSubShapes = true, bool supportChartSubShapes = true,
            bool supportGroupSubShapes = true,
            bool supportSmartArtShape = true, bool supportTableShape = true,
            bool supportChartShape = true, bool supportGroupShape = true,
            bool supportTextRange2 = false)
        {
            SupportSmartArtSubShapes = supportSmartArtSubShapes;
            SupportTableSubShapes = supportTableSubShapes;
            SupportChartSubShapes = supportChartSubShapes;
            SupportGroupSubShapes = supportGroupSubShapes;

            SupportSmartArtShape = supportSmartArtShape;
            SupportTableShape = supportTableShape;
            SupportChartShape = supportChartShape; 
            SupportGroupShape = supportGroupShape;

            SupportTextRange2 = supportTextRange2;
        }

        /// <summary>
        /// The sub-shape flags control whether a shape's internals are wrapped. The shape flags
        /// below control the callback for the whole shape.
        /// </summary>
        private bool SupportSmartArtSubShapes { get; }
        private bool SupportTableSubShapes { get; }
        private bool SupportChartSubShapes { get; }
        private bool SupportGroupSubShapes { get; }

        private bool SupportSmartArtShape { get; }
        private bool SupportTableShape { get; }
        private bool SupportChartShape { get; }
        private bool SupportGroupShape { get; }

        public bool SupportTextRange2 { get; }

        public void GoThroughAllShapes(IPptSlide slide, ShapeActionBase shapeActionBase)
        {
            GoThroughAllShapes(slide.Shapes, shapeActionBase);
        }

        public void GoThroughAllShapes(IPptShapeCollection shapes, ShapeActionBase shapeActionBase)
        {
            foreach (PptShape shape in shapes)
            {
                GoThroughShape(shape, shapeActionBase);
            }
        }

        public void GoThroughTableShape(PptCellShape shape, ShapeActionBase shapeActionBase)
        {
            var shapeObject = _shapeObjectFactory.CreateTableSubShape(shape);
            shapeObject.ExecuteShapeAction(shapeActionBase);
        }

        /// <summary>
        /// Wrappers run in the order GetShapeObjects added them, so for a given shape the
        /// whole-shape callback fires before its parts.
        /// </summary>
        public void GoThroughShape(PptShape shape, ShapeActionBase shapeActionBase)
        {
            List<IShapeObject> shapeObjects = GetShapeObjects(shape);

            foreach (var shapeObject in shapeObjects)
            {
                shapeObject.ExecuteShapeAction(shapeActionBase);   
            }
        }

        /// <summary>
        /// Checks run in the order SmartArt, table, chart, group, and the first match returns, so
        /// each shape is treated as only one kind. If both flags for the matched kind are off, the
        /// list is empty and the action sees nothing.
        /// </summary>
        private List<IShapeObject> GetShapeObjects(PptShape shape)
        {
            List<IShapeObject> shapeObjects = new();
            if (shape.IsSmartArt())
            {
                if (SupportSmartArtShape)
                {
                    shapeObjects.Add(_shapeObjectFactory.CreateSmartArtShape(shape));
                }

                if (SupportSmartArtSubShapes)
                {
                    shapeObjects.Add(_shapeObjectFactory.CreateSmartArt(shape.SmartArt));
                }

                return shapeObjects;
            }

            if (shape.IsTable())
            {
                if (SupportTableShape)
                {
                    shapeObjects.Add(_shapeObjectFactory.CreateTableShape(shape));
                }

                if (SupportTableSubShapes)
                {
                    shapeObjects.Add(_shapeObjectFactory.CreateTable(shape.Table, this));
                }

                // Text runs are gathered column by column; a 2x2 table adds runs from cells (1,1),
                // (2,1), (1,2), (2,2), in that order. TableObject instead walks the cells row by
                // row.
                if (SupportTextRange2)
                {
                    for (int c = 1; c <= shape.Table.Columns.Count; c++)
                    {
                        for (int r = 1; r <= shape.Table.Rows.Count; r++)
                        {
                            var cell = shape.Table.Cell(r, c);
                            if (cell.HasText())
                            {
                                for (int i = 1; i <= cell.Runs2Count; i++)
                                {
                                    // Each run index i from 1 to Runs2Count gets its own wrapper,
                                    // added after any table wrappers above.
                                    shapeObjects.Add(_shapeObjectFactory.CreateTextRange2(cell.GetTextRange2Runs(i, 1)));
                                }
                            }
                        }
                    }
                }

                return shapeObjects;
            }

            if (shape.IsChart())
            {
                if (SupportChartShape)
                {
                    shapeObjects.Add(_shapeObjectFactory.CreateChartShape(shape));
                }

                if (SupportChartSubShapes)
                {
                    shapeObjects.Add(_shapeObjectFactory.CreateChart(shape.Chart));
                }

                return shapeObjects;
            }

            if (shape.IsGroup())
            {
                if (SupportGroupShape)
                {
                    shapeObjects.Add(_shapeObjectFactory.CreateGroupShape(shape));
                }

                if (SupportGroupSubShapes)
                {
                    shapeObjects.Add(_shapeObjectFactory.CreateGroup(shape.GroupItems, this));
                }

                return shapeObjects;
            }

            // Any other shape always gets a ShapeObject, whatever the flags are.
            shapeObjects.Add(_shapeObjectFactory.CreateShape(shape));

            // Runs are added after the ShapeObject, so the action sees the shape before its text
            // runs.
            if (SupportTextRange2 && shape.HasText())
            {
                for (int c = 1; c <= shape.TextRange2.RunsCount; c++)
                {
                    shapeObjects.Add(_shapeObjectFactory.CreateTextRange2(shape.TextRange2.Runs(c, 1)));
                }

            }
            return shapeObjects;
        }

        
    }
}
