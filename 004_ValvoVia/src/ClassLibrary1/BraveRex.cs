/*
 * Wraps a SOAP client for an e-MM (Müstahsil Makbuz) web service. It logs in, keeps the session id
 * in a shared request header, and then sends, cancels, downloads, marks and queries receipts and
 * registered users. Callers get an object through GetInstance, which reuses one static instance
 * until the login, password or server number changes; the connection settings live in static
 * fields that the constructor overwrites. Each public operation first calls EDMGetSession, which
 * logs in only while the header's SESSION_ID is the sentinel "0", and then attaches that same
 * header to its own request. Failures become integer codes or empty strings, usually after
 * ShowSystemErrMessage has shown a message box and written a log entry.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.ServiceModel.Channels;
using System.ServiceModel.Security;
using ValvoVia.VeltaDex;
using System.Net;

namespace ClassLibrary1
{
    /// <summary>
    /// Holds one client and one request header per object, while the credentials, API key and proxy
    /// settings are static and so shared by every object, including objects built directly with the
    /// public constructor.
    /// </summary>
    public class BraveRex
    {
        /// <summary>
        /// Client built once in the constructor for the endpoint chosen by EDMServer; nothing else
        /// in the class assigns it, so a change of server needs a new object.
        /// </summary>
        private EMMEDMPortClient _service;
        /// <summary>
        /// Header attached to every request. SESSION_ID "0" means no open session; any other value
        /// is reused by EDMGetSession without a new login.
        /// </summary>
        private REQUEST_HEADERType _requestHeader;
        /// <summary>
        /// Used as the message box title and as the prefix of the ArgumentException text in
        /// GetInstance.
        /// </summary>
        private static string EDMMessageCaption = "EDM Bilişim::E-MM (Müstahsil Makbuz) Hata";
        /// <summary>
        /// Object returned by GetInstance; EDMCloseSession and ClearInstance set it to null, so the
        /// next GetInstance call builds a new one.
        /// </summary>
        private static BraveRex instance = null;
        /// <summary>
        /// Connection settings are kept static so GetInstance can compare new arguments with the
        /// last ones; the constructor sets them and ClearInstance empties them.
        /// </summary>
        private static string EDMCorporate;
        private static string EDMLogin;
        private static string EDMPassw;
        public string EDMPostBox;

        /// <summary>
        /// Server number: 5 selects the production endpoint and the "PROD" channel name, any other
        /// value the test ones; ClearInstance sets it to 0, which GetInstance leaves out of its
        /// comparison.
        /// </summary>
        private static int EDMServer;
        private static string EDMApiKey;
        private static string EDMProxyServer;
        private static string EDMProxyUser;
        private static string EDMProxyPassw;

        /// <summary>
        /// Calling Trim() means a null Login or Passw throws NullReferenceException before the
        /// check, while blank or whitespace-only values throw ArgumentException. A change in only
        /// the API key, corporate code or proxy values does not rebuild the instance, so the stored
        /// values stay in effect.
        /// </summary>
        public static BraveRex GetInstance(int ServerNumber, string ServerApiKey, string Corporate, string Login, string Passw, string ProxyServer, string ProxyUser, string ProxyPassw)
        {
            if (String.IsNullOrEmpty(Login.Trim()) || String.IsNullOrEmpty(Passw.Trim()))
                throw new ArgumentException(EDMMessageCaption + "\r\nKullanıcı bağlantı bilgileri eksik veya hatalı!.");

            if (instance == null)
            {
                instance = new BraveRex(ServerNumber, ServerApiKey, Corporate, Login, Passw, ProxyServer, ProxyUser, ProxyPassw);
            }
            else
            {
                // An empty stored login or password, or a stored server number of 0, is left out
                // of the comparison. For example, a stored login "a" and a new login "b" force a
                // rebuild, but the same login with a new proxy does not.
                if ((!String.IsNullOrEmpty(EDMLogin) && EDMLogin != Login) ||
                    (!String.IsNullOrEmpty(EDMPassw) && EDMPassw != Passw) || 
                    (EDMServer > 0 && EDMServer != ServerNumber)
                   )
                {
                    // An open session (SESSION_ID other than "0") is logged out (which drops the
                    // shared instance), and a new instance is built with the new values and the
                    // endpoint of its server.
                    if(instance._requestHeader.SESSION_ID != "0")
                        instance.EDMCloseSession();
                    instance = new BraveRex(ServerNumber, ServerApiKey, Corporate, Login, Passw, ProxyServer, ProxyUser, ProxyPassw);
                }
            }
            return instance;
        }

        /// <summary>
        /// Clears the static instance and all stored settings. No logout is sent from here, so an
        /// open server session stays open unless EDMCloseSession ran first.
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

        /// <summary>
        /// Stores the corporate code, login and proxy values trimmed, but the passwords and API key
        /// exactly as given. It then builds the binding, the client and a fresh header with
        /// SESSION_ID "0". Construction never contacts the service; the first login happens in
        /// EDMGetSession.
        /// </summary>
        public BraveRex(int ServerNumber, string ServerApiKey, string Corporate, string Login, string Passw, string ProxyServer, string ProxyUser, string ProxyPassw)
        {
            EDMCorporate = Corporate.Trim();
            EDMLogin = Login.Trim();
            EDMPassw = Passw;
            EDMServer = ServerNumber;
            EDMApiKey = ServerApiKey;
            EDMProxyServer = ProxyServer.Trim();
            EDMProxyUser = ProxyUser.Trim();
            EDMProxyPassw = ProxyPassw;

            BasicHttpBinding binding = new BasicHttpBinding();
            binding.Name = "IntegrationServiceSoap";
            binding.CloseTimeout = TimeSpan.Parse("00:03:00");
            binding.OpenTimeout = TimeSpan.Parse("00:03:00");
            binding.ReceiveTimeout = TimeSpan.Parse("00:05:00");
            binding.SendTimeout = TimeSpan.Parse("00:05:00");
            binding.AllowCookies = false;
            binding.BypassProxyOnLocal = false;
            binding.HostNameComparisonMode = HostNameComparisonMode.StrongWildcard;
            // Buffer, pool and message size limits are raised to int.MaxValue so that large
            // receipt contents and downloaded PDFs are not rejected by WCF's default 64 KB
            // received-message limit.
            binding.MaxBufferSize = int.MaxValue;
            binding.MaxBufferPoolSize = 0x7fffffff;
            binding.MaxReceivedMessageSize = 0x7fffffff;
            binding.MessageEncoding = WSMessageEncoding.Text;
            binding.TextEncoding = System.Text.Encoding.UTF8;
            binding.TransferMode = TransferMode.Buffered;
            binding.UseDefaultWebProxy = true;
            // Reader quotas are raised for the same reason, so deep or long XML replies can be
            // read; MaxBytesPerRead keeps its 4096 value.
            binding.ReaderQuotas.MaxDepth = 2147483647;
            binding.ReaderQuotas.MaxStringContentLength = 2147483647;
            binding.ReaderQuotas.MaxArrayLength = 2147483647;
            binding.ReaderQuotas.MaxBytesPerRead = 4096;
            binding.ReaderQuotas.MaxNameTableCharCount = 2147483647;

            // Transport mode sends every call over HTTPS with no HTTP-level client credential; the
            // user name, password and secret key travel inside LoginRequest instead.
            binding.Security.Mode = BasicHttpSecurityMode.Transport;
            binding.Security.Transport.ClientCredentialType = HttpClientCredentialType.None;
            binding.Security.Transport.ProxyCredentialType = HttpProxyCredentialType.None;
            binding.Security.Transport.Realm = "";
            binding.Security.Message.ClientCredentialType = BasicHttpMessageCredentialType.Certificate;
            binding.Security.Message.AlgorithmSuite = System.ServiceModel.Security.SecurityAlgorithmSuite.Default;

            // This sets TLS 1.2 for the whole process, not just this client, and replaces any
            // protocols set earlier; every construction sets it again.
            ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;

            EndpointAddress endpoint;
            // Server number 5 picks the production address; every other number, including 0, uses
            // the test address.
            if (EDMServer == 5)
                endpoint = new EndpointAddress(new Uri("https://etaws.edmbilisim.com.tr/EFaturaEDM/EMmEDM.svc"));
            else
                endpoint = new EndpointAddress(new Uri("https://test.edmbilisim.com.tr/EFaturaEDM21ea/EMmEDM.svc"));

            if (!String.IsNullOrEmpty(EDMProxyServer))
            {
                // Basic proxy authentication is chosen only when a proxy user is present, matching
                // the credential assignment after the client is created.
                if (!String.IsNullOrEmpty(EDMProxyUser))
                    binding.Security.Transport.ProxyCredentialType = HttpProxyCredentialType.Basic; 
                else 
                    binding.Security.Transport.ProxyCredentialType = HttpProxyCredentialType.None;

                binding.UseDefaultWebProxy = false;
                binding.ProxyAddress = new Uri(String.Format("http://{0}", EDMProxyServer.Trim()));
            }

            _service = new EMMEDMPortClient(binding, endpoint);
            // The proxy user name and password are set only when both a proxy server and a proxy
            // user were given, the same condition that selected Basic above.
            if (!String.IsNullOrEmpty(EDMProxyServer) && !String.IsNullOrEmpty(EDMProxyUser))
            {
                _service.ClientCredentials.UserName.UserName = EDMProxyUser;
                _service.ClientCredentials.UserName.Password = EDMProxyPassw;
            }

            // CLIENT_TXN_ID is one GUID for the life of this object, so every request sent from it
            // carries the same value. ACTION_DATE is refreshed only in EDMGetSession.
            _requestHeader = new REQUEST_HEADERType();
            _requestHeader.SESSION_ID = "0";
            _requestHeader.CLIENT_TXN_ID = System.Guid.NewGuid().ToString();
            _requestHeader.APPLICATION_NAME = "SAMPLEVENDOR CONNECTOR v1.0";
            // Produces "PROD company" for server 5 and "TEST company" otherwise.
            _requestHeader.CHANNEL_NAME = string.Format("{0} company", (EDMServer == 5 ? "PROD" : "TEST"));
            _requestHeader.HOSTNAME = "SAMPLEVENDOR-PRODUCTION";
            _requestHeader.ACTION_DATE = DateTime.Now;
            _requestHeader.ACTION_DATESpecified = true;
            _requestHeader.REASON = "EMM-Arşiv gönder-al-CANLI";
            _requestHeader.COMPRESSED = "N";
        }
        /// <summary>
        /// Reports a failure to the user and appends it to a log file. It never rethrows, so each
        /// caller falls through to its own return value. The inner exception's message, when
        /// present, is added after a "\r" separator.
        /// </summary>
        public void ShowSystemErrMessage(Exception exp)
        {
            string errMessage = "Hata: " + exp.Message;
            if (exp.InnerException != null) errMessage += "\r" + exp.InnerException.Message;

            // This service text means the cached session is no longer valid. Resetting SESSION_ID
            // to "0" makes the next EDMGetSession call log in again instead of reusing the dead
            // id.
            if (exp.Message.Contains("Aktif Session bulunamadı"))
            {
                _requestHeader.SESSION_ID = "0";
                errMessage += "\rBağlantı zaman aşımına uğradı. Lütfen tekrar deneyiniz.!";
            }

            // The message box is modal, so the calling operation does not return until the user
            // closes it.
            MessageBox.Show(errMessage, EDMMessageCaption, MessageBoxButtons.OK,
                                  MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);


            // The log file sits next to the executing assembly. Each entry holds a timestamped
            // line, the full exception with stack trace, and a separator line. A write failure,
            // such as a read-only folder, is caught so that logging cannot replace the original
            // error.
            try
            {
                string sPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);

                string filename = Path.Combine(sPath, "ValvoVia.log");

                using (StreamWriter outputFile = File.AppendText(filename))
                {
                    outputFile.WriteLine("E-Fatura {0} => {1}", DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss"), errMessage);
                    outputFile.WriteLine(exp.ToString());
                    outputFile.WriteLine("------------------------------------------------------------------------------------------------------------");
                    outputFile.Flush();
                }
            }
            catch (Exception ex)
            {
                errMessage = ex.Message;
            }
        }

        /// <summary>
        /// Returns the cached id without a service call while SESSION_ID is not "0"; otherwise it
        /// logs in and stores the new id in the shared header. Faults show a message box and yield
        /// an empty string, which callers turn into 999 or "". Other exceptions, such as network
        /// errors, are not caught here and reach the caller's own handlers.
        /// </summary>
        public string EDMGetSession()
        {
            if (_requestHeader.SESSION_ID != "0") return _requestHeader.SESSION_ID;
            string SessionId = string.Empty;
            string errMessage = "Kullanıcı bağlantı bilgileri hatalı veya erişim sağlanamadı!.";

            try
            {
                LoginRequest req = new LoginRequest();
                req.USER_NAME = EDMLogin;
                req.PASSWORD = EDMPassw;
                req.SECRET_KEY = EDMApiKey;

                // The request uses the shared header object itself, so the header values set below
                // stay in _requestHeader and go out with every later request.
                req.REQUEST_HEADER = _requestHeader;
                req.REQUEST_HEADER.ACTION_DATE = DateTime.Now;
                req.REQUEST_HEADER.ACTION_DATESpecified = true;
                req.REQUEST_HEADER.APPLICATION_NAME = "SAMPLEVENDOR CONNECTOR v1.0";
                req.REQUEST_HEADER.CHANNEL_NAME = "TEST company";
                req.REQUEST_HEADER.COMPRESSED = "N";
                req.REQUEST_HEADER.HOSTNAME = "HOST-SAMPLEVENDOR";
                req.REQUEST_HEADER.REASON = "E-fatura/E-Arşiv gönder-al-TEST";

                var result = _service.Login(req);

                // An empty SESSION_ID in the reply leaves the header at "0" and returns an empty
                // string, so the next call tries to log in again.
                if (!String.IsNullOrEmpty(result.SESSION_ID))
                {
                    _requestHeader.SESSION_ID = result.SESSION_ID;
                    SessionId = result.SESSION_ID;
                }
            }
            catch (FaultException<REQUEST_ERRORType> ex)
            {
                errMessage += "\r" + ex.Message;
                MessageBox.Show(errMessage, EDMMessageCaption, MessageBoxButtons.OK,
                                      MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                SessionId = String.Empty;
            }
            catch (FaultException ex1)
            {
                errMessage += "\r" + ex1.Message;
                MessageBox.Show(errMessage, EDMMessageCaption, MessageBoxButtons.OK,
                                      MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                SessionId = string.Empty;
            }
            return SessionId;
        }

        /// <summary>
        /// Logs out using the shared header. On success it resets SESSION_ID to "0", drops the
        /// static instance and returns 0. On any exception the session fields stay as they were,
        /// the error is shown and logged, and -1 is returned.
        /// </summary>
        public int EDMCloseSession()
        {
            int retValue = -1;
            try
            {
                var req = new LogoutRequest();
                req.REQUEST_HEADER = _requestHeader;
                var result = _service.Logout(req);
                _requestHeader.SESSION_ID = "0";
                if (instance != null) instance = null;
                retValue = 0;
            }
            catch (FaultException<REQUEST_ERRORType> ex)
            {
                ShowSystemErrMessage(ex);
            }
            catch (FaultException ex1)
            {
                ShowSystemErrMessage(ex1);
            }
            catch (Exception ex2)
            {
                ShowSystemErrMessage(ex2);
            }
            return retValue;

        }

        /// <summary>
        /// Maps a state string of the form "ACTION - STATE" to a three-digit code when type is 0,
        /// or to Turkish display text for any other type. For example, "SEND - SUCCEED" gives "201"
        /// with type 0 and "GÖNDERIM BAŞARILI.." with type 1. Null or unmapped input falls to
        /// default and gives an empty string, which callers treat as not found. Several in-progress
        /// states share one text but keep distinct codes, as 102 to 104 do.
        /// </summary>
        private string getPORTALStatus(int type, string inputValue)
        {
            //100 lü kodlar GİB ile arada işleyen gönderiminin adımlarını
            //200 lü kodlar gönderim sonrasındaki bilgileri
            //300 lü kodlar işlem esnasındaki hataları/aksaklıkları
            string returnValue = string.Empty;
            switch(inputValue)
            {
                case "PACKAGE - PROCESSING":
                    if (type == 0) returnValue = "101";
                    else returnValue = "ZARFLAMA YAPILIYOR..";
                    break;
                case "SEND - PROCESSING":
                    if (type == 0) returnValue = "102";
                    else returnValue = "GÖNDERIM İŞLEMİ DEVAM EDİYOR..";
                    break;
                case "SEND - WAIT_GIB_RESPONSE":
                    if (type == 0) returnValue = "103";
                    else returnValue = "GÖNDERIM İŞLEMİ DEVAM EDİYOR..";
                    break;
                case "SEND - WAIT_SYSTEM_RESPONSE":
                    if (type == 0) returnValue = "104";
                    else returnValue = "GÖNDERIM İŞLEMİ DEVAM EDİYOR..";
                    break;
                case "UNKNOWN - UNKNOWN":
                    if (type == 0) returnValue = "105";
                    else returnValue = "DEVAM EDİYOR..";
                    break;
                case "SEND - WAIT_APPLICATION_RESPONSE":
                    if (type == 0) returnValue = "106";
                    else returnValue = "KABUL/RED YANITI BEKLIYOR..";
                    break;
                case "RECEIVE - WAIT_SYSTEM_RESPONSE":
                    if (type == 0) returnValue = "107";
                    else returnValue = "SISTEM YANITI GÖNDERILIYOR..";
                    break;
                case "RECEIVE - WAIT_APPLICATION_RESPONSE":
                    if (type == 0) returnValue = "108";
                    else returnValue = "KABUL/RED YANITI BEKLIYOR..";
                    break;
                case "ACCEPT - PROCESSING":
                    if (type == 0) returnValue = "109";
                    else returnValue = "KABUL YANITI GÖNDERILIYOR..";
                    break;
                case "ACCEPT - WAIT_GIB_RESPONSE":
                    if (type == 0) returnValue = "110";
                    else returnValue = "KABUL YANITI GÖNDERILIYOR..";
                    break;
                case "ACCEPT - WAIT_SYSTEM_RESPONSE":
                    if (type == 0) returnValue = "111";
                    else returnValue = "KABUL YANITI GÖNDERILIYOR..";
                    break;
                case "REJECT - PROCESSING":
                    if (type == 0) returnValue = "112";
                    else returnValue = "RED YANITI GÖNDERILIYOR..";
                    break;
                case "REJECT - WAIT_GIB_RESPONSE":
                    if (type == 0) returnValue = "113";
                    else returnValue = "RED YANITI GÖNDERILIYOR..";
                    break;
                case "REJECT - WAIT_SYSTEM_RESPONSE":
                    if (type == 0) returnValue = "114";
                    else returnValue = "RED YANITI GÖNDERILIYOR..";
                    break;


                case "SEND - SUCCEED":
                    if (type == 0) returnValue = "201";
                    else returnValue = "GÖNDERIM BAŞARILI..";
                    break;
                case "ACCEPTED - SUCCEED":
                    if (type == 0) returnValue = "202";
                    else returnValue = "KABUL EDİLDİ..";
                    break;
                case "REJECTED - SUCCEED":
                    if (type == 0) returnValue = "203";
                    else returnValue = "RED EDİLDİ..";
                    break;
                case "CANCELLED - SUCCEED":
                    if (type == 0) returnValue = "204";
                    else returnValue = "FATURA İPTAL EDİLDİ.";
                    break;
                case "RECEIVE - SUCCEED":
                    if (type == 0) returnValue = "205";
                    else returnValue = "FATURA ALINDI.";
                    break;
                case "ACCEPT - SUCCEED":
                    if (type == 0) returnValue = "206";
                    else returnValue = "KABUL İŞLEMİ BAŞARILI";
                    break;
                case "REJECT - SUCCEED":
                    if (type == 0) returnValue = "207";
                    else returnValue = "RED İŞLEMİ BAŞARILI";
                    break;
                case "REPORT - SUCCEED":
                    if (type == 0) returnValue = "208";
                    else returnValue = "RAPORLAMA BAŞARILI";
                    break;
                case "CANCEL_REPORT - SUCCEED":
                    if (type == 0) returnValue = "209";
                    else returnValue = "İPTAL RAPORLAMA BAŞARILI";
                    break;

                case "PACKAGE - FAIL":
                    if (type == 0) returnValue = "301";
                    else returnValue = "ZARFLAMADA HATA OLUŞTU";
                    break;
                case "SEND - FAILED":
                    if (type == 0) returnValue = "302";
                    else returnValue = "GÖNDERIM BAŞARISIZ";
                    break;
                case "ACCEPT - FAILED":
                    if (type == 0) returnValue = "303";
                    else returnValue = "KABUL İŞLEMİ BAŞARISIZ";
                    break;
                case "REJECT - FAILED":
                    if (type == 0) returnValue = "304";
                    else returnValue = "RED İŞLEMİ BAŞARISIZ";
                    break;
                case "REPORT - FAILED":
                    if (type == 0) returnValue = "308";
                    else returnValue = "RAPORLAMA BAŞARISIZ";
                    break;
                case "CANCEL_REPORT - FAILED":
                    if (type == 0) returnValue = "309";
                    else returnValue = "İPTAL RAPORLAMA BAŞARISIZ";
                    break;

                default:
                    returnValue = string.Empty;
                    break;
            }

            return returnValue;
        }

        /// <summary>
        /// Sends one receipt file. It reads the recipient's e-mail, identifier and phone from the
        /// XML, then uploads the raw file bytes with the e-mail as the receiver alias. Returns 0
        /// when the call completes, 999 without a session, 302 on a typed service fault, and -2 on
        /// any other failure, including a missing file or malformed XML.
        /// </summary>
        public int SendMMArcInvoice(string XMLFileName)
        {
            int retValue = -2;
            string SessionId = string.Empty;

            try
            {
                SessionId = EDMGetSession();
                if (string.IsNullOrEmpty(SessionId))
                    return 999;

                string CustomerIdentifier = string.Empty;
                string CustomerEMail = string.Empty;
                string CustomerPhone = string.Empty;

                // Setting XmlResolver to null stops DTDs and external entities from being fetched
                // while loading. The parsed document is used only to read values; the upload uses
                // the file bytes.
                System.Xml.XmlDocument xml = new System.Xml.XmlDocument();
                xml.XmlResolver = null;
                xml.PreserveWhitespace = true;
                xml.Load(XMLFileName);

                // GetElementsByTagName matches the qualified name, so these lookups succeed only
                // when the document uses exactly the cac and cbc prefixes. A missing customer
                // party leaves all three values empty.
                System.Xml.XmlElement xelG = (System.Xml.XmlElement)xml.GetElementsByTagName(@"cac:AccountingCustomerParty").Item(0);

                if (xelG != null)
                {
                    //Party TAG
                    System.Xml.XmlElement xelParty = (System.Xml.XmlElement)xelG.GetElementsByTagName(@"cac:Party").Item(0);

                    if (xelParty != null)
                    {
                        // The XPath uses local-name(), so namespaces and prefixes do not matter,
                        // but it matches only a root element named CreditNote. For any other root,
                        // nodeList1 is empty and CustomerIdentifier stays empty.
                        string docType = "CreditNote";
                        string Path1Str = "/*[local-name()='" + docType + "']/*[local-name()='AccountingCustomerParty']/*[local-name()='Party']/*[local-name()='PartyIdentification']/*[local-name()='ID']";
                        XmlNodeList nodeList1 = xml.SelectNodes(Path1Str);

                        // A TCKN id is taken and ends the loop. A VKN id is kept but the loop goes
                        // on, so in the order VKN then TCKN the TCKN wins, and with several VKN
                        // ids the last one is used. An ID element without a schemeID attribute
                        // throws, which ends in -2.
                        foreach (XmlNode xnode in nodeList1)
                        {
                            if (xnode.Attributes["schemeID"].Value == "TCKN")
                            {
                                CustomerIdentifier = xnode.InnerText;
                                break;
                            }
                            else if (xnode.Attributes["schemeID"].Value == "VKN")
                            {
                                CustomerIdentifier = xnode.InnerText;
                            }
                        }

                        System.Xml.XmlElement xelContact = (System.Xml.XmlElement)xelParty.GetElementsByTagName(@"cac:Contact").Item(0);
                        if (xelContact != null)
                        {
                            System.Xml.XmlElement xelEMail = (System.Xml.XmlElement)xelContact.GetElementsByTagName(@"cbc:ElectronicMail").Item(0);
                            if (xelEMail != null)
                                CustomerEMail = xelEMail.InnerText.Trim();

                            // The phone is read only when the party has an OtherCommunication
                            // element, and its value is the first cbc:Value found under the
                            // Contact element.
                            System.Xml.XmlElement xelOtherCom = (System.Xml.XmlElement)xelParty.GetElementsByTagName(@"cac:OtherCommunication").Item(0);
                            if (xelOtherCom != null)
                            {
                                System.Xml.XmlElement xelOther = (System.Xml.XmlElement)xelContact.GetElementsByTagName(@"cbc:Value").Item(0);
                                if (xelOther != null)
                                    CustomerPhone = xelOther.InnerText.Trim();
                            }
                        }
                    }
                }

                // One MM is sent per call. Its header carries the e-mail, identifier and phone,
                // and its content is the file read again as raw bytes, so the upload matches the
                // file byte for byte.
                List<MM> mmList = new List<MM>();

                MM mm = new MM();
                mm.HEADER = new MMHEADER { TO = CustomerEMail, RECEIVER = CustomerIdentifier, MOBILE = CustomerPhone };
                byte[] contentByteArr = File.ReadAllBytes(XMLFileName);
                mm.CONTENT = new base64Binary() { Value = contentByteArr };
                mmList.Add(mm);

                var req = new SendMMRequest();

                req.REQUEST_HEADER = _requestHeader;

                // The receiver alias is the e-mail read above, and is empty when none was found.
                req.RECEIVER = new SendMMRequestRECEIVER() { alias = mmList[0].HEADER.TO };

                req.MM = mmList.ToArray();

                // The reply is not inspected; any call that returns without an exception counts as
                // success.
                var result = _service.SendMM(req);

                retValue = 0;
            }
            catch (FaultException<REQUEST_ERRORType> ex)
            {
                ShowSystemErrMessage(ex);
                retValue = 302;
            }
            catch (FaultException ex1)
            {
                ShowSystemErrMessage(ex1);
            }
            catch (Exception ex2)
            {
                ShowSystemErrMessage(ex2);
            }
            return retValue;
        }

        /// <summary>
        /// Cancels one receipt by UUID. Returns 0 when the call completes, 999 without a session,
        /// 910 on a typed fault, and -2 on any other failure.
        /// </summary>
        public int CancelMMArcInvoice(string XML_UUID)
        {
            int retValue = -2;
            string SessionId = string.Empty;

            try
            {
                SessionId = EDMGetSession();

                if (string.IsNullOrEmpty(SessionId))
                    return 999;

                var req = new CancelMMRequest();
                req.REQUEST_HEADER = _requestHeader;
                req.MM = new MM[] { new MM { UUID = XML_UUID } };

                var result = _service.CancelMM(req);

                retValue = 0;
            }
            catch (FaultException<REQUEST_ERRORType> ex)
            {
                ShowSystemErrMessage(ex);
                retValue = 910;
            }
            catch (FaultException ex1)
            {
                ShowSystemErrMessage(ex1);
            }
            catch (Exception ex2)
            {
                ShowSystemErrMessage(ex2);
            }
            return retValue;
        }

        /// <summary>
        /// Sends the same CancelMM request as CancelMMArcInvoice for the given UUID, with the same
        /// return codes.
        /// </summary>
        public int DeleteMMArcInvoice(string XML_UUID)
        {
            int retValue = -2;
            string SessionId = string.Empty;

            try
            {
                SessionId = EDMGetSession();

                if (string.IsNullOrEmpty(SessionId))
                    return 999;

                var req = new CancelMMRequest();
                req.REQUEST_HEADER = _requestHeader;
                req.MM = new MM[] { new MM { UUID = XML_UUID } };

                var result = _service.CancelMM(req);
                retValue = 0;
            }
            catch (FaultException<REQUEST_ERRORType> ex)
            {
                ShowSystemErrMessage(ex);
                retValue = 910;
            }
            catch (FaultException ex1)
            {
                ShowSystemErrMessage(ex1);
            }
            catch (Exception ex2)
            {
                ShowSystemErrMessage(ex2);
            }
            return retValue;
        }

        /// <summary>
        /// Returns the numeric status code of one receipt. A later non-empty status field overrides
        /// an earlier one: the cancel-report status beats the report status, which beats the plain
        /// status. For example, STATUS "SEND - SUCCEED" with REPORT_STATUS "REPORT - SUCCEED" gives
        /// 208. An unmapped status or a reply without a UUID gives 910.
        /// </summary>
        public int CheckMMArcInvoice(string UUID)
        {
            int retValue = -2;
            string ReturnValue = string.Empty;
            string SessionId = string.Empty;

            try
            {
                SessionId = EDMGetSession();

                if (string.IsNullOrEmpty(SessionId))
                    return 999;

                var req = new GetMMStatusRequest();

                req.REQUEST_HEADER = _requestHeader;
                req.MM = new MM { UUID = UUID };

                var result = _service.GetMMStatus(req);

                // A reply with an empty UUID leaves ReturnValue empty and is handled like an
                // unknown status.
                if (!string.IsNullOrEmpty(result.STATUS.UUID))
                {
                    ReturnValue = getPORTALStatus(0, result.STATUS.STATUS);

                    if (!string.IsNullOrEmpty(result.STATUS.REPORT_STATUS))
                        ReturnValue = getPORTALStatus(0, result.STATUS.REPORT_STATUS);

                    if (!string.IsNullOrEmpty(result.STATUS.CANCEL_REPORT_STATUS))
                        ReturnValue = getPORTALStatus(0, result.STATUS.CANCEL_REPORT_STATUS);
                }

                if (String.IsNullOrEmpty(ReturnValue))
                    return 910;
                else
                    retValue = Convert.ToInt32(ReturnValue.Trim());
            }
            catch (FaultException<REQUEST_ERRORType> ex)
            {
                // This exact fault text returns 910 without a message box; other typed faults are
                // shown and logged first, then also give 910.
                if (ex.Message == "Mm bulunamadı")
                    return 910;
                else
                {
                    ShowSystemErrMessage(ex);
                    retValue = 910;
                }
            }
            catch (FaultException ex1)
            {
                ShowSystemErrMessage(ex1);
            }
            catch (Exception ex2)
            {
                ShowSystemErrMessage(ex2);
            }

            return retValue;
        }

        /// <summary>
        /// Runs the same query as CheckMMArcInvoice but returns a string. The plain status is
        /// mapped with type 1 to display text, while the report and cancel-report statuses are
        /// mapped with type 0. So when either report field is present, the result is a code string
        /// such as "208". No session, an unknown status, or any failure yields an empty string.
        /// </summary>
        public string CheckMMArcInvoiceStatus(string UUID)
        {
            string ReturnValue = String.Empty;
            string SessionId = string.Empty;

            try
            {
                SessionId = EDMGetSession();
                if (string.IsNullOrEmpty(SessionId))
                    return "";

                var req = new GetMMStatusRequest();
                req.REQUEST_HEADER = _requestHeader;
                req.MM = new MM { UUID = UUID };

                var result = _service.GetMMStatus(req);

                if (!string.IsNullOrEmpty(result.STATUS.UUID))
                {
                    ReturnValue = getPORTALStatus(1, result.STATUS.STATUS);

                    if (!string.IsNullOrEmpty(result.STATUS.REPORT_STATUS))
                        ReturnValue = getPORTALStatus(0, result.STATUS.REPORT_STATUS);

                    if (!string.IsNullOrEmpty(result.STATUS.CANCEL_REPORT_STATUS))
                        ReturnValue = getPORTALStatus(0, result.STATUS.CANCEL_REPORT_STATUS);
                }

                if (string.IsNullOrEmpty(ReturnValue))
                    return "";

                return ReturnValue;
            }
            catch (FaultException<REQUEST_ERRORType> ex)
            {
                if (ex.Message == "Mm bulunamadı")
                    return "";
                else
                {
                    ShowSystemErrMessage(ex);
                    ReturnValue = String.Empty;
                }
            }
            catch (FaultException ex1)
            {
                ShowSystemErrMessage(ex1);
            }
            catch (Exception ex2)
            {
                ShowSystemErrMessage(ex2);
            }

            return ReturnValue;
        }

        /// <summary>
        /// Downloads the receipt with the given UUID and writes each returned item's content. The
        /// content is XML by default, or PDF when FileTypeExtension is exactly "PDF" (the check is
        /// case-sensitive). Returns 0 after writing, 1 when the reply is empty, 999 without a
        /// session, 910 on a typed fault, and -2 otherwise.
        /// </summary>
        public int GetMMArcInvoice(string XML_UUID, string FilePath, string FileName, string FileTypeExtension)
        {
            int retValue = -2;
            string SessionId = string.Empty;

            try
            {
                SessionId = EDMGetSession();
                if (string.IsNullOrEmpty(SessionId))
                    return 999;

                var req = new GetMMRequest();

                var search = new GetMMRequestSEARCH_KEY();
                search.READ_INCLUDED = true;
                search.READ_INCLUDEDSpecified = true;
                search.UUID = XML_UUID;
                // With ISARCHIVEDSpecified false, the XML serializer leaves ISARCHIVED out of the
                // request, so no archive filter is sent.
                search.ISARCHIVED = false;
                search.ISARCHIVEDSpecified = false;

                req.HEADER_ONLY = "N";
                req.CONTENT_TYPE = CONTENT_TYPE.XML;
                if (FileTypeExtension == "PDF")
                    req.CONTENT_TYPE = CONTENT_TYPE.PDF;
                req.SEARCH_KEY = search;
                req.REQUEST_HEADER = _requestHeader;

                var response = _service.GetMM(req);

                if (response.Count() > 0)
                {
                    foreach (MM i in response)
                    {
                        var b = i.CONTENT.Value;
                        string id = i.ID;
                        string SendBox = i.HEADER.SENDER.ToString();

                        // The default name is sender_id.xml inside FilePath, or sender_id.pdf for
                        // PDF content.
                        string xmlFile = FilePath + "\\" + SendBox + "_" + id + (FileTypeExtension == "PDF" ? ".pdf" : ".xml");
                        // A non-empty FileName replaces the built path for every item. With
                        // several items, each one overwrites the same file and only the last
                        // remains; WriteAllBytes also overwrites any existing file.
                        if (!String.IsNullOrEmpty(FileName)) xmlFile = FileName;
                        System.IO.File.WriteAllBytes(xmlFile, b);
                    }
                    retValue = 0;

                }
                else
                {
                    retValue = 1;
                }
            }
            catch (FaultException<REQUEST_ERRORType> ex)
            {
                ShowSystemErrMessage(ex);
                retValue = 910;
            }
            catch (FaultException ex1)
            {
                ShowSystemErrMessage(ex1);
            }
            catch (Exception ex2)
            {
                ShowSystemErrMessage(ex2);
            }
            return retValue;
        }

        /// <summary>
        /// Performs exactly the steps and precedence of CheckMMArcInvoice and returns the same
        /// codes. A cancellation therefore shows as 204 from the plain status, or as 209 or 309
        /// from the cancel-report status.
        /// </summary>
        public int CheckMMArcInvoiceCancel(string UUID)
        {
            int retValue = -2;
            string ReturnValue = string.Empty;
            string SessionId = string.Empty;

            try
            {
                SessionId = EDMGetSession();

                if (string.IsNullOrEmpty(SessionId))
                    return 999;

                var req = new GetMMStatusRequest();
                req.REQUEST_HEADER = _requestHeader;
                req.MM = new MM { UUID = UUID };

                var result = _service.GetMMStatus(req);

                if (!string.IsNullOrEmpty(result.STATUS.UUID))
                {
                    ReturnValue = getPORTALStatus(0, result.STATUS.STATUS);

                    if (!string.IsNullOrEmpty(result.STATUS.REPORT_STATUS))
                        ReturnValue = getPORTALStatus(0, result.STATUS.REPORT_STATUS);

                    if (!string.IsNullOrEmpty(result.STATUS.CANCEL_REPORT_STATUS))
                        ReturnValue = getPORTALStatus(0, result.STATUS.CANCEL_REPORT_STATUS);
                }

                if (string.IsNullOrEmpty(ReturnValue))
                    return 910;
                else
                    retValue = Convert.ToInt32(ReturnValue.Trim());

            }
            catch (FaultException<REQUEST_ERRORType> ex)
            {
                if (ex.Message == "Mm bulunamadı")
                    return 910;
                else
                {
                    ShowSystemErrMessage(ex);
                    retValue = 910;
                }
            }
            catch (FaultException ex1)
            {
                ShowSystemErrMessage(ex1);
            }
            catch (Exception ex2)
            {
                ShowSystemErrMessage(ex2);
            }
            return retValue;
        }

        /// <summary>
        /// Lists receipts between two dates and writes one semicolon-separated line per receipt to
        /// XMLListFile, in Windows-1254 encoding, replacing any previous content. Returns 0 after
        /// writing, 999 without a session, and 910 on a typed fault. It returns -2 both when the
        /// reply is empty (no file is written) and on other failures.
        /// </summary>
        public int GetMMArcInvoiceListFile(string XMLListFile, string IlkTarih, string SonTarih, int OkunduFlag)
        {
            int retValue = -2;
            string SessionId = string.Empty;

            try
            {
                SessionId = EDMGetSession();
                if (string.IsNullOrEmpty(SessionId))
                    return 999;

                // Dates are read by position: characters 0-1 are the day, 3-4 the month and 6-9
                // the year, so any single separator works, as in dd.MM.yyyy or dd/MM/yyyy. A
                // shorter string, non-digits or an impossible date throws and gives -2.
                int formatIlkGun = int.Parse(IlkTarih.Substring(0, 2));
                int formatIlkAy = int.Parse(IlkTarih.Substring(3, 2));
                int formatIlkYil = int.Parse(IlkTarih.Substring(6, 4));
                DateTime minDate = new DateTime(formatIlkYil, formatIlkAy, formatIlkGun);

                int formatSonGun = int.Parse(SonTarih.Substring(0, 2));
                int formatSonAy = int.Parse(SonTarih.Substring(3, 2));
                int formatSonYil = int.Parse(SonTarih.Substring(6, 4));
                // The end is set to 23:59:59 so that items on the last day are included; the start
                // stays at midnight.
                DateTime maxDate = new DateTime(formatSonYil, formatSonAy, formatSonGun, 23, 59, 59);

                var req = new GetMMRequest();

                var search = new GetMMRequestSEARCH_KEY();
                search.START_DATE = minDate;
                search.START_DATESpecified = true;
                search.END_DATE = maxDate;
                search.END_DATESpecified = true;
                // OkunduFlag 1 sets READ_INCLUDED to true; any other value sets it to false.
                search.READ_INCLUDED = OkunduFlag == 1 ? true : false;
                search.READ_INCLUDEDSpecified = true;
                search.ISARCHIVED = false;
                search.ISARCHIVEDSpecified = false;

                req.HEADER_ONLY = "N";
                req.CONTENT_TYPE = CONTENT_TYPE.XML;
                req.SEARCH_KEY = search;
                req.REQUEST_HEADER = _requestHeader;

                var response = _service.GetMM(req);

                if (response.Count() > 0)
                {
                    using (TextWriter textwritter = new StreamWriter(XMLListFile, false, System.Text.Encoding.GetEncoding("windows-1254")))
                    {
                        foreach (MM i in response)
                        {
                            string UUID = i.UUID.ToString();
                            // Items without an ID are skipped and produce no line.
                            if (string.IsNullOrEmpty(i.ID))
                            {
                                continue;
                            }
                            string ID = i.ID.ToString();
                            string SenderBox = i.HEADER.SENDER.ToString();

                            // In a custom format string, "/" stands for the current culture's date
                            // separator, so the result may contain "-", ".", " " or ":" instead.
                            // These replacements force "/" whatever the culture.
                            string ReceivedDate = string.Format("{0:dd/MM/yyyy}", i.HEADER.ISSUE_DATE);
                            if (ReceivedDate.Contains("-")) ReceivedDate = ReceivedDate.Replace('-', '/');
                            if (ReceivedDate.Contains(" ")) ReceivedDate = ReceivedDate.Replace(' ', '/');
                            if (ReceivedDate.Contains(".")) ReceivedDate = ReceivedDate.Replace('.', '/');
                            if (ReceivedDate.Contains(":")) ReceivedDate = ReceivedDate.Replace(':', '/');
                            // Line breaks, tabs and form feeds in the supplier name become spaces,
                            // so one receipt always stays on one line of the file.
                            string Vendor = i.HEADER.SUPPLIER.Replace('\r', ' ').Replace('\n', ' ').Replace('\t', ' ').Replace('\f', ' ').Trim();
                            string Amount = i.HEADER.PAYABLE_AMOUNT.Value.ToString();
                            string IslemTipi = "ALIS";
                            string DocType = "EARSIVBELGE";
                            if (!String.IsNullOrEmpty(i.HEADER.PROFILEID))
                                DocType = i.HEADER.PROFILEID.ToString();
                            // The same header status is written twice, once as a code for Status
                            // and once as text for GIB_Status; an unknown state leaves both
                            // columns empty.
                            string Status = getPORTALStatus(0, i.HEADER.STATUS);
                            string GIB_Status = getPORTALStatus(1, i.HEADER.STATUS);
                            string BelgeTipi = "ELEKTRONIK";
                            string HastayaVarilmadi = "0";
                            string Identify = "EArchive";

                            // Thirteen fields are written, each followed by ";", so every line
                            // ends with a trailing separator, as in
                            // uuid;id;dd/MM/yyyy;ALIS;EARSIVBELGE;...;EArchive;. A reader that
                            // splits on ";" gets an empty fourteenth field.
                            string strWrite =
                                UUID + ";" +
                                ID + ";" +
                                ReceivedDate + ";" +
                                IslemTipi + ";" +
                                DocType + ";" +
                                Amount + ";" +
                                Vendor + ";" +
                                SenderBox + ";" +
                                Status + ";" +
                                GIB_Status + ";" +
                                BelgeTipi + ";" +
                                HastayaVarilmadi + ";" +
                                Identify + ";";

                            // Flushing after each line keeps the lines already written on disk if
                            // a later item throws.
                            textwritter.WriteLine(strWrite);
                            textwritter.Flush();
                        }
                    }

                    retValue = 0;
                }
            }
            catch (FaultException<REQUEST_ERRORType> ex)
            {
                ShowSystemErrMessage(ex);
                retValue = 910;
            }
            catch (FaultException ex1)
            {
                ShowSystemErrMessage(ex1);
            }
            catch (Exception ex2)
            {
                ShowSystemErrMessage(ex2);
            }
            return retValue;
        }

        /// <summary>
        /// Marks one receipt as READ on the service. Returns 0 when the call completes, 999 without
        /// a session, 910 on a typed fault, and -2 otherwise; the reply is not inspected.
        /// </summary>
        public int MarkMMArcInvoice(string XML_UUID)
        {
            int retValue = -2;
            string SessionId = string.Empty;

            try
            {
                SessionId = EDMGetSession();
                if (string.IsNullOrEmpty(SessionId))
                    return 999;

                var req = new MarkMMRequest
                {
                    REQUEST_HEADER = _requestHeader,
                    MARK = new MarkMMRequestMARK()
                    {
                        valueSpecified = true,
                        value = MarkMMRequestMARKValue.READ,
                        MM = new MM[] { new MM { UUID = XML_UUID } }
                    }
                };

                var response = _service.MarkMM(req);

                retValue = 0;
            }
            catch (FaultException<REQUEST_ERRORType> ex)
            {
                ShowSystemErrMessage(ex);
                retValue = 910;
            }
            catch (FaultException ex1)
            {
                ShowSystemErrMessage(ex1);
            }
            catch (Exception ex2)
            {
                ShowSystemErrMessage(ex2);
            }
            return retValue;
        }

        /// <summary>
        /// Returns 0 when the identifier has an active alias of unit "PK" registered on or before
        /// Islem_Tarih, or when Islem_Tarih is blank. Otherwise it returns 1, including on a typed
        /// fault, which is not shown to the user. Only the first active PK alias decides, and later
        /// aliases are not examined. A null Islem_Tarih throws inside the loop and gives -2.
        /// </summary>
        public int CheckCustomer(string vkn_tckn, string Islem_Tarih)
        {
            int retValue = -2;
            string SessionId = string.Empty;

            try
            {
                SessionId = EDMGetSession();
                if (string.IsNullOrEmpty(SessionId))
                    return 999;

                var req = new CheckUserRequest();
                req.USER = new GIBUSER();
                req.REQUEST_HEADER = _requestHeader;
                req.USER.IDENTIFIER = vkn_tckn;

                GIBUSER[] regMail = _service.CheckUser(req);

                foreach (GIBUSER y in regMail)
                {
                    if (y.UNIT.ToUpper() != "PK")
                    {
                        continue;
                    }

                    if (!String.IsNullOrEmpty(y.ALIAS_REMOVAL_TIME))
                    {
                        continue;
                    }

                    // Islem_Tarih is read by position as day, month and year (dd?MM?yyyy), while
                    // REGISTER_TIME is read as year, month and day (yyyy?MM?dd). Only the date
                    // parts are compared: a document dated one day before registration gives 1,
                    // and the same day gives 0.
                    if (!String.IsNullOrEmpty(Islem_Tarih.Trim()))
                    {
                        int formatYearlyDayForAlias = int.Parse(Islem_Tarih.Substring(0, 2));
                        int formatYearlyMonthForAlias = int.Parse(Islem_Tarih.Substring(3, 2));
                        int formatYearlyYearForAlias = int.Parse(Islem_Tarih.Substring(6, 4));
                        DateTime docDate = new DateTime(formatYearlyYearForAlias, formatYearlyMonthForAlias, formatYearlyDayForAlias);

                        int formatYearlyDayForAlias1 = int.Parse(y.REGISTER_TIME.Substring(8, 2));
                        int formatYearlyMonthForAlias1 = int.Parse(y.REGISTER_TIME.Substring(5, 2));
                        int formatYearlyYearForAlias1 = int.Parse(y.REGISTER_TIME.Substring(0, 4));
                        DateTime regDate = new DateTime(formatYearlyYearForAlias1, formatYearlyMonthForAlias1, formatYearlyDayForAlias1);
                        if (docDate.Date < regDate.Date) return 1;
                    }

                    // Reached for the first alias that passes the unit and removal filters and,
                    // when a date is given, the date check.
                    return 0;
                }
                // No active PK alias was found among the returned users, or the list was empty.
                retValue = 1;
            }
            catch (FaultException<REQUEST_ERRORType>)
            {
                retValue = 1;
            }
            catch (FaultException ex1)
            {
                ShowSystemErrMessage(ex1);
            }
            catch (Exception ex2)
            {
                ShowSystemErrMessage(ex2);
            }
            return retValue;
        }

        /// <summary>
        /// Returns every active PK alias of the identifier joined by ";"; for example, two aliases
        /// give "a1;a2". Returns an empty string when none match, when there is no session, or on
        /// any fault; typed faults are swallowed without a message box.
        /// </summary>
        public string CheckCustomerAlias(string vkn_tckn)
        {
            string returnValue = string.Empty;
            string SessionId = string.Empty;

            try
            {
                SessionId = EDMGetSession();
                if (string.IsNullOrEmpty(SessionId))
                    return "";

                var req = new CheckUserRequest();
                req.USER = new GIBUSER();
                req.REQUEST_HEADER = _requestHeader;
                req.USER.IDENTIFIER = vkn_tckn;

                GIBUSER[] regMail = _service.CheckUser(req);

                foreach (GIBUSER y in regMail)
                {
                    if (y.UNIT.ToUpper() != "PK")
                    {
                        continue;
                    }

                    if (!String.IsNullOrEmpty(y.ALIAS_REMOVAL_TIME))
                    {
                        continue;
                    }

                    if (string.IsNullOrEmpty(returnValue))
                        returnValue = y.ALIAS;
                    else
                        returnValue = returnValue + ";" + y.ALIAS;
                }
                return returnValue;
            }
            catch (FaultException<REQUEST_ERRORType>)
            {
            }
            catch (FaultException ex1)
            {
                ShowSystemErrMessage(ex1);
            }
            catch (Exception ex2)
            {
                ShowSystemErrMessage(ex2);
            }
            return returnValue;
        }

        /// <summary>
        /// Asks the service for the remaining counter and returns it as text, with a request that
        /// carries only the shared header. An empty string means either no session or a failure;
        /// failures are shown and logged.
        /// </summary>
        public string CheckCounter(string vkn_tckn)
        {
            string returnValue = string.Empty;
            string SessionId = string.Empty;

            try
            {
                SessionId = EDMGetSession();
                if (string.IsNullOrEmpty(SessionId))
                    return "";

                var req = new CheckCounterRequest()
                {
                    REQUEST_HEADER = _requestHeader,
                };

                var result = _service.CheckCounter(req);
                returnValue = result.COUNTER_LEFT.ToString();
            }
            catch (FaultException<REQUEST_ERRORType> ex)
            {
                ShowSystemErrMessage(ex);
            }
            catch (FaultException ex1)
            {
                ShowSystemErrMessage(ex1);
            }
            catch (Exception ex2)
            {
                ShowSystemErrMessage(ex2);
            }
            return returnValue;
        }

    }
}
