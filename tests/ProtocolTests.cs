/*
 * Exercises CommunicationProtocol over a UsbCommunication that opens its device link by itself;
 * xUnit builds a new test instance, and so a new connection, for every test. One test swaps the
 * connection's private _link for a DeviceLinkStub subclass that corrupts only its first reply, so
 * the protocol has to retry. The last test checks Receive with read timeouts of 300 ms and 0.
 */
using System;
using System.Diagnostics;
using System.Text;
using UsbBBIC;
using UsbHid;
using UsbHidStub;
using WX_CH455P_Protocol;
using Xunit;

namespace WXCH455Tests
{
    /// <summary>CommunicationProtocol on a real UsbCommunication, which finds the stand-in.</summary>
    public class ProtocolTests
    {
        private readonly UsbCommunication _usbComm = new UsbCommunication();

        [Fact]
        public void VersionAndDectIdAreRead()
        {
            CommunicationProtocol protocol = new CommunicationProtocol(_usbComm);

            Assert.Equal("BBIC:V1.00R00(455US), DSP(IPL/APP):V1.00R00/V1.00R00", protocol.GetSoftVersion());
            Assert.Equal("01 20 20 9D 97", protocol.GetDectID());
        }

        [Fact]
        public void SettingIsWrittenThenReadBack()
        {
            CommunicationProtocol protocol = new CommunicationProtocol(_usbComm);

            protocol.SetDnrSetting(3);

            Assert.Equal(3, protocol.GetDnrSetting());
        }

        [Fact]
        public void RefusedValueEndsInExceptionAfterTheRetries()
        {
            CommunicationProtocol protocol = new CommunicationProtocol(_usbComm);

            // The device refuses 2; once the retries are used up the exception is thrown and the
            // setting reads back unchanged as 1.
            Assert.Throws<CommunicationProtocolException>(() => protocol.SetTalkButtonSetting(2));
            Assert.Equal(1, protocol.GetTalkButtonSetting());
        }

        [Fact]
        public void ShorterCorrectReplyAfterLongerFaultyOneIsAccepted()
        {
            // The link is swapped before the protocol is built on this connection.
            FormHelper.SetField(_usbComm, "_link", new LongFaultyFirstReply());
            CommunicationProtocol protocol = new CommunicationProtocol(_usbComm);

            Assert.Equal("01 20 20 9D 97", protocol.GetDectID());
        }

        /// <summary>The stand-in, whose first reply is a longer faulty one.</summary>
        private class LongFaultyFirstReply : DeviceLinkStub, CDeviceLink
        {
            private bool _faultSent;

            public new void Rx(object Msg, ref uint MsgSize)
            {
                // The base reads the real reply first; on the first call only, the 22 bytes below
                // are copied over the buffer's start and MsgSize is set to 22.
                base.Rx(Msg, ref MsgSize);
                if (!_faultSent)
                {
                    _faultSent = true;
                    byte[] reply = Encoding.ASCII.GetBytes("E\0\0NG NG NG NG NG NG\r\n");
                    Array.Copy(reply, (byte[])Msg, reply.Length);
                    MsgSize = (uint)reply.Length;
                }
            }
        }

        [Fact]
        public void ReceiveWithNothingWaitingTimesOutOrReturnsZero()
        {
            byte[] buffer = new byte[256];
            _usbComm.ReadTimeout = 300;
            Stopwatch watch = Stopwatch.StartNew();

            Assert.Throws<TimeoutException>(() => _usbComm.Receive(buffer));
            // The check allows 50 ms below the 300 ms timeout.
            Assert.True(watch.ElapsedMilliseconds >= 250);

            // With a zero timeout Receive returns 0 bytes instead of throwing.
            _usbComm.ReadTimeout = 0;
            Assert.Equal(0u, _usbComm.Receive(buffer));
        }
    }
}
