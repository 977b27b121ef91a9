/*
 * Holds the TCP link's state for the class: the client socket and its port, a receive buffer size,
 * numeric connection status codes, three public timers, a line array and a string for partially
 * received text.
 */
using System;

using Crestron.SimplSharp;
using Crestron.SimplSharp.CrestronSockets;

using Newtonsoft.Json;

namespace WelnoVan
{
    public partial class EvvoDexClass
    {
        #region Local Variables
        /// <summary>
        /// 64000 stays under the ushort limit of 65535.
        /// </summary>
        private const ushort gnBufferSize = 64000;
        private TCPClient client;
        private ushort gnPort;
        /// <summary>
        /// The status codes run from 0 to 10, one per connection state, so any status fits in a
        /// single ushort.
        /// </summary>
        private const ushort ETH_STATUS_NO_CONNECT = 0;
        private const ushort ETH_STATUS_WAITING = 1;
        private const ushort ETH_STATUS_CONNECTED = 2;
        private const ushort ETH_STATUS_CONNECTION_FAILED = 3;
        private const ushort ETH_STATUS_CONNECTION_BROKEN_REMOTELY = 4;
        private const ushort ETH_STATUS_CONNECTION_BROKEN_LOCALLY = 5;
        private const ushort ETH_STATUS_DNS_LOOKUP = 6;
        private const ushort ETH_STATUS_DNS_LOOKUP_FAILED = 7;
        private const ushort ETH_STATUS_DNS_LOOKUP_RESOLVED = 8;
        private const ushort ETH_STATUS_CABLE_UNPLUGGED = 9;
        private const ushort ETH_STATUS_SOCKET_DOES_NOT_EXIST = 10;
        public ushort SocketGetStatus;

        public CTimer Initialize;
        public CTimer KeepAlive;
        public CTimer InitTCPConnection;

        private string[] lines;
        /// <summary>
        /// Starts as an empty string, not null, so text can be appended to it before anything has
        /// been received.
        /// </summary>
        private string gsReceivePartial = "";
        #endregion

    }
}
