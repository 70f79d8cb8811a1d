/*
 * Wraps the HubSpot.NET client for contact editing, contact lookup and call logging, and opens the
 * contact-editing and unknown-caller forms. Each method builds its own HubSpotApi from the key it
 * is given, so the class keeps no state between calls. EditContact shows the edit dialog and sends
 * the result through UpdateContact; only after that save succeeds does it update the main form's
 * cached contacts and list. GetIDbyName and GetIDbyPhone both search the full contact list that
 * AllContacts gathers page by page.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using HubSpot.NET.Api.Contact.Dto;
using HubSpot.NET.Api.Engagement.Dto;
using HubSpot.NET.Core;
using SolmeLix.Contacts;

namespace SolmeLix
{
    //The program's HubSpot calls (contacts, call logging) over HubSpot.NET
    internal class HubSpotAPI
    {
        //field: the box that gets the focus, 0 first name, 1 phone, 2 mobile, 3 email
        public void EditContact(string apiKey, HubSpotContact contact, frmMain mainfrm, int field)
        {
            frmAddHubContact frm = new frmAddHubContact();
            frm.userSettings = mainfrm.userSettings;
            frm.mainfrm = mainfrm;
            frm.txtName.Text = contact.FirstName;
            frm.txtLast.Text = contact.LastName;
            frm.txtOPhone.Text = contact.PhoneNumber;
            frm.txtMPhone.Text = contact.MobileNumber;
            frm.txtEmail.Text = contact.Email;
            // The index must be 0 to 3; any other value throws before the dialog is shown.
            frm.ActiveControl = new[] { frm.txtName, frm.txtOPhone, frm.txtMPhone, frm.txtEmail }[field];
            frm.StartPosition = FormStartPosition.Manual;
            // Places the dialog so its bottom edge sits at the cursor, 20 pixels to its left.
            frm.Location = new System.Drawing.Point(Cursor.Position.X - 20, Cursor.Position.Y - frm.Height);
            // The same dialog is shown again after each failed save; any result other than OK ends
            // the loop without saving.
            while (frm.ShowDialog() == DialogResult.OK)
            {
                HubSpotContact edited = new HubSpotContact(frm.txtName.Text, frm.txtLast.Text, frm.txtOPhone.Text, frm.txtMPhone.Text, frm.txtEmail.Text, contact.ID);
                try
                {
                    // Passing owner 0 keeps the contact's current HubSpot owner.
                    UpdateContact(apiKey, contact.ID, 0, edited);
                }
                catch
                {
                    MessageBox.Show("Unable to save contact to HubSpot - Check the values don't have a special character and the email address is valid", "Invalid values", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    continue;
                }
                // The local cache and list change only after HubSpot has accepted the update.
                mainfrm.HubSpotContacts.UpdateContact(edited);
                mainfrm.olvHubSpotContacts.SetObjects(mainfrm.HubSpotContacts.AllContacts());
                break;
            }
        }

        //owner 0 keeps the contact's owner
        public void UpdateContact(string apiKey, long id, long owner, HubSpotContact contact)
        {
            HubSpotApi api = new HubSpotApi(apiKey);
            // Loads the stored record first, so the update starts from its current values and
            // owner.
            ContactHubSpotModel model = api.Contact.GetById<ContactHubSpotModel>(id);
            model.FirstName = contact.FirstName;
            model.LastName = contact.LastName;
            model.Phone = contact.PhoneNumber;
            model.MobilePhone = contact.MobileNumber;
            model.Email = contact.Email;
            if (owner != 0)
            {
                model.OwnerId = owner;
            }
            api.Contact.Update(model);
        }

        //the newest contact with that first and last name, 0 if none
        public long GetIDbyName(string apiKey, HubSpotContact contact)
        {
            // Null names count as empty, so a null name and an empty name match. With two "Ann
            // Lee" contacts, the one later in listing order wins. No match yields null, which
            // Convert turns into 0.
            return Convert.ToInt64(AllContacts(apiKey).LastOrDefault(c => (c.FirstName ?? "") == (contact.FirstName ?? "") && (c.LastName ?? "") == (contact.LastName ?? ""))?.Id);
        }

        //the newest contact with that phone or mobile number, 0 if none
        public long GetIDbyPhone(string apiKey, HubSpotContact contact)
        {
            // && binds tighter than ||, so an empty search number skips its own test. For example,
            // phone "" and mobile "0400" match any contact whose MobilePhone is "0400".
            return Convert.ToInt64(AllContacts(apiKey).LastOrDefault(c => !string.IsNullOrEmpty(contact.PhoneNumber) && c.Phone == contact.PhoneNumber || !string.IsNullOrEmpty(contact.MobileNumber) && c.MobilePhone == contact.MobileNumber)?.Id);
        }

        //after a call with a number not in HubSpot: offer to add the caller (and log the call for them)
        public void UnkownLogger(string callerIDname, string callerIDnum, frmMain mainfrm, CallUnknownArgs args)
        {
            if (!mainfrm.userSettings.HSUknown)
            {
                return;
            }
            frmHubSpotAddUnkown frm = new frmHubSpotAddUnkown();
            frm.mainfrm = mainfrm;
            frm.CallArgs = args;
            frm.autocount = mainfrm.userSettings.HSUnkownTime;
            frm.lblNumber.Text = callerIDnum;
            // A caller ID whose name is just the number leaves the name box blank.
            frm.txtName.Text = callerIDname == callerIDnum ? "" : callerIDname;
            var area = Screen.PrimaryScreen;
            // Puts the form in the bottom-right corner of the primary screen's working area.
            frm.Left = area.WorkingArea.Right - frm.Width;
            frm.Top = area.WorkingArea.Bottom - frm.Height;
            frm.Show();
            // The countdown starts only once the form is shown, using the count from the settings.
            frm.aTimer.Enabled = true;
        }

        //logs a CALL engagement for the contact
        internal void LogCall(string apiKey, long contactID, long owner, bool incoming, string number, string outcome, string durationMili, string notes)
        {
            // A duration that is not numeric throws FormatException here; a null duration becomes
            // 0.
            new HubSpotApi(apiKey).Engagement.Create(new EngagementHubSpotModel
            {
                Type = "CALL",
                OwnerId = owner,
                Timestamp = DateTime.Now,
                ContactIds = new List<long> { contactID },
                Metadata = new Dictionary<string, object> { { "direction", incoming ? "INBOUND" : "OUTBOUND" }, { "number", number }, { "disposition", outcome }, { "durationMilliseconds", Convert.ToInt64(durationMili) }, { "body", notes } }
            });
        }

        private List<ContactHubSpotModel> AllContacts(string apiKey)
        {
            HubSpotApi api = new HubSpotApi(apiKey);
            List<ContactHubSpotModel> all = new List<ContactHubSpotModel>();
            ContactListHubSpotModel<ContactHubSpotModel> page;
            long offset = 0;
            do
            {
                // The first request uses offset 0; each later one resumes from the previous page's
                // continuation offset, 100 contacts per request.
                page = api.Contact.List<ContactHubSpotModel>(new ListRequestOptions { Offset = offset, Limit = 100 });
                all.AddRange(page.Contacts);
                offset = page.ContinuationOffset;
            }
            while (page.MoreResultsAvailable);
            // The loop ends when a page reports no more results, so 250 contacts take 3 requests.
            return all;
        }
    }
}
