/*
 * A HubSpot contact record that also serves as a lock-guarded list of such records. Contacts are
 * matched by ID when they are removed or updated. AllContacts hands out a copy, so lookups, such
 * as the email search in frmAddHubContact, run outside the lock.
 */
using System.Collections.Generic;

namespace SolmeLix.Contacts
{
    //One HubSpot contact, and (in frmMain.HubSpotContacts) the list of all of them
    public class HubSpotContact
    {
        /// <summary>
        /// Locked by every method that touches it, so background loads and UI edits do not
        /// interleave.
        /// </summary>
        private List<HubSpotContact> contacts = new List<HubSpotContact>();

        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string PhoneNumber { get; set; }
        public string MobileNumber { get; set; }
        public string Email { get; set; }
        public long ID { get; set; }

        public HubSpotContact()
        {
        }

        public HubSpotContact(string firstName, string lastName, string phoneNumber, string mobileNumber, string email, long id)
        {
            FirstName = firstName;
            LastName = lastName;
            PhoneNumber = phoneNumber;
            MobileNumber = mobileNumber;
            Email = email;
            ID = id;
        }

        public void AddContact(HubSpotContact contact)
        {
            lock (contacts)
            {
                contacts.Add(contact);
            }
        }

        public void RemoveContact(HubSpotContact contact)
        {
            lock (contacts)
            {
                // A null contact is ignored. Otherwise every entry with that ID is removed,
                // duplicates included.
                if (contact != null)
                {
                    contacts.RemoveAll(c => c.ID == contact.ID);
                }
            }
        }

        public void UpdateContact(HubSpotContact contact)
        {
            lock (contacts)
            {
                // Only the first entry with the ID is replaced. When no entry has it, nothing is
                // added.
                int index = contacts.FindIndex(c => c.ID == contact.ID);
                if (index >= 0)
                {
                    contacts[index] = contact;
                }
            }
        }

        public List<HubSpotContact> AllContacts()
        {
            lock (contacts)
            {
                // A snapshot: later adds and removes do not show up in the returned list.
                return new List<HubSpotContact>(contacts);
            }
        }

        public void Clear()
        {
            lock (contacts)
            {
                contacts.Clear();
            }
        }
    }
}
