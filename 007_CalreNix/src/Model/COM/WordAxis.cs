/*
 * Adapts a Word chart axis to IOfficeAxis. Each getter reads the wrapped COM axis directly. Each
 * setter first calls SaveState on the undo service and then writes the COM property, so the saved
 * state holds the value from before the change. CategoryType is converted between the two enum
 * sets with ToPuEnum when reading and ToWordEnum when writing.
 */
using ZaltaVan.Model.Charts.Enums;
using ZaltaVan.Model.Interfaces.Services;
using Microsoft.Office.Interop.Word;
using ZaltaVan.Model.COM;
using ZaltaVan.Model.Word;


namespace CalreNix.Model.COM
{
    class WordAxis : IOfficeAxis
    {
        private readonly Microsoft.Office.Interop.Word.Axis _axis;
        private readonly IOfficeUndoService _undoService;

        public WordAxis(Microsoft.Office.Interop.Word.Axis axis, IOfficeUndoService undoService)
        {
            _axis = axis;
            _undoService = undoService;
        }
        /// <summary>
        /// The scale limits are passed through as doubles without conversion or range adjustment.
        /// </summary>
        public double MinimumScale
        {
            get
            {
                return _axis.MinimumScale;
            }
            set
            {
                _undoService.SaveState();
                _axis.MinimumScale = value;
            }
        }
        public double MaximumScale
        {
            get
            {
                return _axis.MaximumScale;
            }
            set
            {
                _undoService.SaveState();
                _axis.MaximumScale = value;
            }
        }
        public CategoryType CategoryType
        {
            get
            {
                return _axis.CategoryType.ToPuEnum();
            }
            set
            {
                _undoService.SaveState();
                // The value is converted to Word's enum only after the undo state has been saved.
                _axis.CategoryType = value.ToWordEnum();
            }
        }
        /// <summary>
        /// The format string is stored on the axis's TickLabels object rather than on the axis
        /// itself.
        /// </summary>
        public string TickLabelsNumberFormat
        {
            get
            {
                return _axis.TickLabels.NumberFormat;
            }
            set
            {
                _undoService.SaveState();
                _axis.TickLabels.NumberFormat = value;
            }
        }
    }
}
