// Stands in for an Asterisk/Yeastar PBX: an AMI server on 127.0.0.1 that keeps extensions and calls and sends every logged-in client the call events in the Asterisk 11 and Asterisk 13 forms.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace PbxStandIn
{
    class Party
    {
        public string Num, Name, Chan, Uid;
    }

    class Call
    {
        public Party A, B;
        public DateTime Start, Answer;
        public bool Answered;
        public Timer Timer;
    }

    class Client
    {
        public NetworkStream Out;
        public bool LoggedIn;
    }

    static class Program
    {
        static readonly object Sync = new object();
        static readonly Dictionary<string, string> Exts = new Dictionary<string, string>();
        static readonly Dictionary<string, int> Shown = new Dictionary<string, int>();
        static readonly List<Call> Calls = new List<Call>();
        static readonly List<Client> Clients = new List<Client>();
        static string User = "admin", Secret = "amp111";
        static int AnswerAfter = 2, Seq;

        static void Main(string[] args)
        {
            int port = 5038;
            string extensions = "100=Alice,101=Bob,102=Carol";
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                switch (args[i])
                {
                    case "--port": port = int.Parse(args[i + 1]); break;
                    case "--user": User = args[i + 1]; break;
                    case "--secret": Secret = args[i + 1]; break;
                    case "--extensions": extensions = args[i + 1]; break;
                    case "--answer-after": AnswerAfter = int.Parse(args[i + 1]); break;
                }
            }
            foreach (string e in extensions.Split(','))
            {
                string[] kv = e.Split('=');
                Exts[kv[0].Trim()] = kv[kv.Length - 1].Trim();
                Shown[kv[0].Trim()] = 0;
            }
            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("PBX stand-in listening on 127.0.0.1:" + port + ", extensions " + string.Join(",", Exts.Keys));
            while (true)
            {
                TcpClient tcp = listener.AcceptTcpClient();
                new Thread(() => Serve(tcp)) { IsBackground = true }.Start();
            }
        }

        // One thread per client: read packets, handle each under the lock
        static void Serve(TcpClient tcp)
        {
            var c = new Client { Out = tcp.GetStream() };
            var reader = new StreamReader(c.Out, Encoding.UTF8);
            try
            {
                // The greeting always names version 2.8.0, whereas a real Asterisk reports its own
                // version.
                lock (Sync) Write(c, "Asterisk Call Manager/2.8.0\r\n");
                var p = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    int colon = line.IndexOf(':');
                    if (colon > 0) p[line.Substring(0, colon).Trim()] = line.Substring(colon + 1).Trim();
                    if (line.Length > 0 || p.Count == 0) continue;
                    lock (Sync)
                    {
                        try
                        {
                            if (!Handle(c, p)) break;
                        }
                        catch (Exception ex)
                        {
                            Reply(c, p, "Error", ex.Message);
                        }
                    }
                    p = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                }
            }
            catch (IOException) { }
            lock (Sync) Clients.Remove(c);
            tcp.Close();
        }

        static bool Handle(Client c, Dictionary<string, string> p)
        {
            string action = (Get(p, "Action") ?? "").ToLowerInvariant();
            if (action == "login")
            {
                c.LoggedIn = Get(p, "Username") == User && Get(p, "Secret") == Secret;
                Reply(c, p, c.LoggedIn ? "Success" : "Error", c.LoggedIn ? "Authentication accepted" : "Authentication failed");
                if (c.LoggedIn && !Clients.Contains(c)) Clients.Add(c);
                return c.LoggedIn;
            }
            if (!c.LoggedIn)
            {
                Reply(c, p, "Error", "Authentication Required");
                return true;
            }
            string chan = Get(p, "Channel"), exten = Get(p, "Exten");
            if ((action == "originate" || action == "redirect") && (chan == null || exten == null)) throw new ArgumentException("Channel and Exten are required");
            switch (action)
            {
                case "extensionstate":
                    Reply(c, p, "Success", "Extension Status", "Exten", exten, "Context", Get(p, "Context") ?? "default", "Hint", Exts.ContainsKey(exten) ? "SIP/" + exten : "", "Status", State(exten).ToString());
                    break;
                // Only users.conf is served, as fullname and cid_number lines built from the
                // extension list, where Asterisk would return any config file as written.
                case "getconfig":
                    if (Get(p, "Filename") != "users.conf")
                    {
                        Reply(c, p, "Error", "Config file not found");
                        break;
                    }
                    var lines = new List<string>();
                    int category = 0;
                    foreach (var x in Exts)
                    {
                        string n = (category++).ToString("D6");
                        lines.AddRange(new[] { "Category-" + n, x.Key, "Line-" + n + "-000000", "fullname=" + x.Value, "Line-" + n + "-000001", "cid_number=" + x.Key });
                    }
                    Reply(c, p, "Success", null, lines.ToArray());
                    break;
                // Context, Priority and Async are ignored: a new party for the channel's number
                // dials Exten straight away, once the reply has been written.
                case "originate":
                    Reply(c, p, "Success", "Originate successfully queued");
                    Dial(NewParty(Number(chan)), exten);
                    break;
                case "hangup":
                case "redirect":
                    Party named = Find(chan, out Call call);
                    if (named == null)
                    {
                        Reply(c, p, "Error", "No such channel");
                        break;
                    }
                    Party other = named == call.A ? call.B : call.A;
                    if (action == "hangup")
                    {
                        Reply(c, p, "Success", "Channel Hungup");
                        End(call, "CANCEL", named, other);
                        break;
                    }
                    // The party moved is the one not transferring: an outside party if there is one, else the named channel, or the other party when the channel is named by device (SIP/100)
                    bool namedExt = Exts.ContainsKey(named.Num), otherExt = Exts.ContainsKey(other.Num);
                    // Asterisk's Redirect moves the channel named in Channel; here the choice
                    // above can move the other party instead.
                    Party moved = namedExt && !otherExt ? other : !namedExt && otherExt ? named : named.Chan == chan ? named : other;
                    Reply(c, p, "Success", "Redirect successful");
                    Dial(moved, exten);
                    End(call, "CANCEL", moved == named ? other : named);
                    break;
                default:
                    Reply(c, p, "Error", "Invalid/unknown command");
                    break;
            }
            return true;
        }

        // A call rings its callee; a busy extension answers BUSY, voicemail (**ext) answers at once, anything else after AnswerAfter seconds
        static void Dial(Party a, string exten)
        {
            bool busy = State(exten) > 0;
            var call = new Call { A = a, B = NewParty(exten), Start = DateTime.Now };
            Calls.Add(call);
            Send("Event", "Dial", "Privilege", "call,all", "SubEvent", "Begin", "Channel", a.Chan, "Destination", call.B.Chan, "CallerIDNum", a.Num, "CallerIDName", a.Name, "UniqueID", a.Uid, "DestUniqueID", call.B.Uid, "Dialstring", "SIP/" + exten);
            Send(DialHeaders("DialBegin", call, "DialString", exten));
            if (busy)
            {
                End(call, "BUSY", a);
                return;
            }
            Statuses();
            // Calls are answered by this timer, or at once for voicemail, not by a phone; a
            // negative AnswerAfter leaves calls ringing until they are hung up.
            if (exten.StartsWith("**")) Answer(call);
            else if (AnswerAfter >= 0) call.Timer = new Timer(_ => { lock (Sync) if (Calls.Contains(call) && !call.Answered) Answer(call); }, null, AnswerAfter * 1000, Timeout.Infinite);
        }

        static void Answer(Call c)
        {
            c.Answered = true;
            c.Answer = DateTime.Now;
            Send("Event", "Bridge", "Privilege", "call,all", "Bridgestate", "Link", "Bridgetype", "core", "Channel1", c.A.Chan, "Channel2", c.B.Chan, "Uniqueid1", c.A.Uid, "Uniqueid2", c.B.Uid, "CallerID1", c.A.Num, "CallerID2", c.B.Num);
            Send(DialHeaders("DialEnd", c, "DialStatus", "ANSWER"));
            Statuses();
        }

        // Ends a call: the parties in gone hang up (a redirected party keeps its channel), then the extensions' states and the CDR
        static void End(Call c, string status, params Party[] gone)
        {
            Calls.Remove(c);
            if (c.Timer != null) c.Timer.Dispose();
            DateTime now = DateTime.Now;
            if (!c.Answered) Send(DialHeaders("DialEnd", c, "DialStatus", status));
            foreach (Party g in gone)
            {
                Party o = g == c.A ? c.B : c.A;
                Send("Event", "Hangup", "Privilege", "call,all", "Channel", g.Chan, "UniqueID", g.Uid, "CallerIDNum", g.Num, "CallerIDName", g.Name, "ConnectedLineNum", o.Num, "ConnectedLineName", o.Name,
                    "Cause", status == "BUSY" ? "17" : "16", "Cause-txt", status == "BUSY" ? "User busy" : "Normal Clearing", "DialStatus", c.Answered ? "ANSWER" : status);
            }
            Statuses();
            Send("Event", "Cdr", "Privilege", "cdr,all", "Source", c.A.Num, "Destination", c.B.Num, "DestinationContext", "default", "CallerID", "\"" + c.A.Name + "\" <" + c.A.Num + ">",
                "Channel", c.A.Chan, "DestinationChannel", c.B.Chan, "LastApplication", "Dial", "LastData", "SIP/" + c.B.Num,
                "StartTime", c.Start.ToString("yyyy-MM-dd HH:mm:ss"), "AnswerTime", c.Answered ? c.Answer.ToString("yyyy-MM-dd HH:mm:ss") : "", "EndTime", now.ToString("yyyy-MM-dd HH:mm:ss"),
                "Duration", ((int)(now - c.Start).TotalSeconds).ToString(), "BillableSeconds", c.Answered ? ((int)(now - c.Answer).TotalSeconds).ToString() : "0",
                "Disposition", c.Answered ? "ANSWERED" : status == "BUSY" ? "BUSY" : "NO ANSWER", "AMAFlags", "DOCUMENTATION", "UniqueID", c.A.Uid);
        }

        static string[] DialHeaders(string name, Call c, string key, string value)
        {
            return new[] { "Event", name, "Privilege", "call,all", "Channel", c.A.Chan, "CallerIDNum", c.A.Num, "CallerIDName", c.A.Name, "ConnectedLineNum", c.B.Num, "ConnectedLineName", c.B.Name, "Uniqueid", c.A.Uid,
                "DestChannel", c.B.Chan, "DestCallerIDNum", c.B.Num, "DestCallerIDName", c.B.Name, "DestConnectedLineNum", c.A.Num, "DestConnectedLineName", c.A.Name, "DestUniqueid", c.B.Uid, key, value };
        }

        // 0 idle, 1 in use, 8 ringing (combined as bits), -1 not an extension
        static int State(string exten)
        {
            // Only combinations of 1 and 8 arise here; Asterisk also reports busy (2), unavailable
            // (4) and on hold (16).
            if (!Exts.ContainsKey(exten)) return -1;
            int state = 0;
            foreach (Call c in Calls)
            {
                if (c.A.Num == exten) state |= 1;
                if (c.B.Num == exten) state |= c.Answered ? 1 : 8;
            }
            return state;
        }

        // Sends ExtensionStatus for every extension whose state changed
        static void Statuses()
        {
            foreach (string x in Exts.Keys)
            {
                int state = State(x);
                if (state == Shown[x]) continue;
                Shown[x] = state;
                Send("Event", "ExtensionStatus", "Privilege", "call,all", "Exten", x, "Context", "default", "Hint", "SIP/" + x, "Status", state.ToString());
            }
        }

        static Party NewParty(string num)
        {
            Seq++;
            return new Party { Num = num, Name = Exts.ContainsKey(num) ? Exts[num] : num, Chan = "SIP/" + num + "-" + Seq.ToString("x8"), Uid = DateTimeOffset.Now.ToUnixTimeSeconds() + "." + Seq };
        }

        // A channel's party: by its full name (SIP/100-0000000a) or by its number (SIP/100)
        static Party Find(string chan, out Call call)
        {
            var all = Calls.SelectMany(c => new[] { c.A, c.B }, (c, x) => new { c, x }).ToList();
            string num = Number(chan ?? "");
            var found = all.FirstOrDefault(t => t.x.Chan == chan) ?? all.FirstOrDefault(t => t.x.Num == num);
            call = found?.c;
            return found?.x;
        }

        static string Number(string chan)
        {
            string n = chan.Substring(chan.LastIndexOf('/') + 1);
            int dash = n.LastIndexOf('-');
            return dash > 0 ? n.Substring(0, dash) : n;
        }

        static string Get(Dictionary<string, string> p, string key)
        {
            return p.TryGetValue(key, out string v) ? v : null;
        }

        static void Reply(Client c, Dictionary<string, string> p, string response, string message, params string[] more)
        {
            Write(c, Packet(new[] { "Response", response, "ActionID", Get(p, "ActionID"), "Message", message }.Concat(more).ToArray()));
        }

        /// <summary>
        /// Every logged-in client gets every event, whatever its read permissions or Events
        /// setting, which Asterisk would filter on; Hold and Unhold events are never produced.
        /// </summary>
        static void Send(params string[] headers)
        {
            string text = Packet(headers);
            foreach (Client c in Clients.ToList()) Write(c, text);
        }

        // Key: Value lines (pairs with a null value left out) and the blank line
        static string Packet(string[] headers)
        {
            var text = new StringBuilder();
            for (int i = 0; i < headers.Length; i += 2)
                if (headers[i + 1] != null) text.Append(headers[i] + ": " + headers[i + 1] + "\r\n");
            return text.Append("\r\n").ToString();
        }

        static void Write(Client c, string text)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(text);
            try
            {
                c.Out.Write(bytes, 0, bytes.Length);
            }
            catch (Exception)
            {
                Clients.Remove(c);
            }
        }
    }
}
