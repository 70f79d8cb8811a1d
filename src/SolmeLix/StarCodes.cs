/*
 * Fills a context menu with a fixed list of twelve PBX feature codes, each shown as a label with
 * its dial code in parentheses.
 */
using System.Windows.Forms;

namespace SolmeLix
{
    // The PBX feature codes offered by the star-codes menu; the code stands in parentheses
    class StarCodes
    {
        private static readonly string[] YeastarCodes =
        {
            "Voicemail (*2)",
            "Call Pickup (*4)",
            "Extension Pickup (*04)",
            "Call Park (*5)",
            "Call Forward Always On (*71)",
            "Call Forward Always Off (*071)",
            "Call Forward Busy On (*72)",
            "Call Forward Busy Off (*072)",
            "Call Forward No Answer On (*73)",
            "Call Forward No Answer Off (*073)",
            "Do Not Disturb On (*74)",
            "Do Not Disturb Off (*074)"
        };

        internal void LoadYeastarList(ContextMenuStrip menu)
        {
            // Clearing first means a repeated call leaves the twelve items once rather than
            // doubling them; the items carry only their text.
            menu.Items.Clear();
            foreach (string code in YeastarCodes)
            {
                menu.Items.Add(code);
            }
        }
    }
}
