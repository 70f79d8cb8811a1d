/*
 * Shows a caller-ID popup for one call that appears without taking focus, closes on a click, and
 * offers transfer, ignore and contact-lookup buttons. The constructor picks which buttons show
 * from the call's channel and contact id. The constructor does not set mainfrm, so whoever creates
 * the form must set it; each of the three button handlers passes it on or reads it.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace SolmeLix
{
    public partial class frmCallerID : Form
    {
        internal CallArgs Args;
        internal frmMain mainfrm;

        public frmCallerID(CallArgs callargs)
        {
            InitializeComponent();
            Args = callargs ?? new CallArgs();
            lblCallerIDname.Text = Args.CallerIDname;
            lblCallerIDnum.Text = Args.CallerIDnum;
            // ContactID "!<number>": a call to a monitored number, not to this user
            bool monitored = Args.ContactID != null && Args.ContactID.StartsWith("!");
            if (monitored)
            {
                // For example, a ContactID of "!201" adds " to 201" after the caller's number.
                lblCallerIDnum.Text += " to " + Args.ContactID.Substring(1);
            }
            // Transfer and Ignore act on this user's own channel, so a monitored call, or a call
            // without a channel, hides them.
            bool ours = !monitored && !string.IsNullOrEmpty(Args.Channel);
            btnTransfer.Visible = ours;
            btnIgnore.Visible = ours;
            btnLookup.Visible = !monitored && !string.IsNullOrEmpty(Args.ContactID);
        }

        protected override bool ShowWithoutActivation
        {
            get { return true; }
        }

        private void frmCallerID_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnTransfer_Click(object sender, EventArgs e)
        {
            frmTransfer frm = new frmTransfer();
            frm.Location = new Point(Cursor.Position.X, Cursor.Position.Y);
            frm.mainfrm = mainfrm;
            frm.LoadAllContacts();
            frm.RefreshExt();
            frm.Show();
        }

        private void btnIgnore_Click(object sender, EventArgs e)
        {
            // A failing Ignore, including one on a null mainfrm, is swallowed, so the popup closes
            // either way.
            try
            {
                mainfrm.Ignore(Args.Channel);
            }
            catch
            {
            }
            Close();
        }

        private void btnLookup_Click(object sender, EventArgs e)
        {
            Process.Start("https://app.hubspot.com/contacts/" + mainfrm.userSettings.HubSpotCompanyID + "/contact/" + Args.ContactID + "/");
        }
    }
}
