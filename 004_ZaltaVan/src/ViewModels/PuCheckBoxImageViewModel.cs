/*
 * An image view model that adds a checked state and a second image size, and reports each change
 * of the checked state to its owner through the callback passed to the constructor.
 */
using ZaltaVan.Model;
using ZaltaVan.Model.Images;
using System;
using ZaltaVan.ViewModels.Images;

namespace ZaltaVan.ViewModels
{
  public class PuCheckBoxImageViewModel : PuImageViewModel
  {
    private readonly EventHandler<PuCheckBoxImageViewModel> _tombstonesSelectionChanged;
    private bool _isChecked;
    public PuCheckBoxImageViewModel(PuLibraryItemResource puImage, int width, int height, int widthSecondImage, int heightSecondImage, EventHandler<PuCheckBoxImageViewModel> tombstonesSelectionChanged) : base(puImage, width, height)
    {
      WidthX2 = widthSecondImage;
      HeightX2 = heightSecondImage;
      _tombstonesSelectionChanged = tombstonesSelectionChanged;
    }

    public bool IsChecked
    {
      get => _isChecked;
      set
      {
        SetProperty(ref _isChecked, value);
        // Runs on every assignment, even when the value does not change. It passes null as the
        // sender and this item as the argument.
        _tombstonesSelectionChanged?.Invoke(null, this);
      }
    }

    /// <summary>
    /// Both sizes come from the constructor's second-image arguments and never change afterwards.
    /// </summary>
    public override int HeightX2 { get; }

    public override int WidthX2 { get; }
  }
}
