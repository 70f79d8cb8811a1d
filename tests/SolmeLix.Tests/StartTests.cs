/*
 * Drives the program's first start against a local PBX: the setup form is filled and saved on the
 * shared UI thread, then the test polls until the main window reports ready and checks the saved
 * CTI.ini and the values the main window read back. Every form access goes through Ui.Run, since
 * the forms live on that one thread.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SolmeLix.Tests
{
    [Collection("ui")]
    public class StartTests
    {
        // Job 1: the first run shows the setup screen; saving writes CTI.ini and opens the main window, which reads it back
        [Fact]
        public void SetupScreenSavesTheSettingsAndOpensTheMainWindow()
        {
            using (var pbx = new Pbx())
            using (var app = new App(pbx))
            {
                // The main window only appears after setup is saved below, so Start returns
                // without waiting for it.
                app.Start(waitReady: false);
                Ui.Run(() =>
                {
                    Assert.True(app.Setup.Visible);
                    Ui.Get<ComboBox>(app.Setup, "cbPBXType").SelectedItem = "Yeastar";
                    Ui.Get<TextBox>(app.Setup, "txtPBXIP").Text = "127.0.0.1";
                    // The local PBX's own port, so the program connects to the test's listener.
                    Ui.Get<TextBox>(app.Setup, "txtPBXPort").Text = pbx.Port.ToString();
                    Ui.Get<TextBox>(app.Setup, "txtAMIUser").Text = "admin";
                    Ui.Get<TextBox>(app.Setup, "txtAMIPass").Text = "amp111";
                    Ui.Get<TextBox>(app.Setup, "txtUserExtension").Text = "100";
                    Ui.Get<TextBox>(app.Setup, "txtUserName").Text = "Alice";
                    Ui.Get<TextBox>(app.Setup, "txtDialString").Text = "SIP/100";
                    Ui.Get<TextBox>(app.Setup, "txtAreaCode").Text = "09";
                    Ui.Get<TextBox>(app.Setup, "txtCountryCode").Text = "64";
                    Ui.Get<Button>(app.Setup, "btnSave").PerformClick();
                });
                Ui.Until(() => app.Main != null && app.Control<Label>("lblCurrentStatus").Text == "Syvivik VoIP Ready", "the main window to be ready");
                string cti = File.ReadAllText(app.CtiIni);
                // The password entered above must not appear verbatim in the file, yet the main
                // window still holds it.
                Assert.DoesNotContain("amp111", cti);
                Ui.Run(() =>
                {
                    Assert.False(app.Setup.Visible);
                    Assert.Equal("100", app.Main.UserExtension);
                    Assert.Equal("amp111", app.Main.PBXPass);
                    Assert.Equal("Yeastar", app.Main.PBXType);
                    // Both codes are joined with a space so one assertion checks "09 64".
                    Assert.Equal("09 64", app.Main.userSettings.AreaCode + " " + app.Main.userSettings.CountryCode);
                });
            }
        }
    }

    /// <summary>
    /// Tests in this collection share one UI thread and Application.OpenForms, so they must run one
    /// at a time.
    /// </summary>
    [CollectionDefinition("ui", DisableParallelization = true)]
    public class UiCollection
    {
    }
}
