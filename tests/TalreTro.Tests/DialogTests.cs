/*
 * Drives the program's dialogs modally on the UI thread that Ui.Run provides, reading their
 * controls by name and asserting on what they give back. ShowUntil is the shared harness. Each
 * test hands it a start action, which runs once the dialog is on screen, and a done check, which
 * is polled every 50 ms. The form closes when the check holds, when a click inside start closes
 * it, or after 20 s. Error reads lblStatus and counts it as an error only when it is red, so the
 * connect tests can tell failure text from progress text.
 */
extern alias standin;
using System;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Net;
using System.Net.Sockets;
using System.Resources;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace TalreTro.Tests
{
	public class DialogTests
	{
		static readonly ResourceManager Mgr = new ResourceManager("TalreTro.Resource.OSMResource", typeof(frmWaiting).Assembly);
		static readonly CultureInfo Cul = CultureInfo.InvariantCulture;

		// Shows f, runs start once it is up, and closes it when done() holds or after 20 s.
		static DialogResult ShowUntil(Form f, Action start, Func<bool> done)
		{
			// 400 ticks at 50 ms each make the 20 s limit, and the counter only grows once the
			// poll has started.
			int ticks = 0;
			System.Windows.Forms.Timer poll = new System.Windows.Forms.Timer { Interval = 50 };
			poll.Tick += (s, e) => { if (done() || ++ticks > 400) f.Close(); };
			// start waits for Shown so the modal loop is already running when it clicks, and the
			// poll starts after it, so done is never checked before start has run.
			f.Shown += (s, e) => { start(); poll.Start(); };
			DialogResult r = f.ShowDialog();
			poll.Stop();
			return r;
		}

		/// <summary>
		/// Searches nested controls too; a name that matches nothing throws from the index rather
		/// than giving null.
		/// </summary>
		static Control C(Form f, string name) { return f.Controls.Find(name, true)[0]; }

		// The status text when it is shown as an error, else null.
		static string Error(Form f)
		{
			Control l = C(f, "lblStatus");
			return l.ForeColor == Color.Red ? l.Text : null;
		}

		[Fact]
		public void COMConfigGivesBackTheEditedParameters()
		{
			string output = Ui.Run(() =>
			{
				// The parameters string reads baud-databits-parity-stopbits-flow, and here the
				// dialog opens on 115200-8-N-1-N.
				frmCOMConfig f = new frmCOMConfig(Mgr, Cul, "115200-8-N-1-N");
				// done never holds, so only btnOK closing the dialog, or the 20 s limit, ends it;
				// parity index 1 comes back as E and flow index 2 as S.
				DialogResult r = ShowUntil(f, () =>
				{
					((ComboBox)C(f, "cmbBaud")).SelectedItem = "9600";
					((ComboBox)C(f, "cmbDatabits")).SelectedItem = "7";
					((ComboBox)C(f, "cmbParity")).SelectedIndex = 1;
					((ComboBox)C(f, "cmbStopbits")).SelectedItem = "2";
					((ComboBox)C(f, "cmbFlowControl")).SelectedIndex = 2;
					((Button)C(f, "btnOK")).PerformClick();
				}, () => false);
				return r == DialogResult.OK ? f.Output() : null;
			});
			Assert.Equal("9600-7-E-2-S", output);
			// a value the lists lack comes back as it was
			Assert.Equal("9600-8-N-1-0", Ui.Run(() => new frmCOMConfig(Mgr, Cul, "9600-8-N-1-0").Output()));
		}

		[Fact]
		public void ConnectReportsAnEmptyFieldAndABadPortWithoutConnecting()
		{
			TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
			listener.Start();
			string port = ((IPEndPoint)listener.LocalEndpoint).Port.ToString();
			try
			{
				string[] errors = Ui.Run(() =>
				{
					// The empty analyser name makes the first click fail validation, and done
					// holds at once, so the dialog closes at the first poll after both clicks.
					frmConnectToOSM f = new frmConnectToOSM(Mgr, Cul, null, "127.0.0.1", port, "", null);
					string[] s = new string[2];
					ShowUntil(f, () =>
					{
						((Button)C(f, "btnConnect")).PerformClick();
						s[0] = Error(f);
						C(f, "txtAnalyser").Text = "configurator";
						C(f, "txtPort").Text = port + "x";
						((Button)C(f, "btnConnect")).PerformClick();
						s[1] = Error(f);
					}, () => true);
					return s;
				});
				Assert.Contains(Mgr.GetString("ConnectToOSMAnalyser", Cul), errors[0]);
				Assert.Contains(Mgr.GetString("ConnectToOSMPort", Cul), errors[1]);
				// The wait gives any stray connection time to reach the listener; Pending stays
				// false only if neither click dialled out.
				Thread.Sleep(200);
				Assert.False(listener.Pending());
			}
			finally
			{
				listener.Stop();
			}
		}

		[Fact]
		public void ConnectShowsTheErrorWhenNothingListens()
		{
			TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
			listener.Start();
			string port = ((IPEndPoint)listener.LocalEndpoint).Port.ToString();
			// Stopping the listener leaves a port that was just free, so the connect attempt is
			// refused.
			listener.Stop();
			string[] r = Ui.Run(() =>
			{
				frmConnectToOSM f = new frmConnectToOSM(Mgr, Cul, null, "127.0.0.1", port, "configurator", "");
				Button connect = (Button)C(f, "btnConnect");
				// done holds whenever connect is enabled, so the dialog closes at the first poll
				// that finds it enabled, and Close on a modal form gives Cancel.
				DialogResult result = ShowUntil(f, () => connect.PerformClick(), () => connect.Enabled);
				return new string[] { result.ToString(), Error(f) };
			});
			Assert.Equal("Cancel", r[0]);
			// StatusConnError holds a placeholder, so only the text before its first brace is
			// compared.
			Assert.StartsWith(Mgr.GetString("StatusConnError", Cul).Split('{')[0], r[1]);
		}

		[Fact]
		public void ConnectShowsAWrongPasswordThenConnectsWithTheRightOne()
		{
			string port = new standin::OSMStandIn.Service("configurator", "secret", "Linux", standin::OSMStandIn.Service.DefaultData).Start(0).ToString();
			object[] r = Ui.Run(() =>
			{
				frmConnectToOSM f = new frmConnectToOSM(Mgr, Cul, new System.Security.Cryptography.RSACryptoServiceProvider(), "127.0.0.1", port, "configurator", "wrong");
				Button connect = (Button)C(f, "btnConnect");
				string wrong = null;
				// The check retypes the password once, after the first red error with connect
				// enabled, and always returns false. So before 20 s only a successful connect
				// closing the dialog with OK ends it.
				DialogResult result = ShowUntil(f, () => connect.PerformClick(), () =>
				{
					if (wrong == null && connect.Enabled && Error(f) != null)
					{
						wrong = Error(f);
						C(f, "txtPassword").Text = "secret";
						connect.PerformClick();
					}
					return false;
				});
				return new object[] { wrong, result, f.Output() };
			});
			Assert.Equal(Mgr.GetString("StatusAuthenticationFailed", Cul), r[0]);
			Assert.Equal(DialogResult.OK, r[1]);
			Assert.Equal(3, ((OSMSettings)r[2]).getConfigured().getAnalysersHashTable().Count);
		}

		[Fact]
		public void WaitingClosesWithOKAfterItsTime()
		{
			Stopwatch watch = Stopwatch.StartNew();
			// The done check never holds and start does nothing, so only frmWaiting's own timer
			// can close it with OK; 500 is its wait in milliseconds.
			DialogResult r = Ui.Run(() => ShowUntil(new frmWaiting(Mgr, Cul, 500), () => { }, () => false));
			Assert.Equal(DialogResult.OK, r);
			Assert.True(watch.ElapsedMilliseconds >= 500);
		}
	}
}
