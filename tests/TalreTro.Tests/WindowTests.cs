using System;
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
			return (T)typeof(frmConfigurator).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
		}

		static string Names(TreeNodeCollection nodes)
		{
			string names = "";
			foreach (TreeNode node in nodes) names += node.Name + " ";
			return names.Trim();
		}

		static void OnSta(ThreadStart body)
		{
			Exception failure = null;
			Thread thread = new Thread(() => { try { body(); } catch (Exception e) { failure = e; } });
			thread.SetApartmentState(ApartmentState.STA);
			thread.Start();
			thread.Join();
			if (failure != null) throw new Exception("failed on the STA thread", failure);
		}

		[Fact]
		public void WindowShowsEachInputKindOnItsPanelAndBackupEditsReachTheConfig()
		{
			OnSta(() =>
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
					typeof(frmConfigurator).GetMethod("rbtConfigured_CheckedChanged", BindingFlags.NonPublic | BindingFlags.Instance)
						.Invoke(form, new object[] { form, EventArgs.Empty });

					Get<TabControl>(form, "tabControlProperties").SelectedTab = Get<TabPage>(form, "tabInput");
					string[] panels = { "pnlInputsTCPIP", "pnlInputsUDP", "pnlInputsGSM", "pnlInputsSMSC" };
					for (int i = 0; i < panels.Length; i++)
					{
						TreeNode kind = inputs.Nodes[0].Nodes[i];
						inputs.SelectedNode = kind;
						Get<Button>(form, "btnInputsAdd").PerformClick();
						Assert.Single(kind.Nodes);
						inputs.SelectedNode = inputs.Nodes[0];
						inputs.SelectedNode = kind.Nodes[0];
						Panel panel = Get<Panel>(form, panels[i]);
						Assert.Same(panel, panel.Parent.Controls[0]);
						Assert.True(panel.Enabled);
					}

					TalreTro cfg = Get<TalreTro>(form, "_cfg");
					Get<TextBox>(form, "txtBackupNetshareIP").Text = "127.0.0.2";
					Get<NumericUpDown>(form, "nudBackupInterval").Value = 30;
					Assert.Equal("127.0.0.2", cfg.shareIp);
					Assert.Equal(30, cfg.backupInterval);
				}
				finally
				{
					form.Close();
				}
			});
		}
	}
}
