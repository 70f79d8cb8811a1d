/*
 * Event handlers of the main form for the call-history and contact lists. Each history tab filters
 * its ListView in place: entering a search box stores the unfiltered rows in a matching ...Full
 * holder, typing rebuilds the visible list from that holder, and cancelling, leaving the box empty
 * or pressing Backspace in an empty box puts the stored rows back and empties the holder.
 * Right-clicking a directory contact fills the shared contextContacts menu with that row's phone
 * numbers and email, and double-clicking dials its column-1 number through CallNumber. The
 * add-to-favorites handlers prefill frmAddContact from a contact or history row and, on OK, append
 * a row to lvContactsLocal and call SaveLocalContactList. Switching history tabs clears the
 * selections in the other history lists, and the history favorites handler depends on that.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using SharpUpdate;

namespace SolmeLix
{

    public partial class frmMain : Form, ISharpUpdatable
    {

        #region history
        /// <summary>
        /// Backspace in an already empty box ends the search: it restores the placeholder, hides
        /// the cancel button, rebuilds lvHistory from the HistoryAllFull snapshot and then empties
        /// the snapshot. KeyDown fires before the key edits the text, so Length == 0 means the box
        /// was already empty before this press.
        /// </summary>
        private void txtSearchHistoryAll_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Back && txtSearchHistoryAll.Text.Length == 0)
            {
                txtSearchHistoryAll.Text = "Search...";
                btnHistoryAllCancel.Visible = false;
                lvHistory.Items.Clear();
                // Items pass through CopyItem before AddRange; WinForms rejects adding an item
                // that still belongs to another ListView.
                lvHistory.Items.AddRange(HistoryAllFull.Items
                    .Cast<ListViewItem>().Select(item => item.CopyItem()).ToArray());
                // An empty holder means no search is active, and txtSearchHistoryAll_Enter only
                // takes a new snapshot when HistoryAllFull has no items.
                HistoryAllFull.Clear();
            }
        }

        /// <summary>
        /// Leaving the box empty ends the search the same way as Backspace in an empty box. Leaving
        /// with text still typed keeps both the filtered view and the snapshot, so the filter stays
        /// in effect until it is cleared.
        /// </summary>
        private void txtSearchHistoryAll_Leave(object sender, EventArgs e)
        {
            if (txtSearchHistoryAll.Text == "")
            {
                txtSearchHistoryAll.Text = "Search...";
                btnHistoryAllCancel.Visible = false;
                lvHistory.Items.Clear();
                lvHistory.Items.AddRange(HistoryAllFull.Items
                    .Cast<ListViewItem>().Select(item => item.CopyItem()).ToArray());
                HistoryAllFull.Clear();
            }
        }

        /// <summary>
        /// Focusing the box clears the placeholder and shows the cancel button. The snapshot is
        /// only taken when HistoryAllFull is empty, so re-entering after leaving with a search
        /// still typed keeps the earlier unfiltered rows rather than capturing the filtered view.
        /// </summary>
        private void txtSearchHistoryAll_Enter(object sender, EventArgs e)
        {
            txtSearchHistoryAll.Text = "";
            btnHistoryAllCancel.Visible = true;
            if (HistoryAllFull.Items.Count == 0)
                HistoryAllFull.Items.AddRange(lvHistory.Items
                    .Cast<ListViewItem>().Select(item => item.CopyItem()).ToArray());
        }



        #endregion

        #region contacts

        /// <summary>
        /// Builds the shared contextContacts menu for a right-click on a row of lvContactsLDAP2.
        /// The row is read by index: sub-item 2 is labelled office, 3 home, 4 mobile and 5 email.
        /// The menu is only shown when the click lands inside the focused item's bounds, so a
        /// right-click on empty space shows nothing.
        /// </summary>
        private void lvContactsLDAP2_MouseClick(object sender, MouseEventArgs e)
        {
            // The texts of the first three entries are blanked on every click, left or right, so a
            // previous contact's numbers are cleared before anything else runs.
            contextContacts.Items[0].Text = "";
            contextContacts.Items[1].Text = "";
            contextContacts.Items[2].Text = "";
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                // Favorites is offered and the Outlook entry hidden for every right-click on this
                // list, even when the bounds check below then fails.
                addToFavoritesToolStripMenuItem.Visible = true;
                tsOpenOutlook.Visible = false;
                if (lvContactsLDAP2.FocusedItem.Bounds.Contains(e.Location) == true)
                {
                    // The menu is displayed first and its entries are adjusted afterwards while it
                    // is already open.
                    contextContacts.Show(Cursor.Position);
                    // An empty office column hides all three office entries (call at Items[0],
                    // copy and transfer) together, so they appear or vanish as a set.
                    if (lvContactsLDAP2.FocusedItem.SubItems[2].Text == "")
                    {
                        contextContacts.Items[0].Visible = false;
                        copyOfficeToolStripMenuItem.Visible = false;
                        transferToOfficeToolStripMenuItem.Visible = false;
                    }
                    else
                    {
                        // NumberNormal is computed once and reused, so the call, copy and transfer
                        // labels all show the same formatted number for the current userSettings.
                        string tempPhone = ExtraFunctions.NumberNormal(lvContactsLDAP2.FocusedItem.SubItems[2].Text, userSettings);
                        contextContacts.Items[0].Visible = true;
                        copyOfficeToolStripMenuItem.Visible = true;
                        transferToOfficeToolStripMenuItem.Visible = true;
                        copyOfficeToolStripMenuItem.Text = "Copy Office: " + tempPhone;
                        contextContacts.Items[0].Text = "Call Office: " + tempPhone;
                        transferToOfficeToolStripMenuItem.Text = "Transfer to Office: " + tempPhone;
                    }
                    // Same pattern for the home column, which drives Items[1] and the home copy
                    // and transfer entries.
                    if (lvContactsLDAP2.FocusedItem.SubItems[3].Text == "")
                    {
                        contextContacts.Items[1].Visible = false;
                        copyHomeToolStripMenuItem.Visible = false;
                        transferToHomeToolStripMenuItem.Visible = false;
                    }
                    else
                    {
                        string tempPhone = ExtraFunctions.NumberNormal(lvContactsLDAP2.FocusedItem.SubItems[3].Text, userSettings);
                        contextContacts.Items[1].Visible = true;
                        copyHomeToolStripMenuItem.Visible = true;
                        transferToHomeToolStripMenuItem.Visible = true;
                        copyHomeToolStripMenuItem.Text = "Copy Home: " + tempPhone;
                        contextContacts.Items[1].Text = "Call Home: " + tempPhone;
                        transferToHomeToolStripMenuItem.Text = "Transfer to Home: " + tempPhone;
                    }
                    // Same pattern for the mobile column and Items[2]; the transfer label is
                    // shortened to Mob.
                    if (lvContactsLDAP2.FocusedItem.SubItems[4].Text == "")
                    {
                        contextContacts.Items[2].Visible = false;
                        copyMobileToolStripMenuItem.Visible = false;
                        transferToMobileToolStripMenuItem.Visible = false;
                    }
                    else
                    {
                        string tempPhone = ExtraFunctions.NumberNormal(lvContactsLDAP2.FocusedItem.SubItems[4].Text, userSettings);
                        contextContacts.Items[2].Visible = true;
                        copyMobileToolStripMenuItem.Visible = true;
                        transferToMobileToolStripMenuItem.Visible = true;
                        copyMobileToolStripMenuItem.Text = "Copy Mobile: " + tempPhone;
                        contextContacts.Items[2].Text = "Call Mobile: " + tempPhone;
                        transferToMobileToolStripMenuItem.Text = "Transfer to Mob: " + tempPhone;
                    }
                    // The email entry is hidden for an empty column 5; otherwise its label carries
                    // the address as stored, with no normalization.
                    if (lvContactsLDAP2.FocusedItem.SubItems[5].Text.Length < 1)
                    {
                        tsEmailCont.Visible = false;
                    }
                    else
                    {
                        tsEmailCont.Visible = true;
                        tsEmailCont.Text = "Email: " + lvContactsLDAP2.FocusedItem.SubItems[5].Text;
                    }
                }

            }
        }

        /// <summary>
        /// Same menu builder as lvContactsLDAP2_MouseClick, reading the focused row of
        /// lvContactsLDAP3; a change to the column layout or menu entries has to be made in all
        /// three copies.
        /// </summary>
        private void lvContactsLDAP3_MouseClick(object sender, MouseEventArgs e)
        {
            contextContacts.Items[0].Text = "";
            contextContacts.Items[1].Text = "";
            contextContacts.Items[2].Text = "";
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                addToFavoritesToolStripMenuItem.Visible = true;
                tsOpenOutlook.Visible = false;
                if (lvContactsLDAP3.FocusedItem.Bounds.Contains(e.Location) == true)
                {
                    contextContacts.Show(Cursor.Position);
                    if (lvContactsLDAP3.FocusedItem.SubItems[2].Text == "")
                    {
                        contextContacts.Items[0].Visible = false;
                        copyOfficeToolStripMenuItem.Visible = false;
                        transferToOfficeToolStripMenuItem.Visible = false;
                    }
                    else
                    {
                        string tempPhone = ExtraFunctions.NumberNormal(lvContactsLDAP3.FocusedItem.SubItems[2].Text, userSettings);
                        contextContacts.Items[0].Visible = true;
                        copyOfficeToolStripMenuItem.Visible = true;
                        transferToOfficeToolStripMenuItem.Visible = true;
                        copyOfficeToolStripMenuItem.Text = "Copy Office: " + tempPhone;
                        contextContacts.Items[0].Text = "Call Office: " + tempPhone;
                        transferToOfficeToolStripMenuItem.Text = "Transfer to Office: " + tempPhone;
                    }
                    if (lvContactsLDAP3.FocusedItem.SubItems[3].Text == "")
                    {
                        contextContacts.Items[1].Visible = false;
                        copyHomeToolStripMenuItem.Visible = false;
                        transferToHomeToolStripMenuItem.Visible = false;
                    }
                    else
                    {
                        string tempPhone = ExtraFunctions.NumberNormal(lvContactsLDAP3.FocusedItem.SubItems[3].Text, userSettings);
                        contextContacts.Items[1].Visible = true;
                        copyHomeToolStripMenuItem.Visible = true;
                        transferToHomeToolStripMenuItem.Visible = true;
                        copyHomeToolStripMenuItem.Text = "Copy Home: " + tempPhone;
                        contextContacts.Items[1].Text = "Call Home: " + tempPhone;
                        transferToHomeToolStripMenuItem.Text = "Transfer to Home: " + tempPhone;
                    }
                    if (lvContactsLDAP3.FocusedItem.SubItems[4].Text == "")
                    {
                        contextContacts.Items[2].Visible = false;
                        copyMobileToolStripMenuItem.Visible = false;
                        transferToMobileToolStripMenuItem.Visible = false;
                    }
                    else
                    {
                        string tempPhone = ExtraFunctions.NumberNormal(lvContactsLDAP3.FocusedItem.SubItems[4].Text, userSettings);
                        contextContacts.Items[2].Visible = true;
                        copyMobileToolStripMenuItem.Visible = true;
                        transferToMobileToolStripMenuItem.Visible = true;
                        copyMobileToolStripMenuItem.Text = "Copy Mobile: " + tempPhone;
                        contextContacts.Items[2].Text = "Call Mobile: " + tempPhone;
                        transferToMobileToolStripMenuItem.Text = "Transfer to Mob: " + tempPhone;
                    }
                    if (lvContactsLDAP3.FocusedItem.SubItems[5].Text.Length < 1)
                    {
                        tsEmailCont.Visible = false;
                    }
                    else
                    {
                        tsEmailCont.Visible = true;
                        tsEmailCont.Text = "Email: " + lvContactsLDAP3.FocusedItem.SubItems[5].Text;
                    }
                }

            }
        }

        /// <summary>
        /// Same menu builder for lvContactsLDAP4; here tsOpenOutlook is hidden before favorites is
        /// shown, which ends in the same state as the other two copies.
        /// </summary>
        private void lvContactsLDAP4_MouseClick(object sender, MouseEventArgs e)
        {
            contextContacts.Items[0].Text = "";
            contextContacts.Items[1].Text = "";
            contextContacts.Items[2].Text = "";
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                tsOpenOutlook.Visible = false;
                addToFavoritesToolStripMenuItem.Visible = true;
                if (lvContactsLDAP4.FocusedItem.Bounds.Contains(e.Location) == true)
                {
                    contextContacts.Show(Cursor.Position);
                    if (lvContactsLDAP4.FocusedItem.SubItems[2].Text == "")
                    {
                        contextContacts.Items[0].Visible = false;
                        copyOfficeToolStripMenuItem.Visible = false;
                        transferToOfficeToolStripMenuItem.Visible = false;
                    }
                    else
                    {
                        string tempPhone = ExtraFunctions.NumberNormal(lvContactsLDAP4.FocusedItem.SubItems[2].Text, userSettings);
                        contextContacts.Items[0].Visible = true;
                        copyOfficeToolStripMenuItem.Visible = true;
                        transferToOfficeToolStripMenuItem.Visible = true;
                        copyOfficeToolStripMenuItem.Text = "Copy Office: " + tempPhone;
                        contextContacts.Items[0].Text = "Call Office: " + tempPhone;
                        transferToOfficeToolStripMenuItem.Text = "Transfer to Office: " + tempPhone;
                    }
                    if (lvContactsLDAP4.FocusedItem.SubItems[3].Text == "")
                    {
                        contextContacts.Items[1].Visible = false;
                        copyHomeToolStripMenuItem.Visible = false;
                        transferToHomeToolStripMenuItem.Visible = false;
                    }
                    else
                    {
                        string tempPhone = ExtraFunctions.NumberNormal(lvContactsLDAP4.FocusedItem.SubItems[3].Text, userSettings);
                        contextContacts.Items[1].Visible = true;
                        copyHomeToolStripMenuItem.Visible = true;
                        transferToHomeToolStripMenuItem.Visible = true;
                        copyHomeToolStripMenuItem.Text = "Copy Home: " + tempPhone;
                        contextContacts.Items[1].Text = "Call Home: " + tempPhone;
                        transferToHomeToolStripMenuItem.Text = "Transfer to Home: " + tempPhone;
                    }
                    if (lvContactsLDAP4.FocusedItem.SubItems[4].Text == "")
                    {
                        contextContacts.Items[2].Visible = false;
                        copyMobileToolStripMenuItem.Visible = false;
                        transferToMobileToolStripMenuItem.Visible = false;
                    }
                    else
                    {
                        string tempPhone = ExtraFunctions.NumberNormal(lvContactsLDAP4.FocusedItem.SubItems[4].Text, userSettings);
                        contextContacts.Items[2].Visible = true;
                        copyMobileToolStripMenuItem.Visible = true;
                        transferToMobileToolStripMenuItem.Visible = true;
                        copyMobileToolStripMenuItem.Text = "Copy Mobile: " + tempPhone;
                        contextContacts.Items[2].Text = "Call Mobile: " + tempPhone;
                        transferToMobileToolStripMenuItem.Text = "Transfer to Mob: " + tempPhone;
                    }
                    if (lvContactsLDAP4.FocusedItem.SubItems[5].Text.Length < 1)
                    {
                        tsEmailCont.Visible = false;
                    }
                    else
                    {
                        tsEmailCont.Visible = true;
                        tsEmailCont.Text = "Email: " + lvContactsLDAP4.FocusedItem.SubItems[5].Text;
                    }
                }

            }
        }


        /// <summary>
        /// Starts a fresh second timing run: the start time becomes now and the accumulated total
        /// is reset to zero before _timer2 is started, and _timerRunning2 is then set to true.
        /// </summary>
        private void button15_Click_1(object sender, EventArgs e)
        {
            _startTime2 = DateTime.Now;
            _totalElapsedTime2 = TimeSpan.Zero;
            _timer2.Start();
            _timerRunning2 = true;

        }
        #endregion

        #region add to favorites
        /// <summary>
        /// Prefills frmAddContact from the focused row of the contact list that belongs to the
        /// selected tab and, if the dialog returns OK, appends the result to lvContactsLocal and
        /// calls SaveLocalContactList.
        /// </summary>
        private void addToFavoritesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Starts as a new empty ListView and is only replaced when one of the branches below
            // matches the current tab.
            ListView _controlList = new ListView();
            // On the directory tab the first of lvContactsLDAP, lvContactsLDAP2, lvContactsLDAP3
            // and lvContactsLDAP4 that has a selection is taken, in that order, so a selection
            // left in an earlier list wins over one in a later list.
            if (tabControlContacts.SelectedTab == tpLDAP)
            {
                if (lvContactsLDAP.SelectedItems.Count > 0)
                {
                    _controlList = lvContactsLDAP;
                }
                else if (lvContactsLDAP2.SelectedItems.Count > 0)
                {
                    _controlList = lvContactsLDAP2;
                }
                else if (lvContactsLDAP3.SelectedItems.Count > 0)
                {
                    _controlList = lvContactsLDAP3;
                }
                else if (lvContactsLDAP4.SelectedItems.Count > 0)
                {
                    _controlList = lvContactsLDAP4;
                }
            }
            else if (tabControlContacts.SelectedTab == tpOutlook)
            {
                _controlList = lvContactsOutlook;
            }
            else if (tabControlContacts.SelectedTab == tpAll)
            {
                _controlList = olvAllContacts;
            }
            frmAddContact form2 = new frmAddContact();
            form2.userSettings = userSettings;
            // Values are read from FocusedItem even though the list was chosen by SelectedItems,
            // using the same column layout as the context menu: 2 office, 3 home, 4 mobile, 5
            // email.
            form2.txtName.Text = _controlList.FocusedItem.Text;


            // Only non-empty columns are written into the dialog; an empty column leaves that
            // dialog field as it is.
            if (_controlList.FocusedItem.SubItems[2].Text != "")
            {
                form2.txtOPhone.Text = _controlList.FocusedItem.SubItems[2].Text;

            }
            if (_controlList.FocusedItem.SubItems[4].Text != "")
            {
                form2.txtMPhone.Text = _controlList.FocusedItem.SubItems[4].Text;

            }
            if (_controlList.FocusedItem.SubItems[3].Text != "")
            {
                form2.txtHPhone.Text = _controlList.FocusedItem.SubItems[3].Text;

            }
            if (_controlList.FocusedItem.SubItems[5].Text != "")
            {
                form2.txtEmail.Text = _controlList.FocusedItem.SubItems[5].Text;

            }
            // Manual placement puts the dialog's bottom edge at the cursor and its left edge 20
            // pixels left of it; for a cursor at (500, 400) and a 300-pixel-high form, the dialog
            // opens at (480, 100).
            form2.StartPosition = FormStartPosition.Manual;
            form2.Location = new Point(Cursor.Position.X - 20, Cursor.Position.Y - form2.Height);
            if (form2.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // The new row keeps the six-column layout read above, and column 1 gets whatever
                // FindSelectedNum picks from the office, home and mobile numbers; that is the
                // column the double-click handlers dial.
                ListViewItem newItem = new ListViewItem(new string[] { form2.AddName, ExtraFunctions.FindSelectedNum(form2.AddOPhone, form2.AddHPhone, form2.AddMPhone), form2.AddOPhone, form2.AddHPhone, form2.AddMPhone, form2.AddEmail });
                // ImageIndex 0 selects the first image of lvContactsLocal's image list.
                newItem.ImageIndex = 0;
                lvContactsLocal.Items.Add(newItem);
                // Saved straight after the add, so the stored list matches the view.
                SaveLocalContactList();
            }
        }

        /// <summary>
        /// Adds a contact taken from a call-history row. The source is the first of lvHistory,
        /// lvHistopryIn, lvHistoryMissed and lvHistoryOut that has a selection;
        /// tcHistory_SelectedIndexChanged clears the other lists' selections on every tab change,
        /// so this normally matches the visible tab.
        /// </summary>
        private void addToFavoritesToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            ListView _controlList = new ListView();
            if (lvHistory.SelectedItems.Count > 0)
            {
                _controlList = lvHistory;
            }
            else if (lvHistopryIn.SelectedItems.Count > 0)
            {
                _controlList = lvHistopryIn;
            }
            else if (lvHistoryMissed.SelectedItems.Count > 0)
            {
                _controlList = lvHistoryMissed;
            }
            else if (lvHistoryOut.SelectedItems.Count > 0)
            {
                _controlList = lvHistoryOut;
            }

            // Column 1 of a history row is treated as a number with a name in parentheses: the
            // name is what ExtraFunctions.Between returns for the text between ( and ), and that
            // parenthesized part is then removed from the number. For a cell such as 5551234
            // (Alice) and a name of Alice, NumberNormal receives 5551234 followed by a space.
            string number = _controlList.SelectedItems[0].SubItems[1].Text;
            string name = ExtraFunctions.Between(number, "(", ")");

            number = ExtraFunctions.NumberNormal(number.Replace("(" + name + ")", ""), userSettings);

            frmAddContact form2 = new frmAddContact();
            form2.userSettings = userSettings;
            form2.txtName.Text = name;
            // Only the name and the office field are filled here; the home, mobile and email
            // fields are not touched for a history row.
            form2.txtOPhone.Text = number;
            form2.StartPosition = FormStartPosition.Manual;
            form2.Location = new Point(Cursor.Position.X - 20, Cursor.Position.Y - form2.Height);
            if (form2.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // Unlike the contacts handler, this row has five columns and no email, so these
                // rows have no sub-item 5.
                ListViewItem newItem = new ListViewItem(new string[] { form2.AddName, ExtraFunctions.FindSelectedNum(form2.AddOPhone, form2.AddHPhone, form2.AddMPhone), form2.AddOPhone, form2.AddHPhone, form2.AddMPhone });
                newItem.ImageIndex = 0;
                lvContactsLocal.Items.Add(newItem);
                SaveLocalContactList();
            }
        }

        #endregion

        private void lvContactsLDAP2_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        #region menu events
        /// <summary>
        /// Double-click copies column 1 of the first selected row into the dialer box and dials it.
        /// The box shows the raw text, while CallNumber receives the NumberNormal form. With no
        /// selection nothing happens.
        /// </summary>
        private void lvContactsLDAP2_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (lvContactsLDAP2.SelectedItems.Count > 0)
            {
                txtDialerNumber.Text = lvContactsLDAP2.SelectedItems[0].SubItems[1].Text;
                CallNumber(ExtraFunctions.NumberNormal(txtDialerNumber.Text, userSettings));
            }
        }

        /// <summary>
        /// Same dial-on-double-click as the lvContactsLDAP2 handler, for lvContactsLDAP3.
        /// </summary>
        private void lvContactsLDAP3_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (lvContactsLDAP3.SelectedItems.Count > 0)
            {
                txtDialerNumber.Text = lvContactsLDAP3.SelectedItems[0].SubItems[1].Text;
                CallNumber(ExtraFunctions.NumberNormal(txtDialerNumber.Text, userSettings));
            }
        }

        /// <summary>
        /// Same dial-on-double-click, for lvContactsLDAP4.
        /// </summary>
        private void lvContactsLDAP4_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (lvContactsLDAP4.SelectedItems.Count > 0)
            {
                txtDialerNumber.Text = lvContactsLDAP4.SelectedItems[0].SubItems[1].Text;
                CallNumber(ExtraFunctions.NumberNormal(txtDialerNumber.Text, userSettings));
            }
        }
        #endregion

        #region History tab changed events

        private void tpHistoryAll_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Clears the selections in the three history lists that are not on the newly selected tab
        /// and leaves the visible tab's own selection untouched.
        /// addToFavoritesToolStripMenuItem1_Click takes the first list, in a fixed order, that has
        /// any selection, so without this a selection made on an earlier tab would win.
        /// </summary>
        private void tcHistory_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tcHistory.SelectedTab == tpHistoryAll)
            {
                lvHistoryMissed.SelectedItems.Clear();
                lvHistoryOut.SelectedItems.Clear();
                lvHistopryIn.SelectedItems.Clear();
            }
            else if (tcHistory.SelectedTab == tpHistoryIn)
            {
                lvHistoryMissed.SelectedItems.Clear();
                lvHistoryOut.SelectedItems.Clear();
                lvHistory.SelectedItems.Clear();
            }
            else if (tcHistory.SelectedTab == tpHistoryOut)
            {
                lvHistoryMissed.SelectedItems.Clear();
                lvHistopryIn.SelectedItems.Clear();
                lvHistory.SelectedItems.Clear();
            }
            else if (tcHistory.SelectedTab == tpHistoryMissed)
            {
                lvHistoryOut.SelectedItems.Clear();
                lvHistopryIn.SelectedItems.Clear();
                lvHistory.SelectedItems.Clear();
            }
        }
        #endregion

        /// <summary>
        /// The HubSpot entry of the history context menu is visible only while
        /// userSettings.HubSpotInt is true. It is checked again each time the menu opens, so a
        /// settings change takes effect at the next opening.
        /// </summary>
        private void contextHistory_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (userSettings.HubSpotInt)
            {
                toolStripMIHubSpot.Visible = true;
            }
            else
            {
                toolStripMIHubSpot.Visible = false;
            }

        }

        #region history search
        /// <summary>
        /// Cancel ends a missed-calls search whatever the box holds: the placeholder comes back,
        /// the button is hidden, the list is rebuilt from HistoryMissedFull and the snapshot is
        /// emptied.
        /// </summary>
        private void btnHistoryMissedCancel_Click(object sender, EventArgs e)
        {
            txtSearchHistoryMissed.Text = "Search...";
            btnHistoryMissedCancel.Visible = false;
            lvHistoryMissed.Items.Clear();
            lvHistoryMissed.Items.AddRange(HistoryMissedFull.Items
                .Cast<ListViewItem>().Select(item => item.CopyItem()).ToArray());
            HistoryMissedFull.Clear();
        }

        /// <summary>
        /// Same cancel steps for the incoming-calls search and HistoryInFull.
        /// </summary>
        private void btnHistoryInCancel_Click(object sender, EventArgs e)
        {
            txtSearchHistoryIn.Text = "Search...";
            btnHistoryInCancel.Visible = false;
            lvHistopryIn.Items.Clear();
            lvHistopryIn.Items.AddRange(HistoryInFull.Items
                .Cast<ListViewItem>().Select(item => item.CopyItem()).ToArray());
            HistoryInFull.Clear();
        }

        /// <summary>
        /// Same cancel steps for the outgoing-calls search and HistoryOutFull.
        /// </summary>
        private void btnHistoryOutCancel_Click(object sender, EventArgs e)
        {
            txtSearchHistoryOut.Text = "Search...";
            btnHistoryOutCancel.Visible = false;
            lvHistoryOut.Items.Clear();
            lvHistoryOut.Items.AddRange(HistoryOutFull.Items
                .Cast<ListViewItem>().Select(item => item.CopyItem()).ToArray());
            HistoryOutFull.Clear();
        }

        /// <summary>
        /// Filters lvHistoryMissed against the HistoryMissedFull snapshot on every text change.
        /// </summary>
        private void txtSearchHistoryMissed_TextChanged(object sender, EventArgs e)
        {
            // The placeholder is 9 characters long, so a length of 10 that still contains it means
            // one character was added to the placeholder. The placeholder is stripped, the caret
            // moved to the end, the cancel button shown and a snapshot taken; for example
            // Search...5 becomes 5 with the caret after it.
            if (txtSearchHistoryMissed.Text.Length == 10 && txtSearchHistoryMissed.Text.Contains("Search..."))
            {
                txtSearchHistoryMissed.Text = txtSearchHistoryMissed.Text.Replace("Search...", "");
                txtSearchHistoryMissed.SelectionStart = txtSearchHistoryMissed.Text.Length;
                btnHistoryMissedCancel.Visible = true;
                HistoryMissedFull.Items.AddRange(lvHistoryMissed.Items
                    .Cast<ListViewItem>().Select(item => item.CopyItem()).ToArray());

            }
            // Empty text and the placeholder are excluded, so restoring the placeholder in the
            // Leave, KeyDown or cancel handlers does not start a filter pass; an empty snapshot
            // also leaves the list untouched.
            if (txtSearchHistoryMissed.Text != null && txtSearchHistoryMissed.Text != "" && txtSearchHistoryMissed.Text != "Search...")
            {
                if (HistoryMissedFull.Items.Count > 0)
                {
                    // The visible list is rebuilt from scratch on each change, so a shorter query
                    // widens the results again from the full snapshot.
                    lvHistoryMissed.Items.Clear();
                    foreach (ListViewItem item in HistoryMissedFull.Items)
                    {
                        // A row matches when its first column or column 1 contains the query,
                        // compared in lower case, so ALI matches a row named Alice.
                        if (item.Text.ToLower().Contains(txtSearchHistoryMissed.Text.ToLower()))
                        {
                            // A row is skipped when an already added row has the same first column
                            // and column 1, so repeated entries for one caller and number show
                            // once while filtering; the list restored from the snapshot still has
                            // every repeat.
                            if (lvHistoryMissed.Items.Cast<ListViewItem>().Any(i => i.Text == item.Text && i.SubItems[1].Text == item.SubItems[1].Text))
                            {

                            }
                            else
                            {
                                lvHistoryMissed.Items.Add(item.CopyItem());
                            }
                        }
                        else if (item.SubItems[1].Text.ToLower().Contains(txtSearchHistoryMissed.Text.ToLower()))
                        {
                            if (lvHistoryMissed.Items.Cast<ListViewItem>().Any(i => i.Text == item.Text && i.SubItems[1].Text == item.SubItems[1].Text))
                            {

                            }
                            else
                            {
                                lvHistoryMissed.Items.Add(item.CopyItem());
                            }
                        }

                    }
                }
            }
        }

        /// <summary>
        /// Same entry steps as the all-calls box: clear the text, show cancel, and take a snapshot
        /// only if none is held.
        /// </summary>
        private void txtSearchHistoryMissed_Enter(object sender, EventArgs e)
        {
            txtSearchHistoryMissed.Text = "";
            btnHistoryMissedCancel.Visible = true;
            if (HistoryMissedFull.Items.Count == 0)
                HistoryMissedFull.Items.AddRange(lvHistoryMissed.Items
                    .Cast<ListViewItem>().Select(item => item.CopyItem()).ToArray());
        }

        /// <summary>
        /// Leaving an empty box restores the unfiltered missed list; if text is left in it, the
        /// filter and the snapshot stay.
        /// </summary>
        private void txtSearchHistoryMissed_Leave(object sender, EventArgs e)
        {
            if (txtSearchHistoryMissed.Text == "")
            {
                txtSearchHistoryMissed.Text = "Search...";
                btnHistoryMissedCancel.Visible = false;
                lvHistoryMissed.Items.Clear();
                lvHistoryMissed.Items.AddRange(HistoryMissedFull.Items
                    .Cast<ListViewItem>().Select(item => item.CopyItem()).ToArray());
                HistoryMissedFull.Clear();
            }

        }

        /// <summary>
        /// Backspace in an empty box ends the search. KeyDown runs before the key edits the text,
        /// so this only fires on a press made after the box is already empty.
        /// </summary>
        private void txtSearchHistoryMissed_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Back && txtSearchHistoryMissed.Text.Length == 0)
            {
                txtSearchHistoryMissed.Text = "Search...";
                btnHistoryMissedCancel.Visible = false;
                lvHistoryMissed.Items.Clear();
                lvHistoryMissed.Items.AddRange(HistoryMissedFull.Items
                    .Cast<ListViewItem>().Select(item => item.CopyItem()).ToArray());
                HistoryMissedFull.Clear();
            }
        }

        /// <summary>
        /// Incoming-calls counterpart of txtSearchHistoryMissed_TextChanged: it filters
        /// lvHistopryIn against HistoryInFull on the same two columns and skips duplicates by the
        /// same rule.
        /// </summary>
        private void txtSearchHistoryIn_TextChanged(object sender, EventArgs e)
        {
            if (txtSearchHistoryIn.Text.Length == 10 && txtSearchHistoryIn.Text.Contains("Search..."))
            {
                txtSearchHistoryIn.Text = txtSearchHistoryIn.Text.Replace("Search...", "");
                txtSearchHistoryIn.SelectionStart = txtSearchHistoryIn.Text.Length;
                btnHistoryInCancel.Visible = true;
                HistoryInFull.Items.AddRange(lvHistopryIn.Items
                .Cast<ListViewItem>().Select(item => item.CopyItem()).ToArray());
            }
            if (txtSearchHistoryIn.Text != null && txtSearchHistoryIn.Text != "" && txtSearchHistoryIn.Text != "Search...")
            {
                if (HistoryInFull.Items.Count > 0)
                {
                    lvHistopryIn.Items.Clear();
                    foreach (ListViewItem item in HistoryInFull.Items)
                    {
                        if (item.Text.ToLower().Contains(txtSearchHistoryIn.Text.ToLower()))
                        {
                            if (lvHistopryIn.Items.Cast<ListViewItem>().Any(i => i.Text == item.Text && i.SubItems[1].Text == item.SubItems[1].Text))
                            {

                            }
                            else
                            {
                                lvHistopryIn.Items.Add(item.CopyItem());
                            }
                        }
                        else if (item.SubItems[1].Text.ToLower().Contains(txtSearchHistoryIn.Text.ToLower()))
                        {
                            if (lvHistopryIn.Items.Cast<ListViewItem>().Any(i => i.Text == item.Text && i.SubItems[1].Text == item.SubItems[1].Text))
                            {

                            }
                            else
                            {
                                lvHistopryIn.Items.Add(item.CopyItem());
                            }
                        }

                    }
                }
            }

        }

        /// <summary>
        /// Leaving an empty incoming search box restores lvHistopryIn from HistoryInFull and
        /// empties the snapshot.
        /// </summary>
        private void txtSearchHistoryIn_Leave(object sender, EventArgs e)
        {
            if (txtSearchHistoryIn.Text == "")
            {
                txtSearchHistoryIn.Text = "Search...";
                btnHistoryInCancel.Visible = false;
                lvHistopryIn.Items.Clear();
                lvHistopryIn.Items.AddRange(HistoryInFull.Items
                    .Cast<ListViewItem>().Select(item => item.CopyItem()).ToArray());
                HistoryInFull.Clear();
            }

        }

        /// <summary>
        /// Entering the incoming search box clears it and snapshots lvHistopryIn only if
        /// HistoryInFull holds nothing.
        /// </summary>
        private void txtSearchHistoryIn_Enter(object sender, EventArgs e)
        {
            txtSearchHistoryIn.Text = "";
            btnHistoryInCancel.Visible = true;
            if (HistoryInFull.Items.Count == 0)
                HistoryInFull.Items.AddRange(lvHistopryIn.Items
                    .Cast<ListViewItem>().Select(item => item.CopyItem()).ToArray());
        }


        #endregion




    }
}
