/*
 * Drives the configurator form against a client config file written beside the test assembly and
 * the bConfigure value under HKLM. ConfiguratorRun holds the shared steps: a test sets the flag
 * and writes the config first, because the form reads both when Open shows it. Get and Click then
 * reach its private controls by field name, and Address reads back what the form wrote. Dispose
 * disposes the form and deletes the config, so each test reads only the file it wrote itself.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using MelvoNo;
using Microsoft.Win32;
using Xunit;

namespace FlexReport.Tests
{
    // frmClientConfigurator as its exe runs it: beside FENROTOR FlexReportClient.exe.config, with the HKLM flag.
    public abstract class ConfiguratorRun : IDisposable
    {
        /// <summary>
        /// BaseDirectory already ends in a directory separator, so plain concatenation gives a path
        /// in the test assembly's folder.
        /// </summary>
        protected static readonly string ClientConfig = AppDomain.CurrentDomain.BaseDirectory + "FENROTOR FlexReportClient.exe.config";
        protected const string FlagKey = @"SOFTWARE\FENROTOR World\FENROTOR FlexReport Client\ClientConfig";
        protected frmClientConfigurator form;

        /// <summary>
        /// Writes a minimal WCF client section. The report endpoint is always written at host plus
        /// /Service. With withAutoService, the auto endpoint at autoHost plus /AutoChartService and
        /// its binding are written too. Each host is given as server:port, which the form splits
        /// back into its server and port boxes; the defaults give ports 2003 and 2004.
        /// </summary>
        protected static void WriteClientConfig(bool withAutoService, string host = "127.0.0.1:2003", string autoHost = "127.0.0.1:2004")
        {
            string auto = withAutoService ? "<endpoint address=\"http://" + autoHost + "/AutoChartService\" binding=\"basicHttpBinding\" bindingConfiguration=\"BasicHttpBinding_IMyAutoService\" contract=\"AutochartService.IMyAutoService\" name=\"BasicHttpBinding_IMyAutoService\" />" : "";
            string autoBinding = withAutoService ? "<binding name=\"BasicHttpBinding_IMyAutoService\" />" : "";
            File.WriteAllText(ClientConfig, "<?xml version=\"1.0\" encoding=\"utf-8\"?><configuration><system.serviceModel><bindings><basicHttpBinding>"
                + "<binding name=\"BasicHttpBinding_IMyService\" />" + autoBinding + "</basicHttpBinding></bindings><client>"
                + "<endpoint address=\"http://" + host + "/Service\" binding=\"basicHttpBinding\" bindingConfiguration=\"BasicHttpBinding_IMyService\" contract=\"localhost.IMyService\" name=\"BasicHttpBinding_IMyService\" />"
                + auto + "</client></system.serviceModel></configuration>");
        }

        /// <summary>
        /// RegistryKey.SetValue stores a bool as its string form, which is why values read back are
        /// compared with "True" or "False".
        /// </summary>
        protected static void SetConfigured(bool value)
        {
            using (var key = Registry.LocalMachine.CreateSubKey(FlagKey))
                key.SetValue("bConfigure", value);
        }

        /// <summary>
        /// Finds the endpoint by its name attribute and returns its address, or null when the file
        /// has no such endpoint.
        /// </summary>
        protected static string Address(string endpointName)
        {
            var doc = new XmlDocument();
            doc.Load(ClientConfig);
            return doc.SelectSingleNode("//client/endpoint[@name='" + endpointName + "']")?.Attributes["address"].Value;
        }

        /// <summary>
        /// Returns the texts of the message boxes that loading raised, each answered OK, such as
        /// the missing-config message.
        /// </summary>
        protected System.Collections.Generic.List<string> Open()
        {
            form = new frmClientConfigurator();
            return Dialogs.Answer(DialogResult.OK, () => form.Show());
        }

        protected T Get<T>(string name) => Dialogs.Field<T>(form, name);

        /// <summary>
        /// The answer is given to every message box the click raises, so a Yes/No question can be
        /// answered either way.
        /// </summary>
        protected System.Collections.Generic.List<string> Click(string button, DialogResult answer = DialogResult.OK) =>
            Dialogs.Answer(answer, () => Get<ButtonX>(button).PerformClick());

        public void Dispose()
        {
            if (form != null && !form.IsDisposed)
            {
                // The private field is declared on frmClientConfigurator itself, so it is looked
                // up on that type; it is set to true before the form is disposed.
                typeof(frmClientConfigurator).GetField("bConfigure", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(form, true);
                form.Dispose();
            }
            // File.Delete does nothing when the file is already gone, as after the missing-config
            // test.
            File.Delete(ClientConfig);
        }

    }

    [Collection("server")]
    public class ConfiguratorTests : ConfiguratorRun
    {
        [Fact]
        public void LoadTakesServerAndPortsFromTheClientConfigWhenConfigured()
        {
            SetConfigured(true);
            WriteClientConfig(true);
            Open();
            // The server and both ports are cut out of the two endpoint addresses: the report port
            // from the /Service one and the auto port from the /AutoChartService one.
            Assert.Equal("127.0.0.1", Get<TextBoxX>("txtservername").Text);
            Assert.Equal("2003", Get<TextBoxX>("txtport").Text);
            Assert.Equal("2004", Get<TextBoxX>("txtautoChartPort").Text);
        }

        [Fact]
        public void LoadReadsAPortOfAnyLengthAndKeepsTheServerWhenTheAutoServiceIsMissing()
        {
            SetConfigured(true);
            WriteClientConfig(false, "127.0.0.1:12003");
            Open();
            Assert.Equal("127.0.0.1", Get<TextBoxX>("txtservername").Text);
            // The five-digit port is read whole, not cut to a fixed length.
            Assert.Equal("12003", Get<TextBoxX>("txtport").Text);
        }

        [Fact]
        public void LoadWithoutTheClientConfigSaysSoAndDisablesConfigure()
        {
            SetConfigured(true);
            File.Delete(ClientConfig);
            // Open's returned texts hold the message that loading raised.
            Assert.Contains("Config file is missing, please contact admin.", Open());
            Assert.False(Get<ButtonX>("btnConfigure").Enabled);
        }

        [Fact]
        public void LoadWhenNotConfiguredOffersTwoFreePortsOnThisMachine()
        {
            // With the flag false, the form proposes its own values instead of those in the config
            // written next.
            SetConfigured(false);
            WriteClientConfig(true);
            Open();
            // Both ports must lie in 2003 to 2050, with the auto port above the report port, and
            // the server box holds this machine's name.
            int port = int.Parse(Get<TextBoxX>("txtport").Text), autoPort = int.Parse(Get<TextBoxX>("txtautoChartPort").Text);
            Assert.InRange(port, 2003, 2050);
            Assert.InRange(autoPort, port + 1, 2050);
            Assert.Equal(Environment.MachineName, Get<TextBoxX>("txtservername").Text);
        }

        [Fact]
        public void ConfigureSelfHostedRewritesBothEndpointsAndSetsTheFlag()
        {
            SetConfigured(false);
            // The config starts without the auto endpoint, so the address read back below shows
            // that Configure adds that endpoint rather than only editing existing ones.
            WriteClientConfig(false);
            Open();
            Get<TextBoxX>("txtservername").Text = "127.0.0.1";
            Get<TextBoxX>("txtport").Text = "2101";
            Get<TextBoxX>("txtautoChartPort").Text = "2102";
            // A single message box, the success one, means no validation message came before it.
            Assert.Equal(new[] { "Configured Successfully" }, Click("btnConfigure"));
            Assert.Equal("http://127.0.0.1:2101/Service", Address("BasicHttpBinding_IMyService"));
            Assert.Equal("http://127.0.0.1:2102/AutoChartService", Address("BasicHttpBinding_IMyAutoService"));
            using (var key = Registry.LocalMachine.OpenSubKey(FlagKey))
                Assert.Equal("True", key.GetValue("bConfigure").ToString());
        }

        [Fact]
        public void ConfigureRefusesEqualPorts()
        {
            SetConfigured(true);
            WriteClientConfig(true);
            Open();
            // Equal to the report port read at load, 2003.
            Get<TextBoxX>("txtautoChartPort").Text = "2003";
            Assert.Equal(new[] { "Please enter the different port number for auto service." }, Click("btnConfigure"));
            // The auto address still has the port written at setup, so a refused Configure leaves
            // the file unchanged.
            Assert.Equal("http://127.0.0.1:2004/AutoChartService", Address("BasicHttpBinding_IMyAutoService"));
        }

        [Fact]
        public void ConfigureIisHostedUsesTheServerWithThePortsFoundAtLoad()
        {
            SetConfigured(true);
            WriteClientConfig(true);
            Open();
            // Switching to IIS hosting hides the port boxes but keeps the 2003 and 2004 read at
            // load, which Configure combines with the new server name.
            Get<CheckBoxX>("rdoiis").PerformClick();
            Get<TextBoxX>("txtservername").Text = "reports";
            Assert.Equal(new[] { "Configured Successfully" }, Click("btnConfigure"));
            Assert.Equal("http://reports:2003/Service", Address("BasicHttpBinding_IMyService"));
            Assert.Equal("http://reports:2004/AutoChartService", Address("BasicHttpBinding_IMyAutoService"));
        }

        [Fact]
        public void SwitchingTheServiceTypeHidesAndShowsThePortFields()
        {
            SetConfigured(true);
            WriteClientConfig(true);
            Open();
            Get<CheckBoxX>("rdoiis").PerformClick();
            Assert.False(Get<TextBoxX>("txtport").Visible);
            Assert.False(Get<TextBoxX>("txtautoChartPort").Visible);
            Get<CheckBoxX>("rdoself").PerformClick();
            Assert.True(Get<TextBoxX>("txtport").Visible);
            Assert.True(Get<TextBoxX>("txtautoChartPort").Visible);
        }

        [Fact]
        public void ExitWithoutConfigureAsksAndNoKeepsTheWindow()
        {
            SetConfigured(true);
            WriteClientConfig(true);
            Open();
            // No to the question keeps the form undisposed.
            Assert.Equal(new[] { "Do you want to Exit without Configure?" }, Click("btnExit", DialogResult.No));
            Assert.False(form.IsDisposed);
            // Closing through Close asks the same question, and No cancels the close, so the form
            // stays visible.
            Assert.Equal(new[] { "Do you want to Exit without Configure?" }, Dialogs.Answer(DialogResult.No, () => form.Close()));
            Assert.True(form.Visible);
            // Yes disposes the form, so the base Dispose then skips it.
            Click("btnExit", DialogResult.Yes);
            Assert.True(form.IsDisposed);
        }
    }

    // Mono's System.Web.Services, once used, turns the process's configuration over to System.Web, which the
    // client's WCF endpoints then no longer find: so this runs in a collection of its own, ordered last.
    [Collection("soap")]
    public class ConfiguratorServiceTests : ConfiguratorRun
    {
        [Fact]
        public void TestServiceEnginesReportsEachServiceAtTheConfiguredAddresses()
        {
            SetConfigured(true);
            WriteClientConfig(true);
            Open();
            // Both results come in one message box, one line per service and joined by a newline.
            Assert.Equal(new[] { "FENROTOR FlexReport Report Service is successfully connected." + Environment.NewLine + "FENROTOR FlexReport Auto Service is successfully connected." }, Click("btnTestConnection"));

            // The same with nothing listening at the configured addresses, as with the server stopped.
            WriteClientConfig(true, "127.0.0.1:2049", "127.0.0.1:2050");
            // This second click reads the rewritten file, so the addresses are taken at click
            // time, not at load. Each failure line may carry more text after its fixed sentence,
            // so only its start is checked.
            string[] lines = Click("btnTestConnection")[0].Split(new[] { Environment.NewLine }, StringSplitOptions.None);
            Assert.StartsWith("FENROTOR FlexReport Report Service connection failed. Please contact your administrator.", lines[0]);
            Assert.StartsWith("FENROTOR FlexReport Auto Service connection failed. Please contact your administrator.", lines[1]);
        }
    }
}
