/*
 * A Windows Forms configuration screen whose fields hold every control that InitializeComponent
 * builds, plus the settings and crypto state behind them. The constructor first creates a 2048-bit
 * RSA provider in the machine key store and then builds the controls. It stamps the current year
 * onto one label and loads the form's string resources. Only when the command line carries at
 * least three arguments with an integer second one does it create an OSMSettings object from those
 * arguments, the resources and the RSA provider. It calls ChangeLanguage last. Field initializers
 * run before the constructor body, so the tooltip and the boolean flags already exist when any of
 * this runs.
 */
using System;
using System.Windows.Forms;
using TalreTro.Design;
using System.Net.Sockets;
using System.Net.NetworkInformation;
using System.Globalization;
using System.Resources;
using System.Security.Permissions;
using System.Security.Cryptography;

namespace TalreTro
{
    /// <summary>
    /// OSMonitor Configurator screen class
    /// </summary>
    public partial class frmConfigurator : Form
    {
        /// <summary>
        /// A fixed string held by the form; nothing in the constructor reads or changes it.
        /// </summary>
        private string ver = "1.1.12";
        /// <summary>
        /// Null until the constructor loads the "TalreTro.Resource.OSMResource" resources from this
        /// form's own assembly, which happens before OSMSettings receives it.
        /// </summary>
        private ResourceManager _ResourceManager = null;
        /// <summary>
        /// Passed to OSMSettings next to the resource manager; the constructor itself never assigns
        /// this field, so whatever it holds at that point is what OSMSettings gets.
        /// </summary>
        private CultureInfo _cul;        
        /// <summary>
        /// Set only when the command-line arguments pass the check in the constructor; with fewer
        /// than three arguments, or a second argument that is not an integer, it stays null.
        /// </summary>
        private OSMSettings _settings;
        private TalreTro _cfg;
        /// <summary>
        /// Created before anything else in the constructor, then handed to OSMSettings, so settings
        /// built from the command line share this one key pair.
        /// </summary>
        private RSACryptoServiceProvider EncrypterRsa;

        /// <summary>
        /// From here down to lblALTCPUDPMode the fields are the form's controls, created and laid
        /// out by InitializeComponent; of these, the constructor only touches label5 directly.
        /// </summary>
        private Button btnOK;
        private Button btnCancel;
        private Button btnApply;
        private RadioButton rbtConfigured;
        private RadioButton rbtRunning;
        private TabControl tabControlProperties;
        private TabPage tabGeneral;
        private TabPage tabInput;
        private NumericUpDown nudCommandListeningPort;
        private Label lblCommandListeningPort;
        private GroupBox grpBuffers;
        private TextBox txtBuffersPath;
        private Label lblBuffersPath;
        private Label lblBuffersDefaultSize;
        private NumericUpDown nudBuffersDefaultSize;
        private Label lblBuffersDefaultSizeUnit;
        private TabPage tabOutput;
        /// <summary>
        /// The inputs tab pairs this tree with the TCP/IP, UDP, GSM, SMSC and "none" panels
        /// declared around it, inside splitInputs.
        /// </summary>
        private TreeView treeInputs;
        private Panel pnlInputsTCPIP;
        private Label lblTCPIPTitle;
        private Label lblTCPIPPort;
        private NumericUpDown nudTCPIPPort;
        private Label lblTCPIPDevices;
        private ComboBox cmbTCPIPDevices;
        private TextBox txtTCPIPName;
        private Label lblTCPIPName;
        private GroupBox grpTCPIPNotifications;
        private Label lblTCPIPVirtualDeviceSN;
        private NumericUpDown nudTCPIPVirtualDeviceSN;
        private ComboBox cmbTCPIPVirtualDeviceType;
        private Label lblTCPIPVirtualDeviceType;
        private GroupBox grpTCPIPParameters;
        private Panel pnlInputsUDP;
        private GroupBox grpUDPParameters;
        private Label lblUDPName;
        private TextBox txtUDPName;
        private Label lblUDPPort;
        private ComboBox cmbUDPDevices;
        private NumericUpDown nudUDPPort;
        private Label lblUDPDevices;
        private GroupBox grpUDPNotifications;
        private Label lblUDPVirtualDeviceSN;
        private NumericUpDown nudUDPVirtualDeviceSN;
        private ComboBox cmbUDPVirtualDeviceType;
        private Label lblUDPVirtualDeviceType;
        private Label lblUDPTitle;
        private Panel pnlInputsGSM;
        private GroupBox grpGSMParameters;
        private Label lblGSMName;
        private TextBox txtGSMName;
        private GroupBox grpGSMNotifications;
        private Label lblGSMVirtualDeviceSN;
        private NumericUpDown nudGSMVirtualDeviceSN;
        private ComboBox cmbGSMVirtualDeviceType;
        private Label lblGSMVirtualDeviceType;
        private Label lblGSMTitle;
        private Label label6;
        private ComboBox cmbGSMPort;
        private Label lblGSMPort;
        private Label lblGSMPin;
        private TextBox txtGSMPin;
        private Label lblGSMPortParams;
        private TextBox txtGSMPortParams;
        private Button btnGSMPortParams;
        private Label lblGSMPrefix;
        private TextBox txtGSMPrefix;
        private Panel pnlInputsNone;
        private Label lblInputsNone;
        private ContextMenuStrip mnuInputs;
        private ToolStripMenuItem mnuItemInputsAdd;
        private ToolStripMenuItem mnuItemInputsRemove;
        private Button btnInputsRemove;
        private Button btnInputsAdd;
        private Button btnOutputsRemove;
        private Button btnOutputsAdd;
        /// <summary>
        /// The outputs tab holds this tree and its panels (TCP/UDP, RS232, DB, group, group member,
        /// authorization) inside splitOutputs.
        /// </summary>
        private TreeView treeOutputs;
        private Panel pnlOutputsNone;
        private Label lblOutputNone;
        private Panel pnlALTCPUDP;
        private Label lblALTCPUDPTitle;
        private Label label8;
        private GroupBox grpALTCPUDPParameters;
        private Label lblALTCPUDPFormat;
        private ComboBox cmbALTCPUDPFormat;
        private Label lblALTCPUDPAddress;
        private TextBox txtALTCPUDPAddress;
        private Label lblALTCPUDPName;
        private TextBox txtALTCPUDPName;
        private Label lblALTCPUDPPort;
        private NumericUpDown nudALTCPUDPPort;
        private GroupBox grpALTCPUDPProtocol;
        private RadioButton rbtALTCPUDP_UDP;
        private RadioButton rbtALTCPUDP_TCP;
        private Panel pnlALRS232;
        private GroupBox grpALRS232Parameters;
        private Button btnALRS232PortParams;
        private TextBox txtALRS232PortParams;
        private ComboBox cmbALRS232Port;
        private Label lblALRS232Format;
        private ComboBox cmbALRS232Format;
        private Label lblALRS232Name;
        private TextBox txtALRS232Name;
        private Label lblALRS232Title;
        private Label lblALRS232PortParams;
        private Label lblALRS232Port;
        private Panel pnlALDB;
        private GroupBox grpALDBParameters;
        private Label lblALDBDBName;
        private TextBox txtALDBDBName;
        private Label lblALDBPassword;
        private TextBox txtALDBPassword;
        private Label lblALDBUser;
        private TextBox txtALDBUser;
        private Label lblALDBFormat;
        private ComboBox cmbALDBFormat;
        private Label lblALDBAddress;
        private TextBox txtALDBAddress;
        private Label lblALDBName;
        private TextBox txtALDBName;
        private Label lblALDBPort;
        private NumericUpDown nudALDBPort;
        private Label lblALDBTitle;
        private Panel pnlGroup;
        private GroupBox grpGroupParameters;
        private Label lblGroupRetryTime;
        private NumericUpDown nudGroupRetryTime;
        private Label lblGroupMaxSize;
        private NumericUpDown nudGroupMaxSize;
        private Label lblGroupBuffername;
        private TextBox txtGroupBuffername;
        private Label lblGroupName;
        private TextBox txtGroupName;
        private Label lblGroupMaxMessages;
        private NumericUpDown nudGroupMaxMessages;
        private Label lblGroupTitle;
        private Label lblGroupStateSignal;
        private NumericUpDown nudGroupStateSignal;
        private GroupBox grpGroupAckMethod;
        private RadioButton rbtGroupAckOne;
        private RadioButton rbtGroupAckAll;
        private Label lblGroupDefault;
        private CheckBox chkGroupDefault;
        private NumericUpDown nudGroupVDPeriod;
        private Label lblGroupVDPeriod;
        private Label lblGroupVDSN;
        private NumericUpDown nudGroupVDSN;
        private Label lblGroupVDT;
        private ComboBox cmbGroupVDT;
        private CheckBox chkGroupVD;
        private Label lblGroupMaxSizeUnit;
        private Label lblGroupRetryTimeUnit;
        private Label lblGroupStateSignalUnit;
        private CheckBox chkGroupMaxMessages;
        private CheckBox chkGroupMaxSize;
        private CheckBox chkGroupStateSignal;
        private Panel pnlGroupAL;
        private GroupBox grpGroupALParameters;
        private Label lblGroupALMandatory;
        private CheckBox chkGroupALMandatory;
        private Label lblGroupALName;
        private TextBox txtGroupALName;
        private Label lblGroupALTitle;
        private Label lblGroupALGroupname;
        private Label lblGroupALALname;
        private ContextMenuStrip mnuOutputs;
        private ToolStripMenuItem mnuItemOutputsAdd;
        private ToolStripMenuItem mnuItemOutputsRemove;
        private Label lblALDBAuthLevel;
        private ComboBox cmbALAuthLevel;
        private Label lblBuffersDiskspaceAvilable;
        private Panel pnlALAuth;
        private Button btnALDBAuth;
        private Label lblALAuth;
        /// <summary>
        /// The grid's two columns are dgvcolPass and dgvcolDesc, declared near the end of this
        /// list; dgvcolPass is a DataGridViewPasswordColumn rather than a plain text column.
        /// </summary>
        private DataGridView dgvAuthPass;
        private Label lblALAuthPasswords;
        private Button btnALAuthBack;
        private Label lblALAuthName;
        private Button btnALRS232Auth;
        private Button btnALTCPUDPAuth;
        private TabPage tabAbout;
        private TextBox txtRunningSince;
        private TextBox txtAddres;
        private TextBox txtOSMVersion;
        private TextBox txtOSName;
        private Label lblAddresTitle;
        private Label lblRunningSinceTile;
        private Label lblLicenseTile;
        private Label lblOSNameTitle;
        private Label lblOSMVersionTitle;
        private Panel panel2;
        private LinkLabel linkVALNOTEC;
        private Label label5;
        private Label label11;
        private Label label10;
        private Label label9;
        private Label label1;
        private Label label7;
        private PictureBox pictureBox2;
        private TextBox txtLicense;
        private SplitContainer splitOutputs;
        private SplitContainer splitInputs;
        private CheckBox chkAutoAddDevices;
        private TableLayoutPanel tableLayoutPanel2;
        private Label lblTCPIPKeepAliveUnit;
        private CheckBox chkTCPIPKeepAlive;
        private Label lblTCPIPKeepAlive;
        private NumericUpDown nudTCPIPKeepAlive;
        private Panel pnlInputsSMSC;
        private GroupBox grpSMSCParameters;
        private Label lblSMSCParam2;
        private TextBox txtSMSCParam2;
        private Label lblSMSCPort;
        private Label lblSMSCParam1;
        private TextBox txtSMSCParam1;
        private ComboBox cmbSMSCType;
        private Label lblSMSCHost;
        private Label lblSMSCName;
        private TextBox txtSMSCName;
        private GroupBox grpSMSCNotifications;
        private Label lblSMSCVirtualDeviceSN;
        private NumericUpDown nudSMSCVirtualDeviceSN;
        private ComboBox cmbSMSCVirtualDeviceType;
        private Label lblSMSCVirtualDeviceType;
        private Label lblSMSCTitle;
        private TextBox txtSMSCHost;
        private Label lblSMSCType;
        private Label lblSMSCPass;
        private TextBox txtSMSCPass;
        private Label lblSMSCUser;
        private TextBox txtSMSCUser;
        private Label lblSMSCNumber;
        private TextBox txtSMSCNumber;
        private NumericUpDown nudSMSCPort;
        private Label lblALDBAuthLevelDevices;
        private ComboBox cmbALAuthLevelDevices;
        private ToolStripMenuItem mnuItemOutputsAddToGroup;
        private Label languageLabel;
        private ComboBox languagesComboBox;
        private ImageList flagsImageList;
        private TabPage tabAudit;
        private GroupBox grpBoxDbCheck;
        private NumericUpDown numericUpDownVirtualDB;
        private Label lblAuditVirtualDeviceSerialNumber;
        private ComboBox comboBoxVirtualDB;
        private Label lblAuditVirtualDeviceType;
        private CheckBox checkBoxDBCheckOn;
        private Label label4;
        private NumericUpDown nudAuditDbPort;
        private Label lblAuditDbPort;
        private TextBox tbxAuditDbPass;
        private TextBox tbxAuditDbName;
        private Label lblAuditDbPass;
        private Label lblAuditDbName;
        private TextBox tbxAuditDbUser;
        private TextBox tbxAuditDbHost;
        private Label lblAuditDbUser;
        private Label lblAuditDbHost;
        private CheckBox chkAudit;
        private GroupBox grpBoxAudit;
        private GroupBox grpBoxAuthorization;
        private GroupBox grpBoxDbConnection;
        private TableLayoutPanel tableLayoutPanel3;
        private TableLayoutPanel tableLayoutPanel4;
        private TableLayoutPanel tableLayoutPanel5;
        private TabPage tabLinux;
        private GroupBox grBoxBackupShare;
        private TableLayoutPanel tableLayoutPanel6;
        private TextBox txtBackupNetsharePass;
        private TextBox txtBackupNetshareIP;
        private Label lblBackupNetsharePass;
        private Label lblBackupNetshareIP;
        private TextBox txtBackupNetshareUser;
        private Label lblBackupNetshareUser;
        private Label lblBackupNetshareName;
        private TextBox txtBackupNetshareName;
        private ComboBox cmbBackupDevice;
        private NumericUpDown nudBackupInterval;
        private Label lblBackupInterval;
        private Label lblBackupDevice;
        private GroupBox grpBoxCommandServer;
        private TableLayoutPanel tableLayoutPanel1;
        private GroupBox grpBoxGroupTestSignal;
        private TableLayoutPanel tableLayoutPanel7;
        private CheckBox chkBackupCompression;
        private TableLayoutPanel tableLayoutPanel8;
        private CheckBox enableFailuresNotificationsGSM;
        private CheckBox enableFailuresNotificationsUDP;
        private TableLayoutPanel tableLayoutPanel9;
        private CheckBox enableFailuresNotificationsTCP;
        private TableLayoutPanel tableLayoutPanel10;
        private TableLayoutPanel tableLayoutPanel11;
        private CheckBox enableFailuresNotificationsSMSC;
        private TableLayoutPanel tableLayoutPanel12;
        private GroupBox boxEncryptedCommandServer;
        private TableLayoutPanel tableLayoutPanel13;
        private Label lblCommandListeningPortEncrypted;
        private NumericUpDown nudCommandListeningPortEncrypted;
        private Label lblCmdServerEncryptionKey;
        /// <summary>
        /// Holds the command server's encryption key as typed text; the constructor does not fill
        /// it.
        /// </summary>
        private TextBox txtCmdServerEncryptionKey;
        private GroupBox grpBackup;
        private GroupBox grpWatchdog;
        private CheckBox chkDeactivateOnExit;
        private Label lblWatchdogPeriod;
        private Label lblWatchdogPeriodUnits;
        private NumericUpDown nudWatchdogPeriod;
        private CheckBox chkWatchdog;
        private GroupBox groupBoxNonEncryptedCommandServer;
        private TableLayoutPanel tableLayoutPanel14;
        /// <summary>
        /// The analyser's encryption key box; checkBoxAnalyserEncryptionKey sits beside it in the
        /// same group.
        /// </summary>
        private TextBox txtBoxAnalyserEncryptKey;
        private Label lblAnalyserEncryptionKey;
        private CheckBox checkBoxAnalyserEncryptionKey;
        private DataGridViewPasswordColumn dgvcolPass;
        private DataGridViewTextBoxColumn dgvcolDesc;
        private CheckBox checkListen;
        private Label lblALTCPUDPMode;

        /// <summary>
        /// Arguments are positional: args[0] and args[2] go to OSMSettings as they are, args[1]
        /// must parse as an Int32 port, and args[3] is optional. For example, {"host", "5000", "x"}
        /// gives port 5000 and null for the fourth value, while {"host", "abc", "x"} or any
        /// two-item array leaves _settings null.
        /// </summary>
        public frmConfigurator(string[] args)
        {
            //Creates RSA instance
            CspParameters rsacsp = new CspParameters();
            // The machine key store keeps the key container at machine level rather than in the
            // current user's profile.
            rsacsp.Flags = CspProviderFlags.UseMachineKeyStore;
            // The 2048 is the key size in bits; the provider is built before InitializeComponent,
            // so it exists before any control does.
            EncrypterRsa = new RSACryptoServiceProvider(2048, rsacsp);
            // This must come before the label5 line below, because label5 is null until
            // InitializeComponent creates it, and appending to its Text any earlier would throw.
            InitializeComponent();
            // The year is appended once, here, so the label's designer text must end where the year should go.
            label5.Text += DateTime.Now.ToString("yyyy");
            // Loaded after the controls exist and before OSMSettings is built, because OSMSettings
            // takes this manager as its first argument.
            _ResourceManager = new ResourceManager("TalreTro.Resource.OSMResource", GetType().Assembly);

            // The length test runs first and the && short-circuits, so args[1] is only read when
            // at least three arguments exist; TryParse then decides without throwing, and a
            // non-numeric port skips the settings entirely.
            if (args.Length >= 3 && Int32.TryParse(args[1], out int port))
            {
                // The length test on args[3] keeps a three-argument call in range by passing null
                // instead of reading past the end.
                _settings = new OSMSettings(_ResourceManager, _cul, EncrypterRsa, args[0], port, args[2], args.Length > 3 ? args[3] : null);
                
            }
            // Runs last, after the controls, the resource manager and, when the arguments allowed
            // it, the settings have all been set.
            ChangeLanguage();
        }

        private System.Windows.Forms.Panel pnlPrevAL = null;
        /// <summary>
        /// These flags, and the pnlPrevAL panel above, start at false or null, and the constructor
        /// sets none of them, so they still hold those values when ChangeLanguage is called.
        /// </summary>
        private bool _bInputsNodeChanging = false;
        private bool _bGeneralConfigChanging = false;
        private bool _bOutputsNodeChanging = false;
        private bool _isChangingLang = false;
        /// <summary>
        /// The one tooltip that the key and buffer name boxes show their input hints with.
        /// </summary>
        private ToolTip _toolTip = new ToolTip();
        /// <summary>
        /// The _toolTip above is made with the parameterless ToolTip constructor, so it is not
        /// registered with this container.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

    }
}
