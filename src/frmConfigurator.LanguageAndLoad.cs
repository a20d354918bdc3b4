/*
 * Localizes the configurator window from a stored locale and prepares it after the user connects
 * through the connection dialog. On load, the dialog's result replaces _settings, and a DATABASE
 * connector, if present, fills the database-check controls. The About fields and serial port lists
 * are then filled, and calling rbtConfigured_CheckedChanged shows either the configured or the
 * running configuration with matching edit rights. setReadOnlyRecursive walks the tab control's
 * control tree to switch editing on or off, while setReadOnlyForAddRemoveButtons enables add and
 * remove by tree selection. The flags _isChangingLang and _bGeneralConfigChanging are raised
 * around programmatic control updates, so change handlers that test them, such as the General
 * config handlers here, skip user-edit handling.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using TalreTro;
using System.Threading;
using System.Globalization;
using Microsoft.Win32;


namespace TalreTro
{
    public partial class frmConfigurator : Form
    {
        /// <summary>
        /// Relabels each localized control for the culture stored in the user's registry, then
        /// selects the matching entry in languagesComboBox. When the key or the Locale value is
        /// absent it falls back to the current culture's name. It can run again after the stored
        /// locale changes, because the combo boxes it fills are cleared first and repeated calls do
        /// not duplicate items.
        /// </summary>
        private void ChangeLanguage()
        {
            // avoid recursion wih lang selector
            _isChangingLang = true;

            //Read the language in the registry, set CurrentCulture and CurrentUICulture by this
            string cultureName = System.Globalization.CultureInfo.CurrentCulture.Name;
            // OpenSubKey opens the key read-only and returns null when it does not exist; the
            // check below handles that by keeping the default culture name.
            RegistryKey regKeyMachine = Registry.CurrentUser.OpenSubKey("Software\\VALNOTEC\\OSM\\Configurator\\");
            if (regKeyMachine != null)
            {
                object value = regKeyMachine.GetValue("Locale");
                // The value must be stored as a string; the direct cast throws
                // InvalidCastException for any other registry value type, such as a DWORD.
                if (value != null) cultureName = (string)value;
                regKeyMachine.Close();
            }

            // An unknown or malformed culture name makes this constructor throw, so the stored
            // value must be a valid culture name such as "pl-PL".
            CultureInfo cul = new CultureInfo(cultureName);
            _cul = cul;
            // Both cultures are switched on the current thread. CurrentUICulture drives resource
            // lookups that omit a culture argument, and CurrentCulture governs number and date
            // formatting, such as the numeric values converted to strings on load.
            Thread.CurrentThread.CurrentCulture = cul;
            Thread.CurrentThread.CurrentUICulture = cul;

            // GetString returns null for a missing resource key, and string concatenation treats
            // null as empty, so the title would then show only " v" and the version.
            this.Text = _ResourceManager.GetString("TalreTro", cul) + " v" + ver;

            rbtConfigured.Text = _ResourceManager.GetString("ConfiguredValues", cul);
            rbtRunning.Text = _ResourceManager.GetString("RunningValues", cul);

            btnOK.Text = _ResourceManager.GetString("OK", cul);
            btnApply.Text = _ResourceManager.GetString("Apply", cul);
            btnCancel.Text = _ResourceManager.GetString("Cancel", cul);

            tabAbout.Text = _ResourceManager.GetString("tabAbout", cul);
            tabInput.Text = _ResourceManager.GetString("tabInputs", cul);
            tabOutput.Text = _ResourceManager.GetString("tabOutputs", cul);
            tabGeneral.Text = _ResourceManager.GetString("tabGeneral", cul);

            lblAddresTitle.Text = _ResourceManager.GetString("Address", cul);
            lblOSNameTitle.Text = _ResourceManager.GetString("OSName", cul);
            lblOSMVersionTitle.Text = _ResourceManager.GetString("OSMVersion", cul);
            lblLicenseTile.Text = _ResourceManager.GetString("License", cul);
            lblRunningSinceTile.Text = _ResourceManager.GetString("RunningSince", cul);

            #region General Tab

            // This call omits cul, so the lookup uses the thread's CurrentUICulture; it matches
            // the other calls only because that culture was set to the same value above.
            grpBoxCommandServer.Text = _ResourceManager.GetString("CommandServerGroup");
            groupBoxNonEncryptedCommandServer.Text = _ResourceManager.GetString("NonEncryptedCommandServer", cul);
            lblCommandListeningPort.Text = _ResourceManager.GetString("CommandListeningPort", cul);

            boxEncryptedCommandServer.Text = _ResourceManager.GetString("EncryptedCommandServer", cul);
            lblCommandListeningPortEncrypted.Text = _ResourceManager.GetString("CommandListeningPort", cul);
            lblCmdServerEncryptionKey.Text = _ResourceManager.GetString("EncryptionKey", cul);

            chkAutoAddDevices.Text = _ResourceManager.GetString("AutoAddDevices", cul);

            grpBuffers.Text = _ResourceManager.GetString("Buffers", cul);
            lblBuffersPath.Text = _ResourceManager.GetString("BuffersPath", cul);
            lblBuffersDiskspaceAvilable.Text = _ResourceManager.GetString("BuffersAvailable", cul);
            lblBuffersDefaultSize.Text = _ResourceManager.GetString("BuffersDefaultSize", cul);
            lblBuffersDefaultSizeUnit.Text = _ResourceManager.GetString("UnitMegabytes", cul);

            #endregion
            #region Inputs

            // Tree nodes are addressed by fixed position, so treeInputs must keep a root with at
            // least four children in this order: TCP/IP, UDP, modems, SMSC. With fewer nodes the
            // indexer throws ArgumentOutOfRangeException.
            treeInputs.Nodes[0].Text = _ResourceManager.GetString("InputsConnectors", cul);
            treeInputs.Nodes[0].Nodes[0].Text = _ResourceManager.GetString("InputsConnectorsTCPIP", cul);
            treeInputs.Nodes[0].Nodes[1].Text = _ResourceManager.GetString("UDP", cul);
            treeInputs.Nodes[0].Nodes[2].Text = _ResourceManager.GetString("InputsConnectorsModems", cul);
            treeInputs.Nodes[0].Nodes[3].Text = _ResourceManager.GetString("InputsConnectorsSMSC", cul);
            // Chained assignment gives the button and its context menu item the same text from one
            // lookup.
            btnInputsAdd.Text = mnuItemInputsAdd.Text = _ResourceManager.GetString("InOutAdd", cul);
            btnInputsRemove.Text = mnuItemInputsRemove.Text = _ResourceManager.GetString("Remove", cul);
            lblInputsNone.Text = _ResourceManager.GetString("InputsNoneTitle", cul);
            lblTCPIPTitle.Text = _ResourceManager.GetString("InputsConnectorsTCPIP", cul);
            lblUDPTitle.Text = _ResourceManager.GetString("UDP", cul);
            lblGSMTitle.Text = _ResourceManager.GetString("InputsConnectorsModem", cul);
            lblSMSCTitle.Text = _ResourceManager.GetString("InputsConnectorsSMSC", cul);
            // The four input types share one resource string for their parameter groups; a new
            // input type needs its group added to this chain.
            grpSMSCParameters.Text = grpTCPIPParameters.Text = grpUDPParameters.Text = grpGSMParameters.Text = _ResourceManager.GetString("Parameters", cul);
            lblSMSCName.Text = lblTCPIPName.Text = lblUDPName.Text = lblGSMName.Text = _ResourceManager.GetString("Name", cul);
            lblTCPIPDevices.Text = lblUDPDevices.Text = _ResourceManager.GetString("InputsDevice", cul);
            lblTCPIPPort.Text = lblUDPPort.Text = _ResourceManager.GetString("InputsListPort", cul);
            lblTCPIPKeepAlive.Text = _ResourceManager.GetString("InputsTCPIPKeepAlive", cul);
            lblTCPIPKeepAliveUnit.Text = _ResourceManager.GetString("UnitSeconds", cul);
            lblSMSCType.Text = _ResourceManager.GetString("InputsSMSCType", cul);
            lblSMSCHost.Text = _ResourceManager.GetString("Host", cul);
            lblSMSCNumber.Text = _ResourceManager.GetString("InputsSMSCNumber", cul);
			//Backup section
			grpBackup.Text = _ResourceManager.GetString("Backup", cul);
			lblBackupDevice.Text = _ResourceManager.GetString("BackupDevice", cul);
			grBoxBackupShare.Text = _ResourceManager.GetString("BackupShare", cul);
			lblBackupNetshareIP.Text = _ResourceManager.GetString("BackupShareIP", cul);
			lblBackupNetshareName.Text = _ResourceManager.GetString("BackupSharePath", cul);
			lblBackupNetshareUser.Text = _ResourceManager.GetString("User", cul);
			lblBackupNetsharePass.Text = _ResourceManager.GetString("Password", cul);
			lblBackupInterval.Text = _ResourceManager.GetString("BackupPeriod", cul);
			chkBackupCompression.Text = _ResourceManager.GetString("BackupCompression", cul);

			//Watchdog section
			grpWatchdog.Text = _ResourceManager.GetString("Watchdog", cul);
			chkWatchdog.Text = _ResourceManager.GetString("WatchdogOn", cul);
			lblWatchdogPeriod.Text = _ResourceManager.GetString("WatchdogPeriod", cul);
			lblWatchdogPeriodUnits.Text = _ResourceManager.GetString("UnitMinutes", cul);
			chkDeactivateOnExit.Text = _ResourceManager.GetString("WatchdogDeactivate", cul);

            lblSMSCUser.Text = _ResourceManager.GetString("OutputsALDBUser", cul);
            lblSMSCPass.Text = _ResourceManager.GetString("Password", cul);
            lblSMSCPort.Text = _ResourceManager.GetString("Port", cul);
                    
			lblAnalyserEncryptionKey.Text = _ResourceManager.GetString("EncryptionKey", cul);

            // New labels for failures notifications
            enableFailuresNotificationsTCP.Text = enableFailuresNotificationsUDP.Text = enableFailuresNotificationsSMSC.Text = enableFailuresNotificationsGSM.Text = _ResourceManager.GetString("Enable", cul);
            grpSMSCNotifications.Text = grpTCPIPNotifications.Text = grpUDPNotifications.Text = grpGSMNotifications.Text = _ResourceManager.GetString("InputsFailures", cul);

            // New labels for virtual device types
            lblSMSCVirtualDeviceType.Text = lblTCPIPVirtualDeviceType.Text = lblUDPVirtualDeviceType.Text = lblGSMVirtualDeviceType.Text = _ResourceManager.GetString("VirtualDeviceType", cul);

            // New labels for virtual device serial numbers
            lblSMSCVirtualDeviceSN.Text = lblTCPIPVirtualDeviceSN.Text = lblUDPVirtualDeviceSN.Text = lblGSMVirtualDeviceSN.Text = _ResourceManager.GetString("VirtualDeviceSN", cul);

            lblGSMPort.Text = _ResourceManager.GetString("SerialPort", cul);
            lblGSMPortParams.Text = _ResourceManager.GetString("Parameters", cul);
            lblGSMPin.Text = _ResourceManager.GetString("InputsModemPin", cul);
            lblGSMPrefix.Text = _ResourceManager.GetString("InputsModemPrefix", cul);

            #endregion

			#region
			//Audting area
			tabAudit.Text = _ResourceManager.GetString("UserActivityReport", cul);
			grpBoxAudit.Text = _ResourceManager.GetString("UserActivityReport", cul);

			grpBoxDbConnection.Text = _ResourceManager.GetString("DbConnection", cul);
			grpBoxAuthorization.Text = _ResourceManager.GetString("AuditDbAuthentication", cul);

			chkAudit.Text = _ResourceManager.GetString("Enable", cul);
			lblAuditDbHost.Text = _ResourceManager.GetString("Host", cul);
			lblAuditDbName.Text = _ResourceManager.GetString("UserActivityReportDbName", cul);
			lblAuditDbPort.Text = _ResourceManager.GetString("Port", cul);

			lblAuditDbUser.Text = _ResourceManager.GetString("User", cul);
			lblAuditDbPass.Text = _ResourceManager.GetString("Password", cul);

			grpBoxDbCheck.Text = _ResourceManager.GetString("AuditDbCheck", cul);
			checkBoxDBCheckOn.Text = _ResourceManager.GetString("Enable", cul);
			lblAuditVirtualDeviceType.Text = _ResourceManager.GetString("VirtualDeviceType", cul);
			lblAuditVirtualDeviceSerialNumber.Text = _ResourceManager.GetString("VirtualDeviceSN", cul);
			#endregion

            #region Outputs

            treeOutputs.Nodes[0].Text = _ResourceManager.GetString("OutputsAnalysers", cul);
            treeOutputs.Nodes[1].Text = _ResourceManager.GetString("OutputsGroups", cul);
            treeOutputs.Nodes[0].Nodes[2].Text = _ResourceManager.GetString("OutputsALDB", cul);
            btnOutputsAdd.Text = mnuItemOutputsAdd.Text = _ResourceManager.GetString("InOutAdd", cul);
            mnuItemOutputsAddToGroup.Text = _ResourceManager.GetString("OutputsAddToGroup", cul);
            btnOutputsRemove.Text = mnuItemOutputsRemove.Text = _ResourceManager.GetString("Remove", cul);
            lblOutputNone.Text = _ResourceManager.GetString("OutputsNone", cul);
            lblALTCPUDPTitle.Text = _ResourceManager.GetString("OutputsALTCPUDP", cul);
            lblALDBTitle.Text = _ResourceManager.GetString("OutputsALDB", cul);
            grpALDBParameters.Text = grpALRS232Parameters.Text = grpALTCPUDPParameters.Text = _ResourceManager.GetString("Parameters", cul);
            lblALDBName.Text = lblALRS232Name.Text = lblALTCPUDPName.Text = _ResourceManager.GetString("Name", cul);
            lblALDBFormat.Text = lblALRS232Format.Text = lblALTCPUDPFormat.Text = _ResourceManager.GetString("OutputsFormat", cul);
            grpALTCPUDPProtocol.Text = _ResourceManager.GetString("OutputsTCPUDPProtocol", cul);
            rbtALTCPUDP_TCP.Text = _ResourceManager.GetString("OutputsTCPUDPProtoTCP", cul);
            rbtALTCPUDP_UDP.Text = _ResourceManager.GetString("UDP", cul);
            lblALTCPUDPAddress.Text = lblALDBAddress.Text = _ResourceManager.GetString("Address", cul);
            lblALTCPUDPPort.Text = lblALDBPort.Text = _ResourceManager.GetString("Port", cul);
            btnALRS232Auth.Text = btnALDBAuth.Text = btnALTCPUDPAuth.Text = _ResourceManager.GetString("OutputsAuthenticationAndAuthorization", cul);

            lblALTCPUDPMode.Text = _ResourceManager.GetString("Mode", cul);
            checkListen.Text = _ResourceManager.GetString("ModeListen", cul);

            lblALDBUser.Text = _ResourceManager.GetString("OutputsALDBUser", cul);
            lblALDBPassword.Text = _ResourceManager.GetString("Password", cul);
            lblALDBDBName.Text = _ResourceManager.GetString("OutputsALDBName", cul);

            lblALRS232Port.Text = _ResourceManager.GetString("SerialPort", cul);
            lblALRS232PortParams.Text = _ResourceManager.GetString("Parameters", cul);
            lblALAuth.Text = _ResourceManager.GetString("OutputsAuthAndAuth", cul);
            lblALAuthPasswords.Text = _ResourceManager.GetString("OutputsAuthAndAuthPasswords", cul);
            dgvcolPass.HeaderText = _ResourceManager.GetString("Password", cul);
            dgvcolDesc.HeaderText = _ResourceManager.GetString("OutputsAuthAndAuthDesc", cul);
            lblALDBAuthLevel.Text = _ResourceManager.GetString("OutputsAuthAndAuthLevel", cul);
            lblALDBAuthLevelDevices.Text = _ResourceManager.GetString("OutputsAuthAndAuthLevelDevices", cul);
            btnALAuthBack.Text = _ResourceManager.GetString("OutputsAuthAndAuthBack", cul);

            lblGroupTitle.Text = _ResourceManager.GetString("OutputsGroup", cul);
            grpGroupParameters.Text = _ResourceManager.GetString("Parameters", cul);
            lblGroupName.Text = _ResourceManager.GetString("Name", cul);
            grpGroupAckMethod.Text = _ResourceManager.GetString("OutputsGroupAck", cul);
            rbtGroupAckOne.Text = _ResourceManager.GetString("OutputsGroupAckOne", cul);
            rbtGroupAckAll.Text = _ResourceManager.GetString("OutputsGroupaAckAll", cul);
            lblGroupBuffername.Text = _ResourceManager.GetString("OutputsGroupBuffer", cul);
            lblGroupMaxMessages.Text = _ResourceManager.GetString("OutputsGroupMsgLimit", cul);
            lblGroupMaxSize.Text = _ResourceManager.GetString("OutputsGroupSizeLimit", cul);
            lblGroupRetryTime.Text = _ResourceManager.GetString("OutputsGroupRetryTime", cul);
            lblGroupRetryTimeUnit.Text = _ResourceManager.GetString("UnitSeconds", cul);
            lblGroupDefault.Text = _ResourceManager.GetString("OutputsGroupDefault", cul);
            lblGroupStateSignal.Text = _ResourceManager.GetString("OutputsGroupDeviceState", cul);
            lblGroupStateSignalUnit.Text = _ResourceManager.GetString("UnitSeconds", cul);
            grpBoxGroupTestSignal.Text = _ResourceManager.GetString("OutputsGroupTestSignal", cul);
            chkGroupVD.Text = _ResourceManager.GetString("Enable", cul);
            lblGroupVDT.Text = _ResourceManager.GetString("OutputsGroupTestDeviceType", cul);
            lblGroupVDSN.Text = _ResourceManager.GetString("OutputsGroupTestDeviceSN", cul);
            lblGroupVDPeriod.Text = _ResourceManager.GetString("OutputsGroupTestPeriod", cul);

            lblGroupALTitle.Text = _ResourceManager.GetString("OutputsGroupAL", cul);
            grpGroupALParameters.Text = _ResourceManager.GetString("Parameters", cul);
            lblGroupALName.Text = _ResourceManager.GetString("Name", cul);
            lblGroupALMandatory.Text = _ResourceManager.GetString("OutputsGroupALMandatory", cul);
            // Items are cleared before adding so repeated language changes do not stack
            // duplicates. Insertion order defines the indices (0 None, 1 read, 2 read/write), so
            // anything reading SelectedIndex depends on this order.
            cmbALAuthLevel.Items.Clear();
            cmbALAuthLevel.Items.Add(_ResourceManager.GetString("None", cul));
            cmbALAuthLevel.Items.Add(_ResourceManager.GetString("OutputsAuthAndAuthLevelRead", cul));
            cmbALAuthLevel.Items.Add(_ResourceManager.GetString("OutputsAuthAndAuthLevelReadWrite", cul));
            // This list has no None entry, so its indices are shifted relative to cmbALAuthLevel:
            // 0 read, 1 read/write, 2 limited read.
            cmbALAuthLevelDevices.Items.Clear();
            cmbALAuthLevelDevices.Items.Add(_ResourceManager.GetString("OutputsAuthAndAuthLevelRead", cul));
            cmbALAuthLevelDevices.Items.Add(_ResourceManager.GetString("OutputsAuthAndAuthLevelReadWrite", cul));
            cmbALAuthLevelDevices.Items.Add(_ResourceManager.GetString("OutputsAuthAndAuthLevelReadLimited", cul));
            languageLabel.Text = _ResourceManager.GetString("Language", cul);
            // Language names are written in their own language and are not looked up as resources,
            // so the list reads the same in every culture; their order must match the indices
            // chosen below.
            languagesComboBox.Items.Clear();
            languagesComboBox.Items.Add("English");
            languagesComboBox.Items.Add("Polski");
            languagesComboBox.Items.Add("Türkçe");
            languagesComboBox.Items.Add("Español");
            languagesComboBox.Items.Add("Portuguesa");

            // Only exact culture names match. Any other name, including "en-US" or a neutral name
            // like "pl", selects English at index 0. Setting SelectedIndex raises
            // SelectedIndexChanged when the index changes, which is why _isChangingLang is still
            // true here.
            if (cultureName == "pl-PL")
            {
                languagesComboBox.SelectedIndex = 1;
            }
            else if (cultureName == "tr-TR")
            {
                languagesComboBox.SelectedIndex = 2;
            }
            else if (cultureName == "es-ES")
            {
                languagesComboBox.SelectedIndex = 3;
            }
            else if (cultureName == "pt-PT")
            {
                languagesComboBox.SelectedIndex = 4;
            }
            else
            {
                languagesComboBox.SelectedIndex = 0;
            }

            #endregion

            // The flag is cleared only after the selection above, so the index change made during
            // relabeling happens while it is still set.
            _isChangingLang = false;
        }

       
        /// <summary>
        /// Closes the form directly; this handler itself writes nothing from _cfg.
        /// </summary>
        void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The connection dialog is shown modally and blocks until it closes. Only an OK result
        /// continues to build the UI; any other result closes the configurator.
        /// </summary>
        void frmConfigurator_Load(object sender, EventArgs e)
        {
            frmConnectToOSM connectToOsm;
            // When settings already exist, the dialog is prefilled with their address, port,
            // analyser name and password; otherwise only the resources, culture and RSA encrypter
            // are passed.
            if (_settings != null)
            {
                connectToOsm = new frmConnectToOSM(_ResourceManager, _cul, EncrypterRsa, _settings.getAddress(), _settings.getPort().ToString(), _settings.getAnalyserName(), _settings.getPassword());
            }
            else
            {
                connectToOsm = new frmConnectToOSM(_ResourceManager, _cul, EncrypterRsa);
            }
            if (connectToOsm.ShowDialog() == DialogResult.OK)
            {

                // Output replaces any previous settings object, so everything below reads the
                // newly connected server's data.
                _settings = connectToOsm.Output();
               

				//Populate XML object from connector
				foreach (DictionaryEntry de in _settings.getConfigured().getConnectorsHashTable())
				{
					// Set on each iteration so handlers that test this flag treat change events
					// raised by the checkbox, combo box and numeric control assignments below as
					// programmatic. The flag is cleared again at the end of each iteration.
					_bGeneralConfigChanging = true;
					// Only the entry keyed "DATABASE" is used, and other connectors pass through
					// without effect. For a string key, Equals is an ordinal, case-sensitive
					// comparison.
					if (de.Key.Equals("DATABASE"))
					{
						TalreTro.Connector conn = (TalreTro.Connector)de.Value;

						// The check is switched on whenever a DATABASE connector exists, so the
						// connector's presence alone marks the database check as enabled.
						checkBoxDBCheckOn.Checked = true;
						// Substring tests run in order and the first match wins, so a type such as
						// "pxag" selects index 0 rather than 2. Matching is case-sensitive, so
						// "AG" falls through to the no-selection branch.
						if (conn.virtualDeviceType.Contains("ag"))
						{
							comboBoxVirtualDB.SelectedIndex = 0;
						}
						else if (conn.virtualDeviceType.Contains("at"))
						{
							comboBoxVirtualDB.SelectedIndex = 1;
						}
						else if (conn.virtualDeviceType.Contains("px") || conn.virtualDeviceType.Contains("ex"))
						{
							comboBoxVirtualDB.SelectedIndex = 2;
						}
						else if (conn.virtualDeviceType.Contains("lx"))
						{
							comboBoxVirtualDB.SelectedIndex = 3;
						}
						else if (conn.virtualDeviceType.Contains("cp"))
						{
							comboBoxVirtualDB.SelectedIndex = 4;
						}
						else
						{
							// An index of -1 clears the selection when no known substring appears.
							comboBoxVirtualDB.SelectedIndex = -1;
						}

						// An empty or non-numeric serial number shows as 0, clamped like a value
						// outside the control's Minimum/Maximum.
						setNumericUpDownValue(numericUpDownVirtualDB, conn.virtualDevice);

						// The configured and running copies are both overwritten with the values
						// as now displayed. The stored type becomes the combo box text, and the
						// serial number becomes the numeric control's current Value formatted as a
						// string.
						_settings.getConfigured().setDBCheck(
							checkBoxDBCheckOn.Checked,
							comboBoxVirtualDB.Text,
							numericUpDownVirtualDB.Value.ToString());
						_settings.getRunning().setDBCheck(
						checkBoxDBCheckOn.Checked,
						comboBoxVirtualDB.Text,
						numericUpDownVirtualDB.Value.ToString());
					}
					_bGeneralConfigChanging = false;
				}

                // Set languages list
                languagesComboBox.ItemHeight = flagsImageList.ImageSize.Height;
                languagesComboBox.Width = flagsImageList.ImageSize.Width + 140;
                // One row per image lets every flag show without scrolling. ComboBox accepts only
                // 1 to 100 here and throws outside that range, so the image list must not be
                // empty.
                languagesComboBox.MaxDropDownItems = flagsImageList.Images.Count;

                #region About

                txtAddres.Text = _settings.getAddress();
                txtOSMVersion.Text = _settings.getOSMVersion();
                txtOSName.Text = _settings.getOSName();
                txtLicense.Text = _settings.getLicense();
                txtRunningSince.Text = _settings.getStartupDate();
                #endregion 

                #region General

                // On a Windows host the watchdog group is disabled; on other hosts it is enabled
                // and the buffer path text box is made read-only.
                if (_settings.isWindows())
                {
                    grpWatchdog.Enabled = false;
                }
                else
                {
                    grpWatchdog.Enabled = true;
                    txtBuffersPath.ReadOnly = true;
                }

                #endregion

                #region Inputs

                bringToFrontInputs(pnlInputsNone);

                #endregion

                #region Outputs

                bringToFrontOutputs(pnlOutputsNone);

                #endregion

                #region Populate serial and modem comboboxes

                // Windows ports are COM1 to COM19 because the loop starts at 1; other hosts get
                // /dev/ttyS0 to /dev/ttyS19. Both combo boxes receive identical lists and are
                // cleared first, so a second load does not duplicate entries.
                string serialBaseName = _settings.isWindows() ? "COM" : "/dev/ttyS";
                cmbGSMPort.Items.Clear();
                cmbALRS232Port.Items.Clear();
                for (int i = _settings.isWindows() ? 1 : 0; i < 20; i++)
                {
                    cmbGSMPort.Items.Add(serialBaseName + i);
                    cmbALRS232Port.Items.Add(serialBaseName + i);
                }

                // Non-Windows hosts get twenty more ports, for 40 entries in total against 19 on
                // Windows.
                if (!_settings.isWindows())
                {
                    serialBaseName = "/dev/ttyr";
                    for (int i = 0; i < 20; i++)
                    {
                        // Numbers below 10 get a leading zero: i = 5 gives "/dev/ttyr05", and i =
                        // 12 gives "/dev/ttyr12".
                        string port = serialBaseName + (i < 10 ? "0" : "") + i;
                        cmbGSMPort.Items.Add(port);
                        cmbALRS232Port.Items.Add(port);
                    }
                }

                #endregion

                // Each listed node gets a new regular-style Font built from its tree's font. Only
                // these fixed positions are set, so children of treeOutputs.Nodes[1] keep their
                // own font, and every index used must exist or the indexer throws.
                treeInputs.Nodes[0].NodeFont = new Font(treeInputs.Font, FontStyle.Regular);
                treeInputs.Nodes[0].Nodes[0].NodeFont = new Font(treeInputs.Font, FontStyle.Regular);
                treeInputs.Nodes[0].Nodes[1].NodeFont = new Font(treeInputs.Font, FontStyle.Regular);
                treeInputs.Nodes[0].Nodes[2].NodeFont = new Font(treeInputs.Font, FontStyle.Regular);
                treeInputs.Nodes[0].Nodes[3].NodeFont = new Font(treeInputs.Font, FontStyle.Regular);
                
                treeOutputs.Nodes[0].NodeFont = new Font(treeOutputs.Font, FontStyle.Regular);
                treeOutputs.Nodes[0].Nodes[0].NodeFont = new Font(treeOutputs.Font, FontStyle.Regular);
                treeOutputs.Nodes[0].Nodes[1].NodeFont = new Font(treeOutputs.Font, FontStyle.Regular);
                treeOutputs.Nodes[0].Nodes[2].NodeFont = new Font(treeOutputs.Font, FontStyle.Regular);

                treeOutputs.Nodes[1].NodeFont = new Font(treeOutputs.Font, FontStyle.Regular);

                // Called directly to apply whichever of Configured or Running is selected: it sets
                // edit rights and displays the matching configuration before the buttons below are
                // reset.
                rbtConfigured_CheckedChanged(sender, e);
                // Apply and OK start disabled, since nothing has been edited yet, and this
                // overrides whatever state the call above left them in.
                btnApply.Enabled = false;
                btnOK.Enabled = false;
                // The form opens on the General tab regardless of which tab was selected before.
                tabControlProperties.SelectedTab = tabGeneral;
            }
            else
                this.Close();
        }

        /// <summary>
        /// Enables add and remove for each tree by what is selected, using TreeNode.Level, where a
        /// root node is level 0. With readOnly true, every button and menu item here is disabled.
        /// Short-circuit &amp;&amp; keeps the Level checks from running when nothing is selected.
        /// </summary>
        void setReadOnlyForAddRemoveButtons(bool readOnly)
        {
            // Inputs
            bool addInputs = !readOnly &&
                      treeInputs.SelectedNode != null &&
                      treeInputs.SelectedNode.Level == 1;

            // For inputs, add needs a level-1 node (a connector type under the root) and remove
            // needs a level-2 node (an entry under a type), so a root or empty selection disables
            // both.
            bool remInputs = !readOnly &&
                      treeInputs.SelectedNode != null &&
                      treeInputs.SelectedNode.Level == 2;

            btnInputsAdd.Enabled = addInputs;
            btnInputsRemove.Enabled = remInputs;

            // Right-click menu
            mnuItemInputsAdd.Enabled = !readOnly;
            // Context menu items follow only readOnly, not the selection, so the menu stays
            // enabled on nodes where the matching buttons are disabled.
            mnuItemInputsRemove.Enabled = !readOnly;

            // Outputs
            bool addOutputs = !readOnly &&
                      treeOutputs.SelectedNode != null &&
                      (((treeOutputs.SelectedNode.Level == 0) && (treeOutputs.SelectedNode.Name == "NodeGroups")) ||
                       ((treeOutputs.SelectedNode.Level == 1) && (treeOutputs.SelectedNode.Parent.Name == "NodeAnalysers")));

            bool remOutputs = !readOnly &&
                      treeOutputs.SelectedNode != null &&
                      ((treeOutputs.SelectedNode.Level == 2) || ((treeOutputs.SelectedNode.Level == 1) && (treeOutputs.SelectedNode.Parent.Name == "NodeGroups")));

            // For outputs, add is allowed on the root node named "NodeGroups" or on any direct
            // child of "NodeAnalysers". Remove is allowed on any level-2 node or any direct child
            // of "NodeGroups". For example, selecting an analyser type under "NodeAnalysers"
            // enables add only, while selecting a group enables remove only. At level 1 Parent is
            // always set, so Parent.Name is never read from null.
            btnOutputsAdd.Enabled = addOutputs;
            btnOutputsRemove.Enabled = remOutputs;

            // Right-click menu
            mnuItemOutputsAdd.Enabled = !readOnly;
            mnuItemOutputsRemove.Enabled = !readOnly;
            mnuItemOutputsAddToGroup.Enabled = !readOnly;
        }
        /// <summary>
        /// Applies the read-only state to everything under the tab control. The two port parameter
        /// buttons are Buttons, which setReadOnlyRecursive does not switch, so they are set here
        /// explicitly.
        /// </summary>
        void setReadOnlyForEditableFields(bool readOnly)
        {
            setReadOnlyRecursive(tabControlProperties, readOnly);
            btnGSMPortParams.Enabled = !readOnly;
            btnALRS232PortParams.Enabled = !readOnly;
        }

        /// <summary>
        /// Walks the control tree depth-first, switching each editable leaf and recursing into
        /// every other control, such as panels, group boxes and tab pages. Labels and buttons fall
        /// into the recursion branch and, having no children, stay unchanged.
        /// </summary>
        void setReadOnlyRecursive(Control control, bool readOnly)
        {
            // These controls keep their state and are not descended into. They are the About
            // fields, the two view radio buttons (which this walk therefore never disables), the
            // group analyser name and the port parameter text boxes.
            if ((control == txtOSName)
                || (control == txtOSMVersion)
                || (control == txtRunningSince)
                || (control == txtAddres)
                || (control == txtLicense)
                || (control == rbtConfigured)
                || (control == rbtRunning)
                || (control == txtGroupALName)
                || (control == txtALRS232PortParams)
                || (control == txtGSMPortParams)
            ) return;

            // ComboBox, RadioButton and CheckBox are disabled rather than made read-only. For
            // NumericUpDown, ReadOnly only blocks typing, so Increment is set to 0 to make the
            // spin arrows do nothing. Increment is restored to 1 when editable, replacing any
            // other increment the control had, and Invalidate repaints it.
            if (control is TextBox)
                ((TextBox)control).ReadOnly = readOnly;
            else if (control is ComboBox)
                ((ComboBox)control).Enabled = !readOnly;
            else if (control is NumericUpDown)
            {
                ((NumericUpDown)control).ReadOnly = readOnly;
                ((NumericUpDown)control).Increment = readOnly ? 0 : 1;
                ((NumericUpDown)control).Invalidate();
            }
            else if (control is RadioButton)
                ((RadioButton)control).Enabled = !readOnly;
            else if (control is CheckBox)
                ((CheckBox)control).Enabled = !readOnly;
            else if (control is DataGridView)
                ((DataGridView)control).ReadOnly = readOnly;
            else
                foreach (Control c in control.Controls) setReadOnlyRecursive(c, readOnly);
        }

        #region General config events

        /// <summary>
        /// Each General config handler here does nothing while _bGeneralConfigChanging is set, so
        /// only user edits reach _cfg. The decimal Value is cast to int, dropping any fraction.
        /// </summary>
        void nudCommandListeningPort_ValueChanged(object sender, EventArgs e)
        {
            if (!_bGeneralConfigChanging)
            {
                _cfg.setCommandListeningPort((int)nudCommandListeningPort.Value);
                onConfigChange();
                showChangesMark(nudCommandListeningPort, true);
            }
        }

        /// <summary>
        /// The period and deactivate-on-exit controls are enabled only while the watchdog is
        /// checked. When it is unchecked, 0 is written as the period, and the deactivate flag is
        /// still passed as shown.
        /// </summary>
        void chkWatchdog_CheckedChanged(object sender, EventArgs e)
        {
            if (!_bGeneralConfigChanging)
            {
                chkDeactivateOnExit.Enabled = nudWatchdogPeriod.Enabled = chkWatchdog.Checked;
                if (chkWatchdog.Checked)
                    _cfg.setWatchdog((int)nudWatchdogPeriod.Value, chkDeactivateOnExit.Checked);
                else
                    _cfg.setWatchdog(0, chkDeactivateOnExit.Checked);
                onConfigChange();
            }
        }

        /// <summary>
        /// Writes the period together with the current deactivate flag. The watchdog handler
        /// disables this control while the watchdog is unchecked.
        /// </summary>
        void nudWatchdogPeriod_ValueChanged(object sender, EventArgs e)
        {
            if (!_bGeneralConfigChanging)
            {
                _cfg.setWatchdog((int)nudWatchdogPeriod.Value, chkDeactivateOnExit.Checked);
                onConfigChange();
            }
        }
        /// <summary>
        /// Writes the current period with the new flag. The watchdog handler disables this checkbox
        /// while the watchdog is unchecked.
        /// </summary>
        void chkDeactivateOnExit_CheckedChanged(object sender, EventArgs e)
        {
            if (!_bGeneralConfigChanging)
            {
                _cfg.setWatchdog((int)nudWatchdogPeriod.Value, chkDeactivateOnExit.Checked);
                onConfigChange();
            }
        }

        #endregion

        #region Configured/Running RBT toggling

        /// <summary>
        /// Runs on every change of rbtConfigured, checked or unchecked, so one handler covers
        /// switching in both directions. Configured makes fields editable and shows
        /// getConfigured(); otherwise fields become read-only and getRunning() is shown.
        /// </summary>
        void rbtConfigured_CheckedChanged(object sender, EventArgs e)
        {
            if (rbtConfigured.Checked)
            {
                // Edit rights are set before displayConfig and the add/remove buttons after it, so
                // the buttons are evaluated against the tree selection as it stands once the
                // display is done.
                setReadOnlyForEditableFields(false);
                displayConfig(_settings.getConfigured());
                setReadOnlyForAddRemoveButtons(false);
            }
            else
            {
                setReadOnlyForEditableFields(true);
                displayConfig(_settings.getRunning());
                setReadOnlyForAddRemoveButtons(true);
            }
        }

        #endregion
        
    } // end frmConfigurator
} // end TalreTro
