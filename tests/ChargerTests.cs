/*
 * Drives the charger module end to end through the shared host and simulator from Rig. Commands
 * are sent as text made of the module name, an input name and a value. Changes made at the device
 * arrive through Change, and raw messages are injected from the device's address with SendFrom.
 * Outputs are checked with Expect or read directly with Get. Every test uses the same host and
 * simulator, so a value one test changes at the device is still there for tests that run after it.
 */
using Crestron.SimplSharp;
using WelnoVan;
using Xunit;

namespace Tests
{
    /// <summary>Jobs C1-C9: the charger module (001) with its driver, the hub and the simulated charger.</summary>
    public class ChargerTests
    {
        /// <summary>
        /// Module name; it prefixes every host command and is the first argument of every lookup
        /// below.
        /// </summary>
        private const string M = "FENLANIXCHG4N_2_02_00";
        private readonly Example.Host host = Rig.Host;

        [Fact]
        public void C1_SubscribeTurnsFeedbackOnAndOff()
        {
            Rig.Expect(M, "DEVICE_GROUP", "Stage left");
            host.Command(M + " SUBSCRIBE 0");
            // With feedback off, a group change made at the device must not reach the module; the
            // fixed one-second wait gives a push time to arrive before the value is read directly.
            Rig.ChargerDevice.Change("{\"device\":{\"group\":\"Stage right\"}}");
            System.Threading.Thread.Sleep(1000);
            Assert.Equal("Stage left", host.Get(M, "DEVICE_GROUP"));
            host.Command(M + " SUBSCRIBE 1");
            // This change sets the group back to its starting value, so seeing it after SUBSCRIBE
            // 1 shows that feedback is on again, and it leaves the simulator as it was.
            Rig.ChargerDevice.Change("{\"device\":{\"group\":\"Stage left\"}}");
            Rig.Expect(M, "DEVICE_GROUP", "Stage left");
        }

        [Fact]
        public void C1_RepliesReachOnlyTheModuleOfTheirAddress()
        {
            // A device message raised with an address other than the charger's must leave this
            // module's name untouched.
            FenlanixClass.PublisherList[1].RaiseEvent("{\"device\":{\"name\":\"Other\"}}", IPAddress.Parse("127.0.0.99"));
            Assert.NotEqual("Other", host.Get(M, "DEVICE_NAME"));
        }

        [Fact]
        public void C2_Identity()
        {
            Rig.Expect(M, "DEVICE_IDENTITY_PRODUCT", "CHG4N");
            Rig.Expect(M, "DEVICE_FIRMWARE", "1.4.2");
            Rig.Expect(M, "DEVICE_SERIAL_NUMBER", "4711000815");
        }

        [Fact]
        public void C3_NameGroupWarnings()
        {
            Rig.Expect(M, "WARNINGS", "None");
            Rig.ChargerDevice.Change("{\"device\":{\"name\":\"Charger A\"}}");
            Rig.Expect(M, "DEVICE_NAME", "Charger A");
        }

        [Fact]
        public void C4_BaysAndAChangeAtTheDevice()
        {
            Rig.Expect(M, "BAYS_ACTIVE[3]", "0");
            Rig.Expect(M, "BAYS_ACTIVE[4]", "1");
            Rig.Expect(M, "BAYS_BATTERY_BARS[2]", "3");
            Rig.Expect(M, "BAYS_BATTERY_TIMETOFULL[4]", "120");
            Rig.Expect(M, "BAYS_DEVICE_TYPE[2]", "2");
            Rig.Expect(M, "BAYS_BATTERY_GAUGE[2]", "60");
            // Null entries leave their bays as they were: only the second array entry changes, and
            // bays count from 1, so it lands on BAYS_BATTERY_GAUGE[2] while bay 1 keeps 100.
            Rig.ChargerDevice.Change("{\"bays\":{\"bat_gauge\":[null,75,null,null]}}");
            Rig.Expect(M, "BAYS_BATTERY_GAUGE[2]", "75");
            Rig.Expect(M, "BAYS_BATTERY_GAUGE[1]", "100");
        }

        [Fact]
        public void C5_IdentifyABay()
        {
            Rig.Expect(M, "BAYS_IDENTIFY_FB[3]", "0");
            host.Command(M + " BAYS_IDENTIFY[3] 1");
            Rig.Expect(M, "BAYS_IDENTIFY_FB[3]", "1");
        }

        [Fact]
        public void C6_PassThroughBothWays()
        {
            Rig.Expect(M, "ISCOMMUNICATING", "1");
            Rig.Flush(M, Rig.ChargerDevice, "PASS_THRU_IN", "PASS_THRU_OUT");
            host.Command(M + " PASS_THRU_IN {\"device\":{\"name\":\"Charger B\"}}");
            Rig.Expect(M, "DEVICE_NAME", "Charger B");
        }

        [Fact]
        public void C7_CommunicatingWhileTheDeviceAnswers()
        {
            Rig.Expect(M, "ISCOMMUNICATING", "1");
        }

        [Fact]
        public void C8_DeviceErrorsReachErrors()
        {
            Rig.Expect(M, "ISCOMMUNICATING", "1");
            string request = "{\"osc\":{\"state\":{\"subscribe\":[{\"#\":{\"lifetime\":3600},\"bays\":{\"volume\":null}}]}}}";
            host.Command(M + " PASS_THRU_IN " + request);
            // The request subscribes to a path that is expected to be answered with 404, and the
            // module then reports the whole request text after the code.
            Rig.Expect(M, "ERRORS", "Error #404 for command " + request);
            Rig.SendFrom(Rig.Charger, "{\"osc\":{\"error\":[{\"device\":{\"name\":[404]}}]}}");
            // An error on one path clears only that value; the product read earlier must stay.
            Rig.Expect(M, "DEVICE_NAME", "");
            Assert.Equal("CHG4N", host.Get(M, "DEVICE_IDENTITY_PRODUCT"));
            Rig.SendFrom(Rig.Charger, "{\"osc\":{\"error\":[{\"device\":{\"group\":[501]}}]}}");
            // An error other than 404 on a device path shows only its code.
            Rig.Expect(M, "ERRORS", "501");
        }

        [Fact]
        public void C9_ARebootNoticeAsksAgain()
        {
            Rig.Expect(M, "DEVICE_IDENTITY_PRODUCT", "CHG4N");
            Rig.ChargerDevice.Change("{\"device\":{\"identity\":{\"product\":\"CHG4N-R\",\"version\":\"1.4.3\"}}}");
            // The init notice makes the module ask for its state again, so the identity changed
            // just before shows up without any command; the second round restores the starting
            // identity.
            Rig.SendFrom(Rig.Charger, "{\"osc\":{\"init\":true}}");
            Rig.Expect(M, "DEVICE_IDENTITY_PRODUCT", "CHG4N-R", 10);
            Rig.Expect(M, "DEVICE_FIRMWARE", "1.4.3", 45);
            Rig.ChargerDevice.Change("{\"device\":{\"identity\":{\"product\":\"CHG4N\",\"version\":\"1.4.2\"}}}");
            Rig.SendFrom(Rig.Charger, "{\"osc\":{\"init\":true}}");
            Rig.Expect(M, "DEVICE_IDENTITY_PRODUCT", "CHG4N", 10);
            Rig.Expect(M, "DEVICE_FIRMWARE", "1.4.2", 45);
        }
    }
}
