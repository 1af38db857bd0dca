/*
 * Wraps a SOAP client for an interactive e-archive invoice service behind one shared instance,
 * which holds the client and a single request header whose SESSION_ID of "0" marks that no session
 * is open. Every public operation first calls EDMGetSession. That method logs in lazily with the
 * static credentials and caches the session id in the shared header. The operation then builds a
 * request around that same header object, calls the service and turns the outcome into a code, a
 * string or a written file. GetInstance compares new credentials with the static fields to decide
 * whether to keep or replace the instance, and failures go through ShowSystemErrMessage.
 */
using System;
using System.Windows.Forms;
using System.ServiceModel;
using System.IO;
using System.Xml;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using ValvoVia.GarraNixIFAT;

namespace ClassLibrary1
{
    /// <summary>
    /// One object keeps one service client and one mutable request header. Every request is given
    /// that same header object, so whatever EDMGetSession or ShowSystemErrMessage writes into it
    /// (session id, application, channel and host fields) is sent with all later requests. The
    /// settings are static, so they belong to the process rather than to one object.
    /// </summary>
    class CyraRaEIFatEDM
    {
        /// <summary>
        /// Built once in the constructor from the binding and the fixed endpoint; every service
        /// call in this class goes through it.
        /// </summary>
        private EFaturaEDMPortClient _service = null;
        /// <summary>
        /// Shared by all requests. SESSION_ID "0" means no session: the constructor sets it,
        /// EDMCloseSession sets it back after logout, and ShowSystemErrMessage sets it when the
        /// service reports no active session, so the next EDMGetSession logs in again.
        /// </summary>
        private REQUEST_HEADERType _requestHeader = null;

        /// <summary>
        /// Caption of every message box shown here, and the prefix of the ArgumentException text
        /// thrown by GetInstance.
        /// </summary>
        private static string EDMMessageCaption = "EDM Bilişim::Interaktif E-Arşiv Fatura Hata"; 
        /// <summary>
        /// The login settings are static so that GetInstance can compare them with new arguments
        /// before deciding whether to reuse the shared instance; each constructor call overwrites
        /// them and ClearInstance blanks them.
        /// </summary>
        private static string EDMCorporate = "";
        private static string EDMLogin = "";
        private static string EDMPassw = "";
        public string EDMPostBox = "";

        /// <summary>
        /// 0 means unset: GetInstance compares the server number only when this is above 0.
        /// </summary>
        private static int EDMServer = 0;
        private static string EDMApiKey = "";

        /// <summary>
        /// An empty proxy server leaves the system default web proxy in use; a non-empty proxy user
        /// additionally switches the binding to basic proxy authentication.
        /// </summary>
        private static string EDMProxyServer = "";
        private static string EDMProxyUser = "";
        private static string EDMProxyPassw = "";

        // A static variable to hold the single instance
        static CyraRaEIFatEDM instance = null;
        /// <summary>
        /// Returns the shared instance, building it on first use or when the login, the password or
        /// a set server number changed. Login and Passw must be non-null, since Trim is called on
        /// them before any check and a null throws NullReferenceException. Changes to Corporate,
        /// the API key or the proxy settings alone do not rebuild the instance, so the earlier
        /// proxy settings stay in effect.
        /// </summary>
        public static CyraRaEIFatEDM GetInstance(int ServerNumber, string ServerApiKey, string Corporate, string Login, string Passw, string ProxyServer, string ProxyUser, string ProxyPassw)
        {
            // Blank or whitespace-only values, such as "  ", trim to "" and are rejected with an
            // ArgumentException before any instance is touched.
            if (string.IsNullOrEmpty(Login.Trim()) || string.IsNullOrEmpty(Passw.Trim()))
            {
                throw new ArgumentException(EDMMessageCaption + "\r\nKullanıcı bağlantı bilgileri eksik veya hatalı!.");
            }
            // If there is no instance available, create one
            if (instance == null)
            {
                instance = new CyraRaEIFatEDM(ServerNumber, ServerApiKey, Corporate, Login, Passw, ProxyServer, ProxyUser, ProxyPassw);
            }
            else
            {
                // The stored login is trimmed by the constructor but the argument here is not, so
                // a call with "user " against a stored "user" counts as a change and rebuilds the
                // instance. A stored value that is empty, or a stored server number of 0, is never
                // treated as a change.
                if (
                    (!string.IsNullOrEmpty(EDMLogin) && EDMLogin != Login) 
                    || (!string.IsNullOrEmpty(EDMPassw) && EDMPassw != Passw) 
                    || ((EDMServer > 0) && EDMServer != ServerNumber)
                    )
                {
                    // An open session (other than "0") is logged out, whatever the result, and a
                    // new instance is built with the new values, its endpoint following the server
                    // number.
                    if (instance._requestHeader.SESSION_ID != "0")
                        instance.EDMCloseSession();
                    // The new instance starts with SESSION_ID "0", so its first operation logs in
                    // with the new credentials.
                    instance = new CyraRaEIFatEDM(ServerNumber, ServerApiKey, Corporate, Login, Passw, ProxyServer, ProxyUser, ProxyPassw);

                }
            }
            return instance;
        }

        /// <summary>
        /// Drops the shared instance and blanks every static setting, so the next GetInstance
        /// builds a new object. It does not log out, and a caller still holding this object keeps
        /// its client and its header with the old session id.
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
        /// Public, so an object can also be built without GetInstance; even then it overwrites the
        /// static settings that GetInstance compares against. Corporate, login and both proxy names
        /// are trimmed, while passwords are kept as given. A null Corporate, Login, ProxyServer or
        /// ProxyUser makes Trim throw.
        /// </summary>
        public CyraRaEIFatEDM(int ServerNumber, string ServerApiKey, string Corporate, string Login, string Passw, string ProxyServer, string ProxyUser, string ProxyPassw)
        {
            EDMCorporate = Corporate.Trim();
            EDMLogin = Login.Trim();
            EDMPassw = Passw;

            EDMServer = ServerNumber;
            EDMApiKey = ServerApiKey;

            EDMProxyServer = ProxyServer.Trim();
            EDMProxyUser = ProxyUser.Trim();
            EDMProxyPassw = ProxyPassw;

            // Basic HTTP binding over HTTPS, with no client authentication on the transport, large
            // size quotas and buffered text messages in UTF-8.
            BasicHttpBinding customBinding = new BasicHttpBinding();
            customBinding.Name = "IntegrationServiceSoap";
            // Close Timeout	00:03:00
            //Open Timeout	00:03:00
            //Receive Timeout	00:05:00
            //Send Timeout	00:05:00
            customBinding.CloseTimeout = TimeSpan.Parse(@"00:03:00");
            // Three minutes to open or close a channel and five minutes for each send or receive,
            // so a stalled call can block the caller that long before it fails with a
            // TimeoutException.
            customBinding.OpenTimeout = TimeSpan.Parse(@"00:03:00");
            customBinding.ReceiveTimeout = TimeSpan.Parse(@"00:05:00");
            customBinding.SendTimeout = TimeSpan.Parse(@"00:05:00");
            customBinding.AllowCookies = false;
            customBinding.BypassProxyOnLocal = false;
            customBinding.HostNameComparisonMode = HostNameComparisonMode.StrongWildcard;
            // In buffered transfer mode the binding requires MaxBufferSize to equal
            // MaxReceivedMessageSize, which is why both are int.MaxValue; whole responses,
            // including downloaded PDF or XML content, are held in memory.
            customBinding.MaxBufferSize = int.MaxValue;
            customBinding.MaxBufferPoolSize = (long)int.MaxValue;
            customBinding.MaxReceivedMessageSize = (long)int.MaxValue;
            customBinding.MessageEncoding = WSMessageEncoding.Text;
            customBinding.TextEncoding = System.Text.Encoding.UTF8;
            customBinding.TransferMode = TransferMode.Buffered;
            customBinding.UseDefaultWebProxy = true;

            customBinding.ReaderQuotas.MaxDepth = int.MaxValue;
            customBinding.ReaderQuotas.MaxStringContentLength = int.MaxValue;
            customBinding.ReaderQuotas.MaxArrayLength = int.MaxValue;
            customBinding.ReaderQuotas.MaxBytesPerRead = 4096;
            customBinding.ReaderQuotas.MaxNameTableCharCount = int.MaxValue;

            // Transport mode puts the security in HTTPS; the message-level credential type and
            // algorithm suite set below apply only in message-security modes and do not change
            // these calls.
            customBinding.Security.Mode = BasicHttpSecurityMode.Transport;
            customBinding.Security.Transport.ClientCredentialType = HttpClientCredentialType.None;
            customBinding.Security.Transport.ProxyCredentialType = HttpProxyCredentialType.None;
            customBinding.Security.Transport.Realm = "";
            customBinding.Security.Message.ClientCredentialType = BasicHttpMessageCredentialType.Certificate;
            customBinding.Security.Message.AlgorithmSuite = System.ServiceModel.Security.SecurityAlgorithmSuite.Default;

            // This assignment is process-wide and replaces the enabled protocols rather than
            // adding to them, so once any instance is built every ServicePointManager-based HTTPS
            // connection in the process uses TLS 1.2 only.
            System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;

            // The endpoint address is fixed in code and is the same for every instance.
            EndpointAddress remoteAddress = new EndpointAddress(new Uri(@"https://interaktif.edmbilisim.com.tr/EFaturaEDM/EFaturaEDM.svc"));

            if (!string.IsNullOrEmpty(EDMProxyServer))
            {
                if (!string.IsNullOrEmpty(EDMProxyUser))
                    customBinding.Security.Transport.ProxyCredentialType = HttpProxyCredentialType.Basic;
                else
                    customBinding.Security.Transport.ProxyCredentialType = HttpProxyCredentialType.None;

                // The binding ignores ProxyAddress while UseDefaultWebProxy is true, so the flag
                // has to be cleared for the explicit proxy to take effect.
                customBinding.UseDefaultWebProxy = false;
                customBinding.ProxyAddress = new Uri(string.Format("http://{0}", EDMProxyServer.Trim()));
            }

            _service = new EFaturaEDMPortClient(customBinding, remoteAddress);
            // Proxy credentials are supplied through ClientCredentials.UserName, which the binding
            // uses for the Basic proxy credential type chosen above; without a proxy user, the
            // proxy is used without credentials.
            if (!string.IsNullOrEmpty(EDMProxyServer) && !string.IsNullOrEmpty(EDMProxyUser))
            {
                _service.ClientCredentials.UserName.UserName = EDMProxyUser;
                _service.ClientCredentials.UserName.Password = EDMProxyPassw;
            }

            // Kullanıcı ve session ID tanımlanıyor. 
            _requestHeader = new REQUEST_HEADERType();
            // "0" is the sentinel that EDMGetSession checks to decide whether a login is needed.
            _requestHeader.SESSION_ID = "0";
            // Generated once per object; because the header is shared, every request from this
            // object carries the same transaction id.
            _requestHeader.CLIENT_TXN_ID = Guid.NewGuid().ToString();
            _requestHeader.APPLICATION_NAME = "NORTHWIND CONNECTOR v1.0";
            _requestHeader.CHANNEL_NAME = String.Format("{0} company", "PROD");
            _requestHeader.HOSTNAME = "NORTHWIND-PC-PRODUCTION";
            // Set once here. Only EDMGetSession refreshes it, so later requests send the time of
            // the last login, or of construction if no login has happened.
            _requestHeader.ACTION_DATE = DateTime.Now;
            _requestHeader.ACTION_DATESpecified = true;
            _requestHeader.REASON = "Interaktif E-Arşiv Fatura gönder-al-CANLI";
            _requestHeader.COMPRESSED = "N";

        }

        /// <summary>
        /// Builds an error text from the exception message and, if present, the first inner
        /// exception's message. It shows the text in a modal error box, which blocks the calling
        /// thread until dismissed, then appends it and the full exception to the log. It returns
        /// nothing, so each caller chooses its own return code afterwards.
        /// </summary>
        public void ShowSystemErrMessage(Exception exp)
        {
            string hataMsg = "Hata: " + exp.Message;
            if (exp.InnerException != null)
                hataMsg = hataMsg + "\r" + exp.InnerException.Message;
            // When the fault text contains the session-not-found phrase, the cached session id is
            // reset to "0" so the next operation logs in again. The current operation is not
            // retried and still returns its failure code.
            if (exp.Message.Contains("Aktif Session bulunamadı"))
            {
                _requestHeader.SESSION_ID = "0";
                hataMsg = hataMsg + "\rBağlantı zaman aşımına uğradı. Lütfen tekrar deneyiniz.!";
            }
            System.Windows.Forms.MessageBox.Show(hataMsg, EDMMessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            try
            {
                // The log sits in the folder of the executing assembly, so writing needs access to
                // that folder; if writing fails, the catch below handles it.
                string path = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                string fileName = Path.Combine(path, "ValvoVia.log");

                using (StreamWriter sw = File.AppendText(fileName))
                {
                    // Appends to ValvoVia.log next to the executing assembly, one block per error,
                    // ending with a separator line.
                    sw.WriteLine("E-Fatura {0} => {1}", DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss"), hataMsg);
                    sw.WriteLine(exp.ToString());
                    sw.WriteLine("------------------------------------------------------------------------------------------------------------");
                    sw.Flush();
                }
            }
            catch (Exception ex1)
            {
                // A failure to write the log is swallowed: the message box has already been shown
                // and the method returns normally.
                hataMsg = ex1.Message;
            }

        }

        /// <summary>
        /// Returns the cached session id when one is open; otherwise it logs in with the static
        /// credentials and caches the new id in the shared header. It returns "" when the login
        /// yields no id or the service returns a fault, after showing a message box; every caller
        /// treats "" as no session and returns 999, "999" or "". Other exceptions, such as
        /// communication errors or timeouts, are not caught here and reach the calling operation's
        /// own handlers.
        /// </summary>
        public string EDMGetSession()
        {
            // An open session is reused for every call until something resets SESSION_ID to "0".
            if (_requestHeader.SESSION_ID != "0") return _requestHeader.SESSION_ID;
            string session = string.Empty;
            string mesaj = "Kullanıcı bağlantı bilgileri hatalı veya erişim sağlanamadı!.";
            try
            {
                LoginRequest Req = new LoginRequest();
                Req.USER_NAME = EDMLogin;
                Req.PASSWORD = EDMPassw;
                // The request receives the shared header object itself, so the assignments below
                // overwrite the constructor's application, channel, host and reason values for
                // every later request too.
                Req.REQUEST_HEADER = _requestHeader;
                // This is the only place where ACTION_DATE changes after construction.
                Req.REQUEST_HEADER.ACTION_DATE = DateTime.Now;
                Req.REQUEST_HEADER.ACTION_DATESpecified = true;
                Req.REQUEST_HEADER.APPLICATION_NAME = "NORTHWIND CONNECTOR v1.0";
                Req.REQUEST_HEADER.CHANNEL_NAME = "TEST company";
                Req.REQUEST_HEADER.COMPRESSED = "N";
                Req.REQUEST_HEADER.HOSTNAME = "HOST-NORTHWIND-PC";
                Req.REQUEST_HEADER.REASON = "Interaktif E-Arşiv Fatura gönder-al-TEST";

                LoginResponse Opn = _service.Login(Req);
                // An empty id leaves SESSION_ID at "0" and session at "", so the caller gets no
                // session and the next operation tries to log in again.
                if (!string.IsNullOrEmpty(Opn.SESSION_ID))
                {
                    _requestHeader.SESSION_ID = Opn.SESSION_ID;
                    session = Opn.SESSION_ID;

                }


            }
            catch (FaultException<REQUEST_ERRORType> exp)
            {
                // FaultException<REQUEST_ERRORType> derives from FaultException, so this typed
                // catch has to stay before the untyped one to be reached.
                mesaj = mesaj + "\r" + exp.Message;
                MessageBox.Show(mesaj, EDMMessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                session = "";
            }
            catch (FaultException exp)
            {
                mesaj = mesaj + "\r" + exp.Message;
                MessageBox.Show(mesaj, EDMMessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                session = "";
            }
            return session;
        }

        /// <summary>
        /// Logs out the session held in the shared header. On success it resets SESSION_ID to "0",
        /// clears the shared instance so that the next GetInstance builds a new object, and returns
        /// 0. On any exception it shows and logs the error and returns -1, leaving the session id
        /// as it was.
        /// </summary>
        public int EDMCloseSession()
        {
            int retVal = -1;
            try
            {
                LogoutRequest Req = new LogoutRequest();
                Req.REQUEST_HEADER = _requestHeader;

                LogoutResponse Cls = _service.Logout(Req);
                _requestHeader.SESSION_ID = "0";

                // Only the static reference is cleared; this object keeps its client and header
                // and can still be used, logging in again on its next operation.
                if (instance != null)
                    instance = null;

                return 0;
            }
            catch (FaultException<REQUEST_ERRORType> exp)
            {
                ShowSystemErrMessage(exp);
                return retVal;
            }
            catch (FaultException exp)
            {
                ShowSystemErrMessage(exp);
                return retVal;
            }
            catch (Exception exp)
            {
                ShowSystemErrMessage(exp);
                return retVal;
            }
        }

        /// <summary>
        /// Maps a status string of the form "PHASE - STATE" to a numeric code when type is 0, or to
        /// a display text for any other type. Matching is exact and case-sensitive, including the
        /// spaces around the dash, and anything unmatched gives "" for both types. Codes run from
        /// 101 to 114 for processing and waiting states, 201 to 209 for succeeded ones and 301 to
        /// 309 for failed ones, with "LOAD - SUCCEED" at 310. For example, "SEND - SUCCEED" yields
        /// "201" for type 0 and the success text for type 1.
        /// </summary>
        private string getPORTALStatus(int type, string inputValue)
        {
            string retVal = string.Empty;
            switch (inputValue)
            {
                case "PACKAGE - PROCESSING":
                    {
                        if (type == 0)
                            retVal = "101";
                        else
                            retVal = "ZARFLAMA YAPILIYOR..";
                        break;
                    }
                case "SEND - PROCESSING":
                    {
                        if (type == 0)
                            retVal = "102";
                        else
                            retVal = "GÖNDERIM İŞLEMİ DEVAM EDİYOR..";
                        break;
                    }
                case "SEND - WAIT_GIB_RESPONSE":
                    {
                        if (type == 0)
                            retVal = "103";
                        else
                            retVal = "GÖNDERIM İŞLEMİ DEVAM EDİYOR..";
                        break;
                    }
                case "SEND - WAIT_SYSTEM_RESPONSE":
                    {
                        if (type == 0)
                            retVal = "104";
                        else
                            retVal = "GÖNDERIM İŞLEMİ DEVAM EDİYOR..";
                        break;
                    }
                // An unknown phase and state still gets a code, 105, so callers see an in-progress
                // number rather than the empty result they treat as not found.
                case "UNKNOWN - UNKNOWN":
                    {
                        if (type == 0)
                            retVal = "105";
                        else
                            retVal = "DEVAM EDİYOR..";
                        break;
                    }
                case "SEND - WAIT_APPLICATION_RESPONSE":
                    {
                        if (type == 0)
                            retVal = "106";
                        else
                            retVal = "KABUL/RED YANITI BEKLIYOR..";
                        break;
                    }
                case "RECEIVE - WAIT_SYSTEM_RESPONSE":
                    {
                        if (type == 0)
                            retVal = "107";
                        else
                            retVal = "SISTEM YANITI GÖNDERILIYOR..";
                        break;
                    }
                case "RECEIVE - WAIT_APPLICATION_RESPONSE":
                    {
                        if (type == 0)
                            retVal = "108";
                        else
                            retVal = "KABUL/RED YANITI BEKLIYOR..";
                        break;
                    }
                case "ACCEPT - PROCESSING":
                    {
                        if (type == 0)
                            retVal = "109";
                        else
                            retVal = "KABUL YANITI GÖNDERILIYOR..";
                        break;
                    }
                case "ACCEPT - WAIT_GIB_RESPONSE":
                    {
                        if (type == 0)
                            retVal = "110";
                        else
                            retVal = "KABUL YANITI GÖNDERILIYOR..";
                        break;
                    }
                case "ACCEPT - WAIT_SYSTEM_RESPONSE":
                    {
                        if (type == 0)
                            retVal = "111";
                        else
                            retVal = "KABUL YANITI GÖNDERILIYOR..";
                        break;
                    }
                case "REJECT - PROCESSING":
                    {
                        if (type == 0)
                            retVal = "112";
                        else
                            retVal = "RED YANITI GÖNDERILIYOR..";
                        break;
                    }
                case "REJECT - WAIT_GIB_RESPONSE":
                    {
                        if (type == 0)
                            retVal = "113";
                        else
                            retVal = "RED YANITI GÖNDERILIYOR..";
                        break;
                    }
                case "REJECT - WAIT_SYSTEM_RESPONSE":
                    {
                        if (type == 0)
                            retVal = "114";
                        else
                            retVal = "RED YANITI GÖNDERILIYOR..";
                        break;
                    }

                case "SEND - SUCCEED":
                    {
                        if (type == 0)
                            retVal = "201";
                        else
                            retVal = "GÖNDERIM BAŞARILI..";
                        break;
                    }
                case "ACCEPTED - SUCCEED":
                    {
                        if (type == 0)
                            retVal = "202";
                        else
                            retVal = "KABUL EDİLDİ..";
                        break;
                    }
                case "REJECTED - SUCCEED":
                    {
                        if (type == 0)
                            retVal = "203";
                        else
                            retVal = "RED EDİLDİ..";
                        break;
                    }
                case "CANCELLED - SUCCEED":
                    {
                        if (type == 0)
                            retVal = "204";
                        else
                            retVal = "FATURA İPTAL EDİLDİ.";
                        break;
                    }
                case "RECEIVE - SUCCEED":
                    {
                        if (type == 0)
                            retVal = "205";
                        else
                            retVal = "FATURA ALINDI.";
                        break;
                    }
                case "ACCEPT - SUCCEED":
                    {
                        if (type == 0)
                            retVal = "206";
                        else
                            retVal = "KABUL İŞLEMİ BAŞARILI";
                        break;
                    }
                case "REJECT - SUCCEED":
                    {
                        if (type == 0)
                            retVal = "207";
                        else
                            retVal = "RED İŞLEMİ BAŞARILI";
                        break;
                    }
                case "REPORT - SUCCEED":
                    {
                        if (type == 0)
                            retVal = "208";
                        else
                            retVal = "RAPORLAMA BAŞARILI";
                        break;
                    }
                case "CANCEL_REPORT - SUCCEED":
                    {
                        if (type == 0)
                            retVal = "209";
                        else
                            retVal = "İPTAL RAPORLAMA BAŞARILI";
                        break;
                    }

                case "PACKAGE - FAIL":
                    {
                        if (type == 0)
                            retVal = "301";
                        else
                            retVal = "ZARFLAMADA HATA OLUŞTU";
                        break;
                    }
                case "SEND - FAILED":
                    {
                        if (type == 0)
                            retVal = "302";
                        else
                            retVal = "GÖNDERIM BAŞARISIZ";
                        break;
                    }
                case "ACCEPT - FAILED":
                    {
                        if (type == 0)
                            retVal = "303";
                        else
                            retVal = "KABUL İŞLEMİ BAŞARISIZ";
                        break;
                    }
                case "REJECT - FAILED":
                    {
                        if (type == 0)
                            retVal = "304";
                        else
                            retVal = "RED İŞLEMİ BAŞARISIZ";
                        break;
                    }
                case "REPORT - FAILED":
                    {
                        if (type == 0)
                            retVal = "308";
                        else
                            retVal = "RAPORLAMA BAŞARISIZ";
                        break;
                    }
                case "CANCEL_REPORT - FAILED":
                    {
                        if (type == 0)
                            retVal = "309";
                        else
                            retVal = "İPTAL RAPORLAMA BAŞARISIZ";
                        break;
                    }
                case "LOAD - SUCCEED":
                    {
                        if (type == 0)
                            retVal = "310";
                        else
                            retVal = "BAŞARILI YÜKLENDİ";
                        break;
                    }
                // A null input also lands here, because a string switch matches no case label for
                // null; the empty result makes CheckArcInvoice and CheckArcInvoiceCancel return
                // 910.
                default:
                    retVal = string.Empty;
                    break;
            }

            return retVal;
        }

        /// <summary>
        /// Returns 0 when the first active "PK" row was registered on or before Islem_Tarih, or
        /// when Islem_Tarih is blank. It returns 1 when that row was registered later, when no
        /// active row exists, or when the service returns a typed fault. It returns 999 without a
        /// session and -2 on any other exception. Islem_Tarih must be non-null once a row passes
        /// the filters, because it is trimmed there.
        /// </summary>
        public int CheckCustomer(string vkn_tckn, string Islem_Tarih)
        {
            int retVal = -2;
            string session = string.Empty;
            try
            {
                session = EDMGetSession();
                if (string.IsNullOrEmpty(session))
                    return 999;

                CheckUserRequest Req = new CheckUserRequest();
                Req.USER = new GIBUSER();
                Req.REQUEST_HEADER = _requestHeader;
                Req.USER.IDENTIFIER = vkn_tckn;

                var Cls = _service.CheckUser(Req);
                foreach (var row in Cls)
                {
                    // Rows whose UNIT is not "PK" in any letter case are skipped; a null UNIT
                    // throws and ends in the general catch with -2.
                    if (row.UNIT.ToUpper() != "PK")
                        continue;
                    // Rows carrying any ALIAS_REMOVAL_TIME value are skipped; only rows without
                    // one are considered.
                    if (!string.IsNullOrEmpty(row.ALIAS_REMOVAL_TIME))
                        continue;
                    // Islem_Tarih is read by fixed positions as dd?MM?yyyy: characters 0-1 give
                    // the day, 3-4 the month and 6-9 the year. Any separator works, but leading
                    // zeros are required; a shorter or non-numeric value throws and the method
                    // returns -2.
                    if (!string.IsNullOrEmpty(Islem_Tarih.Trim()))
                    {
                        // Mükellefin kayıt edildiği tarih belge tarihinden küçük olması gerekiyor...
                        int dateDay = int.Parse(Islem_Tarih.Substring(0, 2));
                        int dateMonth = int.Parse(Islem_Tarih.Substring(3, 2));
                        int dateYear = int.Parse(Islem_Tarih.Substring(6, 4));
                        var ProcDate = new DateTime(dateYear, dateMonth, dateDay);


                        // REGISTER_TIME is read in year-first order: the year from characters 0-3,
                        // the month from 5-6 and the day from 8-9. Anything after position 9, such
                        // as a time part, is ignored.
                        int dayReg = int.Parse(row.REGISTER_TIME.Substring(8, 2));
                        int monthReg = int.Parse(row.REGISTER_TIME.Substring(5, 2));
                        int yearReg = int.Parse(row.REGISTER_TIME.Substring(0, 4));
                        var RegDate = new DateTime(yearReg, monthReg, dayReg);

                        // The comparison is strict, so a document dated on the registration day
                        // itself passes and the method returns 0.
                        if (ProcDate.Date < RegDate.Date) return 1;


                    }

                    // Only the first row that passes the filters decides the result; later rows
                    // are never looked at.
                    return 0;
                }

                // No qualifying row was found, which includes an empty result from the service.
                retVal = 1;
            }
            catch (FaultException<REQUEST_ERRORType> exp)
            {
                // A typed service fault is treated as not registered and returns 1 without a
                // message box; untyped faults and other exceptions are shown and leave -2.
                retVal = 1;
            }
            catch (FaultException exp)
            {
                ShowSystemErrMessage(exp);
            }
            catch (Exception exp)
            {
                ShowSystemErrMessage(exp);
            }
            return retVal;
        }

        /// <summary>
        /// Collects the ALIAS of every active "PK" row, joined with ";": two such rows with aliases
        /// A and B give "A;B". It returns "" without a session, when no row qualifies, and on typed
        /// faults, which are not shown. Other faults and exceptions are shown, and the method
        /// returns whatever it had collected before the failure.
        /// </summary>
        public string CheckCustomerAlias(string vkn_tckn)
        {
            string retVal = string.Empty;
            String session = string.Empty;
            try
            {
                session = EDMGetSession();
                if (string.IsNullOrEmpty(session))
                    return "";

                CheckUserRequest Req = new CheckUserRequest();
                Req.USER = new GIBUSER();
                Req.REQUEST_HEADER = _requestHeader;
                Req.USER.IDENTIFIER = vkn_tckn;

                var Cls = _service.CheckUser(Req);
                foreach (var row in Cls)
                {
                    if (row.UNIT.ToUpper() != "PK")
                        continue;
                    if (!string.IsNullOrEmpty(row.ALIAS_REMOVAL_TIME))
                        continue;

                    if (string.IsNullOrEmpty(retVal))
                        retVal = row.ALIAS;
                    else
                        retVal = retVal + ";" + row.ALIAS;

                }
                return retVal;
            }
            catch (FaultException<REQUEST_ERRORType> exp)
            {
                return retVal;
            }
            catch (FaultException exp)
            {
                ShowSystemErrMessage(exp);
                return retVal;
            }
            catch (Exception exp)
            {
                ShowSystemErrMessage(exp);
                return retVal;
            }
        }

        /// <summary>
        /// Returns the registration date of the first active "PK" row, rearranged from the
        /// service's year-first order into "dd/MM/yyyy", the same layout CheckCustomer expects for
        /// Islem_Tarih. It returns "" when there is no session, no qualifying row, or a failure.
        /// </summary>
        public string CheckCustomerDate(string vkn_tckn)
        {
            string retVal = string.Empty;
            String session = string.Empty;
            try
            {
                session = EDMGetSession();
                if (string.IsNullOrEmpty(session))
                    return "";

                CheckUserRequest Req = new CheckUserRequest();
                Req.USER = new GIBUSER();
                Req.REQUEST_HEADER = _requestHeader;
                Req.USER.IDENTIFIER = vkn_tckn;

                var Cls = _service.CheckUser(Req);
                foreach (var row in Cls)
                {
                    if (row.UNIT.ToUpper() != "PK")
                        continue;
                    if (!string.IsNullOrEmpty(row.ALIAS_REMOVAL_TIME))
                        continue;

                    // Positions 8-9, 5-6 and 0-3 give the day, month and year; a REGISTER_TIME
                    // shorter than 10 characters throws, which is shown and yields "".
                    retVal = row.REGISTER_TIME.Substring(8, 2) + "/" + row.REGISTER_TIME.Substring(5, 2) + "/" + row.REGISTER_TIME.Substring(0, 4);

                    return retVal;
                }
                return retVal;
            }
            catch (FaultException<REQUEST_ERRORType> exp)
            {
                return retVal;
            }
            catch (FaultException exp)
            {
                ShowSystemErrMessage(exp);
                return retVal;
            }
            catch (Exception exp)
            {
                ShowSystemErrMessage(exp);
                return retVal;
            }

        }

        /// <summary>
        /// Uploads an invoice XML file in two steps. LoadInvoice sends the full file bytes with the
        /// receiver, e-mail, phone and the invoice UUID as ERP reference; SendInvoice then names
        /// the same UUID without content. The LoadInvoice response is not inspected, so only a
        /// thrown fault stops the send. Returns "(code)" when the send response carries a response
        /// code, "1" when it does not, "999" without a session, "302" on a typed fault and "-2" on
        /// other failures.
        /// </summary>
        public string SendArcInvoice(String XMLFileName)
        {
            string retVal = "-2";
            String session = string.Empty;
            try
            {
                session = EDMGetSession();
                if (string.IsNullOrEmpty(session))
                    return "999";

                string Tckn = string.Empty;
                string Eposta = string.Empty;
                string Tip = string.Empty;
                string Cep_No = string.Empty;
                string Fatura_UUID = string.Empty;
                string Siparis_Key = string.Empty;

                var xmldoc = new XmlDocument();
                xmldoc.PreserveWhitespace = true;
                // The DOM is only read for header values; the content sent is the file as it is on
                // disk, read again by File.ReadAllBytes.
                xmldoc.Load(XMLFileName);

                // GetElementsByTagName matches the qualified name, so the document must use
                // exactly the cbc and cac prefixes. The first cbc:UUID in document order is taken,
                // and a missing one leaves the UUID empty.
                var attribValue = (XmlElement)xmldoc.GetElementsByTagName("cbc:UUID").Item(0);
                if (attribValue != null)
                    Fatura_UUID = attribValue.InnerText.Trim();

                // Within the first cac:AccountingCustomerParty, the e-mail comes from the first
                // cbc:ElectronicMail under the party's first cac:Contact.
                var attributes = (XmlElement)xmldoc.GetElementsByTagName("cac:AccountingCustomerParty").Item(0);
                XmlNodeList ilceadi;
                if (attributes != null)
                {
                    var pti = (XmlElement)attributes.GetElementsByTagName("cac:Party").Item(0);
                    if (pti != null)
                    {
                        var pe = (XmlElement)pti.GetElementsByTagName("cac:Contact").Item(0);
                        if (pe != null)
                        {
                            var pec = (XmlElement)pe.GetElementsByTagName("cbc:ElectronicMail").Item(0);
                            if (pec != null)
                                Eposta = pec.InnerText.Trim();
                            // The phone is read only when the party has a cac:OtherCommunication
                            // element, and its value is taken from the first cbc:Value under the
                            // Contact element pe.
                            var attribValue3 = (XmlElement)pti.GetElementsByTagName("cac:OtherCommunication").Item(0);
                            if (attribValue3 != null)
                            {
                                var attribValue4 = (XmlElement)pe.GetElementsByTagName("cbc:Value").Item(0);
                                if (attribValue4 != null)
                                    Cep_No = attribValue4.InnerText.Trim();
                            }
                        }
                        // Takes the receiver id from the party's identifications: an ID whose
                        // schemeID is exactly "VKN", "vkn", "TCKN" or "tckn" is used, and the loop
                        // stops at the first such ID with non-empty text. For example, an ID with
                        // another scheme followed by a VKN ID gives the VKN value; a mixed-case
                        // scheme such as "Vkn" is skipped.
                        ilceadi = pti.GetElementsByTagName("cac:PartyIdentification");
                        foreach (XmlElement element in ilceadi)
                        {
                            XmlElement attribValue2 = (XmlElement)element.GetElementsByTagName("cbc:ID").Item(0);
                            if (attribValue2 == null)
                                continue;
                            string str = attribValue2.GetAttribute("schemeID");
                            if (string.IsNullOrEmpty(str))
                                continue;
                            if (str == "VKN" || str == "vkn")
                                Tckn = attribValue2.InnerText.Trim();
                            // A matching ID with empty text leaves Tckn empty, and the scan moves
                            // on to the next identification.
                            if (!string.IsNullOrEmpty(Tckn.Trim()))
                            {
                                break;
                            }
                            if(str == "TCKN" ||str =="tckn")
                                Tckn = attribValue2.InnerText.Trim();
                            if (!string.IsNullOrEmpty(Tckn.Trim()))
                            {
                                break;
                            }
                        }

                    }
                }

                // Scans every cac:AdditionalDocumentReference in the whole document by its
                // cbc:DocumentTypeCode, compared without regard to case. "SendingType" supplies
                // Tip from cbc:DocumentType, with a later one overwriting an earlier one.
                // "MobilePhone" supplies the phone only when the party section gave none.
                ilceadi = xmldoc.GetElementsByTagName("cac:AdditionalDocumentReference");
                foreach (XmlElement ee in ilceadi)
                {
                    XmlElement attribValue1 = (XmlElement)ee.GetElementsByTagName("cbc:DocumentTypeCode").Item(0);
                    if (attribValue1 == null)
                        continue;

                    if (attribValue1.InnerText.Trim().ToLower() == "SendingType".ToLower())
                    {
                        var attribValueMail = (XmlElement)ee.GetElementsByTagName("cbc:DocumentType").Item(0);
                        if (attribValueMail != null)
                            Tip = attribValueMail.InnerText.Trim();
                    }
                    if (string.IsNullOrEmpty(Cep_No) && attribValue1.InnerText.Trim().ToLower() == "MobilePhone".ToLower())
                    {
                        var attribValueMail = (XmlElement)ee.GetElementsByTagName("cbc:DocumentType").Item(0);
                        if (attribValueMail != null)
                            Cep_No = attribValueMail.InnerText.Trim();
                    }


                }

                // The e-mail is kept only when the sending type is exactly "ELEKTRONIK" in that
                // case; any other value, or no SendingType reference at all, sends TO empty.
                if (Tip!="ELEKTRONIK")
                        Eposta = string.Empty;

                List<INVOICE> invoices = new List<INVOICE>();
                var invoice = new INVOICE()
                                  {
                                      HEADER = new INVOICEHEADER()
                                                   {
                                                       RECEIVER = Tckn, TO = Eposta, MOBILE = Cep_No,
                                                       ERP_REFERENCE = Fatura_UUID
                                                   },
                                      CONTENT = new base64Binary { Value = File.ReadAllBytes(XMLFileName) }
                                  };

                invoices.Add(invoice);

                var xWS = new LoadInvoiceRequest();
                xWS.REQUEST_HEADER = _requestHeader;
                xWS.INVOICE = invoices.ToArray();
                var res = _service.LoadInvoice(xWS);

                // The send request names the invoice by UUID only; its ERP_REFERENCE is
                // Siparis_Key, which stays empty in this method.
                var xWS1 = new SendInvoiceRequest();
                xWS1.REQUEST_HEADER = _requestHeader;
                xWS1.INVOICE  = new[] { new INVOICE()  { UUID = Fatura_UUID,
                        HEADER = new INVOICEHEADER()
                                 {RECEIVER = Tckn, TO = Eposta, MOBILE = Cep_No, ERP_REFERENCE = Siparis_Key} } };



                var result = _service.SendInvoice(xWS1);
                // Only the first returned invoice is read; an empty INVOICE array throws, and the
                // method returns "-2" after showing the error.
                string retCode = result.INVOICE[0].HEADER.RESPONSE_CODE;
                // The code is wrapped in parentheses so callers can tell a service code apart from
                // this method's own plain values "1", "302", "999" and "-2".
                if (!string.IsNullOrEmpty(retCode))
                    retVal = "(" + retCode + ")";
                else
                    retVal = "1";

            }
            catch (FaultException<REQUEST_ERRORType> exp)
            {
                // A typed fault returns "302", the same code getPORTALStatus gives for "SEND -
                // FAILED".
                ShowSystemErrMessage(exp);
                retVal = "302";
            }
            catch (FaultException exp)
            {
                ShowSystemErrMessage(exp);
            }
            catch (Exception exp)
            {
                ShowSystemErrMessage(exp);
            }
            return retVal;
        }

        /// <summary>
        /// Sends a server-signed response for one invoice UUID, passing OperationCode as STATUS and
        /// SMSCode as the only DESCRIPTION entry, and returns the service's RETURN_CODE unchanged.
        /// It returns 999 without a session, 302 on a typed fault and -2 on other failures; a
        /// response without REQUEST_RETURN throws and also gives -2.
        /// </summary>
        public int SendArcInvoiceWithServerSign(String UUID, String OperationCode, String SMSCode)
        {
            int retVal = -2;
            String session = string.Empty;
            string Evrak_UUID = string.Empty;
            try
            {
                session = EDMGetSession();
                if (string.IsNullOrEmpty(session))
                    return 999;

                Evrak_UUID = UUID;

                var xWS1 = new SendInvoiceResponseWithServerSignRequest();
                xWS1.REQUEST_HEADER = _requestHeader;
                xWS1.INVOICE = new[] { new INVOICE() { UUID = Evrak_UUID } };
                xWS1.STATUS = OperationCode;
                xWS1.DESCRIPTION = new String[] { SMSCode };



                var result = _service.SendInvoiceResponseWithServerSign(xWS1);
                retVal = result.REQUEST_RETURN.RETURN_CODE;

            }
            catch (FaultException<REQUEST_ERRORType> exp)
            {
                ShowSystemErrMessage(exp);
                retVal = 302;
            }
            catch (FaultException exp)
            {
                ShowSystemErrMessage(exp);
            }
            catch (Exception exp)
            {
                ShowSystemErrMessage(exp);
            }
            return retVal;
        }

        /// <summary>
        /// Asks for the status of one outgoing, active invoice and returns it as a getPORTALStatus
        /// code. The cancel-report status overrides the report status, which in turn overrides the
        /// main status: STATUS "SEND - SUCCEED" with report status "REPORT - SUCCEED" gives 208,
        /// not 201. Returns 910 when the chosen status maps to nothing and on typed faults, 999
        /// without a session, and -2 on other failures.
        /// </summary>
        public int CheckArcInvoice(String UUID)
        {
            int retVal = -2;
            String session = string.Empty;
            string KargoFis_UUID = string.Empty;
            try
            {
                session = EDMGetSession();
                if (string.IsNullOrEmpty(session))
                    return 999;

                KargoFis_UUID = UUID;
                var xWS = new GetInvoiceStatusRequest();
                xWS.REQUEST_HEADER = _requestHeader;
                xWS.INVOICE = new INVOICE { UUID = UUID, HEADER = new INVOICEHEADER { DIRECTION = "OUT", ISACTIVE = true, ISACTIVESpecified = true } };

                var result = _service.GetInvoiceStatus(xWS);

                if (!string.IsNullOrEmpty(result.INVOICE_STATUS.UUID))
                {
                    // From here on, session holds the status code rather than the session id.
                    session = getPORTALStatus(0, result.INVOICE_STATUS.STATUS);
                    if (!string.IsNullOrEmpty(result.INVOICE_STATUS.EARCHIVE_REPORT_STATUS))
                        session = getPORTALStatus(0, result.INVOICE_STATUS.EARCHIVE_REPORT_STATUS);
                    if (!string.IsNullOrEmpty(result.INVOICE_STATUS.EARCHIVE_CANCEL_REPORT_STATUS))
                        session = getPORTALStatus(0, result.INVOICE_STATUS.EARCHIVE_CANCEL_REPORT_STATUS);
                }
                // A status that maps to nothing leaves "" and gives 910; that includes an
                // override, since a mapped STATUS followed by an unmapped report status also ends
                // here.
                if (string.IsNullOrEmpty(session))
                    return 910;
                // The code string converts directly, for example "201" to 201.
                retVal = Convert.ToInt32(session.Trim());

            }
            catch (FaultException<REQUEST_ERRORType> exp)
            {
                // The exact not-found fault text returns 910 silently; any other typed fault is
                // shown and also returns 910.
                if(exp.Message=="Fatura bulunamadı")
                    return 910;

                ShowSystemErrMessage(exp);
                retVal = 910;
            }
            catch (FaultException exp)
            {
                ShowSystemErrMessage(exp);
            }
            catch (Exception exp)
            {
                ShowSystemErrMessage(exp);
            }
            return retVal;
        }

        /// <summary>
        /// Same query, mapping and return codes as CheckArcInvoice, except that the search header
        /// sends only DIRECTION and no ISACTIVE flag.
        /// </summary>
        public int CheckArcInvoiceCancel(String UUID)
        {
            int retVal = -2;
            String session = string.Empty;
            string KargoFis_UUID = string.Empty;
            try
            {
                session = EDMGetSession();
                if (string.IsNullOrEmpty(session))
                    return 999;

                KargoFis_UUID = UUID;
                var xWS = new GetInvoiceStatusRequest();
                xWS.REQUEST_HEADER = _requestHeader;
                xWS.INVOICE = new INVOICE { UUID = UUID, HEADER = new INVOICEHEADER { DIRECTION = "OUT" } };

                var result = _service.GetInvoiceStatus(xWS);

                if (!string.IsNullOrEmpty(result.INVOICE_STATUS.UUID))
                {
                    session = getPORTALStatus(0, result.INVOICE_STATUS.STATUS);
                    if (!string.IsNullOrEmpty(result.INVOICE_STATUS.EARCHIVE_REPORT_STATUS))
                        session = getPORTALStatus(0, result.INVOICE_STATUS.EARCHIVE_REPORT_STATUS);
                    if (!string.IsNullOrEmpty(result.INVOICE_STATUS.EARCHIVE_CANCEL_REPORT_STATUS))
                        session = getPORTALStatus(0, result.INVOICE_STATUS.EARCHIVE_CANCEL_REPORT_STATUS);
                }
                if (string.IsNullOrEmpty(session))
                    return 910;
                retVal = Convert.ToInt32(session.Trim());

            }
            catch (FaultException<REQUEST_ERRORType> exp)
            {
                if(exp.Message=="Fatura bulunamadı")
                    return 910;
                ShowSystemErrMessage(exp);
                retVal = 910;
            }
            catch (FaultException exp)
            {
                ShowSystemErrMessage(exp);
            }
            catch (Exception exp)
            {
                ShowSystemErrMessage(exp);
            }
            return retVal;
        }

        /// <summary>
        /// Returns the status as a string: the main status is turned into display text (type 1),
        /// but a non-empty report or cancel-report status replaces it with a numeric code (type 0).
        /// For example, STATUS "SEND - SUCCEED" alone gives the success text, while adding report
        /// status "REPORT - SUCCEED" gives "208". Returns "" without a session, for an unmapped
        /// status, for the not-found fault, and on failures.
        /// </summary>
        public string CheckArcInvoiceStatus(String UUID)
        {
            string retVal = string.Empty;
            String session = string.Empty;
            string KargoFis_UUID = string.Empty;
            try
            {
                session = EDMGetSession();
                if (string.IsNullOrEmpty(session))
                    return "";

                KargoFis_UUID = UUID;
                var xWS = new GetInvoiceStatusRequest();
                xWS.REQUEST_HEADER = _requestHeader;
                xWS.INVOICE = new INVOICE { UUID = UUID, HEADER = new INVOICEHEADER { DIRECTION = "OUT", EARCHIVE = true } };

                var result = _service.GetInvoiceStatus(xWS);

                if (!string.IsNullOrEmpty(result.INVOICE_STATUS.UUID))
                {
                    retVal = getPORTALStatus(1, result.INVOICE_STATUS.STATUS);
                    if (!string.IsNullOrEmpty(result.INVOICE_STATUS.EARCHIVE_REPORT_STATUS))
                        retVal = getPORTALStatus(0, result.INVOICE_STATUS.EARCHIVE_REPORT_STATUS);
                    if (!string.IsNullOrEmpty(result.INVOICE_STATUS.EARCHIVE_CANCEL_REPORT_STATUS))
                        retVal = getPORTALStatus(0, result.INVOICE_STATUS.EARCHIVE_CANCEL_REPORT_STATUS);
                }
                if (string.IsNullOrEmpty(retVal))
                    return "";

            }
            catch (FaultException<REQUEST_ERRORType> exp)
            {
                if (exp.Message == "Fatura bulunamadı")
                    return "";

                ShowSystemErrMessage(exp);
                retVal = "";
            }
            catch (FaultException exp)
            {
                ShowSystemErrMessage(exp);
            }
            catch (Exception exp)
            {
                ShowSystemErrMessage(exp);
            }
            return retVal;
        }

        /// <summary>
        /// Downloads one outgoing e-archive invoice by UUID as XML, or as PDF when
        /// FileTypeExtension is exactly "PDF", and writes the content of each result to disk.
        /// Returns 0 when at least one result was written, 1 when the service returns none, 910 on
        /// a typed fault, 999 without a session, and -2 on other failures, including I/O errors
        /// while writing.
        /// </summary>
        public int GetArcInvoice(string XML_UUID, string FilePath, string FileName, string FileTypeExtension)
        {
            int retVal = -2;
            String session = string.Empty;
            try
            {
                session = EDMGetSession();
                if (string.IsNullOrEmpty(session))
                    return 999;

                var xWS1 = new GetInvoiceRequestINVOICE_SEARCH_KEY();
                // ISARCHIVED and READ_INCLUDED are sent together with their Specified flags set;
                // without a Specified flag, the serializer leaves the matching value out of the
                // request.
                xWS1.DIRECTION = "OUT-EARCHIVE";
                xWS1.READ_INCLUDED = true;
                xWS1.READ_INCLUDEDSpecified = true;
                xWS1.UUID = XML_UUID;
                xWS1.ISARCHIVED = false;
                xWS1.ISARCHIVEDSpecified = true;

                var xWS = new GetInvoiceRequest();
                xWS.HEADER_ONLY = "N";
                xWS.INVOICE_CONTENT_TYPE = INVOICE_CONTENT_TYPE.XML;
                // Any other extension, including "pdf" in lower case, asks for XML.
                if (FileTypeExtension == "PDF")
                    xWS.INVOICE_CONTENT_TYPE = INVOICE_CONTENT_TYPE.PDF;
             
                xWS.INVOICE_SEARCH_KEY = xWS1;
                xWS.REQUEST_HEADER = _requestHeader;
                var result = _service.GetInvoice(xWS);
                
                if (result.Count() > 0)
                {
                    foreach (var xValue in result)
                    {
                        Byte[] varIC = xValue.CONTENT.Value;
                        string varId = xValue.ID;
                        // The default file name joins FilePath, the SENDER and the invoice ID with
                        // a backslash; a null SENDER throws and the method returns -2.
                        string varKiminle = xValue.HEADER.SENDER.ToString();
                        // The default name ends in ".pdf" when PDF content was asked for, else
                        // ".xml". When FileName is given, every result is written to that same path,
                        // so the last one wins.
                        string varDosyadi = FilePath + "\\" + varKiminle + "_" + varId + (FileTypeExtension == "PDF" ? ".pdf" : ".xml");
                        if (!string.IsNullOrEmpty(FileName))
                            varDosyadi = FileName;

                        // WriteAllBytes replaces any existing file at that path.
                        File.WriteAllBytes(varDosyadi, varIC);

                    }
                    retVal = 0;
                }
                else
                {
                    retVal = 1;
                }

            }
            catch (FaultException<REQUEST_ERRORType> exp)
            {
                ShowSystemErrMessage(exp);
                retVal = 910;
            }
            catch (FaultException exp)
            {
                ShowSystemErrMessage(exp);
            }
            catch (Exception exp)
            {
                ShowSystemErrMessage(exp);
            }

            return retVal;
        }

        /// <summary>
        /// Writes one line per invoice, with fields separated by ";", for outgoing e-archive
        /// invoices in the date range. IlkTarih and SonTarih must be "dd/MM/yyyy"; the end date
        /// runs through 23:59:59 of that day. It returns 0 even when there are no matches, in which
        /// case the file is emptied.
        /// </summary>
        public int GetArcInvoiceListFile(string XMLListFile, string IlkTarih, string SonTarih, int OkunduFlag)
        {
            int retVal = -2;
            String session = string.Empty;
            try
            {
                session = EDMGetSession();
                if (string.IsNullOrEmpty(session))
                    return 999;

                // Both dates are read by fixed positions, as with CheckCustomer's Islem_Tarih:
                // characters 0-1 give the day, 3-4 the month and 6-9 the year. A malformed value
                // throws before any request is made and returns -2 without touching the file.
                int varIlkGun = int.Parse(IlkTarih.Substring(0, 2));
                int varIlkAy = int.Parse(IlkTarih.Substring(3, 2));
                int varIlkYil = int.Parse(IlkTarih.Substring(6, 4));

                var BasTarih = new DateTime(varIlkYil, varIlkAy, varIlkGun);

                int varSonGun = int.Parse(SonTarih.Substring(0, 2));
                int varSonAy = int.Parse(SonTarih.Substring(3, 2));
                int varSonYil = int.Parse(SonTarih.Substring(6, 4));


                var SonTarin = new DateTime(varSonYil, varSonAy, varSonGun, 23, 59, 59);

                var xWS1 = new GetInvoiceRequestINVOICE_SEARCH_KEY();
                xWS1.DIRECTION = "OUT-EARCHIVE";
                xWS1.START_DATE = BasTarih;
                xWS1.START_DATESpecified = true;
                xWS1.END_DATE = SonTarin;
                xWS1.END_DATESpecified = true;
                // An OkunduFlag of 1 sends READ_INCLUDED true; any other value sends false.
                xWS1.READ_INCLUDED = ((OkunduFlag == 1) ? true : false);
                xWS1.READ_INCLUDEDSpecified = true;

                var xWS = new GetInvoiceRequest();
                // Only headers are requested, which is all the list lines below use; no invoice
                // content is written.
                xWS.HEADER_ONLY = "Y";
                xWS.INVOICE_CONTENT_TYPE = INVOICE_CONTENT_TYPE.XML;
                xWS.INVOICE_SEARCH_KEY = xWS1;
                xWS.REQUEST_HEADER = _requestHeader;
                var result = _service.GetInvoice(xWS);

                if (result.Count() > 0)
                {
                    // The list file is overwritten and written in the windows-1254 code page;
                    // characters that code page cannot hold are replaced during encoding.
                    System.IO.TextWriter file = new StreamWriter(XMLListFile, false, System.Text.Encoding.GetEncoding("windows-1254"));

                    foreach (var xValue in result)
                    {
                        string varId = xValue.UUID.ToString();
                        string varErpNo = xValue.ID.ToString();
                        string varKiminle = xValue.HEADER.SENDER.ToString();
                        // In a custom format, "/" stands for the current culture's date separator,
                        // so a culture using ".", "-", " " or ":" writes that character instead;
                        // the replacements below turn each of these back into "/", giving
                        // dd/MM/yyyy.
                        string varle = string.Format("{0:dd/MM/yyyy}", xValue.HEADER.ISSUE_DATE);
                        if (varle.Contains("-"))
                            varle = varle.Replace('-', '/');
                        if (varle.Contains(" "))
                            varle = varle.Replace(' ', '/');
                        if (varle.Contains("."))
                            varle = varle.Replace('.', '/');
                        if (varle.Contains(":"))
                            varle = varle.Replace(':', '/');

                        // Line breaks, tabs and form feeds in the supplier name become spaces, so
                        // each invoice stays on one line of the file.
                        string varKimeAlindi =  xValue.HEADER.SUPPLIER.Replace('\r',' ').Replace('\n',' ').Replace('\t',' ').Replace('\f',' ').Trim();
                        string varOdenecekTutar =  xValue.HEADER.PAYABLE_AMOUNT.Value.ToString();
                        string varTipi = xValue.HEADER.INVOICE_TYPE.ToString();
                        string varalimatipi = xValue.HEADER.PROFILEID.ToString();
                        // The same status is written twice, once as a code and once as display
                        // text; an unmapped status writes two empty fields.
                        string varPortalDurumu = getPORTALStatus(0, xValue.HEADER.STATUS);
                        string varErpDurum = getPORTALStatus(1, xValue.HEADER.STATUS);
                        string varEmsal = "ELEKTRONIK";
                        string varEmYer = "0";
                        // This field is "1" only for an exact match of that send-type text and "0"
                        // otherwise; the fields on either side of it are fixed values.
                        if (xValue.HEADER.INVOICE_SEND_TYPE == "İnternet Satış")
                            varEmYer = "1";
                        string varTip = "EArchive";
                        // Each line has 13 fields, each followed by ";": UUID, ID, issue date,
                        // invoice type, profile, payable amount, supplier, sender, status code,
                        // status text, "ELEKTRONIK", 0 or 1, and "EArchive".
                        string mesaj = varId + ";" + varErpNo + ";" + varle + ";" + varTipi + ";" + varalimatipi + ";" +
                                    varOdenecekTutar + ";" + varKimeAlindi + ";" + varKiminle + ";" +
                                    varPortalDurumu + ";" + varErpDurum + ";" + varEmsal + ";" + varEmYer + ";" + varTip + ";";

                        file.WriteLine(mesaj);
                        file.Flush();
                    }
                    file.Close();

                }
                else
                    File.WriteAllText(XMLListFile, "");
                retVal = 0;

            }
            catch (FaultException<REQUEST_ERRORType> exp)
            {
                ShowSystemErrMessage(exp);
                retVal = 910;
            }
            catch (FaultException exp)
            {
                ShowSystemErrMessage(exp);
            }
            catch (Exception exp)
            {
                ShowSystemErrMessage(exp);
            }

            return retVal;
        }

        /// <summary>
        /// Marks one invoice as READ and returns 0 once the call returns, without inspecting the
        /// response. It returns 910 on a typed fault, 999 without a session and -2 on other
        /// failures.
        /// </summary>
        public int MarkArcInvoice(String XML_UUID)
        {
            int retVal = -2;
            String session = string.Empty;
            try
            {
                session = EDMGetSession();
                if (string.IsNullOrEmpty(session))
                    return 999;

                // The first object is replaced at once by the initializer here; only the second
                // one is sent.
                var Req = new MarkInvoiceRequest();
                Req = new MarkInvoiceRequest
                {
                    REQUEST_HEADER = _requestHeader,
                    MARK = new MarkInvoiceRequestMARK
                    {
                        valueSpecified = true,
                        value = MarkInvoiceRequestMARKValue.READ,
                        INVOICE = new[] { new INVOICE { UUID = XML_UUID } }
                    }
                };
                var Cls = _service.MarkInvoice(Req);
                retVal = 0;
            }
            catch (FaultException<REQUEST_ERRORType> exp)
            {
                ShowSystemErrMessage(exp);
                retVal = 910;
            }
            catch (FaultException exp)
            {
                ShowSystemErrMessage(exp);
            }
            catch (Exception exp)
            {
                ShowSystemErrMessage(exp);
            }

            return retVal;
        }

        /// <summary>
        /// Sends a cancel request for one invoice UUID and returns 0 once the call returns, without
        /// inspecting the response. As in MarkArcInvoice, it returns 910 on a typed fault, 999
        /// without a session and -2 otherwise.
        /// </summary>
        public int CancelArcInvoice(String XML_UUID)
        {
            int retVal = -2;
            String session = string.Empty;
            try
            {
                session = EDMGetSession();
                if (string.IsNullOrEmpty(session))
                    return 999;

                var Req = new CancelInvoiceRequest
                {
                    REQUEST_HEADER = _requestHeader,
                    INVOICE = new[] { new INVOICE { UUID = XML_UUID } }
                };
  
                var Cls = _service.CancelInvoice(Req);
                retVal = 0;

            }
            catch (FaultException<REQUEST_ERRORType> exp)
            {
                ShowSystemErrMessage(exp);
                retVal = 910;
            }
            catch (FaultException exp)
            {
                ShowSystemErrMessage(exp);
            }
            catch (Exception exp)
            {
                ShowSystemErrMessage(exp);
            }

            return retVal;
        }

        /// <summary>
        /// Builds the same CancelInvoiceRequest as CancelArcInvoice, so it makes the same service
        /// call and gives the same return codes.
        /// </summary>
        public int DeleteArcInvoice(String XML_UUID)
        {
            int retVal = -2;
            String session = string.Empty;
            try
            {
                session = EDMGetSession();
                if (string.IsNullOrEmpty(session))
                    return 999;

                var Req = new CancelInvoiceRequest
                {
                    REQUEST_HEADER = _requestHeader,
                    INVOICE = new[] { new INVOICE { UUID = XML_UUID } }
                };

                var Cls = _service.CancelInvoice(Req);
                retVal = 0;

            }
            catch (FaultException<REQUEST_ERRORType> exp)
            {
                ShowSystemErrMessage(exp);
                retVal = 910;
            }
            catch (FaultException exp)
            {
                ShowSystemErrMessage(exp);
            }
            catch (Exception exp)
            {
                ShowSystemErrMessage(exp);
            }

            return retVal;
        }

        /// <summary>
        /// Returns the service's COUNTER_LEFT value as a string; vkn_tckn is not part of the
        /// request. It returns "" without a session and on typed faults, which are not shown; other
        /// failures are shown and also return "".
        /// </summary>
        public string CheckCounter(string vkn_tckn)
        {
            string remainCount = string.Empty;
            string mesaj = string.Empty;
            String session = string.Empty;
            try
            {
                session = EDMGetSession();
                if (string.IsNullOrEmpty(session))
                    return "";

                var Req = new CheckCounterRequest
                {
                    REQUEST_HEADER = _requestHeader
                };


                var Cls = _service.CheckCounter(Req);
                remainCount = Cls.COUNTER_LEFT.ToString();
            }
            catch (FaultException<REQUEST_ERRORType> exp)
            {
            }
            catch (FaultException exp)
            {
                ShowSystemErrMessage(exp);
            }
            catch (Exception exp)
            {
                ShowSystemErrMessage(exp);
            }
            return remainCount;
        }

        /// <summary>
        /// Downloads the user list in the XML type as one binary item and writes it to
        /// EFatGIBUser.zip inside ZIPFilePath, replacing any existing file. Returns 0 on success,
        /// 999 without a session and -2 on any failure. There is no typed-fault catch here, so a
        /// typed fault is caught as a FaultException and also gives -2.
        /// </summary>
        public int GetInvoiceCustomerListFile(String ZIPFilePath)
        {
            int retVal = -2;
            String session = string.Empty;
            try
            {
                session = EDMGetSession();
                if (string.IsNullOrEmpty(session))
                    return 999;

                var xWS1 = new GetUserListBinaryRequest();
                xWS1.TYPE = GetUserListBinaryRequestTYPE.XML;
                xWS1.REQUEST_HEADER = _requestHeader;


                var result = _service.GetUserListBinary(xWS1);

                Byte[] varIC = result.Item.Value;

                string varZipADi = ZIPFilePath + "\\EFatGIBUser.zip";
                File.WriteAllBytes(varZipADi, varIC);
                
                retVal = 0;

            }
            catch (FaultException exp)
            {
                ShowSystemErrMessage(exp);
            }
            catch (Exception exp)
            {
                ShowSystemErrMessage(exp);
            }
            return retVal;
        }

    }
}
