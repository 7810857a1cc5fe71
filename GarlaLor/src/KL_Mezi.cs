/*
 * Value-type record embedding an ALL_Univ as u, seven point fields and twenty-six doubles, with no
 * methods. Because it is a struct, passing it to a method without ref hands over a copy, so
 * changes made there are not seen by the caller.
 */
namespace GarlaLor
{
    public struct KL_Mezi
    {
        public ALL_Univ u;
        public point zlp;
        public point klp;
        public point xs1;
        public point xs2;
        public point so1;
        public point so2;
        public point zpp;
        public double R1;
        public double R2;
        public double Rx;
        public double Lkm;
        public double L1;
        public double L2;
        public double A;
        public double tau1;
        public double tau2;
        public double smertau1;
        public double smertau2;
        public double Xl1;
        public double Yk1;
        public double Xl2;
        public double Yk2;
        public double m1;
        public double m2;
        public double Xs1;
        public double Ys1;
        public double Xs2;
        public double Ys2;
        public double omega;
        public double n;
        public double mm;
        public double taum1;
        public double taum2;
    }
}
