/*
 * A small topmost form for moving the call on mainfrm.LastChannel to another extension, to a
 * contact's number or to a number typed in. lvStatus holds copies of the main form's extension
 * items, and olvAllContacts shows the contacts gathered by GetAllContacts. The search box starts
 * with the "Search..." placeholder. On first use it copies lvStatus into TransferListFull and
 * loads olvContactsAllFull, and those two act as unfiltered sources that each keystroke filters
 * back into the visible lists. Leaving an empty box, Backspace on empty, the close button and
 * Transfer copy the stored extensions back into lvStatus and then clear TransferListFull. mainfrm
 * must be assigned before RefreshExt, LoadAllContacts or any transfer, since all of them read it.
 */
using BrightIdeasSoftware;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using SolmeLix.Contacts;
using SolmeLix.Properties;

namespace SolmeLix
{
    public partial class frmTransfer : Form
    {
        /// <summary>
        /// Main form that supplies the extension list, the contact lists, the user settings,
        /// LastChannel and the Transfer call. It is dereferenced without a null check throughout.
        /// </summary>
        internal frmMain mainfrm;
        /// <summary>
        /// Owns AllContactsList, the one list instance that both object list views are given.
        /// GetAllContacts grows it in place.
        /// </summary>
        AllContact allContactInstance = new AllContact();
        private bool AlreadyLoaded = false;
        public ListView lvStatus;

        /// <summary>
        /// Off-screen copy of lvStatus taken when a search starts. Its item count doubles as the
        /// "search active" flag: txtDialerNumber_Enter takes a fresh copy only while it is empty,
        /// and every restore path clears it after copying it back.
        /// </summary>
        ListView TransferListFull = new ListView();

        /// <summary>
        /// One-shot flag set by a click on an extension. The next SelectFirstItem call then keeps
        /// the clicked item selected instead of jumping to the top item, and resets the flag.
        /// </summary>
        private bool canceltop = false;
        /// <summary>
        /// Marshals to the UI thread through Invoke when called from another thread. Any exception
        /// thrown by Close is ignored.
        /// </summary>
        private void CloseThis()
        {
            if (InvokeRequired)
            {
                CloseThisDelegate d = new CloseThisDelegate(CloseThis);
                Invoke(d, new object[] { });
            }
            else
            {
                try
                {
                    this.Close();
                }
                catch
                {

                }
            }
        }
        public frmTransfer()
        {
            InitializeComponent();
        }

        private void lvStatus_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Rebuilds lvStatus from the main form's extension list and leaves out the item whose Text
        /// equals UserExtension, so the user's own extension is not offered. Each item is added as
        /// the copy returned by CopyItem rather than the main form's own item, because a
        /// ListViewItem can belong to only one ListView.
        /// </summary>
        internal void RefreshExt()
        {

            this.lvStatus.Items.Clear();
            foreach (ListViewItem lvi in this.mainfrm.lvStatus.Items)
            {
                ListViewItem obj = lvi.CopyItem();
                if (obj.Text == this.mainfrm.UserExtension)
                {
                }
                else
                {
                    this.lvStatus.Items.Add(obj);
                }
            }
        }
        /// <summary>
        /// Pulls a control back inside the working area of the screen it is on, using four clamps.
        /// Example: working area Left 0, Width 1920, control Left 1850, Width 180. Then
        /// 0+1920-1850-180 = -110, so Left becomes 1740; the next check gives Min(0, 1740) = 0 and
        /// changes nothing. The right and bottom edges are corrected first, so a control wider or
        /// taller than the area ends up aligned to the left or top edge.
        /// </summary>
        void EnsureVisible(Control ctrl)
        {
            Rectangle rect = ctrl.DisplayRectangle;
            rect.Y = ctrl.Top;
            rect.X = ctrl.Left;


            Rectangle screenRect = Screen.GetWorkingArea(ctrl);
            ctrl.Left += Math.Min(0, screenRect.Left + screenRect.Width - ctrl.Left - ctrl.Width);
            ctrl.Left -= Math.Min(0, ctrl.Left - screenRect.Left);
            ctrl.Top += Math.Min(0, screenRect.Top + screenRect.Height - ctrl.Top - ctrl.Height);
            ctrl.Top -= Math.Min(0, ctrl.Top - screenRect.Top);
        }
        /// <summary>
        /// The contact view is first bound to AllContactsList. GetAllContacts then appends the
        /// enabled sources to that same list instance and returns it, and each returned contact is
        /// added to the view. olvContactsAllFull receives the list as the unfiltered source that
        /// the search filters from.
        /// </summary>
        internal void LoadAllContacts()
        {

            olvAllContacts.SetObjects(allContactInstance.AllContactsList);

            foreach (AllContact ac in this.GetAllContacts())
            {
                olvAllContacts.AddObject(ac);
            }

            olvContactsAllFull.ClearObjects();
            olvContactsAllFull.SetObjects(allContactInstance.AllContactsList);
        }

        /// <summary>
        /// Calls AddListContacts on the shared instance for each enabled source, in the order
        /// Outlook, local, then LDAP servers 1 to 4. The LDAP servers are only checked when
        /// ContactsLDAP is on, and each has its own enable flag. Every call passes the enabled
        /// lists again. The return value is the instance's own list, not a new one.
        /// </summary>
        internal List<AllContact> GetAllContacts()
        {
            if (mainfrm.userSettings.ContactsOutlook)
            {
                allContactInstance.AddListContacts(mainfrm.lvContactsOutlook);
            }
            if (mainfrm.userSettings.ContactsLocal)
            {
                allContactInstance.AddListContacts(mainfrm.lvContactsLocal);
            }
            if (mainfrm.userSettings.ContactsLDAP)
            {
                if (mainfrm.userSettings.LDAPEnable1)
                {
                    allContactInstance.AddListContacts(mainfrm.lvContactsLDAP);
                }
                if (mainfrm.userSettings.LDAPEnable2)
                {
                    allContactInstance.AddListContacts(mainfrm.lvContactsLDAP2);
                }
                if (mainfrm.userSettings.LDAPEnable3)
                {
                    allContactInstance.AddListContacts(mainfrm.lvContactsLDAP3);
                }
                if (mainfrm.userSettings.LDAPEnable4)
                {
                    allContactInstance.AddListContacts(mainfrm.lvContactsLDAP4);
                }
            }

            return allContactInstance.AllContactsList;
        }

        /// <summary>
        /// Invokes itself on the list view's thread when needed. It then rebinds olvAllContacts to
        /// the full contact list, which undoes any search filter.
        /// </summary>
        private void olvAllRefresh()
        {
            if (this.olvAllContacts.InvokeRequired)
            {
                OlvAllRefreshDelegate d = new OlvAllRefreshDelegate(olvAllRefresh);
                this.olvAllContacts.Invoke(d, new object[] { });
            }
            else
            {
                olvAllContacts.ClearObjects();
                olvAllContacts.SetObjects(allContactInstance.AllContactsList);
            }
        }

        /// <summary>
        /// Opens with the top-left corner at the mouse pointer, then EnsureVisible pulls the form
        /// back on screen if that would push it past an edge.
        /// </summary>
        private void frmTransfer_Load(object sender, EventArgs e)
        {
            this.Location = new Point(Cursor.Position.X, Cursor.Position.Y);
            EnsureVisible(this);
        }

        private void btnTransfer_Click(object sender, EventArgs e)
        {
            Transfer();
        }

        private void lvStatus_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            Transfer();
        }

        /// <summary>
        /// Runs three stages on every text change: strip the placeholder when a key was appended to
        /// it, filter the extensions, then filter the contacts. It also calls SelectFirstItem,
        /// which moves focus to lvStatus whenever an extension is listed. From then on, keys reach
        /// the box through ProcessCmdKey instead of direct typing.
        /// </summary>
        private void txtDialerNumber_TextChanged(object sender, EventArgs e)
        {
            // Catches a key appended to the placeholder by ProcessCmdKey. Example: "Search..."
            // plus the 5 key gives "Search...5" (10 characters), which is stripped to "5". The
            // two-dot form also catches the placeholder after one dot has been deleted.
            if (this.txtDialerNumber.Text.Length >= 10
                && this.txtDialerNumber.Text.Contains("Search.."))
            {
                string strview = this.txtDialerNumber.Text;
                // This assignment re-enters the handler with the stripped text before the snapshot
                // below is taken. On a first search that nested run finds TransferListFull empty
                // and skips the extension filter.
                this.txtDialerNumber.Text = strview.Replace("Search...", "");
                strview = this.txtDialerNumber.Text;
                this.txtDialerNumber.Text = strview.Replace("Search..", "");

                txtDialerNumber.SelectionStart = txtDialerNumber.Text.Length;
                btnCloseTransferSearch.Visible = true;
                TransferListFull.Items.AddRange((from ListViewItem item in lvStatus.Items select item.CopyItem()).ToArray());
                olvContactsAllFull.SetObjects(allContactInstance.AllContactsList);
            }

            // Filters extensions from the snapshot, not from lvStatus itself, so a shorter or
            // changed search can bring back items an earlier keystroke removed. The match is
            // case-insensitive on the item text or its first subitem, which every snapshot item
            // must have.
            if (this.txtDialerNumber.Text != null
                   && this.txtDialerNumber.Text != ""
                   && !this.txtDialerNumber.Text.Contains("Search.."))
            {
                if (TransferListFull.Items.Count > 0)
                {

                    lvStatus.Items.Clear();
                    foreach (ListViewItem transfer in TransferListFull.Items)
                    {
                        if (transfer.Text.ToLower().Contains(this.txtDialerNumber.Text.ToLower())
                            || transfer.SubItems[1].Text.ToLower().Contains(this.txtDialerNumber.Text.ToLower()))
                        {
                            // FindItemWithText matches by prefix and also searches subitems. An
                            // extension is therefore skipped when an already listed item starts
                            // with its text.
                            ListViewItem ItemExists = lvStatus.FindItemWithText(transfer.Text);
                            if (ItemExists != null)
                            {
                                continue;
                            }
                            else
                            {
                                lvStatus.Items.Add(transfer.CopyItem());
                            }
                        }
                    }
                }
            }

            SelectFirstItem();
            // Contacts are filtered only from two characters on, and only once olvContactsAllFull
            // has been loaded. The else-if chain adds a contact at most once, even if several
            // fields match. Fields that are null are skipped.
            if (this.txtDialerNumber.Text != null
                    && this.txtDialerNumber.Text != ""
                    && this.txtDialerNumber.Text != "Search..."
                    && this.txtDialerNumber.Text.Length >= 2)
            {
                if (this.olvContactsAllFull.Items.Count > 0)
                {
                    this.olvAllContacts.ClearObjects();
                    foreach (AllContact ac in olvContactsAllFull.Objects)
                    {
                        if (ac.Name != null && ac.Name.ToLower().Contains(this.txtDialerNumber.Text.ToLower()))
                        {
                            this.olvAllContacts.AddObject(ac);
                        }
                        else if (ac.OfficeNumber != null && ac.OfficeNumber.ToLower().Contains(this.txtDialerNumber.Text.ToLower()))
                        {
                            this.olvAllContacts.AddObject(ac);
                        }
                        else if (ac.HomeNumber != null && ac.HomeNumber.ToLower().Contains(this.txtDialerNumber.Text.ToLower()))
                        {
                            this.olvAllContacts.AddObject(ac);
                        }
                        else if (ac.MobileNumber != null && ac.MobileNumber.ToLower().Contains(this.txtDialerNumber.Text.ToLower()))
                        {
                            this.olvAllContacts.AddObject(ac);
                        }
                        else if (ac.Email != null && ac.Email.ToLower().Contains(this.txtDialerNumber.Text.ToLower()))
                        {
                            this.olvAllContacts.AddObject(ac);
                        }
                    }
                }
            }
            else
            {
                // Deleting back to a single character shows the whole contact list again; for
                // example, going from "ab" to "a" calls olvAllRefresh. An empty box leaves the
                // contact view as it was.
                if (this.txtDialerNumber.Text.Length == 1 && this.txtDialerNumber.Text != "Search...")
                {
                    olvAllRefresh();
                }
            }
        }

        /// <summary>
        /// Selects the top extension so that Enter, Return or the Transfer button has a target
        /// without a click. It focuses lvStatus to do so, then puts the caret at the end of the
        /// search text. When canceltop is set, it only clears the flag.
        /// </summary>
        private void SelectFirstItem()
        {
            if (!canceltop)
            {
                var allLvItems = lvStatus.Items.Count > 0 ? lvStatus.Items.OfType<ListViewItem>() : Enumerable.Empty<ListViewItem>();
                var firstItem = allLvItems.FirstOrDefault();

                if (firstItem != null)
                {
                    lvStatus.Focus();
                    lvStatus.FindItemWithText(firstItem.Text).Selected = true;
                    txtDialerNumber.SelectionStart = txtDialerNumber.Text.Length;
                }
            }
            else
            {
                canceltop = false;
            }
        }

        /// <summary>
        /// The first time the box gets focus with no snapshot, it stores the current extensions and
        /// clears the placeholder. It also shows the close button and loads the unfiltered contacts
        /// for searching.
        /// </summary>
        private void txtDialerNumber_Enter(object sender, EventArgs e)
        {
            if (TransferListFull.Items.Count == 0)
            {
                TransferListFull.Items.AddRange((from ListViewItem item in lvStatus.Items select item.CopyItem()).ToArray());
                txtDialerNumber.Text = "";
                btnCloseTransferSearch.Visible = true;
                olvContactsAllFull.ClearObjects();
                olvContactsAllFull.SetObjects(allContactInstance.AllContactsList);
            }
        }

        /// <summary>
        /// An empty box on leaving ends the search. It restores the placeholder and the stored
        /// extensions and clears the snapshot so the next Enter takes a new one. It also resets the
        /// visible contacts and empties the unfiltered contact list.
        /// </summary>
        private void txtDialerNumber_Leave(object sender, EventArgs e)
        {
            if (this.txtDialerNumber.Text == "")
            {
                this.txtDialerNumber.Text = "Search...";
                btnCloseTransferSearch.Visible = false;
                lvStatus.Items.Clear();

                lvStatus.Items.AddRange((from ListViewItem item in TransferListFull.Items select item.CopyItem()).ToArray());
                TransferListFull.Clear();
                olvAllRefresh();
                olvContactsAllFull.Clear();
            }
        }

        /// <summary>
        /// Handles keys while the box itself has focus. Backspace in an already empty box runs the
        /// same restore as the close button; if no snapshot exists, lvStatus is left empty.
        /// </summary>
        private void txtDialerNumber_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Back && this.txtDialerNumber.Text.Length == 0)
            {
                this.txtDialerNumber.Text = "Search...";
                btnCloseTransferSearch.Visible = false;
                lvStatus.Items.Clear();

                lvStatus.Items.AddRange((from ListViewItem item in TransferListFull.Items select item.CopyItem()).ToArray());
                TransferListFull.Clear();
                olvAllRefresh();
            }

            // Return transfers only when at least one extension is still listed. With an empty
            // list it does nothing here, even if a number is typed.
            if (e.KeyCode == Keys.Return && this.txtDialerNumber.Text.Length > 0)
            {
                if (lvStatus.Items.Count > 0)
                {
                    this.Transfer();
                }
            }
        }

        /// <summary>
        /// Lets typing continue after SelectFirstItem has moved focus to lvStatus. On a key-down
        /// message (WM_KEYDOWN or WM_SYSKEYDOWN) while the search box is not focused, letters are
        /// appended in lower case and digits from either row are appended. keyData includes
        /// modifiers, so Shift+A or Ctrl+1 match no case and add nothing.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (!this.txtDialerNumber.Focused)
            {
                if (msg.Msg == 256 || msg.Msg == 260)
                {

                    switch (keyData)
                    {
                        case Keys.A:
                            this.txtDialerNumber.Text += "a";
                            break;
                        case Keys.B:
                            this.txtDialerNumber.Text += "b";
                            break;
                        case Keys.C:
                            this.txtDialerNumber.Text += "c";
                            break;
                        case Keys.D:
                            this.txtDialerNumber.Text += "d";
                            break;
                        case Keys.E:
                            this.txtDialerNumber.Text += "e";
                            break;
                        case Keys.F:
                            this.txtDialerNumber.Text += "f";
                            break;
                        case Keys.G:
                            this.txtDialerNumber.Text += "g";
                            break;
                        case Keys.H:
                            this.txtDialerNumber.Text += "h";
                            break;
                        case Keys.I:
                            this.txtDialerNumber.Text += "i";
                            break;
                        case Keys.J:
                            this.txtDialerNumber.Text += "j";
                            break;
                        case Keys.K:
                            this.txtDialerNumber.Text += "k";
                            break;
                        case Keys.L:
                            this.txtDialerNumber.Text += "l";
                            break;
                        case Keys.M:
                            this.txtDialerNumber.Text += "m";
                            break;
                        case Keys.N:
                            this.txtDialerNumber.Text += "n";
                            break;
                        case Keys.O:
                            this.txtDialerNumber.Text += "o";
                            break;
                        case Keys.P:
                            this.txtDialerNumber.Text += "p";
                            break;
                        case Keys.Q:
                            this.txtDialerNumber.Text += "q";
                            break;
                        case Keys.R:
                            this.txtDialerNumber.Text += "r";
                            break;
                        case Keys.S:
                            this.txtDialerNumber.Text += "s";
                            break;
                        case Keys.T:
                            this.txtDialerNumber.Text += "t";
                            break;
                        case Keys.U:
                            this.txtDialerNumber.Text += "u";
                            break;
                        case Keys.V:
                            this.txtDialerNumber.Text += "v";
                            break;
                        case Keys.W:
                            this.txtDialerNumber.Text += "w";
                            break;
                        case Keys.X:
                            this.txtDialerNumber.Text += "x";
                            break;
                        case Keys.Y:
                            this.txtDialerNumber.Text += "y";
                            break;
                        case Keys.Z:
                            this.txtDialerNumber.Text += "z";
                            break;
                        case Keys.D0:
                            this.txtDialerNumber.Text += "0";
                            break;
                        case Keys.D1:
                            this.txtDialerNumber.Text += "1";
                            break;
                        case Keys.D2:
                            this.txtDialerNumber.Text += "2";
                            break;
                        case Keys.D3:
                            this.txtDialerNumber.Text += "3";
                            break;
                        case Keys.D4:
                            this.txtDialerNumber.Text += "4";
                            break;
                        case Keys.D5:
                            this.txtDialerNumber.Text += "5";
                            break;
                        case Keys.D6:
                            this.txtDialerNumber.Text += "6";
                            break;
                        case Keys.D7:
                            this.txtDialerNumber.Text += "7";
                            break;
                        case Keys.D8:
                            this.txtDialerNumber.Text += "8";
                            break;
                        case Keys.D9:
                            this.txtDialerNumber.Text += "9";
                            break;
                        case Keys.NumPad0:
                            this.txtDialerNumber.Text += "0";
                            break;
                        case Keys.NumPad1:
                            this.txtDialerNumber.Text += "1";
                            break;
                        case Keys.NumPad2:
                            this.txtDialerNumber.Text += "2";
                            break;
                        case Keys.NumPad3:
                            this.txtDialerNumber.Text += "3";
                            break;
                        case Keys.NumPad4:
                            this.txtDialerNumber.Text += "4";
                            break;
                        case Keys.NumPad5:
                            this.txtDialerNumber.Text += "5";
                            break;
                        case Keys.NumPad6:
                            this.txtDialerNumber.Text += "6";
                            break;
                        case Keys.NumPad7:
                            this.txtDialerNumber.Text += "7";
                            break;
                        case Keys.NumPad8:
                            this.txtDialerNumber.Text += "8";
                            break;
                        case Keys.NumPad9:
                            this.txtDialerNumber.Text += "9";
                            break;
                        // Return acts like the Transfer button even while focus is on the
                        // extension list.
                        case Keys.Return:
                            Transfer();
                            break;
                        // Backspace removes the last character unless the placeholder is showing.
                        // Once the text is empty it restores the stored extensions, if a search
                        // had stored them, and reselects the top one.
                        case Keys.Back:
                            if (this.txtDialerNumber.Text.Length >= 1
                                && !this.txtDialerNumber.Text.Contains("Search.."))
                            {
                                this.txtDialerNumber.Text = this.txtDialerNumber.Text.Remove(this.txtDialerNumber.Text.Length - 1, 1);
                            }
                            if (this.txtDialerNumber.Text.Length <= 0)
                            {
                                if (TransferListFull.Items.Count > 0)
                                {
                                    txtDialerNumber.Text = "Search...";
                                    btnCloseTransferSearch.Visible = false;
                                    lvStatus.Items.Clear();

                                    lvStatus.Items.AddRange((from ListViewItem item in TransferListFull.Items select item.CopyItem()).ToArray());
                                    TransferListFull.Clear();
                                }
                                SelectFirstItem();
                            }
                            break;
                    }
                }
            }
            // The base call still runs for every key, so the focused control also receives it.
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Picks the target in three steps. If no extension is selected and real text is typed, the
        /// typed text is used. Otherwise, if the focused contact's phone column equals the text,
        /// that number is used. Otherwise the first selected extension is used. With the
        /// placeholder showing and nothing selected, SelectedItems[0] throws and the message box
        /// appears. Any exception, including one from mainfrm.Transfer, shows that message and
        /// keeps the form open without restoring the lists.
        /// </summary>
        private void Transfer()
        {
            try
            {
                if (this.lvStatus.SelectedItems.Count == 0 && this.txtDialerNumber.Text != "Search...")
                {

                    mainfrm.Transfer(mainfrm.LastChannel, this.txtDialerNumber.Text);
                }
                else
                {
                    if(this.olvAllContacts.FocusedItem != null && this.olvAllContacts.FocusedItem.SubItems[1].Text == this.txtDialerNumber.Text)
                    {
                        mainfrm.Transfer(mainfrm.LastChannel, this.olvAllContacts.FocusedItem.SubItems[1].Text);
                    }
                    else
                    {
                        mainfrm.Transfer(mainfrm.LastChannel, this.lvStatus.SelectedItems[0].Text);
                    }
                }
                // After the transfer call, the extension list is restored from the snapshot before
                // the form closes. The snapshot is copied back first and cleared after, as in the
                // other restore paths.
                txtDialerNumber.Text = "Search...";
                btnCloseTransferSearch.Visible = false;
                lvStatus.Items.Clear();

                lvStatus.Items.AddRange((from ListViewItem item in TransferListFull.Items select item.CopyItem()).ToArray());
                TransferListFull.Clear();

                CloseThis();
            }
            catch
            {
                MessageBox.Show("Please select a extension to transfer the call to.");
            }
        }

        /// <summary>
        /// Sets canceltop before writing the text, so the SelectFirstItem that runs from the
        /// resulting TextChanged keeps the clicked extension selected. SelectedItems[0] assumes the
        /// click selected an item.
        /// </summary>
        private void lvStatus_MouseClick(object sender, MouseEventArgs e)
        {
            canceltop = true;
            this.txtDialerNumber.Text = this.lvStatus.SelectedItems[0].Text;
        }

        private void lvStatus_DoubleClick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Each item draw event reruns SelectFirstItem, so the top extension is reselected unless a
        /// click has just set canceltop.
        /// </summary>
        private void lvStatus_DrawItem(object sender, DrawListViewItemEventArgs e)
        {
            SelectFirstItem();
        }

        /// <summary>
        /// Ends the search like leaving an empty box: placeholder, stored extensions back, snapshot
        /// cleared, full contacts shown and the unfiltered contact list emptied.
        /// </summary>
        private void btnCloseTransferSearch_Click(object sender, EventArgs e)
        {
            this.txtDialerNumber.Text = "Search...";
            btnCloseTransferSearch.Visible = false;
            lvStatus.Items.Clear();

            lvStatus.Items.AddRange((from ListViewItem item in TransferListFull.Items select item.CopyItem()).ToArray());
            TransferListFull.Clear();


            olvAllRefresh();
            olvContactsAllFull.Clear();
        }

        /// <summary>
        /// Copies the focused contact's phone column into the box. Assigning the text can make
        /// SelectFirstItem select an extension, so the selection is cleared afterwards. With no
        /// extension selected, Transfer then uses the typed number.
        /// </summary>
        private void olvAllContacts_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.olvAllContacts.FocusedItem != null)
            {
                this.txtDialerNumber.Text = this.olvAllContacts.FocusedItem.SubItems[1].Text;
                lvStatus.SelectedItems.Clear();
            }
        }

        /// <summary>
        /// Right-clicking inside the focused contact's row opens the menu, then updates it in
        /// place. Subitems 2, 3 and 4 follow olvAllContacts' column order: office, home and mobile.
        /// An entry is hidden when its column is empty. Otherwise it is labelled with the number as
        /// formatted by NumberNormal.
        /// </summary>
        private void olvAllContacts_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right
                && this.olvAllContacts.FocusedItem != null

                )
            {
                if (olvAllContacts.FocusedItem.Bounds.Contains(e.Location))
                {
                    contextContacts.Show(Cursor.Position);
                    if (olvAllContacts.FocusedItem.SubItems[2].Text == "")
                    {
                        this.transferToOfficeToolStripMenuItem.Visible = false;
                    }
                    else
                    {
                        string number = ExtraFunctions.NumberNormal(olvAllContacts.FocusedItem.SubItems[2].Text, mainfrm.userSettings);
                        this.transferToOfficeToolStripMenuItem.Visible = true;
                        this.transferToOfficeToolStripMenuItem.Text = "Transfer to Office: " + number;
                    }

                    if (olvAllContacts.FocusedItem.SubItems[3].Text == "")
                    {
                        this.transferToHomeToolStripMenuItem.Visible = false;
                    }
                    else
                    {
                        string number = ExtraFunctions.NumberNormal(olvAllContacts.FocusedItem.SubItems[3].Text, mainfrm.userSettings);
                        this.transferToHomeToolStripMenuItem.Visible = true;
                        this.transferToHomeToolStripMenuItem.Text = "Transfer to Home: " + number;
                    }

                    if (olvAllContacts.FocusedItem.SubItems[4].Text == "")
                    {
                        this.transferToMobileToolStripMenuItem.Visible = false;
                    }
                    else
                    {
                        string number = ExtraFunctions.NumberNormal(olvAllContacts.FocusedItem.SubItems[4].Text, mainfrm.userSettings);
                        this.transferToMobileToolStripMenuItem.Visible = true;
                        this.transferToMobileToolStripMenuItem.Text = "Transfer to Mob: " + number;
                    }
                }
            }
        }

        /// <summary>
        /// Transfers the raw mobile column text, not the formatted number shown in the menu label.
        /// The form closes even when no contact is focused and nothing was transferred.
        /// </summary>
        private void transferToMobileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.olvAllContacts.FocusedItem != null)
            {
                mainfrm.Transfer(mainfrm.LastChannel, this.olvAllContacts.FocusedItem.SubItems[4].Text);
            }
            CloseThis();
        }

        /// <summary>
        /// Same as the mobile entry, but using the home column (subitem 3).
        /// </summary>
        private void transferToHomeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.olvAllContacts.FocusedItem != null)
            {
                mainfrm.Transfer(mainfrm.LastChannel, this.olvAllContacts.FocusedItem.SubItems[3].Text);
            }
            CloseThis();
        }

        /// <summary>
        /// Same as the mobile entry, but using the office column (subitem 2).
        /// </summary>
        private void transferToOfficeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.olvAllContacts.FocusedItem != null)
            {
                mainfrm.Transfer(mainfrm.LastChannel, this.olvAllContacts.FocusedItem.SubItems[2].Text);
            }
            CloseThis();
        }

        /// <summary>
        /// Used by olvAllRefresh to re-invoke itself on the list view's thread.
        /// </summary>
        private delegate void OlvAllRefreshDelegate();
        /// <summary>
        /// Used by CloseThis to re-invoke itself on the form's thread.
        /// </summary>
        private delegate void CloseThisDelegate();
    }
}
