using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SolmeLix.Tests
{
    // Jobs 3 to 5: dial, incoming call and caller ID, call control, through the main window and the PBX stand-in
    [Collection("ui")]
    public class CallTests
    {
        /// <summary>
        /// The extension being called is left off the end; each test appends it, for example
        /// Incoming + "100" for the user's own extension.
        /// </summary>
        const string Incoming = "Action: Originate\r\nChannel: SIP/5551234\r\nExten: ";

        /// <summary>
        /// Every call test gets the same two listed extensions, 101 Bob and 102 Carol. Tests that
        /// need the MyPBX path pass type explicitly.
        /// </summary>
        static App Setup(Pbx pbx, string type = "Yeastar")
        {
            return new App(pbx).Cti(type, extensions: new[] { "101|Bob", "102|Carol" });
        }

        // Two local contacts (name|number|office|home|mobile|email)
        static App Contacts(App app)
        {
            return app.Local("Dana|5551234|5551234|||dana@example.com", "Erin|5559876|5559876|||");
        }

        static void Click(App app, string button)
        {
            Ui.Run(() => app.Control<Button>(button).PerformClick());
        }

        static string MyStatus(App app)
        {
            // Joins row 0 of My Status as status|party|timer, for example "Call in progress:
            // |Bob(101)|00:00:03". When idle the row reads "100|Alice|Available".
            return Ui.Run(() => string.Join("|", app.Control<ListView>("lvMyStatus").Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text)));
        }

        static string Popup()
        {
            Form f = Ui.Open("frmCallerID");
            // Null means no caller-ID popup is open. Otherwise the result is "name|number".
            return f == null ? null : Ui.Run(() => Ui.Get<Label>(f, "lblCallerIDname").Text + "|" + Ui.Get<Label>(f, "lblCallerIDnum").Text);
        }

        // Answers an incoming call from 5551234 to 100 and waits for it in My Status
        static void Answered(Pbx pbx, App app)
        {
            pbx.Send(Incoming + "100");
            // Both conditions are needed: the row must show the call as in progress, and it must
            // show this caller, not an earlier one.
            Ui.Until(() => MyStatus(app).StartsWith("Call in progress: |") && MyStatus(app).Contains("(5551234)"), "the incoming call answered");
        }

        // A key on the My Status page (the user opens the page first)
        static void MyStatusKey(App app, string button)
        {
            Ui.Run(() =>
            {
                var page = app.Control<TabPage>("tpMystatus");
                ((TabControl)page.Parent).SelectedTab = page;
                app.Control<Button>(button).PerformClick();
            });
        }

        static Form Transfer(App app)
        {
            MyStatusKey(app, "btnCallTransfer");
            // The window is only read once it exists. Reading it right after the click could
            // return null.
            Ui.Until(() => Ui.Open("frmTransfer") != null, "the transfer window");
            return Ui.Open("frmTransfer");
        }

        // Job 3: the dialer keys make the number, Dial sends the Originate, My Status and the call-control panel follow the call and its timer;
        // an extension the PBX knows by no name is followed as well
        [Fact]
        public void DialerKeysDialAnExtensionAndMyStatusFollowsTheCall()
        {
            // 102 is given an empty name, so the second call shows "(102)" with nothing before the
            // bracket.
            using (var pbx = new Pbx("100=Alice,101=Bob,102=", answerAfter: 2).Listen())
            using (var app = Setup(pbx).Start())
            {
                Click(app, "btnNumber1");
                Click(app, "btnNumber0");
                Click(app, "btnNumber1");
                Click(app, "btnDial");
                pbx.WaitFor("DestCallerIDNum: 101");
                Ui.Until(() => MyStatus(app).StartsWith("Dialing|Bob(101)"), "Dialing Bob in My Status");
                Ui.Until(() => MyStatus(app).StartsWith("Call in progress: |Bob(101)"), "the call in progress");
                // The third field must parse as a TimeSpan above zero, so the timer has to have
                // ticked at least once.
                Ui.Until(() => TimeSpan.Parse(MyStatus(app).Split('|')[2]) > TimeSpan.Zero, "the timer running");
                Ui.Run(() => Assert.True(app.Control<Panel>("panelCallControl").Visible));
                pbx.Send("Action: Hangup\r\nChannel: SIP/100");
                Ui.Until(() => MyStatus(app) == "100|Alice|Available", "My Status available");
                Ui.Run(() =>
                {
                    var page = app.Control<TabPage>("tpDialer");
                    ((TabControl)page.Parent).SelectedTab = page;
                    app.Control<TextBox>("txtDialerNumber").Text = "102";
                });
                Click(app, "btnDial");
                Ui.Until(() => MyStatus(app).StartsWith("Call in progress: |(102)"), "the call to 102 in progress");
            }
        }

        // Job 3 on the MyPBX path: a pasted outside number is cleaned up and dialled, My Status shows it
        [Fact]
        public void PastedNumberIsDialledOnTheMyPbxPath()
        {
            using (var pbx = new Pbx(answerAfter: -1).Listen())
            using (var app = Setup(pbx, "MyPBX").Start())
            {
                // The brackets, space and dash are stripped: "(555) 98-76" becomes 5559876.
                Ui.Run(() => Clipboard.SetText("(555) 98-76"));
                Click(app, "btnPasteDialer");
                Ui.Run(() => Assert.Equal("5559876", app.Control<TextBox>("txtDialerNumber").Text));
                Click(app, "btnDial");
                pbx.WaitFor("Dialstring: SIP/5559876");
                Ui.Until(() => app.Control<ListView>("lvMyStatus").Items.Cast<ListViewItem>().Any(i => i.Text == "-> 5559876"), "the call in My Status");
            }
        }

        // Job 3: a double-clicked extension is dialled, and so is a code picked from the star-codes menu
        [Fact]
        public void DoubleClickedExtensionAndStarCodeFromTheMenuAreDialled()
        {
            using (var pbx = new Pbx(answerAfter: -1).Listen())
            using (var app = Setup(pbx).Start())
            {
                Ui.Run(() =>
                {
                    var lv = app.Control<ListView>("lvStatus");
                    // The double-click dials the selected row, so 102 must be selected first.
                    lv.Items.Cast<ListViewItem>().First(i => i.Text == "102").Selected = true;
                    Ui.Call(app.Main, "lvStatus_DoubleClick", lv, EventArgs.Empty);
                });
                pbx.WaitFor("Dialstring: SIP/102");
                Ui.Run(() =>
                {
                    Ui.Call(app.Main, "btnStarCodes_Click", null, EventArgs.Empty);
                    var menu = app.Control<ContextMenuStrip>("contextStarCodes");
                    // The menu the click opened is hidden again, so only the item click below is
                    // driven.
                    menu.Hide();
                    Ui.Call(app.Main, "contextStarCodes_ItemClicked", menu, new ToolStripItemClickedEventArgs(menu.Items.Cast<ToolStripItem>().First(i => i.Text.Contains("(*74)"))));
                });
                pbx.WaitFor("Dialstring: SIP/*74");
            }
        }

        // Job 4 on the MyPBX path: of two callers ringing, the first one's popup sends it, not the later one, to voicemail
        [Fact]
        public void IgnoreOnTheMyPbxPathSendsItsOwnCallerToVoicemail()
        {
            using (var pbx = new Pbx(answerAfter: -1).Listen())
            using (var app = Setup(pbx, "MyPBX").Start())
            {
                pbx.Send(Incoming + "100");
                // On the MyPBX path the popup shows the number as 095551234, not 5551234.
                Ui.Until(() => Popup() == "5551234|095551234", "the first caller's popup");
                // The popup is taken while it is the only one open, so the Ignore below belongs to
                // the first caller.
                Form first = Ui.Open("frmCallerID");
                pbx.Send("Action: Originate\r\nChannel: SIP/5550000\r\nExten: 100");
                Ui.Until(() => Ui.Run(() => Application.OpenForms.OfType<frmCallerID>().Count(f => f.Visible)) == 2, "the second caller's popup");
                Ui.Run(() => Ui.Get<Button>(first, "btnIgnore").PerformClick());
                // Only the first caller's channel may be redirected, never 5550000's.
                pbx.WaitFor("Channel: SIP/5551234-00000001\r\nDestination: SIP/**100");
            }
        }

        // Job 4: a caller found in the local contacts is named in the popup and My Status; the popup closes when the call is answered
        [Fact]
        public void IncomingCallFromALocalContactShowsItsNameUntilAnswered()
        {
            using (var pbx = new Pbx(answerAfter: 3).Listen())
            using (var app = Contacts(Setup(pbx)).Start())
            {
                pbx.Send(Incoming + "100");
                Ui.Until(() => Popup() == "Dana|5551234", "Dana in the caller-ID popup");
                Assert.StartsWith("Being Called By|Dana(5551234)", MyStatus(app));
                Ui.Until(() => Popup() == null, "the popup closed on answer");
                Ui.Until(() => MyStatus(app).StartsWith("Call in progress: |Dana(5551234)"), "the call in progress");
            }
        }

        // A caller not in the contacts shows the number; the popup closes when the caller hangs up unanswered
        [Fact]
        public void UnknownCallerShowsTheNumberUntilTheCallerHangsUp()
        {
            using (var pbx = new Pbx(answerAfter: -1).Listen())
            using (var app = Setup(pbx).Start())
            {
                pbx.Send(Incoming + "100");
                Ui.Until(() => Popup() == "5551234|5551234", "the number in the popup");
                pbx.Send("Action: Hangup\r\nChannel: SIP/5551234");
                Ui.Until(() => Popup() == null, "the popup closed when the call ended");
                Ui.Until(() => MyStatus(app) == "100|Alice|Available", "My Status available again");
            }
        }

        // A call to a monitored number (UserSettings MonitorNumbers) pops up as well, saying whom it is for
        [Fact]
        public void CallToAMonitoredNumberPopsUp()
        {
            using (var pbx = new Pbx(answerAfter: -1).Listen())
            using (var app = Setup(pbx).Set("MonitorNumbers", "|101").Start())
            {
                pbx.Send(Incoming + "101");
                // The monitored extension is added to the number, so a call for 101 reads "5551234
                // to 101".
                Ui.Until(() => Popup() == "5551234|5551234 to 101", "the monitored call's popup");
                pbx.Send("Action: Hangup\r\nChannel: SIP/5551234");
                Ui.Until(() => Popup() == null, "the popup closed");
            }
        }

        // Job 5: an answered call is transferred from the call-control panel to an extension picked in frmTransfer
        [Fact]
        public void AnsweredCallIsTransferredToAnExtension()
        {
            using (var pbx = new Pbx(answerAfter: 1).Listen())
            using (var app = Setup(pbx).Start())
            {
                Answered(pbx, app);
                Form transfer = Transfer(app);
                Ui.Run(() =>
                {
                    Ui.Get<ListView>(transfer, "lvStatus").Items.Cast<ListViewItem>().First(i => i.Text == "102").Selected = true;
                    Ui.Get<Button>(transfer, "btnTransfer").PerformClick();
                });
                pbx.WaitFor("DestCallerIDNum: 102");
                Ui.Until(() => MyStatus(app) == "100|Alice|Available", "My Status available after the transfer");
                // A finished transfer closes frmTransfer by itself.
                Assert.Null(Ui.Open("frmTransfer"));
            }
        }

        // frmTransfer's other targets: a typed number, then a contact from the All list
        [Fact]
        public void CallIsTransferredToATypedNumberAndToAContact()
        {
            using (var pbx = new Pbx(answerAfter: 1).Listen())
            using (var app = Contacts(Setup(pbx)).Start())
            {
                Answered(pbx, app);
                Form transfer = Transfer(app);
                Ui.Run(() =>
                {
                    var text = Ui.Get<TextBox>(transfer, "txtDialerNumber");
                    // The box is focused before the number is typed, so the typed number is the
                    // last pick.
                    text.Focus();
                    text.Text = "5550000";
                    Ui.Get<Button>(transfer, "btnTransfer").PerformClick();
                });
                pbx.WaitFor("DestCallerIDNum: 5550000");
                pbx.Send("Action: Hangup\r\nChannel: SIP/5551234");
                Ui.Until(() => MyStatus(app) == "100|Alice|Available", "My Status available");
                Answered(pbx, app);
                transfer = Transfer(app);
                Ui.Run(() =>
                {
                    // Focus goes to the box first and the contact is picked after it, so the
                    // contact is the later pick and wins.
                    Ui.Get<TextBox>(transfer, "txtDialerNumber").Focus();
                    PickContact(transfer, "Erin");
                    Ui.Get<Button>(transfer, "btnTransfer").PerformClick();
                });
                pbx.WaitFor("DestCallerIDNum: 5559876");
            }
        }

        // A contact clicked in frmTransfer's list
        static void PickContact(Form transfer, string name)
        {
            var list = Ui.Get<ListView>(transfer, "olvAllContacts");
            var contact = list.Items.Cast<ListViewItem>().First(i => i.Text == name);
            list.FocusedItem = contact;
            contact.Selected = true;
        }

        // A key typed while frmTransfer's search box has no focus (the window adds it to the box)
        static void Key(Form transfer, Keys key)
        {
            // The window's key handler is called directly, with a message for the key, as if the
            // key were typed outside the search box.
            Ui.Run(() => Ui.Call(transfer, "ProcessCmdKey", Message.Create(transfer.Handle, 0x100, (IntPtr)key, IntPtr.Zero), key));
        }

        // frmTransfer sends the call to the last pick: a contact picked with no search (an extension stays highlighted),
        // an extension clicked after a contact; typing while the search box is left empty filters the contacts again
        [Fact]
        public void TransferGoesToTheLastPickAndTypingFiltersTheContactsAfterTheSearchBoxWasLeft()
        {
            using (var pbx = new Pbx(answerAfter: 1).Listen())
            using (var app = Contacts(Setup(pbx)).Start())
            {
                Answered(pbx, app);
                Form transfer = Transfer(app);
                Ui.Run(() =>
                {
                    PickContact(transfer, "Erin");
                    Ui.Get<Button>(transfer, "btnTransfer").PerformClick();
                });
                pbx.WaitFor("DestCallerIDNum: 5559876");
                pbx.Send("Action: Hangup\r\nChannel: SIP/5551234");
                Ui.Until(() => MyStatus(app) == "100|Alice|Available", "My Status available");
                Answered(pbx, app);
                transfer = Transfer(app);
                var box = Ui.Get<TextBox>(transfer, "txtDialerNumber");
                var contacts = Ui.Get<ListView>(transfer, "olvAllContacts");
                // the search box entered and left empty, then "er" typed with the focus on the contacts
                Ui.Run(() => transfer.ActiveControl = box);
                Ui.Run(() => transfer.ActiveControl = contacts);
                Assert.Equal("Search...", Ui.Run(() => box.Text));
                // "er" matches Erin only, not Dana, so the typed keys filter the contacts even
                // though the box has no focus.
                Key(transfer, Keys.E);
                Key(transfer, Keys.R);
                Assert.Equal(new[] { "Erin" }, Ui.Run(() => contacts.Items.Cast<ListViewItem>().Select(i => i.Text).ToArray()));
                // the search closed, Erin picked, then extension 102 clicked
                Ui.Run(() =>
                {
                    Ui.Get<Button>(transfer, "btnCloseTransferSearch").PerformClick();
                    PickContact(transfer, "Erin");
                    var status = Ui.Get<ListView>(transfer, "lvStatus");
                    var carol = status.Items.Cast<ListViewItem>().First(i => i.Text == "102");
                    carol.Selected = true;
                    // Setting Selected alone raises no click. The click is what makes 102 the last
                    // pick after Erin.
                    Ui.Call(transfer, "lvStatus_MouseClick", status, new MouseEventArgs(MouseButtons.Left, 1, carol.Bounds.X + 2, carol.Bounds.Y + 2, 0));
                    Ui.Get<Button>(transfer, "btnTransfer").PerformClick();
                });
                pbx.WaitFor("DestCallerIDNum: 102");
            }
        }

        // With no other extension listed, Transfer with the search box untouched asks for one and keeps the call;
        // when line 1 ends while line 2 dials, the call-control window keeps its call keys
        [Fact]
        public void TransferWithNothingChosenAsksForAnExtensionAndADialingSecondLineKeepsTheCallKeys()
        {
            using (var pbx = new Pbx(answerAfter: -1).Listen())
            using (var app = new App(pbx).Cti("Yeastar").Start())
            {
                pbx.Send(Incoming + "100");
                Ui.Until(() => MyStatus(app).StartsWith("Being Called By|5551234(5551234)"), "the call ringing");
                Form transfer = Transfer(app);
                // The click opens a message box, and Dismiss reads its text below.
                Ui.Post(() =>
                {
                    var button = Ui.Get<Button>(transfer, "btnTransfer");
                    transfer.ActiveControl = button;
                    button.PerformClick();
                });
                Assert.Equal("Please select a extension to transfer the call to.", app.Dismiss());
                // The placeholder text must never reach the PBX as a number.
                Assert.DoesNotContain("Search...", pbx.Heard);
                Ui.Run(() => transfer.Close());
                // 101 dialled on line 2 while line 1 rings, then the caller on line 1 hangs up
                Ui.Run(() =>
                {
                    var page = app.Control<TabPage>("tpDialer");
                    ((TabControl)page.Parent).SelectedTab = page;
                    app.Control<TextBox>("txtDialerNumber").Text = "101";
                    app.Control<Button>("btnDial").PerformClick();
                });
                Form control = app.Main.CallControlfrm;
                var lines = Ui.Get<ListView>(control, "lvMyStatus");
                Ui.Until(() => lines.Items[1].Text == "Dialing ", "line 2 dialing in the call-control window");
                pbx.Send("Action: Hangup\r\nChannel: SIP/5551234");
                Ui.Until(() => control.Visible && lines.Items[0].Text == " ", "line 1 ended, the call-control window shown");
                Ui.Run(() => Assert.True(Ui.Get<Panel>(control, "panelCallControl").Visible && !Ui.Get<Panel>(control, "panelNormalStat").Visible));
                Ui.Run(() =>
                {
                    var page = app.Control<TabPage>("tpMystatus");
                    ((TabControl)page.Parent).SelectedTab = page;
                    Assert.True(app.Control<Panel>("panelCallControl").Visible && !app.Control<Panel>("panelNormalStat").Visible); // the main window's My Status too
                });
            }
        }

        // Hang up from the call-control window ends the call; the voicemail key dials the voicemail code
        [Fact]
        public void CallControlWindowHangsUpAndTheVoicemailKeyDialsItsCode()
        {
            using (var pbx = new Pbx(answerAfter: 1).Listen())
            using (var app = Setup(pbx).Start())
            {
                Answered(pbx, app);
                Form control = app.Main.CallControlfrm;
                Ui.Until(() => control.Visible && Ui.Get<ListView>(control, "lvMyStatus").Items[0].SubItems[1].Text == "5551234(5551234)", "the call in the call-control window");
                Ui.Run(() => Ui.Get<Button>(control, "btnCallEnd").PerformClick());
                // The Cdr event is the sign that the hang-up reached the PBX.
                pbx.WaitFor("Event: Cdr");
                Ui.Until(() => MyStatus(app) == "100|Alice|Available", "My Status available after hang up");
                MyStatusKey(app, "btnVoiceMail");
                // The voicemail key dials *2.
                pbx.WaitFor("Dialstring: SIP/*2");
            }
        }
    }
}
