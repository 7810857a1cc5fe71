/*
 * Turns measured angles and distances into event results on the main form. Most Work* methods
 * choose the event record from a.disc and pass it by ref to a for_* worker. The worker parses Hz,
 * d and Vz with the invariant culture, builds points with GeoCalc from the station ST, derives a
 * distance, and writes labels and Obecne.RegWork values under the event key D. Throws (D, H, J, S)
 * measure from the point a_cr_p less a_kon; jumps (L, T) measure against the line through c_p and
 * l_p. A new measurement or a foul first copies the Event registry values to Last, which
 * WorkEV_Last then reads back.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using GarlaLor;


namespace Athletics
{
    public partial class frMain : Form
    {
        /// <summary>
        /// Stores one of the two line measurements for a jump event. T 1 sets the centre
        /// measurement c_m and point c_p; T 2 sets the line measurement l_m and point l_p. Any
        /// other T only updates the button state. Both points are computed from the station with
        /// the orientation point SR_O left at its initialized value.
        /// </summary>
        void for_HFL_ME(ref allevents pA, string D, int T, string sHz, string sD, string sVz)
        {
            Obecne.meas O;
            t_meas M = default(t_meas);
            point3D SS = default(point3D);
            point3D SR_O = default(point3D);
            point3D CP = default(point3D);

            GeoCalc.Init_point3D(ref SS);
            GeoCalc.Init_point3D(ref SR_O);
            GeoCalc.Init_point3D(ref CP);
            GeoCalc.Init_t_meas(ref M);

            // Every point in this file is computed from the station point, which is converted from
            // the form's ST here.
            SS = in_pointAT_3D(ST);
            if (T == 1)
            {
                pA.c_m = ret_meas(sHz, sD, sVz);
                // Orientation is read from the registry only to test whether any was stored; the
                // values read are not used otherwise.
                O = Obecne.RegWork.GetRegisterMeas(D, "Ori", m_null);
                // With no stored orientation (all three components NO_INPUT), the centre
                // measurement's Hz becomes the orientation, with d and Vz zero, and a_o_m mirrors
                // it.
                if (O.Hz == Constants.NO_INPUT && O.d == Constants.NO_INPUT && O.Vz == Constants.NO_INPUT)
                {
                    pA.o_m.Hz = pA.c_m.Hz;
                    pA.o_m.d = 0;
                    pA.o_m.Vz = 0;
                    pA.a_o_m = pA.o_m.Hz;
                }
                M.Hz = pA.c_m.Hz;
                M.d = pA.c_m.d;
                M.Vz = pA.c_m.Vz;
                M.uj = GeoCalc.RO_GRAD;
                GeoCalc.Rajon3D(SS, SR_O, 0, M, ref CP, false);
                pA.c_p = in_point3D_AT(CP);
                // The centre point also becomes the active reference point, which for_EV_ME_Jump
                // later uses as the orientation point.
                pA.a_cr_p = pA.c_p;
            }
            if (T == 2)
            {
                pA.l_m = ret_meas(sHz, sD, sVz);
                M.Hz = pA.l_m.Hz;
                M.d = pA.l_m.d;
                M.Vz = pA.l_m.Vz;
                M.uj = GeoCalc.RO_GRAD;
                GeoCalc.Rajon3D(SS, SR_O, 0, M, ref CP, false);
                pA.l_p = in_point3D_AT(CP);
            }
            // The button is enabled only once both the centre and the line measurement hold
            // values, so it depends on both T 1 and T 2 calls, whatever their order.
            if (IsMeas(pA.c_m) && IsMeas(pA.l_m))
            {
                btHF_ST.Enabled = true;
            }
            else
            {
                btHF_ST.Enabled = false;
            }
        }
        /// <summary>
        /// Computes the check distance for a jump event and logs it. A disc other than T or L does
        /// nothing, so nothing is logged either.
        /// </summary>
        void WorkHFL_CO(string sHz, string sD, string sVz)
        {
            switch (a.disc)
            {
                case "T":
                    for_HFL_CO(ref a.T, sHz, sD, sVz);
                    SaveLog_HFL_CO(ref a.T, ATmessages.AT00T, ATmessages.ATR0T);
                    break;

                case "L":
                    for_HFL_CO(ref a.L, sHz, sD, sVz);
                    SaveLog_HFL_CO(ref a.L, ATmessages.AT00L, ATmessages.ATR0L);
                    break;
            }
        }
        /// <summary>
        /// Computes the distance of a freshly measured point from the line set by c_p and l_p. The
        /// new point comes from the station with OO left at its initialized value. Only the X and Y
        /// coordinates are passed on, so height plays no part. The result goes to pA.v_dist and the
        /// label.
        /// </summary>
        void for_HFL_CO(ref allevents pA, string sHz, string sD, string sVz)
        {
            t_meas M = default(t_meas);
            point3D SS = default(point3D);
            point3D OO = default(point3D);
            point3D PR = default(point3D);
            point Mer = default(point);
            point P_c = default(point);
            point P_l = default(point);
            point P_r = default(point);
            Vypocet V = default(Vypocet);

            GeoCalc.Init_point3D(ref SS);
            GeoCalc.Init_point3D(ref OO);
            GeoCalc.Init_point3D(ref PR);
            GeoCalc.Init_point(ref Mer);
            GeoCalc.Init_point(ref P_c);
            GeoCalc.Init_point(ref P_l);
            GeoCalc.Init_point(ref P_r);
            GeoCalc.Init_t_meas(ref M);
            GeoCalc.Init_Vypocet(ref V);

            V.JedUhel = GeoCalc.RO_GRAD;
            SS = in_pointAT_3D(ST);
            // double.Parse with the invariant culture requires '.' as the decimal point; a
            // malformed or empty string throws before any state changes.
            M.Hz = double.Parse(sHz, CultureInfo.InvariantCulture);
            M.d = double.Parse(sD, CultureInfo.InvariantCulture);
            M.Vz = double.Parse(sVz, CultureInfo.InvariantCulture);
            M.uj = GeoCalc.RO_GRAD;
            GeoCalc.Rajon3D(SS, OO, 0, M, ref PR, false);
            P_c.Y = pA.c_p.y;
            P_c.X = pA.c_p.x;
            P_l.Y = pA.l_p.y;
            P_l.X = pA.l_p.x;
            P_r.Y = PR.Y;
            P_r.X = PR.X;
            // BodDoPrimkyZ fills V, and its KolBod member is taken as the distance. Mer receives
            // an output that this method does not read.
            GeoCalc.BodDoPrimkyZ(P_c, P_l, P_r, ref V, ref Mer);
            pA.v_dist = V.KolBod;

            int a;
            // The value is first formatted with six decimals in the current culture. The text is
            // then cut to four decimals and its separator is changed to '.'. For example,
            // 1.2345678 gives "1.234568", the separator sits at index 1, and Substring(0, 6)
            // yields "1.2345". The cut truncates the rounded six-decimal text rather than rounding
            // again.
            string b = V.KolBod.ToString("####0.000000");
            a = b.LastIndexOf(Obecne.RegWork.sep);
            lbHF_C_M.Text = ATmessages.AT603 + b.Substring(0, a + 5).Replace(Obecne.RegWork.sep, ".") + ATmessages.AT577;
        }

        /// <summary>
        /// Reloads the stored orientation and centre measurement for a throw event and shows them.
        /// a_cr_p is reset to c_p. For L, T or any other disc, both labels show whatever init_meas
        /// left in the two locals.
        /// </summary>
        void WorkCP_Last()
        {
            Obecne.meas ori_l;
            init_meas(out ori_l);
            Obecne.meas meas_l;
            init_meas(out meas_l);
            switch (a.disc)
            {
                case "D":
                    for_CP_Last(ref a.D, ATmessages.ATR0D, ref ori_l, ref meas_l);
                    break;

                case "H":
                    for_CP_Last(ref a.H, ATmessages.ATR0H, ref ori_l, ref meas_l);
                    break;

                case "J":
                    for_CP_Last(ref a.J, ATmessages.ATR0J, ref ori_l, ref meas_l);
                    break;

                case "S":
                    for_CP_Last(ref a.S, ATmessages.ATR0S, ref ori_l, ref meas_l);
                    break;
            }
            // A label shows the "no orientation" text only when all three components are NO_INPUT.
            // A partly filled measurement is shown with its NO_INPUT parts as numbers.
            if (ori_l.Hz == Constants.NO_INPUT && ori_l.d == Constants.NO_INPUT && ori_l.Vz == Constants.NO_INPUT)
            {
                lbTCL_O_M.Text = NO_ORI;
            }
            else
            {
                // ToString uses the current culture, so its separator is changed to '.' before
                // formatting for display.
                lbTCL_O_M.Text = FormatAngle(ori_l.Hz.ToString().Replace(Obecne.RegWork.sep, "."), ATmessages.AT006);
            }
            if (meas_l.Hz == Constants.NO_INPUT && meas_l.d == Constants.NO_INPUT && meas_l.Vz == Constants.NO_INPUT)
            {
                lbTCL_M_M.Text = NO_MEAS;
            }
            else
            {
                lbTCL_M_M.Text = FormatMeas(
                    meas_l.Hz.ToString().Replace(Obecne.RegWork.sep, "."),
                    meas_l.d.ToString().Replace(Obecne.RegWork.sep, "."),
                    meas_l.Vz.ToString().Replace(Obecne.RegWork.sep, "."));
            }
        }
        /// <summary>
        /// Reads the Ori and Center measurements from the registry, with m_null as the default. It
        /// resets the active reference point to c_p and sets a_o_m to the stored orientation Hz.
        /// That Hz is NO_INPUT when nothing was stored.
        /// </summary>
        void for_CP_Last(ref allevents pA, string D, ref Obecne.meas mO, ref Obecne.meas mM)
        {
            mO = Obecne.RegWork.GetRegisterMeas(D, "Ori", m_null);
            mM = Obecne.RegWork.GetRegisterMeas(D, "Center", m_null);
            pA.a_cr_p = pA.c_p;
            pA.a_o_m = mO.Hz;

        }
        /// <summary>
        /// Shows the orientation and the three stored measurements under the fixed key ATR0P and
        /// the entries CROri, CR1, CR2 and CR3. It updates a.P.a_o_m from the stored orientation,
        /// and to NO_INPUT when none was stored.
        /// </summary>
        void WorkGP_Last()
        {
            Obecne.meas ori_l = Obecne.RegWork.GetRegisterMeas(ATmessages.ATR0P, "CROri", m_null);
            Obecne.meas meas1_l = Obecne.RegWork.GetRegisterMeas(ATmessages.ATR0P, "CR1", m_null);
            Obecne.meas meas2_l = Obecne.RegWork.GetRegisterMeas(ATmessages.ATR0P, "CR2", m_null);
            Obecne.meas meas3_l = Obecne.RegWork.GetRegisterMeas(ATmessages.ATR0P, "CR3", m_null);
            if (ori_l.Hz == Constants.NO_INPUT && ori_l.d == Constants.NO_INPUT && ori_l.Vz == Constants.NO_INPUT)
            {
                lbPLA_ORM.Text = NO_ORI;
                a.P.a_o_m = Constants.NO_INPUT;
            }
            else
            {
                lbPLA_ORM.Text = FormatAngle(ori_l.Hz.ToString().Replace(Obecne.RegWork.sep, "."), ATmessages.AT006);
                a.P.a_o_m = ori_l.Hz;
            }

            if (meas1_l.Hz == Constants.NO_INPUT && meas1_l.d == Constants.NO_INPUT && meas1_l.Vz == Constants.NO_INPUT)
            {
                lbPLA_P1.Text = ATmessages.AT568 + NO_MEAS;
            }
            else
            {
                lbPLA_P1.Text = ATmessages.AT568 + FormatMeas(
                    meas1_l.Hz.ToString().Replace(Obecne.RegWork.sep, "."),
                    meas1_l.d.ToString().Replace(Obecne.RegWork.sep, "."),
                    meas1_l.Vz.ToString().Replace(Obecne.RegWork.sep, "."));
            }

            if (meas2_l.Hz == Constants.NO_INPUT && meas2_l.d == Constants.NO_INPUT && meas2_l.Vz == Constants.NO_INPUT)
            {
                lbPLA_P2.Text = ATmessages.AT569 + NO_MEAS;
            }
            else
            {
                lbPLA_P2.Text = ATmessages.AT569 + FormatMeas(
                    meas2_l.Hz.ToString().Replace(Obecne.RegWork.sep, "."),
                    meas2_l.d.ToString().Replace(Obecne.RegWork.sep, "."),
                    meas2_l.Vz.ToString().Replace(Obecne.RegWork.sep, "."));
            }

            if (meas3_l.Hz == Constants.NO_INPUT && meas3_l.d == Constants.NO_INPUT && meas3_l.Vz == Constants.NO_INPUT)
            {
                lbPLA_P3.Text = ATmessages.AT570 + NO_MEAS;
            }
            else
            {
                lbPLA_P3.Text = ATmessages.AT570 + FormatMeas(
                    meas3_l.Hz.ToString().Replace(Obecne.RegWork.sep, "."),
                    meas3_l.d.ToString().Replace(Obecne.RegWork.sep, "."),
                    meas3_l.Vz.ToString().Replace(Obecne.RegWork.sep, "."));
            }

        }
        /// <summary>
        /// Refreshes the stored orientation and measurements on the labels for the current event.
        /// Throws read CROri and CR1 to CR3, and jumps read Ori, P1 and P2. The ref locals start as
        /// m_null and are only filled by the worker called.
        /// </summary>
        void WorkFL_Last()
        {
            Obecne.meas ori = m_null;
            Obecne.meas m1 = m_null;
            Obecne.meas m2 = m_null;
            Obecne.meas m3 = m_null;
            switch (a.disc)
            {
                case "D":
                    for_FL_LastThrow(ref a.D, ATmessages.ATR0D, ref ori, ref m1, ref m2, ref m3);
                    break;

                case "H":
                    for_FL_LastThrow(ref a.H, ATmessages.ATR0H, ref ori, ref m1, ref m2, ref m3);
                    break;

                case "J":
                    for_FL_LastThrow(ref a.J, ATmessages.ATR0J, ref ori, ref m1, ref m2, ref m3);
                    break;

                case "S":
                    for_FL_LastThrow(ref a.S, ATmessages.ATR0S, ref ori, ref m1, ref m2, ref m3);
                    break;

                case "L":
                    for_FL_LastJump(ref a.L, ATmessages.ATR0L, ref ori, ref m1, ref m2);
                    break;

                case "T":
                    for_FL_LastJump(ref a.T, ATmessages.ATR0T, ref ori, ref m1, ref m2);
                    break;
            }
        }
        /// <summary>
        /// Loads and shows the throw data stored as CROri and CR1 to CR3 on the lbTFL labels. It
        /// also sets a_cr_p from c_cr_p, so later throw measurements are taken from that point. It
        /// sets a_o_m to the stored orientation Hz, or to NO_INPUT when none was stored.
        /// </summary>
        void for_FL_LastThrow(ref allevents pA, string D, ref Obecne.meas mO, ref Obecne.meas mM1, ref Obecne.meas mM2, ref Obecne.meas mM3)
        {
            mO = Obecne.RegWork.GetRegisterMeas(D, "CROri", m_null);
            mM1 = Obecne.RegWork.GetRegisterMeas(D, "CR1", m_null);
            mM2 = Obecne.RegWork.GetRegisterMeas(D, "CR2", m_null);
            mM3 = Obecne.RegWork.GetRegisterMeas(D, "CR3", m_null);
            pA.a_cr_p = pA.c_cr_p;
            if (mO.Hz == Constants.NO_INPUT && mO.d == Constants.NO_INPUT && mO.Vz == Constants.NO_INPUT)
            {
                lbTFL_O_M.Text = NO_ORI;
                pA.a_o_m = Constants.NO_INPUT;
            }
            else
            {
                lbTFL_O_M.Text = FormatAngle(mO.Hz.ToString().Replace(Obecne.RegWork.sep, "."), ATmessages.AT006);
                pA.a_o_m = mO.Hz;
            }
            if (mM1.Hz == Constants.NO_INPUT && mM1.d == Constants.NO_INPUT && mM1.Vz == Constants.NO_INPUT)
            {
                lbTFL_M1_M.Text = ATmessages.AT568 + NO_MEAS;
            }
            else
            {
                lbTFL_M1_M.Text = ATmessages.AT568 + FormatMeas(
                    mM1.Hz.ToString().Replace(Obecne.RegWork.sep, "."),
                    mM1.d.ToString().Replace(Obecne.RegWork.sep, "."),
                    mM1.Vz.ToString().Replace(Obecne.RegWork.sep, "."));
            }
            if (mM2.Hz == Constants.NO_INPUT && mM2.d == Constants.NO_INPUT && mM2.Vz == Constants.NO_INPUT)
            {
                lbTFL_M2_M.Text = ATmessages.AT569 + NO_MEAS;
            }
            else
            {
                lbTFL_M2_M.Text = ATmessages.AT569 + FormatMeas(
                    mM2.Hz.ToString().Replace(Obecne.RegWork.sep, "."),
                    mM2.d.ToString().Replace(Obecne.RegWork.sep, "."),
                    mM2.Vz.ToString().Replace(Obecne.RegWork.sep, "."));
            }
            if (mM3.Hz == Constants.NO_INPUT && mM3.d == Constants.NO_INPUT && mM3.Vz == Constants.NO_INPUT)
            {
                lbTFL_M3_M.Text = ATmessages.AT570 + NO_MEAS;
            }
            else
            {
                lbTFL_M3_M.Text = ATmessages.AT570 + FormatMeas(
                    mM3.Hz.ToString().Replace(Obecne.RegWork.sep, "."),
                    mM3.d.ToString().Replace(Obecne.RegWork.sep, "."),
                    mM3.Vz.ToString().Replace(Obecne.RegWork.sep, "."));
            }
        }
        /// <summary>
        /// Loads and shows the jump data stored as Ori, P1 and P2 on the lbHFL labels. Unlike
        /// throws, it resets a_cr_p to c_p and keeps a_o_m in step with the stored orientation.
        /// </summary>
        void for_FL_LastJump(ref allevents pA, string D, ref Obecne.meas mO, ref Obecne.meas mM1, ref Obecne.meas mM2)
        {
            mO = Obecne.RegWork.GetRegisterMeas(D, "Ori", m_null);
            mM1 = Obecne.RegWork.GetRegisterMeas(D, "P1", m_null);
            mM2 = Obecne.RegWork.GetRegisterMeas(D, "P2", m_null);
            pA.a_cr_p = pA.c_p;
            if (mO.Hz == Constants.NO_INPUT && mO.d == Constants.NO_INPUT && mO.Vz == Constants.NO_INPUT)
            {
                lbHFL_O_M.Text = NO_ORI;
                pA.a_o_m = Constants.NO_INPUT;
            }
            else
            {
                lbHFL_O_M.Text = FormatAngle(mO.Hz.ToString().Replace(Obecne.RegWork.sep, "."), ATmessages.AT006);
                pA.a_o_m = mO.Hz;
            }
            if (mM1.Hz == Constants.NO_INPUT && mM1.d == Constants.NO_INPUT && mM1.Vz == Constants.NO_INPUT)
            {
                lbHFL_M1_M.Text = ATmessages.AT568 + NO_MEAS;
            }
            else
            {
                lbHFL_M1_M.Text = ATmessages.AT568 + FormatMeas(
                    mM1.Hz.ToString().Replace(Obecne.RegWork.sep, "."),
                    mM1.d.ToString().Replace(Obecne.RegWork.sep, "."),
                    mM1.Vz.ToString().Replace(Obecne.RegWork.sep, "."));
            }
            if (mM2.Hz == Constants.NO_INPUT && mM2.d == Constants.NO_INPUT && mM2.Vz == Constants.NO_INPUT)
            {
                lbHFL_M2_M.Text = ATmessages.AT569 + NO_MEAS;
            }
            else
            {
                lbHFL_M2_M.Text = ATmessages.AT569 + FormatMeas(
                    mM2.Hz.ToString().Replace(Obecne.RegWork.sep, "."),
                    mM2.d.ToString().Replace(Obecne.RegWork.sep, "."),
                    mM2.Vz.ToString().Replace(Obecne.RegWork.sep, "."));
            }
        }

        /// <summary>
        /// Measures a check point for a throw event and shows and logs its offset. The raw input is
        /// shown before parsing, so the label is updated even when a value fails to parse and
        /// throws.
        /// </summary>
        void WorkCP_CO(string sHz, string sD, string sVz)
        {
            t_meas M = default(t_meas);
            GeoCalc.Init_t_meas(ref M);
            string s = pNUL;
            lbTC_C_ME.Text = FormatMeas(sHz, sD, sVz);
            M.Hz = double.Parse(sHz, CultureInfo.InvariantCulture);
            M.d = double.Parse(sD, CultureInfo.InvariantCulture);
            M.Vz = double.Parse(sVz, CultureInfo.InvariantCulture);
            M.uj = GeoCalc.RO_GRAD;
            // L, T and other discs are not handled here, so for them nothing is computed or
            // logged.
            switch (a.disc)
            {
                case "D":
                    for_CP_CO(ref a.D, M, ref s);
                    SaveLog_CP_CO(ref a.D, ATmessages.AT00D, ATmessages.ATR0D);
                    break;

                case "H":
                    for_CP_CO(ref a.H, M, ref s);
                    SaveLog_CP_CO(ref a.H, ATmessages.AT00H, ATmessages.ATR0H);
                    break;

                case "J":
                    for_CP_CO(ref a.J, M, ref s);
                    SaveLog_CP_CO(ref a.J, ATmessages.AT00J, ATmessages.ATR0J);
                    break;

                case "S":
                    for_CP_CO(ref a.S, M, ref s);
                    SaveLog_CP_CO(ref a.S, ATmessages.AT00S, ATmessages.ATR0S);
                    break;
            }
        }
        /// <summary>
        /// Computes the new point from the station, using c_p as the orientation point. Jiznik3D is
        /// then run from that point to c_p, and a_kon is subtracted from V.DelPrim. The result is
        /// cut to four decimals with '.' as separator and returned through p_S.
        /// </summary>
        void for_CP_CO(ref allevents pA, t_meas _m, ref string p_S)
        {
            Vypocet V = default(Vypocet);
            point3D SS = default(point3D);
            point3D OO = default(point3D);
            point3D PR = default(point3D);

            GeoCalc.Init_point3D(ref SS);
            GeoCalc.Init_point3D(ref OO);
            GeoCalc.Init_point3D(ref PR);
            GeoCalc.Init_Vypocet(ref V);
            V.JedUhel = GeoCalc.RO_GRAD;

            SS = in_pointAT_3D(ST);
            OO = in_pointAT_3D(pA.c_p);
            GeoCalc.Rajon3D(SS, OO, 0, _m, ref PR, false);
            GeoCalc.Jiznik3D(PR, OO, ref V);
            // For example, a DelPrim of 1.253 with a_kon 1.25 gives an offset near 0.003, shown as
            // "0.0030".
            double drazka = V.DelPrim - pA.a_kon;
            int a;
            p_S = drazka.ToString("####0.000000");
            a = p_S.LastIndexOf(Obecne.RegWork.sep);
            p_S = p_S.Substring(0, a + 5).Replace(Obecne.RegWork.sep, ".");
            lbTC_C_ED.Text = ATmessages.AT603 + p_S + ATmessages.AT577;
        }
        /// <summary>
        /// Records a valid attempt for the current event, logs it and refreshes the athlete
        /// display. It may also send the result out on the serial ports.
        /// </summary>
        void WorkEV_ME(string sHz, string sD, string sVz)
        {
            lbTE_ME.Text = FormatMeas(sHz, sD, sVz);

            switch (a.disc)
            {
                case "D":
                    for_EV_ME_Throw(ref a.D, ATmessages.ATR0D, sHz, sD, sVz);
                    SaveLog_EV(ref a.D, ATmessages.AT00D, ATmessages.ATR0D);
                    break;
                case "H":
                    for_EV_ME_Throw(ref a.H, ATmessages.ATR0H, sHz, sD, sVz);
                    SaveLog_EV(ref a.H, ATmessages.AT00H, ATmessages.ATR0H);
                    break;
                case "J":
                    for_EV_ME_Throw(ref a.J, ATmessages.ATR0J, sHz, sD, sVz);
                    SaveLog_EV(ref a.J, ATmessages.AT00J, ATmessages.ATR0J);
                    break;
                case "S":
                    for_EV_ME_Throw(ref a.S, ATmessages.ATR0S, sHz, sD, sVz);
                    SaveLog_EV(ref a.S, ATmessages.AT00S, ATmessages.ATR0S);
                    break;
                case "L":
                    for_EV_ME_Jump(ref a.L, ATmessages.ATR0L, sHz, sD, sVz);
                    SaveLog_EV(ref a.L, ATmessages.AT00L, ATmessages.ATR0L);
                    break;
                case "T":
                    for_EV_ME_Jump(ref a.T, ATmessages.ATR0T, sHz, sD, sVz);
                    SaveLog_EV(ref a.T, ATmessages.AT00T, ATmessages.ATR0T);
                    break;
            }

            // The start button is re-enabled after every measurement, whichever disc was handled.
            btTE_ST.Enabled = true;
            // Sending happens only when both e_data and s_data are 1. When e_data is 1, Foul_S is
            // cleared even if s_data is not.
            if (a.e_data == 1)
            {
                Foul_S = false;
                if (a.s_data == 1)
                {
                    lbTE_ED.Text = ATmessages.EventD + ATmessages.EventSend;
                    // Event_S set means a result was already sent, so the info panel is shown and
                    // nothing is written again. Otherwise the flag is set first and the data is
                    // sent.
                    if (Event_S)
                    {
                        panSet_Info(true, ATmessages.AT520, ATmessages.AT521, ATmessages.AT522, Ruz);
                    }
                    else
                    {
                        Event_S = true;
                        SendData();
                        // Each open port gets its own SendData result. A write failure is caught
                        // and reported only when Port selects that port ("1" for SP2, "4" for
                        // SP_BT); otherwise it is dropped silently.
                        if (SP2.IsOpen)
                        {
                            try
                            {
                                SP2.Write(SendData());
                            }
                            catch
                            {
                                if (Port == "1")
                                {
                                    Chyba(ATmessages.ATERR04);
                                }
                            }
                        }
                        if (SP_BT.IsOpen)
                        {
                            try
                            {
                                SP_BT.Write(SendData());
                            }
                            catch
                            {
                                if (Port == "4")
                                {
                                    Chyba(ATmessages.ATERR05);
                                }
                            }
                        }
                    }
                }
            }

            // Set_ATHLET runs whether or not the data was sent.
            Set_ATHLET();
        }
        /// <summary>
        /// Measures a throw: the new point is computed from the station with a_cr_p as the
        /// orientation point. The distance is Jiznik3D's DelPrim from that point back to a_cr_p,
        /// minus a_kon.
        /// </summary>
        void for_EV_ME_Throw(ref allevents pA, string D, string sHz, string sD, string sVz)
        {
            t_meas M = default(t_meas);
            point3D SS = default(point3D);
            point3D PRED = default(point3D);
            point3D PO = default(point3D);
            Vypocet VV = default(Vypocet);

            GeoCalc.Init_point3D(ref SS);
            GeoCalc.Init_point3D(ref PRED);
            GeoCalc.Init_point3D(ref PO);
            GeoCalc.Init_t_meas(ref M);
            GeoCalc.Init_Vypocet(ref VV);
            VV.JedUhel = GeoCalc.RO_GRAD;
            SS = in_pointAT_3D(ST);
            // The current Event values are copied to Last before v_m and v_p are replaced.
            // Reordering these steps would make Last hold the new attempt instead of the previous
            // one.
            Obecne.RegWork.SetRegisterMeas(D, "Last", pA.v_m);
            Obecne.RegWork.SetRegisterPoint(D, "LastP", pA.v_p);
            Obecne.RegWork.SetRegister(D, "LastD", Obecne.RegWork.GetRegister(D, "EventD", pNUL));
            pA.p_ID = Obecne.RegWork.GetRegister(D, "EventID", pNUL);
            Obecne.RegWork.SetRegister(D, "LastID", pA.p_ID);
            // Parsing happens after the Last copy, so a parse failure leaves Last already updated
            // while the Event values are unchanged.
            pA.v_m = in_meas(
                double.Parse(sHz, CultureInfo.InvariantCulture),
                double.Parse(sD, CultureInfo.InvariantCulture),
                double.Parse(sVz, CultureInfo.InvariantCulture),
                D, "Event");
            M.Hz = pA.v_m.Hz;
            M.d = pA.v_m.d;
            M.Vz = pA.v_m.Vz;
            M.uj = GeoCalc.RO_GRAD;
            PRED = in_pointAT_3D(pA.a_cr_p);
            GeoCalc.Rajon3D(SS, PRED, 0, M, ref PO, false);
            pA.v_p = in_point3D(PO, D, "EventP");
            GeoCalc.Jiznik3D(PO, PRED, ref VV);
            // For example, a DelPrim of 52.5 with a_kon 1.25 gives v_dist 51.25.
            pA.v_dist = VV.DelPrim - pA.a_kon;
            int a;
            string s = pA.v_dist.ToString("####0.000000");
            a = s.LastIndexOf(Obecne.RegWork.sep);

            // pA.round sets how many of the six formatted decimals stay. With round 2, 51.256789
            // becomes "51.256789" and is cut to "51.25". This is truncation, not rounding.
            lbTE_EDM.Text = s.Substring(0, a + 1 + pA.round).Replace(Obecne.RegWork.sep, ".");
            // EventD is stored before the unit text is appended, with '.' as separator.
            // for_EV_Last can then parse it with the invariant culture once it has been moved to
            // LastD.
            Obecne.RegWork.SetRegister(D, "EventD", lbTE_EDM.Text);
            lbTE_EDM.Text = lbTE_EDM.Text + ATmessages.AT577;
            // The athlete ID is taken from the text box as it is at the time of measuring.
            pA.v_ID = txTE_ATID.Text;
            Obecne.RegWork.SetRegister(D, "EventID", txTE_ATID.Text);
        }
        /// <summary>
        /// Measures a jump: it copies Event to Last as throws do, then computes the new point from
        /// the station with a_cr_p as the orientation point. The distance is the BodDoPrimkyZ
        /// result for that point against c_p and l_p, as in for_HFL_CO, with no a_kon subtracted.
        /// </summary>
        void for_EV_ME_Jump(ref allevents pA, string D, string sHz, string sD, string sVz)
        {
            t_meas M = default(t_meas);
            point3D SS = default(point3D);
            point3D OO = default(point3D);
            point3D PO = default(point3D);
            point P_c = default(point);
            point P_l = default(point);
            point P_r = default(point);
            point Mer = default(point);
            Vypocet V = default(Vypocet);

            GeoCalc.Init_point3D(ref SS);
            GeoCalc.Init_point3D(ref OO);
            GeoCalc.Init_point3D(ref PO);
            GeoCalc.Init_point(ref P_c);
            GeoCalc.Init_point(ref P_l);
            GeoCalc.Init_point(ref P_r);
            GeoCalc.Init_point(ref Mer);
            GeoCalc.Init_t_meas(ref M);
            GeoCalc.Init_Vypocet(ref V);
            V.JedUhel = GeoCalc.RO_GRAD;

            SS = in_pointAT_3D(ST);
            Obecne.RegWork.SetRegisterMeas(D, "Last", pA.v_m);
            Obecne.RegWork.SetRegisterPoint(D, "LastP", pA.v_p);
            Obecne.RegWork.SetRegister(D, "LastD", Obecne.RegWork.GetRegister(D, "EventD", pNUL));
            pA.p_ID = Obecne.RegWork.GetRegister(D, "EventID", pNUL);
            Obecne.RegWork.SetRegister(D, "LastID", pA.p_ID);
            pA.v_m = in_meas(
                double.Parse(sHz, CultureInfo.InvariantCulture),
                double.Parse(sD, CultureInfo.InvariantCulture),
                double.Parse(sVz, CultureInfo.InvariantCulture),
                D, "Event");
            M.Hz = pA.v_m.Hz;
            M.d = pA.v_m.d;
            M.Vz = pA.v_m.Vz;
            M.uj = GeoCalc.RO_GRAD;
            OO = in_pointAT_3D(pA.a_cr_p);
            GeoCalc.Rajon3D(SS, OO, 0, M, ref PO, false);
            pA.v_p = in_point3D(PO, D, "EventP");
            P_c.Y = pA.c_p.y;
            P_c.X = pA.c_p.x;
            P_l.Y = pA.l_p.y;
            P_l.X = pA.l_p.x;
            P_r.Y = pA.v_p.y;
            P_r.X = pA.v_p.x;
            // Only X and Y of the three points are used, so the new point's height does not affect
            // the distance.
            GeoCalc.BodDoPrimkyZ(P_c, P_l, P_r, ref V, ref Mer);
            pA.v_dist = V.KolBod;
            int a;
            string s = pA.v_dist.ToString("####0.000000");
            a = s.LastIndexOf(Obecne.RegWork.sep);
            // The cut follows the same pA.round rule as for throws, and the unit-free text is what
            // goes to EventD.
            lbTE_EDM.Text = s.Substring(0, a + 1 + pA.round).Replace(Obecne.RegWork.sep, ".");
            Obecne.RegWork.SetRegister(D, "EventD", lbTE_EDM.Text);
            lbTE_EDM.Text = lbTE_EDM.Text + ATmessages.AT577;
            pA.v_ID = txTE_ATID.Text;
            Obecne.RegWork.SetRegister(D, "EventID", txTE_ATID.Text);
        }

        /// <summary>
        /// Records a foul for the current event and logs it. Unlike WorkEV_ME, it does not touch
        /// the start button or the serial ports.
        /// </summary>
        void WorkEV_FO()
        {
            lbTE_ME.Text = NO_MEAS;

            switch (a.disc)
            {
                case "D":
                    for_EV_FO(ref a.D, ATmessages.ATR0D);
                    SaveLog_EV(ref a.D, ATmessages.AT00D, ATmessages.ATR0D);
                    break;
                case "H":
                    for_EV_FO(ref a.H, ATmessages.ATR0H);
                    SaveLog_EV(ref a.H, ATmessages.AT00H, ATmessages.ATR0H);
                    break;
                case "J":
                    for_EV_FO(ref a.J, ATmessages.ATR0J);
                    SaveLog_EV(ref a.J, ATmessages.AT00J, ATmessages.ATR0J);
                    break;
                case "S":
                    for_EV_FO(ref a.S, ATmessages.ATR0S);
                    SaveLog_EV(ref a.S, ATmessages.AT00S, ATmessages.ATR0S);
                    break;
                case "L":
                    for_EV_FO(ref a.L, ATmessages.ATR0L);
                    SaveLog_EV(ref a.L, ATmessages.AT00L, ATmessages.ATR0L);
                    break;
                case "T":
                    for_EV_FO(ref a.T, ATmessages.ATR0T);
                    SaveLog_EV(ref a.T, ATmessages.AT00T, ATmessages.ATR0T);
                    break;
            }
            Set_ATHLET();
        }
        /// <summary>
        /// Shifts the Event values to Last exactly as a measurement does, then clears the Event
        /// measurement and point and stores the cleared values.
        /// </summary>
        void for_EV_FO(ref allevents pA, string D)
        {
            Obecne.RegWork.SetRegisterMeas(D, "Last", pA.v_m);
            Obecne.RegWork.SetRegisterPoint(D, "LastP", pA.v_p);
            Obecne.RegWork.SetRegister(D, "LastD", Obecne.RegWork.GetRegister(D, "EventD", pNUL));
            pA.p_ID = Obecne.RegWork.GetRegister(D, "EventID", pNUL);
            Obecne.RegWork.SetRegister(D, "LastID", pA.p_ID);

            init_meas(out pA.v_m);
            Obecne.RegWork.SetRegisterMeas(D, "Event", pA.v_m);
            init_pointAT(out pA.v_p);
            Obecne.RegWork.SetRegisterPoint(D, "EventP", pA.v_p);

            // A foul has no distance: v_dist becomes NO_INPUT and EventD stores "X". for_EV_Last
            // recognises that marker once it has moved to LastD.
            pA.v_dist = Constants.NO_INPUT;
            lbTE_EDM.Text = "X" + ATmessages.AT577;
            Obecne.RegWork.SetRegister(D, "EventD", "X");
            pA.v_ID = txTE_ATID.Text;
            Obecne.RegWork.SetRegister(D, "EventID", txTE_ATID.Text);
        }

        /// <summary>
        /// Shows the previous attempt for the current event. A disc not listed leaves the labels
        /// unchanged.
        /// </summary>
        void WorkEV_Last()
        {
            switch (a.disc)
            {
                case "D":
                    for_EV_Last(ref a.D, ATmessages.ATR0D);
                    break;

                case "H":
                    for_EV_Last(ref a.H, ATmessages.ATR0H);
                    break;

                case "J":
                    for_EV_Last(ref a.J, ATmessages.ATR0J);
                    break;

                case "S":
                    for_EV_Last(ref a.S, ATmessages.ATR0S);
                    break;

                case "L":
                    for_EV_Last(ref a.L, ATmessages.ATR0L);
                    break;

                case "T":
                    for_EV_Last(ref a.T, ATmessages.ATR0T);
                    break;
            }
        }
        /// <summary>
        /// Rebuilds the previous-attempt labels from the Last registry entries and sets pA.p_dist
        /// and pA.p_ID from them.
        /// </summary>
        void for_EV_Last(ref allevents pA, string D)
        {
            string s;
            string formatted;
            int a;
            double Drazka;
            Obecne.meas M;
            init_meas(out M);
            Obecne.pointAT PO;
            init_pointAT(out PO);
            M = Obecne.RegWork.GetRegisterMeas(D, "Last", m_null);
            // Unlike the other checks in this file, the measurement is shown only when all three
            // components differ from NO_INPUT. Any missing part gives the "no measurement" text.
            if (M.Hz != Constants.NO_INPUT && M.d != Constants.NO_INPUT && M.Vz != Constants.NO_INPUT)
            {
                lbLE_ME.Text = FormatMeas(
                    M.Hz.ToString().Replace(Obecne.RegWork.sep, "."),
                    M.d.ToString().Replace(Obecne.RegWork.sep, "."),
                    M.Vz.ToString().Replace(Obecne.RegWork.sep, "."));
            }
            else
            {
                lbLE_ME.Text = NO_MEAS;
            }
            PO = Obecne.RegWork.GetRegisterPoint(D, "LastP", p_null);
            // A missing LastD (pNUL) is replaced by sNO_INPUT. That string is parsed below before
            // it is tested, so it must be a number that the invariant culture can parse.
            s = Obecne.RegWork.GetRegister(D, "LastD", pNUL);
            if (s == pNUL)
            {
                s = Constants.sNO_INPUT;
            }
            // "X" marks a fouled previous attempt and is shown as such without parsing.
            if (s == "X")
            {
                lbLE_EDM.Text = "X" + ATmessages.AT577;
            }
            else
            {
                // The stored text is re-read as a number and formatted again. The pA.round cut
                // keeps the same number of decimals as when it was stored.
                pA.p_dist = double.Parse(s, CultureInfo.InvariantCulture);
                Drazka = pA.p_dist;
                formatted = Drazka.ToString("####0.000000");
                a = formatted.LastIndexOf(Obecne.RegWork.sep);
                if (s != Constants.sNO_INPUT)
                {
                    lbLE_EDM.Text = formatted.Substring(0, a + 1 + pA.round).Replace(Obecne.RegWork.sep, ".");
                    lbLE_EDM.Text = lbLE_EDM.Text + ATmessages.AT577;
                }
                else
                {
                    pA.p_dist = Constants.NO_INPUT;
                    lbLE_EDM.Text = pNUL;
                }
            }
            // The ID is read on every path, including fouls and missing distances.
            pA.p_ID = Obecne.RegWork.GetRegister(D, "LastID", pNUL);
            lbLE_ATID1.Text = pA.p_ID;
        }
    }
}
