using Moq;
using Xunit;
using ZaltaVan.Model.Actions;
using ZaltaVan.Model.CustomUI;

namespace SydaRel.Tests
{
    /// <summary>Help: the article each PowerPoint command's help ("?" in the command centre) opens.</summary>
    public class HelpLinkTests
    {
        /// <summary>
        /// The add-in's start registers each command with its own help article: sticky notes theirs,
        /// the password and save/send commands one shared article, the library its templates page;
        /// a command with no article has an empty link.
        /// </summary>
        [Fact]
        public void Each_command_carries_its_help_article()
        {
            var register = new PuActionRegister();
            new PptSession().ActionManager(Mock.Of<ICustomUiControls>(), register);

            Assert.Contains("/80001023257-sticky-notes?", register.GetAction("objects.stickynotes.insert").GetHelpLink());
            Assert.Contains("/80001021634-save-send-slides?", register.GetAction("presentatino.password.remove").GetHelpLink());
            Assert.Contains("/80001021634-save-send-slides?", register.GetAction("presentation.save_and_send.open").GetHelpLink());
            Assert.Contains("/80001019679-library-powerpoint-templates?", register.GetAction("library.default.open").GetHelpLink());
            Assert.Equal("", register.GetAction("clipboard.pane.open").GetHelpLink());
        }
    }
}
