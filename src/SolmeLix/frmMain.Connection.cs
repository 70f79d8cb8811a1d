/*
 * Connects the main window to the PBX and turns the PBX's event stream into on-screen status, call
 * history and contact logging. frmMain_Load, and ReloadForm for a restart, choose one of two
 * connection paths by PBXType. One path is a BackgroundWorker that waits on the contact sources,
 * loads history, pings the PBX and logs in through AsterNET's ManagerConnection. The other is a
 * raw TCP socket: its Connected callback sends a login action and hands every read to
 * OnDataReceive. OnDataReceive splits the stream into blank-line-terminated messages, keeps any
 * partial tail in buffer, and dispatches each message by its headers. The Dial, Bridge and Cdr
 * handlers share LastChannel, LastName, _timerRunning and the Foundin* lookup flags, so a name
 * resolved at Dial time is reused when the call is bridged and when its record is logged.
 */
using AsterNET.Manager;
using AsterNET.Manager.Action;
using AsterNET.Manager.Event;
using LicenseSpot.Framework;
using System;
using System.Collections.Concurrent;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.DirectoryServices;
using System.Net.Sockets;
using SolmeLix.Properties;
using System.Net;
using SharpUpdate;
using System.Drawing;
using System.Net.NetworkInformation;

namespace SolmeLix
{
    public partial class frmMain : Form, ISharpUpdatable
    {
        #region UI To Thread Communication
        /// <summary>
        /// Each axis is clamped in two steps. First the control is pulled back if its far edge
        /// passes the working area's far edge. Then it is pushed forward if its near edge lies
        /// before the working area's near edge. A control larger than the working area therefore
        /// ends up aligned to the near edge.
        /// </summary>
        internal void EnsureVisible(Control ctrl)
        {
            // Make sure that the given control is on-screen. '
            // From https://www.codeproject.com/Articles/19228/Ensure-Window-Is-Visible-On-Screen

            // Start with the control's bounding rectangle.

            Rectangle rc = ctrl.DisplayRectangle;
            rc.Y = ctrl.Top;
            rc.X = ctrl.Left;

            // Get the working area of the control.
            Rectangle rcWorking =
                Screen.GetWorkingArea(ctrl);

            // Adjust the left edge.
            ctrl.Left += Math.Min(0, rcWorking.Left + rcWorking.Width - ctrl.Left - ctrl.Width);
            // Example with a working area of Left 0 and Width 1920, and a control at Left 1800
            // with Width 300: the line above adds min(0, 1920-1800-300 = -180), giving Left 1620;
            // here 1620-0 is positive, so nothing changes. Had Left been -50, this line would
            // subtract -50 and set Left to 0.
            ctrl.Left -= Math.Min(0, ctrl.Left - rcWorking.Left);

            // Adjust the top.
            ctrl.Top += Math.Min(0, rcWorking.Top + rcWorking.Height - ctrl.Top - ctrl.Height);
            // This is the same two-step clamp applied vertically, using the working area's Top and
            // Height.
            ctrl.Top -= Math.Min(0, ctrl.Top - rcWorking.Top);
        }
        /// <summary>
        /// Centering uses the parent's full Width and Height, and integer division rounds odd
        /// leftovers down. For example, a parent 801 wide and a control 300 wide give Left
        /// (801-300)/2 = 250. A control with no Parent throws a NullReferenceException.
        /// </summary>
        private void CenterControlInParent(Control ctrlToCenter)
        {
            ctrlToCenter.Left = (ctrlToCenter.Parent.Width - ctrlToCenter.Width) / 2;
            ctrlToCenter.Top = (ctrlToCenter.Parent.Height - ctrlToCenter.Height) / 2;
        }
        /// <summary>
        /// Only the horizontal position changes; Top is left as it was.
        /// </summary>
        private void CenterControlInParentNoHeight(Control ctrlToCenter)
        {
            ctrlToCenter.Left = (ctrlToCenter.Parent.Width - ctrlToCenter.Width) / 2;
        }
        #endregion

        #region Login Loading

        #region PBX
        /// <summary>
        /// Restarts the PBX connection by the same two paths frmMain_Load uses. Unlike Load, it
        /// neither runs ValidateSettings nor requires the connection test's Start call to succeed
        /// before creating the worker.
        /// </summary>
        internal void ReloadForm()
        {
            if (PBXType == "Yeastar")
            {
                ChangeLoadingText("Connecting to PBX", 25);
                // A fresh BackgroundWorker replaces ysWorker, and the handlers are wired to the
                // new instance. Its DoWork does all contact loading, history loading and the
                // ManagerConnection login off the UI thread.
                ysWorker = new BackgroundWorker();
                ysWorker.DoWork += new DoWorkEventHandler(ysWorker_DoWork);
                ysWorker.ProgressChanged += new ProgressChangedEventHandler(ysWorker_ProgressChanged);
                ysWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(ysWorker_RunWorkerCompleted);
                ysWorker.WorkerReportsProgress = true;
                ysWorker.WorkerSupportsCancellation = true;

                ysWorker.RunWorkerAsync();
            }
            else if (PBXType == "MyPBX" || PBXType == "Asterisk 11") //Increadible PBX
            {
                // The other two type strings use a raw IPv4 TCP socket. IPAddress.Parse throws on
                // a host name or a malformed address, and Convert.ToInt32 throws on a non-numeric
                // port.
                clientSocket = new Socket(
                 AddressFamily.InterNetwork,
                 SocketType.Stream,
                 ProtocolType.Tcp);
                var endPoint = new IPEndPoint(IPAddress.Parse(PBXIP), Convert.ToInt32(PBXPort));

                // BeginConnect returns at once and Connected runs later on a pool thread, so the
                // history loading below proceeds while the connection is still pending.
                clientSocket.BeginConnect(endPoint, new AsyncCallback(Connected), clientSocket);
                ChangeLoadingText("Loading History", 30);
                LoadHistoryList();
            }
        }

        /// <summary>
        /// Runs after ysWorker_DoWork returns. The ready text appears and progressBar1 is hidden
        /// only when the worker was neither cancelled nor faulted and manager exists and reports a
        /// connection. A failed ping or login leaves the loading text where DoWork last set it.
        /// </summary>
        private void ysWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Cancelled)
            {
                // The user canceled the operation.
            }
            else if (e.Error != null)
            {
                // There was an error during the operation.
                return;
            }
            else if (manager != null && manager.IsConnected())
            {
                // The operation completed normally.
                ChangeLoadingText("Syvivik VoIP Ready", 100);
                ChangeProgresssVisiblity(progressBar1, false);
                
            }
        }

        /// <summary>
        /// Runs on the worker thread, and its order matters. Each enabled LDAP source from 1 to 4
        /// is loaded and waited for in turn, then the Outlook and HubSpot loads are waited for,
        /// then the combined list and history are loaded. The ping and login come last. Extension
        /// state and the call control form's contacts are loaded only after a successful login.
        /// </summary>
        private void ysWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            if(userSettings.ContactsLDAP && userSettings.LDAPEnable1)
            {
                LoadLDAPContactList(1);
                // Spins without sleeping until LoadingLDAP1 turns false, resetting the loading
                // text on each pass. The flag has to be cleared elsewhere for this loop to end.
                while (LoadingLDAP1)
                {
                    //Wait for older contcts to load, show loading status
                    ChangeLoadingText("Loading LDAP Contacts 1", 45);
                }
            }
            if (userSettings.ContactsLDAP && userSettings.LDAPEnable2)
            {
                LoadLDAPContactList(2);
                while (LoadingLDAP2)
                {
                    //Wait for older contcts to load, show loading status
                    ChangeLoadingText("Loading LDAP Contacts 2", 45);
                }
                
            }
            if (userSettings.ContactsLDAP && userSettings.LDAPEnable3)
            {
                LoadLDAPContactList(3);
                while (LoadingLDAP3)
                {
                    //Wait for older contcts to load, show loading status
                    ChangeLoadingText("Loading LDAP Contacts 3", 45);
                }   
            }
            if (userSettings.ContactsLDAP && userSettings.LDAPEnable4)
            {
                LoadLDAPContactList(4);
                while (LoadingLDAP4)
                {
                    //Wait for older contcts to load, show loading status
                    ChangeLoadingText("Loading LDAP Contacts 4", 45);
                }
               
            }
            // The LDAP tab is removed only when all four LDAP sources are disabled, whatever
            // ContactsLDAP says.
            if(!userSettings.LDAPEnable1 && !userSettings.LDAPEnable2 && !userSettings.LDAPEnable3 && !userSettings.LDAPEnable4)
            {
                
                RemoveTabPage(tabControlContacts, tpLDAP);
            }
            // No load is started here for Outlook or HubSpot. These loops only wait while
            // LoadingOutlook or LoadingHubSpot is true.
            if (userSettings.ContactsOutlook)
            {
                while (LoadingOutlook)
                {
                    //Wait for older contcts to load, show loading status
                    ChangeLoadingText("Loading Outlook Contacts", 55);
                }
            }
            
            if (userSettings.ContactsHubSpot)
            {
                while (LoadingHubSpot)
                {
                    //Wait for older contcts to load, show loading status
                    ChangeLoadingText("Loading HubSpot Contacts", 65);
                }
            }
           
            // LoadAllContacts runs only after every wait above has ended.
            if (userSettings.ContactsAll)
            {
                LoadAllContacts();
            }
            ChangeLoadingText("Loading History", 70);
            LoadHistoryList();

            ChangeLoadingText("Connecting to PBX", 75);
            try
            {
                // A one-second ping gates the login. On a timeout or any other non-success status
                // nothing further happens and no message is shown; only exceptions reach the catch
                // below.
                Ping pingSender = new Ping();

                PingReply reply = pingSender.Send(PBXIP, 1000);

                if (reply != null)
                {
                    if (reply.Status == IPStatus.Success)
                    {
                        ChangeLoadingText("Connected to PBX", 80);
                        // The connection is built from Settings.Default values, not from the PBXIP
                        // and PBXPort fields the socket path uses. Login is called on this worker
                        // thread, so any wait it makes does not hold up the UI thread.
                        manager = new ManagerConnection(Settings.Default.PBXIP, Convert.ToInt32(Settings.Default.PBXPort), Settings.Default.PBXUser, Settings.Default.PBXPass);
                        manager.Login();
                        ChangeLoadingText("Logging in to PBX", 85);
                        if (manager.IsConnected())
                        {
                            ChangeLoadingText("Successfully logged in", 85);
                            // Event handlers are attached only after IsConnected returns true, so
                            // a manager that failed to connect has none attached.
                            manager.DialBegin += new DialBeginEventHandler(dialbegin_Event);
                            manager.DialEnd += new DialEndEventHandler(dialend_Event);
                            manager.ExtensionStatus += new ExtensionStatusEventHandler(status_Event);
                            manager.Hangup += new HangupEventHandler(hangup_Event);
                            manager.Cdr += new CdrEventHandler(cdr_Event);
                            manager.Hold += new HoldEventHandler(hold_Event);
                            manager.Unhold += new UnholdEventHandler(unhold_Event);
                            ChangeLoadingText("Getting Ext Status", 85);
                            GetExtensionState(true);
                            ChangeLoadingText("User Status", 90);
                            CallControlfrm.LoadAllContacts();
                            // This is the only progress report, and ysWorker_ProgressChanged
                            // changes nothing in either branch.
                            ysWorker.ReportProgress(100);
                        }
                    }
                }
            }
            catch
            {
                // Any exception from the ping, the login or the calls above ends up here, and the
                // message box is shown from the worker thread.
                MessageBox.Show("Error connecting to PBX", "Unable to connect", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }

        }

        private void ysWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            if ((manager != null && manager.IsConnected() && YeastarConnectionTest.Ready))
            {

            }
            else
            {

            }
        }
        private void TimeWorker_DoWork(object sender, DoWorkEventArgs e)
        {

        }

        private void TimeWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Cancelled)
            {
                // The user canceled the operation.
            }
            else if (e.Error != null)
            {
                // There was an error during the operation.
                return;
            }
            else
            {
                // The operation completed normally.
            }
        }

        private void TimeWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {

        }
        #endregion

        /// <summary>
        /// Startup order: helper forms and timers are created, license and update state are shown,
        /// settings are loaded and the form is sized. Only if ValidateSettings passes is the PBX
        /// connection started, by the same two paths as ReloadForm.
        /// </summary>
        private void frmMain_Load(object sender, EventArgs e)
        {
            // TimeWorker gets its handlers here, but nothing in this handler starts it.
            TimeWorker = new BackgroundWorker();

            TimeWorker.DoWork += new DoWorkEventHandler(TimeWorker_DoWork);
            TimeWorker.ProgressChanged += new ProgressChangedEventHandler(TimeWorker_ProgressChanged);
            TimeWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(TimeWorker_RunWorkerCompleted);
            TimeWorker.WorkerReportsProgress = true;
            TimeWorker.WorkerSupportsCancellation = true;


            // Adds two placeholder rows. While lvMyStatus holds exactly two rows, the status
            // handler in OnDataReceive leaves the user's own icon unchanged for some status
            // values.
            lvMyStatus.Items.Add(new ListViewItem(new[] { " ", " ", " " }));
            lvMyStatus.Items.Add(new ListViewItem(new[] { " ", " ", " " }));
            // Show followed by Hide creates the call control form's window handle while keeping
            // the form hidden. Mainfrm is set so that form can reach back to this one.
            CallControlfrm = new frmCallControl();
            CallControlfrm.Show();
            CallControlfrm.Mainfrm = this;
            CallControlfrm.Hide();
            // Both call slots start idle with the status "Ready".
            Call1.InUse = false;
            Call2.InUse = false;
            Call1.CallStatus = "Ready";
            Call2.CallStatus = "Ready";
            // System.Timers.Timer raises Elapsed on a thread-pool thread, so _timer_Tick and
            // _timer_Tick2 run off the UI thread once a second. _timer is started by the Bridge
            // handler in OnDataReceive.
            _timer = new System.Timers.Timer();
            _timer.Interval = 1000;
            _timer.Elapsed += _timer_Tick;

            _timer2 = new System.Timers.Timer();
            _timer2.Interval = 1000;
            _timer2.Elapsed += _timer_Tick2;

            ChangeLoadingText("Loading SyvivikVoIP...", 5);
            // A trial license shows the activate button and calls Activate if it is not yet
            // activated; a full license hides the button.
            if (frm1.license.IsTrial)
            {
                btnActivate.Visible = true;
                if (!frm1.license.IsActivated)
                {
                    frm1.license.Activate();
                }
            }
            else
            {
                btnActivate.Visible = false;
            }
            // Any failure of the update check is swallowed, leaving the update labels and icons as
            // they were.
            try
            {
                if (updater.CheckUpdate())
                {
                    lblver.Text = "Update Available";
                    lblUpdate.Text = "Click here to Update";
                    pbUpdateGood.Visible = false;
                    pbUpdateAv.Visible = true;
                }
                else
                {
                    lblver.Text = "Version";
                    pbUpdateGood.Visible = true;
                    pbUpdateAv.Visible = false;
                    lblUpdate.Text = "Currently up-to date";
                }
            }
            catch { }
            ChangeLoadingText("Loading SyvivikVoIP..", 10);
            
            HubSpotLoggerfrm = new frmHubSpotLogger();
            HubSpotLoggerfrm.Show();
            HubSpotLoggerfrm.Hide();

            // DoubleBuffered is a protected property of Control, so it is set through reflection
            // on each of these four controls to cut flicker during frequent redraws.
            typeof(Control).GetProperty("DoubleBuffered",
            System.Reflection.BindingFlags.NonPublic |
            System.Reflection.BindingFlags.Instance)
            .SetValue(lvMyStatus, true, null);
            typeof(Control).GetProperty("DoubleBuffered",
            System.Reflection.BindingFlags.NonPublic |
            System.Reflection.BindingFlags.Instance)
            .SetValue(lvContactsOutlook, true, null);
            typeof(Control).GetProperty("DoubleBuffered",
            System.Reflection.BindingFlags.NonPublic |
            System.Reflection.BindingFlags.Instance)
            .SetValue(pbLogo, true, null);
            typeof(Control).GetProperty("DoubleBuffered",
            System.Reflection.BindingFlags.NonPublic |
            System.Reflection.BindingFlags.Instance)
            .SetValue(lvContactsLDAP, true, null);

            // Settings are loaded before CallControlfrm receives userSettings and before
            // ValidateSettings reads them.
            userSettings.LoadSettings(this,SetSettings);
            #region Load Internal Settings

            ChangeLoadingText("Loading Settings...", 30);
            CallControlfrm.userSettings = userSettings;
            lblversion.Text = ApplicationAssembly.GetName().Version.ToString();

            // A leftover installer in the temp folder is deleted at startup. If the deletion
            // fails, for example because the file is locked, the error is ignored.
            string msiName = System.IO.Path.GetTempPath() + "\\SyvivikVoIP.msi";
            if (File.Exists(msiName))
            {
                try
                {
                    File.Delete(msiName);
                }
                catch { }
            }


            txtDialerNumber.Text = "";

            #endregion

            SizeForm();
            ChangeLoadingText("Validating Settings...", 10);
            // When ValidateSettings returns false, nothing further happens here and no PBX
            // connection is started.
            if (ValidateSettings())
            {
                Ping pingSender = new Ping();
                // Post queues the hide onto the UI thread's message loop, so frm1 is hidden after
                // this Load handler returns rather than immediately.
                SynchronizationContext.Current.Post(new SendOrPostCallback((obj) => { frm1.Hide(); }), null);
                // For this PBX type the worker starts only when the connection test's Start call
                // returns true. A false result skips both branches, because the else-if checks
                // other type strings.
                if (PBXType == "Yeastar" && YeastarConnectionTest.Start(PBXIP, PBXPort, PBXUser, PBXPass, this))
                {

                    ysWorker = new BackgroundWorker();
                    ysWorker.DoWork += new DoWorkEventHandler(ysWorker_DoWork);
                    ysWorker.ProgressChanged += new ProgressChangedEventHandler(ysWorker_ProgressChanged);
                    ysWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(ysWorker_RunWorkerCompleted);
                    ysWorker.WorkerReportsProgress = true;
                    ysWorker.WorkerSupportsCancellation = true;

                    ysWorker.RunWorkerAsync();
                }
                else if (PBXType == "MyPBX" || PBXType == "Asterisk 11") //Increadible PBX
                {
                    clientSocket = new Socket(
                     AddressFamily.InterNetwork,
                     SocketType.Stream,
                     ProtocolType.Tcp);
                    var endPoint = new IPEndPoint(IPAddress.Parse(PBXIP), Convert.ToInt32(PBXPort));
                    clientSocket.BeginConnect(endPoint, new AsyncCallback(Connected), clientSocket);
                    // History is loaded while BeginConnect is still pending; Connected and
                    // OnDataReceive carry on the rest of startup.
                    ChangeLoadingText("Loading History", 30);
                    LoadHistoryList();
                }

            }
            else
            {
            }
        }

        /// <summary>
        /// This timer callback refreshes every extension's state, passing HideDisconnected through
        /// to GetExtensionState.
        /// </summary>
        private void OnExtTimedEvent(object source, System.Timers.ElapsedEventArgs e)
        {
            GetExtensionState(userSettings.HideDisconnected);
        }

        private void OnTimeoutTimedEvent(object source, System.Timers.ElapsedEventArgs e)
        {
           
        }

        /// <summary>
        /// Completion callback for BeginConnect on the raw socket path. A read is started before
        /// the login action is sent, so one is already pending when the login reply arrives.
        /// </summary>
        private void Connected(IAsyncResult iar)
        {
            clientSocket = (Socket)iar.AsyncState;
            try
            {
                // EndConnect throws if the connection failed. That exception skips the read and
                // the login, and the outer catch only shows a message.
                clientSocket.EndConnect(iar);
                ChangeLoadingText("Connected to PBX", 30);

                clientSocket.BeginReceive(data, 0, size, SocketFlags.None, new AsyncCallback(OnDataReceive), clientSocket);
                try
                {
                    // A manager action is a set of CRLF-ended header lines closed by a blank line.
                    // ActionID 1 is used for every action this class sends over the socket.
                    clientSocket.Send(Encoding.ASCII.GetBytes("Action: Login\r\nUsername: " + PBXUser + "\r\nSecret: " + PBXPass + "\r\nActionID: 1\r\n\r\n"));
                }
                catch
                {
                    MessageBox.Show("Error Connecting to PBX");
                    // A failed send shows a message and then calls CrossThreadClose(true).
                    CrossThreadClose(true);
                }


            }
            catch (Exception ex)
            {
                MessageBox.Show("Error Connecting to PBX");
            }
        }

        
        /// <summary>
        /// Receive callback for the raw socket. Each read is appended to the leftover text in
        /// buffer and split on the blank line that ends every message. The next read is started
        /// before the complete messages are matched by their headers and handled.
        /// </summary>
        private void OnDataReceive(IAsyncResult result)
        {
            Socket s = null;
            string[] events;
            try
            {
                s = (Socket)result.AsyncState;
                int bytesRead = s.EndReceive(result);
                // A zero-byte read means the peer closed the connection. It is turned into a
                // SocketException so it takes the same exit path as any other receive error.
                if (bytesRead == 0)
                {
                    throw new SocketException((int)SocketError.ConnectionReset);
                }
                //An event not yet ended by its blank line waits in buffer for the rest of it from the next read
                events = (buffer + Encoding.ASCII.GetString(data, 0, bytesRead)).Split(new[] { "\r\n\r\n" }, StringSplitOptions.None);
                // Example: with buffer "" and a read of "Event: A\r\n\r\nEvent: B", the split
                // gives "Event: A" and "Event: B". "Event: B" is stored in buffer and blanked
                // here, so it is handled once it is complete. A read ending exactly on "\r\n\r\n"
                // leaves a last element of "" and empties buffer. Blank elements match no branch
                // below.
                buffer = events[events.Length - 1];
                events[events.Length - 1] = "";
                // The next read is started only after buffer is updated, so the next callback
                // begins from the correct leftover. Every read fills the same data array with up
                // to size bytes.
                clientSocket.BeginReceive(data, 0, size, SocketFlags.None, new AsyncCallback(OnDataReceive), clientSocket);
            }
            catch
            {
                // Any receive error, including the zero-byte close above, ends the application
                // once the message box is closed.
                MessageBox.Show("Lost connection to PBX, Please restart SyvivikVoIP");
                Application.Exit();
                return;
            }

            // Messages are matched by substring in this order, so a message containing several
            // markers is handled only by the first branch that matches.
            foreach (var item in events)
            {
                if (item.Contains("Message: Extension Status") || item.Contains("Event: ExtensionStatus"))
                {
                    // The status update touches list views and panels, so it is wrapped in an
                    // Action and run on the UI thread through Invoke. Invoke holds this callback
                    // until the Action has finished.
                    var ts = new Action(() =>
                    {
                        if (item.Contains("Status:"))
                        {
                            var Exten = ExtraFunctions.Between(item, "Exten: ", "Context: ");
                            var Status = ExtraFunctions.After(item, "Status: ");
                            Exten = ExtraFunctions.NumberNormal(Exten, userSettings);
                            // Status values map to image keys as "0"→"0", "1"→"1", "2"→"2",
                            // "4"→"4", "8"→"3" and "16"→"1"; any other value changes nothing. For
                            // the user's own extension, "2", "8" and "16" are skipped while
                            // lvMyStatus holds exactly two rows. For "4", the own icon is first
                            // set to "0" and then to "4" only when the row count is not two.
                            Status = ExtraFunctions.NumberNormal(Status, userSettings);

                            if (Status == "0")
                            {
                                if (Exten == UserExtension)
                                {
                                    SetImageIndex(Exten, "0");
                                }
                                
                                else
                                {
                                    SetImageIndex(Exten, "0");
                                    
                                }
                            }
                            if (Status == "1")
                            {
                                if (Exten == UserExtension )
                                {
                                    SetImageIndex(Exten, "1");
                                }
                                else
                                {
                                    SetImageIndex(Exten, "1");
                                }
                            }
                            if (Status == "2")
                            {
                                
                                if (Exten == UserExtension)
                                {
                                    if (lvMyStatus.Items.Count == 2)
                                    {

                                    }
                                    else
                                    {

                                        SetImageIndex(Exten, "2");
                                        
                                    }
                                }
                                else
                                {
                                    SetImageIndex(Exten, "2");
                                    
                                }
                                
                            }
                            // For the user's own extension, status "4" rebuilds lvMyStatus with an
                            // "Unavailable" row, switches back to panelNormalStat and shows a
                            // message box. Because this runs inside Invoke, the receive callback
                            // waits until the box is dismissed.
                            if (Status == "4") //Unavalible
                            {
                                if (Exten == UserExtension)
                                {
                                    SetImageIndex(Exten, "0");
                                    ClearLVPage(lvMyStatus);
                                    var myExtension = new ListViewItem(new[] { UserExtension, UserName, "Unavailable" });
                                    myExtension.ImageIndex = 1;
                                    this.MyStatusUpdate( myExtension);
                                    ChangePanelVisiblity(panelNormalStat, true);
                                    ChangePanelVisiblity(panelCallControl, false);
                                    MessageBox.Show("Your Extension is Unavailable, please check your phone and restart SyvivikVoIP");
                                   if (lvMyStatus.Items.Count == 2)
                                    {

                                    }
                                    else
                                    {

                                        SetImageIndex(Exten, "4");
                                        
                                    }
                                }
                                else
                                {
                                    SetImageIndex(Exten, "4");
                                    
                                }
                            }
                            if (Status == "8")
                            {
                                if (Exten == UserExtension)
                                {
                                   
                                    if (lvMyStatus.Items.Count == 2)
                                    {

                                    }
                                    else
                                    {

                                        SetImageIndex(Exten, "3");
                                        
                                    }
                                }
                                else
                                {
                                    SetImageIndex(Exten, "3");
                                    
                                }
                            }
                            if (Status == "16")
                            {
                                if (Exten == UserExtension)
                                {
                                   
                                    if (lvMyStatus.Items.Count == 2)
                                    {

                                    }
                                    else
                                    {

                                        SetImageIndex(Exten, "1");
                                        
                                    }
                                }
                                else
                                {
                                    SetImageIndex(Exten, "1");
                                    
                                }
                            }

                        }
                    });
                    if (this.InvokeRequired)
                        this.Invoke(ts);
                    else
                        ts();
                }
                else if (item.Contains("Message: Authentication accepted"))
                {
                    // The login reply triggers a burst of ExtensionState queries on a separate
                    // thread, so the sends don't hold up this receive callback.
                    ChangeLoadingText("Getting Ext Status", 45);
                    new System.Threading.Thread(new System.Threading.ThreadStart(() =>
                    {
                        // A background thread does not keep the process alive when the application
                        // exits.
                        System.Threading.Thread.CurrentThread.IsBackground = true; //is important

                        // The user's own extension is queried first, then every lvStatus item,
                        // then a second query for each item whose ImageKey is still null. The
                        // replies come back through OnDataReceive, and those carrying the status
                        // markers are handled by the first branch above.
                        clientSocket.Send(Encoding.ASCII.GetBytes("Action: ExtensionState\r\nExten: " + UserExtension + "\r\nContext: default\r\nActionID: 1\r\n\r\n"));
                        int delaytimer = 0;
                        foreach (ListViewItem lbItem in getListViewItems(lvStatus))
                        {
                            clientSocket.Send(Encoding.ASCII.GetBytes("Action: ExtensionState\r\nExten: " + lbItem.Text + "\r\nContext: default\r\nActionID: 1\r\n\r\n"));
                        }
                        foreach (ListViewItem lbItem in getListViewItems(lvStatus))
                        {
                            if ((lbItem.ImageKey == null))
                            {
                                clientSocket.Send(Encoding.ASCII.GetBytes("Action: ExtensionState\r\nExten: " + lbItem.Text + "\r\nContext: default\r\nActionID: 1\r\n\r\n"));
                            }
                        }
                        ChangeLoadingText("Syvivik VoIP Ready", 100);
                        // A 400 ms pause before hiding progressBar1 leaves the ready text at 100%
                        // visible for a moment.
                        System.Threading.Thread.Sleep(400);
                        ChangeProgresssVisiblity(progressBar1, false);
                    })).Start();

                }
                //ALL CALLS
                else if (item.Contains("Event: Dial"))
                {
                    //An Extension is calling another internal Extension OR
                    //Incomming... Indicated by Source Header not being included on incomming
                    
                    if (item.Contains("Dialstring: "))
                    {
                        // Removing the "DestUniqueID: " label leaves "UniqueID: " only in the
                        // caller's own UniqueID header, so that header serves as the end marker
                        // for CallerIDName.
                        string item2 = item.Replace("DestUniqueID: ", "");
                        var CallerIDnum = ExtraFunctions.Between(item, "CallerIDNum: ", "CallerIDName: ");
                        var CallerIDname = ExtraFunctions.Between(item2, "CallerIDName: ", "UniqueID: ");

                        // SourceChannel is saved as LastChannel below, and the Bridge handler
                        // later compares Channel1 against it.
                        var SourceChannel = ExtraFunctions.Between(item, "Channel: ", "Destination: ");
                        var Dialstring = ExtraFunctions.After(item, "Dialstring: ");
                        var DialstringNormal = ExtraFunctions.NumberNormal(Dialstring, userSettings);
                        // The dial string is split on "/". For example, "SIP/5551234" gives two
                        // parts and DialstringLocal "5551234"; any other part count leaves
                        // DialstringLocal and DialedName empty.
                        var DialstringSplit = Dialstring.Split(new string[] { "/" }, StringSplitOptions.RemoveEmptyEntries);

                        string DialstringLocal = "";

                        string DialedName = "";
                        if (DialstringSplit.Count() == 2) //To ensure the correct DIaling string is present in the split
                        {
                            DialstringLocal = DialstringSplit[1];
                            DialedName = DialstringSplit[1];
                        }
                            
                        CallerIDnum = ExtraFunctions.NumberNormal(CallerIDnum, userSettings);
                        CallerIDname= ExtraFunctions.RemoveLineEndings(CallerIDname);
                        // The panels switch for every Dial message that has a dial string. That
                        // includes a dial between two other extensions, which then leaves the
                        // status list untouched.
                        ChangePanelVisiblity(panelNormalStat, false);
                        ChangePanelVisiblity(panelCallControl, true);
                        // This is the outgoing case: the user's own extension is the caller.
                        if (CallerIDnum == UserExtension)
                        {
                            // Seven-digit numbers get AreaCode prefixed. For example, with
                            // AreaCode "021", "5551234" becomes "0215551234".
                            if (DialstringLocal.Length == 7 && DialstringLocal != "unknown")
                            {
                                DialstringLocal = AreaCode + DialstringLocal;
                            }
                            if(DialedName == "")
                            {
                                DialedName = "unkown";
                            }
                            if (DialstringLocal == "")
                            {
                                DialstringLocal = "unkown";
                            }
                            // The lookups run as a chain. The local search runs first; the Outlook
                            // search runs only when FoundinLocal is false; the first element of
                            // the HubSpot result is used only when FoundinOutlook is false. Each
                            // search that runs overwrites DialedName. With ContactsLocal off,
                            // FoundinLocal keeps whatever value an earlier lookup left it with.
                            if (userSettings.ContactsLocal)
                            {
                                DialedName = SearchLocal(DialstringLocal);
                            }
                            if (userSettings.ContactsOutlook && !FoundinLocal)
                            {
                                DialedName = SearchOutlook(DialstringLocal);
                                
                            }
                            if (userSettings.ContactsHubSpot && !FoundinOutlook)
                            {
                                DialedName = SearchHubSpot(DialstringLocal)[0];
                                
                            }
                            // LastName carries the resolved name to the Bridge and Cdr handlers.
                            LastName = DialedName;

                            // The status list is rebuilt with two rows: the user's extension
                            // marked "Dialing", and the dialed party with its number.
                            SetImageIndex(UserExtension, "8");
                            SetTabPageBottom(1);
                            ClearLVPage(lvMyStatus);
                            var myExtension = new ListViewItem(new[] { UserExtension + " - " + UserName, "Dialing" });
                            myExtension.ImageIndex = 3;
                            var otherParty = new ListViewItem(new[] { "-> " + DialedName, DialstringLocal, "", "" });
                            otherParty.ImageIndex = 9;
                            this.MyStatusUpdate( myExtension);
                            LastChannel = SourceChannel;
                            this.MyStatusUpdate( otherParty);
                            

                        }
                        else if (DialstringNormal == UserExtension)
                        {
                            // This is the incoming case: the normalized dial string equals the
                            // user's extension. returnValue starts as the caller ID name and is
                            // replaced by whichever lookups run below.
                            var returnValue = CallerIDname;
                           
                            if (CallerIDnum.Length == 7 && CallerIDnum != "unknown")
                            {
                                CallerIDnum = AreaCode + CallerIDnum;
                            }
                            if (CallerIDnum == "")
                            {
                                CallerIDnum = "unknown";
                            }
                            if(CallerIDname == "")
                            {
                                CallerIDname = "unknown";
                            }
                            if (userSettings.ContactsLocal)
                            {
                               
                                returnValue = SearchLocal(CallerIDnum);
                            }
                            if (userSettings.ContactsOutlook && !FoundinLocal)
                            {
                                
                                returnValue = SearchOutlook(CallerIDnum);
                            }
                            if (userSettings.ContactsHubSpot && !FoundinOutlook)
                            {
                                returnValue = SearchHubSpot(CallerIDnum)[0];
                            }
                            // When the result equals the number and the caller ID name doesn't
                            // already contain it, the caller ID name is shown instead. For
                            // example, returnValue "0215551234" with CallerIDname "Front Desk"
                            // becomes "Front Desk".
                            if (returnValue == CallerIDnum && !CallerIDname.Contains(returnValue))
                            {
                                returnValue = CallerIDname;
                            }
                            LastName = returnValue;
                            // CallerIDCentralController receives the resolved name, the number,
                            // FoundinHubspotID and the source channel, with false as its second
                            // argument.
                            CallerIDCentralController(new CallArgs() { CallerIDname = returnValue, CallerIDnum = CallerIDnum, ContactID = FoundinHubspotID, Channel = SourceChannel }, false);
                            LastChannel = SourceChannel;
                            // While _timerRunning is true, which the Bridge handler sets once a
                            // call is being timed, a further incoming call doesn't replace the
                            // status rows. Its channel is also stored in LastChannel2.
                            if (!_timerRunning)
                            {
                                SetImageIndex(UserExtension, "8");
                                SetTabPageBottom(1);
                                ClearLVPage(lvMyStatus);
                                var myExtension = new ListViewItem(new[] { UserExtension + " - " + UserName, "Being called by" });
                                myExtension.ImageIndex = 3;
                                var otherParty = new ListViewItem(new[] { "-> " + returnValue, CallerIDnum, "", "" });
                                otherParty.ImageIndex = 9;
                                this.MyStatusUpdate(myExtension);
                               
                                this.MyStatusUpdate(otherParty);
                               
                            }
                            else
                            {
                                LastChannel2 = SourceChannel;
                            }


                        }
                        
                        // This runs for every Dial message with a dial string, not only outgoing
                        // ones, so LastNumber may be empty when the dial string had no two-part
                        // form.
                        LastNumber = DialstringLocal;
                    }
                    else if (item.Contains("DialStatus: "))
                    {
                        //Destination Busy or Unavalible
                    }
                }
                else if (item.Contains("Event: Hangup"))
                {
                    var HangupChannel = ExtraFunctions.Between(item, "Channel: ", "UniqueID: ");
                    var Cause = ExtraFunctions.Between(item, "Cause: ", "Cause-txt:");
                    var hangupReason = ExtraFunctions.After(item, "DialStatus: ");
                    if (HangupChannel == LastChannel)
                    {
                        
                    }
                }
                else if (item.Contains("Event: Bridge"))
                {
                    // Bridge messages name the two linked channels and caller IDs. The caller IDs
                    // get the same seven-digit prefix and empty-to-"unknown" rules as the Dial
                    // handler.
                    var Channel1 = ExtraFunctions.Between(item, "Channel1: ", "Channel2: ");
                    var Channel2 = ExtraFunctions.Between(item, "Channel2: ", "Uniqueid1: ");
                    var CallerID1 = ExtraFunctions.Between(item, "CallerID1: ", "CallerID2: ");
                    var CallerID2 = ExtraFunctions.After(item, "CallerID2: ");
                    try
                    {
                        if (CallerID1.Length == 7 && CallerID1 != "unknown")
                        {
                            CallerID1 = AreaCode + CallerID1;
                        }
                        if (CallerID2.Length == 7 && CallerID2 != "unknown")
                        {
                            CallerID2 = AreaCode + CallerID2;
                        }
                        if (CallerID1 == "")
                        {
                            CallerID1 = "unknown";
                        }
                        if (CallerID2 == "")
                        {
                            CallerID2 = "unknown";
                        }

                    }
                    catch { }

                    // A bridge whose two caller IDs are equal is ignored.
                    if (CallerID1 != CallerID2)
                    {

                        // Only bridges on the last dialed channel, or with the user's extension as
                        // CallerID1, go further, and CallerIDCloseAll runs for each of them.
                        if (Channel1 == LastChannel || CallerID1 == UserExtension)
                        {
                            CallerIDCloseAll();
                            var returnValue = LastName;
                            // The status list and timer change only when CallerID1 is not the
                            // user's extension but Channel2 contains it. The local and Outlook
                            // lookups run only while returnValue still equals CallerID1, while the
                            // HubSpot lookup runs whenever FoundinOutlook is false. A result still
                            // equal to CallerID1 falls back to LastName.
                            if (CallerID1 != UserExtension && Channel2.Contains(UserExtension))
                            {
                                if (userSettings.ContactsLocal)
                                {
                                    if (returnValue == CallerID1)
                                    {
                                        returnValue = SearchLocal(CallerID1);
                                    }
                                    
                                    
                                }
                                if (userSettings.ContactsOutlook)
                                {
                                    if (returnValue == CallerID1)
                                    {
                                        returnValue = SearchOutlook(CallerID1);
                                    }
                                }
                                if (userSettings.ContactsHubSpot && !FoundinOutlook)
                                {
                                    returnValue = SearchHubSpot(CallerID1)[0];
                                }
                                if(returnValue == CallerID1)
                                {
                                    returnValue = LastName;
                                }
                                SetImageIndex(UserExtension, "1");
                                SetTabPageBottom(1);
                                ChangePanelVisiblity(panelNormalStat, false);
                                ChangePanelVisiblity(panelCallControl, true);
                                ClearLVPage(lvMyStatus);
                                var myExtension = new ListViewItem(new[] { UserExtension + " - " + UserName, "Call in progress" });
                                myExtension.ImageIndex = 1;
                                myExtension.Checked = true;
                                this.MyStatusUpdate(myExtension);
                                ListViewItem otherParty;
                                if (CallerID1 == UserExtension)
                                {
                                    otherParty = new ListViewItem(new[] { "-> " + returnValue, CallerID2, "00:00:00", "" });
                                }
                                else
                                {
                                    otherParty = new ListViewItem(new[] { "-> " + returnValue, CallerID1, "00:00:00", "" });
                                }

                                otherParty.ImageIndex = 9;
                                otherParty.Checked = true;
                                this.MyStatusUpdate( otherParty);
                                // The call timer restarts from zero here. Setting _timerRunning
                                // makes later incoming Dial messages for the user leave the status
                                // rows alone.
                                _startTime = DateTime.Now;
                                _totalElapsedTime = TimeSpan.Zero;
                                _timer.Start();
                                
                                _timerRunning = true;

                            }

                        }

                    }

                }
                
                else if (item.Contains("Event: Cdr"))
                {
                    // Each CDR refreshes every extension's state before its fields are parsed.
                    GetExtensionState(userSettings.HideDisconnected);
                    // The "DestinationChannel:" label is removed so that "Channel: " can only
                    // match the source channel header used as the end marker.
                    var CdrCallerID = ExtraFunctions.Between(item.Replace("DestinationChannel:", ""), "CallerID: ", "Channel: ");
                    string CdrCallerIDNormal = CdrCallerID;
                    // The name is taken from between the first and last double quotes. For
                    // "\"Bob\" <101>", indexFirst is 1 and the length is 4-1 = 3, giving "Bob".
                    // With no quotes, indexFirst is 0 and indexLast is -1, so the name stays "".
                    int indexFirst = CdrCallerIDNormal.IndexOf("\"") + 1;
                    int indexLast = CdrCallerIDNormal.LastIndexOf("\"") - indexFirst;
                    string CdrCallerIDName = "";
                    if (indexLast == -1 || indexFirst == -1) { }
                    else { CdrCallerIDName = CdrCallerIDNormal.Substring(indexFirst, indexLast); }
                    var Source = ExtraFunctions.Between(item, "Source: ", "Destination: ");
                    var Destination = ExtraFunctions.Between(item, "Destination: ", "DestinationContext: ");
                    var DestinationNormal = "";
                    // A destination containing parentheses takes the text inside them; any other
                    // destination is normalized as a number.
                    if (Destination.Contains("("))
                    {
                        DestinationNormal = ExtraFunctions.Between(Destination, "(", ")");
                    }
                    else if (!Destination.Contains("("))
                    {
                        DestinationNormal = ExtraFunctions.NumberNormal(Destination, userSettings);
                    }
                    var Disposition = ExtraFunctions.Between(item, "Disposition: ", "AMAFlags: ");
                    var Duration = ExtraFunctions.Between(item, "Duration: ", "BillableSeconds: ");
                    var StartTime = ExtraFunctions.Between(item, "StartTime: ", "AnswerTime: ");
                    if (Source.Length == 7)
                    {
                        Source = AreaCode + Source;
                    }
                    if (DestinationNormal.Length == 7)
                    {
                        DestinationNormal = AreaCode + DestinationNormal;
                    }
                    // Duration is in whole seconds; for example, 3725 becomes "01:02:05".
                    // Convert.ToInt32 throws on a non-numeric Duration.
                    TimeSpan t = TimeSpan.FromSeconds(Convert.ToInt32(Duration));
                    string callDuration = t.ToString(@"hh\:mm\:ss");

                    // Records whose destination is "s" are skipped entirely.
                    if (Destination != "s")
                    {
                        // A record counts as outgoing when the source is the user's extension or
                        // UserDDI. Here every listed disposition uses image 0, whereas incoming
                        // records use 2 for BUSY and NO ANSWER and 1 for ANSWERED. Any other
                        // disposition keeps the default ImageIndex.
                        if (Source == UserExtension || Source == UserDDI)
                        {

                            var myExtension = new ListViewItem(new[] { StartTime, Source + " -> " + DestinationNormal, callDuration });
                            if (Disposition == "BUSY")
                            {
                                myExtension.ImageIndex = 0;
                               
                            }
                            else if (Disposition == "NO ANSWER")
                            {
                                myExtension.ImageIndex = 0;

                            }
                            else if (Disposition == "ANSWERED")
                            {
                                myExtension.ImageIndex = 0;

                            }
                            // A known contact is logged only when DestinationNormal equals
                            // FoundinHubspotNumber from the most recent lookup. Unknown numbers
                            // are logged only when hSUnkown is also set. Duration is sent in
                            // milliseconds; for example, 65 seconds gives "65000".
                            if (FoundinHubspot && SetSettings.hSLogOutgoing)
                            {
                                if (DestinationNormal == FoundinHubspotNumber)
                                {
                                    HubSpotLogger(FoundinHubspotNumber, FoundinHubspotName, FoundinHubspotID, callDuration, Disposition, "out", (Convert.ToInt64(Duration) * 1000).ToString());
                                }
                            }
                            else if (!FoundinHubspot && SetSettings.hSLogOutgoing && SetSettings.hSUnkown)
                            {
                                CallUnknownArgs CallUnkownArgs = new CallUnknownArgs() { CallDirection = "out", CallerIDnum = DestinationNormal, CallerIDname = DestinationNormal, CallOutcome = Disposition, CallTimeTotal = callDuration, CallTimeMili = (Convert.ToInt64(Duration) * 1000).ToString() };
                                HSUnkownLogger(DestinationNormal, DestinationNormal, CallUnkownArgs);
                            }
                            // Each outgoing or incoming record is added to lvHistory, and the list
                            // is saved straight away.
                            HistoryUpdate(lvHistory, myExtension);
                            SaveHistoryList();
                        }
                        else if (DestinationNormal == UserExtension || DestinationNormal == UserDDI)
                        {
                            var myExtension = new ListViewItem(new[] { StartTime, Source + " -> " + DestinationNormal, callDuration });
                            if (Disposition == "BUSY")
                            {
                                myExtension.ImageIndex = 2;
                                
                            }
                            else if (Disposition == "NO ANSWER")
                            {
                                myExtension.ImageIndex = 2;

                            }
                            else if (Disposition == "ANSWERED")
                            {
                                myExtension.ImageIndex = 1;

                            }
                            // Incoming calls are matched by Source against FoundinHubspotNumber.
                            // For an unknown caller, LastName from the Dial or Bridge handler is
                            // logged as the name.
                            if (FoundinHubspot && SetSettings.hSLogIncomming)
                            {
                                if (Source == FoundinHubspotNumber)
                                {
                                    HubSpotLogger(FoundinHubspotNumber, FoundinHubspotName, FoundinHubspotID, callDuration, Disposition, "in", (Convert.ToInt64(Duration) * 1000).ToString());
                                }
                            }
                            else if (!FoundinHubspot && SetSettings.hSLogIncomming && SetSettings.hSUnkown)
                            {
                            CallUnknownArgs CallUnkownArgs = new CallUnknownArgs() {CallDirection = "in",CallerIDnum=Source,CallerIDname=LastName,CallOutcome = Disposition,CallTimeTotal = callDuration,CallTimeMili = (Convert.ToInt64(Duration) * 1000).ToString() };
                                HSUnkownLogger(LastName, Source, CallUnkownArgs);
                            }
                            HistoryUpdate(lvHistory, myExtension);
                            SaveHistoryList();
                            // Only incoming records call MyStatusHold after the history is saved.
                            MyStatusHold();
                        }
                    }
                }
            }
        }
        
        #endregion

    }
}
