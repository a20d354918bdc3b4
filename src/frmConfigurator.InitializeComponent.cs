/*
 * Builds the configurator window's tabs, trees, panels and handlers.
 */
namespace TalreTro {

  partial class frmConfigurator
  {

    private void InitializeComponent() {
      this.components = new System.ComponentModel.Container();
      System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("TCP/IP");
      System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("UDP");
      System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("Modemy GSM");
      System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("SMSC");
      System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("Konektory", new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2,
            treeNode3,
            treeNode4});
      System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("TCP/UDP");
      System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("RS232");
      System.Windows.Forms.TreeNode treeNode8 = new System.Windows.Forms.TreeNode("DB");
      System.Windows.Forms.TreeNode treeNode9 = new System.Windows.Forms.TreeNode("Analizatory", new System.Windows.Forms.TreeNode[] {
            treeNode6,
            treeNode7,
            treeNode8});
      System.Windows.Forms.TreeNode treeNode10 = new System.Windows.Forms.TreeNode("Grupy");
      this.btnOK = new System.Windows.Forms.Button();
      this.btnCancel = new System.Windows.Forms.Button();
      this.btnApply = new System.Windows.Forms.Button();
      this.rbtConfigured = new System.Windows.Forms.RadioButton();
      this.rbtRunning = new System.Windows.Forms.RadioButton();
      this.tabControlProperties = new System.Windows.Forms.TabControl();
      this.tabGeneral = new System.Windows.Forms.TabPage();
      this.tabInput = new System.Windows.Forms.TabPage();
      this.nudCommandListeningPort = new System.Windows.Forms.NumericUpDown();
      this.lblCommandListeningPort = new System.Windows.Forms.Label();
      this.grpBuffers = new System.Windows.Forms.GroupBox();
      this.txtBuffersPath = new System.Windows.Forms.TextBox();
      this.lblBuffersPath = new System.Windows.Forms.Label();
      this.lblBuffersDefaultSize = new System.Windows.Forms.Label();
      this.nudBuffersDefaultSize = new System.Windows.Forms.NumericUpDown();
      this.lblBuffersDefaultSizeUnit = new System.Windows.Forms.Label();
      this.tabOutput = new System.Windows.Forms.TabPage();
      this.treeInputs = new System.Windows.Forms.TreeView();
      this.pnlInputsTCPIP = new System.Windows.Forms.Panel();
      this.lblTCPIPTitle = new System.Windows.Forms.Label();
      this.lblTCPIPPort = new System.Windows.Forms.Label();
      this.nudTCPIPPort = new System.Windows.Forms.NumericUpDown();
      this.lblTCPIPDevices = new System.Windows.Forms.Label();
      this.cmbTCPIPDevices = new System.Windows.Forms.ComboBox();
      this.txtTCPIPName = new System.Windows.Forms.TextBox();
      this.lblTCPIPName = new System.Windows.Forms.Label();
      this.grpTCPIPNotifications = new System.Windows.Forms.GroupBox();
      this.lblTCPIPVirtualDeviceSN = new System.Windows.Forms.Label();
      this.nudTCPIPVirtualDeviceSN = new System.Windows.Forms.NumericUpDown();
      this.cmbTCPIPVirtualDeviceType = new System.Windows.Forms.ComboBox();
      this.lblTCPIPVirtualDeviceType = new System.Windows.Forms.Label();
      this.grpTCPIPParameters = new System.Windows.Forms.GroupBox();
      this.pnlInputsUDP = new System.Windows.Forms.Panel();
      this.grpUDPParameters = new System.Windows.Forms.GroupBox();
      this.lblUDPName = new System.Windows.Forms.Label();
      this.txtUDPName = new System.Windows.Forms.TextBox();
      this.lblUDPPort = new System.Windows.Forms.Label();
      this.cmbUDPDevices = new System.Windows.Forms.ComboBox();
      this.nudUDPPort = new System.Windows.Forms.NumericUpDown();
      this.lblUDPDevices = new System.Windows.Forms.Label();
      this.grpUDPNotifications = new System.Windows.Forms.GroupBox();
      this.lblUDPVirtualDeviceSN = new System.Windows.Forms.Label();
      this.nudUDPVirtualDeviceSN = new System.Windows.Forms.NumericUpDown();
      this.cmbUDPVirtualDeviceType = new System.Windows.Forms.ComboBox();
      this.lblUDPVirtualDeviceType = new System.Windows.Forms.Label();
      this.lblUDPTitle = new System.Windows.Forms.Label();
      this.pnlInputsGSM = new System.Windows.Forms.Panel();
      this.grpGSMParameters = new System.Windows.Forms.GroupBox();
      this.lblGSMName = new System.Windows.Forms.Label();
      this.txtGSMName = new System.Windows.Forms.TextBox();
      this.grpGSMNotifications = new System.Windows.Forms.GroupBox();
      this.lblGSMVirtualDeviceSN = new System.Windows.Forms.Label();
      this.nudGSMVirtualDeviceSN = new System.Windows.Forms.NumericUpDown();
      this.cmbGSMVirtualDeviceType = new System.Windows.Forms.ComboBox();
      this.lblGSMVirtualDeviceType = new System.Windows.Forms.Label();
      this.lblGSMTitle = new System.Windows.Forms.Label();
      this.label6 = new System.Windows.Forms.Label();
      this.cmbGSMPort = new System.Windows.Forms.ComboBox();
      this.lblGSMPort = new System.Windows.Forms.Label();
      this.lblGSMPin = new System.Windows.Forms.Label();
      this.txtGSMPin = new System.Windows.Forms.TextBox();
      this.lblGSMPortParams = new System.Windows.Forms.Label();
      this.txtGSMPortParams = new System.Windows.Forms.TextBox();
      this.btnGSMPortParams = new System.Windows.Forms.Button();
      this.lblGSMPrefix = new System.Windows.Forms.Label();
      this.txtGSMPrefix = new System.Windows.Forms.TextBox();
      this.pnlInputsNone = new System.Windows.Forms.Panel();
      this.lblInputsNone = new System.Windows.Forms.Label();
      this.mnuInputs = new System.Windows.Forms.ContextMenuStrip(this.components);
      this.mnuItemInputsAdd = new System.Windows.Forms.ToolStripMenuItem();
      this.mnuItemInputsRemove = new System.Windows.Forms.ToolStripMenuItem();
      this.btnInputsRemove = new System.Windows.Forms.Button();
      this.btnInputsAdd = new System.Windows.Forms.Button();
      this.btnOutputsRemove = new System.Windows.Forms.Button();
      this.btnOutputsAdd = new System.Windows.Forms.Button();
      this.treeOutputs = new System.Windows.Forms.TreeView();
      this.pnlOutputsNone = new System.Windows.Forms.Panel();
      this.lblOutputNone = new System.Windows.Forms.Label();
      this.pnlALTCPUDP = new System.Windows.Forms.Panel();
      this.lblALTCPUDPTitle = new System.Windows.Forms.Label();
      this.label8 = new System.Windows.Forms.Label();
      this.grpALTCPUDPParameters = new System.Windows.Forms.GroupBox();
      this.lblALTCPUDPFormat = new System.Windows.Forms.Label();
      this.cmbALTCPUDPFormat = new System.Windows.Forms.ComboBox();
      this.lblALTCPUDPAddress = new System.Windows.Forms.Label();
      this.txtALTCPUDPAddress = new System.Windows.Forms.TextBox();
      this.lblALTCPUDPName = new System.Windows.Forms.Label();
      this.txtALTCPUDPName = new System.Windows.Forms.TextBox();
      this.lblALTCPUDPPort = new System.Windows.Forms.Label();
      this.nudALTCPUDPPort = new System.Windows.Forms.NumericUpDown();
      this.grpALTCPUDPProtocol = new System.Windows.Forms.GroupBox();
      this.rbtALTCPUDP_UDP = new System.Windows.Forms.RadioButton();
      this.rbtALTCPUDP_TCP = new System.Windows.Forms.RadioButton();
      this.pnlALRS232 = new System.Windows.Forms.Panel();
      this.grpALRS232Parameters = new System.Windows.Forms.GroupBox();
      this.btnALRS232PortParams = new System.Windows.Forms.Button();
      this.txtALRS232PortParams = new System.Windows.Forms.TextBox();
      this.cmbALRS232Port = new System.Windows.Forms.ComboBox();
      this.lblALRS232Format = new System.Windows.Forms.Label();
      this.cmbALRS232Format = new System.Windows.Forms.ComboBox();
      this.lblALRS232Name = new System.Windows.Forms.Label();
      this.txtALRS232Name = new System.Windows.Forms.TextBox();
      this.lblALRS232Title = new System.Windows.Forms.Label();
      this.lblALRS232PortParams = new System.Windows.Forms.Label();
      this.lblALRS232Port = new System.Windows.Forms.Label();
      this.pnlALDB = new System.Windows.Forms.Panel();
      this.grpALDBParameters = new System.Windows.Forms.GroupBox();
      this.lblALDBDBName = new System.Windows.Forms.Label();
      this.txtALDBDBName = new System.Windows.Forms.TextBox();
      this.lblALDBPassword = new System.Windows.Forms.Label();
      this.txtALDBPassword = new System.Windows.Forms.TextBox();
      this.lblALDBUser = new System.Windows.Forms.Label();
      this.txtALDBUser = new System.Windows.Forms.TextBox();
      this.lblALDBFormat = new System.Windows.Forms.Label();
      this.cmbALDBFormat = new System.Windows.Forms.ComboBox();
      this.lblALDBAddress = new System.Windows.Forms.Label();
      this.txtALDBAddress = new System.Windows.Forms.TextBox();
      this.lblALDBName = new System.Windows.Forms.Label();
      this.txtALDBName = new System.Windows.Forms.TextBox();
      this.lblALDBPort = new System.Windows.Forms.Label();
      this.nudALDBPort = new System.Windows.Forms.NumericUpDown();
      this.lblALDBTitle = new System.Windows.Forms.Label();
      this.pnlGroup = new System.Windows.Forms.Panel();
      this.grpGroupParameters = new System.Windows.Forms.GroupBox();
      this.lblGroupRetryTime = new System.Windows.Forms.Label();
      this.nudGroupRetryTime = new System.Windows.Forms.NumericUpDown();
      this.lblGroupMaxSize = new System.Windows.Forms.Label();
      this.nudGroupMaxSize = new System.Windows.Forms.NumericUpDown();
      this.lblGroupBuffername = new System.Windows.Forms.Label();
      this.txtGroupBuffername = new System.Windows.Forms.TextBox();
      this.lblGroupName = new System.Windows.Forms.Label();
      this.txtGroupName = new System.Windows.Forms.TextBox();
      this.lblGroupMaxMessages = new System.Windows.Forms.Label();
      this.nudGroupMaxMessages = new System.Windows.Forms.NumericUpDown();
      this.lblGroupTitle = new System.Windows.Forms.Label();
      this.lblGroupStateSignal = new System.Windows.Forms.Label();
      this.nudGroupStateSignal = new System.Windows.Forms.NumericUpDown();
      this.grpGroupAckMethod = new System.Windows.Forms.GroupBox();
      this.rbtGroupAckOne = new System.Windows.Forms.RadioButton();
      this.rbtGroupAckAll = new System.Windows.Forms.RadioButton();
      this.lblGroupDefault = new System.Windows.Forms.Label();
      this.chkGroupDefault = new System.Windows.Forms.CheckBox();
      this.nudGroupVDPeriod = new System.Windows.Forms.NumericUpDown();
      this.lblGroupVDPeriod = new System.Windows.Forms.Label();
      this.lblGroupVDSN = new System.Windows.Forms.Label();
      this.nudGroupVDSN = new System.Windows.Forms.NumericUpDown();
      this.lblGroupVDT = new System.Windows.Forms.Label();
      this.cmbGroupVDT = new System.Windows.Forms.ComboBox();
      this.chkGroupVD = new System.Windows.Forms.CheckBox();
      this.lblGroupMaxSizeUnit = new System.Windows.Forms.Label();
      this.lblGroupRetryTimeUnit = new System.Windows.Forms.Label();
      this.lblGroupStateSignalUnit = new System.Windows.Forms.Label();
      this.chkGroupMaxMessages = new System.Windows.Forms.CheckBox();
      this.chkGroupMaxSize = new System.Windows.Forms.CheckBox();
      this.chkGroupStateSignal = new System.Windows.Forms.CheckBox();
      this.pnlGroupAL = new System.Windows.Forms.Panel();
      this.grpGroupALParameters = new System.Windows.Forms.GroupBox();
      this.lblGroupALMandatory = new System.Windows.Forms.Label();
      this.chkGroupALMandatory = new System.Windows.Forms.CheckBox();
      this.lblGroupALName = new System.Windows.Forms.Label();
      this.txtGroupALName = new System.Windows.Forms.TextBox();
      this.lblGroupALTitle = new System.Windows.Forms.Label();
      this.lblGroupALGroupname = new System.Windows.Forms.Label();
      this.lblGroupALALname = new System.Windows.Forms.Label();
      this.mnuOutputs = new System.Windows.Forms.ContextMenuStrip(this.components);
      this.mnuItemOutputsAdd = new System.Windows.Forms.ToolStripMenuItem();
      this.mnuItemOutputsRemove = new System.Windows.Forms.ToolStripMenuItem();
      this.lblALDBAuthLevel = new System.Windows.Forms.Label();
      this.cmbALAuthLevel = new System.Windows.Forms.ComboBox();
      this.lblBuffersDiskspaceAvilable = new System.Windows.Forms.Label();
      this.pnlALAuth = new System.Windows.Forms.Panel();
      this.btnALDBAuth = new System.Windows.Forms.Button();
      this.lblALAuth = new System.Windows.Forms.Label();
      this.dgvAuthPass = new System.Windows.Forms.DataGridView();
      this.lblALAuthPasswords = new System.Windows.Forms.Label();
      this.btnALAuthBack = new System.Windows.Forms.Button();
      this.lblALAuthName = new System.Windows.Forms.Label();
      this.btnALRS232Auth = new System.Windows.Forms.Button();
      this.btnALTCPUDPAuth = new System.Windows.Forms.Button();
      this.tabAbout = new System.Windows.Forms.TabPage();
      this.txtRunningSince = new System.Windows.Forms.TextBox();
      this.txtAddres = new System.Windows.Forms.TextBox();
      this.txtOSMVersion = new System.Windows.Forms.TextBox();
      this.txtOSName = new System.Windows.Forms.TextBox();
      this.lblAddresTitle = new System.Windows.Forms.Label();
      this.lblRunningSinceTile = new System.Windows.Forms.Label();
      this.lblLicenseTile = new System.Windows.Forms.Label();
      this.lblOSNameTitle = new System.Windows.Forms.Label();
      this.lblOSMVersionTitle = new System.Windows.Forms.Label();
      this.panel2 = new System.Windows.Forms.Panel();
      this.linkVALNOTEC = new System.Windows.Forms.LinkLabel();
      this.label5 = new System.Windows.Forms.Label();
      this.label11 = new System.Windows.Forms.Label();
      this.label10 = new System.Windows.Forms.Label();
      this.label9 = new System.Windows.Forms.Label();
      this.label1 = new System.Windows.Forms.Label();
      this.label7 = new System.Windows.Forms.Label();
      this.pictureBox2 = new System.Windows.Forms.PictureBox();
      this.txtLicense = new System.Windows.Forms.TextBox();
      this.splitOutputs = new System.Windows.Forms.SplitContainer();
      this.splitInputs = new System.Windows.Forms.SplitContainer();
      this.chkAutoAddDevices = new System.Windows.Forms.CheckBox();
      this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
      this.lblTCPIPKeepAliveUnit = new System.Windows.Forms.Label();
      this.chkTCPIPKeepAlive = new System.Windows.Forms.CheckBox();
      this.lblTCPIPKeepAlive = new System.Windows.Forms.Label();
      this.nudTCPIPKeepAlive = new System.Windows.Forms.NumericUpDown();
      this.pnlInputsSMSC = new System.Windows.Forms.Panel();
      this.grpSMSCParameters = new System.Windows.Forms.GroupBox();
      this.lblSMSCParam2 = new System.Windows.Forms.Label();
      this.txtSMSCParam2 = new System.Windows.Forms.TextBox();
      this.lblSMSCPort = new System.Windows.Forms.Label();
      this.lblSMSCParam1 = new System.Windows.Forms.Label();
      this.txtSMSCParam1 = new System.Windows.Forms.TextBox();
      this.cmbSMSCType = new System.Windows.Forms.ComboBox();
      this.lblSMSCHost = new System.Windows.Forms.Label();
      this.lblSMSCName = new System.Windows.Forms.Label();
      this.txtSMSCName = new System.Windows.Forms.TextBox();
      this.grpSMSCNotifications = new System.Windows.Forms.GroupBox();
      this.lblSMSCVirtualDeviceSN = new System.Windows.Forms.Label();
      this.nudSMSCVirtualDeviceSN = new System.Windows.Forms.NumericUpDown();
      this.cmbSMSCVirtualDeviceType = new System.Windows.Forms.ComboBox();
      this.lblSMSCVirtualDeviceType = new System.Windows.Forms.Label();
      this.lblSMSCTitle = new System.Windows.Forms.Label();
      this.txtSMSCHost = new System.Windows.Forms.TextBox();
      this.lblSMSCType = new System.Windows.Forms.Label();
      this.lblSMSCPass = new System.Windows.Forms.Label();
      this.txtSMSCPass = new System.Windows.Forms.TextBox();
      this.lblSMSCUser = new System.Windows.Forms.Label();
      this.txtSMSCUser = new System.Windows.Forms.TextBox();
      this.lblSMSCNumber = new System.Windows.Forms.Label();
      this.txtSMSCNumber = new System.Windows.Forms.TextBox();
      this.nudSMSCPort = new System.Windows.Forms.NumericUpDown();
      this.lblALDBAuthLevelDevices = new System.Windows.Forms.Label();
      this.cmbALAuthLevelDevices = new System.Windows.Forms.ComboBox();
      this.mnuItemOutputsAddToGroup = new System.Windows.Forms.ToolStripMenuItem();
      this.languageLabel = new System.Windows.Forms.Label();
      this.languagesComboBox = new System.Windows.Forms.ComboBox();
      this.flagsImageList = new System.Windows.Forms.ImageList(this.components);
      this.tabAudit = new System.Windows.Forms.TabPage();
      this.grpBoxDbCheck = new System.Windows.Forms.GroupBox();
      this.numericUpDownVirtualDB = new System.Windows.Forms.NumericUpDown();
      this.lblAuditVirtualDeviceSerialNumber = new System.Windows.Forms.Label();
      this.comboBoxVirtualDB = new System.Windows.Forms.ComboBox();
      this.lblAuditVirtualDeviceType = new System.Windows.Forms.Label();
      this.checkBoxDBCheckOn = new System.Windows.Forms.CheckBox();
      this.label4 = new System.Windows.Forms.Label();
      this.nudAuditDbPort = new System.Windows.Forms.NumericUpDown();
      this.lblAuditDbPort = new System.Windows.Forms.Label();
      this.tbxAuditDbPass = new System.Windows.Forms.TextBox();
      this.tbxAuditDbName = new System.Windows.Forms.TextBox();
      this.lblAuditDbPass = new System.Windows.Forms.Label();
      this.lblAuditDbName = new System.Windows.Forms.Label();
      this.tbxAuditDbUser = new System.Windows.Forms.TextBox();
      this.tbxAuditDbHost = new System.Windows.Forms.TextBox();
      this.lblAuditDbUser = new System.Windows.Forms.Label();
      this.lblAuditDbHost = new System.Windows.Forms.Label();
      this.chkAudit = new System.Windows.Forms.CheckBox();
      this.grpBoxAudit = new System.Windows.Forms.GroupBox();
      this.grpBoxAuthorization = new System.Windows.Forms.GroupBox();
      this.grpBoxDbConnection = new System.Windows.Forms.GroupBox();
      this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
      this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
      this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
      this.tabLinux = new System.Windows.Forms.TabPage();
      this.grBoxBackupShare = new System.Windows.Forms.GroupBox();
      this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
      this.txtBackupNetsharePass = new System.Windows.Forms.TextBox();
      this.txtBackupNetshareIP = new System.Windows.Forms.TextBox();
      this.lblBackupNetsharePass = new System.Windows.Forms.Label();
      this.lblBackupNetshareIP = new System.Windows.Forms.Label();
      this.txtBackupNetshareUser = new System.Windows.Forms.TextBox();
      this.lblBackupNetshareUser = new System.Windows.Forms.Label();
      this.lblBackupNetshareName = new System.Windows.Forms.Label();
      this.txtBackupNetshareName = new System.Windows.Forms.TextBox();
      this.cmbBackupDevice = new System.Windows.Forms.ComboBox();
      this.nudBackupInterval = new System.Windows.Forms.NumericUpDown();
      this.lblBackupInterval = new System.Windows.Forms.Label();
      this.lblBackupDevice = new System.Windows.Forms.Label();
      this.grpBoxCommandServer = new System.Windows.Forms.GroupBox();
      this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
      this.grpBoxGroupTestSignal = new System.Windows.Forms.GroupBox();
      this.tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
      this.chkBackupCompression = new System.Windows.Forms.CheckBox();
      this.tableLayoutPanel8 = new System.Windows.Forms.TableLayoutPanel();
      this.enableFailuresNotificationsGSM = new System.Windows.Forms.CheckBox();
      this.enableFailuresNotificationsUDP = new System.Windows.Forms.CheckBox();
      this.tableLayoutPanel9 = new System.Windows.Forms.TableLayoutPanel();
      this.enableFailuresNotificationsTCP = new System.Windows.Forms.CheckBox();
      this.tableLayoutPanel10 = new System.Windows.Forms.TableLayoutPanel();
      this.tableLayoutPanel11 = new System.Windows.Forms.TableLayoutPanel();
      this.enableFailuresNotificationsSMSC = new System.Windows.Forms.CheckBox();
      this.tableLayoutPanel12 = new System.Windows.Forms.TableLayoutPanel();
      this.boxEncryptedCommandServer = new System.Windows.Forms.GroupBox();
      this.tableLayoutPanel13 = new System.Windows.Forms.TableLayoutPanel();
      this.lblCommandListeningPortEncrypted = new System.Windows.Forms.Label();
      this.nudCommandListeningPortEncrypted = new System.Windows.Forms.NumericUpDown();
      this.lblCmdServerEncryptionKey = new System.Windows.Forms.Label();
      this.txtCmdServerEncryptionKey = new System.Windows.Forms.TextBox();
      this.grpBackup = new System.Windows.Forms.GroupBox();
      this.grpWatchdog = new System.Windows.Forms.GroupBox();
      this.chkDeactivateOnExit = new System.Windows.Forms.CheckBox();
      this.lblWatchdogPeriod = new System.Windows.Forms.Label();
      this.lblWatchdogPeriodUnits = new System.Windows.Forms.Label();
      this.nudWatchdogPeriod = new System.Windows.Forms.NumericUpDown();
      this.chkWatchdog = new System.Windows.Forms.CheckBox();
      this.groupBoxNonEncryptedCommandServer = new System.Windows.Forms.GroupBox();
      this.tableLayoutPanel14 = new System.Windows.Forms.TableLayoutPanel();
      this.txtBoxAnalyserEncryptKey = new System.Windows.Forms.TextBox();
      this.lblAnalyserEncryptionKey = new System.Windows.Forms.Label();
      this.checkBoxAnalyserEncryptionKey = new System.Windows.Forms.CheckBox();
      this.dgvcolPass = new global::TalreTro.Design.DataGridViewPasswordColumn();
      this.dgvcolDesc = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.checkListen = new System.Windows.Forms.CheckBox();
      this.lblALTCPUDPMode = new System.Windows.Forms.Label();
      this.tabControlProperties.SuspendLayout();
      this.tabGeneral.SuspendLayout();
      this.tabInput.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.nudCommandListeningPort)).BeginInit();
      this.grpBuffers.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.nudBuffersDefaultSize)).BeginInit();
      this.tabOutput.SuspendLayout();
      this.pnlInputsTCPIP.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.nudTCPIPPort)).BeginInit();
      this.grpTCPIPNotifications.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.nudTCPIPVirtualDeviceSN)).BeginInit();
      this.grpTCPIPParameters.SuspendLayout();
      this.pnlInputsUDP.SuspendLayout();
      this.grpUDPParameters.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.nudUDPPort)).BeginInit();
      this.grpUDPNotifications.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.nudUDPVirtualDeviceSN)).BeginInit();
      this.pnlInputsGSM.SuspendLayout();
      this.grpGSMParameters.SuspendLayout();
      this.grpGSMNotifications.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.nudGSMVirtualDeviceSN)).BeginInit();
      this.pnlInputsNone.SuspendLayout();
      this.mnuInputs.SuspendLayout();
      this.pnlOutputsNone.SuspendLayout();
      this.pnlALTCPUDP.SuspendLayout();
      this.grpALTCPUDPParameters.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.nudALTCPUDPPort)).BeginInit();
      this.grpALTCPUDPProtocol.SuspendLayout();
      this.pnlALRS232.SuspendLayout();
      this.grpALRS232Parameters.SuspendLayout();
      this.pnlALDB.SuspendLayout();
      this.grpALDBParameters.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.nudALDBPort)).BeginInit();
      this.pnlGroup.SuspendLayout();
      this.grpGroupParameters.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.nudGroupRetryTime)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudGroupMaxSize)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudGroupMaxMessages)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudGroupStateSignal)).BeginInit();
      this.grpGroupAckMethod.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.nudGroupVDPeriod)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudGroupVDSN)).BeginInit();
      this.pnlGroupAL.SuspendLayout();
      this.grpGroupALParameters.SuspendLayout();
      this.mnuOutputs.SuspendLayout();
      this.pnlALAuth.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dgvAuthPass)).BeginInit();
      this.tabAbout.SuspendLayout();
      this.panel2.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.splitOutputs)).BeginInit();
      this.splitOutputs.Panel1.SuspendLayout();
      this.splitOutputs.Panel2.SuspendLayout();
      this.splitOutputs.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.splitInputs)).BeginInit();
      this.splitInputs.Panel1.SuspendLayout();
      this.splitInputs.Panel2.SuspendLayout();
      this.splitInputs.SuspendLayout();
      this.tableLayoutPanel2.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.nudTCPIPKeepAlive)).BeginInit();
      this.pnlInputsSMSC.SuspendLayout();
      this.grpSMSCParameters.SuspendLayout();
      this.grpSMSCNotifications.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.nudSMSCVirtualDeviceSN)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudSMSCPort)).BeginInit();
      this.tabAudit.SuspendLayout();
      this.grpBoxDbCheck.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.numericUpDownVirtualDB)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudAuditDbPort)).BeginInit();
      this.grpBoxAudit.SuspendLayout();
      this.grpBoxAuthorization.SuspendLayout();
      this.grpBoxDbConnection.SuspendLayout();
      this.tableLayoutPanel3.SuspendLayout();
      this.tableLayoutPanel4.SuspendLayout();
      this.tableLayoutPanel5.SuspendLayout();
      this.tabLinux.SuspendLayout();
      this.grBoxBackupShare.SuspendLayout();
      this.tableLayoutPanel6.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.nudBackupInterval)).BeginInit();
      this.grpBoxCommandServer.SuspendLayout();
      this.tableLayoutPanel1.SuspendLayout();
      this.grpBoxGroupTestSignal.SuspendLayout();
      this.tableLayoutPanel7.SuspendLayout();
      this.tableLayoutPanel8.SuspendLayout();
      this.tableLayoutPanel9.SuspendLayout();
      this.tableLayoutPanel10.SuspendLayout();
      this.tableLayoutPanel11.SuspendLayout();
      this.tableLayoutPanel12.SuspendLayout();
      this.boxEncryptedCommandServer.SuspendLayout();
      this.tableLayoutPanel13.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.nudCommandListeningPortEncrypted)).BeginInit();
      this.grpBackup.SuspendLayout();
      this.grpWatchdog.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.nudWatchdogPeriod)).BeginInit();
      this.groupBoxNonEncryptedCommandServer.SuspendLayout();
      this.tableLayoutPanel14.SuspendLayout();
      this.SuspendLayout();
      // 
      // btnOK
      // 
      this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.btnOK.Location = new System.Drawing.Point(249, 455);
      this.btnOK.Name = "btnOK";
      this.btnOK.Size = new System.Drawing.Size(75, 23);
      this.btnOK.TabIndex = 1;
      this.btnOK.Text = "OK";
      this.btnOK.UseVisualStyleBackColor = true;
      this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
      // 
      // btnCancel
      // 
      this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.btnCancel.Location = new System.Drawing.Point(330, 455);
      this.btnCancel.Name = "btnCancel";
      this.btnCancel.Size = new System.Drawing.Size(75, 23);
      this.btnCancel.TabIndex = 2;
      this.btnCancel.Text = "Anuluj";
      this.btnCancel.UseVisualStyleBackColor = true;
      this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
      // 
      // btnApply
      // 
      this.btnApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.btnApply.Location = new System.Drawing.Point(411, 455);
      this.btnApply.Name = "btnApply";
      this.btnApply.Size = new System.Drawing.Size(75, 23);
      this.btnApply.TabIndex = 3;
      this.btnApply.Text = "Zastosuj";
      this.btnApply.UseVisualStyleBackColor = true;
      this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
      // 
      // rbtConfigured
      // 
      this.rbtConfigured.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.rbtConfigured.AutoSize = true;
      this.rbtConfigured.Checked = true;
      this.rbtConfigured.Location = new System.Drawing.Point(12, 450);
      this.rbtConfigured.Name = "rbtConfigured";
      this.rbtConfigured.Size = new System.Drawing.Size(146, 17);
      this.rbtConfigured.TabIndex = 4;
      this.rbtConfigured.TabStop = true;
      this.rbtConfigured.Text = "Wartości skonfigurowane";
      this.rbtConfigured.UseVisualStyleBackColor = true;
      this.rbtConfigured.CheckedChanged += new System.EventHandler(this.rbtConfigured_CheckedChanged);
      // 
      // rbtRunning
      // 
      this.rbtRunning.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.rbtRunning.AutoSize = true;
      this.rbtRunning.Location = new System.Drawing.Point(12, 469);
      this.rbtRunning.Name = "rbtRunning";
      this.rbtRunning.Size = new System.Drawing.Size(106, 17);
      this.rbtRunning.TabIndex = 5;
      this.rbtRunning.TabStop = true;
      this.rbtRunning.Text = "Wartości bieżące";
      this.rbtRunning.UseVisualStyleBackColor = true;
      // 
      // tabControlProperties
      // 
      this.tabControlProperties.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                  | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.tabControlProperties.Controls.Add(this.tabGeneral);
      this.tabControlProperties.Controls.Add(this.tabInput);
      this.tabControlProperties.Controls.Add(this.tabOutput);
      this.tabControlProperties.Controls.Add(this.tabAudit);
      this.tabControlProperties.Controls.Add(this.tabLinux);
      this.tabControlProperties.Controls.Add(this.tabAbout);
      this.tabControlProperties.Location = new System.Drawing.Point(12, 12);
      this.tabControlProperties.SelectedIndex = 0;
      this.tabControlProperties.Name = "tabControlProperties";
      this.tabControlProperties.Size = new System.Drawing.Size(474, 432);
      this.tabControlProperties.TabIndex = 0;
      // 
      // tabGeneral
      // 
      this.tabGeneral.Controls.Add(this.grpBoxCommandServer);
      this.tabGeneral.Controls.Add(this.grpBuffers);
      this.tabGeneral.Location = new System.Drawing.Point(4, 22);
      this.tabGeneral.Name = "tabGeneral";
      this.tabGeneral.Padding = new System.Windows.Forms.Padding(3);
      this.tabGeneral.Size = new System.Drawing.Size(466, 406);
      this.tabGeneral.TabIndex = 0;
      this.tabGeneral.Text = "Ogólne";
      this.tabGeneral.UseVisualStyleBackColor = true;
      // 
      // grpBoxCommandServer
      // 
      this.grpBoxCommandServer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.grpBoxCommandServer.Controls.Add(this.groupBoxNonEncryptedCommandServer);
      this.grpBoxCommandServer.Controls.Add(this.boxEncryptedCommandServer);
      this.grpBoxCommandServer.Controls.Add(this.chkAutoAddDevices);
      this.grpBoxCommandServer.Location = new System.Drawing.Point(6, 6);
      this.grpBoxCommandServer.Name = "grpBoxCommandServer";
      this.grpBoxCommandServer.Size = new System.Drawing.Size(454, 176);
      this.grpBoxCommandServer.TabIndex = 0;
      this.grpBoxCommandServer.TabStop = false;
      this.grpBoxCommandServer.Text = "Serwer poleceń";
      // 
      // groupBoxNonEncryptedCommandServer
      // 
      this.groupBoxNonEncryptedCommandServer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.groupBoxNonEncryptedCommandServer.Controls.Add(this.tableLayoutPanel14);
      this.groupBoxNonEncryptedCommandServer.Location = new System.Drawing.Point(8, 19);
      this.groupBoxNonEncryptedCommandServer.Name = "groupBoxNonEncryptedCommandServer";
      this.groupBoxNonEncryptedCommandServer.Size = new System.Drawing.Size(438, 50);
      this.groupBoxNonEncryptedCommandServer.TabIndex = 0;
      this.groupBoxNonEncryptedCommandServer.TabStop = false;
      this.groupBoxNonEncryptedCommandServer.Text = "Bez szyfrowania";
      // 
      // tableLayoutPanel14
      // 
      this.tableLayoutPanel14.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.tableLayoutPanel14.ColumnCount = 2;
      this.tableLayoutPanel14.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
      this.tableLayoutPanel14.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tableLayoutPanel14.Controls.Add(this.lblCommandListeningPort, 0, 0);
      this.tableLayoutPanel14.Controls.Add(this.nudCommandListeningPort, 1, 0);
      this.tableLayoutPanel14.Location = new System.Drawing.Point(6, 16);
      this.tableLayoutPanel14.Name = "tableLayoutPanel14";
      this.tableLayoutPanel14.RowCount = 1;
      this.tableLayoutPanel14.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tableLayoutPanel14.Size = new System.Drawing.Size(426, 28);
      this.tableLayoutPanel14.TabIndex = 0;
      // 
      // lblCommandListeningPort
      // 
      this.lblCommandListeningPort.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                  | System.Windows.Forms.AnchorStyles.Left)));
      this.lblCommandListeningPort.AutoSize = true;
      this.lblCommandListeningPort.Location = new System.Drawing.Point(3, 0);
      this.lblCommandListeningPort.Name = "lblCommandListeningPort";
      this.lblCommandListeningPort.Size = new System.Drawing.Size(72, 28);
      this.lblCommandListeningPort.TabIndex = 0;
      this.lblCommandListeningPort.Text = "Port nasłuchu";
      this.lblCommandListeningPort.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // nudCommandListeningPort
      // 
      this.nudCommandListeningPort.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.nudCommandListeningPort.Location = new System.Drawing.Point(153, 4);
      this.nudCommandListeningPort.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
      this.nudCommandListeningPort.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.nudCommandListeningPort.Name = "nudCommandListeningPort";
      this.nudCommandListeningPort.Size = new System.Drawing.Size(90, 20);
      this.nudCommandListeningPort.TabIndex = 1;
      this.nudCommandListeningPort.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.nudCommandListeningPort.ValueChanged += new System.EventHandler(this.nudCommandListeningPort_ValueChanged);
      // 
      // boxEncryptedCommandServer
      // 
      this.boxEncryptedCommandServer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.boxEncryptedCommandServer.Controls.Add(this.tableLayoutPanel13);
      this.boxEncryptedCommandServer.Location = new System.Drawing.Point(8, 73);
      this.boxEncryptedCommandServer.Name = "boxEncryptedCommandServer";
      this.boxEncryptedCommandServer.Size = new System.Drawing.Size(438, 76);
      this.boxEncryptedCommandServer.TabIndex = 1;
      this.boxEncryptedCommandServer.TabStop = false;
      this.boxEncryptedCommandServer.Text = "Z szyfrowaniem";
      // 
      // tableLayoutPanel13
      // 
      this.tableLayoutPanel13.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.tableLayoutPanel13.ColumnCount = 2;
      this.tableLayoutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
      this.tableLayoutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tableLayoutPanel13.Controls.Add(this.lblCommandListeningPortEncrypted, 0, 0);
      this.tableLayoutPanel13.Controls.Add(this.nudCommandListeningPortEncrypted, 1, 0);
      this.tableLayoutPanel13.Controls.Add(this.lblCmdServerEncryptionKey, 0, 1);
      this.tableLayoutPanel13.Controls.Add(this.txtCmdServerEncryptionKey, 1, 1);
      this.tableLayoutPanel13.Location = new System.Drawing.Point(6, 16);
      this.tableLayoutPanel13.Name = "tableLayoutPanel13";
      this.tableLayoutPanel13.RowCount = 2;
      this.tableLayoutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.tableLayoutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.tableLayoutPanel13.Size = new System.Drawing.Size(426, 54);
      this.tableLayoutPanel13.TabIndex = 0;
      // 
      // lblCommandListeningPortEncrypted
      // 
      this.lblCommandListeningPortEncrypted.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                  | System.Windows.Forms.AnchorStyles.Left)));
      this.lblCommandListeningPortEncrypted.AutoSize = true;
      this.lblCommandListeningPortEncrypted.Location = new System.Drawing.Point(3, 0);
      this.lblCommandListeningPortEncrypted.Name = "lblCommandListeningPortEncrypted";
      this.lblCommandListeningPortEncrypted.Size = new System.Drawing.Size(72, 27);
      this.lblCommandListeningPortEncrypted.TabIndex = 0;
      this.lblCommandListeningPortEncrypted.Text = "Port nasłuchu";
      this.lblCommandListeningPortEncrypted.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // nudCommandListeningPortEncrypted
      // 
      this.nudCommandListeningPortEncrypted.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.nudCommandListeningPortEncrypted.Location = new System.Drawing.Point(153, 3);
      this.nudCommandListeningPortEncrypted.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
      this.nudCommandListeningPortEncrypted.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.nudCommandListeningPortEncrypted.Name = "nudCommandListeningPortEncrypted";
      this.nudCommandListeningPortEncrypted.Size = new System.Drawing.Size(90, 20);
      this.nudCommandListeningPortEncrypted.TabIndex = 1;
      this.nudCommandListeningPortEncrypted.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.nudCommandListeningPortEncrypted.ValueChanged += new System.EventHandler(this.nudCommandListeningPortEncrypted_ValueChanged);
      // 
      // lblCmdServerEncryptionKey
      // 
      this.lblCmdServerEncryptionKey.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                  | System.Windows.Forms.AnchorStyles.Left)));
      this.lblCmdServerEncryptionKey.AutoSize = true;
      this.lblCmdServerEncryptionKey.Location = new System.Drawing.Point(3, 27);
      this.lblCmdServerEncryptionKey.Name = "lblCmdServerEncryptionKey";
      this.lblCmdServerEncryptionKey.Size = new System.Drawing.Size(84, 27);
      this.lblCmdServerEncryptionKey.TabIndex = 2;
      this.lblCmdServerEncryptionKey.Text = "Klucz szyfrujący";
      this.lblCmdServerEncryptionKey.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // txtCmdServerEncryptionKey
      // 
      this.txtCmdServerEncryptionKey.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
      this.txtCmdServerEncryptionKey.Location = new System.Drawing.Point(153, 30);
      this.txtCmdServerEncryptionKey.MaxLength = 64;
      this.txtCmdServerEncryptionKey.Name = "txtCmdServerEncryptionKey";
      this.txtCmdServerEncryptionKey.Size = new System.Drawing.Size(270, 20);
      this.txtCmdServerEncryptionKey.TabIndex = 3;
      this.txtCmdServerEncryptionKey.TextChanged += new System.EventHandler(this.txtCmdServerEncryptionKey_TextChanged);
      this.txtCmdServerEncryptionKey.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCmdServerEncryptionKey_KeyPress);
      // 
      // chkAutoAddDevices
      // 
      this.chkAutoAddDevices.AutoSize = true;
      this.chkAutoAddDevices.Location = new System.Drawing.Point(14, 153);
      this.chkAutoAddDevices.Name = "chkAutoAddDevices";
      this.chkAutoAddDevices.Size = new System.Drawing.Size(216, 17);
      this.chkAutoAddDevices.TabIndex = 2;
      this.chkAutoAddDevices.Text = "Automatycznie dodawaj nowe urządzenia";
      this.chkAutoAddDevices.UseVisualStyleBackColor = true;
      this.chkAutoAddDevices.CheckedChanged += new System.EventHandler(this.chkAutoAddDevices_CheckedChanged);
      // 
      // grpBuffers
      // 
      this.grpBuffers.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.grpBuffers.Controls.Add(this.tableLayoutPanel2);
      this.grpBuffers.Location = new System.Drawing.Point(6, 188);
      this.grpBuffers.Name = "grpBuffers";
      this.grpBuffers.Size = new System.Drawing.Size(454, 112);
      this.grpBuffers.TabIndex = 1;
      this.grpBuffers.TabStop = false;
      this.grpBuffers.Text = "Bufory";
      // 
      // tableLayoutPanel2
      // 
      this.tableLayoutPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.tableLayoutPanel2.ColumnCount = 3;
      this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
      this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 96F));
      this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tableLayoutPanel2.Controls.Add(this.lblBuffersPath, 0, 0);
      this.tableLayoutPanel2.Controls.Add(this.txtBuffersPath, 1, 0);
      this.tableLayoutPanel2.Controls.Add(this.lblBuffersDefaultSize, 0, 1);
      this.tableLayoutPanel2.Controls.Add(this.nudBuffersDefaultSize, 1, 1);
      this.tableLayoutPanel2.Controls.Add(this.lblBuffersDefaultSizeUnit, 2, 1);
      this.tableLayoutPanel2.Controls.Add(this.lblBuffersDiskspaceAvilable, 0, 2);
      this.tableLayoutPanel2.Location = new System.Drawing.Point(6, 19);
      this.tableLayoutPanel2.Name = "tableLayoutPanel2";
      this.tableLayoutPanel2.RowCount = 3;
      this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
      this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
      this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
      this.tableLayoutPanel2.Size = new System.Drawing.Size(442, 84);
      this.tableLayoutPanel2.TabIndex = 0;
      // 
      // lblBuffersPath
      // 
      this.lblBuffersPath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                  | System.Windows.Forms.AnchorStyles.Left)));
      this.lblBuffersPath.AutoSize = true;
      this.lblBuffersPath.Location = new System.Drawing.Point(3, 0);
      this.lblBuffersPath.Name = "lblBuffersPath";
      this.lblBuffersPath.Size = new System.Drawing.Size(44, 28);
      this.lblBuffersPath.TabIndex = 0;
      this.lblBuffersPath.Text = "Ścieżka";
      this.lblBuffersPath.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // txtBuffersPath
      // 
      this.txtBuffersPath.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
      this.txtBuffersPath.Location = new System.Drawing.Point(153, 4);
      this.txtBuffersPath.Name = "txtBuffersPath";
      this.tableLayoutPanel2.SetColumnSpan(this.txtBuffersPath, 2);
      this.txtBuffersPath.Size = new System.Drawing.Size(286, 20);
      this.txtBuffersPath.TabIndex = 1;
      this.txtBuffersPath.Enter += new System.EventHandler(this.txtBuffersPath_Enter);
      this.txtBuffersPath.Leave += new System.EventHandler(this.txtBuffersPath_Leave);
      this.txtBuffersPath.TextChanged += new System.EventHandler(this.txtBuffersPath_TextChanged);
      // 
      // lblBuffersDefaultSize
      // 
      this.lblBuffersDefaultSize.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                  | System.Windows.Forms.AnchorStyles.Left)));
      this.lblBuffersDefaultSize.AutoSize = true;
      this.lblBuffersDefaultSize.Location = new System.Drawing.Point(3, 28);
      this.lblBuffersDefaultSize.Name = "lblBuffersDefaultSize";
      this.lblBuffersDefaultSize.Size = new System.Drawing.Size(91, 28);
      this.lblBuffersDefaultSize.TabIndex = 2;
      this.lblBuffersDefaultSize.Text = "Domyślny rozmiar";
      this.lblBuffersDefaultSize.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // nudBuffersDefaultSize
      // 
      this.nudBuffersDefaultSize.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.nudBuffersDefaultSize.Location = new System.Drawing.Point(153, 32);
      this.nudBuffersDefaultSize.Maximum = new decimal(new int[] {
            2047,
            0,
            0,
            0});
      this.nudBuffersDefaultSize.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.nudBuffersDefaultSize.Name = "nudBuffersDefaultSize";
      this.nudBuffersDefaultSize.Size = new System.Drawing.Size(90, 20);
      this.nudBuffersDefaultSize.TabIndex = 3;
      this.nudBuffersDefaultSize.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.nudBuffersDefaultSize.ValueChanged += new System.EventHandler(this.nudBuffersDefaultSize_ValueChanged);
      // 
      // lblBuffersDefaultSizeUnit
      // 
      this.lblBuffersDefaultSizeUnit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                  | System.Windows.Forms.AnchorStyles.Left)));
      this.lblBuffersDefaultSizeUnit.AutoSize = true;
      this.lblBuffersDefaultSizeUnit.Location = new System.Drawing.Point(249, 28);
      this.lblBuffersDefaultSizeUnit.Name = "lblBuffersDefaultSizeUnit";
      this.lblBuffersDefaultSizeUnit.Size = new System.Drawing.Size(29, 28);
      this.lblBuffersDefaultSizeUnit.TabIndex = 4;
      this.lblBuffersDefaultSizeUnit.Text = "[MB]";
      this.lblBuffersDefaultSizeUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // lblBuffersDiskspaceAvilable
      // 
      this.lblBuffersDiskspaceAvilable.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                  | System.Windows.Forms.AnchorStyles.Left)));
      this.lblBuffersDiskspaceAvilable.AutoSize = true;
      this.lblBuffersDiskspaceAvilable.Location = new System.Drawing.Point(3, 56);
      this.tableLayoutPanel2.SetColumnSpan(this.lblBuffersDiskspaceAvilable, 3);
      this.lblBuffersDiskspaceAvilable.Name = "lblBuffersDiskspaceAvilable";
      this.lblBuffersDiskspaceAvilable.Size = new System.Drawing.Size(136, 28);
      this.lblBuffersDiskspaceAvilable.TabIndex = 5;
      this.lblBuffersDiskspaceAvilable.Text = "Dostępne miejsce na dysku";
      this.lblBuffersDiskspaceAvilable.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // tabInput
      // 
      this.tabInput.Controls.Add(this.splitInputs);
      this.tabInput.Location = new System.Drawing.Point(4, 22);
      this.tabInput.Name = "tabInput";
      this.tabInput.Padding = new System.Windows.Forms.Padding(3);
      this.tabInput.Size = new System.Drawing.Size(466, 406);
      this.tabInput.TabIndex = 1;
      this.tabInput.Text = "Wejścia";
      this.tabInput.UseVisualStyleBackColor = true;
      // 
      // splitInputs
      // 
      this.splitInputs.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                  | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.splitInputs.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
      this.splitInputs.Location = new System.Drawing.Point(6, 6);
      this.splitInputs.Name = "splitInputs";
      // 
      // splitInputs.Panel1
      // 
      this.splitInputs.Panel1.Controls.Add(this.treeInputs);
      this.splitInputs.Panel1.Controls.Add(this.btnInputsAdd);
      this.splitInputs.Panel1.Controls.Add(this.btnInputsRemove);
      // 
      // splitInputs.Panel2
      // 
      this.splitInputs.Panel2.Controls.Add(this.pnlInputsNone);
      this.splitInputs.Panel2.Controls.Add(this.pnlInputsTCPIP);
      this.splitInputs.Panel2.Controls.Add(this.pnlInputsUDP);
      this.splitInputs.Panel2.Controls.Add(this.pnlInputsGSM);
      this.splitInputs.Panel2.Controls.Add(this.pnlInputsSMSC);
      this.splitInputs.Size = new System.Drawing.Size(454, 391);
      this.splitInputs.SplitterDistance = 138;
      this.splitInputs.TabIndex = 0;
      // 
      // treeInputs
      // 
      this.treeInputs.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                  | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.treeInputs.ContextMenuStrip = this.mnuInputs;
      this.treeInputs.Location = new System.Drawing.Point(4, 6);
      this.treeInputs.Name = "treeInputs";
      treeNode1.Name = "NodeTCPIP";
      treeNode1.Text = "TCP/IP";
      treeNode2.Name = "NodeUDP";
      treeNode2.Text = "UDP";
      treeNode3.Name = "NodeModems";
      treeNode3.Text = "Modemy GSM";
      treeNode4.Name = "NodeSMSC";
      treeNode4.Text = "SMSC";
      treeNode5.Name = "NodeConnectors";
      treeNode5.Text = "Konektory";
      this.treeInputs.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode5});
      this.treeInputs.Size = new System.Drawing.Size(131, 353);
      this.treeInputs.TabIndex = 0;
      this.treeInputs.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeInputs_AfterSelect);
      this.treeInputs.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeInputs_NodeMouseClick);
      // 
      // mnuInputs
      // 
      this.mnuInputs.ImageScalingSize = new System.Drawing.Size(20, 20);
      this.mnuInputs.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuItemInputsAdd,
            this.mnuItemInputsRemove});
      this.mnuInputs.Name = "mnuInputs";
      this.mnuInputs.Size = new System.Drawing.Size(118, 48);
      // 
      // mnuItemInputsAdd
      // 
      this.mnuItemInputsAdd.Name = "mnuItemInputsAdd";
      this.mnuItemInputsAdd.Size = new System.Drawing.Size(117, 22);
      this.mnuItemInputsAdd.Text = "Dodaj";
      this.mnuItemInputsAdd.Visible = false;
      this.mnuItemInputsAdd.Click += new System.EventHandler(this.mnuItemInputsAdd_Click);
      // 
      // mnuItemInputsRemove
      // 
      this.mnuItemInputsRemove.Name = "mnuItemInputsRemove";
      this.mnuItemInputsRemove.Size = new System.Drawing.Size(117, 22);
      this.mnuItemInputsRemove.Text = "Usuń";
      this.mnuItemInputsRemove.Visible = false;
      this.mnuItemInputsRemove.Click += new System.EventHandler(this.mnuItemInputsRemove_Click);
      // 
      // btnInputsAdd
      // 
      this.btnInputsAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.btnInputsAdd.Enabled = false;
      this.btnInputsAdd.Location = new System.Drawing.Point(4, 365);
      this.btnInputsAdd.Name = "btnInputsAdd";
      this.btnInputsAdd.Size = new System.Drawing.Size(59, 23);
      this.btnInputsAdd.TabIndex = 1;
      this.btnInputsAdd.Text = "Dodaj";
      this.btnInputsAdd.UseVisualStyleBackColor = true;
      this.btnInputsAdd.Click += new System.EventHandler(this.btnInputsAdd_Click);
      // 
      // btnInputsRemove
      // 
      this.btnInputsRemove.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.btnInputsRemove.Enabled = false;
      this.btnInputsRemove.Location = new System.Drawing.Point(76, 365);
      this.btnInputsRemove.Name = "btnInputsRemove";
      this.btnInputsRemove.Size = new System.Drawing.Size(59, 23);
      this.btnInputsRemove.TabIndex = 2;
      this.btnInputsRemove.Text = "Usuń";
      this.btnInputsRemove.UseVisualStyleBackColor = true;
      this.btnInputsRemove.Click += new System.EventHandler(this.btnInputsRemove_Click);
      // 
      // pnlInputsNone
      // 
      this.pnlInputsNone.Controls.Add(this.lblInputsNone);
      this.pnlInputsNone.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlInputsNone.Location = new System.Drawing.Point(0, 0);
      this.pnlInputsNone.Name = "pnlInputsNone";
      this.pnlInputsNone.Size = new System.Drawing.Size(312, 391);
      this.pnlInputsNone.TabIndex = 0;
      // 
      // lblInputsNone
      // 
      this.lblInputsNone.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.lblInputsNone.Location = new System.Drawing.Point(26, 125);
      this.lblInputsNone.Name = "lblInputsNone";
      this.lblInputsNone.Size = new System.Drawing.Size(252, 99);
      this.lblInputsNone.TabIndex = 0;
      this.lblInputsNone.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // pnlInputsTCPIP
      // 
      this.pnlInputsTCPIP.Controls.Add(this.grpTCPIPNotifications);
      this.pnlInputsTCPIP.Controls.Add(this.grpTCPIPParameters);
      this.pnlInputsTCPIP.Controls.Add(this.lblTCPIPTitle);
      this.pnlInputsTCPIP.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlInputsTCPIP.Location = new System.Drawing.Point(0, 0);
      this.pnlInputsTCPIP.Name = "pnlInputsTCPIP";
      this.pnlInputsTCPIP.Size = new System.Drawing.Size(312, 391);
      this.pnlInputsTCPIP.TabIndex = 1;
      // 
      // grpTCPIPNotifications
      // 
      this.grpTCPIPNotifications.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.grpTCPIPNotifications.Controls.Add(this.tableLayoutPanel10);
      this.grpTCPIPNotifications.Controls.Add(this.enableFailuresNotificationsTCP);
      this.grpTCPIPNotifications.Location = new System.Drawing.Point(4, 202);
      this.grpTCPIPNotifications.Name = "grpTCPIPNotifications";
      this.grpTCPIPNotifications.Size = new System.Drawing.Size(304, 100);
      this.grpTCPIPNotifications.TabIndex = 2;
      this.grpTCPIPNotifications.TabStop = false;
      this.grpTCPIPNotifications.Text = "Powiadomienia o awariach";
      // 
      // tableLayoutPanel10
      // 
      this.tableLayoutPanel10.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.tableLayoutPanel10.ColumnCount = 2;
      this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
      this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tableLayoutPanel10.Controls.Add(this.lblTCPIPVirtualDeviceType, 0, 0);
      this.tableLayoutPanel10.Controls.Add(this.cmbTCPIPVirtualDeviceType, 1, 0);
      this.tableLayoutPanel10.Controls.Add(this.lblTCPIPVirtualDeviceSN, 0, 1);
      this.tableLayoutPanel10.Controls.Add(this.nudTCPIPVirtualDeviceSN, 1, 1);
      this.tableLayoutPanel10.Location = new System.Drawing.Point(6, 40);
      this.tableLayoutPanel10.Name = "tableLayoutPanel10";
      this.tableLayoutPanel10.RowCount = 2;
      this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.tableLayoutPanel10.Size = new System.Drawing.Size(292, 56);
      this.tableLayoutPanel10.TabIndex = 1;
      // 
      // lblTCPIPVirtualDeviceType
      // 
      this.lblTCPIPVirtualDeviceType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                  | System.Windows.Forms.AnchorStyles.Left)));
      this.lblTCPIPVirtualDeviceType.Location = new System.Drawing.Point(3, 0);
      this.lblTCPIPVirtualDeviceType.Name = "lblTCPIPVirtualDeviceType";
      this.lblTCPIPVirtualDeviceType.Size = new System.Drawing.Size(144, 28);
      this.lblTCPIPVirtualDeviceType.TabIndex = 0;
      this.lblTCPIPVirtualDeviceType.Text = "Typ wirtualnego urządzenia";
      this.lblTCPIPVirtualDeviceType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // cmbTCPIPVirtualDeviceType
      // 
      this.cmbTCPIPVirtualDeviceType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
      this.cmbTCPIPVirtualDeviceType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbTCPIPVirtualDeviceType.Enabled = false;
      this.cmbTCPIPVirtualDeviceType.FormattingEnabled = true;
      this.cmbTCPIPVirtualDeviceType.Items.AddRange(new object[] {
            "ActiveGuard",
            "ActiveTrack",
            "PX/EX",
            "LX/PXN/EC/TC/SM",
            "CPX/GD",
            "SDX",
            "FPX"});
      this.cmbTCPIPVirtualDeviceType.Location = new System.Drawing.Point(153, 3);
      this.cmbTCPIPVirtualDeviceType.Name = "cmbTCPIPVirtualDeviceType";
      this.cmbTCPIPVirtualDeviceType.Size = new System.Drawing.Size(136, 21);
      this.cmbTCPIPVirtualDeviceType.TabIndex = 1;
      this.cmbTCPIPVirtualDeviceType.SelectedIndexChanged += new System.EventHandler(this.cmbTCPIPVirtualDeviceType_SelectedIndexChanged);
      // 
      // lblTCPIPVirtualDeviceSN
      // 
      this.lblTCPIPVirtualDeviceSN.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                  | System.Windows.Forms.AnchorStyles.Left)));
      this.lblTCPIPVirtualDeviceSN.Location = new System.Drawing.Point(3, 28);
      this.lblTCPIPVirtualDeviceSN.Name = "lblTCPIPVirtualDeviceSN";
      this.lblTCPIPVirtualDeviceSN.Size = new System.Drawing.Size(144, 28);
      this.lblTCPIPVirtualDeviceSN.TabIndex = 2;
      this.lblTCPIPVirtualDeviceSN.Text = "Numer seryjny wirtualnego urządzenia";
      this.lblTCPIPVirtualDeviceSN.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // nudTCPIPVirtualDeviceSN
      // 
      this.nudTCPIPVirtualDeviceSN.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
      this.nudTCPIPVirtualDeviceSN.Enabled = false;
      this.nudTCPIPVirtualDeviceSN.Location = new System.Drawing.Point(153, 32);
      this.nudTCPIPVirtualDeviceSN.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
      this.nudTCPIPVirtualDeviceSN.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
      this.nudTCPIPVirtualDeviceSN.Name = "nudTCPIPVirtualDeviceSN";
      this.nudTCPIPVirtualDeviceSN.Size = new System.Drawing.Size(136, 20);
      this.nudTCPIPVirtualDeviceSN.TabIndex = 3;
      this.nudTCPIPVirtualDeviceSN.Value = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
      this.nudTCPIPVirtualDeviceSN.ValueChanged += new System.EventHandler(this.nudTCPIPVirtualDeviceSN_ValueChanged);
      this.nudTCPIPVirtualDeviceSN.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.nudTCPIPVirtualDeviceSN_KeyPress);
      this.nudTCPIPVirtualDeviceSN.KeyUp += new System.Windows.Forms.KeyEventHandler(this.nudTCPIPVirtualDeviceSN_KeyUp);
      // 
      // enableFailuresNotificationsTCP
      // 
      this.enableFailuresNotificationsTCP.AutoSize = true;
      this.enableFailuresNotificationsTCP.Location = new System.Drawing.Point(12, 19);
      this.enableFailuresNotificationsTCP.Name = "enableFailuresNotificationsTCP";
      this.enableFailuresNotificationsTCP.Size = new System.Drawing.Size(75, 17);
      this.enableFailuresNotificationsTCP.TabIndex = 0;
      this.enableFailuresNotificationsTCP.Text = "Włączony";
      this.enableFailuresNotificationsTCP.UseVisualStyleBackColor = true;
      this.enableFailuresNotificationsTCP.CheckedChanged += new System.EventHandler(this.enableFailuresNotificationsTCP_CheckedChanged);
      // 
      // grpTCPIPParameters
      // 
      this.grpTCPIPParameters.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.grpTCPIPParameters.Controls.Add(this.lblTCPIPName);
      this.grpTCPIPParameters.Controls.Add(this.txtTCPIPName);
      this.grpTCPIPParameters.Controls.Add(this.lblTCPIPPort);
      this.grpTCPIPParameters.Controls.Add(this.nudTCPIPPort);
      this.grpTCPIPParameters.Controls.Add(this.lblTCPIPDevices);
      this.grpTCPIPParameters.Controls.Add(this.cmbTCPIPDevices);
      this.grpTCPIPParameters.Controls.Add(this.lblTCPIPKeepAlive);
      this.grpTCPIPParameters.Controls.Add(this.chkTCPIPKeepAlive);
      this.grpTCPIPParameters.Controls.Add(this.nudTCPIPKeepAlive);
      this.grpTCPIPParameters.Controls.Add(this.lblTCPIPKeepAliveUnit);
      this.grpTCPIPParameters.Location = new System.Drawing.Point(4, 36);
      this.grpTCPIPParameters.Name = "grpTCPIPParameters";
      this.grpTCPIPParameters.Size = new System.Drawing.Size(304, 160);
      this.grpTCPIPParameters.TabIndex = 1;
      this.grpTCPIPParameters.TabStop = false;
      this.grpTCPIPParameters.Text = "Parametry";
      // 
      // lblTCPIPName
      // 
      this.lblTCPIPName.AutoSize = true;
      this.lblTCPIPName.Location = new System.Drawing.Point(23, 30);
      this.lblTCPIPName.Name = "lblTCPIPName";
      this.lblTCPIPName.Size = new System.Drawing.Size(30, 13);
      this.lblTCPIPName.TabIndex = 0;
      this.lblTCPIPName.Text = "Nazwa";
      // 
      // txtTCPIPName
      // 
      this.txtTCPIPName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.txtTCPIPName.Location = new System.Drawing.Point(143, 26);
      this.txtTCPIPName.Name = "txtTCPIPName";
      this.txtTCPIPName.Size = new System.Drawing.Size(145, 20);
      this.txtTCPIPName.TabIndex = 1;
      this.txtTCPIPName.TextChanged += new System.EventHandler(this.txtInputName_TextChanged);
      // 
      // lblTCPIPPort
      // 
      this.lblTCPIPPort.AutoSize = true;
      this.lblTCPIPPort.Location = new System.Drawing.Point(23, 62);
      this.lblTCPIPPort.Name = "lblTCPIPPort";
      this.lblTCPIPPort.Size = new System.Drawing.Size(78, 13);
      this.lblTCPIPPort.TabIndex = 2;
      this.lblTCPIPPort.Text = "Port nasłuchu";
      // 
      // nudTCPIPPort
      // 
      this.nudTCPIPPort.Location = new System.Drawing.Point(143, 58);
      this.nudTCPIPPort.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
      this.nudTCPIPPort.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.nudTCPIPPort.Name = "nudTCPIPPort";
      this.nudTCPIPPort.Size = new System.Drawing.Size(62, 20);
      this.nudTCPIPPort.TabIndex = 3;
      this.nudTCPIPPort.Value = new decimal(new int[] {
            6000,
            0,
            0,
            0});
      this.nudTCPIPPort.ValueChanged += new System.EventHandler(this.nudTCPIPPort_ValueChanged);
      this.nudTCPIPPort.KeyUp += new System.Windows.Forms.KeyEventHandler(this.nudTCPIPPort_KeyUp);
      // 
      // lblTCPIPDevices
      // 
      this.lblTCPIPDevices.AutoSize = true;
      this.lblTCPIPDevices.Location = new System.Drawing.Point(23, 94);
      this.lblTCPIPDevices.Name = "lblTCPIPDevices";
      this.lblTCPIPDevices.Size = new System.Drawing.Size(60, 13);
      this.lblTCPIPDevices.TabIndex = 4;
      this.lblTCPIPDevices.Text = "Urządzenie";
      // 
      // cmbTCPIPDevices
      // 
      this.cmbTCPIPDevices.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.cmbTCPIPDevices.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbTCPIPDevices.FormattingEnabled = true;
      this.cmbTCPIPDevices.Items.AddRange(new object[] {
            "ActiveGuard",
            "ActiveTrack",
            "PX/EX",
            "LX/PXN/EC/TC/SM",
            "CPX/GD",
            "SDX",
            "FPX"});
      this.cmbTCPIPDevices.Location = new System.Drawing.Point(143, 90);
      this.cmbTCPIPDevices.Name = "cmbTCPIPDevices";
      this.cmbTCPIPDevices.Size = new System.Drawing.Size(145, 21);
      this.cmbTCPIPDevices.TabIndex = 5;
      this.cmbTCPIPDevices.SelectedIndexChanged += new System.EventHandler(this.cmbTCPIPDevices_SelectedIndexChanged);
      // 
      // lblTCPIPKeepAlive
      // 
      this.lblTCPIPKeepAlive.AutoSize = true;
      this.lblTCPIPKeepAlive.Location = new System.Drawing.Point(23, 126);
      this.lblTCPIPKeepAlive.Name = "lblTCPIPKeepAlive";
      this.lblTCPIPKeepAlive.Size = new System.Drawing.Size(60, 13);
      this.lblTCPIPKeepAlive.TabIndex = 6;
      this.lblTCPIPKeepAlive.Text = "Keep-alive";
      // 
      // chkTCPIPKeepAlive
      // 
      this.chkTCPIPKeepAlive.AutoSize = true;
      this.chkTCPIPKeepAlive.Location = new System.Drawing.Point(143, 126);
      this.chkTCPIPKeepAlive.Name = "chkTCPIPKeepAlive";
      this.chkTCPIPKeepAlive.Size = new System.Drawing.Size(15, 14);
      this.chkTCPIPKeepAlive.TabIndex = 7;
      this.chkTCPIPKeepAlive.UseVisualStyleBackColor = true;
      this.chkTCPIPKeepAlive.CheckedChanged += new System.EventHandler(this.chkTCPIPKeepAlive_CheckedChanged);
      // 
      // nudTCPIPKeepAlive
      // 
      this.nudTCPIPKeepAlive.Enabled = false;
      this.nudTCPIPKeepAlive.Location = new System.Drawing.Point(164, 123);
      this.nudTCPIPKeepAlive.Maximum = new decimal(new int[] {
            86400,
            0,
            0,
            0});
      this.nudTCPIPKeepAlive.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.nudTCPIPKeepAlive.Name = "nudTCPIPKeepAlive";
      this.nudTCPIPKeepAlive.Size = new System.Drawing.Size(62, 20);
      this.nudTCPIPKeepAlive.TabIndex = 8;
      this.nudTCPIPKeepAlive.Value = new decimal(new int[] {
            60,
            0,
            0,
            0});
      this.nudTCPIPKeepAlive.ValueChanged += new System.EventHandler(this.nudTCPIPKeepAlive_ValueChanged);
      // 
      // lblTCPIPKeepAliveUnit
      // 
      this.lblTCPIPKeepAliveUnit.AutoSize = true;
      this.lblTCPIPKeepAliveUnit.Location = new System.Drawing.Point(232, 126);
      this.lblTCPIPKeepAliveUnit.Name = "lblTCPIPKeepAliveUnit";
      this.lblTCPIPKeepAliveUnit.Size = new System.Drawing.Size(18, 13);
      this.lblTCPIPKeepAliveUnit.TabIndex = 9;
      this.lblTCPIPKeepAliveUnit.Text = "[s]";
      // 
      // lblTCPIPTitle
      // 
      this.lblTCPIPTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.lblTCPIPTitle.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold);
      this.lblTCPIPTitle.Location = new System.Drawing.Point(63, 7);
      this.lblTCPIPTitle.Name = "lblTCPIPTitle";
      this.lblTCPIPTitle.Size = new System.Drawing.Size(186, 25);
      this.lblTCPIPTitle.TabIndex = 0;
      this.lblTCPIPTitle.Text = "TCP/IP";
      this.lblTCPIPTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // pnlInputsUDP
      // 
      this.pnlInputsUDP.Controls.Add(this.grpUDPNotifications);
      this.pnlInputsUDP.Controls.Add(this.grpUDPParameters);
      this.pnlInputsUDP.Controls.Add(this.lblUDPTitle);
      this.pnlInputsUDP.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlInputsUDP.Location = new System.Drawing.Point(0, 0);
      this.pnlInputsUDP.Name = "pnlInputsUDP";
      this.pnlInputsUDP.Size = new System.Drawing.Size(312, 391);
      this.pnlInputsUDP.TabIndex = 2;
      // 
      // grpUDPNotifications
      // 
      this.grpUDPNotifications.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.grpUDPNotifications.Controls.Add(this.tableLayoutPanel9);
      this.grpUDPNotifications.Controls.Add(this.enableFailuresNotificationsUDP);
      this.grpUDPNotifications.Location = new System.Drawing.Point(4, 170);
      this.grpUDPNotifications.Name = "grpUDPNotifications";
      this.grpUDPNotifications.Size = new System.Drawing.Size(304, 100);
      this.grpUDPNotifications.TabIndex = 2;
      this.grpUDPNotifications.TabStop = false;
      this.grpUDPNotifications.Text = "Powiadomienia o awariach";
      // 
      // tableLayoutPanel9
      // 
      this.tableLayoutPanel9.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.tableLayoutPanel9.ColumnCount = 2;
      this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
      this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tableLayoutPanel9.Controls.Add(this.lblUDPVirtualDeviceType, 0, 0);
      this.tableLayoutPanel9.Controls.Add(this.cmbUDPVirtualDeviceType, 1, 0);
      this.tableLayoutPanel9.Controls.Add(this.lblUDPVirtualDeviceSN, 0, 1);
      this.tableLayoutPanel9.Controls.Add(this.nudUDPVirtualDeviceSN, 1, 1);
      this.tableLayoutPanel9.Location = new System.Drawing.Point(6, 40);
      this.tableLayoutPanel9.Name = "tableLayoutPanel9";
      this.tableLayoutPanel9.RowCount = 2;
      this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.tableLayoutPanel9.Size = new System.Drawing.Size(292, 56);
      this.tableLayoutPanel9.TabIndex = 1;
      // 
      // lblUDPVirtualDeviceType
      // 
      this.lblUDPVirtualDeviceType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                  | System.Windows.Forms.AnchorStyles.Left)));
      this.lblUDPVirtualDeviceType.Location = new System.Drawing.Point(3, 0);
      this.lblUDPVirtualDeviceType.Name = "lblUDPVirtualDeviceType";
      this.lblUDPVirtualDeviceType.Size = new System.Drawing.Size(144, 28);
      this.lblUDPVirtualDeviceType.TabIndex = 0;
      this.lblUDPVirtualDeviceType.Text = "Typ wirtualnego urządzenia";
      this.lblUDPVirtualDeviceType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // cmbUDPVirtualDeviceType
      // 
      this.cmbUDPVirtualDeviceType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
      this.cmbUDPVirtualDeviceType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbUDPVirtualDeviceType.Enabled = false;
      this.cmbUDPVirtualDeviceType.FormattingEnabled = true;
      this.cmbUDPVirtualDeviceType.Items.AddRange(new object[] {
            "ActiveGuard",
            "ActiveTrack",
            "PX/EX",
            "LX/PXN/EC/TC/SM",
            "SDX",
            "FPX"});
      this.cmbUDPVirtualDeviceType.Location = new System.Drawing.Point(153, 3);
      this.cmbUDPVirtualDeviceType.Name = "cmbUDPVirtualDeviceType";
      this.cmbUDPVirtualDeviceType.Size = new System.Drawing.Size(136, 21);
      this.cmbUDPVirtualDeviceType.TabIndex = 1;
      this.cmbUDPVirtualDeviceType.SelectedIndexChanged += new System.EventHandler(this.cmbUDPVirtualDeviceType_SelectedIndexChanged);
      // 
      // lblUDPVirtualDeviceSN
      // 
      this.lblUDPVirtualDeviceSN.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                  | System.Windows.Forms.AnchorStyles.Left)));
      this.lblUDPVirtualDeviceSN.Location = new System.Drawing.Point(3, 28);
      this.lblUDPVirtualDeviceSN.Name = "lblUDPVirtualDeviceSN";
      this.lblUDPVirtualDeviceSN.Size = new System.Drawing.Size(144, 28);
      this.lblUDPVirtualDeviceSN.TabIndex = 2;
      this.lblUDPVirtualDeviceSN.Text = "Numer seryjny wirtualnego urządzenia";
      this.lblUDPVirtualDeviceSN.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // nudUDPVirtualDeviceSN
      // 
      this.nudUDPVirtualDeviceSN.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
      this.nudUDPVirtualDeviceSN.Enabled = false;
      this.nudUDPVirtualDeviceSN.Location = new System.Drawing.Point(153, 32);
      this.nudUDPVirtualDeviceSN.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
      this.nudUDPVirtualDeviceSN.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
      this.nudUDPVirtualDeviceSN.Name = "nudUDPVirtualDeviceSN";
      this.nudUDPVirtualDeviceSN.Size = new System.Drawing.Size(136, 20);
      this.nudUDPVirtualDeviceSN.TabIndex = 3;
      this.nudUDPVirtualDeviceSN.Value = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
      this.nudUDPVirtualDeviceSN.ValueChanged += new System.EventHandler(this.nudUDPVirtualDeviceSN_ValueChanged);
      this.nudUDPVirtualDeviceSN.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.nudUDPVirtualDeviceSN_KeyPress);
      this.nudUDPVirtualDeviceSN.KeyUp += new System.Windows.Forms.KeyEventHandler(this.nudUDPVirtualDeviceSN_KeyUp);
      // 
      // enableFailuresNotificationsUDP
      // 
      this.enableFailuresNotificationsUDP.AutoSize = true;
      this.enableFailuresNotificationsUDP.Location = new System.Drawing.Point(12, 19);
      this.enableFailuresNotificationsUDP.Name = "enableFailuresNotificationsUDP";
      this.enableFailuresNotificationsUDP.Size = new System.Drawing.Size(75, 17);
      this.enableFailuresNotificationsUDP.TabIndex = 0;
      this.enableFailuresNotificationsUDP.Text = "Włączony";
      this.enableFailuresNotificationsUDP.UseVisualStyleBackColor = true;
      this.enableFailuresNotificationsUDP.CheckedChanged += new System.EventHandler(this.enableFailuresNotificationsUDP_CheckedChanged);
      // 
      // grpUDPParameters
      // 
      this.grpUDPParameters.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.grpUDPParameters.Controls.Add(this.lblUDPName);
      this.grpUDPParameters.Controls.Add(this.txtUDPName);
      this.grpUDPParameters.Controls.Add(this.lblUDPPort);
      this.grpUDPParameters.Controls.Add(this.nudUDPPort);
      this.grpUDPParameters.Controls.Add(this.lblUDPDevices);
      this.grpUDPParameters.Controls.Add(this.cmbUDPDevices);
      this.grpUDPParameters.Location = new System.Drawing.Point(4, 36);
      this.grpUDPParameters.Name = "grpUDPParameters";
      this.grpUDPParameters.Size = new System.Drawing.Size(304, 128);
      this.grpUDPParameters.TabIndex = 1;
      this.grpUDPParameters.TabStop = false;
      this.grpUDPParameters.Text = "Parametry";
      // 
      // lblUDPName
      // 
      this.lblUDPName.AutoSize = true;
      this.lblUDPName.Location = new System.Drawing.Point(23, 30);
      this.lblUDPName.Name = "lblUDPName";
      this.lblUDPName.Size = new System.Drawing.Size(30, 13);
      this.lblUDPName.TabIndex = 0;
      this.lblUDPName.Text = "Nazwa";
      // 
      // txtUDPName
      // 
      this.txtUDPName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.txtUDPName.Location = new System.Drawing.Point(143, 26);
      this.txtUDPName.Name = "txtUDPName";
      this.txtUDPName.Size = new System.Drawing.Size(145, 20);
      this.txtUDPName.TabIndex = 1;
      this.txtUDPName.TextChanged += new System.EventHandler(this.txtInputName_TextChanged);
      // 
      // lblUDPPort
      // 
      this.lblUDPPort.AutoSize = true;
      this.lblUDPPort.Location = new System.Drawing.Point(23, 62);
      this.lblUDPPort.Name = "lblUDPPort";
      this.lblUDPPort.Size = new System.Drawing.Size(78, 13);
      this.lblUDPPort.TabIndex = 2;
      this.lblUDPPort.Text = "Port nasłuchu";
      // 
      // nudUDPPort
      // 
      this.nudUDPPort.Location = new System.Drawing.Point(143, 58);
      this.nudUDPPort.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
      this.nudUDPPort.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.nudUDPPort.Name = "nudUDPPort";
      this.nudUDPPort.Size = new System.Drawing.Size(62, 20);
      this.nudUDPPort.TabIndex = 3;
      this.nudUDPPort.Value = new decimal(new int[] {
            6000,
            0,
            0,
            0});
      this.nudUDPPort.ValueChanged += new System.EventHandler(this.nudUDPPort_ValueChanged);
      this.nudUDPPort.KeyUp += new System.Windows.Forms.KeyEventHandler(this.nudUDPPort_KeyUp);
      // 
      // lblUDPDevices
      // 
      this.lblUDPDevices.AutoSize = true;
      this.lblUDPDevices.Location = new System.Drawing.Point(23, 94);
      this.lblUDPDevices.Name = "lblUDPDevices";
      this.lblUDPDevices.Size = new System.Drawing.Size(60, 13);
      this.lblUDPDevices.TabIndex = 4;
      this.lblUDPDevices.Text = "Urządzenie";
      // 
      // cmbUDPDevices
      // 
      this.cmbUDPDevices.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.cmbUDPDevices.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbUDPDevices.FormattingEnabled = true;
      this.cmbUDPDevices.Items.AddRange(new object[] {
            "ActiveGuard",
            "ActiveTrack",
            "PX/EX",
            "LX/PXN/EC/TC/SM",
            "SDX",
            "FPX"});
      this.cmbUDPDevices.Location = new System.Drawing.Point(143, 90);
      this.cmbUDPDevices.Name = "cmbUDPDevices";
      this.cmbUDPDevices.Size = new System.Drawing.Size(145, 21);
      this.cmbUDPDevices.TabIndex = 5;
      this.cmbUDPDevices.SelectedIndexChanged += new System.EventHandler(this.cmbUDPDevices_SelectedIndexChanged);
      // 
      // lblUDPTitle
      // 
      this.lblUDPTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.lblUDPTitle.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold);
      this.lblUDPTitle.Location = new System.Drawing.Point(63, 7);
      this.lblUDPTitle.Name = "lblUDPTitle";
      this.lblUDPTitle.Size = new System.Drawing.Size(186, 25);
      this.lblUDPTitle.TabIndex = 0;
      this.lblUDPTitle.Text = "UDP";
      this.lblUDPTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // pnlInputsGSM
      // 
      this.pnlInputsGSM.Controls.Add(this.grpGSMNotifications);
      this.pnlInputsGSM.Controls.Add(this.grpGSMParameters);
      this.pnlInputsGSM.Controls.Add(this.lblGSMTitle);
      this.pnlInputsGSM.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlInputsGSM.Location = new System.Drawing.Point(0, 0);
      this.pnlInputsGSM.Name = "pnlInputsGSM";
      this.pnlInputsGSM.Size = new System.Drawing.Size(312, 391);
      this.pnlInputsGSM.TabIndex = 3;
      // 
      // grpGSMNotifications
      // 
      this.grpGSMNotifications.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.grpGSMNotifications.Controls.Add(this.tableLayoutPanel8);
      this.grpGSMNotifications.Controls.Add(this.enableFailuresNotificationsGSM);
      this.grpGSMNotifications.Location = new System.Drawing.Point(4, 232);
      this.grpGSMNotifications.Name = "grpGSMNotifications";
      this.grpGSMNotifications.Size = new System.Drawing.Size(304, 100);
      this.grpGSMNotifications.TabIndex = 2;
      this.grpGSMNotifications.TabStop = false;
      this.grpGSMNotifications.Text = "Powiadomienia o awariach";
      // 
      // tableLayoutPanel8
      // 
      this.tableLayoutPanel8.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.tableLayoutPanel8.ColumnCount = 2;
      this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
      this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tableLayoutPanel8.Controls.Add(this.lblGSMVirtualDeviceType, 0, 0);
      this.tableLayoutPanel8.Controls.Add(this.cmbGSMVirtualDeviceType, 1, 0);
      this.tableLayoutPanel8.Controls.Add(this.lblGSMVirtualDeviceSN, 0, 1);
      this.tableLayoutPanel8.Controls.Add(this.nudGSMVirtualDeviceSN, 1, 1);
      this.tableLayoutPanel8.Location = new System.Drawing.Point(6, 40);
      this.tableLayoutPanel8.Name = "tableLayoutPanel8";
      this.tableLayoutPanel8.RowCount = 2;
      this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.tableLayoutPanel8.Size = new System.Drawing.Size(292, 56);
      this.tableLayoutPanel8.TabIndex = 1;
      // 
      // lblGSMVirtualDeviceType
      // 
      this.lblGSMVirtualDeviceType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                  | System.Windows.Forms.AnchorStyles.Left)));
      this.lblGSMVirtualDeviceType.Location = new System.Drawing.Point(3, 0);
      this.lblGSMVirtualDeviceType.Name = "lblGSMVirtualDeviceType";
      this.lblGSMVirtualDeviceType.Size = new System.Drawing.Size(144, 28);
      this.lblGSMVirtualDeviceType.TabIndex = 0;
      this.lblGSMVirtualDeviceType.Text = "Typ wirtualnego urządzenia";
      this.lblGSMVirtualDeviceType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // cmbGSMVirtualDeviceType
      // 
      this.cmbGSMVirtualDeviceType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
      this.cmbGSMVirtualDeviceType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbGSMVirtualDeviceType.Enabled = false;
      this.cmbGSMVirtualDeviceType.FormattingEnabled = true;
      this.cmbGSMVirtualDeviceType.Items.AddRange(new object[] {
            "ActiveGuard",
            "ActiveTrack",
            "PX/EX",
            "LX/PXN/EC/TC/SM",
            "CPX/GD",
            "SDX",
            "FPX"});
      this.cmbGSMVirtualDeviceType.Location = new System.Drawing.Point(153, 3);
      this.cmbGSMVirtualDeviceType.Name = "cmbGSMVirtualDeviceType";
      this.cmbGSMVirtualDeviceType.Size = new System.Drawing.Size(136, 21);
      this.cmbGSMVirtualDeviceType.TabIndex = 1;
      this.cmbGSMVirtualDeviceType.SelectedIndexChanged += new System.EventHandler(this.cmbGSMVirtualDeviceType_SelectedIndexChanged);
      // 
      // lblGSMVirtualDeviceSN
      // 
      this.lblGSMVirtualDeviceSN.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                  | System.Windows.Forms.AnchorStyles.Left)));
      this.lblGSMVirtualDeviceSN.Location = new System.Drawing.Point(3, 28);
      this.lblGSMVirtualDeviceSN.Name = "lblGSMVirtualDeviceSN";
      this.lblGSMVirtualDeviceSN.Size = new System.Drawing.Size(144, 28);
      this.lblGSMVirtualDeviceSN.TabIndex = 2;
      this.lblGSMVirtualDeviceSN.Text = "Numer seryjny wirtualnego urządzenia";
      this.lblGSMVirtualDeviceSN.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // nudGSMVirtualDeviceSN
      // 
      this.nudGSMVirtualDeviceSN.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
      this.nudGSMVirtualDeviceSN.Enabled = false;
      this.nudGSMVirtualDeviceSN.Location = new System.Drawing.Point(153, 32);
      this.nudGSMVirtualDeviceSN.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
      this.nudGSMVirtualDeviceSN.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
      this.nudGSMVirtualDeviceSN.Name = "nudGSMVirtualDeviceSN";
      this.nudGSMVirtualDeviceSN.Size = new System.Drawing.Size(136, 20);
      this.nudGSMVirtualDeviceSN.TabIndex = 3;
      this.nudGSMVirtualDeviceSN.Value = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
      this.nudGSMVirtualDeviceSN.ValueChanged += new System.EventHandler(this.nudGSMVirtualDeviceSN_ValueChanged);
      this.nudGSMVirtualDeviceSN.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.nudGSMVirtualDeviceSN_KeyPress);
      this.nudGSMVirtualDeviceSN.KeyUp += new System.Windows.Forms.KeyEventHandler(this.nudGSMVirtualDeviceSN_KeyUp);
      // 
      // enableFailuresNotificationsGSM
      // 
      this.enableFailuresNotificationsGSM.AutoSize = true;
      this.enableFailuresNotificationsGSM.Location = new System.Drawing.Point(12, 19);
      this.enableFailuresNotificationsGSM.Name = "enableFailuresNotificationsGSM";
      this.enableFailuresNotificationsGSM.Size = new System.Drawing.Size(75, 17);
      this.enableFailuresNotificationsGSM.TabIndex = 0;
      this.enableFailuresNotificationsGSM.Text = "Włączony";
      this.enableFailuresNotificationsGSM.UseVisualStyleBackColor = true;
      this.enableFailuresNotificationsGSM.CheckedChanged += new System.EventHandler(this.enableFailuresNotificationsGSM_CheckedChanged);
      // 
      // grpGSMParameters
      // 
      this.grpGSMParameters.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.grpGSMParameters.Controls.Add(this.label6);
      this.grpGSMParameters.Controls.Add(this.lblGSMName);
      this.grpGSMParameters.Controls.Add(this.txtGSMName);
      this.grpGSMParameters.Controls.Add(this.lblGSMPort);
      this.grpGSMParameters.Controls.Add(this.cmbGSMPort);
      this.grpGSMParameters.Controls.Add(this.lblGSMPortParams);
      this.grpGSMParameters.Controls.Add(this.txtGSMPortParams);
      this.grpGSMParameters.Controls.Add(this.btnGSMPortParams);
      this.grpGSMParameters.Controls.Add(this.lblGSMPin);
      this.grpGSMParameters.Controls.Add(this.txtGSMPin);
      this.grpGSMParameters.Controls.Add(this.lblGSMPrefix);
      this.grpGSMParameters.Controls.Add(this.txtGSMPrefix);
      this.grpGSMParameters.Location = new System.Drawing.Point(4, 36);
      this.grpGSMParameters.Name = "grpGSMParameters";
      this.grpGSMParameters.Size = new System.Drawing.Size(304, 190);
      this.grpGSMParameters.TabIndex = 1;
      this.grpGSMParameters.TabStop = false;
      this.grpGSMParameters.Text = "Parametry";
      // 
      // label6
      // 
      this.label6.AutoSize = true;
      this.label6.Location = new System.Drawing.Point(23, 176);
      this.label6.Name = "label6";
      this.label6.Size = new System.Drawing.Size(0, 13);
      this.label6.TabIndex = 12;
      // 
      // lblGSMName
      // 
      this.lblGSMName.AutoSize = true;
      this.lblGSMName.Location = new System.Drawing.Point(23, 30);
      this.lblGSMName.Name = "lblGSMName";
      this.lblGSMName.Size = new System.Drawing.Size(30, 13);
      this.lblGSMName.TabIndex = 0;
      this.lblGSMName.Text = "Nazwa";
      // 
      // txtGSMName
      // 
      this.txtGSMName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.txtGSMName.Location = new System.Drawing.Point(143, 26);
      this.txtGSMName.Name = "txtGSMName";
      this.txtGSMName.Size = new System.Drawing.Size(145, 20);
      this.txtGSMName.TabIndex = 1;
      this.txtGSMName.TextChanged += new System.EventHandler(this.txtInputName_TextChanged);
      // 
      // lblGSMPort
      // 
      this.lblGSMPort.AutoSize = true;
      this.lblGSMPort.Location = new System.Drawing.Point(23, 62);
      this.lblGSMPort.Name = "lblGSMPort";
      this.lblGSMPort.Size = new System.Drawing.Size(84, 13);
      this.lblGSMPort.TabIndex = 2;
      this.lblGSMPort.Text = "Port szeregowy";
      // 
      // cmbGSMPort
      // 
      this.cmbGSMPort.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.cmbGSMPort.FormattingEnabled = true;
      this.cmbGSMPort.Location = new System.Drawing.Point(143, 58);
      this.cmbGSMPort.Name = "cmbGSMPort";
      this.cmbGSMPort.Size = new System.Drawing.Size(145, 21);
      this.cmbGSMPort.TabIndex = 3;
      this.cmbGSMPort.TextChanged += new System.EventHandler(this.cmbGSMPort_TextChanged);
      // 
      // lblGSMPortParams
      // 
      this.lblGSMPortParams.AutoSize = true;
      this.lblGSMPortParams.Location = new System.Drawing.Point(23, 94);
      this.lblGSMPortParams.Name = "lblGSMPortParams";
      this.lblGSMPortParams.Size = new System.Drawing.Size(54, 13);
      this.lblGSMPortParams.TabIndex = 4;
      this.lblGSMPortParams.Text = "Parametry";
      // 
      // txtGSMPortParams
      // 
      this.txtGSMPortParams.Location = new System.Drawing.Point(143, 90);
      this.txtGSMPortParams.Name = "txtGSMPortParams";
      this.txtGSMPortParams.ReadOnly = true;
      this.txtGSMPortParams.Size = new System.Drawing.Size(109, 20);
      this.txtGSMPortParams.TabIndex = 5;
      this.txtGSMPortParams.TextChanged += new System.EventHandler(this.txtGSMPortParams_TextChanged);
      // 
      // btnGSMPortParams
      // 
      this.btnGSMPortParams.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btnGSMPortParams.Location = new System.Drawing.Point(256, 89);
      this.btnGSMPortParams.Name = "btnGSMPortParams";
      this.btnGSMPortParams.Size = new System.Drawing.Size(26, 21);
      this.btnGSMPortParams.TabIndex = 6;
      this.btnGSMPortParams.Text = ">";
      this.btnGSMPortParams.UseVisualStyleBackColor = true;
      this.btnGSMPortParams.Click += new System.EventHandler(this.btnGSMPortParams_Click);
      // 
      // lblGSMPin
      // 
      this.lblGSMPin.AutoSize = true;
      this.lblGSMPin.Location = new System.Drawing.Point(23, 126);
      this.lblGSMPin.Name = "lblGSMPin";
      this.lblGSMPin.Size = new System.Drawing.Size(18, 13);
      this.lblGSMPin.TabIndex = 7;
      this.lblGSMPin.Text = "PIN";
      // 
      // txtGSMPin
      // 
      this.txtGSMPin.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.txtGSMPin.Location = new System.Drawing.Point(143, 122);
      this.txtGSMPin.Name = "txtGSMPin";
      this.txtGSMPin.Size = new System.Drawing.Size(145, 20);
      this.txtGSMPin.TabIndex = 8;
      this.txtGSMPin.TextChanged += new System.EventHandler(this.txtGSMPin_TextChanged);
      // 
      // lblGSMPrefix
      // 
      this.lblGSMPrefix.AutoSize = true;
      this.lblGSMPrefix.Location = new System.Drawing.Point(23, 158);
      this.lblGSMPrefix.Name = "lblGSMPrefix";
      this.lblGSMPrefix.Size = new System.Drawing.Size(42, 13);
      this.lblGSMPrefix.TabIndex = 9;
      this.lblGSMPrefix.Text = "Prefiks";
      // 
      // txtGSMPrefix
      // 
      this.txtGSMPrefix.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.txtGSMPrefix.Location = new System.Drawing.Point(143, 154);
      this.txtGSMPrefix.Name = "txtGSMPrefix";
      this.txtGSMPrefix.Size = new System.Drawing.Size(145, 20);
      this.txtGSMPrefix.TabIndex = 10;
      this.txtGSMPrefix.TextChanged += new System.EventHandler(this.txtGSMPrefix_TextChanged);
      // 
      // lblGSMTitle
      // 
      this.lblGSMTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.lblGSMTitle.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold);
      this.lblGSMTitle.Location = new System.Drawing.Point(63, 7);
      this.lblGSMTitle.Name = "lblGSMTitle";
      this.lblGSMTitle.Size = new System.Drawing.Size(186, 25);
      this.lblGSMTitle.TabIndex = 0;
      this.lblGSMTitle.Text = "Modem GSM";
      this.lblGSMTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // pnlInputsSMSC
      // 
      this.pnlInputsSMSC.AutoScroll = true;
      this.pnlInputsSMSC.Controls.Add(this.grpSMSCNotifications);
      this.pnlInputsSMSC.Controls.Add(this.grpSMSCParameters);
      this.pnlInputsSMSC.Controls.Add(this.lblSMSCTitle);
      this.pnlInputsSMSC.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlInputsSMSC.Location = new System.Drawing.Point(0, 0);
      this.pnlInputsSMSC.Name = "pnlInputsSMSC";
      this.pnlInputsSMSC.Size = new System.Drawing.Size(312, 391);
      this.pnlInputsSMSC.TabIndex = 4;
      // 
      // grpSMSCNotifications
      // 
      this.grpSMSCNotifications.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.grpSMSCNotifications.Controls.Add(this.tableLayoutPanel11);
      this.grpSMSCNotifications.Controls.Add(this.enableFailuresNotificationsSMSC);
      this.grpSMSCNotifications.Location = new System.Drawing.Point(4, 322);
      this.grpSMSCNotifications.Name = "grpSMSCNotifications";
      this.grpSMSCNotifications.Size = new System.Drawing.Size(304, 100);
      this.grpSMSCNotifications.TabIndex = 2;
      this.grpSMSCNotifications.TabStop = false;
      this.grpSMSCNotifications.Text = "Powiadomienia o awariach";
      // 
      // tableLayoutPanel11
      // 
      this.tableLayoutPanel11.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.tableLayoutPanel11.ColumnCount = 2;
      this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
      this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tableLayoutPanel11.Controls.Add(this.lblSMSCVirtualDeviceType, 0, 0);
      this.tableLayoutPanel11.Controls.Add(this.cmbSMSCVirtualDeviceType, 1, 0);
      this.tableLayoutPanel11.Controls.Add(this.lblSMSCVirtualDeviceSN, 0, 1);
      this.tableLayoutPanel11.Controls.Add(this.nudSMSCVirtualDeviceSN, 1, 1);
      this.tableLayoutPanel11.Location = new System.Drawing.Point(6, 40);
      this.tableLayoutPanel11.Name = "tableLayoutPanel11";
      this.tableLayoutPanel11.RowCount = 2;
      this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.tableLayoutPanel11.Size = new System.Drawing.Size(292, 56);
      this.tableLayoutPanel11.TabIndex = 1;
      // 
      // lblSMSCVirtualDeviceType
      // 
      this.lblSMSCVirtualDeviceType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                  | System.Windows.Forms.AnchorStyles.Left)));
      this.lblSMSCVirtualDeviceType.Location = new System.Drawing.Point(3, 0);
      this.lblSMSCVirtualDeviceType.Name = "lblSMSCVirtualDeviceType";
      this.lblSMSCVirtualDeviceType.Size = new System.Drawing.Size(144, 28);
      this.lblSMSCVirtualDeviceType.TabIndex = 0;
      this.lblSMSCVirtualDeviceType.Text = "Typ wirtualnego urządzenia";
      this.lblSMSCVirtualDeviceType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // cmbSMSCVirtualDeviceType
      // 
      this.cmbSMSCVirtualDeviceType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
      this.cmbSMSCVirtualDeviceType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbSMSCVirtualDeviceType.Enabled = false;
      this.cmbSMSCVirtualDeviceType.FormattingEnabled = true;
      this.cmbSMSCVirtualDeviceType.Items.AddRange(new object[] {
            "ActiveGuard",
            "ActiveTrack",
            "PX/EX",
            "LX/PXN/EC/TC/SM",
            "SDX",
            "FPX"});
      this.cmbSMSCVirtualDeviceType.Location = new System.Drawing.Point(153, 3);
      this.cmbSMSCVirtualDeviceType.Name = "cmbSMSCVirtualDeviceType";
      this.cmbSMSCVirtualDeviceType.Size = new System.Drawing.Size(136, 21);
      this.cmbSMSCVirtualDeviceType.TabIndex = 1;
      this.cmbSMSCVirtualDeviceType.SelectedIndexChanged += new System.EventHandler(this.cmbSMSCVirtualDeviceType_SelectedIndexChanged);
      // 
      // lblSMSCVirtualDeviceSN
      // 
      this.lblSMSCVirtualDeviceSN.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                  | System.Windows.Forms.AnchorStyles.Left)));
      this.lblSMSCVirtualDeviceSN.Location = new System.Drawing.Point(3, 28);
      this.lblSMSCVirtualDeviceSN.Name = "lblSMSCVirtualDeviceSN";
      this.lblSMSCVirtualDeviceSN.Size = new System.Drawing.Size(144, 28);
      this.lblSMSCVirtualDeviceSN.TabIndex = 2;
      this.lblSMSCVirtualDeviceSN.Text = "Numer seryjny wirtualnego urządzenia";
      this.lblSMSCVirtualDeviceSN.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // nudSMSCVirtualDeviceSN
      // 
      this.nudSMSCVirtualDeviceSN.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
      this.nudSMSCVirtualDeviceSN.Enabled = false;
      this.nudSMSCVirtualDeviceSN.Location = new System.Drawing.Point(153, 32);
      this.nudSMSCVirtualDeviceSN.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
      this.nudSMSCVirtualDeviceSN.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
      this.nudSMSCVirtualDeviceSN.Name = "nudSMSCVirtualDeviceSN";
      this.nudSMSCVirtualDeviceSN.Size = new System.Drawing.Size(136, 20);
      this.nudSMSCVirtualDeviceSN.TabIndex = 3;
      this.nudSMSCVirtualDeviceSN.Value = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
      this.nudSMSCVirtualDeviceSN.ValueChanged += new System.EventHandler(this.nudSMSCVirtualDeviceSN_ValueChanged);
      this.nudSMSCVirtualDeviceSN.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.nudSMSCVirtualDeviceSN_KeyPress);
      this.nudSMSCVirtualDeviceSN.KeyUp += new System.Windows.Forms.KeyEventHandler(this.nudSMSCVirtualDeviceSN_KeyUp);
      // 
      // enableFailuresNotificationsSMSC
      // 
      this.enableFailuresNotificationsSMSC.AutoSize = true;
      this.enableFailuresNotificationsSMSC.Location = new System.Drawing.Point(12, 19);
      this.enableFailuresNotificationsSMSC.Name = "enableFailuresNotificationsSMSC";
      this.enableFailuresNotificationsSMSC.Size = new System.Drawing.Size(75, 17);
      this.enableFailuresNotificationsSMSC.TabIndex = 0;
      this.enableFailuresNotificationsSMSC.Text = "Włączony";
      this.enableFailuresNotificationsSMSC.UseVisualStyleBackColor = true;
      this.enableFailuresNotificationsSMSC.CheckedChanged += new System.EventHandler(this.enableFailuresNotificationsSMSC_CheckedChanged);
      // 
      // grpSMSCParameters
      // 
      this.grpSMSCParameters.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.grpSMSCParameters.Controls.Add(this.lblSMSCName);
      this.grpSMSCParameters.Controls.Add(this.txtSMSCName);
      this.grpSMSCParameters.Controls.Add(this.lblSMSCType);
      this.grpSMSCParameters.Controls.Add(this.cmbSMSCType);
      this.grpSMSCParameters.Controls.Add(this.lblSMSCHost);
      this.grpSMSCParameters.Controls.Add(this.txtSMSCHost);
      this.grpSMSCParameters.Controls.Add(this.lblSMSCPort);
      this.grpSMSCParameters.Controls.Add(this.nudSMSCPort);
      this.grpSMSCParameters.Controls.Add(this.lblSMSCNumber);
      this.grpSMSCParameters.Controls.Add(this.txtSMSCNumber);
      this.grpSMSCParameters.Controls.Add(this.lblSMSCUser);
      this.grpSMSCParameters.Controls.Add(this.txtSMSCUser);
      this.grpSMSCParameters.Controls.Add(this.lblSMSCPass);
      this.grpSMSCParameters.Controls.Add(this.txtSMSCPass);
      this.grpSMSCParameters.Controls.Add(this.lblSMSCParam1);
      this.grpSMSCParameters.Controls.Add(this.txtSMSCParam1);
      this.grpSMSCParameters.Controls.Add(this.lblSMSCParam2);
      this.grpSMSCParameters.Controls.Add(this.txtSMSCParam2);
      this.grpSMSCParameters.Location = new System.Drawing.Point(4, 36);
      this.grpSMSCParameters.Name = "grpSMSCParameters";
      this.grpSMSCParameters.Size = new System.Drawing.Size(304, 280);
      this.grpSMSCParameters.TabIndex = 1;
      this.grpSMSCParameters.TabStop = false;
      this.grpSMSCParameters.Text = "Parametry";
      // 
      // lblSMSCName
      // 
      this.lblSMSCName.AutoSize = true;
      this.lblSMSCName.Location = new System.Drawing.Point(23, 30);
      this.lblSMSCName.Name = "lblSMSCName";
      this.lblSMSCName.Size = new System.Drawing.Size(30, 13);
      this.lblSMSCName.TabIndex = 0;
      this.lblSMSCName.Text = "Nazwa";
      // 
      // txtSMSCName
      // 
      this.txtSMSCName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.txtSMSCName.Location = new System.Drawing.Point(143, 26);
      this.txtSMSCName.Name = "txtSMSCName";
      this.txtSMSCName.Size = new System.Drawing.Size(145, 20);
      this.txtSMSCName.TabIndex = 1;
      this.txtSMSCName.TextChanged += new System.EventHandler(this.txtInputName_TextChanged);
      // 
      // lblSMSCType
      // 
      this.lblSMSCType.AutoSize = true;
      this.lblSMSCType.Location = new System.Drawing.Point(23, 58);
      this.lblSMSCType.Name = "lblSMSCType";
      this.lblSMSCType.Size = new System.Drawing.Size(18, 13);
      this.lblSMSCType.TabIndex = 2;
      this.lblSMSCType.Text = "Typ";
      // 
      // cmbSMSCType
      // 
      this.cmbSMSCType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.cmbSMSCType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbSMSCType.FormattingEnabled = true;
      this.cmbSMSCType.Items.AddRange(new object[] {
            "SMPP",
            "EMI"});
      this.cmbSMSCType.Location = new System.Drawing.Point(143, 54);
      this.cmbSMSCType.Name = "cmbSMSCType";
      this.cmbSMSCType.Size = new System.Drawing.Size(145, 21);
      this.cmbSMSCType.TabIndex = 3;
      this.cmbSMSCType.SelectedIndexChanged += new System.EventHandler(this.cmbSMSCType_SelectedIndexChanged);
      // 
      // lblSMSCHost
      // 
      this.lblSMSCHost.AutoSize = true;
      this.lblSMSCHost.Location = new System.Drawing.Point(23, 86);
      this.lblSMSCHost.Name = "lblSMSCHost";
      this.lblSMSCHost.Size = new System.Drawing.Size(24, 13);
      this.lblSMSCHost.TabIndex = 4;
      this.lblSMSCHost.Text = "Host";
      // 
      // txtSMSCHost
      // 
      this.txtSMSCHost.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.txtSMSCHost.Location = new System.Drawing.Point(143, 82);
      this.txtSMSCHost.Name = "txtSMSCHost";
      this.txtSMSCHost.Size = new System.Drawing.Size(145, 20);
      this.txtSMSCHost.TabIndex = 5;
      this.txtSMSCHost.TextChanged += new System.EventHandler(this.txtSMSCHost_TextChanged);
      // 
      // lblSMSCPort
      // 
      this.lblSMSCPort.AutoSize = true;
      this.lblSMSCPort.Location = new System.Drawing.Point(23, 114);
      this.lblSMSCPort.Name = "lblSMSCPort";
      this.lblSMSCPort.Size = new System.Drawing.Size(24, 13);
      this.lblSMSCPort.TabIndex = 6;
      this.lblSMSCPort.Text = "Port";
      // 
      // nudSMSCPort
      // 
      this.nudSMSCPort.Location = new System.Drawing.Point(143, 110);
      this.nudSMSCPort.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
      this.nudSMSCPort.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.nudSMSCPort.Name = "nudSMSCPort";
      this.nudSMSCPort.Size = new System.Drawing.Size(62, 20);
      this.nudSMSCPort.TabIndex = 7;
      this.nudSMSCPort.Value = new decimal(new int[] {
            4322,
            0,
            0,
            0});
      this.nudSMSCPort.ValueChanged += new System.EventHandler(this.nudSMSCPort_ValueChanged);
      this.nudSMSCPort.KeyUp += new System.Windows.Forms.KeyEventHandler(this.nudSMSCPort_KeyUp);
      // 
      // lblSMSCNumber
      // 
      this.lblSMSCNumber.AutoSize = true;
      this.lblSMSCNumber.Location = new System.Drawing.Point(23, 142);
      this.lblSMSCNumber.Name = "lblSMSCNumber";
      this.lblSMSCNumber.Size = new System.Drawing.Size(30, 13);
      this.lblSMSCNumber.TabIndex = 8;
      this.lblSMSCNumber.Text = "Numer";
      // 
      // txtSMSCNumber
      // 
      this.txtSMSCNumber.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.txtSMSCNumber.Location = new System.Drawing.Point(143, 138);
      this.txtSMSCNumber.Name = "txtSMSCNumber";
      this.txtSMSCNumber.Size = new System.Drawing.Size(145, 20);
      this.txtSMSCNumber.TabIndex = 9;
      this.txtSMSCNumber.TextChanged += new System.EventHandler(this.txtSMSCNumber_TextChanged);
      // 
      // lblSMSCUser
      // 
      this.lblSMSCUser.AutoSize = true;
      this.lblSMSCUser.Location = new System.Drawing.Point(23, 170);
      this.lblSMSCUser.Name = "lblSMSCUser";
      this.lblSMSCUser.Size = new System.Drawing.Size(60, 13);
      this.lblSMSCUser.TabIndex = 10;
      this.lblSMSCUser.Text = "Użytkownik";
      // 
      // txtSMSCUser
      // 
      this.txtSMSCUser.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.txtSMSCUser.Location = new System.Drawing.Point(143, 166);
      this.txtSMSCUser.Name = "txtSMSCUser";
      this.txtSMSCUser.Size = new System.Drawing.Size(145, 20);
      this.txtSMSCUser.TabIndex = 11;
      this.txtSMSCUser.TextChanged += new System.EventHandler(this.txtSMSCUser_TextChanged);
      // 
      // lblSMSCPass
      // 
      this.lblSMSCPass.AutoSize = true;
      this.lblSMSCPass.Location = new System.Drawing.Point(23, 198);
      this.lblSMSCPass.Name = "lblSMSCPass";
      this.lblSMSCPass.Size = new System.Drawing.Size(30, 13);
      this.lblSMSCPass.TabIndex = 12;
      this.lblSMSCPass.Text = "Hasło";
      // 
      // txtSMSCPass
      // 
      this.txtSMSCPass.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.txtSMSCPass.Location = new System.Drawing.Point(143, 194);
      this.txtSMSCPass.Name = "txtSMSCPass";
      this.txtSMSCPass.PasswordChar = '*';
      this.txtSMSCPass.Size = new System.Drawing.Size(145, 20);
      this.txtSMSCPass.TabIndex = 13;
      this.txtSMSCPass.TextChanged += new System.EventHandler(this.txtSMSCPass_TextChanged);
      // 
      // lblSMSCParam1
      // 
      this.lblSMSCParam1.AutoSize = true;
      this.lblSMSCParam1.Location = new System.Drawing.Point(23, 226);
      this.lblSMSCParam1.Name = "lblSMSCParam1";
      this.lblSMSCParam1.Size = new System.Drawing.Size(66, 13);
      this.lblSMSCParam1.TabIndex = 14;
      this.lblSMSCParam1.Text = "System type";
      // 
      // txtSMSCParam1
      // 
      this.txtSMSCParam1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.txtSMSCParam1.Location = new System.Drawing.Point(143, 222);
      this.txtSMSCParam1.Name = "txtSMSCParam1";
      this.txtSMSCParam1.Size = new System.Drawing.Size(145, 20);
      this.txtSMSCParam1.TabIndex = 15;
      this.txtSMSCParam1.TextChanged += new System.EventHandler(this.txtSMSCParam1_TextChanged);
      // 
      // lblSMSCParam2
      // 
      this.lblSMSCParam2.AutoSize = true;
      this.lblSMSCParam2.Location = new System.Drawing.Point(23, 254);
      this.lblSMSCParam2.Name = "lblSMSCParam2";
      this.lblSMSCParam2.Size = new System.Drawing.Size(78, 13);
      this.lblSMSCParam2.TabIndex = 16;
      this.lblSMSCParam2.Text = "Address range";
      // 
      // txtSMSCParam2
      // 
      this.txtSMSCParam2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.txtSMSCParam2.Location = new System.Drawing.Point(143, 250);
      this.txtSMSCParam2.Name = "txtSMSCParam2";
      this.txtSMSCParam2.Size = new System.Drawing.Size(145, 20);
      this.txtSMSCParam2.TabIndex = 17;
      this.txtSMSCParam2.TextChanged += new System.EventHandler(this.txtSMSCParam2_TextChanged);
      // 
      // lblSMSCTitle
      // 
      this.lblSMSCTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.lblSMSCTitle.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold);
      this.lblSMSCTitle.Location = new System.Drawing.Point(63, 7);
      this.lblSMSCTitle.Name = "lblSMSCTitle";
      this.lblSMSCTitle.Size = new System.Drawing.Size(186, 25);
      this.lblSMSCTitle.TabIndex = 0;
      this.lblSMSCTitle.Text = "SMSC";
      this.lblSMSCTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // tabOutput
      // 
      this.tabOutput.Controls.Add(this.splitOutputs);
      this.tabOutput.Location = new System.Drawing.Point(4, 22);
      this.tabOutput.Name = "tabOutput";
      this.tabOutput.Padding = new System.Windows.Forms.Padding(3);
      this.tabOutput.Size = new System.Drawing.Size(466, 406);
      this.tabOutput.TabIndex = 2;
      this.tabOutput.Text = "Wyjścia";
      this.tabOutput.UseVisualStyleBackColor = true;
      // 
      // splitOutputs
      // 
      this.splitOutputs.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                  | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.splitOutputs.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
      this.splitOutputs.Location = new System.Drawing.Point(6, 6);
      this.splitOutputs.Name = "splitOutputs";
      // 
      // splitOutputs.Panel1
      // 
      this.splitOutputs.Panel1.Controls.Add(this.treeOutputs);
      this.splitOutputs.Panel1.Controls.Add(this.btnOutputsRemove);
      this.splitOutputs.Panel1.Controls.Add(this.btnOutputsAdd);
      // 
      // splitOutputs.Panel2
      // 
      this.splitOutputs.Panel2.Controls.Add(this.pnlALTCPUDP);
      this.splitOutputs.Panel2.Controls.Add(this.pnlOutputsNone);
      this.splitOutputs.Panel2.Controls.Add(this.pnlGroupAL);
      this.splitOutputs.Panel2.Controls.Add(this.pnlALDB);
      this.splitOutputs.Panel2.Controls.Add(this.pnlALAuth);
      this.splitOutputs.Panel2.Controls.Add(this.pnlALRS232);
      this.splitOutputs.Panel2.Controls.Add(this.pnlGroup);
      this.splitOutputs.Size = new System.Drawing.Size(454, 391);
      this.splitOutputs.SplitterDistance = 138;
      this.splitOutputs.TabIndex = 0;
      // 
      // treeOutputs
      // 
      this.treeOutputs.AllowDrop = true;
      this.treeOutputs.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                  | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.treeOutputs.ContextMenuStrip = this.mnuOutputs;
      this.treeOutputs.Location = new System.Drawing.Point(4, 6);
      this.treeOutputs.Name = "treeOutputs";
      treeNode6.Name = "NodeTCPUDP";
      treeNode6.Text = "TCP/UDP";
      treeNode7.Name = "NodeRS232";
      treeNode7.Text = "RS232";
      treeNode8.Name = "NodeDB";
      treeNode8.Text = "DB";
      treeNode9.Name = "NodeAnalysers";
      treeNode9.Text = "Analizatory";
      treeNode10.Name = "NodeGroups";
      treeNode10.Text = "Grupy";
      this.treeOutputs.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode9,
            treeNode10});
      this.InitializeOutputsTab();
      this.InitializeGroupPanelAndLastTabs();
      this.label11.Location = new System.Drawing.Point(3, 59);
      this.label11.Name = "label11";
      this.label11.Size = new System.Drawing.Size(83, 20);
      this.label11.TabIndex = 10;
      this.label11.Text = "00-000 Miasto";
      this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // label9
      // 
      this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                  | System.Windows.Forms.AnchorStyles.Left)));
      this.label9.AutoSize = true;
      this.label9.BackColor = System.Drawing.Color.Transparent;
      this.label9.Location = new System.Drawing.Point(3, 79);
      this.label9.Name = "label9";
      this.label9.Size = new System.Drawing.Size(114, 20);
      this.label9.TabIndex = 12;
      this.label9.Text = "tel. +00 00 0000000";
      this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // label1
      // 
      this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                  | System.Windows.Forms.AnchorStyles.Left)));
      this.label1.AutoSize = true;
      this.label1.BackColor = System.Drawing.Color.Transparent;
      this.label1.Location = new System.Drawing.Point(3, 39);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(102, 20);
      this.label1.TabIndex = 9;
      this.label1.Text = "ul. Przykładowa 1";
      this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // pictureBox2
      // 
      this.pictureBox2.Image = global::TalreTro.Properties.Resources.logo;
      this.pictureBox2.Location = new System.Drawing.Point(9, 9);
      this.pictureBox2.Name = "pictureBox2";
      this.pictureBox2.Size = new System.Drawing.Size(295, 140);
      this.pictureBox2.TabIndex = 0;
      this.pictureBox2.TabStop = false;
      // 
      // txtRunningSince
      // 
      this.txtRunningSince.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.txtRunningSince.Location = new System.Drawing.Point(152, 105);
      this.txtRunningSince.Name = "txtRunningSince";
      this.txtRunningSince.ReadOnly = true;
      this.txtRunningSince.Size = new System.Drawing.Size(308, 20);
      this.txtRunningSince.TabIndex = 18;
      // 
      // txtLicense
      // 
      this.txtLicense.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.txtLicense.Location = new System.Drawing.Point(152, 137);
      this.txtLicense.Name = "txtLicense";
      this.txtLicense.ReadOnly = true;
      this.txtLicense.Size = new System.Drawing.Size(308, 20);
      this.txtLicense.TabIndex = 19;
      // 
      // txtAddres
      // 
      this.txtAddres.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.txtAddres.Location = new System.Drawing.Point(152, 9);
      this.txtAddres.Name = "txtAddres";
      this.txtAddres.ReadOnly = true;
      this.txtAddres.Size = new System.Drawing.Size(308, 20);
      this.txtAddres.TabIndex = 15;
      // 
      // txtOSMVersion
      // 
      this.txtOSMVersion.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.txtOSMVersion.Location = new System.Drawing.Point(152, 73);
      this.txtOSMVersion.Name = "txtOSMVersion";
      this.txtOSMVersion.ReadOnly = true;
      this.txtOSMVersion.Size = new System.Drawing.Size(308, 20);
      this.txtOSMVersion.TabIndex = 17;
      // 
      // txtOSName
      // 
      this.txtOSName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.txtOSName.Location = new System.Drawing.Point(152, 41);
      this.txtOSName.Name = "txtOSName";
      this.txtOSName.ReadOnly = true;
      this.txtOSName.Size = new System.Drawing.Size(308, 20);
      this.txtOSName.TabIndex = 16;
      // 
      // languageLabel
      // 
      this.languageLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.languageLabel.AutoSize = true;
      this.languageLabel.Location = new System.Drawing.Point(6, 367);
      this.languageLabel.Name = "languageLabel";
      this.languageLabel.Size = new System.Drawing.Size(30, 13);
      this.languageLabel.TabIndex = 20;
      this.languageLabel.Text = "Język";
      // 
      // lblAddresTitle
      // 
      this.lblAddresTitle.AutoSize = true;
      this.lblAddresTitle.Location = new System.Drawing.Point(6, 12);
      this.lblAddresTitle.Name = "lblAddresTitle";
      this.lblAddresTitle.Size = new System.Drawing.Size(30, 13);
      this.lblAddresTitle.TabIndex = 10;
      this.lblAddresTitle.Text = "Adres";
      // 
      // lblRunningSinceTile
      // 
      this.lblRunningSinceTile.AutoSize = true;
      this.lblRunningSinceTile.Location = new System.Drawing.Point(6, 108);
      this.lblRunningSinceTile.Name = "lblRunningSinceTile";
      this.lblRunningSinceTile.Size = new System.Drawing.Size(84, 13);
      this.lblRunningSinceTile.TabIndex = 13;
      this.lblRunningSinceTile.Text = "Uruchomiony od";
      // 
      // lblLicenseTile
      // 
      this.lblLicenseTile.AutoSize = true;
      this.lblLicenseTile.Location = new System.Drawing.Point(6, 140);
      this.lblLicenseTile.Name = "lblLicenseTile";
      this.lblLicenseTile.Size = new System.Drawing.Size(48, 13);
      this.lblLicenseTile.TabIndex = 14;
      this.lblLicenseTile.Text = "Licencja";
      // 
      // lblOSNameTitle
      // 
      this.lblOSNameTitle.AutoSize = true;
      this.lblOSNameTitle.Location = new System.Drawing.Point(6, 44);
      this.lblOSNameTitle.Name = "lblOSNameTitle";
      this.lblOSNameTitle.Size = new System.Drawing.Size(102, 13);
      this.lblOSNameTitle.TabIndex = 11;
      this.lblOSNameTitle.Text = "System operacyjny";
      // 
      // lblOSMVersionTitle
      // 
      this.lblOSMVersionTitle.AutoSize = true;
      this.lblOSMVersionTitle.Location = new System.Drawing.Point(6, 76);
      this.lblOSMVersionTitle.Name = "lblOSMVersionTitle";
      this.lblOSMVersionTitle.Size = new System.Drawing.Size(60, 13);
      this.lblOSMVersionTitle.TabIndex = 12;
      this.lblOSMVersionTitle.Text = "Wersja OSM";
      // 
      // flagsImageList
      // 
      this.flagsImageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
      this.flagsImageList.Images.AddRange(new System.Drawing.Image[] {
            global::TalreTro.Properties.Resources.flag_en,
            global::TalreTro.Properties.Resources.flag_pl,
            global::TalreTro.Properties.Resources.flag_tr,
            global::TalreTro.Properties.Resources.flag_es,
            global::TalreTro.Properties.Resources.flag_pt});
      this.flagsImageList.ImageSize = new System.Drawing.Size(16, 16);
      this.flagsImageList.TransparentColor = System.Drawing.Color.Transparent;
      // 
      // label8
      // 
      this.label8.Name = "label8";
      // 
      // frmConfigurator
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(498, 490);
      this.Controls.Add(this.rbtRunning);
      this.Controls.Add(this.rbtConfigured);
      this.Controls.Add(this.btnApply);
      this.Controls.Add(this.btnCancel);
      this.Controls.Add(this.btnOK);
      this.Controls.Add(this.tabControlProperties);
      this.MinimumSize = new System.Drawing.Size(514, 528);
      this.Name = "frmConfigurator";
      this.Text = "TalreTro";
      this.Load += new System.EventHandler(this.frmConfigurator_Load);
      this.txtBackupNetshareIP.TextChanged += new System.EventHandler(this.txtBackupNetshareIP_TextChanged);
      this.txtBackupNetshareName.TextChanged += new System.EventHandler(this.txtBackupNetshareName_TextChanged);
      this.txtBackupNetshareUser.TextChanged += new System.EventHandler(this.txtBackupNetshareUser_TextChanged);
      this.txtBackupNetsharePass.TextChanged += new System.EventHandler(this.txtBackupNetsharePass_TextChanged);
      this.nudBackupInterval.ValueChanged += new System.EventHandler(this.nudBackupInterval_ValueChanged);
      this.cmbBackupDevice.SelectedIndexChanged += new System.EventHandler(this.cmbBackupDevice_SelectedIndexChanged);
      this.nudWatchdogPeriod.ValueChanged += new System.EventHandler(this.nudWatchdogPeriod_ValueChanged);
      this.chkWatchdog.CheckedChanged += new System.EventHandler(this.chkWatchdog_CheckedChanged);
      this.chkDeactivateOnExit.CheckedChanged += new System.EventHandler(this.chkDeactivateOnExit_CheckedChanged);
      this.chkBackupCompression.CheckedChanged += new System.EventHandler(this.chkBackupCompression_CheckedChanged);
      this.tabControlProperties.ResumeLayout(false);
      this.tabGeneral.ResumeLayout(false);
      this.tabInput.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.nudCommandListeningPort)).EndInit();
      this.grpBuffers.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.nudBuffersDefaultSize)).EndInit();
      this.tabOutput.ResumeLayout(false);
      this.pnlInputsTCPIP.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.nudTCPIPPort)).EndInit();
      this.grpTCPIPNotifications.ResumeLayout(false);
      this.grpTCPIPNotifications.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.nudTCPIPVirtualDeviceSN)).EndInit();
      this.grpTCPIPParameters.ResumeLayout(false);
      this.grpTCPIPParameters.PerformLayout();
      this.pnlInputsUDP.ResumeLayout(false);
      this.grpUDPParameters.ResumeLayout(false);
      this.grpUDPParameters.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.nudUDPPort)).EndInit();
      this.grpUDPNotifications.ResumeLayout(false);
      this.grpUDPNotifications.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.nudUDPVirtualDeviceSN)).EndInit();
      this.pnlInputsGSM.ResumeLayout(false);
      this.grpGSMParameters.ResumeLayout(false);
      this.grpGSMParameters.PerformLayout();
      this.grpGSMNotifications.ResumeLayout(false);
      this.grpGSMNotifications.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.nudGSMVirtualDeviceSN)).EndInit();
      this.pnlInputsNone.ResumeLayout(false);
      this.mnuInputs.ResumeLayout(false);
      this.pnlOutputsNone.ResumeLayout(false);
      this.pnlALTCPUDP.ResumeLayout(false);
      this.grpALTCPUDPParameters.ResumeLayout(false);
      this.grpALTCPUDPParameters.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.nudALTCPUDPPort)).EndInit();
      this.grpALTCPUDPProtocol.ResumeLayout(false);
      this.grpALTCPUDPProtocol.PerformLayout();
      this.pnlALRS232.ResumeLayout(false);
      this.grpALRS232Parameters.ResumeLayout(false);
      this.grpALRS232Parameters.PerformLayout();
      this.pnlALDB.ResumeLayout(false);
      this.grpALDBParameters.ResumeLayout(false);
      this.grpALDBParameters.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.nudALDBPort)).EndInit();
      this.pnlGroup.ResumeLayout(false);
      this.grpGroupParameters.ResumeLayout(false);
      this.grpGroupParameters.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.nudGroupRetryTime)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudGroupMaxSize)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudGroupMaxMessages)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudGroupStateSignal)).EndInit();
      this.grpGroupAckMethod.ResumeLayout(false);
      this.grpGroupAckMethod.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.nudGroupVDPeriod)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudGroupVDSN)).EndInit();
      this.pnlGroupAL.ResumeLayout(false);
      this.pnlGroupAL.PerformLayout();
      this.grpGroupALParameters.ResumeLayout(false);
      this.grpGroupALParameters.PerformLayout();
      this.mnuOutputs.ResumeLayout(false);
      this.pnlALAuth.ResumeLayout(false);
      this.pnlALAuth.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dgvAuthPass)).EndInit();
      this.tabAbout.ResumeLayout(false);
      this.tabAbout.PerformLayout();
      this.panel2.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.splitOutputs)).EndInit();
      this.splitOutputs.Panel1.ResumeLayout(false);
      this.splitOutputs.Panel2.ResumeLayout(false);
      this.splitOutputs.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.splitInputs)).EndInit();
      this.splitInputs.Panel1.ResumeLayout(false);
      this.splitInputs.Panel2.ResumeLayout(false);
      this.splitInputs.ResumeLayout(false);
      this.tableLayoutPanel2.ResumeLayout(false);
      this.tableLayoutPanel2.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.nudTCPIPKeepAlive)).EndInit();
      this.pnlInputsSMSC.ResumeLayout(false);
      this.grpSMSCParameters.ResumeLayout(false);
      this.grpSMSCParameters.PerformLayout();
      this.grpSMSCNotifications.ResumeLayout(false);
      this.grpSMSCNotifications.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.nudSMSCVirtualDeviceSN)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudSMSCPort)).EndInit();
      this.tabAudit.ResumeLayout(false);
      this.grpBoxDbCheck.ResumeLayout(false);
      this.grpBoxDbCheck.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.numericUpDownVirtualDB)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudAuditDbPort)).EndInit();
      this.grpBoxAudit.ResumeLayout(false);
      this.grpBoxAudit.PerformLayout();
      this.grpBoxAuthorization.ResumeLayout(false);
      this.grpBoxDbConnection.ResumeLayout(false);
      this.tableLayoutPanel3.ResumeLayout(false);
      this.tableLayoutPanel3.PerformLayout();
      this.tableLayoutPanel4.ResumeLayout(false);
      this.tableLayoutPanel4.PerformLayout();
      this.tableLayoutPanel5.ResumeLayout(false);
      this.tabLinux.ResumeLayout(false);
      this.grBoxBackupShare.ResumeLayout(false);
      this.tableLayoutPanel6.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.nudBackupInterval)).EndInit();
      this.grpBoxCommandServer.ResumeLayout(false);
      this.grpBoxCommandServer.PerformLayout();
      this.tableLayoutPanel1.ResumeLayout(false);
      this.tableLayoutPanel1.PerformLayout();
      this.grpBoxGroupTestSignal.ResumeLayout(false);
      this.grpBoxGroupTestSignal.PerformLayout();
      this.tableLayoutPanel7.ResumeLayout(false);
      this.tableLayoutPanel7.PerformLayout();
      this.tableLayoutPanel8.ResumeLayout(false);
      this.tableLayoutPanel9.ResumeLayout(false);
      this.tableLayoutPanel10.ResumeLayout(false);
      this.tableLayoutPanel11.ResumeLayout(false);
      this.tableLayoutPanel12.ResumeLayout(false);
      this.tableLayoutPanel12.PerformLayout();
      this.boxEncryptedCommandServer.ResumeLayout(false);
      this.tableLayoutPanel13.ResumeLayout(false);
      this.tableLayoutPanel13.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.nudCommandListeningPortEncrypted)).EndInit();
      this.grpBackup.ResumeLayout(false);
      this.grpBackup.PerformLayout();
      this.grpWatchdog.ResumeLayout(false);
      this.grpWatchdog.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.nudWatchdogPeriod)).EndInit();
      this.groupBoxNonEncryptedCommandServer.ResumeLayout(false);
      this.tableLayoutPanel14.ResumeLayout(false);
      this.tableLayoutPanel14.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
