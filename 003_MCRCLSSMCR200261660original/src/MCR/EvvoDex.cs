using System;
using Crestron.SimplSharp;
using Crestron.SimplSharpPro;
using Crestron.SimplSharpPro.CrestronThread;
using Crestron.SimplSharpPro.Diagnostics;
using Crestron.SimplSharpPro.DeviceSupport;
using Crestron.SimplSharpPro.EthernetCommunication;
using Crestron.SimplSharpPro.UI;
using Crestron.SimplSharpPro.Encryption;
using Crestron.SimplSharp.Cryptography.X509Certificates;

using System;

using Crestron.SimplSharp;
using Crestron.SimplSharp.CrestronSockets;
using Crestron.SimplSharp.Net.Http;

using Newtonsoft.Json;

namespace EvvoDex
{
    public partial class EvvoDexClass
    {
        #region Local Variables
        private const ushort gnBufferSize = 64000;
        private TCPClient client;
        private string gsIPAddress;
        private ushort gnPort;
        public string gsReceiveBuffer;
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
        public CTimer tMainSetup;
        public CTimer tPollDevice;

        private string[] lines;
        private ushort gnPollDataCycle;
        private ushort gnSetupDataCycle;
        public ushort nCommunicating;
        public string OSCError;
        #endregion

        #region Events


        public event EventHandler CustomSocketReceive;
        public event EventHandler CustomSocketCommunicating;
        public event EventHandler CustomSocketOSCError;
        
        public event EventHandler CustomSocketDeviceName;
        public event EventHandler CustomSocketDeviceIdentityProduct;
        public event EventHandler CustomSocketDeviceIdentityVersion;
        public event EventHandler CustomSocketDeviceIdentitySerial;
        public event EventHandler CustomSocketDeviceLocation;
        public event EventHandler CustomSocketDevicePosition;
        public event EventHandler CustomSocketDeviceVisual;
        public event EventHandler CustomSocketDeviceBrightness;
        public event EventHandler CustomSocketMixerOutLevelDb;
        
        public event EventHandler CustomSocketRX1Name;
        public event EventHandler CustomSocketRX1State;
        public event EventHandler CustomSocketRX1RFSignal;
        public event EventHandler CustomSocketRX1Pairing;
        public event EventHandler CustomSocketRX1MuteMode;
        public event EventHandler CustomSocketRX1MuteState;
        public event EventHandler CustomSocketRX1LowCut;
        public event EventHandler CustomSocketRX1LED;
        public event EventHandler CustomSocketRX1EquPreset;
        public event EventHandler CustomSocketRX1EQLevels;
        public event EventHandler CustomSocketRX1Visual;
        public event EventHandler CustomSocketRX1Warnings;
        public event EventHandler CustomSocketRX1OutLevelDb;
        
        public event EventHandler CustomSocketTX1Active;
        public event EventHandler CustomSocketTX1DeviceType;
        public event EventHandler CustomSocketTX1BatGauge;
        public event EventHandler CustomSocketTX1BatLifetime;
        public event EventHandler CustomSocketTX1BatBars;
        public event EventHandler CustomSocketTX1AGC;
        
        public event EventHandler CustomSocketRX2Name;
        public event EventHandler CustomSocketRX2State;
        public event EventHandler CustomSocketRX2RFSignal;
        public event EventHandler CustomSocketRX2Pairing;
        public event EventHandler CustomSocketRX2MuteMode;
        public event EventHandler CustomSocketRX2MuteState;
        public event EventHandler CustomSocketRX2LowCut;
        public event EventHandler CustomSocketRX2LED;
        public event EventHandler CustomSocketRX2EquPreset;
        public event EventHandler CustomSocketRX2EQLevels;
        public event EventHandler CustomSocketRX2Visual;
        public event EventHandler CustomSocketRX2Warnings;
        public event EventHandler CustomSocketRX2OutLevelDb;
        
        public event EventHandler CustomSocketTX2Active;
        public event EventHandler CustomSocketTX2DeviceType;
        public event EventHandler CustomSocketTX2BatGauge;
        public event EventHandler CustomSocketTX2BatLifetime;
        public event EventHandler CustomSocketTX2BatBars;
        public event EventHandler CustomSocketTX2AGC;
        
        public event EventHandler CustomSocketRX3Name;
        public event EventHandler CustomSocketRX3State;
        public event EventHandler CustomSocketRX3RFSignal;
        public event EventHandler CustomSocketRX3Pairing;
        public event EventHandler CustomSocketRX3MuteMode;
        public event EventHandler CustomSocketRX3MuteState;
        public event EventHandler CustomSocketRX3LowCut;
        public event EventHandler CustomSocketRX3LED;
        public event EventHandler CustomSocketRX3EquPreset;
        public event EventHandler CustomSocketRX3EQLevels;
        public event EventHandler CustomSocketRX3Visual;
        public event EventHandler CustomSocketRX3Warnings;
        public event EventHandler CustomSocketRX3OutLevelDb;
        
        public event EventHandler CustomSocketTX3Active;
        public event EventHandler CustomSocketTX3DeviceType;
        public event EventHandler CustomSocketTX3BatGauge;
        public event EventHandler CustomSocketTX3BatLifetime;
        public event EventHandler CustomSocketTX3BatBars;
        public event EventHandler CustomSocketTX3AGC;
        #endregion
    }
}
