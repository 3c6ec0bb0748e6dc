using System.Windows.Forms;

namespace RaldaRa
{
    public class Program : FlexReport
	{
		/// <summary>
		/// Shared across the application through the static field; starts empty.
		/// </summary>
		public static string strLastTabName = string.Empty;

		/// <summary>
		/// Starts the client: the form shows its splash while it loads, then the ribbon window.
		/// </summary>
		[System.STAThread]
		static void Main()
		{
			// The form calls its report service synchronously on this thread. Mono's WCF client now and then posts
			// its own continuations to the thread's synchronization context, which is then blocked: no Windows Forms
			// context here, so that those continuations run on the thread pool and the call returns.
			WindowsFormsSynchronizationContext.AutoInstall = false;
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new FlexReport());
		}
    }
}
