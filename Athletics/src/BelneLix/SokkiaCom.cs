using System;
using System.IO.Ports;
using System.Threading;

namespace BelneLix
{
    /// <summary>
    /// Driver of the total station on serial port COM2. Every call writes one command line
    /// (ended by CR LF); a reader thread hands every line the instrument sends to DataOUT as
    /// characters with their CR LF kept and typ 1. Commands: "ID" (instrument ID), "GP" (read the
    /// 12 parameters), "SP p0,...,p11" (set them), "TP" (lever port), "ST2" (distance and
    /// angles), "ST1" (angle stream), "STOP" (end a measurement), "SB n" (status bar wait).
    /// </summary>
    public class SokkiaCom
    {
        public event DataReceived DataOUT;

        private SerialPort port = new SerialPort("COM2", 9600, Parity.None, 8, StopBits.One);
        private Thread reader;

        /// <summary>
        /// Opens the port and starts the reader thread; false when the port cannot be opened.
        /// </summary>
        public bool Connect(string caption)
        {
            try
            {
                port.NewLine = "\r\n";
                port.ReadTimeout = 500;
                port.Open();
            }
            catch (Exception)
            {
                return false;
            }
            reader = new Thread(ReadLines);
            reader.IsBackground = true;
            reader.Start();
            return true;
        }

        public void Disconnect()
        {
            try { port.Close(); }
            catch (Exception) { }
        }

        public void Set_StatusBar(int seconds) { Send("SB " + seconds); }
        public void InstrumentID() { Send("ID"); }
        public void InstrumentGetParameter() { Send("GP"); }
        public void InstrumentSetParameter(string parameters) { Send("SP " + parameters); }
        public void Get_CommPortNumber() { Send("TP"); }
        public void MeasSD_ST2() { Send("ST2"); }
        public void MeasAngle_ST1() { Send("ST1"); }
        public void StopMeasST() { Send("STOP"); }

        private void Send(string command)
        {
            try { port.WriteLine(command); }
            catch (Exception) { }
        }

        private void ReadLines()
        {
            while (port.IsOpen)
            {
                string line;
                try
                {
                    line = port.ReadLine();
                }
                catch (TimeoutException)
                {
                    continue;
                }
                catch (Exception)
                {
                    return;
                }
                DataReceived handler = DataOUT;
                if (handler != null) handler((line + "\r\n").ToCharArray(), 1);
            }
        }
    }
}
