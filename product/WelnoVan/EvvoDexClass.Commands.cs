/*
 * Builds the commands that drive the device, sends them, and paces them with two CTimer loops.
 * Every command goes through SendData, which counts it in gnSendDataCounter. SendData then writes
 * it with CRLF to the TCP client when that client exists and is connected, or hands it to
 * MCRPublisher with gsIPAddress when there is no client. SetSubscriptions starts a 30-second setup
 * timer. Its SetupData steps query the product identity and, on step 2, call ReSyncVaules to start
 * PollData, which sends up to 85 queries and subscriptions, one per tick, and then disposes its
 * own timer. The tracking flags and gnDevice decide which poll steps actually send, and the public
 * setters turn a channel number and value into a fixed command or a JSON string.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;

using Crestron.SimplSharp;
using Crestron.SimplSharp.CrestronSockets;

namespace WelnoVan
{
    public partial class EvvoDexClass
    {

        /// holds all the UDP connection status for each device
        public static Dictionary<IPAddress, Publisher> subMCR = new Dictionary<IPAddress, Publisher>();

        /// <summary>
        /// Single exit point for all outgoing traffic in this file. The counter rises on every
        /// non-null call, even when the socket is not connected and nothing is written, and nothing
        /// in this method lowers it. Once the counter passes 10, every further call sets
        /// nCommunicating to 0 and raises communicatingChanged again. Exceptions are logged with
        /// the command and not rethrown, so callers of this method get no error back.
        /// </summary>
        public void SendData(string cmd)
        {
            try
            {
                // A null command returns before the counter moves, so it is neither counted nor
                // sent.
                if (cmd != null)
                {
                    gnSendDataCounter++;
                    // gsSendBuffer keeps the last command as the caller gave it, before CRLF is
                    // appended below.
                    gsSendBuffer = cmd;
                    // A null client is the only condition that selects the publisher route; a
                    // client that exists but is disconnected does not fall back to it.
                    if (client != null)
                    {
                        // The terminator is added only on the socket path; the MCRPublisher branch
                        // below receives the command without CRLF.
                        cmd = cmd + CRLF;
                        // When a client exists but is not connected the command is skipped without
                        // notice, yet it has already been counted above.
                        if (SocketGetStatus == (ushort)SocketStatus.SOCKET_STATUS_CONNECTED)
                        {
                            // For plain ASCII text the character count equals the encoded byte
                            // count, so cmd.Length covers the whole buffer including the two CRLF
                            // bytes.
                            client.SendData(System.Text.Encoding.ASCII.GetBytes(cmd), cmd.Length);
                        }
                    }
                    else
                    {
                        // With no TCP client, the command goes to MCRPublisher together with this
                        // device's gsIPAddress instead of being written here.
                        MCRPublisher.RaiseEvent(cmd, gsIPAddress);
                    }
                    // The check runs after every counted send. For example, the eleventh counted
                    // send with no reset of the counter in between marks the device as not
                    // communicating.
                    if (gnSendDataCounter > 10)
                    {
                        nCommunicating = 0;
                        communicatingChanged(this, new EventArgs());
                    }
                }
            }
            catch (Exception e)
            {
                // cmd may already carry CRLF here if the failure happened after it was appended.
                ErrorLog.Error("[EvvoDexClass]---[SendData]Exception Error: {0} sending command [{1}]", e.Message, cmd);
            }
        }


#region Device Auto Tracking

        //--------------------------------------------------------------------------------------------
        //-----------    Device Connection Auto Polling for System Monitoring
        //--------------------------------------------------------------------------------------------
        private void PollData(object obj)
        {
            // Timer callback of tPollDevice. Each tick advances gnPollDataCycle by one and sends
            // at most one command, so the pass is spread over many ticks. Steps 1 to 3 query
            // identity, 4 to 8 subscribe to device fields, 9 the mixer level, 10 to 28 receiver 1
            // and its transmitter, 29 to 47 receiver 2, 48 to 66 receiver 3 and 67 to 85 receiver
            // 4. Steps 86 to 119 match no case and send nothing, so they act as idle ticks before
            // the pass ends.
            gnPollDataCycle++;
            switch (gnPollDataCycle)
            {
                case 1:
                    SendData(cmdGetDeviceIdentityProduct);
                    break;
                case 2:
                    SendData(cmdGetDeviceIdentityVersion);
                    break;
                case 3:
                    SendData(cmdGetDeviceIdentitySerial);
                    break;
                case 4:
                    SendData(cmdSubDeviceLocation);
                    break;
                case 5:
                    SendData(cmdSubDeviceName);
                    break;
                case 6:
                    SendData(cmdSubDevicePosition);
                    break;
                case 7:
                    SendData(cmdSubDeviceVisual);
                    break;
                case 8:
                    SendData(cmdSubDeviceBrightness);
                    break;
                case 9:
                    // The mixer level subscription is resent only while the mixer flag is on,
                    // which SetAudioLevelTracking sets for its channel 5.
                    if (gnMixerLeveldBTracking == true)
                    {
                        SendData(cmdSubMixerLevelDb);
                    }
                    break;
                case 10:
                    // Index 0 of gnRXLeveldBTracking belongs to receiver 1, because
                    // SetAudioLevelTracking writes the flag at nChannel - 1.
                    if (gnRXLeveldBTracking[0] == true)
                    {
                        SendData(cmdSubRX1LevelDb);
                    }
                    break;
                case 11:
                    SendData(cmdSubRX1Name);
                    break;
                case 12:
                    SendData(cmdSubRX1State);
                    break;
                case 13:
                    SendData(cmdSubRX1RFSignal);
                    break;
                case 14:
                    SendData(cmdSubRX1Pairing);
                    break;
                case 15:
                    SendData(cmdSubRX1Warnings);
                    break;
                case 16:
                    SendData(cmdSubRX1MuteState);
                    break;
                case 17:
                    SendData(cmdSubRX1MuteMode);
                    break;
                case 18:
                    SendData(cmdSubRX1LowCut);
                    break;
                case 19:
                    SendData(cmdSubRX1EquPreset);
                    break;
                case 20:
                    SendData(cmdSubRX1EQLevels);
                    break;
                case 21:
                    SendData(cmdSubRX1Visual);
                    break;
                case 22:
                    SendData(cmdSubRX1LED);
                    break;
                case 23:
                    SendData(cmdSubTX1Active);
                    break;
                case 24:
                    SendData(cmdSubTX1DeviceType);
                    break;
                case 25:
                    SendData(cmdSubTX1BatGauge);
                    break;
                case 26:
                    // Battery lifetime for transmitter 1 is polled only while
                    // SetBatLifetimeTracking has it enabled at index 0.
                    if (gnRXBatLifetimeTracking[0] == true)
                    {
                        SendData(cmdSubTX1BatLifetime);
                    }
                    break;
                case 27:
                    SendData(cmdSubTX1BatBars);
                    break;
                case 28:
                    SendData(cmdSubTX1AGC);
                    break;
                case 29:
                    if (gnRXLeveldBTracking[1] == true)
                    {
                        SendData(cmdSubRX2LevelDb);
                    }
                    break;
                case 30:
                    SendData(cmdSubRX2Name);
                    break;
                case 31:
                    SendData(cmdSubRX2State);
                    break;
                case 32:
                    SendData(cmdSubRX2RFSignal);
                    break;
                case 33:
                    SendData(cmdSubRX2Pairing);
                    break;
                case 34:
                    SendData(cmdSubRX2Warnings);
                    break;
                case 35:
                    SendData(cmdSubRX2MuteState);
                    break;
                case 36:
                    SendData(cmdSubRX2MuteMode);
                    break;
                case 37:
                    SendData(cmdSubRX2LowCut);
                    break;
                case 38:
                    SendData(cmdSubRX2EquPreset);
                    break;
                case 39:
                    SendData(cmdSubRX2EQLevels);
                    break;
                case 40:
                    SendData(cmdSubRX2Visual);
                    break;
                case 41:
                    SendData(cmdSubRX2LED);
                    break;
                case 42:
                    SendData(cmdSubTX2Active);
                    break;
                case 43:
                    SendData(cmdSubTX2DeviceType);
                    break;
                case 44:
                    SendData(cmdSubTX2BatGauge);
                    break;
                case 45:
                    if (gnRXBatLifetimeTracking[1] == true)
                    {
                        SendData(cmdSubTX2BatLifetime);
                    }
                    break;
                case 46:
                    SendData(cmdSubTX2BatBars);
                    break;
                case 47:
                    SendData(cmdSubTX2AGC);
                    break;
                case 48:
                    // From this step through step 85, every send also needs gnDevice to be at
                    // least 3, for receiver 3 and receiver 4 alike. With gnDevice at 2, these 38
                    // steps become silent ticks. The level and lifetime steps also need their
                    // tracking flag.
                    if (gnDevice >= 3 && gnRXLeveldBTracking[2] == true)
                    {
                        SendData(cmdSubRX3LevelDb);
                    }
                    break;
                case 49:
                    if (gnDevice >= 3)
                    {
                        SendData(cmdSubRX3Name);
                    }
                    break;
                case 50:
                    if (gnDevice >= 3)
                    {
                        SendData(cmdSubRX3State);
                    }
                    break;
                case 51:
                    if (gnDevice >= 3)
                    {
                        SendData(cmdSubRX3RFSignal);
                    }
                    break;
                case 52:
                    if (gnDevice >= 3)
                    {
                        SendData(cmdSubRX3Pairing);
                    }
                    break;
                case 53:
                    if (gnDevice >= 3)
                    {
                        SendData(cmdSubRX3Warnings);
                    }
                    break;
                case 54:
                    if (gnDevice >= 3)
                    {
                        SendData(cmdSubRX3MuteState);
                    }
                    break;
                case 55:
                    if (gnDevice >= 3)
                    {
                        SendData(cmdSubRX3LowCut);
                    }
                    break;
                case 56:
                    if (gnDevice >= 3)
                    {
                        SendData(cmdSubRX3MuteMode);
                    }
                    break;
                case 57:
                    if (gnDevice >= 3)
                    {
                        SendData(cmdSubRX3EquPreset);
                    }
                    break;
                case 58:
                    if (gnDevice >= 3)
                    {
                        SendData(cmdSubRX3EQLevels);
                    }
                    break;
                case 59:
                    if (gnDevice >= 3)
                    {
                        SendData(cmdSubRX3Visual);
                    }
                    break;
                case 60:
                    if (gnDevice >= 3)
                    {
                        SendData(cmdSubRX3LED);
                    }
                    break;
                case 61:
                    if (gnDevice >= 3)
                    {
                        SendData(cmdSubTX3Active);
                    }
                    break;
                case 62:
                    if (gnDevice >= 3)
                    {
                        SendData(cmdSubTX3DeviceType);
                    }
                    break;
                case 63:
                    if (gnDevice >= 3)
                    {
                        SendData(cmdSubTX3BatGauge);
                    }
                    break;
                case 64:
                    if (gnDevice >= 3 && gnRXBatLifetimeTracking[2] == true)
                    {
                        SendData(cmdSubTX3BatLifetime);
                    }
                    break;
                case 65:
                    if (gnDevice >= 3)
                    {
                        SendData(cmdSubTX3BatBars);
                    }
                    break;
                case 66:
                    if (gnDevice >= 3)
                    {
                        SendData(cmdSubTX3AGC);
                    }
                    break;
                case 67:
                    if (gnDevice >= 3 && gnRXLeveldBTracking[3] == true)
                    {
                        SendData(cmdSubRX4LevelDb);
                    }
                    break;
                case 68:
                    if (gnDevice >= 3)
                    {
                        SendData(cmdSubRX4Name);
                    }
                    break;
                case 69:
                    if (gnDevice >= 3)
                    {
                        SendData(cmdSubRX4State);
                    }
                    break;
                case 70:
                    if (gnDevice >= 3)
                    {
                        SendData(cmdSubRX4RFSignal);
                    }
                    break;
                case 71:
                    if (gnDevice >= 3)
                    {
                        SendData(cmdSubRX4Pairing);
                    }
                    break;
                case 72:
                    if (gnDevice >= 3)
                    {
                        SendData(cmdSubRX4Warnings);
                    }
                    break;
                case 73:
                    if (gnDevice >= 3)
                    {
                        SendData(cmdSubRX4MuteState);
                    }
                    break;
                case 74:
                    if (gnDevice >= 3)
                    {
                        SendData(cmdSubRX4MuteMode);
                    }
                    break;
                case 75:
                    if (gnDevice >= 3)
                    {
                        SendData(cmdSubRX4LowCut);
                    }
                    break;
                case 76:
                    if (gnDevice >= 3)
                    {
                        SendData(cmdSubRX4EquPreset);
                    }
                    break;
                case 77:
                    if (gnDevice >= 3)
                    {
                        SendData(cmdSubRX4EQLevels);
                    }
                    break;
                case 78:
                    if (gnDevice >= 3)
                    {
                        SendData(cmdSubRX4Visual);
                    }
                    break;
                case 79:
                    if (gnDevice >= 3)
                    {
                        SendData(cmdSubRX4LED);
                    }
                    break;
                case 80:
                    if (gnDevice >= 3)
                    {
                        SendData(cmdSubTX4Active);
                    }
                    break;
                case 81:
                    if (gnDevice >= 3)
                    {
                        SendData(cmdSubTX4DeviceType);
                    }
                    break;
                case 82:
                    if (gnDevice >= 3)
                    {
                        SendData(cmdSubTX4BatGauge);
                    }
                    break;
                case 83:
                    if (gnDevice >= 3 && gnRXBatLifetimeTracking[3] == true)
                    {
                        SendData(cmdSubTX4BatLifetime);
                    }
                    break;
                case 84:
                    if (gnDevice >= 3)
                    {
                        SendData(cmdSubTX4BatBars);
                    }
                    break;
                case 85:
                    if (gnDevice >= 3)
                    {
                        SendData(cmdSubTX4AGC);
                    }
                    break;
                // Step 120 ends the pass. The cycle resets to 0 and the timer disposes itself
                // inside its own callback, so polling stops until ReSyncVaules builds a new timer.
                // With the 2000 ms period this step comes about 1 s + 119 × 2 s = 239 s after the
                // start; with the 1000 ms period it comes about 120 s after.
                case 120:
                    gnPollDataCycle = 0;
                    // tPollDevice still refers to the disposed timer after this, so later
                    // ReSyncVaules calls take the else branch.
                    tPollDevice.Dispose();
                    break;
            }
           
        }
  

        //--------------------------------------------------------------------------------------------
        //-----------    Device ReSync
        //--------------------------------------------------------------------------------------------
        public void ReSyncVaules()
        {
            // Starts a new polling pass. The first call creates the timer with a 1 s delay and a 2
            // s period. Any later call disposes the current timer, even one PollData has already
            // disposed, and creates one with a 1 s period, so repeat passes tick twice as often.
            // gnPollDataCycle is not reset here, so a call in the middle of a pass resumes from
            // the current step rather than step 1.
            if (tPollDevice == null)
            {
                tPollDevice = new CTimer(this.PollData, null, 1000, 2000);
            }
            else
            {
                tPollDevice.Dispose();
                tPollDevice = new CTimer(this.PollData, null, 1000, 1000);
            }
     
        }

#endregion Device Auto Tracking

#region Device Startup Reg and Subscribe
        //--------------------------------------------------------------------------------------------
        //-----------    Setup Device for sending feedback to Simpl+
        //--------------------------------------------------------------------------------------------
        private void SetupData(object obj)
        {
            // Callback of tMainSetup, which fires 1 s after SetSubscriptions and then every 30 s.
            // While gnSendDataCounter is above 5, each tick is forced to step 1 and sends only the
            // product identity query. Polling starts only when step 2 is reached while the counter
            // is 5 or less.
            if (gnSendDataCounter > 5)
            {
                // Resetting to 0 before the increment below makes this tick run case 1. Example:
                // with the counter at 8 the cycle goes 0 then 1, so the identity query is resent
                // and ReSyncVaules is not reached on this tick.
                gnSetupDataCycle = 0;
            }

            gnSetupDataCycle++;
            switch (gnSetupDataCycle)
            {
                case 1:
                    SendData(cmdGetDeviceIdentityProduct);
                    break;
                case 2:
                    // Reached on the second tick, about 31 s after SetSubscriptions if the counter
                    // stayed at 5 or less; this starts the PollData pass.
                    ReSyncVaules();
                    break;
                case 30:
                    // Step 30 wraps the cycle to 0 without sending, so the next tick is step 1
                    // again. If the counter never forces a reset, this happens about 1 s + 29 × 30
                    // s = 871 s after setup starts.
                    gnSetupDataCycle = 0;
                    break;
                default:
                    // Steps 3 to 29 keep resending the identity query every 30 s.
                    SendData(cmdGetDeviceIdentityProduct);
                    break;
            }
        }
#endregion Device Startup Reg and Subscribe
 
#region Device Subscription Subroutine

        //--------------------------------------------------------------------------------------------
        //--------------------------------------------------------------------------------------------
        //-----------    Subscriptions
        //--------------------------------------------------------------------------------------------
        public void SetSubscriptions()
        {
            // Restarts the setup sequence. Zeroing the cycle first makes the new timer's first
            // tick run step 1. Both branches build the same timer, with a 1 s delay and then every
            // 30 s. The else branch disposes the previous timer first, so the old SetupData loop
            // stops firing beside the new one.
            gnSetupDataCycle = 0;
            if (tMainSetup == null)
            {
                tMainSetup = new CTimer(this.SetupData, null, 1000, 30000);
            }
            else
            {
                tMainSetup.Dispose();
                tMainSetup = new CTimer(this.SetupData, null, 1000, 30000);
            }
        }
            //--------------------------------------------------------------------------------------------
        //-----------   Passing on the raw data to the Device
        //--------------------------------------------------------------------------------------------
        public void PassThru(string sData)
        {
            // Forwards a caller-supplied raw string to SendData unchanged. SendData ignores null,
            // counts the string like any other command, and adds CRLF only on the socket path.
            try
            {
                SendData(sData);
            }
            catch (Exception e)
            {
                ErrorLog.Error("[EvvoDexClass]---[PassThru]Exception Error: {0}", e.Message);
            }
        }

#endregion Device Comm Routines

#region Helper functions

        /// <summary>
        /// Maps the device's mute word to 1 for "ON". "OFF", any other text and null all give 0,
        /// because a null string matches no case and falls to the final return.
        /// </summary>
        private short MuteModeConverter(string sData)
        {
            switch (sData)
            {
                case "ON": return 1;
                case "OFF": return 0;
            }
            return 0;
        }

        /// <summary>
        /// Accepts the underscore, space and joined spellings of each speech preset and maps the
        /// known presets to 1 to 5. Anything unrecognised, null included, becomes 6. Example: "MALE
        /// SPEECH" gives 3.
        /// </summary>
        private short EquPresetConverter(string sData)
        {
            switch (sData)
            {
                case "OFF":
                    return 1;
                case "FEMALE_SPEECH":
                    return 2;
                case "FEMALE SPEECH":
                    return 2;
                case "FEMALESPEECH":
                    return 2;
                case "MALE_SPEECH":
                    return 3;
                case "MALE SPEECH":
                    return 3;
                case "MALESPEECH":
                    return 3;
                case "MEDIA":
                    return 4;
                case "CUSTOM":
                    return 5;
                default:
                    return 6;
            }
        }

        /// <summary>
        /// Reverse of the string overload, emitting the underscore spelling for the speech presets.
        /// 6 and any value outside 1 to 5 map to "OFF", the same word as 1. Round trip: "FEMALE
        /// SPEECH" gives 2, which gives "FEMALE_SPEECH"; an unknown word gives 6, which gives
        /// "OFF".
        /// </summary>
        private string EquPresetConverter(short nData)
        {
            switch (nData)
            {
                case 1:
                    return "OFF";
                case 2:
                    return "FEMALE_SPEECH";
                case 3:
                    return "MALE_SPEECH";
                case 4:
                    return "MEDIA";
                case 5:
                    return "CUSTOM";
                case 6:
                    return "OFF";
                default:
                    return "OFF";
            }
        }

        /// <summary>
        /// Maps transmitter type words, in their spaced, hyphenated and joined forms, to 0 for
        /// handheld, 1 for bodypack, 2 for table stand and 3 for boundary. Any other text, null
        /// included, gives 4.
        /// </summary>
        private short DeviceTypeConverter(string sData)
        {
            switch (sData)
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

        /// <summary>
        /// Only the exact word "CONNECTED" yields true. Every listed pairing, update, failure or
        /// test state, and any unknown text, yields false.
        /// </summary>
        private bool StateConverter(string sData)
        {
            switch (sData)
            {
                case "NOT_CONNECTED":
                    return false;
                case "CONNECTED":
                    return true;
                case "PAIRING":
                    return false;
                case "FWU_OTA":
                    return false;
                case "FWU_OTA_CONFIRMATION":
                    return false;
                case "TRANSMITTER_UPDATE_FAILED":
                    return false;
                case "WALKTEST":
                    return false;
                default:
                    return false;
            }
        }
        #endregion

#region Device EXT Subroutines

        //--------------------------------------------------------------------------------------------
        //-----------   Audio Level Tracking
        //--------------------------------------------------------------------------------------------
        public void SetAudioLevelTracking(short nChannel, short nData)
        {
            // Turns live dB level reporting on when nData is 1 and off for any other value.
            // Channels 1 to 4 address receivers and write gnRXLeveldBTracking[nChannel - 1];
            // channel 5 addresses the mixer flag; other channel numbers do nothing. The command
            // goes out at once, and the stored flag decides whether PollData resends the
            // subscription on later passes. Example: (3, 1) sends the receiver 3 subscription and
            // sets index 2 to true.
            try
            {
                if (nData == 1)
                {
                    switch (nChannel)
                    {
                        case 1:
                            {
                                SendData(cmdSubRX1LevelDb);
                                gnRXLeveldBTracking[nChannel - 1] = true;
                            }
                            break;
                        case 2:
                            {
                                SendData(cmdSubRX2LevelDb);
                                gnRXLeveldBTracking[nChannel - 1] = true;
                            }
                            break;
                        case 3:
                            {
                                SendData(cmdSubRX3LevelDb);
                                gnRXLeveldBTracking[nChannel - 1] = true;
                            }
                            break;
                        case 4:
                            {
                                SendData(cmdSubRX4LevelDb);
                                gnRXLeveldBTracking[nChannel - 1] = true;
                            }
                            break;
                        case 5:
                            {
                                SendData(cmdSubMixerLevelDb);
                                gnMixerLeveldBTracking = true;
                            }
                            break;
                    }
                }
                else
                {
                    switch (nChannel)
                    {
                        case 1:
                            {
                                // Any nData other than 1 lands in this branch, so the disable
                                // command is sent even when tracking was already off.
                                SendData(cmdSubRX1LevelDbDisable);
                                gnRXLeveldBTracking[nChannel - 1] = false;
                            }
                            break;
                        case 2:
                            {
                                SendData(cmdSubRX2LevelDbDisable);
                                gnRXLeveldBTracking[nChannel - 1] = false;
                            }
                            break;
                        case 3:
                            {
                                SendData(cmdSubRX3LevelDbDisable);
                                gnRXLeveldBTracking[nChannel - 1] = false;
                            }
                            break;
                        case 4:
                            {
                                SendData(cmdSubRX4LevelDbDisable);
                                gnRXLeveldBTracking[nChannel - 1] = false;
                            }
                            break;
                        case 5:
                            {
                                SendData(cmdSubMixerLevelDbDisable);
                                gnMixerLeveldBTracking = false;
                            }
                            break;
                    }
                }
            }
            catch (Exception e)
            {
                ErrorLog.Error("[EvvoDexClass]---[SetAudioLevelTracking]Exception Error: {0}", e.Message);
            }
        }
        //--------------------------------------------------------------------------------------------
        //-----------   Bat Lifetime Tracking
        //--------------------------------------------------------------------------------------------
        public void SetBatLifetimeTracking(short nChannel, short nData)
        {
            // Same pattern for transmitter battery lifetime. nData 1 subscribes and any other
            // value unsubscribes channels 1 to 4, and gnRXBatLifetimeTracking[nChannel - 1] is the
            // flag that PollData steps 26, 45, 64 and 83 check. There is no mixer case here, so
            // channel 5 and other numbers are ignored.
            try
            {
                if (nData == 1)
                {
                    switch (nChannel)
                    {
                        case 1:
                            {
                                SendData(cmdSubTX1BatLifetime);
                                gnRXBatLifetimeTracking[nChannel - 1] = true;
                            }
                            break;
                        case 2:
                            {
                                SendData(cmdSubTX2BatLifetime);
                                gnRXBatLifetimeTracking[nChannel - 1] = true;
                            }
                            break;
                        case 3:
                            {
                                SendData(cmdSubTX3BatLifetime);
                                gnRXBatLifetimeTracking[nChannel - 1] = true;
                            }
                            break;
                        case 4:
                            {
                                SendData(cmdSubTX4BatLifetime);
                                gnRXBatLifetimeTracking[nChannel - 1] = true;
                            }
                            break;
                    }
                }
                else
                {
                    switch (nChannel)
                    {
                        case 1:
                            {
                                // Any nData other than 1 sends the disable command and clears the
                                // flag, whether or not it was set.
                                SendData(cmdSubTX1BatLifetimeDisable);
                                gnRXBatLifetimeTracking[nChannel - 1] = false;
                            }
                            break;
                        case 2:
                            {
                                SendData(cmdSubTX2BatLifetimeDisable);
                                gnRXBatLifetimeTracking[nChannel - 1] = false;
                            }
                            break;
                        case 3:
                            {
                                SendData(cmdSubTX3BatLifetimeDisable);
                                gnRXBatLifetimeTracking[nChannel - 1] = false;
                            }
                            break;
                        case 4:
                            {
                                SendData(cmdSubTX4BatLifetimeDisable);
                                gnRXBatLifetimeTracking[nChannel - 1] = false;
                            }
                            break;
                    }
                }
            }
            catch (Exception e)
            {
                ErrorLog.Error("[EvvoDexClass]---[SetBatLifetimeTracking]Exception Error: {0}", e.Message);
            }
        }
        //--------------------------------------------------------------------------------------------
        //-----------   Device Settings Routines
        //--------------------------------------------------------------------------------------------
        #region SET SWITCHES
        //--------------------------------------------------------------------------------------------
        //-----------  Set Mute On/Off
        //--------------------------------------------------------------------------------------------
        public void SetAudioMuteSwitch(short nChannel, short nData)
        {
            // Chooses one of eight fixed mute commands: nChannel picks receiver 1 to 4, and nData
            // 1 picks the true command while any other value picks the false one, so 0 and 2 both
            // send the false command. Channels outside 1 to 4 send nothing.
            try
            {
                switch (nChannel)
                {
                    case 1:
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
                ErrorLog.Error("[EvvoDexClass]---[SetAudioMuteSwitch]Exception Error: {0}", e.Message);
            }
        }
        //--------------------------------------------------------------------------------------------
        //-----------   Set Low Cut On/Off
        //--------------------------------------------------------------------------------------------
        public void SetAudioLowCutSwitch(short nChannel, short nData)
        {
            // Same channel and value rule as SetAudioMuteSwitch, applied to the low cut commands:
            // nData 1 selects the true command and any other value the false one.
            try
            {
                switch (nChannel)
                {
                    case 1:
                        if (nData == 1)
                        {
                            SendData(cmdSetRX1LowCutTrue);
                        }
                        else
                        {
                            SendData(cmdSetRX1LowCutFalse);
                        }
                        break;
                    case 2:
                        if (nData == 1)
                        {
                            SendData(cmdSetRX2LowCutTrue);
                        }
                        else
                        {
                            SendData(cmdSetRX2LowCutFalse);
                        }
                        break;
                    case 3:
                        if (nData == 1)
                        {
                            SendData(cmdSetRX3LowCutTrue);
                        }
                        else
                        {
                            SendData(cmdSetRX3LowCutFalse);
                        }
                        break;
                    case 4:
                        if (nData == 1)
                        {
                            SendData(cmdSetRX4LowCutTrue);
                        }
                        else
                        {
                            SendData(cmdSetRX4LowCutFalse);
                        }
                        break;
                }
            }
            catch (Exception e)
            {
                ErrorLog.Error("[EvvoDexClass]---[SetAudioLowCutSwitch]Exception Error: {0}", e.Message);
            }
        }

        //--------------------------------------------------------------------------------------------
        //-----------   Set RX settings
        //--------------------------------------------------------------------------------------------
        public void SetRXIdentify(short nChannel, short nData)
        {
            // Same rule for the identify commands. Only nData 1 sends the true command, and
            // channels outside 1 to 4 send nothing.
            try
            {
                switch (nChannel)
                {
                    case 1:
                        if (nData == 1)
                        {
                            SendData(cmdSetRX1IdentifyTrue);
                        }
                        else
                        {
                            SendData(cmdSetRX1IdentifyFalse);
                        }
                        break;
                    case 2:
                        if (nData == 1)
                        {
                            SendData(cmdSetRX2IdentifyTrue);
                        }
                        else
                        {
                            SendData(cmdSetRX2IdentifyFalse);
                        }
                        break;
                    case 3:
                        if (nData == 1)
                        {
                            SendData(cmdSetRX3IdentifyTrue);
                        }
                        else
                        {
                            SendData(cmdSetRX3IdentifyFalse);
                        }
                        break;
                    case 4:
                        if (nData == 1)
                        {
                            SendData(cmdSetRX4IdentifyTrue);
                        }
                        else
                        {
                            SendData(cmdSetRX4IdentifyFalse);
                        }
                        break;
                }
            }
            catch (Exception e)
            {
                ErrorLog.Error("[EvvoDexClass]---[SetRXIdentify]Exception Error: {0}", e.Message);
            }
        }
        /// <summary>
        /// Same rule for the pairing commands. Only nData 1 sends the true command, any other value
        /// sends the false one, and channels outside 1 to 4 are ignored.
        /// </summary>
        public void SetRXPair(short nChannel, short nData)
        {
            try
            {
                switch (nChannel)
                {
                    case 1:
                        if (nData == 1)
                        {
                            SendData(cmdSetRX1PairTrue);
                        }
                        else
                        {
                            SendData(cmdSetRX1PairFalse);
                        }
                        break;
                    case 2:
                        if (nData == 1)
                        {
                            SendData(cmdSetRX2PairTrue);
                        }
                        else
                        {
                            SendData(cmdSetRX2PairFalse);
                        }
                        break;
                    case 3:
                        if (nData == 1)
                        {
                            SendData(cmdSetRX3PairTrue);
                        }
                        else
                        {
                            SendData(cmdSetRX3PairFalse);
                        }
                        break;
                    case 4:
                        if (nData == 1)
                        {
                            SendData(cmdSetRX4PairTrue);
                        }
                        else
                        {
                            SendData(cmdSetRX4PairFalse);
                        }
                        break;
                }
            }
            catch (Exception e)
            {
                ErrorLog.Error("[EvvoDexClass]---[SetRXPair]Exception Error: {0}", e.Message);
            }
        }
        /// <summary>
        /// Same rule for the receiver LED commands. Only nData 1 selects the true command, and
        /// out-of-range channels send nothing.
        /// </summary>
        public void SetLEDSwitch(short nChannel, short nData)
        {
            try
            {
                switch (nChannel)
                {
                    case 1:
                        if (nData == 1)
                        {
                            SendData(cmdSetRX1LEDTrue);
                        }
                        else
                        {
                            SendData(cmdSetRX1LEDFalse);
                        }
                        break;
                    case 2:
                        if (nData == 1)
                        {
                            SendData(cmdSetRX2LEDTrue);
                        }
                        else
                        {
                            SendData(cmdSetRX2LEDFalse);
                        }
                        break;
                    case 3:
                        if (nData == 1)
                        {
                            SendData(cmdSetRX3LEDTrue);
                        }
                        else
                        {
                            SendData(cmdSetRX3LEDFalse);
                        }
                        break;
                    case 4:
                        if (nData == 1)
                        {
                            SendData(cmdSetRX4LEDTrue);
                        }
                        else
                        {
                            SendData(cmdSetRX4LEDFalse);
                        }
                        break;
                }
            }
            catch (Exception e)
            {
                ErrorLog.Error("[EvvoDexClass]---[SetLEDSwitch]Exception Error: {0}", e.Message);
            }
        }
        #endregion
        #region Device Level and position Setting
        //--------------------------------------------------------------------------------------------
        //-----------   Set Level %
        //--------------------------------------------------------------------------------------------
        public void SetBrightness(short nBrightness)
        {
            // The JSON is built inline rather than taken from a stored command, and the value is
            // not range-checked here. Example: 40 sends {"device":{"led":{"brightness":40}}},
            // followed by CRLF on the socket path.
            try
            {
                SendData("{\"device\":{\"led\":{\"brightness\":" + Convert.ToString(nBrightness) + "}}}");
            }
            catch (Exception e)
            {
                ErrorLog.Error("[EvvoDexClass]---[SetBrightness]Exception Error: {0}", e.Message);
            }
        }
        #endregion Device Level and position Setting
        #region Device EQU Preset
        //--------------------------------------------------------------------------------------------
        //-----------   Set EQU Preset
        //--------------------------------------------------------------------------------------------
        public void SetRXEqu(short nChannel, short nData)
        {
            // The short overload of EquPresetConverter turns nData into a preset name, so values
            // outside 1 to 5 request "OFF". nChannel is inserted into the key as it is, without a
            // check. Example: (2, 3) sends
            // {"audio":{"rx2":{"equalizer":{"preset":"MALE_SPEECH"}}}}.
            try
            {
                SendData("{\"audio\":{\"rx" + Convert.ToString(nChannel) + "\":{\"equalizer\":{\"preset\":\"" + EquPresetConverter(nData) + "\"}}}}");
            }
            catch (Exception e)
            {
                ErrorLog.Error("[EvvoDexClass]---[SetRXEqu]Exception Error: {0}", e.Message);
            }
        }
        #endregion
        #region Device EQU Levels
        //--------------------------------------------------------------------------------------------
        //-----------   Set Audio EQU Levels
        //--------------------------------------------------------------------------------------------
        public void SetRX1AudioEQLevel(short nChannel, short nData)
        {
            // Stores one band value in nRX1Array and then sends the whole custom curve, elements 1
            // to 7, so bands set earlier are resent with their last stored values; element 0 is
            // never sent. An nChannel outside the array throws before anything is sent, and only
            // the log entry records it. Example: with all bands at 0, (3, -2) sends custom
            // [0,0,-2,0,0,0,0].
            try
            {
                nRX1Array[nChannel] = nData;
                // The array order in the JSON is always element 1 first through element 7 last,
                // whichever band changed.
                SendData("{\"audio\":{\"rx1\":{\"equalizer\":{\"custom\":[" + Convert.ToString(nRX1Array[1]) + "," + Convert.ToString(nRX1Array[2]) + "," + Convert.ToString(nRX1Array[3]) + "," + Convert.ToString(nRX1Array[4]) + "," + Convert.ToString(nRX1Array[5]) + "," + Convert.ToString(nRX1Array[6]) + "," + Convert.ToString(nRX1Array[7]) + "]}}}}");
            }
            catch (Exception e)
            {
                ErrorLog.Error("EvvoDexClass]---[SetRX1AudioEQLevel]Exception Error: {0}", e.Message);
            }
        }
        /// <summary>
        /// Same as the receiver 1 version, using nRX2Array and the rx2 key; each receiver keeps its
        /// own stored curve between calls.
        /// </summary>
        public void SetRX2AudioEQLevel(short nChannel, short nData)
        {
            try
            {
                nRX2Array[nChannel] = nData;
                SendData("{\"audio\":{\"rx2\":{\"equalizer\":{\"custom\":[" + Convert.ToString(nRX2Array[1]) + "," + Convert.ToString(nRX2Array[2]) + "," + Convert.ToString(nRX2Array[3]) + "," + Convert.ToString(nRX2Array[4]) + "," + Convert.ToString(nRX2Array[5]) + "," + Convert.ToString(nRX2Array[6]) + "," + Convert.ToString(nRX2Array[7]) + "]}}}}");
            }
            catch (Exception e)
            {
                ErrorLog.Error("EvvoDexClass]---[SetRX2AudioEQLevel]Exception Error: {0}", e.Message);
            }
        }
        /// <summary>
        /// Same as the receiver 1 version, using nRX3Array and the rx3 key, with elements 1 to 7
        /// sent in order.
        /// </summary>
        public void SetRX3AudioEQLevel(short nChannel, short nData)
        {
            try
            {
                nRX3Array[nChannel] = nData;
                SendData("{\"audio\":{\"rx3\":{\"equalizer\":{\"custom\":[" + Convert.ToString(nRX3Array[1]) + "," + Convert.ToString(nRX3Array[2]) + "," + Convert.ToString(nRX3Array[3]) + "," + Convert.ToString(nRX3Array[4]) + "," + Convert.ToString(nRX3Array[5]) + "," + Convert.ToString(nRX3Array[6]) + "," + Convert.ToString(nRX3Array[7]) + "]}}}}");
            }
            catch (Exception e)
            {
                ErrorLog.Error("EvvoDexClass]---[SetRX3AudioEQLevel]Exception Error: {0}", e.Message);
            }
        }
        /// <summary>
        /// Same as the receiver 1 version, using nRX4Array and the rx4 key; an out-of-range band
        /// index is logged and nothing is sent.
        /// </summary>
        public void SetRX4AudioEQLevel(short nChannel, short nData)
        {
            try
            {
                nRX4Array[nChannel] = nData;
                SendData("{\"audio\":{\"rx4\":{\"equalizer\":{\"custom\":[" + Convert.ToString(nRX4Array[1]) + "," + Convert.ToString(nRX4Array[2]) + "," + Convert.ToString(nRX4Array[3]) + "," + Convert.ToString(nRX4Array[4]) + "," + Convert.ToString(nRX4Array[5]) + "," + Convert.ToString(nRX4Array[6]) + "," + Convert.ToString(nRX4Array[7]) + "]}}}}");
            }
            catch (Exception e)
            {
                ErrorLog.Error("EvvoDexClass]---[SetRX4AudioEQLevel]Exception Error: {0}", e.Message);
            }
        }
        #endregion Device EQU Levels
#endregion Device EXT Settings

    }
}
