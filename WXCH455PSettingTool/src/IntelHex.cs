/*
 * Reads an encrypted Intel HEX firmware image as text lines, slices each record into fields by
 * fixed character positions, validates the records, and checks that a target-specific identifier
 * sits at a fixed address. ReadHexFile decrypts and splits the file; CheckFormat walks the lines
 * up to the end record, checking fields, lengths and checksums; CheckIdentifier rebuilds full
 * addresses from type 04 and 00 records. Both checks rely on the shared field getters, which turn
 * any slicing failure into IntelHexFormatException. The class holds no instance state; every
 * constant is static.
 */
using System;
using System.IO;
using WX_CH455.Crypt;

namespace WX_CH455P_SettingTool
{
    public class IntelHex
    {
        public enum TargetType
        {
            BBIC,
            DSP,
        };

        /// <summary>
        /// Stored with letter case swapped; ReadHexFile swaps it back with ToUpperAndLower before
        /// decrypting.
        /// </summary>
        private static readonly string IV = "20my66ua+Lt3O/aFvY9Fpa==";
        private static readonly string KEY = "ToXM/9OL0zt8NeTSCe30oq05dlV4P3ROjGok/gjRWKW=";

        /// <summary>
        /// Character widths of the record fields in ':LLAAAATT&lt;data&gt;CC'; their sum, 11,
        /// subtracted from a line's length gives the data field width.
        /// </summary>
        private static int TOPCHAR_LENGTH = 1;
        private static int DATALENGTH_LENGTH = 2;
        private static int OFFSET_LENGTH = 4;
        private static int RECORDTYPE_LENGTH = 2;
        private static int CHECKSUM_LENGTH = 2;

        /// <summary>
        /// Eight-character address made of a type 04 record's data plus a type 00 record's offset,
        /// at which the DSP image must hold the identifier text below.
        /// </summary>
        private static string HEX_DSP_IDENTIFIER_ADDRESS = "1007FFF8";
        private static string HEX_DSP_IDENTIFIER_DATA = "57582D4348343535";

        /// <summary>
        /// Same address and identifier pair, checked when the target is BBIC.
        /// </summary>
        private static string HEX_BBIC_IDENTIFIER_ADDRESS = "000F1000";
        private static string HEX_BBIC_IDENTIFIER_DATA = "57582D434834353541504C";

        /// =======================================================
        // Constructor
        /// =======================================================
        public IntelHex()
        {
        }

        /// =======================================================
        // Function
        /// =======================================================
        public string[] ReadHexFile(string filePath)
        {
            // Restores the real IV and key from their case-swapped stored form.
            string temporaryIV = ToUpperAndLower(IntelHex.IV);
            string temporaryKEY = ToUpperAndLower(IntelHex.KEY);

            AesCryptgraphy aes = new AesCryptgraphy();

            string[] data = null;

            try
            {
                using (StreamReader reader = new StreamReader(filePath))
                {
                    try
                    {
                        // The whole file is decrypted in one piece; any failure while decrypting
                        // or splitting becomes IntelHexFormatException.
                        string decryptedData = aes.Decrypt(reader.ReadToEnd(),
                                                            temporaryIV,
                                                            temporaryKEY
                                                            );

                        // Lines are split only on the platform newline, and blank lines are
                        // dropped, so the array holds only non-empty records.
                        data = decryptedData.Split(new string[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
                    }
                    catch (Exception e)
                    {
                        throw new IntelHexFormatException("decrypt error.");
                    }
                }
            }
            catch (FileNotFoundException e)
            {
                // A missing file reaches the caller as FileNotFoundException, not as a format
                // error.
                throw e;
            }
            catch (Exception e)
            {
                throw;
            }

            return data;
        }

        public string GetDataLength(string hexData)
        {
            string retval;

            try
            {
                // Characters 1 and 2, just after the ':' mark; a line too short to slice becomes
                // IntelHexFormatException.
                retval = hexData.Substring(1, DATALENGTH_LENGTH);
            }
            catch (Exception e)
            {
                throw new IntelHexFormatException("convert error");
            }

            return retval;
        }
        public string GetOffset(string hexData)
        {
            string retval;

            try
            {
                // Characters 3 to 6, the 16-bit load offset.
                retval = hexData.Substring(3, OFFSET_LENGTH);
            }
            catch (Exception e)
            {
                throw new IntelHexFormatException("convert error");
            }

            return retval;
        }
        public string GetRecordType(string hexData)
        {
            string retval;

            try
            {
                // Characters 7 and 8, for example "04" for an extended address or "01" for the end
                // record.
                retval = hexData.Substring(7, RECORDTYPE_LENGTH);
            }
            catch (Exception e)
            {
                throw new IntelHexFormatException("convert error");
            }

            return retval;
        }
        public string GetData(string hexData)
        {
            string retval;

            try
            {
                // For ":020000040000FA", 15 characters minus 11 gives 4, so this returns "0000".
                retval = hexData.Substring(9, hexData.Length-TOPCHAR_LENGTH-DATALENGTH_LENGTH-OFFSET_LENGTH-RECORDTYPE_LENGTH-CHECKSUM_LENGTH);
            }
            catch (Exception e)
            {
                throw new IntelHexFormatException("convert error");
            }

            return retval;
        }
        public string GetCheckSum(string hexData)
        {
            string retval;

            try
            {
                // The last two characters of the line.
                retval = hexData.Substring(hexData.Length - CHECKSUM_LENGTH, CHECKSUM_LENGTH);
            }
            catch (Exception e)
            {
                throw new IntelHexFormatException("convert error");
            }

            return retval;
        }
        public bool CheckIdentifier( string [] hexData, TargetType type ) // 処理速度向上のため、配列データを参照渡しとしている。
        {
            string extendedSegment = string.Empty;
            string offset = string.Empty;

            string hexIdentifierAddress = string.Empty;
            string hexIdentifierData = string.Empty;

            // Picks the address and identifier pair for the target; any other value throws
            // ArgumentException.
            if (type == TargetType.BBIC)
            {
                hexIdentifierAddress = HEX_BBIC_IDENTIFIER_ADDRESS;
                hexIdentifierData = HEX_BBIC_IDENTIFIER_DATA;
            }
            else if (type== TargetType.DSP )
            {
                hexIdentifierAddress = HEX_DSP_IDENTIFIER_ADDRESS;
                hexIdentifierData = HEX_DSP_IDENTIFIER_DATA;
            }
            else
            {
                throw new ArgumentException();
            }
            // The last type 04 record seen supplies the upper half of the address for the data
            // records that follow it.
            foreach (string data in hexData)
            {
                string recordType = GetRecordType(data);
                if (recordType == "04")
                {
                    extendedSegment = GetData(data);
                }
                else if (recordType == "00")
                {
                    offset = GetOffset(data);
                    // The address is compared as text, so the first data record whose combined
                    // address equals the target decides the result.
                    if ( (extendedSegment + offset) == hexIdentifierAddress )
                    {
                        string deviceId = GetData(data);
                        // Case-insensitive prefix match; the identifier may be followed by other
                        // bytes in the same record.
                        if (deviceId.ToUpper().StartsWith(hexIdentifierData))
                        {
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    }
                }
            }
            // Also returned when the target address never occurs in the image.
            return false;
        }

        // 異常時：例外
        // 正常時：最終レコードのインデックス
        public int CheckFormat( string [] hexData ) // 処理速度向上のため、配列データを参照渡しとしている。
        {
            int index = 0;
            bool flagIsEndRecord = false;

            try
            {
                // Lines after the end record are never examined.
                foreach (string data in hexData)
                {
                    char top = ' ';
                    byte length = 0;

                    byte recordType = 0;

                    try
                    {
                        // Each field is parsed as hex only to prove it is valid; a bad digit or
                        // short line becomes a "convert error".
                        top = data[0];
                        length = Convert.ToByte(GetDataLength(data), 16);
                        Convert.ToUInt16(GetOffset(data), 16);
                        recordType = Convert.ToByte(GetRecordType(data), 16);
                        Convert.ToByte(GetCheckSum(data), 16); // ToByteでチェックしているので、ここでは使用しない
                    }
                    catch (Exception e)
                    {
                        throw new IntelHexFormatException("convert error");
                    }

                    if (top != ':')
                    {
                        throw new IntelHexFormatException("top character is not ':'");
                    }

                    if ((recordType < 0) || (recordType > 5))
                    {
                        throw new IntelHexFormatException("recordType range error");
                    }

                    // Half the data width gives the byte count; for ":00000001FF", 11 - 11 = 0,
                    // which matches length 00.
                    int target = data.Length-TOPCHAR_LENGTH-DATALENGTH_LENGTH-OFFSET_LENGTH-RECORDTYPE_LENGTH-CHECKSUM_LENGTH;
                    target /= 2;

                    if ( target != length)
                    {
                        throw new IntelHexFormatException("unmatch data length");
                    }

                    // check sum calc
                    string calcData = data.Substring(1, data.Length-1);

                    // Every byte after ':' is summed, checksum included, and the low 8 bits must
                    // be zero; for ":00000001FF", 00+00+00+01+FF = 0x100 passes.
                    ushort checksum = 0;
                    for (int i = 0; i < calcData.Length; i += 2)
                    {
                        checksum += Convert.ToByte(calcData.Substring(i, 2), 16);
                    }

                    if ((checksum & 0xff) != 0)
                    {
                        throw new IntelHexFormatException("checksum error");
                    }

                    // Counts records from 1, so the value returned is the number of lines up to
                    // and including the end record.
                    index++;

                    if (recordType == 1) // end record
                    {
                        flagIsEndRecord = true;
                        return index;
                    }

                }
                // Reached only when the array runs out before a type 01 record.
                if (flagIsEndRecord == false)
                {
                    throw new IntelHexFormatException("not exist end record");
                }
            }
            catch (FormatException e)
            {
                throw new IntelHexFormatException("convert error");
            }

            return 0;

        }

        /// <summary>
        /// Swaps the case of each letter and leaves other characters alone, so "aB3" becomes "Ab3",
        /// and applying it twice restores the input.
        /// </summary>
        private string ToUpperAndLower(string str)
        {
            char[] target = str.ToCharArray();

            for( int index=0; index<target.Length; index++)
            {
                if (Char.IsUpper(target[index]))
                {
                    target[index] = Char.ToLower(target[index]);
                }
                else if (Char.IsLower(target[index]))
                {
                    target[index] = Char.ToUpper(target[index]);
                }
            }

            return new string(target);
        }

    }
    /// <summary>
    /// Thrown for any unreadable, undecryptable or malformed record; the message names the check
    /// that failed.
    /// </summary>
    public class IntelHexFormatException : Exception
    {
        public IntelHexFormatException()
            : base()
        {
        }

        public IntelHexFormatException(string message)
            : base(message)
        {
        }
    }
}
