using System.Collections.Generic;
using SydaRel.Model.COM;
using PuOfficeComWrapper.Office;
using PuOfficeComWrapper.Ppt;
using ZaltaVan.Model.Interfaces.Services;

namespace SydaRel.ViewModels.ContextualShapes
{
    /// <summary>
    /// The state of the relationship editor: its services and what Initialize reads from the group.
    /// </summary>
    internal partial class RelationshipContextualTagShapeViewModel
    {
        /// <summary>
        /// The circles a relationship group holds, as the older editors count them.
        /// </summary>
        private const int MAX_DIVISIONS_COUNT = 20;

        private readonly Dictionary<int, string> _texts;
        private readonly ISlideHelper _slideHelper;
        private readonly IPptApplication _pptApplication;
        private readonly IOfficeUndoService _undoService;
        private readonly IOfficeColorManager _colorManager;
        private int _divisionsCount;
        private float _circleDiameter;
        private bool _isExternalLinksChecked;
        private bool _isFeatureUsageEnabled;
        private bool _isGlobalUpdateInProgress;
    }
}
