using System;

namespace ZaltaVan.Model.Scientific
{
    /// <summary>
    /// Compares sizes, positions and scales that Office gives as floating-point values, so that
    /// rounding noise does not count as a change.
    /// </summary>
    public static class NumericExtensions
    {
        private const double DefaultTolerance = 1e-6;

        public static bool EqualsTo(this float value, float other, float tolerance = (float)DefaultTolerance) =>
            Math.Abs(value - other) <= tolerance;

        public static bool EqualsTo(this double value, double other, double tolerance = DefaultTolerance) =>
            Math.Abs(value - other) <= tolerance;

        /// <summary>
        /// True when the value is not zero: an effect size, rotation or weight that is set.
        /// </summary>
        public static bool HasValue(this float value) => !value.EqualsTo(0);

        public static bool HasValue(this double value) => !value.EqualsTo(0);

        /// <summary>
        /// The nearest whole number, for sizes and percentages stored or shown as integers.
        /// </summary>
        public static int Round(this double value) => (int)Math.Round(value);

        public static int Round(this float value) => (int)Math.Round(value);

        /// <summary>
        /// True when the value lies within min and max, both included.
        /// </summary>
        public static bool InBetween(this float value, float min, float max) => value >= min && value <= max;
    }
}
