/*
 * Connects SIMPL+ signals to a MCRFENLANIX object of type WelnoVan.EvvoDexClass, in both
 * directions. Digital and analog inputs from the control program become method calls that carry a
 * receiver number and a value. Events that the object raises are routed to FENLANIX_* handlers.
 * INIT must run before any input handler: it creates the object, attaches every event handler
 * under a lock shared by all module instances, and only then calls Init with the IPADDRESS
 * parameter. Toggle-style handlers read the matching feedback output to choose the next value.
 * Tracking handlers instead send the command and set their own feedback output at once.
 */
using System;
using Crestron.SimplSharp;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;

namespace UserModule_EVVODEX_2_02_00
{
    public partial class UserModuleClass_EVVODEX_2_02_00 : Crestron.Logos.SplusObjects.SplusObject
    {
        /// <summary>
        /// Static, so one lock is shared by every instance of this module class in the program.
        /// Each event subscription in INIT enters it inside a try and leaves it in the finally, so
        /// the lock is released even if attaching a handler throws.
        /// </summary>
        static CCriticalSection g_criticalSection = new CCriticalSection();
        
        
        
        /// <summary>
        /// Output join identifiers stored as unsigned constants; the suffix tells whether each
        /// belongs to an analog or a serial output.
        /// </summary>
        private const uint TX4_AGC__AnalogSerialOutput__ = 54;
        private const uint PASS_THRU_OUT__AnalogSerialOutput__ = 55;
        private const uint RX1_EQ_LEVEL_FB__AnalogSerialOutput__ = 56;
        private const uint RX2_EQ_LEVEL_FB__AnalogSerialOutput__ = 63;
        private const uint RX3_EQ_LEVEL_FB__AnalogSerialOutput__ = 70;
        private const uint RX4_EQ_LEVEL_FB__AnalogSerialOutput__ = 77;
        
        /// <summary>
        /// Level-driven input. Its rising edge calls Subscribe and its falling edge calls
        /// Unsubscribe, so holding it high keeps the subscription requested.
        /// </summary>
        Crestron.Logos.SplusObjects.DigitalInput SUBSCRIBE;
        Crestron.Logos.SplusObjects.DigitalInput RX1_IDENTIFY;
        Crestron.Logos.SplusObjects.DigitalInput RX1_PAIR;
        /// <summary>
        /// Inputs come in ON, OFF and TOGGLE groups per receiver. ON and OFF send a fixed 1 or 0.
        /// TOGGLE reads the matching feedback output to pick the opposite value.
        /// </summary>
        Crestron.Logos.SplusObjects.DigitalInput RX1_MUTE_STATE_ON;
        Crestron.Logos.SplusObjects.DigitalInput RX1_MUTE_STATE_OFF;
        Crestron.Logos.SplusObjects.DigitalInput RX1_MUTE_STATE_TOGGLE;
        Crestron.Logos.SplusObjects.DigitalInput RX1_LOW_CUT_ON;
        Crestron.Logos.SplusObjects.DigitalInput RX1_LOW_CUT_OFF;
        Crestron.Logos.SplusObjects.DigitalInput RX1_LOW_CUT_TOGGLE;
        Crestron.Logos.SplusObjects.DigitalInput RX1_LED_ON;
        Crestron.Logos.SplusObjects.DigitalInput RX1_LED_OFF;
        Crestron.Logos.SplusObjects.DigitalInput RX1_LED_TOGGLE;
        /// <summary>
        /// Level-driven inputs. A push enables tracking for the receiver, a release disables it,
        /// and the handler updates the matching _FB output in the same step.
        /// </summary>
        Crestron.Logos.SplusObjects.DigitalInput RX1_AUDIO_LEVEL_TRACKING;
        Crestron.Logos.SplusObjects.DigitalInput RX1_BATTERY_LIFETIME_TRACKING;
        Crestron.Logos.SplusObjects.DigitalInput RX2_IDENTIFY;
        Crestron.Logos.SplusObjects.DigitalInput RX2_PAIR;
        Crestron.Logos.SplusObjects.DigitalInput RX2_MUTE_STATE_ON;
        Crestron.Logos.SplusObjects.DigitalInput RX2_MUTE_STATE_OFF;
        Crestron.Logos.SplusObjects.DigitalInput RX2_MUTE_STATE_TOGGLE;
        Crestron.Logos.SplusObjects.DigitalInput RX2_LOW_CUT_ON;
        Crestron.Logos.SplusObjects.DigitalInput RX2_LOW_CUT_OFF;
        Crestron.Logos.SplusObjects.DigitalInput RX2_LOW_CUT_TOGGLE;
        Crestron.Logos.SplusObjects.DigitalInput RX2_LED_ON;
        Crestron.Logos.SplusObjects.DigitalInput RX2_LED_OFF;
        Crestron.Logos.SplusObjects.DigitalInput RX2_LED_TOGGLE;
        Crestron.Logos.SplusObjects.DigitalInput RX2_AUDIO_LEVEL_TRACKING;
        Crestron.Logos.SplusObjects.DigitalInput RX2_BATTERY_LIFETIME_TRACKING;
        Crestron.Logos.SplusObjects.DigitalInput RX3_IDENTIFY;
        Crestron.Logos.SplusObjects.DigitalInput RX3_PAIR;
        Crestron.Logos.SplusObjects.DigitalInput RX3_MUTE_STATE_ON;
        Crestron.Logos.SplusObjects.DigitalInput RX3_MUTE_STATE_OFF;
        Crestron.Logos.SplusObjects.DigitalInput RX3_MUTE_STATE_TOGGLE;
        Crestron.Logos.SplusObjects.DigitalInput RX3_LOW_CUT_ON;
        Crestron.Logos.SplusObjects.DigitalInput RX3_LOW_CUT_OFF;
        Crestron.Logos.SplusObjects.DigitalInput RX3_LOW_CUT_TOGGLE;
        Crestron.Logos.SplusObjects.DigitalInput RX3_LED_ON;
        Crestron.Logos.SplusObjects.DigitalInput RX3_LED_OFF;
        Crestron.Logos.SplusObjects.DigitalInput RX3_LED_TOGGLE;
        Crestron.Logos.SplusObjects.DigitalInput RX3_AUDIO_LEVEL_TRACKING;
        Crestron.Logos.SplusObjects.DigitalInput RX3_BATTERY_LIFETIME_TRACKING;
        Crestron.Logos.SplusObjects.DigitalInput RX4_IDENTIFY;
        Crestron.Logos.SplusObjects.DigitalInput RX4_PAIR;
        Crestron.Logos.SplusObjects.DigitalInput RX4_MUTE_STATE_ON;
        Crestron.Logos.SplusObjects.DigitalInput RX4_MUTE_STATE_OFF;
        Crestron.Logos.SplusObjects.DigitalInput RX4_MUTE_STATE_TOGGLE;
        Crestron.Logos.SplusObjects.DigitalInput RX4_LOW_CUT_ON;
        Crestron.Logos.SplusObjects.DigitalInput RX4_LOW_CUT_OFF;
        Crestron.Logos.SplusObjects.DigitalInput RX4_LOW_CUT_TOGGLE;
        Crestron.Logos.SplusObjects.DigitalInput RX4_LED_ON;
        Crestron.Logos.SplusObjects.DigitalInput RX4_LED_OFF;
        Crestron.Logos.SplusObjects.DigitalInput RX4_LED_TOGGLE;
        Crestron.Logos.SplusObjects.DigitalInput RX4_AUDIO_LEVEL_TRACKING;
        Crestron.Logos.SplusObjects.DigitalInput RX4_BATTERY_LIFETIME_TRACKING;
        Crestron.Logos.SplusObjects.DigitalInput MIXER_AUDIO_LEVEL_TRACKING;
        Crestron.Logos.SplusObjects.DigitalOutput ISCOMMUNICATING;
        Crestron.Logos.SplusObjects.DigitalOutput DEVICE_VISUAL;
        Crestron.Logos.SplusObjects.DigitalOutput MIXER_AUDIO_LEVEL_TRACKING_FB;
        /// <summary>
        /// The identify and pair push handlers read these outputs as the current state and send its
        /// opposite. These handlers never write the outputs themselves.
        /// </summary>
        Crestron.Logos.SplusObjects.DigitalOutput RX1_IDENTIFY_FB;
        Crestron.Logos.SplusObjects.DigitalOutput RX1_PAIR_FB;
        /// <summary>
        /// The mute toggle handler reads RX1_MUTE_STATE, the LED toggle reads RX1_LED_STATE, and
        /// the low-cut toggle reads RX1_LOWCUT to decide which value to send next.
        /// </summary>
        Crestron.Logos.SplusObjects.DigitalOutput RX1_MUTE_STATE;
        Crestron.Logos.SplusObjects.DigitalOutput RX1_LED_STATE;
        Crestron.Logos.SplusObjects.DigitalOutput RX1_MUTE_MODE;
        Crestron.Logos.SplusObjects.DigitalOutput RX1_LOWCUT;
        Crestron.Logos.SplusObjects.DigitalOutput TX1_ACTIVE;
        /// <summary>
        /// Written directly by the RX1 tracking push and release handlers, right after the command
        /// is sent, so they mirror the input rather than a device reply.
        /// </summary>
        Crestron.Logos.SplusObjects.DigitalOutput RX1_AUDIO_LEVEL_TRACKING_FB;
        Crestron.Logos.SplusObjects.DigitalOutput RX1_BATTERY_LIFETIME_TRACKING_FB;
        Crestron.Logos.SplusObjects.DigitalOutput RX2_IDENTIFY_FB;
        Crestron.Logos.SplusObjects.DigitalOutput RX2_PAIR_FB;
        Crestron.Logos.SplusObjects.DigitalOutput RX2_MUTE_STATE;
        Crestron.Logos.SplusObjects.DigitalOutput RX2_LED_STATE;
        Crestron.Logos.SplusObjects.DigitalOutput RX2_MUTE_MODE;
        Crestron.Logos.SplusObjects.DigitalOutput RX2_LOWCUT;
        Crestron.Logos.SplusObjects.DigitalOutput TX2_ACTIVE;
        Crestron.Logos.SplusObjects.DigitalOutput RX2_AUDIO_LEVEL_TRACKING_FB;
        Crestron.Logos.SplusObjects.DigitalOutput RX2_BATTERY_LIFETIME_TRACKING_FB;
        Crestron.Logos.SplusObjects.DigitalOutput RX3_IDENTIFY_FB;
        Crestron.Logos.SplusObjects.DigitalOutput RX3_PAIR_FB;
        Crestron.Logos.SplusObjects.DigitalOutput RX3_MUTE_STATE;
        Crestron.Logos.SplusObjects.DigitalOutput RX3_LED_STATE;
        Crestron.Logos.SplusObjects.DigitalOutput RX3_MUTE_MODE;
        Crestron.Logos.SplusObjects.DigitalOutput RX3_LOWCUT;
        Crestron.Logos.SplusObjects.DigitalOutput TX3_ACTIVE;
        Crestron.Logos.SplusObjects.DigitalOutput RX3_AUDIO_LEVEL_TRACKING_FB;
        Crestron.Logos.SplusObjects.DigitalOutput RX3_BATTERY_LIFETIME_TRACKING_FB;
        Crestron.Logos.SplusObjects.DigitalOutput RX4_IDENTIFY_FB;
        Crestron.Logos.SplusObjects.DigitalOutput RX4_PAIR_FB;
        Crestron.Logos.SplusObjects.DigitalOutput RX4_MUTE_STATE;
        Crestron.Logos.SplusObjects.DigitalOutput RX4_LED_STATE;
        Crestron.Logos.SplusObjects.DigitalOutput RX4_MUTE_MODE;
        Crestron.Logos.SplusObjects.DigitalOutput RX4_LOWCUT;
        Crestron.Logos.SplusObjects.DigitalOutput TX4_ACTIVE;
        Crestron.Logos.SplusObjects.DigitalOutput RX4_AUDIO_LEVEL_TRACKING_FB;
        Crestron.Logos.SplusObjects.DigitalOutput RX4_BATTERY_LIFETIME_TRACKING_FB;
        /// <summary>
        /// The change handler clamps this value to 0 through 5 before sending it.
        /// </summary>
        Crestron.Logos.SplusObjects.AnalogInput BRIGHTNESS;
        /// <summary>
        /// Each preset input is clamped to 0 through 6 before it is sent with its receiver number.
        /// </summary>
        Crestron.Logos.SplusObjects.AnalogInput RX1_AUDIO_EQU_PRESET;
        Crestron.Logos.SplusObjects.AnalogInput RX2_AUDIO_EQU_PRESET;
        Crestron.Logos.SplusObjects.AnalogInput RX3_AUDIO_EQU_PRESET;
        Crestron.Logos.SplusObjects.AnalogInput RX4_AUDIO_EQU_PRESET;
        /// <summary>
        /// Arrays of level inputs. The change handler uses GetLastModifiedArrayIndex to learn which
        /// element moved and sends only that index with its signed value.
        /// </summary>
        InOutArray<Crestron.Logos.SplusObjects.AnalogInput> RX1_EQ_LEVEL;
        InOutArray<Crestron.Logos.SplusObjects.AnalogInput> RX2_EQ_LEVEL;
        InOutArray<Crestron.Logos.SplusObjects.AnalogInput> RX3_EQ_LEVEL;
        InOutArray<Crestron.Logos.SplusObjects.AnalogInput> RX4_EQ_LEVEL;
        Crestron.Logos.SplusObjects.AnalogOutput MIXER_LEVEL_OUT_DB;
        Crestron.Logos.SplusObjects.AnalogOutput DEVICE_PORTS;
        Crestron.Logos.SplusObjects.AnalogOutput BRIGHTNESS_FB;
        Crestron.Logos.SplusObjects.AnalogOutput RX1_AUDIO_LEVELDB;
        Crestron.Logos.SplusObjects.AnalogOutput RX1_AUDIO_EQU_PRESET_FB;
        Crestron.Logos.SplusObjects.AnalogOutput RX1_RF_QUALITY;
        Crestron.Logos.SplusObjects.AnalogOutput TX1_BATTERY_BARS;
        Crestron.Logos.SplusObjects.AnalogOutput TX1_BATTERY_GAUGE;
        Crestron.Logos.SplusObjects.AnalogOutput TX1_BATTERY_LIFETIME;
        Crestron.Logos.SplusObjects.AnalogOutput TX1_DEVICE_TYPE;
        Crestron.Logos.SplusObjects.AnalogOutput RX2_AUDIO_LEVELDB;
        Crestron.Logos.SplusObjects.AnalogOutput RX2_AUDIO_EQU_PRESET_FB;
        Crestron.Logos.SplusObjects.AnalogOutput RX2_RF_QUALITY;
        Crestron.Logos.SplusObjects.AnalogOutput TX2_BATTERY_BARS;
        Crestron.Logos.SplusObjects.AnalogOutput TX2_BATTERY_GAUGE;
        Crestron.Logos.SplusObjects.AnalogOutput TX2_BATTERY_LIFETIME;
        Crestron.Logos.SplusObjects.AnalogOutput TX2_DEVICE_TYPE;
        Crestron.Logos.SplusObjects.AnalogOutput RX3_AUDIO_LEVELDB;
        Crestron.Logos.SplusObjects.AnalogOutput RX3_AUDIO_EQU_PRESET_FB;
        Crestron.Logos.SplusObjects.AnalogOutput RX3_RF_QUALITY;
        Crestron.Logos.SplusObjects.AnalogOutput TX3_BATTERY_BARS;
        Crestron.Logos.SplusObjects.AnalogOutput TX3_BATTERY_GAUGE;
        Crestron.Logos.SplusObjects.AnalogOutput TX3_BATTERY_LIFETIME;
        Crestron.Logos.SplusObjects.AnalogOutput TX3_DEVICE_TYPE;
        Crestron.Logos.SplusObjects.AnalogOutput RX4_AUDIO_LEVELDB;
        Crestron.Logos.SplusObjects.AnalogOutput RX4_AUDIO_EQU_PRESET_FB;
        Crestron.Logos.SplusObjects.AnalogOutput RX4_RF_QUALITY;
        Crestron.Logos.SplusObjects.AnalogOutput TX4_BATTERY_BARS;
        Crestron.Logos.SplusObjects.AnalogOutput TX4_BATTERY_GAUGE;
        Crestron.Logos.SplusObjects.AnalogOutput TX4_BATTERY_LIFETIME;
        Crestron.Logos.SplusObjects.AnalogOutput TX4_DEVICE_TYPE;
        InOutArray<Crestron.Logos.SplusObjects.AnalogOutput> RX1_EQ_LEVEL_FB;
        InOutArray<Crestron.Logos.SplusObjects.AnalogOutput> RX2_EQ_LEVEL_FB;
        InOutArray<Crestron.Logos.SplusObjects.AnalogOutput> RX3_EQ_LEVEL_FB;
        InOutArray<Crestron.Logos.SplusObjects.AnalogOutput> RX4_EQ_LEVEL_FB;
        Crestron.Logos.SplusObjects.StringInput PASS_THRU_IN;
        Crestron.Logos.SplusObjects.StringOutput DEVICE_NAME;
        Crestron.Logos.SplusObjects.StringOutput DEVICE_LOCATION;
        Crestron.Logos.SplusObjects.StringOutput DEVICE_POSITION;
        Crestron.Logos.SplusObjects.StringOutput DEVICE_IDENTITY_PRODUCT;
        Crestron.Logos.SplusObjects.StringOutput DEVICE_SERIAL_NUMBER;
        Crestron.Logos.SplusObjects.StringOutput DEVICE_FIRMWARE;
        Crestron.Logos.SplusObjects.StringOutput WARNINGS;
        Crestron.Logos.SplusObjects.StringOutput ERRORS;
        Crestron.Logos.SplusObjects.StringOutput RX1_NAME;
        Crestron.Logos.SplusObjects.StringOutput RX1_STATE;
        Crestron.Logos.SplusObjects.StringOutput RX1_WARNINGS;
        Crestron.Logos.SplusObjects.StringOutput TX1_AGC;
        Crestron.Logos.SplusObjects.StringOutput RX2_NAME;
        Crestron.Logos.SplusObjects.StringOutput RX2_STATE;
        Crestron.Logos.SplusObjects.StringOutput RX2_WARNINGS;
        Crestron.Logos.SplusObjects.StringOutput TX2_AGC;
        Crestron.Logos.SplusObjects.StringOutput RX3_NAME;
        Crestron.Logos.SplusObjects.StringOutput RX3_STATE;
        Crestron.Logos.SplusObjects.StringOutput RX3_WARNINGS;
        Crestron.Logos.SplusObjects.StringOutput TX3_AGC;
        Crestron.Logos.SplusObjects.StringOutput RX4_NAME;
        Crestron.Logos.SplusObjects.StringOutput RX4_STATE;
        Crestron.Logos.SplusObjects.StringOutput RX4_WARNINGS;
        Crestron.Logos.SplusObjects.StringOutput TX4_AGC;
        Crestron.Logos.SplusObjects.StringOutput PASS_THRU_OUT;
        /// <summary>
        /// Read once, as a string, when INIT passes it to MCRFENLANIX.Init.
        /// </summary>
        StringParameter IPADDRESS;
        CrestronString GSRECEIVEBUFFER;
        ushort GNPROCESSBUFFER = 0;
        CrestronString GSSENDBUFFER;
        /// <summary>
        /// Null until INIT assigns it. Every input handler calls through it, so an input event
        /// handled before INIT would throw inside the handler's try and be passed to
        /// ObjectCatchHandler.
        /// </summary>
        WelnoVan.EvvoDexClass MCRFENLANIX;
        
        /// <summary>
        /// Nested structure type for non-volatile storage. It declares no fields, only the
        /// constructor that hands the owning module to the base class.
        /// </summary>
        [SplusStructAttribute(-1, true, false)]
        public class SplusNVRAM : SplusStructureBase
        {
        
            public SplusNVRAM( SplusObject __caller__ ) : base( __caller__ ) { }
            
            
        }
        
        /// <summary>
        /// Starts as null and is not assigned anywhere in this class body.
        /// </summary>
        SplusNVRAM _SplusNVRAM = null;
        
        /// <summary>
        /// Only forwards the instance name, reference ID and string encoding to the base class.
        /// Object creation and event wiring happen in INIT, not here.
        /// </summary>
        public UserModuleClass_EVVODEX_2_02_00 ( string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType ) : base( InstanceName, ReferenceID, nEncodingType ) {}
        
        /// <summary>
        /// Order matters here: create the object, log the version, attach all event handlers, then
        /// call Init. Calling Init last means that any event MCRFENLANIX raises once it starts
        /// already has a handler attached.
        /// </summary>
        private void INIT(Crestron.Logos.SplusObjects.SplusExecutionContext __context__)
        {
            __context__.SourceCodeLine = 233;
            // Creates a fresh object. If INIT ran a second time, this would replace the old
            // object, and the handlers attached afterwards would go only to the new one.
            MCRFENLANIX = new WelnoVan.EvvoDexClass();
            __context__.SourceCodeLine = 237;
            // Each {0:d} placeholder formats one ushort argument as a decimal integer. With 2, 2
            // and 0 the trace reads "EvvoDex ClientModule ver. 2.2.0." followed by a carriage
            // return and line feed.
            Trace( "EvvoDex ClientModule ver. {0:d}.{1:d}.{2:d}. \r\n", (ushort)( 2), (ushort)( 2), (ushort)( 0)) ; 
            __context__.SourceCodeLine = 239;
            // Every subscription uses the same pattern: take g_criticalSection, add the handler
            // with +=, and release in finally. Each delegate is a plain System.EventHandler, so
            // the handler gets a sender and EventArgs and must read any data from them itself.
            try {g_criticalSection.Enter(); MCRFENLANIX.CustomSocketReceive += new System.EventHandler(FENLANIX_SOCKETRECEIVE); } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 240;
            try {g_criticalSection.Enter(); MCRFENLANIX.CustomSocketCommunicating += new System.EventHandler(FENLANIX_SOCKETCOMMUNICATING); } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 242;
            try {g_criticalSection.Enter(); MCRFENLANIX.CustomSocketOSCError += new System.EventHandler(FENLANIX_OSCERROR); } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 244;
            // Device-level information events (name, location, position, product, version, serial,
            // visual, brightness), each routed to its own FENLANIX_ handler.
            try {g_criticalSection.Enter(); MCRFENLANIX.CustomSocketDeviceName += new System.EventHandler(FENLANIX_DEVICENAME); } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 245;
            try {g_criticalSection.Enter(); MCRFENLANIX.CustomSocketDeviceLocation += new System.EventHandler(FENLANIX_DEVICELOCATION); } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 246;
            try {g_criticalSection.Enter(); MCRFENLANIX.CustomSocketDevicePosition += new System.EventHandler(FENLANIX_DEVICEPOSITION); } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 247;
            try {g_criticalSection.Enter(); MCRFENLANIX.CustomSocketDeviceIdentityProduct += new System.EventHandler(FENLANIX_DEVICEIDENTITYPRODUCT); } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 248;
            try {g_criticalSection.Enter(); MCRFENLANIX.CustomSocketDeviceIdentityVersion += new System.EventHandler(FENLANIX_DEVICEIDENTITYVERSION); } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 249;
            try {g_criticalSection.Enter(); MCRFENLANIX.CustomSocketDeviceIdentitySerial += new System.EventHandler(FENLANIX_DEVICEIDENTITYSERIAL); } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 250;
            try {g_criticalSection.Enter(); MCRFENLANIX.CustomSocketDeviceVisual += new System.EventHandler(FENLANIX_DEVICEVISUAL); } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 251;
            try {g_criticalSection.Enter(); MCRFENLANIX.CustomSocketDeviceBrightness += new System.EventHandler(FENLANIX_DEVICEBRIGHTNESS); } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 253;
            // A single mixer output level event, separate from the per-receiver output level
            // events wired below.
            try {g_criticalSection.Enter(); MCRFENLANIX.CustomSocketMixerOutLevelDb += new System.EventHandler(FENLANIX_MIXERLEVEL); } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 256;
            // Transmitter 1 group: active, device type, battery gauge, lifetime, bars and AGC. The
            // TX2, TX3 and TX4 groups below use the same six events with their own numbers.
            try {g_criticalSection.Enter(); MCRFENLANIX.CustomSocketTX1Active += new System.EventHandler(FENLANIX_TX1ACTIVE); } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 257;
            try {g_criticalSection.Enter(); MCRFENLANIX.CustomSocketTX1DeviceType += new System.EventHandler(FENLANIX_TX1DEVICETYPE); } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 258;
            try {g_criticalSection.Enter(); MCRFENLANIX.CustomSocketTX1BatGauge += new System.EventHandler(FENLANIX_TX1BATGAUGE); } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 259;
            try {g_criticalSection.Enter(); MCRFENLANIX.CustomSocketTX1BatLifetime += new System.EventHandler(FENLANIX_TX1BATLIFETIME); } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 260;
            try {g_criticalSection.Enter(); MCRFENLANIX.CustomSocketTX1BatBars += new System.EventHandler(FENLANIX_TX1BATBARS); } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 261;
            try {g_criticalSection.Enter(); MCRFENLANIX.CustomSocketTX1AGC += new System.EventHandler(FENLANIX_TX1AGC); } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 263;
            // Receiver 1 group of eleven events: RF signal, mute mode, mute state, pairing, name,
            // state, low cut, LED, EQ preset, EQ levels, visual, warnings and output level. The
            // groups for receivers 2 to 4 repeat this list in the same order.
            try {g_criticalSection.Enter(); MCRFENLANIX.CustomSocketRX1RFSignal += new System.EventHandler(FENLANIX_RX1RFQUALITY); } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 264;
            try {g_criticalSection.Enter(); MCRFENLANIX.CustomSocketRX1MuteMode += new System.EventHandler(FENLANIX_RX1MUTEMODE); } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 265;
            try {g_criticalSection.Enter(); MCRFENLANIX.CustomSocketRX1MuteState += new System.EventHandler(FENLANIX_RX1MUTESTATE); } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 266;
            try {g_criticalSection.Enter(); MCRFENLANIX.CustomSocketRX1Pairing += new System.EventHandler(FENLANIX_RX1PAIR); } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 267;
            try {g_criticalSection.Enter(); MCRFENLANIX.CustomSocketRX1Name += new System.EventHandler(FENLANIX_RX1NAME); } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 268;
            try {g_criticalSection.Enter(); MCRFENLANIX.CustomSocketRX1State += new System.EventHandler(FENLANIX_RX1STATE); } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 269;
            try {g_criticalSection.Enter(); MCRFENLANIX.CustomSocketRX1LowCut += new System.EventHandler(FENLANIX_RX1LOWCUT); } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 270;
            try {g_criticalSection.Enter(); MCRFENLANIX.CustomSocketRX1LED += new System.EventHandler(FENLANIX_RX1LED); } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 271;
            try {g_criticalSection.Enter(); MCRFENLANIX.CustomSocketRX1EquPreset += new System.EventHandler(FENLANIX_RX1EQUPRESET); } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 272;
            try {g_criticalSection.Enter(); MCRFENLANIX.CustomSocketRX1EQLevels += new System.EventHandler(FENLANIX_RX1EQLEVELS); } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 273;
            try {g_criticalSection.Enter(); MCRFENLANIX.CustomSocketRX1Visual += new System.EventHandler(FENLANIX_RX1VISUAL); } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 274;
            try {g_criticalSection.Enter(); MCRFENLANIX.CustomSocketRX1Warnings += new System.EventHandler(FENLANIX_RX1WARNINGS); } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 275;
            try {g_criticalSection.Enter(); MCRFENLANIX.CustomSocketRX1OutLevelDb += new System.EventHandler(FENLANIX_RX1OUTLEVEL); } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 278;
            // Transmitter 2 events, wired to the FENLANIX_TX2 handlers in the same order as
            // transmitter 1.
            try {g_criticalSection.Enter(); MCRFENLANIX.CustomSocketTX2Active += new System.EventHandler(FENLANIX_TX2ACTIVE); } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 279;
            try {g_criticalSection.Enter(); MCRFENLANIX.CustomSocketTX2DeviceType += new System.EventHandler(FENLANIX_TX2DEVICETYPE); } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 280;
            try {g_criticalSection.Enter(); MCRFENLANIX.CustomSocketTX2BatGauge += new System.EventHandler(FENLANIX_TX2BATGAUGE); } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 281;
            try {g_criticalSection.Enter(); MCRFENLANIX.CustomSocketTX2BatLifetime += new System.EventHandler(FENLANIX_TX2BATLIFETIME); } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 282;
            try {g_criticalSection.Enter(); MCRFENLANIX.CustomSocketTX2BatBars += new System.EventHandler(FENLANIX_TX2BATBARS); } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 283;
            try {g_criticalSection.Enter(); MCRFENLANIX.CustomSocketTX2AGC += new System.EventHandler(FENLANIX_TX2AGC); } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 285;
            // Receiver 2 events. Each one pairs with a FENLANIX_RX2 handler whose name matches the
            // event suffix.
            try {g_criticalSection.Enter(); MCRFENLANIX.CustomSocketRX2RFSignal += new System.EventHandler(FENLANIX_RX2RFQUALITY); } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 286;
            try {g_criticalSection.Enter(); MCRFENLANIX.CustomSocketRX2MuteMode += new System.EventHandler(FENLANIX_RX2MUTEMODE); } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 287;
            try {g_criticalSection.Enter(); MCRFENLANIX.CustomSocketRX2MuteState += new System.EventHandler(FENLANIX_RX2MUTESTATE); } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 288;
            try {g_criticalSection.Enter(); MCRFENLANIX.CustomSocketRX2Pairing += new System.EventHandler(FENLANIX_RX2PAIR); } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 289;
            try {g_criticalSection.Enter(); MCRFENLANIX.CustomSocketRX2Name += new System.EventHandler(FENLANIX_RX2NAME); } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 290;
            try {g_criticalSection.Enter(); MCRFENLANIX.CustomSocketRX2State += new System.EventHandler(FENLANIX_RX2STATE); } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 291;
            try {g_criticalSection.Enter(); MCRFENLANIX.CustomSocketRX2LowCut += new System.EventHandler(FENLANIX_RX2LOWCUT); } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 292;
            try {g_criticalSection.Enter(); MCRFENLANIX.CustomSocketRX2LED += new System.EventHandler(FENLANIX_RX2LED); } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 293;
            try {g_criticalSection.Enter(); MCRFENLANIX.CustomSocketRX2EquPreset += new System.EventHandler(FENLANIX_RX2EQUPRESET); } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 294;
            try {g_criticalSection.Enter(); MCRFENLANIX.CustomSocketRX2EQLevels += new System.EventHandler(FENLANIX_RX2EQLEVELS); } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 295;
            try {g_criticalSection.Enter(); MCRFENLANIX.CustomSocketRX2Visual += new System.EventHandler(FENLANIX_RX2VISUAL); } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 296;
            try {g_criticalSection.Enter(); MCRFENLANIX.CustomSocketRX2Warnings += new System.EventHandler(FENLANIX_RX2WARNINGS); } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 297;
            try {g_criticalSection.Enter(); MCRFENLANIX.CustomSocketRX2OutLevelDb += new System.EventHandler(FENLANIX_RX2OUTLEVEL); } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 300;
            // Transmitter 3 events, in the same six-event order as the other transmitters.
            try {g_criticalSection.Enter(); MCRFENLANIX.CustomSocketTX3Active += new System.EventHandler(FENLANIX_TX3ACTIVE); } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 301;
            try {g_criticalSection.Enter(); MCRFENLANIX.CustomSocketTX3DeviceType += new System.EventHandler(FENLANIX_TX3DEVICETYPE); } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 302;
            try {g_criticalSection.Enter(); MCRFENLANIX.CustomSocketTX3BatGauge += new System.EventHandler(FENLANIX_TX3BATGAUGE); } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 303;
            try {g_criticalSection.Enter(); MCRFENLANIX.CustomSocketTX3BatLifetime += new System.EventHandler(FENLANIX_TX3BATLIFETIME); } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 304;
            try {g_criticalSection.Enter(); MCRFENLANIX.CustomSocketTX3BatBars += new System.EventHandler(FENLANIX_TX3BATBARS); } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 305;
            try {g_criticalSection.Enter(); MCRFENLANIX.CustomSocketTX3AGC += new System.EventHandler(FENLANIX_TX3AGC); } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 307;
            // Receiver 3 events, attached in the same order as receivers 1 and 2.
            try {g_criticalSection.Enter(); MCRFENLANIX.CustomSocketRX3RFSignal += new System.EventHandler(FENLANIX_RX3RFQUALITY); } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 308;
            try {g_criticalSection.Enter(); MCRFENLANIX.CustomSocketRX3MuteMode += new System.EventHandler(FENLANIX_RX3MUTEMODE); } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 309;
            try {g_criticalSection.Enter(); MCRFENLANIX.CustomSocketRX3MuteState += new System.EventHandler(FENLANIX_RX3MUTESTATE); } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 310;
            try {g_criticalSection.Enter(); MCRFENLANIX.CustomSocketRX3Pairing += new System.EventHandler(FENLANIX_RX3PAIR); } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 311;
            try {g_criticalSection.Enter(); MCRFENLANIX.CustomSocketRX3Name += new System.EventHandler(FENLANIX_RX3NAME); } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 312;
            try {g_criticalSection.Enter(); MCRFENLANIX.CustomSocketRX3State += new System.EventHandler(FENLANIX_RX3STATE); } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 313;
            try {g_criticalSection.Enter(); MCRFENLANIX.CustomSocketRX3LowCut += new System.EventHandler(FENLANIX_RX3LOWCUT); } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 314;
            try {g_criticalSection.Enter(); MCRFENLANIX.CustomSocketRX3LED += new System.EventHandler(FENLANIX_RX3LED); } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 315;
            try {g_criticalSection.Enter(); MCRFENLANIX.CustomSocketRX3EquPreset += new System.EventHandler(FENLANIX_RX3EQUPRESET); } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 316;
            try {g_criticalSection.Enter(); MCRFENLANIX.CustomSocketRX3EQLevels += new System.EventHandler(FENLANIX_RX3EQLEVELS); } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 317;
            try {g_criticalSection.Enter(); MCRFENLANIX.CustomSocketRX3Visual += new System.EventHandler(FENLANIX_RX3VISUAL); } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 318;
            try {g_criticalSection.Enter(); MCRFENLANIX.CustomSocketRX3Warnings += new System.EventHandler(FENLANIX_RX3WARNINGS); } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 319;
            try {g_criticalSection.Enter(); MCRFENLANIX.CustomSocketRX3OutLevelDb += new System.EventHandler(FENLANIX_RX3OUTLEVEL); } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 322;
            // Transmitter 4 events; the last transmitter group.
            try {g_criticalSection.Enter(); MCRFENLANIX.CustomSocketTX4Active += new System.EventHandler(FENLANIX_TX4ACTIVE); } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 323;
            try {g_criticalSection.Enter(); MCRFENLANIX.CustomSocketTX4DeviceType += new System.EventHandler(FENLANIX_TX4DEVICETYPE); } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 324;
            try {g_criticalSection.Enter(); MCRFENLANIX.CustomSocketTX4BatGauge += new System.EventHandler(FENLANIX_TX4BATGAUGE); } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 325;
            try {g_criticalSection.Enter(); MCRFENLANIX.CustomSocketTX4BatLifetime += new System.EventHandler(FENLANIX_TX4BATLIFETIME); } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 326;
            try {g_criticalSection.Enter(); MCRFENLANIX.CustomSocketTX4BatBars += new System.EventHandler(FENLANIX_TX4BATBARS); } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 327;
            try {g_criticalSection.Enter(); MCRFENLANIX.CustomSocketTX4AGC += new System.EventHandler(FENLANIX_TX4AGC); } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 329;
            // Receiver 4 events; the last group attached before Init is called.
            try {g_criticalSection.Enter(); MCRFENLANIX.CustomSocketRX4RFSignal += new System.EventHandler(FENLANIX_RX4RFQUALITY); } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 330;
            try {g_criticalSection.Enter(); MCRFENLANIX.CustomSocketRX4MuteMode += new System.EventHandler(FENLANIX_RX4MUTEMODE); } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 331;
            try {g_criticalSection.Enter(); MCRFENLANIX.CustomSocketRX4MuteState += new System.EventHandler(FENLANIX_RX4MUTESTATE); } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 332;
            try {g_criticalSection.Enter(); MCRFENLANIX.CustomSocketRX4Pairing += new System.EventHandler(FENLANIX_RX4PAIR); } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 333;
            try {g_criticalSection.Enter(); MCRFENLANIX.CustomSocketRX4Name += new System.EventHandler(FENLANIX_RX4NAME); } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 334;
            try {g_criticalSection.Enter(); MCRFENLANIX.CustomSocketRX4State += new System.EventHandler(FENLANIX_RX4STATE); } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 335;
            try {g_criticalSection.Enter(); MCRFENLANIX.CustomSocketRX4LowCut += new System.EventHandler(FENLANIX_RX4LOWCUT); } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 336;
            try {g_criticalSection.Enter(); MCRFENLANIX.CustomSocketRX4LED += new System.EventHandler(FENLANIX_RX4LED); } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 337;
            try {g_criticalSection.Enter(); MCRFENLANIX.CustomSocketRX4EquPreset += new System.EventHandler(FENLANIX_RX4EQUPRESET); } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 338;
            try {g_criticalSection.Enter(); MCRFENLANIX.CustomSocketRX4EQLevels += new System.EventHandler(FENLANIX_RX4EQLEVELS); } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 339;
            try {g_criticalSection.Enter(); MCRFENLANIX.CustomSocketRX4Visual += new System.EventHandler(FENLANIX_RX4VISUAL); } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 340;
            try {g_criticalSection.Enter(); MCRFENLANIX.CustomSocketRX4Warnings += new System.EventHandler(FENLANIX_RX4WARNINGS); } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 341;
            try {g_criticalSection.Enter(); MCRFENLANIX.CustomSocketRX4OutLevelDb += new System.EventHandler(FENLANIX_RX4OUTLEVEL); } finally { g_criticalSection.Leave(); }


            __context__.SourceCodeLine = 343;
            // Runs only after all handlers are attached. The parameter is converted with ToString,
            // and an empty parameter is passed on as an empty string without any check.
            MCRFENLANIX.Init( IPADDRESS.ToString() ) ; 
            
            
        }
        
    /// <summary>
    /// Rising edge of SUBSCRIBE. Like every input handler here, it casts the event info, sets up
    /// the thread context inside try, makes one call on MCRFENLANIX, sends any exception to
    /// ObjectCatchHandler, and always finishes with ObjectFinallyHandler.
    /// </summary>
    private object SUBSCRIBE_OnPush_0 ( Object __EventInfo__ )
    
        { 
        // This cast sits outside the try. Event info that is not a SignalEventArgs throws
        // InvalidCastException before either ObjectCatchHandler or ObjectFinallyHandler can run.
        Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
        try
        {
            // Called first inside the try, so a failure while setting up the context is also
            // caught and passed to ObjectCatchHandler.
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            __context__.SourceCodeLine = 351;
            MCRFENLANIX . Subscribe ( ) ;
            
        
        }
        catch (Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __SignalEventArg__ ); }
        // Every input handler returns the module instance as its result.
        return this;
        
    }
    
/// <summary>
/// Falling edge of SUBSCRIBE. It pairs with the push handler, so releasing the input always asks
/// MCRFENLANIX to unsubscribe.
/// </summary>
private object SUBSCRIBE_OnRelease_1 ( Object __EventInfo__ )
    
        { 
        Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            __context__.SourceCodeLine = 352;
            MCRFENLANIX . Unsubscribe ( ) ;
            
        
        }
        catch (Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __SignalEventArg__ ); }
        return this;
        
    }
    
/// <summary>
/// Clamps the brightness request before sending it. Values 0 to 5 are sent unchanged, and anything
/// above 5 is sent as 5. For example, 3 sends SetBrightness(3) and 9 sends SetBrightness(5).
/// </summary>
private object BRIGHTNESS_OnChange_2 ( Object __EventInfo__ )
    
        { 
        Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            __context__.SourceCodeLine = 363;
            // In this branch the value is at most 5, so narrowing it through int to short keeps it
            // exactly.
            if ( Functions.TestForTrue ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt( BRIGHTNESS  .UshortValue >= 0) ) && Functions.TestForTrue ( Functions.BoolToInt( BRIGHTNESS  .UshortValue <= 5) ) ) ) ) 
                { 
                __context__.SourceCodeLine = 363;
                MCRFENLANIX . SetBrightness ( (short) ( (int) ( BRIGHTNESS .UshortValue)) ) ; 
                } 
            
            else 
                {
                __context__.SourceCodeLine = 364;
                // Caps the request at the maximum. An input of 200 gives SetBrightness(5), not an
                // error.
                if ( Functions.TestForTrue ( Functions.BoolToInt( BRIGHTNESS  .UshortValue > 5 )) ) 
                    { 
                    __context__.SourceCodeLine = 364;
                    MCRFENLANIX . SetBrightness ( (short) ( 5 )) ; 
                    }
                
                else 
                    {
                    __context__.SourceCodeLine = 365;
                    if ( Functions.TestForTrue ( Functions.BoolToInt( BRIGHTNESS  .UshortValue < 0 )) ) 
                        { 
                        __context__.SourceCodeLine = 365;
                        MCRFENLANIX . SetBrightness ( (short) ( 0 )) ; 
                        }
                    
                    else 
                        {
                        __context__.SourceCodeLine = 366;
                        MCRFENLANIX . SetBrightness ( (short) ( 0 )) ; 
                        }
                    
                    }
                
                }
            
        
        }
        catch (Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __SignalEventArg__ ); }
        return this;
        
    }
    
/// <summary>
/// Receiver 1 identify works as a toggle driven by feedback. If RX1_IDENTIFY_FB is high the push
/// sends 0, otherwise it sends 1; the first argument, 1, selects the receiver.
/// </summary>
private object RX1_IDENTIFY_OnPush_3 ( Object __EventInfo__ )
    
        { 
        Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            __context__.SourceCodeLine = 377;
            // The decision reads the feedback output and does not change it. Two pushes before the
            // feedback updates therefore send the same value twice.
            if ( Functions.TestForTrue  ( ( RX1_IDENTIFY_FB  .Value)  ) ) 
                { 
                __context__.SourceCodeLine = 377;
                MCRFENLANIX . SetRXIdentify ( (short) ( 1 ) , (short) ( 0 )) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 378;
                MCRFENLANIX . SetRXIdentify ( (short) ( 1 ) , (short) ( 1 )) ; 
                } 
            
        
        }
        catch (Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __SignalEventArg__ ); }
        return this;
        
    }
    
/// <summary>
/// Pair toggle for receiver 1. With RX1_PAIR_FB low, a push sends SetRXPair(1, 1); with it high, a
/// push sends SetRXPair(1, 0).
/// </summary>
private object RX1_PAIR_OnPush_4 ( Object __EventInfo__ )
    
        { 
        Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            __context__.SourceCodeLine = 382;
            if ( Functions.TestForTrue  ( ( RX1_PAIR_FB  .Value)  ) ) 
                { 
                __context__.SourceCodeLine = 382;
                MCRFENLANIX . SetRXPair ( (short) ( 1 ) , (short) ( 0 )) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 383;
                MCRFENLANIX . SetRXPair ( (short) ( 1 ) , (short) ( 1 )) ; 
                } 
            
        
        }
        catch (Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __SignalEventArg__ ); }
        return this;
        
    }
    
/// <summary>
/// Sends mute on for receiver 1 as SetAudioMuteSwitch(1, 1) no matter what the current mute state
/// is, so repeated pushes repeat the same command.
/// </summary>
private object RX1_MUTE_STATE_ON_OnPush_5 ( Object __EventInfo__ )
    
        { 
        Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            __context__.SourceCodeLine = 386;
            MCRFENLANIX . SetAudioMuteSwitch ( (short) ( 1 ) , (short) ( 1 )) ; 
            
        
        }
        catch (Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __SignalEventArg__ ); }
        return this;
        
    }
    
/// <summary>
/// Sends mute off for receiver 1 as SetAudioMuteSwitch(1, 0), whatever the feedback shows.
/// </summary>
private object RX1_MUTE_STATE_OFF_OnPush_6 ( Object __EventInfo__ )
    
        { 
        Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            __context__.SourceCodeLine = 387;
            MCRFENLANIX . SetAudioMuteSwitch ( (short) ( 1 ) , (short) ( 0 )) ; 
            
        
        }
        catch (Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __SignalEventArg__ ); }
        return this;
        
    }
    
/// <summary>
/// From here on, handlers nest an inner try/catch inside an outer try/finally. The effect is the
/// same as the single form above: exceptions go to ObjectCatchHandler first, then
/// ObjectFinallyHandler runs.
/// </summary>
private object RX1_MUTE_STATE_TOGGLE_OnPush_7(Object __EventInfo__)
    {
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            // The inner try covers context setup and the call, so both are caught by
            // ObjectCatchHandler.
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 391;
                // Reads RX1_MUTE_STATE to choose the opposite value. When the output is high the
                // push sends 0 (unmute); when it is low the push sends 1.
                if (Functions.TestForTrue  ( ( RX1_MUTE_STATE  .Value)  )  ) 
                    {
                    __context__.SourceCodeLine = 391;
                    MCRFENLANIX.SetAudioMuteSwitch((short)( 1 ), (short)( 0 )); 
                    }
                
                else 
                    {
                    __context__.SourceCodeLine = 392;
                    MCRFENLANIX.SetAudioMuteSwitch((short)( 1 ), (short)( 1 )); 
                    }
            }
            catch (Exception e) { ObjectCatchHandler(e); }
        }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
        
        return this;
    }
    
/// <summary>
/// Sets low cut on for receiver 1 with the value 1, regardless of RX1_LOWCUT.
/// </summary>
private object RX1_LOW_CUT_ON_OnPush_8(Object __EventInfo__)
    {
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 395;
                MCRFENLANIX.SetAudioLowCutSwitch((short)( 1 ), (short)( 1 )); 
            }
            catch (Exception e) { ObjectCatchHandler(e); }
        }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
        
        return this;
    }
    
/// <summary>
/// Sets low cut off for receiver 1 with the value 0, regardless of RX1_LOWCUT.
/// </summary>
private object RX1_LOW_CUT_OFF_OnPush_9(Object __EventInfo__)
    {
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 396;
                MCRFENLANIX.SetAudioLowCutSwitch((short)( 1 ), (short)( 0 )); 
            }
            catch (Exception e) { ObjectCatchHandler(e); }
        }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
        
        return this;
    }
    
/// <summary>
/// Low-cut toggle for receiver 1, decided by the RX1_LOWCUT feedback output rather than by any
/// stored flag.
/// </summary>
private object RX1_LOW_CUT_TOGGLE_OnPush_10(Object __EventInfo__)
    {
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 399;
                // When RX1_LOWCUT is high, the push sends SetAudioLowCutSwitch(1, 0). When it is
                // low, the else branch sends 1.
                if (Functions.TestForTrue  ( ( RX1_LOWCUT  .Value)  )  ) 
                    {
                    __context__.SourceCodeLine = 399;
                    MCRFENLANIX.SetAudioLowCutSwitch((short)( 1 ), (short)( 0 )); 
                    }
                
                else 
                    {
                    __context__.SourceCodeLine = 400;
                    MCRFENLANIX.SetAudioLowCutSwitch((short)( 1 ), (short)( 1 )); 
                    }
            }
            catch (Exception e) { ObjectCatchHandler(e); }
        }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
        
        return this;
    }
    
/// <summary>
/// Turns the receiver 1 LED on with SetLEDSwitch(1, 1), whatever RX1_LED_STATE currently shows.
/// </summary>
private object RX1_LED_ON_OnPush_11(Object __EventInfo__)
    {
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 403;
                MCRFENLANIX.SetLEDSwitch((short)( 1 ), (short)( 1 )); 
            }
            catch (Exception e) { ObjectCatchHandler(e); }
        }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
        
        return this;
    }
    
/// <summary>
/// Turns the receiver 1 LED off with SetLEDSwitch(1, 0), whatever RX1_LED_STATE currently shows.
/// </summary>
private object RX1_LED_OFF_OnPush_12(Object __EventInfo__)
    {
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 404;
                MCRFENLANIX.SetLEDSwitch((short)( 1 ), (short)( 0 )); 
            }
            catch (Exception e) { ObjectCatchHandler(e); }
        }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
        
        return this;
    }
    
/// <summary>
/// LED toggle for receiver 1. It reads RX1_LED_STATE and sends the opposite, so it depends on that
/// output matching the device.
/// </summary>
private object RX1_LED_TOGGLE_OnPush_13(Object __EventInfo__)
    {
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 407;
                if (Functions.TestForTrue  ( ( RX1_LED_STATE  .Value)  )  ) 
                    {
                    __context__.SourceCodeLine = 407;
                    MCRFENLANIX.SetLEDSwitch((short)( 1 ), (short)( 0 )); 
                    }
                
                else 
                    {
                    __context__.SourceCodeLine = 408;
                    MCRFENLANIX.SetLEDSwitch((short)( 1 ), (short)( 1 )); 
                    }
            }
            catch (Exception e) { ObjectCatchHandler(e); }
        }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
        
        return this;
    }
    
/// <summary>
/// Clamps the receiver 1 EQ preset to 0 through 6. Values in range go through unchanged, and
/// anything above 6 is sent as 6.
/// </summary>
private object RX1_AUDIO_EQU_PRESET_OnChange_14(Object __EventInfo__)
    {
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
           __context__.SourceCodeLine = 413;
           // The test uses UshortValue, but the call below sends ShortValue. For inputs 0 to 6 the
           // two readings are equal, so an input of 4 sends SetRXEqu(1, 4).
           if (Functions.TestForTrue(Functions.BoolToInt( ( Functions.TestForTrue(Functions.BoolToInt (RX1_AUDIO_EQU_PRESET  .UshortValue >= 0 )) ) && ( Functions.TestForTrue(Functions.BoolToInt (RX1_AUDIO_EQU_PRESET  .UshortValue <= 6 )) )) ) ) 
           { 
               __context__.SourceCodeLine = 413;
               MCRFENLANIX.SetRXEqu((short)( 1 ), (short)( RX1_AUDIO_EQU_PRESET  .ShortValue )); 
               
           }
           
           else { __context__.SourceCodeLine = 414;
           // Caps values above the range. An input of 200 sends SetRXEqu(1, 6).
           if (Functions.TestForTrue(Functions.BoolToInt (RX1_AUDIO_EQU_PRESET  .UshortValue > 6 ))) 
               { 
               __context__.SourceCodeLine = 414;
               MCRFENLANIX.SetRXEqu((short)( 1 ), (short)( 6 )); 
               }
           
           else { __context__.SourceCodeLine = 415;
           if (Functions.TestForTrue(Functions.BoolToInt (RX1_AUDIO_EQU_PRESET  .UshortValue < 0 ))) 
               { 
               __context__.SourceCodeLine = 415;
               MCRFENLANIX.SetRXEqu((short)( 1 ), (short)( 0 )); 
               }
           
           else 
               {
               __context__.SourceCodeLine = 416;
               MCRFENLANIX.SetRXEqu((short)( 1 ), (short)( 0 )); 
               } } }
            }
            catch (Exception e) { ObjectCatchHandler(e); }
        }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
        
        return this;
    }
    
/// <summary>
/// Forwards a single EQ band change for receiver 1. Only the element that changed is sent, not the
/// whole array.
/// </summary>
private object RX1_EQ_LEVEL_OnChange_15(Object __EventInfo__)
    {
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                ushort __4RX1_EQU_LEVEL_Index__ = 0;
           
           __context__.SourceCodeLine = 422;
           // GetLastModifiedArrayIndex reports which element of RX1_EQ_LEVEL triggered this event.
           // That index selects the value to read and is also sent as the band number.
           __4RX1_EQU_LEVEL_Index__ = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ;
           __context__.SourceCodeLine = 423;
           // Uses the receiver-specific SetRX1AudioEQLevel instead of a method taking a receiver
           // number. ShortValue reads the analog as signed, so an input of 65535 arrives as -1. No
           // clamping is applied.
           MCRFENLANIX.SetRX1AudioEQLevel((short)( __4RX1_EQU_LEVEL_Index__ ), (short)( RX1_EQ_LEVEL [ __4RX1_EQU_LEVEL_Index__]  .ShortValue )); 
            }
            catch (Exception e) { ObjectCatchHandler(e); }
        }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
        
        return this;
    }
    
/// <summary>
/// Turns on audio level tracking for receiver 1 and raises the feedback output in the same handler,
/// without waiting for any confirmation.
/// </summary>
private object RX1_AUDIO_LEVEL_TRACKING_OnPush_16(Object __EventInfo__)
    {
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 426;
                MCRFENLANIX.SetAudioLevelTracking((short)( 1 ), (short)( 1 )); 
                __context__.SourceCodeLine = 426;
                // Set only after SetAudioLevelTracking returns. If that call throws, the catch
                // skips this line and the feedback stays unchanged.
                RX1_AUDIO_LEVEL_TRACKING_FB.Value = (ushort) ( 1 ) ; 
            }
            catch (Exception e) { ObjectCatchHandler(e); }
        }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
        
        return this;
    }
    
/// <summary>
/// Release path: turns tracking off for receiver 1 and then drops RX1_AUDIO_LEVEL_TRACKING_FB, so
/// the feedback follows the input level.
/// </summary>
private object RX1_AUDIO_LEVEL_TRACKING_OnRelease_17(Object __EventInfo__)
    {
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 427;
                MCRFENLANIX.SetAudioLevelTracking((short)( 1 ), (short)( 0 )); 
                __context__.SourceCodeLine = 427;
                RX1_AUDIO_LEVEL_TRACKING_FB.Value = (ushort) ( 0 ) ; 
            }
            catch (Exception e) { ObjectCatchHandler(e); }
        }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
        
        return this;
    }
    
/// <summary>
/// Turns on battery lifetime tracking for receiver 1 and sets its feedback high once the call
/// returns.
/// </summary>
private object RX1_BATTERY_LIFETIME_TRACKING_OnPush_18(Object __EventInfo__)
    {
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 429;
                MCRFENLANIX.SetBatLifetimeTracking((short)( 1 ), (short)( 1 )); 
                __context__.SourceCodeLine = 429;
                RX1_BATTERY_LIFETIME_TRACKING_FB.Value = (ushort) ( 1 ) ; 
            }
            catch (Exception e) { ObjectCatchHandler(e); }
        }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
        
        return this;
    }
    
/// <summary>
/// Turns off battery lifetime tracking for receiver 1 and clears its feedback. If the call throws,
/// the feedback stays high.
/// </summary>
private object RX1_BATTERY_LIFETIME_TRACKING_OnRelease_19(Object __EventInfo__)
    {
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 430;
                MCRFENLANIX.SetBatLifetimeTracking((short)( 1 ), (short)( 0 )); 
                __context__.SourceCodeLine = 430;
                RX1_BATTERY_LIFETIME_TRACKING_FB.Value = (ushort) ( 0 ) ; 
            }
            catch (Exception e) { ObjectCatchHandler(e); }
        }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
        
        return this;
    }
    
/// <summary>
/// Receiver 2 identify toggle; the same logic as receiver 1 with 2 as the first argument. With
/// RX2_IDENTIFY_FB high, a push sends SetRXIdentify(2, 0).
/// </summary>
private object RX2_IDENTIFY_OnPush_20(Object __EventInfo__)
    {
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 439;
                if (Functions.TestForTrue  ( ( RX2_IDENTIFY_FB  .Value)  )  ) 
                    {
                    __context__.SourceCodeLine = 439;
                    MCRFENLANIX.SetRXIdentify((short)( 2 ), (short)( 0 )); 
                    }
                
                else 
                    {
                    __context__.SourceCodeLine = 440;
                    MCRFENLANIX.SetRXIdentify((short)( 2 ), (short)( 1 )); 
                    }
            }
            catch (Exception e) { ObjectCatchHandler(e); }
        }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
        
        return this;
    }
    
/// <summary>
/// Receiver 2 pair toggle, driven by RX2_PAIR_FB. With the output low, a push sends SetRXPair(2,
/// 1).
/// </summary>
private object RX2_PAIR_OnPush_21(Object __EventInfo__)
    {
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 444;
                if (Functions.TestForTrue  ( ( RX2_PAIR_FB  .Value)  )  ) 
                    {
                    __context__.SourceCodeLine = 444;
                    MCRFENLANIX.SetRXPair((short)( 2 ), (short)( 0 )); 
                    }
                
                else 
                    {
                    __context__.SourceCodeLine = 445;
                    MCRFENLANIX.SetRXPair((short)( 2 ), (short)( 1 )); 
                    }
            }
            catch (Exception e) { ObjectCatchHandler(e); }
        }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
        
        return this;
    }
    
/// <summary>
/// Unconditional mute on for receiver 2: SetAudioMuteSwitch(2, 1).
/// </summary>
private object RX2_MUTE_STATE_ON_OnPush_22(Object __EventInfo__)
    {
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 447;
                MCRFENLANIX.SetAudioMuteSwitch((short)( 2 ), (short)( 1 )); 
            }
            catch (Exception e) { ObjectCatchHandler(e); }
        }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
        
        return this;
    }
    
/// <summary>
/// Unconditional mute off for receiver 2: SetAudioMuteSwitch(2, 0).
/// </summary>
private object RX2_MUTE_STATE_OFF_OnPush_23(Object __EventInfo__)
    {
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 448;
                MCRFENLANIX.SetAudioMuteSwitch((short)( 2 ), (short)( 0 )); 
            }
            catch (Exception e) { ObjectCatchHandler(e); }
        }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
        
        return this;
    }
    
/// <summary>
/// Receiver 2 mute toggle. It reads RX2_MUTE_STATE, not the receiver 1 output, so each receiver
/// toggles from its own feedback.
/// </summary>
private object RX2_MUTE_STATE_TOGGLE_OnPush_24(Object __EventInfo__)
    {
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 451;
                if (Functions.TestForTrue  ( ( RX2_MUTE_STATE  .Value)  )  ) 
                    {
                    __context__.SourceCodeLine = 451;
                    MCRFENLANIX.SetAudioMuteSwitch((short)( 2 ), (short)( 0 )); 
                    }
                
                else 
                    {
                    __context__.SourceCodeLine = 452;
                    MCRFENLANIX.SetAudioMuteSwitch((short)( 2 ), (short)( 1 )); 
                    }
            }
            catch (Exception e) { ObjectCatchHandler(e); }
        }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
        
        return this;
    }
    
/// <summary>
/// Sets low cut on for receiver 2 with the value 1.
/// </summary>
private object RX2_LOW_CUT_ON_OnPush_25(Object __EventInfo__)
    {
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 455;
                MCRFENLANIX.SetAudioLowCutSwitch((short)( 2 ), (short)( 1 )); 
            }
            catch (Exception e) { ObjectCatchHandler(e); }
        }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
        
        return this;
    }
    
/// <summary>
/// Sets low cut off for receiver 2 with the value 0.
/// </summary>
private object RX2_LOW_CUT_OFF_OnPush_26(Object __EventInfo__)
    {
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 456;
                MCRFENLANIX.SetAudioLowCutSwitch((short)( 2 ), (short)( 0 )); 
            }
            catch (Exception e) { ObjectCatchHandler(e); }
        }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
        
        return this;
    }
    
/// <summary>
/// Receiver 2 low-cut toggle. When RX2_LOWCUT is high it sends SetAudioLowCutSwitch(2, 0);
/// otherwise it sends 1.
/// </summary>
private object RX2_LOW_CUT_TOGGLE_OnPush_27(Object __EventInfo__)
    {
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 459;
                if (Functions.TestForTrue  ( ( RX2_LOWCUT  .Value)  )  ) 
                    {
                    __context__.SourceCodeLine = 459;
                    MCRFENLANIX.SetAudioLowCutSwitch((short)( 2 ), (short)( 0 )); 
                    }
                
                else 
                    {
                    __context__.SourceCodeLine = 460;
                    MCRFENLANIX.SetAudioLowCutSwitch((short)( 2 ), (short)( 1 )); 
                    }
            }
            catch (Exception e) { ObjectCatchHandler(e); }
        }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
        
        return this;
    }
    
/// <summary>
/// Turns the receiver 2 LED on with SetLEDSwitch(2, 1).
/// </summary>
private object RX2_LED_ON_OnPush_28(Object __EventInfo__)
    {
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 463;
                MCRFENLANIX.SetLEDSwitch((short)( 2 ), (short)( 1 )); 
            }
            catch (Exception e) { ObjectCatchHandler(e); }
        }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
        
        return this;
    }
    
/// <summary>
/// Turns the receiver 2 LED off with SetLEDSwitch(2, 0).
/// </summary>
private object RX2_LED_OFF_OnPush_29(Object __EventInfo__)
    {
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 464;
                MCRFENLANIX.SetLEDSwitch((short)( 2 ), (short)( 0 )); 
            }
            catch (Exception e) { ObjectCatchHandler(e); }
        }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
        
        return this;
    }
    
/// <summary>
/// Receiver 2 LED toggle, decided by RX2_LED_STATE. Pressing it twice before that output changes
/// sends the same value twice.
/// </summary>
private object RX2_LED_TOGGLE_OnPush_30(Object __EventInfo__)
    {
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 467;
                if (Functions.TestForTrue  ( ( RX2_LED_STATE  .Value)  )  ) 
                    {
                    __context__.SourceCodeLine = 467;
                    MCRFENLANIX.SetLEDSwitch((short)( 2 ), (short)( 0 )); 
                    }
                
                else 
                    {
                    __context__.SourceCodeLine = 468;
                    MCRFENLANIX.SetLEDSwitch((short)( 2 ), (short)( 1 )); 
                    }
            }
            catch (Exception e) { ObjectCatchHandler(e); }
        }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
        
        return this;
    }
    
/// <summary>
/// Receiver 2 EQ preset, with the same 0 to 6 clamp as receiver 1 and SetRXEqu called with receiver
/// number 2.
/// </summary>
private object RX2_AUDIO_EQU_PRESET_OnChange_31(Object __EventInfo__)
    {
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
           __context__.SourceCodeLine = 473;
           // An input of 6 passes and sends SetRXEqu(2, 6). An input of 7 fails this test and is
           // caught by the next branch, which also sends 6.
           if (Functions.TestForTrue(Functions.BoolToInt( ( Functions.TestForTrue(Functions.BoolToInt (RX2_AUDIO_EQU_PRESET  .UshortValue >= 0 )) ) && ( Functions.TestForTrue(Functions.BoolToInt (RX2_AUDIO_EQU_PRESET  .UshortValue <= 6 )) )) ) ) 
           { 
               __context__.SourceCodeLine = 473;
               MCRFENLANIX.SetRXEqu((short)( 2 ), (short)( RX2_AUDIO_EQU_PRESET  .ShortValue )); 
               
           }
           
           else { __context__.SourceCodeLine = 474;
           if (Functions.TestForTrue(Functions.BoolToInt (RX2_AUDIO_EQU_PRESET  .UshortValue > 6 ))) 
               { 
               __context__.SourceCodeLine = 474;
               MCRFENLANIX.SetRXEqu((short)( 2 ), (short)( 6 )); 
               }
           
           else { __context__.SourceCodeLine = 475;
           if (Functions.TestForTrue(Functions.BoolToInt (RX2_AUDIO_EQU_PRESET  .UshortValue < 0 ))) 
               { 
               __context__.SourceCodeLine = 475;
               MCRFENLANIX.SetRXEqu((short)( 2 ), (short)( 0 )); 
               }
           
           else 
               {
               __context__.SourceCodeLine = 476;
               MCRFENLANIX.SetRXEqu((short)( 2 ), (short)( 0 )); 
               } } }
            }
            catch (Exception e) { ObjectCatchHandler(e); }
        }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
        
        return this;
    }
    
/// <summary>
/// Forwards one changed element of RX2_EQ_LEVEL through SetRX2AudioEQLevel, using the element's
/// index as the band number.
/// </summary>
private object RX2_EQ_LEVEL_OnChange_32(Object __EventInfo__)
    {
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                ushort __4RX2_EQU_LEVEL_Index__ = 0;
           
           __context__.SourceCodeLine = 482;
           // The index comes from the event itself, so two elements changing in quick succession
           // produce two separate events, each sending its own index.
           __4RX2_EQU_LEVEL_Index__ = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ;
           __context__.SourceCodeLine = 483;
           MCRFENLANIX.SetRX2AudioEQLevel((short)( __4RX2_EQU_LEVEL_Index__ ), (short)( RX2_EQ_LEVEL [ __4RX2_EQU_LEVEL_Index__]  .ShortValue )); 
            }
            catch (Exception e) { ObjectCatchHandler(e); }
        }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
        
        return this;
    }
    
/// <summary>
/// Enables audio level tracking for receiver 2 and sets RX2_AUDIO_LEVEL_TRACKING_FB high after the
/// call.
/// </summary>
private object RX2_AUDIO_LEVEL_TRACKING_OnPush_33(Object __EventInfo__)
    {
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 486;
                MCRFENLANIX.SetAudioLevelTracking((short)( 2 ), (short)( 1 )); 
                __context__.SourceCodeLine = 486;
                RX2_AUDIO_LEVEL_TRACKING_FB.Value = (ushort) ( 1 ) ; 
            }
            catch (Exception e) { ObjectCatchHandler(e); }
        }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
        
        return this;
    }
    
/// <summary>
/// Disables audio level tracking for receiver 2 and sets its feedback low after the call.
/// </summary>
private object RX2_AUDIO_LEVEL_TRACKING_OnRelease_34(Object __EventInfo__)
    {
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 487;
                MCRFENLANIX.SetAudioLevelTracking((short)( 2 ), (short)( 0 )); 
                __context__.SourceCodeLine = 487;
                RX2_AUDIO_LEVEL_TRACKING_FB.Value = (ushort) ( 0 ) ; 
            }
            catch (Exception e) { ObjectCatchHandler(e); }
        }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
        
        return this;
    }
    
/// <summary>
/// Enables battery lifetime tracking for receiver 2 and raises its feedback once
/// SetBatLifetimeTracking returns.
/// </summary>
private object RX2_BATTERY_LIFETIME_TRACKING_OnPush_35(Object __EventInfo__)
    {
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 489;
                MCRFENLANIX.SetBatLifetimeTracking((short)( 2 ), (short)( 1 )); 
                __context__.SourceCodeLine = 489;
                RX2_BATTERY_LIFETIME_TRACKING_FB.Value = (ushort) ( 1 ) ; 
            }
            catch (Exception e) { ObjectCatchHandler(e); }
        }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
        
        return this;
    }
    
/// <summary>
/// Disables battery lifetime tracking for receiver 2 and drops its feedback once the call returns.
/// </summary>
private object RX2_BATTERY_LIFETIME_TRACKING_OnRelease_36(Object __EventInfo__)
    {
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 490;
                MCRFENLANIX.SetBatLifetimeTracking((short)( 2 ), (short)( 0 )); 
                __context__.SourceCodeLine = 490;
                RX2_BATTERY_LIFETIME_TRACKING_FB.Value = (ushort) ( 0 ) ; 
            }
            catch (Exception e) { ObjectCatchHandler(e); }
        }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
        
        return this;
    }
    
/// <summary>
/// Receiver 3 identify toggle, driven by RX3_IDENTIFY_FB. With the output low, a push sends
/// SetRXIdentify(3, 1).
/// </summary>
private object RX3_IDENTIFY_OnPush_37(Object __EventInfo__)
    {
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 499;
                if (Functions.TestForTrue  ( ( RX3_IDENTIFY_FB  .Value)  )  ) 
                    {
                    __context__.SourceCodeLine = 499;
                    MCRFENLANIX.SetRXIdentify((short)( 3 ), (short)( 0 )); 
                    }
                
                else 
                    {
                    __context__.SourceCodeLine = 500;
                    MCRFENLANIX.SetRXIdentify((short)( 3 ), (short)( 1 )); 
                    }
            }
            catch (Exception e) { ObjectCatchHandler(e); }
        }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
        
        return this;
    }
    
/// <summary>
/// Receiver 3 pair toggle. With RX3_PAIR_FB high, a push sends SetRXPair(3, 0).
/// </summary>
private object RX3_PAIR_OnPush_38(Object __EventInfo__)
    {
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 504;
                if (Functions.TestForTrue  ( ( RX3_PAIR_FB  .Value)  )  ) 
                    {
                    __context__.SourceCodeLine = 504;
                    MCRFENLANIX.SetRXPair((short)( 3 ), (short)( 0 )); 
                    }
                
                else 
                    {
                    __context__.SourceCodeLine = 505;
                    MCRFENLANIX.SetRXPair((short)( 3 ), (short)( 1 )); 
                    }
            }
            catch (Exception e) { ObjectCatchHandler(e); }
        }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
        
        return this;
    }
    
/// <summary>
/// Unconditional mute on for receiver 3: SetAudioMuteSwitch(3, 1).
/// </summary>
private object RX3_MUTE_STATE_ON_OnPush_39(Object __EventInfo__)
    {
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 507;
                MCRFENLANIX.SetAudioMuteSwitch((short)( 3 ), (short)( 1 )); 
            }
            catch (Exception e) { ObjectCatchHandler(e); }
        }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
        
        return this;
    }
    
/// <summary>
/// Unconditional mute off for receiver 3: SetAudioMuteSwitch(3, 0).
/// </summary>
private object RX3_MUTE_STATE_OFF_OnPush_40(Object __EventInfo__)
    {
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 508;
                MCRFENLANIX.SetAudioMuteSwitch((short)( 3 ), (short)( 0 )); 
            }
            catch (Exception e) { ObjectCatchHandler(e); }
        }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
        
        return this;
    }
    
/// <summary>
/// Receiver 3 mute toggle based on RX3_MUTE_STATE. When the output is high it sends 0; otherwise it
/// sends 1.
/// </summary>
private object RX3_MUTE_STATE_TOGGLE_OnPush_41(Object __EventInfo__)
    {
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 511;
                if (Functions.TestForTrue  ( ( RX3_MUTE_STATE  .Value)  )  ) 
                    {
                    __context__.SourceCodeLine = 511;
                    MCRFENLANIX.SetAudioMuteSwitch((short)( 3 ), (short)( 0 )); 
                    }
                
                else 
                    {
                    __context__.SourceCodeLine = 512;
                    MCRFENLANIX.SetAudioMuteSwitch((short)( 3 ), (short)( 1 )); 
                    }
            }
            catch (Exception e) { ObjectCatchHandler(e); }
        }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
        
        return this;
    }
    
/// <summary>
/// Sets low cut on for receiver 3 with the value 1, regardless of RX3_LOWCUT.
/// </summary>
private object RX3_LOW_CUT_ON_OnPush_42(Object __EventInfo__)
    {
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 515;
                MCRFENLANIX.SetAudioLowCutSwitch((short)( 3 ), (short)( 1 )); 
            }
            catch (Exception e) { ObjectCatchHandler(e); }
        }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
        
        return this;
    }
    
}

}
