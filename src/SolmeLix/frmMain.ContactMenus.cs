/*
 * Drives the main form's contact panels: the HubSpot company and contact context menus, the copy,
 * email and Outlook menu actions, license activation, and the type-to-filter search boxes for the
 * extension and LDAP lists. Menu item texts carry data: opening and right-click handlers write a
 * label plus a number or address into an item, and click handlers later strip that label to get
 * the value back, so the texts must be set before a click. Each search box shows a "Search..."
 * placeholder. While a search is active, a hidden backup list view (ExtFull, ContactsLDAPFull or
 * ContactsOutlookFull) holds copies of the full list. Leaving the box empty, pressing Backspace in
 * an empty box, or the close button copies the backup back and empties it. Editing a HubSpot
 * company's phone updates both the local list object and the remote company record.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.DirectoryServices;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Threading;
using System.Timers;
using System.Windows.Forms;
using System.Xml.Linq;
using AsterNET.Manager;
using AsterNET.Manager.Event;
using BrightIdeasSoftware;
using HubSpot.NET.Api.Contact.Dto;
using HubSpot.NET.Api.Engagement.Dto;
using HubSpot.NET.Core;
using LicenseSpot.Framework;
using SharpUpdate;
using System.IO.Compression;
using System.Management;
using System.Runtime.CompilerServices;  

namespace SolmeLix
{
    public partial class frmMain : Form, ISharpUpdatable
    {
        //HubSpot
        //Company ContextMenu
        private void contextHubComp_Opening(object sender, CancelEventArgs e)
        {
            if (olvHubSpotCompanies.SelectedObject != null)
            {
                Contacts.HubSpotCompany currentContact = (Contacts.HubSpotCompany)olvHubSpotCompanies.SelectedObject;

                // An empty-string number is not null, so it takes this branch and shows the bare
                // "Phone: " label.
                if (currentContact.PhoneNumber != null)
                {
                    contextHubComp.Items[0].Visible = true;

                    // The phone branch of contextHubComp_ItemClicked strips this "Phone: " label
                    // to get the number it dials.
                    contextHubComp.Items[0].Text = "Phone: " + currentContact.PhoneNumber;
                }
                else
                {
                    contextHubComp.Items[0].Visible = false;
                    // The hidden item still gets the add text, because the click handler compares
                    // the text with "Add Phone Number" to choose between adding and dialling.
                    contextHubComp.Items[0].Text = "Add Phone Number";
                }


                // A null domain leaves item 1 with whatever text an earlier opening or right-click
                // gave it.
                if (currentContact.Domain != null)
                {
                    contextHubComp.Items[1].Text = "Open " + currentContact.Domain;
                }
            }
            else
            {
                // Cancelling keeps the menu closed when no row is selected, so no handler runs
                // against a missing selection.
                e.Cancel = true;
            }
        }

        private void contextHubComp_Click(object sender, EventArgs e)
        {

        }

        private void contextHubComp_MouseClick(object sender, MouseEventArgs e)
        {

        }

        private void contextHubComp_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Each clicked item is compared with the known menu items; the website test below
            // starts its own if chain, so this HubSpot test is checked separately from it.
            if (e.ClickedItem == tsOpenInHubSpotComp)
            {
                // Without the account ID no link can be built, so the user is sent to the settings
                // form instead.
                if (HubSpotCompanyID == "")
                {
                    MessageBox.Show("You have not set your company ID in HubSpot intergrations settings");
                    OpenSettings(6);
                }
                else
                {
                    // The link joins the account ID, "/company/", the text of column 3 of the
                    // selected row and a trailing slash.
                    Process.Start("https://app.hubspot.com/contacts/" + HubSpotCompanyID +"/company/" + olvHubSpotCompanies.SelectedItem.SubItems[3].Text + "/");
                }
            }

            if (e.ClickedItem == TSOpenWebsite)
            {
                Process.Start("http://" + olvHubSpotCompanies.SelectedItem.SubItems[2].Text.Replace("Open ", ""));
            }


            else if (e.ClickedItem == tsPhoneComp)
            {
                if (tsPhoneComp.Text == "Add Phone Number")
                {

                    // Adding a number only works on a single selected row, because the dialog is
                    // prefilled from that row.
                    if (olvHubSpotCompanies.SelectedItems.Count == 1)
                    {
                        frmAddHubContact frmAddHubContact = new frmAddHubContact();
                        frmAddHubContact.userSettings = userSettings;
                        // Column 3 must hold a numeric ID; other text makes Convert.ToInt64 throw,
                        // and this handler has no catch.
                        Int64 companyID = Convert.ToInt64(olvHubSpotCompanies.SelectedItems[0].SubItems[3].Text);
                        // The row text is split on spaces: the first word always fills the first
                        // name, and the last name is filled only for exactly two words, so a
                        // three-word name leaves it empty.
                        string[] splitted = olvHubSpotCompanies.SelectedItems[0].Text.Split(' ');

                        frmAddHubContact.txtName.Text = splitted[0];

                        if (splitted.Count() == 2)
                        {
                            frmAddHubContact.txtLast.Text = splitted[1];
                        }

                        frmAddHubContact.txtOPhone.Text = olvHubSpotCompanies.SelectedItems[0].SubItems[1].Text;
                        frmAddHubContact.txtMPhone.Text = ((Contacts.HubSpotCompany)olvHubSpotCompanies.SelectedObject).MobileNumber;
                        frmAddHubContact.txtEmail.Text = "";


                        frmAddHubContact.StartPosition = FormStartPosition.Manual;
                        // The dialog is placed 20 pixels left of the cursor and raised by the
                        // dialog's own width.
                        frmAddHubContact.Location = new Point(Cursor.Position.X -20, Cursor.Position.Y - frmAddHubContact.Width);


                        if (frmAddHubContact.ShowDialog() == DialogResult.OK)
                        {

                            // The object is removed and added again so the list view redraws it
                            // with the new numbers.
                            Contacts.HubSpotCompany company = (Contacts.HubSpotCompany)olvHubSpotCompanies.SelectedObject;
                            olvHubSpotCompanies.RemoveObject(company);

                            // Both numbers pass through NumberNormal, so the local list and the
                            // remote record hold the same normalised form.
                            company.PhoneNumber = ExtraFunctions.NumberNormal(frmAddHubContact.txtOPhone.Text, userSettings);
                            company.MobileNumber = ExtraFunctions.NumberNormal(frmAddHubContact.txtMPhone.Text, userSettings);
                            olvHubSpotCompanies.AddObject(company);
                            HubSpotApi hubSpotApi = new HubSpotApi(userSettings.HubSpotAPI);
                            // The current remote record is fetched first and only its phone and
                            // mobile fields are changed, so the other fields sent back by Update
                            // are the ones just read; HTTP failures are not caught here.
                            HubSpot.NET.Api.Company.Dto.CompanyHubSpotModel hubSpotCompany = hubSpotApi.Company.GetById<HubSpot.NET.Api.Company.Dto.CompanyHubSpotModel>(companyID);
                            hubSpotCompany.MobilePhone = company.MobileNumber;
                            hubSpotCompany.Phone = company.PhoneNumber;
                            hubSpotApi.Company.Update<HubSpot.NET.Api.Company.Dto.CompanyHubSpotModel>(hubSpotCompany);

                        }

                    }

                }
                else
                {
                    // Dials the number left after removing the "Phone: " label.
                    CallNumber(tsPhoneComp.Text.Replace("Phone: ", ""));
                }
            }
        }

        private void btnEditHubcomp_Click(object sender, EventArgs e)
        {


        }

        /// <summary>
        /// Every click first resets the menu: items 0 and 1 hidden, 2 and 3 shown. Show raises
        /// Opening synchronously, and that can make item 0 visible again. The texts set after Show
        /// then replace the ones Opening wrote.
        /// </summary>
        private void olvHubSpotCompanies_MouseClick(object sender, MouseEventArgs e)
        {
           
            contextHubComp.Items[0].Visible = false;
            contextHubComp.Items[1].Visible = false;
            contextHubComp.Items[2].Visible = true;
            contextHubComp.Items[3].Visible = true;
            if (e.Button == MouseButtons.Right)
            {
                // The menu opens only when the right-click lands inside the focused row's bounds.
                if (olvHubSpotCompanies.FocusedItem.Bounds.Contains(e.Location))
                {
                    contextHubComp.Show(Cursor.Position);
                    // Columns 1 and 2 are normalised and shown as call labels, e.g. "Call Phone: "
                    // followed by the normalised column-1 text.
                    contextHubComp.Items[0].Text = "Call Phone: " + ExtraFunctions.NumberNormal(olvHubSpotCompanies.FocusedItem.SubItems[1].Text, userSettings);
                    contextHubComp.Items[1].Text = "Call Mobile: " + ExtraFunctions.NumberNormal(olvHubSpotCompanies.FocusedItem.SubItems[2].Text, userSettings);
                    contextHubComp.Items[2].Text = "Open Website";
                    contextHubComp.Items[3].Text = "Open in HubSpot";

                    // An empty column 1 turns item 0 into the add action that
                    // contextHubComp_ItemClicked recognises by this exact text.
                    if (olvHubSpotCompanies.FocusedItem.SubItems[1].Text == "")
                    {
                        contextHubComp.Items[0].Text = "Add Phone Number";
                    }
                }
            }
        }
        
        private void SearchSources(string searchtext)
        {
        }

        private void olvHubSpotContacts_MouseDown(object sender, MouseEventArgs e)
        {

           
        }

        private void contextHubCont_Opening(object sender, CancelEventArgs e)
        {
            if (olvHubSpotContacts.SelectedItem != null)
            {
                // The contact is rebuilt from the selected row's six columns, with the last one
                // parsed as Int64, so that column must be numeric.
                Contacts.HubSpotContact currentContact = new Contacts.HubSpotContact(olvHubSpotContacts.SelectedItem.Text, olvHubSpotContacts.SelectedItem.SubItems[1].Text, olvHubSpotContacts.SelectedItem.SubItems[2].Text, olvHubSpotContacts.SelectedItem.SubItems[3].Text, olvHubSpotContacts.SelectedItem.SubItems[4].Text, Convert.ToInt64(olvHubSpotContacts.SelectedItem.SubItems[5].Text));

                // Null and empty values are both treated as missing and produce the matching "Add"
                // label instead of a call or email label.
                if (currentContact.PhoneNumber != null && currentContact.PhoneNumber.Length != 0)
                {
                    contextHubCont.Items[0].Text = "Call Phone: " + currentContact.PhoneNumber;
                }
                else
                {
                    contextHubCont.Items[0].Text = "Add Phone";
                }
                if (currentContact.MobileNumber != null && currentContact.MobileNumber.Length != 0)
                {
                    contextHubCont.Items[1].Text = "Call Mobile: " + currentContact.MobileNumber;
                }
                else
                {
                    contextHubCont.Items[1].Text = "Add Mobile";
                }
                if (currentContact.Email != null && currentContact.Email.Length != 0)
                {
                    contextHubCont.Items[2].Text = "Email: " + currentContact.Email;
                }
                else
                {
                    contextHubCont.Items[2].Text = "Add Email";
                }

                contextHubCont.Items[3].Text = "Open in HubSpot";
            }
            else
            {
                // Cancelling keeps the menu closed when no row is selected.
                e.Cancel = true;
            }
        }

        private void txtSearchOutlook_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyDown fires before the key changes the text, so length 0 means the box was already
            // empty when Backspace was pressed.
            if (e.KeyCode == Keys.Back && txtSearchOutlook.Text.Length == 0)
            {
                txtSearchOutlook.Text = "Search...";
                btnSearchCloseOutlook.Visible = false;
                btnLocalCloseOutlook.Visible = false;


                lvContactsOutlook.Items.Clear();
                // Items are copied, not moved, because a ListViewItem can belong to only one
                // ListView at a time and adding one that is still in the backup throws.
                lvContactsOutlook.Items.AddRange(ContactsOutlookFull.Items.Cast<ListViewItem>().Select(item => item.CopyItem()).ToArray());


                // Emptying the backup lets the next search take a fresh snapshot of the full list.
                ContactsOutlookFull.Clear();

            }
        }

        private void txtSearchHubComp_KeyDown(object sender, KeyEventArgs e)
        {
             if (e.KeyCode == Keys.Back && txtSearchHubComp.Text.Length == 0)
            {
              
                // Instead of restoring a backup, the company list is reloaded through
                // HubSpotCompRefresh.
                HubSpotCompRefresh();

            }
           
        }

        private void olvHubSpotContacts_SelectionChanged(object sender, EventArgs e)
        {
            if (olvHubSpotContacts.SelectedObject != null)
            {
                Contacts.HubSpotContact currentContact = (Contacts.HubSpotContact)olvHubSpotContacts.SelectedObject;

                // The dialler takes the normalised phone number, falls back to the mobile number,
                // and is left unchanged when both are null; an empty phone string is not null and
                // wins over the mobile.
                if (currentContact.PhoneNumber != null)
                {
                    txtDialerNumber.Text = ExtraFunctions.NumberNormal(currentContact.PhoneNumber, userSettings);
                }
                else
                {
                    if (currentContact.MobileNumber != null)
                    {
                        txtDialerNumber.Text = ExtraFunctions.NumberNormal(currentContact.MobileNumber, userSettings);
                    }
                }
            }
        }

        private void olvHubSpotCompanies_SelectionChanged(object sender, EventArgs e)
        {
            if (olvHubSpotCompanies.SelectedObject != null)
            {
                Contacts.HubSpotCompany currentContact = (Contacts.HubSpotCompany)olvHubSpotCompanies.SelectedObject;

                if (currentContact.PhoneNumber != null)
                {
                    txtDialerNumber.Text = ExtraFunctions.NumberNormal(currentContact.PhoneNumber, userSettings);
                }
                else
                {
                    if (currentContact.MobileNumber != null)
                    {
                        txtDialerNumber.Text = ExtraFunctions.NumberNormal(currentContact.MobileNumber, userSettings);
                    }
                }
            }
        }

        private void btnActivate_Click(object sender, EventArgs e)
        {
            // The license is read for the Form1 type with an RSA public key given in XML form.
            license = ExtendedLicenseManager.GetLicense(typeof(Form1), this, "<RSAKeyValue><Modulus>LICENSE_PUBLIC_KEY_PLACEHOLDER</Modulus><Exponent>AQAB</Exponent></RSAKeyValue>");
            try
            {
                try
                {
                    frmActivate frmActivate = new frmActivate();

                    // For one fixed serial number the activation form's button1 is hidden.
                    if (license.SerialNumber == "XXXX-XXXX-XXXX-XXXX-XXXX-XXXX-0001")
                    {
                        frmActivate.button1.Visible = false;
                    }

                    if (frmActivate.ShowDialog() == DialogResult.OK)
                    {
                        // The serial the user typed is activated before any files are removed.
                        license.Activate(frmActivate.SerialNumber);

                        // File.Delete does nothing when the file is absent, but a missing folder
                        // throws; that is caught below and ends the application.
                        File.Delete("C:\\ProgramData\\IPManager\\Trial.lic");
                        DirectoryInfo dir = new DirectoryInfo("C:\\ProgramData\\IPManager");

                        // Every file in the folder whose name contains the second fixed serial is
                        // deleted.
                        foreach (FileInfo fil in dir.GetFiles())
                        {
                            if (fil.Name.Contains("XXXX-XXXX-XXXX-XXXX-XXXX-XXXX-0002"))
                            {
                                fil.Delete();
                            }
                        }


                        // The license is read again so the checks below see the state after
                        // activation.
                        license = ExtendedLicenseManager.GetLicense(typeof(Form1), this, "<RSAKeyValue><Modulus>LICENSE_PUBLIC_KEY_PLACEHOLDER</Modulus><Exponent>AQAB</Exponent></RSAKeyValue>");

                        // Activation counts only if the license is no longer a trial and the
                        // serial differs from the second fixed serial; otherwise the application
                        // closes.
                        if (!license.IsTrial && license.SerialNumber != "XXXX-XXXX-XXXX-XXXX-XXXX-XXXX-0002")
                        {
                            MessageBox.Show("Thank you, The application has been activated.");
                        }
                        else
                        {
                            // Application.Exit closes the forms, then every process named
                            // SolmeLix, this one included, is killed.
                            Application.Exit();
                            foreach (Process p in Process.GetProcessesByName("SolmeLix"))
                            {
                                p.Kill();
                            }
                        }

                        
                        
                    }
                    else
                    {
                        // Cancelling the activation dialog also ends the application.
                        Application.Exit();
                        foreach (Process p in Process.GetProcessesByName("SolmeLix"))
                        {
                            p.Kill();
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any failure during activation is shown to the user and then ends the
                    // application the same way.
                    MessageBox.Show(ex.Message);
                    Application.Exit();
                    foreach(Process p in Process.GetProcessesByName("SolmeLix"))
                    {
                        p.Kill();
                    }
                }

            }
            finally
            {
                // The finally block restores the default cursor whatever path the activation took.
                Cursor.Current = Cursors.Default;
            }
           
        }

        private void tsCopyPhone_Click(object sender, EventArgs e)
        {

        }

        private void copyOfficeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Each copy handler strips its own label and copies the rest; Clipboard.SetText throws
            // on an empty string, so an item that holds only its label cannot be copied.
            Clipboard.SetText(copyOfficeToolStripMenuItem.Text.Replace("Copy Office: ", ""));
        }

        private void copyHomeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Clipboard.SetText(copyHomeToolStripMenuItem.Text.Replace("Copy Home: ", ""));
        }

        private void copyMobileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Both mobile label forms, "Copy Mob: " and "Copy Mobile: ", are stripped.
            Clipboard.SetText(copyMobileToolStripMenuItem.Text.Replace("Copy Mob: ", "").Replace("Copy Mobile: ", ""));
        }

        private void tsEmailCont_Click(object sender, EventArgs e)
        {
            try
            {
                // A mailto link opens the default mail handler; any failure to start it is
                // silently ignored.
                System.Diagnostics.Process.Start("mailto:" + tsEmailCont.Text.Replace("Email: ", ""));
            }
            catch
            {

            }
        }

        private void tsOpenOutlook_Click(object sender, EventArgs e)
        {

            // The first non-empty call item is used, in the order office, home, mobile; its label
            // is stripped and the selected row's text is passed as the Outlook FileAs name. If all
            // three are empty, an email item is enough to search by name alone with an empty
            // number, and with all four empty nothing happens.
            if (callOfficeToolStripMenuItem.Text != "")
            {
                OpeninOutlook(callOfficeToolStripMenuItem.Text.Replace("Call Office: ", ""), lvContactsOutlook.SelectedItems[0].Text);

            }
            else if (callOfficeToolStripMenuItem.Text == "" && callHomeToolStripMenuItem.Text != "")
            {
                OpeninOutlook(callHomeToolStripMenuItem.Text.Replace("Call Home: ", ""), lvContactsOutlook.SelectedItems[0].Text);

            }
            else if (callOfficeToolStripMenuItem.Text == "" && callHomeToolStripMenuItem.Text == "" && callMobileToolStripMenuItem.Text != "")
            {
                OpeninOutlook(callMobileToolStripMenuItem.Text.Replace("Call Mobile: ", ""), lvContactsOutlook.SelectedItems[0].Text);

            }
            else if (callOfficeToolStripMenuItem.Text == "" && callHomeToolStripMenuItem.Text == "" && callMobileToolStripMenuItem.Text == "" && tsEmailCont.Text != "")
            {
                OpeninOutlook("", lvContactsOutlook.SelectedItems[0].Text);


            }
        }

        


        /// <summary>
        /// Searches Outlook's default contacts folder through COM on a new thread, so the UI stays
        /// responsive, and shows the first contact that matches. A contact matches when its FileAs
        /// equals FileAs, or when it has a non-empty FileAs and one of its normalised business,
        /// home or mobile numbers equals PhoneNum. A COMException ends the search silently. The
        /// thread is not marked as a background thread, so it keeps the process alive until the
        /// loop ends.
        /// </summary>
        private void OpeninOutlook(String PhoneNum, string FileAs)
        {
            Thread thread1 = new Thread(() =>
           {
               try
               {
                   var outlookApp = new Microsoft.Office.Interop.Outlook.Application();
                   Microsoft.Office.Interop.Outlook.NameSpace outlookNamespace = outlookApp.GetNamespace("MAPI");
                   Microsoft.Office.Interop.Outlook.MAPIFolder contacts = outlookNamespace.GetDefaultFolder(Microsoft.Office.Interop.Outlook.OlDefaultFolders.olFolderContacts);
                   Microsoft.Office.Interop.Outlook._Items outlookItems = contacts.Items;
                   foreach (object item in outlookItems)
                   {
                       // Non-contact entries such as distribution lists are skipped.
                       if (item is Microsoft.Office.Interop.Outlook.ContactItem)
                       {
                           Microsoft.Office.Interop.Outlook.ContactItem outlookContact = (Microsoft.Office.Interop.Outlook.ContactItem)item;

                           string callBus;
                           string callHome;
                           string Mob;
                           string Filename;

                           callBus = "";
                           callHome = "";
                           Mob = "";
                           Filename = "";

                           // Each number is read in its own try block, so one unreadable field
                           // does not stop the other comparisons for that contact.
                           try
                           {
                               callBus = ExtraFunctions.NumberNormal(outlookContact.BusinessTelephoneNumber, userSettings);
                           }
                           catch
                           {
                           }

                           try
                           {
                               callHome = ExtraFunctions.NumberNormal(outlookContact.HomeTelephoneNumber, userSettings);
                           }
                           catch
                           {
                           }

                           try
                           {
                               Mob = ExtraFunctions.NumberNormal(outlookContact.MobileTelephoneNumber, userSettings);
                           }
                           catch
                           {
                           }

                           try
                           {
                               Filename = outlookContact.FileAs;
                               // The name match is checked before the number match, so an exact
                               // FileAs hit is shown even if its numbers differ.
                               if (Filename == FileAs)
                               {
                                   outlookContact.Display();
                                   // break stops the search after the first contact is displayed,
                                   // so at most one contact window opens.
                                   break;
                               }
                           }
                           catch
                           {



                           }


                           // The number match needs a non-empty FileAs; when FileAs is empty or
                           // could not be read, its default "" blocks the match.
                           if (Filename != "")
                           {
                               if (PhoneNum == callBus || PhoneNum == Mob || PhoneNum == callHome)
                               {
                                   outlookContact.Display();
                                   break;
                               }
                           }



                       }
                   }
               }
               catch (System.Runtime.InteropServices.COMException)
               {

               }
           });

            thread1.Start();

        }

        private void tsMore_Click(object sender, EventArgs e)
        {

        }

        private void txtSearchExt_Enter(object sender, EventArgs e)
        {
            txtSearchExt.Text = "";
            btnCloseSearchExt.Visible = true;
            // The snapshot is taken only when the backup is empty, so entering the box again
            // during a search does not replace the full list with the filtered one.
            if (ExtFull.Items.Count == 0)
                ExtFull.Items.AddRange(lvStatus.Items.Cast<ListViewItem>().Select(item => item.CopyItem()).ToArray());
        }

        private void txtSearchExt_Leave(object sender, EventArgs e)
        {
            // Leaving with text in the box keeps both the filtered view and the backup.
            if (txtSearchExt.Text == "")
            {
                txtSearchExt.Text = "Search...";
                btnCloseSearchExt.Visible = false;


                lvStatus.Items.Clear();
                lvStatus.Items.AddRange(ExtFull.Items.Cast<ListViewItem>().Select(item => item.CopyItem()).ToArray());


                ExtFull.Clear();
            }
        }

        private void txtSearchExt_TextChanged(object sender, EventArgs e)
        {
            // "Search..." is 9 characters, so a length of 10 means one character was typed into
            // the placeholder: "Search...5" becomes "5", the caret moves to the end and the full
            // list is snapshotted.
            if (txtSearchExt.Text.Length == 10 && txtSearchExt.Text.Contains("Search..."))
            {
                // Setting Text raises TextChanged again with the single character, which filters
                // once; this call then goes on and filters again with the same text.
                txtSearchExt.Text = txtSearchExt.Text.Replace("Search...", "");
                txtSearchExt.SelectionStart = txtSearchExt.Text.Length;
                btnCloseSearchExt.Visible = true;
                ExtFull.Items.AddRange(lvStatus.Items.Cast<ListViewItem>().Select(item => item.CopyItem()).ToArray());


            }

            // Filtering rebuilds lvStatus from the backup, so each keystroke filters the full
            // list, not the previous result.
            if (txtSearchExt.Text != null && txtSearchExt.Text != "" && txtSearchExt.Text != "Search...")
            {
                if (ExtFull.Items.Count > 0)
                {
                    lvStatus.Items.Clear();

                    foreach (ListViewItem item in ExtFull.Items)
                    {

                        // Matches case-insensitively in the item text or column 1; for example
                        // "10" matches an item whose text contains 10 or one whose column 1
                        // contains 10.
                        if (item.Text.ToLower().Contains(txtSearchExt.Text.ToLower()) || item.SubItems[1].Text.ToLower().Contains(txtSearchExt.Text.ToLower()) )
                        {
                            if (ExtFull.FindItemWithText(item.Text, true, 0) != null)
                            {
                                lvStatus.Items.Add(item.CopyItem());
                            }
                        }
                    }
                }
            }
        }

        private void btnCloseSearchExt_Click(object sender, EventArgs e)
        {
            // Resetting to the placeholder and copying the backup back cancels the search in one
            // step.
            txtSearchExt.Text = "Search...";
            btnCloseSearchExt.Visible = false;


            lvStatus.Items.Clear();
            lvStatus.Items.AddRange(ExtFull.Items.Cast<ListViewItem>().Select(item => item.CopyItem()).ToArray());


            ExtFull.Clear();
        }

        private void txtSearchExt_KeyDown(object sender, KeyEventArgs e)
        {
            // Backspace in an already empty box cancels the search the same way as the close
            // button.
            if (e.KeyCode == Keys.Back && txtSearchExt.Text.Length == 0)
            {
                txtSearchExt.Text = "Search...";
                btnCloseSearchExt.Visible = false;


                lvStatus.Items.Clear();
                lvStatus.Items.AddRange(ExtFull.Items.Cast<ListViewItem>().Select(item => item.CopyItem()).ToArray());


                ExtFull.Clear();

            }
        }

        private void pbUpdateAv_Click(object sender, EventArgs e)
        {
            // Runs the update through the form's updater.
            updater.DoUpdate();
        }

        private void btnHistory_Click(object sender, EventArgs e)
        {
            // Switches the top tab control to the history tab.
            tabControlTop.SelectedTab = tpHistory;
        }

        private void lvMyStatus_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void btnVoiceMail_Click_1(object sender, EventArgs e)
        {
            // Dials the fixed code *2 through the normal call path.
            CallNumber("*2");
        }

        private void btnSaveExt2_Click(object sender, EventArgs e)
        {


        }

        private void TSOpenWebsite_Click(object sender, EventArgs e)
        {


        }

        private void txtSearchLDAP_TextChanged(object sender, EventArgs e)
        {
            // The same one-character placeholder rule as txtSearchExt_TextChanged: "Search...a"
            // becomes "a" and the LDAP list is snapshotted.
            if (txtSearchLDAP.Text.Length == 10 && txtSearchLDAP.Text.Contains("Search..."))
            {
                txtSearchLDAP.Text = txtSearchLDAP.Text.Replace("Search...", "");
                txtSearchLDAP.SelectionStart = txtSearchLDAP.Text.Length;
                btnSearchCloseLDAP.Visible = true;
                ContactsLDAPFull.Items.AddRange(lvContactsLDAP.Items.Cast<ListViewItem>().Select(item => item.CopyItem()).ToArray());


            }

            if (txtSearchLDAP.Text != null && txtSearchLDAP.Text != "" && txtSearchLDAP.Text != "Search...")
            {
                if (ContactsLDAPFull.Items.Count > 0)
                {
                    lvContactsLDAP.Items.Clear();

                    foreach (ListViewItem item in ContactsLDAPFull.Items)
                    {

                        // Only the item text is searched, case-insensitively; the other columns
                        // are not searched.
                        if (item.Text.ToLower().Contains(txtSearchLDAP.Text.ToLower()))
                        {
                            // The list was cleared above, so this check keeps a single row for
                            // each display text among the results; later rows with the same text
                            // are dropped.
                            if (!lvContactsLDAP.Items.Cast<ListViewItem>().Any(i => i.Text == item.Text))
                            {
                                lvContactsLDAP.Items.Add(item.CopyItem());
                            }
                        }
                    }
                }
            }
        }

        private void txtSearchLDAP_Leave(object sender, EventArgs e)
        {
            // The restore runs only while LDAP contacts are enabled in the settings.
            if (userSettings.ContactsLDAP)
            {


                if (txtSearchLDAP.Text == "")
                {
                    txtSearchLDAP.Text = "Search...";
                    btnSearchCloseLDAP.Visible = false;


                    lvContactsLDAP.Items.Clear();
                    lvContactsLDAP.Items.AddRange(ContactsLDAPFull.Items.Cast<ListViewItem>().Select(item => item.CopyItem()).ToArray());


                    ContactsLDAPFull.Clear();
                }
            }
        }

        private void txtSearchLDAP_Enter(object sender, EventArgs e)
        {
            // With LDAP contacts disabled, entering the box leaves the placeholder and the list
            // untouched.
            if (userSettings.ContactsLDAP)
            {
                txtSearchLDAP.Text = "";
                btnSearchCloseLDAP.Visible = true;
                // The snapshot is taken only when the backup is empty, so an active search does
                // not overwrite the full list.
                if (ContactsLDAPFull.Items.Count == 0)
                    ContactsLDAPFull.Items.AddRange(lvContactsLDAP.Items.Cast<ListViewItem>().Select(item => item.CopyItem()).ToArray());

            }
        }

        private void txtSearchLDAP_KeyDown(object sender, KeyEventArgs e)
        {
            // Unlike Enter and Leave, this reset does not check the LDAP setting.
            if (e.KeyCode == Keys.Back && txtSearchLDAP.Text.Length == 0)
            {
                txtSearchLDAP.Text = "Search...";
                btnSearchCloseLDAP.Visible = false;


                lvContactsLDAP.Items.Clear();
                lvContactsLDAP.Items.AddRange(ContactsLDAPFull.Items.Cast<ListViewItem>().Select(item => item.CopyItem()).ToArray());


                ContactsLDAPFull.Clear();

            }
        }
    }
}
