/*
 * Drives one networked device unit, addressed by IP. It sends fixed JSON command strings through
 * EWDXPublisher and takes replies from a Listener attached to a shared publisher. It parses those
 * replies into public per-channel fields and raises one event per updated value. Init registers
 * the unit and starts tMainSetup, whose SetupData ticks query the product and start tPollDevice;
 * PollData then walks a numbered list of subscribe and get commands, one per tick. ProcessFeedback
 * routes each reply by its top-level key; in error replies, code 310 resends the matching command
 * and 404 clears the stored value. SendData and ReceiveDataHandler share gnSendDataCounter to
 * report lost communication.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Crestron.SimplSharp;
using Newtonsoft.Json.Linq;

namespace WelnoVan
{
    /// <summary>
    /// Holds all state for one unit. Every public per-channel array has four slots: index 0 belongs
    /// to rx1 or tx1, and index 3 to rx4 or tx4. The static subEWDX map just above is shared by all
    /// instances and keyed by address, so each unit's EWDXPublisher can be looked up from its IP.
    /// </summary>
    public class FenlanixEWDXClass
    {
		/// <summary>
		/// Collection of IPs and Publishers
		/// </summary>
		public static Dictionary<IPAddress, Publisher> subEWDX = new Dictionary<IPAddress, Publisher>();

        /// <summary>
        /// Raised when a parsed message matches no known top-level key, or when an osc error entry
        /// matches no handled path; handlers can read gsReceiveBuffer for the raw text. Events in
        /// this class are invoked without a null check, so each event that can fire needs a
        /// subscriber attached before replies arrive. Otherwise the call throws, and inside
        /// ProcessFeedback that lands in its catch and is logged.
        /// </summary>
        public  event EventHandler CustomSocketReceive;  // define a signal
        /// <summary>
        /// Raised by ReceiveDataHandler after it sets nCommunicating to 1, and by SendData after it
        /// sets it to 0 once more than ten sends have gone unanswered. The SendData side fires
        /// again on every further unanswered send, not only on the change, so handlers should
        /// compare against the previous value if they need edges.
        /// </summary>
        public  event EventHandler CustomSocketCommunicating;  // define a signal
        /// <summary>
        /// Raised after OSCError has been filled. That happens for an error reply whose code is
        /// neither 310 nor 404, or for a failed osc state subscribe.
        /// </summary>
        public  event EventHandler CustomSocketOSCError;  // define a signal

        /// <summary>
        /// Device-level events. Each fires after the matching device field is updated from a reply
        /// or cleared by a 404 error. EventArgs carries no value, so handlers must read the public
        /// field, which is always written before the event is raised.
        /// </summary>
        public event EventHandler CustomSocketDeviceName;  // define a signal
        public event EventHandler CustomSocketDeviceIdentityProduct;  // define a signal
        public event EventHandler CustomSocketDeviceIdentityVersion;  // define a signal
        public event EventHandler CustomSocketDeviceIdentitySerial;  // define a signal
        public event EventHandler CustomSocketDeviceLocation;  // define a signal
        public event EventHandler CustomSocketDeviceVisual;  // define a signal

        /// <summary>
        /// Fire after gnDeviceUpdateProgress or gsDeviceUpdateError changes. Both values are kept
        /// subscribed by steps 7 and 8 of the poll pass.
        /// </summary>
        public event EventHandler CustomSocketDeviceUpdateProgress;  // define a signal
        public event EventHandler CustomSocketDeviceUpdateError;  // define a signal

        /// <summary>
        /// Fires after gnTXActive is rebuilt from a mates active list. It also fires after the
        /// slots are zeroed by an empty list or by a 404 error on mates active.
        /// </summary>
        public event EventHandler CustomSocketMatesActiveUpdate;  // define a signal

        /// <summary>
        /// Per-receiver events for rx1. Each fires after the matching gsRX or gnRX slot at index 0
        /// is written, including the clear done on a 404 error. The RX2 to RX4 groups below follow
        /// the same pattern for indexes 1 to 3.
        /// </summary>
        public event EventHandler CustomSocketRX1Name;  // define a signal
        public event EventHandler CustomSocketRX1MuteState; 
        public event EventHandler CustomSocketRX1RFSignal; 
        public event EventHandler CustomSocketRX1Frequency; 
        public event EventHandler CustomSocketRX1OutLevelDb;

        /// <summary>
        /// Per-transmitter events for tx1, raised after the matching gsTX or gnTX slot at index 0
        /// changes. The TX2 to TX4 groups below use indexes 1 to 3 in the same way.
        /// </summary>
        public event EventHandler CustomSocketTX1Name;
        public event EventHandler CustomSocketTX1Type;
        public event EventHandler CustomSocketTX1BatGauge;
        public event EventHandler CustomSocketTX1BatLifetime;
        public event EventHandler CustomSocketTX1BatType;
        public event EventHandler CustomSocketTX1CapsuleInfo;
        public event EventHandler CustomSocketTX1MuteState;
        public event EventHandler CustomSocketTX1MuteMode;
        public event EventHandler CustomSocketTX1LowCut;
        public event EventHandler CustomSocketTX1LED;
        public event EventHandler CustomSocketTX1Power;

        /// <summary>
        /// rx2 events; handlers read index 1 of the gsRX and gnRX arrays.
        /// </summary>
        public event EventHandler CustomSocketRX2Name;  // define a signal
        public event EventHandler CustomSocketRX2MuteState;
        public event EventHandler CustomSocketRX2RFSignal;
        public event EventHandler CustomSocketRX2Frequency;
        public event EventHandler CustomSocketRX2OutLevelDb;

        /// <summary>
        /// tx2 events; handlers read index 1 of the gsTX and gnTX arrays.
        /// </summary>
        public event EventHandler CustomSocketTX2Name;
        public event EventHandler CustomSocketTX2Type;
        public event EventHandler CustomSocketTX2BatGauge;
        public event EventHandler CustomSocketTX2BatLifetime;
        public event EventHandler CustomSocketTX2BatType;
        public event EventHandler CustomSocketTX2CapsuleInfo;
        public event EventHandler CustomSocketTX2MuteState;
        public event EventHandler CustomSocketTX2MuteMode;
        public event EventHandler CustomSocketTX2LowCut;
        public event EventHandler CustomSocketTX2LED;
        public event EventHandler CustomSocketTX2Power;

        /// <summary>
        /// rx3 events; these only fire when the device sends rx3 data, which PollData requests only
        /// while gnDevice is above 2.
        /// </summary>
        public event EventHandler CustomSocketRX3Name;  // define a signal
        public event EventHandler CustomSocketRX3MuteState;
        public event EventHandler CustomSocketRX3RFSignal;
        public event EventHandler CustomSocketRX3Frequency;
        public event EventHandler CustomSocketRX3OutLevelDb;

        /// <summary>
        /// tx3 events, read from index 2; PollData subscribes to them only while gnDevice is above
        /// 2 and gnTXActive[2] is 1.
        /// </summary>
        public event EventHandler CustomSocketTX3Name;
        public event EventHandler CustomSocketTX3Type;
        public event EventHandler CustomSocketTX3BatGauge;
        public event EventHandler CustomSocketTX3BatLifetime;
        public event EventHandler CustomSocketTX3BatType;
        public event EventHandler CustomSocketTX3CapsuleInfo;
        public event EventHandler CustomSocketTX3MuteState;
        public event EventHandler CustomSocketTX3MuteMode;
        public event EventHandler CustomSocketTX3LowCut;
        public event EventHandler CustomSocketTX3LED;
        public event EventHandler CustomSocketTX3Power;

        /// <summary>
        /// rx4 events, read from index 3; polled under the same gnDevice condition as rx3.
        /// </summary>
        public event EventHandler CustomSocketRX4Name;  // define a signal
        public event EventHandler CustomSocketRX4MuteState;
        public event EventHandler CustomSocketRX4RFSignal;
        public event EventHandler CustomSocketRX4Frequency;
        public event EventHandler CustomSocketRX4OutLevelDb;

        /// <summary>
        /// tx4 events, read from index 3; polled only while gnDevice is above 2 and gnTXActive[3]
        /// is 1.
        /// </summary>
        public event EventHandler CustomSocketTX4Name;
        public event EventHandler CustomSocketTX4Type;
        public event EventHandler CustomSocketTX4BatGauge;
        public event EventHandler CustomSocketTX4BatLifetime;
        public event EventHandler CustomSocketTX4BatType;
        public event EventHandler CustomSocketTX4CapsuleInfo;
        public event EventHandler CustomSocketTX4MuteState;
        public event EventHandler CustomSocketTX4MuteMode;
        public event EventHandler CustomSocketTX4LowCut;
        public event EventHandler CustomSocketTX4LED;
        public event EventHandler CustomSocketTX4Power;


		/// <summary>
		/// an instance of a Publisher class that can be subscribed to
		/// </summary>
	    public Publisher EWDXPublisher = new Publisher();

		/// <summary>
		/// Address this instance answers to, parsed in Init. ReceiveDataHandler drops any publisher
		/// message whose address differs, and SendData tags every outgoing command with it. Nothing
		/// checks that it was set, so Init must run before Subscribe or SendData are used.
		/// </summary>
		IPAddress gsIPAddress;
		/// <summary>
		/// Is 0 when not subscribed and 1 after Subscribe. It keeps Subscribe from attaching
		/// ReceiveDataHandler twice, and keeps Unsubscribe from detaching when nothing was
		/// attached.
		/// </summary>
		short gnSubscribingStatus;

		/// <summary>
		/// Shared publisher taken from FenlanixClass.PublisherList at the Ewdx slot in Subscribe.
		/// It is kept so that Unsubscribe detaches from the same object that was subscribed to.
		/// </summary>
		public Publisher _publisher;

        /// <summary>
        /// Listens to _publisher and forwards each message through its Response event, which
        /// Subscribe wires to ReceiveDataHandler.
        /// </summary>
        Listener _listener = new Listener();

        /// <summary>
        /// Last raw reply that passed the address check. It is written before parsing, so it also
        /// holds text that then fails JSON parsing.
        /// </summary>
        public string gsReceiveBuffer;
        /// <summary>
        /// Last command given to SendData. It is set before the publisher call, so it holds the
        /// command even if that call throws.
        /// </summary>
        public string gsSendBuffer;
        public string ReceiveBuffer;


        /// <summary>
        /// Get commands for the three identity fields. Each asks once for one value by giving that
        /// leaf as null. ProcessFeedback reads the answers under device identity, and PollData
        /// steps 1 to 3 and SetupData resend them.
        /// </summary>
        string cmdGetDeviceIdentityProduct = "{\"device\":{\"identity\":{\"product\":null}}}";
        string cmdGetDeviceIdentityVersion = "{\"device\":{\"identity\":{\"version\":null}}}";
        string cmdGetDeviceIdentitySerial = "{\"device\":{\"identity\":{\"serial\":null}}}";
        /// <summary>
        /// Subscribe commands wrap the wanted path in an osc state subscribe array whose # entry
        /// carries a lifetime of 3600. ProcessFeedback expects replies shaped like the path itself,
        /// for example device name at the top level. PollData resends these in each pass, and an
        /// error reply with code 310 resends the one that was rejected.
        /// </summary>
        string cmdSubDeviceName = "{\"osc\":{\"state\":{\"subscribe\":[{\"#\":{\"lifetime\":3600},\"device\":{\"name\":null}}]}}}";
        string cmdSubDeviceLocation = "{\"osc\":{\"state\":{\"subscribe\":[{\"#\":{\"lifetime\":3600},\"device\":{\"location\":null}}]}}}";
        string cmdSubDeviceVisual = "{\"osc\":{\"state\":{\"subscribe\":[{\"#\":{\"lifetime\":3600},\"device\":{\"identification\":{\"visual\":null}}}]}}}";
        string cmdSubDeviceUpdateProgress = "{\"osc\":{\"state\":{\"subscribe\":[{\"#\":{\"lifetime\":3600},\"device\":{\"update\":{\"progress\":null}}}]}}}";
        string cmdSubDeviceUpdateError = "{\"osc\":{\"state\":{\"subscribe\":[{\"#\":{\"lifetime\":3600},\"device\":{\"update\":{\"error\":null}}}]}}}";
        /// <summary>
        /// Subscribes to the list of active mates. Its replies drive gnTXActive, which gates every
        /// transmitter step in PollData.
        /// </summary>
        string cmdSubMatesActive = "{\"osc\":{\"state\":{\"subscribe\":[{\"#\":{\"lifetime\":3600},\"mates\":{\"active\":null}}]}}}";

        /// <summary>
        /// rx1 block: name, mute and frequency subscriptions use the rx1 key directly, while the
        /// meter values sit under m.
        /// </summary>
        string cmdSubRX1Name = "{\"osc\":{\"state\":{\"subscribe\":[{\"#\":{\"lifetime\":3600},\"rx1\":{\"name\":null}}]}}}";
        /// <summary>
        /// Meter subscriptions are rooted at m rather than rx1. Their replies come back as m rx1 af
        /// and m rx1 rsqi and are read in the m branch of ProcessFeedback.
        /// </summary>
        string cmdSubRX1LevelDb = "{\"osc\":{\"state\":{\"subscribe\":[{\"#\":{\"lifetime\":3600},\"m\":{\"rx1\":{\"af\":null}}}]}}}";
        /// <summary>
        /// The Disable variants replace the lifetime with cancel true in the # entry.
        /// SetAudioLevelTracking and SetRFSignalTracking send them when tracking is switched off.
        /// </summary>
        string cmdSubRX1LevelDbDisable = "{\"osc\":{\"state\":{\"subscribe\":[{\"#\":{\"cancel\":true},\"m\":{\"rx1\":{\"af\":null}}}]}}}";
        string cmdSubRX1RFSignal = "{\"osc\":{\"state\":{\"subscribe\":[{\"#\":{\"lifetime\":3600},\"m\":{\"rx1\":{\"rsqi\":null}}}]}}}";
        string cmdSubRX1RFSignalDisable = "{\"osc\":{\"state\":{\"subscribe\":[{\"#\":{\"cancel\":true},\"m\":{\"rx1\":{\"rsqi\":null}}}]}}}";
        string cmdSubRX1MuteState = "{\"osc\":{\"state\":{\"subscribe\":[{\"#\":{\"lifetime\":3600},\"rx1\":{\"mute\":null}}]}}}";
        /// <summary>
        /// Set commands carry a value instead of null and have no osc wrapper. SetRXMuteState picks
        /// the true or false form for channel 1.
        /// </summary>
        string cmdSetRX1MuteStateTrue  = "{\"rx1\":{\"mute\":true}}";
        string cmdSetRX1MuteStateFalse = "{\"rx1\":{\"mute\":false}}";
        /// <summary>
        /// Frequency replies are read as an int and stored as its decimal text in gsRXFrequency.
        /// </summary>
        string cmdSubRX1Frequency = "{\"osc\":{\"state\":{\"subscribe\":[{\"#\":{\"lifetime\":3600},\"rx1\":{\"frequency\":null}}]}}}";

        /// <summary>
        /// Transmitter paths sit under mates tx1, and battery values sit one level deeper under
        /// battery. ProcessFeedback reaches those with the null-conditional battery lookup.
        /// </summary>
        string cmdSubTX1Name = "{\"osc\":{\"state\":{\"subscribe\":[{\"#\":{\"lifetime\":3600},\"mates\":{\"tx1\":{\"name\":null}}}]}}}";
        string cmdSubTX1Type = "{\"osc\":{\"state\":{\"subscribe\":[{\"#\":{\"lifetime\":3600},\"mates\":{\"tx1\":{\"type\":null}}}]}}}";
        string cmdSubTX1CapsuleInfo = "{\"osc\":{\"state\":{\"subscribe\":[{\"#\":{\"lifetime\":3600},\"mates\":{\"tx1\":{\"capsule\":null}}}]}}}";
        /// <summary>
        /// The three battery subscriptions differ only in their last key: type, gauge or lifetime.
        /// </summary>
        string cmdSubTX1BatType     = "{\"osc\":{\"state\":{\"subscribe\":[{\"#\":{\"lifetime\":3600},\"mates\":{\"tx1\":{\"battery\":{\"type\":null}}}}]}}}";
        string cmdSubTX1BatGauge    = "{\"osc\":{\"state\":{\"subscribe\":[{\"#\":{\"lifetime\":3600},\"mates\":{\"tx1\":{\"battery\":{\"gauge\":null}}}}]}}}";
        string cmdSubTX1BatLifetime = "{\"osc\":{\"state\":{\"subscribe\":[{\"#\":{\"lifetime\":3600},\"mates\":{\"tx1\":{\"battery\":{\"lifetime\":null}}}}]}}}";
        /// <summary>
        /// Cancels the tx1 battery lifetime subscription; SetBatLifetimeTracking sends it when
        /// lifetime tracking for channel 1 is switched off.
        /// </summary>
        string cmdSubTX1BatLifetimeDisable = "{\"osc\":{\"state\":{\"subscribe\":[{\"#\":{\"cancel\":true},\"mates\":{\"tx1\":{\"battery\":{\"lifetime\":null}}}}]}}}";

        /// <summary>
        /// Low cut, mute, mute mode, LED and power each have one subscribe string plus a true and a
        /// false set string. The matching Set method chooses between the set strings by whether
        /// nData is 1.
        /// </summary>
        string cmdSubTX1LowCut       = "{\"osc\":{\"state\":{\"subscribe\":[{\"#\":{\"lifetime\":3600},\"mates\":{\"tx1\":{\"low_cut\":null}}}]}}}";
        string cmdSetTX1LowCutTrue   = "{\"mates\":{\"tx1\":{\"low_cut\":true}}}";
        string cmdSetTX1LowCutFalse  = "{\"mates\":{\"tx1\":{\"low_cut\":false}}}";
        string cmdSubTX1MuteState    = "{\"osc\":{\"state\":{\"subscribe\":[{\"#\":{\"lifetime\":3600},\"mates\":{\"tx1\":{\"mute\":null}}}]}}}";
        string cmdSetTX1MuteStateTrue  = "{\"mates\":{\"tx1\":{\"mute\":true}}}";
        string cmdSetTX1MuteStateFalse = "{\"mates\":{\"tx1\":{\"mute\":false}}}";
        string cmdSubTX1MuteMode     = "{\"osc\":{\"state\":{\"subscribe\":[{\"#\":{\"lifetime\":3600},\"mates\":{\"tx1\":{\"mute_mode\":null}}}]}}}";
        string cmdSetTX1MuteModeTrue  = "{\"mates\":{\"tx1\":{\"mute_mode\":true}}}";
        string cmdSetTX1MuteModeFalse = "{\"mates\":{\"tx1\":{\"mute_mode\":false}}}";
        string cmdSubTX1LED      = "{\"osc\":{\"state\":{\"subscribe\":[{\"#\":{\"lifetime\":3600},\"mates\":{\"tx1\":{\"led_active\":null}}}]}}}";
        string cmdSetTX1LEDTrue  = "{\"mates\":{\"tx1\":{\"led_active\":true}}}";
        string cmdSetTX1LEDFalse = "{\"mates\":{\"tx1\":{\"led_active\":false}}}";
        string cmdSubTX1Power     = "{\"osc\":{\"state\":{\"subscribe\":[{\"#\":{\"lifetime\":3600},\"mates\":{\"tx1\":{\"power\":null}}}]}}}";
        string cmdSetTX1PowerTrue  = "{\"mates\":{\"tx1\":{\"power\":true}}}";
        string cmdSetTX1PowerFalse = "{\"mates\":{\"tx1\":{\"power\":false}}}";

        /// <summary>
        /// rx2 block, with the same layout as rx1 but rx2 in every path; its feedback fills index 1
        /// of the receiver arrays.
        /// </summary>
        string cmdSubRX2Name = "{\"osc\":{\"state\":{\"subscribe\":[{\"#\":{\"lifetime\":3600},\"rx2\":{\"name\":null}}]}}}";
        string cmdSubRX2LevelDb = "{\"osc\":{\"state\":{\"subscribe\":[{\"#\":{\"lifetime\":3600},\"m\":{\"rx2\":{\"af\":null}}}]}}}";
        string cmdSubRX2LevelDbDisable = "{\"osc\":{\"state\":{\"subscribe\":[{\"#\":{\"cancel\":true},\"m\":{\"rx2\":{\"af\":null}}}]}}}";
        string cmdSubRX2RFSignal = "{\"osc\":{\"state\":{\"subscribe\":[{\"#\":{\"lifetime\":3600},\"m\":{\"rx2\":{\"rsqi\":null}}}]}}}";
        string cmdSubRX2RFSignalDisable = "{\"osc\":{\"state\":{\"subscribe\":[{\"#\":{\"cancel\":true},\"m\":{\"rx2\":{\"rsqi\":null}}}]}}}";

        string cmdSubRX2MuteState = "{\"osc\":{\"state\":{\"subscribe\":[{\"#\":{\"lifetime\":3600},\"rx2\":{\"mute\":null}}]}}}";
        string cmdSetRX2MuteStateTrue = "{\"rx2\":{\"mute\":true}}";
        string cmdSetRX2MuteStateFalse = "{\"rx2\":{\"mute\":false}}";
        string cmdSubRX2Frequency = "{\"osc\":{\"state\":{\"subscribe\":[{\"#\":{\"lifetime\":3600},\"rx2\":{\"frequency\":null}}]}}}";

        /// <summary>
        /// tx2 block, with the same layout as tx1 under mates tx2; its feedback fills index 1 of
        /// the transmitter arrays.
        /// </summary>
        string cmdSubTX2Name = "{\"osc\":{\"state\":{\"subscribe\":[{\"#\":{\"lifetime\":3600},\"mates\":{\"tx2\":{\"name\":null}}}]}}}";
        string cmdSubTX2Type = "{\"osc\":{\"state\":{\"subscribe\":[{\"#\":{\"lifetime\":3600},\"mates\":{\"tx2\":{\"type\":null}}}]}}}";
        string cmdSubTX2CapsuleInfo = "{\"osc\":{\"state\":{\"subscribe\":[{\"#\":{\"lifetime\":3600},\"mates\":{\"tx2\":{\"capsule\":null}}}]}}}";
        string cmdSubTX2BatType = "{\"osc\":{\"state\":{\"subscribe\":[{\"#\":{\"lifetime\":3600},\"mates\":{\"tx2\":{\"battery\":{\"type\":null}}}}]}}}";
        string cmdSubTX2BatGauge = "{\"osc\":{\"state\":{\"subscribe\":[{\"#\":{\"lifetime\":3600},\"mates\":{\"tx2\":{\"battery\":{\"gauge\":null}}}}]}}}";
        string cmdSubTX2BatLifetime = "{\"osc\":{\"state\":{\"subscribe\":[{\"#\":{\"lifetime\":3600},\"mates\":{\"tx2\":{\"battery\":{\"lifetime\":null}}}}]}}}";
        string cmdSubTX2BatLifetimeDisable = "{\"osc\":{\"state\":{\"subscribe\":[{\"#\":{\"cancel\":true},\"mates\":{\"tx2\":{\"battery\":{\"lifetime\":null}}}}]}}}";

        string cmdSubTX2LowCut = "{\"osc\":{\"state\":{\"subscribe\":[{\"#\":{\"lifetime\":3600},\"mates\":{\"tx2\":{\"low_cut\":null}}}]}}}";
        string cmdSetTX2LowCutTrue = "{\"mates\":{\"tx2\":{\"low_cut\":true}}}";
        string cmdSetTX2LowCutFalse = "{\"mates\":{\"tx2\":{\"low_cut\":false}}}";
        string cmdSubTX2MuteState = "{\"osc\":{\"state\":{\"subscribe\":[{\"#\":{\"lifetime\":3600},\"mates\":{\"tx2\":{\"mute\":null}}}]}}}";
        string cmdSetTX2MuteStateTrue = "{\"mates\":{\"tx2\":{\"mute\":true}}}";
        string cmdSetTX2MuteStateFalse = "{\"mates\":{\"tx2\":{\"mute\":false}}}";
        string cmdSubTX2MuteMode = "{\"osc\":{\"state\":{\"subscribe\":[{\"#\":{\"lifetime\":3600},\"mates\":{\"tx2\":{\"mute_mode\":null}}}]}}}";
        string cmdSetTX2MuteModeTrue = "{\"mates\":{\"tx2\":{\"mute_mode\":true}}}";
        string cmdSetTX2MuteModeFalse = "{\"mates\":{\"tx2\":{\"mute_mode\":false}}}";
        string cmdSubTX2LED = "{\"osc\":{\"state\":{\"subscribe\":[{\"#\":{\"lifetime\":3600},\"mates\":{\"tx2\":{\"led_active\":null}}}]}}}";
        string cmdSetTX2LEDTrue = "{\"mates\":{\"tx2\":{\"led_active\":true}}}";
        string cmdSetTX2LEDFalse = "{\"mates\":{\"tx2\":{\"led_active\":false}}}";
        string cmdSubTX2Power = "{\"osc\":{\"state\":{\"subscribe\":[{\"#\":{\"lifetime\":3600},\"mates\":{\"tx2\":{\"power\":null}}}]}}}";
        string cmdSetTX2PowerTrue = "{\"mates\":{\"tx2\":{\"power\":true}}}";
        string cmdSetTX2PowerFalse = "{\"mates\":{\"tx2\":{\"power\":false}}}";

        /// <summary>
        /// rx3 block, used for index 2; PollData only sends these while gnDevice is above 2.
        /// </summary>
        string cmdSubRX3Name = "{\"osc\":{\"state\":{\"subscribe\":[{\"#\":{\"lifetime\":3600},\"rx3\":{\"name\":null}}]}}}";
        string cmdSubRX3LevelDb = "{\"osc\":{\"state\":{\"subscribe\":[{\"#\":{\"lifetime\":3600},\"m\":{\"rx3\":{\"af\":null}}}]}}}";
        string cmdSubRX3LevelDbDisable = "{\"osc\":{\"state\":{\"subscribe\":[{\"#\":{\"cancel\":true},\"m\":{\"rx3\":{\"af\":null}}}]}}}";
        string cmdSubRX3RFSignal = "{\"osc\":{\"state\":{\"subscribe\":[{\"#\":{\"lifetime\":3600},\"m\":{\"rx3\":{\"rsqi\":null}}}]}}}";
        string cmdSubRX3RFSignalDisable = "{\"osc\":{\"state\":{\"subscribe\":[{\"#\":{\"cancel\":true},\"m\":{\"rx3\":{\"rsqi\":null}}}]}}}";

        string cmdSubRX3MuteState = "{\"osc\":{\"state\":{\"subscribe\":[{\"#\":{\"lifetime\":3600},\"rx3\":{\"mute\":null}}]}}}";
        string cmdSetRX3MuteStateTrue = "{\"rx3\":{\"mute\":true}}";
        string cmdSetRX3MuteStateFalse = "{\"rx3\":{\"mute\":false}}";
        string cmdSubRX3Frequency = "{\"osc\":{\"state\":{\"subscribe\":[{\"#\":{\"lifetime\":3600},\"rx3\":{\"frequency\":null}}]}}}";

        /// <summary>
        /// tx3 block, used for index 2; polled only while gnDevice is above 2 and tx3 is marked
        /// active.
        /// </summary>
        string cmdSubTX3Name = "{\"osc\":{\"state\":{\"subscribe\":[{\"#\":{\"lifetime\":3600},\"mates\":{\"tx3\":{\"name\":null}}}]}}}";
        string cmdSubTX3Type = "{\"osc\":{\"state\":{\"subscribe\":[{\"#\":{\"lifetime\":3600},\"mates\":{\"tx3\":{\"type\":null}}}]}}}";
        string cmdSubTX3CapsuleInfo = "{\"osc\":{\"state\":{\"subscribe\":[{\"#\":{\"lifetime\":3600},\"mates\":{\"tx3\":{\"capsule\":null}}}]}}}";
        string cmdSubTX3BatType = "{\"osc\":{\"state\":{\"subscribe\":[{\"#\":{\"lifetime\":3600},\"mates\":{\"tx3\":{\"battery\":{\"type\":null}}}}]}}}";
        string cmdSubTX3BatGauge = "{\"osc\":{\"state\":{\"subscribe\":[{\"#\":{\"lifetime\":3600},\"mates\":{\"tx3\":{\"battery\":{\"gauge\":null}}}}]}}}";
        string cmdSubTX3BatLifetime = "{\"osc\":{\"state\":{\"subscribe\":[{\"#\":{\"lifetime\":3600},\"mates\":{\"tx3\":{\"battery\":{\"lifetime\":null}}}}]}}}";
        string cmdSubTX3BatLifetimeDisable = "{\"osc\":{\"state\":{\"subscribe\":[{\"#\":{\"cancel\":true},\"mates\":{\"tx3\":{\"battery\":{\"lifetime\":null}}}}]}}}";

        string cmdSubTX3LowCut = "{\"osc\":{\"state\":{\"subscribe\":[{\"#\":{\"lifetime\":3600},\"mates\":{\"tx3\":{\"low_cut\":null}}}]}}}";
        string cmdSetTX3LowCutTrue = "{\"mates\":{\"tx3\":{\"low_cut\":true}}}";
        string cmdSetTX3LowCutFalse = "{\"mates\":{\"tx3\":{\"low_cut\":false}}}";
        string cmdSubTX3MuteState = "{\"osc\":{\"state\":{\"subscribe\":[{\"#\":{\"lifetime\":3600},\"mates\":{\"tx3\":{\"mute\":null}}}]}}}";
        string cmdSetTX3MuteStateTrue = "{\"mates\":{\"tx3\":{\"mute\":true}}}";
        string cmdSetTX3MuteStateFalse = "{\"mates\":{\"tx3\":{\"mute\":false}}}";
        string cmdSubTX3MuteMode = "{\"osc\":{\"state\":{\"subscribe\":[{\"#\":{\"lifetime\":3600},\"mates\":{\"tx3\":{\"mute_mode\":null}}}]}}}";
        string cmdSetTX3MuteModeTrue = "{\"mates\":{\"tx3\":{\"mute_mode\":true}}}";
        string cmdSetTX3MuteModeFalse = "{\"mates\":{\"tx3\":{\"mute_mode\":false}}}";
        string cmdSubTX3LED = "{\"osc\":{\"state\":{\"subscribe\":[{\"#\":{\"lifetime\":3600},\"mates\":{\"tx3\":{\"led_active\":null}}}]}}}";
        string cmdSetTX3LEDTrue = "{\"mates\":{\"tx3\":{\"led_active\":true}}}";
        string cmdSetTX3LEDFalse = "{\"mates\":{\"tx3\":{\"led_active\":false}}}";
        string cmdSubTX3Power = "{\"osc\":{\"state\":{\"subscribe\":[{\"#\":{\"lifetime\":3600},\"mates\":{\"tx3\":{\"power\":null}}}]}}}";
        string cmdSetTX3PowerTrue = "{\"mates\":{\"tx3\":{\"power\":true}}}";
        string cmdSetTX3PowerFalse = "{\"mates\":{\"tx3\":{\"power\":false}}}";

        /// <summary>
        /// rx4 block, used for index 3 under the same gnDevice condition as rx3.
        /// </summary>
        string cmdSubRX4Name = "{\"osc\":{\"state\":{\"subscribe\":[{\"#\":{\"lifetime\":3600},\"rx4\":{\"name\":null}}]}}}";
        string cmdSubRX4LevelDb = "{\"osc\":{\"state\":{\"subscribe\":[{\"#\":{\"lifetime\":3600},\"m\":{\"rx4\":{\"af\":null}}}]}}}";
        string cmdSubRX4LevelDbDisable = "{\"osc\":{\"state\":{\"subscribe\":[{\"#\":{\"cancel\":true},\"m\":{\"rx4\":{\"af\":null}}}]}}}";
        string cmdSubRX4RFSignal = "{\"osc\":{\"state\":{\"subscribe\":[{\"#\":{\"lifetime\":3600},\"m\":{\"rx4\":{\"rsqi\":null}}}]}}}";
        string cmdSubRX4RFSignalDisable = "{\"osc\":{\"state\":{\"subscribe\":[{\"#\":{\"cancel\":true},\"m\":{\"rx4\":{\"rsqi\":null}}}]}}}";

        string cmdSubRX4MuteState = "{\"osc\":{\"state\":{\"subscribe\":[{\"#\":{\"lifetime\":3600},\"rx4\":{\"mute\":null}}]}}}";
        string cmdSetRX4MuteStateTrue = "{\"rx4\":{\"mute\":true}}";
        string cmdSetRX4MuteStateFalse = "{\"rx4\":{\"mute\":false}}";
        string cmdSubRX4Frequency = "{\"osc\":{\"state\":{\"subscribe\":[{\"#\":{\"lifetime\":3600},\"rx4\":{\"frequency\":null}}]}}}";

        /// <summary>
        /// tx4 block, used for index 3; polled only while gnDevice is above 2 and tx4 is marked
        /// active.
        /// </summary>
        string cmdSubTX4Name = "{\"osc\":{\"state\":{\"subscribe\":[{\"#\":{\"lifetime\":3600},\"mates\":{\"tx4\":{\"name\":null}}}]}}}";
        string cmdSubTX4Type = "{\"osc\":{\"state\":{\"subscribe\":[{\"#\":{\"lifetime\":3600},\"mates\":{\"tx4\":{\"type\":null}}}]}}}";
        string cmdSubTX4CapsuleInfo = "{\"osc\":{\"state\":{\"subscribe\":[{\"#\":{\"lifetime\":3600},\"mates\":{\"tx4\":{\"capsule\":null}}}]}}}";
        string cmdSubTX4BatType = "{\"osc\":{\"state\":{\"subscribe\":[{\"#\":{\"lifetime\":3600},\"mates\":{\"tx4\":{\"battery\":{\"type\":null}}}}]}}}";
        string cmdSubTX4BatGauge = "{\"osc\":{\"state\":{\"subscribe\":[{\"#\":{\"lifetime\":3600},\"mates\":{\"tx4\":{\"battery\":{\"gauge\":null}}}}]}}}";
        string cmdSubTX4BatLifetime = "{\"osc\":{\"state\":{\"subscribe\":[{\"#\":{\"lifetime\":3600},\"mates\":{\"tx4\":{\"battery\":{\"lifetime\":null}}}}]}}}";
        string cmdSubTX4BatLifetimeDisable = "{\"osc\":{\"state\":{\"subscribe\":[{\"#\":{\"cancel\":true},\"mates\":{\"tx4\":{\"battery\":{\"lifetime\":null}}}}]}}}";

        string cmdSubTX4LowCut = "{\"osc\":{\"state\":{\"subscribe\":[{\"#\":{\"lifetime\":3600},\"mates\":{\"tx4\":{\"low_cut\":null}}}]}}}";
        string cmdSetTX4LowCutTrue = "{\"mates\":{\"tx4\":{\"low_cut\":true}}}";
        string cmdSetTX4LowCutFalse = "{\"mates\":{\"tx4\":{\"low_cut\":false}}}";
        string cmdSubTX4MuteState = "{\"osc\":{\"state\":{\"subscribe\":[{\"#\":{\"lifetime\":3600},\"mates\":{\"tx4\":{\"mute\":null}}}]}}}";
        string cmdSetTX4MuteStateTrue = "{\"mates\":{\"tx4\":{\"mute\":true}}}";
        string cmdSetTX4MuteStateFalse = "{\"mates\":{\"tx4\":{\"mute\":false}}}";
        string cmdSubTX4MuteMode = "{\"osc\":{\"state\":{\"subscribe\":[{\"#\":{\"lifetime\":3600},\"mates\":{\"tx4\":{\"mute_mode\":null}}}]}}}";
        string cmdSetTX4MuteModeTrue = "{\"mates\":{\"tx4\":{\"mute_mode\":true}}}";
        string cmdSetTX4MuteModeFalse = "{\"mates\":{\"tx4\":{\"mute_mode\":false}}}";
        string cmdSubTX4LED = "{\"osc\":{\"state\":{\"subscribe\":[{\"#\":{\"lifetime\":3600},\"mates\":{\"tx4\":{\"led_active\":null}}}]}}}";
        string cmdSetTX4LEDTrue = "{\"mates\":{\"tx4\":{\"led_active\":true}}}";
        string cmdSetTX4LEDFalse = "{\"mates\":{\"tx4\":{\"led_active\":false}}}";
        string cmdSubTX4Power = "{\"osc\":{\"state\":{\"subscribe\":[{\"#\":{\"lifetime\":3600},\"mates\":{\"tx4\":{\"power\":null}}}]}}}";
        string cmdSetTX4PowerTrue = "{\"mates\":{\"tx4\":{\"power\":true}}}";
        string cmdSetTX4PowerFalse = "{\"mates\":{\"tx4\":{\"power\":false}}}";

        //these parameters relate to equipment device name
        public string gsDeviceName = "";
        /// <summary>
        /// Identity strings filled from device identity replies and reset to empty by a 404 error.
        /// The product string also decides gnDevice.
        /// </summary>
        public string gsDeviceIdentityProduct = "";
        public string gsDeviceIdentityVersion = "";
        public string gsDeviceIdentitySerial = "";
        public string gsDeviceLocation = "";
        /// <summary>
        /// Number of SendData calls since the last reply from this address; ReceiveDataHandler
        /// resets it to 0. Above 10, SendData reports lost communication; above 5, SetupData
        /// restarts its cycle. As a ushort it wraps back to 0 after 65535 increments.
        /// </summary>
        ushort gnSendDataCounter = 0;
        public short gnCounter = 0;
        /// <summary>
        /// Step counter for PollData. It is incremented before each switch, so the first tick runs
        /// case 1, and case 150 sets it back to 0. ReSyncVaules does not reset it, so a new poll
        /// timer continues from the current step.
        /// </summary>
        ushort gnPollDataCycle = 0;
        /// <summary>
        /// Is 1 once a reply follows at least one send, and 0 after more than ten unanswered sends.
        /// It starts at 0, so the first reply to any command sets it to 1.
        /// </summary>
        public ushort nCommunicating = 0;
        /// <summary>
        /// Setup timer created by SetSubscriptions. It fires SetupData 1000 ms after creation and
        /// then every 30000 ms.
        /// </summary>
        public CTimer tMainSetup;
        /// <summary>
        /// Poll timer created by ReSyncVaules. PollData disposes it at step 150 but leaves the
        /// field set, so the next ReSyncVaules call takes its non-null branch.
        /// </summary>
        public CTimer tPollDevice;
        /// <summary>
        /// Text for CustomSocketOSCError: the code from the error reply joined directly to a label.
        /// For example, code 123 on device name gives 123device name, with no separator.
        /// </summary>
        public string OSCError;
        /// <summary>
        /// Step counter for SetupData. It is reset to 0 by SetSubscriptions, by step 30, and at the
        /// start of any tick where more than five sends are unanswered.
        /// </summary>
        ushort gnSetupDataCycle = 0;

        /// <summary>
        /// Channel count from the product string: 2 or 4 for the two strings compared in
        /// ProcessFeedback, and 0 for any other product. PollData only polls rx3, rx4, tx3 and tx4
        /// while it is above 2, so those channels are skipped until a matching product reply
        /// arrives.
        /// </summary>
        public short gnDevice;
        /// <summary>
        /// ProcessFeedback only ever writes 0 here, on a 404 error for device identification
        /// visual.
        /// </summary>
        public short gnDeviceVisual;
        /// <summary>
        /// Holds the device update error text, or empty after a 404 error on that path.
        /// </summary>
        public string gsDeviceUpdateError = "";
        /// <summary>
        /// Update progress as a short, taken from an int in the reply; it is set to 0 by a 404
        /// error.
        /// </summary>
        public short gnDeviceUpdateProgress;

        /// <summary>
        /// Receiver state, one slot per channel, where the index is the channel number minus 1.
        /// </summary>
        public string[] gsRXName = new string[] { "", "", "", "" };
        /// <summary>
        /// Level values are whole numbers rounded from the float af reading; a 404 on that meter
        /// sets the slot to 0.
        /// </summary>
        public short[] gnRXLevelDb = new short[] { 0, 0, 0, 0 };
        public short[] gnRXRFSignal = new short[] { 0, 0, 0, 0 };
        /// <summary>
        /// Frequencies are kept as text: the int from the reply converted to its decimal string, or
        /// empty after a 404.
        /// </summary>
        public string[] gsRXFrequency = new string[] { "", "", "", "" };
        public short[] gnRXPairing = new short[] { 0, 0, 0, 0 };
        public short[] gnRXMuteState = new short[] { 0, 0, 0, 0 };

        public short[] gnRXVisual = new short[] { 0, 0, 0, 0 };

        /// <summary>
        /// Transmitter state, one slot per mates entry, where the index is the tx number minus 1.
        /// Boolean properties such as mute, mute mode, low cut, LED and power are stored as 1 for
        /// true and 0 for false via Convert.ToInt16(bool).
        /// </summary>
        public string[] gsTXName = new string[] { "", "", "", "" };
        /// <summary>
        /// Holds 1 when the last mates active list contained that transmitter's mates/txN string.
        /// PollData only polls a transmitter's details while its slot is 1.
        /// </summary>
        public short[] gnTXActive = new short[] { 0, 0, 0, 0 };
        /// <summary>
        /// Replaced outright by the strings in each non-empty active list, so its length follows
        /// the reply and need not be four.
        /// </summary>
        public string[] gnTXActiveString = new string[] { "", "", "", "" };
        /// <summary>
        /// Type code from DeviceTypeConverter: 0 to 3 for recognised types, and 4 for NONE, unknown
        /// text or a 404 error.
        /// </summary>
        public short[] gnTXType = new short[] { 0, 0, 0, 0 };
        public string[] gsTXBatType = new string[] { "", "", "", "" };
        /// <summary>
        /// Numeric battery type from BatteryTypeConverter: 1 for its one recognised string and 4
        /// otherwise. A 404 error sets it to 0 and clears gsTXBatType.
        /// </summary>
        public short[] gnTXBatType = new short[] { 0, 0, 0, 0 };
        /// <summary>
        /// Gauge value read with a short conversion from the reply; it is set to 0 by a 404 error.
        /// </summary>
        public short[] gnTXBatGauge = new short[] { 0, 0, 0, 0 };
        /// <summary>
        /// Battery lifetime as an unsigned 16-bit value. A negative value or one above 65535 makes
        /// Convert.ToUInt16 throw; ProcessFeedback then logs the error without raising the event.
        /// </summary>
        public UInt16[] gnTXBatLifetime = new UInt16[] { 0, 0, 0, 0 };
        public string[] gsTXCapsuleInfo = new string[] { "", "", "", "" };
        public short[] gnTXMuteState = new short[] { 0, 0, 0, 0 };
        public short[] gnTXMuteMode = new short[] { 0, 0, 0, 0 };
        public short[] gnTXLowCut = new short[] { 0, 0, 0, 0 };
        public short[] gnTXLED = new short[] { 0, 0, 0, 0 };
        public short[] gnTXPower = new short[] { 0, 0, 0, 0 };

        /// <summary>
        /// Set by the three tracking methods below. PollData renews the meter, lifetime and RF
        /// subscriptions only for slots whose flag is true. Switching tracking off therefore both
        /// cancels the stream at once and stops later passes from renewing it.
        /// </summary>
        bool[] gnRXLeveldBTracking = new bool[] { false, false, false, false };
        bool[] gnRXBatLifetimeTracking = new bool[] { false, false, false, false };
        bool[] gnRXRFSignalTracking = new bool[] { false, false, false, false };

        /// <summary>
        /// Prepares the instance for one address and starts the setup timer. It does not subscribe
        /// to replies; Subscribe must also be called before feedback is processed.
        /// </summary>
        public void Init(string sIPAddress)
        {
            // IPAddress.Parse throws on text that is not an address. Nothing here catches that, so
            // the exception reaches the caller before anything is registered.
            gsIPAddress = IPAddress.Parse(sIPAddress);
            // Dictionary.Add throws when the key is already present. Calling Init twice with the
            // same address, on this instance or another one, therefore fails here and the later
            // steps never run.
            subEWDX.Add(gsIPAddress, EWDXPublisher);
            FenlanixClass.ModuleList.Add(gsIPAddress, (int)FenlanixPublishType.Ewdx);
            // Starts tMainSetup, whose first tick 1 s later queries the product, and whose second
            // tick starts the poll timer.
            this.SetSubscriptions();
        }
        #region EventSubscribe
        /// <summary>
        /// Attaches to the shared Ewdx publisher and routes its Response events to
        /// ReceiveDataHandler. The status flag is set to 1 even when the try block throws, for
        /// example when the publisher lookup fails. A failed attempt therefore blocks later
        /// Subscribe calls until Unsubscribe resets the flag.
        /// </summary>
        public void Subscribe()
        {
            if (gnSubscribingStatus == 0)
            {
                try
                {
                    // Every instance takes the same publisher slot; ReceiveDataHandler's address
                    // check is what separates the units' traffic.
                    _publisher = FenlanixClass.PublisherList[(int)FenlanixPublishType.Ewdx];
                    _listener.Subscribe(_publisher);
                    // Attached at most once because of the status check. Two attachments would run
                    // ProcessFeedback twice for every message.
                    _listener.Response += new EventHandler<RaiseArgs>(ReceiveDataHandler);
                }
                catch (Exception e)
                {
                    // Failures are only logged; the caller gets no signal that the subscription
                    // did not happen.
                    ErrorLog.Error(string.Format("[FenlanixEWDXClass]---[Subscribe] Receive exception Error: {0}", e.Message));
                }

                // Set outside the try, so it records an attempt rather than a confirmed
                // subscription.
                gnSubscribingStatus = 1;
            }
        }

        /// <summary>
        /// Reverses Subscribe when the flag is 1. The flag goes back to 0 even if detaching throws,
        /// so Subscribe can be called again afterwards.
        /// </summary>
        public void Unsubscribe()
        {
            if (gnSubscribingStatus == 1)
            {
                try
                {
                    _listener.Unsubscribe(_publisher);
                    // Removing a newly built delegate works because delegate removal matches on
                    // target object and method, not on delegate instance.
                    _listener.Response -= new EventHandler<RaiseArgs>(ReceiveDataHandler);
                }
                catch (Exception e)
                {
                    ErrorLog.Error(string.Format("[FenlanixEWDXClass]---[Unsubscribe] Receive exception Error: {0}", e.Message));
                }
                // Reset outside the try, mirroring Subscribe.
                gnSubscribingStatus = 0;
            }
        }

        /// <summary>
        /// Keeps only the publisher messages whose address equals this unit's address, using
        /// IPAddress.Equals, so instances sharing the publisher each handle only their own replies.
        /// Any reply, including an error reply, counts as a sign of life. This handler runs outside
        /// a try, so an exception from the event call propagates back to the listener.
        /// </summary>
        private void ReceiveDataHandler(object sender, RaiseArgs e)
        {
            // if the sender is the string specified, I am subscribed to that string
            // of course, an object or another *type* could be passed as well
            if (e.IPAddress.Equals(gsIPAddress))
            {
                // The raw message is stored before parsing so that gsReceiveBuffer reflects it
                // even when ProcessFeedback fails.
                string _message = e.Message;
                gsReceiveBuffer = _message;
                // The event fires only when the counter is above 0. After three sends and a reply
                // it fires once; a second reply before any new send fires nothing.
                if (gnSendDataCounter > 0)
                {
                    nCommunicating = 1;
                    CustomSocketCommunicating(this, new EventArgs());
                }
                // Clearing the counter here is what keeps SendData's ten-send threshold and
                // SetupData's five-send threshold from being reached while the device answers.
                gnSendDataCounter = 0;
                // Parsing happens after the counter is cleared, so any resend triggered by an
                // error reply starts counting from 1.
                ProcessFeedback(_message);
            }
        }
        #endregion
		#region ProcessFeedback
				
        /// <summary>
        /// Parses one JSON reply and dispatches on the first top-level key found, in the order osc,
        /// device, m, rx1 to rx4, mates; anything else raises CustomSocketReceive. Within a branch
        /// only the first matching property is handled, except under mates, where tx2, tx3 and tx4
        /// are tested with separate ifs. Fields are written before their event fires. Any exception
        /// is caught and logged, and no further event fires for that message. It is public, so text
        /// can also be fed in directly without the address check.
        /// </summary>
        public void ProcessFeedback(string sData)
        {
            try
            {
                // JObject.Parse throws on text that is not a JSON object, such as a bare array or
                // plain text. Such input is only logged.
                JObject oJSON = JObject.Parse(sData);
                // An osc object carrying neither init nor error passes both tests below and is
                // ignored without any event.
                if (oJSON["osc"] != null)
                {
                    //Detect that Device was rebooted or power cycled
                    if (oJSON["osc"]["init"] != null)
                    {
                        // An init message restarts the setup sequence. This call blocks for 1000
                        // ms first, then SetSubscriptions resets gnSetupDataCycle. The next
                        // SetupData tick, 1 s later, begins at step 1 again and re-queries the
                        // product.
                        CrestronEnvironment.Sleep(1000);
                        // Only the setup timer is restarted here; the poll timer keeps its current
                        // step and carries on.
                        this.SetSubscriptions();

                        //Detect if command was rejected due to communication errors
                    }
                    else if (oJSON["osc"]["error"] != null)
                    {
                        // Error replies are read as an array whose first element mirrors the
                        // rejected command's path, with an array of codes at the leaf. Only the
                        // first entry and its first code are examined. For example,
                        // {"osc":{"error":[{"device":{"name":[404]}}]}} clears gsDeviceName and
                        // raises CustomSocketDeviceName. Every leaf below follows the same
                        // three-way rule: 310 resends the matching command, 404 clears the stored
                        // value and raises its event, and any other code fills OSCError.
                        if (oJSON["osc"]["error"][0]["device"] != null)
                        {
                            //Device Name
                            if (oJSON["osc"]["error"][0]["device"]["name"] != null)
                            {
                                // Each 310 reply triggers exactly one resend of cmdSubDeviceName.
                                // Because that resend goes through SendData, it adds 1 to
                                // gnSendDataCounter.
                                if ((int)oJSON["osc"]["error"][0]["device"]["name"][0] == 310)
                                {
                                    // The resend goes out at once, not on the next poll step.
                                    SendData(cmdSubDeviceName);
                                }
                                else if ((int)oJSON["osc"]["error"][0]["device"]["name"][0] == 404)
                                {
                                    // A 404 empties the name and raises the event, so a display
                                    // bound to it is cleared instead of keeping a stale value.
                                    gsDeviceName = "";
                                    CustomSocketDeviceName(this, new EventArgs());
                                }
                                else
                                {
                                    // For any other code, the code is cast to int, turned into
                                    // text and joined to the label; for example, 123 gives
                                    // 123device name.
                                    OSCError = Convert.ToString((int)oJSON["osc"]["error"][0]["device"]["name"][0]) + "device name";
                                    CustomSocketOSCError(this, new EventArgs());
                                }
                            }
                            else if (oJSON["osc"]["error"][0]["device"]["location"] != null)
                            {
                                // Location errors use the same rule; a 404 leaves gsDeviceLocation
                                // empty.
                                if ((int)oJSON["osc"]["error"][0]["device"]["location"][0] == 310)
                                {
                                    SendData(cmdSubDeviceLocation);
                                }
                                else if ((int)oJSON["osc"]["error"][0]["device"]["location"][0] == 404)
                                {
                                    gsDeviceLocation = "";
                                    CustomSocketDeviceLocation(this, new EventArgs());
                                }
                                else
                                {
                                    OSCError = Convert.ToString((int)oJSON["osc"]["error"][0]["device"]["location"][0]) + "device location";
                                    CustomSocketOSCError(this, new EventArgs());
                                }
                            }
                            else if (oJSON["osc"]["error"][0]["device"]["identification"] != null)
                            {
                                // Visual errors resend cmdSubDeviceVisual on 310 and reset
                                // gnDeviceVisual to 0 on 404.
                                if ((int)oJSON["osc"]["error"][0]["device"]["identification"]["visual"][0] == 310)
                                {
                                    SendData(cmdSubDeviceVisual);
                                }
                                else if ((int)oJSON["osc"]["error"][0]["device"]["identification"]["visual"][0] == 404)
                                {
                                    gnDeviceVisual = 0;
                                    CustomSocketDeviceVisual(this, new EventArgs());
                                }
                                else
                                {
                                    OSCError = Convert.ToString((int)oJSON["osc"]["error"][0]["device"]["identification"]["visual"][0]) + "device visual";
                                    CustomSocketOSCError(this, new EventArgs());
                                }
                            }
                            else if (oJSON["osc"]["error"][0]["device"]["identity"] != null)
                            {
                                // Identity errors resend the one-shot get command rather than a
                                // subscription, because identity values are only requested with
                                // the cmdGet strings.
                                if (oJSON["osc"]["error"][0]["device"]["identity"]["product"] != null)
                                {
                                    if ((int)oJSON["osc"]["error"][0]["device"]["identity"]["product"][0] == 310)
                                    {
                                        // Resending the product get means gnDevice is recomputed
                                        // as soon as the device accepts it.
                                        SendData(cmdGetDeviceIdentityProduct);
                                    }
                                    else if ((int)oJSON["osc"]["error"][0]["device"]["identity"]["product"][0] == 404)
                                    {
                                        gsDeviceIdentityProduct = "";
                                        CustomSocketDeviceIdentityProduct(this, new EventArgs());
                                    }
                                    else
                                    {
                                        OSCError = Convert.ToString((int)oJSON["osc"]["error"][0]["device"]["identity"]["product"][0]) + "device product";
                                        CustomSocketOSCError(this, new EventArgs());
                                    }
                                }
                                else if (oJSON["osc"]["error"][0]["device"]["identity"]["version"] != null)
                                {
                                    // Version errors resend cmdGetDeviceIdentityVersion on 310,
                                    // and clear gsDeviceIdentityVersion on 404.
                                    if ((int)oJSON["osc"]["error"][0]["device"]["identity"]["version"][0] == 310)
                                    {
                                        SendData(cmdGetDeviceIdentityVersion);
                                    }
                                    else if ((int)oJSON["osc"]["error"][0]["device"]["identity"]["version"][0] == 404)
                                    {
                                        gsDeviceIdentityVersion = "";
                                        CustomSocketDeviceIdentityVersion(this, new EventArgs());
                                    }
                                    else
                                    {
                                        OSCError = Convert.ToString((int)oJSON["osc"]["error"][0]["device"]["identity"]["version"][0]) + "device version";
                                        CustomSocketOSCError(this, new EventArgs());
                                    }
                                }
                                else if (oJSON["osc"]["error"][0]["device"]["identity"]["serial"] != null)
                                {
                                    // Serial errors resend cmdGetDeviceIdentitySerial on 310, and
                                    // clear gsDeviceIdentitySerial on 404.
                                    if ((int)oJSON["osc"]["error"][0]["device"]["identity"]["serial"][0] == 310)
                                    {
                                        SendData(cmdGetDeviceIdentitySerial);
                                    }
                                    else if ((int)oJSON["osc"]["error"][0]["device"]["identity"]["serial"][0] == 404)
                                    {
                                        gsDeviceIdentitySerial = "";
                                        CustomSocketDeviceIdentitySerial(this, new EventArgs());
                                    }
                                    else
                                    {
                                        OSCError = Convert.ToString((int)oJSON["osc"]["error"][0]["device"]["identity"]["serial"][0]) + "device serial";
                                        CustomSocketOSCError(this, new EventArgs());
                                    }
                                }
                            }
                            //Device Update
                            else if (oJSON["osc"]["error"][0]["device"]["update"] != null)
                            {
                                // Update progress and update error errors resend their
                                // subscriptions on 310. On 404, progress becomes 0 and the error
                                // text becomes empty.
                                if (oJSON["osc"]["error"][0]["device"]["update"]["progress"] != null)
                                {
                                    if ((int)oJSON["osc"]["error"][0]["device"]["update"]["progress"][0] == 310)
                                    {
                                        SendData(cmdSubDeviceUpdateProgress);
                                    }
                                    else if ((int)oJSON["osc"]["error"][0]["device"]["update"]["progress"][0] == 404)
                                    {
                                        gnDeviceUpdateProgress = 0;
                                        CustomSocketDeviceUpdateProgress(this, new EventArgs());
                                    }
                                    else
                                    {
                                        OSCError = Convert.ToString((int)oJSON["osc"]["error"][0]["device"]["update"]["progress"][0]) + "device update progress";
                                        CustomSocketOSCError(this, new EventArgs());
                                    }
                                }
                                else if (oJSON["osc"]["error"][0]["device"]["update"]["error"] != null)
                                {
                                    // A 404 on the update error path leaves gsDeviceUpdateError
                                    // empty, the same value it starts with.
                                    if ((int)oJSON["osc"]["error"][0]["device"]["update"]["error"][0] == 310)
                                    {
                                        SendData(cmdSubDeviceUpdateError);
                                    }
                                    else if ((int)oJSON["osc"]["error"][0]["device"]["update"]["error"][0] == 404)
                                    {
                                        gsDeviceUpdateError = "";
                                        CustomSocketDeviceUpdateError(this, new EventArgs());
                                    }
                                    else
                                    {
                                        OSCError = Convert.ToString((int)oJSON["osc"]["error"][0]["device"]["update"]["error"][0]) + "device update error";
                                        CustomSocketOSCError(this, new EventArgs());
                                    }
                                }
                            }
                        }
                        //Handle error commands for Level Meters
                        else if (oJSON["osc"]["error"][0]["m"] != null)
                        {
                            // Meter errors under m follow the same rule: af maps to
                            // cmdSubRXnLevelDb and gnRXLevelDb, and rsqi maps to cmdSubRXnRFSignal
                            // and gnRXRFSignal. The 310 resend here does not check the tracking
                            // flag, so a rejected meter is resubscribed even if tracking was
                            // switched off in the meantime.
                            if (oJSON["osc"]["error"][0]["m"]["rx1"] != null)
                            {
                                if (oJSON["osc"]["error"][0]["m"]["rx1"]["af"] != null)
                                {
                                    // rx1 af maps to slot 0; for example, a 404 on it sets
                                    // gnRXLevelDb[0] to 0 and raises CustomSocketRX1OutLevelDb.
                                    if ((int)oJSON["osc"]["error"][0]["m"]["rx1"]["af"][0] == 310)
                                    {
                                        SendData(cmdSubRX1LevelDb);
                                    }
                                    else if ((int)oJSON["osc"]["error"][0]["m"]["rx1"]["af"][0] == 404)
                                    {
                                        gnRXLevelDb[0] = 0;
                                        CustomSocketRX1OutLevelDb(this, new EventArgs());
                                    }
                                    else
                                    {
                                        // This produces text such as 123m rx1 af.
                                        OSCError = Convert.ToString((int)oJSON["osc"]["error"][0]["m"]["rx1"]["af"][0] + "m rx1 af");
                                        CustomSocketOSCError(this, new EventArgs());
                                    }
                                }
                                else if (oJSON["osc"]["error"][0]["m"]["rx1"]["rsqi"] != null)
                                {
                                    if ((int)oJSON["osc"]["error"][0]["m"]["rx1"]["rsqi"][0] == 310)
                                    {
                                        SendData(cmdSubRX1RFSignal);
                                    }
                                    else if ((int)oJSON["osc"]["error"][0]["m"]["rx1"]["rsqi"][0] == 404)
                                    {
                                        gnRXRFSignal[0] = 0;
                                        CustomSocketRX1RFSignal(this, new EventArgs());
                                    }
                                    else
                                    {
                                        OSCError = Convert.ToString((int)oJSON["osc"]["error"][0]["m"]["rx1"]["rsqi"][0]) + "m rx1 rsqi";
                                        CustomSocketOSCError(this, new EventArgs());
                                    }
                                }
                            }
                            else if (oJSON["osc"]["error"][0]["m"]["rx2"] != null)
                            {
                                // rx2 meters map to slot 1 and to the RX2 events.
                                if (oJSON["osc"]["error"][0]["m"]["rx2"]["af"] != null)
                                {
                                    if ((int)oJSON["osc"]["error"][0]["m"]["rx2"]["af"][0] == 310)
                                    {
                                        SendData(cmdSubRX2LevelDb);
                                    }
                                    else if ((int)oJSON["osc"]["error"][0]["m"]["rx2"]["af"][0] == 404)
                                    {
                                        gnRXLevelDb[1] = 0;
                                        CustomSocketRX2OutLevelDb(this, new EventArgs());
                                    }
                                    else
                                    {
                                        OSCError = Convert.ToString((int)oJSON["osc"]["error"][0]["m"]["rx2"]["af"][0]) + "m rx2 af";
                                        CustomSocketOSCError(this, new EventArgs());
                                    }
                                }
                                else if (oJSON["osc"]["error"][0]["m"]["rx2"]["rsqi"] != null)
                                {
                                    if ((int)oJSON["osc"]["error"][0]["m"]["rx2"]["rsqi"][0] == 310)
                                    {
                                        SendData(cmdSubRX2RFSignal);
                                    }
                                    else if ((int)oJSON["osc"]["error"][0]["m"]["rx2"]["rsqi"][0] == 404)
                                    {
                                        gnRXRFSignal[1] = 0;
                                        CustomSocketRX2RFSignal(this, new EventArgs());
                                    }
                                    else
                                    {
                                        OSCError = Convert.ToString((int)oJSON["osc"]["error"][0]["m"]["rx2"]["rsqi"][0]) + "m rx2 rsqi";
                                        CustomSocketOSCError(this, new EventArgs());
                                    }
                                }
                            }
                            else if (oJSON["osc"]["error"][0]["m"]["rx3"] != null)
                            {
                                // rx3 meters map to slot 2 and to the RX3 events.
                                if (oJSON["osc"]["error"][0]["m"]["rx3"]["af"] != null)
                                {
                                    if ((int)oJSON["osc"]["error"][0]["m"]["rx3"]["af"][0] == 310)
                                    {
                                        SendData(cmdSubRX3LevelDb);
                                    }
                                    else if ((int)oJSON["osc"]["error"][0]["m"]["rx3"]["af"][0] == 404)
                                    {
                                        gnRXLevelDb[2] = 0;
                                        CustomSocketRX3OutLevelDb(this, new EventArgs());
                                    }
                                    else
                                    {
                                        OSCError = Convert.ToString((int)oJSON["osc"]["error"][0]["m"]["rx3"]["af"][0]) + "m rx3 af";
                                        CustomSocketOSCError(this, new EventArgs());
                                    }
                                }
                                else if (oJSON["osc"]["error"][0]["m"]["rx3"]["rsqi"] != null)
                                {
                                    if ((int)oJSON["osc"]["error"][0]["m"]["rx3"]["rsqi"][0] == 310)
                                    {
                                        SendData(cmdSubRX3RFSignal);
                                    }
                                    else if ((int)oJSON["osc"]["error"][0]["m"]["rx3"]["rsqi"][0] == 404)
                                    {
                                        gnRXRFSignal[2] = 0;
                                        CustomSocketRX3RFSignal(this, new EventArgs());
                                    }
                                    else
                                    {
                                        OSCError = Convert.ToString((int)oJSON["osc"]["error"][0]["m"]["rx3"]["rsqi"][0]) + "m rx3 rsqi";
                                        CustomSocketOSCError(this, new EventArgs());
                                    }
                                }
                            }
                            else if (oJSON["osc"]["error"][0]["m"]["rx4"] != null)
                            {
                                // rx4 meters map to slot 3 and to the RX4 events.
                                if (oJSON["osc"]["error"][0]["m"]["rx4"]["af"] != null)
                                {
                                    if ((int)oJSON["osc"]["error"][0]["m"]["rx4"]["af"][0] == 310)
                                    {
                                        SendData(cmdSubRX4LevelDb);
                                    }
                                    else if ((int)oJSON["osc"]["error"][0]["m"]["rx4"]["af"][0] == 404)
                                    {
                                        gnRXLevelDb[3] = 0;
                                        CustomSocketRX4OutLevelDb(this, new EventArgs());
                                    }
                                    else
                                    {
                                        OSCError = Convert.ToString((int)oJSON["osc"]["error"][0]["m"]["rx4"]["af"][0]) + "m rx4 af";
                                        CustomSocketOSCError(this, new EventArgs());
                                    }
                                }
                                else if (oJSON["osc"]["error"][0]["m"]["rx4"]["rsqi"] != null)
                                {
                                    if ((int)oJSON["osc"]["error"][0]["m"]["rx4"]["rsqi"][0] == 310)
                                    {
                                        SendData(cmdSubRX4RFSignal);
                                    }
                                    else if ((int)oJSON["osc"]["error"][0]["m"]["rx4"]["rsqi"][0] == 404)
                                    {
                                        gnRXRFSignal[3] = 0;
                                        CustomSocketRX4RFSignal(this, new EventArgs());
                                    }
                                    else
                                    {
                                        OSCError = Convert.ToString((int)oJSON["osc"]["error"][0]["m"]["rx4"]["rsqi"][0]) + "m rx4 rsqi";
                                        CustomSocketOSCError(this, new EventArgs());
                                    }
                                }
                            }
                        }
                        //Receiver data
                        else if (oJSON["osc"]["error"][0]["rx1"] != null)
                        {
                            // Receiver errors cover name and frequency only. An rx entry carrying
                            // any other property, such as mute, enters the branch, matches neither
                            // test and ends with no action.
                            if (oJSON["osc"]["error"][0]["rx1"]["name"] != null)
                            {
                                if ((int)oJSON["osc"]["error"][0]["rx1"]["name"][0] == 310)
                                {
                                    SendData(cmdSubRX1Name);
                                }
                                else if ((int)oJSON["osc"]["error"][0]["rx1"]["name"][0] == 404)
                                {
                                    gsRXName[0] = "";
                                    CustomSocketRX1Name(this, new EventArgs());
                                }
                                else
                                {
                                    OSCError = Convert.ToString((int)oJSON["osc"]["error"][0]["rx1"]["name"][0]) + "rx1 name";
                                    CustomSocketOSCError(this, new EventArgs());
                                }
                            }
                            else if (oJSON["osc"]["error"][0]["rx1"]["frequency"] != null)
                            {
                                // On 310 the frequency subscription is resent; on 404 the slot
                                // becomes the empty string rather than a number.
                                if ((int)oJSON["osc"]["error"][0]["rx1"]["frequency"][0] == 310)
                                {
                                    SendData(cmdSubRX1Frequency);
                                }
                                else if ((int)oJSON["osc"]["error"][0]["rx1"]["frequency"][0] == 404)
                                {
                                    gsRXFrequency[0] = "";
                                    CustomSocketRX1Frequency(this, new EventArgs());
                                }
                                else
                                {
                                    OSCError = Convert.ToString((int)oJSON["osc"]["error"][0]["rx1"]["frequency"][0]) + "rx1 freq";
                                    CustomSocketOSCError(this, new EventArgs());
                                }
                            }
                        }
                        else if (oJSON["osc"]["error"][0]["rx2"] != null)
                        {
                            // rx2 name and frequency errors map to slot 1.
                            if (oJSON["osc"]["error"][0]["rx2"]["name"] != null)
                            {
                                if ((int)oJSON["osc"]["error"][0]["rx2"]["name"][0] == 310)
                                {
                                    SendData(cmdSubRX2Name);
                                }
                                else if ((int)oJSON["osc"]["error"][0]["rx2"]["name"][0] == 404)
                                {
                                    gsRXName[1] = "";
                                    CustomSocketRX2Name(this, new EventArgs());
                                }
                                else
                                {
                                    OSCError = Convert.ToString((int)oJSON["osc"]["error"][0]["rx2"]["name"][0]) + "rx2 name";
                                    CustomSocketOSCError(this, new EventArgs());
                                }
                            }
                            else if (oJSON["osc"]["error"][0]["rx2"]["frequency"] != null)
                            {
                                if ((int)oJSON["osc"]["error"][0]["rx2"]["frequency"][0] == 310)
                                {
                                    SendData(cmdSubRX2Frequency);
                                }
                                else if ((int)oJSON["osc"]["error"][0]["rx2"]["frequency"][0] == 404)
                                {
                                    gsRXFrequency[1] = "";
                                    CustomSocketRX2Frequency(this, new EventArgs());
                                }
                                else
                                {
                                    OSCError = Convert.ToString((int)oJSON["osc"]["error"][0]["rx2"]["frequency"][0]) + "rx2 freq";
                                    CustomSocketOSCError(this, new EventArgs());
                                }
                            }
                        }
                        else if (oJSON["osc"]["error"][0]["rx3"] != null)
                        {
                            // rx3 name and frequency errors map to slot 2.
                            if (oJSON["osc"]["error"][0]["rx3"]["name"] != null)
                            {
                                if ((int)oJSON["osc"]["error"][0]["rx3"]["name"][0] == 310)
                                {
                                    SendData(cmdSubRX3Name);
                                }
                                else if ((int)oJSON["osc"]["error"][0]["rx3"]["name"][0] == 404)
                                {
                                    gsRXName[2] = "";
                                    CustomSocketRX3Name(this, new EventArgs());
                                }
                                else
                                {
                                    OSCError = Convert.ToString((int)oJSON["osc"]["error"][0]["rx3"]["name"][0]) + "rx3 name";
                                    CustomSocketOSCError(this, new EventArgs());
                                }
                            }
                            else if (oJSON["osc"]["error"][0]["rx3"]["frequency"] != null)
                            {
                                if ((int)oJSON["osc"]["error"][0]["rx3"]["frequency"][0] == 310)
                                {
                                    SendData(cmdSubRX3Frequency);
                                }
                                else if ((int)oJSON["osc"]["error"][0]["rx3"]["frequency"][0] == 404)
                                {
                                    gsRXFrequency[2] = "";
                                    CustomSocketRX3Frequency(this, new EventArgs());
                                }
                                else
                                {
                                    OSCError = Convert.ToString((int)oJSON["osc"]["error"][0]["rx3"]["frequency"][0]) + "rx3 freq";
                                    CustomSocketOSCError(this, new EventArgs());
                                }
                            }
                        }
                        else if (oJSON["osc"]["error"][0]["rx4"] != null)
                        {
                            // rx4 name and frequency errors map to slot 3.
                            if (oJSON["osc"]["error"][0]["rx4"]["name"] != null)
                            {
                                if ((int)oJSON["osc"]["error"][0]["rx4"]["name"][0] == 310)
                                {
                                    SendData(cmdSubRX4Name);
                                }
                                else if ((int)oJSON["osc"]["error"][0]["rx4"]["name"][0] == 404)
                                {
                                    gsRXName[3] = "";
                                    CustomSocketRX4Name(this, new EventArgs());
                                }
                                else
                                {
                                    OSCError = Convert.ToString((int)oJSON["osc"]["error"][0]["rx4"]["name"][0]) + "rx4 name";
                                    CustomSocketOSCError(this, new EventArgs());
                                }
                            }
                            else if (oJSON["osc"]["error"][0]["rx4"]["frequency"] != null)
                            {
                                if ((int)oJSON["osc"]["error"][0]["rx4"]["frequency"][0] == 310)
                                {
                                    SendData(cmdSubRX4Frequency);
                                }
                                else if ((int)oJSON["osc"]["error"][0]["rx4"]["frequency"][0] == 404)
                                {
                                    gsRXFrequency[3] = "";
                                    CustomSocketRX4Frequency(this, new EventArgs());
                                }
                                else
                                {
                                    OSCError = Convert.ToString((int)oJSON["osc"]["error"][0]["rx4"]["frequency"][0]) + "rx4 freq";
                                    CustomSocketOSCError(this, new EventArgs());
                                }
                            }
                        }
                        //Handle error commands for Transmitters
                        else if (oJSON["osc"]["error"][0]["mates"]?["active"] != null)
                        {
                            // mates active errors: 310 resends cmdSubMatesActive. The ?[] lookup
                            // on mates lets error entries without mates move on to the next test
                            // instead of throwing.
                            if ((int)oJSON["osc"]["error"][0]["mates"]["active"][0] == 310)
                            {
                                SendData(cmdSubMatesActive);
                            }
                            else if ((int)oJSON["osc"]["error"][0]["mates"]["active"][0] == 404)
                            {
                                // A 404 marks all four transmitters inactive. PollData then skips
                                // every transmitter step until a new active list arrives.
                                gnTXActive[0] = 0;
                                gnTXActive[1] = 0;
                                gnTXActive[2] = 0;
                                gnTXActive[3] = 0;
                                CustomSocketMatesActiveUpdate(this, new EventArgs());
                            }
                            else
                            {
                                OSCError = Convert.ToString((int)oJSON["osc"]["error"][0]["mates"]["active"][0]) + "mates active";
                                CustomSocketOSCError(this, new EventArgs());
                            }
                        }
                        else if (oJSON["osc"]["error"][0]["mates"]?["tx1"] != null)
                        {
                            // tx1 errors: each property maps to its own subscription string and to
                            // slot 0. The battery tests use ?[] so that a tx1 entry without
                            // battery skips them without throwing.
                            if (oJSON["osc"]["error"][0]["mates"]["tx1"]["name"] != null)
                            {
                                if ((int)oJSON["osc"]["error"][0]["mates"]["tx1"]["name"][0] == 310)
                                {
                                    SendData(cmdSubTX1Name);
                                }
                                else if ((int)oJSON["osc"]["error"][0]["mates"]["tx1"]["name"][0] == 404)
                                {
                                    gsTXName[0] = "";
                                    CustomSocketTX1Name(this, new EventArgs());
                                }
                                else
                                {
                                    OSCError = Convert.ToString((int)oJSON["osc"]["error"][0]["mates"]["tx1"]["name"][0]) + "mates tx1 name";
                                    CustomSocketOSCError(this, new EventArgs());
                                }
                            }
                            else if (oJSON["osc"]["error"][0]["mates"]["tx1"]["type"] != null)
                            {
                                // Type errors resend cmdSubTX1Type on 310.
                                if ((int)oJSON["osc"]["error"][0]["mates"]["tx1"]["type"][0] == 310)
                                {
                                    SendData(cmdSubTX1Type);
                                }
                                else if ((int)oJSON["osc"]["error"][0]["mates"]["tx1"]["type"][0] == 404)
                                {
                                    // A 404 on type sets 4, the code DeviceTypeConverter returns
                                    // for NONE, rather than 0, which is the first recognised type.
                                    gnTXType[0] = 4;
                                    CustomSocketTX1Type(this, new EventArgs());
                                }
                                else
                                {
                                    OSCError = Convert.ToString((int)oJSON["osc"]["error"][0]["mates"]["tx1"]["type"][0]) + "mates tx1 type";
                                    CustomSocketOSCError(this, new EventArgs());
                                }
                            }
                            else if (oJSON["osc"]["error"][0]["mates"]["tx1"]["battery"]?["gauge"] != null)
                            {
                                // Battery gauge, type and lifetime each resend their own
                                // subscription on 310, even though the lifetime one is otherwise
                                // renewed only while tracking is on.
                                if ((int)oJSON["osc"]["error"][0]["mates"]["tx1"]["battery"]["gauge"][0] == 310)
                                {
                                    SendData(cmdSubTX1BatGauge);
                                }
                                else if ((int)oJSON["osc"]["error"][0]["mates"]["tx1"]["battery"]["gauge"][0] == 404)
                                {
                                    gnTXBatGauge[0] = 0;
                                    CustomSocketTX1BatGauge(this, new EventArgs());
                                }
                                else
                                {
                                    OSCError = Convert.ToString((int)oJSON["osc"]["error"][0]["mates"]["tx1"]["battery"]["gauge"][0]) + "mates tx1 bat guage";
                                    CustomSocketOSCError(this, new EventArgs());
                                }
                            }
                            else if (oJSON["osc"]["error"][0]["mates"]["tx1"]["battery"]?["type"] != null)
                            {
                                if ((int)oJSON["osc"]["error"][0]["mates"]["tx1"]["battery"]["type"][0] == 310)
                                {
                                    SendData(cmdSubTX1BatType);
                                }
                                else if ((int)oJSON["osc"]["error"][0]["mates"]["tx1"]["battery"]["type"][0] == 404)
                                {
                                    // Both battery type fields are cleared: the text to empty and
                                    // the number to 0. The value 0 differs from the 1 and 4 that
                                    // BatteryTypeConverter returns.
                                    gsTXBatType[0] = "";
                                    gnTXBatType[0] = 0;
                                    CustomSocketTX1BatType(this, new EventArgs());
                                }
                                else
                                {
                                    OSCError = Convert.ToString((int)oJSON["osc"]["error"][0]["mates"]["tx1"]["battery"]["type"][0]) + "mates tx1 bat type";
                                    CustomSocketOSCError(this, new EventArgs());
                                }
                            }
                            else if (oJSON["osc"]["error"][0]["mates"]["tx1"]["battery"]?["lifetime"] != null)
                            {
                                // On 404 the lifetime slot becomes 0; on 310 the subscription is
                                // resent whatever gnRXBatLifetimeTracking says.
                                if ((int)oJSON["osc"]["error"][0]["mates"]["tx1"]["battery"]["lifetime"][0] == 310)
                                {
                                    SendData(cmdSubTX1BatLifetime);
                                }
                                else if ((int)oJSON["osc"]["error"][0]["mates"]["tx1"]["battery"]["lifetime"][0] == 404)
                                {
                                    gnTXBatLifetime[0] = 0;
                                    CustomSocketTX1BatLifetime(this, new EventArgs());
                                }
                                else
                                {
                                    OSCError = Convert.ToString((int)oJSON["osc"]["error"][0]["mates"]["tx1"]["battery"]["lifetime"][0]) + "mates tx1 bat lifetime";
                                    CustomSocketOSCError(this, new EventArgs());
                                }
                            }
                            else if (oJSON["osc"]["error"][0]["mates"]["tx1"]["capsule"] != null)
                            {
                                // Capsule errors resend cmdSubTX1CapsuleInfo on 310 and empty the
                                // text on 404.
                                if ((int)oJSON["osc"]["error"][0]["mates"]["tx1"]["capsule"][0] == 310)
                                {
                                    SendData(cmdSubTX1CapsuleInfo);
                                }
                                else if ((int)oJSON["osc"]["error"][0]["mates"]["tx1"]["capsule"][0] == 404)
                                {
                                    gsTXCapsuleInfo[0] = "";
                                    CustomSocketTX1CapsuleInfo(this, new EventArgs());
                                }
                                else
                                {
                                    OSCError = Convert.ToString((int)oJSON["osc"]["error"][0]["mates"]["tx1"]["capsule"][0]) + "mates tx1 capsule";
                                    CustomSocketOSCError(this, new EventArgs());
                                }
                            }
                            else if (oJSON["osc"]["error"][0]["mates"]["tx1"]["mute"] != null)
                            {
                                // Mute, mute mode, low cut, LED and power errors all resend their
                                // subscription on 310 and store 0 on 404.
                                if ((int)oJSON["osc"]["error"][0]["mates"]["tx1"]["mute"][0] == 310)
                                {
                                    SendData(cmdSubTX1MuteState);
                                }
                                else if ((int)oJSON["osc"]["error"][0]["mates"]["tx1"]["mute"][0] == 404)
                                {
                                    gnTXMuteState[0] = 0;
                                    CustomSocketTX1MuteState(this, new EventArgs());
                                }
                                else
                                {
                                    OSCError = Convert.ToString((int)oJSON["osc"]["error"][0]["mates"]["tx1"]["mute"][0]) + "mates tx1 mute state";
                                    CustomSocketOSCError(this, new EventArgs());
                                }
                            }
                            else if (oJSON["osc"]["error"][0]["mates"]["tx1"]["mute_mode"] != null)
                            {
                                if ((int)oJSON["osc"]["error"][0]["mates"]["tx1"]["mute_mode"][0] == 310)
                                {
                                    SendData(cmdSubTX1MuteMode);
                                }
                                else if ((int)oJSON["osc"]["error"][0]["mates"]["tx1"]["mute_mode"][0] == 404)
                                {
                                    gnTXMuteMode[0] = 0;
                                    CustomSocketTX1MuteMode(this, new EventArgs());
                                }
                                else
                                {
                                    OSCError = Convert.ToString((int)oJSON["osc"]["error"][0]["mates"]["tx1"]["mute_mode"][0]) + "mates tx1 mute mode";
                                    CustomSocketOSCError(this, new EventArgs());
                                }
                            }
                            else if (oJSON["osc"]["error"][0]["mates"]["tx1"]["low_cut"] != null)
                            {
                                // Low cut follows the same rule; a 404 stores 0, which reads the
                                // same as a reported false.
                                if ((int)oJSON["osc"]["error"][0]["mates"]["tx1"]["low_cut"][0] == 310)
                                {
                                    SendData(cmdSubTX1LowCut);
                                }
                                else if ((int)oJSON["osc"]["error"][0]["mates"]["tx1"]["low_cut"][0] == 404)
                                {
                                    gnTXLowCut[0] = 0;
                                    CustomSocketTX1LowCut(this, new EventArgs());
                                }
                                else
                                {
                                    OSCError = Convert.ToString((int)oJSON["osc"]["error"][0]["mates"]["tx1"]["low_cut"][0]) + "mates tx1 low cut";
                                    CustomSocketOSCError(this, new EventArgs());
                                }
                            }
                            else if (oJSON["osc"]["error"][0]["mates"]["tx1"]["led_active"] != null)
                            {
                                if ((int)oJSON["osc"]["error"][0]["mates"]["tx1"]["led_active"][0] == 310)
                                {
                                    SendData(cmdSubTX1LED);
                                }
                                else if ((int)oJSON["osc"]["error"][0]["mates"]["tx1"]["led_active"][0] == 404)
                                {
                                    gnTXLED[0] = 0;
                                    CustomSocketTX1LED(this, new EventArgs());
                                }
                                else
                                {
                                    OSCError = Convert.ToString((int)oJSON["osc"]["error"][0]["mates"]["tx1"]["led_active"][0]) + "mates tx1 led";
                                    CustomSocketOSCError(this, new EventArgs());
                                }
                            }
                            else if (oJSON["osc"]["error"][0]["mates"]["tx1"]["power"] != null)
                            {
                                if ((int)oJSON["osc"]["error"][0]["mates"]["tx1"]["power"][0] == 310)
                                {
                                    SendData(cmdSubTX1Power);
                                }
                                else if ((int)oJSON["osc"]["error"][0]["mates"]["tx1"]["power"][0] == 404)
                                {
                                    gnTXPower[0] = 0;
                                    CustomSocketTX1Power(this, new EventArgs());
                                }
                                else
                                {
                                    OSCError = Convert.ToString((int)oJSON["osc"]["error"][0]["mates"]["tx1"]["power"][0]) + "mates tx1 power";
                                    CustomSocketOSCError(this, new EventArgs());
                                }
                            }
                        }
                        else if (oJSON["osc"]["error"][0]["mates"]?["tx2"] != null)
                        {
                            // tx2 errors use the same mapping to slot 1 and to the TX2 events.
                            if (oJSON["osc"]["error"][0]["mates"]["tx2"]["name"] != null)
                            {
                                if ((int)oJSON["osc"]["error"][0]["mates"]["tx2"]["name"][0] == 310)
                                {
                                    SendData(cmdSubTX2Name);
                                }
                                else if ((int)oJSON["osc"]["error"][0]["mates"]["tx2"]["name"][0] == 404)
                                {
                                    gsTXName[1] = "";
                                    CustomSocketTX2Name(this, new EventArgs());
                                }
                                else
                                {
                                    OSCError = Convert.ToString((int)oJSON["osc"]["error"][0]["mates"]["tx2"]["name"][0]) + "mates tx2 name";
                                    CustomSocketOSCError(this, new EventArgs());
                                }
                            }
                            else if (oJSON["osc"]["error"][0]["mates"]["tx2"]["type"] != null)
                            {
                                if ((int)oJSON["osc"]["error"][0]["mates"]["tx2"]["type"][0] == 310)
                                {
                                    SendData(cmdSubTX2Type);
                                }
                                else if ((int)oJSON["osc"]["error"][0]["mates"]["tx2"]["type"][0] == 404)
                                {
                                    // As for tx1, a 404 on type stores 4.
                                    gnTXType[1] = 4;
                                    CustomSocketTX2Type(this, new EventArgs());
                                }
                                else
                                {
                                    OSCError = Convert.ToString((int)oJSON["osc"]["error"][0]["mates"]["tx2"]["type"][0]) + "mates tx2 type";
                                    CustomSocketOSCError(this, new EventArgs());
                                }
                            }
                            else if (oJSON["osc"]["error"][0]["mates"]["tx2"]["battery"]?["gauge"] != null)
                            {
                                if ((int)oJSON["osc"]["error"][0]["mates"]["tx2"]["battery"]["gauge"][0] == 310)
                                {
                                    SendData(cmdSubTX2BatGauge);
                                }
                                else if ((int)oJSON["osc"]["error"][0]["mates"]["tx2"]["battery"]["gauge"][0] == 404)
                                {
                                    gnTXBatGauge[1] = 0;
                                    CustomSocketTX2BatGauge(this, new EventArgs());
                                }
                                else
                                {
                                    OSCError = Convert.ToString((int)oJSON["osc"]["error"][0]["mates"]["tx2"]["battery"]["gauge"][0]) + "mates tx2 bat guage";
                                    CustomSocketOSCError(this, new EventArgs());
                                }
                            }
                            else if (oJSON["osc"]["error"][0]["mates"]["tx2"]["battery"]?["type"] != null)
                            {
                                if ((int)oJSON["osc"]["error"][0]["mates"]["tx2"]["battery"]["type"][0] == 310)
                                {
                                    SendData(cmdSubTX2BatType);
                                }
                                else if ((int)oJSON["osc"]["error"][0]["mates"]["tx2"]["battery"]["type"][0] == 404)
                                {
                                    gsTXBatType[1] = "";
                                    gnTXBatType[1] = 0;
                                    CustomSocketTX2BatType(this, new EventArgs());
                                }
                                else
                                {
                                    OSCError = Convert.ToString((int)oJSON["osc"]["error"][0]["mates"]["tx2"]["battery"]["type"][0]) + "mates tx2 bat type";
                                    CustomSocketOSCError(this, new EventArgs());
                                }
                            }
                            else if (oJSON["osc"]["error"][0]["mates"]["tx2"]["battery"]?["lifetime"] != null)
                            {
                                if ((int)oJSON["osc"]["error"][0]["mates"]["tx2"]["battery"]["lifetime"][0] == 310)
                                {
                                    SendData(cmdSubTX2BatLifetime);
                                }
                                else if ((int)oJSON["osc"]["error"][0]["mates"]["tx2"]["battery"]["lifetime"][0] == 404)
                                {
                                    gnTXBatLifetime[1] = 0;
                                    CustomSocketTX2BatLifetime(this, new EventArgs());
                                }
                                else
                                {
                                    OSCError = Convert.ToString((int)oJSON["osc"]["error"][0]["mates"]["tx2"]["battery"]["lifetime"][0]) + "mates tx2 bat lifetime";
                                    CustomSocketOSCError(this, new EventArgs());
                                }
                            }
                            else if (oJSON["osc"]["error"][0]["mates"]["tx2"]["capsule"] != null)
                            {
                                if ((int)oJSON["osc"]["error"][0]["mates"]["tx2"]["capsule"][0] == 310)
                                {
                                    SendData(cmdSubTX2CapsuleInfo);
                                }
                                else if ((int)oJSON["osc"]["error"][0]["mates"]["tx2"]["capsule"][0] == 404)
                                {
                                    gsTXCapsuleInfo[1] = "";
                                    CustomSocketTX2CapsuleInfo(this, new EventArgs());
                                }
                                else
                                {
                                    OSCError = Convert.ToString((int)oJSON["osc"]["error"][0]["mates"]["tx2"]["capsule"][0]) + "mates tx2 capsule";
                                    CustomSocketOSCError(this, new EventArgs());
                                }
                            }
                            else if (oJSON["osc"]["error"][0]["mates"]["tx2"]["mute"] != null)
                            {
                                if ((int)oJSON["osc"]["error"][0]["mates"]["tx2"]["mute"][0] == 310)
                                {
                                    SendData(cmdSubTX2MuteState);
                                }
                                else if ((int)oJSON["osc"]["error"][0]["mates"]["tx2"]["mute"][0] == 404)
                                {
                                    gnTXMuteState[1] = 0;
                                    CustomSocketTX2MuteState(this, new EventArgs());
                                }
                                else
                                {
                                    OSCError = Convert.ToString((int)oJSON["osc"]["error"][0]["mates"]["tx2"]["mute"][0]) + "mates tx2 mute state";
                                    CustomSocketOSCError(this, new EventArgs());
                                }
                            }
                            else if (oJSON["osc"]["error"][0]["mates"]["tx2"]["mute_mode"] != null)
                            {
                                if ((int)oJSON["osc"]["error"][0]["mates"]["tx2"]["mute_mode"][0] == 310)
                                {
                                    SendData(cmdSubTX2MuteMode);
                                }
                                else if ((int)oJSON["osc"]["error"][0]["mates"]["tx2"]["mute_mode"][0] == 404)
                                {
                                    gnTXMuteMode[1] = 0;
                                    CustomSocketTX2MuteMode(this, new EventArgs());
                                }
                                else
                                {
                                    OSCError = Convert.ToString((int)oJSON["osc"]["error"][0]["mates"]["tx2"]["mute_mode"][0]) + "mates tx2 mute mode";
                                    CustomSocketOSCError(this, new EventArgs());
                                }
                            }
                            else if (oJSON["osc"]["error"][0]["mates"]["tx2"]["low_cut"] != null)
                            {
                                if ((int)oJSON["osc"]["error"][0]["mates"]["tx2"]["low_cut"][0] == 310)
                                {
                                    SendData(cmdSubTX2LowCut);
                                }
                                else if ((int)oJSON["osc"]["error"][0]["mates"]["tx2"]["low_cut"][0] == 404)
                                {
                                    gnTXLowCut[1] = 0;
                                    CustomSocketTX2LowCut(this, new EventArgs());
                                }
                                else
                                {
                                    OSCError = Convert.ToString((int)oJSON["osc"]["error"][0]["mates"]["tx2"]["low_cut"][0]) + "mates tx2 low cut";
                                    CustomSocketOSCError(this, new EventArgs());
                                }
                            }
                            else if (oJSON["osc"]["error"][0]["mates"]["tx2"]["led_active"] != null)
                            {
                                if ((int)oJSON["osc"]["error"][0]["mates"]["tx2"]["led_active"][0] == 310)
                                {
                                    SendData(cmdSubTX2LED);
                                }
                                else if ((int)oJSON["osc"]["error"][0]["mates"]["tx2"]["led_active"][0] == 404)
                                {
                                    gnTXLED[1] = 0;
                                    CustomSocketTX2LED(this, new EventArgs());
                                }
                                else
                                {
                                    OSCError = Convert.ToString((int)oJSON["osc"]["error"][0]["mates"]["tx2"]["led_active"][0]) + "mates tx2 led";
                                    CustomSocketOSCError(this, new EventArgs());
                                }
                            }
                            else if (oJSON["osc"]["error"][0]["mates"]["tx2"]["power"] != null)
                            {
                                if ((int)oJSON["osc"]["error"][0]["mates"]["tx2"]["power"][0] == 310)
                                {
                                    SendData(cmdSubTX2Power);
                                }
                                else if ((int)oJSON["osc"]["error"][0]["mates"]["tx2"]["power"][0] == 404)
                                {
                                    gnTXPower[1] = 0;
                                    CustomSocketTX2Power(this, new EventArgs());
                                }
                                else
                                {
                                    OSCError = Convert.ToString((int)oJSON["osc"]["error"][0]["mates"]["tx2"]["power"][0]) + "mates tx2 power";
                                    CustomSocketOSCError(this, new EventArgs());
                                }
                            }
                        }
                        else if (oJSON["osc"]["error"][0]["mates"]?["tx3"] != null)
                        {
                            // tx3 errors use the same mapping to slot 2 and to the TX3 events.
                            if (oJSON["osc"]["error"][0]["mates"]["tx3"]["name"] != null)
                            {
                                if ((int)oJSON["osc"]["error"][0]["mates"]["tx3"]["name"][0] == 310)
                                {
                                    SendData(cmdSubTX3Name);
                                }
                                else if ((int)oJSON["osc"]["error"][0]["mates"]["tx3"]["name"][0] == 404)
                                {
                                    gsTXName[2] = "";
                                    CustomSocketTX3Name(this, new EventArgs());
                                }
                                else
                                {
                                    OSCError = Convert.ToString((int)oJSON["osc"]["error"][0]["mates"]["tx3"]["name"][0]) + "mates tx3 name";
                                    CustomSocketOSCError(this, new EventArgs());
                                }
                            }
                            else if (oJSON["osc"]["error"][0]["mates"]["tx3"]["type"] != null)
                            {
                                if ((int)oJSON["osc"]["error"][0]["mates"]["tx3"]["type"][0] == 310)
                                {
                                    SendData(cmdSubTX3Type);
                                }
                                else if ((int)oJSON["osc"]["error"][0]["mates"]["tx3"]["type"][0] == 404)
                                {
                                    // A 404 on type stores 4 for slot 2.
                                    gnTXType[2] = 4;
                                    CustomSocketTX3Type(this, new EventArgs());
                                }
                                else
                                {
                                    OSCError = Convert.ToString((int)oJSON["osc"]["error"][0]["mates"]["tx3"]["type"][0]) + "mates tx3 type";
                                    CustomSocketOSCError(this, new EventArgs());
                                }
                            }
                            else if (oJSON["osc"]["error"][0]["mates"]["tx3"]["battery"]?["gauge"] != null)
                            {
                                if ((int)oJSON["osc"]["error"][0]["mates"]["tx3"]["battery"]["gauge"][0] == 310)
                                {
                                    SendData(cmdSubTX3BatGauge);
                                }
                                else if ((int)oJSON["osc"]["error"][0]["mates"]["tx3"]["battery"]["gauge"][0] == 404)
                                {
                                    gnTXBatGauge[2] = 0;
                                    CustomSocketTX3BatGauge(this, new EventArgs());
                                }
                                else
                                {
                                    OSCError = Convert.ToString((int)oJSON["osc"]["error"][0]["mates"]["tx3"]["battery"]["gauge"][0]) + "mates tx3 bat guage";
                                    CustomSocketOSCError(this, new EventArgs());
                                }
                            }
                            else if (oJSON["osc"]["error"][0]["mates"]["tx3"]["battery"]?["type"] != null)
                            {
                                if ((int)oJSON["osc"]["error"][0]["mates"]["tx3"]["battery"]["type"][0] == 310)
                                {
                                    SendData(cmdSubTX3BatType);
                                }
                                else if ((int)oJSON["osc"]["error"][0]["mates"]["tx3"]["battery"]["type"][0] == 404)
                                {
                                    gsTXBatType[2] = "";
                                    gnTXBatType[2] = 0;
                                    CustomSocketTX3BatType(this, new EventArgs());
                                }
                                else
                                {
                                    OSCError = Convert.ToString((int)oJSON["osc"]["error"][0]["mates"]["tx3"]["battery"]["type"][0]) + "mates tx3 bat type";
                                    CustomSocketOSCError(this, new EventArgs());
                                }
                            }
                            else if (oJSON["osc"]["error"][0]["mates"]["tx3"]["battery"]?["lifetime"] != null)
                            {
                                if ((int)oJSON["osc"]["error"][0]["mates"]["tx3"]["battery"]["lifetime"][0] == 310)
                                {
                                    SendData(cmdSubTX3BatLifetime);
                                }
                                else if ((int)oJSON["osc"]["error"][0]["mates"]["tx3"]["battery"]["lifetime"][0] == 404)
                                {
                                    gnTXBatLifetime[2] = 0;
                                    CustomSocketTX3BatLifetime(this, new EventArgs());
                                }
                                else
                                {
                                    OSCError = Convert.ToString((int)oJSON["osc"]["error"][0]["mates"]["tx3"]["battery"]["lifetime"][0]) + "mates tx3 bat lifetime";
                                    CustomSocketOSCError(this, new EventArgs());
                                }
                            }
                            else if (oJSON["osc"]["error"][0]["mates"]["tx3"]["capsule"] != null)
                            {
                                if ((int)oJSON["osc"]["error"][0]["mates"]["tx3"]["capsule"][0] == 310)
                                {
                                    SendData(cmdSubTX3CapsuleInfo);
                                }
                                else if ((int)oJSON["osc"]["error"][0]["mates"]["tx3"]["capsule"][0] == 404)
                                {
                                    gsTXCapsuleInfo[2] = "";
                                    CustomSocketTX3CapsuleInfo(this, new EventArgs());
                                }
                                else
                                {
                                    OSCError = Convert.ToString((int)oJSON["osc"]["error"][0]["mates"]["tx3"]["capsule"][0]) + "mates tx3 capsule";
                                    CustomSocketOSCError(this, new EventArgs());
                                }
                            }
                            else if (oJSON["osc"]["error"][0]["mates"]["tx3"]["mute"] != null)
                            {
                                if ((int)oJSON["osc"]["error"][0]["mates"]["tx3"]["mute"][0] == 310)
                                {
                                    SendData(cmdSubTX3MuteState);
                                }
                                else if ((int)oJSON["osc"]["error"][0]["mates"]["tx3"]["mute"][0] == 404)
                                {
                                    gnTXMuteState[2] = 0;
                                    CustomSocketTX3MuteState(this, new EventArgs());
                                }
                                else
                                {
                                    OSCError = Convert.ToString((int)oJSON["osc"]["error"][0]["mates"]["tx3"]["mute"][0]) + "mates tx3 mute state";
                                    CustomSocketOSCError(this, new EventArgs());
                                }
                            }
                            else if (oJSON["osc"]["error"][0]["mates"]["tx3"]["mute_mode"] != null)
                            {
                                if ((int)oJSON["osc"]["error"][0]["mates"]["tx3"]["mute_mode"][0] == 310)
                                {
                                    SendData(cmdSubTX3MuteMode);
                                }
                                else if ((int)oJSON["osc"]["error"][0]["mates"]["tx3"]["mute_mode"][0] == 404)
                                {
                                    gnTXMuteMode[2] = 0;
                                    CustomSocketTX3MuteMode(this, new EventArgs());
                                }
                                else
                                {
                                    OSCError = Convert.ToString((int)oJSON["osc"]["error"][0]["mates"]["tx3"]["mute_mode"][0]) + "mates tx3 mute mode";
                                    CustomSocketOSCError(this, new EventArgs());
                                }
                            }
                            else if (oJSON["osc"]["error"][0]["mates"]["tx3"]["low_cut"] != null)
                            {
                                if ((int)oJSON["osc"]["error"][0]["mates"]["tx3"]["low_cut"][0] == 310)
                                {
                                    SendData(cmdSubTX3LowCut);
                                }
                                else if ((int)oJSON["osc"]["error"][0]["mates"]["tx3"]["low_cut"][0] == 404)
                                {
                                    gnTXLowCut[2] = 0;
                                    CustomSocketTX3LowCut(this, new EventArgs());
                                }
                                else
                                {
                                    OSCError = Convert.ToString((int)oJSON["osc"]["error"][0]["mates"]["tx3"]["low_cut"][0]) + "mates tx3 low cut";
                                    CustomSocketOSCError(this, new EventArgs());
                                }
                            }
                            else if (oJSON["osc"]["error"][0]["mates"]["tx3"]["led_active"] != null)
                            {
                                if ((int)oJSON["osc"]["error"][0]["mates"]["tx3"]["led_active"][0] == 310)
                                {
                                    SendData(cmdSubTX3LED);
                                }
                                else if ((int)oJSON["osc"]["error"][0]["mates"]["tx3"]["led_active"][0] == 404)
                                {
                                    gnTXLED[2] = 0;
                                    CustomSocketTX3LED(this, new EventArgs());
                                }
                                else
                                {
                                    OSCError = Convert.ToString((int)oJSON["osc"]["error"][0]["mates"]["tx3"]["led_active"][0]) + "mates tx3 led";
                                    CustomSocketOSCError(this, new EventArgs());
                                }
                            }
                            else if (oJSON["osc"]["error"][0]["mates"]["tx3"]["power"] != null)
                            {
                                if ((int)oJSON["osc"]["error"][0]["mates"]["tx3"]["power"][0] == 310)
                                {
                                    SendData(cmdSubTX3Power);
                                }
                                else if ((int)oJSON["osc"]["error"][0]["mates"]["tx3"]["power"][0] == 404)
                                {
                                    gnTXPower[2] = 0;
                                    CustomSocketTX3Power(this, new EventArgs());
                                }
                                else
                                {
                                    OSCError = Convert.ToString((int)oJSON["osc"]["error"][0]["mates"]["tx3"]["power"][0]) + "mates tx3 power";
                                    CustomSocketOSCError(this, new EventArgs());
                                }
                            }
                        }
                        else if (oJSON["osc"]["error"][0]["mates"]?["tx4"] != null)
                        {
                            // tx4 errors use the same mapping to slot 3 and to the TX4 events.
                            if (oJSON["osc"]["error"][0]["mates"]["tx4"]["name"] != null)
                            {
                                if ((int)oJSON["osc"]["error"][0]["mates"]["tx4"]["name"][0] == 310)
                                {
                                    SendData(cmdSubTX4Name);
                                }
                                else if ((int)oJSON["osc"]["error"][0]["mates"]["tx4"]["name"][0] == 404)
                                {
                                    gsTXName[3] = "";
                                    CustomSocketTX4Name(this, new EventArgs());
                                }
                                else
                                {
                                    OSCError = Convert.ToString((int)oJSON["osc"]["error"][0]["mates"]["tx4"]["name"][0]) + "mates tx4 name";
                                    CustomSocketOSCError(this, new EventArgs());
                                }
                            }
                            else if (oJSON["osc"]["error"][0]["mates"]["tx4"]["type"] != null)
                            {
                                if ((int)oJSON["osc"]["error"][0]["mates"]["tx4"]["type"][0] == 310)
                                {
                                    SendData(cmdSubTX4Type);
                                }
                                else if ((int)oJSON["osc"]["error"][0]["mates"]["tx4"]["type"][0] == 404)
                                {
                                    // A 404 on type stores 4 for slot 3.
                                    gnTXType[3] = 4;
                                    CustomSocketTX4Type(this, new EventArgs());
                                }
                                else
                                {
                                    OSCError = Convert.ToString((int)oJSON["osc"]["error"][0]["mates"]["tx4"]["type"][0]) + "mates tx4 type";
                                    CustomSocketOSCError(this, new EventArgs());
                                }
                            }
                            else if (oJSON["osc"]["error"][0]["mates"]["tx4"]["battery"]?["gauge"] != null)
                            {
                                if ((int)oJSON["osc"]["error"][0]["mates"]["tx4"]["battery"]["gauge"][0] == 310)
                                {
                                    SendData(cmdSubTX4BatGauge);
                                }
                                else if ((int)oJSON["osc"]["error"][0]["mates"]["tx4"]["battery"]["gauge"][0] == 404)
                                {
                                    gnTXBatGauge[3] = 0;
                                    CustomSocketTX4BatGauge(this, new EventArgs());
                                }
                                else
                                {
                                    OSCError = Convert.ToString((int)oJSON["osc"]["error"][0]["mates"]["tx4"]["battery"]["gauge"][0]) + "mates tx4 bat guage";
                                    CustomSocketOSCError(this, new EventArgs());
                                }
                            }
                            else if (oJSON["osc"]["error"][0]["mates"]["tx4"]["battery"]?["type"] != null)
                            {
                                if ((int)oJSON["osc"]["error"][0]["mates"]["tx4"]["battery"]["type"][0] == 310)
                                {
                                    SendData(cmdSubTX4BatType);
                                }
                                else if ((int)oJSON["osc"]["error"][0]["mates"]["tx4"]["battery"]["type"][0] == 404)
                                {
                                    gsTXBatType[3] = "";
                                    gnTXBatType[3] = 0;
                                    CustomSocketTX4BatType(this, new EventArgs());
                                }
                                else
                                {
                                    OSCError = Convert.ToString((int)oJSON["osc"]["error"][0]["mates"]["tx4"]["battery"]["type"][0]) + "mates tx4 bat type";
                                    CustomSocketOSCError(this, new EventArgs());
                                }
                            }
                            else if (oJSON["osc"]["error"][0]["mates"]["tx4"]["battery"]?["lifetime"] != null)
                            {
                                if ((int)oJSON["osc"]["error"][0]["mates"]["tx4"]["battery"]["lifetime"][0] == 310)
                                {
                                    SendData(cmdSubTX4BatLifetime);
                                }
                                else if ((int)oJSON["osc"]["error"][0]["mates"]["tx4"]["battery"]["lifetime"][0] == 404)
                                {
                                    gnTXBatLifetime[3] = 0;
                                    CustomSocketTX4BatLifetime(this, new EventArgs());
                                }
                                else
                                {
                                    OSCError = Convert.ToString((int)oJSON["osc"]["error"][0]["mates"]["tx4"]["battery"]["lifetime"][0]) + "mates tx4 lifetime";
                                    CustomSocketOSCError(this, new EventArgs());
                                }
                            }
                            else if (oJSON["osc"]["error"][0]["mates"]["tx4"]["capsule"] != null)
                            {
                                if ((int)oJSON["osc"]["error"][0]["mates"]["tx4"]["capsule"][0] == 310)
                                {
                                    SendData(cmdSubTX4CapsuleInfo);
                                }
                                else if ((int)oJSON["osc"]["error"][0]["mates"]["tx4"]["capsule"][0] == 404)
                                {
                                    gsTXCapsuleInfo[3] = "";
                                    CustomSocketTX4CapsuleInfo(this, new EventArgs());
                                }
                                else
                                {
                                    OSCError = Convert.ToString((int)oJSON["osc"]["error"][0]["mates"]["tx4"]["capsule"][0]) + "mates tx4 caspule";
                                    CustomSocketOSCError(this, new EventArgs());
                                }
                            }
                            else if (oJSON["osc"]["error"][0]["mates"]["tx4"]["mute"] != null)
                            {
                                if ((int)oJSON["osc"]["error"][0]["mates"]["tx4"]["mute"][0] == 310)
                                {
                                    SendData(cmdSubTX4MuteState);
                                }
                                else if ((int)oJSON["osc"]["error"][0]["mates"]["tx4"]["mute"][0] == 404)
                                {
                                    gnTXMuteState[3] = 0;
                                    CustomSocketTX4MuteState(this, new EventArgs());
                                }
                                else
                                {
                                    OSCError = Convert.ToString((int)oJSON["osc"]["error"][0]["mates"]["tx4"]["mute"][0]) + "mates tx4 mute state";
                                    CustomSocketOSCError(this, new EventArgs());
                                }
                            }
                            else if (oJSON["osc"]["error"][0]["mates"]["tx4"]["mute_mode"] != null)
                            {
                                if ((int)oJSON["osc"]["error"][0]["mates"]["tx4"]["mute_mode"][0] == 310)
                                {
                                    SendData(cmdSubTX4MuteMode);
                                }
                                else if ((int)oJSON["osc"]["error"][0]["mates"]["tx4"]["mute_mode"][0] == 404)
                                {
                                    gnTXMuteMode[3] = 0;
                                    CustomSocketTX4MuteMode(this, new EventArgs());
                                }
                                else
                                {
                                    OSCError = Convert.ToString((int)oJSON["osc"]["error"][0]["mates"]["tx4"]["mute_mode"][0]) + "mates tx4 mute mode";
                                    CustomSocketOSCError(this, new EventArgs());
                                }
                            }
                            else if (oJSON["osc"]["error"][0]["mates"]["tx4"]["low_cut"] != null)
                            {
                                if ((int)oJSON["osc"]["error"][0]["mates"]["tx4"]["low_cut"][0] == 310)
                                {
                                    SendData(cmdSubTX4LowCut);
                                }
                                else if ((int)oJSON["osc"]["error"][0]["mates"]["tx4"]["low_cut"][0] == 404)
                                {
                                    gnTXLowCut[3] = 0;
                                    CustomSocketTX4LowCut(this, new EventArgs());
                                }
                                else
                                {
                                    OSCError = Convert.ToString((int)oJSON["osc"]["error"][0]["mates"]["tx4"]["low_cut"][0]) + "mates tx4 low cut";
                                    CustomSocketOSCError(this, new EventArgs());
                                }
                            }
                            else if (oJSON["osc"]["error"][0]["mates"]["tx4"]["led_active"] != null)
                            {
                                if ((int)oJSON["osc"]["error"][0]["mates"]["tx4"]["led_active"][0] == 310)
                                {
                                    SendData(cmdSubTX4LED);
                                }
                                else if ((int)oJSON["osc"]["error"][0]["mates"]["tx4"]["led_active"][0] == 404)
                                {
                                    gnTXLED[3] = 0;
                                    CustomSocketTX4LED(this, new EventArgs());
                                }
                                else
                                {
                                    OSCError = Convert.ToString((int)oJSON["osc"]["error"][0]["mates"]["tx4"]["led_active"][0]) + "mates tx4 led";
                                    CustomSocketOSCError(this, new EventArgs());
                                }
                            }
                            else if (oJSON["osc"]["error"][0]["mates"]["tx4"]["power"] != null)
                            {
                                if ((int)oJSON["osc"]["error"][0]["mates"]["tx4"]["power"][0] == 310)
                                {
                                    SendData(cmdSubTX4Power);
                                }
                                else if ((int)oJSON["osc"]["error"][0]["mates"]["tx4"]["power"][0] == 404)
                                {
                                    gnTXPower[3] = 0;
                                    CustomSocketTX4Power(this, new EventArgs());
                                }
                                else
                                {
                                    OSCError = Convert.ToString((int)oJSON["osc"]["error"][0]["mates"]["tx4"]["power"][0]) + "mates tx4 power";
                                    CustomSocketOSCError(this, new EventArgs());
                                }
                            }
                        }
                        else if (oJSON["osc"]["error"][0]["osc"]?["state"]?["subscribe"] != null)
                        {
                            // Subscribe errors carry a code and, optionally, the failing command
                            // text. A code of 0 or less raises nothing. ElementAtOrDefault(1)
                            // gives null when there is no second element, and the string cast of
                            // null stays null, so a one-element array takes the second branch.
                            if ((int)oJSON["osc"]["error"][0]["osc"]["state"]["subscribe"][0]>0 && (string)oJSON["osc"]["error"][0]["osc"]["state"]["subscribe"].ElementAtOrDefault(1) != null)
                            {
                                // With the array [7, "x"], OSCError becomes Error #7 for command
                                // x.
                                OSCError = "Error #" + Convert.ToString((int)oJSON["osc"]["error"][0]["osc"]["state"]["subscribe"][0]) + " for command " + Convert.ToString(oJSON["osc"]["error"][0]["osc"]["state"]["subscribe"][1]);
                                CustomSocketOSCError(this, new EventArgs());
                            }
                            else if ((int)oJSON["osc"]["error"][0]["osc"]["state"]["subscribe"][0] > 0)
                            {
                                // With a code above 0 and no command text, the label state
                                // subscribe is appended without a space, for example Error #7state
                                // subscribe.
                                OSCError = "Error #" + Convert.ToString((int)oJSON["osc"]["error"][0]["osc"]["state"]["subscribe"][0]) + "state subscribe";
                                CustomSocketOSCError(this, new EventArgs());
                            }
                        }
                        else
                        {
                            // Error entries whose path matches none of the handled keys are passed
                            // on through CustomSocketReceive, and handlers can inspect
                            // gsReceiveBuffer.
                            CustomSocketReceive(this, new EventArgs());
                        }
                    }
                }
                else if (oJSON["device"] != null)
                {
                    // Device replies handle one field per message, tested in the order name,
                    // location, identity, update.
                    if (oJSON["device"]["name"] != null)
                    {
                        // The string cast gives null if the value is JSON null, so gsDeviceName
                        // can become null as well as text.
                        gsDeviceName = (string)oJSON["device"]["name"];
                        CustomSocketDeviceName(this, new EventArgs());
                    }
                    else if (oJSON["device"]["location"] != null)
                    {
                        // Location is stored exactly as received, in the same way as name.
                        gsDeviceLocation = (string)oJSON["device"]["location"];
                        CustomSocketDeviceLocation(this, new EventArgs());
                    }
                    else if (oJSON["device"]["identity"] != null)
                    {
                        // Identity replies are read in the order product, version, serial, and
                        // only the first one present is handled.
                        if (oJSON["device"]["identity"]["product"] != null)
                        {
                            gsDeviceIdentityProduct = (string)oJSON["device"]["identity"]["product"];
                            // The product text decides gnDevice through exact, case-sensitive
                            // comparison. Any other string sets 0, after which PollData skips
                            // channels 3 and 4.
                            if (gsDeviceIdentityProduct == "EWDX2CH")
                            {
                                gnDevice = 2;
                            }
                            else if (gsDeviceIdentityProduct == "EWDX4CH")
                            {
                                gnDevice = 4;
                            }
                            else
                            {
                                gnDevice = 0;
                            }
                            CustomSocketDeviceIdentityProduct(this, new EventArgs());
                        }
                        else if (oJSON["device"]["identity"]["version"] != null)
                        {
                            // Version and serial are stored as text with no further processing.
                            gsDeviceIdentityVersion = (string)oJSON["device"]["identity"]["version"];
                            CustomSocketDeviceIdentityVersion(this, new EventArgs());
                        }
                        else if (oJSON["device"]["identity"]["serial"] != null)
                        {
                            gsDeviceIdentitySerial = (string)oJSON["device"]["identity"]["serial"];
                            CustomSocketDeviceIdentitySerial(this, new EventArgs());
                        }
                    }
                    else if (oJSON["device"]["update"] != null)
                    {
                        if (oJSON["device"]["update"]["progress"] != null)
                        {
                            // Progress is read as an int and narrowed with Convert.ToInt16, which
                            // throws for values outside -32768 to 32767. The old value is then
                            // kept and the failure is logged.
                            gnDeviceUpdateProgress = Convert.ToInt16((int)oJSON["device"]["update"]["progress"]);
                            CustomSocketDeviceUpdateProgress(this, new EventArgs());
                        }
                        else if (oJSON["device"]["update"]["error"] != null)
                        {
                            // The update error is kept as the text the device sent.
                            gsDeviceUpdateError = (string)oJSON["device"]["update"]["error"];
                            CustomSocketDeviceUpdateError(this, new EventArgs());
                        }
                    }
                }
                //Receiver level meter for audio peak value in dbFs
                else if (oJSON["m"] != null)
                {
                    // Meter replies, one receiver per message; for each receiver, af is tested
                    // before rsqi.
                    if (oJSON["m"]["rx1"] != null)
                    {
                        if ((oJSON["m"]["rx1"]["af"]) != null)
                        {
                            // af is read as a float and rounded by Convert.ToInt16 to the nearest
                            // whole number, with halves going to the even neighbour. For example,
                            // -41.6 gives -42 and -12.5 gives -12.
                            gnRXLevelDb[0] = Convert.ToInt16((float)oJSON["m"]["rx1"]["af"]);
                            CustomSocketRX1OutLevelDb(this, new EventArgs());
                        }
                        else if ((oJSON["m"]["rx1"]["rsqi"]) != null)
                        {
                            // rsqi is read as an int and narrowed to short, with no scaling.
                            gnRXRFSignal[0] = Convert.ToInt16((int)oJSON["m"]["rx1"]["rsqi"]);
                            CustomSocketRX1RFSignal(this, new EventArgs());
                        }
                    }
                    else if (oJSON["m"]["rx2"] != null)
                    {
                        // rx2 meter values go to slot 1.
                        if ((oJSON["m"]["rx2"]["af"]) != null)
                        {
                            gnRXLevelDb[1] = Convert.ToInt16((float)oJSON["m"]["rx2"]["af"]);
                            CustomSocketRX2OutLevelDb(this, new EventArgs());
                        }
                        else if ((oJSON["m"]["rx2"]["rsqi"]) != null)
                        {
                            gnRXRFSignal[1] = Convert.ToInt16((int)oJSON["m"]["rx2"]["rsqi"]);
                            CustomSocketRX2RFSignal(this, new EventArgs());
                        }
                    }
                    else if (oJSON["m"]["rx3"] != null)
                    {
                        // rx3 meter values go to slot 2.
                        if ((oJSON["m"]["rx3"]["af"]) != null)
                        {
                            gnRXLevelDb[2] = Convert.ToInt16((float)oJSON["m"]["rx3"]["af"]);
                            CustomSocketRX3OutLevelDb(this, new EventArgs());
                        }
                        else if ((oJSON["m"]["rx3"]["rsqi"]) != null)
                        {
                            gnRXRFSignal[2] = Convert.ToInt16((int)oJSON["m"]["rx3"]["rsqi"]);
                            CustomSocketRX3RFSignal(this, new EventArgs());
                        }
                    }
                    else if (oJSON["m"]["rx4"] != null)
                    {
                        // rx4 meter values go to slot 3.
                        if ((oJSON["m"]["rx4"]["af"]) != null)
                        {
                            gnRXLevelDb[3] = Convert.ToInt16((float)oJSON["m"]["rx4"]["af"]);
                            CustomSocketRX4OutLevelDb(this, new EventArgs());
                        }
                        else if ((oJSON["m"]["rx4"]["rsqi"]) != null)
                        {
                            gnRXRFSignal[3] = Convert.ToInt16((int)oJSON["m"]["rx4"]["rsqi"]);
                            CustomSocketRX4RFSignal(this, new EventArgs());
                        }
                    }
                }
                else if (oJSON["rx1"] != null)
                {
                    // Receiver replies, tested in the order name, mute, frequency. Only the first
                    // present property of the rx1 object is handled.
                    if ((oJSON["rx1"]["name"]) != null)
                    {
                        gsRXName[0] = (string)oJSON["rx1"]["name"];
                        CustomSocketRX1Name(this, new EventArgs());
                    }
                    else if ((oJSON["rx1"]["mute"]) != null)
                    {
                        // Mute is cast to bool and stored as 1 or 0; a non-boolean value fails the
                        // cast and is only logged.
                        gnRXMuteState[0] = Convert.ToInt16((bool)oJSON["rx1"]["mute"]);
                        CustomSocketRX1MuteState(this, new EventArgs());
                    }
                    else if ((oJSON["rx1"]["frequency"]) != null)
                    {
                        // Frequency is read as an int and stored as its decimal text; for example,
                        // 548000 becomes "548000".
                        gsRXFrequency[0] = Convert.ToString((int)oJSON["rx1"]["frequency"]);
                        CustomSocketRX1Frequency(this, new EventArgs());
                    }
                }
                else if (oJSON["rx2"] != null)
                {
                    // rx2 replies fill slot 1 in the same way.
                    if ((oJSON["rx2"]["name"]) != null)
                    {
                        gsRXName[1] = (string)oJSON["rx2"]["name"];
                        CustomSocketRX2Name(this, new EventArgs());
                    }
                    else if ((oJSON["rx2"]["mute"]) != null)
                    {
                        gnRXMuteState[1] = Convert.ToInt16((bool)oJSON["rx2"]["mute"]);
                        CustomSocketRX2MuteState(this, new EventArgs());
                    }
                    else if ((oJSON["rx2"]["frequency"]) != null)
                    {
                        gsRXFrequency[1] = Convert.ToString((int)oJSON["rx2"]["frequency"]);
                        CustomSocketRX2Frequency(this, new EventArgs());
                    }
                }
                else if (oJSON["rx3"] != null)
                {
                    // rx3 replies fill slot 2.
                    if ((oJSON["rx3"]["name"]) != null)
                    {
                        gsRXName[2] = (string)oJSON["rx3"]["name"];
                        CustomSocketRX3Name(this, new EventArgs());
                    }
                    else if ((oJSON["rx3"]["mute"]) != null)
                    {
                        gnRXMuteState[2] = Convert.ToInt16((bool)oJSON["rx3"]["mute"]);
                        CustomSocketRX3MuteState(this, new EventArgs());
                    }
                    else if ((oJSON["rx3"]["frequency"]) != null)
                    {
                        gsRXFrequency[2] = Convert.ToString((int)oJSON["rx3"]["frequency"]);
                        CustomSocketRX3Frequency(this, new EventArgs());
                    }
                }
                else if (oJSON["rx4"] != null)
                {
                    // rx4 replies fill slot 3.
                    if ((oJSON["rx4"]["name"]) != null)
                    {
                        gsRXName[3] = (string)oJSON["rx4"]["name"];
                        CustomSocketRX4Name(this, new EventArgs());
                    }
                    else if ((oJSON["rx4"]["mute"]) != null)
                    {
                        gnRXMuteState[3] = Convert.ToInt16((bool)oJSON["rx4"]["mute"]);
                        CustomSocketRX4MuteState(this, new EventArgs());
                    }
                    else if ((oJSON["rx4"]["frequency"]) != null)
                    {
                        gsRXFrequency[3] = Convert.ToString((int)oJSON["rx4"]["frequency"]);
                        CustomSocketRX4Frequency(this, new EventArgs());
                    }
                }
                else if (oJSON["mates"] != null)
                {
                    // mates active replies list the transmitter paths that are present; the other
                    // tx keys are tested below.
                    if (oJSON["mates"]["active"] != null)
                    {
                        // Count() counts the child tokens of active, so an array with elements
                        // takes this branch.
                        if (oJSON["mates"]["active"].Count() > 0)
                        {
                            // For example, ["mates/tx1","mates/tx3"] gives gnTXActive [1,0,1,0].
                            JToken active = oJSON["mates"]["active"];
                            // Values<string>() converts each array element to text, and the
                            // resulting array replaces gnTXActiveString.
                            gnTXActiveString = active.Values<string>().ToArray<string>();
                            // All slots are cleared before the loop, so a transmitter missing from
                            // the new list drops to 0 instead of keeping an old 1.
                            gnTXActive[0] = 0;
                            gnTXActive[1] = 0;
                            gnTXActive[2] = 0;
                            gnTXActive[3] = 0;
                            // Strings other than the four exact paths match no case and are
                            // ignored.
                            foreach (string s in gnTXActiveString)
                            {
                                switch (s)
                                {
                                    // Each exact path sets the slot for its number minus 1.
                                    case ("mates/tx1"):
                                        {

                                            gnTXActive[0] = 1;
                                            break;
                                        }
                                    case ("mates/tx2"):
                                        {

                                            gnTXActive[1] = 1;
                                            break;
                                        }
                                    case ("mates/tx3"):
                                        {

                                            gnTXActive[2] = 1;
                                            break;
                                        }
                                    case ("mates/tx4"):
                                        {

                                            gnTXActive[3] = 1;
                                            break;
                                        }
                                }
                            }
                            // The event fires once, after all four slots are settled.
                            CustomSocketMatesActiveUpdate(this, new EventArgs());
                        }
                        else if (oJSON["mates"]["active"].Count() == 0)
                        {
                            gnTXActive[0] = 0;
                            gnTXActive[1] = 0;
                            gnTXActive[2] = 0;
                            gnTXActive[3] = 0;
                            CustomSocketMatesActiveUpdate(this, new EventArgs());
                        }
                    }
                    else if (oJSON["mates"]["tx1"] != null)
                    {
                        // tx1 replies are part of the else-if chain after active, so a message
                        // carrying both active and tx1 handles only active. The tx2 to tx4 tests
                        // below are separate ifs and still run.
                        if ((oJSON["mates"]["tx1"]["name"]) != null)
                        {
                            gsTXName[0] = (string)oJSON["mates"]["tx1"]["name"];
                            CustomSocketTX1Name(this, new EventArgs());
                        }
                        else if ((oJSON["mates"]["tx1"]["type"]) != null)
                        {
                            // The type text is mapped through DeviceTypeConverter, and unknown
                            // text gives 4.
                            gnTXType[0] = DeviceTypeConverter((string)oJSON["mates"]["tx1"]["type"]);
                            CustomSocketTX1Type(this, new EventArgs());
                        }
                        else if ((oJSON["mates"]["tx1"]["capsule"]) != null)
                        {
                            // Capsule info is stored as text with no mapping.
                            gsTXCapsuleInfo[0] = (string)oJSON["mates"]["tx1"]["capsule"];
                            CustomSocketTX1CapsuleInfo(this, new EventArgs());
                        }
                        else if ((oJSON["mates"]["tx1"]["battery"]?["gauge"]) != null)
                        {
                            // Gauge uses the JToken short conversion, which throws if the value is
                            // not a number that fits a short. The catch then logs the failure and
                            // no event fires.
                            gnTXBatGauge[0] = (Int16)oJSON["mates"]["tx1"]["battery"]["gauge"];
                            CustomSocketTX1BatGauge(this, new EventArgs());
                        }
                        else if ((oJSON["mates"]["tx1"]["battery"]?["lifetime"]) != null)
                        {
                            // Lifetime is read as an int and converted with Convert.ToUInt16,
                            // which throws on negatives and on values above 65535.
                            gnTXBatLifetime[0] = Convert.ToUInt16((int)oJSON["mates"]["tx1"]["battery"]["lifetime"]);
                            CustomSocketTX1BatLifetime(this, new EventArgs());
                        }
                        else if ((oJSON["mates"]["tx1"]["battery"]?["type"]) != null)
                        {
                            // The raw type text is kept and also mapped through
                            // BatteryTypeConverter, so both forms stay in step.
                            gsTXBatType[0] = (string)oJSON["mates"]["tx1"]["battery"]["type"];
                            gnTXBatType[0] = BatteryTypeConverter(gsTXBatType[0]);
                            CustomSocketTX1BatType(this, new EventArgs());
                        }
                        else if ((oJSON["mates"]["tx1"]["mute"]) != null)
                        {
                            // Boolean properties are stored as 1 or 0, and a non-boolean value
                            // fails the cast and is only logged.
                            gnTXMuteState[0] = Convert.ToInt16((bool)oJSON["mates"]["tx1"]["mute"]);
                            CustomSocketTX1MuteState(this, new EventArgs());
                        }
                        else if ((oJSON["mates"]["tx1"]["mute_mode"]) != null)
                        {
                            gnTXMuteMode[0] = Convert.ToInt16((bool)oJSON["mates"]["tx1"]["mute_mode"]);
                            CustomSocketTX1MuteMode(this, new EventArgs());
                        }
                        else if ((oJSON["mates"]["tx1"]["low_cut"]) != null)
                        {
                            gnTXLowCut[0] = Convert.ToInt16((bool)oJSON["mates"]["tx1"]["low_cut"]);
                            CustomSocketTX1LowCut(this, new EventArgs());
                        }
                        else if ((oJSON["mates"]["tx1"]["led_active"]) != null)
                        {
                            gnTXLED[0] = Convert.ToInt16((bool)oJSON["mates"]["tx1"]["led_active"]);
                            CustomSocketTX1LED(this, new EventArgs());
                        }
                        else if ((oJSON["mates"]["tx1"]["power"]) != null)
                        {
                            gnTXPower[0] = Convert.ToInt16((bool)oJSON["mates"]["tx1"]["power"]);
                            CustomSocketTX1Power(this, new EventArgs());
                        }
                    }

                    // This is a separate if, not an else-if, so tx2 is handled even when the same
                    // message also contained tx1 or active.
                    if (oJSON["mates"]["tx2"] != null)
                    {
                        if ((oJSON["mates"]["tx2"]["name"]) != null)
                        {
                            gsTXName[1] = (string)oJSON["mates"]["tx2"]["name"];
                            CustomSocketTX2Name(this, new EventArgs());
                        }
                        else if ((oJSON["mates"]["tx2"]["type"]) != null)
                        {
                            gnTXType[1] = DeviceTypeConverter((string)oJSON["mates"]["tx2"]["type"]);
                            CustomSocketTX2Type(this, new EventArgs());
                        }
                        else if ((oJSON["mates"]["tx2"]["capsule"]) != null)
                        {
                            gsTXCapsuleInfo[1] = (string)oJSON["mates"]["tx2"]["capsule"];
                            CustomSocketTX2CapsuleInfo(this, new EventArgs());
                        }
                        else if ((oJSON["mates"]["tx2"]["battery"]?["gauge"]) != null)
                        {
                            gnTXBatGauge[1] = (Int16)oJSON["mates"]["tx2"]["battery"]["gauge"];
                            CustomSocketTX2BatGauge(this, new EventArgs());
                        }
                        else if ((oJSON["mates"]["tx2"]["battery"]?["lifetime"]) != null)
                        {
                            gnTXBatLifetime[1] = Convert.ToUInt16((int)oJSON["mates"]["tx2"]["battery"]["lifetime"]);
                            CustomSocketTX2BatLifetime(this, new EventArgs());
                        }
                        else if ((oJSON["mates"]["tx2"]["battery"]?["type"]) != null)
                        {
                            gsTXBatType[1] = (string)oJSON["mates"]["tx2"]["battery"]["type"];
                            gnTXBatType[1] = BatteryTypeConverter(gsTXBatType[1]);
                            CustomSocketTX2BatType(this, new EventArgs());
                        }
                        else if ((oJSON["mates"]["tx2"]["mute"]) != null)
                        {
                            gnTXMuteState[1] = Convert.ToInt16((bool)oJSON["mates"]["tx2"]["mute"]);
                            CustomSocketTX2MuteState(this, new EventArgs());
                        }
                        else if ((oJSON["mates"]["tx2"]["mute_mode"]) != null)
                        {
                            gnTXMuteMode[1] = Convert.ToInt16((bool)oJSON["mates"]["tx2"]["mute_mode"]);
                            CustomSocketTX2MuteMode(this, new EventArgs());
                        }
                        else if ((oJSON["mates"]["tx2"]["low_cut"]) != null)
                        {
                            gnTXLowCut[1] = Convert.ToInt16((bool)oJSON["mates"]["tx2"]["low_cut"]);
                            CustomSocketTX2LowCut(this, new EventArgs());
                        }
                        else if ((oJSON["mates"]["tx2"]["led_active"]) != null)
                        {
                            gnTXLED[1] = Convert.ToInt16((bool)oJSON["mates"]["tx2"]["led_active"]);
                            CustomSocketTX2LED(this, new EventArgs());
                        }
                        else if ((oJSON["mates"]["tx2"]["power"]) != null)
                        {
                            gnTXPower[1] = Convert.ToInt16((bool)oJSON["mates"]["tx2"]["power"]);
                            CustomSocketTX2Power(this, new EventArgs());
                        }
                    }

                    // tx3 replies fill slot 2 and are handled independently of the other mates
                    // keys in the same message.
                    if (oJSON["mates"]["tx3"] != null)
                    {
                        if ((oJSON["mates"]["tx3"]["name"]) != null)
                        {
                            gsTXName[2] = (string)oJSON["mates"]["tx3"]["name"];
                            CustomSocketTX3Name(this, new EventArgs());
                        }
                        else if ((oJSON["mates"]["tx3"]["type"]) != null)
                        {
                            gnTXType[2] = DeviceTypeConverter((string)oJSON["mates"]["tx3"]["type"]);
                            CustomSocketTX3Type(this, new EventArgs());
                        }
                        else if ((oJSON["mates"]["tx3"]["capsule"]) != null)
                        {
                            gsTXCapsuleInfo[2] = (string)oJSON["mates"]["tx3"]["capsule"];
                            CustomSocketTX3CapsuleInfo(this, new EventArgs());
                        }
                        else if ((oJSON["mates"]["tx3"]["battery"]?["gauge"]) != null)
                        {
                            gnTXBatGauge[2] = (Int16)oJSON["mates"]["tx3"]["battery"]["gauge"];
                            CustomSocketTX3BatGauge(this, new EventArgs());
                        }
                        else if ((oJSON["mates"]["tx3"]["battery"]?["lifetime"]) != null)
                        {
                            gnTXBatLifetime[2] = Convert.ToUInt16((int)oJSON["mates"]["tx3"]["battery"]["lifetime"]);
                            CustomSocketTX3BatLifetime(this, new EventArgs());
                        }
                        else if ((oJSON["mates"]["tx3"]["battery"]?["type"]) != null)
                        {
                            gsTXBatType[2] = (string)oJSON["mates"]["tx3"]["battery"]["type"];
                            gnTXBatType[2] = BatteryTypeConverter(gsTXBatType[2]);
                            CustomSocketTX3BatType(this, new EventArgs());
                        }
                        else if ((oJSON["mates"]["tx3"]["mute"]) != null)
                        {
                            gnTXMuteState[2] = Convert.ToInt16((bool)oJSON["mates"]["tx3"]["mute"]);
                            CustomSocketTX3MuteState(this, new EventArgs());
                        }
                        else if ((oJSON["mates"]["tx3"]["mute_mode"]) != null)
                        {
                            gnTXMuteMode[2] = Convert.ToInt16((bool)oJSON["mates"]["tx3"]["mute_mode"]);
                            CustomSocketTX3MuteMode(this, new EventArgs());
                        }
                        else if ((oJSON["mates"]["tx3"]["low_cut"]) != null)
                        {
                            gnTXLowCut[2] = Convert.ToInt16((bool)oJSON["mates"]["tx3"]["low_cut"]);
                            CustomSocketTX3LowCut(this, new EventArgs());
                        }
                        else if ((oJSON["mates"]["tx3"]["led_active"]) != null)
                        {
                            gnTXLED[2] = Convert.ToInt16((bool)oJSON["mates"]["tx3"]["led_active"]);
                            CustomSocketTX3LED(this, new EventArgs());
                        }
                        else if ((oJSON["mates"]["tx3"]["power"]) != null)
                        {
                            gnTXPower[2] = Convert.ToInt16((bool)oJSON["mates"]["tx3"]["power"]);
                            CustomSocketTX3Power(this, new EventArgs());
                        }
                    }
                    // tx4 replies fill slot 3, again independently of the other keys.
                    if (oJSON["mates"]["tx4"] != null)
                    {
                        if ((oJSON["mates"]["tx4"]["name"]) != null)
                        {
                            gsTXName[3] = (string)oJSON["mates"]["tx4"]["name"];
                            CustomSocketTX4Name(this, new EventArgs());
                        }
                        else if ((oJSON["mates"]["tx4"]["type"]) != null)
                        {
                            gnTXType[3] = DeviceTypeConverter((string)oJSON["mates"]["tx4"]["type"]);
                            CustomSocketTX4Type(this, new EventArgs());
                        }
                        else if ((oJSON["mates"]["tx4"]["capsule"]) != null)
                        {
                            gsTXCapsuleInfo[3] = (string)oJSON["mates"]["tx4"]["capsule"];
                            CustomSocketTX4CapsuleInfo(this, new EventArgs());
                        }
                        else if ((oJSON["mates"]["tx4"]["battery"]?["gauge"]) != null)
                        {
                            gnTXBatGauge[3] = (Int16)oJSON["mates"]["tx4"]["battery"]["gauge"];
                            CustomSocketTX4BatGauge(this, new EventArgs());
                        }
                        else if ((oJSON["mates"]["tx4"]["battery"]?["lifetime"]) != null)
                        {
                            gnTXBatLifetime[3] = Convert.ToUInt16((int)oJSON["mates"]["tx4"]["battery"]["lifetime"]);
                            CustomSocketTX4BatLifetime(this, new EventArgs());
                        }
                        else if ((oJSON["mates"]["tx4"]["battery"]?["type"]) != null)
                        {
                            gsTXBatType[3] = (string)oJSON["mates"]["tx4"]["battery"]["type"];
                            gnTXBatType[3] = BatteryTypeConverter(gsTXBatType[3]);
                            CustomSocketTX4BatType(this, new EventArgs());
                        }
                        else if ((oJSON["mates"]["tx4"]["mute"]) != null)
                        {
                            gnTXMuteState[3] = Convert.ToInt16((bool)oJSON["mates"]["tx4"]["mute"]);
                            CustomSocketTX4MuteState(this, new EventArgs());
                        }
                        else if ((oJSON["mates"]["tx4"]["mute_mode"]) != null)
                        {
                            gnTXMuteMode[3] = Convert.ToInt16((bool)oJSON["mates"]["tx4"]["mute_mode"]);
                            CustomSocketTX4MuteMode(this, new EventArgs());
                        }
                        else if ((oJSON["mates"]["tx4"]["low_cut"]) != null)
                        {
                            gnTXLowCut[3] = Convert.ToInt16((bool)oJSON["mates"]["tx4"]["low_cut"]);
                            CustomSocketTX4LowCut(this, new EventArgs());
                        }
                        else if ((oJSON["mates"]["tx4"]["led_active"]) != null)
                        {
                            gnTXLED[3] = Convert.ToInt16((bool)oJSON["mates"]["tx4"]["led_active"]);
                            CustomSocketTX4LED(this, new EventArgs());
                        }
                        else if ((oJSON["mates"]["tx4"]["power"]) != null)
                        {
                            gnTXPower[3] = Convert.ToInt16((bool)oJSON["mates"]["tx4"]["power"]);
                            CustomSocketTX4Power(this, new EventArgs());
                        }
                    }
                }
                else
                {
                    // Valid JSON with none of the handled top-level keys is reported through
                    // CustomSocketReceive.
                    CustomSocketReceive(this, new EventArgs());
                }
            }
            catch(Exception e)
            {
                // All parse, cast and handler failures end here. Fields written before the failure
                // keep their new values, but later fields in the same branch and the event are
                // skipped.
                ErrorLog.Error(string.Format("[FenlanixEWDXClass]---[ProcessFeedback]Exception Error: {0}]", e.Message));
            }

        }
        #endregion
		#region Send Data
		
        /// <summary>
        /// Every outgoing command passes through here, including resends from ProcessFeedback,
        /// timer steps, tracking changes and PassThru. A null command is ignored without counting.
        /// </summary>
        public void SendData(string cmd)
        {
            try
            {
                if (cmd != null)
                {
                    // The counter is raised before publishing, so even a send that throws counts
                    // as unanswered.
                    gnSendDataCounter++;
                    // Recorded before the publisher call, so gsSendBuffer always shows the latest
                    // attempt.
                    gsSendBuffer = cmd;
					// EWDXPublisher is this instance's own publisher, the one registered in
					// subEWDX under gsIPAddress, and the address travels with each command.
					EWDXPublisher.RaiseEvent(cmd, gsIPAddress);
                    // For example, eleven sends with no reply in between bring the counter to 11.
                    // That sets nCommunicating to 0 and raises the event, and the twelfth send
                    // raises it again.
                    if (gnSendDataCounter > 10)
                    {
                        nCommunicating = 0;
                        CustomSocketCommunicating(this, new EventArgs());
                    }
                }
            }
            catch(Exception e)
            {
                ErrorLog.Error(string.Format("[FenlanixEWDXClass]---[SendData]Exception Error: {0} sending command [{1}]",e.Message,cmd));
            }
        }
        #endregion
		#region Poll Data
        //Used to Query a speceific Parameter for an update
        private void PollData(object obj)
        {
            // Timer callback that performs one step per tick: the counter advances first, then the
            // matching case sends at most one command. Steps 1 to 8 are device-wide; rx1 and tx1
            // use steps 9 to 29, rx2 and tx2 steps 30 to 49, rx3 and tx3 steps 50 to 69, and rx4
            // and tx4 steps 70 to 83. Steps 84 to 149 match no case, so a pass lasts 150 ticks:
            // about 300 s at 2 s per tick, or 150 s at 1 s.
            gnPollDataCycle++;
            switch (gnPollDataCycle)
            {

                case 1:
                    {   //Device Name
                        // Identity is fetched again at the start of each pass, so gnDevice is
                        // refreshed before step 50 first tests it.
                        SendData(cmdGetDeviceIdentityProduct);
                        break;
                    }
                case 2:
                   {
                        SendData(cmdGetDeviceIdentityVersion);
                        break;
                    }

                case 3:
                    {
                        SendData(cmdGetDeviceIdentitySerial);
                        break;
                    }

                 case 4:
                    {
                        // Steps 4 to 8 renew the device-wide subscriptions once per pass.
                        SendData(cmdSubDeviceLocation);
                        break;
                    }

                case 5:
                    {
                        SendData(cmdSubDeviceName);
                        break;
                    }
                case 6:
                    {
                        // Renewing mates active at step 6 keeps gnTXActive current before step 15,
                        // the first step that tests it.
                        SendData(cmdSubMatesActive);
                        break;
                    }

                case 7:
                    {
                        // Steps 7 and 8 keep the update progress and update error subscriptions
                        // alive.
                        SendData(cmdSubDeviceUpdateProgress);
                        break;
                    }

                case 8:
                    {
                        SendData(cmdSubDeviceUpdateError);
                        break;
                    }

                case 9:
                    {   //Receiver 1
                        // Step 9 sends nothing, so the rx1 block starts sending at step 10.
                        break;
                    }
                case 10:
                    {
                        // Meter subscriptions are renewed only while tracking is on for that
                        // channel. Calling SetAudioLevelTracking(1, 0) therefore both cancels the
                        // stream and keeps this step from re-enabling it.
                        if (gnRXLeveldBTracking[0] == true)
                        {
                            SendData(cmdSubRX1LevelDb);
                        }
                        break;
                    }

                case 11:
                    {
                        // Name, mute and frequency of rx1 and rx2 are renewed every pass without
                        // any condition.
                        SendData(cmdSubRX1Name);
                        break;
                    }
                case 12:
                    {
                        if (gnRXRFSignalTracking[0] == true)
                        { 
                            SendData(cmdSubRX1RFSignal);
                        }
                        break;
                    }

                case 13:
                    {
                        // Mute and frequency follow at steps 13 and 14.
                        SendData(cmdSubRX1MuteState);
                        break;
                    }

                case 14:
                    {
                        SendData(cmdSubRX1Frequency);
                        break;
                    }
                case 15:
                    {   //Receiver 1 Transmitter 1
                        // Transmitter steps run only while gnTXActive marks tx1 as present; when
                        // it is absent these ticks pass without sending.
                        if (gnTXActive[0] == 1)
                        { 
                            SendData(cmdSubTX1Name);
                        }
                        break;
                    }
                case 16:
                    {
                        if (gnTXActive[0] == 1)
                        { 
                            SendData(cmdSubTX1Type);
                        }
                        break;
                    }
                case 17:
                    {
                        if (gnTXActive[0] == 1)
                        { 
                            SendData(cmdSubTX1BatGauge);
                        }
                        break;
                    }
                case 18:
                    {
                        if (gnTXActive[0] == 1)
                        {
                            // Lifetime needs both the active flag and the lifetime tracking flag
                            // set by SetBatLifetimeTracking.
                            if (gnRXBatLifetimeTracking[0] == true)
                            { 
                                SendData(cmdSubTX1BatLifetime);
                            }
                        }
                        break;
                    }
                case 19:
                    {
                        if (gnTXActive[0] == 1)
                        { 
                            SendData(cmdSubTX1BatType);
                        }
                        break;
                    }
                case 20:
                    {
                        if (gnTXActive[0] == 1)
                        { 
                            SendData(cmdSubTX1CapsuleInfo);
                        }
                        break;
                    }

                // Steps 21, 22 and 24 to 29 send nothing; within this block, step 23 is the last
                // one that sends.
                case 21:
                    {
                        break;
                    }

                case 22:
                    {
                        break;
                    }
                case 23:
                    {
                        if (gnTXActive[0] == 1)
                        { 
                            SendData(cmdSubTX1LowCut);
                        }
                        break;
                    }

                case 24:
                    {
                        break;
                    }

                case 25:
                    {
                        break;
                    }

                case 26:
                    {
                        break;
                    }
                case 27:
                    {
                        break;
                    }
                case 28:
                    {
                        break;
                    }

                case 29:
                    {
                        break;
                    }

                case 30:
                    {   //Receiver 2
                        // The rx2 block repeats the rx1 pattern at index 1, with its meter gated
                        // by the channel 2 tracking flag.
                        if (gnRXLeveldBTracking[1] == true)
                        {
                            SendData(cmdSubRX2LevelDb);
                        }
                        break;
                    }
                case 31:
                    {
                        // Steps 31, 33 and 34 renew rx2 name, mute and frequency without any
                        // condition.
                        SendData(cmdSubRX2Name);
                        break;
                    }
                case 32:
                    {
                        if (gnRXRFSignalTracking[1] == true)
                        {
                            SendData(cmdSubRX2RFSignal);
                        }
                        break;
                    }
                case 33:
                    {
                        SendData(cmdSubRX2MuteState);
                        break;
                    }
                case 34:
                    {
                        SendData(cmdSubRX2Frequency);
                        break;
                    }
                case 35:
                    {   //Receiver 2 Transmitter 2
                        // Steps 35 to 43 repeat the tx1 pattern for tx2 and are gated by
                        // gnTXActive[1].
                        if (gnTXActive[1] == 1)
                        { 
                            SendData(cmdSubTX2Name);
                        }
                        break;
                    }

                case 36:
                    {
                        if (gnTXActive[1] == 1)
                        { 
                            SendData(cmdSubTX2Type);
                        }
                        break;
                    }
                case 37:
                    {
                        if (gnTXActive[1] == 1)
                        { 
                            SendData(cmdSubTX2BatGauge);
                        }
                        break;
                    }
                case 38:
                    {
                        if (gnTXActive[1] == 1)
                        {
                            // The lifetime renewal for tx2 requires slot 1 of
                            // gnRXBatLifetimeTracking as well as an active tx2.
                            if (gnRXBatLifetimeTracking[1] == true)
                            {
                                SendData(cmdSubTX2BatLifetime);
                            }
                        }
                        break;
                    }
                case 39:
                    {
                        if (gnTXActive[1] == 1)
                        { 
                            SendData(cmdSubTX2BatType);
                        }
                        break;
                    }
                case 40:
                    {
                        if (gnTXActive[1] == 1)
                        { 
                            SendData(cmdSubTX2CapsuleInfo);
                        }
                        break;
                    }

                // Steps 41, 42 and 44 to 49 send nothing.
                case 41:
                    {
                        break;
                    }

                case 42:
                    {
                        break;
                    }
                case 43:
                    {
                        if (gnTXActive[1] == 1)
                        { 
                            SendData(cmdSubTX2LowCut);
                        }
                        break;
                    }

                case 44:
                    {
                        break;
                    }

                case 45:
                    {
                        break;
                    }

                case 46:
                    {
                        break;
                    }
                case 47:
                    {
                        break;
                    }
                case 48:
                    {
                        break;
                    }

                case 49:
                    {
                        break;
                    }

                case 50:
                    {   //Receiver 3
                        // From rx3 on, each step also needs gnDevice above 2, which only a product
                        // reply matching the second product string sets. With gnDevice at 0 or 2,
                        // these steps send nothing.
                        if (gnDevice > 2)
                        {
                            if (gnRXLeveldBTracking[2] == true)
                            {
                                SendData(cmdSubRX3LevelDb);
                            }
                        }
                        break;
                    }
                case 51:
                    {
                        // Even the unconditional rx3 subscriptions, name, mute and frequency, wait
                        // on gnDevice here.
                        if (gnDevice > 2)
                        { 
                            SendData(cmdSubRX3Name);
                        }
                        break;
                    }
                case 52:
                    {
                        if (gnDevice > 2)
                        {
                            if (gnRXRFSignalTracking[2] == true)
                            { 
                                SendData(cmdSubRX3RFSignal);
                            }
                        }
                        break;
                    }
                case 53:
                    {
                        if (gnDevice > 2)
                        {
                            SendData(cmdSubRX3MuteState);
                        }
                        break;
                    }
                case 54:
                    {
                        if (gnDevice > 2)
                        {
                           SendData(cmdSubRX3Frequency);
                        }
                        break;
                    }
                case 55:
                    {   //Receiver 3 Transmitter 3
                        if (gnDevice > 2)
                        { 
                            // tx3 steps need three things: gnDevice above 2, an active tx3, and,
                            // for lifetime, its tracking flag.
                            if (gnTXActive[2] == 1)
                            { 
                                SendData(cmdSubTX3Name);
                            }
                        }
                        break;
                    }

                case 56:
                    {
                        if (gnDevice > 2)
                        { 
                            if (gnTXActive[2] == 1)
                            { 
                                SendData(cmdSubTX3Type);
                            }
                        }
                        break;
                    }
                case 57:
                    {
                        if (gnDevice > 2)
                        { 
                            if (gnTXActive[2] == 1)
                            { 
                                SendData(cmdSubTX3BatGauge);
                            }
                        }
                        break;
                    }
                case 58:
                    {
                        if (gnDevice > 2)
                        {
                            if (gnTXActive[2] == 1)
                            {
                                // This is the deepest gate in the pass: gnDevice, gnTXActive[2]
                                // and gnRXBatLifetimeTracking[2] must all hold.
                                if (gnRXBatLifetimeTracking[2] == true)
                                {
                                    SendData(cmdSubTX3BatLifetime);
                                }
                            }
                        }
                        break;
                    }
                case 59:
                    {
                        if (gnDevice > 2)
                        { 
                            if (gnTXActive[2] == 1)
                            { 
                                SendData(cmdSubTX3BatType);
                            }
                        }
                        break;
                    }
                case 60:
                    {
                        if (gnDevice > 2)
                        { 
                            if (gnTXActive[2] == 1)
                            { 
                                SendData(cmdSubTX3CapsuleInfo);
                            }
                        }
                        break;
                    }

                // Steps 61, 62 and 64 to 69 send nothing.
                case 61:
                    {
                        break;
                    }

                case 62:
                    {
                        break;
                    }
                case 63:
                    {
                        if (gnDevice > 2)
                        { 
                            if (gnTXActive[2] == 1)
                            { 
                                SendData(cmdSubTX3LowCut);
                            }
                        }
                        break;
                    }

                case 64:
                    {
                        break;
                    }

                case 65:
                    {
                        break;
                    }

                case 66:
                    {
                        break;
                    }
                case 67:
                    {
                        break;
                    }
                case 68:
                    {
                        break;
                    }

                case 69:
                    {
                        break;
                    }

                case 70:
                    {   //Receiver 4
                        // The rx4 block repeats the rx3 checks at index 3.
                        if (gnDevice > 2)
                        {
                            if (gnRXLeveldBTracking[3] == true)
                            {
                                SendData(cmdSubRX4LevelDb);
                            }
                        }
                        break;
                    }
                case 71:
                    {
                        // rx4 name, mute and frequency depend only on gnDevice.
                        if (gnDevice > 2)
                        { 
                            SendData(cmdSubRX4Name);
                        }
                        break;
                    }
                case 72:
                    {
                        if (gnDevice > 2)
                        {
                            if (gnRXRFSignalTracking[3] == true)
                            { 
                                SendData(cmdSubRX4RFSignal);
                            }
                        }
                        break;
                    }
                case 73:
                    {
                        if (gnDevice > 2)
                        {
                            SendData(cmdSubRX4MuteState);
                        }
                        break;
                    }
                case 74:
                    {
                        if (gnDevice > 2)
                        {
                            SendData(cmdSubRX4Frequency);
                        }
                        break;
                    }
                case 75:
                    {   //Receiver 4 Transmitter 4
                        if (gnDevice > 2)
                        {
                            // tx4 steps 75 to 83 are gated by gnDevice and gnTXActive[3].
                            if (gnTXActive[3] == 1)
                            { 
                                SendData(cmdSubTX4Name);
                            }
                        }
                        break;
                    }

                case 76:
                    {
                        if (gnDevice > 2)
                        { 
                            if (gnTXActive[3] == 1)
                            { 
                                SendData(cmdSubTX4Type);
                            }
                        }
                        break;
                    }
                case 77:
                    {
                        if (gnDevice > 2)
                        { 
                            if (gnTXActive[3] == 1)
                            { 
                                SendData(cmdSubTX4BatGauge);
                            }
                        }
                        break;
                    }
                case 78:
                    {
                        if (gnDevice > 2)
                        {
                            if (gnTXActive[3] == 1)
                            {
                                // The lifetime renewal for tx4 uses slot 3 of the lifetime
                                // tracking flags.
                                if (gnRXBatLifetimeTracking[3] == true)
                                {
                                    SendData(cmdSubTX4BatLifetime);
                                }
                            }
                        }
                        break;
                    }
                case 79:
                    {
                        if (gnDevice > 2)
                        {
                            if (gnTXActive[3] == 1)
                            {
                                SendData(cmdSubTX4BatType);
                            }
                        }
                        break;
                    }
                case 80:
                    {
                        if (gnDevice > 2)
                        {
                            if (gnTXActive[3] == 1)
                            {
                                SendData(cmdSubTX4CapsuleInfo);
                            }
                        }
                        break;
                    }

                // Steps 81, 82 and everything from 84 to 149 send nothing; they only pace the
                // pass.
                case 81:
                    {
                        break;
                    }

                case 82:
                    {
                        break;
                    }
                case 83:
                    {
                        if (gnDevice > 2)
                        {
                            if (gnTXActive[3] == 1)
                            {
                                SendData(cmdSubTX4LowCut);
                            }
                        }
                        break;
                    }
                // Step 150 ends the pass: the counter returns to 0 and the timer is disposed.
                // Polling stops until ReSyncVaules creates a new timer, and the field keeps
                // referring to the disposed timer.
                case 150: //Reset Periodic Timer
                    {

                        // Because of this reset, the next timer created by ReSyncVaules starts at
                        // step 1.
                        gnPollDataCycle = 0;

                        // The timer is disposed from inside its own callback, so no further ticks
                        // of this timer run after this one.
                        tPollDevice.Dispose();
                        break;
                    }
            }
        }

        /// <summary>
        /// Starts a fresh poll timer. The first call, when no timer exists, waits 1 s and then
        /// ticks every 2 s. Later calls dispose the current timer and start one that waits 5 s and
        /// then ticks every 1 s. gnPollDataCycle is left alone, so a call made mid-pass continues
        /// at the next step instead of returning to step 1.
        /// </summary>
        public void ReSyncVaules()
        {

            // The null test only tells a first call apart from later ones; a timer already
            // disposed at step 150 still counts as non-null.
            if (tPollDevice == null)
            {
                // The setup timer starts at 1 s and ticks every 30 s, so SetupData's step 2, at
                // about 31 s, creates this first timer. Its first poll runs at about 32 s, and its
                // step 150, at about 330 s, disposes it.
                tPollDevice = new CTimer(PollData, null, 1000, 2000);
            }
            else
            {
                tPollDevice.Dispose();
                // SetupData step 15 calls this at about 421 s. By then the first timer has already
                // stopped at step 150, so the new timer runs a full pass from step 1, ending about
                // 575 s.
                tPollDevice = new CTimer(PollData, null, 5000, 1000);
            }
        }
        #endregion
		#region Setup Data
        /// <summary>
        /// Setup timer callback, run every 30 s. Step 1 and every unlisted step send the product
        /// get, and steps 2 and 15 call ReSyncVaules. Step 30 sends nothing and resets the counter,
        /// so the following tick is step 1 again, which makes a 900 s loop.
        /// </summary>
        private void SetupData(object obj)
        {
            // While more than five sends are unanswered, every tick restarts at step 1 and only
            // queries the product. ReSyncVaules is not called again until a reply clears the
            // counter, and each of those queries adds to the counter, keeping it above 5.
            if (gnSendDataCounter > 5)
            {
                gnSetupDataCycle = 0;
            }

            // The increment follows the reset check, so after a reset this tick runs case 1.
            gnSetupDataCycle++;
            switch (gnSetupDataCycle)
            {

                // Step 1 sends the product get, so gnDevice can be set before step 2 starts
                // polling.
                case 1:
                    {   //Device Name + loop
                        SendData(cmdGetDeviceIdentityProduct);
                        break;
                    }

                case 2:
                    {
                        // Step 2 starts or restarts the poll timer; in a normal loop this happens
                        // at about 31 s and then again each time the cycle wraps.
                        ReSyncVaules();
                        break;
                    }

                
                case 15:
                    {
                        // Step 15 restarts polling about 390 s after step 2, so a pass that ended
                        // at step 150 is followed by a new one.
                        ReSyncVaules();
                        break;
                    }
                case 30:
                    {
                        // The reset sends nothing; the next tick, 30 s later, runs step 1.
                        gnSetupDataCycle = 0;
                        break;
                    }

                default:
                    {
                        // Steps 3 to 14 and 16 to 29 keep re-querying the product. This keeps
                        // gnDevice current and gives ReceiveDataHandler regular replies that clear
                        // gnSendDataCounter.
                        SendData(cmdGetDeviceIdentityProduct);
                        break;
                    }
            }
        }



        /// <summary>
        /// Restarts the setup sequence from step 1 by resetting gnSetupDataCycle and replacing
        /// tMainSetup with a timer that first fires after 1 s and then every 30 s. It is called by
        /// Init and by ProcessFeedback when an osc init message arrives. The poll timer and its
        /// step counter are not touched here.
        /// </summary>
        public void SetSubscriptions()
        {
            gnSetupDataCycle = 0;
            // On the first call there is no timer to dispose, so only a new one is created.
            if (tMainSetup == null)
            {
                tMainSetup = new CTimer(SetupData, null, 1000, 30000);
            }
            else
            {
                // Disposing before replacing keeps a single setup timer; two timers would both
                // advance the same gnSetupDataCycle.
                tMainSetup.Dispose();

                tMainSetup = new CTimer(SetupData, null, 1000, 30000);
            }
        }
        #endregion
		#region Pass Through Data
        /// <summary>
        /// Sends caller-supplied text unchanged through SendData, so it counts toward
        /// gnSendDataCounter like any other command and a null string is ignored.
        /// </summary>
        public void PassThru(string sData)
        {
            try
            {
                // SendData catches its own exceptions, so this catch only sees what escapes
                // SendData.
                SendData(sData);
            }
            catch (Exception e)
            {
                ErrorLog.Error(string.Format("[FenlanixEWDXClass]---[PassThru]Exception Error: {0}", e.Message));
            }
        }
        #endregion
		#region uint Convert

        /// <summary>
        /// Maps ON to 1, and OFF, null or any other text to 0. A switch on a null string matches no
        /// case and falls through to the final return.
        /// </summary>
        private short MuteModeConverter(string sData)
        {

            switch (sData)
            {
                case "ON":
                    {
                        return 1;
                    }
                case "OFF":
                    {
                        return 0;
                    }
            }
            return 0;
        }

        /// <summary>
        /// Maps type text to a small code by exact, case-sensitive match: the handheld spellings
        /// give 0, the body pack spellings 1, the three table stand spellings 2, and BOUNDARY 3.
        /// Two further strings give 0 and one more gives 1. NONE, null and anything else give 4, so
        /// lower-case handheld gives 4.
        /// </summary>
        private short DeviceTypeConverter(string sData)
        {
            switch (sData)
            {
                case "HANDHELD":
                    {
                        return 0;
                    }
                case "HAND HELD":
                    {
                        return 0;
                    }
                case "BODYPACK":
                    {
                        return 1;
                    }
                case "BODY PACK":
                    {
                        return 1;
                    }
                // Three spellings of table stand, with a hyphen, joined, or with a space, all give
                // 2.
                case "TABLE-STAND":
                    {
                        return 2;
                    }
                case "TABLESTAND":
                    {
                        return 2;
                    }
                case "TABLE STAND":
                    {
                        return 2;
                    }
                case "BOUNDARY":
                    {
                        return 3;
                    }
                // These three strings are checked after the generic names; the first two give 0
                // and the third gives 1.
                case "EW-DX SKM-S":
                    {
                        return 0;
                    }
                case "EW-DX SKM":
                    {
                        return 0;
                    }
                case "EW-DX SK":
                    {
                        return 1;
                    }
                case "NONE":
                    {
                        return 4;
                    }

            }
            return 4;
        }

        /// <summary>
        /// Returns true only for CONNECTED. Every other listed state, null and unknown text all
        /// give false.
        /// </summary>
        private bool StateConverter(string sData)
        {
            switch (sData)
            {
                case "NOT_CONNECTED":
                    {
                        return false;
                    }

                case "CONNECTED":
                    {
                        return true;
                    }

                case "PAIRING":
                    {
                        return false;
                    }

                case "FWU_OTA":
                    {
                        return false;
                    }

                case "FWU_OTA_CONFIRMATION":
                    {
                        return false;
                    }

                case "TRANSMITTER_UPDATE_FAILED":
                    {
                        return false;
                    }

                case "WALKTEST":
                    {
                        return false;
                    }
            }
            return false;
        }

        /// <summary>
        /// Returns 1 for its one recognised string and 4 for everything else, including null. It
        /// never returns 0, which ProcessFeedback's 404 branch sets instead.
        /// </summary>
        private short BatteryTypeConverter(string sData)
        {

            switch (sData)
            {
                case "Primary Cell":
                    {
                        return 1;
                    }
            }
            return 4;
        }


        #endregion
		#region Enable Data Polls

        /// <summary>
        /// Turns the level meter stream for one receiver on or off. nData 1 sends the subscribe
        /// string; any other value sends the cancel string. The tracking flag is set to match, so
        /// PollData renews or skips it. An nChannel outside 1 to 4 matches no case and does
        /// nothing, so the index nChannel-1 never leaves the array.
        /// </summary>
        public void SetAudioLevelTracking(short nChannel, short nData)
        {
            try { 
                // Only the exact value 1 enables tracking; 0, 2 or a negative value all disable
                // it.
                if (nData == 1)
                {
                    switch (nChannel)
                    {
                        // Channel n maps to command rxn and flag slot n-1; for example, channel 3
                        // sends cmdSubRX3LevelDb and sets slot 2.
                        case 1: 
                            SendData(cmdSubRX1LevelDb);
                            // The flag is set after the send. SendData catches its own failures,
                            // so the flag is set even when the send failed, and the next pass's
                            // step retries it.
                            gnRXLeveldBTracking[nChannel-1] = true;
                            break;
                        case 2:
                            SendData(cmdSubRX2LevelDb);
                            gnRXLeveldBTracking[nChannel-1] = true;
                            break;
                        case 3:
                            SendData(cmdSubRX3LevelDb);
                            gnRXLeveldBTracking[nChannel-1] = true;
                            break;
                        case 4:
                            SendData(cmdSubRX4LevelDb);
                            gnRXLeveldBTracking[nChannel-1] = true;
                            break;
                    }
                }
                else
                {
                    // The disable path sends the cancel string and clears the flag, so the next
                    // poll pass does not subscribe again.
                    switch (nChannel)
                    {
                        case 1:
                            SendData(cmdSubRX1LevelDbDisable);
                            gnRXLeveldBTracking[nChannel-1] = false;
                            break;
                        case 2:
                            SendData(cmdSubRX2LevelDbDisable);
                            gnRXLeveldBTracking[nChannel-1] = false;
                            break;
                        case 3:
                            SendData(cmdSubRX3LevelDbDisable);
                            gnRXLeveldBTracking[nChannel-1] = false;
                            break;
                        case 4:
                            SendData(cmdSubRX4LevelDbDisable);
                            gnRXLeveldBTracking[nChannel-1] = false;
                            break;
                    }
                }
            }
            catch (Exception e)
            {
                ErrorLog.Error(string.Format("[FenlanixEWDXClass]---[SetAudioLevelTracking]Exception Error: {0}", e.Message));
            }
        }


        /// <summary>
        /// Same scheme as SetAudioLevelTracking, for the rsqi stream, using gnRXRFSignalTracking
        /// and the RF subscribe and cancel strings; channels outside 1 to 4 are ignored.
        /// </summary>
        public void SetRFSignalTracking(short nChannel, short nData)
        {
            try
            {
                // nData 1 enables tracking; every other value cancels the stream and clears the
                // flag.
                if (nData == 1)
                {
                    switch (nChannel)
                    {
                        case 1:
                            SendData(cmdSubRX1RFSignal);
                            gnRXRFSignalTracking[nChannel - 1] = true;
                            break;
                        case 2:
                            SendData(cmdSubRX2RFSignal);
                            gnRXRFSignalTracking[nChannel - 1] = true;
                            break;
                        case 3:
                            SendData(cmdSubRX3RFSignal);
                            gnRXRFSignalTracking[nChannel - 1] = true;
                            break;
                        case 4:
                            SendData(cmdSubRX4RFSignal);
                            gnRXRFSignalTracking[nChannel - 1] = true;
                            break;
                    }
                }
                else
                {
                    switch (nChannel)
                    {
                        case 1:
                            SendData(cmdSubRX1RFSignalDisable);
                            gnRXRFSignalTracking[nChannel - 1] = false;
                            break;
                        case 2:
                            SendData(cmdSubRX2RFSignalDisable);
                            gnRXRFSignalTracking[nChannel - 1] = false;
                            break;
                        case 3:
                            SendData(cmdSubRX3RFSignalDisable);
                            gnRXRFSignalTracking[nChannel - 1] = false;
                            break;
                        case 4:
                            SendData(cmdSubRX4RFSignalDisable);
                            gnRXRFSignalTracking[nChannel - 1] = false;
                            break;
                    }
                }
            }
            catch (Exception e)
            {
                ErrorLog.Error(string.Format("[FenlanixEWDXClass]---[SetRFSignalTracking]Exception Error: {0}", e.Message));
            }
        }


        /// <summary>
        /// Same scheme for transmitter battery lifetime: channel n uses the mates txn strings and
        /// slot n-1 of gnRXBatLifetimeTracking. PollData renews this subscription only while the
        /// transmitter is also marked active.
        /// </summary>
        public void SetBatLifetimeTracking(short nChannel, short nData)
        {
            try
            {
                // Enabling sends the subscription at once, even for a transmitter not currently in
                // the active list.
                if (nData == 1)
                {
                    switch (nChannel)
                    {
                        case 1:
                            SendData(cmdSubTX1BatLifetime);
                            gnRXBatLifetimeTracking[nChannel - 1] = true;
                            break;
                        case 2:
                            SendData(cmdSubTX2BatLifetime);
                            gnRXBatLifetimeTracking[nChannel - 1] = true;
                            break;
                        case 3:
                            SendData(cmdSubTX3BatLifetime);
                            gnRXBatLifetimeTracking[nChannel - 1] = true;
                            break;
                        case 4:
                            SendData(cmdSubTX4BatLifetime);
                            gnRXBatLifetimeTracking[nChannel - 1] = true;
                            break;
                    }
                }
                else
                {
                    switch (nChannel)
                    {
                        case 1:
                            SendData(cmdSubTX1BatLifetimeDisable);
                            gnRXBatLifetimeTracking[nChannel - 1] = false;
                            break;
                        case 2:
                            SendData(cmdSubTX2BatLifetimeDisable);
                            gnRXBatLifetimeTracking[nChannel - 1] = false;
                            break;
                        case 3:
                            SendData(cmdSubTX3BatLifetimeDisable);
                            gnRXBatLifetimeTracking[nChannel - 1] = false;
                            break;
                        case 4:
                            SendData(cmdSubTX4BatLifetimeDisable);
                            gnRXBatLifetimeTracking[nChannel - 1] = false;
                            break;
                    }
                }
            }
            catch (Exception e)
            {
                ErrorLog.Error(string.Format("[FenlanixEWDXClass]---[SetAudioLevelTracking]Exception Error: {0}", e.Message));
            }
        }
        #endregion
		#region Set Data
        //Enable and Disable the Mute Output on the Receiver
        public void SetRXMuteState(short nChannel, short nData)
        {
            // Sends the receiver mute set command: nData 1 sends true, any other value sends
            // false, and channels outside 1 to 4 send nothing. No local field changes here;
            // gnRXMuteState updates only when the device's mute feedback is parsed.
            try
            {
                switch (nChannel)
                {
                    case 1:

                        // For example, SetRXMuteState(2, 1) sends cmdSetRX2MuteStateTrue, and
                        // SetRXMuteState(2, 0) sends the false form.
                        if (nData == 1)
                        {
                            SendData(cmdSetRX1MuteStateTrue);
                        }
                        else
                        {
                            SendData(cmdSetRX1MuteStateFalse);
                        }

                        break;
                    case 2:
                        if (nData == 1)
                        {
                            SendData(cmdSetRX2MuteStateTrue);
                        }
                        else
                        {
                            SendData(cmdSetRX2MuteStateFalse);
                        }
                        break;
                    case 3:
                        if (nData == 1)
                        {
                            SendData(cmdSetRX3MuteStateTrue);
                        }
                        else
                        {
                            SendData(cmdSetRX3MuteStateFalse);
                        }
                        break;
                    case 4:
                        if (nData == 1)
                        {
                            SendData(cmdSetRX4MuteStateTrue);
                        }
                        else
                        {
                            SendData(cmdSetRX4MuteStateFalse);
                        }
                        break;
                }
            }
            catch (Exception e)
            {
                ErrorLog.Error(string.Format("[FenlanixEWDXClass]---[SetRXMuteState]Exception Error: {0}", e.Message));
            }
        }


        /// <summary>
        /// Sends the transmitter mute set command under mates txn, using the same nData rule.
        /// gnTXMuteState is updated only from the device's reply, not here.
        /// </summary>
        public void SetTXMuteState(short nChannel, short nData)
        {
            try
            {
                switch (nChannel)
                {
                    case 1:
                        if (nData == 1)
                        {
                            SendData(cmdSetTX1MuteStateTrue);
                        }
                        else
                        {
                            SendData(cmdSetTX1MuteStateFalse);
                        }
                        break;
                    case 2:
                        if (nData == 1)
                        {
                            SendData(cmdSetTX2MuteStateTrue);
                        }
                        else
                        {
                            SendData(cmdSetTX2MuteStateFalse);
                        }
                        break;
                    case 3:
                        if (nData == 1)
                        {
                            SendData(cmdSetTX3MuteStateTrue);
                        }
                        else
                        {
                            SendData(cmdSetTX3MuteStateFalse);
                        }
                        break;
                    case 4:
                        if (nData == 1)
                        {
                            SendData(cmdSetTX4MuteStateTrue);
                        }
                        else
                        {
                            SendData(cmdSetTX4MuteStateFalse);
                        }
                        break;
                }
            }
            catch (Exception e)
            {
                ErrorLog.Error(string.Format("[FenlanixEWDXClass]---[SetTXMuteState]Exception Error: {0}", e.Message));
            }
        }

        /// <summary>
        /// Sends the transmitter mute mode set command: nData 1 gives true, anything else false.
        /// gnTXMuteMode changes only when matching feedback is parsed.
        /// </summary>
        public void SetTXMuteMode(short nChannel, short nData)
        {
            try
            {
                switch (nChannel)
                {
                    case 1:
                        if (nData == 1)
                        {
                            SendData(cmdSetTX1MuteModeTrue);
                        }
                        else
                        {
                            SendData(cmdSetTX1MuteModeFalse);
                        }
                        break;
                    case 2:
                        if (nData == 1)
                        {
                            SendData(cmdSetTX2MuteModeTrue);
                        }
                        else
                        {
                            SendData(cmdSetTX2MuteModeFalse);
                        }
                        break;
                    case 3:
                        if (nData == 1)
                        {
                            SendData(cmdSetTX3MuteModeTrue);
                        }
                        else
                        {
                            SendData(cmdSetTX3MuteModeFalse);
                        }
                        break;
                    case 4:
                        if (nData == 1)
                        {
                            SendData(cmdSetTX4MuteModeTrue);
                        }
                        else
                        {
                            SendData(cmdSetTX4MuteModeFalse);
                        }
                        break;
                }
            }
            catch (Exception e)
            {
                ErrorLog.Error(string.Format("[FenlanixEWDXClass]---[SetTXMuteMode]Exception Error: {0}", e.Message));
            }
        }
        //Enable and Disable the Low Cut Filter on the Transmitter
        public void SetTXLowCutSwitch(short nChannel, short nData)
        {
            // Sends the low cut set command for one transmitter; nData 1 enables it, any other
            // value disables it, and channels outside 1 to 4 are ignored.
            try
            {
                switch (nChannel)
                {
                    case 1:
                        if (nData == 1)
                        {
                            SendData(cmdSetTX1LowCutTrue);
                        }
                        else
                        {
                            SendData(cmdSetTX1LowCutFalse);
                        }
                        break;
                    case 2:
                        if (nData == 1)
                        {
                            SendData(cmdSetTX2LowCutTrue);
                        }
                        else
                        {
                            SendData(cmdSetTX2LowCutFalse);
                        }
                        break;
                    case 3:
                        if (nData == 1)
                        {
                            SendData(cmdSetTX3LowCutTrue);
                        }
                        else
                        {
                            SendData(cmdSetTX3LowCutFalse);
                        }
                        break;
                    case 4:
                        if (nData == 1)
                        {
                            SendData(cmdSetTX4LowCutTrue);
                        }
                        else
                        {
                            SendData(cmdSetTX4LowCutFalse);
                        }
                        break;
                }
            }
            catch (Exception e)
            {
                ErrorLog.Error(string.Format("[FenlanixEWDXClass]---[SetTXLowCutSwitch]Exception Error: {0}", e.Message));
            }
        }

        //Enable and Disable the LED on the Transmitter
        public void SetTXLEDSwitch(short nChannel, short nData)
        {
            // Sends the LED set command for one transmitter using the same rule. gnTXLED follows
            // the device's reply, not this call.
            try
            {
                switch (nChannel)
                {
                    case 1:
                        if (nData == 1)
                        {
                            SendData(cmdSetTX1LEDTrue);
                        }
                        else
                        {
                            SendData(cmdSetTX1LEDFalse);
                        }
                        break;
                    case 2:
                        if (nData == 1)
                        {
                            SendData(cmdSetTX2LEDTrue);
                        }
                        else
                        {
                            SendData(cmdSetTX2LEDFalse);
                        }
                        break;
                    case 3:
                        if (nData == 1)
                        {
                            SendData(cmdSetTX3LEDTrue);
                        }
                        else
                        {
                            SendData(cmdSetTX3LEDFalse);
                        }
                        break;
                    case 4:
                        if (nData == 1)
                        {
                            SendData(cmdSetTX4LEDTrue);
                        }
                        else
                        {
                            SendData(cmdSetTX4LEDFalse);
                        }
                        break;
                }
            }
            catch (Exception e)
            {
                ErrorLog.Error(string.Format("[FenlanixEWDXClass]---[SetTXLEDSwitch]Exception Error: {0}", e.Message));
            }
        }

        /// <summary>
        /// Sends the power set command for one transmitter: nData 1 sends true and any other value
        /// sends false. Channels outside 1 to 4 send nothing, and gnTXPower updates only from
        /// feedback.
        /// </summary>
        public void SetTXPowerSwitch(short nChannel, short nData)
        {
            try
            {
                switch (nChannel)
                {
                    case 1:
                        if (nData == 1)
                        {
                            SendData(cmdSetTX1PowerTrue);
                        }
                        else
                        {
                            SendData(cmdSetTX1PowerFalse);
                        }
                        break;
                    case 2:
                        if (nData == 1)
                        {
                            SendData(cmdSetTX2PowerTrue);
                        }
                        else
                        {
                            SendData(cmdSetTX2PowerFalse);
                        }
                        break;
                    case 3:
                        if (nData == 1)
                        {
                            SendData(cmdSetTX3PowerTrue);
                        }
                        else
                        {
                            SendData(cmdSetTX3PowerFalse);
                        }
                        break;
                    case 4:
                        if (nData == 1)
                        {
                            SendData(cmdSetTX4PowerTrue);
                        }
                        else
                        {
                            SendData(cmdSetTX4PowerFalse);
                        }
                        break;
                }
            }
            catch (Exception e)
            {
                ErrorLog.Error(string.Format("[FenlanixEWDXClass]---[SetTXPowerSwitch]Exception Error: {0}", e.Message));
            }
        }
        #endregion
    }
}
