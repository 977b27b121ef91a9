/*
 * Controls one networked wireless receiver and its paired transmitter by exchanging JSON messages
 * tagged with the device's IP address. Init registers an outbound publisher for that address and
 * starts a setup timer. Subscribe hooks a listener on the shared inbound publisher so replies
 * reach ReceiveDataHandler. The setup timer sends an identity query every 30000 ms and, while the
 * device answers, starts a faster poll timer that requests every value once per second.
 * ProcessFeedback stores each reply in a public field and raises the matching event, or on an
 * error reply resends the request, resets the value or reports the code through OSCError.
 */
using Crestron.SimplSharp;                      
using System;
using System.Linq;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace WelnoVan
{
    /// <summary>
    /// Each instance handles one device address. The only state shared across instances is the
    /// static subSLDW map and the publisher obtained in Subscribe.
    /// </summary>
    public class FenlanixSLDWClass
    {        
        /// <summary>
        /// Shared by every instance and keyed by device address, holding each instance's outbound
        /// publisher. Init adds with Dictionary.Add, which throws on a repeated key, so an address
        /// can be registered only once while this map lives.
        /// </summary>
        public static Dictionary<IPAddress, Publisher> subSLDW = new Dictionary<IPAddress, Publisher>();
        /// <summary>
        /// Outbound side: SendData raises every command on this publisher together with
        /// gsIPAddress. Init stores the same object in subSLDW under that address.
        /// </summary>
        public Publisher SLDWPublisher = new Publisher();
        /// <summary>
        /// Inbound side, set in Subscribe from the publisher list. Unsubscribe detaches from
        /// whatever this field holds at that moment.
        /// </summary>
        public Publisher _publisher;
        /// <summary>
        /// Its Response event carries messages tagged with a sender address. ReceiveDataHandler
        /// drops the ones not meant for this instance.
        /// </summary>
        Listener _listener = new Listener();

        /// <summary>
        /// One-shot get requests: a null leaf asks for that value. ProcessFeedback's
        /// device.identity branch expects the answer at the same path with the value filled in.
        /// </summary>
        private string cmdGetDeviceIdentityProduct			= @"{""device"":{""identity"":{""product"":null}}}";
        private string cmdGetDeviceIdentityVersion			= @"{""device"":{""identity"":{""version"":null}}}";
        private string cmdGetDeviceIdentitySerial			= @"{""device"":{""identity"":{""serial"":null}}}";
        /// <summary>
        /// Subscribe requests wrap one path in osc.state.subscribe with a "#" option asking for
        /// lifetime 3600. Updates then come back as plain path/value messages, which the top-level
        /// branches of ProcessFeedback handle.
        /// </summary>
        private string cmdSubDeviceName						= @"{""osc"":{""state"":{""subscribe"":[{""#"":{""lifetime"":3600},""device"":{""name"":null}}]}}}";
        private string cmdSubDeviceStatus					= @"{""osc"":{""state"":{""subscribe"":[{""#"":{""lifetime"":3600},""device"":{""state"":null}}]}}}";
        private string cmdSubDeviceGroup					= @"{""osc"":{""state"":{""subscribe"":[{""#"":{""lifetime"":3600},""device"":{""group"":null}}]}}}";
        private string cmdSubBrightness						= @"{""osc"":{""state"":{""subscribe"":[{""#"":{""lifetime"":3600},""brightness"":null}]}}}";
        private string cmdSubRX1Identify					= @"{""osc"":{""state"":{""subscribe"":[{""#"":{""lifetime"":3600},""rx1"":{""identify"":null}}]}}}";
        private string cmdSubRX1RFSignal					= @"{""osc"":{""state"":{""subscribe"":[{""#"":{""lifetime"":3600},""rx1"":{""rf_quality"":null}}]}}}";
        private string cmdSubRX1Pairing						= @"{""osc"":{""state"":{""subscribe"":[{""#"":{""lifetime"":3600},""rx1"":{""pair"":null}}]}}}";
        private string cmdSubRX1MuteSwitch					= @"{""osc"":{""state"":{""subscribe"":[{""#"":{""lifetime"":3600},""rx1"":{""mute_switch_active"":null}}]}}}";
        private string cmdSubRX1MuteState					= @"{""osc"":{""state"":{""subscribe"":[{""#"":{""lifetime"":3600},""rx1"":{""mute_state"":null}}]}}}";
        private string cmdSubTX1DeviceType					= @"{""osc"":{""state"":{""subscribe"":[{""#"":{""lifetime"":3600},""mates"":{""tx1"":{""device_type"":null}}}]}}}";
        private string cmdSubTX1BatteryBars					= @"{""osc"":{""state"":{""subscribe"":[{""#"":{""lifetime"":3600},""mates"":{""tx1"":{""bat_bars"":null}}}]}}}";
        private string cmdSubTX1BatteryGauge				= @"{""osc"":{""state"":{""subscribe"":[{""#"":{""lifetime"":3600},""mates"":{""tx1"":{""bat_gauge"":null}}}]}}}";
        private string cmdSubTX1BatteryLifetime				= @"{""osc"":{""state"":{""subscribe"":[{""#"":{""lifetime"":3600},""mates"":{""tx1"":{""bat_lifetime"":null}}}]}}}";
        /// <summary>
        /// Same path as the lifetime subscription, but with "#":{"cancel":true}.
        /// SetBatLifetimeTracking sends it when tracking is switched off.
        /// </summary>
        private string cmdSubTX1BatteryLifetimeDisable		= @"{""osc"":{""state"":{""subscribe"":[{""#"":{""cancel"":true},""mates"":{""tx1"":{""bat_lifetime"":null}}}]}}}";
        /// <summary>
        /// The Old form subscribes to mates.tx1.switch1.state and the New form to rx1.mute_switch.
        /// FirmwareCheck picks which one is sent, and updates from either path end up in
        /// gnMatesTX1Switch1State.
        /// </summary>
        private string cmdSubTX1Switch1StateOld				= @"{""osc"":{""state"":{""subscribe"":[{""#"":{""lifetime"":3600},""mates"":{""tx1"":{""switch1"":{""state"":null}}}}]}}}";
        private string cmdSubTX1Switch1StateNew				= @"{""osc"":{""state"":{""subscribe"":[{""#"":{""lifetime"":3600},""rx1"":{""mute_switch"":null}}]}}}";
        private string cmdSubTX1Warnings					= @"{""osc"":{""state"":{""subscribe"":[{""#"":{""lifetime"":3600},""mates"":{""tx1"":{""warnings"":null}}}]}}}";
        private string cmdSubAudioLevelDb					= @"{""osc"":{""state"":{""subscribe"":[{""#"":{""lifetime"":3600},""audio"":{""out1"":{""level_db"":null}}}]}}}";
        /// <summary>
        /// Cancels the level_db subscription; SetAudioLevelTracking sends it when tracking is
        /// turned off.
        /// </summary>
        private string cmdSubAudioLevelDbDisable			= @"{""osc"":{""state"":{""subscribe"":[{""#"":{""cancel"":true},""audio"":{""out1"":{""level_db"":null}}}]}}}";
        private string cmdSubAudioLowCut					= @"{""osc"":{""state"":{""subscribe"":[{""#"":{""lifetime"":3600},""audio"":{""low_cut"":null}}]}}}";
        private string cmdSubAudioEquPreset					= @"{""osc"":{""state"":{""subscribe"":[{""#"":{""lifetime"":3600},""audio"":{""equalizer"":{""preset"":null}}}]}}}";
        /// <summary>
        /// Set requests carry the same paths as the subscriptions, but with a literal value in
        /// place of null. Each Set* method below sends the true form only for an argument of
        /// exactly 1.
        /// </summary>
        private string cmdSetAudioLowCutTrue				= @"{""audio"":{""low_cut"":true}}";		
        private string cmdSetAudioLowCutFalse				= @"{""audio"":{""low_cut"":false}}";
        private string cmdSetRX1MuteSwitchTrue				= @"{""rx1"":{""mute_switch_active"":true}}";
        private string cmdSetRX1MuteSwitchFalse				= @"{""rx1"":{""mute_switch_active"":false}}";
        private string cmdSetRX1MuteStateTrue 				= @"{""rx1"":{""mute_state"":true}}";
        private string cmdSetRX1MuteStateFalse 				= @"{""rx1"":{""mute_state"":false}}";
        private string cmdSetRX1PairTrue					= @"{""rx1"":{""pair"":true}}";
        private string cmdSetRX1PairFalse					= @"{""rx1"":{""pair"":false}}";
        /// <summary>
        /// Requested at poll step 17. Its updates arrive under mates.tx1.led_active and land in
        /// gnLEDActiveState.
        /// </summary>
        private string cmdSubLEDActive						= @"{""osc"":{""state"":{""subscribe"":[{""#"":{""lifetime"":3600},""mates"":{""tx1"":{""led_active"":null}}}]}}}";
        private string cmdSetLEDActiveTrue					= @"{""mates"":{""tx1"":{""led_active"":true}}}";
        private string cmdSetLEDActiveFalse					= @"{""mates"":{""tx1"":{""led_active"":false}}}";
        private string cmdSetRX1IdentifyTrue				= @"{""rx1"":{""identify"":true}}";
        private string cmdSetRX1IdentifyFalse				= @"{""rx1"":{""identify"":false}}";
		/******************************************************************************
		 * Event Handlers
		 * 
		*******************************************************************************/
        //                     Event Name         Event ID 
        public event EventHandler CustomSocketReceive;						// 0
		/// <summary>
		/// Raised whenever SendData or ReceiveDataHandler writes nCommunicating. That can happen
		/// repeatedly with the same value, not only on a change.
		/// </summary>
		public event EventHandler CustomSocketCommunicating;				// 1
		public event EventHandler CustomSocketDeviceName;					// 2
		public event EventHandler CustomSocketDeviceState;					// 3
		public event EventHandler CustomSocketDeviceGroup;					// 4
		public event EventHandler CustomSocketDeviceIdentityProduct;		// 5
		public event EventHandler CustomSocketDeviceIdentityVersion;		// 6
		public event EventHandler CustomSocketDeviceIdentitySerial;			// 7
		public event EventHandler CustomSocketMatesTX1BatBars;				// 8
		public event EventHandler CustomSocketMatesTX1BatGauge;				// 9
		public event EventHandler CustomSocketMatesTX1BatLifetime;			// 10
		public event EventHandler CustomSocketMatesTX1DeviceType;			// 11
		public event EventHandler CustomSocketMatesTX1Switch1State;			// 12
		public event EventHandler CustomSocketMatesTX1Warnings;		        // 13
		public event EventHandler CustomSocketRX1Identify;					// 14
		public event EventHandler CustomSocketRX1RFQuality;					// 15
		public event EventHandler CustomSocketRX1MuteSwitch;				// 16
		public event EventHandler CustomSocketRX1MuteState;					// 17
		public event EventHandler CustomSocketRX1Pair;						// 18
		public event EventHandler CustomSocketAudioOutLevelDb;				// 19
		public event EventHandler CustomSocketAudioLowCut;					// 20
		public event EventHandler CustomSocketAudioEquPreset;				// 21
		public event EventHandler CustomSocketLEDActiveState;				// 22
		public event EventHandler CustomSocketBrightness;					// 23
		/// <summary>
		/// Raised after OSCError holds either a bare error code or an "Error #" message; handlers
		/// read the text from that field.
		/// </summary>
		public event EventHandler CustomSocketOSCError;				        // 24

        /// <summary>
        /// Set once in Init. It filters incoming messages and addresses outgoing ones.
        /// </summary>
        private IPAddress gsIPAddress;
        /// <summary>
        /// 0 means not listening and 1 means listening. The flag keeps Subscribe and Unsubscribe
        /// from attaching or detaching twice.
        /// </summary>
        private short gnSubscribingStatus = 0;
        public string gsReceiveBuffer = "";
        public string gsSendBuffer = "";
        public string ReceiveBuffer = "";
        public CTimer tMainSetup;
        public CTimer tPollDevice;

        /// <summary>
        /// Number of commands sent since the last message from this address. SendData raises it,
        /// ReceiveDataHandler zeroes it, and SetupData holds off the full poll while it is above 5.
        /// </summary>
        ushort gnSendDataCounter = 0;
        public short gnCounter = 0;

        /// <summary>
        /// Current step of PollData, 1 to 30; step 30 puts it back to 0.
        /// </summary>
        ushort gnPollDataCycle = 0;
        /// <summary>
        /// Current step of SetupData, 1 to 60. SetSubscriptions clears it, and SetupData itself
        /// clears it while more than 5 sends are unanswered.
        /// </summary>
        ushort gnSetupDataCycle = 0;
		
        /// <summary>
        /// Holds the last error text: a bare code such as "500", or an "Error #" message built from
        /// a subscribe error.
        /// </summary>
        public string OSCError = "";

        /******************************************************************************
		 * Exposed Variables
		 * 
		*******************************************************************************/
        public ushort nCommunicating = 0;
        /// <summary>
        /// Latest device values as 16-bit numbers. Boolean values from the device are stored as 0
        /// or 1 via Convert.ToInt16(bool).
        /// </summary>
        public short gnMatesTX1BatBars = 0;
        public short gnMatesTX1BatGauge = 0;
        /// <summary>
        /// Read through a uint cast. A negative value, or one above 65535, throws during
        /// conversion; ProcessFeedback catches it and the field keeps its old value.
        /// </summary>
        public ushort gnMatesTX1BatLifetime = 0;
        /// <summary>
        /// Fed by both the mates.tx1.switch1.state update and the rx1.mute_switch update, so it is
        /// filled whichever switch subscription form is active.
        /// </summary>
        public short gnMatesTX1Switch1State = 0;
        public short gnRX1Identify = 0;
        public short gnRX1RFQuality = 0;
        public short gnRX1MuteSwitch = 0;
        public short gnRX1MuteState = 0;
        public short gnRX1Pair = 0;
        public short gnAudioOut1LevelDb = 0;
        public short gnAudioLowCut = 0;
        /// <summary>
        /// Starts at 0, but a 404 error on the preset path sets it to 6.
        /// </summary>
        public short gnAudioEquPreset = 0;
        public short gnLEDActiveState = 0;
        public short gnBrightness = 0;

        /// <summary>
        /// Gates the level_db subscription: PollData step 5 and the 310 error path resend it only
        /// while this is true. Changed only by SetAudioLevelTracking.
        /// </summary>
        private bool gnAudioLeveldBTracking = false;
        /// <summary>
        /// Gates the bat_lifetime subscription in the same way: poll step 18 and the 310 error
        /// path. Changed only by SetBatLifetimeTracking.
        /// </summary>
        private bool gnBatLifetimeTracking = false;

        /******************************************************************************
		 * Exposed Variables
		 * 
		*******************************************************************************/
        public string gsDeviceName = "";
        /// <summary>
        /// Starts at 6. A device.state update replaces it, and a 404 error on that path sets it to
        /// 0 rather than back to 6.
        /// </summary>
        public short gnDeviceState = 6;
        public string gsDeviceGroup = "";
        public string gsDeviceIdentityProduct = "";
        public string gsDeviceIdentitySerial = "";
        public string gsDeviceIdentityVersion = "";
        /// <summary>
        /// One int per dot-separated part of the version string. It stays {0,0,0} until a version
        /// reply is parsed, so FirmwareCheck returns false and the Old switch subscription is used
        /// until then.
        /// </summary>
        private int[] gnFirmware = new int[3];
        /// <summary>
        /// Starts at 4, and a 404 error on device_type puts it back to 4.
        /// </summary>
        public short gnMatesTX1DeviceType = 4;
        /// <summary>
        /// Raw JSON text of the warnings value, kept whole whatever its shape.
        /// </summary>
        public string gsMatesTX1Warnings = "";

        /// <summary>
        /// Sets the address that every other method filters and sends by, registers it in two
        /// shared maps, and starts the setup cycle. A repeated address throws from Dictionary.Add
        /// before the timer is started.
        /// </summary>
        public void Init(string sIPAddress)
        {
            gsIPAddress = IPAddress.Parse(sIPAddress);
            subSLDW.Add(gsIPAddress, SLDWPublisher);
            // Records this address with its publish type in the shared module list.
            FenlanixClass.ModuleList.Add(gsIPAddress, (int)FenlanixPublishType.Sldw);
            // The first identity query goes out 1000 ms after this call.
            SetSubscriptions();
        }

        /// <summary>
        /// Attaches ReceiveDataHandler to the shared inbound publisher for this device type.
        /// Without this call nothing reaches ProcessFeedback.
        /// </summary>
        public void Subscribe()
        {
            if (gnSubscribingStatus == 0)
            {
                try
                {
                    // Indexed by the Sldw publish type, so every instance of this class listens to
                    // the same publisher and relies on the address filter in ReceiveDataHandler.
                    _publisher = FenlanixClass.PublisherList[(int)FenlanixPublishType.Sldw];
                    _listener.Subscribe(_publisher);
                    // Added only once per subscribe cycle thanks to the status flag. A second copy
                    // would process every message twice.
                    _listener.Response += new EventHandler<RaiseArgs>(ReceiveDataHandler);
                }
                catch (Exception e)			
                {
                    ErrorLog.Error("[FenlanixSLDWClass]---[Subscribe] Receive exception Error: {0}", e.Message);
                }
                // Set after the try block, so it becomes 1 even when subscribing threw. A later
                // Subscribe call then does nothing until Unsubscribe runs.
                gnSubscribingStatus = 1;
            }
        }

        public void Unsubscribe()
        {
            if (gnSubscribingStatus == 1)
            {
                try
                {
                    // Detaches from the publisher stored in Subscribe.
                    _listener.Unsubscribe(_publisher);
                    // A new delegate for the same method and target compares equal to the one
                    // added in Subscribe, so this removes that handler.
                    _listener.Response -= new EventHandler<RaiseArgs>(ReceiveDataHandler);
                }
                catch (Exception e)			
                {
                    ErrorLog.Error("[FenlanixSLDWClass]---[Unsubscribe] Receive exception Error: {0}", e.Message);
                }
                // Set after the try block, so it returns to 0 whether or not detaching threw.
                gnSubscribingStatus = 0;
            }
        }

		/******************************************************************************
		 * ReceiveDataHandler() 
		 * Receives messages from the publisher and processes them as needed
		*******************************************************************************/
		private void ReceiveDataHandler(object sender, RaiseArgs e)
		{
            // The listener delivers messages for every device on the shared publisher; only those
            // tagged with this instance's address go further.
            if (e.IPAddress.Equals(gsIPAddress))
            {
                string sData = e.Message;
                // Kept so callers can read the last raw message for this device.
                gsReceiveBuffer = sData;
                // A message that follows at least one send marks the link as up. The event fires
                // on every such message, not just on a change. Messages that arrive with no send
                // pending, such as subscription updates, leave nCommunicating as it is.
                if (gnSendDataCounter > 0)
                {
                    nCommunicating = 1;
                    CustomSocketCommunicating(this, new EventArgs());
                }
                // Zeroed on any message from this address. The >10 check in SendData and the >5
                // check in SetupData therefore count only sends with no message after them.
                gnSendDataCounter = 0;
                // Called for every message from this address, including those with no send
                // pending.
                ProcessFeedback(sData);
            }
		}

        /// <summary>
        /// Returns true when the parsed version is at least 2.6.10, comparing the major, then
        /// minor, then patch number. For example 3.0.0, 2.7.0 and 2.6.10 pass, while 2.6.9, 2.5.20
        /// and 1.9.99 fail.
        /// </summary>
        public bool FirmwareCheck()
        {
            if (gnFirmware[0] > 2)
                return true;
            // With a major of 2, the minor decides, and the patch only matters when the minor is
            // exactly 6.
            if (gnFirmware[0] == 2)
            {
                if (gnFirmware[1] > 6)
                    return true;
                if (gnFirmware[1] == 6)
                    return gnFirmware[2] >= 10;
            }
            return false;
        }

		/******************************************************************************
		 * ProcessFeedback() 
		 * Process feedback from messages analyzed in ReceiveDataHandler()
		*******************************************************************************/
        public void ProcessFeedback(string sData)
        {
	        // Dispatches on the first top-level key found, checked in this order: osc, device,
	        // brightness, mates, audio, rx1. Inside each branch only the first matching child key
	        // is handled. Any exception, such as text that isn't a JSON object or a value that
	        // won't convert, is caught and logged below, and that message is dropped.
	        try
	        {
                // Throws for text that isn't a single JSON object; the catch below logs it.
                JObject joResponse = JObject.Parse(sData);
                if (joResponse["osc"] != null)
                {
                    // Waits 1000 ms on this handler's thread, then restarts the setup cycle from
                    // step 1, so identity and all subscriptions are requested again. An osc
                    // message with neither init nor error raises nothing.
                    if (joResponse["osc"]["init"] != null)
                    {
                        CrestronEnvironment.Sleep(1000);
                        SetSubscriptions();
                    }
                    else if (joResponse["osc"]["error"] != null)
                    {
                        // The first element of osc.error repeats the path of the failed request
                        // and ends in an array whose first item is a numeric code. Each path below
                        // handles 310 by resending its request, 404 by resetting its value and
                        // raising its event, and any other code by copying it to OSCError.
                        if (joResponse["osc"]["error"][0]["device"] != null)
                        {
                            if (joResponse["osc"]["error"][0]["device"]["name"] != null)
                            {
                                // Example: {"osc":{"error":[{"device":{"name":[310]}}]}} resends
                                // the name subscription. A code of 404 clears gsDeviceName, and
                                // 500 sets OSCError to "500".
                                if ((int)joResponse["osc"]["error"][0]["device"]["name"][0] == 310)
                                  SendData(cmdSubDeviceName);
                                else if ((int)joResponse["osc"]["error"][0]["device"]["name"][0] == 404)
                                {
                                    gsDeviceName = "";
                                    CustomSocketDeviceName(this, new EventArgs());
                                }
                                else
                                {
                                    OSCError = Convert.ToString((int)joResponse["osc"]["error"][0]["device"]["name"][0]);
                                    CustomSocketOSCError(this, new EventArgs());
                                }
                            }
                            else if (joResponse["osc"]["error"][0]["device"]["identity"]?["product"] != null)
                            {
                                // On 310 the one-shot get is repeated, because identity values are
                                // fetched with get requests rather than subscriptions.
                                if ((int)joResponse["osc"]["error"][0]["device"]["identity"]["product"][0] == 310)
                                    SendData(cmdGetDeviceIdentityProduct);
                                else if ((int)joResponse["osc"]["error"][0]["device"]["identity"]["product"][0] == 404)
                                {
                                    gsDeviceIdentityProduct = "";
                                    CustomSocketDeviceIdentityProduct(this, new EventArgs());
                                }
                                else
                                {
                                    OSCError = Convert.ToString((int)joResponse["osc"]["error"][0]["device"]["identity"]["product"][0]);
                                    CustomSocketOSCError(this, new EventArgs());
                                }
                            }
                            else if (joResponse["osc"]["error"][0]["device"]["identity"]?["version"] != null)
                            {
                                if ((int)joResponse["osc"]["error"][0]["device"]["identity"]["version"][0] == 310)
                                    SendData(cmdGetDeviceIdentityVersion);
                                else if ((int)joResponse["osc"]["error"][0]["device"]["identity"]["version"][0] == 404)
                                {
                                    gsDeviceIdentityVersion = "";
                                    CustomSocketDeviceIdentityVersion(this, new EventArgs());
                                }
                                else
                                {
                                    OSCError = Convert.ToString((int)joResponse["osc"]["error"][0]["device"]["identity"]["version"][0]);
                                    CustomSocketOSCError(this, new EventArgs());
                                }
                            }
                            else if (joResponse["osc"]["error"][0]["device"]["identity"]?["serial"] != null)
                            {
                                if ((int)joResponse["osc"]["error"][0]["device"]["identity"]["serial"][0] == 310)
                                    SendData(cmdGetDeviceIdentitySerial);
                                else if ((int)joResponse["osc"]["error"][0]["device"]["identity"]["serial"][0] == 404)
                                {
                                    gsDeviceIdentitySerial = "";
                                    CustomSocketDeviceIdentitySerial(this, new EventArgs());
                                }
                                else
                                {
                                    OSCError = Convert.ToString((int)joResponse["osc"]["error"][0]["device"]["identity"]["serial"][0]);
                                    CustomSocketOSCError(this, new EventArgs());
                                }
                            }
                            else if (joResponse["osc"]["error"][0]["device"]["state"] != null)
                            {
                                // 404 sets the state to 0 rather than back to its starting value
                                // of 6.
                                if ((int)joResponse["osc"]["error"][0]["device"]["state"][0] == 310)
                                    SendData(cmdSubDeviceStatus);
                                else if ((int)joResponse["osc"]["error"][0]["device"]["state"][0] == 404)
                                {
                                    gnDeviceState = 0;
                                    CustomSocketDeviceState(this, new EventArgs());
                                }
                                else
                                {
                                    OSCError = Convert.ToString((int)joResponse["osc"]["error"][0]["device"]["state"][0]);
                                    CustomSocketOSCError(this, new EventArgs());
                                }
                            }
                            else if (joResponse["osc"]["error"][0]["device"]["group"] != null)
                            {
                                if ((int)joResponse["osc"]["error"][0]["device"]["group"][0] == 310)
                                    SendData(cmdSubDeviceGroup);
                                else if ((int)joResponse["osc"]["error"][0]["device"]["group"][0] == 404)
                                {
                                    gsDeviceGroup = "";
                                    CustomSocketDeviceGroup(this, new EventArgs());
                                }
                                else
                                {
                                    OSCError = Convert.ToString((int)joResponse["osc"]["error"][0]["device"]["group"][0]);
                                    CustomSocketOSCError(this, new EventArgs());
                                }
                            }
                        }
                        else if (joResponse["osc"]["error"][0]["rx1"] != null)
                        {
                            // Errors on receiver paths. mute_switch, used by the New switch
                            // subscription, is not among the keys checked here.
                            if (joResponse["osc"]["error"][0]["rx1"]["identify"] != null)
                            {
                                if ((int)joResponse["osc"]["error"][0]["rx1"]["identify"][0] == 310)
                                    SendData(cmdSubRX1Identify);
                                else if ((int)joResponse["osc"]["error"][0]["rx1"]["identify"][0] == 404)
                                {
                                    gnRX1Identify = 0;
                                    CustomSocketRX1Identify(this, new EventArgs());
                                }
                                else
                                {
                                    OSCError = Convert.ToString((int)joResponse["osc"]["error"][0]["rx1"]["identify"][0]);
                                    CustomSocketOSCError(this, new EventArgs());
                                }
                            }
                            else if (joResponse["osc"]["error"][0]["rx1"]["rf_quality"] != null)
                            {
                                if ((int)joResponse["osc"]["error"][0]["rx1"]["rf_quality"][0] == 310)
                                    SendData(cmdSubRX1RFSignal);
                                else if ((int)joResponse["osc"]["error"][0]["rx1"]["rf_quality"][0] == 404)
                                {
                                    gnRX1RFQuality = 0;
                                    CustomSocketRX1RFQuality(this, new EventArgs());
                                }
                                else
                                {
                                    OSCError = Convert.ToString((int)joResponse["osc"]["error"][0]["rx1"]["rf_quality"][0]);
                                    CustomSocketOSCError(this, new EventArgs());
                                }
                            }
                            else if (joResponse["osc"]["error"][0]["rx1"]["pair"] != null)
                            {
                                if ((int)joResponse["osc"]["error"][0]["rx1"]["pair"][0] == 310)
                                    SendData(cmdSubRX1Pairing);
                                else if ((int)joResponse["osc"]["error"][0]["rx1"]["pair"][0] == 404)
                                {
                                    gnRX1Pair = 0;
                                    CustomSocketRX1Pair(this, new EventArgs());
                                }
                                else
                                {
                                    OSCError = Convert.ToString((int)joResponse["osc"]["error"][0]["rx1"]["pair"][0]);
                                    CustomSocketOSCError(this, new EventArgs());
                                }
                            }
                            else if (joResponse["osc"]["error"][0]["rx1"]["mute_switch_active"] != null)
                            {
                                if ((int)joResponse["osc"]["error"][0]["rx1"]["mute_switch_active"][0] == 310)
                                    SendData(cmdSubRX1MuteSwitch);
                                else if ((int)joResponse["osc"]["error"][0]["rx1"]["mute_switch_active"][0] == 404)
                                {
                                    gnRX1MuteSwitch = 0;
                                    CustomSocketRX1MuteSwitch(this, new EventArgs());
                                }
                                else
                                {
                                    OSCError = Convert.ToString((int)joResponse["osc"]["error"][0]["rx1"]["mute_switch_active"][0]);
                                    CustomSocketOSCError(this, new EventArgs());
                                }
                            }
                            else if (joResponse["osc"]["error"][0]["rx1"]["mute_state"] != null)
                            {
                                if ((int)joResponse["osc"]["error"][0]["rx1"]["mute_state"][0] == 310)
                                    SendData(cmdSubRX1MuteState);
                                else if ((int)joResponse["osc"]["error"][0]["rx1"]["mute_state"][0] == 404)
                                {
                                    gnRX1MuteState = 0;
                                    CustomSocketRX1MuteState(this, new EventArgs());
                                }
                                else
                                {
                                    OSCError = Convert.ToString((int)joResponse["osc"]["error"][0]["rx1"]["mute_state"][0]);
                                    CustomSocketOSCError(this, new EventArgs());
                                }
                            }
                        }
                        else if (joResponse["osc"]["error"][0]["mates"] != null)
                        {
                            // Transmitter errors are looked up under mates.tx1, the same path the
                            // subscriptions use.
                            if (joResponse["osc"]["error"][0]["mates"]["tx1"]["device_type"] != null)
                            {
                                if ((int)joResponse["osc"]["error"][0]["mates"]["tx1"]["device_type"][0] == 310)
                                    SendData(cmdSubTX1DeviceType);
                                else if ((int)joResponse["osc"]["error"][0]["mates"]["tx1"]["device_type"][0] == 404)
                                {
                                    // Reset to 4, the same value the field starts with.
                                    gnMatesTX1DeviceType = 4;
                                    CustomSocketMatesTX1DeviceType(this, new EventArgs());
                                }
                                else
                                {
                                    OSCError = Convert.ToString((int)joResponse["osc"]["error"][0]["mates"]["tx1"]["device_type"][0]);
                                    CustomSocketOSCError(this, new EventArgs());
                                }
                            }
                            else if (joResponse["osc"]["error"][0]["mates"]["tx1"]["bat_bars"] != null)
                            {
                                if ((int)joResponse["osc"]["error"][0]["mates"]["tx1"]["bat_bars"][0] == 310)
                                    SendData(cmdSubTX1BatteryBars);
                                else if ((int)joResponse["osc"]["error"][0]["mates"]["tx1"]["bat_bars"][0] == 404)
                                {
                                    gnMatesTX1BatBars = 0;
                                    CustomSocketMatesTX1BatBars(this, new EventArgs());
                                }
                                else
                                {
                                    OSCError = Convert.ToString((int)joResponse["osc"]["error"][0]["mates"]["tx1"]["bat_bars"][0]);
                                    CustomSocketOSCError(this, new EventArgs());
                                }
                            }
                            else if (joResponse["osc"]["error"][0]["mates"]["tx1"]["bat_gauge"] != null)
                            {
                                if ((int)joResponse["osc"]["error"][0]["mates"]["tx1"]["bat_gauge"][0] == 310)
                                    SendData(cmdSubTX1BatteryGauge);
                                else if ((int)joResponse["osc"]["error"][0]["mates"]["tx1"]["bat_gauge"][0] == 404)
                                {
                                    gnMatesTX1BatGauge = 0;
                                    CustomSocketMatesTX1BatGauge(this, new EventArgs());
                                }
                                else
                                {
                                    OSCError = Convert.ToString((int)joResponse["osc"]["error"][0]["mates"]["tx1"]["bat_gauge"][0]);
                                    CustomSocketOSCError(this, new EventArgs());
                                }
                            }
                            else if (joResponse["osc"]["error"][0]["mates"]["tx1"]["bat_lifetime"] != null)
                            {
                                if ((int)joResponse["osc"]["error"][0]["mates"]["tx1"]["bat_lifetime"][0] == 310)
                                {
                                    // Resent only while battery lifetime tracking is on; otherwise
                                    // a 310 on this path is dropped without any event.
                                    if (gnBatLifetimeTracking == true)
                                        SendData(cmdSubTX1BatteryLifetime);
                                }
                                else if ((int)joResponse["osc"]["error"][0]["mates"]["tx1"]["bat_lifetime"][0] == 404)
                                {
                                    gnMatesTX1BatLifetime = 0;
                                    CustomSocketMatesTX1BatLifetime(this, new EventArgs());
                                }
                                else
                                {
                                    OSCError = Convert.ToString((int)joResponse["osc"]["error"][0]["mates"]["tx1"]["bat_lifetime"][0]);
                                    CustomSocketOSCError(this, new EventArgs());
                                }
                            }
                            else if (joResponse["osc"]["error"][0]["mates"]["tx1"]["warnings"] != null)
                            {
                                if ((int)joResponse["osc"]["error"][0]["mates"]["tx1"]["warnings"][0] == 310)
                                    SendData(cmdSubTX1Warnings);
                                else if ((int)joResponse["osc"]["error"][0]["mates"]["tx1"]["warnings"][0] != 404)
                                {
                                    OSCError = Convert.ToString((int)joResponse["osc"]["error"][0]["mates"]["tx1"]["warnings"][0]);
                                    CustomSocketOSCError(this, new EventArgs());
                                }
                            }
                            else if (joResponse["osc"]["error"][0]["mates"]["tx1"]["switch1"]["state"] != null)
                            {
                                // Only the Old switch path reaches this branch. On 310,
                                // FirmwareCheck picks which form of the switch subscription is
                                // resent, matching PollData step 20.
                                if ((int)joResponse["osc"]["error"][0]["mates"]["tx1"]["switch1"]["state"][0] == 310)
                                {
                                    if (FirmwareCheck() == true)
                                        SendData(cmdSubTX1Switch1StateNew);
                                    else
                                        SendData(cmdSubTX1Switch1StateOld);
                                }
                                else if ((int)joResponse["osc"]["error"][0]["mates"]["tx1"]["switch1"]["state"][0] != 404)
                                {
                                    OSCError = Convert.ToString((int)joResponse["osc"]["error"][0]["mates"]["tx1"]["switch1"]["state"][0]);
                                    CustomSocketOSCError(this, new EventArgs());
                                }
                            }
                        }
                        else if (joResponse["osc"]["error"][0]["audio"] != null)
                        {
                            if (joResponse["osc"]["error"][0]["audio"]["out1"]?["level_db"] != null)
                            {
                                if ((int)joResponse["osc"]["error"][0]["audio"]["out1"]["level_db"][0] == 310)
                                {
                                    // Resent only while level tracking is on, so a 310 after
                                    // tracking was switched off ends the level updates.
                                    if (gnAudioLeveldBTracking == true)
                                        SendData(cmdSubAudioLevelDb); 
                                }
                                else if ((int)joResponse["osc"]["error"][0]["audio"]["out1"]["level_db"][0] == 404)
                                {
                                    gnAudioOut1LevelDb = 0;
                                    CustomSocketAudioOutLevelDb(this, new EventArgs());
                                }
                                else
                                {
                                    OSCError = Convert.ToString((int)joResponse["osc"]["error"][0]["audio"]["out1"]["level_db"][0]);
                                    CustomSocketOSCError(this, new EventArgs());
                                }
                            }
                            else if (joResponse["osc"]["error"][0]["audio"]["low_cut"] != null)
                            {
                                if ((int)joResponse["osc"]["error"][0]["audio"]["low_cut"][0] == 310)
                                    SendData(cmdSubAudioLowCut);
                                else if ((int)joResponse["osc"]["error"][0]["audio"]["low_cut"][0] == 404)
                                {
                                    gnAudioLowCut = 0;
                                    CustomSocketAudioLowCut(this, new EventArgs());
                                }
                                else
                                {
                                    OSCError = Convert.ToString((int)joResponse["osc"]["error"][0]["audio"]["low_cut"][0]);
                                    CustomSocketOSCError(this, new EventArgs());
                                }
                            }
                            else if (joResponse["osc"]["error"][0]["audio"]["equalizer"]?["preset"] != null)
                            {
                                if ((int)joResponse["osc"]["error"][0]["audio"]["equalizer"]["preset"][0] == 310)
                                    SendData(cmdSubAudioEquPreset);
                                else if ((int)joResponse["osc"]["error"][0]["audio"]["equalizer"]["preset"][0] == 404)
                                {
                                    // 404 sets the preset to 6, not to the field's starting 0.
                                    gnAudioEquPreset = 6;
                                    CustomSocketAudioEquPreset(this, new EventArgs());
                                }
                                else
                                {
                                    OSCError = Convert.ToString((int)joResponse["osc"]["error"][0]["audio"]["equalizer"]["preset"][0]);
                                    CustomSocketOSCError(this, new EventArgs());
                                }
                            }
                        }
                        else if (joResponse["osc"]["error"][0]["brightness"] != null)
                        {
                            // Brightness sits at the top level of the error entry, with no parent
                            // object, matching its subscribe request.
                            if ((int)joResponse["osc"]["error"][0]["brightness"][0] == 310)
                                SendData(cmdSubBrightness);
                            else if ((int)joResponse["osc"]["error"][0]["brightness"][0] == 404)
                            {
                                gnBrightness = 0;
                                CustomSocketBrightness(this, new EventArgs());
                            }
                            else
                            {
                                OSCError = Convert.ToString((int)joResponse["osc"]["error"][0]["brightness"][0]);
                                CustomSocketOSCError(this, new EventArgs());
                            }
                        }
                        else if (joResponse["osc"]["error"][0]["osc"]?["state"]?["subscribe"] != null)
                        {
                            // Errors on a subscribe request itself: the array holds the code and,
                            // when present, the failed command. For example [7,"x"] gives "Error
                            // #7 for command x", and [7] alone gives "Error #7". A code of 0 or
                            // less is ignored.
                            if ((int)joResponse["osc"]["error"][0]["osc"]["state"]["subscribe"][0] > 0 && (string)joResponse["osc"]["error"][0]["osc"]["state"]["subscribe"].ElementAtOrDefault(1) != null)
                            {
                                OSCError = @"Error #" + Convert.ToString((int)joResponse["osc"]["error"][0]["osc"]["state"]["subscribe"][0]) + @" for command " + Convert.ToString(joResponse["osc"]["error"][0]["osc"]["state"]["subscribe"][1]);
                                CustomSocketOSCError(this, new EventArgs());
                            }
                            else if ((int)joResponse["osc"]["error"][0]["osc"]["state"]["subscribe"][0] > 0)
                            {
                                OSCError = @"Error #" + Convert.ToString((int)joResponse["osc"]["error"][0]["osc"]["state"]["subscribe"][0]);
                                CustomSocketOSCError(this, new EventArgs());
                            }
                        }
                        else
                            CustomSocketReceive(this, new EventArgs());
                    }
                }
                else if (joResponse["device"] != null)
                {
                    // Value messages under device. Only the first key present among name, state,
                    // group and identity is read.
                    if (joResponse["device"]["name"] != null)
                    {
                        gsDeviceName = (string)joResponse["device"]["name"];
                        CustomSocketDeviceName(this, new EventArgs());
                    }
                    else if (joResponse["device"]["state"] != null)
                    {
                        // Convert.ToInt16 throws for values outside -32768 to 32767; the catch
                        // logs it and the field keeps its old value.
                        gnDeviceState = Convert.ToInt16((int)joResponse["device"]["state"]);
                        CustomSocketDeviceState(this, new EventArgs());
                    }
                    else if (joResponse["device"]["group"] != null)
                    {
                        gsDeviceGroup = (string)joResponse["device"]["group"]; ;
                        CustomSocketDeviceGroup(this, new EventArgs());
                    }
                    else if (joResponse["device"]["identity"] != null)
                    {
                        if (joResponse["device"]["identity"]["product"] != null)
                        {
                            // Identity values arrive as answers to the one-shot gets sent at setup
                            // step 1 and poll steps 1–3.
                            gsDeviceIdentityProduct = (string)joResponse["device"]["identity"]["product"];
                            CustomSocketDeviceIdentityProduct(this, new EventArgs());
                        }
                        else if (joResponse["device"]["identity"]["version"] != null)
                        {
                            gsDeviceIdentityVersion = (string)joResponse["device"]["identity"]["version"];

                            string[] gnVersion;
                            gnVersion = gsDeviceIdentityVersion.Split('.');
                            // Example: "2.6.10" splits into ["2","6","10"] and gives {2,6,10}. A
                            // part that isn't a plain integer makes int.Parse throw.
                            // gsDeviceIdentityVersion has then already changed, but gnFirmware
                            // keeps its old value and the event below is skipped.
                            gnFirmware = gnVersion.Select(s => int.Parse(s)).ToArray();
                            CustomSocketDeviceIdentityVersion(this, new EventArgs());
                        }
                        else if (joResponse["device"]["identity"]["serial"] != null)
                        {
                            gsDeviceIdentitySerial = (string)joResponse["device"]["identity"]["serial"];
                            CustomSocketDeviceIdentitySerial(this, new EventArgs());
                        }
                    }
                }
                else if (joResponse["brightness"] != null)
                {
                    // Top-level brightness value, the update for both the subscription and
                    // SetBrightness.
                    gnBrightness = Convert.ToInt16((int)joResponse["brightness"]);
                    CustomSocketBrightness(this, new EventArgs());
                }
                else if (joResponse["mates"] != null)
                {
                    // Transmitter updates are read under tx1. Only the first key present among
                    // bat_bars, bat_gauge, bat_lifetime, device_type, warnings, led_active and
                    // switch1 is handled.
                    if (joResponse["mates"]["tx1"]["bat_bars"] != null)
                    {
                        gnMatesTX1BatBars = Convert.ToInt16((int)joResponse["mates"]["tx1"]["bat_bars"]);
                        CustomSocketMatesTX1BatBars(this, new EventArgs());
                    }
                    else if (joResponse["mates"]["tx1"]["bat_gauge"] != null)
                    {
                        gnMatesTX1BatGauge = Convert.ToInt16((int)joResponse["mates"]["tx1"]["bat_gauge"]);
                        CustomSocketMatesTX1BatGauge(this, new EventArgs());
                    }
                    else if (joResponse["mates"]["tx1"]["bat_lifetime"] != null)
                    {
                        gnMatesTX1BatLifetime = Convert.ToUInt16((uint)joResponse["mates"]["tx1"]["bat_lifetime"]);
                        CustomSocketMatesTX1BatLifetime(this, new EventArgs());
                    }
                    else if (joResponse["mates"]["tx1"]["device_type"] != null)
                    {
                        gnMatesTX1DeviceType = Convert.ToInt16((int)joResponse["mates"]["tx1"]["device_type"]);
                        CustomSocketMatesTX1DeviceType(this, new EventArgs());
                    }
                    else if (joResponse["mates"]["tx1"]["warnings"] != null)
                    {
                        // ToString keeps the value as JSON text, so an array or object is stored
                        // whole rather than split into fields.
                        gsMatesTX1Warnings = joResponse["mates"]["tx1"]["warnings"].ToString();
                        CustomSocketMatesTX1Warnings(this, new EventArgs());
                    }
                    else if (joResponse["mates"]["tx1"]["led_active"] != null)
                    {
                        // A non-boolean led_active value makes the bool cast throw; the catch logs
                        // it and the field keeps its old value.
                        gnLEDActiveState = Convert.ToInt16((bool)joResponse["mates"]["tx1"]["led_active"]);
                        CustomSocketLEDActiveState(this, new EventArgs());
                    }
                    else if (joResponse["mates"]["tx1"]["switch1"] != null)
                    {
                        if (joResponse["mates"]["tx1"]["switch1"]["state"] != null)
                        {
                            // Update for the Old switch subscription form.
                            gnMatesTX1Switch1State = Convert.ToInt16((bool)joResponse["mates"]["tx1"]["switch1"]["state"]);
                            CustomSocketMatesTX1Switch1State(this, new EventArgs());
                        }                            
                    }
                }
                else if (joResponse["audio"] != null)
                {
                    // Audio updates; only the first present key among low_cut, out1 and equalizer
                    // is read.
                    if (joResponse["audio"]["low_cut"] != null)
                    {
                        gnAudioLowCut = Convert.ToInt16((bool)joResponse["audio"]["low_cut"]);
                        CustomSocketAudioLowCut(this, new EventArgs());
                    }
                    else if (joResponse["audio"]["out1"] != null)
                    {
                        if (joResponse["audio"]["out1"]["level_db"] != null)
                        {
                            // Arrives only while the level_db subscription is active, which
                            // SetAudioLevelTracking controls.
                            gnAudioOut1LevelDb = Convert.ToInt16((int)joResponse["audio"]["out1"]["level_db"]);
                            CustomSocketAudioOutLevelDb(this, new EventArgs());
                        }
                    }
                    else if (joResponse["audio"]["equalizer"] != null)
                    {
                        if (joResponse["audio"]["equalizer"]["preset"] != null)
                        {
                            // Stored as sent by the device. A 404 error on this path sets 6
                            // instead.
                            gnAudioEquPreset = Convert.ToInt16((int)joResponse["audio"]["equalizer"]["preset"]);
                            CustomSocketAudioEquPreset(this, new EventArgs());
                        }
                    }
                }
                else if (joResponse["rx1"] != null)
                {
                    // Receiver updates; each key maps to one field and one event, and only the
                    // first key present is read.
                    if (joResponse["rx1"]["identify"] != null)
                    {
                        gnRX1Identify = Convert.ToInt16((bool)joResponse["rx1"]["identify"]);
                        CustomSocketRX1Identify(this, new EventArgs());
                    }
                    else if (joResponse["rx1"]["rf_quality"] != null)
                    {
                        gnRX1RFQuality = Convert.ToInt16((int)joResponse["rx1"]["rf_quality"]);
                        CustomSocketRX1RFQuality(this, new EventArgs());
                    }
                    else if (joResponse["rx1"]["mute_switch_active"] != null)
                    {
                        gnRX1MuteSwitch = Convert.ToInt16((bool)joResponse["rx1"]["mute_switch_active"]);
                        CustomSocketRX1MuteSwitch(this, new EventArgs());
                    }
                    else if (joResponse["rx1"]["pair"] != null)
                    {
                        gnRX1Pair = Convert.ToInt16((bool)joResponse["rx1"]["pair"]);
                        CustomSocketRX1Pair(this, new EventArgs());
                    }
                    else if (joResponse["rx1"]["mute_switch"] != null)
                    {
                        // Update for the New switch subscription form. It feeds the same field and
                        // event as mates.tx1.switch1.state, so listeners don't depend on the
                        // firmware.
                        gnMatesTX1Switch1State = Convert.ToInt16((bool)joResponse["rx1"]["mute_switch"]);
                        CustomSocketMatesTX1Switch1State(this, new EventArgs());
                    }
                    else if (joResponse["rx1"]["mute_state"] != null)
                    {
                        gnRX1MuteState = Convert.ToInt16((bool)joResponse["rx1"]["mute_state"]);
                        CustomSocketRX1MuteState(this, new EventArgs());
                    }
                }
                else
                    CustomSocketReceive(this, new EventArgs());
	        }
	        catch (Exception e)
	        {
		        // Logs and drops the message; any field assigned before the exception keeps its
		        // new value.
		        ErrorLog.Error("[FenlanixSLDWClass]---[ProcessFeedback]Exception Error: {0}]", e.Message);
	        }
        }

		/******************************************************************************
		 * SendData() 
		 * Writes data to destination
		*******************************************************************************/
        public void SendData(string cmd)
        {
            // A null command is ignored without being counted. Anything else, including an empty
            // string, is counted and raised.
            try
            {
                if (cmd != null)
                {
                    // Counted before the check so the check includes this command. Example: the
                    // 11th send with no reply sets nCommunicating to 0 and raises the event, and
                    // every further unanswered send raises it again.
                    gnSendDataCounter++;
                    gsSendBuffer = cmd;
                    // Hands the command and this device's address to the outbound publisher;
                    // gsSendBuffer keeps the text for callers.
                    SLDWPublisher.RaiseEvent(cmd, gsIPAddress);
                    if (gnSendDataCounter > 10)
                    {
                        nCommunicating = 0;
                        CustomSocketCommunicating(this, new EventArgs());
                    }
                }
            }
            catch (Exception e)
            {
                ErrorLog.Error("[FenlanixSLDWClass]---[SendData]Exception Error: {0} sending command [{1}]", e.Message, cmd);
            }
        }

        /// <summary>
        /// Poll timer callback, one step per tick at 1000 ms intervals. Steps 1–3 query identity,
        /// and steps 4–22 send subscriptions: two only while tracking is on, one in the
        /// firmware-dependent form. Steps 23–29 send nothing, and step 30 clears the step and
        /// disposes the timer, so a full pass takes about 30 s.
        /// </summary>
        private void PollData(object obj)
        {
            gnPollDataCycle++;
            switch (gnPollDataCycle)
            {
                case 1:
                    {
                        SendData(cmdGetDeviceIdentityProduct);
                        break;
                    }
                case 2:
                    {
                        SendData(cmdGetDeviceIdentitySerial);
                        break;
                    }
                case 3:
                    {
                        // Version is requested at step 3, well before step 20 where FirmwareCheck
                        // picks the switch subscription form, so a prompt reply is parsed before
                        // that choice is made.
                        SendData(cmdGetDeviceIdentityVersion);
                        break;
                    }
                case 4:
                    {
                        SendData(cmdSubBrightness);
                        break;
                    }
                case 5:
                    {
                        // Skipped, sending nothing this tick, unless level tracking is on.
                        if (gnAudioLeveldBTracking == true)
                            SendData(cmdSubAudioLevelDb);
                        break;
                    }
                case 6:
                    {
                        SendData(cmdSubAudioEquPreset);
                        break;
                    }
                case 7:
                    {
                        SendData(cmdSubDeviceGroup);
                        break;
                    }
                case 8:
                    {
                        SendData(cmdSubDeviceName);
                        break;
                    }
                case 9:
                    {
                        SendData(cmdSubAudioLowCut);
                        break;
                    }
                case 10:
                    {
                        SendData(cmdSubDeviceStatus);
                        break;
                    }
                case 11:
                    {
                        SendData(cmdSubRX1Identify);
                        break;
                    }
                case 12:
                    {
                        SendData(cmdSubRX1MuteSwitch);
                        break;
                    }
                case 13:
                    {
                        SendData(cmdSubRX1Pairing);
                        break;
                    }
                case 14:
                    {
                        SendData(cmdSubRX1RFSignal);
                        break;
                    }
                case 15:
                    {
                        SendData(cmdSubTX1BatteryBars);
                        break;
                    }
                case 16:
                    {
                        SendData(cmdSubTX1BatteryGauge);
                        break;
                    }
                case 17:
                    {
                        SendData(cmdSubLEDActive);
                        break;
                    }
                case 18:
                    {
                        // Skipped unless battery lifetime tracking is on.
                        if (gnBatLifetimeTracking == true)
                            SendData(cmdSubTX1BatteryLifetime);
                        break;
                    }
                case 19:
                    {
                        SendData(cmdSubTX1DeviceType);
                        break;
                    }
                case 20:
                    {
                        // Until a version reply has been parsed, gnFirmware is {0,0,0} and the Old
                        // form is sent.
                        if (FirmwareCheck() == true)
                            SendData(cmdSubTX1Switch1StateNew);
                        else
                            SendData(cmdSubTX1Switch1StateOld);
                        break;
                    }
                case 21:
                    {
                        SendData(cmdSubTX1Warnings);
                        break;
                    }
                case 22:
                    {
                        SendData(cmdSubRX1MuteState);
                        break;
                    }
                case 30:
                    {
                        // Clearing the step lets the next ReSyncVaules start again from step 1.
                        gnPollDataCycle = 0;
                        // Disposing inside its own callback stops further ticks; ReSyncVaules
                        // creates a new timer for the next pass.
                        tPollDevice.Dispose();
                        break;
                    }
            }
        }

        /// <summary>
        /// Starts the poll sequence, or restarts it, at one step per second after 1000 ms.
        /// gnPollDataCycle is not cleared here, so a restart in the middle of a pass continues from
        /// the step already reached.
        /// </summary>
        public void ReSyncVaules()
        {
            if (tPollDevice == null)
                tPollDevice = new CTimer(PollData, null, 1000, 1000);
            else
            {
                // The old timer is disposed first so two timers never advance the same step
                // counter.
                tPollDevice.Dispose();
                tPollDevice = new CTimer(PollData, null, 1000, 1000);
            }
        }

        /// <summary>
        /// Setup timer callback, every 30000 ms. While the device answers, step 2 starts the poll.
        /// Steps 3–59 send the product query as a periodic check, and step 60 sends nothing and
        /// wraps. The next poll therefore starts 60 ticks after the last one.
        /// </summary>
        private void SetupData(object obj)
        {
            // Example: with the counter at 6, the step is set to 0 and then incremented to 1, and
            // only the product query goes out, taking the counter to 7. Every tick repeats this
            // until a message zeroes the counter, and only then does the next tick reach step 2.
            if (gnSendDataCounter > 5)
                gnSetupDataCycle = 0;
            gnSetupDataCycle++;
            switch (gnSetupDataCycle)
            {
                case 1:
                    {
                        // The first query after a (re)start also serves to see whether the device
                        // answers before the full poll begins.
                        SendData(cmdGetDeviceIdentityProduct);
                        break;
                    }
                case 2:
                    {
                        // The full poll runs only when the counter was 5 or less at this tick.
                        ReSyncVaules();
                        break;
                    }
                // Nothing is sent on this tick; the next tick becomes step 1.
                case 60:
                    {
                        gnSetupDataCycle = 0;
                        break;
                    }
                default:
                    // Covers steps 3–59: the same identity query each time, which keeps
                    // gnSendDataCounter and nCommunicating tracking whether the device answers.
                    SendData(cmdGetDeviceIdentityProduct);
                    break;
            }
        }

        /// <summary>
        /// Restarts the setup sequence from step 1. The identity query goes out 1000 ms later, and
        /// if the device has answered, the poll starts on the next tick 30000 ms after that. Called
        /// from Init and when the device sends osc.init.
        /// </summary>
        public void SetSubscriptions()
        {
            gnSetupDataCycle = 0;
            if (tMainSetup == null)
                tMainSetup = new CTimer(SetupData, null, 1000, 30000);
            else
            {
                // The old timer is disposed so only one setup timer advances gnSetupDataCycle.
                tMainSetup.Dispose();
                tMainSetup = new CTimer(SetupData, null, 1000, 30000);
            }
        }

        /// <summary>
        /// Sends caller-supplied text unchanged; it counts toward the unanswered-send total like
        /// any other command.
        /// </summary>
        public void PassThru(string sData)
        {
            try
            {
                SendData(sData);
            }
            catch (Exception e)
            {
                ErrorLog.Error("[FenlanixSLDWClass]---[PassThru]Exception Error: {0}", e.Message);
            }
        }

        public void SetAudioPreset(short nData)
        {
            try
            {
                // The number is appended as-is without a range check. Example: 3 gives
                // {"audio":{"equalizer":{"preset":3}}}.
                string cmd = @"{""audio"":{""equalizer"":{""preset"":" + nData + "}}}";
                SendData(cmd);
            }
            catch (Exception e)
            {
                ErrorLog.Error("[FenlanixSLDWClass]---[SetAudioPreset]Exception Error: {0}", e.Message);
            }
        }

        public void SetRX1Pair(short nData)
        {
            try
            {
                // 1 sends the true command; any other value, including 2 or -1, sends false.
                if (nData == 1)
                    SendData(cmdSetRX1PairTrue);
                else
                    SendData(cmdSetRX1PairFalse);
            }
            catch (Exception e)
            {
                ErrorLog.Error("[FenlanixSLDWClass]---[SetRX1Pair]Exception Error: {0}", e.Message);
            }
        }
        
        public void SetRX1Identify(short nData)
        {
            try
            {
                // Same rule: only 1 sends true, and any other value sends false.
                if (nData == 1)
                    SendData(cmdSetRX1IdentifyTrue);
                else
                    SendData(cmdSetRX1IdentifyFalse);
            }
            catch (Exception e)
            {
                ErrorLog.Error("[FenlanixSLDWClass]---[SetRX1Identify]Exception Error: {0}", e.Message);
            }
        }

        public void SetRX1MuteState(short nData)
        {
            try
            {
                // Only 1 sends true; the resulting mute_state update comes back through the rx1
                // branch of ProcessFeedback.
                if (nData == 1)
                    SendData(cmdSetRX1MuteStateTrue);
                else
                    SendData(cmdSetRX1MuteStateFalse);
            }
            catch (Exception e)
            {
                ErrorLog.Error("[FenlanixSLDWClass]---[SetRX1MuteState]Exception Error: {0}", e.Message);
            }
        }

        public void SetRX1MuteSwitch(short nData)
        {
            try
            {
                // Only 1 sends true; the resulting update comes back through the rx1
                // mute_switch_active branch.
                if (nData == 1)
                    SendData(cmdSetRX1MuteSwitchTrue);
                else
                    SendData(cmdSetRX1MuteSwitchFalse);
            }
            catch (Exception e)
            {
                ErrorLog.Error("[FenlanixSLDWClass]---[SetRX1MuteSwitch]Exception Error: {0}", e.Message);
            }
        }
        
        public void SetAudioLowCut(short nData)
        {
            try
            {
                // Only 1 sends true; any other value turns low cut off.
                if (nData == 1)
                    SendData(cmdSetAudioLowCutTrue);
                else
                    SendData(cmdSetAudioLowCutFalse);
            }
            catch (Exception e)
            {
                ErrorLog.Error("[FenlanixSLDWClass]---[SetAudioLowCut]Exception Error: {0}", e.Message);
            }
        }
        
        public void SetLEDActive(short nData)
        {
            try
            {
                // Only 1 sends true; updates come back under mates.tx1.led_active.
                if (nData == 1)
                    SendData(cmdSetLEDActiveTrue);
                else
                    SendData(cmdSetLEDActiveFalse);
            }
            catch (Exception e)
            {
                ErrorLog.Error("[FenlanixSLDWClass]---[SetLEDActive]Exception Error: {0}", e.Message);
            }
        }
        
        /// <summary>
        /// Turns level tracking on or off. The flag decides whether PollData and the 310 error path
        /// renew the level_db subscription, and the command sent here starts or cancels it at once.
        /// Any value other than 1 counts as off.
        /// </summary>
        public void SetAudioLevelTracking(short nData)
        {
            try
            {
                if (nData == 1)
                {
                    // Set before sending so a 310 error on this subscribe already finds tracking
                    // on and resends it.
                    gnAudioLeveldBTracking = true;
                    SendData(cmdSubAudioLevelDb);
                 }
                else
                {
                    // Cleared first so a later 310 on this path, or poll step 5, doesn't start the
                    // subscription again.
                    gnAudioLeveldBTracking = false;
                    SendData(cmdSubAudioLevelDbDisable);
                }
            }
            catch (Exception e)
            {
                ErrorLog.Error("[FenlanixSLDWClass]---[SetAudioLevelTracking]Exception Error: {0}", e.Message);
            }
        }

        /// <summary>
        /// Same pattern as level tracking, for bat_lifetime: the flag gates poll step 18 and the
        /// 310 resend, and any value other than 1 cancels.
        /// </summary>
        public void SetBatLifetimeTracking(short nData)
        {
            try
            {
                if (nData == 1)
                {
                    // Set before sending so a 310 on this subscribe is resent.
                    gnBatLifetimeTracking = true;
                    SendData(cmdSubTX1BatteryLifetime);
                 }
                else
                {
                    // Cleared so poll step 18 and the 310 path stop renewing the subscription.
                    gnBatLifetimeTracking = false;
                    SendData(cmdSubTX1BatteryLifetimeDisable);
                }
            }
            catch (Exception e)
            {
                ErrorLog.Error("[FenlanixSLDWClass]---[SetAudioLevelTracking]Exception Error: {0}", e.Message);
            }
        }

        public void SetBrightness(short nBrightness)
        {
            try
            {
                // Example: 40 gives {"brightness":40}, with no range check. Any brightness update
                // the device sends back is stored by ProcessFeedback's brightness branch.
                string cmd = @"{""brightness"":" + Convert.ToString(nBrightness) + "}";
                SendData(cmd);
            }
            catch (Exception e)
            {
                ErrorLog.Error("[FenlanixSLDWClass]---[SetBrightness]Exception Error: {0}", e.Message);
            }
        }
    }
}
