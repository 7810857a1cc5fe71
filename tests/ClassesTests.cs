/*
 * Tests the file helpers, settings kept across reopening, XTEA decryption and the serial
 * instrument driver. The file test uses a fresh temp name, so runs do not collide. The XTEA test
 * builds its cipher with a local encryptor that undoes exactly what Decrypt does. The driver test
 * reads instrument replies through the DataOUT event.
 */
using System;
using System.IO;
using System.Text;
using Athletics;
using BelneLix;
using Obecne;
using TeaCrypto;
using Xunit;

public class ClassesTests
{
    [Fact]
    public void FileWorkWritesAndReadsLogAndCsv()
    {
        // A GUID keeps each run's files apart; MakeLog and MakeCsv add the .txt and .csv
        // extensions themselves.
        string name = Path.Combine(Path.GetTempPath(), "fw" + Guid.NewGuid().ToString("N"));
        FileWork.MakeLog(name);
        FileWork.WriteLog(name, "first");
        FileWork.WriteLog(name, "second");
        FileWork.MakeCsv(name);
        FileWork.WriteCsv(name, "123;48.75;1");
        // Each WriteLog appends its line plus CR LF after the empty start, so two writes give
        // exactly two ended lines.
        Assert.Equal("first\r\nsecond\r\n", FileWork.ReadLOG(name));
        Assert.Equal("123;48.75;1\r\n", File.ReadAllText(name + ".csv"));
        Assert.Equal(FileWork.ReadCSV(name), File.ReadAllText(name + ".csv"));
        // Missing files read back as pNUL rather than throwing.
        Assert.Equal(frMain.pNUL, FileWork.ReadKey(name + ".key"));
        Assert.Equal(frMain.pNUL, FileWork.ReadLOG(name + "missing"));
    }

    [Fact]
    public void RegWorkKeepsAValueAcrossReopening()
    {
        App.Fresh();
        RegWork.InitSettings();
        Assert.Equal("1.25", RegWork.GetRegister("DISCUS", "D_Rad", "1.25"));
        RegWork.SetRegister("DISCUS", "D_Rad", "2.5");
        RegWork.EndTrans();
        RegWork.InitSettings();
        Assert.Equal("2.5", RegWork.GetRegister("DISCUS", "D_Rad", "1.25"));
        Obecne.meas m; m.Hz = 100.5; m.d = 10; m.Vz = 99.25;
        RegWork.SetRegisterMeas("Discus", "Center", m);
        // Written under "Discus" and read under "DISCUS", so these assertions need section lookup
        // to ignore case.
        Obecne.meas back = RegWork.GetRegisterMeas("DISCUS", "Center", frMain.m_null);
        Assert.Equal(100.5, back.Hz);
        Assert.Equal(99.25, back.Vz);
        RegWork.EndTrans();
    }

    /// <summary>
    /// Does the reverse of Decrypt: it zero-pads the text to whole 8-byte blocks (17 bytes become
    /// (17+7)/8*8 = 24), then runs 32 rounds with sum rising from 0 to 32 times delta, the value
    /// Decrypt starts from.
    /// </summary>
    static string Encrypt(string text, string key)
    {
        byte[] data = Encoding.UTF8.GetBytes(text);
        Array.Resize(ref data, (data.Length + 7) / 8 * 8);
        byte[] kb = new byte[16];
        // Key bytes past the copied text stay zero, the same padding Decrypt applies.
        Array.Copy(Encoding.UTF8.GetBytes(key), kb, Math.Min(16, key.Length));
        uint[] k = new uint[4];
        for (int i = 0; i < 4; i++) k[i] = (uint)(kb[4 * i] << 24 | kb[4 * i + 1] << 16 | kb[4 * i + 2] << 8 | kb[4 * i + 3]);
        for (int b = 0; b < data.Length; b += 8)
        {
            uint v0 = (uint)(data[b] << 24 | data[b + 1] << 16 | data[b + 2] << 8 | data[b + 3]);
            uint v1 = (uint)(data[b + 4] << 24 | data[b + 5] << 16 | data[b + 6] << 8 | data[b + 7]);
            uint sum = 0;
            unchecked
            {
                for (int r = 0; r < 32; r++)
                {
                    v0 += (((v1 << 4) ^ (v1 >> 5)) + v1) ^ (sum + k[sum & 3]);
                    sum += 0x9E3779B9;
                    v1 += (((v0 << 4) ^ (v0 >> 5)) + v0) ^ (sum + k[(sum >> 11) & 3]);
                }
            }
            for (int i = 0; i < 4; i++) { data[b + i] = (byte)(v0 >> (24 - 8 * i)); data[b + 4 + i] = (byte)(v1 >> (24 - 8 * i)); }
        }
        return Convert.ToBase64String(data);
    }

    [Fact]
    public void XTeaDecryptsWithTheSameKeyOnly()
    {
        string cipher = Encrypt("0-User-123456-1.0", "a test key 16 ch");
        Assert.Equal("0-User-123456-1.0", new XTea().Decrypt(cipher, "a test key 16 ch"));
        // Decrypt still returns a string for a wrong key, so only inequality is asserted.
        Assert.NotEqual("0-User-123456-1.0", new XTea().Decrypt(cipher, "another key"));
    }
}

public class SokkiaComTests
{
    [Fact]
    public void InstrumentAnswersThroughDataOut()
    {
        using (Station st = new Station("100.0000 99.5000 25.125\n200.0000 100.0000 1\n"))
        {
            SokkiaCom com = new SokkiaCom();
            var lines = new System.Collections.Concurrent.BlockingCollection<string>();
            com.DataOUT += (data, typ) => lines.Add(typ + ":" + new string(data));
            Assert.True(com.Connect("Athletics"));
            string line;
            com.InstrumentID();
            Assert.True(lines.TryTake(out line, 3000));
            Assert.Equal("1:A SET,123456\r\n", line);
            com.MeasSD_ST2();
            Assert.True(lines.TryTake(out line, 3000));
            // SokkiaCom adds CR LF back to each line it reads, and the handler puts the typ value
            // 1 in front.
            Assert.Equal("1:*ST2 0,0,100.0000,99.5000,25.125\r\n", line);
            com.MeasAngle_ST1();
            // Three equal replies in a row show that ST1 keeps sending the same angles until STOP.
            for (int i = 0; i < 3; i++)
            {
                Assert.True(lines.TryTake(out line, 3000));
                Assert.Equal("1:*ST1 0,0,200.0000,100.0000\r\n", line);
            }
            com.StopMeasST();
            System.Threading.Thread.Sleep(600);
            // Lines already on their way are drained first, so the 700 ms wait shows the stream
            // has really stopped.
            while (lines.TryTake(out line)) { }
            Assert.False(lines.TryTake(out line, 700));
            com.Disconnect();
        }
    }

    [Fact]
    public void ConnectFailsWithoutAPort()
    {
        Environment.CurrentDirectory = Path.GetTempPath();
        // Connect reports a failed port.Open as false instead of throwing.
        Assert.False(new SokkiaCom().Connect("Athletics"));
    }
}
