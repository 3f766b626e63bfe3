/*
 * Fails a test unless two doubles agree to a given count of relative decimal places.
 */
using MathNet.Numerics;
using NUnit.Framework;
using System;
namespace MathTests
{
    static class AssertHelpers
    {
        public static void AlmostEqualRelative(double expected, double actual, int decimalPlaces)
        {
            // Two NaN values count as equal and pass.
            if (double.IsNaN(expected) && double.IsNaN(actual))
            {
            }
            else if (!Precision.AlmostEqualRelative(expected, actual, decimalPlaces))
            {
                // The last figure is a digit count, not the gap: a gap of 1e-5 gives log10 -5,
                // plus one is -4, reported as 4.
                Assert.Fail("Not equal within {0} places. Expected:{1}; Actual:{2} and the difference: {3}", decimalPlaces, expected, actual, Math.Abs(Math.Truncate(Math.Log10(Math.Abs(expected - actual))) + 1));
            }
        }
    }
}
