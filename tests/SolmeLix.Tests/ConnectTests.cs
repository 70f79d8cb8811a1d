using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SolmeLix.Tests
{
    // Job 2: log in to the PBX, show each extension's state, follow a state change
    [Collection("ui")]
    public class ConnectTests
    {
        static int Icon(App app, string extension)
        {
            return app.Control<ListView>("lvStatus").Items.Cast<ListViewItem>().First(i => i.Text == extension).ImageIndex;
        }

        [Fact]
        public void YeastarPathShowsAndFollowsExtensionStates()
        {
            using (var pbx = new Pbx(answerAfter: 30).Listen())
            using (var app = new App(pbx).Cti("Yeastar", extensions: new[] { "101|Bob", "102|Carol" }).Start())
            {
                Ui.Until(() => Icon(app, "101") == 0 && Icon(app, "102") == 0, "both extensions idle");
                Ui.Run(() => Assert.Equal("100", app.Control<ListView>("lvMyStatus").Items[0].Text));
                pbx.Send("Action: Originate\r\nChannel: SIP/101\r\nExten: 102");
                Ui.Until(() => Icon(app, "101") == 1 && Icon(app, "102") == 8, "101 in use and 102 ringing");
                pbx.Send("Action: Hangup\r\nChannel: SIP/101");
                Ui.Until(() => Icon(app, "101") == 0 && Icon(app, "102") == 0, "both idle again");
                // the extension search: leaving the box with the search and coming back, then leaving it empty, lists each extension once
                Ui.Run(() =>
                {
                    var lv = app.Control<ListView>("lvStatus");
                    var box = app.Control<TextBox>("txtSearchExt");
                    app.Control<TabControl>("tabControlTop").SelectedTab = app.Control<TabPage>("tpStatus");
                    app.Main.ActiveControl = box;
                    box.Text = "bob";
                    Assert.Equal(new[] { "101" }, lv.Items.Cast<ListViewItem>().Select(i => i.Text));
                    app.Main.ActiveControl = lv;
                    app.Main.ActiveControl = box;
                    app.Main.ActiveControl = lv;
                    Assert.Equal(new[] { "101", "102" }, lv.Items.Cast<ListViewItem>().Select(i => i.Text));
                });
            }
        }

        [Fact]
        public void MyPbxPathShowsAndFollowsExtensionStates()
        {
            using (var pbx = new Pbx(answerAfter: 30).Listen())
            using (var app = new App(pbx).Cti("MyPBX", extensions: new[] { "101|Bob", "102|Carol" }).Start())
            {
                Ui.Until(() => Icon(app, "101") == 0 && Icon(app, "102") == 0, "both extensions idle");
                pbx.Send("Action: Originate\r\nChannel: SIP/101\r\nExten: 102");
                Ui.Until(() => Icon(app, "101") == 1 && Icon(app, "102") == 3, "101 in use and 102 ringing");
                pbx.Send("Action: Hangup\r\nChannel: SIP/101");
                Ui.Until(() => Icon(app, "101") == 0 && Icon(app, "102") == 0, "both idle again");
            }
        }
    
        [Fact]
        public void WrongPasswordGetsTheCodesMessageAndTheWindowStaysUsable()
        {
            using (var pbx = new Pbx())
            using (var app = new App(pbx).Cti("Yeastar", secret: "wrong"))
            {
                app.Start(waitReady: false);
                Assert.Contains("AMI Password is incorrect", app.Dismiss());
                Ui.Until(() => app.Main != null && app.Main.Visible, "the main window");
                Ui.Run(() =>
                {
                    Ui.Get<Button>(app.Main, "btnNumber1").PerformClick();
                    Assert.Equal("1", app.Control<TextBox>("txtDialerNumber").Text);
                });
            }
        }

        [Fact]
        public void NoPbxListeningGetsTheRetryMessageAndCancelShowsTheSetupScreen()
        {
            using (var app = new App().Cti("Yeastar"))
            {
                app.Start(waitReady: false);
                Assert.Contains("retry connection", app.Dismiss(DialogResult.Cancel));
                Ui.Until(() => app.Setup.Visible, "the setup screen");
            }
        }
    }
}
