/*
 * Tests whether a PBX manager interface accepts a login, and reads extension states through an
 * AsterNET ManagerConnection to update the main form. Start stores the settings and runs a
 * BackgroundWorker. The worker opens a TCP socket; Connected sends a Login action and
 * OnDataReceive reads the reply. The Ready, caughterror and CurrentStatus fields are shared across
 * these threads and callbacks; Start waits until Ready is true and returns the negation of
 * caughterror. GetUserStatus and GetExtensionStatus are separate and use an already open
 * ManagerConnection instead of the socket.
 */
using System;
using System.Linq;
using System.Text;
using System.Net.Sockets;
using System.Net;
using System.ComponentModel;
using System.Windows.Forms;
using AsterNET.Manager;
using AsterNET.Manager.Event;
using AsterNET.Manager.Action;
using AsterNET.Manager.Response;

namespace SolmeLix
{
    class Yeastar
    {
        /// <summary>
        /// Receive buffer reused by every BeginReceive; size must stay equal to its length.
        /// </summary>
        byte[] data = new byte[8192];
        int size = 8192;
        internal Socket clientSocket;
        string buffer;
        /// <summary>
        /// Set to true by whichever path settles the outcome first; Start and ysWorker_DoWork both
        /// wait on it.
        /// </summary>
        internal bool Ready = false;
        /// <summary>
        /// Compared as exact text by ysWorker_ProgressChanged, StopConnectionTest and the receive
        /// catch block to decide what happened.
        /// </summary>
        internal string CurrentStatus = "";
        private frmMain _Mainfrm;
        private string _PBXIP;
        private string _PBXPort;
        private string _PBXUser;
        private string _PBXPass;
        bool caughterror = false;
        internal BackgroundWorker ysWorker;

        /// <summary>
        /// Blocks the caller, checking Ready once a second, so the result arrives no sooner than
        /// about one second after the worker starts. Ready is reset first so a true left from an
        /// earlier attempt does not end the wait at once.
        /// </summary>
        internal bool Start(string PBXIP, string PBXPort, string PBXUser, string PBXPass, frmMain Mainfrm)
        {
            _Mainfrm = Mainfrm;
            _PBXIP = PBXIP;
            _PBXPort = PBXPort;
            _PBXUser = PBXUser;
            _PBXPass = PBXPass;
            Ready = false;

            ysWorker = new BackgroundWorker();
            ysWorker.DoWork += ysWorker_DoWork;
            ysWorker.ProgressChanged += ysWorker_ProgressChanged;
            ysWorker.RunWorkerCompleted += ysWorker_RunWorkerCompleted;
            ysWorker.WorkerReportsProgress = true;
            ysWorker.WorkerSupportsCancellation = true;
            ysWorker.RunWorkerAsync();
            while (Ready == false)
            {
                System.Threading.Thread.Sleep(1000);
            }
            if (caughterror == true)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Only a normal completion changes the flags; a cancelled or faulted run leaves them as
        /// they are.
        /// </summary>
        void ysWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Cancelled == true)
            {

            }
            else if (e.Error != null)
            {
             
            }
            else
            {
                caughterror = false;
                Ready = true;
            }
        }

        /// <summary>
        /// A malformed address or port, such as "abc", throws from IPAddress.Parse or
        /// Convert.ToInt32 and is recorded as Invalid IP/Port. BeginConnect returns at once and
        /// Connected runs later, so the loop below waits for Ready before reporting.
        /// </summary>
        void ysWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                clientSocket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                IPEndPoint newClient = new IPEndPoint(IPAddress.Parse(_PBXIP), Convert.ToInt32(_PBXPort));

                clientSocket.BeginConnect(newClient, new AsyncCallback(Connected), clientSocket);
            }
            catch (Exception)
            {
                CurrentStatus = "Invalid IP/Port";
                caughterror = true;
                Ready = true;
            }
            while (Ready == false)
            {
                System.Threading.Thread.Sleep(1000);
            }
            // Raises ysWorker_ProgressChanged, which acts on whatever CurrentStatus holds at this
            // point.
            ysWorker.ReportProgress(100);
        }

        /// <summary>
        /// Status texts containing Timeout or Invalid IP/Port lead to a retry prompt. Retry calls
        /// Start again with the stored settings. Cancel records failure and shows the setup screen.
        /// </summary>
        void ysWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            string status = CurrentStatus;
            if ((status.Contains("Timeout")) || (status.Contains("Invalid IP/Port")))
            {
                // Replaced before the dialog so the failure text is not matched again.
                CurrentStatus = "Retry";
                DialogResult dialogResult = MessageBox.Show("Timeout connecting to PBX, check settings or retry connection?", "Could not connect to PBX", MessageBoxButtons.RetryCancel, MessageBoxIcon.Hand);
                if ((dialogResult == DialogResult.Retry))
                {
                    Start(_PBXIP, _PBXPort, _PBXUser, _PBXPass, _Mainfrm);                    
                }
                else
                {
                    caughterror = true;
                    Ready = true;
                    if (_Mainfrm != null)
                    {
                        _Mainfrm.SetupScreenShow(true);
                    }
                }
            }
            else if (CurrentStatus == "Connected to PBX")
            {
                caughterror = false;
                Ready = true;
            }
        }

        /// <summary>
        /// Called once login has succeeded, so the socket is only needed for the test. If
        /// Disconnect or Dispose throws while the status is Connected to PBX, the catch keeps the
        /// result marked as successful.
        /// </summary>
        internal void StopConnectionTest()
        {
            try
            {
                caughterror = false;
                clientSocket.Disconnect(false);
                clientSocket.Dispose();
            }
            catch
            {
                if (CurrentStatus == "Connected to PBX")
                {
                    caughterror = false;
                    Ready = true;
                }
            }
        }

        /// <summary>
        /// Asks for one extension's state in the "default" context; a status of 0 resets both call
        /// slots to Ready and calls MyStatusHold.
        /// </summary>
        internal void GetUserStatus(ManagerConnection manager, string UserExtension, frmMain Mainfrm)
        {
            ManagerResponse response = manager.SendAction(new ExtensionStateAction { Exten = UserExtension, Context = "default" });
            if (response.IsSuccess())
            {
                ExtensionStateResponse state = (ExtensionStateResponse)response;

                if (state.Status == 0)
                {
                    Mainfrm.Call1.InUse = false;
                    Mainfrm.Call2.InUse = false;
                    Mainfrm.Call2.CallStatus = "Ready";
                    Mainfrm.Call1.CallStatus = "Ready";
                    Mainfrm.MyStatusHold();
                }
            }
        }

        private delegate void ListViewItemStatusDelegate(ListViewItem lvstatusItem, int status, frmMain main);

        /// <summary>
        /// When called off the UI thread, it re-invokes itself on the list view's thread with the
        /// same arguments. Only that second call sets ImageIndex.
        /// </summary>
        private void UpdateSatus(ListViewItem lvstatusItem, int status, frmMain main)
        {
            if (main.lvStatus.InvokeRequired)
            {
                ListViewItemStatusDelegate d = new ListViewItemStatusDelegate(UpdateSatus);
                main.lvStatus.Invoke(d, new object[] { lvstatusItem, status, main });
            }
            else
            {
                lvstatusItem.ImageIndex = status;
            }
        }

       

        /// <summary>
        /// Uses each list item's text as an extension number and its state as the image index. A
        /// failed response or an exception sets image 4 for that item, and the loop moves on to the
        /// next item.
        /// </summary>
        internal void GetExtensionStatus(ManagerConnection manager, frmMain Mainfrm)
        {
            foreach (ListViewItem Item in Mainfrm.getListViewItems(Mainfrm.lvStatus))
            {
                try
                {
                    ManagerResponse response = Mainfrm.manager.SendAction(new ExtensionStateAction { Exten = Item.Text, Context = "default" });

                    if (response.IsSuccess())
                    {
                        ExtensionStateResponse state = (ExtensionStateResponse)response;

                        Mainfrm.SetImageByIndex(Item.Index, state.Status);
                    }
                    else
                    {
                        Mainfrm.SetImageByIndex(Item.Index, 4);
                    }
                }
                catch
                {
                    Mainfrm.SetImageByIndex(Item.Index, 4);
                }
            }
        }

        /// <summary>
        /// Runs when the connect attempt finishes; EndConnect throws if it failed. The receive is
        /// armed before the login is sent, so the reply is handled by OnDataReceive.
        /// </summary>
        internal void Connected(IAsyncResult iar)
        {            
            try
            {
                clientSocket = (Socket)iar.AsyncState;
                clientSocket.EndConnect(iar);
                clientSocket.BeginReceive(data, 0, size, SocketFlags.None, new AsyncCallback(OnDataReceive), clientSocket); 
                CurrentStatus = "Connected, Logging in...";
                // Each header line ends with CRLF and a blank line ends the action; ActionID is
                // fixed at 1.
                clientSocket.Send(Encoding.ASCII.GetBytes("Action: Login\r\nUsername: " + _PBXUser + "\r\nSecret: " + _PBXPass + "\r\nActionID: 1\r\n\r\n"));
            }
            catch 
            {
                // Handles a failed connect or send with the same retry prompt used by
                // ysWorker_ProgressChanged.
                clientSocket.Close();
                DialogResult dialogResult = MessageBox.Show("Timeout connecting to PBX, check settings or retry connection?", "Could not connect to PBX", MessageBoxButtons.RetryCancel, MessageBoxIcon.Hand);
                if ((dialogResult == DialogResult.Retry))
                {
                    Start(_PBXIP, _PBXPort, _PBXUser, _PBXPass, _Mainfrm);
                }
                else 
                {
                    caughterror = true;
                    Ready = true;
                    if (_Mainfrm != null)
                    {
                        _Mainfrm.SetupScreenShow(true);
                    }
                }
            }
        }

        private void OnDataReceive(IAsyncResult result)
        {     
            Socket receiveSocket = null;
            try
            {
                receiveSocket = (Socket)result.AsyncState;
                int bytesRead = receiveSocket.EndReceive(result);
                // A zero-byte read means the peer closed the connection; throwing reuses the catch
                // block's handling.
                if (bytesRead == 0)
                {
                    throw new SocketException((int)SocketError.ConnectionReset);
                }
                // Decoded into a string before the buffer is handed back to BeginReceive, which
                // may overwrite data.
                string response = Encoding.ASCII.GetString(data, 0, bytesRead);
                clientSocket.BeginReceive(data, 0, size, SocketFlags.None, new AsyncCallback(OnDataReceive), clientSocket);
                // Replies are separated by a blank line: "Response: Success\r\nMessage:
                // Authentication accepted\r\n\r\n" gives one packet that matches the first branch.
                string[] packets = response.Split(new string[] { "\r\n\r\n" }, StringSplitOptions.RemoveEmptyEntries);
                foreach (string packet in packets)
                {
                    if (packet.Contains("Message: Authentication accepted"))
                    {
                        caughterror = false;
                        Ready = true;
                        CurrentStatus = "Connected to PBX";
                        // Closing the socket makes the pending receive fail and enter the catch
                        // block below, where the Connected to PBX status keeps caughterror false.
                        StopConnectionTest();
                    }
                    else if (packet.Contains("Message: Authentication failed"))
                    {
                        CurrentStatus = "Invalid Password";
                        caughterror = true;
                        Ready = true;
                        clientSocket.Close();
                        MessageBox.Show("AMI Password is incorrect, please try again", "Invalid AMI Password", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }            
            }
            catch
            {
                // Any failure after a successful login counts as success; before login, it marks
                // the attempt as failed.
                if (CurrentStatus == "Connected to PBX")
                {
                    caughterror = false;
                    Ready = true;
                }
                else
                {
                    caughterror = true;
                    Ready = true;
                }
            }
        }
    }
}
