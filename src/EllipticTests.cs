using Acoustics;
using NUnit.Framework;

namespace MathTests
{
    [TestFixture]
    [Category("Functions")]
    public class EllipticTests
    {
        /// <summary>
        /// The argument is passed to EllipticK as m; at zero the result equals pi/2, the limit
        /// shared with EllipticE.
        /// </summary>
        [TestCase(0.0, 1.570796326794897, 15)]
        [TestCase(0.5, 1.854074677301372, 15)]
        [TestCase(0.9, 2.578092113348173, 15)]
        [TestCase(1.0, double.PositiveInfinity, 15)]
        public void EllipticKExact(double m, double expected, int decimalPlaces)
        {
            AssertHelpers.AlmostEqualRelative(expected, SpecialFunctions.EllipticK(m), decimalPlaces);
        }

        /// <summary>
        /// At zero EllipticE also equals pi/2; above zero E falls while K rises, so both are
        /// checked at 0.5 and 0.9.
        /// </summary>
        [TestCase(0.0, 1.570796326794897, 15)]
        [TestCase(0.5, 1.350643881047675, 15)]
        [TestCase(0.9, 1.104774732704073, 15)]
        [TestCase(1.0, 1.0, 15)]
        public void EllipticEExact(double m, double expected, int decimalPlaces)
        {
            AssertHelpers.AlmostEqualRelative(expected, SpecialFunctions.EllipticE(m), decimalPlaces);
        }
    }
}
