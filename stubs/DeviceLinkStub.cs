// STAND-IN, not the product: replaces the COM component UsbHid (USB HID link) and the headset
// base unit behind it, so that the programs and tests run where there is no COM and no device.
// Microsoft.VisualBasic.Interaction.CreateObject("UsbHid.CDeviceLink") finds this class by its
// ProgId under Mono. It answers the text commands from its own state as the programs expect.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using UsbHid;

namespace UsbHidStub
{
    [ProgId("UsbHid.CDeviceLink")]
    public class DeviceLinkStub : CDeviceLink
    {
        public event _IDeviceLinkEvents_DeviceConnectedEventHandler DeviceConnected;
        public event _IDeviceLinkEvents_DeviceDisconnectedEventHandler DeviceDisconnected;
        public event _IDeviceLinkEvents_RxAvailableEventHandler RxAvailable;
        public event _IDeviceLinkEvents_FwuStatusEventHandler FwuStatus
        {
            add { throw new NotSupportedException(); }
            remove { throw new NotSupportedException(); }
        }

        /// <summary>Setting ids of "epr/epw 10 AA 01", their factory values and highest values.</summary>
        private static readonly string[] SettingIds = { "a4", "a5", "a1", "a6", "ae", "a9" };
        private static readonly byte[] FactoryValues = { 1, 1, 0, 0, 1, 0 };
        private static readonly byte[] MaxValues = { 1, 1, 3, 1, 3, 1 };

        private readonly Queue<byte[]> _answers = new Queue<byte[]>();
        private readonly byte[] _settings = (byte[])FactoryValues.Clone();

        public void Init(uint MainId, uint FwuId)
        {
            // The device attaches on its own thread, as hardware does.
            ThreadPool.QueueUserWorkItem(state => this.DeviceConnected?.Invoke());
        }

        public void Tx(object Msg, uint MsgSize)
        {
            byte[] frame = (byte[])Msg;
            int length = frame[1] | (frame[2] << 8);
            string line = Encoding.ASCII.GetString(frame, 3, length).TrimEnd('\r', '\n');

            byte[] body = Encoding.ASCII.GetBytes(Answer(line) + "\r\n");
            byte[] answer = new byte[body.Length + 3];
            answer[0] = 0x45;
            answer[1] = (byte)body.Length;
            answer[2] = (byte)(body.Length >> 8);
            Array.Copy(body, 0, answer, 3, body.Length);
            lock (_answers)
            {
                _answers.Enqueue(answer);
            }
            ThreadPool.QueueUserWorkItem(state => this.RxAvailable?.Invoke());
        }

        public void Rx(object Msg, ref uint MsgSize)
        {
            byte[] buffer = (byte[])Msg;
            lock (_answers)
            {
                if (_answers.Count == 0)
                {
                    MsgSize = 0;
                    return;
                }
                byte[] answer = _answers.Dequeue();
                int size = Math.Min(answer.Length, Math.Min((int)MsgSize, buffer.Length));
                Array.Copy(answer, buffer, size);
                MsgSize = (uint)size;
            }
        }

        public void DiscardInBuffer()
        {
            lock (_answers)
            {
                _answers.Clear();
            }
        }

        public void DeviceVersion(out DateTime Timestamp, out string Version)
        {
            throw new NotSupportedException();
        }

        public void FileVersion(string Filepath, out DateTime Timestamp, out string Version)
        {
            throw new NotSupportedException();
        }

        public void FirmwareUpdate(string Filepath)
        {
            throw new NotSupportedException();
        }

        public void DeviceName(out string Name)
        {
            throw new NotSupportedException();
        }

        /// <summary>The device's reply to one command line, without the line ending.</summary>
        private string Answer(string line)
        {
            string[] words = line.Split(' ');
            switch (words[0] + "/" + words.Length)
            {
                case "ver/1":
                    return "BBIC:V1.00R00(455US), DSP(IPL/APP):V1.00R00/V1.00R00";
                case "idr/1":
                    return "01 20 20 9D 97";
                case "der/1":
                    return "00";
                case "epr/4":
                case "epw/5":
                    return Setting(words);
                case "epd/2":
                    if (words[1] != "01" && words[1] != "02")
                    {
                        return "NG";
                    }
                    Array.Copy(FactoryValues, _settings, _settings.Length);
                    return "OK";
                case "pcs/1":
                case "dwu/1":
                case "dvs/1":
                case "drt/1":
                case "dfe/3":
                case "bvs/3":
                    return "OK";
                case "dfd/5":
                    return Block(words[2], words[3], words[4]);
                case "bfd/3":
                    return Block(words[1], words[2], null);
                case "rst/1":
                    Thread restart = new Thread(Restart);
                    restart.IsBackground = true;
                    restart.Start();
                    return "OK";
            }
            return "NG";
        }

        /// <summary>"epr 10 AA 01" reads setting AA, "epw 10 AA 01 VV" writes VV to it.</summary>
        private string Setting(string[] words)
        {
            int index = Array.IndexOf(SettingIds, words[2].ToLowerInvariant());
            if (words[1] != "10" || words[3] != "01" || index < 0)
            {
                return "NG";
            }
            if (words.Length == 5)
            {
                byte value;
                if (!byte.TryParse(words[4], NumberStyles.HexNumber, CultureInfo.InvariantCulture, out value) || value > MaxValues[index])
                {
                    return "NG";
                }
                _settings[index] = value;
            }
            return _settings[index].ToString("X2") + " ";
        }

        /// <summary>A flash data block: LLLL must count the bytes of DATA, SSSS (if given) sum them.</summary>
        private static string Block(string length, string data, string sum)
        {
            int count;
            if (!int.TryParse(length, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out count) || data.Length != count * 2)
            {
                return "NG";
            }
            ushort total = 0;
            for (int i = 0; i < count; i++)
            {
                byte value;
                if (!byte.TryParse(data.Substring(i * 2, 2), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out value))
                {
                    return "NG";
                }
                total += value;
            }
            if (sum != null && total.ToString("X4") != sum.ToUpperInvariant())
            {
                return "NG";
            }
            return "OK";
        }

        /// <summary>After "rst" the device drops off the bus and comes back a few seconds later.</summary>
        private void Restart()
        {
            Thread.Sleep(500);
            DiscardInBuffer();
            this.DeviceDisconnected?.Invoke();
            Thread.Sleep(3000);
            this.DeviceConnected?.Invoke();
        }
    }
}
