/*
 * Wraps a WCF SOAP client for an e-invoice and e-archive web service behind one shared instance
 * that GetInstance builds or reuses. The constructor stores the credentials and proxy settings in
 * static fields, configures an HTTPS BasicHttpBinding, and picks the production endpoint when the
 * server number is 5 and the test endpoint otherwise. Each public operation first calls
 * EDMGetSession, which logs in on first use and caches the session id in the single request header
 * that every later request reuses. The operation then builds its request, calls the client and
 * maps the outcome to an integer code or a string. Faults go to ShowSystemErrMessage, which shows
 * a message box and appends to a log file beside the assembly. getPORTALStatus turns the service's
 * status text into a numeric code or a Turkish label, and the list methods write
 * semicolon-separated rows in the windows-1254 code page.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Windows.Forms;

using System.Linq;
using System.Xml;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Configuration;
using System.ServiceModel.Security;
using ValvoVia.GarraNixIFAT;

namespace ClassLibrary1
{
	/// <summary>
	/// All connection settings are static and shared by every object of this class, while each
	/// object owns its own client and request header. Each operation follows the same pattern: get
	/// a session, fill a request that carries _requestHeader, call _service, and catch the typed
	/// request fault (FaultException&lt;REQUEST_ERRORType&gt;) before the general FaultException
	/// and then Exception. Typed faults usually give 910 (302 for sends), other failures leave the
	/// initial -2, and a missing session gives 999.
	/// </summary>
	class ZenmeLinEDM
    {
		/// <summary>
		/// Created once in the constructor from the binding and endpoint address. Every login,
		/// query, send and logout in this class goes through this client.
		/// </summary>
		private EFaturaEDMPortClient _service;
		// Service REQUEST
		private REQUEST_HEADERType _requestHeader;
        /// <summary>
        /// These settings are static, so GetInstance can compare them with new arguments without an
        /// object. Any constructor call overwrites them for every existing instance, and
        /// ClearInstance blanks them.
        /// </summary>
        private static string EDMCorporate;
		private static string EDMLogin;
		private static string EDMPassw;
        /// <summary>
        /// A public instance field that nothing in this class assigns. SendInvoice reads it as both
        /// the header TO value and the receiver alias, so it must be set before that call.
        /// </summary>
        public string EDMPostBox;
		/// <summary>
		/// Used as the caption of every message box and as the prefix of the ArgumentException
		/// thrown by GetInstance.
		/// </summary>
		static string EDMMessageCaption = "EDM Bilişim::E-Fatura Hata";
		/// <summary>
		/// The value 5 selects the production endpoint and the "PROD" channel name; any other
		/// value, including the 0 left by ClearInstance, selects the test endpoint. GetInstance
		/// compares it only while it is positive.
		/// </summary>
		private static int EDMServer;
        /// <summary>
        /// Sent as SECRET_KEY in the login request, next to the login name and password.
        /// </summary>
        private static string EDMApiKey;

        private static string EDMProxyServer;
		private static string EDMProxyUser;
		private static string EDMProxyPassw;
        /// <summary>
        /// The shared object returned by GetInstance. It is set to null by ClearInstance and by a
        /// successful EDMCloseSession, which makes the next GetInstance call construct a new one.
        /// </summary>
        private static ZenmeLinEDM instance = null;
        /// <summary>
        /// Returns the shared client, building it on first use or when the login, password or
        /// server changes. A changed Corporate, API key or proxy value alone does not trigger a
        /// rebuild, so the existing object keeps its old endpoint settings. Login is compared
        /// untrimmed with the stored value, which the constructor trimmed, so trailing spaces in
        /// Login count as a change. Passing null for Login or Passw throws a NullReferenceException
        /// from Trim before the check runs.
        /// </summary>
        public static ZenmeLinEDM GetInstance(int ServerNumber, string ServerApiKey, string Corporate, string Login, string Passw, string ProxyServer, string ProxyUser, string ProxyPassw)
		{
			// Whitespace-only values count as missing: a password of "   " trims to "" and throws.
			// This check runs on every call, even when an instance already exists.
			if ((string.IsNullOrEmpty(Login.Trim())) || (string.IsNullOrEmpty(Passw.Trim())))
			{
				throw new System.ArgumentException(EDMMessageCaption + "\r\nKullanıcı bağlantı bilgileri eksik veya hatalı!.");
			}
			// Only the first call builds the client. Later calls reuse it, with the endpoint and
			// proxy chosen at construction, until a switch below builds a new one.
			if (instance == null)
			{
                // The first build stores all eight values in the static fields and creates a
                // client that is not logged in. Login happens later, in the first operation that
                // calls EDMGetSession.
                instance = new ZenmeLinEDM(ServerNumber, ServerApiKey, Corporate, Login, Passw, ProxyServer, ProxyUser, ProxyPassw);
			}
			else
			{
				// A new instance is built when a stored login, password or positive server number
				// differs from the new one; a running session ("0" means none) is closed first. An
				// unchanged login keeps the current session.
				if (((!string.IsNullOrEmpty(EDMLogin)) && (EDMLogin != Login)) ||
                    ((!string.IsNullOrEmpty(EDMPassw)) && (EDMPassw != Passw)) ||
                    ((EDMServer > 0) && (EDMServer != ServerNumber)))
				{
                    // Önceki connection sonlandırılır
					// The open session is logged out, whatever the result, and a new instance is built
					// with the new values, its endpoint following the server number.
					if (instance._requestHeader.SESSION_ID != "0")
						instance.EDMCloseSession();
					// The new object has SESSION_ID "0", so the next operation logs in again with
					// the new credentials. This happens whether or not the logout above succeeded.
					instance = new ZenmeLinEDM(ServerNumber, ServerApiKey, Corporate, Login, Passw, ProxyServer, ProxyUser, ProxyPassw);
				}
			}
			// Callers share this single object, so one caller's session, header and EDMPostBox
			// value are visible to all the others.
			return instance;
		}

        /// <summary>
        /// Forgets the shared object and blanks every static setting, so the next GetInstance call
        /// constructs afresh instead of comparing against old values. It does not log out, and the
        /// object it is called on keeps its own client and session header.
        /// </summary>
        public void ClearInstance()
        {
            if (instance != null) 
                instance = null;

            // With these blanked, the comparison guards in GetInstance (a non-empty login or
            // password, a positive server number) have nothing to compare against until a
            // constructor runs again.
            EDMCorporate = string.Empty;
            EDMLogin = string.Empty;
            EDMPassw = string.Empty;
            EDMServer = 0;
            EDMApiKey = string.Empty;
            EDMProxyServer = string.Empty;
            EDMProxyUser = string.Empty;
            EDMProxyPassw = string.Empty;
        }

        /// <summary>
        /// Public, so it can be called directly, bypassing GetInstance. Every construction
        /// overwrites the shared static settings seen by all other objects. Corporate, Login and
        /// the proxy host and user are trimmed; the two passwords are stored as given. Any null
        /// string argument except the passwords and ServerApiKey throws from Trim.
        /// </summary>
        public ZenmeLinEDM(int ServerNumber, string ServerApiKey, string Corporate, string Login, string Passw, string ProxyServer, string ProxyUser, string ProxyPassw)
		{
            EDMCorporate = Corporate.Trim();
			EDMLogin = Login.Trim();
			EDMPassw = Passw;
            EDMServer = ServerNumber;
            EDMApiKey = ServerApiKey;
            EDMProxyServer = ProxyServer.Trim();
			EDMProxyUser = ProxyUser.Trim();
			EDMProxyPassw = ProxyPassw;

			// The binding is built in code rather than read from a configuration file, so every
			// setting the client relies on is listed here.
			System.ServiceModel.BasicHttpBinding bind = new System.ServiceModel.BasicHttpBinding();

			bind.Name = "IntegrationServiceSoap";
			// Opening and closing a connection may take 3 minutes; sending a request or waiting
			// for its reply may take 5 minutes each.
			bind.CloseTimeout = TimeSpan.Parse("00:03:00");
			bind.OpenTimeout = TimeSpan.Parse("00:03:00");
			bind.ReceiveTimeout = TimeSpan.Parse("00:05:00");
			bind.SendTimeout = TimeSpan.Parse("00:05:00");
			bind.AllowCookies = false;
			bind.BypassProxyOnLocal = false;
			bind.HostNameComparisonMode = System.ServiceModel.HostNameComparisonMode.StrongWildcard;
			// The buffer, message-size and reader-quota limits are raised to the Int32 maximum so
			// that large invoice XML, PDF content and the zipped user list fit in one buffered
			// message. Only MaxBytesPerRead stays small, at 4096.
			bind.MaxBufferSize = int.MaxValue;
			bind.MaxBufferPoolSize = 2147483647;
			bind.MaxReceivedMessageSize = 2147483647;
			bind.MessageEncoding = System.ServiceModel.WSMessageEncoding.Text;
			bind.TextEncoding = System.Text.Encoding.UTF8;
			bind.TransferMode = TransferMode.Buffered;
			bind.UseDefaultWebProxy = true;
			bind.ReaderQuotas.MaxDepth = int.MaxValue;
			bind.ReaderQuotas.MaxStringContentLength = int.MaxValue;
			bind.ReaderQuotas.MaxArrayLength = int.MaxValue;
			bind.ReaderQuotas.MaxBytesPerRead = 4096;
			bind.ReaderQuotas.MaxNameTableCharCount = int.MaxValue;
			// Transport mode means HTTPS with no client credential at the HTTP level. The user is
			// authenticated by the Login SOAP call in EDMGetSession, not by the binding.
			bind.Security.Mode = BasicHttpSecurityMode.Transport;
			bind.Security.Transport.ClientCredentialType = System.ServiceModel.HttpClientCredentialType.None;
			bind.Security.Transport.ProxyCredentialType = System.ServiceModel.HttpProxyCredentialType.None;
			bind.Security.Transport.Realm = "";
			bind.Security.Message.ClientCredentialType = System.ServiceModel.BasicHttpMessageCredentialType.Certificate;
			bind.Security.Message.AlgorithmSuite = SecurityAlgorithmSuite.Default;
            // This is a process-wide static setting. From here on, every ServicePointManager-based
            // HTTP connection in the process, not just this client, negotiates only TLS 1.2.
            System.Net.ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

			System.ServiceModel.EndpointAddress ad;
			
			// Only server number 5 reaches the production address; every other number, including 0
			// and negative values, goes to the test address.
			if (EDMServer == 5)
				ad = new EndpointAddress(new Uri("https://etaws.edmbilisim.com.tr/EFaturaEDM/EFaturaEDM.svc"));
			else
				ad = new EndpointAddress(new Uri("https://test.edmbilisim.com.tr/EFaturaEDM21ea/EFaturaEDM.svc"));

			if (!(string.IsNullOrEmpty(EDMProxyServer)))
			{
				if (!(string.IsNullOrEmpty(EDMProxyUser)))
					bind.Security.Transport.ProxyCredentialType = HttpProxyCredentialType.Basic;
				else
					bind.Security.Transport.ProxyCredentialType = HttpProxyCredentialType.None;
				bind.UseDefaultWebProxy = false;
				bind.ProxyAddress = new Uri(string.Format("http://{0}", EDMProxyServer.Trim()));
			}
			// The client is created only after the binding and address are fully set up, because
			// the proxy and security settings above are read from the binding at this point.
			this._service = new ValvoVia.GarraNixIFAT.EFaturaEDMPortClient(bind, ad);
			// The proxy user and password go into ClientCredentials.UserName, and only when both a
			// proxy host and a proxy user are given. Without a proxy host, any proxy user is
			// ignored.
			if ((!string.IsNullOrEmpty(EDMProxyServer)) && (!string.IsNullOrEmpty(EDMProxyUser)))
			{
				this._service.ClientCredentials.UserName.UserName = EDMProxyUser;
				this._service.ClientCredentials.UserName.Password = EDMProxyPassw;
			}

			// The header starts with SESSION_ID "0" so that the first EDMGetSession call logs in.
			// CLIENT_TXN_ID is a new GUID per object and is reused unchanged by every request from
			// that object.
			this._requestHeader = new ValvoVia.GarraNixIFAT.REQUEST_HEADERType();
			this._requestHeader.SESSION_ID = "0";
			this._requestHeader.CLIENT_TXN_ID = Guid.NewGuid().ToString();
            this._requestHeader.APPLICATION_NAME = "SAMPLE CONNECTOR v1.0";
            // Gives "PROD company" for server 5 and "TEST company" otherwise. EDMGetSession later
            // overwrites this and the host, reason and date fields when it logs in.
            this._requestHeader.CHANNEL_NAME = string.Format("{0} company",(EDMServer == 5 ? "PROD" : "TEST") );
            this._requestHeader.HOSTNAME = "vendor-production.example";
			// This is the construction time. It is refreshed only at each login, not before each
			// request.
			this._requestHeader.ACTION_DATE = System.DateTime.Now;
			this._requestHeader.ACTION_DATESpecified = true;
			this._requestHeader.REASON = "E-fatura/E-Arşiv gönder-al-CANLI";
			this._requestHeader.COMPRESSED = "N";
		}

		/// <summary>
		/// The common error path for every operation. It joins the exception message with its inner
		/// message, shows a blocking modal message box, and then appends the full exception text to
		/// ValvoVia.log in the directory of the executing assembly. Logging failures are swallowed,
		/// so this method does not throw because of a log write. Callers decide their own return
		/// code after it returns.
		/// </summary>
		public void ShowSystemErrMessage(System.Exception exp)
		{
			string errMessage = "Hata: " + exp.Message;
            // "\r" separates the parts inside the message box text. The log file gets the same
            // text plus the full exception dump.
            if (exp.InnerException != null) errMessage = errMessage + "\r" + exp.InnerException.Message;
            // When the service reports no active session ("Aktif Session bulunamadı"), the cached
            // session id is reset to "0", so the next operation logs in again instead of reusing a
            // dead id. The match is case-sensitive and ordinal, on the outer message only.
            if (exp.Message.Contains("Aktif Session bulunamadı"))
            {
                 this._requestHeader.SESSION_ID = "0";
                errMessage += "\rBağlantı zaman aşımına uğradı. Lütfen tekrar deneyiniz.!";
            }
			// The box is shown before the log is written, so the log entry appears only after the
			// user closes the box.
			MessageBox.Show(errMessage, EDMMessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            try
            {
                // Assembly.Location gives the full path of the loaded DLL. Its directory is used
                // so that the log sits next to the library, whatever the current working directory
                // is.
                string executionpath = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
                string logFile = Path.Combine(executionpath, "ValvoVia.log");
                // AppendText creates the file if it is missing and otherwise appends, so entries
                // from earlier runs are kept.
                using (StreamWriter w = File.AppendText(logFile))
                {
                    // In a custom format string, "/" and ":" are replaced by the current culture's
                    // date and time separators, so the timestamp layout follows the machine
                    // culture.
                    w.WriteLine("E-Fatura {0} => {1}", DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss"), errMessage);
                    w.WriteLine(exp.ToString());
                    w.WriteLine("------------------------------------------------------------------------------------------------------------");
                    w.Flush();
                }
            }
            catch (System.Exception ex)
            {
                // Any failure to write the log, such as a read-only folder or a locked file, ends
                // here and is dropped. The assignment has no effect outside this block.
                errMessage = ex.Message;
            }
        }

        /// <summary>
        /// Returns the cached session id, or logs in when the header still holds "0". It returns ""
        /// when login raises a FaultException, which is shown in a message box first, or when the
        /// response has no session id. Callers turn "" into 999 or "" before sending anything.
        /// Other exceptions, such as communication errors, are not caught here and reach the
        /// calling method's general catch.
        /// </summary>
        public string EDMGetSession()
        {
            // Bağlantı varsa tabir caizse, geri döndürelim..
            if (_requestHeader.SESSION_ID != "0") return _requestHeader.SESSION_ID;

            string vSessionID = string.Empty;
            string errMessage = "Kullanıcı bağlantı bilgileri hatalı veya erişim sağlanamadı!.";
            try
            {
                var loginObj = new LoginRequest();

                loginObj.USER_NAME = EDMLogin;
                loginObj.PASSWORD = EDMPassw;
                loginObj.SECRET_KEY = EDMApiKey;
                // The header is attached first and its fields are set afterwards. The login
                // request sends whatever the header holds when Login is called.
                loginObj.REQUEST_HEADER = _requestHeader;
                // These assignments overwrite, on the shared header, the channel, host, reason and
                // date set by the constructor. Every later request from this object carries these
                // values.
                _requestHeader.ACTION_DATE = System.DateTime.Now;
                _requestHeader.ACTION_DATESpecified = true;
                _requestHeader.APPLICATION_NAME = "SAMPLE CONNECTOR v1.0";
                _requestHeader.CHANNEL_NAME = "TEST company";
                _requestHeader.COMPRESSED = "N";
                _requestHeader.HOSTNAME = "vendor-host.example";
                _requestHeader.REASON = "E-fatura/E-Arşiv gönder-al-TEST";
                 // The session id arrives only in the response. An empty id leaves SESSION_ID at
                 // "0", so the next call tries to log in again.
                 LoginResponse loginResp = _service.Login(loginObj);
                // Only a non-empty id is cached. Caching it is what lets later calls skip the
                // login round-trip.
                if (!(string.IsNullOrEmpty(loginResp.SESSION_ID)))
                {
                    _requestHeader.SESSION_ID = loginResp.SESSION_ID;
                    vSessionID = loginResp.SESSION_ID;
                }
            }
            catch (System.ServiceModel.FaultException<ValvoVia.GarraNixIFAT.REQUEST_ERRORType> fex)
            {
                errMessage += "\r" + fex.Message;
                MessageBox.Show(errMessage, EDMMessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                vSessionID = "";
            }
            catch (System.ServiceModel.FaultException fex)
            {
                errMessage += "\r" + fex.Message;
                MessageBox.Show(errMessage, EDMMessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                vSessionID = "";
            }
            return vSessionID;
        }

        /// <summary>
        /// Logs out the current session. On success it resets SESSION_ID to "0", clears the shared
        /// instance so the next GetInstance builds a new object, and returns 0. On any exception it
        /// shows the error and returns -1, and the session id and shared instance stay as they
        /// were.
        /// </summary>
        public int EDMCloseSession()
        {
            try
            {
                LogoutRequest checkReq = new LogoutRequest();
                // The logout is sent with the current header, so it carries the cached session id.
                checkReq.REQUEST_HEADER = this._requestHeader;
                LogoutResponse checkResp = _service.Logout(checkReq);
                _requestHeader.SESSION_ID = "0";
                // The object this is called on stays usable by whoever still holds it. Its header
                // now says "0", so a later operation on it logs in again.
                if (instance != null) instance = null;
                return 0;
            }
            catch (System.ServiceModel.FaultException<ValvoVia.GarraNixIFAT.REQUEST_ERRORType> fex)
            {
                ShowSystemErrMessage(fex);
            }
            catch (System.ServiceModel.FaultException fex)
            {
                ShowSystemErrMessage(fex);
            }
            catch (System.Exception exp)
            {
                ShowSystemErrMessage(exp);
            }
            return -1;
        }

        /// <summary>
        /// Replaces each character that Path.GetInvalidFileNameChars reports for the platform with
        /// '_', so that values from the service can form part of a file name. On Windows, "A/B:1"
        /// becomes "A_B_1". Null and "" are returned unchanged, and a null then adds nothing when
        /// concatenated into a path.
        /// </summary>
        private static string ToFileNamePart(string value)
        {
            if (string.IsNullOrEmpty(value)) return value;
            char[] invalid = Path.GetInvalidFileNameChars();
            StringBuilder sb = new StringBuilder(value.Length);
            foreach (char c in value)
                sb.Append(Array.IndexOf(invalid, c) >= 0 ? '_' : c);
            return sb.ToString();
        }

        /// <summary>
        /// Maps a service status string of the form "&lt;ACTION&gt; - &lt;STATE&gt;" to a
        /// three-digit code when type is 0, or to a Turkish label for any other type. Codes 101–114
        /// are in progress, 201–209 are completed and 301–309 are failures. "SEND - SUCCEED" gives
        /// "201" for type 0 and "GÖNDERIM BAŞARILI.." otherwise. The match is exact, so
        /// "SEND-SUCCEED" or a lower-case variant falls through to "".
        /// </summary>
        private string getPORTALStatus(int type, string inputValue)
        {
            string status = string.Empty;

            // A switch on a null string goes to the default case, so a missing status also yields
            // "".
            switch (inputValue)
            {
                //  PACKAGE - PROCESSING  Zarflama  101  ZARFLAMA YAPILIYOR..

                case "PACKAGE - PROCESSING":
                    if (type == 0) status = "101";
                    else status = "ZARFLAMA YAPILIYOR..";
                    break;
                
                //  SEND - PROCESSING  Fatura İşlem Sonucu Gönderme 102 GÖNDERIM İŞLEMİ DEVAM EDİYOR..

                case "SEND - PROCESSING":
                    if (type == 0) status = "102";
                    else status = "GÖNDERIM İŞLEMİ DEVAM EDİYOR..";
                    break;
                
                //  SEND - WAIT_GIB_RESPONSE  Gib Durum Kontrol 103  GÖNDERIM İŞLEMİ DEVAM EDİYOR.. 

                case "SEND - WAIT_GIB_RESPONSE":
                    if (type == 0) status = "103";
                    else status = "GÖNDERIM İŞLEMİ DEVAM EDİYOR..";
                    break;
                
                //  SEND - WAIT_SYSTEM_RESPONSE  Fatura Tekrar Gönderme 104  GÖNDERIM İŞLEMİ DEVAM EDİYOR.. 

                case "SEND - WAIT_SYSTEM_RESPONSE":
                    if (type == 0) status = "104";
                    else status = "GÖNDERIM İŞLEMİ DEVAM EDİYOR..";
                    break;
                
                //  UNKNOWN - UNKNOWN  Zarflama/Gönderme Başlangıçta 105  DEVAM EDİYOR.. 

                case "UNKNOWN - UNKNOWN":
                    if (type == 0) status = "105";
                    else status = "DEVAM EDİYOR..";
                    break;
                
                //  SEND-WAIT_APPLICATION_RESPONSE  Zarflama Süreci 106  KABUL/RED YANITI BEKLIYOR.. 

                case "SEND - WAIT_APPLICATION_RESPONSE":
                    if (type == 0) status = "106";
                    else status = "KABUL/RED YANITI BEKLIYOR..";
                    break;
                
                //  RECEIVE - WAIT_SYSTEM_RESPONSE  Fatura Alım 107  SISTEM YANITI GÖNDERILIYOR..

                case "RECEIVE - WAIT_SYSTEM_RESPONSE":
                    if (type == 0) status = "107";
                    else status = "SISTEM YANITI GÖNDERILIYOR..";
                    break;
                
                //  RECEIVE - WAIT_APPLICATION_RESPONSE  Fatura Alım 108  KABUL/RED YANITI BEKLIYOR..

                case "RECEIVE - WAIT_APPLICATION_RESPONSE":
                    if (type == 0) status = "108";
                    else status = "KABUL/RED YANITI BEKLIYOR..";
                    break;

                //  ACCEPT - PROCESSING  Kabul 109  KABUL YANITI GÖNDERILIYOR.. 

                case "ACCEPT - PROCESSING":
                    if (type == 0) status = "109";
                    else status = "KABUL YANITI GÖNDERILIYOR..";
                    break;
                
                //  ACCEPT - WAIT_GIB_RESPONSE  Kabul 110  KABUL YANITI GÖNDERILIYOR..

                case "ACCEPT - WAIT_GIB_RESPONSE":
                    if (type == 0) status = "110";
                    else status = "KABUL YANITI GÖNDERILIYOR..";
                    break;
                
                //  ACCEPT - WAIT_SYSTEM_RESPONSE  Kabul 111  KABUL YANITI GÖNDERILIYOR.. 

                case "ACCEPT - WAIT_SYSTEM_RESPONSE":
                    if (type == 0) status = "111";
                    else status = "KABUL YANITI GÖNDERILIYOR..";
                    break;
                
                //  REJECT - PROCESSING  Red 112  RED YANITI GÖNDERILIYOR..

                case "REJECT - PROCESSING":
                    if (type == 0) status = "112";
                    else status = "RED YANITI GÖNDERILIYOR..";
                    break;
                
                //  REJECT - WAIT_GIB_RESPONSE  Red 113  RED YANITI GÖNDERILIYOR..

                case "REJECT - WAIT_GIB_RESPONSE":
                    if (type == 0) status = "113";
                    else status = "RED YANITI GÖNDERILIYOR..";
                    break;
                
                //  REJECT - WAIT_SYSTEM_RESPONSE  Red 114  RED YANITI GÖNDERILIYOR..

                case "REJECT - WAIT_SYSTEM_RESPONSE":
                    if (type == 0) status = "114";
                    else status = "RED YANITI GÖNDERILIYOR..";
                    break;



                //  SEND - SUCCEED  Tamamlandı 201  GÖNDERIM BAŞARILI..

                case "SEND - SUCCEED":
                    if (type == 0) status = "201";
                    else status = "GÖNDERIM BAŞARILI..";
                    break;
                
                //  ACCEPTED - SUCCEED  Kabul 202  KABUL EDİLDİ..

                case "ACCEPTED - SUCCEED":
                    if (type == 0) status = "202";
                    else status = "KABUL EDİLDİ..";
                    break;
                
                //  REJECTED - SUCCEED  Red 203  RED EDİLDİ.. 

                case "REJECTED - SUCCEED":
                    if (type == 0) status = "203";
                    else status = "RED EDİLDİ..";
                    break;
                
                //  CANCELLED - SUCCEED  İptal 204  FATURA İPTAL EDİLDİ. 

                case "CANCELLED - SUCCEED":
                    if (type == 0) status = "204";
                    else status = "FATURA İPTAL EDİLDİ.";
                    break;
                
                //  RECEIVE - SUCCEED  Fatura Alım 205  FATURA ALINDI.

                case "RECEIVE - SUCCEED":
                    if (type == 0) status = "205";
                    else status = "FATURA ALINDI.";
                    break;
                
                //  ACCEPT - SUCCEED  Kabul 206  KABUL İŞLEMİ BAŞARILI 

                case "ACCEPT - SUCCEED":
                    if (type == 0) status = "206";
                    else status = "KABUL İŞLEMİ BAŞARILI";
                    break;
                
                //  REJECT - SUCCEED  Red 207  RED İŞLEMİ BAŞARILI 

                case "REJECT - SUCCEED":
                    if (type == 0) status = "207";
                    else status = "RED İŞLEMİ BAŞARILI";
                    break;
                
                //  REPORT - SUCCEED  Raporlama Başarili 208  RAPORLAMA BAŞARILI

                case "REPORT - SUCCEED":
                    if (type == 0) status = "208";
                    else status = "RAPORLAMA BAŞARILI";
                    break;
                
                //  CANCEL_REPORT - SUCCEED  Iptal Raporlama Başarili 209  İPTAL RAPORLAMA BAŞARILI 

                case "CANCEL_REPORT - SUCCEED":
                    if (type == 0) status = "209";
                    else status = "İPTAL RAPORLAMA BAŞARILI";
                    break;

                //  PACKAGE - FAIL  Zarflama HATASI 301  ZARFLAMADA HATA OLUŞTU

                case "PACKAGE - FAIL":
                    if (type == 0) status = "301";
                    else status = "ZARFLAMADA HATA OLUŞTU";
                    break;
                
                //  SEND - FAILED  Gönderim HATASI 302  GÖNDERIM BAŞARISIZ 

                case "SEND - FAILED":
                    if (type == 0) status = "302";
                    else status = "GÖNDERIM BAŞARISIZ";
                    break;
                
                //  ACCEPT - FAILED  Kabul HATASI 303  KABUL İŞLEMİ BAŞARISIZ 

                case "ACCEPT - FAILED":
                    if (type == 0) status = "303";
                    else status = "KABUL İŞLEMİ BAŞARISIZ";
                    break;
                
                //  REJECT - FAILED  Red HATASI 304  RED İŞLEMİ BAŞARISIZ 

                case "REJECT - FAILED":
                    if (type == 0) status = "304";
                    else status = "RED İŞLEMİ BAŞARISIZ";
                    break;
                
                //  REPORT - FAILED  Raporlama Hatasi 308  RAPORLAMA BAŞARISIZ

                case "REPORT - FAILED":
                    if (type == 0) status = "308";
                    else status = "RAPORLAMA BAŞARISIZ";
                    break;
                
                //  CANCEL_REPORT - FAILED  Iptal Raporlama Hatasi 309  İPTAL RAPORLAMA BAŞARISIZ

                case "CANCEL_REPORT - FAILED":
                    if (type == 0) status = "309";
                    else status = "İPTAL RAPORLAMA BAŞARISIZ";
                    break;

                // An unknown status gives "". The numeric callers turn "" into 910 before
                // Convert.ToInt32 is reached, and the label callers return "".
                default:
                    status = string.Empty;
                    break;
            }
            return status;
        }

        #region E-Fatura
        
        /// <summary>
        /// Returns the numeric status of an outgoing e-invoice: the getPORTALStatus code as an int,
        /// 999 without a session, or 910 when the invoice is unknown, its status is unmapped or a
        /// request fault occurs. Other faults and exceptions show a message and return -2. "SEND -
        /// FAILED" comes back as 302.
        /// </summary>
        public int CheckInvoice(string UUID)
        {
            int retVal = -2;
            string invoiceStatus = string.Empty;
            string vSessionID = string.Empty;
            try
            {
                vSessionID = EDMGetSession();
                if (string.IsNullOrEmpty(vSessionID))
                    return 999;

                GetInvoiceStatusRequest checkReq = new GetInvoiceStatusRequest();
                checkReq.REQUEST_HEADER = this._requestHeader;
                // Only the UUID and direction OUT are sent. Unlike CheckInvoiceStatus, no ISACTIVE
                // filter is applied.
                checkReq.INVOICE = new INVOICE() { UUID = UUID, HEADER = new INVOICEHEADER() { DIRECTION = "OUT" } };

                GetInvoiceStatusResponse checkResp = this._service.GetInvoiceStatus(checkReq);
                // An empty UUID in the response leaves invoiceStatus empty, which returns 910
                // below.
                if (!(string.IsNullOrEmpty(checkResp.INVOICE_STATUS.UUID)))
                {
                    invoiceStatus = getPORTALStatus(0, checkResp.INVOICE_STATUS.STATUS);
                }
                if (string.IsNullOrEmpty(invoiceStatus)) return 910;

                // The code is always digits here, because getPORTALStatus with type 0 returns only
                // three-digit codes or "", and "" was handled on the line above.
                return System.Convert.ToInt32(invoiceStatus.Trim());
            }
            catch (System.ServiceModel.FaultException<ValvoVia.GarraNixIFAT.REQUEST_ERRORType> fex)
            {
                // A "Fatura bulunamadı" (invoice not found) fault returns 910 silently, with no
                // message box, so polling an invoice that is not registered yet does not disturb
                // the user.
                if (fex.Message == "Fatura bulunamadı")
                    return 910;
                else
                {
                    ShowSystemErrMessage(fex);
                    retVal = 910;
                }
            }
            catch (System.ServiceModel.FaultException fex)
            {
                ShowSystemErrMessage(fex);
            }
            catch (System.Exception exp)
            {
                ShowSystemErrMessage(exp);
            }
            return retVal;
        }

        /// <summary>
        /// Returns the Turkish status label of an outgoing e-invoice, asking only for active
        /// records (ISACTIVE true). It returns "" without a session, for an unknown or unmapped
        /// status, and for any fault or exception. A "not found" fault returns "" without a message
        /// box.
        /// </summary>
        public string CheckInvoiceStatus(string UUID)
        {
            string invoiceStatus = string.Empty;
            string vSessionID = string.Empty;
            try
            {
                vSessionID = EDMGetSession();
                if (string.IsNullOrEmpty(vSessionID))
                    return "";

                GetInvoiceStatusRequest checkReq = new GetInvoiceStatusRequest();
                checkReq.REQUEST_HEADER = this._requestHeader;
                checkReq.INVOICE = new INVOICE() { UUID = UUID, HEADER = new INVOICEHEADER() { DIRECTION = "OUT", ISACTIVESpecified = true, ISACTIVE = true }  };

                GetInvoiceStatusResponse checkResp = this._service.GetInvoiceStatus(checkReq);
                if (!(string.IsNullOrEmpty(checkResp.INVOICE_STATUS.UUID)))
                {
                    // The label is taken first, and then the code of the same status is computed
                    // to detect the rejected case (203).
                    invoiceStatus = getPORTALStatus(1, checkResp.INVOICE_STATUS.STATUS);
                    //  Reddedilen ise; pazaryeri hata mesajını tarif ekrana basalım.
                    string retVal = getPORTALStatus(0, checkResp.INVOICE_STATUS.STATUS);
                    // For a rejected invoice (code 203), the receiver's rejection description
                    // replaces the generic text, provided the description is not blank or absent.
                    if (retVal == "203" && !string.IsNullOrEmpty(checkResp.INVOICE_STATUS.RESPONSE_DESCRIPTION?.Trim()))
                        invoiceStatus = checkResp.INVOICE_STATUS.RESPONSE_DESCRIPTION;
                }
                if (string.IsNullOrEmpty(invoiceStatus)) return "";

                return invoiceStatus;
            }
            catch (System.ServiceModel.FaultException<ValvoVia.GarraNixIFAT.REQUEST_ERRORType> fex)
            {
                if (fex.Message == "Fatura bulunamadı")
                    return "";
                else
                {
                    ShowSystemErrMessage(fex);
                    invoiceStatus = "";
                }
            }
            catch (System.ServiceModel.FaultException fex)
            {
                ShowSystemErrMessage(fex);
            }
            catch (System.Exception exp)
            {
                ShowSystemErrMessage(exp);
            }
            return invoiceStatus;
        }

        /// <summary>
        /// Fatura Teslim Bilgisini görüüyoruz.
        /// </summary>
        /// <param name="UUID">UUID fatura numaramız</param>
        /// <returns></returns>
        public string CheckGTBInvoiceStatus(string UUID)
        {
            string invoiceStatus = string.Empty;
            string vSessionID = string.Empty;
            try
            {
                vSessionID = EDMGetSession();
                if (string.IsNullOrEmpty(vSessionID))
                    return "";

                GetInvoiceStatusRequest checkReq = new GetInvoiceStatusRequest();
                checkReq.REQUEST_HEADER = this._requestHeader;
                checkReq.INVOICE = new INVOICE() { UUID = UUID, HEADER = new INVOICEHEADER() { DIRECTION = "OUT", ISACTIVESpecified = true, ISACTIVE = true } };

                GetInvoiceStatusResponse checkResp = this._service.GetInvoiceStatus(checkReq);
                if (!(string.IsNullOrEmpty(checkResp.INVOICE_STATUS.UUID)))
                {
                    string uuid = checkResp.INVOICE_STATUS.UUID; // fatura uuid numarası
                    string faturaID = checkResp.INVOICE_STATUS.ID; // fatura ID numarası
                    string teslimREFNO = checkResp.INVOICE_STATUS.HEADER.EXPORT_GTB_REFNO.ToString(); // fatura teslim refno 
                    string teslimTescil = checkResp.INVOICE_STATUS.HEADER.EXPORT_GTB_GCB_TESCILNO.ToString(); // fatura teslim tescil NO
                    // The "/" in the format is the culture's date separator, so a culture that
                    // uses "." gives "dd.MM.yyyy". The replacements below turn any "-", " ", "."
                    // or ":" into "/", so the result reads dd/MM/yyyy in every culture.
                    string teslimTarih = string.Format("{0:dd/MM/yyyy}", checkResp.INVOICE_STATUS.HEADER.EXPORT_GTB_FIILI_IHRACAT_TARIHI);
                    if (teslimTarih.Contains("-")) teslimTarih = teslimTarih.Replace('-', '/');
                    if (teslimTarih.Contains(" ")) teslimTarih = teslimTarih.Replace(' ', '/');
                    if (teslimTarih.Contains(".")) teslimTarih = teslimTarih.Replace('.', '/');
                    if (teslimTarih.Contains(":")) teslimTarih = teslimTarih.Replace(':', '/');
                    // fatura teslim tarihi
                    string teslimKod = checkResp.INVOICE_STATUS.HEADER.RESPONSE_CODE;// fatura teslim CODE
                    string teslimAciklama = checkResp.INVOICE_STATUS.HEADER.RESPONSE_DESCRIPTION; // fatura AÇIKLAMA

                    // The description comes first and the three labelled parts follow. A null
                    // description simply adds nothing before " REFNO:".
                    invoiceStatus = teslimAciklama + " REFNO:" + teslimREFNO + " TESCILNO:" + teslimTescil + " TARIH:" + teslimTarih;

                }
                if (string.IsNullOrEmpty(invoiceStatus)) return "";

                return invoiceStatus;
            }
            catch (System.ServiceModel.FaultException<ValvoVia.GarraNixIFAT.REQUEST_ERRORType> fex)
            {
                if (fex.Message == "Fatura bulunamadı")
                    return "";
                else
                {
                    ShowSystemErrMessage(fex);
                    invoiceStatus = "";
                }
            }
            catch (System.ServiceModel.FaultException fex)
            {
                ShowSystemErrMessage(fex);
            }
            catch (System.Exception exp)
            {
                ShowSystemErrMessage(exp);
            }
            return invoiceStatus;
        }

        /// <summary>
        /// Sends one e-invoice XML file as is. It reads the customer's contact value from the
        /// document, loads the whole file as bytes and sends it to the alias held in EDMPostBox. It
        /// returns 0 once the call completes (the response is not inspected), 999 without a
        /// session, 302 on a request fault and -2 on any other error, including an unreadable or
        /// malformed file.
        /// </summary>
        public int SendInvoice(string XMLFileName)
        {
            int retVal = -2;
            string vSessionID = string.Empty;
            try
            {
                vSessionID = EDMGetSession();
                if (string.IsNullOrEmpty(vSessionID))
                    return 999;

                string clientEMailAdress = String.Empty;

                // PreserveWhitespace keeps the parsed document faithful, but it is used only for
                // lookups; the bytes sent are read from disk separately.
                XmlDocument docx = new XmlDocument();
                docx.PreserveWhitespace = true;
                docx.Load(XMLFileName);
                // GetElementsByTagName matches the qualified name including its prefix, so a
                // document that uses other prefixes for these UBL elements yields no contact
                // value. The path is AccountingCustomerParty, then Party, then Contact, and only
                // the first match at each level is used.
                XmlElement elem_1_1 = (XmlElement)docx.GetElementsByTagName("cac:AccountingCustomerParty").Item(0);
                if (elem_1_1 != null)
                {
                    XmlElement elem_1_1_1 = (XmlElement)elem_1_1.GetElementsByTagName("cac:Party").Item(0);
                    if (elem_1_1_1 != null)
                    {
                        XmlElement elemList_1_1_2 = (XmlElement)elem_1_1_1.GetElementsByTagName("cac:Contact").Item(0);
                        if (elemList_1_1_2 != null)
                        {
                            // The value is read from the first cbc:Value inside Contact, and only
                            // when Party also contains a cac:OtherCommunication element. Otherwise
                            // the contact value stays "".
                            XmlElement elemList_1_1_1_2 = (XmlElement)elem_1_1_1.GetElementsByTagName("cac:OtherCommunication").Item(0);
                            if (elemList_1_1_1_2 != null)
                            {
                                XmlElement elem_1_1_3 = (XmlElement)elemList_1_1_2.GetElementsByTagName("cbc:Value").Item(0);
                                if (elem_1_1_3 != null)
                                    clientEMailAdress = elem_1_1_3.InnerText.Trim();
                            }
                        }
                    }
                }

                // Dosyayı Okuyalım.
                byte[] data = System.IO.File.ReadAllBytes(XMLFileName);

                ValvoVia.GarraNixIFAT.INVOICE invoice = new ValvoVia.GarraNixIFAT.INVOICE();
                // TO is the configured mailbox alias, and MOBILE carries the contact value read
                // above, or "".
                invoice.HEADER = new INVOICEHEADER() { TO = EDMPostBox, MOBILE = clientEMailAdress };
                
                invoice.CONTENT = new base64Binary() { Value = data };

                var sendInvoiceReq = new SendInvoiceRequest();
                sendInvoiceReq.REQUEST_HEADER = this._requestHeader;
                // The receiver alias repeats the header's TO value, so a null EDMPostBox is sent
                // as a null alias.
                sendInvoiceReq.RECEIVER = new SendInvoiceRequestRECEIVER() { alias = invoice.HEADER.TO};
                sendInvoiceReq.INVOICE = new INVOICE[] { invoice };

                // The call's only effect on the result is whether it throws. Any successful
                // response is treated as accepted and gives 0.
                SendInvoiceResponse sendInvoiceResp = this._service.SendInvoice(sendInvoiceReq);
                retVal = 0;
            }
            catch (System.ServiceModel.FaultException<ValvoVia.GarraNixIFAT.REQUEST_ERRORType> fex)
            {
                ShowSystemErrMessage(fex);
                retVal = 302;
            }
            catch (System.ServiceModel.FaultException fex)
            {
                ShowSystemErrMessage(fex);
            }
            catch (System.Exception exp)
            {
                ShowSystemErrMessage(exp);
            }
            return retVal;
        }

        /// <summary>
        /// Sends an acceptance ("KABUL") application response for one received invoice, identified
        /// by UUID, through the call that has the server sign the response. It returns 0 when the
        /// call does not throw, 999 without a session, 910 on a request fault and -2 on any other
        /// error.
        /// </summary>
        public int AcceptInvoice(string XML_UUID)
        {
            int retVal = -2;
            string vSessionID = string.Empty;
            try
            {
                vSessionID = EDMGetSession();
                if (string.IsNullOrEmpty(vSessionID))
                    return 999;

                SendInvoiceResponseWithServerSignRequest sendInvoiceReq = new SendInvoiceResponseWithServerSignRequest();
                SendInvoiceResponseWithServerSignResponse sendInvoiceResp = null;

                SendInvoiceResponseWithServerSignRequest req = new SendInvoiceResponseWithServerSignRequest();
                req.REQUEST_HEADER = this._requestHeader;
                // The status text must be exactly what the service expects. This method sends
                // "KABUL", and RejectInvoice sends "RED" through the same call.
                req.STATUS = "KABUL";
                req.INVOICE = new INVOICE[] { new INVOICE() { UUID = XML_UUID } };
                sendInvoiceReq = req;
                sendInvoiceResp = this._service.SendInvoiceResponseWithServerSign(sendInvoiceReq);
                retVal = 0;
            }
            catch (System.ServiceModel.FaultException<ValvoVia.GarraNixIFAT.REQUEST_ERRORType> fex)
            {
                ShowSystemErrMessage(fex);
                retVal = 910;
            }
            catch (System.ServiceModel.FaultException fex)
            {
                ShowSystemErrMessage(fex);
            }
            catch (System.Exception exp)
            {
                ShowSystemErrMessage(exp);
            }
            return retVal;
        }

        /// <summary>
        /// Sends a rejection ("RED") application response for one received invoice, with
        /// RejectMessage as the single description entry. The return codes are the same as in
        /// AcceptInvoice: 0, 999, 910 on a request fault, or -2.
        /// </summary>
        public int RejectInvoice(string XML_UUID, string RejectMessage)
        {
            int retVal = -2;
            string vSessionID = string.Empty;
            try
            {
                vSessionID = EDMGetSession();
                if (string.IsNullOrEmpty(vSessionID))
                    return 999;

                SendInvoiceResponseWithServerSignRequest sendInvoiceReq = new SendInvoiceResponseWithServerSignRequest();
                SendInvoiceResponseWithServerSignResponse sendInvoiceResp = null;

                SendInvoiceResponseWithServerSignRequest req = new SendInvoiceResponseWithServerSignRequest();
                req.REQUEST_HEADER = this._requestHeader;
                req.STATUS = "RED";
                // The description is sent as a one-element array even when RejectMessage is null
                // or empty.
                req.DESCRIPTION = new string[] { RejectMessage };
                req.INVOICE = new INVOICE[] { new INVOICE() { UUID = XML_UUID } };
                sendInvoiceReq = req;
                sendInvoiceResp = this._service.SendInvoiceResponseWithServerSign(sendInvoiceReq);
                retVal = 0;
            }
            catch (System.ServiceModel.FaultException<ValvoVia.GarraNixIFAT.REQUEST_ERRORType> fex)
            {
                ShowSystemErrMessage(fex);
                retVal = 910;
            }
            catch (System.ServiceModel.FaultException fex)
            {
                ShowSystemErrMessage(fex);
            }
            catch (System.Exception exp)
            {
                ShowSystemErrMessage(exp);
            }
            return retVal;
        }

        /// <summary>
        /// Writes a semicolon-separated list of incoming (DIRECTION "IN") e-invoice headers in a
        /// date range to XMLListFile, overwriting it. It returns 0 on success, including when
        /// nothing matches and the file is emptied, 999 without a session, 910 on a request fault
        /// and -2 otherwise. A date string too short for the positional parsing fails here with -2.
        /// </summary>
        public int GetInvoiceListFile(string XMLListFile, string IlkTarih, string SonTarih, int OkunduFlag)
        {
            int retVal = -2;
            string vSessionID = string.Empty;
            try
            {
                vSessionID = EDMGetSession();
                if (string.IsNullOrEmpty(vSessionID))
                    return 999;

                // Dates are read by position: characters 0–1 are the day, 3–4 the month and 6–9
                // the year. Any one-character separator works, so "dd/MM/yyyy" and "dd.MM.yyyy"
                // parse alike, but a "d/M/yyyy" string does not.
                int iDay = int.Parse(IlkTarih.Substring(0, 2));
                int iMonth = int.Parse(IlkTarih.Substring(3, 2));
                int iYear = int.Parse(IlkTarih.Substring(6, 4));
                DateTime dIlkTarih = new DateTime(iYear, iMonth, iDay);

                int jDay = int.Parse(SonTarih.Substring(0, 2));
                int jMonth = int.Parse(SonTarih.Substring(3, 2));
                int jYear = int.Parse(SonTarih.Substring(6, 4));
                // The end time is 23:59:59, so invoices from the whole last day are included.
                DateTime dSonTarih = new DateTime(jYear, jMonth, jDay, 23, 59, 59);

                GetInvoiceRequestINVOICE_SEARCH_KEY key = new GetInvoiceRequestINVOICE_SEARCH_KEY();
                key.DIRECTION = "IN";
                key.START_DATE = dIlkTarih;
                key.START_DATESpecified = true;
                key.END_DATE = dSonTarih;
                key.END_DATESpecified = true;
                // Only OkunduFlag 1 includes invoices already marked as read; every other value
                // asks for unread ones only.
                key.READ_INCLUDED = OkunduFlag == 1 ? true : false;
                key.READ_INCLUDEDSpecified = true;
                key.ISARCHIVED = false;
                key.ISARCHIVEDSpecified = true;

                GetInvoiceRequest invReq = new GetInvoiceRequest();
                // "Y" asks for headers only, so no invoice content is transferred; the list needs
                // only header fields.
                invReq.HEADER_ONLY = "Y";
                invReq.INVOICE_CONTENT_TYPE = INVOICE_CONTENT_TYPE.XML;
                invReq.INVOICE_SEARCH_KEY = key;
                invReq.REQUEST_HEADER = this._requestHeader;
                INVOICE[] invList = this._service.GetInvoice(invReq);
                // When nothing matches, the list file is emptied and the method returns 0.
                if (invList.Count() > 0)
                {
                    TextWriter tw;
                    // append is false, so an existing file is replaced. windows-1254 is the
                    // Turkish Windows code page, which the reading side is expected to use as
                    // well.
                    tw = new StreamWriter(XMLListFile, false, System.Text.Encoding.GetEncoding("windows-1254"));
                    foreach (INVOICE inv in invList)
                    {
                        string uuid = inv.UUID.ToString();
                        string ID = "";
                        // Records without an ID are skipped entirely, so the file can have fewer
                        // rows than the service returned.
                        if (string.IsNullOrEmpty(inv.ID)) 
                        {
                            continue;
                        }
                        else
                        ID = inv.ID.ToString();
                        string sender = inv.HEADER.SENDER.ToString();
                        // The issue date is normalised to dd/MM/yyyy in the same way as in
                        // CheckGTBInvoiceStatus, whatever the culture's separator.
                        string ihTarih = string.Format("{0:dd/MM/yyyy}", inv.HEADER.ISSUE_DATE);
                        if (ihTarih.Contains("-")) ihTarih = ihTarih.Replace('-', '/');
                        if (ihTarih.Contains(" ")) ihTarih = ihTarih.Replace(' ', '/');
                        if (ihTarih.Contains(".")) ihTarih = ihTarih.Replace('.', '/');
                        if (ihTarih.Contains(":")) ihTarih = ihTarih.Replace(':', '/');
                        // Line breaks, tabs and form feeds in the supplier name become spaces, so
                        // each invoice stays on a single line of the file.
                        string alici = inv.HEADER.SUPPLIER.Replace('\r', ' ').Replace('\n', ' ').Replace('\t', ' ').Replace('\f', ' ').Trim();
                        string toplam = inv.HEADER.PAYABLE_AMOUNT.Value.ToString();
                        string tip = "";
                        // A missing invoice type is written as "SARJANLIK". The three English type
                        // names are translated case-insensitively (EXEMPTIONS, WITH HOLDING,
                        // SALES), and any other type is written as received.
                        if (string.IsNullOrEmpty(inv.HEADER.INVOICE_TYPE)) tip = "SARJANLIK";
                        else tip = inv.HEADER.INVOICE_TYPE.ToString();
                        if (tip.ToUpper() == "Exemptions".ToUpper()) tip = "ISTISNA";
                        if (tip.ToUpper() == "With Holding".ToUpper()) tip = "TEVKIFAT";
                        if (tip.ToUpper() == "Sales".ToUpper()) tip = "SATIS";
                        string profile = "";
                        // A profile that is missing, blank or "0" is written as "ENERJI".
                        if (string.IsNullOrEmpty(inv.HEADER.PROFILEID) || inv.HEADER.PROFILEID.Trim() == "" || inv.HEADER.PROFILEID.Trim() == "0") profile = "ENERJI";
                        else profile = inv.HEADER.PROFILEID.ToString();
                        string detStatus = getPORTALStatus(0, inv.HEADER.STATUS);
                        string status = getPORTALStatus(1, inv.HEADER.STATUS);
                        // Each row has ten fields, each followed by ";":
                        // uuid;ID;date;type;profile;amount;supplier;sender;code;label;. For
                        // example:
                        // "<uuid>;<id>;dd/MM/yyyy;SATIS;<profile>;<amount>;<supplier>;<sender>;201;GÖNDERIM
                        // BAŞARILI..;".
                        string yaz = uuid + ";" + ID + ";" + ihTarih + ";" + tip + ";" + profile + ";" + toplam + ";" + alici + ";" + sender + ";" + detStatus + ";" + status + ";";
                        tw.WriteLine(yaz);
                        // Flushing after every row writes each row to disk before the next one is
                        // built, so a failure partway leaves the rows already written in the file.
                        tw.Flush();
                    }
                    tw.Close();
                }
                else
                    File.WriteAllText(XMLListFile, "");
                retVal = 0;
            }
            catch (System.ServiceModel.FaultException<ValvoVia.GarraNixIFAT.REQUEST_ERRORType> fex)
            {
                ShowSystemErrMessage(fex);
                retVal = 910;
            }
            catch (System.ServiceModel.FaultException fex)
            {
                ShowSystemErrMessage(fex);
            }
            catch (System.Exception exp)
            {
                ShowSystemErrMessage(exp);
            }
            return retVal;
        }

        /// <summary>
        /// Downloads the full XML of the invoice with the given UUID and writes each returned
        /// record to XMLFilePath\&lt;sender&gt;_&lt;ID&gt;.xml, overwriting any file of that name.
        /// direction "1" (after trimming) searches incoming invoices; any other value searches
        /// outgoing ones. It returns 0 when something was written, 1 when nothing matched, 999
        /// without a session, 910 on a request fault and -2 otherwise.
        /// </summary>
        public int GetInvoice(string XML_UUID, string XMLFilePath, string direction)
        {
            int retVal = -2;
            string vSessionID = string.Empty;
            try
            {
                vSessionID = EDMGetSession();
                if (string.IsNullOrEmpty(vSessionID))
                    return 999;


                GetInvoiceRequestINVOICE_SEARCH_KEY key = new GetInvoiceRequestINVOICE_SEARCH_KEY();
                string tYonu;
                if (direction.Trim() == "1") tYonu = "IN";
                else tYonu = "OUT";
                key.DIRECTION = tYonu;
                key.READ_INCLUDED = true;
                key.READ_INCLUDEDSpecified = true;
                key.UUID = XML_UUID;
                key.ISARCHIVED = false;
                key.ISARCHIVEDSpecified = true;
                
                GetInvoiceRequest invReq = new GetInvoiceRequest();
                // "N" requests the content as well as the header, and CONTENT.Value below holds
                // the raw XML bytes.
                invReq.HEADER_ONLY = "N";
                invReq.INVOICE_CONTENT_TYPE = INVOICE_CONTENT_TYPE.XML;
                invReq.INVOICE_SEARCH_KEY = key;
                invReq.REQUEST_HEADER = this._requestHeader;
                INVOICE[] invList = this._service.GetInvoice(invReq);
                if (invList.Count() > 0)
                {
                    foreach (INVOICE inv in invList)
                    {
                        byte[] icerik = inv.CONTENT.Value;
                        string ettn = inv.ID;
                        string gonderici = inv.HEADER.SENDER.ToString();
                        // The file name uses the invoice ID, not the UUID. Both parts pass through
                        // ToFileNamePart, so a sender "A/B" and ID "X1" give "A_B_X1.xml" on
                        // Windows.
                        string XMLFileName = XMLFilePath + "\\" + ToFileNamePart(gonderici) + "_" + ToFileNamePart(ettn) + ".xml";
                        System.IO.File.WriteAllBytes(XMLFileName, icerik);
                    }
                    retVal = 0;
                }
                else
                {
                    retVal = 1;
                }
            }
            catch (System.ServiceModel.FaultException<ValvoVia.GarraNixIFAT.REQUEST_ERRORType> fex)
            {
                ShowSystemErrMessage(fex);
                retVal = 910;
            }
            catch (System.ServiceModel.FaultException fex)
            {
                ShowSystemErrMessage(fex);
            }
            catch (System.Exception exp)
            {
                ShowSystemErrMessage(exp);
            }
            return retVal;
        }

        /// <summary>
        /// Marks the invoice with the given UUID as READ, so that a later list call with OkunduFlag
        /// other than 1 leaves it out. It returns 0 when the call does not throw, 999 without a
        /// session, 910 on a request fault and -2 otherwise.
        /// </summary>
        public int MarkInvoice(string XML_UUID, string direction)
        {
            int retVal = -2;
            string vSessionID = string.Empty;
            try
            {
                vSessionID = EDMGetSession();
                if (string.IsNullOrEmpty(vSessionID))
                    return 999;


                var markInvoiceReq = new MarkInvoiceRequest();
                var markInvoiceResp = new MarkInvoiceResponse();

                MarkInvoiceRequest req = new MarkInvoiceRequest();
                req.REQUEST_HEADER = this._requestHeader;
                MarkInvoiceRequest req_1 = req;
                MarkInvoiceRequestMARK mark = new MarkInvoiceRequestMARK();
                // valueSpecified must be true; without it the READ value is not sent.
                mark.valueSpecified = true;
                mark.value = MarkInvoiceRequestMARKValue.READ;
                mark.INVOICE = new INVOICE[]{new INVOICE { UUID = XML_UUID } };
                req_1.MARK = mark;
                markInvoiceReq = req;
                markInvoiceResp = this._service.MarkInvoice(markInvoiceReq);
                retVal = 0;
            }
            catch (System.ServiceModel.FaultException<ValvoVia.GarraNixIFAT.REQUEST_ERRORType> fex)
            {
                ShowSystemErrMessage(fex);
                retVal = 910;
            }
            catch (System.ServiceModel.FaultException fex)
            {
                ShowSystemErrMessage(fex);
            }
            catch (System.Exception exp)
            {
                ShowSystemErrMessage(exp);
            }
            return retVal;
        }

        /// <summary>
        /// Returns the CDATE of an incoming invoice (DIRECTION "IN") with every separator turned
        /// into "/". It returns "" without a session, when the record has no UUID, or on any fault
        /// or exception; each of those except a missing session first shows a message box.
        /// </summary>
        public string CheckInvoiceSendingDate(string UUID)
        {
            string dateTime = string.Empty;
            string vSessionID = string.Empty;
            try
            {
                vSessionID = EDMGetSession();
                if (string.IsNullOrEmpty(vSessionID))
                    return "";

                GetInvoiceStatusRequest checkReq = new GetInvoiceStatusRequest();
                checkReq.REQUEST_HEADER = this._requestHeader;
                checkReq.INVOICE = new INVOICE() { UUID = UUID, HEADER = new INVOICEHEADER() { DIRECTION = "IN" } };

                GetInvoiceStatusResponse checkResp = this._service.GetInvoiceStatus(checkReq);
                if (!(string.IsNullOrEmpty(checkResp.INVOICE_STATUS.UUID)))
                {
                    // Because the space and the colons are replaced too, the text "dd/MM/yyyy
                    // HH:mm:ss" comes out as "dd/MM/yyyy/HH/mm/ss", six numbers all separated by
                    // "/".
                    dateTime = string.Format("{0:dd/MM/yyyy HH:mm:ss}", checkResp.INVOICE_STATUS.CDATE);
                    if (dateTime.Contains("-")) dateTime = dateTime.Replace('-', '/');
                    if (dateTime.Contains(" ")) dateTime = dateTime.Replace(' ', '/');
                    if (dateTime.Contains(".")) dateTime = dateTime.Replace('.', '/');
                    if (dateTime.Contains(":")) dateTime = dateTime.Replace(':', '/');
                }
            }
            catch (System.ServiceModel.FaultException<ValvoVia.GarraNixIFAT.REQUEST_ERRORType> fex)
            {
                ShowSystemErrMessage(fex);
                dateTime = "";
            }
            catch (System.ServiceModel.FaultException fex)
            {
                ShowSystemErrMessage(fex);
            }
            catch (System.Exception exp)
            {
                ShowSystemErrMessage(exp);
            }
            return dateTime;
        }


        #endregion

        /// <summary>
        /// Decides whether the tax or identity number belongs to a registered e-invoice user. It
        /// returns 0 when an active mailbox ("PK") alias exists whose registration date is not
        /// after Islem_Tarih. It returns 1 when there is no such alias, when the transaction is
        /// dated before registration, or on a request fault (silently). It returns 999 without a
        /// session and -2 on other errors. The first qualifying alias decides the result.
        /// </summary>
        public int CheckCustomer(string vkn_tckn, string Islem_Tarih)
        {
            // 0 da ise e-fatura
            // 1 de ise e-arsiv

            int retVal = -2;
            string vSessionID = string.Empty;
            try
            {
                vSessionID = EDMGetSession();
                if (string.IsNullOrEmpty(vSessionID))
                    return 999;

                // Only the IDENTIFIER is filled in the queried user; the service returns every
                // alias record registered for it.
                CheckUserRequest checkUser = new CheckUserRequest();
                checkUser.USER = new GIBUSER();
                checkUser.REQUEST_HEADER = this._requestHeader;
                checkUser.USER.IDENTIFIER = vkn_tckn;

                GIBUSER[] checkResp = this._service.CheckUser(checkUser);
                foreach (GIBUSER gib in checkResp)
                {
                    // Sadece Posta Kutusu Kontrolü yapalım.
                    if (gib.UNIT.ToUpper() != "PK")
                        continue;
                    // Any text in ALIAS_REMOVAL_TIME marks the alias as removed, so it is skipped.
                    if (!string.IsNullOrEmpty(gib.ALIAS_REMOVAL_TIME))
                        continue;
                    // A blank Islem_Tarih skips the date check, so the first active mailbox alias
                    // returns 0 straight away.
                    if (!string.IsNullOrEmpty(Islem_Tarih.Trim()))
                    {
                        // Islem_Tarih is read positionally as dd?MM?yyyy, like the list methods
                        // do.
                        int iDay = int.Parse(Islem_Tarih.Substring(0, 2));
                        int iMonth = int.Parse(Islem_Tarih.Substring(3, 2));
                        int iYear = int.Parse(Islem_Tarih.Substring(6, 4));
                        DateTime dIslemTarih = new DateTime(iYear, iMonth, iDay);

                        // REGISTER_TIME is read as yyyy-MM-dd...: year from characters 0–3, month
                        // from 5–6, day from 8–9. A value shorter than ten characters throws and
                        // ends as -2.
                        int jDay = int.Parse(gib.REGISTER_TIME.Substring(8, 2));
                        int jMonth = int.Parse(gib.REGISTER_TIME.Substring(5, 2));
                        int jYear = int.Parse(gib.REGISTER_TIME.Substring(0, 4));
                        DateTime dRegistereDate = new DateTime(jYear, jMonth, jDay);

                        // İşlem Tarih < Register Date ise direk olarak Temel Fatura Kullanıcısı;
                        if (dIslemTarih.Date < dRegistereDate.Date)
                            return 1;
                    }
                    return 0;
                }
                // Reached only when no record passes the filters, including when the list is
                // empty.
                retVal = 1;
            }
            catch (System.ServiceModel.FaultException<ValvoVia.GarraNixIFAT.REQUEST_ERRORType>)
            {
                // A request fault, such as an unknown number, is taken to mean "not an e-invoice
                // user" and returns 1 without showing anything.
                retVal = 1;
            }
            catch (System.ServiceModel.FaultException fex)
            {
                ShowSystemErrMessage(fex);
            }
            catch (System.Exception exp)
            {
                ShowSystemErrMessage(exp);
            }
            return retVal;
        }

        /// <summary>
        /// Returns every active mailbox alias of the tax or identity number joined by ";": aliases
        /// "a" and "b" give "a;b". It returns "" without a session, when none qualify, on a request
        /// fault (silently) or on other errors (after a message box).
        /// </summary>
        public string CheckCustomerAlias(string vkn_tckn)
        {
            string aliasList = string.Empty;
            string vSessionID = string.Empty;
            try
            {
                vSessionID = EDMGetSession();
                if (string.IsNullOrEmpty(vSessionID))
                    return "";

                CheckUserRequest checkUser = new CheckUserRequest();
                checkUser.USER = new GIBUSER();
                checkUser.REQUEST_HEADER = this._requestHeader;
                checkUser.USER.IDENTIFIER = vkn_tckn;

                GIBUSER[] checkResp = this._service.CheckUser(checkUser);
                foreach (GIBUSER gib in checkResp)
                {
                    // Sadece Posta Kutusu Kontrolü yapalım.
                    if (gib.UNIT.ToUpper() != "PK")
                        continue;
                    if (!string.IsNullOrEmpty(gib.ALIAS_REMOVAL_TIME))
                        continue;
                    // The first alias starts the list and each later one is added after a ";", so
                    // there is no leading or trailing separator.
                    if (string.IsNullOrEmpty(aliasList))
                        aliasList = gib.ALIAS;
                    else
                        aliasList += ";" + gib.ALIAS;
                }
                return aliasList;
            }
            catch (System.ServiceModel.FaultException<ValvoVia.GarraNixIFAT.REQUEST_ERRORType>)
            {
            }
            catch (System.ServiceModel.FaultException fex)
            {
                ShowSystemErrMessage(fex);
            }
            catch (System.Exception exp)
            {
                ShowSystemErrMessage(exp);
            }
            return aliasList;
        }

        /// <summary>
        /// Returns the registration date of the first active mailbox alias, rearranged from
        /// yyyy-MM-dd into dd/MM/yyyy. It returns "" without a session, when no alias qualifies,
        /// and on any fault or exception.
        /// </summary>
        public string CheckCustomerDate(string vkn_tckn)
        {
            string DateReg = string.Empty;
            string vSessionID = string.Empty;
            try
            {
                vSessionID = EDMGetSession();
                if (string.IsNullOrEmpty(vSessionID))
                    return "";

                CheckUserRequest checkUser = new CheckUserRequest();
                checkUser.USER = new GIBUSER();
                checkUser.REQUEST_HEADER = this._requestHeader;
                checkUser.USER.IDENTIFIER = vkn_tckn;

                GIBUSER[] checkResp = this._service.CheckUser(checkUser);
                foreach (GIBUSER gib in checkResp)
                {
                    // Sadece Posta Kutusu Kontrolü yapalım.
                    if (gib.UNIT.ToUpper() != "PK")
                        continue;
                    if (!string.IsNullOrEmpty(gib.ALIAS_REMOVAL_TIME))
                        continue;

                    // Taking characters 8–9, 5–6 and 0–3 assumes the date starts with a
                    // ten-character yyyy-MM-dd block; any time part after it is ignored.
                    DateReg = gib.REGISTER_TIME.Substring(8, 2) + "/" + gib.REGISTER_TIME.Substring(5, 2) + "/" + gib.REGISTER_TIME.Substring(0, 4);
                    return DateReg;
                }
                return DateReg;
            }
            catch (System.ServiceModel.FaultException<ValvoVia.GarraNixIFAT.REQUEST_ERRORType>)
            {
            }
            catch (System.ServiceModel.FaultException fex)
            {
                ShowSystemErrMessage(fex);
            }
            catch (System.Exception exp)
            {
                ShowSystemErrMessage(exp);
            }
            return DateReg;
        }

        #region E-Arşiv
        /// <summary>
        /// Sends one e-archive invoice XML file. It reads the customer's e-mail and mobile from the
        /// contact block, and reads key/value pairs from AdditionalDocumentReference elements
        /// (DocumentTypeCode is the key, DocumentType the value). From these it builds the
        /// e-archive header and, when a web address is present, the internet-sales details. It
        /// returns 0 when the call does not throw, 999 without a session, 302 on a request fault
        /// and -2 on other errors, including bad file content or badly formed dates.
        /// </summary>
        public int SendArcInvoice(string XMLFileName)
        {
            int retVal = -2;
            string vSessionID = string.Empty;
            try
            {
                vSessionID = EDMGetSession();
                if (string.IsNullOrEmpty(vSessionID))
                    return 999;

                ValvoVia.GarraNixIFAT.INVOICEHEADERINTERNETSALESDETAILSGonderiBilgileri gonderiBilgileri = null;
                string clientEMailAdress = string.Empty;
                string SendingType = string.Empty;
                string webAdres = string.Empty;
                string payType = string.Empty;
                string paymentTypeDes = string.Empty;
                string paymentAgentName = string.Empty;
                bool internetSatisChanel = false;
                string paymentDate = string.Empty;
                // kurye_name is filled from the PartyName key and kurye_type from the SendingDate
                // key. firma_type and firma_id come from the IdentificationType and
                // IdentificationValue keys.
                string kurye_name = string.Empty;
                // Now is the fallback payment date and the fallback send date when the document
                // does not supply them.
                DateTime dPaymentDate = DateTime.Now;
                string firma_type = string.Empty;
                string firma_id = string.Empty;
                DateTime sendDate = DateTime.Now;
                string kurye_type = string.Empty;
                string kurye_id = string.Empty;
                string clientMobileNumber = string.Empty;

                XmlDocument docx = new XmlDocument();
                docx.PreserveWhitespace = true;
                docx.Load(XMLFileName);
                XmlElement elem_1_1 = (XmlElement)docx.GetElementsByTagName("cac:AccountingCustomerParty").Item(0);
                if (elem_1_1 != null)
                {
                    XmlElement elem_1_1_1 = (XmlElement)elem_1_1.GetElementsByTagName("cac:Party").Item(0);
                    if (elem_1_1_1 != null)
                    {
                        XmlElement elemList_1_1_2 = (XmlElement)elem_1_1_1.GetElementsByTagName("cac:Contact").Item(0);
                        if (elemList_1_1_2 != null)
                        {
                            // The e-mail comes from the first cbc:ElectronicMail inside Contact.
                            // Its use depends on SendingType being "ELEKTRONIK", checked after the
                            // loop below.
                            XmlElement elemList_1_1_21 = (XmlElement)elemList_1_1_2.GetElementsByTagName("cbc:ElectronicMail").Item(0);
                            if (elemList_1_1_21 != null)
                                clientEMailAdress = elemList_1_1_21.InnerText.Trim();
                            // As in SendInvoice, the mobile is read from the first cbc:Value in
                            // Contact, and only when Party also contains cac:OtherCommunication.
                            XmlElement elemList_1_1_1_2 = (XmlElement)elem_1_1_1.GetElementsByTagName("cac:OtherCommunication").Item(0);
                            if (elemList_1_1_1_2 != null)
                            {
                                XmlElement elemList_1_1_1_2_3 = (XmlElement)elemList_1_1_2.GetElementsByTagName("cbc:Value").Item(0);
                                if (elemList_1_1_1_2_3 != null)
                                    clientMobileNumber = elemList_1_1_1_2_3.InnerText.Trim();
                            }
                        }
                    }
                }

                // Keys are compared case-insensitively after trimming. When a key occurs more than
                // once, the last occurrence wins, except MobilePhone, which is used only while no
                // mobile was found yet.
                XmlNodeList addList = docx.GetElementsByTagName("cac:AdditionalDocumentReference");
                foreach (XmlElement addElement in addList)
                {
                    XmlElement docTypeCode = (XmlElement)addElement.GetElementsByTagName("cbc:DocumentTypeCode").Item(0);
                    if (docTypeCode == null) continue;

                    if (docTypeCode.InnerText.Trim().ToLower() == "SendingType".ToLower())
                    {
                        XmlElement elemList_2 = (XmlElement)addElement.GetElementsByTagName("cbc:DocumentType").Item(0);
                        if (elemList_2 != null)
                            SendingType = elemList_2.InnerText.Trim();
                    }
                    if (docTypeCode.InnerText.Trim().ToLower() == "WebURL".ToLower())
                    {
                        XmlElement elemList_2 = (XmlElement)addElement.GetElementsByTagName("cbc:DocumentType").Item(0);
                        if (elemList_2 != null)
                            webAdres = elemList_2.InnerText.Trim();
                    }
                    if (docTypeCode.InnerText.Trim().ToLower() == "PaymentType".ToLower())
                    {
                        XmlElement elemList_2 = (XmlElement)addElement.GetElementsByTagName("cbc:DocumentType").Item(0);
                        if (elemList_2 != null)
                            payType = elemList_2.InnerText.Trim();
                    }
                    if (docTypeCode.InnerText.Trim().ToLower() == "PaymentTypeDescription".ToLower())
                    {
                        XmlElement elemList_2 = (XmlElement)addElement.GetElementsByTagName("cbc:DocumentType").Item(0);
                        if (elemList_2 != null)
                            paymentTypeDes = elemList_2.InnerText.Trim();
                    }
                    if (docTypeCode.InnerText.Trim().ToLower() == "PaymentAgentName".ToLower())
                    {
                        XmlElement elemList_2 = (XmlElement)addElement.GetElementsByTagName("cbc:DocumentType").Item(0);
                        if (elemList_2 != null)
                            paymentAgentName = elemList_2.InnerText.Trim();
                    }
                    if (docTypeCode.InnerText.Trim().ToLower() == "PaymentDate".ToLower())
                    {
                        XmlElement elemList_2 = (XmlElement)addElement.GetElementsByTagName("cbc:DocumentType").Item(0);
                        if (elemList_2 != null)
                            paymentDate = elemList_2.InnerText.Trim();
                    }
                    if (docTypeCode.InnerText.Trim().ToLower() == "PartyName".ToLower())
                    {
                        XmlElement elemList_2 = (XmlElement)addElement.GetElementsByTagName("cbc:DocumentType").Item(0);
                        if (elemList_2 != null)
                            kurye_name = elemList_2.InnerText.Trim();
                    }
                    if (docTypeCode.InnerText.Trim().ToLower() == "SendingDate".ToLower())
                    {
                        XmlElement elemList_2 = (XmlElement)addElement.GetElementsByTagName("cbc:DocumentType").Item(0);
                        if (elemList_2 != null)
                            kurye_type = elemList_2.InnerText.Trim();
                    }
                    if (docTypeCode.InnerText.Trim().ToLower() == "IdentificationType".ToLower())
                    {
                        XmlElement elemList_2 = (XmlElement)addElement.GetElementsByTagName("cbc:DocumentType").Item(0);
                        if (elemList_2 != null)
                            firma_type = elemList_2.InnerText.Trim();
                    }
                    if (docTypeCode.InnerText.Trim().ToLower() == "IdentificationValue".ToLower())
                    {
                        XmlElement elemList_2 = (XmlElement)addElement.GetElementsByTagName("cbc:DocumentType").Item(0);
                        if (elemList_2 != null)
                            firma_id = elemList_2.InnerText.Trim();
                    }
                    // MobilePhone is a fallback: it fills the mobile only when the contact block
                    // supplied none.
                    if (string.IsNullOrEmpty(clientMobileNumber) && docTypeCode.InnerText.Trim().ToLower() == "MobilePhone".ToLower())
                    {
                        XmlElement elemList_2 = (XmlElement)addElement.GetElementsByTagName("cbc:DocumentType").Item(0);
                        if (elemList_2 != null)
                            clientMobileNumber = elemList_2.InnerText.Trim();
                    }
                }

                // The comparison is exact and case-sensitive. Any other or missing SendingType
                // clears the e-mail, which also leaves the receiver alias below empty.
                if (SendingType != "ELEKTRONIK")
                    clientEMailAdress = string.Empty;
                    
                // A non-empty WebURL is the only thing that makes the invoice an internet sale and
                // adds INTERNETSALESDETAILS.
                if (!string.IsNullOrEmpty(webAdres))
                    internetSatisChanel = true;

                if (!string.IsNullOrEmpty(paymentDate))
                {
                    // PaymentDate is read positionally as yyyy-MM-dd: year from characters 0–3,
                    // month 5–6, day 8–9.
                    int iDay = int.Parse(paymentDate.Substring(8, 2));
                    int iMonth = int.Parse(paymentDate.Substring(5, 2));
                    int iYear = int.Parse(paymentDate.Substring(0, 4));
                    dPaymentDate = new DateTime(iYear, iMonth, iDay);
                }

                // Payment type codes map as follows: "1" card, "2" EFT/transfer, "3" cash on
                // delivery, "4" payment agent, and "0" the free-text PaymentTypeDescription if
                // present. Any other code, or a missing one, keeps the card default.
                string odemeSekli = "KREDIKARTI/BANKAKARTI";
                if (!string.IsNullOrEmpty(payType))
                {
                    if (payType == "1") odemeSekli = "KREDIKARTI/BANKAKARTI";
                    if (payType == "2")odemeSekli = "EFT/HAVALE";
                    if (payType == "3")odemeSekli = "KAPIDAODEME";
                    if (payType == "4")odemeSekli = "ODEMEARACISI";
                    if (payType == "0" && !string.IsNullOrEmpty(paymentTypeDes))
                        odemeSekli = paymentTypeDes;
                }


                // Carrier details are built only when PartyName is present. Otherwise
                // gonderiBilgileri stays null inside the internet-sales details.
                if (!string.IsNullOrEmpty(kurye_name))
                {
                    gonderiBilgileri = new ValvoVia.GarraNixIFAT.INVOICEHEADERINTERNETSALESDETAILSGonderiBilgileri();
                    gonderiBilgileri.gonderiTasiyan = new ValvoVia.GarraNixIFAT.INVOICEHEADERINTERNETSALESDETAILSGonderiBilgileriGonderiTasiyan();

                    // Only IdentificationType "VKN" exactly makes the carrier a legal entity (name
                    // plus tax number). Any other value, including empty, makes it a natural
                    // person (name plus identity number).
                    if (firma_type == "VKN")
                    {
                        gonderiBilgileri.gonderiTasiyan.tuzelKisi = new ValvoVia.GarraNixIFAT.INVOICEHEADERINTERNETSALESDETAILSGonderiBilgileriGonderiTasiyanTuzelKisi();
                        gonderiBilgileri.gonderiTasiyan.tuzelKisi.unvan = kurye_name;
                        gonderiBilgileri.gonderiTasiyan.tuzelKisi.vkn = firma_id;
                    }
                    else
                    {
                        gonderiBilgileri.gonderiTasiyan.gercekKisi = new ValvoVia.GarraNixIFAT.INVOICEHEADERINTERNETSALESDETAILSGonderiBilgileriGonderiTasiyanGercekKisi();
                        gonderiBilgileri.gonderiTasiyan.gercekKisi.adiSoyadi = kurye_name;
                        gonderiBilgileri.gonderiTasiyan.gercekKisi.tckn = firma_id;
                    }
                    if (!string.IsNullOrEmpty(kurye_type))
                    {
                        // SendingDate is parsed as yyyy-MM-dd by position, the same way as
                        // PaymentDate.
                        int iDay = int.Parse(kurye_type.Substring(8, 2));
                        int iMonth = int.Parse(kurye_type.Substring(5, 2));
                        int iYear = int.Parse(kurye_type.Substring(0, 4));
                        sendDate = new DateTime(iYear, iMonth, iDay);
                    }

                    gonderiBilgileri.gonderimTarihi = sendDate;
                }

                List<ValvoVia.GarraNixIFAT.INVOICE> liste = new List<ValvoVia.GarraNixIFAT.INVOICE>();

                ValvoVia.GarraNixIFAT.INVOICE invoiceTemp = new ValvoVia.GarraNixIFAT.INVOICE();
                // EARCHIVE true marks the invoice as e-archive. TO holds the e-mail only for
                // electronic sending, and MOBILE holds whichever mobile was found.
                invoiceTemp.HEADER = new INVOICEHEADER() { EARCHIVE = true, INTERNETSALES = internetSatisChanel, TO = clientEMailAdress, MOBILE = clientMobileNumber };
                if (internetSatisChanel)
                {
                    invoiceTemp.HEADER.INTERNETSALES = true;
                    invoiceTemp.HEADER.INTERNETSALESDETAILS = new ValvoVia.GarraNixIFAT.INVOICEHEADERINTERNETSALESDETAILS()
                    {
                        gonderiBilgileri = gonderiBilgileri,
                        odemeAracisiAdi = paymentAgentName,
                        odemeSekli = odemeSekli,
                        odemeTarihi = dPaymentDate,
                        odemeTarihiSpecified = true,
                        webAdresi = webAdres
                    };
                }

                // The file is read again as raw bytes after parsing, and its content is sent
                // unchanged; the values parsed above only fill the header.
                byte[] data = System.IO.File.ReadAllBytes(XMLFileName);
                invoiceTemp.CONTENT = new base64Binary() { Value = data };
                liste.Add(invoiceTemp);

                var sendInvoiceReq = new SendInvoiceRequest();
                sendInvoiceReq.REQUEST_HEADER = this._requestHeader;
                // The receiver alias is the invoice's TO value: the customer e-mail for electronic
                // sending, otherwise "".
                sendInvoiceReq.RECEIVER = new SendInvoiceRequestRECEIVER() { alias = liste[0].HEADER.TO };
                sendInvoiceReq.INVOICE = liste.ToArray();

                SendInvoiceResponse sendInvoiceResp = this._service.SendInvoice(sendInvoiceReq);
                retVal = 0;
            }
            catch (System.ServiceModel.FaultException<ValvoVia.GarraNixIFAT.REQUEST_ERRORType> fex)
            {
                ShowSystemErrMessage(fex);
                retVal = 302;
            }
            catch (System.ServiceModel.FaultException fex)
            {
                ShowSystemErrMessage(fex);
            }
            catch (System.Exception exp)
            {
                ShowSystemErrMessage(exp);
            }
            return retVal;
        }

        /// <summary>
        /// Asks the service to cancel the e-archive invoice with the given UUID. It returns 0 when
        /// the call does not throw, 999 without a session, 910 on a request fault and -2 otherwise.
        /// </summary>
        public int CancelArcInvoice(string XML_UUID)
        {
            int retVal = -2;
            string vSessionID = string.Empty;
            try
            {
                vSessionID = EDMGetSession();
                if (string.IsNullOrEmpty(vSessionID))
                    return 999;

                CancelInvoiceRequest cancelReq = new CancelInvoiceRequest();
                cancelReq.REQUEST_HEADER = this._requestHeader;
                cancelReq.INVOICE = new INVOICE[] { new INVOICE { UUID = XML_UUID } };

                CancelInvoiceResponse cancelResp = this._service.CancelInvoice(cancelReq);
                retVal = 0;
            }
            catch (System.ServiceModel.FaultException<ValvoVia.GarraNixIFAT.REQUEST_ERRORType> fex)
            {
                ShowSystemErrMessage(fex);
                retVal = 910;
            }
            catch (System.ServiceModel.FaultException fex)
            {
                ShowSystemErrMessage(fex);
            }
            catch (System.Exception exp)
            {
                ShowSystemErrMessage(exp);
            }
            return retVal;
        }

        /// <summary>
        /// Deleting is done by the same cancellation request and gives the same return codes.
        /// </summary>
        public int DeleteArcInvoice(string XML_UUID)
        {
            return CancelArcInvoice(XML_UUID);
        }

        /// <summary>
        /// Returns the numeric status of an active outgoing e-archive invoice. The cancel-report
        /// status takes precedence over the report status, which takes precedence over the main
        /// status. "SEND - SUCCEED" alone gives 201; with "REPORT - SUCCEED" it gives 208; with
        /// "CANCEL_REPORT - SUCCEED" as well it gives 209. It returns 999 without a session, 910
        /// when the status is unknown, unmapped or a request fault occurs, and -2 otherwise.
        /// </summary>
        public int CheckArcInvoice(string UUID)
        {
            int retVal = -2;
            string invoiceStatus = string.Empty;
            string vSessionID = string.Empty;
            try
            {
                vSessionID = EDMGetSession();
                if (string.IsNullOrEmpty(vSessionID))
                    return 999;


                GetInvoiceStatusRequest checkReq = new GetInvoiceStatusRequest();
                checkReq.REQUEST_HEADER = this._requestHeader;
                checkReq.INVOICE = new INVOICE() { UUID = UUID, HEADER = new INVOICEHEADER() { DIRECTION = "OUT", ISACTIVESpecified = true, ISACTIVE = true } };

                GetInvoiceStatusResponse checkResp = this._service.GetInvoiceStatus(checkReq);
                if (!(string.IsNullOrEmpty(checkResp.INVOICE_STATUS.UUID)))
                {
                    invoiceStatus = getPORTALStatus(0, checkResp.INVOICE_STATUS.STATUS);
                    // A present but unmapped report status replaces a valid main code with "",
                    // which then returns 910.
                    if (!string.IsNullOrEmpty(checkResp.INVOICE_STATUS.EARCHIVE_REPORT_STATUS))
                        invoiceStatus = getPORTALStatus(0, checkResp.INVOICE_STATUS.EARCHIVE_REPORT_STATUS);
                    if (!string.IsNullOrEmpty(checkResp.INVOICE_STATUS.EARCHIVE_CANCEL_REPORT_STATUS))
                        invoiceStatus = getPORTALStatus(0, checkResp.INVOICE_STATUS.EARCHIVE_CANCEL_REPORT_STATUS);
                }
                if (string.IsNullOrEmpty(invoiceStatus)) return 910;

                return System.Convert.ToInt32(invoiceStatus.Trim());
            }
            catch (System.ServiceModel.FaultException<ValvoVia.GarraNixIFAT.REQUEST_ERRORType> fex)
            {
                if (fex.Message == "Fatura bulunamadı")
                    return 910;
                else
                {
                    ShowSystemErrMessage(fex);
                    retVal = 910;
                }
            }
            catch (System.ServiceModel.FaultException fex)
            {
                ShowSystemErrMessage(fex);
            }
            catch (System.Exception exp)
            {
                ShowSystemErrMessage(exp);
            }
            return retVal;
        }

        /// <summary>
        /// Same precedence and return codes as CheckArcInvoice, but the query carries no ISACTIVE
        /// filter.
        /// </summary>
        public int CheckArcInvoiceCancel(string UUID)
        {
            int retVal = -2;
            string invoiceStatus = string.Empty;
            string vSessionID = string.Empty;
            try
            {
                vSessionID = EDMGetSession();
                if (string.IsNullOrEmpty(vSessionID))
                    return 999;


                GetInvoiceStatusRequest checkReq = new GetInvoiceStatusRequest();
                checkReq.REQUEST_HEADER = this._requestHeader;
                checkReq.INVOICE = new INVOICE() { UUID = UUID, HEADER = new INVOICEHEADER() { DIRECTION = "OUT" } };

                GetInvoiceStatusResponse checkResp = this._service.GetInvoiceStatus(checkReq);
                if (!(string.IsNullOrEmpty(checkResp.INVOICE_STATUS.UUID)))
                {
                    invoiceStatus = getPORTALStatus(0, checkResp.INVOICE_STATUS.STATUS);
                    if (!string.IsNullOrEmpty(checkResp.INVOICE_STATUS.EARCHIVE_REPORT_STATUS))
                        invoiceStatus = getPORTALStatus(0, checkResp.INVOICE_STATUS.EARCHIVE_REPORT_STATUS);
                    if (!string.IsNullOrEmpty(checkResp.INVOICE_STATUS.EARCHIVE_CANCEL_REPORT_STATUS))
                        invoiceStatus = getPORTALStatus(0, checkResp.INVOICE_STATUS.EARCHIVE_CANCEL_REPORT_STATUS);
                }
                if (string.IsNullOrEmpty(invoiceStatus)) return 910;

                return System.Convert.ToInt32(invoiceStatus.Trim());
            }
            catch (System.ServiceModel.FaultException<ValvoVia.GarraNixIFAT.REQUEST_ERRORType> fex)
            {
                if (fex.Message == "Fatura bulunamadı")
                    return 910;
                else
                {
                    ShowSystemErrMessage(fex);
                    retVal = 910;
                }
            }
            catch (System.ServiceModel.FaultException fex)
            {
                ShowSystemErrMessage(fex);
            }
            catch (System.Exception exp)
            {
                ShowSystemErrMessage(exp);
            }
            return retVal;
        }

        /// <summary>
        /// Returns the label of the main status, but a present report or cancel-report status
        /// replaces it with that status's numeric code. The caller may therefore get "208" instead
        /// of a label. It returns "" without a session, for an unknown invoice, and on faults or
        /// errors.
        /// </summary>
        public string CheckArcInvoiceStatus(string UUID)
        {
            string invoiceStatus = string.Empty;
            string vSessionID = string.Empty;
            try
            {
                vSessionID = EDMGetSession();
                if (string.IsNullOrEmpty(vSessionID))
                    return "";

                GetInvoiceStatusRequest checkReq = new GetInvoiceStatusRequest();
                checkReq.REQUEST_HEADER = this._requestHeader;
                checkReq.INVOICE = new INVOICE() { UUID = UUID, HEADER = new INVOICEHEADER() { DIRECTION = "OUT" } };

                GetInvoiceStatusResponse checkResp = this._service.GetInvoiceStatus(checkReq);
                if (!(string.IsNullOrEmpty(checkResp.INVOICE_STATUS.UUID)))
                {
                    invoiceStatus = getPORTALStatus(1, checkResp.INVOICE_STATUS.STATUS);
                    if (!string.IsNullOrEmpty(checkResp.INVOICE_STATUS.EARCHIVE_REPORT_STATUS))
                        invoiceStatus = getPORTALStatus(0, checkResp.INVOICE_STATUS.EARCHIVE_REPORT_STATUS);
                    if (!string.IsNullOrEmpty(checkResp.INVOICE_STATUS.EARCHIVE_CANCEL_REPORT_STATUS))
                        invoiceStatus = getPORTALStatus(0, checkResp.INVOICE_STATUS.EARCHIVE_CANCEL_REPORT_STATUS);
                }
                if (string.IsNullOrEmpty(invoiceStatus)) return "";

                return invoiceStatus;
            }
            catch (System.ServiceModel.FaultException<ValvoVia.GarraNixIFAT.REQUEST_ERRORType> fex)
            {
                if (fex.Message == "Fatura bulunamadı")
                    return "";
                else
                {
                    ShowSystemErrMessage(fex);
                    invoiceStatus = "";
                }
            }
            catch (System.ServiceModel.FaultException fex)
            {
                ShowSystemErrMessage(fex);
            }
            catch (System.Exception exp)
            {
                ShowSystemErrMessage(exp);
            }
            return invoiceStatus;
        }

        /// <summary>
        /// Downloads an outgoing e-archive invoice as XML, or as PDF when FileTypeExtension is
        /// exactly "PDF", and writes it to disk. It returns 0 when a file was written, 1 when
        /// nothing matched, 999 without a session, 910 on a request fault and -2 otherwise.
        /// </summary>
        public int GetArcInvoice(string XML_UUID, string FilePath, string FileName, string FileTypeExtension)
        {
            int retVal = -2;
            string vSessionID = string.Empty;
            try
            {
                vSessionID = EDMGetSession();
                if (string.IsNullOrEmpty(vSessionID))
                    return 999;

                GetInvoiceRequestINVOICE_SEARCH_KEY key = new GetInvoiceRequestINVOICE_SEARCH_KEY();
                key.DIRECTION = "OUT-EARCHIVE";
                key.READ_INCLUDED = true;
                key.READ_INCLUDEDSpecified = true;
                key.UUID = XML_UUID;
                key.ISARCHIVED = false;
                key.ISARCHIVEDSpecified = true;

                GetInvoiceRequest invReq = new GetInvoiceRequest();
                invReq.HEADER_ONLY = "N";
                invReq.INVOICE_CONTENT_TYPE = INVOICE_CONTENT_TYPE.XML;
                // Only the exact upper-case "PDF" switches the format; "pdf" or "Pdf" still
                // downloads XML with a ".xml" name.
                if (FileTypeExtension == "PDF")
                    invReq.INVOICE_CONTENT_TYPE = INVOICE_CONTENT_TYPE.PDF;
                invReq.INVOICE_SEARCH_KEY = key;
                invReq.REQUEST_HEADER = this._requestHeader;
                INVOICE[] invList = this._service.GetInvoice(invReq);
                if (invList.Count() > 0)
                {
                    foreach (INVOICE inv in invList)
                    {
                        byte[] icerik = inv.CONTENT.Value;
                        string ettn = inv.ID;
                        string gonderici = inv.HEADER.SENDER.ToString();
                        // The generated name ends in ".pdf" for PDF content, else ".xml". A
                        // non-empty FileName replaces it with that full path, so with several
                        // results only the last one remains.
                        string XMLFileName = FilePath + "\\" + ToFileNamePart(gonderici) + "_" + ToFileNamePart(ettn) + (FileTypeExtension == "PDF" ? ".pdf" : ".xml");
                        if (!string.IsNullOrEmpty(FileName))
                            XMLFileName = FileName;
                        System.IO.File.WriteAllBytes(XMLFileName, icerik);
                    }
                    retVal = 0;
                }
                else
                {
                    retVal = 1;
                }
            }
            catch (System.ServiceModel.FaultException<ValvoVia.GarraNixIFAT.REQUEST_ERRORType> fex)
            {
                ShowSystemErrMessage(fex);
                retVal = 910;
            }
            catch (System.ServiceModel.FaultException fex)
            {
                ShowSystemErrMessage(fex);
            }
            catch (System.Exception exp)
            {
                ShowSystemErrMessage(exp);
            }
            return retVal;
        }

        /// <summary>
        /// Writes incoming e-invoice headers in a date range with the same parsing and row steps as
        /// GetInvoiceListFile. Each row has three extra fields: "ELEKTRONIK", an internet-sale flag
        /// and the kind "EInvoice". Here an empty result returns 1 and leaves XMLListFile
        /// untouched, and the type and profile are written without defaults.
        /// </summary>
        public int GetIncomingInvoiceListFile(string XMLListFile, string IlkTarih, string SonTarih, int OkunduFlag)
        {
            int retVal = -2;
            string vSessionID = string.Empty;
            try
            {
                vSessionID = EDMGetSession();
                if (string.IsNullOrEmpty(vSessionID))
                    return 999;

                int iDay = int.Parse(IlkTarih.Substring(0, 2));
                int iMonth = int.Parse(IlkTarih.Substring(3, 2));
                int iYear = int.Parse(IlkTarih.Substring(6, 4));
                DateTime dIlkTarih = new DateTime(iYear, iMonth, iDay);

                int jDay = int.Parse(SonTarih.Substring(0, 2));
                int jMonth = int.Parse(SonTarih.Substring(3, 2));
                int jYear = int.Parse(SonTarih.Substring(6, 4));
                DateTime dSonTarih = new DateTime(jYear, jMonth, jDay, 23, 59, 59);

                GetInvoiceRequestINVOICE_SEARCH_KEY key = new GetInvoiceRequestINVOICE_SEARCH_KEY();
                key.DIRECTION = "IN";
                key.START_DATE = dIlkTarih;
                key.START_DATESpecified = true;
                key.END_DATE = dSonTarih;
                key.END_DATESpecified = true;
                key.READ_INCLUDED = OkunduFlag == 1 ? true : false;
                key.READ_INCLUDEDSpecified = true;
                key.ISARCHIVED = false;
                key.ISARCHIVEDSpecified = true;

                GetInvoiceRequest invReq = new GetInvoiceRequest();
                invReq.HEADER_ONLY = "Y";
                invReq.INVOICE_CONTENT_TYPE = INVOICE_CONTENT_TYPE.XML;
                invReq.INVOICE_SEARCH_KEY = key;
                invReq.REQUEST_HEADER = this._requestHeader;
                INVOICE[] invList = this._service.GetInvoice(invReq);
                if (invList.Count() > 0)
                {
                    TextWriter tw;
                    tw = new StreamWriter(XMLListFile, false, System.Text.Encoding.GetEncoding("windows-1254"));
                    foreach (INVOICE inv in invList)
                    {
                        string uuid = inv.UUID.ToString();
                        string ID = "";
                        if (string.IsNullOrEmpty(inv.ID))
                        {
                            continue;
                        }
                        else
                            ID = inv.ID.ToString();
                        string sender = inv.HEADER.SENDER.ToString();
                        string ihTarih = string.Format("{0:dd/MM/yyyy}", inv.HEADER.ISSUE_DATE);
                        if (ihTarih.Contains("-")) ihTarih = ihTarih.Replace('-', '/');
                        if (ihTarih.Contains(" ")) ihTarih = ihTarih.Replace(' ', '/');
                        if (ihTarih.Contains(".")) ihTarih = ihTarih.Replace('.', '/');
                        if (ihTarih.Contains(":")) ihTarih = ihTarih.Replace(':', '/');
                        string alici = inv.HEADER.SUPPLIER.Replace('\r', ' ').Replace('\n', ' ').Replace('\t', ' ').Replace('\f', ' ').Trim();
                        string toplam = inv.HEADER.PAYABLE_AMOUNT.Value.ToString();
                        // Unlike GetInvoiceListFile, there is no default here for a missing type
                        // or profile.
                        string tip = inv.HEADER.INVOICE_TYPE.ToString();
                        if (tip.ToUpper() == "Exemptions".ToUpper()) tip = "ISTISNA";
                        if (tip.ToUpper() == "With Holding".ToUpper()) tip = "TEVKIFAT";
                        if (tip.ToUpper() == "Sales".ToUpper()) tip = "SATIS";
                        string profile = inv.HEADER.PROFILEID.ToString();
                        string detStatus = getPORTALStatus(0, inv.HEADER.STATUS);
                        string status = getPORTALStatus(1, inv.HEADER.STATUS);
                        string efType = "ELEKTRONIK";
                        string isInternetSatis = "0";
                        // The flag is "1" only when INVOICE_SEND_TYPE is exactly "İnternet Satış";
                        // any other value gives "0".
                        if (inv.HEADER.INVOICE_SEND_TYPE == "İnternet Satış") isInternetSatis = "1";
                        string invoiceKind = "EInvoice";
                        // Each row has thirteen fields, each ending in ";": the ten fields of
                        // GetInvoiceListFile, then "ELEKTRONIK", the 0/1 internet-sale flag and
                        // "EInvoice".
                        string yaz = uuid + ";" + ID + ";" + ihTarih + ";" + tip + ";" + profile + ";" + toplam + ";" + alici + ";" + sender + ";" + detStatus + ";" + status + ";" + efType + ";" + isInternetSatis + ";" + invoiceKind + ";";
                        tw.WriteLine(yaz);
                        tw.Flush();
                    }
                    tw.Close();
                    retVal = 0;
                }
                else
                {
                    retVal = 1;
                }
            }
            catch (System.ServiceModel.FaultException<ValvoVia.GarraNixIFAT.REQUEST_ERRORType> fex)
            {
                ShowSystemErrMessage(fex);
                retVal = 910;
            }
            catch (System.ServiceModel.FaultException fex)
            {
                ShowSystemErrMessage(fex);
            }
            catch (System.Exception exp)
            {
                ShowSystemErrMessage(exp);
            }
            return retVal;
        }

        /// <summary>
        /// Same as GetIncomingInvoiceListFile, but it searches sent e-invoices (DIRECTION
        /// "OUT-EINVOICE"). It writes the same thirteen-field rows, and an empty result returns 1
        /// with the file left untouched.
        /// </summary>
        public int GetSentInvoiceListFile(string XMLListFile, string IlkTarih, string SonTarih, int OkunduFlag)
        {
            int retVal = -2;
            string vSessionID = string.Empty;
            try
            {
                vSessionID = EDMGetSession();
                if (string.IsNullOrEmpty(vSessionID))
                    return 999;

                int iDay = int.Parse(IlkTarih.Substring(0, 2));
                int iMonth = int.Parse(IlkTarih.Substring(3, 2));
                int iYear = int.Parse(IlkTarih.Substring(6, 4));
                DateTime dIlkTarih = new DateTime(iYear, iMonth, iDay);

                int jDay = int.Parse(SonTarih.Substring(0, 2));
                int jMonth = int.Parse(SonTarih.Substring(3, 2));
                int jYear = int.Parse(SonTarih.Substring(6, 4));
                DateTime dSonTarih = new DateTime(jYear, jMonth, jDay, 23, 59, 59);

                GetInvoiceRequestINVOICE_SEARCH_KEY key = new GetInvoiceRequestINVOICE_SEARCH_KEY();
                // This direction value selects sent e-invoices. Sent e-archive invoices are listed
                // with "OUT-EARCHIVE" in GetArcInvoiceListFile.
                key.DIRECTION = "OUT-EINVOICE";
                key.START_DATE = dIlkTarih;
                key.START_DATESpecified = true;
                key.END_DATE = dSonTarih;
                key.END_DATESpecified = true;
                key.READ_INCLUDED = OkunduFlag == 1 ? true : false;
                key.READ_INCLUDEDSpecified = true;
                key.ISARCHIVED = false;
                key.ISARCHIVEDSpecified = true;

                GetInvoiceRequest invReq = new GetInvoiceRequest();
                invReq.HEADER_ONLY = "Y";
                invReq.INVOICE_CONTENT_TYPE = INVOICE_CONTENT_TYPE.XML;
                invReq.INVOICE_SEARCH_KEY = key;
                invReq.REQUEST_HEADER = this._requestHeader;
                INVOICE[] invList = this._service.GetInvoice(invReq);
                if (invList.Count() > 0)
                {
                    TextWriter tw;
                    tw = new StreamWriter(XMLListFile, false, System.Text.Encoding.GetEncoding("windows-1254"));
                    foreach (INVOICE inv in invList)
                    {
                        string uuid = inv.UUID.ToString();
                        string ID = "";
                        if (string.IsNullOrEmpty(inv.ID))
                        {
                            continue;
                        }
                        else
                            ID = inv.ID.ToString();
                        string sender = inv.HEADER.SENDER.ToString();
                        string ihTarih = string.Format("{0:dd/MM/yyyy}", inv.HEADER.ISSUE_DATE);
                        if (ihTarih.Contains("-")) ihTarih = ihTarih.Replace('-', '/');
                        if (ihTarih.Contains(" ")) ihTarih = ihTarih.Replace(' ', '/');
                        if (ihTarih.Contains(".")) ihTarih = ihTarih.Replace('.', '/');
                        if (ihTarih.Contains(":")) ihTarih = ihTarih.Replace(':', '/');
                        string alici = inv.HEADER.SUPPLIER.Replace('\r', ' ').Replace('\n', ' ').Replace('\t', ' ').Replace('\f', ' ').Trim();
                        string toplam = inv.HEADER.PAYABLE_AMOUNT.Value.ToString();
                        string tip = inv.HEADER.INVOICE_TYPE.ToString();
                        if (tip.ToUpper() == "Exemptions".ToUpper()) tip = "ISTISNA";
                        if (tip.ToUpper() == "With Holding".ToUpper()) tip = "TEVKIFAT";
                        if (tip.ToUpper() == "Sales".ToUpper()) tip = "SATIS";
                        string profile = inv.HEADER.PROFILEID.ToString();
                        string detStatus = getPORTALStatus(0, inv.HEADER.STATUS);
                        string status = getPORTALStatus(1, inv.HEADER.STATUS);
                        string efType = "ELEKTRONIK";
                        string isInternetSatis = "0";
                        if (inv.HEADER.INVOICE_SEND_TYPE == "İnternet Satış") isInternetSatis = "1";
                        string invoiceKind = "EInvoice";
                        string yaz = uuid + ";" + ID + ";" + ihTarih + ";" + tip + ";" + profile + ";" + toplam + ";" + alici + ";" + sender + ";" + detStatus + ";" + status + ";" + efType + ";" + isInternetSatis + ";" + invoiceKind + ";";
                        tw.WriteLine(yaz);
                        tw.Flush();
                    }
                    tw.Close();
                    retVal = 0;
                }
                else
                {
                    retVal = 1;
                }
                
            }
            catch (System.ServiceModel.FaultException<ValvoVia.GarraNixIFAT.REQUEST_ERRORType> fex)
            {
                ShowSystemErrMessage(fex);
                retVal = 910;
            }
            catch (System.ServiceModel.FaultException fex)
            {
                ShowSystemErrMessage(fex);
            }
            catch (System.Exception exp)
            {
                ShowSystemErrMessage(exp);
            }
            return retVal;
        }

        /// <summary>
        /// Same row layout for sent e-archive invoices, with kind "EArchive". The archived filter
        /// is not set, and an empty result returns 0 with an empty file.
        /// </summary>
        public int GetArcInvoiceListFile(string XMLListFile, string IlkTarih, string SonTarih, int OkunduFlag)
        {
            int retVal = -2;
            string vSessionID = string.Empty;
            try
            {
                vSessionID = EDMGetSession();
                if (string.IsNullOrEmpty(vSessionID))
                    return 999;

                int iDay = int.Parse(IlkTarih.Substring(0, 2));
                int iMonth = int.Parse(IlkTarih.Substring(3, 2));
                int iYear = int.Parse(IlkTarih.Substring(6, 4));
                DateTime dIlkTarih = new DateTime(iYear, iMonth, iDay);

                int jDay = int.Parse(SonTarih.Substring(0, 2));
                int jMonth = int.Parse(SonTarih.Substring(3, 2));
                int jYear = int.Parse(SonTarih.Substring(6, 4));
                DateTime dSonTarih = new DateTime(jYear, jMonth, jDay, 23, 59, 59);

                GetInvoiceRequestINVOICE_SEARCH_KEY key = new GetInvoiceRequestINVOICE_SEARCH_KEY();
                // Sent e-archive invoices; GetArcInvoice uses the same direction value to fetch
                // their content.
                key.DIRECTION = "OUT-EARCHIVE";
                key.START_DATE = dIlkTarih;
                key.START_DATESpecified = true;
                key.END_DATE = dSonTarih;
                key.END_DATESpecified = true;
                key.READ_INCLUDED = OkunduFlag == 1 ? true : false;
                key.READ_INCLUDEDSpecified = true;

                GetInvoiceRequest invReq = new GetInvoiceRequest();
                invReq.HEADER_ONLY = "Y";
                invReq.INVOICE_CONTENT_TYPE = INVOICE_CONTENT_TYPE.XML;
                invReq.INVOICE_SEARCH_KEY = key;
                invReq.REQUEST_HEADER = this._requestHeader;
                INVOICE[] invList = this._service.GetInvoice(invReq);
                if (invList.Count() > 0)
                {
                    TextWriter tw;
                    tw = new StreamWriter(XMLListFile, false, System.Text.Encoding.GetEncoding("windows-1254"));
                    foreach (INVOICE inv in invList)
                    {
                        string uuid = inv.UUID.ToString();
                        string ID = "";
                        if (string.IsNullOrEmpty(inv.ID))
                        {
                            continue;
                        }
                        else
                            ID = inv.ID.ToString();
                        string sender = inv.HEADER.SENDER.ToString();
                        string ihTarih = string.Format("{0:dd/MM/yyyy}", inv.HEADER.ISSUE_DATE);
                        if (ihTarih.Contains("-")) ihTarih = ihTarih.Replace('-', '/');
                        if (ihTarih.Contains(" ")) ihTarih = ihTarih.Replace(' ', '/');
                        if (ihTarih.Contains(".")) ihTarih = ihTarih.Replace('.', '/');
                        if (ihTarih.Contains(":")) ihTarih = ihTarih.Replace(':', '/');
                        string alici = inv.HEADER.SUPPLIER.Replace('\r', ' ').Replace('\n', ' ').Replace('\t', ' ').Replace('\f', ' ').Trim();
                        string toplam = inv.HEADER.PAYABLE_AMOUNT.Value.ToString();
                        string tip = inv.HEADER.INVOICE_TYPE.ToString();
                        if (tip.ToUpper() == "Exemptions".ToUpper()) tip = "ISTISNA";
                        if (tip.ToUpper() == "With Holding".ToUpper()) tip = "TEVKIFAT";
                        if (tip.ToUpper() == "Sales".ToUpper()) tip = "SATIS";
                        string profile = inv.HEADER.PROFILEID.ToString();
                        string detStatus = getPORTALStatus(0, inv.HEADER.STATUS);
                        string status = getPORTALStatus(1, inv.HEADER.STATUS);
                        string efType = "ELEKTRONIK";
                        string isInternetSatis = "0";
                        if (inv.HEADER.INVOICE_SEND_TYPE == "İnternet Satış") isInternetSatis = "1";
                        // The kind field is the only value in the row that differs from the
                        // e-invoice lists.
                        string invoiceKind = "EArchive";
                        string yaz = uuid + ";" + ID + ";" + ihTarih + ";" + tip + ";" + profile + ";" + toplam + ";" + alici + ";" + sender + ";" + detStatus + ";" + status + ";" + efType + ";" + isInternetSatis + ";" + invoiceKind + ";";
                        tw.WriteLine(yaz);
                        tw.Flush();
                    }
                    tw.Close();
                }
                else
                    File.WriteAllText(XMLListFile, "");
                retVal = 0;
            }
            catch (System.ServiceModel.FaultException<ValvoVia.GarraNixIFAT.REQUEST_ERRORType> fex)
            {
                ShowSystemErrMessage(fex);
                retVal = 910;
            }
            catch (System.ServiceModel.FaultException fex)
            {
                ShowSystemErrMessage(fex);
            }
            catch (System.Exception exp)
            {
                ShowSystemErrMessage(exp);
            }
            return retVal;
        }

        /// <summary>
        /// Marks the e-archive invoice with the given UUID as READ, with the same request and
        /// return codes as MarkInvoice: 0, 999, 910 on a request fault, or -2.
        /// </summary>
        public int MarkArcInvoice(string XML_UUID)
        {
            int retVal = -2;
            string vSessionID = string.Empty;
            try
            {
                vSessionID = EDMGetSession();
                if (string.IsNullOrEmpty(vSessionID))
                    return 999;


                var markInvoiceReq = new MarkInvoiceRequest();
                var markInvoiceResp = new MarkInvoiceResponse();

                MarkInvoiceRequest req = new MarkInvoiceRequest();
                req.REQUEST_HEADER = this._requestHeader;
                MarkInvoiceRequest req_1 = req;
                MarkInvoiceRequestMARK mark = new MarkInvoiceRequestMARK();
                mark.valueSpecified = true;
                mark.value = MarkInvoiceRequestMARKValue.READ;
                mark.INVOICE = new INVOICE[] { new INVOICE { UUID = XML_UUID } };
                req_1.MARK = mark;
                markInvoiceReq = req;
                markInvoiceResp = this._service.MarkInvoice(markInvoiceReq);
                retVal = 0;
            }
            catch (System.ServiceModel.FaultException<ValvoVia.GarraNixIFAT.REQUEST_ERRORType> fex)
            {
                ShowSystemErrMessage(fex);
                retVal = 910;
            }
            catch (System.ServiceModel.FaultException fex)
            {
                ShowSystemErrMessage(fex);
            }
            catch (System.Exception exp)
            {
                ShowSystemErrMessage(exp);
            }
            return retVal;
        }
        #endregion e-arşiv
        /// <summary>
        /// Returns the remaining counter reported by the service, COUNTER_LEFT, as text. It returns
        /// "" without a session, on a request fault (silently) and on other faults or errors (after
        /// a message box).
        /// </summary>
        public string CheckCounter(string vkn_tckn)
        {
            string retVal = string.Empty;
            string vSessionID = string.Empty;
            try
            {
                vSessionID = EDMGetSession();
                if (string.IsNullOrEmpty(vSessionID))
                    return "";
                // The request carries only the session header.
                CheckCounterRequest counter_Req = new CheckCounterRequest();
                counter_Req.REQUEST_HEADER = this._requestHeader;
                CheckCounterResponse counter_Resp = _service.CheckCounter(counter_Req);
                retVal = counter_Resp.COUNTER_LEFT.ToString();
            }
            catch (System.ServiceModel.FaultException<ValvoVia.GarraNixIFAT.REQUEST_ERRORType>)
            {
            }
            catch (System.ServiceModel.FaultException fex)
            {
                ShowSystemErrMessage(fex);
            }
            catch (System.Exception exp)
            {
                ShowSystemErrMessage(exp);
            }
            return retVal;
        }

        /// <summary>
        /// Downloads the registered-user list in its XML variant and writes the returned bytes to
        /// ZIPFilePath\EFatGIBUser.zip, overwriting any earlier copy. It returns 0 after writing,
        /// 999 without a session and -2 on any error. The typed request fault derives from
        /// FaultException, so it is caught by the first handler here and also gives -2, not 910.
        /// </summary>
        public int GetInvoiceCustomerListFile(string ZIPFilePath)
        {
            int retVal = -2;
            string vSessionID = string.Empty;
            try
            {
                vSessionID = EDMGetSession();
                if (string.IsNullOrEmpty(vSessionID))
                    return 999;

                GetUserListBinaryRequest req = new GetUserListBinaryRequest();
                req.TYPE = ValvoVia.GarraNixIFAT.GetUserListBinaryRequestTYPE.XML;
                req.REQUEST_HEADER = this._requestHeader;
                GetUserListBinaryResponse resp = this._service.GetUserListBinary(req);

                // Item.Value holds the raw binary content, written to disk as is without
                // unpacking.
                var ZIPData = resp.Item.Value;
                string ZIPFile = ZIPFilePath + "\\EFatGIBUser.zip";
                System.IO.File.WriteAllBytes(ZIPFile, ZIPData);                
                retVal = 0;
            }
            catch (System.ServiceModel.FaultException fex)
            {
                ShowSystemErrMessage(fex);
            }
            catch (System.Exception exp)
            {
                ShowSystemErrMessage(exp);
            }
            return retVal;
        }
	}
}
