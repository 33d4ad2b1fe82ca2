/*
 * Contract for reading a FlowDocument's content as one string and writing it back.
 */
using System.Windows.Documents;

namespace ZaltaVan.Views.Controls
{
    public interface ITextFormatter
    {
        string GetText(FlowDocument document);

        void SetText(FlowDocument document, string text);
    }
}
