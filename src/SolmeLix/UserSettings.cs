/*
 * Holds the phone client's user preferences in memory and moves them between the main window, the
 * settings window and an INI file. LoadSettings or minLoad chooses a file and fills the fields.
 * The shared copy under C:\ProgramData is used unless its GlobalSettings key reads exactly
 * "False"; otherwise the per-user copy under AppData is used. Each key falls back to a default or
 * keeps its old value when it is absent or won't parse. PopulateSettings gathers the current
 * values from the forms, and SaveSettings then writes them to the file that GlobalSettings
 * selects. Passwords and the HubSpot key pass through StringCipher when they are written and read.
 */
using AsteriskPrototype;
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace SolmeLix
{
    /// <summary>
    /// Every field has a plain get/set property with no checks, so the interesting behaviour sits
    /// in the four methods at the end. A new instance starts with the C# defaults (false, 0, null
    /// and a zero Point), apart from yealinkdelay. Those values stay until one of the load methods
    /// runs. Because the loaders keep old values on many failed reads, call order decides what a
    /// field ends up holding.
    /// </summary>
    public class UserSettings
    {
        /// <summary>
        /// True when at least one contact source is switched on. PopulateSettings derives it from
        /// the source flags. The loaders read it from the "SetContacts" key, falling back to false.
        /// LoadSettings hands it to the settings form's setcontacts field.
        /// </summary>
        private bool setContacts;

        private bool contactsOutlook;

        private bool contactsLocal;

        private bool contactsLDAP;

        private bool contactsHubSpot;

        private bool contactsFavorites;

        /// <summary>
        /// Saved and loaded under "ContactsAll" like the other source flags. PopulateSettings does
        /// not assign it and LoadSettings does not pass it to the settings form, so it changes only
        /// through its property or a load.
        /// </summary>
        private bool contactsAll;

        /// <summary>
        /// Free text saved under "LookupMethod". When no settings file exists, LoadSettings sets it
        /// to "none". A read that throws leaves the earlier value in place.
        /// </summary>
        private string lookupMethod;

        private bool enabledialer;

        private bool enablemystatus;

        /// <summary>
        /// The numbers whose status is watched. SaveSettings puts a '|' before each entry, and
        /// LoadSettings splits the text back apart, dropping empty pieces. For example,
        /// {"201","202"} is stored as "|201|202" and reads back as the same two entries.
        /// </summary>
        public string[] MonitorNumbers
        {
            get
            {
                return this.monitorNumbers;
            }
            set
            {
                this.monitorNumbers = value;
            }
        }

        private bool lookupforCallout;

        private bool alwaysOnTop;

        private bool hideDisconnected;

        private bool launchonStart;

        private bool updateSettings;

        private bool autoUpdate;

        private bool close2Tray;

        private bool checkforUpdate;

        /// <summary>
        /// Pixel sizes of the main form and its panels. PopulateSettings takes the two tab-control
        /// heights from its UserSettings argument, and the list heights and the form size from the
        /// live controls. The loaders leave any of them unchanged when their key won't parse.
        /// </summary>
        private int tabControlTopHeight;

        private int tabControlContactsHeight;

        private int lvStatusHeight;

        private int lvHistoryHeight;

        private int lvContactsLDAPHeight;

        private int lvContactsLocalHeight;

        private int lvContactsOutlookHeight;

        private int formMainHeight;

        private int lvContactsHubCompHeight;

        private int lvContactsHubContHeight;

        private int formMainWidth;

        /// <summary>
        /// Decides where SaveSettings writes. False means the AppData file, plus a "False" marker
        /// in an existing shared file; true means the shared ProgramData file. Both loaders set it
        /// from the chosen file's own GlobalSettings key and fall back to false.
        /// </summary>
        private bool globalsettings;

        public bool GlobalSettings
        {
            get
            {
                return this.globalsettings;
            }
            set
            {
                this.globalsettings = value;
            }
        }

        /// <summary>
        /// Held as plain text in memory. Only the copy written to the INI file is encrypted, and
        /// both loaders decrypt it on the way back in.
        /// </summary>
        private string hubSpotAPI;

        private string hubSpotOwnerString;

        /// <summary>
        /// Owner and company ids are longs. The loaders parse them with Convert.ToInt64, and text
        /// that doesn't parse leaves the field unchanged rather than resetting it.
        /// </summary>
        private long hubSpotOwner;

        private long hubSpotCompanyID;

        private bool hubSpotInt;

        private bool hSUnkown;

        private bool hSLogger;

        private bool hSLogOutgoing;

        private bool hSLogIncomming;

        /// <summary>
        /// Both HubSpot timer values are ints. They become 15 only on the no-file path of
        /// LoadSettings; a failed read elsewhere keeps whatever they held before.
        /// </summary>
        private int hSLoggerTime;

        private int hSUnkownTime;

        private double opacityPopup;

        private double opacity;

        /// <summary>
        /// Dialing rules: the country and area code strings, plus three switches that are stored
        /// under key names which differ from the field names. The switches fall back to true when
        /// their text can't be parsed.
        /// </summary>
        private string countryCode;

        private string areaCode;

        private bool areaCodeAdd;

        private bool plusReplace;

        private bool countryCodeReplace;

        /// <summary>
        /// Desk-phone integration settings. Only the password among them is encrypted in the file;
        /// the IP address, user name and switches are stored as plain text.
        /// </summary>
        private bool yealinkintegration;

        private bool yealinkanswerbutton;

        private bool yealinkautoanswer;

        private string yealinkIP;

        private string yealinkuser;

        private string yealinkpass;

        /// <summary>
        /// Kept as text rather than a number and starts as "500". LoadSettings also restores "500"
        /// when the read throws or returns an empty string.
        /// </summary>
        private string yealinkdelay = "500";

        public string YealinkDelay
        {
            get
            {
                return this.yealinkdelay;
            }
            set
            {
                this.yealinkdelay = value;
            }
        }

        /// <summary>
        /// Four parallel LDAP server slots numbered 1 to 4, each with a name, switch, address, DN,
        /// user and password. Only LoadSettings reads them back; minLoad leaves them untouched.
        /// </summary>
        private string ldapName1;

        private bool ldapEnable1;

        private string ldapIP1;

        private string ldapDN1;

        private string ldapUser1;

        private string ldapPass1;

        private string ldapName2;

        private bool ldapEnable2;

        private string ldapIP2;

        private string ldapDN2;

        private string ldapUser2;

        private string ldapPass2;

        private string ldapName3;

        private bool ldapEnable3;

        private string ldapIP3;

        private string ldapDN3;

        private string ldapUser3;

        private string ldapPass3;

        private string ldapName4;

        private bool ldapEnable4;

        private string ldapIP4;

        private string ldapDN4;

        private string ldapUser4;

        private string ldapPass4;

        /// <summary>
        /// Dial string for voicemail. The loaders use "*02" when Read throws, and the no-file path
        /// of LoadSettings sets the same value.
        /// </summary>
        private string voiceMail;

        private string[] monitorNumbers;

        /// <summary>
        /// Main window position. The loaders assign X and Y separately through the field, so one
        /// unparsable coordinate falls back to 200 without disturbing the other.
        /// </summary>
        private Point location;

        private Point contactControlLocation;

        public string AreaCode
        {
            get
            {
                return this.areaCode;
            }
            set
            {
                this.areaCode = value;
            }
        }

        public string CountryCode
        {
            get
            {
                return this.countryCode;
            }
            set
            {
                this.countryCode = value;
            }
        }

        /// <summary>
        /// Backs countryCodeReplace. The loaders assign through this property when parsing succeeds
        /// and write the field directly in their fallback path; both routes store the same value.
        /// </summary>
        public bool CountryCodeRepalce
        {
            get
            {
                return this.countryCodeReplace;
            }
            set
            {
                this.countryCodeReplace = value;
            }
        }

        public bool PlusReplace
        {
            get
            {
                return this.plusReplace;
            }
            set
            {
                this.plusReplace = value;
            }
        }

        public bool AreaCodeAdd
        {
            get
            {
                return this.areaCodeAdd;
            }
            set
            {
                this.areaCodeAdd = value;
            }
        }

        public bool LDAPEnable1
        {
            get
            {
                return this.ldapEnable1;
            }
            set
            {
                this.ldapEnable1 = value;
            }
        }

        public string LDAPName1
        {
            get
            {
                return this.ldapName1;
            }
            set
            {
                this.ldapName1 = value;
            }
        }

        public string LDAPIP1
        {
            get
            {
                return this.ldapIP1;
            }
            set
            {
                this.ldapIP1 = value;
            }
        }

        public string LDAPDN1
        {
            get
            {
                return this.ldapDN1;
            }
            set
            {
                this.ldapDN1 = value;
            }
        }

        public string LDAPUser1
        {
            get
            {
                return this.ldapUser1;
            }
            set
            {
                this.ldapUser1 = value;
            }
        }

        public string LDAPPass1
        {
            get
            {
                return this.ldapPass1;
            }
            set
            {
                this.ldapPass1 = value;
            }
        }

        public bool LDAPEnable2
        {
            get
            {
                return this.ldapEnable2;
            }
            set
            {
                this.ldapEnable2 = value;
            }
        }

        public string LDAPName2
        {
            get
            {
                return this.ldapName2;
            }
            set
            {
                this.ldapName2 = value;
            }
        }

        public string LDAPIP2
        {
            get
            {
                return this.ldapIP2;
            }
            set
            {
                this.ldapIP2 = value;
            }
        }

        public string LDAPDN2
        {
            get
            {
                return this.ldapDN2;
            }
            set
            {
                this.ldapDN2 = value;
            }
        }

        public string LDAPUser2
        {
            get
            {
                return this.ldapUser2;
            }
            set
            {
                this.ldapUser2 = value;
            }
        }

        public string LDAPPass2
        {
            get
            {
                return this.ldapPass2;
            }
            set
            {
                this.ldapPass2 = value;
            }
        }

        public bool LDAPEnable3
        {
            get
            {
                return this.ldapEnable3;
            }
            set
            {
                this.ldapEnable3 = value;
            }
        }

        public string LDAPName3
        {
            get
            {
                return this.ldapName3;
            }
            set
            {
                this.ldapName3 = value;
            }
        }

        public string LDAPIP3
        {
            get
            {
                return this.ldapIP3;
            }
            set
            {
                this.ldapIP3 = value;
            }
        }

        public string LDAPDN3
        {
            get
            {
                return this.ldapDN3;
            }
            set
            {
                this.ldapDN3 = value;
            }
        }

        public string LDAPUser3
        {
            get
            {
                return this.ldapUser3;
            }
            set
            {
                this.ldapUser3 = value;
            }
        }

        public string LDAPPass3
        {
            get
            {
                return this.ldapPass3;
            }
            set
            {
                this.ldapPass3 = value;
            }
        }

        public bool LDAPEnable4
        {
            get
            {
                return this.ldapEnable4;
            }
            set
            {
                this.ldapEnable4 = value;
            }
        }

        public string LDAPName4
        {
            get
            {
                return this.ldapName4;
            }
            set
            {
                this.ldapName4 = value;
            }
        }

        public string LDAPIP4
        {
            get
            {
                return this.ldapIP4;
            }
            set
            {
                this.ldapIP4 = value;
            }
        }

        public string LDAPDN4
        {
            get
            {
                return this.ldapDN4;
            }
            set
            {
                this.ldapDN4 = value;
            }
        }

        public string LDAPUser4
        {
            get
            {
                return this.ldapUser4;
            }
            set
            {
                this.ldapUser4 = value;
            }
        }

        public string LDAPPass4
        {
            get
            {
                return this.ldapPass4;
            }
            set
            {
                this.ldapPass4 = value;
            }
        }

        public bool YealinkIntegration
        {
            get
            {
                return this.yealinkintegration;
            }
            set
            {
                this.yealinkintegration = value;
            }
        }

        public bool YealinkAnswerButton
        {
            get
            {
                return this.yealinkanswerbutton;
            }
            set
            {
                this.yealinkanswerbutton = value;
            }
        }

        public bool YealinkAutoAnswer
        {
            get
            {
                return this.yealinkautoanswer;
            }
            set
            {
                this.yealinkautoanswer = value;
            }
        }

        public string YealinkIP
        {
            get
            {
                return this.yealinkIP;
            }
            set
            {
                this.yealinkIP = value;
            }
        }

        public string YealinkUser
        {
            get
            {
                return this.yealinkuser;
            }
            set
            {
                this.yealinkuser = value;
            }
        }

        public string YealinkPass
        {
            get
            {
                return this.yealinkpass;
            }
            set
            {
                this.yealinkpass = value;
            }
        }

        public bool SetContacts
        {
            get
            {
                return this.setContacts;
            }
            set
            {
                this.setContacts = value;
            }
        }

        public bool ContactsLocal
        {
            get
            {
                return this.contactsLocal;
            }
            set
            {
                this.contactsLocal = value;
            }
        }

        public bool ContactsLDAP
        {
            get
            {
                return this.contactsLDAP;
            }
            set
            {
                this.contactsLDAP = value;
            }
        }

        public bool ContactsOutlook
        {
            get
            {
                return this.contactsOutlook;
            }
            set
            {
                this.contactsOutlook = value;
            }
        }

        public bool ContactsHubSpot
        {
            get
            {
                return this.contactsHubSpot;
            }
            set
            {
                this.contactsHubSpot = value;
            }
        }

        public bool ContactsFavorites
        {
            get
            {
                return this.contactsFavorites;
            }
            set
            {
                this.contactsFavorites = value;
            }
        }

        public bool ContactsAll
        {
            get
            {
                return this.contactsAll;
            }
            set
            {
                this.contactsAll = value;
            }
        }

        public bool LookupforCallout
        {
            get
            {
                return this.lookupforCallout;
            }
            set
            {
                this.lookupforCallout = value;
            }
        }

        public bool EnableDialer
        {
            get
            {
                return this.enabledialer;
            }
            set
            {
                this.enabledialer = value;
            }
        }

        public bool EnableMyStatus
        {
            get
            {
                return this.enablemystatus;
            }
            set
            {
                this.enablemystatus = value;
            }
        }

        public bool AlwaysOnTop
        {
            get
            {
                return this.alwaysOnTop;
            }
            set
            {
                this.alwaysOnTop = value;
            }
        }

        public bool HideDisconnected
        {
            get
            {
                return this.hideDisconnected;
            }
            set
            {
                this.hideDisconnected = value;
            }
        }

        public bool LaunchonStart
        {
            get
            {
                return this.launchonStart;
            }
            set
            {
                this.launchonStart = value;
            }
        }

        public bool UpdateSettings
        {
            get
            {
                return this.updateSettings;
            }
            set
            {
                this.updateSettings = value;
            }
        }

        public bool AutoUpdate
        {
            get
            {
                return this.autoUpdate;
            }
            set
            {
                this.autoUpdate = value;
            }
        }

        public bool Close2Tray
        {
            get
            {
                return this.close2Tray;
            }
            set
            {
                this.close2Tray = value;
            }
        }

        public bool CheckforUpdate
        {
            get
            {
                return this.checkforUpdate;
            }
            set
            {
                this.checkforUpdate = value;
            }
        }

        public int FormMainWidth
        {
            get
            {
                return this.formMainWidth;
            }
            set
            {
                this.formMainWidth = value;
            }
        }

        public int TabControlTopHeight
        {
            get
            {
                return this.tabControlTopHeight;
            }
            set
            {
                this.tabControlTopHeight = value;
            }
        }

        public int TabControlContactsHeight
        {
            get
            {
                return this.tabControlContactsHeight;
            }
            set
            {
                this.tabControlContactsHeight = value;
            }
        }

        public int LvStatusHeight
        {
            get
            {
                return this.lvStatusHeight;
            }
            set
            {
                this.lvStatusHeight = value;
            }
        }

        public int LvHistoryHeight
        {
            get
            {
                return this.lvHistoryHeight;
            }
            set
            {
                this.lvHistoryHeight = value;
            }
        }

        public int LvContactsLDAPHeight
        {
            get
            {
                return this.lvContactsLDAPHeight;
            }
            set
            {
                this.lvContactsLDAPHeight = value;
            }
        }

        public int LvContactsLocalHeight
        {
            get
            {
                return this.lvContactsLocalHeight;
            }
            set
            {
                this.lvContactsLocalHeight = value;
            }
        }

        public int LvContactsOutlookHeight
        {
            get
            {
                return this.lvContactsOutlookHeight;
            }
            set
            {
                this.lvContactsOutlookHeight = value;
            }
        }

        public int FormMainHeight
        {
            get
            {
                return this.formMainHeight;
            }
            set
            {
                this.formMainHeight = value;
            }
        }

        public int LvContactsHubCompHeight
        {
            get
            {
                return this.lvContactsHubCompHeight;
            }
            set
            {
                this.lvContactsHubCompHeight = value;
            }
        }

        public int LvContactsHubContHeight
        {
            get
            {
                return this.lvContactsHubContHeight;
            }
            set
            {
                this.lvContactsHubContHeight = value;
            }
        }

        public string HubSpotAPI
        {
            get
            {
                return this.hubSpotAPI;
            }
            set
            {
                this.hubSpotAPI = value;
            }
        }

        public string HubSpotOwnerString
        {
            get
            {
                return this.hubSpotOwnerString;
            }
            set
            {
                this.hubSpotOwnerString = value;
            }
        }

        public long HubSpotOwner
        {
            get
            {
                return this.hubSpotOwner;
            }
            set
            {
                this.hubSpotOwner = value;
            }
        }

        public long HubSpotCompanyID
        {
            get
            {
                return this.hubSpotCompanyID;
            }
            set
            {
                this.hubSpotCompanyID = value;
            }
        }

        public bool HubSpotInt
        {
            get
            {
                return this.hubSpotInt;
            }
            set
            {
                this.hubSpotInt = value;
            }
        }

        /// <summary>
        /// The property name and its field and INI key are spelled differently, so a text search
        /// for one spelling will not find the others.
        /// </summary>
        public bool HSUknown
        {
            get
            {
                return this.hSUnkown;
            }
            set
            {
                this.hSUnkown = value;
            }
        }

        public bool HSLogger
        {
            get
            {
                return this.hSLogger;
            }
            set
            {
                this.hSLogger = value;
            }
        }

        public bool HSLogOutgoing
        {
            get
            {
                return this.hSLogOutgoing;
            }
            set
            {
                this.hSLogOutgoing = value;
            }
        }

        public bool HSLogIncomming
        {
            get
            {
                return this.hSLogIncomming;
            }
            set
            {
                this.hSLogIncomming = value;
            }
        }

        public int HSLoggerTime
        {
            get
            {
                return this.hSLoggerTime;
            }
            set
            {
                this.hSLoggerTime = value;
            }
        }

        public int HSUnkownTime
        {
            get
            {
                return this.hSUnkownTime;
            }
            set
            {
                this.hSUnkownTime = value;
            }
        }

        public string LookupMethod
        {
            get
            {
                return this.lookupMethod;
            }
            set
            {
                this.lookupMethod = value;
            }
        }

        public string VoiceMail
        {
            get
            {
                return this.voiceMail;
            }
            set
            {
                this.voiceMail = value;
            }
        }

        public double Opacity
        {
            get
            {
                return this.opacity;
            }
            set
            {
                this.opacity = value;
            }
        }

        public double OpacityPopup
        {
            get
            {
                return this.opacityPopup;
            }
            set
            {
                this.opacityPopup = value;
            }
        }

        /// <summary>
        /// PopulateSettings sets this property and then the backing field from the same main-form
        /// position, so both assignments leave the same Point.
        /// </summary>
        public Point Location
        {
            get
            {
                return this.location;
            }
            set
            {
                this.location = value;
            }
        }

        public Point ContactControlLocation
        {
            get
            {
                return this.contactControlLocation;
            }
            set
            {
                this.contactControlLocation = value;
            }
        }


        private void OpenSettings(int page)
        {
        }

        /// <summary>
        /// Refreshes this object before a save from three places: the main form, the settings form,
        /// and the UserSettings argument. The main form supplies the position, list heights, form
        /// size and monitor numbers, and the settings form supplies the contact-source switches.
        /// The argument's private fields supply the other values assigned here. Area and country
        /// codes, the LDAP slots, the Yealink delay, ContactsAll and GlobalSettings are not
        /// assigned. SaveSettings therefore writes those with whatever values they already hold.
        /// </summary>
        public void PopulateSettings(frmMain Mainfrm, frmSettings Settingsfrm, UserSettings UserSettings)
        {
            this.Location = Mainfrm.Location;
            if (Mainfrm.tabControlContacts.TabPages.Count > 0)
            {
                this.setContacts = true;
            }
            else
            {
                this.setContacts = false;
            }
            // The five contact-source switches are copied one by one from the settings form's
            // properties as plain true or false.
            if (Settingsfrm.SourceContactsLocal)
            {
                this.contactsLocal = true;
            }
            else
            {
                this.contactsLocal = false;
            }
            if (Settingsfrm.SourceContactsOutlook)
            {
                this.contactsOutlook = true;
            }
            else
            {
                this.contactsOutlook = false;
            }
            if (Settingsfrm.SourceContactsLDAP)
            {
                this.contactsLDAP = true;
            }
            else
            {
                this.contactsLDAP = false;
            }
            if (Settingsfrm.SourceContactsHubSpot)
            {
                this.contactsHubSpot = true;
            }
            else
            {
                this.contactsHubSpot = false;
            }
            if (Settingsfrm.SourceContactsFavorites)
            {
                this.contactsFavorites = true;
            }
            else
            {
                this.contactsFavorites = false;
            }
            // This check sets the final SetContacts value: true when HubSpot, Outlook, LDAP or
            // Local is on. Favorites alone leaves it false. For example, Outlook on with all
            // others off gives true, and only Favorites on gives false.
            if (this.contactsHubSpot || this.contactsOutlook || this.contactsLDAP || this.contactsLocal)
            {
                this.setContacts = true;
            }
            else
            {
                this.setContacts = false;
            }
            this.location = Mainfrm.Location;
            // These values come straight from the argument's private fields, which a method of the
            // same class may read. If the caller passes this same object, the assignments leave
            // every value as it was.
            this.lookupforCallout = UserSettings.lookupforCallout;
            this.alwaysOnTop = UserSettings.alwaysOnTop;
            this.hideDisconnected = UserSettings.hideDisconnected;
            this.launchonStart = UserSettings.launchonStart;
            this.updateSettings = UserSettings.updateSettings;
            this.enablemystatus = UserSettings.enablemystatus;
            this.enabledialer = UserSettings.enabledialer;
            this.autoUpdate = UserSettings.autoUpdate;
            this.close2Tray = UserSettings.close2Tray;
            this.checkforUpdate = UserSettings.checkforUpdate;
            this.yealinkintegration = UserSettings.yealinkintegration;
            this.yealinkIP = UserSettings.yealinkIP;
            this.yealinkuser = UserSettings.yealinkuser;
            this.yealinkpass = UserSettings.yealinkpass;
            this.yealinkautoanswer = UserSettings.yealinkautoanswer;
            this.yealinkanswerbutton = UserSettings.yealinkanswerbutton;
            this.tabControlTopHeight = UserSettings.tabControlTopHeight;
            this.tabControlContactsHeight = UserSettings.tabControlContactsHeight;
            // Unlike the two tab-control heights just above, the list heights and form size are
            // read from the live controls, so resizing done during this session is captured for
            // the next save.
            this.lvStatusHeight = Mainfrm.lvStatus.Height;
            this.lvHistoryHeight = Mainfrm.lvHistory.Height;
            this.lvContactsLDAPHeight = Mainfrm.lvContactsLDAP.Height;
            this.lvContactsLocalHeight = Mainfrm.lvContactsLocal.Height;
            this.lvContactsOutlookHeight = Mainfrm.lvContactsOutlook.Height;
            this.lvContactsHubCompHeight = Mainfrm.olvHubSpotCompanies.Height;
            this.lvContactsHubContHeight = Mainfrm.olvHubSpotContacts.Height;
            this.formMainHeight = Mainfrm.Height;
            this.formMainWidth = Mainfrm.Width;
            // Monitor numbers come from the main form, so SaveSettings stores the list the main
            // window currently holds rather than the one last loaded.
            this.MonitorNumbers = Mainfrm.MonitorPhoneNumbers;
            // The HubSpot group, lookup method, opacities, voicemail and the three dialing
            // switches are copied from the argument. Together with the fields above, this is
            // everything SaveSettings writes apart from the unassigned groups.
            this.hubSpotAPI = UserSettings.hubSpotAPI;
            this.hubSpotOwnerString = UserSettings.hubSpotOwnerString;
            this.hubSpotOwner = UserSettings.hubSpotOwner;
            this.hubSpotInt = UserSettings.hubSpotInt;
            this.hSUnkown = UserSettings.hSUnkown;
            this.hSLogger = UserSettings.hSLogger;
            this.hSLogOutgoing = UserSettings.hSLogOutgoing;
            this.hSLogIncomming = UserSettings.hSLogIncomming;
            this.hSLoggerTime = UserSettings.hSLoggerTime;
            this.hSUnkownTime = UserSettings.hSUnkownTime;
            this.hubSpotCompanyID = UserSettings.hubSpotCompanyID;
            this.lookupMethod = UserSettings.lookupMethod;
            this.opacityPopup = UserSettings.opacityPopup;
            this.opacity = UserSettings.opacity;
            this.voiceMail = UserSettings.voiceMail;
            this.areaCodeAdd = UserSettings.areaCodeAdd;
            this.countryCodeReplace = UserSettings.countryCodeReplace;
            this.plusReplace = UserSettings.plusReplace;
        }

        /// <summary>
        /// Writes each persisted field as a key/value pair through IniFile.Write. Every write sits
        /// in its own try/catch, so a failure skips only that key and the rest are still written.
        /// One example is a null string whose ToString throws. Booleans go out as "True"/"False",
        /// which Convert.ToBoolean reads back, and the key names must match the ones the loaders
        /// use.
        /// </summary>
        public void SaveSettings()
        {
            IniFile iniFile = null;
            // Per-user save. The target is the AppData copy, and an existing shared file gets
            // GlobalSettings set to "False". The loaders test for exactly that text, so the next
            // start skips the shared file and reads this user's file.
            if (!this.globalsettings)
            {
                // This branch does not create the AppData folder itself. LoadSettings and minLoad
                // both create it before they read anything.
                iniFile = new IniFile(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\SyvivikVOIP\\UserSettings.ini");
                if (File.Exists("C:\\ProgramData\\SyvivikVOIP\\UserSettings.ini"))
                {
                    new IniFile("C:\\ProgramData\\SyvivikVOIP\\UserSettings.ini").Write("GlobalSettings", "False");
                }
            }
            else
            {
                // Global save. The shared ProgramData folder is created if it is missing, and the
                // GlobalSettings key written near the end stores "True". That text is not "False",
                // so later loads keep choosing the shared file.
                if (!Directory.Exists("C:\\ProgramData\\SyvivikVOIP"))
                {
                    Directory.CreateDirectory("C:\\ProgramData\\SyvivikVOIP");
                }
                iniFile = new IniFile("C:\\ProgramData\\SyvivikVOIP\\UserSettings.ini");
            }

            // The API key and the passwords are kept encrypted, as CTI.ini keeps the AMI login
            try
            {
                // StringCipher.Encrypt runs with a fixed passphrase, and the loaders call Decrypt
                // with the same one, so the two must change together. If Encrypt throws, for
                // example on a null key, the catch skips writing this key.
                iniFile.Write("HubSpotAPI", StringCipher.Encrypt(this.HubSpotAPI, "<CIPHER_PASSPHRASE>"));
            }
            catch
            {
            }
            try
            {
                // On a string, ToString returns the same text. A null value makes it throw, and
                // the catch then skips this key, so no write happens for it.
                iniFile.Write("HubSpotOwnerString", this.hubSpotOwnerString.ToString());
            }
            catch
            {
            }
            try
            {
                // Numeric ids are written with the default ToString, which the loaders parse back
                // with Convert.ToInt64.
                iniFile.Write("HubSpotOwner", this.hubSpotOwner.ToString());
            }
            catch
            {
            }
            try
            {
                iniFile.Write("HubSpotCompanyID", this.hubSpotCompanyID.ToString());
            }
            catch
            {
            }
            try
            {
                iniFile.Write("HubSpotInt", this.hubSpotInt.ToString());
            }
            catch
            {
            }
            try
            {
                iniFile.Write("HSUnkown", this.hSUnkown.ToString());
            }
            catch
            {
            }
            try
            {
                iniFile.Write("HSLogger", this.hSLogger.ToString());
            }
            catch
            {
            }
            try
            {
                iniFile.Write("HSLogOutgoing", this.hSLogOutgoing.ToString());
            }
            catch
            {
            }
            try
            {
                iniFile.Write("HSLogIncomming", this.hSLogIncomming.ToString());
            }
            catch
            {
            }
            try
            {
                iniFile.Write("HSLoggerTime", this.hSLoggerTime.ToString());
            }
            catch
            {
            }
            try
            {
                iniFile.Write("HSUnkownTime", this.hSUnkownTime.ToString());
            }
            catch
            {
            }
            try
            {
                iniFile.Write("LookupMethod", this.lookupMethod.ToString());
            }
            catch
            {
            }
            try
            {
                iniFile.Write("PopupOpacity", this.opacityPopup.ToString());
            }
            catch
            {
            }
            try
            {
                iniFile.Write("Opacity", this.opacity.ToString());
            }
            catch
            {
            }
            try
            {
                // Voicemail, area code and country code are passed to Write as they are, without
                // ToString, so a null here does not trigger the ToString exception that the other
                // strings would.
                iniFile.Write("VoiceMail", voiceMail);
            }
            catch
            {
            }
            try
            {
                // The coordinates are written as separate keys so that the loaders can default
                // each one to 200 on its own.
                iniFile.Write("LocationX", Location.X.ToString());
            }
            catch
            {
            }
            try
            {
                iniFile.Write("LocationY", Location.Y.ToString());
            }
            catch
            {
            }
            try
            {
                // SetContacts is written as PopulateSettings left it, which is true when any of
                // the four main sources is on.
                iniFile.Write("SetContacts", this.SetContacts.ToString());
            }
            catch
            {
            }
            try
            {
                iniFile.Write("ContactsLocal", contactsLocal.ToString());
            }
            catch
            {
            }
            try
            {
                iniFile.Write("ContactsLDAP", this.contactsLDAP.ToString());
            }
            catch
            {
            }
            try
            {
                iniFile.Write("ContactsOutlook", this.contactsOutlook.ToString());
            }
            catch
            {
            }
            try
            {
                iniFile.Write("ContactsHubSpot", this.contactsHubSpot.ToString());
            }
            catch
            {
            }
            try
            {
                iniFile.Write("ContactsFavorites", this.contactsFavorites.ToString());
            }
            catch
            {
            }
            try
            {
                iniFile.Write("ContactsAll", this.contactsAll.ToString());
            }
            catch
            {
            }
            try
            {
                iniFile.Write("LookupForCallout", this.lookupforCallout.ToString());
            }
            catch
            {
            }
            try
            {
                iniFile.Write("LaunchonStart", this.launchonStart.ToString());
            }
            catch
            {
            }
            try
            {
                iniFile.Write("AlwaysOnTop", this.alwaysOnTop.ToString());
            }
            catch
            {
            }
            try
            {
                iniFile.Write("AutoUpdate", this.autoUpdate.ToString());
            }
            catch
            {
            }
            try
            {
                iniFile.Write("HideDisconnected", this.hideDisconnected.ToString());
            }
            catch
            {
            }
            try
            {
                iniFile.Write("Close2Tray", this.close2Tray.ToString());
            }
            catch
            {
            }
            try
            {
                iniFile.Write("CheckForUpdate", this.checkforUpdate.ToString());
            }
            catch
            {
            }
            try
            {
                // Layout sizes are stored as plain ints. The loaders leave a field unchanged when
                // its number doesn't parse, and only the form width gets a fallback, 208, in
                // LoadSettings.
                iniFile.Write("tabControlTopHeight", this.tabControlTopHeight.ToString());
            }
            catch
            {
            }
            try
            {
                iniFile.Write("tabControlContactsHeight", this.tabControlContactsHeight.ToString());
            }
            catch
            {
            }
            try
            {
                iniFile.Write("lvStatusHeight", this.lvStatusHeight.ToString());
            }
            catch
            {
            }
            try
            {
                iniFile.Write("lvHistoryHeight", this.lvHistoryHeight.ToString());
            }
            catch
            {
            }
            try
            {
                iniFile.Write("lvContactsLDAPHeight", this.lvContactsLDAPHeight.ToString());
            }
            catch
            {
            }
            try
            {
                iniFile.Write("lvContactsLocalHeight", this.lvContactsLocalHeight.ToString());
            }
            catch
            {
            }
            try
            {
                iniFile.Write("lvContactsOutlookHeight", this.lvContactsOutlookHeight.ToString());
            }
            catch
            {
            }
            try
            {
                iniFile.Write("formMainHeight", this.formMainHeight.ToString());
            }
            catch
            {
            }
            try
            {
                iniFile.Write("formMainWidth", this.formMainWidth.ToString());
            }
            catch
            {
            }
            try
            {
                iniFile.Write("EnableDialer", this.enabledialer.ToString());
            }
            catch
            {
            }
            try
            {
                iniFile.Write("EnableMyStatus", this.enablemystatus.ToString());
            }
            catch
            {
            }
            try
            {
                iniFile.Write("AreaCode", this.areaCode);
            }
            catch
            {
            }
            try
            {
                iniFile.Write("CountryCode", this.countryCode);
            }
            catch
            {
            }
            try
            {
                // The three dialing switches use keys that differ from their field names.
                // countryCodeReplace is stored as "CountryReplace", plusReplace as "ReplacePlus",
                // and areaCodeAdd as "AreaCodeReplace".
                iniFile.Write("CountryReplace", this.countryCodeReplace.ToString());
            }
            catch
            {
            }
            try
            {
                iniFile.Write("ReplacePlus", this.plusReplace.ToString());
            }
            catch
            {
            }
            try
            {
                iniFile.Write("AreaCodeReplace", this.areaCodeAdd.ToString());
            }
            catch
            {
            }
            try
            {
                iniFile.Write("YealinkIntegration", this.yealinkintegration.ToString());
            }
            catch
            {
            }
            try
            {
                iniFile.Write("YealinkAnswerButton", this.yealinkanswerbutton.ToString());
            }
            catch
            {
            }
            try
            {
                iniFile.Write("YealinkAutoAnswer", this.yealinkautoanswer.ToString());
            }
            catch
            {
            }
            try
            {
                iniFile.Write("YealinkIP", this.yealinkIP.ToString());
            }
            catch
            {
            }
            try
            {
                // The delay goes out as the stored text, which the loaders read back as a string
                // without parsing.
                iniFile.Write("YealinkDelay", this.yealinkdelay.ToString());
            }
            catch
            {
            }
            try
            {
                iniFile.Write("YealinkUser", this.yealinkuser.ToString());
            }
            catch
            {
            }
            try
            {
                // The desk-phone password is encrypted with the same passphrase as the other
                // secrets. Any exception, including one from a null password's ToString, skips
                // just this key.
                iniFile.Write("YealinkPass", StringCipher.Encrypt(this.yealinkpass.ToString(), "<CIPHER_PASSPHRASE>"));
            }
            catch
            {
            }
            try
            {
                // LDAP slot one uses unsuffixed keys such as "LDAPEnabled", "LDAPName" and
                // "LDAPPass". Slots two to four add their number, as in "LDAPName2". Renaming a
                // key stops existing files from loading that value.
                iniFile.Write("LDAPEnabled", this.ldapEnable1.ToString());
            }
            catch
            {
            }
            try
            {
                iniFile.Write("LDAPName", this.ldapName1.ToString());
            }
            catch
            {
            }
            try
            {
                iniFile.Write("LDAPIP", this.ldapIP1.ToString());
            }
            catch
            {
            }
            try
            {
                iniFile.Write("LDAPUser", this.ldapUser1.ToString());
            }
            catch
            {
            }
            try
            {
                // Each LDAP password is encrypted before it is written, and LoadSettings decrypts
                // it. A null password makes ToString throw, and only that slot's password key is
                // skipped.
                iniFile.Write("LDAPPass", StringCipher.Encrypt(this.ldapPass1.ToString(), "<CIPHER_PASSPHRASE>"));
            }
            catch
            {
            }
            try
            {
                iniFile.Write("LDAPDN", this.ldapDN1.ToString());
            }
            catch
            {
            }
            try
            {
                iniFile.Write("LDAPEnabled2", this.ldapEnable2.ToString());
            }
            catch
            {
            }
            try
            {
                iniFile.Write("LDAPName2", this.ldapName2.ToString());
            }
            catch
            {
            }
            try
            {
                iniFile.Write("LDAPIP2", this.ldapIP2.ToString());
            }
            catch
            {
            }
            try
            {
                iniFile.Write("LDAPUser2", this.ldapUser2.ToString());
            }
            catch
            {
            }
            try
            {
                iniFile.Write("LDAPPass2", StringCipher.Encrypt(this.ldapPass2.ToString(), "<CIPHER_PASSPHRASE>"));
            }
            catch
            {
            }
            try
            {
                iniFile.Write("LDAPDN2", this.ldapDN2.ToString());
            }
            catch
            {
            }
            try
            {
                iniFile.Write("LDAPEnabled3", this.ldapEnable3.ToString());
            }
            catch
            {
            }
            try
            {
                iniFile.Write("LDAPName3", this.ldapName3.ToString());
            }
            catch
            {
            }
            try
            {
                iniFile.Write("LDAPIP3", this.ldapIP3.ToString());
            }
            catch
            {
            }
            try
            {
                iniFile.Write("LDAPUser3", this.ldapUser3.ToString());
            }
            catch
            {
            }
            try
            {
                iniFile.Write("LDAPPass3", StringCipher.Encrypt(this.ldapPass3.ToString(), "<CIPHER_PASSPHRASE>"));
            }
            catch
            {
            }
            try
            {
                iniFile.Write("LDAPDN3", this.ldapDN3.ToString());
            }
            catch
            {
            }
            try
            {
                iniFile.Write("LDAPEnabled4", this.ldapEnable4.ToString());
            }
            catch
            {
            }
            try
            {
                iniFile.Write("LDAPName4", this.ldapName4.ToString());
            }
            catch
            {
            }
            try
            {
                iniFile.Write("LDAPIP4", this.ldapIP4.ToString());
            }
            catch
            {
            }
            try
            {
                iniFile.Write("LDAPUser4", this.ldapUser4.ToString());
            }
            catch
            {
            }
            try
            {
                iniFile.Write("LDAPPass4", StringCipher.Encrypt(this.ldapPass4.ToString(), "<CIPHER_PASSPHRASE>"));
            }
            catch
            {
            }
            try
            {
                iniFile.Write("LDAPDN4", this.ldapDN4.ToString());
            }
            catch
            {
            }
            try
            {
                // Records which file this save used. Loading reads it back into globalsettings,
                // and for the shared file the text "False" also makes both loaders pass it over.
                iniFile.Write("GlobalSettings", this.GlobalSettings.ToString());
            }
            catch
            {
            }
            // Joins the numbers by putting "|" before each one. For example, {"201","202"} becomes
            // "|201|202", and the leading separator disappears on load because the split drops
            // empty entries. An empty array writes an empty string, while a null array makes
            // foreach throw, so the key is not written.
            string Monitors = "";
            try
            {
                foreach (string monitor in this.MonitorNumbers)
                {
                    Monitors = Monitors + "|" + monitor;
                }
                iniFile.Write("MonitorNumbers", Monitors);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Light load that involves no form. It picks the file the same way LoadSettings does and
        /// reads the contact, window, layout, HubSpot, dialing and Yealink keys with the same
        /// per-key fallbacks. It does not read the LDAP slots or the monitor numbers and pushes
        /// nothing anywhere. With no file at all it changes no field.
        /// </summary>
        public void minLoad()
        {
            // Creates the per-user AppData folder up front. This gives the per-user branch of
            // SaveSettings a folder to write into.
            if (!Directory.Exists(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\SyvivikVOIP\\"))
            {
                Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\SyvivikVOIP\\");
            }
            IniFile iniFile = null;
            // The global file, unless global settings were turned off
            if (File.Exists("C:\\ProgramData\\SyvivikVOIP\\UserSettings.ini") && new IniFile("C:\\ProgramData\\SyvivikVOIP\\UserSettings.ini").Read("GlobalSettings") != "False")
            {
                // The chosen file supplies every key, and the two files are never mixed. A key
                // missing from the shared file is therefore not looked up in the user file.
                iniFile = new IniFile("C:\\ProgramData\\SyvivikVOIP\\UserSettings.ini");
            }
            else if (File.Exists(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\SyvivikVOIP\\UserSettings.ini"))
            {
                // If neither file exists, iniFile stays null and the whole read block below is
                // skipped.
                iniFile = new IniFile(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\SyvivikVOIP\\UserSettings.ini");
            }
            if (iniFile != null)
            {
                try
                {
                    // Each key has its own try/catch. Convert.ToBoolean accepts "True"/"False" in
                    // any letter case; other text throws, and the catch sets the default shown,
                    // false for the contact switches.
                    this.setContacts = Convert.ToBoolean(iniFile.Read("SetContacts"));
                }
                catch
                {
                    this.setContacts = false;
                }
                try
                {
                    this.contactsLocal = Convert.ToBoolean(iniFile.Read("ContactsLocal"));
                }
                catch
                {
                    this.contactsLocal = false;
                }
                try
                {
                    this.contactsLDAP = Convert.ToBoolean(iniFile.Read("ContactsLDAP"));
                }
                catch
                {
                    this.contactsLDAP = false;
                }
                try
                {
                    this.contactsOutlook = Convert.ToBoolean(iniFile.Read("ContactsOutlook"));
                }
                catch
                {
                    this.contactsOutlook = false;
                }
                try
                {
                    this.contactsHubSpot = Convert.ToBoolean(iniFile.Read("ContactsHubSpot"));
                }
                catch
                {
                    this.contactsHubSpot = false;
                }
                try
                {
                    this.contactsFavorites = Convert.ToBoolean(iniFile.Read("ContactsFavorites"));
                }
                catch
                {
                    this.contactsFavorites = false;
                }
                try
                {
                    this.contactsAll = Convert.ToBoolean(iniFile.Read("ContactsAll"));
                }
                catch
                {
                    this.contactsAll = false;
                }
                try
                {
                    // An unparsable coordinate falls back to 200, the same position the no-file
                    // path of LoadSettings uses.
                    this.location.X = Convert.ToInt32(iniFile.Read("LocationX"));
                }
                catch
                {
                    this.location.X = 200;
                }
                try
                {
                    this.location.Y = Convert.ToInt32(iniFile.Read("LocationY"));
                }
                catch
                {
                    this.location.Y = 200;
                }
                try
                {
                    // A plain string read. The "*02" default applies only if Read throws, not when
                    // it returns an empty value.
                    this.voiceMail = iniFile.Read("VoiceMail");
                }
                catch
                {
                    this.voiceMail = "*02";
                }
                try
                {
                    this.opacity = Convert.ToDouble(iniFile.Read("Opacity"));
                }
                catch
                {
                    this.opacity = 1.0;
                }
                try
                {
                    this.opacityPopup = Convert.ToDouble(iniFile.Read("PopupOpacity"));
                }
                catch
                {
                    this.opacityPopup = 1.0;
                }
                try
                {
                    this.lookupforCallout = Convert.ToBoolean(iniFile.Read("LookupForCallout"));
                }
                catch
                {
                    this.lookupforCallout = false;
                }
                try
                {
                    this.alwaysOnTop = Convert.ToBoolean(iniFile.Read("AlwaysOnTop"));
                }
                catch
                {
                    this.alwaysOnTop = false;
                }
                try
                {
                    this.hideDisconnected = Convert.ToBoolean(iniFile.Read("HideDisconnected"));
                }
                catch
                {
                    this.hideDisconnected = false;
                }
                try
                {
                    this.launchonStart = Convert.ToBoolean(iniFile.Read("LaunchOnStart"));
                }
                catch
                {
                    this.launchonStart = false;
                }
                try
                {
                    // Unlike most switches, close-to-tray falls back to true, and so do the dialer
                    // and status switches below.
                    this.close2Tray = Convert.ToBoolean(iniFile.Read("Close2Tray"));
                }
                catch
                {
                    this.close2Tray = true;
                }
                try
                {
                    this.checkforUpdate = Convert.ToBoolean(iniFile.Read("CheckForUpdate"));
                }
                catch
                {
                    this.checkforUpdate = false;
                }
                try
                {
                    this.enabledialer = Convert.ToBoolean(iniFile.Read("EnableDialer"));
                }
                catch
                {
                    this.enabledialer = true;
                }
                try
                {
                    this.enablemystatus = Convert.ToBoolean(iniFile.Read("EnableMyStatus"));
                }
                catch
                {
                    this.enablemystatus = true;
                }
                try
                {
                    // The layout heights have empty catches. A missing or unparsable number leaves
                    // the field at its previous value, which on a new object is 0.
                    this.tabControlTopHeight = Convert.ToInt32(iniFile.Read("tabControlTopHeight"));
                }
                catch
                {
                }
                try
                {
                    this.tabControlContactsHeight = Convert.ToInt32(iniFile.Read("tabControlContactsHeight"));
                }
                catch
                {
                }
                try
                {
                    this.lvStatusHeight = Convert.ToInt32(iniFile.Read("lvStatusHeight"));
                }
                catch
                {
                }
                try
                {
                    this.lvHistoryHeight = Convert.ToInt32(iniFile.Read("lvHistoryHeight"));
                }
                catch
                {
                }
                try
                {
                    this.lvContactsLDAPHeight = Convert.ToInt32(iniFile.Read("lvContactsLDAPHeight"));
                }
                catch
                {
                }
                try
                {
                    this.lvContactsLocalHeight = Convert.ToInt32(iniFile.Read("lvContactsLocalHeight"));
                }
                catch
                {
                }
                try
                {
                    this.lvContactsOutlookHeight = Convert.ToInt32(iniFile.Read("lvContactsOutlookHeight"));
                }
                catch
                {
                }
                try
                {
                    this.formMainHeight = Convert.ToInt32(iniFile.Read("formMainHeight"));
                }
                catch
                {
                }
                try
                {
                    // No fallback width here, unlike LoadSettings, which uses 208; a failed read
                    // keeps the current width.
                    this.formMainWidth = Convert.ToInt32(iniFile.Read("formMainWidth"));
                }
                catch
                {
                }
                try
                {
                    // Decrypts with the same passphrase SaveSettings used. Any exception sends
                    // control to the catch, which reads the key again and keeps its raw text.
                    this.hubSpotAPI = StringCipher.Decrypt(iniFile.Read("HubSpotAPI"), "<CIPHER_PASSPHRASE>");
                }
                catch
                {
                    // one saved before it was encrypted
                    this.hubSpotAPI = iniFile.Read("HubSpotAPI");
                }
                try
                {
                    this.hubSpotOwnerString = iniFile.Read("HubSpotOwnerString");
                }
                catch
                {
                }
                try
                {
                    // Owner and company ids parse with Convert.ToInt64. Text that doesn't parse
                    // keeps the current id.
                    this.hubSpotOwner = Convert.ToInt64(iniFile.Read("HubSpotOwner"));
                }
                catch
                {
                }
                try
                {
                    this.hubSpotCompanyID = Convert.ToInt64(iniFile.Read("HubSpotCompanyID"));
                }
                catch
                {
                }
                try
                {
                    // The HubSpot switches and timers have no fallback, so a bad value keeps the
                    // current setting.
                    this.hubSpotInt = Convert.ToBoolean(iniFile.Read("HubSpotInt"));
                }
                catch
                {
                }
                try
                {
                    this.hSUnkown = Convert.ToBoolean(iniFile.Read("HSUnkown"));
                }
                catch
                {
                }
                try
                {
                    this.hSLogger = Convert.ToBoolean(iniFile.Read("HSLogger"));
                }
                catch
                {
                }
                try
                {
                    this.hSLogOutgoing = Convert.ToBoolean(iniFile.Read("HSLogOutgoing"));
                }
                catch
                {
                }
                try
                {
                    this.hSLogIncomming = Convert.ToBoolean(iniFile.Read("HSLogIncomming"));
                }
                catch
                {
                }
                try
                {
                    this.hSLoggerTime = Convert.ToInt32(iniFile.Read("HSLoggerTime"));
                }
                catch
                {
                }
                try
                {
                    this.hSUnkownTime = Convert.ToInt32(iniFile.Read("HSUnkownTime"));
                }
                catch
                {
                }
                try
                {
                    this.lookupMethod = iniFile.Read("LookupMethod");
                }
                catch
                {
                }
                try
                {
                    // Area and country codes are read as raw strings. Here a failure leaves them
                    // unchanged, while LoadSettings falls back to the main form's codes.
                    this.areaCode = iniFile.Read("AreaCode");
                }
                catch
                {
                }
                try
                {
                    this.countryCode = iniFile.Read("CountryCode");
                }
                catch
                {
                }
                try
                {
                    // All three dialing switches default to true when their stored text can't be
                    // converted.
                    this.CountryCodeRepalce = Convert.ToBoolean(iniFile.Read("CountryReplace"));
                }
                catch
                {
                    this.countryCodeReplace = true;
                }
                try
                {
                    this.plusReplace = Convert.ToBoolean(iniFile.Read("ReplacePlus"));
                }
                catch
                {
                    this.plusReplace = true;
                }
                try
                {
                    this.areaCodeAdd = Convert.ToBoolean(iniFile.Read("AreaCodeReplace"));
                }
                catch
                {
                    this.areaCodeAdd = true;
                }
                try
                {
                    // The desk-phone switches default to false, while the address and user name
                    // below simply keep their old value on failure.
                    this.yealinkintegration = Convert.ToBoolean(iniFile.Read("YealinkIntegration"));
                }
                catch
                {
                    this.yealinkintegration = false;
                }
                try
                {
                    this.yealinkanswerbutton = Convert.ToBoolean(iniFile.Read("YealinkAnswerButton"));
                }
                catch
                {
                    this.yealinkanswerbutton = false;
                }
                try
                {
                    this.yealinkautoanswer = Convert.ToBoolean(iniFile.Read("YealinkAutoAnswer"));
                }
                catch
                {
                    this.yealinkautoanswer = false;
                }
                try
                {
                    this.yealinkIP = iniFile.Read("YealinkIP");
                }
                catch
                {
                }
                try
                {
                    this.yealinkuser = iniFile.Read("YealinkUser");
                }
                catch
                {
                }
                try
                {
                    // Same decrypt-then-raw pattern as the HubSpot key: a value that fails to
                    // decrypt is kept as it was read from the file.
                    this.yealinkpass = StringCipher.Decrypt(iniFile.Read("YealinkPass"), "<CIPHER_PASSPHRASE>");
                }
                catch
                {
                    this.yealinkpass = iniFile.Read("YealinkPass");
                }
                try
                {
                    // Unlike LoadSettings, an empty string read here is kept as the delay, not
                    // replaced with "500".
                    this.yealinkdelay = iniFile.Read("YealinkDelay");
                }
                catch
                {
                    this.yealinkdelay = "500";
                }
                try
                {
                    // Read last; it tells SaveSettings which file to write the next time settings
                    // are saved.
                    this.globalsettings = Convert.ToBoolean(iniFile.Read("GlobalSettings"));
                }
                catch
                {
                    this.globalsettings = false;
                }
            }
        }

        /// <summary>
        /// Full load used together with the forms. It chooses the file and applies the same per-key
        /// fallbacks as minLoad, and also reads the four LDAP slots, the monitor numbers and a 208
        /// fallback width. When a main form is given, it then copies the results into both forms.
        /// When no file exists it applies a fixed set of first-run defaults instead.
        /// </summary>
        public void LoadSettings(frmMain Mainfrm, frmSettings Settingsfrm)
        {
            // Ensures the per-user folder exists before anything is read. The per-user branch of
            // SaveSettings writes into this folder without creating it.
            if (!Directory.Exists(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\SyvivikVOIP\\"))
            {
                Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\SyvivikVOIP\\");
            }
            IniFile iniFile = null;
            // The global file, unless global settings were turned off
            if (File.Exists("C:\\ProgramData\\SyvivikVOIP\\UserSettings.ini") && new IniFile("C:\\ProgramData\\SyvivikVOIP\\UserSettings.ini").Read("GlobalSettings") != "False")
            {
                // The shared file is chosen when it exists and its GlobalSettings text is anything
                // other than exactly "False". For example, a shared file holding "True" is used,
                // while one marked "False" by a per-user save falls through to the AppData copy.
                iniFile = new IniFile("C:\\ProgramData\\SyvivikVOIP\\UserSettings.ini");
            }
            else if (File.Exists(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\SyvivikVOIP\\UserSettings.ini"))
            {
                // With neither file present, iniFile stays null and the first-run defaults at the
                // end of the method apply.
                iniFile = new IniFile(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\SyvivikVOIP\\UserSettings.ini");
            }
            if (iniFile != null)
            {
                try
                {
                    // The contact-source switches each default to false when their text isn't a
                    // valid boolean.
                    this.setContacts = Convert.ToBoolean(iniFile.Read("SetContacts"));
                }
                catch
                {
                    this.setContacts = false;
                }
                try
                {
                    this.contactsLocal = Convert.ToBoolean(iniFile.Read("ContactsLocal"));
                }
                catch
                {
                    this.contactsLocal = false;
                }
                try
                {
                    this.contactsLDAP = Convert.ToBoolean(iniFile.Read("ContactsLDAP"));
                }
                catch
                {
                    this.contactsLDAP = false;
                }
                try
                {
                    this.contactsOutlook = Convert.ToBoolean(iniFile.Read("ContactsOutlook"));
                }
                catch
                {
                    this.contactsOutlook = false;
                }
                try
                {
                    this.contactsHubSpot = Convert.ToBoolean(iniFile.Read("ContactsHubSpot"));
                }
                catch
                {
                    this.contactsHubSpot = false;
                }
                try
                {
                    this.contactsFavorites = Convert.ToBoolean(iniFile.Read("ContactsFavorites"));
                }
                catch
                {
                    this.contactsFavorites = false;
                }
                try
                {
                    this.contactsAll = Convert.ToBoolean(iniFile.Read("ContactsAll"));
                }
                catch
                {
                    this.contactsAll = false;
                }
                try
                {
                    // Position X and Y are parsed independently, each falling back to 200.
                    this.location.X = Convert.ToInt32(iniFile.Read("LocationX"));
                }
                catch
                {
                    this.location.X = 200;
                }
                try
                {
                    this.location.Y = Convert.ToInt32(iniFile.Read("LocationY"));
                }
                catch
                {
                    this.location.Y = 200;
                }
                try
                {
                    this.voiceMail = iniFile.Read("VoiceMail");
                }
                catch
                {
                    this.voiceMail = "*02";
                }
                try
                {
                    this.opacity = Convert.ToDouble(iniFile.Read("Opacity"));
                }
                catch
                {
                    this.opacity = 1.0;
                }
                try
                {
                    this.opacityPopup = Convert.ToDouble(iniFile.Read("PopupOpacity"));
                }
                catch
                {
                    this.opacityPopup = 1.0;
                }
                try
                {
                    this.lookupforCallout = Convert.ToBoolean(iniFile.Read("LookupForCallout"));
                }
                catch
                {
                    this.lookupforCallout = false;
                }
                try
                {
                    this.alwaysOnTop = Convert.ToBoolean(iniFile.Read("AlwaysOnTop"));
                }
                catch
                {
                    this.alwaysOnTop = false;
                }
                try
                {
                    this.hideDisconnected = Convert.ToBoolean(iniFile.Read("HideDisconnected"));
                }
                catch
                {
                    this.hideDisconnected = false;
                }
                try
                {
                    this.launchonStart = Convert.ToBoolean(iniFile.Read("LaunchOnStart"));
                }
                catch
                {
                    this.launchonStart = false;
                }
                try
                {
                    // Close-to-tray, the dialer and the status panel fall back to true on a bad
                    // value; the other window switches fall back to false.
                    this.close2Tray = Convert.ToBoolean(iniFile.Read("Close2Tray"));
                }
                catch
                {
                    this.close2Tray = true;
                }
                try
                {
                    this.checkforUpdate = Convert.ToBoolean(iniFile.Read("CheckForUpdate"));
                }
                catch
                {
                    this.checkforUpdate = false;
                }
                try
                {
                    this.enabledialer = Convert.ToBoolean(iniFile.Read("EnableDialer"));
                }
                catch
                {
                    this.enabledialer = true;
                }
                try
                {
                    this.enablemystatus = Convert.ToBoolean(iniFile.Read("EnableMyStatus"));
                }
                catch
                {
                    this.enablemystatus = true;
                }
                try
                {
                    // Layout heights keep their current value when they can't be parsed, so a new
                    // object shows 0 for them.
                    this.tabControlTopHeight = Convert.ToInt32(iniFile.Read("tabControlTopHeight"));
                }
                catch
                {
                }
                try
                {
                    this.tabControlContactsHeight = Convert.ToInt32(iniFile.Read("tabControlContactsHeight"));
                }
                catch
                {
                }
                try
                {
                    this.lvStatusHeight = Convert.ToInt32(iniFile.Read("lvStatusHeight"));
                }
                catch
                {
                }
                try
                {
                    this.lvHistoryHeight = Convert.ToInt32(iniFile.Read("lvHistoryHeight"));
                }
                catch
                {
                }
                try
                {
                    this.lvContactsLDAPHeight = Convert.ToInt32(iniFile.Read("lvContactsLDAPHeight"));
                }
                catch
                {
                }
                try
                {
                    this.lvContactsLocalHeight = Convert.ToInt32(iniFile.Read("lvContactsLocalHeight"));
                }
                catch
                {
                }
                try
                {
                    this.lvContactsOutlookHeight = Convert.ToInt32(iniFile.Read("lvContactsOutlookHeight"));
                }
                catch
                {
                }
                try
                {
                    this.formMainHeight = Convert.ToInt32(iniFile.Read("formMainHeight"));
                }
                catch
                {
                }
                try
                {
                    this.formMainWidth = Convert.ToInt32(iniFile.Read("formMainWidth"));
                }
                catch
                {
                    // The only layout value with a fallback, 208, which is also the width the
                    // no-file path sets.
                    this.formMainWidth = 208;
                }
                try
                {
                    // Decrypts the HubSpot key. If Decrypt throws, the raw stored text is used
                    // instead, as it is in minLoad.
                    this.hubSpotAPI = StringCipher.Decrypt(iniFile.Read("HubSpotAPI"), "<CIPHER_PASSPHRASE>");
                }
                catch
                {
                    this.hubSpotAPI = iniFile.Read("HubSpotAPI");
                }
                try
                {
                    this.hubSpotOwnerString = iniFile.Read("HubSpotOwnerString");
                }
                catch
                {
                }
                try
                {
                    // Ids parse as 64-bit integers, and a failure leaves the previous id.
                    this.hubSpotOwner = Convert.ToInt64(iniFile.Read("HubSpotOwner"));
                }
                catch
                {
                }
                try
                {
                    this.hubSpotCompanyID = Convert.ToInt64(iniFile.Read("HubSpotCompanyID"));
                }
                catch
                {
                }
                try
                {
                    this.hubSpotInt = Convert.ToBoolean(iniFile.Read("HubSpotInt"));
                }
                catch
                {
                }
                try
                {
                    this.hSUnkown = Convert.ToBoolean(iniFile.Read("HSUnkown"));
                }
                catch
                {
                }
                try
                {
                    this.hSLogger = Convert.ToBoolean(iniFile.Read("HSLogger"));
                }
                catch
                {
                }
                try
                {
                    this.hSLogOutgoing = Convert.ToBoolean(iniFile.Read("HSLogOutgoing"));
                }
                catch
                {
                }
                try
                {
                    this.hSLogIncomming = Convert.ToBoolean(iniFile.Read("HSLogIncomming"));
                }
                catch
                {
                }
                try
                {
                    this.hSLoggerTime = Convert.ToInt32(iniFile.Read("HSLoggerTime"));
                }
                catch
                {
                }
                try
                {
                    this.hSUnkownTime = Convert.ToInt32(iniFile.Read("HSUnkownTime"));
                }
                catch
                {
                }
                try
                {
                    this.lookupMethod = iniFile.Read("LookupMethod");
                }
                catch
                {
                }
                try
                {
                    this.areaCode = iniFile.Read("AreaCode");
                }
                catch
                {
                    // Falls back to the main form's area code only when the read throws. An empty
                    // value that reads without error is kept, and this line requires a non-null
                    // Mainfrm.
                    this.areaCode = Mainfrm.AreaCode;
                }
                try
                {
                    this.countryCode = iniFile.Read("CountryCode");
                }
                catch
                {
                    // Country code follows the same rule, taking the main form's value only when
                    // Read throws.
                    this.countryCode = Mainfrm.CountryCode;
                }
                try
                {
                    // The dialing switches default to true, matching minLoad.
                    this.CountryCodeRepalce = Convert.ToBoolean(iniFile.Read("CountryReplace"));
                }
                catch
                {
                    this.countryCodeReplace = true;
                }
                try
                {
                    this.plusReplace = Convert.ToBoolean(iniFile.Read("ReplacePlus"));
                }
                catch
                {
                    this.plusReplace = true;
                }
                try
                {
                    this.areaCodeAdd = Convert.ToBoolean(iniFile.Read("AreaCodeReplace"));
                }
                catch
                {
                    this.areaCodeAdd = true;
                }
                try
                {
                    // The desk-phone switches default to false.
                    this.yealinkintegration = Convert.ToBoolean(iniFile.Read("YealinkIntegration"));
                }
                catch
                {
                    this.yealinkintegration = false;
                }
                try
                {
                    this.yealinkanswerbutton = Convert.ToBoolean(iniFile.Read("YealinkAnswerButton"));
                }
                catch
                {
                    this.yealinkanswerbutton = false;
                }
                try
                {
                    this.yealinkautoanswer = Convert.ToBoolean(iniFile.Read("YealinkAutoAnswer"));
                }
                catch
                {
                    this.yealinkautoanswer = false;
                }
                try
                {
                    this.yealinkIP = iniFile.Read("YealinkIP");
                }
                catch
                {
                }
                try
                {
                    this.yealinkuser = iniFile.Read("YealinkUser");
                }
                catch
                {
                }
                try
                {
                    // The desk-phone password is decrypted with the shared passphrase and falls
                    // back to the raw text when decryption fails.
                    this.yealinkpass = StringCipher.Decrypt(iniFile.Read("YealinkPass"), "<CIPHER_PASSPHRASE>");
                }
                catch
                {
                    this.yealinkpass = iniFile.Read("YealinkPass");
                }
                try
                {
                    // Slot one reads the unsuffixed keys that SaveSettings writes for it. Its
                    // switch defaults to false, while its name, address, DN and user keep their
                    // old values when Read throws.
                    this.ldapEnable1 = Convert.ToBoolean(iniFile.Read("LDAPEnabled"));
                }
                catch
                {
                    this.ldapEnable1 = false;
                }
                try
                {
                    this.ldapName1 = iniFile.Read("LDAPName");
                }
                catch
                {
                }
                try
                {
                    this.ldapIP1 = iniFile.Read("LDAPIP");
                }
                catch
                {
                }
                try
                {
                    this.ldapDN1 = iniFile.Read("LDAPDN");
                }
                catch
                {
                }
                try
                {
                    this.ldapUser1 = iniFile.Read("LDAPUser");
                }
                catch
                {
                }
                try
                {
                    // Each LDAP password tries Decrypt first and falls back to the stored text, so
                    // a value stored unencrypted still loads.
                    this.ldapPass1 = StringCipher.Decrypt(iniFile.Read("LDAPPass"), "<CIPHER_PASSPHRASE>");
                }
                catch
                {
                    this.ldapPass1 = iniFile.Read("LDAPPass");
                }
                try
                {
                    // Slot two mirrors slot one but uses keys ending in 2.
                    this.ldapEnable2 = Convert.ToBoolean(iniFile.Read("LDAPEnabled2"));
                }
                catch
                {
                    this.ldapEnable2 = false;
                }
                try
                {
                    this.ldapName2 = iniFile.Read("LDAPName2");
                }
                catch
                {
                }
                try
                {
                    this.ldapIP2 = iniFile.Read("LDAPIP2");
                }
                catch
                {
                }
                try
                {
                    this.ldapDN2 = iniFile.Read("LDAPDN2");
                }
                catch
                {
                }
                try
                {
                    this.ldapUser2 = iniFile.Read("LDAPUser2");
                }
                catch
                {
                }
                try
                {
                    this.ldapPass2 = StringCipher.Decrypt(iniFile.Read("LDAPPass2"), "<CIPHER_PASSPHRASE>");
                }
                catch
                {
                    this.ldapPass2 = iniFile.Read("LDAPPass2");
                }
                try
                {
                    // Slot three uses keys ending in 3.
                    this.ldapEnable3 = Convert.ToBoolean(iniFile.Read("LDAPEnabled3"));
                }
                catch
                {
                    this.ldapEnable3 = false;
                }
                try
                {
                    this.ldapName3 = iniFile.Read("LDAPName3");
                }
                catch
                {
                }
                try
                {
                    this.ldapIP3 = iniFile.Read("LDAPIP3");
                }
                catch
                {
                }
                try
                {
                    this.ldapDN3 = iniFile.Read("LDAPDN3");
                }
                catch
                {
                }
                try
                {
                    this.ldapUser3 = iniFile.Read("LDAPUser3");
                }
                catch
                {
                }
                try
                {
                    this.ldapPass3 = StringCipher.Decrypt(iniFile.Read("LDAPPass3"), "<CIPHER_PASSPHRASE>");
                }
                catch
                {
                    this.ldapPass3 = iniFile.Read("LDAPPass3");
                }
                try
                {
                    // Slot four uses keys ending in 4.
                    this.ldapEnable4 = Convert.ToBoolean(iniFile.Read("LDAPEnabled4"));
                }
                catch
                {
                    this.ldapEnable4 = false;
                }
                try
                {
                    this.ldapName4 = iniFile.Read("LDAPName4");
                }
                catch
                {
                }
                try
                {
                    this.ldapIP4 = iniFile.Read("LDAPIP4");
                }
                catch
                {
                }
                try
                {
                    this.ldapDN4 = iniFile.Read("LDAPDN4");
                }
                catch
                {
                }
                try
                {
                    this.ldapUser4 = iniFile.Read("LDAPUser4");
                }
                catch
                {
                }
                try
                {
                    this.ldapPass4 = StringCipher.Decrypt(iniFile.Read("LDAPPass4"), "<CIPHER_PASSPHRASE>");
                }
                catch
                {
                    this.ldapPass4 = iniFile.Read("LDAPPass4");
                }
                try
                {
                    // Records which file the values came from, so the next SaveSettings writes
                    // back to the same kind of file unless the user changes it.
                    this.globalsettings = Convert.ToBoolean(iniFile.Read("GlobalSettings"));
                }
                catch
                {
                    this.globalsettings = false;
                }
                try
                {
                    // Splits on '|' and drops empty pieces. For example, "|201|202" gives
                    // {"201","202"} and an empty string gives an empty array. If the call throws,
                    // the current list is kept.
                    this.MonitorNumbers = iniFile.Read("MonitorNumbers").Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
                }
                catch
                {
                }
                try
                {
                    this.yealinkdelay = iniFile.Read("YealinkDelay");
                }
                catch
                {
                    this.yealinkdelay = "500";
                }
                // Count() is LINQ's character count on the string. An empty read gives 0 and
                // becomes "500", while "250" has 3 characters and stays.
                if (this.yealinkdelay.Count() < 1)
                {
                    this.yealinkdelay = "500";
                }
                // The forms are filled only when a main form was passed. The settings form is
                // written in the same block, so a caller passing Mainfrm must also pass
                // Settingsfrm.
                if (Mainfrm != null)
                {
                    // Hands the loaded monitor list to the main form, which PopulateSettings later
                    // reads back from.
                    Mainfrm.MonitorPhoneNumbers = this.MonitorNumbers;
                    // Copies the loaded values into the settings form's fields. ContactsAll, the
                    // LDAP slots, the Yealink fields, the form width and GlobalSettings are not in
                    // this list.
                    Settingsfrm.AreaCode = this.areaCode;
                    Settingsfrm.CountryCode = this.countryCode;
                    Settingsfrm.setcontacts = this.setContacts;
                    Settingsfrm.SourceContactsLocal = this.contactsLocal;
                    Settingsfrm.SourceContactsLDAP = this.contactsLDAP;
                    Settingsfrm.SourceContactsOutlook = this.contactsOutlook;
                    Settingsfrm.SourceContactsHubSpot = this.contactsHubSpot;
                    Settingsfrm.SourceContactsFavorites = this.contactsFavorites;
                    Settingsfrm.lookupMethod = this.lookupMethod;
                    Settingsfrm.voiceMail = this.voiceMail;
                    Settingsfrm.opacity = this.opacity;
                    Settingsfrm.opacityPopup = this.opacityPopup;
                    Settingsfrm.lookupforCallout = this.lookupforCallout;
                    Settingsfrm.alwaysOnTop = this.alwaysOnTop;
                    Settingsfrm.hideDisconnected = this.hideDisconnected;
                    Settingsfrm.launchonStart = this.launchonStart;
                    Settingsfrm.updateSettings = this.updateSettings;
                    Settingsfrm.autoUpdate = this.autoUpdate;
                    Settingsfrm.close2Tray = this.close2Tray;
                    Settingsfrm.checkforUpdate = this.checkforUpdate;
                    Settingsfrm.tabControlTopHeight = this.tabControlTopHeight;
                    Settingsfrm.tabControlContactsHeight = this.tabControlContactsHeight;
                    Settingsfrm.lvStatusHeight = this.lvStatusHeight;
                    Settingsfrm.lvHistoryHeight = this.lvHistoryHeight;
                    Settingsfrm.lvContactsLDAPHeight = this.lvContactsLDAPHeight;
                    Settingsfrm.lvContactsLocalHeight = this.lvContactsLocalHeight;
                    Settingsfrm.lvContactsOutlookHeight = this.lvContactsOutlookHeight;
                    Settingsfrm.formMainHeight = this.formMainHeight;
                    Settingsfrm.hubSpotAPI = this.hubSpotAPI;
                    Settingsfrm.hubSpotOwnerString = this.hubSpotOwnerString;
                    Settingsfrm.hubSpotOwner = this.hubSpotOwner;
                    Settingsfrm.hubSpotCompanyID = this.hubSpotCompanyID;
                    Settingsfrm.hubSpotInt = this.hubSpotInt;
                    Settingsfrm.hSUnkown = this.hSUnkown;
                    Settingsfrm.hSLogger = this.hSLogger;
                    Settingsfrm.hSLogOutgoing = this.hSLogOutgoing;
                    Settingsfrm.hSLogIncomming = this.hSLogIncomming;
                    Settingsfrm.hSLoggerTime = this.hSLoggerTime;
                    Settingsfrm.hSUnkownTime = this.hSUnkownTime;
                    Settingsfrm.enablemystatus = this.enablemystatus;
                    Settingsfrm.enabledialer = this.enabledialer;
                }
            }
            else
            {
                // First-run defaults used when no file exists; the forms receive nothing on this
                // path. Unlike the per-key fallbacks above, AlwaysOnTop and LaunchonStart are
                // turned on here. Favorites, ContactsAll and the Yealink fields are not assigned,
                // so they keep their current values.
                this.setContacts = false;
                this.Location = new Point(200, 200);
                this.voiceMail = "*02";
                this.opacity = 1.0;
                this.opacityPopup = 1.0;
                this.formMainWidth = 208;
                this.lookupforCallout = false;
                this.alwaysOnTop = true;
                this.hideDisconnected = false;
                this.launchonStart = true;
                this.updateSettings = false;
                this.autoUpdate = false;
                this.close2Tray = true;
                this.checkforUpdate = false;
                this.setContacts = false;
                this.contactsLocal = false;
                this.contactsLDAP = false;
                this.contactsOutlook = false;
                this.contactsHubSpot = false;
                this.enablemystatus = true;
                this.enabledialer = true;
                // Country and area code come from the main form here, so this path needs a
                // non-null Mainfrm.
                this.countryCode = Mainfrm.CountryCode;
                this.areaCode = Mainfrm.AreaCode;

                // Every LDAP slot is disabled; the slots' names, addresses and credentials are not
                // assigned here.
                this.ldapEnable1 = false;
                this.ldapEnable2 = false;
                this.ldapEnable3 = false;
                this.ldapEnable4 = false;

                this.hubSpotInt = false;
                this.hSUnkown = false;
                this.hSLogger = false;
                this.hSLogOutgoing = false;
                this.hSLogIncomming = false;
                // Both HubSpot timer values start at 15 and the lookup method at "none". The
                // loaders read these same fields from the "HSLoggerTime", "HSUnkownTime" and
                // "LookupMethod" keys once a file exists.
                this.hSLoggerTime = 15;
                this.hSUnkownTime = 15;
                this.lookupMethod = "none";
            }
        }
    }
}
