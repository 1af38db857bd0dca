/*
 * Wraps a SOAP client for an electronic despatch-note web service: it logs in, sends, queries,
 * accepts, rejects, cancels, marks and downloads despatch documents, and writes results to files
 * or returns numeric codes. GetInstance keeps one shared object, and its credentials live in
 * static fields. The constructor builds the binding, the endpoint and a request header whose
 * SESSION_ID "0" means not logged in. Each despatch, customer and counter operation first calls
 * EDMGetSession, which logs in once and caches the session id in that header, then sends a request
 * carrying the same header object. Most faults are shown in a message box and logged by
 * ShowSystemErrMessage, then turned into codes such as 999 (no session), 910 (portal error), 0
 * (success) or -2 (other failure).
 */
using System;
using System.Text;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.IO;
using ValvoVia.GarraNixIRS;
using GarraNixIRS = ValvoVia.GarraNixIRS;
using System.Reflection;

namespace ClassLibrary1
{
    /// <summary>
    /// Holds one client and one request header per instance. The credentials and proxy settings sit
    /// in static fields that every constructor call overwrites. Going through GetInstance keeps the
    /// static instance and the static credentials in step.
    /// </summary>
    class CyraRaEIrsEDM
    {
        #region Variables

        /// <summary>
        /// Used as the title of every message box shown here and as the prefix of the GetInstance
        /// argument error text.
        /// </summary>
        private static string EDMMessageCaption = "EDM Bilişim::E-Irsaliye Hata";
        /// <summary>
        /// Generated SOAP client built once in the constructor. Every service call goes through it,
        /// with the binding and endpoint fixed at construction.
        /// </summary>
        private GarraNixIRS.EIrsaliyeEDMPortClient _service;
        /// <summary>
        /// Shared object returned by GetInstance. EDMCloseSession and ClearInstance set it to null,
        /// so the next GetInstance call builds a new one.
        /// </summary>
        private static CyraRaEIrsEDM instance = null;
        /// <summary>
        /// Header sent with every request. SESSION_ID stays "0" until EDMGetSession stores a real
        /// id, and that value is the only record of login state. Requests pass this same object
        /// rather than a copy, so a field changed in one place shows in all later requests.
        /// </summary>
        private GarraNixIRS.REQUEST_HEADERType _requestHeader;
        private static string EDMCorporate;
        /// <summary>
        /// Login and password from the last construction. GetInstance compares new arguments
        /// against them, and EDMGetSession sends them at login.
        /// </summary>
        private static string EDMLogin;
        private static string EDMPassw;
        /// <summary>
        /// Receiver alias that SendDespatch uses both as the despatch TO field and as the request
        /// receiver. The constructor does not set it, so the caller has to assign it on the
        /// instance before sending.
        /// </summary>
        public string EDMPostBox;
        /// <summary>
        /// Server number: 5 selects the production endpoint and channel name, and any other value
        /// selects the test ones. GetInstance treats 0 as no server seen yet.
        /// </summary>
        private static int EDMServer;
        /// <summary>
        /// Sent as SECRET_KEY in the login request.
        /// </summary>
        private static string EDMApiKey;
        /// <summary>
        /// Proxy host. When it is not empty, the constructor routes traffic through it instead of
        /// the system default proxy.
        /// </summary>
        private static string EDMProxyServer;
        /// <summary>
        /// A non-empty proxy user switches on Basic proxy authentication, and the user and password
        /// are then put on the client credentials.
        /// </summary>
        private static string EDMProxyUser;
        private static string EDMProxyPassw;
        #endregion


        #region public static CyraRaEIrsEDM GetInstance()
        /// <summary>
        /// Returns the shared object, building it on first use or when the login, password or
        /// server number differ from the stored ones. A change of API key, corporate code or proxy
        /// settings alone keeps the old instance. Example: after a first call with server 5, a call
        /// with server 1 and the same login builds a new instance that talks to the test endpoint.
        /// </summary>
        public static CyraRaEIrsEDM GetInstance(int ServerNumber, string ServerApiKey, string Corporate, string Login, string Passw, string ProxyServer, string ProxyUser, string ProxyPassw)
        {
            // Trim runs before the empty test, so a login made only of spaces counts as missing. A
            // null login or password throws NullReferenceException from Trim instead of this
            // ArgumentException.
            if ((string.IsNullOrEmpty(Login.Trim())) || (string.IsNullOrEmpty(Passw.Trim())))
            {
                throw new ArgumentException(
                    EDMMessageCaption + "\r\n" + "Kullanıcı bağlantı bilgileri eksik veya hatalı!.");
            }
            // On first use the constructor also fills the static fields that later calls compare
            // against.
            if (instance == null)
            {
                instance = new CyraRaEIrsEDM(ServerNumber, ServerApiKey, Corporate, Login, Passw,
                    ProxyServer, ProxyUser, ProxyPassw);
            }
            else
            {
                // Credentials are compared against the static copies from the last construction or
                // switch. A change of login, password or server builds a new instance; it forces a
                // logout first only while a session is open (SESSION_ID other than "0").
                if (((!string.IsNullOrEmpty(EDMLogin)) && (EDMLogin != Login)) || ((!string.IsNullOrEmpty(EDMPassw)) && (EDMPassw != Passw)) || ((EDMServer > 0) && (EDMServer != ServerNumber)))
                {
                    // The open session is logged out (which drops the shared instance), and a new
                    // instance is built with the new values, its endpoint following the server number.
                    if (instance._requestHeader.SESSION_ID != "0")
                        instance.EDMCloseSession();
                    instance = new CyraRaEIrsEDM(ServerNumber, ServerApiKey, Corporate, Login, Passw, ProxyServer, ProxyUser, ProxyPassw);
                }
            }
            // The same object goes to every caller until a credential change or a logout replaces
            // it.
            return instance;
        }
        /// <summary>
        /// Drops the shared instance and blanks every static setting. Because instance is null
        /// afterwards, the next GetInstance builds a fresh object whatever the blanked values are.
        /// No Logout request is sent here.
        /// </summary>
        public void ClearInstance()
        {
            if (instance != null) instance = null;
            EDMCorporate = string.Empty;
            EDMLogin = string.Empty;
            EDMPassw = string.Empty;
            EDMServer = 0;
            EDMApiKey = string.Empty;
            EDMProxyServer = string.Empty;
            EDMProxyUser = string.Empty;
            EDMProxyPassw = string.Empty;
        }
        #endregion

        /// <summary>
        /// Copies the arguments into the static fields, then builds a basic HTTP binding over
        /// HTTPS, picks the endpoint from the server number, applies the proxy, creates the client
        /// and prepares a header with SESSION_ID "0". No network call happens here, because login
        /// waits for the first EDMGetSession. Login and proxy fields are trimmed, while both
        /// passwords are kept as given. A null ProxyServer or ProxyUser throws from Trim.
        /// </summary>
        public CyraRaEIrsEDM(int ServerNumber, string ServerApiKey, string Corporate, string Login, string Passw,
            string ProxyServer, string ProxyUser, string ProxyPassw)
        {
            EDMCorporate = Corporate.Trim();
            EDMLogin = Login.Trim();
            EDMPassw = Passw;
            EDMServer = ServerNumber;
            EDMApiKey = ServerApiKey;
            EDMProxyServer = ProxyServer.Trim();
            EDMProxyUser = ProxyUser.Trim();
            EDMProxyPassw = ProxyPassw;

            System.ServiceModel.BasicHttpBinding defaultBinding = new System.ServiceModel.BasicHttpBinding();
            System.ServiceModel.EndpointAddress defaultEndpointAddress;
            defaultBinding.Name = "IntegrationServiceSoap";
            defaultBinding.CloseTimeout = System.TimeSpan.Parse("00:03:00");
            defaultBinding.OpenTimeout = System.TimeSpan.Parse("00:03:00");
            defaultBinding.ReceiveTimeout = System.TimeSpan.Parse("00:05:00");
            defaultBinding.SendTimeout = System.TimeSpan.Parse("00:05:00");

            // Cookies are off, so the session travels only in the SESSION_ID header field and not
            // in an HTTP cookie.
            defaultBinding.AllowCookies = false;
            defaultBinding.BypassProxyOnLocal = false;
            defaultBinding.HostNameComparisonMode = System.ServiceModel.HostNameComparisonMode.StrongWildcard;
            // The buffer and message limits are raised to int.MaxValue. Under the default 64 KB
            // limits, large replies such as full despatch content or the zipped user list would be
            // refused.
            defaultBinding.MaxBufferSize = int.MaxValue;
            defaultBinding.MaxBufferPoolSize = System.Int32.MaxValue;
            defaultBinding.MaxReceivedMessageSize = System.Int32.MaxValue;
            defaultBinding.MessageEncoding = System.ServiceModel.WSMessageEncoding.Text;
            defaultBinding.TextEncoding = System.Text.Encoding.UTF8;
            defaultBinding.TransferMode = System.ServiceModel.TransferMode.Buffered;
            defaultBinding.UseDefaultWebProxy = true;

            defaultBinding.ReaderQuotas.MaxDepth = int.MaxValue;
            defaultBinding.ReaderQuotas.MaxStringContentLength = int.MaxValue;
            defaultBinding.ReaderQuotas.MaxArrayLength = int.MaxValue;
            // MaxBytesPerRead is the only reader quota kept at a small fixed size.
            defaultBinding.ReaderQuotas.MaxBytesPerRead = 4096;
            defaultBinding.ReaderQuotas.MaxNameTableCharCount = int.MaxValue;

            // Transport security means HTTPS. No client credentials are set here, and the
            // proxy credentials are switched below when a proxy is configured.
            defaultBinding.Security.Mode = System.ServiceModel.BasicHttpSecurityMode.Transport;
            defaultBinding.Security.Transport.ClientCredentialType = System.ServiceModel.HttpClientCredentialType.None;
            defaultBinding.Security.Transport.ProxyCredentialType = System.ServiceModel.HttpProxyCredentialType.None;
            defaultBinding.Security.Transport.Realm = "";
            // Message-level credential settings take effect only in message security modes. With
            // Transport mode they are set but do not change this binding.
            defaultBinding.Security.Message.ClientCredentialType = System.ServiceModel.BasicHttpMessageCredentialType.Certificate;
            defaultBinding.Security.Message.AlgorithmSuite = System.ServiceModel.Security.SecurityAlgorithmSuite.Default;


            // SecurityProtocol is a process-wide setting, so from here on every
            // ServicePointManager-based connection in the process is limited to TLS 1.2, not just
            // this client.
            System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;
            // Server number 5 is the only value that selects the production endpoint. Every other
            // number, including 0, goes to the test endpoint.
            if (EDMServer == 5)
                defaultEndpointAddress = new System.ServiceModel.EndpointAddress(new System.Uri("https://etaws.edmbilisim.com.tr/EFaturaEDM/EIrsaliyeEDM.svc"));
            else
                defaultEndpointAddress = new System.ServiceModel.EndpointAddress(new System.Uri("https://test.edmbilisim.com.tr/EFaturaEDM21ea/EIrsaliyeEDM.svc"));

            // A proxy is set only when a host was given. Otherwise UseDefaultWebProxy stays true
            // and the system proxy applies.
            if (!string.IsNullOrEmpty(EDMProxyServer))
            {
                if (!string.IsNullOrEmpty(EDMProxyUser))
                    defaultBinding.Security.Transport.ProxyCredentialType = System.ServiceModel.HttpProxyCredentialType.Basic;
                else
                    defaultBinding.Security.Transport.ProxyCredentialType = System.ServiceModel.HttpProxyCredentialType.None;
                defaultBinding.UseDefaultWebProxy = false;
                // The host is appended after the http scheme as given, so a value like name:8080
                // keeps its port.
                defaultBinding.ProxyAddress = new System.Uri(string.Format("http://{0}",EDMProxyServer.Trim()));
            }

            // The proxy user name and password go on ClientCredentials.UserName, which Basic proxy
            // authentication draws on.
            _service = new GarraNixIRS.EIrsaliyeEDMPortClient(defaultBinding, defaultEndpointAddress);
            if (!string.IsNullOrEmpty(EDMProxyServer) && (!string.IsNullOrEmpty(EDMProxyUser)))
            {
                _service.ClientCredentials.UserName.UserName = EDMProxyUser;
                _service.ClientCredentials.UserName.Password = EDMProxyPassw;
            }
            // CLIENT_TXN_ID is a new GUID per instance and is reused in every request this
            // instance sends. ACTION_DATE holds the construction time until EDMGetSession
            // refreshes it.
            _requestHeader = new REQUEST_HEADERType();
            _requestHeader.SESSION_ID = "0";
            _requestHeader.CLIENT_TXN_ID = System.Guid.NewGuid().ToString();
            _requestHeader.APPLICATION_NAME = "DOCBRIDGE CONNECTOR v1.0";
            // The channel name follows the same server-5 rule as the endpoint.
            if (EDMServer == 5)
                _requestHeader.CHANNEL_NAME = "PROD company";
            else
                _requestHeader.CHANNEL_NAME = "TEST company";
            _requestHeader.HOSTNAME = "DOCBRIDGE-PRODUCTION";
            _requestHeader.ACTION_DATE = System.DateTime.Now;
            _requestHeader.ACTION_DATESpecified = true;
            _requestHeader.REASON = "E-Irsaliye/E-Arşiv gönder-al-CANLI";
            _requestHeader.COMPRESSED = "N";
        }

        #region Genel function ler

        /// <summary>
        /// Shows the exception message, with the inner message on a second line, in a modal error
        /// box. It then appends the same text and the full exception to ValvoVia.log in the folder
        /// of the executing assembly. The call blocks until the user closes the box.
        /// </summary>
        public void ShowSystemErrMessage(Exception exp)
        {
            string caption = "Hata: " + exp.Message;
            if (exp.InnerException != null)
                caption = caption + "\r" + exp.InnerException.Message;
            #region Session Sorunu
            // A message containing that exact session text resets SESSION_ID to "0", so the next
            // EDMGetSession logs in again instead of reusing the lost session.
            if (exp.Message.Contains("Aktif Session bulunamadı"))
            {
                _requestHeader.SESSION_ID = "0";
                caption += "\rBağlantı zaman aşımına uğradı. Lütfen tekrar deneyiniz.!";
            }
            #endregion
            System.Windows.Forms.MessageBox.Show(caption, EDMMessageCaption,
                System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error,
                System.Windows.Forms.MessageBoxDefaultButton.Button1);
            // Any failure to open or write the log is caught and discarded, so error reporting
            // never throws back to the caller.
            try
            {
                string localPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                string localFilePath = Path.Combine(localPath, "ValvoVia.log");
                using (StreamWriter sw = File.AppendText(localFilePath))
                {
                    // The "/" and ":" in this pattern follow the current culture's separators.
                    sw.WriteLine("E-Irsaliye {0} => {1}", DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss"), caption);
                    sw.WriteLine(exp.ToString());
                    sw.WriteLine("------------------------------------------------------------------------------------------------------------");
                    sw.Flush();
                }
            }
            catch (Exception expp)
            {
                caption = expp.Message;
            }
        }

        /// <summary>
        /// Returns the cached session id while SESSION_ID is not "0". Otherwise it logs in with the
        /// stored login, password and API key and keeps the returned id in the shared header. After
        /// a login fault it shows a message and returns "", which callers turn into 999 or an empty
        /// result. Exceptions other than FaultException, such as connection errors, are not caught
        /// here and reach the caller's own catch.
        /// </summary>
        public string EDMGetSession()
        {
            if (_requestHeader.SESSION_ID != "0")
                return _requestHeader.SESSION_ID;
            string _session = string.Empty;
            string sErrorMessage = "Kullanıcı bağlantı bilgileri hatalı veya erişim sağlanamadı!.";
            try
            {

                GarraNixIRS.LoginRequest _loginRequest = new LoginRequest();
                _loginRequest.USER_NAME = EDMLogin;
                _loginRequest.PASSWORD = EDMPassw;
                _loginRequest.SECRET_KEY = EDMApiKey;
                // The login request carries the shared header object itself, so the fields set
                // below stay changed for every later request of this instance, not only for the
                // login.
                _loginRequest.REQUEST_HEADER = _requestHeader;
                _loginRequest.REQUEST_HEADER.ACTION_DATE = System.DateTime.Now;
                _loginRequest.REQUEST_HEADER.ACTION_DATESpecified = true;
                _loginRequest.REQUEST_HEADER.APPLICATION_NAME = "DOCBRIDGE CONNECTOR v1.0";
                _loginRequest.REQUEST_HEADER.CHANNEL_NAME = "TEST company";
                _loginRequest.REQUEST_HEADER.COMPRESSED = "N";
                _loginRequest.REQUEST_HEADER.HOSTNAME = "HOST-DOCBRIDGE";
                _loginRequest.REQUEST_HEADER.REASON = "E-Irsaliye/E-Arşiv gönder-al-TEST";
                var loginResponse = _service.Login(_loginRequest);
                // If the reply has an empty SESSION_ID, the header stays at "0" and "" is
                // returned, so the next call tries to log in again.
                if (!string.IsNullOrEmpty(loginResponse.SESSION_ID))
               {
                   _requestHeader.SESSION_ID = loginResponse.SESSION_ID;
                   _session = loginResponse.SESSION_ID;
               }
            }
            catch (System.ServiceModel.FaultException<REQUEST_ERRORType> portalErr)
            {
                sErrorMessage = sErrorMessage + "\r" + portalErr.Message;
                System.Windows.Forms.MessageBox.Show(sErrorMessage, EDMMessageCaption,
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error,
                    System.Windows.Forms.MessageBoxDefaultButton.Button1);
                _session = "";
            }
            catch (System.ServiceModel.FaultException portalErr2)
            {
                sErrorMessage = sErrorMessage + "\r" + portalErr2.Message;
                System.Windows.Forms.MessageBox.Show(sErrorMessage, EDMMessageCaption,
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error,
                    System.Windows.Forms.MessageBoxDefaultButton.Button1);
                _session = "";
            }
            return _session;
        }

        /// <summary>
        /// Sends Logout with the current header, then resets SESSION_ID to "0" and drops the shared
        /// instance so that GetInstance builds a new one. Returns 0 on success. On any exception it
        /// shows the error and returns -1, leaving the session id and the instance as they were.
        /// </summary>
        public int EDMCloseSession()
        {
            int EDMCloseSessionRet = -1;
            try
            {
                LogoutRequest logReq = new LogoutRequest();
                logReq.REQUEST_HEADER = _requestHeader;
                LogoutResponse logResp = _service.Logout(logReq);
                _requestHeader.SESSION_ID = "0";
                if (instance != null) instance = null;
                EDMCloseSessionRet = 0;
            }
            catch (System.ServiceModel.FaultException<REQUEST_ERRORType> portalErr)
            {
                ShowSystemErrMessage(portalErr);
            }
            catch (System.ServiceModel.FaultException portalErr2)
            {
                ShowSystemErrMessage(portalErr2);
            }
            catch (Exception ex)
            {
                ShowSystemErrMessage(ex);
            }
            return EDMCloseSessionRet;
        }
        /// <summary>
        /// Joins a folder and a file name with a backslash after checking the name.
        /// Path.GetInvalidFileNameChars includes the directory separators, so a name holding '\' or
        /// '/' is refused with an ArgumentException, as is an empty name. Callers catch that
        /// exception in their general handler and return their failure value.
        /// </summary>
        private static string GetFileNameInFolder(string folder, string fileName)
        {
            if (string.IsNullOrEmpty(fileName) || fileName.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
                throw new ArgumentException("Geçersiz dosya adı: " + fileName);
            return folder + "\\" + fileName;
        }

        /// <summary>
        /// Maps a portal status of the form "ACTION - STATE" to a numeric code when type is 0, and
        /// to a display text for any other type. The codes fall into three groups: processing,
        /// waiting and unknown states give 101-114, SUCCEED gives 201-211, and FAIL or FAILED gives
        /// 301-307. Example: "SEND - SUCCEED" gives "201" for type 0. Matching is exact and
        /// case-sensitive.
        /// </summary>
        private string getPORTALStatus(int type, string inputValue)
        {
            string ret = string.Empty;
            switch (inputValue)
            {
                case "PACKAGE - PROCESSING":
                    if (type == 0) ret = "101"; else ret = "ZARFLAMA YAPILIYOR..";
                    break;
                case "SEND - PROCESSING":
                    if (type == 0) ret = "102"; else ret = "GÖNDERIM İŞLEMİ DEVAM EDİYOR..";
                    break;
                case "SEND - WAIT_GIB_RESPONSE":
                    if (type == 0) ret = "103"; else ret = "GÖNDERIM İŞLEMİ DEVAM EDİYOR..";
                    break;
                case "SEND - WAIT_SYSTEM_RESPONSE":
                    if (type == 0) ret = "104"; else ret = "GÖNDERIM İŞLEMİ DEVAM EDİYOR..";
                    break;
                case "UNKNOWN - UNKNOWN":
                    if (type == 0) ret = "105"; else ret = "DEVAM EDİYOR..";
                    break;
                case "SEND - WAIT_APPLICATION_RESPONSE":
                    if (type == 0) ret = "106"; else ret = "KABUL/RED YANITI BEKLIYOR..";
                    break;
                case "RECEIVE - WAIT_SYSTEM_RESPONSE":
                    if (type == 0) ret = "107"; else ret = "SISTEM YANITI BEKLIYOR..";
                    break;
                case "RECEIVE - WAIT_APPLICATION_RESPONSE":
                    if (type == 0) ret = "108"; else ret = "KABUL/RED YANITI BEKLIYOR..";
                    break;
                case "ACCEPT - PROCESSING":
                    if (type == 0) ret = "109"; else ret = "KABUL YANITI GÖNDERILIYOR..";
                    break;
                case "ACCEPT - WAIT_GIB_RESPONSE":
                    if (type == 0) ret = "110"; else ret = "KABUL YANITI GÖNDERILIYOR..";
                    break;
                // Partial accept shares code 110 with accept, so only the text tells the two
                // apart.
                case "PARTIALACCEPT - WAIT_GIB_RESPONSE":
                    if (type == 0) ret = "110"; else ret = "KISMİ KABUL YANITI GIB'E GÖNDERILIYOR..";
                    break;
                case "ACCEPT - WAIT_SYSTEM_RESPONSE":
                    if (type == 0) ret = "111"; else ret = "KABUL YANITI GÖNDERILIYOR..";
                    break;
                // Partial accept shares code 111 with accept here too, and only the text differs.
                case "PARTIALACCEPT - WAIT_SYSTEM_RESPONSE":
                    if (type == 0) ret = "111"; else ret = "KISMİ KABUL YANITI SİSTEMDE İŞLENİYOR..";
                    break;
                case "REJECT - PROCESSING":
                    if (type == 0) ret = "112"; else ret = "RED YANITI GÖNDERILIYOR..";
                    break;
                case "REJECT - WAIT_GIB_RESPONSE":
                    if (type == 0) ret = "113"; else ret = "RED YANITI GÖNDERILIYOR..";
                    break;
                case "REJECT - WAIT_SYSTEM_RESPONSE":
                    if (type == 0) ret = "114"; else ret = "RED YANITI GÖNDERILIYOR..";
                    break;
                case "SEND - SUCCEED":
                    if (type == 0) ret = "201"; else ret = "GÖNDERIM BAŞARILI..";
                    break;
                case "ACCEPTED - SUCCEED":
                    if (type == 0) ret = "202"; else ret = "KABUL EDİLDİ..";
                    break;
                case "REJECTED - SUCCEED":
                    if (type == 0) ret = "203"; else ret = "RED EDİLDİ..";
                    break;
                case "CANCELLED - SUCCEED":
                    if (type == 0) ret = "204"; else ret = "İRSALİYE İPTAL EDİLDİ.";
                    break;
                case "RECEIVE - SUCCEED":
                    if (type == 0) ret = "205"; else ret = "İRSALİYE ALINDI.";
                    break;
                case "ACCEPT - SUCCEED":
                    if (type == 0) ret = "206"; else ret = "KABUL İŞLEMİ BAŞARILI";
                    break;
                case "REJECT - SUCCEED":
                    if (type == 0) ret = "207"; else ret = "RED İŞLEMİ BAŞARILI";
                    break;
                // Both spellings of partial acceptance map to 208, the code on which
                // CheckDespatchStatus fetches the response documents.
                case "PARTIALACCEPTED - SUCCEED":
                    if (type == 0) ret = "208"; else ret = "KISMİ KABUL EDİLDİ..";
                    break;
                case "PARTIALACCEPT - SUCCEED":
                    if (type == 0) ret = "208"; else ret = "KISMİ KABUL EDİLDİ..";
                    break;
                case "PARTIALACCEPT - PROCESSING":
                    if (type == 0) ret = "209"; else ret = "KISMİ KABUL YANITI GÖNDERİLİYOR..";
                    break;
                case "REPORT - SUCCEED":
                    if (type == 0) ret = "210"; else ret = "RAPORLAMA BAŞARILI";
                    break;
                case "CANCEL_REPORT - SUCCEED":
                    if (type == 0) ret = "211"; else ret = "İPTAL RAPORLAMA BAŞARILI";
                    break;
                case "PACKAGE - FAIL":
                    if (type == 0) ret = "301"; else ret = "ZARFLAMADA HATA OLUŞTU";
                    break;
                case "SEND - FAILED":
                    if (type == 0) ret = "302"; else ret = "GÖNDERIM BAŞARISIZ";
                    break;
                case "ACCEPT - FAILED":
                    if (type == 0) ret = "303"; else ret = "KABUL İŞLEMİ BAŞARISIZ";
                    break;
                case "PARTIALACCEPT - FAILED":
                    if (type == 0) ret = "304"; else ret = "KISMİ KABUL İŞLEMİ BAŞARISIZ";
                    break;
                case "REJECT - FAILED":
                    if (type == 0) ret = "305"; else ret = "RED İŞLEMİ BAŞARISIZ";
                    break;
                case "REPORT - FAILED":
                    if (type == 0) ret = "306"; else ret = "RAPORLAMA BAŞARISIZ";
                    break;
                case "CANCEL_REPORT - FAILED":
                    if (type == 0) ret = "307"; else ret = "İPTAL RAPORLAMA BAŞARISIZ";
                    break;
                // An unknown status gives an empty code, which CheckDespatch and CheckArcDespatch
                // turn into 910. As text, it gives the raw status back unchanged.
                default:
                    if (type == 0) ret = string.Empty; else ret = inputValue;
                    break;
            }

            return ret;
        }

        #endregion

        #region Despatch Gonder Al Methods

        /// <summary>
        /// Returns the numeric status code of an outgoing despatch found by UUID; for example "SEND
        /// - SUCCEED" gives 201. It returns 999 with no session. It returns 910 when the reply has
        /// no UUID, when the status is unknown, or when a typed fault comes back. Any other
        /// exception gives -2.
        /// </summary>
        public int CheckDespatch(string UUID)
        {
            // -2 is the result left behind when one of the last two handlers catches the
            // exception.
            int CheckDespatchRet = -2;
            string TransStatus = string.Empty;
            string UniqeEDMId = string.Empty;
            try
            {
                UniqeEDMId = EDMGetSession();
                if (string.IsNullOrEmpty(UniqeEDMId))
                {
                    // 999 means no session could be opened, and EDMGetSession has already shown
                    // the login error.
                    return 999;

                }
                GetDespatchStatusRequest checkReq = new GetDespatchStatusRequest();
                checkReq.REQUEST_HEADER = _requestHeader;
                // Direction OUT limits the lookup to sent documents.
                checkReq.DESPATCH = new GarraNixIRS.DESPATCH { UUID = UUID, HEADER = new GarraNixIRS.DESPATCHHEADER { DIRECTION = "OUT" } };

                GetDespatchStatusResponse checkResp = _service.GetDespatchStatus(checkReq);
                // An empty UUID in the reply leaves TransStatus empty, and the next test turns
                // that into 910.
                if (!string.IsNullOrEmpty(checkResp.DESPATCH_STATUS.UUID))
                {
                    TransStatus = getPORTALStatus(0, checkResp.DESPATCH_STATUS.STATUS);
                }
                if (string.IsNullOrEmpty(TransStatus))
                {
                    return 910;
                }
                // Type-0 results from getPORTALStatus are either all digits or empty, and the
                // empty case returned above, so this conversion gets a number.
                CheckDespatchRet = Convert.ToInt32(TransStatus.Trim());
            }
            catch (System.ServiceModel.FaultException<REQUEST_ERRORType> portalErr3)
            {
                // A not-found fault with exactly that message returns 910 with no message box or
                // log entry.
                if (portalErr3.Message == "Irsaliye bulunamadı")
                {
                    return 910;
                }
                ShowSystemErrMessage(portalErr3);
                CheckDespatchRet = 910;
            }
            catch (System.ServiceModel.FaultException portalErr2)
            {
                ShowSystemErrMessage(portalErr2);
            }
            catch (Exception ex)
            {
                ShowSystemErrMessage(ex);
            }
            return Convert.ToInt32(CheckDespatchRet);
        }
        /// <summary>
        /// Returns the display text for an outgoing despatch status. It returns "" with no session,
        /// with no match, or after a fault. For rejected states (codes 203 and 207), a non-blank
        /// RESPONSE_DESCRIPTION from the portal replaces the text. For partial acceptance (208)
        /// with a folder given, it also downloads each response document of the despatch into that
        /// folder.
        /// </summary>
        public string CheckDespatchStatus(string UUID, string XMLFilePath)
        {
            string UniqeEDMId = string.Empty;
            string CheckDespatchStatusRet = string.Empty;
            try
            {
                UniqeEDMId = EDMGetSession();
                if (string.IsNullOrEmpty(UniqeEDMId))
                {
                    return "";
                }
                GetDespatchStatusRequest checkReq = new GetDespatchStatusRequest();
                checkReq.REQUEST_HEADER = _requestHeader;
                checkReq.DESPATCH = new GarraNixIRS.DESPATCH { UUID = UUID, HEADER = new GarraNixIRS.DESPATCHHEADER { DIRECTION = "OUT" } };

                GetDespatchStatusResponse checkResp = _service.GetDespatchStatus(checkReq);
                if (!string.IsNullOrEmpty(checkResp.DESPATCH_STATUS.UUID))
                {
                    CheckDespatchStatusRet = getPORTALStatus(1, checkResp.DESPATCH_STATUS.STATUS);
                    string stat = getPORTALStatus(0, checkResp.DESPATCH_STATUS.STATUS);
                    // The code is worked out next to the text so that the special cases can test
                    // short numbers instead of status strings.
                    if ((stat == "203") || (stat == "207"))
                        if (!string.IsNullOrEmpty(checkResp.DESPATCH_STATUS.RESPONSE_DESCRIPTION?.Trim())) CheckDespatchStatusRet = checkResp.DESPATCH_STATUS.RESPONSE_DESCRIPTION;
                    if (stat == "208")
                        if (!string.IsNullOrEmpty(XMLFilePath))
                        {
                            GarraNixIRS.DESPATCHRESPONSE[] despatchRespArray = null;
                            GarraNixIRS.GetDespatchResponseRequest despatchRespReq = new GetDespatchResponseRequest();
                            GarraNixIRS.GetDespatchResponseRequestDESPATCHRESPONSE_SEARCH_KEY despatchRespReq_search_key = new GetDespatchResponseRequestDESPATCHRESPONSE_SEARCH_KEY();
                            despatchRespReq_search_key.DESPATCH_UUID = UUID;
                            despatchRespReq_search_key.READ_INCLUDED = true;
                            despatchRespReq_search_key.READ_INCLUDEDSpecified = true;
                            // HEADER_ONLY "N" asks for full content, which is needed because the
                            // CONTENT bytes are written to disk below.
                            despatchRespReq.HEADER_ONLY = "N";
                            despatchRespReq.DESPATCHRESPONSE_CONTENT_TYPE = DESPATCH_CONTENT_TYPE.XML;
                            despatchRespReq.DESPATCHRESPONSE_SEARCH_KEY = despatchRespReq_search_key;
                            despatchRespReq.REQUEST_HEADER = _requestHeader;
                            despatchRespArray = _service.GetDespatchResponse(despatchRespReq);
                            foreach (GarraNixIRS.DESPATCHRESPONSE despatchResp in despatchRespArray)
                            {
                                // Entries without CONTENT are skipped. Each other entry is written
                                // as <receiver>_<id>_Yanit.xml, replacing any file of that name.
                                if (despatchResp.CONTENT != null)
                                {
                                    string sdespatchRespUUID = despatchResp.ID.Trim();
                                    string sdespatchRespReceiver = despatchResp.HEADER.RECEIVER.ToString();
                                    string sPDFFileName = GetFileNameInFolder(XMLFilePath, sdespatchRespReceiver + "_" + sdespatchRespUUID + "_Yanit.xml");
                                    File.WriteAllBytes(sPDFFileName, despatchResp.CONTENT.Value);
                                }
                            }
                        }
                }
                if (string.IsNullOrEmpty(CheckDespatchStatusRet))
                {
                    return "";
                }
                return CheckDespatchStatusRet;
            }
            catch (System.ServiceModel.FaultException<REQUEST_ERRORType> portalErr3)
            {
                if (portalErr3.Message == "Irsaliye bulunamadı")
                {
                    // A not-found fault returns "" silently, as in CheckDespatch.
                    return "";
                }
                ShowSystemErrMessage(portalErr3);
                CheckDespatchStatusRet = "";
            }
            catch (System.ServiceModel.FaultException portalErr2)
            {
                ShowSystemErrMessage(portalErr2);
            }
            catch (Exception ex)
            {
                ShowSystemErrMessage(ex);
            }
            return CheckDespatchStatusRet;
        }
        /// <summary>
        /// Sends one UBL despatch XML file to the alias in EDMPostBox and returns 0 when the call
        /// completes. Before sending it reads the delivery customer's contact from the document,
        /// and the value found there travels in the header as SUPPLIER_MOBILE. The file bytes
        /// themselves are sent unchanged. Returns 999 with no session, 302 on a typed portal fault,
        /// and -2 on any other failure, including a missing or malformed file.
        /// </summary>
        public int SendDespatch(string XMLFileName)
        {
            int SendDespatchRet = -2;
            string UniqeEDMId = string.Empty;
            try
            {
                UniqeEDMId = EDMGetSession();
                if (string.IsNullOrEmpty(UniqeEDMId))
                {
                    return 999;
                }
                string EmailAddress = string.Empty;
                string SupplierMobile = string.Empty;
                XmlDocument DespatchDoc = new XmlDocument();
                // PreserveWhitespace only affects this parsed copy, because the content that is
                // sent is read again from disk below.
                DespatchDoc.PreserveWhitespace = true;
                DespatchDoc.Load(XMLFileName);
                // Lookups use the literal prefixed tag names, so they match only documents that
                // use the cac and cbc prefixes. Item(0) gives null when nothing matches, and the
                // null checks below handle that.
                XmlElement DeliveryCustomerParty = (XmlElement)DespatchDoc.GetElementsByTagName(@"cac:DeliveryCustomerParty").Item(0);
                if (DeliveryCustomerParty != null)
                {
                    XmlElement PartyCustomerParty = (XmlElement)DeliveryCustomerParty.GetElementsByTagName(@"cac:Party").Item(0);
                    if (PartyCustomerParty != null)
                    {
                        XmlElement Contact = (XmlElement)PartyCustomerParty.GetElementsByTagName(@"cac:Contact").Item(0);
                        if (Contact != null)
                        {
                            XmlElement ElectronicMail = (XmlElement)Contact.GetElementsByTagName(@"cbc:ElectronicMail").Item(0);
                            if (ElectronicMail != null) EmailAddress = ElectronicMail.InnerText.Trim();
                            // OtherCommunication is tested only for presence. The value itself is
                            // taken from the first cbc:Value inside Contact.
                            XmlElement OtherCommunication = (XmlElement)PartyCustomerParty.GetElementsByTagName(@"cac:OtherCommunication").Item(0);
                            if (OtherCommunication != null)
                            {
                                XmlElement DocumentType = (XmlElement)Contact.GetElementsByTagName(@"cbc:Value").Item(0);
                                if (DocumentType != null)
                                    SupplierMobile = DocumentType.InnerText.Trim();
                            }
                        }

                    }
                }
                
                // The raw file bytes, not the parsed document, become the base64 content.
                byte[] UBLDocument = File.ReadAllBytes(XMLFileName);
                GarraNixIRS.DESPATCH despatch = new GarraNixIRS.DESPATCH();
                despatch.HEADER = new GarraNixIRS.DESPATCHHEADER { TO = EDMPostBox, SUPPLIER_MOBILE = SupplierMobile };
                despatch.CONTENT = new GarraNixIRS.base64Binary { Value = UBLDocument };
                GarraNixIRS.SendDespatchRequest sendDespatchReq = new SendDespatchRequest();
                sendDespatchReq.REQUEST_HEADER = _requestHeader;
                // The receiver alias and the despatch TO field both come from EDMPostBox, so an
                // empty post box sends an empty alias.
                sendDespatchReq.RECEIVER = new SendDespatchRequestRECEIVER { alias = despatch.HEADER.TO };
                sendDespatchReq.DESPATCH = new GarraNixIRS.DESPATCH[] { despatch };
                GarraNixIRS.SendDespatchResponse sendDespatchResp = _service.SendDespatch(sendDespatchReq);
                // The response is not inspected: reaching this line without an exception counts as
                // success.
                SendDespatchRet = 0;
            }
            catch (System.ServiceModel.FaultException<REQUEST_ERRORType> portalErr3)
            {
                ShowSystemErrMessage(portalErr3);
                // 302 matches the code getPORTALStatus gives for a failed send.
                SendDespatchRet = 302;
            }
            catch (System.ServiceModel.FaultException portalErr2)
            {
                ShowSystemErrMessage(portalErr2);
            }
            catch (Exception ex)
            {
                ShowSystemErrMessage(ex);
            }
            return SendDespatchRet;
        }

        /// <summary>
        /// Accepts a whole received despatch by UUID with STATUS "KABUL" and no response lines,
        /// through the server-signed response call. Returns 0 on success, 999 with no session, 910
        /// on a typed portal fault and -2 otherwise.
        /// </summary>
        public int AcceptDespatch(string XML_UUID)
        {
            int AcceptDespatchRet = -2;
            string UniqeEDMId = string.Empty;
            try
            {
                UniqeEDMId = EDMGetSession();
                if (string.IsNullOrEmpty(UniqeEDMId))
                {
                    return 999;

                }
                GarraNixIRS.SendDespatchResponseWithServerSignRequest AcceptReq = new SendDespatchResponseWithServerSignRequest();
                GarraNixIRS.SendDespatchResponseWithServerSignResponse AcceptResp;
                AcceptReq = new GarraNixIRS.SendDespatchResponseWithServerSignRequest { REQUEST_HEADER = _requestHeader, DESPATCHLINERESPONSE = new DESPATCHLINERESPONSE[] {new DESPATCHLINERESPONSE{STATUS="KABUL",UUID=XML_UUID}} };
                AcceptResp = _service.SendDespatchResponseWithServerSign(AcceptReq);                
                AcceptDespatchRet = 0;

            }
            catch (System.ServiceModel.FaultException<REQUEST_ERRORType> portalErr3)
            {
                ShowSystemErrMessage(portalErr3);
                AcceptDespatchRet = 910;
            }
            catch (System.ServiceModel.FaultException portalErr2)
            {
                ShowSystemErrMessage(portalErr2);
            }
            catch (Exception ex)
            {
                ShowSystemErrMessage(ex);
            }
            return AcceptDespatchRet;
        }
        /// <summary>
        /// Rejects a received despatch with STATUS "RED". It sends one response line that carries
        /// RejectMessage as the reason. Its return codes are the same as AcceptDespatch: 0, 999,
        /// 910 or -2.
        /// </summary>
        public int RejectDespatch(string XML_UUID, string RejectMessage)
        {
            int RejectDespatchRet = -2;
            string UniqeEDMId = string.Empty;
            try
            {
                UniqeEDMId = EDMGetSession();
                if (string.IsNullOrEmpty(UniqeEDMId))
                {
                    return 999;
                }
                GarraNixIRS.SendDespatchResponseWithServerSignRequest AcceptReq = new SendDespatchResponseWithServerSignRequest();
                GarraNixIRS.SendDespatchResponseWithServerSignResponse AcceptResp;
                AcceptReq = new GarraNixIRS.SendDespatchResponseWithServerSignRequest {
                    REQUEST_HEADER = _requestHeader,
                    DESPATCHLINERESPONSE = new DESPATCHLINERESPONSE[] { 
                        new DESPATCHLINERESPONSE { 
                            STATUS = "RED", 
                            UUID = XML_UUID,
                            RESPONSELINES = new DESPATCHRESPONSELINE[] {
                                new DESPATCHRESPONSELINE {
                                    // The reason is sent as given. A null or empty message still
                                    // produces the response line.
                                    REJECTREASON = RejectMessage
                                }
                            }
                        } 
                    } 
                };
                AcceptResp = _service.SendDespatchResponseWithServerSign(AcceptReq);                
                RejectDespatchRet = 0;
            }
            catch (System.ServiceModel.FaultException<REQUEST_ERRORType> portalErr3)
            {
                ShowSystemErrMessage(portalErr3);
                RejectDespatchRet = 910;
            }
            catch (System.ServiceModel.FaultException portalErr2)
            {
                ShowSystemErrMessage(portalErr2);
            }
            catch (Exception ex)
            {
                ShowSystemErrMessage(ex);
            }
            return RejectDespatchRet;
        }

        /// <summary>
        /// Builds a partial acceptance from a semicolon-separated text file read as Windows-1254.
        /// It sends the result under STATUS "KABUL", with one response line for each usable row. A
        /// row needs at least six fields: line id, accepted, rejected, reject reason, over-supplied
        /// and short quantities, with an optional seventh measure-unit code. Returns 1 when no row
        /// is usable, 0 on success, 999 with no session, 910 on a typed fault, and -2 on other
        /// errors such as a missing file or an unparsable number.
        /// </summary>
        public int PartialDespatch(string XML_UUID,string CSVFileName)
        {
            int PartialDespatchRet = -2;
            string UniqeEDMId = string.Empty;
            try
            {
                UniqeEDMId = EDMGetSession();
                if (string.IsNullOrEmpty(UniqeEDMId))
                {
                    return 999;

                }
                int linee=0;
                string[] Lines = File.ReadAllLines(CSVFileName, System.Text.Encoding.GetEncoding("windows-1254"));
                // The array has one slot for each file line. Rows skipped below leave null slots
                // after the filled ones, and the whole array is sent.
                GarraNixIRS.DESPATCHRESPONSELINE[] ResponseLines = new DESPATCHRESPONSELINE[Lines.Length];
                GarraNixIRS.SendDespatchResponseWithServerSignRequest PartialReq;
                GarraNixIRS.SendDespatchResponseWithServerSignResponse PartialResp;
                foreach (string sonuc1 in Lines)
                {
                    string[] s1 = sonuc1.Split(';');
                    // A blank line splits into a single field, so this test already skips it along
                    // with any row that has fewer than six fields.
                    if (s1.Length < 6)
                    {
                        continue;
                    }
                    if (string.IsNullOrEmpty(sonuc1))
                    {
                        continue;
                    }
                    ResponseLines[linee] = new DESPATCHRESPONSELINE();
                    ResponseLines[linee].DESPATCHLINEID = s1[0];
                    // A new NumberFormatInfo is culture-independent, so quantities are read with
                    // '.' as the decimal point and ',' as the group separator on any machine. For
                    // example, "1,234.5" reads as 1234.5.
                    System.Globalization.NumberFormatInfo numberInfo = new System.Globalization.NumberFormatInfo();
                    numberInfo.CurrencyDecimalSeparator = ".";
                    numberInfo.CurrencyGroupSeparator = ",";
                    ResponseLines[linee].ACCEPTEDQUANTITY = Convert.ToDouble(s1[1], numberInfo);
                    ResponseLines[linee].REJECTEDQUANTITY = Convert.ToDouble(s1[2], numberInfo);
                    // A reject reason is kept only when the rejected quantity is above zero. For 0
                    // or a negative amount it is sent as null, even if the file has text in that
                    // field.
                    if (ResponseLines[linee].REJECTEDQUANTITY <= 0) ResponseLines[linee].REJECTREASON = null; else ResponseLines[linee].REJECTREASON = s1[3];
                    ResponseLines[linee].OVERSUPPLYQUANTITY = Convert.ToDouble(s1[4], numberInfo);
                    ResponseLines[linee].SHORTQUANTITY = Convert.ToDouble(s1[5], numberInfo);
                    // The seventh field is optional and is ignored when blank.
                    if ((s1.Length > 6) && (s1[6] != null) && (s1[6].Trim() != "")) ResponseLines[linee].MEASUREUNITCODE = s1[6];  
                    linee++;

                }
                // When no row is usable, nothing is sent.
                if (linee == 0) return 1;
                PartialReq = new SendDespatchResponseWithServerSignRequest { 
                    REQUEST_HEADER = _requestHeader, 
                    DESPATCHLINERESPONSE = new DESPATCHLINERESPONSE[] {
                        new DESPATCHLINERESPONSE { 
                            // The partial answer goes out under the acceptance status, and the
                            // per-line quantities carry the partial detail.
                            STATUS="KABUL", 
                            UUID=XML_UUID,
                            RESPONSELINES = ResponseLines
                        } 
                    } 
                };
                PartialResp = _service.SendDespatchResponseWithServerSign(PartialReq);
                PartialDespatchRet = 0;

            }
            catch (System.ServiceModel.FaultException<REQUEST_ERRORType> portalErr3)
            {
                ShowSystemErrMessage(portalErr3);
                PartialDespatchRet = 910;
            }
            catch (System.ServiceModel.FaultException portalErr2)
            {
                ShowSystemErrMessage(portalErr2);
            }
            catch (Exception ex)
            {
                ShowSystemErrMessage(ex);
            }
            return PartialDespatchRet;
        }

        /// <summary>
        /// Lists incoming despatches between two dates, asking for headers only. It writes one
        /// semicolon-terminated line per document to XMLListFile in Windows-1254, replacing the
        /// earlier content. The ten fields are UUID, id, issue date, type, profile, amount,
        /// supplier, sender, status code and status text. Returns 0 on success, including an empty
        /// result; 999 with no session; 910 on a typed fault; and -2 on other errors such as a
        /// badly formed date.
        /// </summary>
        public int GetDespatchListFile(string XMLListFile, string IlkTarih, string SonTarih, int OkunduFlag)
        {
            int GetDespatchListFileRet = -2;
            string UniqeEDMId = string.Empty;
            try
            {
                UniqeEDMId = EDMGetSession();
                if (string.IsNullOrEmpty(UniqeEDMId))
                {
                    return 999;
                }
                // Dates are read by position: characters 0-1 are the day, 3-4 the month and 6-9
                // the year. Positions 2 and 5 are skipped, so any separator works. A shorter
                // string throws, and the call ends with -2.
                int ilkGun = int.Parse(IlkTarih.Substring(0, 2));
                int ilkAy = int.Parse(IlkTarih.Substring(3, 2));
                int ilkYil = int.Parse(IlkTarih.Substring(6, 4));
                DateTime ilkTarih = new DateTime(ilkYil, ilkAy, ilkGun);
                int sonGun = int.Parse(SonTarih.Substring(0, 2));
                int sonAy = int.Parse(SonTarih.Substring(3, 2));
                int sonYil = int.Parse(SonTarih.Substring(6, 4));

                // The end date is moved to 23:59:59, so documents from the whole last day fall
                // inside the range.
                DateTime sonTarih = new DateTime(sonYil, sonAy, sonGun, 23, 59, 59);
                GetDespatchRequestDESPATCH_SEARCH_KEY despatchSearch = new GetDespatchRequestDESPATCH_SEARCH_KEY();
                despatchSearch.DIRECTION = "IN";
                despatchSearch.START_DATE = ilkTarih;
                despatchSearch.START_DATESpecified = true;
                despatchSearch.END_DATE = sonTarih;
                despatchSearch.END_DATESpecified = true;
                // Only a flag of exactly 1 includes documents already read; any other value sends
                // false.
                despatchSearch.READ_INCLUDED = OkunduFlag == 1 ? true : false;
                despatchSearch.READ_INCLUDEDSpecified = true;
                GetDespatchRequest despatchReq = new GetDespatchRequest();
                despatchReq.HEADER_ONLY = "Y";
                despatchReq.DESPATCH_CONTENT_TYPE = DESPATCH_CONTENT_TYPE.XML;
                despatchReq.DESPATCH_SEARCH_KEY = despatchSearch;
                despatchReq.REQUEST_HEADER = _requestHeader;
                GarraNixIRS.DESPATCH[] despatchArray = _service.GetDespatch(despatchReq);
                // With no results the list file is emptied, and the method returns 0.
                if (despatchArray.Count() > 0)
                {
                    // The writer opens with append set to false, so each call rewrites the file
                    // from the start.
                    TextWriter tw = new StreamWriter(XMLListFile, false, System.Text.Encoding.GetEncoding("windows-1254"));
                    foreach (GarraNixIRS.DESPATCH despatch in despatchArray)
                    {
                        string uuid = despatch.UUID.ToString();
                        string TransactionId = despatch.ID.ToString();
                        string Sender = despatch.HEADER.SENDER.ToString();
                        // In a custom format, "/" stands for the culture's date separator, so a
                        // culture using '.' gives dd.MM.yyyy. The replacements below turn '-', '
                        // ', '.' and ':' back into '/', which gives dd/MM/yyyy either way.
                        string IssueDate = string.Format("{0:dd/MM/yyyy}", despatch.HEADER.ISSUE_DATE);
                        if (IssueDate.Contains("-")) IssueDate = IssueDate.Replace('-', '/');
                        if (IssueDate.Contains(" ")) IssueDate = IssueDate.Replace(' ', '/');
                        if (IssueDate.Contains(".")) IssueDate = IssueDate.Replace('.', '/');
                        if (IssueDate.Contains(":")) IssueDate = IssueDate.Replace(':', '/');
                        // Carriage return, line feed, tab and form feed become spaces, so the
                        // supplier name stays on the record's single line. Only these four
                        // characters are replaced.
                        string alanAdi = despatch.HEADER.SUPPLIER.Replace('\r', ' ').Replace('\n', ' ').Replace('\t', ' ').Replace('\f', ' ').Trim();
                        AmountType parch = despatch.HEADER.DESPATCH_AMOUNT;
                        string IrsAmount = "0";
                        // Amount stays "0" when it is missing or not above zero. Type and profile
                        // fall back to fixed defaults when the header leaves them null.
                        if ((parch != null) && (parch.Value > 0)) IrsAmount = despatch.HEADER.DESPATCH_AMOUNT.Value.ToString();
                        string IrsType = "SEVK";
                        if ((despatch.HEADER != null) && (despatch.HEADER.DESPATCH_TYPE != null)) IrsType = despatch.HEADER.DESPATCH_TYPE.ToString();
                        string IrsProfession = "TEMELIRSALIYE";
                        if ((despatch.HEADER != null) && (despatch.HEADER.PROFILEID != null)) IrsProfession = despatch.HEADER.PROFILEID.ToString();
                        string TransStatus = getPORTALStatus(0, despatch.HEADER.STATUS);
                        string TransStatusAciklama = getPORTALStatus(1, despatch.HEADER.STATUS);
                        string itemz = uuid + ";" + TransactionId + ";" + IssueDate + ";" + IrsType + ";" + IrsProfession + ";" + IrsAmount + ";" + alanAdi + ";" + Sender + ";" + TransStatus + ";" + TransStatusAciklama + ";";
                        tw.WriteLine(itemz);
                        tw.Flush();
                    }
                    tw.Close();
                }
                else
                    File.WriteAllText(XMLListFile, "");
                // An empty result also reaches this line after the file has been emptied, so 0
                // does not mean that any document was found.
                GetDespatchListFileRet = 0;

            }
            catch (System.ServiceModel.FaultException<REQUEST_ERRORType> portalErr3)
            {
                ShowSystemErrMessage(portalErr3);
                GetDespatchListFileRet = 910;
            }
            catch (System.ServiceModel.FaultException portalErr2)
            {
                ShowSystemErrMessage(portalErr2);
            }
            catch (Exception ex)
            {
                ShowSystemErrMessage(ex);
            }
            return GetDespatchListFileRet;
        }

        /// <summary>
        /// Downloads the full XML content of the despatch with the given UUID and writes each match
        /// into XMLFilePath as &lt;sender&gt;_&lt;id&gt;.xml. A direction of "1" (after trimming)
        /// searches incoming documents, and any other value searches outgoing ones. Returns 0 when
        /// at least one file is written, 1 when nothing matches, 999 with no session, 910 on a
        /// typed fault, and -2 on other errors, including a sender or id that GetFileNameInFolder
        /// refuses.
        /// </summary>
        public int GetDespatch(string XML_UUID, string XMLFilePath,string direction)
        {
            int GetDespatchRet = -2;
            string UniqeEDMId = string.Empty;
            try
            {
                UniqeEDMId = EDMGetSession();
                if (string.IsNullOrEmpty(UniqeEDMId))
                {
                    return 999;
                }
                GarraNixIRS.GetDespatchRequestDESPATCH_SEARCH_KEY despatchSearch = new GetDespatchRequestDESPATCH_SEARCH_KEY();
                string dir;
                if (direction.Trim() == "1") dir = "IN"; else dir = "OUT";
                    despatchSearch.DIRECTION = dir;
                despatchSearch.READ_INCLUDED = true;
                despatchSearch.READ_INCLUDEDSpecified = true;
                despatchSearch.UUID = XML_UUID;
                despatchSearch.ISARCHIVED = false;
                // Setting the Specified flag sends ISARCHIVED false explicitly. With the flag left
                // false, the serializer would leave the field out of the request.
                despatchSearch.ISARCHIVEDSpecified = true;
                GetDespatchRequest despatchReq = new GetDespatchRequest();
                despatchReq.HEADER_ONLY = "N";
                despatchReq.DESPATCH_CONTENT_TYPE = DESPATCH_CONTENT_TYPE.XML;
                despatchReq.DESPATCH_SEARCH_KEY = despatchSearch;
                despatchReq.REQUEST_HEADER = _requestHeader;
                GarraNixIRS.DESPATCH[] despatchArray = _service.GetDespatch(despatchReq);
                if (despatchArray.Count() > 0)
                {
                    foreach (GarraNixIRS.DESPATCH despatch in despatchArray)
                    {
                        byte[] xmlfile = despatch.CONTENT.Value;
                        string despatchUUID = despatch.ID;
                        string despatchSender = despatch.HEADER.SENDER.ToString();
                        string XMLFileName = GetFileNameInFolder(XMLFilePath, despatchSender + "_" + despatchUUID + ".xml");
                        // An existing file of the same name is overwritten.
                        File.WriteAllBytes(XMLFileName, xmlfile);
                    }
                    GetDespatchRet = 0;
                }
                else
                {
                    GetDespatchRet = 1;
                }
            }
            catch (System.ServiceModel.FaultException<REQUEST_ERRORType> portalErr3)
            {
                ShowSystemErrMessage(portalErr3);
                GetDespatchRet = 910;
            }
            catch (System.ServiceModel.FaultException portalErr2)
            {
                ShowSystemErrMessage(portalErr2);
            }
            catch (Exception ex)
            {
                ShowSystemErrMessage(ex);
            }
            return GetDespatchRet;
        }
        /// <summary>
        /// Marks the despatch with the given UUID as READ. Returns 0 on success, 999 with no
        /// session, 910 on a typed fault and -2 otherwise.
        /// </summary>
        public int MarkDespatch(string XML_UUID,string direction)
        {
            int MarkDespatchRet = -2;
            string UniqeEDMId = string.Empty;
            try
            {
                UniqeEDMId = EDMGetSession();
                if (string.IsNullOrEmpty(UniqeEDMId))
                {
                    return 999;
                }
                GarraNixIRS.MarkDespatchRequest markReq = new MarkDespatchRequest();
                GarraNixIRS.MarkDespatchResponse markResp;
                // valueSpecified has to be true, or the serializer leaves the READ value out of
                // the request.
                markReq = new GarraNixIRS.MarkDespatchRequest
                {
                    REQUEST_HEADER = _requestHeader,
                    MARK = new MarkDespatchRequestMARK
                    {
                        valueSpecified = true,
                        value = MarkDespatchRequestMARKValue.READ,
                        DESPATCH = new GarraNixIRS.DESPATCH[] { new GarraNixIRS.DESPATCH { UUID = XML_UUID } }
                    }
                };
                markResp = _service.MarkDespatch(markReq);
                MarkDespatchRet = 0;

            }
            catch (System.ServiceModel.FaultException<REQUEST_ERRORType> portalErr3)
            {
                ShowSystemErrMessage(portalErr3);
                MarkDespatchRet = 910;
            }
            catch (System.ServiceModel.FaultException portalErr2)
            {
                ShowSystemErrMessage(portalErr2);
            }
            catch (Exception ex)
            {
                ShowSystemErrMessage(ex);
            }
            return MarkDespatchRet;
        }
        /// <summary>
        /// Returns the CDATE of an outgoing despatch and its status code, joined by '#'. Every
        /// separator is turned into '/', so a sent document gives something like
        /// dd/MM/yyyy/HH/mm/ss#201. Returns "" with no session, with no match, or after a fault.
        /// </summary>
        public string CheckDespatchSendingDate(string UUID)
        {
            string CheckDespatchSendingDateRet = string.Empty;
            string UniqeEDMId = string.Empty;
            string TransStatus = string.Empty;
            try
            {
                UniqeEDMId = EDMGetSession();
                if (string.IsNullOrEmpty(UniqeEDMId))
                {
                    return "";
                }
                GetDespatchStatusRequest checkReq = new GetDespatchStatusRequest();
                checkReq.REQUEST_HEADER = _requestHeader;
                checkReq.DESPATCH = new GarraNixIRS.DESPATCH { UUID = UUID, HEADER = new GarraNixIRS.DESPATCHHEADER { DIRECTION = "OUT" } };

                GetDespatchStatusResponse checkResp = _service.GetDespatchStatus(checkReq);
                if (!string.IsNullOrEmpty(checkResp.DESPATCH_STATUS.UUID))
                {
                    // '/' and ':' in this pattern follow the culture, and the space between date
                    // and time is replaced as well, so every separator in the result ends up as
                    // '/'.
                    CheckDespatchSendingDateRet = string.Format("{0:dd/MM/yyyy HH:mm:ss}", checkResp.DESPATCH_STATUS.CDATE);
                    if (CheckDespatchSendingDateRet.Contains("-")) CheckDespatchSendingDateRet = CheckDespatchSendingDateRet.Replace('-', '/');
                    if (CheckDespatchSendingDateRet.Contains(" ")) CheckDespatchSendingDateRet = CheckDespatchSendingDateRet.Replace(' ', '/');
                    if (CheckDespatchSendingDateRet.Contains(".")) CheckDespatchSendingDateRet = CheckDespatchSendingDateRet.Replace('.', '/');
                    if (CheckDespatchSendingDateRet.Contains(":")) CheckDespatchSendingDateRet = CheckDespatchSendingDateRet.Replace(':', '/');
                    TransStatus = getPORTALStatus(0, checkResp.DESPATCH_STATUS.STATUS);
                    // An unknown status still appends '#', followed by an empty code.
                    CheckDespatchSendingDateRet = CheckDespatchSendingDateRet + '#' + TransStatus;

                }

            }
            catch (System.ServiceModel.FaultException<REQUEST_ERRORType> portalErr3)
            {
                ShowSystemErrMessage(portalErr3);
                CheckDespatchSendingDateRet = "";
            }
            catch (System.ServiceModel.FaultException portalErr2)
            {
                ShowSystemErrMessage(portalErr2);
            }
            catch (Exception ex)
            {
                ShowSystemErrMessage(ex);
            }
            return CheckDespatchSendingDateRet;
        }

        /// <summary>
        /// Checks whether a tax id has an active registration. It takes the first returned user
        /// whose UNIT is "PK" (in any case) and has no ALIAS_REMOVAL_TIME. With no transaction date
        /// that user gives 0. With a date, it gives 0 only when the date is on or after the user's
        /// registration day, and 1 when it is earlier. Returns 1 when no user qualifies or when a
        /// typed fault comes back (with no message), 999 with no session, and -2 after other
        /// errors.
        /// </summary>
        public int CheckCustomer(string vkn_tckn,string Islem_Tarih)
        {
            int CheckCustomerRet = -2;
            string UniqeEDMId = string.Empty;
            try
            {
                UniqeEDMId = EDMGetSession();
                if (string.IsNullOrEmpty(UniqeEDMId))
                {
                    return 999;
                }
                CheckUserRequest checkUserReq = new CheckUserRequest();
                checkUserReq.USER = new GarraNixIRS.GIBUSER();
                checkUserReq.REQUEST_HEADER = _requestHeader;
                checkUserReq.USER.IDENTIFIER = vkn_tckn;
                GarraNixIRS.GIBUSER[] userArray = _service.CheckUser(checkUserReq);
                foreach (GarraNixIRS.GIBUSER user in userArray)
                {
                    // UNIT is upper-cased before the comparison, so "pk" also counts. A null UNIT
                    // throws, and the call ends with -2.
                    if (user.UNIT.ToUpper() != "PK") continue;
                    if (!string.IsNullOrEmpty(user.ALIAS_REMOVAL_TIME)) continue;
                    if (!string.IsNullOrEmpty(Islem_Tarih.Trim()))
                    {
                        // The transaction date is read by position as day, month and year.
                        // REGISTER_TIME is read as year at 0-3, month at 5-6 and day at 8-9, so
                        // only the date part of a longer timestamp is used.
                        int ilkGun = int.Parse(Islem_Tarih.Substring(0, 2));
                        int ilkAy = int.Parse(Islem_Tarih.Substring(3, 2));
                        int ilkYil = int.Parse(Islem_Tarih.Substring(6, 4));
                        DateTime islem_Tarihi = new DateTime(ilkYil, ilkAy, ilkGun);
                        int GibGun = int.Parse(user.REGISTER_TIME.Substring(8, 2));
                        int GibAy = int.Parse(user.REGISTER_TIME.Substring(5, 2));
                        int GibYil = int.Parse(user.REGISTER_TIME.Substring(0, 4));
                        DateTime gib_sicilTarih = new DateTime(GibYil, GibAy, GibGun);
                        // Only the Date parts are compared, so a registration on the same day as
                        // the transaction passes.
                        if (islem_Tarihi.Date < gib_sicilTarih.Date) return 1;
                    }
                    // The first qualifying user decides the result, and later entries are not
                    // checked.
                    return 0;
                }
                CheckCustomerRet = 1;
            }
            catch (System.ServiceModel.FaultException<REQUEST_ERRORType>)
            {
                // A typed fault here counts as not registered and shows no message.
                CheckCustomerRet = 1;
            }
            catch (System.ServiceModel.FaultException portalErr2)
            {
                ShowSystemErrMessage(portalErr2);
            }
            catch (Exception ex)
            {
                ShowSystemErrMessage(ex);
            }
            return CheckCustomerRet;
        }
        /// <summary>
        /// Collects the ALIAS of each active "PK" user for the tax id, joined by ';' in reply
        /// order; two users with aliases a and b give "a;b". Returns "" with no session or no
        /// match. On a typed fault it returns, silently, whatever it had gathered so far.
        /// </summary>
        public string CheckCustomerAlias(string vkn_tckn)
        {
            string CheckCustomerAliasRet = string.Empty;
            string UniqeEDMId = string.Empty;
            try
            {
                UniqeEDMId = EDMGetSession();
                if (string.IsNullOrEmpty(UniqeEDMId))
                {
                    return "";
                }
                CheckUserRequest checkUserReq = new CheckUserRequest();
                checkUserReq.USER = new GarraNixIRS.GIBUSER();
                checkUserReq.REQUEST_HEADER = _requestHeader;
                checkUserReq.USER.IDENTIFIER = vkn_tckn;
                GarraNixIRS.GIBUSER[] userArray = _service.CheckUser(checkUserReq);
                foreach (GarraNixIRS.GIBUSER user in userArray)
                {
                    if (user.UNIT.ToUpper() != "PK") continue;
                    if (!string.IsNullOrEmpty(user.ALIAS_REMOVAL_TIME)) continue;
                    if (string.IsNullOrEmpty(CheckCustomerAliasRet)) CheckCustomerAliasRet = user.ALIAS;
                    else CheckCustomerAliasRet = CheckCustomerAliasRet + ";" + user.ALIAS;
                }                

            }
            catch (System.ServiceModel.FaultException<REQUEST_ERRORType>)
            {
                return CheckCustomerAliasRet;
            }
            catch (System.ServiceModel.FaultException portalErr2)
            {
                ShowSystemErrMessage(portalErr2);
            }
            catch (Exception ex)
            {
                ShowSystemErrMessage(ex);
            }
            return CheckCustomerAliasRet;
        }

        /// <summary>
        /// Returns the registration day of the first active "PK" user as dd/MM/yyyy. The value is
        /// rebuilt from REGISTER_TIME by position, with year at 0-3, month at 5-6 and day at 8-9.
        /// Returns "" with no session, with no match or on a typed fault. Other errors show a
        /// message and also give "".
        /// </summary>
        public string CheckCustomerDate(string vkn_tckn)
        {
            string CheckCustomerDateRet = string.Empty;
            string UniqeEDMId = string.Empty;
            try
            {
                UniqeEDMId = EDMGetSession();
                if (string.IsNullOrEmpty(UniqeEDMId))
                {
                    return "";
                }
                CheckUserRequest checkUserReq = new CheckUserRequest();
                checkUserReq.USER = new GarraNixIRS.GIBUSER();
                checkUserReq.REQUEST_HEADER = _requestHeader;
                checkUserReq.USER.IDENTIFIER = vkn_tckn;
                GarraNixIRS.GIBUSER[] userArray = _service.CheckUser(checkUserReq);
                foreach (GarraNixIRS.GIBUSER user in userArray)
                {
                    if (user.UNIT.ToUpper() != "PK") continue;
                    if (!string.IsNullOrEmpty(user.ALIAS_REMOVAL_TIME)) continue;                    
                    CheckCustomerDateRet = user.REGISTER_TIME.Substring(8, 2) + '/' + user.REGISTER_TIME.Substring(5, 2) + '/' + user.REGISTER_TIME.Substring(0, 4);
                    return CheckCustomerDateRet;
                }
                return CheckCustomerDateRet;
            }
            catch (System.ServiceModel.FaultException<REQUEST_ERRORType>)
            {
                return CheckCustomerDateRet;
            }
            catch (System.ServiceModel.FaultException portalErr2)
            {
                ShowSystemErrMessage(portalErr2);
            }
            catch (Exception ex)
            {
                ShowSystemErrMessage(ex);
            }
            return CheckCustomerDateRet;
        }

        #endregion

        #region Arsiv Gonder Al Methods
        /// <summary>
        /// Sends one e-archive despatch file. The TO address is the accounting customer's e-mail,
        /// kept only when an AdditionalDocumentReference with code SendingType has DocumentType
        /// exactly "ELEKTRONIK". Otherwise both TO and the receiver alias are empty. Returns 0 on
        /// success, 999 with no session, 302 on a typed fault and -2 otherwise.
        /// </summary>
        public int SendArcDespatch(string XMLFileName)
        {
            int SendArcDespatchRet = -2;
            string UniqeEDMId = string.Empty;
            try
            {
                UniqeEDMId = EDMGetSession();
                if (string.IsNullOrEmpty(UniqeEDMId))
                {
                    return 999;
                }
                string EmailAddress = string.Empty;
                string SendingType = string.Empty;
                string WebURL = string.Empty;
                bool Customer = false;
                XmlDocument DespatchDoc = new XmlDocument();
                DespatchDoc.PreserveWhitespace = true;
                DespatchDoc.Load(XMLFileName);
                XmlElement AccountingCustomerParty = (XmlElement)DespatchDoc.GetElementsByTagName(@"cac:AccountingCustomerParty").Item(0);
                if (AccountingCustomerParty != null)
                {
                    XmlElement PartyCustomerParty = (XmlElement)AccountingCustomerParty.GetElementsByTagName(@"cac:Party").Item(0);
                    if (PartyCustomerParty != null)
                    {
                        XmlElement Contact = (XmlElement)PartyCustomerParty.GetElementsByTagName(@"cac:Contact").Item(0);
                        if (Contact != null)
                        {
                            XmlElement ElectronicMail = (XmlElement)Contact.GetElementsByTagName(@"cbc:ElectronicMail").Item(0);
                            if (ElectronicMail != null) EmailAddress = ElectronicMail.InnerText.Trim();
                        }
                    }
                }
                XmlNodeList AdditionalDocumentReference = DespatchDoc.GetElementsByTagName(@"cac:AdditionalDocumentReference");
                // Every AdditionalDocumentReference is scanned. Code names are compared
                // case-insensitively, and when a code repeats, the last matching reference wins.
                foreach (XmlElement AdditionalDocRef in AdditionalDocumentReference)
                {
                    XmlElement DocumentTypeCode = (XmlElement)AdditionalDocRef.GetElementsByTagName(@"cbc:DocumentTypeCode").Item(0);
                    if (DocumentTypeCode == null) continue;
                    if (DocumentTypeCode.InnerText.Trim().ToLower() == "SendingType".ToLower())
                    {
                        XmlElement DocumentType = (XmlElement)AdditionalDocRef.GetElementsByTagName(@"cbc:DocumentType").Item(0);
                        if (DocumentType != null)
                            SendingType = DocumentType.InnerText.Trim();
                    }
                    if (DocumentTypeCode.InnerText.Trim().ToLower() == "WebURL".ToLower())
                    {
                        XmlElement DocumentType = (XmlElement)AdditionalDocRef.GetElementsByTagName(@"cbc:DocumentType").Item(0);
                        if (DocumentType != null)
                            WebURL = DocumentType.InnerText.Trim();
                    }
                }
                // This comparison is case-sensitive, unlike the code-name match above.
                if (SendingType != "ELEKTRONIK")
                    EmailAddress = string.Empty;
                if (!string.IsNullOrEmpty(WebURL)) Customer = true;
                // As in SendDespatch, the raw file bytes are sent, not the parsed document.
                byte[] UBLDocument = File.ReadAllBytes(XMLFileName);
                List<GarraNixIRS.DESPATCH> despatchList = new List<GarraNixIRS.DESPATCH>();
                GarraNixIRS.DESPATCH despatch = new GarraNixIRS.DESPATCH();
                despatch.HEADER = new GarraNixIRS.DESPATCHHEADER { TO = EmailAddress };
                despatch.CONTENT = new GarraNixIRS.base64Binary { Value = UBLDocument };
                despatchList.Add(despatch);
                GarraNixIRS.SendDespatchRequest sendDespatchReq = new SendDespatchRequest();
                sendDespatchReq.REQUEST_HEADER = _requestHeader;
                sendDespatchReq.RECEIVER = new SendDespatchRequestRECEIVER { alias = despatchList[0].HEADER.TO };
                sendDespatchReq.DESPATCH = despatchList.ToArray();
                GarraNixIRS.SendDespatchResponse sendDespatchResp = _service.SendDespatch(sendDespatchReq);
                SendArcDespatchRet = 0;

            }
            catch (System.ServiceModel.FaultException<REQUEST_ERRORType> portalErr3)
            {
                ShowSystemErrMessage(portalErr3);
                SendArcDespatchRet = 302;
            }
            catch (System.ServiceModel.FaultException portalErr2)
            {
                ShowSystemErrMessage(portalErr2);
            }
            catch (Exception ex)
            {
                ShowSystemErrMessage(ex);
            }
            return SendArcDespatchRet;
        }

        /// <summary>
        /// Sends a cancel request for one despatch UUID. Returns 0 on success, 999 with no session,
        /// 910 on a typed fault and -2 otherwise.
        /// </summary>
        public int CancelArcDespatch(string XML_UUID)
        {
            int CancelArcDespatchRet = -2;
            string UniqeEDMId = string.Empty;
            try
            {
                UniqeEDMId = EDMGetSession();
                if (string.IsNullOrEmpty(UniqeEDMId))
                {
                    return 999;
                }
                GarraNixIRS.CancelDespatchRequest CancReq = new CancelDespatchRequest();
                CancReq.REQUEST_HEADER = _requestHeader;
                CancReq.DESPATCH = new GarraNixIRS.DESPATCH[] { new GarraNixIRS.DESPATCH { UUID = XML_UUID } };
                GarraNixIRS.CancelDespatchResponse CancResp = _service.CancelDespatch(CancReq);
                CancelArcDespatchRet = 0;

            }
            catch (System.ServiceModel.FaultException<REQUEST_ERRORType> portalErr3)
            {
                ShowSystemErrMessage(portalErr3);
                CancelArcDespatchRet = 910;
            }
            catch (System.ServiceModel.FaultException portalErr2)
            {
                ShowSystemErrMessage(portalErr2);
            }
            catch (Exception ex)
            {
                ShowSystemErrMessage(ex);
            }
            return CancelArcDespatchRet;
        }

        /// <summary>
        /// Sends the same CancelDespatch request as CancelArcDespatch, with the same result codes.
        /// </summary>
        public int DeleteArcDespatch(string XML_UUID)
        {
            int DeleteArcDespatchRet = -2;
            string UniqeEDMId = string.Empty;
            try
            {
                UniqeEDMId = EDMGetSession();
                if (string.IsNullOrEmpty(UniqeEDMId))
                {
                    return 999;
                }
                GarraNixIRS.CancelDespatchRequest CancReq = new CancelDespatchRequest();
                CancReq.REQUEST_HEADER = _requestHeader;
                CancReq.DESPATCH = new GarraNixIRS.DESPATCH[] { new GarraNixIRS.DESPATCH { UUID = XML_UUID } };
                GarraNixIRS.CancelDespatchResponse CancResp = _service.CancelDespatch(CancReq);
                DeleteArcDespatchRet = 0;

            }
            catch (System.ServiceModel.FaultException<REQUEST_ERRORType> portalErr3)
            {
                ShowSystemErrMessage(portalErr3);
                DeleteArcDespatchRet = 910;
            }
            catch (System.ServiceModel.FaultException portalErr2)
            {
                ShowSystemErrMessage(portalErr2);
            }
            catch (Exception ex)
            {
                ShowSystemErrMessage(ex);
            }
            return DeleteArcDespatchRet;
        }
        
        /// <summary>
        /// Uses the same OUT-direction lookup and codes as CheckDespatch. It gives 910 for an
        /// unknown status, a missing UUID in the reply, the not-found message or any other typed
        /// fault.
        /// </summary>
        public int CheckArcDespatch(string UUID)
        {
            int CheckArcDespatchRet = -2;
            string TransStatus = string.Empty;
            string UniqeEDMId = string.Empty;
            try
            {
                UniqeEDMId = EDMGetSession();
                if (string.IsNullOrEmpty(UniqeEDMId))
                {
                    return 999;
                }
                GetDespatchStatusRequest checkReq = new GetDespatchStatusRequest();
                checkReq.REQUEST_HEADER = _requestHeader;
                checkReq.DESPATCH = new GarraNixIRS.DESPATCH { UUID = UUID, HEADER = new GarraNixIRS.DESPATCHHEADER { DIRECTION = "OUT" } };

                GetDespatchStatusResponse checkResp = _service.GetDespatchStatus(checkReq);
                if (!string.IsNullOrEmpty(checkResp.DESPATCH_STATUS.UUID))
                {
                    TransStatus = getPORTALStatus(0, checkResp.DESPATCH_STATUS.STATUS);
                }
                if (string.IsNullOrEmpty(TransStatus))
                {
                    return 910;
                }
                CheckArcDespatchRet = Convert.ToInt32(TransStatus.Trim());
            }
            catch (System.ServiceModel.FaultException<REQUEST_ERRORType> portalErr3)
            {
                if (portalErr3.Message == "Irsaliye bulunamadı")
                {
                    return 910;
                }
                ShowSystemErrMessage(portalErr3);
                CheckArcDespatchRet = 910;
            }
            catch (System.ServiceModel.FaultException portalErr2)
            {
                ShowSystemErrMessage(portalErr2);
            }
            catch (Exception ex)
            {
                ShowSystemErrMessage(ex);
            }
            return Convert.ToInt32(CheckArcDespatchRet);
        }
        /// <summary>
        /// Returns only the status text for an outgoing despatch, with no rejection description and
        /// no response download. It returns "" with no session, with no match, or after a fault.
        /// </summary>
        public string CheckArcDespatchStatus(string UUID)
        {
            string UniqeEDMId = string.Empty;
            string CheckArcDespatchStatusRet = string.Empty;
            try
            {
                UniqeEDMId = EDMGetSession();
                if (string.IsNullOrEmpty(UniqeEDMId))
                {
                    return "";
                }
                GetDespatchStatusRequest checkReq = new GetDespatchStatusRequest();
                checkReq.REQUEST_HEADER = _requestHeader;
                checkReq.DESPATCH = new GarraNixIRS.DESPATCH { UUID = UUID, HEADER = new GarraNixIRS.DESPATCHHEADER { DIRECTION = "OUT" } };

                GetDespatchStatusResponse checkResp = _service.GetDespatchStatus(checkReq);
                if (!string.IsNullOrEmpty(checkResp.DESPATCH_STATUS.UUID))
                {
                    CheckArcDespatchStatusRet = getPORTALStatus(1, checkResp.DESPATCH_STATUS.STATUS);                    
                }
                if (string.IsNullOrEmpty(CheckArcDespatchStatusRet))
                {
                    return "";
                }
                return CheckArcDespatchStatusRet;
            }
            catch (System.ServiceModel.FaultException<REQUEST_ERRORType> portalErr3)
            {
                if (portalErr3.Message == "Irsaliye bulunamadı")
                {
                    return "";
                }
                ShowSystemErrMessage(portalErr3);
                CheckArcDespatchStatusRet = "";
            }
            catch (System.ServiceModel.FaultException portalErr2)
            {
                ShowSystemErrMessage(portalErr2);
            }
            catch (Exception ex)
            {
                ShowSystemErrMessage(ex);
            }
            return CheckArcDespatchStatusRet;
        }
        /// <summary>
        /// FileTypeExtension "PDF" asks for PDF content, and anything else gives XML. A non-empty
        /// FileName is used as a full path for every match. Otherwise the file is named
        /// &lt;sender&gt;_&lt;id&gt;.xml, or .pdf for PDF content.
        /// </summary>
        public int GetArcDespatch(string XML_UUID, string FilePath, string FileName, string FileTypeExtension)
        {
            // Returns 0 when at least one file is written, 1 when the search finds nothing, 999
            // with no session, 910 on a typed fault and -2 otherwise.
            int GetDespatchRet = -2;
            string UniqeEDMId = string.Empty;
            try
            {
                UniqeEDMId = EDMGetSession();
                if (string.IsNullOrEmpty(UniqeEDMId))
                {
                    return 999;
                }
                GarraNixIRS.GetDespatchRequestDESPATCH_SEARCH_KEY despatchSearch = new GetDespatchRequestDESPATCH_SEARCH_KEY();
                // Direction OUT-EARCHIVE limits the search to sent e-archive documents.
                despatchSearch.DIRECTION = "OUT-EARCHIVE";
                despatchSearch.READ_INCLUDED = true;
                despatchSearch.READ_INCLUDEDSpecified = true;
                despatchSearch.UUID = XML_UUID;
                despatchSearch.ISARCHIVED = false;
                despatchSearch.ISARCHIVEDSpecified = true;
                GetDespatchRequest despatchReq = new GetDespatchRequest();
                despatchReq.HEADER_ONLY = "N";
                despatchReq.DESPATCH_CONTENT_TYPE = DESPATCH_CONTENT_TYPE.XML;
                if (FileTypeExtension == "PDF")
                    despatchReq.DESPATCH_CONTENT_TYPE = DESPATCH_CONTENT_TYPE.PDF;
                despatchReq.DESPATCH_SEARCH_KEY = despatchSearch;
                despatchReq.REQUEST_HEADER = _requestHeader;
                GarraNixIRS.DESPATCH[] despatchArray = _service.GetDespatch(despatchReq);
                if (despatchArray.Count() > 0)
                {
                    foreach (GarraNixIRS.DESPATCH despatch in despatchArray)
                    {
                        byte[] xmlfile = despatch.CONTENT.Value;
                        string despatchUUID = despatch.ID;
                        string despatchSender = despatch.HEADER.SENDER.ToString();
                        string XMLPDFFileName = FileName;
                        // A caller-given FileName is written as is, without the
                        // GetFileNameInFolder check. Only generated names go through that check.
                        if (string.IsNullOrEmpty(FileName)) XMLPDFFileName = GetFileNameInFolder(FilePath, despatchSender + "_" + despatchUUID + (FileTypeExtension == "PDF" ? ".pdf" : ".xml"));
                        File.WriteAllBytes(XMLPDFFileName, xmlfile);
                    }
                    GetDespatchRet = 0;
                }
                else
                {
                    GetDespatchRet = 1;
                }
            }
            catch (System.ServiceModel.FaultException<REQUEST_ERRORType> portalErr3)
            {
                ShowSystemErrMessage(portalErr3);
                GetDespatchRet = 910;
            }
            catch (System.ServiceModel.FaultException portalErr2)
            {
                ShowSystemErrMessage(portalErr2);
            }
            catch (Exception ex)
            {
                ShowSystemErrMessage(ex);
            }
            return GetDespatchRet;
        }
        /// <summary>
        /// Works like GetDespatchListFile, but for direction OUT-EINVOICE, with three more fields
        /// per line: the fixed type ELEKTRONIK, a send-type flag and the fixed kind EDespatch. With
        /// an empty result the file is left as it was and the method returns -2, not 0.
        /// </summary>
        public int GetSentDespatchListFile(string XMLListFile, string IlkTarih, string SonTarih, int OkunduFlag)
        {
            int GetDespatchListFileRet = -2;
            string UniqeEDMId = string.Empty;
            try
            {
                UniqeEDMId = EDMGetSession();
                if (string.IsNullOrEmpty(UniqeEDMId))
                {
                    return 999;
                }
                int ilkGun = int.Parse(IlkTarih.Substring(0, 2));
                int ilkAy = int.Parse(IlkTarih.Substring(3, 2));
                int ilkYil = int.Parse(IlkTarih.Substring(6, 4));
                DateTime ilkTarih = new DateTime(ilkYil, ilkAy, ilkGun);
                int sonGun = int.Parse(SonTarih.Substring(0, 2));
                int sonAy = int.Parse(SonTarih.Substring(3, 2));
                int sonYil = int.Parse(SonTarih.Substring(6, 4));

                DateTime sonTarih = new DateTime(sonYil, sonAy, sonGun, 23, 59, 59);
                GetDespatchRequestDESPATCH_SEARCH_KEY despatchSearch = new GetDespatchRequestDESPATCH_SEARCH_KEY();
                despatchSearch.DIRECTION = "OUT-EINVOICE";
                despatchSearch.START_DATE = ilkTarih;
                despatchSearch.START_DATESpecified = true;
                despatchSearch.END_DATE = sonTarih;
                despatchSearch.END_DATESpecified = true;
                despatchSearch.READ_INCLUDED = OkunduFlag == 1 ? true : false;
                despatchSearch.READ_INCLUDEDSpecified = true;
                GetDespatchRequest despatchReq = new GetDespatchRequest();
                despatchReq.HEADER_ONLY = "Y";
                despatchReq.DESPATCH_CONTENT_TYPE = DESPATCH_CONTENT_TYPE.XML;
                despatchReq.DESPATCH_SEARCH_KEY = despatchSearch;
                despatchReq.REQUEST_HEADER = _requestHeader;
                GarraNixIRS.DESPATCH[] despatchArray = _service.GetDespatch(despatchReq);
                if (despatchArray.Count() > 0)
                {
                    TextWriter tw = new StreamWriter(XMLListFile, false, System.Text.Encoding.GetEncoding("windows-1254"));
                    foreach (GarraNixIRS.DESPATCH despatch in despatchArray)
                    {
                        string uuid = despatch.UUID.ToString();
                        string TransactionId = despatch.ID.ToString();
                        string Sender = despatch.HEADER.SENDER.ToString();
                        string IssueDate = string.Format("{0:dd/MM/yyyy}", despatch.HEADER.ISSUE_DATE);
                        if (IssueDate.Contains("-")) IssueDate = IssueDate.Replace('-', '/');
                        if (IssueDate.Contains(" ")) IssueDate = IssueDate.Replace(' ', '/');
                        if (IssueDate.Contains(".")) IssueDate = IssueDate.Replace('.', '/');
                        if (IssueDate.Contains(":")) IssueDate = IssueDate.Replace(':', '/');
                        string alanAdi = despatch.HEADER.SUPPLIER.Replace('\r', ' ').Replace('\n', ' ').Replace('\t', ' ').Replace('\f', ' ').Trim();
                        // Amount, type and profile are read without null checks here. A header
                        // that lacks any of them throws, and the call ends with -2 after the lines
                        // already written.
                        string IrsAmount = despatch.HEADER.DESPATCH_AMOUNT.Value.ToString();
                        string IrsType = despatch.HEADER.DESPATCH_TYPE.ToString();
                        string IrsProfession = despatch.HEADER.PROFILEID.ToString();
                        string TransStatus = getPORTALStatus(0, despatch.HEADER.STATUS);
                        string TransStatusAciklama = getPORTALStatus(1, despatch.HEADER.STATUS);
                        string ArcType = "ELEKTRONIK";
                        string ArcSendType = "0";
                        // The send-type flag is "1" only for that exact text and "0" for any other
                        // value.
                        if (despatch.HEADER.DESPATCH_SEND_TYPE == "İnternet Satış")
                            ArcSendType = "1";
                        string ArcDoctType = "EDespatch";
                        string itemz = uuid + ";" + TransactionId + ";" + IssueDate + ";" + IrsType + ";" + IrsProfession + ";" + IrsAmount + ";" + alanAdi + ";" + Sender + ";" + TransStatus + ";" + TransStatusAciklama + ";" + ArcType + ";" + ArcSendType + ";" + ArcDoctType + ";";
                        tw.WriteLine(itemz);
                        tw.Flush();
                    }
                    tw.Close();
                    GetDespatchListFileRet = 0;
                }
            }
            catch (System.ServiceModel.FaultException<REQUEST_ERRORType> portalErr3)
            {
                ShowSystemErrMessage(portalErr3);
                GetDespatchListFileRet = 910;
            }
            catch (System.ServiceModel.FaultException portalErr2)
            {
                ShowSystemErrMessage(portalErr2);
            }
            catch (Exception ex)
            {
                ShowSystemErrMessage(ex);
            }
            return GetDespatchListFileRet;
        }
        /// <summary>
        /// Uses the same line layout as GetSentDespatchListFile, for OUT-EARCHIVE with the kind
        /// EArchive. READ_INCLUDED is always false here, and an empty result again returns -2 and
        /// leaves the file untouched.
        /// </summary>
        public int GetArcDespatchListFile(string XMLListFile, string IlkTarih, string SonTarih)
        {
            int GetDespatchListFileRet = -2;
            string UniqeEDMId = string.Empty;
            try
            {
                UniqeEDMId = EDMGetSession();
                if (string.IsNullOrEmpty(UniqeEDMId))
                {
                    return 999;
                }
                int ilkGun = int.Parse(IlkTarih.Substring(0, 2));
                int ilkAy = int.Parse(IlkTarih.Substring(3, 2));
                int ilkYil = int.Parse(IlkTarih.Substring(6, 4));
                DateTime ilkTarih = new DateTime(ilkYil, ilkAy, ilkGun);
                int sonGun = int.Parse(SonTarih.Substring(0, 2));
                int sonAy = int.Parse(SonTarih.Substring(3, 2));
                int sonYil = int.Parse(SonTarih.Substring(6, 4));

                DateTime sonTarih = new DateTime(sonYil, sonAy, sonGun, 23, 59, 59);
                GetDespatchRequestDESPATCH_SEARCH_KEY despatchSearch = new GetDespatchRequestDESPATCH_SEARCH_KEY();
                despatchSearch.DIRECTION = "OUT-EARCHIVE";
                despatchSearch.START_DATE = ilkTarih;
                despatchSearch.START_DATESpecified = true;
                despatchSearch.END_DATE = sonTarih;
                despatchSearch.END_DATESpecified = true;
                despatchSearch.READ_INCLUDED = false;
                despatchSearch.READ_INCLUDEDSpecified = true;
                GetDespatchRequest despatchReq = new GetDespatchRequest();
                despatchReq.HEADER_ONLY = "Y";
                despatchReq.DESPATCH_CONTENT_TYPE = DESPATCH_CONTENT_TYPE.XML;
                despatchReq.DESPATCH_SEARCH_KEY = despatchSearch;
                despatchReq.REQUEST_HEADER = _requestHeader;
                GarraNixIRS.DESPATCH[] despatchArray = _service.GetDespatch(despatchReq);
                if (despatchArray.Count() > 0)
                {
                    TextWriter tw = new StreamWriter(XMLListFile, false, System.Text.Encoding.GetEncoding("windows-1254"));
                    foreach (GarraNixIRS.DESPATCH despatch in despatchArray)
                    {
                        string uuid = despatch.UUID.ToString();
                        string TransactionId = despatch.ID.ToString();
                        string Sender = despatch.HEADER.SENDER.ToString();
                        string IssueDate = string.Format("{0:dd/MM/yyyy}", despatch.HEADER.ISSUE_DATE);
                        if (IssueDate.Contains("-")) IssueDate = IssueDate.Replace('-', '/');
                        if (IssueDate.Contains(" ")) IssueDate = IssueDate.Replace(' ', '/');
                        if (IssueDate.Contains(".")) IssueDate = IssueDate.Replace('.', '/');
                        if (IssueDate.Contains(":")) IssueDate = IssueDate.Replace(':', '/');
                        string alanAdi = despatch.HEADER.SUPPLIER.Replace('\r', ' ').Replace('\n', ' ').Replace('\t', ' ').Replace('\f', ' ').Trim();
                        // As in the sent list, a missing amount, type or profile throws and ends
                        // the call with -2.
                        string IrsAmount = despatch.HEADER.DESPATCH_AMOUNT.Value.ToString();
                        string IrsType = despatch.HEADER.DESPATCH_TYPE.ToString();
                        string IrsProfession = despatch.HEADER.PROFILEID.ToString();
                        string TransStatus = getPORTALStatus(0, despatch.HEADER.STATUS);
                        string TransStatusAciklama = getPORTALStatus(1, despatch.HEADER.STATUS);
                        string ArcType = "ELEKTRONIK";
                        string ArcSendType = "0";
                        if (despatch.HEADER.DESPATCH_SEND_TYPE == "İnternet Satış")
                            ArcSendType = "1";
                        string ArcDoctType = "EArchive";
                        string itemz = uuid + ";" + TransactionId + ";" + IssueDate + ";" + IrsType + ";" + IrsProfession + ";" + IrsAmount + ";" + alanAdi + ";" + Sender + ";" + TransStatus + ";" + TransStatusAciklama + ";" + ArcType + ";" + ArcSendType + ";" + ArcDoctType + ";";
                        tw.WriteLine(itemz);
                        tw.Flush();
                    }
                    tw.Close();
                    GetDespatchListFileRet = 0;
                }
            }
            catch (System.ServiceModel.FaultException<REQUEST_ERRORType> portalErr3)
            {
                ShowSystemErrMessage(portalErr3);
                GetDespatchListFileRet = 910;
            }
            catch (System.ServiceModel.FaultException portalErr2)
            {
                ShowSystemErrMessage(portalErr2);
            }
            catch (Exception ex)
            {
                ShowSystemErrMessage(ex);
            }
            return GetDespatchListFileRet;
        }

        /// <summary>
        /// Sends the same READ mark request as MarkDespatch, with the same return codes.
        /// </summary>
        public int MarkArcDespatch(string XML_UUID)
        {
            int MarkArcDespatchRet = -2;
            string UniqeEDMId = string.Empty;
            try
            {
                UniqeEDMId = EDMGetSession();
                if (string.IsNullOrEmpty(UniqeEDMId))
                {
                    return 999;
                }
                GarraNixIRS.MarkDespatchRequest markReq = new MarkDespatchRequest();
                GarraNixIRS.MarkDespatchResponse markResp;
                markReq = new GarraNixIRS.MarkDespatchRequest
                {
                    REQUEST_HEADER = _requestHeader,
                    MARK = new MarkDespatchRequestMARK
                    {
                        valueSpecified = true,
                        value = MarkDespatchRequestMARKValue.READ,
                        DESPATCH = new GarraNixIRS.DESPATCH[] { new GarraNixIRS.DESPATCH { UUID = XML_UUID } }
                    }
                };
                markResp = _service.MarkDespatch(markReq);
                MarkArcDespatchRet = 0;

            }
            catch (System.ServiceModel.FaultException<REQUEST_ERRORType> portalErr3)
            {
                ShowSystemErrMessage(portalErr3);
                MarkArcDespatchRet = 910;
            }
            catch (System.ServiceModel.FaultException portalErr2)
            {
                ShowSystemErrMessage(portalErr2);
            }
            catch (Exception ex)
            {
                ShowSystemErrMessage(ex);
            }
            return MarkArcDespatchRet;
        }

        #endregion

        #region Customer Edm OnBoarding

        /// <summary>
        /// Returns COUNTER_LEFT from the portal as text. It returns "" with no session, and ""
        /// after any error, which is shown in a message box.
        /// </summary>
        public string CheckCounter(string vkn_tckn)
        {
            string CheckCounterRet = string.Empty;
            string UniqeEDMId = string.Empty;
            try
            {
                UniqeEDMId = EDMGetSession();
                if (string.IsNullOrEmpty(UniqeEDMId))
                {
                    return "";
                }
                CheckCounterRequest kontReq = new CheckCounterRequest() { REQUEST_HEADER = _requestHeader };
                CheckCounterResponse kontResp = _service.CheckCounter(kontReq);
                // The vkn_tckn argument is not part of this request, so the counter depends only
                // on the logged-in session.
                CheckCounterRet = kontResp.COUNTER_LEFT.ToString();
            }
            catch (System.ServiceModel.FaultException<REQUEST_ERRORType> portalErr3)
            {
                ShowSystemErrMessage(portalErr3);
            }
            catch (System.ServiceModel.FaultException portalErr2)
            {
                ShowSystemErrMessage(portalErr2);
            }
            catch (Exception ex)
            {
                ShowSystemErrMessage(ex);
            }
            return CheckCounterRet;
        }
       
        /// <summary>
        /// Requests the user list in binary form with type XML and writes the bytes to
        /// EIrsGIBUser.zip inside ZIPFilePath, replacing an earlier copy. Returns 0 on success, 999
        /// with no session and -2 on any failure.
        /// </summary>
        public int GetDespatchCustomerListFile(string ZIPFilePath)
        {
            int GetDespatchCustomerListFileRet = -2;
            string UniqeEDMId = string.Empty;
            try
            {
                UniqeEDMId = EDMGetSession();
                if (string.IsNullOrEmpty(UniqeEDMId))
                {
                    return 999;
                }
                GarraNixIRS.GetUserListBinaryRequest despatchCilentReq;
                GarraNixIRS.GetUserListBinaryResponse despatchCilentResp;
                despatchCilentReq = new GetUserListBinaryRequest();
                despatchCilentReq.TYPE = GetUserListBinaryRequestTYPE.XML;
                despatchCilentReq.REQUEST_HEADER = _requestHeader;
                despatchCilentResp = _service.GetUserListBinary(despatchCilentReq);
                byte[] xmlbyteString = despatchCilentResp.Item.Value;
                string ZIPFileName = ZIPFilePath + "\\EIrsGIBUser.zip";
                // A null Item or null Value in the reply throws and ends the call with -2, and no
                // file is written.
                File.WriteAllBytes(ZIPFileName, xmlbyteString);
                GetDespatchCustomerListFileRet = 0;

            }
            catch (System.ServiceModel.FaultException portalErr2)
            {
                ShowSystemErrMessage(portalErr2);
            }
            catch (Exception ex)
            {
                ShowSystemErrMessage(ex);
            }
            return GetDespatchCustomerListFileRet;
        }
        #endregion
    }
}
