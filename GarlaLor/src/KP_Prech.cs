/*
 * Value-type record embedding an ALL_Univ as u, with four point fields and nine doubles and no
 * behavior.
 */
namespace GarlaLor
{
    public struct KP_Prech
    {
        public ALL_Univ u;
        public point lp;
        public point xs;
        public point so;
        public point pr;
        public double L0;
        public double R;
        public double lambda;
        public double gama;
        public double k;
        public double Lp;
        public double m;
        public double Xs;
        public double deltaL0;
    }
}
