/*
 * Dialog that collects a new contact's name, three numbers and email. Save stores the trimmed
 * values in read-only properties and returns OK. Numbers go through the user's number rules when
 * settings were given.
 */
using System;
using System.Windows.Forms;

namespace SolmeLix
{
    public partial class frmAddContact : Form
    {
        internal UserSettings userSettings;
        public string AddName { get; private set; }
        public string AddOPhone { get; private set; }
        public string AddHPhone { get; private set; }
        public string AddMPhone { get; private set; }
        public string AddEmail { get; private set; }

        public frmAddContact()
        {
            InitializeComponent();
        }

        private string Normal(string number)
        {
            // Without settings the number is only trimmed. With them, NumberNormal keeps digits,
            // '+', '*' and '#' and then applies the country, plus and area-code rules.
            return userSettings == null ? number.Trim() : ExtraFunctions.NumberNormal(number, userSettings);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            AddName = txtName.Text.Trim();
            AddOPhone = Normal(txtOPhone.Text);
            AddHPhone = Normal(txtHPhone.Text);
            AddMPhone = Normal(txtMPhone.Text);
            AddEmail = txtEmail.Text.Trim();
            // The caller reads the Add* properties only after OK. Cancel closes without OK.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
