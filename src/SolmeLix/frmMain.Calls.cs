/*
 * Handles the main window's dialer, call control and contact-list interactions for a PBX client.
 * Keypad buttons add characters to the number box and, when phone integration is on, send the same
 * key to the desk phone. CallNumber, Hangup, Ignore, Transfer and CallParkNumber each choose a
 * path from the PBXType string. One path sends AsterNET action objects through manager, and the
 * other writes hand-built AMI text to clientSocket. Form state shared with the rest of the class
 * links these calls to the status view: Call1, Call2, LastChannel, LastNumber, UserDialString and
 * userSettings. Other handlers lay out controls on resize, drag or collapse the window, fill the
 * contacts menu from the focused row, and save lists and settings before exit.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using AsterNET.Manager;
using AsterNET.Manager.Action;
using AsterNET.Manager.Event;
using System.Media;
using SharpUpdate;
using System.Net.NetworkInformation;
using SolmeLix.Properties;
using System.Diagnostics;
using System.Dynamic;
using System.DirectoryServices;
using Microsoft.Win32;

namespace SolmeLix
{
    public partial class frmMain : Form, ISharpUpdatable
    {

        /// <summary>
        /// Drops CR and LF so a value placed into a manager command cannot end a header line early
        /// or start a new header. AMI headers end in CRLF and a blank line ends the action. Null
        /// passes through unchanged. For example, "101\r\nAction: Hangup" becomes "101Action:
        /// Hangup".
        /// </summary>
        private static string StripAmiLineBreaks(string value)
        {
            return value == null ? value : value.Replace("\r", "").Replace("\n", "");
        }

        /// <summary>
        /// Each keypad handler first adds its character to the dialer box. Only when integration is
        /// enabled does it also press the matching key on the phone, using the stored IP and
        /// credentials.
        /// </summary>
        private void btnNumberStar_Click(object sender, EventArgs e)
        {
            txtDialerNumber.Text += "*";
            if (userSettings.YealinkIntegration)
            {
                YealinkIntance.YealinkPressStar(userSettings.YealinkIP, userSettings.YealinkUser, userSettings.YealinkPass);
            }
        }

        private void btnNumber0_Click(object sender, EventArgs e)
        {
            txtDialerNumber.Text += "0";
            if (userSettings.YealinkIntegration)
            {
                YealinkIntance.YealinkPress0(userSettings.YealinkIP, userSettings.YealinkUser, userSettings.YealinkPass);
            }
        }

        private void btnNumberHash_Click(object sender, EventArgs e)
        {
            txtDialerNumber.Text += "#";
            if (userSettings.YealinkIntegration)
            {
                YealinkIntance.YealinkPressHash(userSettings.YealinkIP, userSettings.YealinkUser, userSettings.YealinkPass);
            }
        }

        /// <summary>
        /// Only clears the text; no key is sent to the phone.
        /// </summary>
        private void btnClearDialer_Click(object sender, EventArgs e)
        {
            txtDialerNumber.Text = "";
        }

        /// <summary>
        /// Replaces, rather than adds to, the box contents with clipboard text passed through
        /// NumberNormal.
        /// </summary>
        private void btnPasteDialer_Click(object sender, EventArgs e)
        {
            txtDialerNumber.Text = ExtraFunctions.NumberNormal(Clipboard.GetText(), userSettings);
        }

        private void btnDial_Click(object sender, EventArgs e)
        {
            // Input shorter than two characters does nothing. Dialing also happens only while the
            // button reads "Dial", so the button caption acts as the state check.
            if (txtDialerNumber.Text.Count() < 2) { }
            else
            { if (btnDial.Text == "Dial") { CallNumber(ExtraFunctions.NumberNormal(txtDialerNumber.Text, userSettings)); } }
        }

        private void lvStatus_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // The menu opens only when the right-click lands inside the focused row's bounds,
                // not on empty list space.
                if (lvStatus.FocusedItem.Bounds.Contains(e.Location))
                {
                    // The transfer entry is present only while either call slot is in use. The
                    // Contains check keeps it from being added twice on repeated clicks.
                    if (Call1.InUse || Call2.InUse)
                    {
                        if (contextStatus.Items.Contains(transferCallToolStripMenuItem)) { }
                        else
                        {
                            contextStatus.Items.Add(transferCallToolStripMenuItem);
                        }


                    }
                    else { contextStatus.Items.Remove(transferCallToolStripMenuItem); }
                    contextStatus.Show(Cursor.Position);
                }
            }
        }

        /// <summary>
        /// Parks the channel stored in LastChannel, passing UserDialString and "60000" as given,
        /// then records it in ParkedCall. Other PBX types do nothing here.
        /// </summary>
        public void CallParkNumber()
        {
            if (PBXType == "Yeastar")
            {
                manager.SendAction(new ParkAction(LastChannel, UserDialString,"60000"));
                ParkedCall = LastChannel;
             }
        }
        /// <summary>
        /// Normalizes and cleans the number, puts an active first call on hold if the phone is
        /// integrated, then starts the call through whichever transport PBXType selects. Afterwards
        /// it updates LastChannel and the status view.
        /// </summary>
        public void CallNumber(string number)
        {
            try
            {
                // Numbers containing "*" skip NumberNormal, so star sequences are sent exactly as
                // typed.
                if (!number.Contains("*")) {  number = ExtraFunctions.NumberNormal(number, userSettings); }
                number = StripAmiLineBreaks(number);
                LastNumber = number;
                // Hold is applied only with integration enabled. Without it, Call1 stays "InCall"
                // while the new call is originated.
                if (Call1.CallStatus == "InCall")
                {
                    if(userSettings.YealinkIntegration)
                    {
                        YealinkIntance.YealinkPressHold(userSettings.YealinkIP, userSettings.YealinkUser, userSettings.YealinkPass);
                        Call1.CallStatus = "OnHold";
                    }
                }

               

                if (PBXType == "Yeastar")
                {
                    // The length decides the caller ID. Fewer than 5 characters, such as "201",
                    // sends the user's extension as caller ID. Longer numbers, such as "5551234",
                    // send the dialed number itself. Both use the user's DLPN_DialPlan context
                    // with async origination.
                    if (number.Count() < 5)
                    {
                        manager.SendAction(new OriginateAction { Exten = number, CallerId = Settings.Default.UserExtension, Channel = UserDialString, Context = "DLPN_DialPlan" + Settings.Default.UserExtension, Priority = "1", Async = true });

                    }
                    else
                    {
                        manager.SendAction(new OriginateAction { Exten = number, Channel = UserDialString, CallerId = number, Context = "DLPN_DialPlan" + Settings.Default.UserExtension, Priority = "1", Async = true });
                    }
                }
                else if (PBXType == "MyPBX" || PBXType == "Asterisk 11")
                {
                    // Builds the raw AMI Originate: each header ends in CRLF and the extra CRLF
                    // ends the action. The number was already stripped of line breaks, so it stays
                    // inside the Exten header.
                    clientSocket.Send(Encoding.ASCII.GetBytes("Action: Originate\r\n" +
                    "Channel: SIP/" + UserExtension + "\r\n" +
                    "Context: DLPN_DialPlan" + UserExtension + "\r\n" +
                    "Priority: 1\r\n" +
                    "Exten: " + number + "\r\n" +
                    "CallerID: " + UserExtension + "\r\n" + "ActionID: 1" + "\r\n\r\n"));
                }
                // Set on every path, including when PBXType matches neither branch. CallParkNumber
                // later reads this value.
                LastChannel = UserDialString;
                // Marks the user's own extension in the status list with image index "8".
                SetImageIndex(UserExtension, "8");
                SetTabPageBottom(1);
            }
            catch
            {
                // Any exception in the method, such as a null number or a socket send failure,
                // ends here and shows a single dialog; nothing is retried.
                MessageBox.Show("Error connecting to PBX", "Unable to dial", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Requests fresh extension states. With the manager, two helper calls do the work; with
        /// MyPBX, ExtensionState actions are written to the socket on a background thread. Other
        /// PBXType values send nothing.
        /// </summary>
        internal void GetExtensionState(bool hidedisconnected)
        {
            

            if (PBXType == "Yeastar")
            {
                YeastarConnectionTest.GetExtensionStatus(manager, this);
                YeastarConnectionTest.GetUserStatus(manager, UserExtension, this);
            }
            else if (PBXType == "MyPBX")
            {
                new Thread(() =>
                {
                    // A background thread does not keep the process alive if the form exits while
                    // requests are being sent.
                    Thread.CurrentThread.IsBackground = true;

                    // Any send failure ends the loop silently, so some rows may be left without a
                    // request.
                    try
                    {
                        //Me! Extension
                        clientSocket.Send(Encoding.ASCII.GetBytes("Action: ExtensionState\r\n" +
                             "Exten: " + UserExtension + "\r\n" +
                                "Context: default\r\n" + "ActionID: 1" + "\r\n\r\n"));

                        // Sends one request per status row, using the row text as the extension.
                        // The user's own extension was sent first, above.
                        foreach (ListViewItem lvi in getListViewItems(lvStatus))
                        {
                            clientSocket.Send(Encoding.ASCII.GetBytes("Action: ExtensionState\r\n" +
                           "Exten: " + StripAmiLineBreaks(lvi.Text) + "\r\n" +
                              "Context: default\r\n" + "ActionID: 1" + "\r\n\r\n"));
                        }
                    }
                    catch { }

                }).Start();
            }
        }

        /// <summary>
        /// Asks the PBX to end the given channel. Manager errors are swallowed. The socket write is
        /// not wrapped, so its exceptions reach the caller.
        /// </summary>
        public void Hangup(string channel)
        {
            if (PBXType == "Yeastar")
            {
                try
                {
                    manager.SendAction(new HangupAction { Channel = channel });
                }
                catch { }
            }
            else if (PBXType == "MyPBX")
            {
                clientSocket.Send(Encoding.ASCII.GetBytes("Action: Hangup\r\n" +
  "Channel: " + channel + "\r\n" + "\r\n"));
            }
        }

        /// <summary>
        /// Redirects the channel to exten "**" plus the user's extension at priority 1. The two
        /// transports use differently cased context names, "Default" and "default".
        /// </summary>
        public void Ignore(string channel)
        {
            if (PBXType == "Yeastar")
            {
                manager.SendAction(new RedirectAction { Channel = channel, Exten = "**" + Settings.Default.UserExtension, Context = "Default", Priority = 1 });
            }
            else if (PBXType == "MyPBX")
            {
                clientSocket.Send(Encoding.ASCII.GetBytes("Action: Redirect\r\n" +
"Channel: " + channel + "\r\n" +
"Context: default\r\n" + "Priority: 1" + "\r\n" + "Exten: **" + UserExtension + "\r\n" + "ActionID: 1" + "\r\n\r\n"));
            }
        }

        /// <summary>
        /// Redirects the channel into the user's DLPN_DialPlan context at the target extension. The
        /// socket form also names SIP/extension as ExtraChannel. Afterwards it frees the matching
        /// call slot and calls MyStatusHold.
        /// </summary>
        public void Transfer(string channel, string extension)
        {
            if (PBXType == "Yeastar")
            {
                manager.SendAction(new RedirectAction { Channel = channel, Exten = extension, Context = "DLPN_DialPlan" + UserExtension, Priority = 1 });
            }
            else if (PBXType == "MyPBX" || PBXType == "Asterisk 11")
            {
                clientSocket.Send(Encoding.ASCII.GetBytes("Action: Redirect\r\n" +
"Channel: " + StripAmiLineBreaks(channel) + "\r\n" +
"ExtraChannel: SIP/" + StripAmiLineBreaks(extension) + "\r\n" + "Exten: " + StripAmiLineBreaks(extension) + "\r\n" +
"Context: DLPN_DialPlan" + UserExtension + "\r\n" + "Priority: 1" + "\r\n" + "\r\n"));
            }




            // Only the first slot whose Channel equals the argument is set to "Ready"; if neither
            // matches, both keep their status. MyStatusHold runs either way.
            if (Call1.Channel == channel)
            {
                Call1.CallStatus = "Ready";
            }
            else if (Call2.Channel == channel)
            {
                Call2.CallStatus = "Ready";
            }
            MyStatusHold();
        }

        private void lvStatus_DoubleClick(object sender, EventArgs e)
        {

            try
            {
                // Dials the first selected row's text. With no selection the index throws, and the
                // empty catch turns that into a no-op.
                CallNumber(lvStatus.SelectedItems[0].Text);
              
            }
            catch { }

        }




        /// <summary>
        /// Lays out the form from its current size, using one of two layouts depending on whether
        /// the bottom tabs are needed.
        /// </summary>
        private void frmMain_Resize(object sender, EventArgs e)
        {

            // With both dialer and MyStatus disabled, the bottom tabs are hidden and sizes come
            // from form height alone. For example, Height 600 gives tabControlTop 574 and lvStatus
            // 502.
            if (!userSettings.EnableDialer && !userSettings.EnableMyStatus)
            {
                tabControlBottom.Visible = false;
                panelContactConHubCon.Location = new Point(tabControlBottom.Location.X, (this.Height - 132) - panelContactControl.Height);
                tabControlTop.Height = this.Height - 26;
                tabControlContacts.Height = (this.Height - 37);
                lvStatus.Height = this.Height - 98;
                tabHubSpot.Height = this.Height;
                olvHubSpotContacts.Height = this.Height - 197;
                olvHubSpotCompanies.Height = this.Height - 155;

                lvContactsOutlook.Height = this.Height - 124;
            }
            else
            {
                tabControlBottom.Visible = true;
                // Here every height also subtracts the bottom tab height. For example, Height 600
                // with a bottom height of 200 gives tabControlTop 360 and lvStatus 280.
                tabControlTop.Height = (this.Height - (tabControlBottom.Height + 40));
                tabControlContacts.Height = (this.Height - (tabControlBottom.Height + 37));
                // Narrow forms, 360 wide or less, place the contact panel 25 pixels higher.
                if (this.Width <= 360) { panelContactControl.Location = new Point(5, tabControlBottom.Location.Y - 135); }
                else { panelContactControl.Location = new Point(5, tabControlBottom.Location.Y - 110); }
                lvStatus.Height = this.Height - (tabControlBottom.Height + 120);
                tabHubSpot.Height = this.Height - tabControlBottom.Height;
                olvHubSpotCompanies.Height = this.Height - (tabControlBottom.Height + 140);
         

                lvContactsOutlook.Height = this.Height - (tabControlBottom.Height + 124);
                // Above 380 wide, tpMystatus moves from the bottom tabs into tabBottom2 so both
                // can show side by side. At 380 or less it moves back.
                if (this.Width > 380)
                {
                    olvHubSpotContacts.Height = this.Height - (tabControlBottom.Height + 197);
                    panelContactConHubCon.Location = new Point(tabControlBottom.Location.X, (tabControlBottom.Location.Y - panelContactControl.Height * 4) + 40);
                    try
                    {
                        if (tabBottom2.TabPages.Contains(tpMystatus)) { }
                        else { tabBottom2.Visible = true; tabControlBottom.TabPages.Remove(tpMystatus); tabBottom2.TabPages.Add(tpMystatus); }

                    }
                    catch { }
                }
                else
                {
                    olvHubSpotContacts.Height = this.Height - (tabControlBottom.Height + 215);
                    panelContactConHubCon.Location = new Point(tabControlBottom.Location.X, (tabControlBottom.Location.Y - panelContactControl.Height * 4) + 20);
                    try
                    {
                        // The page moves back only if it sits in tabBottom2 and is not already in
                        // tabControlBottom. Clear then empties tabBottom2 completely.
                        if (tabBottom2.TabPages.Contains(tpMystatus) && !tabControlBottom.TabPages.Contains(tpMystatus)) { tabBottom2.Visible = false; tabBottom2.TabPages.Clear(); tabControlBottom.TabPages.Add(tpMystatus); }
                        else { }
                    }
                    catch { }

                }
            }

            // Refreshes the resized lists so they repaint at their new heights.
            lvStatus.Refresh();
            tabControlContacts.Refresh();
            lvContactsOutlook.Refresh();

        }

        /// <summary>
        /// Records the cursor and form positions at press time; MouseMove moves the form by the
        /// cursor's change since then.
        /// </summary>
        private void frmMain_MouseDown(object sender, MouseEventArgs e)
        {
            dragging = true;
            dragCursorPoint = Cursor.Position;
            dragFormPoint = this.Location;

        }

        private void frmMain_MouseMove(object sender, MouseEventArgs e)
        {
            if (dragging)
            {
                // The form keeps its offset from the cursor. For example, start form (100,100) and
                // start cursor (500,300) with cursor now at (520,310) moves the form to (120,110).
                Point dif = Point.Subtract(Cursor.Position, new Size(dragCursorPoint));
                this.Location = Point.Add(dragFormPoint, new Size(dif));
            }
        }

        private void frmMain_MouseUp(object sender, MouseEventArgs e)
        {
            dragging = false;
        }

        /// <summary>
        /// Toggles between a 49 by 16 collapsed form that shows only btnHide and the full layout.
        /// </summary>
        private void formhide()
        {
             if (!hide)
            {
                btnNumberStar.Visible = false;
                btnNumber0.Visible = false;
                btnNumberHash.Visible = false;
                btnDial.Visible = false;
                lastheight = this.Height;
                this.Height = 16;
                this.Width = 49;
                // Shifts the collapsed form by +110,+20. The show branch subtracts the same
                // amounts, so the position round-trips if the form is not dragged in between.
                this.Location = new Point(this.Location.X + 110, this.Location.Y + 20);
                btnHide.Location = new Point(0, 0);
                hide = true;
                btnHide.Text = "Show";
            }
            else
            {
                btnNumberStar.Visible = true;
                btnNumber0.Visible = true;
                btnNumberHash.Visible = true;
                btnDial.Visible = true;
                // Restore uses lastwidth and lastpoint, which this method reads but does not
                // write; only lastheight is saved on hide.
                this.Width = lastwidth;
                this.Height = lastheight;
                this.Location = new Point(this.Location.X - 110, this.Location.Y - 20);
                hide = false;
                btnHide.Location = lastpoint;
                btnHide.Text = "Hide";
            }

        }

        private void btnHide_Click(object sender, EventArgs e)
        {
            formhide();
        }

        /// <summary>
        /// Stores the starting mouse position and form size for the resize grip; the move handler
        /// measures from these.
        /// </summary>
        private void panelResize_MouseDown(object sender, MouseEventArgs e)
        {
            mov = true;
            My = Control.MousePosition.Y;
            Mx = Control.MousePosition.X;
            Sw = this.Width;
            Sh = this.Height;
        }

        private void panelResize_MouseUp(object sender, MouseEventArgs e)
        {
            mov = false;
        }

        private void panelResize_MouseMove(object sender, MouseEventArgs e)
        {
            if (mov)
            {
                // Only the height follows the mouse: new height = start height + vertical mouse
                // change. For example, Sh 500, My 400 and mouse Y 450 give 550.
                this.Height = (Control.MousePosition.Y - My + Sh);
            }
            // Layout runs on every mouse move over the grip, whether or not a resize is in
            // progress.
            frmMain_Resize(this, new EventArgs());
        }

        private void lblWebsite_Click(object sender, EventArgs e)
        {
            // Opens the vendor web page in the default handler; any failure to start it is
            // ignored.
            try { System.Diagnostics.Process.Start("https://www.voipvendor.example"); } catch { }
        }


        /// <summary>
        /// Switching top tabs resets the local search if any of the three boxes holds text other
        /// than the placeholder. It rebuilds lvContactsLocal from copies in ContactsLocalFull, then
        /// clears that backup.
        /// </summary>
        private void tabControlTop_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (txtSearchLDAP.Text == "Search..." && txtSearchLocal.Text == "Search..." && txtSearchOutlook.Text == "Search...")
            {
            }
            else
            {

                this.txtSearchLocal.Text = "Search...";
                btnLocalClose.Visible = false;
                lvContactsLocal.Items.Clear();
                lvContactsLocal.Items.AddRange(
                   (from ListViewItem item in ContactsLocalFull.Items
                    select item.CopyItem()).ToArray());

                ContactsLocalFull.Clear();

            }

        }

        private void frmMain_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void lvStatus_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// Saves the extension list, local contacts and settings, waits 100 ms, then ends the
        /// process. It looks up processes named "SolmeLix" and kills only the one whose Id matches
        /// the current process.
        /// </summary>
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveExtensionList();
            SaveLocalContactList();
            SaveSettings();

            Thread.Sleep(100);
            foreach (Process proc in Process.GetProcessesByName("SolmeLix"))
            {
                if (proc.Id == Process.GetCurrentProcess().Id)
                {
                    proc.Kill();
                }
            }
        }

        /// <summary>
        /// Removes the selected rows from the status list. The loop then removes and re-adds each
        /// remaining row before the list is saved. Any exception skips the remaining steps,
        /// including the save.
        /// </summary>
        private void toolStripMenuRemove_Click(object sender, EventArgs e)
        {
            try
            {
                lvStatus.BeginUpdate();
                foreach (ListViewItem lvi in lvStatus.SelectedItems)
                {
                    lvStatus.Items.Remove(lvi);
                }
                lvStatus.EndUpdate();

                foreach (ListViewItem lvf in lvStatus.Items)
                {
                    lvStatus.Items.Remove(lvf);
                    lvStatus.Items.Add(lvf);
                }
                SaveExtensionList();
            }
            catch { }

        }

        /// <summary>
        /// When ResetDefaults is already true, closing proceeds without asking.
        /// </summary>
        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (ResetDefaults) { }
            else
            {
                DialogResult dialogResult = MessageBox.Show("Are you sure you want to exit?", "Confirm Exit", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                if (dialogResult == DialogResult.Cancel)
                {
                    // For cancel, set the e.Cancel property to True
                    e.Cancel = true;
                }
                else
                {
                    SaveExtensionList();
                    SaveLocalContactList();
                    SaveSettings();
                    // Set before Application.Exit, because Exit raises FormClosing again. This way
                    // the second pass takes the silent branch instead of prompting twice.
                    ResetDefaults = true;
                    Thread.Sleep(100);
                    Application.Exit();

                    foreach (Process proc in Process.GetProcessesByName("SolmeLix"))
                    {
                        if (proc.Id == Process.GetCurrentProcess().Id)
                        {
                            proc.Kill();
                        }
                    }
                }

            }
        }
        /// <summary>
        /// Opens the settings form at index 2.
        /// </summary>
        private void btnContactSource_Click(object sender, EventArgs e)
        {
            OpenSettings(2);
        }


        private void button5_Click(object sender, EventArgs e)
        {

        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Sets CloseonSave, then closes, which runs the confirmation in frmMain_FormClosing.
            CloseonSave = true;
            this.Close();
        }


        /// <summary>
        /// Builds the contacts menu from the focused Outlook row. Columns 2, 3 and 4 hold office,
        /// home and mobile numbers, and column 5 holds the email. An empty column hides that
        /// number's call, copy and transfer entries. Otherwise their captions are set from the
        /// NumberNormal result.
        /// </summary>
        private void lvContactsOutlook_MouseClick(object sender, MouseEventArgs e)
        {
            // Clears the three call captions first so a previous contact's numbers cannot remain
            // on items that stay hidden.
            contextContacts.Items[0].Text = "";
            contextContacts.Items[1].Text = "";
            contextContacts.Items[2].Text = "";

            if (e.Button == MouseButtons.Right)
            {
                // Outlook rows show both the favorites and open-in-Outlook entries.
                addToFavoritesToolStripMenuItem.Visible = true;
                tsOpenOutlook.Visible = true;
                if (lvContactsOutlook.FocusedItem.Bounds.Contains(e.Location))
                {
                    contextContacts.Show(Cursor.Position);
                    if (lvContactsOutlook.FocusedItem.SubItems[2].Text == "") { contextContacts.Items[0].Visible = false; copyOfficeToolStripMenuItem.Visible = false; transferToOfficeToolStripMenuItem.Visible = false; }
                    else
                    {
                        string workphone = ExtraFunctions.NumberNormal(lvContactsOutlook.FocusedItem.SubItems[2].Text, userSettings);
                        contextContacts.Items[0].Visible = true;
                        copyOfficeToolStripMenuItem.Visible = true;
                        transferToOfficeToolStripMenuItem.Visible = true;
                        copyOfficeToolStripMenuItem.Text = "Copy Office: " + workphone;
                        contextContacts.Items[0].Text = "Call Office: " + workphone;
                        transferToOfficeToolStripMenuItem.Text = "Transfer to Office: " + workphone;
                    }
                    if (lvContactsOutlook.FocusedItem.SubItems[3].Text == "") { contextContacts.Items[1].Visible = false; copyHomeToolStripMenuItem.Visible = false; transferToHomeToolStripMenuItem.Visible = false; }
                    else
                    {
                        string homephone = ExtraFunctions.NumberNormal(lvContactsOutlook.FocusedItem.SubItems[3].Text, userSettings);
                        contextContacts.Items[1].Visible = true;
                        copyHomeToolStripMenuItem.Visible = true;
                        transferToHomeToolStripMenuItem.Visible = true;
                        copyHomeToolStripMenuItem.Text = "Copy Home: " + homephone;
                        contextContacts.Items[1].Text = "Call Home: " + homephone;
                        transferToHomeToolStripMenuItem.Text = "Transfer to Home: " + homephone;
                    }
                    if (lvContactsOutlook.FocusedItem.SubItems[4].Text == "") { contextContacts.Items[2].Visible = false; copyMobileToolStripMenuItem.Visible = false; transferToMobileToolStripMenuItem.Visible = false; }
                    else
                    {
                        string cellphone = ExtraFunctions.NumberNormal(lvContactsOutlook.FocusedItem.SubItems[4].Text, userSettings);
                        contextContacts.Items[2].Visible = true;
                        copyMobileToolStripMenuItem.Visible = true;
                        transferToMobileToolStripMenuItem.Visible = true;
                        copyMobileToolStripMenuItem.Text = "Copy Mobile: " + cellphone;
                        contextContacts.Items[2].Text = "Call Mobile: " + cellphone;
                        transferToMobileToolStripMenuItem.Text = "Transfer to Mob: " + cellphone;
                    }
                    if (lvContactsOutlook.FocusedItem.SubItems[5].Text == "")
                    {
                        tsEmailCont.Visible = false;
                    }
                    else { tsEmailCont.Visible = true; tsEmailCont.Text = "Email: " + lvContactsOutlook.FocusedItem.SubItems[5].Text; }
                }
            }
        }

        /// <summary>
        /// Same menu logic for local contacts, but favorites and the Outlook entry are hidden. The
        /// call captions are not cleared first, since every branch below sets or hides them.
        /// </summary>
        private void lvContactsLocal_MouseClick(object sender, MouseEventArgs e)
        {
            tsOpenOutlook.Visible = false;
            if (e.Button == MouseButtons.Right)
            {
                if (lvContactsLocal.FocusedItem.Bounds.Contains(e.Location))
                {
                    addToFavoritesToolStripMenuItem.Visible = false;
                    contextContacts.Show(Cursor.Position);
                    if (lvContactsLocal.FocusedItem.SubItems[2].Text == "") { contextContacts.Items[0].Visible = false; copyOfficeToolStripMenuItem.Visible = false; transferToOfficeToolStripMenuItem.Visible = false; }
                    else
                    {
                        string workphone = ExtraFunctions.NumberNormal(lvContactsLocal.FocusedItem.SubItems[2].Text, userSettings);
                        contextContacts.Items[0].Visible = true;
                        copyOfficeToolStripMenuItem.Visible = true;
                        transferToOfficeToolStripMenuItem.Visible = true;
                        contextContacts.Items[0].Text = "Call Office: " + workphone;
                        copyOfficeToolStripMenuItem.Text = "Copy Office: " + workphone;
                        transferToOfficeToolStripMenuItem.Text = "Transfer to Office: " + workphone;
                    }
                    if (lvContactsLocal.FocusedItem.SubItems[3].Text == "") { contextContacts.Items[1].Visible = false; copyHomeToolStripMenuItem.Visible = false; transferToHomeToolStripMenuItem.Visible = false; }
                    else
                    {
                        string homephone = ExtraFunctions.NumberNormal(lvContactsLocal.FocusedItem.SubItems[3].Text, userSettings);
                        contextContacts.Items[1].Visible = true;
                        copyHomeToolStripMenuItem.Visible = true;
                        transferToHomeToolStripMenuItem.Visible = true;
                        contextContacts.Items[1].Text = "Call Home: " + homephone;
                        copyHomeToolStripMenuItem.Text = "Copy Home: " + homephone;
                        transferToHomeToolStripMenuItem.Text = "Transfer to Home: " + homephone;
                    }
                    if (lvContactsLocal.FocusedItem.SubItems[4].Text == "") { contextContacts.Items[2].Visible = false; copyMobileToolStripMenuItem.Visible = false; transferToMobileToolStripMenuItem.Visible = false; }
                    else
                    {
                        string cellphone = ExtraFunctions.NumberNormal(lvContactsLocal.FocusedItem.SubItems[4].Text, userSettings);
                        contextContacts.Items[2].Visible = true;
                        copyMobileToolStripMenuItem.Visible = true;
                        transferToMobileToolStripMenuItem.Visible = true;
                        // Uses the "Call Mob: " prefix; contextContacts_ItemClicked strips this
                        // prefix along with "Call Mobile: ".
                        contextContacts.Items[2].Text = "Call Mob: " + cellphone;
                        copyMobileToolStripMenuItem.Text = "Copy Mob: " + cellphone;
                        transferToMobileToolStripMenuItem.Text = "Transfer to Mob: " + cellphone;
                    }
                    if (lvContactsLocal.FocusedItem.SubItems[5].Text == "")
                    {
                        tsEmailCont.Visible = false;
                    }
                    else { tsEmailCont.Visible = true; tsEmailCont.Text = "Email: " + lvContactsLocal.FocusedItem.SubItems[5].Text; }
                }
            }


        }

        /// <summary>
        /// Same menu logic for LDAP rows: favorites shown, Outlook entry hidden, captions cleared
        /// first.
        /// </summary>
        private void lvContactsLDAP_MouseClick(object sender, MouseEventArgs e)
        {
            contextContacts.Items[0].Text = "";
            contextContacts.Items[1].Text = "";
            contextContacts.Items[2].Text = "";
            if (e.Button == MouseButtons.Right)
            {
                addToFavoritesToolStripMenuItem.Visible = true;
                tsOpenOutlook.Visible = false;
                if (lvContactsLDAP.FocusedItem.Bounds.Contains(e.Location))
                {
                    contextContacts.Show(Cursor.Position);
                    if (lvContactsLDAP.FocusedItem.SubItems[2].Text == "") { contextContacts.Items[0].Visible = false; copyOfficeToolStripMenuItem.Visible = false; transferToOfficeToolStripMenuItem.Visible = false; }
                    else
                    {
                        string workphone = ExtraFunctions.NumberNormal(lvContactsLDAP.FocusedItem.SubItems[2].Text, userSettings);
                        contextContacts.Items[0].Visible = true;
                        copyOfficeToolStripMenuItem.Visible = true;
                        transferToOfficeToolStripMenuItem.Visible = true;
                        copyOfficeToolStripMenuItem.Text = "Copy Office: " + workphone;
                        contextContacts.Items[0].Text = "Call Office: " + workphone;
                        transferToOfficeToolStripMenuItem.Text = "Transfer to Office: " + workphone;
                    }
                    if (lvContactsLDAP.FocusedItem.SubItems[3].Text == "") { contextContacts.Items[1].Visible = false; copyHomeToolStripMenuItem.Visible = false; transferToHomeToolStripMenuItem.Visible = false; }
                    else
                    {
                        string homephone = ExtraFunctions.NumberNormal(lvContactsLDAP.FocusedItem.SubItems[3].Text, userSettings);
                        contextContacts.Items[1].Visible = true;
                        copyHomeToolStripMenuItem.Visible = true;
                        transferToHomeToolStripMenuItem.Visible = true;
                        copyHomeToolStripMenuItem.Text = "Copy Home: " + homephone;
                        contextContacts.Items[1].Text = "Call Home: " + homephone;
                        transferToHomeToolStripMenuItem.Text = "Transfer to Home: " + homephone;
                    }
                    if (lvContactsLDAP.FocusedItem.SubItems[4].Text == "") { contextContacts.Items[2].Visible = false; copyMobileToolStripMenuItem.Visible = false; transferToMobileToolStripMenuItem.Visible = false; }
                    else
                    {
                        string cellphone = ExtraFunctions.NumberNormal(lvContactsLDAP.FocusedItem.SubItems[4].Text, userSettings);
                        contextContacts.Items[2].Visible = true;
                        copyMobileToolStripMenuItem.Visible = true;
                        transferToMobileToolStripMenuItem.Visible = true;
                        copyMobileToolStripMenuItem.Text = "Copy Mobile: " + cellphone;
                        contextContacts.Items[2].Text = "Call Mobile: " + cellphone;
                        transferToMobileToolStripMenuItem.Text = "Transfer to Mob: " + cellphone;
                    }
                    // Length < 1 is the same test as the empty-string checks in the other
                    // handlers.
                    if (lvContactsLDAP.FocusedItem.SubItems[5].Text.Length < 1)
                    {
                        tsEmailCont.Visible = false;
                    }
                    else { tsEmailCont.Visible = true; tsEmailCont.Text = "Email: " + lvContactsLDAP.FocusedItem.SubItems[5].Text; }
                }
            }
        }

        private void contextContacts_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Gets the number back from the clicked caption by removing the known call prefixes, then
        /// puts it in the dialer and calls it. "More..." and any caption containing "Transfer" are
        /// ignored here. For example, "Call Office: 0123" becomes "0123".
        /// </summary>
        private void contextContacts_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            string Phone = e.ClickedItem.Text;
            if (Phone == "More...") { }
            else
            {
                if (e.ClickedItem.Text.Contains("Transfer")) { }
                else
                {
                    Phone = Phone.Replace("Call Home: ", "");
                    Phone = Phone.Replace("Call Office: ", "");
                    Phone = Phone.Replace("Call Mobile: ", "");
                    Phone = Phone.Replace("Call Mob: ", "");
                    txtDialerNumber.Text = Phone;
                    CallNumber(ExtraFunctions.NumberNormal(Phone, userSettings));
                }
            }
        }

        private void TrayIcon_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Only a left double-click restores the window, and it is made top-most.
            switch (e.Button)
            {
                case MouseButtons.Left:
                    this.Show();
                    TopMost = true;
                    break;
            }
        }

        private void TrayIcon_Click(object sender, EventArgs e)
        {
            // Same as the double-click handler; only the left button acts.
            switch (((MouseEventArgs)e).Button)
            {
                case MouseButtons.Left:
                    this.Show();
                    TopMost = true;
                    break;
            }

        }

        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Restores from minimized before showing, so the form does not reappear minimized.
            this.WindowState = FormWindowState.Normal;
            this.Show();
        }
        private void btnLocalAdd_Click(object sender, EventArgs e)
        {
            frmAddContact frmAdd = new frmAddContact();
            frmAdd.userSettings = userSettings;
            frmAdd.StartPosition = FormStartPosition.Manual;
            // Opens the dialog near the cursor. A contact is added only when the dialog returns
            // OK.
            frmAdd.Location = new Point(Cursor.Position.X - 20, Cursor.Position.Y - frmAdd.Width);
            if (frmAdd.ShowDialog() == DialogResult.OK)
            {
                // Column order matches what the menus read: name, FindSelectedNum result, office,
                // home, mobile, email.
                ListViewItem row = new ListViewItem(new string[] { frmAdd.AddName, ExtraFunctions.FindSelectedNum(frmAdd.AddOPhone, frmAdd.AddHPhone, frmAdd.AddMPhone), frmAdd.AddOPhone, frmAdd.AddHPhone, frmAdd.AddMPhone, frmAdd.AddEmail });
                row.ImageIndex = 0;
                lvContactsLocal.Items.Add(row);
                // The list is saved right after each add.
                SaveLocalContactList();
            }
        }

        private void btnLocalEdit_Click(object sender, EventArgs e)
        {
            // Editing needs exactly one selected row.
            if (lvContactsLocal.SelectedItems.Count == 1)
            {
                frmAddContact EditForm = new frmAddContact();
                EditForm.userSettings = userSettings;
                EditForm.txtName.Text = lvContactsLocal.SelectedItems[0].Text;
                EditForm.txtOPhone.Text = lvContactsLocal.SelectedItems[0].SubItems[2].Text;
                EditForm.txtHPhone.Text = lvContactsLocal.SelectedItems[0].SubItems[3].Text;
                EditForm.txtMPhone.Text = lvContactsLocal.SelectedItems[0].SubItems[4].Text;
                // SubItems[5] is read inside try, so a row without a sixth column leaves the email
                // field blank instead of failing.
                try
                {
                    EditForm.txtEmail.Text = lvContactsLocal.SelectedItems[0].SubItems[5].Text;
                }
                catch { }
                EditForm.StartPosition = FormStartPosition.Manual;
                EditForm.Location = new Point(Cursor.Position.X - 20, Cursor.Position.Y - EditForm.Width);
                if (EditForm.ShowDialog() == DialogResult.OK)
                {
                    // On OK, the old row is removed and a rebuilt one is added at the end. The
                    // edited contact therefore moves to the bottom before the list is saved.
                    lvContactsLocal.Items.Remove(lvContactsLocal.SelectedItems[0]);
                    ListViewItem row = new ListViewItem(new string[] { EditForm.AddName, ExtraFunctions.FindSelectedNum(EditForm.AddOPhone, EditForm.AddHPhone, EditForm.AddMPhone), EditForm.AddOPhone, EditForm.AddHPhone, EditForm.AddMPhone, EditForm.AddEmail });
                    row.ImageIndex = 0;
                    lvContactsLocal.Items.Add(row);
                    SaveLocalContactList();
                }
            }
        }

        /// <summary>
        /// Removes the selected local contacts. It then removes and re-adds each remaining row and
        /// saves the list. Any exception skips the rest, including the save.
        /// </summary>
        private void btnLocalRemove_Click(object sender, EventArgs e)
        {
            try
            {
                lvContactsLocal.BeginUpdate();
                if (lvContactsLocal.SelectedItems.Count > 0)
                {
                    foreach (ListViewItem lvi in lvContactsLocal.SelectedItems)
                    {
                        lvContactsLocal.Items.Remove(lvi);
                    }
                }
                lvContactsLocal.EndUpdate();

                foreach (ListViewItem lvf in lvContactsLocal.Items)
                {
                    lvContactsLocal.Items.Remove(lvf);
                    lvContactsLocal.Items.Add(lvf);
                }
                SaveLocalContactList();
            }
            catch { }
        }

        /// <summary>
        /// Removes selected history rows from the view only; this handler saves nothing.
        /// </summary>
        private void removeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (lvHistory.SelectedItems.Count > 0)
                {
                    foreach (ListViewItem lvi in lvHistory.SelectedItems)
                    {
                        lvHistory.Items.Remove(lvi);
                    }
                }
            }
            catch { }
        }
    }
}
