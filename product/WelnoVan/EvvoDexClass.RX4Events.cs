using System;
using System.Linq;
using System.Runtime.CompilerServices;
using Crestron.SimplSharp;                          				// For Basic SIMPL# Classes
using Newtonsoft.Json;

namespace WelnoVan
{
    public partial class EvvoDexClass
    {

        #region Socket-incoming event handlers

        /// <summary>
        /// The RX_4.RFSignal object has
        /// changed value from the device.
        /// </summary>
        public event EventHandler CustomSocketRX4RFSignal
        {
            // MethodImplOptions.Synchronized on an instance accessor locks this object for the
            // whole add or remove. Two threads subscribing at once therefore cannot lose a
            // handler. Because += builds a new combined delegate, a raise that has already read
            // the old delegate still calls the list it read.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { customSocketRX4RFSignalHandler += value; }
            // Removing a handler that was never added leaves the delegate unchanged. Removing the
            // last handler sets it back to null, so whatever raises the event has to test for null
            // first.
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { customSocketRX4RFSignalHandler -= value; }
        }

        /// <summary>
        /// The RX_4.Pairing object has
        /// changed value from the device.
        /// </summary>
        public event EventHandler CustomSocketRX4Pairing
        {
            // All of these accessors take the same lock, the instance itself. Adding to one event
            // waits for an add or remove on any other event, and outside code that locks this
            // object also blocks them.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { customSocketRX4PairingHandler += value; }
            // If the same handler is added twice it runs twice, and one remove takes off only one
            // of the copies.
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { customSocketRX4PairingHandler -= value; }
        }

        /// <summary>
        /// The RX_4.MuteMode object has
        /// changed value from the device.
        /// </summary>
        public event EventHandler CustomSocketRX4MuteMode
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { customSocketRX4MuteModeHandler += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { customSocketRX4MuteModeHandler -= value; }
        }

        /// <summary>
        /// The RX_4.MuteState object has
        /// changed value from the device.
        /// </summary>
        public event EventHandler CustomSocketRX4MuteState
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { customSocketRX4MuteStateHandler += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { customSocketRX4MuteStateHandler -= value; }
        }

        /// <summary>
        /// The RX_4.LowCut object has changed
        /// value from the device.
        /// </summary>
        public event EventHandler CustomSocketRX4LowCut
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { customSocketRX4LowCutHandler += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { customSocketRX4LowCutHandler -= value; }
        }

        /// <summary>
        /// The RX_4.LED object has changed 
        /// value from the device.
        /// </summary>
        public event EventHandler CustomSocketRX4LED
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { customSocketRX4LEDHandler += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { customSocketRX4LEDHandler -= value; }
        }

        /// <summary>
        /// The RX_4.EquPreset object has changed
        /// value from the device.
        /// </summary>
        public event EventHandler CustomSocketRX4EquPreset
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { customSocketRX4EquPresetHandler += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { customSocketRX4EquPresetHandler -= value; }
        }

        /// <summary>
        /// The RX_4.EQLevels object has changed
        /// value from the device.
        /// </summary>
        public event EventHandler CustomSocketRX4EQLevels
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { customSocketRX4EQLevelsHandler += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { customSocketRX4EQLevelsHandler -= value; }
        }

        /// <summary>
        /// The RX_4.Visual object has changed
        /// value from the device.
        /// </summary>
        public event EventHandler CustomSocketRX4Visual
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { customSocketRX4VisualHandler += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { customSocketRX4VisualHandler -= value; }
        }

        /// <summary>
        /// The RX_4.Warnings object has changed
        /// value from the device.
        /// </summary>
        public event EventHandler CustomSocketRX4Warnings
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { customSocketRX4WarningsHandler += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { customSocketRX4WarningsHandler -= value; }
        }

        /// <summary>
        /// The RX_4.OutLevelDb object has changed
        /// value from the device.
        /// </summary>
        public event EventHandler CustomSocketRX4OutLevelDb
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { customSocketRX4OutLevelDbHandler += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { customSocketRX4OutLevelDbHandler -= value; }
        }

        /// <summary>
        /// The TX_4.Active object has changed
        /// value from the device.
        /// </summary>
        public event EventHandler CustomSocketTX4Active
        {
            // From here the events carry the TX_4 transmitter values. They use the same instance
            // lock as the RX_4 events.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { customSocketTX4ActiveHandler += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { customSocketTX4ActiveHandler -= value; }
        }

        /// <summary>
        /// The TX_4.DeviceType object has changed
        /// value from the device.
        /// </summary>
        public event EventHandler CustomSocketTX4DeviceType
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { customSocketTX4DeviceTypeHandler += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { customSocketTX4DeviceTypeHandler -= value; }
        }

        /// <summary>
        /// The TX_4.BatGauge object has changed
        /// value from the device.
        /// </summary>
        public event EventHandler CustomSocketTX4BatGauge
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { customSocketTX4BatGaugeHandler += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { customSocketTX4BatGaugeHandler -= value; }
        }

        /// <summary>
        /// The TX_4.BatLifetime object has changed
        /// value from the device.
        /// </summary>
        public event EventHandler CustomSocketTX4BatLifetime
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { customSocketTX4BatLifetimeHandler += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { customSocketTX4BatLifetimeHandler -= value; }
        }

        /// <summary>
        /// The TX_4.BatBars object has changed
        /// value from the device.
        /// </summary>
        public event EventHandler CustomSocketTX4BatBars
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { customSocketTX4BatBarsHandler += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { customSocketTX4BatBarsHandler -= value; }
        }

        /// <summary>
        /// The TX_4.AGC object has changed
        /// value from the device.
        /// </summary>
        public event EventHandler CustomSocketTX4AGC
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { customSocketTX4AGCHandler += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { customSocketTX4AGCHandler -= value; }
        }

        #endregion

    }
}
