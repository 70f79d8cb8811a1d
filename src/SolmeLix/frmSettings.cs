/*
 * Holds a settings dialog's choices for contact lookup, contact sources, HubSpot credentials and
 * many display and behaviour options, kept as public fields and properties on the form. The lookup
 * radio buttons set the Lookup flags as their checked state changes. The contact-source list maps
 * fixed row positions to the SourceContacts flags and refuses the HubSpot row unless the HubSpot
 * integration box is ticked. Save turns the checked radio into a lookupMethod string; when HubSpot
 * is enabled it requires an API key, a company ID and an owner before it copies them into the
 * properties, sets DialogResult.Yes and closes. The settings tab strip is owner-drawn with a text
 * offset and a per-page icon, and DebuggerUpdate appends text to the debugger box from any thread.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;
using System.ComponentModel;
using AsterNET.Manager;
using AsterNET.Manager.Event;
using AsterNET.Manager.Action;
using System.Drawing;
using System.Timers;

using System.Security.Cryptography;
using HubSpot.NET.Api.Contact.Dto;
using HubSpot.NET;
using System.Diagnostics;
using SharpUpdate;
using System.Net.Sockets;
using System.DirectoryServices;

namespace SolmeLix
{
	public partial class frmSettings : Form
	{


        #region "Publics"
        // private instance variables for this class
        //
        internal string _CompanyID;


        /// <summary>
        /// HubSpot API key, copied from txtHubSpotAPI by btnSave_Click only after the HubSpot
        /// checks pass; read and written through the HubspotAPI property.
        /// </summary>
        internal string _HubspotAPI;


        /// <summary>
        /// Owner ID taken from the second '|'-separated part of the owner combo text when Save runs
        /// with HubSpot enabled.
        /// </summary>
        internal string _HubspotOwnerID;
        

        /// <summary>
        /// Mirrors radioLocal's checked state; radioLocal_CheckedChanged keeps it up to date in
        /// both directions.
        /// </summary>
        public bool _LookupLocal;


        /// <summary>
        /// Mirrors radioLDAP's checked state through radioLDAP_CheckedChanged.
        /// </summary>
        public bool _LookupLDAP;


        /// <summary>
        /// Mirrors radioOutlook's checked state through radioOutlook_CheckedChanged.
        /// </summary>
        public bool _LookupOutlook;


        /// <summary>
        /// Mirrors radioHubspot's checked state through radioHubspot_CheckedChanged.
        /// </summary>
        public bool _LookupHubspot;

        /// <summary>
        /// Set from row 0 of lvSourceContacts when that row is ticked or unticked.
        /// </summary>
        public bool _SourceContactsLocal;


        /// <summary>
        /// Set from row 2 of lvSourceContacts, so it depends on that row's position in the list and
        /// not on its caption.
        /// </summary>
        public bool _SourceContactsOutlook;


        /// <summary>
        /// Set from row 1 of lvSourceContacts.
        /// </summary>
        public bool _SourceContactsLDAP;


        /// <summary>
        /// Set from row 4 of lvSourceContacts; it can only become true while cbEnableHubSpot is
        /// checked.
        /// </summary>
        public bool _SourceContactsHubSpot;


        public bool _SourceContactsFavorites;

        /// <summary>
        /// Backs the SourceContactsall property and is set from row 5 of lvSourceContacts.
        /// </summary>
        public bool _SourceContactsAll;


        public string _SourceLookup;


        public string _AreaCode;


        public string _CountryCode;



        // Property interface definitions
        //
        internal string CompanyID
        {
            get { return this._CompanyID; }
            set { this._CompanyID = value; }
        }

        
        /// <summary>
        /// btnSave_Click writes the key through this property, not the backing field directly.
        /// </summary>
        internal string HubspotAPI
        {
            get { return this._HubspotAPI; }
            set { this._HubspotAPI = value; }
        }

      
        internal string HubspotOwnerID
        {
            get { return this._HubspotOwnerID; }
            set { this._HubspotOwnerID = value; }
        }

        public bool LookupLocal
        {
            get { return this._LookupLocal; }
            set { this._LookupLocal = value; }
        }

       
        public bool LookupLDAP
        {
            get { return this._LookupLDAP; }
            set { this._LookupLDAP = value; }
        }

       
        public bool LookupOutlook
        {
            get { return this._LookupOutlook; }
            set { this._LookupOutlook = value; }
        }
    
        public bool LookupHubspot
        {
            get { return this._LookupHubspot; }
            set { this._LookupHubspot = value; }
        }
       
        public bool SourceContactsLocal
        {
            get { return this._SourceContactsLocal; }
            set { this._SourceContactsLocal = value; }
        }
     
        public bool SourceContactsOutlook
        {
            get { return this._SourceContactsOutlook; }
            set { this._SourceContactsOutlook = value; }
        }
      
        public bool SourceContactsLDAP
        {
            get { return this._SourceContactsLDAP; }
            set { this._SourceContactsLDAP = value; }
        }
        
        public bool SourceContactsHubSpot
        {
            get { return this._SourceContactsHubSpot; }
            set { this._SourceContactsHubSpot = value; }
        }
        
        public bool SourceContactsFavorites
        {
            get { return this._SourceContactsFavorites; }
            set { this._SourceContactsFavorites = value; }
        }
        
        /// <summary>
        /// The name ends in a lower-case "all" and backs _SourceContactsAll; callers must use this
        /// exact spelling.
        /// </summary>
        public bool SourceContactsall
        {
            get { return this._SourceContactsAll; }
            set { this._SourceContactsAll = value; }
        }

        public string SourceLookup
        {
            get { return this._SourceLookup; }
            set { this._SourceLookup = value; }
        }

        public string AreaCode
        {
            get { return this._AreaCode; }
            set { this._AreaCode = value; }
        }

        public string CountryCode
        {
            get { return this._CountryCode; }
            set { this._CountryCode = value; }
        }



        #endregion


        public bool setcontacts;
        public bool alwaysOnTop;
        public bool hideDisconnected;
        public bool launchonStart;
        public bool updateSettings;
        public bool autoUpdate;
        public bool close2Tray;
        public bool lookupforCallout;
        public bool checkforUpdate;
        public bool enabledialer;
        public bool enablemystatus;
        public int tabControlTopHeight;
        public int tabControlContactsHeight;
        public int lvStatusHeight;
        public int lvHistoryHeight;
        public int lvContactsLDAPHeight;
        public int lvContactsLocalHeight;
        public int lvContactsOutlookHeight;
        public int formMainHeight;
        public string hubSpotAPI;
        public string hubSpotOwnerString;
        public long hubSpotOwner;
        public long hubSpotCompanyID;
        public bool hubSpotInt;
        public bool hSUnkown;
        public bool hSLogger;
        public bool hSLogOutgoing;
        public bool hSLogIncomming;
        public int hSLoggerTime;
        public int hSUnkownTime;
        /// <summary>
        /// Set by btnSave_Click to "Local", "LDAP", "HubSpot" or "Outlook". If none of those four
        /// radios is checked it keeps its earlier value, which is null on a fresh form.
        /// </summary>
        public string lookupMethod;
        public double opacityPopup;
        public double opacity;
        public string voiceMail;

        /// <summary>
        /// Starts null, and nothing in this code assigns it.
        /// </summary>
        internal UserSettings UserSettings = null;
        internal ManagerConnection managerinstance = null;
        internal frmMain mainfrm;
        private string storedid;

        private string[] ExtraNumbers;

        private bool DontSave = false;
        /// <summary>
        /// Each settings form creates its own Debugger instance when it is constructed.
        /// </summary>
        private Debugger NewDebugger = new Debugger();
        /// <summary>
        /// Designer component container; it starts null until InitializeComponent fills it.
        /// </summary>
        private IContainer components = null;

		#region " Controls and Non-dim vars "

        private ImageList ilSettingsButtons;
		private TabPage tpContacts;
        private Button btnGetMore;

        public  ListView lvSourceContacts;
		private ColumnHeader columnHeader23;
		private Button btnSourceDown;
		private Button btnSourceUp;
		private ColorDialog colorDialog1;
		private ColorDialog colorDialogBackground;
        private TabPage tpTheme;
        public CheckBox cbDialer;
        public NumericUpDown NumOpac;
        public CheckBox cbMyStatus;
        public CheckBox cbAlwaysOnTop;
		private ImageList ilTabSettings;
        private TabPage tpDefaults;
        private TabPage tpPopup;
        private Label label5;
        public NumericUpDown NumOpacPopup;
        private LinkLabel linkTextColor;
        private LinkLabel linkBackgroundColor;
        private Label label10;
        private CheckBox checkBox5;
        private CheckBox cbEnableCaller;
        private GroupBox groupBox2;
        public Label lblCallerIDname;
        private Label label7;
        public Label lblCallerIDnum;
        private PictureBox pictureBox1;
        private Label label11;
        private Label label16;
        private Label label14;
        private Label label12;
        public CheckBox cbHide;
        private Label label1;
        public TabControl tabControlSettings;
        private Label label6;
        private TabPage tpLookup;
        private TabPage tpIntegrations;
        private Label label4;
        private Label label8;
        private LinkLabel linkLabel1;
        public CheckBox cbLookupCallout;
        private TabControl tabAddons;
        private TabPage tpHubSpot;
        private TabPage tpCapsule;
        internal RadioButton radioMYOB;
        internal RadioButton radioHubspot;
        internal RadioButton radioBG;
        internal RadioButton radioLDAP;
        internal RadioButton radioOutlook;
        internal RadioButton radioLocal;
        private Button btnReset;
        private Button btnExport;
        private Button btnImport;
        private Label label15;
        private TabControl tcHubSpot;
        private TabPage tabPage1;
        internal TextBox txtHubCompanyID;
        private Label label20;
        internal ComboBox comboOwners;
        private Label label19;
        private Label label18;
        internal TextBox txtHubSpotAPI;
        internal CheckBox cbEnableHubSpot;
        private Label label2;
        private TabPage tabPage2;
        private Label label26;
        private Label label24;
        internal CheckBox cbHubSpotLogger;
        private Label label25;
        private Label label27;
        internal CheckBox cbAddUnkown;
        private TabPage tabPage3;
        private TabPage tabPage4;
        internal NumericUpDown udAddNumber;
        internal NumericUpDown udLogger;
        private Button btnTransfer;
        private Button btnIgnore;
        private Button btnLookup;
        private Button btnPreview;
        private Button btnGetOwners;
        private TabPage tpHome;
        private Button btnOutlook;
        private Button btnHubSpot;
        private Button btnClick2Dial;
        private Button btnYeastar;
        private Button btnRequest;
        private TabPage tpClick2Dial;
        private TabPage tpYeastarLDAP;
        private TabPage tpRegion;
        private Label label31;
        private Label label30;
        private Label label29;
        private Label label28;
        private TabPage tpOutlook;
        private Label label32;
        internal TextBox txtLDAPdn;
        private Label label36;
        internal TextBox txtLDAPpass;
        private Label label33; 
        private Label label34;
        internal TextBox txtLDAPuser;
        internal CheckBox cbLDAPint;
        private Label label35;
        private LinkLabel llHelpHubSpot;
        private Label label37;
        internal CheckBox cbHSLogOut;
        internal CheckBox cbHSLogInc;
        private LinkLabel lLLHelpLDAP;
        private LinkLabel llInstallFire;
        private Label label40;
        private LinkLabel llinstallgoogle;
        private Label label39;
        private LinkLabel llHelpClick2Dial;
        internal CheckBox checkBox8;
        private Label label38;
        private TabPage tpDebugger;
        private Label label41;
        internal Button btnStartStop;
        protected internal TextBox txtDebugger;
        private Button btnResetLog;
        private Button btnExportLog;
        internal TextBox txtCountryCode;
        internal TextBox txtAreaCode;
        internal CheckBox cbReplacePlus;
        internal CheckBox cbCountryRemove;
        internal CheckBox cbAreaCodeAdd;
        private Button btnYealink;
        private TabPage tpYealink;
        private Label lblUsersIPAddress;
        private Button btnHome;
        private Button btnSaveAddons;

        private LinkLabel linkLabel2;
        private Label label44;
        private Label label42;
        internal NumericUpDown numericUpDown1;
        private Label label43;
        internal CheckBox checkBox4;
        internal CheckBox checkBox2;
        private LinkLabel linkLabel4;
        private Label label45;
        private Button btnSave;

        private Label label46;
        private Label label50;
        private Label label49;
        internal TextBox txtPhonePass;
        internal TextBox txtPhoneUser;
        internal TextBox txtYealinkIPAddress;
        private Label label48;
        internal CheckBox cbYealinkAutoAnswer;
        internal CheckBox cbYealinkAnswerButton;
        private Button btnTestYealink;
        private Button btnPhoneWebPage;
        internal CheckBox cbYealinkIntegration;
        internal Button button3;
        private GroupBox groupBox1;
        private Button button5;
        private Button button4;
        private Button button6;
        private Label label52;
        private Button button7;
        private Button btnTestLDAP;
        internal TextBox txtLDAPip;
        private Label label51;
        private TabPage tabPage5;
        private NumericUpDown numericUpDown2;
        internal CheckBox checkBox3;
        private Label label53;
        private LinkLabel linkLabel6;
        private Label label54;
        private Button btnDebugger;
        private TabPage tpStarCodes;
        internal TextBox textBox1;
        private Label label55;
        private Button button2;
        internal TextBox textBox7;
        private Label label62;
        internal TextBox textBox5;
        private Label label60;
        internal TextBox textBox6;
        internal TextBox textBox4;
        private Label label61;
        private Label label58;
        internal TextBox textBox2;
        private Label label57;
        private TabPage tpPBX;
        private TabPage tpHelp;
        public CheckBox checkBox6;
        private Button btnDelete;
        private Button btnAdd;
        private Button btnGetExt;
        private Label label65;
        public ListView lvStatus;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private ColumnHeader columnHeader9;
        private ImageList ilCallstatus;
        private FolderBrowserDialog folderBrowserDialog1;
        private Label label21;
        private Label label64;
        private Label label66;
        internal TextBox txtName;
        internal TextBox txtDDI;
        internal TextBox txtExtension;
        private Button btnHelp;
        public CheckBox checkBox1;
        private Label label3;
        internal TextBox textBox9;
        private Label label13;
        internal TextBox textBox10;
        private Label label22;
        private TabControl tabControl1;
        private TabPage tabPage6;
        private Label label84;
        internal TextBox textBox24;
        private Label label85;
        internal TextBox textBox25;
        private Label label82;
        internal TextBox textBox22;
        private Label label83;
        internal TextBox textBox23;
        private Label label81;
        internal TextBox textBox21;
        private TabPage tabPage7;
        private TabPage tabPage8;
        private Label label86;
        internal TextBox textBox26;
        private Label label87;
        internal TextBox textBox27;
        private TabPage tabPage9;
        private Label label69;
        private Label label70;
        private Label label71;
        internal TextBox textBox13;
        internal TextBox textBox14;
        private TabPage tabPage15;
        private Label label9;
        private TabPage tabPage10;
        private Label label68;
        private Label label67;
        internal TextBox textBox12;
        private Label label17;
        private Label label56;
        internal TextBox textBox8;
        internal TextBox textBox11;
        private TabPage tabPage11;
        private Label label76;
        private Label label75;
        internal TextBox textBox17;
        private TabPage tabPage12;
        private Label label59;
        private Label label72;
        internal TextBox textBox3;
        private Label label73;
        private Label label74;
        internal TextBox textBox15;
        internal TextBox textBox16;
        private TabPage tabPage13;
        private Label label77;
        private Label label78;
        internal TextBox textBox18;
        internal TextBox textBox19;
        private TabPage tabPage14;
        private Label label80;
        private Label label79;
        internal TextBox textBox20;
        private Label label63;
        private Button btnResetSize;
        private Label label88;
        private Label label89;
        internal TextBox txtLDAPdisplay1;
        internal CheckBox checkBox7;
        private Label label47;
        private Button btnOutlookGet;
        private ComboBox comboOutlookFolders;
        private Button btnOutlookLoad;
        internal TabPage tpLDAPCon2;
        internal TabPage tpLDAPCon3;
        internal TabPage tpLDAPCon4;
        internal TabPage tpLDAPCon1;
        internal TabPage tpAddLDAP;
        internal TabControl tcLDAP;
        private Label label90;
        internal TextBox txtLDAPdisplay2;
        private Label label91;
        internal TextBox txtLDAPip2;
        private Label label92;
        internal TextBox txtLDAPuser2;
        private Button btnTestLDAP2;
        private Label label93;
        internal TextBox txtLDAPpass2;
        internal TextBox txtLDAPdn2;
        private Label label94;
        private Label label95;
        internal TextBox txtLDAPdisplay3;
        private Label label96;
        internal TextBox txtLDAPip3;
        private Label label97;
        internal TextBox txtLDAPuser3;
        private Label label98;
        internal TextBox txtLDAPpass3;
        internal TextBox txtLDAPdn3;
        private Label label99;
        private Button btnTestLDAP3;
        private Button btnTestLDAP4;
        private Label label100;
        internal TextBox txtLDAPdisplay4;
        private Label label101;
        internal TextBox txtLDAPip4;
        private Label label102;
        internal TextBox txtLDAPuser4;
        private Label label103;
        internal TextBox txtLDAPpass4;
        internal TextBox txtLDAPdn4;
        private Label label104;
        private Button btnEditNumbers;
        internal CheckBox cbClose2Tray;
        private Label label23;
        internal CheckBox cbAutoUpdate;
        internal CheckBox cbLaunchonStart;
        internal CheckBox cbLDAPint2;
        internal CheckBox cbLDAPint3;
        internal CheckBox cbLDAPint4;
        private Label label105;
        internal TextBox txtYealinkDelay;
        internal CheckBox cbApplySettingsAll;
        private Button btnEdit;
        private Label label106;
        #endregion

        /// <summary>
        /// InitializeComponent must run first, because it creates tabControlSettings. Only after
        /// that can the DrawItem handler be attached to draw each tab's icon and text.
        /// </summary>
        public frmSettings()
        {
			InitializeComponent();

			tabControlSettings.DrawItem += new DrawItemEventHandler(this.tabControlSettings_DrawItem);
		
        }

       
        private void tpContacts_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Matches DebuggerUpdate's signature so the method can be handed to Control.Invoke when it
        /// is called from another thread.
        /// </summary>
        internal delegate void StringDelegate(string item);

      


      


       
  
      
        /// <summary>
        /// Appends item exactly as given and adds no newline, so callers must include their own
        /// separators. From a background thread it re-invokes itself on the UI thread. Invoke is
        /// synchronous, so the caller waits until the text is appended. On the UI thread
        /// InvokeRequired is false, so the second pass goes to the else branch and does not loop.
        /// </summary>
        internal void DebuggerUpdate(string item)
        {
            if (txtDebugger.InvokeRequired)
            {
                StringDelegate d = new StringDelegate(DebuggerUpdate);
                txtDebugger.Invoke(d, new object[] { item });
                return;
            }
            else
            {
                // Each append rebuilds the whole Text string, so the cost of every call grows with
                // the length of the log already shown.
                txtDebugger.Text += item;
                return;
               
            }

        }


        #region " Form Controls "
        
        /// <summary>
        /// Runs once when the form first loads. It opens the window at the mouse pointer, hides the
        /// add-on tab headers and shows this machine's IP address.
        /// </summary>
        private void frmSettings_Load(object sender, EventArgs e)
        {
          
          
            // Puts the form's top-left corner at the cursor; EnsureVisible is then called on the
            // form with that position.
            this.Location = new System.Drawing.Point(Cursor.Position.X, Cursor.Position.Y);
            EnsureVisible(this);
            // A 1×1 item size leaves tabAddons' header strip almost invisible, so its pages are
            // changed from code (btnSave_Click sets SelectedTab) rather than by clicking tabs.
            tabAddons.ItemSize = new Size(1, 1);
            lblUsersIPAddress.Text = ExtraFunctions.GetLocalIPAddress();
        }

        /// <summary>
        /// Paints one tab header of tabControlSettings: a background and text colour that depend on
        /// selection, the page text moved 30 pixels right, and an icon from ilTabSettings in the
        /// space this leaves on the left.
        /// </summary>
        private void tabControlSettings_DrawItem(Object sender, DrawItemEventArgs e)
        {
            //Place Icons and Text in the tabs
            Graphics g = e.Graphics;
            Brush _textBrush;

            // Get the item from the collection.
            TabPage _tabPage = tabControlSettings.TabPages[e.Index];

            // Get the real bounds for the tab rectangle.
            Rectangle _tabBounds = tabControlSettings.GetTabRect(e.Index);

            // This is an exact equality test on the DrawItemState flags, so the highlighted branch
            // runs only when Selected is the only flag set.
            if (e.State == DrawItemState.Selected)
            {

                // Draw a different background color, and don't paint a focus rectangle.
                _textBrush = new SolidBrush(Color.DodgerBlue);
                // A selected tab gets a Gainsboro fill and DodgerBlue text; other tabs use the
                // event's default background and fore colour.
                g.FillRectangle(Brushes.Gainsboro, e.Bounds);
            }
            else
            {
                _textBrush = new System.Drawing.SolidBrush(e.ForeColor);
                e.DrawBackground();
            }

            // Use our own font.
            Font _tabFont = new Font("Segoe UI", 11, FontStyle.Regular, GraphicsUnit.Pixel);

            // Draw string. Center the text.
            StringFormat _stringFlags = new StringFormat();
            // Only vertical centring is set; horizontal alignment stays at the default near edge,
            // so text starts at the shifted left edge of the tab.
            _stringFlags.LineAlignment = StringAlignment.Center;
            // Moves the text start 30 pixels right. The icon branches below draw at _tabBounds.X -
            // 30, which is the tab's original left edge. For example, a tab at X = 100 gets its
            // text from 130 and its icon at 100.
            _tabBounds.X += 30;
            // The drawing call receives a fresh copy of _stringFlags, so the same alignment
            // settings apply.
            g.DrawString(_tabPage.Text, _tabFont, _textBrush, _tabBounds, new StringFormat(_stringFlags));

            // Each page has its own icon index, and the index does not follow page order: Lookup
            // uses 5, Defaults 4, Region 7 and Integrations 6. Every icon is drawn at the size of
            // Images[0]. A page not named in this chain gets text but no icon.
            if (_tabPage == tpContacts)
            {
                g.DrawImage(ilTabSettings.Images[0], _tabBounds.X - 30, _tabBounds.Y, ilTabSettings.Images[0].Width, ilTabSettings.Images[0].Height);
            }
            else if (_tabPage == tpPopup)
            {
                g.DrawImage(ilTabSettings.Images[1], _tabBounds.X - 30, _tabBounds.Y, ilTabSettings.Images[0].Width, ilTabSettings.Images[0].Height);
            }
            else if (_tabPage == tpTheme)
            {
                g.DrawImage(ilTabSettings.Images[2], _tabBounds.X - 30, _tabBounds.Y, ilTabSettings.Images[0].Width, ilTabSettings.Images[0].Height);
            }
            else if (_tabPage == tpLookup)
            {
                g.DrawImage(ilTabSettings.Images[5], _tabBounds.X - 30, _tabBounds.Y, ilTabSettings.Images[0].Width, ilTabSettings.Images[0].Height);
            }
            else if (_tabPage == tpDefaults)
            {
                g.DrawImage(ilTabSettings.Images[4], _tabBounds.X - 30, _tabBounds.Y, ilTabSettings.Images[0].Width, ilTabSettings.Images[0].Height);
            }
            else if (_tabPage == tpRegion)
            {
                g.DrawImage(ilTabSettings.Images[7], _tabBounds.X - 30, _tabBounds.Y, ilTabSettings.Images[0].Width, ilTabSettings.Images[0].Height);
            }
            else if (_tabPage == tpIntegrations)
            {
                g.DrawImage(ilTabSettings.Images[6], _tabBounds.X - 30, _tabBounds.Y, ilTabSettings.Images[0].Width, ilTabSettings.Images[0].Height);
            }
            else if (_tabPage == tpStarCodes)
            {
                g.DrawImage(ilTabSettings.Images[8], _tabBounds.X - 30, _tabBounds.Y, ilTabSettings.Images[0].Width, ilTabSettings.Images[0].Height);
            }
            else if (_tabPage == tpPBX)
            {
                g.DrawImage(ilTabSettings.Images[9], _tabBounds.X - 30, _tabBounds.Y, ilTabSettings.Images[0].Width, ilTabSettings.Images[0].Height);
            }
            else if (_tabPage == tpHelp)
            {
                g.DrawImage(ilTabSettings.Images[10], _tabBounds.X - 30, _tabBounds.Y, ilTabSettings.Images[0].Width, ilTabSettings.Images[0].Height);
            }
        }

        /// <summary>
        /// ItemCheck fires before the row's checked state changes, so e.NewValue is the state about
        /// to be applied; the row's Checked property would still show the old value here. Rows are
        /// mapped by position: 0 Local, 1 LDAP, 2 Outlook, 4 HubSpot, 5 all. Any other index
        /// changes no flag, so if rows are reordered the flags follow the new positions.
        /// </summary>
        private void lvSourceContacts_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            //Depending on the index of each source, it will set each one to true or false.
            if (e.Index == 0)
            {
                if (e.NewValue == CheckState.Checked)
                {
                    SourceContactsLocal = true;
                }
                else
                {

                    SourceContactsLocal = false;
                    
                }
            }
         
            else if (e.Index == 1)
            {
                if (e.NewValue == CheckState.Checked)
                {
                    SourceContactsLDAP = true;
                }
                else
                {

                    SourceContactsLDAP = false;
                  
                }
            }
          
            else if (e.Index == 2)
            {
                if (e.NewValue == CheckState.Checked)
                {
                    SourceContactsOutlook = true;
                }
                else
                {

                    SourceContactsOutlook = false;
                   
                }
            }
         

            else if (e.Index == 4)
            {
                if (e.NewValue == CheckState.Checked)
                {
                    // Ticking the HubSpot row while the integration box is unchecked is refused.
                    // Setting e.NewValue back to Unchecked cancels the tick before it shows, so
                    // SourceContactsHubSpot stays as it was.
                    if(cbEnableHubSpot.CheckState == CheckState.Unchecked)
                    {
                        e.NewValue = CheckState.Unchecked;
                        MessageBox.Show("To use HubSpot enable to Intergration in the Addons tab");
                        // Switches the settings tabs to whichever page sits at index 7 in
                        // tabControlSettings' page order.
                        tabControlSettings.SelectedIndex = 7;
                    }
                    else
                    {
                        SourceContactsHubSpot = true; 
                    }
                }
                else
                {

                    // Unticking the HubSpot row is always allowed, whatever the integration box
                    // shows.
                    SourceContactsHubSpot = false;
                 
                }
            }

            else if (e.Index == 5)
            {
                if (e.NewValue == CheckState.Checked)
                {
                    // The "all" row only sets its own flag; the other source flags are left
                    // unchanged.
                    SourceContactsall = true;
                }
                else
                {
                    SourceContactsall = false;
                }
            }
        }

        private void frmSettings_FormClosing(object sender, FormClosingEventArgs e)
        {
            
        }

        private void lvSourceContacts_SelectedIndexChanged(object sender, EventArgs e)
        {
            
        }
       

        /// <summary>
        /// Validates and stores the chosen settings, then closes with DialogResult.Yes. If a
        /// HubSpot check fails, it shows a message and returns, leaving the form open and
        /// DialogResult unset.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            //Save lookup method with a string from what is checked
            if (tabAddons.SelectedTab != tpHome)
            {
                tabAddons.SelectedTab = tpHome;
            }

            // These are four independent ifs, so the last checked radio in this order would win.
            // If radioMYOB or radioBG is the checked one, none of these match and lookupMethod
            // keeps its previous value.
            if (radioLocal.Checked)
            {
                lookupMethod = "Local";
            }
            if (radioLDAP.Checked)
            {
                lookupMethod = "LDAP";
            }
            if (radioHubspot.Checked)
            {
                lookupMethod = "HubSpot";
            }
            if (radioOutlook.Checked)
            {
                lookupMethod = "Outlook";
            }

            // With HubSpot enabled, the checks run in order: API key, then company ID, then owner.
            // The first one that fails shows its message, and the method ends without closing.
            if (cbEnableHubSpot.CheckState == CheckState.Checked)
            {

                // "none" and "not set" are placeholder values and count as no API key, as does an
                // empty box.
                if (txtHubSpotAPI.Text == "" || txtHubSpotAPI.Text == null || txtHubSpotAPI.Text == "none" || txtHubSpotAPI.Text == "not set")
                {
                    MessageBox.Show("You have enabled HubSpot addon but saved no API key");
                }
                else
                {
                    if (txtHubCompanyID.Text == "" || txtHubCompanyID.Text == null)
                    {
                        MessageBox.Show("You have enabled HubSpot but set no company ID");
                    }
                    else
                    {
                        // "Choose..." is the combo's placeholder text and means no owner has been
                        // picked.
                        if (comboOwners.Text == "Choose...")
                        {
                            MessageBox.Show("You have enabled HubSpot but set no owner");
                        }
                        else
                        {
                            try
                            {
                                // The company ID and API key are stored before the owner text is
                                // split. If the split fails, these two properties are already
                                // updated even though the form stays open.
                                this.CompanyID = txtHubCompanyID.Text;
                                this.HubspotAPI = txtHubSpotAPI.Text;

                                // The owner text is expected to look like "label|id", and index 1
                                // is the part after the first '|'. For example, "Sales|12345"
                                // gives "12345", and "a|b|c" gives "b". Text with no '|' yields a
                                // one-element array, so nums[1] throws and the catch shows the
                                // no-owner message.
                                string[] nums = comboOwners.Text.Split('|');
                                this.HubspotOwnerID = nums[1];
                                // Set inside the try, so a failed split returns before
                                // DialogResult is set and the dialog is not accepted.
                                this.DialogResult = DialogResult.Yes;
                            }
                            catch
                            {
                                MessageBox.Show("You have enabled HubSpot but set no owner");
                                return;
                            }
                            // Reached only after every HubSpot check passes and the try completes,
                            // because the catch returns early.
                            this.Close();
                        }
                    }
                }
            }
            else
            {
                // With HubSpot disabled its fields are not checked, and the HubSpot properties
                // keep whatever values they already had.
                this.DialogResult = DialogResult.Yes;
                this.Close();
            }


        }

        /// <summary>
        /// CheckedChanged fires both on the radio being checked and on the one being cleared in the
        /// same group. Each handler copies its own state, so the Lookup flags follow the radios
        /// both when one is picked and when it is replaced.
        /// </summary>
        private void radioLocal_CheckedChanged(object sender, EventArgs e)
        {
            if (radioLocal.Checked == true)
            {
                LookupLocal = true;
            }
            else
            {
                LookupLocal = false;
            }
        }

        /// <summary>
        /// Same pattern as radioLocal_CheckedChanged, applied to LookupLDAP.
        /// </summary>
        private void radioLDAP_CheckedChanged(object sender, EventArgs e)
        {
            if (radioLDAP.Checked == true)
            {
                LookupLDAP = true;
            }
            else
            {
                LookupLDAP = false;
            }
        }

        /// <summary>
        /// Same pattern, applied to LookupOutlook.
        /// </summary>
        private void radioOutlook_CheckedChanged(object sender, EventArgs e)
        {
            if (radioOutlook.Checked == true)
            {

                LookupOutlook = true;
            }
            else
            {
                LookupOutlook = false;
            }
        }

        /// <summary>
        /// Same pattern, applied to LookupHubspot. It only records the choice; the HubSpot
        /// integration checks happen in btnSave_Click.
        /// </summary>
        private void radioHubspot_CheckedChanged(object sender, EventArgs e)
        {
            if (radioHubspot.Checked == true)
            {
                LookupHubspot = true;
            }
            else
            {

                LookupHubspot = false;
            }
        }

        #endregion

    }

}
