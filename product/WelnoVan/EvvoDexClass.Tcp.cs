/*
 * Manages the TCP link to a device and splits the text it receives into lines. Init stores the
 * address and port and starts a retry timer that calls InitialzeTCP after 5 s and then every 10 s.
 * Each attempt replaces the client and connects asynchronously. SocketStatusChange restarts that
 * timer whenever the socket is not connected. On connect it disposes the timer, subscribes and
 * raises communicatingChanged. connectCallBack and receiveCallBack re-arm each other, and
 * gsReceivePartial carries an unfinished line from one receive to the next.
 */
using System;
using System.Text;
using System.Text.RegularExpressions;
using Crestron.SimplSharp;									// For Basic SIMPL# Classes
using Crestron.SimplSharp.CrestronSockets;					// For TCPClient
using Newtonsoft.Json;												// For JSON processing library

namespace WelnoVan
{
    public partial class EvvoDexClass
    {
        private string CRLF = "\r\n";

        /// <summary>
        /// SIMPL+ can only execute the default constructor. If you have variables that require initialization, please
        /// use an Initialize method
        /// </summary>
        public EvvoDexClass()
        {}

        public void Init(string sIPAddress, ushort nPort)
        {
            try
            {
                // The stored address and port change only when both are given, so a null address
                // or a port of 0 keeps the earlier values for the timer to use.
                if ((sIPAddress != null) && (nPort != 0))
                {
                    gsIPAddress = IPAddress.Parse(sIPAddress);
                    gnPort = nPort;
                }
                // Only the first call creates the timer, so repeated Init calls do not stack retry
                // timers.
                if (InitTCPConnection == null)
                {
                    InitTCPConnection = new CTimer(InitialzeTCP, null, 5000, 10000);
                }
            }
            catch (Exception ex)
            {
                ErrorLog.Error("[EvvoDexClass]---[Init]Exception Error: {0}", ex.Message);
            }
        }
        public void InitialzeTCP(object obj)
		{
			try
			{
				// The old client is disposed before a new one replaces it, so each attempt starts
				// from a fresh socket. The status handler is then attached to that new instance.
				if (client != null)
				{
					client.Dispose();
					client = new TCPClient(gsIPAddress.ToString(), gnPort, gnBufferSize);
				}
				else
				{
					client = new TCPClient(gsIPAddress.ToString(), gnPort, gnBufferSize);
				}
				client.SocketStatusChange += new TCPClientSocketStatusChangeEventHandler(SocketStatusChange);
                client.SocketSendOrReceiveTimeOutInMs = 0;
                // This direct call arms receiving only if the new client already reports
                // connected; the async connect passes the same method as its callback for when the
                // attempt finishes.
                connectCallBack(client);
				client.ConnectToServerAsync(connectCallBack);
			}
				catch (Exception ex)
			{
				ErrorLog.Error("[EvvoDexClass]---[InitialzeTCP]Exception Error: {0}", ex.Message);
			}
		}
        
        /// <summary>
        /// Handles the SocketStatus changes
        /// </summary>
        /// <param name="client">TCLCLient object</param>
        /// <param name="clientSocketStatus">TCPCLient Socket status</param>
        public void SocketStatusChange(TCPClient client, SocketStatus clientSocketStatus)
        {
            SocketGetStatus = (ushort)clientSocketStatus;
            try
            {
                // Any status other than connected replaces the retry timer, so a dropped or
                // refused link retries 5 s later and every 10 s after.
                if (SocketGetStatus != ETH_STATUS_CONNECTED)
                {
                    if (InitTCPConnection == null)
                    {
						    InitTCPConnection = new CTimer(InitialzeTCP, null, 5000, 10000);
					}
					else
					{
						InitTCPConnection.Dispose();
						InitTCPConnection = new CTimer(InitialzeTCP, null, 5000, 10000);
                    }
                }
                if (SocketGetStatus == ETH_STATUS_CONNECTED)
                {
					if (InitTCPConnection != null)
					{
						InitTCPConnection.Dispose();
					}				
                    // Clearing the carried fragment stops text from a previous connection being
                    // prefixed to the first new line.
                    gsReceivePartial = "";
                    SetSubscriptions();
                    nCommunicating = 1;
                    communicatingChanged(this, new EventArgs());
                }
                else
                {
                    nCommunicating = 0;
                    communicatingChanged(this, new EventArgs());
                }
            }
            catch (Exception ex)
            {
                ErrorLog.Error("[EvvoDexClass]---[SocketStatusChange]Exception Error: {0}", ex.Message);
            }	
        }
        
        /// <summary>
        /// Defines the connect callback- startes the receive callback 
        /// </summary>
        /// <param name="client">TCP CLient</param>
        private void connectCallBack(TCPClient client)
        {
            try
            {
                // Receiving is re-armed only while connected; otherwise the receive chain stops
                // until a reconnect calls this again.
                if (client.ClientStatus == SocketStatus.SOCKET_STATUS_CONNECTED)
                {
                    client.ReceiveDataAsync(receiveCallBack);
                }
            }
            catch(Exception ex)
            {
                ErrorLog.Error("[EvvoDexClass]---[connectCallBack]Exception Error: {0}", ex.Message);
            }
        }
        
        /// <summary>
        /// Receive callback
        /// </summary>
        /// <param name="client"></param>
        /// <param name="rxSize"></param>
        private void receiveCallBack(TCPClient client, int rxSize)
        {
            try
            {
                byte[] responseBytes = new byte[rxSize];
                if (rxSize > 0)
                {
                    Array.Copy(client.IncomingDataBuffer, responseBytes, rxSize);	
                }
                // Only the first rxSize bytes are cleared, which are the ones just copied out.
                Array.Clear(client.IncomingDataBuffer, 0, rxSize);
                string strReceived = gsReceivePartial + System.Text.Encoding.UTF8.GetString(responseBytes, 0, rxSize);

                //split received lines by CRLF \r\n; the piece after the last one waits for the rest of its line
                lines = Regex.Split(strReceived, @"\r\n|\n\n");
                // Example: with an empty fragment, receiving "A\r\nB" splits into "A" and "B".
                // Here "A" is processed and "B" waits for the next receive. Data ending in "\r\n"
                // leaves an empty last piece, so nothing is carried.
                gsReceivePartial = lines[lines.Length - 1];
                // The carried piece is blanked in the array so the loop below skips it.
                lines[lines.Length - 1] = "";
                foreach (string line in lines)
                {
                    gsReceiveBuffer = line.Replace("\r", "").Replace("\n", "");
                    // Lines of two characters or fewer after removing CR and LF are dropped, which
                    // includes the blanked last slot.
                    if (gsReceiveBuffer.Length > 2 && gsReceiveBuffer != null)
                    {
                        // The counter is reset on every accepted line, before the line is handed
                        // to ProcessFeedback.
                        gnSendDataCounter = 0;
                        ProcessFeedback(gsReceiveBuffer);
                        gsReceiveBuffer = "";
                    }
                }
                // Asking for the next block here keeps one receive outstanding per block handled.
                connectCallBack(client);
            }
            catch (Exception ex)
            {
                ErrorLog.Error("[EvvoDexClass]---[receiveCallBack]Exception Error: {0}", ex.Message);
            }	
        }
        
        /// <summary>
        /// Converts the given byte array to a string of the bytes' decimal values
        /// </summary>
        /// <param name="byteArrayToConvert">Byte array</param>
        /// <returns>String of decimal byte values</returns>
        public string GetString(byte[] byteArrayToConvert)
        {
            try
            {
                string dataString = "";
                // Decimal values are joined with no separator, so the bytes 10 and 255 give
                // "10255".
                for (int i = 0; i < byteArrayToConvert.Length;i++)
                {
                    dataString += byteArrayToConvert[i].ToString();											
                }
                return dataString;
            }
            catch(Exception ex)
            {
                ErrorLog.Error("[EvvoDexClass]---[GetString]Exception Error: {0}", ex.Message);
                return "";
            }			
        }
        private void ReconnectionEstablished()
        {
            // The event is raised only on a change from 0 to 1, so repeated calls while already
            // communicating stay silent.
            if (nCommunicating == 0)
            {
                nCommunicating = 1;
                communicatingChanged(this, new EventArgs());
            }
        }
	}
}
