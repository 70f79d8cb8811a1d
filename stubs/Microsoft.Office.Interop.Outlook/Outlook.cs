// Stand-in for the Outlook interop assembly (Microsoft.Office.Interop.Outlook). The default Contacts folder is the CSV
// file OutlookStandIn/contacts.csv under the user's application-data folder: a header line
// FileAs,BusinessTelephoneNumber,HomeTelephoneNumber,MobileTelephoneNumber,Email1Address, then one contact per line.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Forms = System.Windows.Forms;

namespace Microsoft.Office.Interop.Outlook
{
    public enum OlDefaultFolders
    {
        olFolderContacts
    }

    public class Application
    {
        public NameSpace GetNamespace(string type)
        {
            // The type argument is ignored; Outlook's GetNamespace accepts only "MAPI".
            return new NameSpace();
        }
    }

    public class NameSpace
    {
        private readonly MAPIFolder contacts = new MAPIFolder();

        public List<MAPIFolder> Folders => new List<MAPIFolder> { contacts };

        public MAPIFolder GetDefaultFolder(OlDefaultFolders folder)
        {
            return contacts;
        }

        public MAPIFolder GetFolderFromID(string id)
        {
            return Folders.First(f => f.StoreID == id);
        }
    }

    public class MAPIFolder
    {
        public string Name => "Contacts";
        public string StoreID => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "OutlookStandIn", "contacts.csv");
        public Items Items => new Items(File.Exists(StoreID) ? File.ReadAllLines(StoreID).Skip(1).Where(l => l.Trim() != "") : new string[0]);
    }

    public interface _Items : IEnumerable
    {
    }

    public class Items : _Items
    {
        private readonly List<ContactItem> contacts;

        internal Items(IEnumerable<string> lines)
        {
            contacts = lines.Select(l => new ContactItem(Fields(l))).ToList();
        }

        public IEnumerator GetEnumerator()
        {
            return contacts.GetEnumerator();
        }

        private static List<string> Fields(string line)
        {
            var fields = new List<string>();
            var field = new StringBuilder();
            bool quoted = false;
            for (int i = 0; i < line.Length; i++)
            {
                char c = line[i];
                if (c == '"' && quoted && i + 1 < line.Length && line[i + 1] == '"')
                {
                    field.Append(c);
                    i++;
                }
                else if (c == '"')
                {
                    quoted = !quoted;
                }
                else if (c == ',' && !quoted)
                {
                    fields.Add(field.ToString());
                    field.Clear();
                }
                else
                {
                    field.Append(c);
                }
            }
            fields.Add(field.ToString());
            while (fields.Count < 5)
            {
                fields.Add("");
            }
            return fields;
        }
    }

    public interface _ContactItem
    {
        void Display(object Modal);
    }

    public class ContactItem : _ContactItem
    {
        internal ContactItem(List<string> fields)
        {
            FileAs = fields[0];
            BusinessTelephoneNumber = fields[1];
            HomeTelephoneNumber = fields[2];
            MobileTelephoneNumber = fields[3];
            Email1Address = fields[4];
        }

        /// <summary>
        /// These are read-only here, whereas Outlook's ContactItem properties can be set.
        /// </summary>
        public string FileAs { get; }
        public string BusinessTelephoneNumber { get; }
        public string HomeTelephoneNumber { get; }
        public string MobileTelephoneNumber { get; }
        public string Email1Address { get; }

        // Opens the contact in a window of its own, as Outlook does, on the program's UI thread.
        public void Display(object Modal = null)
        {
            string text = FileAs + "\nBusiness: " + BusinessTelephoneNumber + "\nHome: " + HomeTelephoneNumber + "\nMobile: " + MobileTelephoneNumber + "\nE-mail: " + Email1Address;
            Forms.Application.OpenForms[0].BeginInvoke(new Action(() =>
            {
                Forms.Form window = new Forms.Form { Text = FileAs };
                window.Controls.Add(new Forms.Label { Dock = Forms.DockStyle.Fill, Text = text });
                window.Show();
            }));
        }
    }
}
