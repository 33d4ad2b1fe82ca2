/*
 * Backs the PowerPoint stamp dialog: it adds a red, rotated text stamp, turns one selected shape
 * into a stamp, or removes stamps, either on every custom layout of every design or on the
 * targeted slides. The constructor fixes the slide range, then Initialize scans slides and layouts
 * for tagged shapes to fill the removable list. ManageStamps picks one action from the radio flags
 * and runs it inside an undo transaction. Stamps are found again later only through the tag keys
 * and values written here, so adding and removing must agree on them.
 */
using Notification = ZaltaVan.Model.Notifications.Notification;
using NotificationType = ZaltaVan.Model.Enums.NotificationType;
using ColorHelper = ZaltaVan.Model.Helpers.ColorHelper;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;
using ZaltaVan.Model.FeatureUsages;
using SydaRel.Model.COM;
using SydaRel.Model.Helpers;
using SydaRel.Model.UserSettings;
using SydaRel.ViewModels.Interfaces;
using PuCommon.Model.Coloring;
using PuCommon.Model.Helpers;
using PuCommon.Model.Logging;
using PuCommon.Model.Notifications;
using ZaltaVan.Model.Resources;
using ZaltaVan.ViewModels.Common;
using PuOfficeComWrapper.Office;
using PuOfficeComWrapper.Ppt;
using PuOfficeComWrapper.Ppt.Extensions;
using ZaltaVan.Model.Ppt;
using PuTranslations.Properties;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Media.Imaging;
using ZaltaVan.Model.Interfaces.Services;

namespace SydaRel.ViewModels.Tools
{
    internal class ManageStampsViewModel : MainViewModel, IFromSlideToSlide
    {
        #region Private members

        private readonly IOfficeColorManager _colorManager;
        private readonly IFromSlideToSlideHelper _fromSlideToSlideHelper;
        private readonly INotificationManager _notificationManager;
        private readonly ISlideHelper _slideHelper;
        private readonly IOfficeUndoService _undoService;
        private readonly IUserSettingsManagerPpt _userSettingsPpt;
        /// <summary>
        /// Create is the default action; ManageStamps tests the flags in the order create, pick,
        /// remove, so only the first true one runs.
        /// </summary>
        private bool _isCreateStampChecked = true;
        private bool _isPickFromSelectionChecked;
        /// <summary>
        /// Labels offered for removal, with pasted-stamp labels first and text stamp values after
        /// them, because Initialize scans the pasted tag first.
        /// </summary>
        private List<string> _removableStamps = new List<string>();
        /// <summary>
        /// Tag values of pasted stamps in the order they were found; entry i pairs with label i of
        /// _removableStamps, which RemoveStamp relies on.
        /// </summary>
        private readonly List<string> _removablePastedStamps = new List<string>();
        private string _stampToRemove;
        /// <summary>
        /// Built-in stamp texts; Initialize preselects the first one.
        /// </summary>
        private List<string> _stamps = new List<string>
        {
            Translations.DRAFT,
            Translations.WORK_IN_PROGRESS,
            Translations.FINAL_VERSION,
            Translations.CONFIDENTIAL,
            Translations.STRICTLY_CONFIDENTIAL,
            Translations.FOR_INTERNAL_USE_ONLY
        };
        private string _stamp;
        private bool _isStampsInSlideMaster;

        private bool _isRemoveStamps;
        /// <summary>
        /// PREVIEW_WIDTH also serves as the height of each created stamp shape.
        /// </summary>
        private const float PREVIEW_WIDTH = 20;
        private const float PREVIEW_HEIGHT = 5;
        /// <summary>
        /// Vertical position as a percentage of slide height, derived from
        /// PercentageHeightToDisplay.
        /// </summary>
        private int _percentageHeight;
        private int _percentageToDisplay;
        private int _percentageWidth;
        /// <summary>
        /// Selected slide range; the constructor resets it to the whole deck.
        /// </summary>
        private int _currentSlideMin = 1;
        private int _currentSlideMax;
        public BitmapImage SlidePreview { get; private set; }
        #endregion

        public bool IsCreateStampChecked
        {
            get => _isCreateStampChecked;
            set => SetProperty(ref _isCreateStampChecked, value);
        }

        public bool IsPickFromSelectionChecked
        {
            get => _isPickFromSelectionChecked;
            set => SetProperty(ref _isPickFromSelectionChecked, value);
        }

        public bool HasStampToRemove { get; private set; }
        public List<string> RemovableStamps
        {
            get => _removableStamps;
            set => SetProperty(ref _removableStamps, value);
        }
        public string StampToRemove
        {
            get => _stampToRemove;
            set => SetProperty(ref _stampToRemove, value);
        }
        public List<string> Stamps
        {
            get => _stamps;
            set => SetProperty(ref _stamps, value);
        }

        public string Stamp
        {
            get => _stamp;
            set => SetProperty(ref _stamp, value);
        }

        public bool IsStampsInSlideMaster
        {
            get => _isStampsInSlideMaster;
            set => SetProperty(ref _isStampsInSlideMaster, value);
        }

        public bool CanStampsBeOnSlideMaster
        {
            // Master stamps reach every slide that uses a layout, so they are allowed only when
            // the selected range spans the whole deck.
            get => CurrentSlideMin == SlideMin && CurrentSlideMax == SlideMax;
        }

        public bool IsStampsOnSlide
        {
            get => !IsStampsInSlideMaster;
        }

        public bool IsRemoveStamps
        {
            get => _isRemoveStamps;
            set => SetProperty(ref _isRemoveStamps, value);
        }

        public double PositionTop
        {
            // Preview offset equal to 1.45 times the height percentage; for 50 it gives 75 - 2.5 =
            // 72.5.
            get => 1.5 * _percentageHeight - _percentageHeight * 0.05f;
        }

        public double PositionLeft
        {
            // Preview offset equal to 2.45 times the width percentage; for 50 it gives 132.5 - 10
            // = 122.5.
            get => 2.65 * _percentageWidth - _percentageWidth * 0.2f;
        }

        public int PercentageHeight
        {
            get => _percentageHeight;
            set
            {
                SetProperty(ref _percentageHeight, value);
                // PositionTop is derived from this value, so its change is raised as well.
                RaisePropertyChangedMvvmLight(nameof(PositionTop));
            }
        }

        public int PercentageHeightToDisplay
        {
            get => _percentageToDisplay;
            set
            {
                SetProperty(ref _percentageToDisplay, value);
                // The stored value is the inverse of the displayed one: 30 gives PercentageHeight
                // 70, and 50 maps to 50 on either branch.
                if (value != 50)
                {
                    PercentageHeight = 100 - value;
                }
                else
                {
                    PercentageHeight = value;
                }
            }
        }

        public int PercentageWidth
        {
            get => _percentageWidth;
            set
            {
                SetProperty(ref _percentageWidth, value);
                RaisePropertyChangedMvvmLight(nameof(PositionLeft));
            }
        }

        /// <summary>
        /// Uses SlideNumber rather than the index, so the bounds follow the deck's numbering even
        /// when it does not start at 1.
        /// </summary>
        public int SlideMin => ConstantsPpt.Instance.Application.ActivePresentation.Slides[1].SlideNumber;

        public int SlideMax => ConstantsPpt.Instance.Application.ActivePresentation.Slides[ConstantsPpt.Instance.Application.ActivePresentation.Slides.Count].SlideNumber;

        public int CurrentSlideMin
        {
            get => _currentSlideMin;
            set
            {
                SetProperty(ref _currentSlideMin, value);
                // After a bound changes, master placement is switched off when the range no longer
                // covers the whole deck.
                RaisePropertyChangedMvvmLight(nameof(CanStampsBeOnSlideMaster));

                if (!CanStampsBeOnSlideMaster)
                {
                    IsStampsInSlideMaster = false;
                }
            }
        }

        public int SlidesCount { get; }

        public int CurrentSlideMax
        {
            get => _currentSlideMax;
            set
            {
                SetProperty(ref _currentSlideMax, value);
                RaisePropertyChangedMvvmLight(nameof(CanStampsBeOnSlideMaster));

                if (!CanStampsBeOnSlideMaster)
                {
                    IsStampsInSlideMaster = false;
                }
            }
        }

        public bool IsFromSlideToSlideConsistent => _fromSlideToSlideHelper.IsFromSlideToSlideConsistent(this);

        public ManageStampsViewModel(IUserSettingsManagerPpt userSettingsPpt, IOfficeColorManager colorManager, IPptApplication pptApplication, IOfficeUndoService undoService, INotificationManager notificationManager, ISlideHelper slideHelper, IFromSlideToSlideHelper fromSlideToSlideHelper)
        {
            _userSettingsPpt = userSettingsPpt;
            _colorManager = colorManager;
            _undoService = undoService;
            _notificationManager = notificationManager;
            _slideHelper = slideHelper;
            _fromSlideToSlideHelper = fromSlideToSlideHelper;
            // Design mode fills sample range values and never touches PowerPoint.
            if (IsInDesignMode)
            {
                CurrentSlideMax = 20;
                SlidesCount = 25;
            }
            else
            {
                // Order matters: setting the minimum while the maximum is still 0 makes
                // CanStampsBeOnSlideMaster false and clears IsStampsInSlideMaster, so master
                // placement is switched on only after both bounds are set.
                CurrentSlideMin = SlideMin;
                CurrentSlideMax = SlideMax;
                SlidesCount = ConstantsPpt.Instance.Application.ActivePresentation.Slides.Count;
                IsStampsInSlideMaster = true;
                // Existing stamps are scanned only after the range is set, because the slide scan
                // runs over the slides targeted for this object.
                Initialize(pptApplication);
            }
        }

        private void Initialize(IPptApplication pptApplication)
        {
            this.Stamp = this.Stamps[0];

            // The saved height is the displayed value, so it goes through
            // PercentageHeightToDisplay to derive PercentageHeight; the width is written straight
            // to its field.
            this.PercentageHeightToDisplay = _userSettingsPpt.StampsPercentageHeight;
            this._percentageWidth = _userSettingsPpt.StampsPercentageWidth;

            // Pasted tags are scanned first so their labels take the leading positions in
            // _removableStamps and line up index for index with _removablePastedStamps.
            SetRemovableStamps("POWER_USER_PASTED_STAMP_TAG");
            SetRemovableStamps("POWER_USER_STAMP_TAG");

            // Computed once here; when stamps exist, the first label is preselected.
            this.HasStampToRemove = _removableStamps.Count > 0;
            if (HasStampToRemove)
            {
                this._stampToRemove = this.RemovableStamps[0];
            }

            // Exports a thumbnail of the active slide; SlidePreview stays null when no file is
            // produced.
            var shapeBit = _slideHelper.DoExportMiniSlide(pptApplication.ActiveWindow2.ActiveSlide.SlideIndex);
            if (File.Exists(shapeBit))
            {
                SlidePreview = new BitmapImage(new Uri(shapeBit));
            }
        }

        private void SetRemovableStamps(string tag)
        {
            SetRemovableStampsInSlides(tag);
            SetRemovableStampsInMasters(tag);
        }

        private void SetRemovableStampsInSlides(string tag)
        {
            // Only reads tags on each targeted slide's shapes, so forward iteration is enough.
            _fromSlideToSlideHelper.ForeachTargetedSlides(this, slide =>
            {
                for (int i = 1; i <= slide.Shapes.Count; i++)
                {
                    var shape = slide.Shapes[i];
                    TrySetRemovableTag(shape, tag, false);
                }
            });
        }

        private void SetRemovableStampsInMasters(string tag)
        {
            // Every custom layout of every design is scanned, independent of the slide range.
            for (int k = 1; k <= ConstantsPpt.Instance.Application.ActivePresentation.Designs.Count; k++)
            {
                var design = ConstantsPpt.Instance.Application.ActivePresentation.Designs[k];
                for (int l = design.SlideMaster.CustomLayouts.Count; l >= 1; l--)
                {
                    var customLayout = design.SlideMaster.CustomLayouts[l];
                    for (int n = 1; n <= customLayout.Shapes.Count; n++)
                    {
                        // Layout shapes are wrapped in PptShape so the same tag check applies to
                        // them as to slide shapes.
                        var shape = new PptShape(customLayout.Shapes[n], _undoService, _colorManager);
                        TrySetRemovableTag(shape, tag, true);
                    }
                }
            }
        }

        private void TrySetRemovableTag(PptShape shape, string tag, bool fromMaster)
        {
            // Shapes that lack the tag, or carry a blank value, are ignored.
            var stampFromTag = shape.Tags[tag];
            if (!string.IsNullOrWhiteSpace(stampFromTag))
            {
                // Text stamps are listed by their tag value, and a value found on several slides
                // or layouts appears once.
                if (tag == "POWER_USER_STAMP_TAG")
                {
                    if (!_removableStamps.Contains(stampFromTag))
                    {
                        _removableStamps.Add(stampFromTag);
                    }
                }
                else if (tag == "POWER_USER_PASTED_STAMP_TAG")
                {
                    // A pasted stamp copied to many layouts or slides shares one tag value, so it
                    // is listed once. Its label carries its position in discovery order: the
                    // second distinct pasted stamp found on a layout gets the master format filled
                    // with 2.
                    if (!_removablePastedStamps.Contains(stampFromTag))
                    {
                        _removablePastedStamps.Add(stampFromTag);

                        // The label says master or slide according to where the first copy was
                        // found.
                        if (fromMaster)
                        {
                            _removableStamps.Add(string.Format(Translations.PICK_FROM_SELECTION_X_MASTER, _removablePastedStamps.Count.ToString()));
                        }
                        else
                        {
                            _removableStamps.Add(string.Format(Translations.PICK_FROM_SELECTION_X_SLIDE, _removablePastedStamps.Count.ToString()));
                        }
                    }
                }
            }
        }

        internal void ManageStamps()
        {
            // Exactly one branch runs, chosen by the first true flag among create, pick and
            // remove.
            if (IsCreateStampChecked)
            {
                // The using block disposes the transaction from the undo service when the action
                // ends, even if the action throws.
                using (_undoService.GetUndoEntriesTransaction(Translations.STAMPS))
                {
                    CreateStamp();
                }
            }
            else if (IsPickFromSelectionChecked)
            {
                using (_undoService.GetUndoEntriesTransaction(Translations.STAMPS))
                {
                    TransformSelectedShapeIntoStamp();
                }
            }
            else if (IsRemoveStamps)
            {
                using (_undoService.GetUndoEntriesTransaction(Translations.REMOVE_STAMPS))
                {
                    RemoveStamp();
                }
            }
            else
            {
                LogHelper.Warning($"While managing stamp we were not able to understand the user's need");
            }
        }

        private void CreateStamp()
        {
            // Base width is 140, halved to 70 for texts of at most 10 characters.
            var shapeWidth = (float)140f;
            if (Stamp.Length <= 10)
            {
                shapeWidth = shapeWidth / 2;
            }

            // Left edge is the width share of the slide minus an offset scaled by the width; slide
            // width 960, PercentageWidth 50 and width 70 give 480 - 35 = 445.
            var shapeLeft = ConstantsPpt.Instance.Application.ActivePresentation.SlideWidth * PercentageWidth / 100 - PercentageWidth * (shapeWidth / 100f);
            // Top edge works the same way with a fixed 0.2 factor; slide height 540 and
            // PercentageHeight 50 give 270 - 10 = 260.
            var shapeTop = ConstantsPpt.Instance.Application.ActivePresentation.SlideHeight * PercentageHeight / 100 - PercentageHeight * 0.2f;

            // The mask image is extracted once and reused for every shape.
            var path = GetStampMaskFilePath();
            if (IsStampsInSlideMaster)
            {
                Debug.WriteLine("Add Stamp in Slides Master...");
                _undoService.SaveState();

                for (int k = 1; k <= ConstantsPpt.Instance.Application.ActivePresentation.Designs.Count; k++)
                {
                    var design = ConstantsPpt.Instance.Application.ActivePresentation.Designs[k];
                    // Every custom layout of every design gets a stamp and a mask, whatever the
                    // slide range.
                    for (int l = design.SlideMaster.CustomLayouts.Count; l >= 1; l--)
                    {
                        var layout = new PptCustomLayout(design.SlideMaster.CustomLayouts[l], _undoService, _colorManager);
                        // The mask rectangle is one unit larger than the stamp on every side
                        // (width + 2, height 22 against 20) and is filled with the mask image.
                        var shapeMask = _slideHelper.AddShape(layout, MsoAutoShapeType.msoShapeRectangle, shapeLeft - 1, shapeTop - 1, shapeWidth + 2, 22f);
                        var stamp = _slideHelper.AddShape(layout, MsoAutoShapeType.msoShapeRectangle, shapeLeft, shapeTop, shapeWidth, PREVIEW_WIDTH);
                        SetStampProperties(stamp);
                        shapeMask.FillWithPicture(path);
                        // Both shapes are brought to front in turn, the stamp first and then the
                        // mask, so the mask ends up above the stamp.
                        SetPictureProperties(shapeMask);
                    }
                }

                FeatureUsageHelper.Update("PPT.STAMPS.MASTER.INSERT");
            }
            else if (IsStampsOnSlide)
            {
                Debug.WriteLine("Add Stamp in Slides...");
                _undoService.SaveState();

                // On slides, only the slides the helper targets for this object receive a stamp
                // and mask pair.
                _fromSlideToSlideHelper.ForeachTargetedSlides(this, slide =>
                {
                    var shapeMask = _slideHelper.AddShape(slide, MsoAutoShapeType.msoShapeRectangle, shapeLeft - 1, shapeTop - 1, shapeWidth + 2, 22f);
                    var stamp = _slideHelper.AddShape(slide, MsoAutoShapeType.msoShapeRectangle, shapeLeft, shapeTop, shapeWidth, PREVIEW_WIDTH);
                    SetStampProperties(stamp);
                    shapeMask.FillWithPicture(path);
                    SetPictureProperties(shapeMask);
                });

                FeatureUsageHelper.Update("PPT.STAMPS.SLIDES.INSERT");
            }
            else
            {
                LogHelper.Warning($"While managing stamps we were not able to understand the user's need");
            }            
        }

        private void TransformSelectedShapeIntoStamp()
        {
            // Nothing happens unless exactly one shape or one text selection exists.
            if (!_slideHelper.HasOneShapeOrOneTextSelection())
            {
                return;
            }

            // The first shape of the selection becomes the stamp.
            var shape = ConstantsPpt.Instance.Application.ActiveWindow.Selection.ShapeRange[1];

            // An empty placeholder is rejected with an information notification instead of being
            // converted.
            if (shape.IsEmptyPlaceHolder())
            {
                _notificationManager.AddNotification(new Notification(
                    Translations.NOTIFICATION_TEXT_ONLY_ONE_SHAPE_MUST_BE_SELECTED,
                    Translations.NOTIFICATION_TITLE_ONLY_ONE_SHAPE_MUST_BE_SELECTED,
                    NotificationType.Information));

                return;
            }

            Debug.WriteLine("Pick from selection...");
            _undoService.SaveState();

            var id = Helper.GetNewGuid();
            // Name and tag value are the same unique string, which Initialize later collects into
            // _removablePastedStamps and RemoveStamp matches.
            shape.Name = "POWER_USER_PASTED_STAMP_TAG_" + id;
            shape.Tags.Add("POWER_USER_PASTED_STAMP_TAG", "POWER_USER_PASTED_STAMP_TAG_" + id);
            // The tagged shape goes to the clipboard and leaves its slide; every paste below
            // creates a copy carrying the same tag.
            shape.Copy();
            shape.Delete();

            if (IsStampsInSlideMaster)
            {
                Debug.WriteLine("Add Stamp in Slides Master...");

                for (int k = 1; k <= ConstantsPpt.Instance.Application.ActivePresentation.Designs.Count; k++)
                {
                    var design = ConstantsPpt.Instance.Application.ActivePresentation.Designs[k];
                    for (int l = design.SlideMaster.CustomLayouts.Count; l >= 1; l--)
                    {
                        // A copy lands on every custom layout of every design.
                        design.SlideMaster.CustomLayouts[l].Shapes.Paste();
                    }
                }

                FeatureUsageHelper.Update("PPT.STAMPS.PICK_FROM_SELECTION.MASTER.INSERT");
            }
            else if (IsStampsOnSlide)
            {
                Debug.WriteLine("Add Stamp in Slides...");

                _fromSlideToSlideHelper.ForeachTargetedSlides(this, slide =>
                {
                    // Each targeted slide receives its own copy from the clipboard.
                    slide.Shapes.TryPaste(100, 5);
                });

                FeatureUsageHelper.Update("PPT.STAMPS.PICK_FROM_SELECTION.SLIDES.INSERT");
            }
            else
            {
                LogHelper.Warning($"While managing stamp we were not able to understand the user's need");
            }
        }

        private void RemoveStamp()
        {
            Debug.WriteLine("Remove Stamp...");
            _undoService.SaveState();

            // Labels whose index is below the pasted-stamp count map to pasted tag values by
            // position; with two pasted stamps, index 1 removes copies tagged with the second one.
            // Any other label is a text stamp value.
            int index = _removableStamps.FindIndex(s => s == _stampToRemove);
            if (index >= 0 && index < _removablePastedStamps.Count)
            {
                var expectedValue = _removablePastedStamps[index];
                RemoveStamps("POWER_USER_PASTED_STAMP_TAG", expectedValue);
            }
            else
            {
                // A text stamp is removed along with its mask picture, whose tag value is the
                // stamp text plus _MaskPicture, as written by SetPictureProperties.
                RemoveStamps("POWER_USER_STAMP_TAG", StampToRemove);
                RemoveStamps("POWER_USER_STAMP_MASK_PICTURE_TAG", StampToRemove + "_MaskPicture");
            }

            FeatureUsageHelper.Update("PPT.STAMPS.REMOVE");
        }

        private string GetStampMaskFilePath()
        {
            return EmbeddedResourceHelper.UnStreamAsFile($@"PuCommon.Resources.Stamps.stamp_mask.png", "");
        }

        private void SetPictureProperties(PptShape picture)
        {
            picture.Name = $"POWER_USER_STAMP_MASK_PICTURE_TAG_{Stamp}_MaskPicture";
            // The tag value pairs the mask with its stamp text so RemoveStamp can delete both
            // together.
            picture.Tags.Add("POWER_USER_STAMP_MASK_PICTURE_TAG", $"{Stamp}_MaskPicture");

            picture.RemoveShapeEffects();
            picture.LineVisible = MsoTriState.msoFalse;
            SetRoundedProperties(picture);
            picture.ZOrder(MsoZOrderCmd.msoBringToFront);
        }

        private void SetStampProperties(PptShape stamp)
        {
            stamp.Name = $"POWER_USER_STAMP_{Stamp}";
            // This tag value is what Initialize lists and RemoveStamp matches.
            stamp.Tags.Add("POWER_USER_STAMP_TAG", Stamp);
            stamp.FillForeColor = ColorHelper.WhiteColor;
            stamp.LineWeight = 2;
            stamp.LineForeColor = ColorHelper.RedColor;
            stamp.LineBackColor = ColorHelper.RedColor;
            stamp.HorizontalAnchor = MsoHorizontalAnchor.msoAnchorCenter;
            stamp.ParagraphFormatAlignment = PpParagraphAlignment.ppAlignCenter;
            stamp.FontColor = ColorHelper.RedColor;
            stamp.FontSize = 16;
            // The text on the slide is uppercased, but the tag keeps the original text.
            stamp.Text = Stamp.ToUpper();
            stamp.FontBold = MsoTriState.msoTrue;
            stamp.AutoSize = MsoAutoSize.msoAutoSizeTextToFitShape;
            _slideHelper.TryRemoveInternalMargins(stamp);
            SetRoundedProperties(stamp);
            stamp.ZOrder(MsoZOrderCmd.msoBringToFront);

            // Positions are written back to user settings only when they differ, so the next
            // dialog opens at the last used place.
            if (_userSettingsPpt.StampsPercentageWidth != PercentageWidth || _userSettingsPpt.StampsPercentageHeight != PercentageHeightToDisplay)
            {
                _userSettingsPpt.StampsPercentageWidth = PercentageWidth;
                _userSettingsPpt.StampsPercentageHeight = PercentageHeightToDisplay;
            }
        }

        private void SetRoundedProperties(PptShape shape)
        {
            // Applied to both the stamp and its mask so they rotate and round alike: a 15 degree
            // rotation and a corner adjustment of 0.25.
            shape.Rotation = 15;
            shape.AutoShapeType = MsoAutoShapeType.msoShapeRoundedRectangle;
            shape.Adjustments[1] = 0.25f;
        }

        private void RemoveStamps(string tag, string expectedTagValue)
        {
            // Removal covers the targeted slides and every layout, whichever placement is
            // selected.
            RemoveStampsInSlides(tag, expectedTagValue);
            RemoveStampsInMasters(tag, expectedTagValue);
        }

        private void RemoveStampsInSlides(string tag, string expectedTagValue)
        {
            _fromSlideToSlideHelper.ForeachTargetedSlides(this, slide =>
            {
                // Iterates backwards so deleting a shape does not shift the indices still to be
                // visited.
                for (int i = slide.Shapes.Count; i >= 1; i--)
                {
                    var shape = slide.Shapes[i];
                    TryRemoveStamp(shape, tag, expectedTagValue);
                }
            });
        }

        private void RemoveStampsInMasters(string tag, string expectedTagValue)
        {
            for (int k = 1; k <= ConstantsPpt.Instance.Application.ActivePresentation.Designs.Count; k++)
            {
                var design = ConstantsPpt.Instance.Application.ActivePresentation.Designs[k];
                for (int l = design.SlideMaster.CustomLayouts.Count; l >= 1; l--)
                {
                    var customLayout = design.SlideMaster.CustomLayouts[l];
                    // Backward loop for the same reason as on slides, since matching shapes are
                    // deleted.
                    for (int m = customLayout.Shapes.Count; m >= 1; m--)
                    {
                        var shape = new PptShape(customLayout.Shapes[m], _undoService, _colorManager);
                        TryRemoveStamp(shape, tag, expectedTagValue);
                    }
                }
            }
        }

        private void TryRemoveStamp(PptShape shape, string tag, string expectedTagValue)
        {
            var stampFromTag = shape.Tags[tag];
            // Requires an exact match, so a shape with a blank tag value is never deleted.
            if (!string.IsNullOrWhiteSpace(stampFromTag) && stampFromTag == expectedTagValue)
            {
                shape.Delete();
            }
        }
    }
}
