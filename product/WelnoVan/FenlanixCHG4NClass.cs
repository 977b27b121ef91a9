/*
 * Keeps the state of one networked four-bay device, addressed by IP, over a JSON message channel.
 * It sends queries and subscriptions, parses the device's replies into public fields and raises
 * one event per field so callers can read the new value. Init registers the outgoing publisher in
 * shared static tables and starts a 30-second setup timer, which in turn starts a one-second poll
 * timer that sends twelve query or subscribe commands in sequence. Replies reach
 * ReceiveDataHandler only after Subscribe has attached it to the listener, and every matching
 * reply is parsed by ProcessFeedback. A counter of unanswered sends, shared by SendData,
 * ReceiveDataHandler and SetupData, drives the nCommunicating flag and restarts the setup
 * sequence.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Crestron.SimplSharp;                          // For Basic SIMPL# Classes
using Crestron.SimplSharp.CrestronSockets;          // For TCP
using System.Linq;

namespace WelnoVan
{
    public class FenlanixCHG4NClass
    {

        /// <summary>
        /// Static, so it is shared by every instance and keyed by device IP; Init adds to it with
        /// Dictionary.Add, so a second Init for the same address throws ArgumentException before
        /// the timers start.
        /// </summary>
        public static Dictionary<IPAddress, Publisher> subCHG4N = new Dictionary<IPAddress, Publisher>();

        /// <summary>
        /// Outgoing channel for this device: SendData raises each command on it together with
        /// gsIPAddress.
        /// </summary>
        public Publisher CHG4NPublisher = new Publisher();
        /// <summary>
        /// Receives replies once Subscribe has attached it to the shared publisher; its Response
        /// event carries the sender's IP and the message text.
        /// </summary>
        Listener _listener = new Listener();

        /// <summary>
        /// Shared publisher taken from FenlanixClass.PublisherList by the Chg4N type index;
        /// Unsubscribe needs the same instance to detach.
        /// </summary>
        public Publisher _publisher;
        /// <summary>
        /// Parsed once in Init. It addresses outgoing commands and filters incoming replies, so
        /// every other method assumes Init has already run.
        /// </summary>
        IPAddress gsIPAddress;
        /// <summary>
        /// 0 means not subscribed and 1 means subscribed. It keeps Subscribe and Unsubscribe from
        /// attaching or detaching the handler twice.
        /// </summary>
        short gnSubscribingStatus;

        string[] gsBaySetStatus = { "false", "false", "false", "false" };
        // OSC Commands

        string cmdGetDeviceIdentityProduct = "{\"device\":{\"identity\":{\"product\":null}}}";
        /// <summary>
        /// The cmdGet* strings query one path once by sending it with a null value. The device
        /// answers with the same path filled in, and ProcessFeedback routes that answer to the
        /// matching field.
        /// </summary>
        string cmdGetDeviceIdentityVersion = "{\"device\":{\"identity\":{\"version\":null}}}";
        string cmdGetDeviceIdentitySerial = "{\"device\":{\"identity\":{\"serial\":null}}}";

        /// <summary>
        /// Each cmdSub* string wraps one path in an osc.state.subscribe request with a lifetime of
        /// 3600 in its "#" entry. A 310 error on that path makes ProcessFeedback send the same
        /// string again.
        /// </summary>
        string cmdSubDeviceName = "{\"osc\":{\"state\":{\"subscribe\":[{\"#\":{\"lifetime\":3600},\"device\":{\"name\":null}}]}}}";
        string cmdSubDeviceGroup = "{\"osc\":{\"state\":{\"subscribe\":[{\"#\":{\"lifetime\":3600},\"device\":{\"group\":null}}]}}}";
        string cmdSubDeviceWarnings = "{\"osc\":{\"state\":{\"subscribe\":[{\"#\":{\"lifetime\":3600},\"device\":{\"warnings\":null}}]}}}";

        string cmdSubBaysActive = "{\"osc\":{\"state\":{\"subscribe\":[{\"#\":{\"lifetime\":3600},\"bays\":{\"active\":null}}]}}}";
        string cmdSubBaysIdentify = "{\"osc\":{\"state\":{\"subscribe\":[{\"#\":{\"lifetime\":3600},\"bays\":{\"identify\":null}}]}}}";
		string cmdSubBaysDeviceType = "{\"osc\":{\"state\":{\"subscribe\":[{\"#\":{\"lifetime\":3600},\"bays\":{\"device_type\":null}}]}}}";

        string cmdSubBaysBatteryBars = "{\"osc\":{\"state\":{\"subscribe\":[{\"#\":{\"lifetime\":3600},\"bays\":{\"bat_bars\":null}}]}}}";
        string cmdSubBaysBatteryGauge = "{\"osc\":{\"state\":{\"subscribe\":[{\"#\":{\"lifetime\":3600},\"bays\":{\"bat_gauge\":null}}]}}}";
        string cmdSubBaysBatteryTimeToFull = "{\"osc\":{\"state\":{\"subscribe\":[{\"#\":{\"lifetime\":3600},\"bays\":{\"bat_timetofull\":null}}]}}}";

        // Global Feedback Variables
        public string gsDeviceName = "";
        public string gsDeviceGroup = "";
        public string gsDeviceIdentityProduct = "";
        public string gsDeviceIdentityVersion = "";
        public string gsDeviceIdentitySerial = "";

        public string gsDeviceWarnings = "";

        /// <summary>
        /// Bay arrays follow the element order of the device's JSON arrays. The active and identify
        /// short arrays are written in place from their Boolean twins, while bat_bars, bat_gauge,
        /// bat_timetofull and device_type are replaced by new arrays sized by the reply.
        /// </summary>
        public short[] gnBaysActive = new short[4];
        public Boolean[] gnBaysActiveBool = new Boolean[4];
        public short[] gnBaysIdentify = new short[4];
        public Boolean[] gnBaysIdentifyBool = new Boolean[4];
        public short[] gnBaysBatBars = new short[4];
        public short[] gnBaysBatGauge = new short[4];
        public short[] gnBaysBatTimeToFull = new short[4];
        public short[] gnBaysDeviceType = new short[4];

        // Global Variables
        public string gsReceiveBuffer = "";
        /// <summary>
        /// Holds the last command passed to SendData, as gsReceiveBuffer holds the last matching
        /// reply.
        /// </summary>
        public string gsSendBuffer = "";
        public string ReceiveBuffer = "";
        /// <summary>
        /// Counts sends since the last matching reply. SendData raises it, ReceiveDataHandler
        /// resets it to 0, and SetupData restarts its cycle when the count is above 5.
        /// </summary>
        ushort gnSendDataCounter = 0;

        // Global Action Blocks
        public event EventHandler CustomSocketReceive;
        /// <summary>
        /// Every event carries empty EventArgs; handlers read the public field that the raising
        /// branch has just updated.
        /// </summary>
        public event EventHandler CustomSocketCommunicating;
        public event EventHandler CustomSocketDeviceName;
        public event EventHandler CustomSocketDeviceGroup;
        public event EventHandler CustomSocketDeviceIdentityProduct;
        public event EventHandler CustomSocketDeviceIdentityVersion;
        public event EventHandler CustomSocketDeviceIdentitySerial;
        public event EventHandler CustomSocketDeviceWarnings;
        public event EventHandler CustomSocketBaysActive;
        public event EventHandler CustomSocketBaysIdentify;
        public event EventHandler CustomSocketBaysBatBars;
        public event EventHandler CustomSocketBaysBatGauge;
        public event EventHandler CustomSocketBaysBatTimeToFull;
        public event EventHandler CustomSocketBaysDeviceType;
        public event EventHandler CustomSocketOSCError;

        /// <summary>
        /// Setup timer: first tick after 1 s, then every 30 s, calling SetupData.
        /// </summary>
        public CTimer tMainSetup;
        /// <summary>
        /// Poll timer: ticks every 1 s, calling PollData, and disposes itself on the 30th tick.
        /// </summary>
        public CTimer tPollDevice;
        /// <summary>
        /// Step counters for PollData and SetupData, advanced once per timer tick.
        /// </summary>
        ushort gnPollDataCycle = 0;
        ushort gnSetupDataCycle = 0;
        /// <summary>
        /// 1 after a reply arrives while sends were outstanding, 0 once more than 10 sends in a row
        /// go unanswered.
        /// </summary>
        public ushort nCommunicating = 0;
        /// <summary>
        /// Set from an OSC error code, or from a formatted message for subscribe errors, before
        /// CustomSocketOSCError is raised.
        /// </summary>
        public String OSCError = "";

        #region Subscriptions
        /// <summary>
        /// Must run before any other member, since gsIPAddress is set only here. It registers the
        /// publisher under the parsed IP in both static tables and then starts the setup timer. It
        /// does not call Subscribe, so replies are not handled until the caller does.
        /// IPAddress.Parse throws on a malformed string, before anything is registered.
        /// </summary>
        public void Init(string sIPAddress)
        {
            gsIPAddress = IPAddress.Parse(sIPAddress);
            subCHG4N.Add(gsIPAddress, CHG4NPublisher);
            FenlanixClass.ModuleList.Add(gsIPAddress, (int)FenlanixPublishType.Chg4N);

            SetSubscriptions();
        }
        /// <summary>
        /// Attaches ReceiveDataHandler to the listener after subscribing it to the shared Chg4N
        /// publisher. The status is set to 1 even if the lookup or subscription throws, so a failed
        /// attempt is not retried until Unsubscribe runs.
        /// </summary>
        public void Subscribe()
        {
            if (gnSubscribingStatus == 0)
            {
                try
                {
                    _publisher = FenlanixClass.PublisherList[(int)FenlanixPublishType.Chg4N];
                    _listener.Subscribe(_publisher);
                    _listener.Response += new EventHandler<RaiseArgs>(ReceiveDataHandler);
                }
                catch (Exception e)
                {
                    ErrorLog.Error("[FenlanixCHG4NClass]---[Subscribe] Receive exception Error: {0}", e.Message);
                }
                gnSubscribingStatus = 1;
            }
        }
        /// <summary>
        /// Mirrors Subscribe. Removing a freshly created delegate works because delegates compare
        /// equal by target and method. The status returns to 0 even if detaching throws.
        /// </summary>
        public void Unsubscribe()
        {
            if (gnSubscribingStatus == 1)
            {
                try
                {
                    _listener.Unsubscribe(_publisher);
                    _listener.Response -= new EventHandler<RaiseArgs>(ReceiveDataHandler);
                }
                catch (Exception e)
                {
                    ErrorLog.Error("[FenlanixCHG4NClass]---[Unsubscribe] Receive exception Error: {0}", e.Message);
                }
                gnSubscribingStatus = 0;
            }
        }
        #endregion

        #region Data Management
        /// <summary>
        /// The shared listener delivers replies for every device, so only messages from this
        /// instance's IP are handled. A reply that arrives while the send counter is above zero
        /// sets nCommunicating to 1 and raises the event. For example, a counter of 3 produces one
        /// notification and then drops to 0, so later replies raise nothing until another send.
        /// </summary>
        private void ReceiveDataHandler(Object sender, RaiseArgs e)
        {
            if (e.IPAddress.Equals(gsIPAddress))
            {
                string sData = e.Message;
                gsReceiveBuffer = sData;
                if (gnSendDataCounter > 0)
                {
                    nCommunicating = 1;
                    CustomSocketCommunicating(this, new EventArgs());
                }
                gnSendDataCounter = 0;
                ProcessFeedback(sData);
            }
        }
        /// <summary>
        /// Routes one JSON reply by its top-level key, checked in the order osc, device, bays, and
        /// the first key found wins. Inside each branch only the first matching sub-path is
        /// handled, so a reply carrying several paths updates only one field. Any parse or cast
        /// failure, including a bay array shorter than four entries, is caught and logged, and no
        /// event is raised for that reply.
        /// </summary>
        public void ProcessFeedback(string sData)
        {
            try
            {
                JObject jObj = JObject.Parse(sData);

                if (jObj["osc"] != null)
                {
                    // An osc.init message restarts the setup sequence after a 500 ms pause, so all
                    // queries and subscriptions are sent again from step 1.
                    if (jObj["osc"]["init"] != null)
                    {
                        CrestronEnvironment.Sleep(500);
                        SetSubscriptions();
                    }
                    else if (jObj["osc"]["error"] != null)
                    {
                        // Only the first element of osc.error is read. Its nested path names the
                        // command that failed, and the first element of the array at that path is
                        // the numeric code.
                        if (jObj["osc"]["error"][0]["device"] != null)
                        {
                            if (jObj["osc"]["error"][0]["device"]["name"] != null)
                            {
                                // For each path, code 310 resends that path's own command and code
                                // 404 clears the field and raises its event. Any other code is
                                // copied into OSCError and raised through CustomSocketOSCError.
                                if ((int)jObj["osc"]["error"][0]["device"]["name"][0] == 310)
                                {
                                    SendData(cmdSubDeviceName);
                                }
                                else if ((int)jObj["osc"]["error"][0]["device"]["name"][0] == 404)
                                {
                                    gsDeviceName = "";
                                    CustomSocketDeviceName(this, new EventArgs());
                                }
                                else
                                {
                                    OSCError = Convert.ToString((int)jObj["osc"]["error"][0]["device"]["name"][0]);
                                    CustomSocketOSCError(this, new EventArgs());
                                }
                            }
                            else if (jObj["osc"]["error"][0]["device"]["identity"]?["product"] != null)
                            {
                                // The identity branches use ?. because an error for name, group or
                                // warnings has no identity object, and indexing into a null token
                                // would throw.
                                if ((int)jObj["osc"]["error"][0]["device"]["identity"]["product"][0] == 310)
                                {
                                    SendData(cmdGetDeviceIdentityProduct);
                                }
                                else if ((int)jObj["osc"]["error"][0]["device"]["identity"]["product"][0] == 404)
                                {
                                    gsDeviceIdentityProduct = "";
                                    CustomSocketDeviceIdentityProduct(this, new EventArgs());
                                }
                                else
                                {
                                    OSCError = Convert.ToString((int)jObj["osc"]["error"][0]["device"]["identity"]["product"][0]);
                                    CustomSocketOSCError(this, new EventArgs());
                                }
                            }
                            else if (jObj["osc"]["error"][0]["device"]["identity"]?["version"] != null)
                            {
                                if ((int)jObj["osc"]["error"][0]["device"]["identity"]["version"][0] == 310)
                                {
                                    SendData(cmdGetDeviceIdentityVersion);
                                }
                                else if ((int)jObj["osc"]["error"][0]["device"]["identity"]["version"][0] == 404)
                                {
                                    gsDeviceIdentityVersion = "";
                                    CustomSocketDeviceIdentityVersion(this, new EventArgs());
                                }
                                else
                                {
                                    OSCError = Convert.ToString((int)jObj["osc"]["error"][0]["device"]["identity"]["version"][0]);
                                    CustomSocketOSCError(this, new EventArgs());
                                }
                            }
                            else if (jObj["osc"]["error"][0]["device"]["identity"]?["serial"] != null)
                            {
                                if ((int)jObj["osc"]["error"][0]["device"]["identity"]["serial"][0] == 310)
                                {
                                    SendData(cmdGetDeviceIdentitySerial);
                                }
                                else if ((int)jObj["osc"]["error"][0]["device"]["identity"]["serial"][0] == 404)
                                {
                                    gsDeviceIdentitySerial = "";
                                    CustomSocketDeviceIdentitySerial(this, new EventArgs());
                                }
                                else
                                {
                                    OSCError = Convert.ToString((int)jObj["osc"]["error"][0]["device"]["identity"]["serial"][0]);
                                    CustomSocketOSCError(this, new EventArgs());
                                }
                            }
                            else if (jObj["osc"]["error"][0]["device"]["group"] != null)
                            {
                                if ((int)jObj["osc"]["error"][0]["device"]["group"][0] == 310)
                                {
                                    SendData(cmdSubDeviceGroup);
                                }
                                else if ((int)jObj["osc"]["error"][0]["device"]["group"][0] == 404)
                                {
                                    gsDeviceGroup = "";
                                    CustomSocketDeviceGroup(this, new EventArgs());
                                }
                                else
                                {
                                    OSCError = Convert.ToString((int)jObj["osc"]["error"][0]["device"]["group"][0]);
                                    CustomSocketOSCError(this, new EventArgs());
                                }
                            }
                            else if (jObj["osc"]["error"][0]["device"]["warnings"] != null)
                            {
                                // Unlike the other paths, warnings has no 404 branch. A 404 here
                                // leaves gsDeviceWarnings unchanged and raises no event.
                                if ((int)jObj["osc"]["error"][0]["device"]["warnings"][0] == 310)
                                {
                                    SendData(cmdSubDeviceWarnings);
                                }
                                else if ((int)jObj["osc"]["error"][0]["device"]["warnings"][0] != 404)
                                {
                                    OSCError = Convert.ToString((int)jObj["osc"]["error"][0]["device"]["warnings"][0]);
                                    CustomSocketOSCError(this, new EventArgs());
                                }
                            }
                        }
                        else if (jObj["osc"]["error"][0]["bays"] != null)
                        {
                            if (jObj["osc"]["error"][0]["bays"]["active"] != null)
                            {
                                if ((int)jObj["osc"]["error"][0]["bays"]["active"][0] == 310)
                                {
                                    SendData(cmdSubBaysActive);
                                }
                                else if ((int)jObj["osc"]["error"][0]["bays"]["active"][0] == 404)
                                {
                                    gnBaysActive[0] = 0;
                                    gnBaysActive[1] = 0;
                                    gnBaysActive[2] = 0;
                                    gnBaysActive[3] = 0;
                                    CustomSocketBaysActive(this, new EventArgs());
                                }
                                else
                                {
                                    OSCError = Convert.ToString((int)jObj["osc"]["error"][0]["bays"]["active"][0]);
                                    CustomSocketOSCError(this, new EventArgs());
                                }
                            }
                            else if (jObj["osc"]["error"][0]["bays"]["identify"] != null)
                            {
                                if ((int)jObj["osc"]["error"][0]["bays"]["identify"][0] == 310)
                                {
                                    SendData(cmdSubBaysIdentify);
                                }
                                else if ((int)jObj["osc"]["error"][0]["bays"]["identify"][0] == 404)
                                {
                                    gnBaysIdentify[0] = 0;
                                    gnBaysIdentify[1] = 0;
                                    gnBaysIdentify[2] = 0;
                                    gnBaysIdentify[3] = 0;
                                    CustomSocketBaysIdentify(this, new EventArgs());
                                }
                                else
                                {
                                    OSCError = Convert.ToString((int)jObj["osc"]["error"][0]["bays"]["identify"][0]);
                                    CustomSocketOSCError(this, new EventArgs());
                                }
                            }
                            else if (jObj["osc"]["error"][0]["bays"]["device_type"] != null)
                            {
                                if ((int)jObj["osc"]["error"][0]["bays"]["device_type"][0] == 310)
                                {
                                    SendData(cmdSubBaysDeviceType);
                                }
                                else if ((int)jObj["osc"]["error"][0]["bays"]["device_type"][0] == 404)
                                {
                                    // On 404 the device-type entries are set to 4 rather than to 0
                                    // as in the other bay branches.
                                    gnBaysDeviceType[0] = 4;
                                    gnBaysDeviceType[1] = 4;
                                    gnBaysDeviceType[2] = 4;
                                    gnBaysDeviceType[3] = 4;
                                    CustomSocketBaysDeviceType(this, new EventArgs());
                                }
                                else
                                {
                                    OSCError = Convert.ToString((int)jObj["osc"]["error"][0]["bays"]["device_type"][0]);
                                    CustomSocketOSCError(this, new EventArgs());
                                }
                            }
                            else if (jObj["osc"]["error"][0]["bays"]["bat_bars"] != null)
                            {
                                if ((int)jObj["osc"]["error"][0]["bays"]["bat_bars"][0] == 310)
                                {
                                    SendData(cmdSubBaysBatteryBars);
                                }
                                else if ((int)jObj["osc"]["error"][0]["bays"]["bat_bars"][0] == 404)
                                {
                                    gnBaysBatBars[0] = 0;
                                    gnBaysBatBars[1] = 0;
                                    gnBaysBatBars[2] = 0;
                                    gnBaysBatBars[3] = 0;
                                    CustomSocketBaysBatBars(this, new EventArgs());
                                }
                                else
                                {
                                    OSCError = Convert.ToString((int)jObj["osc"]["error"][0]["bays"]["bat_bars"][0]);
                                    CustomSocketOSCError(this, new EventArgs());
                                }
                            }
                            else if (jObj["osc"]["error"][0]["bays"]["bat_gauge"] != null)
                            {
                                if ((int)jObj["osc"]["error"][0]["bays"]["bat_gauge"][0] == 310)
                                {
                                    SendData(cmdSubBaysBatteryGauge);
                                }
                                else if ((int)jObj["osc"]["error"][0]["bays"]["bat_gauge"][0] == 404)
                                {
                                    gnBaysBatGauge[0] = 0;
                                    gnBaysBatGauge[1] = 0;
                                    gnBaysBatGauge[2] = 0;
                                    gnBaysBatGauge[3] = 0;
                                    CustomSocketBaysBatGauge(this, new EventArgs());
                                }
                                else
                                {
                                    OSCError = Convert.ToString((int)jObj["osc"]["error"][0]["bays"]["bat_gauge"][0]);
                                    CustomSocketOSCError(this, new EventArgs());
                                }
                            }
                            else if (jObj["osc"]["error"][0]["bays"]["bat_timetofull"] != null)
                            {
                                if ((int)jObj["osc"]["error"][0]["bays"]["bat_timetofull"][0] == 310)
                                {
                                    SendData(cmdSubBaysBatteryTimeToFull);
                                }
                                else if ((int)jObj["osc"]["error"][0]["bays"]["bat_timetofull"][0] == 404)
                                {
                                    gnBaysBatTimeToFull[0] = 0;
                                    gnBaysBatTimeToFull[1] = 0;
                                    gnBaysBatTimeToFull[2] = 0;
                                    gnBaysBatTimeToFull[3] = 0;
                                    CustomSocketBaysBatTimeToFull(this, new EventArgs());
                                }
                                else
                                {
                                    OSCError = Convert.ToString((int)jObj["osc"]["error"][0]["bays"]["bat_timetofull"][0]);
                                    CustomSocketOSCError(this, new EventArgs());
                                }
                            }
                        }
                        else if (jObj["osc"]["error"][0]["osc"]?["state"]?["subscribe"] != null)
                        {
                            // A subscribe error is reported only when its code is positive and a
                            // second element exists. For example, [310, {...}] becomes "Error #310
                            // for command {...}" with the JSON of the second element.
                            if ((int)jObj["osc"]["error"][0]["osc"]["state"]["subscribe"][0] > 0 && jObj["osc"]["error"][0]["osc"]["state"]["subscribe"][1] != null)
                            {
                                OSCError = "Error #" + Convert.ToString((int)jObj["osc"]["error"][0]["osc"]["state"]["subscribe"][0]) + " for command " + Convert.ToString(jObj["osc"]["error"][0]["osc"]["state"]["subscribe"][1]);
                                CustomSocketOSCError(this, new EventArgs());
                            }
                        }
                        else
                        {
                            // An osc.error whose first element has none of the known paths is
                            // passed on through CustomSocketReceive, with gsReceiveBuffer holding
                            // the raw reply.
                            CustomSocketReceive(this, new EventArgs());
                        }
                    }
                }
                else if (jObj["device"] != null)
                {
                    // device values arrive as strings and replace the stored field. A JSON null
                    // fails the != null check, so the branch is skipped and the old value stays.
                    if (jObj["device"]["name"] != null)
                    {
                        gsDeviceName = (string)jObj["device"]["name"];
                        CustomSocketDeviceName(this, new EventArgs());
                    }
                    else if (jObj["device"]["group"] != null)
                    {
                        gsDeviceGroup = (string)jObj["device"]["group"];
                        CustomSocketDeviceGroup(this, new EventArgs());
                    }
                    else if (jObj["device"]["identity"] != null)
                    {
                        if (jObj["device"]["identity"]["product"] != null)
                        {
                            gsDeviceIdentityProduct = (string)jObj["device"]["identity"]["product"];
                            CustomSocketDeviceIdentityProduct(this, new EventArgs());
                        }
                        else if (jObj["device"]["identity"]["version"] != null)
                        {
                            gsDeviceIdentityVersion = (string)jObj["device"]["identity"]["version"];
                            CustomSocketDeviceIdentityVersion(this, new EventArgs());
                        }
                        else if (jObj["device"]["identity"]["serial"] != null)
                        {
                            gsDeviceIdentitySerial = (string)jObj["device"]["identity"]["serial"];
                            CustomSocketDeviceIdentitySerial(this, new EventArgs());
                        }
                    }
                    else if (jObj["device"]["warnings"] != null)
                    {
                        // Warnings are kept as the JSON text of the token, whatever its shape, so
                        // handlers must parse gsDeviceWarnings themselves.
                        gsDeviceWarnings = jObj["device"]["warnings"].ToString();
                        CustomSocketDeviceWarnings(this, new EventArgs());
                    }
                }
                else if (jObj["bays"] != null)
                {
                    if (jObj["bays"]["active"] != null)
                    {
                        JToken temp = jObj["bays"]["active"];
                        // Values<Boolean>() converts each array element to bool. The first four
                        // are then stored as 0 or 1, so [true,false,false,true] gives gnBaysActive
                        // {1,0,0,1}.
                        gnBaysActiveBool = temp.Values<Boolean>().ToArray();
                        gnBaysActive[0] = Convert.ToInt16(gnBaysActiveBool[0]);
                        gnBaysActive[1] = Convert.ToInt16(gnBaysActiveBool[1]);
                        gnBaysActive[2] = Convert.ToInt16(gnBaysActiveBool[2]);
                        gnBaysActive[3] = Convert.ToInt16(gnBaysActiveBool[3]);
                        CustomSocketBaysActive(this, new EventArgs());
                    }
                    else if (jObj["bays"]["identify"] != null)
                    {
                        JToken temp = jObj["bays"]["identify"];
                        gnBaysIdentifyBool = temp.Values<Boolean>().ToArray();
                        gnBaysIdentify[0] = Convert.ToInt16(gnBaysIdentifyBool[0]);
                        gnBaysIdentify[1] = Convert.ToInt16(gnBaysIdentifyBool[1]);
                        gnBaysIdentify[2] = Convert.ToInt16(gnBaysIdentifyBool[2]);
                        gnBaysIdentify[3] = Convert.ToInt16(gnBaysIdentifyBool[3]);
                        CustomSocketBaysIdentify(this, new EventArgs());
                    }
                    else if (jObj["bays"]["bat_bars"] != null)
                    {
                        JToken temp = jObj["bays"]["bat_bars"];
                        // The reply's array replaces the field outright, so after a three-element
                        // reply gnBaysBatBars has length 3 rather than 4.
                        gnBaysBatBars = temp.Values<short>().ToArray();
                        CustomSocketBaysBatBars(this, new EventArgs());
                    }
                    else if (jObj["bays"]["bat_gauge"] != null)
                    {
                        JToken temp = jObj["bays"]["bat_gauge"];
                        gnBaysBatGauge = temp.Values<short>().ToArray();
                        CustomSocketBaysBatGauge(this, new EventArgs());
                    }
                    else if (jObj["bays"]["bat_timetofull"] != null)
                    {
                        JToken temp = jObj["bays"]["bat_timetofull"];
                        gnBaysBatTimeToFull = temp.Values<short>().ToArray();
                        CustomSocketBaysBatTimeToFull(this, new EventArgs());
                    }
                    else if (jObj["bays"]["device_type"] != null)
                    {
                        JToken temp = jObj["bays"]["device_type"];
                        gnBaysDeviceType = temp.Values<short>().ToArray();
                        CustomSocketBaysDeviceType(this, new EventArgs());
                    }
                }
                else
                {
                    // Any reply with none of the osc, device or bays keys is passed on through
                    // CustomSocketReceive.
                    CustomSocketReceive(this, new EventArgs());
                }
            }
            catch (Exception e)
            {
                ErrorLog.Error("[FenlanixCHG4NClass]---[ProcessFeedback]Exception Error: {0}]", e.Message);
            }
        }

        /// <summary>
        /// Null commands are ignored without counting. Each send raises the unanswered counter.
        /// From the 11th unanswered send onward, every further send sets nCommunicating to 0 and
        /// raises CustomSocketCommunicating again, until a reply resets the counter.
        /// </summary>
        public void SendData(string cmd)
        {
            try
            {
                if (cmd != null)
                {
                    // Raised before the send, so a command that throws during RaiseEvent still
                    // counts as unanswered.
                    gnSendDataCounter++;
                    gsSendBuffer = cmd;
                    CHG4NPublisher.RaiseEvent(cmd, gsIPAddress);
                    if (gnSendDataCounter > 10)
                    {
                        nCommunicating = 0;
                        CustomSocketCommunicating(this, new EventArgs());
                    }
                }
            }
            catch (Exception e)
            {
             	// Log error
                ErrorLog.Error("[FenlanixCHG4NClass]---[SendData]Exception Error: {0} sending command [{1}]", e.Message, cmd);
            }
        }
        #endregion

    /// <summary>
    /// Runs on each one-second tick of tPollDevice. Ticks 1 to 12 send one command each in a fixed
    /// order, ticks 13 to 29 send nothing, and tick 30 resets the counter and disposes the timer,
    /// so one run takes about 30 seconds.
    /// </summary>
    private void PollData(object obj)
        {
            gnPollDataCycle++;

            switch (gnPollDataCycle)
            {
                case 1:
                    // Get Product Info
                    SendData(cmdGetDeviceIdentityProduct);
                    break;
                case 2:
                    // Get Device Version
                    SendData(cmdGetDeviceIdentityVersion);
                    break;
                case 3:
                    // Get Device Serial
                    SendData(cmdGetDeviceIdentitySerial);
                    break;
                case 4:
                    // Get Device Name and Subscribe
                    SendData(cmdSubDeviceName);
                    break;
                case 5:
                    // Device Group and Subscribe
                    SendData(cmdSubDeviceGroup);
                    break;
				case 6:
				    // Device Warnings and Subscribe
				    SendData(cmdSubDeviceWarnings);
				    break;
                case 7:
                    // Bays Identify and Subscribe
                    SendData(cmdSubBaysIdentify);
                    break;
                case 8:
                    // Get Bays Active and Subscribe
                    SendData(cmdSubBaysActive);
                    break;
                case 9:
                    // Get Bays Battery Bars and Subscribe
                    SendData(cmdSubBaysBatteryBars);
                    break;
                case 10:
                    // Get Bays Battery Gauge and Subscribe
                    SendData(cmdSubBaysBatteryGauge);
                    break;
                case 11:
                    // Get Bays Battery Time to Full and Subscribe
                    SendData(cmdSubBaysBatteryTimeToFull);
                    break;
                case 12:
                    // Get Bays Device Type and Subscribe
                    SendData(cmdSubBaysDeviceType);
                    break;
                // Resetting to 0 lets the next ReSyncVaules start again from step 1.
                case 30:
                    gnPollDataCycle = 0;
                    tPollDevice.Dispose();
                    break;
            }
        }

        /// <summary>
        /// Starts a fresh poll run, disposing any earlier timer first so only one runs at a time.
        /// gnPollDataCycle is not reset here, so a restart in the middle of a run carries on from
        /// the current step.
        /// </summary>
        public void ReSyncVaules()
        {
            if (tPollDevice == null)
            {
                tPollDevice = new Crestron.SimplSharp.CTimer(PollData, null, 1000, 1000);
            }
            else
            {
                tPollDevice.Dispose();
                tPollDevice = new Crestron.SimplSharp.CTimer(PollData, null, 1000, 1000);
            }
        }

        /// <summary>
        /// Runs every 30 s. Tick 1 sends a product query and tick 2 starts a poll run. Ticks 3 to
        /// 59 keep sending product queries, and tick 60 wraps the counter so the next tick is step
        /// 1 again, which means a full resync every 30 minutes.
        /// </summary>
        private void SetupData(object obj)
        {
            // With more than 5 unanswered sends the cycle restarts at step 1, which only sends a
            // product query. While replies stay missing it stays on step 1 every 30 s, and the
            // poll run at step 2 is not reached until a reply arrives.
            if (gnSendDataCounter > 5)
            {
                gnSetupDataCycle = 0;
            }

            gnSetupDataCycle++;
            switch (gnSetupDataCycle)
            {
                case 1:
                    // Get Product Info
                    SendData(cmdGetDeviceIdentityProduct);
                    break;
                case 2:
                    // Resync Values
                    ReSyncVaules();
                    break;
                // Resets to 0 on tick 60 without sending; the following tick becomes step 1.
                case 60:
                    gnSetupDataCycle = 0;
                    break;
                // Ticks 3 to 59 land here and send a product query every 30 s, so a reply keeps
                // resetting the unanswered counter.
                default:
                    SendData(cmdGetDeviceIdentityProduct);
                    break;
            }
        }
        /// <summary>
        /// Restarts the setup timer from step 1, replacing any existing timer. Init calls it, and
        /// an osc.init reply calls it again.
        /// </summary>
        public void SetSubscriptions()
        {
            gnSetupDataCycle = 0;
            if (tMainSetup == null)
            {
                tMainSetup = new Crestron.SimplSharp.CTimer(SetupData, null, 1000, 30000);
            }
            else
            {
                tMainSetup.Dispose();
                tMainSetup = new Crestron.SimplSharp.CTimer(SetupData, null, 1000, 30000);
            }

        }
        /// <summary>
        /// Sends a raw caller-supplied JSON string through SendData, so it counts toward the
        /// unanswered counter like any other command.
        /// </summary>
        public void PassThru(string sData)
        {
            try
            {
                SendData(sData);
            }
            catch (Exception e)
            {
                ErrorLog.Error("[FenlanixCHG4NClass]---[PassThru]Exception Error: {0}", e.Message);
            }
        }

        /// <summary>
        /// nBay 1 to 4 selects the position in the identify array. For example, nBay 2 sends
        /// {"bays":{"identify":[null,true,null,null]}}, leaving the other bays unchanged by sending
        /// null for them.
        /// </summary>
        public void SetBayToIdentify(short nBay)
        {
            CrestronConsole.PrintLine("[FenlanixCHG4NClass]---[SetBayToIdentify] nbay = {0}", nBay);

            // Index 0 is a placeholder so that nBay maps directly to positions 1 to 4. nBay 0
            // writes only to this unsent slot, and values outside 0 to 4 throw
            // IndexOutOfRangeException from the array write.
            string[] newBaysIdentify = new string[5] {"", "null", "null", "null", "null"};
            newBaysIdentify[nBay] = "true";
            SendData("{\"bays\":{\"identify\":[" + newBaysIdentify[1] + "," + newBaysIdentify[2] + "," + newBaysIdentify[3] + "," + newBaysIdentify[4] + "]}}");
        }
    }
}    
