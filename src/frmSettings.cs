using AsterNET;
using LicenseSpot.Framework;
using System.Windows.Forms;

namespace SolmeLix
{
    public partial class frmSettings : Form
    {
    }
}
