/*
 * Drives one networked device over JSON messages. Commands go out through a Publisher stored under
 * the device's IP address. Replies come back through a Listener subscribed to the publisher that
 * every Tcc2-type module looks up under the same index. Init registers the device and starts a
 * setup timer that requests the identity product; on its second tick it starts a one-second poll
 * timer, which sends a fixed series of get and subscribe requests once and then stops.
 * ReceiveDataHandler filters replies by address, clears the unanswered-send counter that SendData
 * raises, and passes the text to ProcessFeedback. ProcessFeedback stores each value in a public
 * field and raises the matching event for SIMPL+ to read. The Set methods build command strings
 * and send them through SendData.
 */
using System;
using System.Collections.Generic;
using Crestron.SimplSharp;
using Newtonsoft.Json.Linq;
using System.Linq;

namespace WelnoVan
{
    public class FenlanixTCC2Class
    {
        /// <summary>
        /// Static, so it is shared by every instance and keyed by device address. IPAddress
        /// compares by value, so Init fails with an ArgumentException if a second instance
        /// registers an address that is already present.
        /// </summary>
        public static Dictionary<IPAddress, Publisher> subTCC2 = new Dictionary<IPAddress, Publisher>();
        
        // CUSTOMER SOCKET COMMUNICATION EVENTS  --------------------->
        public event EventHandler CustomSocketReceive;
        /// <summary>
        /// Raised with nCommunicating set to 1 when a reply arrives after unanswered sends. Raised
        /// with nCommunicating set to 0 on each send once more than ten sends are outstanding.
        /// </summary>
        public event EventHandler CustomSocketCommunicating;
        /// <summary>
        /// Every event from here on carries an empty EventArgs. Handlers read the matching public
        /// field, for example gsDeviceName or OSCError, which is assigned just before the event is
        /// raised.
        /// </summary>
        public event EventHandler CustomSocketDeviceName;
        public event EventHandler CustomSocketDeviceIdentityProduct;
        public event EventHandler CustomSocketDeviceIdentityVersion;
        public event EventHandler CustomSocketDeviceIdentitySerial;
        public event EventHandler CustomSocketDeviceLocation;
        public event EventHandler CustomSocketDevicePosition;
        public event EventHandler CustomSocketDeviceIdentify;
        public event EventHandler CustomSocketAudioOutLevelDb;
        public event EventHandler CustomSocketAudioEquPreset;
        public event EventHandler CustomSocketAudioAttenutation;
        public event EventHandler CustomSocketAudioSourceDetection;
        public event EventHandler CustomSocketAudioMute;
        public event EventHandler CustomSocketAudioEQLevels;
        public event EventHandler CustomSocketAudioExclusionZones;
        public event EventHandler CustomSocketAudioVoiceLift;
        public event EventHandler CustomSocketAudioPriorityZone;
        public event EventHandler CustomSocketBeamElevation;
        public event EventHandler CustomSocketBeamAzimuth;
        public event EventHandler CustomSocketLEDBrightness;
        public event EventHandler CustomSocketLEDCustomColor;
        public event EventHandler CustomSocketLEDCustomColorActive;
        public event EventHandler CustomSocketLEDMicOnColor;
        public event EventHandler CustomSocketLEDMicMuteColor;
        public event EventHandler CustomSocketOSCError;
        // <--------------------- CUSTOMER SOCKET COMMUNICATION EVENTS 

		public Publisher TCC2Publisher = new Publisher();
		/// <summary>
		/// Filled by Subscribe from FenlanixClass.PublisherList. Unsubscribe needs this same
		/// reference to detach the listener.
		/// </summary>
		public Publisher _publisher;
		/// <summary>
		/// Its Response event delivers every message from the subscribed publisher, including
		/// messages for other devices of the same type; ReceiveDataHandler filters them by address.
		/// </summary>
		private Listener _listener = new Listener();
		/// <summary>
		/// Set once by Init and used both to filter incoming replies and to address outgoing
		/// commands, so Init must run before any send or receive.
		/// </summary>
		private IPAddress gsIPAddress;
		/// <summary>
		/// 0 while detached and 1 while attached. It keeps Subscribe and Unsubscribe from attaching
		/// or detaching the handler twice.
		/// </summary>
		short gnSubscribingStatus = (short)0;
	
	// Global Variables for [SIMPL+ To C#] and [C# To SIMPL+] -------------->
		public string gsReceiveBuffer;
		/// <summary>
		/// Holds the last command passed to SendData, so the SIMPL+ side can read what was sent.
		/// </summary>
		public string gsSendBuffer;
		public string ReceiveBuffer;
	// <------------- Global Variables for [SIMPL+ To C#] and [C# To SIMPL+] 
		
	// Global Variables for [SIMPL+ To C#] Only  -------------->
		public CTimer tMainSetup;
		/// <summary>
		/// Created by ReSyncVaules and disposed by PollData when its cycle reaches 30.
		/// </summary>
		public CTimer tPollDevice;
		/// <summary>
		/// Incremented by each SendData call and reset to zero by each reply from this device's
		/// address. It is the only measure of whether the device is answering.
		/// </summary>
		ushort gnSendDataCounter = 0;
		public short gnCounter = 0;
		/// <summary>
		/// Step counter for PollData. It is not reset when the poll timer is replaced, only when it
		/// reaches 30.
		/// </summary>
		ushort gnPollDataCycle = 0;
		/// <summary>
		/// Step counter for SetupData. SetSubscriptions resets it to zero, and SetupData resets it
		/// when too many sends go unanswered.
		/// </summary>
		ushort gnSetupDataCycle = 0;
		/// <summary>
		/// Holds the error code followed by the property path, with no separator, or a longer text
		/// for subscribe errors. CustomSocketOSCError is raised right after it is set.
		/// </summary>
		public string OSCError;
		public string gsDeviceName = "";
		public string gsDeviceIdentityProduct = "";
		public string gsDeviceIdentityVersion = "";
		public string gsDeviceIdentitySerial = "";
		public string gsDeviceLocation = "";
		public string gsDevicePosition = "";
		/// <summary>
		/// 1 after a reply follows outstanding sends, 0 once more than ten sends go unanswered.
		/// </summary>
		public ushort nCommunicating = 0;
		// Inputs -------------------->
		public short gnDeviceIdentify = 0;
		public short gnAudioOut1LevelDb = 0;
		public short gnAudioMute = 0;
		public short gnAudioEquPreset = 0;
		public short gnAudioAttenuation = 0;
		public short gnAudioVoiceLift = 0;
		public string gsAudioSourceDetection = "";
		/// <summary>
		/// Feedback replaces this array with one whose length matches however many values the
		/// device sent.
		/// </summary>
		public short[] gnAudioEQCustom = new short[7]; // ZERO FILL VALUE
		public short[] gnExclusionZones = new short[5]; // ZERO FILL VALUE
		/// <summary>
		/// Holds the last exclusion states as booleans; gnExclusionZones holds the same states as
		/// 0/1 shorts for SIMPL+.
		/// </summary>
		public bool[] gnExclusionZonesBool = new bool[5]; // ZERO FILL VALUE
		public bool[] gnAudioPriorityBool = new bool[1]; // ZERO FILL VALUE
		/// <summary>
		/// A single-element array that mirrors gnAudioPriorityBool[0] as 0 or 1.
		/// </summary>
		public short[] gnAudioPriorityZone = new short[1]; // ZERO FILL VALUE
		/// <summary>
		/// Set by SetAudioLevelTracking. PollData step 5 and the 310 error branch for m.in1.peak
		/// subscribe to the meter only while this is true.
		/// </summary>
		bool gnAudioLeveldBTracking = false;
		/// <summary>
		/// Set by SetElevationTracking and checked by PollData step 17 before it subscribes to beam
		/// elevation.
		/// </summary>
		bool gnPositionTracking = false;
		/// <summary>
		/// Set by SetAzimuthTracking and checked by PollData step 18 before it subscribes to beam
		/// azimuth.
		/// </summary>
		bool gnAzimuthTracking = false;
		public short gnBeamElevation = 0;
		public short gnBeamAzimuth = 0;
		public short gnLEDBrightness = 0;
		public short gnLEDCustomColor = 0;
		public short gnLEDCustomColorActive = 0;
		public short gnLEDMicOnColor = 0;
		public short gnLEDMicMuteColor = 0;

		// Subscription Strings -------------------->
		string cmdGetDeviceIdentityProduct = "{\"device\":{\"identity\":{\"product\":null}}}";
		/// <summary>
		/// Get requests name a property path with a null leaf. The device answers with the value
		/// once, unlike the subscribe strings below.
		/// </summary>
		string cmdGetDeviceIdentityVersion = "{\"device\":{\"identity\":{\"version\":null}}}";
		string cmdGetDeviceIdentitySerial = "{\"device\":{\"identity\":{\"serial\":null}}}";

		/// <summary>
		/// Subscribe requests wrap the same kind of null-leaf path in osc.state.subscribe, with an
		/// options object under the "#" key.
		/// </summary>
		string cmdSubDeviceName = "{\"osc\":{\"state\":{\"subscribe\":[{\"#\":{\"lifetime\":3600},\"device\":{\"name\":null}}]}}}";
		string cmdSubDeviceLocation = "{\"osc\":{\"state\":{\"subscribe\":[{\"#\":{\"lifetime\":3600},\"device\":{\"location\":null}}]}}}";

		string cmdSubDevicePosition = "{\"osc\":{\"state\":{\"subscribe\":[{\"#\":{\"lifetime\":3600},\"device\":{\"position\":null}}]}}}";
		
		string cmdSubDeviceVisual = "{\"osc\":{\"state\":{\"subscribe\":[{\"#\":{\"lifetime\":3600},\"device\":{\"identification\":{\"visual\":null}}}]}}}";
		/// <summary>
		/// Only a true value is defined here, so the class can switch visual identification on but
		/// has no command to switch it off.
		/// </summary>
		string cmdSetIdentifyMode = "{\"device\":{\"identification\":{\"visual\":true}}}";

		string cmdSubAudioLevelDb = "{\"osc\":{\"state\":{\"subscribe\":[{\"#\":{\"lifetime\":3600},\"m\":{\"in1\":{\"peak\":null}}}]}}}";

		/// <summary>
		/// Same path as cmdSubAudioLevelDb, but the "#" options ask for cancellation;
		/// SetAudioLevelTracking sends it when tracking is switched off.
		/// </summary>
		string cmdSubAudioLevelDbDisable= "{\"osc\":{\"state\":{\"subscribe\":[{\"#\":{\"cancel\":true},\"m\":{\"in1\":{\"peak\":null}}}]}}}";

		string cmdSubAudioEquPreset = "{\"osc\":{\"state\":{\"subscribe\":[{\"#\":{\"lifetime\":3600},\"audio\":{\"equalizer\":{\"preset\":null}}}]}}}";

		string cmdSubAudioAttenuation = "{\"osc\":{\"state\":{\"subscribe\":[{\"#\":{\"lifetime\":3600},\"audio\":{\"out1\":{\"attenuation\":null}}}]}}}";
		
		string cmdSubAudioSourceDetection = "{\"osc\":{\"state\":{\"subscribe\":[{\"#\":{\"lifetime\":3600},\"audio\":{\"source_detection\":{\"threshold\":null}}}]}}}";

		string cmdSubAudioMute = "{\"osc\":{\"state\":{\"subscribe\":[{\"#\":{\"lifetime\":3600},\"audio\":{\"mute\":null}}]}}}";

		string cmdSubAudioEQLevels = "{\"osc\":{\"state\":{\"subscribe\":[{\"#\":{\"lifetime\":3600},\"audio\":{\"equalizer\":{\"custom\":null}}}]}}}";

		string cmdSubTruVoiceLift = "{\"osc\":{\"state\":{\"subscribe\":[{\"#\":{\"lifetime\":3600},\"audio\":{\"voice_lift\":{\"active\":null}}}]}}}";
		string cmdSetTruVoiceLiftTrue = "{\"audio\":{\"voice_lift\":{\"active\":true}}}";
		string cmdSetTruVoiceLiftFalse = "{\"audio\":{\"voice_lift\":{\"active\":false}}}";
	
		/// <summary>
		/// Sent by SetAudioReset. It asks for a device restore rather than setting one audio
		/// property.
		/// </summary>
		string cmdSetAudioEQReset = "{\"device\":{\"restore\":\"AUDIO_DEFAULTS\"}}";

		string cmdSetAudioMuteSwitchTrue = "{\"audio\":{\"mute\":true}}";
		string cmdSetAudioMuteSwitchFalse = "{\"audio\":{\"mute\":false}}";

		string cmdSubBeamElevation = "{\"osc\":{\"state\":{\"subscribe\":[{\"#\":{\"lifetime\":3600},\"m\":{\"beam\":{\"elevation\":null}}}]}}}";

		/// <summary>
		/// Cancellation counterpart of cmdSubBeamElevation, sent when elevation tracking is turned
		/// off.
		/// </summary>
		string cmdSubBeamElevationDisable = "{\"osc\":{\"state\":{\"subscribe\":[{\"#\":{\"cancel\":true},\"m\":{\"beam\":{\"elevation\":null}}}]}}}";

		string cmdSubBeamAzimuth = "{\"osc\":{\"state\":{\"subscribe\":[{\"#\":{\"lifetime\":3600},\"m\":{\"beam\":{\"azimuth\":null}}}]}}}";

		/// <summary>
		/// Cancellation counterpart of cmdSubBeamAzimuth, sent when azimuth tracking is turned off.
		/// </summary>
		string cmdSubBeamAzimuthDisable = "{\"osc\":{\"state\":{\"subscribe\":[{\"#\":{\"cancel\":true},\"m\":{\"beam\":{\"azimuth\":null}}}]}}}";
		
		string cmdSubExclusionZone = "{\"osc\":{\"state\":{\"subscribe\":[{\"#\":{\"lifetime\":3600},\"audio\":{\"exclusion\":{\"active\":null}}}]}}}";
		 
		string cmdSubPriorityZone = "{\"osc\":{\"state\":{\"subscribe\":[{\"#\":{\"lifetime\":3600},\"audio\":{\"priority\":{\"active\":null}}}]}}}";
		string cmdSetPriorityZoneTrue = "{\"audio\":{\"priority\":{\"active\":true}}}";
		string cmdSetPriorityZoneFalse = "{\"audio\":{\"priority\":{\"active\":false}}}";
	
		string cmdSubLEDBrigtness = "{\"osc\":{\"state\":{\"subscribe\":[{\"#\":{\"lifetime\":3600},\"device\":{\"led\":{\"brightness\":null}}}]}}}";
		string cmdSubLEDCustomColor = "{\"osc\":{\"state\":{\"subscribe\":[{\"#\":{\"lifetime\":3600},\"device\":{\"led\":{\"custom\":{\"color\":null}}}}]}}}";
		string cmdSubLEDCustomColorActive = "{\"osc\":{\"state\":{\"subscribe\":[{\"#\":{\"lifetime\":3600},\"device\":{\"led\":{\"custom\":{\"active\":null}}}}]}}}";
		string cmdSubLEDMicOnColor = "{\"osc\":{\"state\":{\"subscribe\":[{\"#\":{\"lifetime\":3600},\"device\":{\"led\":{\"mic_on\":{\"color\":null}}}}]}}}";
		string cmdSubLEDMicMuteColor = "{\"osc\":{\"state\":{\"subscribe\":[{\"#\":{\"lifetime\":3600},\"device\":{\"led\":{\"mic_mute\":{\"color\":null}}}}]}}}";

		string cmdSetLEDCustomColorTrue = "{\"device\":{\"led\":{\"custom\":{\"active\":true}}}}";
		string cmdSetLEDCustomColorFalse = "{\"device\":{\"led\":{\"custom\":{\"active\":false}}}}";

		// <-------------------- Subscription Strings

        public void Init(string sIPAddress)
        {
			// IPAddress.Parse throws a FormatException on a malformed address, before anything is
			// registered.
			gsIPAddress = IPAddress.Parse(sIPAddress);

            // The publisher is stored under this device's address so that other code can route
            // commands for this device through TCC2Publisher.
            subTCC2.Add(gsIPAddress, TCC2Publisher);
			// Registers the address together with its module type in FenlanixClass.ModuleList.
			FenlanixClass.ModuleList.Add(gsIPAddress, (int)FenlanixPublishType.Tcc2);
			// Starts the setup timer right away. Init does not call Subscribe, so replies are only
			// processed once Subscribe has also been called.
			SetSubscriptions();
		}


        /// <summary>
        /// Attaches this instance to the publisher shared by all Tcc2-type modules. A second call
        /// while subscribed does nothing.
        /// </summary>
        public void Subscribe()
		{
			if (gnSubscribingStatus == 0)
			{
				try
				{
					// The publisher is looked up by module type, not by address, which is why
					// ReceiveDataHandler must check the address of each message.
					_publisher = FenlanixClass.PublisherList[(int)FenlanixPublishType.Tcc2];
					_listener.Subscribe(_publisher);
            		// Added after the listener subscribes; a failure in either step is logged here
            		// instead of reaching the caller.
            		_listener.Response += new EventHandler<RaiseArgs>(ReceiveDataHandler);
				}
				catch (Exception e)
				{
					ErrorLog.Error($"[FenlanixTCC2Class]---[Subscribe] Receive exception Error: {e.Message}");
				}
				
				gnSubscribingStatus = 1;
			}
		}

		/// <summary>
		/// Reverses Subscribe. It does nothing unless Subscribe has already set the status to 1.
		/// </summary>
		public void Unsubscribe()
		{
			if (gnSubscribingStatus == 1)
			{
				try
				{
					_listener.Unsubscribe(_publisher);
              		// A new delegate for the same method and target compares equal to the one
              		// added in Subscribe, so this removes that handler.
              		_listener.Response -= new EventHandler<RaiseArgs>(ReceiveDataHandler);
				}
				catch (Exception e)
				{
					ErrorLog.Error($"[FenlanixTCC2Class]---[Unsubscribe] Receive exception Error: {e.Message}");
				}

				gnSubscribingStatus = 0;
			}
		}

		/// <summary>
		/// Runs for every message on the shared publisher and acts only on messages from this
		/// device's address.
		/// </summary>
		private void ReceiveDataHandler(object sender, RaiseArgs e)
		{
			if(e.IPAddress.Equals(gsIPAddress))
			{
				string incomingData = e.Message;
				// Stored before parsing so that the CustomSocketReceive handlers can read the raw
				// text of messages ProcessFeedback does not decode.
				gsReceiveBuffer = incomingData;

				// The communicating event fires only when sends were outstanding, so a stream of
				// unsolicited updates does not raise it over and over.
				if (gnSendDataCounter > 0)
				{
					nCommunicating = 1;
					CustomSocketCommunicating(this, new EventArgs());
				}

				// Any reply at all, even one that later fails to parse, counts as proof that the
				// device is answering.
				gnSendDataCounter = 0;
				
				ProcessFeedback(incomingData);
			}
		}




		/// <summary>
		/// Parses one JSON message and routes it by its first top-level key, tested in order: osc,
		/// then device, then audio, then m. A message carrying both device and audio keys is
		/// handled only as device. Any failure, including invalid JSON or a value of the wrong
		/// type, is caught and logged, so one bad message never stops later ones.
		/// </summary>
		public void ProcessFeedback(string sData)
		{
			try
			{
				// Does Input String contain OSC feedback?
				JObject joResponse = JObject.Parse(sData);

				// An osc message that has neither init nor error falls through all branches and is
				// ignored.
				if (joResponse["osc"] != null)
				{
					// When the device reports init, the setup cycle is restarted from step 1 after
					// a one-second pause. The pause blocks the thread that delivered the message.
					if (joResponse["osc"]["init"] != null)
					{
						CrestronEnvironment.Sleep(1000);
						// SetSubscriptions rebuilds the setup timer: its first tick comes one
						// second later and requests the product, and the next tick restarts
						// polling.
						SetSubscriptions();
					}
					else if (joResponse["osc"]["error"] != null)
					{
						// device messages
						if (joResponse["osc"]["error"][0]["device"] != null)
						{
							// device.name messages
							if (joResponse["osc"]["error"][0]["device"]["name"] != null)
							{
								// SUB? error
								if(((int)joResponse["osc"]["error"][0]["device"]["name"][0]) == 310)
								{
									// Only the first element of the error array is examined. For
									// every property, code 310 resends that property's request,
									// 404 resets the stored value and raises its event, and any
									// other code is reported through OSCError.
									SendData(cmdSubDeviceName);
								}
								// 404 error - device not connected
								else if(((int)joResponse["osc"]["error"][0]["device"]["name"][0]) == 404)
								{
									// Clearing the field and raising the event makes SIMPL+ show
									// the value as empty rather than keep a stale one.
									gsDeviceName = "";
									CustomSocketDeviceName(this, new EventArgs());
								}
								// other error - send to buffer
								else
								{
									// For example, a code of 123 on device.name produces OSCError
									// "123device name", because the code and the path are joined
									// with no space.
									OSCError = Convert.ToString((int)joResponse["osc"]["error"][0]["device"]["name"][0]) + "device name";
									CustomSocketOSCError(this, new EventArgs());
								}
							}
							// device.location messages
							else if (joResponse["osc"]["error"][0]["device"]["location"] != null)
							{
								// SUB? error
								if(((int)joResponse["osc"]["error"][0]["device"]["location"][0]) == 310)
								{
									// Location uses a subscription, so a 310 error renews the
									// subscription rather than sending a one-time get.
									SendData(cmdSubDeviceLocation);
								}
								// 404 error - device not connected
								else if(((int)joResponse["osc"]["error"][0]["device"]["location"][0]) == 404)
								{
									gsDeviceLocation = "";
									CustomSocketDeviceLocation(this, new EventArgs());
								}
								// other error - send to buffer
								else
								{
									OSCError = Convert.ToString((int)joResponse["osc"]["error"][0]["device"]["location"][0]) + "device location";
									CustomSocketOSCError(this, new EventArgs());
								}
							}
							// device.position messages
							else if (joResponse["osc"]["error"][0]["device"]["position"] != null)
							{
								// SUB? error
								if(((int)joResponse["osc"]["error"][0]["device"]["position"][0]) == 310)
								{
									// Position errors follow the same pattern; the fallback text
									// names the path "device position".
									SendData(cmdSubDevicePosition);
								}
								// 404 error - device not connected
								else if(((int)joResponse["osc"]["error"][0]["device"]["position"][0]) == 404)
								{
									gsDevicePosition = "";
									CustomSocketDevicePosition(this, new EventArgs());
								}
								// other error - send to buffer
								else
								{
									OSCError = Convert.ToString((int)joResponse["osc"]["error"][0]["device"]["position"][0]) + "device position";
									CustomSocketOSCError(this, new EventArgs());
								}
							}
							// device.identity messages
							else if (joResponse["osc"]["error"][0]["device"]["identity"] != null)
							{
								// device.identity.product error
								if (joResponse["osc"]["error"][0]["device"]["identity"]["product"] != null)
								{
									// SUB? error
									if(((int)joResponse["osc"]["error"][0]["device"]["identity"]["product"][0]) == 310)
									{
										// The identity properties are fetched with get commands
										// and never subscribed, so a 310 error here resends the
										// get request.
										SendData(cmdGetDeviceIdentityProduct);
									}
									// 404 error - device not connected
									else if(((int)joResponse["osc"]["error"][0]["device"]["identity"]["product"][0]) == 404)
									{
										gsDeviceIdentityProduct = "";
										CustomSocketDeviceIdentityProduct(this, new EventArgs());
									}
									// other error - send to buffer
									else
									{
										OSCError = Convert.ToString((int)joResponse["osc"]["error"][0]["device"]["identity"]["product"][0]) + "device identity product";
										CustomSocketOSCError(this, new EventArgs());
									}
								}
								// device.identity.version error
								else if (joResponse["osc"]["error"][0]["device"]["identity"]["version"] != null)
								{
									// SUB? error
									if(((int)joResponse["osc"]["error"][0]["device"]["identity"]["version"][0]) == 310)
									{
										// The version branch is reached only when the error has no
										// product key, because these identity checks are chained
										// with else-if.
										SendData(cmdGetDeviceIdentityVersion);
									}
									// 404 error - device not connected
									else if(((int)joResponse["osc"]["error"][0]["device"]["identity"]["version"][0]) == 404)
									{
										gsDeviceIdentityVersion = "";
										CustomSocketDeviceIdentityVersion(this, new EventArgs());
									}
									// other error - send to buffer
									else
									{
										OSCError = Convert.ToString((int)joResponse["osc"]["error"][0]["device"]["identity"]["version"][0]) + "device identity version";
										CustomSocketOSCError(this, new EventArgs());
									}
								}
								// device.identity.serial error
								else if (joResponse["osc"]["error"][0]["device"]["identity"]["serial"] != null)
								{
									// SUB? error
									if(((int)joResponse["osc"]["error"][0]["device"]["identity"]["serial"][0]) == 310)
									{
										// Same handling as product and version, applied to the
										// serial number.
										SendData(cmdGetDeviceIdentitySerial);
									}
									// 404 error - device not connected
									else if(((int)joResponse["osc"]["error"][0]["device"]["identity"]["serial"][0]) == 404)
									{
										gsDeviceIdentitySerial = "";
										CustomSocketDeviceIdentitySerial(this, new EventArgs());
									}
									// other error - send to buffer
									else
									{
										OSCError = Convert.ToString((int)joResponse["osc"]["error"][0]["device"]["identity"]["serial"][0]) + "device identity serial";
										CustomSocketOSCError(this, new EventArgs());
									}
								}
							}
							// device.identification messages
							else if (joResponse["osc"]["error"][0]["device"]["identification"] != null)
							{
								// SUB? error
								if(((int)joResponse["osc"]["error"][0]["device"]["identification"]["visual"][0]) == 310)
								{
									// Unlike the other device branches, this one indexes visual
									// directly without first checking that it is present.
									SendData(cmdSubDeviceVisual);
								}
								// 404 error - device not connected
								else if(((int)joResponse["osc"]["error"][0]["device"]["identification"]["visual"][0]) == 404)
								{
									// 0 is the same value that feedback stores when visual
									// identification is false.
									gnDeviceIdentify = 0;
									CustomSocketDeviceIdentify(this, new EventArgs());
								}
								// other error - send to buffer
								else
								{
									OSCError = Convert.ToString((int)joResponse["osc"]["error"][0]["device"]["identification"]["visual"][0]) + "device identification visual";
									CustomSocketOSCError(this, new EventArgs());
								}
							}
							// device.led messages
							else if (joResponse["osc"]["error"][0]["device"]["led"] != null)
							{
								// device.led.brightness error
								if (joResponse["osc"]["error"][0]["device"]["led"]["brightness"] != null)
								{
									// SUB? error
									if(((int)joResponse["osc"]["error"][0]["device"]["led"]["brightness"][0]) == 310)
									{
										// The LED subtree checks brightness first, then custom,
										// mic_on and mic_mute, and handles only the first one
										// present.
										SendData(cmdSubLEDBrigtness);
									}
									// 404 error - device not connected
									else if(((int)joResponse["osc"]["error"][0]["device"]["led"]["brightness"][0]) == 404)
									{
										gnLEDBrightness = 0;
										CustomSocketLEDBrightness(this, new EventArgs());
									}
									// other error - send to buffer
									else
									{
										OSCError = Convert.ToString((int)joResponse["osc"]["error"][0]["device"]["led"]["brightness"][0]) + "device led brightness";
										CustomSocketOSCError(this, new EventArgs());
									}
								}
								// device.led.custom error
								else if (joResponse["osc"]["error"][0]["device"]["led"]["custom"] != null)
								{
									// device.led.custom.color error
									if (joResponse["osc"]["error"][0]["device"]["led"]["custom"]["color"] != null)
									{
										// SUB? error
										if(((int)joResponse["osc"]["error"][0]["device"]["led"]["custom"]["color"][0]) == 310)
										{
											// Within led.custom, color and active are tested by
											// two separate ifs, so one error can trigger both
											// resends.
											SendData(cmdSubLEDCustomColor);
										}
										// 404 error - device not connected
										else if(((int)joResponse["osc"]["error"][0]["device"]["led"]["custom"]["color"][0]) == 404)
										{
											gnLEDCustomColor = 0;
											CustomSocketLEDCustomColor(this, new EventArgs());
										}
										// other error - send to buffer
										else
										{
											OSCError = Convert.ToString((int)joResponse["osc"]["error"][0]["device"]["led"]["custom"]["color"][0]) + "device led custom color";
											CustomSocketOSCError(this, new EventArgs());
										}
									}
									// device.led.custom.active error
									if (joResponse["osc"]["error"][0]["device"]["led"]["custom"]["active"] != null)
									{
										// SUB? error
										if(((int)joResponse["osc"]["error"][0]["device"]["led"]["custom"]["active"][0]) == 310)
										{
											// Because this is not an else-if, an error listing
											// both custom.color and custom.active is handled for
											// each of them in turn.
											SendData(cmdSubLEDCustomColorActive);
										}
										// 404 error - device not connected
										else if(((int)joResponse["osc"]["error"][0]["device"]["led"]["custom"]["active"][0]) == 404)
										{
											gnLEDCustomColorActive = 0;
											CustomSocketLEDCustomColorActive(this, new EventArgs());
										}
										// other error - send to buffer
										else
										{
											OSCError = Convert.ToString((int)joResponse["osc"]["error"][0]["device"]["led"]["custom"]["active"][0]) + "device led custom active";
											CustomSocketOSCError(this, new EventArgs());
										}
									}
								}
								// device.led.mic_on error
								else if (joResponse["osc"]["error"][0]["device"]["led"]["mic_on"] != null)
								{
									// SUB? error
									if(((int)joResponse["osc"]["error"][0]["device"]["led"]["mic_on"]["color"][0]) == 310)
									{
										// The mic_on branch reads color directly and indexes it
										// without a presence check.
										SendData(cmdSubLEDMicOnColor);
									}
									// 404 error - device not connected
									else if(((int)joResponse["osc"]["error"][0]["device"]["led"]["mic_on"]["color"][0]) == 404)
									{
										gnLEDMicOnColor = 0;
										CustomSocketLEDMicOnColor(this, new EventArgs());
									}
									// other error - send to buffer
									else
									{
										OSCError = Convert.ToString((int)joResponse["osc"]["error"][0]["device"]["led"]["mic_on"]["color"][0]) + "device led mic on color";
										CustomSocketOSCError(this, new EventArgs());
									}
								}
								// device.led.mic_mute error
								else if (joResponse["osc"]["error"][0]["device"]["led"]["mic_mute"] != null)
								{
									// SUB? error
									if(((int)joResponse["osc"]["error"][0]["device"]["led"]["mic_mute"]["color"][0]) == 310)
									{
										// The mic_mute branch follows the same pattern as mic_on.
										SendData(cmdSubLEDMicMuteColor);
									}
									// 404 error - device not connected
									else if(((int)joResponse["osc"]["error"][0]["device"]["led"]["mic_mute"]["color"][0]) == 404)
									{
										gnLEDMicMuteColor = 0;
										CustomSocketLEDMicMuteColor(this, new EventArgs());
									}
									// other error - send to buffer
									else
									{
										OSCError = Convert.ToString((int)joResponse["osc"]["error"][0]["device"]["led"]["mic_mute"]["color"][0]) + "device led mic mute color";
										CustomSocketOSCError(this, new EventArgs());
									}
								}
							}
						}
						// audio messages
						else if (joResponse["osc"]["error"][0]["audio"] != null)
						{
							// audio.mute error
							if (joResponse["osc"]["error"][0]["audio"]["mute"] != null)
							{
								// SUB? error
								if(((int)joResponse["osc"]["error"][0]["audio"]["mute"][0]) == 310)
								{
									// In the audio branches, the null-conditional index (?[) makes
									// a missing middle key, such as a missing equalizer key, fail
									// the test instead of throwing.
									SendData(cmdSubAudioMute);
								}
								// 404 error - device not connected
								else if(((int)joResponse["osc"]["error"][0]["audio"]["mute"][0]) == 404)
								{
									gnAudioMute = 0;
									CustomSocketAudioMute(this, new EventArgs());
								}
								// other error - send to buffer
								else
								{
									OSCError = Convert.ToString((int)joResponse["osc"]["error"][0]["audio"]["mute"][0]) + "audio mute";
									CustomSocketOSCError(this, new EventArgs());
								}
							}
							// audio.equalizer error
							else if(joResponse["osc"]["error"][0]["audio"]["equalizer"]?["preset"] != null)
							{
								// SUB? error
								if(((int)joResponse["osc"]["error"][0]["audio"]["equalizer"]["preset"][0]) == 310)
								{
									// The equalizer preset and custom errors share the equalizer
									// key; preset is tested first.
									SendData(cmdSubAudioEquPreset);
								}
								// 404 error - device not connected
								else if(((int)joResponse["osc"]["error"][0]["audio"]["equalizer"]["preset"][0]) == 404)
								{
									// Feedback only ever stores 1 or 2 here through
									// EquPresetConverter, but this error branch stores 6.
									gnAudioEquPreset = 6;
									CustomSocketAudioEquPreset(this, new EventArgs());
								}
								// other error - send to buffer
								else
								{
									OSCError = Convert.ToString((int)joResponse["osc"]["error"][0]["audio"]["equalizer"]["preset"][0]) + "audio equalizer preset";
									CustomSocketOSCError(this, new EventArgs());
								}
							}
							else if(joResponse["osc"]["error"][0]["audio"]["equalizer"]?["custom"] != null)
							{
								// SUB? error
								if(((int)joResponse["osc"]["error"][0]["audio"]["equalizer"]["custom"][0]) == 310)
								{
									SendData(cmdSubAudioEQLevels);
								}
								// 404 error - device not connected
								else if(((int)joResponse["osc"]["error"][0]["audio"]["equalizer"]["custom"][0]) == 404)
								{
									// Each stored level is zeroed one by one and then a single
									// event is raised for the whole array.
									gnAudioEQCustom[0] = 0;
									gnAudioEQCustom[1] = 0;
									gnAudioEQCustom[2] = 0;
									gnAudioEQCustom[3] = 0;
									gnAudioEQCustom[4] = 0;
									gnAudioEQCustom[5] = 0;
									gnAudioEQCustom[6] = 0;
									CustomSocketAudioEQLevels(this, new EventArgs());
								}
								// other error - send to buffer
								else
								{
									OSCError = Convert.ToString((int)joResponse["osc"]["error"][0]["audio"]["equalizer"]["custom"][0]) + "audio equalizer custom";
									CustomSocketOSCError(this, new EventArgs());
								}
							}
							// audio.exclusion error
							else if(joResponse["osc"]["error"][0]["audio"]["exclusion"]?["active"] != null)
							{
								// SUB? error
								if(((int)joResponse["osc"]["error"][0]["audio"]["exclusion"]["active"][0]) == 310)
								{
									// Exclusion zones are subscribed to as a single array, so one
									// resend covers all five zones.
									SendData(cmdSubExclusionZone);
								}
								// 404 error - device not connected
								else if(((int)joResponse["osc"]["error"][0]["audio"]["exclusion"]["active"][0]) == 404)
								{
									// All five 0/1 zone values are cleared, while
									// gnExclusionZonesBool keeps its last contents.
									gnExclusionZones[0] = 0;
									gnExclusionZones[1] = 0;
									gnExclusionZones[2] = 0;
									gnExclusionZones[3] = 0;
									gnExclusionZones[4] = 0;
									CustomSocketAudioExclusionZones(this, new EventArgs());
								}
								// other error - send to buffer
								else
								{
									OSCError = Convert.ToString((int)joResponse["osc"]["error"][0]["audio"]["exclusion"]["active"][0]) + "audio exclusion active";
									CustomSocketOSCError(this, new EventArgs());
								}
							}
							// audio.out1 error
							else if(joResponse["osc"]["error"][0]["audio"]["out1"]?["attenuation"] != null)
							{
								// SUB? error
								if(((int)joResponse["osc"]["error"][0]["audio"]["out1"]["attenuation"][0]) == 310)
								{
									// The error event name keeps its existing spelling,
									// CustomSocketAudioAttenutation, which is the one subscribers
									// must attach to.
									SendData(cmdSubAudioAttenuation);
								}
								// 404 error - device not connected
								else if(((int)joResponse["osc"]["error"][0]["audio"]["out1"]["attenuation"][0]) == 404)
								{
									gnAudioAttenuation = 0;
									CustomSocketAudioAttenutation(this, new EventArgs());
								}
								// other error - send to buffer
								else
								{
									OSCError = Convert.ToString((int)joResponse["osc"]["error"][0]["audio"]["out1"]["attenuation"][0]) + "audio out1 attenuation";
									CustomSocketOSCError(this, new EventArgs());
								}
							}
							// audio.source_detection error
							else if(joResponse["osc"]["error"][0]["audio"]["source_detection"]?["threshold"] != null)
							{
								// SUB? error
								if(((int)joResponse["osc"]["error"][0]["audio"]["source_detection"]["threshold"][0]) == 310)
								{
									SendData(cmdSubAudioSourceDetection);
								}
								// 404 error - device not connected
								else if(((int)joResponse["osc"]["error"][0]["audio"]["source_detection"]["threshold"][0]) == 404)
								{
									// The threshold is held as a string, so its reset value is an
									// empty string rather than zero.
									gsAudioSourceDetection = "";
									CustomSocketAudioSourceDetection(this, new EventArgs());
								}
								// other error - send to buffer
								else
								{
									OSCError = Convert.ToString((int)joResponse["osc"]["error"][0]["audio"]["source_detection"]["threshold"][0]) + "audio source detection threshold";
									CustomSocketOSCError(this, new EventArgs());
								}
							}
							// audio.truvoicelift error
							else if(joResponse["osc"]["error"][0]["audio"]["voice_lift"]?["active"] != null)
							{
								// SUB? error
								if(((int)joResponse["osc"]["error"][0]["audio"]["voice_lift"]["active"][0]) == 310)
								{
									// Voice lift errors resend the subscription, just like the
									// other audio booleans.
									SendData(cmdSubTruVoiceLift);
								}
								// 404 error - device not connected
								else if(((int)joResponse["osc"]["error"][0]["audio"]["voice_lift"]["active"][0]) == 404)
								{
									gnAudioVoiceLift = 0;
									CustomSocketAudioVoiceLift(this, new EventArgs());
								}
								// other error - send to buffer
								else
								{
									OSCError = Convert.ToString((int)joResponse["osc"]["error"][0]["audio"]["voice_lift"]["active"][0]) + "audio voice lift active";
									CustomSocketOSCError(this, new EventArgs());
								}
							}
							// audio.priority error
							else if(joResponse["osc"]["error"][0]["audio"]["priority"]?["active"] != null)
							{
								// SUB? error
								if(((int)joResponse["osc"]["error"][0]["audio"]["priority"]["active"][0]) == 310)
								{
									SendData(cmdSubPriorityZone);
								}
								// 404 error - device not connected
								else if(((int)joResponse["osc"]["error"][0]["audio"]["priority"]["active"][0]) == 404)
								{
									// The priority zone value is reset, but the matching
									// gnAudioPriorityBool entry is left unchanged.
									gnAudioPriorityZone[0] = 0;
									CustomSocketAudioPriorityZone(this, new EventArgs());
								}
								// other error - send to buffer
								else
								{
									OSCError = Convert.ToString((int)joResponse["osc"]["error"][0]["audio"]["priority"]["active"][0]) + "audio priority active";
									CustomSocketOSCError(this, new EventArgs());
								}
							}
						}
						// m messages
						else if (joResponse["osc"]["error"][0]["m"] != null)
						{
							// m.beam.elevation error
							if (joResponse["osc"]["error"][0]["m"]["beam"]?["elevation"] != null)
							{
								// SUB? error
								if(((int)joResponse["osc"]["error"][0]["m"]["beam"]["elevation"][0]) == 310)
								{
									// Unlike the in1 peak branch, a 310 error on beam elevation
									// resubscribes whether or not elevation tracking is enabled.
									SendData(cmdSubBeamElevation);
								}
								// 404 error - device not connected
								else if(((int)joResponse["osc"]["error"][0]["m"]["beam"]["elevation"][0]) == 404)
								{
									gnBeamElevation = 0;
									CustomSocketBeamElevation(this, new EventArgs());
								}
								// other error - send to buffer
								else
								{
									OSCError = Convert.ToString((int)joResponse["osc"]["error"][0]["m"]["beam"]["elevation"][0]) + "m beam elevation";
									CustomSocketOSCError(this, new EventArgs());
								}
							}
							// m.beam.azimuth error
							else if (joResponse["osc"]["error"][0]["m"]["beam"]?["azimuth"] != null)
							{
								// SUB? error
								if(((int)joResponse["osc"]["error"][0]["m"]["beam"]["azimuth"][0]) == 310)
								{
									// A 310 error on beam azimuth also resubscribes without
									// checking gnAzimuthTracking.
									SendData(cmdSubBeamAzimuth);
								}
								// 404 error - device not connected
								else if(((int)joResponse["osc"]["error"][0]["m"]["beam"]["azimuth"][0]) == 404)
								{
									gnBeamAzimuth = 0;
									CustomSocketBeamAzimuth(this, new EventArgs());
								}
								// other error - send to buffer
								else
								{
									OSCError = Convert.ToString((int)joResponse["osc"]["error"][0]["m"]["beam"]["azimuth"][0]) + "m beam azimuth";
									CustomSocketOSCError(this, new EventArgs());
								}
							}
							// m.in1.peak error
							else if (joResponse["osc"]["error"][0]["m"]["in1"]?["peak"] != null)
							{
								// This branch checks the tracking flag first, so a 310 error after
								// the meter has been cancelled does not bring the subscription
								// back.
								if(((int)joResponse["osc"]["error"][0]["m"]["in1"]["peak"][0]) == 310)
								{
									// SUB? error
									if (gnAudioLeveldBTracking == true)
									{
										SendData(cmdSubAudioLevelDb);
									}
								}
								// 404 error - device not connected
								else if(((int)joResponse["osc"]["error"][0]["m"]["in1"]["peak"][0]) == 404)
								{
									// The meter field is reset to 0 and its event raised, the same
									// as the 404 handling for other properties.
									gnAudioOut1LevelDb = 0;
									CustomSocketAudioOutLevelDb(this, new EventArgs());
								}
								// other error - send to buffer
								else
								{
									OSCError = Convert.ToString((int)joResponse["osc"]["error"][0]["m"]["in1"]["peak"][0]) + "m in1 peak";
									CustomSocketOSCError(this, new EventArgs());
								}
							}
						}
						// osc state error
						else if(joResponse["osc"]["error"][0]["osc"]?["state"]?["subscribe"] != null)
						{
							// get OSC error
							if(((int)joResponse["osc"]["error"][0]["osc"]["state"]["subscribe"][0]) > 0 && (string)joResponse["osc"]["error"][0]["osc"]["state"]["subscribe"].ElementAtOrDefault(1) != null)
							{
								// Used when the subscribe error array has a second element. For
								// example, code 123 with second element "x" produces OSCError
								// "Error #123 for command x". ElementAtOrDefault returns null when
								// there is no second element, and the next branch then applies.
								OSCError = "Error #" + Convert.ToString((int)joResponse["osc"]["error"][0]["osc"]["state"]["subscribe"][0]) + " for command " + Convert.ToString(joResponse["osc"]["error"][0]["osc"]["state"]["subscribe"][1]);
								CustomSocketOSCError(this, new EventArgs());
							}
							else if(((int)joResponse["osc"]["error"][0]["osc"]["state"]["subscribe"][0]) > 0)
							{
								// Used when only a positive code is present; the text gets "state
								// subscribe" appended with no space. A code of zero or below
								// raises nothing.
								OSCError = "Error #" + Convert.ToString((int)joResponse["osc"]["error"][0]["osc"]["state"]["subscribe"][0]) + "state subscribe";
								CustomSocketOSCError(this, new EventArgs());
							}
						}
						// other OSC error
						else
						{
							// Send whole message to buffer
							CustomSocketReceive(this, new EventArgs());
						}
					}
				}
				// Does Input String contain Device Info?
				else if (joResponse["device"] != null)
				{
					// device name
					if (joResponse["device"]["name"] != null)
					{
						// In the device branch, name, location, position, identification, led and
						// then identity are tested in that order; only the first key present is
						// stored.
						gsDeviceName = (string)joResponse["device"]["name"];

						// Send Out new feedback to SIMPL Plus
						CustomSocketDeviceName(this, new EventArgs());
					}
					// device Location
					else if(joResponse["device"]["location"] != null)
					{
						gsDeviceLocation = (string)joResponse["device"]["location"];

						// Send Out new feedback to SIMPL Plus
						CustomSocketDeviceLocation(this, new EventArgs());
					}
					// device position
					else if(joResponse["device"]["position"] != null)
					{
						gsDevicePosition = (string)joResponse["device"]["position"];

						// Send Out new feedback to SIMPL Plus
						CustomSocketDevicePosition(this, new EventArgs());
					}
					// device identification visual
					else if(joResponse["device"]["identification"] != null)
					{
						// Convert.ToInt16 turns the JSON boolean into 1 or 0 for SIMPL+.
						gnDeviceIdentify = Convert.ToInt16((bool)joResponse["device"]["identification"]["visual"]);

						// Send Out new feedback to SIMPL Plus
						CustomSocketDeviceIdentify(this, new EventArgs());
					}
					// device led
					else if(joResponse["device"]["led"] != null)
					{
						// device led brightness
						if (joResponse["device"]["led"]["brightness"] != null)
						{
							// Convert.ToInt16 throws an OverflowException for brightness values
							// outside the short range, and the outer catch logs it.
							gnLEDBrightness = Convert.ToInt16((int)joResponse["device"]["led"]["brightness"]);

							// Send Out new feedback to SIMPL Plus
							CustomSocketLEDBrightness(this, new EventArgs());
						}
						// device led custom
						else if(joResponse["device"]["led"]["custom"] != null)
						{
							// device led custom color
							if(joResponse["device"]["led"]["custom"]["color"] != null)
							{
								// Color names become numbers through ColorConverter; an
								// unrecognised name is stored as 1.
								gnLEDCustomColor = ColorConverter((string)joResponse["device"]["led"]["custom"]["color"]);
							
								// Send Out new feedback to SIMPL Plus
								CustomSocketLEDCustomColor(this, new EventArgs());
							}
							// device led custom active
							if(joResponse["device"]["led"]["custom"]["active"] != null)
							{
								// A separate if, so a single message carrying both the custom
								// color and the active state updates both fields and raises both
								// events.
								gnLEDCustomColorActive = Convert.ToInt16((bool)joResponse["device"]["led"]["custom"]["active"]);
							
								// Send Out new feedback to SIMPL Plus
								CustomSocketLEDCustomColorActive(this, new EventArgs());
							}
						}
						// device led mic_on
						else if(joResponse["device"]["led"]["mic_on"] != null)
						{
							// device led mic_on color
							if(joResponse["device"]["led"]["mic_on"]["color"] != null)
							{
								gnLEDMicOnColor = ColorConverter((string)joResponse["device"]["led"]["mic_on"]["color"]);
							
								// Send Out new feedback to SIMPL Plus
								CustomSocketLEDMicOnColor(this, new EventArgs());
							}
						}
						// device led mic_mute
						else if(joResponse["device"]["led"]["mic_mute"] != null)
						{
							// device led mic_mute color
							if(joResponse["device"]["led"]["mic_mute"]["color"] != null)
							{
								gnLEDMicMuteColor = ColorConverter((string)joResponse["device"]["led"]["mic_mute"]["color"]);
							
								// Send Out new feedback to SIMPL Plus
								CustomSocketLEDMicMuteColor(this, new EventArgs());
							}
						}
					}
					// device identification
					else if(joResponse["device"]["identity"]["product"] != null)
					{
						// These identity branches index the identity key directly. A device
						// message that matches none of the earlier keys and has no identity key
						// throws here, and the exception is logged.
						gsDeviceIdentityProduct = (string)joResponse["device"]["identity"]["product"];

						// Send Out new feedback to SIMPL Plus
						CustomSocketDeviceIdentityProduct(this, new EventArgs());
					}
					else if(joResponse["device"]["identity"]["version"] != null)
					{
						gsDeviceIdentityVersion = (string)joResponse["device"]["identity"]["version"];

						// Send Out new feedback to SIMPL Plus
						CustomSocketDeviceIdentityVersion(this, new EventArgs());
					}
					else if(joResponse["device"]["identity"]["serial"] != null)
					{
						gsDeviceIdentitySerial = (string)joResponse["device"]["identity"]["serial"];

						// Send Out new feedback to SIMPL Plus
						CustomSocketDeviceIdentitySerial(this, new EventArgs());
					}
				}
				// Does Input String contain Audio Info?
				else if (joResponse["audio"] != null)
				{
					// Update Audio Mute Boolean
					if (joResponse["audio"]["mute"] != null)
					{
						// The audio keys are tested in order: mute, out1, equalizer,
						// source_detection, exclusion, voice_lift, priority. Only the first one
						// present is handled.
						gnAudioMute = Convert.ToInt16((bool)joResponse["audio"]["mute"]);

						// Send Out new feedback to SIMPL Plus
						CustomSocketAudioMute(this, new EventArgs());
					}
					else if (joResponse["audio"]["out1"] != null)
					{
						// Update Audio Volume Level
						if (joResponse["audio"]["out1"]["attenuation"] != null)
						{
							// The attenuation number is cast to int and then narrowed to short
							// before being stored.
							gnAudioAttenuation = Convert.ToInt16((int)joResponse["audio"]["out1"]["attenuation"]);

							// Send Out new feedback to SIMPL Plus
							CustomSocketAudioAttenutation(this, new EventArgs());
						}
					}
					else if (joResponse["audio"]["equalizer"] != null)
					{
						if (joResponse["audio"]["equalizer"]["preset"] != null)
						{
							// For example, "CUSTOM" becomes 2, while "OFF" and any unrecognised
							// preset name become 1.
							gnAudioEquPreset = EquPresetConverter((string)joResponse["audio"]["equalizer"]["preset"]);

							// Send Out new feedback to SIMPL Plus
							CustomSocketAudioEquPreset(this, new EventArgs());
						}
						else if (joResponse["audio"]["equalizer"]["custom"] != null)
						{
							JToken customLevels = joResponse["audio"]["equalizer"]["custom"];
							// Each element is converted to short and the field is replaced by a
							// new array, so its length follows the device's array rather than
							// staying at seven.
							gnAudioEQCustom = customLevels.Values<short>().ToArray();

							// Send Out new feedback to SIMPL Plus
							CustomSocketAudioEQLevels(this, new EventArgs());
						}
					}
					else if (joResponse["audio"]["source_detection"] != null)
					{
						if (joResponse["audio"]["source_detection"]["threshold"] != null)
						{
							gsAudioSourceDetection = (string)joResponse["audio"]["source_detection"]["threshold"];

							// Send Out new feedback to SIMPL Plus
							CustomSocketAudioSourceDetection(this, new EventArgs());
						}
					}
					else if (joResponse["audio"]["exclusion"] != null)
					{
						if ((joResponse["audio"]["exclusion"]["active"]) != null)
						{
							JToken customLevels = joResponse["audio"]["exclusion"]["active"];
							// The bool array is replaced before the five copies below, so if the
							// device sends fewer than five values, the indexing throws after this
							// assignment has already happened.
							gnExclusionZonesBool = customLevels.Values<bool>().ToArray();

							// Yea this is ugly bu it works...
							gnExclusionZones[0] = Convert.ToInt16(gnExclusionZonesBool[0]);
							gnExclusionZones[1] = Convert.ToInt16(gnExclusionZonesBool[1]);
							gnExclusionZones[2] = Convert.ToInt16(gnExclusionZonesBool[2]);
							gnExclusionZones[3] = Convert.ToInt16(gnExclusionZonesBool[3]);
							gnExclusionZones[4] = Convert.ToInt16(gnExclusionZonesBool[4]);

							// Send Out new feedback to SIMPL Plus
							CustomSocketAudioExclusionZones(this, new EventArgs());
						}
					}
					else if (joResponse["audio"]["voice_lift"] != null)
					{
						if ((joResponse["audio"]["voice_lift"]["active"]) != null)
						{
							gnAudioVoiceLift = Convert.ToInt16((bool)joResponse["audio"]["voice_lift"]["active"]);

							// Send Out new feedback to SIMPL Plus
							CustomSocketAudioVoiceLift(this, new EventArgs());
						}
					}
					else if (joResponse["audio"]["priority"] != null)
					{
						if ((joResponse["audio"]["priority"]["active"]) != null)
						{
							JToken customLevels = joResponse["audio"]["priority"]["active"];
							// Priority arrives as a single boolean, not an array, and is stored in
							// slot 0.
							gnAudioPriorityBool[0] = (bool)customLevels;

							gnAudioPriorityZone[0] = Convert.ToInt16(gnAudioPriorityBool[0]);

							// Send Out new feedback to SIMPL Plus
							CustomSocketAudioPriorityZone(this, new EventArgs());
						}
					}
				}
				// Does Input String contain Meter Info?
				else if (joResponse["m"] != null)
				{
					// Does Input String contain Beam Azimuth or Elevation?
					if (joResponse["m"]["beam"] != null)
					{
						if (joResponse["m"]["beam"]["azimuth"] != null)
						{
							// An explicit cast of the JToken to short; azimuth is tested before
							// elevation, so a message with both updates only azimuth.
							gnBeamAzimuth = (short)joResponse["m"]["beam"]["azimuth"];
							
							// Send Out new feedback to SIMPL Plus
							CustomSocketBeamAzimuth(this, new EventArgs());
						}
						else if (joResponse["m"]["beam"]["elevation"] != null)
						{
							gnBeamElevation = (short)joResponse["m"]["beam"]["elevation"];

							// Send Out new feedback to SIMPL Plus
							CustomSocketBeamElevation(this, new EventArgs());
						}
					}
					// Does Input String contain In1 Levels?
					else if (joResponse["m"]["in1"] != null)
					{
						if(joResponse["m"]["in1"]["peak"] != null)
						{
							// The peak is read as Int32 and then narrowed to short with
							// Convert.ToInt16, which throws for values outside the short range.
							gnAudioOut1LevelDb = Convert.ToInt16((Int32)joResponse["m"]["in1"]["peak"]);

							// Send Out new feedback to SIMPL Plus
							CustomSocketAudioOutLevelDb(this, new EventArgs());
						}
					}
				}
				// Unknown Data - Send whole message to buffer
				else
				{
					// Messages with none of the known top-level keys are left for
					// CustomSocketReceive subscribers to read from gsReceiveBuffer.
					CustomSocketReceive(this, new EventArgs());
				}
			}
			catch (Exception e)
			{
				ErrorLog.Error($"FenlanixTCC2Class]---[ProcessFeedback]Exception Error: {e.Message}]");
			}
		}

		public void SendData(string cmd)
		{
			try
			{
				// A null command is ignored without any error, and the counter is not incremented.
				if (cmd != null)
				{
					// The count goes up before sending and only drops back to zero when a reply
					// from this address arrives.
					gnSendDataCounter++;
					gsSendBuffer = cmd;
					// The command and this device's address are handed to TCC2Publisher, the same
					// object Init stored in subTCC2 under that address.
					TCC2Publisher.RaiseEvent(cmd, gsIPAddress);

					// Check For Timed Out Events
					if (gnSendDataCounter > 10)
					{
						// For example, the eleventh send with no reply raises the event with 0,
						// and every further unanswered send raises it again.
						nCommunicating = 0;
						CustomSocketCommunicating(this, new EventArgs());
					}
				}
			}
			catch (Exception e)
			{
				// The failing command text is included in the log entry to make it easier to
				// trace.
				ErrorLog.Error($"FenlanixTCC2Class]---[SendData]Exception Error: {e.Message} sending command [{cmd}]");
			}
		}




		// Poll Data -------------------->
		private void PollData(object obj)
		{
			// Runs once a second; each tick moves one step, so step n is sent about n seconds
			// after the timer starts.
			gnPollDataCycle = (ushort)(gnPollDataCycle + 1);

			// Scheduling Scan
			switch (gnPollDataCycle) 
			{ 
				// Steps 1 to 3 fetch the identity values once. The remaining steps up to 24
				// subscribe to one property each.
				case (1): 
					SendData(cmdGetDeviceIdentityProduct);
					break;
				case (2): 
					SendData(cmdGetDeviceIdentityVersion);
					break;
				case (3): 
					SendData(cmdGetDeviceIdentitySerial);
					break;
				case (4): 
					SendData(cmdSubDeviceVisual);
					break;
				case (5): 
					// The meter, beam elevation and beam azimuth subscriptions (steps 5, 17 and
					// 18) are skipped unless their tracking flag is on, so those ticks send
					// nothing.
					if (gnAudioLeveldBTracking == true)
					{
						SendData(cmdSubAudioLevelDb);
					}
					break;
				case (6): 
					SendData(cmdSubAudioEquPreset);
					break;
				case (7): 
					SendData(cmdSubDeviceLocation);
					break;
				case (8): 
					SendData(cmdSubDeviceName);
					break;
				case (9): 
					SendData(cmdSubDevicePosition);
					break;
				case (10): 
					SendData(cmdSubExclusionZone);
					break;
				case (11): 
					SendData(cmdSubPriorityZone);
					break;
				case (12): 
					SendData(cmdSubPriorityZone);
					break;
				case (13): 
					SendData(cmdSubAudioAttenuation);
					break;
				case (14): 
					SendData(cmdSubAudioSourceDetection);
					break;
				case (15): 
					SendData(cmdSubAudioMute);
					break;
				case (16): 
					SendData(cmdSubAudioEQLevels);
					break;
				case (17): 
					if (gnPositionTracking == true)
					{
						SendData(cmdSubBeamElevation);
					}
					break;
				case (18): 
					if (gnAzimuthTracking == true)
					{
						SendData(cmdSubBeamAzimuth);
					}
					break;
				case (19):
					SendData(cmdSubLEDBrigtness);
					break;
				case (20):
					SendData(cmdSubLEDCustomColor);
					break;
				case (21):
					SendData(cmdSubLEDCustomColorActive);
					break;			
				case (22):
					SendData(cmdSubLEDMicOnColor);
					break;	
				case (23):
					SendData(cmdSubLEDMicMuteColor);
					break;				
				case (24): 
					SendData(cmdSubTruVoiceLift);
					break;								
				// Steps 25 to 29 send nothing. At step 30 the counter is reset and the timer is
				// disposed, so each poll run happens only once.
				case (30): 
					gnPollDataCycle = 0; // Reset Loop Counter
 					// The timer is disposed from inside its own callback; ReSyncVaules creates a
 					// new one when polling needs to run again.
 					tPollDevice.Dispose();
					break; 
				default: 
					break; 
			}
		}


		/// <summary>
		/// Starts or restarts the one-second poll timer, with its first tick after one second. It
		/// does not reset gnPollDataCycle, so a restart in the middle of a run continues from the
		/// current step.
		/// </summary>
		public void ReSyncVaules()
		{
			if (tPollDevice == null)
			{
				tPollDevice = new CTimer(PollData, null, 1000, 1000);
			}
			else
			{
				// The earlier timer is disposed first so that two timers never drive PollData at
				// the same time.
				tPollDevice.Dispose();
				tPollDevice = new CTimer(PollData, null, 1000, 1000);
			}
		}




		// Scan Data ------------------->
		private void SetupData(object obj)
		{
			// When more than five sends are outstanding, the cycle starts over, so the module
			// keeps asking for the product instead of moving on to polling.
			if (gnSendDataCounter > 5)
			{
				gnSetupDataCycle = 0;
			}

			// The timer ticks every thirty seconds. Step 1 asks for the product, step 2 starts
			// polling, steps 3 to 59 ask for the product again, and step 60 resets the count
			// without sending.
			gnSetupDataCycle = (ushort)(gnSetupDataCycle + 1);

			switch (gnSetupDataCycle) 
			{ 
				// With the device not answering, this step repeats every thirty seconds, because
				// the check above keeps resetting the cycle to 0.
				case 1: 
					SendData(cmdGetDeviceIdentityProduct);
					break; 
				// Polling starts only on the second tick, about thirty seconds after the first
				// product request has had time to be answered.
				case (2):
					ReSyncVaules();
					break;
				// The default case sits before case 60, which C# allows; the value 60 still
				// reaches its own case.
				default: 
					SendData(cmdGetDeviceIdentityProduct);
					break; 
				// The next tick increments the count to 1 and so starts the sequence again,
				// including another ReSyncVaules call at step 2.
				case 60:
					gnSetupDataCycle = 0;
					break;
			}
		}


		public void SetSubscriptions()
		{
			// The count is reset before the timer is rebuilt, so the first tick always acts as
			// step 1.
			gnSetupDataCycle = 0;
			if (tMainSetup == null)
			{
				// First tick after one second, then every thirty seconds. An existing timer is
				// disposed and replaced rather than reused.
				tMainSetup = new CTimer(SetupData, null, 1000, 30000);
			}
			else
			{
				tMainSetup.Dispose();
				tMainSetup = new CTimer(SetupData, null, 1000, 30000);
			}
		}




		// Send Event Strings -------->
		public void PassThru(string sData)
		{
			try
			{
				// Sends the caller's raw string unchanged. SendData already catches its own
				// errors, so this catch rarely sees one.
				SendData(sData);
			}
			catch (Exception e)
			{
				ErrorLog.Error($"FenlanixTCC2Class]---[PassThru]Exception Error: {e.Message}");
			}
		}

		private short ColorConverter(string sData)
        {
            // Maps device color names to 1 through 8. Any other name, including lowercase
            // spellings, maps to 1, the same code as "LIGHT GREEN".
            switch(sData)
			{
				case "LIGHT GREEN":
					return 1;
				case "GREEN":
					return 2;
				case "BLUE":
					return 3;
				case "RED":
					return 4;
				case "YELLOW":
					return 5;
				case "ORANGE":
					return 6;
				case "CYAN":
					return 7;
				case "PINK":
					return 8;
				default:
					return 1;
			}
        }

		private string ColorConverter(short nData)
        {
            // The inverse of the mapping above; codes outside 1 to 8 are sent as "LIGHT GREEN".
            switch(nData)
			{
				case 1:
					return "LIGHT GREEN";
				case 2:
					return "GREEN";
				case 3:
					return "BLUE";
				case 4:
					return "RED";
				case 5:
					return "YELLOW";
				case 6:
					return "ORANGE";
				case 7:
					return "CYAN";
				case 8:
					return "PINK";
				default:
					return "LIGHT GREEN";
			}
        }

		private short EquPresetConverter(string sData)
        {
            // For example, "CUSTOM" maps to 2, and every other string maps to 1, the same as
            // "OFF".
            switch(sData)
			{
				case "OFF":
					return 1;
				case "CUSTOM":
					return 2;
				default:
					return 1;
			}
        }

		private string EquPresetConverter(short nData)
		{
			// Any code other than 2 is sent as "OFF".
			switch (nData)
			{
				case 1:
					return "OFF";
				case 2:
					return "CUSTOM";
				default:
					return "OFF";
			}
		}

		private short DeviceTypeConverter(string sData)
        {
            // Several spellings share one code: "BODYPACK" and "BODY PACK" both give 1, and three
            // spellings give 2. Anything unlisted gives 4.
            switch(sData)
			{
				case "HANDHELD":
					return 0;
				case "HAND HELD":
					return 0;
				case "BODYPACK":
					return 1;
				case "BODY PACK":
					return 1;
				case "TABLE-STAND":
					return 2;
				case "TABLESTAND":
					return 2;
				case "TABLE STAND":
					return 2;
				case "BOUNDARY":
					return 3;
				default:
					return 4;
			}
        }


		// Set Values ------------------>
		public void SetPriorityZone(short nData)
		{
			try
			{
				// Only 1 turns priority on; any other value, such as 2, sends false.
				if (nData == 1)
				{
					SendData(cmdSetPriorityZoneTrue);
				}
				else
				{
					SendData(cmdSetPriorityZoneFalse);
				}
			}
			catch (Exception e)
			{
				ErrorLog.Error($"FenlanixTCC2Class]---[SetPriorityZone]Exception Error: {e.Message}");
			}
		}

		public void SetExclusionZone(short nChannel, short nData)
		{
			try
			{
				// Slot 0 is never sent, so channels are numbered 1 to 5. Untouched channels are
				// sent as JSON null.
				string[] sData = { "", "null", "null", "null", "null", "null" };

				if (nData == 1)
				{
					// For example, channel 3 with value 1 sends [null,null,true,null,null].
					// Channel 0 changes only the unsent slot, and values outside 0 to 5 throw an
					// exception that is caught and logged.
					sData[nChannel] = "true";
				}
				else
				{
					sData[nChannel] = "false";
				}

				SendData("{\"audio\":{\"exclusion\":{\"active\":[" + sData[1] + "," + sData[2] + "," + sData[3] + "," + sData[4] + "," + sData[5] + "]}}}");
			}
			catch (Exception e)
			{
				ErrorLog.Error($"FenlanixTCC2Class]---[SetExclusionZone]Exception Error: {e.Message}");
			}
		}

		public void SetAudioMuteSwitch(short nData)
		{
			try
			{
				// Only 1 mutes; any other value unmutes.
				if (nData == 1)
				{
					SendData(cmdSetAudioMuteSwitchTrue);
				}
				else
				{
					SendData(cmdSetAudioMuteSwitchFalse);
				}
			}
			catch (Exception e)
			{
				ErrorLog.Error($"FenlanixTCC2Class]---[SetAudioMuteSwitch]Exception Error: {e.Message}");
			}
		}

		public void SetTruVoiceLiftSwitch(short nData)
		{
			try
			{
				// Only 1 enables voice lift; any other value disables it.
				if (nData == 1)
				{
					SendData(cmdSetTruVoiceLiftTrue);
				}
				else
				{
					SendData(cmdSetTruVoiceLiftFalse);
				}
			}
			catch (Exception e)
			{
				ErrorLog.Error($"FenlanixTCC2Class]---[SetTruVoiceLiftSwitch]Exception Error: {e.Message}");
			}
		}

		public void SetAudioReset()
		{
			try
			{
				// Sends the restore command; no stored field is cleared until the device reports
				// new values.
				SendData(cmdSetAudioEQReset);
			}
			catch (Exception e)
			{
				ErrorLog.Error($"FenlanixTCC2Class]---[SetAudioReset]Exception Error: {e.Message}");
			}
		}

		public void SetIdentify()
		{
			try
			{
				// Feedback for identification arrives through the device.identification branch of
				// ProcessFeedback, which updates gnDeviceIdentify.
				SendData(cmdSetIdentifyMode);
			}
			catch (Exception e)
			{
				ErrorLog.Error($"FenlanixTCC2Class]---[SetIdentify]Exception Error: {e.Message}");
			}
		}

		public void SetAudioEqu(short nData)
		{
			try
			{
				// For example, 2 sends the preset "CUSTOM", and any other value sends "OFF".
				SendData("{\"audio\":{\"equalizer\":{\"preset\":\"" + EquPresetConverter(nData) + "\"}}}");
			}
			catch (Exception e)
			{
				ErrorLog.Error($"[FenlanixTCC2Class]---[SetAudioEqu]Exception Error: {e.Message}");
			}
		}

		/// <summary>
		/// Keeps the EQ levels between calls so that each send carries all seven bands. Slot 0 is
		/// unused, and the values start at zero.
		/// </summary>
		short[] nArray = new short[8];
		public void SetAudioEQLevel(short nChannel, short nData)
		{
			try
			{
				// Channel indexes outside 0 to 7 throw an exception that is caught and logged, and
				// nothing is sent.
				nArray[nChannel] = nData;

				// For example, on a fresh array SetAudioEQLevel(3, -2) sends [0,0,-2,0,0,0,0].
				// Setting channel 0 sends the unchanged bands.
				SendData("{\"audio\":{\"equalizer\":{\"custom\":[" + Convert.ToString(nArray[1]) + "," + Convert.ToString(nArray[2]) + "," + Convert.ToString(nArray[3]) + "," + Convert.ToString(nArray[4]) + "," + Convert.ToString(nArray[5]) + "," + Convert.ToString(nArray[6]) + "," + Convert.ToString(nArray[7]) + "]}}}");
			}
			catch (Exception e)
			{
				ErrorLog.Error($"FenlanixTCC2Class]---[SetAudioEQLevel]Exception Error: {e.Message}");
			}
		}

		public void SetElevationTracking(short nData)
		{
			try
			{
				if(nData == 1)
				{
					// The flag is set before sending so that PollData step 17 follows the new
					// choice.
					gnPositionTracking = true;

					SendData(cmdSubBeamElevation);
				}
				else
				{
					gnPositionTracking = false;

					SendData(cmdSubBeamElevationDisable);
				}
			}
			catch (Exception e)
			{
				ErrorLog.Error($"FenlanixTCC2Class]---[SetElevationTracking]Exception Error: {e.Message}");
			}
		}

		public void SetAzimuthTracking(short nData)
		{
			try
			{
				if(nData == 1)
				{
					// The flag is stored for PollData step 18 before the subscribe or cancel
					// request goes out.
					gnAzimuthTracking = true;

					SendData(cmdSubBeamAzimuth);
				}
				else
				{
					gnAzimuthTracking = false;

					SendData(cmdSubBeamAzimuthDisable);
				}
			}
			catch (Exception e)
			{
				ErrorLog.Error($"FenlanixTCC2Class]---[SetAzimuthTracking]Exception Error: {e.Message}");
			}
		}

		public void SetAudioLevelTracking(short nData)
		{
			try
			{
				if(nData == 1)
				{
					// The flag also controls whether a 310 meter error resubscribes, so turning it
					// off keeps the meter cancelled.
					gnAudioLeveldBTracking = true;

					SendData(cmdSubAudioLevelDb);
				}
				else
				{
					gnAudioLeveldBTracking = false;

					SendData(cmdSubAudioLevelDbDisable);
				}
			}
			catch (Exception e)
			{
				ErrorLog.Error($"FenlanixTCC2Class]---[SetAudioLevelTracking]Exception Error: {e.Message}");
			}
		}

		public void SetLEDBrigtness(short nData)
		{
			try
			{
				// The number is written as is with no range check; for example, 50 produces
				// {"device":{"led":{"brightness":50}}}.
				string sData = "{\"device\":{\"led\":{\"brightness\":" + nData + "}}}";

				SendData(sData);
			}
			catch (Exception e)
			{
				ErrorLog.Error($"[FenlanixTCC2Class]---[SetLEDBrigtness]Exception Error: {e.Message}");
			}
		}
		
		public void SetLEDCustomColor(short nData)
		{
			try
			{
				// The code is converted to a color name first, so out-of-range codes send "LIGHT
				// GREEN".
				string sData = "{\"device\":{\"led\":{\"custom\":{\"color\":\"" + ColorConverter(nData) + "\"}}}}";

				SendData(sData);
			}
			catch (Exception e)
			{
				ErrorLog.Error($"[FenlanixTCC2Class]---[SetLEDCustomColor]Exception Error: {e.Message}");
			}
		}

		public void SetLEDCustomColorSwitch(short nData)
		{
			try
			{
				// Only 1 turns the custom color on; any other value turns it off.
				if (nData == 1)
				{
					SendData(cmdSetLEDCustomColorTrue);
				}
				else
				{
					SendData(cmdSetLEDCustomColorFalse);
				}
			}
			catch (Exception e)
			{
				ErrorLog.Error($"FenlanixTCC2Class]---[SetLEDCustomColorSwitch]Exception Error: {e.Message}");
			}
		}

		public void SetLEDMicOnColor(short nData)
		{
			try
			{
				// The same conversion as the custom color, placed under the mic_on path.
				string sData = "{\"device\":{\"led\":{\"mic_on\":{\"color\":\"" + ColorConverter(nData) + "\"}}}}";

				SendData(sData);
			}
			catch (Exception e)
			{
				ErrorLog.Error($"[FenlanixTCC2Class]---[SetLEDMicOnColor]Exception Error: {e.Message}");
			}
		}

		public void SetLEDMicMuteColor(short nData)
		{
			try
			{
				// The same conversion again, placed under the mic_mute path.
				string sData = "{\"device\":{\"led\":{\"mic_mute\":{\"color\":\"" + ColorConverter(nData) + "\"}}}}";

				SendData(sData);
			}
			catch (Exception e)
			{
				ErrorLog.Error($"[FenlanixTCC2Class]---[SetLEDMicMuteColor]Exception Error: {e.Message}");
			}
		}
		// END CONTROL COMMANDS
	}
}
