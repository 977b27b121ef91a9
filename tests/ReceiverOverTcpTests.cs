using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Simulator;
using Xunit;

namespace Tests
{
    /// <summary>Job E19: the 4-channel receiver class started over TCP (the 003 part) with the simulated receiver, then a link that
    /// hands a line over in two pieces.</summary>
    public class ReceiverOverTcpTests
    {
        [Fact]
        public void E19_ConnectsRetryingSubscribesSetsNoticesTheDeviceGoingAndReconnects()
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
            using (Socket listener = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp))
            {
                listener.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
                listener.Bind(new IPEndPoint(IPAddress.Parse("127.0.0.8"), 4508));
                listener.Listen(1);
                // Poll's timeout is in microseconds, so this waits up to 30 s for a pending
                // connection, and Accept cannot block with no limit.
                Assert.True(listener.Poll(30000000, SelectMode.SelectRead));
                using (Socket link = listener.Accept())
                {
                    link.NoDelay = true;
                    link.Send(Encoding.ASCII.GetBytes("{\"device\":{\"name\":\"Sp"));
                    // With NoDelay set and the pause, the half line is likely to arrive alone, so
                    // gsDeviceName only reads Split if the driver joins both pieces before
                    // parsing.
                    Thread.Sleep(500);
                    link.Send(Encoding.ASCII.GetBytes("lit\"}}\r\n"));
                    Rig.Expect("EvvoDexClass", "gsDeviceName", "Split", 10);
                }
            }
        }
    }
}
