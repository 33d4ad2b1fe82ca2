/*
 * Splits a string lazily into consecutive chunks of a given size; for example, 10 characters in
 * parts of 4 give chunks of 4, 4 and 2.
 */
using System;
using System.Collections.Generic;

namespace CalreNix.Model.Helpers
{
    internal static class WordVariables
    {
        private const int VARIABLE_MAX_SIZE = 65200; // 64 * 1024 - 336;

        private static IEnumerable<string> SplitInParts(string value, int partsSize)
        {
            for (var i = 0; i < value.Length; i += partsSize)
                yield return value.Substring(i, Math.Min(partsSize, value.Length - i));
        }
    }
}
