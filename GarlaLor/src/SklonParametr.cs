/*
 * Two plain value-type records: SklonParametr, with eighteen doubles and three ints, and
 * SklonVystup, with three doubles. Neither has methods.
 */
namespace GarlaLor
{
    public struct SklonParametr
    {
        public double StanZP;
        public double StanKP;
        public double StanLN;
        public double StanVP;
        public double VysZP;
        public double VysKP;
        public double VysLN;
        public double VysVP;
        public double s1;
        public double s2;
        public double tz;
        public double yv;
        public double yzt;
        public double Rv;
        public double Prev1;
        public double Prev2;
        public double sp1;
        public double sp2;
        public int SmerStan;
        public int typ;
        public int Vyp;
        }

    /// <summary>
    /// A separate three-field record that does not reference SklonParametr; like the other structs
    /// here, it is copied by value.
    /// </summary>
    public struct SklonVystup
    {
        public double VysBP;
        public double PrevBP;
        public double StanBP;
    }
}
