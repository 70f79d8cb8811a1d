using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace SolmeLix.Tests
{
    // Jobs 13 to 16: the Yealink phone, the update check, the licence and the window
    [Collection("ui")]
    public class WindowTests
    {
        /// <summary>
        /// The header the phone should get for the YealinkUser and YealinkPass set below; Keys
        /// compares each request against it.
        /// </summary>
        static readonly string Auth = "Basic " + Convert.ToBase64String(Encoding.Default.GetBytes("admin:1234"));

        // A Yealink phone on loopback: answers every request and keeps its key and Authorization header
        sealed class Phone : IDisposable
        {
            /// <summary>
            /// A port in 20000 to 32000 for this phone alone.
            /// </summary>
            public readonly int Port = Pbx.FreePort(20000, 32000);
            readonly TcpListener tcp;
            readonly List<string> heard = new List<string>();

            public Phone()
            {
                tcp = new TcpListener(IPAddress.Loopback, Port);
                tcp.Start();
                new Thread(() =>
                {
                    // Stopping the listener makes AcceptTcpClient throw, which ends this thread.
                    try
                    {
                        while (true)
                        {
                            using (TcpClient client = tcp.AcceptTcpClient())
                            {
                                var reader = new StreamReader(client.GetStream());
                                // The request line is "GET path HTTP/1.1", so element 1 is the
                                // path; headers are read up to the blank line.
                                string path = reader.ReadLine().Split(' ')[1], auth = "";
                                for (string h; !string.IsNullOrEmpty(h = reader.ReadLine());)
                                    if (h.StartsWith("Authorization: ")) auth = h.Substring(15);
                                // Everything after key= is unescaped: key=VOLUME_UP%3BVOLUME_DOWN
                                // is kept as "VOLUME_UP;VOLUME_DOWN".
                                lock (heard) heard.Add(Uri.UnescapeDataString(path.Substring(path.IndexOf("key=") + 4)) + " " + auth);
                                // An empty body and Connection: close, so the program does not
                                // wait for more.
                                byte[] ok = Encoding.ASCII.GetBytes("HTTP/1.1 200 OK\r\nContent-Length: 0\r\nConnection: close\r\n\r\n");
                                client.GetStream().Write(ok, 0, ok.Length);
                            }
                        }
                    }
                    catch (Exception) { }
                }) { IsBackground = true }.Start();
            }

            // The keys of the first requests, all sent with the basic authentication of the settings
            public string[] Keys(int count)
            {
                // Waits for count requests, then returns all heard, so an extra request also shows
                // in the comparison.
                Ui.Until(() => { lock (heard) return heard.Count >= count; }, count + " phone requests");
                // With the expected header "F1 Basic ..." becomes "F1"; any other header stays, so
                // the assert shows it.
                lock (heard) return heard.Select(h => h == h.Split(' ')[0] + " " + Auth ? h.Split(' ')[0] : h).ToArray();
            }

            public void Dispose() => tcp.Stop();
        }

        static App Yealink(App app, int port, bool on = true) =>
            app.Set("YealinkIntegration", on.ToString()).Set("YealinkIP", "127.0.0.1:" + port).Set("YealinkUser", "admin").Set("YealinkPass", "1234")
                .Set("YealinkAutoAnswer", "True").Set("YealinkDelay", "100");

        // What a mouse click or press raises on a control
        static void Raise(Control c, string on, EventArgs e) =>
            typeof(Control).GetMethod(on, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null).Invoke(c, new object[] { e });

        /// <summary>
        /// Raises Click straight away; PerformClick does nothing unless the button can be selected.
        /// </summary>
        static void Click(Control c) => Raise(c, "OnClick", EventArgs.Empty);

        /// <summary>
        /// All presses in one UI call, in the given order.
        /// </summary>
        static void Press(App app, params string[] buttons) => Ui.Run(() => { foreach (string b in buttons) Click(app.Control<Button>(b)); });

        static void Dial(App app, string number)
        {
            Ui.Run(() => app.Control<TextBox>("txtDialerNumber").Text = number);
            Press(app, "btnDial");
        }

        // Presses the left button on the control, moves the mouse by (dx, dy) and releases it
        static void Drag(Control c, int dx, int dy)
        {
            // The event args always carry (0, 0), so a move can only come from Cursor.Position:
            // 300,300 then 330,340 for (30, 40).
            var e = new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0);
            Cursor.Position = new Point(300, 300);
            Raise(c, "OnMouseDown", e);
            Cursor.Position = new Point(300 + dx, 300 + dy);
            Raise(c, "OnMouseMove", e);
            Raise(c, "OnMouseUp", e);
        }

        // On exit the code kills its own process among those named SolmeLix (the tests' process has another name): none may run but the test's own
        static void Exiting(Action test)
        {
            Assert.Empty(Process.GetProcessesByName("SolmeLix"));
            Ui.UntilExit(test);
        }

        // Another instance of the program, as another user may run on the same machine: a process named SolmeLix that waits
        static Process OtherInstance(App app)
        {
            string exe = Path.Combine(app.Home, "SolmeLix");
            // /bin/sleep under the name SolmeLix gives a process of that name that waits 600 s.
            File.Copy("/bin/sleep", exe);
            Process other = Process.Start(new ProcessStartInfo(exe, "600") { UseShellExecute = false });
            // Waits until the process list shows it, so the exit that follows can see it.
            Ui.Until(() => Process.GetProcessesByName("SolmeLix").Any(), "a process named SolmeLix");
            return other;
        }

        // Job 13
        [Fact]
        public void YealinkActionsSendThePhonesRequestsWithBasicAuth()
        {
            using (var phone = new Phone())
            using (var pbx = new Pbx(answerAfter: 1).Listen())
            using (var app = Yealink(new App(pbx), phone.Port).Cti("Yeastar", extensions: new[] { "101|Bob", "102|Carol" }).Start())
            {
                // # reaches the phone as POUND.
                Press(app, "btnNumber1", "btnNumber0", "btnNumberStar", "btnNumberHash");
                Dial(app, "101");
                Ui.Until(() => app.Main.Call1.CallStatus == "InCall", "the first call answered");
                Dial(app, "102"); // puts the first call on hold
                Ui.Until(() => app.Main.Call2.InUse, "the second call");
                Press(app, "btnCallHold", "btnCallConference", "btnCallTransfer");
                // The phone rings for a call the program placed: F1 answers it after the delay
                pbx.Send("Action: Originate\r\nChannel: SIP/100\r\nExten: 100");
                // The count must match the eleven keys expected; the placed call's answer ends
                // them with F1.
                Assert.Equal(new[] { "1", "0", "*", "POUND", "HOLD", "HOLD", "F_CONFERENCE", "F_TRANSFER", "DOWN", "OK", "F1" }, phone.Keys(11));
            }
        }

        // Integration off: the dialer keys leave the phone alone; the settings' Test button asks the phone anyway and says when none answers
        [Fact]
        public void SettingsTestButtonReachesThePhoneOrGivesTheCodesMessage()
        {
            using (var phone = new Phone())
            using (var pbx = new Pbx())
            using (var app = Yealink(new App(pbx), phone.Port, on: false).Cti("Yeastar").Start())
            {
                // Integration is off, so this press sends nothing and the Test button's request is
                // the only one heard.
                Press(app, "btnNumber1");
                Form settings = Ui.Modal("frmSettings", () => app.Main.OpenSettings(0));
                Ui.Run(() =>
                {
                    Assert.Equal("127.0.0.1:" + phone.Port, Ui.Get<TextBox>(settings, "txtYealinkIPAddress").Text);
                    Click(Ui.Get<Button>(settings, "btnTestYealink"));
                });
                Assert.Equal(new[] { "VOLUME_UP;VOLUME_DOWN" }, phone.Keys(1));
                // A free port nobody listens on, so the test request fails.
                Ui.Run(() => Ui.Get<TextBox>(settings, "txtYealinkIPAddress").Text = "127.0.0.1:" + Pbx.FreePort(20000, 32000));
                // Posted: the failure opens a message box that would block a Run.
                Ui.Post(() => Click(Ui.Get<Button>(settings, "btnTestYealink")));
                Assert.Contains("Unable to reach Yealink Phone", app.Dismiss());
                // Setting DialogResult ends ShowDialog; the wait keeps the dialog from being found
                // by a later test.
                Ui.Run(() => settings.DialogResult = DialogResult.Cancel);
                Ui.Until(() => Ui.Open("frmSettings") == null, "the settings dialog closed");
            }
        }

        // Job 14: the update server cannot be reached from here; the code's catch leaves the labels as they were, and so does the Update button
        [Fact]
        public void UnreachableUpdateServerLeavesTheVersionLabels()
        {
            using (var pbx = new Pbx())
            using (var app = new App(pbx).Cti("Yeastar").Start())
            {
                Ui.Run(() =>
                {
                    // A host under .example, which never resolves, so the check always fails here.
                    Assert.Equal("updates.example", app.Main.UpdateXmlLocation.Host);
                    Assert.Equal("Version Checking for updates", app.Control<Label>("lblver").Text + " " + app.Control<Label>("lblUpdate").Text);
                    Assert.False(app.Control<PictureBox>("pbUpdateAv").Visible);
                    app.Control<TabControl>("tabControlTop").SelectedTab = app.Control<TabPage>("tabPage7");
                    // PerformClick needs the button visible, hence its tab is selected first.
                    app.Control<Button>("btnUpdateCheck").PerformClick();
                    Assert.Equal("Version Checking for updates", app.Control<Label>("lblver").Text + " " + app.Control<Label>("lblUpdate").Text);
                });
            }
        }

        // Job 15: the trial shows Activate; the serial is refused, the refusal is shown and the code exits
        [Fact]
        public void ActivateWithASerialIsRefusedAndTheProgramExits()
        {
            using (var pbx = new Pbx())
            using (var app = new App(pbx).Cti("Yeastar").Start())
            {
                Exiting(() =>
                {
                    // btnActivate lies on tabPage7 too, and must be visible to be clicked.
                    Ui.Run(() => app.Control<TabControl>("tabControlTop").SelectedTab = app.Control<TabPage>("tabPage7"));
                    Form activate = Ui.Modal("frmActivate", () => app.Control<Button>("btnActivate").PerformClick());
                    Ui.Run(() =>
                    {
                        Ui.Get<TextBox>(activate, "txtSerialNumber").Text = "ABCD-1234-EFGH-5678";
                        Ui.Get<Button>(activate, "btnActivate").PerformClick();
                    });
                    Assert.Contains("refused serial number ABCD-1234-EFGH-5678", app.Dismiss());
                });
                // The guard cancelled the exit, so the window stays; the refused serial leaves the
                // trial's Activate button.
                Ui.Run(() => Assert.True(app.Control<Button>("btnActivate").Visible));
            }
        }

        // Job 16: the tray icon and its Open item show the window; Hide/Show; drag to move; the resize panel; closing asks, saves and exits
        [Fact]
        public void WindowOpensFromTheTrayHidesMovesResizesAndSavesOnClose()
        {
            using (var pbx = new Pbx())
            using (var app = new App(pbx).Cti("Yeastar", extensions: new[] { "101|Bob", "102|Carol" }).Start())
            {
                frmMain main = app.Main;
                Point moved = Point.Empty;
                int height = 0;
                Ui.Run(() =>
                {
                    // Hidden before each of the three ways, so each assert checks one way alone.
                    main.Hide();
                    Ui.Call(app.Control<NotifyIcon>("TrayIcon"), "OnMouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0));
                    Assert.True(main.Visible);
                    main.Hide();
                    Ui.Call(app.Control<NotifyIcon>("TrayIcon"), "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)); // Mono's click
                    Assert.True(main.Visible);
                    main.Hide();
                    app.Control<ToolStripMenuItem>("openToolStripMenuItem").PerformClick();
                    Assert.True(main.Visible);
                    height = main.Height;
                    Button hide = app.Control<Button>("btnHide");
                    hide.PerformClick();
                    // Hide shrinks the window to 49 by 16.
                    Assert.Equal(new Size(49, 16), main.Size);
                    Assert.Equal("Show", hide.Text);
                    hide.PerformClick();
                    // Height and text in one assert: Show restores the height taken before Hide.
                    Assert.Equal(height + "Hide", main.Height + hide.Text);
                    moved = main.Location + new Size(30, 40);
                    Drag(main, 30, 40);
                    Assert.Equal(moved, main.Location);
                    // Dragging the resize panel up by 50 shrinks the window by 50, so 400 becomes
                    // 350.
                    Drag(app.Control<Panel>("panelResize"), 0, -50);
                    Assert.Equal(height - 50, main.Height);
                    main.FormClosing += (s, e) => e.Cancel = true; // keeps the window of the shared UI thread
                });
                // Deleted so the assert below passes only if closing writes CTI.ini again.
                File.Delete(app.CtiIni);
                Process other = null;
                Exiting(() =>
                {
                    // Started inside Exiting, after its check that no SolmeLix process runs.
                    other = OtherInstance(app);
                    // Posted: the confirmation box blocks the UI thread until dismissed.
                    Ui.Post(() => app.Control<Button>("btnClose").PerformClick());
                    Assert.Equal("Are you sure you want to exit?", app.Dismiss());
                });
                // Still running after 1 s: the exit ends only the program's own process. Kill then
                // removes it.
                Assert.False(other.WaitForExit(1000));
                other.Kill();
                // The extensions are numbered from 0, so Carol, the second, is Extension1.
                Assert.Contains("Extension1=102|Carol", File.ReadAllText(app.CtiIni));
                Assert.Contains("ContactCount=0", File.ReadAllText(app.AppData + @"\TricomVOIP\Local.ini"));
                // The line break keeps LocationX=13 from matching LocationX=130.
                Assert.Contains("LocationX=" + moved.X + "\n", File.ReadAllText(app.UserSettingsIni));
            }
        }

        // Cancelling the close keeps the window and saves nothing; the tray menu's Exit saves without asking
        [Fact]
        public void CancelledCloseSavesNothingAndTrayExitSaves()
        {
            using (var pbx = new Pbx())
            using (var app = new App(pbx).Cti("Yeastar", extensions: "101|Bob").Start())
            {
                Ui.Post(() => app.Control<Button>("btnClose").PerformClick());
                Assert.Equal("Are you sure you want to exit?", app.Dismiss(DialogResult.Cancel));
                Ui.Until(() => Ui.Open("MessageBoxForm") == null && app.Main.Visible, "the window kept");
                // The file is written only on a save, so its absence shows the cancel saved
                // nothing.
                Assert.False(File.Exists(app.UserSettingsIni));
                Assert.Empty(Process.GetProcessesByName("SolmeLix"));
                File.Delete(app.CtiIni);
                Process other = OtherInstance(app);
                // Run, not Post: this Exit asks nothing, so no box blocks the UI thread.
                Ui.Run(() => app.Control<ToolStripMenuItem>("exitToolStripMenuItem").PerformClick());
                Assert.False(other.WaitForExit(1000));
                other.Kill();
                Assert.Contains("Extension0=101|Bob", File.ReadAllText(app.CtiIni));
                Assert.Contains("formMainHeight=", File.ReadAllText(app.UserSettingsIni));
            }
        }

        // Mono keeps HKCU in files under $HOME/.mono/registry: the test points it at its own folder (and back), dropping the open keys
        static string RegistryStore(string store)
        {
            // Mono's private KeyHandler holds the folder of HKCU in user_store.
            Type keys = typeof(RegistryKey).Assembly.GetType("Microsoft.Win32.KeyHandler");
            FieldInfo user = keys.GetField("user_store", BindingFlags.Static | BindingFlags.NonPublic);
            string old = (string)user.GetValue(null);
            user.SetValue(null, store);
            // Cached handlers still point at the old folder; clearing them makes keys open from
            // the new one.
            foreach (string cache in new[] { "key_to_handler", "dir_to_handler" })
                ((Hashtable)keys.GetField(cache, BindingFlags.Static | BindingFlags.NonPublic).GetValue(null)).Clear();
            // Returned so the finally can put the old folder back.
            return old;
        }

        // Launch on start (settings) writes the Run value, which Mono keeps in a file, and removes it when unticked
        [Fact]
        public void LaunchOnStartWritesTheRunValueInTheRegistry()
        {
            using (var pbx = new Pbx())
            using (var app = new App(pbx).Cti("Yeastar").Start())
            {
                string old = RegistryStore(Path.Combine(app.Home, "registry"));
                try
                {
                    string run = Path.Combine(app.Home, "registry", "CurrentUser", "software", "microsoft", "windows", "currentversion", "run", "values.xml");
                    // Ticked first, then unticked: the second pass needs the file to exist and the
                    // value gone from it.
                    foreach (bool on in new[] { true, false })
                    {
                        Form settings = Ui.Modal("frmSettings", () => app.Main.OpenSettings(0));
                        Ui.Run(() =>
                        {
                            Ui.Get<CheckBox>(settings, "cbLaunchonStart").Checked = on;
                            Click(Ui.Get<Button>(settings, "btnSave"));
                        });
                        Ui.Until(() => File.Exists(run) && File.ReadAllText(run).Contains("SyvivikVoIP") == on, "the Run value in the registry file: " + on);
                    }
                }
                finally { RegistryStore(old); }
            }
        }
    }
}
