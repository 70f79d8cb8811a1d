/*
 * Keeps the main form's controls in step with call state, contact lists and settings, and every
 * helper is safe to call from a background thread. Nearly every method follows one pattern: if the
 * target control needs marshaling, it wraps itself in a matching delegate and calls Invoke, and
 * the re-entered call then updates the control directly. MyStatusHold reads the shared Call1 and
 * Call2 objects and the call timers, then drives rows 0 and 1 of lvMyStatus, the panel visibility
 * and the Lookup/Switch button. The Search methods look a number up in the contact lists and set
 * the Found flags and Found values that other parts of the form read afterwards. The rest covers
 * the HubSpot call-log popup, history grouping, update metadata, saving settings and dialing from
 * the keyboard.
 */
using System;
using System.Collections.Generic;
using System.DirectoryServices;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using AsterNET.Manager;
using AsterNET.Manager.Action;
using AsterNET.Manager.Event;
using BrightIdeasSoftware;
using HubSpot.NET.Api.Company.Dto;
using HubSpot.NET.Api.Contact.Dto;
using SolmeLix.Contacts;
using Timer = System.Timers.Timer;
using SharpUpdate;
using System.Reflection;
using System.Runtime.ExceptionServices;
using SolmeLix.Properties;
using ColumnHeader = System.Windows.Forms.ColumnHeader;
using ListViewGroup = System.Windows.Forms.ListViewGroup;
using Panel = System.Windows.Forms.Panel;

namespace SolmeLix
{
    public partial class frmMain : Form, ISharpUpdatable
    {
        #region LookupsandSwith
        delegate void LookupTextDelegate(string text);
        /// <summary>
        /// Sets the caption under the lookup button; LookupSwitch calls this to keep the caption
        /// matched to the button image.
        /// </summary>
        internal void LookupTextSwitch(string text)
        {
            //Call to lblLookupSwitch
            if (lblLookupSwitch.InvokeRequired)
            {
                // Control.Invoke blocks until the UI thread has run the delegate, so when this
                // call returns the label text has been set; the re-entered call sees
                // InvokeRequired false and takes the else branch.
                LookupTextDelegate 
                    d = new LookupTextDelegate(LookupTextSwitch);
                lblLookupSwitch.Invoke(d, new object[] { text });
            }
            else
            {
                lblLookupSwitch.Text = text;
            }
        }

        delegate void LookupSwitchDelegate();
        /// <summary>
        /// Chooses between lookup mode and switch mode from Call1 and Call2, and sets both the
        /// button image and the caption label.
        /// </summary>
        internal void LookupSwitch()
        {
            //Call to btnCallLookup
            if (btnCallLookup.InvokeRequired)
            {
                LookupSwitchDelegate 
                    d = new LookupSwitchDelegate(LookupSwitch);
                btnCallLookup.Invoke(d, new object[] { });
            }
            else
            {
                // The button becomes a switch only when both call slots are in use at once; with
                // one call or none it stays a lookup button.
                if (Call1.InUse && Call2.InUse)
                {
                    btnCallLookup.BackgroundImage = Resources.PhoneSwitch;
                    LookupTextSwitch("Switch");
                }
                else
                {
                    btnCallLookup.BackgroundImage = Resources.PhoneLookup;
                    LookupTextSwitch("Lookup");
                }
            }
        }
        #endregion LookupsandSwith
        
        #region Area-51SafeMethods
        #region MyStatus
        delegate void MyStatusHoldDelegate();
        /// <summary>
        /// Repaints both call rows of lvMyStatus from the current CallStatus of Call1 and Call2,
        /// and starts or stops their duration timers. Row 0 belongs to Call1 and row 1 to Call2, so
        /// lvMyStatus must already hold at least two items with three subitems each. CallControlfrm
        /// is refreshed first, so the call-control window is updated even when neither status
        /// matches a known value.
        /// </summary>
        internal void MyStatusHold()
        {
            //Call to lvMyStatus
            if (InvokeRequired)
            {
                MyStatusHoldDelegate 
                    d = new MyStatusHoldDelegate(MyStatusHold);
                Invoke(d, new object[] { });
            }
            else
            {
                //Update the Caller
                if (CallControlfrm != null)
                {CallControlfrm.MyStatusUpdate(Call1, Call2);}

                //Update Bold
                if (LastChannel == Call1.Channel)
                {
                    // The row whose channel equals LastChannel is drawn in bold and the other in
                    // regular type, so the user can see which call was touched last; if
                    // LastChannel matches neither channel, both fonts stay as they are.
                    lvMyStatus.Items[0].Font = new Font("Segoe UI", 11, FontStyle.Bold);
                    lvMyStatus.Items[1].Font = new Font("Segoe UI", 11, FontStyle.Regular);
                }
                else if (LastChannel == Call2.Channel)
                {
                    lvMyStatus.Items[1].Font = new Font("Segoe UI", 11, FontStyle.Bold);
                    lvMyStatus.Items[0].Font = new Font("Segoe UI", 11, FontStyle.Regular);
                }

                //Call1
                if (Call1.CallStatus == "InCall")
                {
                    // Image indexes come from the list view's image list: 1 for a call in
                    // progress, 10 for hold, 8 for ringing, and 0 for an idle extension.
                    lvMyStatus.Items[0].ImageIndex = 1;
                    lvMyStatus.Items[0].Text = "Call in progress: ";
                    lvMyStatus.Items[0].SubItems[1].Text = Call1.CallerIDname + "(" + Call1.CallerIDnum + ")";
                    ChangePanelVisiblity(panelNormalStat, false);
                    ChangePanelVisiblity(panelCallControl, true);
                }
                else if (Call1.CallStatus == "OnHold")
                {
                    lvMyStatus.Items[0].ImageIndex = 10;
                    lvMyStatus.Items[0].Text = "On Hold";
                    lvMyStatus.Items[0].SubItems[1].Text = Call1.CallerIDname + "(" + Call1.CallerIDnum + ")";
                    ChangePanelVisiblity(panelNormalStat, false);
                    ChangePanelVisiblity(panelCallControl, true);

                }
                else if (Call1.CallStatus == "Dialing")
                {
                    lvMyStatus.Items[0].ImageIndex = 8;
                    lvMyStatus.Items[0].Text = "Dialing";
                    lvMyStatus.Items[0].SubItems[1].Text = Call1.CallerIDname + "(" + Call1.CallerIDnum + ")";
                    lvMyStatus.Items[0].SubItems[2].Text = "00:00:00";
                    // Resetting _startTime and _totalElapsedTime before starting _timer means the
                    // elapsed time shown through ChangeTime counts from zero for each new call,
                    // matching the "00:00:00" text written just above.
                    _startTime = DateTime.Now;
                    _totalElapsedTime = TimeSpan.Zero;
                    _timer.Start();
                    _timerRunning = true;
                    ChangePanelVisiblity(panelNormalStat, false);
                    ChangePanelVisiblity(panelCallControl, true);
                }
                else if (Call1.CallStatus == "Dialed")
                {
                    lvMyStatus.Items[0].ImageIndex = 8;
                    lvMyStatus.Items[0].Text = "Being Called By";
                    lvMyStatus.Items[0].SubItems[1].Text = Call1.CallerIDname + "(" + Call1.CallerIDnum + ")";
                    lvMyStatus.Items[0].SubItems[2].Text = "00:00:00";
                    _startTime = DateTime.Now;
                    _totalElapsedTime = TimeSpan.Zero;
                    _timer.Start();
                    _timerRunning = true;
                    ChangePanelVisiblity(panelNormalStat, false);
                    ChangePanelVisiblity(panelCallControl, true);

                }
                else if (Call1.CallStatus == "Ready")
                {
                    // The _timerRunning flag stops the timer and clears its total only once, on
                    // the first Ready after a call, so repeated Ready updates do nothing to the
                    // timer.
                    if (_timerRunning)
                    {
                        _timerRunning = false;
                        _timer.Stop();
                        _totalElapsedTime = TimeSpan.Zero;
                    }

                    //Call2 InUse?
                    if (Call2.InUse)
                    {
                        // Call1 is idle but Call2 is still active, so row 0 is blanked and the
                        // call-control panel stays visible instead of the idle panel.
                        lvMyStatus.Items[0].ImageKey = " ";
                        lvMyStatus.Items[0].Text = " ";
                        lvMyStatus.Items[0].SubItems[1].Text = " ";
                        lvMyStatus.Items[0].SubItems[2].Text = " ";
                        ChangePanelVisiblity(panelNormalStat, false);
                        ChangePanelVisiblity(panelCallControl, true);
                    }
                    else
                    {
                        // With both slots free, row 0 goes back to the idle view of extension,
                        // user name and "Available", and the normal status panel replaces the
                        // call-control panel.
                        lvMyStatus.Items[0].Font = new Font("Segoe UI", 11, FontStyle.Regular);
                        lvMyStatus.Items[0].ImageIndex = 0;
                        lvMyStatus.Items[0].Text = Properties.Settings.Default.UserExtension;
                        lvMyStatus.Items[0].SubItems[1].Text = UserName;
                        lvMyStatus.Items[0].SubItems[2].Text = "Available";
                        ChangePanelVisiblity(panelNormalStat, true);
                        ChangePanelVisiblity(panelCallControl, false);

                    }
                }

                //Call2
                if (Call2.CallStatus == "InCall")
                {
                    lvMyStatus.Items[1].ImageIndex = 1;
                    lvMyStatus.Items[1].Text = "Call In Progress";
                    lvMyStatus.Items[1].SubItems[1].Text = Call2.CallerIDname + "(" + Call2.CallerIDnum + ")";
                    // A second active call is what turns the lookup button into a switch button,
                    // so the button is refreshed here as soon as Call2 connects.
                    LookupSwitch();
                    ChangePanelVisiblity(panelNormalStat, false);
                    ChangePanelVisiblity(panelCallControl, true);
                }
                else if (Call2.CallStatus == "OnHold")
                {
                    lvMyStatus.Items[1].ImageIndex = 10;
                    lvMyStatus.Items[1].Text = "On Hold";
                    lvMyStatus.Items[1].SubItems[1].Text = Call2.CallerIDname + "(" + Call2.CallerIDnum + ")";
                    ChangePanelVisiblity(panelNormalStat, false);
                    ChangePanelVisiblity(panelCallControl, true);

                }
                else if (Call2.CallStatus == "Dialing")
                {
                    // Unlike Call1, a ringing Call2 leaves the panels alone; they were already
                    // switched by Call1's state.
                    lvMyStatus.Items[1].ImageIndex = 8;
                    lvMyStatus.Items[1].Text = "Dialing ";
                    lvMyStatus.Items[1].SubItems[1].Text = Call2.CallerIDname + "(" + Call2.CallerIDnum + ")";
                    lvMyStatus.Items[1].SubItems[2].Text = "00:00:00";
                    _startTime2 = DateTime.Now;
                    _totalElapsedTime2 = TimeSpan.Zero;
                    _timer2.Start();
                    _timerRunning2 = true;

                }
                else if (Call2.CallStatus == "Dialed")
                {
                    lvMyStatus.Items[1].ImageIndex = 8;
                    lvMyStatus.Items[1].Text = "- Being Called by";
                    lvMyStatus.Items[1].SubItems[1].Text = Call2.CallerIDname + "(" + Call2.CallerIDnum + ")";
                    lvMyStatus.Items[1].SubItems[2].Text = "00:00:00";
                    _startTime2 = DateTime.Now;
                    _totalElapsedTime2 = TimeSpan.Zero;
                    _timer2.Start();
                    _timerRunning2 = true;

                }
                else if (Call2.CallStatus == "Ready")
                {
                    // Call2 keeps its own timer, start time and running flag, so its duration
                    // counts apart from Call1's.
                    if (_timerRunning2)
                    {
                        _timerRunning2 = false;
                        _timer2.Stop();
                        _totalElapsedTime2 = TimeSpan.Zero;
                    }

                    // Row 1 is cleared to single spaces rather than removed, so the fixed indexes
                    // 0 and 1 used above stay valid.
                    lvMyStatus.Items[1].ImageKey = " ";
                    lvMyStatus.Items[1].Text = " ";
                    lvMyStatus.Items[1].SubItems[1].Text = " ";
                    lvMyStatus.Items[1].SubItems[2].Text = " ";

                }
                // Runs after both rows are updated so the button reflects the final InUse state of
                // both calls.
                LookupSwitch();
            }
        }

        delegate void MyStatusItemDelegate(ListViewItem item);
        /// <summary>
        /// Appends a row to lvMyStatus; MyStatusHold expects the first two rows added this way to
        /// be the Call1 and Call2 rows.
        /// </summary>
        private void MyStatusUpdate(ListViewItem item)
        {
            //Call to lvMyStatus

            if (InvokeRequired)
            {
                MyStatusItemDelegate 
                    d = new MyStatusItemDelegate(MyStatusUpdate);
                Invoke(d, new object[] { item });
            }
            else
            {
                lvMyStatus.Items.Add(item);
            }
        }
        #endregion MyStatus
        
        #region General
        delegate void TabPageIndexDelegate(int page);
        /// <summary>
        /// Selects a page of tabControlBottom by index; an index outside the page range throws, the
        /// empty catch absorbs it, and the current page stays selected.
        /// </summary>
        private void SetTabPageBottom(int page)
        {
                //Change tab control on the bottom
            if (tabControlBottom.InvokeRequired)
            {
                TabPageIndexDelegate 
                    d = new TabPageIndexDelegate(SetTabPageBottom);
                Invoke(d, new object[] { page });
            }
            else
            {
                try
                {
                    tabControlBottom.SelectedIndex = page;
                }
                catch
                {

                }
            }
        }

        internal void ClearLVPage(ListView lv)
        {
        }

        delegate void ProgressBarVisibilityDelegate(ProgressBar progressBar, bool visible);
        /// <summary>
        /// Shows or hides the given progress bar together with lblCurrentStatus, so the status text
        /// appears and disappears with the bar.
        /// </summary>
        internal void ChangeProgresssVisiblity(ProgressBar progressBar, bool visible)
        {
            //Call to set callstatus

            if (progressBar.InvokeRequired)
            {
                ProgressBarVisibilityDelegate 
                    d = new ProgressBarVisibilityDelegate(ChangeProgresssVisiblity);
                Invoke(d, new object[] { progressBar, visible});
            }
            else
            {
                try
                {
                    progressBar.Visible = visible;
                    lblCurrentStatus.Visible = visible;
                }
                catch
                {
                    
                }
                
            }
        }

        delegate void PanelVisibilityDelegate(Panel pan, bool visible);
        /// <summary>
        /// Shows or hides a side panel; MyStatusHold uses it to swap between panelNormalStat and
        /// panelCallControl.
        /// </summary>
        private void ChangePanelVisiblity(Panel pan, bool visible)
        {
            //Call to change panel visibility on left

            if (InvokeRequired)
            {
                PanelVisibilityDelegate 
                    d = new PanelVisibilityDelegate(ChangePanelVisiblity);
                Invoke(d, new object[] { pan , visible});
            }
            else
            {
                try
                {
                    pan.Visible = visible;
                }
                catch
                {

                }
            }
        }

        delegate void OutlookContactItemDelegate(ListViewItem item);
        /// <summary>
        /// Adds one contact row to lvContactsOutlook; SearchOutlook later matches numbers against
        /// these rows and their subitems.
        /// </summary>
        private void OutlookUpdate(ListViewItem item)
        {
            //Call to lvContactsOutlook

            try
            {
                if (lvContactsOutlook.InvokeRequired)
                {
                    OutlookContactItemDelegate 
                        d = new OutlookContactItemDelegate(OutlookUpdate);
                    Invoke(d, new object[] { item});
                }
                else
                {
                    lvContactsOutlook.Items.Add(item);
                }
            }
            catch
            {
                
            }
        }

        delegate void LogTextDelegate(string text);
        /// <summary>
        /// Appends to SetSettings.txtDebugger with no separator added, so callers must include
        /// their own line breaks.
        /// </summary>
        private void LogText(string text)
        {
            //Call to debug page SetSettings

            if (lvMyStatus.InvokeRequired)
            {
                LogTextDelegate 
                    d = new LogTextDelegate(LogText);
                Invoke(d, new object[] { text });
            }
            else
            {
                try
                {
                    SetSettings.txtDebugger.Text += text;
                }
                catch
                {
                    
                }
            }
        }

        delegate void LoadingTextDelegate(string text, int percent);
        /// <summary>
        /// Updates the loading label and progress bar in one step. The label is set first, so a
        /// percent outside progressBar1's Minimum to Maximum range still changes the text, while
        /// the bar's exception is caught and its value left unchanged.
        /// </summary>
        private void ChangeLoadingText(string text, int percent)
        {
            try
            {
                if (InvokeRequired)
                {
                    LoadingTextDelegate 
                        d = new LoadingTextDelegate(ChangeLoadingText);
                    Invoke(d, new object[] { text, percent });
                }
                else
                {
                    try
                    {
                        lblCurrentStatus.Text = text;
                        progressBar1.Value = percent;
                    }
                    catch
                    {

                    }
                }
            }
            catch
            {
                
            }
        }

        delegate void CallTimeDelegate(string text, int item);
        /// <summary>
        /// Writes a formatted duration into the third column of the row given by item, 0 for Call1
        /// and 1 for Call2, and passes the same text on to CallControlfrm so both views show the
        /// same time.
        /// </summary>
        private void ChangeTime(string text, int item)
        {
            if (InvokeRequired)
            {
                CallTimeDelegate 
                    d = new CallTimeDelegate(ChangeTime);
                Invoke(d, new object[] { text, item });
            }
            else
            {
                try
                {
                    lvMyStatus.Items[item].SubItems[2].Text = text;
                    CallControlfrm.ChangeTime(text, item);
                    
                }
                catch
                {
                }
            }
        }

        delegate void HubSpotCallLogDelegate(string CallerIDnum, string CallerIDname, string ContactID, string timetotal, string outcome, string direction, string timemili);
        /// <summary>
        /// Fills in and shows the HubSpot call-log popup after a call, but only when FoundinHubspot
        /// was set by SearchHubSpot. The flag is cleared at the end, so each match produces one
        /// popup.
        /// </summary>
        internal void HubSpotLogger(string CallerIDnum, string CallerIDname, string ContactID, string timetotal, string outcome, string direction, string timemili)
        {
            //Call to lbName

            if (FoundinHubspot)
            {
                // The marshaling check is made on the popup form itself, because the popup is the
                // control being updated here.
                if (HubSpotLoggerfrm.InvokeRequired)
                {
                    HubSpotCallLogDelegate 
                        d = new HubSpotCallLogDelegate(HubSpotLogger);
                    HubSpotLoggerfrm.Invoke(d,
                        new object[] { CallerIDnum, CallerIDname, ContactID, timetotal, outcome, direction, timemili });
                }
                else
                {
                    var area = Screen.PrimaryScreen;
                    // When a caller-ID window is open, the popup is raised by one more of its own
                    // heights so the two do not overlap. With a working-area bottom of 1040 and a
                    // height of 200, Top is 640 instead of 840.
                    if (CallerIDOpen)
                    {
                        HubSpotLoggerfrm.Left = area.WorkingArea.Right - HubSpotLoggerfrm.Width;
                        HubSpotLoggerfrm.Top = area.WorkingArea.Bottom - HubSpotLoggerfrm.Height - HubSpotLoggerfrm.Height;
                    }
                    else
                    {
                        HubSpotLoggerfrm.Left = area.WorkingArea.Right - HubSpotLoggerfrm.Width;
                        HubSpotLoggerfrm.Top = area.WorkingArea.Bottom - HubSpotLoggerfrm.Height;
                    }

                    HubSpotLoggerfrm.HubSpotOwner = userSettings.HubSpotOwner;
                    HubSpotLoggerfrm.HubSpotAPI = userSettings.HubSpotAPI;
                    HubSpotLoggerfrm.TopLevel = true;
                    HubSpotLoggerfrm.TopMost = true;
                    HubSpotLoggerfrm.lbName.Text = CallerIDname;
                    HubSpotLoggerfrm.lbDuration.Text = timetotal;
                    HubSpotLoggerfrm.Text = ContactID;
                    HubSpotLoggerfrm.CallerDurationFormat = timetotal;
                    HubSpotLoggerfrm.CallerDuration = timemili;
                    HubSpotLoggerfrm.lblNumber.Text = CallerIDnum;
                    HubSpotLoggerfrm.txtNotes.Text = "Notes...";
                    HubSpotLoggerfrm.WindowState = FormWindowState.Normal;
                    // Any direction other than "in" or "out" leaves CallerIncomming at its
                    // previous value.
                    if (direction == "in")
                    {
                        HubSpotLoggerfrm.CallerIncomming = true;
                    }
                    else if (direction == "out")
                    {
                        HubSpotLoggerfrm.CallerIncomming = false;
                    }

                    // The outcome string picks the combo entry by position, from 0 to 3; an
                    // unknown outcome leaves the earlier selection in place, while
                    // CallerDisposition still receives the raw string.
                    switch (outcome)
                    {
                        case "ANSWERED":
                            HubSpotLoggerfrm.comboOutcome.SelectedIndex = 0;
                            break;
                        case "NO ANSWER":
                            HubSpotLoggerfrm.comboOutcome.SelectedIndex = 1;
                            break;
                        case "BUSY":
                            HubSpotLoggerfrm.comboOutcome.SelectedIndex = 2;
                            break;
                        case "FAILED":
                            HubSpotLoggerfrm.comboOutcome.SelectedIndex = 3;
                            break;
                    }

                    HubSpotLoggerfrm.CallerDurationFormat = timetotal;
                    HubSpotLoggerfrm.CallerDisposition = outcome;
                    HubSpotLoggerfrm.CallerDurationMili = timemili;
                    HubSpotLoggerfrm.Show();
                    // The popup's timer is started only after Show, so it starts counting once the
                    // window is visible.
                    HubSpotLoggerfrm.aTimer.Enabled = true;
                    FoundinHubspot = false;
                   
                }
            }

        }
        delegate void StatusImageByTextDelegate(string text, string status);
        /// <summary>
        /// Finds the first lvStatus item whose text starts with the given text (FindItemWithText
        /// matches by prefix) and sets its icon from the numeric status string.
        /// </summary>
        internal void SetImageIndex(string text, string status)
        {
            //Call to lvStatus

            if (lvStatus.InvokeRequired)
            {
                StatusImageByTextDelegate 
                    d = new StatusImageByTextDelegate(SetImageIndex);
                Invoke(d, new object[] { text, status });
            }
            else
            {
                try
                {
                    ListViewItem item = lvStatus.FindItemWithText(text);
                    // A status that is not a number, or no matching item, throws into the catch
                    // below, and lvStatus stays unchanged.
                    item.ImageIndex = Convert.ToInt16(status);
                }
                catch
                {
                    
                }
            }
        }

        delegate void StatusImageByIndexDelegate(int CurrentIndex, int status);
        /// <summary>
        /// Sets an lvStatus icon by row position; an index outside the item range is caught and
        /// ignored.
        /// </summary>
        internal void SetImageByIndex(int CurrentIndex, int status)
        {
            //Call to lvStatus

            if (lvStatus.InvokeRequired)
            {
                StatusImageByIndexDelegate 
                    d = new StatusImageByIndexDelegate(SetImageByIndex);
                Invoke(d, new object[] { CurrentIndex, status });
            }
            else
            {
                try
                {
                    lvStatus.Items[CurrentIndex].ImageIndex = status;
                }
                catch
                {
                    
                }
            }
        }

        delegate void HSUnkownVoidDelegate(string callerIDname, string callerIDnum, CallUnknownArgs args);
        /// <summary>
        /// Hands an unknown caller to HubSpotInstance on the UI thread, passing this form as owner
        /// so any window the logger opens belongs to the main form.
        /// </summary>
        private void HSUnkownLogger(string callerIDname, string callerIDnum, CallUnknownArgs args)
        {
            if (InvokeRequired)
            {
                HSUnkownVoidDelegate 
                    d = new HSUnkownVoidDelegate(HSUnkownLogger);
                Invoke(d, new object[] { callerIDname, callerIDnum, args });
            }
            else
            {
                HubSpotInstance.UnkownLogger(callerIDname, callerIDnum, this, args);
            }
        }
        #endregion General

        #region CallerID+HubSpotFind
        delegate void ListViewGroupVoidDelegate(ListView listviewhistory, ListViewGroup listviewgroup);
        /// <summary>
        /// Adds a history group and then re-sorts all groups with GroupComparer. ListView groups
        /// cannot be sorted in place, so they are copied out, sorted, cleared and added back.
        /// </summary>
        private void HistoryGroup(ListView listviewhistory, ListViewGroup listviewgroup)
        {
            if (listviewhistory.InvokeRequired)
            {
                ListViewGroupVoidDelegate d = new ListViewGroupVoidDelegate(HistoryGroup);
                listviewhistory.Invoke(d, new object[] { listviewhistory, listviewgroup });
            }
            else
            {
                try
                {
                    listviewhistory.Groups.Add(listviewgroup);
                    ListViewGroup[] groups = new ListViewGroup[listviewhistory.Groups.Count];
                    listviewhistory.Groups.CopyTo(groups, 0);
                    Array.Sort(groups, new GroupComparer());
                    // BeginUpdate and EndUpdate wrap the clear and re-add, so the list repaints
                    // once instead of once per group.
                    listviewhistory.BeginUpdate();
                    listviewhistory.Groups.Clear();
                    listviewhistory.Groups.AddRange(groups);
                    listviewhistory.EndUpdate();
                }
                catch
                {
                    
                }
            }
        }

        delegate void HistoryItemDelegate(ListView listviewhistory, ListViewItem item);
        /// <summary>
        /// Appends a history row to the given list, marshaling through that list's own thread.
        /// </summary>
        private void HistoryUpdate(ListView listviewhistory, ListViewItem item)
        {
            if (listviewhistory.InvokeRequired)
            {
                HistoryItemDelegate 
                    d = new HistoryItemDelegate(HistoryUpdate);
                listviewhistory.Invoke(d, new object[] { listviewhistory, item });
            }
            else
            {
                listviewhistory.Items.Add(item);
            }
        }

        delegate void ReloadOutlookVisibilityDelegate(bool visibility);

        /// <summary>
        /// Shows or hides btnReloadOutlook.
        /// </summary>
        private void ReloadContactsOutlookButton(bool visibility)
        {
            if (btnReloadOutlook.InvokeRequired)
            {
                ReloadOutlookVisibilityDelegate 
                    d = new ReloadOutlookVisibilityDelegate(ReloadContactsOutlookButton);
                btnReloadOutlook.Invoke(d, new object[] { visibility });
            }
            else
            {
                btnReloadOutlook.Visible = visibility;
            }
        }

        delegate void HubSpotContactItemDelegate(ListViewItem item);
        /// <summary>
        /// Adds a row directly to olvHubSpotContacts; the InvokeRequired check uses lvMyStatus,
        /// which belongs to the same form thread.
        /// </summary>
        private void HubSpotContactAdd(ListViewItem item)
        {
            if (lvMyStatus.InvokeRequired)
            {
                HubSpotContactItemDelegate 
                    d = new HubSpotContactItemDelegate(HubSpotContactAdd);
                Invoke(d, new object[] { item });
            }
            else
            {
                olvHubSpotContacts.Items.Add(item);
            }
        }

        delegate void HubSpotRefreshDelegate();
        /// <summary>
        /// Rebuilds olvHubSpotContacts from HubSpotContacts.AllContacts; ClearObjects first drops
        /// the old model objects so no stale rows remain.
        /// </summary>
        private void HubSpotRefresh()
        {
            if (olvHubSpotContacts.InvokeRequired)
            {
                HubSpotRefreshDelegate 
                    d = new HubSpotRefreshDelegate(HubSpotRefresh);
                olvHubSpotContacts.Invoke(d);
            }
            else
            {
                olvHubSpotContacts.ClearObjects();
                olvHubSpotContacts.SetObjects(HubSpotContacts.AllContacts());
            }
        }

        delegate void HubSpotCompRefreshDelegate();
        /// <summary>
        /// Rebuilds olvHubSpotCompanies from HubSpotCompanies.AllCompanies in the same way as the
        /// contacts view.
        /// </summary>
        private void HubSpotCompRefresh()
        {
            if (olvHubSpotCompanies.InvokeRequired)
            {
                HubSpotCompRefreshDelegate 
                    d = new HubSpotCompRefreshDelegate(HubSpotCompRefresh);
                olvHubSpotCompanies.Invoke(d);
            }
            else
            {
                olvHubSpotCompanies.ClearObjects();
                olvHubSpotCompanies.SetObjects(HubSpotCompanies.AllCompanies());
            }
        }

        delegate void CallerIDDelegate(CallArgs callargs, bool isClosing);
        /// <summary>
        /// Routes caller-ID window requests to CallerIDController on the UI thread: isClosing true
        /// closes the window for this call, and false opens a new one using the current
        /// userSettings.
        /// </summary>
        internal void CallerIDCentralController(CallArgs callargs, bool isClosing)
        {
            if (InvokeRequired)
            {
                CallerIDDelegate 
                    d = new CallerIDDelegate(CallerIDCentralController);
                Invoke(d, new object[] { callargs, isClosing});
            }
            else
            {
                if (isClosing)
                {
                    CallerIDController.CloseCallerID(callargs);
                }
                else
                {
                    CallerIDController.NewCallerID(callargs, userSettings, this);
                    
                }
            }
        }

        delegate void CallerIDCloseAllDelegate();
        /// <summary>
        /// Closes every open caller-ID window on the UI thread.
        /// </summary>
        private void CallerIDCloseAll()
        {
            if (InvokeRequired)
            {
                CallerIDCloseAllDelegate d = CallerIDCloseAll;
                Invoke(d);
            }
            else
            {
                CallerIDController.CloseAllCallerID();
            }
        }

        /// <summary>
        /// Looks a normalized number up among all HubSpot contacts, comparing both office and
        /// mobile numbers after running them through NumberNormal. It returns name, contact ID and
        /// number, and also stores them in the FoundinHubspot fields that HubSpotLogger reads.
        /// </summary>
        private string[] SearchHubSpot(string findstr)
        {
            // Result layout: [0] display name, or the input number when nothing matches; [1]
            // contact ID; [2] matched number. Entries 1 and 2 stay null when there is no match.
            string[] array = new string[3];
            array[0] = findstr;
            // The flag is cleared before searching, so a failed lookup never leaves a match from
            // an earlier call.
            FoundinHubspot = false;
            try
            {
                foreach (HubSpotContact item in HubSpotContacts.AllContacts())
                {
                    // Contacts with null numbers are skipped on that field. The loop does not stop
                    // at the first hit, so when several contacts match, the last one listed wins.
                    if (item.PhoneNumber != null && ExtraFunctions.NumberNormal(item.PhoneNumber, userSettings) == findstr ||
                        item.MobileNumber != null && ExtraFunctions.NumberNormal(item.MobileNumber, userSettings) == findstr)
                    {
                        // Example: for findstr "5551234" and a contact with ID 42 whose mobile
                        // normalizes to "5551234", the result is {"First Last", "42", "5551234"}.
                        array[2] = findstr;
                        array[1] = item.ID.ToString();
                        array[0] = (item.FirstName + " " + item.LastName);
                        FoundinHubspotName = array[0];
                        FoundinHubspotNumber = array[2];
                        FoundinHubspotID = array[1];
                        FoundinHubspot = true;
                    }
                    
                }
            }
            catch
            {
                
            }
            
            return array;
        }


        #endregion CallerID+HubSpotFind

        #region RemoveTabPages
        delegate void RemoveTabPageDelegate(TabControl tabControl, TabPage tabPage);
        /// <summary>
        /// Removes a tab page through the tab control's own thread; a page that is not in the
        /// control is simply not removed.
        /// </summary>
        internal void RemoveTabPage(TabControl tabControl, TabPage tabPage)
        {
            if (tabControl.InvokeRequired)
            {
                RemoveTabPageDelegate d = RemoveTabPage;
                tabControl.Invoke(d, new object[] { tabControl, tabPage });
            }
            else
            {
                try
                {
                    tabControl.TabPages.Remove(tabPage);
                }
                catch
                {
                    
                }
            }
        }
        #endregion RemoveTabPages

        #region LDAP
        delegate void LDAPContactItemDelegate(int LDAPNumber, ListViewItem item);
        /// <summary>
        /// Adds a contact row to one of the four LDAP lists chosen by LDAPNumber from 1 to 4; any
        /// other number adds nothing.
        /// </summary>
        internal void LDAPContactAdd(int LDAPNumber, ListViewItem item)
        {
            if (LDAPNumber == 1)
            {
                if (lvContactsLDAP.InvokeRequired)
                {
                    LDAPContactItemDelegate 
                        d = new LDAPContactItemDelegate(LDAPContactAdd);
                    lvContactsLDAP.Invoke(d, new object[] { LDAPNumber, item });
                }
                else
                {
                    lvContactsLDAP.Items.Add(item);
                }
            }
            else if (LDAPNumber == 2)
            {
                if (lvContactsLDAP2.InvokeRequired)
                {
                    LDAPContactItemDelegate d = new LDAPContactItemDelegate(LDAPContactAdd);
                    lvContactsLDAP2.Invoke(d, new object[] { LDAPNumber, item });
                }
                else
                {
                    lvContactsLDAP2.Items.Add(item);
                }
            }
            else if (LDAPNumber == 3)
            {
                if (lvContactsLDAP3.InvokeRequired)
                {
                    LDAPContactItemDelegate d = new LDAPContactItemDelegate(LDAPContactAdd);
                    lvContactsLDAP3.Invoke(d, new object[] { LDAPNumber, item });
                }
                else
                {
                    lvContactsLDAP3.Items.Add(item);
                }
            }
            else if (LDAPNumber == 4)
            {
                if (lvContactsLDAP4.InvokeRequired)
                {
                    LDAPContactItemDelegate d = new LDAPContactItemDelegate(LDAPContactAdd);
                    lvContactsLDAP4.Invoke(d, new object[] { LDAPNumber, item });
                }
                else
                {
                    lvContactsLDAP4.Items.Add(item);
                }
            }
        }
        #endregion LDAP

        #region SearchAllForNumber
        /// <summary>
        /// Returns the row of the given LDAP list that matches the normalized number, or a new row
        /// holding just the input number, and sets FoundinLDAP and LastLDAPContact.
        /// </summary>
        private ListViewItem SearchLDAP(string findstr, ListView ldaplist)
        {
            ListViewItem item = new ListViewItem(findstr);
            FoundinLDAP = false;
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(() =>
                {
                    // An empty list is tested first, so the search is skipped entirely and the
                    // fallback row is used.
                    if (ldaplist.Items.Count == 0 || ldaplist.FindItemWithText(ExtraFunctions.NumberNormal(findstr, userSettings), true, 0) == null)
                    {
                        item = new ListViewItem(findstr);
                    }
                    else
                    {
                        item = ldaplist.FindItemWithText(ExtraFunctions.NumberNormal(findstr, userSettings), true, 0);
                        FoundinLDAP = true;
                    }

                    // LastLDAPContact receives the same item that is returned, whether it is a
                    // found row or the fallback.
                    LastLDAPContact = item;
                }));
            }
            return item;
        }

        /// <summary>
        /// Returns the display text of the lvContactsOutlook row matching the normalized number, or
        /// the input number when nothing matches; FoundinOutlook is set only on a match.
        /// </summary>
        private string SearchOutlook(string findstr)
        {
            try
            {
                FoundinOutlook = false;
                string item = findstr;
                if (InvokeRequired)
                {
                    Invoke(new MethodInvoker(() =>
                    {
                        // The lookup runs inside Invoke because list views must be read on their
                        // owning thread; a row matches when its text or any subitem starts with
                        // the normalized number.
                        if (lvContactsOutlook.FindItemWithText(ExtraFunctions.NumberNormal(findstr, userSettings), true, 0) == null)
                        {
                            item = findstr;
                        }
                        else
                        {
                            item = lvContactsOutlook.FindItemWithText(ExtraFunctions.NumberNormal(findstr, userSettings), true, 0).Text;
                            FoundinOutlook = true;
                        }
                    }));
                }

                return item;
            }
            catch
            {
                return findstr;
            }
        }

        /// <summary>
        /// Returns the lvContactsLocal row text for the number, or the input number when nothing
        /// matches.
        /// </summary>
        private string SearchLocal(string findstr)
        {
            FoundinLocal = false;
            string item = findstr;
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(() =>
                {
                    if (lvContactsLocal.Items.Count > 0)
                    {
                        if (lvContactsLocal.FindItemWithText(ExtraFunctions.NumberNormal(findstr, userSettings), true, 0) == null)
                        {
                            item = findstr;
                        }
                        else
                        {
                            item = lvContactsLocal.FindItemWithText(ExtraFunctions.NumberNormal(findstr, userSettings), true, 0).Text;
                        }

                        // FoundinLocal is set only when the returned text differs from the input,
                        // so a contact whose row text is the number itself counts as not found.
                        if (item != findstr)
                        {
                            FoundinLocal = true;
                        }
                    }
                }));
            }
            return item;
        }
        #endregion

        #region AddHubSpotContact

        /// <summary>
        /// Creates a HubSpot contact owned by the configured owner and returns true on success or
        /// false on any exception from the API call.
        /// </summary>
        internal bool AddHubSpotContact(string NewFirstName, string NewLastName, string NewOPhone, string NewMPhone, string NewEmail)
        {
            var hubSpotApi = new HubSpot.NET.Core.HubSpotApi(userSettings.HubSpotAPI);

            try
            {

                var newContact = new ContactHubSpotModel
                {
               

                    OwnerId = userSettings.HubSpotOwner
                };
                // The literal string "null", not a null reference, marks a field to leave out; any
                // other value, including an empty string, is sent.
                if (NewFirstName != "null") { newContact.FirstName = NewFirstName; }
                if (NewLastName != "null") { newContact.LastName = NewLastName; }
                if (NewOPhone != "null") { newContact.Phone = NewOPhone; }
                if (NewMPhone != "null") { newContact.MobilePhone = NewMPhone; }
                if (NewEmail != "null") { newContact.Email = NewEmail; }
                hubSpotApi.Contact.Create(newContact);
                return true;
            }
            catch (Exception)
            { 
                return false; 
            }
        }


        #endregion AddHubSpotContact

        #endregion Area-51SafeMethods

        /// <summary>
        /// Exposes the form1 field for reading and writing.
        /// </summary>
        public Form1 frm1
        {
            get => form1;
            set => form1 = value;
        }

        /// <summary>
        /// ApplicationName, ApplicationID, assembly, icon, update location and Context are what
        /// ISharpUpdatable needs from this form to check for and apply updates.
        /// </summary>
        public string ApplicationName => "SyvivikVoIP";

        public string ApplicationID => "SyvivikVoIP";

        public Assembly ApplicationAssembly => Assembly.GetExecutingAssembly();

        public Icon ApplicationIcon => Icon;

        /// <summary>
        /// A new Uri is built on each read of the property.
        /// </summary>
        public Uri UpdateXmlLocation => new Uri("https://updates.example/voipclient/update.xml");

        public Form Context => this;

        #region User, NetCom, Etc Settings Save+Load

        /// <summary>
        /// Gathers the current form and settings-window values into userSettings and then writes
        /// them out; PopulateSettings has to run first or stale values would be saved.
        /// </summary>
        private void SaveSettings()
        {
            //Save them in case something.
            if (!ResetDefaults)
            {
                // Nothing is written while ResetDefaults is true.
                userSettings.PopulateSettings(this, SetSettings, userSettings);
                userSettings.SaveSettings();
            }
        }

        #endregion

        
        #region Dial from Computer Keyboard
        /// <summary>
        /// Windows message codes for a key press, and for a key press while Alt is held or F10 is
        /// pressed.
        /// </summary>
        private const int WM_KEYDOWN = 0x100;
        private const int WM_SYSKEYDOWN = 0x104;

        /// <summary>
        /// Lets the user dial by typing anywhere on the form: digits from the top row or the
        /// numeric keypad go into txtDialerNumber, Enter dials it and Backspace deletes the last
        /// digit.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // When the dialer box already has focus, normal text input handles the key, so nothing
            // is added here and each digit is not typed twice.
            if (!txtDialerNumber.Focused)
            {
                if (msg.Msg == WM_KEYDOWN || msg.Msg == WM_SYSKEYDOWN)
                {
                    // keyData carries modifier bits, so a digit pressed with Shift, Ctrl or Alt
                    // equals no case here and is ignored.
                    switch (keyData)
                    {
                        case Keys.D0: txtDialerNumber.Text += "0"; break;
                        case Keys.D1: txtDialerNumber.Text += "1"; break;
                        case Keys.D2: txtDialerNumber.Text += "2"; break;
                        case Keys.D3: txtDialerNumber.Text += "3"; break;
                        case Keys.D4: txtDialerNumber.Text += "4"; break;
                        case Keys.D5: txtDialerNumber.Text += "5"; break;
                        case Keys.D6: txtDialerNumber.Text += "6"; break;
                        case Keys.D7: txtDialerNumber.Text += "7"; break;
                        case Keys.D8: txtDialerNumber.Text += "8"; break;
                        case Keys.D9: txtDialerNumber.Text += "9"; break;
                        case Keys.NumPad0: txtDialerNumber.Text += "0"; break;
                        case Keys.NumPad1: txtDialerNumber.Text += "1"; break;
                        case Keys.NumPad2: txtDialerNumber.Text += "2"; break;
                        case Keys.NumPad3: txtDialerNumber.Text += "3"; break;
                        case Keys.NumPad4: txtDialerNumber.Text += "4"; break;
                        case Keys.NumPad5: txtDialerNumber.Text += "5"; break;
                        case Keys.NumPad6: txtDialerNumber.Text += "6"; break;
                        case Keys.NumPad7: txtDialerNumber.Text += "7"; break;
                        case Keys.NumPad8: txtDialerNumber.Text += "8"; break;
                        case Keys.NumPad9: txtDialerNumber.Text += "9"; break;
                        // The number is normalized with the user's settings before CallNumber
                        // receives it.
                        case Keys.Enter: CallNumber(ExtraFunctions.NumberNormal(txtDialerNumber.Text, userSettings)); break;
                        case Keys.Back:{
                            // An empty dialer box is left alone, because Remove with a start of -1
                            // would throw.
                            if (txtDialerNumber.Text.Count() > 0)
                            {
                                txtDialerNumber.Text = txtDialerNumber.Text.Remove(txtDialerNumber.Text.Length - 1, 1);
                            }

                            break;
                            }
                    }
                }
            }

            // Keys are always passed on to the base class, so handling here does not stop other
            // shortcuts or controls from seeing the key.
            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion Dial from Computer Keyboard
    }
}
