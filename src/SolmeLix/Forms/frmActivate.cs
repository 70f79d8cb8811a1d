/*
 * Dialog that asks for a serial number and returns the entered text with its spaces trimmed.
 */
using System.Windows.Forms;

namespace SolmeLix
{
    public partial class frmActivate : Form
    {
        public frmActivate()
        {
            InitializeComponent();
        }

        internal string SerialNumber
        {
            get { return txtSerialNumber.Text.Trim(); }
        }
    }
}
