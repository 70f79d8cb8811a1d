/*
 * Event handlers for the main phone window's buttons, menus and search boxes. They dial numbers
 * taken from the history, status and contact lists. They drive calls either through the Asterisk
 * side (Hangup, CallNumber) or by sending key presses to a Yealink desk phone at the stored IP
 * with the stored credentials. They share form state: Call1 and Call2 with their InUse flags and
 * channels, LastChannel, LastNumber, the per-source Loading flags, and the snapshot lists
 * ContactsLocalFull and ContactsOutlookFull. The search boxes follow a fixed cycle: entering or
 * typing takes a snapshot of the full list, typing filters against that snapshot, and leaving or
 * closing rebuilds the list from it and empties it.
 */
using AsterNET.Manager;
using AsterNET.Manager.Event;
using BrightIdeasSoftware;
using LicenseSpot;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using SolmeLix.Contacts;
using System.DirectoryServices;
using System.Security.Principal;
using System.Security.Cryptography.X509Certificates;

using SharpUpdate;
using System.Reflection;
using System.Diagnostics;

namespace SolmeLix
{
    public partial class frmMain : Form, ISharpUpdatable 
    {
        /// <summary>
        /// Saves the one selected history entry as a local contact. The number comes from the
        /// second column with the user's own extension removed and is then normalized. Nothing
        /// happens unless exactly one row is selected.
        /// </summary>
        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            if (lvHistory.SelectedItems.Count == 1)
            {
                frmAddContact frm = new frmAddContact();
                frm.userSettings = userSettings;
                frm.txtName.Text = "";
                frm.txtOPhone.Text = lvHistory.SelectedItems[0].SubItems[1].Text.Replace(UserExtension, "").NumberNormal(userSettings);
                frm.StartPosition = FormStartPosition.Manual;
                // The dialog is placed left of and above the cursor, and its width is used as the
                // vertical offset.
                frm.Location = new Point(Cursor.Position.X - 20, Cursor.Position.Y - frm.Width);
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    lvContactsLocal.Items.Remove(lvHistory.SelectedItems[0]);
                    // The new row's columns are name, the number FindSelectedNum picks from the
                    // three phones, then office, home and mobile, so that it matches the layout of
                    // the other local contact rows.
                    ListViewItem contact = new ListViewItem(new string[] { frm.AddName, ExtraFunctions.FindSelectedNum(frm.AddOPhone, frm.AddHPhone, frm.AddMPhone), frm.AddOPhone, frm.AddHPhone, frm.AddMPhone });
                    contact.ImageIndex = 0;
                    lvContactsLocal.Items.Add(contact);
                    // The local list is written out straight away so that the new contact survives
                    // a restart.
                    SaveLocalContactList();
                }
            }
        }

        /// <summary>
        /// Dials the selected entry from whichever history tab has a selection, checking all,
        /// incoming, missed and outgoing in that order.
        /// </summary>
        private void callToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var number = "";
            var name = "";
            try
            {
                // If no history list has a selection, this empty placeholder list makes
                // SelectedItems[0] throw, and the empty catch absorbs it, so nothing is dialed.
                ListView control = new ListView();
                if (lvHistory.SelectedItems.Count > 0)
                {
                    control = lvHistory;
                }
                else if (lvHistopryIn.SelectedItems.Count > 0)
                {
                    control = lvHistopryIn;
                }
                else if (lvHistoryMissed.SelectedItems.Count > 0)
                {
                    control = lvHistoryMissed;
                }
                else if (lvHistoryOut.SelectedItems.Count > 0)
                {
                    control = lvHistoryOut;
                }
                number = control.SelectedItems[0].SubItems[1].Text;
                // Whatever Between returns is removed together with its parentheses. For example,
                // if the cell is "(Ann) 2015" and Between yields "Ann", the Replace leaves " 2015"
                // for NumberNormal to clean up.
                name = number.Between("(", ")");
                number = number.Replace("(" + name + ")", "").NumberNormal(userSettings);
                CallNumber(number);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Dials the one selected row of the status list, using its first column as the number. Any
        /// exception from normalizing or dialing is swallowed.
        /// </summary>
        private void toolStripDial_Click(object sender, EventArgs e)
        {
            try
            {
                if (lvStatus.SelectedItems.Count == 1)
                {
                    CallNumber(lvStatus.SelectedItems[0].Text.NumberNormal(userSettings));
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Hangs up LastChannel and then points LastChannel at the other call's channel, so a
        /// second press ends the call that is still up. If LastChannel matches neither call it is
        /// left unchanged.
        /// </summary>
        internal void HangUpLogic()
        {
            Hangup(LastChannel);
            if (LastChannel == Call1.Channel)
            {
                LastChannel = Call2.Channel;
            }
            else if (LastChannel == Call2.Channel)
            {
                LastChannel = Call1.Channel;
            }
        }

        private void btnCallEnd_Click(object sender, EventArgs e)
        {
            HangUpLogic();
        }

        /// <summary>
        /// With both calls in use, the transfer is done on the desk phone by pressing Transfer,
        /// Down and OK in that order. Otherwise a transfer picker opens at the cursor.
        /// </summary>
        private void btnCallTransfer_Click(object sender, EventArgs e)
        {
            if(Call1.InUse == true && Call2.InUse == true)
            {
                YealinkIntance.YealinkPressTransfer(userSettings.YealinkIP, userSettings.YealinkUser, userSettings.YealinkPass);
                YealinkIntance.YealinkPressDown(userSettings.YealinkIP, userSettings.YealinkUser, userSettings.YealinkPass);
                YealinkIntance.YealinkPressOK(userSettings.YealinkIP, userSettings.YealinkUser, userSettings.YealinkPass);
            }
            else
            {
                frmTransfer frm = new frmTransfer();
                frm.Location = new Point(Cursor.Position.X, Cursor.Position.Y);
                // mainfrm must be set before LoadAllContacts and RefreshExt, since the picker is
                // given the main form before it loads its lists.
                frm.mainfrm = this;
                frm.LoadAllContacts();
                frm.RefreshExt();
                frm.Show();
            }
        }

        /// <summary>
        /// With both calls in use this presses F2 on the desk phone. Otherwise it shows the current
        /// caller in whichever lookup source the settings name; an unknown LookupMethod does
        /// nothing.
        /// </summary>
        private void btnCallLookup_Click(object sender, EventArgs e)
        {
            if (Call1.InUse == true && Call2.InUse == true)
            {
                YealinkIntance.YealinkPressF2(userSettings.YealinkIP, userSettings.YealinkUser, userSettings.YealinkPass);
            }
            else
            {
                if (userSettings.LookupMethod == "HubSpot")
                {
                    // Opens the HubSpot contact page in the default browser, built from the
                    // company ID and the ID stored by the last HubSpot match.
                    System.Diagnostics.Process.Start("https://app.hubspot.com/contacts/" + userSettings.HubSpotCompanyID + "/contact/" + FoundinHubspotID + "/");
                }
                else if (userSettings.LookupMethod == "LDAP")
                {
                    // Fills a view-only contact form from the last LDAP match. Each column is read
                    // in its own try, so a missing column or a null LastLDAPContact leaves that
                    // field empty instead of aborting.
                    frmAddContact frm = new frmAddContact();
                    frm.Text = "View Contact";
                    string rowName = "";
                    string rowhPhone = "";
                    string roworPhone = "";
                    string rowmPhone = "";
                    string rowEmail = "";
                    try
                    {
                        rowName = LastLDAPContact.Text;
                    }
                    catch
                    { }
                    try
                    {
                        roworPhone = LastLDAPContact.SubItems[2].Text;
                    }
                    catch
                    { }
                    try
                    {
                        rowhPhone = LastLDAPContact.SubItems[3].Text;
                    }
                    catch
                    { }
                    try
                    {
                        rowmPhone = LastLDAPContact.SubItems[4].Text;
                    }
                    catch
                    { }
                    try
                    {
                        rowEmail = LastLDAPContact.SubItems[5].Text;
                    }
                    catch
                    { }
                    frm.txtName.Text = rowName;
                    frm.txtOPhone.Text = roworPhone;
                    frm.txtHPhone.Text = rowhPhone;
                    frm.txtMPhone.Text = rowmPhone;
                    frm.txtEmail.Text = rowEmail;
                    frm.Show();
                }
                else if (userSettings.LookupMethod == "Outlook")
                {
                    // Outlook is searched on a separate thread so that walking the whole contacts
                    // folder through COM does not block the UI thread.
                    new Thread(() =>
                    {
                        try
                        {
                            Microsoft.Office.Interop.Outlook.Application outlookApplication = new Microsoft.Office.Interop.Outlook.Application();

                            var nameSpace = outlookApplication.GetNamespace("MAPI");
                            var outlookFolder = nameSpace.GetDefaultFolder(Microsoft.Office.Interop.Outlook.OlDefaultFolders.olFolderContacts);
                            var items = outlookFolder.Items;

                            foreach (var item in items)
                            {
                                if (item is Microsoft.Office.Interop.Outlook.ContactItem)
                                {
                                    var itemContact = item as Microsoft.Office.Interop.Outlook.ContactItem;
                                    string noPhone = "";
                                    string officePhone = "";
                                    string homePhone = "";
                                    string mobilePhone = "";
                                    string contactName = "";
                                    // Each phone field is normalized in its own try. If one fails,
                                    // for example on a null number, only that field stays empty
                                    // and the contact is still checked.
                                    try
                                    {
                                        officePhone = itemContact.BusinessTelephoneNumber.NumberNormal(userSettings);
                                    }
                                    catch
                                    { }
                                    try
                                    {
                                        homePhone = itemContact.HomeTelephoneNumber.NumberNormal(userSettings);
                                    }
                                    catch
                                    { }
                                    try
                                    {
                                        mobilePhone = itemContact.MobileTelephoneNumber.NumberNormal(userSettings);
                                    }
                                    catch
                                    { }
                                    try
                                    {
                                        contactName = itemContact.FileAs;
                                    }
                                    catch
                                    {

                                    }
                                    // Contacts with an empty FileAs are skipped.
                                    if (contactName != "")
                                    {
                                        // The first contact whose normalized office, mobile or
                                        // home number equals LastNumber is opened in Outlook, and
                                        // the search stops there.
                                        if (LastNumber == officePhone || LastNumber == mobilePhone || LastNumber == homePhone)
                                        {
                                            ((Microsoft.Office.Interop.Outlook._ContactItem)itemContact).Display(Type.Missing);
                                            break;
                                        }
                                        // Picks a fallback number in the order office, home,
                                        // mobile, leaving it empty when all three are empty or
                                        // null.
                                        if (officePhone != "" && officePhone != null)
                                        {
                                            noPhone = officePhone;
                                        }
                                        else
                                        {
                                            if (homePhone != "" && homePhone != null)
                                            {
                                                noPhone = homePhone;
                                            }
                                            else
                                            {
                                                if (mobilePhone != "" && mobilePhone != null)
                                                {
                                                    noPhone = mobilePhone;
                                                }
                                                else
                                                {
                                                }
                                            }
                                        }

                                    }
                                }
                            }
                        }
                        catch (System.Runtime.InteropServices.COMException) { }
                    }).Start();
                }
            }
        }

        /// <summary>
        /// Sends the desk phone's hold key press when Yealink integration is on and an instance
        /// exists. The same press is sent whatever the value of OnHold.
        /// </summary>
        private void btnCallHold_Click(object sender, EventArgs e)
        {
            if (userSettings.YealinkIntegration == true && YealinkIntance != null)
            {
                if (OnHold == true)
                {
                    YealinkIntance.YealinkPressHold(userSettings.YealinkIP, userSettings.YealinkUser, userSettings.YealinkPass);
                }
                else
                {
                    YealinkIntance.YealinkPressHold(userSettings.YealinkIP, userSettings.YealinkUser, userSettings.YealinkPass);
                }
            }
        }

        private void txtSearchLocal_MouseClick(object sender, MouseEventArgs e)
        {
           
        }

        /// <summary>
        /// "Search..." is nine characters. Typing one character into the placeholder makes the text
        /// ten characters long while still containing it. For example, "Search...a" becomes "a",
        /// the caret moves to the end, and the full list is copied into the snapshot before any
        /// filtering.
        /// </summary>
        private void txtSearchLocal_TextChanged(object sender, EventArgs e)
        {
            if (txtSearchLocal.Text.Length == 10 && txtSearchLocal.Text.Contains("Search..."))
            {
                txtSearchLocal.Text = txtSearchLocal.Text.Replace("Search...", "");
                txtSearchLocal.SelectionStart = txtSearchLocal.Text.Length;
                btnLocalClose.Visible = true;
                ContactsLocalFull.Items.AddRange((from ListViewItem item in lvContactsLocal.Items select item.CopyItem()).ToArray());
            }
            // Filters only against the snapshot. If the snapshot is empty the list is left as it
            // is.
            if (txtSearchLocal.Text != null && txtSearchLocal.Text != "" && txtSearchLocal.Text != "Search...")
            {
                if (ContactsLocalFull.Items.Count > 0)
                {
                    lvContactsLocal.Items.Clear();
                    foreach (ListViewItem item in ContactsLocalFull.Items)
                    {
                        // The match is a case-insensitive substring test on the first column. A
                        // name already shown is not added again, so two contacts with the same
                        // name appear once.
                        if (item.Text.ToLower().Contains(txtSearchLocal.Text.ToLower()))
                        {
                            if (lvContactsLocal.Items.Cast<ListViewItem>().Any(i => i.Text == item.Text))
                            {
                                ;
                            }
                            else
                            {
                                lvContactsLocal.Items.Add(item.CopyItem());
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// When the box is left empty it gets its placeholder back, the full list is rebuilt from
        /// copies of the snapshot, and the snapshot is cleared so the next search takes a fresh
        /// one.
        /// </summary>
        private void txtSearchLocal_Leave(object sender, EventArgs e)
        {
            if (userSettings.ContactsLocal == true)
            {
                if (txtSearchLocal.Text == "")
                {
                    txtSearchLocal.Text = "Search...";
                    btnLocalClose.Visible = false;
                    lvContactsLocal.Items.Clear();
                    lvContactsLocal.Items.AddRange((from ListViewItem item in ContactsLocalFull.Items select item.CopyItem()).ToArray());
                    ContactsLocalFull.Clear();
                }
            }
        }

        /// <summary>
        /// The snapshot is taken only when none exists. Entering the box again during an active
        /// search therefore keeps the full list and does not replace it with the filtered rows.
        /// </summary>
        private void txtSearchLocal_Enter(object sender, EventArgs e)
        {
            if (userSettings.ContactsLocal == true)
            {
                txtSearchLocal.Text = "";
                btnLocalClose.Visible = true;
                if (ContactsLocalFull.Items.Count == 0)
                    ContactsLocalFull.Items.AddRange((from ListViewItem item in lvContactsLocal.Items select item.CopyItem()).ToArray());
            }
        }

        /// <summary>
        /// Ends a local search whatever the box holds: restores the placeholder, rebuilds the list
        /// from the snapshot, then clears the snapshot.
        /// </summary>
        private void btnLocalClose_Click(object sender, EventArgs e)
        {
            if (userSettings.ContactsLocal == true)
            {
                txtSearchLocal.Text = "Search...";
                btnLocalClose.Visible = false;
                lvContactsLocal.Items.Clear();
                lvContactsLocal.Items.AddRange((from ListViewItem item in ContactsLocalFull.Items select item.CopyItem()).ToArray());
                ContactsLocalFull.Clear();
            }
        }

        /// <summary>
        /// Ends an Outlook search the same way the local close button does: restores the
        /// placeholder, rebuilds the list from the snapshot and clears the snapshot.
        /// </summary>
        private void btnSearchCloseOutlook_Click(object sender, EventArgs e)
        {
            if (userSettings.ContactsOutlook == true)
            {
                txtSearchOutlook.Text = "Search...";
                btnSearchCloseOutlook.Visible = false;
                lvContactsOutlook.Items.Clear();
                lvContactsOutlook.Items.AddRange((from ListViewItem item in ContactsOutlookFull.Items select item.CopyItem()).ToArray());
                ContactsOutlookFull.Clear();
            }
        }

        /// <summary>
        /// Shows both Outlook close buttons and takes the snapshot only if none exists yet, for the
        /// same reason as the local search box.
        /// </summary>
        private void txtSearchOutlook_Enter(object sender, EventArgs e)
        {
            if (userSettings.ContactsOutlook == true)
            {
                txtSearchOutlook.Text = "";
                btnSearchCloseOutlook.Visible = true;
                btnLocalCloseOutlook.Visible = true;
                if (ContactsOutlookFull.Items.Count == 0)
                    ContactsOutlookFull.Items.AddRange((from ListViewItem item in lvContactsOutlook.Items select item.CopyItem()).ToArray());
            }
        }

        /// <summary>
        /// Restores the placeholder and the full Outlook list only when the box is left empty.
        /// Otherwise the filter stays in place.
        /// </summary>
        private void txtSearchOutlook_Leave(object sender, EventArgs e)
        {
            if (userSettings.ContactsOutlook == true)
            {
                if (txtSearchOutlook.Text == "")
                {
                    txtSearchOutlook.Text = "Search...";
                    btnSearchCloseOutlook.Visible = false;
                    btnLocalCloseOutlook.Visible = false;
                    lvContactsOutlook.Items.Clear();
                    lvContactsOutlook.Items.AddRange((from ListViewItem item in ContactsOutlookFull.Items select item.CopyItem()).ToArray());
                    ContactsOutlookFull.Clear();
                }
            }
        }

        /// <summary>
        /// Same placeholder stripping and snapshot rule as the local search. A ten-character text
        /// containing "Search..." means one character was typed into the placeholder.
        /// </summary>
        private void txtSearchOutlook_TextChanged(object sender, EventArgs e)
        {
            if (txtSearchOutlook.Text.Length == 10 && txtSearchOutlook.Text.Contains("Search..."))
            {
                txtSearchOutlook.Text = txtSearchOutlook.Text.Replace("Search...", "");
                txtSearchOutlook.SelectionStart = txtSearchOutlook.Text.Length;
                btnLocalCloseOutlook.Visible = true;
                ContactsOutlookFull.Items.AddRange((from ListViewItem item in lvContactsOutlook.Items select item.CopyItem()).ToArray());
            }
            if (txtSearchOutlook.Text != null && txtSearchOutlook.Text != "" && txtSearchOutlook.Text != "Search...")
            {
                if (ContactsOutlookFull.Items.Count > 0)
                {
                    lvContactsOutlook.Items.Clear();
                    foreach (ListViewItem item in ContactsOutlookFull.Items)
                    {
                        // Case-insensitive match on the contact name, with rows of the same name
                        // shown once.
                        if (item.Text.ToLower().Contains(txtSearchOutlook.Text.ToLower()))
                        {
                            if (lvContactsOutlook.Items.Cast<ListViewItem>().Any(i => i.Text == item.Text))
                            {
                                ;
                            }
                            else
                            {
                                lvContactsOutlook.Items.Add(item.CopyItem());
                            }
                        }
                    }
                }
            }
        }

        private void btnCallConference_Click(object sender, EventArgs e)
        {
        }

        private void btnLookup_Click(object sender, EventArgs e)
        {
        }

        private void button5_Click_1(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Hands the update check to the updater object.
        /// </summary>
        private void btnUpdateCheck_Click(object sender, EventArgs e)
        {
            updater.DoUpdate();
        }

        /// <summary>
        /// Reports whether the Windows identity of the running process is in the built-in
        /// Administrators role.
        /// </summary>
        private static bool IsAdministrator()
        {
            WindowsIdentity current = WindowsIdentity.GetCurrent();
            WindowsPrincipal principal = new WindowsPrincipal(current);
            return principal.IsInRole(WindowsBuiltInRole.Administrator);
        }

        #region [Outlook Contacts]

        /// <summary>
        /// Selecting an Outlook contact copies its second column into the dialer box. Any error
        /// while reading the row is ignored.
        /// </summary>
        private void lvContactsOutlook_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (lvContactsOutlook.SelectedItems.Count > 0)
                {
                    txtDialerNumber.Text = lvContactsOutlook.SelectedItems[0].SubItems[1].Text;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Double-clicking copies the number into the dialer and dials its normalized form.
        /// </summary>
        private void lvContactsOutlook_DoubleClick(object sender, EventArgs e)
        {
            if (lvContactsOutlook.SelectedItems.Count > 0)
            {
                txtDialerNumber.Text = lvContactsOutlook.SelectedItems[0].SubItems[1].Text;
                CallNumber(txtDialerNumber.Text.NumberNormal(userSettings));
            }
        }
        #endregion

        /// <summary>
        /// Reloads every enabled contact source, the history and the extension states. A source
        /// whose Loading flag is already set is not started again; the user is told to wait
        /// instead. The flag is set before each load begins, so a second click during a fetch does
        /// not start another.
        /// </summary>
        private void btnAdvRefresh_Click(object sender, EventArgs e)
        {
            try
            {

                if (userSettings.ContactsOutlook == true && LoadingOutlook == false)
                {
                    LoadingOutlook = true;
                    lvContactsOutlook.Items.Clear();
                    LoadOutlookContacts();
                }
                else if (userSettings.ContactsOutlook == true && LoadingOutlook == true)
                {
                    MessageBox.Show("Please wait for the fetch to finish", "Please wait", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                // Local contacts have no busy check: the list is saved first so unsaved edits are
                // not lost, then cleared and read back.
                if (userSettings.ContactsLocal == true)
                {
                    LoadingLocal = true;
                    SaveLocalContactList();
                    lvContactsLocal.Items.Clear();
                    LoadLocalContactList();
                }
                // Both HubSpot flags are set, and both the companies and contacts lists are
                // emptied, before the fetch starts.
                if (userSettings.ContactsHubSpot == true && LoadingHubSpot == false)
                {
                    LoadingHubSpot = true;
                    LoadingHubSpotComp = true;
                    olvHubSpotCompanies.ClearObjects();
                    olvHubSpotContactsFull.ClearObjects();
                    LoadContactsHubSpot();
                   
                }
                else if (userSettings.ContactsHubSpot == true && LoadingHubSpot == true)
                {
                    MessageBox.Show("Please wait for the fetch to finish", "Please wait", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                // Each of the four LDAP directories is refreshed on its own, and only if it is
                // enabled and not already loading.
                if (userSettings.ContactsLDAP == true && LoadingLDAP1 == false && userSettings.LDAPEnable1 == true)
                {
                    LoadingLDAP1 = true;
                    lvContactsLDAP.Items.Clear();
             
                    LoadLDAPContactList(1);
                }
                if (userSettings.ContactsLDAP == true && LoadingLDAP2 == false && userSettings.LDAPEnable2 == true)
                {
                    LoadingLDAP2 = true;
                    lvContactsLDAP2.Items.Clear();
                
                    LoadLDAPContactList(2);
                }
                if (userSettings.ContactsLDAP == true && LoadingLDAP3 == false && userSettings.LDAPEnable3 == true)
                {
                    LoadingLDAP3 = true;
                    lvContactsLDAP3.Items.Clear();
                  
                    LoadLDAPContactList(3);
                }
                if (userSettings.ContactsLDAP == true && LoadingLDAP4 == false && userSettings.LDAPEnable4 == true)
                {
                    LoadingLDAP4 = true;
                    lvContactsLDAP4.Items.Clear();
                  
                    LoadLDAPContactList(4);
                }
                else if (userSettings.ContactsLDAP == true && (LoadingLDAP1 == true && userSettings.LDAPEnable1 == true || LoadingLDAP2 == true  && userSettings.LDAPEnable2 == true || LoadingLDAP3 == true && userSettings.LDAPEnable3 == true || LoadingLDAP4 == true && userSettings.LDAPEnable4 == true))
                {
                    MessageBox.Show("Please wait for the fetch to finish", "Please wait", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                // History is saved before it is cleared and reloaded, so entries added since the
                // last save are kept.
                SaveHistoryList();
                lvHistory.Items.Clear();
                LoadHistoryList();
                GetExtensionState(userSettings.HideDisconnected);
            }
            catch
            {

            }
        }

        /// <summary>
        /// Adds or edits a HubSpot contact through a dialog. A non-zero UpdateID means editing an
        /// existing contact; zero means creating one.
        /// </summary>
        private void btnAddHubcont_Click(object sender, EventArgs e)
        {
            frmAddHubContact frm = new frmAddHubContact();
            frm.mainfrm = this;
            frm.StartPosition = FormStartPosition.Manual;
            frm.txtEmail.Text = "";
            frm.userSettings = userSettings;
            frm.Location = new Point(Cursor.Position.X - 20, Cursor.Position.Y - frm.Width);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                if (frm.UpdateID != 0)
                {
                    HubSpotContact user = new HubSpotContact(frm.txtName.Text, frm.txtLast.Text, frm.txtOPhone.Text, frm.txtMPhone.Text, frm.txtEmail.Text, frm.UpdateID);
                   
                    try
                    {
                        // The local cache is updated before the remote HubSpot record, which is
                        // assigned to the configured owner.
                        HubSpotContacts.UpdateContact(user);
                        HubSpotInstance.UpdateContact(userSettings.HubSpotAPI, user.ID, userSettings.HubSpotOwner, user);
                    }
                    catch
                    {
                        MessageBox.Show("Error updating contact");
                    }
                }
                else
                {
                    try
                    {
                        HubSpotContact user = new HubSpotContact(frm.txtName.Text, frm.txtLast.Text, frm.txtOPhone.Text, frm.txtMPhone.Text, frm.txtEmail.Text, 0);
                        // Empty fields are sent to AddHubSpotContact as the literal text "null",
                        // not as empty strings.
                        string fname = "null";
                        string lname = "null";
                        string phone = "null";
                        string mobile = "null";
                        string email = "null";
                        if (frm.txtName.Text.Length > 0)
                            fname = frm.txtName.Text;
                        if (frm.txtLast.Text.Length > 0)
                            lname = frm.txtLast.Text;
                        if (frm.txtOPhone.Text.Length > 0)
                            phone = frm.txtOPhone.Text;
                        if (frm.txtMPhone.Text.Length > 0)
                            mobile = frm.txtMPhone.Text;
                        if (frm.txtEmail.Text.Length > 0)
                            email = frm.txtEmail.Text;
                        // The new contact's ID is looked up by name and then by phone. The phone
                        // result is used only when the name lookup returns 0. If both return 0,
                        // the contact is stored with ID 0.
                        if (AddHubSpotContact(fname, lname, phone, mobile, email) == true)
                        {
                            HubSpotAPI hubSpotAPI = new HubSpotAPI();
                            long idByName = 0;
                            long idByPhone = 0;
                            idByName = hubSpotAPI.GetIDbyName(userSettings.HubSpotAPI, new HubSpotContact { FirstName = frm.txtName.Text, LastName = frm.txtLast.Text });
                            idByPhone = hubSpotAPI.GetIDbyPhone(userSettings.HubSpotAPI, new HubSpotContact { PhoneNumber = frm.txtOPhone.Text, MobileNumber = frm.txtMPhone.Text });

                            if (idByName == 0)
                            {
                                if (idByPhone == 0)
                                {
                                    ;
                                }
                                else
                                {
                                    idByName = idByPhone;
                                }
                            }

                            user.ID = idByName;
                            olvHubSpotContacts.AddObject(user);
                            HubSpotContacts.AddContact(user);
                        }
                        else
                        {
                            MessageBox.Show("Unable to add contact, possibly the user already exists");
                        }
                    }
                    catch
                    {
                        MessageBox.Show("error Adding contact");
                    }
                }
            }
        }

        private void tsOpenInHubSpot_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The transfer item appears in the contacts menu only while at least one call is in use.
        /// The Contains checks keep it from being added twice or removed when it is absent.
        /// </summary>
        private void contextContacts_Opening(object sender, CancelEventArgs e)
        {
            if (Call1.InUse == true || Call2.InUse == true)
            {
                if (contextContacts.Items.Contains(tsTransfer))
                {
                    ;
                }
                else
                {
                    contextContacts.Items.Add(tsTransfer);
                }
            }
            else
            {
                if (contextContacts.Items.Contains(tsTransfer))
                {
                    contextContacts.Items.Remove(tsTransfer);
                }
            }
        }

        private void olvHubSpotContacts_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// All four menu items are made visible again on every click, because an earlier
        /// right-click may have hidden some of them.
        /// </summary>
        private void olvHubSpotContacts_MouseClick(object sender, MouseEventArgs e)
        {
            contextHubCont.Items[0].Visible = true;
            contextHubCont.Items[1].Visible = true;
            contextHubCont.Items[2].Visible = true;
            contextHubCont.Items[3].Visible = true;
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                // The menu opens only when the right-click lands on the focused row. Columns one,
                // two and three hold phone, mobile and email.
                if (olvHubSpotContacts.FocusedItem.Bounds.Contains(e.Location) == true)
                {
                    contextHubCont.Show(Cursor.Position);
                    contextHubCont.Items[0].Text = "Call Phone: " + olvHubSpotContacts.FocusedItem.SubItems[1].Text.NumberNormal(userSettings);
                    contextHubCont.Items[1].Text = "Call Mobile: " + olvHubSpotContacts.FocusedItem.SubItems[2].Text.NumberNormal(userSettings);
                    contextHubCont.Items[2].Text = "Email: " + olvHubSpotContacts.FocusedItem.SubItems[3].Text;
                    contextHubCont.Items[3].Text = "Open in HubSpot";
                    // An empty phone turns the first item into an add-phone action. Empty mobile
                    // or email hides its item instead.
                    if (olvHubSpotContacts.FocusedItem.SubItems[1].Text == "")
                    {
                        contextHubCont.Items[0].Text = "Add Phone Number";
                    }
                    if (olvHubSpotContacts.FocusedItem.SubItems[2].Text == "")
                    {
                        contextHubCont.Items[1].Visible = false;
                    }
                    if (olvHubSpotContacts.FocusedItem.SubItems[3].Text == "")
                    {
                        contextHubCont.Items[2].Visible = false;
                    }
                }
            }
        }
        #region autoupdate
        #endregion
    }
}
