/*
 * Main window of a desktop telephony client. It holds the user's PBX and dialling settings, an
 * AsterNET manager connection, per-call flags and timing fields, and many ListView and
 * ObjectListView controls for contacts, call history and status. Standalone ListView fields (the
 * ones ending in Full) sit beside the visible lists. The methods shown are cross-thread helpers:
 * each checks InvokeRequired and, when called off the UI thread, re-enters itself through a
 * delegate passed to Invoke, so only the owning thread touches the controls. OnLoad is guarded so
 * base load handling runs once per instance.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AsterNET.Manager.Event;
using SolmeLix.Contacts;
using System.Net.Sockets;
using LicenseSpot.Framework;
using HubSpot.NET.Core.Interfaces;
using SharpUpdate;
using System.Threading;
using AsterNET.Manager;
using System.DirectoryServices;
using System.Timers;
using BrightIdeasSoftware;

namespace SolmeLix
{
    public partial class frmMain : Form, SharpUpdate.ISharpUpdatable
    {
        /// <summary>
        /// Each backing field below is exposed through a plain get/set wrapper with no validation
        /// or change notification, so any string, including null or empty, is stored exactly as
        /// given.
        /// </summary>
        string _UserExtension;
        internal string UserExtension
        {
            get { return _UserExtension; }
            set { _UserExtension = value; }
        }

        string _UserName;
        internal string UserName
        {
            get { return _UserName; }
            set { _UserName = value; }
        }

        string _AreaCode;
        internal string AreaCode
        {
            get { return _AreaCode; }
            set { _AreaCode = value; }
        }

        string _CountryCode;
        internal string CountryCode
        {
            get { return _CountryCode; }
            set { _CountryCode = value; }
        }

        string _UserDDI;
        internal string UserDDI
        {
            get { return _UserDDI; }
            set { _UserDDI = value; }
        }

        string _PBXPass;  
        internal string PBXPass
        {
            get { return _PBXPass; }
            set { _PBXPass = value; }
        }

        /// <summary>
        /// The port is held as a string like the other PBX connection settings, not as a number.
        /// </summary>
        string _PBXPort;    
        internal string PBXPort
        {
            get { return _PBXPort; }
            set { _PBXPort = value; }
        }

        string _PBXUser;
        internal string PBXUser
        {
            get { return _PBXUser; }
            set { _PBXUser = value; }
        }

        string _PBXIP;  
        internal string PBXIP
        {
            get { return _PBXIP; }
            set { _PBXIP = value; }
        }

        string _PBXType;  
        internal string PBXType
        {
            get { return _PBXType; }
            set { _PBXType = value; }
        }

        /// <summary>
        /// DialMe and UserDialString are static, so there is one value per application domain.
        /// Every frmMain instance and any other code in the assembly reads and writes the same
        /// value.
        /// </summary>
        static string _DialMe;
        internal static string DialMe
        {
            get { return _DialMe; }
            set { _DialMe = value; }
        }

        static string _UserDialString;
        internal static string UserDialString
        {
            get { return _UserDialString; }
            set { _UserDialString = value; }
        }

        private Form1 form1;
        private Yeastar YeastarConnectionTest = new Yeastar();
        internal UserSettings userSettings = new UserSettings();
        /// <summary>
        /// No initializer creates this connection, so it stays null until something assigns it.
        /// Code that reads it before then must allow for null.
        /// </summary>
        internal AsterNET.Manager.ManagerConnection manager;
        private LicenseSpot.Framework.ExtendedLicense license;
        /// <summary>
        /// System.Timers.Timer raises Elapsed on a thread-pool thread unless a SynchronizingObject
        /// is set. A handler that updates controls has to go through the Invoke-based helpers
        /// further down.
        /// </summary>
        private System.Timers.Timer aTimer = new System.Timers.Timer();
        private System.Timers.Timer TimeOutTimer = new System.Timers.Timer();
        internal bool WasRetry = false;
        /// <summary>
        /// The two channel fields start from different markers: the first is the literal "notset",
        /// the second is null. A check for "not yet set" has to test the marker that matches the
        /// field it reads.
        /// </summary>
        internal string LastChannel = "notset";
        internal string LastChannel2 = null;
        internal YealinkControl YealinkIntance = new YealinkControl();
        /// <summary>
        /// A socket receive buffer of 8192 bytes, with its length repeated in size. If the array
        /// length changes, size has to change with it or the two disagree.
        /// </summary>
        string buffer;
        internal Socket clientSocket;
        byte[] data = new byte[8192];
        int size = 8192;
        internal HubSpotContact HubSpotContacts = new HubSpotContact();
        internal HubSpotCompany HubSpotCompanies = new HubSpotCompany();
        private ListView ContactsLocalFull = new ListView();
        private ListView ContactsOutlookFull = new ListView();
        private ListView ContactsHubSpotCompFull = new ListView();
        private ListView ExtFull = new ListView();
        private MyStatusUpdate StatusUpdate = new MyStatusUpdate();
        private HubSpotAPI HubSpotInstance = new HubSpotAPI();
        private frmTransfer Transferfrm = new frmTransfer();
        private frmHubSpotAddUnkown HubSpotAddUnkownfrm = new frmHubSpotAddUnkown();
        private frmHubSpotLogger HubSpotLoggerfrm = new frmHubSpotLogger();
        private frmCallerID CallerIDfrm = new frmCallerID(null);
        private CallerID CallerIDController = new CallerID();
        private string HubSpotCompanyID = "";
        /// <summary>
        /// Nullable, so "no owner known" stays distinct from every real numeric id, including 0.
        /// </summary>
        private long? UserHubSpotOwner = null;
        private SharpUpdater updater; 
        internal bool TransferfrmOpen = false;
        internal bool CallerIDOpen = false;
        internal bool isDeugging = false;
        
        /// <summary>
        /// These are four separate flags, not one state value, so more than one of them can be true
        /// at the same time.
        /// </summary>
        private bool OnCall = false;
        private bool OnHold = false;
        private bool OnDialing = false;
        private bool OnDialed = false;
        /// <summary>
        /// Both call slots are created up front, so they are never null when the form starts, even
        /// before any call exists.
        /// </summary>
        internal Call Call1 = new Call();
        internal Call Call2 = new Call();
        /// <summary>
        /// Every Loading flag starts true, so each contact source counts as still loading until
        /// something clears its flag.
        /// </summary>
        internal bool LoadingOutlook = true;
        internal bool LoadingHubSpot = true;
        internal bool LoadingHubSpotComp = true;
        internal bool LoadingLocal = true;
        internal bool LoadingAll = true;
        internal bool LoadingLDAP1 = true;
        internal bool LoadingLDAP2 = true;
        internal bool LoadingLDAP3 = true;
        internal bool LoadingLDAP4 = true;
        internal bool LoadingFavorites = true;
        /// <summary>
        /// The Found flags start false and the matching HubSpot name, number and id start as empty
        /// strings. The flags and their values are kept in separate fields.
        /// </summary>
        private bool FoundinLocal = false;
        private bool FoundinOutlook = false;
        internal bool FoundinHubspot = false;
        private bool FoundinLDAP = false;
        private string FoundinHubspotName = "";
        private string FoundinHubspotNumber = "";
        private string FoundinHubspotID = "";
        internal string LastNumber = "";
        /// <summary>
        /// Starts as an empty array rather than null, so a foreach over it runs zero times before
        /// any numbers are stored.
        /// </summary>
        internal string[] MonitorPhoneNumbers = new string[0];
        /// <summary>
        /// Window-drag state. The two Point fields hold Point.Empty until a drag stores the cursor
        /// and form positions.
        /// </summary>
        private bool dragging = false;
        private Point dragCursorPoint;
        private Point dragFormPoint;
        private frmSettings SetSettings = new frmSettings();
        internal frmCallControl CallControlfrm = new frmCallControl();
        internal ListViewItem LastLDAPContact = new ListViewItem();
        internal bool Reload = false;

        #region Private allcontact vars

        private string LastName = "";
        private string LastUID = "";
        /// <summary>
        /// Not created by any initializer here; it stays null until a BackgroundWorker is assigned.
        /// </summary>
        internal BackgroundWorker ysWorker;
        private string RedirectChannel = "";
           
        #endregion

        #region Private Call Vars

        /// <summary>
        /// Two parallel sets of timing fields, the second set marked by the suffix 2.
        /// DateTime.MinValue stands for "not started" and TimeSpan.Zero for "nothing counted yet",
        /// and both running flags start false.
        /// </summary>
        DateTime _startTime = DateTime.MinValue;
        DateTime _startTime2 = DateTime.MinValue;
        TimeSpan _currentElapsedTime = TimeSpan.Zero;
        TimeSpan _currentElapsedTime2 = TimeSpan.Zero;
        TimeSpan _totalElapsedTime = TimeSpan.Zero;
        TimeSpan _totalElapsedTime2 = TimeSpan.Zero;
        bool _timerRunning = false;
        bool _timerRunning2 = false;

        #endregion

        private AllContact allContactInstance = new AllContact();
        private string ParkedCall = "";
        /// <summary>
        /// Like ysWorker, this worker is only declared and stays null until assigned.
        /// </summary>
        private BackgroundWorker TimeWorker;

        /// <summary>
        /// Public timers with no initializer, unlike aTimer and TimeOutTimer above; each is null
        /// until created.
        /// </summary>
        public System.Timers.Timer _timer;
        public System.Timers.Timer _timer2;

        private int Mx;
        private int My;
        private int Sw;
        private int Sh;
        private bool mov = false;
        private int MaxWidth = 208;
        private bool hide = false;
        private int lastheight = 208;
        private int lastwidth = 192;
        private Point lastpoint = new Point(137, 8);
        internal bool ResetDefaults = false;
        private bool CloseonSave = false;
        internal CallControl CallController = new CallControl();
        /// <summary>
        /// One general LDAP list plus four numbered ones, matching the four tabs in tcLDAP.
        /// </summary>
        private ListView ContactsLDAPFull = new ListView();

        private ListView ContactsLDAP1Full = new ListView();
        private ListView ContactsLDAP2Full = new ListView();
        private ListView ContactsLDAP3Full = new ListView();
        private ListView ContactsLDAP4Full = new ListView();

        /// <summary>
        /// Standalone lists for the All, Missed, Out and In history views, matching the four tabs
        /// in tcHistory.
        /// </summary>
        private ListView HistoryAllFull = new ListView();
        private ListView HistoryMissedFull = new ListView();
        private ListView HistoryOutFull = new ListView();
        private ListView HistoryInFull = new ListView();
        private string DDI2;

        #region Controls

        private System.ComponentModel.IContainer components = null;
        private ImageList ilContacts;
        private ToolStripMenuItem removeToolStripMenuItem;
        private ImageList ilHistory;
        public TabPage tabPage5;
        private Button btnEdit;
        private ImageList ilTabcontrol1;
        private ImageList ilSettingsButtons;
        private ImageList ilSettings;
        public System.Windows.Forms.Timer timerStatus;
        private Button button3;
        private Button button4;
        private Button btnCallHangUp;
        private Button btnClose;
        private ContextMenuStrip contextContacts;
        private ToolStripMenuItem callOfficeToolStripMenuItem;
        private ToolStripMenuItem callHomeToolStripMenuItem;
        private ToolStripMenuItem callMobileToolStripMenuItem;
        private NotifyIcon TrayIcon;
        private ContextMenuStrip contextMenuTrayIcon;
        private ToolStripMenuItem openToolStripMenuItem;
        private ToolStripMenuItem exitToolStripMenuItem;
        private TextBox textBox1;
        private Button btnHide;
        public TabPage tabPage7;
        private Button btnAdvRefresh;
        private ToolStripMenuItem callToolStripMenuItem;
        private ColumnHeader columnHeader5;
        private Button button12;
        public TabPage tpMystatus;
        private ColumnHeader columnHeader6;
        private ColumnHeader columnHeader7;
        private ColumnHeader columnHeader8;
        private ColumnHeader columnHeader15;
        private ImageList ilCallstatus;
        private Panel panelCallControl;
        private Button btnCallTransfer;
        private Button btnCallEnd;
        private Label label5;
        private Label lblTrans;
        private Panel panelNormalStat;
        private Button btnHistory;
        private Button btnVoiceMail;
        private Label label11;
        private Label label12;
        private ImageList ilButtons;
        private Button btnCancel;
        private Button btnClearDialer;
        public TabPage tpDialer;
        private Button btnPasteDialer;
        private TextBox txtDialerNumber;
        private Button btnDial;
        private Button btnNumberHash;
        private Button btnNumber5;
        private Button btnNumber0;
        private Button btnNumber1;
        private Button btnNumberStar;
        private Button btnNumber2;
        private Button btnNumber9;
        private Button btnNumber3;
        private Button btnNumber8;
        private Button btnNumber4;
        private Button btnNumber7;
        private Button btnNumber6;
        public TabControl tabControlBottom;
        private ImageList ilTabcontrol2;
        private ToolStripMenuItem transferCallToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuRemove;
        private Panel panelResize;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private ColumnHeader columnHeader9;
        public TabControl tabControlTop;
        public TabPage tpStatus;
        private Button button9;
        private Button button8;
        private Button btnSaveExt2;
        private Button button2;
        private Button btnRefresh;
        public TabPage tpHistory;
        private ColumnHeader columnHeader10;
        private ColumnHeader columnHeader11;
        private ColumnHeader columnHeader12;
        private ColumnHeader columnHeader13;
        private ColumnHeader columnHeader14;
        private ContextMenuStrip contextHistory;
        private ToolStripMenuItem toolStripDial;
        private Label lblSyvivikVoIP;
        private Button btnExtStat;
        private TextBox txtPort;
        private ContextMenuStrip contextStatus;
        private Button btnCallAdd;
        private Button btnCallTrans;
        private Label lblWebsite;
        public ListView lvStatus;
        private Button btnAdvance;
        private Button btnContactSource;
        private Button btnCallHold;
        private Label lblHold;
        private Label lblversion;
        private Button btnUpdateCheck;
        private ContextMenuStrip contextHubCont;
        private ToolStripMenuItem tsPhone;
        private ToolStripMenuItem tsMobile;
        private ToolStripMenuItem tsEmail;
        private ToolStripMenuItem tsOpenInHubSpot;
        private ContextMenuStrip contextMyStatus;
        private ToolStripMenuItem addContactToLocalToolStripMenuItem;
        private ToolStripMenuItem addContactToOutlookToolStripMenuItem;
        private ToolStripMenuItem addContactToHubSpotToolStripMenuItem;
        private ToolStripMenuItem toolStripMIHubSpot;
        private ContextMenuStrip contextHubComp;
        private ToolStripMenuItem tsPhoneComp;
        private ToolStripMenuItem TSOpenWebsite;
        private ToolStripMenuItem tsOpenInHubSpotComp;
        internal ListView lvHistory;
        private Button btnActivate;
        private Button btnCloseSearchExt;
        private TextBox txtSearchExt;
        private ToolStripMenuItem tsMore;
        private ToolStripMenuItem tsEmailCont;
        private ToolStripMenuItem tsOpenOutlook;
        private ToolStripMenuItem copyOfficeToolStripMenuItem;
        private ToolStripMenuItem copyHomeToolStripMenuItem;
        private ToolStripMenuItem copyMobileToolStripMenuItem;
        private Label lblUpdate;
        private PictureBox pbUpdateGood;
        private PictureBox pbUpdateAv;
        private ImageList ilUpdate;
        private Button btnStarCodes;
        private Label label16;
        private ContextMenuStrip contextStarCodes;
        private PictureBox pbLogo;
        public TabControl tabControlContacts;
        public TabPage tpLocal;
        private Panel panelContactControl;
        private Label label6;
        private Label label3;
        private Label label4;
        private Button btnLocalRemove;
        private Button btnLocalEdit;
        private Button btnLocalAdd;
        private Button btnLocalClose;
        internal ListView lvContactsLocal;
        private ColumnHeader columnHeader24;
        private ColumnHeader columnHeader25;
        private ColumnHeader columnHeader26;
        private ColumnHeader columnHeader27;
        private ColumnHeader columnHeader28;
        private ColumnHeader columnHeader29;
        private ColumnHeader columnHeader30;
        private Button btnSearchClose;
        private TextBox txtSearchLocal;
        public TabPage tpLDAP;
        private Button btnSearchCloseLDAP;
        private Panel panelContactControl2;
        private Label label1;
        private Label label2;
        private Label label7;
        private Button button6;
        private Button button7;
        private Button btnLDAPAdd;
        internal ListView lvContactsLDAP;
        private ColumnHeader columnHeader16;
        private ColumnHeader columnHeader17;
        private ColumnHeader columnHeader18;
        private ColumnHeader columnHeader19;
        private ColumnHeader columnHeader20;
        private ColumnHeader columnHeader21;
        private ColumnHeader columnHeader22;
        private TextBox txtSearchLDAP;
        public TabPage tpOutlook;
        private Button btnLocalCloseOutlook;
        private Button btnReloadOutlook;
        private TextBox txtSearchOutlook;
        private Button btnSearchCloseOutlook;
        internal ListView lvContactsOutlook;
        private ColumnHeader columnHeader31;
        private ColumnHeader columnHeader32;
        private ColumnHeader columnHeader33;
        private ColumnHeader columnHeader34;
        private ColumnHeader columnHeader35;
        private ColumnHeader columnHeader36;
        private ColumnHeader columnHeader37;
        public TabPage tpBGOffice;
        public TabPage tpMYOB;
        internal TabPage tpHubSpot;
        private TabControl tabHubSpot;
        private TabPage tabPage3;
        private Panel panelContactConHubCon;
        private Label label19;
        private Button button11;
        private Label label13;
        private Label label14;
        private Label label15;
        private Button btnHubSpotContDel;
        private Button btnHubSpotContEdit;
        private Button btnAddHubcont;
        private FastObjectListView olvHubSpotContactsFull;
        private OLVColumn olvColumn1;
        private OLVColumn olvColumn2;
        internal FastObjectListView olvHubSpotContacts;
        private OLVColumn fnColumn;
        private OLVColumn lnColumn;
        private OLVColumn pnColumn;
        private OLVColumn mnColumn;
        private OLVColumn eColumn;
        private OLVColumn olvColumn3;
        private Button btnSearchCloseHubCont;
        private TextBox txtSearchHubCont;
        private TabPage tabPage4;
        private FastObjectListView olvHubSpotCompFull;
        private OLVColumn olvColumn4;
        internal FastObjectListView olvHubSpotCompanies;
        private OLVColumn cnColumn;
        private OLVColumn cpnColumn;
        private OLVColumn cdColumn;
        private OLVColumn olvColumn9;
        private TextBox txtSearchHubComp;
        private Button btnCloseSearchHubComp;
        private Button button13;
        private TextBox textBox2;
        private Button button1;
        internal ListView lvMyStatus;
        private Label lblver;
        private ProgressBar progressBar1;
        private Label lblCurrentStatus;
        private ToolStripMenuItem settingsToolStripMenuItem;
        private Button button10;
        private Button btnCallLookup;
        private Label lblLookupSwitch;
        private TabControl tcHistory;
        private TabPage tpHistoryAll;
        private TabPage tpHistoryMissed;
        private TabPage tpHistoryOut;
        private TabPage tpHistoryIn;
        private ToolStripMenuItem addToFavoritesToolStripMenuItem;
        private ToolStripMenuItem tsAddtoFav;
        private Button btnMonitor;
        private TabControl tcLDAP;
        private TabPage tpLDAP1;
        private TabPage tpLDAP2;
        private TabPage tpLDAP3;
        private TabPage tpLDAP4;
        internal ListView lvHistoryMissed;
        private ColumnHeader columnHeader44;
        private ColumnHeader columnHeader45;
        private ColumnHeader columnHeader46;
        private ColumnHeader columnHeader47;
        private ColumnHeader columnHeader48;
        internal ListView lvHistopryIn;
        private ColumnHeader columnHeader59;
        private ColumnHeader columnHeader60;
        private ColumnHeader columnHeader61;
        private ColumnHeader columnHeader62;
        private ColumnHeader columnHeader63;
        internal ListView lvHistoryOut;
        private ColumnHeader columnHeader54;
        private ColumnHeader columnHeader55;
        private ColumnHeader columnHeader56;
        private ColumnHeader columnHeader57;
        private ColumnHeader columnHeader58;
        internal ListView listView2;
        private ColumnHeader columnHeader49;
        private ColumnHeader columnHeader50;
        private ColumnHeader columnHeader51;
        private ColumnHeader columnHeader52;
        private ColumnHeader columnHeader53;
        private Button btnHistoryAllCancel;
        private TextBox txtSearchHistoryAll;
        public TabControl tabBottom2;
        private Label label8;
        private Button btnCallConference;
        internal ListView lvContactsLDAP2;
        private ColumnHeader columnHeader64;
        private ColumnHeader columnHeader65;
        private ColumnHeader columnHeader66;
        private ColumnHeader columnHeader67;
        private ColumnHeader columnHeader68;
        private ColumnHeader columnHeader69;
        private ColumnHeader columnHeader70;
        internal ListView lvContactsLDAP3;
        private ColumnHeader columnHeader71;
        private ColumnHeader columnHeader72;
        private ColumnHeader columnHeader73;
        private ColumnHeader columnHeader74;
        private ColumnHeader columnHeader75;
        private ColumnHeader columnHeader76;
        private ColumnHeader columnHeader77;
        internal ListView lvContactsLDAP4;
        private ColumnHeader columnHeader78;
        private ColumnHeader columnHeader79;
        private ColumnHeader columnHeader80;
        private ColumnHeader columnHeader81;
        private ColumnHeader columnHeader82;
        private ColumnHeader columnHeader83;
        private ColumnHeader columnHeader84;
        private ToolStripMenuItem addToFavoritesToolStripMenuItem1;
        private Button btnCancelLDAP1;
        private TextBox txtSearchLDAP1;
        private Button btnCancelLDAP2;
        private TextBox txtSearchLDAP2;
        private Button btnCancelLDAP3;
        private TextBox txtSearchLDAP3;
        private Button btnCancelLDAP4;
        private TextBox txtSearchLDAP4;
        private Button btnAddHubComp;
        private Label label9;
        private Button btnHistoryMissedCancel;
        private TextBox txtSearchHistoryMissed;
        private Button btnHistoryInCancel;
        private TextBox txtSearchHistoryIn;
        private Button btnHistoryOutCancel;
        private TextBox txtSearchHistoryOut;
        private ToolStripMenuItem tsTransfer;
        private ToolStripMenuItem transferToOfficeToolStripMenuItem;
        private ToolStripMenuItem transferToHomeToolStripMenuItem;
        private ToolStripMenuItem transferToMobileToolStripMenuItem;
        private ToolStripMenuItem tsCallController;
        private TabPage tpAll;
        internal FastObjectListView olvContactsAllFull;
        private OLVColumn olvColumn5;
        private OLVColumn olvColumn6;
        private OLVColumn olvColumn7;
        private OLVColumn olvColumn8;
        private OLVColumn olvColumn10;
        private OLVColumn olvColumn11;
        private OLVColumn olvColumn12;
        internal FastObjectListView olvAllContacts;
        private OLVColumn olvColumn13;
        private OLVColumn olvColumn14;
        private OLVColumn onColumn;
        private OLVColumn hmColumn;
        private OLVColumn olvColumn15;
        private OLVColumn olvColumn16;
        private OLVColumn olvColumn17;
        private Button btnCloseSearchAll;
        private TextBox txtSearchAll;

        #endregion

        /// <summary>
        /// The number argument is accepted but not stored or used by this constructor.
        /// </summary>
        public frmMain(string number)
        {
            // The updater receives this form through the ISharpUpdatable interface the class
            // implements. It is created before InitializeComponent runs, so it exists before any
            // designer-wired handler fires.
            updater = new SharpUpdater(this);
            InitializeComponent();
        }

        // Mono recreates the window when ShowInTaskbar changes in Load and raises Load again; Windows raises it once
        private bool loaded = false;
        /// <summary>
        /// Without this guard, Load handlers and base initialisation would run a second time
        /// whenever the platform raises Load again for the same instance.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            // The flag is set before base.OnLoad, so a Load raised again from inside a handler is
            // also ignored.
            if (!loaded)
            {
                loaded = true;
                base.OnLoad(e);
            }
        }

        #region ListViewDelgates
        /// <summary>
        /// Delegate matching getListViewItems, so the method can pass itself to Invoke.
        /// </summary>
        internal delegate ListView.ListViewItemCollection GetItems(ListView lstview);
        private delegate void RefreshListViewDelegate(ListView lvstatus);

        /// <summary>
        /// Returns a snapshot of a list view's items, and can be called from any thread. Off the UI
        /// thread, it invokes itself on this form's thread and returns what that call returned.
        /// Invoke is synchronous, so the caller waits for the snapshot.
        /// </summary>
        internal ListView.ListViewItemCollection getListViewItems(ListView lstview)
        {
            // The collection belongs to a new ListView that has no parent. Adding to or removing
            // from the returned collection therefore never changes lstview.
            ListView.ListViewItemCollection localList = new ListView().Items;

            // On the owning thread, each item is copied with CopyItem. For an empty lstview, this
            // returns an empty collection rather than null.
            if (lstview.InvokeRequired == false)
            {
                foreach (ListViewItem clone in lstview.Items)
                    localList.Add(clone.CopyItem());

                return localList;
            }
            else
                return (ListView.ListViewItemCollection)Invoke(new GetItems(getListViewItems), new object[] { lstview });
        }

        /// <summary>
        /// Off the UI thread, wraps itself in RefreshListViewDelegate and calls Invoke, so the loop
        /// runs only on the UI thread.
        /// </summary>
        private void RefreshListView(ListView lvstatus)
        {
            if (lvStatus.InvokeRequired)
            {
                RefreshListViewDelegate d = new RefreshListViewDelegate(RefreshListView);
                lvStatus.Invoke(d, new object[] { lvstatus });
            }
            else
            {
                foreach (ListViewItem i in lvstatus.Items)
                {
                    lvstatus.Items.Remove(i);
                    lvstatus.Items.Add(i);
                }
            }
        }

        #endregion

        #region Single CrossThread bool calls

        /// <summary>
        /// Three delegates with the same bool signature, one for each helper below. Each helper
        /// uses its own delegate to re-invoke itself.
        /// </summary>
        private delegate void BooleanDelegateFormMain(bool close);
        private delegate void BooleanDelegateForm1(bool show);
        private delegate void BooleanDelegateFrmControl(bool show);

        /// <summary>
        /// Closes or hides this form from any thread. Off the UI thread, it re-enters itself
        /// through Invoke with the same argument.
        /// </summary>
        private void CrossThreadClose(bool close)
        {
            if (this.InvokeRequired)
            {
                BooleanDelegateFormMain d = new BooleanDelegateFormMain(CrossThreadClose);
                // Control.Invoke blocks the calling thread until the UI thread has run the call.
                // The background caller therefore continues only after the form is closed or
                // hidden.
                this.Invoke(d, new object[] { close });
            }
            else
            {
                // true calls Close. false only hides the window, so the instance and its fields
                // remain available and the form can be shown again.
                if(close)
                {
                    this.Close();
                }
                else
                {
                    this.Hide();
                }
            }
        }

        /// <summary>
        /// Shows or hides the frm1 window from any thread. On show, it also hands frm1 a reference
        /// back to this form through its mainfrm member.
        /// </summary>
        internal void SetupScreenShow(bool show)
        {

            // The check and the Invoke use frm1's own thread, not this form's, so the work runs on
            // the thread that created frm1.
            if (frm1.InvokeRequired)
            {
                BooleanDelegateForm1 d = new BooleanDelegateForm1(SetupScreenShow);
                frm1.Invoke(d, new object[] { show });
            }
            else
            {
                if (show)
                {
                    frm1.Show();
                    // Show runs first, so mainfrm is assigned only after frm1 is already visible.
                    // On a first show, frm1's Load event has already fired before this assignment.
                    frm1.mainfrm = this;
                }
                else
                {
                    frm1.Hide();
                }
            }
        }

        /// <summary>
        /// Shows or hides the call-control window from any thread. It marshals onto that window's
        /// own thread with BooleanDelegateFrmControl.
        /// </summary>
        internal void CallControl(bool show)
        {

            if (CallControlfrm.InvokeRequired)
            {
                BooleanDelegateFrmControl d = new BooleanDelegateFrmControl(this.CallControl);
                CallControlfrm.Invoke(d, new object[] { show });
            }
            else
            {
                if (show)
                {
                    CallControlfrm.Show();
                    // Show alone leaves a minimized window minimized. Setting Normal afterwards
                    // restores it so it is actually visible on screen.
                    CallControlfrm.WindowState = FormWindowState.Normal;
                }
                else
                {
                    CallControlfrm.Hide();
                }
            }
        }

        #endregion
    }
}
