using GalaSoft.MvvmLight.Messaging;
using PuCommon.Model.Notifications;
using PuTranslations.Properties;
using ZaltaVan.ViewModels.Common;
using ZaltaVan.ViewModels.Library;

namespace ZaltaVan.ViewModels.TaskPane
{
    /// <summary>
    /// The library task pane: which libraries the host's inserter can fill.
    /// </summary>
    public class TaskPaneLibraryViewModel : MainViewModel
    {
        private readonly IOfficeInserter _officeInserter;

        public TaskPaneLibraryViewModel(IOfficeInserter officeInserter, IMessenger messenger, INotificationManager notificationManager)
        {
            _officeInserter = officeInserter;
        }

        public static string TaskPaneTitle => Translations.LIBRARY_LONG;

        public bool CanInsertTemplates { get; set; }
        public bool CanInsertIcons { get; set; }
        public bool CanInsertPictures { get; set; }
        public bool CanInsertMaps { get; set; }
        public bool CanInsertCharts { get; set; }
        public bool CanInsertTombstones { get; set; }

        public void Initialize()
        {
            CanInsertTemplates = _officeInserter.CanInsertTemplates;
            CanInsertIcons = _officeInserter.CanInsertIcons;
            CanInsertPictures = _officeInserter.CanInsertPictures;
            CanInsertMaps = _officeInserter.CanInsertMaps;
            CanInsertCharts = _officeInserter.CanInsertCharts;
            CanInsertTombstones = _officeInserter.CanInsertTombstones;
        }
    }
}
