// Stand-in for the SIMPL program (see Host.cs). Usage:
//   dotnet run --project example -- NAME=IP [NAME=IP:PORT ...]
// then type "NAME SIGNAL[i] value" (module input) or "NAME Method args..." (library class); output changes print.
using System;

namespace Example
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            Host host = new Host();
            host.Report += line => Console.WriteLine(line);
            foreach (string arg in args)
            {
                string[] device = arg.Split('=');
                host.Start(device[0], device[1]);
            }
            host.Connect();
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                host.Command(line);
            }
            host.Hub.Disconnect();
        }
    }
}
