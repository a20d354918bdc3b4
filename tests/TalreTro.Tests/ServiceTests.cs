extern alias standin;
using System.Globalization;
using System.Resources;
using System.Security.Cryptography;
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
			Assert.True(settings.LoadSettings(), status.Text);
			return settings;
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
			al.setChanged(true);
			((TalreTro.Group)cfg.getGroupsHashTable()["serial"]).addAnalyserMandatory("archive-db");
			cfg.sharePass = "new-share";
			cfg.setBackupParamsChanged();
			Assert.Null(settings.ValidateNewSettings());
			Assert.True(settings.SaveSettings(false));

			OSMSettings again = Load(port, "secret");
			cfg = again.getConfigured();
			Assert.Equal(20, cfg.getWatchdogPeriod());
			Assert.True(cfg.getWatchdogDeactivate());
			Assert.Equal("new-pass", ((TalreTro.AuthPass)Analyser(cfg, "configurator").authList[0]).pass);
			TalreTro.Group serial = (TalreTro.Group)cfg.getGroupsHashTable()["serial"];
			Assert.True(serial.getAnalysersMandatoryTable().ContainsKey("archive-db"));
			Assert.True(serial.getAnalysersTable().ContainsKey("panel-rs232"));
			Assert.Equal("new-share", cfg.sharePass);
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
			Assert.True(settings.SaveSettings(true));
			Assert.Equal(30, Load(port, null).getRunning().getWatchdogPeriod());
		}
	}
}
