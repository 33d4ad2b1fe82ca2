/*
 * Recognizes tombstone shapes by a case-insensitive name prefix, so "Tombstone 3" and
 * "tombstone_logo" both match.
 */
using System;

namespace SydaRel.Model.Library.Tombstones
{
    public static class TombstonesGeneralHelper
    {   
        public const string TOMBSTONE_SHAPE_NAME = "tombstone";

        public static bool IsTombstoneShape(string shapeName)
        {
            if (shapeName.ToLower().StartsWith(TOMBSTONE_SHAPE_NAME))
            {
                return true;
            }

            return false;
        }
    }
}
