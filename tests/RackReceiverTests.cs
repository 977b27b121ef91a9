/*
 * Tests the rack receiver module through the shared host and simulator, plus a standalone
 * FenlanixSLDWClass fed JSON by hand. Toggle tests use Pulse, which is given an input, the
 * feedback it should move and the value expected next; each sequence ends at its first value. The
 * second test also starts a second simulator on its own address, loaded from a changed copy of
 * rack-receiver.json, to answer the request the driver publishes.
 */
using System;
using System.IO;
using System.Threading;
using Newtonsoft.Json.Linq;
using Simulator;
using WelnoVan;
using Xunit;

namespace Tests
{
    /// <summary>Jobs R1-R15: the rack receiver module (005) with its driver, the hub and the simulated receiver.</summary>
    public class RackReceiverTests
    {
        /// <summary>
        /// Module name; it prefixes every host command and is the first argument of every lookup.
        /// </summary>
        private const string M = "WELBELIO";
        private readonly Example.Host host = Rig.Host;

        [Fact]
        public void R1_SubscribeBringsFeedback()
        {
            Rig.Expect(M, "ISCOMMUNICATING", "1");
            Rig.Expect(M, "DEVICE_IDENTITY_PRODUCT", "SLDW");
        }

        [Fact]
        public void R2_IdentityAndTheFirmwareCheck()
        {
            Rig.Expect(M, "DEVICE_FIRMWARE", "2.6.9");
            Rig.Expect(M, "DEVICE_SERIAL_NUMBER", "3141592653");
            // The asserts require version parts to be compared as numbers: 2.6.10 passes although
            // it sorts below 2.6.9 as plain text, while 2.6.9 fails and 3.0.0 passes.
            FenlanixSLDWClass driver = new FenlanixSLDWClass();
            driver.ProcessFeedback("{\"device\":{\"identity\":{\"version\":\"2.6.9\"}}}");
            Assert.False(driver.FirmwareCheck());
            driver.ProcessFeedback("{\"device\":{\"identity\":{\"version\":\"2.6.10\"}}}");
            Assert.True(driver.FirmwareCheck());
            driver.ProcessFeedback("{\"device\":{\"identity\":{\"version\":\"3.0.0\"}}}");
            Assert.True(driver.FirmwareCheck());
            // The message the driver publishes in answer to a 310 error on tx1 switch1 state is
            // captured and then sent to the second simulator.
            string sent = null;
            driver.SLDWPublisher.Event += (sender, e) => sent = e.Message;
            driver.ProcessFeedback("{\"osc\":{\"error\":[{\"mates\":{\"tx1\":{\"switch1\":{\"state\":[310]}}}}]}}");
            JObject state = JObject.Parse(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "rack-receiver.json")));
            // The copy changes only rx1 mute_switch, and the driver's field is expected to read 1
            // once the reply is fed back.
            state["rx1"]["mute_switch"] = true;
            // The using block disposes of the second simulator once its reply has been received.
            using (DeviceSimulator newer = new DeviceSimulator("127.0.0.11", state.ToString()))
            {
                driver.ProcessFeedback(Rig.Ask("127.0.0.11", sent));
            }
            Assert.Equal(1, driver.gnMatesTX1Switch1State);
        }

        [Fact]
        public void R3_NameStateGroup()
        {
            Rig.Expect(M, "DEVICE_STATE", "1");
            Rig.Expect(M, "DEVICE_GROUP", "Choir");
            Rig.RackDevice.Change("{\"device\":{\"name\":\"Rack 2\"}}");
            Rig.Expect(M, "DEVICE_NAME", "Rack 2");
        }

        [Fact]
        public void R4_BrightnessKeptWithin100()
        {
            Rig.Expect(M, "BRIGHTNESS_FB", "80");
            // 55 lies within range and reads back as sent; 250 is expected to end at 100.
            host.Command(M + " BRIGHTNESS 55");
            Rig.Expect(M, "BRIGHTNESS_FB", "55");
            host.Command(M + " BRIGHTNESS 250");
            Rig.Expect(M, "BRIGHTNESS_FB", "100");
        }

        [Fact]
        public void R5_PairToggles()
        {
            Rig.Expect(M, "RX1_PAIRING", "0");
            Rig.Pulse(M, "RX1_PAIR", "RX1_PAIRING", "1");
            Rig.Pulse(M, "RX1_PAIR", "RX1_PAIRING", "0");
        }

        [Fact]
        public void R6_IdentifyToggles()
        {
            Rig.Expect(M, "RX1_IDENTIFYING", "0");
            Rig.Pulse(M, "RX1_IDENTIFY", "RX1_IDENTIFYING", "1");
            Rig.Pulse(M, "RX1_IDENTIFY", "RX1_IDENTIFYING", "0");
        }

        [Fact]
        public void R7_MuteSwitchOnOffToggle()
        {
            Rig.Expect(M, "ISCOMMUNICATING", "1");
            // On, toggle, toggle, off leaves the switch off at the end.
            Rig.Pulse(M, "RX1_MUTE_SWITCH_ON", "RX1_MUTE_SWITCH", "1");
            Rig.Pulse(M, "RX1_MUTE_SWITCH_TOGGLE", "RX1_MUTE_SWITCH", "0");
            Rig.Pulse(M, "RX1_MUTE_SWITCH_TOGGLE", "RX1_MUTE_SWITCH", "1");
            Rig.Pulse(M, "RX1_MUTE_SWITCH_OFF", "RX1_MUTE_SWITCH", "0");
        }

        [Fact]
        public void R8_MuteOnOffToggle()
        {
            Rig.Expect(M, "ISCOMMUNICATING", "1");
            Rig.Pulse(M, "RX1_MUTE_ON", "RX1_MUTE_FB", "1");
            Rig.Pulse(M, "RX1_MUTE_TOGGLE", "RX1_MUTE_FB", "0");
            Rig.Pulse(M, "RX1_MUTE_TOGGLE", "RX1_MUTE_FB", "1");
            Rig.Pulse(M, "RX1_MUTE_OFF", "RX1_MUTE_FB", "0");
        }

        [Fact]
        public void R9_LowCutOnOffToggle()
        {
            Rig.Expect(M, "ISCOMMUNICATING", "1");
            Rig.Pulse(M, "AUDIO_LOW_CUT_ON", "AUDIO_LOWCUT", "1");
            Rig.Pulse(M, "AUDIO_LOW_CUT_TOGGLE", "AUDIO_LOWCUT", "0");
            Rig.Pulse(M, "AUDIO_LOW_CUT_TOGGLE", "AUDIO_LOWCUT", "1");
            Rig.Pulse(M, "AUDIO_LOW_CUT_OFF", "AUDIO_LOWCUT", "0");
        }

        [Fact]
        public void R10_LedOnOffToggle()
        {
            Rig.Expect(M, "LED_ACTIVE_STATE", "1");
            // The LED starts on, so the sequence runs off, toggle, toggle, on and ends where it
            // began.
            Rig.Pulse(M, "LED_ACTIVE_OFF", "LED_ACTIVE_STATE", "0");
            Rig.Pulse(M, "LED_ACTIVE_TOGGLE", "LED_ACTIVE_STATE", "1");
            Rig.Pulse(M, "LED_ACTIVE_TOGGLE", "LED_ACTIVE_STATE", "0");
            Rig.Pulse(M, "LED_ACTIVE_ON", "LED_ACTIVE_STATE", "1");
        }

        [Fact]
        public void R11_EqualizerPreset()
        {
            Rig.Expect(M, "AUDIO_EQU_PRESET_FB", "1");
            host.Command(M + " AUDIO_EQU_PRESET 3");
            Rig.Expect(M, "AUDIO_EQU_PRESET_FB", "3");
        }

        [Fact]
        public void R12_LevelTrackingStartsAndStops()
        {
            Rig.Expect(M, "ISCOMMUNICATING", "1");
            host.Command(M + " AUDIO_LEVEL_TRACKING 1");
            Rig.Expect(M, "AUDIO_LEVEL_TRACKING_FB", "1");
            Rig.Expect(M, "AUDIO_LEVELDB", "20");
            // While tracking, a pushed level of 24 replaces the starting 20; once tracking stops
            // and traffic is flushed, pushing 20 back must leave 24 a second later.
            Rig.RackDevice.Change("{\"audio\":{\"out1\":{\"level_db\":24}}}");
            Rig.Expect(M, "AUDIO_LEVELDB", "24");
            host.Command(M + " AUDIO_LEVEL_TRACKING 0");
            Rig.Expect(M, "AUDIO_LEVEL_TRACKING_FB", "0");
            Rig.Flush(M, Rig.RackDevice, "PASS_THRU_IN", "PASS_THRU_OUT");
            Rig.RackDevice.Change("{\"audio\":{\"out1\":{\"level_db\":20}}}");
            Thread.Sleep(1000);
            Assert.Equal("24", host.Get(M, "AUDIO_LEVELDB"));
        }

        [Fact]
        public void R13_BatteryLifetimeTrackingStartsAndStops()
        {
            Rig.Expect(M, "ISCOMMUNICATING", "1");
            host.Command(M + " BATTERY_LIFETIME_TRACKING 1");
            Rig.Expect(M, "BATTERY_LIFETIME_TRACKING_FB", "1");
            Rig.Expect(M, "TX1_BATTERY_LIFETIME", "300");
            // The same pattern applies to lifetime: 290 replaces the starting 300, and after
            // tracking stops, the pushed 300 must not arrive.
            Rig.RackDevice.Change("{\"mates\":{\"tx1\":{\"bat_lifetime\":290}}}");
            Rig.Expect(M, "TX1_BATTERY_LIFETIME", "290");
            host.Command(M + " BATTERY_LIFETIME_TRACKING 0");
            Rig.Expect(M, "BATTERY_LIFETIME_TRACKING_FB", "0");
            Rig.Flush(M, Rig.RackDevice, "PASS_THRU_IN", "PASS_THRU_OUT");
            Rig.RackDevice.Change("{\"mates\":{\"tx1\":{\"bat_lifetime\":300}}}");
            Thread.Sleep(1000);
            Assert.Equal("290", host.Get(M, "TX1_BATTERY_LIFETIME"));
        }

        [Fact]
        public void R14_TransmitterStatus()
        {
            Rig.Expect(M, "TX1_BATTERY_BARS", "4");
            Rig.Expect(M, "TX1_BATTERY_GAUGE", "80");
            Rig.Expect(M, "TX1_DEVICE_TYPE", "1");
            Rig.Expect(M, "WARNINGS", "None");
            Rig.Expect(M, "RX1_RF_QUALITY", "90");
            Rig.Expect(M, "TX1MUTESTATE", "0");
            // A true switch1 state on tx1 reads as TX1MUTESTATE 1.
            Rig.RackDevice.Change("{\"mates\":{\"tx1\":{\"switch1\":{\"state\":true}}}}");
            Rig.Expect(M, "TX1MUTESTATE", "1");
        }

        [Fact]
        public void R15_PassThroughErrorsAndRebootNotice()
        {
            Rig.Expect(M, "ISCOMMUNICATING", "1");
            Rig.Flush(M, Rig.RackDevice, "PASS_THRU_IN", "PASS_THRU_OUT");
            string request = "{\"osc\":{\"state\":{\"subscribe\":[{\"#\":{\"lifetime\":3600},\"rx2\":{\"pair\":null}}]}}}";
            host.Command(M + " PASS_THRU_IN " + request);
            // A 404 on a subscribed path gives the full request text; other codes, on device group
            // or equalizer preset, give only the code.
            Rig.Expect(M, "ERRORS", "Error #404 for command " + request);
            Rig.SendFrom(Rig.Rack, "{\"osc\":{\"error\":[{\"device\":{\"group\":[502]}}]}}");
            Rig.Expect(M, "ERRORS", "502");
            Rig.SendFrom(Rig.Rack, "{\"osc\":{\"error\":[{\"audio\":{\"equalizer\":{\"preset\":[503]}}}]}}");
            Rig.Expect(M, "ERRORS", "503");
            Rig.Expect(M, "DEVICE_IDENTITY_PRODUCT", "SLDW");
            Rig.RackDevice.Change("{\"device\":{\"identity\":{\"product\":\"SLDW-R\"}}}");
            // An init notice makes the module read the identity again, so the changed product
            // shows up without any command; the second round restores SLDW for later tests.
            Rig.SendFrom(Rig.Rack, "{\"osc\":{\"init\":true}}");
            Rig.Expect(M, "DEVICE_IDENTITY_PRODUCT", "SLDW-R", 10);
            Rig.RackDevice.Change("{\"device\":{\"identity\":{\"product\":\"SLDW\"}}}");
            Rig.SendFrom(Rig.Rack, "{\"osc\":{\"init\":true}}");
            Rig.Expect(M, "DEVICE_IDENTITY_PRODUCT", "SLDW", 10);
        }
    }
}
