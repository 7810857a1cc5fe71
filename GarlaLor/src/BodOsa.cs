/*
 * Plain value-type record of two points, six doubles and an int, with no behavior of its own.
 */
namespace GarlaLor
{
    public struct BodOsa
    {
        public point BO;
        public point BK;
        public double SmerBO;
        public double StanBO;
        public double dn;
        public double y;
        public double x;
        public double tau;
        public double beta;
        public int kde;
    }
}
