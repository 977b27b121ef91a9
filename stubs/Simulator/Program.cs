// Stand-in for the devices (see DeviceSimulator.cs). Usage:
//   dotnet run --project stubs/Simulator -- <ip> <state file> [<tcp port>]
// A JSON line typed on standard input is a change made at the device, pushed to its subscribers.
using System;
using System.IO;
using System.Threading;

namespace Simulator
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            DeviceSimulator device = new DeviceSimulator(args[0], File.ReadAllText(args[1]));
            if (args.Length > 2)
            {
                device.ListenTcp(int.Parse(args[2]));
            }
            Console.Error.WriteLine("device at " + args[0] + ":45 from " + args[1]);
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                try
                {
                    device.Change(line);
                }
                catch (Exception e)
                {
                    Console.Error.WriteLine(e.Message);
                }
            }
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
