/*
 * Sends ASCII text commands to a USB-attached device inside a frame with a three-byte header, and
 * checks each reply text against a regular expression. Each public method takes a CommandParameter
 * from a dictionary filled in the constructor, sets its Argument if the command takes one, and
 * passes the command line and a reply pattern to ExecuteCommand. ExecuteCommand builds the frame
 * and calls SendReceive, which makes up to RETRY_MAX attempts and throws
 * CommunicationProtocolException if none passes the check. Dictionary entries are shared across
 * calls, so an Argument set by one call stays on its entry until the next call replaces it.
 */
using System;
using UsbBBIC;
using System.Text;
using System.Threading;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using System.Linq;

namespace WX_CH455P_Protocol
{
    public class CommunicationProtocol
    {
        /// <summary>USBSIO COMSYS プリミティブ</summary>
        public enum PrimitiveType
        {
            /// <summary>
            /// ExecuteCommand writes this value into byte 0 of every outgoing frame; it is the only
            /// primitive the shown methods send.
            /// </summary>
            USBSIO_SEND = 0x44,            // 送信要求
            USBSIO_RTN  = 0x45,             // 応答
            USBSIO_MSG  = 0x46              // インフォメーション
        }

        /// <summary>コマンドリトライ最大回数</summary>
        private const int RETRY_MAX = 2;

        /// <summary>終端文字</summary>
        private const int CODE_EOT = 0x04;

        /// <summary>USB通信クラスインスタンス</summary>
        private UsbCommunication _usbComm;

        /// <summary>パラメータ辞書</summary>
        private Dictionary<Command, CommandParameter> _dicCommandParam;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="usbComm">USB通信クラスインスタンス</param>
        public CommunicationProtocol(UsbBBIC.UsbCommunication usbComm)
        {
            // USB通信クラスインスタンスをセット
            this._usbComm = usbComm;

            // パラメータ辞書作成
            this._dicCommandParam = new Dictionary<Command, CommandParameter>();
            // There is one entry per Command member (15 of each), so the indexer lookups in the
            // public methods always find a key. Dictionary.Add would throw if a key were added
            // twice. The second argument is the reply pattern, tested after CR, LF, NUL and EOT
            // are stripped from the reply.
            this._dicCommandParam.Add(Command.VER, new CommandParameter("ver", @"^BBIC:V.\...R..\(.*\), DSP\(IPL\/APP\):V.\...R..\/V.\...R..$"));
            this._dicCommandParam.Add(Command.IDR, new CommandParameter("idr", @"^([0-9a-fA-F][0-9a-fA-F] ){4}[0-9a-fA-F][0-9a-fA-F]$"));
            // The EPR and EPW patterns accept zero or more "hh " groups, including an empty reply.
            // GetSettingCommon and SetSettingCommon pass the caller's own pattern to
            // ExecuteCommand instead of these stored ones.
            this._dicCommandParam.Add(Command.EPR, new CommandParameter("epr", @"^([0-9a-fA-F][0-9a-fA-F] )*$"));
            this._dicCommandParam.Add(Command.EPW, new CommandParameter("epw", "^([0-9a-fA-F][0-9a-fA-F] )*$"));
            // The reply must be exactly "OK" once the control characters are stripped.
            this._dicCommandParam.Add(Command.EPD, new CommandParameter("epd", "^OK$"));
            this._dicCommandParam.Add(Command.RST, new CommandParameter("rst", "^OK$"));
            // The DSP error reply must be exactly two decimal digits; GetDspError returns it as
            // text.
            this._dicCommandParam.Add(Command.DER, new CommandParameter("der", "^[0-9][0-9]$"));
            this._dicCommandParam.Add(Command.DFD, new CommandParameter("dfd", "^OK$"));
            this._dicCommandParam.Add(Command.DFE, new CommandParameter("dfe", "^OK$"));
            this._dicCommandParam.Add(Command.DRT, new CommandParameter("drt", "^OK$"));
            this._dicCommandParam.Add(Command.DWU, new CommandParameter("dwu", "^OK$"));
            this._dicCommandParam.Add(Command.DVS, new CommandParameter("dvs", "^OK$"));
            this._dicCommandParam.Add(Command.PCS, new CommandParameter("pcs", "^OK$"));
            this._dicCommandParam.Add(Command.BVS, new CommandParameter("bvs", "^OK$"));
            this._dicCommandParam.Add(Command.BFD, new CommandParameter("bfd", "^OK$"));
            
        }

        /// <summary>
        /// コマンドパラメーター
        /// </summary>
        private class CommandParameter
        {
            /// <summary>コマンド名</summary>
            public string CommandName { get; set; }
            /// <summary>引数</summary>
            public string Argument { get; set; }
            /// <summary>応答チェック用文字列正規表現</summary>
            public string ResCheckRegexString { get; set; }

            /// <summary>
            /// コンストラクタ
            /// </summary>
            public CommandParameter(string commandName, string resCheckStr)
            {
                // Argument is left null here, so commands that never set it are sent with no
                // argument.
                this.CommandName = commandName;   
                this.ResCheckRegexString = resCheckStr;
            }

            /// <summary>
            /// コマンドを取得
            /// </summary>
            public string GetCommandString()
            {
                string commandStr = this.CommandName;

                // A null or empty Argument adds nothing, which avoids a trailing space before the
                // line ending.
                if (!string.IsNullOrEmpty(this.Argument))
                {
                    commandStr += " " + this.Argument;
                }

                // Every command line ends in CR LF, for example "epr 10 a4 01\r\n" for Command.EPR
                // with Argument "10 a4 01".
                commandStr += "\r\n";

                return commandStr;
            }
        }

        /// <summary>
        /// 送受信
        /// </summary>
        /// <param name="sendData">送信データ配列</param>
        /// <param name="sendLength">送信データ長</param>
        /// <param name="receiveData">受信データ配列</param>
        /// <param name="receiveLength">受信データ長</param>
        /// <param name="checkResponse">応答チェックデリゲート</param>
        public void SendReceive(byte[] sendData, int sendLength, byte[] receiveData, ref int receiveLength, Func<string, bool> checkResponse)
        {
            bool retryFlag = false;
            int retryCount = 0;
            // Receive fills this 256-byte buffer. After the 3 header bytes are skipped, at most
            // 253 bytes are copied, which fits the 256-byte array that ExecuteCommand passes in.
            byte[] buffer = new byte[256];
            uint receiveLen = 0;

            //---------------------------------
            // 規定回数の間はリトライを行う
            //---------------------------------
            // USBサービス
            this._usbComm.ReadTimeout = 5000;
            // With RETRY_MAX = 2 there are at most two attempts. A timeout, a failed copy or a
            // failed check each use up one attempt.
            while (retryCount < RETRY_MAX)
            {
                // Resetting the flag here stops a failure in the previous attempt from carrying
                // over into this one.
                retryFlag = false;

                //---------------------------------
                // データの送受信
                //---------------------------------
                // 受信用バッファをクリア
                _usbComm.DiscardInBuffer();

                // 送信
                _usbComm.Send(sendData, (uint)sendLength);

                // 受信レングスをクリア
                receiveLen = 0;

                // 受信
                try
                {
                    // Receive returns the byte count that includes the 3-byte header; the header
                    // is stripped below.
                    receiveLen = _usbComm.Receive(buffer);
                }
                catch (TimeoutException)
                {
                    // A timeout counts as a failed attempt. The loop waits 100 and re-sends
                    // without running the copy or the check.
                    retryFlag = true;
                    retryCount++;
                    Thread.Sleep(100);
                    continue;
                }
                catch (Exception)
                {
                    // Any exception other than a timeout ends the call at once with no retry; a
                    // bare throw keeps the original stack trace.
                    throw;
                }

                // コピー
                Array.Clear(receiveData, 0, receiveData.Length);
                try
                {
                    // The 3 header bytes are skipped. receiveLen is a uint, so a reply shorter
                    // than 3 bytes wraps the subtraction to a huge value; that picks the long
                    // overload of Array.Copy, which throws, and the catch below marks the attempt
                    // for retry.
                    Array.Copy(buffer, 3, receiveData, 0, receiveLen - 3);
                }
                catch (Exception)
                {
                    // The check below still runs on the cleared array, but this flag alone forces
                    // a retry.
                    retryFlag = true;
                }

                //---------------------------------
                // 応答チェック
                //---------------------------------
                if (!checkResponse(Encoding.ASCII.GetString(receiveData)))
                {
                    // receiveData is cleared before each copy, so no bytes of an earlier, longer
                    // reply stay after the new data.
                    retryFlag = true;
                }

                // 成功したらリトライを抜ける
                if (retryFlag == false)
                {
                    // Success leaves retryCount below RETRY_MAX, so the exception after the loop
                    // is skipped.
                    break;
                }

                // 成功しなかった場合
                retryCount++;
                // There is a 100 pause before the next send. After the last failed attempt
                // retryCount reaches RETRY_MAX, which ends the loop.
                Thread.Sleep(100);
            }

            //---------------------------------
            // リトライMAXの場合は失敗を返す
            //---------------------------------
            if (retryCount == RETRY_MAX)
            {
                // Reached only when every attempt failed. receiveLength is then left unchanged.
                throw new CommunicationProtocolException("retry max");
            }

            //---------------------------------
            // 受信結果出力
            //---------------------------------
            receiveLength = (int)receiveLen - 3;
        }

        /// <summary>
        /// ソフトバージョン取得
        /// </summary>
        public string GetSoftVersion()
        {
            // The VER reply must match the version-line pattern in the constructor, and that
            // stripped reply text is returned.
            CommandParameter cmdParam = this._dicCommandParam[Command.VER];
            string commandStr = cmdParam.GetCommandString();
            string commandResultRegexStr = cmdParam.ResCheckRegexString;
            return this.ExecuteCommand(commandStr, commandResultRegexStr);
        }

        /// <summary>
        /// デバイスID取得
        /// </summary>
        public string GetDectID()
        {
            CommandParameter cmdParam = this._dicCommandParam[Command.IDR];
            string commandStr = cmdParam.GetCommandString();
            string commandResultRegexStr = cmdParam.ResCheckRegexString;
            return this.ExecuteCommand(commandStr, commandResultRegexStr);
        }


        #region 設定系

        /// <summary>
        /// 発話ボタン設定
        /// </summary>
        public void SetTalkButtonSetting(byte data)
        {
            // For data 0x01 the command becomes "epw 10 a4 01 01\r\n". X2 gives two uppercase hex
            // digits, so 0x0A is sent as "0A".
            string argument = "10 a4 01";
            argument += " " + data.ToString("X2");
            // The reply must be one allowed value followed by exactly one space. Any value outside
            // the pattern causes a retry and then CommunicationProtocolException, even though the
            // write was already sent.
            string commandResultRegexStr = @"^(00|01) $";
            this.SetSettingCommon(argument, commandResultRegexStr);
        }

        /// <summary>
        /// 発話ボタン取得
        /// </summary>
        public byte GetTalkButtonSetting()
        {
            // This sends the same three-value argument as the setter but with no data byte,
            // through the EPR command.
            string argument = "10 a4 01";
            string commandResultRegexStr = @"^(00|01) $";
            return this.GetSettingCommon(argument, commandResultRegexStr);
        }

        /// <summary>
        /// ページボタン設定
        /// </summary>
        public void SetPageButtonSetting(byte data)
        {
            string argument = "10 a5 01";
            argument += " " + data.ToString("X2");
            string commandResultRegexStr = @"^(00|01) $";
            this.SetSettingCommon(argument, commandResultRegexStr);
        }

        /// <summary>
        /// ページボタン取得
        /// </summary>
        public byte GetPageButtonSetting()
        {
            string argument = "10 a5 01";
            string commandResultRegexStr = @"^(00|01) $";
            return this.GetSettingCommon(argument, commandResultRegexStr);
        }

        /// <summary>
        /// 確認音声設定
        /// </summary>
        public void SetVoicePromptSetting(byte data)
        {
            string argument = "10 a1 01";
            argument += " " + data.ToString("X2");
            // The voice-prompt and DNR settings accept four values, 00 to 03. The other settings
            // accept 00 or 01.
            string commandResultRegexStr = @"^(00|01|02|03) $";
            this.SetSettingCommon(argument, commandResultRegexStr);
        }

        /// <summary>
        /// 確認音声取得
        /// </summary>
        public byte GetVoicePromptSetting()
        {
            string argument = "10 a1 01";
            string commandResultRegexStr = @"^(00|01|02|03) $";
            return this.GetSettingCommon(argument, commandResultRegexStr);
        }

        /// <summary>
        /// 通信状態設定
        /// </summary>
        public void SetCompatiModeSetting(byte data)
        {
            string argument = "10 a6 01";
            argument += " " + data.ToString("X2");
            string commandResultRegexStr = @"^(00|01) $";
            this.SetSettingCommon(argument, commandResultRegexStr);
        }

        /// <summary>
        /// 通信状態取得
        /// </summary>
        public byte GetCompatiModeSetting()
        {
            string argument = "10 a6 01";
            string commandResultRegexStr = @"^(00|01) $";
            return this.GetSettingCommon(argument, commandResultRegexStr);
        }

        /// <summary>
        /// DNR設定
        /// </summary>
        public void SetDnrSetting(byte data)
        {
            string argument = "10 ae 01";
            argument += " " + data.ToString("X2");
            string commandResultRegexStr = @"^(00|01|02|03) $";
            this.SetSettingCommon(argument, commandResultRegexStr);
        }

        /// <summary>
        /// DNR取得
        /// </summary>
        public byte GetDnrSetting()
        {
            string argument = "10 ae 01";
            string commandResultRegexStr = @"^(00|01|02|03) $";
            return this.GetSettingCommon(argument, commandResultRegexStr);
        }

        /// <summary>
        /// タッチパネル自動OFF設定
        /// </summary>
        public void SetTPAutoOffSetting(byte data)
        {
            string argument = "10 a9 01";
            argument += " " + data.ToString("X2");
            string commandResultRegexStr = @"^(00|01) $";
            this.SetSettingCommon(argument, commandResultRegexStr);
        }

        /// <summary>
        /// タッチパネル自動OFF取得
        /// </summary>
        public byte GetTPAutoOffSetting()
        {
            string argument = "10 a9 01";
            string commandResultRegexStr = @"^(00|01) $";
            return this.GetSettingCommon(argument, commandResultRegexStr);
        }

        #endregion

        #region その他系コマンド
        
        /// <summary>
        /// Sends the EPD command with the mode as two hex digits; for example, mode 1 gives "epd
        /// 01\r\n".
        /// </summary>
        public void FactoryReset(byte mode)
        {
            CommandParameter cmdParam = this._dicCommandParam[Command.EPD];
            // The Argument is written into the shared EPD entry and stays there until the next
            // FactoryReset.
            cmdParam.Argument = mode.ToString("X2");
            string commandStr = cmdParam.GetCommandString();
            string commandResultRegexStr = cmdParam.ResCheckRegexString;
            this.ExecuteCommand(commandStr, commandResultRegexStr);
        }

        /// <summary>
        /// RST, DRT, DWU, DVS and PCS are sent with no argument and succeed only on an "OK" reply.
        /// </summary>
        public void SoftReset() 
        {
            CommandParameter cmdParam = this._dicCommandParam[Command.RST];
            string commandStr = cmdParam.GetCommandString();
            string commandResultRegexStr = cmdParam.ResCheckRegexString;
            this.ExecuteCommand(commandStr, commandResultRegexStr);
        }
        
        /// <summary>
        /// Returns the two-digit error code as text, not a number.
        /// </summary>
        public string GetDspError()
        {
            CommandParameter cmdParam = this._dicCommandParam[Command.DER];
            string commandStr = cmdParam.GetCommandString();
            string commandResultRegexStr = cmdParam.ResCheckRegexString;
            return this.ExecuteCommand(commandStr, commandResultRegexStr);
        }

        /// <summary>
        /// Sends a DSP flash-write command whose fields are joined by single spaces. data and
        /// checksum are passed as given.
        /// </summary>
        public void FlushWriteDsp(string addr, string datalength, string data, string checksum)
        {
            CommandParameter cmdParam = this._dicCommandParam[Command.DFD];

            // PadLeft only adds zeros and never shortens: "1A" becomes "0000001A", and a value
            // longer than 8 characters is sent unchanged.
            string dataAddr = addr.PadLeft(8, '0');
            string dataDataLength = datalength.PadLeft(4, '0');

            // For example, addr "1A", datalength "80", data "AA BB" and checksum "5F" give "dfd
            // 0000001A 0080 AA BB 5F".
            cmdParam.Argument = dataAddr + " " + dataDataLength + " " + data + " " + checksum;
            string commandStr = cmdParam.GetCommandString();
            string commandResultRegexStr = cmdParam.ResCheckRegexString;
            this.ExecuteCommand(commandStr, commandResultRegexStr);
        }

        public void FlushEraseDsp(string mode, string flushNum)
        {
            CommandParameter cmdParam = this._dicCommandParam[Command.DFE];
            // mode and flushNum are joined unpadded.
            cmdParam.Argument = mode + " " + flushNum;
            string commandStr = cmdParam.GetCommandString();
            string commandResultRegexStr = cmdParam.ResCheckRegexString;
            this.ExecuteCommand(commandStr, commandResultRegexStr);
        }

        public void ResetDsp()
        {
            CommandParameter cmdParam = this._dicCommandParam[Command.DRT];
            string commandStr = cmdParam.GetCommandString();
            string commandResultRegexStr = cmdParam.ResCheckRegexString;
            this.ExecuteCommand(commandStr, commandResultRegexStr);
        }

        public void WakeUpDsp()
        {
            CommandParameter cmdParam = this._dicCommandParam[Command.DWU];
            string commandStr = cmdParam.GetCommandString();
            string commandResultRegexStr = cmdParam.ResCheckRegexString;
            this.ExecuteCommand(commandStr, commandResultRegexStr);
        }

        public void MigrationVersionUpDsp()
        {
            CommandParameter cmdParam = this._dicCommandParam[Command.DVS];
            string commandStr = cmdParam.GetCommandString();
            string commandResultRegexStr = cmdParam.ResCheckRegexString;
            this.ExecuteCommand(commandStr, commandResultRegexStr);
        }

        public void NotifyConnection()
        {
            CommandParameter cmdParam = this._dicCommandParam[Command.PCS];
            string commandStr = cmdParam.GetCommandString();
            string commandResultRegexStr = cmdParam.ResCheckRegexString;
            this.ExecuteCommand(commandStr, commandResultRegexStr);
        }

        /// <summary>
        /// The total length and checksum are sent as fixed-width uppercase hex.
        /// </summary>
        public void MigrationVersionUpBBIC(int totalLength, ushort checksum)
        {
            CommandParameter cmdParam = this._dicCommandParam[Command.BVS];

            // 4096 becomes "00001000" and checksum 0x1234 becomes "1234", giving "bvs 00001000
            // 1234". A negative length is formatted in two's complement, so -1 becomes "FFFFFFFF".
            string dataTotalLength = string.Format("{0:X8}", totalLength);
            string dataChecksum = string.Format("{0:X4}", checksum);

            cmdParam.Argument = dataTotalLength + " " + dataChecksum;
            string commandStr = cmdParam.GetCommandString();
            string commandResultRegexStr = cmdParam.ResCheckRegexString;
            this.ExecuteCommand(commandStr, commandResultRegexStr);
        }

        public void FlushWriteBBIC(string datalength, string data)
        {
            CommandParameter cmdParam = this._dicCommandParam[Command.BFD];

            // "80" becomes "0080"; the data is appended after one space as given.
            string dataDataLength = datalength.PadLeft(4, '0');

            cmdParam.Argument = dataDataLength + " " + data;
            string commandStr = cmdParam.GetCommandString();
            string commandResultRegexStr = cmdParam.ResCheckRegexString;
            this.ExecuteCommand(commandStr, commandResultRegexStr);
        }

        #endregion

        #region プライベート

        /// <summary>
        /// 各種設定の取得
        /// </summary>
        private byte GetSettingCommon(string argument, string regexpStr)
        {
            CommandParameter cmdParam = this._dicCommandParam[Command.EPR];
            // This overwrites the shared EPR entry's Argument, replacing whatever the previous
            // getter left there.
            cmdParam.Argument = argument;
            string commandStr = cmdParam.GetCommandString();
            string resData = this.ExecuteCommand(commandStr, regexpStr);

            // Convert.ToByte reads decimal text and allows the trailing space, so "01 " gives 1.
            // The allowed values 00 to 03 are the same in decimal and hex.
            return Convert.ToByte(resData);
        }

        /// <summary>
        /// 各種設定
        /// </summary>
        private void SetSettingCommon(string argument, string regexpStr)
        {
            CommandParameter cmdParam = this._dicCommandParam[Command.EPW];
            // The EPW entry's Argument is overwritten in the same way; its stored reply pattern is
            // not used here.
            cmdParam.Argument = argument;
            string commandStr = cmdParam.GetCommandString();
            this.ExecuteCommand(commandStr, regexpStr);
        }

        /// <summary>
        /// コマンド実行
        /// </summary>
        private string ExecuteCommand(string command, string regexpStr)
        {
            // 256 bytes matches SendReceive's receive buffer. Unused bytes stay zero because
            // SendReceive clears this array before copying.
            byte[] resData = new byte[256];
            int resLength = 0;
            string resDataStr = null;

            //=================================
            // データ作成
            //=================================
            byte type = (byte)PrimitiveType.USBSIO_SEND;

            // 送信データ --------------------
            byte[] byteCommand = Encoding.ASCII.GetBytes(command);

            // データ列作成
            // データ長
            ushort sendLen = (ushort)(byteCommand.Length);
            // BitConverter uses the host byte order, which puts the low byte first on
            // little-endian machines. Because the length is cast to ushort, a command longer than
            // 65535 bytes would wrap the length field.
            byte[] bydataLen = BitConverter.GetBytes(sendLen);

            //=================================
            // コマンド送信データ作成
            //=================================
            byte[] byteSendCMD = new byte[sendLen + 3];// 種別(1byte) + データ長(2byte)
            // Frame layout: type, length low byte, length high byte, then the ASCII command.
            // "ver\r\n" becomes 8 bytes: 44 05 00 followed by the five characters.
            byteSendCMD[0] = type;
            byteSendCMD[1] = bydataLen[0];
            byteSendCMD[2] = bydataLen[1];
            Array.Copy(byteCommand, 0, byteSendCMD, 3, sendLen);

            // チェック用匿名メソッド
            Func<string, bool> resultCheck = val =>
            {
                // SendReceive calls this check on each attempt's reply, so a reply that fails the
                // pattern is retried rather than returned.
                val = this.RemoveChars(val, new char[] { '\r', '\n', (char)0x00, (char)CODE_EOT });

                return Regex.IsMatch(val, regexpStr);
            };

            // 送受信
            this.SendReceive(byteSendCMD, byteSendCMD.Length, resData, ref resLength, resultCheck);

            // The whole 256-byte buffer is decoded, not just the received length; the NUL padding
            // is then removed by RemoveChars below.
            resDataStr = Encoding.ASCII.GetString(resData);
            resDataStr = this.RemoveChars(resDataStr, new char[] { '\r', '\n', (char)0x00, (char)CODE_EOT });

            return resDataStr;
        }

        /// <summary>
        /// 指定文字削除
        /// </summary>
        private string RemoveChars(string str, char[] removeChars)
        {
            // Each character is removed in turn with string.Replace; an empty list returns the
            // input unchanged.
            return removeChars.Aggregate(str, (s, c) => s.Replace(c.ToString(), ""));
        }

        /// <summary>
        /// コマンド
        /// </summary>
        private enum Command
        {
            /// <summary>バージョン情報取得</summary>
            VER,

            /// <summary>デバイスID情報取得</summary>
            IDR,

            /// <summary>設定読み込み</summary>
            EPR,

            /// <summary>設定書き込み</summary>
            EPW,

            /// <summary>工場出荷状態復帰</summary>
            EPD,

            /// <summary>リセット</summary>
            RST,

            /// <summary>DSPエラーコード取得</summary>
            DER,

            /// <summary>DSP Flush書き込み</summary>
            DFD,

            /// <summary>DSP Flush消去</summary>
            DFE,

            /// <summary>DSPリセット</summary>
            DRT,

            /// <summary>DSPウェイクアップ</summary>
            DWU,

            /// <summary>DSP版数更新</summary>
            DVS,

            /// <summary>接続通知</summary>
            PCS,

            /// <summary>BBIC版数更新</summary>
            BVS,

            /// <summary>Flush書き込み</summary>
            BFD,

        }
        #endregion
    }
}
