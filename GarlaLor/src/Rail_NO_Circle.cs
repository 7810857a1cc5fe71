/*
 * Solves a circular arc in K from whichever of its quantities are supplied, then derives the rest
 * and the construction points so, v0, v, vb, m1 and m2. The method first normalises tolerances,
 * flags and fallbacks, and picks a route code from the inputs present. The three-point route and
 * the start-point-only routes 9 to 15 are turned into route 2 by computing the radius or the
 * missing end point. One chord-based route (1 to 5) then fills R, alfa, tau, t, tp, h, z and o.
 * After that the points are placed, the angles are converted back to input units and the results
 * are copied into K.u. Messages accumulate in _ME, and the return value is chybaRozdil.c.
 */
using System;
using System.Runtime.InteropServices;

namespace GarlaLor
{
	[ClassInterface(ClassInterfaceType.None)]
	public class Rail_NO_Circle
	{
		/// <summary>
		/// K is updated in place, and its angles are expected in input units, which are divided by
		/// GeoCalc.Ro to get radians. _ES picks the message style for zel.error_string. On failure
		/// the method returns 2100 before any results are written back to K.u.
		/// </summary>
		public static int NO_Kruznice_Vyp(ref NO_Kruznice K, ref string _ME, int _ES)
		{
			Vypocet vypocet = default(Vypocet);
			GeoCalc.Init_Vypocet(ref vypocet);
			// emptyVypocet is an initialised template. vypocet is reset to it before each GeoCalc
			// call so that StanBod, KolBod and result fields from the previous call do not leak
			// into the next one.
			Vypocet emptyVypocet = default(Vypocet);
			GeoCalc.Init_Vypocet(ref emptyVypocet);
			_ME = "";
			ChybaRozdil chybaRozdil = default(ChybaRozdil);
			Rail_Variable.ER_Ini(out chybaRozdil);
			if (_ES < 0 || _ES > 4)
			{
				chybaRozdil.styl = 0;
			}
			else
			{
				chybaRozdil.styl = _ES;
			}
			double direction1;
			double alfaGiven = 0.0;
			double oGiven = 0.0;
			point emptyPoint = default(point);
			GeoCalc.Init_point(ref emptyPoint);
			point foot2 = default(point);
			GeoCalc.Init_point(ref foot2);
			point foot1 = default(point);
			GeoCalc.Init_point(ref foot1);
			// JedUhel is set on the template too, so every reset copy keeps it.
			vypocet.JedUhel = 1.0;
			emptyVypocet.JedUhel = 1.0;
			// A non-positive tolerance is replaced by the ER_Ini default. Only a supplied angular
			// tolerance is divided by Ro here, but near the end udif is multiplied by Ro in both
			// cases.
			if (K.u.dif <= 0.0)
			{
				K.u.dif = chybaRozdil.d_diff;
			}
			if (K.u.udif <= 0.0)
			{
				K.u.udif = chybaRozdil.u_diff;
			}
			else
			{
				K.u.udif /= GeoCalc.Ro;
			}
			if (K.u.SmerStan != 1 && K.u.SmerStan != -1)
			{
				K.u.SmerStan = 1;
			}
			K.u.Stan = 1;
			if (K.u.Kde != 1 && K.u.Kde != -1)
			{
				K.u.Kde = 1;
			}
			// This is the first guess at whether the arc is at least a half circle. When R and o
			// are both known it is replaced below: for example, R = 100 and o = 400 exceed pi·R =
			// 314.16, so Pretoc becomes true.
			if (K.alfa / GeoCalc.Ro >= GeoCalc.PI)
			{
				K.Pretoc = true;
			}
			else
			{
				K.Pretoc = false;
			}
			// par2 and par1 are the slots this method fills with R and o at the end, so running it
			// again on an earlier result reuses those values.
			if (K.R == 0.0 && K.u.par2 != 0.0)
			{
				K.R = Math.Abs(K.u.par2);
			}
			if (K.o == 0.0 && K.u.par1 > 0.0)
			{
				K.o = K.u.par1;
			}
			if (K.R > 0.0 && K.o > 0.0)
			{
				if (K.o > K.R * GeoCalc.PI)
				{
					K.Pretoc = true;
				}
				else
				{
					K.Pretoc = false;
				}
			}
			bool noChord;
			// NO_INPUT marks an unset coordinate. With both end points set, noChord stays true only when
			// JiznikZ returns 1, so noChord true means no usable chord from the end points, and the
			// end point is then computed from the start point and a direction.
			if (K.u.zp.Y != GeoCalc.NO_INPUT && K.u.zp.X != GeoCalc.NO_INPUT && K.u.kp.Y != GeoCalc.NO_INPUT && K.u.kp.X != GeoCalc.NO_INPUT)
			{
				if (GeoCalc.JiznikZ(K.u.zp, K.u.kp, ref vypocet) == 1.0)
				{
					vypocet.SmerPrim = 0.0;
					vypocet.DelPrim = 0.0;
					noChord = true;
				}
				else
				{
					noChord = false;
				}
			}
			else
			{
				// A missing start coordinate defaults to 0, so the start-point routes can still
				// place the end point relative to it.
				if (K.u.zp.Y == GeoCalc.NO_INPUT)
				{
					K.u.zp.Y = 0.0;
				}
				if (K.u.zp.X == GeoCalc.NO_INPUT)
				{
					K.u.zp.X = 0.0;
				}
				vypocet.SmerPrim = 0.0;
				vypocet.DelPrim = 0.0;
				noChord = true;
			}
			int extraPoint;
			// extraPoint records which extra point fixes the circle: 1 = a point on the arc (bo), 2 =
			// the apex (vb), 3 = the centre (so), checked in that order.
			if ((K.bo.Y != GeoCalc.NO_INPUT && K.bo.X != GeoCalc.NO_INPUT) || (K.u.vb.Y != GeoCalc.NO_INPUT && K.u.vb.X != GeoCalc.NO_INPUT) || (K.so.Y != GeoCalc.NO_INPUT && K.so.X != GeoCalc.NO_INPUT))
			{
				if (K.bo.Y != GeoCalc.NO_INPUT && K.bo.X != GeoCalc.NO_INPUT)
				{
					extraPoint = 1;
				}
				else if (K.u.vb.Y != GeoCalc.NO_INPUT && K.u.vb.X != GeoCalc.NO_INPUT)
				{
					extraPoint = 2;
				}
				else if (K.so.Y != GeoCalc.NO_INPUT && K.so.X != GeoCalc.NO_INPUT)
				{
					extraPoint = 3;
				}
				else
				{
					extraPoint = 0;
				}
			}
			else
			{
				extraPoint = 0;
			}
			// The supplied alfa, tau and o are saved, in radians for the angles, before the routes
			// overwrite them; the chord routes compare them against the computed values.
			alfaGiven = K.alfa / GeoCalc.Ro;
			double tauGiven = K.tau / GeoCalc.Ro;
			oGiven = K.o;
			int route;
			// route chooses the solving route. 1 to 5 need both end points; 9 to 15 need only the
			// start point, a direction and two curve quantities. The order matters: R with o
			// outranks R alone, and so on.
			if (K.R > 0.0 && K.o > 0.0 && !noChord && extraPoint == 0)
			{
				route = 1;
			}
			else if (K.R > 0.0 && !noChord && extraPoint == 0)
			{
				route = 2;
			}
			else if ((K.R <= 0.0) && K.alfa > 0.0 && !noChord && extraPoint == 0)
			{
				route = 3;
			}
			else if ((K.R <= 0.0) && (K.alfa <= 0.0) && K.tau > 0.0 && !noChord && extraPoint == 0)
			{
				route = 4;
			}
			else if ((K.R <= 0.0) && (K.alfa <= 0.0) && (K.tau <= 0.0) && K.o > 0.0 && !noChord && extraPoint == 0)
			{
				route = 5;
			}
			else if (!noChord && extraPoint == 1)
			{
				route = 6;
			}
			else if (K.R > 0.0 && K.alfa > 0.0 && noChord)
			{
				route = 9;
			}
			else if (K.R > 0.0 && K.tau > 0.0 && noChord)
			{
				route = 10;
			}
			else if (K.R > 0.0 && K.o > 0.0 && noChord)
			{
				route = 11;
			}
			else if (K.alfa > 0.0 && K.o > 0.0 && noChord)
			{
				route = 12;
			}
			else if (K.R > 0.0 && K.t > 0.0 && noChord)
			{
				route = 13;
			}
			else if (K.alfa > 0.0 && K.t > 0.0 && noChord)
			{
				route = 14;
			}
			else if (K.t > 0.0 && K.tau > 0.0 && noChord)
			{
				route = 15;
			}
			else
			{
				route = 0;
			}
			if (route == 6)
			{
				// Route 6 needs bo to differ from both end points. The centre is found where the
				// perpendicular bisectors of zp–bo and bo–kp cross. Each bisector starts at the
				// chord midpoint (StanBod = DelBod/2, no offset) and runs at the chord direction
				// plus pi/2. R is then the distance from zp to that centre.
				if ((K.u.zp.Y != K.bo.Y || K.u.zp.X != K.bo.X) && (K.u.kp.Y != K.bo.Y || K.u.kp.X != K.bo.X))
				{
					vypocet = emptyVypocet;
					foot1 = emptyPoint;
					GeoCalc.JiznikZ(K.u.zp, K.bo, ref vypocet);
					direction1 = vypocet.SmerBod;
					vypocet.StanBod = vypocet.DelBod / 2.0;
					vypocet.KolBod = 0.0;
					GeoCalc.OrtogonalZ(K.u.zp, K.bo, ref vypocet, ref foot1);
					vypocet = emptyVypocet;
					foot2 = emptyPoint;
					GeoCalc.JiznikZ(K.bo, K.u.kp, ref vypocet);
					double direction2 = vypocet.SmerBod;
					vypocet.StanBod = vypocet.DelBod / 2.0;
					vypocet.KolBod = 0.0;
					GeoCalc.OrtogonalZ(K.bo, K.u.kp, ref vypocet, ref foot2);
					direction1 += GeoCalc.PI / 2.0;
					direction2 += GeoCalc.PI / 2.0;
					// This wraps the direction back below 2·pi. For example, 1.75·pi + 0.5·pi =
					// 2.25·pi becomes 0.25·pi.
					if (direction1 >= 2.0 * GeoCalc.PI)
					{
						direction1 -= 2.0 * GeoCalc.PI;
					}
					if (direction2 >= 2.0 * GeoCalc.PI)
					{
						direction2 -= 2.0 * GeoCalc.PI;
					}
					GeoCalc.PrusecikSmerZ(foot1, direction1, foot2, direction2, ref K.so, 1.0);
					vypocet = emptyVypocet;
					GeoCalc.JiznikZ(K.u.zp, K.so, ref vypocet);
					K.R = vypocet.DelBod;
					vypocet = emptyVypocet;
					foot1 = emptyPoint;
					GeoCalc.BodDoPrimkyZ(K.u.zp, K.u.kp, K.bo, ref vypocet, ref foot1);
					double kdePozBo = vypocet.KdePoz;
					vypocet = emptyVypocet;
					foot1 = emptyPoint;
					GeoCalc.BodDoPrimkyZ(K.u.zp, K.u.kp, K.so, ref vypocet, ref foot1);
					double kdePozSo = vypocet.KdePoz;
					// When bo and the centre get the same KdePoz against the chord, they lie on
					// the same side, so the arc through bo is longer than a half circle.
					if (kdePozBo == kdePozSo)
					{
						K.Pretoc = true;
					}
					route = 2;
				}
				else if (K.R > 0.0)
				{
					chybaRozdil.c = 2017;
					chybaRozdil.typ = 0;
					_ME += zel.error_string(chybaRozdil);
					route = 2;
				}
				else if (K.alfa > 0.0)
				{
					chybaRozdil.c = 2018;
					chybaRozdil.typ = 0;
					_ME += zel.error_string(chybaRozdil);
					route = 3;
				}
				else if (K.tau > 0.0)
				{
					chybaRozdil.c = 2019;
					chybaRozdil.typ = 0;
					_ME += zel.error_string(chybaRozdil);
					route = 4;
				}
				else if (K.o > 0.0)
				{
					chybaRozdil.c = 2019;
					chybaRozdil.typ = 0;
					_ME += zel.error_string(chybaRozdil);
					route = 5;
				}
				else
				{
					chybaRozdil.c = 2103;
					chybaRozdil.typ = 0;
					_ME += zel.error_string(chybaRozdil);
					route = 0;
				}
			}
			// Routes 9 to 15 first reduce their inputs to alfa in radians and R, then build the
			// end point from the start point and the start direction, and continue as route 2.
			if (route >= 9 && route <= 15)
			{
				switch (route)
				{
				case 9:
					K.alfa /= GeoCalc.Ro;
					break;
				case 10:
					K.tau /= GeoCalc.Ro;
					// tau below pi gives alfa = pi − tau; for example, tau = pi/3 gives alfa =
					// 2·pi/3. tau above pi gives 3·pi − tau.
					if (K.tau > GeoCalc.PI)
					{
						K.alfa = GeoCalc.Uhel(3.0 * GeoCalc.PI - K.tau, 1.0);
					}
					else if (K.tau == GeoCalc.PI)
					{
						K.alfa = GeoCalc.PI;
					}
					else if (K.tau < GeoCalc.PI)
					{
						K.alfa = GeoCalc.Uhel(2.0 * (GeoCalc.PI / 2.0 - K.tau / 2.0), 1.0);
					}
					break;
				case 11:
					// The central angle is the arc length over the radius: o = 157.08 and R = 100
					// give alfa = 1.5708, a quarter circle.
					K.alfa = GeoCalc.Uhel(K.o / K.R, 1.0);
					break;
				case 12:
					K.alfa /= GeoCalc.Ro;
					K.R = K.o / K.alfa;
					break;
				case 13:
					// With t = 100 and R = 100, alfa = 2·atan(1) = pi/2. Because atan stays below
					// pi/2, this route never yields alfa at or above pi.
					K.alfa = 2.0 * Math.Atan(K.t / K.R);
					break;
				case 14:
					K.alfa /= GeoCalc.Ro;
					break;
				case 15:
					K.tau /= GeoCalc.Ro;
					if (K.tau > GeoCalc.PI)
					{
						K.alfa = GeoCalc.Uhel(3.0 * GeoCalc.PI - K.tau, 1.0);
					}
					else if (K.tau == GeoCalc.PI)
					{
						K.alfa = GeoCalc.PI;
					}
					else if (K.tau < GeoCalc.PI)
					{
						K.alfa = GeoCalc.Uhel(2.0 * (GeoCalc.PI / 2.0 - K.tau / 2.0), 1.0);
					}
					break;
				}
				// From the tangent length, R = t / tan(alfa/2). For example, t = 100 and alfa = 90
				// degrees give R = 100. For a half circle the tangent is infinite, so that input
				// combination is rejected (route = 0).
				if (route == 14 || route == 15)
				{
					if (K.alfa < GeoCalc.PI)
					{
						K.R = K.t / Math.Tan(K.alfa / 2.0);
					}
					else if (K.alfa != GeoCalc.PI)
					{
						if (K.alfa > GeoCalc.PI)
						{
							K.R = K.t / Math.Abs(Math.Tan(K.alfa / 2.0));
						}
					}
					else
					{
						route = 0;
					}
				}
				if (route != 0)
				{
					// The chord turns from the start direction by alfa/2, toward the side chosen
					// by Kde, and its length is 2·R·sin(alfa/2). For example, R = 100 and alfa =
					// pi/2 give s0 = 141.42 and a chord direction of SmerZP + pi/4. Y takes the
					// sine and X the cosine.
					K.u.SmerZP /= GeoCalc.Ro;
					if (K.alfa > GeoCalc.PI)
					{
						K.s0 = 2.0 * (K.R * Math.Sin(GeoCalc.PI - K.alfa / 2.0));
						if (K.u.Kde == 1)
						{
							K.u.SmerZP += K.alfa / 2.0;
						}
						else
						{
							// Adding 2·pi − alfa/2 equals subtracting alfa/2 once the direction is
							// normalised by Uhel.
							K.u.SmerZP += 2.0 * GeoCalc.PI - K.alfa / 2.0;
						}
						K.Pretoc = true;
					}
					else if (K.alfa == GeoCalc.PI)
					{
						K.s0 = 2.0 * K.R;
						K.u.SmerZP += GeoCalc.PI / 2.0;
					}
					else
					{
						K.s0 = 2.0 * (K.R * Math.Sin(K.alfa / 2.0));
						if (K.u.Kde == 1)
						{
							K.u.SmerZP += K.alfa / 2.0;
						}
						else
						{
							K.u.SmerZP -= K.alfa / 2.0;
						}
						K.Pretoc = false;
					}
					K.u.SmerZP = GeoCalc.Uhel(K.u.SmerZP, 1.0);
					K.u.kp.Y = K.u.zp.Y + K.s0 * Math.Sin(K.u.SmerZP);
					K.u.kp.X = K.u.zp.X + K.s0 * Math.Cos(K.u.SmerZP);
					// Route 2 recomputes alfa and the other quantities from this chord and R, and
					// the Pretoc set above selects the larger arc.
					route = 2;
				}
			}
			switch (route)
			{
			case 1:
			{
				// Route 1 takes s0 from DelPrim, while routes 2 to 5 take it from DelBod.
				GeoCalc.JiznikZ(K.u.zp, K.u.kp, ref vypocet);
				K.s0 = vypocet.DelPrim;
				K.alfa = GeoCalc.Uhel(K.o / K.R, 1.0);
				if (K.alfa == GeoCalc.PI)
				{
					K.h = K.R;
					K.t = K.R;
					K.tp = K.R;
					K.tau = 0.0;
					K.z = 0.0;
					K.o = K.R * K.alfa;
				}
				else
				{
					// For R = 100 and alfa = pi/2 these formulas give h = 29.29, t = 100, tp =
					// 41.42, tau = pi/2 and z = 41.42.
					K.h = K.R * (1.0 - Math.Cos(K.alfa / 2.0));
					K.t = K.R * Math.Tan(K.alfa / 2.0);
					// Above pi, tan(alfa/2) is negative; for example, alfa = 3·pi/2 gives tan =
					// −1, so t = R after the sign is dropped.
					if (K.t < 0.0)
					{
						K.t = Math.Abs(K.t);
					}
					K.tp = K.R * Math.Tan(K.alfa / 4.0);
					K.tau = GeoCalc.PI - K.alfa;
					// For alfa = 3·pi/2, tau = −pi/2 wraps to 3·pi/2.
					if (K.tau < 0.0)
					{
						K.tau = 2.0 * GeoCalc.PI + K.tau;
					}
					K.z = K.R * (1.0 / Math.Cos(K.alfa / 2.0) - 1.0);
					if (K.z < 0.0)
					{
						K.z = Math.Abs(K.z);
					}
					K.o = K.R * K.alfa;
				}
				// Angle differences are reported with typ 2 against udif, length differences with
				// typ 1 against dif; each reported difference overwrites chybaRozdil.c.
				if (alfaGiven > 0.0 && Math.Abs(alfaGiven - K.alfa) > Math.Abs(K.u.udif))
				{
					chybaRozdil.c = 2001;
					chybaRozdil.p_O = Math.Abs(K.u.udif);
					chybaRozdil.s_O = Math.Abs(alfaGiven - K.alfa);
					chybaRozdil.typ = 2;
					_ME += zel.error_string(chybaRozdil);
				}
				if (tauGiven > 0.0 && Math.Abs(tauGiven - K.tau) > Math.Abs(K.u.udif))
				{
					chybaRozdil.c = 2002;
					chybaRozdil.p_O = Math.Abs(K.u.udif);
					chybaRozdil.s_O = Math.Abs(tauGiven - K.tau);
					chybaRozdil.typ = 2;
					_ME += zel.error_string(chybaRozdil);
				}
				if (oGiven > 0.0 && Math.Abs(oGiven - K.o) > Math.Abs(K.u.dif))
				{
					// o is reset to the supplied value once the difference is reported.
					chybaRozdil.c = 2003;
					chybaRozdil.p_O = Math.Abs(K.u.dif);
					chybaRozdil.s_O = Math.Abs(oGiven - K.o);
					K.o = oGiven;
					chybaRozdil.typ = 1;
					_ME += zel.error_string(chybaRozdil);
				}
				break;
			}
			case 2:
			{
				GeoCalc.JiznikZ(K.u.zp, K.u.kp, ref vypocet);
				K.s0 = vypocet.DelBod;
				// The half angle comes from sin(alfa/2) = s0/(2·R). For example, s0 = 141.42 and R
				// = 100 give 0.7071, so alfa = pi/2, or 3·pi/2 when Pretoc is set. A chord longer
				// than the diameter is clamped to a half circle instead of producing NaN from
				// Asin.
				double sinHalfAlfa = K.s0 / 2.0 / K.R;
				if (sinHalfAlfa > 1.0)
				{
					sinHalfAlfa = 1.0;
				}
				if (sinHalfAlfa == 1.0)
				{
					K.alfa = GeoCalc.PI;
					K.h = K.R;
					K.t = K.R;
					K.tp = K.R;
					K.tau = 0.0;
					K.z = 0.0;
					K.o = K.R * K.alfa;
				}
				else
				{
					K.alfa = 2.0 * Math.Asin(sinHalfAlfa);
					if (K.Pretoc)
					{
						K.alfa = 2.0 * GeoCalc.PI - K.alfa;
					}
					K.h = K.R * (1.0 - Math.Cos(K.alfa / 2.0));
					K.t = K.R * Math.Tan(K.alfa / 2.0);
					if (K.t < 0.0)
					{
						K.t = Math.Abs(K.t);
					}
					K.tp = K.R * Math.Tan(K.alfa / 4.0);
					K.tau = GeoCalc.PI - K.alfa;
					if (K.tau < 0.0)
					{
						K.tau = 2.0 * GeoCalc.PI + K.tau;
					}
					K.z = K.R * (1.0 / Math.Cos(K.alfa / 2.0) - 1.0);
					if (K.z < 0.0)
					{
						K.z = Math.Abs(K.z);
					}
					K.o = K.R * K.alfa;
				}
				if (alfaGiven > 0.0 && Math.Abs(alfaGiven - K.alfa) > Math.Abs(K.u.udif))
				{
					chybaRozdil.c = 2001;
					chybaRozdil.p_O = Math.Abs(K.u.udif);
					chybaRozdil.s_O = Math.Abs(alfaGiven - K.alfa);
					chybaRozdil.typ = 2;
					_ME += zel.error_string(chybaRozdil);
				}
				if (tauGiven > 0.0 && Math.Abs(tauGiven - K.tau) > Math.Abs(K.u.udif))
				{
					chybaRozdil.c = 2002;
					chybaRozdil.p_O = Math.Abs(K.u.udif);
					chybaRozdil.s_O = Math.Abs(tauGiven - K.tau);
					chybaRozdil.typ = 2;
					_ME += zel.error_string(chybaRozdil);
				}
				if (oGiven > 0.0 && Math.Abs(oGiven - K.o) > Math.Abs(K.u.dif))
				{
					chybaRozdil.c = 2003;
					chybaRozdil.p_O = Math.Abs(K.u.dif);
					chybaRozdil.s_O = Math.Abs(oGiven - K.o);
					chybaRozdil.typ = 1;
					_ME += zel.error_string(chybaRozdil);
				}
				break;
			}
			case 3:
			{
				GeoCalc.JiznikZ(K.u.zp, K.u.kp, ref vypocet);
				K.s0 = vypocet.DelBod;
				K.alfa /= GeoCalc.Ro;
				if (K.alfa == GeoCalc.PI)
				{
					K.R = K.s0 / 2.0;
					K.h = K.R;
					K.t = K.R;
					K.tp = K.R;
					K.tau = 0.0;
					K.z = 0.0;
					K.o = K.R * K.alfa;
				}
				else
				{
					// For s0 = 141.42 and alfa = pi/2, R = 70.71 / 0.7071 = 100.
					K.R = K.s0 / 2.0 / Math.Sin(K.alfa / 2.0);
					K.h = K.R * (1.0 - Math.Cos(K.alfa / 2.0));
					K.t = K.R * Math.Tan(K.alfa / 2.0);
					if (K.t < 0.0)
					{
						K.t = Math.Abs(K.t);
					}
					K.tp = K.R * Math.Tan(K.alfa / 4.0);
					K.tau = GeoCalc.PI - K.alfa;
					if (K.tau < 0.0)
					{
						K.tau = 2.0 * GeoCalc.PI + K.tau;
					}
					K.z = K.R * (1.0 / Math.Cos(K.alfa / 2.0) - 1.0);
					if (K.z < 0.0)
					{
						K.z = Math.Abs(K.z);
					}
					K.o = K.R * K.alfa;
				}
				if (tauGiven > 0.0 && Math.Abs(tauGiven - K.tau) > Math.Abs(K.u.udif))
				{
					chybaRozdil.c = 2004;
					chybaRozdil.p_O = Math.Abs(K.u.udif);
					chybaRozdil.s_O = Math.Abs(tauGiven - K.tau);
					chybaRozdil.typ = 2;
					_ME += zel.error_string(chybaRozdil);
				}
				if (oGiven > 0.0 && Math.Abs(oGiven - K.o) > Math.Abs(K.u.dif))
				{
					chybaRozdil.c = 2005;
					chybaRozdil.p_O = Math.Abs(K.u.dif);
					chybaRozdil.s_O = Math.Abs(oGiven - K.o);
					chybaRozdil.typ = 1;
					_ME += zel.error_string(chybaRozdil);
				}
				break;
			}
			case 4:
			{
				GeoCalc.JiznikZ(K.u.zp, K.u.kp, ref vypocet);
				K.s0 = vypocet.DelBod;
				// tau is converted to alfa as in routes 10 and 15, and Pretoc then follows from
				// alfa rather than from the earlier guess.
				K.tau /= GeoCalc.Ro;
				if (K.tau > GeoCalc.PI)
				{
					K.alfa = 3.0 * GeoCalc.PI - K.tau;
				}
				else if (K.tau < GeoCalc.PI)
				{
					K.alfa = 2.0 * (GeoCalc.PI / 2.0 - K.tau / 2.0);
				}
				else if (K.tau == GeoCalc.PI)
				{
					K.alfa = GeoCalc.PI;
				}
				if (K.alfa == GeoCalc.PI)
				{
					K.Pretoc = true;
					K.R = K.s0 / 2.0;
					K.h = K.R;
					K.t = K.R;
					K.tp = K.R;
					K.tau = 0.0;
					K.z = 0.0;
					K.o = K.R * K.alfa;
				}
				else
				{
					if (K.alfa > GeoCalc.PI)
					{
						K.Pretoc = true;
					}
					else
					{
						K.Pretoc = false;
					}
					K.R = K.s0 / 2.0 / Math.Sin(K.alfa / 2.0);
					K.h = K.R * (1.0 - Math.Cos(K.alfa / 2.0));
					K.t = K.R * Math.Tan(K.alfa / 2.0);
					if (K.t < 0.0)
					{
						K.t = Math.Abs(K.t);
					}
					K.tp = K.R * Math.Tan(K.alfa / 4.0);
					K.tau = GeoCalc.PI - K.alfa;
					if (K.tau < 0.0)
					{
						K.tau = 2.0 * GeoCalc.PI + K.tau;
					}
					K.z = K.R * (1.0 / Math.Cos(K.alfa / 2.0) - 1.0);
					if (K.z < 0.0)
					{
						K.z = Math.Abs(K.z);
					}
					K.o = K.R * K.alfa;
				}
				if (oGiven > 0.0 && Math.Abs(oGiven - K.o) > Math.Abs(K.u.dif))
				{
					chybaRozdil.c = 2006;
					chybaRozdil.p_O = Math.Abs(K.u.dif);
					chybaRozdil.s_O = Math.Abs(oGiven - K.o);
					chybaRozdil.typ = 1;
					_ME += zel.error_string(chybaRozdil);
				}
				break;
			}
			case 5:
			{
				GeoCalc.JiznikZ(K.u.zp, K.u.kp, ref vypocet);
				K.s0 = vypocet.DelBod;
				// halfCircleArc is the arc length of a half circle on this chord. A shorter supplied arc
				// means alfa is below pi and a longer one means alfa is above pi; this choice is
				// passed to Vypocti_alfa.
				double halfCircleArc = K.s0 / 2.0 * GeoCalc.PI;
				// For example, s0 = 200 gives a half-circle arc of 314.16; a supplied o = 300 is
				// shorter, so flag 0 is passed.
				if (halfCircleArc == K.o)
				{
					K.alfa = GeoCalc.PI;
				}
				else if (halfCircleArc > K.o)
				{
					K.alfa = Rail_NO_Pom.Vypocti_alfa(K.s0, K.o, 0);
				}
				else if (halfCircleArc < K.o)
				{
					K.alfa = Rail_NO_Pom.Vypocti_alfa(K.s0, K.o, 1);
				}
				if (K.alfa == GeoCalc.PI)
				{
					K.R = K.s0 / 2.0;
					K.h = K.R;
					K.t = K.R;
					K.tp = K.R;
					K.tau = 0.0;
					K.z = 0.0;
					K.o = K.R * K.alfa;
					break;
				}
				if (K.alfa > GeoCalc.PI)
				{
					K.Pretoc = true;
				}
				else
				{
					K.Pretoc = false;
				}
				K.R = K.s0 / 2.0 / Math.Sin(K.alfa / 2.0);
				K.h = K.R * (1.0 - Math.Cos(K.alfa / 2.0));
				K.t = K.R * Math.Tan(K.alfa / 2.0);
				if (K.t < 0.0)
				{
					K.t = Math.Abs(K.t);
				}
				K.tp = K.R * Math.Tan(K.alfa / 4.0);
				K.tau = GeoCalc.PI - K.alfa;
				if (K.tau < 0.0)
				{
					K.tau = 2.0 * GeoCalc.PI + K.tau;
				}
				K.z = K.R * (1.0 / Math.Cos(K.alfa / 2.0) - 1.0);
				if (K.z < 0.0)
				{
					K.z = Math.Abs(K.z);
				}
				K.o = K.R * K.alfa;
				break;
			}
			case 0:
				// No input combination fits. The method returns at once, with K partly normalised
				// but without the derived results.
				chybaRozdil.c = 2100;
				chybaRozdil.typ = 0;
				_ME += zel.error_string(chybaRozdil);
				return chybaRozdil.c;
			}
			K.u.udif *= GeoCalc.Ro;
			vypocet = emptyVypocet;
			// v0 is the chord midpoint, half the chord along zp→kp with no offset.
			vypocet.StanBod = K.s0 / 2.0;
			vypocet.KolBod = 0.0;
			GeoCalc.OrtogonalZ(K.u.zp, K.u.kp, ref vypocet, ref K.v0);
			vypocet = emptyVypocet;
			vypocet.StanBod = K.s0 / 2.0;
			// This is the squared distance from the chord midpoint to the centre. For R = 100 and
			// s0 = 141.42 it is 10000 − 5000 = 5000, an offset of 70.71. Zero or less means a half
			// circle or a clamped chord: the centre is put on the midpoint and vb is zeroed, since
			// the end tangents are parallel.
			double centreOffsetSquared = Math.Pow(K.R, 2.0) - Math.Pow(K.s0 / 2.0, 2.0);
			if (centreOffsetSquared <= 0.0)
			{
				vypocet.KolBod = 0.0;
				GeoCalc.OrtogonalZ(K.u.zp, K.u.kp, ref vypocet, ref K.so);
				K.u.vb.Y = 0.0;
				K.u.vb.X = 0.0;
			}
			else if (extraPoint == 0)
			{
				// The centre offset takes its side from Kde and is flipped for an arc over a half
				// circle, where the centre lies on the arc's side of the chord. vb then sits at
				// distance t from zp, perpendicular to the radius zp–so, that is, along the start
				// tangent.
				vypocet.KolBod = Math.Sqrt(centreOffsetSquared) * K.u.Kde;
				if (K.Pretoc)
				{
					vypocet.KolBod *= -1.0;
				}
				GeoCalc.OrtogonalZ(K.u.zp, K.u.kp, ref vypocet, ref K.so);
				vypocet = emptyVypocet;
				vypocet.StanBod = 0.0;
				vypocet.KolBod = K.t * K.u.Kde * -1.0;
				if (K.Pretoc)
				{
					vypocet.KolBod *= -1.0;
				}
				GeoCalc.OrtogonalZ(K.u.zp, K.so, ref vypocet, ref K.u.vb);
			}
			else
			{
				// Here K.so is used as it stands. vb is the crossing of the two end tangents, each
				// perpendicular to its radius. Kde is then derived from the centre's side of the
				// chord, inverted for Pretoc; a KdePoz other than 1, 10 or −1 leaves Kde
				// unchanged.
				vypocet = emptyVypocet;
				GeoCalc.JiznikZ(K.u.zp, K.so, ref vypocet);
				direction1 = vypocet.SmerBod;
				vypocet = emptyVypocet;
				GeoCalc.JiznikZ(K.u.kp, K.so, ref vypocet);
				double direction2 = vypocet.SmerBod;
				direction1 += GeoCalc.PI / 2.0;
				direction2 += GeoCalc.PI / 2.0;
				if (direction1 >= 2.0 * GeoCalc.PI)
				{
					direction1 -= 2.0 * GeoCalc.PI;
				}
				if (direction2 >= 2.0 * GeoCalc.PI)
				{
					direction2 -= 2.0 * GeoCalc.PI;
				}
				GeoCalc.PrusecikSmerZ(K.u.zp, direction1, K.u.kp, direction2, ref K.u.vb, 1.0);
				vypocet = emptyVypocet;
				GeoCalc.BodDoPrimkyZ(K.u.zp, K.u.kp, K.so, ref vypocet, ref foot1);
				double kdePozSo = vypocet.KdePoz;
				if ((kdePozSo == 1.0 || kdePozSo == 10.0) && !K.Pretoc)
				{
					K.u.Kde = 1;
				}
				else if ((kdePozSo == 1.0 || kdePozSo == 10.0) && K.Pretoc)
				{
					K.u.Kde = -1;
				}
				else if (kdePozSo == -1.0 && !K.Pretoc)
				{
					K.u.Kde = -1;
				}
				else if (kdePozSo == -1.0 && K.Pretoc)
				{
					K.u.Kde = 1;
				}
			}
			vypocet = emptyVypocet;
			// v, the arc midpoint, lies R from the centre toward v0. For an arc over a half circle
			// the midpoint is on the far side of the centre, hence −R.
			if (K.alfa != GeoCalc.PI)
			{
				vypocet.KolBod = 0.0;
				if (K.Pretoc)
				{
					vypocet.StanBod = -1.0 * K.R;
					GeoCalc.OrtogonalZ(K.so, K.v0, ref vypocet, ref K.v);
				}
				else
				{
					vypocet.StanBod = K.R;
					GeoCalc.OrtogonalZ(K.so, K.v0, ref vypocet, ref K.v);
				}
			}
			vypocet = emptyVypocet;
			foot1 = emptyPoint;
			// foot1 lies 100 units sideways from v on the line v→so, so v–foot1 is the tangent at
			// the arc midpoint. m1 and m2 are where this tangent meets the end tangents through
			// vb.
			vypocet.KolBod = 100.0;
			vypocet.StanBod = 0.0;
			GeoCalc.OrtogonalZ(K.v, K.so, ref vypocet, ref foot1);
			if (K.u.vb.Y != 0.0 || K.u.vb.X != 0.0)
			{
				GeoCalc.PrusecikZ(K.v, foot1, K.u.zp, K.u.vb, ref K.m1);
				GeoCalc.PrusecikZ(K.v, foot1, K.u.kp, K.u.vb, ref K.m2);
			}
			else
			{
				// For a half circle, m1 and m2 are offset R perpendicular to the chord at zp and
				// kp. They are 2·R apart, so v at distance R from m1 falls on the arc midpoint.
				vypocet = emptyVypocet;
				vypocet.KolBod = K.R * K.u.Kde * -1.0;
				vypocet.StanBod = 0.0;
				GeoCalc.OrtogonalZ(K.u.zp, K.u.kp, ref vypocet, ref K.m1);
				vypocet.KolBod = K.R * K.u.Kde;
				GeoCalc.OrtogonalZ(K.u.kp, K.u.zp, ref vypocet, ref K.m2);
				vypocet = emptyVypocet;
				vypocet.KolBod = 0.0;
				vypocet.StanBod = K.R;
				GeoCalc.OrtogonalZ(K.m1, K.m2, ref vypocet, ref K.v);
			}
			// The angles are converted back to input units; the branches below divide by Ro again
			// only to compare alfa with pi.
			K.alfa *= GeoCalc.Ro;
			K.tau *= GeoCalc.Ro;
			vypocet = emptyVypocet;
			if (K.alfa / GeoCalc.Ro > GeoCalc.PI)
			{
				// The start tangent direction is taken along zp→vb. For an arc over a half circle
				// vb lies behind the start, so the direction is taken from vb toward zp instead. A
				// half circle uses zp→m1.
				GeoCalc.JiznikZ(K.u.vb, K.u.zp, ref vypocet);
			}
			else if (K.alfa / GeoCalc.Ro < GeoCalc.PI)
			{
				GeoCalc.JiznikZ(K.u.zp, K.u.vb, ref vypocet);
			}
			else if (K.alfa / GeoCalc.Ro == GeoCalc.PI)
			{
				GeoCalc.JiznikZ(K.u.zp, K.m1, ref vypocet);
			}
			K.u.SmerZP = GeoCalc.Uhel(vypocet.SmerBod * GeoCalc.Ro, GeoCalc.Ro);
			vypocet = emptyVypocet;
			if (K.alfa / GeoCalc.Ro > GeoCalc.PI)
			{
				GeoCalc.JiznikZ(K.u.kp, K.u.vb, ref vypocet);
			}
			else if (K.alfa / GeoCalc.Ro < GeoCalc.PI)
			{
				GeoCalc.JiznikZ(K.u.vb, K.u.kp, ref vypocet);
			}
			else if (K.alfa / GeoCalc.Ro == GeoCalc.PI)
			{
				GeoCalc.JiznikZ(K.m2, K.u.kp, ref vypocet);
			}
			K.u.SmerKP = GeoCalc.Uhel(vypocet.SmerBod * GeoCalc.Ro, GeoCalc.Ro);
			// For example, StanZP = 1000, o = 157.08 and SmerStan = −1 give StanKP = 842.92. Both
			// stations are rounded to 8 decimals.
			K.u.StanKP = Math.Round(K.u.StanZP + K.o * K.u.SmerStan, 8);
			K.u.StanZP = Math.Round(K.u.StanZP, 8);
			// R and o land in par2 and par1, the slots used as fallbacks at the start of this
			// method.
			K.u.par1 = K.o;
			K.u.par2 = K.R;
			K.u.par3 = K.alfa;
			K.u.par4 = K.tau;
			K.u.par5 = K.t;
			K.u.bod1 = K.so;
			K.u.bod2 = K.so;
			K.u.bod3 = K.m1;
			K.u.bod4 = K.m2;
			K.u.typ = 2.0;
			K.u.Vyp = 1;
			chybaRozdil.typ = 0;
			// c is not reset after ER_Ini, so a successful run returns whatever value ER_Ini or
			// the last reported difference or route-6 message left there.
			return chybaRozdil.c;
		}
	}
}
