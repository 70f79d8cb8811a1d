// Stands in for AsterNET's ManagerConnection: logs in to an Asterisk Manager Interface (AMI) over TCP, sends actions and raises the events it receives.
using AsterNET.Manager.Action;
using AsterNET.Manager.Event;
using AsterNET.Manager.Response;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace AsterNET.Manager
{
    public delegate void DialBeginEventHandler(object sender, DialBeginEvent e);
    public delegate void DialEndEventHandler(object sender, DialEndEvent e);
    public delegate void ExtensionStatusEventHandler(object sender, ExtensionStatusEvent e);
    public delegate void HangupEventHandler(object sender, HangupEvent e);
    public delegate void CdrEventHandler(object sender, CdrEvent e);
    public delegate void HoldEventHandler(object sender, HoldEvent e);
    public delegate void UnholdEventHandler(object sender, UnholdEvent e);

    public class EventTimeoutException : Exception
    {
        public EventTimeoutException(string message) : base(message) { }
    }

    // The headers of one AMI packet, in the order received
    internal class Packet : List<KeyValuePair<string, string>>
    {
        internal string this[string key]
        {
            get
            {
                foreach (var h in this)
                    if (string.Equals(h.Key, key, StringComparison.OrdinalIgnoreCase)) return h.Value;
                return null;
            }
        }
    }

    public class ManagerConnection
    {
        const int Wait = 5000;
        readonly string host, username, secret;
        readonly int port;
        TcpClient client;
        StreamReader reader;
        readonly Dictionary<string, Packet> pending = new Dictionary<string, Packet>();
        readonly BlockingCollection<Packet> events = new BlockingCollection<Packet>();
        int nextId;
        bool connected;

        public event DialBeginEventHandler DialBegin;
        public event DialEndEventHandler DialEnd;
        public event ExtensionStatusEventHandler ExtensionStatus;
        public event HangupEventHandler Hangup;
        public event CdrEventHandler Cdr;
        public event HoldEventHandler Hold;
        public event UnholdEventHandler Unhold;

        public ManagerConnection(string hostname, int port, string username, string secret)
        {
            this.host = hostname;
            this.port = port;
            this.username = username;
            this.secret = secret;
        }

        public void Login()
        {
            client = new TcpClient(host, port);
            try
            {
                client.GetStream().ReadTimeout = Wait;
                reader = new StreamReader(client.GetStream(), Encoding.UTF8);
                if (reader.ReadLine() == null) throw new IOException("No greeting from " + host);
                client.GetStream().ReadTimeout = Timeout.Infinite;
                connected = true;
                new Thread(Read) { IsBackground = true }.Start();
                new Thread(Dispatch) { IsBackground = true }.Start();
                ManagerResponse response = Send("Login", new[] { "Username", username, "Secret", secret }, null, new ManagerResponse());
                // A refused login throws a plain Exception carrying the server's Message, while
                // AsterNET throws its own AuthenticationFailedException.
                if (!response.IsSuccess()) throw new Exception("Login refused: " + response.Packet["Message"]);
            }
            catch
            {
                connected = false;
                client.Close();
                throw;
            }
        }

        public bool IsConnected()
        {
            return connected;
        }

        public ManagerResponse SendAction(ManagerAction action)
        {
            return Send(action.Name, action.Fields, action.ActionId, action.NewResponse());
        }

        ManagerResponse Send(string name, string[] fields, string id, ManagerResponse response)
        {
            lock (pending)
            {
                if (string.IsNullOrEmpty(id)) id = (++nextId).ToString();
                pending[id] = null;
            }
            var text = new StringBuilder("Action: " + name + "\r\n");
            for (int i = 0; i < fields.Length; i += 2)
                if (fields[i + 1] != null) text.Append(fields[i] + ": " + fields[i + 1] + "\r\n");
            byte[] bytes = Encoding.UTF8.GetBytes(text + "ActionID: " + id + "\r\n\r\n");
            lock (client) client.GetStream().Write(bytes, 0, bytes.Length);
            lock (pending)
            {
                int end = Environment.TickCount + Wait, left;
                while (pending[id] == null && connected && (left = end - Environment.TickCount) > 0) Monitor.Wait(pending, left);
                Packet packet = pending[id];
                pending.Remove(id);
                if (packet == null) throw new EventTimeoutException("No response to " + name);
                response.Read(packet);
                return response;
            }
        }

        // Reader thread: responses go to the waiting SendAction, events to the dispatch thread
        void Read()
        {
            try
            {
                var packet = new Packet();
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    int colon = line.IndexOf(':');
                    if (colon > 0)
                        packet.Add(new KeyValuePair<string, string>(line.Substring(0, colon), line.Substring(colon + 1).Trim()));
                    if (line.Length > 0 || packet.Count == 0) continue;
                    if (packet["Event"] != null) events.Add(packet);
                    else lock (pending)
                    {
                        string id = packet["ActionID"];
                        if (id != null && pending.ContainsKey(id))
                        {
                            pending[id] = packet;
                            Monitor.PulseAll(pending);
                        }
                    }
                    packet = new Packet();
                }
            }
            catch { }
            lock (pending)
            {
                connected = false;
                Monitor.PulseAll(pending);
            }
            events.CompleteAdding();
        }

        // Events are raised on their own thread so that a handler may send actions; a handler's exception is dropped
        void Dispatch()
        {
            foreach (Packet p in events.GetConsumingEnumerable())
            {
                try
                {
                    // Only these seven event names reach handlers and every other event is
                    // dropped, whereas AsterNET raises many more event types.
                    switch (p["Event"])
                    {
                        case "DialBegin": DialBegin?.Invoke(this, ManagerEvent.Build<DialBeginEvent>(p)); break;
                        case "DialEnd": DialEnd?.Invoke(this, ManagerEvent.Build<DialEndEvent>(p)); break;
                        case "ExtensionStatus": ExtensionStatus?.Invoke(this, ManagerEvent.Build<ExtensionStatusEvent>(p)); break;
                        case "Hangup": Hangup?.Invoke(this, ManagerEvent.Build<HangupEvent>(p)); break;
                        case "Cdr": Cdr?.Invoke(this, ManagerEvent.Build<CdrEvent>(p)); break;
                        case "Hold": Hold?.Invoke(this, ManagerEvent.Build<HoldEvent>(p)); break;
                        case "Unhold": Unhold?.Invoke(this, ManagerEvent.Build<UnholdEvent>(p)); break;
                    }
                }
                catch { }
            }
        }
    }
}
