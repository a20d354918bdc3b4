/*
 * Keeps an editable, in-memory copy of a server configuration: global settings (command ports and
 * key, the setWatchdog values, buffer size and location, backup share, user-activity report and DB
 * check), each paired with a public flag raised when a setter stores a value, plus three
 * name-keyed tables of Connector, Analyser and Group objects. Items read from MyXMLElement
 * attributes are built through their property setters and then have their change marks cleared.
 * Items created elsewhere enter with added set to true. Removing an item that was loaded records
 * it in a matching removed table, and removing an analyser also detaches it from every group.
 * Encrypted attribute values are hex-decoded and decrypted with an RSA provider passed in by the
 * caller.
 */
using System;
using System.Net.Sockets;
using System.Collections;
using OSM_General;
using System.Windows.Forms;
using System.Xml;
using System.Drawing;
using System.Security;
using System.Security.Cryptography;

//Xml Serialization Namespaces
using System.Xml.Serialization;
using System.Text;
namespace TalreTro
{
	/// <summary>
	/// Root object of the model. Setters store a value and raise the matching is...Changed flag
	/// without comparing against the old value; getters return stored values untouched. Nothing in
	/// this class lowers the global flags again, so they stay raised for the life of the instance.
	/// </summary>
	public class TalreTro
	{
        bool isConnectorsChanged = false;
        bool isAnalysersChanged = false;
        bool isGroupsChanged = false;
        /// <summary>
        /// These public flags are raised by the setters below and can also be written directly from
        /// outside, since they are public fields.
        /// </summary>
        public bool isCommandListeningPortChanged = false;
		/// <summary>
		/// Raised together with isCommandListeningPortEncryptedChanged by
		/// setCommandListeningPortEncrypted and never lowered here, so it records that an encrypted
		/// port has been supplied at least once.
		/// </summary>
		public bool isCommandListeningPortEncryptedSet = false;
		public bool isCommandListeningPortEncryptedChanged = false;
		public bool isEncryptionKeyForCommandServerChanged = false;
        int commandListeningPort;
		int commandListeningPortEncrypted;
        string commandServerEncryptionKey = "";
        public bool isAutoAddDevicesChanged = false;
        bool autoAddDevices = false;
        public bool isWatchdogChanged = false;
        /// <summary>
        /// Shared by both setWatchdog overloads; the period stays 0 until one of them stores a
        /// value, and the string overload may leave it unchanged.
        /// </summary>
        int wtchdgPeriod;
        bool wtchdgDeactivate;
        public bool isBufferChanged = false;
		string bufLocation;
		/// <summary>
		/// Always held in bytes, although setBuffersSize takes megabytes and the three-argument
		/// setBuffers accepts "m"/"k" suffixes.
		/// </summary>
		int bufMaxSizeBytes;
		/// <summary>
		/// Filled only by the three-argument setBuffers and turned into readable text by
		/// getBuffersDiskSpaceFriendly.
		/// </summary>
		public ulong availableSpaceBytes;
		public string backupDevice;
		public string shareIp;
		public string shareName;
		public string shareUser;
		/// <summary>
		/// After addBackup this holds the decrypted text when the attribute was longer than two
		/// characters, and otherwise the attribute exactly as read, which may be null.
		/// </summary>
		public string sharePass;
		public int backupInterval;
		public bool backupCompression;
		public bool isBackupParamsChanged = false;
		public bool isBackupDeviceChanged = false;
		/// <summary>
		/// Keys and values are the same device string. addBackup only adds to this table and skips
		/// names already present, so entries from earlier calls are kept.
		/// </summary>
		public Hashtable backupDevices = new Hashtable();
		//AUDIT
		public bool isUserActivityReportChanged = false;
		public bool isDBCheckChanged = false;
		
		bool userActivityReportEnabled;
		string userActivityReportDbHost;
		string userActivityReportDbName;
		int userActivityReportDbPort;
		string userActivityReportDbUser;
		string userActivityReportDbPassword;
		
		bool dbCheckEnabled;
		string dbAnalizers;
		string dbAnalizersId;

		
		/// <summary>
		/// Stores all six values and raises isUserActivityReportChanged even when they equal the
		/// values already held.
		/// </summary>
		public void setUserActivityReport(bool enabled, string host, string name, int port, string user, string pass){
			isUserActivityReportChanged = true;
			userActivityReportEnabled = enabled;
			userActivityReportDbHost = host;
			userActivityReportDbName = name;
			userActivityReportDbPort = port;
			userActivityReportDbUser = user;
			userActivityReportDbPassword = pass;
		}
		public bool getUserActivityReportEnabled(){ 
			return userActivityReportEnabled;
		}
		public string getUserActivityReportDbHost(){
			return userActivityReportDbHost;
		}
		public string getUserActivityReportDbName(){ 
			return userActivityReportDbName;
		}
		public int getUserActivityReportDbPort(){
			return userActivityReportDbPort; 
		}
		public string getUserActivityReportDbUser(){
			return userActivityReportDbUser;
		}
		public string getUserActivityReportDbPassword(){
			return userActivityReportDbPassword;
		}
		
		//DB check
		public void setDBCheck(bool enabled, string analizers, string id){ 
			// The flag is raised on every call, whatever the previous values were.
			isDBCheckChanged = true; 
			dbCheckEnabled = enabled; 
			dbAnalizers = analizers; 
			dbAnalizersId = id;
		}
		public bool getDBCheckEnabled(){ 
			return dbCheckEnabled; 
		}
		public string getDBAnalizers(){
			return dbAnalizers;
		}
		public string getDBAnalizersId(){
			return dbAnalizersId;
		}


        /// <summary>
        /// Marks the key as changed even if the same key is passed again; the value is read back
        /// through the internal getCommandServerEncryptionKey.
        /// </summary>
        public void setServerCommandEncryptionKey(string key)
        {
            commandServerEncryptionKey = key;
            isEncryptionKeyForCommandServerChanged = true;
        }

		/// <summary>
		/// Raises both the Changed and the Set flag, unlike setCommandListeningPort, which has no
		/// Set counterpart.
		/// </summary>
		public void setCommandListeningPortEncrypted(int cp)
		{
			commandListeningPortEncrypted = cp;
			isCommandListeningPortEncryptedChanged = true;
			isCommandListeningPortEncryptedSet = true;
		}
        public void setCommandListeningPort(int cp)
        {
            commandListeningPort = cp;
			isCommandListeningPortChanged = true;
        }
        public void setAutoAddDevices(bool ad)
        {
            autoAddDevices = ad;
            isAutoAddDevicesChanged = true;
        }
		public int getCommandListeningPortEncrypted()
		{
			return commandListeningPortEncrypted;
		}
		public int getCommandListeningPort()
		{
			return commandListeningPort;
		}
        public bool getAutoAddDevices()
        {
            return autoAddDevices;
        }
		/// <summary>
		/// Text overload that parses the two values. Unlike the int overload, it leaves
		/// isWatchdogChanged as it is.
		/// </summary>
		public void setWatchdog(string periodMinutes, string deactivate)
		{
		  // A null or empty period keeps whatever period was stored before. Non-numeric text makes
		  // int.Parse throw a FormatException out of this method.
		  if(periodMinutes != null && periodMinutes.Length > 0) 
			wtchdgPeriod = int.Parse(periodMinutes);
		  // The comparison is exact and case-sensitive: "true" gives true, while "True", "1" or
		  // null give false.
		  wtchdgDeactivate = "true".Equals(deactivate);
		}
		/// <summary>
		/// Int overload; it always raises isWatchdogChanged along with storing both values.
		/// </summary>
		public void setWatchdog(int periodMinutes, bool deactivate)
        {
			isWatchdogChanged = true;
            wtchdgPeriod = periodMinutes;
            wtchdgDeactivate = deactivate;
        }
		public int getWatchdogPeriod()
		{
			return wtchdgPeriod;
		}
		public bool getWatchdogDeactivate()
		{
			return wtchdgDeactivate;
		}

		
	
		/// <summary>
		/// All item tables are keyed by the item's original name field, not by newName, so editing
		/// newName never re-keys an entry.
		/// </summary>
		private Hashtable connectors = new Hashtable();
		/// <summary>
		/// Holds only connectors that were loaded from XML and then removed; see removeConnector.
		/// </summary>
		private Hashtable removedConnectors = new Hashtable();
        private Hashtable analysers = new Hashtable();
        private Hashtable groups = new Hashtable();
        private Hashtable removedAnalysers = new Hashtable();
        private Hashtable removedGroups = new Hashtable();

        /// <summary>
        /// One connector entry. Each property setter compares the new string with the old one by
        /// value. Only a real difference raises that property's own is...Changed flag and the
        /// overall changed mark, which also bolds the attached tree node.
        /// </summary>
        public class Connector : IComparable
        {
            public string name;
            public string proto;
            /// <summary>
            /// Public field: assigning it directly bypasses the newName setter and so leaves the
            /// change mark alone.
            /// </summary>
            public string _newName;
            private string _port;
			private string _device;
            private string _virtualDeviceType;
            private string _virtualDevice;
			private string _tcpKeepAlivePeriod;
            private string _baudRate;
            private string _characterSize;
            private string _parity;
            private string _stopBits;
            private string _flowControl;
            private string _pin;
            private string _prefix;
            private string _host;
			private string _user;
            private string _pass;
            private string _smsc_type;
            private string _smsc_param1;
            private string _smsc_param2;
			private string _number;

            /// <summary>
            /// Optional tree node whose font mirrors the changed mark; it may be null, in which
            /// case setChanged only stores the bool.
            /// </summary>
            public TreeNode node;
			/// <summary>
			/// True only for connectors handed to addConnector(Connector). removeConnector uses it
			/// to decide whether a removal must be remembered.
			/// </summary>
			public bool added = false;
			public bool changed = false;
			
            public bool isPortChanged;
			public bool isDeviceChanged;
            public bool isVDTChanged;
            public bool isVDChanged;
			/// <summary>
			/// Kept beside TCPKeepAlive; both properties raise the same isTcpKeepAlivePeriodChanged
			/// flag.
			/// </summary>
			private bool _tcpKeepAlivePeriodSet;
			public bool isTcpKeepAlivePeriodChanged;
            public bool isBRChanged;
            public bool isCSChanged;
            public bool isPrChanged;
            public bool isSBChanged;
            public bool isFCChanged;
            public bool isPINChanged;
            public bool isPrefixChanged;
            public bool isHostChanged;
            public bool isUserChanged;
            public bool isPassChanged;
            public bool isSMSCTypeChanged;
            public bool isSMSCParam1Changed;
            public bool isSMSCParam2Changed;
			public bool isNumberChanged;
			
            /// <summary>
            /// Starts with every flag cleared. No node is attached yet, so no font is touched.
            /// </summary>
            public Connector()
            {
                this.resetChanges();
            }

            /// <summary>
            /// Lowers the overall mark and every per-property flag. The XML loader calls it after
            /// the setters have raised them while filling a fresh object.
            /// </summary>
            public void resetChanges()
            {
                this.setChanged(false);
				
                this.isPortChanged = this.isDeviceChanged = this.isVDTChanged = this.isVDChanged = this.isTcpKeepAlivePeriodChanged = false;
                this.isBRChanged = this.isCSChanged = this.isPrChanged = this.isSBChanged = this.isFCChanged = this.isPINChanged = this.isPrefixChanged = false;
                this.isHostChanged = this.isUserChanged = this.isPassChanged = this.isSMSCTypeChanged = this.isSMSCParam1Changed = this.isSMSCParam2Changed = this.isNumberChanged = false;
            }

            /// <summary>
            /// Re-applies the font that matches the current mark, for example after a node has been
            /// assigned to an object that was already marked.
            /// </summary>
            public void restoreNodeFont()
            {
                this.setChanged(this.changed);
            }

            /// <summary>
            /// Stores the mark and, when a node is attached, shows it as bold (changed) or regular
            /// text. The node's TreeView is read for the base font, so the node must already belong
            /// to a tree.
            /// </summary>
            public void setChanged(bool changed)
            {
                this.changed = changed;
                if (this.node != null)
                {
                    // A new Font is built from the tree's font when the mark changes, so the node
                    // follows the TreeView's font family and size.
                    if (this.node.NodeFont == null || this.node.NodeFont.Bold != changed)
                        this.node.NodeFont = new Font(this.node.TreeView.Font, changed ? FontStyle.Bold : FontStyle.Regular);
                }
            }

            public bool isChanged()
            {
                return this.changed;
            }

            /// <summary>
            /// name remains the table key while edits go through newName, so a difference between
            /// the two shows that the name was edited.
            /// </summary>
            public string newName
            {
                set
                {
                    if (this._newName != value)
                    {
                        this._newName = value;
                        this.setChanged(true);
                    }
                }
                get
                {
                    return this._newName;
                }
            }

            /// <summary>
            /// Same pattern as every setter in this class: string != compares contents, so setting
            /// "5000" over "5000" changes nothing, while setting "5001" raises isPortChanged and
            /// the changed mark.
            /// </summary>
            public string port
            {
                set
                {
                    if (this._port != value)
                    {
                        this.isPortChanged = true;
                        this._port = value;
                        this.setChanged(true);
                    }
                }
                get
                {
                    return this._port;
                }
            }
			/// <summary>
			/// Holds the keep-alive value as text. The XML loader derives TcpKeepAlivePeriodSet
			/// from it.
			/// </summary>
			public string TCPKeepAlive {
				set {
                    if (this._tcpKeepAlivePeriod != value)
                    {
                        this.isTcpKeepAlivePeriodChanged = true;
                        this._tcpKeepAlivePeriod = value;
                        this.setChanged(true);
                    }
				}
				get {
					return _tcpKeepAlivePeriod;
				}
			}
        	/// <summary>
        	/// A bool with the same change rule as the string properties: only a flip from true to
        	/// false or back raises isTcpKeepAlivePeriodChanged.
        	/// </summary>
        	public bool TcpKeepAlivePeriodSet{
				
				set {
					if (this._tcpKeepAlivePeriodSet != value)
					{
                        this.isTcpKeepAlivePeriodChanged = true;
						this._tcpKeepAlivePeriodSet = value;
                        this.setChanged(true);
					}
				}
				get {
					return _tcpKeepAlivePeriodSet;
				}
			}
			
            public string device
            {
				
                set
                {
                    if (this._device != value)
                    {
                        this.isDeviceChanged = true;
                        this._device = value;
                        this.setChanged(true);
                    }
                }
                get
                {
					
                    return this._device;
                }
            }
			

			
            public string virtualDeviceType
            {
                set
                {
                    if (this._virtualDeviceType != value)
                    {
                        this.isVDTChanged = true;
                        this._virtualDeviceType = value;
                        this.setChanged(true);
                    }
                }
                get
                {
                    return this._virtualDeviceType;
                }
            }
            public string virtualDevice
            {
                set
                {
                    if (this._virtualDevice != value)
                    {
                        this.isVDChanged = true;
                        this._virtualDevice = value;
                        this.setChanged(true);
                    }
                }
                get
                {
                    return this._virtualDevice;
                }
            }
            public string baudRate
            {
                set
                {
                    if (this._baudRate != value)
                    {
                        this.isBRChanged = true;
                        this._baudRate = value;
                        this.setChanged(true);
                    }
                }
                get
                {
                    return this._baudRate;
                }
            }
            public string characterSize
            {
                set
                {
                    if (this._characterSize != value)
                    {
                        this.isCSChanged = true;
                        this._characterSize = value;
                        this.setChanged(true);
                    }
                }
                get
                {
                    return this._characterSize;
                }
            }
            public string parity
            {
                set
                {
                    if (this._parity != value)
                    {
                        this.isPrChanged = true;
                        this._parity = value;
                        this.setChanged(true);
                    }
                }
                get
                {
                    return this._parity;
                }
            }
            public string stopBits
            {
                set
                {
                    if (this._stopBits != value)
                    {
                        this.isSBChanged = true;
                        this._stopBits = value;
                        this.setChanged(true);
                    }
                }
                get
                {
                    return this._stopBits;
                }
            }
            public string flowControl
            {
                set
                {
                    if (this._flowControl != value)
                    {
                        this.isFCChanged = true;
                        this._flowControl = value;
                        this.setChanged(true);
                    }
                }
                get
                {
                    return this._flowControl;
                }
            }
            public string pin
            {
                set
                {
                    if (this._pin != value)
                    {
                        this.isPINChanged = true;
                        this._pin = value;
                        this.setChanged(true);
                    }
                }
                get
                {
                    return this._pin;
                }
            }
            public string prefix
            {
                set
                {
                    if (this._prefix != value)
                    {
                        this.isPrefixChanged = true;
                        this._prefix = value;
                        this.setChanged(true);
                    }
                }
                get
                {
                    return this._prefix;
                }
            }
            public string Host
            {
                set
                {
                    if (this._host != value)
                    {
                        this.isHostChanged = true;
                        this._host = value;
                        this.setChanged(true);
                    }
                }
                get
                {
                    return this._host;
                }
            }
            public string User
            {
                set
                {
                    if (this._user != value)
                    {
                        this.isUserChanged = true;
                        this._user = value;
                        this.setChanged(true);
                    }
                }
                get
                {
                    return this._user;
                }
            }
            public string Pass
            {
                set
                {
                    if (this._pass != value)
                    {
                        this.isPassChanged = true;
                        this._pass = value;
                        this.setChanged(true);
                    }
                }
                get
                {
                    return this._pass;
                }
            }
            /// <summary>
            /// Its value picks which XML attributes fill Smsc_param1 and Smsc_param2 in
            /// addConnector; see the "emi" test there.
            /// </summary>
            public string Smsc_type
            {
                set
                {
                    if (this._smsc_type != value)
                    {
                        this.isSMSCTypeChanged = true;
                        this._smsc_type = value;
                        this.setChanged(true);
                    }
                }
                get
                {
                    return this._smsc_type;
                }
            }
            public string Smsc_param1
            {
                set
                {
                    if (this._smsc_param1 != value)
                    {
                        this.isSMSCParam1Changed = true;
                        this._smsc_param1 = value;
                        this.setChanged(true);
                    }
                }
                get
                {
                    return this._smsc_param1;
                }
            }
            public string Smsc_param2
            {
                set
                {
                    if (this._smsc_param2 != value)
                    {
                        this.isSMSCParam2Changed = true;
                        this._smsc_param2 = value;
                        this.setChanged(true);
                    }
                }
                get
                {
                    return this._smsc_param2;
                }
            }
            public string Number
            {
                set
                {
                    if (this._number != value)
                    {
                        this.isNumberChanged = true;
                        this._number = value;
                        this.setChanged(true);
                    }
                }
                get
                {
                    return this._number;
                }
            }

            /// <summary>
            /// Orders connectors by original name using string.CompareTo, which is
            /// culture-sensitive. Any argument that is not a Connector, null included, compares as
            /// -1.
            /// </summary>
            public int CompareTo(object obj)
            {
                Connector c = obj as Connector;
                if (c != null)
                {
                    return this.name.CompareTo(c.name);
                }
                else
                    return -1;
            }

        }
        /// <summary>
        /// An authentication password with a description. One changed flag covers both fields.
        /// </summary>
        public class AuthPass
        {
            private string _pass;
            /// <summary>
            /// Public, so callers can read or reset the mark without going through setChanged.
            /// </summary>
            public bool _isChanged = false;
            private string _desc;
            /// <summary>
            /// Construction does not mark the entry as changed; only a later differing assignment
            /// to pass or desc does.
            /// </summary>
            public AuthPass(string pass, string desc)
            {
                this._pass = pass;
                this._desc = desc;
            }

            public bool isChanged()
            {
                return this._isChanged;
            }
            public void setChanged(bool b)
            {
                this._isChanged = b;
            }

            public string pass
            {
                get
                {
                    return _pass;
                }
                set
                {
                    if (this._pass != value)
                    {
                        this._pass = value;
                        setChanged(true);
                    }
                }
            }
            public string desc
            {
                get
                {
                    return _desc;
                }
                set
                {
                    if (this._desc != value)
                    {
                        this._desc = value;
                        setChanged(true);
                    }
                }
            }

        }
        /// <summary>
        /// One analyser entry, with the same value-compare setter pattern, changed mark and node
        /// bolding as Connector. It also holds a list of AuthPass entries decrypted at load time.
        /// </summary>
        public class Analyser : IComparable
        {
            public string name;
            private string _newName;
            private string _proto;
            private string _port;
            private string _address;
			private string _format;
			
            public bool added = false;
            private bool changed = false;
			public TreeNode node;
			
            /// <summary>
            /// isEncryptionKeySet is filled by the XML loader from whether the attribute exists;
            /// resetChanges does not clear it, so it survives the post-load reset.
            /// </summary>
            public bool isEncryptionKeyChanged;
			public bool isEncryptionKeySet;
            private string _encryptionKey;
            private string _baudRate;
            private string _characterSize;
            private string _parity;
            private string _stopBits;
            private string _flowControl;
			private string _dbuser;
            private string _dbpass;
            private string _dbname;
			private string _authLevel;
			private string _authLevelDevices;
			private bool _listen;

            public bool isPortChanged;
            public bool isAddressChanged;
            public bool isFormatChanged;
            public bool isProtoChanged;
            public bool isModeChanged;
            public bool isBRChanged;
            public bool isCSChanged;
            public bool isPrChanged;
            public bool isSBChanged;
            public bool isFCChanged;
            public bool isDBUserChanged;
            public bool isDBPassChanged;
            public bool isDBNameChanged;
			public bool isAuthLevelChanged;
			public bool isAuthLevelDevicesChanged; 
			
			
			/// <summary>
			/// Raises only the overall changed mark. isEncryptionKeyChanged is not set here and is
			/// only lowered by resetChanges.
			/// </summary>
			public string encryptionKey {
				set {
					if(this._encryptionKey != value) 
					{
						this._encryptionKey = value;
						setChanged(true);
					}
				}
				get {
					return this._encryptionKey;
				}
			}
			/// <summary>
			/// AuthPass objects in load order, filled by addAuthPass.
			/// </summary>
			public ArrayList authList = new ArrayList();
			
			/// <summary>
			/// Appends without touching the analyser's changed mark, so passwords read during
			/// loading leave the entry unmarked.
			/// </summary>
			public void addAuthPass(String pass, String desc){
				authList.Add(new AuthPass(pass, desc));
			}
			
			/// <summary>
			/// Lowers the overall mark and every per-property flag, including isModeChanged raised
			/// by listen; isEncryptionKeySet is left as is.
			/// </summary>
			public void resetChanges()
			{
				this.setChanged(false);
				
				this.isModeChanged = this.isProtoChanged = this.isFormatChanged = this.isAddressChanged = this.isPortChanged = false;
				this.isBRChanged = this.isCSChanged = this.isPrChanged = this.isSBChanged = this.isFCChanged = false;
				this.isDBNameChanged = this.isDBPassChanged = this.isDBUserChanged = this.isAuthLevelChanged = this.isAuthLevelDevicesChanged = false;
				this.isEncryptionKeyChanged = false;
			}

            public void restoreNodeFont()
            {
                this.setChanged(this.changed);
            }

            /// <summary>
            /// Unlike Connector.setChanged, this always builds a new Font whenever a node is
            /// attached, even if the style would stay the same.
            /// </summary>
            public void setChanged(bool changed)
            {
                this.changed = changed;
                if (this.node != null)
                {
                    this.node.NodeFont = new Font(this.node.TreeView.Font, changed ? FontStyle.Bold : FontStyle.Regular);
                }
            }

            public bool isChanged()
            {
                return this.changed;
            }

            public string newName
            {
                set
                {
                    if (this._newName != value)
                    {
                        this._newName = value;
                        this.setChanged(true);
                    }
                }
                get
                {
                    return this._newName;
                }
            }
            public string port
            {
                set
                {
                    if (this._port != value)
                    {
                        this.isPortChanged = true;
                        this._port = value;
                        this.setChanged(true);
                    }
                }
                get
                {
                    return this._port;
                }
            }
            public string proto
            {
                set
                {
                    if (this._proto != value)
                    {
                        this.isProtoChanged = true;
                        this._proto = value;
                        this.setChanged(true);
                    }
                }
                get
                {
                    return this._proto;
                }
            }
            public string address
            {
                set
                {
                    if (this._address != value)
                    {
                        this.isAddressChanged = true;
                        this._address = value;
                        this.setChanged(true);
                    }
                }
                get
                {
                    return this._address;
                }
            }
			
			/// <summary>
			/// The bool form of the XML "mode" attribute; a change raises isModeChanged.
			/// </summary>
			public bool listen
			{
				set
				{
					if (this._listen != value)
					{
						this.isModeChanged = true;
						this._listen = value;
						this.setChanged(true);
					}
				}
				get
				{
					return this._listen;
				}
			}

            public string format
            {
                set
                {
                    if (this._format != value)
                    {
                        this.isFormatChanged = true;
                        this._format = value;
                        this.setChanged(true);
                    }
                }
                get
                {
                    return this._format;
                }
            }
            public string baudRate
            {
                set
                {
                    if (this._baudRate != value)
                    {
                        this.isBRChanged = true;
                        this._baudRate = value;
                        this.setChanged(true);
                    }
                }
                get
                {
                    return this._baudRate;
                }
            }
            public string characterSize
            {
                set
                {
                    if (this._characterSize != value)
                    {
                        this.isCSChanged = true;
                        this._characterSize = value;
                        this.setChanged(true);
                    }
                }
                get
                {
                    return this._characterSize;
                }
            }
            public string parity
            {
                set
                {
                    if (this._parity != value)
                    {
                        this.isPrChanged = true;
                        this._parity = value;
                        this.setChanged(true);
                    }
                }
                get
                {
                    return this._parity;
                }
            }
            public string stopBits
            {
                set
                {
                    if (this._stopBits != value)
                    {
                        this.isSBChanged = true;
                        this._stopBits = value;
                        this.setChanged(true);
                    }
                }
                get
                {
                    return this._stopBits;
                }
            }
            public string flowControl
            {
                set
                {
                    if (this._flowControl != value)
                    {
                        this.isFCChanged = true;
                        this._flowControl = value;
                        this.setChanged(true);
                    }
                }
                get
                {
                    return this._flowControl;
                }
            }
            public string dbuser
            {
                set
                {
                    if (this._dbuser != value)
                    {
                        this.isDBUserChanged = true;
                        this._dbuser = value;
                        this.setChanged(true);
                    }
                }
                get
                {
                    return this._dbuser;
                }
            }
            public string dbpass
            {
                set
                {
                    if (this._dbpass != value)
                    {
                        this.isDBPassChanged = true;
                        this._dbpass = value;
                        this.setChanged(true);
                    }
                }
                get
                {
                    return this._dbpass;
                }
            }
            public string dbname
            {
                set
                {
                    if (this._dbname != value)
                    {
                        this.isDBNameChanged = true;
                        this._dbname = value;
                        this.setChanged(true);
                    }
                }
                get
                {
                    return this._dbname;
                }
            }
			public string authLevel {
                set
                {
                    if (this._authLevel != value)
                    {
                        this.isAuthLevelChanged = true;
                        this._authLevel = value;
                        this.setChanged(true);
                    }
                }
                get
                {
                    return this._authLevel;
                }				
			}
			
			public string authLevelDevices {
                set
                {
                    if (this._authLevelDevices != value)
                    {
                        this.isAuthLevelDevicesChanged = true;
                        this._authLevelDevices = value;
                        this.setChanged(true);
                    }
                }
                get
                {
                    return this._authLevelDevices;
                }				
			}

			
			/// <summary>
			/// Same ordering rule as Connector.CompareTo: by original name, and -1 for anything
			/// that is not an Analyser.
			/// </summary>
			public int CompareTo(object obj)
			{
				Analyser c = obj as Analyser;
				if (c != null)
				{
					return this.name.CompareTo(c.name);
				}
				else
					return -1;
			}
          
        }

        /// <summary>
        /// One group entry, with the same setter pattern as the other items. It also holds two sets
        /// of analyser names, optional and mandatory, and any edit to either set raises
        /// isAnalysersListChanged and the changed mark.
        /// </summary>
        public class Group : IComparable
        { 
            public string name;
            public bool added = false;
            private bool changed = false;
            private string _newName;
            private string _ackMethod;
            public TreeNode node;
            private string _buffername;
            /// <summary>
            /// Kept as raw text from the "default" attribute rather than as a bool.
            /// </summary>
            private string _isdefault;
            private string _retryTime;
            private string _maxMessages;
            private string _maxSize;
            private string _virtualDevice;
            private string _virtualDeviceType;
			private string _virtualDevicePeriod;
            private string _generateStateSignalPeriod;



            public bool isAckMethodChanged;
            public bool isBuffernameChanged;
            public bool isIsdefaultChanged;
            public bool isRetryTimeChanged;
            public bool isMaxMessagesChanged;
            public bool isMaxSizeChanged;
            public bool isVirtualDeviceChanged;
            public bool isVirtualDeviceTypeChanged;
            public bool isVirtualDevicePeriodChanged;
            public bool isGenerateStateSignalPeriodChanged;
            public bool isAnalysersListChanged;
			
			/// <summary>
			/// Clears the overall mark and every per-property flag, including
			/// isAnalysersListChanged raised while analysers were added during loading.
			/// </summary>
			public void resetChanges()
			{
				this.setChanged(false);
				
                this.isAckMethodChanged = this.isBuffernameChanged = this.isIsdefaultChanged = this.isRetryTimeChanged = false;
                this.isMaxMessagesChanged = this.isMaxSizeChanged = this.isVirtualDeviceChanged = this.isVirtualDeviceTypeChanged = false;
                this.isVirtualDevicePeriodChanged = this.isGenerateStateSignalPeriodChanged = this.isAnalysersListChanged = false;
			}

            public void restoreNodeFont()
            {
                this.setChanged(this.changed);
            }

            public void setChanged(bool changed)
            {
                this.changed = changed;
                if (this.node != null)
                {
                    this.node.NodeFont = new Font(this.node.TreeView.Font, changed ? FontStyle.Bold : FontStyle.Regular);
                }
            }

            public bool isChanged()
            {
                return this.changed;
            }

            public string newName
            {
                set
                {
                    if (this._newName != value)
                    {
                        this._newName = value;
                        this.setChanged(true);
                    }
                }
                get
                {
                    return this._newName;
                }
            }
            public string ackMethod
            {
                set
                {
                    if (this._ackMethod != value)
                    {
                        this.isAckMethodChanged = true;
                        this._ackMethod = value;
                        this.setChanged(true);
                    }
                }
                get
                {
                    return this._ackMethod;
                }
            }
            public string buffername
            {
                set
                {
                    if (this._buffername != value)
                    {
                        this.isBuffernameChanged = true;
                        this._buffername = value;
                        this.setChanged(true);
                    }
                }
                get
                {
                    return this._buffername;
                }
            }
            public string isdefault
            {
                set
                {
                    if (this._isdefault != value)
                    {
                        this.isIsdefaultChanged = true;
                        this._isdefault = value;
                        this.setChanged(true);
                    }
                }
                get
                {
                    return this._isdefault;
                }
            }
            public string retryTime
            {
                set
                {
                    if (this._retryTime != value)
                    {
                        this.isRetryTimeChanged = true;
                        this._retryTime = value;
                        this.setChanged(true);
                    }
                }
                get
                {
                    return this._retryTime;
                }
            }
            public string maxMessages
            {
                set
                {
                    if (this._maxMessages != value)
                    {
                        this.isMaxMessagesChanged = true;
                        this._maxMessages = value;
                        this.setChanged(true);
                    }
                }
                get
                {
                    return this._maxMessages;
                }
            }
			
			/// <summary>
			/// Converts the megabyte string to bytes for output. For example "5" gives 5*1024*1024
			/// = 5242880, and null or empty gives an empty string. Text that int.Parse cannot read
			/// throws.
			/// </summary>
			public string getMaxSizeBytes(){
				if(_maxSize == null || _maxSize.Length == 0)
					return "";
				else
					return "" + ((int.Parse(_maxSize)*1024*1024));
			}
			
            /// <summary>
            /// Holds whole megabytes as text; addGroup normalises the XML value to this unit before
            /// assigning it.
            /// </summary>
            public string maxSize
            {
                set
                {
                    if (this._maxSize != value)
                    {
                        this.isMaxSizeChanged = true;
                        this._maxSize = value;
                        this.setChanged(true);
                    }
                }
                get
                {
                    return this._maxSize;
                }
            }
            public string virtualDevice
            {
                set
                {
                    if (this._virtualDevice != value)
                    {
                        this.isVirtualDeviceChanged = true;
                        this._virtualDevice = value;
                        this.setChanged(true);
                    }
                }
                get
                {
                    return this._virtualDevice;
                }
            }
            public string virtualDeviceType
            {
                set
                {
                    if (this._virtualDeviceType != value)
                    {
                        this.isVirtualDeviceTypeChanged = true;
                        this._virtualDeviceType = value;
                        this.setChanged(true);
                    }
                }
                get
                {
                    return this._virtualDeviceType;
                }
            }
			public string virtualDevicePeriod
            {
                set
                {
                    if (this._virtualDevicePeriod != value)
                    {
                        this.isVirtualDevicePeriodChanged = true;
                        this._virtualDevicePeriod = value;
                        this.setChanged(true);
                    }
                }
                get
                {
                    return this._virtualDevicePeriod;
                }
            }
            
			public string generateStateSignalPeriod
            {
                set
                {
                    if (this._generateStateSignalPeriod != value)
                    {
                        this.isGenerateStateSignalPeriodChanged = true;
                        this._generateStateSignalPeriod = value;
                        this.setChanged(true);
                    }
                }
                get
                {
                    return this._generateStateSignalPeriod;
                }
            }
            
            

            /// <summary>
            /// Both tables map an analyser name to itself. Nothing stops one name from sitting in
            /// both tables at once.
            /// </summary>
            private Hashtable analysers = new Hashtable();
            private Hashtable analysersMandatory = new Hashtable();
            /// <summary>
            /// Sends the name to the mandatory or the optional table; each target ignores names
            /// already present there.
            /// </summary>
            public void addAnalyser(string al, bool mandatory)
            {
                if (mandatory)
                    this.addAnalyserMandatory(al);
                else
                    this.addAnalyser(al);
            }
            /// <summary>
            /// Adds only to the optional table. A duplicate causes no change and raises no mark.
            /// </summary>
            public void addAnalyser(string al)
            {
                if (this.analysers.ContainsKey(al) == false)
                {
                    this.analysers.Add(al, al);
                    this.isAnalysersListChanged = true;
                    this.setChanged(true);
                }
            }
            /// <summary>
            /// True if the name is in either table.
            /// </summary>
            public bool hasAnalyserAssigned(string name)
            {
                return this.analysers.ContainsKey(name) || this.analysersMandatory.ContainsKey(name);
            }
            public void addAnalyserMandatory(string al)
            {
                if (this.analysersMandatory.ContainsKey(al) == false)
                {
                    this.analysersMandatory.Add(al, al);
                    this.isAnalysersListChanged = true;
                    this.setChanged(true);
                }
            }
            /// <summary>
            /// Removes only from the optional table; removeAnalyserMandatory handles the other. A
            /// name that is absent leaves the group unmarked.
            /// </summary>
            public void removeAnalyser(string name)
            {
                if (this.analysers.ContainsKey(name) == true)
                {
                    this.analysers.Remove(name);
                    this.isAnalysersListChanged = true;
                    this.setChanged(true);
                }
            }

            public void removeAnalyserMandatory(string name)
            {
                if (this.analysersMandatory.ContainsKey(name) == true)
                {
                    this.analysersMandatory.Remove(name);
                    this.isAnalysersListChanged = true;
                    this.setChanged(true);
                }
            }
            /// <summary>
            /// Returns the live table: changes made through it bypass isAnalysersListChanged and
            /// the changed mark.
            /// </summary>
            public Hashtable getAnalysersTable()
            {
                return this.analysers;
            }
            public Hashtable getAnalysersMandatoryTable()
            {
                return this.analysersMandatory;
            }

            public int CompareTo(object obj)
            {
                Group c = obj as Group;
                if (c != null)
                {
                    return this.name.CompareTo(c.name);
                }
                else
                    return -1;
            }
        }
        /// <summary>
        /// Removes a connector by table key. A missing name is ignored.
        /// </summary>
        public void removeConnector(string name)
		{
			if (this.connectors.ContainsKey(name))
			{
				Connector conn = (Connector)this.connectors [name];
				this.connectors.Remove(name);
				// Only a connector that was loaded from XML (added false) is remembered under its
				// original name. One created in this session simply disappears.
				if(conn.added == false)
					this.removedConnectors.Add(conn.name , conn);
			}
		}
		/// <summary>
		/// Same bookkeeping as removeConnector, and it also detaches the analyser from every group.
		/// </summary>
		public void removeAnalyser(string name)
		{
			if (this.analysers.ContainsKey(name))
			{
                Analyser al = (Analyser)analysers[name];
				this.analysers.Remove (name);
				if(al.added == false)
					this.removedAnalysers.Add (al.name, al);
                // Each group is asked to drop the name from both of its tables. Groups that did
                // not hold it stay unmarked.
                foreach (Group g in this.groups.Values)
                {
                    g.removeAnalyser(name);
                    g.removeAnalyserMandatory(name);
                }

			}
		}
        /// <summary>
        /// Same bookkeeping as removeConnector, applied to groups.
        /// </summary>
        public void removeGroup(string name)
        {
            if (this.groups.ContainsKey(name))
            {
                Group g = (Group)this.groups[name];
                this.groups.Remove (name);
                if(g.added == false)
					this.removedGroups.Add (g.name, g);
			}
		}
		
		/// <summary>
		/// These getters hand out the live tables, so callers that add or remove entries directly
		/// skip the added and removed bookkeeping above.
		/// </summary>
		public Hashtable getConnectorsHashTable(){
			return this.connectors;
		}
		public Hashtable getRemovedConnectorsHashTable(){
			return this.removedConnectors;
		}

		public Hashtable getAnalysersHashTable(){
			return this.analysers;
		}
		public Hashtable getRemovedAnalysersHashTable(){
			return this.removedAnalysers;
		}

        public Hashtable getGroupsHashTable()
        {
            return this.groups;
        }
        public Hashtable getRemovedGroupsHashTable()
        {
            return this.removedGroups;
        }
		
		/// <summary>
		/// Only raises the flag; the backup fields themselves are public and written directly.
		/// </summary>
		public void setBackupParamsChanged(){ isBackupParamsChanged = true; }
		/// <summary>
		/// A device change also counts as a parameter change, so both flags are raised.
		/// </summary>
		public void setBackupDeviceChanged(){ isBackupDeviceChanged = true; isBackupParamsChanged = true; }
		
		/// <summary>
		/// An empty string is stored as the literal "(working directory)", while null is stored as
		/// null.
		/// </summary>
		public void setBuffers(string location)
		{
            if (location != null && location.Length == 0)
                this.bufLocation = "(working directory)";
            else
                this.bufLocation = location;
			isBufferChanged = true;
		}
		/// <summary>
		/// Takes megabytes and stores bytes: for example 10 becomes 10*1024*1024 = 10485760.
		/// </summary>
		public void setBuffersSize(int size)
		{
			bufMaxSizeBytes = size*1024*1024;
			isBufferChanged = true;
		}
		/// <summary>
		/// Loader overload. It applies the same location rule, parses a size with an optional unit
		/// and parses the free space, but leaves isBufferChanged as it is.
		/// </summary>
		public void setBuffers(string location, string maxSize, string availableSpace)
		{
            if (location != null && location.Length == 0)
                this.bufLocation = "(working directory)";
            else
                this.bufLocation = location;
			// The suffix test is case-insensitive: "16M" gives 16*1048576 = 16777216, "512k" gives
			// 512*1024 = 524288, and "2048" is taken as bytes.
			try
			{
				if(maxSize.ToLower().EndsWith("m"))
					bufMaxSizeBytes = (int.Parse(maxSize.Substring(0, maxSize.Length-1)) * 1024 *1024);
				else if(maxSize.ToLower().EndsWith("k"))
					bufMaxSizeBytes = (int.Parse(maxSize.Substring(0, maxSize.Length-1)) * 1024);
				else
					bufMaxSizeBytes = int.Parse(maxSize);
			}
			catch(Exception)
			{
				// Any failure, including a null maxSize or unreadable digits, leaves the size at
				// 0.
				bufMaxSizeBytes = 0;
			} 
			// Outside the try, so an unreadable or null availableSpace throws out of this method
			// after location and size are already stored.
			availableSpaceBytes = ulong.Parse(availableSpace);
		}

		/// <summary>
		/// Picks the largest unit whose value is at least 1 and formats it with two decimals.
		/// </summary>
		public string getBuffersDiskSpaceFriendly()
		{
			// For example 3221225472 bytes gives 3.00GB, while 1536 bytes fails the GB and MB
			// tests and gives 1.50KB.
			float availf = (((float)availableSpaceBytes) / (1024*1024*1024));
			if (availf >= 1) return availf.ToString("#.00")+"GB";

			availf = (((float)availableSpaceBytes) / (1024 * 1024 ));
			if (availf >= 1) return availf.ToString("#.00")+"MB";

			availf = (((float)availableSpaceBytes) / 1024 );
			if (availf >= 1) return availf.ToString("#.00")+"KB";

			// Below 1024 bytes no unit reaches 1, so the raw count is shown, for example "500B".
			return availableSpaceBytes + "B";
		}

		public string GetBuffersLocation()
		{
			return bufLocation;
		}
		public int GetBuffersMaxSizeBytes()
		{
			return bufMaxSizeBytes;
		}

        /// <summary>
        /// Builds a Connector from XML attributes. An element without a non-empty name is ignored.
        /// </summary>
        public void addConnector(MyXMLElement element)
        {
            if (element.GetAttribute("name") != null && element.GetAttribute("name").Length > 0)
            {
                Connector Con = new Connector();
                // name and newName start equal, so a later difference between them shows an edited
                // name.
                Con.newName = Con.name = element.GetAttribute("name");
                Con.port = element.GetAttribute("port");
                Con.proto = element.GetAttribute("proto");
                Con.device = element.GetAttribute("device");
                Con.virtualDeviceType = element.GetAttribute("virtualDeviceType");
                Con.virtualDevice = element.GetAttribute("virtualDevice");
                Con.TCPKeepAlive = element.GetAttribute("TCPKeepAliveSeconds");
                // The period counts as set unless the attribute is missing, empty or exactly "0".
                Con.TcpKeepAlivePeriodSet = Con.TCPKeepAlive != null && Con.TCPKeepAlive != "" && Con.TCPKeepAlive != "0" ? true : false;
                Con.baudRate = element.GetAttribute("baudRate");
                Con.characterSize = element.GetAttribute("characterSize");
                Con.parity = element.GetAttribute("parity");
                Con.stopBits = element.GetAttribute("stopBits");
                // A missing flowControl attribute becomes "N"; an empty one is kept as empty.
                Con.flowControl = (element.GetAttribute("flowControl") == null ? "N" : element.GetAttribute("flowControl"));
                Con.pin = element.GetAttribute("pin");
                Con.prefix = element.GetAttribute("prefix");
                Con.Smsc_type = element.GetAttribute("type");
                Con.Host = element.GetAttribute("host");
                Con.User = element.GetAttribute("username");
                Con.Pass = element.GetAttribute("password");
                Con.Number = element.GetAttribute("number");
                // "emi" in any letter case selects the EMI attributes. Any other type, including a
                // missing one, reads the SMPP attributes.
                if(Con.Smsc_type!=null && "emi".Equals(Con.Smsc_type.ToLower())){
                    Con.Smsc_param1 = element.GetAttribute("EMINotifyPID");
                    Con.Smsc_param2 = element.GetAttribute("EMINotifyAddress");
                }else{
                    Con.Smsc_param1 = element.GetAttribute("SMPPSystemType");
                    Con.Smsc_param2 = element.GetAttribute("SMPPAddressRange");
                }
                // A duplicate name discards the new object. Otherwise the flags raised by the
                // setters above are cleared, so a freshly loaded connector starts unmarked.
                if (!this.connectors.ContainsKey(Con.name))
                {
                    this.connectors.Add(Con.name, Con);
                    Con.resetChanges();
                }
            }
        }
		/// <summary>
		/// Entry point for connectors created outside the XML loader. They are flagged added, so
		/// removing them later records nothing.
		/// </summary>
		public void addConnector(Connector c)
		{
			if(!this.connectors.ContainsKey(c.name))
			{				
				c.added = true;
				this.connectors.Add(c.name, c);
			}
            else
            {
                // create DATABASE
                if (c.name.Equals("DATABASE"))
                {
                    // The new object replaces the existing DATABASE entry; the replaced one is not
                    // recorded in removedConnectors.
                    this.connectors.Remove(c.name);
                    c.added = true;
                    this.connectors.Add(c.name, c);
                }
            }
		}
		/// <summary>
		/// Builds an Analyser from XML attributes, decrypting stored auth passwords with
		/// EncrypterRsa. When the element carries a key attribute, it also overwrites the caller's
		/// srvRSA through the ref parameter.
		/// </summary>
		public void addAnalyser(MyXMLElement element, RSACryptoServiceProvider EncrypterRsa, ref RSACryptoServiceProvider srvRSA)
        {
            if (element.GetAttribute("name") != null && element.GetAttribute("name").Length > 0)
            {

                Analyser Anl = new Analyser();
                Anl.newName = Anl.name = element.GetAttribute("name");
                Anl.port = element.GetAttribute("port");
                Anl.proto = element.GetAttribute("proto");
                Anl.address = element.GetAttribute("addr");
                Anl.format = element.GetAttribute("format");
				
				// Exact, case-sensitive match: only "LISTEN" gives true.
				Anl.listen = element.GetAttribute("mode") == "LISTEN";

				// An empty attribute still counts as set; only a missing attribute clears
				// isEncryptionKeySet.
				if(element.GetAttribute("encryptionKey")!=null){
					Anl.encryptionKey = element.GetAttribute("encryptionKey");
					Anl.isEncryptionKeySet = true;
				}else{
					Anl.isEncryptionKeySet = false;
				}
							
                Anl.baudRate = element.GetAttribute("baudRate");
                Anl.characterSize = element.GetAttribute("characterSize");
                Anl.parity = element.GetAttribute("parity");
                Anl.stopBits = element.GetAttribute("stopBits");
                Anl.flowControl = (element.GetAttribute("flowControl") == null ? "N" : element.GetAttribute("flowControl"));
                Anl.dbuser = element.GetAttribute("user");
                Anl.dbpass = element.GetAttribute("password");
                Anl.dbname = element.GetAttribute("db");
				
                Anl.authLevel = element.GetAttribute("authLevel");
                Anl.authLevelDevices = element.GetAttribute("authLevelDevices");
				
				// The count is 1-based: a count of 2 reads authPass1 and authPass2 along with
				// their authPassDesc attributes. Text that int.Parse cannot read throws.
				string auth_pass_count = element.GetAttribute("authPassCount");
                if (auth_pass_count != null)
                {
                    // read encrypted auth pass
                    int k = int.Parse(auth_pass_count);
                    for (int i = 1; i <= k; i++)
                    {
                        String tmp = element.GetAttribute("authPass"+i);
                        // Values of two characters or fewer are skipped. Otherwise the first two
                        // characters are dropped and the rest is hex-decoded.
                        if(tmp!=null && tmp.Length>2){
                            byte[] cryData = Common.ConvertHexToByteArray(tmp.Substring(2));
                            // The false argument selects PKCS#1 v1.5 padding rather than OAEP. A
                            // decryption failure throws and abandons the whole analyser.
                            byte[] decryData = EncrypterRsa.Decrypt(cryData, false);
                            ASCIIEncoding enc = new ASCIIEncoding();
                            string s_pass = enc.GetString(decryData);
                            string desc = element.GetAttribute("authPassDesc" + i);
                            Anl.addAuthPass(s_pass,desc);
                        }
                    }
               } 
				
				string encryptAuthPassWithRSAKey =  element.GetAttribute("encryptAuthPassWithRSAKey");
                if(encryptAuthPassWithRSAKey!=null && encryptAuthPassWithRSAKey.Length>2){
                    // Applied before the duplicate-name check below, so srvRSA is replaced even
                    // when this analyser itself is then discarded.
                    srvRSA = RSAEnc.DecodeRSA(Common.ConvertHexToByteArray(encryptAuthPassWithRSAKey.Substring(2)));
                }

                // As with connectors, a duplicate name discards the new object, and a kept one has
                // its load-time flags cleared.
                if (!this.analysers.ContainsKey(Anl.name))
                {
                    this.analysers.Add(Anl.name, Anl);
                    Anl.resetChanges();
                }
            }
        }
		/// <summary>
		/// Counterpart of addConnector(Connector) with no special-case name: a duplicate is
		/// ignored.
		/// </summary>
		public void addAnalyser(Analyser al)
		{
			if(!this.analysers.ContainsKey(al.name))
			{				
				al.added = true;
				this.analysers.Add(al.name, al);
			}
		}
        /// <summary>
        /// Builds a Group from XML attributes. maxSize is normalised to whole megabytes and
        /// analyser references are read by index.
        /// </summary>
        public void addGroup(MyXMLElement element)
        {
            if (element.GetAttribute("name") != null && element.GetAttribute("name").Length > 0)
            {

                Group gr = new Group();
                gr.newName = gr.name = element.GetAttribute("name");
                gr.ackMethod = element.GetAttribute("ackMethod");
                gr.buffername = element.GetAttribute("buffername");
                gr.isdefault = element.GetAttribute("default");
                gr.retryTime = element.GetAttribute("retryTime");
                gr.maxMessages = element.GetAttribute("maxMessages");

                // A missing or empty maxSize leaves the group's maxSize null.
                string maxSize = element.GetAttribute("maxSize");
                if (maxSize != null && maxSize.Length > 0)
                {
                    int mb;
                    // Unit conversion with integer division: "64m" gives 64, "2048k" gives 2,
                    // "1536k" gives 1, and plain "3145728" bytes gives 3.
                    if (maxSize.ToLower().EndsWith("m"))
                        mb = int.Parse(maxSize.Substring(0, maxSize.Length - 1));
                    else if (maxSize.ToLower().EndsWith("k"))
                        mb = int.Parse(maxSize.Substring(0, maxSize.Length - 1)) / 1024;
                    else
                        mb = int.Parse(maxSize) / (1024*1024);
                    // Anything under a megabyte is raised to 1, for example "512k" or "100" bytes.
                    if (mb == 0)
                        mb = 1;
                    gr.maxSize = "" + mb;
                }

                gr.virtualDevice = element.GetAttribute("virtualDevice");
                gr.virtualDeviceType = element.GetAttribute("virtualDeviceType");
				gr.virtualDevicePeriod = element.GetAttribute("virtualDevicePeriod");
                gr.generateStateSignalPeriod = element.GetAttribute("generateStateSignalPeriod");



                // analysersCount is required: a missing or non-numeric attribute makes int.Parse
                // throw.
                int analysersCount = int.Parse(element.GetAttribute("analysersCount"));
                for (int i = 0; i < analysersCount; i++)
                {
                    string analyser = element.GetAttribute("analyserRef" + (i+1));
                    // Each analyserRefMandatory attribute must read as "True" or "False" in any
                    // case, or bool.Parse throws.
                    bool mandatory = bool.Parse(element.GetAttribute("analyserRefMandatory" + (i + 1)));
                    gr.addAnalyser(analyser,mandatory);
                }

                // A duplicate name discards the group. Otherwise resetChanges clears the flags
                // raised above, isAnalysersListChanged included.
                if (!this.groups.ContainsKey(gr.name))
                {
                    this.groups.Add(gr.name, gr);
                    gr.resetChanges();
                }
            }
        }
        /// <summary>
        /// Counterpart of addAnalyser(Analyser) for groups: flags the group as added and ignores
        /// duplicate names.
        /// </summary>
        public void addGroup(Group gr)
        {
            if (!this.groups.ContainsKey(gr.name))
            {
                gr.added = true;
                this.groups.Add(gr.name, gr);
            }
        }

        /// <summary>
        /// Reads the backup settings into the public fields, decrypting sharePass when present. It
        /// adds the advertised device names to backupDevices and raises no change flag.
        /// </summary>
        public void addBackup(MyXMLElement element, RSACryptoServiceProvider EncrypterRsa)
        {
			this.backupDevice = element.GetAttribute("device");
			this.shareIp = element.GetAttribute("shareIP");
			this.shareName = element.GetAttribute("sharePath");
			this.shareUser = element.GetAttribute("shareUser");
			this.sharePass = element.GetAttribute("sharePass");
			
			// Same decoding as the auth passwords: the first two characters are skipped, the rest
			// is hex-decoded, RSA-decrypted with PKCS#1 v1.5 padding and read as ASCII.
			if(this.sharePass != null && this.sharePass.Length > 2){
				byte[] cryData = Common.ConvertHexToByteArray(this.sharePass.Substring(2));
                byte[] decryData = EncrypterRsa.Decrypt(cryData, false);
                ASCIIEncoding enc = new ASCIIEncoding();
                this.sharePass = enc.GetString(decryData);
			}
			
			int _backupInterval = 0;
			// A missing or unreadable interval leaves 0.
			int.TryParse(element.GetAttribute("intervalSeconds"), out _backupInterval);	
			this.backupInterval = _backupInterval;
			string compression = element.GetAttribute("compression");
			// Only exactly "0" or "false" turns compression off. A missing attribute, "False" or
			// any other text leaves it on.
			this.backupCompression = (compression != "0" && compression != "false") ? true : false;

			int _availableDevices = 0;
			// Reads backupDevice1 up to backupDeviceN for N taken from availableDevicesCount,
			// which is 0 if missing or unreadable. Names already in the table are skipped.
			int.TryParse(element.GetAttribute("availableDevicesCount"), out _availableDevices);
            for (int i = 0; i < _availableDevices; i++)
            {
                string bui = element.GetAttribute("backupDevice" +(i+1));
                if (!backupDevices.ContainsKey(bui))
                    backupDevices.Add(bui, bui);
            }
        }


        /// <summary>
        /// Raises only the user-activity flag; isDBCheckChanged is left as it is.
        /// </summary>
        public void setAuditParamsChanged()
        {
            isUserActivityReportChanged = true;
        }

        /// <summary>
        /// Returns the key stored by setServerCommandEncryptionKey.
        /// </summary>
        internal string getCommandServerEncryptionKey()
        {
            return commandServerEncryptionKey;
        }
    }
}
