/*
 * Lets the user view and edit the analysers and groups in the outputs tree. When a tree node is
 * selected, it works out from the node's level and parent names whether the node is a TCP/UDP,
 * RS232 or DB analyser, a group, or an analyser inside a group. It then shows the matching panel,
 * copies the stored object's values into its controls and marks the fields that have changed. The
 * change handlers write edits back to the Analyser or Group object, which they find in _cfg's hash
 * tables by the name shown in the panel's name box, and then call onConfigChange. The shared flag
 * _bOutputsNodeChanging is set while controls are being filled, so those handlers skip the
 * write-back and loading does not count as an edit. Renaming an analyser moves its hash key and
 * updates every group that refers to it.
 */
using Microsoft.Win32;
using TalreTro;
using static TalreTro.TalreTro;
using System;
using System.Collections;
using Obj = System.Object;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Configuration;
using System.Resources;
using System.Data.SqlClient;

namespace TalreTro
{
	#region frmConfigurator
	public partial class frmConfigurator : Form
	{
        #region Particular Events

		/// <summary>
		/// Chooses a panel from the selected node. A level-2 node under NodeAnalysers is an
		/// analyser, and its parent picks the transport. A level-1 node under NodeGroups is a
		/// group. A level-2 node under NodeGroups is a group member. Anything else shows the empty
		/// panel. Each branch sets the add, remove and addToGroup flags, which decide at the end
		/// which buttons and menu items are available.
		/// </summary>
		private void treeOutputs_AfterSelect(object sender, TreeViewEventArgs e)
		{
			// Returns at once if another handler already holds the flag, so a selection raised
			// during an update does not reload the panels.
			if (_bOutputsNodeChanging) return;
			string sNodeText = treeOutputs.SelectedNode.Text;
			// Every control handler below tests this flag and does nothing while it is set.
			// Without it, filling a control would write the same value back and call
			// onConfigChange.
			_bOutputsNodeChanging = true;
			bool add = false, remove = false, addToGroup = false;
			

				// The Level == 2 test runs first and short-circuits, so Parent.Parent is only read
				// on a node that has a grandparent.
				if ( treeOutputs.SelectedNode.Level == 2 && treeOutputs.SelectedNode.Parent.Parent.Name == "NodeAnalysers" )
				{
					// Hijo del nodo NodeOUTPUTS -> NodeANALYSERS
					addToGroup = true;
					// The add-to-group menu is rebuilt before the transport branch, so it is ready
					// for all three analyser kinds.
					prepareGroupsMenu(sNodeText, mnuItemOutputsAddToGroup);
					if (treeOutputs.SelectedNode.Parent.Name == "NodeTCPUDP")
					{
						bringToFrontOutputs(pnlALTCPUDP);
                        // The hash is keyed by the current name, because a rename moves the entry
                        // to the new key. The node text therefore matches the key after renames
                        // too.
                        if (_cfg.getAnalysersHashTable().ContainsKey(sNodeText))
                        {
                            TalreTro.Analyser al = (TalreTro.Analyser)_cfg.getAnalysersHashTable()[sNodeText];
                            txtALTCPUDPName.Text = al.newName;
                            // Tag keeps the name as it was when loaded.
                            // txtOutputALName_TextChanged uses it as the old key when the user
                            // edits this box.
                            txtALTCPUDPName.Tag = al.newName;

                            // Maps XML to 0, CID to 1, SIA to 2 and SIA1 to 3, and clears the
                            // selection for any other value. The item order must stay in line with
                            // setFormat, which maps the item text back.
                            if (al.format == "XML")
                                cmbALTCPUDPFormat.SelectedIndex = 0;
                            else
                                if (al.format == "CID")
                                    cmbALTCPUDPFormat.SelectedIndex = 1;
                                else
                                    if (al.format == "SIA")
                                        cmbALTCPUDPFormat.SelectedIndex = 2;
                                    else
                                        if (al.format == "SIA1")
                                            cmbALTCPUDPFormat.SelectedIndex = 3;
                                        else
                                            cmbALTCPUDPFormat.SelectedIndex = -1;

                            // Any proto other than "tcp", null included, selects UDP.
                            if (al.proto == "tcp")rbtALTCPUDP_TCP.Checked = true; else rbtALTCPUDP_UDP.Checked = true;
                            
                            txtALTCPUDPAddress.Text = al.address;
                            // A stored port that is null, empty or not numeric shows as 0, clamped.
                            setNumericUpDownValue(nudALTCPUDPPort, al.port);
                            checkListen.Checked = al.listen;

                            // The checkbox is ticked while the flag is set, so its handler only
                            // enables the key controls and does not write the key back. In the
                            // chained assignment, each control ends with the same value.
                            if (al.isEncryptionKeySet)
                            {
                                this.lblAnalyserEncryptionKey.Enabled = this.txtBoxAnalyserEncryptKey.Enabled = this.checkBoxAnalyserEncryptionKey.Checked = true;
                                this.txtBoxAnalyserEncryptKey.Text = al.encryptionKey;
                            }
                            else
                            {
                                this.lblAnalyserEncryptionKey.Enabled = this.txtBoxAnalyserEncryptKey.Enabled = this.checkBoxAnalyserEncryptionKey.Checked = false;
                                // Clearing the box still runs the key box's length check. That
                                // check comes before its flag test, so it shows its tooltip and
                                // calls offConfigChange during loading too.
                                this.txtBoxAnalyserEncryptKey.Text = "";
                            }

                            // NONE maps to 0 and READ to 1. Every other value, null included, maps
                            // to 2.
                            if (al.authLevel == "NONE")
                                cmbALAuthLevel.SelectedIndex = 0;
                            else
                                if (al.authLevel == "READ")
                                    cmbALAuthLevel.SelectedIndex = 1;
                                else
                                    cmbALAuthLevel.SelectedIndex = 2;

                            // null, empty and READ_WRITE all map to 1, READ maps to 0, and
                            // anything else maps to 2. The null test comes before Length, so a
                            // null value never reaches Length.
                            if (al.authLevelDevices == "READ_WRITE" || al.authLevelDevices == null || al.authLevelDevices.Length == 0)
                                cmbALAuthLevelDevices.SelectedIndex = 1;
                            else
                                if (al.authLevelDevices == "READ")
                                    cmbALAuthLevelDevices.SelectedIndex = 0;
                                else
                                    cmbALAuthLevelDevices.SelectedIndex = 2;

                            // dgvAuthPass is a single grid shared by all three analyser panels, so
                            // it is refilled on every analyser selection.
                            loadPasswords(dgvAuthPass, al);

                            // The name mark compares the current name with the original one. The
                            // other marks come from change flags kept on the analyser itself.
                            showChangesMark(txtALTCPUDPName, al.newName != al.name);
                            showChangesMark(cmbALTCPUDPFormat, al.isFormatChanged);
                            showChangesMark(grpALTCPUDPProtocol, al.isProtoChanged);
                            showChangesMark(txtALTCPUDPAddress, al.isAddressChanged);
                            showChangesMark(nudALTCPUDPPort, al.isPortChanged);
                            showChangesMark(cmbALAuthLevel, al.isAuthLevelChanged);
                            showChangesMark(cmbALAuthLevelDevices, al.isAuthLevelDevicesChanged);
                            showChangesMark(txtBoxAnalyserEncryptKey, al.isEncryptionKeyChanged);
                            // remove is set only when the key is found, so after the error message
                            // the remove button and menu item stay off.
                            remove = true;
                        }
                        else MessageBox.Show("Key " + sNodeText + " not found!", "Internal error");
					}
					else
						if (treeOutputs.SelectedNode.Parent.Name == "NodeRS232")
						{
							bringToFrontOutputs(pnlALRS232);
                            if (_cfg.getAnalysersHashTable().ContainsKey(sNodeText))
                            {
                                TalreTro.Analyser al = (TalreTro.Analyser)_cfg.getAnalysersHashTable()[sNodeText];
                                txtALRS232Name.Text = al.newName;
                                txtALRS232Name.Tag = al.newName;

                                if (al.format == "XML")
                                    cmbALRS232Format.SelectedIndex = 0;
                                else
                                    if (al.format == "CID")
                                        cmbALRS232Format.SelectedIndex = 1;
                                    else
                                        if (al.format == "SIA")
                                            cmbALRS232Format.SelectedIndex = 2;
                                        else
                                            if (al.format == "SIA1")
                                                cmbALRS232Format.SelectedIndex = 3;
                                            else
                                                cmbALRS232Format.SelectedIndex = -1;

                                // A stored port that is not yet in the list is added first, so the
                                // combo can show it. A null or empty port shows as blank text.
                                if(al.port!=null && al.port.Length>0){
                                    if(!cmbALRS232Port.Items.Contains(al.port))
                                        cmbALRS232Port.Items.Add(al.port);
                                    cmbALRS232Port.Text = al.port;
                                } else cmbALRS232Port.Text = ""; 
                                // Joins the five serial settings with '-' in the order baud rate,
                                // character size, parity, stop bits, flow control.
                                // extractALComParameters splits the text by the same positions, so
                                // both must keep this order.
                                txtALRS232PortParams.Text = al.baudRate + "-" + al.characterSize + "-" + al.parity + "-" + al.stopBits + "-" + al.flowControl;

                                if (al.authLevel == "NONE")
                                    cmbALAuthLevel.SelectedIndex = 0;
                                else
                                    if (al.authLevel == "READ")
                                        cmbALAuthLevel.SelectedIndex = 1;
                                    else
                                        cmbALAuthLevel.SelectedIndex = 2;

                                if (al.authLevelDevices == "READ_WRITE" || al.authLevelDevices == null || al.authLevelDevices.Length == 0)
                                    cmbALAuthLevelDevices.SelectedIndex = 1;
                                else
                                    if (al.authLevelDevices == "READ")
                                        cmbALAuthLevelDevices.SelectedIndex = 0;
                                    else
                                        cmbALAuthLevelDevices.SelectedIndex = 2;

                                loadPasswords(dgvAuthPass, al);
                                
                                showChangesMark(txtALRS232Name, al.newName != al.name);
                                showChangesMark(cmbALRS232Format, al.isFormatChanged);
                                showChangesMark(cmbALRS232Port, al.isPortChanged);
                                // The five settings share one text box, so one mark stands for any
                                // change among the baud, size, parity and stop-bit flags.
                                showChangesMark(txtALRS232PortParams, al.isBRChanged || al.isCSChanged || al.isPrChanged || al.isSBChanged);
                                showChangesMark(cmbALAuthLevel, al.isAuthLevelChanged);
                                showChangesMark(cmbALAuthLevelDevices, al.isAuthLevelDevicesChanged);
                                remove = true;
                            }
                            else MessageBox.Show("Key " + sNodeText + " not found!", "Internal error");
						}
						else
							if (treeOutputs.SelectedNode.Parent.Name == "NodeDB")
							{
								bringToFrontOutputs(pnlALDB);
                                if (_cfg.getAnalysersHashTable().ContainsKey(sNodeText))
                                {
                                    TalreTro.Analyser al = (TalreTro.Analyser)_cfg.getAnalysersHashTable()[sNodeText];
                                    txtALDBName.Text = al.newName;
                                    txtALDBName.Tag = al.newName;

                                    // DB_PQ is the only DB format with a combo item; any other
                                    // value clears the selection.
                                    if (al.format == "DB_PQ")
                                        cmbALDBFormat.SelectedIndex = 0;
                                    else
                                        cmbALDBFormat.SelectedIndex = -1;

                                    txtALDBAddress.Text = al.address;
                                    setNumericUpDownValue(nudALDBPort, al.port);
                                    // checkListen is a single control used by both the TCP/UDP and
                                    // the DB panel.
                                    checkListen.Checked = al.listen;

                                    if (al.isEncryptionKeySet)
                                    {
                                        this.lblAnalyserEncryptionKey.Enabled = this.txtBoxAnalyserEncryptKey.Enabled = this.checkBoxAnalyserEncryptionKey.Checked = true;
                                        this.txtBoxAnalyserEncryptKey.Text = al.encryptionKey;
                                    }
                                    else
                                    {
                                        this.lblAnalyserEncryptionKey.Enabled = this.txtBoxAnalyserEncryptKey.Enabled = this.checkBoxAnalyserEncryptionKey.Checked = false;
                                    }

                                    txtALDBUser.Text = al.dbuser;
                                    txtALDBPassword.Text = al.dbpass;
                                    txtALDBDBName.Text = al.dbname;
                                    
                                    if (al.authLevel == "NONE")
                                        cmbALAuthLevel.SelectedIndex = 0;
                                    else
                                        if (al.authLevel == "READ")
                                            cmbALAuthLevel.SelectedIndex = 1;
                                        else
                                            cmbALAuthLevel.SelectedIndex = 2;

                                    // In this panel every value other than null, empty or
                                    // READ_WRITE maps to index 0.
                                    if (al.authLevelDevices == "READ_WRITE" || al.authLevelDevices == null || al.authLevelDevices.Length == 0)
                                        cmbALAuthLevelDevices.SelectedIndex = 1;
                                    else
                                        cmbALAuthLevelDevices.SelectedIndex = 0;

                                    loadPasswords(dgvAuthPass, al);

                                    showChangesMark(txtALDBName, al.newName != al.name);
                                    showChangesMark(cmbALDBFormat, al.isFormatChanged);
                                    showChangesMark(txtALDBAddress, al.isAddressChanged);
                                    showChangesMark(nudALDBPort, al.isPortChanged);
                                    // Of the three analyser panels, only the DB panel marks
                                    // checkListen, using isModeChanged.
                                    showChangesMark(checkListen, al.isModeChanged);
                                    showChangesMark(txtALDBUser, al.isDBUserChanged);
                                    showChangesMark(txtALDBPassword, al.isDBPassChanged);
                                    showChangesMark(txtALDBDBName, al.isDBNameChanged);
                                    showChangesMark(cmbALAuthLevel, al.isAuthLevelChanged);
                                    showChangesMark(cmbALAuthLevelDevices, al.isAuthLevelDevicesChanged);
                                    remove = true;
                                }
                                else MessageBox.Show("Key " + sNodeText + " not found!", "Internal error");
							} // Fin DB
				} // Fin NODO ANALYSERS
				else
					if ( treeOutputs.SelectedNode.Level == 1 && treeOutputs.SelectedNode.Parent.Name == "NodeGroups" )
					{
						// Hijo del nodo NodeOUTPUTS -> NodeGROUPS
						bringToFrontOutputs(pnlGroup);
                        if (_cfg.getGroupsHashTable().ContainsKey(sNodeText))
                        {
                            TalreTro.Group gr = (TalreTro.Group)_cfg.getGroupsHashTable()[sNodeText];

                            txtGroupName.Text = gr.newName;
                            txtGroupName.Tag = gr.newName;

                            // Only "all" selects ack-all; any other value, null included, selects
                            // ack-one.
                            if (gr.ackMethod == "all")
                                rbtGroupAckAll.Checked = true;
                            else
                                rbtGroupAckOne.Checked = true;

                            txtGroupBuffername.Text = gr.buffername;

                            // A null or empty value means no limit and unticks the checkbox.
                            // Otherwise int.Parse needs the stored text to be a whole number and
                            // throws FormatException on other text.
                            if (gr.maxMessages != null && gr.maxMessages.Length > 0)
                            {
                                chkGroupMaxMessages.Checked = true;
                                setNumericUpDownValue(nudGroupMaxMessages, int.Parse(gr.maxMessages));
                            }
                            else chkGroupMaxMessages.Checked = false;
                            
                            if (gr.maxSize != null && gr.maxSize.Length > 0)
                            {
                                chkGroupMaxSize.Checked = true;
                                setNumericUpDownValue(nudGroupMaxSize, int.Parse(gr.maxSize));
                            }
                            else chkGroupMaxSize.Checked = false;

                            // A missing retry time shows the default of 15.
                            if (gr.retryTime != null && gr.retryTime.Length > 0)
                                setNumericUpDownValue(nudGroupRetryTime, int.Parse(gr.retryTime));
                            else 
                                nudGroupRetryTime.Value = 15;
                            
                            // "true".Equals(null) is false, so a group with no isdefault value
                            // shows unticked.
                            chkGroupDefault.Checked = "true".Equals(gr.isdefault);

                            // State Signal
                            if (gr.generateStateSignalPeriod != null && gr.generateStateSignalPeriod.Length > 0)
                            {
                                chkGroupStateSignal.Checked = true;
                                setNumericUpDownValue(nudGroupStateSignal, int.Parse(gr.generateStateSignalPeriod));
                            }
                            else chkGroupStateSignal.Checked = false;

                            // Resets the virtual-device controls first, so values from the group
                            // shown before do not carry over when this group has none.
                            cmbGroupVDT.SelectedIndex = -1;
                            nudGroupVDSN.Value = 0;
                            nudGroupVDPeriod.Value = 15;
                            // A virtual device is shown only when its number, type and period are
                            // all non-empty.
                            if (gr.virtualDevice != null && gr.virtualDevice.Length > 0 &&
                                gr.virtualDeviceType != null && gr.virtualDeviceType.Length > 0 &&
                                gr.virtualDevicePeriod != null && gr.virtualDevicePeriod.Length > 0)
                            {
                                chkGroupVD.Checked = true;
                                setNumericUpDownValue(nudGroupVDPeriod, int.Parse(gr.virtualDevicePeriod));
                                setNumericUpDownValue(nudGroupVDSN, int.Parse(gr.virtualDevice));
                                // Maps ag, at, px, lx, sd and fp to indexes 0 to 5. An unknown
                                // type keeps the -1 set by the reset above.
                                if (gr.virtualDeviceType == "ag")
                                    cmbGroupVDT.SelectedIndex = 0;
                                else if (gr.virtualDeviceType == "at")
                                    cmbGroupVDT.SelectedIndex = 1;
                                else if (gr.virtualDeviceType == "px")
                                    cmbGroupVDT.SelectedIndex = 2;
                                else if (gr.virtualDeviceType == "lx")
                                    cmbGroupVDT.SelectedIndex = 3;
                                else if (gr.virtualDeviceType == "sd")
                                    cmbGroupVDT.SelectedIndex = 4;
                                else if (gr.virtualDeviceType == "fp")
                                    cmbGroupVDT.SelectedIndex = 5;
                            }
                            else
                            {
                                cmbGroupVDT.Enabled = false;
                                chkGroupVD.Checked = false;
                            }

                            showChangesMark(txtGroupName, gr.newName != gr.name);
                            showChangesMark(grpGroupAckMethod, gr.isAckMethodChanged);
                            showChangesMark(txtGroupBuffername, gr.isBuffernameChanged);
                            showChangesMark(nudGroupMaxMessages, gr.isMaxMessagesChanged);
                            showChangesMark(nudGroupMaxSize, gr.isMaxSizeChanged);
                            showChangesMark(nudGroupRetryTime, gr.isRetryTimeChanged);
                            showChangesMark(nudGroupStateSignal, gr.isGenerateStateSignalPeriodChanged);
                            showChangesMark(cmbGroupVDT, gr.isVirtualDeviceTypeChanged);
                            showChangesMark(nudGroupVDSN, gr.isVirtualDeviceChanged);
                            showChangesMark(nudGroupVDPeriod, gr.isVirtualDevicePeriodChanged);
                            remove = true;
                        }
                            
					} // Fin NODOS GROUPS
					else
						if (treeOutputs.SelectedNode.Level == 2 && treeOutputs.SelectedNode.Parent.Parent.Name == "NodeGroups")
						{
							// Hijo del nodo NodeOUTPUTS -> NodeGROUPS -> GRUPO -> ANALISADOR
							bringToFrontOutputs(pnlGroupAL);
							// A member node's parent text is the group name and its own text is
							// the analyser name.
							string groupName = treeOutputs.SelectedNode.Parent.Text;
							string alName = treeOutputs.SelectedNode.Text;
							if (_cfg.getGroupsHashTable().ContainsKey(groupName))
							{
								TalreTro.Group gr = (TalreTro.Group)_cfg.getGroupsHashTable()[groupName];

                                // Nombre de Grupo - Analizador
								txtGroupALName.Text = groupName + "-" + alName;
								lblGroupALALname.Text = alName;
                                lblGroupALGroupname.Text = groupName;

								// Obligatorio
                                if (gr.ackMethod == null || gr.ackMethod == "one")
                                {
                                    chkGroupALMandatory.Enabled = rbtConfigured.Checked;
                                    if (gr.getAnalysersTable().ContainsKey(alName))
                                        chkGroupALMandatory.Checked = false;
                                    else
                                        if (gr.getAnalysersMandatoryTable().ContainsKey(alName))
                                            chkGroupALMandatory.Checked = true;
                                        else MessageBox.Show("Key " + alName + " not found!", "Internal error");
                                }
                                else
                                {
                                    chkGroupALMandatory.Enabled = false;
                                    chkGroupALMandatory.Checked = true;
                                }
                            
                                remove = true;

                            }
                            else MessageBox.Show("Key " + sNodeText + " not found!", "Internal error");
						}
						else
						{
							bringToFrontOutputs(pnlOutputsNone);
							// Add is offered only on the NodeGroups root (a new group) and on a
							// transport node directly under NodeAnalysers (a new analyser).
							add = (treeOutputs.SelectedNode.Level == 0 && treeOutputs.SelectedNode.Name == "NodeGroups") || ( treeOutputs.SelectedNode.Level == 1 && treeOutputs.SelectedNode.Parent.Name == "NodeAnalysers" );
						}
		
			// The buttons work only in configured mode. The context menu visibility below does not
			// depend on that mode.
			btnOutputsAdd.Enabled = rbtConfigured.Checked ? add : false;
			btnOutputsRemove.Enabled = rbtConfigured.Checked ? remove : false;
			mnuItemOutputsAdd.Visible = add;
			mnuItemOutputsRemove.Visible = remove;
			// The add-to-group item appears only for an analyser leaf, and only when at least one
			// group does not yet hold that analyser.
			mnuItemOutputsAddToGroup.Visible = addToGroup && (mnuItemOutputsAddToGroup.DropDownItems.Count>0);            

			// Clears the flag after every branch, error paths included, so that user edits are
			// written back again.
			_bOutputsNodeChanging = false;
			
		}

		/// <summary>
		/// Rebuilds the add-to-group submenu with one item for each group that does not already
		/// hold the analyser. Groups are sorted first, which relies on ArrayList.Sort's default
		/// comparer and so on Group being comparable. Each item shows newName, or name when newName
		/// is empty. onAddToGroupMenuItemClick uses that text as the hash key.
		/// </summary>
		private void prepareGroupsMenu(string analyser, ToolStripMenuItem mnuItemOutputsAddToGroup)
		{
			mnuItemOutputsAddToGroup.DropDownItems.Clear();
			// Without a loaded configuration the submenu is left empty, so the caller hides the
			// add-to-group item.
			if(_cfg!=null)
				{
                    Hashtable h = _cfg.getGroupsHashTable();
                    ArrayList list = new ArrayList();
                    list.AddRange(h.Values);
                    list.Sort();
					foreach (Group group in list)
					{
						if(!group.hasAnalyserAssigned(analyser))
						{
							ToolStripItem item = mnuItemOutputsAddToGroup.DropDownItems.Add( (group.newName!=null && group.newName.Length>0) ? group.newName : group.name );
							item.Click += new EventHandler(onAddToGroupMenuItemClick);
						}
					}
				}
		}

		/// <summary>
		/// Adds the selected analyser to the group named by the clicked item. The selected node
		/// must still be the analyser leaf, because its text is used as the analyser name. The
		/// analyser goes into the group's plain (non-mandatory) table and becomes a child of the
		/// group's tree node. The menu is then rebuilt, so that group drops out of the choices.
		/// </summary>
		private void onAddToGroupMenuItemClick( object sender, System.EventArgs e )
		{
			ToolStripItem b = (ToolStripItem)sender;
			string sGroupName = b.Text;
			string sAlName = treeOutputs.SelectedNode.Text;
			
			// Grupo
            if (_cfg.getGroupsHashTable().ContainsKey(sGroupName)) 
            {
                TalreTro.Group gr = (TalreTro.Group)_cfg.getGroupsHashTable()[sGroupName];
                // Only this table is updated here; the tree child added next must stay in step
                // with it for later renames to find the node.
                gr.addAnalyser(sAlName);
                System.Windows.Forms.TreeNode node = gr.node;
                node.Nodes.Add(sAlName);
                node.Expand();
                // Rebuilding right after the add removes the chosen group from the submenu, so the
                // same analyser cannot be added to it twice.
                prepareGroupsMenu(sAlName, mnuItemOutputsAddToGroup);
                onConfigChange();
            }
            else MessageBox.Show("Key " + sGroupName + " not found!", "Internal error");
		}
		#endregion

		#region Responses to settings events
		

		/// <summary>
		/// Opens the serial settings dialog, seeded with the current parameter text. On OK the new
		/// text is assigned to the box, which runs txtALRS232PortParams_TextChanged and splits it
		/// into the analyser's fields. Dialogs shown with ShowDialog are not disposed when closed,
		/// hence the explicit Dispose.
		/// </summary>
		private void btnALRS232PortParams_Click(object sender, System.EventArgs e)
		{
			frmCOMConfig comConf = new frmCOMConfig(this._ResourceManager,this._cul,txtALRS232PortParams.Text.Trim());

			if(comConf.ShowDialog()==DialogResult.OK)
			{
				txtALRS232PortParams.Text = comConf.Output();
				onConfigChange();
			}
			comConf.Dispose();
		}


		/// <summary>
		/// Renames an analyser from its panel's name box. Tag holds the current hash key. A name
		/// already in use is rejected by restoring the old text. Otherwise the analyser, its tree
		/// node, every group table and group tree child that hold the old name, and the hash key
		/// are all moved to the new name. For example, renaming A to B removes h["A"], adds h["B"]
		/// and replaces A with B in each group.
		/// </summary>
		private void txtOutputALName_TextChanged(object sender, System.EventArgs e)
		{
			if (!_bOutputsNodeChanging)
			{
				TextBox txt = (TextBox)sender;
				string newVal = txt.Text;
				string tag = (string)txt.Tag;

				// A null Tag means the box has not been loaded yet. Equal text means there is
				// nothing to rename.
				if (newVal == tag || tag == null) return;

				Hashtable h = _cfg.getAnalysersHashTable();

				// Setting the flag makes the text and node updates below, including restoring the
				// old text, run without re-entering this handler or the other write-back handlers.
				_bOutputsNodeChanging = true;
				if (h.ContainsKey(newVal))
				{
                    txt.Text = tag;
				}
				else
				{
					if (h.ContainsKey(tag))
					{
                        // Rename analyser in analysers hash
                        TalreTro.Analyser al = (TalreTro.Analyser)h[tag];
                        al.newName = newVal;
                        al.node.Text = newVal;
                        txt.Tag = newVal;
						
						// rename in the group(s) the analyser belongs
						// rename too the mandatory analyser if that is the name
						foreach( Group group in _cfg.getGroupsHashTable().Values )
						{
							// A group may list the name in its mandatory table, its plain table or
							// both. Each table is updated by removing the old key and adding the
							// new one, because the name is the key.
							if( group.getAnalysersMandatoryTable().Contains(tag) )
							{
								group.removeAnalyserMandatory(tag);
								group.addAnalyserMandatory(newVal);
							}
							if( group.getAnalysersTable().Contains(tag) )
							{
								group.removeAnalyser(tag);
								group.addAnalyser(newVal);
							}

							// Rename in treeview as well

							foreach( TreeNode child in group.node.Nodes )
								if( child.Text == tag ) child.Text = newVal;
							
						}

						h.Remove(tag);
						h.Add(newVal,al);

                        onConfigChange();
                    
					} else MessageBox.Show("Key " + tag + " not found!", "Internal error");
				}
				_bOutputsNodeChanging = false;
			}
		}

		private void cmbALTCPUDPFormat_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (!_bOutputsNodeChanging) setFormat(sender, txtALTCPUDPName.Text);
		}

		private void cmbALRS232Format_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (!_bOutputsNodeChanging) setFormat(sender, txtALRS232Name.Text );
		}

        /// <summary>
        /// Maps the combo's display text back to the stored code: XML, Contact ID to CID, SIA, and
        /// SIA Protocol 1 to SIA1. Any other text leaves the format as it was but still calls
        /// onConfigChange. The key is the name box text, which matches the hash key after renames.
        /// </summary>
        private void setFormat(object sender, string key)
		{
			// Setting MSG format
            Hashtable h = _cfg.getAnalysersHashTable();
			if(h.ContainsKey(key))
			{
                TalreTro.Analyser al = (TalreTro.Analyser)h[key];
				if(((ComboBox)sender).Text == "XML")
					al.format = "XML";
				else if (((ComboBox)sender).Text == "Contact ID")
					al.format = "CID";
				else if (((ComboBox)sender).Text == "SIA")
					al.format = "SIA";
					else if (((ComboBox)sender).Text == "SIA Protocol 1")
						al.format = "SIA1";
				
                onConfigChange();
            }
            else MessageBox.Show("Key " + key + " not found!", "Internal error");
		}

		private void cmbALDBFormat_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (!_bOutputsNodeChanging) setDBFormat(sender, txtALDBName.Text);
		}

        /// <summary>
        /// Only "Postgres SQL 8.x" is mapped, to DB_PQ; other text leaves the format as it was.
        /// </summary>
        private void setDBFormat(object sender, string key)
        {
            // Setting DB format
            Hashtable h = _cfg.getAnalysersHashTable();
            if (h.ContainsKey(key))
            {
                TalreTro.Analyser al = (TalreTro.Analyser)h[key];
                if (((ComboBox)sender).Text == "Postgres SQL 8.x")
                    al.format = "DB_PQ";

                onConfigChange();
            }
            else MessageBox.Show("Key " + key + " not found!", "Internal error");
        }

		/// <summary>
		/// Reads the TCP button's Checked state, so both selecting and leaving TCP are stored:
		/// unchecked stores udp.
		/// </summary>
		private void rbtALTCPUDP_TCP_CheckedChanged(object sender, System.EventArgs e)
		{
            if (!_bOutputsNodeChanging) setTCPUDP(sender, txtALTCPUDPName.Text, rbtALTCPUDP_TCP.Checked);
		}

        private void setTCPUDP(object sender, string key, bool tcp)
        {
            // Setting TCP/UDP protocol
            Hashtable h = _cfg.getAnalysersHashTable();
            if (h.ContainsKey(key))
            {
                TalreTro.Analyser al = (TalreTro.Analyser)h[key];
                if (tcp)
                    al.proto = "tcp";
                else al.proto = "udp";

                onConfigChange();
            }
            else MessageBox.Show("Key " + key + " not found!", "Internal error");
        }

        private void txtALTCPUDPAddress_TextChanged(object sender, System.EventArgs e)
        {
            // The trim and caret move run even while loading, before the flag test. The caret is
            // set to the end because replacing the text resets the selection.
            txtALTCPUDPAddress.Text = txtALTCPUDPAddress.Text.Trim();
            txtALTCPUDPAddress.SelectionStart = txtALTCPUDPAddress.Text.Length;

            if (!_bOutputsNodeChanging) setALAddress(sender, txtALTCPUDPName.Text);
        }

        
        private void txtALDBAddress_TextChanged(object sender, System.EventArgs e)
        {
            txtALDBAddress.Text = txtALDBAddress.Text.Trim();
            txtALDBAddress.SelectionStart = txtALDBAddress.Text.Length;

            if (!_bOutputsNodeChanging) setALAddress(sender, txtALDBName.Text);
        }

		
		/// <summary>
		/// Used by both the TCP/UDP and the DB panel; each caller passes its own name box text as
		/// the key.
		/// </summary>
		private void setALAddress(object sender, string key)
        {
            // Setting address
            Hashtable h = _cfg.getAnalysersHashTable();
            if (h.ContainsKey(key))
            {
                TalreTro.Analyser al = (TalreTro.Analyser)h[key];
                al.address = ((TextBox)sender).Text;
                onConfigChange();
            }
            else MessageBox.Show("Key " + key + " not found!", "Internal error");
		}
		
        
        /// <summary>
        /// Stores the key and sets both its set and changed flags. The length check in
        /// txtBoxAnalyserEncryptKey_TextChanged is the only caller, so only keys of an accepted
        /// length get here.
        /// </summary>
        private void setALEncrytpionKey(object sender, string key)
        {
            // Setting Encryption Key
            Hashtable h = _cfg.getAnalysersHashTable();
            if (h.ContainsKey(key))
            {
                TalreTro.Analyser al = (TalreTro.Analyser)h[key];
                al.encryptionKey = ((TextBox)sender).Text;
                al.isEncryptionKeySet = true;
                al.isEncryptionKeyChanged = true;
                onConfigChange();
            }
            else MessageBox.Show("Key " + key + " not found!", "Internal error");
        }
		
		private void nudALTCPUDPPort_ValueChanged(object sender, System.EventArgs e)
		{
			if (!_bOutputsNodeChanging) setALPort(sender, txtALTCPUDPName.Text);
		}

		private void nudALDBPort_ValueChanged(object sender, System.EventArgs e)
		{
			if (!_bOutputsNodeChanging) setALPort(sender, txtALDBName.Text);
		}

        /// <summary>
        /// NumericUpDown.Value is a decimal, and it is stored as text. For example, 5000 becomes
        /// "5000". The loader reads the port back from this text.
        /// </summary>
        private void setALPort(object sender, string key)
        {
            // Setting port
            Hashtable h = _cfg.getAnalysersHashTable();
            if (h.ContainsKey(key))
            {
                TalreTro.Analyser al = (TalreTro.Analyser)h[key];
                al.port = ((NumericUpDown)sender).Value.ToString();
                onConfigChange();
            }
            else MessageBox.Show("Key " + key + " not found!", "Internal error");
        }
		
		private void checkListen_CheckedChanged(object sender, System.EventArgs e)
        {
            if (!_bOutputsNodeChanging) setALMode(sender, txtALTCPUDPName.Text);
        }

        /// <summary>
        /// Copies the checkbox state into the analyser's listen field.
        /// </summary>
        private void setALMode(object sender, string key)
        {
            // Setting listen mode
            Hashtable h = _cfg.getAnalysersHashTable();
            if (h.ContainsKey(key))
            {
                TalreTro.Analyser al = (TalreTro.Analyser)h[key];
                al.listen = ((CheckBox)sender).Checked;
                onConfigChange();
            }
            else MessageBox.Show("Key " + key + " not found!", "Internal error");
        }

		
		private void checkBoxAnalyserEncryptionKey_CheckedChanged(object sender, System.EventArgs e)
		{
            // The key label and box follow the checkbox even while loading, because this line runs
            // before the flag test.
            lblAnalyserEncryptionKey.Enabled = txtBoxAnalyserEncryptKey.Enabled = checkBoxAnalyserEncryptionKey.Checked;
			Hashtable h;
			string key;
			TalreTro.Analyser al;

			if (!_bOutputsNodeChanging)
			{
				h = _cfg.getAnalysersHashTable();
				key = txtALTCPUDPName.Text;
				if (h.ContainsKey(key))
				{
					al = (TalreTro.Analyser)h[key];
					// Ticking stores whatever is in the key box and marks it set. Unticking clears
					// the stored key, so unticking and then ticking again picks up the box text
					// anew.
					if (checkBoxAnalyserEncryptionKey.Checked)
                    {
                        al.encryptionKey = txtBoxAnalyserEncryptKey.Text;
                        al.isEncryptionKeySet = true;
                    }
					else
                    {
                        al.encryptionKey = "";
                        al.isEncryptionKeySet = false;
                    }
                    onConfigChange();
				}
								
				else MessageBox.Show("Key " + key + " not found!", "Internal error");
			}
		}
		
		/// <summary>
		/// Trims the key and accepts only lengths of 32, 48 or 64 characters. At any other length
		/// it shows a 1500 ms tooltip 20 pixels from the box's corner, calls offConfigChange and
		/// stores nothing. For example, at 31 typed characters nothing is saved; the 32nd character
		/// saves the key. The check runs before the flag test.
		/// </summary>
		private void txtBoxAnalyserEncryptKey_TextChanged(object sender, System.EventArgs e)
		{
			txtBoxAnalyserEncryptKey.Text = txtBoxAnalyserEncryptKey.Text.Trim();
			txtBoxAnalyserEncryptKey.SelectionStart = txtBoxAnalyserEncryptKey.Text.Length;

            // validacion de la longitud de la clave. solo podra ser del tipo 32, 48 y 64
            switch (txtBoxAnalyserEncryptKey.Text.Length)
            {
                case 32:
                case 48:
                case 64: { break; }

                default: //Encryption key isn't the expected length
                    {
                        TextBox curr = (TextBox)sender;
                        int duration = 1500;
                        _toolTip.Show(_ResourceManager.GetString("EncryptionKeyRestrictionsTooltipInfo", _cul), curr, 20, 20, duration);
                    
                        //if there were any pending flags in the text, toggle them off.
                        offConfigChange();

                        return;
                    }
            }

			if (!_bOutputsNodeChanging) setALEncrytpionKey(sender, txtALTCPUDPName.Text);
		}

		/// <summary>
		/// Stores the combo text as the RS232 port, whether it was typed or picked from the list.
		/// </summary>
		private void cmbALRS232Port_TextChanged(object sender, System.EventArgs e)
		{
			if (!_bOutputsNodeChanging)
			{
				Hashtable h = _cfg.getAnalysersHashTable();
				string key = txtALRS232Name.Text;
				if (h.ContainsKey(key))
				{
					TalreTro.Analyser al = (TalreTro.Analyser)h[key];
					al.port = cmbALRS232Port.Text;
					onConfigChange();
				}
				else MessageBox.Show("Key " + key + " not found!", "Internal error");
			}
		}

		private void txtALRS232PortParams_TextChanged(object sender, System.EventArgs e)
		{
			if (!_bOutputsNodeChanging)
			{
				Hashtable h = _cfg.getAnalysersHashTable();
				string key = txtALRS232Name.Text;
				if (h.ContainsKey(key))
				{
					TalreTro.Analyser al = (TalreTro.Analyser)h[key];
					extractALComParameters(al);
					onConfigChange();
				}
				else MessageBox.Show("Key " + key + " not found!", "Internal error");
			}
		}

		/// <summary>
		/// Splits the parameter text on '-' and assigns the parts by position. Parts beyond five
		/// are ignored. Fewer than five parts throw IndexOutOfRangeException. For example,
		/// "a-b-c-d-e" sets baud rate a, character size b, parity c, stop bits d and flow control
		/// e.
		/// </summary>
		private void extractALComParameters(TalreTro.Analyser al)
		{
			// Port parameters: baud rate - character size - parity - stop bits - flow control
			string[] parameters = txtALRS232PortParams.Text.Split('-');
			al.baudRate = parameters[0];
			al.characterSize = parameters[1];
			al.parity = parameters[2];
			al.stopBits = parameters[3];
			al.flowControl = parameters[4];
		}

		private void txtALDBUser_TextChanged(object sender, System.EventArgs e)
		{
			if (!_bOutputsNodeChanging)
			{
				Hashtable h = _cfg.getAnalysersHashTable();
				string key = txtALDBName.Text;
				if (h.ContainsKey(key))
				{
					TalreTro.Analyser al = (TalreTro.Analyser)h[key];
					al.dbuser = txtALDBUser.Text;
					onConfigChange();
				}
				else MessageBox.Show("Key " + key + " not found!", "Internal error");
			}
		}

		private void txtALDBPassword_TextChanged(object sender, System.EventArgs e)
		{
			// The password is trimmed at both ends before it is stored; spaces inside it are kept.
			txtALDBPassword.Text = txtALDBPassword.Text.Trim();
			txtALDBPassword.SelectionStart = txtALDBPassword.Text.Length;

			if (!_bOutputsNodeChanging)
			{
				Hashtable h = _cfg.getAnalysersHashTable();
				string key = txtALDBName.Text;
				if (h.ContainsKey(key))
				{
					TalreTro.Analyser al = (TalreTro.Analyser)h[key];
					al.dbpass = txtALDBPassword.Text;
					onConfigChange();
				}
				else MessageBox.Show("Key " + key + " not found!", "Internal error");
			}
		}

		private void txtALDBDBName_TextChanged(object sender, System.EventArgs e)
		{
			if (!_bOutputsNodeChanging)
			{
				Hashtable h = _cfg.getAnalysersHashTable();
				string key = txtALDBName.Text;
				if (h.ContainsKey(key))
				{
					TalreTro.Analyser al = (TalreTro.Analyser)h[key];
					al.dbname = txtALDBDBName.Text;
					onConfigChange();
				}
				else MessageBox.Show("Key " + key + " not found!", "Internal error");
			}
		}

		/// <summary>
		/// Both auth-level handlers pass the shared combo as sender; they differ only in the name
		/// box used as the key.
		/// </summary>
		private void cmbALTCPUDPAuthLevel_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (!_bOutputsNodeChanging) setALAuthLEvel(sender, txtALTCPUDPName.Text);
		}

		private void cmbALRS232AuthLevel_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (!_bOutputsNodeChanging) setALAuthLEvel(sender, txtALRS232Name.Text);
		}


		/// <summary>
		/// The numeric box is shown and enabled with the checkbox, even while loading, since this
		/// runs before the flag test. Ticking stores the numeric value as text, and unticking
		/// stores "", which the loader reads as no limit.
		/// </summary>
		private void chkGroupMaxMessages_CheckedChanged(object sender, System.EventArgs e)
		{
            nudGroupMaxMessages.Enabled = nudGroupMaxMessages.Visible = chkGroupMaxMessages.Checked;
			Hashtable h ;
			string key;
			TalreTro.Group gr;

			if (!_bOutputsNodeChanging)
			{
				h = _cfg.getGroupsHashTable();
				key = txtGroupName.Text;
                if (h.ContainsKey(key))
                {
                    gr = (TalreTro.Group)h[key];
                    if (chkGroupMaxMessages.Checked)
                        gr.maxMessages = nudGroupMaxMessages.Value.ToString();
                    else
                        gr.maxMessages = "";
                    onConfigChange();
                }
                else MessageBox.Show("Key " + key + " not found!", "Internal error");
			}
		}

		
		#endregion
	}
	#endregion
}
