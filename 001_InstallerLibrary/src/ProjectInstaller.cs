/*
 * Installer hooks for a client application, run by the installer framework because of the
 * RunInstaller attribute. On commit it widens folder permissions, writes a registry flag, pins the
 * runtime in two .exe.config files, runs the configurator program and waits for it, and then
 * records the install location in the registry. On uninstall it deletes those same two config
 * files. The config paths come from the folder of this assembly, while the configurator path and
 * the recorded location come from the INSTALLDIR context parameter.
 */
using System;
using System.Collections;
using System.Configuration.Install;
using System.ComponentModel;
using System.IO;
using System.Reflection;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Xml;
using Microsoft.Win32;
using System.Diagnostics;

namespace InstallerLibrary
{
    [RunInstaller(true)]
    public class ProjectInstaller : Installer
    {
        private IContainer components;

        /// <summary>
        /// Constructor. On initialize it will initialize component that was draged from designer.
        /// </summary>
        public ProjectInstaller()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Gets called when Unistall is done
        /// </summary>
        /// <param name="savedState">IDictionary that contains rollback state dats</param>
        public override void Uninstall(IDictionary savedState)
        {
            // The paths are built from this assembly's own folder, so this only reaches the config
            // files if the assembly sits beside them.
            string installDir = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            string executablePath = installDir + "\\FENROTOR FlexReportClient.exe.config";
            string configuratorPath = installDir + "\\FENROTOR FlexReport Client Configurator.exe.config";
            if (File.Exists(executablePath))
                File.Delete(executablePath);
            if (File.Exists(configuratorPath))
                File.Delete(configuratorPath);

        }
        /// <summary>
        /// Gets called when Install is done
        /// </summary>
        /// <param name="savedState">IDictionary that contains rollback state dats</param>
        public override void Commit(IDictionary savedState)
        {
            try
            {
                // Errors here are swallowed so that a permission failure does not block the rest
                // of the commit.
                AssignDirAndSubDirRights(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location));
            }
            catch (Exception)
            {

            }
            try
            {
                try
                {
                    // CreateSubKey opens the key if it already exists, so a reinstall overwrites
                    // bConfigure with false.
                    RegistryKey runConfigKey = Registry.LocalMachine.CreateSubKey("SOFTWARE\\FENROTOR World\\FENROTOR FlexReport Client\\ClientConfig");
                    runConfigKey.SetValue("bConfigure", false);
                    runConfigKey.Close();
                }
                catch
                {
                }

                string installDir = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);

                // Both calls share one try, so if the first file is missing or malformed, the
                // second file is never updated.
                updateRuntime(installDir + "\\FENROTOR FlexReportClient.exe.config");

                updateRuntime(installDir + "\\FENROTOR FlexReport Client Configurator.exe.config");
                
            }
            catch (Exception)
            {
                
            }
            // Run the Configurator program
            using (Process proc = new Process()
            {
                StartInfo = { WorkingDirectory = Context.Parameters["INSTALLDIR"], FileName = Context.Parameters["INSTALLDIR"] + "\\FENROTOR FlexReport Client Configurator.exe", WindowStyle = ProcessWindowStyle.Normal, Arguments = "Installation" }
            })
            {
                // Unlike the steps above, this launch has no try, so a failure to start the
                // configurator propagates out of Commit. WaitForExit blocks the commit until the
                // user closes that program.
                proc.Start();
                proc.WaitForExit();
            }
            base.Commit(savedState);

            // Update Registry entries
            RegistryKey key = Registry.LocalMachine.CreateSubKey("SOFTWARE\\FENROTOR World\\FENROTOR FlexReport Client");
            // Trailing separators are trimmed, so "C:\App\\" becomes "C:\App". Backslashes are
            // trimmed before slashes, so "C:\App\/" ends up as "C:\App\".
            key.SetValue("InstallLocation", Context.Parameters["INSTALLDIR"].TrimEnd('\\').TrimEnd('/'));
            key.Close();
        }

        private void updateRuntime(string filepath)
        {
            XmlDocument doc = null;

            doc = new XmlDocument();
            doc.Load(filepath);
            XmlNode runtime = null;

            if (doc.SelectSingleNode("configuration/startup") == null)
            {
                XmlNode p = doc.CreateNode(XmlNodeType.Element, "startup", "");
                doc.SelectSingleNode("configuration").AppendChild(p);
            }
            if (doc.SelectSingleNode("configuration/startup/supportedRuntime") == null)
            {
                XmlNode q = doc.CreateNode(XmlNodeType.Element, "supportedRuntime", "");
                doc.SelectSingleNode("configuration/startup").AppendChild(q);
            }
            // If several supportedRuntime elements exist, only the first one is changed.
            runtime = doc.SelectSingleNode("configuration/startup/supportedRuntime");
            if (runtime.Attributes["version"] == null)
            {
                XmlAttribute xa = doc.CreateAttribute("version");
                xa.Value = "v4.0";
                runtime.Attributes.Append(xa);
            }
            else
            {
                runtime.Attributes["version"].Value = "v4.0";
            }
            if (runtime.Attributes["sku"] == null)
            {
                XmlAttribute xa = doc.CreateAttribute("sku");
                xa.Value = ".NETFramework,Version=v4.0";
                runtime.Attributes.Append(xa);
            }
            else
            {
                runtime.Attributes["sku"].Value = ".NETFramework,Version=v4.0";
            }
            doc.Save(filepath);
        }

        /// <summary>
        /// Covers the folder itself and only its immediate subfolders, not deeper levels. If
        /// GetDirectories throws, the remaining subfolders are skipped silently.
        /// </summary>
        private void AssignDirAndSubDirRights(String path)
        {
            String directoryPath = String.Empty;

            try
            {
                //Folder where executable is present
                directoryPath = path;
                SetDirectoryAccessRight(directoryPath);

                foreach (String directory in Directory.GetDirectories(directoryPath))
                {
                    SetDirectoryAccessRight(directory);
                }
            }
            catch (Exception)
            {

            }
        }

        private void SetDirectoryAccessRight(String directoryPath)
        {
            try
            {
                DirectoryInfo info = new DirectoryInfo(directoryPath);
                DirectorySecurity security = info.GetAccessControl();
                // Includes both explicit and inherited rules, resolved to account names.
                AuthorizationRuleCollection accessRules = security.GetAccessRules(true, true, typeof(NTAccount));

                foreach (FileSystemAccessRule rule in accessRules)
                {
                    String userAccount = rule.IdentityReference.Value;
                    // This is an exact comparison, so any rule whose rights differ from plain
                    // FullControl qualifies, including a deny rule. Each qualifying account gets a
                    // FullControl allow rule, written back immediately.
                    if (!(rule.FileSystemRights == FileSystemRights.FullControl))
                    {
                        security.AddAccessRule(new FileSystemAccessRule(userAccount, FileSystemRights.FullControl, AccessControlType.Allow));
                        info.SetAccessControl(security);
                    }
                }
            }
            catch
            {

            }
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only the container created in InitializeComponent is disposed here.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
        }
    }
}
