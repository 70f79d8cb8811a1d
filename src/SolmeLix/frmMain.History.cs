/*
 * Implements the search, selection and context-menu handlers for the call history and contact
 * lists on the main form. Each searchable list has a backup list (HistoryOutFull, HistoryInFull,
 * ContactsLocalFull, olvContactsAllFull). Entering a search box copies the full list into its
 * backup, typing filters the visible list from that backup, and leaving the box empty or pressing
 * Backspace in it restores the visible list and clears the backup, with "Search..." as placeholder
 * text. Double-clicking a history row dials the number in its second column. A right-click on a
 * contact writes numbers into menu labels, and the transfer handlers later cut those numbers back
 * out of the labels.
 */
#region

using System;
using System.Collections.Generic;
using System.DirectoryServices;
using System.Linq;
using System.Net.NetworkInformation;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Timers;
using System.Windows.Forms;
using AsterNET.Manager;
using AsterNET.Manager.Event;
using BrightIdeasSoftware;
using Microsoft.Win32;
using SharpUpdate;
using SolmeLix.Contacts;
using Timer = System.Timers.Timer;

#endregion

namespace SolmeLix
{
    public partial class frmMain : Form , ISharpUpdatable
    {
        private void txtSearchHistoryIn_KeyDown(object sender, KeyEventArgs e)
        {
            // Only acts when Backspace is pressed in an already empty box: it puts the placeholder
            // back, refills the visible list from copies of the backup rows and empties the backup
            // so the next search starts from a fresh copy.
            if (e.KeyCode == Keys.Back & txtSearchHistoryIn.Text.Length == 0)
            {
                txtSearchHistoryIn.Text = "Search...";
                btnHistoryInCancel.Visible = false;
                lvHistopryIn.Items.Clear();
                lvHistopryIn.Items.AddRange((from ListViewItem item in HistoryInFull.Items select item.CopyItem()).ToArray());
                HistoryInFull.Clear();
            }
        }

        private void txtSearchHistoryOut_TextChanged(object sender, EventArgs e)
        {
            // "Search..." is 9 characters, so a length of 10 that still contains it means one key
            // was typed onto the placeholder, e.g. "Search...5". Removing the placeholder leaves
            // "5" and the caret is moved to the end so typing continues after it. Setting Text
            // here raises TextChanged again, so the nested call filters on "5" before this call
            // reaches the filter below.
            if (txtSearchHistoryOut.Text.Length == 10 && txtSearchHistoryOut.Text.Contains("Search..."))
            {
                txtSearchHistoryOut.Text = txtSearchHistoryOut.Text.Replace("Search...", "");
                txtSearchHistoryOut.SelectionStart = txtSearchHistoryOut.Text.Length;
                btnHistoryOutCancel.Visible = true;
                // Snapshots the currently shown rows as copies into the backup; all later
                // filtering reads from this backup, not from the visible list.
                HistoryOutFull.Items.AddRange((from ListViewItem item in lvHistoryOut.Items select item.CopyItem()).ToArray());
            }
            // Filters only on real input; the placeholder and the empty string leave the list as
            // it is.
            if (txtSearchHistoryOut.Text != null && txtSearchHistoryOut.Text != "" && txtSearchHistoryOut.Text != "Search...")
            {
                // With an empty backup the visible list is left untouched, because clearing it
                // would leave nothing to restore from.
                if (HistoryOutFull.Items.Count > 0)
                {
                    lvHistoryOut.Items.Clear();
                    foreach (ListViewItem listitem in HistoryOutFull.Items)
                    {
                        // Matching is case-insensitive on both sides and checks the first column,
                        // then the second; a row is added on whichever column matches first.
                        if (listitem.Text.ToLower().Contains(txtSearchHistoryOut.Text.ToLower()))
                        {
                            // A row is skipped when one with the same first and second column text
                            // is already shown, so two backup rows such as "Mon 10:02 / 5551234"
                            // and an identical copy appear once.
                            if (!lvHistoryOut.Items.Cast<ListViewItem>().Any(i => i.Text == listitem.Text && i.SubItems[1].Text == listitem.SubItems[1].Text))
                                lvHistoryOut.Items.Add(listitem.CopyItem());
                        }
                        else if (listitem.SubItems[1].Text.ToLower().Contains(txtSearchHistoryOut.Text.ToLower()))
                        {
                            if (!lvHistoryOut.Items.Cast<ListViewItem>().Any(i => i.Text == listitem.Text && i.SubItems[1].Text == listitem.SubItems[1].Text))
                                lvHistoryOut.Items.Add(listitem.CopyItem());
                        }
                    }
                }
            }
        }

        private void txtSearchHistoryOut_Leave(object sender, EventArgs e)
        {
            // Leaving an empty box restores the full list from the backup and clears the backup;
            // text that is not empty keeps the filtered view when focus moves away.
            if (txtSearchHistoryOut.Text == "")
            {
                txtSearchHistoryOut.Text = "Search...";
                btnHistoryOutCancel.Visible = false;
                lvHistoryOut.Items.Clear();
                lvHistoryOut.Items.AddRange((from ListViewItem item in HistoryOutFull.Items select item.CopyItem()).ToArray());
                HistoryOutFull.Clear();
            }
        }

        private void txtSearchHistoryOut_Enter(object sender, EventArgs e)
        {
            // Focusing the box wipes the placeholder; that change raises TextChanged with an empty
            // string, which filters nothing.
            txtSearchHistoryOut.Text = "";
            btnHistoryOutCancel.Visible = true;
            // The backup is filled only when empty, so an earlier snapshot made during the same
            // search is not appended a second time.
            if (HistoryOutFull.Items.Count == 0)
                HistoryOutFull.Items.AddRange((from ListViewItem item in lvHistoryOut.Items select item.CopyItem()).ToArray());
        }

        private void txtSearchHistoryOut_KeyDown(object sender, KeyEventArgs e)
        {
            // Backspace on an empty box resets the search the same way as leaving it empty.
            if (e.KeyCode == Keys.Back & txtSearchHistoryOut.Text.Length == 0)
            {
                txtSearchHistoryOut.Text = "Search...";
                btnHistoryOutCancel.Visible = false;
                lvHistoryOut.Items.Clear();
                lvHistoryOut.Items.AddRange((from ListViewItem item in HistoryOutFull.Items select item.CopyItem()).ToArray());
                HistoryOutFull.Clear();
            }
        }

        private void tcLDAP_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clears the selections in the LDAP lists of the other three tabs, so only the list on
            // the visible tab keeps a selection (tpLDAP1 goes with lvContactsLDAP, tpLDAP2 with
            // lvContactsLDAP2, and so on).
            if (tcLDAP.SelectedTab == tpLDAP1)
            {
                lvContactsLDAP2.SelectedItems.Clear();
                lvContactsLDAP3.SelectedItems.Clear();
                lvContactsLDAP4.SelectedItems.Clear();
            }
            else if (tcLDAP.SelectedTab == tpLDAP2)
            {
                lvContactsLDAP.SelectedItems.Clear();
                lvContactsLDAP3.SelectedItems.Clear();
                lvContactsLDAP4.SelectedItems.Clear();
            }
            else if (tcLDAP.SelectedTab == tpLDAP3)
            {
                lvContactsLDAP2.SelectedItems.Clear();
                lvContactsLDAP.SelectedItems.Clear();
                lvContactsLDAP4.SelectedItems.Clear();
            }
            else if (tcLDAP.SelectedTab == tpLDAP4)
            {
                lvContactsLDAP2.SelectedItems.Clear();
                lvContactsLDAP3.SelectedItems.Clear();
                lvContactsLDAP.SelectedItems.Clear();
            }
        }

        private void tabControlContacts_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Switching to the LDAP tab clears the Outlook selection; switching to Outlook clears
            // the selections in all four LDAP lists.
            if (tabControlContacts.SelectedTab == tpLDAP)
            {
                lvContactsOutlook.SelectedItems.Clear();
            }
            else if (tabControlContacts.SelectedTab == tpOutlook)
            {
                lvContactsLDAP.SelectedItems.Clear();
                lvContactsLDAP2.SelectedItems.Clear();
                lvContactsLDAP3.SelectedItems.Clear();
                lvContactsLDAP4.SelectedItems.Clear();
            }
        }

        private void txtSearchLocal_KeyDown(object sender, KeyEventArgs e)
        {
            // Same Backspace reset as the history boxes, applied to the local contacts list and
            // its backup.
            if (e.KeyCode == Keys.Back & txtSearchLocal.Text.Length == 0)
            {
                txtSearchLocal.Text = "Search...";
                btnLocalClose.Visible = false;
                lvContactsLocal.Items.Clear();
                lvContactsLocal.Items.AddRange((from ListViewItem item in ContactsLocalFull.Items select item.CopyItem()).ToArray());
                ContactsLocalFull.Clear();
            }
        }

        private void lvHistoryOut_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                // The lists are checked in a fixed order (all, incoming, missed, outgoing), so the
                // first list with a selection is dialed, whichever list was double-clicked. If
                // none has a selection, the new empty ListView throws on SelectedItems[0] and the
                // empty catch swallows it, so no call is made.
                ListView lv = new ListView();
                if (lvHistory.SelectedItems.Count > 0)
                    lv = lvHistory;
                else if (lvHistopryIn.SelectedItems.Count > 0)
                    lv = lvHistopryIn;
                else if (lvHistoryMissed.SelectedItems.Count > 0)
                    lv = lvHistoryMissed;
                else if (lvHistoryOut.SelectedItems.Count > 0)
                    lv = lvHistoryOut;

                // The second column may hold a name in parentheses. Whatever Between returns is
                // wrapped in "(" and ")" and removed, e.g. "5551234(Reception)" becomes "5551234"
                // when Between yields "Reception". NumberNormal then applies userSettings before
                // the number is dialed.
                var number = lv.SelectedItems[0].SubItems[1].Text;
                var name = ExtraFunctions.Between(number, "(", ")");
                number = (number.Replace("(" + name + ")", ""));
                number = ExtraFunctions.NumberNormal(number, userSettings);
                CallNumber(number);
            }
            catch
            {
            }
        }

        private void lvHistopryIn_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                // Same lookup as the outgoing handler: the fixed list order decides which
                // selection is dialed, and an empty selection ends in the swallowed exception.
                ListView lv = new ListView();
                if (lvHistory.SelectedItems.Count > 0)
                    lv = lvHistory;
                else if (lvHistopryIn.SelectedItems.Count > 0)
                    lv = lvHistopryIn;
                else if (lvHistoryMissed.SelectedItems.Count > 0)
                    lv = lvHistoryMissed;
                else if (lvHistoryOut.SelectedItems.Count > 0)
                    lv = lvHistoryOut;

                var number = lv.SelectedItems[0].SubItems[1].Text;
                var name = ExtraFunctions.Between(number, "(", ")");
                number = (number.Replace("(" + name + ")", ""));
                number = ExtraFunctions.NumberNormal(number, userSettings);
                CallNumber(number);
            }
            catch
            {
            }
        }

        private void lvHistoryMissed_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                // Same lookup and dialing steps as the other history double-click handlers.
                ListView lv = new ListView();
                if (lvHistory.SelectedItems.Count > 0)
                    lv = lvHistory;
                else if (lvHistopryIn.SelectedItems.Count > 0)
                    lv = lvHistopryIn;
                else if (lvHistoryMissed.SelectedItems.Count > 0)
                    lv = lvHistoryMissed;
                else if (lvHistoryOut.SelectedItems.Count > 0)
                    lv = lvHistoryOut;

                var number = lv.SelectedItems[0].SubItems[1].Text;
                var name = ExtraFunctions.Between(number, "(", ")");
                number = (number.Replace("(" + name + ")", ""));
                number = ExtraFunctions.NumberNormal(number, userSettings);
                CallNumber(number);
            }
            catch
            {
            }
        }

        private void lvHistory_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                // Same lookup and dialing steps as the other history double-click handlers.
                ListView lv = new ListView();
                if (lvHistory.SelectedItems.Count > 0)
                    lv = lvHistory;
                else if (lvHistopryIn.SelectedItems.Count > 0)
                    lv = lvHistopryIn;
                else if (lvHistoryMissed.SelectedItems.Count > 0)
                    lv = lvHistoryMissed;
                else if (lvHistoryOut.SelectedItems.Count > 0)
                    lv = lvHistoryOut;

                var number = lv.SelectedItems[0].SubItems[1].Text;
                var name = ExtraFunctions.Between(number, "(", ")");
                number = (number.Replace("(" + name + ")", ""));
                number = ExtraFunctions.NumberNormal(number, userSettings);
                CallNumber(number);
            }
            catch
            {
            }
        }

        private void transferToOfficeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The number is taken back from the menu label written in olvAllContacts_MouseClick.
            // The prefix here must match that label exactly: "Transfer to Office: 5551234" yields
            // "5551234", and a mismatched prefix would pass the whole label to Transfer.
            string transferextension = transferToOfficeToolStripMenuItem.Text.Replace("Transfer to Office: ", "");
            Transfer(LastChannel, transferextension);
        }

        private void transferToHomeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Prefix must match the Home label text set on right-click.
            string transferextension = transferToHomeToolStripMenuItem.Text.Replace("Transfer to Home: ", "");
            Transfer(LastChannel, transferextension);
        }

        private void transferToMobileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Prefix must match the Mob label text set on right-click, which uses "Mob" rather
            // than "Mobile".
            string transferextension = transferToMobileToolStripMenuItem.Text.Replace("Transfer to Mob: ", "");
            Transfer(LastChannel, transferextension);
        }

        private void pbUpdateGood_Click(object sender, EventArgs e)
        {
        }

        private void tsCallController_Click(object sender, EventArgs e)
        {
            CallControl(true);
        }

        #region Events

        private void tabControlBottom_SelectedIndexChanged(object sender, EventArgs e)
        {
        }


        private void olvAllContacts_MouseClick(object sender, MouseEventArgs e)
        {
            // Hidden on every click, left or right, before the right-click menu is built.
            tsOpenOutlook.Visible = false;
            if (e.Button == MouseButtons.Right)
            {
                //Make sure the item clicked is where the cursor is
                if (olvAllContacts.FocusedItem != null && olvAllContacts.FocusedItem.Bounds.Contains(e.Location))
                {
                    addToFavoritesToolStripMenuItem.Visible = true;
                    contextContacts.Show(Cursor.Position);

                    // Transfer entries are offered only while either call slot is in use.
                    if (Call1.InUse || Call2.InUse)
                    {
                        tsTransfer.Visible = true;
                    }
                    else
                    {
                        tsTransfer.Visible = false;
                    }

                    // Column 2 feeds the Office entries, column 3 Home, column 4 Mobile and column
                    // 5 Email. An empty cell hides the matching call, copy and transfer entries.
                    // The call entries are found by position (Items[0], [1], [2]), so reordering
                    // contextContacts would relabel the wrong items.
                    if (olvAllContacts.FocusedItem.SubItems[2].Text == "")
                    {
                        contextContacts.Items[0].Visible = false;
                        copyOfficeToolStripMenuItem.Visible = false;
                        transferToOfficeToolStripMenuItem.Visible = false;
                    }
                    else
                    {
                        // The normalized number is written into all three labels. The copy and
                        // transfer handlers read it back from the label text, so label and prefix
                        // must stay in step.
                        var numberOffice = ExtraFunctions.NumberNormal(olvAllContacts.FocusedItem.SubItems[2].Text, userSettings);
                        contextContacts.Items[0].Visible = true;
                        copyOfficeToolStripMenuItem.Visible = true;
                        transferToOfficeToolStripMenuItem.Visible = true;
                        contextContacts.Items[0].Text = "Call Office: " + numberOffice;
                        copyOfficeToolStripMenuItem.Text = "Copy Office: " + numberOffice;
                        transferToOfficeToolStripMenuItem.Text = "Transfer to Office: " + numberOffice;
                    }

                    if (olvAllContacts.FocusedItem.SubItems[3].Text == "")
                    {
                        contextContacts.Items[1].Visible = false;
                        copyHomeToolStripMenuItem.Visible = false;
                        transferToHomeToolStripMenuItem.Visible = false;
                    }
                    else
                    {
                        var numberHome = ExtraFunctions.NumberNormal(olvAllContacts.FocusedItem.SubItems[3].Text, userSettings);
                        contextContacts.Items[1].Visible = true;
                        copyHomeToolStripMenuItem.Visible = true;
                        transferToHomeToolStripMenuItem.Visible = true;
                        contextContacts.Items[1].Text = "Call Home: " + numberHome;
                        copyHomeToolStripMenuItem.Text = "Copy Home: " + numberHome;
                        transferToHomeToolStripMenuItem.Text = "Transfer to Home: " + numberHome;
                    }

                    if (olvAllContacts.FocusedItem.SubItems[4].Text == "")
                    {
                        contextContacts.Items[2].Visible = false;
                        copyMobileToolStripMenuItem.Visible = false;
                        transferToMobileToolStripMenuItem.Visible = false;
                    }
                    else
                    {
                        var numberMobile = ExtraFunctions.NumberNormal(olvAllContacts.FocusedItem.SubItems[4].Text, userSettings);
                        contextContacts.Items[2].Visible = true;
                        copyMobileToolStripMenuItem.Visible = true;
                        transferToMobileToolStripMenuItem.Visible = true;
                        contextContacts.Items[2].Text = "Call Mob: " + numberMobile;
                        copyMobileToolStripMenuItem.Text = "Copy Mob: " + numberMobile;
                        transferToMobileToolStripMenuItem.Text = "Transfer to Mob: " + numberMobile;
                    }

                    // The email entry shows the raw cell text with no normalization.
                    if (olvAllContacts.FocusedItem.SubItems[5].Text == "")
                    {
                        tsEmailCont.Visible = false;
                    }
                    else
                    {
                        tsEmailCont.Visible = true;
                        tsEmailCont.Text = "Email: " + olvAllContacts.FocusedItem.SubItems[5].Text;
                    }
                }
            }
        }

        private void txtSearchAll_TextChanged(object sender, EventArgs e)
        {
            // Filtering starts at two characters. Each contact is tested against name, office,
            // home, mobile and email in that order, skipping null fields. The else-if chain adds a
            // contact at most once even when several fields match, e.g. "55" matching both office
            // and mobile.
            if (txtSearchAll.Text != null && txtSearchAll.Text != "" && txtSearchAll.Text != "Search..." && txtSearchAll.Text.Length >= 2)
            {
                // An empty backup leaves the shown list unchanged.
                if (olvContactsAllFull.Items.Count > 0)
                {
                    olvAllContacts.ClearObjects();
                    foreach (AllContact listitem in olvContactsAllFull.Objects)
                    {
                        if (listitem.Name != null && listitem.Name.ToLower().Contains(txtSearchAll.Text.ToLower()))
                        {
                            olvAllContacts.AddObject(listitem);
                        }
                        else if (listitem.OfficeNumber != null && listitem.OfficeNumber.ToLower().Contains(txtSearchAll.Text.ToLower()))
                        {
                            olvAllContacts.AddObject(listitem);
                        }
                        else if (listitem.HomeNumber != null && listitem.HomeNumber.ToLower().Contains(txtSearchAll.Text.ToLower()))
                        {
                            olvAllContacts.AddObject(listitem);
                        }
                        else if (listitem.MobileNumber != null && listitem.MobileNumber.ToLower().Contains(txtSearchAll.Text.ToLower()))
                        {
                            olvAllContacts.AddObject(listitem);
                        }
                        else if (listitem.Email != null && listitem.Email.ToLower().Contains(txtSearchAll.Text.ToLower()))
                        {
                            olvAllContacts.AddObject(listitem);
                        }
                    }
                }
            }
            else
            {
                // Dropping back to a single character shows the complete contact list again
                // instead of a one-letter filter; an empty box does nothing here.
                if (txtSearchAll.Text.Length == 1 && txtSearchAll.Text != "Search...")
                {
                    olvAllRefresh();
                }
            }
        }

        /// <summary>
        /// Lets olvAllRefresh marshal itself onto the UI thread.
        /// </summary>
        private delegate void AllContactsRefreshDelegate();

        private void olvAllRefresh()
        {
            // When called from a non-UI thread the method re-invokes itself on the list's thread.
            // Invoke waits for it to finish, and the UI-thread call then rebuilds the list from
            // allContactInstance.AllContactsList.
            if (olvAllContacts.InvokeRequired)
            {
                AllContactsRefreshDelegate d = new AllContactsRefreshDelegate(olvAllRefresh);
                olvAllContacts.Invoke(d, new object[] {});
            }
            else
            {
                olvAllContacts.ClearObjects();
                olvAllContacts.SetObjects(allContactInstance.AllContactsList);
            }
        }

        private void txtSearchAll_Leave(object sender, EventArgs e)
        {
            // Leaving an empty box restores the placeholder, reloads the full list and empties the
            // backup.
            if (this.txtSearchAll.Text == "" || this.txtSearchAll.Text.Count() == 0)
            {
                this.txtSearchAll.Text = "Search...";
                this.btnCloseSearchAll.Visible = false;
                olvAllRefresh();
                this.olvContactsAllFull.Clear();
            }
        }

        private void btnCloseSearchAll_Click(object sender, EventArgs e)
        {
            // The close button resets the search regardless of the current text, matching the
            // empty-box Leave path.
            this.txtSearchAll.Text = "Search...";
            this.btnCloseSearchAll.Visible = false;
            olvAllRefresh();
            this.olvContactsAllFull.Clear();
        }

        private void txtSearchAll_Enter(object sender, EventArgs e)
        {
            // Clearing the text raises TextChanged with length 0, which changes nothing. The
            // backup is then reloaded from allContactInstance.AllContactsList, so every search
            // filters against the current contacts.
            this.txtSearchAll.Text = "";
            this.btnCloseSearchAll.Visible = true;
            this.olvContactsAllFull.ClearObjects();
            this.olvContactsAllFull.SetObjects(allContactInstance.AllContactsList);
        }

        #endregion
        /// <summary>
        /// Disposes the designer's component container when called from Dispose, then lets the base
        /// form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        } //Dispose
    }
}
