/*
 * Tracks up to two calls on the user's extension or DDI from Asterisk manager dial events,
 * resolving caller names through the enabled contact sources and driving the caller-ID popup, the
 * call slots and the status display. dialbegin_Event claims a slot in Call1 or Call2 and marks it
 * "Dialed" or "Dialing", and dialend_Event finds the slot by number and marks it "InCall" or frees
 * it as "Ready". Both handlers read the destination fields by splitting the event's ToString text
 * into semicolon-separated key:value pairs, and both do nothing while progressBar1 is visible.
 * ValidateSettings reads CTI.ini into fields and Properties.Settings.Default, which the dial
 * handlers compare against, then rebuilds the colleague list, form options and contact tabs. The
 * file also loads the history INI into four grouped list views and runs timers for call durations
 * and Outlook contact loading.
 */
using AsterNET.Manager;
using AsterNET.Manager.Action;
using AsterNET.Manager.Event;
using AsterNET.Manager.Response;
using System;
using System.Collections.Generic;
using System.DirectoryServices;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Timers;
using System.Windows.Forms;
using AsteriskPrototype;
using SharpUpdate;

namespace SolmeLix
{
    public partial class frmMain : Form, ISharpUpdatable
    {
        /// <summary>
        /// Runs when a dial begins and sorts the event into a monitored number, an incoming call or
        /// an outgoing call, in that order. The auto-answer step can return before any slot
        /// tracking, and an incoming match returns before the outgoing test, so each event fills at
        /// most one slot.
        /// </summary>
        private void dialbegin_Event(object sender, DialBeginEvent e)
        {
            // All three parsed fields start empty, so a key missing from the event text leaves its
            // variable as "".
            string destintation = "";
            string destinationname = "";
            string connectednumber = "";
            string CallerIDname = e.CallerIdName;

            // Nothing is processed while progressBar1 is shown.
            if (this.progressBar1.Visible == false)
            {
                // Keys are matched by substring on the text before the first colon, and only the
                // text between the first and second colon is kept. For example, an entry
                // "destcalleridnum:204" sets destintation to "204".
                string[] lineEntries = ExtraFunctions.RemoveLineEndings(e.ToString()).Split(new char[] { ';' });

                foreach (string lineEntry in lineEntries)
                {
                    string[] EntrySplit = lineEntry.Split(new char[] { ':' });
                    if (EntrySplit[0].Contains("destcalleridnum"))
                    {
                        destintation = EntrySplit[1];
                    }
                    else if (EntrySplit[0].Contains("destcalleridname"))
                    {
                        destinationname = EntrySplit[1];

                    }
                    else if (EntrySplit[0].Contains("destconnectedlinenum"))
                    {
                        connectednumber = EntrySplit[1];

                    }

                }

                //YEALINK AUTO ANSWER
                if (connectednumber == destintation && e.DialString == Properties.Settings.Default.UserExtension)
                {
                    // Blocks the thread running this handler for YealinkDelay milliseconds before
                    // the phone key press is sent.
                    System.Threading.Thread.Sleep(Convert.ToInt32(userSettings.YealinkDelay));
                    if (userSettings.YealinkAutoAnswer && userSettings.YealinkIntegration)
                    {
                        // Returns once the key press is sent, so this leg neither raises a popup
                        // nor takes a call slot.
                        YealinkIntance.YealinkPressF1(userSettings.YealinkIP, userSettings.YealinkUser, userSettings.YealinkPass);
                        return;
                    }

                }
                // The first monitored number equal to the destination raises a popup whose
                // ContactID is that number prefixed with "!". The loop does not return, so the
                // same event can still go on to be handled as an incoming call.
                foreach (string PhoneMonitored in MonitorPhoneNumbers)
                {
                    if (destintation == PhoneMonitored)
                    {
                        this.CallerIDCentralController(new CallArgs { CallerIDname = CallerIDname, CallerIDnum = e.CallerIdNum, ContactID = "!" + PhoneMonitored, Channel = e.Channel }, false);
                        break;
                    }

                }
                // Incoming case: the destination is the user's DDI or extension. Legs where the
                // connected number equals the destination are left out here.
                if (destintation == Properties.Settings.Default.UserDDI || destintation == Properties.Settings.Default.UserExtension)
                {
                    if (connectednumber != destintation)
                    {
                        //INCOMING CALL
                        LastChannel = e.Channel;
                        LastNumber = e.CallerIdNum;
                        // The event's own caller name is replaced by the result of the GetCallerID
                        // lookup chain, and that result is also stored in LastName.
                        CallerIDname = GetCallerID(e.CallerIdNum, CallerIDname);
                        LastName = CallerIDname;

                        if (e.CallerIdNum != null)
                        {
                            // Call1 is used when free, and otherwise the call goes into Call2, so
                            // only two calls are tracked at once.
                            if (Call1.InUse == false)
                            {
                                Call1.Channel = e.Channel;
                                Call1.InUse = true;
                                Call1.CallStatus = "Dialed";
                                Call1.CallerIDnum = e.CallerIdNum;
                                Call1.CallerIDname = CallerIDname;
                                LastChannel = e.Channel;
                            }
                            else
                            {
                                Call2.Channel = e.Channel;
                                Call2.InUse = true;
                                Call2.CallStatus = "Dialed";
                                Call2.CallerIDnum = e.CallerIdNum;
                                Call2.CallerIDname = CallerIDname;
                                LastChannel = e.Channel;
                            }
                            MyStatusHold();
                            // The ContactID is whatever FoundinHubspotID holds once GetCallerID
                            // has run.
                            this.CallerIDCentralController(new CallArgs { CallerIDname = CallerIDname, CallerIDnum = e.CallerIdNum, ContactID = FoundinHubspotID, Channel = e.Channel }, false);
                        }


                        // Returning here keeps an incoming call from also being checked as an
                        // outgoing one below.
                        return;
                    }
                }

                // Outgoing case: the caller is the user, so the name is looked up from the
                // destination number and its name field instead.
                if (e.CallerIdNum == Properties.Settings.Default.UserExtension || e.CallerIdNum == Properties.Settings.Default.UserDDI)
                {

                    CallerIDname = GetCallerID(destintation, destinationname);
                    //OUTGOING CALL
                    LastChannel = e.Channel;
                    LastNumber = destintation;

                    if (Call1.InUse == false)
                    {
                        Call1.Channel = e.Channel;
                        Call1.InUse = true;
                        Call1.CallStatus = "Dialing";
                        Call1.CallerIDnum = destintation;
                        // With an empty destination the slot's previous CallerIDname is kept, and
                        // only the number is overwritten.
                        if (destintation != "")
                        {
                            Call1.CallerIDname = CallerIDname;
                        }

                    }
                    else
                    {
                        Call2.Channel = e.Channel;
                        Call2.InUse = true;
                        Call2.CallStatus = "Dialing";
                        Call2.CallerIDnum = destintation;
                        if (destintation != "")
                        {
                            Call2.CallerIDname = CallerIDname;
                        }
                    }
                    MyStatusHold();

                }

            }
        }
        /// <summary>
        /// Resolves a display name by trying each enabled contact source in turn, with each later
        /// source's result replacing the earlier one. Outlook is only searched when FoundinLocal is
        /// false, and HubSpot only when FoundinOutlook is false. A null number returns "". If no
        /// source finds the number and foundname is "&lt;unknown&gt;", the number itself is
        /// returned, so "204" yields "204".
        /// </summary>
        private string GetCallerID(string number, string foundname)
        {
            string CallerIDname = "";
            if (number != null)
            {
                if (userSettings.ContactsLocal)
                {
                    CallerIDname = this.SearchLocal(number);
                }
                if (userSettings.ContactsOutlook && FoundinLocal == false)
                {
                    CallerIDname = this.SearchOutlook(number);
                }
                if (userSettings.ContactsHubSpot && FoundinOutlook == false)
                {
                    // Only the first element of the SearchHubSpot result is used as the name.
                    CallerIDname = SearchHubSpot(number)[0];

                }
                // The LDAP directories count as unresolved while the name is empty or merely
                // echoes the number. Directories 1 to 4 are tried in order, and the first that
                // yields something else stops the later ones.
                if (userSettings.ContactsLDAP && (CallerIDname == number || CallerIDname == ""))
                {
                    if (userSettings.LDAPEnable1)
                    {
                        CallerIDname = this.SearchLDAP(number, lvContactsLDAP).Text;
                    }
                    if (userSettings.LDAPEnable2 && (CallerIDname == number || CallerIDname == ""))
                    {
                        CallerIDname = this.SearchLDAP(number, lvContactsLDAP2).Text;
                    }
                    if (userSettings.LDAPEnable3 && (CallerIDname == number || CallerIDname == ""))
                    {
                        CallerIDname = this.SearchLDAP(number, lvContactsLDAP3).Text;
                    }
                    if (userSettings.LDAPEnable4 && (CallerIDname == number || CallerIDname == ""))
                    {
                        CallerIDname = this.SearchLDAP(number, lvContactsLDAP4).Text;
                    }

                }
                // Fallback: the name from the dial event is used unless it is the literal
                // "<unknown>", in which case the bare number is shown.
                if (CallerIDname == "" || CallerIDname == number)
                {
                    if (foundname != "<unknown>")
                    {
                        CallerIDname = foundname;
                    }
                    else
                    {
                        CallerIDname = number;
                    }
                }
            }
            return CallerIDname;
        }
        /// <summary>
        /// Runs when a dial ends. It clears the popup for the numbers involved and then updates the
        /// matching call slot from DialStatus. The incoming and outgoing branches mirror
        /// dialbegin_Event, but the slot is found by comparing CallerIDnum rather than by taking a
        /// free one.
        /// </summary>
        private void dialend_Event(object sender, DialEndEvent e)
        {

            if (this.progressBar1.Visible == false)
            {
                string destintation = "";
                string destinationname = "";
                string callerid = "";
                string connectednumber = "";
                string destchannel = "";

                // Parsed the same way as in dialbegin_Event, with more keys read.
                string[] lineEntries = ExtraFunctions.RemoveLineEndings(e.ToString()).Split(new char[] { ';' });

                foreach (string lineEntry in lineEntries)
                {
                    string[] EntrySplit = lineEntry.Split(new string[] { ":" }, StringSplitOptions.None);
                    if (EntrySplit[0].Contains("destcalleridnum"))
                    {
                        destintation = EntrySplit[1];
                    }
                    else if (EntrySplit[0].Contains("destcalleridname"))
                    {
                        destinationname = EntrySplit[1];
                    }
                    else if (EntrySplit[0].Contains("CallerIdNum"))
                    {
                        // A value of two characters or fewer leaves the variable empty, and the
                        // same applies to the connected number and destination channel below.
                        if (EntrySplit[1].Count() > 2)
                        {
                            callerid = EntrySplit[1];
                        }
                    }
                    else if (EntrySplit[0].Contains("destconnectedlinenum"))
                    {
                        if (EntrySplit[1].Count() > 2)
                        {
                            connectednumber = EntrySplit[1];
                        }
                    }
                    else if (EntrySplit[0].Contains("destchannel"))
                    {
                        if (EntrySplit[1].Count() > 2)
                        {
                            destchannel = EntrySplit[1];
                        }
                    }
                }
                // The popup controller is called with true for the caller, the connected number
                // and the destination, whereas dialbegin_Event passes false.
                this.CallerIDCentralController(new CallArgs { CallerIDname = "", CallerIDnum = e.CallerIdNum, ContactID = FoundinHubspotID }, true);
                this.CallerIDCentralController(new CallArgs { CallerIDname = "", CallerIDnum = connectednumber, ContactID = FoundinHubspotID }, true);
                this.CallerIDCentralController(new CallArgs { CallerIDname = "", CallerIDnum = destintation, ContactID = FoundinHubspotID }, true);
                // The auto-answer leg, where the destination equals the connected number, skips
                // all slot updates.
                if (destintation != null && destintation != connectednumber)
                {
                    // Incoming branch: the slot is matched by the caller's number. If neither slot
                    // holds that number, only LastChannel and LastNumber change.
                    if (e.CallerIdNum != null && (destintation == Properties.Settings.Default.UserDDI || destintation == Properties.Settings.Default.UserExtension))
                    {
                        LastChannel = e.Channel;
                        LastNumber = e.CallerIdNum;

                        // ANSWER moves the slot to "InCall" and records the answering channel.
                        // BUSY, CANCEL and NOANSWER free the slot, and any other status leaves it
                        // as it was.
                        if (e.DialStatus == "ANSWER")
                        {
                            if (Call1.CallerIDnum == e.CallerIdNum)
                            {
                                Call1.CallStatus = "InCall";
                                Call1.Channel = e.Channel;
                            }
                            else if (Call2.CallerIDnum == e.CallerIdNum)
                            {
                                Call2.CallStatus = "InCall";
                                Call2.Channel = e.Channel;

                            }

                        }
                        else if (e.DialStatus == "BUSY" || e.DialStatus == "CANCEL" || e.DialStatus == "NOANSWER")
                        {
                            if (Call1.CallerIDnum == e.CallerIdNum)
                            {
                                Call1.CallStatus = "Ready";
                                Call1.InUse = false;
                            }
                            else if (Call2.CallerIDnum == e.CallerIdNum)
                            {
                                Call2.CallStatus = "Ready";
                                Call2.InUse = false;

                            }
                        }
                        this.CallerIDCentralController(new CallArgs { CallerIDname = "", CallerIDnum = e.CallerIdNum, ContactID = FoundinHubspotID }, true);

                        // Call controls and the status display are refreshed after every incoming
                        // end event, whatever the status.
                        this.CallControl(true);

                        MyStatusHold();
                    }


                    else if (e.CallerIdNum != null && e.CallerIdNum == Properties.Settings.Default.UserDDI || e.CallerIdNum == Properties.Settings.Default.UserExtension)
                    {
                        // Uses the far-end destchannel rather than e.Channel, so LastChannel and
                        // an answered slot point at the called party's channel.
                        LastChannel = destchannel;
                        LastNumber = destintation;

                        if (e.DialStatus == "ANSWER")
                        {
                            if (Call1.CallerIDnum == destintation)
                            {
                                Call1.CallStatus = "InCall";
                                Call1.Channel = destchannel;
                            }
                            else if (Call2.CallerIDnum == destintation)
                            {
                                Call2.CallStatus = "InCall";
                                Call2.Channel = destchannel;
                            }

                        }
                        else if (e.DialStatus == "BUSY" || e.DialStatus == "CANCEL" || e.DialStatus == "NOANSWER" || e.DialStatus == "CHANUNAVAIL" || e.DialStatus == "CONGESTION")
                        {
                            if (Call1.CallerIDnum == destintation)
                            {
                                Call1.CallStatus = "Ready";
                                Call1.InUse = false;
                            }
                            else if (Call2.CallerIDnum == destintation)
                            {
                                Call2.CallStatus = "Ready";
                                Call2.InUse = false;
                            }
                        }
                        this.CallerIDCentralController(new CallArgs { CallerIDname = "", CallerIDnum = e.CallerIdNum, ContactID = FoundinHubspotID }, true);
                        this.CallControl(true);

                        MyStatusHold();

                    }

                }

            }
        }
        /// <summary>
        /// Fills the four history lists from History.ini, whose "HistoryN" entries have the form
        /// Date|NamePhone|Owners|Icon. Each entry is grouped under the long date string of the part
        /// of Date before the first space, read as year-month-day. Every entry goes into lvHistory.
        /// Icon 2 goes into both missed and incoming, 1 into incoming, and 0 into outgoing.
        /// </summary>
        private void LoadHistoryList()
        {
            // The global file when global settings are on, as SaveHistoryList writes it
            string file = userSettings.GlobalSettings ? @"C:\ProgramData\SyvivikVOIP\History.ini" : Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\TricomVOIP\History.ini";
            // A missing file leaves the lists unchanged.
            if (File.Exists(file))
            {
                IniFile HistoryINI = new IniFile(file);
                string HistoryCount = HistoryINI.Read("HistoryCount", null);
                int count = 0;

                // A missing HistoryCount is null, which Convert.ToInt16 turns into 0, so nothing
                // is loaded.
                while (count != Convert.ToInt16(HistoryCount))
                {
                    try
                    {
                        // A malformed entry throws on the split, the index or the date parse, and
                        // the catch below skips it while still advancing count.
                        string[] temp = HistoryINI.Read("History" + count.ToString(), null).Split(new char[] { '|' });
                        string Date = temp[0];
                        string NamePhone = temp[1];
                        string Owners = temp[2];
                        string Icon = temp[3];

                        string[] datesplit = (Date.Split(new char[] { ' ' }));
                        string justdate = datesplit[0];

                        string[] dateParts = justdate.Split(new char[] { '-' });
                        int year = Convert.ToInt16(dateParts[0]);
                        int month = Convert.ToInt16(dateParts[1]);
                        int day = Convert.ToInt16(dateParts[2]);

                        DateTime date = new DateTime(year, month, day);

                        // Each list gets its own group object with the same header, and an
                        // existing group with that header is reused, so entries from one day share
                        // a single header in each list.
                        ListViewGroup GroupAll = new ListViewGroup(date.ToLongDateString());
                        ListViewGroup GroupIn = new ListViewGroup(date.ToLongDateString());
                        ListViewGroup GroupMissed = new ListViewGroup(date.ToLongDateString());
                        ListViewGroup GroupOut = new ListViewGroup(date.ToLongDateString());

                        bool GroupExists = false;
                        foreach (ListViewGroup grp in this.lvHistory.Groups)
                        {
                            // Determine whether the group already exists.
                            if (grp.Header == GroupAll.Header)
                            {

                                GroupAll = grp;
                                GroupExists = true;
                                break;
                            }
                        }
                        if (!GroupExists)
                        {
                            this.HistoryGroup(this.lvHistory, GroupAll);
                        }
                        GroupExists = false;
                        foreach (ListViewGroup grp in this.lvHistopryIn.Groups)
                        {
                            // Determine whether the group already exists.
                            if (grp.Header == GroupIn.Header)
                            {

                                GroupIn = grp;
                                GroupExists = true;
                                break;
                            }
                        }
                        if (!GroupExists)
                        {
                            this.HistoryGroup(this.lvHistopryIn, GroupIn);
                        }
                        GroupExists = false;
                        foreach (ListViewGroup grp in this.lvHistoryMissed.Groups)
                        {
                            // Determine whether the group already exists.
                            if (grp.Header == GroupMissed.Header)
                            {

                                GroupMissed = grp;
                                GroupExists = true;
                                break;
                            }
                        }
                        if (!GroupExists)
                        {
                            this.HistoryGroup(this.lvHistoryMissed, GroupMissed);
                        }
                        GroupExists = false;
                        foreach (ListViewGroup grp in this.lvHistoryOut.Groups)
                        {
                            // Determine whether the group already exists.
                            if (grp.Header == GroupOut.Header)
                            {

                                GroupOut = grp;
                                GroupExists = true;
                                break;
                            }
                        }
                        if (!GroupExists)
                        {
                            this.HistoryGroup(this.lvHistoryOut, GroupOut);
                        }

                        // The icon number is also the image index, and ItemAll is shown checked.
                        ListViewItem ItemAll = new ListViewItem(new string[] { Date, NamePhone, Owners }, Convert.ToInt16(Icon), GroupAll);
                        ItemAll.Text = Date;
                        ListViewItem ItemIn = new ListViewItem(new string[] { Date, NamePhone, Owners }, Convert.ToInt16(Icon), GroupIn);
                        ListViewItem ItemMissed = new ListViewItem(new string[] { Date, NamePhone, Owners }, Convert.ToInt16(Icon), GroupMissed);
                        ListViewItem ItemOut = new ListViewItem(new string[] { Date, NamePhone, Owners }, Convert.ToInt16(Icon), GroupOut);
                        ItemAll.Checked = true;

                        this.HistoryUpdate(this.lvHistory, ItemAll);
                        // ImageIndex 2 and Icon "2" mark the same case here, so missed calls are
                        // listed under incoming as well.
                        if (ItemAll.ImageIndex == 2)
                        {
                            this.HistoryUpdate(this.lvHistoryMissed, ItemMissed);
                            this.HistoryUpdate(this.lvHistopryIn, ItemIn);
                        }
                        else if (Icon == "1")
                        {
                            this.HistoryUpdate(this.lvHistopryIn, ItemIn);
                        }
                        else if (Icon == "0")
                        {
                            this.HistoryUpdate(this.lvHistoryOut, ItemOut);
                        }
                        count++;
                        // Loading stops at 500 entries. The check only runs after an entry loads,
                        // so a failure that brings count to 500 does not stop the loop.
                        if (count == 500)
                        {
                            break;
                        }


                    }
                    catch
                    {
                        count++;
                    }
                }
            }

        }
        /// <summary>
        /// Loads Outlook contacts only while the Outlook list is still empty, and sets
        /// LoadingOutlook first.
        /// </summary>
        private void atimer_Tick(object sender, System.EventArgs e)
        {
            if (this.lvContactsOutlook.Items.Count == 0)
            {
                LoadingOutlook = true;
                LoadOutlookContacts();
            }
        }

        /// <summary>
        /// Shows how long the first call has run. Fractions of a second are dropped and
        /// _totalElapsedTime is added, so 61.8 s elapsed with a zero total shows 00:01:01. Days are
        /// not carried into the rebuilt TimeSpan.
        /// </summary>
        private void _timer_Tick(object sender, EventArgs e)
        {
            // see how much time has elapsed
            TimeSpan ts = DateTime.Now - _startTime;
            ts = new TimeSpan(ts.Hours, ts.Minutes, ts.Seconds);
            _currentElapsedTime = ts + _totalElapsedTime;

            // show it

            this.ChangeTime(_currentElapsedTime.ToString(), 0);
        }
        /// <summary>
        /// Same calculation for the second call, using its own start time and total, shown at
        /// display index 1.
        /// </summary>
        private void _timer_Tick2(object sender, EventArgs e)
        {

            // see how much time has elapsed
            TimeSpan ts = DateTime.Now - _startTime2;

            ts = new TimeSpan(ts.Hours, ts.Minutes, ts.Seconds);
            _currentElapsedTime2 = ts + _totalElapsedTime2;

            // show it

            this.ChangeTime(_currentElapsedTime2.ToString(), 1);
        }
        /// <summary>
        /// Sends an ExtensionStateAction for extension "200" in context "default" and shows the
        /// response only when it succeeds. A timeout is swallowed.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {

            try
            {
                ManagerResponse response;

                response = manager.SendAction(new ExtensionStateAction { Exten = "200", Context = "default" });

                if (response.IsSuccess())
                {
                    MessageBox.Show(response.ToString());
                }
            }
            catch (EventTimeoutException)
            {
            }
            // A second request with a fixed ActionId is always sent afterwards, and its response
            // is discarded.
            manager.SendAction(new ExtensionStateAction { Exten = "200", Context = "default", ActionId = "10002" });

        }

        /// <summary>
        /// While the bottom tab control is hidden, the top tabs and contact lists are stretched to
        /// the full form height. Otherwise nothing is resized.
        /// </summary>
        public void SizeForm()
        {
            if (tabControlBottom.Visible == false)
            {
                tabControlTop.Height = this.Height;
                tabControlContacts.Height = this.Height;
                lvStatus.Height = this.Height;
                lvContactsLDAP.Height = this.Height;
                lvContactsOutlook.Height = this.Height;
            }
        }
        /// <summary>
        /// Applies CTI.ini and the user settings to the form. It reads the PBX connection and user
        /// numbers into fields and Properties.Settings.Default, where the dial handlers compare
        /// against them. It then fills the colleague status list, sets window options, rebuilds the
        /// bottom and contact tabs, and loads the enabled contact sources. It ends by returning
        /// true.
        /// </summary>
        public bool ValidateSettings()
        {
            this.Location = userSettings.Location;

            IniFile CallerIDini;
            if (userSettings.GlobalSettings)
            {
                // The global or per-user folder is created first, so the INI file always has a
                // directory to live in.
                if (!Directory.Exists(@"C:\ProgramData\SyvivikVOIP"))
                {
                    Directory.CreateDirectory(@"C:\ProgramData\SyvivikVOIP");
                }
                CallerIDini = new IniFile(@"C:\ProgramData\SyvivikVOIP\CTI.ini");
            }
            else
            {
                if (!Directory.Exists(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\TricomVOIP\"))
                {
                    Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\TricomVOIP\");
                }
                CallerIDini = new IniFile(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\TricomVOIP\CTI.ini");
            }
            string UsernameCount = CallerIDini.Read("Extensions", null);
            PBXIP = CallerIDini.Read("PBXIP", null);
            this.UserExtension = "notset";
            //;AMI PASSWORD
            this.PBXUser = AsteriskPrototype.StringCipher.Decrypt(CallerIDini.Read("AMIUser", null), "<CIPHER_PASSPHRASE>");
            this.PBXPass = AsteriskPrototype.StringCipher.Decrypt(CallerIDini.Read("AMIPass", null), "<CIPHER_PASSPHRASE>");
            //USER EXTENSION
            this.UserExtension = CallerIDini.Read("UserExtension", null);
            // The dial handlers match events against this copy rather than against
            // this.UserExtension.
            Properties.Settings.Default.UserExtension = CallerIDini.Read("UserExtension", null);

            //USER NAME
            UserName = CallerIDini.Read("UserName", null);

            //USER DDI
            this.UserDDI = CallerIDini.Read("UserDDI", null);
            Properties.Settings.Default.UserDDI = CallerIDini.Read("UserDDI", null);

            //USERDIALSTRING
            UserDialString = CallerIDini.Read("UserDialString", null);

            //AREA CODE
            this.AreaCode = CallerIDini.Read("AreaCode", null);

            //COUNTRY CODE
            this.CountryCode = CallerIDini.Read("CountryCode", null);

            //PBX TYPE
            this.PBXType = CallerIDini.Read("PBXType", null);
            //PBX PORT
            this.PBXPort = CallerIDini.Read("PBXPort", null);

            // These copies are made before the PBXType and DDI clean-up below, and
            // Properties.Settings.Default.UserDDI was copied earlier still, so it keeps the raw
            // INI value.
            Properties.Settings.Default.PBXIP = this.PBXIP;
            Properties.Settings.Default.PBXPort = this.PBXPort;
            Properties.Settings.Default.PBXUser = this.PBXUser;
            Properties.Settings.Default.PBXPass = this.PBXPass;
            Properties.Settings.Default.UserName = this.UserName;


            //SHITTY STRING CLEAN UP
            if (PBXType.Contains("Yeastar"))
            {
                // A PBXType that contains either marker is reduced to exactly that marker text.
                PBXType = "Yeastar";
            }
            else if (PBXType.Contains("MyPBX"))
            {
                PBXType = "MyPBX";
            }
            //NO DDI
            if (UserDDI.Length < 1)
            {
                // An empty DDI becomes "notset".
                UserDDI = "notset";
            }
            //UK DDI
            if (UserDDI.Length == 7)
            {
                // A seven-digit DDI gets the area code put in front, so area code "01632" with DDI
                // "9600123" becomes "016329600123".
                UserDDI = this.AreaCode + UserDDI;
            }


            #region Users
            int count = 0;

            //POPULATE EMPLOYEES
            if (!Reload)
            {
                // Skipped on reload, so the status list is not filled twice. Each "ExtensionN"
                // entry is Name|Extension, and an entry without a second field is skipped through
                // the catch.
                while (count != Convert.ToInt16(UsernameCount))
                {
                    string[] Extension = CallerIDini.Read("Extension" + count.ToString(), null).Split(new char[] { '|' });
                    try
                    {
                        string NameText = Extension[0];
                        string ExtensionText = Extension[1];
                        string[] names = { NameText, ExtensionText, "1" };

                        ListViewItem lvi = new ListViewItem(names);
                        ListViewItem Team = new ListViewItem(names);

                        lvi.ImageKey = "1";
                        Team.ImageKey = "1";
                        lvi.Text = NameText;
                        Team.Text = NameText;
                        lvi.Checked = true;
                        Team.Checked = true;

                        this.lvStatus.Items.Add(lvi);

                        count++;
                    }
                    catch
                    {
                        count++;
                    }
                }
            }
            #endregion

            //FORM SETTINGS
            this.Opacity = userSettings.Opacity / 100d;
            if (userSettings.AlwaysOnTop) { this.TopMost = true; } else { this.TopMost = false; }
            if (userSettings.Close2Tray) { this.ShowInTaskbar = false; } else { this.ShowInTaskbar = true; }

            //BOTTOM TABS
            this.tabControlBottom.TabPages.Clear();
            // Tabs and flags are cleared before being re-added, so repeated calls only show the
            // tabs that are enabled now.
            SetSettings.enablemystatus = false;
            SetSettings.enabledialer = false;
            if (userSettings.EnableDialer)
            {
                this.tabControlBottom.TabPages.Add(tpDialer);
                SetSettings.enabledialer = true;
            }

            if (userSettings.EnableMyStatus)
            {
                this.tabControlBottom.TabPages.Add(tpMystatus);
                SetSettings.enablemystatus = true;
            }

            //HUBSPOT
            HubSpotAddUnkownfrm.autocount = userSettings.HSUnkownTime;
            HubSpotLoggerfrm.autocount = userSettings.HSLoggerTime;
            this.Opacity = userSettings.Opacity;
            CallerIDfrm.Opacity = userSettings.OpacityPopup;

            HubSpotAddUnkownfrm.autocount = userSettings.HSUnkownTime;
            HubSpotLoggerfrm.autocount = userSettings.HSLoggerTime;
            // Any enabled contact source turns SetContacts on. Nothing here turns it back off.
            if (userSettings.ContactsLDAP == true || userSettings.ContactsOutlook == true || userSettings.ContactsLocal == true || userSettings.ContactsHubSpot == true)
            {
                userSettings.SetContacts = true;
            }
            // The contact tabs replace the contact-source button once a source is set, and their
            // pages are cleared before being rebuilt below.
            if (userSettings.SetContacts)
            {
                btnContactSource.Visible = false;
                tabControlContacts.Visible = true;
                tabControlContacts.TabPages.Clear();
            }
            else
            {
                btnContactSource.Visible = true;
                tabControlContacts.Visible = false;
            }

            SetSettings.txtHubCompanyID.Text = userSettings.HubSpotCompanyID.ToString();
            SetSettings.txtHubSpotAPI.Text = userSettings.HubSpotAPI;
            SetSettings.comboOwners.Text = userSettings.HubSpotOwnerString;
            HubSpotCompanyID = userSettings.HubSpotCompanyID.ToString();
            UserHubSpotOwner = userSettings.HubSpotOwner;
            this.Width = userSettings.FormMainWidth;





            //LOAD LDAP
            if (userSettings.ContactsLDAP == true)
            {
                tabControlContacts.TabPages.Add(tpLDAP);
                try
                {
                    // Only names longer than one character rename a tab. A null name throws into
                    // the empty catch and skips the renames after it.
                    if (userSettings.LDAPName1.Length > 1)
                    {
                        tpLDAP1.Text = userSettings.LDAPName1;
                    }
                    if (userSettings.LDAPName2.Length > 1)
                    {
                        tpLDAP2.Text = userSettings.LDAPName2;
                    }

                    if (userSettings.LDAPName3.Length > 1)
                    {
                        tpLDAP3.Text = userSettings.LDAPName3;
                    }

                    if (userSettings.LDAPName4.Length > 1)
                    {
                        tpLDAP4.Text = userSettings.LDAPName4;
                    }
                }
                catch
                {

                }
                // Tabs for disabled LDAP directories are removed, so only enabled ones remain in
                // tcLDAP.
                if (userSettings.LDAPEnable1 == false)
                {
                    tcLDAP.TabPages.Remove(tpLDAP1);
                }
                if (userSettings.LDAPEnable2 == false)
                {
                    tcLDAP.TabPages.Remove(tpLDAP2);
                }
                if (userSettings.LDAPEnable3 == false)
                {
                    tcLDAP.TabPages.Remove(tpLDAP3);
                }
                if (userSettings.LDAPEnable4 == false)
                {
                    tcLDAP.TabPages.Remove(tpLDAP4);
                }
            }

            if (userSettings.ContactsLocal == true)
            {
                this.tabControlContacts.TabPages.Add(tpLocal);
                LoadLocalContactList();
            }

            //LOAD OUTLOOK

            if (userSettings.ContactsOutlook == true)
            {
                this.tabControlContacts.TabPages.Add(tpOutlook);
                // Outlook and HubSpot contacts are only loaded while their Loading flags are set,
                // and atimer_Tick sets LoadingOutlook when it loads.
                if (LoadingOutlook)
                {
                    LoadOutlookContacts();
                }


            }
          
            if (userSettings.ContactsHubSpot == true)
            {
                this.tabControlContacts.TabPages.Add(tpHubSpot);
                if (LoadingHubSpot)
                {
                    this.LoadContactsHubSpot();
                }

            }
            if (userSettings.ContactsAll == true)
            {
                this.tabControlContacts.TabPages.Add(tpAll);
            }

            // Keeps the window on screen, re-applies the resize layout and hides the frm1 field's
            // form.
            EnsureVisible(this);
            this.frmMain_Resize(this, EventArgs.Empty);
            frm1.Hide();
            return true;
        }




        /// <summary>
        /// Opens a new Form1 in mode 1 linked back to this form. The local frm1 hides the field of
        /// the same name used in ValidateSettings.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            Form1 frm1 = new Form1();
            frm1.mainfrm = this;
            frm1.mode = 1;
            frm1.Show();
        }

        private void btnAdvSettings_Click(object sender, EventArgs e)
        {
            OpenSettings(0);
        }

        /// <summary>
        /// While the Outlook reload button is visible, this loads Outlook contacts and disables
        /// aTimer. Each time the button is hidden, the timer keeps running without loading.
        /// </summary>
        private void OnTimedEvent(object source, ElapsedEventArgs e)
        {
            if (this.btnReloadOutlook.Visible)
            {
                LoadOutlookContacts();
                aTimer.Enabled = false;
            }

        }
    }
}
