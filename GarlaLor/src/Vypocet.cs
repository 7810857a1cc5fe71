/*
 * Plain value-type record of eleven doubles and two ints, with no constructor, so every field
 * starts at zero until assigned.
 */
namespace GarlaLor
{
    public struct Vypocet
    {
        public double SmerPrim;
        public double DelPrim;
        public double PrevPrim;
        public double SmerBod;
        public double DelBod;
        public double PrevBod;
        public double SmerKol;
        public double StanBod;
        public double KolBod;
        public double PrevKol;
        public int KdePata;
        public int KdePoz;
        public double JedUhel;
    }
}
