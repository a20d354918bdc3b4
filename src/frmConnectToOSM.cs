using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Resources;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace TalreTro
{
	/// <summary>
	/// Asks for the service's address, port, analyser name and password and loads its settings.
	/// Opened with settings, it saves those settings instead. The work runs off the UI thread and
	/// OSMSettings reports its progress and errors in the status label; the dialog closes with OK
	/// only when the load or save succeeded.
	/// </summary>
	public partial class frmConnectToOSM : Form
	{
		private ResourceManager _ResourceManager;
		private CultureInfo _cul;
		private RSACryptoServiceProvider EncrypterRsa;
		private OSMSettings _settings;
		// set when the dialog saves _settings rather than loading new ones
		private bool _save;
		private bool _restart;

		public frmConnectToOSM(ResourceManager mgr, CultureInfo cul, RSACryptoServiceProvider rsa)
		{
			InitializeComponent();
			_ResourceManager = mgr;
			_cul = cul;
			EncrypterRsa = rsa;

			this.Text = _ResourceManager.GetString("ConnectToOSM", cul);
			grpParams.Text = _ResourceManager.GetString("ConnectToOSMParams", cul);
			lblAddress.Text = _ResourceManager.GetString("ConnectToOSMAddress", cul);
			lblPort.Text = _ResourceManager.GetString("ConnectToOSMPort", cul);
			lblAnalyser.Text = _ResourceManager.GetString("ConnectToOSMAnalyser", cul);
			lblPassword.Text = _ResourceManager.GetString("Password", cul);
			btnConnect.Text = _ResourceManager.GetString("ConnectToOSMStart", cul);
			btnCancel.Text = _ResourceManager.GetString("Cancel", cul);
		}

		public frmConnectToOSM(ResourceManager mgr, CultureInfo cul, RSACryptoServiceProvider rsa, string address, string port, string analyserName, string password)
			: this(mgr, cul, rsa)
		{
			txtAddress.Text = address;
			txtPort.Text = port;
			txtAnalyser.Text = analyserName;
			txtPassword.Text = password;
		}

		public frmConnectToOSM(ResourceManager mgr, CultureInfo cul, RSACryptoServiceProvider rsa, OSMSettings settings, bool restart)
			: this(mgr, cul, rsa, settings.getAddress(), settings.getPort().ToString(), settings.getAnalyserName(), settings.getPassword())
		{
			_settings = settings;
			_settings.setStatusLabel(ref lblStatus);
			_save = true;
			_restart = restart;
			grpParams.Enabled = false;
		}

		public OSMSettings Output()
		{
			return _settings;
		}

		// The save starts as soon as the dialog shows; Connect repeats it after a failure.
		void frmConnectToOSM_Shown(object sender, EventArgs e)
		{
			if (_save)
				btnConnect_Click(sender, e);
		}

		void btnConnect_Click(object sender, EventArgs e)
		{
			if (!_save)
			{
				int port;
				Label empty = txtAddress.Text.Trim().Length == 0 ? lblAddress
					: txtPort.Text.Trim().Length == 0 ? lblPort
					: txtAnalyser.Text.Trim().Length == 0 ? lblAnalyser : null;
				if (empty != null || !Int32.TryParse(txtPort.Text.Trim(), out port))
				{
					showError(empty != null ? empty : lblPort);
					return;
				}
				_settings = new OSMSettings(_ResourceManager, _cul, EncrypterRsa, txtAddress.Text.Trim(), port, txtAnalyser.Text, txtPassword.Text, ref lblStatus);
			}
			btnConnect.Enabled = grpParams.Enabled = false;
			worker.RunWorkerAsync();
		}

		// Names the field that is empty or not a number.
		void showError(Label field)
		{
			lblStatus.Text = _ResourceManager.GetString("Error", _cul) + ": " + field.Text;
			lblStatus.ForeColor = Color.Red;
		}

		void worker_DoWork(object sender, DoWorkEventArgs e)
		{
			e.Result = _save ? _settings.SaveSettings(_restart) : _settings.LoadSettings();
		}

		void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			if (!Visible)
				return;
			if (e.Error == null && (bool)e.Result)
			{
				DialogResult = DialogResult.OK;
				return;
			}
			// OSMSettings has shown its own errors; others (a port out of range, say) come here.
			if (e.Error != null)
			{
				lblStatus.Text = _ResourceManager.GetString("StatusConnError", _cul).Replace("{0}", e.Error.Message);
				lblStatus.ForeColor = Color.Red;
			}
			btnConnect.Enabled = true;
			grpParams.Enabled = !_save;
		}

		// Cancelling while the work runs stops it at the service's next reply.
		void frmConnectToOSM_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (worker.IsBusy)
				_settings.stop();
		}
	}
}
