/*
 * Lets subscribers receive a message paired with an IP address: RaiseEvent wraps both in a
 * RaiseArgs and passes it, with the publisher as sender, to whatever handlers are attached at that
 * moment, and does nothing when none are.
 */
using System;
using Crestron.SimplSharp;

namespace WelnoVan
{
    public class Publisher
    {
        public event EventHandler<RaiseArgs> Event;

        public void RaiseEvent(string message, IPAddress ip)
        {
            EventHandler<RaiseArgs> handler = Event;

            if (handler != null)
            {
                handler(this, new RaiseArgs(message, ip));
            }
        }
    }

    public class RaiseArgs : EventArgs
    {
        public string Message { get; private set; }
        public IPAddress IPAddress { get; private set; }

        public RaiseArgs(string sMessage, IPAddress sIPAddress)
        {
            Message = sMessage;
            IPAddress = sIPAddress;
        }
    }
}
