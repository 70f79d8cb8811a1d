/*
 * Event handlers of the settings dialog. They back up, restore or delete the INI files under the
 * user's roaming application data folder. They fill the extension list from the Asterisk manager
 * connection held by mainfrm, look up HubSpot owners, and test up to four LDAP connections. They
 * also list Outlook stores, move between add-on pages, toggle the PBX event debugger and edit the
 * monitored numbers. State shared with the main form goes through mainfrm: manager, ResetDefaults,
 * isDeugging and MonitorPhoneNumbers. The Outlook handlers share storedid, so Get folders must run
 * before Load.
 */
using AsterNET.Manager;
using AsterNET.Manager.Action;
using AsterNET.Manager.Response;
using HubSpot.NET.Api.Contact.Dto;
using HubSpot.NET.Api.Owner.Dto;
using HubSpot.NET.Core;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.DirectoryServices;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace SolmeLix
{
    public partial class frmSettings : Form
    {
        /// <summary>
        /// Deletes the saved settings, local contacts, history and user settings files after
        /// confirmation, then exits the application so the next launch starts without them.
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Are you sure you want to reset SyvivikVoIP to defaults? This will delete all settings, history & local contacts, Next launch will require 'First time' setup.", "Confirmation", MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.OK)
            {
                try
                {
                    // The flag is raised before any file is touched. It is lowered again only in
                    // the catch, so it stays true only when all deletes got through and the
                    // application exits.
                    mainfrm.ResetDefaults = true;
                    // Each file is checked before it is deleted, so a missing file is skipped
                    // rather than counted as a failure. Three files sit in one folder under
                    // roaming application data and the user settings file sits in another.
                    if (System.IO.File.Exists(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\TricomVOIP\CTI.ini") == true)
                    {
                        System.IO.File.Delete(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\TricomVOIP\CTI.ini");
                    }
                    if (System.IO.File.Exists(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\TricomVOIP\Local.ini") == true)
                    {
                        System.IO.File.Delete(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\TricomVOIP\Local.ini");
                    }
                    if (System.IO.File.Exists(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\TricomVOIP\History.ini") == true)
                    {
                        System.IO.File.Delete(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\TricomVOIP\History.ini");
                    }
                    if (System.IO.File.Exists(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\SyvivikVOIP\UserSettings.ini") == true)
                    {
                        System.IO.File.Delete(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\SyvivikVOIP\UserSettings.ini");
                    }
                    MessageBox.Show("Please Restart SyvivikVoIP", "Reset Success", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // Exits straight after the message, so nothing in the running app can write
                    // the deleted files back from memory through this dialog.
                    Application.Exit();
                }
                catch (Exception ex)
                {
                    // An exception from any delete lands here, and files deleted before it stay
                    // deleted. The message shows the exception text so the user can see which path
                    // failed.
                    mainfrm.ResetDefaults = false;
                    MessageBox.Show(ex.Message, "Reset Failed", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        private void txtHubSpotAPI_TextChanged(object sender, EventArgs e)
        {

        }

        private void comboOwners_Enter(object sender, EventArgs e)
        {
            // Owners are fetched lazily, only while the combo is empty. Once any owner has been
            // added, entering the box again does no network call.
            if (comboOwners.Items.Count < 1)
            {
                // "none" and "not set" are treated as meaning no API key, so no request is made
                // with them.
                if (txtHubSpotAPI.Text != "none" && txtHubSpotAPI.Text != null && txtHubSpotAPI.Text != "not set")
                {
                    PopulateOwners();
                }
            }
        }

        /// <summary>
        /// Asks HubSpot for every owner with the key typed in the API box and appends one combo
        /// entry per owner.
        /// </summary>
        private void PopulateOwners()
        {
            try
            {
                HubSpotApi apiClient = new HubSpotApi(txtHubSpotAPI.Text);
                OwnerListHubSpotModel<OwnerHubSpotModel> owners = apiClient.Owner.GetAll<OwnerHubSpotModel>();
                foreach (var owner in owners)
                {
                    // Each entry is "First Last|Id", for example "Pat Smith|123". Code that reads
                    // the chosen owner must split on '|' to get the id back.
                    comboOwners.Items.Add(owner.FirstName + " " + owner.LastName + "|" + owner.Id);
                }
            }
            catch
            { }
        }

        private void comboOwners_DropDown(object sender, EventArgs e)
        {
            // Same lazy fill as comboOwners_Enter, so the list fills whether the user tabs into
            // the combo or opens it with the mouse.
            if (comboOwners.Items.Count < 1)
            {
                if (txtHubSpotAPI.Text != "none" && txtHubSpotAPI.Text != null && txtHubSpotAPI.Text != "not set")
                {
                    PopulateOwners();
                }
            }
        }

        private void btnPreview_Click(object sender, EventArgs e)
        {
            // Builds a fake incoming call with the same name and number as the preview group box.
            // It is passed to the main form's normal caller ID path, so the test popup uses the
            // current popup settings.
            CallArgs Calling = new CallArgs();
            Calling.CallerIDname = "Syvivik Systems Ltd";
            Calling.CallerIDnum = "0800000000";
            Calling.ContactID = null;
            Calling.Channel = "PeerTrunk1";
            mainfrm.CallerIDCentralController(Calling, false);
        }

        private void btnGetOwners_Click(object sender, EventArgs e)
        {
            // A company ID of fewer than three characters does nothing, for example "12". The
            // combo is not cleared first, so a second successful click appends every owner again.
            if (txtHubCompanyID.Text.Length > 2)
            {
                PopulateOwners();
            }
        }


        private void btnHubSpot_Click(object sender, EventArgs e)
        {
            // Index 1 is the HubSpot page because pages are added to tabAddons in the order Home,
            // HubSpot, Capsule, Click 2 Dial, Yealink, MYOB, LDAP, Outlook, Debugger. Inserting a
            // page shifts every index used by these buttons.
            tabAddons.SelectedIndex = 1;
        }

        /// <summary>
        /// Moves a control back inside the working area of the screen it is on. Each axis is
        /// clamped at the far edge first and then at the near edge.
        /// </summary>
        private void EnsureVisible(Control ctrl)
        {
            Rectangle visibleRect = ctrl.DisplayRectangle;
            visibleRect.Y = ctrl.Top;
            visibleRect.X = ctrl.Left;
            Rectangle screenSize = Screen.GetWorkingArea(ctrl);
            // Pulls the control left by how far its right edge overshoots. With a working area of
            // Left 0 and Width 1920, a control at Left 1800 and Width 300 gives 1920 - 2100 =
            // -180, so Left becomes 1620.
            ctrl.Left += Math.Min(0, (screenSize.Left + screenSize.Width) - (ctrl.Left + ctrl.Width));
            // Pushes the control right when it starts left of the area. Left -50 gives Min(0, -50)
            // = -50, and subtracting that sets Left to 0. Because this runs second, a control
            // wider than the screen ends up aligned to the left edge.
            ctrl.Left -= Math.Min(0, ctrl.Left - screenSize.Left);
            // if the ctrl is outside the screen on top or bottom
            ctrl.Top += Math.Min(0, (screenSize.Top + screenSize.Height) - (ctrl.Top + ctrl.Height));
            // Same near-edge clamp vertically, run after the bottom clamp so the top edge wins
            // when the control is taller than the working area.
            ctrl.Top -= Math.Min(0, ctrl.Top - screenSize.Top);
        }

        private void btnOutlook_Click(object sender, EventArgs e)
        {
            // Index 7 is the Outlook page in tabAddons' add order.
            tabAddons.SelectedIndex = 7;
        }

        private void btnGetMore_Click(object sender, EventArgs e)
        {
            // Opens the address through the shell, so the user's default browser handles it.
            Process.Start("https://www.syvivik.example");
        }

        private void btnLogOptions_Click(object sender, EventArgs e)
        {
            // Selects the same HubSpot page as btnHubSpot_Click.
            tabAddons.SelectedIndex = 1;
        }


        private void btnYeastar_Click(object sender, EventArgs e)
        {
            // Index 6 is the LDAP page in tabAddons' add order.
            tabAddons.SelectedIndex = 6;
        }



        private void btnClick2Dial_Click(object sender, EventArgs e)
        {
            // Selecting by page object instead of index keeps working if pages are reordered.
            tabAddons.SelectedTab = tpClick2Dial;
        }

        private void btnRequest_Click(object sender, EventArgs e)
        {
            Process.Start("https://www.syvivik.example");
        }

        private void llinstallgoogle_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // Starts Chrome by executable name with the store page as its argument. If Chrome
                // cannot be started the exception is swallowed and nothing happens.
                Process.Start("chrome", "https://chrome.google.com/webstore/detail/telephone-number-detectio/oolkfddhhccdciigjigaghblnlkbgjki?hl=en");
            }
            catch { }
        }

        private void llInstallFire_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // Same as the Chrome link, but starts Firefox by name.
                Process.Start("firefox", "https://addons.mozilla.org/en-US/firefox/addon/telephone-number-detection/");
            }
            catch { }
        }

        private void btnTestLDAP_Click(object sender, EventArgs e)
        {


        }

        private void btnStartStop_Click(object sender, EventArgs e)
        {
            // The debugging flag lives on mainfrm rather than on this form. The button only flips
            // it and sets its own caption to the opposite action.
            if (!mainfrm.isDeugging)
            {
                // Connect receives both this form and the main form, while Disconnect takes no
                // arguments.
                NewDebugger.Connect(this,mainfrm);
                mainfrm.isDeugging = true;
                btnStartStop.Text = "Stop";
            }
            else
            {
                NewDebugger.Disconnect();
                mainfrm.isDeugging = false;
                btnStartStop.Text = "Start";
            }
        }

       
        private void llHelpHubSpot_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens the HubSpot setup guide through the shell's default browser.
            Process.Start("https://www.syvivik.example/support-forum/how-to-guides/3-how-to-enable-hubspot-integration");
        }

        private void btnYealink_Click(object sender, EventArgs e)
        {
            tabAddons.SelectedTab = tpYealink;
        }

        /// <summary>
        /// Returns the add-ons area to its button grid.
        /// </summary>
        private void btnHome_Click(object sender, EventArgs e)
        {
            tabAddons.SelectedTab = tpHome;
        }

        private void tabAddons_TabIndexChanged(object sender, EventArgs e)
        {
              
        }

        private void tabControlSettings_SelectedIndexChanged(object sender, EventArgs e)
        {
  
        }

        private void btnTestYealink_Click(object sender, EventArgs e)
        {
            // Only a failed test shows a message; a true result gives no feedback in this handler.
            if (new YealinkControl().YealinkTest(txtYealinkIPAddress.Text, txtPhoneUser.Text, txtPhonePass.Text) == true)
            {
            }
            else
            {
                MessageBox.Show("Unable to reach Yealink Phone, Please verify settings and the phone has 'remote control' enabled in features", "Could not connect", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void btnPhoneWebPage_Click(object sender, EventArgs e)
        {
            Process.Start("http://" + txtYealinkIPAddress.Text);
        }
        private void cbYealinkAutoAnswer_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Tests connection 1 with the values currently typed, not the saved ones. The other three
        /// test handlers differ only in which text boxes they read.
        /// </summary>
        private void btnTestLDAP_Click_1(object sender, EventArgs e)
        {
            try
            {
                LDAPController ldap = new LDAPController();
                // The contact count is turned into a string and compared with "0". Zero contacts
                // and an exception both give the same failure message, so a server that connects
                // but holds no contacts looks like a failed test.
                string TestCon = ldap.TestLDAP(txtLDAPip.Text, txtLDAPuser.Text, txtLDAPpass.Text, txtLDAPdn.Text).ToString();
                if (TestCon != "0")
                {
                    MessageBox.Show("Success, found " + TestCon + " contacts");
                }
                else
                {
                    MessageBox.Show("Unsuccessful Test or empty contact source, check settings and test again", "Found 0 contacts");
                }
            }
            catch
            {
                MessageBox.Show("Unsuccessful Test or empty contact source, check settings and test again", "Found 0 contacts");
            }
        }

        private void btnDebugger_Click(object sender, EventArgs e)
        {
            // Index 8 is the Debugger page, the last one added to tabAddons.
            tabAddons.SelectedIndex = 8;
        }

        private void btnResetLog_Click(object sender, EventArgs e)
        {
            // Only clears what is shown. Logging keeps its started or stopped state.
            txtDebugger.Text = "";
        }

        private void btnExportLog_Click(object sender, EventArgs e)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = "txt files (*.txt)|*.txt|All files (*.*)|*.*";
            sfd.DefaultExt = "txt";
            sfd.Title = "Save Debugger Log";
            // Cancelling the dialog writes nothing.
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                // StreamWriter on a path overwrites any existing file there, which the save dialog
                // has already offered to replace.
                using (var sw = new System.IO.StreamWriter(sfd.FileName))
                {
                    sw.Write(txtDebugger.Text);
                }
            }
        }

        private void llHelpClick2Dial_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start("https://www.syvivik.example/support-forum/how-to-guides/11-how-to-click-2-dial");
        }

        /// <summary>
        /// frmAddExt accepts with DialogResult.Yes, not OK, so any other result discards the entry.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            frmAddExt frmAdd = new frmAddExt();
            if (frmAdd.ShowDialog() == DialogResult.Yes)
            {
                try
                {
                    // Image index 4 is the same ilCallstatus slot that a status of 4 maps to in
                    // GetConfig. Only extension and name are filled, so the Status column stays
                    // blank for manual entries.
                    ListViewItem lv = new ListViewItem(frmAdd.txtAddExten.Text, 4);
                    lv.SubItems.Add(frmAdd.txtAddName.Text);
                    lvStatus.Items.Add(lv);
                }
                catch { }
            }
        }

        /// <summary>
        /// Copies the same four INI files that btnReset_Click deletes into a chosen folder under
        /// their own file names, without changing the originals.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Press Ok & Choose a export destination for. This will export: settings, local contacts, history and configuration to the selected folder, all settings will remain", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.OK)
            {
                if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
                {
                    if (System.IO.File.Exists(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\TricomVOIP\CTI.ini") == true)
                    {
                        // The last argument allows overwriting, so exporting twice into one folder
                        // replaces the earlier backup files.
                        System.IO.File.Copy(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\TricomVOIP\CTI.ini", folderBrowserDialog1.SelectedPath + @"\CTI.ini", true);
                    }
                    if (System.IO.File.Exists(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\TricomVOIP\Local.ini") == true)
                    {
                        System.IO.File.Copy(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\TricomVOIP\Local.ini", folderBrowserDialog1.SelectedPath + @"\Local.ini", true);
                    }
                    if (System.IO.File.Exists(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\TricomVOIP\History.ini") == true)
                    {
                        System.IO.File.Copy(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\TricomVOIP\History.ini", folderBrowserDialog1.SelectedPath + @"\History.ini", true);
                    }
                    if (System.IO.File.Exists(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\SyvivikVOIP\UserSettings.ini") == true)
                    {
                        System.IO.File.Copy(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\SyvivikVOIP\UserSettings.ini", folderBrowserDialog1.SelectedPath + @"\UserSettings.ini", true);
                    }
                }
            }
        }

        /// <summary>
        /// Copies back whichever of the four INI files exist in the chosen folder, overwriting the
        /// live ones, then exits so the copied files are read on the next start.
        /// </summary>
        private void btnImport_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Press Ok & Choose folder containing SyvivikVoIP .INI files - Warning this will clear current settings and import settings, contacts etc from selected folder", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.OK)
            {
                if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
                {
                    // A file missing from the backup folder is skipped, so the current copy of
                    // that file stays in place rather than being cleared.
                    if (System.IO.File.Exists(folderBrowserDialog1.SelectedPath + @"\CTI.ini") == true)
                    {
                        System.IO.File.Copy(folderBrowserDialog1.SelectedPath + @"\CTI.ini", Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\TricomVOIP\CTI.ini", true);
                    }
                    if (System.IO.File.Exists(folderBrowserDialog1.SelectedPath + @"\Local.ini") == true)
                    {
                        System.IO.File.Copy(folderBrowserDialog1.SelectedPath + @"\Local.ini", Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\TricomVOIP\Local.ini", true);
                    }
                    if (System.IO.File.Exists(folderBrowserDialog1.SelectedPath + @"\History.ini") == true)
                    {
                        System.IO.File.Copy(folderBrowserDialog1.SelectedPath + @"\History.ini", Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\TricomVOIP\History.ini", true);
                    }
                    if (System.IO.File.Exists(folderBrowserDialog1.SelectedPath + @"\UserSettings.ini") == true)
                    {
                        System.IO.File.Copy(folderBrowserDialog1.SelectedPath + @"\UserSettings.ini", Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\SyvivikVOIP\UserSettings.ini", true);
                    }
                    MessageBox.Show("Please Restart SyvivikVoIP", "Import Success", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // Set after the copies, so the flag is raised only when all copies got through
                    // before the exit.
                    mainfrm.ResetDefaults = true;
                    Application.Exit();
                }
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // Removes every selected row; any exception during removal is swallowed.
                foreach (ListViewItem lv in lvStatus.SelectedItems)
                {
                    lv.Remove();
                }
            }
            catch { }
        }

        private void btnGetExt_Click(object sender, EventArgs e)
        {
            // GetConfig clears the list before reading, so the user is asked first only when there
            // is something to lose.
            if (lvStatus.Items.Count == 0)
            {
                GetConfig();
            }
            else
            {
                if (MessageBox.Show("Getting extensions will erase the current list, continue?", "Continue?", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    GetConfig();
                }
            }
        }

        /// <summary>
        /// Rebuilds lvStatus from the PBX. It reads users.conf over the Asterisk manager
        /// connection, then asks the state of each extension found and drops those reported as 4 or
        /// -1.
        /// </summary>
        private void GetConfig()
        {
            // Cleared before the connection check, so when the manager is not connected the list
            // is left empty and no message is shown.
            lvStatus.Items.Clear();
            //Populates the listview with found numbers and extensions
            try
            {
                if (mainfrm.manager.IsConnected())
                {
                    try
                    {
                        ManagerResponse response = mainfrm.manager.SendAction(new GetConfigAction("users.conf"));
                        if (response.IsSuccess())
                        {
                            GetConfigResponse Config = (GetConfigResponse)response;
                            string[] FullNames = null;
                            string[] CidNumbers = null;
                            // Iterate through all requested categories. Indexing starts at 0. Each category is a filename enclosed in [square brackets].
                            foreach (int i in Config.Categories.Keys)
                            {
                                // Reset at each category so a name is never carried over from the
                                // previous user. A cid_number line seen before any fullname line
                                // in the same category gets an empty name.
                                FullNames = new string[] { "", "" };
                                foreach (int iLine in Config.Lines(i).Keys)
                                {
                                    // Iterate through the lines of the category, if it contains our full name record then turn the Items list into an array 
                                    if (Config.Lines(i)[iLine].Contains("fullname"))
                                    {
                                        // Split on '=' keeps only the part after the first '=' as
                                        // element 1. For example "fullname=Front Desk" gives
                                        // "Front Desk".
                                        FullNames = Config.Lines(i)[iLine].Split('=');
                                    }
                                    // another check against CID record, when you add a new user in Asterisk it needs to be recorded as a phone number so this should be null if its from a SIP trunk for example.
                                    if (Config.Lines(i)[iLine].Contains("cid_number"))
                                    {
                                        CidNumbers = Config.Lines(i)[iLine].Split('=');
                                        // A row is added only when a cid_number line is found, so
                                        // a category without one adds nothing. "cid_number=201"
                                        // gives the row "201", the current name and "Available".
                                        ListViewItem lv = new ListViewItem(new string[] { CidNumbers[1], FullNames[1], "Available" });
                                        lvStatus.Items.Add(lv);
                                    }
                                }
                            }
                        }
                        if (lvStatus.Items.Count > 0)
                        {
                            foreach (ListViewItem lv in lvStatus.Items)
                            {
                                // Looks up each extension in the "default" dialplan context.
                                ManagerResponse response2 = mainfrm.manager.SendAction(new ExtensionStateAction() { Exten = lv.Text, Context = "default" });

                                if (response2.IsSuccess())
                                {
                                    ExtensionStateResponse es = (ExtensionStateResponse)response2;
                                    // The numeric status is used directly as the image index into
                                    // ilCallstatus, so each state shows its own icon.
                                    lv.ImageIndex = es.Status;
                                    if (es.Status == 4 || es.Status == -1) //Report status 4 - unreachable extension state, Remove these
                                    {
                                        lvStatus.Items.Remove(lv);
                                    }
                                }
                            }

                            //sort, prettify
                            foreach (ListViewItem lv in lvStatus.Items)
                            {
                                // Each row is removed and appended again in turn.
                                lvStatus.Items.Remove(lv);
                                lvStatus.Items.Add(lv);
                            }
                        }
                    }
                    catch
                    {
                        // Any failure while sending actions or reading the reply shows the same
                        // connection message.
                        MessageBox.Show("Please check your connection settings and click next");
                    }
                }
            }
            catch
            {
                MessageBox.Show("Please check your connection settings and click next");
            }
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the support forum page through the shell; an exception is swallowed.
                Process.Start("https://www.syvivik.example/support-links/support-forum");
            }
            catch { }
        }

        private void tpYealink_Click(object sender, EventArgs e)
        {

        }

        private void btnResetSize_Click(object sender, EventArgs e)
        {
        }

        private void tabPage16_Click(object sender, EventArgs e)
        {

        }

        private void tabControlSettings_MouseClick(object sender, MouseEventArgs e)
        {
            // Reacts only when the click lands on a tab header. By the time MouseClick fires, the
            // clicked tab is already selected.
            for (int i = 0; i < tabControlSettings.TabCount; i++)
            {
                if (tabControlSettings.GetTabRect(i).Contains(e.Location))
                {
                    // Clicking the Add-ons header always brings its inner tabs back to the Home
                    // button grid, even when the header was already selected.
                    if (tabControlSettings.SelectedTab == tpIntegrations) //tpIntegrations
                    {
                        if (tabAddons.SelectedTab != tpHome) // Home
                        {
                            tabAddons.SelectedTab = tpHome;
                        }
                    }
                    // Stops after the first header that contains the point, since headers do not
                    // overlap.
                    return;
                }
            }
        }

        private void tcLDAP_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The "+" page acts as a button: selecting it reveals the next hidden connection page,
            // Con2 then Con3 then Con4.
            if (tcLDAP.SelectedTab == tpAddLDAP)
            {
                // Removing the selected "+" page moves the selection to another page. That raises
                // this event again, but the repeat call finds another tab selected and does
                // nothing.
                tcLDAP.TabPages.Remove(tpAddLDAP);
                if (!tcLDAP.TabPages.Contains(tpLDAPCon2))
                {
                    tcLDAP.TabPages.Add(tpLDAPCon2);
                    tcLDAP.SelectedTab = tpLDAPCon2;
                }
                else if (!tcLDAP.TabPages.Contains(tpLDAPCon3))
                {
                    tcLDAP.TabPages.Add(tpLDAPCon3);
                    tcLDAP.SelectedTab = tpLDAPCon3;
                }
                else if (!tcLDAP.TabPages.Contains(tpLDAPCon4))
                {
                    tcLDAP.TabPages.Add(tpLDAPCon4);
                    tcLDAP.SelectedTab = tpLDAPCon4;
                }

                // "+" is added back after any new page so it stays the last tab. For example
                // [Connection 1, +] becomes [Connection 1, Connection 2, +] with Connection 2
                // selected. When all four pages are present, only "+" is moved back to the end.
                tcLDAP.TabPages.Add(tpAddLDAP);
            }
        }
        private void btnOutlookGet_Click(object sender, EventArgs e)
        {
            // Creates the Outlook application through COM interop, so Outlook must be installed.
            Microsoft.Office.Interop.Outlook.Application outlookApplication = new Microsoft.Office.Interop.Outlook.Application();
            Microsoft.Office.Interop.Outlook.NameSpace outlookNamespace = outlookApplication.GetNamespace("MAPI");
            // Walks only the top-level folders of the MAPI namespace. Each combo entry is the
            // folder name and its StoreID joined by a space.
            foreach (Microsoft.Office.Interop.Outlook.MAPIFolder folder in outlookNamespace.Folders)
            {
                // storedid is overwritten on each pass, so after the loop it holds the StoreID of
                // the last top-level folder, not the one picked in the combo.
                storedid = folder.StoreID;
                comboOutlookFolders.Items.Add(folder.Name + " " + folder.StoreID);
            }

            var contactsFolder = outlookNamespace.GetDefaultFolder(Microsoft.Office.Interop.Outlook.OlDefaultFolders.olFolderContacts);
            var contactItems = contactsFolder.Items;

        }

        private void btnOutlookLoad_Click(object sender, EventArgs e)
        {
            Microsoft.Office.Interop.Outlook.Application outlookApplication = new Microsoft.Office.Interop.Outlook.Application();
            Microsoft.Office.Interop.Outlook.NameSpace outlookNamespace = outlookApplication.GetNamespace("MAPI");
            // Looks up the folder by the storedid left by btnOutlookGet_Click, so Get folders must
            // have been clicked first.
            var startfolder = outlookNamespace.GetFolderFromID(storedid);
            var contactItems = startfolder.Items;
        }

        private void tpAddLDAP_Click(object sender, EventArgs e)
        {


        }

        private void btnEditNumbers_Click(object sender, EventArgs e)
        {
            // Loads the current monitored numbers into a fresh frmExtra, then writes back whatever
            // its list box holds when the user presses OK.
            frmExtra frm = new frmExtra();
            // harsh reset elements
            frm.lbNumbers.Items.Clear();
            //Check we can enumerate the array
            if (mainfrm.MonitorPhoneNumbers != null && mainfrm.MonitorPhoneNumbers.Count() > 0)
            {
                //iterate
                foreach (string Number in mainfrm.MonitorPhoneNumbers)
                {
                    //Skip entries shorter than 3 characters
                    if (Number.Count() < 3)
                    {
                        // Entries of fewer than three characters are skipped. For example "12" and
                        // "0211234567" show only "0211234567", and saving with OK drops "12" for
                        // good.
                        continue;
                    }
                    //Add elements to form listbox
                    frm.lbNumbers.Items.Add(Number);
                }
            }


            // Cancelling keeps mainfrm.MonitorPhoneNumbers unchanged.
            if (frm.ShowDialog() == DialogResult.OK)
            {
                //Add listbox items as numbers
                ExtraNumbers = frm.lbNumbers.Items.OfType<string>().ToArray();
                //pass numbers to form for monitoring & persistence
                mainfrm.MonitorPhoneNumbers = ExtraNumbers;
            }
        }

    

        private void btnTestLDAP2_Click(object sender, EventArgs e)
        {
            try
            {
                LDAPController ldap = new LDAPController();
                string TestCon = ldap.TestLDAP(txtLDAPip2.Text, txtLDAPuser2.Text, txtLDAPpass2.Text, txtLDAPdn2.Text).ToString();
                if (TestCon != "0")
                {
                    MessageBox.Show("Success, found " + TestCon + " contacts");
                }
                else
                {
                    MessageBox.Show("Unsuccessful Test or empty contact source, check settings and test again", "Found 0 contacts");
                }
            }
            catch
            {
                MessageBox.Show("Unsuccessful Test or empty contact source, check settings and test again", "Found 0 contacts");
            }
        }

        private void btnTestLDAP3_Click(object sender, EventArgs e)
        {
            try
            {
                LDAPController ldap = new LDAPController();
                string TestCon = ldap.TestLDAP(txtLDAPip3.Text, txtLDAPuser3.Text, txtLDAPpass3.Text, txtLDAPdn3.Text).ToString();
                if (TestCon != "0")
                {
                    MessageBox.Show("Success, found " + TestCon + " contacts");
                }
                else
                {
                    MessageBox.Show("Unsuccessful Test or empty contact source, check settings and test again", "Found 0 contacts");
                }
            }
            catch
            {
                MessageBox.Show("Unsuccessful Test or empty contact source, check settings and test again", "Found 0 contacts");
            }
        }

        private void btnTestLDAP4_Click(object sender, EventArgs e)
        {
            try
            {
                LDAPController ldap = new LDAPController();
                string TestCon = ldap.TestLDAP(txtLDAPip4.Text, txtLDAPuser4.Text, txtLDAPpass4.Text, txtLDAPdn4.Text).ToString();
                if (TestCon != "0")
                {
                    MessageBox.Show("Success, found " + TestCon + " contacts");
                }
                else
                {
                    MessageBox.Show("Unsuccessful Test or empty contact source, check settings and test again", "Found 0 contacts");
                }
            }
            catch
            {
                MessageBox.Show("Unsuccessful Test or empty contact source, check settings and test again", "Found 0 contacts");
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            // Prefills the dialog from the first selected row. With nothing selected, Edit behaves
            // exactly like Add.
            frmAddExt frmAdd = new frmAddExt();
            if (lvStatus.SelectedItems.Count > 0)
            {
                frmAdd.txtAddName.Text = lvStatus.SelectedItems[0].SubItems[1].Text;
                frmAdd.txtAddExten.Text = lvStatus.SelectedItems[0].Text;
            }
            if (frmAdd.ShowDialog() == DialogResult.Yes)
            {
                try
                {
                    if (lvStatus.SelectedItems.Count > 0)
                    {
                        // The edited row is removed and a new one is appended, so an edited
                        // extension moves to the end of the list and gets image index 4 again.
                        lvStatus.Items.Remove(lvStatus.SelectedItems[0]);
                    }
                    ListViewItem lv = new ListViewItem(frmAdd.txtAddExten.Text, 4);
                    lv.SubItems.Add(frmAdd.txtAddName.Text);
                    lvStatus.Items.Add(lv);
                }
                catch { }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                // The components container owns the three image lists created with it in
                // InitializeComponent, so disposing it releases them with the form.
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
