/*
 * Window that creates, initializes and binds its own view model from the caller's user settings
 * manager and maximum agenda level, then lets that view model close the window.
 */
using System.Drawing;
using System.Windows;
using System.Windows.Controls;
using SydaRel.Model.UserSettings;
using SydaRel.ViewModels.Agenda.SectionNumbers;
using PuCommon.Utils;
using ZaltaVan.Views.Common;
using ZaltaVan.Model.Resources;
using PuTranslations;

namespace SydaRel.Views.Agenda
{
    /// <summary>
    /// Interaction logic for ChooseSectionNumbersView.xaml
    /// </summary>
    public partial class ChooseSectionNumbersView : BaseWindow
    {
        protected override string PuTitle { get { return PuTranslations.Properties.Translations.SECTION_NUMBERS;}}

        internal ChooseSectionNumbersView(IUserSettingsManagerPpt userSettingsManagerPpt, int maxAgendaLevel)
        {
            InitializeComponent();

            Icon = ResourcesManager.GetImageSource("agenda_110x110.png");

            // Initialize runs before the view model becomes the DataContext, so bindings first see
            // its initialized state.
            var chooseSectionNumbersViewModel = new ChooseSectionNumbersViewModel(userSettingsManagerPpt, maxAgendaLevel);
            chooseSectionNumbersViewModel.Initialize();

            DataContext = chooseSectionNumbersViewModel;

            // The window's Close is attached only when the view model has no Close delegate yet,
            // so one set during Initialize is kept.
            if (chooseSectionNumbersViewModel.Close == null)
            {
                chooseSectionNumbersViewModel.Close = Close;
            }
        }
    }
}
