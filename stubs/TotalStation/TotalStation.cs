// STAND-IN for the total station: not the instrument's firmware. It opens the far end of the
// instrument's pseudo-terminal and answers the command lines BelneLix.SokkiaCom writes:
//   ID -> "A SET,<serial>"   GP -> "A 0,0,0,0,1,0,0,0,0,0,0,0"   TP -> "Tp <lever port>"
//   ST2 -> "*ST2 0,0,Hz,Vz,SD" from the next reading      ST1 -> "*ST1 0,0,Hz,Vz" from the next
//   reading, about five times a second until STOP          STOP, SB, SP and the rest -> no reply
// (an "OK" to a command the program does not wait for would release the wait of the next query
// early, so the program would read the wrong reply).
// Readings come from a text file the user writes, one "Hz Vz SD" a line (gon, gon, metres, "."
// decimals); the file is read again at each request, so lines may be added while it runs. With no
// reading left, the fields are sent as "E" (the instrument's error). It computes nothing.
// Usage: mono TotalStation.exe <port> <readings-file> [serial] [lever-port]
using System;
using System.IO;
using System.Text;
using System.Threading;

class TotalStation
{
    static string readings;
    static int next;
    static volatile bool streaming;
    static StreamWriter output;

    static void Main(string[] args)
    {
        readings = args[1];
        string serial = args.Length > 2 ? args[2] : "123456";
        string lever = args.Length > 3 ? args[3] : "1";
        StreamReader input = new StreamReader(new FileStream(args[0], FileMode.Open, FileAccess.Read, FileShare.ReadWrite), Encoding.ASCII);
        output = new StreamWriter(new FileStream(args[0], FileMode.Open, FileAccess.Write, FileShare.ReadWrite), Encoding.ASCII);
        Console.WriteLine("ready");
        string line;
        while ((line = input.ReadLine()) != null)
        {
            string[] cmd = line.Trim().Split(' ');
            switch (cmd[0])
            {
                case "ID": Send("A SET," + serial); break;
                case "GP": Send("A 0,0,0,0,1,0,0,0,0,0,0,0"); break;
                case "TP": Send("Tp " + lever); break;
                case "ST2":
                    string[] r = Next();
                    Send("*ST2 0,0," + r[0] + "," + r[1] + "," + r[2]);
                    break;
                case "ST1":
                    string[] a = Next();
                    streaming = true;
                    new Thread(() =>
                    {
                        while (streaming)
                        {
                            Send("*ST1 0,0," + a[0] + "," + a[1]);
                            Thread.Sleep(200);
                        }
                    }) { IsBackground = true }.Start();
                    break;
                case "STOP": streaming = false; break;
            }
        }
    }

    static string[] Next()
    {
        string[] lines = File.Exists(readings) ? File.ReadAllLines(readings) : new string[0];
        int seen = 0;
        foreach (string l in lines)
        {
            string[] f = l.Split(new char[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
            if (f.Length < 3) continue;
            if (seen++ == next)
            {
                next++;
                return f;
            }
        }
        return new string[] { "E", "E", "E" };
    }

    static void Send(string reply)
    {
        lock (output)
        {
            output.Write(reply + "\r\n");
            output.Flush();
        }
    }
}
