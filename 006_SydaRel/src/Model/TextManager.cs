/*
 * Singleton helper that opens the selective formatting dialog and tests whether a shape's text
 * carries visual effects. ApplySelectiveFormatting builds the view from services resolved through
 * the add-in's service provider and shows it as an Office dialog. Has3DEffects is true as soon as
 * any one of the individual checks reports an effect; each check first requires a text frame, and
 * on any exception it logs the error and returns false rather than throwing.
 */
using System;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;
using ZaltaVan.Model.CustomUI.Interfaces;
using ZaltaVan.Model.Ppt;
using SydaRel.Model.Helpers;
using ZaltaVan.Model.Scientific;
using SydaRel.Views.Clean.SelectiveFormatting;
using PuCommon.Model.Helpers;
using ZaltaVan.Views.Common;
using ZaltaVan.Views;
using PuCommon.Model.Logging;
using PuCommon.Model.Notifications;
using PuOfficeComWrapper.Office;
using ZaltaVan.Model.Office;

namespace SydaRel.Model {
    internal class TextManager {
        private static readonly object Lock = new object();
        private static volatile TextManager _instance;

        private TextManager() {
        }

        /// <summary>
        /// Double-checked locking: the lock is taken only while the instance is still null, and the
        /// inner test stops two racing threads from each creating one.
        /// </summary>
        public static TextManager Instance {
            get {
                if (_instance == null)
                    lock (Lock) {
                        if (_instance == null) _instance = new TextManager();
                    }

                return _instance;
            }
        }

        #region Public Methods
        /// <summary>
        /// A new view, with its four services, is created on every call.
        /// </summary>
        internal void ApplySelectiveFormatting() {
            var view = new SelectiveFormattingView(ThisAddIn.serviceProvider.GetService<IOfficeColorManager>(), ThisAddIn.serviceProvider.GetService<IOfficeColorProvider>(),
                ThisAddIn.serviceProvider.GetService<INotificationManager>(), ThisAddIn.serviceProvider.GetService<IAllSlideCheckerHelper>());
            DialogHelper.Instance.ShowAsOfficeDialog(view);
        }

        /// <summary>
        /// The checks run left to right and stop at the first true one; the outer catch guards
        /// mainly HasTextFrame, since each individual check already catches its own exceptions.
        /// </summary>
        internal bool Has3DEffects(Shape shape) {
            try {
                if (!shape.HasTextFrame()) return false;
                return HasTransform(shape) || HasShadow(shape) || HasReflection(shape) || HasGlow(shape) ||
                    HasBevel(shape) || Has3DRotation(shape);
            }
            catch (Exception exception) {
                LogHelper.Error(exception);
                return false;
            }
        }

        internal bool HasTransform(Shape shape) {
            try {
                if (!shape.HasTextFrame()) return false;
                // Any warp format other than msoWarpFormat1 counts, so msoWarpFormat1 serves as
                // the no-transform value.
                return shape.TextFrame2.WarpFormat != MsoWarpFormat.msoWarpFormat1;
            }
            catch (Exception exception) {
                LogHelper.Error(exception);
                return false;
            }
        }

        internal bool HasShadow(Shape shape) {
            try {
                if (!shape.HasTextFrame()) return false;
                // Reads the TextFrame font rather than TextFrame2; any value other than msoFalse,
                // such as a mixed value across text runs, counts as a shadow.
                return shape.TextFrame.TextRange.Font.Shadow != MsoTriState.msoFalse;
            }
            catch (Exception exception) {
                LogHelper.Error(exception);
                return false;
            }
        }

        internal bool HasReflection(Shape shape) {
            try {
                if (!shape.HasTextFrame()) return false;
                return shape.TextFrame2.TextRange.Font.Reflection.Type != MsoReflectionType.msoReflectionTypeNone;
            }
            catch (Exception exception) {
                LogHelper.Error(exception);
                return false;
            }
        }

        internal bool HasGlow(Shape shape) {
            try {
                if (!shape.HasTextFrame()) return false;
                return shape.TextFrame2.TextRange.Font.Glow.Radius.HasValue() ||
                    shape.TextFrame2.TextRange.Font.Glow.Transparency.HasValue();
            }
            catch (Exception exception) {
                LogHelper.Error(exception);
                return false;
            }
        }

        internal bool HasBevel(Shape shape) {
            try {
                if (!shape.HasTextFrame()) return false;
                // A bevel on either the top or the bottom face is enough.
                return shape.TextFrame2.ThreeD.BevelTopType != MsoBevelType.msoBevelNone ||
                    shape.TextFrame2.ThreeD.BevelBottomType != MsoBevelType.msoBevelNone;
            }
            catch (Exception exception) {
                LogHelper.Error(exception);
                return false;
            }
        }

        internal bool Has3DRotation(Shape shape) {
            try {
                if (!shape.HasTextFrame()) return false;
                // When 3-D formatting is switched off, depth and rotation values are ignored and
                // the result is false even if they are set.
                if (shape.TextFrame2.ThreeD.Visible == MsoTriState.msoFalse) return false;
                return shape.TextFrame2.ThreeD.Z.HasValue() ||
                    shape.TextFrame2.ThreeD.RotationX.HasValue() ||
                    shape.TextFrame2.ThreeD.RotationY.HasValue() ||
                    shape.TextFrame2.ThreeD.RotationZ.HasValue();
            }
            catch (Exception exception) {
                LogHelper.Error(exception);
                return false;
            }
        }
        #endregion

    }
}
