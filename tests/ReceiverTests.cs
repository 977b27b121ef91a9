/*
 * Exercises the FenlanixEWDXClass driver through the shared host against the simulated receiver,
 * on channels 1 and 4. Most checks use Rig.Expect, which polls an output until it matches or the
 * time runs out. Per-channel outputs read as four-item bracketed lists. All tests share one hub
 * and one simulated device, so state a test changes stays changed for the others unless it sets it
 * back, as W3 and W5 do.
 */
using System.Threading;
using WelnoVan;
using Xunit;

namespace Tests
{
    /// <summary>Jobs W1-W11: the receiver library class with the hub and the simulated receiver, on channels 1 and 4.</summary>
    public class ReceiverTests
    {
        /// <summary>
        /// Module name that Rig starts at the Receiver address; every host command, read and report
        /// line is prefixed with it.
        /// </summary>
        private const string M = "FenlanixEWDXClass";
        /// <summary>
        /// Rig.Host is lazy, so whichever test touches it first starts the hub and waits out the
        /// drivers' initial polls.
        /// </summary>
        private readonly Example.Host host = Rig.Host;

        [Fact]
        public void W1_IdentityAndChannelCount()
        {
            Rig.ExpectReport(M + " gsDeviceIdentityProduct = EWDX4CH");
            Rig.Expect(M, "gnDevice", "4");
            Rig.Expect(M, "gsDeviceIdentityVersion", "3.1.0");
            Rig.Expect(M, "gsDeviceIdentitySerial", "1414213562");
            // A separate driver instance outside the hub, fed feedback strings directly, so its
            // channel count can be checked without the device.
            FenlanixEWDXClass driver = new FenlanixEWDXClass();
            driver.ProcessFeedback("{\"device\":{\"identity\":{\"product\":\"EWDX2CH\"}}}");
            Assert.Equal(2, driver.gnDevice);
            // A product string the count cannot be taken from leaves gnDevice at 0 rather than
            // keeping the earlier 2.
            driver.ProcessFeedback("{\"device\":{\"identity\":{\"product\":\"EWD\"}}}");
            Assert.Equal(0, driver.gnDevice);
        }

        [Fact]
        public void W2_NameLocationUpdate()
        {
            Rig.Expect(M, "gsDeviceName", "EW-DX 1");
            Rig.Expect(M, "gsDeviceLocation", "Stage");
            Rig.Expect(M, "gsDeviceUpdateError", "NONE");
            // Progress is checked through the report, which requires the driver to raise its
            // change event rather than only updating the field.
            Rig.ReceiverDevice.Change("{\"device\":{\"update\":{\"progress\":50}}}");
            Rig.ExpectReport(M + " gnDeviceUpdateProgress = 50");
        }

        [Fact]
        public void W3_MatesActive()
        {
            Rig.Expect(M, "gnTXActive", "[1,1,1,1]");
            // The active list holds mate paths, and each listed txN sets item N: only tx4 gives
            // [0,0,0,1], and an empty list clears every item.
            Rig.ReceiverDevice.Change("{\"mates\":{\"active\":[\"mates/tx4\"]}}");
            Rig.Expect(M, "gnTXActive", "[0,0,0,1]");
            Rig.ReceiverDevice.Change("{\"mates\":{\"active\":[]}}");
            Rig.Expect(M, "gnTXActive", "[0,0,0,0]");
            Rig.ReceiverDevice.Change("{\"mates\":{\"active\":[\"mates/tx1\",\"mates/tx2\",\"mates/tx3\",\"mates/tx4\"]}}");
            Rig.Expect(M, "gnTXActive", "[1,1,1,1]");
        }

        [Fact]
        public void W4_ChannelNamesAndFrequencies()
        {
            Rig.Expect(M, "gsRXName", "[Channel 1,Channel 2,Channel 3,Channel 4]");
            Rig.Expect(M, "gsRXFrequency", "[521000,522000,523000,524000]");
        }

        [Fact]
        public void W5_ChannelMute()
        {
            Rig.Expect(M, "gnRXMuteState", "[0,0,0,0]");
            host.Command(M + " SetRXMuteState 1 1");
            host.Command(M + " SetRXMuteState 4 1");
            Rig.Expect(M, "gnRXMuteState", "[1,0,0,1]");
            host.Command(M + " SetRXMuteState 1 0");
            host.Command(M + " SetRXMuteState 4 0");
            Rig.Expect(M, "gnRXMuteState", "[0,0,0,0]");
        }

        [Fact]
        public void W6_LevelTrackingStartsAndStops()
        {
            host.Command(M + " SetAudioLevelTracking 1 1");
            host.Command(M + " SetAudioLevelTracking 4 1");
            // Only channels 1 and 4 are tracked, so items 2 and 3 stay 0.
            Rig.Expect(M, "gnRXLevelDb", "[-31,0,0,-34]");
            Rig.ReceiverDevice.Change("{\"m\":{\"rx4\":{\"af\":-20}}}");
            Rig.Expect(M, "gnRXLevelDb", "[-31,0,0,-20]");
            host.Command(M + " SetAudioLevelTracking 1 0");
            host.Command(M + " SetAudioLevelTracking 4 0");
            // Flush returns once the stop requests have reached the device, so the change after it
            // tests tracking being off, not a race with the stop commands.
            Rig.Flush(M, Rig.ReceiverDevice, "PassThru", "gsReceiveBuffer");
            Rig.ReceiverDevice.Change("{\"m\":{\"rx1\":{\"af\":-10},\"rx4\":{\"af\":-10}}}");
            // A fixed wait, since the check is that nothing changes: the levels must stay at the
            // last tracked values.
            Thread.Sleep(1000);
            Assert.Equal("[-31,0,0,-20]", host.Get(M, "gnRXLevelDb"));
        }

        [Fact]
        public void W7_RadioSignalTracking()
        {
            host.Command(M + " SetRFSignalTracking 1 1");
            host.Command(M + " SetRFSignalTracking 4 1");
            Rig.ExpectReport(M + " gnRXRFSignal = [91,0,0,94]");
        }

        [Fact]
        public void W8_TransmitterStatus()
        {
            Rig.Expect(M, "gsTXName", "[Vocal 1,Vocal 2,Vocal 3,Vocal 4]");
            Rig.Expect(M, "gnTXType", "[0,1,0,3]");
            Rig.Expect(M, "gnTXBatGauge", "[71,72,73,74]");
            Rig.Expect(M, "gsTXBatType", "[Primary Cell,Primary Cell,Primary Cell,BA 70]");
            Rig.Expect(M, "gnTXBatType", "[1,1,1,4]");
        }

        [Fact]
        public void W9_BatteryLifetimeTrackingStartsAndStops()
        {
            host.Command(M + " SetBatLifetimeTracking 1 1");
            host.Command(M + " SetBatLifetimeTracking 4 1");
            Rig.Expect(M, "gnTXBatLifetime", "[201,0,0,204]");
            host.Command(M + " SetBatLifetimeTracking 1 0");
            host.Command(M + " SetBatLifetimeTracking 4 0");
            // Same ordering as in W6: the stop commands are known to have reached the device
            // before the lifetimes change.
            Rig.Flush(M, Rig.ReceiverDevice, "PassThru", "gsReceiveBuffer");
            Rig.ReceiverDevice.Change("{\"mates\":{\"tx1\":{\"battery\":{\"lifetime\":150}},\"tx4\":{\"battery\":{\"lifetime\":150}}}}");
            Thread.Sleep(1000);
            Assert.Equal("[201,0,0,204]", host.Get(M, "gnTXBatLifetime"));
        }

        [Fact]
        public void W10_TransmitterSwitches()
        {
            host.Command(M + " SetTXMuteState 1 1");
            host.Command(M + " SetTXMuteState 4 1");
            Rig.Expect(M, "gnTXMuteState", "[1,0,0,1]");
            host.Command(M + " SetTXMuteMode 4 1");
            Rig.Expect(M, "gnTXMuteMode", "[0,0,0,1]");
            host.Command(M + " SetTXLowCutSwitch 1 1");
            Rig.Expect(M, "gnTXLowCut", "[1,0,0,0]");
            host.Command(M + " SetTXLEDSwitch 4 1");
            Rig.Expect(M, "gnTXLED", "[0,0,0,1]");
            host.Command(M + " SetTXPowerSwitch 1 1");
            Rig.Expect(M, "gnTXPower", "[1,0,0,0]");
            host.Command(M + " SetTXMuteState 1 0");
            host.Command(M + " SetTXMuteState 4 0");
            Rig.Expect(M, "gnTXMuteState", "[0,0,0,0]");
        }

        [Fact]
        public void W11_PassThroughCommunicatingAndErrors()
        {
            Rig.Expect(M, "nCommunicating", "1");
            Rig.Flush(M, Rig.ReceiverDevice, "PassThru", "gsReceiveBuffer");
            // Subscribes a channel beyond the four; the device answers with error 404, which the
            // driver reports together with the request text.
            string request = "{\"osc\":{\"state\":{\"subscribe\":[{\"#\":{\"lifetime\":3600},\"rx9\":{\"name\":null}}]}}}";
            host.Command(M + " PassThru " + request);
            Rig.Expect(M, "OSCError", "Error #404 for command " + request);
            // An unasked error datagram from the receiver's own address; OSCError reads as the
            // code followed by the path parts, 509 then mates, tx2, capsule.
            Rig.SendFrom(Rig.Receiver, "{\"osc\":{\"error\":[{\"mates\":{\"tx2\":{\"capsule\":[509]}}}]}}");
            Rig.Expect(M, "OSCError", "509mates tx2 capsule");
        }
    }
}
