/*
 * A HubSpot company record that also serves as a lock-guarded list of such records. Add, copy-out
 * and Clear each take the lock on the same list.
 */
using System.Collections.Generic;

namespace SolmeLix.Contacts
{
    //One HubSpot company, and (in frmMain.HubSpotCompanies) the list of all of them
    public class HubSpotCompany
    {
        /// <summary>
        /// Locked by every method that touches it, so different threads can add and read at the
        /// same time.
        /// </summary>
        private List<HubSpotCompany> companies = new List<HubSpotCompany>();

        public string Name { get; set; }
        public string Domain { get; set; }
        public string PhoneNumber { get; set; }
        public string MobileNumber { get; set; }
        public long ID { get; set; }

        public HubSpotCompany()
        {
        }

        public HubSpotCompany(string name, string domain, string phoneNumber, string mobileNumber, long id)
        {
            Name = name;
            Domain = domain;
            PhoneNumber = phoneNumber;
            MobileNumber = mobileNumber;
            ID = id;
        }

        public void AddCompany(HubSpotCompany company)
        {
            lock (companies)
            {
                companies.Add(company);
            }
        }

        public List<HubSpotCompany> AllCompanies()
        {
            lock (companies)
            {
                // Returns a copy, so callers can iterate it without holding the lock while others
                // add to or clear the list. The copy holds the same objects.
                return new List<HubSpotCompany>(companies);
            }
        }

        public void Clear()
        {
            lock (companies)
            {
                companies.Clear();
            }
        }
    }
}
