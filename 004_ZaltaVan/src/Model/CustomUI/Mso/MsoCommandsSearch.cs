/*
 * Wraps Office command bars to find which keyboard shortcut a command has, which commands use a
 * given shortcut, and to turn built-in Office icons into WPF images. The constructor scans every
 * command bar control once and caches name-to-shortcut pairs, so later shortcut lookups never
 * touch the command bars. Only image requests call back into them. Pictures that are not bitmaps,
 * or that match Office's fallback placeholder, come back as null.
 */
using ZaltaVan.Model.Helpers;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Interop;
using System.Windows.Media.Imaging;
using Microsoft.Office.Core;
using PuCommon.Model.Coloring;
using PuCommon.Model.Logging;
using stdole;

namespace ZaltaVan.Model.CustomUI.Mso
{
    // ReSharper disable once InconsistentNaming
    public class MsoCommandsSearch : IMsoCommandsSearch
    {
        /// <summary>
        /// The OLE picture type code for a bitmap. Any other picture type is rejected.
        /// </summary>
        private const short PICTYPE_BITMAP = 1;

        /// <summary>
        /// The width and height used by the one-argument image overload, which gives a 20 by 20
        /// image.
        /// </summary>
        private const int DEFAULT_MSO_IMAGE_SIZE = 20;
        private readonly CommandBars _commandBars;
        private readonly Dictionary<string, string> _commandsShortcutsByName;

        public MsoCommandsSearch(CommandBars commandBars)
        {
            _commandBars = commandBars;
            _commandsShortcutsByName = new Dictionary<string, string>();

            foreach (CommandBar commandBar in commandBars)
            {
                foreach (CommandBarControl commandBarControl in commandBar.Controls)
                {
                    // Controls without a shortcut are skipped. When two controls share a name, the
                    // later one overwrites the earlier entry.
                    if (!string.IsNullOrEmpty(commandBarControl.get_accKeyboardShortcut(Type.Missing)))
                        _commandsShortcutsByName[commandBarControl.get_accName(Type.Missing)] = commandBarControl.get_accKeyboardShortcut(Type.Missing);
                }
            }
        }

        #region IMsoCommandsSearch
        public string GetCommandKeyboardShortcut(string controlLabel)
        {
            // The label must match exactly, including case. An unknown label returns an empty
            // string, never null.
            var findSucceeded = _commandsShortcutsByName.TryGetValue(controlLabel, out var shortcut);
            return shortcut ?? string.Empty;
        }

        public bool ShortcutExists(string shortcut, out string controlLabel)
        {
            controlLabel = string.Empty;
            var exists = false;
            // The shortcut comparison ignores case under the current culture, and every matching
            // name is appended. For example, two commands bound to "Ctrl+D" produce "Name1,
            // Name2", in dictionary enumeration order.
            foreach (var pair in _commandsShortcutsByName.Where(pair => pair.Value.Equals(shortcut, StringComparison.CurrentCultureIgnoreCase)))
            {
                if (controlLabel != string.Empty)
                    controlLabel += ", ";

                controlLabel += pair.Key;
                exists = true;
            }

            return exists;
        }

        public System.Windows.Media.ImageSource GetMsoImageSource(string idMso, int width, int height)
        {
            try
            {
                IPictureDisp msoImageIpic = _commandBars.GetImageMso(idMso, width, height);

                // Both a null picture and a non-bitmap picture return null.
                if (msoImageIpic?.Type != PICTYPE_BITMAP)
                {
                    return null;
                }
                
                // Builds a WPF BitmapSource from the picture's bitmap and palette handles.
                // Int32Rect.Empty takes the whole image.
                var bmp = Imaging.CreateBitmapSourceFromHBitmap(new IntPtr(msoImageIpic.Handle), new IntPtr(msoImageIpic.hPal),
                    System.Windows.Int32Rect.Empty, BitmapSizeOptions.FromEmptyOptions());

                // A placeholder image falls through to the final return null.
                if (!IsFallbackPlaceholder(bmp))
                    return bmp;
            }
            catch (ArgumentException)
            {
                //Some icons might not exist...
                LogHelper.WarningWithoutDebugNotification(Constants.MsoIconNotFoundWarning + idMso + " does not exist in the current Office version.");
            }

            // Reached for placeholders and, after the warning is logged, for missing icons. Other
            // exception types are not caught here.
            return null;
        }

        public System.Windows.Media.ImageSource GetMsoImageSource(string idMso)
        {
            return GetMsoImageSource(idMso, DEFAULT_MSO_IMAGE_SIZE, DEFAULT_MSO_IMAGE_SIZE);
        }
        #endregion

        /// <summary>
        /// Checks one pixel at the center, which is (10, 10) for a 20 by 20 image. A real icon
        /// whose center pixel has the fallback color is also treated as a placeholder.
        /// </summary>
        private static bool IsFallbackPlaceholder(BitmapSource bmp)
        {
            // It seems that the fallback placeholder will always be at the center of the returned image
            return ColorHelper.GetPixel(bmp, bmp.PixelWidth / 2, bmp.PixelHeight / 2).Equals(ColorHelper.FallbackImageMsoColor);
        }
    }
}
