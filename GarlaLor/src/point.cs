/*
 * Three small value-type records: point with Y then X, point3D adding Z, and t_meas with seven
 * doubles and one int.
 */
namespace GarlaLor
{
    public struct point
    {
        public double Y;
        public double X;
    }

    public struct point3D
    {
        public double Y;
        public double X;
        public double Z;
    }

    public struct t_meas
    {
        public double Sv;
        public double Hz;
        public double d;
        public double Vz;
        public double Cv;
        public double mf;
        public double uj;
        public int ko;
    }
}
