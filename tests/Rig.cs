using System;
using System.Collections.Generic;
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
        /// <summary>
        /// Each device has its own loopback address, so every simulator can use the same UDP port
        /// 45.
        /// </summary>
        public const string Charger = "127.0.0.2";
        public const string SecondCharger = "127.0.0.9";
        public const string Rack = "127.0.0.3";
        public const string FourChannel = "127.0.0.4";
        /// <summary>
        /// The TCP module takes address and port. No simulator here serves it; its test starts and
        /// stops its own.
        /// </summary>
        public const string FourChannelOverTcp = "127.0.0.8:4508";
        public const string Microphone = "127.0.0.5";
        public const string Receiver = "127.0.0.6";
        /// <summary>
        /// Static initializers run in order before Host's first use, so these simulators already
        /// answer when Start runs.
        /// </summary>
        public static readonly DeviceSimulator ChargerDevice = Device(Charger, "charger.json");
        public static readonly DeviceSimulator RackDevice = Device(Rack, "rack-receiver.json");
        public static readonly DeviceSimulator FourChannelDevice = Device(FourChannel, "four-channel-receiver.json");
        public static readonly DeviceSimulator MicrophoneDevice = Device(Microphone, "ceiling-microphone.json");
        public static readonly DeviceSimulator ReceiverDevice = Device(Receiver, "receiver.json");
        private static readonly List<string> reported = new List<string>();
        private static int marks;
        /// <summary>
        /// Lazy runs Start once, even when several test classes ask for Host at the same time.
        /// </summary>
        private static readonly Lazy<Example.Host> host = new Lazy<Example.Host>(Start);

        public static Example.Host Host
        {
            get { return host.Value; }
        }

        private static Example.Host Start()
        {
            Example.Host host = new Example.Host();
            // Reports can arrive on other threads while tests read, hence the lock. The list is
            // never cleared, so a line reported earlier in the run also matches.
            host.Report += line => { lock (reported) { reported.Add(line); } };
            host.Start("FENLANIXCHG4N_2_02_00", Charger);
            host.Start("FenlanixCHG4NClass", SecondCharger);
            host.Start("WELBELIO", Rack);
            host.Start("EVVODEX_2_02_00", FourChannel);
            host.Start("EvvoDexClass", FourChannelOverTcp);
            host.Start("FenlanixTCC2Class", Microphone);
            host.Start("FenlanixEWDXClass", Receiver);
            host.Connect();
            // Only these three modules take SUBSCRIBE.
            foreach (string module in new[] { "FENLANIXCHG4N_2_02_00", "WELBELIO", "EVVODEX_2_02_00" })
            {
                host.Command(module + " SUBSCRIBE 1");
            }
            // The drivers poll from 31 s on, one request a second or two: wait for the last of each poll.
            Wait(host, "FENLANIXCHG4N_2_02_00", "BAYS_DEVICE_TYPE[4]", "1");
            Wait(host, "WELBELIO", "TX1_DEVICE_TYPE", "1");
            Wait(host, "FenlanixTCC2Class", "gnLEDMicMuteColor", "4");
            Wait(host, "EVVODEX_2_02_00", "TX4_AGC", "ON");
            Wait(host, "FenlanixEWDXClass", "gsTXCapsuleInfo", "[MMD 831,MMD 832,MMD 833,MMD 834]");
            return host;
        }

        private static void Wait(Example.Host host, string name, string signal, string value)
        {
            Stopwatch clock = Stopwatch.StartNew();
            // Wait never fails. After 400 s it returns, and the test's own Expect shows the value
            // it read.
            while (host.Get(name, signal) != value && clock.Elapsed.TotalSeconds < 400)
            {
                Thread.Sleep(200);
            }
        }

        private static DeviceSimulator Device(string ip, string stateFile)
        {
            return new DeviceSimulator(ip, File.ReadAllText(Path.Combine(AppContext.BaseDirectory, stateFile)));
        }

        /// <summary>Waits until the output or field reads the value; fails with what it read.</summary>
        public static void Expect(string name, string signal, string value, int seconds = 60)
        {
            Stopwatch clock = Stopwatch.StartNew();
            while (Host.Get(name, signal) != value && clock.Elapsed.TotalSeconds < seconds)
            {
                Thread.Sleep(100);
            }
            // The final read makes a failure show the latest value rather than a stale one.
            Assert.Equal(value, Host.Get(name, signal));
        }

        /// <summary>Changes a path that the driver neither subscribes nor parses, passes a request for it through the
        /// driver and waits for the answer on its pass-through output: all that was sent before has reached the device.</summary>
        public static void Flush(string name, DeviceSimulator device, string input, string output)
        {
            // The counter makes each mark unique, so an answer left from an earlier flush cannot
            // match; the second flush sends version "2".
            string mark = "{\"interface\":{\"version\":\"" + Interlocked.Increment(ref marks) + "\"}}";
            device.Change(mark);
            // A null value asks the device for the current value, and the answer lands on the
            // output.
            Host.Command(name + " " + input + " {\"interface\":{\"version\":null}}");
            Expect(name, output, mark);
        }

        /// <summary>Waits until the host has reported the line (a library class's event changed that field).</summary>
        public static void ExpectReport(string line, int seconds = 60)
        {
            Stopwatch clock = Stopwatch.StartNew();
            while (!Reported(line) && clock.Elapsed.TotalSeconds < seconds)
            {
                Thread.Sleep(100);
            }
            Assert.True(Reported(line), line);
        }

        private static bool Reported(string line)
        {
            lock (reported)
            {
                return reported.Contains(line);
            }
        }

        /// <summary>Asks the device directly, as any client on this machine may, and returns its first answer.</summary>
        public static string Ask(string ip, string json)
        {
            using (Socket socket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp))
            {
                // Port 0 takes a free port for the answer. After 5 s without one, Receive throws
                // instead of waiting forever.
                socket.Bind(new IPEndPoint(IPAddress.Loopback, 0));
                socket.ReceiveTimeout = 5000;
                socket.SendTo(Encoding.ASCII.GetBytes(json), new IPEndPoint(IPAddress.Parse(ip), 45));
                byte[] buffer = new byte[4096];
                // Only the first datagram is read.
                return Encoding.ASCII.GetString(buffer, 0, socket.Receive(buffer));
            }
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
                // Binding to the device's address gives the datagram the source the hub expects
                // from that device.
                socket.Bind(new IPEndPoint(IPAddress.Parse(ip), 0));
                socket.SendTo(Encoding.ASCII.GetBytes(json), new IPEndPoint(IPAddress.Loopback, 45));
            }
        }
    }
}
