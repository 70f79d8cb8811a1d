/*
 * Edits a list of extra numbers. Add appends the trimmed text unless it is empty or already
 * listed, and Remove deletes the selected entry.
 */
using System;
using System.Windows.Forms;

namespace SolmeLix
{
    public partial class frmExtra : Form
    {
        public frmExtra()
        {
            InitializeComponent();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            string number = txtNumber.Text.Trim();
            if (number.Length > 0 && !lbNumbers.Items.Contains(number))
            {
                lbNumbers.Items.Add(number);
            }
            // The box is cleared even when the number was rejected.
            txtNumber.Clear();
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected, so nothing is removed.
            if (lbNumbers.SelectedIndex >= 0)
            {
                lbNumbers.Items.RemoveAt(lbNumbers.SelectedIndex);
            }
        }
    }
}
