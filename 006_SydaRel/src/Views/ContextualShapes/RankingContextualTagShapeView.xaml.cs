/*
 * Contextual window for a ranking-tagged shape, built in a fixed order: view model, ViewModelPpt,
 * DoInitialize positioning and migration, view model initialisation with the shape, then XAML and
 * binding. The window's Close is used only if the view model has none.
 */
using ZaltaVan.Model.Interfaces.Services;
using SydaRel.ViewModels.ContextualShapes;
using Microsoft.Office.Interop.PowerPoint;

namespace SydaRel.Views.ContextualShapes
{
    public partial class RankingContextualTagShapeView
    {
        protected override string PuTitle => PuTranslations.Properties.Translations.RANKING_CONTEXTUAL_VIEW;

        private readonly RankingContextualTagShapeViewModel _viewModel;

        public RankingContextualTagShapeView(Shape shape, IPuServiceProvider serviceProvider) : base(serviceProvider)
        {
            _viewModel = new RankingContextualTagShapeViewModel(serviceProvider);
            ViewModelPpt = _viewModel;
            DoInitialize(shape);

            _viewModel.Initialize(shape);

            InitializeComponent();
            DataContext = _viewModel;
            // ReSharper disable once RedundantDelegateCreation
            _viewModel.Close = _viewModel.Close ?? new System.Action(Close);
        }
    }
}
