/*
 * Handles the main form's search boxes, which filter the LDAP contact lists and the call history,
 * along with buttons and menus that dial, transfer, start a conference or add contacts. Each
 * search box is paired with a backup list (the matching ...Full object). On Enter, or on the first
 * keystroke that replaces the "Search..." placeholder, the backup receives copies of the rows that
 * are showing. Each later text change rebuilds the visible list from that backup by
 * case-insensitive substring match, without adding a row twice. Leaving the box empty, pressing
 * Backspace on an empty box, or pressing the box's cancel button copies the backup back into the
 * visible list and clears the backup, so the next search takes a fresh snapshot.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using AsterNET.Manager;
using System.Net.Sockets;
using System.Xml.Serialization;
using System.DirectoryServices;
using LicenseSpot.Framework;
using LicenseSpot;
using System.Drawing;
using BrightIdeasSoftware;
using System.Data;
using HubSpot.NET.Core.Interfaces;
using HubSpot.NET.Core;
using SharpUpdate;
using HubSpot.NET.Api.Contact;
using HubSpot.NET.Api.Contact.Dto;
using HubSpot.NET.Api.Owner;


namespace SolmeLix
{
    public partial class frmMain : Form, ISharpUpdatable
    {
        /// <summary>
        /// Restores lvContactsLDAP from ContactsLDAPFull and puts the placeholder back, but only
        /// when the ContactsLDAP setting is on. With the setting off, clicking does nothing.
        /// </summary>
        private void btnSearchCloseLDAP_Click(object sender, EventArgs e)
        {
            if (userSettings.ContactsLDAP == true)
            {
                txtSearchLDAP.Text = "Search...";
                btnSearchCloseLDAP.Visible = false;
                lvContactsLDAP.Items.Clear();

                // Each stored row goes through CopyItem before it is added. A WinForms
                // ListViewItem that already belongs to one ListView cannot be added to another.
                lvContactsLDAP.Items.AddRange(ContactsLDAPFull.Items.Cast<ListViewItem>().Select(item => item.CopyItem()).ToArray());

                // Clearing the backup after the restore lets the next search start from an empty
                // backup and take a new snapshot.
                ContactsLDAPFull.Clear();
            }
        }

        private void lvContactsLDAP_Click(object sender, EventArgs e)
        {
        }

        private void tsEmail_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Dials the selected HubSpot contact's number from column 2 if it has one, otherwise the
        /// number from column 3. For example, an empty column 2 with "5551234" in column 3 dials
        /// 5551234. If both are empty, or no row is selected, nothing is dialed.
        /// </summary>
        private void olvHubSpotContacts_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (olvHubSpotContacts.SelectedItem != null)
            {
                if (olvHubSpotContacts.SelectedItem.SubItems[2].Text.Length >= 1)
                {
                    CallNumber(olvHubSpotContacts.SelectedItem.SubItems[2].Text);
                }
                else if (olvHubSpotContacts.SelectedItem.SubItems[3].Text.Length >= 1)
                {
                    CallNumber(olvHubSpotContacts.SelectedItem.SubItems[3].Text);
                }
            }
        }

        /// <summary>
        /// Builds a new StarCodes object on each click, fills the context menu from its list, and
        /// opens the menu at the mouse pointer.
        /// </summary>
        private void btnStarCodes_Click(object sender, EventArgs e)
        {
            StarCodes starCodes = new StarCodes();
            starCodes.LoadYeastarList(contextStarCodes);

            contextStarCodes.Show(Cursor.Position);
        }

        private void contextStarCodes_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // The code to dial is whatever ExtraFunctions.Between returns for the clicked item's
            // text and the two bracket characters, with all spaces removed.
            string CallStarCode = ExtraFunctions.Between(e.ClickedItem.Text, "(", ")").Replace(" ", "");

            // With Yealink integration on, the code is dialed on the desk phone with "#" appended.
            // Otherwise it goes to CallNumber unchanged, with no "#".
            if (userSettings.YealinkIntegration == true)
            {
                YealinkIntance.YealinkDial(userSettings.YealinkIP, userSettings.YealinkUser, userSettings.YealinkPass, CallStarCode + "#");
            }
            else
            {
                CallNumber(CallStarCode);
            }
        }

        private void contextStarCodes_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        private void toolStripComboBox1_Click(object sender, EventArgs e)
        {
        }

        private void tsStatus_TextChanged(object sender, EventArgs e)
        {
        }

        private void panelResize_Paint(object sender, PaintEventArgs e)
        {
        }

        private void lvContactsOutlook_Resize(object sender, EventArgs e)
        {
        }

        private void lblUpdate_Click(object sender, EventArgs e)
        {
            // Clicking the update label starts the updater's update run directly.
            updater.DoUpdate();
        }

        private void btnEmpty_Click(object sender, EventArgs e)
        {
            // Opens settings with argument 9, while the settings menu item below passes 0.
            OpenSettings(9);
        }

        private void settingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenSettings(0);
        }

        private void lvHistory_DoubleClick(object sender, EventArgs e)
        {
        }

        private void lvContactsLDAP_ColumnClick(object sender, ColumnClickEventArgs e)
        {
        }

        private void lvContactsLDAP_DoubleClick(object sender, EventArgs e)
        {
        }

        private void lvContactsLDAP_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Does nothing unless a row is selected, so SelectedItems[0] is only read when it
            // exists.
            if (lvContactsLDAP.SelectedItems.Count > 0)
            {
                // Column 1 of the LDAP row is copied into the dialer box first, so the user sees
                // the raw number.
                txtDialerNumber.Text = lvContactsLDAP.SelectedItems[0].SubItems[1].Text;
                // CallNumber receives the result of NumberNormal applied to the dialer text with
                // the current user settings, not the raw column value.
                CallNumber(ExtraFunctions.NumberNormal(txtDialerNumber.Text, userSettings));
            }
        }

        private void button10_Click(object sender, EventArgs e)
        {
        }

        private void button14_Click(object sender, EventArgs e)
        {
            // Sends the conference key press to the Yealink phone using the stored address and
            // credentials. Unlike the similar conference button further down, this call has no
            // try/catch.
            YealinkIntance.YealinkPressConference(userSettings.YealinkIP, userSettings.YealinkUser, userSettings.YealinkPass);
        }

        private void transferCallToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Transfers LastChannel to the number in the first column of the selected status
                // row. With no row selected, SelectedItems[0] throws, the empty catch absorbs the
                // exception, and nothing happens.
                Transfer(LastChannel, lvStatus.SelectedItems[0].Text);
            }
            catch {
            }
        }

        private void tsAddtoFav_Click(object sender, EventArgs e)
        {
            // Only runs when a status row is selected. The dialog is pre-filled with that row's
            // column 1 as the name and its first column as the office phone.
            if (lvStatus.SelectedItems.Count > 0) {
                frmAddContact AddContactForm = new frmAddContact();
                AddContactForm.userSettings = userSettings;
                AddContactForm.txtName.Text = lvStatus.SelectedItems[0].SubItems[1].Text;
                AddContactForm.txtOPhone.Text = lvStatus.SelectedItems[0].Text;
                AddContactForm.StartPosition = FormStartPosition.Manual;
                // Places the dialog 20 pixels left of the pointer with its bottom edge at the
                // pointer height. For a pointer at (500, 400) and a dialog 300 high, the top-left
                // corner is (480, 100).
                AddContactForm.Location = new Point((Cursor.Position.X - 20), (Cursor.Position.Y - AddContactForm.Height));
                if (AddContactForm.ShowDialog() == DialogResult.OK)
                {
                    // The new row's columns are name, the number chosen by FindSelectedNum from
                    // the three phones, then office, home and mobile phone and email.
                    // lvContactsLocal and SaveLocalContactList depend on this column order.
                    ListViewItem lvi = new ListViewItem(new[] { AddContactForm.AddName, ExtraFunctions.FindSelectedNum(AddContactForm.AddOPhone, AddContactForm.AddHPhone, AddContactForm.AddMPhone), AddContactForm.AddOPhone, AddContactForm.AddHPhone, AddContactForm.AddMPhone, AddContactForm.AddEmail });
                    lvi.ImageIndex = 0;
                    lvContactsLocal.Items.Add(lvi);
                    // The local list is saved only after the dialog returns OK and the row has
                    // been added. Cancelling changes nothing.
                    SaveLocalContactList();
                }
            }
        }

        private void button5_Click_2(object sender, EventArgs e)
        {
            // Each click creates and shows a new non-modal monitor window, so repeated clicks open
            // several windows.
            frmMonitor FormMon = new frmMonitor();
            FormMon.Show();
        }

        private void btnCallConference_Click_1(object sender, EventArgs e)
        {
            try
            {
                // Any exception from the Yealink conference request is absorbed by the empty
                // catch, so a failed request leaves no trace.
                YealinkIntance.YealinkPressConf(userSettings.YealinkIP, userSettings.YealinkUser, userSettings.YealinkPass);
            }
            catch
            {
            }
        }

        private void txtSearchLDAP1_TextChanged(object sender, EventArgs e)
        {
            // Detects the first keystroke typed into a box that still shows the 9-character
            // placeholder: the text is then 10 characters and still contains "Search...". For
            // example, "Search...a" becomes "a" and the caret moves to the end. Setting Text here
            // raises TextChanged again, so the nested call filters on "a" before this call goes
            // on.
            if (txtSearchLDAP1.Text.Length == 10 && txtSearchLDAP1.Text.Contains("Search..."))
            {
                txtSearchLDAP1.Text = txtSearchLDAP1.Text.Replace("Search...", "");
                txtSearchLDAP1.SelectionStart = txtSearchLDAP1.Text.Length;

                btnCancelLDAP1.Visible = true;
                // Takes the snapshot without checking whether the backup is empty. If Enter has
                // already filled it, a second copy of each row is appended, and the duplicate
                // check below keeps the visible list from showing both.
                ContactsLDAP1Full.Items.AddRange(lvContactsLDAP.Items.Cast<ListViewItem>().Select(item => item.CopyItem()).ToArray());
            }

            // Only a real query filters. An empty box or the placeholder leaves the list as it is.
            if (txtSearchLDAP1.Text != null && txtSearchLDAP1.Text != "" && txtSearchLDAP1.Text != "Search...")
            {
                // With an empty backup there is nothing to rebuild from, so the visible list is
                // not cleared.
                if (ContactsLDAP1Full.Items.Count > 0)
                {
                    // The visible list is cleared and rebuilt from the full backup on every
                    // change, so deleting characters widens the results again.
                    lvContactsLDAP.Items.Clear();
                    foreach (ListViewItem item in ContactsLDAP1Full.Items)
                    {
                        // Matches only the first column, case-insensitively, anywhere in the text.
                        // "ann" matches "Joanna" and "ANNE" but not a row whose name is elsewhere.
                        if (item.Text.ToLower().Contains(txtSearchLDAP1.Text.ToLower()))
                        {
                            // Skips a row whose first-column text is already shown, so two
                            // contacts with the same name appear once. Each check scans the whole
                            // visible list.
                            if (lvContactsLDAP.Items.Cast<ListViewItem>().Any(i => i.Text == item.Text))
                            {
                            }
                            else
                            {
                                lvContactsLDAP.Items.Add(item.CopyItem());
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Restores only when the box is left empty. Leaving with a query keeps the filtered view
        /// and the backup.
        /// </summary>
        private void txtSearchLDAP1_Leave(object sender, EventArgs e)
        {
            if (txtSearchLDAP1.Text == "")
            {
                txtSearchLDAP1.Text = "Search...";

                btnCancelLDAP1.Visible = false;
                lvContactsLDAP.Items.Clear();

                lvContactsLDAP.Items.AddRange(ContactsLDAP1Full.Items.Cast<ListViewItem>().Select(item => item.CopyItem()).ToArray());

                ContactsLDAP1Full.Clear();
            }
        }

        private void txtSearchLDAP1_Enter(object sender, EventArgs e)
        {
            // Clearing the text raises TextChanged with an empty string, which does not filter.
            // The list keeps whatever it showed until the user types.
            txtSearchLDAP1.Text = "";
            btnCancelLDAP1.Visible = true;
            // The snapshot is taken only when the backup is empty. Re-entering while a filter is
            // active must not save the filtered rows as the full list.
            if (ContactsLDAP1Full.Items.Count == 0)
                ContactsLDAP1Full.Items.AddRange(lvContactsLDAP.Items.Cast<ListViewItem>().Select(item => item.CopyItem()).ToArray());
        }

        private void txtSearchLDAP1_MouseDown(object sender, MouseEventArgs e)
        {
        }

        private void txtSearchLDAP1_KeyDown(object sender, KeyEventArgs e)
        {
            // Backspace in a box that is already empty acts like cancel: the placeholder comes
            // back and the full list is restored.
            if (e.KeyCode == Keys.Back && txtSearchLDAP1.Text.Length == 0)
            {
                txtSearchLDAP1.Text = "Search...";
                btnCancelLDAP1.Visible = false;
                lvContactsLDAP.Items.Clear();

                lvContactsLDAP.Items.AddRange(ContactsLDAP1Full.Items.Cast<ListViewItem>().Select(item => item.CopyItem()).ToArray());

                ContactsLDAP1Full.Clear();
            }
        }

        private void btnCancelLDAP1_Click(object sender, EventArgs e)
        {
           
            // Cancel restores the list unconditionally, whatever the box contains.
            txtSearchLDAP1.Text = "Search...";
            btnCancelLDAP1.Visible = false;
            lvContactsLDAP.Items.Clear();

            lvContactsLDAP.Items.AddRange(ContactsLDAP1Full.Items.Cast<ListViewItem>().Select(item => item.CopyItem()).ToArray());

            ContactsLDAP1Full.Clear();
        }

        /// <summary>
        /// Same placeholder handling and filtering as the first LDAP search, but against
        /// lvContactsLDAP2 and its own backup ContactsLDAP2Full.
        /// </summary>
        private void txtSearchLDAP2_TextChanged(object sender, EventArgs e)
        {
            if (txtSearchLDAP2.Text.Length == 10 && txtSearchLDAP2.Text.Contains("Search..."))
            {
                txtSearchLDAP2.Text = txtSearchLDAP2.Text.Replace("Search...", "");
                txtSearchLDAP2.SelectionStart = txtSearchLDAP2.Text.Length;

                btnCancelLDAP2.Visible = true;
                // Appends to the backup without an emptiness check, as in the first LDAP box.
                ContactsLDAP2Full.Items.AddRange(lvContactsLDAP2.Items.Cast<ListViewItem>().Select(item => item.CopyItem()).ToArray());
            }

            if (txtSearchLDAP2.Text != null && txtSearchLDAP2.Text != "" && txtSearchLDAP2.Text != "Search...")
            {
                if (ContactsLDAP2Full.Items.Count > 0)
                {
                    lvContactsLDAP2.Items.Clear();
                    foreach (ListViewItem item in ContactsLDAP2Full.Items)
                    {
                        // Case-insensitive substring match on the first column only.
                        if (item.Text.ToLower().Contains(txtSearchLDAP2.Text.ToLower()))
                        {
                            // Rows whose first-column text is already shown are skipped.
                            if (lvContactsLDAP2.Items.Cast<ListViewItem>().Any(i => i.Text == item.Text))
                            {
                            }
                            else
                            {
                                lvContactsLDAP2.Items.Add(item.CopyItem());
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Restores lvContactsLDAP2 from its backup only if the box is empty when focus leaves.
        /// </summary>
        private void txtSearchLDAP2_Leave(object sender, EventArgs e)
        {
               if (txtSearchLDAP2.Text == "")
            {
                txtSearchLDAP2.Text = "Search...";

                btnCancelLDAP2.Visible = false;
                lvContactsLDAP2.Items.Clear();

                lvContactsLDAP2.Items.AddRange(ContactsLDAP2Full.Items.Cast<ListViewItem>().Select(item => item.CopyItem()).ToArray());

                ContactsLDAP2Full.Clear();
            }
        }

        private void txtSearchLDAP2_Enter(object sender, EventArgs e)
        {
            txtSearchLDAP2.Text = "";
            btnCancelLDAP2.Visible = true;
            // Snapshots lvContactsLDAP2 only while its backup is empty, so a filtered view is not
            // saved as the full list.
            if (ContactsLDAP2Full.Items.Count == 0)
                ContactsLDAP2Full.Items.AddRange(lvContactsLDAP2.Items.Cast<ListViewItem>().Select(item => item.CopyItem()).ToArray());
        }

      

        private void txtSearchLDAP2_KeyDown(object sender, KeyEventArgs e)
        {
             // Backspace on an empty box restores the second LDAP list.
             if (e.KeyCode == Keys.Back && txtSearchLDAP2.Text.Length == 0)
            {
                txtSearchLDAP2.Text = "Search...";
                btnCancelLDAP2.Visible = false;
                lvContactsLDAP2.Items.Clear();

                lvContactsLDAP2.Items.AddRange(ContactsLDAP2Full.Items.Cast<ListViewItem>().Select(item => item.CopyItem()).ToArray());

                ContactsLDAP2Full.Clear();
            }
        }

        private void txtSearchLDAP2_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Third LDAP box: same flow, against lvContactsLDAP3 and ContactsLDAP3Full.
        /// </summary>
        private void txtSearchLDAP3_TextChanged(object sender, EventArgs e)
        {
            if (txtSearchLDAP3.Text.Length == 10 && txtSearchLDAP3.Text.Contains("Search..."))
            {
                txtSearchLDAP3.Text = txtSearchLDAP3.Text.Replace("Search...", "");
                txtSearchLDAP3.SelectionStart = txtSearchLDAP3.Text.Length;
                btnCancelLDAP3.Visible = true;
                ContactsLDAP3Full.Items.AddRange(lvContactsLDAP3.Items.Cast<ListViewItem>().Select(item => item.CopyItem()).ToArray());
            }

            if (txtSearchLDAP3.Text != null && txtSearchLDAP3.Text != "" && txtSearchLDAP3.Text != "Search...")
            {
                if (ContactsLDAP3Full.Items.Count > 0)
                {
                    lvContactsLDAP3.Items.Clear();
                    foreach (ListViewItem item in ContactsLDAP3Full.Items)
                    {
                        // Matches the query anywhere in the first column, ignoring case.
                        if (item.Text.ToLower().Contains(txtSearchLDAP3.Text.ToLower()))
                        {
                            if (lvContactsLDAP3.Items.Cast<ListViewItem>().Any(i => i.Text == item.Text))
                            {
                            }
                            else
                            {
                                lvContactsLDAP3.Items.Add(item.CopyItem());
                            }
                        }
                    }
                }
            }
        }

        private void txtSearchLDAP3_Leave(object sender, EventArgs e)
        {
            // Empty on leave means the search is over, so the full third list comes back and its
            // backup is cleared.
            if (txtSearchLDAP3.Text == "")
            {
                txtSearchLDAP3.Text = "Search...";

                btnCancelLDAP3.Visible = false;
                lvContactsLDAP3.Items.Clear();

                lvContactsLDAP3.Items.AddRange(ContactsLDAP3Full.Items.Cast<ListViewItem>().Select(item => item.CopyItem()).ToArray());

                ContactsLDAP3Full.Clear();
            }
        }

        private void txtSearchLDAP3_Enter(object sender, EventArgs e)
        {
            txtSearchLDAP3.Text = "";
            btnCancelLDAP3.Visible = true;
            // The snapshot is skipped when the backup already holds rows from an earlier,
            // unfinished search.
            if (ContactsLDAP3Full.Items.Count == 0)
                ContactsLDAP3Full.Items.AddRange(lvContactsLDAP3.Items.Cast<ListViewItem>().Select(item => item.CopyItem()).ToArray());
        }

        private void txtSearchLDAP3_KeyDown(object sender, KeyEventArgs e)
        {
            // Backspace on an empty third box restores the list.
            if (e.KeyCode == Keys.Back && txtSearchLDAP3.Text.Length == 0)
            {
                txtSearchLDAP3.Text = "Search...";
                btnCancelLDAP3.Visible = false;
                lvContactsLDAP3.Items.Clear();

                lvContactsLDAP3.Items.AddRange(ContactsLDAP3Full.Items.Cast<ListViewItem>().Select(item => item.CopyItem()).ToArray());

                ContactsLDAP3Full.Clear();
            }
        }

        private void txtSearchLDAP3_Click(object sender, EventArgs e)
        {
        }

        private void txtSearchLDAP4_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Fourth LDAP box: same flow, against lvContactsLDAP4 and ContactsLDAP4Full.
        /// </summary>
        private void txtSearchLDAP4_TextChanged(object sender, EventArgs e)
        {
            if (txtSearchLDAP4.Text.Length == 10 && txtSearchLDAP4.Text.Contains("Search..."))
            {
                txtSearchLDAP4.Text = txtSearchLDAP4.Text.Replace("Search...", "");
                txtSearchLDAP4.SelectionStart = txtSearchLDAP4.Text.Length;

                btnCancelLDAP4.Visible = true;
                ContactsLDAP4Full.Items.AddRange(lvContactsLDAP4.Items.Cast<ListViewItem>().Select(item => item.CopyItem()).ToArray());
            }

            if (txtSearchLDAP4.Text != null && txtSearchLDAP4.Text != "" && txtSearchLDAP4.Text != "Search...")
            {
                if (ContactsLDAP4Full.Items.Count > 0)
                {
                    lvContactsLDAP4.Items.Clear();
                    foreach (ListViewItem item in ContactsLDAP4Full.Items)
                    {
                        // Case-insensitive first-column match, as in the other LDAP boxes.
                        if (item.Text.ToLower().Contains(txtSearchLDAP4.Text.ToLower()))
                        {
                            if (lvContactsLDAP4.Items.Cast<ListViewItem>().Any(i => i.Text == item.Text))
                            {
                            }
                            else
                            {
                                lvContactsLDAP4.Items.Add(item.CopyItem());
                            }
                        }
                    }
                }
            }
        }

        private void txtSearchLDAP4_KeyDown(object sender, KeyEventArgs e)
        {
            // Backspace on an empty fourth box restores the list.
            if (e.KeyCode == Keys.Back && txtSearchLDAP4.Text.Length == 0)
            {
                txtSearchLDAP4.Text = "Search...";
                btnCancelLDAP4.Visible = false;
                lvContactsLDAP4.Items.Clear();

                lvContactsLDAP4.Items.AddRange(ContactsLDAP4Full.Items.Cast<ListViewItem>().Select(item => item.CopyItem()).ToArray());

                ContactsLDAP4Full.Clear();
            }
        }

        private void txtSearchLDAP4_Leave(object sender, EventArgs e)
        {
            // Restores lvContactsLDAP4 only if the box was left empty.
            if (txtSearchLDAP4.Text == "")
            {
                txtSearchLDAP4.Text = "Search...";

                btnCancelLDAP4.Visible = false;
                lvContactsLDAP4.Items.Clear();

                lvContactsLDAP4.Items.AddRange(ContactsLDAP4Full.Items.Cast<ListViewItem>().Select(item => item.CopyItem()).ToArray());

                ContactsLDAP4Full.Clear();
            }
        }

        private void txtSearchLDAP4_Enter(object sender, EventArgs e)
        {
            txtSearchLDAP4.Text = "";
            btnCancelLDAP4.Visible = true;
            // Snapshots lvContactsLDAP4 only when its backup is empty.
            if (ContactsLDAP4Full.Items.Count == 0)
                ContactsLDAP4Full.Items.AddRange(lvContactsLDAP4.Items.Cast<ListViewItem>().Select(item => item.CopyItem()).ToArray());
        }

        private void btnCancelLDAP2_Click(object sender, EventArgs e)
        {
            // Cancel for the second LDAP box restores its full list and clears its backup.
            txtSearchLDAP2.Text = "Search...";
            btnCancelLDAP2.Visible = false;
            lvContactsLDAP2.Items.Clear();

            lvContactsLDAP2.Items.AddRange(ContactsLDAP2Full.Items.Cast<ListViewItem>().Select(item => item.CopyItem()).ToArray());

            ContactsLDAP2Full.Clear();
        }

        private void btnCancelLDAP3_Click(object sender, EventArgs e)
        {
            // Cancel for the third LDAP box restores its full list and clears its backup.
            txtSearchLDAP3.Text = "Search...";
            btnCancelLDAP3.Visible = false;
            lvContactsLDAP3.Items.Clear();

            lvContactsLDAP3.Items.AddRange(ContactsLDAP3Full.Items.Cast<ListViewItem>().Select(item => item.CopyItem()).ToArray());

            ContactsLDAP3Full.Clear();
        }

        private void btnCancelLDAP4_Click(object sender, EventArgs e)
        {
            // Cancel for the fourth LDAP box restores its full list and clears its backup.
            txtSearchLDAP4.Text = "Search...";
            btnCancelLDAP4.Visible = false;
            lvContactsLDAP4.Items.Clear();

            lvContactsLDAP4.Items.AddRange(ContactsLDAP4Full.Items.Cast<ListViewItem>().Select(item => item.CopyItem()).ToArray());

            ContactsLDAP4Full.Clear();
        }

        private void btnHistoryAllCancel_Click(object sender, EventArgs e)
        {
            // Cancel for the history search: the placeholder and the full history list come back
            // from HistoryAllFull.
            txtSearchHistoryAll.Text = "Search...";
            btnHistoryAllCancel.Visible = false;
            lvHistory.Items.Clear();

            lvHistory.Items.AddRange(HistoryAllFull.Items.Cast<ListViewItem>().Select(item => item.CopyItem()).ToArray());

            HistoryAllFull.Clear();
        }

        private void txtSearchHistoryAll_TextChanged(object sender, EventArgs e)
        {
          

            // Same placeholder detection as the LDAP boxes. The history snapshot here is appended
            // without first checking whether HistoryAllFull is empty.
            if (txtSearchHistoryAll.Text.Length == 10 && txtSearchHistoryAll.Text.Contains("Search..."))
            {
                txtSearchHistoryAll.Text = txtSearchHistoryAll.Text.Replace("Search...", "");
                txtSearchHistoryAll.SelectionStart = txtSearchHistoryAll.Text.Length;
                btnHistoryAllCancel.Visible = true;
                HistoryAllFull.Items.AddRange(lvHistory.Items.Cast<ListViewItem>().Select(item => item.CopyItem()).ToArray());
            }

            // History filtering runs only for a real query and only when the backup holds rows.
            if (txtSearchHistoryAll.Text != null && txtSearchHistoryAll.Text != "" && txtSearchHistoryAll.Text != "Search...")
            {
                if (HistoryAllFull.Items.Count > 0)
                {
                    lvHistory.Items.Clear();
                    foreach (ListViewItem item in HistoryAllFull.Items)
                    {
                        // A history row matches on its first column or, failing that, on column 1,
                        // both case-insensitively. A query of "55" finds a row whose column 1
                        // contains "555-0100" even if the first column does not contain it.
                        if (item.Text.ToLower().Contains(txtSearchHistoryAll.Text.ToLower()))
                        {
                            // For history, a row counts as a duplicate only when both the first
                            // column and column 1 match a shown row. Two calls that differ in
                            // either column are both kept.
                            if (lvHistory.Items.Cast<ListViewItem>().Any(i => i.Text == item.Text && i.SubItems[1].Text == item.SubItems[1].Text))
                            {
                            }
                            else
                            {
                                lvHistory.Items.Add(item.CopyItem());
                            }
                        }
                        else if (item.SubItems[1].Text.ToLower().Contains(txtSearchHistoryAll.Text.ToLower()))
                        {
                            if (lvHistory.Items.Cast<ListViewItem>().Any(i => i.Text == item.Text && i.SubItems[1].Text == item.SubItems[1].Text))
                            {
                            }
                            else
                            {
                                lvHistory.Items.Add(item.CopyItem());
                            }
                        }
                    }
                }
            }
           

        }
    }
}
