/*
 * Reads and writes the configuration of an OSM server over TCP, using XML packets of msg commands,
 * and keeps the result in two TalreTro objects: ConfiguredConfig and RunningConfig. LoadSettings
 * and SaveSettings each open a new connection. When a password is set, they first run a chap-md5
 * handshake: XmlRequest_AuthInit asks for a challenge, and doAuthPhase answers it and sends the
 * real request. A new SaxTaldera parser then calls OnElementEnd or OnElementEndSaving for every
 * closed element until a handler returns false. The sq attribute of each reply routes it: the
 * fixed SQ_ ids for reads, and the numbers makeCommand records in responses for writes. Progress
 * goes to a status Label through UpdateStatus, and ValidateNewSettings checks the edited
 * configuration before a save.
 */
using System;
using OSM_General;
using System.Text;
using System.Net.Sockets;
using System.IO;
using System.Xml;
using System.Collections;
using System.Windows.Forms;
using System.Resources;
using System.Globalization;
using System.Security.Cryptography;
using System.Drawing;


namespace TalreTro
{
    /// <summary>
    /// Holds the connection parameters, the two configuration snapshots and the per-session flags
    /// bError, bStop and bAuthPhase. LoadSettings and SaveSettings reset these flags themselves, so
    /// one instance can run several read and write sessions one after another.
    /// </summary>
    public class OSMSettings
    {
	// Stale okreslajace ID zapytan XML. Uzyte w wywolaniach bezposrednio, bez kolejki, bloku komand, itp. Musza byc mniejsze niz 10 (z powodu algorytmu)
        private const int SQ_INIT_AUTH = 1;
	/// <summary>
	/// Ids 1 and 2 are matched only by doAuthPhase, and only while bAuthPhase is true. They
	/// therefore never meet the read ids in OnElementEnd, nor the save ids that makeCommand numbers
	/// from 1 upward.
	/// </summary>
	private const int SQ_AUTH_SEND = 2;
        /// <summary>
        /// Ids 11 to 31 are written into XmlRequest_GetParamsInit and matched by the switch in
        /// OnElementEnd. A reply echoes the id in its sq attribute, and that is the only thing that
        /// tells a configured reply from a running reply of the same command.
        /// </summary>
        private const int SQ_OSM_VER = 11;
        private const int SQ_OS_NAME = 12;
        private const int SQ_LICENSE = 13;
        private const int SQ_START_TIME = 14;
        private const int SQ_AUTH_LEVEL = 15;
        private const int SQ_OSM_GENERAL_CFG = 16;
        private const int SQ_OSM_GENERAL_RUN = 17;
        private const int SQ_OSM_WATCHDOG_CFG = 18;
        private const int SQ_OSM_WATCHDOG_RUN = 19;
        private const int SQ_OSM_CONNECTORS_CFG = 20;
        private const int SQ_OSM_CONNECTORS_RUN = 21;
        private const int SQ_OSM_BUFFERS_CFG = 22;
        private const int SQ_OSM_BUFFERS_RUN = 23;
        private const int SQ_OSM_ANALYSERS_CFG = 24;
        private const int SQ_OSM_ANALYSERS_RUN = 25;
        private const int SQ_OSM_GROUPS_CFG = 26;
        private const int SQ_OSM_GROUPS_RUN = 27;
        private const int SQ_OSM_BACKUP_CFG = 28;
        private const int SQ_OSM_BACKUP_RUN = 29;
        /// <summary>
        /// This pair is requested right after the general config pair, and OnElementEnd stores it
        /// with TryParse fallbacks rather than plain parsing.
        /// </summary>
        private const int SQ_OSM_USER_ACTIVITY_REPORT_CFG = 30;
        private const int SQ_OSM_USER_ACTIVITY_REPORT_RUN = 31;
        
        // ID ostatniego zapytania wysylanego w pakiecie
        private const int SQ_LAST = SQ_OSM_BACKUP_RUN;

        // menedzer zasobow
        private System.Resources.ResourceManager _resourceManager;
        // kultura (j z.)
        private System.Globalization.CultureInfo _cul;
        // czy bylo bledy podczas zapisu
        private bool bError;
	// czy zatrzymano
        private bool bStop;
        // czy w fazie autentykacji
        private bool bAuthPhase;
        // czy w trakcie zapisu restart
        private bool bRestartAfter;
        // RSA impl aplikacji
        private RSACryptoServiceProvider EncrypterRsa;
        // RSA impl serwera
        private RSACryptoServiceProvider srvrRsa;
        // adres OSM
        private string Address;
	// port OSM
        private int Port;
	// nazwa AL
        private string AnalyserName;
	// haslo
        private string password;
	// wersja OSM
        private string OSMVersion;
	// OS
        private string OSName;
	// licencja 
        private string License;
	// data uruchomienia
        private string StartupDate;
	// konfiguracja zadana
        private TalreTro ConfiguredConfig;
	// konfiguracja aktualna
        private TalreTro RunningConfig;
	// label status
        private Label status;
	// okienko aplikacji
        private Form frm;
	// parser XML
        private SaxTaldera _parser;
        // haszowy zapas odpowiedzi serwera
	Hashtable responses = new Hashtable();

	/// <summary>
	/// Konstruktor, ustawienie pól (strumienie/analyser reader) zostaje wykonane przed każdymi akcjami - aby nie pozostawiać obiektu w niejednoznacznym stanie
	/// </summary>	
	// konstruktor ze stukturą
        public OSMSettings(ResourceManager mgr, CultureInfo cul, RSACryptoServiceProvider EncrypterRsa, string Address, int Port, string AnalyserName, string password, ref Label status)
            : this(mgr, cul, EncrypterRsa, Address, Port, AnalyserName, password)
        {
            // Keeps the label for UpdateStatus. FindForm supplies the form used for the
            // InvokeRequired check, so the label must already be placed on a form before any
            // status is written.
            this.status = status;
            frm = status.FindForm();
        }

        // konstruktor
        public OSMSettings(ResourceManager mgr, CultureInfo cul, RSACryptoServiceProvider EncrypterRsa, string Address, int Port, string AnalyserName, string password)
        {
            // The constructors only store values. No connection is opened until LoadSettings or
            // SaveSettings is called.
            this.Address = Address;
            this.Port = Port;
            this.AnalyserName = AnalyserName;
            this.EncrypterRsa = EncrypterRsa;
            this.password = password;
            
	    // nowy obiekt konfiguracji zadanej
            ConfiguredConfig = new TalreTro();
	    // nowy obiekt konfiguracji aktualnej
            RunningConfig = new TalreTro();
            // bError starts as true, so a caller that asks for a result before any session has
            // finished sees a failure. It is cleared only by the last read reply, or when a save
            // packet is built.
            bError = true;
            bStop = false;
            // Every status and validation text is looked up through this resource manager with
            // _cul, and placeholders such as {0} are then filled in with Replace.
            _resourceManager = mgr;
            _cul = cul;
        }

        /// <summary>
        /// Lets the caller set or change the status target after construction. This is needed when
        /// the seven-argument constructor was used, because UpdateStatus dereferences frm and
        /// status on every call.
        /// </summary>
        public void setStatusLabel(ref Label stat){
            status = stat;
            frm = status.FindForm();
        }
	
	// zatrzymaj parsowanie
        public void stop()
        {
            // Setting bStop makes both element handlers return false at their next call, which
            // ends the current session. isStopped reports the flag.
            bStop = true;
            
	    // _parser stays null until the first session starts, so a stop requested earlier only sets
	    // the flag. LoadSettings clears that flag again when it starts.
	    if (_parser != null)
                _parser.stop();
        }

	/// <summary>
	/// Komendy - xml generator
	/// </summary>	
	// Zapytanie o parametry (parametr addHeader to flaga jest to konieczne aby w menu Client->Settings nie nadpisywać połączenia)
	public string XmlRequest_GetParamsInit(bool addHeader)
        {
            // BitConverter.ToString renders the encoded public key of EncrypterRsa as pairs such
            // as "0A-1B". Removing the dashes leaves "0A1B", and this is sent with a 0x prefix in
            // the analyser and backup requests below.
            String RSAPub = BitConverter.ToString(RSAEnc.EncodeRSAPublicKey(EncrypterRsa)).Replace("-", "");
            // With addHeader false, the packet continues a stream that XmlRequest_AuthInit has
            // already opened with the XML declaration and the xml_al root. Writing them a second
            // time inside the same stream would break the document the parser is reading.
            String XMLHead = addHeader ? "<?xml version=\"1.0\" encoding=\"UTF-8\"?><xml_al>" : "";
            // The analyser name goes through MyXMLElement.transcode before it becomes the id
            // attribute. Every request in this class carries it, and count is taken from SQ_LAST.
            XMLHead += "<packet sq=\"1\" id=\"" + MyXMLElement.transcode(AnalyserName) + "\" count=\"" + SQ_LAST + "\" rep=\"1\">";
	    // OSM version
            XMLHead += "<msg sq=\"" + SQ_OSM_VER               + "\" command=\"getServerVersion\"/>";
	    // OS name
	    XMLHead += "<msg sq=\"" + SQ_OS_NAME              + "\" command=\"getOSName\"/>";
	    // licence
            XMLHead += "<msg sq=\"" + SQ_LICENSE              + "\" command=\"getServerLicense\"/>";
	    // startup time
            XMLHead += "<msg sq=\"" + SQ_START_TIME           + "\" command=\"getStartupTime\"/>";
	    // czy brak autoryzacji (potrzebne do info)
            XMLHead += "<msg sq=\"" + SQ_AUTH_LEVEL           + "\" command=\"getAuthLevel\"/>";
	    // configured config
            XMLHead += "<msg sq=\"" + SQ_OSM_GENERAL_CFG      + "\" command=\"getTalreTro\" type=\"configured\"/>";
            // running config
            XMLHead += "<msg sq=\"" + SQ_OSM_GENERAL_RUN      + "\" command=\"getTalreTro\" type=\"running\"/>";
            // Both user activity report requests use the same command; only the type attribute and
            // the sq id separate the configured reply from the running one.
            XMLHead += "<msg sq=\"" + SQ_OSM_USER_ACTIVITY_REPORT_CFG + "\" command=\"getUserActivityReportConfig\" type=\"configured\"/>";
            XMLHead += "<msg sq=\"" + SQ_OSM_USER_ACTIVITY_REPORT_RUN + "\" command=\"getUserActivityReportConfig\" type=\"running\"/>";
            XMLHead += "<msg sq=\"" + SQ_OSM_WATCHDOG_CFG     + "\" command=\"getWatchdogConfig\" type=\"configured\"/>";
            XMLHead += "<msg sq=\"" + SQ_OSM_WATCHDOG_RUN     + "\" command=\"getWatchdogConfig\" type=\"running\"/>";
            XMLHead += "<msg sq=\"" + SQ_OSM_CONNECTORS_CFG   + "\" command=\"getConnectorsConfig\" type=\"configured\"/>";
            XMLHead += "<msg sq=\"" + SQ_OSM_CONNECTORS_RUN   + "\" command=\"getConnectorsConfig\" type=\"running\"/>";
            XMLHead += "<msg sq=\"" + SQ_OSM_BUFFERS_CFG      + "\" command=\"getBuffersConfig\" type=\"configured\"/>";
            XMLHead += "<msg sq=\"" + SQ_OSM_BUFFERS_RUN      + "\" command=\"getBuffersConfig\" type=\"running\"/>";
            // Both analyser requests carry the application key. Their replies reach addAnalyser
            // together with EncrypterRsa and a reference to srvrRsa, and the srvrRsa field later
            // decides whether passwords can be saved or validated.
            XMLHead += "<msg sq=\"" + SQ_OSM_ANALYSERS_CFG    + "\" command=\"getAnalysersConfig\" type=\"configured\" encryptAuthPassWithRSAKey=\"0x" + RSAPub + "\"/>";
            XMLHead += "<msg sq=\"" + SQ_OSM_ANALYSERS_RUN    + "\" command=\"getAnalysersConfig\" type=\"running\" encryptAuthPassWithRSAKey=\"0x" + RSAPub + "\"/>";
            XMLHead += "<msg sq=\"" + SQ_OSM_GROUPS_CFG       + "\" command=\"getGroupsConfig\" type=\"configured\"/>";
            XMLHead += "<msg sq=\"" + SQ_OSM_GROUPS_RUN       + "\" command=\"getGroupsConfig\" type=\"running\"/>";
            // The backup requests carry the same key, but in the encryptSharePassWithRSAKey
            // attribute. Their replies are handed to addBackup along with EncrypterRsa.
            XMLHead += "<msg sq=\"" + SQ_OSM_BACKUP_CFG       + "\" command=\"getBackupConfig\" type=\"configured\" encryptSharePassWithRSAKey=\"0x" + RSAPub + "\"/>";
            XMLHead += "<msg sq=\"" + SQ_OSM_BACKUP_RUN       + "\" command=\"getBackupConfig\" type=\"running\" encryptSharePassWithRSAKey=\"0x" + RSAPub + "\"/>";
            // No request in this class closes xml_al, so the root element stays open while the
            // parser keeps reading replies from the same connection.
            XMLHead += "</packet>";
            return XMLHead;
        }
	
	// Żądanie Initia Auth
	public string XmlRequest_AuthInit()
        {
            // Always adds the declaration and the root, because this is the first thing written on
            // a new connection whenever a password is set.
            String XMLHead = "<?xml version=\"1.0\" encoding=\"UTF-8\"?><xml_al>";
            XMLHead += "<packet sq=\"1\" id=\"" + MyXMLElement.transcode(AnalyserName) + "\" count=\"1\" rep=\"1\">";
            // Asks for a chap-md5 challenge. The reply is handled by the SQ_INIT_AUTH case of
            // doAuthPhase.
            XMLHead += "<msg sq=\"" + SQ_INIT_AUTH + "\" command=\"initAuth\" protocol=\"chap-md5\"/>";
            XMLHead += "</packet>";
            return XMLHead;
        }
	
	// Żądanie Czallange Auth
	public string XmlRequest_AuthSend(byte []challengeResponse)
        {
            // Has no header because it is written in the middle of an open stream. The MD5 digest
            // from doAuthPhase is hex-encoded by Common.ConvertArrayBytesToHex and sent with a 0x
            // prefix.
            return "<packet sq=\"1\" id=\"" + MyXMLElement.transcode(AnalyserName)+ "\" count=\"1\" rep=\"1\">" +
                    "<msg sq=\"" + SQ_AUTH_SEND + "\" command=\"auth\" protocol=\"chap-md5\" challengeResponse=\"0x" + Common.ConvertArrayBytesToHex(challengeResponse) + "\"/>" +
                    "</packet>";
        }

	// wypisanie statusów
        private void UpdateStatus(string str, bool isError)
        {
            // The element handlers call this while parsing runs, which can be off the UI thread.
            // In that case the method re-posts itself to the form's thread with BeginInvoke and
            // returns at once, without waiting for the label to change.
            if (frm.InvokeRequired)
            {
                frm.BeginInvoke(new MethodInvoker(() => UpdateStatus(str, isError)));
            }
            else
            {
                status.Text = str;
                // Every call sets the colour, so a later non-error message turns the label back
                // from red to black.
                if (isError)
                {
                    status.ForeColor = Color.Red;
                }
                else
                {
                    status.ForeColor = Color.Black;
                }
            }
        }

	// wczytaj konfiguracje
        public bool LoadSettings()
        {
            // Resets the session flags. bError stays true unless OnElementEnd processes the
            // SQ_LAST reply, so a caught exception, a server error code, a failed handshake or a
            // stop all make the method return false.
            bError = true;
            bStop = false;
            // Declared outside the try block so that the finally block can close the client on
            // every path.
            TcpClient tcpClient = null;

            try
            {
                // Shown before the connect, because the TcpClient constructor blocks until the
                // connection succeeds or throws.
                UpdateStatus(_resourceManager.GetString("StatusConnAttempt", _cul), false);

		// łączenie
                tcpClient = new TcpClient(Address, Port);

		// czas na wysłanie
                tcpClient.SendTimeout = 5000;
		// czas oczekiwania na odbiór
                tcpClient.ReceiveTimeout = 100;
		// bufor odbiorczy
                tcpClient.ReceiveBufferSize = 1024;
                
                // Each session gets a new parser. Handlers are attached with +=, so reusing a
                // parser would run the handlers of earlier sessions as well.
                _parser = new SaxTaldera();

		// uzyskiwanie strumienia
                NetworkStream nstream = tcpClient.GetStream();

                // AutoFlush writes each request to the network as soon as Write returns, before
                // Parse starts waiting for the answers.
                StreamWriter writer = new StreamWriter(nstream);
                writer.AutoFlush = true;
                
                // With a password, only initAuth is sent now, and the parameter request follows
                // from doAuthPhase once the server accepts the challenge response. Without a
                // password, the full parameter packet goes out at once with its header.
                if (this.password != null && this.password.Length > 0)
                {
                    this.UpdateStatus(_resourceManager.GetString("StatusAuthentication", _cul), false);
                    bAuthPhase = true;
                    writer.Write(XmlRequest_AuthInit());
                }
                else
                {
                    // Clearing bAuthPhase sends every reply straight to the SQ_ switch in
                    // OnElementEnd.
                    bAuthPhase = false;
                    writer.Write(XmlRequest_GetParamsInit(true));
                }
                 // wypłukiwanie
                writer.Flush();

		// status
                UpdateStatus(_resourceManager.GetString("StatusReading", _cul), false);

		// backend parsera
                _parser.EventOnElementEnd += new SaxTaldera.OnElementEnd(OnElementEnd);

		// backend parsera
		_parser.EventOnElementBegin += new SaxTaldera.OnElementBegin(OnElementBegin);

		// start parsera
                _parser.start(nstream, tcpClient.Client);

		// parsowanie
                _parser.Parse();

		// cleanup
                nstream.Close();
                // Cleanup on the success path. The finally block below closes the client again on
                // every path, including after an exception.
                nstream.Dispose();

                writer.Close();
                writer.Dispose();
                tcpClient.Close();
            }
            catch (SocketException se)
            {
                // Connection failures are reported by putting the exception message into the {0}
                // slot of StatusConnError.
                UpdateStatus(_resourceManager.GetString("StatusConnError", _cul).Replace("{0}", se.Message), true);
            }
            catch (IOException ex)
            {
                // Read and write failures on the stream, timeouts among them, are reported the
                // same way as socket errors.
                UpdateStatus(_resourceManager.GetString("StatusConnError", _cul).Replace("{0}", ex.Message), true);
            }
            catch (XmlException xe)
            {
                // An XmlException whose message starts with "Root element is missing" is reported
                // with StatusConnErrorWrongALName. Every other XML error uses the generic
                // connection message with the exception text filled in.
                if (xe.Message.StartsWith("Root element is missing"))
                    UpdateStatus(_resourceManager.GetString("StatusConnErrorWrongALName", _cul), true);
                else
                    UpdateStatus(_resourceManager.GetString("StatusConnError", _cul).Replace("{0}", xe.Message), true);
            }
            finally
            {
                // closes the stream and the socket on the error paths too
                if (tcpClient != null)
                    tcpClient.Close();
            }
            // Returns true only when the SQ_LAST reply cleared bError during parsing.
            return !bError;
        }

	// akcja na zakonczenie przetworzenia bloku xml
        protected bool OnElementEnd(MyXMLElement element, StreamWriter writer)
        {
            // bRet stays true while replies are usable. It becomes false on a server error code, a
            // failed version, auth level or handshake check, the SQ_LAST reply, or a stop request,
            // and that value is what this handler hands back to the parser.
            bool bRet = true;

            // Only msg elements are handled. The end of a packet or of any other element changes
            // nothing unless a stop was requested.
            if (element.GetName().Equals("msg"))
            {
                // jesli wykryto blad
                if (element.GetAttribute("errorCode") != null)
                {
                    // Error code "010" shows StatusEnterPassword, and "015" shows
                    // NotAuthorizedError inside StatusReadingSavingError. Any other code shows the
                    // server's errorDesc. In every case reading ends and bError stays true.
                    if (element.GetAttribute("errorCode") == "010")
                        UpdateStatus(_resourceManager.GetString("StatusEnterPassword", _cul), true);
                    else
                        if (element.GetAttribute("errorCode") == "015")
                        {
                            UpdateStatus(_resourceManager.GetString("StatusReadingSavingError", _cul).Replace("{0}", _resourceManager.GetString("NotAuthorizedError", _cul)), true);
                        }
                        else
                        {
                            UpdateStatus(_resourceManager.GetString("StatusReadingSavingError", _cul).Replace("{0}", element.GetAttribute("errorDesc")), true);
                        }
                    bRet = false;
                }
                else
                {
                    // faza autentykacji
                    if (bAuthPhase)
                    {
                        // While the handshake is running, every reply goes to doAuthPhase with
                        // save set to false, so a successful handshake sends the read packet.
                        bRet = doAuthPhase(element, writer, bRet, false);
                    }
                    else
                    {
                        // The sq attribute selects the branch. An id not listed here passes
                        // through unchanged and is only compared with SQ_LAST below.
                        switch (Int32.Parse(element.GetAttribute("sq")))
                        {
                            //### Dla dawnej wersji OSM : end parsing if old version #####
                                case SQ_OSM_VER:
                                OSMVersion = element.GetAttribute("version");
                                // A missing version, or one starting with "0", ends reading with
                                // OSMVersionTooOld. For example, "0.9" stops here, while "1.0"
                                // carries on.
                                if (this.OSMVersion == null || this.OSMVersion.StartsWith("0")) {
                                    this.UpdateStatus(this._resourceManager.GetString("OSMVersionTooOld", this._cul), true);
                                    bRet = false;
                                }
                                break;
                            case SQ_OS_NAME:
                                // OSName feeds isWindows, which later shapes the buffer and backup
                                // commands that XmlRequest_SaveConfig builds.
                                OSName = element.GetAttribute("name");
                                break;
                            case SQ_LICENSE:
				// kilka parametrów do wypisznia
                                License = "AG: " + element.GetAttribute("agCount") + ", PX/EX/LX: " + element.GetAttribute("pxCount");
                                // A clientId of "0" adds StatusLicenseNone. Otherwise,
                                // licenseMinutesLeft of "0" adds StatusLicenseFull, and any other
                                // value is split into days, hours and minutes.
                                if ("0".Equals(element.GetAttribute("clientId")))
                                {
                                    License += ", " + _resourceManager.GetString("StatusLicenseNone", _cul);
                                }
                                else
                                { 
                                    if ("0".Equals(element.GetAttribute("licenseMinutesLeft")))
					License +=  ", " + _resourceManager.GetString("StatusLicenseFull", _cul);
                                    else
                                    {
                                        // For example, 3725 minutes gives hours = 62 and mins =
                                        // 3725 − 3720 = 5. Then days = 2 and hours = 62 − 48 = 14,
                                        // so the text shows 2 days, 14 hours, 5 minutes.
                                        int mins = Int32.Parse(element.GetAttribute("licenseMinutesLeft"));
                                        int hours = mins / 60;
                                        mins = mins - 60 * hours; 
                                        int days = hours / 24;
                                        hours =  hours - 24 * days;
					License += ", " + _resourceManager.GetString("StatusLicenseTimeLeft", _cul).Replace("{0}", days.ToString()).Replace("{1}", hours.ToString()).Replace("{2}", mins.ToString());
                                    }
                                }
                                break;
                            case SQ_START_TIME:
				// chwila startu, która nie wymaga adnotacji odnośnie strefy (dlatego startTime = foo + GMT)
                                StartupDate = DateTime.Parse(element.GetAttribute("time") + "GMT").ToString();
                                break;
                            case SQ_AUTH_LEVEL:
                                // An auth level of "NONE" ends reading with
                                // StatusAuthorizationError. Any other level lets reading go on.
                                if ("NONE".Equals(element.GetAttribute("level")))
                                {
                                    UpdateStatus(_resourceManager.GetString("StatusAuthorizationError", _cul), true);
                                    bRet = false;
                                }
                                break;
                            case SQ_OSM_GENERAL_CFG:
            				// osm general config
                                ConfiguredConfig.setCommandListeningPort(int.Parse(element.GetAttribute("commandListeningPort")));
                                // Each changed flag is cleared right after its setter, so a value
                                // that came from the server is not taken for a user edit. Without
                                // this, XmlRequest_SaveConfig would send setTalreTro on every
                                // save.
                                ConfiguredConfig.isCommandListeningPortChanged = false;
                                ConfiguredConfig.setAutoAddDevices("true".Equals(element.GetAttribute("autoAddDevices"), System.StringComparison.OrdinalIgnoreCase));
                                ConfiguredConfig.isAutoAddDevicesChanged = false;
                                // version 2.50 and higher 
                                if (!string.IsNullOrEmpty(element.GetAttribute("encryptedCommandListeningPort")))
                                {
                                    // The encrypted port and its key are read only when
                                    // encryptedCommandListeningPort is present and not empty.
                                    // Otherwise their previous values stay in place.
                                    ConfiguredConfig.setCommandListeningPortEncrypted(int.Parse(element.GetAttribute("encryptedCommandListeningPort")));
                                    ConfiguredConfig.setServerCommandEncryptionKey(element.GetAttribute("encryptionKey"));
                                }
                                break;

                            case SQ_OSM_GENERAL_RUN:
        			// osm general config
                                RunningConfig.setCommandListeningPort(int.Parse(element.GetAttribute("commandListeningPort")));
                                // The running snapshot clears its changed flags the same way, so
                                // both objects start each session with their general settings
                                // marked as unedited.
                                RunningConfig.isCommandListeningPortChanged = false;
                                RunningConfig.setAutoAddDevices("true".Equals(element.GetAttribute("autoAddDevices"), System.StringComparison.OrdinalIgnoreCase));
                                RunningConfig.isAutoAddDevicesChanged = false;
                                // version 2.50 and higher 
                                if (!string.IsNullOrEmpty(element.GetAttribute("encryptedCommandListeningPort")))
                                {
                                    RunningConfig.setCommandListeningPortEncrypted(int.Parse(element.GetAttribute("encryptedCommandListeningPort")));
                                    RunningConfig.setServerCommandEncryptionKey(element.GetAttribute("encryptionKey"));
                                }
                                break;
                            case SQ_OSM_USER_ACTIVITY_REPORT_CFG:
                                bool cfgEnabled;
                                int cfgPort;
                                // A missing or unparsable enabled attribute becomes false, and a
                                // missing or unparsable dbPort becomes 1. A malformed reply
                                // therefore never throws here.
                                if (!Boolean.TryParse(element.GetAttribute("enabled"), out cfgEnabled))
                                    cfgEnabled = false;
                                if (!Int32.TryParse(element.GetAttribute("dbPort"), out cfgPort))
                                    cfgPort = 1;
                                ConfiguredConfig.setUserActivityReport(cfgEnabled, element.GetAttribute("dbHost"), element.GetAttribute("dbName"),
                                    cfgPort, element.GetAttribute("dbUser"), element.GetAttribute("dbPass"));
                                // Cleared so that the values just loaded do not trigger
                                // setUserActivityReportConfig on the next save.
                                ConfiguredConfig.isUserActivityReportChanged = false;
                                break;
                            case SQ_OSM_USER_ACTIVITY_REPORT_RUN:
                                bool runEnabled;
                                int runPort;
                                if (!Boolean.TryParse(element.GetAttribute("enabled"), out runEnabled))
                                    runEnabled = false;
                                if (!Int32.TryParse(element.GetAttribute("dbPort"), out runPort))
                                    runPort = 1;
                                RunningConfig.setUserActivityReport(runEnabled, element.GetAttribute("dbHost"), element.GetAttribute("dbName"),
                                    runPort, element.GetAttribute("dbUser"), element.GetAttribute("dbPass"));
                                RunningConfig.isUserActivityReportChanged = false;
                                break;
                            // The watchdog values are passed as raw attribute strings, and
                            // setWatchdog receives them unparsed.
                            case SQ_OSM_WATCHDOG_CFG:
        			// watchdog
                                ConfiguredConfig.setWatchdog(element.GetAttribute("periodMinutes"), element.GetAttribute("deactivateOnProperExit"));
                                break;
                            case SQ_OSM_WATCHDOG_RUN:
        			// watchdog
                                RunningConfig.setWatchdog(element.GetAttribute("periodMinutes"), element.GetAttribute("deactivateOnProperExit"));
                                break;
                            // The whole element is handed to addConnector, which reads whatever
                            // attributes it needs. Groups and backup replies are handed over the
                            // same way.
                            case SQ_OSM_CONNECTORS_CFG:
        			// connectors
                                ConfiguredConfig.addConnector(element);
                                break;
                            case SQ_OSM_CONNECTORS_RUN:
        			// connectors
                                RunningConfig.addConnector(element);
                                break;
                            case SQ_OSM_BUFFERS_CFG:
        			// buffers
                                ConfiguredConfig.setBuffers(element.GetAttribute("location"), element.GetAttribute("maxSize"), element.GetAttribute("availableSpace"));
                                break;
                            case SQ_OSM_BUFFERS_RUN:
         			// buffers
                                RunningConfig.setBuffers(element.GetAttribute("location"), element.GetAttribute("maxSize"), element.GetAttribute("availableSpace"));
                                break;
                            // srvrRsa is passed by reference, so the analyser reply can supply the
                            // server key that XmlRequest_SaveConfig and ValidateNewSettings check
                            // before handling passwords.
                            case SQ_OSM_ANALYSERS_CFG:
         			// analysers
                                ConfiguredConfig.addAnalyser(element, EncrypterRsa, ref srvrRsa);
                                break;
                            case SQ_OSM_ANALYSERS_RUN:
        			// analysers
                                RunningConfig.addAnalyser(element, EncrypterRsa, ref srvrRsa);
                                break;
                            case SQ_OSM_GROUPS_CFG:
        			// groups
                                ConfiguredConfig.addGroup(element);
                                break;
                            case SQ_OSM_GROUPS_RUN:
        			// groups
                                RunningConfig.addGroup(element);
                                break;
                            // addBackup receives EncrypterRsa, which matches the application key
                            // sent in the backup request.
                            case SQ_OSM_BACKUP_CFG:
        			// backup
                                ConfiguredConfig.addBackup(element, EncrypterRsa);
                                break;
                            case SQ_OSM_BACKUP_RUN:
        			// backup
                                RunningConfig.addBackup(element, EncrypterRsa);
                                break;
                        }

                        // The switch has already stored the data of this reply, so when its sq
                        // equals SQ_LAST the running backup data is kept before the session ends
                        // with success and bError cleared.
                        if (Int32.Parse(element.GetAttribute("sq")) == SQ_LAST)
                        {
                            UpdateStatus(_resourceManager.GetString("StatusReadingSuccessful", _cul), false);
                            bError = false;
                            bRet = false;
                        }
                    }
                }
            }

            // A stop request overrides every other result, whatever reply is being handled.
            if (bStop == true)
            {
                bRet = false;
            }

            return bRet;
        }

	// odsłonięcie sekwencji autoryzacji
	private bool doAuthPhase(MyXMLElement element, StreamWriter writer, bool ret, bool save)
        {
            // Handles only the two handshake ids. Any other sq seen during the auth phase leaves
            // ret unchanged, and parsing continues.
            switch (Int32.Parse(element.GetAttribute("sq")))
            {
                case SQ_INIT_AUTH:
                    // If the challenge attribute is missing, nothing is sent and true is returned,
                    // so the parser keeps waiting for further replies.
                    string challenge = element.GetAttribute("challenge");
                    if (challenge != null)
                    {
                        ASCIIEncoding asc = new System.Text.ASCIIEncoding();

                        // Substring(2) removes the 0x prefix that this protocol puts in front of
                        // hex values, the same prefix the requests add when they send hex.
                        byte[] byteChallenge = Common.ConvertHexToByteArray(challenge.Substring(2));
                        // ASCIIEncoding replaces any non-ASCII character with '?', so the password
                        // and analyser name are hashed in that form.
                        byte[] bytePassword = asc.GetBytes(password);
                        byte[] byteAnName = asc.GetBytes(AnalyserName);

                        // The buffer holds the name, ':', the password, ':' and then the raw
                        // challenge bytes; the +2 is for the two colons. For example, name "AL1",
                        // password "pw" and a 16-byte challenge give 3+2+16+2 = 23 bytes, with
                        // colons at index 3 and index 6 and the challenge starting at index 7.
                        byte[] plain = new byte[byteChallenge.Length + bytePassword.Length + byteAnName.Length + 2];

                        Array.Copy(byteAnName, 0, plain, 0, byteAnName.Length);
                        plain[byteAnName.Length] = (byte)':'; 
                        Array.Copy(bytePassword, 0, plain, byteAnName.Length + 1, bytePassword.Length);
                        plain[byteAnName.Length + 1 + bytePassword.Length] = (byte)':'; 

                        Array.Copy(byteChallenge, 0, plain, byteAnName.Length + 1 + bytePassword.Length + 1, byteChallenge.Length);

                        MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();

                        // The 16-byte MD5 digest of the buffer is the challenge response that
                        // XmlRequest_AuthSend sends.
                        byte[] hash = md5.ComputeHash(plain);

                        writer.Write(XmlRequest_AuthSend(hash));
                        writer.Flush();
                    }
                    break;
                
                case SQ_AUTH_SEND:
                    // uzyskano autoryzację
                    String auth = element.GetAttribute("challengeResult");
                    // READ, READ_WRITE, READ_LIMITED and OK all count as success. The auth phase
                    // then ends, and the real request is written without a header because the
                    // stream already has one. A save uses the bRestartAfter value that
                    // SaveSettings stored.
                    if (auth == "READ" || auth == "READ_WRITE" || auth == "READ_LIMITED" || auth == "OK")
                    {
                        bAuthPhase = false;
                        /* teraz wykonujemy właściwe żądanie odczytu/zapisu */
                        if (save)
                            writer.Write(XmlRequest_SaveConfig(false, bRestartAfter));
                        else
                            writer.Write(XmlRequest_GetParamsInit(false));
                        writer.Flush();
                    }
                    else
                    {
                        // Any other result, including a missing attribute, shows
                        // StatusAuthenticationFailed and ends the session with bError still true.
                        UpdateStatus(_resourceManager.GetString("StatusAuthenticationFailed", _cul), true);
                        ret = false;
                    }
                    break;
            }
            return ret;
        }

        /// <summary>
        /// Increments sq before using it, so the first command gets 1, and records desc under that
        /// number for OnElementEndSaving. responses is cleared at the start of each
        /// XmlRequest_SaveConfig and sq only grows, so Hashtable.Add never meets a duplicate key.
        /// parameters must begin with a space, and a null value adds nothing; for example, with sq
        /// at 0, ("x", null) gives &lt;msg sq="1" command="x"/&gt;.
        /// </summary>
        private string makeCommand(string name, string parameters, ref int sq, string desc)
        {
            sq++;
            responses.Add(sq, desc);
            return "<msg sq=\"" + sq + "\" command=\"" + name + "\"" + parameters + "/>";
        }

	// xml zapisu konfiguracja (parametr addHeader to flaga jest to konieczne aby w menu Client->Settings nie nadpisywać połączenia)
	public string XmlRequest_SaveConfig(bool addHeader, bool restartOSM)
        {
            // sq counts the commands added so far. Its final value becomes the packet's count, and
            // OnElementEndSaving also compares replies against it through responses.Count.
            int sq = 0;
            string commands = "";
            // Building the packet resets bError and bStop, so a save counts as successful unless a
            // reply reports an error. In the auth path this happens inside doAuthPhase, while
            // parsing is already running.
            bError = false;
            bStop = false;

            // Clearing responses makes numbering restart at 1 and drops the descriptions left from
            // any earlier save.
            responses.Clear();

            //### Port i auto dodawanie AL ######################

            if (ConfiguredConfig.isCommandListeningPortChanged || ConfiguredConfig.isAutoAddDevicesChanged || ConfiguredConfig.isCommandListeningPortEncryptedChanged || ConfiguredConfig.isEncryptionKeyForCommandServerChanged)
            {
                // If any one of the four general flags is set, all four values are sent together
                // in a single setTalreTro command.
                commands +=
                    makeCommand("setTalreTro", 
                    " commandListeningPort=\"" + ConfiguredConfig.getCommandListeningPort() +
                    "\" encryptedCommandListeningPort=\"" + ConfiguredConfig.getCommandListeningPortEncrypted() +
                    "\" encryptionKey=\"" + ConfiguredConfig.getCommandServerEncryptionKey() +
                    "\" autoAddDevices=\"" + ConfiguredConfig.getAutoAddDevices() + "\"", ref sq, _resourceManager.GetString("CmdDescSetCmdPort", _cul));
            }

            // The host, name, user and password pass through transcode. dbProtocol is always sent
            // with the fixed value DB_PQ.
            if (ConfiguredConfig.isUserActivityReportChanged)
            {
                commands +=
                    makeCommand("setUserActivityReportConfig", " enabled=\"" + ConfiguredConfig.getUserActivityReportEnabled() +
                    "\" dbHost=\"" + MyXMLElement.transcode(ConfiguredConfig.getUserActivityReportDbHost()) +
                    "\" dbName=\"" + MyXMLElement.transcode(ConfiguredConfig.getUserActivityReportDbName()) +
                    "\" dbPort=\"" + ConfiguredConfig.getUserActivityReportDbPort() +
                    "\" dbUser=\"" + MyXMLElement.transcode(ConfiguredConfig.getUserActivityReportDbUser()) +
                    "\" dbPass=\"" + MyXMLElement.transcode(ConfiguredConfig.getUserActivityReportDbPassword()) +
                    "\" dbProtocol=\"DB_PQ\"", ref sq, _resourceManager.GetString("CmdDescSetAuditParams", _cul));
            }

            //### Watchdog ######################

            if (ConfiguredConfig.isWatchdogChanged)
            {
                // Period and deactivate flag are sent together whenever isWatchdogChanged is set.
                commands +=                  
                    makeCommand("setWatchdogConfig", " periodMinutes=\"" + ConfiguredConfig.getWatchdogPeriod() +
                    "\" deactivateOnProperExit=\"" + ConfiguredConfig.getWatchdogDeactivate() + "\"", ref sq, _resourceManager.GetString("CmdDescSetWatchdog", _cul));
            }

            //### Buffers #########################

            if (ConfiguredConfig.isBufferChanged)
            {
                // On Windows the location is sent as well, and the placeholder text "(working
                // directory)" is sent as an empty location. On any other system only maxSize goes
                // out. Before any load OSName is null, so this path is never the Windows one.
                if (isWindows())
                {
                    if (ConfiguredConfig.GetBuffersLocation() == "(working directory)")
                        commands += makeCommand("setBuffersConfig", " maxSize=\"" + ConfiguredConfig.GetBuffersMaxSizeBytes() + "\" location=\"\"", ref sq, _resourceManager.GetString("CmdDescSetBuffers", _cul));
                    else
                        commands += makeCommand("setBuffersConfig", " maxSize=\"" + ConfiguredConfig.GetBuffersMaxSizeBytes() + "\" location=\"" + MyXMLElement.transcode(ConfiguredConfig.GetBuffersLocation()) + "\"", ref sq, _resourceManager.GetString("CmdDescSetBuffers", _cul));
                }
                else
                    commands += makeCommand("setBuffersConfig", " maxSize=\"" + ConfiguredConfig.GetBuffersMaxSizeBytes() + "\"", ref sq, _resourceManager.GetString("CmdDescSetBuffers", _cul));
            }

            //### Polaczenia deleted connectors ###############

            foreach (string key in ConfiguredConfig.getRemovedConnectorsHashTable().Keys)
                commands += makeCommand("delConnectorConfig", " name=\"" + MyXMLElement.transcode(key) + "\"", ref sq, _resourceManager.GetString("CmdDescDelCon", _cul).Replace("{0}", key));

            //### Grupy - deleted groups ##################

            foreach (string key in ConfiguredConfig.getRemovedGroupsHashTable().Keys)
                commands += makeCommand("delGroupConfig", " name=\"" + MyXMLElement.transcode(key) + "\"", ref sq, _resourceManager.GetString("CmdDescDelGroup", _cul).Replace("{0}", key));

            //## AL - deleted analysers ##################

            foreach (string key in ConfiguredConfig.getRemovedAnalysersHashTable().Keys)
                commands += makeCommand("delAnalyserConfig", " name=\"" + MyXMLElement.transcode(key) + "\"", ref sq, _resourceManager.GetString("CmdDescDelAL", _cul).Replace("{0}", key));

            //## Zmiany w polaczeniach #####################

            foreach (TalreTro.Connector conn in ConfiguredConfig.getConnectorsHashTable().Values)
            {
                // Deletions of connectors, groups and analysers were added above, so they get
                // lower sq numbers than the edits that follow and come first in the packet.
                if (conn.isChanged())
                {
                    // A new item is named by newName. An existing item that was renamed sends its
                    // old name plus newName: "A" renamed to "B" gives name="A" newName="B", while
                    // a new "C" gives name="C" with proto and editOrAdd="true".
                    string tmp = " name=\"" + MyXMLElement.transcode(conn.added ? conn.newName : conn.name) + "\"";
                    if (conn.name != conn.newName && !conn.added)
                        tmp += " newName=\"" + MyXMLElement.transcode(conn.newName) + "\"";
                    // proto is sent only for new connectors. For existing ones it is never changed
                    // through this command.
                    if (conn.added)
                        tmp += " proto=\"" + conn.proto + "\"";
                    if (conn.isPortChanged)
                        tmp += " port=\"" + conn.port + "\"";
                    // The keep-alive value is sent only for tcp connectors, and it is sent empty
                    // when TcpKeepAlivePeriodSet is false.
                    if (conn.isTcpKeepAlivePeriodChanged && conn.proto == "tcp")
                        tmp += " TCPKeepAliveSeconds=\"" + (conn.TcpKeepAlivePeriodSet ? conn.TCPKeepAlive : "") + "\"";
                    if (conn.isDeviceChanged)
                        tmp += " device=\"" + conn.device + "\"";
                    if (conn.isVDChanged)
                        tmp += " virtualDevice=\"" + conn.virtualDevice + "\"";
                    if (conn.isVDTChanged)
                        tmp += " virtualDeviceType=\"" + conn.virtualDeviceType + "\"";
                    if (conn.isBRChanged)
                        tmp += " baudRate=\"" + conn.baudRate + "\"";
                    if (conn.isCSChanged)
                        tmp += " characterSize=\"" + conn.characterSize + "\"";
                    if (conn.isPrChanged)
                        tmp += " parity=\"" + conn.parity + "\"";
                    if (conn.isSBChanged)
                        tmp += " stopBits=\"" + conn.stopBits + "\"";
                    if (conn.isFCChanged)
                        tmp += " flowControl=\"" + conn.flowControl + "\"";
                    if (conn.isPINChanged)
                        tmp += " pin=\"" + MyXMLElement.transcode(conn.pin) + "\"";
                    if (conn.isPrefixChanged)
                        tmp += " prefix=\"" + MyXMLElement.transcode(conn.prefix) + "\"";
                    if (conn.isHostChanged)
                        tmp += " host=\"" + MyXMLElement.transcode(conn.Host) + "\"";
                    if (conn.isUserChanged)
                        tmp += " username=\"" + MyXMLElement.transcode(conn.User) + "\"";
                    if (conn.isPassChanged)
                        tmp += " password=\"" + MyXMLElement.transcode(conn.Pass) + "\"";
                    if (conn.isNumberChanged)
                        tmp += " number=\"" + MyXMLElement.transcode(conn.Number) + "\"";
                    if (conn.isSMSCTypeChanged)
                        tmp += " type=\"" + conn.Smsc_type + "\"";
                    if (conn.isSMSCParam1Changed)
                    {
                        // A type of "emi" in any letter case picks the EMI attribute names. Any
                        // other type, or none at all, picks the SMPP names.
                        if (conn.Smsc_type != null && conn.Smsc_type.ToLower() == "emi")
                            tmp += " EMINotifyPID=\"" + MyXMLElement.transcode(conn.Smsc_param1) + "\"";
                        else
                            tmp += " SMPPSystemType=\"" + MyXMLElement.transcode(conn.Smsc_param1) + "\"";
                    }
                    if (conn.isSMSCParam2Changed)
                    {
                        if (conn.Smsc_type != null && conn.Smsc_type.ToLower() == "emi")
                            tmp += " EMINotifyAddress=\"" + MyXMLElement.transcode(conn.Smsc_param2) + "\"";
                        else
                            tmp += " SMPPAddressRange=\"" + MyXMLElement.transcode(conn.Smsc_param2) + "\"";
                    }
                    // editOrAdd="true" is added only to items created in this session; edited
                    // existing items leave it out.
                    if (conn.added)
                        tmp += " editOrAdd=\"true\"";

                    // The description recorded in responses uses the same name that the command
                    // sends, so any error reply can be matched to the item it concerns.
                    commands += makeCommand("setConnectorConfig", tmp, ref sq, _resourceManager.GetString("CmdDescSetCon", _cul).Replace("{0}", conn.added ? conn.newName : conn.name));

                }
            }



            //## Zmiany w AL #####################

            ASCIIEncoding ascii = new ASCIIEncoding();

            // Analysers follow the same naming rules as connectors, with new items flagged by
            // editOrAdd.
            foreach (TalreTro.Analyser alyser in ConfiguredConfig.getAnalysersHashTable().Values)
            {
                if (alyser.isChanged())
                {
                    string tmp = " name=\"" + MyXMLElement.transcode(alyser.added ? alyser.newName : alyser.name) + "\"";
                    if (alyser.name != alyser.newName && !alyser.added)
                        tmp += " newName=\"" + MyXMLElement.transcode(alyser.newName) + "\"";
                    if (alyser.isPortChanged)
                        tmp += " port=\"" + alyser.port + "\"";
                    if (alyser.isAddressChanged)
                        tmp += " addr=\"" + MyXMLElement.transcode(alyser.address) + "\"";
                    // listen maps to LISTEN, and anything else to STANDARD.
                    if (alyser.isModeChanged)
                        tmp += " mode=\"" + (alyser.listen ? "LISTEN" : "STANDARD") + "\"";
                    if (alyser.isFormatChanged)
                        tmp += " format=\"" + alyser.format + "\"";
                    // proto is sent when it changed or when the analyser is new.
                    if (alyser.isProtoChanged || alyser.added)
                        tmp += " proto=\"" + alyser.proto + "\"";
                    if (alyser.isBRChanged)
                        tmp += " baudRate=\"" + alyser.baudRate + "\"";
                    if (alyser.isCSChanged)
                        tmp += " characterSize=\"" + alyser.characterSize + "\"";
                    if (alyser.isPrChanged)
                        tmp += " parity=\"" + alyser.parity + "\"";
                    if (alyser.isSBChanged)
                        tmp += " stopBits=\"" + alyser.stopBits + "\"";
                    if (alyser.isFCChanged)
                        tmp += " flowControl=\"" + alyser.flowControl + "\"";
                    if (alyser.isDBUserChanged)
                        tmp += " user=\"" + MyXMLElement.transcode(alyser.dbuser) + "\"";
                    if (alyser.isDBPassChanged)
                        tmp += " password=\"" + MyXMLElement.transcode(alyser.dbpass) + "\"";
                    if (alyser.isDBNameChanged)
                        tmp += " db=\"" + MyXMLElement.transcode(alyser.dbname) + "\"";

                    // version 2.50 and higher
                    if (alyser.isAuthLevelChanged)
                        tmp += " authLevel=\"" + alyser.authLevel + "\"";
                    if (alyser.isAuthLevelDevicesChanged)
                        tmp += " authLevelDevices=\"" + alyser.authLevelDevices + "\"";
                    // encryptionKey is sent whenever isEncryptionKeySet is true, not only when the
                    // key changed.
                    if (alyser.isEncryptionKeySet)
                        tmp += " encryptionKey=\"" + alyser.encryptionKey + "\"";
                    // Passwords are sent only once a server key exists. Each non-empty password is
                    // encrypted with srvrRsa using PKCS#1 v1.5 padding (fOAEP false), and
                    // numbering counts only the ones sent. For example, passwords "a", "" and "b"
                    // give authPass1, authPass2 and authPassCount="2". A count of 0 is still sent
                    // when every password is empty.
                    if (srvrRsa != null)
                    {
                        int count = 0;
                        foreach (TalreTro.AuthPass item in alyser.authList)
                        {
                            if (item.pass.Length > 0)
                            {
                                string hexdata = Common.ConvertArrayBytesToHex(srvrRsa.Encrypt(ascii.GetBytes(item.pass), false));
                                count++;
                                tmp += " authPass" + count + "=\"0x" + hexdata + "\"" + " authPassDesc" + count + "=\"" + MyXMLElement.transcode(item.desc) + "\"";
                            }
                        }
                        tmp += " authPassCount=\"" + count + "\"";
                    }
                    if (alyser.added)
                        tmp += " editOrAdd=\"true\"";

                    commands += makeCommand("setAnalyserConfig", tmp, ref sq, _resourceManager.GetString("CmdDescSetAL", _cul).Replace("{0}", alyser.added ? alyser.newName : alyser.name));
                }
            }



            //## Zmiany w grupach ############

            foreach (TalreTro.Group grp in ConfiguredConfig.getGroupsHashTable().Values)
            {
                // Groups use the same rename and add rules as connectors and analysers.
                if (grp.isChanged())
                {
                    string tmp = " name=\"" + MyXMLElement.transcode(grp.added ? grp.newName : grp.name) + "\"";
                    if (grp.name != grp.newName && !grp.added)
                        tmp += " newName=\"" + MyXMLElement.transcode(grp.newName) + "\"";
                    // ackMethod is sent when it changed or when the group is new.
                    if (grp.isAckMethodChanged || grp.added)
                        tmp += " ackMethod=\"" + grp.ackMethod + "\"";
                    if (grp.isBuffernameChanged)
                        tmp += " buffername=\"" + MyXMLElement.transcode(grp.buffername) + "\"";
                    if (grp.isIsdefaultChanged)
                        tmp += " default=\"" + grp.isdefault + "\"";
                    if (grp.isRetryTimeChanged)
                        tmp += " retryTime=\"" + grp.retryTime + "\"";
                    if (grp.isMaxMessagesChanged)
                        tmp += " maxMessages=\"" + grp.maxMessages + "\"";
                    // The size goes out in bytes, taken from getMaxSizeBytes.
                    if (grp.isMaxSizeChanged)
                        tmp += " maxSize=\"" + grp.getMaxSizeBytes() + "\"";
                    if (grp.isVirtualDeviceChanged)
                        tmp += " virtualDevice=\"" + grp.virtualDevice + "\"";
                    if (grp.isVirtualDeviceTypeChanged)
                        tmp += " virtualDeviceType=\"" + grp.virtualDeviceType + "\"";
                    if (grp.isVirtualDevicePeriodChanged)
                        tmp += " virtualDevicePeriod=\"" + grp.virtualDevicePeriod + "\"";
                    if (grp.isGenerateStateSignalPeriodChanged)
                        tmp += " generateStateSignalPeriod=\"" + grp.generateStateSignalPeriod + "\"";
                    // Mandatory analysers are numbered first, each marked with
                    // analyserRefMandatory, and the others continue the same count. For example,
                    // mandatory X and others Y and Z give analyserRef1=X (mandatory),
                    // analyserRef2=Y, analyserRef3=Z and analysersCount="3".
                    if (grp.isAnalysersListChanged)
                    {
                        int i = 0;

                        foreach (string analyserName in grp.getAnalysersMandatoryTable().Values)
                        {
                            i++;
                            tmp += " analyserRef" + i + "=\"" + MyXMLElement.transcode(analyserName) + "\" analyserRefMandatory" + i + "=\"true\"";
                        }

                        foreach (string analyserName in grp.getAnalysersTable().Values)
                        {
                            // ++i increments before use, so the optional analysers continue from
                            // the last mandatory number.
                            tmp += " analyserRef" + ++i + "=\"" + MyXMLElement.transcode(analyserName) + "\"";
                        }
                        tmp += " analysersCount=\"" + i + "\"";
                    }
                    if (grp.added)
                        tmp += " editOrAdd=\"true\"";

                    commands += makeCommand("setGroupConfig", tmp, ref sq, _resourceManager.GetString("CmdDescSetGroup", _cul).Replace("{0}", grp.added ? grp.newName : grp.name));
                }
            }



            //## Backup configuration ########

            if (ConfiguredConfig.isBackupParamsChanged && !isWindows())
            {
                // A backup command is built only when OSName does not start with "Windows". A
                // non-empty share password is encrypted with srvrRsa and hex-encoded with 0x, and
                // an empty password is sent as an empty value.
                string sharepassenc = (ConfiguredConfig.sharePass != null && ConfiguredConfig.sharePass.Length > 0) ?
                    "0x" + Common.ConvertArrayBytesToHex(srvrRsa.Encrypt(ascii.GetBytes(ConfiguredConfig.sharePass), false))
                    : "";

                // device is included only when it changed. The share, path, user, password,
                // interval and compression are always sent, with compression as 1 or 0.
                string tmp = (ConfiguredConfig.isBackupDeviceChanged ? " device=\"" + ConfiguredConfig.backupDevice + "\"" : "") +
                    " shareIP=\"" + MyXMLElement.transcode(ConfiguredConfig.shareIp) +
                    "\" sharePath=\"" + MyXMLElement.transcode(ConfiguredConfig.shareName) +
                    "\" shareUser=\"" + MyXMLElement.transcode(ConfiguredConfig.shareUser) +
                    "\" sharePass=\"" + sharepassenc +
                    "\" intervalSeconds=\"" + ConfiguredConfig.backupInterval +
                    "\" compression=\"" + (ConfiguredConfig.backupCompression ? "1" : "0") +
                    "\"";


                commands += makeCommand("setBackupConfig", tmp, ref sq, _resourceManager.GetString("CmdDescSetBackup", _cul));
            }

            //##### Restart OSM ##############################
            if (restartOSM)
            {
                // The restart command always comes last, so it gets the highest sq and its reply
                // is the one that ends the save. Its parameters are null, so it is a bare msg, and
                // its description is a fixed text rather than a resource.
                commands += makeCommand("exitOrRebootOSM", null, ref sq, "Restart OSM");
            }

            //################################################

            String XMLHead = addHeader ? "<?xml version=\"1.0\" encoding=\"UTF-8\"?><xml_al>" : "";
            // count equals the number of commands. When nothing changed and no restart was asked
            // for, the packet has count="0" and no msg elements.
            XMLHead += "<packet sq=\"1\" id=\"" + MyXMLElement.transcode(AnalyserName) + "\" count=\"" + sq + "\" rep=\"1\">" + commands + "</packet>";


            return XMLHead;
        }

	// zapis konfiguracje
        public bool SaveSettings(bool restartOSM)
        {
            // bError starts as true, and building the packet clears it, whether that happens below
            // or later in doAuthPhase. If the connection or the handshake fails before the packet
            // is built, the method returns false.
            bError = true;
            TcpClient tcpClient = null;

            try
            {
                UpdateStatus(_resourceManager.GetString("StatusConnAttempt", _cul), false);

		// łączenie
                tcpClient = new TcpClient(Address, Port);
		
		// czas na wysłanie
                tcpClient.SendTimeout = 5000;
		// czas na odbiór
                tcpClient.ReceiveTimeout = 1500;
		// klient uaktywnia natychmiast wysyłanie danych bez wstrzymania na bufferowanie
                tcpClient.NoDelay = true;
		// rozmiar bufferu odbiorczego
                tcpClient.ReceiveBufferSize = 10;
                
                // A new parser for each save, for the same reason as in LoadSettings.
                _parser = new SaxTaldera();

		// uzyskiwanie strumienia
                NetworkStream nstream = tcpClient.GetStream();

                StreamWriter writer = new StreamWriter(nstream);
                writer.AutoFlush = true;

                // On the auth path the packet is built later by doAuthPhase, which receives only
                // save=true. restartOSM is therefore stored in bRestartAfter, and bStop is reset
                // here because XmlRequest_SaveConfig has not run yet.
                if (this.password != null && this.password.Length > 0)
                {
                    this.UpdateStatus(_resourceManager.GetString("StatusAuthentication", _cul), false);
                    bAuthPhase = true;
                    writer.Write(XmlRequest_AuthInit());
                    bStop = false;
                    bRestartAfter = restartOSM;
                }
                else
                {
                    bAuthPhase = false;
                    // Without a password, the save packet is built and sent at once, with its
                    // header.
                    writer.Write(XmlRequest_SaveConfig(true, restartOSM));
                }
                // wypłukiwanie
                writer.Flush();

		// status
                UpdateStatus(_resourceManager.GetString("StatusSaving", _cul), false);
                // Save replies go to OnElementEndSaving, which matches them against responses
                // instead of the fixed SQ_ ids.
                _parser.EventOnElementEnd += new SaxTaldera.OnElementEnd(OnElementEndSaving);
		_parser.EventOnElementBegin += new SaxTaldera.OnElementBegin(OnElementBegin);

		// start parsera
                _parser.start(nstream, tcpClient.Client);

		// parsowanie
                _parser.Parse();

		// cleanup
                nstream.Close();
                // Cleanup on the success path. The finally block closes the client again on every
                // path.
                nstream.Dispose();
                
                writer.Close();
                writer.Dispose();
                tcpClient.Close();
            }
            catch (SocketException se)
            {
                // Error reporting matches LoadSettings, so the same status messages appear for
                // reads and writes.
                UpdateStatus(_resourceManager.GetString("StatusConnError", _cul).Replace("{0}", se.Message), true);
            }
            catch (IOException ex)
            {
                UpdateStatus(_resourceManager.GetString("StatusConnError", _cul).Replace("{0}", ex.Message), true);
            }
            catch (XmlException xe)
            {
                if (xe.Message.StartsWith("Root element is missing"))
                    UpdateStatus(_resourceManager.GetString("StatusConnErrorWrongALName", _cul), true);
                else
                    UpdateStatus(_resourceManager.GetString("StatusConnError", _cul).Replace("{0}", xe.Message), true);
            }
            finally
            {
                // closes the stream and the socket on the error paths too
                if (tcpClient != null)
                    tcpClient.Close();
            }

            // Returns true only when the packet was built and no reply set bError.
            return !bError;
        }

	// akcja na zakonczenie przetworzenia bloku xml podczas zapisywania
        protected bool OnElementEndSaving(MyXMLElement element, StreamWriter writer)
        {
            // Unlike OnElementEnd, an error reply here does not stop parsing. Every command's
            // reply is read and reported, and the session ends only when the last expected reply
            // arrives or a stop is requested.
            bool bRet = true;

            if (element.GetName().Equals("msg"))
            {
                // faza autentykacji
                if (bAuthPhase)
                {
                    // save set to true makes a successful handshake send the save packet,
                    // including any restart that bRestartAfter asks for.
                    bRet = doAuthPhase(element, writer, bRet, true);
                }
                else
                {
                    // A msg with no sq attribute is skipped, both for reporting and for the
                    // completion check.
                    string sqstr = element.GetAttribute("sq");

                    if (sqstr != null)
                    {
                        int sq = Int32.Parse(sqstr);
                        // The Hashtable indexer returns null for an sq that makeCommand never
                        // issued, so such replies are not reported. They still take part in the
                        // completion check below.
                        string desc = (string)responses[sq];

                        if (desc != null)
                        {
                            // jesli wykryto blad
                            if (element.GetAttribute("errorCode") != null)
                            {
                                // Same code-to-message mapping as when reading. Here the error
                                // sets bError, and parsing goes on.
                                if (element.GetAttribute("errorCode") == "010")
                                    UpdateStatus(_resourceManager.GetString("StatusEnterPassword", _cul), true);
                                else
                                    if (element.GetAttribute("errorCode") == "015")
                                    {
                                        UpdateStatus(_resourceManager.GetString("StatusReadingSavingError", _cul).Replace("{0}", _resourceManager.GetString("NotAuthorizedError", _cul)), true);
                                    }
                                    else
                                         UpdateStatus(_resourceManager.GetString("StatusReadingSavingError", _cul).Replace("{0}", element.GetAttribute("errorDesc")), true);
                                bError = true;
                            }
                            else
                            {
                                // A result of "ERROR" shows the command's description in red and
                                // sets bError. Any other result is shown in black only while no
                                // error has happened yet, so the first error stays on the label.
                                if (element.GetAttribute("result") != null)
                                {
                                    if (element.GetAttribute("result") == "ERROR")
                                    {
                                        UpdateStatus(_resourceManager.GetString("StatusSavingErrorResult", _cul).Replace("{0}", desc).Replace("{1}", element.GetAttribute("result")), true);
                                        bError = true;
                                    }
                                    else if (!bError)
                                        UpdateStatus(_resourceManager.GetString("StatusSavingErrorResult", _cul).Replace("{0}", desc).Replace("{1}", element.GetAttribute("result")), false);
                                }
                            }
                        }

                        // The session ends when a reply's sq equals the number of commands issued,
                        // which is the sq of the last command. With three commands, the reply with
                        // sq=3 ends it, and StatusSavingSuccessful appears only if no error was
                        // seen.
                        if (sq == responses.Count)
                        {
                            if (!bError)
                                UpdateStatus(_resourceManager.GetString("StatusSavingSuccessful", _cul), false);
                            bRet = false;
                        }
                    }
                }
            }

            // A stop request ends the save at the next element, whatever reply is being handled.
            if (bStop == true)
            {
                bRet = false;
            }

            return bRet;
        }

	// akcja na rozpoczecie przetworzenie bloku xml
	protected void OnElementBegin(MyXMLElement element)
        {
        }

	// testowanie poprawności nowej konfiguracji
	public string ValidateNewSettings()
        {
            // Collects every problem found, each message ending in a newline, and returns null
            // when there are none. The result depends only on ConfiguredConfig and srvrRsa;
            // nothing is sent to the server.
            string errors = "";

            //## Buffers ########
            if (ConfiguredConfig.GetBuffersMaxSizeBytes() == 0)
                errors += _resourceManager.GetString("VerificationErrDefaultBufferSize", _cul) + "\n";

            // TCP and UDP ports are keyed by number and COM ports by their name string. Each value
            // names the first owner, so a clash message can say who already holds the port.
            Hashtable portsTCP = new Hashtable();
            Hashtable portsUDP = new Hashtable();
            Hashtable portsCOM = new Hashtable();

            // The command listening port is entered first, so a tcp connector on the same port is
            // reported. For example, a command port of 4000 and a connector "c1" on port "4000"
            // produce VerificationErrConnectorTCPPortBusy naming 4000, c1 and the command port.
            portsTCP.Add(ConfiguredConfig.getCommandListeningPort(), _resourceManager.GetString("VerificationInfoCmdPort", _cul));

            //## Polaczenia ######################

            foreach (TalreTro.Connector conn in ConfiguredConfig.getConnectorsHashTable().Values)
            {
                int cport;

                // The port must parse as a number. Invalid text is reported and not entered, so it
                // cannot clash with later entries.
                if (conn.proto == "tcp")
                {
                    if (Int32.TryParse(conn.port, out cport))
                    {
                        if (portsTCP.ContainsKey(cport))
                        {
                            errors += _resourceManager.GetString("VerificationErrConnectorTCPPortBusy", _cul).Replace("{0}", conn.port).Replace("{1}", conn.newName).Replace("{2}", (string)portsTCP[cport]) + "\n";
                        }
                        else
                        {
                            portsTCP.Add(cport, _resourceManager.GetString("VerificationInfoConnectorPort", _cul).Replace("{0}", conn.newName));
                        }
                    }
                    else
                        errors += _resourceManager.GetString("VerificationErrConnectorTCPPortInvalid", _cul).Replace("{0}", conn.newName) + "\n";
                }
                else
                    if (conn.proto == "udp")
                    {
                        // UDP has its own table, so a tcp and a udp connector may share a number
                        // without an error.
                        if (Int32.TryParse(conn.port, out cport))
                        {
                            if (portsUDP.ContainsKey(cport))
                            {
                                errors += _resourceManager.GetString("VerificationErrConnectorUDPPortBusy", _cul).Replace("{0}", conn.port).Replace("{1}", conn.newName).Replace("{2}", (string)portsUDP[cport]) + "\n";
                            }
                            else
                            {
                                portsUDP.Add(cport, _resourceManager.GetString("VerificationInfoConnectorPort", _cul).Replace("{0}", conn.newName));
                            }
                        }
                        else
                            errors += _resourceManager.GetString("VerificationErrConnectorUDPPortInvalid", _cul).Replace("{0}", conn.newName) + "\n";
                    }
                    else
                        if (conn.proto == "gsm")
                        {
                            // A gsm connector needs a non-empty port name. The COM table is shared
                            // with rs232 analysers, which are checked afterwards.
                            if (conn.port != null && conn.port.Length != 0)
                            {
                                if (portsCOM.ContainsKey(conn.port))
                                {
                                    errors += _resourceManager.GetString("VerificationErrConnectorCOMPortBusy", _cul).Replace("{0}", conn.port).Replace("{1}", conn.newName).Replace("{2}", (string)portsCOM[conn.port]) + "\n";
                                }
                                else
                                {
                                    portsCOM.Add(conn.port, _resourceManager.GetString("VerificationInfoConnectorPort", _cul).Replace("{0}", conn.newName));
                                }
                            }
                            else
                                errors += _resourceManager.GetString("VerificationErrConnectorCOMPortInvalid", _cul).Replace("{0}", conn.newName) + "\n";

                            // A PIN may be empty or exactly four characters long. For example,
                            // "1234" passes and "12345" is reported.
                            if (conn.pin != null && conn.pin.Length != 0 && conn.pin.Length != 4)
                                errors += _resourceManager.GetString("VerificationErrConnectorPINInvalid", _cul).Replace("{0}", conn.newName) + "\n";

                        }
            }

            //## AL ###############################

            foreach (TalreTro.Analyser alyser in ConfiguredConfig.getAnalysersHashTable().Values)
            {
                // Analysers using tcp, udp or db must have a non-empty address.
                if (alyser.proto == "tcp" || alyser.proto == "udp" || alyser.proto == "db")
                {
                    if (alyser.address == null || alyser.address.Length == 0)
                        errors += _resourceManager.GetString("VerificationErrALAddressInvalid", _cul).Replace("{0}", alyser.newName) + "\n";
                }

                // Connectors filled the COM table first, so when a gsm connector and an rs232
                // analyser share a port, the message names the connector as the holder.
                if (alyser.proto == "rs232")
                {
                    if (alyser.port != null && alyser.port.Length != 0)
                    {
                        if (portsCOM.ContainsKey(alyser.port))
                        {
                            errors += _resourceManager.GetString("VerificationErrALCOMPortBusy", _cul).Replace("{0}", alyser.port).Replace("{1}", alyser.newName).Replace("{2}", (string)portsCOM[alyser.port]) + "\n";
                        }
                        else
                        {
                            portsCOM.Add(alyser.port, _resourceManager.GetString("VerificationInfoALPort", _cul).Replace("{0}", alyser.newName));
                        }
                    }
                    else
                        errors += _resourceManager.GetString("VerificationErrALCOMPortInvalid", _cul).Replace("{0}", alyser.newName) + "\n";
                }

                foreach (TalreTro.AuthPass pass in alyser.authList)
                {
                    // A description without a password is reported as invalid. A password without
                    // a server key gets VerificationErrALAuthPassError, because
                    // XmlRequest_SaveConfig sends passwords only when srvrRsa exists.
                    if (pass.desc.Length != 0 && pass.pass.Length == 0)
                    {
                        errors += _resourceManager.GetString("VerificationErrALAuthPassInvalid", _cul).Replace("{0}", alyser.newName).Replace("{1}", pass.desc) + "\n";
                    }
                    else if (pass.pass.Length > 0 && srvrRsa == null)
                    {
                        errors += _resourceManager.GetString("VerificationErrALAuthPassError", _cul) + "\n";
                    }
                }
            }

            // Callers can test the result for null to tell that validation passed.
            return errors.Length == 0 ? null : errors;
        }


	// akcesory i modyfykatory
        public string getAddress()
        {
            // Returns the address passed to the constructor; it is not changed after that.
            return Address;
        }

	public string getAnalyserName()
        {
            return AnalyserName;
        }

        public string getPassword()
        {
            return password;
        }

	public int getPort()
        {
            return Port;
        }

	public string getOSMVersion()
        {
            // null until a read session has processed the SQ_OSM_VER reply.
            return OSMVersion;
        }

	public string getOSName()
        {
            return OSName;
        }
	
	// czy windows
	public bool isWindows()
        {
            // Checks whether OSName starts with "Windows". It is false before any read, which
            // changes how XmlRequest_SaveConfig builds the buffer and backup commands.
            return OSName != null && OSName.StartsWith("Windows");
        }

	public string getLicense()
        {
            // Holds the text built in OnElementEnd from the license reply, or null before a read.
            return License;
        }
        
        public string getStartupDate()
        {
            // Holds the start time as formatted in OnElementEnd, or null before a read.
            return StartupDate;
        }

        public TalreTro getConfigured()
        {
            // XmlRequest_SaveConfig and ValidateNewSettings read this object's changed flags and
            // tables, so edits made through it decide what the next save sends.
            return ConfiguredConfig;
        }

        public TalreTro getRunning()
        {
            // Holds the running values from the last read. Nothing in this class sends them back
            // to the server.
            return RunningConfig;
        }

	public bool isStopped()
        {
            // Reports the flag set by stop and cleared when a session starts.
            return bStop;
        }
    }
}
