/*
 * Computes a 16-bit CRC, most significant bit first, with a 256-entry table that the constructor
 * builds from the polynomial. Each run starts from the value chosen at construction and no final
 * XOR is applied. Byte arrays go through the table loop directly, hex strings are first parsed two
 * digits per byte, and the two-byte form returns the high byte first.
 */
using System;

namespace JalteLio.Data
{
    /// <summary>
    /// CRC-16/CCITT checksum calculator using the 0x1021 polynomial.
    /// </summary>
    public class Crc16Ccitt
    {
        const ushort poly = 4129;
        ushort[] table = new ushort[256];
        ushort initialValue = 0;

        public ushort ComputeChecksum(byte[] bytes)
        {
            ushort crc = this.initialValue;
            for (int i = 0; i < bytes.Length; ++i)
            {
                // Shifts out the top byte and XORs in the table entry for that byte combined with
                // the input byte; the cast drops bits above 16.
                crc = (ushort)((crc << 8) ^ table[((crc >> 8) ^ (0xff & bytes[i]))]);
            }
            return crc;
        }

        public ushort ComputeChecksum(string aString)
        {
            // Two hex digits make one byte, so "0A1B" gives bytes 0x0A and 0x1B.
            byte[] stringBytes = new byte[aString.Length/2];
            for (int i = 0; i < aString.Length; i = i+2)
            {
                stringBytes[i/2] = Convert.ToByte(aString.Substring(i, 2), 16);
            }

            return ComputeChecksum(stringBytes);
        }

        public byte[] ComputeChecksumBytes(byte[] bytes)
        {
            ushort crc = ComputeChecksum(bytes);
            return new byte[] { (byte)(crc >> 8), (byte)(crc & 0xff) };
        }

        public Crc16Ccitt(InitialCrcValue initialValue)
        {
            this.initialValue = (ushort)initialValue;

            ushort temp, a;
            for (int i = 0; i < table.Length; ++i)
            {
                temp = 0;
                a = (ushort)(i << 8);
                for (int j = 0; j < 8; ++j)
                {
                    if (((temp ^ a) & 0x8000) != 0)
                    {
                        temp = (ushort)((temp << 1) ^ poly);
                    }
                    else
                    {
                        temp <<= 1;
                    }
                    a <<= 1;
                }
                table[i] = temp;
            }
        }
    }
}
