using System;
using System.Windows.Forms;

namespace TalreTro
{
	static class Program
	{
		/// <summary>
		/// Opens the configurator; the arguments (host, port, analyser name and an optional
		/// password) are handed to the window as they are.
		/// </summary>
		[STAThread]
		static void Main(string[] args)
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new frmConfigurator(args));
		}
	}
}
