using System;
using System.Globalization;
using System.Windows.Controls;
using System.Windows.Data;
using SydaRel.Views.Converters;


namespace SydaRel.Views.Agenda
{
    /// <summary>
    /// This converter is necessary because WPF doesn't know how to divide an object by another, even through bindings.
    /// http://msdn.microsoft.com/en-us/library/system.windows.data.imultivalueconverter.aspx
    /// </summary>
    public class AgendaDesignMaxRangeSliderSizeConverter : IMultiValueConverter
    {
        public const string WIDTH_DIMENSION_TYPE = "Width";
        public const string SLIDER_WIDTH_DIMENSION_TYPE = "SliderWidth";
        public const string HEIGHT_DIMENSION_TYPE = "Height";
        public const string SLIDER_HEIGHT_DIMENSION_TYPE = "SliderHeight";
	
	    /// <summary>
	    /// values[0] is a pixel size and values[1] the slide ratio; the parameter chooses the
	    /// dimension. Height results divide by the ratio, width results do not. Example: 500 with
	    /// "SliderHeight" and ratio 1.5 gives (500 - 72) / 1.5 ≈ 285.3.
	    /// </summary>
	    public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
	    {
            // Only two values are read; extra values are ignored.
            if (values.Length < 2)
            {
                throw new Exception("AgendaDesignMaxRangeSliderSizeConverter should be used with two parameters: a width and the slide radio.");
            }

            var nominalHeight = System.Convert.ToInt32(values[0]);
            var slideRatio = System.Convert.ToDouble(values[1]);
            // Base margin for the plain "Width" and "Height" parameters; the slider variants
            // subtract from it below.
            var sliderMargin = 100; // the thumb button + the padding between the slide and the border of the canvas

            var dimensionParameter = parameter as string;

            if (dimensionParameter == null)
            {
                throw new Exception("AgendaDesignMaxRangeSliderSizeConverter should not be used without parameter");
            }
            
            // The slider variants use a smaller margin: 72 for "SliderHeight" and 80 for
            // "SliderWidth".
            if (dimensionParameter == SLIDER_HEIGHT_DIMENSION_TYPE)
            {
                sliderMargin -= 28;
            }
            else if (dimensionParameter == SLIDER_WIDTH_DIMENSION_TYPE)
            {
                sliderMargin -= 20;
            }

            if (dimensionParameter == SLIDER_HEIGHT_DIMENSION_TYPE || dimensionParameter == HEIGHT_DIMENSION_TYPE)
            {
                // A slide ratio of zero makes this double division return infinity, or NaN when
                // the difference is also zero, instead of throwing.
                var value = (nominalHeight - sliderMargin) / slideRatio;
                return Math.Max(0, value); // prevent negative values (causes an exception during the rendering because WPF tries to create a negative sized bitmap)
            }

            if (dimensionParameter == SLIDER_WIDTH_DIMENSION_TYPE || dimensionParameter == WIDTH_DIMENSION_TYPE)
            {
                // Integer subtraction, so the width result is returned as a double only because
                // Math.Max(0d, ...) widens it.
                var value = (nominalHeight - sliderMargin);
                return Math.Max(0d, value); // prevent negative values (causes an exception during the rendering because WPF tries to create a negative sized bitmap)
            }

            // Reached for any string parameter other than the four constants.
            throw new Exception("AgendaDesignMaxRangeSliderSizeConverter should not be used without parameter");
	    }
	
	    public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture) 
        {
            throw new NotImplementedException();
	    }
    }

    /// <summary>
    /// Fixes the margin used by the base preview size converter at 100, matching the base margin of
    /// the slider converter.
    /// </summary>
    class AgendaDesignSlidePreviewSizeConverter : SlidePreviewSizeConverter
    {
        protected override int Margin
        {
            get { return 100; }
        }
    }

    /// <summary>
    /// Interaction logic for AgendaDesignView.xaml
    /// </summary>
    public partial class AgendaDesignView : UserControl
    {
        public AgendaDesignView()
        {
            InitializeComponent();
        }
    }
}
