using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Simulator;
using Xunit;

namespace Tests
{
    /// <summary>The one host of the test run, as the example joins it: the hub is static, so every test shares it,
    /// its modules and the simulated devices.</summary>
    public static class Rig
    {
        public const string Charger = "127.0.0.2";
        public const string Rack = "127.0.0.3";
        public const string FourChannel = "127.0.0.4";
        public const string FourChannelOverTcp = "127.0.0.8:4508";
        public static readonly DeviceSimulator ChargerDevice = Device(Charger, "charger.json");
        public static readonly DeviceSimulator RackDevice = Device(Rack, "rack-receiver.json");
        public static readonly DeviceSimulator FourChannelDevice = Device(FourChannel, "four-channel-receiver.json");
        public static readonly Example.Host Host = Start();

        private static Example.Host Start()
        {
            Example.Host host = new Example.Host();
            host.Start("FENLANIXCHG4N_2_02_00", Charger);
            host.Start("WELBELIO", Rack);
            host.Start("EVVODEX_2_02_00", FourChannel);
            host.Start("EvvoDexClass", FourChannelOverTcp);
            host.Connect();
            return host;
        }

        private static DeviceSimulator Device(string ip, string stateFile)
        {
            return new DeviceSimulator(ip, File.ReadAllText(Path.Combine(AppContext.BaseDirectory, stateFile)));
        }

        /// <summary>Waits until the output or field reads the value; fails with what it read.</summary>
        public static void Expect(string name, string signal, string value, int seconds = 300)
        {
            Stopwatch clock = Stopwatch.StartNew();
            while (Host.Get(name, signal) != value && clock.Elapsed.TotalSeconds < seconds)
            {
                Thread.Sleep(100);
            }
            Assert.Equal(value, Host.Get(name, signal));
        }

        /// <summary>Pushes and releases a digital input, then waits until the output reads the value.</summary>
        public static void Pulse(string name, string input, string output, string value)
        {
            Host.Command(name + " " + input + " 1");
            Host.Command(name + " " + input + " 0");
            Expect(name, output, value);
        }

        /// <summary>Sends a datagram from the device's own address to the hub, as the device does unasked.</summary>
        public static void SendFrom(string ip, string json)
        {
            using (Socket socket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp))
            {
                socket.Bind(new IPEndPoint(IPAddress.Parse(ip), 0));
                socket.SendTo(Encoding.ASCII.GetBytes(json), new IPEndPoint(IPAddress.Loopback, 45));
            }
        }
    }
}
