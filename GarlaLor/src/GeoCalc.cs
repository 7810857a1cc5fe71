/*
 * Plane and three-dimensional surveying geometry: bearings and distances between points, points
 * set out by station and offset or by angle and distance, the foot and offset of a point against a
 * line, line intersections and triangle solving. Every method is static and writes its results
 * into caller-owned structs passed by ref; the calculation methods return an int status where 0
 * means success. JiznikZ is the base step: OrtogonalZ, BodDoPrimkyZ, RajonZ and PrusecikZ call it,
 * PrusecikZ also calls BodDoPrimkyZ, and PrusecikSmerZ sets out two lines with RajonZ before
 * calling PrusecikZ. Angles are worked in radians, measured from the +X axis toward +Y, and scaled
 * by a caller's unit factor where 0 is taken as 1.
 */
using System;

namespace GarlaLor
{
	/// <summary>
	/// With ClassInterfaceType.None no class interface is generated for this class when it is
	/// exposed to COM.
	/// </summary>
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]

	public class GeoCalc
	{
		//Solving triangle (geometric calculation)

		//RADY HODNOT
		public const double PI = 3.141592653589793;
		public const double RO_GRAD = 63.66197723675813;
		public const double RO_DEC = 57.295779513;
		public const double RO_RAD = 1.0;
		public static double Ro = GeoCalc.RO_GRAD;
		public const int NO_INPUT = -9999;

		public const string sNO_INPUT = "-9999";
		public const double NOR_MAX = 230.0; //Max. normal distance


		/// <summary>
		/// Initial text for the case fields vt and vh of Trojuhelnik; Troj overwrites them with the
		/// solved case.
		/// </summary>
		public const string ERR_INF = "";				//ERROR TEXT
		public const string zel_v_stan = "0.8";
		public const int zel_v_stan_i = 8;
		public const double zel_d_diff = 0.005;
		public const double zel_u_diff = 7.853981633974484E-06;
		/// <summary>
		/// Coordinate differences below this magnitude are set to exactly 0, so nearly coincident
		/// or axis-aligned points take the exact special-case branches instead of dividing by tiny
		/// values.
		/// </summary>
		public const double geod_d_null = 0.000001;
		public const double geod_d_axis = 0.000001;
		/// <summary>
		/// Angular tolerance in radians, used when snapping directions to 0, π or a full turn and
		/// when comparing two directions.
		/// </summary>
		public const double geod_u_diff = 7.853981633974483E-07;

		private System.Text.ASCIIEncoding ascii = new System.Text.ASCIIEncoding();


		public static void Init_point(ref point p)
		{
			p.Y = 0.0;
			p.X = 0.0;
		}
		public static void Init_point3D(ref point3D p)
		{
			p.Y = 0.0;
			p.X = 0.0;
			p.Z = 0.0;
		}


		/// <summary>
		/// mf and uj start at 1 so a measurement is unscaled and read in radians; ko 0 makes
		/// Rajon3D skip the curvature term.
		/// </summary>
		public static void Init_t_meas(ref t_meas m)
		{
			m.Hz = 0.0;
			m.d = 0.0;
			m.Vz = 0.0;
			m.Sv = 0.0;
			m.Cv = 0.0;
			m.mf = 1.0;
			m.uj = 1.0;
			m.ko = 0;
		}

		/// <summary>
		/// JedUhel starts at 1, so the direction routines return radians unless the caller sets
		/// another unit factor.
		/// </summary>
		public static void Init_Vypocet(ref Vypocet v)
		{
			v.SmerPrim = 0.0;
			v.DelPrim = 0.0;
			v.PrevPrim = 0.0;
			v.SmerBod = 0.0;
			v.DelBod = 0.0;
			v.PrevBod = 0.0;
			v.SmerKol = 0.0;
			v.StanBod = 0.0;
			v.KolBod = 0.0;
			v.PrevKol = 0.0;
			v.KdePata = 0;
			v.KdePoz = 0;
			v.JedUhel = 1.0;
		}

		/// <summary>
		/// Troj treats any 0 side or angle as not given, so a fresh triangle has no inputs until
		/// three of them are filled in.
		/// </summary>
		public static void Init_Trojuhelnik(ref Trojuhelnik t)
		{
			t.a = 0.0;
			t.b = 0.0;
			t.c = 0.0;
			t.alfa = 0.0;
			t.beta = 0.0;
			t.gama = 0.0;
			t.JedUhel = 1.0;
			t.O = 0.0;
			t.ro = 0.0;
			t.rv = 0.0;
			t.S = 0.0;
			t.sm = 0.0;
			t.vh = GeoCalc.ERR_INF;
			t.vt = GeoCalc.ERR_INF;
		}

		/// <summary>
		/// Computes the direction and horizontal length from PB to DB into V.SmerPrim and V.DelPrim
		/// and copies them into SmerBod and DelBod. Returns 1 when the points coincide, 2 to 5 when
		/// the line is parallel to an axis (directions π/2, 3π/2, 0, π), and 0 otherwise. The
		/// direction is in radians times V.JedUhel.
		/// </summary>
		public static int JiznikZ(point PB,    //DEFINITION OF BEGINING POINT
							   point DB,   //DEFINITION OF FINAL POINT
							   ref Vypocet V)   //OUTPUT OF CALCULATION CAPTURING ANGLE AND DIRECTION
		{
			int ret = 0;
			double a;
			double b;
			double c;
			// A unit factor of 0 would zero every direction, so it is replaced by 1 (radians); the
			// change is written back into V.
			if (V.JedUhel == 0.0)
			{
				V.JedUhel = 1;
			}
			b = DB.Y - PB.Y;
			if (Math.Abs(b) < GeoCalc.geod_d_null)
			{
				b = 0.0;
			}
			c = DB.X - PB.X;
			if (Math.Abs(c) < GeoCalc.geod_d_null)
			{
				c = 0.0;
			}
			// Offset and position fields are cleared on every call, so values left from an earlier
			// OrtogonalZ or BodDoPrimkyZ run do not survive in V.
			V.PrevPrim = 0.0;
			V.PrevBod = 0.0;
			V.SmerKol = 0.0;
			V.StanBod = 0.0;
			V.KolBod = 0.0;
			V.PrevKol = 0.0;
			V.KdePata = 0;
			V.KdePoz = 0;
			// Both differences are below geod_d_null: no direction exists, everything is zeroed
			// and code 1 tells callers to stop.
			if (b == 0.0 && c == 0.0) //internal error
			{
				V.SmerBod = 0.0;
				V.SmerPrim = 0.0;
				V.DelBod = 0.0;
				V.DelPrim = 0.0;
				return 1;
			}
			else if (c == 0.0 && b != 0.0)
			{
				// Axis-parallel lines are handled without Atan so b / c never divides by zero; the
				// length here is just |b| or |c|.
				V.DelPrim = Math.Sqrt(Math.Pow(b, 2.0) + Math.Pow(c, 2.0));
				V.DelBod = V.DelPrim;
				if (b > 0)
				{
					V.SmerPrim = (GeoCalc.PI / 2.0) * V.JedUhel;
					V.SmerBod = V.SmerPrim;
					return 2;
				}
				else
				{
					V.SmerPrim = ((3.0 / 2.0) * GeoCalc.PI) * V.JedUhel;
					V.SmerBod = V.SmerPrim;
					return 3;
				}
			}
			else if (b == 0.0 && c != 0.0)
			{
				V.DelPrim = Math.Sqrt(Math.Pow(b, 2.0) + Math.Pow(c, 2.0));
				V.DelBod = V.DelPrim;
				if (c > 0)
				{
					V.SmerPrim = 0.0;
					V.SmerBod = V.SmerPrim;
					return 4;
				}
				else
				{
					V.SmerPrim = GeoCalc.PI * V.JedUhel;
					V.SmerBod = V.SmerPrim;
					return 5;
				}
			}
			else
			{ //normal
				V.DelPrim = Math.Sqrt(Math.Pow(b, 2.0) + Math.Pow(c, 2.0));
				V.DelBod = V.DelPrim;
				// Atan gives only (-π/2, π/2), so the quadrant is restored from the signs.
				// Example: b = 1, c = -1 gives Atan = -π/4, plus π is 3π/4.
				a = Math.Atan(b / c);
				if ((b > 0) && (c > 0))
				{
					a = a;
				}
				else if ((b > 0) && (c < 0))
				{
					a = GeoCalc.PI + (a);
				}
				else if ((b < 0) && (c < 0))
				{
					a = GeoCalc.PI + (a);
				}
				else if ((b < 0) && (c > 0))
				{
					// Example: b = -1, c = 1 gives -π/4, plus 2π is 7π/4.
					a = (2.0 * GeoCalc.PI) + (a);
				}
				// Rad_uhel maps a value within geod_u_diff of a full turn back to 0 before the
				// unit factor is applied.
				V.SmerPrim = GeoCalc.Rad_uhel(a) * V.JedUhel;
				V.SmerBod = V.SmerPrim;
				return 0;
			}
		}

		/// <summary>
		/// Sets out point VB from baseline PB→DB, with V.StanBod as distance along the line and
		/// V.KolBod as perpendicular offset, then fills the bearing and distance PB→VB, the side
		/// (KdePoz), the foot position (KdePata) and the offset direction SmerKol. Returns 1 if PB
		/// and DB coincide, otherwise 0.
		/// </summary>
		public static int OrtogonalZ(point PB, point DB, ref Vypocet V, ref point VB)
		{
			double sodm_primky;
			Vypocet Sm = new Vypocet();
			int c;
			double SmerOB;
			c = 0;
			if (V.JedUhel == 0.0)
			{
				V.JedUhel = 1;
			}

            // The caller's unit is kept in ju_pom while V works in radians, so the angle
            // comparisons below are unit-free; both exits that follow restore V.JedUhel.
            double ju_pom = V.JedUhel;
            V.JedUhel = 1.0;
            Init_Vypocet(ref Sm);
            Sm = V;
			V.PrevPrim = 0.0;
			V.PrevBod = 0.0;
			V.PrevKol = 0.0;

			c = JiznikZ(PB, DB, ref Sm);
			// Coincident baseline: there is no direction to measure along, so return 1 with the
			// unit restored.
			if (c == 1)
			{
				V.JedUhel = ju_pom;
				return 1;

			}
			V.SmerPrim = Sm.SmerPrim;
			V.DelPrim = Sm.DelPrim;

			sodm_primky = DB.Y - PB.Y;
			if (Math.Abs(sodm_primky) < GeoCalc.geod_d_null)
			{
				sodm_primky = 0.0;
			}

			SmerOB = DB.X - PB.X;
			if (Math.Abs(SmerOB) < GeoCalc.geod_d_null)
			{
				SmerOB = 0.0;
			}

			double[] SmerPr1 = new double[2];
			point pomP;
			pomP.Y = 0;
			pomP.X = 0;


			// Unit vector of the baseline as (Y, X) components, left at 0 for a zero-length line.
			if (V.DelPrim > GeoCalc.geod_d_null)
			{
				SmerPr1[0] = sodm_primky / V.DelPrim;//SMERPR: SMER PRIMKY
				SmerPr1[1] = SmerOB / V.DelPrim;
			}   
			else
			{
				SmerPr1[0] = 0;
				SmerPr1[1] = 0;
			}

			// pomP is the foot of the perpendicular, StanBod along the line from PB; SmerKol is
			// later measured from it to VB.
			pomP.Y = PB.Y + (V.StanBod) * SmerPr1[0];
			pomP.X = PB.X + (V.StanBod) * SmerPr1[1];

			// The offset is added along (uX, -uY), at a right angle to the line. Example: PB at
			// origin, DB at X = 10, StanBod = 4, KolBod = 3 gives VB.Y = 3, VB.X = 4.
			VB.Y = PB.Y + (V.StanBod) * SmerPr1[0] + (V.KolBod) * SmerPr1[1];
			VB.X = PB.X + (V.StanBod) * SmerPr1[1] - (V.KolBod) * SmerPr1[0];

			//SADA  PRO VYJIMKY
			sodm_primky = VB.Y - PB.Y;
			// Coordinates within geod_d_null of an end point are snapped onto it, so the following
			// JiznikZ calls see exact equality and take their special cases.
			if (Math.Abs(sodm_primky) < GeoCalc.geod_d_null)
			{
				VB.Y = PB.Y;
			}

			SmerOB = VB.X - PB.X;
			if (Math.Abs(SmerOB) < GeoCalc.geod_d_null)
			{
				VB.X = PB.X;
			}

			sodm_primky = VB.Y - DB.Y;
			if (Math.Abs(sodm_primky) < GeoCalc.geod_d_null)
			{
				VB.Y = DB.Y;
			}

			SmerOB = VB.X - DB.X;
			if (Math.Abs(SmerOB) < GeoCalc.geod_d_null)
			{
				VB.X = DB.X;
			}

			//KOLMASTRANA()
			c = 0;
			// Bearing and distance from PB to the new point become V.SmerBod and V.DelBod.
			c = JiznikZ(PB, VB, ref Sm);
			V.SmerBod = Sm.SmerBod;
			V.DelBod = Sm.DelBod;
			// If VB coincides with PB there is no bearing to it, so the baseline direction stands
			// in for the angle between them.
			if (c == 1)
			{
				SmerOB = V.SmerPrim;
			}
			else
			{
				SmerOB = GeoCalc.r_SmerDiff(V.SmerPrim, V.SmerBod);
			}

			if (SmerOB > GeoCalc.PI)
			{
				SmerOB = SmerOB - (2.0 * GeoCalc.PI);
			}

			if (Math.Abs(SmerOB) < GeoCalc.geod_u_diff)
			{
				SmerOB = 0.0;
			}

			// Differences near ±π (point behind PB on the line) are snapped to π, as near-0 ones
			// are to 0, so both count as on the line.
			if (Math.Abs(Math.Abs(SmerOB) - (GeoCalc.PI)) < GeoCalc.geod_u_diff)
			{
				SmerOB = GeoCalc.PI;
			}
			// KdePoz is 10 on the line, otherwise 1 or -1 by the sign of SmerPrim − SmerBod. In
			// the example above SmerPrim = 0 and SmerBod = Atan(3/4) ≈ 0.64, so the difference is
			// negative and KdePoz = 1: a positive KolBod gives 1, as in BodDoPrimkyZ.
			if ((SmerOB == 0.0 || SmerOB == GeoCalc.PI || (V.KolBod) == 0.0))
			{
				V.KdePoz = 10;
			}
			else if (V.SmerBod == 0.0 && V.DelBod == 0.0)
			{
				V.KdePoz = 10; // if 0 distance in meas.direction
			}
			else if (SmerOB > 0.0)
			{
				V.KdePoz = -1;
			}
			else if (SmerOB < 0.0)
			{
				V.KdePoz = 1;
			}

			// KdePata is 1 for a foot before PB, 0 between PB and DB, 2 beyond DB, 4 at DB and 3
			// at PB; these tests are exact, not tolerance-based.
			if (V.StanBod < 0.0)
			{
				V.KdePata = 1;
			}
			else if (V.StanBod > 0.0 && V.StanBod < V.DelPrim)
			{
				V.KdePata = 0;
			}
			else if (V.StanBod > V.DelPrim)
			{
				V.KdePata = 2;
			}
			else if (V.StanBod == V.DelPrim)
			{
				V.KdePata = 4;
			}
			else if (V.StanBod == 0)
			{
				V.KdePata = 3;
			}

            c = 0;
			// The direction from the foot to VB gives SmerKol; when KolBod is 0 the two coincide,
			// JiznikZ returns 1 and SmerKol ends up 0.
			c = JiznikZ(pomP, VB, ref Sm);
			// Results are scaled back into the caller's unit only here, after all comparisons ran
			// in radians.
			V.SmerPrim = V.SmerPrim * ju_pom;
			V.SmerBod = V.SmerBod * ju_pom;
			V.SmerKol = Sm.SmerPrim * ju_pom;
			V.JedUhel = ju_pom;
			return 0;
		}

		/// <summary>
		/// Projects MB onto the line PB→DB: PK is the foot, V.StanBod the distance along the line
		/// from PB, V.KolBod the perpendicular distance (never negative), V.KdePoz the side and
		/// V.KdePata where the foot falls, with the same codes as OrtogonalZ. Directions come back
		/// in the caller's unit. Returns 1 if PB and DB coincide.
		/// </summary>
		public static int BodDoPrimkyZ(point PB, point DB, point MB, ref Vypocet V, ref point PK)
		{
			if (V.JedUhel == 0.0)
			{
				V.JedUhel = 1.0;
			}

			// pom1 is a clean template in radians; vys1 is reset from it before each JiznikZ call
			// so no results carry over between calls.
			Vypocet pom1 = new Vypocet(),
				vys1 = new Vypocet();
			double Stran,
				Ztah,
				up1,
				up2,
				Lup1,
				Lup2,
				rozdil1;

			double ju_pom = V.JedUhel;
			V.JedUhel = 1.0;
            Init_Vypocet(ref vys1);
            Init_Vypocet(ref pom1);
            pom1.JedUhel = V.JedUhel;

			V.PrevPrim = 0.0;
			V.PrevBod = 0.0;
			V.PrevKol = 0.0;
			vys1 = pom1;
			int ret = JiznikZ(PB, DB, ref vys1);
			if (ret == 1)
			{
				return ret;
			}
			V.SmerPrim = vys1.SmerPrim;
			V.DelPrim = vys1.DelPrim;

			vys1 = pom1;
			ret = JiznikZ(PB, MB, ref vys1);
			if (ret == 1)
			{
				PK.Y = PB.Y;
				PK.X = PB.X;
				V.SmerPrim *= ju_pom;
				V.SmerBod = V.SmerPrim;
				V.DelBod = 0;
				V.KdePata = 3;
				V.KdePoz = 10;
				V.StanBod = 0;
				V.KolBod = 0;
				V.SmerKol = 0;
				return 0;
			}
			V.SmerBod = vys1.SmerBod;
			V.DelBod = vys1.DelBod;

			vys1 = pom1;
			ret = JiznikZ(DB, MB, ref vys1);
			if (ret == 1)
			{
				PK.Y = DB.Y;
				PK.X = DB.X;
				V.SmerPrim *= ju_pom;
				V.SmerBod = V.SmerPrim;
				V.KdePata = 4;
				V.KdePoz = 10;
				V.StanBod = V.DelPrim;
				V.KolBod = 0;
				V.SmerKol = 0;
				return 0;
			}

			if (V.DelPrim == 0)
			{
				Stran = 0.0;
				Ztah = 0.0;
				PK.Y = PB.Y;
				PK.X = PB.X;
			}
			else
			{
				// From L = |PB DB|, p = |PB MB| and q = |DB MB|, the law of cosines gives Stran,
				// the signed distance from DB to the foot toward PB, and Ztah, the signed distance
				// from PB to the foot toward DB; they sum to L. Example: PB at origin, DB at X =
				// 10, MB at Y = 3, X = 4: p = 5, q² = 45, Ztah = (100 − 45 + 25)/20 = 4, Stran =
				// 6.
				Stran = (Math.Pow(V.DelPrim, 2.0) - Math.Pow(V.DelBod, 2.0) + Math.Pow(vys1.DelBod, 2.0)) / (2.0 * V.DelPrim);
				if (Math.Abs(Stran) < GeoCalc.geod_d_null)
				{
					Stran = 0.0;
				}

				Ztah = (Math.Pow(V.DelPrim, 2.0) - Math.Pow(vys1.DelBod, 2.0) + Math.Pow(V.DelBod, 2.0)) / (2.0 * V.DelPrim);
				if (Math.Abs(Ztah) < GeoCalc.geod_d_null)
				{
					Ztah = 0.0;
				}

				// The foot is stepped back from DB toward PB by Stran; in the example PK lands at
				// X = 4, Y = 0.
				PK.Y = DB.Y + (((PB.Y - DB.Y) / V.DelPrim) * Stran);
				PK.X = DB.X + (((PB.X - DB.X) / V.DelPrim) * Stran);
			}

			//KDEPATA()
			if (Ztah < 0.0 && Stran > 0.0)
			{
				// A negative Ztah means the foot lies before PB, a negative Stran that it lies
				// beyond DB.
				V.KdePata = 1;
			}
			else if (Ztah > 0.0 && Stran > 0.0)
			{
				V.KdePata = 0;
			}
			else if (Ztah > 0.0 && Stran < 0.0)
			{
				V.KdePata = 2;
			}
			else if (Math.Abs(Ztah - V.DelPrim) < GeoCalc.geod_d_null && Stran == 0.0)
			{
				V.KdePata = 4;
			}
			else if (Ztah == 0.0 && Math.Abs(Stran - V.DelPrim) < GeoCalc.geod_d_null)
			{
				V.KdePata = 3;
			}
			else if (Ztah == 0.0 && Stran == 0.0)
			{
				V.KdePata = 3;
			}

			//KDEPOZ
			if ((Math.Abs(PK.Y - MB.Y) < GeoCalc.geod_d_null) && (Math.Abs(PK.X - MB.X) < GeoCalc.geod_d_null))
			{ // IF THE INTERSECTION IS AT POINT M, SO
                V.KdePoz = 10; // LEFT/RIGHT CAN NOT BE DETERMINED
				// StanBod is the magnitude of Ztah; whether the foot lies before PB shows only in
				// KdePata.
				V.StanBod = Math.Abs(Ztah);
				V.KolBod = 0.0;
				V.SmerKol = vys1.SmerBod;
			}
			else
			{
				vys1 = pom1;
				ret = JiznikZ(PK, MB, ref vys1);
				V.StanBod = Math.Abs(Ztah);
				V.KolBod = vys1.DelBod;
				V.SmerKol = vys1.SmerBod;
				// The two directions at right angles to the line: the side is 1 when the
				// foot-to-MB direction matches SmerPrim + π/2 and -1 when it matches SmerPrim −
				// π/2. In the example the offset points along +Y, π/2 from SmerPrim = 0, so KdePoz
				// = 1.
				up1 = GeoCalc.Rad_uhel(V.SmerPrim + ((GeoCalc.PI / 2.0)));
				up2 = GeoCalc.Rad_uhel(V.SmerPrim - ((GeoCalc.PI / 2.0)));
				Lup1 = Math.Abs(GeoCalc.r_SmerDiff(up1, vys1.SmerBod));
				Lup2 = Math.Abs(GeoCalc.r_SmerDiff(up2, vys1.SmerBod));
				// rozdil1 compares the line direction with the bearing PB→MB and decides the side
				// only when neither perpendicular matches within the looser tolerance.
				rozdil1 = GeoCalc.r_SmerDiff(V.SmerPrim, V.SmerBod);
                // A close match is tried first, then a tolerance ten thousand times geod_u_diff,
                // so a slightly skewed perpendicular still gets a side.
                if ((Lup1 < geod_u_diff))
                {
                    V.KdePoz = 1;
                }
                else if (Lup2 < GeoCalc.geod_u_diff)
				{
					V.KdePoz = -1;
				}
				else if (Lup1 < 0.007853981633974483)
				{
					V.KdePoz = 1;
				}
				else if (Lup2 < 0.007853981633974483)
				{
					V.KdePoz = -1;
				}
				else if (rozdil1 < 0)
				{
					V.KdePoz = 1;
				}
				else if (rozdil1 > 0)
				{
					V.KdePoz = -1;
				}
				else
				{
					V.KdePoz = 10;
				}
			}

			// Directions go back to the caller's unit only after the radian comparisons above.
			V.SmerPrim *= ju_pom;
			V.SmerBod *= ju_pom;
			V.SmerKol *= ju_pom;
			return 0;
		}

		/// <summary>
		/// Intersects line B1→B2 with line B3→B4 into BP. Returns 0 on success; 103, 104 or 105
		/// when the first, second or both lines have no length; 100 for distinct parallel lines;
		/// 106 or 107 when both lie on one line; 101 or 102 for identical lines of constant Y or
		/// constant X. BP is left untouched on any nonzero code.
		/// </summary>
		public static int PrusecikZ(point B1, point B2, point B3, point B4, ref point BP)
		{
			double up_mocB1B2,
				up_mocB3B4,
				cosalfa,
				sinalfa,
				LengthB1B2;
			point Pomoc1 = new point();
			Vypocet pom1 = new Vypocet(),
				vys12 = new Vypocet(),
				vys34 = new Vypocet();
			double Smer12,
				Smer34,
				Smer43;
			double MazP1,
				MazP2,
				MazP3;

			double a, b;

			GeoCalc.Init_point(ref Pomoc1);
			GeoCalc.Init_Vypocet(ref vys12);
			GeoCalc.Init_Vypocet(ref vys34);
			GeoCalc.Init_Vypocet(ref pom1);

			vys12.JedUhel = 1.0;
			vys34.JedUhel = 1.0;
			pom1.JedUhel = 1.0;
			// The four components are dY and dX of B1→B2 and of B3→B4, each snapped to 0 below
			// geod_d_axis.
			up_mocB1B2 = B2.Y - B1.Y;
			if (Math.Abs(up_mocB1B2) < GeoCalc.geod_d_axis)
			{
				up_mocB1B2 = 0;
			}

			cosalfa = B2.X - B1.X;
			if (Math.Abs(cosalfa) < GeoCalc.geod_d_axis)
			{
				cosalfa = 0;
			}

			up_mocB3B4 = B4.Y - B3.Y;
			if (Math.Abs(up_mocB3B4) < GeoCalc.geod_d_axis)
			{
				up_mocB3B4 = 0;
			}

			sinalfa = B4.X - B3.X;
			if (Math.Abs(sinalfa) < GeoCalc.geod_d_axis)
			{
				sinalfa = 0;
			}

			if ((up_mocB1B2 == 0) && (cosalfa == 0) && (up_mocB3B4 == 0) && (sinalfa == 0)) // ERROR CODE AND INTERNAL ERROR ESCAPE
			{ //NEITHER ONE NOR OTHER DIRECTION
				return 105;
			}
			if ((up_mocB1B2 == 0) && (cosalfa == 0))
			{
				return 103;
			}

			if ((up_mocB3B4 == 0) && (sinalfa == 0))
			{
				return 104;
			}

			// Signed offsets of B3 and B4 from line B1→B2 come from BodDoPrimkyZ; Pomoc1 just
			// receives the feet.
			vys12 = pom1;
			BodDoPrimkyZ(B1, B2, B3, ref vys12, ref Pomoc1);
			vys34 = pom1;
			BodDoPrimkyZ(B1, B2, B4, ref vys34, ref Pomoc1);

			// Equal signed perpendicular offsets (KolBod on the side KdePoz) of B3 and B4 from
			// B1-B2 mean the lines are parallel. An offset of 0 (KdePoz 10) means they are the same
			// line.
			if (Math.Abs(vys12.KolBod * vys12.KdePoz - vys34.KolBod * vys34.KdePoz) < 1e-8)
			{
				if (vys12.KdePoz == 10)
				{
					return 106;
				}
				else
				{
					return 100;
				}
			}

			// A second parallel test compares the direction B1→B2 with B3→B4 and with B3→B4
			// reversed, within geod_u_diff; it returns 107 when B3 lies on the first line, else
			// 100.
			JiznikZ(B1, B2, ref vys12);
			Smer12 = vys12.SmerPrim;
			vys12 = pom1;
			JiznikZ(B3, B4, ref vys12);
			Smer34 = vys12.SmerPrim;
			Smer43 = GeoCalc.Rad_uhel(vys12.SmerBod + GeoCalc.PI);
			if ((Math.Abs(Smer12 - Smer34) < GeoCalc.geod_u_diff) || (Math.Abs(Smer12 - Smer43) < GeoCalc.geod_u_diff))
			{
				vys12 = pom1;
				BodDoPrimkyZ(B1, B2, B3, ref vys12, ref Pomoc1);
				if (vys12.KdePoz == 10)
				{
					return 107;
				}
				else
				{
					return 100;
				}                          
			}

			// Slopes dY/dX; 0 marks a line parallel to an axis rather than a real slope, since
			// each axis case is handled separately below.
			if ((up_mocB1B2 == 0) || (cosalfa == 0))
			{
				a = 0;
			}
			else
			{
				a = up_mocB1B2 / cosalfa;
			}

			if ((up_mocB3B4 == 0) || (sinalfa == 0))
			{
				b = 0;
			}
			else
			{
				b = up_mocB3B4 / sinalfa;
			}

			if ((a == 0) && (b == 0))
			{
				// Both lines axis-parallel: one of constant Y and one of constant X meet at the Y
				// of the first and X of the second, or the reverse; two lines of the same kind are
				// identical (101, 102) or parallel (100).
				if (up_mocB1B2 == 0)
				{
					if (up_mocB3B4 == 0)
					{
						if (B1.Y == B3.Y)
						{
							return 101;
						}
						else
						{
							return 100;
						}
					}
					BP.Y = B1.Y;
					BP.X = B3.X;
				}
				else if (cosalfa == 0)
				{
					if (sinalfa == 0)
					{
						if (B1.X == B3.X)
						{
							return 102;
						}
						else
						{
							return 100;
						}
					}
					BP.Y = B3.Y;
					BP.X = B1.X;
				}
			}
			else if (b == 0)
			{
				// Only the second line is axis-parallel: the first line is walked from B1 along
				// its unit vector (MazP1, MazP2) by MazP3 until it reaches the constant Y or
				// constant X of B3.
				LengthB1B2 = Math.Sqrt(Math.Pow(up_mocB1B2, 2.0) + Math.Pow(cosalfa, 2.0));
				MazP1 = (up_mocB1B2) / LengthB1B2;
				MazP2 = (cosalfa) / LengthB1B2;
				if (up_mocB3B4 == 0)
				{
					MazP3 = (B3.Y - B1.Y) / MazP1;
					BP.Y = B3.Y;
					BP.X = B1.X + ((MazP3) * MazP2);
				}
				else if (sinalfa == 0)
				{
					MazP3 = (B3.X - B1.X) / MazP2;
					BP.Y = B1.Y + MazP3 * MazP1;
					BP.X = B3.X;
				}
			}
			else if (a == 0)
			{
				// Mirror case: only the first line is axis-parallel, so the second is walked from
				// B3; LengthB1B2 here holds the length of B3→B4.
				LengthB1B2 = Math.Sqrt(Math.Pow(up_mocB3B4, 2.0) + Math.Pow(sinalfa, 2.0));
				MazP1 = (up_mocB3B4) / LengthB1B2;
				MazP2 = (sinalfa) / LengthB1B2;
				if (up_mocB1B2 == 0)
				{
					MazP3 = (B1.Y - B3.Y) / MazP1;
					BP.Y = B1.Y;
					BP.X = B3.X + ((MazP3) * MazP2);
				}
				else if (cosalfa == 0)
				{
					MazP3 = (B1.X - B3.X) / MazP2;
					BP.Y = B3.Y + ((MazP3) * MazP1);
					BP.X = B1.X;
				}
			}
			else
			{ //VYPOCITA SE PRUSECIK
				// General case: equating Y = B1.Y + a(X − B1.X) and Y = B3.Y + b(X − B3.X) gives X
				// − B3.X = (B3.Y − B1.Y − a(B3.X − B1.X))/(a − b). Example: B1 at origin, B2 at
				// (1, 1), B3 at Y = 0, X = 2, B4 at Y = 2, X = 0: a = 1, b = −1, X = 2 + (−2/2) =
				// 1, Y = 1.
				BP.X = B3.X + ((B3.Y - B1.Y - (a * (B3.X - B1.X))) / (a - b));
				BP.Y = B3.Y + ((b) * ((B3.Y - B1.Y - (a * (B3.X - B1.X))) / (a - b)));
			}
			return 0;
		}

		/// <summary>
		/// Intersects two lines each given by a point and a direction in unit j_u: a second point
		/// 100 units along each direction is set out with RajonZ, then PrusecikZ does the work and
		/// its status is returned.
		/// </summary>
		public static int PrusecikSmerZ(point B1, double S1, point B3, double S3, ref point BP, double j_u)
		{
			int ret = 0;
			point B2 = new point(), B4 = new point(), Ori1 = new point();
			GeoCalc.Init_point(ref B2);
			GeoCalc.Init_point(ref B4);
			GeoCalc.Init_point(ref Ori1);
			if (j_u == 0)
				j_u = 1;
			RajonZ(B1, Ori1, S1, 0, 100, ref B2, false, j_u);
			RajonZ(B3, Ori1, S3, 0, 100, ref B4, false, j_u);

			ret = PrusecikZ(B1, B2, B3, B4, ref BP);
			return ret;
		}

		/// <summary>
		/// Sets out VB at distance Delka from ST along a base direction plus the angle Uhel, both
		/// in unit j_u. With PocSmer the base is the bearing ST→ORI and Smer is ignored; without it
		/// Smer is used and ORI is ignored. Returns 1 only when PocSmer is set and ST and ORI
		/// coincide.
		/// </summary>
		public static int RajonZ(point ST,
							  point ORI,
							  double Smer,
							  double Uhel,
							  double Delka,
							  ref point VB,
							  bool PocSmer,
							  double j_u)
		{
			Vypocet Sm = new Vypocet();
			GeoCalc.Init_Vypocet(ref Sm);
			if (j_u == 0)
			{
				j_u = 1;
			}
			Smer = Smer / j_u;
			Uhel = Uhel / j_u;
			Sm.JedUhel = 1;
			double SmerNew;
			if (PocSmer)
			//JEDNA SE O URCENI POCATECNIHO SMERU
			{
				int ret = GeoCalc.JiznikZ(ST, ORI, ref Sm);
				if (ret == 1)
				{
					return ret;
				}
				SmerNew = Rad_uhel(Sm.SmerBod + Uhel);
				// Sine goes to Y and cosine to X, matching JiznikZ. Example: direction π/2 and
				// Delka = 100 move VB 100 along +Y with X unchanged.
				VB.Y = ST.Y + Delka * Math.Sin(SmerNew);
				VB.X = ST.X + Delka * Math.Cos(SmerNew);
			}
			else //neni nutne urcovat pocatecni smer ze vstupnic
			{
				SmerNew = Rad_uhel(Smer + Uhel);
				VB.Y = ST.Y + Delka * Math.Sin(SmerNew);
				VB.X = ST.X + Delka * Math.Cos(SmerNew);
			}
			return 0;
		}

		/// <summary>
		/// Normalises an angle in unit j_u to [0, full circle). Values within geod_u_diff rad of 0
		/// or of a full turn become 0. A j_u of 0 means radians, as in the other routines.
		/// </summary>
		public static double Uhel(double Hodnota, double j_u)
		{
			double Ro = 2.0 * GeoCalc.PI;
			if (j_u == 0)
				j_u = 1;
			Hodnota = Hodnota / j_u;
			if (Hodnota < 0)
			{
				do
				{
					Hodnota += Ro;
				}
				while (Hodnota < 0);
			}
			else if (Hodnota >= Ro)
			{
				// Subtracting until the value is at most 0 and then adding one turn back lands in
				// (0, 2π]; an exact multiple of a turn ends at 2π and is then snapped to 0.
				// Example: 5π → 3π, π, −π, then back up to π.
				do
				{
					Hodnota -= Ro;
				}
				while (Hodnota > 0);
				Hodnota += Ro;
			}
			if ((Math.Abs(Hodnota - Ro) < GeoCalc.geod_u_diff) || (Math.Abs(Hodnota) < GeoCalc.geod_u_diff))
			{
				Hodnota = 0;
			}
			return (Hodnota) * j_u;
		}

		/// <summary>
		/// Solves a triangle from three nonzero elements among sides a, b, c and their opposite
		/// angles alfa, beta, gama (in unit JedUhel, 0 meaning not given). The first matching case
		/// wins, in order: three sides, a side with two angles, two sides with the included angle,
		/// two sides with an angle opposite one of them; every element the chosen case does not use
		/// is overwritten. Also fills perimeter O, half-perimeter sm, area S, circumradius ro,
		/// inradius rv and the labels vt, vh. Returns 1 on impossible or insufficient input.
		/// </summary>
		public static int Troj(ref Trojuhelnik T)
		{
			if (T.JedUhel == 0.0)
			{
				T.JedUhel = 1.0;
			}
			// Only nonzero angles are converted, so a 0 still reads as not given after the
			// division.
			if (T.alfa != 0)
			{
				T.alfa = T.alfa / T.JedUhel;
			}
			if (T.beta != 0)
			{
				T.beta = T.beta / T.JedUhel;
			}
			if (T.gama != 0)
			{
				T.gama = T.gama / T.JedUhel;
			}
            // Sides that round to 0 or below at six decimals count as not given.
            if (Math.Round(T.a, 6) <= 0.0)
            {
                T.a = 0.0;
            }

            if (Math.Round(T.b, 6) <= 0.0)
			{
				T.b = 0.0;
			}
			if (Math.Round(T.c, 6) <= 0)
			{
				T.c = 0.0;
			}

			if ((T.a != 0) && (T.b != 0) && (T.c != 0))
			{ // 3STRANY
				// Triangle inequality: a degenerate or impossible set of sides returns 1.
				if (((T.a + T.b) > T.c) && ((T.a + T.c) > T.b) && ((T.b + T.c) > T.a))
				{
					// Law of cosines for each angle. Example: a = 3, b = 4, c = 5 gives gama =
					// Acos(0) = π/2.
					T.alfa = Math.Acos((Math.Pow(T.b, 2.0) + Math.Pow(T.c, 2.0) - Math.Pow(T.a, 2.0)) / (2.0 * T.b * T.c));
					T.beta = Math.Acos((Math.Pow(T.a, 2.0) + Math.Pow(T.c, 2.0) - Math.Pow(T.b, 2.0)) / (2.0 * T.a * T.c));
					T.gama = Math.Acos((Math.Pow(T.a, 2.0) + Math.Pow(T.b, 2.0) - Math.Pow(T.c, 2.0)) / (2.0 * T.a * T.b));
					T.vt = "sss";
					T.vh = "a, b, c";
				}
				else
				{
					return 1;
				}
			}
			else if ((T.a != 0) && (T.beta != 0) && (T.gama != 0))
			{ //STRANA A DVA UHLY
				// The third angle closes the sum to π and the law of sines gives the two other
				// sides.
				if ((T.beta + T.gama) < GeoCalc.PI)
				{
					T.alfa = GeoCalc.PI - (T.beta + T.gama);
					T.b = T.a * Math.Sin(T.beta) / Math.Sin(T.alfa);
					T.c = T.a * Math.Sin(T.gama) / Math.Sin(T.alfa);
					T.vt = "usu";
					T.vh = "a, beta, gama";
				}
				else
				{
					return 1;
				}
			}
			else if ((T.b != 0) && (T.alfa != 0) && (T.gama != 0))
			{ //STRANA B
				if ((T.alfa + T.gama) < GeoCalc.PI)
				{
					T.beta = GeoCalc.PI - (T.alfa + T.gama);
					T.a = T.b * Math.Sin(T.alfa) / Math.Sin(T.beta);
					T.c = T.b * Math.Sin(T.gama) / Math.Sin(T.beta);
					T.vt = "usu";
					T.vh = "b, alfa, gama";
				}
				else
				{
					return 1;
				}
			}
			else if ((T.c != 0) && (T.alfa != 0) && (T.beta != 0))
			{
				if ((T.alfa + T.beta) < GeoCalc.PI)
				{
					T.gama = GeoCalc.PI - (T.alfa + T.beta);
					T.a = T.c * Math.Sin(T.alfa) / Math.Sin(T.gama);
					T.b = T.c * Math.Sin(T.beta) / Math.Sin(T.gama);
					T.vt = "usu";
					T.vh = "c, alfa, beta";
				}
				else
				{
					return 1;
				}
			}
			else if ((T.a != 0) && (T.b != 0) && (T.gama != 0))
			{
				// Two sides with the angle between them: the third side by the law of cosines,
				// then both remaining angles.
				if (T.gama < GeoCalc.PI)
				{
					T.c = Math.Sqrt(Math.Pow(T.a, 2.0) + Math.Pow(T.b, 2.0) - 2.0 * T.a * T.b * Math.Cos(T.gama));
					T.alfa = Math.Acos((Math.Pow(T.b, 2.0) + Math.Pow(T.c, 2.0) - Math.Pow(T.a, 2.0)) / (2.0 * T.b * T.c));
					T.beta = Math.Acos((Math.Pow(T.a, 2.0) + Math.Pow(T.c, 2.0) - Math.Pow(T.b, 2.0)) / (2.0 * T.a * T.c));
					T.vt = "sus";
					T.vh = "a, b, gama";
				}
				else
				{
					return 1;
				}
			}
			else if ((T.a != 0) && (T.c != 0) && (T.beta != 0))
			{
				if (T.beta < GeoCalc.PI)
				{
					T.b = Math.Sqrt(Math.Pow(T.a, 2.0) + Math.Pow(T.c, 2.0) - 2.0 * T.a * T.c * Math.Cos(T.beta));
					T.alfa = Math.Acos((Math.Pow(T.b, 2.0) + Math.Pow(T.c, 2.0) - Math.Pow(T.a, 2.0)) / (2.0 * T.b * T.c));
					T.gama = Math.Acos((Math.Pow(T.a, 2.0) + Math.Pow(T.b, 2.0) - Math.Pow(T.c, 2.0)) / (2.0 * T.a * T.b));
					T.vt = "sus";
					T.vh = "a, c, beta";
				}
				else
				{
					return 1;
				}
			}
			else if ((T.b != 0) && (T.c != 0) && (T.alfa != 0))
			{
				if (T.alfa < GeoCalc.PI)
				{
					T.a = Math.Sqrt(Math.Pow(T.b, 2.0) + Math.Pow(T.c, 2.0) - 2.0 * T.b * T.c * Math.Cos(T.alfa));
					T.beta = Math.Acos((Math.Pow(T.a, 2.0) + Math.Pow(T.c, 2.0) - Math.Pow(T.b, 2.0)) / (2.0 * T.a * T.c));
					T.gama = Math.Acos((Math.Pow(T.a, 2.0) + Math.Pow(T.b, 2.0) - Math.Pow(T.c, 2.0)) / (2.0 * T.a * T.b));
					T.vt = "sus";
					T.vh = "b, c, alfa";
				}
				else
				{
					return 1;
				}
			}
			else if ((T.a != 0) && (T.b != 0) && (T.alfa != 0))
			{
				// The side opposite the given angle must be the longer one; Asin then yields a
				// single acute angle, and the two-solution case is refused with 1.
				if ((T.alfa < GeoCalc.PI) && (T.a > T.b))
				{
					T.beta = Math.Asin((T.b / (T.a)) * Math.Sin(T.alfa));
					T.gama = GeoCalc.PI - (T.alfa + T.beta);
					T.c = T.b * Math.Sin(T.gama) / Math.Sin(T.beta);
					T.vt = "Ssu";
					T.vh = "a, b, alfa";
				}
				else
				{
					return 1;
				}
			}
			else if ((T.a != 0) && (T.b != 0) && (T.beta != 0))
			{
				if ((T.beta < GeoCalc.PI) && (T.b > T.a))
				{
					T.alfa = Math.Asin((T.a / (T.b)) * Math.Sin(T.beta));
					T.gama = GeoCalc.PI - (T.alfa + T.beta);
					T.c = T.b * Math.Sin(T.gama) / Math.Sin(T.beta);
					T.vt = "Ssu";
					T.vh = "a, b, beta";
				}
				else
				{
					return 1;
				}
			}
			else if ((T.a != 0) && (T.c != 0) && (T.alfa != 0))
			{
				if ((T.alfa < GeoCalc.PI) && (T.a > T.c))
				{
					T.gama = Math.Asin((T.c / (T.a)) * Math.Sin(T.alfa));
					T.beta = GeoCalc.PI - (T.alfa + T.gama);
					T.b = T.a * Math.Sin(T.beta) / Math.Sin(T.alfa);
					T.vt = "Ssu";
					T.vh = "a, c, alfa";
				}
				else
				{
					return 1;
				}
			}
			else if ((T.a != 0) && (T.c != 0) && (T.gama != 0))
			{
				if ((T.gama < GeoCalc.PI) && (T.c > T.a))
				{
					T.alfa = Math.Asin((T.a / (T.c)) * Math.Sin(T.gama));
					T.beta = GeoCalc.PI - (T.alfa + T.gama);
					T.b = T.a * Math.Sin(T.beta) / Math.Sin(T.alfa);
					T.vt = "Ssu";
					T.vh = "a, c, gama";
				}
				else
				{
					return 1;
				}
			}
			else if ((T.b != 0) && (T.c != 0) && (T.beta != 0))
			{
				if ((T.beta < GeoCalc.PI) && (T.b > T.c))
				{
					T.gama = Math.Asin((T.c / (T.b)) * Math.Sin(T.beta));
					T.alfa = GeoCalc.PI - (T.beta + T.gama);
					T.a = T.b * Math.Sin(T.alfa) / Math.Sin(T.beta);
					T.vt = "Ssu";
					T.vh = "b, c, beta";
				}
				else
				{
					return 1;
				}
			}
			else if ((T.b != 0) && (T.c != 0) && (T.gama != 0))
			{
				if ((T.gama < GeoCalc.PI) && (T.c > T.b))
				{
					T.beta = Math.Asin((T.b / (T.c)) * Math.Sin(T.gama));
					T.alfa = GeoCalc.PI - (T.beta + T.gama);
					T.a = T.b * Math.Sin(T.alfa) / Math.Sin(T.beta);
					T.vt = "Ssu";
					T.vh = "b, c, gama";
				}
				else
				{
					return 1;
				}
			}
			else
			{
				return 1;
			}
			// Example 3-4-5: O = 12, sm = 6, S = 3·4·sin(π/2)/2 = 6, ro = 60/24 = 2.5, rv = 6/6 =
			// 1.
			T.O = T.a + T.b + T.c;
			T.sm = T.O / 2;
			T.S = T.a * T.b * (Math.Sin(T.gama)) / 2.0;
			T.ro = T.a * T.b * T.c / (4.0 * T.S);
			T.rv = T.S / T.sm;
			// Angles return to the caller's unit only after all sines and cosines above were taken
			// in radians.
			T.alfa = T.alfa * T.JedUhel;
			T.beta = T.beta * T.JedUhel;
			T.gama = T.gama * T.JedUhel;
			return 0;
		}

		/// <summary>
		/// Three-dimensional form of JiznikZ: direction and horizontal length PB→DB as there, plus
		/// the height difference DB.Z − PB.Z in PrevPrim and PrevBod. Adds code 6 for points that
		/// differ only in height.
		/// </summary>
		public static int Jiznik3D(point3D PB,
								 point3D DB,
								 ref Vypocet V)
		{
			int ret = 0;
			double a;
			double Vys2D;
			double up1;
			double pom1;
			if (V.JedUhel == 0.0)
			{
				V.JedUhel = 1;
			}
			Vys2D = DB.Y - PB.Y;
			if (Math.Abs(Vys2D) < GeoCalc.geod_d_null)
			{
				Vys2D = 0.0;
			}
			pom1 = DB.X - PB.X;
			if (Math.Abs(pom1) < GeoCalc.geod_d_null)
			{
				pom1 = 0.0;
			}
			up1 = DB.Z - PB.Z;
			if (Math.Abs(up1) < GeoCalc.geod_d_null)
			{
				up1 = 0.0;
			}
			V.SmerKol = 0.0;
			V.StanBod = 0.0;
			V.KolBod = 0.0;
			V.PrevKol = 0.0;
			V.KdePata = 0;
			V.KdePoz = 0;
			if (Vys2D == 0.0 && pom1 == 0.0 && up1 == 0.0) // ERROR CODE AND INTERNAL ERROR ESCAPE
			{
				V.SmerPrim = 0.0;
				V.DelPrim = 0.0;
				V.PrevPrim = 0.0;
				V.SmerBod = 0.0;
				V.DelBod = 0.0;
				V.PrevBod = 0.0;
				return 1;
			}
			else if (Vys2D == 0 && pom1 == 0 && up1 != 0)
			{
				// Vertical line: there is no horizontal direction, so direction and length are 0
				// and only the height difference is returned.
				V.SmerPrim = 0.0;
				V.DelPrim = 0.0;
				V.PrevPrim = up1;
				V.SmerBod = 0.0;
				V.DelBod = 0.0;
				V.PrevBod = up1;
				return 6;
			}
			else if (pom1 == 0 && Vys2D != 0)
			{
				V.DelPrim = Math.Sqrt(Math.Pow(Vys2D, 2) + Math.Pow(pom1, 2));
				V.PrevPrim = up1;
				V.DelBod = V.DelPrim;
				V.PrevBod = V.PrevPrim;
				if (Vys2D > 0)
				{
					V.SmerPrim = (GeoCalc.PI / 2.0) * V.JedUhel;
					V.SmerBod = V.SmerPrim;
					return 2;
				}
				else
				{
					V.SmerPrim = ((3.0 / 2.0) * GeoCalc.PI) * V.JedUhel;
					V.SmerBod = V.SmerPrim;
					return 3;
				}
			}
			else if (Vys2D == 0 && pom1 != 0)
			{
				V.DelPrim = Math.Sqrt(Math.Pow(Vys2D, 2) + Math.Pow(pom1, 2));
				V.PrevPrim = up1;
				V.DelBod = V.DelPrim;
				V.PrevBod = V.PrevPrim;
				if (pom1 > 0)
				{
					V.SmerPrim = 0.0;
					V.SmerBod = V.SmerPrim;
					return 4;
				}
				else
				{
					V.SmerPrim = GeoCalc.PI * V.JedUhel;
					V.SmerBod = V.SmerPrim;
					return 5;
				}
			}
			else
			{
				V.DelPrim = Math.Sqrt(Math.Pow(Vys2D, 2) + Math.Pow(pom1, 2));
				V.PrevPrim = up1;
				V.DelBod = V.DelPrim;
				V.PrevBod = V.PrevPrim;
				a = Math.Atan(Vys2D / pom1);
				if ((Vys2D > 0) && (pom1 > 0))
				{
					a = a;
				}
				else if ((Vys2D > 0) && (pom1 < 0))
				{
					a = GeoCalc.PI + (a);
				}
				else if ((Vys2D < 0) && (pom1 < 0))
				{
					a = GeoCalc.PI + (a);
				}
				else if ((Vys2D < 0) && (pom1 > 0))
				{
					a = 2.0 * GeoCalc.PI + (a);
				}
				V.SmerPrim = GeoCalc.Rad_uhel(a) * V.JedUhel;
				V.SmerBod = V.SmerPrim;
				return 0;
			}
		}

		/// <summary>
		/// Sets out a 3D point from ST using measurement M: slope distance d, vertical angle Vz
		/// counted from the zenith (d·sin Vz horizontal, d·cos Vz vertical) and horizontal angle Hz
		/// added to a base direction, all angles in unit uj. The horizontal part is scaled by mf;
		/// the height gets Sv added and Cv subtracted, plus the curvature term when ko is 1. The
		/// base is ST→ORI with PocSmer, else Smer. Returns 1 or 6 from Jiznik3D when no horizontal
		/// base direction exists.
		/// </summary>
		public static int Rajon3D(point3D ST,
								point3D ORI,
								double Smer,
								t_meas M,
								ref point3D VB,
								bool PocSmer)
		{
			Vypocet Sm = new Vypocet();
			double d_new, Hz_new;
			int ret = 0;
			double barvzd, rovinne_pod;
			double Rsf = 0.13;
			double R = 6.3711E+06; // mean Earth radius
			GeoCalc.Init_Vypocet(ref Sm);


			if (M.uj == 0)
			{
				M.uj = 1;
			}

			Sm.JedUhel = M.uj;
			if (M.mf == 0)
			{
				M.mf = 1;
			}

			rovinne_pod = M.d * Math.Sin(M.Vz / M.uj);
			// Combined Earth curvature and refraction term (1 − Rsf)·h²/(2R) for horizontal length
			// h. Example: h = 1000 gives 0.87 · 10⁶ / 12 742 200 ≈ 0.068.
			barvzd = (1.0 - Rsf) * ((Math.Pow(rovinne_pod, 2.0)) / (2.0 * R));

			if (PocSmer)
			{
				ret = Jiznik3D(ST, ORI, ref Sm);
				if (ret == 1 || ret == 6)
				{
					return ret;
				}
				// Jiznik3D returns its direction in unit uj, so the base direction and Hz are
				// added in that unit and then divided into radians.
				d_new = (Sm.SmerBod + M.Hz) / M.uj;
			}
			else
			{ //POCATECNI SMER UZ BYL URCEN V HLAVNIM MODULU
				d_new = (Smer + M.Hz) / M.uj;
			}

			// mf scales only the horizontal offset; the height uses the unscaled d.
			VB.Y = ST.Y + rovinne_pod * Math.Sin(d_new) * M.mf;
			VB.X = ST.X + rovinne_pod * Math.Cos(d_new) * M.mf;

			Hz_new = M.d * Math.Cos(M.Vz / M.uj);

			if (M.ko == 1)
			{
				VB.Z = ST.Z + M.Sv + Hz_new - M.Cv + barvzd;
			}
			else // jinak bez korekce
			{
				VB.Z = ST.Z + M.Sv + Hz_new - M.Cv;
			}

			return 0;
		}


		/// <summary>
		/// Signed difference mabyt − je, folded by one turn into [−π, π] for directions in [0, 2π).
		/// Examples: 0.1 − 6.2 = −6.1 becomes 0.183; 6.2 − 0.1 = 6.1 becomes −0.183; equal inputs
		/// give 0. A difference of exactly π returns −π, and one of −π returns π.
		/// </summary>
		public static double r_SmerDiff(double mabyt, double je)
		{
			double diff = 0.0;
			int ZNAM = 1;

			diff = mabyt - je;
			if (diff < 0.0)
			{
				ZNAM = -1;
			}
			else if (diff > 0)
			{
				ZNAM = 1;
			}
			else
			{ //jsou stejne
				return 0.0; //pro vyjimky
			}
			if (Math.Abs(diff) >= GeoCalc.PI && ZNAM == -1)
			{
				diff = 2.0 * GeoCalc.PI - Math.Abs(diff);
			}
			else if (Math.Abs(diff) >= GeoCalc.PI && ZNAM == 1)
			{
				diff = Math.Abs(diff) - 2.0 * GeoCalc.PI;
			}
			return diff;
		}


		/// <summary>
		/// Normalises a radian angle into [0, 2π), snapping values within geod_u_diff of 0 or a
		/// full turn to 0; Uhel does the same with a unit factor.
		/// </summary>
		public static double Rad_uhel(double Hodnota)
		{
			double Ro = 2.0 * GeoCalc.PI;
			if (Hodnota < 0)
			{
				do
				{
					Hodnota += Ro;
				}
				while (Hodnota < 0);
			}
			else if (Hodnota >= Ro)
			{
				do
				{
					Hodnota -= Ro;
				}
				while (Hodnota > 0);
				Hodnota += Ro;
			}
			if ((Math.Abs(Hodnota - Ro) < GeoCalc.geod_u_diff) || (Math.Abs(Hodnota) < GeoCalc.geod_u_diff))
			{
				Hodnota = 0;
			}
			return Hodnota;
		}

	}
}
