/*
 * Declares the subscription side of EvvoDexClass's notifications, plus a block of state fields.
 * Each notification has a private multicast EventHandler field. The fields are grouped as general
 * device items, a mixer output level, and per-channel RX and TX items numbered 1 to 4. Public
 * events expose the fields through explicit add and remove accessors. Each accessor adds or
 * removes a subscriber while holding a lock on the instance, so concurrent subscriptions don't
 * overwrite each other. The Variables region declares connection, buffer, timer, polling,
 * communication and device fields shared across the partial class.
 */
using Crestron.SimplSharp;                          				// For Basic SIMPL# Classes
using System;
using System.Runtime.CompilerServices;

namespace WelnoVan
{
    public partial class EvvoDexClass
    {

        #region Events
        /// <summary>
        /// Backing delegate for CustomSocketReceive. Every field in this block starts as null. Its
        /// event's add accessor combines a subscriber into it with +=, and remove takes one out
        /// with -=. A field is therefore null whenever it has no subscribers, so invoking it
        /// directly at that moment would throw, and any raise must allow for the null case.
        /// </summary>
        private EventHandler customSocketReceiveHandler;
        /// <summary>
        /// Backs CustomSocketCommunicating even though its name breaks the customSocket...Handler
        /// pattern used everywhere else in the block. To find where this notification is raised or
        /// subscribed, search for communicatingChanged, not for a name derived from the event.
        /// </summary>
        private EventHandler communicatingChanged;
        /// <summary>
        /// Backs CustomSocketOSCError. The public OSCError string in the Variables region is
        /// separate state; this delegate holds only the subscriber list.
        /// </summary>
        private EventHandler customSocketOSCErrorHandler;
        /// <summary>
        /// This field and the ones through customSocketDeviceBrightnessHandler back the device-wide
        /// events: name, identity product, version and serial, location, position, visual and
        /// brightness. Each event has its own delegate, and none is shared between events.
        /// </summary>
        private EventHandler customSocketDeviceNameHandler;
        private EventHandler customSocketDeviceIdentityProductHandler;
        private EventHandler customSocketDeviceIdentityVersionHandler;
        private EventHandler customSocketDeviceIdentitySerialHandler;
        private EventHandler customSocketDeviceLocationHandler;
        private EventHandler customSocketDevicePositionHandler;
        private EventHandler customSocketDeviceVisualHandler;
        private EventHandler customSocketDeviceBrightnessHandler;
        /// <summary>
        /// Backs CustomSocketMixerOutLevelDb, the only mixer-level notification. Nothing in this
        /// file connects this delegate to the gnMixerLevelDb or gnMixerLeveldBTracking fields
        /// below.
        /// </summary>
        private EventHandler customSocketMixerOutLevelDbHandler;
        /// <summary>
        /// Channel 1 receiver group: thirteen RX1 delegates from Name through OutLevelDb. Six TX1
        /// delegates follow, and the same 13-plus-6 layout repeats for channels 2, 3 and 4. A new
        /// per-channel item therefore means one field in each of the four groups, placed at the
        /// same position.
        /// </summary>
        private EventHandler customSocketRX1NameHandler;
        private EventHandler customSocketRX1StateHandler;
        private EventHandler customSocketRX1RFSignalHandler;
        private EventHandler customSocketRX1PairingHandler;
        private EventHandler customSocketRX1MuteModeHandler;
        private EventHandler customSocketRX1MuteStateHandler;
        private EventHandler customSocketRX1LowCutHandler;
        private EventHandler customSocketRX1LEDHandler;
        private EventHandler customSocketRX1EquPresetHandler;
        private EventHandler customSocketRX1EQLevelsHandler;
        private EventHandler customSocketRX1VisualHandler;
        private EventHandler customSocketRX1WarningsHandler;
        private EventHandler customSocketRX1OutLevelDbHandler;
        /// <summary>
        /// Channel 1 transmitter group: six TX1 delegates, Active through AGC. They sit after the
        /// receiver items of the same channel number.
        /// </summary>
        private EventHandler customSocketTX1ActiveHandler;
        private EventHandler customSocketTX1DeviceTypeHandler;
        private EventHandler customSocketTX1BatGaugeHandler;
        private EventHandler customSocketTX1BatLifetimeHandler;
        private EventHandler customSocketTX1BatBarsHandler;
        private EventHandler customSocketTX1AGCHandler;
        /// <summary>
        /// Channel 2 receiver group, with the same 13 items in the same order as RX1. Keeping the
        /// order parallel lets the channel groups be checked against each other line by line.
        /// </summary>
        private EventHandler customSocketRX2NameHandler;
        private EventHandler customSocketRX2StateHandler;
        private EventHandler customSocketRX2RFSignalHandler;
        private EventHandler customSocketRX2PairingHandler;
        private EventHandler customSocketRX2MuteModeHandler;
        private EventHandler customSocketRX2MuteStateHandler;
        private EventHandler customSocketRX2LowCutHandler;
        private EventHandler customSocketRX2LEDHandler;
        private EventHandler customSocketRX2EquPresetHandler;
        private EventHandler customSocketRX2EQLevelsHandler;
        private EventHandler customSocketRX2VisualHandler;
        private EventHandler customSocketRX2WarningsHandler;
        private EventHandler customSocketRX2OutLevelDbHandler;
        /// <summary>
        /// Channel 2 transmitter group, with the same six items as TX1.
        /// </summary>
        private EventHandler customSocketTX2ActiveHandler;
        private EventHandler customSocketTX2DeviceTypeHandler;
        private EventHandler customSocketTX2BatGaugeHandler;
        private EventHandler customSocketTX2BatLifetimeHandler;
        private EventHandler customSocketTX2BatBarsHandler;
        private EventHandler customSocketTX2AGCHandler;
        /// <summary>
        /// Channel 3 receiver and transmitter groups, again 13 RX items followed by 6 TX items.
        /// </summary>
        private EventHandler customSocketRX3NameHandler;
        private EventHandler customSocketRX3StateHandler;
        private EventHandler customSocketRX3RFSignalHandler;
        private EventHandler customSocketRX3PairingHandler;
        private EventHandler customSocketRX3MuteModeHandler;
        private EventHandler customSocketRX3MuteStateHandler;
        private EventHandler customSocketRX3LowCutHandler;
        private EventHandler customSocketRX3LEDHandler;
        private EventHandler customSocketRX3EquPresetHandler;
        private EventHandler customSocketRX3EQLevelsHandler;
        private EventHandler customSocketRX3VisualHandler;
        private EventHandler customSocketRX3WarningsHandler;
        private EventHandler customSocketRX3OutLevelDbHandler;
        private EventHandler customSocketTX3ActiveHandler;
        private EventHandler customSocketTX3DeviceTypeHandler;
        private EventHandler customSocketTX3BatGaugeHandler;
        private EventHandler customSocketTX3BatLifetimeHandler;
        private EventHandler customSocketTX3BatBarsHandler;
        private EventHandler customSocketTX3AGCHandler;
        /// <summary>
        /// Channel 4 receiver group, with the same 13 items as the other channels.
        /// </summary>
        private EventHandler customSocketRX4NameHandler;
        private EventHandler customSocketRX4StateHandler;
        private EventHandler customSocketRX4RFSignalHandler;
        private EventHandler customSocketRX4PairingHandler;
        private EventHandler customSocketRX4MuteModeHandler;
        private EventHandler customSocketRX4MuteStateHandler;
        private EventHandler customSocketRX4LowCutHandler;
        private EventHandler customSocketRX4LEDHandler;
        private EventHandler customSocketRX4EquPresetHandler;
        private EventHandler customSocketRX4EQLevelsHandler;
        private EventHandler customSocketRX4VisualHandler;
        private EventHandler customSocketRX4WarningsHandler;
        private EventHandler customSocketRX4OutLevelDbHandler;
        /// <summary>
        /// Channel 4 transmitter group, with the same six items as the other channels.
        /// </summary>
        private EventHandler customSocketTX4ActiveHandler;
        private EventHandler customSocketTX4DeviceTypeHandler;
        private EventHandler customSocketTX4BatGaugeHandler;
        private EventHandler customSocketTX4BatLifetimeHandler;
        private EventHandler customSocketTX4BatBarsHandler;
        private EventHandler customSocketTX4AGCHandler;

        /// <summary>
        /// Explicit add/remove accessors are used instead of a field-like event, so each change to
        /// the delegate runs under a lock. MethodImplOptions.Synchronized on an instance accessor
        /// makes the runtime lock on this object for the call. Two threads subscribing at once
        /// therefore can't both read the old delegate and drop one of the additions.
        /// </summary>
        public event EventHandler CustomSocketReceive
        {
            // += builds a new combined delegate and stores it in the field. Delegates are
            // immutable, so a reference copied out of the field earlier keeps its old subscriber
            // list. Adding the same handler twice puts it in the list twice, and it then runs
            // twice per raise.
            [MethodImpl(MethodImplOptions.Synchronized)] add { customSocketReceiveHandler += value; }
            // -= removes only the last matching occurrence of the handler. Removing a handler that
            // was never added leaves the field unchanged and throws nothing. Removing the final
            // subscriber sets the field back to null.
            [MethodImpl(MethodImplOptions.Synchronized)] remove { customSocketReceiveHandler -= value; }
        }
        /// <summary>
        /// Every accessor in this region locks on the same instance. Subscribing here waits while
        /// another thread is inside any other event's accessor, and any lock(this) on the object
        /// contends with these accessors too.
        /// </summary>
        public event EventHandler CustomSocketCommunicating
        {
            [MethodImpl(MethodImplOptions.Synchronized)] add { communicatingChanged += value; }
            [MethodImpl(MethodImplOptions.Synchronized)] remove { communicatingChanged -= value; }
        }
        /// <summary>
        /// Every event here is typed EventHandler, so subscribers get an object sender and an
        /// EventArgs. A richer payload reaches them only if the raiser passes an EventArgs subclass
        /// and the subscriber casts to it.
        /// </summary>
        public event EventHandler CustomSocketOSCError
        {
            [MethodImpl(MethodImplOptions.Synchronized)] add { customSocketOSCErrorHandler += value; }
            [MethodImpl(MethodImplOptions.Synchronized)] remove { customSocketOSCErrorHandler -= value; }
        }
        /// <summary>
        /// The device-wide events from here through CustomSocketDeviceBrightness each map
        /// one-to-one onto the backing field with the same stem. If an accessor named the wrong
        /// field, subscribers would silently be attached to another notification, so copied
        /// accessor pairs need their field names checked.
        /// </summary>
        public event EventHandler CustomSocketDeviceName
        {
            [MethodImpl(MethodImplOptions.Synchronized)] add { customSocketDeviceNameHandler += value; }
            [MethodImpl(MethodImplOptions.Synchronized)] remove { customSocketDeviceNameHandler -= value; }
        }
        public event EventHandler CustomSocketDeviceIdentityProduct
        {
            [MethodImpl(MethodImplOptions.Synchronized)] add { customSocketDeviceIdentityProductHandler += value; }
            [MethodImpl(MethodImplOptions.Synchronized)] remove { customSocketDeviceIdentityProductHandler -= value; }
        }
        public event EventHandler CustomSocketDeviceIdentityVersion
        {
            [MethodImpl(MethodImplOptions.Synchronized)] add { customSocketDeviceIdentityVersionHandler += value; }
            [MethodImpl(MethodImplOptions.Synchronized)] remove { customSocketDeviceIdentityVersionHandler -= value; }
        }
        public event EventHandler CustomSocketDeviceIdentitySerial
        {
            [MethodImpl(MethodImplOptions.Synchronized)] add { customSocketDeviceIdentitySerialHandler += value; }
            [MethodImpl(MethodImplOptions.Synchronized)] remove { customSocketDeviceIdentitySerialHandler -= value; }
        }
        public event EventHandler CustomSocketDeviceLocation
        {
            [MethodImpl(MethodImplOptions.Synchronized)] add { customSocketDeviceLocationHandler += value; }
            [MethodImpl(MethodImplOptions.Synchronized)] remove { customSocketDeviceLocationHandler -= value; }
        }
        public event EventHandler CustomSocketDevicePosition
        {
            [MethodImpl(MethodImplOptions.Synchronized)] add { customSocketDevicePositionHandler += value; }
            [MethodImpl(MethodImplOptions.Synchronized)] remove { customSocketDevicePositionHandler -= value; }
        }
        public event EventHandler CustomSocketDeviceVisual
        {
            [MethodImpl(MethodImplOptions.Synchronized)] add { customSocketDeviceVisualHandler += value; }
            [MethodImpl(MethodImplOptions.Synchronized)] remove { customSocketDeviceVisualHandler -= value; }
        }
        public event EventHandler CustomSocketDeviceBrightness
        {
            [MethodImpl(MethodImplOptions.Synchronized)] add { customSocketDeviceBrightnessHandler += value; }
            [MethodImpl(MethodImplOptions.Synchronized)] remove { customSocketDeviceBrightnessHandler -= value; }
        }
        /// <summary>
        /// Mixer output level event, paired with customSocketMixerOutLevelDbHandler.
        /// </summary>
        public event EventHandler CustomSocketMixerOutLevelDb
        {
            [MethodImpl(MethodImplOptions.Synchronized)] add { customSocketMixerOutLevelDbHandler += value; }
            [MethodImpl(MethodImplOptions.Synchronized)] remove { customSocketMixerOutLevelDbHandler -= value; }
        }
        /// <summary>
        /// RX1 events run from here through CustomSocketRX1OutLevelDb, in the same order as their
        /// backing fields.
        /// </summary>
        public event EventHandler CustomSocketRX1Name
        {
            [MethodImpl(MethodImplOptions.Synchronized)] add { customSocketRX1NameHandler += value; }
            [MethodImpl(MethodImplOptions.Synchronized)] remove { customSocketRX1NameHandler -= value; }
        }
        public event EventHandler CustomSocketRX1State
        {
            [MethodImpl(MethodImplOptions.Synchronized)] add { customSocketRX1StateHandler += value; }
            [MethodImpl(MethodImplOptions.Synchronized)] remove { customSocketRX1StateHandler -= value; }
        }
        public event EventHandler CustomSocketRX1RFSignal
        {
            [MethodImpl(MethodImplOptions.Synchronized)] add { customSocketRX1RFSignalHandler += value; }
            [MethodImpl(MethodImplOptions.Synchronized)] remove { customSocketRX1RFSignalHandler -= value; }
        }
        public event EventHandler CustomSocketRX1Pairing
        {
            [MethodImpl(MethodImplOptions.Synchronized)] add { customSocketRX1PairingHandler += value; }
            [MethodImpl(MethodImplOptions.Synchronized)] remove { customSocketRX1PairingHandler -= value; }
        }
        public event EventHandler CustomSocketRX1MuteMode
        {
            [MethodImpl(MethodImplOptions.Synchronized)] add { customSocketRX1MuteModeHandler += value; }
            [MethodImpl(MethodImplOptions.Synchronized)] remove { customSocketRX1MuteModeHandler -= value; }
        }
        public event EventHandler CustomSocketRX1MuteState
        {
            [MethodImpl(MethodImplOptions.Synchronized)] add { customSocketRX1MuteStateHandler += value; }
            [MethodImpl(MethodImplOptions.Synchronized)] remove { customSocketRX1MuteStateHandler -= value; }
        }
        public event EventHandler CustomSocketRX1LowCut
        {
            [MethodImpl(MethodImplOptions.Synchronized)] add { customSocketRX1LowCutHandler += value; }
            [MethodImpl(MethodImplOptions.Synchronized)] remove { customSocketRX1LowCutHandler -= value; }
        }
        public event EventHandler CustomSocketRX1LED
        {
            [MethodImpl(MethodImplOptions.Synchronized)] add { customSocketRX1LEDHandler += value; }
            [MethodImpl(MethodImplOptions.Synchronized)] remove { customSocketRX1LEDHandler -= value; }
        }
        public event EventHandler CustomSocketRX1EquPreset
        {
            [MethodImpl(MethodImplOptions.Synchronized)] add { customSocketRX1EquPresetHandler += value; }
            [MethodImpl(MethodImplOptions.Synchronized)] remove { customSocketRX1EquPresetHandler -= value; }
        }
        public event EventHandler CustomSocketRX1EQLevels
        {
            [MethodImpl(MethodImplOptions.Synchronized)] add { customSocketRX1EQLevelsHandler += value; }
            [MethodImpl(MethodImplOptions.Synchronized)] remove { customSocketRX1EQLevelsHandler -= value; }
        }
        public event EventHandler CustomSocketRX1Visual
        {
            [MethodImpl(MethodImplOptions.Synchronized)] add { customSocketRX1VisualHandler += value; }
            [MethodImpl(MethodImplOptions.Synchronized)] remove { customSocketRX1VisualHandler -= value; }
        }
        public event EventHandler CustomSocketRX1Warnings
        {
            [MethodImpl(MethodImplOptions.Synchronized)] add { customSocketRX1WarningsHandler += value; }
            [MethodImpl(MethodImplOptions.Synchronized)] remove { customSocketRX1WarningsHandler -= value; }
        }
        public event EventHandler CustomSocketRX1OutLevelDb
        {
            [MethodImpl(MethodImplOptions.Synchronized)] add { customSocketRX1OutLevelDbHandler += value; }
            [MethodImpl(MethodImplOptions.Synchronized)] remove { customSocketRX1OutLevelDbHandler -= value; }
        }
        /// <summary>
        /// TX1 events, paired one-for-one with the six TX1 backing fields in the same order.
        /// </summary>
        public event EventHandler CustomSocketTX1Active
        {
            [MethodImpl(MethodImplOptions.Synchronized)] add { customSocketTX1ActiveHandler += value; }
            [MethodImpl(MethodImplOptions.Synchronized)] remove { customSocketTX1ActiveHandler -= value; }
        }
        public event EventHandler CustomSocketTX1DeviceType
        {
            [MethodImpl(MethodImplOptions.Synchronized)] add { customSocketTX1DeviceTypeHandler += value; }
            [MethodImpl(MethodImplOptions.Synchronized)] remove { customSocketTX1DeviceTypeHandler -= value; }
        }
        public event EventHandler CustomSocketTX1BatGauge
        {
            [MethodImpl(MethodImplOptions.Synchronized)] add { customSocketTX1BatGaugeHandler += value; }
            [MethodImpl(MethodImplOptions.Synchronized)] remove { customSocketTX1BatGaugeHandler -= value; }
        }
        public event EventHandler CustomSocketTX1BatLifetime
        {
            [MethodImpl(MethodImplOptions.Synchronized)] add { customSocketTX1BatLifetimeHandler += value; }
            [MethodImpl(MethodImplOptions.Synchronized)] remove { customSocketTX1BatLifetimeHandler -= value; }
        }
        public event EventHandler CustomSocketTX1BatBars
        {
            [MethodImpl(MethodImplOptions.Synchronized)] add { customSocketTX1BatBarsHandler += value; }
            [MethodImpl(MethodImplOptions.Synchronized)] remove { customSocketTX1BatBarsHandler -= value; }
        }
        public event EventHandler CustomSocketTX1AGC
        {
            [MethodImpl(MethodImplOptions.Synchronized)] add { customSocketTX1AGCHandler += value; }
            [MethodImpl(MethodImplOptions.Synchronized)] remove { customSocketTX1AGCHandler -= value; }
        }
        /// <summary>
        /// Channel 2 events repeat the channel 1 set one-for-one against the RX2 and TX2 fields.
        /// Each event's add and remove must name the same field, or a removal would miss the
        /// subscriber it was meant to detach.
        /// </summary>
        public event EventHandler CustomSocketRX2Name
        {
            [MethodImpl(MethodImplOptions.Synchronized)] add { customSocketRX2NameHandler += value; }
            [MethodImpl(MethodImplOptions.Synchronized)] remove { customSocketRX2NameHandler -= value; }
        }
        public event EventHandler CustomSocketRX2State
        {
            [MethodImpl(MethodImplOptions.Synchronized)] add { customSocketRX2StateHandler += value; }
            [MethodImpl(MethodImplOptions.Synchronized)] remove { customSocketRX2StateHandler -= value; }
        }
        public event EventHandler CustomSocketRX2RFSignal
        {
            [MethodImpl(MethodImplOptions.Synchronized)] add { customSocketRX2RFSignalHandler += value; }
            [MethodImpl(MethodImplOptions.Synchronized)] remove { customSocketRX2RFSignalHandler -= value; }
        }
        public event EventHandler CustomSocketRX2Pairing
        {
            [MethodImpl(MethodImplOptions.Synchronized)] add { customSocketRX2PairingHandler += value; }
            [MethodImpl(MethodImplOptions.Synchronized)] remove { customSocketRX2PairingHandler -= value; }
        }
        public event EventHandler CustomSocketRX2MuteMode
        {
            [MethodImpl(MethodImplOptions.Synchronized)] add { customSocketRX2MuteModeHandler += value; }
            [MethodImpl(MethodImplOptions.Synchronized)] remove { customSocketRX2MuteModeHandler -= value; }
        }
        public event EventHandler CustomSocketRX2MuteState
        {
            [MethodImpl(MethodImplOptions.Synchronized)] add { customSocketRX2MuteStateHandler += value; }
            [MethodImpl(MethodImplOptions.Synchronized)] remove { customSocketRX2MuteStateHandler -= value; }
        }
        public event EventHandler CustomSocketRX2LowCut
        {
            [MethodImpl(MethodImplOptions.Synchronized)] add { customSocketRX2LowCutHandler += value; }
            [MethodImpl(MethodImplOptions.Synchronized)] remove { customSocketRX2LowCutHandler -= value; }
        }
        public event EventHandler CustomSocketRX2LED
        {
            [MethodImpl(MethodImplOptions.Synchronized)] add { customSocketRX2LEDHandler += value; }
            [MethodImpl(MethodImplOptions.Synchronized)] remove { customSocketRX2LEDHandler -= value; }
        }
        public event EventHandler CustomSocketRX2EquPreset
        {
            [MethodImpl(MethodImplOptions.Synchronized)] add { customSocketRX2EquPresetHandler += value; }
            [MethodImpl(MethodImplOptions.Synchronized)] remove { customSocketRX2EquPresetHandler -= value; }
        }
        public event EventHandler CustomSocketRX2EQLevels
        {
            [MethodImpl(MethodImplOptions.Synchronized)] add { customSocketRX2EQLevelsHandler += value; }
            [MethodImpl(MethodImplOptions.Synchronized)] remove { customSocketRX2EQLevelsHandler -= value; }
        }
        public event EventHandler CustomSocketRX2Visual
        {
            [MethodImpl(MethodImplOptions.Synchronized)] add { customSocketRX2VisualHandler += value; }
            [MethodImpl(MethodImplOptions.Synchronized)] remove { customSocketRX2VisualHandler -= value; }
        }
        public event EventHandler CustomSocketRX2Warnings
        {
            [MethodImpl(MethodImplOptions.Synchronized)] add { customSocketRX2WarningsHandler += value; }
            [MethodImpl(MethodImplOptions.Synchronized)] remove { customSocketRX2WarningsHandler -= value; }
        }
        public event EventHandler CustomSocketRX2OutLevelDb
        {
            [MethodImpl(MethodImplOptions.Synchronized)] add { customSocketRX2OutLevelDbHandler += value; }
            [MethodImpl(MethodImplOptions.Synchronized)] remove { customSocketRX2OutLevelDbHandler -= value; }
        }
        public event EventHandler CustomSocketTX2Active
        {
            [MethodImpl(MethodImplOptions.Synchronized)] add { customSocketTX2ActiveHandler += value; }
            [MethodImpl(MethodImplOptions.Synchronized)] remove { customSocketTX2ActiveHandler -= value; }
        }
        public event EventHandler CustomSocketTX2DeviceType
        {
            [MethodImpl(MethodImplOptions.Synchronized)] add { customSocketTX2DeviceTypeHandler += value; }
            [MethodImpl(MethodImplOptions.Synchronized)] remove { customSocketTX2DeviceTypeHandler -= value; }
        }
        public event EventHandler CustomSocketTX2BatGauge
        {
            [MethodImpl(MethodImplOptions.Synchronized)] add { customSocketTX2BatGaugeHandler += value; }
            [MethodImpl(MethodImplOptions.Synchronized)] remove { customSocketTX2BatGaugeHandler -= value; }
        }
        public event EventHandler CustomSocketTX2BatLifetime
        {
            [MethodImpl(MethodImplOptions.Synchronized)] add { customSocketTX2BatLifetimeHandler += value; }
            [MethodImpl(MethodImplOptions.Synchronized)] remove { customSocketTX2BatLifetimeHandler -= value; }
        }
        public event EventHandler CustomSocketTX2BatBars
        {
            [MethodImpl(MethodImplOptions.Synchronized)] add { customSocketTX2BatBarsHandler += value; }
            [MethodImpl(MethodImplOptions.Synchronized)] remove { customSocketTX2BatBarsHandler -= value; }
        }
        public event EventHandler CustomSocketTX2AGC
        {
            [MethodImpl(MethodImplOptions.Synchronized)] add { customSocketTX2AGCHandler += value; }
            [MethodImpl(MethodImplOptions.Synchronized)] remove { customSocketTX2AGCHandler -= value; }
        }
        /// <summary>
        /// Channel 3 events follow the same accessor pattern and order as channels 1 and 2.
        /// </summary>
        public event EventHandler CustomSocketRX3Name
        {
            [MethodImpl(MethodImplOptions.Synchronized)] add { customSocketRX3NameHandler += value; }
            [MethodImpl(MethodImplOptions.Synchronized)] remove { customSocketRX3NameHandler -= value; }
        }
        public event EventHandler CustomSocketRX3State
        {
            [MethodImpl(MethodImplOptions.Synchronized)] add { customSocketRX3StateHandler += value; }
            [MethodImpl(MethodImplOptions.Synchronized)] remove { customSocketRX3StateHandler -= value; }
        }
        public event EventHandler CustomSocketRX3RFSignal
        {
            [MethodImpl(MethodImplOptions.Synchronized)] add { customSocketRX3RFSignalHandler += value; }
            [MethodImpl(MethodImplOptions.Synchronized)] remove { customSocketRX3RFSignalHandler -= value; }
        }
        public event EventHandler CustomSocketRX3Pairing
        {
            [MethodImpl(MethodImplOptions.Synchronized)] add { customSocketRX3PairingHandler += value; }
            [MethodImpl(MethodImplOptions.Synchronized)] remove { customSocketRX3PairingHandler -= value; }
        }
        public event EventHandler CustomSocketRX3MuteMode
        {
            [MethodImpl(MethodImplOptions.Synchronized)] add { customSocketRX3MuteModeHandler += value; }
            [MethodImpl(MethodImplOptions.Synchronized)] remove { customSocketRX3MuteModeHandler -= value; }
        }
        public event EventHandler CustomSocketRX3MuteState
        {
            [MethodImpl(MethodImplOptions.Synchronized)] add { customSocketRX3MuteStateHandler += value; }
            [MethodImpl(MethodImplOptions.Synchronized)] remove { customSocketRX3MuteStateHandler -= value; }
        }
        public event EventHandler CustomSocketRX3LowCut
        {
            [MethodImpl(MethodImplOptions.Synchronized)] add { customSocketRX3LowCutHandler += value; }
            [MethodImpl(MethodImplOptions.Synchronized)] remove { customSocketRX3LowCutHandler -= value; }
        }
        public event EventHandler CustomSocketRX3LED
        {
            [MethodImpl(MethodImplOptions.Synchronized)] add { customSocketRX3LEDHandler += value; }
            [MethodImpl(MethodImplOptions.Synchronized)] remove { customSocketRX3LEDHandler -= value; }
        }
        public event EventHandler CustomSocketRX3EquPreset
        {
            [MethodImpl(MethodImplOptions.Synchronized)] add { customSocketRX3EquPresetHandler += value; }
            [MethodImpl(MethodImplOptions.Synchronized)] remove { customSocketRX3EquPresetHandler -= value; }
        }
        public event EventHandler CustomSocketRX3EQLevels
        {
            [MethodImpl(MethodImplOptions.Synchronized)] add { customSocketRX3EQLevelsHandler += value; }
            [MethodImpl(MethodImplOptions.Synchronized)] remove { customSocketRX3EQLevelsHandler -= value; }
        }
        public event EventHandler CustomSocketRX3Visual
        {
            [MethodImpl(MethodImplOptions.Synchronized)] add { customSocketRX3VisualHandler += value; }
            [MethodImpl(MethodImplOptions.Synchronized)] remove { customSocketRX3VisualHandler -= value; }
        }
        public event EventHandler CustomSocketRX3Warnings
        {
            [MethodImpl(MethodImplOptions.Synchronized)] add { customSocketRX3WarningsHandler += value; }
            [MethodImpl(MethodImplOptions.Synchronized)] remove { customSocketRX3WarningsHandler -= value; }
        }
        public event EventHandler CustomSocketRX3OutLevelDb
        {
            [MethodImpl(MethodImplOptions.Synchronized)] add { customSocketRX3OutLevelDbHandler += value; }
            [MethodImpl(MethodImplOptions.Synchronized)] remove { customSocketRX3OutLevelDbHandler -= value; }
        }
        public event EventHandler CustomSocketTX3Active
        {
            [MethodImpl(MethodImplOptions.Synchronized)] add { customSocketTX3ActiveHandler += value; }
            [MethodImpl(MethodImplOptions.Synchronized)] remove { customSocketTX3ActiveHandler -= value; }
        }
        public event EventHandler CustomSocketTX3DeviceType
        {
            [MethodImpl(MethodImplOptions.Synchronized)] add { customSocketTX3DeviceTypeHandler += value; }
            [MethodImpl(MethodImplOptions.Synchronized)] remove { customSocketTX3DeviceTypeHandler -= value; }
        }
        public event EventHandler CustomSocketTX3BatGauge
        {
            [MethodImpl(MethodImplOptions.Synchronized)] add { customSocketTX3BatGaugeHandler += value; }
            [MethodImpl(MethodImplOptions.Synchronized)] remove { customSocketTX3BatGaugeHandler -= value; }
        }
        public event EventHandler CustomSocketTX3BatLifetime
        {
            [MethodImpl(MethodImplOptions.Synchronized)] add { customSocketTX3BatLifetimeHandler += value; }
            [MethodImpl(MethodImplOptions.Synchronized)] remove { customSocketTX3BatLifetimeHandler -= value; }
        }
        public event EventHandler CustomSocketTX3BatBars
        {
            [MethodImpl(MethodImplOptions.Synchronized)] add { customSocketTX3BatBarsHandler += value; }
            [MethodImpl(MethodImplOptions.Synchronized)] remove { customSocketTX3BatBarsHandler -= value; }
        }
        public event EventHandler CustomSocketTX3AGC
        {
            [MethodImpl(MethodImplOptions.Synchronized)] add { customSocketTX3AGCHandler += value; }
            [MethodImpl(MethodImplOptions.Synchronized)] remove { customSocketTX3AGCHandler -= value; }
        }
        /// <summary>
        /// Channel 4 receiver events use the same synchronized add/remove pattern as the earlier
        /// channels.
        /// </summary>
        public event EventHandler CustomSocketRX4Name
        {
            [MethodImpl(MethodImplOptions.Synchronized)] add { customSocketRX4NameHandler += value; }
            [MethodImpl(MethodImplOptions.Synchronized)] remove { customSocketRX4NameHandler -= value; }
        }
        public event EventHandler CustomSocketRX4State
        {
            [MethodImpl(MethodImplOptions.Synchronized)] add { customSocketRX4StateHandler += value; }
            [MethodImpl(MethodImplOptions.Synchronized)] remove { customSocketRX4StateHandler -= value; }
        }
        #endregion Events

        #region Variables

        //Declare Global Variables here
				
		//General	        
        public Publisher _publisher;
		
		/// <summary>
		/// Private, so only code inside EvvoDexClass can set or read it. It starts as null on
		/// construction.
		/// </summary>
		private IPAddress gsIPAddress;				//IP Address of the control system being connected to

		/// <summary>
		/// A short used as a flag, with 0 as its default on construction. Its inline comment gives
		/// a meaning only to the value 1.
		/// </summary>
		private short gnSubscribingStatus;			//1 means currently subscribing 		
		
		/// <summary>
		/// Public, so code outside the class can read or overwrite incoming data at any time.
		/// Strings are immutable, so each change replaces the whole reference.
		/// </summary>
		public string gsReceiveBuffer;				//Variable that stores Incoming data from the device
		/// <summary>
		/// Public like gsReceiveBuffer, and likewise null until assigned.
		/// </summary>
		public string gsSendBuffer;					//Variable that stores Outgoing data to the device
		/// <summary>
		/// A separate string from gsReceiveBuffer. Nothing in this file links the two.
		/// </summary>
		public string ReceiveBuffer;				//Skeleton for ReceiveData

	    /// <summary>
	    /// CTimer is the Crestron SIMPL# timer class. The field is null until a timer object is
	    /// created and assigned, so any use before then has to allow for null.
	    /// </summary>
	    public CTimer tMainSetup;                   //Initial Setup timer that runs when IP is populated
		/// <summary>
		/// Public like tMainSetup, so code outside the class can stop, dispose or replace either
		/// timer. Nothing in this file creates them.
		/// </summary>
		public CTimer tPollDevice;					//Timer for polling the device
		/// <summary>
		/// Explicitly started at 0, which is also the default. As a ushort it holds 0 to 65535, and
		/// an unchecked increment past 65535 wraps to 0.
		/// </summary>
		private ushort gnSendDataCounter = 0;

		/// <summary>
		/// A short holds -32768 to 32767, and an unchecked increment past 32767 wraps to -32768.
		/// Being public, it can be reset from outside the class.
		/// </summary>
		public short gnCounter;					    //CTimer Loop Counter
		
		/// <summary>
		/// Two independent cycle markers: gnPollDataCycle for the recurring poll and
		/// gnSetupDataCycle for the setup queries. Both default to 0 on construction, and nothing
		/// in this file ties one to the other.
		/// </summary>
		private ushort gnPollDataCycle;				//Regular data polling cycle \ if set, trigger poll cycle complete message
		private ushort gnSetupDataCycle;			//After all setup queries have completed

		/// <summary>
		/// A public ushort used as a boolean, so values other than 0 and 1 can be stored. It
		/// defaults to 0 on construction.
		/// </summary>
		public ushort nCommunicating;				//Initialise the boolean variable for indicating communication state.
		
        //Device specific
        public string OSCError;

        /// <summary>
        /// The flags combine by addition or bitwise OR. For example, 36 is 4 + 32, meaning EW-DX
        /// RX1 and EW-D RX1 are both set. A single type is tested with (gnDevice &amp; 32) != 0.
        /// All listed flags together sum to 1+2+4+16+32+64 = 119, well inside the range of a short.
        /// </summary>
        public short gnDevice;                      /* Bitwise Boolean flag for connectable device types
                                                     *  +1 = UR Legacy - UR[x]
                                                     *  +2 = EW-DX TX1
                                                     *  +4 = EW-DX RX1
                                                     * +16 = EW-D TX1
                                                     * +32 = EW-D RX1
                                                     * +64 = EW-D RX2
                                                     */

        public short gnDeviceVisual;                // Device visual ID
        /// <summary>
        /// Both visual fields are public shorts, and nothing here enforces a range on them. Any
        /// limit comes from the code that writes them.
        /// </summary>
        public short gnDeviceBrightness;            // Device visual brightness

        /// <summary>
        /// Private bool, false until set. Its name pairs it with gnMixerLevelDb, but nothing in
        /// this file connects the two.
        /// </summary>
        private bool gnMixerLeveldBTracking;
        /// <summary>
        /// A public short, so it holds whole numbers from -32768 to 32767 and cannot store a
        /// fractional value.
        /// </summary>
        public short gnMixerLevelDb;

        #endregion Variables

        
    }
}
