/*
 * Loads person entries from an LDAP directory into one of the main form's four LDAP lists.
 * AllLDAPContacts searches, normalises each entry's office, home and mobile numbers with the
 * user's rules, and sends a row to frmMain.LDAPContactAdd. The row's columns follow the order
 * AllContact.AddListContacts reads. Afterwards it clears that list's loading flag. TestLDAP runs
 * the same search and returns only the number of results.
 */
using System.Collections.Generic;
using System.DirectoryServices;
using System.Windows.Forms;

namespace SolmeLix
{
    // Reads the people of an LDAP directory into frmMain's LDAP lists
    class LDAPController
    {
        // Mono's LDAP connection throws from its finalizer once the server has gone, which ends the program: the searchers (and their entries) stay referenced
        private static readonly List<DirectorySearcher> Searchers = new List<DirectorySearcher>();

        /// <summary>
        /// LDAPNumber picks the target list and loading flag, from 1 to 4.
        /// </summary>
        internal void AllLDAPContacts(int LDAPNumber, frmMain Mainfrm, string IP, string User, string Pass, string DN)
        {
            try
            {
                foreach (SearchResult result in Search(IP, User, Pass, DN))
                {
                    string office = ExtraFunctions.NumberNormal(Attribute(result, "telephoneNumber"), Mainfrm.userSettings);
                    string home = ExtraFunctions.NumberNormal(Attribute(result, "homePhone"), Mainfrm.userSettings);
                    string mobile = ExtraFunctions.NumberNormal(Attribute(result, "mobile"), Mainfrm.userSettings);
                    // Falls back to cn when displayName is missing, so a row can still get a name.
                    string name = Attribute(result, "displayName");
                    if (name == "")
                    {
                        name = Attribute(result, "cn");
                    }
                    // The selected number is the first non-empty of office, home and mobile: an
                    // entry with only a mobile number selects the mobile.
                    ListViewItem item = new ListViewItem(new[] { name, ExtraFunctions.FindSelectedNum(office, home, mobile), office, home, mobile, Attribute(result, "mail") });
                    Mainfrm.LDAPContactAdd(LDAPNumber, item);
                }
            }
            catch
            {
            }
            // Any other LDAPNumber clears none of the flags.
            if (LDAPNumber == 1) { Mainfrm.LoadingLDAP1 = false; }
            if (LDAPNumber == 2) { Mainfrm.LoadingLDAP2 = false; }
            if (LDAPNumber == 3) { Mainfrm.LoadingLDAP3 = false; }
            if (LDAPNumber == 4) { Mainfrm.LoadingLDAP4 = false; }
        }

        internal int TestLDAP(string IP, string User, string Pass, string DN)
        {
            // Unlike AllLDAPContacts, this lets connection and search errors reach the caller.
            return Search(IP, User, Pass, DN).Count;
        }

        private SearchResultCollection Search(string IP, string User, string Pass, string DN)
        {
            DirectoryEntry entry = new DirectoryEntry("LDAP://" + IP + "/" + DN, User, Pass);
            DirectorySearcher searcher = new DirectorySearcher(entry, "(objectClass=person)");
            // The list is guarded by a lock so concurrent callers can add to it, and it is never
            // emptied, so every searcher stays alive.
            lock (Searchers) { Searchers.Add(searcher); }
            return searcher.FindAll();
        }

        private static string Attribute(SearchResult result, string name)
        {
            // Takes only the first value of a multi-valued attribute. A missing attribute gives
            // "".
            return result.Properties.Contains(name) ? result.Properties[name][0].ToString() : "";
        }
    }
}
