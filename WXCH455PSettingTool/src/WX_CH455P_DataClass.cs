/*
 * Holds one set of six one-byte device settings and converts them to and from a fixed 16-byte
 * file. Save writes a 4-byte identifier, a 4-byte data length, the six setting bytes in property
 * order and a 2-byte checksum. Load checks that layout in the same order, then the value ranges,
 * then the checksum. SetData and Clone copy the six fields between instances, and Equals and
 * GetHashCode compare them, so other code can keep a working copy and a reference copy apart.
 */
using System;
using System.IO;

namespace WX_CH455P_SettingTool
{
    public class WX_CH455P_DataClass
    {
        /// <summary>
        /// Defaults are talk lock, page lock, English prompt, the WXCC411_412 compatibility mode,
        /// low DNR and auto-off OFF. Clone and FileLoad start from these values before overwriting
        /// them.
        /// </summary>
        public WX_CH455P_DataClass()
        {
            this.TalkButton = (byte)Define.TalkButtonID.TalkLock;
            this.PageButton = (byte)Define.PageButtonID.PageLock;
            this.VoicePrompt = (byte)Define.VoicePromptID.English;
            this.CompatibilityMode = (byte)Define.CompatibilityModeID.WXCC411_412;
            this.DNR = (byte)Define.DNRID.Low;
            this.AutoOff = (byte)Define.AutoOffID.OFF;
        }

        // Property

        public byte TalkButton { get; set; }            // 0:PTT 1:Talk Lock
        public byte PageButton { get; set; }            // 0:PTP 1:Page Lock
        public byte VoicePrompt { get; set; }           // 0:ENG 1:FR 2:SPA 3:None
        /// <summary>
        /// Reads and writes VoicePrompt through the two converters below. An Int code with no
        /// matching case is stored as byte 0, and a stored byte with no case reads back as 0.
        /// </summary>
        public int VoicePrompt_Int
        {
            get
            {
                return this.VoicePromptToInt(VoicePrompt);
            }
            set
            {
                this.VoicePrompt = this.VoicePromptToByte(value);
            }
        }
        public byte CompatibilityMode { get; set; }     // 0:WX_CC411CC412 1:CT 3010
        public byte DNR { get; set; }                   // 0:OFF 1:Low 2:Middle 3:High
        public byte AutoOff { get; set; }               // 0:OFF 1:ON


        /// <summary>
        /// Fix counts the bytes every file has besides the settings: 4 identifier, 4 length and 2
        /// checksum bytes make 10. Data is the six setting bytes, so a complete file is 16 bytes.
        /// </summary>
        public enum FileSize
        {
            Fix = 10,
            Data = 6,
        }

        private byte[] FileIdentifierArray = new byte[] { (byte)'R', (byte)'S', (byte)'S', 0x80 };

        // Method
        public void SetData(WX_CH455P_DataClass settingData)
        {
            this.TalkButton = settingData.TalkButton;
            this.PageButton = settingData.PageButton;
            this.VoicePrompt = settingData.VoicePrompt;
            this.CompatibilityMode = settingData.CompatibilityMode;
            this.DNR = settingData.DNR;
            this.AutoOff = settingData.AutoOff;
        }

        public bool Save(string filePath)
        {
            int index = 0;
            using (FileStream fs = new FileStream(filePath, FileMode.Create, FileAccess.Write))
            {
                // 10 + 6 = 16 bytes, and every one is filled below, so index ends at exactly 16.
                int fileDataLen = (int)FileSize.Fix + (int)FileSize.Data;
                byte[] fileByteAry = new byte[fileDataLen];
                foreach (byte fileFormat in FileIdentifierArray)
                {
                    fileByteAry[index++] = fileFormat;
                }

                // BitConverter uses the host byte order, so on a little-endian machine bytes 4 to
                // 7 are 06 00 00 00. Load reads them back with the same converter.
                byte[] DataLen = BitConverter.GetBytes((int)FileSize.Data);
                foreach (byte size in DataLen)
                {
                    fileByteAry[index++] = size;
                }

                fileByteAry[index++] = this.TalkButton;
                fileByteAry[index++] = this.PageButton;
                fileByteAry[index++] = this.VoicePrompt;
                fileByteAry[index++] = this.CompatibilityMode;
                fileByteAry[index++] = this.DNR;
                fileByteAry[index++] = this.AutoOff;

                // index is 14 here, so the checksum covers bytes 0 to 13 and is itself written to
                // bytes 14 and 15.
                short checkSum = CalcCheckSum(fileByteAry, index);
                DataLen = BitConverter.GetBytes(checkSum);
                foreach (byte size in DataLen)
                {
                    fileByteAry[index++] = size;
                }
                fs.Write(fileByteAry, 0, fileByteAry.Length);
            }
            return true;
        }

        /// <summary>
        /// Returns false for a short file, a wrong identifier, a wrong length field, a wrong total
        /// size, an out-of-range setting or a checksum mismatch, checked in that order. By the time
        /// the range check runs, this instance's six properties are already overwritten, so a false
        /// result can leave them changed. FileLoad therefore reads into a fresh instance, which
        /// leaves its working data untouched.
        /// </summary>
        public bool Load(string filePath)
        {
            int index = 0;


            Byte[] buf;
            using (System.IO.FileStream fs = new System.IO.FileStream(filePath, System.IO.FileMode.Open, System.IO.FileAccess.Read))
            {
                buf = new byte[fs.Length];
                fs.Read(buf, 0, buf.Length);
            }

            // データチェック
            // サイズ
            if (buf.Length <= (int)FileSize.Fix)
            {
                return false;
            }

            // 共通処理
            // Identifier
            for (int i = 0; i < FileIdentifierArray.Length; i++)
            {
                if (FileIdentifierArray[i] != buf[index++])
                {
                    return false;
                }
            }

            byte[] sizeArray = new byte[4];
            for (int i = 0; i < sizeArray.Length; i++)
            {
                // 本データサイズ
                sizeArray[i] = buf[index++];
            }

            int dataSize = BitConverter.ToInt32(sizeArray, 0);
            if (dataSize != (int)FileSize.Data)
            {
                // データサイズ異常
                return false;
            }

            // ファイルサイズ
            int fileSize = (int)FileSize.Fix + dataSize;
            // The file must be exactly 16 bytes, so extra or missing bytes fail here even when the
            // length field reads 6.
            if (buf.Length != fileSize)
            {
                // 指定ファイルサイズと実ファイルサイズが不一致
                return false;
            }

            // データ抜出し
            //		ファイルから あるオブジェクト対するの変数値を再現
            this.TalkButton = buf[index++];
            this.PageButton = buf[index++];
            this.VoicePrompt = buf[index++];
            this.CompatibilityMode = buf[index++];
            this.DNR = buf[index++];
            this.AutoOff = buf[index++];

            // データ範囲チェック
            if (!CheckSettingDataRange())
            {
                return false;
            }

            // チェックサムチェック
            short checkSum = CalcCheckSum(buf, index);
            short temp = BitConverter.ToInt16(buf, index);
            if (temp != checkSum)
            {
                // チェックサムNG
                return false;
            }
            return true;
        }

        /// <summary>
        /// The new instance starts from constructor defaults and then takes all six fields, so
        /// later changes to either object do not affect the other.
        /// </summary>
        public WX_CH455P_DataClass Clone()
        {
            WX_CH455P_DataClass temp = new WX_CH455P_DataClass();

            temp.TalkButton = this.TalkButton;
            temp.PageButton = this.PageButton;
            temp.VoicePrompt = this.VoicePrompt;
            temp.CompatibilityMode = this.CompatibilityMode;
            temp.DNR = this.DNR;
            temp.AutoOff = this.AutoOff;
            return temp;
        }

        /// <summary>
        /// Compares the six setting bytes only. MainModel relies on this to decide whether an edit
        /// or a device adjustment marks the data as changed.
        /// </summary>
        public override bool Equals(object obj)
        {
            WX_CH455P_DataClass other = (WX_CH455P_DataClass)obj;
            if (other.TalkButton != this.TalkButton)
            {
                return false;
            }
            if (other.PageButton != this.PageButton)
            {
                return false;
            }
            if (other.VoicePrompt != this.VoicePrompt)
            {
                return false;
            }
            if (other.CompatibilityMode != this.CompatibilityMode)
            {
                return false;
            }
            if (other.DNR != this.DNR)
            {
                return false;
            }
            if (other.AutoOff != this.AutoOff)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Each field gets its own 4-bit slot, so settings whose values are all below 16 give
        /// distinct codes. For example, values 1, 1, 0, 0, 1, 0 give 0x100000 + 0x10000 + 0x10 =
        /// 0x110010.
        /// </summary>
        public override int GetHashCode()
        {
            // From the same six bytes that Equals compares.
            return (this.TalkButton << 20) | (this.PageButton << 16) | (this.VoicePrompt << 12) | (this.CompatibilityMode << 8) | (this.DNR << 4) | this.AutoOff;
        }

        /// <summary>
        /// Maps the stored byte code to the VoicePromptID_Int numbering case by case, returning 0
        /// for a byte with no case. VoicePromptToByte below is the reverse mapping and also returns
        /// 0 when nothing matches.
        /// </summary>
        public int VoicePromptToInt(byte lang)
        {
            int ret = 0;
            switch (lang)
            {
                case (byte)Define.VoicePromptID.English:
                    ret = (int)Define.VoicePromptID_Int.English;
                    break;
                case (byte)Define.VoicePromptID.Spanish:
                    ret = (int)Define.VoicePromptID_Int.Spanish;
                    break;
                case (byte)Define.VoicePromptID.French:
                    ret = (int)Define.VoicePromptID_Int.French;
                    break;
                case (byte)Define.VoicePromptID.None:
                    ret = (int)Define.VoicePromptID_Int.None;
                    break;
            }
            return ret;
        }

        public byte VoicePromptToByte(int lang)
        {
            byte ret = 0;
            switch (lang)
            {
                case (int)Define.VoicePromptID_Int.English:
                    ret = (byte)Define.VoicePromptID.English;
                    break;
                case (int)Define.VoicePromptID_Int.Spanish:
                    ret = (byte)Define.VoicePromptID.Spanish;
                    break;
                case (int)Define.VoicePromptID_Int.French:
                    ret = (byte)Define.VoicePromptID.French;
                    break;
                case (int)Define.VoicePromptID_Int.None:
                    ret = (byte)Define.VoicePromptID.None;
                    break;
            }
            return ret;
        }

        /// <summary>
        /// Adds each byte into a 16-bit total. The 14 bytes summed reach at most 14 × 255 = 3570,
        /// well inside a short. For example, identifier bytes 82, 83, 83 and 128 plus length byte 6
        /// give 382, and settings 1, 1, 0, 0, 1, 0 bring it to 385.
        /// </summary>
        private short CalcCheckSum(byte[] data, int length)
        {
            short ret = 0;
            for (int i = 0; i < length; i++)
            {
                ret += data[i];
            }
            return ret;
        }

        /// <summary>
        /// Each of the six fields must be a defined member of its Define enum. The first field that
        /// is not ends the check with false.
        /// </summary>
        private bool CheckSettingDataRange()
        {
            bool ret = false;
            ret = Enum.IsDefined(typeof(Define.TalkButtonID), this.TalkButton);
            if (!ret)
            {
                return false;
            }
            ret = Enum.IsDefined(typeof(Define.PageButtonID), this.PageButton);
            if (!ret)
            {
                return false;
            }
            ret = Enum.IsDefined(typeof(Define.VoicePromptID), this.VoicePrompt);
            if (!ret)
            {
                return false;
            }
            ret = Enum.IsDefined(typeof(Define.CompatibilityModeID), this.CompatibilityMode);
            if (!ret)
            {
                return false;
            }
            ret = Enum.IsDefined(typeof(Define.DNRID), this.DNR);
            if (!ret)
            {
                return false;
            }
            ret = Enum.IsDefined(typeof(Define.AutoOffID), this.AutoOff);
            if (!ret)
            {
                return false;
            }
            return true;
        }
    }
}
