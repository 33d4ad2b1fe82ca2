/*
 * Computes the compound growth rate per period from a start value, an end value and a period
 * count.
 */
using System;
using PuCommon.Model.Contracts;

namespace ZaltaVan.Model.Scientific
{
    public static class Statistics
    {
        public static double Cagr(double t0, double tn, int n)
        {
            // n must be above zero, so the division 1.0 / n below never divides by zero.
            PuContract.RequiresLargerThan(n.CheckParam(), 0);
            
            // Takes the n-th root of the overall ratio and subtracts one: t0 100, tn 121 and n 2
            // give sqrt(1.21) - 1 = 0.1.
            return Math.Pow(tn / t0, 1.0 / n) - 1;
        }
    }
}
