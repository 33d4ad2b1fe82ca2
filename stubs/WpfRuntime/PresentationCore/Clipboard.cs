// Run-time stand-in of WPF (PresentationCore) for Mono: System.Windows.Clipboard with its data object and
// formats, through which the core saves and puts back the user's clipboard around the jobs that copy and
// paste (the formatted-text swap, ...), and on which the in-memory PowerPoint puts the text it copies. There
// is no system clipboard here: this process's own holds the last data object set, each format's data as given.
using System.Collections.Generic;
using System.Linq;
using System.Windows.Media.Imaging;

namespace System.Windows
{
    public static class DataFormats
    {
        public static readonly string Text = "Text";

        public static readonly string UnicodeText = "UnicodeText";

        public static readonly string CommaSeparatedValue = "CSV";

        public static readonly string EnhancedMetafile = "EnhancedMetafile";

        public static readonly string Bitmap = "Bitmap";
    }

    public enum TextDataFormat
    {
        Text = 0,
        UnicodeText = 1,
        Rtf = 2,
        Html = 3,
        CommaSeparatedValue = 4,
        Xaml = 5
    }

    public interface IDataObject
    {
        object GetData(string format);

        bool GetDataPresent(string format);

        string[] GetFormats();
    }

    /// <summary>Data in several formats, each kept as given.</summary>
    public sealed class DataObject : IDataObject
    {
        private readonly Dictionary<string, object> _data = new Dictionary<string, object>();

        public object GetData(string format) => _data.TryGetValue(format, out var data) ? data : null;

        public bool GetDataPresent(string format) => _data.ContainsKey(format);

        public string[] GetFormats() => _data.Keys.ToArray();

        public void SetData(string format, object data) => _data[format] = data;
    }

    public static class Clipboard
    {
        private static IDataObject _content = new DataObject();

        public static void Clear() => _content = new DataObject();

        public static IDataObject GetDataObject() => _content;

        public static void SetDataObject(object data) => _content = (IDataObject)data;

        /// <summary>The data in the format asked, null when the clipboard holds none.</summary>
        public static object GetData(string format) => _content.GetData(format);

        public static bool ContainsText() => _content.GetDataPresent(DataFormats.UnicodeText);

        public static string GetText() => GetText(TextDataFormat.UnicodeText);

        /// <summary>The text in the format asked (plain or Unicode), empty when the clipboard holds none.</summary>
        public static string GetText(TextDataFormat format) => _content.GetData(format == TextDataFormat.Text ? DataFormats.Text
            : format == TextDataFormat.UnicodeText ? DataFormats.UnicodeText : throw new NotSupportedException()) as string ?? string.Empty;

        /// <summary>The text alone on the clipboard, as plain and Unicode text.</summary>
        public static void SetText(string text)
        {
            var data = new DataObject();
            data.SetData(DataFormats.Text, text);
            data.SetData(DataFormats.UnicodeText, text);
            _content = data;
        }

        public static bool ContainsImage() => _content.GetDataPresent(DataFormats.Bitmap);

        public static BitmapSource GetImage() => _content.GetData(DataFormats.Bitmap) as BitmapSource;

        public static void SetImage(BitmapSource image)
        {
            var data = new DataObject();
            data.SetData(DataFormats.Bitmap, image);
            _content = data;
        }
    }
}
