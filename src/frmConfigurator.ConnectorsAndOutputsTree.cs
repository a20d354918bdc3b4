/*
 * Edits the connector (input) records of the configuration from the form's detail controls, and
 * lets analysers from the outputs tree be added to groups by drag and drop. Input handlers look up
 * the connector by the name shown in the matching name text box, write the control's value into it
 * and call onConfigChange. The shared _bInputsNodeChanging flag makes the handlers skip that write
 * while code is setting control text, which keeps a handler's own Text assignments from feeding
 * back into it. refreshOutputsList rebuilds the outputs tree from the analyser and group tables,
 * and the drag handlers depend on the depth and node names of that tree.
 */
using System;
using OSM_General;
using System.Collections;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

namespace TalreTro
{
	public partial class frmConfigurator : Form
	{
		/// <summary>
		/// Splits the GSM port text on every dash and stores the first five parts in order, so
		/// "9600-8-N-1-none" sets baud rate 9600, character size 8, parity N, stop bits 1 and flow
		/// control none. Text with fewer than five parts makes the indexing throw, and parts after
		/// the fifth are ignored.
		/// </summary>
		private void extractGSMComParameters(TalreTro.Connector c)
		{
			string[] parameters = this.txtGSMPortParams.Text.Split(new string[]
			{
				"-"
			}, StringSplitOptions.None);
			c.baudRate = parameters[0];
			c.characterSize = parameters[1];
			c.parity = parameters[2];
			c.stopBits = parameters[3];
			c.flowControl = parameters[4];
		}
		
		private void btnInputsRemove_Click(object sender, EventArgs e)
		{
			this.ActionRemoveInput();
		}
		
		private void mnuItemInputsRemove_Click(object sender, EventArgs e)
		{
			this.ActionRemoveInput();
		}
		
		private void ActionRemoveInput()
		{
			// The selected node's text is the connector key, so a node must be selected when this
			// runs.
			string name = this.treeInputs.SelectedNode.Text;
			if (Common.Question(this._ResourceManager.GetString("DeleteInputWarning", this._cul).Replace("{0}", name), this._ResourceManager.GetString("DeleteInputWarningTitle", this._cul), this._ResourceManager.GetString("YesString", this._cul), this._ResourceManager.GetString("NoString", this._cul), MessageBoxIcon.Question))
			{
				this._cfg.removeConnector(name);
				// The kind node stays through the rebuild, so Add makes a connector of that kind.
				this.treeInputs.SelectedNode = this.treeInputs.SelectedNode.Parent;
				this.refreshInputsList(this._cfg);
				this.bringToFrontInputs(this.pnlInputsNone);
				this.mnuItemInputsAdd.Visible = this.btnInputsAdd.Enabled = true;
				this.mnuItemInputsRemove.Visible = this.btnInputsRemove.Enabled = false;
				this.onConfigChange();
			}
		}
		
		private void txtInputName_TextChanged(object sender, EventArgs e)
		{
			if (!this._bInputsNodeChanging)
			{
				TextBox textBox = (TextBox)sender;
				string newName = textBox.Text;
				string oldName = (string)textBox.Tag;
				// A null Tag means no connector name has been recorded for this box yet, so the
				// edit is not treated as a rename.
				if (newName != oldName && oldName != null)
				{
					newName = Common.TextFormatAsciiOnly(newName);
					Hashtable connectorsHashTable = this._cfg.getConnectorsHashTable();
					// The flag is raised before this handler sets textBox.Text, because that
					// assignment raises TextChanged again and the nested call must do nothing.
					this._bInputsNodeChanging = true;
					if (connectorsHashTable.ContainsKey(newName))
					{
						// A name that is already taken puts the old name back in the box, so two
						// connectors never share a key.
						textBox.Text = oldName;
					}
					else
					{
						if (connectorsHashTable.ContainsKey(oldName))
						{
							// The rename re-keys the connector in the table and updates its node
							// text and the box's Tag. Tag then holds the name the connector is
							// stored under, and the next edit is compared against it.
							TalreTro.Connector connector = (TalreTro.Connector)connectorsHashTable[oldName];
							connector.newName = newName;
							connector.node.Text = newName;
							textBox.Tag = newName;
							textBox.Text = newName;
							connectorsHashTable.Remove(oldName);
							connectorsHashTable.Add(newName, connector);
							this.onConfigChange();
						}
						else
						{
							MessageBox.Show("Key " + oldName + " not found!", "Internal error");
						}
					}
					this._bInputsNodeChanging = false;
				}
			}
		}
		
		private void cmbTCPIPDevices_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (!this._bInputsNodeChanging)
			{
				this.setDeviceType(sender, this.txtTCPIPName.Text);
			}
		}
		
		private void cmbUDPDevices_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (!this._bInputsNodeChanging)
			{
				this.setDeviceType(sender, this.txtUDPName.Text);
			}
		}
		
		private void setDeviceType(object sender, string key)
		{
			// Maps the combo text to a short device code. Exact matches come first, then prefixes:
			// "PX..." gives px, "CPX..." or "GD..." gives cp, "LX..." lx, "SDX..." sd, "FPX..."
			// fp. Text that matches none leaves the device code as it was, but onConfigChange is
			// still called.
			Hashtable connectorsHashTable = this._cfg.getConnectorsHashTable();
			if (connectorsHashTable.ContainsKey(key))
			{
				TalreTro.Connector connector = (TalreTro.Connector)connectorsHashTable[key];
				if (((ComboBox)sender).Text == "ActiveGuard")
				{
					connector.device = "ag";
				}
				if (((ComboBox)sender).Text == "ActiveTrack")
				{
					connector.device = "at";
				}
				else if (((ComboBox)sender).Text.StartsWith("PX"))
				{
					connector.device = "px";
				}
				else if (((ComboBox)sender).Text.StartsWith("CPX") || ((ComboBox)sender).Text.StartsWith("GD"))
				{
					connector.device = "cp";
				}
				else if (((ComboBox)sender).Text.StartsWith("LX"))
				{
					connector.device = "lx";
				}
				else if (((ComboBox)sender).Text.StartsWith("SDX"))
				{
					connector.device = "sd";
				}
				else if (((ComboBox)sender).Text.StartsWith("FPX"))
				{
					connector.device = "fp";
				}
				this.onConfigChange();
			}
			else
			{
				MessageBox.Show("Key " + key + " not found!", "Internal error");
			}
		}
		
		private void nudTCPIPPort_ValueChanged(object sender, EventArgs e)
		{
			if (!this._bInputsNodeChanging)
			{
				this.setPort((int)this.nudTCPIPPort.Value, this.txtTCPIPName.Text);
			}
		}
		
		private void nudUDPPort_ValueChanged(object sender, EventArgs e)
		{
			if (!this._bInputsNodeChanging)
			{
				this.setPort((int)this.nudUDPPort.Value, this.txtUDPName.Text);
			}
		}

		private void nudSMSCPort_ValueChanged(object sender, EventArgs e)
		{
			if (!this._bInputsNodeChanging)
			{
				this.setPort((int)this.nudSMSCPort.Value, this.txtSMSCName.Text);
			}
		}

		private void setPort(int value, string key)
		{
			// The NumericUpDown value is cast to int and kept as a string, so a port of 5000 is
			// stored as "5000".
			Hashtable connectorsHashTable = this._cfg.getConnectorsHashTable();
			if (connectorsHashTable.ContainsKey(key))
			{
				TalreTro.Connector connector = (TalreTro.Connector)connectorsHashTable[key];
				connector.port = value.ToString();
				this.onConfigChange();
			}
			else
			{
				MessageBox.Show("Key " + key + " not found!", "Internal error");
			}
		}
		
		private void cmbTCPIPVirtualDeviceType_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (!this._bInputsNodeChanging)
			{
				this.setVirtualDeviceType(sender, this.txtTCPIPName.Text, (int)this.nudTCPIPVirtualDeviceSN.Value);
			}
		}
		
		private void cmbUDPVirtualDeviceType_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (!this._bInputsNodeChanging)
			{
				this.setVirtualDeviceType(sender, this.txtUDPName.Text, (int)this.nudUDPVirtualDeviceSN.Value);
			}
		}
		
		private void cmbGSMVirtualDeviceType_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (!this._bInputsNodeChanging)
			{
				this.setVirtualDeviceType(sender, this.txtGSMName.Text, (int)this.nudGSMVirtualDeviceSN.Value);
			}
		}
		
		private void cmbSMSCVirtualDeviceType_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (!this._bInputsNodeChanging)
			{
				this.setVirtualDeviceType(sender, this.txtSMSCName.Text, (int)this.nudSMSCVirtualDeviceSN.Value);
			}
		}
		
		private void setVirtualDeviceType(object sender, string key, int sn)
		{
			// Stores the serial number from the paired NumericUpDown along with the type. The
			// prefixes here are shorter than the ones in setDeviceType ("SD", "FP"), there is no
			// cp branch, and text that matches none clears the type to an empty string.
			Hashtable connectorsHashTable = this._cfg.getConnectorsHashTable();
			if (connectorsHashTable.ContainsKey(key))
			{
				TalreTro.Connector connector = (TalreTro.Connector)connectorsHashTable[key];
				connector.virtualDevice = sn.ToString();
				if (((ComboBox)sender).Text == "ActiveGuard")
				{
					connector.virtualDeviceType = "ag";
				}
				else if (((ComboBox)sender).Text == "ActiveTrack")
				{
					connector.virtualDeviceType = "at";
				}
				else if (((ComboBox)sender).Text.StartsWith("PX"))
				{
					connector.virtualDeviceType = "px";
				}
				else if (((ComboBox)sender).Text.StartsWith("LX"))
				{
					connector.virtualDeviceType = "lx";
				}
				else if (((ComboBox)sender).Text.StartsWith("SD"))
				{
					connector.virtualDeviceType = "sd";
				}
				else if (((ComboBox)sender).Text.StartsWith("FP"))
				{
					connector.virtualDeviceType = "fp";
				}
				else
				{
					connector.virtualDeviceType = "";
				}
				this.onConfigChange();
			}
			else
			{
				MessageBox.Show("Key " + key + " not found!", "Internal error");
			}
		}
		
		private void chkTCPIPKeepAlive_CheckedChanged(object sender, EventArgs e)
		{
			// The period box follows the check box state even while the flag is set, so loading a
			// connector also updates its enabled state.
			this.nudTCPIPKeepAlive.Enabled = this.chkTCPIPKeepAlive.Checked;
			if (!this._bInputsNodeChanging)
			{
				// The period and the on/off flag are both written on every change, and each setter
				// calls onConfigChange, so one change reports twice.
				this.setTCPKeepAlive((int)this.nudTCPIPKeepAlive.Value, this.txtTCPIPName.Text);
				this.setTCPKeepAliveSet(this.chkTCPIPKeepAlive.Checked, this.txtTCPIPName.Text);
			}
		}
		
		private void nudTCPIPKeepAlive_ValueChanged(object sender, EventArgs e)
		{
			if (!this._bInputsNodeChanging)
			{
				this.setTCPKeepAlive((int)this.nudTCPIPKeepAlive.Value, this.txtTCPIPName.Text);
				this.setTCPKeepAliveSet(this.chkTCPIPKeepAlive.Checked, this.txtTCPIPName.Text);
			}
		}
		
		private void setTCPKeepAlive(int value, string key)
		{
			Hashtable connectorsHashTable = this._cfg.getConnectorsHashTable();
			if (connectorsHashTable.ContainsKey(key))
			{
				TalreTro.Connector connector = (TalreTro.Connector)connectorsHashTable[key];
				connector.TCPKeepAlive = value.ToString();
				this.onConfigChange();
			}
			else
			{
				MessageBox.Show("Key " + key + " not found!", "Internal error");
			}
		}
		
		private void setTCPKeepAliveSet(bool value, string key)
		{
			Hashtable connectorsHashTable = this._cfg.getConnectorsHashTable();
			if (connectorsHashTable.ContainsKey(key))
			{
				TalreTro.Connector connector = (TalreTro.Connector)connectorsHashTable[key];
				connector.TcpKeepAlivePeriodSet = value;
				this.onConfigChange();
			}
			else
			{
				MessageBox.Show("Key " + key + " not found!", "Internal error");
			}
		}
		
		private void nudTCPIPVirtualDeviceSN_ValueChanged(object sender, EventArgs e)
		{
			if (!this._bInputsNodeChanging)
			{
				this.setVirtualDeviceSN((int)this.nudTCPIPVirtualDeviceSN.Value, this.txtTCPIPName.Text, this.cmbTCPIPVirtualDeviceType);
			}
		}
		
		private void nudUDPVirtualDeviceSN_ValueChanged(object sender, EventArgs e)
		{
			if (!this._bInputsNodeChanging)
			{
				this.setVirtualDeviceSN((int)this.nudUDPVirtualDeviceSN.Value, this.txtUDPName.Text, this.cmbUDPVirtualDeviceType);
			}
		}
		
		private void nudGSMVirtualDeviceSN_ValueChanged(object sender, EventArgs e)
		{
			if (!this._bInputsNodeChanging)
			{
				this.setVirtualDeviceSN((int)this.nudGSMVirtualDeviceSN.Value, this.txtGSMName.Text, this.cmbGSMVirtualDeviceType);
			}
		}
		
		private void nudSMSCVirtualDeviceSN_ValueChanged(object sender, EventArgs e)
		{
			if (!this._bInputsNodeChanging)
			{
				this.setVirtualDeviceSN((int)this.nudSMSCVirtualDeviceSN.Value, this.txtSMSCName.Text, this.cmbSMSCVirtualDeviceType);
			}
		}
		
		private void nudSMSCVirtualDeviceSN_KeyPress(object sender, KeyPressEventArgs e)
		{
			// The type combo is enabled only while the SN box holds text and a value above -1.
			// Clearing the box or entering -1 disables it as the user types.
			this.cmbSMSCVirtualDeviceType.Enabled = (this.nudSMSCVirtualDeviceSN.Text != "" && this.nudSMSCVirtualDeviceSN.Value > -1);
		}
		
		private void nudSMSCVirtualDeviceSN_KeyUp(object sender, KeyEventArgs e)
		{
			this.cmbSMSCVirtualDeviceType.Enabled = (this.nudSMSCVirtualDeviceSN.Text != "" && this.nudSMSCVirtualDeviceSN.Value > -1);
		}
		
		private void nudUDPVirtualDeviceSN_KeyPress(object sender, KeyPressEventArgs e)
		{
			this.cmbUDPVirtualDeviceType.Enabled = (this.nudUDPVirtualDeviceSN.Text != "" && this.nudUDPVirtualDeviceSN.Value > -1);
		}
		
		private void nudUDPVirtualDeviceSN_KeyUp(object sender, KeyEventArgs e)
		{
			this.cmbUDPVirtualDeviceType.Enabled = (this.nudUDPVirtualDeviceSN.Text != "" && this.nudUDPVirtualDeviceSN.Value > -1);
		}
		
		private void nudTCPIPVirtualDeviceSN_KeyPress(object sender, KeyPressEventArgs e)
		{
			this.cmbTCPIPVirtualDeviceType.Enabled = (this.nudTCPIPVirtualDeviceSN.Text != "" && this.nudTCPIPVirtualDeviceSN.Value > -1);
		}
		
		private void nudTCPIPVirtualDeviceSN_KeyUp(object sender, KeyEventArgs e)
		{
			this.cmbTCPIPVirtualDeviceType.Enabled = (this.nudTCPIPVirtualDeviceSN.Text != "" && this.nudTCPIPVirtualDeviceSN.Value > -1);
		}
		
		private void nudGSMVirtualDeviceSN_KeyPress(object sender, KeyPressEventArgs e)
		{
			this.cmbGSMVirtualDeviceType.Enabled = (this.nudGSMVirtualDeviceSN.Text != "" && this.nudGSMVirtualDeviceSN.Value > -1);
		}
		
		private void nudGSMVirtualDeviceSN_KeyUp(object sender, KeyEventArgs e)
		{
			this.cmbGSMVirtualDeviceType.Enabled = (this.nudGSMVirtualDeviceSN.Text != "" && this.nudGSMVirtualDeviceSN.Value > -1);
		}
		
		private void setVirtualDeviceSN(int value, string key, ComboBox cmb)
		{
			Hashtable connectorsHashTable = this._cfg.getConnectorsHashTable();
			if (connectorsHashTable.ContainsKey(key))
			{
				TalreTro.Connector connector = (TalreTro.Connector)connectorsHashTable[key];
				connector.virtualDevice = value.ToString();
				// Unlike the key handlers, this also requires the Configured option to be checked.
				// For example, a value of -1 or an unchecked option leaves the combo disabled.
				cmb.Enabled = (this.rbtConfigured.Checked && value >= 0);
				this.onConfigChange();
			}
			else
			{
				MessageBox.Show("Key " + key + " not found!", "Internal error");
			}
		}
		
		private void cmbGSMPort_TextChanged(object sender, EventArgs e)
		{
			if (!this._bInputsNodeChanging)
			{
				Hashtable connectorsHashTable = this._cfg.getConnectorsHashTable();
				string key = this.txtGSMName.Text;
				if (connectorsHashTable.ContainsKey(key))
				{
					TalreTro.Connector connector = (TalreTro.Connector)connectorsHashTable[key];
					// The port text is stored as shown, whether it was picked from the list or
					// typed.
					connector.port = this.cmbGSMPort.Text;
					this.onConfigChange();
				}
				else
				{
					MessageBox.Show("Key " + key + " not found!", "Internal error");
				}
			}
		}
		
		private void txtGSMPortParams_TextChanged(object sender, EventArgs e)
		{
			if (!this._bInputsNodeChanging)
			{
				Hashtable connectorsHashTable = this._cfg.getConnectorsHashTable();
				string key = this.txtGSMName.Text;
				if (connectorsHashTable.ContainsKey(key))
				{
					TalreTro.Connector c = (TalreTro.Connector)connectorsHashTable[key];
					this.extractGSMComParameters(c);
					this.onConfigChange();
				}
				else
				{
					MessageBox.Show("Key " + key + " not found!", "Internal error");
				}
			}
		}
		
		private void txtGSMPin_TextChanged(object sender, EventArgs e)
		{
			if (!this._bInputsNodeChanging)
			{
				Hashtable connectorsHashTable = this._cfg.getConnectorsHashTable();
				string key = this.txtGSMName.Text;
				// The flag covers the filtered Text assignment below, which would otherwise
				// re-enter this handler. The stored PIN is whatever Common.TextFormatDigits leaves
				// in the box.
				this._bInputsNodeChanging = true;
				this.txtGSMPin.Text = Common.TextFormatDigits(this.txtGSMPin.Text);
				if (connectorsHashTable.ContainsKey(key))
				{
					TalreTro.Connector connector = (TalreTro.Connector)connectorsHashTable[key];
					connector.pin = this.txtGSMPin.Text;
					this.onConfigChange();
				}
				else
				{
					MessageBox.Show("Key " + key + " not found!", "Internal error");
				}
				this._bInputsNodeChanging = false;
			}
		}
		
		private void txtGSMPrefix_TextChanged(object sender, EventArgs e)
		{
			if (!this._bInputsNodeChanging)
			{
				Hashtable connectorsHashTable = this._cfg.getConnectorsHashTable();
				string key = this.txtGSMName.Text;
				this._bInputsNodeChanging = true;
				// This follows the same re-entry pattern as the PIN handler, with the text passed
				// through Common.TextFormatPhone before it is stored as the prefix.
				this.txtGSMPrefix.Text = Common.TextFormatPhone(this.txtGSMPrefix.Text);
				if (connectorsHashTable.ContainsKey(key))
				{
					TalreTro.Connector connector = (TalreTro.Connector)connectorsHashTable[key];
					connector.prefix = this.txtGSMPrefix.Text;
					this.onConfigChange();
				}
				else
				{
					MessageBox.Show("Key " + key + " not found!", "Internal error");
				}
				this._bInputsNodeChanging = false;
			}
		}
		
		private void bringToFrontOutputs(Panel p)
		{
			// Every listed output panel except p is disabled, and p is enabled and brought to the
			// front, so only the shown panel takes input. A panel that is not in this list is
			// still enabled and raised.
			if (this.pnlOutputsNone != p)
			{
				this.pnlOutputsNone.Enabled = false;
			}
			if (this.pnlALTCPUDP != p)
			{
				this.pnlALTCPUDP.Enabled = false;
			}
			if (this.pnlALRS232 != p)
			{
				this.pnlALRS232.Enabled = false;
			}
			if (this.pnlALDB != p)
			{
				this.pnlALDB.Enabled = false;
			}
			if (this.pnlGroup != p)
			{
				this.pnlGroup.Enabled = false;
			}
			if (this.pnlGroupAL != p)
			{
				this.pnlGroupAL.Enabled = false;
			}
			if (this.pnlALAuth != p)
			{
				this.pnlALAuth.Enabled = false;
			}
			p.Enabled = true;
			p.BringToFront();
		}
		
		private void refreshOutputsList(TalreTro cfg)
		{
			// Assumes a fixed tree shape. Root 0 holds three category nodes (tcp/udp, rs232, db)
			// for analysers, and root 1 holds the groups. Only their children are cleared, so the
			// category nodes survive the rebuild.
			this.treeOutputs.Nodes[0].Nodes[0].Nodes.Clear();
			this.treeOutputs.Nodes[0].Nodes[1].Nodes.Clear();
			this.treeOutputs.Nodes[0].Nodes[2].Nodes.Clear();
			this.treeOutputs.Nodes[1].Nodes.Clear();
			Hashtable analysersHashTable = cfg.getAnalysersHashTable();
			ArrayList arrayList = new ArrayList();
			arrayList.AddRange(analysersHashTable.Values);
			// Sorting uses the analysers' own comparison, which sets the order of nodes within
			// each category.
			arrayList.Sort();
			foreach (TalreTro.Analyser analyser in arrayList)
			{
				// The protocol compare ignores case. An analyser whose protocol is none of these
				// gets no new node but still has restoreNodeFont called.
				if (analyser.proto.ToLower() == "tcp" || analyser.proto.ToLower() == "udp")
				{
					analyser.node = this.treeOutputs.Nodes[0].Nodes[0].Nodes.Add(analyser.newName);
				}
				else if (analyser.proto.ToLower() == "rs232")
				{
					analyser.node = this.treeOutputs.Nodes[0].Nodes[1].Nodes.Add(analyser.newName);
				}
				else if (analyser.proto.ToLower() == "db")
				{
					analyser.node = this.treeOutputs.Nodes[0].Nodes[2].Nodes.Add(analyser.newName);
				}
				analyser.restoreNodeFont();
			}
			Hashtable groupsHashTable = cfg.getGroupsHashTable();
			arrayList = new ArrayList();
			arrayList.AddRange(groupsHashTable.Values);
			arrayList.Sort();
			foreach (TalreTro.Group group in arrayList)
			{
				group.node = this.treeOutputs.Nodes[1].Nodes.Add(group.newName);
				// Mandatory analysers are listed under the group before the other analysers, each
				// shown in a regular font.
				foreach (string analyserName in group.getAnalysersMandatoryTable().Values)
				{
					group.node.Nodes.Add(analyserName).NodeFont = new Font(this.treeOutputs.Font, FontStyle.Regular);
				}
				foreach (string analyserName in group.getAnalysersTable().Values)
				{
					group.node.Nodes.Add(analyserName).NodeFont = new Font(this.treeOutputs.Font, FontStyle.Regular);
				}
				group.restoreNodeFont();
			}
			this.treeOutputs.ExpandAll();
			this.bringToFrontOutputs(this.pnlOutputsNone);
		}
		
		private void treeOutputs_ItemDrag(object sender, ItemDragEventArgs e)
		{
			if (this.rbtConfigured.Checked && e.Item is TreeNode)
			{
				TreeNode treeNode = (TreeNode)e.Item;
				// Only level-2 nodes whose grandparent is named NodeAnalysers (analyser leaves
				// under a protocol category) can be dragged. Dragging works only while the
				// Configured option is checked.
				if (treeNode.Level == 2 && treeNode.Parent.Parent.Name == "NodeAnalysers")
				{
					base.DoDragDrop(e.Item, DragDropEffects.Link);
				}
			}
		}
		
		private void treeOutputs_DragOver(object sender, DragEventArgs e)
		{
			// Defaults to no drop. The effect becomes Link only over a group node (level 1 under
			// NodeGroups) in the same tree that has no child with the dragged node's text.
			e.Effect = DragDropEffects.None;
			if (e.Data.GetDataPresent("System.Windows.Forms.TreeNode", false))
			{
				Point point = ((TreeView)sender).PointToClient(new Point(e.X, e.Y));
				TreeNode targetNode = ((TreeView)sender).GetNodeAt(point);
				TreeNode draggedNode = (TreeNode)e.Data.GetData("System.Windows.Forms.TreeNode");
				if (targetNode != null && targetNode.TreeView == draggedNode.TreeView && targetNode.Level == 1 && targetNode.Parent.Name == "NodeGroups")
				{
					bool alreadyInGroup = false;
					foreach (TreeNode child in targetNode.Nodes)
					{
						if (child.Text == draggedNode.Text)
						{
							alreadyInGroup = true;
						}
					}
					if (!alreadyInGroup)
					{
						e.Effect = DragDropEffects.Link;
					}
				}
			}
		}
		
		private void treeOutputs_DragEnter(object sender, DragEventArgs e)
		{
			// DragEnter allows Link for any data; DragOver then narrows it for each point under
			// the cursor.
			e.Effect = DragDropEffects.Link;
		}
		
		private void treeOutputs_DragDrop(object sender, DragEventArgs e)
		{
			if (e.Data.GetDataPresent("System.Windows.Forms.TreeNode", false))
			{
				Point point = ((TreeView)sender).PointToClient(new Point(e.X, e.Y));
				TreeNode targetNode = ((TreeView)sender).GetNodeAt(point);
				TreeNode draggedNode = (TreeNode)e.Data.GetData("System.Windows.Forms.TreeNode");
				// Repeats the DragOver checks, because the drop itself must be validated again
				// before the group is changed.
				if (targetNode != null && targetNode.TreeView == draggedNode.TreeView && targetNode.Level == 1 && targetNode.Parent.Name == "NodeGroups")
				{
					bool alreadyInGroup = false;
					foreach (TreeNode child in targetNode.Nodes)
					{
						if (child.Text == draggedNode.Text)
						{
							alreadyInGroup = true;
						}
					}
					if (alreadyInGroup)
					{
						MessageBox.Show(this._ResourceManager.GetString("BindAnalyserSecondTimeWarning", this._cul), this._ResourceManager.GetString("BindAnalyserSecondTimeWarningTitle", this._cul));
					}
					else
					{
						string groupName = targetNode.Text;
						string analyserName = draggedNode.Text;
						if (this._cfg.getGroupsHashTable().ContainsKey(groupName))
						{
							// The group model is updated first, then a child node is added with
							// the analyser's name. prepareGroupsMenu is called with the analyser
							// name and the add-to-group menu item after the group has gained the
							// analyser.
							TalreTro.Group group = (TalreTro.Group)this._cfg.getGroupsHashTable()[groupName];
							group.addAnalyser(analyserName);
							targetNode.Nodes.Add(draggedNode.Text);
							targetNode.Expand();
							this.prepareGroupsMenu(analyserName, this.mnuItemOutputsAddToGroup);
							this.onConfigChange();
						}
						else
						{
							MessageBox.Show("Key " + groupName + " not found!", "Internal error");
						}
					}
				}
			}
		}
	}
}
