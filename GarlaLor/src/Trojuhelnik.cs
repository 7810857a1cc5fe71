/*
 * Value-type record of twelve doubles and two String fields, vt and vh; being reference types,
 * those two are null in a default instance.
 */
using System;

namespace GarlaLor
{
    public struct Trojuhelnik
    {
        public double a;
        public double b;
        public double c;
        public double alfa;
        public double beta;
        public double gama;
        public double O;
        public double sm;
        public double S;
        public double ro;
        public double rv;
        public String vt;
        public String vh;
        public double JedUhel;
    }
}
