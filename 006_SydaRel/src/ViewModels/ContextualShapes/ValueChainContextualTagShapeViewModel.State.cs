using SydaRel.Model.ContextualShapes;
using PuOfficeComWrapper.Office;
using PuOfficeComWrapper.Ppt;
using ZaltaVan.Model.Interfaces.Services;

namespace SydaRel.ViewModels.ContextualShapes
{
    /// <summary>
    /// The limits and state of the value chain editor.
    /// </summary>
    internal partial class ValueChainContextualTagShapeViewModel
    {
        // The count tag and the most chevrons a chain takes (chosen here).
        private const string CHEVRONS_COUNT = "POWER_USER_CONTEXTUAL_SHAPES_VALUE_CHAIN_COUNT";
        private const int MAX_CHEVRON = 10;

        private readonly IOfficeUndoService _undoService;
        private readonly IOfficeColorManager _colorManager;
        private readonly IPptApplication _pptApplication;
        private readonly IContextualShapesManagerService _contextualShapesManagerService;
        private int _chevronsCount;
        private int _currentChevronsCount;
        private PptShape _chevronShapeTemplate;
        private PptShape _rectangleShapeTemplate;
    }
}
