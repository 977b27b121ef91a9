using System;
using System.IO;
using System.Threading;
using Simulator;
using Xunit;

namespace Tests
{
    /// <summary>Job E19: the 4-channel receiver class started over TCP (the 003 part) with the simulated receiver.</summary>
    public class ReceiverOverTcpTests
    {
        [Fact]
        public void E19_ConnectsRetryingSubscribesSetsAndNoticesTheDeviceGoing()
        {
            Example.Host host = Rig.Host;
            Thread.Sleep(7000);
            DeviceSimulator device = new DeviceSimulator("127.0.0.8", File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "four-channel-receiver.json")));
            device.ListenTcp(4508);
            Rig.Expect("EvvoDexClass", "nCommunicating", "1", 30);
            Rig.Expect("EvvoDexClass", "gsDeviceIdentityProduct", "SLDW4CH", 30);
            host.Command("EvvoDexClass SetAudioMuteSwitch 2 1");
            Rig.Expect("EvvoDexClass", "gnRXMuteState", "[0,1,0,0]", 30);
            Rig.ExpectReport("EvvoDexClass gnRXMuteState = [0,1,0,0]");
            device.Dispose();
            Rig.Expect("EvvoDexClass", "nCommunicating", "0", 30);
        }
    }
}
