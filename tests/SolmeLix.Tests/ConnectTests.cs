/*
 * Tests the program's link to the PBX for both CTI type strings. After login, the extension list's
 * icons must follow calls the test PBX injects. A rejected login or a connection dropped at once
 * must still leave a usable main window, and a PBX that cannot be reached must raise a message.
 * Two tests bypass the Pbx helper with a bare TcpListener from Peer, and At writes that listener's
 * port into the app's CTI ini before Start is called. Icon reads the ImageIndex that the state
 * checks poll on.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace SolmeLix.Tests
{
    // Job 2: log in to the PBX, show each extension's state, follow a state change
    [Collection("ui")]
    public class ConnectTests
    {
        /// <summary>
        /// Returns the ImageIndex of the lvStatus row whose text is the extension; First throws
        /// InvalidOperationException if no such row exists.
        /// </summary>
        static int Icon(App app, string extension)
        {
            return app.Control<ListView>("lvStatus").Items.Cast<ListViewItem>().First(i => i.Text == extension).ImageIndex;
        }

        // A PBX of the test's own on a loopback port: each connection the program makes is handed to serve
        static TcpListener Peer(Action<TcpClient> serve)
        {
            // Port 0 lets the system pick a free loopback port, and LocalEndpoint then reports the
            // real one for At to read.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            // The accept loop runs on a background thread so it never keeps the test process
            // alive. It serves one connection at a time, and any exception, from serve or from
            // AcceptTcpClient once Stop closes the listener, ends the loop silently.
            new Thread(() => { try { while (true) serve(listener.AcceptTcpClient()); } catch (Exception) { } }) { IsBackground = true }.Start();
            return listener;
        }

        static App At(App app, TcpListener peer)
        {
            // Only PBXPort is rewritten in the ini that Cti produced, so the program's next
            // connection goes to this listener's port.
            new IniFile(app.CtiIni).Write("PBXPort", ((IPEndPoint)peer.LocalEndpoint).Port.ToString());
            return app;
        }

        static void Write(NetworkStream stream, string text)
        {
            // Each call is written to the socket at once and without buffering, so a pause between
            // two calls reaches the program as two separate pieces.
            byte[] bytes = Encoding.ASCII.GetBytes(text);
            stream.Write(bytes, 0, bytes.Length);
        }

        [Fact]
        public void YeastarPathShowsAndFollowsExtensionStates()
        {
            using (var pbx = new Pbx(answerAfter: 30).Listen())
            using (var app = new App(pbx).Cti("Yeastar", extensions: new[] { "101|Bob", "102|Carol" }).Start())
            {
                // Both extensions must first be at index 0, so the changes that follow are
                // measured from a known state.
                Ui.Until(() => Icon(app, "101") == 0 && Icon(app, "102") == 0, "both extensions idle");
                // The first My Status row must carry the logged-in extension, 100.
                Ui.Run(() => Assert.Equal("100", app.Control<ListView>("lvMyStatus").Items[0].Text));
                pbx.Send("Action: Originate\r\nChannel: SIP/101\r\nExten: 102");
                // This path expects index 8 for the called side, while the MyPBX test expects 3
                // for the same injected call, so the two types map states to different icons.
                Ui.Until(() => Icon(app, "101") == 1 && Icon(app, "102") == 8, "101 in use and 102 ringing");
                pbx.Send("Action: Hangup\r\nChannel: SIP/101");
                Ui.Until(() => Icon(app, "101") == 0 && Icon(app, "102") == 0, "both idle again");
                // the extension search: leaving the box with the search and coming back, then leaving it empty, lists each extension once
                Ui.Run(() =>
                {
                    var lv = app.Control<ListView>("lvStatus");
                    var box = app.Control<TextBox>("txtSearchExt");
                    app.Control<TabControl>("tabControlTop").SelectedTab = app.Control<TabPage>("tpStatus");
                    app.Main.ActiveControl = box;
                    box.Text = "bob";
                    Assert.Equal(new[] { "101" }, lv.Items.Cast<ListViewItem>().Select(i => i.Text));
                    // Setting ActiveControl moves focus and raises the box's Enter and Leave
                    // handling without real input. Leaving, re-entering and leaving again must
                    // rebuild the list with each extension once.
                    app.Main.ActiveControl = lv;
                    app.Main.ActiveControl = box;
                    app.Main.ActiveControl = lv;
                    Assert.Equal(new[] { "101", "102" }, lv.Items.Cast<ListViewItem>().Select(i => i.Text));
                });
            }
        }

        [Fact]
        public void MyPbxPathShowsAndFollowsExtensionStates()
        {
            using (var pbx = new Pbx(answerAfter: 30).Listen())
            using (var app = new App(pbx).Cti("MyPBX", extensions: new[] { "101|Bob", "102|Carol" }).Start())
            {
                Ui.Until(() => Icon(app, "101") == 0 && Icon(app, "102") == 0, "both extensions idle");
                pbx.Send("Action: Originate\r\nChannel: SIP/101\r\nExten: 102");
                Ui.Until(() => Icon(app, "101") == 1 && Icon(app, "102") == 3, "101 in use and 102 ringing");
                pbx.Send("Action: Hangup\r\nChannel: SIP/101");
                Ui.Until(() => Icon(app, "101") == 0 && Icon(app, "102") == 0, "both idle again");
                // EndPbx's returned text must mention the lost connection.
                Assert.Contains("Lost connection to PBX", app.EndPbx());
            }
        }
    
        // The PBX sends an event in two pieces, its end a moment later, as a busy link delivers it: the program reads it whole
        [Fact]
        public void MyPbxPathReadsAnEventSentInTwoPieces()
        {
            // The connection is stored by the accept thread before the split event is sent, so it
            // is set by the time the icon change is seen.
            TcpClient connection = null;
            TcpListener peer = Peer(c =>
            {
                connection = c;
                var reader = new StreamReader(c.GetStream());
                // The peer sends a banner line, then reads and discards the login action up to its
                // terminating blank line before answering.
                Write(c.GetStream(), "Asterisk Call Manager/2.8.0\r\n");
                while (reader.ReadLine() != "") { }
                // One write carries the login reply and a status response cut off inside a header
                // name; the rest of that header follows 500 ms later.
                Write(c.GetStream(), "Response: Success\r\nActionID: 1\r\nMessage: Authentication accepted\r\n\r\n"
                    + "Response: Success\r\nActionID: 1\r\nMessage: Extension Status\r\nExten: 101\r\nContext: default\r\nHint: SIP/101\r\nSta");
                Thread.Sleep(500);
                Write(c.GetStream(), "tus: 1\r\n\r\n");
            });
            using (var app = At(new App().Cti("MyPBX", extensions: "101|Bob"), peer).Start())
            {
                // The icon change shows that the two pieces of the status header were joined
                // before being read.
                Ui.Until(() => Icon(app, "101") == 1, "101 in use");
                Ui.UntilExit(() =>
                {
                    // Closing the socket from the PBX side must bring up the lost-connection
                    // message, whose text Dismiss returns.
                    connection.Close();
                    Assert.Contains("Lost connection to PBX", app.Dismiss());
                });
            }
            // The listener is stopped after the app is disposed, which also ends its accept
            // thread.
            peer.Stop();
        }

        [Fact]
        public void WrongPasswordGetsTheCodesMessageAndTheWindowStaysUsable()
        {
            // The Pbx is not listening here, and the wrong secret makes the login fail.
            using (var pbx = new Pbx())
            using (var app = new App(pbx).Cti("Yeastar", secret: "wrong"))
            {
                // waitReady is false because the app never gets ready; the error box has to be
                // answered through Dismiss first.
                app.Start(waitReady: false);
                Assert.Contains("AMI Password is incorrect", app.Dismiss());
                Ui.Until(() => app.Main != null && app.Main.Visible, "the main window");
                Ui.Run(() =>
                {
                    // A dialer key still edits the number, showing that the window kept responding
                    // after the failed login.
                    Ui.Get<Button>(app.Main, "btnNumber1").PerformClick();
                    Assert.Equal("1", app.Control<TextBox>("txtDialerNumber").Text);
                });
            }
            // A PBX that ends the connection before the login is answered: the window is not held waiting
            TcpListener closing = Peer(c => c.Close());
            // A fresh app is aimed at a listener that closes each connection as soon as it is
            // accepted.
            using (var app = At(new App().Cti("Yeastar"), closing))
            {
                app.Start(waitReady: false);
                Ui.Until(() => app.Main != null && app.Main.Visible, "the main window");
                Ui.Run(() =>
                {
                    Ui.Get<Button>(app.Main, "btnNumber1").PerformClick();
                    Assert.Equal("1", app.Control<TextBox>("txtDialerNumber").Text);
                });
            }
            closing.Stop();
        }

        [Fact]
        public void NoPbxListeningGetsTheRetryMessageAndCancelShowsTheSetupScreen()
        {
            using (var app = new App().Cti("Yeastar"))
            {
                app.Start(waitReady: false);
                // Answering the retry box with Cancel must lead to the setup screen.
                Assert.Contains("retry connection", app.Dismiss(DialogResult.Cancel));
                Ui.Until(() => app.Setup.Visible, "the setup screen");
            }
            using (var app = new App().Cti("MyPBX"))
            {
                app.Start(waitReady: false);
                // The MyPBX type's message is compared whole rather than by substring.
                Assert.Equal("Error Connecting to PBX", app.Dismiss());
            }
        }
    }
}
