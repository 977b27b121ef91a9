// Stand-in for the Crestron SDK (Crestron.SimplSharp.CrestronSockets), which no registry serves: only the members
// that the project calls (see ../shared/CRESTRON_API.md), over real .NET sockets.
// UDP servers of this process on the same local address and port share one socket (bound with address reuse);
// a datagram goes to the servers that receive on it, so a server used only to send takes nothing away.
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;

namespace Crestron.SimplSharp.CrestronSockets
{
    public enum SocketErrorCodes
    {
        SOCKET_OK,
        SOCKET_NOT_CONNECTED,
        SOCKET_CONNECTION_IN_PROGRESS,
        SOCKET_OPERATION_PENDING,
        SOCKET_INVALID_ADDRESS_SPECIFIED
    }

    public enum SocketStatus
    {
        SOCKET_STATUS_NO_CONNECT = 0,
        SOCKET_STATUS_WAITING = 1,
        SOCKET_STATUS_CONNECTED = 2,
        SOCKET_STATUS_CONNECT_FAILED = 3,
        SOCKET_STATUS_BROKEN_REMOTELY = 4,
        SOCKET_STATUS_BROKEN_LOCALLY = 5,
        SOCKET_STATUS_DNS_LOOKUP = 6,
        SOCKET_STATUS_DNS_FAILED = 7,
        SOCKET_STATUS_DNS_RESOLVED = 8,
        SOCKET_STATUS_LINK_LOST = 9,
        SOCKET_STATUS_SOCKET_NOT_EXIST = 10
    }

    public delegate void UDPServerReceiveDataEventHandler(UDPServer myUDPServer, int numberOfBytesReceived);

    public class UDPServer : IDisposable
    {
        private static readonly Dictionary<string, SharedSocket> shared = new Dictionary<string, SharedSocket>();
        private readonly string localAddress;
        private readonly int localPort;
        private readonly Queue<KeyValuePair<byte[], string>> received = new Queue<KeyValuePair<byte[], string>>();
        private SharedSocket socket;
        private UDPServerReceiveDataEventHandler waiting;
        private bool receiving;

        public byte[] IncomingDataBuffer;
        public string IPAddressLastMessageReceivedFrom = "";

        public UDPServer(string addressToAcceptConnectionFrom, int portNumber, int bufferSize)
        {
            localAddress = addressToAcceptConnectionFrom;
            localPort = portNumber;
            IncomingDataBuffer = new byte[bufferSize];
        }

        public UDPServer(IPEndPoint endPointToAcceptConnectionFrom, int portNumber, int bufferSize)
            : this("0.0.0.0", portNumber, bufferSize)
        {
        }

        public SocketErrorCodes EnableUDPServer()
        {
            lock (shared)
            {
                if (socket != null)
                {
                    return SocketErrorCodes.SOCKET_OK;
                }
                string key = localAddress + ":" + localPort;
                SharedSocket s;
                if (!shared.TryGetValue(key, out s))
                {
                    try
                    {
                        s = new SharedSocket(key, System.Net.IPAddress.Parse(localAddress), localPort);
                    }
                    catch (Exception e)
                    {
                        ErrorLog.Error("[UDPServer] cannot bind {0}: {1}", key, e.Message);
                        return SocketErrorCodes.SOCKET_INVALID_ADDRESS_SPECIFIED;
                    }
                    shared[key] = s;
                }
                s.Servers.Add(this);
                socket = s;
                return SocketErrorCodes.SOCKET_OK;
            }
        }

        public SocketErrorCodes DisableUDPServer()
        {
            lock (shared)
            {
                if (socket != null)
                {
                    socket.Servers.Remove(this);
                    if (socket.Servers.Count == 0)
                    {
                        shared.Remove(socket.Key);
                        socket.Socket.Close();
                    }
                    socket = null;
                }
            }
            return SocketErrorCodes.SOCKET_OK;
        }

        public void Dispose()
        {
            DisableUDPServer();
        }

        public SocketErrorCodes ReceiveDataAsync(UDPServerReceiveDataEventHandler callback)
        {
            lock (received)
            {
                receiving = true;
                if (received.Count == 0)
                {
                    waiting = callback;
                    return SocketErrorCodes.SOCKET_OPERATION_PENDING;
                }
                Hand(received.Dequeue(), callback);
            }
            return SocketErrorCodes.SOCKET_OK;
        }

        public SocketErrorCodes SendData(byte[] dataToSend, int lengthToSend, IPEndPoint ipe)
        {
            SharedSocket s = socket;
            if (s == null)
            {
                return SocketErrorCodes.SOCKET_NOT_CONNECTED;
            }
            s.Socket.SendTo(dataToSend, lengthToSend, SocketFlags.None, ipe);
            return SocketErrorCodes.SOCKET_OK;
        }

        private void Deliver(KeyValuePair<byte[], string> datagram)
        {
            lock (received)
            {
                if (!receiving)
                {
                    return;
                }
                if (waiting == null)
                {
                    received.Enqueue(datagram);
                    return;
                }
                UDPServerReceiveDataEventHandler callback = waiting;
                waiting = null;
                Hand(datagram, callback);
            }
        }

        private void Hand(KeyValuePair<byte[], string> datagram, UDPServerReceiveDataEventHandler callback)
        {
            int size = Math.Min(datagram.Key.Length, IncomingDataBuffer.Length);
            Array.Copy(datagram.Key, IncomingDataBuffer, size);
            IPAddressLastMessageReceivedFrom = datagram.Value;
            Task.Run(() => callback(this, size));
        }

        private class SharedSocket
        {
            public readonly string Key;
            public readonly Socket Socket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
            public readonly List<UDPServer> Servers = new List<UDPServer>();

            public SharedSocket(string key, System.Net.IPAddress address, int port)
            {
                Key = key;
                Socket.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
                Socket.Bind(new System.Net.IPEndPoint(address, port));
                new Thread(ReceiveLoop) { IsBackground = true }.Start();
            }

            private void ReceiveLoop()
            {
                byte[] buffer = new byte[65536];
                EndPoint from = new System.Net.IPEndPoint(System.Net.IPAddress.Any, 0);
                while (true)
                {
                    int size;
                    try
                    {
                        size = Socket.ReceiveFrom(buffer, ref from);
                    }
                    catch (SocketException e)
                    {
                        if (e.SocketErrorCode == SocketError.ConnectionReset)
                        {
                            continue;
                        }
                        return;
                    }
                    catch (ObjectDisposedException)
                    {
                        return;
                    }
                    byte[] data = new byte[size];
                    Array.Copy(buffer, data, size);
                    var datagram = new KeyValuePair<byte[], string>(data, ((System.Net.IPEndPoint)from).Address.ToString());
                    UDPServer[] servers;
                    lock (shared)
                    {
                        servers = Servers.ToArray();
                    }
                    foreach (UDPServer server in servers)
                    {
                        server.Deliver(datagram);
                    }
                }
            }
        }
    }

    public delegate void TCPClientSocketStatusChangeEventHandler(TCPClient myTCPClient, SocketStatus clientSocketStatus);
    public delegate void TCPClientConnectCallback(TCPClient myTCPClient);
    public delegate void TCPClientReceiveCallback(TCPClient myTCPClient, int numberOfBytesReceived);

    public class TCPClient : IDisposable
    {
        private readonly string address;
        private readonly int port;
        private readonly Socket socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
        private int disposed;

        public event TCPClientSocketStatusChangeEventHandler SocketStatusChange;
        /// <summary>
        /// Stored but never applied to the socket in this stub, whereas Crestron's TCPClient uses
        /// it as the send and receive timeout.
        /// </summary>
        public int SocketSendOrReceiveTimeOutInMs { get; set; }
        public SocketStatus ClientStatus { get; private set; }
        public byte[] IncomingDataBuffer;

        public TCPClient(string addressToConnectTo, int portNumber, int bufferSize)
        {
            address = addressToConnectTo;
            port = portNumber;
            IncomingDataBuffer = new byte[bufferSize];
        }

        public SocketErrorCodes ConnectToServerAsync(TCPClientConnectCallback callback)
        {
            Task.Run(() =>
            {
                try
                {
                    // Only an IP literal can connect here: a host name fails the parse and ends as
                    // SOCKET_STATUS_NO_CONNECT, while Crestron's TCPClient also accepts a host
                    // name and resolves it.
                    socket.Connect(System.Net.IPAddress.Parse(address), port);
                    SetStatus(SocketStatus.SOCKET_STATUS_CONNECTED);
                }
                catch (Exception)
                {
                    SetStatus(SocketStatus.SOCKET_STATUS_NO_CONNECT);
                }
                callback(this);
            });
            return SocketErrorCodes.SOCKET_CONNECTION_IN_PROGRESS;
        }

        public SocketErrorCodes ReceiveDataAsync(TCPClientReceiveCallback callback)
        {
            Task.Run(() =>
            {
                int size = 0;
                try
                {
                    size = socket.Receive(IncomingDataBuffer);
                }
                catch (Exception)
                {
                }
                // On a closed or failed receive this stub only sets SOCKET_STATUS_BROKEN_REMOTELY
                // and never calls the callback, whereas Crestron calls it with a byte count of
                // zero or less.
                if (size == 0)
                {
                    SetStatus(SocketStatus.SOCKET_STATUS_BROKEN_REMOTELY);
                    return;
                }
                callback(this, size);
            });
            return SocketErrorCodes.SOCKET_OPERATION_PENDING;
        }

        public SocketErrorCodes SendData(byte[] dataToSend, int lengthToSend)
        {
            try
            {
                socket.Send(dataToSend, lengthToSend, SocketFlags.None);
                return SocketErrorCodes.SOCKET_OK;
            }
            catch (Exception)
            {
                return SocketErrorCodes.SOCKET_NOT_CONNECTED;
            }
        }

        public void Dispose()
        {
            if (Interlocked.Exchange(ref disposed, 1) == 0)
            {
                socket.Close();
            }
        }

        private void SetStatus(SocketStatus status)
        {
            if (ClientStatus == status || disposed != 0)
            {
                return;
            }
            ClientStatus = status;
            TCPClientSocketStatusChangeEventHandler handler = SocketStatusChange;
            if (handler != null)
            {
                handler(this, status);
            }
        }
    }
}
