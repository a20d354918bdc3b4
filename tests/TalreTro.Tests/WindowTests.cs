/*
 * Drives the main frmConfigurator window on the UI thread, reading and writing its private
 * controls and fields by reflection through Get. Some tests strip the Load handler and give the
 * window an offline OSMSettings. Others pass host, port and user on its command line and let
 * AnswerDialogs click through the connect dialog and the questions the window raises. Edits are
 * made on controls and checked in _cfg or, after Apply, by selecting nodes again. The last test
 * sets the language value in the current user's registry and restores it afterwards.
 */
extern alias standin;
using System;
using System.Globalization;
using System.IO;
using Microsoft.Win32;
using System.Reflection;
using System.Resources;
using System.Security.Cryptography;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace TalreTro.Tests
{
	public class WindowTests
	{
		static T Get<T>(object form, string name)
		{
			// The name must be a private instance field of frmConfigurator; a wrong name gives a
			// null FieldInfo and so a NullReferenceException, and a wrong T an
			// InvalidCastException.
			return (T)typeof(frmConfigurator).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
		}

		static string Names(TreeNodeCollection nodes)
		{
			string names = "";
			// Uses node names, not the shown texts, so the check does not depend on the caption
			// language.
			foreach (TreeNode node in nodes) names += node.Name + " ";
			return names.Trim();
		}

		[Fact]
		public void WindowShowsEachInputKindOnItsPanelAndBackupEditsReachTheConfig()
		{
			Ui.Run(() =>
			{
				frmConfigurator form = new frmConfigurator(new string[0]);
				// Load would open the connect dialog; the test connects nothing and loads an empty configuration instead.
				typeof(Form).GetEvent("Load").RemoveEventHandler(form, Delegate.CreateDelegate(typeof(EventHandler), form, "frmConfigurator_Load"));
				form.Show();
				try
				{
					TreeView inputs = Get<TreeView>(form, "treeInputs");
					TreeView outputs = Get<TreeView>(form, "treeOutputs");
					Assert.Equal("NodeTCPIP NodeUDP NodeModems NodeSMSC", Names(inputs.Nodes[0].Nodes));
					Assert.Equal("NodeAnalysers NodeGroups", Names(outputs.Nodes));
					Assert.Equal("NodeTCPUDP NodeRS232 NodeDB", Names(outputs.Nodes[0].Nodes));
					Assert.True(outputs.AllowDrop);

					OSMSettings settings = new OSMSettings(Get<ResourceManager>(form, "_ResourceManager"), null,
						Get<RSACryptoServiceProvider>(form, "EncrypterRsa"), "127.0.0.1", 1, "test", null);
					typeof(frmConfigurator).GetField("_settings", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, settings);
					// Running the radio handler by hand makes the window take up the settings just
					// put into _settings, as choosing the configured view would.
					typeof(frmConfigurator).GetMethod("rbtConfigured_CheckedChanged", BindingFlags.NonPublic | BindingFlags.Instance)
						.Invoke(form, new object[] { form, EventArgs.Empty });

					Get<TabControl>(form, "tabControlProperties").SelectedTab = Get<TabPage>(form, "tabInput");
					string[] panels = { "pnlInputsTCPIP", "pnlInputsUDP", "pnlInputsGSM", "pnlInputsSMSC" };
					for (int i = 0; i < panels.Length; i++)
					{
						TreeNode kind = inputs.Nodes[0].Nodes[i];
						// The kind nodes come in the order TCPIP, UDP, Modems, SMSC, and Add puts
						// one new connector under the selected kind.
						inputs.SelectedNode = kind;
						Get<Button>(form, "btnInputsAdd").PerformClick();
						Assert.Single(kind.Nodes);
						inputs.SelectedNode = inputs.Nodes[0];
						// Selecting the parent first makes the child selection a real change, so
						// the handler that picks the panel runs.
						inputs.SelectedNode = kind.Nodes[0];
						Panel panel = Get<Panel>(form, panels[i]);
						// The panel for the kind must be in front, which puts it first in its
						// parent's Controls.
						Assert.Same(panel, panel.Parent.Controls[0]);
						Assert.True(panel.Enabled);
					}
					// The last connector in the tree is removed; Add then makes one of its kind.
					System.Windows.Forms.Timer answers = AnswerDialogs(DialogResult.Yes);
					Get<Button>(form, "btnInputsRemove").PerformClick();
					answers.Stop();
					Get<Button>(form, "btnInputsAdd").PerformClick();
					// With that connector gone, Add puts a new one under the SMSC kind, leaving
					// exactly one there.
					Assert.Single(inputs.Nodes[0].Nodes[3].Nodes);

					TalreTro cfg = Get<TalreTro>(form, "_cfg");
					Get<TextBox>(form, "txtBackupNetshareIP").Text = "127.0.0.2";
					Get<NumericUpDown>(form, "nudBackupInterval").Value = 30;
					// Backup fields write into _cfg as they change, with no Apply.
					Assert.Equal("127.0.0.2", cfg.shareIp);
					Assert.Equal(30, cfg.backupInterval);
				}
				finally
				{
					form.Close();
				}
			});
		}
	
		static TreeNode Child(TreeNode parent, string text)
		{
			foreach (TreeNode node in parent.Nodes) if (node.Text == text) return node;
			// A missing node fails the test with the parent's text in the message rather than
			// giving null.
			throw new Exception(text + " not under " + parent.Text);
		}

		// Answers the program's modal dialogs as a user would: Connect in the connect dialog, and
		// the given answer (No unless told) to a question such as the restart one.
		static System.Windows.Forms.Timer AnswerDialogs(DialogResult answer = DialogResult.No)
		{
			System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
			timer.Tick += (s, e) =>
			{
				// Copies the open forms first, since a click can close a form while the loop walks
				// them.
				foreach (Form open in new System.Collections.ArrayList(Application.OpenForms))
				{
					if (open is frmConnectToOSM)
					{
						Button connect = (Button)open.Controls.Find("btnConnect", true)[0];
						// The Tag marks a dialog as clicked, so a dialog that stays open with
						// connect enabled is not clicked twice.
						if (connect.Enabled && !"clicked".Equals(open.Tag)) { open.Tag = "clicked"; connect.PerformClick(); }
					}
					else if (open.CancelButton is Button && ((Button)open.CancelButton).DialogResult == DialogResult.No)
						((Button)(answer == DialogResult.Yes ? open.AcceptButton : open.CancelButton)).PerformClick();
				}
			};
			timer.Start();
			// The timer keeps answering until the caller stops it.
			return timer;
		}

		[Fact]
		public void LoadedConfigurationShowsOnTabsAndEditsSavedWithoutRestartComeBack()
		{
			int port = new standin::OSMStandIn.Service("configurator", null, "Linux", standin::OSMStandIn.Service.DefaultData).Start(0);
			Ui.Run(() =>
			{
				System.Windows.Forms.Timer answers = AnswerDialogs();
				// Host, port and user on the command line make the window connect as it loads,
				// through the connect dialog that AnswerDialogs clicks.
				frmConfigurator form = new frmConfigurator(new[] { "127.0.0.1", port.ToString(), "configurator" });
				form.Show();
				try
				{
					TreeView inputs = Get<TreeView>(form, "treeInputs");
					TreeView outputs = Get<TreeView>(form, "treeOutputs");
					Assert.Equal(6001, Get<NumericUpDown>(form, "nudCommandListeningPort").Value);
					Assert.Equal("Linux", Get<TextBox>(form, "txtOSName").Text);
					Assert.Equal(3600, Get<NumericUpDown>(form, "nudBackupInterval").Value);
					Assert.True(Get<CheckBox>(form, "checkBoxDBCheckOn").Checked);
					TabControl tabs = Get<TabControl>(form, "tabControlProperties");
					tabs.SelectedIndex = 1;
					// Nodes[0].Nodes[1] is the UDP kind, and outputs.Nodes[1] below is the groups
					// node.
					inputs.SelectedNode = Child(inputs.Nodes[0].Nodes[1], "udp-px");
					Assert.Equal(6010, Get<NumericUpDown>(form, "nudUDPPort").Value);
					tabs.SelectedIndex = 2;
					outputs.SelectedNode = Child(outputs.Nodes[1], "alarms");
					Assert.Equal("ActiveGuard", Get<ComboBox>(form, "cmbGroupVDT").Text);

					// Index 4 of the type list is SDX, which is checked after the save.
					Get<ComboBox>(form, "cmbGroupVDT").SelectedIndex = 4;
					tabs.SelectedIndex = 1;
					inputs.SelectedNode = Child(inputs.Nodes[0].Nodes[0], "tcp-main");
					Get<CheckBox>(form, "enableFailuresNotificationsTCP").Checked = true;
					Get<NumericUpDown>(form, "nudTCPIPVirtualDeviceSN").Value = 5;
					Get<ComboBox>(form, "cmbTCPIPVirtualDeviceType").SelectedItem = "FPX";
					Get<NumericUpDown>(form, "nudBackupInterval").Value = 120;
					// The restart question gets No, so Apply saves without restart and the running
					// view below still shows 3600.
					Get<Button>(form, "btnApply").PerformClick();

					tabs.SelectedIndex = 1;
					inputs.SelectedNode = Child(inputs.Nodes[0].Nodes[0], "tcp-main");
					Assert.Equal("FPX", Get<ComboBox>(form, "cmbTCPIPVirtualDeviceType").Text);
					tabs.SelectedIndex = 2;
					outputs.SelectedNode = Child(outputs.Nodes[1], "alarms");
					Assert.Equal("SDX", Get<ComboBox>(form, "cmbGroupVDT").Text);
					Assert.Equal(120, Get<NumericUpDown>(form, "nudBackupInterval").Value);
					Get<RadioButton>(form, "rbtRunning").Checked = true;
					// Switching to rbtRunning shows the running copy, which kept the old interval.
					Assert.Equal(3600, Get<NumericUpDown>(form, "nudBackupInterval").Value);

					Get<RadioButton>(form, "rbtConfigured").Checked = true;
					Get<NumericUpDown>(form, "nudBackupInterval").Value = 240;
					Get<Button>(form, "btnApply").PerformClick();
					// The value stays after the second Apply, with the view back on the configured
					// copy.
					Assert.Equal(240, Get<NumericUpDown>(form, "nudBackupInterval").Value);
					// The caption carries the current year.
					Assert.Equal("(C) Northwind " + DateTime.Now.ToString("yyyy"), Get<Label>(form, "label5").Text);
				}
				finally
				{
					answers.Stop();
					form.Close();
				}
			});
		}

		[Fact]
		public void AnalyserStoredWithoutPortShowsAndTakesEdits()
		{
			string data = Path.GetTempFileName();
			// A temporary copy of the default data with the analyser port emptied, deleted in the
			// finally block.
			File.WriteAllText(data, File.ReadAllText(standin::OSMStandIn.Service.DefaultData).Replace("port=\"7000\"", "port=\"\""));
			int port = new standin::OSMStandIn.Service("configurator", null, "Linux", data).Start(0);
			Ui.Run(() =>
			{
				System.Windows.Forms.Timer answers = AnswerDialogs();
				frmConfigurator form = new frmConfigurator(new[] { "127.0.0.1", port.ToString(), "configurator" });
				form.Show();
				try
				{
					TreeView outputs = Get<TreeView>(form, "treeOutputs");
					Get<TabControl>(form, "tabControlProperties").SelectedIndex = 2;
					outputs.SelectedNode = Child(outputs.Nodes[0].Nodes[0], "configurator");
					Get<TextBox>(form, "txtALTCPUDPAddress").Text = "127.0.0.3";
					// The address edit reaches _cfg even though the stored analyser had no port.
					Assert.Equal("127.0.0.3", ((TalreTro.Analyser)Get<TalreTro>(form, "_cfg").getAnalysersHashTable()["configurator"]).address);
				}
				finally
				{
					answers.Stop();
					form.Close();
					File.Delete(data);
				}
			});
		}

		[Fact]
		public void CaptionsFollowTheStoredLanguage()
		{
			const string path = "Software\\VALNOTEC\\OSM\\Configurator\\";
			// CreateSubKey opens the key if it exists, so the old Locale value can be put back.
			RegistryKey key = Registry.CurrentUser.CreateSubKey(path);
			object old = key.GetValue("Locale");
			key.SetValue("Locale", "pl-PL");
			try
			{
				Ui.Run(() =>
				{
					frmConfigurator form = new frmConfigurator(new string[0]);
					ResourceManager res = Get<ResourceManager>(form, "_ResourceManager");
					string polish = res.GetString("tabGeneral", new CultureInfo("pl-PL"));
					// The Polish string must differ from the invariant one, or the caption check
					// below would pass whatever language was used.
					Assert.NotEqual(res.GetString("tabGeneral", CultureInfo.InvariantCulture), polish);
					Assert.Equal(polish, Get<TabPage>(form, "tabGeneral").Text);
					// Index 1 of languagesComboBox is the entry chosen for pl-PL.
					Assert.Equal(1, Get<ComboBox>(form, "languagesComboBox").SelectedIndex);
					form.Dispose();
				});
			}
			finally
			{
				// A value that was absent before the test is deleted rather than left behind.
				if (old == null) key.DeleteValue("Locale"); else key.SetValue("Locale", old);
			}
		}
	}
}
