/*
 * Value-type record embedding an ALL_Univ as u, followed by four point fields and eight doubles;
 * it carries data only.
 */
namespace GarlaLor
{
    public struct KL_BP_Prech
    {
        public ALL_Univ u;
        public point lp;
        public point xs;
        public point so;
        public point pr;
        public double Lk;
        public double R;
        public double A;
        public double tauk;
        public double Yk;
        public double Xk;
        public double m;
        public double Xs;
    }
}
