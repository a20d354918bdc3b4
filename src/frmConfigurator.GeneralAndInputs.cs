/*
 * Fills the form's general-settings tab and its input-connector tab from a TalreTro configuration
 * object, and writes the user's edits back into that object. displayConfig copies the values into
 * the controls while _bGeneralConfigChanging is true. The change handlers below all test that
 * flag, so they ignore these programmatic updates. At the end it stores the object in _cfg, which
 * the handlers then edit. An accepted edit writes to _cfg, calls a change setter where one exists,
 * enables OK and Apply, and usually bolds the control. Input connectors sit in a tree grouped by
 * protocol and guarded by _bInputsNodeChanging: selecting a connector loads it into its protocol's
 * panel, and ActionAddInput creates a new one.
 */
using System;
using System.Resources;
using System.Drawing;
using System.Collections;
using System.Text;
using System.Security.Principal;
using System.Windows.Forms;
using TalreTro.Properties;

namespace TalreTro
{
    public partial class frmConfigurator : System.Windows.Forms.Form
    {
        // ===========================================
        // РАЗДЕЛ "Общие параметры": функции

        // рисует входные параметры конфигурации на вкладку "Общие параметры"
        private void displayConfig(TalreTro cfg)
        {
            // Raised for the whole fill so that every TextChanged, ValueChanged and CheckedChanged
            // handler that fires while controls are assigned returns without touching _cfg or
            // marking anything as changed. It is cleared only at the end of the method.
            _bGeneralConfigChanging = true;

            // DISPLAY SOLTAZO_Device SERVICE CONFIG =======================================
            setNumericUpDownValue(nudCommandListeningPort, cfg.getCommandListeningPort());
            // The listening port and the auto-add flag get a bold mark from the object's own
            // change flags. The encrypted port and key fields below get no mark.
            chkAutoAddDevices.Checked = cfg.getAutoAddDevices();
            // The encrypted port and its key are copied only when the configuration has them set.
            // Otherwise those two controls keep whatever they showed before this call.
            if (cfg.isCommandListeningPortEncryptedSet)
            {
                setNumericUpDownValue(nudCommandListeningPortEncrypted, cfg.getCommandListeningPortEncrypted());
                txtCmdServerEncryptionKey.Text = cfg.getCommandServerEncryptionKey();
            }

            // These marks come from the configuration's stored change flags rather than from this
            // fill. Reloading an edited but unsaved object therefore keeps the bold highlighting.
            showChangesMark(nudCommandListeningPort, cfg.isCommandListeningPortChanged);
            showChangesMark(chkAutoAddDevices, cfg.isAutoAddDevicesChanged);


            // DISPLAY WATCHDOG CONFIG =======================================
            chkWatchdog.Checked = cfg.getWatchdogPeriod() > 0;
            // A period greater than zero means the watchdog is on, so a stored 0 leaves the box
            // unchecked and the period field showing 0.
            setNumericUpDownValue(nudWatchdogPeriod, cfg.getWatchdogPeriod());
            // The chained assignment is evaluated right to left. The period field and the
            // deactivate-on-exit box are enabled together, and only when the configured mode is
            // selected and the watchdog box is checked.
            nudWatchdogPeriod.Enabled = chkDeactivateOnExit.Enabled = rbtConfigured.Checked && chkWatchdog.Checked;
            // The deactivate flag is copied even when the box is disabled, so it is preserved when
            // the user later turns the watchdog on.
            chkDeactivateOnExit.Checked = cfg.getWatchdogDeactivate();

            // DISPLAY BUFFERS CONFIG =======================================
            txtBuffersPath.Text = cfg.GetBuffersLocation();
            // On non-Windows systems the buffers path is shown but cannot be edited. The Enter and
            // Leave handlers below still run on it.
            if (!_settings.isWindows()) txtBuffersPath.ReadOnly = true;

            // Converts bytes to whole megabytes with integer division: 52428800 / 1048576 = 50,
            // and 52428801 also gives 50, because the remainder is dropped.
            setNumericUpDownValue(nudBuffersDefaultSize, cfg.GetBuffersMaxSizeBytes() / (1024 * 1024));
            // The localized template has its "{0}" placeholder replaced with the friendly
            // free-space text from the configuration. Plain Replace is used, so any other braces
            // in the template are left as they are.
            lblBuffersDiskspaceAvilable.Text = _ResourceManager.GetString("BuffersAvailable", _cul).Replace("{0}", cfg.getBuffersDiskSpaceFriendly());

            // DISPLAY BACKUP CONFIG =======================================
            cmbBackupDevice.Items.Clear();
            // Index 0 is always the localized "none" entry. cmbBackupDevice_SelectedIndexChanged
            // relies on this position to store an empty device string.
            cmbBackupDevice.Items.Add(_ResourceManager.GetString("BackupDeviceNone", _cul));
            // Only the dictionary's values are listed, so the combo shows device values rather
            // than keys.
            foreach (string deviceValue in cfg.backupDevices.Values)
                cmbBackupDevice.Items.Add(deviceValue);

            // A null or empty stored device selects the "none" entry at index 0.
            if (cfg.backupDevice != null && cfg.backupDevice.Length > 0)
            {
                // A stored device that is not among the known values is appended first, so it can
                // still be displayed and selected instead of being lost.
                if (!cmbBackupDevice.Items.Contains(cfg.backupDevice)) cmbBackupDevice.Items.Add(cfg.backupDevice);
                cmbBackupDevice.Text = cfg.backupDevice;
            }
            else
                cmbBackupDevice.SelectedIndex = 0;

            // The network-share fields are copied as they are, with no null check. Their handlers
            // later write the text straight back.
            txtBackupNetshareIP.Text = cfg.shareIp;
            txtBackupNetshareName.Text = cfg.shareName;
            txtBackupNetshareUser.Text = cfg.shareUser;
            txtBackupNetsharePass.Text = cfg.sharePass;

            // setNumericUpDownValue is used for the interval, as for the other numeric fields
            // above, rather than assigning Value directly.
            setNumericUpDownValue(nudBackupInterval, cfg.backupInterval);
            chkBackupCompression.Checked = cfg.backupCompression;

            // =============================================

            refreshInputsList(cfg);
            // Both connector lists are rebuilt from the cfg parameter while the general flag is
            // still raised. _cfg is reassigned only afterwards.
            refreshOutputsList(cfg);

            // ===============================================
            // DISPLAY AUDIT CONFIG
            chkAudit.Checked = cfg.getUserActivityReportEnabled();
            // The five audit database fields are enabled only while auditing is on.
            tbxAuditDbHost.Enabled = chkAudit.Checked;
            tbxAuditDbName.Enabled = chkAudit.Checked;
            nudAuditDbPort.Enabled = chkAudit.Checked;
            tbxAuditDbUser.Enabled = chkAudit.Checked;
            tbxAuditDbPass.Enabled = chkAudit.Checked;

            // Connection details are loaded only when auditing is enabled. When it is off, the
            // fields keep their earlier contents but stay disabled.
            if (cfg.getUserActivityReportEnabled())
            {
                tbxAuditDbHost.Text = cfg.getUserActivityReportDbHost();
                tbxAuditDbName.Text = cfg.getUserActivityReportDbName();
                // Here the port is assigned to Value directly rather than through
                // setNumericUpDownValue.
                nudAuditDbPort.Value = cfg.getUserActivityReportDbPort();
                tbxAuditDbUser.Text = cfg.getUserActivityReportDbUser();
                tbxAuditDbPass.Text = cfg.getUserActivityReportDbPassword();
            }

            // ===============================================
            // DISPLAY ANALYSER CELLS CONFIG
            checkBoxDBCheckOn.Checked = cfg.getDBCheckEnabled();
            // The analyser combo also depends on the checkbox's own Enabled state. The numeric id
            // field depends only on whether the box is checked.
            comboBoxVirtualDB.Enabled = checkBoxDBCheckOn.Checked && checkBoxDBCheckOn.Enabled;
            numericUpDownVirtualDB.Enabled = checkBoxDBCheckOn.Checked;
            comboBoxVirtualDB.Text = cfg.getDBAnalizers();
            // The analyser id is converted to decimal because NumericUpDown.Value is a decimal.
            numericUpDownVirtualDB.Value = Convert.ToDecimal(cfg.getDBAnalizersId());

            // From this point every change handler in this file edits this object.
            _cfg = cfg;

            // Lowering the flag re-arms all the change handlers. Any exception thrown earlier in
            // the method would leave it raised.
            _bGeneralConfigChanging = false;
        }

        /// <summary>
        /// Disables both commit buttons. It is the counterpart of onConfigChange.
        /// </summary>
        private void offConfigChange()
        {
            btnOK.Enabled = false;
            btnApply.Enabled = false;
        }

        /// <summary>
        /// Called by every accepted edit, so OK and Apply become available as soon as anything
        /// differs from the loaded state.
        /// </summary>
        private void onConfigChange()
        {
            btnOK.Enabled = true;
            btnApply.Enabled = true;
        }

        // All done =======================================================================


        // ===========================================
        // РАЗДЕЛ "Общие параметры": настройка буферов

        private void txtBuffersPath_Enter(object sender, System.EventArgs e)
        {
            // "(working directory)" stands for an empty path. It is cleared on focus so the user
            // can type, and put back on leave if the field is still empty; neither is an edit.
            _bGeneralConfigChanging = true;
            // The placeholder is swapped only in configured mode, and only when the field holds
            // exactly the placeholder text.
            if (rbtConfigured.Checked && txtBuffersPath.Text == "(working directory)")
                txtBuffersPath.Text = "";
            _bGeneralConfigChanging = false;
        }

        private void txtBuffersPath_Leave(object sender, System.EventArgs e)
        {
            _bGeneralConfigChanging = true;
            // An empty field gets the placeholder back. txtBuffersPath_TextChanged maps that
            // placeholder to an empty path again.
            if (rbtConfigured.Checked && txtBuffersPath.Text == "")
                txtBuffersPath.Text = "(working directory)";
            _bGeneralConfigChanging = false;
        }

        // проверка на изменение данных
        private void txtBuffersPath_TextChanged(object sender, System.EventArgs e)
        {
            // The flag filters out the placeholder swaps made in Enter and Leave, as well as the
            // initial fill.
            if (!_bGeneralConfigChanging)
            {
                // The placeholder text is stored as an empty path. Anything else is stored
                // trimmed, so "  D:\buf  " is saved as "D:\buf".
                if (txtBuffersPath.Text == "(working directory)")
                    _cfg.setBuffers("");
                else
                    _cfg.setBuffers(txtBuffersPath.Text.Trim());
                // Unlike the backup handlers, no separate change setter is called here. Only
                // setBuffers receives the value.
                onConfigChange();
                showChangesMark(txtBuffersPath, true);
            }
        }

        private void nudBuffersDefaultSize_ValueChanged(object sender, System.EventArgs e)
        {
            if (!_bGeneralConfigChanging)
            {
                // The control's decimal value is truncated to int and passed as shown, which is
                // the megabyte figure computed in displayConfig.
                _cfg.setBuffersSize((int)nudBuffersDefaultSize.Value);
                onConfigChange();
                showChangesMark(nudBuffersDefaultSize, true);
            }
        }

        // All done ==================================================


        // ===========================================
        // РАЗДЕЛ "Общие параметры": настройка резервного копирования

        private void cmbBackupDevice_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Every backup handler shares the same guard, so none of them reacts while
            // displayConfig fills the tab.
            if (!_bGeneralConfigChanging)
            {
                // Selecting index 0, the localized "none" item, stores an empty string. Any other
                // selection stores the displayed text.
                _cfg.backupDevice = cmbBackupDevice.SelectedIndex == 0 ? "" : cmbBackupDevice.Text;
                // The device has its own change setter. The share fields, interval and compression
                // all report through setBackupParamsChanged.
                _cfg.setBackupDeviceChanged();
                onConfigChange();
                showChangesMark(cmbBackupDevice, true);
            }
        }

        private void txtBackupNetshareIP_TextChanged(object sender, System.EventArgs e)
        {
            if (!_bGeneralConfigChanging)
            {
                // Each keystroke writes the whole current text back, so _cfg always holds what the
                // box shows.
                _cfg.shareIp = txtBackupNetshareIP.Text;
                _cfg.setBackupParamsChanged();
                onConfigChange();
                showChangesMark(txtBackupNetshareIP, true);
            }
        }

        private void txtBackupNetshareName_TextChanged(object sender, System.EventArgs e)
        {
            if (!_bGeneralConfigChanging)
            {
                _cfg.shareName = txtBackupNetshareName.Text;
                _cfg.setBackupParamsChanged();
                onConfigChange();
                showChangesMark(txtBackupNetshareName, true);
            }
        }

        private void txtBackupNetshareUser_TextChanged(object sender, System.EventArgs e)
        {
            if (!_bGeneralConfigChanging)
            {
                _cfg.shareUser = txtBackupNetshareUser.Text;
                _cfg.setBackupParamsChanged();
                onConfigChange();
                showChangesMark(txtBackupNetshareUser, true);
            }
        }

        private void txtBackupNetsharePass_TextChanged(object sender, System.EventArgs e)
        {
            if (!_bGeneralConfigChanging)
            {
                // The password is stored exactly as typed, with no trimming.
                _cfg.sharePass = txtBackupNetsharePass.Text;
                _cfg.setBackupParamsChanged();
                onConfigChange();
                showChangesMark(txtBackupNetsharePass, true);
            }
        }

        private void nudBackupInterval_ValueChanged(object sender, System.EventArgs e)
        {
            if (!_bGeneralConfigChanging)
            {
                // The decimal value is cast to int, which drops any fraction.
                _cfg.backupInterval = (int)nudBackupInterval.Value;
                _cfg.setBackupParamsChanged();
                onConfigChange();
                showChangesMark(nudBackupInterval, true);
            }
        }

        private void chkBackupCompression_CheckedChanged(object sender, System.EventArgs e)
        {
            if (!_bGeneralConfigChanging)
            {
                // Records the flag and enables the commit buttons. No bold mark is applied to this
                // control.
                _cfg.backupCompression = chkBackupCompression.Checked;
                _cfg.setBackupParamsChanged();
                onConfigChange();
            }
        }

        // All done ==================================================

        // ===========================================
        // РАЗДЕЛ "Входящий поток данных": заполнение конфигурации
        // Заполняем нужное окно и убираем пустые
        private void bringToFrontInputs(Panel p)
        {
            // Each panel other than p in this list is disabled. p is then enabled and raised to
            // the top, so only p is both visible and editable.
            if (pnlInputsTCPIP != p) pnlInputsTCPIP.Enabled = false;
            if (pnlInputsUDP != p) pnlInputsUDP.Enabled = false;
            if (pnlInputsGSM != p) pnlInputsGSM.Enabled = false;
            if (pnlInputsNone != p) pnlInputsNone.Enabled = false;
            p.Enabled = true;
            p.BringToFront();
        }

        /// <summary>
        /// Loads the connector for the selected tree node into its protocol's panel. The node's
        /// parent name decides the panel, and the node's text is the lookup key. Category and root
        /// nodes fall through to the empty panel. In every case the Add and Remove controls follow
        /// the node's depth.
        /// </summary>
        private void treeInputs_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
        {
            // Re-entry guard: ActionAddInput raises this flag before selecting a node it created.
            // Without the guard, this handler would reload the panel over the defaults it just
            // set.
            if (_bInputsNodeChanging) { return; }
            string name = e.Node.Text;  //connector name
            _bInputsNodeChanging = true;
            // Connectors sit at level 2 under a category node whose Name identifies the protocol,
            // so only a child of "NodeTCPIP" reaches this branch.
            if (e.Node.Parent != null && e.Node.Parent.Name == "NodeTCPIP")
            {
                bringToFrontInputs(pnlInputsTCPIP);
                // The node text, which is the connector's newName, must also be a key in the
                // connectors table. If it is not, an error box is shown and the panel keeps its
                // previous values.
                if (_cfg.getConnectorsHashTable().ContainsKey(name))
                {
                    TalreTro.Connector c = (TalreTro.Connector)_cfg.getConnectorsHashTable()[name];
                    txtTCPIPName.Tag = c.newName;
                    txtTCPIPName.Text = c.newName;
                    // int.Parse throws if the stored port is not a whole number.
                    setNumericUpDownValue(nudTCPIPPort, int.Parse(c.port));

                    // The keep-alive box is checked only when the period is flagged as set and
                    // parses as an integer. For example, "30" with the flag set shows a checked
                    // box and 30, while "" or a cleared flag shows an unchecked box and 60.
                    if ((c.TCPKeepAlive != null) && (c.TcpKeepAlivePeriodSet))
                    {
                        int val;
                        if (int.TryParse(c.TCPKeepAlive, out val))
                        {
                            chkTCPIPKeepAlive.Checked = true;
                            setNumericUpDownValue(nudTCPIPKeepAlive, val);
                        }
                        else
                        {
                            chkTCPIPKeepAlive.Checked = false;
                            if (int.TryParse(c.TCPKeepAlive, out val))
                                setNumericUpDownValue(nudTCPIPKeepAlive, val);
                            else
                                setNumericUpDownValue(nudTCPIPKeepAlive, 60);
                        }
                    }
                    else
                    {
                        // When the period is not flagged as set, the box stays unchecked, but a
                        // parsable stored value is still shown so it survives a later re-enable.
                        chkTCPIPKeepAlive.Checked = false;
                        if (int.TryParse(c.TCPKeepAlive, out int val))
                            setNumericUpDownValue(nudTCPIPKeepAlive, val);
                        else
                            setNumericUpDownValue(nudTCPIPKeepAlive, 60);
                    }

                    // Device codes map to fixed positions in the combo. Both "gd" and "cp" select
                    // index 4, and an unknown code leaves the previous selection unchanged.
                    if (c.device == "ag") cmbTCPIPDevices.SelectedIndex = 0;
                    else if (c.device == "at") cmbTCPIPDevices.SelectedIndex = 1;
                    else if (c.device == "px") cmbTCPIPDevices.SelectedIndex = 2;
                    else if (c.device == "lx") cmbTCPIPDevices.SelectedIndex = 3;
                    else if (c.device == "gd") cmbTCPIPDevices.SelectedIndex = 4;
                    else if (c.device == "cp") cmbTCPIPDevices.SelectedIndex = 4;
                    else if (c.device == "sd") cmbTCPIPDevices.SelectedIndex = 5;
                    else if (c.device == "fp") cmbTCPIPDevices.SelectedIndex = 6;


                    cmbTCPIPVirtualDeviceType.SelectedIndex = -1;
                    nudTCPIPVirtualDeviceSN.Value = -1;
                    // A virtual device is shown only when both its type and its serial are
                    // non-empty. int.Parse below throws if the serial is not numeric.
                    if (c.virtualDeviceType != null && c.virtualDeviceType.Length > 0 &&
                        c.virtualDevice != null && c.virtualDevice.Length > 0)
                    {
                        // In the TCP virtual-type combo "sd" and "fp" use indexes 5 and 6, and
                        // index 4 has no code in this mapping.
                        if (c.virtualDeviceType == "ag") cmbTCPIPVirtualDeviceType.SelectedIndex = 0;
                        else if (c.virtualDeviceType == "at") cmbTCPIPVirtualDeviceType.SelectedIndex = 1;
                        else if (c.virtualDeviceType == "px") cmbTCPIPVirtualDeviceType.SelectedIndex = 2;
                        else if (c.virtualDeviceType == "lx") cmbTCPIPVirtualDeviceType.SelectedIndex = 3;
                        else if (c.virtualDeviceType == "sd") cmbTCPIPVirtualDeviceType.SelectedIndex = 5;
                        else if (c.virtualDeviceType == "fp") cmbTCPIPVirtualDeviceType.SelectedIndex = 6;
                        setNumericUpDownValue(nudTCPIPVirtualDeviceSN, int.Parse(c.virtualDevice));
                    }
                    // Right-to-left chained assignment: the type combo, the serial field and the
                    // notifications box all become true only in configured mode with a serial of
                    // zero or more. A connector without a virtual device leaves all three off.
                    enableFailuresNotificationsTCP.Checked = cmbTCPIPVirtualDeviceType.Enabled = nudTCPIPVirtualDeviceSN.Enabled = rbtConfigured.Checked && nudTCPIPVirtualDeviceSN.Value >= 0;

                    // A rename is detected by comparing the edited newName with the original name.
                    // The other marks come from the connector's per-field change flags.
                    showChangesMark(txtTCPIPName, c.newName != c.name);
                    showChangesMark(nudTCPIPPort, c.isPortChanged);
                    showChangesMark(cmbTCPIPDevices, c.isDeviceChanged);
                    showChangesMark(nudTCPIPKeepAlive, c.isTcpKeepAlivePeriodChanged);
                    showChangesMark(cmbTCPIPVirtualDeviceType, c.isVDTChanged);
                    showChangesMark(nudTCPIPVirtualDeviceSN, c.isVDChanged);
                }
                else MessageBox.Show("Key " + name + " not found!", "Internal error");
            }
            else if (e.Node.Parent != null && e.Node.Parent.Name == "NodeUDP")
            {
                bringToFrontInputs(pnlInputsUDP);
                if (_cfg.getConnectorsHashTable().ContainsKey(name))
                {
                    TalreTro.Connector c = (TalreTro.Connector)_cfg.getConnectorsHashTable()[name];
                    txtUDPName.Tag = c.newName;
                    txtUDPName.Text = c.newName;
                    setNumericUpDownValue(nudUDPPort, int.Parse(c.port));

                    // The UDP device combo has no "gd" or "cp" entries, so "sd" and "fp" sit at
                    // indexes 4 and 5 here.
                    if (c.device == "ag") cmbUDPDevices.SelectedIndex = 0;
                    else if (c.device == "at") cmbUDPDevices.SelectedIndex = 1;
                    else if (c.device == "px") cmbUDPDevices.SelectedIndex = 2;
                    else if (c.device == "lx") cmbUDPDevices.SelectedIndex = 3;
                    else if (c.device == "sd") cmbUDPDevices.SelectedIndex = 4;
                    else if (c.device == "fp") cmbUDPDevices.SelectedIndex = 5;

                    cmbUDPVirtualDeviceType.SelectedIndex = -1;
                    nudUDPVirtualDeviceSN.Value = -1;
                    if (c.virtualDeviceType != null && c.virtualDeviceType.Length > 0 && c.virtualDevice != null && c.virtualDevice.Length > 0)
                    {
                        if (c.virtualDeviceType == "ag") cmbUDPVirtualDeviceType.SelectedIndex = 0;
                        else if (c.virtualDeviceType == "at") cmbUDPVirtualDeviceType.SelectedIndex = 1;
                        else if (c.virtualDeviceType == "px") cmbUDPVirtualDeviceType.SelectedIndex = 2;
                        else if (c.virtualDeviceType == "lx") cmbUDPVirtualDeviceType.SelectedIndex = 3;
                        else if (c.virtualDeviceType == "sd") cmbUDPVirtualDeviceType.SelectedIndex = 4;
                        else if (c.virtualDeviceType == "fp") cmbUDPVirtualDeviceType.SelectedIndex = 5;
                        setNumericUpDownValue(nudUDPVirtualDeviceSN, int.Parse(c.virtualDevice));
                    }
                    // Same rule as the TCP branch: enabled and checked only in configured mode
                    // with a serial of zero or more.
                    enableFailuresNotificationsUDP.Checked = cmbUDPVirtualDeviceType.Enabled = nudUDPVirtualDeviceSN.Enabled = rbtConfigured.Checked && nudUDPVirtualDeviceSN.Value >= 0;

                    showChangesMark(txtUDPName, c.newName != c.name);
                    showChangesMark(nudUDPPort, c.isPortChanged);
                    showChangesMark(cmbUDPDevices, c.isDeviceChanged);
                    showChangesMark(cmbUDPVirtualDeviceType, c.isVDTChanged);
                    showChangesMark(nudUDPVirtualDeviceSN, c.isVDChanged);
                }
                else MessageBox.Show("Key " + name + " not found!", "Internal error");
            }
            else if (e.Node.Parent != null && e.Node.Parent.Name == "NodeModems")
            {
                bringToFrontInputs(pnlInputsGSM);
                if (_cfg.getConnectorsHashTable().ContainsKey(name))
                {
                    TalreTro.Connector c = (TalreTro.Connector)_cfg.getConnectorsHashTable()[name];
                    txtGSMName.Tag = c.newName;
                    txtGSMName.Text = c.newName;
                    // A serial port name not yet in the list is added so it can be displayed. An
                    // empty port clears the combo's text.
                    if (c.port != null && c.port.Length > 0)
                    {
                        if (!cmbGSMPort.Items.Contains(c.port)) cmbGSMPort.Items.Add(c.port);
                        cmbGSMPort.Text = c.port;
                    }
                    else
                        cmbGSMPort.Text = "";
                    // The five serial settings are joined with dashes in a fixed order: baud, data
                    // bits, parity, stop bits, flow control. An example is "115200-8-N-1-N".
                    // btnGSMPortParams_Click passes this text to the port dialog.
                    txtGSMPortParams.Text = c.baudRate + "-" + c.characterSize + "-" + c.parity + "-" + c.stopBits + "-" + c.flowControl;
                    txtGSMPin.Text = c.pin;
                    txtGSMPrefix.Text = c.prefix;

                    cmbGSMVirtualDeviceType.SelectedIndex = -1;
                    nudGSMVirtualDeviceSN.Value = -1;
                    if (c.virtualDeviceType != null && c.virtualDeviceType.Length > 0 &&
                        c.virtualDevice != null && c.virtualDevice.Length > 0)
                    {
                        if (c.virtualDeviceType == "ag") cmbGSMVirtualDeviceType.SelectedIndex = 0;
                        else if (c.virtualDeviceType == "at") cmbGSMVirtualDeviceType.SelectedIndex = 1;
                        else if (c.virtualDeviceType == "px") cmbGSMVirtualDeviceType.SelectedIndex = 2;
                        else if (c.virtualDeviceType == "lx") cmbGSMVirtualDeviceType.SelectedIndex = 3;
                        else if (c.virtualDeviceType == "sd") cmbGSMVirtualDeviceType.SelectedIndex = 5;
                        else if (c.virtualDeviceType == "fp") cmbGSMVirtualDeviceType.SelectedIndex = 6;
                        setNumericUpDownValue(nudGSMVirtualDeviceSN, int.Parse(c.virtualDevice));
                    }
                    enableFailuresNotificationsGSM.Checked = cmbGSMVirtualDeviceType.Enabled = nudGSMVirtualDeviceSN.Enabled = rbtConfigured.Checked && nudGSMVirtualDeviceSN.Value >= 0;

                    showChangesMark(txtGSMName, c.newName != c.name);
                    showChangesMark(cmbGSMPort, c.isPortChanged);
                    // A single bold mark covers the combined parameter text, so a change to any
                    // one of the five serial settings highlights it.
                    showChangesMark(txtGSMPortParams, c.isBRChanged || c.isCSChanged || c.isPrChanged || c.isSBChanged || c.isFCChanged);
                    showChangesMark(txtGSMPrefix, c.isPrefixChanged);
                    showChangesMark(txtGSMPin, c.isPINChanged);
                    showChangesMark(cmbGSMVirtualDeviceType, c.isVDTChanged);
                    showChangesMark(nudGSMVirtualDeviceSN, c.isVDChanged);
                }
                else MessageBox.Show("Key " + name + " not found!", "Internal error");
            }
            else if (e.Node.Parent != null && e.Node.Parent.Name == "NodeSMSC")
            {
                bringToFrontInputs(pnlInputsSMSC);
                if (_cfg.getConnectorsHashTable().ContainsKey(name))
                {
                    TalreTro.Connector c = (TalreTro.Connector)_cfg.getConnectorsHashTable()[name];
                    txtSMSCName.Tag = c.newName;
                    txtSMSCName.Text = c.newName;

                    // The SMSC type is compared case-insensitively. "SMPP" selects index 0, and
                    // any other value selects index 1.
                    bool bSMSCType = c.Smsc_type.ToUpper().Equals("SMPP");
                    cmbSMSCType.SelectedIndex = (bSMSCType) ? 0 : 1;

                    txtSMSCHost.Text = c.Host;
                    setNumericUpDownValue(nudSMSCPort, int.Parse(c.port));
                    txtSMSCNumber.Text = c.Number;
                    txtSMSCUser.Text = c.User;
                    txtSMSCPass.Text = c.Pass;

                    // The two extra parameter fields are shown and filled only for SMPP. For the
                    // other type they are hidden and keep their old text.
                    if (bSMSCType)
                    {
                        lblSMSCParam1.Visible = txtSMSCParam1.Visible = true;
                        lblSMSCParam2.Visible = txtSMSCParam2.Visible = true;
                        txtSMSCParam1.Text = c.Smsc_param1;
                        txtSMSCParam2.Text = c.Smsc_param2;
                    }
                    else
                    {
                        lblSMSCParam1.Visible = txtSMSCParam1.Visible = false;
                        lblSMSCParam2.Visible = txtSMSCParam2.Visible = false;
                    }

                    cmbSMSCVirtualDeviceType.SelectedIndex = -1;
                    nudSMSCVirtualDeviceSN.Value = -1;
                    if (c.virtualDeviceType != null && c.virtualDeviceType.Length > 0 &&
                        c.virtualDevice != null && c.virtualDevice.Length > 0)
                    {
                        // The SMSC virtual-type mapping uses indexes 4 and 5 for "sd" and "fp",
                        // like the UDP branch.
                        if (c.virtualDeviceType == "ag") cmbSMSCVirtualDeviceType.SelectedIndex = 0;
                        else if (c.virtualDeviceType == "at") cmbSMSCVirtualDeviceType.SelectedIndex = 1;
                        else if (c.virtualDeviceType == "px") cmbSMSCVirtualDeviceType.SelectedIndex = 2;
                        else if (c.virtualDeviceType == "lx") cmbSMSCVirtualDeviceType.SelectedIndex = 3;
                        else if (c.virtualDeviceType == "sd") cmbSMSCVirtualDeviceType.SelectedIndex = 4;
                        else if (c.virtualDeviceType == "fp") cmbSMSCVirtualDeviceType.SelectedIndex = 5;
                        setNumericUpDownValue(nudSMSCVirtualDeviceSN, int.Parse(c.virtualDevice));
                    }
                    enableFailuresNotificationsSMSC.Checked = cmbSMSCVirtualDeviceType.Enabled = nudSMSCVirtualDeviceSN.Enabled = rbtConfigured.Checked && nudSMSCVirtualDeviceSN.Value >= 0;

                    showChangesMark(txtSMSCName, c.newName != c.name);
                    showChangesMark(cmbSMSCType, c.isSMSCTypeChanged);
                    showChangesMark(txtSMSCHost, c.isHostChanged);
                    showChangesMark(nudSMSCPort, c.isPortChanged);
                    showChangesMark(txtSMSCNumber, c.isNumberChanged);
                    showChangesMark(txtSMSCUser, c.isUserChanged);
                    showChangesMark(txtSMSCPass, c.isPassChanged);
                    showChangesMark(txtSMSCParam1, c.isSMSCParam1Changed);
                    showChangesMark(txtSMSCParam2, c.isSMSCParam2Changed);
                    showChangesMark(cmbSMSCVirtualDeviceType, c.isVDTChanged);
                    showChangesMark(nudSMSCVirtualDeviceSN, c.isVDChanged);
                }
                else MessageBox.Show("Key " + name + " not found!", "Internal error");
            }
            else
                bringToFrontInputs(pnlInputsNone);
            // Adding is allowed only on a category node (level 1), and removing only on a
            // connector (level 2). Both buttons also require configured mode, but the context-menu
            // items depend only on the level.
            btnInputsAdd.Enabled = rbtConfigured.Checked && e.Node.Level == 1;
            btnInputsRemove.Enabled = rbtConfigured.Checked && e.Node.Level == 2;
            mnuItemInputsAdd.Visible = e.Node.Level == 1;
            mnuItemInputsRemove.Visible = e.Node.Level == 2;
            // The guard is cleared on every path, including after a "not found" message.
            _bInputsNodeChanging = false;
        }

        /// <summary>
        /// Creates a new Font when the mark changes; the bold style is the only marker of an
        /// unsaved change in these controls.
        /// </summary>
        private void showChangesMark(System.Windows.Forms.Control x, bool changed)
        {
            // Comparing the current boldness with the wanted state means a new Font is created
            // only when the mark actually flips. Repeated calls with the same value leave the
            // control's font untouched.
            if (x.Font.Bold != changed)
                x.Font = new Font(x.Font, changed ? FontStyle.Bold : FontStyle.Regular);
        }

        // All done =======================================================


        private void treeInputs_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // TreeView does not select a node on right-click by itself. Selecting it here runs
            // AfterSelect, so the context-menu items shown match the node that was clicked.
            treeInputs.SelectedNode = e.Node;
        }

        // "..." в окнах Входящий\Исходящий поток: Входящий GSM: Настройка параметров GSM-модема --> configurator
        private void btnGSMPortParams_Click(object sender, System.EventArgs e)
        {
            // The dialog starts from the current parameter string, trimmed of surrounding spaces.
            frmCOMConfig frm = new frmCOMConfig(_ResourceManager, _cul, txtGSMPortParams.Text.Trim());
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // Only the text box receives the dialog's result. The connector object is not
                // updated in this method.
                txtGSMPortParams.Text = frm.Output();
                onConfigChange();
            }
            // Forms shown with ShowDialog are not disposed when closed, so the dialog is disposed
            // explicitly whether it returned OK or not.
            frm.Dispose();
        }

        // Refresh input connectors tree =======================================================================

        private void refreshInputsList(TalreTro cfg)
        {
            // The tree has a fixed shape: one root whose four children are the protocol categories
            // in this order. Each category's connector nodes are cleared before rebuilding.
            treeInputs.Nodes[0].Nodes[0].Nodes.Clear(); //Input TCPIP connectors
            treeInputs.Nodes[0].Nodes[1].Nodes.Clear(); //Input UDP connectors
            treeInputs.Nodes[0].Nodes[2].Nodes.Clear(); //Input GSM connectors
            treeInputs.Nodes[0].Nodes[3].Nodes.Clear(); //Input SMSC connectors

            Hashtable connectorsRef = cfg.getConnectorsHashTable();
            ArrayList connectorsObjs = new ArrayList();
            connectorsObjs.AddRange(connectorsRef.Values);
            // The connectors are copied from the table into a list and sorted, so the tree order
            // comes from the Connector type's own comparison rather than the hash table's order.
            connectorsObjs.Sort();

            foreach (TalreTro.Connector c in connectorsObjs)
            {
                // The protocol is matched case-insensitively and decides the category node. A
                // connector with an unrecognised protocol gets no new tree node in this loop.
                if (c.proto.ToLower() == "tcp") c.node = treeInputs.Nodes[0].Nodes[0].Nodes.Add(c.newName);
                else if (c.proto.ToLower() == "udp") c.node = treeInputs.Nodes[0].Nodes[1].Nodes.Add(c.newName);
                else if (c.proto.ToLower() == "gsm") c.node = treeInputs.Nodes[0].Nodes[2].Nodes.Add(c.newName);
                else if (c.proto.ToLower() == "smsc") c.node = treeInputs.Nodes[0].Nodes[3].Nodes.Add(c.newName);

                // Called for every connector after its node assignment, so each node's font
                // reflects that connector's pending changes.
                c.restoreNodeFont();
            }
            treeInputs.ExpandAll();
            // After a rebuild no connector is loaded, so the empty panel is shown.
            bringToFrontInputs(pnlInputsNone);
        }

        // Input Buttons Plus and Versus =======================================================================

        private void btnInputsAdd_Click(object sender, System.EventArgs e)
        {
            ActionAddInput();
        }

        private void mnuItemInputsAdd_Click(object sender, System.EventArgs e)
        {
            ActionAddInput();
        }

        /// <summary>
        /// Creates a connector named "new_" plus the lowest free number from 0 to 999. For example,
        /// if new_0 and new_1 exist, new_2 is used. If all 1000 names are taken, the loop ends
        /// without doing anything.
        /// </summary>
        private void ActionAddInput()
        {
            string baseName = "new_";
            string name = "";
            Hashtable cons = _cfg.getConnectorsHashTable();

            for (int k = 0; k < 1000; k++)
            {
                if (!cons.ContainsKey(baseName + k))
                {
                    name = baseName + k;
                    TalreTro.Connector c = new TalreTro.Connector();
                    c.newName = c.name = name;
                    // Raised so that the assignments below, and the selection of the new node, do
                    // not trigger AfterSelect and reload the panel over these defaults.
                    _bInputsNodeChanging = true;
                    // The currently selected node must be a category node for any branch to match.
                    // Its Name picks the protocol and the default values.
                    if (treeInputs.SelectedNode.Name == "NodeTCPIP")
                    {
                        bringToFrontInputs(pnlInputsTCPIP);
                        txtTCPIPName.Tag = txtTCPIPName.Text = name;
                        // A new TCP connector defaults to port 6000, the device at index 0 ("ag")
                        // and keep-alive off with 60 shown. Its stored keep-alive value is an
                        // empty string.
                        nudTCPIPPort.Value = 6000;
                        cmbTCPIPDevices.SelectedIndex = 0;
                        cmbTCPIPVirtualDeviceType.Text = "";
                        nudTCPIPVirtualDeviceSN.Value = 0;
                        nudTCPIPKeepAlive.Value = 60; chkTCPIPKeepAlive.Checked = false;
                        // The port string is read back from the control after assignment, so it
                        // matches what the field displays.
                        c.port = nudTCPIPPort.Value.ToString();
                        c.device = "ag";
                        c.proto = "tcp";
                        c.node = treeInputs.Nodes[0].Nodes[0].Nodes.Add(name);
                        c.TCPKeepAlive = "";
                        enableFailuresNotificationsTCP.Checked = cmbTCPIPVirtualDeviceType.Enabled = nudTCPIPVirtualDeviceSN.Enabled = false;
                    }
                    else if (treeInputs.SelectedNode.Name == "NodeUDP")
                    {
                        bringToFrontInputs(pnlInputsUDP);
                        txtUDPName.Tag = txtUDPName.Text = name;
                        nudUDPPort.Value = 6000;
                        cmbUDPDevices.SelectedIndex = 0;
                        cmbUDPVirtualDeviceType.Text = "";
                        nudUDPVirtualDeviceSN.Value = 0;
                        c.port = nudUDPPort.Value.ToString();
                        c.device = "ag";
                        c.proto = "udp";
                        c.node = treeInputs.Nodes[0].Nodes[1].Nodes.Add(name);
                        enableFailuresNotificationsUDP.Checked = cmbUDPVirtualDeviceType.Enabled = nudUDPVirtualDeviceSN.Enabled = false;
                    }
                    else if (treeInputs.SelectedNode.Name == "NodeModems")
                    {
                        bringToFrontInputs(pnlInputsGSM);
                        txtGSMName.Tag = txtGSMName.Text = name;
                        // A new modem starts with the default serial settings string and an empty
                        // port, PIN and prefix. Its device is "any".
                        txtGSMPortParams.Text = "115200-8-N-1-N";
                        txtGSMPin.Text = "";
                        txtGSMPrefix.Text = "";
                        cmbGSMPort.Text = "";
                        cmbGSMVirtualDeviceType.Text = "";
                        cmbGSMVirtualDeviceType.Enabled = false;
                        nudGSMVirtualDeviceSN.Value = -1;

                        c.port = cmbGSMPort.Text;
                        c.device = "any";
                        c.proto = "gsm";
                        // Called only after the default parameter text and the empty port are in
                        // place.
                        extractGSMComParameters(c);
                        c.pin = txtGSMPin.Text;
                        c.prefix = txtGSMPrefix.Text;
                        c.node = treeInputs.Nodes[0].Nodes[2].Nodes.Add(name);
                        enableFailuresNotificationsGSM.Checked = cmbGSMVirtualDeviceType.Enabled = nudGSMVirtualDeviceSN.Enabled = false;
                    }
                    else if (treeInputs.SelectedNode.Name == "NodeSMSC")
                    {
                        bringToFrontInputs(pnlInputsSMSC);
                        txtSMSCName.Tag = txtSMSCName.Text = name;

                        txtSMSCHost.Text = "";
                        // A new SMSC connector defaults to port 4322 and the first type in the
                        // combo.
                        nudSMSCPort.Value = 4322;
                        txtSMSCNumber.Text = "";
                        txtSMSCUser.Text = "";
                        txtSMSCPass.Text = "";
                        txtSMSCParam1.Text = "";
                        txtSMSCParam2.Text = "";
                        cmbSMSCVirtualDeviceType.Text = "";
                        cmbSMSCVirtualDeviceType.Enabled = false;
                        nudSMSCVirtualDeviceSN.Value = -1;

                        //SMSC Type
                        cmbSMSCType.SelectedIndex = 0;

                        c.proto = "smsc";
                        c.device = "any";
                        c.port = nudSMSCPort.Value.ToString();
                        c.Smsc_type = cmbSMSCType.Text.ToLower();
                        c.node = treeInputs.Nodes[0].Nodes[3].Nodes.Add(name);
                        enableFailuresNotificationsSMSC.Checked = cmbSMSCVirtualDeviceType.Enabled = nudSMSCVirtualDeviceSN.Enabled = false;
                    }

                    // The connector is registered and selected only when one of the branches
                    // attached a tree node to it. Selecting it happens under the raised guard, so
                    // the panel keeps the defaults.
                    if (c.node != null)
                    {
                        treeInputs.SelectedNode = c.node;
                        _cfg.addConnector(c);
                        // The new node is a level-2 connector, so Add is turned off and Remove on,
                        // as AfterSelect would do.
                        btnInputsAdd.Enabled = mnuItemInputsAdd.Visible = false;
                        btnInputsRemove.Enabled = mnuItemInputsRemove.Visible = true;
                    }
                    _bInputsNodeChanging = false;
                    // The commit buttons are enabled on every pass that reaches here, even when no
                    // branch matched.
                    onConfigChange();
                    return;
                }
            }
        }
    }
}
