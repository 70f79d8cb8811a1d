/*
 * Designer-built form: this code only runs InitializeComponent.
 */
using System.Windows.Forms;

namespace SolmeLix
{
    public partial class frmMonitor : Form
    {
        public frmMonitor()
        {
            InitializeComponent();
        }
    }
}
