/*
 * Wraps a SOAP client for an electronic despatch (e-İrsaliye) integration service behind one
 * shared object. GetInstance checks the credentials and either builds that object or reuses it;
 * the constructor stores the settings in static fields and sets up the WCF binding, the endpoint
 * and an optional proxy. Each service method first gets a session ticket from DPGetTicket, which
 * caches it statically, then makes one web call and branches on its Result value. Failures are
 * shown in a message box and turned into integer codes or empty strings instead of being thrown,
 * and several methods write service data to files. ClearInstance and DPCloseSession reset the
 * shared state so the next call logs in again.
 */
using System;
using System.IO;
using System.Data;
using System.Text;
using System.Net;
using System.Windows.Forms;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.Linq;
using ValvoVia.LanbeVia;

namespace ClassLibrary1
{
    /// <summary>
    /// Holds the WCF client as instance state but keeps credentials, server number, proxy settings
    /// and the ticket in static fields, so every object built through GetInstance or the public
    /// constructor overwrites values that all the others read.
    /// </summary>
    internal class CyraRaEIrsDP
    {
        /// <summary>
        /// Created in each constructor call from the binding and the endpoint chosen by the server
        /// number; every service method calls through it.
        /// </summary>
        private IntegrationServiceSoapClient _client;

        /// <summary>
        /// Session ticket shared by all instances. An empty value makes DPGetTicket log in again;
        /// it is cleared when credentials change, when a session is closed and when the state is
        /// cleared.
        /// </summary>
        static private string DPTicket = string.Empty;
        /// <summary>
        /// Last credentials given to the constructor, with corporate and login trimmed; GetInstance
        /// compares incoming values against these to decide whether to rebuild the client.
        /// </summary>
        static private string DPCorporate;
        static private string DPLogin;
        static private string DPPassw;
        /// <summary>
        /// Chooses both the endpoint and the caption; it is 0 after ClearInstance, which switches
        /// off its part of the change check in GetInstance.
        /// </summary>
        static private int DPServer;
        static private string DPApiKey;
        static private string DPProxyServer;
        static private string DPProxyUser;
        static private string DPProxyPassw;
        /// <summary>
        /// Caption of every message box in this class; rewritten on each GetInstance call.
        /// </summary>
        static private string DPMessageCaption = "Digital Planet::E-Irsaliye Hata";
        /// <summary>
        /// Post box passed as the last argument of SendDespatchData. Being an instance field, it
        /// starts empty on every rebuilt instance, so callers must set it again after GetInstance
        /// replaces the object.
        /// </summary>
        public string DPPostBox = String.Empty;

        /// <summary>
        /// Shared object returned by GetInstance; ClearInstance and DPCloseSession set it to null
        /// so the next GetInstance constructs a fresh client.
        /// </summary>
        private static CyraRaEIrsDP instance = null;

        /// <summary>
        /// Blank corporate, login or password throws ArgumentException, and a null argument throws
        /// NullReferenceException from Trim. Only a change of corporate, login, password or server
        /// number replaces the instance; a different API key or proxy setting alone returns the
        /// existing one with its old binding.
        /// </summary>
        public static CyraRaEIrsDP GetInstance(int ServerNumber, string ServerApiKey, string Corporate, string Login, string Passw, string ProxyServer, string ProxyUser, string ProxyPassw)
        {
            // Server 3 or 4 selects the alternate caption; any other number, including 0, selects
            // the default one.
            DPMessageCaption = (ServerNumber == 3 || ServerNumber == 4) ? "Eve Elektronik::E-Irsaliye Hata" : "Digital Planet::E-Irsaliye Hata";
            // Checked before the existing instance is looked at, so bad values throw even while a
            // valid instance is held.
            if (string.IsNullOrEmpty(Corporate.Trim()) || string.IsNullOrEmpty(Login.Trim()) || string.IsNullOrEmpty(Passw.Trim()))
            {
                throw new ArgumentException(DPMessageCaption + "\r\nKullanıcı bağlantı bilgileri eksik veya hatalı!.");
            }
            if (instance == null)
            {
                instance = new CyraRaEIrsDP(ServerNumber, ServerApiKey, Corporate, Login, Passw, ProxyServer, ProxyUser, ProxyPassw);
            }
            else
            {
                // A new client is built only when a non-empty stored credential or a positive
                // server number differs from the one passed in, whether or not a ticket is already
                // held. Otherwise the existing instance, with its earlier endpoint and
                // credentials, is returned unchanged.
                if ((!string.IsNullOrEmpty(DPCorporate) && DPCorporate != Corporate) || (!string.IsNullOrEmpty(DPLogin) && DPLogin != Login) || (!string.IsNullOrEmpty(DPPassw) && DPPassw != Passw) || ((DPServer > 0 && DPServer != ServerNumber)))
                {
                    // Stored corporate and login are trimmed but incoming values are compared as
                    // given, so passing " ABC " against a stored "ABC" counts as a change and
                    // rebuilds the client.
                    instance = null;
                    instance = new CyraRaEIrsDP(ServerNumber, ServerApiKey, Corporate, Login, Passw, ProxyServer, ProxyUser, ProxyPassw);
                    // Cleared after construction because the cached ticket belongs to the previous
                    // credentials; without this DPGetTicket would keep returning it.
                    DPTicket = string.Empty;
                }
            }
            return instance;

        }
        /// <summary>
        /// Resets every static setting to empty or zero and drops the shared instance. The object
        /// it is called on keeps its own _client, but the next GetInstance constructs a new one.
        /// </summary>
        public void ClearInstance()
        {
            if (instance != null) instance = null;
            DPCorporate = string.Empty;
            DPLogin = string.Empty;
            DPPassw = string.Empty;
            DPTicket = string.Empty;
            DPServer = 0;
            DPApiKey = String.Empty;
            DPProxyServer = String.Empty;
            DPProxyUser = String.Empty;
            DPProxyPassw = String.Empty;
        }
        /// <summary>
        /// Stores the settings in the shared static fields, then builds a basic HTTP binding over
        /// transport security and the client for the endpoint picked by ServerNumber. Corporate,
        /// login and proxy strings are trimmed and throw on null; both passwords are kept exactly
        /// as given.
        /// </summary>
        public CyraRaEIrsDP(int ServerNumber, string ServerApiKey, string Corporate, string Login, string Passw, string ProxyServer, string ProxyUser, string ProxyPassw)
        {
            DPCorporate = Corporate.Trim();
            DPLogin = Login.Trim();
            DPPassw = Passw;
            DPServer = ServerNumber;
            DPApiKey = ServerApiKey;
            DPProxyServer = ProxyServer.Trim();
            DPProxyUser = ProxyUser.Trim();
            DPProxyPassw = ProxyPassw;
            // The caption is static; GetInstance sets it from each call's server number, so later
            // instances do not keep the caption of server 3 or 4.
            if (DPServer == 3 || DPServer == 4) DPMessageCaption = "Eve Elektronik::E-Irsaliye Hata";
            // Web Servis Binding
            BasicHttpBinding DPbinding = new BasicHttpBinding();
            DPbinding.Name = "IntegrationServiceSoap";
            // TimeSpan.Parse of "00:03:00" gives three minutes for opening and closing the
            // channel; sending and receiving get five minutes each.
            DPbinding.CloseTimeout = TimeSpan.Parse("00:03:00");
            DPbinding.OpenTimeout = TimeSpan.Parse("00:03:00");
            DPbinding.ReceiveTimeout = TimeSpan.Parse("00:05:00");
            DPbinding.SendTimeout = TimeSpan.Parse("00:05:00");
            DPbinding.AllowCookies = false;
            DPbinding.BypassProxyOnLocal = false;
            DPbinding.HostNameComparisonMode = HostNameComparisonMode.StrongWildcard;
            // Buffer and message size limits are raised to int.MaxValue, so responses carrying
            // file byte arrays are accepted up to that size.
            DPbinding.MaxBufferSize = int.MaxValue;
            DPbinding.MaxBufferPoolSize = int.MaxValue;
            DPbinding.MaxReceivedMessageSize = int.MaxValue;
            // MTOM encoding with buffered transfer: each whole message is held in memory before it
            // is processed.
            DPbinding.MessageEncoding = WSMessageEncoding.Mtom;
            DPbinding.TextEncoding = Encoding.UTF8;
            DPbinding.TransferMode = TransferMode.Buffered;
            DPbinding.UseDefaultWebProxy = true;
            // Nesting depth is limited to 32 and string content to 8192 characters, while array
            // length and name table size may reach int.MaxValue.
            DPbinding.ReaderQuotas.MaxDepth = 32;
            DPbinding.ReaderQuotas.MaxStringContentLength = 8192;
            DPbinding.ReaderQuotas.MaxArrayLength = int.MaxValue;
            DPbinding.ReaderQuotas.MaxBytesPerRead = 4096;
            DPbinding.ReaderQuotas.MaxNameTableCharCount = int.MaxValue;
            // Every endpoint is https, so all server numbers use transport security.
            DPbinding.Security.Mode = BasicHttpSecurityMode.Transport;
            // No client credential is sent on the transport; each service call is authenticated by
            // the ticket passed as its first argument.
            DPbinding.Security.Transport.ClientCredentialType = HttpClientCredentialType.None;
            DPbinding.Security.Transport.ProxyCredentialType = HttpProxyCredentialType.None;
            DPbinding.Security.Transport.Realm = "";
            DPbinding.Security.Message.ClientCredentialType = BasicHttpMessageCredentialType.Certificate;
            DPbinding.Security.Message.AlgorithmSuite = System.ServiceModel.Security.SecurityAlgorithmSuite.Default;
            // ServicePointManager.SecurityProtocol is process-wide, so this enables TLS 1.0, 1.1
            // and 1.2 for every HTTPS connection the application opens afterwards, not only for
            // this client.
            System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls | System.Net.SecurityProtocolType.Tls11 | System.Net.SecurityProtocolType.Tls12;

            // Web Servis Address
            EndpointAddress DPendpoint;
            // Server numbers 1 and 3 use the first address; every other value, including 2, 4 and
            // 0, uses the second.
            if (DPServer == 1 || DPServer == 3)
                DPendpoint = new EndpointAddress("https://netdespatchintegration.digitalplanet.com.tr/IntegrationService.asmx");
            else
                DPendpoint = new EndpointAddress("https://netdespatchintegrationtest.eveelektronik.com.tr/IntegrationService.asmx");
            // When a proxy host is given, the system default proxy is turned off and traffic goes
            // to that host over plain http; Basic proxy authentication is requested only when a
            // proxy user is set too.
            if (!string.IsNullOrEmpty(DPProxyServer))
            {
                if (!string.IsNullOrEmpty(DPProxyUser))
                    DPbinding.Security.Transport.ProxyCredentialType = HttpProxyCredentialType.Basic;
                else
                    DPbinding.Security.Transport.ProxyCredentialType = HttpProxyCredentialType.None;
                DPbinding.UseDefaultWebProxy = false;
                DPbinding.ProxyAddress = new Uri(string.Format("http://{0}", DPProxyServer.Trim()));
            }

            _client = new IntegrationServiceSoapClient(DPbinding, DPendpoint);
            // Adds the behaviour defined at the end of this class, which lifts
            // MaxItemsInObjectGraph on each operation that has a DataContractSerializer behaviour.
            _client.Endpoint.Behaviors.Add(new ReaderQuotaExtension());

            if (!string.IsNullOrEmpty(DPProxyServer) && !string.IsNullOrEmpty(DPProxyUser))
            {
                // The proxy user and password travel in the client's user-name credentials, and
                // are set only when both a proxy host and a proxy user are present.
                _client.ClientCredentials.UserName.UserName = DPProxyUser;
                _client.ClientCredentials.UserName.Password = DPProxyPassw;
            }
        }

        // Kullanıcı oturum bilgisi
        public string DPGetTicket()
        {
            // While a ticket is held it is returned without a call. Otherwise it logs in with the
            // stored corporate, login and password; an exception from that call is not caught here
            // and reaches the caller's catch block.
            if (!string.IsNullOrEmpty(DPTicket)) return DPTicket;
            DPTicket = _client.GetFormsAuthenticationTicket(DPCorporate, DPLogin, DPPassw);
            // A null or empty ticket shows a message and stores an empty string, so the next call
            // tries to log in again and callers take the empty value as their signal to return 999
            // or an empty string.
            if (string.IsNullOrEmpty(DPTicket))
            {
                MessageBox.Show("Kullanıcı bağlantı bilgileri hatalı veya erişim sağlanamadı!.", DPMessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                DPTicket = "";
            }
            return DPTicket;
        }
        // Oturum kapatma
        public int DPCloseSession()
        {
            // Only the ticket and the shared instance are cleared; stored credentials stay, so the
            // next GetInstance with the same values builds a new client and then logs in again.
            // The result is always 0.
            DPTicket = string.Empty;
            instance = null;
            return 0;
        }
        // E_İrsaliye Durum Sorgulama (BaseUUID bilgisi ile)
        public int CheckDespatch(string UUID)
        {
            // Queries the state of one despatch by UUID in all directions. Returns 999 without a
            // ticket, the service error code on Error, the status code on success, -2 on an
            // exception and -1 when the result is null or neither Error nor Successful.
            try
            {
                string ATicket = DPGetTicket();
                if (string.IsNullOrEmpty(ATicket)) return 999; // Ticket

                DespatchStateResult despatchStateResult = null;
                despatchStateResult = _client.CheckDespatchState(ATicket, UUID, Direction.AllDirection);
                if (despatchStateResult != null)
                {
                    if (despatchStateResult.ServiceResult == Result.Error)
                    {
                        int errorCode = despatchStateResult.ErrorCode;
                        string sError = despatchStateResult.ServiceResultDescription;
                        MessageBox.Show(sError, DPMessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                        return errorCode;   // Hatalı Giriş
                    }
                    if (despatchStateResult.ServiceResult == Result.Successful)
                    {
                        string UUIDSring = despatchStateResult.UUID;
                        string DespatchIdString = despatchStateResult.DespatchId;
                        int result = despatchStateResult.StatusCode;
                        string sResult = despatchStateResult.StatusDescription;
                        string message = "UUID:" + UUIDSring + "\rDespatchId:" + DespatchIdString + "\rStatusCode:" + result.ToString() + "\rStatusDescription:" + sResult;
                        return result;  // Başarılı Giriş
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception, including one thrown by the login inside DPGetTicket or by a
                // timeout, is shown here and mapped to -2.
                MessageBox.Show(ex.Message, DPMessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                return -2;  // Bilinmeyen Hata
            }
            return -1;  // Beklenmeyen Hata
        }
        // E_İrsaliye Durum Açıklaması Sorgulama
        public string CheckDespatchStatus(string UUID, string XMLFilePath)
        {
            // Same query as CheckDespatch but returns the status description text; every failure
            // path, including a missing ticket, returns an empty string.
            try
            {
                string ATicket = DPGetTicket();
                if (string.IsNullOrEmpty(ATicket)) return "";   // Ticket

                DespatchStateResult despatchStateResult = null;
                despatchStateResult = _client.CheckDespatchState(ATicket, UUID, Direction.AllDirection);
                if (despatchStateResult != null)
                {
                    if (despatchStateResult.ServiceResult == Result.Error)
                    {
                        int errorCode = despatchStateResult.ErrorCode;
                        string sError = despatchStateResult.ServiceResultDescription;
                        MessageBox.Show(sError, DPMessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                        return "";   // Hatalı Giriş
                    }
                    if (despatchStateResult.ServiceResult == Result.Successful)
                    {
                        string UUIDSring = despatchStateResult.UUID;
                        string DespatchIdString = despatchStateResult.DespatchId;
                        int result = despatchStateResult.StatusCode;
                        string sResult = despatchStateResult.StatusDescription;
                        // For status code 9988 only the text after the "Red Açıklama :" marker is
                        // kept. The marker has 14 characters, so a marker at position 5 starts the
                        // substring at 19, running to the end before trimming; without the marker
                        // the full description is returned.
                        if (result == 9988)
                        {
                            int pos = despatchStateResult.StatusDescription.IndexOf("Red Açıklama :", 0);
                            if (pos > -1)
                            {
                                sResult = despatchStateResult.StatusDescription.Substring(pos + 14, despatchStateResult.StatusDescription.Length - (pos + 14)).Trim();
                            }
                        }
                        return sResult; // Başarılı Giriş
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, DPMessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                return "";  // Bilinmeyen Hata
            }
            return "";  // Beklenmeyen Hata
        }

        // E-Irsaliye Gönderme İşlemleri
        public int SendDespatch(string XMLFileName)
        {
            try
            {
                // XML Dosyası Belirleme ve Yükleme
                string ATicket = DPGetTicket();
                if (string.IsNullOrEmpty(ATicket)) return 999; // Ticket

                System.Byte[] byteData = null;
                string sData;
                
                sData = System.IO.File.ReadAllText(XMLFileName);
                byteData = System.Text.Encoding.UTF8.GetBytes(sData);

                EnvelopeStateResult envelopeResult = null;
                // The sender is the stored corporate value, the fifth argument is empty, and the
                // post box comes from DPPostBox on this instance.
                envelopeResult = _client.SendDespatchData(ATicket, FileType.UBL, byteData, DPCorporate, "", DPPostBox);
                if (envelopeResult != null)
                {
                    // On an envelope-level error one message box appears per despatch marked
                    // Error, and the envelope's code is returned; if no despatch is marked Error,
                    // no message is shown at all.
                    if (envelopeResult.ServiceResult == Result.Error)
                    {
                        int errorCode = envelopeResult.ErrorCode;
                        string sError = envelopeResult.ServiceResultDescription;
                        for (int i = 0; i < envelopeResult.Despatches.Length; i++)
                        {
                            if (envelopeResult.Despatches[i].ServiceResult == Result.Error)
                            {
                                int hataKodu = envelopeResult.Despatches[i].ErrorCode;
                                // A despatch without its own code falls back to the envelope code,
                                // so a despatch code of 0 under an envelope code of 1005 is shown
                                // as 1005.
                                if (hataKodu == 0) hataKodu = errorCode;
                                string hataAciklama = envelopeResult.Despatches[i].StatusDescription;
                                string mesaj = "Hata Kodu: " + hataKodu.ToString() + "\rHata Açıklaması: " + hataAciklama + "\r" + sError;
                                MessageBox.Show(mesaj, DPMessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                            }
                        }
                        return errorCode;   // Hatalı Giriş
                    }
                    if (envelopeResult.ServiceResult == Result.Successful)
                    {
                        string instanceIdentifier = envelopeResult.InstanceIdentifier;
                        for (int i = 0; i < envelopeResult.Despatches.Length; i++)
                        {
                            string UUIDSring = envelopeResult.Despatches[i].UUID;
                            string DespatchIdString = envelopeResult.Despatches[i].DespatchId;
                            int result = envelopeResult.Despatches[i].StatusCode;
                            string sResult = envelopeResult.Despatches[i].StatusDescription;
                            string message = "UUID:" + UUIDSring + "\rDespatchId:" + DespatchIdString + "\rStatusCode:" + result.ToString() + "\rStatusDescription:" + sResult;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, DPMessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                return -2;  // Bilinmeyen Hata
            }
            // Reached both for a successful envelope and for a null result; both return 0.
            return 0;   // Başarılı Giriş
        }
        // E_İrsaliye Onaylama
        public int AcceptDespatch(string XML_UUID)
        {
            return 1;
        }
        // E_İrsaliye Red
        public int RejectDespatch(string XML_UUID, string RejectMessage)
        {
            return 1;
        }
        // E_İrsaliye Kısmen Alındı
        public int PartialDespatch(string XML_UUID, string CSVFileName)
        {
            return 1;
        }
        // Listeyi Dosyaya kaydet

        public int GetDespatchListFile(string XMLListFile)
        {
            try
            {
                // Lists despatches available to the stored corporate from 60 days ago up to now
                // and writes them to XMLListFile, replacing its content. Returns 999 without a
                // ticket, the service error code on Error, -2 on an exception and 0 otherwise,
                // including a null result that leaves the file untouched.
                string ATicket = DPGetTicket();
                if (string.IsNullOrEmpty(ATicket)) return 999; // Ticket

                DateTime start = DateTime.Now.AddDays(-60);
                DateTime finish = DateTime.Now;
                DespatchPackResult despatchPackResult = null;
                despatchPackResult = _client.GetAvailableDespatchesWithDate(ATicket, DPCorporate, start, finish);
                if (despatchPackResult != null)
                {
                    if (despatchPackResult.ServiceResult == Result.Error)
                    {
                        int errorCode = despatchPackResult.ErrorCode;
                        string sError = despatchPackResult.ServiceResultDescription;
                        MessageBox.Show(sError, DPMessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                        return errorCode;   // Hatalı Giriş
                    }
                    if (despatchPackResult.ServiceResult == Result.Successful)
                    {
                        
                        // The output file is written from the despatches returned. With an empty
                        // list it is emptied and 0 is returned.
                        if (despatchPackResult.Despatches.Length > 0)
                        {
                            // Opened without append in code page 1254; each line is flushed as
                            // soon as it is written.
                            TextWriter DPLogWriter = new StreamWriter(XMLListFile, false, Encoding.GetEncoding(1254));
                           
                            for (int i = 0; i < despatchPackResult.Despatches.Length; i++)
                            {
                                string sUUID = despatchPackResult.Despatches[i].UUID;
                                string sDespatchId = despatchPackResult.Despatches[i].DespatchId.ToString();
                                string sSendertaxid = despatchPackResult.Despatches[i].Sendertaxid.ToString();   
                                // The "/" in the format is the culture's date separator, so some
                                // cultures produce "." or "-". The replacements below turn any
                                // "-", " ", "." or ":" back into "/" so the field reads
                                // dd/MM/yyyy.
                                string sIssuedate = String.Format("{0:dd/MM/yyyy}", despatchPackResult.Despatches[i].Issuedate);
                                if (sIssuedate.Contains("-")) sIssuedate = sIssuedate.Replace('-', '/');
                                if (sIssuedate.Contains(" ")) sIssuedate = sIssuedate.Replace(' ', '/');
                                if (sIssuedate.Contains(".")) sIssuedate = sIssuedate.Replace('.', '/');
                                if (sIssuedate.Contains(":")) sIssuedate = sIssuedate.Replace(':', '/');
                                // Line breaks, tabs and form feeds in the party name become
                                // spaces, so each despatch stays on a single line.
                                string sPartyname = despatchPackResult.Despatches[i].Partyname.Replace('\r', ' ').Replace('\n', ' ').Replace('\t', ' ').Replace('\f', ' ').Trim();   
                                string sTotalAmount = despatchPackResult.Despatches[i].TotalAmount.ToString();
                                string sDespatchadvicetypecode = despatchPackResult.Despatches[i].Despatchadvicetypecode;    
                                string sProfileid = despatchPackResult.Despatches[i].Profileid;    
                                string sStatusCode = despatchPackResult.Despatches[i].StatusCode.ToString();    
                                string sStatusDescription = despatchPackResult.Despatches[i].StatusDescription;
                                // Field order: UUID, despatch id, issue date, type code, profile
                                // id, total amount, party name, sender tax id, status code and
                                // description, each followed by a semicolon, the last one
                                // included.
                                string st = sUUID + ";" + sDespatchId + ";" + sIssuedate + ";" + sDespatchadvicetypecode
                                       + ";" + sProfileid + ";" + sTotalAmount + ";" + sPartyname + ";"
                                       + sSendertaxid + ";" + sStatusCode + ";" + sStatusDescription + ";";
                                
                                DPLogWriter.WriteLine(st);
                                DPLogWriter.Flush();
                            }
                            DPLogWriter.Close();
                        }
                        else
                            File.WriteAllText(XMLListFile, "");
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, DPMessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                return -2;  // Bilinmeyen Hata
            }
            return 0;   // Başarılı Giriş
        }
        // E_İrsaliye Çekme
        public int GetDespatch(string UUID, string XMLFilePath)
        {
            try
            {
                // Fetches one despatch by UUID in UBL form from all directions and saves the first
                // entry's bytes under XMLFilePath, overwriting any existing file of that name.
                string ATicket = DPGetTicket();
                if (string.IsNullOrEmpty(ATicket)) return 999; // Ticket
                DespatchPackResult despatchPackResult = null;
                despatchPackResult = _client.GetDespatch(ATicket, UUID, "uuid", Direction.AllDirection, "ubl");
                if (despatchPackResult != null)
                {
                    if (despatchPackResult.ServiceResult == Result.Error)
                    {
                        int errorCode = despatchPackResult.ErrorCode;
                        string sError = despatchPackResult.ServiceResultDescription;
                        MessageBox.Show(sError, DPMessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                        return errorCode;   // Hatalı Giriş
                    }
                    if (despatchPackResult.ServiceResult == Result.Successful)
                    {
                        string sResult = despatchPackResult.Despatches[0].StatusDescription;
                        int result = despatchPackResult.Despatches[0].StatusCode;
                        string UUIDSring = despatchPackResult.Despatches[0].UUID;
                        string DespatchIdString = despatchPackResult.Despatches[0].DespatchId;
                        byte[] returnValue = despatchPackResult.Despatches[0].ReturnValue;
                        string sendertaxid = despatchPackResult.Despatches[0].Sendertaxid.ToString();
                        // Dosya Yazılması 
                        string ZIPFilePath = XMLFilePath + "\\" + sendertaxid + "_" + DespatchIdString + ".xml";
                        System.IO.File.WriteAllBytes(ZIPFilePath, returnValue);

                    }
                }
                despatchPackResult = null;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, DPMessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                return -2;  // Bilinmeyen Hata
            }
            // Also reached when the service returns null, in which case no file is written.
            return 0;   // Başarılı Giriş
        }
        // E_İrsaliye Okuma/Yazdı İşaretleme
        public int MarkDespatch(string XML_UUID)
        {
            return 1;
        }
        // E_İrsaliye Gönderilme Saatini Sorgulama
        public string CheckDespatchSendingDate(string UUID)
        {
            try
            {
                string ATicket = DPGetTicket();
                if (string.IsNullOrEmpty(ATicket)) return "";   // Ticket

                DespatchPackResult despatchPackResult = null;
                // Uses the variant that takes the direction as a string, passing the enum name
                // from Direction.AllDirection.ToString(), and reads the creation time of the first
                // despatch.
                despatchPackResult = _client.GetDespatchWithOutComplexType(ATicket, UUID, "uuid", Direction.AllDirection.ToString(), "ubl");
                if (despatchPackResult != null)
                {
                    if (despatchPackResult.ServiceResult == Result.Error)
                    {
                        int errorCode = despatchPackResult.ErrorCode;
                        string sError = despatchPackResult.ServiceResultDescription;
                        MessageBox.Show(sError, DPMessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                        return "";   // Hatalı Giriş
                    }
                    if (despatchPackResult.ServiceResult == Result.Successful)
                    {
                        // Date and time separators follow the culture, and the space between date
                        // and time is replaced too, so the result has six slash-separated fields:
                        // dd/MM/yyyy/HH/mm/ss.
                        string result = String.Format("{0:dd/MM/yyyy HH:mm:ss}", despatchPackResult.Despatches[0].Createdate);
                        if (result.Contains("-")) result = result.Replace('-', '/');
                        if (result.Contains(" ")) result = result.Replace(' ', '/');
                        if (result.Contains(".")) result = result.Replace('.', '/');
                        if (result.Contains(":")) result = result.Replace(':', '/');
                        return result; // Başarılı Giriş
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, DPMessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                return "";  // Bilinmeyen Hata
            }
            return "";  // Beklenmeyen Hata
        }

        // Kullanıcı Sorgulama
        public int CheckCustomer(string vkn_tckn, string Islem_Tarih)
        {
            try
            {
                string ATicket = DPGetTicket();
                if (string.IsNullOrEmpty(ATicket)) return 999; // Ticket
                EDespatchCustomerListResult eMukellefListResult = null;
                EDespatchCustomerResult eMukellefResult = null;
                
                // Looks up the tax id. Returns 0 for the first existing entry, 1 when none exists
                // or the result is null, the service error code on Error, 999 without a ticket and
                // -2 on an exception.
                eMukellefListResult = _client.CheckCustomerTaxId(ATicket, vkn_tckn);
                if (eMukellefListResult != null)
                {
                    if (eMukellefListResult.ServiceResult == Result.Error)
                    {
                        int errorCode = eMukellefListResult.ErrorCode;
                        string sError = eMukellefListResult.ServiceResultDescription;
                        MessageBox.Show(sError, DPMessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                        return errorCode;   // Hatalı Giriş
                    }
                    if (eMukellefListResult.ServiceResult == Result.Successful)
                    {
                        for (int i = 0; i < eMukellefListResult.CustomerInfoList.Length; i++ )
                        {
                            eMukellefResult = eMukellefListResult.CustomerInfoList[i];
                            if (eMukellefResult.IsExist)
                            {
                                // A given transaction date must follow the dd?MM?yyyy layout with
                                // any one-character separator: characters 0-1 are the day, 3-4 the
                                // month and 6-9 the year. A date before the entry's registration
                                // date returns 1; a malformed date throws and ends as -2.
                                if (!string.IsNullOrEmpty(Islem_Tarih.Trim()))
                                {
                                    int gg = int.Parse(Islem_Tarih.Substring(0, 2));
                                    int aa = int.Parse(Islem_Tarih.Substring(3, 2));
                                    int yy = int.Parse(Islem_Tarih.Substring(6, 4));
                                    DateTime islem_tarih = new DateTime(yy, aa, gg);
                                    if (islem_tarih.Date < eMukellefResult.RegisterTime.Date)
                                        return 1;
                                }
                                // Only the first existing entry decides the result; later entries
                                // are not examined.
                                return 0;     // Kullanıcı Bulundu
                            }
                        }
                        return 1;   // Kullanıcı Bulunamadı. E_İrsaliye mukellefi değil
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, DPMessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                return -2;  // Bilinmeyen Hata
            }
            return 1;   // Kullanıcı Bulunamadı. E_İrsaliye mukellefi değil
        }
        // E_İrsaliye Alıcı Etiket Sorgulama
        public string CheckCustomerAlias(string vkn_tckn)
        {
            string sEtiket = string.Empty;
            try
            {
                string ATicket = DPGetTicket();
                if (string.IsNullOrEmpty(ATicket)) return sEtiket; // Ticket
                EDespatchCustomerListResult eMukellefListResult = null;
                EDespatchCustomerResult eMukellefResult = null;

                eMukellefListResult = _client.CheckCustomerTaxId(ATicket, vkn_tckn);
                if (eMukellefListResult != null)
                {
                    if (eMukellefListResult.ServiceResult == Result.Error)
                    {
                        int errorCode = eMukellefListResult.ErrorCode;
                        string sError = eMukellefListResult.ServiceResultDescription;
                        MessageBox.Show(sError, DPMessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                        return sEtiket; // Hatalı Giriş
                    }
                    if (eMukellefListResult.ServiceResult == Result.Successful)
                    {
                        // Collects the trimmed alias of every existing entry joined by ";", so
                        // entries "a" and "b" give "a;b". On an exception mid-loop the aliases
                        // gathered so far are returned; every other failure returns an empty
                        // string.
                        for (int i = 0; i < eMukellefListResult.CustomerInfoList.Length; i++)
                        {
                            eMukellefResult = eMukellefListResult.CustomerInfoList[i];
                            if (eMukellefResult.IsExist)
                            {
                                if (string.IsNullOrEmpty(sEtiket))
                                    sEtiket = eMukellefResult.Alias.Trim();
                                else
                                    sEtiket = sEtiket + ";" + eMukellefResult.Alias.Trim();
                            }
                        }
                        return sEtiket;     // Kullanıcı Bulundu
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, DPMessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                return sEtiket;  // Bilinmeyen Hata
            }
            return sEtiket;   // Kullanıcı Bulunamadı. E_İrsaliye mukellefi değil
        }

        // E_İrsaliye Alıcı Kayıt Tarihi Sorgulama
        public string CheckCustomerDate(string vkn_tckn)
        {
            string sEtiketTarih = string.Empty;
            try
            {
                string ATicket = DPGetTicket();
                if (string.IsNullOrEmpty(ATicket)) return sEtiketTarih; // Ticket
                EDespatchCustomerListResult eMukellefListResult = null;
                EDespatchCustomerResult eMukellefResult = null;

                eMukellefListResult = _client.CheckCustomerTaxId(ATicket, vkn_tckn);
                if (eMukellefListResult != null)
                {
                    if (eMukellefListResult.ServiceResult == Result.Error)
                    {
                        int errorCode = eMukellefListResult.ErrorCode;
                        string sError = eMukellefListResult.ServiceResultDescription;
                        MessageBox.Show(sError, DPMessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                        return sEtiketTarih; // Hatalı Giriş
                    }
                    if (eMukellefListResult.ServiceResult == Result.Successful)
                    {
                        for (int i = 0; i < eMukellefListResult.CustomerInfoList.Length; i++)
                        {
                            eMukellefResult = eMukellefListResult.CustomerInfoList[i];
                            if (eMukellefResult.IsExist)
                            {
                                // Registration date of the first existing entry, normalised to
                                // dd/MM/yyyy like the despatch dates; the result is empty when no
                                // entry exists or on any failure.
                                sEtiketTarih = String.Format("{0:dd/MM/yyyy}", eMukellefResult.RegisterTime);
                                if (sEtiketTarih.Contains("-")) sEtiketTarih = sEtiketTarih.Replace('-', '/');
                                if (sEtiketTarih.Contains(" ")) sEtiketTarih = sEtiketTarih.Replace(' ', '/');
                                if (sEtiketTarih.Contains(".")) sEtiketTarih = sEtiketTarih.Replace('.', '/');
                                if (sEtiketTarih.Contains(":")) sEtiketTarih = sEtiketTarih.Replace(':', '/');
                                return sEtiketTarih;     // Kullanıcı Bulundu
                            }
                        }
                        return sEtiketTarih;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, DPMessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                return sEtiketTarih;  // Bilinmeyen Hata
            }
            return sEtiketTarih;   // Kullanıcı Bulunamadı. E_İrsaliye mukellefi değil
        }

        // E_İrsaliye Mükellef Listesini Dosyaya Kaydet
        public int GetDespatchCustomerListFile(string ZIPFilePath)
        {
            try
            {
                string ATicket = DPGetTicket();
                if (string.IsNullOrEmpty(ATicket)) return 999; // Ticket

                EDespatchCustomerFullListResult eMukellefFullListResult = null;

                // Downloads the full customer list as a compressed byte array and writes it to
                // EIRSGIBUser.zip in the given folder, overwriting an existing file. A successful
                // call and a null result both return 0.
                eMukellefFullListResult = _client.GetEDespatchCustomerFullList(ATicket);
                if (eMukellefFullListResult != null)
                {
                    if (eMukellefFullListResult.ServiceResult == Result.Error)
                    {
                        int errorCode = eMukellefFullListResult.ErrorCode;
                        string sError = eMukellefFullListResult.ServiceResultDescription;
                        MessageBox.Show(sError, DPMessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                        return errorCode;   // Hatalı Giriş
                    }
                    if (eMukellefFullListResult.ServiceResult == Result.Successful)
                    {
                        byte[] fileValue = eMukellefFullListResult.CompressedFile;
                        string zipFileName = ZIPFilePath + "\\EIRSGIBUser.zip";
                        // A null CompressedFile makes WriteAllBytes throw ArgumentNullException,
                        // which ends as -2.
                        System.IO.File.WriteAllBytes(zipFileName, fileValue);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, DPMessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                return -2;  // Bilinmeyen Hata
            }
            return 0;   // Başarılı Giriş
        }

        /// <summary>
        /// Applies the same serializer change whether attached to a client or a service endpoint;
        /// validation and binding parameters are left as they are.
        /// </summary>
        public class ReaderQuotaExtension : IEndpointBehavior
        {
            public void Validate(ServiceEndpoint endpoint)
            {
            }

            public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection bindingParameters)
            {
            }

            public void ApplyDispatchBehavior(ServiceEndpoint endpoint, System.ServiceModel.Dispatcher.EndpointDispatcher endpointDispatcher)
            {
                ModifyDataContractSerializerBehavior(endpoint);
            }

            public void ApplyClientBehavior(ServiceEndpoint endpoint, System.ServiceModel.Dispatcher.ClientRuntime clientRuntime)
            {
                ModifyDataContractSerializerBehavior(endpoint);
            }

            private static void ModifyDataContractSerializerBehavior(ServiceEndpoint endpoint)
            {
                // Find returns null for operations without this behavior (Mono's WCF adds none);
                // the loop skips those.
                var dcsOperationBehaviors = endpoint.Contract.Operations.Select(operation => operation.Behaviors.Find<DataContractSerializerOperationBehavior>());
                foreach (var op in dcsOperationBehaviors)
                {
                    if (op == null) continue;
                    // Lifting the limit to int.MaxValue stops large responses from failing on the
                    // default object graph size.
                    op.MaxItemsInObjectGraph = int.MaxValue;
                }
            }
        }
    }
}
