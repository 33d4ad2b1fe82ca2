using Microsoft.Office.Core;
using SydaRel.Model.COM;
using SydaRel.Model.ContextualShapes;
using SydaRel.Model.Helpers;
using PuOfficeComWrapper.Office;
using PuOfficeComWrapper.Ppt;
using ZaltaVan.Model;
using ZaltaVan.Model.Interfaces.Services;

namespace SydaRel.ViewModels.ContextualShapes
{
    /// <summary>
    /// The names, limits and state of the circular arrows editor.
    /// </summary>
    internal partial class ArrowsContextualTagShapeViewModel
    {
        private const string CONTEXTUAL_SHAPES_TAG = ConstantsPpt.POWER_USER_CONTEXTUAL_SHAPES_TAG;
        private const string CONTEXTUAL_SHAPES_ARROWS = ConstantsPpt.POWER_USER_CONTEXTUAL_SHAPES_ARROWS;
        private const string CONTEXTUAL_SHAPES_ARROWS_SQUARE = ConstantsPpt.POWER_USER_CONTEXTUAL_SHAPES_ARROWS_SQUARE;
        private const string CONTEXTUAL_SHAPES_ARROWS_ARROW = ConstantsPpt.POWER_USER_CONTEXTUAL_SHAPES_ARROWS_ARROW;
        private const string CONTEXTUAL_SHAPES_ARROWS_RECTANGLE = ConstantsPpt.POWER_USER_CONTEXTUAL_SHAPES_ARROWS_RECTANGLE;

        // Tags the editor sets on the items it draws (chosen here).
        private const string ARROWS_COUNT = CONTEXTUAL_SHAPES_ARROWS + "_COUNT";
        private const string TYPE = CONTEXTUAL_SHAPES_ARROWS + "_TYPE";
        private const string INDEX = CONTEXTUAL_SHAPES_ARROWS + "_INDEX";
        private const string UPDATING = CONTEXTUAL_SHAPES_ARROWS + "_UPDATING";
        private const string ARROW = "ARROW";
        private const string TEXT = "TEXT";

        // Limits and proportions (chosen here): the items are numbered as the INDEX tag writes
        // them ("D2"); the arrows' circle takes 80% of the reference square; each text zone is a
        // third of that wide and a sixth high, centred on its arrow.
        private const int MIN_ARROW = 2;
        private const int MAX_ARROW = 8;
        private const int DEFAULT_ARROW = 4;
        private const string FIRST_ARROW_NUMBER = "01";
        private const float SQUARE_PADDING_PERCENT = 1.25f;
        private const float TEXT_HEIGHT_RATIO = 6f;
        private const float TEXT_VERTICAL_GAP_RATIO = 2 * TEXT_HEIGHT_RATIO;

        private readonly IOfficeUndoService _undoService;
        private readonly IOfficeColorManager _colorManager;
        private readonly ISlideHelper _slideHelper;
        private readonly IPptApplication _pptApplication;
        private readonly IContextualShapesManagerService _contextualShapesManagerService;
        private int _arrowsCount;
        private int _currentArrowsCount;
        private int _oldShapeId;
        private PptSlide _activeSlide;
        private float _referenceSquareLeft;
        private float _referenceSquareTop;
        private float _referenceSquareWidth;
        private float _referenceSquareHeight;
        private MsoLineDashStyle _lineDashStyle;
        private PuColor _lineForeColor;
        private float _lineWeight;
    }
}
