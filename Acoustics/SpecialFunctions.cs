using System;
using System.Numerics;
using static MathNet.Numerics.SpecialFunctions;

namespace Acoustics
{
    public static class SpecialFunctions
    {
        /// <summary>
        /// The complete elliptic integral of the first kind K(m), with the parameter m = k^2; K(0)
        /// is pi/2 and K(1) is infinite.
        /// </summary>
        public static double EllipticK(double m)
        {
            return Elliptic(m, out _);
        }

        /// <summary>
        /// The complete elliptic integral of the second kind E(m), with the parameter m = k^2; E(0)
        /// is pi/2 and E(1) is 1.
        /// </summary>
        public static double EllipticE(double m)
        {
            Elliptic(m, out double e);
            return e;
        }

        /// <summary>
        /// Returns K(m) and gives E(m) from the arithmetic-geometric mean of 1 and sqrt(1 - m):
        /// E = K (1 - sum of 2^(j-1) c_j^2), with c_0^2 = m. The loop stops at a relative gap of
        /// 1e-15, since rounding may never close it; the last mean (a + b) / 2 is then exact to
        /// rounding. At m = 1, b is 0 and the means would only halve, so that case returns first.
        /// </summary>
        static double Elliptic(double m, out double e)
        {
            if (m == 1.0)
            {
                e = 1.0;
                return double.PositiveInfinity;
            }

            double a = 1.0, b = Math.Sqrt(1.0 - m), sum = m / 2, weight = 0.5;
            while (Math.Abs(a - b) > 1e-15 * a)
            {
                double c = (a - b) / 2;
                weight *= 2;
                sum += weight * c * c;
                b = Math.Sqrt(a * b);
                a -= c;
            }

            double k = Math.PI / (a + b);
            e = k * (1 - sum);
            return k;
        }

        /// <summary>
        /// The Struve function H_n(x) of real order n >= 0. For x < 0 it is e^(i pi (n+1)) H_n(-x),
        /// so H1 is even, H0 is odd and other orders are complex; for x >= 0 it is real.
        /// </summary>
        public static Complex StruveH(double n, double x)
        {
            if (x < 0)
            {
                double turn = Math.PI * ((n + 1) % 2);
                Complex phase = n % 1 == 0 ? Math.Cos(turn) : Complex.FromPolarCoordinates(1, turn);
                return phase * StruveH(n, -x);
            }

            double half = x / 2, sum = 0;
            if (x < 19)
            {
                // Power series, A&S 12.1.3: its terms cancel more as x grows.
                double term = Math.Pow(half, n + 1) / (Math.Sqrt(Math.PI) / 2 * Gamma(n + 1.5));
                for (int k = 0; Math.Abs(term) > 1e-17 * Math.Abs(sum); k++)
                {
                    sum += term;
                    term *= -half * half / ((k + 1.5) * (k + n + 1.5));
                }

                return sum;
            }

            // Asymptotic series of H_n - Y_n, A&S 12.1.29, cut before its terms start to grow.
            double next = Math.Pow(half, n - 1) / Gamma(n + 0.5);
            for (double k = 0, term = next; Math.Abs(next) <= Math.Abs(term) && Math.Abs(next) > 1e-17 * Math.Abs(sum); k++)
            {
                term = next;
                sum += term;
                next = term * (k + 0.5) * (n - 0.5 - k) / (half * half);
            }

            return sum / Math.Sqrt(Math.PI) + BesselY(n, x);
        }
    }
}
