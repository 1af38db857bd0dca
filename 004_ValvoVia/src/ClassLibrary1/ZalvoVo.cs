/*
 * Wraps a WCF SOAP client for an SMM document service in one shared object. GetInstance builds or
 * replaces that object from the connection settings. The constructor sets up an HTTPS binding, an
 * optional proxy and one request header that every call reuses. Each service operation except
 * logout first calls EDMGetSession, which logs in only while the header's SESSION_ID is "0" and
 * keeps the returned session in that header; the operation then sends its request and turns the
 * reply into an integer code, a string or a file on disk. Faults are caught per operation and
 * mostly reported through ShowSystemErrMessage, while getPORTALStatus maps service status texts
 * for the status and list methods.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml;
using System.IO;
using System.Reflection;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Windows.Forms;
using System.Net;
using ValvoVia.GarteLor;

namespace ClassLibrary1
{
    /// <summary>
    /// Holds one WCF client and one request header per instance, while the connection settings live
    /// in static fields shared by all instances. The static instance field makes GetInstance return
    /// the same object until the settings change, a logout drops it, or ClearInstance runs.
    /// </summary>
    class ZalvoVo
    {
        /// <summary>
        /// Built in the constructor from the binding and endpoint chosen there; every service
        /// operation below goes through it.
        /// </summary>
        private ESmmEDMPortClient _service;
        /// <summary>
        /// One header object is passed by reference into every request, so the SESSION_ID written
        /// into it after login goes with every later call until it is reset to "0".
        /// </summary>
        private REQUEST_HEADERType _requestHeader;

        /// <summary>
        /// Title of every message box; GetInstance also puts it in front of its argument error
        /// text.
        /// </summary>
        static string EDMMessageCaption = "EDM Bilişim::E-SMM Hata";

        /// <summary>
        /// Static, so each constructor call overwrites the settings seen by every instance;
        /// GetInstance compares new arguments against these to decide whether to rebuild.
        /// </summary>
        private static string EDMCorporate;
        private static string EDMLogin;
        private static string EDMPassw;
        public string EDMPostBox;
        private static Int32 EDMServer;
        private static string EDMApiKey;
        /// <summary>
        /// The single shared object returned by GetInstance; EDMCloseSession and ClearInstance set
        /// it to null, which makes the next GetInstance call construct a new one.
        /// </summary>
        private static ZalvoVo instance = null;
        private static string EDMProxyServer;
        private static string EDMProxyUser;
        private static string EDMProxyPassw;

        /// <summary>
        /// Returns the shared client and creates it on first use. When the login, password or
        /// server number changes, an open session is logged out and the new values are stored.
        /// Throws if Login or Passw is empty or whitespace. A null Login or Passw throws
        /// NullReferenceException from Trim before that check runs.
        /// </summary>
        public static ZalvoVo GetInstance(int ServerNumber, string ServerApiKey, string Corporate, string Login, string Passw, string ProxyServer, string ProxyUser, string ProxyPassw)
        {
            if (string.IsNullOrEmpty(Login.Trim()) || string.IsNullOrEmpty(Passw.Trim()))
            {
                throw new ArgumentException(EDMMessageCaption + "\r\nKullanıcı bağlantı bilgileri eksik veya hatalı!.");
            }

            // The first call, or the first call after a logout or ClearInstance, builds a new
            // object without comparing settings.
            if (instance == null)
            {
                instance = new ZalvoVo(ServerNumber, ServerApiKey, Corporate, Login, Passw, ProxyServer, ProxyUser, ProxyPassw);
            }
            else
            {
                // A stored value that is empty counts as "not set" and never forces a new client.
                // This comparison uses the untrimmed Login, while line 58 stores the trimmed one, so
                // a login with surrounding spaces compares unequal every time.
                if (!string.IsNullOrEmpty(EDMLogin) && EDMLogin != Login ||
                    !string.IsNullOrEmpty(EDMPassw) && EDMPassw != Passw ||
                    (EDMServer > 0 && EDMServer != ServerNumber))
                {
                    // An open session (other than "0") is logged out (which drops the shared
                    // instance), and a new instance is built with the new values, its endpoint
                    // following the server number.
                    if (instance._requestHeader.SESSION_ID != "0")
                        instance.EDMCloseSession();
                    // The replacement gets a new client and a header whose SESSION_ID is "0", so
                    // its first operation logs in with the new credentials.
                    instance = new ZalvoVo(ServerNumber, ServerApiKey, Corporate, Login, Passw, ProxyServer, ProxyUser, ProxyPassw);
                }
            }
            return instance;
        }

        /// <summary>
        /// Drops the shared object and blanks every static setting without logging out. With the
        /// stored values empty, the change check in GetInstance no longer fires, but the null
        /// instance still makes the next call build a new object.
        /// </summary>
        public void ClearInstance()
        {
            if (instance != null)
                instance = null;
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
        /// Stores the settings in the static fields, builds an HTTPS SOAP binding, picks the
        /// endpoint by server number, applies an optional proxy and prepares the shared request
        /// header. Trim on a null Corporate, Login, ProxyServer or ProxyUser throws
        /// NullReferenceException, so unused values must be passed as empty strings, not null.
        /// </summary>
        public ZalvoVo(int ServerNumber, string ServerApiKey, string Corporate, string Login, string Passw, string ProxyServer, string ProxyUser, string ProxyPassw)
        {
            EDMCorporate = Corporate.Trim();
            EDMLogin = Login.Trim();
            // Passwords are stored as given, untrimmed, so any surrounding spaces are sent to the
            // service and to the proxy.
            EDMPassw = Passw;
            EDMServer = ServerNumber;
            EDMApiKey = ServerApiKey;

            EDMProxyServer = ProxyServer.Trim();
            EDMProxyUser = ProxyUser.Trim();
            EDMProxyPassw = ProxyPassw;

            BasicHttpBinding binding = new BasicHttpBinding();
            binding.Name = "IntegrationServiceSoap";
            // TimeSpan.Parse of "00:03:00" gives three minutes for open and close; send and
            // receive get five minutes below.
            binding.CloseTimeout = TimeSpan.Parse("00:03:00");
            binding.OpenTimeout = TimeSpan.Parse("00:03:00");
            binding.ReceiveTimeout = TimeSpan.Parse("00:05:00");
            binding.SendTimeout = TimeSpan.Parse("00:05:00");
            binding.AllowCookies = false;
            binding.BypassProxyOnLocal = false;
            binding.HostNameComparisonMode = HostNameComparisonMode.StrongWildcard;
            // With buffer and message limits at int.MaxValue, buffered replies that carry whole
            // document content, such as PDF bytes from GetSMM, can be received without hitting the
            // default quotas.
            binding.MaxBufferSize = int.MaxValue;
            binding.MaxBufferPoolSize = int.MaxValue;
            binding.MaxReceivedMessageSize = int.MaxValue;
            binding.MessageEncoding = WSMessageEncoding.Text;
            binding.TextEncoding = System.Text.Encoding.UTF8;
            binding.TransferMode = TransferMode.Buffered;
            binding.UseDefaultWebProxy = true;

            binding.ReaderQuotas.MaxDepth = int.MaxValue;
            binding.ReaderQuotas.MaxStringContentLength = int.MaxValue;
            binding.ReaderQuotas.MaxArrayLength = int.MaxValue;
            binding.ReaderQuotas.MaxBytesPerRead = 4096;
            binding.ReaderQuotas.MaxNameTableCharCount = int.MaxValue;

            // Transport mode requires an https endpoint. No client credential is sent at the
            // transport level, so the service checks the user only through the Login request.
            binding.Security.Mode = BasicHttpSecurityMode.Transport;
            binding.Security.Transport.ClientCredentialType = HttpClientCredentialType.None;
            binding.Security.Transport.ProxyCredentialType = HttpProxyCredentialType.None;
            binding.Security.Transport.Realm = "";
            binding.Security.Message.ClientCredentialType = BasicHttpMessageCredentialType.Certificate;
            binding.Security.Message.AlgorithmSuite = System.ServiceModel.Security.SecurityAlgorithmSuite.Default;

            // ServicePointManager is process-wide, so this limits every later
            // ServicePointManager-based connection in the process to TLS 1.2, not only this
            // client.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
            EndpointAddress ad;
            // Server number 5 selects the address that the header below labels "PROD"; any other
            // number, including 0, selects the test address.
            if (EDMServer == 5)
                ad = new EndpointAddress(new Uri("https://etaws.edmbilisim.com.tr/EFaturaEDM/ESmmEDM.svc"));
            else
                ad = new EndpointAddress(new Uri("https://test.edmbilisim.com.tr/EFaturaEDM21ea/ESmmEDM.svc"));

            // When a proxy host is set, the system default proxy is turned off and the given host
            // is used instead; Basic proxy authentication is chosen only when a proxy user is also
            // given.
            if (!String.IsNullOrEmpty(EDMProxyServer))
            {
                if (!String.IsNullOrEmpty(EDMProxyUser))
                    binding.Security.Transport.ProxyCredentialType = HttpProxyCredentialType.Basic;
                else
                    binding.Security.Transport.ProxyCredentialType = HttpProxyCredentialType.None;

                binding.UseDefaultWebProxy = false;
                binding.ProxyAddress = new Uri(string.Format(@"http://{0}", EDMProxyServer.Trim()));
            }

            _service = new ESmmEDMPortClient(binding, ad);

            // Set only when both a proxy host and a proxy user exist, which matches the Basic
            // proxy credential type chosen above.
            if (!String.IsNullOrEmpty(EDMProxyServer) && !String.IsNullOrEmpty(EDMProxyUser))
            {
                _service.ClientCredentials.UserName.UserName = EDMProxyUser;
                _service.ClientCredentials.UserName.Password = EDMProxyPassw;
            }

            _requestHeader = new REQUEST_HEADERType();
            // "0" marks "not logged in"; EDMGetSession tests for it, and GetInstance,
            // EDMCloseSession and ShowSystemErrMessage test or restore it.
            _requestHeader.SESSION_ID = "0";
            // A new GUID per instance; it stays the same for every request this instance sends.
            _requestHeader.CLIENT_TXN_ID = Guid.NewGuid().ToString();
            _requestHeader.APPLICATION_NAME = "NOVA CONNECTOR v1.0";
            _requestHeader.CHANNEL_NAME = string.Format("{0} company", EDMServer==5?"PROD":"TEST");
            _requestHeader.HOSTNAME = "NOVA-SOFT-PRODUCTION";
            // Set once here; only EDMGetSession refreshes ACTION_DATE, so later requests carry the
            // time of the last login.
            _requestHeader.ACTION_DATE = DateTime.Now;
            _requestHeader.ACTION_DATESpecified = true;
            _requestHeader.REASON = "E-SMM gönder-al-CANLI";
            _requestHeader.COMPRESSED = "N";
        }

        /// <summary>
        /// Shows the error in a message box and appends it, with the full exception text, to
        /// ValvoVia.log next to the executing assembly. When the message reports no active session,
        /// SESSION_ID is reset to "0" so the next call logs in again.
        /// </summary>
        public void ShowSystemErrMessage(Exception exp)
        {
            string display_str = "Hata: " + exp.Message;
            if (exp.InnerException != null)
                display_str += "\r" + exp.InnerException.Message;
            // This is a substring match on exp.Message only; an inner exception carrying the same
            // text does not trigger the reset.
            if (exp.Message.Contains("Aktif Session bulunamadı"))
            {
                this._requestHeader.SESSION_ID = "0";
                display_str += "\rBağlantı zaman aşımına uğradı. Lütfen tekrar deneyiniz.!";
            }
            // The message box blocks until it is dismissed, so the log entry is written only after
            // the user closes it.
            MessageBox.Show(display_str, EDMMessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            //yardımcı log dosyasına yaz
            try
            {
                // If the assembly's folder is not writable, the append fails and the catch below
                // absorbs it.
                string path = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);

                string filePath = Path.Combine(path, "ValvoVia.log");

                using (StreamWriter writer = File.AppendText(filePath))
                {
                    // The "/" in the format is replaced by the current culture's date separator,
                    // so the logged date follows the current culture.
                    writer.WriteLine("E-SMM {0} => {1}", DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss"), display_str);
                    writer.WriteLine(exp.ToString());
                    writer.WriteLine("------------------------------------------------------------------------------------------------------------");
                    writer.Flush();
                }
            }
            catch (Exception logEx)
            {
                // Log write failures stop here and do not propagate, so they do not replace the
                // error the caller is handling.
                display_str = logEx.Message;
            }
        }

        /// <summary>
        /// Returns the cached session when there is one; otherwise it logs in with the stored
        /// credentials and API key, caches the new SESSION_ID in the shared header and returns it.
        /// It returns "" when the service answers with a fault (after a message box) or with an
        /// empty session, and every operation below treats "" as "cannot proceed".
        /// </summary>
        public string EDMGetSession()
        {
            // Any value other than "0" is returned without checking with the service; an expired
            // session shows up only when a later call fails and ShowSystemErrMessage resets it.
            if (_requestHeader.SESSION_ID != "0")
                return _requestHeader.SESSION_ID;

            string retval = string.Empty;
            string display_str = "Kullanıcı bağlantı bilgileri hatalı veya erişim sağlanamadı!.";

            try
            {
                // Login uses the static settings from the latest constructor call, which are
                // shared by all instances.
                LoginRequest _param = new LoginRequest();
                _param.USER_NAME = EDMLogin;
                _param.PASSWORD = EDMPassw;
                _param.SECRET_KEY = EDMApiKey;
                // The request reuses the shared header object, so the assignments below change the
                // header that every later request sends, not a copy.
                _param.REQUEST_HEADER = _requestHeader;

                // The fixed values set here, including CHANNEL_NAME and REASON, replace those from
                // the constructor and stay in the header for all later requests, whatever the
                // server number.
                _param.REQUEST_HEADER.ACTION_DATE = DateTime.Now;
                _param.REQUEST_HEADER.ACTION_DATESpecified = true;
                _param.REQUEST_HEADER.APPLICATION_NAME = "NOVA CONNECTOR v1.0";
                _param.REQUEST_HEADER.CHANNEL_NAME = "TEST company";
                _param.REQUEST_HEADER.COMPRESSED = "N";
                _param.REQUEST_HEADER.HOSTNAME = "HOST-NOVA-SOFT";
                _param.REQUEST_HEADER.REASON = "E-SMM gönder-al-TEST";

                // Exceptions other than FaultException, such as endpoint or timeout failures, are
                // not caught in this method; they reach the calling operation's general catch.
                LoginResponse _outParam = _service.Login(_param);
                // An empty SESSION_ID leaves the header at "0" and returns "" without any message.
                if (!string.IsNullOrEmpty(_outParam.SESSION_ID))
                {
                    _requestHeader.SESSION_ID = _outParam.SESSION_ID;
                    retval = _outParam.SESSION_ID;
                }
            }
            catch (FaultException<REQUEST_ERRORType> fe)
            {
                // FaultException<REQUEST_ERRORType> derives from FaultException, so this typed
                // clause must come before the general one to be reached; every operation below
                // keeps the same order.
                display_str += "\r" + fe.Message;                
                MessageBox.Show(display_str, EDMMessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                retval = "";
            }
            catch (FaultException fe0)
            {
                display_str += "\r" + fe0.Message;                
                MessageBox.Show(display_str, EDMMessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                retval = "";
            }
            return retval;
        }

        /// <summary>
        /// Sends a logout with the current session, resets SESSION_ID to "0" and clears the shared
        /// instance so that GetInstance builds a new one next time. Returns 0 on success and -1
        /// after any failure is shown. Static settings are kept, unlike in ClearInstance.
        /// </summary>
        public int EDMCloseSession()
        {
            int retval = -1;
            try
            {
                LogoutRequest _param = new LogoutRequest();
                _param.REQUEST_HEADER = _requestHeader;

                LogoutResponse _outParam = _service.Logout(_param);
                // The reset comes only after the logout call returns, so a failed logout leaves
                // the session in the header for reuse.
                _requestHeader.SESSION_ID = "0";
                if (instance != null)
                    instance = null;
                retval = 0;
            }
            catch (FaultException<REQUEST_ERRORType> fe)
            {
                ShowSystemErrMessage(fe);
            }
            catch (FaultException fe)
            {
                ShowSystemErrMessage(fe);
            }
            catch (Exception e)
            {
                ShowSystemErrMessage(e);
            }
            return retval;
        }

        /// <summary>
        /// Maps a service status text of the form "ACTION - STATE" to a three-digit code string
        /// when type is 0, and to a Turkish display text for any other type. Matching is exact and
        /// case-sensitive, and an unknown or null status gives "". Codes 101 to 114 cover
        /// processing, waiting and unknown states, 201 to 209 success and 301 to 309 failure; for
        /// example "SEND - SUCCEED" gives "201" for type 0 and "GÖNDERIM BAŞARILI.." otherwise.
        /// </summary>
        string getPORTALStatus(int type, string inputValue)
        {
            string status_mtv = string.Empty;
            switch (inputValue)
            {
                case "PACKAGE - PROCESSING":
                    if (type == 0)
                        status_mtv = "101";
                    else
                        status_mtv = "ZARFLAMA YAPILIYOR..";
                    break;

                case "SEND - PROCESSING":
                    if (type == 0)
                        status_mtv = "102";
                    else
                        status_mtv = "GÖNDERIM İŞLEMİ DEVAM EDİYOR..";
                    break;

                case "SEND - WAIT_GIB_RESPONSE":
                    if (type == 0)
                        status_mtv = "103";
                    else
                        status_mtv = "GÖNDERIM İŞLEMİ DEVAM EDİYOR..";
                    break;

                case "SEND - WAIT_SYSTEM_RESPONSE":
                    if (type == 0)
                        status_mtv = "104";
                    else
                        status_mtv = "GÖNDERIM İŞLEMİ DEVAM EDİYOR..";
                    break;

                case "UNKNOWN - UNKNOWN":
                    if (type == 0)
                        status_mtv = "105";
                    else
                        status_mtv = "DEVAM EDİYOR..";
                    break;

                case "SEND - WAIT_APPLICATION_RESPONSE":
                    if (type == 0)
                        status_mtv = "106";
                    else
                        status_mtv = "KABUL/RED YANITI BEKLIYOR..";
                    break;

                case "RECEIVE - WAIT_SYSTEM_RESPONSE":
                    if (type == 0)
                        status_mtv = "107";
                    else
                        status_mtv = "SISTEM YANITI GÖNDERILIYOR..";
                    break;

                case "RECEIVE - WAIT_APPLICATION_RESPONSE":
                    if (type == 0)
                        status_mtv = "108";
                    else
                        status_mtv = "KABUL/RED YANITI BEKLIYOR..";
                    break;

                case "ACCEPT - PROCESSING":
                    if (type == 0)
                        status_mtv = "109";
                    else
                        status_mtv = "KABUL YANITI GÖNDERILIYOR..";
                    break;

                case "ACCEPT - WAIT_GIB_RESPONSE":
                    if (type == 0)
                        status_mtv = "110";
                    else
                        status_mtv = "KABUL YANITI GÖNDERILIYOR..";
                    break;

                case "ACCEPT - WAIT_SYSTEM_RESPONSE":
                    if (type == 0)
                        status_mtv = "111";
                    else
                        status_mtv = "KABUL YANITI GÖNDERILIYOR..";
                    break;

                case "REJECT - PROCESSING":
                    if (type == 0)
                        status_mtv = "112";
                    else
                        status_mtv = "RED YANITI GÖNDERILIYOR..";
                    break;

                case "REJECT - WAIT_GIB_RESPONSE":
                    if (type == 0)
                        status_mtv = "113";
                    else
                        status_mtv = "RED YANITI GÖNDERILIYOR..";
                    break;

                case "REJECT - WAIT_SYSTEM_RESPONSE":
                    if (type == 0)
                        status_mtv = "114";
                    else
                        status_mtv = "RED YANITI GÖNDERILIYOR..";
                    break;

                case "SEND - SUCCEED":
                    if (type == 0)
                        status_mtv = "201";
                    else
                        status_mtv = "GÖNDERIM BAŞARILI..";
                    break;

                case "ACCEPTED - SUCCEED":
                    if (type == 0)
                        status_mtv = "202";
                    else
                        status_mtv = "KABUL EDİLDİ..";
                    break;

                case "REJECTED - SUCCEED":
                    if (type == 0)
                        status_mtv = "203";
                    else
                        status_mtv = "RED EDİLDİ..";
                    break;

                case "CANCELLED - SUCCEED":
                    if (type == 0)
                        status_mtv = "204";
                    else
                        status_mtv = "E-SMM İPTAL EDİLDİ.";
                    break;

                case "RECEIVE - SUCCEED":
                    if (type == 0)
                        status_mtv = "205";
                    else
                        status_mtv = "E-SMM ALINDI.";
                    break;

                case "ACCEPT - SUCCEED":
                    if (type == 0)
                        status_mtv = "206";
                    else
                        status_mtv = "KABUL İŞLEMİ BAŞARILI";
                    break;

                case "REJECT - SUCCEED":
                    if (type == 0)
                        status_mtv = "207";
                    else
                        status_mtv = "RED İŞLEMİ BAŞARILI";
                    break;

                case "REPORT - SUCCEED":
                    if (type == 0)
                        status_mtv = "208";
                    else
                        status_mtv = "RAPORLAMA BAŞARILI";
                    break;

                case "CANCEL_REPORT - SUCCEED":
                    if (type == 0)
                        status_mtv = "209";
                    else
                        status_mtv = "İPTAL RAPORLAMA BAŞARILI";
                    break;

                case "PACKAGE - FAIL":
                    if (type == 0)
                        status_mtv = "301";
                    else
                        status_mtv = "ZARFLAMADA HATA OLUŞTU";
                    break;

                case "SEND - FAILED":
                    if (type == 0)
                        status_mtv = "302";
                    else
                        status_mtv = "GÖNDERIM BAŞARISIZ";
                    break;

                case "ACCEPT - FAILED":
                    if (type == 0)
                        status_mtv = "303";
                    else
                        status_mtv = "KABUL İŞLEMİ BAŞARISIZ";
                    break;

                case "REJECT - FAILED":
                    if (type == 0)
                        status_mtv = "304";
                    else
                        status_mtv = "RED İŞLEMİ BAŞARISIZ";
                    break;

                case "REPORT - FAILED":
                    if (type == 0)
                        status_mtv = "308";
                    else
                        status_mtv = "RAPORLAMA BAŞARISIZ";
                    break;

                case "CANCEL_REPORT - FAILED":
                    if (type == 0)
                        status_mtv = "309";
                    else
                        status_mtv = "İPTAL RAPORLAMA BAŞARISIZ";
                    break;

                default:
                    status_mtv = string.Empty;
                    break;
            }
            return status_mtv;
        }

        /// <summary>
        /// Asks the service which registered users match the given identifier. Returns 0 when at
        /// least one entry of unit "PK" has no alias removal time, and 1 when none has or the
        /// service answers with its typed fault. Returns 999 when no session could be opened and -2
        /// after any other failure is shown.
        /// </summary>
        public int CheckCustomer(string vkn_tckn)
        {
            int retval = -2;
            string _currentSession = string.Empty;
            try
            {
                // Same pattern in every operation below: an empty session means the login failed,
                // and the method returns at once without sending its request.
                _currentSession = EDMGetSession();
                if (string.IsNullOrEmpty(_currentSession))
                    return 999;

                CheckUserRequest _cuparam = new CheckUserRequest();
                _cuparam.USER = new GIBUSER();
                _cuparam.REQUEST_HEADER = _requestHeader;
                _cuparam.USER.IDENTIFIER = vkn_tckn;

                // A null array from the service would throw in the foreach and end in the general
                // catch with -2.
                GIBUSER[] _res = _service.CheckUser(_cuparam);
                foreach (var user in _res)
                {
                    // ToUpper makes the unit comparison case-insensitive; a null UNIT throws and
                    // gives -2.
                    if (user.UNIT.ToUpper() != "PK")
                        continue;

                    // The first "PK" entry whose removal time is empty ends the search with 0.
                    if (string.IsNullOrEmpty(user.ALIAS_REMOVAL_TIME))
                        return 0;
                }
                retval = 1;
            }
            catch (FaultException<REQUEST_ERRORType>)
            {
                // A typed service fault is handled like an empty result: 1, with no message box.
                retval = 1;
            }
            catch (FaultException fe)
            {
                ShowSystemErrMessage(fe);
            }
            catch (Exception e)
            {
                ShowSystemErrMessage(e);
            }
            return retval;
        }
        /// <summary>
        /// Collects the ALIAS of every "PK" entry with an empty removal time, joined by ";"; for
        /// example aliases "a" and "b" give "a;b". Returns "" when there are none, when no session
        /// exists or on a typed fault (without a message). Other failures are shown and also give
        /// "".
        /// </summary>
        public string CheckCustomerAlias(string vkn_tckn)
        {
            string retval = string.Empty;
            string _currentSession = string.Empty;
            try
            {
                _currentSession = EDMGetSession();
                if (string.IsNullOrEmpty(_currentSession))
                    return "";

                CheckUserRequest _cuparam = new CheckUserRequest();
                _cuparam.USER = new GIBUSER();
                _cuparam.REQUEST_HEADER = _requestHeader;
                _cuparam.USER.IDENTIFIER = vkn_tckn;

                GIBUSER[] _res = _service.CheckUser(_cuparam);
                foreach (var user in _res)
                {
                    if (user.UNIT.ToUpper() != "PK")
                        continue;

                    if (string.IsNullOrEmpty(user.ALIAS_REMOVAL_TIME))
                    {
                        // The first alias goes in alone so that the result never starts with a
                        // separator.
                        if (String.IsNullOrEmpty(retval))
                            retval = user.ALIAS;
                        else
                            retval = retval + ";" + user.ALIAS;
                    }
                }
            }
            catch (FaultException<REQUEST_ERRORType>)
            {
            }
            catch (FaultException fe)
            {
                ShowSystemErrMessage(fe);
            }
            catch (Exception e)
            {
                ShowSystemErrMessage(e);
            }
            return retval;
        }

        /// <summary>
        /// Looks up one document's status by UUID and returns the numeric code from
        /// getPORTALStatus; for example "ACCEPTED - SUCCEED" gives 202. Returns 910 when the reply
        /// has no UUID, the status is not in the table or the service reports a typed fault, 999
        /// without a session, and -2 after other faults or errors.
        /// </summary>
        public int CheckSMM(string UUID)
        {
            int retval = -2;
            string _checkResult = string.Empty;
            string _currentSession = string.Empty;
            try
            {
                _currentSession = EDMGetSession();
                if (string.IsNullOrEmpty(_currentSession))
                    return 999;

                GetSMMStatusRequest _gParam = new GetSMMStatusRequest
                {
                    REQUEST_HEADER = _requestHeader,
                    SMM = new SMM
                    {
                        UUID = UUID
                    }
                };

                GetSMMStatusResponse _gResult = _service.GetSMMStatus(_gParam);
                // An empty UUID in the reply leaves _checkResult empty, which the next check turns
                // into 910; a null SMM_STATUS throws and gives -2.
                if (!string.IsNullOrEmpty(_gResult.SMM_STATUS.UUID))
                {
                    _checkResult = getPORTALStatus(0, _gResult.SMM_STATUS.STATUS);
                }
                if (string.IsNullOrEmpty(_checkResult))
                    return 910;

                // Every code in the type 0 table is numeric, so this conversion succeeds for any
                // status that getPORTALStatus maps.
                retval = Convert.ToInt32(_checkResult.Trim());
            }
            catch (FaultException<REQUEST_ERRORType> fee)
            {
                // The not-found message is compared exactly and returns 910 without a message box;
                // any other typed fault is shown first.
                if (fee.Message == "SMM bulunamadı")
                    return 910;
                ShowSystemErrMessage(fee);
                retval = 910;
            }
            catch (FaultException fe)
            {
                ShowSystemErrMessage(fe);
            }
            catch (Exception e)
            {
                ShowSystemErrMessage(e);
            }
            return Convert.ToInt32(retval);
        }

        /// <summary>
        /// Same lookup as CheckSMM, but returns the display text (type 1); for example "REJECTED -
        /// SUCCEED" gives "RED EDİLDİ..". Returns "" with no session, an unknown status, an empty
        /// UUID in the reply or a not-found fault (without a message), and also after any other
        /// failure is shown.
        /// </summary>
        public string CheckSMMStatus(string UUID)
        {
            string retval = string.Empty;
            string _checkResult = string.Empty;
            string _currentSession = string.Empty;
            try
            {
                _currentSession = EDMGetSession();
                if (string.IsNullOrEmpty(_currentSession))
                    return "";

                GetSMMStatusRequest _gParam = new GetSMMStatusRequest
                {
                    REQUEST_HEADER = _requestHeader,
                    SMM = new SMM
                    {
                        UUID = UUID
                    }
                };

                GetSMMStatusResponse _gResult = _service.GetSMMStatus(_gParam);
                if (!string.IsNullOrEmpty(_gResult.SMM_STATUS.UUID))
                {
                    retval = getPORTALStatus(1, _gResult.SMM_STATUS.STATUS);
                }
            }
            catch (FaultException<REQUEST_ERRORType> fe)
            {
                if (fe.Message == "SMM bulunamadı")
                    return "";
                ShowSystemErrMessage(fe);
                retval = "";
            }
            catch (FaultException fe)
            {
                ShowSystemErrMessage(fe);
            }
            catch (Exception e)
            {
                ShowSystemErrMessage(e);
            }
            return retval;
        }

        /// <summary>
        /// Fetches outgoing documents that match XML_UUID, as XML or, when FileTypeExtension is
        /// exactly "PDF", as PDF, and writes each to disk. Returns 0 when at least one was written,
        /// 1 when the search found nothing, 910 on a typed fault, 999 without a session, and -2 on
        /// other errors, including file write failures.
        /// </summary>
        public int GetSMM(string XML_UUID, string FilePath,string FileName, string FileTypeExtension)
        {
            int retval = -2;
            string _currentSession = string.Empty;
            try
            {
                _currentSession = EDMGetSession();
                if (string.IsNullOrEmpty(_currentSession))
                    return 999;

                GetSMMRequestSMM_SEARCH_KEY _pKey = new GetSMMRequestSMM_SEARCH_KEY();
                _pKey.DIRECTION = "OUT";
                _pKey.READ_INCLUDED = true;
                // XmlSerializer writes an optional value only when its matching Specified flag is
                // true, so without these flags the read and archived filters would be left out of
                // the request.
                _pKey.READ_INCLUDEDSpecified = true;
                _pKey.UUID = XML_UUID;
                _pKey.ISARCHIVED = false;
                _pKey.ISARCHIVEDSpecified = true;

                GetSMMRequest _gParam = new GetSMMRequest();
                _gParam.HEADER_ONLY = "N";
                _gParam.SMM_CONTENT_TYPE = SMM_CONTENT_TYPE.XML;
                // The comparison is case-sensitive, so "pdf" or "PDF " keeps the XML content type
                // and the ".xml" name.
                if (FileTypeExtension == "PDF")
                    _gParam.SMM_CONTENT_TYPE = SMM_CONTENT_TYPE.PDF;
                _gParam.SMM_SEARCH_KEY = _pKey;
                _gParam.REQUEST_HEADER = _requestHeader;

                SMM[] _result = _service.GetSMM(_gParam);
                // A null result array would throw here and give -2.
                if (_result.Count() > 0)
                {
                    foreach (SMM _resp in _result)
                    {
                        Byte[] XML_DATA = _resp.CONTENT.Value;
                        string docid = _resp.ID;
                        string sender = _resp.HEADER.SENDER.ToString();
                        // The default name is FilePath, a backslash, the sender, "_" and the
                        // document ID; for example sender "123" and ID "A1" give
                        // "FilePath\123_A1.xml".
                        string completePath = FilePath + "\\" + sender + "_" + docid + ".xml";
                        if (FileTypeExtension == "PDF")
                            completePath = FilePath + "\\" + sender + "_" + docid + ".pdf";
                        // A non-empty FileName replaces the generated path for every result, so
                        // with several results each write goes to the same file and the last one
                        // remains.
                        if (!string.IsNullOrEmpty(FileName))
                            completePath = FileName;
                        // WriteAllBytes replaces any existing file with the same name.
                        File.WriteAllBytes(completePath, XML_DATA);
                    }
                    retval = 0;
                }
                else
                {
                    retval = 1;
                }

            }
            catch (FaultException<REQUEST_ERRORType> fe)
            {
                ShowSystemErrMessage(fe);
                retval = 910;
            }
            catch (FaultException fe)
            {
                ShowSystemErrMessage(fe);
            }
            catch (Exception e)
            {
                ShowSystemErrMessage(e);
            }
            return retval;
        }

        /// <summary>
        /// Reads sender, receiver and contact details from the document file, then sends the file's
        /// raw bytes as one SMM with those details in its header. Returns 0 once the service call
        /// returns, 302 on a typed fault, 999 without a session, and -2 on any other error,
        /// including a missing or malformed file.
        /// </summary>
        public int SendSMM(string XMLFileName)
        {
            int retval = -2;
            string _currentSession = string.Empty;
            try
            {
                _currentSession = EDMGetSession();
                if (string.IsNullOrEmpty(_currentSession))
                    return 999;

                string vkn_ = string.Empty;
                string vknInXML = string.Empty;
                string eposta_ = string.Empty;
                string gsm_ = string.Empty;
                string senttype_ = string.Empty;

                XmlDocument _document = new XmlDocument();
                // With no resolver, Load does not fetch external DTDs or entities that the
                // document refers to.
                _document.XmlResolver = null;
                _document.PreserveWhitespace = true;
                _document.Load(XMLFileName);

                // GetElementsByTagName matches the qualified name, so these lookups find elements
                // only when the file uses exactly the "cac:" and "cbc:" prefixes. Each step takes
                // the first match, and a missing element leaves the value "" instead of throwing.
                XmlElement AccountingSupplierParty = (XmlElement)_document.GetElementsByTagName("cac:AccountingSupplierParty").Item(0);
                if (AccountingSupplierParty != null)
                {
                    XmlElement Party = (XmlElement)AccountingSupplierParty.GetElementsByTagName("cac:Party").Item(0);
                    if (Party != null)
                    {
                        XmlElement PartyIdentification = (XmlElement)Party.GetElementsByTagName("cac:PartyIdentification").Item(0);
                        if (PartyIdentification != null)
                        {
                            XmlElement ID = (XmlElement)PartyIdentification.GetElementsByTagName("cbc:ID").Item(0);
                            if (ID != null)
                                vkn_ = ID.InnerText.Trim();
                        }
                    }
                }

                // The customer's identifier becomes both SMMHEADER.RECEIVER and the request's
                // RECEIVER.vkn.
                XmlElement AccountingCustomerParty = (XmlElement)_document.GetElementsByTagName("cac:AccountingCustomerParty").Item(0);
                if (AccountingCustomerParty != null)
                {
                    XmlElement Party = (XmlElement)AccountingCustomerParty.GetElementsByTagName("cac:Party").Item(0);
                    if (Party != null)
                    {
                        XmlElement PartyIdentification = (XmlElement)Party.GetElementsByTagName("cac:PartyIdentification").Item(0);
                        if (PartyIdentification != null)
                        {
                            XmlElement ID = (XmlElement)PartyIdentification.GetElementsByTagName("cbc:ID").Item(0);
                            if (ID != null)
                                vknInXML = ID.InnerText.Trim();
                        }

                        // The e-mail comes from the first cbc:ElectronicMail inside the customer's
                        // cac:Contact; without a Contact, neither the e-mail nor the mobile value
                        // is read.
                        XmlElement Contact = (XmlElement)Party.GetElementsByTagName("cac:Contact").Item(0);
                        if (Contact != null)
                        {
                            XmlElement ElectronicMail = (XmlElement)Contact.GetElementsByTagName("cbc:ElectronicMail").Item(0);
                            if (ElectronicMail != null)
                                eposta_ = ElectronicMail.InnerText.Trim();
                            // Whether a cac:OtherCommunication exists anywhere under the
                            // customer's Party decides whether the first cbc:Value inside Contact
                            // is taken as the mobile value.
                            XmlElement OtherCommunication = (XmlElement)Party.GetElementsByTagName("cac:OtherCommunication").Item(0);
                            if (OtherCommunication != null)
                            {
                                XmlElement OVal = (XmlElement)Contact.GetElementsByTagName("cbc:Value").Item(0);
                                if (OVal != null)
                                    gsm_ = OVal.InnerText.Trim();
                            }
                        }
                    }
                }

                // Every cac:AdditionalDocumentReference is scanned; when several carry the
                // "SendingType" code, the cbc:DocumentType of the last one wins.
                XmlNodeList additional_document = _document.GetElementsByTagName("cac:AdditionalDocumentReference");
                foreach (XmlElement element in additional_document)
                {
                    XmlElement DocumentTypeCode = (XmlElement)element.GetElementsByTagName("cbc:DocumentTypeCode").Item(0);
                    if (DocumentTypeCode == null)
                        continue;

                    // The code is matched case-insensitively, but its value is compared with
                    // "ELEKTRONIK" case-sensitively below.
                    if (DocumentTypeCode.InnerText.Trim().ToLower() == "SendingType".ToLower())
                    {
                        XmlElement DocumentType = (XmlElement)element.GetElementsByTagName("cbc:DocumentType").Item(0);
                        if (DocumentType != null)
                            senttype_ = DocumentType.InnerText.Trim();
                    }
                }
                // For any other sending type, including a missing one, the e-mail is dropped, so
                // neither TO nor the receiver alias carries an address.
                if (senttype_ != "ELEKTRONIK")
                    eposta_ = string.Empty;

                List<SMM> _appList = new List<SMM>();
                // The file is read again as raw bytes, so the service receives the document
                // exactly as stored on disk; the parsed XmlDocument is used only to extract header
                // values.
                Byte[] XML_DATA = File.ReadAllBytes(XMLFileName);

                SMM _data = new SMM
                {
                    CONTENT = new base64Binary
                    {
                        contentType = "application/xml",
                        Value = XML_DATA
                    },
                    HEADER = new SMMHEADER
                    {
                        SENDER = vkn_,
                        RECEIVER = vknInXML,
                        TO = eposta_,
                        MOBILE = gsm_
                    }
                };
                _appList.Add(_data);

                SendSMMRequest _spParam = new SendSMMRequest();
                _spParam.REQUEST_HEADER = _requestHeader;
                // The request-level receiver repeats the header values: vkn is the customer
                // identifier, and alias is the e-mail address or "" when it was dropped above.
                _spParam.RECEIVER = new SendSMMRequestRECEIVER
                {
                    vkn = _appList[0].HEADER.RECEIVER,
                    alias = _appList[0].HEADER.TO
                };
                _spParam.SMM_CONTENT_TYPE = SMM_CONTENT_TYPE.XML;

                _spParam.SMM = _appList.ToArray();

                // The reply is not inspected; reaching the next line without an exception counts
                // as success.
                SendSMMResponse _spResult = _service.SendSMM(_spParam);
                retval = 0;
            }
            catch (FaultException<REQUEST_ERRORType> fe)
            {
                ShowSystemErrMessage(fe);
                // 302 is the same code that getPORTALStatus gives for "SEND - FAILED".
                retval = 302;
            }
            catch (FaultException fe)
            {
                ShowSystemErrMessage(fe);
            }
            catch (Exception e)
            {
                ShowSystemErrMessage(e);
            }
            return retval;
        }

        /// <summary>
        /// Asks the service to cancel the one document with XML_UUID. Returns 0 when the call
        /// returns, 910 on a typed fault after showing it, 999 without a session, and -2 on other
        /// errors.
        /// </summary>
        public int CancelSMM(string XML_UUID)
        {
            int retval = -2;
            string _currentSession = string.Empty;
            try
            {
                _currentSession = EDMGetSession();
                if (string.IsNullOrEmpty(_currentSession))
                    return 999;

                // The request carries one SMM that holds only the UUID; its other fields stay
                // unset.
                CancelSMMRequest _spParam = new CancelSMMRequest
                {
                    REQUEST_HEADER = _requestHeader,
                    SMM = new SMM[]
                    {
                        new SMM { UUID = XML_UUID }
                    }
                };

                CancelSMMResponse _spResult = _service.CancelSMM(_spParam);
                retval = 0;
            }
            catch (FaultException<REQUEST_ERRORType> fe)
            {
                ShowSystemErrMessage(fe);
                retval = 910;
            }
            catch (FaultException fe)
            {
                ShowSystemErrMessage(fe);
            }
            catch (Exception e)
            {
                ShowSystemErrMessage(e);
            }
            return retval;
        }

        /// <summary>
        /// Writes one ";"-terminated line per outgoing SMM dated from IlkTarih to the end of
        /// SonTarih, in windows-1254 encoding, overwriting XMLListFile. Returns 0 even when nothing
        /// matches; in that case the file is emptied. OkunduFlag 1 includes documents already marked
        /// as read.
        /// </summary>
        public int GetSMMListFile(string XMLListFile, string IlkTarih, string SonTarih, Int32 OkunduFlag)
        {
            int retval = -2;
            string _currentSession = string.Empty;
            try
            {
                _currentSession = EDMGetSession();
                if (string.IsNullOrEmpty(_currentSession))
                    return 999;

                // Dates are read by fixed positions as dd?MM?yyyy, with digits at indexes 0-1, 3-4
                // and 6-9 and any character between them. Shorter strings, non-digits or an
                // impossible day or month throw and give -2 after the error is shown.
                int day = Int32.Parse(IlkTarih.Substring(0, 2));
                int month = Int32.Parse(IlkTarih.Substring(3, 2));
                int year = Int32.Parse(IlkTarih.Substring(6, 4));
                DateTime ilkTarih = new DateTime(year, month, day);
                day = Int32.Parse(SonTarih.Substring(0, 2));
                month = Int32.Parse(SonTarih.Substring(3, 2));
                year = Int32.Parse(SonTarih.Substring(6, 4));
                // The end bound is 23:59:59 on SonTarih, so that whole day is included; the start
                // bound is midnight on IlkTarih.
                DateTime sonTarih = new DateTime(year, month, day, 23, 59, 59);

                GetSMMRequestSMM_SEARCH_KEY _pKey = new GetSMMRequestSMM_SEARCH_KEY();
                _pKey.DIRECTION = "OUT";
                _pKey.START_DATE = ilkTarih;
                _pKey.START_DATESpecified = true;
                _pKey.END_DATE = sonTarih;
                _pKey.END_DATESpecified = true;
                // Any flag value other than 1 sets READ_INCLUDED to false.
                _pKey.READ_INCLUDED = OkunduFlag == 1 ? true : false;
                _pKey.READ_INCLUDEDSpecified = true;

                GetSMMRequest _gParam = new GetSMMRequest();
                _gParam.HEADER_ONLY = "N";
                _gParam.SMM_CONTENT_TYPE = SMM_CONTENT_TYPE.XML;
                _gParam.SMM_SEARCH_KEY = _pKey;
                _gParam.REQUEST_HEADER = _requestHeader;

                SMM[] _result = _service.GetSMM(_gParam);
                if (_result.Count() > 0)
                {
                    // The writer is opened only when there are results and overwrites any existing
                    // file; the else branch empties the file instead, so a list from an earlier
                    // call does not survive a successful one.
                    System.IO.TextWriter txtFile = new System.IO.StreamWriter(XMLListFile, false, Encoding.GetEncoding("windows-1254"));
                    foreach (SMM _resp in _result)
                    {
                        string orjBelgeHash = _resp.UUID.ToString();
                        string id = _resp.ID.ToString();
                        string aliciKodu = _resp.HEADER.SENDER.ToString();
                        // The "/" in the format becomes the culture's date separator; the
                        // replacements below turn "-", " ", "." or ":" back into "/", so with
                        // those separators the field reads dd/MM/yyyy.
                        string tarih_str = string.Format("{0:dd/MM/yyyy}", _resp.HEADER.SMM_DATE);
                        if (tarih_str.Contains("-")) tarih_str = tarih_str.Replace('-', '/');
                        if (tarih_str.Contains(" ")) tarih_str = tarih_str.Replace(' ', '/');
                        if (tarih_str.Contains(".")) tarih_str = tarih_str.Replace('.', '/');
                        if (tarih_str.Contains(":")) tarih_str = tarih_str.Replace(':', '/');
                        // Carriage return, line feed, tab and form feed are turned into spaces, so
                        // one record cannot span several lines of the file.
                        string gonderenUnvan = _resp.HEADER.RECEIVER.Replace('\r', ' ').Replace('\n', ' ').Replace('\t', ' ').Replace('\f', ' ').Trim();
                        string vergiTutari = _resp.HEADER.TOTAL_NET_REVENUE.Value.ToString();
                        string belgeTipi = "SATIS";
                        string gonderimTipi = "ESMM";

                        // The same status text fills two columns, the numeric code and the display
                        // text; each is "" when the status is not in the table.
                        string pgeziGiden = getPORTALStatus(0, _resp.HEADER.STATUS);
                        string pgeziAlinan = getPORTALStatus(1, _resp.HEADER.STATUS);

                        string morNetKullanici = "ELEKTRONIK";
                        string arsivDurumu = "0";
                        string DosyaTipi = "EArchive";
                        // Each line has 13 fields, each followed by ";": UUID, ID, date, "SATIS",
                        // "ESMM", total, the receiver text, the sender, status code, status text,
                        // "ELEKTRONIK", "0" and "EArchive".
                        string satirText = orjBelgeHash + ";" + id + ";" + tarih_str + ";" + belgeTipi + ";" + gonderimTipi + ";" + vergiTutari + ";" + gonderenUnvan + ";" + aliciKodu + ";" + pgeziGiden + ";" + pgeziAlinan + ";" + morNetKullanici + ";" + arsivDurumu + ";" + DosyaTipi + ";";

                        txtFile.WriteLine(satirText);
                        // Flushing after each line writes every record to the file before the next
                        // one is built.
                        txtFile.Flush();
                    }
                    txtFile.Close();
                }
                else
                    File.WriteAllText(XMLListFile, "");
                retval = 0;
            }
            catch (FaultException<REQUEST_ERRORType> fe)
            {
                ShowSystemErrMessage(fe);
                retval = 910;
            }
            catch (FaultException fe)
            {
                ShowSystemErrMessage(fe);
            }
            catch (Exception e)
            {
                ShowSystemErrMessage(e);
            }
            return retval;
        }

        /// <summary>
        /// Marks the one document with XML_UUID as READ on the service. Returns 0 when the call
        /// returns, 910 on a typed fault after showing it, 999 without a session, and -2 on other
        /// errors.
        /// </summary>
        public int MarkSMM(string XML_UUID)
        {
            int retval = -2;
            string _currentSession = string.Empty;
            try
            {
                _currentSession = EDMGetSession();
                if (string.IsNullOrEmpty(_currentSession))
                    return 999;
                // The request wraps one SMM that holds only the UUID; valueSpecified must be true
                // for XmlSerializer to write the READ value.
                MarkSMMRequest _spParam = new MarkSMMRequest
                {
                    REQUEST_HEADER = _requestHeader,
                    MARK = new MarkSMMRequestMARK
                    {
                        valueSpecified = true,
                        value = MarkSMMRequestMARKValue.READ,
                        SMM = new SMM[]
                    {
                        new SMM { UUID = XML_UUID }
                    }
                    }
                };

                MarkSMMResponse _spResult = _service.MarkSMM(_spParam);
                retval = 0;
            }
            catch (FaultException<REQUEST_ERRORType> fe)
            {
                ShowSystemErrMessage(fe);
                retval = 910;
            }
            catch (FaultException fe)
            {
                ShowSystemErrMessage(fe);
            }
            catch (Exception e)
            {
                ShowSystemErrMessage(e);
            }
            return retval;
        }

        /// <summary>
        /// Returns the service's COUNTER_LEFT value as text. Returns "" without a session, on a
        /// typed fault (without a message), or after any other failure is shown.
        /// </summary>
        public string CheckCounter(string vkn_tckn)
        {
            string retval = string.Empty;
            string _currentSession = string.Empty;
            try
            {
                _currentSession = EDMGetSession();
                if (string.IsNullOrEmpty(_currentSession))
                    return "";

                CheckCounterRequest _cuparam = new CheckCounterRequest { REQUEST_HEADER = _requestHeader };

                CheckCounterResponse _res = _service.CheckCounter(_cuparam);
                retval = _res.COUNTER_LEFT.ToString();
            }
            catch (FaultException<REQUEST_ERRORType>)
            {
            }
            catch (FaultException fe)
            {
                ShowSystemErrMessage(fe);
            }
            catch (Exception e)
            {
                ShowSystemErrMessage(e);
            }
            return retval;
        }
    }
}
