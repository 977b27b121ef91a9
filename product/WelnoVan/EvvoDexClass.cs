/*
 * Holds the JSON command strings and per-channel state for one device with four receiver channels
 * (rx1 to rx4), each paired with a transmitter (tx1 to tx4), reached by IP address. Init parses
 * the address, registers this instance's publisher and its module type under that address, then
 * sets up subscriptions. Subscribe attaches a private listener to the publisher shared by all Mcr
 * modules and routes its Response events to ReceiveDataHandler. That handler keeps only messages
 * from this device's address, updates the communication flag and passes the text to
 * ProcessFeedback. Init must run before Subscribe so that gsIPAddress holds the address the
 * handler compares against.
 */
using System;
using Crestron.SimplSharp;
using Crestron.SimplSharp.CrestronSockets;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;

namespace WelnoVan
{
    public partial class EvvoDexClass
    {
        #region Declaration and Initialization
        /// <summary>
        /// Publisher for this one device. Init stores it in subMCR under the device's parsed IP
        /// address, pairing this instance with its address.
        /// </summary>
        public Publisher MCRPublisher = new Publisher();
        /// <summary>
        /// Subscribe attaches this listener to the publisher shared by every Mcr module. Its
        /// Response event is the only route by which incoming messages reach ReceiveDataHandler.
        /// </summary>
        private Listener _listener = new Listener();

        /// <summary>
        /// Four eight-slot arrays, one per receiver number by name, all zero on construction.
        /// </summary>
        private short[] nRX1Array = new short[8];
		private short[] nRX2Array = new short[8];
        private short[] nRX3Array = new short[8];
		private short[] nRX4Array = new short[8];

        #region All Commands
        /// <summary>
        /// Identity queries name a path and leave its leaf null, asking for the current value
        /// rather than subscribing to it. Product, version and serial all follow this shape.
        /// </summary>
        private string cmdGetDeviceIdentityProduct = @"{""device"":{""identity"":{""product"":null}}}";
        private string cmdGetDeviceIdentityVersion = @"{""device"":{""identity"":{""version"":null}}}";
        private string cmdGetDeviceIdentitySerial = @"{""device"":{""identity"":{""serial"":null}}}";
        /// <summary>
        /// Subscribe commands put the watched path inside osc.state.subscribe as a one-element
        /// array. The "#" object next to it carries a lifetime of 3600, and the null leaf marks the
        /// value being watched. Only the path after "#" differs between these device-level entries.
        /// </summary>
        private string cmdSubDeviceName = @"{""osc"":{""state"":{""subscribe"":[{""#"":{""lifetime"":3600},""device"":{""name"":null}}]}}}";
        private string cmdSubDeviceLocation = @"{""osc"":{""state"":{""subscribe"":[{""#"":{""lifetime"":3600},""device"":{""location"":null}}]}}}";
        private string cmdSubDevicePosition = @"{""osc"":{""state"":{""subscribe"":[{""#"":{""lifetime"":3600},""device"":{""position"":null}}]}}}";
        private string cmdSubDeviceVisual = @"{""osc"":{""state"":{""subscribe"":[{""#"":{""lifetime"":3600},""device"":{""identification"":{""visual"":null}}}]}}}";
        private string cmdSubDeviceBrightness = @"{""osc"":{""state"":{""subscribe"":[{""#"":{""lifetime"":3600},""device"":{""led"":{""brightness"":null}}}]}}}";

        /// <summary>
        /// Level subscriptions sit under the "m" object, not at the top level. The paired Disable
        /// string sends the same path with "#" set to cancel true instead of a lifetime, so each
        /// enable string has a matching one that ends that same subscription.
        /// </summary>
        private string cmdSubMixerLevelDb = @"{""osc"":{""state"":{""subscribe"":[{""#"":{""lifetime"":3600},""m"":{""mixer"":{""level"":null}}}]}}}";
        private string cmdSubMixerLevelDbDisable= @"{""osc"":{""state"":{""subscribe"":[{""#"":{""cancel"":true},""m"":{""mixer"":{""level"":null}}}]}}}";

        /// <summary>
        /// Receiver 1 block. The rx2, rx3 and rx4 blocks below repeat it with only the receiver
        /// number changed in every path, so an edit to one block normally has to be mirrored in the
        /// other three.
        /// </summary>
        private string cmdSubRX1LevelDb = @"{""osc"":{""state"":{""subscribe"":[{""#"":{""lifetime"":3600},""m"":{""rx1"":{""level"":null}}}]}}}";
        private string cmdSubRX1LevelDbDisable = @"{""osc"":{""state"":{""subscribe"":[{""#"":{""cancel"":true},""m"":{""rx1"":{""level"":null}}}]}}}";
        private string cmdSubRX1Name = @"{""osc"":{""state"":{""subscribe"":[{""#"":{""lifetime"":3600},""rx1"":{""name"":null}}]}}}";
        private string cmdSubRX1State = @"{""osc"":{""state"":{""subscribe"":[{""#"":{""lifetime"":3600},""rx1"":{""state"":null}}]}}}";
        private string cmdSubRX1RFSignal = @"{""osc"":{""state"":{""subscribe"":[{""#"":{""lifetime"":3600},""rx1"":{""rf_quality"":null}}]}}}";
        private string cmdSubRX1Pairing = @"{""osc"":{""state"":{""subscribe"":[{""#"":{""lifetime"":3600},""rx1"":{""pair"":{""enable"":null}}}]}}}";
        private string cmdSubRX1Warnings = @"{""osc"":{""state"":{""subscribe"":[{""#"":{""lifetime"":3600},""rx1"":{""warnings"":null}}]}}}";
        private string cmdSubRX1MuteState = @"{""osc"":{""state"":{""subscribe"":[{""#"":{""lifetime"":3600},""rx1"":{""mute_state"":null}}]}}}";
        private string cmdSubRX1MuteMode = @"{""osc"":{""state"":{""subscribe"":[{""#"":{""lifetime"":3600},""rx1"":{""mute_mode"":null}}]}}}";
        /// <summary>
        /// Low cut and equalizer settings live under "audio" with the receiver key nested inside.
        /// Name, state and mute instead use the receiver key at the top level.
        /// </summary>
        private string cmdSubRX1LowCut = @"{""osc"":{""state"":{""subscribe"":[{""#"":{""lifetime"":3600},""audio"":{""rx1"":{""low_cut"":null}}}]}}}";
        private string cmdSubRX1EquPreset = @"{""osc"":{""state"":{""subscribe"":[{""#"":{""lifetime"":3600},""audio"":{""rx1"":{""equalizer"":{""preset"":null}}}}]}}}";
        private string cmdSubRX1EQLevels = @"{""osc"":{""state"":{""subscribe"":[{""#"":{""lifetime"":3600},""audio"":{""rx1"":{""equalizer"":{""custom"":null}}}}]}}}";
        private string cmdSubRX1Visual = @"{""osc"":{""state"":{""subscribe"":[{""#"":{""lifetime"":3600},""rx1"":{""identification"":{""visual"":null}}}]}}}";
        /// <summary>
        /// The LED entry for receiver 1 addresses mates.tx1, the transmitter paired with rx1, not
        /// the rx1 object itself. The LED set strings below use the same path.
        /// </summary>
        private string cmdSubRX1LED = @"{""osc"":{""state"":{""subscribe"":[{""#"":{""lifetime"":3600},""mates"":{""tx1"":{""led_active"":null}}}]}}}";
        /// <summary>
        /// Set commands have no osc wrapper and give the path with a literal true or false leaf.
        /// Each setting has one string per state, so callers pick a string rather than building
        /// JSON.
        /// </summary>
        private string cmdSetRX1MuteStateTrue = @"{""rx1"":{""mute_state"":true}}";
        private string cmdSetRX1MuteStateFalse = @"{""rx1"":{""mute_state"":false}}";
        private string cmdSetRX1LowCutTrue = @"{""audio"":{""rx1"":{""low_cut"":true}}}";
        private string cmdSetRX1LowCutFalse = @"{""audio"":{""rx1"":{""low_cut"":false}}}";
        private string cmdSetRX1IdentifyTrue = @"{""rx1"":{""identification"":{""visual"":true}}}";
        private string cmdSetRX1IdentifyFalse = @"{""rx1"":{""identification"":{""visual"":false}}}";
        private string cmdSetRX1PairTrue = @"{""rx1"":{""pair"":{""enable"":true}}}";
        private string cmdSetRX1PairFalse = @"{""rx1"":{""pair"":{""enable"":false}}}";
        private string cmdSetRX1LEDTrue = @"{""mates"":{""tx1"":{""led_active"":true}}}";
        private string cmdSetRX1LEDFalse = @"{""mates"":{""tx1"":{""led_active"":false}}}";

        /// <summary>
        /// Transmitter values for tx1 are read from under "mates". Battery lifetime is the only
        /// transmitter value with a cancel string.
        /// </summary>
        private string cmdSubTX1Active = @"{""osc"":{""state"":{""subscribe"":[{""#"":{""lifetime"":3600},""mates"":{""tx1"":{""active"":null}}}]}}}";
        private string cmdSubTX1DeviceType = @"{""osc"":{""state"":{""subscribe"":[{""#"":{""lifetime"":3600},""mates"":{""tx1"":{""device_type"":null}}}]}}}";
        private string cmdSubTX1BatGauge = @"{""osc"":{""state"":{""subscribe"":[{""#"":{""lifetime"":3600},""mates"":{""tx1"":{""bat_gauge"":null}}}]}}}";
        private string cmdSubTX1BatLifetime = @"{""osc"":{""state"":{""subscribe"":[{""#"":{""lifetime"":3600},""mates"":{""tx1"":{""bat_lifetime"":null}}}]}}}";
        /// <summary>
        /// Same cancel form as the level Disable strings, aimed at bat_lifetime, so lifetime
        /// updates can be stopped without touching the other tx1 subscriptions.
        /// </summary>
        private string cmdSubTX1BatLifetimeDisable = @"{""osc"":{""state"":{""subscribe"":[{""#"":{""cancel"":true},""mates"":{""tx1"":{""bat_lifetime"":null}}}]}}}";
        private string cmdSubTX1BatBars = @"{""osc"":{""state"":{""subscribe"":[{""#"":{""lifetime"":3600},""mates"":{""tx1"":{""bat_bars"":null}}}]}}}";
        private string cmdSubTX1AGC = @"{""osc"":{""state"":{""subscribe"":[{""#"":{""lifetime"":3600},""mates"":{""tx1"":{""agc"":null}}}]}}}";

        /// <summary>
        /// Receiver 2 block, identical to receiver 1 except that rx2 and tx2 appear in every path.
        /// </summary>
        private string cmdSubRX2LevelDb = @"{""osc"":{""state"":{""subscribe"":[{""#"":{""lifetime"":3600},""m"":{""rx2"":{""level"":null}}}]}}}";
        private string cmdSubRX2LevelDbDisable = @"{""osc"":{""state"":{""subscribe"":[{""#"":{""cancel"":true},""m"":{""rx2"":{""level"":null}}}]}}}";
        private string cmdSubRX2Name = @"{""osc"":{""state"":{""subscribe"":[{""#"":{""lifetime"":3600},""rx2"":{""name"":null}}]}}}";
        private string cmdSubRX2State = @"{""osc"":{""state"":{""subscribe"":[{""#"":{""lifetime"":3600},""rx2"":{""state"":null}}]}}}";
        private string cmdSubRX2RFSignal = @"{""osc"":{""state"":{""subscribe"":[{""#"":{""lifetime"":3600},""rx2"":{""rf_quality"":null}}]}}}";
        private string cmdSubRX2Pairing = @"{""osc"":{""state"":{""subscribe"":[{""#"":{""lifetime"":3600},""rx2"":{""pair"":{""enable"":null}}}]}}}";
        private string cmdSubRX2Warnings = @"{""osc"":{""state"":{""subscribe"":[{""#"":{""lifetime"":3600},""rx2"":{""warnings"":null}}]}}}";
        private string cmdSubRX2MuteState = @"{""osc"":{""state"":{""subscribe"":[{""#"":{""lifetime"":3600},""rx2"":{""mute_state"":null}}]}}}";
        private string cmdSubRX2MuteMode = @"{""osc"":{""state"":{""subscribe"":[{""#"":{""lifetime"":3600},""rx2"":{""mute_mode"":null}}]}}}";
        private string cmdSubRX2LowCut = @"{""osc"":{""state"":{""subscribe"":[{""#"":{""lifetime"":3600},""audio"":{""rx2"":{""low_cut"":null}}}]}}}";
        private string cmdSubRX2EquPreset = @"{""osc"":{""state"":{""subscribe"":[{""#"":{""lifetime"":3600},""audio"":{""rx2"":{""equalizer"":{""preset"":null}}}}]}}}";
        private string cmdSubRX2EQLevels = @"{""osc"":{""state"":{""subscribe"":[{""#"":{""lifetime"":3600},""audio"":{""rx2"":{""equalizer"":{""custom"":null}}}}]}}}";
        private string cmdSubRX2Visual = @"{""osc"":{""state"":{""subscribe"":[{""#"":{""lifetime"":3600},""rx2"":{""identification"":{""visual"":null}}}]}}}";
        private string cmdSubRX2LED = @"{""osc"":{""state"":{""subscribe"":[{""#"":{""lifetime"":3600},""mates"":{""tx2"":{""led_active"":null}}}]}}}";
        private string cmdSetRX2MuteStateTrue = @"{""rx2"":{""mute_state"":true}}";
        private string cmdSetRX2MuteStateFalse = @"{""rx2"":{""mute_state"":false}}";
        private string cmdSetRX2LowCutTrue = @"{""audio"":{""rx2"":{""low_cut"":true}}}";
        private string cmdSetRX2LowCutFalse = @"{""audio"":{""rx2"":{""low_cut"":false}}}";
        private string cmdSetRX2IdentifyTrue = @"{""rx2"":{""identification"":{""visual"":true}}}";
        private string cmdSetRX2IdentifyFalse = @"{""rx2"":{""identification"":{""visual"":false}}}";
        private string cmdSetRX2PairTrue = @"{""rx2"":{""pair"":{""enable"":true}}}";
        private string cmdSetRX2PairFalse = @"{""rx2"":{""pair"":{""enable"":false}}}";
        private string cmdSetRX2LEDTrue = @"{""mates"":{""tx2"":{""led_active"":true}}}";
        private string cmdSetRX2LEDFalse = @"{""mates"":{""tx2"":{""led_active"":false}}}";

        private string cmdSubTX2Active = @"{""osc"":{""state"":{""subscribe"":[{""#"":{""lifetime"":3600},""mates"":{""tx2"":{""active"":null}}}]}}}";
        private string cmdSubTX2DeviceType = @"{""osc"":{""state"":{""subscribe"":[{""#"":{""lifetime"":3600},""mates"":{""tx2"":{""device_type"":null}}}]}}}";
        private string cmdSubTX2BatGauge = @"{""osc"":{""state"":{""subscribe"":[{""#"":{""lifetime"":3600},""mates"":{""tx2"":{""bat_gauge"":null}}}]}}}";
        private string cmdSubTX2BatLifetime = @"{""osc"":{""state"":{""subscribe"":[{""#"":{""lifetime"":3600},""mates"":{""tx2"":{""bat_lifetime"":null}}}]}}}";
        private string cmdSubTX2BatLifetimeDisable = @"{""osc"":{""state"":{""subscribe"":[{""#"":{""cancel"":true},""mates"":{""tx2"":{""bat_lifetime"":null}}}]}}}";
        private string cmdSubTX2BatBars = @"{""osc"":{""state"":{""subscribe"":[{""#"":{""lifetime"":3600},""mates"":{""tx2"":{""bat_bars"":null}}}]}}}";
        private string cmdSubTX2AGC = @"{""osc"":{""state"":{""subscribe"":[{""#"":{""lifetime"":3600},""mates"":{""tx2"":{""agc"":null}}}]}}}";

        /// <summary>
        /// Receiver 3 block, identical to receiver 1 except that rx3 and tx3 appear in every path.
        /// </summary>
        private string cmdSubRX3LevelDb = @"{""osc"":{""state"":{""subscribe"":[{""#"":{""lifetime"":3600},""m"":{""rx3"":{""level"":null}}}]}}}";
        private string cmdSubRX3LevelDbDisable = @"{""osc"":{""state"":{""subscribe"":[{""#"":{""cancel"":true},""m"":{""rx3"":{""level"":null}}}]}}}";
        private string cmdSubRX3Name = @"{""osc"":{""state"":{""subscribe"":[{""#"":{""lifetime"":3600},""rx3"":{""name"":null}}]}}}";
        private string cmdSubRX3State = @"{""osc"":{""state"":{""subscribe"":[{""#"":{""lifetime"":3600},""rx3"":{""state"":null}}]}}}";
        private string cmdSubRX3RFSignal = @"{""osc"":{""state"":{""subscribe"":[{""#"":{""lifetime"":3600},""rx3"":{""rf_quality"":null}}]}}}";
        private string cmdSubRX3Pairing = @"{""osc"":{""state"":{""subscribe"":[{""#"":{""lifetime"":3600},""rx3"":{""pair"":{""enable"":null}}}]}}}";
        private string cmdSubRX3Warnings = @"{""osc"":{""state"":{""subscribe"":[{""#"":{""lifetime"":3600},""rx3"":{""warnings"":null}}]}}}";
        private string cmdSubRX3MuteState = @"{""osc"":{""state"":{""subscribe"":[{""#"":{""lifetime"":3600},""rx3"":{""mute_state"":null}}]}}}";
        private string cmdSubRX3MuteMode = @"{""osc"":{""state"":{""subscribe"":[{""#"":{""lifetime"":3600},""rx3"":{""mute_mode"":null}}]}}}";
        private string cmdSubRX3LowCut = @"{""osc"":{""state"":{""subscribe"":[{""#"":{""lifetime"":3600},""audio"":{""rx3"":{""low_cut"":null}}}]}}}";
        private string cmdSubRX3EquPreset = @"{""osc"":{""state"":{""subscribe"":[{""#"":{""lifetime"":3600},""audio"":{""rx3"":{""equalizer"":{""preset"":null}}}}]}}}";
        private string cmdSubRX3EQLevels = @"{""osc"":{""state"":{""subscribe"":[{""#"":{""lifetime"":3600},""audio"":{""rx3"":{""equalizer"":{""custom"":null}}}}]}}}";
        private string cmdSubRX3Visual = @"{""osc"":{""state"":{""subscribe"":[{""#"":{""lifetime"":3600},""rx3"":{""identification"":{""visual"":null}}}]}}}";
        private string cmdSubRX3LED = @"{""osc"":{""state"":{""subscribe"":[{""#"":{""lifetime"":3600},""mates"":{""tx3"":{""led_active"":null}}}]}}}";
        private string cmdSetRX3MuteStateTrue = @"{""rx3"":{""mute_state"":true}}";
        private string cmdSetRX3MuteStateFalse = @"{""rx3"":{""mute_state"":false}}";
        private string cmdSetRX3LowCutTrue = @"{""audio"":{""rx3"":{""low_cut"":true}}}";
        private string cmdSetRX3LowCutFalse = @"{""audio"":{""rx3"":{""low_cut"":false}}}";
        private string cmdSetRX3IdentifyTrue = @"{""rx3"":{""identification"":{""visual"":true}}}";
        private string cmdSetRX3IdentifyFalse = @"{""rx3"":{""identification"":{""visual"":false}}}";
        private string cmdSetRX3PairTrue = @"{""rx3"":{""pair"":{""enable"":true}}}";
        private string cmdSetRX3PairFalse = @"{""rx3"":{""pair"":{""enable"":false}}}";
        private string cmdSetRX3LEDTrue = @"{""mates"":{""tx3"":{""led_active"":true}}}";
        private string cmdSetRX3LEDFalse = @"{""mates"":{""tx3"":{""led_active"":false}}}";

        private string cmdSubTX3Active = @"{""osc"":{""state"":{""subscribe"":[{""#"":{""lifetime"":3600},""mates"":{""tx3"":{""active"":null}}}]}}}";
        private string cmdSubTX3DeviceType = @"{""osc"":{""state"":{""subscribe"":[{""#"":{""lifetime"":3600},""mates"":{""tx3"":{""device_type"":null}}}]}}}";
        private string cmdSubTX3BatGauge = @"{""osc"":{""state"":{""subscribe"":[{""#"":{""lifetime"":3600},""mates"":{""tx3"":{""bat_gauge"":null}}}]}}}";
        private string cmdSubTX3BatLifetime = @"{""osc"":{""state"":{""subscribe"":[{""#"":{""lifetime"":3600},""mates"":{""tx3"":{""bat_lifetime"":null}}}]}}}";
        private string cmdSubTX3BatLifetimeDisable = @"{""osc"":{""state"":{""subscribe"":[{""#"":{""cancel"":true},""mates"":{""tx3"":{""bat_lifetime"":null}}}]}}}";
        private string cmdSubTX3BatBars = @"{""osc"":{""state"":{""subscribe"":[{""#"":{""lifetime"":3600},""mates"":{""tx3"":{""bat_bars"":null}}}]}}}";
        private string cmdSubTX3AGC = @"{""osc"":{""state"":{""subscribe"":[{""#"":{""lifetime"":3600},""mates"":{""tx3"":{""agc"":null}}}]}}}";

        /// <summary>
        /// Receiver 4 block, identical to receiver 1 except that rx4 and tx4 appear in every path.
        /// </summary>
        private string cmdSubRX4LevelDb = @"{""osc"":{""state"":{""subscribe"":[{""#"":{""lifetime"":3600},""m"":{""rx4"":{""level"":null}}}]}}}";
        private string cmdSubRX4LevelDbDisable = @"{""osc"":{""state"":{""subscribe"":[{""#"":{""cancel"":true},""m"":{""rx4"":{""level"":null}}}]}}}";
        private string cmdSubRX4Name = @"{""osc"":{""state"":{""subscribe"":[{""#"":{""lifetime"":3600},""rx4"":{""name"":null}}]}}}";
        private string cmdSubRX4State = @"{""osc"":{""state"":{""subscribe"":[{""#"":{""lifetime"":3600},""rx4"":{""state"":null}}]}}}";
        private string cmdSubRX4RFSignal = @"{""osc"":{""state"":{""subscribe"":[{""#"":{""lifetime"":3600},""rx4"":{""rf_quality"":null}}]}}}";
        private string cmdSubRX4Pairing = @"{""osc"":{""state"":{""subscribe"":[{""#"":{""lifetime"":3600},""rx4"":{""pair"":{""enable"":null}}}]}}}";
        private string cmdSubRX4Warnings = @"{""osc"":{""state"":{""subscribe"":[{""#"":{""lifetime"":3600},""rx4"":{""warnings"":null}}]}}}";
        private string cmdSubRX4MuteState = @"{""osc"":{""state"":{""subscribe"":[{""#"":{""lifetime"":3600},""rx4"":{""mute_state"":null}}]}}}";
        private string cmdSubRX4MuteMode = @"{""osc"":{""state"":{""subscribe"":[{""#"":{""lifetime"":3600},""rx4"":{""mute_mode"":null}}]}}}";
        private string cmdSubRX4LowCut = @"{""osc"":{""state"":{""subscribe"":[{""#"":{""lifetime"":3600},""audio"":{""rx4"":{""low_cut"":null}}}]}}}";
        private string cmdSubRX4EquPreset = @"{""osc"":{""state"":{""subscribe"":[{""#"":{""lifetime"":3600},""audio"":{""rx4"":{""equalizer"":{""preset"":null}}}}]}}}";
        private string cmdSubRX4EQLevels = @"{""osc"":{""state"":{""subscribe"":[{""#"":{""lifetime"":3600},""audio"":{""rx4"":{""equalizer"":{""custom"":null}}}}]}}}";
        private string cmdSubRX4Visual = @"{""osc"":{""state"":{""subscribe"":[{""#"":{""lifetime"":3600},""rx4"":{""identification"":{""visual"":null}}}]}}}";
        private string cmdSubRX4LED = @"{""osc"":{""state"":{""subscribe"":[{""#"":{""lifetime"":3600},""mates"":{""tx4"":{""led_active"":null}}}]}}}";
        private string cmdSetRX4MuteStateTrue = @"{""rx4"":{""mute_state"":true}}";
        private string cmdSetRX4MuteStateFalse = @"{""rx4"":{""mute_state"":false}}";
        private string cmdSetRX4LowCutTrue = @"{""audio"":{""rx4"":{""low_cut"":true}}}";
        private string cmdSetRX4LowCutFalse = @"{""audio"":{""rx4"":{""low_cut"":false}}}";
        private string cmdSetRX4IdentifyTrue = @"{""rx4"":{""identification"":{""visual"":true}}}";
        private string cmdSetRX4IdentifyFalse = @"{""rx4"":{""identification"":{""visual"":false}}}";
        private string cmdSetRX4PairTrue = @"{""rx4"":{""pair"":{""enable"":true}}}";
        private string cmdSetRX4PairFalse = @"{""rx4"":{""pair"":{""enable"":false}}}";
        private string cmdSetRX4LEDTrue = @"{""mates"":{""tx4"":{""led_active"":true}}}";
        private string cmdSetRX4LEDFalse = @"{""mates"":{""tx4"":{""led_active"":false}}}";

        private string cmdSubTX4Active = @"{""osc"":{""state"":{""subscribe"":[{""#"":{""lifetime"":3600},""mates"":{""tx4"":{""active"":null}}}]}}}";
        private string cmdSubTX4DeviceType = @"{""osc"":{""state"":{""subscribe"":[{""#"":{""lifetime"":3600},""mates"":{""tx4"":{""device_type"":null}}}]}}}";
        private string cmdSubTX4BatGauge = @"{""osc"":{""state"":{""subscribe"":[{""#"":{""lifetime"":3600},""mates"":{""tx4"":{""bat_gauge"":null}}}]}}}";
        private string cmdSubTX4BatLifetime = @"{""osc"":{""state"":{""subscribe"":[{""#"":{""lifetime"":3600},""mates"":{""tx4"":{""bat_lifetime"":null}}}]}}}";
        private string cmdSubTX4BatLifetimeDisable = @"{""osc"":{""state"":{""subscribe"":[{""#"":{""cancel"":true},""mates"":{""tx4"":{""bat_lifetime"":null}}}]}}}";
        private string cmdSubTX4BatBars = @"{""osc"":{""state"":{""subscribe"":[{""#"":{""lifetime"":3600},""mates"":{""tx4"":{""bat_bars"":null}}}]}}}";
        private string cmdSubTX4AGC = @"{""osc"":{""state"":{""subscribe"":[{""#"":{""lifetime"":3600},""mates"":{""tx4"":{""agc"":null}}}]}}}";
        #endregion

        #region MCR Receiver Info
        //Device Parameters
        public string gsDeviceName = "";
        /// <summary>
        /// Device-wide text values start as empty strings, so readers get "" rather than null
        /// before any feedback has arrived.
        /// </summary>
        public string gsDeviceIdentityProduct = "";
        public string gsDeviceIdentityVersion = "";
        public string gsDeviceIdentitySerial = "";
        public string gsDeviceLocation = "";
        public string gsDevicePosition = "";
        /// <summary>
        /// One private flag per receiver, index 0 for rx1 up to index 3 for rx4.
        /// </summary>
        private bool[] gnRXLeveldBTracking = new bool[4];

        /// <summary>
        /// Every four-slot array in this region uses slot n-1 for receiver n, and short arrays
        /// start at zero.
        /// </summary>
        public short[] gnRXLevelDb = new short[4]; //balance slider value
        /// <summary>
        /// String arrays are filled with four empty strings explicitly, because a plain new
        /// string[4] would hold nulls.
        /// </summary>
        public string[] gsRXName = {"", "", "", ""};
        public string[] gsRXState = {"", "", "", ""};
        public short[] gnRXRFSignal = new short[4];
        public short[] gnRXPairing = new short[4];
        public string[] gsRXWarnings = {"", "", "", ""};
        public short[] gnRXMuteMode = new short[4];
        public short[] gnRXMuteState = new short[4]; //Toggle Button
        public short[] gnRXLowCut = new short[4];
        public short[] gnRXLED = new short[4];
        public short[] gnRXEquPreset = new short[4];
        public short[] gnRXVisual = new short[4];
        /// <summary>
        /// Seven slots per receiver for the values under audio.rxN.equalizer.custom. They are kept
        /// as four separate arrays rather than one shared table.
        /// </summary>
        public short[] gnRX1EQCustom = new short[7];
        public short[] gnRX2EQCustom = new short[7];
        public short[] gnRX3EQCustom = new short[7];
        public short[] gnRX4EQCustom = new short[7];

        //txx is transmitter number, index is channel number
        public short[] gnTXActive = new short[4];
        public short[] gnTXDeviceType = new short[4];
        public short[] gnTXBatGauge = new short[4];
        public short[] gnTXBatBars = new short[4];
        /// <summary>
        /// Battery lifetime is the only unsigned array, so each slot holds 0 to 65535 and cannot
        /// carry a negative value.
        /// </summary>
        public ushort [] gnTXBatLifetime = new ushort[4];
        /// <summary>
        /// AGC is held as text, one string per transmitter, and starts empty like the other string
        /// arrays, despite the gn prefix used by the numeric arrays.
        /// </summary>
        public string [] gnTXAGC = { "", "", "", "" };
        /// <summary>
        /// Four private flags, indexed the same way as gnTXBatLifetime.
        /// </summary>
        private bool[] gnRXBatLifetimeTracking = new bool[4];
        #endregion

        #endregion

        /// <summary>
        /// IPAddress.Parse throws FormatException on text that is not a valid address. In that case
        /// nothing after it runs, so neither map is touched and no subscriptions are set.
        /// </summary>
        public void Init(string sIPAddress)
        {
            gsIPAddress = IPAddress.Parse(sIPAddress);
            // The parsed address is the key here and in the module list below. ReceiveDataHandler
            // later compares sender addresses against this same value.
            subMCR.Add(gsIPAddress, MCRPublisher);
            // Records this address with the Mcr publish type, cast to int. This is the same index
            // Subscribe uses to look up the shared publisher.
            FenlanixClass.ModuleList.Add(gsIPAddress, (int)FenlanixPublishType.Mcr);

            // Runs only after the address is registered, so subscription setup can rely on
            // gsIPAddress already being set.
            SetSubscriptions();
        }

        #region Subscription Commands
        /// <summary>
        /// gnSubscribingStatus makes repeated calls attach ReceiveDataHandler at most once. The
        /// flag goes from 0 to 1 after the try block whether or not that block threw, so later
        /// calls do nothing until Unsubscribe resets it.
        /// </summary>
        public void Subscribe()
        {
            if (gnSubscribingStatus == 0)
            {
                try
                {
                    // All Mcr devices share the publisher at the Mcr index of PublisherList.
                    // Messages are split per device by IP address in ReceiveDataHandler, not here.
                    _publisher = FenlanixClass.PublisherList[(int)FenlanixPublishType.Mcr];
                    _listener.Subscribe(_publisher);
                    _listener.Response += new EventHandler<RaiseArgs>(ReceiveDataHandler);
                }
                catch (Exception e)
                {
                    // Exceptions are logged with their message only and not rethrown, so callers
                    // see no failure.
                    ErrorLog.Error(string.Format("[EvvoDexClass]---[Subscribe] Receive exception Error: {0}", e.Message));
                }
                gnSubscribingStatus = 1;
            }
        }

        /// <summary>
        /// Mirrors Subscribe: it acts only when the flag is 1, and sets the flag back to 0
        /// afterwards even if the try block threw.
        /// </summary>
        public void Unsubscribe()
        {
            if (gnSubscribingStatus == 1)
            {
                try
                {
                    _listener.Unsubscribe(_publisher);
                    // Removing a newly built delegate works because delegate equality compares
                    // target and method. This therefore detaches the handler that Subscribe added.
                    _listener.Response -= new EventHandler<RaiseArgs>(ReceiveDataHandler);
                }
                catch (Exception e)
                {
                    ErrorLog.Error(string.Format("[EvvoDexClass]---[Unsubscribe] Receive exception Error: {0}", e.Message));
                }
                gnSubscribingStatus = 0;
            }
        }

        /// <summary>
        /// Every instance listening to the shared Mcr publisher receives every message, and the
        /// address check drops messages from other devices. For example, with two devices both
        /// handlers run for each message, but only the one whose gsIPAddress equals e.IPAddress
        /// goes on to process it.
        /// </summary>
        private void ReceiveDataHandler(object sender, RaiseArgs e)
        {
            if (e.IPAddress.Equals(gsIPAddress))
            {
                var ReceivedData = e.Message;
                // The raw text is kept in gsReceiveBuffer before parsing, so the most recent
                // message stays available to other code.
                gsReceiveBuffer = ReceivedData;

                // A counter above zero means data was sent since the last accepted reply, so this
                // reply marks the link as communicating. For example, a counter of 3 sets
                // nCommunicating to 1, raises communicatingChanged, and then drops to 0; a second
                // reply arriving with the counter at 0 raises nothing.
                if (gnSendDataCounter > 0)
                {
                    nCommunicating = 1;
                    communicatingChanged(this, new EventArgs());
                }
                    
                // The reset happens on every accepted message, whether or not the event fired, so
                // counting starts over after each reply.
                gnSendDataCounter = 0;
                // Parsing comes last, after the buffer and the communication state have been
                // updated for this message.
                ProcessFeedback(ReceivedData);
            }
        }
        #endregion
    }
}
