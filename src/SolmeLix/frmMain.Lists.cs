/*
 * Persists and reloads the form's list views, fills them from outside contact sources, and reacts
 * to Asterisk manager events. Call history, PBX settings with the extension list, and local
 * contacts are written as pipe-separated entries to INI files, either under ProgramData when
 * global settings are on or under the user's roaming AppData folder; the local contact loader
 * reads the same layout back. HubSpot and Outlook contacts load on background threads, and LDAP
 * loading is handed to an LDAPController for one of four configured servers. The Asterisk handlers
 * compare event numbers with the user's extension or DDI to free or update the Call1/Call2 slots.
 * On each CDR they also add a date-grouped history row, log to HubSpot when enabled and save the
 * history file.
 */
using System;
using System.Collections.Generic;
using System.DirectoryServices;
using System.IO;
using System.Linq;
using System.Threading;
using System.Timers;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using BrightIdeasSoftware;
using AsterNET.Manager;
using AsterNET.Manager.Event;
using AsterNET.Manager.Action;
using HubSpot.NET.Api.Company.Dto;
using HubSpot.NET.Api.Contact.Dto;
using HubSpot.NET.Core;
using LicenseSpot;
using Outlook = Microsoft.Office.Interop.Outlook;
using AsteriskPrototype;
using SolmeLix.Contacts;
using SharpUpdate;


namespace SolmeLix
{
    public partial class frmMain : Form, ISharpUpdatable
    {

        #region General Save
        /// <summary>
        /// Writes the whole lvHistory list to History.ini as a HistoryCount key followed by
        /// History0, History1 and so on. Each entry holds the time, caller column, duration and
        /// image index joined by '|', e.g. "…|(Reception)201|00:02:05|1". The image index is the
        /// one cdr_Event assigns: 0 outgoing, 1 answered incoming, 2 missed.
        /// </summary>
        private void SaveHistoryList()
        {
            IniFile History = null;

            if (userSettings.GlobalSettings)
            {
                if (!Directory.Exists(@"C:\ProgramData\SyvivikVOIP\"))
                {
                    System.IO.Directory.CreateDirectory(@"C:\ProgramData\SyvivikVOIP\");
                }

                History = new IniFile(@"C:\ProgramData\SyvivikVOIP\History.ini");
            }
            else
            {
                if (!Directory.Exists(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\TricomVOIP\"))
                {
                    System.IO.Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\TricomVOIP\");
                }
                // The per-user file is deleted before writing, so History keys left over from a
                // longer earlier list do not survive the rewrite there.
                if (File.Exists(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\TricomVOIP\History.ini"))
                {
                    File.Delete(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\TricomVOIP\History.ini");
                }
                History = new IniFile(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\TricomVOIP\History.ini");
            }
            // The count is written before the entries so a reader knows how many HistoryN keys to
            // read. It is taken from lvHistory.Items, while the entries come from
            // getListViewItems.
            History.Write("HistoryCount", lvHistory.Items.Count.ToString());
            int counter = 0;

            foreach (ListViewItem lvi in getListViewItems(lvHistory))
            {
                string log1 = lvi.Text;
                string log2 = lvi.SubItems[1].Text;
                string log3 = lvi.SubItems[2].Text;

                // Keys use the running counter rather than the item's index, so they are numbered
                // 0..n-1 in the order getListViewItems returns them.
                History.Write("History" + counter.ToString(), log1 + "|" + log2 + "|" + log3 + "|" + lvi.ImageIndex);
                counter++;
            }
        }

        /// <summary>
        /// Rewrites CTI.ini from scratch with the PBX connection fields, the user's numbers and the
        /// lvStatus rows. The AMI user name and password go through StringCipher.Encrypt with a
        /// fixed passphrase, so whatever reads them back must decrypt with the same passphrase.
        /// Each status row becomes ExtensionN = "extension|second column", keyed by its list index,
        /// and Extensions holds the row count.
        /// </summary>
        private void SaveExtensionList()
        {
            if (!Directory.Exists(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\TricomVOIP\"))
            {
                System.IO.Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\TricomVOIP\");
            }
            // The global file when global settings are on, as the load reads it
            string file = userSettings.GlobalSettings ? @"C:\ProgramData\SyvivikVOIP\CTI.ini" : Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\TricomVOIP\CTI.ini";
            // Deleting first drops ExtensionN keys from an earlier, longer list that would
            // otherwise remain in the INI.
            if (File.Exists(file))
            {
                File.Delete(file);
            }

            IniFile Preferrences = new IniFile(file);

            string encuser = StringCipher.Encrypt(PBXUser, "<CIPHER_PASSPHRASE>");
            string encpass = StringCipher.Encrypt(PBXPass, "<CIPHER_PASSPHRASE>");

            Preferrences.Write("PBXType", PBXType);
            Preferrences.Write("PBXIP", PBXIP);
            Preferrences.Write("PBXPort", PBXPort);
            Preferrences.Write("AMIUser", encuser);
            Preferrences.Write("AMIPass", encpass);
            Preferrences.Write("UserExtension", UserExtension);
            Preferrences.Write("UserDDI", UserDDI);
            Preferrences.Write("UserName", UserName);
            Preferrences.Write("UserDialString", UserDialString);
            Preferrences.Write("AreaCode", AreaCode);
            Preferrences.Write("CountryCode", CountryCode);
            Preferrences.Write("Extensions", lvStatus.Items.Count.ToString());

            foreach (ListViewItem lvi in lvStatus.Items)
            {
                Preferrences.Write("Extension" + lvi.Index.ToString(), lvi.Text + "|" + lvi.SubItems[1].Text);
            }
            if (CloseonSave)
            {

            }

        }

        private void SaveWindowPosition()
        {

        }

        /// <summary>
        /// Rewrites Local.ini with ContactCount and one ContactN entry per lvContactsLocal row.
        /// Fields are in the six-column order name|general|business|home|mobile|email, the same
        /// order LoadLocalContactList splits. The method is internal, so code elsewhere in the
        /// assembly can call it after changing the list.
        /// </summary>
        internal void SaveLocalContactList()
        {
            if (!Directory.Exists(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\TricomVOIP\"))
            {
                System.IO.Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\TricomVOIP\");
            }
            // The global file when global settings are on, as the load reads it
            string file = userSettings.GlobalSettings ? @"C:\ProgramData\SyvivikVOIP\Local.ini" : Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\TricomVOIP\Local.ini";
            // Removing the old file keeps deleted contacts from reappearing through stale ContactN
            // keys beyond the new count.
            if (File.Exists(file))
            {
                File.Delete(file);
            }

            IniFile Preferrences = new IniFile(file);
            Preferrences.Write("ContactCount", lvContactsLocal.Items.Count.ToString());

            int counter = 0;
            foreach (ListViewItem lvi in lvContactsLocal.Items)
            {
                string log1 = "";
                string log2 = "";
                string log3 = "";
                string log4 = "";
                string log5 = "";
                string log6 = "";
                // Each column is read in its own try, so a row with fewer subitems writes empty
                // fields for the missing columns instead of aborting the save. A row with only a
                // name still yields "name|||||".
                try
                {
                    log1 = lvi.Text;
                }
                catch
                {
                }
                try
                {
                    log2 = lvi.SubItems[1].Text;
                }
                catch
                {
                }
                try
                {
                    log3 = lvi.SubItems[2].Text;
                }
                catch
                {
                }
                try
                {
                    log4 = lvi.SubItems[3].Text;
                }
                catch
                {
                }
                try
                {
                    log5 = lvi.SubItems[4].Text;
                }
                catch
                {
                }
                try
                {
                    log6 = lvi.SubItems[5].Text;
                }
                catch
                { }

                Preferrences.Write("Contact" + counter.ToString(), log1 + "|" + log2 + "|" + log3 + "|" + log4 + "|" + log5 + "|" + log6);
                counter++;
            }
        }
        #endregion

       


        #region HubSpot
        //Begin Functions for HubSpot
        private void LoadContactsHubSpot()
        {
            // Loads contacts and companies from HubSpot on two parallel threads that share this
            // api client. Each thread requests pages of 100 records by continuation offset until
            // the API reports no more results or its Loading flag is cleared.
            HubSpotApi api = new HubSpotApi(userSettings.HubSpotAPI);
            // The offsets and continue flags are captured by the thread lambdas below; each thread
            // reads and writes only its own pair.
            long ContactsContinuationOffset = 0;
            long CompaniesContinuationOffset = 0;
            bool ContactsContinue = true;
            bool CompaniesContinue = true;

            new Thread(() =>
            {

                // The store and the list view are emptied first so a reload does not duplicate
                // records. SetObjects with the now-empty collection resets the view, and later
                // pages are appended one object at a time.
                HubSpotContacts.Clear();
                olvHubSpotContacts.SetObjects(HubSpotContacts.AllContacts());
                // Clearing LoadingHubSpot from elsewhere stops paging after the current page. The
                // thread also clears the flag itself when it ends, which marks the load as
                // finished.
                while (ContactsContinue && LoadingHubSpot)
                {
                    try
                    {
                        // Only the named properties are requested, and they are the only fields
                        // the contact record below uses besides the id.
                        ContactListHubSpotModel<ContactHubSpotModel> page = api.Contact.List<ContactHubSpotModel>(new ListRequestOptions { Offset = ContactsContinuationOffset, Limit = 100, PropertiesToInclude = new List<string> { "firstname", "lastname", "email", "phone", "mobilephone" } });

                        // MoreResultsAvailable is read before the contacts are processed, so the
                        // loop ends after this page when HubSpot reports it as the last one.
                        ContactsContinue = page.MoreResultsAvailable;
                        foreach (ContactHubSpotModel contact in page.Contacts)
                        {

                            string phone = contact.Phone;
                            string mobile = contact.MobilePhone;

                            // A number starting with the configured country code, with or without
                            // '+', has the first occurrence of that code removed. For example,
                            // with CountryCode "44", "441234" becomes "1234". Null numbers are
                            // passed through as null.
                            if (contact.Phone != null)
                            {
                                if (contact.Phone.StartsWith(userSettings.CountryCode) || contact.Phone.StartsWith("+" + userSettings.CountryCode))
                                {
                                    phone = phone.Remove(phone.IndexOf(userSettings.CountryCode), userSettings.CountryCode.Length);
                                }
                            }
                            if (contact.MobilePhone != null)
                            {
                                if (contact.MobilePhone.StartsWith(userSettings.CountryCode) || contact.MobilePhone.StartsWith("+" + userSettings.CountryCode))
                                {
                                    mobile = mobile.Remove(mobile.IndexOf(userSettings.CountryCode), userSettings.CountryCode.Length);
                                }
                            }
                            // The HubSpot id string is converted to a long for the local record.
                            // If it does not convert, the exception ends processing of this page
                            // in the catch below.
                            HubSpotContact cont = new HubSpotContact(contact.FirstName, contact.LastName, phone, mobile, contact.Email, Convert.ToInt64(contact.Id));
                            HubSpotContacts.AddContact(cont);
                            olvHubSpotContacts.AddObject(cont);
                        }
                        // The offset advances only after the whole page has been processed. When
                        // an exception is caught it stays unchanged, and the next pass requests
                        // the same offset again.
                        ContactsContinuationOffset = page.ContinuationOffset;
                    }
                    catch
                    {

                    }
                }
                LoadingHubSpot = false;
            }).Start();

            new Thread(() =>
            {
                // Same reset-then-page pattern as the contacts thread, driven by
                // LoadingHubSpotComp and its own offset.
                HubSpotCompanies.Clear();
                olvHubSpotCompanies.SetObjects(HubSpotCompanies.AllCompanies());
                while (CompaniesContinue && LoadingHubSpotComp)
                {

                    // The list request itself sits outside the try; only the processing of the
                    // returned companies is guarded.
                    CompanyListHubSpotModel<CompanyHubSpotModel> companypage = api.Company.List<CompanyHubSpotModel>(new ListRequestOptions { Offset = CompaniesContinuationOffset, Limit = 100, PropertiesToInclude = new List<string> { "name", "domain", "phone", "mobilephone" } });
                    CompaniesContinue = companypage.MoreResultsAvailable;

                    try
                    {
                        foreach (CompanyHubSpotModel company in companypage.Companies)
                        {
                            // Company phone numbers are stored as returned, without the
                            // country-code stripping applied to contacts.
                            HubSpotCompany comp = new HubSpotCompany(company.Name, company.Domain, company.Phone, company.MobilePhone, Convert.ToInt64(company.Id));
                            HubSpotCompanies.AddCompany(comp);
                            olvHubSpotCompanies.AddObject(comp);
                        }

                        CompaniesContinuationOffset = companypage.ContinuationOffset;
                    }
                    catch
                    {

                    }
                }
                LoadingHubSpotComp = false;
            }).Start();
        }


        //End functions for HubSpot
        #endregion

        private void LoadFavoriteContacts()
        { LoadingFavorites = false; }

        #region Outlook
        //Begin Outlook Functions

        private void LoadOutlookContacts()
        {
            // Reading contacts requires Outlook to be running, which CheckOutlookRunning decides
            // by looking up the process name.
            if (CheckOutlookRunning())
            {
                // The timer is stopped while a load is under way, so atimer_Tick does not fire
                // during it.
                aTimer.Stop();
                aTimer.Enabled = false;
                new Thread(() =>
                {

                    try
                    {
                        // Outlook is reached through COM interop. The MAPI namespace's default
                        // Contacts folder is enumerated, and items that are not ContactItem, such
                        // as distribution lists, fail the type test and are skipped.
                        var outlook = new Outlook.Application();
                        var ns = outlook.GetNamespace("MAPI");
                        Outlook.MAPIFolder contactsFolder = ns.GetDefaultFolder(Outlook.OlDefaultFolders.olFolderContacts);
                        Outlook.Items fi = contactsFolder.Items;
                        foreach (object item in fi)
                        {
                            if (item is Outlook.ContactItem)
                            {
                                Outlook.ContactItem contact;
                                contact = (Outlook.ContactItem)item;

                                string number = "";
                                string businessPhone = "";
                                string homePhone = "";
                                string mobilePhone = "";
                                string fileAs = "";
                                string emailAddress = "";

                                // Each property read is wrapped separately, so a failing field
                                // keeps its empty default and the rest of the contact is still
                                // used. Phone fields are passed through
                                // ExtraFunctions.NumberNormal with the user settings.
                                try
                                {
                                    emailAddress = contact.Email1Address;
                                }
                                catch
                                { }


                                try
                                {
                                    businessPhone = ExtraFunctions.NumberNormal(contact.BusinessTelephoneNumber, userSettings);
                                }
                                catch
                                { }

                                try
                                {
                                    homePhone = ExtraFunctions.NumberNormal(contact.HomeTelephoneNumber, userSettings);
                                }
                                catch
                                { }

                                try
                                {
                                    mobilePhone = ExtraFunctions.NumberNormal(contact.MobileTelephoneNumber, userSettings);
                                }
                                catch
                                { }
                                try
                                {
                                    fileAs = contact.FileAs;
                                }
                                catch { }

                                // Contacts with an empty FileAs are skipped. The general number is
                                // the first non-empty of business, home and mobile; for example,
                                // an empty business phone and home "0123" gives "0123". If all
                                // three are empty it stays "".
                                if (fileAs != "")
                                {
                                    if (businessPhone != "" && businessPhone != null)
                                    {
                                        number = businessPhone;
                                    }
                                    else
                                    {
                                        if (homePhone != "" && homePhone != null)
                                        {
                                            number = homePhone;
                                        }
                                        else
                                        {
                                            if (mobilePhone != "" && mobilePhone != null)
                                            {
                                                number = mobilePhone;
                                            }
                                            else { }
                                        }
                                    }
                                    // Columns follow the same six-field order as the local
                                    // contacts list. OutlookUpdate is called from this worker
                                    // thread with each finished item.
                                    ListViewItem lvi = new ListViewItem(new[] { fileAs, number, businessPhone, homePhone, mobilePhone, emailAddress });
                                    lvi.ImageIndex = 0;
                                    OutlookUpdate(lvi);
                                }
                            }
                        }
                        // LoadingOutlook is cleared and ReloadContactsOutlookButton(false) is
                        // called only after every item has been enumerated without a COM failure.
                        this.LoadingOutlook = false;
                        ReloadContactsOutlookButton(false);
                    }
                    catch (COMException)
                    {
                        // A COM failure during the load shows the reload button and arms the
                        // 10-second timer, unless the timer is already enabled.
                        ReloadContactsOutlookButton(true);

                        if (aTimer.Enabled)
                        { }
                        else
                        {
                            // The handler is attached just before enabling. Interval is in
                            // milliseconds, so 10000 is 10 seconds.
                            aTimer.Elapsed += new ElapsedEventHandler(atimer_Tick);
                            aTimer.Interval = 10000;
                            aTimer.Enabled = true;
                        }
                    }
                }).Start();
            }
            else
            {
                // With Outlook not running, the load counts as finished, the reload button is
                // shown, and the same 10-second timer is armed.
                LoadingOutlook = false;
                ReloadContactsOutlookButton(true);

                if (aTimer.Enabled)
                { }
                else
                {
                    aTimer.Elapsed += new ElapsedEventHandler(atimer_Tick);
                    aTimer.Interval = 10000;
                    aTimer.Enabled = true;
                }
            }

        }

        private bool CheckOutlookRunning()
        {
            // Process names are matched without the ".exe" extension, and any running instance
            // counts.
            if (Process.GetProcessesByName("OUTLOOK").Any())
            {
                return true;
            }
            else
            {
                return false;
            }
        }


        //end outlook functions
        #endregion

        #region Local Contacts


        private void LoadLocalContactList()
        {
            // Reads Local.ini from the location SaveLocalContactList writes to. Each entry is
            // added to lvContactsLocal checked and with image 0.
            IniFile Contacts;

            if (userSettings.GlobalSettings)
            {
                if (!Directory.Exists(@"C:\ProgramData\SyvivikVOIP"))
                {
                    Directory.CreateDirectory(@"C:\ProgramData\SyvivikVOIP");
                }
                Contacts = new IniFile(@"C:\ProgramData\SyvivikVOIP\Local.ini");
            }
            else
            {
                if (!Directory.Exists(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\TricomVOIP\"))
                {
                    System.IO.Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\TricomVOIP\");
                }
                Contacts = new IniFile(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\TricomVOIP\Local.ini");
            }

            if (Contacts != null)
            {
                // An empty ContactCount skips the loop; otherwise entries Contact0 through
                // Contact(count-1) are read. The count is converted with Convert.ToInt16, so it
                // has to fit in a short.
                string counter = Contacts.Read("ContactCount");
                int loop = 0;
                while (counter != "" && loop != Convert.ToInt16(counter))
                {
                    try
                    {
                        // An entry needs at least five '|'-separated fields. A shorter one throws
                        // on indexing, and the catch skips it while still advancing loop, so one
                        // bad entry does not stop the rest. The number fields are normalised again
                        // on load.
                        string[] parts = Contacts.Read("Contact" + loop.ToString()).Split('|');
                        string displayname = parts[0];
                        string generalnumber = ExtraFunctions.NumberNormal(parts[1],userSettings);
                        string businessnumber = ExtraFunctions.NumberNormal(parts[2], userSettings);
                        string homenumber = ExtraFunctions.NumberNormal(parts[3], userSettings);
                        string mobilenumber = ExtraFunctions.NumberNormal(parts[4], userSettings);
                        string emailaddress ="";

                        // Email is read only when exactly six fields are present, so five-field
                        // entries load with an empty email.
                        if(parts.Count()== 6)
                        {
                            emailaddress = parts[5];
                        }

                        ListViewItem lvi = new ListViewItem(new[] { displayname, generalnumber, businessnumber, homenumber, mobilenumber, emailaddress });
                        lvi.ImageIndex = 0;
                        lvi.Text = displayname;
                        lvi.Checked = true;
                        lvContactsLocal.Items.Add(lvi);

                        loop++;
                    }

                    catch
                    {
                        loop++;
                    }
                }
            }
            LoadingLocal = false;
        }

        #endregion

        #region LDAP
        /// <summary>
        /// Starts an LDAP contact load for server slot 1 to 4, using that slot's address, user,
        /// password and DN from userSettings, but only while that slot's LoadingLDAPn flag is set.
        /// Any other number does nothing. The slot number and this form are passed to
        /// AllLDAPContacts together with the settings.
        /// </summary>
        private void LoadLDAPContactList(int number)
        {
            if (number == 1)
            {
                if (this.LoadingLDAP1)
                {
                    LDAPController LDAPConnection1 = new LDAPController();
                    LDAPConnection1.AllLDAPContacts(1, this, userSettings.LDAPIP1, userSettings.LDAPUser1, userSettings.LDAPPass1, userSettings.LDAPDN1);

                }

            }
            else if (number == 2)
            {
                if (this.LoadingLDAP2)
                {
                    LDAPController LDAPConnection2 = new LDAPController();
                    LDAPConnection2.AllLDAPContacts(2, this, userSettings.LDAPIP2, userSettings.LDAPUser2, userSettings.LDAPPass2, userSettings.LDAPDN2);

                }
            }
            else if (number == 3)
            {
                if (this.LoadingLDAP3)
                {
                    LDAPController LDAPConnection3 = new LDAPController();
                    LDAPConnection3.AllLDAPContacts(3, this, userSettings.LDAPIP3, userSettings.LDAPUser3, userSettings.LDAPPass3, userSettings.LDAPDN3);

                }
            }
            else if (number == 4)
            {
                if (this.LoadingLDAP4)
                {
                    LDAPController LDAPConnection4 = new LDAPController();
                    LDAPConnection4.AllLDAPContacts(4, this, userSettings.LDAPIP4, userSettings.LDAPUser4, userSettings.LDAPPass4, userSettings.LDAPDN4);

                }
            }
        }

        #endregion

        #region Asterisk Events

        /// <summary>
        /// Handles a call detail record. It formats the duration and finds or creates a date group
        /// in each of the four history lists. When the user's extension or DDI is the destination
        /// (incoming) or the source (outgoing), it frees the matching call slot, optionally logs to
        /// HubSpot, and adds the row to the main list and the per-direction lists.
        /// </summary>
        private void cdr_Event(object sender, CdrEvent e)
        {
            // Duration is in whole seconds; for example, 125 becomes "00:02:05".
            TimeSpan timespent = TimeSpan.FromSeconds(Convert.ToInt32(e.Duration));
            string myduration = timespent.ToString(@"hh\:mm\:ss");

            // StartTime is split into date and time at the first space, and the date is taken as
            // year-month-day separated by '-'. Only the date is used, and ToLongDateString makes
            // the group header in the current culture's long format.
            string[] histdateAndTime = e.StartTime.Split(' ');
            string histDate = histdateAndTime[0];
            string[] histDateArray = histDate.Split('-');

            DateTime _lastDate = new DateTime(Convert.ToInt16(histDateArray[0]), Convert.ToInt16(histDateArray[1]), Convert.ToInt16(histDateArray[2]));

            // Four separate group objects are built because a ListViewGroup belongs to one
            // ListView. Each list is then searched for a group with the same header, and an
            // existing one replaces the new object.
            ListViewGroup lvgDate = new ListViewGroup(_lastDate.ToLongDateString());
            ListViewGroup lvgDateIn = new ListViewGroup(_lastDate.ToLongDateString());
            ListViewGroup lvgDateMissed = new ListViewGroup(_lastDate.ToLongDateString());
            ListViewGroup lvgDateOut = new ListViewGroup(_lastDate.ToLongDateString());

            bool exists = false;


            foreach (ListViewGroup lvg in lvHistory.Groups)
            {
                if (lvg.Header == lvgDate.Header)
                {
                    lvgDate = lvg;
                    exists = true;
                    break;
                }
            }
            if (!exists)
            {
                // HistoryGroup adds the new group to the list, so later CDRs of the same day find
                // it by header.
                HistoryGroup(lvHistory, lvgDate);
            }

            exists = false;
            foreach (ListViewGroup lvg in lvHistopryIn.Groups)
            {
                if (lvg.Header == lvgDateIn.Header)
                {
                    lvgDateIn = lvg;
                    exists = true;
                    break;
                }
            }
            if (!exists)
            {
                HistoryGroup(lvHistopryIn, lvgDateIn);
            }

            exists = false;
            foreach (ListViewGroup lvg in lvHistoryMissed.Groups)
            {
                if (lvg.Header == lvgDateMissed.Header)
                {
                    lvgDateMissed = lvg;
                    exists = true;
                    break;
                }
            }
            if (!exists)
            {
                HistoryGroup(lvHistoryMissed, lvgDateMissed);
            }

            exists = false;
            foreach (ListViewGroup lvg in lvHistoryOut.Groups)
            {
                if (lvg.Header == lvgDateOut.Header)
                {
                    lvgDateOut = lvg;
                    exists = true;
                    break;
                }
            }
            if (!exists)
            {
                HistoryGroup(lvHistoryOut, lvgDateOut);
            }

            // This is a default item whose caller column always uses Call1's name. The incoming
            // branch replaces it, and the outgoing branch replaces it only when a slot matches.
            ListViewItem lvi = new ListViewItem(new[] { e.StartTime, "(" + Call1.CallerIDname + ")" + e.Src, myduration}, lvgDate);
            if (e.Destination == Properties.Settings.Default.UserExtension || e.Destination == Properties.Settings.Default.UserDDI)
            {

                #region HubSpotLogger

                MyStatusHold();
                if (userSettings.ContactsHubSpot)
                {
                    // FoundinHubspot and the FoundinHubspot* values are set outside this method
                    // for the current caller. The flag is reset after logging so a later call is
                    // not attributed to the same record. Duration goes in milliseconds, e.g. 125 s
                    // gives "125000".
                    if (FoundinHubspot && userSettings.HSLogIncomming)
                    {
                        HubSpotLogger(FoundinHubspotNumber, FoundinHubspotName, FoundinHubspotID, myduration, e.Disposition, "in", (e.Duration * 1000).ToString());
                        FoundinHubspot = false;
                    }
                    else if (!FoundinHubspot && userSettings.HSLogIncomming)
                    {
                        // Callers not found in HubSpot are logged through HSUnkownLogger, with
                        // LastName as the name and the CDR source as the number.
                        CallUnknownArgs call = new CallUnknownArgs { CallDirection = "in", CallerIDnum = e.Src, CallerIDname = LastName, CallOutcome = e.Disposition, CallTimeTotal = myduration, CallTimeMili = (Convert.ToInt64(e.Duration) * 1000).ToString() };
                        HSUnkownLogger(LastName, e.Src, call);
                    }
                }

                #endregion

                string myCalleridname = "<unknown>";

                // The CDR source identifies which of the two call slots ended; that slot is freed
                // and its caller name is used for the row. If neither slot matches, the name stays
                // "<unknown>".
                if (Call1.CallerIDnum == e.Src)
                {
                    Call1.InUse = false;
                    Call1.CallStatus = "Ready";
                    myCalleridname = Call1.CallerIDname;
                }
                else if (Call2.CallerIDnum == e.Src)
                {
                    Call2.InUse = false;
                    Call2.CallStatus = "Ready";
                    myCalleridname = Call2.CallerIDname;
                }

                lvi = new ListViewItem(new[] { e.StartTime, "(" + myCalleridname + ")" + e.Src, myduration }, lvgDate);

                // Image 2 marks a missed call (busy or no answer) and image 1 an answered one.
                // Other dispositions set no image here, so the per-direction lists below are
                // skipped and only the main list receives the row.
                if (e.Disposition == "BUSY")
                {
                    lvi.ImageIndex = 2;
                }
                else if (e.Disposition == "NO ANSWER")
                {
                    lvi.ImageIndex = 2;
                }
                else if (e.Disposition == "ANSWERED")
                {
                    lvi.ImageIndex = 1;
                }

                // A missed call goes to both the incoming and the missed lists, each with its own
                // item and group, since an item can also belong to only one list.
                if (lvi.ImageIndex == 0)
                {
                    ListViewItem lvi2 = new ListViewItem(new[] { e.StartTime, "(" + myCalleridname + ")" + e.Src, myduration }, 0, lvgDateOut);
                    HistoryUpdate(lvHistoryOut, lvi2);
                }
                else if (lvi.ImageIndex == 1)
                {
                    ListViewItem lvi2 = new ListViewItem(new[] { e.StartTime, "(" + myCalleridname + ")" + e.Src, myduration }, 1, lvgDateIn);
                    HistoryUpdate(lvHistopryIn, lvi2);
                }
                else if (lvi.ImageIndex == 2)
                {
                    ListViewItem lvi3 = new ListViewItem(new[] { e.StartTime, "(" + myCalleridname + ")" + e.Src, myduration }, 2, lvgDateIn);
                    ListViewItem lvi2 = new ListViewItem(new[] { e.StartTime, "(" + myCalleridname + ")" + e.Src, myduration }, 2, lvgDateMissed);
                    HistoryUpdate(lvHistopryIn, lvi3);
                    HistoryUpdate(lvHistoryMissed, lvi2);
                }

                HistoryUpdate(lvHistory, lvi);

                // The whole history file is rewritten after every incoming CDR.
                SaveHistoryList();

            }
            else if (e.Src == Properties.Settings.Default.UserExtension || e.Src == Properties.Settings.Default.UserDDI)
            {

                MyStatusHold();
                // Outgoing rows always carry image 0, so they end up in the outgoing list below.
                lvi.ImageIndex = 0;

                #region HubSpot Logging

                // Outgoing logging depends on the same HSLogIncomming setting as incoming logging.
                // Unknown callees are logged with the CDR destination as the number and CallerId
                // as the name.
                if (userSettings.ContactsHubSpot)
                {
                    if (FoundinHubspot && userSettings.HSLogIncomming)
                    {
                        HubSpotLogger(FoundinHubspotNumber, FoundinHubspotName, FoundinHubspotID, myduration, e.Disposition, "out", (e.Duration * 1000).ToString());
                        FoundinHubspot = false;
                    }
                    else if (!FoundinHubspot && userSettings.HSLogIncomming)
                    {
                        CallUnknownArgs call = new CallUnknownArgs { CallDirection = "out", CallerIDnum = e.Destination, CallerIDname = e.CallerId, CallOutcome = e.Disposition, CallTimeTotal = myduration, CallTimeMili = (Convert.ToInt64(e.Duration) * 1000).ToString() };
                        HSUnkownLogger(e.CallerId, e.Destination, call);
                    }
                }

                #endregion
                if (TransferfrmOpen)
                {
                }

                string myCalleridname = "<unknown>";

                // For outgoing calls the destination identifies the slot. If neither slot matches,
                // lvi keeps the default item built above, with image 0 and Call1's name.
                if (Call1.CallerIDnum == e.Destination)
                {
                    myCalleridname = Call1.CallerIDname;

                    lvi = new ListViewItem(new[] { e.StartTime, "(" + myCalleridname + ")" + e.Destination, myduration }, 0, lvgDate);
                    Call1.InUse = false;
                    Call1.CallStatus = "Ready";

                }
                else if (Call2.CallerIDnum == e.Destination)
                {
                    myCalleridname = Call2.CallerIDname;

                    lvi = new ListViewItem(new[] { e.StartTime, "(" + myCalleridname + ")" + e.Destination, myduration }, 0, lvgDate);
                    Call2.InUse = false;
                    Call2.CallStatus = "Ready";
                }

                // In this branch the main list is updated and saved before the per-direction
                // lists, the reverse of the incoming branch.
                HistoryUpdate(lvHistory, lvi);
                SaveHistoryList();

                if (lvi.ImageIndex == 0)
                {
                    ListViewItem lvi2 = new ListViewItem(new[] { e.StartTime, "(" + myCalleridname + ")" + e.Destination, myduration }, 0, lvgDateOut);
                    HistoryUpdate(lvHistoryOut, lvi2);
                }
                else if (lvi.ImageIndex == 1)
                {
                    ListViewItem lvi2 = new ListViewItem(new[] { e.StartTime, "(" + myCalleridname + ")" + e.Destination, myduration }, 1, lvgDateIn);
                    HistoryUpdate(lvHistopryIn, lvi2);
                }
                else if (lvi.ImageIndex == 2)
                {
                    ListViewItem lvi3 = new ListViewItem(new[] { e.StartTime, "(" + myCalleridname + ")" + e.Destination, myduration }, 2, lvgDateIn);
                    ListViewItem lvi2 = new ListViewItem(new[] { e.StartTime, "(" + myCalleridname + ")" + e.Destination, myduration }, 2, lvgDateMissed);
                    HistoryUpdate(lvHistopryIn, lvi3);
                    HistoryUpdate(lvHistoryMissed, lvi2);
                }
            }
            // MyStatusHold runs once more after either branch, and also for CDRs that involve
            // neither of the user's numbers.
            MyStatusHold();
        }

        private void hangup_Event(object sender, HangupEvent e)
        {
            // A slot is freed when the user's extension or DDI is one side of the hung-up call and
            // the slot's number is the other side. This first check covers the user as caller; the
            // next covers the user as connected line.
            if (e.CallerIdNum == Properties.Settings.Default.UserExtension || e.CallerIdNum == Properties.Settings.Default.UserDDI)
            {

                if (Call1.CallerIDnum == e.Connectedlinenum)
                {
                    Call1.InUse = false;
                    Call1.CallStatus = "Ready";
                }
                else if (Call2.CallerIDnum == e.Connectedlinenum)
                {
                    Call2.InUse = false;
                    Call2.CallStatus = "Ready";
                }
            }
            if (e.Connectedlinenum == Properties.Settings.Default.UserExtension || e.Connectedlinenum == Properties.Settings.Default.UserDDI)
            {

                if (Call1.CallerIDnum == e.CallerIdNum)
                {
                    this.Call1.InUse = false;
                    this.Call1.CallStatus = "Ready";
                }
                else if (Call2.CallerIDnum == e.CallerIdNum)
                {
                    this.Call2.InUse = false;
                    this.Call2.CallStatus = "Ready";
                }
            }
            // This check compares against the form's UserDDI and UserExtension fields rather than
            // Properties.Settings. For MyPBX it splits UniqueId on '.' and compares the second
            // part with LastUID.
            if (e.Connectedlinenum.ToString() == UserDDI || e.Connectedlinenum.ToString() == UserExtension || e.CallerIdNum == UserExtension || e.CallerIdNum == UserDDI)
            {
                if (PBXType == "MyPBX")
                {
                    string[] tl_array = e.UniqueId.Split(new[] { "." }, StringSplitOptions.RemoveEmptyEntries);
                    if (tl_array[1] == LastUID)
                    {
                    }
                }
                else
                {
                }
            }
        }

        private void newstate_Event(object sender, QueueMemberStatusEvent e)
        {
            if (PBXType == "MyPBX" || PBXType == "Asterisk 11")
            { }
        }

        private void queuememberstat_Event(object sender, QueueMemberStatusEvent e)
        { }

        /// <summary>
        /// For the user's own extension, status 0 (idle in Asterisk's extension state codes) frees
        /// both call slots and refreshes the status through MyStatusHold. Every event, for any
        /// extension, passes the extension and its status code as text to SetImageIndex.
        /// </summary>
        private void status_Event(object sender, ExtensionStatusEvent e)
        {
            if (e.Exten == Properties.Settings.Default.UserExtension)
            {
                if (e.Status == 8)
                {
                }
                else if (e.Status == 0)
                {
                    if (this.Call1.InUse || this.Call2.InUse)
                    {
                        this.Call2.InUse = false;
                        this.Call1.InUse = false;
                        this.Call2.CallStatus = "Ready";
                        this.Call1.CallStatus = "Ready";
                    }
                    MyStatusHold();
                }
            }
            SetImageIndex(e.Exten, e.Status.ToString());
        }

        private void user_Event(object sender, UserEvent e)
        {
        }

        private void dial_Event(object sender, DialEvent e)
        {
        }

        /// <summary>
        /// The event text is flattened with RemoveLineEndings and split into ';'-separated
        /// key:value pairs; for example, "calleridnum:201" sets calleridnum to "201". Keys are
        /// matched by substring, and a later match overwrites an earlier one.
        /// </summary>
        private void unhold_Event(object sender, UnholdEvent e)
        {
            string calleridnum = "";
            string connectedlinenum = "";

            string[] eventdata = e.ToString().RemoveLineEndings().Split(';');
            foreach (string data in eventdata)
            {
                var newdata = data.Split(':');
                if (newdata[0].Contains("calleridnum"))
                {
                    calleridnum = newdata[1];
                }
                else if (newdata[0].Contains("connectedlinenum"))
                {
                    connectedlinenum = newdata[1];
                }
            }

            // Only unholds on calls where the user's own extension or DDI is the caller are
            // handled. The slot whose number equals the connected line goes back to InCall and
            // stores the channel, and LastChannel is updated even when no slot matched.
            if (calleridnum == Properties.Settings.Default.UserExtension || calleridnum == Properties.Settings.Default.UserDDI)
            {
                if (Call1.CallerIDnum == connectedlinenum)
                {
                    this.Call1.CallStatus = "InCall";
                    this.Call1.Channel = e.Channel;
                }
                else if (Call2.CallerIDnum == connectedlinenum)
                {
                    this.Call2.CallStatus = "InCall";
                    this.Call2.Channel = e.Channel;
                }
                this.LastChannel = e.Channel;
                MyStatusHold();
            }
        }

        /// <summary>
        /// Parses the event exactly as unhold_Event does. Unlike unhold, LastChannel is set only
        /// when a slot matched, and that slot is marked OnHold.
        /// </summary>
        private void hold_Event(object sender, HoldEvent e)
        {
            string calleridnum = "";
            string connectedlinenum = "";

            string[] eventdata = e.ToString().RemoveLineEndings().Split(';');
            foreach (string data in eventdata)
            {
                var newdata = data.Split(':');
                if (newdata[0].Contains("calleridnum"))
                {
                    calleridnum = newdata[1];
                }
                else if (newdata[0].Contains("connectedlinenum"))
                {
                    connectedlinenum = newdata[1];
                }
            }

            if (calleridnum == Properties.Settings.Default.UserExtension || calleridnum == Properties.Settings.Default.UserDDI)
            {

                if (Call1.CallerIDnum == connectedlinenum)
                {
                    this.Call1.CallStatus = "OnHold";
                    this.LastChannel = e.Channel;
                }
                else if (Call2.CallerIDnum == connectedlinenum)
                {
                    this.Call2.CallStatus = "OnHold";
                    this.LastChannel = e.Channel;
                }
                MyStatusHold();
            }
        }
        #endregion
    }
}
