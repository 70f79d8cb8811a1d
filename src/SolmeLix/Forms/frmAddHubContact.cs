/*
 * Form for a new HubSpot contact, used in two ways. Shown modally, Save only returns OK and sets
 * UpdateID when a contact with the same email is already loaded, so the caller can decide whether
 * to create or update. Shown modelessly, Save creates the contact through the HubSpot API itself.
 */
using System;
using System.Windows.Forms;
using HubSpot.NET.Api.Contact.Dto;
using HubSpot.NET.Core;
using SolmeLix.Contacts;

namespace SolmeLix
{
    public partial class frmAddHubContact : Form
    {
        internal UserSettings userSettings;
        internal frmMain mainfrm;
        /// <summary>
        /// 0 means no matching contact, so the caller creates a new one. Reset on each modal Save.
        /// </summary>
        internal int UpdateID = 0;

        public frmAddHubContact()
        {
            InitializeComponent();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (Modal)
            {
                //HubSpot refuses a second contact with the same email: the caller updates that one instead
                UpdateID = 0;
                if (mainfrm != null && txtEmail.Text != "")
                {
                    // Searches a snapshot of the contacts already loaded, with an exact,
                    // case-sensitive email match.
                    HubSpotContact existing = mainfrm.HubSpotContacts.AllContacts().Find(c => c.Email == txtEmail.Text);
                    if (existing != null)
                    {
                        UpdateID = (int)existing.ID;
                    }
                }
                // Setting DialogResult on a modal form closes it, so no Close call is needed.
                DialogResult = DialogResult.OK;
                return;
            }
            //Shown without a caller waiting for it (a number from the history): add the contact here
            try
            {
                HubSpotApi api = new HubSpotApi(userSettings.HubSpotAPI);
                api.Contact.Create(new ContactHubSpotModel { FirstName = txtName.Text, LastName = txtLast.Text, Phone = txtOPhone.Text, MobilePhone = txtMPhone.Text, Email = txtEmail.Text, OwnerId = userSettings.HubSpotOwner });
                Close();
            }
            catch
            {
                // On failure the form stays open, so the user can correct the fields and try
                // again.
                MessageBox.Show("Unable to add contact, possibly the user already exists");
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
