/*
 * Compares doubles with an absolute tolerance of 1e-9, so values at most that far apart count as
 * equal in every comparison.
 */
using System;

namespace PelveZa.Utilities
{
    public static class DoubleUtilities
    {
        private const double Tolerance = 1e-9;

        public static bool IsDoublesEqual(double a, double b)
        {
            return Math.Abs(a - b) <= Tolerance;
        }

        /// <summary>
        /// For example, 1.0000000005 against 1 is greater but within tolerance, so this gives
        /// false.
        /// </summary>
        public static bool IsMoreAndNotEqual(double a, double b)
        {
            return a > b && !IsDoublesEqual(a, b);
        }

        public static bool IsLessOrEqual(double a, double b)
        {
            return a < b || IsDoublesEqual(a, b);
        }

        public static bool IsMoreOrEqual(double a, double b)
        {
            return a > b || IsDoublesEqual(a, b);
        }
    }
}
