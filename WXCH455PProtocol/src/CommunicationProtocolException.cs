/*
 * Exception thrown by CommunicationProtocol when every send-and-receive attempt fails.
 */
using System;

namespace WX_CH455P_Protocol
{
    public class CommunicationProtocolException : Exception
    {
        public CommunicationProtocolException()
        {
        }

        public CommunicationProtocolException(string message) : base(message)
        {
        }
    }
}
