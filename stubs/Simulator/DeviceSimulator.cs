// Stand-in for the devices (charger, receivers, ceiling microphone), which cannot be had here: it holds a device's
// state as a JSON tree and answers the OSC-over-UDP protocol on <ip>:45 (and CRLF-ended lines on TCP <ip>:<port>),
// computing every answer from that state.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Simulator
{
    public class DeviceSimulator : IDisposable
    {
        private readonly object gate = new object();
        private readonly JObject state;
        private readonly Socket udp = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
        private readonly List<Subscription> subscriptions = new List<Subscription>();
        private readonly List<Socket> tcp = new List<Socket>();
        private readonly string address;

        public DeviceSimulator(string ip, string stateJson)
        {
            state = JObject.Parse(stateJson);
            address = ip;
            udp.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            udp.Bind(new IPEndPoint(IPAddress.Parse(ip), 45));
            new Thread(ReceiveUdp) { IsBackground = true }.Start();
        }

        /// <summary>A change made at the device itself: merged into the state and pushed to the subscribers.</summary>
        public void Change(string json)
        {
            lock (gate)
            {
                foreach (KeyValuePair<string[], JToken> leaf in Leaves(JObject.Parse(json), new string[0]))
                {
                    if (Find(leaf.Key) == null)
                    {
                        Console.Error.WriteLine("unknown path " + string.Join(".", leaf.Key));
                        continue;
                    }
                    Merge(leaf.Key, leaf.Value);
                    Push(leaf.Key, null);
                }
            }
        }

        /// <summary>Also answers on TCP &lt;ip&gt;:&lt;port&gt;, in CRLF-ended lines.</summary>
        public void ListenTcp(int port)
        {
            Socket listener = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            listener.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            listener.Bind(new IPEndPoint(IPAddress.Parse(address), port));
            listener.Listen(4);
            lock (tcp)
            {
                tcp.Add(listener);
            }
            new Thread(() =>
            {
                try
                {
                    while (true)
                    {
                        Socket client = listener.Accept();
                        lock (tcp)
                        {
                            tcp.Add(client);
                        }
                        new Thread(() => ReceiveTcp(client)) { IsBackground = true }.Start();
                    }
                }
                catch (Exception)
                {
                }
            }) { IsBackground = true }.Start();
        }

        public void Dispose()
        {
            udp.Close();
            lock (tcp)
            {
                foreach (Socket socket in tcp)
                {
                    socket.Close();
                }
                tcp.Clear();
            }
        }

        /// <summary>Answers one request from a client, through send.</summary>
        private void Handle(string text, string client, Action<string> send)
        {
            JObject request;
            try
            {
                System.Text.Json.JsonDocument.Parse(text).Dispose();
                request = JObject.Parse(text);
            }
            catch (Exception e) when (e is JsonException || e is System.Text.Json.JsonException)
            {
                return;
            }
            lock (gate)
            {
                JArray subscribe = request.SelectToken("osc.state.subscribe") as JArray;
                if (subscribe != null)
                {
                    Subscribe(subscribe, text, client, send);
                    return;
                }
                foreach (KeyValuePair<string[], JToken> leaf in Leaves(request, new string[0]))
                {
                    if (Find(leaf.Key) == null)
                    {
                        send(Error(Wrap(leaf.Key, new JArray(404))));
                    }
                    else if (leaf.Value.Type == JTokenType.Null)
                    {
                        Answer(leaf.Key, send);
                    }
                    else
                    {
                        Merge(leaf.Key, leaf.Value);
                        Answer(leaf.Key, send);
                        Push(leaf.Key, client);
                    }
                }
            }
        }

        private void Subscribe(JArray subscribe, string text, string client, Action<string> send)
        {
            foreach (JObject item in subscribe.OfType<JObject>())
            {
                JToken hash = item["#"];
                bool cancel = hash != null && hash["cancel"] != null && (bool)hash["cancel"];
                JObject tree = (JObject)item.DeepClone();
                tree.Remove("#");
                foreach (KeyValuePair<string[], JToken> leaf in Leaves(tree, new string[0]))
                {
                    if (Find(leaf.Key) == null)
                    {
                        send(Error(Wrap(new[] { "osc", "state", "subscribe" }, new JArray(404, text))));
                        continue;
                    }
                    subscriptions.RemoveAll(s => s.Client == client && s.Path.SequenceEqual(leaf.Key));
                    if (!cancel)
                    {
                        subscriptions.Add(new Subscription { Client = client, Path = leaf.Key, Send = send });
                        Answer(leaf.Key, send);
                    }
                }
            }
        }

        private void ReceiveUdp()
        {
            byte[] buffer = new byte[65536];
            while (true)
            {
                EndPoint from = new IPEndPoint(IPAddress.Any, 0);
                int size;
                try
                {
                    size = udp.ReceiveFrom(buffer, ref from);
                }
                catch (SocketException)
                {
                    continue;
                }
                catch (ObjectDisposedException)
                {
                    return;
                }
                EndPoint to = from;
                Handle(Encoding.UTF8.GetString(buffer, 0, size), "udp " + from, reply => SendUdp(reply, to));
            }
        }

        private void ReceiveTcp(Socket client)
        {
            string name = "tcp " + client.RemoteEndPoint;
            byte[] buffer = new byte[65536];
            string pending = "";
            try
            {
                int size;
                while ((size = client.Receive(buffer)) > 0)
                {
                    pending += Encoding.UTF8.GetString(buffer, 0, size);
                    int end;
                    while ((end = pending.IndexOf("\r\n", StringComparison.Ordinal)) >= 0)
                    {
                        Handle(pending.Substring(0, end), name, reply => Send(client, reply + "\r\n"));
                        pending = pending.Substring(end + 2);
                    }
                }
            }
            catch (Exception)
            {
            }
            lock (gate)
            {
                subscriptions.RemoveAll(s => s.Client == name);
            }
            client.Close();
        }

        private void Send(Socket client, string reply)
        {
            try
            {
                client.Send(Encoding.UTF8.GetBytes(reply));
            }
            catch (Exception e)
            {
                Console.Error.WriteLine("tcp send failed: " + e.Message);
            }
        }

        private void SendUdp(string reply, EndPoint to)
        {
            try
            {
                udp.SendTo(Encoding.UTF8.GetBytes(reply), to);
            }
            catch (Exception e)
            {
                Console.Error.WriteLine("udp send failed: " + e.Message);
            }
        }

        /// <summary>Sends the current value under path, one leaf per message.</summary>
        private void Answer(string[] path, Action<string> send)
        {
            JToken value = Find(path);
            if (value is JObject && ((JObject)value).Count > 0)
            {
                foreach (KeyValuePair<string[], JToken> leaf in Leaves((JObject)value, path))
                {
                    send(Wrap(leaf.Key, leaf.Value).ToString(Formatting.None));
                }
                return;
            }
            send(Wrap(path, value).ToString(Formatting.None));
        }

        private void Push(string[] path, string exceptClient)
        {
            foreach (Subscription s in subscriptions.ToArray())
            {
                if (s.Client != exceptClient && path.Take(s.Path.Length).SequenceEqual(s.Path))
                {
                    Answer(path, s.Send);
                }
            }
        }

        private void Merge(string[] path, JToken value)
        {
            JToken old = Find(path);
            JArray oldArray = old as JArray;
            JArray newArray = value as JArray;
            if (oldArray != null && newArray != null && oldArray.Count == newArray.Count)
            {
                for (int i = 0; i < newArray.Count && i < oldArray.Count; i++)
                {
                    if (newArray[i].Type != JTokenType.Null)
                    {
                        oldArray[i] = newArray[i].DeepClone();
                    }
                }
                return;
            }
            old.Replace(value.DeepClone());
        }

        private JToken Find(string[] path)
        {
            JToken token = state;
            foreach (string key in path)
            {
                JObject node = token as JObject;
                token = node == null ? null : node[key];
                if (token == null)
                {
                    return null;
                }
            }
            return token;
        }

        private static IEnumerable<KeyValuePair<string[], JToken>> Leaves(JObject tree, string[] prefix)
        {
            foreach (JProperty property in tree.Properties())
            {
                string[] path = prefix.Concat(new[] { property.Name }).ToArray();
                JObject child = property.Value as JObject;
                if (child != null && child.Count > 0)
                {
                    foreach (KeyValuePair<string[], JToken> leaf in Leaves(child, path))
                    {
                        yield return leaf;
                    }
                }
                else
                {
                    yield return new KeyValuePair<string[], JToken>(path, property.Value);
                }
            }
        }

        private static JToken Wrap(string[] path, JToken value)
        {
            JToken tree = value.DeepClone();
            for (int i = path.Length - 1; i >= 0; i--)
            {
                tree = new JObject(new JProperty(path[i], tree));
            }
            return tree;
        }

        private static string Error(JToken tree)
        {
            return Wrap(new[] { "osc", "error" }, new JArray(tree)).ToString(Formatting.None);
        }

        private class Subscription
        {
            public string Client;
            public string[] Path;
            public Action<string> Send;
        }
    }
}
