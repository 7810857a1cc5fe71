namespace Obecne
{
    /// <summary>
    /// One instrument reading: horizontal angle, distance and vertical angle.
    /// </summary>
    public struct meas
    {
        public double Hz;   //Úhel vodorovný
        public double d;    //Odražená délka
        public double Vz;   //Úhel svislý
    }
    /// <summary>
    /// Same reading with the date and time kept as text.
    /// </summary>
    public struct meas_d
    {
        public double Hz;   //Úhel vodorovný
        public double d;    //Odražená délka
        public double Vz;   //Úhel svislý
        public string Date; //Datum provedení zásahu
        public string Cas;  //Čas provedení zásahu
    }

    /// <summary>
    /// Field order is y, x, z, not x, y, z.
    /// </summary>
    public struct pointAT
    {
        public double y;    //Souřadnice y
        public double x;    //Souřadnice x
        public double z;    //Souřadnice z

    }
}
