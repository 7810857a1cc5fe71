/*
 * Value-type record that embeds an ALL_Univ copy as u and adds four point fields and seven
 * doubles; it has no methods.
 */
namespace GarlaLor
{
    public struct CO_Prech
    {
        public ALL_Univ u;
        public point lp;
        public point xs;
        public point so;
        public point pr;
        public double L;
        public double R;
        public double deltas;
        public double Y;
        public double X;
        public double P;
        public double K;
    }
}
