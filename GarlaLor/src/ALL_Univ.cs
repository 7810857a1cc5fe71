/*
 * Mutable value-type record of doubles, ints and point pairs with no behavior. CO_Prech,
 * KL_BP_Prech, KL_Mezi, KP_Mezi, KP_Prech, NO_Kruznice and NO_Prima embed it by value as their u
 * field, so copying any of them copies this block too.
 */
using System;

namespace GarlaLor
{
   public struct ALL_Univ
    {
        public Double SmerZP;
        public Double SmerKP;
        public int JeSmernik;
        public point zp;
        public point kp;
        public point vb;
        public Double StanZP;
        public Double StanKP;
        public int SmerStan;
        public int Stan;
        public int Kde;
        public int Chyba;
        public int Vyp;
        public Double dif;
        public Double udif;
        public Double typ;
        public Double par1;
        public Double par2;
        public Double par3;
        public Double par4;
        public Double par5;
        public Double par6;
        public Double par7;
        public point bod1;
        public point bod2;
        public point bod3;
        public point bod4;
    }
}
