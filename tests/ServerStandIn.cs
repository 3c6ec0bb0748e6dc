using System;
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Threading;
using Xunit;
using Xunit.Abstractions;

[assembly: TestCollectionOrderer("FlexReport.Tests.SoapLastOrderer", "FlexReport.Tests")]

namespace FlexReport.Tests
{
    /// <summary>Starts bin/ReportService.exe (the reporting server stand-in) on the addresses of its config, 127.0.0.1:2003 and :2004, for the tests that need it.</summary>
    public sealed class ServerStandIn : IDisposable
    {
        public static readonly string Bin = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "bin"));
        Process process;

        public ServerStandIn()
        {
            // If 2003 already accepts connections, no process is started, so Dispose leaves that
            // server running.
            if (Listening(2003))
                return;
            var start = new ProcessStartInfo("mono", "ReportService.exe") { WorkingDirectory = Bin, UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true };
            process = Process.Start(start);
            // Polls up to 300 times at 100 ms, about 30 seconds, until both ports accept; it
            // returns without error if they never do.
            for (int i = 0; i < 300 && !(Listening(2003) && Listening(2004)); i++)
                Thread.Sleep(100);
        }

        static bool Listening(int port)
        {
            // A completed TCP connect means something listens on the port; a refused connection
            // raises SocketException.
            try { using (var client = new TcpClient("127.0.0.1", port)) return true; }
            catch (SocketException) { return false; }
        }

        public void Dispose()
        {
            if (process != null && !process.HasExited)
            {
                process.Kill();
                process.WaitForExit();
            }
        }
    }

    [CollectionDefinition("server")]
    public class ServerCollection : ICollectionFixture<ServerStandIn> { }

    [CollectionDefinition("soap")]
    public class SoapCollection : ICollectionFixture<ServerStandIn> { }

    /// <summary>Runs the collection "soap" last (see ConfiguratorServiceTests).</summary>
    public class SoapLastOrderer : ITestCollectionOrderer
    {
        public IEnumerable<ITestCollection> OrderTestCollections(IEnumerable<ITestCollection> collections) =>
            collections.OrderBy(c => c.DisplayName.EndsWith("soap") ? 1 : 0);
    }
}
