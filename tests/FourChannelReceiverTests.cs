/*
 * Tests the four-channel receiver module through the shared host and simulator, and also builds
 * EvvoDexClass on its own to check its parsing and the messages it publishes. Most tests loop over
 * channels 1 to 4 and build input and output names from the channel number, so one body covers
 * every channel. Tests that switch tracking step with n += 3 and so cover only channels 1 and 4.
 * Several tests set a changed device value back before they end, which keeps the starting values
 * that later tests expect.
 */
using System.Collections.Generic;
using System.Reflection;
using System.Threading;
using WelnoVan;
using Xunit;

namespace Tests
{
    /// <summary>Jobs E1-E18: the 4-channel receiver module (004) with its driver, the hub and the simulated receiver.</summary>
    public class FourChannelReceiverTests
    {
        /// <summary>
        /// Module name; it prefixes every host command and is the first argument of every lookup.
        /// </summary>
        private const string M = "EVVODEX_2_02_00";
        private readonly Example.Host host = Rig.Host;

        [Fact]
        public void E1_SubscribeBringsFeedback()
        {
            Rig.Expect(M, "ISCOMMUNICATING", "1");
            Rig.Expect(M, "DEVICE_IDENTITY_PRODUCT", "SLDW4CH");
        }

        [Fact]
        public void E2_IdentityAndPorts()
        {
            Rig.Expect(M, "DEVICE_FIRMWARE", "2.0.2");
            Rig.Expect(M, "DEVICE_SERIAL_NUMBER", "2718281828");
            Rig.Expect(M, "DEVICE_PORTS", "4");
            // A driver made here is fed JSON directly, with no hub or device: the product string
            // alone sets gnDevice, to 2 for SLDW2CH and to 0 for a product it does not know.
            EvvoDexClass driver = new EvvoDexClass();
            driver.ProcessFeedback("{\"device\":{\"identity\":{\"product\":\"SLDW2CH\"}}}");
            Assert.Equal(2, driver.gnDevice);
            driver.ProcessFeedback("{\"device\":{\"identity\":{\"product\":\"OTHER\"}}}");
            Assert.Equal(0, driver.gnDevice);
        }

        [Fact]
        public void E3_NameLocationPositionVisual()
        {
            Rig.Expect(M, "DEVICE_LOCATION", "Hall");
            Rig.Expect(M, "DEVICE_POSITION", "Rack 2");
            Rig.Expect(M, "DEVICE_VISUAL", "0");
            // One pushed change carries two fields; the visual flag arrives as true and is read
            // back as 1.
            Rig.FourChannelDevice.Change("{\"device\":{\"name\":\"Renamed\",\"identification\":{\"visual\":true}}}");
            Rig.Expect(M, "DEVICE_NAME", "Renamed");
            Rig.Expect(M, "DEVICE_VISUAL", "1");
        }

        [Fact]
        public void E4_ChannelStatusOnEveryChannel()
        {
            // The simulated values differ per channel, so a mix-up between channels fails: for n =
            // 3 the RF quality is 83, the device type 2, the battery gauge 87 and the bars 3.
            for (int n = 1; n <= 4; n++)
            {
                Rig.Expect(M, "RX" + n + "_NAME", "Mic " + n);
                Rig.Expect(M, "RX" + n + "_STATE", "CONNECTED");
                Rig.Expect(M, "RX" + n + "_RF_QUALITY", (80 + n).ToString());
                Rig.Expect(M, "RX" + n + "_WARNINGS", "NONE");
                Rig.Expect(M, "TX" + n + "_ACTIVE", "1");
                Rig.Expect(M, "TX" + n + "_DEVICE_TYPE", (n - 1).ToString());
                Rig.Expect(M, "TX" + n + "_BATTERY_GAUGE", (90 - n).ToString());
                Rig.Expect(M, "TX" + n + "_BATTERY_BARS", n.ToString());
                Rig.Expect(M, "TX" + n + "_AGC", "ON");
            }
            // Putting rx3 into PAIRING is expected to drop TX3_ACTIVE to 0, and PLUG-ON to read as
            // device type 4; the next change restores rx3 and its transmitter.
            Rig.FourChannelDevice.Change("{\"rx3\":{\"mute_mode\":\"ON\",\"state\":\"PAIRING\"},\"mates\":{\"tx3\":{\"device_type\":\"PLUG-ON\"}}}");
            Rig.Expect(M, "RX3_MUTE_MODE", "1");
            Rig.Expect(M, "TX3_ACTIVE", "0");
            Rig.Expect(M, "TX3_DEVICE_TYPE", "4");
            Rig.FourChannelDevice.Change("{\"rx3\":{\"mute_mode\":\"OFF\",\"state\":\"CONNECTED\"},\"mates\":{\"tx3\":{\"device_type\":\"TABLE-STAND\"}}}");
            // An empty warnings list must clear the text rather than keep the last value; sending
            // NONE afterwards restores the value other tests expect.
            Rig.SendFrom(Rig.FourChannel, "{\"rx2\":{\"warnings\":[]}}");
            Rig.Expect(M, "RX2_WARNINGS", "");
            Rig.SendFrom(Rig.FourChannel, "{\"rx2\":{\"warnings\":[\"NONE\"]}}");
            Rig.Expect(M, "RX2_WARNINGS", "NONE");
        }

        [Fact]
        public void E5_MuteOnOffToggleOnEveryChannel()
        {
            // Each step of on, toggle, toggle, off is checked on its own feedback, and the channel
            // ends at 0, as it began.
            for (int n = 1; n <= 4; n++)
            {
                Rig.Expect(M, "RX" + n + "_MUTE_STATE", "0");
                Rig.Pulse(M, "RX" + n + "_MUTE_STATE_ON", "RX" + n + "_MUTE_STATE", "1");
                Rig.Pulse(M, "RX" + n + "_MUTE_STATE_TOGGLE", "RX" + n + "_MUTE_STATE", "0");
                Rig.Pulse(M, "RX" + n + "_MUTE_STATE_TOGGLE", "RX" + n + "_MUTE_STATE", "1");
                Rig.Pulse(M, "RX" + n + "_MUTE_STATE_OFF", "RX" + n + "_MUTE_STATE", "0");
            }
        }

        [Fact]
        public void E6_E7_IdentifyAndPairToggleOnEveryChannel()
        {
            for (int n = 1; n <= 4; n++)
            {
                // Identify and pair act as toggles: two pulses of the same input move the feedback
                // to 1 and back to 0.
                Rig.Expect(M, "RX" + n + "_IDENTIFY_FB", "0");
                Rig.Pulse(M, "RX" + n + "_IDENTIFY", "RX" + n + "_IDENTIFY_FB", "1");
                Rig.Pulse(M, "RX" + n + "_IDENTIFY", "RX" + n + "_IDENTIFY_FB", "0");
                Rig.Expect(M, "RX" + n + "_PAIR_FB", "0");
                Rig.Pulse(M, "RX" + n + "_PAIR", "RX" + n + "_PAIR_FB", "1");
                Rig.Pulse(M, "RX" + n + "_PAIR", "RX" + n + "_PAIR_FB", "0");
            }
        }

        [Fact]
        public void E8_LowCutOnOffToggleOnEveryChannel()
        {
            for (int n = 1; n <= 4; n++)
            {
                Rig.Expect(M, "RX" + n + "_LOWCUT", "0");
                Rig.Pulse(M, "RX" + n + "_LOW_CUT_ON", "RX" + n + "_LOWCUT", "1");
                Rig.Pulse(M, "RX" + n + "_LOW_CUT_TOGGLE", "RX" + n + "_LOWCUT", "0");
                Rig.Pulse(M, "RX" + n + "_LOW_CUT_TOGGLE", "RX" + n + "_LOWCUT", "1");
                Rig.Pulse(M, "RX" + n + "_LOW_CUT_OFF", "RX" + n + "_LOWCUT", "0");
            }
        }

        [Fact]
        public void E9_LedOnOffToggleOnEveryChannel()
        {
            for (int n = 1; n <= 4; n++)
            {
                // The LED starts on, so the sequence runs off, toggle, toggle, on and ends where
                // it began.
                Rig.Expect(M, "RX" + n + "_LED_STATE", "1");
                Rig.Pulse(M, "RX" + n + "_LED_OFF", "RX" + n + "_LED_STATE", "0");
                Rig.Pulse(M, "RX" + n + "_LED_TOGGLE", "RX" + n + "_LED_STATE", "1");
                Rig.Pulse(M, "RX" + n + "_LED_TOGGLE", "RX" + n + "_LED_STATE", "0");
                Rig.Pulse(M, "RX" + n + "_LED_ON", "RX" + n + "_LED_STATE", "1");
            }
        }

        [Fact]
        public void E10_EqualizerPresetsBothWays()
        {
            Rig.Expect(M, "RX4_AUDIO_EQU_PRESET_FB", "1");
            for (int n = 1; n <= 4; n++)
            {
                // Channel n gets preset n + 1, so channels 1 to 4 go to presets 2 to 5 and no two
                // read the same.
                host.Command(M + " RX" + n + "_AUDIO_EQU_PRESET " + (n + 1));
                Rig.Expect(M, "RX" + n + "_AUDIO_EQU_PRESET_FB", (n + 1).ToString());
            }
            // An out-of-range preset 9 is expected to read back as 1.
            host.Command(M + " RX2_AUDIO_EQU_PRESET 9");
            Rig.Expect(M, "RX2_AUDIO_EQU_PRESET_FB", "1");
        }

        [Fact]
        public void E11_CustomEqualizerLevels()
        {
            Rig.Expect(M, "ISCOMMUNICATING", "1");
            for (int n = 1; n <= 4; n++)
            {
                // Channel n sets band n + 2 to level n: channel 1 sets band 3 to 1 and channel 4
                // sets band 6 to 4; the bracketed band number is the same for the input and its
                // feedback.
                host.Command(M + " RX" + n + "_EQ_LEVEL[" + (n + 2) + "] " + n);
                Rig.Expect(M, "RX" + n + "_EQ_LEVEL_FB[" + (n + 2) + "]", n.ToString());
            }
        }

        [Fact]
        public void E12_LevelTrackingStartsAndStops()
        {
            Rig.Expect(M, "ISCOMMUNICATING", "1");
            host.Command(M + " MIXER_AUDIO_LEVEL_TRACKING 1");
            Rig.Expect(M, "MIXER_AUDIO_LEVEL_TRACKING_FB", "1");
            Rig.Expect(M, "MIXER_LEVEL_OUT_DB", "65526");
            // Stepping by 3 gives n = 1 and then n = 4, so only the first and last channels are
            // tracked.
            for (int n = 1; n <= 4; n += 3)
            {
                host.Command(M + " RX" + n + "_AUDIO_LEVEL_TRACKING 1");
                Rig.Expect(M, "RX" + n + "_AUDIO_LEVEL_TRACKING_FB", "1");
                // The expected text is 65536 minus (20 + n), the 16-bit unsigned form of -(20 +
                // n): 65515 for channel 1 and 65512 for channel 4.
                Rig.Expect(M, "RX" + n + "_AUDIO_LEVELDB", (65536 - 20 - n).ToString());
                Rig.FourChannelDevice.Change("{\"m\":{\"rx" + n + "\":{\"level\":30}}}");
                Rig.Expect(M, "RX" + n + "_AUDIO_LEVELDB", "30");
                host.Command(M + " RX" + n + "_AUDIO_LEVEL_TRACKING 0");
                Rig.Expect(M, "RX" + n + "_AUDIO_LEVEL_TRACKING_FB", "0");
                // After tracking stops and pending traffic is flushed, a level change at the
                // device must not arrive: a second later the value is still 30.
                Rig.Flush(M, Rig.FourChannelDevice, "PASS_THRU_IN", "PASS_THRU_OUT");
                Rig.FourChannelDevice.Change("{\"m\":{\"rx" + n + "\":{\"level\":40}}}");
                Thread.Sleep(1000);
                Assert.Equal("30", host.Get(M, "RX" + n + "_AUDIO_LEVELDB"));
            }
        }

        [Fact]
        public void E12_E13_TrackingFlagsOfChannels1And4AreReadByThePoll()
        {
            // A standalone driver is set up by hand, with identity first, then level tracking for
            // channels 1 and 4 and lifetime tracking for channel 4; every message it publishes is
            // collected.
            EvvoDexClass driver = new EvvoDexClass();
            List<string> sent = new List<string>();
            driver.MCRPublisher.Event += (sender, e) => sent.Add(e.Message);
            driver.ProcessFeedback("{\"device\":{\"identity\":{\"product\":\"SLDW4CH\"}}}");
            driver.SetAudioLevelTracking(1, 1);
            driver.SetAudioLevelTracking(4, 1);
            driver.SetBatLifetimeTracking(4, 1);
            // Clearing drops the messages sent by the calls above, so only what the poll sends is
            // checked.
            sent.Clear();
            // PollData is not public, so it is found by reflection and called with a null
            // argument, 85 times in a row.
            MethodInfo poll = typeof(EvvoDexClass).GetMethod("PollData", BindingFlags.Instance | BindingFlags.NonPublic);
            for (int i = 0; i < 85; i++)
            {
                poll.Invoke(driver, new object[] { null });
            }
            // The poll must ask for the levels of the flagged channels only, and for battery
            // lifetime only on channel 4, the one whose flag was set.
            Assert.Contains(sent, c => c.Contains("\"m\":{\"rx1\":{\"level\""));
            Assert.Contains(sent, c => c.Contains("\"m\":{\"rx4\":{\"level\""));
            Assert.DoesNotContain(sent, c => c.Contains("\"m\":{\"rx2\":{\"level\""));
            Assert.Contains(sent, c => c.Contains("\"tx4\":{\"bat_lifetime\""));
            Assert.DoesNotContain(sent, c => c.Contains("\"tx1\":{\"bat_lifetime\""));
        }

        [Fact]
        public void E13_BatteryLifetimeTrackingStartsAndStops()
        {
            Rig.Expect(M, "ISCOMMUNICATING", "1");
            for (int n = 1; n <= 4; n += 3)
            {
                host.Command(M + " RX" + n + "_BATTERY_LIFETIME_TRACKING 1");
                Rig.Expect(M, "RX" + n + "_BATTERY_LIFETIME_TRACKING_FB", "1");
                Rig.Expect(M, "TX" + n + "_BATTERY_LIFETIME", (300 + n).ToString());
                // Each channel starts at 300 + n, so 301 or 304. A pushed 250 replaces it while
                // tracking is on; after tracking stops, a pushed 200 must not arrive.
                Rig.FourChannelDevice.Change("{\"mates\":{\"tx" + n + "\":{\"bat_lifetime\":250}}}");
                Rig.Expect(M, "TX" + n + "_BATTERY_LIFETIME", "250");
                host.Command(M + " RX" + n + "_BATTERY_LIFETIME_TRACKING 0");
                Rig.Expect(M, "RX" + n + "_BATTERY_LIFETIME_TRACKING_FB", "0");
                Rig.Flush(M, Rig.FourChannelDevice, "PASS_THRU_IN", "PASS_THRU_OUT");
                Rig.FourChannelDevice.Change("{\"mates\":{\"tx" + n + "\":{\"bat_lifetime\":200}}}");
                Thread.Sleep(1000);
                Assert.Equal("250", host.Get(M, "TX" + n + "_BATTERY_LIFETIME"));
            }
        }

        [Fact]
        public void E14_BrightnessKeptWithin5()
        {
            Rig.Expect(M, "BRIGHTNESS_FB", "3");
            host.Command(M + " BRIGHTNESS 1");
            Rig.Expect(M, "BRIGHTNESS_FB", "1");
            // Values above 5 are expected to end at 5.
            host.Command(M + " BRIGHTNESS 9");
            Rig.Expect(M, "BRIGHTNESS_FB", "5");
        }

        [Fact]
        public void E15_E16_PassThroughWhileCommunicating()
        {
            Rig.Expect(M, "ISCOMMUNICATING", "1");
            Rig.Flush(M, Rig.FourChannelDevice, "PASS_THRU_IN", "PASS_THRU_OUT");
        }

        [Fact]
        public void E17_DeviceErrors()
        {
            Rig.Expect(M, "RX2_RF_QUALITY", "82");
            string request = "{\"osc\":{\"state\":{\"subscribe\":[{\"#\":{\"lifetime\":3600},\"rx5\":{\"name\":null}}]}}}";
            host.Command(M + " PASS_THRU_IN " + request);
            Rig.Expect(M, "ERRORS", "Error #404 for command " + request);
            // A 404 on one path zeroes that value; the next line pushes 82 back for later tests.
            Rig.SendFrom(Rig.FourChannel, "{\"osc\":{\"error\":[{\"rx2\":{\"rf_quality\":[404]}}]}}");
            Rig.Expect(M, "RX2_RF_QUALITY", "0");
            Rig.FourChannelDevice.Change("{\"rx2\":{\"rf_quality\":82}}");
            // Other error texts are the code followed by path words: [504] at audio, rx2, low_cut
            // is expected as 504audio low cut, without rx2, while m rx3 level keeps all its parts.
            Rig.SendFrom(Rig.FourChannel, "{\"osc\":{\"error\":[{\"audio\":{\"rx2\":{\"low_cut\":[504]}}}]}}");
            Rig.Expect(M, "ERRORS", "504audio low cut");
            Rig.SendFrom(Rig.FourChannel, "{\"osc\":{\"error\":[{\"m\":{\"rx3\":{\"level\":[505]}}}]}}");
            Rig.Expect(M, "ERRORS", "505m rx3 level");
            Rig.SendFrom(Rig.FourChannel, "{\"osc\":{\"error\":[{\"rx4\":{\"warnings\":[506]}}]}}");
            Rig.Expect(M, "ERRORS", "506rx4 warnings");
            EvvoDexClass driver = new EvvoDexClass();
            List<string> sent = new List<string>();
            driver.MCRPublisher.Event += (sender, e) => sent.Add(e.Message);
            // A bat_gauge error on a transmitter makes the driver publish exactly one message, and
            // that message names tx3 bat_gauge with a null value.
            driver.ProcessFeedback("{\"osc\":{\"error\":[{\"mates\":{\"tx3\":{\"bat_gauge\":[310]}}}]}}");
            Assert.Contains("\"tx3\":{\"bat_gauge\":null}", Assert.Single(sent));
        }

        [Fact]
        public void E18_ARebootNoticeAsksAgain()
        {
            Rig.Expect(M, "TX4_AGC", "ON");
            Rig.Expect(M, "DEVICE_IDENTITY_PRODUCT", "SLDW4CH");
            // A two-channel product followed by an init notice must bring DEVICE_PORTS to 2; the
            // second round restores four channels.
            Rig.FourChannelDevice.Change("{\"device\":{\"identity\":{\"product\":\"SLDW2CH\"}}}");
            Rig.SendFrom(Rig.FourChannel, "{\"osc\":{\"init\":true}}");
            Rig.Expect(M, "DEVICE_PORTS", "2", 15);
            Rig.FourChannelDevice.Change("{\"device\":{\"identity\":{\"product\":\"SLDW4CH\"}}}");
            Rig.SendFrom(Rig.FourChannel, "{\"osc\":{\"init\":true}}");
            Rig.Expect(M, "DEVICE_PORTS", "4", 15);
        }
    }
}
