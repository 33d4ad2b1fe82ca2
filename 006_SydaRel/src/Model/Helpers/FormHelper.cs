/*
 * Keeps a from/to pair of slide number spinners inside the active presentation's slide range and
 * in order.
 */
using System.Windows.Forms;

namespace SydaRel.Model.Helpers
{
    internal class FormHelper
    {
        /// <summary>
        /// Both spinners get the range 1 to the slide count, and "to" starts at the last slide:
        /// with 12 slides, the range is 1–12 and "to" is 12.
        /// </summary>
        internal static void InitializeSlideSelectorLimits(NumericUpDown numUpDownFromSlide, NumericUpDown numUpDownToSlide)
        {
            numUpDownFromSlide.Minimum = numUpDownToSlide.Minimum = 1;
            numUpDownFromSlide.Maximum = numUpDownToSlide.Maximum = ConstantsPpt.Instance.Application.ActivePresentation.Slides.Count;
            numUpDownToSlide.Value = ConstantsPpt.Instance.Application.ActivePresentation.Slides.Count;
        }

        /// <summary>
        /// Raising "from" above "to" pulls "to" up with it; the next method does the same in the
        /// other direction.
        /// </summary>
        internal static void SetSlideSelectorFromSlideValueChange(NumericUpDown numFromSlide, NumericUpDown numToSlide)
        {
            if (numFromSlide.Value > numToSlide.Value)
            {
                numToSlide.Value = numFromSlide.Value;
            }
        }

        internal static void SetSlideSelectorToSlideValueChange(NumericUpDown numFromSlide, NumericUpDown numToSlide)
        {
            if (numFromSlide.Value > numToSlide.Value)
            {
                numFromSlide.Value = numToSlide.Value;
            }
        }
    }
}
