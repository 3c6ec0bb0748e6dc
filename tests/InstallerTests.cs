/*
 * Runs ProjectInstaller's Commit and Uninstall in process, and the InstallerExample program in a
 * child Mono process, then checks the files and registry values they change. Commit starts the
 * configurator, so each Commit test first compiles a tiny exe under that name with
 * CSharpCodeProvider; the exe writes its arguments to args.txt in its working folder. The config
 * files sit beside the InstallerLibrary assembly, where the installer edits and deletes them,
 * while INSTALLDIR names the folder that holds the configurator.
 */
using System.CodeDom.Compiler;
using System.Collections;
using System.Configuration.Install;
using System.IO;
using System.Reflection;
using System.Xml;
using InstallerLibrary;
using Microsoft.CSharp;
using Microsoft.Win32;
using Xunit;

namespace FlexReport.Tests
{
    // ProjectInstaller as its host (installutil) drives it: an InstallContext carrying INSTALLDIR.
    public class InstallerTests
    {
        /// <summary>
        /// The installer works on the config files in this folder, not in INSTALLDIR, so the tests
        /// write them here and read them back from here.
        /// </summary>
        static readonly string LibDir = Path.GetDirectoryName(typeof(ProjectInstaller).Assembly.Location);
        const string ClientConfig = "FENROTOR FlexReportClient.exe.config";
        const string ConfiguratorConfig = "FENROTOR FlexReport Client Configurator.exe.config";

        static ProjectInstaller Installer(string installDir)
        {
            // Mono's InstallContext keeps a leading "/" in the key, so the parameter is given without it.
            var parameters = new[] { "INSTALLDIR=" + installDir };
            // A null log path gives the context no log file.
            return new ProjectInstaller { Context = new InstallContext(null, parameters) };
        }

        [Fact]
        public void CommitSetsRuntimeAndRegistryAndStartsTheConfigurator()
        {
            // A fresh random folder, so an args.txt left by an earlier run cannot pass the check
            // below.
            string installDir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(installDir);
            // A tiny stand-in for the configurator exe: records the arguments it was started with.
            var options = new CompilerParameters { GenerateExecutable = true, OutputAssembly = Path.Combine(installDir, "FENROTOR FlexReport Client Configurator.exe") };
            var result = new CSharpCodeProvider().CompileAssemblyFromSource(options,
                "class P { static void Main(string[] a) { System.IO.File.WriteAllText(\"args.txt\", string.Join(\" \", a)); } }");
            // Compile errors would leave no exe to start, so they fail the test here rather than
            // later as a missing args.txt.
            Assert.False(result.Errors.HasErrors);
            // The client config starts with v2.0 and the configurator config has no startup
            // element at all, so the v4.0 values checked below must come from Commit.
            File.WriteAllText(Path.Combine(LibDir, ClientConfig), "<?xml version=\"1.0\"?><configuration><startup><supportedRuntime version=\"v2.0\"/></startup></configuration>");
            File.WriteAllText(Path.Combine(LibDir, ConfiguratorConfig), "<?xml version=\"1.0\"?><configuration></configuration>");

            Installer(installDir).Commit(new Hashtable());

            foreach (var name in new[] { ClientConfig, ConfiguratorConfig })
            {
                var doc = new XmlDocument();
                doc.Load(Path.Combine(LibDir, name));
                var runtime = doc.SelectSingleNode("configuration/startup/supportedRuntime");
                Assert.Equal("v4.0", runtime.Attributes["version"].Value);
                Assert.Equal(".NETFramework,Version=v4.0", runtime.Attributes["sku"].Value);
            }
            // The tiny exe writes to a relative path, which resolves against its working folder;
            // finding the file in installDir shows the configurator was started there, with the
            // single argument Installation.
            Assert.Equal("Installation", File.ReadAllText(Path.Combine(installDir, "args.txt")));
            using (var key = Registry.LocalMachine.OpenSubKey("SOFTWARE\\FENROTOR World\\FENROTOR FlexReport Client"))
                Assert.Equal(installDir, key.GetValue("InstallLocation"));
            // Commit sets the configured flag to False.
            using (var key = Registry.LocalMachine.OpenSubKey("SOFTWARE\\FENROTOR World\\FENROTOR FlexReport Client\\ClientConfig"))
                Assert.Equal("False", key.GetValue("bConfigure").ToString());
        }

        [Fact]
        public void UninstallDeletesBothConfigFiles()
        {
            File.WriteAllText(Path.Combine(LibDir, ClientConfig), "<configuration/>");
            File.WriteAllText(Path.Combine(LibDir, ConfiguratorConfig), "<configuration/>");

            // Uninstall gets no saved state, and INSTALLDIR is LibDir here.
            Installer(LibDir).Uninstall(null);

            Assert.False(File.Exists(Path.Combine(LibDir, ClientConfig)));
            Assert.False(File.Exists(Path.Combine(LibDir, ConfiguratorConfig)));
        }
   
        static void RunExample(string dir, string job)
        {
            // Starts InstallerExample.exe under Mono with the job as its only argument and with
            // dir as the working folder; the test fails after a minute or on a non-zero exit code.
            using (var process = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("mono", "InstallerExample.exe " + job) { WorkingDirectory = dir, UseShellExecute = false }))
            {
                Assert.True(process.WaitForExit(60000));
                Assert.Equal(0, process.ExitCode);
            }
        }

        [Fact]
        public void ExampleCommitsAndUninstallsACopyOfBin()
        {
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            // Only the example and the installer library are copied, so the configs it edits are
            // the ones written next to them in dir.
            foreach (var name in new[] { "InstallerExample.exe", "InstallerLibrary.dll" })
                File.Copy(Path.Combine(ServerStandIn.Bin, name), Path.Combine(dir, name));
            File.WriteAllText(Path.Combine(dir, ClientConfig), "<?xml version=\"1.0\"?><configuration><startup><supportedRuntime version=\"v2.0\"/></startup></configuration>");
            File.WriteAllText(Path.Combine(dir, ConfiguratorConfig), "<?xml version=\"1.0\"?><configuration></configuration>");
            // A stand-in for the configurator: records its arguments and the folder it runs from.
            var options = new CompilerParameters { GenerateExecutable = true, OutputAssembly = Path.Combine(dir, "FENROTOR FlexReport Client Configurator.exe") };
            Assert.False(new CSharpCodeProvider().CompileAssemblyFromSource(options,
                "class P { static void Main(string[] a) { System.IO.File.WriteAllText(\"args.txt\", string.Join(\" \", a) + \"|\" + System.AppDomain.CurrentDomain.BaseDirectory); } }").Errors.HasErrors);

            RunExample(dir, "commit");
            // BaseDirectory ends with a slash, hence the '/' after dir, and it shows that the
            // configurator ran from the copied folder.
            Assert.Equal("Installation|" + dir + "/", File.ReadAllText(Path.Combine(dir, "args.txt")));
            // A plain text check is enough, since the config held only v2.0 before the commit.
            Assert.Contains("v4.0", File.ReadAllText(Path.Combine(dir, ClientConfig)));
            using (var key = Registry.LocalMachine.OpenSubKey("SOFTWARE\\FENROTOR World\\FENROTOR FlexReport Client"))
                Assert.Equal(dir, key.GetValue("InstallLocation"));

            // Uninstall removes both configs from the copied folder.
            RunExample(dir, "uninstall");
            Assert.False(File.Exists(Path.Combine(dir, ClientConfig)));
            Assert.False(File.Exists(Path.Combine(dir, ConfiguratorConfig)));
        }
    }
}
