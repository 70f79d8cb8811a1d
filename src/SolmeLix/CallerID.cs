/*
 * Keeps the caller-ID popups that are open and stacks them in the screen's bottom right corner.
 * NewCallerID first closes any popup for the same number, then adds and shows the new one. Each
 * popup's FormClosed handler removes it from the list and re-stacks the rest. The main form's
 * CallerIDOpen flag is refreshed whenever the stack changes.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace SolmeLix
{
    class CallerID
    {
        /// <summary>
        /// List order is stacking order: the first popup sits lowest and later ones go above it.
        /// </summary>
        private List<frmCallerID> Popups = new List<frmCallerID>();
        /// <summary>
        /// Set by NewCallerID; Arrange reads it, so Arrange runs only after the first NewCallerID
        /// call.
        /// </summary>
        private frmMain Mainfrm;

        internal void NewCallerID(CallArgs callargs, UserSettings userSettings, frmMain mainfrm)
        {
            Mainfrm = mainfrm;
            CloseCallerID(callargs);
            frmCallerID popup = new frmCallerID(callargs);
            popup.mainfrm = mainfrm;
            popup.Opacity = userSettings.OpacityPopup;
            // Closing a popup leaves a gap, so the remaining popups are re-stacked downwards to
            // fill it.
            popup.FormClosed += (sender, e) => { Popups.Remove(popup); Arrange(); };
            Popups.Add(popup);
            Arrange();
            popup.Show();
        }

        internal void CloseCallerID(CallArgs callargs)
        {
            // Iterates over a copy because Close raises FormClosed, which removes the popup from
            // Popups during the loop.
            foreach (frmCallerID popup in Popups.ToArray())
            {
                if (popup.Args.CallerIDnum == callargs.CallerIDnum)
                {
                    popup.Close();
                }
            }
        }

        internal void CloseAllCallerID()
        {
            foreach (frmCallerID popup in Popups.ToArray())
            {
                popup.Close();
            }
        }

        // Stacks the open popups upwards from the bottom right corner of the screen
        private void Arrange()
        {
            Rectangle area = Screen.PrimaryScreen.WorkingArea;
            int top = area.Bottom;
            foreach (frmCallerID popup in Popups)
            {
                // Example: with the working area's bottom at 1040 and two popups 100 high, the
                // first goes to top 940 and the second to 840.
                top -= popup.Height;
                popup.Location = new Point(area.Right - popup.Width, top);
            }
            Mainfrm.CallerIDOpen = Popups.Count > 0;
        }
    }
}
