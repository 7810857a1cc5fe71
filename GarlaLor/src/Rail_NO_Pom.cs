using System;

namespace GarlaLor
{
    /// <summary>
    /// Solves s0 / (2*o) = sin(alfa/2) / alfa for alfa by a 0.1 step scan followed by bisection.
    /// The returned angle is always non-negative.
    /// </summary>
    public class Rail_NO_Pom
    {
        /// <param name="s0"> vzdálenost s = 2 * [o * alfa - odm(0,5 * alfa)] [m]</param>
        /// <param name="o">vzdalenost stredu oblouku do tetivy</param>
        /// <param name="vel">0 nebo jina hodnota v O</param>
        public static double Vypocti_alfa(double s0, double o, int vel)
        {
            double f1, f1_mensi, f1_vetsi;

            int r = 1; int r2 = 1;
            double alfa = 0;
            double alfa_male = 0;
            double alfa_velke = 0;
            double alfa_stred = 0;

            int n = 0;

            double presnost = 0.1 * 0.000001;

            // Zero distance or zero offset returns 0 before any division by 2*o can happen. So
            // does a chord not shorter than the arc (s0 / (2*o) >= 1/2, the largest value of
            // sin(alfa/2) / alfa), which has no root but the straight, alfa = 0.
            if (s0 == 0 || o == 0 || s0 / (2 * o) >= 0.5)
            {
                return 0;
            }
            else
            {
                // vel picks the start of the scan: 0.0001 avoids dividing by zero at alfa = 0,
                // otherwise the scan starts at PI.
                if (vel == 0)
                {
                    alfa = 0.0001;
                }
                else
                {
                    alfa = Math.PI;
                }


                while (n != -1)
                {
                    n++;
                    f1 = ((s0) / (2 * o)) - (Math.Sin((alfa / 2)) / alfa);

                    if (f1 == 0) { return Math.Abs(alfa); }

                    if (n == 1)
                    {
                        // The sign of the first residual fixes the step direction r for the whole
                        // scan.
                        if (f1 > 0) { r = 1; } else { r = -1; };
                    }

                    alfa_male = alfa;
                    if (f1 > 0)
                    {
                        r2 = 1;
                    }
                    else
                    {
                        r2 = -1;
                    }
                    if (r2 == r)
                    {
                        alfa_velke = alfa;
                        alfa += ((r * 0.1));
                    }
                    else
                    {
                        break;
                    }
                }

                // alfa_male and alfa_velke are the last two scan points, one step apart with
                // residuals of opposite sign.
                do
                {
                    f1_mensi = ((s0) / (2 * o)) - (Math.Sin((alfa_male / 2)) / alfa_male);
                    alfa_stred = ((alfa_male + alfa_velke) / 2);
                    f1_vetsi = ((s0) / (2 * o)) - (Math.Sin((alfa_stred / 2)) / alfa_stred);

                    if (f1_mensi * f1_vetsi == 0)
                    {
                        return Math.Abs(alfa_stred);
                    }
                    else if (f1_mensi * f1_vetsi > 0)
                    {
                        alfa_male = alfa_stred;
                    }
                    else if (f1_mensi * f1_vetsi < 0)
                    {
                        alfa_velke = alfa_stred;
                    }

                } while (Math.Abs(alfa_velke - alfa_male) >= (2 * presnost));

                // The loop stops once the bracket is narrower than 2 * presnost, so the midpoint
                // lies within presnost (1e-7) of both ends.
                alfa = ((alfa_male + alfa_velke) / 2);
                return Math.Abs(alfa);
            }
        }
    }
}
