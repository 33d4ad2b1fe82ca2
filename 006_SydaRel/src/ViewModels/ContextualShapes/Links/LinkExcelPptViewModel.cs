/*
 * Backs the contextual window for a shape tagged as an Excel link. Its one command creates a link
 * from the bound shape through the link creator and then closes the window. Initialize only stores
 * the shape, so it must run before CreateLinkCommand is executed.
 */
using ZaltaVan.ViewModels.Common;
using SydaRel.Model.COM;
using SydaRel.Model.Links;
using ZaltaVan.Model.Resources;
using PuOfficeComWrapper.Ppt;
using Microsoft.Office.Interop.PowerPoint;
using System.Windows.Input;
using System.Windows.Media;
using ZaltaVan.Model.Office;

namespace SydaRel.ViewModels.ContextualShapes.Links
{
    internal class LinkExcelPptViewModel : PptBaseWindowContextualTagShapeViewModel
    {
        private readonly IExcelPptLinkCreator _excelPptLinkCreator;
        private ICommand _createLinkCommand;

        public ImageSource ExcelImage { get; } = ResourcesManager.GetImageSource("excel_32x32.png");

        public LinkExcelPptViewModel(IOfficeColorProvider colorProvider, IShapeHelper shapeHelper, IExcelPptLinkCreator excelPptLinkCreator) : base(colorProvider, shapeHelper)
        {
            _excelPptLinkCreator = excelPptLinkCreator;
        }

        protected override string ContextualShapeTag => "POWER_USER_POWER_POINT_EXCEL_LINK_TAG_NAME";

        public override void Initialize(PptShape shape)
        {
            // _canClose is held false while the shape is stored, and finally sets it back even if
            // the assignment throws.
            try
            {
                _canClose = false;
                _shape = shape;
            }
            finally
            {
                _canClose = true;
            }
        }

        public override void PerformMigrationIfNeeded(Shape shape)
        {
        }

        protected override void Update()
        {
        }

        protected override void UpdateColors()
        {
        }

        /// <summary>
        /// Every shape yields false here.
        /// </summary>
        protected override bool IsContextualShape(Shape shape)
        {
            return false;
        }

        /// <summary>
        /// The command is built on first access and reused after that.
        /// </summary>
        public ICommand CreateLinkCommand => 
            _createLinkCommand ?? (_createLinkCommand = RelayCommandFactory.CreateRelayCommand(CreateLink));

        private void CreateLink()
        {
            // _canClose stays false while the link is created and the window is closed. Finally
            // restores it whether CreateLink throws or not, and a throw skips CloseWindow.
            try
            {
                _canClose = false;
                _excelPptLinkCreator.CreateLink(_shape, false);
                CloseWindow();
            }
            finally
            {
                _canClose = true;
            }
        }

        private void CloseWindow()
        {
            // Nothing happens when no Close handler is attached.
            Close?.Invoke();
        }
    }
}
