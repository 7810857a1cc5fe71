/*
 * Value-type record embedding an ALL_Univ as u, five point fields and seventeen doubles. It has no
 * constructor or methods, so a default instance starts with every field at zero.
 */
namespace GarlaLor
{
    public struct KP_Mezi
    {
        public ALL_Univ u;
        public point zlp;
        public point klp;
        public point xs;
        public point so1;
        public point so2;
        public double R1;
        public double R2;
        public double Rx;
        public double Lp;
        public double lambda1;
        public double lambda2;
        public double lambdax;
        public double smerlambda1;
        public double smerlambda2;
        public double gama;
        public double k1;
        public double k2;
        public double kx;
        public double m;
        public double Xs;
        public double L0;
        public double deltal0;
    }
}
