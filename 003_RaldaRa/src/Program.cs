using System.Windows.Forms;

namespace RaldaRa
{
    public class Program : FlexReport
	{
		/// <summary>
		/// Shared across the application through the static field; starts empty.
		/// </summary>
		public static string strLastTabName = string.Empty;
    }
}
