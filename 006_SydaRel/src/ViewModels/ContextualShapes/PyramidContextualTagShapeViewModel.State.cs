/*
 * Declares the pyramid editor's fixed tag names, the services and active slide it is built with,
 * the diagram model and row list it edits, and the commands and image its view binds to. The
 * readonly fields and get-only properties can only be assigned during construction. The diagram,
 * the row list and the old shape id stay writable afterwards.
 */
using System.Collections.ObjectModel;
using System.Windows.Media;
using GalaSoft.MvvmLight.Command;
using SydaRel.Model.COM;
using SydaRel.Model.ContextualShapes;
using SydaRel.Model.Library.Shapes;
using PuOfficeComWrapper.Office;
using PuOfficeComWrapper.Ppt;
using ZaltaVan.Model.Interfaces.Services;
using RowDetail = SydaRel.Model.Library.Shapes.PyramidDynamicDiagram.RowDetail;

namespace SydaRel.ViewModels.ContextualShapes
{
    /// <summary>
    /// The tags, commands and state of the pyramid editor.
    /// </summary>
    partial class PyramidContextualTagShapeViewModel
    {
        // The tag holding the serialised diagram and the mark of the cells being redrawn (chosen here).
        private const string PYRAMID_PROPERTIES = "POWER_USER_CONTEXTUAL_SHAPES_PYRAMID_PROPERTIES";
        private const string UPDATING = "POWER_USER_CONTEXTUAL_SHAPES_PYRAMID_UPDATING";

        private readonly IOfficeUndoService _undoService;
        private readonly IOfficeColorManager _colorManager;
        private readonly ISlideHelper _slideHelper;
        private readonly IContextualShapesManagerService _contextualShapesManagerService;
        private readonly PptSlide _activeSlide;
        private PyramidDynamicDiagram _pyramidDynamicDiagram;
        /// <summary>
        /// Because this is an ObservableCollection, adding or removing rows notifies bound lists
        /// without replacing the collection.
        /// </summary>
        private ObservableCollection<RowDetail> _rowDetailsList;
        private int _oldShapeId;

        public ImageSource Delete2Image { get; }

        public RelayCommand<object> CellsPerRowChangedCommand { get; }

        public RelayCommand AddRowCommand { get; }

        public RelayCommand<RowDetail> DeleteRowCommand { get; }
    }
}
