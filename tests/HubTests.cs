using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Text;
using Xunit;

namespace Tests
{
    /// <summary>Connecting the hub again stops and starts it for every device: these run alone, after the rest.</summary>
    [CollectionDefinition("Hub", DisableParallelization = true)]
    public class HubCollection
    {
    }

    /// <summary>Job H1: the hub with two chargers, each command sent once and one every 500 ms, also after connecting
    /// again; and the host example starting a library class whose event carries its own arguments.</summary>
    [Collection("Hub")]
    public class HubTests
    {
        private readonly Example.Host host = Rig.Host;

        [Fact]
        public void H1_EachCommandSentOnceAndAtTheQueuesPaceAfterConnectingAgain()
        {
            using (Socket device = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp))
            {
                // ReuseAddress lets this bind to the second charger's address and port 45 even if
                // another socket already holds them.
                device.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
                device.Bind(new IPEndPoint(IPAddress.Parse(Rig.SecondCharger), 45));
                host.Command("FenlanixCHG4NClass PassThru {\"device\":{\"name\":\"once\"}}");
                // Exactly one datagram naming "once" may arrive in 4 seconds, so nothing is sent
                // twice.
                Assert.Equal(1, Received(device, "once", 4));
                host.Hub.Connect();
                for (int i = 0; i < 4; i++)
                {
                    host.Command("FenlanixCHG4NClass PassThru {\"device\":{\"name\":\"again\"}}");
                }
                // Four commands at one per 500 ms take about 2 s, so all four are due well inside
                // the 10 s window, and no more than four may arrive.
                Assert.Equal(4, Received(device, "again", 10));
            }
        }

        [Fact]
        public void H1_TheHostStartsALibraryClassWithATypedEvent()
        {
            host.Start("Listener", "127.0.0.10");
            Rig.ExpectReport("? Listener Init");
        }

        /// <summary>
        /// Counts datagrams holding the name in quotes, so "once" is not matched inside a longer
        /// value. It always waits out the full time, so late repeats are counted too.
        /// </summary>
        private static int Received(Socket device, string name, int seconds)
        {
            int count = 0;
            byte[] buffer = new byte[4096];
            Stopwatch clock = Stopwatch.StartNew();
            while (clock.Elapsed.TotalSeconds < seconds)
            {
                // Poll waits up to 100000 µs (0.1 s) for a datagram before checking the clock
                // again.
                if (device.Poll(100000, SelectMode.SelectRead) && Encoding.ASCII.GetString(buffer, 0, device.Receive(buffer)).Contains("\"" + name + "\""))
                {
                    count++;
                }
            }
            return count;
        }
    }
}
