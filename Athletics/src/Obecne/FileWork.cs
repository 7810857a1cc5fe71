using System.IO;
using System.Text;
using Athletics;

namespace Obecne
{
    /// <summary>
    /// Log, CSV and key files. Log and CSV names come without extension: logs are name + ".txt",
    /// CSV files name + ".csv". Every write appends one line ended by CR LF.
    /// </summary>
    public static class FileWork
    {
        public static void MakeLog(string name)
        {
            File.WriteAllText(name + ".txt", frMain.pNUL);
        }

        public static void MakeCsv(string name)
        {
            File.WriteAllText(name + ".csv", frMain.pNUL);
        }

        public static void WriteLog(string name, string line)
        {
            File.AppendAllText(name + ".txt", line + "\r\n");
        }

        public static void WriteCsv(string name, string line)
        {
            File.AppendAllText(name + ".csv", line + "\r\n");
        }

        /// <summary>
        /// Whole text of the log for the view boxes, or pNUL when there is no such file.
        /// </summary>
        public static string ReadLOG(string name)
        {
            return ReadText(name + ".txt");
        }

        public static string ReadCSV(string name)
        {
            return ReadText(name + ".csv");
        }

        /// <summary>
        /// Text of the licence key file, or pNUL when there is none.
        /// </summary>
        public static string ReadKey(string path)
        {
            return ReadText(path).Trim();
        }

        private static string ReadText(string path)
        {
            return File.Exists(path) ? File.ReadAllText(path, Encoding.UTF8) : frMain.pNUL;
        }
    }
}
