using System;

using Newtonsoft.Json;

using PepperDash.Essentials.Core;
using PepperDash.Essentials.Core.Bridges;
using PepperDash.Core;

using Crestron.SimplSharp; // For Basic SIMPL# Classes
using Crestron.SimplSharp.CrestronIO;
using Crestron.SimplSharp.CrestronSockets;

namespace EvvoDex
{
	public partial class EvvoDexClass
	{
        #region Delegates

		//RX4 Channel Strip
        public event EventHandler CustomSocketRX4Name;
        public event EventHandler CustomSocketRX4State;
        public event EventHandler CustomSocketRX4RFSignal;
        public event EventHandler CustomSocketRX4Pairing;
        public event EventHandler CustomSocketRX4MuteMode;
        public event EventHandler CustomSocketRX4MuteState;
        public event EventHandler CustomSocketRX4LowCut;
        public event EventHandler CustomSocketRX4LED;
        public event EventHandler CustomSocketRX4EquPreset;
        public event EventHandler CustomSocketRX4EQLevels;
        public event EventHandler CustomSocketRX4Visual;
        public event EventHandler CustomSocketRX4Warnings;
        public event EventHandler CustomSocketRX4OutLevelDb;

        //TX4 Bodypack Transmitter
        public event EventHandler CustomSocketTX4Active;
        public event EventHandler CustomSocketTX4DeviceType;
        public event EventHandler CustomSocketTX4BatGauge;
        public event EventHandler CustomSocketTX4BatLifetime;
        public event EventHandler CustomSocketTX4BatBars;
        public event EventHandler CustomSocketTX4AGC;

        #endregion
    }
}
