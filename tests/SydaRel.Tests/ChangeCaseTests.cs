using Microsoft.Office.Core;
using Moq;
using PuCommon.Model.Notifications;
using Xunit;
using ZaltaVan.Model.Enums;
using ZaltaVan.Model.Interfaces;

namespace SydaRel.Tests
{
    /// <summary>Change case: the change-case menu's presses, through the action manager to the slide helper.</summary>
    public class ChangeCaseTests
    {
        private readonly PptSession _ppt = new PptSession();

        /// <summary>Upper case rewrites the text of every selected shape; a shape left out of the selection keeps its text.</summary>
        [Fact]
        public void Upper_case_changes_the_selected_shapes_only()
        {
            var other = _ppt.Box(0, 100, 50, 50, "left alone");
            var first = _ppt.Box(0, 0, 50, 50, "Net sales");
            first.Select();
            var second = _ppt.Box(100, 0, 50, 50, "q3 costs");

            _ppt.Press("btnChangeCaseUpperCase");

            Assert.Equal(new[] { "NET SALES", "Q3 COSTS", "left alone" }, new[] { first.TextFrame.TextRange.Text, second.TextFrame.TextRange.Text, other.TextFrame.TextRange.Text });
        }

        /// <summary>
        /// Sentence case lowers the text and capitalises each sentence's first letter; toggle case swaps
        /// every letter's case; capitalise each word capitalises words written in capitals too.
        /// </summary>
        [Fact]
        public void Sentence_toggle_and_word_cases()
        {
            var shape = _ppt.Box(0, 0, 50, 50, "GROWTH is back. margins ARE not! yet");

            _ppt.Press("btnChangeCaseSentenceCase");
            Assert.Equal("Growth is back. Margins are not! Yet", shape.TextFrame.TextRange.Text);

            _ppt.Press("btnChangeCaseToggleCase");
            Assert.Equal("gROWTH IS BACK. mARGINS ARE NOT! yET", shape.TextFrame.TextRange.Text);

            _ppt.Press("btnChangeCaseCapitalizeEachWord");
            Assert.Equal("Growth Is Back. Margins Are Not! Yet", shape.TextFrame.TextRange.Text);
        }

        /// <summary>Superscript raises the selected shape's text; subscript then lowers it, no longer raised.</summary>
        [Fact]
        public void Superscript_then_subscript()
        {
            var shape = _ppt.Box(0, 0, 50, 50, "m2");
            shape.Select();

            _ppt.Press("btnChangeCaseSuperscript");
            Assert.Equal(MsoTriState.msoTrue, shape.TextFrame.TextRange.Font.Superscript);

            _ppt.Press("btnChangeCaseSubscript");
            Assert.Equal((MsoTriState.msoFalse, MsoTriState.msoTrue), (shape.TextFrame.TextRange.Font.Superscript, shape.TextFrame.TextRange.Font.Subscript));
        }

        /// <summary>With no shape selected, nothing changes and the user is told a shape or a text must be selected.</summary>
        [Fact]
        public void Change_case_needs_a_shape_or_text_selection()
        {
            var shape = _ppt.Box(0, 0, 50, 50, "Net sales");
            _ppt.Slide.Select();

            _ppt.Press("btnChangeCaseLowerCase");

            Assert.Equal("Net sales", shape.TextFrame.TextRange.Text);
            _ppt.Notifications.Verify(n => n.AddNotification(It.Is<INotification>(x => x.Type == NotificationType.Warning), It.IsAny<bool>()), Times.Once);
        }
    }
}
