// STAND-IN for the handheld's power API (coredll's GetSystemPowerStatusEx on Windows CE). It is not
// the device's code: it reads the battery charge of this machine from
// /sys/class/power_supply/*/capacity and reports 255 (the API's "unknown") where there is none.
// frMain writes "ComDll.GetSystemPowerStatusEx(...)" inside namespace Athletics with
// "using ComDll;", so the struct lives in namespace ComDll and the class in namespace Athletics.
using System.IO;

namespace ComDll
{
    public struct SYSTEM_POWER_STATUS_EX
    {
        public byte BatteryLifePercent;
    }
}

namespace Athletics
{
    public static class ComDll
    {
        public static bool GetSystemPowerStatusEx(ref global::ComDll.SYSTEM_POWER_STATUS_EX status, bool update)
        {
            status.BatteryLifePercent = 255;
            const string supplies = "/sys/class/power_supply";
            if (!Directory.Exists(supplies)) return true;
            foreach (string dir in Directory.GetDirectories(supplies))
            {
                string capacity = Path.Combine(dir, "capacity");
                byte percent;
                if (File.Exists(capacity) && byte.TryParse(File.ReadAllText(capacity).Trim(), out percent))
                {
                    status.BatteryLifePercent = percent;
                    break;
                }
            }
            return true;
        }
    }
}
