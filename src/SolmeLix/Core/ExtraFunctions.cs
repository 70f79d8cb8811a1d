using System;
using System.Linq;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;

namespace SolmeLix
{
    static class ExtraFunctions
    {
        // Normalises a phone number by the user's number rules
        internal static string NumberNormal(this object number, UserSettings userSettings)
        {
            string num = new string(Convert.ToString(number).Where(c => char.IsDigit(c) || c == '+' || c == '*' || c == '#').ToArray());
            string country = (userSettings.CountryCode ?? "").TrimStart('+');
            if (userSettings.CountryCodeRepalce && country.Length > 0)
            {
                if (num.StartsWith("+" + country)) { num = "0" + num.Substring(country.Length + 1); }
                else if (num.StartsWith("00" + country)) { num = "0" + num.Substring(country.Length + 2); }
            }
            if (userSettings.PlusReplace && num.StartsWith("+"))
            {
                num = "00" + num.Substring(1);
            }
            if (userSettings.AreaCodeAdd && num.Length == 7)
            {
                num = userSettings.AreaCode + num;
            }
            return num;
        }

        internal static string Between(this string value, string a, string b)
        {
            int posA = value.IndexOf(a);
            int posB = posA < 0 ? -1 : value.IndexOf(b, posA + a.Length);
            return posB < 0 ? "" : value.Substring(posA + a.Length, posB - posA - a.Length).Trim();
        }

        internal static string After(string value, string a)
        {
            int posA = value.LastIndexOf(a);
            return posA < 0 ? "" : value.Substring(posA + a.Length);
        }

        internal static string RemoveLineEndings(this string value)
        {
            return value.Replace("\r", "").Replace("\n", "");
        }

        internal static string FindSelectedNum(string office, string home, string mobile)
        {
            return new[] { office, home, mobile }.FirstOrDefault(n => !string.IsNullOrEmpty(n)) ?? "";
        }

        private static readonly FieldInfo subItemsOwner = typeof(ListViewItem.ListViewSubItemCollection).GetField("owner", BindingFlags.Instance | BindingFlags.NonPublic);
        private static readonly FieldInfo subItemOwner = typeof(ListViewItem.ListViewSubItem).GetField("owner", BindingFlags.Instance | BindingFlags.NonPublic);
        private static readonly FieldInfo itemGroup = typeof(ListViewItem).GetField("group", BindingFlags.Instance | BindingFlags.NonPublic);

        // Copies a list row as ListViewItem.Clone() does, with the sub-items owned by the copy: Mono's Clone leaves them
        // owned by the original, and draws them on the original's row. Mono's Clone also drops the row's group, which
        // Windows' keeps. Mono sizes a group by all the rows that joined it, so a copy taken out of the group's own list
        // (into a search's full list) keeps the group without joining it, and joins it when it is copied back
        internal static ListViewItem CopyItem(this ListViewItem item)
        {
            ListViewItem copy = (ListViewItem)item.Clone();
            if (item.Group != null && item.ListView == item.Group.ListView) { itemGroup?.SetValue(copy, item.Group); }
            else { copy.Group = item.Group; }
            subItemsOwner?.SetValue(copy.SubItems, copy);
            foreach (ListViewItem.ListViewSubItem subItem in copy.SubItems)
            {
                subItemOwner?.SetValue(subItem, copy);
            }
            return copy;
        }

        internal static string GetLocalIPAddress()
        {
            var address = NetworkInterface.GetAllNetworkInterfaces().Where(n => n.OperationalStatus == OperationalStatus.Up && n.NetworkInterfaceType != NetworkInterfaceType.Loopback)
                .SelectMany(n => n.GetIPProperties().UnicastAddresses).FirstOrDefault(a => a.Address.AddressFamily == AddressFamily.InterNetwork);
            return address == null ? "127.0.0.1" : address.Address.ToString();
        }
    }
}
