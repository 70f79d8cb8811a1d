/*
 * Handles the HubSpot contact and company panels of the main form, along with a few dialer,
 * Outlook and window-resize handlers. Contact rows in olvHubSpotContacts hold, in order, first
 * name, last name, office phone, mobile, email and the HubSpot contact ID, and most handlers read
 * these columns by index. The context menu either dials a number, opens mail or the HubSpot web
 * page, or opens frmAddHubContact to edit the row. An edit is sent to HubSpot and then mirrored
 * into both the HubSpotContacts store and the list. Search boxes filter a full copy that is loaded
 * when the box gains focus, and HubSpotRefresh or HubSpotCompRefresh restore the normal view.
 */
using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using AsterNET.Manager;
using System.Media;
using System.IO;
using System.Diagnostics;
using System.Management;
using System.Net.Sockets;
using System.Windows;
using BrightIdeasSoftware;
using SharpUpdate;
using System.Data.SqlClient;
using System.ServiceProcess;
using System.DirectoryServices;

namespace SolmeLix
{
    public partial class frmMain : Form, ISharpUpdatable
    {
        /// <summary>
        /// Handles the contact list's context menu. Each item's meaning comes from its current
        /// text: "Add…" items open the edit dialog, while other items dial the number or send mail.
        /// </summary>
        private void contextHubCont_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            if (e.ClickedItem == tsOpenInHubSpot)
            {
                // With no company ID set, the user is told so and the settings page is opened at
                // index 6. Otherwise the contact page URL is built from the company ID and the
                // row's ID column.
                if (HubSpotCompanyID == "")
                {
                    MessageBox.Show("You have not set your company ID in HubSpot intergrations settings");
                    OpenSettings(6);
                }
                else
                {
                    Process.Start("https://app.hubspot.com/contacts/" + HubSpotCompanyID + "/contact/" + olvHubSpotContacts.SelectedItem.SubItems[5].Text + "/");
                }
            }
            else if (e.ClickedItem == tsMobile)
            {
                // A mobile item whose text contains "Add" edits the contact. Any other text is
                // treated as "Call Mobile: <number>", and the number left after removing that
                // prefix is normalized and dialed.
                if (tsMobile.Text.Contains("Add"))
                {
                    if (olvHubSpotContacts.SelectedItem != null)
                    {
                        frmAddHubContact addContact = new frmAddHubContact();
                        addContact.userSettings = userSettings;
                        // The HubSpot ID comes from column 5. Convert.ToInt64 throws if that
                        // column does not hold digits.
                        long conID = Convert.ToInt64(olvHubSpotContacts.SelectedItem.SubItems[5].Text);
                        if (e.ClickedItem == tsPhone)
                        {
                            addContact.txtOPhone.Select();
                        }
                        else if (e.ClickedItem == tsMobile)
                        {
                            addContact.txtMPhone.Select();
                        }
                        addContact.mainfrm = this;
                        addContact.txtName.Text = olvHubSpotContacts.SelectedItem.Text;
                        addContact.txtLast.Text = olvHubSpotContacts.SelectedItem.SubItems[1].Text;
                        addContact.txtOPhone.Text = olvHubSpotContacts.SelectedItem.SubItems[2].Text;
                        addContact.txtMPhone.Text = olvHubSpotContacts.SelectedItem.SubItems[3].Text;
                        addContact.txtEmail.Text = olvHubSpotContacts.SelectedItem.SubItems[4].Text;
                        addContact.StartPosition = FormStartPosition.Manual;
                        // The dialog opens 20 pixels left of the cursor, and higher than the
                        // cursor by the dialog's width.
                        addContact.Location = new Point(Cursor.Position.X - 20, Cursor.Position.Y - addContact.Width);

                        // The dialog reopens each time a save fails, so the user can correct the
                        // values. The loop ends on Cancel, or after one pass that either saves or
                        // finds nothing changed.
                        while (addContact.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            HubSpot.NET.Core.HubSpotApi api = new HubSpot.NET.Core.HubSpotApi(userSettings.HubSpotAPI);
                            // The current record is fetched from HubSpot and overwritten field by
                            // field. The phone values are normalized with NumberNormal before they
                            // are sent.
                            var contact = api.Contact.GetById<HubSpot.NET.Api.Contact.Dto.ContactHubSpotModel>(conID);
                            contact.FirstName = addContact.txtName.Text;
                            contact.LastName = addContact.txtLast.Text;
                            contact.MobilePhone = ExtraFunctions.NumberNormal(addContact.txtMPhone.Text, userSettings);
                            contact.Phone = ExtraFunctions.NumberNormal(addContact.txtOPhone.Text, userSettings);
                            contact.Email = addContact.txtEmail.Text;
                            try
                            {
                                // The raw dialog text is compared with the list row. If no field
                                // differs, no update is sent and the loop breaks.
                                if (addContact.txtName.Text != olvHubSpotContacts.SelectedItem.Text || addContact.txtLast.Text != olvHubSpotContacts.SelectedItem.SubItems[1].Text ||
                                    addContact.txtOPhone.Text != olvHubSpotContacts.SelectedItem.SubItems[2].Text || addContact.txtMPhone.Text != olvHubSpotContacts.SelectedItem.SubItems[3].Text || addContact.txtEmail.Text != olvHubSpotContacts.SelectedItem.SubItems[4].Text)
                                {
                                    api.Contact.Update<HubSpot.NET.Api.Contact.Dto.ContactHubSpotModel>(contact);
                                    // The store entry must be removed while SelectedObject still
                                    // points at the old row. The RemoveObject call on the next
                                    // line clears that selection.
                                    HubSpotContacts.RemoveContact((Contacts.HubSpotContact)olvHubSpotContacts.SelectedObject);
                                    olvHubSpotContacts.RemoveObject(olvHubSpotContacts.SelectedObject);

                                    // The row is rebuilt from the dialog's raw text with the same
                                    // contact ID and added back to both the list and the store.
                                    // The list therefore shows the unnormalized numbers.
                                    Contacts.HubSpotContact c = new Contacts.HubSpotContact(addContact.txtName.Text, addContact.txtLast.Text, addContact.txtOPhone.Text, addContact.txtMPhone.Text, addContact.txtEmail.Text,conID);
                                    olvHubSpotContacts.AddObject(c);
                                    HubSpotContacts.AddContact(c);
                                }
                            }
                            catch
                            {
                                MessageBox.Show("Unable to save contact to HubSpot - Check the values don't have a special character and the email address is valid", "Invalid values", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                // Any exception from the update or the list refresh lands here.
                                // After the message, continue shows the same dialog again with the
                                // user's entries kept.
                                continue;
                            }
                            break;
                        }
                    }
                }
                else
                {
                    // For example, "Call Mobile: 0412 345 678" has its prefix removed, and "0412
                    // 345 678" is then passed through NumberNormal before CallNumber.
                    CallNumber(ExtraFunctions.NumberNormal(e.ClickedItem.Text.Replace("Call Mobile: ", ""), userSettings));
                }
            }
            else if (e.ClickedItem == tsPhone)
            {
                // The phone item needs its text to be exactly "Add Phone" to open the editor,
                // whereas the mobile item only needs the text to contain "Add".
                if (tsPhone.Text == "Add Phone")
                {
                    if (olvHubSpotContacts.SelectedItem != null)
                    {
                        frmAddHubContact addContact = new frmAddHubContact();
                        addContact.userSettings = userSettings;
                        long conID = Convert.ToInt64(olvHubSpotContacts.SelectedItem.SubItems[5].Text);
                        if (e.ClickedItem == tsPhone)
                        {
                            addContact.txtOPhone.Select();
                        }
                        else if (e.ClickedItem == tsMobile)
                        {
                            addContact.txtMPhone.Select();
                        }
                        addContact.mainfrm = this;
                        addContact.txtName.Text = olvHubSpotContacts.SelectedItem.Text;
                        addContact.txtLast.Text = olvHubSpotContacts.SelectedItem.SubItems[1].Text;
                        addContact.txtOPhone.Text = olvHubSpotContacts.SelectedItem.SubItems[2].Text;
                        addContact.txtMPhone.Text = olvHubSpotContacts.SelectedItem.SubItems[3].Text;
                        addContact.txtEmail.Text = olvHubSpotContacts.SelectedItem.SubItems[4].Text;
                        addContact.StartPosition = FormStartPosition.Manual;
                        addContact.Location = new Point(Cursor.Position.X - 20, Cursor.Position.Y - addContact.Width);

                        // Follows the same edit loop as the mobile branch: fetch by ID, apply the
                        // dialog values, update only if something changed, and reshow the dialog
                        // on failure.
                        while (addContact.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            HubSpot.NET.Core.HubSpotApi api = new HubSpot.NET.Core.HubSpotApi(userSettings.HubSpotAPI);
                            var contact = api.Contact.GetById<HubSpot.NET.Api.Contact.Dto.ContactHubSpotModel>(conID);
                            contact.FirstName = addContact.txtName.Text;
                            contact.LastName = addContact.txtLast.Text;
                            contact.MobilePhone = ExtraFunctions.NumberNormal(addContact.txtMPhone.Text, userSettings);
                            contact.Phone = ExtraFunctions.NumberNormal(addContact.txtOPhone.Text, userSettings);
                            contact.Email = addContact.txtEmail.Text;
                            try
                            {
                                if (addContact.txtName.Text != olvHubSpotContacts.SelectedItem.Text || addContact.txtLast.Text != olvHubSpotContacts.SelectedItem.SubItems[1].Text ||
                                addContact.txtOPhone.Text != olvHubSpotContacts.SelectedItem.SubItems[2].Text || addContact.txtMPhone.Text != olvHubSpotContacts.SelectedItem.SubItems[3].Text || addContact.txtEmail.Text != olvHubSpotContacts.SelectedItem.SubItems[4].Text)
                                {
                                    api.Contact.Update<HubSpot.NET.Api.Contact.Dto.ContactHubSpotModel>(contact);
                                    HubSpotContacts.RemoveContact((Contacts.HubSpotContact)olvHubSpotContacts.SelectedObject);
                                    olvHubSpotContacts.RemoveObject(olvHubSpotContacts.SelectedObject);

                                    Contacts.HubSpotContact c = new Contacts.HubSpotContact(addContact.txtName.Text, addContact.txtLast.Text, addContact.txtOPhone.Text, addContact.txtMPhone.Text, addContact.txtEmail.Text,conID);
                                    olvHubSpotContacts.AddObject(c);
                                    HubSpotContacts.AddContact(c);
                                }
                            }
                            catch
                            {
                                MessageBox.Show("Unable to save contact to HubSpot - Check the values don't have a special character and the email address is valid", "Invalid values", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                continue;
                            }
                            break;
                        }
                    }
                }
                else
                {
                    if (!tsPhone.Text.Contains("Add"))
                    {
                        // Removes the "Call Phone: " prefix, normalizes what is left and dials it.
                        CallNumber(ExtraFunctions.NumberNormal(e.ClickedItem.Text.Replace("Call Phone: ", ""), userSettings));
                    }
                }
            }
            else if (e.ClickedItem == tsEmail)
            {
                // "Add Email" opens the same editor with the email box focused. This branch reads
                // SelectedItem without first checking that a row is selected.
                if (tsEmail.Text == "Add Email")
                {
                    frmAddHubContact addContact = new frmAddHubContact();
                    addContact.userSettings = userSettings;
                    long conID = Convert.ToInt64(olvHubSpotContacts.SelectedItem.SubItems[5].Text);
                    addContact.txtEmail.Select();
                    addContact.mainfrm = this;
                    addContact.txtName.Text = olvHubSpotContacts.SelectedItem.Text;
                    addContact.txtLast.Text = olvHubSpotContacts.SelectedItem.SubItems[1].Text;
                    addContact.txtOPhone.Text = olvHubSpotContacts.SelectedItem.SubItems[2].Text;
                    addContact.txtMPhone.Text = olvHubSpotContacts.SelectedItem.SubItems[3].Text;
                    addContact.txtEmail.Text = olvHubSpotContacts.SelectedItem.SubItems[4].Text;
                    addContact.StartPosition = FormStartPosition.Manual;
                    addContact.Location = new Point(Cursor.Position.X - 20, Cursor.Position.Y - addContact.Width);

                    // Uses the same fetch, compare, update and reshow loop as the phone branches.
                    while (addContact.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        HubSpot.NET.Core.HubSpotApi api = new HubSpot.NET.Core.HubSpotApi(userSettings.HubSpotAPI);
                        var contact = api.Contact.GetById<HubSpot.NET.Api.Contact.Dto.ContactHubSpotModel>(conID);
                        contact.FirstName = addContact.txtName.Text;
                        contact.LastName = addContact.txtLast.Text;
                        contact.MobilePhone = ExtraFunctions.NumberNormal(addContact.txtMPhone.Text, userSettings);
                        contact.Phone = ExtraFunctions.NumberNormal(addContact.txtOPhone.Text, userSettings);
                        contact.Email = addContact.txtEmail.Text;
                        try
                        {
                            if (addContact.txtName.Text != olvHubSpotContacts.SelectedItem.Text || addContact.txtLast.Text != olvHubSpotContacts.SelectedItem.SubItems[1].Text ||
                                addContact.txtOPhone.Text != olvHubSpotContacts.SelectedItem.SubItems[2].Text || addContact.txtMPhone.Text != olvHubSpotContacts.SelectedItem.SubItems[3].Text || addContact.txtEmail.Text != olvHubSpotContacts.SelectedItem.SubItems[4].Text)
                            {
                                api.Contact.Update<HubSpot.NET.Api.Contact.Dto.ContactHubSpotModel>(contact);
                                HubSpotContacts.RemoveContact((Contacts.HubSpotContact)olvHubSpotContacts.SelectedObject);
                                olvHubSpotContacts.RemoveObject(olvHubSpotContacts.SelectedObject);

                                Contacts.HubSpotContact c = new Contacts.HubSpotContact(addContact.txtName.Text, addContact.txtLast.Text, addContact.txtOPhone.Text, addContact.txtMPhone.Text, addContact.txtEmail.Text,conID);
                                olvHubSpotContacts.AddObject(c);
                                HubSpotContacts.AddContact(c);
                            }
                        }
                        catch
                        {
                            MessageBox.Show("Unable to save contact to HubSpot - Check the values don't have a special character and the email address is valid", "Invalid values", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            continue;
                        }
                        break;
                    }
                }
                else
                {
                    if (olvHubSpotContacts.SelectedItem != null)
                    {
                        // Starts the system's default mail handler with a mailto: link for the
                        // email column.
                        Process.Start("mailto:" + olvHubSpotContacts.SelectedItem.SubItems[4].Text);
                    }
                }
            }
        }
        /// <summary>
        /// Copies the selected row's six columns into a HubSpotContact and passes it, with the API
        /// key and this form, to HubSpotAPI.EditContact. Nothing happens when no row is selected.
        /// </summary>
        private void btnHubSpotContEdit_Click(object sender, EventArgs e)
        {
            if (olvHubSpotContacts.SelectedItem != null)
            {
                Contacts.HubSpotContact con = new Contacts.HubSpotContact();
                con.FirstName = olvHubSpotContacts.SelectedItem.Text;
                con.LastName = olvHubSpotContacts.SelectedItem.SubItems[1].Text;
                con.PhoneNumber = olvHubSpotContacts.SelectedItem.SubItems[2].Text;
                con.MobileNumber = olvHubSpotContacts.SelectedItem.SubItems[3].Text;
                con.Email = olvHubSpotContacts.SelectedItem.SubItems[4].Text;
                con.ID = Convert.ToInt64(olvHubSpotContacts.SelectedItem.SubItems[5].Text);
                new HubSpotAPI().EditContact(userSettings.HubSpotAPI, con, this, 1);
            }
        }

        private void tsPhone_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Starts a bottom-edge resize by recording the mouse position and the form size at press
        /// time. The mov flag tells MouseMove that a drag is in progress.
        /// </summary>
        private void panelResizeBot_MouseDown(object sender, MouseEventArgs e)
        {
            mov = true;
            My = Control.MousePosition.Y;
            Mx = Control.MousePosition.X;
            Sw = this.Width;
            Sh = this.Height;
        }

        private void panelResizeBot_MouseUp(object sender, MouseEventArgs e)
        {
            mov = false;
        }
        /// <summary>
        /// Only the height changes. The new height is the current mouse Y minus the starting Y plus
        /// the starting height, so pressing at Y=500 with height 400 and moving to Y=530 gives 430.
        /// frmMain_Resize runs on every move, even when no drag is active.
        /// </summary>
        private void panelResizeBot_MouseMove(object sender, MouseEventArgs e)
        {
            if (mov)
            {
                this.Height = Control.MousePosition.Y - My + Sh;
            }
            frmMain_Resize(this, new EventArgs());
        }

        private void button16_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Sets LoadingOutlook and hides the reload button before calling LoadOutlookContacts.
        /// </summary>
        private void btnReloadOutlook_Click(object sender, EventArgs e)
        {
            LoadingOutlook = true;
            btnReloadOutlook.Visible = false;
            LoadOutlookContacts();
        }
        /// <summary>
        /// Selecting a contact copies its office-phone column into the dialer box. Any exception,
        /// such as a missing column, is ignored.
        /// </summary>
        private void olvHubSpotContacts_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            try
            {
                if (olvHubSpotContacts.SelectedItems.Count > 0)
                {
                    txtDialerNumber.Text = olvHubSpotContacts.SelectedItem.SubItems[2].Text;
                }
            }
            catch
            {

            }
        }
        /// <summary>
        /// Dials whatever the dialer box holds. For a contact row, that is the office phone placed
        /// there by the selection handler.
        /// </summary>
        private void olvHubSpotContacts_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                CallNumber(txtDialerNumber.Text);
            }
            catch { }
        }

        private void toolStripMenuItem5_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Deletes the selected contact in HubSpot first, and only after that from the local store
        /// and list. If the delete call throws, the local entry stays.
        /// </summary>
        private void btnHubSpotContDel_Click(object sender, EventArgs e)
        {
            //delete contact from individual list
            try
            {
                HubSpot.NET.Core.HubSpotApi api = new HubSpot.NET.Core.HubSpotApi(userSettings.HubSpotAPI);
                long conid = 0;

                // A row with no selection or a non-numeric ID throws here, and the outer catch
                // swallows it silently. Only an ID that parses to 0 produces the "update your
                // list" message.
                conid = Convert.ToInt64(olvHubSpotContacts.SelectedItem.SubItems[5].Text);

                if (conid != 0)
                {
                    try
                    {
                        api.Contact.Delete(conid);
                        if (olvHubSpotContacts.SelectedItem != null)
                        {
                            HubSpotContacts.RemoveContact((Contacts.HubSpotContact)olvHubSpotContacts.SelectedObject);
                            olvHubSpotContacts.RemoveObject(olvHubSpotContacts.SelectedObject);
                        }
                    }
                    catch
                    {
                        MessageBox.Show("unable to delete selected contact");
                    }
                }
                else
                {
                    MessageBox.Show("Update your contact list to get the ID of selected contact");
                }
            }
            catch
            {

            }
        }
        /// <summary>
        /// Filters olvHubSpotContacts from the full copy loaded on focus. Filtering only happens at
        /// 3 or more characters, other than the "Search..." placeholder. Exactly 1 character resets
        /// the list, and 2 characters leave it as it is.
        /// </summary>
        private void txtSearchHubCont_TextChanged(object sender, EventArgs e)
        {
            if (txtSearchHubCont.Text != null && txtSearchHubCont.Text != "" && txtSearchHubCont.Text != "Search..." && txtSearchHubCont.Text.Length >= 3)
            {

                if (olvHubSpotContactsFull.Items.Count > 0)
                {
                    olvHubSpotContacts.ClearObjects();
                    foreach (Contacts.HubSpotContact item in olvHubSpotContactsFull.Objects)
                    {
                        // Matching is case-insensitive and uses substrings. It checks first name,
                        // last name and "First Last", so "n l" matches "Ann Lee". The else-if
                        // chain then tries office phone, mobile and email in turn, and adds each
                        // contact at most once. The name test is skipped if either name part is
                        // null.
                        if (item.FirstName != null && item.LastName != null && ((item.FirstName.ToLower().Contains(txtSearchHubCont.Text.ToLower()) || item.LastName.ToLower().Contains(txtSearchHubCont.Text.ToLower())) || (item.FirstName + " " + item.LastName).ToLower().Contains(txtSearchHubCont.Text.ToLower())))
                        {
                            olvHubSpotContacts.AddObject(item);
                        }
                        else if (item.PhoneNumber != null && item.PhoneNumber.ToLower().Contains(txtSearchHubCont.Text.ToLower()))
                        {
                            olvHubSpotContacts.AddObject(item);
                        }
                        else if (item.MobileNumber != null && item.MobileNumber.ToLower().Contains(txtSearchHubCont.Text.ToLower()))
                        {
                            olvHubSpotContacts.AddObject(item);
                        }
                        else if (item.Email != null && item.Email.ToLower().Contains(txtSearchHubCont.Text.ToLower()))
                        {
                            olvHubSpotContacts.AddObject(item);
                        }
                    }
                }
            }
            else
            {
                // Deleting back down to one character restores the normal list through
                // HubSpotRefresh. Clearing the box entirely is handled by Leave and KeyDown
                // instead.
                if (txtSearchHubCont.Text.Length == 1 && txtSearchHubCont.Text != "Search...")
                {
                    HubSpotRefresh();
                }
            }
        }
        /// <summary>
        /// On focus, the placeholder is cleared and every stored contact is loaded into
        /// olvHubSpotContactsFull, which the filter reads. Setting the text to "" fires TextChanged
        /// at length 0, and that does nothing.
        /// </summary>
        private void txtSearchHubCont_Enter(object sender, EventArgs e)
        {
            if (userSettings.ContactsHubSpot)
            {
                txtSearchHubCont.Text = "";
                btnSearchCloseHubCont.Visible = true;
                olvHubSpotContactsFull.ClearObjects();
                olvHubSpotContactsFull.SetObjects(HubSpotContacts.AllContacts());
            }
        }

        /// <summary>
        /// Leaving an empty box restores the "Search..." placeholder, hides the close button,
        /// refreshes the list and empties the full copy. The placeholder text is excluded in both
        /// TextChanged branches, so setting it triggers no filtering.
        /// </summary>
        private void txtSearchHubCont_Leave(object sender, EventArgs e)
        {
            if (userSettings.ContactsHubSpot)
            {
                if (txtSearchHubCont.Text == "")
                {
                    txtSearchHubCont.Text = "Search...";
                    btnSearchCloseHubCont.Visible = false;
                    HubSpotRefresh();
                    olvHubSpotContactsFull.Clear();
                }
            }
        }
        /// <summary>
        /// Same reset as leaving an empty box, but it applies whatever the box contains.
        /// </summary>
        private void btnSearchCloseHubCont_Click(object sender, EventArgs e)
        {
            if (userSettings.ContactsHubSpot)
            {
                txtSearchHubCont.Text = "Search...";
                btnSearchCloseHubCont.Visible = false;
                HubSpotRefresh();
                olvHubSpotContactsFull.Clear();
            }
        }

        /// <summary>
        /// Backspace in an already empty box refreshes the contact list.
        /// </summary>
        private void txtSearchHubCont_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Back && txtSearchHubCont.Text.Length == 0)
            {
                HubSpotRefresh();
            }
        }

        /// <summary>
        /// Opens a new-contact dialog for the selected call-history entry without blocking the
        /// form. The number in column 1, with UserExtension text removed and then normalized,
        /// becomes the office phone. Any error, such as no selection, is swallowed.
        /// </summary>
        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            try
            {
                frmAddHubContact add = new frmAddHubContact();
                add.userSettings = userSettings;
                add.txtOPhone.Text = ExtraFunctions.NumberNormal(lvHistory.SelectedItems[0].SubItems[1].Text.Replace(UserExtension, ""), userSettings);
                add.Show();
            }
            catch { }
        }

        private void btnMonitor_Click(object sender, EventArgs e)
        {
            new frmMonitor().Show();
        }

        /// <summary>
        /// Copies the first column of the selected status row into the dialer box.
        /// </summary>
        private void lvStatus_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lvStatus.SelectedItems.Count > 0)
            {
                txtDialerNumber.Text = lvStatus.SelectedItems[0].Text;
            }
        }

        /// <summary>
        /// Dials the voicemail number stored in the user settings.
        /// </summary>
        private void btnVoiceMail_Click(object sender, EventArgs e)
        {
            CallNumber(userSettings.VoiceMail);
        }
        /// <summary>
        /// Company search follows the same rules as contact search: at least 3 characters to
        /// filter, and exactly 1 to refresh. Here only the company name is matched,
        /// case-insensitively.
        /// </summary>
        private void txtSearchHubComp_TextChanged(object sender, EventArgs e)
        {
            if (txtSearchHubComp.Text != null && txtSearchHubComp.Text != "" && txtSearchHubComp.Text != "Search..." && txtSearchHubComp.Text.Length >= 3)
            {

                if (olvHubSpotCompFull.Items.Count > 0)
                {
                    olvHubSpotCompanies.ClearObjects();
                    foreach (Contacts.HubSpotCompany item in olvHubSpotCompFull.Objects)
                    {
                        if (item.Name != null && item.Name.ToLower().Contains(txtSearchHubComp.Text.ToLower()))
                        {
                            olvHubSpotCompanies.AddObject(item);
                        }
                    }
                }
            }
            else
            {
                if (txtSearchHubComp.Text.Length == 1 && txtSearchHubComp.Text != "Search...")
                {
                    HubSpotCompRefresh();
                }
            }
        }
        /// <summary>
        /// On focus, clears the placeholder and loads every stored company into olvHubSpotCompFull
        /// for filtering.
        /// </summary>
        private void txtSearchHubComp_Enter(object sender, EventArgs e)
        {
            if (userSettings.ContactsHubSpot)
            {
                txtSearchHubComp.Text = "";
                btnCloseSearchHubComp.Visible = true;
                olvHubSpotCompFull.ClearObjects();
                olvHubSpotCompFull.SetObjects(HubSpotCompanies.AllCompanies());
            }
        }

        /// <summary>
        /// Leaving an empty box restores the placeholder, refreshes the companies and empties the
        /// full copy.
        /// </summary>
        private void txtSearchHubComp_Leave(object sender, EventArgs e)
        {
            if (userSettings.ContactsHubSpot)
            {
                if (txtSearchHubComp.Text == "")
                {
                    txtSearchHubComp.Text = "Search...";
                    btnCloseSearchHubComp.Visible = false;
                    HubSpotCompRefresh();
                    olvHubSpotCompFull.Clear();
                }
            }
        }

        /// <summary>
        /// Puts the unfiltered Outlook list back from ContactsOutlookFull, then empties that copy.
        /// </summary>
        private void btnLocalCloseOutlook_Click(object sender, EventArgs e)
        {
            if (userSettings.ContactsOutlook)
            {
                txtSearchOutlook.Text = "Search...";
                btnLocalCloseOutlook.Visible = false;
                lvContactsOutlook.Items.Clear();
                // Each item goes through CopyItem before it is added, because a ListViewItem still
                // owned by ContactsOutlookFull cannot be added to another ListView.
                lvContactsOutlook.Items.AddRange(ContactsOutlookFull.Items.Cast<ListViewItem>().Select(item => item.CopyItem()).ToArray());
                ContactsOutlookFull.Clear();
            }
        }

        private void btnCloseSearchHubComp_Click(object sender, EventArgs e)
        {
            if (userSettings.ContactsHubSpot)
            {
                txtSearchHubComp.Text = "Search...";
                btnCloseSearchHubComp.Visible = false;
                HubSpotCompRefresh();
                olvHubSpotCompFull.Clear();
            }
        }

        /// <summary>
        /// Reuses the contact dialog for a new company, relabeling first name as company name and
        /// last name as website. On OK the company is created in HubSpot. Whatever the dialog
        /// result, both lists are then cleared and reloaded from HubSpot.
        /// </summary>
        private void btnAddHubComp_Click(object sender, EventArgs e)
        {
            HubSpot.NET.Core.HubSpotApi api = new HubSpot.NET.Core.HubSpotApi(userSettings.HubSpotAPI);

            frmAddHubContact addCont = new frmAddHubContact();
            addCont.userSettings = userSettings;
            addCont.StartPosition = FormStartPosition.Manual;
            addCont.txtEmail.Text = "";
            addCont.txtLast.Text = "";
            addCont.Location = new Point(Cursor.Position.X - 20, Cursor.Position.Y - addCont.Width);

            addCont.lblName.Text = "Company Name";
            addCont.lblLastName.Text = "Website";

            if (addCont.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // A row is shown straight away, with FindSelectedNum picking a display number from
                // the office and mobile fields. It is wiped by the Items.Clear below before the
                // reload.
                ListViewItem lv = new ListViewItem(new string[] { addCont.txtName.Text, ExtraFunctions.FindSelectedNum(addCont.txtOPhone.Text, "", addCont.txtMPhone.Text), addCont.txtOPhone.Text, addCont.txtMPhone.Text, addCont.txtEmail.Text });
                lv.ImageIndex = 0;
                olvHubSpotCompanies.Items.Add(lv);

                // The website is sent only when the Website box (txtLast) is non-empty. Email is
                // never sent for companies.
                if (addCont.txtLast.Text == "" || addCont.txtLast.Text == null)
                {
                    api.Company.Create<HubSpot.NET.Api.Company.Dto.CompanyHubSpotModel>(new HubSpot.NET.Api.Company.Dto.CompanyHubSpotModel()
                    {
                        Name = addCont.txtName.Text,
                        Phone = addCont.txtOPhone.Text,
                        MobilePhone = addCont.txtMPhone.Text
                    });
                }
                else
                {
                    api.Company.Create<HubSpot.NET.Api.Company.Dto.CompanyHubSpotModel>(new HubSpot.NET.Api.Company.Dto.CompanyHubSpotModel()
                    {
                        Name = addCont.txtName.Text,
                        Phone = addCont.txtOPhone.Text,
                        MobilePhone = addCont.txtMPhone.Text,
                        Website = addCont.txtLast.Text
                     });
                }
                
            }
            // Restores the dialog's labels to their contact wording.
            addCont.lblName.Text = "First Name";
            addCont.lblLastName.Text = "Last Name";

            olvHubSpotCompanies.Items.Clear();
            olvHubSpotContacts.Items.Clear();
            // Sets both loading flags before LoadContactsHubSpot is called to rebuild the cleared
            // lists.
            LoadingHubSpot = true;
            LoadingHubSpotComp = true;
            LoadContactsHubSpot();
        }

        private void toolStripMenuItem9_Click(object sender, EventArgs e)
        {

        }
    }
} 
