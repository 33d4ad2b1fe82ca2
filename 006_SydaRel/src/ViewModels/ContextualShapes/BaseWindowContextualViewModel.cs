/*
 * Provides the shared base for windows that edit a grouped PowerPoint shape's text, fill and
 * outline colors, with one current color bound to whichever of the three is selected.
 * OnSelectionChange picks the target and reseeds the current color from it. Setting PuColorCurrent
 * copies its hex value into that target. NewColorCommand asks the office color helper for a color
 * and then hands off to the subclass's UpdateColors. Static helpers find the concrete subclasses
 * in the assembly by reflection and ask each whether the single selected group shape is one it
 * recognizes, tagging and renaming the shape on a match.
 */
using OfficeGlobals = ZaltaVan.Model.Office.OfficeGlobals;
using Microsoft.Office.Interop.PowerPoint;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Ppt;
using SydaRel.Model.Helpers.Extensions;
using SydaRel.Model.Managers;
using PuCommon.Model;
using ZaltaVan.ViewModels.Common;
using ZaltaVan.Views.Helpers;
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Input;
using ZaltaVan.Model;

namespace SydaRel.ViewModels.ContextualShapes
{
    abstract class BaseWindowContextualViewModel : MainViewModel
    {
        protected PuColor _puColorCurrent;
        protected PuColor _puColorText;
        /// <summary>
        /// Text is the default target, so until OnSelectionChange runs, setting PuColorCurrent
        /// updates PuColorText only.
        /// </summary>
        private bool _isEditingTextColor = true;
        private bool _isEditingFillColor;
        protected PuColor _puColorFill;
        private bool _isEditingOutlineColor;
        protected PuColor _puColorOutline;
        private CustomRelayCommand _newColorCommand;
        /// <summary>
        /// Set to false while NewColorCommand waits on the color helper and restored in its finally
        /// block, so CanClose reads false only during that call.
        /// </summary>
        protected bool _canClose;

        #region Abstract methods

        protected abstract void UpdateColors();

        #endregion

        #region Public properties

        public PuColor PuColorCurrent
        {
            get { return _puColorCurrent; }
            set
            {
                // The current value is stored first, then copied into each flagged target as a new
                // PuColor built from its hex string, so the target and the current color are
                // separate instances.
                SetProperty(() => PuColorCurrent, ref _puColorCurrent, value);

                if (_isEditingTextColor)
                {
                    PuColorText = new PuColor(_puColorCurrent.HexaColor);
                }
                if (_isEditingFillColor)
                {
                    PuColorFill = new PuColor(_puColorCurrent.HexaColor);
                }
                if (_isEditingOutlineColor)
                {
                    PuColorOutline = new PuColor(_puColorCurrent.HexaColor);
                }
            }
        }

        public PuColor PuColorText
        {
            get { return _puColorText; }
            set { SetProperty(() => PuColorText, ref _puColorText, value); }
        }

        public PuColor PuColorFill
        {
            get { return _puColorFill; }
            set { SetProperty(() => PuColorFill, ref _puColorFill, value); }
        }

        public PuColor PuColorOutline
        {
            get { return _puColorOutline; }
            set { SetProperty(() => PuColorOutline, ref _puColorOutline, value); }
        }

        public ICommand NewColorCommand
        {
            get
            {
                // Created on first access and cached, so every read returns the same command
                // instance.
                return _newColorCommand ?? (_newColorCommand = new CustomRelayCommand(() =>
                {
                    try
                    {
                        _canClose = false;
                        PuColor color = OfficeGlobals.Instance.ColorHelper.GetCurrentColor(true);

                        // A null result or one with the same hex value leaves the current color as
                        // it is, but UpdateColors still runs afterwards in both cases.
                        if ((color != null) && (color.HexaColor != PuColorCurrent.HexaColor))
                        {
                            PuColorCurrent = color;
                        }
                    }
                    finally
                    {
                        _canClose = true;
                    }

                    UpdateColors();
                }));
            }
        }

        public bool CanClose
        {
            get { return _canClose; }
            set { _canClose = value; }
        }

        public Shape Shape { get; set; }

        #endregion

        #region Public methods

        /// <summary>
        /// Index 0 selects text, 1 fill and 2 outline; any other index changes nothing and raises
        /// no notification. The field is written directly rather than through the setter, so
        /// reseeding does not copy the value back into the target; the change event is then raised
        /// by hand so bindings refresh. The chosen source color must already be non-null.
        /// </summary>
        public void OnSelectionChange(int selectedIndex)
        {
            switch (selectedIndex)
            {
                case 0:
                    _puColorCurrent = new PuColor(_puColorText.HexaColor);
                    _isEditingTextColor = true;
                    _isEditingFillColor = false;
                    _isEditingOutlineColor = false;                   
                    break;
                case 1:
                    _puColorCurrent = new PuColor(_puColorFill.HexaColor);
                    _isEditingTextColor = false;
                    _isEditingFillColor = true;
                    _isEditingOutlineColor = false;
                    break;
                case 2:
                    _puColorCurrent = new PuColor(_puColorOutline.HexaColor);
                    _isEditingTextColor = false;
                    _isEditingFillColor = false;
                    _isEditingOutlineColor = true;                    
                    break;
                default:
                    return;
            }

            RaisePropertyChangedMvvmLight("PuColorCurrent");
        }

        public abstract void Initialize(Shape shape);

        public abstract void PerformMigrationIfNeeded(Shape shape);

        protected abstract void Update();

        #endregion

        #region Internal methods

        internal static bool IsAnyContextualShape()
        {
            Shape shape;
            if (SlideManager.Instance.HasOneGroupShape(out shape) == false)
            {
                return false;
            }

            // The query is deferred: subclasses are created only as the loop below enumerates
            // them, and it stops at the first match. Each concrete subclass needs a parameterless
            // constructor for Activator.CreateInstance.
            var shapes = from t in typeof(BaseWindowContextualViewModel).Assembly.GetTypes()
                         where t.IsSubclassOf(typeof(BaseWindowContextualViewModel)) && !t.IsAbstract
                         select (BaseWindowContextualViewModel)Activator.CreateInstance(t);

            // A shape that already carries the tag is reported as not contextual, so only
            // untagged, recognized shapes return true.
            bool isTagged = shape.HasTag("POWER_USER_CONTEXTUAL_SHAPES_TAG");
            if (isTagged)
            {
                return false;
            }

            foreach (var s in shapes)
            {
                if (s.IsContextualShape(shape))
                {
                    return true;
                }
            }

            return false;
        }

        internal static void TryTagContextualShape()
        {
            Shape shape;
            if (SlideManager.Instance.HasOneGroupShape(out shape) == false)
            {
                return;
            }

            var shapes = from t in typeof(BaseWindowContextualViewModel).Assembly.GetTypes()
                         where t.IsSubclassOf(typeof(BaseWindowContextualViewModel)) && !t.IsAbstract
                         select (BaseWindowContextualViewModel)Activator.CreateInstance(t);

            foreach (var s in shapes)
            {
                if (s.IsContextualShape(shape))
                {
                    // The first subclass in assembly type order that recognizes the shape supplies
                    // both the tag value and the new shape name.
                    shape.Tags.Add("POWER_USER_CONTEXTUAL_SHAPES_TAG", s.ContextualShapeTag);
                    shape.Name = s.ContextualShapeTag;
                    return;
                }
            }
        }

        protected abstract bool IsContextualShape(Shape shape);

        protected abstract string ContextualShapeTag { get; }

        #endregion

        #region Protected methods

        /// <summary>
        /// Trace: a null shape returns -1. "75%" returns 75. "abc" or "" returns 50 and rewrites
        /// the text to "50". "150" returns 0 and rewrites the text to "0". A shape with no text
        /// falls into the range check with -1, so it returns 0 and its text is set to "0".
        /// </summary>
        protected int GetPercentage(Shape shape)
        {
            int result = -1;

            if (shape != null)
            {
                if (shape.HasText())
                {
                    string value = shape.TextFrame.TextRange.Text;
                    value = value.Replace("%", string.Empty);               
                    try
                    {
                        result = Convert.ToInt32(value);
                    }
                    catch (FormatException)
                    {
                        result = 50;
                        shape.TextFrame.TextRange.Text = 50.ToString();
                    }
                }

                if (result < 0 || result > 100)
                {
                    result = 0;
                    shape.TextFrame.TextRange.Text = result.ToString();
                }
            }

            return result;
        }

        /// <summary>
        /// Renames the group item named oldValue to newValue. Any exception is swallowed, so the
        /// call does nothing when the lookup or rename fails.
        /// </summary>
        protected void PerformMigration(Shape shape, string oldValue, string newValue)
        {
            try
            {
                if (shape.GroupItems.HasSubItem(oldValue))
                {
                    shape.GroupItems[oldValue].Name = newValue;
                }
            }
            catch (Exception)
            {
                //do nothing
            }
        }

        /// <summary>
        /// Finds the group item by tag key and value instead of by name. A null result or any
        /// exception leaves the shape unchanged.
        /// </summary>
        protected void PerformMigrationWithTag(Shape shape, string oldTagKey, string oldTagValue, string newValue)
        {
            try
            {
                Shape s = ShapeManager.Instance.GetShape(shape.GroupItems, oldTagKey, oldTagValue);
                if (s != null)
                {
                    s.Name = newValue;
                }
            }
            catch (Exception)
            {
                //do nothing
            }
        }

        #endregion
    }
}
