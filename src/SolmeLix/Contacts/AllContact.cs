/*
 * Merges rows from the contact list views into one list for the All tab. Each AllContact is both a
 * row and, through AllContactsList, a holder of merged rows. AddListContacts reads rows whose
 * columns are name, selected number, office, home, mobile and email. AddExtListContacts reads rows
 * with the extension first and the name second. Add drops a row when a row with the same name and
 * selected number is already present.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace SolmeLix.Contacts
{
    // A contact of the All tab, merged from the other contact lists
    class AllContact
    {
        public string Name { get; set; }
        public string SelectedNumber { get; set; }
        public string OfficeNumber { get; set; }
        public string HomeNumber { get; set; }
        public string MobileNumber { get; set; }
        public string Email { get; set; }
        public string ID { get; set; }

        internal List<AllContact> AllContactsList { get; } = new List<AllContact>();

        // Contact lists: name, number, office, home, mobile, e-mail
        internal void AddListContacts(ListView list)
        {
            foreach (ListViewItem item in list.Items)
            {
                Add(new AllContact { Name = item.Text, SelectedNumber = Column(item, 1), OfficeNumber = Column(item, 2), HomeNumber = Column(item, 3), MobileNumber = Column(item, 4), Email = Column(item, 5) });
            }
        }

        // Extension list: extension, name
        internal void AddExtListContacts(ListView list)
        {
            foreach (ListViewItem item in list.Items)
            {
                // An extension row has only one number, so it becomes both the selected and the
                // office number.
                Add(new AllContact { Name = Column(item, 1), SelectedNumber = item.Text, OfficeNumber = item.Text, HomeNumber = "", MobileNumber = "", Email = "" });
            }
        }

        private void Add(AllContact contact)
        {
            // The first row wins: a later duplicate from another list is dropped, even when its
            // other fields differ.
            if (!AllContactsList.Exists(c => c.Name == contact.Name && c.SelectedNumber == contact.SelectedNumber))
            {
                AllContactsList.Add(contact);
            }
        }

        private static string Column(ListViewItem item, int index)
        {
            // A missing column gives "": a row with three sub-items returns "" for index 4.
            return item.SubItems.Count > index ? item.SubItems[index].Text : "";
        }
    }
}
