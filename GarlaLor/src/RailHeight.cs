/*
 * Computes a straight grade segment (VR_Sklon) or a parabolic rounding between two grades
 * (VR_Oblouk) from whichever stations, heights, grades and lengths are filled in one shared
 * SklonParametr, completing the missing values in place. Zero or negative stations and heights
 * mean "not given". Each routine sets typ (1 or 2) and sets Vyp to 1 only on success. VR_Bod then
 * locates one point on that element from its station, height or height difference; it refuses with
 * 106 while Vyp is 0, and uses VR_VypStan to solve the curve equation for a station. Codes 100 to
 * 110 report rejected input.
 */
using System;
using System.Runtime.InteropServices;

namespace GarlaLor
{
	/// <summary>
	/// ClassInterfaceType.None means COM clients get no automatically generated class interface for
	/// this type.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	public class RailHeight
	{
		/// <summary>
		/// Zeroes the parameter block so the calculators see every input as absent; SmerStan 0 is
		/// later coerced to 1.
		/// </summary>
		public static void Init_SklonParametr(out SklonParametr s)
		{
			s.StanZP = 0.0;
			s.StanKP = 0.0;
			s.StanLN = 0.0;
			s.StanVP = 0.0;
			s.VysZP = 0.0;
			s.VysKP = 0.0;
			s.VysLN = 0.0;
			s.VysVP = 0.0;
			s.s1 = 0.0;
			s.s2 = 0.0;
			s.tz = 0.0;
			s.yv = 0.0;
			s.yzt = 0.0;
			s.Rv = 0.0;
			s.Prev1 = 0.0;
			s.Prev2 = 0.0;
			s.sp1 = 0.0;
			s.sp2 = 0.0;
			s.SmerStan = 0;
			s.typ = 0;
			s.Vyp = 0;
		}

		/// <summary>
		/// All three zero is exactly the state VR_Bod rejects with 107 until one query value is
		/// filled.
		/// </summary>
		public static void Init_SklonVystup(out SklonVystup v)
		{
			v.VysBP = 0.0;
			v.StanBP = 0.0;
			v.PrevBP = 0.0;
		}

		/// <summary>
		/// Returns 0 on success, 1 when a given s1 disagreed with Prev1/tz and was replaced, 101
		/// for equal stations, 102 when tz is not positive and no end point is given. Example:
		/// StanZP 100, VysZP 50, StanKP 300, VysKP 52 gives tz 200, Prev1 2, s1 10, sp1 about
		/// 200.01.
		/// </summary>
		public static int VR_Sklon(ref SklonParametr S)
		{
			double p_rozd;
			int p_vys = 0;

			// SmerStan multiplies tz to place the end station, so only +1 or -1 are meaningful.
			if(S.SmerStan != 1 && S.SmerStan != -1)
				S.SmerStan = 1;

			S.typ = 1;
			S.Vyp = 0;

			if(S.StanKP > 0.0 && S.VysKP > 0.0)
			{
				// Equal stations would give tz 0 and a division by zero in s1, so this returns 101
				// first.
				if(S.StanZP == S.StanKP)
				{
					S.tz = 0.0;
					S.sp1 = 0.0;
					S.s1 = 0.0;
					S.Prev1 = 0.0;
					S.Vyp = 0;
					return(101);
				}
				// With both points given, the direction comes from station order and overrides the
				// passed SmerStan.
				if(S.StanZP > S.StanKP)
					S.SmerStan = -1;
				else
				if(S.StanZP < S.StanKP)
					S.SmerStan = 1;

				S.tz = System.Math.Abs(S.StanZP - S.StanKP);
				S.Prev1 = S.VysKP - S.VysZP;

				if(S.Prev1 == 0.0)
				{
					S.sp1 = S.tz;
					S.s1 = 0.0;
				}
				else
				{
					S.sp1 = System.Math.Sqrt(System.Math.Pow(S.tz, 2.0) + System.Math.Pow(S.Prev1, 2.0));
					S.s1 = S.Prev1 / S.tz * 1000.0;
				}
			}
			else
			if(S.tz > 0.0 && S.s1 != 0.0 && S.Prev1 == 0.0)
			{
				// Example: StanZP 500, tz 200, s1 -5, SmerStan -1 gives StanKP 300 and Prev1 -1.
				S.StanKP = S.StanZP + S.tz * S.SmerStan;
				S.Prev1 = S.tz * S.s1 / 1000.0;
				S.VysKP = S.VysZP + S.Prev1;
				S.sp1 = System.Math.Sqrt(System.Math.Pow(S.tz, 2.0) + System.Math.Pow(S.Prev1, 2.0));
			}
			else
			if(S.tz > 0.0 && S.s1 == 0.0 && S.Prev1 == 0.0)
			{
				S.StanKP = S.StanZP + S.tz * S.SmerStan;
				S.Prev1 = 0.0;
				S.VysKP = S.VysZP;
				S.sp1 = S.tz;
			}
			else
			if(S.tz > 0.0 && S.s1 == 0.0 && S.Prev1 != 0.0)
			{
				S.StanKP = S.StanZP + S.tz * S.SmerStan;
				S.s1 = S.Prev1 / S.tz * 1000.0;
				S.VysKP = S.VysZP + S.Prev1;
				S.sp1 = System.Math.Sqrt(System.Math.Pow(S.tz, 2.0) + System.Math.Pow(S.Prev1, 2.0));
			}
			else
			if(S.tz > 0.0 && S.s1 != 0.0 && S.Prev1 != 0.0)
			{
				// With both s1 and Prev1 given, Prev1 is kept; s1 is recomputed and replaced only
				// when it differs by more than 0.0001, which yields return code 1.
				S.StanKP = S.StanZP + S.tz * S.SmerStan;
				S.VysKP = S.VysZP + S.Prev1;
				S.sp1 = System.Math.Sqrt(System.Math.Pow(S.tz, 2.0) + System.Math.Pow(S.Prev1, 2.0));
				p_rozd = S.Prev1 / S.tz * 1000.0;

				if(System.Math.Abs(p_rozd - S.s1) > 0.0001) { p_vys = 1; S.s1 = p_rozd; }
			}
			else
			{
				// Without an end point, tz must be positive.
				if(S.tz <= 0.0)
				{
					S.Vyp = 0;
					return(102);
				}
				else
				{
					S.Vyp = 0;
					return(100);
				}
			}

			// Rounds stations to three decimals by formatting and reparsing in the current
			// culture.
			S.StanZP = double.Parse(S.StanZP.ToString("0.000"));
			S.StanKP = double.Parse(S.StanKP.ToString("0.000"));

			S.Vyp = 1;
			return(p_vys);
		}

		/// <summary>
		/// Needs Rv and at least one nonzero grade, and anchors on StanLN/VysLN when given,
		/// otherwise on the start point. Tangent length is tz = Rv/2 * abs(s1 - s2)/1000; Rv 10000,
		/// s1 10, s2 -6 gives tz 80, yv 0.32 and yzt 1.28. Returns 2 when a given tz disagreed.
		/// </summary>
		public static int VR_Oblouk(ref SklonParametr S)
		{
			double p_rozd;
			int p_vys = 0;

			if(S.SmerStan != 1 && S.SmerStan != -1)
				S.SmerStan = 1;

			S.typ = 2;
			S.Vyp = 0;

			if(S.s1 == 0.0 && S.s2 == 0.0) { S.Vyp = 0; return(103); }

			// A negative Rv copies the one known point into all three stations and heights, then
			// reports 104.
			if(S.Rv < 0.0)
			{
				if(S.StanLN > 0.0 && S.VysLN > 0.0) { S.StanZP = S.StanLN; S.StanVP = S.StanLN; S.StanKP = S.StanLN; S.VysZP = S.VysLN; S.VysVP = S.VysLN; S.VysKP = S.VysLN; }
				else if(S.StanZP > 0.0 && S.VysZP > 0.0) { S.StanLN = S.StanZP; S.StanVP = S.StanZP; S.StanKP = S.StanZP; S.VysLN = S.VysZP; S.VysVP = S.VysZP; S.VysKP = S.VysZP; }
				S.Vyp = 0; return(104);
			}

			if(S.StanLN > 0.0 && S.VysLN > 0.0 && S.Rv > 0.0)
			{
				if(S.s1 != 0.0 || S.s2 != 0.0)
				{
					if(S.tz > 0.0)
					{
						// A given tz is replaced by the radius-derived value when they differ by
						// more than 0.0001.
						p_rozd = S.Rv / 2.0 * (System.Math.Abs(S.s1 - S.s2) / 1000.0);
						if(System.Math.Abs(p_rozd - S.tz) > 0.0001) { p_vys = 2; S.tz = p_rozd; }
					}
					else
						S.tz = S.Rv / 2.0 * (System.Math.Abs(S.s1 - S.s2) / 1000.0);

					// A zero grade skips VR_Prev: the tangent is level, so its slope length is
					// just tz.
					if(S.s1 == 0.0)
					{
						S.sp1 = S.tz;
						S.Prev1 = 0.0;
					}
					else
						VR_Prev(S.tz, ref S.sp1, S.s1, ref S.Prev1);

					if(S.s2 == 0.0)
					{
						S.sp2 = S.tz;
						S.Prev2 = 0.0;
					}
					else
						VR_Prev(S.tz, ref S.sp2, S.s2, ref S.Prev2);

					// The start and end points lie one tangent length before and after StanLN
					// along SmerStan.
					S.StanZP = S.StanLN - S.tz * S.SmerStan;
					S.StanKP = S.StanLN + S.tz * S.SmerStan;

					if(S.s1 > 0.0)
						S.VysZP = S.VysLN - S.Prev1;
					else
					if(S.s1 == 0.0)
						S.VysZP = S.VysLN;
					else
						S.VysZP = S.VysLN - S.Prev1;

					if(S.s2 > 0.0)
						S.VysKP = S.VysLN + S.Prev2;
					else
					if(S.s2 == 0.0)
						S.VysKP = S.VysLN;
					else
						S.VysKP = S.VysLN + S.Prev2;
				}
				else
				{
					S.Vyp = 0;
					return(100);
				}
			}
			else
			if(S.StanZP > 0.0 && S.VysZP > 0.0 && S.Rv > 0.0)
			{
				if(S.s1 != 0.0 || S.s2 != 0.0)
				{
					if(S.tz > 0.0)
					{
						p_rozd = S.Rv / 2 * (System.Math.Abs(S.s1 - S.s2) / 1000.0);
						// The given tz is kept here; only return code 2 reports the difference.
						if(System.Math.Abs(p_rozd - S.tz) > 0.0001) p_vys = 2;
					}
					else
						S.tz = S.Rv / 2 * (System.Math.Abs(S.s1 - S.s2) / 1000.0);

					if(S.s1 == 0.0)
					{
						S.sp1 = S.tz;
						S.Prev1 = 0.0;
					}
					else
						VR_Prev(S.tz, ref S.sp1, S.s1, ref S.Prev1);

					if(S.s2 == 0.0)
					{
						S.sp2 = S.tz;
						S.Prev2 = 0.0;
					}
					else
						VR_Prev(S.tz, ref S.sp2, S.s2, ref S.Prev2);

					// Anchored on the start point, StanLN and StanKP are stepped forward by tz
					// each.
					S.StanLN = S.StanZP + S.tz * S.SmerStan;
					S.StanKP = S.StanLN + S.tz * S.SmerStan;

					if(S.s1 > 0.0)
						S.VysLN = S.VysZP + S.Prev1;
					else
					if(S.s1 == 0.0)
						S.VysLN = S.VysZP;
					else
						S.VysLN = S.VysZP + S.Prev1;

					if(S.s2 > 0.0)
						S.VysKP = S.VysLN + S.Prev2;
					else
					if(S.s2 == 0.0)
						S.VysKP = S.VysLN;
					else
						S.VysKP = S.VysLN + S.Prev2;
				}
				else
				{
					S.Vyp = 0;
					return(100);
				}
			}
			else
			{
				S.Vyp = 0;
				return(100);
			}

			// yv is the distance of the curve's middle point from LN; the nested tests below only
			// fix its sign.
			S.yv = System.Math.Pow(S.tz, 2) / (2 * S.Rv);

			// Traced case by case, yv ends positive when s2 exceeds s1 and negative when s2 is
			// below s1; equal nonzero grades return 105 with Vyp still 0. With s1 10 and s2 -6, yv
			// becomes -0.32.
			if(S.s1 != 0.0 || S.s2 <= 0.0)
				if(S.s1 == 0.0 && S.s2 < 0.0)
					S.yv = S.yv * (-1);
				else
				if(S.s1 >= 0.0 || S.s2 != 0.0)
					if(S.s1 > 0.0 && S.s2 == 0.0)
						S.yv = S.yv * (-1);
					else
					if(S.s1 < 0.0 && S.s2 < 0.0)
					{
						if(System.Math.Abs(S.s1) == System.Math.Abs(S.s2)) return(105);
						else
						if(System.Math.Abs(S.s1) < System.Math.Abs(S.s2)) S.yv = S.yv * (-1);
						else
						if(System.Math.Abs(S.s1) > System.Math.Abs(S.s2)) ;
					}
					else
					if(S.s1 < 0.0 && S.s2 > 0.0) ;
					else
					if(S.s1 > 0.0 && S.s2 > 0.0)
					{
						if(System.Math.Abs(S.s1) == System.Math.Abs(S.s2)) return(105);
						else
						if(System.Math.Abs(S.s1) < System.Math.Abs(S.s2)) ;
						else
						if(System.Math.Abs(S.s1) > System.Math.Abs(S.s2)) S.yv = S.yv * (-1);
					}
					else
					if(S.s1 > 0.0 && S.s2 < 0.0)
						S.yv = S.yv * (-1);

			// With tz 80 and grades 10 and -6, yzt = 80 * 0.016 = 1.28.
			S.yzt = S.tz * System.Math.Abs((S.s1 - S.s2) / 1000);
			// The curve's middle point lies below or above the intersection, at its station.
			S.StanVP = S.StanLN;
			S.VysVP = S.VysLN + S.yv;

			S.StanZP = double.Parse(S.StanZP.ToString("0.000"));
			S.StanLN = double.Parse(S.StanLN.ToString("0.000"));
			S.StanVP = double.Parse(S.StanVP.ToString("0.000"));
			S.StanKP = double.Parse(S.StanKP.ToString("0.000"));

			S.Vyp = 1;
			return(p_vys);
		}

		/// <summary>
		/// Returns 1 and leaves both outputs untouched when p_tz is not positive. Example: p_tz 80
		/// and p_s 10 give p_Prev 0.8 and p_sp about 80.004.
		/// </summary>
		public static int VR_Prev(double p_tz, ref double p_sp, double p_s, ref double p_Prev)
		{
			if(p_tz <= 0.0) return(1);
			p_Prev = p_s / 1000 * p_tz;
			p_sp = System.Math.Sqrt(System.Math.Pow(p_tz, 2) + System.Math.Pow(p_Prev, 2));
			return(0);
		}

		/// <summary>
		/// S is passed by value, so only V changes. For a grade, height is tried first, then
		/// station, then difference; for a curve, station comes first. 108 means a level grade
		/// cannot be located by height; 109 and 110 mean the point lies outside the element.
		/// </summary>
		public static int VR_Bod(SklonParametr S, ref SklonVystup V)
		{
			double p_iter, p_Vys1, p_Vys2, p_prev1, p_prev2;
			int p_a;
			int p_b;

			if(S.Vyp == 0) return(106);

			if(V.VysBP <= 0.0 && V.PrevBP == 0.0 && V.StanBP <= 0.0) return(107);

			while(1 == 1)
			{
				if(S.typ == 1)
				{
					p_Vys1 = 0.0;
					if(V.VysBP > 0.0)
					{
						// Linear interpolation: tz 200, Prev1 2, VysZP 50 and VysBP 51 give PrevBP
						// 1 and a distance of 100 from StanZP.
						V.PrevBP = V.VysBP - S.VysZP;
						if(S.Prev1 == 0.0)
							return(108);
						p_Vys1 = V.PrevBP * S.tz / S.Prev1;
						if(p_Vys1 < 0.0 || p_Vys1 > S.tz) return(110);
						V.StanBP = double.Parse((S.StanZP + p_Vys1 * S.SmerStan).ToString("0.000"));
					}
					else
					if(V.StanBP > 0.0)
					{
						// The station must lie between StanZP and StanKP, read in the direction of
						// SmerStan.
						if(S.SmerStan == 1)
						{
							if(V.StanBP < S.StanZP || V.StanBP > S.StanKP)
							{
								return(110);
							}
						}
						else
						{
							if(V.StanBP > S.StanZP || V.StanBP < S.StanKP)
							{
								return(110);
							}
						}

						p_Vys1 = System.Math.Abs(V.StanBP - S.StanZP);

						if(S.Prev1 == 0.0)
							V.PrevBP = 0.0;
						else
							V.PrevBP = p_Vys1 * S.Prev1 / S.tz;
						V.VysBP = S.VysZP + V.PrevBP;
					}
					else
					if(V.PrevBP > 0.0)
					{
						// On a level grade every station has height VysZP, so the height is set
						// but no station can be found.
						if(S.Prev1 == 0.0)
						{
							V.VysBP = S.VysZP;
							return(108);
						}
						p_Vys1 = V.PrevBP * S.tz / S.Prev1;
						if(p_Vys1 < 0.0 || p_Vys1 > S.tz)
						{
							return(110);
						}
						V.VysBP = S.VysZP + V.PrevBP;
						V.StanBP = double.Parse((S.StanZP + p_Vys1 * S.SmerStan).ToString("0.000"));
					}
				}
				else
				if(S.typ == 2)
				{
					p_Vys1 = 0.0; p_Vys2 = 0.0;
					p_prev1 = 0.0; p_prev2 = 0.0;

					if(V.StanBP > 0.0)
					{
						if(S.SmerStan == 1)
						{
							if(V.StanBP < S.StanZP || V.StanBP > S.StanKP)
								return(109);
						}
						else
						{
							if(V.StanBP > S.StanZP || V.StanBP < S.StanKP)
								return(109);
						}

						// Height at distance d from StanZP is VysZP + d*s1/1000 plus or minus
						// d²/(2Rv), the sign following yv. With Rv 10000, s1 10, d 40 and yv
						// negative: 0.4 - 0.08 = 0.32 above VysZP.
						p_Vys1 = System.Math.Abs(V.StanBP - S.StanZP);
						p_prev1 = System.Math.Pow(p_Vys1, 2) / (2 * S.Rv);
						p_prev2 = S.VysZP + p_Vys1 * S.s1 / 1000;
						if(S.yv > 0) V.VysBP = p_prev2 + p_prev1;
						else
							V.VysBP = p_prev2 - p_prev1;
						V.PrevBP = V.VysBP - S.VysZP;
					}
					else
					if(V.VysBP > 0.0)
					{
						// Each tangent gives a linear first guess: p_Vys1 is measured from StanZP
						// and p_Vys2 from StanLN. A tangent counts only when its guess lies within
						// 0..tz.
						p_Vys1 = V.VysBP - S.VysZP;
						p_Vys2 = V.VysBP - S.VysLN;
						if(S.Prev1 == 0.0)
							p_a = 0;
						else
						{
							p_Vys1 = p_Vys1 * S.tz / S.Prev1;
							if(p_Vys1 < 0.0 || p_Vys1 > S.tz) p_a = 0; else p_a = 1;
						}

						if(S.Prev2 == 0.0)
							p_b = 0;
						else
						{
							p_Vys2 = p_Vys2 * S.tz / S.Prev2;
							if(p_Vys2 < 0.0 || p_Vys2 > S.tz) p_b = 0; else p_b = 1;
						}

						// p_iter passes the sign of the parabolic term to VR_VypStan.
						if(S.yv > 0.0)
							p_iter = 1;
						else
							p_iter = -1;

						if(p_a == 1 && p_b == 1)
						{
							// When both tangents qualify, the station from the second solve
							// replaces this one.
							VR_VypStan(V.VysBP, S.VysZP, S.s1, ref p_Vys1, S.Rv, (int)p_iter);

							V.StanBP = double.Parse((S.StanZP + p_Vys1 * S.SmerStan).ToString("0.000"));

							// Adding tz turns the distance from StanLN into one measured from
							// StanZP, as VR_VypStan expects.
							p_Vys2 = p_Vys2 + S.tz;

							VR_VypStan(V.VysBP, S.VysZP, S.s1, ref p_Vys2, S.Rv, (int)p_iter);

							V.StanBP = double.Parse((S.StanZP + p_Vys2 * S.SmerStan).ToString("0.000"));
						}
						else
						if(p_a == 1)
						{
							VR_VypStan(V.VysBP, S.VysZP, S.s1, ref p_Vys1, S.Rv, (int)p_iter);

							V.StanBP = double.Parse((S.StanZP + p_Vys1 * S.SmerStan).ToString("0.000"));
						}
						else
						if(p_b == 1)
						{
							p_Vys2 = p_Vys2 + S.tz;

							VR_VypStan(V.VysBP, S.VysZP, S.s1, ref p_Vys2, S.Rv, (int)p_iter);

							V.StanBP = double.Parse((S.StanZP + p_Vys2 * S.SmerStan).ToString("0.000"));
						}
						else
						{
							return(109);
						}

						V.PrevBP = V.VysBP - S.VysZP;
					}
					else
					if(V.PrevBP > 0.0)
					{
						// Height only: StanBP is left as it was.
						V.VysBP = S.VysZP + V.PrevBP;
					}
				}
				// The loop body always runs exactly once; break ends it.
				break;
			}
			return(0);
		}

		/// <summary>
		/// Solves vBP = vZP + X*s1/1000 + p_Z*X²/(2Rv) for X in place, starting from the guess in
		/// X. Example: vZP 0, vBP 0.3, s1 10, Rv 10000, p_Z -1, X 30 steps up to 37, then bisects
		/// to about 36.754. p_vys is never changed, so the return is 0.
		/// </summary>
		public static int VR_VypStan(double vBP, double vZP, double s1, ref double X, double Rv, int p_Z)
		{
			int p_vys = 0;
			double p_poc1 = 0.0, p_poc2 = 0.0, p_poc3;
			double eps1, resultL, resultP;
			double eps = 0.000001;
			int pp1;
			int pp2 = 1;
			int pp3 = 0;
			int pp4 = 0;

			// Steps X by 1 until the residual changes sign, which brackets the root for the
			// bisection below. The step pp4 (+1 or -1) is chosen on the first pass toward the
			// root: forward where the height rises with X and the residual is positive.
			while(true)
			{
				pp3++;
				eps1 = vBP - (vZP + X * s1 / 1000 + System.Math.Pow(X, 2) / (2 * Rv) * p_Z);
				if(pp3 == 1)
				{
					if(eps1 > 0.0) pp2 = 1; else pp2 = -1;
					if(eps1 * (s1 / 1000 + X / Rv * p_Z) > 0.0) pp4 = 1; else pp4 = -1;
				};
				// p_poc1 holds the current X and p_poc2 the previous one, so on break they
				// straddle the sign change.
				p_poc1 = X;
				if(eps1 > 0.0) pp1 = 1; else pp1 = -1;
				if(pp1 != pp2) break;
				p_poc2 = X;
				X = X + pp4;
			};

			do
			{
				// Bisection keeps the half whose ends have opposite residual signs; it stops once
				// the bracket is narrower than 2*eps.
				resultL = vBP - (vZP + p_poc1 * s1 / 1000 + System.Math.Pow(p_poc1, 2) / (2 * Rv) * p_Z);
				p_poc3 = (p_poc1 + p_poc2) / 2;
				resultP = vBP - (vZP + p_poc3 * s1 / 1000 + System.Math.Pow(p_poc3, 2) / (2 * Rv) * p_Z);

				// An exact zero at the midpoint ends the search immediately.
				if(resultL * resultP == 0.0) { X = p_poc3; return(p_vys); }
				else
				if(resultL * resultP > 0.0) p_poc1 = p_poc3;
				else
				if(resultL * resultP < 0.0) p_poc2 = p_poc3;
			} while(System.Math.Abs(p_poc2 - p_poc1) >= 2 * eps);

			X = (p_poc1 + p_poc2) / 2;

			return(p_vys);
		}
	}
}
