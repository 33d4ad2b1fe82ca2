using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Office.Interop.PowerPoint;
using Moq;
using OfficeStandIn.PowerPoint;
using PuOfficeComWrapper.Ppt;
using SydaRel.Model.Agenda;
using SydaRel.Model.COM;
using SydaRel.Model.UserSettings;
using SydaRel.ViewModels.Agenda.SectionNumbers;
using Xunit;
using ZaltaVan.Model.AddIn;
using ZaltaVan.Model.CustomUI.Interfaces;
using ZaltaVan.Model.Interfaces;
using ZaltaVan.Model.Interfaces.Services;
using ZaltaVan.Model.Office;

namespace SydaRel.Tests
{
    // The agenda's section numbers dialog on the in-memory deck, the add-in's current presentation.
    public class SectionNumbersTests : IDisposable
    {
        private const string LevelsTag = "SYDAREL_AGENDA_PRESENTATION_LEVELS_SETTINGS_TAG";
        private readonly Presentation _deck = new PowerPointApplication().PresentationList.AddPresentation("Deck");
        private readonly IPuOfficeApplication _previous = OfficeGlobals.Instance.PuOfficeApplication;
        private readonly Mock<IUserSettingsManagerPpt> _settings = new Mock<IUserSettingsManagerPpt>();

        public SectionNumbersTests()
        {
            var presentation = Mock.Of<IPptPresentation>(p => p.Tags == _deck.Tags);
            OfficeGlobals.Instance.PuOfficeApplication = new ApplicationPpt(Mock.Of<IPuServiceProvider>(), null,
                Mock.Of<IPptApplication>(a => a.ActivePresentation == presentation), Mock.Of<ICustomUiUpdater>(), Mock.Of<IOfficeSynchronization>());
            _settings.SetupProperty(s => s.AgendaLevels, new List<AgendaLevel> { new AgendaLevel(0, AgendaLevelType.NumbersParenthesis) });
        }

        public void Dispose() => OfficeGlobals.Instance.PuOfficeApplication = _previous;

        // The deck's levels win over the user's; opening pads them to the deepest section level with the style the
        // first level implies (Roman: lower-case Roman) and saves them to both, the types' numbers joined by ";;;".
        [Fact]
        public void The_dialog_takes_the_decks_levels_and_pads_them_to_the_deepest_section()
        {
            _deck.Tags.Add(LevelsTag, ((int)AgendaLevelType.RomanMaj).ToString());

            var dialog = new ChooseSectionNumbersViewModel(_settings.Object, 1);
            dialog.Initialize();

            Assert.Equal(new[] { AgendaLevelType.RomanMaj, AgendaLevelType.RomanMin }, dialog.Levels.Select(l => l.AgendaLevel.Type).ToArray());
            Assert.Equal($"{(int)AgendaLevelType.RomanMaj};;;{(int)AgendaLevelType.RomanMin}", _deck.Tags[LevelsTag]);
            Assert.Equal(2, _settings.Object.AgendaLevels.Count);
        }

        // A deck without levels takes the user's; one level left can't be removed.
        [Fact]
        public void Without_levels_in_the_deck_the_users_are_taken()
        {
            var dialog = new ChooseSectionNumbersViewModel(_settings.Object, 0);
            dialog.Initialize();

            Assert.Equal(AgendaLevelType.NumbersParenthesis, dialog.Levels.Single().AgendaLevel.Type);
            Assert.False(dialog.CanRemoveLevelSetting);
        }
    }
}
