/*
 * Creates a view model for this task pane view, makes it the data context, loads the XAML, then
 * runs the view model's initialization.
 */
using ZaltaVan.ViewModels.TaskPane;
using System.Windows;
using System.Windows.Controls;

namespace ZaltaVan.Views.TaskPane
{
    /// <summary>
    /// Interaction logic for MultiMonitorIssueView.xaml
    /// 複数モニターIssue機能のカスタムタスクペイン表示用のビュー
    /// </summary>
    public partial class MultiMonitorIssueView : UserControl
    {
        public MultiMonitorIssueView()
        {
            var viewModel = new MultiMonitorIssueViewModel();
            // Setting the data context before InitializeComponent lets XAML bindings resolve
            // against this view model as the elements are created.
            DataContext = viewModel;
            InitializeComponent();
            
            // 初期化
            viewModel.Initialize();
        }
    }
}
