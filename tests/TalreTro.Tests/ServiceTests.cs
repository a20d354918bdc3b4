/*
 * Starts the OSMStandIn service on a loopback port for each test and connects OSMSettings to it
 * with one shared 2048-bit key. A status Label goes with each connection, and its text is the
 * error the assertions read. LoadFrom replaces the service with a bare TCP peer that sends a fixed
 * reply, so reply parsing and the read timeout can be timed. Save tests load again from the same
 * port to see what the service kept, comparing the configured copy with the running one.
 */
extern alias standin;
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Resources;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace TalreTro.Tests
{
	/// <summary>
	/// OSMSettings driven as the configurator drives it (load, edit the configured copy, validate,
	/// save, load again), against the service's stand-in from stubs/OSMStandIn started in-process.
	/// </summary>
	public class ServiceTests
	{
		static readonly ResourceManager Res = new ResourceManager("TalreTro.Resource.OSMResource", typeof(OSMSettings).Assembly);
		static readonly CultureInfo Cul = new CultureInfo("en-US");
		static readonly RSACryptoServiceProvider Key = new RSACryptoServiceProvider(2048);

		static int StandIn(string password)
		{
			// Start(0) returns the port the service listens on, which the tests then connect to.
			return new standin::OSMStandIn.Service("configurator", password, "Linux", standin::OSMStandIn.Service.DefaultData).Start(0);
		}

		static OSMSettings Connect(int port, string password, out Label status)
		{
			// Made on the tests' UI thread: Mono's Windows Forms marshals through the thread that made its first control.
			status = Ui.Run(() => { Label label = new Label(); new Form().Controls.Add(label); return label; });
			return new OSMSettings(Res, Cul, Key, "127.0.0.1", port, "configurator", password, ref status);
		}

		static OSMSettings Load(int port, string password)
		{
			Label status;
			OSMSettings settings = Connect(port, password, out status);
			// A failed load puts the status text into the assertion message.
			Assert.True(settings.LoadSettings(), status.Text);
			return settings;
		}

		// Loads from a peer that reads the request, sends reply, then shuts its side (close) or stays
		// silent until the configurator hangs up; gives the status text, and the time taken.
		static string LoadFrom(string reply, bool close, out long milliseconds)
		{
			TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
			listener.Start();
			new Thread(() =>
			{
				using (TcpClient peer = listener.AcceptTcpClient())
				{
					NetworkStream stream = peer.GetStream();
					byte[] bytes = Encoding.ASCII.GetBytes(reply), request = new byte[4096];
					// One read takes the request, or at least its first part, before the reply
					// goes out.
					stream.Read(request, 0, request.Length);
					stream.Write(bytes, 0, bytes.Length);
					// Shutting only the send side gives the configurator end of stream while the
					// peer keeps reading.
					if (close) peer.Client.Shutdown(SocketShutdown.Send);
					// Drains until the configurator hangs up; a reset of the connection ends it
					// too.
					try { while (stream.Read(request, 0, request.Length) > 0) { } } catch (IOException) { }
				}
			}) { IsBackground = true }.Start();
			Label status;
			OSMSettings settings = Connect(((IPEndPoint)listener.LocalEndpoint).Port, null, out status);
			Stopwatch watch = Stopwatch.StartNew();
			// loaded starts true, so the Assert.False below holds only if LoadSettings returned
			// false.
			bool loaded = true;
			Thread load = new Thread(() => loaded = settings.LoadSettings());
			load.Start();
			// Loading runs on its own thread so a load that never returns fails after 100 s
			// instead of blocking the test run.
			Assert.True(load.Join(100000), "the load hangs");
			Assert.False(loaded);
			milliseconds = watch.ElapsedMilliseconds;
			listener.Stop();
			return status.Text;
		}

		/// <summary>
		/// The opening of a reply; each test appends a msg and leaves the elements open unless it
		/// closes them itself.
		/// </summary>
		const string Head = "<?xml version=\"1.0\"?><xml_cs><packet sq=\"1\" count=\"1\" rep=\"1\">";

		static string Refused(string desc)
		{
			// Fills the {0} of StatusReadingSavingError, giving the status shown when the service
			// answers with an error.
			return Res.GetString("StatusReadingSavingError", Cul).Replace("{0}", desc);
		}

		static TalreTro.Analyser Analyser(TalreTro cfg, string name)
		{
			return (TalreTro.Analyser)cfg.getAnalysersHashTable()[name];
		}

		[Fact]
		public void LoadsWithoutPassword()
		{
			OSMSettings settings = Load(StandIn(null), null);
			TalreTro cfg = settings.getConfigured();
			// The service reports Linux, so isWindows is false; the running copy is read apart
			// from the configured one.
			Assert.False(settings.isWindows());
			Assert.Equal(5, cfg.getConnectorsHashTable().Count);
			Assert.Equal(2, settings.getRunning().getGroupsHashTable().Count);
			Assert.Equal("admin-pass", ((TalreTro.AuthPass)Analyser(cfg, "configurator").authList[0]).pass);
			Assert.Equal("share-pass", cfg.sharePass);
		}

		[Fact]
		public void LoadsWithPassword()
		{
			Assert.Equal(3, Load(StandIn("secret"), "secret").getConfigured().getAnalysersHashTable().Count);
		}

		[Fact]
		public void ReplyIsHandledAsSoonAsItArrives()
		{
			long ms;
			// the reply's last tag ends the data that has come
			Assert.Equal(Refused("late"), LoadFrom(Head + "<msg sq=\"11\" errorCode=\"020\" errorDesc=\"late\"/>", false, out ms));
			// This is well under the 60 s the silent peer takes, so the load did not wait for the
			// peer to close or time out.
			Assert.True(ms < 10000, ms + " ms");
			// a handler stops the session at a separate closing tag too
			Assert.Equal(Refused("closed"), LoadFrom(Head + "<msg sq=\"11\" errorCode=\"020\" errorDesc=\"closed\"></msg>", false, out ms));
			Assert.True(ms < 10000, ms + " ms");
			// a second top-level element after the first closed
			Assert.Equal(Refused("second"), LoadFrom(Head + "<msg sq=\"99\"/></packet></xml_cs><xml_cs><packet><msg sq=\"11\" errorCode=\"020\" errorDesc=\"second\"/>", false, out ms));
			// the last data before the peer closes, past a first full read
			string desc = new string('x', 20000);
			// 20000 characters make the reply longer than one read, and the peer closes right
			// after sending it.
			Assert.Equal(Refused(desc), LoadFrom(Head + "<msg sq=\"11\" errorCode=\"020\" errorDesc=\"" + desc + "\"/>", true, out ms));
		}

		[Fact]
		public void SilentPeerEndsTheLoadAfterItsTimeout()
		{
			long ms;
			Assert.Equal(Res.GetString("StatusReading", Cul), LoadFrom(Head + "<msg sq=\"99\"/></packet></xml_cs>", false, out ms));
			// sq 99 is not the answer awaited, so the status stays at StatusReading until the load
			// gives up after at least 60 s.
			Assert.True(ms >= 60000, ms + " ms");
		}

		[Fact]
		public void WrongPasswordIsRefused()
		{
			Label status;
			Assert.False(Connect(StandIn("secret"), "wrong", out status).LoadSettings());
			Assert.Equal(Res.GetString("StatusAuthenticationFailed", Cul), status.Text);
		}

		[Fact]
		public void MissingPasswordIsAskedFor()
		{
			Label status;
			Assert.False(Connect(StandIn("secret"), null, out status).LoadSettings());
			Assert.Equal(Res.GetString("StatusEnterPassword", Cul), status.Text);
		}

		[Fact]
		public void SavedValuesComeBackOnNextLoad()
		{
			int port = StandIn("secret");
			OSMSettings settings = Load(port, "secret");
			TalreTro cfg = settings.getConfigured();
			cfg.setWatchdog(20, true);
			TalreTro.Analyser al = Analyser(cfg, "configurator");
			((TalreTro.AuthPass)al.authList[0]).pass = "new-pass";
			((TalreTro.AuthPass)al.authList[0]).desc = "R&amp;D";
			// Edits made straight on fields are flagged with setChanged and setBackupParamsChanged
			// before saving.
			al.setChanged(true);
			((TalreTro.Group)cfg.getGroupsHashTable()["serial"]).addAnalyserMandatory("archive-db");
			cfg.sharePass = "new-share";
			cfg.setBackupParamsChanged();
			// null means no validation error; saving with false does not restart the service.
			Assert.Null(settings.ValidateNewSettings());
			Assert.True(settings.SaveSettings(false));

			OSMSettings again = Load(port, "secret");
			cfg = again.getConfigured();
			Assert.Equal(20, cfg.getWatchdogPeriod());
			Assert.True(cfg.getWatchdogDeactivate());
			Assert.Equal("new-pass", ((TalreTro.AuthPass)Analyser(cfg, "configurator").authList[0]).pass);
			Assert.Equal("R&amp;D", ((TalreTro.AuthPass)Analyser(cfg, "configurator").authList[0]).desc);
			TalreTro.Group serial = (TalreTro.Group)cfg.getGroupsHashTable()["serial"];
			Assert.True(serial.getAnalysersMandatoryTable().ContainsKey("archive-db"));
			// Adding a mandatory member keeps the group's existing members.
			Assert.True(serial.getAnalysersTable().ContainsKey("panel-rs232"));
			Assert.Equal("new-share", cfg.sharePass);
			// The running copy still has its watchdog of 10, since this save did not restart.
			Assert.Equal(10, again.getRunning().getWatchdogPeriod());
		}

		[Fact]
		public void ValidationFindsABusyTcpPortAndABadPin()
		{
			OSMSettings settings = Load(StandIn(null), null);
			System.Collections.Hashtable connectors = settings.getConfigured().getConnectorsHashTable();
			((TalreTro.Connector)connectors["tcp-main"]).port = "6001";
			((TalreTro.Connector)connectors["gsm-modem"]).pin = "12";
			string errors = settings.ValidateNewSettings();
			// Errors come back as one string, so each filled-in message is looked for inside it.
			Assert.Contains(Res.GetString("VerificationErrConnectorTCPPortBusy", Cul).Replace("{0}", "6001").Replace("{1}", "tcp-main")
				.Replace("{2}", Res.GetString("VerificationInfoCmdPort", Cul)), errors);
			Assert.Contains(Res.GetString("VerificationErrConnectorPINInvalid", Cul).Replace("{0}", "gsm-modem"), errors);
		}

		[Fact]
		public void RestartRunsTheSavedValues()
		{
			int port = StandIn(null);
			OSMSettings settings = Load(port, null);
			settings.getConfigured().setWatchdog(30, false);
			// true restarts, so the running copy on the next load carries the 30.
			Assert.True(settings.SaveSettings(true));
			Assert.Equal(30, Load(port, null).getRunning().getWatchdogPeriod());
		}
	}
}
