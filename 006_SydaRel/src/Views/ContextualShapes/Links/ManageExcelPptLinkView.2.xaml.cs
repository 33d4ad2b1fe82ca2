/*
 * Window for managing Excel chart links on one PowerPoint shape. The constructor assigns the view
 * model to ViewModelPpt before DoInitialize, which uses it for migration, then initialises it with
 * the shape and binds the XAML. Close is only supplied when the view model has none.
 */
using System;
using ZaltaVan.Model.Interfaces.Services;
using Microsoft.Office.Interop.PowerPoint;
using SydaRel.ViewModels.ContextualShapes.Links;

namespace SydaRel.Views.ContextualShapes.Links
{
    public partial class ManageExcelPptLinkView
    {
        protected override string PuTitle => PuTranslations.Properties.Translations.MANAGE_EXCEL_CHART_LINKS_PROPER;

        private readonly ManageExcelPptLinkViewModel _viewModel;

        public ManageExcelPptLinkView(Shape shape, IPuServiceProvider serviceProviderPpt) : base(serviceProviderPpt)
        {
            _viewModel = new ManageExcelPptLinkViewModel(serviceProviderPpt);
            ViewModelPpt = _viewModel;
            DoInitialize(shape);

            _viewModel.Initialize(shape);

            InitializeComponent();
            DataContext = _viewModel;
            // ReSharper disable once RedundantDelegateCreation
            _viewModel.Close = _viewModel.Close ?? new System.Action(Close);
        }

        protected override void OnClosed(EventArgs e)
        {
            // The view model is cleaned up before the base close handling runs.
            _viewModel.Cleanup();
            base.OnClosed(e);
        }
    }
}
