/*
 * Checks StruveH against tabulated values for orders 0 and 1 at positive and negative arguments,
 * with the relative-precision helper. The cases show order 1 as even in x and order 0 as odd, with
 * the tolerance eased to 9 places at plus and minus 10.
 */
using Acoustics;
using NUnit.Framework;

namespace MathTests
{
    [TestFixture]
    [Category("Functions")]
    public class StruveHTests
    {

        [TestCase(1.0, 0.0, 0.0, 10)]
        [TestCase(1.0, 0.005, 5.305155927794877e-06, 10)]
        [TestCase(1.0, 0.5, 0.05217374424234107, 10)]
        [TestCase(1.0, 1.5, 0.41028847596941564, 10)]
        [TestCase(1.0, -0.005, 5.305155927794877e-06, 10)]
        [TestCase(1.0, -10.0, 0.8918324920945381, 9)]
        [TestCase(1.0, 10.0, 0.8918324920945381, 9)]
        [TestCase(1.0, 50.0, 0.5800784479454419, 10)]
        [TestCase(1.0, 100.0, 0.6163111032720134, 10)]
        [TestCase(1.0, 20000.0, 0.631053775991214, 12)]
        [TestCase(0.0, 0.0, 0.0, 10)]
        [TestCase(0.0, 0.005, 0.0031830900199054657, 10)]
        [TestCase(0.0, 0.5, 0.3095559145837547, 10)]
        [TestCase(0.0, 1.5, 0.7367234656043998, 10)]
        [TestCase(0.0, -0.005, -0.0031830900199054657, 10)]
        [TestCase(0.0, -10.0, -0.11874368368746127, 9)]
        [TestCase(0.0, 10.0, 0.11874368368746127, 9)]
        [TestCase(0.0, -50.0, 0.085337674826119, 10)]
        [TestCase(0.0, 100.0, -0.07087875168964734, 10)]
        public void StruveHExact(double n, double x, double expected, int decimalPlaces)
        {
            // Only the Real component of the returned value is compared; any other part is
            // ignored.
            AssertHelpers.AlmostEqualRelative(expected, SpecialFunctions.StruveH(n, x).Real, decimalPlaces);
        }

    }
}
