/*
 * Embeds an ALL_Univ as u and adds a single Double, Lp.
 */
using System;

namespace GarlaLor
{
    public struct NO_Prima
    {
        public ALL_Univ u;
        public Double Lp;
    }
}
