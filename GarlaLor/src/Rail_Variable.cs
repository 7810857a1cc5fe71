/*
 * Puts each parameter structure into a defined starting state, mostly zeros. Init_KL_BP_Prech,
 * Init_CO_Prech, Init_KL_Mezi, Init_KP_Prech, Init_KP_Mezi, Init_NO_Kruznice and Init_NO_Prima
 * first pass their embedded u to Init_ALL_Univ, then clear their own points and scalars.
 * Init_BodOsa and ER_Ini stand alone, and ER_Ini sets nonzero default tolerances.
 */
namespace GarlaLor
{
	public class Rail_Variable
	{
		/// <summary>
		/// SmerStan, Stan and Kde start at 1 instead of 0; the point pairs zp, kp, vb and bod1 to
		/// bod4 are cleared coordinate by coordinate.
		/// </summary>
		public static void Init_ALL_Univ(out ALL_Univ A)
		{
			A.SmerZP = 0.0;
			A.SmerKP = 0.0;
			A.JeSmernik = 0;
			A.zp.Y = 0.0; A.zp.X = 0.0;
			A.kp.Y = 0.0; A.kp.X = 0.0;
			A.vb.Y = 0.0; A.vb.X = 0.0;
			A.StanZP = 0.0;
			A.StanKP = 0.0;
			A.SmerStan = 1;
			A.Stan = 1;
			A.Kde = 1;
			A.Chyba = 0;
			A.Vyp = 0;
			A.dif = 0.0;
			A.udif = 0.0;
			A.typ = 0.0;
			A.par1 = 0.0;
			A.par2 = 0.0;
			A.par3 = 0.0;
			A.par4 = 0.0;
			A.par5 = 0.0;
			A.par6 = 0.0;
			A.par7 = 0.0;
			A.bod1.Y = 0.0; A.bod1.X = 0.0;
			A.bod2.Y = 0.0; A.bod2.X = 0.0;
			A.bod3.Y = 0.0; A.bod3.X = 0.0;
			A.bod4.Y = 0.0; A.bod4.X = 0.0;
		}

		public static void Init_KL_BP_Prech(out KL_BP_Prech P)
		{
			// The shared u block is reset before the members specific to this structure.
			Init_ALL_Univ(out P.u);
			P.lp.Y = 0.0; P.lp.X = 0.0;
			P.xs.Y = 0.0; P.xs.X = 0.0;
			P.so.Y = 0.0; P.so.X = 0.0;
			P.pr.Y = 0.0; P.pr.X = 0.0;
			P.Lk = 0.0;
			P.R = 0.0;
			P.A = 0.0;
			P.tauk = 0.0;
			P.Yk = 0.0;
			P.Xk = 0.0;
			P.m = 0.0;
			P.Xs = 0.0;
		}

		public static void Init_CO_Prech(out CO_Prech P)
		{
			Init_ALL_Univ(out P.u);
			P.lp.Y = 0.0; P.lp.X = 0.0;
			P.xs.Y = 0.0; P.xs.X = 0.0;
			P.so.Y = 0.0; P.so.X = 0.0;
			P.pr.Y = 0.0; P.pr.X = 0.0;
			P.L = 0.0;
			P.R = 0.0;
			P.deltas = 0.0;
			P.Y = 0.0; P.X = 0.0;
			P.P = 0.0; P.K = 0.0;
		}

		public static void Init_KL_Mezi(out KL_Mezi M)
		{
			Init_ALL_Univ(out M.u);
			M.zlp.Y = 0.0; M.zlp.X = 0.0;
			M.klp.Y = 0.0; M.klp.X = 0.0;
			M.xs1.Y = 0.0; M.xs1.X = 0.0;
			M.xs2.Y = 0.0; M.xs2.X = 0.0;
			M.so1.Y = 0.0; M.so1.X = 0.0;
			M.so2.Y = 0.0; M.so2.X = 0.0;
			M.zpp.Y = 0.0; M.zpp.X = 0.0;
			M.R1 = 0.0; M.R2 = 0.0; M.Rx = 0.0;
			M.Lkm = 0.0;
			M.L1 = 0.0; M.L2 = 0.0;
			M.A = 0.0;
			M.tau1 = 0.0; M.tau2 = 0.0;
			M.smertau1 = 0.0; M.smertau2 = 0.0;
			M.Xl1 = 0.0; M.Yk1 = 0.0;
			M.Xl2 = 0.0; M.Yk2 = 0.0;
			M.m1 = 0.0; M.m2 = 0.0;
			M.Xs1 = 0.0; M.Ys1 = 0.0;
			M.Xs2 = 0.0; M.Ys2 = 0.0;
			M.omega = 0.0;
			M.n = 0.0; M.mm = 0.0;
			M.taum1 = 0.0; M.taum2 = 0.0;
		}

		public static void Init_KP_Prech(out KP_Prech P)
		{
			Init_ALL_Univ(out P.u);
			P.lp.Y = 0.0; P.lp.X = 0.0;
			P.xs.Y = 0.0; P.xs.X = 0.0;
			P.so.Y = 0.0; P.so.X = 0.0;
			P.pr.Y = 0.0; P.pr.X = 0.0;
			P.L0 = 0.0;
			P.R = 0.0;
			P.lambda = 0.0;
			P.gama = 0.0;
			P.k = 0.0;
			P.Lp = 0.0;
			P.m = 0.0;
			P.Xs = 0.0;
			P.deltaL0 = 0.0;
		}

		public static void Init_KP_Mezi(out KP_Mezi M)
		{
			Init_ALL_Univ(out M.u);
			M.zlp.Y = 0.0; M.zlp.X = 0.0;
			M.klp.Y = 0.0; M.klp.X = 0.0;
			M.xs.Y = 0.0; M.xs.X = 0.0;
			M.so1.Y = 0.0; M.so1.X = 0.0;
			M.so2.Y = 0.0; M.so2.X = 0.0;
			M.R1 = 0.0; M.R2 = 0.0; M.Rx = 0.0;
			M.Lp = 0.0;
			M.lambda1 = 0.0; M.lambda2 = 0.0; M.lambdax = 0.0;
			M.smerlambda1 = 0.0; M.smerlambda2 = 0.0;
			M.gama = 0.0;
			M.k1 = 0.0; M.k2 = 0.0; M.kx = 0.0;
			M.m = 0.0;
			M.Xs = 0.0;
			M.L0 = 0.0;
			M.deltal0 = 0.0;
		}

		public static void Init_NO_Kruznice(out NO_Kruznice K)
		{
			Init_ALL_Univ(out K.u);
			K.so.Y = 0.0; K.so.X = 0.0;
			K.v.Y = 0.0; K.v.X = 0.0;
			K.v0.Y = 0.0; K.v0.X = 0.0;
			K.bo.Y = 0.0; K.bo.X = 0.0;
			K.m1.Y = 0.0; K.m1.X = 0.0;
			K.m2.Y = 0.0; K.m2.X = 0.0;
			K.R = 0.0;
			K.alfa = 0.0;
			K.tau = 0.0;
			K.o = 0.0;
			K.t = 0.0;
			K.tp = 0.0;
			K.h = 0.0;
			K.z = 0.0;
			// Pretoc is the only boolean member set here and starts false.
			K.Pretoc = false;
			K.s0 = 0.0;
		}

		public static void Init_NO_Prima(out NO_Prima P)
		{
			Init_ALL_Univ(out P.u);
			P.Lp = 0.0;
		}

		/// <summary>
		/// BodOsa has no embedded ALL_Univ, so kde starts at 0 rather than 1.
		/// </summary>
		public static void Init_BodOsa(out BodOsa B)
		{
			B.BO.Y = 0.0; B.BO.X = 0.0;
			B.BK.Y = 0.0; B.BK.X = 0.0;
			B.SmerBO = 0.0;
			B.StanBO = 0.0;
			B.dn = 0.0;
			B.y = 0.0; B.x = 0.0;
			B.tau = 0.0; B.beta = 0.0;
			B.kde = 0;
		}

		/// <summary>
		/// Default tolerances for ChybaRozdil: a distance of 5 mm, and an angle of 0.0005 gon
		/// converted to radians with GeoCalc.RO_GRAD gon per radian.
		/// </summary>
		public static void ER_Ini(out ChybaRozdil CR)
		{
			// The counters and selectors start at zero; only the two tolerances get nonzero
			// defaults.
			CR.c = 0;
			CR.p_O = 0.0;
			CR.s_O = 0.0;
			CR.typ = 0;
			CR.styl = 0;
			CR.d_diff = 5.0 / 1000.0;
			CR.u_diff = (5.0 / 10000.0) / GeoCalc.RO_GRAD;
		}
	}
}
