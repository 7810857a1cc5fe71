/*
 * Static numeric helpers for clothoid-type series; each returns a coordinate, length, radius,
 * angle or offset from its arguments, and they share no state. LP_Vyp_Xk and LP_Vyp_Yk pick a mode
 * from which of their three ref arguments are non-positive: compute the end value, solve for the
 * length, solve for the radius, or check a given value against a tolerance. The solvers and
 * LP_Vyp_l walk from a start guess in unit steps until the residual changes sign, then bisect that
 * one-unit bracket. Most other helpers return 0 instead of throwing when an input is outside their
 * guarded range, so 0 also signals "not computed".
 */
using System;

namespace GarlaLor
{
     /// <summary>
     /// Holds only static methods and no fields, so calls can be made in any order.
     /// </summary>
     class Rail_KL_Pom
    {
        /// <summary>
        /// Works on the end abscissa series and treats a non-positive argument as the unknown. Lk,
        /// R and Xk are ref, so the solved or computed value is also written back to the caller's
        /// variable. Only the first matching branch runs; combinations not handled, such as Lk and
        /// R both non-positive with Xk positive, fall through to the final return 0.
        /// </summary>
        public static double LP_Vyp_Xk(ref double Lk, ref double R, ref double Xk, double dif)
        {
            //definovanie lokálnych premmených
            double f1, f2; //hodnoty funkcie v zadanom intervale z nasledujúceho vzorca x=f(x1,x2,...xk)
            // sgnf1 is the residual sign at the start guess and sgnf2 the sign at the current
            // guess; the stepping loop ends when they differ. A residual of exactly zero counts as
            // negative here.
            int sgnf1 = 1, sgnf2 = 1; // znamienka funkcií f1 a f2
            // load counts passes of the stepping loop. Only pass 1 records sgnf1, so the first
            // pass can never break and del_end is always set before bisection starts.
            int load = 0; //premenná pre rozlíšenie prvého načítania
            //epsilon na presnosť hranice pri metóde špúšťania
            double eps = 0.000001;
            // Xk unknown: a direct evaluation. Example Lk = 50, R = 100 gives 50 - 0.3125 + 0.0009
            // - 0.0000013 ≈ 49.6884, which is both stored in Xk and returned.
            if (Lk > 0 && R > 0 && Xk <= 0)
            {
                Xk = Lk - Math.Pow(Lk, 3) / (40 * Math.Pow(R, 2)) + Math.Pow(Lk, 5) / (3456 * Math.Pow(R, 4)) - Math.Pow(Lk, 7) / (599040 * Math.Pow(R, 6));
                return Xk;
            }
            // Lk unknown, found by stepping then bisection. With R = 100 and Xk = 49.6884, the
            // start Lk = 49.6884 gives a residual near +0.31, and the next step to 50.6884 gives
            // about -0.68. That takes two passes and yields the bracket [49.6884, 50.6884], which
            // bisection narrows to 50.
            if (Lk <= 0 && R > 0 && Xk > 0)
            {

                //---------------
                double del_start = 0, del_end = 0, del_mid = 0;
                Lk = Xk;
                eps = 0.000001; // nastavenie hranice
                while (true)
                {//zbytočný cyklus služí na čo najkratší výpočet
                    load++;//zvýšime počítadlo

                    f1 = Xk - (Lk - Math.Pow(Lk, 3) / (40 * Math.Pow(R, 2)) + Math.Pow(Lk, 5) / (3456 * Math.Pow(R, 4)) - Math.Pow(Lk, 7) / (599040 * Math.Pow(R, 6)));
                    if (load == 1)
                    {
                        if (f1 > 0) sgnf1 = 1; else sgnf1 = -1;//odlíšenie znamienka od začiatku výpočtu
                    }

                    // del_start is set before the break test, so after the break it holds the
                    // guess past the sign change and del_end the guess before it. The bracket may
                    // therefore be stored high-to-low, which the Math.Abs stop test tolerates.
                    del_start = Lk;
                    if (f1 > 0) sgnf2 = 1; else sgnf2 = -1;
                    if (sgnf2 != sgnf1)
                    {
                        break;
                    }//zastavenie v prípade že bol obsiahnutý intervál obsahuje požadovaný koreň erovnice
                    del_end = Lk;
                    Lk = Lk + 1;
                    //end load if
                }//end exact end load if

                //vypočiatanie vzdialenosti od intervalu
                do
                {
                    // f1 is recomputed at del_start on every pass because del_start moves, and its
                    // sign against the midpoint decides which half keeps the root. From a width of
                    // 1 the loop ends after 19 halvings, when the width first drops below 2e-6
                    // (2^-19 ≈ 1.9e-6).
                    f1 = Xk - (del_start - Math.Pow(del_start, 3) / (40 * Math.Pow(R, 2)) + Math.Pow(del_start, 5) / (3456 * Math.Pow(R, 4)) - Math.Pow(del_start, 7) / (599040 * Math.Pow(R, 6)));//vypočítanie funkcia v bode availabilnosti začiatočnej hodnoty
                    del_mid = (del_start + del_end) / 2;//vypočítanie stredu intervalu
                    f2 = Xk - (del_mid - Math.Pow(del_mid, 3) / (40 * Math.Pow(R, 2)) + Math.Pow(del_mid, 5) / (3456 * Math.Pow(R, 4)) - Math.Pow(del_mid, 7) / (599040 * Math.Pow(R, 6)));//vypočitanie funkcia v strede
                    // An exact zero ends the search at once; the goto skips the final midpoint
                    // assignment, so the exact root is returned rather than the interval centre.
                    if (f1 * f2 == 0)
                    {
                        Lk = f1 == 0 ? del_start : del_mid; // the start or the middle, whichever is the root
                        goto EndWhile;
                    }//end if
                    else if (f1 * f2 > 0)
                    {
                        del_start = del_mid;//začiatok intervalu sa prehadzuje na stred
                    }//end if
                    else if (f1 * f2 < 0)
                    {
                        del_end = del_mid; //koniec intervalu sa prehadzuje na stred
                    }//end if 
                }
                while (!(Math.Abs(del_end - del_start) < (2 * eps)));//dovtedy kym sa del_end nespřiblíži k del_start
                //koniec while
                Lk = (del_start + del_end) / 2;
            // Both the exact-zero jump and the normal loop exit arrive here, with Lk already
            // written back through ref.
            EndWhile:
                return Lk;

            }
            // R <= 0 means R is the unknown. The search starts at R = 100 and steps by 1 toward the
            // root: up while the computed Xk is short (f1 > 0), down while it is long.
            if (Lk > 0 && R <= 0 && Xk > 0)
            {
                //----------------------------------------------------//
                double del_start = 0, del_end = 0, del_mid = 0;
                // Example Lk = 50, Xk = 49.6: the residual at 100 is about -0.088, so sgnf1 = -1
                // and R steps down through 13 passes until the residual turns positive at 88. The
                // bracket [88, 89] then bisects to about 88.2.
                R = 100;
                eps = 0.000001;
                while (true)
                {   //vytvorenie jednoduchého cyklu
                    load++;

                    f1 = Xk - (Lk - Math.Pow(Lk, 3) / (40 * Math.Pow(R, 2)) + Math.Pow(Lk, 5) / (3456 * Math.Pow(R, 4)) - Math.Pow(Lk, 7) / (599040 * Math.Pow(R, 6)));
                    if (load == 1)
                    {
                        if (f1 > 0) sgnf1 = 1; else sgnf1 = -1;
                    }
                    del_start = R;
                    if (f1 > 0) sgnf2 = 1; else sgnf2 = -1;
                    if (sgnf2 != sgnf1)
                    {
                        break;
                    }
                    del_end = R;
                    R = R + sgnf1;
                }
                do
                {
                    // Here Lk stays fixed, and del_start or del_mid stands in for R in the series.
                    f1 = Xk - (Lk - Math.Pow(Lk, 3) / (40 * Math.Pow(del_start, 2)) + Math.Pow(Lk, 5) / (3456 * Math.Pow(del_start, 4)) - Math.Pow(Lk, 7) / (599040 * Math.Pow(del_start, 6)));
                    del_mid = (del_start + del_end) / 2;
                    f2 = Xk - (Lk - Math.Pow(Lk, 3) / (40 * Math.Pow(del_mid, 2)) + Math.Pow(Lk, 5) / (3456 * Math.Pow(del_mid, 4)) - Math.Pow(Lk, 7) / (599040 * Math.Pow(del_mid, 6)));
                    if (f1 * f2 == 0)
                    {
                        R = f1 == 0 ? del_start : del_mid;
                        goto EndWhile;
                    }
                    else if (f1 * f2 > 0)
                    {
                        del_start = del_mid;
                    }
                    else if (f1 * f2 < 0)
                    {
                        del_end = del_mid;
                    }
                }
                while (!(Math.Abs(del_end - del_start) < (2 * eps)));
                R = (del_start + del_end) / 2;
            EndWhile:
                return R;
            }
            else if (Lk > 0 && R > 0 && Xk > 0)
            {
                double difer = Lk - Math.Pow(Lk, 3) / (40 * Math.Pow(R, 2)) + Math.Pow(Lk, 5) / (3456 * Math.Pow(R, 4)) - Math.Pow(Lk, 7) / (599040 * Math.Pow(R, 6));
                double dVyp = Math.Abs(difer - Xk);
                // Math.Abs lets dif be passed with either sign; a dif of 0 flags any non-zero
                // deviation.
                if (dVyp > Math.Abs(dif))
                {
                    Xk = difer;
                    return dVyp * -1; // ak je rozdiel väčší ako zadaná odchýlka vráti výsledok s mínusom;
                }
                else
                {
                    Xk = difer;
                    return difer;
                }
            }
            else if (Lk <= 0 && R <= 0 && Xk <= 0)
            {
                return 0;
            }
            {
                return 0;
            }
        }
        /// <summary>
        /// Same mode selection and ref write-back as LP_Vyp_Xk, applied to the four-term end
        /// ordinate series. The branch order is the same: Yk unknown, Lk unknown, R unknown, then
        /// the tolerance check.
        /// </summary>
        public static double LP_Vyp_Yk(ref double Lk, ref double R, ref double Yk, double dif)
        {
            //definovanie lokálnych premmených
            double f1, f2; //hodnoty funkcie v zadanom intervale z nasledujúceho vzorca x=f(x1,x2,...xk)
            int sgnf1 = 1, sgnf2 = 1; // znamienka funkcií f1 a f2
            int load = 0; //premenná pre rozlíšenie prvého načítania
            //epsilon na presnosť hranice pri metóde špúšťania
            double eps = 0.000001;
            // Example Lk = 50, R = 100: 4.16667 - 0.01860 + 0.00004 ≈ 4.1481.
            if (Lk > 0 && R > 0 && Yk <= 0)
            {
                Yk = Math.Pow(Lk, 2) / (6 * R) - Math.Pow(Lk, 4) / (336 * Math.Pow(R, 3)) + Math.Pow(Lk, 6) / (42240 * Math.Pow(R, 5)) - Math.Pow(Lk, 8) / (9676800 * Math.Pow(R, 7));
                return Yk;
            }
            if (Lk <= 0 && R > 0 && Yk > 0)
            {

                //---------------
                double del_start = 0, del_end = 0, del_mid = 0;
                // Lk starts at Yk, which can be far from the root. With Yk = 4.1481 and R = 100,
                // the loop walks up from 4.1481 in unit steps until the residual turns negative at
                // 50.1481, after 47 passes. It then bisects the bracket [49.1481, 50.1481] toward
                // 50.
                Lk = Yk;
                eps = 0.000001; // nastavenie hranice
                while (true)
                {//zbytočný cyklus služí na čo najkratší výpočet
                    load++;//zvýšime počítadlo

                    f1 = Yk - (Math.Pow(Lk, 2) / (6 * R) - Math.Pow(Lk, 4) / (336 * Math.Pow(R, 3)) + Math.Pow(Lk, 6) / (42240 * Math.Pow(R, 5)) - Math.Pow(Lk, 8) / (9676800 * Math.Pow(R, 7)));
                    if (load == 1)
                    {
                        if (f1 > 0) sgnf1 = 1; else sgnf1 = -1;//odlíšenie znamienka od začiatku výpočtu
                    }

                    del_start = Lk;
                    if (f1 > 0) sgnf2 = 1; else sgnf2 = -1;
                    if (sgnf2 != sgnf1)
                    {
                        break;
                    }//zastavenie v prípade že bol obsiahnutý intervál obsahuje požadovaný koreň erovnice
                    del_end = Lk;
                    Lk = Lk + 1;
                    //end load if while end
                }//end exact end load if

                //vypočiatanie vzdialenosti od intervalu

                do
                {
                    f1 = Yk - (Math.Pow(del_start, 2) / (6 * R) - Math.Pow(del_start, 4) / (336 * Math.Pow(R, 3)) + Math.Pow(del_start, 6) / (42240 * Math.Pow(R, 5)) - Math.Pow(del_start, 8) / (9676800 * Math.Pow(R, 7)));//vypočítanie funkcia v bode availabilnosti začiatočnej hodnoty
                    del_mid = (del_start + del_end) / 2;//vypočítanie stredu intervalu
                    f2 = Yk - (Math.Pow(del_mid, 2) / (6 * R) - Math.Pow(del_mid, 4) / (336 * Math.Pow(R, 3)) + Math.Pow(del_mid, 6) / (42240 * Math.Pow(R, 5)) - Math.Pow(del_mid, 8) / (9676800 * Math.Pow(R, 7))); //vypočitanie funkcia v strede
                    if (f1 * f2 == 0)
                    {
                        Lk = f1 == 0 ? del_start : del_mid; // the start or the middle, whichever is the root
                        goto EndWhile; // meTODA ŠPÚŠTANIA
                    }//end if
                    else if (f1 * f2 > 0)
                    {
                        del_start = del_mid;//začiatok intervalu sa prehadzuje na stred
                    }//end if
                    else if (f1 * f2 < 0)
                    {
                        del_end = del_mid; //koniec intervalu sa prehadzuje na stred
                    }//end if 
                }
                while (!(Math.Abs(del_end - del_start) < (2 * eps)));//dovtedy kym sa del_end nespřiblíži k del_staat
                //koniec while
                Lk = (del_start + del_end) / 2;
            EndWhile:
                return Lk;

            }
            // The search for R starts at 100, steps by 1 toward the root (Yk falls as R grows) and
            // overwrites the caller's R through ref.
            if (Lk > 0 && R <= 0 && Yk > 0)
            {
                //----------------------------------------------------//
                double del_start = 0, del_end = 0, del_mid = 0;
                // Example Lk = 50, Yk = 5: at R = 100 the computed 4.148 falls short, so the
                // residual is positive and R steps down through 19 passes. The sign changes
                // between 83 (residual +0.012) and 82 (-0.048), and bisection gives about 82.8.
                R = 100;
                eps = 0.000001;
                while (true)
                {   //vytvorenie jednoduchého cyklu
                    load++;

                    f1 = Yk - (Math.Pow(Lk, 2) / (6 * R) - Math.Pow(Lk, 4) / (336 * Math.Pow(R, 3)) + Math.Pow(Lk, 6) / (42240 * Math.Pow(R, 5)) - Math.Pow(Lk, 8) / (9676800 * Math.Pow(R, 7)));
                    if (load == 1)
                    {
                        if (f1 > 0) sgnf1 = 1; else sgnf1 = -1;
                    }
                    del_start = R;
                    if (f1 > 0) sgnf2 = 1; else sgnf2 = -1;
                    if (sgnf2 != sgnf1)
                    {
                        break;
                    }
                    del_end = R;
                    R = R - sgnf1;

                }
                do
                {
                    // Lk stays fixed here, and del_start or del_mid replaces R in each term of the
                    // series.
                    f1 = Yk - (Math.Pow(Lk, 2) / (6 * del_start) - Math.Pow(Lk, 4) / (336 * Math.Pow(del_start, 3)) + Math.Pow(Lk, 6) / (42240 * Math.Pow(del_start, 5)) - Math.Pow(Lk, 8) / (9676800 * Math.Pow(del_start, 7)));
                    del_mid = (del_start + del_end) / 2;
                    f2 = Yk - (Math.Pow(Lk, 2) / (6 * del_mid) - Math.Pow(Lk, 4) / (336 * Math.Pow(del_mid, 3)) + Math.Pow(Lk, 6) / (42240 * Math.Pow(del_mid, 5)) - Math.Pow(Lk, 8) / (9676800 * Math.Pow(del_mid, 7)));
                    if (f1 * f2 == 0)
                    {
                        R = f1 == 0 ? del_start : del_mid;
                        goto EndWhile;
                    }
                    else if (f1 * f2 > 0)
                    {
                        del_start = del_mid;
                    }
                    else if (f1 * f2 < 0)
                    {
                        del_end = del_mid;
                    }
                }
                while (!(Math.Abs(del_end - del_start) < (2 * eps)));
                R = (del_start + del_end) / 2;
            EndWhile:
                return R;
            }

            {
                // Same check-and-signal convention as in LP_Vyp_Xk: Yk is overwritten through ref,
                // and a deviation larger than |dif| comes back negated. Example Lk = 50, R = 100,
                // Yk = 4.15, dif = 0.01: the deviation is 0.0019, so 4.1481 is returned.
                if (Lk > 0 && R > 0 && Yk > 0)
                {
                    double difer = Math.Pow(Lk, 2) / (6 * R) - Math.Pow(Lk, 4) / (336 * Math.Pow(R, 3)) + Math.Pow(Lk, 6) / (42240 * Math.Pow(R, 5)) - Math.Pow(Lk, 8) / (9676800 * Math.Pow(R, 7));
                    double dVyp = Math.Abs(difer - Yk);
                    if (dVyp > Math.Abs(dif))
                    {
                        Yk = difer;
                        return dVyp * -1; // ak je rozdiel väčší ako zadaná odchýlka vráti výsledok s mínusom;
                    }
                    else
                    {
                        Yk = difer;
                        return Yk;
                    }
                }
                else if (Lk <= 0 && R <= 0 && Yk <= 0)
                {
                    return 0;
                }
                else return 0;
            }

        }
        /// <summary>
        /// Non-ref form of the Yk compute branch. It uses the same four-term series, but nothing is
        /// written back, and a non-positive Lk or R yields 0 instead of starting a solve.
        /// </summary>
        public static double LP_Vyp_Yk_J(double Lk, double R)
        {
            if (Lk <= 0 || R <= 0)
            {
                return 0;
            }
            else
                return Math.Pow(Lk,2)/(6*R)-Math.Pow(Lk,4)/(336*Math.Pow(R,3))+Math.Pow(Lk,6)/(42240*Math.Pow(R,5))-Math.Pow(Lk,8)/(9676800*Math.Pow(R,7));
                
        }
        /// <summary>
        /// Abscissa at arc length l along a transition of total length Lk: each L^n term of the end
        /// series becomes l^(2n-1)/Lk^(n-1). At l = Lk it therefore gives the same value as the
        /// LP_Vyp_Xk compute branch, 49.6884 for Lk = 50 and R = 100.
        /// </summary>
        public static double LP_Vyp_x(double l, double Lk, double R)
        {
            if (l <= 0 || Lk <= 0 || R <= 0)
            {
                return 0;
            }
            else
                return l - (Math.Pow(l, 5) / (40 * Math.Pow(R, 2) * Math.Pow(Lk, 2))) + (Math.Pow(l, 9) / (3456 * Math.Pow(R, 4) * Math.Pow(Lk, 4))) - (Math.Pow(l, 13) / (599040 * Math.Pow(R, 6) * Math.Pow(Lk, 6)));

        }
        /// <summary>
        /// Ordinate at arc length l, built the same way from the end ordinate series, so l = Lk
        /// reproduces LP_Vyp_Yk_J. Example l = 25, Lk = 50, R = 100: 0.52083 - 0.00015 ≈ 0.5207.
        /// </summary>
        public static double LP_Vyp_y(double l, double Lk, double R)
        {
            if (l <= 0 || Lk <= 0 || R <= 0)
            {
                return 0;
            }
            else
                return Math.Pow(l, 3) / (6 * R * Lk) - Math.Pow(l, 7) / (336 * Math.Pow(R, 3) * Math.Pow(Lk, 3)) + Math.Pow(l, 11) / (42240 * Math.Pow(R, 5) * Math.Pow(Lk, 5)) - Math.Pow(l, 15) / (9676800 * Math.Pow(R, 7) * Math.Pow(Lk, 7));

        }
        /// <summary>
        /// Inverts LP_Vyp_x numerically: it finds the l whose abscissa equals x, using the same
        /// unit-step bracket starting at l = x, followed by bisection to 2e-6. Unlike the
        /// neighboring helpers it has no early return for non-positive arguments, so x, Lk and R
        /// are expected to be positive. Example x = 49.6884, Lk = 50, R = 100 brackets in two
        /// passes and returns 50.
        /// </summary>
        public static double LP_Vyp_l(double x, double Lk, double R)
        {
            //definovanie lokálnych premmených
            double f1, f2; //hodnoty funkcie v zadanom intervale z nasledujúceho vzorca x=f(x1,x2,...xk)
            int sgnf1 = 1, sgnf2 = 1; // znamienka funkcií f1 a f2
            int load = 0; //premenná pre rozlíšenie prvého načítania
            double del_start = 0, del_end = 0, del_mid = 0; // pomocne premenne
            //epsilon na presnosť hranice pri metóde špúšťania
            double eps = 0.000001;


            {
                //---------------

                double l = x; // pomocna hodnota x
                eps = 0.000001; // nastavenie hranice
                while (true)
                {//zbytočný cyklus služí na čo najkratší výpočet
                    load++;//zvýšime počítadlo

                    f1 = x - (l - Math.Pow(l, 5) / (40 * Math.Pow(R, 2) * Math.Pow(Lk, 2)) + Math.Pow(l, 9) / (3456 * Math.Pow(R, 4) * Math.Pow(Lk, 4)) - Math.Pow(l, 13) / (599040 * Math.Pow(R, 6) * Math.Pow(Lk, 6)));
                    if (load == 1)
                    {
                        if (f1 > 0) sgnf1 = 1; else sgnf1 = -1;//odlíšenie znamienka od začiatku výpočtu
                    }

                    del_start = l;
                    if (f1 > 0) sgnf2 = 1; else sgnf2 = -1;
                    if (sgnf2 != sgnf1)
                    {
                        break;
                    }//zastavenie v prípade že bol obsiahnutý intervál obsahuje požadovaný koreň erovnice
                    del_end = l;
                    l = l + 1;
                    //end load if while end
                }//end exact end load if
                //vypočiatanie vzdialenosti od intervalu
                do
                {
                    f1 = x - (del_start - Math.Pow(del_start, 5) / (40 * Math.Pow(R, 2) * Math.Pow(Lk, 2)) + Math.Pow(del_start, 9) / (3456 * Math.Pow(R, 4) * Math.Pow(Lk, 4)) - Math.Pow(del_start, 13) / (599040 * Math.Pow(R, 6) * Math.Pow(Lk, 6)));//vypočítanie funkcia v bode availabilnosti začiatočnej hodnoty
                    del_mid = (del_start + del_end) / 2;//vypočítanie stredu intervalu
                    f2 = x - (del_mid - Math.Pow(del_mid, 5) / (40 * Math.Pow(R, 2) * Math.Pow(Lk, 2)) + Math.Pow(del_mid, 9) / (3456 * Math.Pow(R, 4) * Math.Pow(Lk, 4)) - Math.Pow(del_mid, 13) / (599040 * Math.Pow(R, 6) * Math.Pow(Lk, 6))); //vypočitanie funkcia v strede
                    if (f1 * f2 == 0)
                    {
                        l = f1 == 0 ? del_start : del_mid; // the start or the middle, whichever is the root
                        goto EndWhile; // meTODA ŠPÚŠTANIA
                    }//end if
                    else if (f1 * f2 > 0)
                    {
                        del_start = del_mid;//začiatok intervalu sa prehadzuje na stred
                    }//end if
                    else if (f1 * f2 < 0)
                    {
                        del_end = del_mid; //koniec intervalu sa prehadzuje na stred
                    }//end if 
                }
                while (!(Math.Abs(del_end - del_start) < (2 * eps)));//dovtedy kym sa del_end nespřiblíži k del_staat
                //koniec while
                l = (del_start + del_end) / 2;
            EndWhile:
                return l;
            }
        } // vypocet lomovej dlzky
        /// <summary>
        /// Closed-form alternative to LP_Vyp_l: it gives the arc length from the abscissa as a
        /// series in x with every correction term added, and returns 0 for non-positive input
        /// instead of searching.
        /// </summary>
        public static double LP_Vyp_l_x(double x, double Lk, double R)
        {
            if (x <= 0 || Lk <= 0 || R <= 0)
            {
                return 0;
            }
            else
                return x + (Math.Pow(x, 5) / (40 * Math.Pow(R, 2) * Math.Pow(Lk, 2))) + (Math.Pow(x, 9) / (353 * Math.Pow(R, 4) * Math.Pow(Lk, 4))) + (Math.Pow(x, 13) / (2560 * Math.Pow(R, 6) * Math.Pow(Lk, 6)));

        }
        /// <summary>
        /// Ordinate taken directly from abscissa x without going through arc length. The leading
        /// term x^3/(6 R Lk) matches that of LP_Vyp_y, and the later terms are all added.
        /// </summary>
        public static double LP_Vyp_y_x(double x, double Lk, double R)
        {
            if (x <= 0 || Lk <= 0 || R <= 0)
            {
                return 0;
            }
            else
                return (Math.Pow(x, 3) / (6 * R * Lk)) + (Math.Pow(x, 7) / (105 * Math.Pow(R, 3) * Math.Pow(Lk, 3))) + (Math.Pow(x, 11) / (812 * Math.Pow(R, 5) * Math.Pow(Lk, 5)));

        }
        /// <summary>
        /// Tangent angle in radians at arc length l. It grows with the square of l, so halfway
        /// along (l = 25, Lk = 50, R = 100) it is 0.0625, a quarter of the end value 0.25 from
        /// LP_Vyp_tauk.
        /// </summary>
        public static double LP_Vyp_tau(double l, double Lk, double R)
        {
            if (l <= 0 || Lk <= 0 || R <= 0)
            {
                return 0;
            }
            double a = (Math.Pow(l, 2) / (2 * R * Lk));
            return a;
        }
        /// <summary>
        /// Same formula at l = Lk, reduced to Lk/(2R); Lk = 50 and R = 100 give 0.25.
        /// </summary>
        public static double LP_Vyp_tauk(double Lk, double R)
        {
            if (Lk <= 0 || R <= 0)
            {
                return 0;
            }
            double a;
            a = (Lk / (2 * R));
            return a;
        }
        /// <summary>
        /// Offset from a two-term series: Lk = 50, R = 100 gives 1.04167 - 0.00233 = 1.0393. This
        /// agrees with LP_Vyp_m_d(4.1481, 100, 0.25) = 4.1481 - 3.1088 ≈ 1.0393.
        /// </summary>
        public static double LP_Vyp_m(double Lk, double R)
        {
            if (Lk <= 0 || R <= 0)
            {
                return 0;
            }
            double a;
            a = (Math.Pow(Lk, 2) / (24 * R) - Math.Pow(Lk, 4) / (2688 * Math.Pow(R, 3)));
            return a;
        }
        /// <summary>
        /// Computes the same offset from the end ordinate and angle instead of a series: Yk minus
        /// the rise R(1 - cos tau) of a circle of radius R over angle tau. Each guard returns 0,
        /// including tau = 0, where the formula alone would give Yk.
        /// </summary>
        public static double LP_Vyp_m_d(double Yk, double R, double tau)
        {
            if (Yk <= 0) { return 0; }
            if (R <= 0) { return 0; }
            if (tau <= 0) { return 0; }
            double a;
            a = Yk - R * (1 - Math.Cos(tau));
            return a;
        }
        /// <summary>
        /// Same formula as LP_Vyp_m_d with the three guards merged into one test, so both give
        /// equal results for equal arguments.
        /// </summary>
        public static double LP_Vypk_m(double Yk, double R, double tauk)
        {
            if (Yk <= 0 || R <= 0 || tauk <= 0) { return 0; }
            double a;
            a = Yk - R * (1 - Math.Cos(tauk));
            return a;
        } //end m_detske

        /// <summary>
        /// Lk = 50, R = 100 gives 25 - 0.0521 = 24.948. LP_Vyp_Xs_d(49.6884, 100, 0.25) = 49.6884 -
        /// 24.7404 reaches the same 24.948 by way of R sin tau.
        /// </summary>
        public static double LP_Vyp_Xs(double Lk, double R)
        {
            if (Lk <= 0 || R <= 0) { return 0; }
            double a;
            a = Lk / 2 - Math.Pow(Lk, 3) / (240 * Math.Pow(R, 2));
            return a;
        }
        /// <summary>
        /// Only the inputs are screened, so the difference Xk - R sin tau may itself come out zero
        /// or negative.
        /// </summary>
        public static double LP_Vyp_Xs_d(double Xk, double R, double tau)
        {
            if (Xk <= 0) { return 0; }
            if (R <= 0) { return 0; }
            if (tau <= 0) { return 0; }
            double a;
            a = Xk - R * Math.Sin(tau);
            return a;
        } //end Xsko_detske


        /// <summary>
        /// Radius whose curvature is the difference of two curvatures, 1/Rx = 1/R2 - 1/R1,
        /// rearranged. It requires R1 &gt; R2 &gt; 0; equal radii, which would make the denominator
        /// zero, fall to the 0 branch. Example R1 = 600, R2 = 300 gives 180000 / 300 = 600.
        /// </summary>
        public static double MP_Vyp_Rx(double R1, double R2)
        {
            if (R1 > 0 && R2 > 0 && R1 > R2)
            {
                double a = R1 * R2 / (R1 - R2);
                return a;
            }
            else
            {
                return 0;
            }

        }//end veľkosť Rx

        /// <summary>
        /// Scales Lkm by Rx/R; with Rx = 600, Lkm = 60 and R = 300 it returns 120.
        /// </summary>
        public static double MP_Vyp_L(double R, double Rx, double Lkm)
        {
            if (R <= 0 || Rx <= 0 || Lkm <= 0)
            {
                return 0;
            }
            double a;
            a = Rx * Lkm / R;
            return a;
        } //koniec výpočet Lu-veľkosti uhlovej vzdialenosti

        /// <summary>
        /// Same end-angle formula as LP_Vyp_tauk, but R comes first in the argument list.
        /// </summary>
        public static double MP_Vyp_taux(double R, double L)
        {
            if (R <= 0)
            {
                return 0;
            }
            if (L <= 0)
            {
                return 0;
            }
            double a;
            a = L / (2 * R);
            return a;
        } //end MP_vypocet uhla taux
        /// <summary>
        /// Three-term version of the end abscissa series: the L^7 term of LP_Vyp_Xk is left out,
        /// and R again precedes L in the arguments.
        /// </summary>
        public static double MP_Vyp_Xl(double R, double L)
        {
            if (R <= 0)
            {
                return 0;
            }
            if (L <= 0)
            {
                return 0;
            }
            double a;
            a = L - (Math.Pow(L, 3) / (40 * Math.Pow(R, 2))) + (Math.Pow(L, 5) / (3456 * Math.Pow(R, 4)));
            return a;
        }//end Xl v počiatku lomu
        /// <summary>
        /// Three-term end ordinate series, without the L^8 term used by LP_Vyp_Yk_J.
        /// </summary>
        public static double MP_Vyp_Yk(double R, double L)
        {
            if (R <= 0)
            {
                return 0;
            }
            if (L <= 0)
            {
                return 0;
            }
            double a;
            a = Math.Pow(L, 2) / (6 * R) - Math.Pow(L, 4) / (336 * Math.Pow(R, 3)) + Math.Pow(L, 6) / (42240 * Math.Pow(R, 5));
            return a;
        }
        /// <summary>
        /// Same two-term offset as LP_Vyp_m, with the arguments in (R, L) order.
        /// </summary>
        public static double MP_Vyp_m(double R, double L)
        {
            if (R <= 0 || L <= 0)
            {
                return 0;
            }
            double a;
            a = Math.Pow(L, 2) / (24 * R) - Math.Pow(L, 4) / (2688 * Math.Pow(R, 3));
            return a;
        }
        /// <summary>
        /// Same formula and guards as LP_Vyp_m_d.
        /// </summary>
        public static double MP_Vyp_m_d(double Yk, double R, double tau)
        {
            if (Yk <= 0) { return 0; }
            if (R <= 0) { return 0; }
            if (tau <= 0) { return 0; }
            double a;
            a = Yk - R * (1 - Math.Cos(tau));
            return a;
        }
        /// <summary>
        /// Same as LP_Vyp_Xs, with the arguments in (R, L) order.
        /// </summary>
        public static double MP_Vyp_Xs(double R, double L)
        {
            if (R <= 0 || L <= 0)
            {
                return 0;
            }
            double a;
            a = L / 2 - Math.Pow(L, 3) / (240 * Math.Pow(R, 2));
            return a;
        }
        /// <summary>
        /// Same as LP_Vyp_Xs_d, with Xl in place of Xk.
        /// </summary>
        public static double MP_Vyp_Xs_d(double Xl, double R, double tau)
        {
            if (Xl <= 0) { return 0; }
            if (R <= 0) { return 0; }
            if (tau <= 0) { return 0; }
            double a;
            a = Xl - R * Math.Sin(tau);
            return a;
        }
        /// <summary>
        /// Both inputs must be positive, so a zero offset m returns 0 rather than R.
        /// </summary>
        public static double MP_Vyp_Ys(double R, double m)
        {
            if (R <= 0)
            {
                return 0;
            }
            if (m <= 0)
            {
                return 0;
            }
            double a;
            a = R + m;
            return a;
        }
        /// <summary>
        /// Angle of the line between two points, computed with Math.Atan, which keeps it within
        /// -pi/2..pi/2. Equal X or equal Y values return 0; this also avoids dividing by zero when
        /// Ys1 = Ys2. Example (Xs1, Ys1) = (0, 4) and (Xs2, Ys2) = (3, 0) gives atan(3/4) ≈ 0.6435.
        /// </summary>
        public static double MP_Vyp_omega(double Xs1, double Ys1, double Xs2, double Ys2)
        {
            if (Xs1 == Xs2 || Ys1 == Ys2)
            {
                return 0;
            }
            double a;
            a = Math.Atan((Xs2 - Xs1) / (Ys1 - Ys2));
            return a;
        }

        /// <summary>
        /// Distance between the same two points, taken from the X difference and omega: for the
        /// example above, 3 / sin 0.6435 = 3 / 0.6 = 5. A zero or negative omega returns 0.
        /// </summary>
        public static double MP_Vyp_n_X(double Xs1, double Xs2, double omega)
        {
            if (Xs1 == Xs2 || omega <= 0)
            {
                return 0;
            }
            double n;
            n = (Xs2 - Xs1) / Math.Sin(omega);
            return n;
        } // nX  vypćet ok

        /// <summary>
        /// Same distance taken from the Y difference: 4 / cos 0.6435 = 4 / 0.8 = 5, matching
        /// MP_Vyp_n_X when both are in range.
        /// </summary>
        public static double MP_Vyp_n_Y(double Ys1, double Ys2, double omega)
        {
            if (Ys1 == Ys2 || omega <= 0)
            {
                return 0;
            }
            double n;
            n = (Ys1 - Ys2) / Math.Cos(omega);
            return n;
        } // nY  ok
        /// <summary>
        /// Two-term offset formula of MP_Vyp_m, evaluated with Lkm and Rx.
        /// </summary>
        public static double MP_Vyp_mm_z(double Lkm, double Rx)
        {
            if (Lkm <= 0 || Rx <=0)
            {
                return 0;
            }
            else
            {
                double mm;
                mm = Math.Pow(Lkm, 2) / (24 * Rx) - Math.Pow(Lkm, 4) / (2688 * Math.Pow(Rx, 3));
                return mm;
            }
        }
        /// <summary>
        /// R1 &lt; R2 returns 0, but R1 = R2 passes the test and yields -n. Example R1 = 600, R2 =
        /// 300, n = 299 gives 1.
        /// </summary>
        public static double MP_Vyp_mm(double R1, double R2, double n)
        {
            if (R1 <= 0 || R2 <= 0 || n <=0)
            {
                return 0;
            }
            else
                if (R1 < R2)
                {
                    return 0;
                }
                else
                {
                    double mm;
                    mm = R1 - R2 - n;
                    return mm;
                }
        }
        /// <summary>
        /// Only the inputs are checked, so a tau1 larger than omega gives a negative result.
        /// </summary>
        public static double MP_Vyp_taum1(double omega, double tau1)
        {
            if (omega <= 0 || tau1 <= 0)
            {
                return 0;
            }
            else
            {
                double taum1;
                taum1 = omega - tau1;
                return taum1;
            }
        }
        /// <summary>
        /// The difference is reversed relative to MP_Vyp_taum1 (tau2 - omega), so the two helpers
        /// measure from opposite sides of omega.
        /// </summary>
        public static double MP_Vyp_taum2(double omega, double tau2)
        {
            if (omega <= 0 || tau2 <= 0)
            {
                return 0;
            }
            else
            {
                double taum2;
                taum2 = tau2 - omega;
                return taum2;
            }
        }

        /// <summary>
        /// Arc length of a circle of radius R over angle taum; the angle must be in radians for the
        /// product to be a length.
        /// </summary>
        public static double MP_Vyp_ksim(double R, double taum)
        {
            if (R <= 0 || taum <= 0)
            {
                return 0;
            }
            else
            {
                double ksim;
                ksim = R*taum;
                return ksim;
            }
        }

        /// <summary>
        /// Three-term form of LP_Vyp_x, with the l^13 term omitted.
        /// </summary>
        public static double MP_Vyp_x(double l, double L2, double R2)
        {
            if (l <= 0 || L2 <= 0 || R2 <= 0)
            {
                return 0;
            }
            else
            {
                double x;
                x = l - (Math.Pow(l, 5) / (40 * Math.Pow(R2, 2) * Math.Pow(L2, 2))) + (Math.Pow(l, 9) / (3456 * Math.Pow(R2, 4) * Math.Pow(L2, 4)));
                return x;
            }
        }
        /// <summary>
        /// Ordinate along the intermediate transition, the clothoid series with alternating signs.
        /// </summary>
        public static double MP_Vyp_y(double l, double L2, double R2)
        {
            if(l <=0 || L2<=0 || R2 <=0)
            {
                return 0;
            }
            else
            {
                // Three terms only; the l^15 term of LP_Vyp_y is left out.
                double y;
                y = Math.Pow(l,3)/(6*R2*L2) - Math.Pow(l,7)/(336*Math.Pow(R2,3)*Math.Pow(L2,3)) + Math.Pow(l,11)/(42240*Math.Pow(R2,5)*Math.Pow(L2,5));
                return y;
            }
        }
        /// <summary>
        /// Same formula and coefficients as LP_Vyp_y_x, with the parameters named L2 and R2.
        /// </summary>
        public static double MP_Vyp_y_x(double x, double L2, double R2)
        {
            if (x <= 0 || L2 <= 0 || R2 <= 0)
            {
                return 0;
            }
            else
            {
                double y;
                y = Math.Pow(x, 3) / (6 * R2 * L2) + Math.Pow(x, 7) / (105 * Math.Pow(R2, 3) * Math.Pow(L2, 3)) + Math.Pow(x, 11) / (812 * Math.Pow(R2, 5) * Math.Pow(L2, 5));
                return y;
            }
        }
        /// <summary>
        /// LP_Vyp_l_x without its x^13 term.
        /// </summary>
        public static double MP_Vyp_l(double x, double L2, double R2)
        {
            if (x <= 0 || L2 <= 0 || R2 <= 0)
            {
                return 0;
            }
            else
            {
                double l;
                l = x + Math.Pow(x, 5) / (40 * Math.Pow(R2, 2) * Math.Pow(L2, 2)) + Math.Pow(x, 9) / (353 * Math.Pow(R2, 4) * Math.Pow(L2, 4));
                return l;
            }
        }
        /// <summary>
        /// Same formula as LP_Vyp_tau.
        /// </summary>
        public static double MP_Vyp_tau(double l, double L2, double R2)
        {
            if (l <= 0 || L2 <= 0 || R2 <= 0)
            {
                return 0;
            }
            else
            {
                double tau;
                tau = Math.Pow(l, 2) / (2 * R2 * L2);
                return tau;
            }
        }
            


        }





    

}
