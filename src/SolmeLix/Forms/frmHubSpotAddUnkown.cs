/*
 * Offers to add an unknown caller to HubSpot after a call. A countdown, started from Maxautocount
 * or autocount, closes the form when it reaches zero. Touching the fields stops the countdown. Add
 * creates the contact, puts it into the main form's HubSpot list and list view, and logs the call
 * against its new ID with a readable outcome.
 */
using System;
using System.Windows.Forms;
using HubSpot.NET.Api.Contact.Dto;
using HubSpot.NET.Core;
using SolmeLix.Contacts;

namespace SolmeLix
{
    //Shown after a call with a number that is not in HubSpot: Add puts the caller into HubSpot and logs the call, the countdown ends it unasked
    public partial class frmHubSpotAddUnkown : Form
    {
        internal frmMain mainfrm;
        internal CallUnknownArgs CallArgs;
        internal int autocount;
        internal int Maxautocount;
        private int countdown;

        public frmHubSpotAddUnkown()
        {
            InitializeComponent();
        }

        private void frmHubSpotAddUnkown_Load(object sender, EventArgs e)
        {
            // Maxautocount wins when it is positive. Example: Maxautocount 0 and autocount 10
            // starts the count at 10.
            countdown = Maxautocount > 0 ? Maxautocount : autocount;
            btnIgnore.Text = " Ignore (" + countdown + ")";
        }

        private void aTimer_Tick(object sender, EventArgs e)
        {
            countdown--;
            btnIgnore.Text = " Ignore (" + countdown + ")";
            // Reaching zero works like Ignore: the form closes and nothing is added.
            if (countdown <= 0)
            {
                Close();
            }
        }

        private void StopCountdown(object sender, EventArgs e)
        {
            aTimer.Enabled = false;
            btnIgnore.Text = " Ignore";
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Stopped first, so a tick cannot close the form while the API request is running.
            aTimer.Enabled = false;
            try
            {
                HubSpotApi api = new HubSpotApi(mainfrm.userSettings.HubSpotAPI);
                ContactHubSpotModel added = api.Contact.Create(new ContactHubSpotModel { FirstName = txtName.Text, LastName = txtLast.Text, Phone = lblNumber.Text, OwnerId = mainfrm.userSettings.HubSpotOwner });
                // Built from the API's reply, so the stored ID is the one HubSpot assigned. A
                // reply without an ID throws into the catch.
                HubSpotContact contact = new HubSpotContact(added.FirstName, added.LastName, added.Phone, null, null, added.Id.Value);
                // The contact store and the list view are both updated, since the view does not
                // reread the store.
                mainfrm.HubSpotContacts.AddContact(contact);
                mainfrm.olvHubSpotContacts.AddObject(contact);
                // Maps the call outcome to a label: "NO ANSWER" has index 1 and becomes "No
                // answer". An unlisted outcome gives -1 and is logged as it stands.
                int outcome = Array.IndexOf(new[] { "ANSWERED", "NO ANSWER", "BUSY", "FAILED" }, CallArgs.CallOutcome);
                new HubSpotAPI().LogCall(mainfrm.userSettings.HubSpotAPI, contact.ID, mainfrm.userSettings.HubSpotOwner, CallArgs.CallDirection == "in", lblNumber.Text, outcome < 0 ? CallArgs.CallOutcome : new[] { "Connected", "No answer", "Busy", "Failed" }[outcome], CallArgs.CallTimeMili, "");
                Close();
            }
            catch
            {
                // The form stays open with the countdown stopped.
                MessageBox.Show("Unable to add contact, possibly the user already exists");
            }
        }

        private void btnIgnore_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
