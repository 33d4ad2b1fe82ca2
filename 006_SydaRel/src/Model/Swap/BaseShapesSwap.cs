/*
 * Shared frame for the position swaps. Swap rejects a range that contains a null shape, saves one
 * undo state, lets the subclass move the shapes with SwapShapes, then rotates their z-order. Both
 * steps call orderShape on the same range, so it must return the same order each time.
 */
using System;
using System.Collections.Generic;
using PuOfficeComWrapper.Office;
using PuOfficeComWrapper.Ppt;
using ZaltaVan.Model.COM.Ppt;
using ZaltaVan.Model.Interfaces.Services;
using PuCommon.Model.Contracts;

namespace SydaRel.Model.Swap
{
    internal abstract partial class BaseShapesSwap
    {
        private readonly IOfficeUndoService _undoService;

        protected BaseShapesSwap(IOfficeUndoService undoService)
        {
            PuContract.RequiresNotNull(PuContract.CheckParam(undoService, nameof(undoService)));

            _undoService = undoService;
        }

        public void Swap(PptShapeRange shapeRangeWrapper, Func<PptShapeRange, IList<PptShape>> orderShape)
        {
            foreach (PptShape pptShape in shapeRangeWrapper)
            {
                PuContract.RequiresNotNull(PuContract.CheckParam(pptShape, nameof(pptShape)));
            }
            // Saved after every shape passes the null check and before any change, so one undo
            // step covers both the moves and the z-order change.
            _undoService.SaveState();

            SwapShapes(shapeRangeWrapper, orderShape);
            SwapShapesZOrder(shapeRangeWrapper, orderShape);
        }

        protected abstract void SwapShapes(PptShapeRange shapeRangeWrapper, Func<PptShapeRange, IList<PptShape>> orderShape);

        /// <summary>
        /// Each shape takes the z-position its successor holds at that moment, and the last shape
        /// takes the first shape's starting position. Positions are read just before each move, so
        /// earlier moves are already reflected.
        /// </summary>
        private static void SwapShapesZOrder(PptShapeRange shapeRangeWrapper, Func<PptShapeRange, IList<PptShape>> orderShape)
        {
            var orderedShapeRangeWrapper = orderShape(shapeRangeWrapper);
            int firstShapeZOrder = orderedShapeRangeWrapper[0].ZOrderPosition;

            for (int i = 0; i < orderedShapeRangeWrapper.Count - 1; i++)
            {
                orderedShapeRangeWrapper[i].MoveToZOrder(orderedShapeRangeWrapper[i + 1].ZOrderPosition);
            }

            orderedShapeRangeWrapper[orderedShapeRangeWrapper.Count - 1].MoveToZOrder(firstShapeZOrder);
        }
    }
}
