/*
 * Drives a small window that mirrors the two phone lines held by the main form. It offers hang-up,
 * hold, transfer, conference and lookup buttons, a keypad dialer and a contact search. ChangeTime,
 * MyStatusUpdate and LookupSwitch re-invoke themselves on the UI thread when called from another
 * thread before touching controls. MyStatusUpdate and ChangeTime write into the two rows that
 * frmCallControl_Load adds to lvMyStatus, so the form must be loaded before they run. Most actions
 * go through the Mainfrm and userSettings fields, which the constructor leaves null, so both must
 * be assigned before any handler runs. Contacts come from allContactInstance: GetAllContacts fills
 * its list, olvAllContacts displays it, and the search box filters the entries loaded into the
 * hidden olvContactsAllFull.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Diagnostics;
using System.Drawing;
using SolmeLix.Contacts;
using BrightIdeasSoftware;
using System.ComponentModel;

namespace SolmeLix
{
    public partial class frmCallControl : Form
    {
        /// <summary>
        /// Each delegate matches the signature of one method below, so that method can pass itself
        /// to Invoke and run again on the thread that owns the controls.
        /// </summary>
        private delegate void LookupDelegate1(Call Call1, Call Call2);
        private delegate void LookupTextDelegate1(string text);
        private delegate void MyStatusDelegate1(Call Call1, Call Call2);
        private delegate void OlvAllRefreshDelegate();
        private delegate void PanelVisibilityDelegate(Panel pan, bool visible);
        private delegate void ChangeTimeDelegate(string text, int item);

        /// <summary>
        /// Only builds the controls; Mainfrm and userSettings are still null at this point and must
        /// be set before the handlers below run.
        /// </summary>
        public frmCallControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Writes a line's time text into the third column (SubItems[2]) of row item: 0 is Call1's
        /// row and 1 is Call2's, matching how MyStatusUpdate lays them out. From another thread it
        /// blocks on Invoke until the UI thread has done the write.
        /// </summary>
        internal void ChangeTime(string text, int item)
        {
            // InvokeRequired required compares the thread ID of the
            // calling thread to the thread ID of the creating thread.
            // If these threads are different, it returns true.
            if (this.lvMyStatus.InvokeRequired)
            {
                ChangeTimeDelegate d = new ChangeTimeDelegate(ChangeTime);
                this.Invoke(d, new object[] { text, item });
            }
            else
            {
                try
                {
                    // Any failure is swallowed, for example an item outside 0 to 1, or a call that
                    // arrives before frmCallControl_Load has added the rows, so the caller never
                    // sees an exception from here.
                    lvMyStatus.Items[item].SubItems[2].Text = text;
                }
                catch { }

            }
        }

        /// <summary>
        /// Sets the caption under the lookup button; LookupSwitch uses it to show either "Switch"
        /// or "Lookup".
        /// </summary>
        internal void LookupTextSwitch(string text)
        {
            // InvokeRequired required compares the thread ID of the
            // calling thread to the thread ID of the creating thread.
            // If these threads are different, it returns true.
            if (this.lblLookupSwitch.InvokeRequired)
            {
                LookupTextDelegate1 d = new LookupTextDelegate1(LookupTextSwitch);

                // Marshals through the label itself, which belongs to the same UI thread as the
                // form.
                this.lblLookupSwitch.Invoke(d, new object[] { text });
            }
            else
            {
                lblLookupSwitch.Text = text;
            }
        }

        /// <summary>
        /// Turns the lookup button into a switch button while both lines are active. When
        /// Call1.InUse and Call2.InUse are both true it shows the PhoneSwitch image and the
        /// "Switch" caption; otherwise it shows PhoneLookup and "Lookup". btnCallLookup_Click tests
        /// the same condition on Mainfrm.Call1 and Mainfrm.Call2 to choose its action.
        /// </summary>
        internal void LookupSwitch(Call Call1, Call Call2)
        {
            // InvokeRequired required compares the thread ID of the
            // calling thread to the thread ID of the creating thread.
            // If these threads are different, it returns true.
            if (this.btnCallLookup.InvokeRequired)
            {
                LookupDelegate1 d = new LookupDelegate1(LookupSwitch);

                this.btnCallLookup.Invoke(d, new object[] { Call1, Call2 });
            }
            else
            {
                if (Call1.InUse && Call2.InUse)
                {
                    btnCallLookup.BackgroundImage = SolmeLix.Properties.Resources.PhoneSwitch;
                    LookupTextSwitch("Switch");
                }
                else
                {
                    btnCallLookup.BackgroundImage = SolmeLix.Properties.Resources.PhoneLookup;
                    LookupTextSwitch("Lookup");
                }
            }
        }

        /// <summary>
        /// Repaints both status rows from the two call objects: row 0 describes Call1 and row 1
        /// describes Call2. The CallStatus strings "InCall", "OnHold", "Dialing", "Dialed" and
        /// "Ready" each set the icon, label and caller text; any other status leaves that row as it
        /// was. It also chooses which bottom panel is visible and finishes by refreshing the
        /// lookup/switch button.
        /// </summary>
        internal void MyStatusUpdate(Call Call1, Call Call2)
        {
            // InvokeRequired required compares the thread ID of the
            // calling thread to the thread ID of the creating thread.
            // If these threads are different, it returns true.
            if (this.lvMyStatus.InvokeRequired)
            {
                MyStatusDelegate1 d = new MyStatusDelegate1(MyStatusUpdate);

                // Invoke blocks the background caller until the repaint is done, so both Call
                // objects are read on the UI thread while that caller waits.
                this.lvMyStatus.Invoke(d, new object[] { Call1, Call2 });
            }
            else
            {
                // The row whose channel equals Mainfrm.LastChannel is made bold and the other
                // regular; if neither matches, both rows keep their previous fonts.
                if (Mainfrm.LastChannel == Call1.Channel)//Bold the last channel you interacted with
                {
                    lvMyStatus.Items[0].Font = new Font("Segoe UI", 12f, FontStyle.Bold);
                    lvMyStatus.Items[1].Font = new Font("Segoe UI", 12f, FontStyle.Regular);
                }
                else if (Mainfrm.LastChannel == Call2.Channel)
                {
                    lvMyStatus.Items[1].Font = new Font("Segoe UI", 12f, FontStyle.Bold);
                    lvMyStatus.Items[0].Font = new Font("Segoe UI", 12f, FontStyle.Regular);
                }

                // Icon indexes refer to ilCallstatus, whose keys are set in the designer: 1 is
                // "PhoneBz.png", 10 "callhold.png", 8 "PhoneRn.png" and 0 "PhoneAv.png".
                if (Call1.CallStatus == "InCall")
                {
                    lvMyStatus.Items[0].ImageIndex = 1;
                    lvMyStatus.Items[0].Text = "Call in progress: ";
                    // Caller text is the name followed by the number in brackets, e.g. name
                    // "Reception" and number "201" give "Reception(201)".
                    lvMyStatus.Items[0].SubItems[1].Text = Call1.CallerIDname + "(" + Call1.CallerIDnum + ")";
                    ChangePanelVisiblity(panelNormalStat, false);
                    ChangePanelVisiblity(panelCallControl, true);

                }
                else if (Call1.CallStatus == "OnHold")
                {
                    lvMyStatus.Items[0].ImageIndex = 10;
                    lvMyStatus.Items[0].Text = "On Hold";
                    lvMyStatus.Items[0].SubItems[1].Text = Call1.CallerIDname + "(" + Call1.CallerIDnum + ")";

                    ChangePanelVisiblity(panelNormalStat, false);
                    ChangePanelVisiblity(panelCallControl, true);
                }
                else if (Call1.CallStatus == "Dialing")
                {
                    lvMyStatus.Items[0].ImageIndex = 8;
                    lvMyStatus.Items[0].Text = "Dialing";
                    lvMyStatus.Items[0].SubItems[1].Text = Call1.CallerIDname + "(" + Call1.CallerIDnum + ")";
                    // A new outgoing or incoming call resets the time column to "00:00:00";
                    // ChangeTime is the method that rewrites this column.
                    lvMyStatus.Items[0].SubItems[2].Text = "00:00:00";

                    ChangePanelVisiblity(panelNormalStat, false);
                    ChangePanelVisiblity(panelCallControl, true);
                }
                else if (Call1.CallStatus == "Dialed")
                {
                    lvMyStatus.Items[0].ImageIndex = 8;
                    lvMyStatus.Items[0].Text = "Being Called By";
                    lvMyStatus.Items[0].SubItems[1].Text = Call1.CallerIDname + "(" + Call1.CallerIDnum + ")";
                    lvMyStatus.Items[0].SubItems[2].Text = "00:00:00";

                    ChangePanelVisiblity(panelNormalStat, false);
                    ChangePanelVisiblity(panelCallControl, true);
                }
                else if (Call1.CallStatus == "Ready")
                {
                    if (Call2.InUse)// Check to see if the second channel is being used. if so dont go back to 'normal' mode. if not then it should be ready to receve calls.
                    {
                        lvMyStatus.Items[0].ImageKey = " ";
                        lvMyStatus.Items[0].Text = " ";
                        lvMyStatus.Items[0].SubItems[1].Text = " ";
                        lvMyStatus.Items[0].SubItems[2].Text = " ";

                        ChangePanelVisiblity(panelNormalStat, false);
                        ChangePanelVisiblity(panelCallControl, true);
                    }
                    else
                    {
                        lvMyStatus.Items[0].Font = new Font("Segoe UI", 12f, FontStyle.Regular);//Normal Font
                        lvMyStatus.Items[0].ImageIndex = 0;
                        lvMyStatus.Items[0].Text = SolmeLix.Properties.Settings.Default.UserExtension;
                        lvMyStatus.Items[0].SubItems[1].Text = SolmeLix.Properties.Settings.Default.UserName;
                        lvMyStatus.Items[0].SubItems[2].Text = "Available";

                        ChangePanelVisiblity(panelNormalStat, true);
                        ChangePanelVisiblity(panelCallControl, false);
                    }
                }

                //**************Line 2
                if (Call2.CallStatus == "InCall")
                {
                    lvMyStatus.Items[1].ImageIndex = 1;
                    lvMyStatus.Items[1].Text = "Call In Progress";
                    lvMyStatus.Items[1].SubItems[1].Text = Call2.CallerIDname + "(" + Call2.CallerIDnum + ")";

                    LookupSwitch(Call1, Call2);

                    ChangePanelVisiblity(panelNormalStat, false);
                    ChangePanelVisiblity(panelCallControl, true);
                }
                else if (Call2.CallStatus == "OnHold")
                {
                    lvMyStatus.Items[1].ImageIndex = 10;
                    lvMyStatus.Items[1].Text = "On Hold";
                    lvMyStatus.Items[1].SubItems[1].Text = Call2.CallerIDname + "(" + Call2.CallerIDnum + ")";

                    ChangePanelVisiblity(panelNormalStat, false);
                    ChangePanelVisiblity(panelCallControl, true);
                }
                else if (Call2.CallStatus == "Dialing")
                {
                    lvMyStatus.Items[1].ImageIndex = 8;
                    lvMyStatus.Items[1].Text = "Dialing ";
                    lvMyStatus.Items[1].SubItems[1].Text = Call2.CallerIDname + "(" + Call2.CallerIDnum + ")";
                    lvMyStatus.Items[1].SubItems[2].Text = "00:00:00";
                }
                else if (Call2.CallStatus == "Dialed")
                {
                    lvMyStatus.Items[1].ImageIndex = 8;
                    lvMyStatus.Items[1].Text = "- Being Called by";
                    lvMyStatus.Items[1].SubItems[1].Text = Call2.CallerIDname + "(" + Call2.CallerIDnum + ")";
                    lvMyStatus.Items[1].SubItems[2].Text = "00:00:00";
                }
                else if (Call2.CallStatus == "Ready")// Go back to normal unused status;
                {
                    // A blank ImageKey matches no name in ilCallstatus, so the row loses its icon
                    // along with its text.
                    lvMyStatus.Items[1].ImageKey = " ";
                    lvMyStatus.Items[1].Text = " ";
                    lvMyStatus.Items[1].SubItems[1].Text = " ";
                    lvMyStatus.Items[1].SubItems[2].Text = " ";
                }

                // Runs on every update, so the lookup/switch button follows the current InUse
                // flags of both lines.
                LookupSwitch(Call1, Call2);

            }

        }

        /// <summary>
        /// Shows or hides one of the two bottom panels. MyStatusUpdate calls it in pairs, one panel
        /// true and the other false, so after each such pair one of panelNormalStat and
        /// panelCallControl is shown and the other hidden.
        /// </summary>
        private void ChangePanelVisiblity(Panel pan, bool visible)
        {
            // InvokeRequired required compares the thread ID of the
            // calling thread to the thread ID of the creating thread.
            // If these threads are different, it returns true.
            if (pan.InvokeRequired)
            {
                PanelVisibilityDelegate d = new PanelVisibilityDelegate(ChangePanelVisiblity);

                this.Invoke(d, new object[] { pan, visible });
            }
            else
            {
                try
                {
                    // Any exception from setting Visible is swallowed, so the caller carries on
                    // with the rest of its update.
                    pan.Visible = visible;
                }
                catch { }

            }
        }

        /// <summary>
        /// Places the window in the bottom-right corner of the primary screen's working area. For
        /// example, a working area ending at x 1920 and y 1040 with a 244×247 window gives Left
        /// 1676 and Top 793. Width and Height here are the outer size, not the 228×208 client size.
        /// </summary>
        private void frmCallControl_Load(object sender, EventArgs e)
        {
            var screen = Screen.PrimaryScreen;
            this.Left = screen.WorkingArea.Right - this.Width;
            this.Top = screen.WorkingArea.Bottom - this.Height;

            // Creates the two three-column rows that MyStatusUpdate and ChangeTime index as
            // Items[0] and Items[1] with SubItems 0 to 2; both methods depend on these rows
            // existing.
            lvMyStatus.Items.Add(new ListViewItem(new[] { " ", " ", " " }));
            lvMyStatus.Items.Add(new ListViewItem(new[] { " ", " ", " " }));
        }

        /// <summary>
        /// Every close request is cancelled and the window is minimized instead, so this instance
        /// and its state stay alive for later status updates.
        /// </summary>
        private void frmCallControl_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = true;
            WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// Restores the main form and places it directly to the left of this window. Mode 0 does
        /// only that; mode 1 also switches the main form to its history tab.
        /// </summary>
        private void MoveMain(int mode)
        {
            try
            {
                Mainfrm.WindowState = FormWindowState.Normal;
                // X from this first location is overwritten by the next line, so only its Y
                // survives, centred using this window's height. Example: a 1040-high working area
                // and a 247-high window give Y 396.
                Mainfrm.Location = new Point((Screen.PrimaryScreen.WorkingArea.Width - this.Width) / 2, (Screen.PrimaryScreen.WorkingArea.Height - this.Height) / 2);
                // Puts the main form's right edge against this window's left edge: X =
                // this.Location.X - Mainfrm.Width, keeping the Y set above.
                Mainfrm.Location = new Point(this.Location.X - Mainfrm.Width, Mainfrm.Location.Y);
                Mainfrm.EnsureVisible(Mainfrm);
            }
            catch { }

            // Positioning failures are swallowed above, so the tab switch below still runs.
            if (mode == 0)
            {
            }
            else if (mode == 1)
            {
                Mainfrm.tabControlTop.SelectedTab = Mainfrm.tpHistory;
            }
        }

        private void btnLaunchMain_Click(object sender, EventArgs e)
        {
            MoveMain(0);
        }

        /// <summary>
        /// Hangs up through the main form, then hides this window only if both lines report "Ready"
        /// afterwards; with one line still active the window stays visible.
        /// </summary>
        private void btnCallEnd_Click(object sender, EventArgs e)
        {
            Mainfrm.HangUpLogic();

            if ((Mainfrm.Call1.CallStatus == "Ready") && (Mainfrm.Call2.CallStatus == "Ready"))
            {
                this.Hide();
            }
        }

        private void btnClearDialer_Click(object sender, EventArgs e)
        {
            txtDialerNumber.Text = "";
        }

        /// <summary>
        /// Each keypad button appends its character to the dialer box. When phone integration is on
        /// and either line is in use, it also presses the same key on the phone through
        /// Mainfrm.YealinkIntance, using the stored address and credentials. The same pattern
        /// repeats for every digit, star and hash button below.
        /// </summary>
        private void btnNumber1_Click(object sender, EventArgs e)
        {
            txtDialerNumber.Text += "1";
            if (userSettings.YealinkIntegration && (Mainfrm.Call1.InUse || Mainfrm.Call2.InUse))
                Mainfrm.YealinkIntance.YealinkPress1(userSettings.YealinkIP, userSettings.YealinkUser, userSettings.YealinkPass);
        }

        private void btnNumber2_Click(object sender, EventArgs e)
        {
            txtDialerNumber.Text += "2";
            if (userSettings.YealinkIntegration && (Mainfrm.Call1.InUse || Mainfrm.Call2.InUse))
                Mainfrm.YealinkIntance.YealinkPress2(userSettings.YealinkIP, userSettings.YealinkUser, userSettings.YealinkPass);
        }

        private void btnNumber3_Click(object sender, EventArgs e)
        {
            txtDialerNumber.Text += "3";
            if (userSettings.YealinkIntegration && (Mainfrm.Call1.InUse || Mainfrm.Call2.InUse))
                Mainfrm.YealinkIntance.YealinkPress3(userSettings.YealinkIP, userSettings.YealinkUser, userSettings.YealinkPass);
        }

        private void btnNumber4_Click(object sender, EventArgs e)
        {
            txtDialerNumber.Text += "4";
            if (userSettings.YealinkIntegration && (Mainfrm.Call1.InUse || Mainfrm.Call2.InUse))
                Mainfrm.YealinkIntance.YealinkPress4(userSettings.YealinkIP, userSettings.YealinkUser, userSettings.YealinkPass);
        }

        private void btnNumber5_Click(object sender, EventArgs e)
        {
            txtDialerNumber.Text += "5";
            if (userSettings.YealinkIntegration && (Mainfrm.Call1.InUse || Mainfrm.Call2.InUse))
                Mainfrm.YealinkIntance.YealinkPress5(userSettings.YealinkIP, userSettings.YealinkUser, userSettings.YealinkPass);
        }

        private void btnNumber6_Click(object sender, EventArgs e)
        {
            txtDialerNumber.Text += "6";
            if (userSettings.YealinkIntegration && (Mainfrm.Call1.InUse || Mainfrm.Call2.InUse))
                Mainfrm.YealinkIntance.YealinkPress6(userSettings.YealinkIP, userSettings.YealinkUser, userSettings.YealinkPass);
        }

        private void btnNumber7_Click(object sender, EventArgs e)
        {
            txtDialerNumber.Text += "7";
            if (userSettings.YealinkIntegration && (Mainfrm.Call1.InUse || Mainfrm.Call2.InUse))
                Mainfrm.YealinkIntance.YealinkPress7(userSettings.YealinkIP, userSettings.YealinkUser, userSettings.YealinkPass);
        }

        private void btnNumber8_Click(object sender, EventArgs e)
        {
            txtDialerNumber.Text += "8";
            if (userSettings.YealinkIntegration && (Mainfrm.Call1.InUse || Mainfrm.Call2.InUse))
                Mainfrm.YealinkIntance.YealinkPress8(userSettings.YealinkIP, userSettings.YealinkUser, userSettings.YealinkPass);
        }

        private void btnNumber9_Click(object sender, EventArgs e)
        {
            txtDialerNumber.Text += "9";
            if (userSettings.YealinkIntegration && (Mainfrm.Call1.InUse || Mainfrm.Call2.InUse))
                Mainfrm.YealinkIntance.YealinkPress9(userSettings.YealinkIP, userSettings.YealinkUser, userSettings.YealinkPass);
        }

        private void btnNumberStar_Click(object sender, EventArgs e)
        {
            txtDialerNumber.Text += "*";
            if (userSettings.YealinkIntegration && (Mainfrm.Call1.InUse || Mainfrm.Call2.InUse))
                Mainfrm.YealinkIntance.YealinkPressStar(userSettings.YealinkIP, userSettings.YealinkUser, userSettings.YealinkPass);
        }

        private void btnNumber0_Click(object sender, EventArgs e)
        {
            txtDialerNumber.Text += "0";
            if (userSettings.YealinkIntegration && (Mainfrm.Call1.InUse || Mainfrm.Call2.InUse))
                Mainfrm.YealinkIntance.YealinkPress0(userSettings.YealinkIP, userSettings.YealinkUser, userSettings.YealinkPass);
        }

        private void btnNumberHash_Click(object sender, EventArgs e)
        {
            txtDialerNumber.Text += "#";
            if (userSettings.YealinkIntegration && (Mainfrm.Call1.InUse || Mainfrm.Call2.InUse))
                Mainfrm.YealinkIntance.YealinkPressHash(userSettings.YealinkIP, userSettings.YealinkUser, userSettings.YealinkPass);
        }

        /// <summary>
        /// Replaces, rather than appends to, the dialer text with the clipboard text after
        /// ExtraFunctions.NumberNormal has processed it with the user settings.
        /// </summary>
        private void btnPasteDialer_Click(object sender, EventArgs e)
        {
            txtDialerNumber.Text = ExtraFunctions.NumberNormal(Clipboard.GetText(), userSettings);
        }

        private void btnDial_Click(object sender, EventArgs e)
        {
            // Passes the box text to Mainfrm.CallNumber as typed; unlike the contact-menu calls,
            // there is no NumberNormal step here.
            Mainfrm.CallNumber(txtDialerNumber.Text);
        }

        /// <summary>
        /// Lets the whole form act as a keypad while the dialer box itself does not have focus.
        /// Digit keys on the main row or the number pad append to txtDialerNumber, Enter dials it
        /// and Backspace removes its last character. When the box has focus nothing is intercepted,
        /// so typing into it is not doubled.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (!txtDialerNumber.Focused)
            {
                if (msg.Msg == 0x100 || msg.Msg == 0x104) // WM_KEYDOWN = 0x100 | WM_SYSKEYDOWN = 0x104
                {
                    // keyData includes modifier bits, so Shift+3 or Ctrl+5 match none of the cases
                    // and are ignored here. Typed digits only change the text; unlike the
                    // on-screen keypad, they send nothing to the phone.
                    switch (keyData)
                    {
                        case Keys.D0:
                            txtDialerNumber.Text += "0";
                            break;

                        case Keys.D1:
                            txtDialerNumber.Text += "1";
                            break;

                        case Keys.D2:
                            txtDialerNumber.Text += "2";
                            break;
                        case Keys.D3:
                            txtDialerNumber.Text += "3";
                            break;
                        case Keys.D4:
                            txtDialerNumber.Text += "4";
                            break;
                        case Keys.D5:
                            txtDialerNumber.Text += "5";
                            break;
                        case Keys.D6:
                            txtDialerNumber.Text += "6";
                            break;
                        case Keys.D7:
                            txtDialerNumber.Text += "7";
                            break;
                        case Keys.D8:
                            txtDialerNumber.Text += "8";
                            break;
                        case Keys.D9:
                            txtDialerNumber.Text += "9";
                            break;

                        case Keys.NumPad0:
                            txtDialerNumber.Text += "0";
                            break;

                        case Keys.NumPad1:
                            txtDialerNumber.Text += "1";
                            break;

                        case Keys.NumPad2:
                            txtDialerNumber.Text += "2";
                            break;
                        case Keys.NumPad3:
                            txtDialerNumber.Text += "3";
                            break;
                        case Keys.NumPad4:
                            txtDialerNumber.Text += "4";
                            break;
                        case Keys.NumPad5:
                            txtDialerNumber.Text += "5";
                            break;
                        case Keys.NumPad6:
                            txtDialerNumber.Text += "6";
                            break;
                        case Keys.NumPad7:
                            txtDialerNumber.Text += "7";
                            break;
                        case Keys.NumPad8:
                            txtDialerNumber.Text += "8";
                            break;
                        case Keys.NumPad9:
                            txtDialerNumber.Text += "9";
                            break;

                        case Keys.Enter:
                            // Enter dials the current text unchanged, e.g. "1234" goes straight to
                            // Mainfrm.CallNumber.
                            Mainfrm.CallNumber(txtDialerNumber.Text);
                        
                            break;

                        case Keys.Back:
                            // The length check keeps Remove from failing on an empty box; for
                            // example "123" becomes "12".
                            if (txtDialerNumber.Text.Count() > 0)
                                txtDialerNumber.Text = txtDialerNumber.Text.Remove(txtDialerNumber.Text.Length - 1, 1);
                            break;
                    }
                }
            }
            // The keystroke is not consumed here; the base result is returned, so normal key
            // handling continues unless the base handles it.
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void btnCallTransfer_Click(object sender, EventArgs e)
        {
            // With both lines active, the phone's own transfer is driven by three key presses in a
            // fixed order: transfer, down, then OK.
            if (Mainfrm.Call1.InUse && Mainfrm.Call2.InUse)
            {
                Mainfrm.YealinkIntance.YealinkPressTransfer(userSettings.YealinkIP, userSettings.YealinkUser, userSettings.YealinkPass);
                Mainfrm.YealinkIntance.YealinkPressDown(userSettings.YealinkIP, userSettings.YealinkUser, userSettings.YealinkPass);
                Mainfrm.YealinkIntance.YealinkPressOK(userSettings.YealinkIP, userSettings.YealinkUser, userSettings.YealinkPass);
            }
            else
            {

                // Otherwise a frmTransfer window opens 30 pixels left of the cursor. It is given
                // the main form, and its LoadAllContacts and RefreshExt run before it is shown.
                frmTransfer newTransfer = new frmTransfer();

                newTransfer.Location = new Point(Cursor.Position.X - 30, Cursor.Position.Y);
                newTransfer.mainfrm = this.Mainfrm;
                newTransfer.LoadAllContacts();
                newTransfer.RefreshExt();
                newTransfer.Show();
            }
        }

        private void btnCallHold_Click(object sender, EventArgs e)
        {
            // Does nothing unless integration is on and the phone helper exists; this handler has
            // no other hold path.
            if (userSettings.YealinkIntegration && Mainfrm.YealinkIntance != null)
                Mainfrm.YealinkIntance.YealinkPressHold(userSettings.YealinkIP, userSettings.YealinkUser, userSettings.YealinkPass);
        }

        private void btnCallConference_Click(object sender, EventArgs e)
        {
            // Any exception from the conference press is swallowed, including one caused by a
            // missing phone helper.
            try
            {
                Mainfrm.YealinkIntance.YealinkPressConf(userSettings.YealinkIP, userSettings.YealinkUser, userSettings.YealinkPass);
            }
            catch { }
        }

        /// <summary>
        /// Mirrors LookupSwitch. With both lines active the button acts as a switch and presses F2
        /// on the phone. Otherwise, only when the lookup method setting is "LDAP", it shows
        /// Mainfrm.LastLDAPContact in a frmAddContact window titled "View Contact"; other lookup
        /// methods do nothing.
        /// </summary>
        private void btnCallLookup_Click(object sender, EventArgs e)
        {
            if (Mainfrm.Call1.InUse && Mainfrm.Call2.InUse)
            {
                Mainfrm.YealinkIntance.YealinkPressF2(userSettings.YealinkIP, userSettings.YealinkUser, userSettings.YealinkPass);
            }
            else
            {
                if (Mainfrm.userSettings.LookupMethod == "LDAP")
                {
                    string name = "", oph = "", hph = "", mph = "", eml = "";
                    frmAddContact frmac = new frmAddContact();


                    frmac.Text = "View Contact";

                    // Each field is read in its own try, so a missing contact or a short row
                    // leaves just that field empty. SubItems 2 to 5 feed the office, home, mobile
                    // and email boxes.
                    try { name = Mainfrm.LastLDAPContact.Text; }
                    catch { }

                    try { oph = Mainfrm.LastLDAPContact.SubItems[2].Text; }
                    catch { }

                    try { hph = Mainfrm.LastLDAPContact.SubItems[3].Text; }
                    catch { }

                    try { mph = Mainfrm.LastLDAPContact.SubItems[4].Text; }
                    catch { }

                    try { eml = Mainfrm.LastLDAPContact.SubItems[5].Text; }
                    catch { }


                    frmac.txtName.Text = name;
                    frmac.txtOPhone.Text = oph;
                    frmac.txtHPhone.Text = hph;
                    frmac.txtMPhone.Text = mph;
                    frmac.txtEmail.Text = eml;

                    frmac.Show();
                }
            }
        }

        /// <summary>
        /// Keeps the main form's bottom tabs in step with this window. Choosing the dialer here
        /// while the main form shows its dialer switches the main form to its status page, but only
        /// if that page is present. Choosing the status page here while the main form shows its
        /// status page switches the main form to its dialer. Selecting the search tab changes
        /// nothing.
        /// </summary>
        private void tabControlBottom_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!(tabControlBottom.SelectedTab == tpSearch))
            {
                if (Mainfrm.tabControlBottom.SelectedTab == Mainfrm.tpDialer && Mainfrm.tabControlBottom.TabPages.Contains(Mainfrm.tpMystatus) && tabControlBottom.SelectedTab == tpDialer)
                {
                    Mainfrm.tabControlBottom.SelectedTab = Mainfrm.tpMystatus;
                }
                else if (Mainfrm.tabControlBottom.SelectedTab == Mainfrm.tpMystatus && tabControlBottom.SelectedTab == tpMystatus)
                {
                    Mainfrm.tabControlBottom.SelectedTab = Mainfrm.tpDialer;
                }
            }
        }



        /// <summary>
        /// Shows allContactInstance.AllContactsList in olvAllContacts, then adds each entry
        /// returned by GetAllContacts, which is that same list object after more contacts have been
        /// added to it.
        /// </summary>
        internal void LoadAllContacts()
        {
            olvAllContacts.SetObjects(allContactInstance.AllContactsList);

            foreach (var x in GetAllContacts())
            {
                olvAllContacts.AddObject(x);
            }
        }

        /// <summary>
        /// Adds contacts into allContactInstance from the main form's lists. The extension list
        /// lvStatus is always added; lvContactsLocal and the other contact lists are added only
        /// when their settings are on. It returns the shared AllContactsList itself, which
        /// olvAllRefresh and txtSearchExt_Enter load later.
        /// </summary>
        internal List<SolmeLix.Contacts.AllContact> GetAllContacts()
        {
            allContactInstance.AddExtListContacts(Mainfrm.lvStatus);

            if (Mainfrm.userSettings.ContactsOutlook == true)
            {
                allContactInstance.AddListContacts(Mainfrm.lvContactsOutlook);
            }

            if (Mainfrm.userSettings.ContactsLocal == true)
            {
                allContactInstance.AddListContacts(Mainfrm.lvContactsLocal);
            }


            // The four directory lists are read only when ContactsLDAP is on, and each one also
            // needs its own LDAPEnable flag.
            if (Mainfrm.userSettings.ContactsLDAP == true)
            {
                if (Mainfrm.userSettings.LDAPEnable1)
                {
                    allContactInstance.AddListContacts(Mainfrm.lvContactsLDAP);
                }

                if (Mainfrm.userSettings.LDAPEnable2)
                {
                    allContactInstance.AddListContacts(Mainfrm.lvContactsLDAP2);
                }

                if (Mainfrm.userSettings.LDAPEnable3)
                {
                    allContactInstance.AddListContacts(Mainfrm.lvContactsLDAP3);
                }

                if (Mainfrm.userSettings.LDAPEnable4)
                {
                    allContactInstance.AddListContacts(Mainfrm.lvContactsLDAP4);
                }
            }

            return allContactInstance.AllContactsList;
        }
        
        #region Contacts Screen

        private void contextContacts_Opening(object sender, CancelEventArgs e)
        {

        }

        #endregion Contacts Screen

        #region Frame Buttons

        private void btnHistory_Click(object sender, EventArgs e)
        {
            // Opens the main form with its history tab selected (MoveMain mode 1).
            MoveMain(1);
        }

        #endregion Frame Buttons

        #region AllContacts Search
        /// <summary>
        /// Builds the contact menu for the row under the mouse on a right-click. Subitem indexes
        /// follow the olvAllContacts column order from the designer: 2 office, 3 home, 4 mobile, 5
        /// email. Each non-empty number becomes the text of its call, copy and transfer items with
        /// a fixed prefix, which the click handlers later strip to get the number back. An empty
        /// number hides all three items.
        /// </summary>
        private void olvAllContacts_MouseClick(object sender, MouseEventArgs e)
        {
            // This item is hidden on every click, left or right.
            tsOpenOutlook.Visible = false;
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                // The menu opens only when the click falls inside the focused row's bounds, so
                // right-clicking empty space shows nothing.
                if (olvAllContacts.FocusedItem.Bounds.Contains(e.Location) == true)
                {
                    addToFavoritesToolStripMenuItem.Visible = true;
                    // The menu is shown first and its items are set afterwards, so the changes
                    // below apply to the already open menu.
                    contextContacts.Show(Cursor.Position);

                    // Transfer entries appear only while either line is in use.
                    if (Mainfrm.Call1.InUse || Mainfrm.Call2.InUse)
                    {
                        tsTransfer.Visible = true;
                    }
                    else
                    {
                        tsTransfer.Visible = false;
                    }

                    if (olvAllContacts.FocusedItem.SubItems[2].Text == "")//Has Office Number
                    {
                        contextContacts.Items[0].Visible = false;
                        copyOfficeToolStripMenuItem.Visible = false;
                        transferToOfficeToolStripMenuItem.Visible = false;
                    }
                    else
                    {
                        // The number goes through ExtraFunctions.NumberNormal before it is put
                        // into the labels, so the call, copy and transfer handlers all work from
                        // that normalized form.
                        string currentNum = ExtraFunctions.NumberNormal(olvAllContacts.FocusedItem.SubItems[2].Text, userSettings);

                        contextContacts.Items[0].Visible = true;
                        copyOfficeToolStripMenuItem.Visible = true;
                        transferToOfficeToolStripMenuItem.Visible = true;

                        contextContacts.Items[0].Text = "Call Office: " + currentNum;
                        copyOfficeToolStripMenuItem.Text = "Copy Office: " + currentNum;
                        transferToOfficeToolStripMenuItem.Text = "Transfer to Office: " + currentNum;

                    }

                    if (olvAllContacts.FocusedItem.SubItems[3].Text == "")//Has Home Number
                    {
                        contextContacts.Items[1].Visible = false;
                        copyHomeToolStripMenuItem.Visible = false;
                        transferToHomeToolStripMenuItem.Visible = false;
                    }
                    else
                    {
                        string currentNum = ExtraFunctions.NumberNormal(olvAllContacts.FocusedItem.SubItems[3].Text, userSettings);

                        contextContacts.Items[1].Visible = true;
                        copyHomeToolStripMenuItem.Visible = true;
                        transferToHomeToolStripMenuItem.Visible = true;

                        contextContacts.Items[1].Text = "Call Home: " + currentNum;
                        copyHomeToolStripMenuItem.Text = "Copy Home: " + currentNum;
                        transferToHomeToolStripMenuItem.Text = "Transfer to Home: " + currentNum;

                    }

                    if (olvAllContacts.FocusedItem.SubItems[4].Text == "")//Has Mobile Number
                    {
                        contextContacts.Items[2].Visible = false;
                        copyMobileToolStripMenuItem.Visible = false;
                        transferToMobileToolStripMenuItem.Visible = false;
                    }
                    else
                    {
                        string currentNum = ExtraFunctions.NumberNormal(olvAllContacts.FocusedItem.SubItems[4].Text, userSettings);

                        contextContacts.Items[2].Visible = true;
                        copyMobileToolStripMenuItem.Visible = true;
                        transferToMobileToolStripMenuItem.Visible = true;

                        // The mobile prefix here is "Mob", not "Mobile". The call, copy and
                        // transfer handlers strip these exact strings, so any change here must be
                        // matched there.
                        contextContacts.Items[2].Text = "Call Mob: " + currentNum;
                        copyMobileToolStripMenuItem.Text = "Copy Mob: " + currentNum;
                        transferToMobileToolStripMenuItem.Text = "Transfer to Mob: " + currentNum;

                    }

                    if (olvAllContacts.FocusedItem.SubItems[5].Text == "")//Has Email
                    {
                        tsEmailCont.Visible = false;
                    }
                    else
                    {
                        // The email address is shown as stored, without normalization;
                        // tsEmailCont_Click strips the "Email: " prefix again.
                        string currentEm = olvAllContacts.FocusedItem.SubItems[5].Text;
                        tsEmailCont.Visible = true;
                        tsEmailCont.Text = "Email: " + currentEm;


                    }

                }
            }
        }



        /// <summary>
        /// Filters olvAllContacts as the user types, once the box holds at least two characters
        /// that are not the placeholder. Every entry loaded into olvContactsAllFull is tested,
        /// ignoring case, for the text inside its name, office, home, mobile or email. The else-if
        /// chain adds a matching contact only once. Example: "sm" matches a name "Smith" and also
        /// an email containing "sm".
        /// </summary>
        private void txtSearchExt_TextChanged(object sender, EventArgs e)
        {
            if ((txtSearchExt.Text != null) && (txtSearchExt.Text != "") && (txtSearchExt.Text != "Search...") && (txtSearchExt.Text.Length >= 2))
            {
                // If olvContactsAllFull holds nothing, because Leave or the close button cleared
                // it, the current list is left untouched.
                if (olvContactsAllFull.Items.Count > 0)
                {

                    olvAllContacts.ClearObjects();
                    foreach (AllContact x in olvContactsAllFull.Objects)
                    {
                        if (x.Name != null && x.Name.ToLower().Contains(txtSearchExt.Text.ToLower()))
                        {
                            olvAllContacts.AddObject(x);
                        }
                        else if (x.OfficeNumber != null && x.OfficeNumber.ToLower().Contains(txtSearchExt.Text.ToLower()))
                        {
                            olvAllContacts.AddObject(x);
                        }
                        else if (x.HomeNumber != null && x.HomeNumber.ToLower().Contains(txtSearchExt.Text.ToLower()))
                        {
                            olvAllContacts.AddObject(x);
                        }
                        else if (x.MobileNumber != null && x.MobileNumber.ToLower().Contains(txtSearchExt.Text.ToLower()))
                        {
                            olvAllContacts.AddObject(x);
                        }
                        else if (x.Email != null && x.Email.ToLower().Contains(txtSearchExt.Text.ToLower()))
                        {
                            olvAllContacts.AddObject(x);
                        }

                    }
                }
            }
            else
            {
                // Going back down to one character restores the full list. An empty box (as set by
                // txtSearchExt_Enter) and the nine-character placeholder fall through and change
                // nothing.
                if (txtSearchExt.Text.Length == 1 && txtSearchExt.Text!= "Search...")
                {

                    olvAllRefresh();
            }
            }


        }


        /// <summary>
        /// Resets olvAllContacts to the whole AllContactsList, marshalling to the UI thread when
        /// needed.
        /// </summary>
        private void olvAllRefresh()
        {
            if (olvAllContacts.InvokeRequired)
            {
                OlvAllRefreshDelegate d = new OlvAllRefreshDelegate(olvAllRefresh);
                this.olvAllContacts.Invoke(d, new object[] { });
            }
            else
            {
                olvAllContacts.ClearObjects();
                olvAllContacts.SetObjects(allContactInstance.AllContactsList);

            }
        }

        private void olvAllContacts_Leave(object sender, EventArgs e)
        {
        }

        private void olvAllContacts_Enter(object sender, EventArgs e)
        {

        }
        #endregion AllContacts Search

        private void olvContactsAllFull_KeyDown(object sender, KeyEventArgs e)
        {
            // Backspace in the hidden full list with an empty search box restores the whole
            // contact list.
            if (e.KeyCode == Keys.Back && txtSearchExt.Text.Length == 0)
            {

                olvAllRefresh();
            }
        }
       
        /// <summary>
        /// Focusing the search box clears the placeholder and loads the complete AllContactsList
        /// into olvContactsAllFull, the source that TextChanged filters from. Setting Text to ""
        /// raises TextChanged, which ignores an empty box.
        /// </summary>
        private void txtSearchExt_Enter(object sender, EventArgs e)
        {
            txtSearchExt.Text = "";
            btnCloseSearchExt.Visible = true;
            olvContactsAllFull.ClearObjects();
            olvContactsAllFull.SetObjects(allContactInstance.AllContactsList);

        }

        private void txtSearchExt_LocationChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// On leaving an empty box, the placeholder returns, the full list is shown again and the
        /// filter source is emptied; a non-empty search keeps its results.
        /// </summary>
        private void txtSearchExt_Leave(object sender, EventArgs e)
        {
            if (txtSearchExt.Text == "" || txtSearchExt.Text.Count<char>() == 0)
            {
                // Restoring the placeholder raises TextChanged, which skips "Search..."; the
                // explicit olvAllRefresh below does the reset.
                txtSearchExt.Text = "Search...";
                btnCloseSearchExt.Visible = false;
                olvAllRefresh();
                olvContactsAllFull.Clear();
            }
        }

        /// <summary>
        /// Performs the same reset as leaving an empty box, but on demand, whatever the box holds.
        /// </summary>
        private void btnCloseSearchExt_Click(object sender, EventArgs e)
        {
            txtSearchExt.Text = "Search...";
            btnCloseSearchExt.Visible = false;
            olvAllRefresh();
            olvContactsAllFull.Clear();
        }

        /// <summary>
        /// Handles clicks on the menu's top-level items. "More..." and any item whose text contains
        /// "Transfer" are ignored here; the transfer sub-items have their own Click handlers. For a
        /// call item the prefix is stripped, e.g. "Call Office: 5551234" leaves "5551234". That
        /// number is copied into the dialer box and normalized again before Mainfrm.CallNumber
        /// dials it.
        /// </summary>
        private void contextContacts_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            string itemName = e.ClickedItem.Text;
            if (itemName != "More...")
            {
                if (e.ClickedItem.Text.Contains("Transfer"))
                {

                }
                else
                {
                    itemName = itemName.Replace("Call Home: ", "");
                    itemName = itemName.Replace("Call Office: ", "");
                    itemName = itemName.Replace("Call Mobile: ", "");
                    // Both "Call Mobile: " (the designer's text) and "Call Mob: " (set by
                    // olvAllContacts_MouseClick) are removed.
                    itemName = itemName.Replace("Call Mob: ", "");
                    txtDialerNumber.Text = itemName;
                    Mainfrm.CallNumber(ExtraFunctions.NumberNormal(itemName, userSettings));
                }

            }

        }

        private void transferToOfficeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Recovers the number from the item text set in olvAllContacts_MouseClick and
            // transfers the channel in Mainfrm.LastChannel to it. The home and mobile handlers
            // below do the same with their own prefixes.
            string num = transferToOfficeToolStripMenuItem.Text.Replace("Transfer to Office: ", "");
            Mainfrm.Transfer(Mainfrm.LastChannel, num);
        }

        private void transferToHomeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string num = transferToHomeToolStripMenuItem.Text.Replace("Transfer to Home: ", "");
            Mainfrm.Transfer(Mainfrm.LastChannel, num);
        }

        private void transferToMobileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string num = transferToMobileToolStripMenuItem.Text.Replace("Transfer to Mob: ", "");
            Mainfrm.Transfer(Mainfrm.LastChannel, num);
        }

        private void tsEmailCont_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the system mailto: handler for the address in the menu text; a failure to
                // start it is swallowed.
                Process.Start("mailto:" + tsEmailCont.Text.Replace("Email: ", ""));
            }
            catch { }
        }

        private void btnStarCodes_Click(object sender, EventArgs e)
        {
            // Rebuilds contextStarCodes from a new StarCodes object on every click, then opens it
            // at the cursor.
            new StarCodes().LoadYeastarList(contextStarCodes);
            contextStarCodes.Show(Cursor.Position);

        }

        private void contextStarCodes_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // The code is the text ExtraFunctions.Between returns for the "(" and ")" delimiters,
            // with every space removed, so a delimited part "*7 2" becomes "*72". With phone
            // integration, the phone dials it with "#" appended ("*72#"); otherwise
            // Mainfrm.CallNumber gets it without the "#".
            string itemName = ExtraFunctions.Between(e.ClickedItem.Text, "(", ")").Replace(" ", "");
            if (userSettings.YealinkIntegration)
                Mainfrm.YealinkIntance.YealinkDial(userSettings.YealinkIP, userSettings.YealinkUser, userSettings.YealinkPass, itemName+"#");
            else
                 Mainfrm.CallNumber(itemName);

        }

        private void copyOfficeToolStripMenuItem_Click(object sender, EventArgs e)
        {

            // Puts the menu's number, prefix removed, on the clipboard; the home and mobile
            // versions below differ only in their prefix.
            Clipboard.SetText(copyOfficeToolStripMenuItem.Text.Replace("Copy Office: ", ""));
        }

        private void copyHomeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Clipboard.SetText(copyHomeToolStripMenuItem.Text.Replace("Copy Home: ", ""));
        }

        private void copyMobileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Clipboard.SetText(copyMobileToolStripMenuItem.Text.Replace("Copy Mob: ", ""));
        }

        private void btnVoiceMail_Click(object sender, EventArgs e)
        {
            // Dials the fixed code "*2" through the main form.
            Mainfrm.CallNumber("*2");

        }

        /// <summary>
        /// Opens frmAddContact filled in from the focused row and waits for it modally. It uses the
        /// same subitem order as olvAllContacts_MouseClick: 2 office, 3 home, 4 mobile, 5 email.
        /// </summary>
        private void addToFavoritesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (olvAllContacts.FocusedItem != null)
            {
                frmAddContact frmac = new frmAddContact();
                frmac.userSettings = userSettings;

                frmac.txtName.Text = olvAllContacts.FocusedItem.Text;

                if (olvAllContacts.FocusedItem.SubItems[2].Text != "")//Has Office Number
                {
                    frmac.txtOPhone.Text = olvAllContacts.FocusedItem.SubItems[2].Text;
                }

                if (olvAllContacts.FocusedItem.SubItems[4].Text != "")//Has Mobile Number
                {
                    frmac.txtMPhone.Text = olvAllContacts.FocusedItem.SubItems[4].Text;
                }

                if (olvAllContacts.FocusedItem.SubItems[3].Text != "")//Has Home Number
                {
                    frmac.txtHPhone.Text = olvAllContacts.FocusedItem.SubItems[3].Text;
                }

                if (olvAllContacts.FocusedItem.SubItems[5].Text != "")//Has Email
                {
                    frmac.txtEmail.Text = olvAllContacts.FocusedItem.SubItems[5].Text;
                }
                frmac.StartPosition = FormStartPosition.Manual;
                // Places the dialog 20 pixels left of the cursor and its own width above it;
                // StartPosition must be Manual for this Location to take effect.
                frmac.Location = new Point(Cursor.Position.X- 20, Cursor.Position.Y - frmac.Width);
                if (frmac.ShowDialog() == DialogResult.OK)
                {
                    // On OK a new row is built in the order name, selected number, office, home,
                    // mobile. ExtraFunctions.FindSelectedNum picks the selected number from the
                    // three phone fields. The row is then appended to the main form's local list
                    // and saved through SaveLocalContactList.
                    ListViewItem itm2 = new ListViewItem(new[] { frmac.AddName, ExtraFunctions.FindSelectedNum(frmac.AddOPhone, frmac.AddHPhone, frmac.AddMPhone), frmac.AddOPhone, frmac.AddHPhone, frmac.AddMPhone });
                    itm2.ImageIndex = 0;
                    Mainfrm.lvContactsLocal.Items.Add(itm2);
                    Mainfrm.SaveLocalContactList();
                }
            }
        }

        private void txtSearchExt_Validated(object sender, EventArgs e)
        {
        }

  
    }

}
