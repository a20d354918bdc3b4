/*
 * Handles the Outputs page of the configurator form. Edits to the group and analyser controls are
 * written straight into the Group and Analyser objects held in _cfg's hashtables, and each write
 * is followed by onConfigChange. Every write-back handler first checks _bOutputsNodeChanging. The
 * add and rename paths raise that flag while they fill controls in code, so those programmatic
 * updates don't echo back into the configuration. The selected tree node decides what Add and
 * Remove act on, and the analyser password grid is kept row for row in step with the analyser's
 * authList. Apply and OK validate the settings, ask whether to restart, and hand off to a
 * connection dialog before the form reloads or closes.
 */
using System;
using OSM_General;
using System.Windows.Forms;
using System.Collections;
using System.Security.Cryptography.X509Certificates;
using System.Diagnostics;
using TalreTro;
using TalreTro.Design;
using static TalreTro.TalreTro;
using System.Security.Cryptography;
using System.Text;

namespace TalreTro
{
    public partial class frmConfigurator : Form
    {
        #region OUTPUTS_SETTINGS

        /********************************************************************
         * EVENTOS
         ********************************************************************/

        #region Grupos
        private void chkGroupMaxSize_CheckedChanged(object sender, EventArgs e)
        {
            // The checkbox both shows the size input and decides whether a limit is stored.
            // Unchecking writes an empty string rather than zero, so "no limit" and a limit of 0
            // stay distinct in the group.
            nudGroupMaxSize.Enabled = lblGroupMaxSizeUnit.Visible = nudGroupMaxSize.Visible = chkGroupMaxSize.Checked;

            // Skipped while controls are being filled in code, so displaying a group never writes
            // its own values back as a change.
            if (!_bOutputsNodeChanging)
            {
                // The edited group is looked up by the text of the name box, which the rename
                // handler keeps equal to the group's hashtable key.
                Hashtable Groups = _cfg.getGroupsHashTable();
                string GroupName = txtGroupName.Text;
                if (Groups.ContainsKey(GroupName))
                {
                    Group group = (Group)Groups[GroupName];
                    if (chkGroupMaxSize.Checked)
                        group.maxSize = nudGroupMaxSize.Value.ToString();
                    else
                        group.maxSize = "";

                    onConfigChange();
                }
                else
                {
                    // Reached only when the name box and the hashtable keys no longer match.
                    // Nothing is written to any group in that case.
                    MessageBox.Show("Key " + GroupName + " not found!", "Internal error");
                }
            }
        }

        private void chkGroupStateSignal_CheckedChanged(object sender, EventArgs e)
        {
            // Same pattern as the maximum size: a checked box stores the period as text and an
            // unchecked one stores an empty string.
            nudGroupStateSignal.Enabled = lblGroupStateSignalUnit.Visible = nudGroupStateSignal.Visible = chkGroupStateSignal.Checked;

            if (!_bOutputsNodeChanging)
            {
                Hashtable Groups = _cfg.getGroupsHashTable();
                string GroupName = txtGroupName.Text;
                if (Groups.ContainsKey(GroupName))
                {
                    Group group = (Group)Groups[GroupName];
                    if (chkGroupStateSignal.Checked)
                        group.generateStateSignalPeriod = nudGroupStateSignal.Value.ToString();
                    else
                        group.generateStateSignalPeriod = "";

                    onConfigChange();
                }
                else
                {
                    MessageBox.Show("Key " + GroupName + " not found!", "Internal error");
                }
            }
        }

        private void chkGroupVD_CheckedChanged(object sender, EventArgs e)
        {
            // Only the controls are toggled here. Writing to the group is left to
            // cmbGroupVDT_SelectedIndexChanged, which the index change below triggers.
            cmbGroupVDT.Enabled = nudGroupVDSN.Enabled = nudGroupVDPeriod.Enabled = chkGroupVD.Checked;
            lblGroupVDPeriod.Enabled = lblGroupVDT.Enabled = lblGroupVDSN.Enabled = chkGroupVD.Checked;

            // Changing the index fires cmbGroupVDT_SelectedIndexChanged. Checking therefore stores
            // type "ag" with the current serial and period, and unchecking stores an empty type.
            // If the index already had that value, no event fires and nothing is written.
            if (chkGroupVD.Checked)
                cmbGroupVDT.SelectedIndex = 0;
            else
                cmbGroupVDT.SelectedIndex = -1;
        }

        private void txtGroupName_TextChanged(object sender, EventArgs e)
        {
            //No hacer nada si se trata de los controles actualizados durante la visualización del grupo
            //para actualizar datos del ùltimo grupo visualizado. En este caso no se desea actualizar datos.
            if (_bOutputsNodeChanging) return;

            // The sender is the group name box; its Tag holds the last accepted name, which is the
            // group's current hashtable key.
            TextBox tb = (TextBox)sender;

            string name = tb.Text;
            string prevName = (string)tb.Tag;


            // A null Tag means no name has been accepted yet, so no rename is attempted. Text
            // equal to the Tag needs no work.
            if (name == prevName || prevName == null) return;
            Hashtable Groups = _cfg.getGroupsHashTable();
            // Raised before tb.Text may be reset below, so the revert's own TextChanged returns at
            // once instead of being treated as another rename.
            _bOutputsNodeChanging = true;
            //El nuevo nombre de grupo no debe existir
            if (Groups.ContainsKey(name))
            {
                // Example: with groups "new_0" and "new_1", deleting the final "1" of "new_1"
                // re-keys it as "new_". Typing "0" would then collide with "new_0", so the text
                // snaps back to "new_".
                tb.Text = prevName;
            }
            else
            {
                //1. nombre de grupo en la tupla del hashtable
                if (Groups.ContainsKey(prevName))
                {
                    // Every keystroke re-keys the group. newName and the tree label follow the
                    // text, Tag records the accepted name, and the entry is removed and re-added
                    // under the new key, while group.name keeps its earlier value.
                    Group group = (Group)Groups[prevName];
                    group.newName = name;
                    group.node.Text = name;

                    tb.Tag = name;
                    Groups.Remove(prevName);
                    Groups.Add(name, group);

                    onConfigChange();
                }
                else
                {
                    MessageBox.Show("Key " + prevName + " not found!", "Internal error");
                }
            }
            // Lowered on every path, whether the name was accepted, reverted or not found.
            _bOutputsNodeChanging = false;
        }

        private void rbtGroupAckOne_CheckedChanged(object sender, EventArgs e)
        {
            // A radio button raises CheckedChanged both when it is checked and when it is
            // unchecked. Choosing the other option therefore lands here too and stores "all".
            if (!_bOutputsNodeChanging)
            {
                Hashtable Groups = _cfg.getGroupsHashTable();
                string GroupName = txtGroupName.Text;
                if (Groups.ContainsKey(GroupName))
                {
                    Group group = (Group)Groups[GroupName];
                    if (rbtGroupAckOne.Checked)
                        group.ackMethod = "one";
                    else
                        group.ackMethod = "all";

                    onConfigChange();
                }
                else
                {
                    MessageBox.Show("Key " + GroupName + " not found!", "Internal error");
                }
            }
        }

        private void txtGroupBuffername_KeyPress(object sender, KeyPressEventArgs e)
        {
            //En el onChange se realizar la actualización real.
            if (e.KeyChar == '\\' || e.KeyChar == '/' || e.KeyChar == ':' ||
                    e.KeyChar == '*' || e.KeyChar == '?' || e.KeyChar == '"' ||
                    e.KeyChar == '<' || e.KeyChar == '>' || e.KeyChar == '|')
            {
                // Cancels typed characters that Windows does not allow in file names, so they
                // never reach the text box.
                e.Handled = true;
                TextBox tb = (TextBox)sender;
                int duration = 4000;
                // Shows the localised explanation for 4000 ms, placed 20 pixels right of and below
                // the box's corner. Accepted text is stored by txtGroupBuffername_TextChanged.
                _toolTip.Show(_ResourceManager.GetString("FileNameInvalidCharactersInfo", _cul), tb, 20, 20, duration);
            }
        }

        private void txtGroupBuffername_TextChanged(object sender, EventArgs e)
        {
            if (!_bOutputsNodeChanging)
            {
                Hashtable Groups = _cfg.getGroupsHashTable();
                string GroupName = txtGroupName.Text;
                if (Groups.ContainsKey(GroupName))
                {
                    Group group = (Group)Groups[GroupName];
                    // The buffer name is stored exactly as typed, without trimming, and an empty
                    // box stores an empty string.
                    group.buffername = txtGroupBuffername.Text;

                    onConfigChange();
                }
                else
                {
                    MessageBox.Show("Key " + GroupName + " not found!", "Internal error");
                }
            }
        }

        private void nudGroupMaxMessages_ValueChanged(object sender, EventArgs e)
        {
            if (!_bOutputsNodeChanging)
            {
                Hashtable Groups = _cfg.getGroupsHashTable();
                string GroupName = txtGroupName.Text;
                if (Groups.ContainsKey(GroupName))
                {
                    Group group = (Group)Groups[GroupName];
                    // Numeric inputs are stored in the group as decimal text; for example, a value
                    // of 100 becomes "100".
                    group.maxMessages = nudGroupMaxMessages.Value.ToString();
                    onConfigChange();
                }
                else
                {
                    MessageBox.Show("Key " + GroupName + " not found!", "Internal error");
                }
            }
        }

        private void nudGroupMaxSize_ValueChanged(object sender, EventArgs e)
        {
            if (!_bOutputsNodeChanging)
            {
                Hashtable Groups = _cfg.getGroupsHashTable();
                string GroupName = txtGroupName.Text;
                if (Groups.ContainsKey(GroupName))
                {
                    Group group = (Group)Groups[GroupName];
                    // Stores the size on every value change regardless of chkGroupMaxSize;
                    // clearing the limit is done only by the checkbox handler.
                    group.maxSize = nudGroupMaxSize.Value.ToString();
                    onConfigChange();
                }
                else
                {
                    MessageBox.Show("Key " + GroupName + " not found!", "Internal error");
                }
            }
        }

        private void nudGroupRetryTime_ValueChanged(object sender, EventArgs e)
        {
            if (!_bOutputsNodeChanging)
            {
                Hashtable Groups = _cfg.getGroupsHashTable();
                string GroupName = txtGroupName.Text;
                if (Groups.ContainsKey(GroupName))
                {
                    Group group = (Group)Groups[GroupName];
                    // The retry time is stored as text; a new group starts with 15 in this box.
                    group.retryTime = nudGroupRetryTime.Value.ToString();

                    onConfigChange();
                }
                else
                {
                    MessageBox.Show("Key " + GroupName + " not found!", "Internal error");
                }
            }
        }

        private void chkGroupDefault_CheckedChanged(object sender, EventArgs e)
        {
            if (!_bOutputsNodeChanging)
            {
                Hashtable Groups = _cfg.getGroupsHashTable();
                string GroupName = txtGroupName.Text;
                if (Groups.ContainsKey(GroupName))
                {
                    Group group = (Group)Groups[GroupName];
                    // Stored as the strings "true" or "false", not as a bool.
                    group.isdefault = chkGroupDefault.Checked ? "true" : "false";
                    onConfigChange();
                }
                else
                {
                    MessageBox.Show("Key " + GroupName + " not found!", "Internal error");
                }
            }
        }

        private void nudGroupStateSignal_ValueChanged(object sender, EventArgs e)
        {
            if (!_bOutputsNodeChanging)
            {
                Hashtable Groups = _cfg.getGroupsHashTable();
                string GroupName = txtGroupName.Text;
                if (Groups.ContainsKey(GroupName))
                {
                    Group group = (Group)Groups[GroupName];
                    // Updates only the period; whether a period is stored at all is controlled by
                    // chkGroupStateSignal.
                    group.generateStateSignalPeriod = nudGroupStateSignal.Value.ToString();
                    onConfigChange();
                }
                else
                {
                    MessageBox.Show("Key " + GroupName + " not found!", "Internal error");
                }
            }
        }

        private void cmbGroupVDT_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!_bOutputsNodeChanging)
            {
                Hashtable Groups = _cfg.getGroupsHashTable();
                string GroupName = txtGroupName.Text;
                if (Groups.ContainsKey(GroupName))
                {
                    Group group = (Group)Groups[GroupName];
                    // Combo order maps to type codes from 0 to 5 (ag, at, px, lx, sd, fp); any
                    // other index, including -1 for none, stores an empty string.
                    if (cmbGroupVDT.SelectedIndex == 0)
                        group.virtualDeviceType = "ag";
                    else if (cmbGroupVDT.SelectedIndex == 1)
                        group.virtualDeviceType = "at";
                    else if (cmbGroupVDT.SelectedIndex == 2)
                        group.virtualDeviceType = "px";
                    else if (cmbGroupVDT.SelectedIndex == 3)
                        group.virtualDeviceType = "lx";
                    else if (cmbGroupVDT.SelectedIndex == 4)
                        group.virtualDeviceType = "sd";
                    else if (cmbGroupVDT.SelectedIndex == 5)
                        group.virtualDeviceType = "fp";
                    else
                        group.virtualDeviceType = "";

                    // The serial and period are written together with the type, so picking a type
                    // captures whatever the two number boxes hold at that moment.
                    group.virtualDevice = nudGroupVDSN.Value.ToString();
                    group.virtualDevicePeriod = nudGroupVDPeriod.Value.ToString();
                    onConfigChange();
                }
                else
                {
                    MessageBox.Show("Key " + GroupName + " not found!", "Internal error");
                }
            }
        }

        private void nudGroupVDSN_ValueChanged(object sender, EventArgs e)
        {
            if (!_bOutputsNodeChanging)
            {
                Hashtable Groups = _cfg.getGroupsHashTable();
                string GroupName = txtGroupName.Text;
                if (Groups.ContainsKey(GroupName))
                {
                    Group group = (Group)Groups[GroupName];
                    // Only the serial is updated here; the type and period keep their stored
                    // values.
                    group.virtualDevice = nudGroupVDSN.Value.ToString();
                    onConfigChange();
                }
                else
                {
                    MessageBox.Show("Key " + GroupName + " not found!", "Internal error");
                }
            }
        }

        private void nudGroupVDPeriod_ValueChanged(object sender, EventArgs e)
        {
            if (!_bOutputsNodeChanging)
            {
                Hashtable Groups = _cfg.getGroupsHashTable();
                string GroupName = txtGroupName.Text;
                if (Groups.ContainsKey(GroupName))
                {
                    Group group = (Group)Groups[GroupName];
                    // Only the period is updated here; the type and serial keep their stored
                    // values.
                    group.virtualDevicePeriod = nudGroupVDPeriod.Value.ToString();
                    onConfigChange();
                }
                else
                {
                    MessageBox.Show("Key " + GroupName + " not found!", "Internal error");
                }
            }
        }
        #endregion

        #region Analysers Binding
        private void chkGroupALMandatory_CheckedChanged(object sender, EventArgs e)
        {
            if (!_bOutputsNodeChanging)
            {
                Hashtable Groups = _cfg.getGroupsHashTable();
                // A binding node sits below its group in the tree, so the binding panel names its
                // group and analyser in labels rather than in the group name box.
                string GroupName = lblGroupALGroupname.Text;
                if (Groups.ContainsKey(GroupName))
                {
                    string AnalyserName = lblGroupALALname.Text;
                    Group group = (Group)Groups[GroupName];
                    // The analyser name is moved between the two lists. It is added to the list
                    // that matches the checkbox and then removed from the other one.
                    if (chkGroupALMandatory.Checked)
                    {
                        group.addAnalyserMandatory(AnalyserName);
                        group.removeAnalyser(AnalyserName);
                    }
                    else
                    {
                        group.addAnalyser(AnalyserName);
                        group.removeAnalyserMandatory(AnalyserName);
                    }
                    onConfigChange();
                }
                else
                {
                    MessageBox.Show("Key " + GroupName + " not found!", "Internal error");
                }
            }
        }
        #endregion

        #region Tree
        private void treeOutputs_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // By default a TreeView doesn't move the selection on a right-click. Setting it here
            // makes the context-menu items act on the node that was clicked.
            treeOutputs.SelectedNode = e.Node;
        }
        #endregion

        #region Botones
        private void btnOutputsAdd_Click(object sender, EventArgs e)
        {
            // The toolbar button and the context-menu item share the same add action.
            ActionAddOutput();
        }
        private void mnuItemOutputsAdd_Click(object sender, EventArgs e)
        {
            ActionAddOutput();
        }
        private void ActionAddOutput()
        {
            // Returns at once if another programmatic update is in progress. The flag is then held
            // for the whole add, so resetting the controls below writes nothing into the
            // configuration.
            if (_bOutputsNodeChanging) return;
            string key = treeOutputs.SelectedNode.Text;
            _bOutputsNodeChanging = true;
            // A group is added when the top-level Groups node is selected, and an analyser when a
            // kind node under the Analysers node is selected. Any other selection adds nothing.
            if ((treeOutputs.SelectedNode.Level == 0) && (treeOutputs.SelectedNode.Name == "NodeGroups"))
            {
                //Obtener en una variable propia para mayor velocidad de acceso
                Hashtable Groups = _cfg.getGroupsHashTable();

                string groupName = "new_";
                // Picks the first free name from "new_0" to "new_999". With "new_0" and "new_1"
                // taken, i reaches 2 and the group becomes "new_2". If all 1000 names are taken,
                // the loop ends without adding anything.
                for (int i = 0; i < 1000; i++)
                {
                    if (!Groups.ContainsKey(groupName + i))
                    {
                        groupName = groupName + i;
                        Group group = new Group();
                        // name and newName start equal; the rename handler later updates only
                        // newName.
                        group.newName = group.name = groupName;
                        group.ackMethod = "one";
                        group.isAckMethodChanged = false;
                        // A fresh group starts unmarked as changed, including its ack method.
                        group.setChanged(false);

                        //Visualización
                        bringToFrontOutputs(pnlGroup);

                        // Tag is set together with the text so the rename handler has a previous
                        // name to compare against.
                        txtGroupName.Tag = txtGroupName.Text = groupName;
                        rbtGroupAckOne.Checked = true;
                        txtGroupBuffername.Text = "";
                        chkGroupMaxMessages.Checked = false;
                        chkGroupMaxSize.Checked = false;
                        nudGroupRetryTime.Value = 15;
                        chkGroupDefault.Checked = false;
                        chkGroupStateSignal.Checked = false;
                        cmbGroupVDT.Enabled = false;
                        cmbGroupVDT.SelectedIndex = -1;
                        nudGroupVDSN.Value = 0;
                        nudGroupVDPeriod.Value = 15;

                        //Árbol
                        group.node = treeOutputs.SelectedNode.Nodes.Add(groupName);
                        // The new node becomes the selection, below the Groups node that was
                        // selected.
                        treeOutputs.SelectedNode = group.node;

                        //Config
                        _cfg.addGroup(group);

                        //Switch to Menu elements
                        mnuItemOutputsAdd.Visible = btnOutputsAdd.Enabled = false;
                        // Now that a child node is selected, only Remove is offered.
                        mnuItemOutputsRemove.Visible = btnOutputsRemove.Enabled = true;

                        //2. Cambiar seleccionado
                        onConfigChange();
                        // Stops the search after the first free name is used.
                        break;
                    }
                }
            }
            else if (treeOutputs.SelectedNode.Level == 1 && treeOutputs.SelectedNode.Parent.Name == "NodeAnalysers")
            {
                Hashtable Analysers = _cfg.getAnalysersHashTable();

                // Uses the same naming as for groups, checking analyser keys instead: the first
                // free "new_i" for i from 0 to 999.
                string analyserName = "new_";
                for (int i = 0; i < 1000; i++)
                {
                    if (!Analysers.ContainsKey(analyserName + i))
                    {
                        analyserName += i;
                        Analyser analyser = new Analyser();
                        analyser.newName = analyser.name = analyserName;

                        //Visualización
                        if (treeOutputs.SelectedNode.Name == "NodeTCPUDP")
                        {                        
                            // The selected kind node chooses the panel and the defaults. A kind
                            // node with any other name adds an analyser that has only its names
                            // set.
                            bringToFrontOutputs(pnlALTCPUDP);

                            txtALTCPUDPName.Text = analyserName;
                            txtALTCPUDPName.Tag = analyserName;
                            cmbALTCPUDPFormat.SelectedIndex = 0;
                            rbtALTCPUDP_TCP.Checked = true;
                            txtALTCPUDPAddress.Text = "127.0.0.1";
                            nudALTCPUDPPort.Value = 7000;

                            analyser.format = "XML";
                            analyser.proto = "tcp";
                            analyser.address = "127.0.0.1";
                            // The port is read back from the number box, so the stored text is
                            // "7000".
                            analyser.port = nudALTCPUDPPort.Value.ToString();
                            analyser.listen = false;
                            analyser.authLevel = "READ";
                            analyser.authLevelDevices = "READ_WRITE";
                        
                        }
                        else if (treeOutputs.SelectedNode.Name == "NodeRS232")
                        {
                            bringToFrontOutputs(pnlALRS232);

                            txtALRS232Name.Text = analyserName;
                            txtALRS232Name.Tag = analyserName;
                            cmbALRS232Format.SelectedIndex = 1;
                            cmbALRS232Port.Text = "";
                            txtALRS232PortParams.Text = "19200-8-N-1-N";
                            // Called after the port-parameter text is set, so the analyser's
                            // serial settings are taken from that default string.
                            extractALComParameters(analyser);

                            analyser.format = "CID";
                            analyser.proto = "rs232";
                            analyser.authLevel = "READ";
                            analyser.authLevelDevices = "READ_WRITE";
                        }
                        else if (treeOutputs.SelectedNode.Name == "NodeDB")
                        {                            
                            bringToFrontOutputs(pnlALDB);

                            txtALDBName.Text = analyserName;
                            txtALDBName.Tag = analyserName;
                            cmbALDBFormat.SelectedIndex = 0;
                            txtALDBAddress.Text = "";
                            nudALDBPort.Value = 5432;
                            txtALDBUser.Text = "";
                            txtALDBPassword.Text = "";
                            txtALDBDBName.Text = "";

                            analyser.format = "DB_PQ";

                            // Taken from the number box as well, so the stored port is "5432".
                            analyser.port = nudALDBPort.Value.ToString();

                            analyser.proto = "db";
                            analyser.authLevel = "READ";
                            analyser.authLevelDevices = "READ_WRITE";
                        }
                        // Index 1 is the entry that setALAuthLEvel maps to "READ", which matches
                        // the authLevel each kind sets. With the flag raised, this assignment
                        // writes nothing back.
                        cmbALAuthLevel.SelectedIndex = 1;
                        
                        // Resets the password grid and fills it from the new analyser's authList.
                        loadPasswords(dgvAuthPass, analyser);
                        //Añadir Nodo al árbol
                        treeOutputs.SelectedNode = analyser.node = treeOutputs.SelectedNode.Nodes.Add(analyserName);

                        //Añadir el elemento al objeto
                        _cfg.addAnalyser(analyser);

                        //Switch to Menu elements
                        mnuItemOutputsAdd.Visible = btnOutputsAdd.Enabled = false;
                        mnuItemOutputsRemove.Visible = btnOutputsRemove.Enabled = true;

                        onConfigChange();

                        break;
                    }
                }
            }

            // Lowered on every path, including when no free name was found or the selection
            // matched neither branch.
            _bOutputsNodeChanging = false;
        }

        private void loadPasswords(DataGridView dgv, Analyser al)
        {
            // Rebuilds the grid from authList and prunes entries whose password and description
            // are both empty. Afterwards grid row i and authList[i] are the same entry, and
            // dgvAuthPass_KeyUp relies on that to delete by row index.
            dgv.RowCount = 1;
            ArrayList l = al.authList;

            DataGridViewCellStyle style = new DataGridViewCellStyle();
            style.Font = new System.Drawing.Font(dgv.Font.FontFamily,dgv.Font.Size, System.Drawing.FontStyle.Bold); 

            for (int i = 0; i < l.Count; i++)
            {
                AuthPass p = (AuthPass)l[i];

                if (p.pass.Length > 0 || p.desc.Length > 0)
                {
                    int j = dgv.Rows.Add(new string[] { p.pass, p.desc});
                    // Entries marked as changed are shown in bold in every cell of their row.
                    if (p.isChanged())
                    {
                        foreach (DataGridViewCell d in dgv.Rows[j].Cells)
                            d.Style = style;
                    }
                }
                else
                { 
                    // Removing in place shifts the next entry down to index i, so i is stepped
                    // back to check it. Example: [A, empty, B] becomes [A, B], with grid rows A
                    // and B.
                    l.RemoveAt(i);
                    i--;
                }
            }
        }

        private void btnOutputsRemove_Click(object sender, EventArgs e)
        {
            ActionRemoveOutput();
        }
        private void mnuItemOutputsRemove_Click(object sender, EventArgs e)
        {
            ActionRemoveOutput();
        }

        private void ActionRemoveOutput()
        {
            // The selected node's text is used as the key for whichever kind of item is removed.
            string key = treeOutputs.SelectedNode.Text;

            // Three selections can be removed: an analyser under a kind node, a group, and an
            // analyser binding under a group. Any other selection does nothing.
            if (treeOutputs.SelectedNode.Level == 2
                && treeOutputs.SelectedNode.Parent.Parent.Name == "NodeAnalysers")
            {
                // The removal happens only on a yes answer. The localised message gets the key in
                // place of "{0}".
                if (Common.Question(_ResourceManager.GetString("DeleteAnalyserWarning", _cul)
                    .Replace("{0}", key), _ResourceManager.GetString("DeleteAnalyserWarningTitle", _cul),
                    _ResourceManager.GetString("YesString", _cul), _ResourceManager.GetString("NoString", _cul),
                    MessageBoxIcon.Question))
                {
                    _cfg.removeAnalyser(key);
                    // The tree is rebuilt from the configuration, so the removed node is gone and
                    // its kind node, which stays, is selected for Add; the panel is reset to match.
                    treeOutputs.SelectedNode = treeOutputs.SelectedNode.Parent;
                    refreshOutputsList(_cfg);
                    bringToFrontOutputs(pnlOutputsNone);

                    //Switch to Menu elements
                    mnuItemOutputsAdd.Visible = btnOutputsAdd.Enabled = true;
                    mnuItemOutputsRemove.Visible = btnOutputsRemove.Enabled = false;

                    onConfigChange();
                }
            }
            else if (treeOutputs.SelectedNode.Level == 1 && treeOutputs.SelectedNode.Parent.Name == "NodeGroups")
            {
                if (Common.Question(_ResourceManager.GetString("DeleteGroupWarning", _cul)
                    .Replace("{0}", key), _ResourceManager.GetString("DeleteGroupWarningTitle", _cul),
                    _ResourceManager.GetString("YesString", _cul), _ResourceManager.GetString("NoString", _cul),
                    MessageBoxIcon.Question))
                {
                    _cfg.removeGroup(key);
                    // Selection moves up to the Groups node before the list is rebuilt, and the
                    // buttons flip so that Add is offered for it.
                    treeOutputs.SelectedNode = treeOutputs.SelectedNode.Parent;
                    refreshOutputsList(_cfg);
                    bringToFrontOutputs(pnlOutputsNone);

                    //Switch to Menu elements
                    mnuItemOutputsAdd.Visible = btnOutputsAdd.Enabled = true;
                    mnuItemOutputsRemove.Visible = btnOutputsRemove.Enabled = false;

                    onConfigChange();
                }
            }
            else if (treeOutputs.SelectedNode.Level == 2 && treeOutputs.SelectedNode.Parent.Parent.Name == "NodeGroups")
            {
                if (Common.Question(_ResourceManager.GetString("DeleteALGroupBindWarning", _cul)
                    .Replace("{0}", key), _ResourceManager.GetString("DeleteALGroupBindWarningTitle", _cul),
                    _ResourceManager.GetString("YesString", _cul), _ResourceManager.GetString("NoString", _cul),
                    MessageBoxIcon.Question))
                {
                    // The binding's parent node is its group, and the parent's text is the group
                    // key.
                    string keyGroup = treeOutputs.SelectedNode.Parent.Text;
                    Hashtable Groups = _cfg.getGroupsHashTable();
                    // If the group key is missing, nothing happens after the confirmation.
                    if (Groups.ContainsKey(keyGroup))
                    {
                        Group group = (Group)Groups[keyGroup];
                        // Removed from both lists, since a binding sits in either one depending on
                        // its mandatory checkbox.
                        group.removeAnalyser(key);
                        group.removeAnalyserMandatory(key);
                        // The groups are rebuilt too, so Groups is the selection that stays.
                        treeOutputs.SelectedNode = treeOutputs.SelectedNode.Parent.Parent;
                        refreshOutputsList(_cfg);
                        bringToFrontOutputs(pnlOutputsNone);

                        //Switch to Menu elements
                        mnuItemOutputsAdd.Visible = btnOutputsAdd.Enabled = true;
                        mnuItemOutputsRemove.Visible = btnOutputsRemove.Enabled = false;

                        onConfigChange();
                    }
                }
            }
        }


        private void btnApply_Click(object sender, EventArgs e)
        {
            bool OSMRestarted;
            if (saveSettings(out OSMRestarted))
            {
                bool success = true;

                // A waiting dialog runs only when the user chose to restart, and the rest proceeds
                // only if that dialog returns OK.
                if (OSMRestarted)
                {
                    frmWaiting f = new frmWaiting(_ResourceManager, _cul, 15000);
                    success = DialogResult.OK == f.ShowDialog();
                }

                // On success the form's Load handler runs again, so the controls are refilled from
                // the saved settings. Otherwise the form is closed.
                if (success)
                    frmConfigurator_Load(sender, e);
                else
                    this.Close();
            }
        }

        /// <param name="OSMRestarted">Si OSM se ha reiniciado, lo cual no es deseable</param>
        private bool saveSettings(out bool OSMRestarted)
        {
            // A null result means validation passed. Any other string is the message shown to the
            // user.
            string msgError = _settings.ValidateNewSettings();

            // Assigned before either branch so that every return path sets the out parameter. It
            // stays false when validation fails.
            OSMRestarted = false;

            if (msgError != null)
            {
                MessageBox.Show(_ResourceManager.GetString("SaveCfgVerificationFail1", _cul)
                    + "\n\n" + msgError + "\n" + _ResourceManager.GetString("SaveCfgVerificationFail2", _cul),
                    _ResourceManager.GetString("SaveCfgVerificationFailTitle", _cul),
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Stop);
            }
            else
            {
                //Si los cambios se han realizado ok,
                //preguntar si se quiere reiniciar OSM
                OSMRestarted = askToRestartOSM();

                // The restart answer is passed on to the connection dialog. saveSettings returns
                // true only when that dialog ends with OK.
                frmConnectToOSM f = new frmConnectToOSM(_ResourceManager, _cul, EncrypterRsa, _settings, OSMRestarted);
                if (f.ShowDialog() == DialogResult.OK)
                {
                    return true;
                }
                else
                {
                    MessageBox.Show(_ResourceManager.GetString("SaveCfgError", _cul), _ResourceManager.GetString("SaveCfgTitle", _cul), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
            }

            // Reached when validation fails or when the connection dialog doesn't return OK.
            return false;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            bool OSMRestarted;
            if (saveSettings(out OSMRestarted))
            {
                // The confirmation is shown only after a successful save, before the form closes
                // with an OK result.
                MessageBox.Show(_ResourceManager.GetString("SaveCfgOK", _cul), _ResourceManager.GetString("SaveCfgTitle", _cul), MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                // On failure the result is marked Cancel and Close is not called here.
                this.DialogResult = DialogResult.Cancel;
            }
        }

        private bool askToRestartOSM()
        {
            // Returns true when the user picks the yes button of the restart question.
            return Common.Question(_ResourceManager.GetString("SafeCfgRestartOSM", _cul), _ResourceManager.GetString("SaveCfgTitle", _cul),
                _ResourceManager.GetString("YesString", _cul), _ResourceManager.GetString("NoString", _cul), MessageBoxIcon.Question);
        }

        private void dgvAuthPass_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Column index -1 is the row header, and only the password column is masked.
            if (e.ColumnIndex != -1 && dgvAuthPass.Columns[e.ColumnIndex].Name == "dgvcolPass")
            {

                if (e.Value != null)
                {
                    try
                    {
                        DataGridViewPasswordCell cell =
                          dgvAuthPass.Rows[e.RowIndex].Cells[e.ColumnIndex]
                            as DataGridViewPasswordCell;
                        // Displays one ● per character of the cell's stored value; for example,
                        // "abc" shows as "●●●". The stored value itself is left unchanged.
                        e.Value = new string('●', (cell.Value.ToString()).Length);
                        e.FormattingApplied = true;
                    }
                    catch (FormatException)
                    {
                        e.FormattingApplied = false;
                    }
                }
            }
        }

        private void dgvAuthPass_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (dgvAuthPass.CurrentCell.ColumnIndex != -1)
            {
                if (dgvAuthPass.Columns[dgvAuthPass.CurrentCell.ColumnIndex].Name == "dgvcolPass")
                {
                    // Only the password column's text editor is touched; other editor types are
                    // left alone.
                    TextBox tb = e.Control as TextBox;
                    if (tb != null)
                    {
                        if (dgvAuthPass.CurrentCell.RowIndex != -1)
                        {
                            DataGridViewPasswordCell cell =
                                dgvAuthPass.Rows[dgvAuthPass.CurrentCell.RowIndex]
                                .Cells[dgvAuthPass.CurrentCell.ColumnIndex] as DataGridViewPasswordCell;
                            // The editor receives the raw stored password instead of the masked
                            // display text, so the user edits the real value.
                            tb.Text = cell.Value as string;
                        }
                    }
                }
            }
        }

        private void dgvAuthPass_KeyUp(object sender, KeyEventArgs e)
        {
            // Delete on the last row is ignored, so only rows filled from authList can be removed.
            if (e.KeyCode == Keys.Delete && dgvAuthPass.CurrentRow.Index != dgvAuthPass.RowCount-1)
            {
                // Column 1 holds the description, which is shown in the confirmation message.
                DataGridViewCell cell = (dgvAuthPass.CurrentRow.Cells[1]);
                if (Common.Question(_ResourceManager.GetString("ALAuthPasswordRemoveWarning", _cul)
                    .Replace("{0}", (string)cell.Value), 
                    _ResourceManager.GetString("ALAuthPasswordRemoveWarningTitle", _cul),
                    _ResourceManager.GetString("YesString", _cul), _ResourceManager.GetString("NoString", _cul),
                    MessageBoxIcon.Question))
                {
                    // The analyser key comes from the auth panel label, which the Auth buttons
                    // set.
                    string keyAnalyser = lblALAuthName.Text;
                    Hashtable Analysers = _cfg.getAnalysersHashTable();
                    if (Analysers.ContainsKey(keyAnalyser))
                    {
                        Analyser analyser = (Analyser)Analysers[keyAnalyser];

                        ArrayList l = analyser.authList;
                        // Removes the list entry at the current row's index before the row itself
                        // goes. This relies on loadPasswords having aligned grid rows with
                        // authList.
                        l.RemoveAt(dgvAuthPass.CurrentRow.Index);
                        dgvAuthPass.Rows.Remove(dgvAuthPass.CurrentRow);

                        //Solicitado actualizar el analyser
                        analyser.setChanged(true);
                        onConfigChange();
                    }
                }
            }
        }

        private void btnALDBAuth_Click(object sender, EventArgs e)
        {
            // Remembers which panel opened the auth page so that Back returns to it. The label
            // receives the analyser name, which the auth handlers use as its key.
            pnlPrevAL = pnlALDB;
            lblALAuthName.Text = txtALDBName.Text;
            bringToFrontOutputs(pnlALAuth);
        }

        private void btnALRS232Auth_Click(object sender, EventArgs e)
        {
            pnlPrevAL = pnlALRS232;
            lblALAuthName.Text = txtALRS232Name.Text;
            bringToFrontOutputs(pnlALAuth);
        }

        private void btnALTCPUDPAuth_Click(object sender, EventArgs e)
        {
            pnlPrevAL = pnlALTCPUDP;
            lblALAuthName.Text = txtALTCPUDPName.Text;
            bringToFrontOutputs(pnlALAuth);
        }

        private void btnALAuthBack_Click(object sender, EventArgs e)
        {
            // Returns to the analyser panel recorded by whichever Auth button was last pressed.
            bringToFrontOutputs(pnlPrevAL);
        }

        private void cmbALAuthLevel_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!_bOutputsNodeChanging)
            {
                // The label set when the auth page opened identifies the analyser.
                setALAuthLEvel(sender, lblALAuthName.Text);
            }
        }

        private void cmbALAuthLevelDevices_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!_bOutputsNodeChanging)
            {
                setALAuthLEvelDevices(sender, lblALAuthName.Text);
            }
        }
        private void setALAuthLEvel(object sender, string key)
        {
            Hashtable Analysers = _cfg.getAnalysersHashTable();
            if (Analysers.ContainsKey(key))
            {
                Analyser analyser = (Analyser)Analysers[key];

                // Index 0 maps to "NONE", 1 to "READ" and 2 to "READ_WRITE". Any other index
                // leaves the level unchanged but still reports a change.
                if (((ComboBox)sender).SelectedIndex == 0)
                    analyser.authLevel = "NONE";
                else if (((ComboBox)sender).SelectedIndex == 1)
                    analyser.authLevel = "READ";
                else if (((ComboBox)sender).SelectedIndex == 2)
                    analyser.authLevel = "READ_WRITE";

                onConfigChange();
            }
            else
            {
                MessageBox.Show("Key " + key + " not found!", "Internal error");
            }
        }
        private void setALAuthLEvelDevices(object sender, string key)
        {
            Hashtable Analysers = _cfg.getAnalysersHashTable();
            if (Analysers.ContainsKey(key))
            {
                Analyser analyser = (Analyser)Analysers[key];

                // Index 0 maps to "READ", 1 to "READ_WRITE" and 2 to "READ_LIMITED". Any other
                // index leaves the level unchanged but still reports a change.
                if (((ComboBox)sender).SelectedIndex == 0)
                    analyser.authLevelDevices = "READ";
                else if (((ComboBox)sender).SelectedIndex == 1)
                    analyser.authLevelDevices = "READ_WRITE";
                else if (((ComboBox)sender).SelectedIndex == 2)
                    analyser.authLevelDevices = "READ_LIMITED";

                onConfigChange();
            }
            else
            {
                MessageBox.Show("Key " + key + " not found!", "Internal error");
            }
        }

        #endregion

        #endregion
    }
}
