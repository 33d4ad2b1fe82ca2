using System;

namespace ZaltaVan.Model.Scientific
{
    /// <summary>
    /// Random numbers for picks that need no security: a hint to show, a sample value.
    /// </summary>
    public static class PseudoRng
    {
        private static readonly Random Random = new Random();

        /// <summary>
        /// A number from minValue up to, but not including, maxValue.
        /// </summary>
        public static int GetRandom(int maxValue, int minValue = 0) => Random.Next(minValue, maxValue);

        /// <summary>
        /// True once in count times, on average.
        /// </summary>
        public static bool IsRandomOneOf(int count) => GetRandom(count) == 0;
    }
}
