using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace SolmeLix.Tests
{
    // The PBX stand-in started by a test, and a second AMI connection that places calls and hears the events
    sealed class Pbx : IDisposable
    {
        public readonly int Port;
        readonly Process process;
        /// <summary>
        /// Null until `Listen`, so `Send` only works after `Listen`.
        /// </summary>
        TcpClient client;
        /// <summary>
        /// Holds everything read since `Listen` and is never cleared. Its lock is shared by the
        /// reader thread and `Heard`.
        /// </summary>
        readonly StringBuilder heard = new StringBuilder();

        public Pbx(string extensions = "100=Alice,101=Bob,102=Carol", int answerAfter = 1)
        {
            // A free port on loopback for the stand-in
            Port = FreePort(20000, 32000);
            string exe = Path.Combine(Path.GetDirectoryName(typeof(Pbx).Assembly.Location), "PbxStandIn.exe");
            process = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\" --port " + Port + " --extensions " + extensions + " --answer-after " + answerAfter)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            });
            process.StandardOutput.ReadLine();
        }

        public static int FreePort(int from, int to)
        {
            var random = new Random();
            while (true)
            {
                // `Random.Next` excludes its upper bound, so the constructor's call draws from
                // 20000 to 31999.
                int port = random.Next(from, to);
                // If a listener cannot start on the port, a `SocketException` is caught and
                // another port is drawn. The loop has no limit on tries.
                try
                {
                    var probe = new TcpListener(IPAddress.Loopback, port);
                    probe.Start();
                    probe.Stop();
                    return port;
                }
                catch (SocketException) { }
            }
        }

        // Logs in a second AMI client (as a person with nc would)
        public Pbx Listen()
        {
            client = new TcpClient("127.0.0.1", Port);
            new Thread(() =>
            {
                var buffer = new byte[8192];
                int n;
                try
                {
                    while ((n = client.GetStream().Read(buffer, 0, buffer.Length)) > 0)
                    {
                        lock (heard) heard.Append(Encoding.ASCII.GetString(buffer, 0, n));
                    }
                }
                catch (IOException) { }
                catch (ObjectDisposedException) { }
            }) { IsBackground = true }.Start();
            Send("Action: Login\r\nUsername: admin\r\nSecret: amp111");
            WaitFor("Authentication accepted");
            return this;
        }

        public void Send(string packet)
        {
            // The blank line after the packet ends an AMI action. Callers separate the packet's
            // own lines with \r\n.
            byte[] data = Encoding.ASCII.GetBytes(packet + "\r\n\r\n");
            client.GetStream().Write(data, 0, data.Length);
        }

        public string Heard
        {
            get { lock (heard) return heard.ToString(); }
        }

        public void WaitFor(string text, int seconds = 20)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            // Matches against everything heard since `Listen`, so text that arrived before this
            // call counts at once. With the default 20 seconds and 50 ms sleeps, that is about 400
            // checks.
            while (!Heard.Contains(text))
            {
                if (DateTime.Now > end) throw new TimeoutException("The PBX stand-in never sent: " + text + "\n" + Heard);
                Thread.Sleep(50);
            }
        }

        public void Dispose()
        {
            if (client != null) client.Close();
            // App.Dispose and the test's using both come here: once the first has waited for the end, the second finds it ended
            try { process.Kill(); process.WaitForExit(); } catch (InvalidOperationException) { }
        }
    }
}
