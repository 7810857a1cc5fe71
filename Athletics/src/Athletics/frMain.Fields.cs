/*
 * Shared static state for the main form and the program: log name, default date and time text,
 * dash-filled placeholder readouts, divider lines, separator punctuation, layout sizes, the active
 * and next panel, and a delegate type taking characters and an int; Constants adds a -9999
 * missing-input marker and an identity record.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;
using GarlaLor;
using System.Resources;
using System.IO.IsolatedStorage;
using System.Security.Cryptography;
using System.Data.SqlClient;
using Microsoft.Win32;
using System.Data.SQLite;


namespace Athletics
{
  public partial class frMain : Form
  {
    public static string d_log = "Athletics";

    public static string d_DATE = "1.1.2000";
    public static string d_TIME = "0:00:00";
    public static string NO_ORI = "Hz:  -.----g";
    public static string NO_MEAS = "Hz:  -.----g D:  -.---m Vz:  -.----g";
    public static string DL001 = "=============================================";
    public static string JL001 = "---------------------------------------------";
    public static string pPO = "-";
    public static string pME = " ";
    public static string pDV = ":";
    public static string pST = ";";
    public static string pMPM = " - ";
    public static string pNUL = "";

    public static int h_LINE = 4;
    public static int h_NAME = 20;
    public static int h_BUTT = 25;
    public static int h_BUTT_M = 25;
    public static int w_BUTT_Z = 75;
    public static int _th = 0;
    /// <summary>
    /// Static initializers run in declaration order, so h_NAME must stay above this line or _hl
    /// would read 0.
    /// </summary>
    public static int _hl = h_NAME;
    public static int _dl = 0;
    public static int _hap = 0;
    public static Panel ActivePanel = null;
    public static Panel NextPanel = null;


    public static bool MER = true;

    protected delegate void Delegat(char[] data, int typ);

  }


  public class Constants
  {
    public const Int32 NO_INPUT = -9999;
    /// <summary>
    /// Text twin of NO_INPUT; change both together.
    /// </summary>
    public const string sNO_INPUT = "-9999";
    public static int DEMO = 1;
    public static int kon = 0;
    public struct Athletics_ID
    {
      public string user;
      public string serialNUM;
      public string version;
    }

    /// <summary>
    /// Its string fields stay null until assigned.
    /// </summary>
    public static Constants.Athletics_ID AT_ID;

  }
}
