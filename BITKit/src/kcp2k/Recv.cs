/*
 * Defines byte-sized codes for channels and message headers, plus an ack record that pairs a
 * serial number with a timestamp.
 */
using System.Net.Sockets;

namespace kcp2k
{
    public enum KcpChannel : byte
    {
        Reliable   = 1,
        Unreliable = 2,
    }

    public enum KcpHeader : byte
    {
        Handshake = 1,
        Ping = 2,
        Data = 3,
        Disconnect = 4,
    }

    struct AckItem
    {
        internal uint serialNumber;
        internal uint timestamp;
    }
}
