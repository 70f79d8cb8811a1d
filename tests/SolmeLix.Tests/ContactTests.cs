/*
 * Tests each contact source of the main window: local contacts saved to an ini file, an LDAP
 * directory served by a slapd started per test, contacts read from a CSV file while a process
 * named OUTLOOK runs, and the merged All list. The tests cover adding, searching, calling,
 * caller-ID naming and favourites. Host owns a temporary folder and a child process and removes
 * both on Dispose, so each fixture sits in a using block ahead of the app that uses it. A click
 * that opens a modal dialog is sent with Ui.Post, and Fill or Dismiss then answers the dialog.
 * Rows and Names flatten a ListView into pipe-joined strings for comparison.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SolmeLix.Tests
{
    // Jobs 7, 8, 9 and 11: local, LDAP, Outlook and All contacts
    [Collection("ui")]
    public class ContactTests
    {
        /// <summary>
        /// Dn is both the suffix of the directory and the base of the first LDAP source; Admin is
        /// the rootdn the tests bind as, with the password set in slapd.conf.
        /// </summary>
        const string Dn = "dc=example,dc=com", Admin = "cn=admin,dc=example,dc=com";

        // A process the test starts in a temporary folder of its own, killed at the end
        internal sealed class Host : IDisposable
        {
            /// <summary>
            /// A GUID-named folder keeps each host's files apart from other runs; Dispose deletes
            /// it recursively.
            /// </summary>
            public readonly string Dir = Path.Combine(Path.GetTempPath(), "contacts-" + Guid.NewGuid().ToString("N"));
            /// <summary>
            /// The port is picked from 33000 to 34000 when the Host is built, before its process
            /// binds it.
            /// </summary>
            public readonly int Port = Pbx.FreePort(33000, 34000);
            /// <summary>
            /// Process is assigned by Slapd or Outlook after the constructor has run.
            /// </summary>
            public Process Process;

            /// <summary>
            /// The db subfolder is the directory the generated slapd.conf gives its mdb database.
            /// </summary>
            public Host() { Directory.CreateDirectory(Path.Combine(Dir, "db")); }

            public void Dispose()
            {
                // Kill throws InvalidOperationException when the process has already exited, and
                // that is ignored. WaitForExit lets the process end before its folder is deleted.
                try { Process.Kill(); Process.WaitForExit(); } catch (InvalidOperationException) { }
                // An IOException during deletion, such as a file still held open, is ignored so
                // that cleanup does not fail the test.
                try { Directory.Delete(Dir, true); } catch (IOException) { }
            }
        }

        static string Person(string name, string attributes)
        {
            // Builds one LDIF entry under Dn, and the leading newline leaves the blank line LDIF
            // needs between entries. The surname is the name's second word, so "Eli Moss" gives
            // "sn: Moss", while a one-word name throws IndexOutOfRangeException.
            return "\ndn: cn=" + name + "," + Dn + "\nobjectClass: inetOrgPerson\ncn: " + name + "\nsn: " + name.Split(' ')[1] + "\ndisplayName: " + name + "\n" + attributes + "\n";
        }

        // slapd from a temporary configuration on a free loopback port, with three people (and any more given) loaded by ldapadd
        static Host Slapd(string more = "")
        {
            var h = new Host();
            // The configuration loads the three schemas inetOrgPerson depends on and one mdb
            // database whose rootpw lets ldapadd bind as Admin with no stored user entry.
            File.WriteAllText(Path.Combine(h.Dir, "slapd.conf"), "include /etc/ldap/schema/core.schema\ninclude /etc/ldap/schema/cosine.schema\ninclude /etc/ldap/schema/inetorgperson.schema\n"
                + "modulepath /usr/lib/ldap\nmoduleload back_mdb\ndatabase mdb\nsuffix \"" + Dn + "\"\nrootdn \"" + Admin + "\"\nrootpw secret\ndirectory " + Path.Combine(h.Dir, "db") + "\n");
            // The organization entry comes first because every person is added beneath it.
            File.WriteAllText(Path.Combine(h.Dir, "people.ldif"), "dn: " + Dn + "\nobjectClass: dcObject\nobjectClass: organization\no: Example\ndc: example\n"
                + Person("Dana Fox", "telephoneNumber: 09 555 3000\nmobile: 021 555 3001\nmail: dana@example.com") + Person("Eli Moss", "mobile: 021 555 4001") + Person("Fay Lin", "homePhone: 09 555 5002") + more);
            // -h limits slapd to the loopback port, and -d 0 keeps it in the foreground, so the
            // Process handle is the server itself and Kill ends it.
            h.Process = Process.Start(new ProcessStartInfo("/usr/sbin/slapd", "-f " + Path.Combine(h.Dir, "slapd.conf") + " -h ldap://127.0.0.1:" + h.Port + "/ -d 0") { UseShellExecute = false, RedirectStandardError = true });
            // slapd needs a moment before it listens, so ldapadd is retried every 100 ms. A zero
            // exit code returns the host; after 51 failed attempts, about five seconds, the last
            // error output is thrown.
            for (int i = 0; ; i++)
            {
                var add = Process.Start(new ProcessStartInfo("ldapadd", "-x -H ldap://127.0.0.1:" + h.Port + " -D " + Admin + " -w secret -f " + Path.Combine(h.Dir, "people.ldif")) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true });
                add.WaitForExit();
                if (add.ExitCode == 0) return h;
                if (i == 50) throw new InvalidOperationException("ldapadd: " + add.StandardError.ReadToEnd());
                System.Threading.Thread.Sleep(100);
            }
        }

        // The Outlook host stand-in: a copy of mono named OUTLOOK running OUTLOOK.exe, so the process is named OUTLOOK
        internal static Host Outlook()
        {
            var h = new Host();
            // The running executable is copied under the name OUTLOOK, so
            // GetProcessesByName("OUTLOOK") finds the process it starts.
            File.Copy(Process.GetCurrentProcess().MainModule.FileName, Path.Combine(h.Dir, "OUTLOOK"));
            // Its argument is OUTLOOK.exe from the test assembly's folder.
            h.Process = Process.Start(new ProcessStartInfo(Path.Combine(h.Dir, "OUTLOOK"), Path.Combine(Path.GetDirectoryName(typeof(ContactTests).Assembly.Location), "OUTLOOK.exe")) { UseShellExecute = false });
            // The wait ends once a process of that name exists, not when its contacts are ready,
            // so tests that need the rows poll for them.
            Ui.Until(() => Process.GetProcessesByName("OUTLOOK").Any(), "a process named OUTLOOK");
            return h;
        }

        // The default Contacts folder the interop replacement reads
        internal static App Csv(App app, params string[] lines)
        {
            // The folder is created first because WriteAllLines does not create directories.
            Directory.CreateDirectory(Path.Combine(app.AppData, "OutlookStandIn"));
            // The header row fixes the column order every test line follows: name, business, home
            // and mobile numbers, then email. A name holding a comma is given in quotes.
            File.WriteAllLines(Path.Combine(app.AppData, "OutlookStandIn", "contacts.csv"), new[] { "FileAs,BusinessTelephoneNumber,HomeTelephoneNumber,MobileTelephoneNumber,Email1Address" }.Concat(lines));
            return app.Set("ContactsOutlook", "True");
        }

        static App Ldap(App app, int port)
        {
            return app.Set("ContactsLDAP", "True").Set("LDAPEnabled", "True").Set("LDAPName", "Office").Set("LDAPIP", "127.0.0.1:" + port)
                .Set("LDAPDN", Dn).Set("LDAPUser", Admin).Set("LDAPPass", "secret");
        }

        static void Type(App app, string box, string text)
        {
            // The whole text is set at once, so a handler sees one TextChanged rather than one per
            // key.
            Ui.Run(() => app.Control<TextBox>(box).Text = text);
        }

        // The settings' Test button of the first directory, with what the user typed; returns the message it shows
        static string TestButton(App app, int port)
        {
            var settings = Ui.Get<Form>(app.Main, "SetSettings");
            Ui.Run(() =>
            {
                // The boxes are filled as a user would fill them before pressing Test, using the
                // same server as the running settings.
                Ui.Get<TextBox>(settings, "txtLDAPip").Text = "127.0.0.1:" + port;
                Ui.Get<TextBox>(settings, "txtLDAPdn").Text = Dn;
                Ui.Get<TextBox>(settings, "txtLDAPuser").Text = Admin;
                Ui.Get<TextBox>(settings, "txtLDAPpass").Text = "secret";
            });
            // Posted rather than run, because the handler's message box blocks until Dismiss
            // answers it and returns its text.
            Ui.Post(() => Ui.Call(settings, "btnTestLDAP_Click_1", null, EventArgs.Empty));
            return app.Dismiss();
        }

        static string[] Rows(ListView lv)
        {
            // Each row becomes its item text and every subitem joined with |, so an empty column
            // keeps its separator, as in "0215551234|||0215551234".
            return Ui.Run(() => lv.Items.Cast<ListViewItem>().Select(i => string.Join("|", i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text))).ToArray());
        }

        // The user opens the Contacts tab and the page of a source (first leaving any search box the window put the focus in)
        static void Show(App app, string page)
        {
            Ui.Run(() =>
            {
                app.Main.ActiveControl = app.Control<TabControl>("tabControlTop");
                app.Control<TabControl>("tabControlTop").SelectedTab = app.Control<TabPage>("tabPage5");
                app.Control<TabControl>("tabControlContacts").SelectedTab = app.Control<TabPage>(page);
            });
        }

        // Fills the add/edit contact dialog the program opened (null keeps what it shows) and saves it
        static void Fill(params string[] values)
        {
            // The dialog comes from a posted click, so the test polls for it before filling it.
            Ui.Until(() => Ui.Open("frmAddContact") != null, "the contact dialog");
            Ui.Run(() =>
            {
                var f = (frmAddContact)Ui.Open("frmAddContact");
                // Values map by position to name, office, home, mobile and email. A shorter array
                // leaves the remaining boxes, and a null leaves its own box, as the dialog filled
                // them, so Fill() saves the dialog unchanged.
                var boxes = new[] { f.txtName, f.txtOPhone, f.txtHPhone, f.txtMPhone, f.txtEmail };
                for (int i = 0; i < values.Length; i++) if (values[i] != null) boxes[i].Text = values[i];
                Ui.Get<Button>(f, "btnSave").PerformClick();
            });
            Ui.Until(() => Ui.Open("frmAddContact") == null, "the contact dialog to close");
            System.Threading.Thread.Sleep(300); // the window is hidden a moment before ShowDialog returns and the program adds the row
        }

        static void Select(ListView lv, string name)
        {
            Ui.Run(() =>
            {
                // Every other row is deselected, so only the named row is selected and it becomes
                // the focused item that Menu reads.
                foreach (ListViewItem i in lv.Items) i.Selected = i.Text == name;
                lv.FocusedItem = lv.Items.Cast<ListViewItem>().First(i => i.Text == name);
            });
        }

        // Right-clicks the row and clicks the context menu's entry that starts with the text (if one is given)
        static void Menu(App app, ListView lv, string name, string entry)
        {
            Select(lv, name);
            Ui.Run(() =>
            {
                var item = lv.FocusedItem;
                // A right click 2 pixels inside the row's top-left corner is passed straight to
                // the list's MouseClick handler, whose name is built from the list's Name.
                var click = new MouseEventArgs(MouseButtons.Right, 1, item.Bounds.X + 2, item.Bounds.Y + 2, 0);
                Ui.Call(app.Main, lv.Name + "_MouseClick", lv, click);
                var menu = app.Control<ContextMenuStrip>("contextContacts");
                // Any menu the handler showed is closed; its items stay in the collection and are
                // clicked through ItemClicked instead.
                menu.Close();
                if (entry == null) return;
                // Only Available entries are searched, so an entry hidden for this row is never
                // chosen; the first entry starting with the given text wins.
                var chosen = menu.Items.Cast<ToolStripItem>().First(i => i.Available && i.Text.StartsWith(entry));
                Ui.Call(app.Main, "contextContacts_ItemClicked", menu, new ToolStripItemClickedEventArgs(chosen));
            });
        }

        [Fact]
        public void LocalContactsAreAddedEditedRemovedCalledAndLoadedAtTheNextStart()
        {
            // The content of Local.ini is carried out of the first app so the second start can
            // load it.
            string saved;
            using (var pbx = new Pbx().Listen())
            using (var app = new App(pbx).Cti("Yeastar").Set("ContactsLocal", "True").Start())
            {
                var lv = app.Control<ListView>("lvContactsLocal");
                Show(app, "tpLocal");
                // The four contacts hold different mixes of numbers, so the choice of displayed
                // number can be checked.
                foreach (var c in new[] { new[] { "Ann Lee", "", "", "021 555 1234", "ann@example.com" }, new[] { "Ben Ray", "09 555 1000", "", "", "" },
                    new[] { "Kim", "", "09 555 8000", "021 555 8001", "" }, new[] { "Lou", "09 555 9000", "09 555 9001", "021 555 9002", "" } })
                {
                    // Posted, so that the add dialog's modal loop does not block this thread while
                    // Fill answers it.
                    Ui.Post(() => app.Control<Button>("btnLocalAdd").PerformClick());
                    Fill(c);
                }
                Ui.Until(() => lv.Items.Count == 4, "the four contacts");
                Select(lv, "Ben Ray");
                Ui.Post(() => app.Control<Button>("btnLocalEdit").PerformClick());
                // The edit clears the office number and sets a home number, so the home number
                // becomes the one shown; spaces are removed, and 09 555 2000 becomes 095552000.
                Fill("Ben Roy", "", "09 555 2000", "", "ben@example.com");
                Ui.Until(() => Rows(lv).Any(r => r.StartsWith("Ben Roy|")), "the edited contact");
                // the number shown is the office number, else the home, else the mobile
                Assert.Equal(new[] { "Ann Lee|0215551234|||0215551234|ann@example.com", "Ben Roy|095552000||095552000||ben@example.com",
                    "Kim|095558000||095558000|0215558001|", "Lou|095559000|095559000|095559001|0215559002|" }, Rows(lv).OrderBy(r => r).ToArray());
                Ui.Run(() =>
                {
                    // The rows whose names have three characters, two of the four, are selected,
                    // so a single Remove takes both.
                    foreach (ListViewItem i in lv.Items) i.Selected = i.Text.Length == 3;
                    app.Control<Button>("btnLocalRemove").PerformClick();
                });
                Assert.Equal(new[] { "Ann Lee", "Ben Roy" }, Names(lv));
                // Calling the mobile from the menu dials its digits with the spaces removed.
                Menu(app, lv, "Ann Lee", "Call Mob");
                pbx.WaitFor("Dialstring: SIP/0215551234");
                // The file is read while the first app is still open.
                saved = File.ReadAllText(app.AppData + @"\TricomVOIP\Local.ini");
            }
            using (var app = new App(new Pbx()).Cti("Yeastar").Local())
            {
                // The saved file is written before Start, so the rows must come from what is
                // loaded at start.
                File.WriteAllText(app.AppData + @"\TricomVOIP\Local.ini", saved);
                app.Start();
                Assert.Equal(new[] { "Ann Lee", "Ben Roy" }, Names(app.Control<ListView>("lvContactsLocal")));
            }
        }
    
        // A second directory, a part of the tree with no one in it, does not hide a caller the first one names
        [Fact]
        public void LdapPeopleAreListedSearchedAndCalled()
        {
            // Two extra entries whose names share a prefix are added, so a search can match more
            // than one of them.
            using (var slapd = Slapd(Person("Jo Rayner", "mobile: 021 555 6001") + Person("Jo Ray", "mobile: 021 555 6002")))
            using (var pbx = new Pbx(answerAfter: -1).Listen())
            using (var app = Ldap(new App(pbx).Cti("Yeastar"), slapd.Port).Set("LDAPEnabled2", "True").Set("LDAPName2", "Staff").Set("LDAPIP2", "127.0.0.1:" + slapd.Port)
                .Set("LDAPDN2", "ou=Staff," + Dn).Set("LDAPUser2", Admin).Set("LDAPPass2", "secret").Start())
            {
                var lv = app.Control<ListView>("lvContactsLDAP");
                Show(app, "tpLDAP");
                // telephoneNumber fills the office column, homePhone the home column and mobile
                // the mobile column. The shown number follows the same office, home, mobile order,
                // so an entry with only a mobile shows that number.
                Assert.Equal(new[] { "Dana Fox|095553000|095553000||0215553001|dana@example.com", "Eli Moss|0215554001|||0215554001|", "Fay Lin|095555002||095555002||",
                    "Jo Ray|0215556002|||0215556002|", "Jo Rayner|0215556001|||0215556001|" }, Rows(lv).OrderBy(r => r).ToArray());
                // A call from the first entry's office number must be named from the first
                // directory, even though the empty second directory is searched too.
                pbx.Send("Action: Originate\r\nChannel: SIP/095553000\r\nExten: 100");
                Ui.Until(() => Ui.Open("frmCallerID") != null && Ui.Run(() => Ui.Get<Label>(Ui.Open("frmCallerID"), "lblCallerIDname").Text) == "Dana Fox", "Dana Fox in the caller-ID popup");
                pbx.Send("Action: Hangup\r\nChannel: SIP/095553000");
                Ui.Until(() => Ui.Open("frmCallerID") == null, "the popup closed");
                // The first directory's tab takes its LDAPName.
                Assert.Equal("Office", Ui.Run(() => app.Control<TabPage>("tpLDAP1").Text));
                var box = app.Control<TextBox>("txtSearchLDAP1");
                Ui.Run(() => app.Main.ActiveControl = box);
                // "mo" appears in one name only, so a single row must remain.
                Type(app, "txtSearchLDAP1", "mo");
                Assert.Equal(new[] { "Eli Moss" }, Names(lv));
                Select(lv, "Eli Moss");
                // The double-click handler dials the selected entry's mobile, its only number.
                Ui.Run(() => Ui.Call(app.Main, "lvContactsLDAP_MouseDoubleClick", lv, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0)));
                pbx.WaitFor("Dialstring: SIP/0215554001");
                // Cancel ends the search, and all five entries must return.
                Ui.Run(() => app.Control<Button>("btnCancelLDAP1").PerformClick());
                Assert.Equal(5, Rows(lv).Length);
                // a name that begins another listed name is found too; leaving the box with the search and coming back keeps the list whole
                Ui.Run(() => app.Main.ActiveControl = box);
                // "jo" must list both entries, even though one name is a prefix of the other.
                Type(app, "txtSearchLDAP1", "jo");
                Assert.Equal(new[] { "Jo Ray", "Jo Rayner" }, Names(lv));
                Ui.Run(() => app.Main.ActiveControl = lv);
                Ui.Run(() => app.Main.ActiveControl = box);
                Ui.Run(() => app.Control<Button>("btnCancelLDAP1").PerformClick());
                Assert.Equal(5, Rows(lv).Length);
                // The Test button counts the five entries under Dn on the same server.
                Assert.Equal("Success, found 5 contacts", TestButton(app, slapd.Port));
            }
        }
    
        [Fact]
        public void OutlookContactsAreListedSearchedCalledAndOpened()
        {
            using (var outlook = Outlook())
            using (var pbx = new Pbx().Listen())
            using (var app = Csv(new App(pbx).Cti("Yeastar"), "Gus Hart,09 555 6000,,021 555 6001,gus@example.com", "\"Ito, Hana\",,09 555 7000,,").Start())
            {
                var lv = app.Control<ListView>("lvContactsOutlook");
                Show(app, "tpOutlook");
                Ui.Until(() => lv.Items.Count == 2, "two Outlook contacts");
                // An entry with a business number shows it, and the entry with only a home number
                // shows that one.
                Assert.Equal(new[] { "Gus Hart|095556000|095556000||0215556001|gus@example.com", "Ito, Hana|095557000||095557000||" }, Rows(lv).OrderBy(r => r).ToArray());
                // Reload stays hidden while the OUTLOOK process runs.
                Assert.False(Ui.Run(() => app.Control<Button>("btnReloadOutlook").Visible));
                Ui.Run(() => app.Main.ActiveControl = app.Control<TextBox>("txtSearchOutlook"));
                Type(app, "txtSearchOutlook", "hana");
                Assert.Equal(new[] { "Ito, Hana" }, Names(lv));
                // Closing the search brings both rows back.
                Ui.Run(() => app.Control<Button>("btnSearchCloseOutlook").PerformClick());
                Assert.Equal(2, Rows(lv).Length);
                Select(lv, "Gus Hart");
                Ui.Run(() => Ui.Call(app.Main, "lvContactsOutlook_DoubleClick", lv, EventArgs.Empty));
                pbx.WaitFor("Dialstring: SIP/095556000");
                // A null entry only opens and closes the context menu for this row, then the Open
                // item is clicked directly.
                Menu(app, lv, "Gus Hart", null);
                Ui.Run(() => app.Control<ToolStripMenuItem>("tsOpenOutlook").PerformClick());
                // Opening the contact must bring up a window titled with the contact's name, which
                // the test then closes.
                Ui.Until(() => Ui.Open("Form") != null && Ui.Open("Form").Text == "Gus Hart", "the contact opened");
                Ui.Run(() => Ui.Open("Form").Close());
            }
        }
    
        static string[] Names(ListView lv)
        {
            // Only the first column is kept and sorted, so the assertions ignore row order.
            return Rows(lv).Select(r => r.Split('|')[0]).OrderBy(n => n).ToArray();
        }

        [Fact]
        public void AllContactsMergeEverySourceAndShowInTheTransferAndCallControlWindows()
        {
            // Every source at once: the directory, the OUTLOOK process with one CSV contact, one
            // local contact and one extension, with the All list enabled.
            using (var slapd = Slapd())
            using (var outlook = Outlook())
            using (var pbx = new Pbx().Listen())
            using (var app = Csv(Ldap(new App(pbx).Cti("Yeastar", extensions: new[] { "101|Bob" }), slapd.Port), "Gus Hart,09 555 6000,,,").Local("Ann Lee|0215551234|||0215551234|ann@example.com").Set("ContactsAll", "True").Start())
            {
                // The expected sorted All list puts the extension's name beside the contacts of
                // the three other sources.
                string[] all = { "Ann Lee", "Bob", "Dana Fox", "Eli Moss", "Fay Lin", "Gus Hart" };
                var lv = app.Control<ListView>("olvAllContacts");
                Show(app, "tpAll");
                Assert.Equal(all, Names(lv));
                // All rows carry one column more than local rows, hence the trailing separator.
                Assert.Contains("Ann Lee|0215551234|||0215551234|ann@example.com|", Rows(lv));
                Ui.Run(() => app.Main.ActiveControl = app.Control<TextBox>("txtSearchAll"));
                // "5556" occurs only in the CSV contact's number 095556000, so the All search
                // covers numbers as well as names.
                Type(app, "txtSearchAll", "5556");
                Assert.Equal(new[] { "Gus Hart" }, Names(lv));
                Type(app, "txtSearchAll", "fox");
                Assert.Equal(new[] { "Dana Fox" }, Names(lv));
                Ui.Run(() => app.Control<Button>("btnCloseSearchAll").PerformClick());
                Assert.Equal(all, Names(lv));
                // The call-control window's own All list must hold the same names.
                Assert.Equal(all, Names(Ui.Get<ListView>(app.Main.CallControlfrm, "olvAllContacts")));
                pbx.Send("Action: Originate\r\nChannel: SIP/5551234\r\nExten: 100");
                Ui.Until(() => app.Control<ListView>("lvMyStatus").Items[0].Text.StartsWith("Call in progress"), "the incoming call answered");
                Ui.Run(() =>
                {
                    var page = app.Control<TabPage>("tpMystatus");
                    ((TabControl)page.Parent).SelectedTab = page;
                    app.Control<Button>("btnCallTransfer").PerformClick();
                });
                Ui.Until(() => Ui.Open("frmTransfer") != null, "the transfer window");
                var transfer = Ui.Open("frmTransfer");
                // the transfer window lists the extensions apart, beside the merged contacts
                Assert.Equal(all.Where(n => n != "Bob"), Names(Ui.Get<ListView>(transfer, "olvAllContacts")));
                // The transfer window's lvStatus holds only the single configured extension.
                Assert.Equal(new[] { "101" }, Names(Ui.Get<ListView>(transfer, "lvStatus")));
                Ui.Run(() => transfer.Close());
            }
        }
    
        // Typing filters the local list by name; backspace on an empty box, or leaving it empty, restores the list
        [Fact]
        public void LocalSearchFiltersByNameAndClearingRestoresTheList()
        {
            // The Pbx is not listening, since this test uses only the local search.
            using (var app = new App(new Pbx()).Cti("Yeastar").Local("Anna Bell|095550001|095550001|||", "Ann|095550002|095550002|||", "Joe Zed|095550003|095550003|||").Start())
            {
                var lv = app.Control<ListView>("lvContactsLocal");
                var box = app.Control<TextBox>("txtSearchLocal");
                Show(app, "tpLocal");
                Ui.Run(() => app.Main.ActiveControl = box);
                // Upper-case "ANN" matches both names that contain "ann", so the match ignores
                // case.
                Ui.Run(() => box.Text = "ANN");
                Assert.Equal(new[] { "Ann", "Anna Bell" }, Names(lv));
                // "0001" is part of a listed number, yet no row remains, so this search looks at
                // names only.
                Ui.Run(() => box.Text = "0001");
                Assert.Empty(Names(lv));
                Ui.Run(() => box.Text = "");
                // Backspace on the now empty box is sent straight to the KeyDown handler, which
                // must restore all three rows.
                Ui.Run(() => Ui.Call(app.Main, "txtSearchLocal_KeyDown", box, new KeyEventArgs(Keys.Back)));
                Assert.Equal(3, Names(lv).Length);
                Ui.Run(() => box.Text += "z");
                // The appended "z" is replaced by "zed", which matches a single name.
                Ui.Run(() => box.Text = "zed");
                Assert.Equal(new[] { "Joe Zed" }, Names(lv));
                // leaving the box with the search and coming back keeps the list whole
                Ui.Run(() => app.Main.ActiveControl = app.Control<Button>("btnLocalAdd"));
                Ui.Run(() => app.Main.ActiveControl = box);
                // Clearing the box and leaving it in one step must restore the full list, each
                // name once.
                Ui.Run(() => { box.Text = ""; app.Main.ActiveControl = app.Control<Button>("btnLocalAdd"); });
                Assert.Equal(new[] { "Ann", "Anna Bell", "Joe Zed" }, Names(lv));
            }
        }

        // A directory nobody answers: the start goes on with an empty list, and the Test button says it found nothing
        [Fact]
        public void LdapDirectoryThatCannotBeReachedLeavesAnEmptyListAndFailsTheTest()
        {
            // Nothing is ever started on this free port, so the directory cannot be reached.
            int port = Pbx.FreePort(33000, 34000);
            using (var pbx = new Pbx(answerAfter: -1).Listen())
            using (var app = Ldap(new App(pbx).Cti("Yeastar"), port).Start())
            {
                // Start completes anyway, with the directory's list empty.
                Assert.Empty(Rows(app.Control<ListView>("lvContactsLDAP")));
                // a caller is still shown, by number, when the directory's list is empty
                pbx.Send("Action: Originate\r\nChannel: SIP/5551234\r\nExten: 100");
                Ui.Until(() => Ui.Open("frmCallerID") != null && Ui.Get<Label>(Ui.Open("frmCallerID"), "lblCallerIDname").Text == "5551234", "the caller in the caller-ID popup");
                pbx.Send("Action: Hangup\r\nChannel: SIP/5551234");
                // The Test button against the same dead port must report failure.
                Assert.StartsWith("Unsuccessful Test", TestButton(app, port));
            }
        }
    
        // Without Outlook running the Reload button shows; once Outlook runs, Reload lists its contacts
        [Fact]
        public void OutlookNotRunningShowsReloadAndReloadListsTheContacts()
        {
            // Any OUTLOOK process left by an earlier test must be gone, because this one starts
            // without it.
            Ui.Until(() => !Process.GetProcessesByName("OUTLOOK").Any(), "no Outlook running");
            using (var app = Csv(new App(new Pbx()).Cti("Yeastar"), "Gus Hart,09 555 6000,,,", "Ivy Orr,,,021 555 6100,").Start())
            {
                var lv = app.Control<ListView>("lvContactsOutlook");
                var reload = app.Control<Button>("btnReloadOutlook");
                Show(app, "tpOutlook");
                // With no OUTLOOK process, Reload is shown and the list is empty.
                Assert.True(Ui.Run(() => reload.Visible));
                Assert.Empty(Rows(lv));
                using (Outlook())
                {
                    // The process is started only now; Reload must load the two contacts and hide
                    // itself.
                    Ui.Run(() => reload.PerformClick());
                    Ui.Until(() => lv.Items.Count == 2 && !reload.Visible, "the Outlook contacts reloaded");
                }
            }
        }

        // "Add to favourites" on an Outlook contact and on an extension makes local contacts; copy takes the number alone
        [Fact]
        public void FavouritesFromOtherListsBecomeLocalContactsAndCopyTakesTheNumber()
        {
            using (var outlook = Outlook())
            using (var pbx = new Pbx().Listen())
            using (var app = Csv(new App(pbx).Cti("Yeastar", extensions: new[] { "101|Bob" }), "Gus Hart,09 555 6000,,021 555 6001,gus@example.com").Set("ContactsLocal", "True").Start())
            {
                var lv = app.Control<ListView>("lvContactsOutlook");
                var local = app.Control<ListView>("lvContactsLocal");
                Show(app, "tpOutlook");
                Ui.Until(() => lv.Items.Count == 1, "the Outlook contact");
                Menu(app, lv, "Gus Hart", null);
                // Copying the mobile number puts only its digits, without spaces, on the
                // clipboard.
                Assert.Equal("0215556001", Ui.Run(() => { app.Control<ToolStripMenuItem>("copyMobileToolStripMenuItem").PerformClick(); return Clipboard.GetText(); }));
                // Adding to favourites opens the contact dialog already filled, and Fill() saves
                // it unchanged.
                Ui.Post(() => app.Control<ToolStripMenuItem>("addToFavoritesToolStripMenuItem").PerformClick());
                Fill();
                // The extension row becomes a local contact with its name and 101 as its office
                // number.
                Ui.Run(() => app.Control<ListView>("lvStatus").Items[0].Selected = true);
                Ui.Post(() => app.Control<ToolStripMenuItem>("tsAddtoFav").PerformClick());
                Fill();
                Ui.Until(() => local.Items.Count == 2, "two local contacts", 5);
                Assert.Equal(new[] { "Bob|101|101|||", "Gus Hart|095556000|095556000||0215556001|gus@example.com" }, Rows(local).OrderBy(r => r).ToArray());
                Show(app, "tpLocal");
                // Calling the office number of that contact dials the extension.
                Menu(app, local, "Bob", "Call Office");
                pbx.WaitFor("Dialstring: SIP/101");
            }
        }
    }
}
