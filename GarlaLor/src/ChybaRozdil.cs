/*
 * Plain value-type record of three ints and four doubles, with no behavior.
 */
namespace GarlaLor
{
    public struct ChybaRozdil
    {
        public int c;
        public double p_O;
        public double s_O;
        public int typ;
        public int styl;
        public double d_diff;
        public double u_diff;
    }
}
