/*
 * Converts degrees to float radians by multiplying by pi and dividing by 180, so 90 gives about
 * 1.5708.
 */
using System;

namespace ZaltaVan.Model.Scientific
{
    public static class MathConversions
    {
        public static float DegreeToRadian(float angle)
        {
            return (angle * (float)Math.PI) / 180;
        }
    }
}
