using System;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using PuCommon.Model.Enums;
using PuCommon.Model.Logging;
using PuCommon.Model.Notifications;

namespace PuCommon.Model.Helpers
{
    /// <summary>
    /// Small shared helpers: ids, random draws, version and number checks, file kinds, images and
    /// resources.
    /// </summary>
    public static partial class Helper
    {
        private static readonly Random Random = new Random();

        /// <summary>
        /// The value Office answers for a numeric property that differs across a selection
        /// (msoMixed read as a number).
        /// </summary>
        private const double OfficeMixedValue = -2147483648d;

        public static string GetNewGuid() => Guid.NewGuid().ToString();

        /// <summary>
        /// True about once every <paramref name="randomValue"/> calls.
        /// </summary>
        public static bool IsRandomOneOf(int randomValue) => randomValue <= 1 || Random.Next(randomValue) == 0;

        /// <summary>
        /// A whole number from <paramref name="minValue"/> up to, not including, <paramref name="maxValue"/>.
        /// </summary>
        public static int GetRandom(int maxValue, int minValue = 0) => maxValue <= minValue ? minValue : Random.Next(minValue, maxValue);

        /// <summary>
        /// True when <paramref name="version"/> was written by a later version of the add-in than the
        /// one running.
        /// </summary>
        public static bool IsNewVersion(string version)
        {
            if (!Version.TryParse(version, out var stored)) return false;
            var running = typeof(Helper).Assembly.GetName().Version;
            return stored.CompareTo(running) > 0;
        }

        public static bool AreEquals(double value1, double value2) => Math.Abs(value1 - value2) < 1e-6;

        /// <summary>
        /// False for a number Office gives when there is none: not a number, or the mixed value.
        /// </summary>
        public static bool HasValue(double value) => !double.IsNaN(value) && !AreEquals(value, OfficeMixedValue);

        public static bool HasValue(double? value) => value.HasValue && HasValue(value.Value);

        public static bool IsDouble(string text) => double.TryParse(text, NumberStyles.Any, CultureInfo.CurrentCulture, out _);

        /// <summary>
        /// Number of digits after the decimal separator of <paramref name="value"/>.
        /// </summary>
        public static int GetDecimalsCount(double value)
        {
            var text = value.ToString("R", CultureInfo.InvariantCulture);
            if (text.Contains("E")) text = ((decimal)value).ToString(CultureInfo.InvariantCulture);
            var separator = text.IndexOf('.');
            return separator < 0 ? 0 : text.Length - separator - 1;
        }

        public static int GetDecimalsCount(string value)
        {
            if (string.IsNullOrEmpty(value)) return 0;
            var separator = value.LastIndexOfAny(new[] { '.', ',' });
            if (separator < 0) return 0;
            var count = 0;
            for (var i = separator + 1; i < value.Length && char.IsDigit(value[i]); i++) count++;
            return count;
        }

        public static string RemoveAccents(string text)
        {
            if (text == null) return null;
            var builder = new StringBuilder(text.Length);
            foreach (var c in text.Normalize(NormalizationForm.FormD))
            {
                if (CharUnicodeInfo.GetUnicodeCategory(c) != UnicodeCategory.NonSpacingMark) builder.Append(c);
            }
            return builder.ToString().Normalize(NormalizationForm.FormC);
        }

        public static bool HasExcelExtension(string filePath) => HasExtension(filePath, ".xlsx", ".xlsm", ".xls", ".xltx", ".xltm", ".xlt", ".xlsb");

        public static bool HasWordExtension(string filePath) => HasExtension(filePath, ".docx", ".docm", ".doc", ".dotx", ".dotm", ".dot");

        private static bool HasExtension(string filePath, params string[] extensions)
        {
            if (string.IsNullOrEmpty(filePath)) return false;
            var extension = filePath.StartsWith(".") ? filePath : Path.GetExtension(filePath);
            foreach (var e in extensions)
            {
                if (string.Equals(e, extension, StringComparison.OrdinalIgnoreCase)) return true;
            }
            return false;
        }

        /// <summary>
        /// Column letters of a sheet column ("A", "Z", "AA"...).
        /// </summary>
        public static string IndexToLetter(this int index, BaseIndex baseIndex = BaseIndex.OneBased)
        {
            var number = baseIndex == BaseIndex.ZeroBased ? index + 1 : index;
            var letters = string.Empty;
            while (number > 0)
            {
                var rest = (number - 1) % 26;
                letters = (char)('A' + rest) + letters;
                number = (number - 1) / 26;
            }
            return letters;
        }

        /// <summary>
        /// Reads an image file into memory, so the file is not kept locked; null when it cannot be
        /// read.
        /// </summary>
        public static Image LoadImageFromPath(string path) => LoadImageFromPath(path, null);

        public static Image LoadImageFromPath(string path, INotificationManager notificationManager)
        {
            try
            {
                var bytes = File.ReadAllBytes(path);
                using (var stream = new MemoryStream(bytes))
                using (var image = Image.FromStream(stream))
                {
                    return new Bitmap(image);
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex, "Cannot load image " + path, true);
                notificationManager?.AddErrorNotification(ex);
                return null;
            }
        }

        /// <summary>
        /// Text of a resource embedded in <paramref name="assembly"/>, found by its full name or by
        /// the end of it; null when there is none.
        /// </summary>
        public static string GetResourceTextFile(string resourceName, Assembly assembly)
        {
            var name = resourceName;
            if (assembly.GetManifestResourceInfo(name) == null)
            {
                name = null;
                foreach (var candidate in assembly.GetManifestResourceNames())
                {
                    if (candidate.EndsWith(resourceName, StringComparison.OrdinalIgnoreCase)) { name = candidate; break; }
                }
                if (name == null) return null;
            }
            using (var stream = assembly.GetManifestResourceStream(name))
            using (var reader = new StreamReader(stream))
            {
                return reader.ReadToEnd();
            }
        }

        /// <summary>
        /// Polls <paramref name="condition"/> until it holds or <paramref name="timeoutMilliseconds"/> pass.
        /// </summary>
        public static bool WaitUntil(Func<bool> condition, int timeoutMilliseconds)
        {
            var watch = Stopwatch.StartNew();
            while (watch.ElapsedMilliseconds < timeoutMilliseconds)
            {
                if (condition()) return true;
                Thread.Sleep(50);
            }
            return condition();
        }

        /// <summary>
        /// The WPF application whose dispatcher shows the add-in's windows, created once inside the
        /// Office process.
        /// </summary>
        public static void CreateUiApplicationIfNotExists()
        {
            if (System.Windows.Application.Current == null)
            {
                new System.Windows.Application { ShutdownMode = System.Windows.ShutdownMode.OnExplicitShutdown };
            }
        }

        [DllImport("user32.dll")]
        [return: MarshalAs(UnmanagedType.Bool)]
        public static extern bool SetForegroundWindow(IntPtr hWnd);

        /// <summary>
        /// True when <paramref name="version"/> (the version a shape group was written by) is later than
        /// the running add-in's: the form of <see cref="IsNewVersion"/> reading the version manager.
        /// </summary>
        public static bool IsMoreRecentVersion(Version version, ZaltaVan.Model.Interfaces.IVersionManager versionManager)
        {
            return Version.TryParse(versionManager.CurrentVersion, out var running) && version.CompareTo(running) > 0;
        }

        /// <summary>
        /// Roman numerals of a positive number in capitals (4 gives "IV"); empty for 0 or less.
        /// </summary>
        public static string ToRoman(this int number)
        {
            int[] values = { 1000, 900, 500, 400, 100, 90, 50, 40, 10, 9, 5, 4, 1 };
            string[] numerals = { "M", "CM", "D", "CD", "C", "XC", "L", "XL", "X", "IX", "V", "IV", "I" };
            var roman = string.Empty;
            for (int i = 0; i < values.Length; i++)
            {
                while (number >= values[i])
                {
                    roman += numerals[i];
                    number -= values[i];
                }
            }
            return roman;
        }

        /// <summary>
        /// Nudges the mouse pointer one pixel and back; called after a presentation is closed and
        /// after a template category is added.
        /// </summary>
        public static void MoveMouse()
        {
            var position = System.Windows.Forms.Cursor.Position;
            System.Windows.Forms.Cursor.Position = new Point(position.X + 1, position.Y);
            System.Windows.Forms.Cursor.Position = position;
        }
    }
}
