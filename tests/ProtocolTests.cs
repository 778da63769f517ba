using System;
using System.Diagnostics;
using UsbBBIC;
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

            Assert.Throws<CommunicationProtocolException>(() => protocol.SetTalkButtonSetting(2));
            Assert.Equal(1, protocol.GetTalkButtonSetting());
        }

        [Fact]
        public void ReceiveWithNothingWaitingTimesOutOrReturnsZero()
        {
            byte[] buffer = new byte[256];
            _usbComm.ReadTimeout = 300;
            Stopwatch watch = Stopwatch.StartNew();

            Assert.Throws<TimeoutException>(() => _usbComm.Receive(buffer));
            Assert.True(watch.ElapsedMilliseconds >= 250);

            _usbComm.ReadTimeout = 0;
            Assert.Equal(0u, _usbComm.Receive(buffer));
        }
    }
}
