/*
 * Backs a dialog that inserts a picture of a chosen slide into the current slide. Initialize must
 * be called first: it sets the starting slide number and the slide count from the active
 * presentation. On OK, the chosen slide number is converted to a slide index and that slide is
 * exported as an image. The image is inserted on the active slide at a third of its size with a
 * black border and centered. The temp folder is then cleaned and the dialog closes.
 */
using ColorHelper = ZaltaVan.Model.Helpers.ColorHelper;
using ZaltaVan.ViewModels;
using ZaltaVan.ViewModels.Common;
using PuOfficeComWrapper.Ppt;
using System.Windows.Input;
using SydaRel.Model.COM;
using SydaRel.Model.Helpers;
using PuOfficeComWrapper.Office;
using PuCommon.Model.Coloring;
using PuCommon.Model.IO;
using PuOfficeComWrapper.Ppt.Extensions;
using ZaltaVan.Model.Ppt;
using Microsoft.Office.Core;
using ZaltaVan.ViewModels.Interfaces;

namespace SydaRel.ViewModels.Content
{
    public class InsertSlidePicViewModel : MainViewModel, IOkCancelCommand
    {
        private readonly IPptApplication _pptApplication;
        private readonly IOfficeColorManager _colorManager;
        private readonly ISlideHelper _slideHelper;

        // INIT ...
        internal InsertSlidePicViewModel(IPptApplication pptApplication, IOfficeColorManager colorManager, ISlideHelper slideHelper)
        {
            _pptApplication = pptApplication;
            _colorManager = colorManager;
            _slideHelper = slideHelper;
        }
        internal void Initialize()
        {
            // Starts on the first slide's number, which can differ from 1 when numbering starts
            // elsewhere.
            SlideNumber = SlideMin;
            SlidesCount = ConstantsPpt.Instance.Application.ActivePresentation.Slides.Count;
        }
        // ... INIT

        #region "PROPERTIES"
        public int SlideMin => ConstantsPpt.Instance.Application.ActivePresentation.Slides[1].SlideNumber;

        /// <summary>
        /// Reads the number of the last slide; like SlideMin, it is recomputed from the
        /// presentation on every read.
        /// </summary>
        public int SlideMax => ConstantsPpt.Instance.Application.ActivePresentation.Slides[ConstantsPpt.Instance.Application.ActivePresentation.Slides.Count].SlideNumber;

        private int _slideNumber;
        public int SlideNumber
        {
            get { return _slideNumber; }
            set
            {
                SetProperty(ref _slideNumber, value);
            }
        }

        public int SlidesCount { get; set; }

        /// <summary>
        /// Always true: OK is never disabled by this view model.
        /// </summary>
        public bool CanExecute => true;
        #endregion

        #region "COMMANDS//ACTIONS"
        private ICommand _okCommand;
        public ICommand OkCommand
        {
            get
            {
                return _okCommand ?? (_okCommand = RelayCommandFactory.CreateRelayCommand(() =>
                {
                    // The user works with displayed slide numbers, but the export needs a 1-based
                    // slide index, so the number is converted first.
                    int index = GetSlideIndex(SlideNumber);
                    string pictureFilePath = _slideHelper.DoExportMiniSlide(index);

                    Microsoft.Office.Interop.PowerPoint.Shape shape = _slideHelper.AddPicture(_pptApplication.ActiveWindow2.ActiveSlide, pictureFilePath
                        , MsoTriState.msoFalse
                        , MsoTriState.msoTrue
                        , 1
                        , 1);

                    // With msoTrue, ScaleHeight and ScaleWidth scale relative to the picture's
                    // original size, so both dimensions become 33% of the exported image.
                    shape.ScaleHeight(0.33f, MsoTriState.msoTrue);
                    shape.ScaleWidth(0.33f, MsoTriState.msoTrue);
                    // The aspect ratio is locked after both scales are applied, so later resizing
                    // keeps these proportions.
                    shape.LockAspectRatio = MsoTriState.msoTrue;

                    // Set border
                    shape.Line.BackColor.SetColor(ColorHelper.BlackColor, _colorManager);
                    shape.Line.Style = MsoLineStyle.msoLineSingle;
                    shape.Line.Visible = MsoTriState.msoTrue;
                    shape.Line.Weight = 1;

                    // Center shape
                    shape.Top = _slideHelper.SlideHeight / 2 - shape.Height / 2;
                    // Example: on a slide 960 wide, a picture 300 wide gets Left = 480 - 150 =
                    // 330. Top is derived in the same way from the slide height.
                    shape.Left = _slideHelper.SlideWidth / 2 - shape.Width / 2;

                    // CLEAN
                    ApplicationPaths.CleanTempFolder();

                    // Close popup
                    Close?.Invoke();
                }));
            }
        }

        private int GetSlideIndex(int slideNumber)
        {
            // Example: if the first slide is numbered 5, SlideMin is 5, so slide number 7 maps to
            // 7 + (1 - 5) = 3. When numbering starts at 1, the index equals the number.
            return slideNumber + (1 - SlideMin);
        }
        #endregion
    }
}
