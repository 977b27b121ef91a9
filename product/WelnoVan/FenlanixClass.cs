/*
 * Bridges devices on UDP port 45 and the device-specific classes through publish/subscribe
 * objects. Incoming datagrams are decoded as ASCII, matched by sender address against ModuleList,
 * and raised on the Publisher for that device type. Going the other way, Init subscribes one
 * Listener per device type to the publishers those classes expose, and every Response they raise
 * is queued with its destination address. A CTimer started by Connect drains that queue one
 * command per tick, sending each through a short-lived UDP socket. Both calls are needed: without
 * Init nothing is queued, and without Connect nothing is received or sent.
 */
using System;
using System.Collections.Generic;
using Crestron.SimplSharp;
using Crestron.SimplSharp.CrestronSockets;

namespace WelnoVan
{
    public class FenlanixClass
    {
        /// <summary>
        /// Receive buffer size for the listening UDPServer created in Connect; the per-command send
        /// sockets use 1024 instead.
        /// </summary>
        private const ushort gnBufferSize = 256;
        public UDPServer listen;
        public UDPServer sendUDP;
        /// <summary>
        /// Sender of the most recent datagram, set in recieveCallBack just before it is looked up
        /// in ModuleList.
        /// </summary>
        public IPAddress gsIPAddress;
        public string gsBuffer;
        public string gsReceiveBuffer;
        public string gsSendBuffer;
        public string ReceiveBuffer;
        public ushort SocketGetStatus;
        /// <summary>
        /// Drains cmdqueue; created by StartQueueReader and disposed by Disconnect.
        /// </summary>
        public CTimer tQueueReader;
        /// <summary>
        /// One publisher per device type; recieveCallBack raises on the one that matches the
        /// sender's ModuleList value.
        /// </summary>
        private Publisher publisherCHG4N = new Publisher();
        private Publisher publisherMCR = new Publisher();
        private Publisher publisherSLDW = new Publisher();
        private Publisher publisherTCC2 = new Publisher();
        private Publisher publisherEWDX = new Publisher();
        /// <summary>
        /// Each listener gathers the outgoing messages of one device type and hands them, through
        /// its Response event, to the matching Receive...Data handler.
        /// </summary>
        private Listener listenerCHG4N = new Listener();
        private Listener listenerMCR = new Listener();
        private Listener listenerSLDW = new Listener();
        private Listener listenerTCC2 = new Listener();
        private Listener listenerEWDX = new Listener();
        /// <summary>
        /// Pending outgoing commands, each paired with its destination; both the enqueue and
        /// dequeue paths lock on this object.
        /// </summary>
        private Queue<KeyValuePair <string, IPAddress>> cmdqueue = new Queue<KeyValuePair<string, IPAddress> >();


        /// <summary>
        /// Static, so shared by every instance; keyed by the integer value of FenlanixPublishType.
        /// </summary>
        public static Dictionary<int, Publisher> PublisherList = new Dictionary<int, Publisher>();
        /// <summary>
        /// recieveCallBack routes a datagram only when its sender address is a key here, and the
        /// value picks the publisher.
        /// </summary>
        public static Dictionary<IPAddress, int> ModuleList = new Dictionary<IPAddress, int>();       

        /// <summary>
        /// Registers the five publishers in the static PublisherList. Dictionary.Add throws
        /// ArgumentException on an existing key, so a second instance in the same process fails
        /// here.
        /// </summary>
        public FenlanixClass()
        {
            PublisherList.Add((int)FenlanixPublishType.Chg4N, publisherCHG4N);
            PublisherList.Add((int)FenlanixPublishType.Mcr, publisherMCR);
            PublisherList.Add((int)FenlanixPublishType.Sldw, publisherSLDW);
            PublisherList.Add((int)FenlanixPublishType.Tcc2, publisherTCC2);
            PublisherList.Add((int)FenlanixPublishType.Ewdx, publisherEWDX);
        }

        public void Init()
        {
            // Subscribes to every publisher the CHG4N class exposes; the four loops that follow do
            // the same for their device types.
            foreach (var publisher in FenlanixCHG4NClass.subCHG4N)
            {
                listenerCHG4N.Subscribe(FenlanixCHG4NClass.subCHG4N[publisher.Key]);
                // The handler is removed before it is added so it stays attached once, however
                // many entries the loop visits or how often Init runs; an empty dictionary leaves
                // no handler attached.
                listenerCHG4N.Response -= this.ReceiveCHG4NData;
                listenerCHG4N.Response += this.ReceiveCHG4NData;
            }
            foreach (var publisher in EvvoDexClass.subMCR)
            {
                listenerMCR.Subscribe(EvvoDexClass.subMCR[publisher.Key]);
                listenerMCR.Response -= this.ReceiveMCRData;
                listenerMCR.Response += this.ReceiveMCRData;
            }
            foreach (var publisher in FenlanixSLDWClass.subSLDW)
            {
                listenerSLDW.Subscribe(FenlanixSLDWClass.subSLDW[publisher.Key]);
                listenerSLDW.Response -= this.ReceiveSLDWData;
                listenerSLDW.Response += this.ReceiveSLDWData;
            }
            foreach (var publisher in FenlanixTCC2Class.subTCC2)
            {
                listenerTCC2.Subscribe(FenlanixTCC2Class.subTCC2[publisher.Key]);
                listenerTCC2.Response -= this.ReceiveTCC2Data;
                listenerTCC2.Response += this.ReceiveTCC2Data;
            }
            foreach (var publisher in FenlanixEWDXClass.subEWDX)
            {
                listenerEWDX.Subscribe(FenlanixEWDXClass.subEWDX[publisher.Key]);
                listenerEWDX.Response -= this.ReceiveEWDXData;
                listenerEWDX.Response += this.ReceiveEWDXData;
            }
        }

        /// <summary>
        /// Each Receive handler queues the message for its address rather than sending at once, so
        /// all outgoing traffic is paced by QueueReader.
        /// </summary>
        private void ReceiveCHG4NData(object sender, RaiseArgs e)
        {
            AddToCommandQueue(e.Message, e.IPAddress);
        }

        private void ReceiveMCRData(object sender, RaiseArgs e)
        {
            AddToCommandQueue(e.Message, e.IPAddress);
        }

        private void ReceiveSLDWData(object sender, RaiseArgs e)
        {
            AddToCommandQueue(e.Message, e.IPAddress);
        }

        private void ReceiveTCC2Data(object sender, RaiseArgs e)
        {
            AddToCommandQueue(e.Message, e.IPAddress);
        }

        private void ReceiveEWDXData(object sender, RaiseArgs e)
        {
            AddToCommandQueue(e.Message, e.IPAddress);
        }

        /// <summary>
        /// Async receive callback for the listening socket; rxSize is the byte count of the
        /// datagram now held in IncomingDataBuffer.
        /// </summary>
        public void recieveCallBack(UDPServer udpReceive, int rxSize)
        {
            try
            {
                byte[] rxBytes = new byte[rxSize];

                if (rxSize > 0)
                {
                    // Only the first rxSize bytes are valid, so both the copy and the ASCII decode
                    // are bounded by it.
                    Array.Copy(udpReceive.IncomingDataBuffer, rxBytes, rxSize);
                    gsReceiveBuffer = System.Text.Encoding.ASCII.GetString(rxBytes, 0, rxSize);
                    // The sender address arrives as a string and is parsed so it can match the
                    // IPAddress keys of ModuleList.
                    gsIPAddress = IPAddress.Parse(udpReceive.IPAddressLastMessageReceivedFrom);
                    if(gsReceiveBuffer != null)
                    {
                        // Datagrams from addresses missing from ModuleList are dropped without
                        // logging, as are mapped values outside the five cases.
                        if(ModuleList.ContainsKey(gsIPAddress))
                        {
                            switch (ModuleList[gsIPAddress])
                            {
                                case (int)FenlanixPublishType.Chg4N:
                                    this.publisherCHG4N.RaiseEvent(gsReceiveBuffer, gsIPAddress);
                                    break;
                                case (int)FenlanixPublishType.Mcr:
                                    this.publisherMCR.RaiseEvent(gsReceiveBuffer, gsIPAddress);
                                    break;
                                case (int)FenlanixPublishType.Sldw:
                                    this.publisherSLDW.RaiseEvent(gsReceiveBuffer, gsIPAddress);
                                    break;
                                case (int)FenlanixPublishType.Tcc2:
                                    this.publisherTCC2.RaiseEvent(gsReceiveBuffer, gsIPAddress);
                                    break;
                                case (int)FenlanixPublishType.Ewdx:
                                    this.publisherEWDX.RaiseEvent(gsReceiveBuffer, gsIPAddress);
                                    break;
                                default:
                                    break;
                            }
                        }
                    }
                    gsReceiveBuffer = "";
                    // Re-arms the asynchronous receive; each arm delivers one datagram, so without
                    // this the listener would stop after the first.
                    listen.ReceiveDataAsync(recieveCallBack);
                }
            }
            catch (Exception e)
            {
                ErrorLog.Error(string.Format("[recieveCallBack]Exception Error: {0}", e.Message));
            }
        }

        /// <summary>
        /// Opens a UDPServer aimed at the target address for this one command, sends to port 45,
        /// and disables and disposes it in finally even when the send throws.
        /// </summary>
        private void SendData(string cmd, IPAddress sIPAddress)
        {
            UDPServer sendUDP = null;
            try
            {
                IPEndPoint remoteEndPoint = new IPEndPoint(sIPAddress, 45);
                sendUDP = new UDPServer(remoteEndPoint, 45, 1024);

                sendUDP.EnableUDPServer();
                // A null command still opens and closes the socket but sends nothing.
                if (cmd != null)
                {

                    // ASCII encodes one byte per character, so cmd.Length equals the byte count
                    // given as the length.
                    sendUDP.SendData(System.Text.Encoding.ASCII.GetBytes(cmd), cmd.Length, remoteEndPoint);
                }
            }
            catch (Exception e)
            {
                ErrorLog.Error(string.Format("[SendData]Exception Error: {0} sending command [{1}]", e.Message, cmd));
            }
            finally
            {
                if (sendUDP != null)
                {
                    sendUDP.DisableUDPServer();
                    sendUDP.Dispose();
                }
            }
        }

        /// <summary>
        /// Public, so outside code can queue commands too; the lock serialises this with
        /// QueueReader, which runs on the timer's thread.
        /// </summary>
        public void AddToCommandQueue(string cmd, IPAddress sIPAddress)
        {
            try
            {
                lock (cmdqueue)
                {
                    cmdqueue.Enqueue(new KeyValuePair<string, IPAddress>
                            (cmd, sIPAddress));
                }
               
            }
            catch (Exception e)
            {
                ErrorLog.Error(string.Format("[AddToCommandQueue]Exception Error: {0}", e.Message));
            }
        }

        /// <summary>
        /// Sends at most one command per tick. With the 500 ms period, four queued commands go out
        /// at the first tick and then 500, 1000 and 1500 ms later. SendData runs while the lock is
        /// held, so enqueuers wait until the send finishes.
        /// </summary>
        private void QueueReader(object obj)
        {
            try
            {
                lock (cmdqueue)
                {
                    if (cmdqueue.Count > 0)
                    {
                        var cmdRet = cmdqueue.Dequeue();
                        SendData(cmdRet.Key, cmdRet.Value);
                    }
                }
            }
            catch (Exception e)
            {
                ErrorLog.Error(string.Format("[QueueReader]Exception Error: {0}", e.Message));
            }
        }

        /// <summary>
        /// Draining begins 1000 ms after the call and repeats every 500 ms; an existing timer is
        /// disposed first so two timers do not drain the same queue.
        /// </summary>
        private void StartQueueReader()
        {
            if (tQueueReader == null)
            {
                tQueueReader = new CTimer(QueueReader, null, 1000, 500);
            }
            else
            {
                tQueueReader.Dispose();
                tQueueReader = new CTimer(QueueReader, null, 1000, 500);
            }

        }

        /// <summary>
        /// Binds the listener to all local interfaces on port 45. If a listener already exists it
        /// is torn down and 100 ms pass before rebinding. The receive loop and queue timer start
        /// only when EnableUDPServer returns SOCKET_OK; otherwise the error code is logged and
        /// neither is started.
        /// </summary>
        public void Connect()
        {
            try
            {
                if (listen != null)
                {
                    Disconnect();
                    CrestronEnvironment.Sleep(100);
                    listen = new UDPServer("0.0.0.0", 45, gnBufferSize);
                    SocketErrorCodes enableResult = listen.EnableUDPServer();
                    if (enableResult != SocketErrorCodes.SOCKET_OK)
                    { 
                        ErrorLog.Error("Socket enabled error Simpl#: {0}", enableResult);
                    }
                    else
                    { 
                        listen.ReceiveDataAsync(recieveCallBack);
                        StartQueueReader();
                    }
                }
                else 
                {
                    listen = new UDPServer("0.0.0.0", 45, gnBufferSize);

                    SocketErrorCodes enableResult = listen.EnableUDPServer();
                    if (enableResult != SocketErrorCodes.SOCKET_OK)
                    { 
                        ErrorLog.Error("Socket enabled error Simpl#: {0}", enableResult);
                    }
                    else
                    { 
                        listen.ReceiveDataAsync(recieveCallBack);
                        StartQueueReader();
                    }
                }
            }
            catch (Exception e)
            {
                ErrorLog.Error(string.Format("[Connect]Exception Error: {0}", e.Message));
            }
        }

        /// <summary>
        /// Stops receiving and sending. listen keeps its disposed instance rather than becoming
        /// null, so the next Connect takes the rebuild branch; commands left in cmdqueue are sent
        /// once a later Connect restarts the timer.
        /// </summary>
        public void Disconnect()
        {
            try
            {
                if (listen != null)
                {
                    listen.DisableUDPServer();
                    listen.Dispose();
                    tQueueReader.Dispose();
                }
            }
            catch (Exception e)
            {
                ErrorLog.Error(string.Format("[Disconnect]Exception Error: {0}", e.Message));
            }
        }

    }
}
