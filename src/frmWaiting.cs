using System;
using System.Globalization;
using System.Resources;
using System.Windows.Forms;

namespace TalreTro
{
	/// <summary>
	/// Waits the given time with a please-wait text and a progress bar, then closes with OK;
	/// Cancel closes it at once with Cancel.
	/// </summary>
	public partial class frmWaiting : Form
	{
		private DateTime _start;

		public frmWaiting(ResourceManager mgr, CultureInfo cul, int milliseconds)
		{
			InitializeComponent();
			this.Text = mgr.GetString("frmWaitingTitle", cul);
			lblPleaseWait.Text = mgr.GetString("frmWaitingPleaseWait", cul);
			btnCancel.Text = mgr.GetString("Cancel", cul);
			progressBar.Maximum = milliseconds;
		}

		void frmWaiting_Load(object sender, EventArgs e)
		{
			_start = DateTime.Now;
			timer.Start();
		}

		void timer_Tick(object sender, EventArgs e)
		{
			int elapsed = (int)(DateTime.Now - _start).TotalMilliseconds;
			progressBar.Value = Math.Min(elapsed, progressBar.Maximum);
			if (elapsed >= progressBar.Maximum)
				DialogResult = DialogResult.OK;
		}

		void frmWaiting_FormClosed(object sender, FormClosedEventArgs e)
		{
			timer.Stop();
		}
	}
}
