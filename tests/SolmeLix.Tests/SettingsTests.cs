using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace SolmeLix.Tests
{
    // Job 12: the settings dialog opens on its page with the current settings, Save applies and writes them, a restart reads them back
    [Collection("ui")]
    public class SettingsTests
    {
        // OpenSettings shows the dialog modally: post it and return the open dialog
        static bool settled;

        // Page 0 is the one the More tab's Settings button opens
        static frmSettings Open(App app, int page)
        {
            // Cleared for every opening, so a later wait sees this dialog's opening call return
            // and not an earlier one's.
            settled = false;
            return (frmSettings)Ui.Modal("frmSettings", () =>
            {
                if (page == 0)
                {
                    // Shows the button's tab first, then clicks the button the way a user would
                    // reach it.
                    app.Control<TabControl>("tabControlTop").SelectedTab = app.Control<TabPage>("tabPage7");
                    app.Control<Button>("btnAdvSettings").PerformClick();
                }
                else app.Main.OpenSettings(page);
                // Reached only after the opening call returns, which `Save` and the error test
                // wait for.
                settled = true;
            });
        }

        static void Click(Form form, string button)
        {
            Ui.Run(() => Ui.Get<Button>(form, button).PerformClick());
        }

        // A button that opens a modal dialog, and the dialog
        static T Dialog<T>(Form owner, string button) where T : Form
        {
            // The form's class name, such as frmAddExt, is the name looked up for the opened
            // dialog.
            return (T)Ui.Modal(typeof(T).Name, () => Ui.Get<Button>(owner, button).PerformClick());
        }

        // Save closes the dialog; OpenSettings then applies and writes the settings
        static void Save(frmSettings s)
        {
            Click(s, "btnSave");
            // Waits for the opening call to return rather than for the dialog to vanish, so the
            // main window and files are up to date afterwards.
            Ui.Until(() => settled, "the settings to be applied");
        }

        static void Page(frmSettings s, string page)
        {
            Ui.Run(() => s.tabControlSettings.SelectedTab = Ui.Get<TabPage>(s, page));
        }

        // Closing the main window saves CTI.ini (SaveExtensionList); the next start gets both files in a new home, with a new stand-in
        static string[] Kept(App app)
        {
            // Run before reading the files, so CTI.ini holds the current extension list and user
            // name.
            Ui.Run(() => Ui.Call(app.Main, "SaveExtensionList"));
            // The order matters: `Restart` takes index 0 as CTI.ini and index 1 as
            // UserSettings.ini.
            return new[] { File.ReadAllText(app.CtiIni), File.ReadAllText(app.UserSettingsIni) };
        }

        static App Restart(string[] kept)
        {
            var pbx = new Pbx();
            var app = new App(pbx);
            File.WriteAllText(app.CtiIni, Regex.Replace(kept[0], "PBXPort=\\d+", "PBXPort=" + pbx.Port));
            File.WriteAllText(app.UserSettingsIni, kept[1]);
            // Both files are written before `Start`, so the start reads them.
            return app.Start();
        }

        // A folder chosen in the (Mono) folder browser the dialog opens
        static void Choose(frmSettings s, string folder)
        {
            // The path goes on the dialog's own component. The browser's window, found by the name
            // DialogForm, is then closed with OK so the handler receives that folder.
            Ui.Run(() => Ui.Get<FolderBrowserDialog>(s, "folderBrowserDialog1").SelectedPath = folder);
            Ui.Until(() => Ui.Open("DialogForm") != null, "the folder browser");
            Ui.Run(() => Ui.Open("DialogForm").DialogResult = DialogResult.OK);
        }

        // Reset and import end with Application.Exit, which the shared UI thread must outlive
        static void UntilExit(frmSettings s, System.Action steps)
        {
            try
            {
                Ui.UntilExit(steps);
            }
            finally
            {
                // Closes the settings dialog even when a step fails, so it is not left open on the
                // shared UI thread.
                Ui.Run(() => s.Close());
            }
        }

        /// <summary>
        /// Sorted, so the checks do not depend on the list's order.
        /// </summary>
        static string[] Texts(ListView lv) => Ui.Run(() => lv.Items.Cast<ListViewItem>().Select(i => i.Text).OrderBy(t => t).ToArray());

        // Each row's extension and name, when each of its sub-items belongs to it (Mono draws a sub-item on its owner's row)
        static string[] Rows(ListView lv) => Ui.Run(() => lv.Items.Cast<ListViewItem>()
            .Select(i => i.SubItems.Cast<ListViewItem.ListViewSubItem>().All(c => Ui.Get<ListViewItem>(c, "owner") == i) ? i.Text + " " + i.SubItems[1].Text : "not its own")
            .OrderBy(t => t).ToArray());

        [Fact]
        public void SettingsOnSeveralPagesAreAppliedSavedAndKeptAfterRestart()
        {
            string[] kept;
            using (var app = new App(new Pbx()).Cti("Yeastar").Start())
            {
                // Page 5 opens on tpRegion, as the first assertion checks.
                var s = Open(app, 5);
                Ui.Run(() =>
                {
                    Assert.Same(Ui.Get<TabPage>(s, "tpRegion"), s.tabControlSettings.SelectedTab);
                    Assert.Equal("Alice", s.txtName.Text);
                    Assert.Equal(100m, s.NumOpac.Value);
                    s.txtAreaCode.Text = "03";
                    s.cbAreaCodeAdd.Checked = true;
                    s.txtName.Text = "Alice Smith";
                    // The percentage 80 is asserted below as a window opacity of 0.8, and is
                    // written to the file as 0.8.
                    s.NumOpac.Value = 80;
                    s.cbAlwaysOnTop.Checked = false;
                    s.cbDialer.Checked = false;
                    // Checking only the first contact source leaves tpLocal as the sole contacts
                    // tab after saving.
                    s.lvSourceContacts.Items[0].Checked = true;
                    s.radioLDAP.Checked = true;
                    // The display name is expected to become the text of the main window's tpLDAP1
                    // tab.
                    s.txtLDAPdisplay1.Text = "Office";
                    s.txtLDAPpass.Text = "ldap-secret";
                    // Both passwords must be missing from UserSettings.ini as plain text, yet read
                    // back after the restart.
                    s.txtPhonePass.Text = "phone-secret";
                    s.tabControlSettings.SelectedTab = Ui.Get<TabPage>(s, "tpIntegrations");
                    Ui.Get<Button>(s, "btnYeastar").PerformClick();
                    s.tcLDAP.SelectedTab = s.tpAddLDAP;
                    // Selecting the add page of tcLDAP is expected to have added a second
                    // connection page.
                    Assert.Contains(s.tpLDAPCon2, s.tcLDAP.TabPages.Cast<TabPage>());
                });
                Save(s);
                Ui.Run(() =>
                {
                    Assert.Equal(0.8, app.Main.Opacity, 2);
                    Assert.False(app.Main.TopMost);
                    Assert.DoesNotContain(app.Control<TabPage>("tpDialer"), app.Control<TabControl>("tabControlBottom").TabPages.Cast<TabPage>());
                    Assert.Equal(new[] { "tpLocal" }, app.Control<TabControl>("tabControlContacts").TabPages.Cast<TabPage>().Select(p => p.Name));
                    Assert.Equal("Office", app.Control<TabPage>("tpLDAP1").Text);
                });
                var ini = new IniFile(app.UserSettingsIni);
                // The AreaCodeAdd box is written under the key AreaCodeReplace, and the checked
                // first contact source under ContactsLocal.
                Assert.Equal(new[] { "03", "True", "LDAP", "0.8", "True" }, new[] { "AreaCode", "AreaCodeReplace", "LookupMethod", "Opacity", "ContactsLocal" }.Select(k => ini.Read(k)));
                Assert.DoesNotContain("secret", File.ReadAllText(app.UserSettingsIni)); // the passwords are kept encrypted
                kept = Kept(app);
                // The user name goes to CTI.ini, not to UserSettings.ini.
                Assert.Equal("Alice Smith", new IniFile(app.CtiIni).Read("UserName"));
            }
            // Opacity, topmost state and tabs must already be restored at start, before any dialog
            // opens.
            using (var app = Restart(kept))
            {
                Ui.Run(() =>
                {
                    Assert.Equal(0.8, app.Main.Opacity, 2);
                    Assert.False(app.Main.TopMost);
                    Assert.DoesNotContain(app.Control<TabPage>("tpDialer"), app.Control<TabControl>("tabControlBottom").TabPages.Cast<TabPage>());
                    Assert.Equal(new[] { "tpLocal" }, app.Control<TabControl>("tabControlContacts").TabPages.Cast<TabPage>().Select(p => p.Name));
                });
                // Any page works here, because only the fields are read.
                var s = Open(app, 1);
                Ui.Run(() =>
                {
                    // The decimal 80m matches the type of `NumOpac.Value`. The passwords come back
                    // as the text that was typed.
                    Assert.Equal(new object[] { "Alice Smith", "03", true, 80m, false, true, true, "Office", "ldap-secret", "phone-secret" },
                        new object[] { s.txtName.Text, s.txtAreaCode.Text, s.cbAreaCodeAdd.Checked, s.NumOpac.Value, s.cbDialer.Checked, s.lvSourceContacts.Items[0].Checked, s.radioLDAP.Checked, s.txtLDAPdisplay1.Text,
                            s.txtLDAPpass.Text, s.txtPhonePass.Text });
                    // Closed without saving, so nothing is applied and no wait on `settled` is
                    // needed.
                    s.Close();
                });
            }
        }

        // Every file of the home folder, which is also the working folder that holds the global settings' files
        static Dictionary<string, string> Files(App app)
        {
            Ui.Run(() => Ui.Call(app.Main, "SaveExtensionList"));
            // Keys keep the part of each path after `app.Home`, so a new home plus the key
            // rebuilds the path. Subfolders are included.
            return Directory.GetFiles(app.Home, "*", SearchOption.AllDirectories).ToDictionary(f => f.Substring(app.Home.Length), File.ReadAllText);
        }

        static App Restart(Dictionary<string, string> files)
        {
            var pbx = new Pbx();
            var app = new App(pbx);
            foreach (var f in files)
            {
                // `WriteAllText` does not create folders, so each file's folder is made first.
                Directory.CreateDirectory(Path.GetDirectoryName(app.Home + f.Key));
                // The port is replaced in every file that holds a PBXPort line. Files without one
                // are written unchanged.
                File.WriteAllText(app.Home + f.Key, Regex.Replace(f.Value, "PBXPort=\\d+", "PBXPort=" + pbx.Port));
            }
            return app.Start();
        }

        static string[] Names(App app, string list) => Ui.Run(() => app.Control<ListView>(list).Items.Cast<ListViewItem>().Select(i => i.Text).ToArray());

        // "Apply settings to all": the extensions, local contacts and history are kept in the global files that the next start reads,
        // until the user turns it off, after which the user's own settings are read again
        [Fact]
        public void GlobalSettingsKeepTheListsWhereTheStartReadsThemUntilTurnedOff()
        {
            Dictionary<string, string> files;
            // `Listen` gives the test its own connection, so it can hear the bridge and hang up
            // the call.
            using (var pbx = new Pbx(answerAfter: 1).Listen())
            using (var app = new App(pbx).Cti("Yeastar", extensions: new[] { "101|Bob", "102|Carol" }).Local("Ann Lee|095551000|095551000|||").Start())
            {
                var s = Open(app, 0);
                Ui.Run(() =>
                {
                    // With the setting for all turned on, deleting 102 must hold after a restart,
                    // where only 101 is expected.
                    s.cbApplySettingsAll.Checked = true;
                    s.lvStatus.Items.Cast<ListViewItem>().Single(i => i.Text == "102").Selected = true;
                    Ui.Get<Button>(s, "btnDelete").PerformClick();
                });
                Save(s);
                Ui.Run(() =>
                {
                    app.Control<ListView>("lvContactsLocal").Items.Add(new ListViewItem(new[] { "Kim", "095558000", "095558000", "", "", "" }));
                    // With Ann Lee from the start, this makes the two local contacts expected
                    // after the restart.
                    app.Main.SaveLocalContactList();
                });
                // The number is dialled only after the loading bar is hidden.
                Ui.Until(() => !app.Control<ProgressBar>("progressBar1").Visible, "the loading bar gone");
                Ui.Run(() =>
                {
                    app.Control<TextBox>("txtDialerNumber").Text = "101";
                    app.Control<Button>("btnDial").PerformClick();
                });
                // The bridge event shows the call from 100 to 101 is connected. Hanging up SIP/100
                // ends it and adds the single history entry.
                pbx.WaitFor("Event: Bridge");
                pbx.Send("Action: Hangup\r\nChannel: SIP/100");
                Ui.Until(() => Names(app, "lvHistory").Length == 1, "the call in the history");
                // `Files` is used instead of `Kept` because the global lists live in other files
                // of the home folder.
                files = Files(app);
            }
            using (var app = Restart(files))
            {
                Assert.Equal(new[] { "101" }, Names(app, "lvStatus"));
                Assert.Equal(new[] { "Ann Lee", "Kim" }, Names(app, "lvContactsLocal").OrderBy(n => n));
                Assert.Single(Names(app, "lvHistory"));
                var s = Open(app, 5);
                Ui.Run(() =>
                {
                    Assert.True(s.cbApplySettingsAll.Checked);
                    // Turning the setting off together with opacity 70 shows, at the third start,
                    // that the user's own settings are read again: 0.7 is expected.
                    s.cbApplySettingsAll.Checked = false;
                    s.NumOpac.Value = 70;
                });
                Save(s);
                files = Files(app);
            }
            using (var app = Restart(files))
            {
                Ui.Run(() => Assert.Equal(0.7, app.Main.Opacity, 2));
                var s = Open(app, 5);
                Ui.Run(() =>
                {
                    Assert.False(s.cbApplySettingsAll.Checked);
                    s.Close();
                });
            }
        }

        // A HubSpot company ID that is not a number stops the settings from being applied: the user is told so
        [Fact]
        public void SettingsThatCannotBeAppliedAreReported()
        {
            using (var app = new App(new Pbx()).Cti("Yeastar").Start())
            {
                var s = Open(app, 0);
                Ui.Run(() =>
                {
                    s.cbEnableHubSpot.Checked = true;
                    s.txtHubSpotAPI.Text = "demokey1";
                    // A company ID that is not a number makes the save fail.
                    s.txtHubCompanyID.Text = "Acme";
                    s.comboOwners.Text = "Olive Owner|7";
                });
                Click(s, "btnSave");
                // `Dismiss` returns the text of the message it closes, which must report the
                // settings as not saved.
                Assert.Contains("not saved", app.Dismiss());
                // The opening call still returns after the error, and this waits for it before the
                // app is disposed.
                Ui.Until(() => settled, "the settings dialog to be done");
            }
        }

        [Fact]
        public void ExtensionsFromThePbxAndAddedAreSavedAndShown()
        {
            string[] kept;
            using (var app = new App(new Pbx()).Cti("Yeastar").Start())
            {
                var s = Open(app, 0);
                Click(s, "btnGetExt");
                Assert.Equal(new[] { "100", "101", "102" }, Texts(s.lvStatus));
                var add = Dialog<frmAddExt>(s, "btnAdd");
                Ui.Run(() =>
                {
                    add.txtAddExten.Text = "103";
                    add.txtAddName.Text = "Dave";
                    // Setting the result closes the add dialog and adds 103 to the dialog's list.
                    add.DialogResult = DialogResult.Yes;
                });
                Ui.Until(() => s.lvStatus.Items.Count == 4, "the added extension");
                Save(s);
                var lv = app.Control<ListView>("lvStatus");
                Assert.Equal(new[] { "100 Alice", "101 Bob", "102 Carol", "103 Dave" }, Rows(lv));
                Ui.Run(() =>
                {
                    app.Control<TabControl>("tabControlTop").SelectedTab = app.Control<TabPage>("tpStatus");
                    // With b after the Search... text, only Bob's row contains a b, so one row is
                    // left.
                    app.Control<TextBox>("txtSearchExt").Text = "Search...b";
                });
                Assert.Equal(new[] { "101 Bob" }, Rows(lv));
                Ui.Run(() => app.Control<Button>("btnCloseSearchExt").PerformClick());
                // Closing the search brings all four rows back.
                Assert.Equal(new[] { "100 Alice", "101 Bob", "102 Carol", "103 Dave" }, Rows(lv));
                kept = Kept(app);
            }
            using (var app = Restart(kept))
            {
                var lv = app.Control<ListView>("lvStatus");
                Assert.Equal(new[] { "100", "101", "102", "103" }, Texts(lv));
                Ui.Until(() => lv.Items.Cast<ListViewItem>().Take(3).All(i => i.ImageIndex == 0), "the stand-in's extensions idle");
            }
        }
    
        [Fact]
        public void MonitoredNumbersFromFrmExtraAreSavedAndReadBack()
        {
            string[] kept;
            using (var app = new App(new Pbx()).Cti("Yeastar").Start())
            {
                var s = Open(app, 5);
                var extra = Dialog<frmExtra>(s, "btnEditNumbers");
                Ui.Run(() =>
                {
                    extra.txtNumber.Text = "095551234";
                    Ui.Get<Button>(extra, "btnAdd").PerformClick();
                    Ui.Get<Button>(extra, "btnOK").PerformClick();
                });
                // `Save` must not run while frmExtra is still open over the settings dialog.
                Ui.Until(() => !extra.Visible, "frmExtra to close");
                Save(s);
                Assert.Contains("095551234", new IniFile(app.UserSettingsIni).Read("MonitorNumbers"));
                kept = Kept(app);
            }
            using (var app = Restart(kept))
            {
                // The number must be loaded into the main window at start, not only when the
                // dialog opens.
                Assert.Contains("095551234", Ui.Run(() => app.Main.MonitorPhoneNumbers));
                var s = Open(app, 5);
                var extra = Dialog<frmExtra>(s, "btnEditNumbers");
                Ui.Run(() =>
                {
                    // Exactly one number is expected, so the restart neither loses nor duplicates
                    // it.
                    Assert.Equal(new[] { "095551234" }, extra.lbNumbers.Items.Cast<string>());
                    extra.Close();
                    s.Close();
                });
            }
        }

        [Fact]
        public void ExportAndImportCopyTheIniFilesAndAskForARestart()
        {
            using (var app = new App(new Pbx()).Cti("Yeastar").Set("LookupMethod", "LDAP").Start())
            {
                string backup = Path.Combine(app.Home, "backup");
                var s = Open(app, 0);
                Page(s, "tpDefaults");
                // Posted rather than run, because the handler stays inside a message box until
                // `Dismiss` closes it.
                Ui.Post(() => Ui.Get<Button>(s, "btnExport").PerformClick());
                Assert.Contains("export", app.Dismiss());
                Choose(s, backup);
                // The folder browser returns before the files are copied, so the exported
                // UserSettings.ini is waited for.
                Ui.Until(() => File.Exists(backup + "\\UserSettings.ini"), "the exported settings");
                // CTI.ini is copied byte for byte.
                Assert.Equal(File.ReadAllText(app.CtiIni), File.ReadAllText(backup + "\\CTI.ini"));
                // Changing the backup lets the import be seen: the home file must then hold the
                // new lookup method, not LDAP.
                new IniFile(backup + "\\UserSettings.ini").Write("LookupMethod", "Outlook");
                UntilExit(s, () =>
                {
                    Ui.Post(() => Ui.Get<Button>(s, "btnImport").PerformClick());
                    Assert.Contains("import", app.Dismiss());
                    Choose(s, backup);
                    // The restart message is the last step before `Application.Exit`.
                    Assert.Equal("Please Restart SyvivikVoIP", app.Dismiss());
                });
                Assert.Equal("Outlook", new IniFile(app.UserSettingsIni).Read("LookupMethod"));
                // `ResetDefaults` is set by both import and reset.
                Assert.True(app.Main.ResetDefaults);
            }
        }

        [Fact]
        public void ResetDeletesTheIniFilesAndAsksForARestart()
        {
            using (var app = new App(new Pbx()).Cti("Yeastar").Set("LookupMethod", "LDAP").Start())
            {
                var s = Open(app, 0);
                Page(s, "tpDefaults");
                UntilExit(s, () =>
                {
                    Ui.Post(() => Ui.Get<Button>(s, "btnReset").PerformClick());
                    // The confirmation is dismissed first, then the restart message.
                    Assert.Contains("reset SyvivikVoIP to defaults", app.Dismiss());
                    Assert.Equal("Please Restart SyvivikVoIP", app.Dismiss());
                });
                // Neither INI file may be left in the home folder.
                Assert.False(File.Exists(app.CtiIni) || File.Exists(app.UserSettingsIni));
                Assert.True(app.Main.ResetDefaults);
            }
        }

        [Fact]
        public void DebugLogShowsWhatThePbxSendsBetweenStartAndStop()
        {
            using (var pbx = new Pbx(answerAfter: 30).Listen())
            using (var app = new App(pbx).Cti("Yeastar", extensions: new[] { "101|Bob", "102|Carol" }).Start())
            {
                var s = Open(app, 0);
                Page(s, "tpIntegrations");
                var log = Ui.Get<TextBox>(s, "txtDebugger");
                Ui.Run(() =>
                {
                    Ui.Get<Button>(s, "btnDebugger").PerformClick();
                    // Starting the log turns the button into Stop.
                    s.btnStartStop.PerformClick();
                    Assert.Equal("Stop", s.btnStartStop.Text);
                });
                // The log's own connection logs in, so its login reply appears in the log.
                Ui.Until(() => log.Text.Contains("Authentication accepted"), "the debug log's login");
                // The call is placed from the test's connection, yet its events must show in the
                // log.
                pbx.Send("Action: Originate\r\nChannel: SIP/101\r\nExten: 102");
                Ui.Until(() => log.Text.Contains("Event: DialBegin"), "the call's events in the log");
                Ui.Run(() =>
                {
                    s.btnStartStop.PerformClick();
                    Ui.Get<Button>(s, "btnResetLog").PerformClick();
                    // Stopping turns the button back to Start and clears `isDeugging`.
                    Assert.Equal("Start", s.btnStartStop.Text);
                    Assert.False(app.Main.isDeugging);
                });
                pbx.Send("Action: Hangup\r\nChannel: SIP/101");
                // Waiting for every extension to be idle shows the hangup's events reached the
                // main window after logging stopped.
                Ui.Until(() => app.Control<ListView>("lvStatus").Items.Cast<ListViewItem>().All(i => i.ImageIndex == 0), "the hangup seen by the main window");
                Ui.Run(() =>
                {
                    // The log stays empty, so nothing was written to it after the stop and reset.
                    Assert.Equal("", log.Text);
                    s.Close();
                });
            }
        }
    }
}
