using System;
using System.Diagnostics;
using System.Threading;
using UsbHid;

namespace UsbBBIC
{
    /// <summary>
    /// USB HID link to the base unit through the COM component UsbHid. Frames go out with Send
    /// and come back with Receive; the link's events are passed on unchanged.
    /// </summary>
    public class UsbCommunication
    {
        public delegate void DeviceConnectedEventHandler();
        public delegate void DeviceDisconnectedEventHandler();
        public delegate void RxAvailableEventHandler();

        public event DeviceConnectedEventHandler DeviceConnected;
        public event DeviceDisconnectedEventHandler DeviceDisconnected;
        public event RxAvailableEventHandler RxAvailable;

        /// <summary>デバイスリンク</summary>
        private CDeviceLink _link;

        /// <summary>受信通知 (Receive の待ち合わせ用)</summary>
        private AutoResetEvent _rxSignal = new AutoResetEvent(false);

        /// <summary>
        /// Time Receive waits for a message, in milliseconds. With 0 it looks once and returns.
        /// </summary>
        public int ReadTimeout { get; set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public UsbCommunication()
        {
            // CreateObject activates the registered component by its ProgID.
            _link = (CDeviceLink)Microsoft.VisualBasic.Interaction.CreateObject("UsbHid.CDeviceLink");

            _link.DeviceConnected += () => this.DeviceConnected?.Invoke();
            _link.DeviceDisconnected += () => this.DeviceDisconnected?.Invoke();
            _link.RxAvailable += () =>
            {
                _rxSignal.Set();
                this.RxAvailable?.Invoke();
            };
        }

        /// <summary>
        /// 初期化 (デバイスの検索を開始する)
        /// </summary>
        public void Init(uint mainId, uint fwuId)
        {
            _link.Init(mainId, fwuId);
        }

        /// <summary>
        /// 受信バッファをクリア
        /// </summary>
        public void DiscardInBuffer()
        {
            _link.DiscardInBuffer();
            _rxSignal.Reset();
        }

        /// <summary>
        /// 送信
        /// </summary>
        public void Send(byte[] data, uint length)
        {
            _link.Tx(data, length);
        }

        /// <summary>
        /// 受信: returns the size of the message copied into buffer. Waits up to ReadTimeout ms
        /// and throws TimeoutException when none came; with ReadTimeout 0 it returns 0 instead.
        /// </summary>
        public uint Receive(byte[] buffer)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (true)
            {
                uint size = (uint)buffer.Length;
                _link.Rx(buffer, ref size);
                if (size > 0 || this.ReadTimeout <= 0)
                {
                    return size;
                }

                long rest = this.ReadTimeout - watch.ElapsedMilliseconds;
                if (rest <= 0 || !_rxSignal.WaitOne((int)rest))
                {
                    throw new TimeoutException();
                }
            }
        }
    }
}
