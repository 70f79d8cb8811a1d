/*
 * Logs a finished call against a HubSpot contact. The form is reused: Cancel, the close box and
 * logging only hide it, and each time it becomes visible the countdown is reset from Maxautocount
 * or autocount. When the count reaches zero the call is logged. Editing the notes or outcome stops
 * the countdown and clears the "Notes..." placeholder. Logging sends the contact ID taken from
 * Text, the number, the outcome, the duration in milliseconds and the notes.
 */
using System;
using System.Windows.Forms;

namespace SolmeLix
{
    //Shown after a call with a HubSpot contact (Text holds the contact's ID): logs the call when Log is clicked or the countdown ends
    public partial class frmHubSpotLogger : Form
    {
        internal long HubSpotOwner;
        internal string HubSpotAPI;
        internal string CallerDurationFormat;
        internal string CallerDuration;
        internal string CallerDurationMili;
        internal string CallerDisposition;
        internal bool CallerIncomming;
        internal int autocount;
        internal int Maxautocount;
        private int countdown;

        public frmHubSpotLogger()
        {
            InitializeComponent();
        }

        private void frmHubSpotLogger_VisibleChanged(object sender, EventArgs e)
        {
            if (Visible)
            {
                // Reset on every show, because the hidden instance keeps the old count.
                // Maxautocount wins when positive.
                countdown = Maxautocount > 0 ? Maxautocount : autocount;
                btnLog.Text = " Log (" + countdown + ")";
            }
        }

        private void aTimer_Tick(object sender, EventArgs e)
        {
            countdown--;
            btnLog.Text = " Log (" + countdown + ")";
            // Logs automatically with the outcome and notes currently shown.
            if (countdown <= 0)
            {
                LogCall();
            }
        }

        //The user writes notes or picks the outcome: wait for the Log button
        private void StopCountdown(object sender, EventArgs e)
        {
            aTimer.Enabled = false;
            btnLog.Text = " Log";
            if (txtNotes.Text == "Notes...")
            {
                txtNotes.Text = "";
            }
        }

        private void btnLog_Click(object sender, EventArgs e)
        {
            LogCall();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            aTimer.Enabled = false;
            Hide();
        }

        private void frmHubSpotLogger_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only the user's close is turned into a hide. Other close reasons, such as the
            // application exiting, still close the form.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                aTimer.Enabled = false;
                Hide();
            }
        }

        private void LogCall()
        {
            // Stopped before the request, so a tick during a slow request cannot log the call a
            // second time.
            aTimer.Enabled = false;
            try
            {
                // Text must hold a number, or Convert.ToInt64 throws into the catch. An untouched
                // placeholder is sent as empty notes.
                new HubSpotAPI().LogCall(HubSpotAPI, Convert.ToInt64(Text), HubSpotOwner, CallerIncomming, lblNumber.Text, comboOutcome.Text, CallerDurationMili, txtNotes.Text == "Notes..." ? "" : txtNotes.Text);
            }
            catch
            {
                MessageBox.Show("Unable to log the call in HubSpot", "HubSpot", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            // Hides even after a failure, so a call that failed to log is not retried from this
            // form.
            Hide();
        }
    }
}
