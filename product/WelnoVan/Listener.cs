/*
 * Relays events from Publisher objects: each heard RaiseArgs is re-raised through Response as a
 * new RaiseArgs, with this Listener as sender.
 */
using System;
using Crestron.SimplSharp;

namespace WelnoVan
{
    public class Listener
    {
        public event EventHandler<RaiseArgs> Response;
        public void Subscribe(Publisher publisher)
        {
            publisher.Event += HeardEvent;
        }

        public void Unsubscribe(Publisher publisher)
        {
            publisher.Event -= HeardEvent;
        }

        void HeardEvent(object sender, RaiseArgs e)
        { 
            ResponseEvent(e.Message, e.IPAddress);
        }

        void ResponseEvent(string sData, IPAddress sIPAddress)
        {
            // Copying to a local means the null check and the call use the same delegate, even if
            // a subscriber detaches between them.
            EventHandler<RaiseArgs> handler = Response;

            if (handler != null)
            {
                RaiseArgs rValue = new RaiseArgs(sData, sIPAddress);

                handler(this, rValue);
            }
        }

    }
}
