// Example: does what a setup's custom action does for the installer class ProjectInstaller, and no
// more. It loads ProjectInstaller from the InstallerLibrary.dll beside it, gives it the InstallContext
// that a setup passes (INSTALLDIR: the install folder with its trailing separator) and runs Commit or
// Uninstall.
//   mono InstallerExample.exe commit      (the install folder is this program's folder)
//   mono InstallerExample.exe uninstall
using System;
using System.Collections;
using System.Configuration.Install;
using System.IO;
using System.Reflection;

namespace InstallerExample
{
    static class Program
    {
        static int Main(string[] args)
        {
            string job = args.Length == 1 ? args[0].ToLowerInvariant() : string.Empty;
            if (job != "commit" && job != "uninstall")
            {
                Console.Error.WriteLine("usage: InstallerExample.exe commit|uninstall");
                return 2;
            }
            string installDir = AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
            Assembly library = Assembly.LoadFrom(Path.Combine(installDir, "InstallerLibrary.dll"));
            Installer installer = (Installer)Activator.CreateInstance(library.GetType("InstallerLibrary.ProjectInstaller"));
            installer.Context = new InstallContext(null, new[] { "INSTALLDIR=" + installDir });
            if (job == "commit")
                installer.Commit(new Hashtable());
            else
                installer.Uninstall(null);
            return 0;
        }
    }
}
