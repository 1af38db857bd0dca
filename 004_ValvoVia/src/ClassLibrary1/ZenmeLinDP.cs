/*
 * Wraps a SOAP e-invoice and e-archive integration client for a Windows Forms program. GetInstance
 * hands out one shared ZenmeLinDP, whose constructor stores the credentials, server number and
 * proxy settings in static fields and builds an HTTPS, MTOM-encoded client. Every method that
 * calls an invoice operation first gets a login ticket from DPGetTicket, which logs in once and
 * caches the ticket statically. It then calls one service operation and maps the result to an int
 * code, a string or a written file. Errors and exceptions are mostly shown in a message box rather
 * than thrown. DPCloseSession, ClearInstance and a credential change in GetInstance drop the
 * cached ticket, so the next call logs in again.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.ServiceModel.Channels;
using System.ServiceModel.Security;
using ValvoVia.TorsaLix;
using Service = ValvoVia.TorsaLix;
using System.Linq;
using System.Linq.Expressions;




namespace ClassLibrary1
{
    /// <summary>
    /// Per-instance state is only the SOAP client and the postbox. Credentials, server number,
    /// proxy settings, caption and ticket are static, so all instances read and write the same
    /// values, and the most recently constructed object defines them.
    /// </summary>
    public class ZenmeLinDP
    {
        /// <summary>
        /// Endpoint behaviour that lifts the per-operation serializer limit on how many objects one
        /// message may hold. The binding's reader quotas set in the constructor do not cover that
        /// limit. Validate and AddBindingParameters have nothing to change and stay empty.
        /// </summary>
        public class ReaderQuotaExtension : IEndpointBehavior
        {
            public void Validate(ServiceEndpoint endpoint)
            {
            }

            public void AddBindingParameters(ServiceEndpoint endpoint,
                BindingParameterCollection bindingParameters)
            {
            }

            /// <summary>
            /// Service-side hook of the behaviour; it applies the same serializer change as the
            /// client side, so the behaviour works on either end of an endpoint.
            /// </summary>
            public void ApplyDispatchBehavior(ServiceEndpoint endpoint,
                System.ServiceModel.Dispatcher.EndpointDispatcher endpointDispatcher)
            {
                ModifyDataContractSerializerBehavior(endpoint);
            }

            public void ApplyClientBehavior(ServiceEndpoint endpoint,
                System.ServiceModel.Dispatcher.ClientRuntime clientRuntime)
            {
                ModifyDataContractSerializerBehavior(endpoint);
            }

            private static void ModifyDataContractSerializerBehavior(
                ServiceEndpoint endpoint)
            {
                // Each contract operation is projected to its serializer behaviour. Find returns
                // null for an operation that has none, so the sequence can contain null entries.
                foreach (var dcsBehavior in endpoint.Contract.Operations
                    .Select(operation => operation.Behaviors.Find<DataContractSerializerOperationBehavior>()))
                {
                    // The object-graph limit is raised for every operation that has the behaviour;
                    // one without it (Mono's WCF adds none) is skipped. ReaderQuotaExtension is
                    // added to the client endpoint, so only ApplyClientBehavior runs for it.
                    if (dcsBehavior == null) continue;
                    // Int32.MaxValue removes any practical item-count limit, so large result
                    // arrays such as long invoice lists are not rejected during deserialization.
                    dcsBehavior.MaxItemsInObjectGraph = Int32.MaxValue;
                }
            }
        }


        /// <summary>
        /// Login ticket shared by all instances. Empty means DPGetTicket must log in on its next
        /// call. It is cleared by DPCloseSession, ClearInstance and a credential change detected in
        /// GetInstance.
        /// </summary>
        private static string DPTicket = string.Empty;
        /// <summary>
        /// Title of every message box and prefix of the GetInstance argument error. It is switched
        /// between two texts by server number, both in GetInstance and in the constructor.
        /// </summary>
        private static string DPMessageCaption = "Digital Planet::E-Fatura Hata";
        /// <summary>
        /// Created once per instance in the constructor and used for every service call of that
        /// instance, including the login in DPGetTicket.
        /// </summary>
        private IntegrationServiceSoapClient _client;
        /// <summary>
        /// Object returned by GetInstance. ClearInstance and DPCloseSession set it to null, so the
        /// next GetInstance builds a new one.
        /// </summary>
        static private ZenmeLinDP instance = null;
        /// <summary>
        /// Corporate code, login and password passed to the ticket request. The corporate code is
        /// also sent with the invoice send and several list operations. Corporate and login are
        /// stored trimmed; the password is stored as given.
        /// </summary>
        static string DPCorporate;
        static string DPLogin;
        static string DPPassw;
        /// <summary>
        /// Public per-instance value passed with SendInvoice. Neither the constructor nor
        /// GetInstance sets it, so a new instance passes null until the caller assigns it. A
        /// rebuild inside GetInstance starts again from null.
        /// </summary>
        public string DPPostBox;
        /// <summary>
        /// Server number from GetInstance. 1 or 3 select the first endpoint address and any other
        /// value the second; 3 or 4 select the second caption. Zero means unset, and GetInstance's
        /// change check treats zero as matching any number.
        /// </summary>
        static int DPServer;
        static string DPApiKey;
        /// <summary>
        /// Proxy host without scheme, proxy user and proxy password. An empty host leaves the
        /// system default proxy in use.
        /// </summary>
        static string DPProxyServer;
        static string DPProxyUser;
        static string DPProxyPassw;



        /// <summary>
        /// Returns the shared instance. It creates the instance on first use and recreates it when
        /// corporate, login, password or server number differ from the stored values. A change in
        /// API key or proxy settings alone reuses the existing instance and its client, with the
        /// old proxy configuration.
        /// </summary>
        public static ZenmeLinDP GetInstance(int ServerNumber, string ServerApiKey, string Corporate, string Login, string Passw, 
            string ProxyServer, string ProxyUser, string ProxyPassw)
        {
            // Chosen before validation so that the ArgumentException below already carries the
            // caption for this server number. Example: server 4 gives the second caption; server 1
            // or 2 gives the first.
            DPMessageCaption = ((ServerNumber == 3) || (ServerNumber == 4)) ? "Eve Elektronik::E-Fatura Hata" : "Digital Planet::E-Fatura Hata";
            // All three values must contain something besides white space, otherwise
            // ArgumentException is thrown. A null argument instead throws NullReferenceException
            // from Trim before this check can report it.
            if (string.IsNullOrEmpty(Corporate.Trim()) || string.IsNullOrEmpty(Login.Trim()) || string.IsNullOrEmpty(Passw.Trim()))
            {
                throw new ArgumentException(DPMessageCaption + "\r\n" + "Kullanıcı bağlantı bilgileri eksik veya hatalı!.");

            }

            // First call in the process, or first call after ClearInstance or DPCloseSession:
            // always builds a new instance without comparing anything.
            if (instance == null)
            {
                instance = new ZenmeLinDP(ServerNumber, ServerApiKey, Corporate, Login, Passw, ProxyServer, ProxyUser, ProxyPassw);
            }
            else
            {
                // An existing instance is replaced when a stored credential or server number
                // differs from the new arguments, whether or not a ticket is already cached.
                if ((!string.IsNullOrEmpty(DPCorporate) && (DPCorporate != Corporate)) ||
                    (!string.IsNullOrEmpty(DPLogin) && (DPLogin != Login)) ||
                    (!string.IsNullOrEmpty(DPPassw) && (DPPassw != Passw)) ||
                    ((DPServer > 0) && (DPServer != ServerNumber)))
                {
                    // The old object is not changed. A caller still holding it keeps its own
                    // client, but the static credentials it reads now belong to the new instance.
                    instance = null;
                    instance = new ZenmeLinDP(ServerNumber, ServerApiKey, Corporate, Login, Passw, ProxyServer, ProxyUser, ProxyPassw);
                    // Cleared after construction so the next service call logs in with the new
                    // credentials instead of reusing a ticket obtained under the old ones.
                    DPTicket = string.Empty;
                }
            }
            // When nothing changed, the same object comes back, and its cached ticket and its
            // DPPostBox value remain in use.
            return instance;
        }

        /// <summary>
        /// Forgets the shared instance and blanks every static setting, so the next GetInstance
        /// does a full rebuild and the next call logs in again. Instances handed out earlier read
        /// the blanked credentials if they request a ticket afterwards, so callers must get a fresh
        /// instance through GetInstance. DPPostBox on existing objects is left as it is.
        /// </summary>
        public void ClearInstance()
        {
            if (instance != null) instance = null;
            DPCorporate=string.Empty;
            DPLogin = string.Empty;
            DPPassw = string.Empty;
            DPTicket = string.Empty;
            DPServer = 0;
            DPApiKey = string.Empty;
            DPProxyServer = string.Empty;
            DPProxyUser = string.Empty;
            DPProxyPassw = string.Empty;
        }

        /// <summary>
        /// Public, so a direct call also overwrites the static settings used by the instance from
        /// GetInstance, without registering itself as that instance. ProxyServer and ProxyUser must
        /// be non-null, even when empty, because Trim is called on them, as on Corporate and Login.
        /// </summary>
        public ZenmeLinDP(int ServerNumber, string ServerApiKey, string Corporate, string Login, string Passw,
                            string ProxyServer, string ProxyUser, string ProxyPassw)
        {

            DPCorporate = Corporate.Trim();
            DPLogin = Login.Trim();
            DPPassw = Passw;
            DPServer = ServerNumber;
            DPApiKey = ServerApiKey;
            DPProxyServer = ProxyServer.Trim();
            DPProxyUser = ProxyUser.Trim();
            DPProxyPassw = ProxyPassw;

            // The caption is static; GetInstance sets it from each call's server number, so it
            // does not stay switched after servers 3 or 4 have been used.
            if ((DPServer == 3) || (DPServer == 4)) DPMessageCaption = "Eve Elektronik::E-Fatura Hata";

            // Timeouts are three minutes to open or close and five minutes to send or receive. A
            // reply that takes longer ends in an exception, which the calling method shows and
            // turns into -2 or an empty string.
            BasicHttpBinding binding = new BasicHttpBinding();  
            binding.Name = "IntegrationServiceSoap";
            binding.CloseTimeout = TimeSpan.Parse("00:03:00");
            binding.OpenTimeout = TimeSpan.Parse("00:03:00");
            binding.ReceiveTimeout = TimeSpan.Parse("00:05:00");
            binding.SendTimeout = TimeSpan.Parse("00:05:00");
            binding.AllowCookies = false;
            binding.BypassProxyOnLocal = false;
            binding.HostNameComparisonMode = HostNameComparisonMode.StrongWildcard;
            // With buffered transfer, BasicHttpBinding requires MaxBufferSize to equal
            // MaxReceivedMessageSize. Both are 2147483647 (int.MaxValue), so a whole invoice
            // document or list up to that size can arrive in one message.
            binding.MaxBufferSize = int.MaxValue;
            binding.MaxBufferPoolSize = 2147483647L;
            binding.MaxReceivedMessageSize = 2147483647L;
            // MTOM sends byte arrays, such as the invoice files passed to SendInvoiceData or
            // returned by GetInvoiceWithOutFlag, as binary parts rather than base64 text. The
            // service end must use MTOM too.
            binding.MessageEncoding = WSMessageEncoding.Mtom;
            binding.TextEncoding = System.Text.Encoding.UTF8;
            binding.TransferMode = TransferMode.Buffered;
            binding.UseDefaultWebProxy = true;
            // Reader quotas are effectively unlimited for depth, string length, array length and
            // name table. Only the per-read chunk is kept at 4096 bytes.
            binding.ReaderQuotas.MaxDepth = int.MaxValue;
            binding.ReaderQuotas.MaxStringContentLength = int.MaxValue;
            binding.ReaderQuotas.MaxArrayLength = int.MaxValue;
            binding.ReaderQuotas.MaxBytesPerRead = 4096;
            binding.ReaderQuotas.MaxNameTableCharCount = int.MaxValue;
            // Every server number gets transport security, since both addresses below use https.
            binding.Security.Mode = BasicHttpSecurityMode.Transport;
            binding.Security.Transport.ClientCredentialType = HttpClientCredentialType.None;
            binding.Security.Transport.ProxyCredentialType = HttpProxyCredentialType.None;
            binding.Security.Transport.Realm = "";
            binding.Security.Message.ClientCredentialType = BasicHttpMessageCredentialType.Certificate;
            binding.Security.Message.AlgorithmSuite = SecurityAlgorithmSuite.Default;

            // Process-wide setting. Each construction replaces the allowed protocol list for every
            // HTTP connection made through ServicePointManager in the whole program, not only for
            // this client.
            System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls | System.Net.SecurityProtocolType.Tls11 | System.Net.SecurityProtocolType.Tls12;

            EndpointAddress address;
            // Server 1 or 3 picks the first address; 0, 2, 4 and any other number pick the second.
            // The caption choice above uses a different grouping (3 or 4), so server 3 pairs the
            // first address with the second caption.
            if ((ZenmeLinDP.DPServer == 1) || (ZenmeLinDP.DPServer == 3)) address = new EndpointAddress("https://integration.digitalplanet.com.tr/IntegrationService.asmx");
            else address = new EndpointAddress("https://integrationtest.eveelektronik.com.tr/IntegrationService.asmx");

            if (!string.IsNullOrEmpty(DPProxyServer))
            {
                if(!string.IsNullOrEmpty(DPProxyUser))
                    binding.Security.Transport.ProxyCredentialType = HttpProxyCredentialType.Basic;
                else
                    binding.Security.Transport.ProxyCredentialType = HttpProxyCredentialType.None;
                // ProxyAddress only takes effect with the default web proxy switched off.
                binding.UseDefaultWebProxy = false;
                binding.ProxyAddress = new Uri(string.Format("http://{0}",DPProxyServer.Trim()));
            }
            _client = new IntegrationServiceSoapClient(binding,address);
            // Added after the client is built but before its first call opens the channel, so the
            // behaviour is applied when the client runtime is set up.
            _client.Endpoint.Behaviors.Add(new ReaderQuotaExtension());
            // Proxy user name and password go into the client credentials only when both a proxy
            // host and a proxy user are set. Otherwise the credentials stay untouched.
            if (!string.IsNullOrEmpty(DPProxyServer) && !string.IsNullOrEmpty(DPProxyUser))
            {
                _client.ClientCredentials.UserName.UserName = DPProxyUser;
                _client.ClientCredentials.UserName.Password = DPProxyPassw;
            }
        }

        /// <summary>
        /// Returns the cached ticket, or logs in once and caches the result. An empty login result
        /// shows one message box and returns empty, and because nothing is cached, each later call
        /// tries to log in again. An exception from the login call reaches the caller's catch,
        /// which returns -2 or an empty string.
        /// </summary>
        public string DPGetTicket()
        {
            // Cache hit: no service call. The ticket is not checked for expiry here, so an expired
            // ticket stays in use until something clears DPTicket.
            if (!string.IsNullOrEmpty(DPTicket)) return DPTicket;

            DPTicket = _client.GetFormsAuthenticationTicket(DPCorporate, DPLogin, DPPassw);
            if(string.IsNullOrEmpty(DPTicket))
            {
                MessageBox.Show("Kullanıcı bağlantı bilgileri hatalı veya erişim sağlanamadı!.", DPMessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Replaces a null login result with an empty string, so callers that test
                // IsNullOrEmpty and any later cache check see the same value.
                DPTicket = "";
            }
            return DPTicket;
        }

        /// <summary>
        /// Joins a folder and a generated file name with a backslash, checking only the name. An
        /// empty name, or one containing characters not allowed in a file name (path separators
        /// included), throws ArgumentException; the calling method's catch shows it and returns -2.
        /// Example: folder C:\inv and name 123_A1.xml give C:\inv\123_A1.xml.
        /// </summary>
        private static string CombineFileName(string folder, string name)
        {
            if (string.IsNullOrEmpty(name) || name.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
                throw new ArgumentException("Geçersiz dosya adı: " + name);
            return folder + "\\" + name;
        }

        /// <summary>
        /// Drops the ticket and the shared instance but keeps the stored credentials and settings.
        /// The next GetInstance builds a new client, and the next call logs in again. Always
        /// returns 0.
        /// </summary>
        public int DPCloseSession()
        {
            DPTicket = string.Empty;
            instance = null;
            return 0;
        }

        /// <summary>
        /// Returns the invoice's status code on success and the service error code on a service
        /// error. It returns 999 when no ticket could be had, -2 after an exception, and -1 when
        /// the service returns null.
        /// </summary>
        public int CheckInvoice(string UUID)
        {
            try
            {
                string ticket = DPGetTicket();
                // 999 signals a failed login. DPGetTicket has already shown its message box, so
                // nothing more is shown here.
                if (string.IsNullOrEmpty(ticket)) return 999;
                InvoiceStateResult returnValue = null;
                returnValue = _client.CheckInvoiceState(ticket, UUID);
                // A null result fails both this test and the success test below and falls through
                // to -1.
                if ((returnValue != null) && (returnValue.ServiceResult == Service.Result.Error))
                {
                    int ErrorCode = returnValue.ErrorCode;
                    string ErrorOut = returnValue.ServiceResultDescription;
                    MessageBox.Show(ErrorOut, DPMessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return ErrorCode;
                }

                if ((returnValue != null) && (returnValue.ServiceResult == Service.Result.Successful))
                {
                    string ReturnUUID = returnValue.UUID;
                    string InvoiceId = returnValue.InvoiceId;
                    int CheckInvoiceStatusCode = returnValue.StatusCode;
                    string CheckInvoiceStatusDesc = returnValue.StatusDescription;
                    string return_message = "UUID:" + ReturnUUID + "\rInvoiceId:" + InvoiceId + "\rStatusCode:" + CheckInvoiceStatusCode.ToString() + "\rStatusDescription:" + CheckInvoiceStatusDesc;
                    // The status code is returned as is. Callers must tell it apart from the error
                    // codes, 999, -2 and -1 by its value alone.
                    return CheckInvoiceStatusCode;
                }
            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, DPMessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return -2;
            }
             return -1;           
        }

        /********************************************************************************
         UUID nosuna göre ilgili gönderdiğimiz faturanın son durumu öğrenmek için. 
        ********************************************************************************/
        public string CheckInvoiceStatus(string UUID)
        {
            // Text version of CheckInvoice using the same service call. Every failure path, a null
            // result included, returns an empty string, so an empty result can mean either a
            // failure or a blank description.
            try
            {
                string ticket = DPGetTicket();
                if (string.IsNullOrEmpty(ticket)) return "";
                InvoiceStateResult returnValue = null;
                returnValue = _client.CheckInvoiceState(ticket, UUID);
                if ((returnValue != null) && (returnValue.ServiceResult == Service.Result.Error))
                {
                    int ErrorCode = returnValue.ErrorCode;
                    string ErrorOut = returnValue.ServiceResultDescription;
                    MessageBox.Show(ErrorOut, DPMessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return "";
                }

                if ((returnValue != null) && (returnValue.ServiceResult == Service.Result.Successful))
                {
                    string ReturnUUID = returnValue.UUID;
                    string InvoiceId = returnValue.InvoiceId;
                    int CheckInvoiceStatusCode = returnValue.StatusCode;
                    string CheckInvoiceStatusDesc = returnValue.StatusDescription;
                    // Only for status 9988 is the description cut down to the text after the
                    // marker. Every other status, and a 9988 description without the marker,
                    // returns the full description.
                    if(CheckInvoiceStatusCode ==9988 )
                    {
                        int indx = returnValue.StatusDescription.IndexOf("Red Açıklama :");
                        if(indx > -1)
                        {
                            // 14 is the length of the marker text, so the cut starts right after
                            // its colon and Trim drops the following spaces. Example: for "X Red
                            // Açıklama : abc", the marker is found at 2, the cut starts at 16, and
                            // the result is "abc".
                            CheckInvoiceStatusDesc = returnValue.StatusDescription.Substring(indx + 14, returnValue.StatusDescription.Length - (indx + 14)).Trim();
                        }
                    }
                    return CheckInvoiceStatusDesc;
                }
            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, DPMessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return "";
            }
            return "";
        }


        /// <summary>
        /// Returns one line built from the response text, reference number, registration number and
        /// export date, or empty on any failure. Unlike the other methods, a service error here
        /// returns empty without a message box; exceptions are still shown.
        /// </summary>
        public string CheckGTBInvoiceStatus(string UUID)
        {
            try
            {
                string ticket = DPGetTicket();
                if (string.IsNullOrEmpty(ticket)) return "";
                GTBRefAndRegNoResult returnValue = null;
                returnValue = _client.GetGTBRefAndRegisterNumber(ticket, UUID);
                if ((returnValue != null) && (returnValue.ServiceResult == Service.Result.Error))
                {
                    string ErrorOut = returnValue.ServiceResultDescription;
                    return "";
                }

                if ((returnValue != null) && (returnValue.ServiceResult == Service.Result.Successful))
                {
                    string ReturnUUID = returnValue.UUID;
                    string InvoiceId = returnValue.InvoiceId;
                    // Trim throws when either number is null. The catch then shows the exception
                    // and returns empty.
                    string ReferansNo = returnValue.ReferenceNumber.Trim();
                    string TescilNo = returnValue.RegistrationNumber.Trim();
                    // The "/" in the format is replaced by the current culture's date separator.
                    // The replacements below force slashes back. Example: a culture using "."
                    // prints 05.03.2024, which becomes 05/03/2024.
                    string ExportDate = string.Format("{0:dd/MM/yyyy}", returnValue.ExportDate);
                    if (ExportDate.Contains("-")) ExportDate = ExportDate.Replace('-', '/');
                    if (ExportDate.Contains(" ")) ExportDate = ExportDate.Replace(' ', '/');
                    if (ExportDate.Contains(".")) ExportDate = ExportDate.Replace('.', '/');
                    if (ExportDate.Contains(":")) ExportDate = ExportDate.Replace(':', '/');

                    string ResponseCode = returnValue.ResponseCode;
                    string ResponseDesc = returnValue.ResponseDescription;
                    // Example result: "text REFNO:R1 TESCILNO:T1 TARIH:05/03/2024", where each
                    // value is trimmed except the response text.
                    string return_message = ResponseDesc + " REFNO:" + ReferansNo + " TESCILNO:" + TescilNo + " TARIH:" + ExportDate;
                    return return_message;
                }
            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, DPMessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return "";
            }
            return "";
        }


        /// <summary>
        /// Sends one UBL invoice file. It returns 0 on success or on a null result, the envelope
        /// error code on a service error, 999 without a ticket, and -2 when reading the file or
        /// calling the service throws.
        /// </summary>
        public int SendInvoice(string XMLFileName)
        {
            try
            {
                byte[] fl = null;
                string sData;
                //Web servis kullanıcı login kontrolü yapılandırılmış ticket bilgisini alıyoruz. 
                string returnValue = DPGetTicket();
                if (string.IsNullOrEmpty(returnValue)) return 999;

                EnvelopeStateResult resultvalue = null;
                // ReadAllText honours a byte order mark and otherwise reads UTF-8. GetBytes then
                // writes UTF-8 without a mark, so the service always receives UTF-8 bytes whatever
                // encoding the file was marked with.
                sData = System.IO.File.ReadAllText(XMLFileName);
                fl = System.Text.Encoding.UTF8.GetBytes(sData);

                // The stored corporate code and this instance's DPPostBox go with the envelope.
                // DPPostBox is null unless the caller set it on this very object.
                resultvalue = _client.SendInvoiceData(returnValue, Service.File.UBL, fl, DPCorporate, "", DPPostBox);
                

                if ((resultvalue != null) && (resultvalue.ServiceResult == Service.Result.Error))
                {
                    int ErrorCode = resultvalue.ErrorCode;
                    string ErrorOut = resultvalue.ServiceResultDescription;
                    // Shows one message box per invoice that failed. A null Invoices array throws
                    // here and is reported as -2 instead of the envelope code.
                    for(int idxInv =0; idxInv<resultvalue.Invoices.Length; idxInv ++)
                    {
                        if(resultvalue.Invoices[idxInv].ServiceResult == Service.Result.Error)
                        {
                            int rec_errorCode = resultvalue.Invoices[idxInv].ErrorCode;
                            // An invoice without its own error code shows the envelope's code.
                            // Example: envelope 12 and invoice 0 give "Hata Kodu: 12"; an invoice
                            // code of 7 is shown as 7.
                            if (rec_errorCode == 0) rec_errorCode = ErrorCode;
                            string rec_error = resultvalue.Invoices[idxInv].StatusDescription;
                            string return_message = "Hata Kodu: " + rec_errorCode.ToString() + "\rHata Açıklaması: " + rec_error + "\r" + ErrorOut;
                            MessageBox.Show(return_message, DPMessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);

                        }
                    }
                    // The envelope's code is returned even when the per-invoice codes shown above
                    // differ from it.
                    return ErrorCode;
                }

                if ((resultvalue != null) && (resultvalue.ServiceResult == Service.Result.Successful))
                {
                    string InstanceIdentifier = resultvalue.InstanceIdentifier;

                    for (int idxInv = 0; idxInv < resultvalue.Invoices.Length; idxInv++)
                    {
                        string ReturnUUID = resultvalue.Invoices[idxInv].UUID;
                        string InvoiceId = resultvalue.Invoices[idxInv].InvoiceId;
                        int SendInvoiceStatusCode = resultvalue.Invoices[idxInv].StatusCode;
                        string SendInvoiceStatusDesc = resultvalue.Invoices[idxInv].StatusDescription;
                        string return_message = "UUID:" + ReturnUUID + "\rInvoiceId:" + InvoiceId + "\rStatusCode:" + SendInvoiceStatusCode.ToString() + "\rStatusDescription:" + SendInvoiceStatusDesc;
                    }
                }
            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, DPMessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return -2;
            }
            return 0;
        }

        /// <summary>
        /// Returns 0 when the service confirms the acceptance, and 1 when it reports false or
        /// returns null. It returns the service error code on error, 999 without a ticket, and -2
        /// on exception.
        /// </summary>
        public int AcceptInvoice(string UUID)
        {
            try
            {
                string returnValue = DPGetTicket();
                if (string.IsNullOrEmpty(returnValue)) return 999;

                ResponseResult resultvalue = null;
                resultvalue = _client.AcceptInvoice(returnValue, UUID);

                if ((resultvalue != null) && (resultvalue.ServiceResult == Service.Result.Error))
                {
                    int ErrorCode = resultvalue.ErrorCode;
                    string ErrorOut = resultvalue.ServiceResultDescription;
                    MessageBox.Show(ErrorOut, DPMessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);

                    return ErrorCode;
                }

                if ((resultvalue != null) && (resultvalue.ServiceResult == Service.Result.Successful))
                {
                    // AcceptOrRejectInvoice is the service's confirmation flag. Its value alone
                    // chooses between 0 and 1 once the call succeeded.
                    if (resultvalue.AcceptOrRejectInvoice) return 0;
                    return 1;
                }
            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, DPMessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return -2;
            }
            return 1;
        }

        /// <summary>
        /// Same result mapping as AcceptInvoice. RejectMessage goes to the service unchanged, so
        /// any length or content rules are the service's own.
        /// </summary>
        public int RejectInvoice(string UUID, string RejectMessage)
        {
            try
            {
                string returnValue = DPGetTicket();
                if (string.IsNullOrEmpty(returnValue)) return 999;

                ResponseResult resultvalue = null;
                resultvalue = _client.RejectInvoice(returnValue, UUID, RejectMessage);

                if ((resultvalue != null) && (resultvalue.ServiceResult == Service.Result.Error))
                {
                    int ErrorCode = resultvalue.ErrorCode;
                    string ErrorOut = resultvalue.ServiceResultDescription;
                    MessageBox.Show(ErrorOut, DPMessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return ErrorCode;
                }

                if ((resultvalue != null) && (resultvalue.ServiceResult == Service.Result.Successful))
                {
                    if (resultvalue.AcceptOrRejectInvoice) return 0;
                    return 1;
                }
            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, DPMessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return -2;
            }
            return 1;
        }

        /// <summary>
        /// Writes the invoices available for the stored corporate code over the last 60 days to a
        /// semicolon-separated text file. It returns 0 on success, also when the list is empty or
        /// the result null. Otherwise it returns the service error code, 999 without a ticket, or
        /// -2 on exception.
        /// </summary>
        public int GetInvoiceListFile(string XMLListFile)
        {
            try
            {
                string ticket = DPGetTicket();
                if (string.IsNullOrEmpty(ticket)) return 999;

                // A fixed window ending now. Times of day are kept, so a run at 10:00 covers from
                // 10:00 sixty days earlier up to the current moment.
                System.DateTime StartDate = System.DateTime.Now.AddDays(-60);
                System.DateTime EndDate = System.DateTime.Now;

                InvoicePackResult returnValue = null;
                returnValue = _client.GetAvailableInvoicesWithDate(ticket, DPCorporate, StartDate, EndDate);

                if ((returnValue != null) && (returnValue.ServiceResult == Service.Result.Error))
                {
                    int ErrorCode = returnValue.ErrorCode;
                    string ErrorOut = returnValue.ServiceResultDescription;
                    MessageBox.Show(ErrorOut, DPMessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return ErrorCode;
                }

                if ((returnValue != null) && (returnValue.ServiceResult == Service.Result.Successful))
                {
                    // The list file is written from the invoices that come back. With no invoices
                    // it is emptied and 0 is still returned.
                    if (returnValue.Invoices.Length > 0)
                    {
                        // Opened with append false, so an earlier list at the same path is
                        // replaced. Text is written in the windows-1254 code page rather than
                        // UTF-8.
                        TextWriter tw = new StreamWriter(XMLListFile, false, Encoding.GetEncoding("windows-1254"));

                        for (int idxPack = 0; idxPack < returnValue.Invoices.Length; idxPack++)
                        {
                            string rec_UUID = returnValue.Invoices[idxPack].UUID;
                            // A null InvoiceId, Sendertaxid or Partyname throws here. The catch
                            // returns -2, and the lines already written stay in the file.
                            string InvoiceId = returnValue.Invoices[idxPack].InvoiceId.ToString();
                            string rec_taxid = returnValue.Invoices[idxPack].Sendertaxid.ToString();
                            string rec_sendingtime = string.Format("{0:dd/MM/yyyy}", returnValue.Invoices[idxPack].Issuedate);
                            if (rec_sendingtime.Contains("-")) rec_sendingtime = rec_sendingtime.Replace('-', '/');
                            if (rec_sendingtime.Contains(" ")) rec_sendingtime = rec_sendingtime.Replace(' ', '/');
                            if (rec_sendingtime.Contains(".")) rec_sendingtime = rec_sendingtime.Replace('.', '/');
                            if (rec_sendingtime.Contains(":")) rec_sendingtime = rec_sendingtime.Replace(':', '/');
                            // Carriage return, line feed, tab and form feed in the party name
                            // become spaces, so each invoice stays on exactly one line of the
                            // file.
                            string rec_partyname = returnValue.Invoices[idxPack].Partyname.Replace((char)(13), ' ').Replace((char)(10), ' ').Replace((char)(9), ' ').Replace((char)(12), ' ').Trim();
                            string rec_paymentamount = returnValue.Invoices[idxPack].Payableamount;
                            string rec_documenttype = returnValue.Invoices[idxPack].Invoicetypecode;
                            string rec_profileid = returnValue.Invoices[idxPack].Profileid;
                            string rec_statuscode = returnValue.Invoices[idxPack].StatusCode.ToString();
                            string rec_statusdesc = returnValue.Invoices[idxPack].StatusDescription;
                            // Field order is UUID; InvoiceId; issue date; type code; profile;
                            // payable amount; party name; sender tax id; status code; status
                            // description, followed by a trailing semicolon. Readers therefore see
                            // ten fields and an empty eleventh.
                            string return_message = rec_UUID + ";" + InvoiceId + ";" + rec_sendingtime + ";" + rec_documenttype + ";" + rec_profileid + ";" + rec_paymentamount + ";" + rec_partyname + ";" + rec_taxid + ";" + rec_statuscode + ";" + rec_statusdesc + ";";
                            tw.WriteLine(return_message);
                            // Flushing after each record means records already written remain on
                            // disk if a later record throws.
                            tw.Flush();
                        }
                        tw.Close();
                    }
                    else
                        System.IO.File.WriteAllText(XMLListFile, "");
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, DPMessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return -2;
            }
            
            return 0;

        }

        /// <summary>
        /// Downloads one invoice by UUID and writes its bytes to XMLFilePath as &lt;sender tax
        /// id&gt;_&lt;invoice id&gt;.xml, replacing a file of that name. Example: tax id 1234567890
        /// and invoice id A1 give 1234567890_A1.xml. A null result also returns 0 without writing
        /// anything.
        /// </summary>
        public int GetInvoice(string UUID, string XMLFilePath)
        {
            try
            {
                string ticket = DPGetTicket();
                if (string.IsNullOrEmpty(ticket)) return 999;

                InvoiceInfoResult resultValue = null;
                resultValue = _client.GetInvoiceWithOutFlag(ticket, UUID);

                if ((resultValue != null) && (resultValue.ServiceResult == Service.Result.Error))
                {
                    int ErrorCode = resultValue.ErrorCode;
                    string ErrorOut = resultValue.ServiceResultDescription;
                    MessageBox.Show(ErrorOut, DPMessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return ErrorCode;
                }

                if ((resultValue != null) && (resultValue.ServiceResult == Service.Result.Successful))
                {
                    string StatusDescription = resultValue.StatusDescription;
                    int StatusCode = resultValue.StatusCode;
                    InvoiceOption[] rec_Options = resultValue.Options;
                    string ReturnUUID = resultValue.UUID;
                    string InvoiceId = resultValue.InvoiceId;
                    byte[] rec_bytes = resultValue.ReturnValue;
                    string rec_taxid = resultValue.Sendertaxid.ToString();
                    // The invoice id comes from the service. A character in it that is not allowed
                    // in file names makes CombineFileName throw, which gives -2.
                    string filename = CombineFileName(XMLFilePath, rec_taxid + "_" + InvoiceId + ".xml");
                    System.IO.File.WriteAllBytes(filename, rec_bytes);                    
                }

                resultValue = null;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, DPMessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return -2;
            }
            return 0;
        }

        /// <summary>
        /// Calls GetAvailableInvoiceReturnStatus for one UUID and reports only a service error. Any
        /// other outcome, a null result included, returns 0.
        /// </summary>
        public int MarkInvoice(string XML_UUID)
        {
            try
            {
                string ticket = DPGetTicket();
                if (string.IsNullOrEmpty(ticket)) return 999;

                InvoiceStateResult resultValue = null;
                resultValue = _client.GetAvailableInvoiceReturnStatus(ticket, XML_UUID);

                if ((resultValue != null) && (resultValue.ServiceResult == Service.Result.Error))
                {
                    int ErrorCode = resultValue.ErrorCode;
                    string ErrorOut = resultValue.ServiceResultDescription;
                    MessageBox.Show(ErrorOut, DPMessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return ErrorCode;
                }

                resultValue = null;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, DPMessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return -2;
            }
            return 0;
        }

        /// <summary>
        /// Returns the invoice's creation time as day/month/year/hour/minute/second joined by
        /// slashes, or empty on any failure.
        /// </summary>
        public string CheckInvoiceSendingDate(string UUID)
        {
            try
            {
                string ticket = DPGetTicket();
                if (string.IsNullOrEmpty(ticket)) return "";

                InvoiceInfoResult resultValue = null;
                resultValue = _client.GetInvoiceWithOutFlag(ticket, UUID);

                if ((resultValue != null) && (resultValue.ServiceResult == Service.Result.Error))
                {
                    int ErrorCode = resultValue.ErrorCode;
                    string ErrorOut = resultValue.ServiceResultDescription;
                    MessageBox.Show(ErrorOut, DPMessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return "";
                }

                if ((resultValue != null) && (resultValue.ServiceResult == Service.Result.Successful))
                {
                    // Both "/" and ":" in the format follow the current culture, and the space
                    // sits between date and time. The replacements turn every separator into "/".
                    // Example: a culture using "." prints 05.03.2024 14:30:00, which ends as
                    // 05/03/2024/14/30/00.
                    string sendingDate = string.Format("{0:dd/MM/yyyy HH:mm:ss}", resultValue.Createdate);
                    if (sendingDate.Contains("-")) sendingDate = sendingDate.Replace('-', '/');
                    if (sendingDate.Contains(" ")) sendingDate = sendingDate.Replace(' ', '/');
                    if (sendingDate.Contains(".")) sendingDate = sendingDate.Replace('.', '/');
                    if (sendingDate.Contains(":")) sendingDate = sendingDate.Replace(':', '/');
                    return sendingDate;
                }
            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, DPMessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return "";
            }
            return "";
        }

        /********************************************************************************
         * Operasyonda mükellefın vkntckn bilgisi alınıyor ve bu bilgi üzerinden kayıtlı kullanıcı olup olmadığı kontrol ediliyor
         * *******************************************************************************/
        public int CheckCustomer(string vkn_tckn, string Islem_Tarih)
        {
            // Returns 0 when the tax id has a registered entry that is valid on the given date,
            // and 1 when no entry exists or the date falls before the registration day. Error
            // codes, 999 and -2 are returned as elsewhere. A blank Islem_Tarih skips the date
            // test; a null one throws and gives -2.
            try
            {
                string returnValue = DPGetTicket();
                if (string.IsNullOrEmpty(returnValue)) return 999;

                EInvoiceCustomerListResult resultValue = null;
                EInvoiceCustomerResult localValue = null;

                resultValue = _client.CheckCustomerTaxId(returnValue, vkn_tckn);

                if ((resultValue != null) && (resultValue.ServiceResult == Service.Result.Error))
                {
                    int ErrorCode = resultValue.ErrorCode;
                    string ErrorOut = resultValue.ServiceResultDescription;
                    MessageBox.Show(ErrorOut, DPMessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return ErrorCode;
                }

                if ((resultValue != null) && (resultValue.ServiceResult == Service.Result.Successful))
                {
                    // Only the first entry with IsExist decides the result; later entries are not
                    // examined. A null CustomerInfoList throws and gives -2.
                    for (int idxCust = 0; idxCust < resultValue.CustomerInfoList.Length; idxCust++)
                    {
                        localValue = resultValue.CustomerInfoList[idxCust];
                        if (localValue.IsExist) 
                        {
                            if (!string.IsNullOrEmpty(Islem_Tarih.Trim()))
                            {
                                // Fixed positions: day at 0–1, month at 3–4, year at 6–9, so any
                                // single-character separators are accepted. Example: "15/04/2023"
                                // and "15.04.2023" both give 2023-04-15. Shorter strings or
                                // impossible dates throw and return -2.
                                int tDay = Int32.Parse(Islem_Tarih.Substring(0, 2));
                                int tMon = Int32.Parse(Islem_Tarih.Substring(3, 2));
                                int tYear = Int32.Parse(Islem_Tarih.Substring(6, 4));
                                System.DateTime MyDate = new System.DateTime(tYear,tMon,tDay);
                                // Compared by date only, so a transaction on the registration day
                                // itself passes and returns 0.
                                if (MyDate.Date < localValue.RegisterTime.Date) return 1;
                            }
                            return 0; }             
                    }
                    return 1;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, DPMessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return -2;
            }
            return 1;
        }

        /********************************************************************************
         * Operasyonda mükellefın vkntckn bilgisi alınıyor ve bu bilgi üzerinden kayıtlı kullanıcımın var olduğunu kontrol edip posta kutusu aliaslarını dönmektedir
         * *******************************************************************************/
        public string CheckCustomerAlias(string vkn_tckn)
        {
            string outalias = "";
            try
            {
                // Collects the trimmed alias of every existing entry, joined by ";". Example:
                // aliases "A " and "B" give "A;B". Service errors and a failed login give empty.
                // An exception during the loop returns the aliases gathered up to that point.
                string returnValue = DPGetTicket();
                if (string.IsNullOrEmpty(returnValue)) return "";

                EInvoiceCustomerListResult resultValue = null;
                EInvoiceCustomerResult localValue = null;

                resultValue = _client.CheckCustomerTaxId(returnValue, vkn_tckn);

                if ((resultValue != null) && (resultValue.ServiceResult == Service.Result.Error))
                {
                    int ErrorCode = resultValue.ErrorCode;
                    string ErrorOut = resultValue.ServiceResultDescription;
                    MessageBox.Show(ErrorOut, DPMessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return outalias;
                }

                if ((resultValue != null) && (resultValue.ServiceResult == Service.Result.Successful))
                {
                    for (int idxCust = 0; idxCust < resultValue.CustomerInfoList.Length; idxCust++)
                    {
                        localValue = resultValue.CustomerInfoList[idxCust];
                        if (localValue.IsExist)
                        {
                            if (string.IsNullOrEmpty(outalias)) outalias = localValue.Alias.Trim(); else outalias += ";" + localValue.Alias.Trim();
                        }
                    }
                    return outalias;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, DPMessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return outalias;
            }
            return outalias;
        }

        /********************************************************************************
         * Operasyonda mükellefın vkntckn bilgisi alınıyor ve bu bilgi üzerinden kayıtlı kullanıcımın var olduğunu kontrol edip posta kutusu başlangıç tarihi dönmektedir
         * *******************************************************************************/
        public string CheckCustomerDate(string vkn_tckn)
        {
            string outdate = "";
            try
            {
                // Returns the registration date of the first existing entry as dd/MM/yyyy with
                // slashes, or empty when there is none or anything fails. It uses the same
                // separator handling as CheckGTBInvoiceStatus.
                string returnValue = DPGetTicket();
                if (string.IsNullOrEmpty(returnValue)) return "";

                EInvoiceCustomerListResult resultValue = null;
                EInvoiceCustomerResult localValue = null;

                resultValue = _client.CheckCustomerTaxId(returnValue, vkn_tckn);

                if ((resultValue != null) && (resultValue.ServiceResult == Service.Result.Error))
                {
                    int ErrorCode = resultValue.ErrorCode;
                    string ErrorOut = resultValue.ServiceResultDescription;
                    MessageBox.Show(ErrorOut, DPMessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return outdate;
                }

                if ((resultValue != null) && (resultValue.ServiceResult == Service.Result.Successful))
                {
                    for (int idxCust = 0; idxCust < resultValue.CustomerInfoList.Length; idxCust++)
                    {
                        localValue = resultValue.CustomerInfoList[idxCust];
                        if (localValue.IsExist)
                        {
                            outdate = string.Format("{0:dd/MM/yyyy}", localValue.RegisterTime);
                            if (outdate.Contains("-")) outdate = outdate.Replace('-', '/');
                            if (outdate.Contains(" ")) outdate = outdate.Replace(' ', '/');
                            if (outdate.Contains(".")) outdate = outdate.Replace('.', '/');
                            if (outdate.Contains(":")) outdate = outdate.Replace(':', '/');
                            return outdate;
                        }
                    }
                    return outdate;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, DPMessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return outdate;
            }
            return outdate;
        }

        public int SendArcInvoice(string XMLFileName)
        {
            try
            {
                // Same flow and return codes as SendInvoice, but for the archive send operation,
                // which receives the corporate code and no postbox.
                byte[] fl = null;
                string sData;
                //Web servis kullanıcı login kontrolü yapılandırılmış ticket bilgisini alıyoruz. 
                string returnValue = DPGetTicket();
                if (string.IsNullOrEmpty(returnValue)) return 999;

                EArchiveStateResult resultvalue = null;
                // As in SendInvoice, the file's text is re-encoded as UTF-8 bytes before sending.
                sData = System.IO.File.ReadAllText(XMLFileName);
                fl = System.Text.Encoding.UTF8.GetBytes(sData);

                resultvalue = _client.SendEArchiveData(returnValue, Service.File.UBL, fl, DPCorporate, "");


                if ((resultvalue != null) && (resultvalue.ServiceResult == Service.Result.Error))
                {
                    int ErrorCode = resultvalue.ErrorCode;
                    string ErrorOut = resultvalue.ServiceResultDescription;
                    for (int idxInv = 0; idxInv < resultvalue.Invoices.Length; idxInv++)
                    {
                        if (resultvalue.Invoices[idxInv].ServiceResult == Service.Result.Error)
                        {
                            int rec_errorCode = resultvalue.Invoices[idxInv].ErrorCode;
                            if (rec_errorCode == 0) rec_errorCode = ErrorCode;
                            string rec_error = resultvalue.Invoices[idxInv].StatusDescription;
                            string return_message = "Hata Kodu: " + rec_errorCode.ToString() + "\rHata Açıklaması: " + rec_error + "\r" + ErrorOut;
                            MessageBox.Show(return_message, DPMessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);

                        }
                    }
                    // As in SendInvoice, the envelope's code is returned after one message box per
                    // failed invoice.
                    return ErrorCode;
                }

                if ((resultvalue != null) && (resultvalue.ServiceResult == Service.Result.Successful))
                {
                    string InstanceIdentifier = resultvalue.InstanceIdentifier;

                    for (int idxInv = 0; idxInv < resultvalue.Invoices.Length; idxInv++)
                    {
                        string ReturnUUID = resultvalue.Invoices[idxInv].UUID;
                        string InvoiceId = resultvalue.Invoices[idxInv].InvoiceId;
                        int SendInvoiceStatusCode = resultvalue.Invoices[idxInv].StatusCode;
                        string SendInvoiceStatusDesc = resultvalue.Invoices[idxInv].StatusDescription;
                        string return_message = "UUID:" + ReturnUUID + "\rInvoiceId:" + InvoiceId + "\rStatusCode:" + SendInvoiceStatusCode.ToString() + "\rStatusDescription:" + SendInvoiceStatusDesc;
                    }
                }
            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, DPMessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return -2;
            }
            return 0;
        }

        public int CancelArcInvoice(string UUID, string Amount)
        {
            try
            {
                // Cancels one archive invoice with the given amount dated today. It returns 0 on
                // success or a null result, the service error code on error, 999 without a ticket,
                // and -2 on exception.
                string returnValue = DPGetTicket();
                if (string.IsNullOrEmpty(returnValue)) return 999;

                // The identifier kind is sent as the literal "UUID" here and in every other
                // archive operation of this class.
                string type = "UUID";
                // Convert.ToDecimal follows the current culture. Under a culture with "," for
                // decimals and "." for grouping, "12,50" gives 12.5 while "12.50" gives 1250. Text
                // that cannot be parsed throws and returns -2.
                decimal cancelAmount = Convert.ToDecimal(Amount);
                // Today's date at midnight; the time of day is dropped.
                System.DateTime cancelAmountDate = new System.DateTime(System.DateTime.Now.Year, System.DateTime.Now.Month, System.DateTime.Now.Day);

                InvoiceInfoResult resultValue = null;
                resultValue = _client.CancelEArchiveInvoice(returnValue, UUID, type, cancelAmount, cancelAmountDate);

                if ((resultValue != null) && (resultValue.ServiceResult == Service.Result.Error))
                {
                    int ErrorCode = resultValue.ErrorCode;
                    string ErrorOut = resultValue.ServiceResultDescription;
                    MessageBox.Show(ErrorOut, DPMessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return ErrorCode;
                }

                if ((resultValue != null) && (resultValue.ServiceResult == Service.Result.Successful))
                {
                    return 0;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, DPMessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return -2;
            }
            return 0;
        }

        public int DeleteArcInvoice(string UUID)
        {
            // Deletes one archive invoice by UUID. It returns 0 on success or a null result, the
            // service error code on error, 999 without a ticket, and -2 on exception.
            try
            {
                string returnValue = DPGetTicket();
                if (string.IsNullOrEmpty(returnValue)) return 999;
                string type = "UUID";

                InvoiceInfoResult resultValue = null;
                resultValue = _client.DeleteEArchiveInvoice(returnValue, UUID, type);

                if ((resultValue != null) && (resultValue.ServiceResult == Service.Result.Error))
                {
                    int ErrorCode = resultValue.ErrorCode;
                    string ErrorOut = resultValue.ServiceResultDescription;
                    MessageBox.Show(ErrorOut, DPMessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return ErrorCode;
                }

                if ((resultValue != null) && (resultValue.ServiceResult == Service.Result.Successful))
                {

                    return 0;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, DPMessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return -2;
            }
            return 0;
        }

        /********************************************************************************
          UUID nosuna göre ilgili gönderdiğimiz e-arsiv faturanın son durumu öğrenmek için. 
          ********************************************************************************/

        public int CheckArcInvoice(string UUID)
        {
            // Returns the archive invoice's status code on success, the service error code on
            // error, 999 without a ticket, -2 on exception, and 0 on a null result.
            try
            {            
                string returnValue = DPGetTicket();
                if (string.IsNullOrEmpty(returnValue)) return 999;
                string type = "UUID";
                EArchiveInvoiceStateResult resultValue = null;
                resultValue = _client.CheckEArchiveInvoiceState(returnValue, UUID, type );

                if ((resultValue != null) && (resultValue.ServiceResult == Service.Result.Error))
                {
                    int ErrorCode = resultValue.ErrorCode;
                    string ErrorOut = resultValue.ServiceResultDescription;
                    MessageBox.Show(ErrorOut, DPMessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return ErrorCode;
                }

                if ((resultValue != null) && (resultValue.ServiceResult == Service.Result.Successful))
                {
                    string ReturnUUID = resultValue.UUID;
                    string InvoiceId = resultValue.InvoiceId;
                    int ErrorCode = resultValue.InvoiceStatusCode;
                    string return_message = "UUID:" + ReturnUUID + "\rInvoiceId:" + InvoiceId + "\rStatusCode:" + ErrorCode.ToString() + "\rStatusDescription:" + resultValue.InvoiceStatusDescription;
                    // The invoice status code is returned in the same int as the service error
                    // codes, so callers distinguish them only by value.
                    return ErrorCode;
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, DPMessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return -2;
            }
            return 0;
        }

        public string CheckArcInvoiceStatus(string UUID)
        {
            // Text counterpart of CheckArcInvoice: returns the archive invoice's status
            // description, or empty on any failure.
            try
            {
                string returnValue = DPGetTicket();
                if (string.IsNullOrEmpty(returnValue)) return "";
                string type = "UUID";
                EArchiveInvoiceStateResult resultValue = null;
                resultValue = _client.CheckEArchiveInvoiceState(returnValue, UUID, type);

                if ((resultValue != null) && (resultValue.ServiceResult == Service.Result.Error))
                {
                    int ErrorCode = resultValue.ErrorCode;
                    string ErrorOut = resultValue.ServiceResultDescription;
                    MessageBox.Show(ErrorOut, DPMessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return "";
                }

                if ((resultValue != null) && (resultValue.ServiceResult == Service.Result.Successful))
                {
                    string ReturnUUID = resultValue.UUID;
                    string InvoiceId = resultValue.InvoiceId;
                    int ErrorCode = resultValue.InvoiceStatusCode;
                    string return_message = "UUID:" + ReturnUUID + "\rInvoiceId:" + InvoiceId + "\rStatusCode:" + ErrorCode.ToString() + "\rStatusDescription:" + resultValue.InvoiceStatusDescription;
                    return resultValue.InvoiceStatusDescription;
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, DPMessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return "";
            }
            return "";
        }

        public int GetArcInvoice(string UUID, string FilePath, string FileName, string FileTypeExtension)
        {
            // Downloads one archive invoice in the requested format and writes it to disk. It
            // returns 0 on success or a null result, and the usual error, 999 and -2 codes
            // otherwise.
            try
            {
                string returnValue = DPGetTicket();
                if (string.IsNullOrEmpty(returnValue)) return 999;
                string type = "UUID";
                // The format defaults to PDF. It is passed to the service as given and later also
                // picks the file extension.
                if (string.IsNullOrEmpty(FileTypeExtension)) FileTypeExtension = "PDF";

                InvoiceInfoResult resultValue = null;
                resultValue = _client.GetEArchiveInvoice(returnValue, UUID, type, FileTypeExtension);

                if ((resultValue != null) && (resultValue.ServiceResult == Service.Result.Error))
                {
                    int ErrorCode = resultValue.ErrorCode;
                    string ErrorOut = resultValue.ServiceResultDescription;
                    MessageBox.Show(ErrorOut, DPMessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return ErrorCode;
                }

                if ((resultValue != null) && (resultValue.ServiceResult == Service.Result.Successful))
                {
                    byte[] rec_bytes = null;
                    string ReturnUUID = resultValue.UUID;
                    string InvoiceId = resultValue.InvoiceId;
                    int StatusCode = resultValue.StatusCode;
                    string StatusDescription = resultValue.StatusDescription;
                    string rec_taxid = resultValue.Sendertaxid.ToString();

                    string return_message = "UUID:" + ReturnUUID + "\rInvoiceId:" + InvoiceId + "\rStatusCode:" + StatusCode.ToString() + "\rStatusDescription:" + StatusDescription;
                    rec_bytes = resultValue.ReturnValue;
                    string filename;
                    string fee;
                    // UBL is saved with the xml extension; any other format text becomes the
                    // extension, trimmed. Example: PDF gives 1234567890_A1.PDF.
                    if (FileTypeExtension.Trim() == "UBL") fee = "xml"; else fee = FileTypeExtension.Trim();
                    // A caller-given FileName is joined to FilePath with a backslash directly.
                    // Only the generated name goes through CombineFileName's check.
                    if (string.IsNullOrEmpty(FileName)) filename = CombineFileName(FilePath, rec_taxid + "_" + InvoiceId + "." + fee); else filename = FilePath + "\\" + FileName;
                    System.IO.File.WriteAllBytes(filename, rec_bytes);
                    return 0;
                }

                resultValue = null;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, DPMessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return -2;
            }
            return 0;
        }

        public int CheckArcInvoiceCancel(string UUID)
        {
            // Returns 0 when the archive invoice has a cancellation and 1 when it has none. A
            // service error returns its code, 999 means no ticket, -2 an exception, and 0 a null
            // result.
            try
            {
                string returnValue = DPGetTicket();
                if (string.IsNullOrEmpty(returnValue)) return 999;
                string type = "UUID";
                EArchiveInvoiceStateResult resultValue = null;
                resultValue = _client.CheckEArchiveInvoiceState(returnValue, UUID, type);

                if ((resultValue != null) && (resultValue.ServiceResult == Service.Result.Error))
                {
                    int ErrorCode = resultValue.ErrorCode;
                    string ErrorOut = resultValue.ServiceResultDescription;
                    // Error code 34 is returned without a message box; every other error code is
                    // shown first. The caller receives the code either way.
                    if(ErrorCode != 34)MessageBox.Show(ErrorOut, DPMessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return ErrorCode;
                }

                if ((resultValue != null) && (resultValue.ServiceResult == Service.Result.Successful))
                {
                    string ReturnUUID = resultValue.UUID;
                    string InvoiceId = resultValue.InvoiceId;
                    int ErrorCode = -1;
                    // On success the answer depends only on HasCancelInvoice; the cancel status
                    // text read below does not affect it.
                    if (resultValue.HasCancelInvoice) ErrorCode = 0; else ErrorCode = 1;
                    string CancelDesc = resultValue.CancelStatusDescription;
                    string return_message = "UUID:" + ReturnUUID + "\rInvoiceId:" + InvoiceId + "\rStatusCode:" + ErrorCode.ToString() + "\rStatusDescription:" + CancelDesc;
                    return ErrorCode;
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, DPMessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return -2;
            }
            return 0;
        }

        public int CheckArcInvoiceCancelState(string UUID)
        {
            // Returns the archive invoice's cancel status code on success, with the usual error,
            // 999 and -2 codes, and 0 on a null result.
            try
            {
               
                string returnValue = DPGetTicket();
                if (string.IsNullOrEmpty(returnValue)) return 999;
                string type = "UUID";
                EArchiveInvoiceStateResult resultValue = null;
                resultValue = _client.CheckEArchiveInvoiceState(returnValue, UUID, type);

                if ((resultValue != null) && (resultValue.ServiceResult == Service.Result.Error))
                {
                    int ErrorCode = resultValue.ErrorCode;
                    string ErrorOut = resultValue.ServiceResultDescription;
                    MessageBox.Show(ErrorOut, DPMessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return ErrorCode;
                }

                if ((resultValue != null) && (resultValue.ServiceResult == Service.Result.Successful))
                {
                    string ReturnUUID = resultValue.UUID;
                    string InvoiceId = resultValue.InvoiceId;
                    int ErrorCode = resultValue.CancelStatusCode;
                    string CancelDesc = resultValue.CancelStatusDescription;
                    string return_message = "UUID:" + ReturnUUID + "\rInvoiceId:" + InvoiceId + "\rStatusCode:" + ErrorCode.ToString() + "\rStatusDescription:" + CancelDesc;
                    return ErrorCode;
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, DPMessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return -2;
            }
            return 0;
        }

        public string CheckArcInvoiceCancelStatus(string UUID)
        {
            // Returns the archive invoice's cancel status description, or empty on any failure, a
            // null result included.
            try
            {
                string returnValue = DPGetTicket();
                if (string.IsNullOrEmpty(returnValue)) return "";
                string type = "UUID";
                EArchiveInvoiceStateResult resultValue = null;
                resultValue = _client.CheckEArchiveInvoiceState(returnValue, UUID, type);

                if ((resultValue != null) && (resultValue.ServiceResult == Service.Result.Error))
                {
                    int ErrorCode = resultValue.ErrorCode;
                    string ErrorOut = resultValue.ServiceResultDescription;
                    MessageBox.Show(ErrorOut, DPMessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return "";
                }

                if ((resultValue != null) && (resultValue.ServiceResult == Service.Result.Successful))
                {
                    string ReturnUUID = resultValue.UUID;
                    string InvoiceId = resultValue.InvoiceId;
                    int ErrorCode = resultValue.CancelStatusCode;
                    string CancelDesc = resultValue.CancelStatusDescription;
                    string return_message = "UUID:" + ReturnUUID + "\rInvoiceId:" + InvoiceId + "\rStatusCode:" + ErrorCode.ToString() + "\rStatusDescription:" + CancelDesc;
                    return CancelDesc;
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, DPMessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return "";
            }
            return "";
        }


        /********************************************************************************
         Bu operasyon gelen e-fatura faturalarını, verilen tarih aralığına göre listeler. 
        ********************************************************************************/
        public int GetIncomingInvoiceListFile(string XMLListFile, string IlkTarih, string SonTarih)
        {
            // Lists incoming invoices issued between two dates, both days inclusive, for the
            // stored corporate code into a 13-field windows-1254 file. The return codes and
            // empty-list handling are as in GetInvoiceListFile.
            try
            {
                string returnValue = DPGetTicket();
                if (string.IsNullOrEmpty(returnValue)) return 999;

                // The dates use the same fixed positions as in CheckCustomer. Example:
                // "01/03/2024" to "31/03/2024" gives 2024-03-01 00:00:00 to 2024-03-31 23:59:59.
                int tDay = Int32.Parse(IlkTarih.Substring(0, 2));
                int tMon = Int32.Parse(IlkTarih.Substring(3, 2));
                int tYear = Int32.Parse(IlkTarih.Substring(6, 4));
                System.DateTime StartDate = new System.DateTime(tYear,tMon,tDay);

                tDay = Int32.Parse(SonTarih.Substring(0, 2));
                tMon = Int32.Parse(SonTarih.Substring(3, 2));
                tYear = Int32.Parse(SonTarih.Substring(6, 4));
                // 23:59:59 makes the end date cover its whole day.
                System.DateTime EndDate = new System.DateTime(tYear, tMon, tDay, 23 , 59 , 59);

                InvoicePackResult resultValue = null;
                resultValue = _client.GetIncomingInvoicesByIssueDate(returnValue, DPCorporate, StartDate, EndDate);

                if ((resultValue != null) && (resultValue.ServiceResult == Service.Result.Error))
                {
                    int ErrorCode = resultValue.ErrorCode;
                    string ErrorOut = resultValue.ServiceResultDescription;
                    MessageBox.Show(ErrorOut, DPMessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return ErrorCode;
                }

                if ((resultValue != null) && (resultValue.ServiceResult == Service.Result.Successful))
                {
                    if (resultValue.Invoices.Length > 0)
                    {
                        TextWriter tw = new StreamWriter(XMLListFile, false, Encoding.GetEncoding("windows-1254"));

                        for (int idxPack = 0; idxPack < resultValue.Invoices.Length; idxPack++)
                        {
                            // Unlike GetInvoiceListFile, every field is trimmed, and a null in any
                            // field throws and gives -2.
                            string rec_UUID = resultValue.Invoices[idxPack].UUID.Trim();
                            string InvoiceId = resultValue.Invoices[idxPack].InvoiceId.ToString().Trim();
                            string rec_taxid = resultValue.Invoices[idxPack].Sendertaxid.ToString().Trim();
                            string rec_sendingtime = string.Format("{0:dd/MM/yyyy}", resultValue.Invoices[idxPack].Issuedate);
                            if (rec_sendingtime.Contains("-")) rec_sendingtime = rec_sendingtime.Replace('-', '/');
                            if (rec_sendingtime.Contains(" ")) rec_sendingtime = rec_sendingtime.Replace(' ', '/');
                            if (rec_sendingtime.Contains(".")) rec_sendingtime = rec_sendingtime.Replace('.', '/');
                            if (rec_sendingtime.Contains(":")) rec_sendingtime = rec_sendingtime.Replace(':', '/');
                            string rec_partyname = resultValue.Invoices[idxPack].Partyname.Replace((char)(13), ' ').Replace((char)(10), ' ').Replace((char)(9), ' ').Replace((char)(12), ' ').Trim();
                            string rec_paymentamount = resultValue.Invoices[idxPack].Payableamount.Trim();
                            string rec_documenttype = resultValue.Invoices[idxPack].Invoicetypecode.Trim();
                            string rec_profileid = resultValue.Invoices[idxPack].Profileid.Trim();
                            string rec_statuscode = resultValue.Invoices[idxPack].StatusCode.ToString().Trim();
                            string rec_statusdesc = resultValue.Invoices[idxPack].StatusDescription.Trim();
                            string rec_sendtype = resultValue.Invoices[idxPack].SendingType.ToString().Trim();
                            string rec_paymeantype = resultValue.Invoices[idxPack].PaymentMeans.ToString().Trim();
                            string rec_Direction = resultValue.Invoices[idxPack].Direction.ToString().Trim();
                            // The ten fields of GetInvoiceListFile are followed by sending type,
                            // payment means and direction, with a trailing semicolon. Enum values
                            // are written by name.
                            string return_message = rec_UUID + ";" + InvoiceId + ";" + rec_sendingtime + ";" + rec_documenttype + ";" + rec_profileid + ";" + rec_paymentamount + ";" + rec_partyname + ";" + rec_taxid + ";" + rec_statuscode + ";" + rec_statusdesc + ";" + rec_sendtype + ";" + rec_paymeantype + ";" + rec_Direction + ";";
                            tw.WriteLine(return_message);
                            tw.Flush();
                        }
                        tw.Close();
                    }
                    else
                        System.IO.File.WriteAllText(XMLListFile, "");
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, DPMessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return -2;
            }

            return 0;

        }

        /********************************************************************************
         Bu operasyon giden e-fatura faturalarını, verilen tarih aralığına göre listeler. 
        ********************************************************************************/
        public int GetSentInvoiceListFile(string XMLListFile, string IlkTarih, string SonTarih)
        {
            // Same as GetIncomingInvoiceListFile, but for sent invoices, with the same date
            // parsing, file format and return codes.
            try
            {
               string returnValue = DPGetTicket();
                if (string.IsNullOrEmpty(returnValue)) return 999;

                int tDay = Int32.Parse(IlkTarih.Substring(0, 2));
                int tMon = Int32.Parse(IlkTarih.Substring(3, 2));
                int tYear = Int32.Parse(IlkTarih.Substring(6, 4));
                System.DateTime StartDate = new System.DateTime(tYear, tMon, tDay);

                tDay = Int32.Parse(SonTarih.Substring(0, 2));
                tMon = Int32.Parse(SonTarih.Substring(3, 2));
                tYear = Int32.Parse(SonTarih.Substring(6, 4));
                System.DateTime EndDate = new System.DateTime(tYear, tMon, tDay, 23, 59, 59);

                InvoicePackResult resultValue = null;
                // The whole days from IlkTarih to SonTarih are requested for the stored corporate
                // code.
                resultValue = _client.GetAvailableSentInvoicesByIssueDate(returnValue, DPCorporate, StartDate, EndDate);

                if ((resultValue != null) && (resultValue.ServiceResult == Service.Result.Error))
                {
                    int ErrorCode = resultValue.ErrorCode;
                    string ErrorOut = resultValue.ServiceResultDescription;
                    MessageBox.Show(ErrorOut, DPMessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return ErrorCode;
                }

                if ((resultValue != null) && (resultValue.ServiceResult == Service.Result.Successful))
                {
                    if (resultValue.Invoices.Length > 0)
                    {
                        TextWriter tw = new StreamWriter(XMLListFile, false, Encoding.GetEncoding("windows-1254"));

                        for (int idxPack = 0; idxPack < resultValue.Invoices.Length; idxPack++)
                        {
                            string rec_UUID = resultValue.Invoices[idxPack].UUID.Trim();
                            string InvoiceId = resultValue.Invoices[idxPack].InvoiceId.ToString().Trim();
                            string rec_taxid = resultValue.Invoices[idxPack].Sendertaxid.ToString().Trim();
                            string rec_sendingtime = string.Format("{0:dd/MM/yyyy}", resultValue.Invoices[idxPack].Issuedate);
                            if (rec_sendingtime.Contains("-")) rec_sendingtime = rec_sendingtime.Replace('-', '/');
                            if (rec_sendingtime.Contains(" ")) rec_sendingtime = rec_sendingtime.Replace(' ', '/');
                            if (rec_sendingtime.Contains(".")) rec_sendingtime = rec_sendingtime.Replace('.', '/');
                            if (rec_sendingtime.Contains(":")) rec_sendingtime = rec_sendingtime.Replace(':', '/');
                            string rec_partyname = resultValue.Invoices[idxPack].Partyname.Replace((char)(13), ' ').Replace((char)(10), ' ').Replace((char)(9), ' ').Replace((char)(12), ' ').Trim();
                            string rec_paymentamount = resultValue.Invoices[idxPack].Payableamount.Trim();
                            string rec_documenttype = resultValue.Invoices[idxPack].Invoicetypecode.Trim();
                            string rec_profileid = resultValue.Invoices[idxPack].Profileid.Trim();
                            string rec_statuscode = resultValue.Invoices[idxPack].StatusCode.ToString().Trim();
                            string rec_statusdesc = resultValue.Invoices[idxPack].StatusDescription.Trim();
                            string rec_sendtype = resultValue.Invoices[idxPack].SendingType.ToString().Trim();
                            string rec_paymeantype = resultValue.Invoices[idxPack].PaymentMeans.ToString().Trim();
                            string rec_Direction = resultValue.Invoices[idxPack].Direction.ToString().Trim();
                            string return_message = rec_UUID + ";" + InvoiceId + ";" + rec_sendingtime + ";" + rec_documenttype + ";" + rec_profileid + ";" + rec_paymentamount + ";" + rec_partyname + ";" + rec_taxid + ";" + rec_statuscode + ";" + rec_statusdesc + ";" + rec_sendtype + ";" + rec_paymeantype + ";" + rec_Direction + ";";
                            tw.WriteLine(return_message);
                            tw.Flush();
                        }
                        tw.Close();
                    }
                    else
                        System.IO.File.WriteAllText(XMLListFile, "");
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, DPMessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return -2;
            }
            
            return 0;

        }

        public int GetArcInvoiceListFile(string XMLListFile, string IlkTarih, string SonTarih)
        {
            // Lists archive invoices issued between two dates into the same 13-field layout. This
            // operation takes no corporate code.
            try
            {
                string returnValue = DPGetTicket();
                if (string.IsNullOrEmpty(returnValue)) return 999;

                int tDay = Int32.Parse(IlkTarih.Substring(0, 2));
                int tMon = Int32.Parse(IlkTarih.Substring(3, 2));
                int tYear = Int32.Parse(IlkTarih.Substring(6, 4));
                System.DateTime StartDate = new System.DateTime(tYear, tMon, tDay);

                tDay = Int32.Parse(SonTarih.Substring(0, 2));
                tMon = Int32.Parse(SonTarih.Substring(3, 2));
                tYear = Int32.Parse(SonTarih.Substring(6, 4));
                System.DateTime EndDate = new System.DateTime(tYear, tMon, tDay, 23, 59, 59);

                InvoicePackResult resultValue = null;
                resultValue = _client.GetEArchiveInvoicesWithDate(returnValue, StartDate, EndDate);

                if ((resultValue != null) && (resultValue.ServiceResult == Service.Result.Error))
                {
                    int ErrorCode = resultValue.ErrorCode;
                    string ErrorOut = resultValue.ServiceResultDescription;
                    MessageBox.Show(ErrorOut, DPMessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return ErrorCode;
                }

                if ((resultValue != null) && (resultValue.ServiceResult == Service.Result.Successful))
                {
                    if (resultValue.Invoices.Length > 0)
                    {
                        TextWriter tw = new StreamWriter(XMLListFile, false, Encoding.GetEncoding("windows-1254"));

                        for (int idxPack = 0; idxPack < resultValue.Invoices.Length; idxPack++)
                        {
                            string rec_UUID = resultValue.Invoices[idxPack].UUID.Trim();
                            string InvoiceId = resultValue.Invoices[idxPack].InvoiceId.ToString().Trim();
                            string rec_taxid = resultValue.Invoices[idxPack].Sendertaxid.ToString().Trim();
                            string rec_sendingtime = string.Format("{0:dd/MM/yyyy}", resultValue.Invoices[idxPack].Issuedate);
                            if (rec_sendingtime.Contains("-")) rec_sendingtime = rec_sendingtime.Replace('-', '/');
                            if (rec_sendingtime.Contains(" ")) rec_sendingtime = rec_sendingtime.Replace(' ', '/');
                            if (rec_sendingtime.Contains(".")) rec_sendingtime = rec_sendingtime.Replace('.', '/');
                            if (rec_sendingtime.Contains(":")) rec_sendingtime = rec_sendingtime.Replace(':', '/');
                            string rec_partyname = resultValue.Invoices[idxPack].Partyname.Replace((char)(13), ' ').Replace((char)(10), ' ').Replace((char)(9), ' ').Replace((char)(12), ' ').Trim();
                            string rec_paymentamount = resultValue.Invoices[idxPack].Payableamount.Trim();
                            string rec_documenttype = resultValue.Invoices[idxPack].Invoicetypecode.Trim();
                            string rec_profileid = resultValue.Invoices[idxPack].Profileid.Trim();
                            string rec_statuscode = resultValue.Invoices[idxPack].StatusCode.ToString().Trim();
                            string rec_statusdesc = resultValue.Invoices[idxPack].StatusDescription.Trim();
                            string rec_sendtype = resultValue.Invoices[idxPack].SendingType.ToString().Trim();
                            string rec_paymeantype = resultValue.Invoices[idxPack].PaymentMeans.ToString().Trim();
                            string rec_Direction = resultValue.Invoices[idxPack].Direction.ToString().Trim();
                            string return_message = rec_UUID + ";" + InvoiceId + ";" + rec_sendingtime + ";" + rec_documenttype + ";" + rec_profileid + ";" + rec_paymentamount + ";" + rec_partyname + ";" + rec_taxid + ";" + rec_statuscode + ";" + rec_statusdesc + ";" + rec_sendtype + ";" + rec_paymeantype + ";" + rec_Direction + ";";
                            tw.WriteLine(return_message);
                            tw.Flush();
                        }
                        tw.Close();
                    }
                    else
                        System.IO.File.WriteAllText(XMLListFile, "");
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, DPMessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return -2;
            }

            return 0;

        }

        public int MarkArcInvoice(string XML_UUID)
        {
            try
            {
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, DPMessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return -2;
            }
            return 0;

        }

        /********************************************************************************
         Bu operasyonumuz e-fatura mükellefi firmaların tam listesini ZIP dosyası olarak almak için kullanılmaktadır. 
        ********************************************************************************/
        public int GetInvoiceCustomerListFile(string ZIPFilePath)
        {
            // Downloads the full customer list as one compressed file. It returns 0 on success or
            // a null result, the service error code on error, 999 without a ticket, and -2 on
            // exception.
            try
            {
                string returnValue = DPGetTicket();
                if (string.IsNullOrEmpty(returnValue)) return 999; 
                
                EInvoiceCustomerFullListResult resultValue = null;
                resultValue = _client.GetEInvoiceCustomerFullList(returnValue);

                if ((resultValue != null) && (resultValue.ServiceResult == Service.Result.Error))
                {
                    int ErrorCode = resultValue.ErrorCode;
                    string ErrorOut = resultValue.ServiceResultDescription;
                    MessageBox.Show(ErrorOut, DPMessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return ErrorCode;
                }

                if ((resultValue != null) && (resultValue.ServiceResult == Service.Result.Successful))
                {
                    byte[] rec_bytes = resultValue.CompressedFile;
                    // The file name is fixed, so each download replaces EFatGIBUser.zip in the
                    // given folder. A null CompressedFile makes WriteAllBytes throw, which gives
                    // -2.
                    string filena = ZIPFilePath + "\\EFatGIBUser.zip";
                    System.IO.File.WriteAllBytes(filena, rec_bytes);
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, DPMessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return -2;
            }
            return 0;

        }

    }
}
