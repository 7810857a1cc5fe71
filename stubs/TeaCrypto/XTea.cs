// REPLACEMENT for the XTEA library the licence check uses; not the library's code. Decrypt does
// real XTEA decryption (64 rounds, delta 0x9E3779B9) of data given as Base64 text whose length is a
// whole number of 8-byte blocks, each block two big-endian 32-bit words. The key string is taken
// as UTF-8 bytes, cut or zero-padded to 16 bytes (four big-endian words). The plain text is UTF-8,
// zero-padded to the block size; the padding is dropped. Invalid Base64 or a partial block throws.
using System;
using System.Text;

namespace TeaCrypto
{
    public class XTea
    {
        public string Decrypt(string data, string key)
        {
            byte[] buf = Convert.FromBase64String(data);
            if (buf.Length % 8 != 0) throw new ArgumentException("XTEA data is not whole 8-byte blocks");
            byte[] kb = new byte[16];
            byte[] given = Encoding.UTF8.GetBytes(key);
            Array.Copy(given, kb, Math.Min(16, given.Length));
            uint[] k = new uint[4];
            for (int i = 0; i < 4; i++) k[i] = Word(kb, 4 * i);
            for (int b = 0; b < buf.Length; b += 8)
            {
                uint v0 = Word(buf, b), v1 = Word(buf, b + 4);
                const uint delta = 0x9E3779B9;
                uint sum = unchecked(delta * 32);
                for (int r = 0; r < 32; r++)
                {
                    unchecked
                    {
                        v1 -= (((v0 << 4) ^ (v0 >> 5)) + v0) ^ (sum + k[(sum >> 11) & 3]);
                        sum -= delta;
                        v0 -= (((v1 << 4) ^ (v1 >> 5)) + v1) ^ (sum + k[sum & 3]);
                    }
                }
                Put(buf, b, v0);
                Put(buf, b + 4, v1);
            }
            return Encoding.UTF8.GetString(buf).TrimEnd('\0');
        }

        private static uint Word(byte[] b, int i)
        {
            return (uint)(b[i] << 24 | b[i + 1] << 16 | b[i + 2] << 8 | b[i + 3]);
        }

        private static void Put(byte[] b, int i, uint v)
        {
            b[i] = (byte)(v >> 24); b[i + 1] = (byte)(v >> 16); b[i + 2] = (byte)(v >> 8); b[i + 3] = (byte)v;
        }
    }
}
