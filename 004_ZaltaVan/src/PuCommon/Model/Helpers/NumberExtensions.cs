using System;

namespace PuCommon.Model.Helpers
{
    /// <summary>
    /// Equality of computed numbers (positions, sizes, slider values), which rounding keeps from
    /// being exactly equal: equal when they differ by less than the tolerance.
    /// </summary>
    public static class NumberExtensions
    {
        private const double DefaultTolerance = 1e-6;

        public static bool EqualsTo(this double value, double other, double tolerance = DefaultTolerance)
        {
            return Math.Abs(value - other) < tolerance;
        }

        public static bool EqualsTo(this float value, float other, float tolerance = (float)DefaultTolerance)
        {
            return Math.Abs(value - other) < tolerance;
        }
    }
}
