namespace Athletics
{
    /// <summary>
    /// Value type, so copies are independent: changing a field on a copy leaves the original struct
    /// unchanged.
    /// </summary>
    public struct AT_Color //Barvy užívatelského prostředí
    {
        public int DefRed, DefGreen, DefBlue;
        public int UserRed, UserGreen, UserBlue;
    }

    /// <summary>
    /// Holds the log settings, colours and one allevents record per event; assigning an Atletika
    /// copies all seven records by value.
    /// </summary>
    public struct Atletika //Struktura jednotlivých disciplín
    {
        public string disc;
        public int w_log, o_log, t_log;
        public string p_log;
        public string p_exe;
        public int s_data, e_data;
        public int s_d_first, s_d_last, s_d_atID, s_d_atATT, s_d_CrLf;
        /// <summary>
        /// Each AT_Color keeps a default and a user RGB triple side by side.
        /// </summary>
        public AT_Color Col1, Col2, Col3, Col4, Col5; //Barvy uživatelského rozhraní
        /// <summary>
        /// Each event field is a full allevents value, so updating one means writing the whole
        /// struct back.
        /// </summary>
        public allevents D;         //Skok daleký
        public allevents H;         //Výška
        public allevents S;         //Koule
        public allevents J;         //Oštěp
        public allevents P;         //Tyč
        public allevents L;         //Dálkový běh 0, 50, 100, 200, 400
        public allevents T;         //Trojskok
    }

    /// <summary>
    /// One attempt's raw instrument readings, derived coordinates, timings and results; numeric
    /// fields start at zero and strings at null until set.
    /// </summary>
    public struct allevents //Struktura jedné sady dat
    {
        //Uložená data ve struktuře (tabulce):
        public Obecne.meas o_m;     //Měření nástoje - počátek
        public Obecne.meas c_m;     //Měření nástoje - konec
        public string c_d;          //Kód prizmatu
        public Obecne.meas l_m;     //Měření nástoje - lišta
        public Obecne.meas v_m;     //Měření nástoje - mYets
        public Obecne.meas p_m;     //Měření nástoje - podložka
        /// <summary>
        /// o_cr_m and cr1_m to cr3_m form a second reading set alongside o_m and c_m, with its own
        /// prism code in cr_d.
        /// </summary>
        public Obecne.meas o_cr_m;  //Měření nástoje - počátek
        public Obecne.meas cr1_m;   //Měření nástoje - předchozí
        public Obecne.meas cr2_m;   //Měření nástoje - aktuální
        public Obecne.meas cr3_m;   //Měření nástoje - poslední
        public string cr_d;         //Kód prizmatu
        public Obecne.pointAT c_p;  //Souřadnice bodu
        public Obecne.pointAT l_p;  //Souřadnice bodu
        public Obecne.pointAT v_p;  //Souřadnice bodu
        public Obecne.pointAT p_p;  //Souřadnice bodu
        public Obecne.pointAT cr1_p;//Souřadnice bodu
        public Obecne.pointAT cr2_p;//Souřadnice bodu
        public Obecne.pointAT cr3_p;//Souřadnice bodu
        /// <summary>
        /// Each of the three markers has a reading, point and distance with suffix _b and a second
        /// set with suffix _a.
        /// </summary>
        public Obecne.meas_d k1_m_b;//Měření nástoje softu - klapka 1 - počátek
        public Obecne.meas_d k2_m_b;//Měření nástoje softu - klapka 2 - počátek
        public Obecne.meas_d k3_m_b;//Měření nástoje softu - klapka 3 - počátek
        public Obecne.pointAT k1_p_b;//Souřadnice bodu softu - klapka 1 - počátek
        public Obecne.pointAT k2_p_b;//Souřadnice bodu softu - klapka 2 - počátek
        public Obecne.pointAT k3_p_b;//Souřadnice bodu softu - klapka 3 - počátek
        public double k1_dist_b;   //Statická vzdálenost nástoje softu od klapky 1 - počátek
        public double k2_dist_b;   //Statická vzdálenost nástoje softu od klapky 2 - počátek
        public double k3_dist_b;   //Statická vzdálenost nástoje softu od klapky 3 - počátek
        /// <summary>
        /// k1_t holds the hit time as a number while k1_date and k1_time hold it as text, so both
        /// must be kept in step.
        /// </summary>
        public double k1_t;         //Čas zásahu klapky 1
        public string k1_date;      //Datum zásahu klapky 1
        public string k1_time;      //Čas zásahu klapky 1
        public double k2_t;         //Čas zásahu klapky 2
        public string k2_date;      //Datum zásahu klapky 2
        public string k2_time;      //Čas zásahu klapky 2
        public double k3_t;         //Čas zásahu klapky 3
        public string k3_date;      //Datum zásahu klapky 3
        public string k3_time;      //Čas zásahu klapky 3
        public Obecne.meas_d k1_m_a;//Měření nástoje softu - klapka 1
        public Obecne.meas_d k2_m_a;//Měření nástoje softu - klapka 2
        public Obecne.meas_d k3_m_a;//Měření nástoje softu - klapka 3
        public Obecne.pointAT k1_p_a;//Souřadnice bodu softu - klapka 1
        public Obecne.pointAT k2_p_a;//Souřadnice bodu softu - klapka 2
        public Obecne.pointAT k3_p_a;//Souřadnice bodu softu - klapka 3
        public double k1_dist_a;   //Statická vzdálenost nástoje softu od klapky 1
        public double k2_dist_a;   //Statická vzdálenost nástoje softu od klapky 2
        public double k3_dist_a;   //Statická vzdálenost nástoje softu od klapky 3
        public Obecne.meas_d s1_m;  //Měření nástoje softu - senzor 1
        public Obecne.meas_d s2_m;  //Měření nástoje softu - senzor 2
        public Obecne.pointAT s1_p; //Souřadnice bodu softu - senzor 1
        public Obecne.pointAT s2_p; //Souřadnice bodu softu - senzor 2
        public double s1_dist;      //Statická vzdálenost senzoru 1 od počátku
        public double s2_dist;      //Statická vzdálenost senzoru 2 od počátku
        /// <summary>
        /// Stored next to s1_dist and s2_dist rather than recomputed from them.
        /// </summary>
        public double s_dist;       //Statický rozestup od senzoru 1 od senzoru 2
        public double s_angle;      //Vyrovnání ve směru měření
        public Obecne.pointAT c_cr_p; //Souřadnice bodu - soft odstřed - konec
        public Obecne.pointAT a_cr_p;//Souřadnice bodu - soft průnik - konec
        public string log;          //Log data
        public int round;           //Číslo pokusu
        public string attemp;       //Jméno pokusu
        public double d_kon;        //Délka disciplíny - odstřed - konec
        public double v_kon;        //Boční vychýlení disciplíny - odstřed - konec
        public double a_kon;        //Boční vychýlení disciplíny - průnik - konec
        public double v_dist;       //Rozdíl bodů pod tvrzeným nástojem
        public double p_dist;       //Rozdíl bodů mezi bodem a podložkou
        public string v_ID;         //Bod pod tvrzeným nástojem
        public string p_ID;         //Podložka dráhy na stupátku
        public double m_offset;     //Střed připojovací náhozířky mYetu od odstřelu náhozu
        public double s_offset;     //Střed připojovací destičky od odstřelu koule
        public double plane;        //Plocha dopadu
        public double prism;        //Vechýlení prizmatu od podložky
        public double a_o_m;               //Anémometr - Okamžitá rychlost - střed
        public double uj;           //Jednotka úhlů pro Rajon3D (gon: GeoCalc.RO_GRAD)
        /// <summary>
        /// Log_DT and Csv_DT strings sit beside the plain log field and are not tied to it here.
        /// </summary>
        public string Log_DT;        //Log data s datumem a časem
        public string Log_DT_Date;   //Log data s datumem
        public string Csv_DT;        //Csv data s datumem a časem
        public string Csv_DT_Date;   //Csv data s datumem
    }
}
