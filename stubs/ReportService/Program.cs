// Stand-in for the reporting server: a console program that hosts the report service (IMyService)
// and the auto-chart service (IMyAutoService) over basicHttpBinding on the loopback addresses named
// in its config (ReportService.exe.config), answering from the data file named there.
using System;
using System.Configuration;
using System.IO;
using System.ServiceModel;
using System.Threading;

namespace ReportService
{
    static class Program
    {
        static int Main(string[] args)
        {
            string dataFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigurationManager.AppSettings["DataFile"] ?? "ReportData.xml");
            string serviceAddress = ConfigurationManager.AppSettings["ServiceAddress"];
            string autoAddress = ConfigurationManager.AppSettings["AutoChartServiceAddress"];
            ReportData.Load(dataFile);
            Console.WriteLine("Data: " + dataFile + " (" + ReportData.Log.Count + " samples, " + ReportData.Checkouts.Count + " check-outs, " + ReportData.Denials.Count + " denials)");

            ServiceHost reportHost = new ServiceHost(typeof(MyService), new Uri(serviceAddress));
            reportHost.AddServiceEndpoint(typeof(IReportService), NewBinding(), string.Empty);
            ServiceHost autoHost = new ServiceHost(typeof(MyAutoService), new Uri(autoAddress));
            autoHost.AddServiceEndpoint(typeof(IAutoChartService), NewBinding(), string.Empty);
            reportHost.Open();
            autoHost.Open();
            Console.WriteLine("Report service (IMyService): " + serviceAddress);
            Console.WriteLine("Auto-chart service (IMyAutoService): " + autoAddress);

            // With a console: Enter (or end of input) stops. Without one (input redirected, e.g. run in
            // the background): runs until the process is ended or Ctrl+C.
            ManualResetEvent stop = new ManualResetEvent(false);
            Console.CancelKeyPress += (s, e) => { e.Cancel = true; stop.Set(); };
            if (!Console.IsInputRedirected)
            {
                Console.WriteLine("Press Enter to stop.");
                new Thread(() => { Console.ReadLine(); stop.Set(); }) { IsBackground = true }.Start();
            }
            stop.WaitOne();
            autoHost.Close();
            reportHost.Close();
            return 0;
        }

        /// <summary>The client's limits (large messages: DataSets exceed the 64 KB default), no security.</summary>
        static BasicHttpBinding NewBinding()
        {
            BasicHttpBinding binding = new BasicHttpBinding(BasicHttpSecurityMode.None);
            binding.MaxReceivedMessageSize = 2147483646;
            binding.MaxBufferSize = 2147483646;
            binding.ReaderQuotas.MaxStringContentLength = 2147483646;
            binding.ReaderQuotas.MaxArrayLength = 2147483646;
            binding.OpenTimeout = binding.CloseTimeout = binding.SendTimeout = binding.ReceiveTimeout = TimeSpan.FromMinutes(30);
            return binding;
        }
    }
}
