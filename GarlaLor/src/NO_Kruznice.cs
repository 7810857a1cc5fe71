/*
 * Value-type record embedding an ALL_Univ as u, six point fields, nine doubles and one bool,
 * Pretoc, which is false in a default instance.
 */
namespace GarlaLor
{
    public struct NO_Kruznice
    {
        public ALL_Univ u;
        public point so;
        public point v;
        public point v0;
        public point bo;
        public point m1;
        public point m2;
        public double R;
        public double alfa;
        public double tau;
        public double o;
        public double t;
        public double tp;
        public double h;
        public double z;
        public bool Pretoc;
        public double s0;

    }
}
