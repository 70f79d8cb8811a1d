/*
 * Drives the running program through its UI thread and a Pbx to check the call history tabs. Calls
 * placed or received through the Pbx must each produce a CDR and a row in lvHistory. The tests
 * compare the rows of All, Out, In and Missed as "(name)number|icon" strings built by Rows. Other
 * tests write History.ini through Saved before Start, so the program begins with those rows, and
 * then exercise search, cancel, focus moves, double-click and the rows' menus on them. Loaded must
 * run before any call is placed, and Cdr counts before its action so that it waits only for what
 * that action adds.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using AsteriskPrototype;
using Xunit;

namespace SolmeLix.Tests
{
    // Job 6: each call's CDR lands in History (All and Out, In or Missed), saved to History.ini and loaded at the next start
    [Collection("ui")]
    public class HistoryTests
    {
        /// <summary>
        /// History.ini sits in the TricomVOIP folder under the App's AppData: Saved writes it
        /// before a start, and the first test reads it back after the program has written it.
        /// </summary>
        static string HistoryIni(App app) => app.AppData + @"\TricomVOIP\History.ini";

        // "(name)number|icon" for each row of a history list
        static string[] Rows(App app, string list)
        {
            // Sub-item 1 holds the "(name)number" text and ImageIndex the icon: in these tests 0
            // is an outgoing call, 1 an incoming one and 2 a missed one. This runs through Ui.Run
            // because the ListView belongs to the UI thread.
            return Ui.Run(() => app.Control<ListView>(list).Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text + "|" + i.ImageIndex).ToArray());
        }

        // "date|rows" for each row of a history list: its date group, and the number of rows in that group (Mono's height of it)
        static string[] Groups(App app, string list)
        {
            // A row with no group gives just "|" through the ?. operators instead of throwing. For
            // example, two rows in one date group each give "header|2".
            return Ui.Run(() => app.Control<ListView>(list).Items.Cast<ListViewItem>().Select(i => i.Group?.Header + "|" + i.Group?.Items.Count).ToArray());
        }

        // The program follows calls once the loading bar is gone, just after "Ready"
        static void Loaded(App app) => Ui.Until(() => !app.Control<ProgressBar>("progressBar1").Visible, "the loading bar gone");

        /// <summary>
        /// Counts non-overlapping occurrences of the literal text in all that the Pbx has heard.
        /// Regex.Escape keeps any regex characters in the text literal.
        /// </summary>
        static int Count(Pbx pbx, string text) => Regex.Matches(pbx.Heard, Regex.Escape(text)).Count;

        // Waits for the stand-in's next CDR after the action, and for the program to list it in All
        static void Cdr(App app, Pbx pbx, Action action)
        {
            // Both counts are taken before the action, so the wait needs a new CDR and a new All
            // row. Taken afterwards, a fast CDR would already be counted and the wait would look
            // for one more.
            int cdrs = Count(pbx, "Event: Cdr"), rows = Rows(app, "lvHistory").Length;
            action();
            // Both conditions are needed, because a CDR reaching the Pbx does not mean the program
            // has listed it yet.
            Ui.Until(() => Count(pbx, "Event: Cdr") > cdrs && Rows(app, "lvHistory").Length > rows, "the call's CDR in All");
        }

        // History.ini as SaveHistoryList writes it: start time|(name)number|duration|icon
        static App Saved(App app, params string[] rows)
        {
            // The folder must exist before IniFile writes into it, and CreateDirectory does
            // nothing if it is already there.
            Directory.CreateDirectory(app.AppData + @"\TricomVOIP\");
            var ini = new IniFile(HistoryIni(app));
            // One History<n> key is written per row, numbered from 0, under a HistoryCount equal
            // to the number of rows: three rows give History0 to History2.
            ini.Write("HistoryCount", rows.Length.ToString());
            for (int i = 0; i < rows.Length; i++) ini.Write("History" + i, rows[i]);
            return app;
        }

        static App ThreeSavedCalls(App app)
        {
            // Bob is outgoing (icon 0) and Dana incoming (1) on one day, and an unknown caller is
            // missed (2) on the day before.
            return Saved(app, "2026-03-02 10:00:00|(Bob)101|00:01:00|0", "2026-03-02 11:00:00|(Dana)5551234|00:02:00|1", "2026-03-01 12:00:00|(<unknown>)5559999|00:00:00|2");
        }

        [Fact]
        public void CallsLandInTheirTabsAndComeBackAtTheNextStart()
        {
            string saved;
            // This first App writes History.ini itself. saved keeps that text so a second, fresh
            // App can load it.
            using (var pbx = new Pbx(answerAfter: 1).Listen())
            using (var app = new App(pbx).Cti("Yeastar", extensions: new[] { "101|Bob", "102|Carol" }).Start())
            {
                Loaded(app);
                // Outgoing call: dial 101 from the dialer, wait for the Bridge, then hang up 100's
                // own channel to end the call and produce its CDR.
                Cdr(app, pbx, () =>
                {
                    Ui.Run(() =>
                    {
                        app.Control<TextBox>("txtDialerNumber").Text = "101";
                        app.Control<Button>("btnDial").PerformClick();
                    });
                    pbx.WaitFor("Event: Bridge");
                    pbx.Send("Action: Hangup\r\nChannel: SIP/100");
                });
                Cdr(app, pbx, () =>
                {
                    // Incoming call: the Pbx originates from an outside number to 100. The count
                    // waits for 2 because the first call's Bridge is still in Heard.
                    pbx.Send("Action: Originate\r\nChannel: SIP/5551234\r\nExten: 100");
                    Ui.Until(() => Count(pbx, "Event: Bridge") == 2, "the incoming call answered");
                    pbx.Send("Action: Hangup\r\nChannel: SIP/5551234");
                });
                // 5551234 is not among the extensions, so its name part repeats the number. All
                // lists the calls in the order they were made.
                Assert.Equal(new[] { "(Bob)101|0", "(5551234)5551234|1" }, Rows(app, "lvHistory"));
                Assert.Equal(new[] { "(Bob)101|0" }, Rows(app, "lvHistoryOut"));
                Assert.Equal(new[] { "(5551234)5551234|1" }, Rows(app, "lvHistopryIn"));
                Assert.Empty(Rows(app, "lvHistoryMissed"));
                // Both calls were made today, so the second row's group header is today's long
                // date.
                Ui.Run(() => Assert.Equal(DateTime.Today.ToLongDateString(), app.Control<ListView>("lvHistory").Items[1].Group.Header));
                // The file is read while the first App is still open, before the using blocks
                // dispose it.
                saved = File.ReadAllText(HistoryIni(app));
            }
            // This Pbx does not Listen and the App is started only after History.ini is written,
            // so every row here can only come from the file.
            using (var pbx = new Pbx())
            using (var app = new App(pbx).Cti("Yeastar"))
            {
                Directory.CreateDirectory(app.AppData + @"\TricomVOIP\");
                File.WriteAllText(HistoryIni(app), saved);
                app.Start();
                // The reloaded lists must match the first run exactly, icons included.
                Assert.Equal(new[] { "(Bob)101|0", "(5551234)5551234|1" }, Rows(app, "lvHistory"));
                Assert.Equal(new[] { "(Bob)101|0" }, Rows(app, "lvHistoryOut"));
                Assert.Equal(new[] { "(5551234)5551234|1" }, Rows(app, "lvHistopryIn"));
            }
        }

        // An extension ringing 100 gives up (NO ANSWER) and an outside caller finds 100 busy meanwhile (BUSY): both are missed calls, in In and Missed
        [Fact]
        public void UnansweredAndBusyCallsAreMissed()
        {
            using (var pbx = new Pbx(answerAfter: 10).Listen())
            using (var app = new App(pbx).Cti("Yeastar", extensions: new[] { "101|Bob" }).Start())
            {
                Loaded(app);
                // 101 rings 100 and is left unanswered, so 100 is still busy when the outside
                // caller arrives.
                pbx.Send("Action: Originate\r\nChannel: SIP/101\r\nExten: 100");
                // The outside call's CDR arrives first, with Disposition BUSY.
                Cdr(app, pbx, () => pbx.Send("Action: Originate\r\nChannel: SIP/5551234\r\nExten: 100"));
                // Hanging up 101 ends its ringing call, which gives the NO ANSWER CDR.
                Cdr(app, pbx, () => pbx.Send("Action: Hangup\r\nChannel: SIP/101"));
                Assert.Contains("Disposition: BUSY", pbx.Heard);
                Assert.Contains("Disposition: NO ANSWER", pbx.Heard);
                // The rows follow CDR order: the busy outside call ended first, so it comes before
                // Bob although Bob rang first.
                var missed = new[] { "(5551234)5551234|2", "(Bob)101|2" };
                Assert.Equal(missed, Rows(app, "lvHistory"));
                Assert.Equal(missed, Rows(app, "lvHistoryMissed"));
                Assert.Equal(missed, Rows(app, "lvHistopryIn"));
                // Neither call was placed from the program, so Out stays empty.
                Assert.Empty(Rows(app, "lvHistoryOut"));
            }
        }

        [Fact]
        public void SearchFiltersEachListAndClearingRestoresIt()
        {
            // two callers missed in the same second: both are calls of their own
            using (var pbx = new Pbx())
            using (var app = Saved(new App(pbx).Cti("Yeastar"), "2026-03-02 10:00:00|(Bob)101|00:01:00|0", "2026-03-02 11:00:00|(Dana)5551234|00:02:00|1",
                "2026-03-01 12:00:00|(<unknown>)5559999|00:00:00|2", "2026-03-01 12:00:00|(Eve)5558888|00:00:00|2").Start())
            {
                // The history search boxes are on tpHistory, so that tab is selected first.
                Ui.Run(() => app.Control<TabControl>("tabControlTop").SelectedTab = app.Control<TabPage>("tpHistory"));
                // Each entry gives the list's name, the suffix that builds its tab, box and cancel
                // button names, a term typed after "Search...", and a term typed with the box
                // focused.
                foreach (var tab in new[] { new[] { "lvHistory", "All", "5", "5" }, new[] { "lvHistoryOut", "Out", "b", "b" }, new[] { "lvHistopryIn", "In", "d", "5" }, new[] { "lvHistoryMissed", "Missed", "5", "5" } })
                {
                    // The full rows and groups are taken before searching, so the restored list
                    // can be compared exactly.
                    string[] all = Rows(app, tab[0]), groups = Groups(app, tab[0]);
                    Ui.Run(() =>
                    {
                        app.Control<TabControl>("tcHistory").SelectedTab = app.Control<TabPage>("tpHistory" + tab[1]);
                        var box = app.Control<TextBox>("txtSearchHistory" + tab[1]);
                        // The expected rows contain only the term after "Search...", so the search
                        // must ignore that prefix. ToLower makes the match case-insensitive: "b"
                        // finds (Bob).
                        box.Text = "Search..." + tab[2];
                        Assert.Equal(all.Where(r => r.ToLower().Contains(tab[2])), Rows(app, tab[0]));
                        // "555999" matches only the 5559999 row, so the filter is applied again
                        // when the text changes.
                        box.Text = "555999";
                        Assert.Equal(all.Where(r => r.Contains("555999")), Rows(app, tab[0]));
                        // Cancel must put the "Search..." text back and restore every row.
                        app.Control<Button>("btnHistory" + tab[1] + "Cancel").PerformClick();
                        Assert.Equal("Search...", box.Text);
                    });
                    Assert.Equal(all, Rows(app, tab[0]));
                    // The groups must also match the ones taken before the search, so restoring
                    // must neither repeat rows inside a group nor lose a group.
                    Assert.Equal(groups, Groups(app, tab[0]));
                    // leaving the box with the search and coming back, then leaving it empty, brings back each row once
                    Ui.Run(() =>
                    {
                        var box = app.Control<TextBox>("txtSearchHistory" + tab[1]);
                        // Setting ActiveControl moves the focus, which raises the box's Enter and
                        // Leave handlers without using the mouse.
                        app.Main.ActiveControl = box;
                        box.Text = tab[3];
                        Assert.Equal(all.Where(r => r.ToLower().Contains(tab[3])), Rows(app, tab[0]));
                        app.Main.ActiveControl = app.Control<TabControl>("tcHistory");
                        app.Main.ActiveControl = box;
                        app.Main.ActiveControl = app.Control<TabControl>("tcHistory");
                    });
                    // Compared with all, every row must be back, with none missing and none
                    // repeated.
                    Assert.Equal(all, Rows(app, tab[0]));
                }
                // All still holds the four saved rows: the two missed at the same second stay as
                // separate calls.
                Assert.Equal(4, Rows(app, "lvHistory").Length);
            }
        }

        // The rows' menu and double-click: call back, add the caller to the local contacts, remove the selected rows
        [Fact]
        public void ARowCallsBackAddsTheCallerToLocalContactsAndIsRemoved()
        {
            using (var pbx = new Pbx().Listen())
            using (var app = ThreeSavedCalls(new App(pbx).Cti("Yeastar", extensions: new[] { "101|Bob" })).Start())
            {
                Ui.Run(() =>
                {
                    app.Control<TabControl>("tabControlTop").SelectedTab = app.Control<TabPage>("tpHistory");
                    app.Control<TabControl>("tcHistory").SelectedTab = app.Control<TabPage>("tpHistoryOut");
                    var outList = app.Control<ListView>("lvHistoryOut");
                    // Out holds only Bob's outgoing call, so Items[0] is Bob.
                    outList.Items[0].Selected = true;
                    // OnMouseDoubleClick is protected, so reflection calls it with a two-click
                    // left-button event at 5,5. This runs the list's double-click handler as a
                    // user would.
                    typeof(Control).GetMethod("OnMouseDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(outList, new object[] { new MouseEventArgs(MouseButtons.Left, 2, 5, 5, 0) });
                });
                // The call back shows up in the Pbx as 100, named Alice, connected to 101, the
                // number on the row.
                pbx.WaitFor("CallerIDNum: 100\r\nCallerIDName: Alice\r\nConnectedLineNum: 101");

                Ui.Run(() =>
                {
                    app.Control<TabControl>("tcHistory").SelectedTab = app.Control<TabPage>("tpHistoryIn");
                    // In holds Dana's incoming call first.
                    app.Control<ListView>("lvHistopryIn").Items[0].Selected = true;
                });
                // The click is posted rather than run, so the test thread can keep polling while
                // the add contact dialog is open.
                Ui.Post(() => app.Control<ToolStripMenuItem>("addToFavoritesToolStripMenuItem1").PerformClick());
                Ui.Until(() => Ui.Open("frmAddContact") != null, "the add contact dialog");
                string name = Ui.Run(() =>
                {
                    var add = (frmAddContact)Ui.Open("frmAddContact");
                    // The name is read before saving. It comes from the row's "(Dana)" part.
                    string shown = add.txtName.Text;
                    Ui.Get<Button>(add, "btnSave").PerformClick();
                    return shown;
                });
                Assert.Equal("Dana", name);
                // The number column only has to end with 5551234, so any prefix the program adds
                // to it is accepted.
                Ui.Until(() => app.Control<ListView>("lvContactsLocal").Items.Cast<ListViewItem>().Any(i => i.Text == "Dana" && i.SubItems[1].Text.EndsWith("5551234")), "Dana in the local contacts");
                // The new contact must also be written to Local.ini, not only listed.
                Assert.Contains("Dana", File.ReadAllText(app.AppData + @"\TricomVOIP\Local.ini"));

                Ui.Run(() =>
                {
                    app.Control<TabControl>("tcHistory").SelectedTab = app.Control<TabPage>("tpHistoryAll");
                    var all = app.Control<ListView>("lvHistory");
                    all.Items[0].Selected = true;
                    // Removes Bob's row, the first one in All.
                    app.Control<ToolStripMenuItem>("removeToolStripMenuItem").PerformClick();
                });
                // The other two rows stay, in their order.
                Assert.Equal(new[] { "(Dana)5551234|1", "(<unknown>)5559999|2" }, Rows(app, "lvHistory"));
            }
        }
    }
}
