/*
 * Builds small Intel HEX images in memory, encrypts them the way the setting tool's firmware files
 * are stored, and passes them through IntelHex's ReadHexFile, CheckFormat and CheckIdentifier.
 * Write takes the AES key and IV from IntelHex's private static fields, so each file is encrypted
 * with exactly what the class decrypts with. Read deletes each temporary file whether parsing
 * passes or throws. The two images differ only in where their identifier string sits and what it
 * says, so each identifier check can pass for its own target alone.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using WX_CH455P_SettingTool;
using Xunit;

namespace WXCH455Tests
{
    /// <summary>IntelHex as the firmware update calls it, on files written and encrypted here.</summary>
    public class FirmwareTests
    {
        private readonly IntelHex _intelHex = new IntelHex();

        /// <summary>One Intel HEX record with its checksum.</summary>
        private static string Record(int offset, int type, byte[] data)
        {
            // Record layout: byte count, 16-bit offset with the high byte first, record type, then
            // the data.
            List<byte> bytes = new List<byte> { (byte)data.Length, (byte)(offset >> 8), (byte)offset, (byte)type };
            bytes.AddRange(data);
            int sum = bytes.Sum(b => b);
            // The checksum is the two's complement of the byte sum: for the end record 00 00 00 01
            // the sum is 1 and (byte)-1 is FF, giving ":00000001FF".
            return ":" + BitConverter.ToString(bytes.ToArray()).Replace("-", "") + ((byte)-sum).ToString("X2");
        }

        private static List<string> Image(string highAddress, int identifierOffset, string identifier)
        {
            // Six records in all: a type 4 record for 0x1000, four data bytes at offset 0, a
            // second type 4 record for highAddress, the identifier, 0xAA 0x55 right after it, and
            // the end record.
            List<string> lines = new List<string> { Record(0, 4, new byte[] { 0x10, 0x00 }), Record(0, 0, new byte[] { 1, 2, 3, 4 }) };
            // Reverse turns BitConverter's little-endian bytes into the high-byte-first order a
            // type 4 record carries.
            lines.Add(Record(0, 4, BitConverter.GetBytes(Convert.ToUInt16(highAddress, 16)).Reverse().ToArray()));
            lines.Add(Record(identifierOffset, 0, Encoding.ASCII.GetBytes(identifier)));
            // For the DSP image 0xFFF8 + 8 is 0x10000, which Record cuts to the 16-bit offset
            // 0000.
            lines.Add(Record(identifierOffset + identifier.Length, 0, new byte[] { 0xAA, 0x55 }));
            lines.Add(Record(0, 1, new byte[0]));
            return lines;
        }

        private static List<string> Bbic()
        {
            // The identifier sits at 0x000F1000.
            return Image("000F", 0x1000, "WX-CH455APL");
        }

        private static List<string> Dsp()
        {
            // The identifier sits at 0x1007FFF8 and ends exactly at the top of that 64 KB segment.
            return Image("1007", 0xFFF8, "WX-CH455");
        }

        /// <summary>The file format: the lines, AES-256-CBC with the tool's key, in Base64.</summary>
        private static string Write(List<string> lines, byte[] key = null)
        {
            // Reads a private static string of IntelHex by reflection, swaps the case of every
            // letter, and Base64-decodes the result into bytes.
            Func<string, byte[]> secret = name => Convert.FromBase64String(
                new string(((string)typeof(IntelHex).GetField(name, BindingFlags.NonPublic | BindingFlags.Static).GetValue(null))
                    .Select(c => char.IsUpper(c) ? char.ToLower(c) : char.ToUpper(c)).ToArray()));
            // One line per record plus a trailing newline, as UTF-8; the ciphertext is then
            // written to the file as Base64 text.
            byte[] plain = Encoding.UTF8.GetBytes(string.Join(Environment.NewLine, lines) + Environment.NewLine);
            using (Aes aes = Aes.Create())
            using (ICryptoTransform encryptor = aes.CreateEncryptor(key ?? secret("KEY"), secret("IV")))
            {
                string path = Path.GetTempFileName();
                File.WriteAllText(path, Convert.ToBase64String(encryptor.TransformFinalBlock(plain, 0, plain.Length)));
                return path;
            }
        }

        private string[] Read(string path)
        {
            try
            {
                string[] hexData = _intelHex.ReadHexFile(path);
                _intelHex.CheckFormat(hexData);
                return hexData;
            }
            finally
            {
                // The temporary file is removed even when reading throws, as the broken-file test
                // expects.
                File.Delete(path);
            }
        }

        [Fact]
        public void GoodFilesPassWithTheirOwnIdentifierOnly()
        {
            string[] bbic = Read(Write(Bbic()));
            string[] dsp = Read(Write(Dsp()));

            Assert.Equal(Bbic(), bbic);
            // CheckFormat returns 6 here, the number of records in the image.
            Assert.Equal(6, _intelHex.CheckFormat(dsp));
            Assert.True(_intelHex.CheckIdentifier(bbic, IntelHex.TargetType.BBIC));
            Assert.True(_intelHex.CheckIdentifier(dsp, IntelHex.TargetType.DSP));
            // Each identifier check fails on the other target's image.
            Assert.False(_intelHex.CheckIdentifier(bbic, IntelHex.TargetType.DSP));
            Assert.False(_intelHex.CheckIdentifier(dsp, IntelHex.TargetType.BBIC));
        }

        [Fact]
        public void BrokenFilesRaiseFormatException()
        {
            List<string> badChecksum = Bbic();
            // Overwrites the two hex digits of the identifier record's checksum with 00.
            badChecksum[3] = badChecksum[3].Substring(0, badChecksum[3].Length - 2) + "00";
            List<string> noEnd = Dsp();
            // Drops the end record.
            noEnd.RemoveAt(noEnd.Count - 1);

            Assert.Throws<IntelHexFormatException>(() => Read(Write(badChecksum)));
            Assert.Throws<IntelHexFormatException>(() => Read(Write(noEnd)));
            // Encrypted with a 32-byte key of its own instead of the tool's; reading must still
            // end in IntelHexFormatException.
            Assert.Throws<IntelHexFormatException>(() => Read(Write(Bbic(), new byte[32])));
        }
    }
}
