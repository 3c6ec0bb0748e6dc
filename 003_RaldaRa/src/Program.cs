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
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new FlexReport());
		}
    }
}
