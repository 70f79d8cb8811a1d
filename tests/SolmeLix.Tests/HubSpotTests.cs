/*
 * Starts the program with HubSpot settings and a JSON store, HubSpotStandIn/key1.json under
 * AppData, then checks the HubSpot contacts and companies lists, their dialogs, menus and search,
 * and the call logger and unknown-caller windows. HubSpot sets the settings and writes the store
 * before Start. Each change made through the UI is then read back from that file through Saved, so
 * the tests check both the lists and what was written. Dialog opens a modal, fills it and waits
 * for it to hide. Call runs an answered call from an outside number to 100 through the Pbx.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BrightIdeasSoftware;
using Newtonsoft.Json.Linq;
using Xunit;

namespace SolmeLix.Tests
{
    // Job 10: HubSpot contacts and companies, the call logger and unknown callers, through the HubSpot.NET stand-in's store
    [Collection("ui")]
    public class HubSpotTests
    {
        /// <summary>
        /// Ann has a phone and an e-mail, Ben only a mobile number, and Cat only an e-mail. The
        /// entries are written with single quotes and have no trailing comma, so a test can append
        /// more after a comma.
        /// </summary>
        const string Contacts = "{'id':1,'firstname':'Ann','lastname':'Apple','phone':'095551111','email':'ann@a.nz'},"
            + "{'id':2,'firstname':'Ben','lastname':'Brown','mobilephone':'0215552222'},{'id':3,'firstname':'Cat','lastname':'Cole','email':'cat@c.nz'}";

        // HubSpot enabled in UserSettings.ini, with the store (HubSpotStandIn/<api key>.json) written as a user would
        static App HubSpot(Pbx pbx, string contacts = Contacts, string type = "Yeastar")
        {
            // Owner 7 matches the one owner in the store. The logger and the unknown-caller window
            // are switched on for both call directions, each with 60 as its time.
            var app = new App(pbx).Cti(type, extensions: new[] { "101|Bob" })
                .Set("HubSpotInt", "True").Set("ContactsHubSpot", "True").Set("HubSpotAPI", "key1").Set("HubSpotCompanyID", "4242")
                .Set("HubSpotOwner", "7").Set("HubSpotOwnerString", "Olive Owner|7").Set("HSLogger", "True").Set("HSUnkown", "True")
                .Set("HSLogIncomming", "True").Set("HSLogOutgoing", "True").Set("HSLoggerTime", "60").Set("HSUnkownTime", "60")
                .Set("CountryCode", "64").Set("AreaCode", "09");
            Directory.CreateDirectory(Path.Combine(app.AppData, "HubSpotStandIn"));
            // Replace turns every single quote into a double quote after the text is joined, so
            // the JSON here needs no escaping.
            File.WriteAllText(Store(app), ("{'contacts':[" + contacts + "],'companies':[{'id':10,'name':'Acme','domain':'acme.nz','phone':'093330000'},"
                + "{'id':11,'name':'Bolt','domain':'bolt.nz'}],'owners':[{'id':7,'firstname':'Olive','lastname':'Owner'}],'nextId':20}").Replace('\'', '"'));
            return app;
        }

        static string Store(App app) => Path.Combine(app.AppData, "HubSpotStandIn", "key1.json");

        /// <summary>
        /// The file is read again on each call, so a test sees what was last written. kind is
        /// contacts, companies or engagements.
        /// </summary>
        static JArray Saved(App app, string kind) => (JArray)JObject.Parse(File.ReadAllText(Store(app)))[kind];

        static ObjectListView List(App app, string name = "olvHubSpotContacts") => app.Control<ObjectListView>(name);

        static string[] Names(App app, string name = "olvHubSpotContacts") => Ui.Run(() => List(app, name).Items.Cast<ListViewItem>().Select(i => i.Text).ToArray());

        /// <summary>
        /// First throws if no row has that text, which fails the test at once.
        /// </summary>
        static void Select(App app, string first) => Ui.Run(() => List(app).Items.Cast<ListViewItem>().First(i => i.Text == first).Selected = true);

        // Opens a modal dialog with the action, fills its text boxes and clicks its button
        static void Dialog(Action open, string form, string button, params string[] boxValues)
        {
            Form f = Ui.Modal(form, open);
            Ui.Run(() =>
            {
                // boxValues must come in name, value pairs: the name is at i and its value at i+1.
                for (int i = 0; i < boxValues.Length; i += 2) Ui.Get<TextBox>(f, boxValues[i]).Text = boxValues[i + 1];
                Ui.Get<Button>(f, button).PerformClick();
            });
            // Waiting for the dialog to close lets the caller read the list and the store after
            // the save.
            Ui.Until(() => !f.Visible, form + " to close");
        }

        [Fact]
        public void ContactsAndCompaniesLoadAndContactsAreAddedEditedAndDeleted()
        {
            using (var pbx = new Pbx())
            using (var app = HubSpot(pbx).Start())
            {
                // Waits for both lists, 3 contacts and 2 companies, before anything is checked.
                Ui.Until(() => Names(app).Length == 3 && Names(app, "olvHubSpotCompanies").Length == 2, "the contacts and companies");
                Assert.Equal(new[] { "Acme", "Bolt" }, Names(app, "olvHubSpotCompanies"));
                // Sub-item 5 of the first row shows Ann's id, 1.
                Ui.Run(() => Assert.Equal("1", List(app).Items[0].SubItems[5].Text));
                Ui.Run(() => app.Control<TabControl>("tabControlTop").SelectedTab = app.Control<TabPage>("tabPage5"));

                // Dan is given phone 097778888 through txtOPhone. The saved contact must also
                // carry owner 7, taken from the HubSpotOwner setting.
                Dialog(() => app.Control<Button>("btnAddHubcont").PerformClick(), "frmAddHubContact", "btnSave", "txtName", "Dan", "txtLast", "Dunn", "txtOPhone", "097778888");
                Ui.Until(() => Names(app).Contains("Dan"), "Dan in the list");
                JObject dan = Saved(app, "contacts").OfType<JObject>().Single(c => (string)c["firstname"] == "Dan");
                Assert.Equal("097778888", (string)dan["phone"]);
                Assert.Equal(7, (long)dan["hubspot_owner_id"]);

                Select(app, "Ben");
                // The edit opens the same dialog on Ben, and only the phone is set, to 094445555.
                Dialog(() => app.Control<Button>("btnHubSpotContEdit").PerformClick(), "frmAddHubContact", "btnSave", "txtOPhone", "094445555");
                Ui.Until(() => List(app).Items.Cast<ListViewItem>().Any(i => i.SubItems[2].Text == "094445555"), "Ben's new phone in the list");
                Assert.Equal("094445555", (string)Saved(app, "contacts").Single(c => (long)c["id"] == 2)["phone"]);

                // The list's right-click menu: Ben has no e-mail, so its entry reads "Add Email" and edits him in place
                Select(app, "Ben");
                var menu = app.Control<ContextMenuStrip>("contextHubCont");
                // The Opening handler is called directly so the menu's entries are set up for Ben.
                // Items[2] is then the entry that reads Add Email.
                Ui.Run(() => Ui.Call(app.Main, "contextHubCont_Opening", menu, new System.ComponentModel.CancelEventArgs()));
                Dialog(() => Ui.Call(app.Main, "contextHubCont_ItemClicked", menu, new ToolStripItemClickedEventArgs(menu.Items[2])), "frmAddHubContact", "btnSave", "txtEmail", "ben@b.nz");
                // Checks the in-memory contacts as well as the file.
                Assert.Equal("ben@b.nz", Ui.Run(() => app.Main.HubSpotContacts.AllContacts()).Single(c => c.ID == 2).Email);
                Assert.Equal("ben@b.nz", (string)Saved(app, "contacts").Single(c => (long)c["id"] == 2)["email"]);

                Select(app, "Cat");
                // Selecting a contact puts its number in the dial box, and Cat has none, so the
                // box stays empty.
                Ui.Run(() => Assert.Equal("", app.Control<TextBox>("txtDialerNumber").Text)); // Cat has no number: the dial box holds no name
                // Posted so that the test keeps polling while the delete click's handler runs.
                Ui.Post(() => app.Control<Button>("btnHubSpotContDel").PerformClick());
                Ui.Until(() => !Names(app).Contains("Cat"), "Cat gone from the list");
                Assert.DoesNotContain(Saved(app, "contacts"), c => (long)c["id"] == 3);
                Assert.DoesNotContain(Ui.Run(() => app.Main.HubSpotContacts.AllContacts()), c => c.ID == 3);

                var settings = Ui.Get<Form>(app.Main, "SetSettings");
                // btnGetOwners_Click fills comboOwners with "name|id" entries from the store's
                // owners.
                Ui.Run(() => Ui.Call(settings, "btnGetOwners_Click", null, EventArgs.Empty));
                Ui.Run(() => Assert.Contains("Olive Owner|7", Ui.Get<ComboBox>(settings, "comboOwners").Items.Cast<string>()));

                // A company added with a website and no e-mail keeps its website, and the companies list loads again with it
                Dialog(() => Ui.Call(app.Main, "btnAddHubComp_Click", null, EventArgs.Empty), "frmAddHubContact", "btnSave", "txtName", "Cog", "txtLast", "cog.nz");
                Ui.Until(() => Names(app, "olvHubSpotCompanies").SequenceEqual(new[] { "Acme", "Bolt", "Cog" }), "the companies with Cog");
                Assert.Equal("cog.nz", (string)Saved(app, "companies").Single(c => (string)c["name"] == "Cog")["website"]);

                // With no company selected the companies menu does not open, so none of its entries reads a missing row
                var opening = new System.ComponentModel.CancelEventArgs();
                Ui.Run(() =>
                {
                    app.Control<ListView>("olvHubSpotCompanies").SelectedItems.Clear();
                    Ui.Call(app.Main, "contextHubComp_Opening", app.Control<ContextMenuStrip>("contextHubComp"), opening);
                });
                // Cancel set to true means the Opening handler refused to open the menu.
                Assert.True(opening.Cancel);
            }
        }

        [Fact]
        public void ContactsPastTheFirstPageOfAHundredLoadAndSearchFiltersByNameNumberAndEmail()
        {
            // Adds contacts 101 to 230, named Pat1 to Pat130 with no numbers, so the 133 contacts
            // fill more than one page of 100.
            string more = string.Concat(Enumerable.Range(1, 130).Select(i => ",{'id':" + (100 + i) + ",'firstname':'Pat" + i + "','lastname':'Page'}"));
            using (var pbx = new Pbx())
            using (var app = HubSpot(pbx, Contacts + more).Start())
            {
                Ui.Until(() => Names(app).Length == 133, "all 133 contacts");
                Ui.Run(() => app.Control<TabControl>("tabControlTop").SelectedTab = app.Control<TabPage>("tabPage5"));
                var search = app.Control<TextBox>("txtSearchHubCont");
                Ui.Run(() => Ui.Call(app.Main, "txtSearchHubCont_Enter", search, EventArgs.Empty));
                Ui.Run(() => search.Text = "Pat11");
                // "Pat11" matches Pat11 and Pat110 to Pat119, eleven names, in list order.
                Assert.Equal(new[] { "Pat11" }.Concat(Enumerable.Range(110, 10).Select(i => "Pat" + i)), Names(app));
                Ui.Run(() => search.Text = "0215");
                // 0215 appears only in Ben's mobile number, so mobile numbers are searched too.
                Assert.Equal(new[] { "Ben" }, Names(app));
                Ui.Run(() => search.Text = "c.nz");
                Assert.Equal(new[] { "Cat" }, Names(app));
                Ui.Run(() => app.Control<Button>("btnSearchCloseHubCont").PerformClick());
                // Closing the search brings back all 133 contacts.
                Assert.Equal(133, Names(app).Length);
            }
        }

        // A call from outside to 100, answered, then hung up: the MyPBX path looks the caller up and acts on the CDR
        static void Call(Pbx pbx, string from)
        {
            pbx.Send("Action: Originate\r\nChannel: SIP/" + from + "\r\nExten: 100");
            pbx.WaitFor("Event: Bridge");
            // Holds the answered call for a second and a half, so the logger's duration is short
            // but above zero.
            System.Threading.Thread.Sleep(1500);
            pbx.Send("Action: Hangup\r\nChannel: SIP/" + from);
        }

        // Outlook runs too, with another contact: a caller it does not know is looked up in HubSpot next
        [Fact]
        public void AfterACallFromAHubSpotContactTheLoggerLogsAnEngagement()
        {
            using (var outlook = ContactTests.Outlook())
            using (var pbx = new Pbx().Listen())
            using (var app = ContactTests.Csv(HubSpot(pbx, type: "MyPBX"), "Gus Hart,09 555 6000,,,").Start())
            {
                // Waits until both HubSpot and Outlook have their contacts, so the caller is
                // looked up with both sources loaded.
                Ui.Until(() => Names(app).Length == 3 && app.Control<ListView>("lvContactsOutlook").Items.Count == 1, "the contacts");
                // 095551111 is Ann's phone in the store.
                Call(pbx, "095551111");
                Ui.Until(() => Ui.Open("frmHubSpotLogger") != null, "the call logger");
                Form logger = Ui.Open("frmHubSpotLogger");
                Ui.Run(() =>
                {
                    Assert.Equal("Ann Apple", Ui.Get<Label>(logger, "lbName").Text);
                    Assert.Equal("095551111", Ui.Get<Label>(logger, "lblNumber").Text);
                    // The duration depends on timing, so the check only requires it to be under
                    // ten seconds.
                    Assert.StartsWith("00:00:0", Ui.Get<Label>(logger, "lbDuration").Text);
                    Assert.Equal("Connected", Ui.Get<ComboBox>(logger, "comboOutcome").Text);
                    Ui.Get<TextBox>(logger, "txtNotes").Text = "Spoke to Ann";
                    Ui.Get<Button>(logger, "btnLog").PerformClick();
                });
                // Single requires that exactly one engagement was written.
                JObject call = (JObject)Saved(app, "engagements").Single();
                Assert.Equal("CALL", (string)call["type"]);
                Assert.Equal(7, (long)call["ownerid"]);
                // Ann, id 1, is the only contact linked to the call.
                Assert.Equal(new long[] { 1 }, call["contactids"].Values<long>());
                Assert.Equal("INBOUND", (string)call["metadata"]["direction"]);
                Assert.Equal("095551111", (string)call["metadata"]["number"]);
                Assert.Equal("Connected", (string)call["metadata"]["disposition"]);
                Assert.Equal("Spoke to Ann", (string)call["metadata"]["body"]);
            }
        }

        [Fact]
        public void AfterACallFromAnUnknownNumberTheCallerIsAddedToHubSpot()
        {
            using (var pbx = new Pbx().Listen())
            using (var app = HubSpot(pbx, type: "MyPBX").Start())
            {
                Ui.Until(() => Names(app).Length == 3, "the contacts");
                // 098889999 matches no contact in either source.
                Call(pbx, "098889999");
                Ui.Until(() => Ui.Open("frmHubSpotAddUnkown") != null, "the add-unknown window");
                Form add = Ui.Open("frmHubSpotAddUnkown");
                Ui.Run(() =>
                {
                    Assert.Equal("098889999", Ui.Get<Label>(add, "lblNumber").Text);
                    Ui.Get<TextBox>(add, "txtName").Text = "Eve";
                    Ui.Get<TextBox>(add, "txtLast").Text = "Easton";
                    Ui.Get<Button>(add, "btnAdd").PerformClick();
                });
                JObject eve = Saved(app, "contacts").OfType<JObject>().Single(c => (string)c["firstname"] == "Eve");
                Assert.Equal("098889999", (string)eve["phone"]);
                // The engagement's only contact id must be the id the store gave Eve.
                Assert.Equal((long)eve["id"], Saved(app, "engagements").Single()["contactids"].Values<long>().Single());
                Ui.Until(() => Names(app).Contains("Eve"), "Eve in the list");
            }
        }
    }
}
