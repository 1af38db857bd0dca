/*
 * Uploads an e-ledger package to a remote archive web service over SOAP, and checks login
 * credentials against it. DPGetClient builds the HTTPS binding and picks one of two endpoints from
 * a number. SendToRemoteArchive and DPGetTicket each open their own client with it, ask for an
 * authentication ticket, and stop with 999 if the ticket is empty. Before calling
 * SendToRemoteArchive, the caller must set the three file-path properties, because that method
 * reads those files from disk. Results come back as an int code plus text appended to the durumack
 * builder, and some failures also show a message box.
 */
using System;
using System.Windows.Forms;

namespace EDefter
{
    using TorsaLix = PridaNor.TorsaLix;
    using System.Security.Cryptography;
    using System.Text;
    using System.ServiceModel;
    using System.Globalization;

    public class DalleVexDP
    {
        /// <summary>
        /// Caption for every error message box this class shows.
        /// </summary>
        public string DPMessageCaption = "Digital Planet::Hata";
        string DPLoginErrorMessage = "Kullanıcı bağlantı bilgileri hatalı veya erişim sağlanamadı!.";

        /// <summary>
        /// File paths read by SendToRemoteArchive. When documentName is null or empty, only
        /// relatedCertificateName is used; otherwise all three files are read in full, so all three
        /// must exist.
        /// </summary>
        public string documentName { get; set; }
        public string relatedCertificateName { get; set; }
        public string relatedMOFCertificateName { get; set; }

        /// <summary>
        /// Builds a new client on each call. DPServer 1 selects the first endpoint, and every other
        /// value, including 0 and negatives, selects the second.
        /// </summary>
        public TorsaLix.ArchiveServiceClient DPGetClient(int DPServer)
        {
            // In buffered mode, MaxBufferSize and MaxReceivedMessageSize must be equal; both are
            // int.MaxValue so that a whole ledger file fits in one message. Transport mode means
            // plain HTTPS with no client credential at the HTTP level.
            var basicHttpBinding = new BasicHttpBinding()
            {
                Name = "BasicHttpsBinding_IArchiveService",
                CloseTimeout = TimeSpan.Parse("00:01:00"),
                OpenTimeout = TimeSpan.Parse("00:01:00"),
                ReceiveTimeout = TimeSpan.Parse("23:59:59"),
                SendTimeout = TimeSpan.Parse("23:59:59"),
                AllowCookies = false,
                BypassProxyOnLocal = false,
                HostNameComparisonMode = System.ServiceModel.HostNameComparisonMode.StrongWildcard,
                MaxBufferSize = int.MaxValue,
                MaxBufferPoolSize = 2147483647,
                MaxReceivedMessageSize = 2147483647,
                MessageEncoding = System.ServiceModel.WSMessageEncoding.Text,
                TextEncoding = Encoding.UTF8,
                TransferMode = System.ServiceModel.TransferMode.Buffered,
                UseDefaultWebProxy = true,

                ReaderQuotas = new System.Xml.XmlDictionaryReaderQuotas()
                {
                    MaxDepth = 32,
                    MaxStringContentLength = 8192,
                    MaxArrayLength = int.MaxValue,
                    MaxBytesPerRead = 4096,
                    MaxNameTableCharCount = int.MaxValue
                },

                Security = new System.ServiceModel.BasicHttpSecurity()
                {
                    Mode = System.ServiceModel.BasicHttpSecurityMode.Transport,

                    Transport = new System.ServiceModel.HttpTransportSecurity()
                    {
                        ClientCredentialType = System.ServiceModel.HttpClientCredentialType.None,
                        ProxyCredentialType = System.ServiceModel.HttpProxyCredentialType.None,
                        Realm = ""
                    },

                    Message =
                    {
                        ClientCredentialType = System.ServiceModel.BasicHttpMessageCredentialType.Certificate,
                        AlgorithmSuite = System.ServiceModel.Security.SecurityAlgorithmSuite.Default
                    }
                }
            };

            // ServicePointManager is process-wide, so each call here resets the allowed TLS
            // versions for every HTTP connection the process opens afterwards, not just this
            // client.
            System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls
                | System.Net.SecurityProtocolType.Tls11
                | System.Net.SecurityProtocolType.Tls12;

            System.ServiceModel.EndpointAddress endPoint;
            if (DPServer == 1)
                endPoint = new System.ServiceModel.EndpointAddress(new Uri("https://netbookarchiveservice.digitalplanet.com.tr/ArchiveService.svc"));
            else
                endPoint = new System.ServiceModel.EndpointAddress(new Uri("https://netbookarchivetestservice.eveelektronik.com.tr/ArchiveService.svc"));

            return new TorsaLix.ArchiveServiceClient(basicHttpBinding, endPoint);
        }

        /// <summary>
        /// Returns 0 on success and 999 when the ticket is empty. It returns 1 when the service
        /// reports an error for a full upload, 4 for an error on a certificate-only upload, and -2
        /// for any exception, including Server text that int.Parse rejects. durumack is replaced
        /// with a new builder, so whatever the caller had in it is dropped.
        /// </summary>
        public int SendToRemoteArchive(string Server, string _corporateCode, string _userName, string _passwd, string defterID, string defilktar, string defsontar, string defterType, ref System.Text.StringBuilder durumack)
        {

            string strLogMessage = string.Empty;
            durumack = new System.Text.StringBuilder();

            try
            {
                using (TorsaLix.ArchiveServiceClient iServis = DPGetClient(int.Parse(Server.Trim())))
                {
                    //Digital Planet 'e Bağlan
                    string strAuthTicket = iServis.GetFormsAuthenticationTicket(_corporateCode, _userName, _passwd);

                    // An empty ticket means the login was refused; no file is read or sent in that
                    // case.
                    if (string.IsNullOrEmpty(strAuthTicket))
                    {
                        durumack.Append(DPLoginErrorMessage);
                        MessageBox.Show(DPLoginErrorMessage, DPMessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        return 999;
                    }

                    //DP servisine göndericeğiniz akış..
                    TorsaLix.NetbookDocument DPDocument = new TorsaLix.NetbookDocument();

                    // With a document path, all three files are read and each gets its own SHA-256
                    // hash. One hasher serves all three because ComputeHash starts from a fresh
                    // state on each call.
                    if (!string.IsNullOrEmpty(documentName))
                    {
                        DPDocument.DocumentName = System.IO.Path.GetFileName(documentName);
                        DPDocument.CertificateName = System.IO.Path.GetFileName(relatedCertificateName);
                        DPDocument.GIBCertificateName = System.IO.Path.GetFileName(relatedMOFCertificateName);

                        DPDocument.Document = System.IO.File.ReadAllBytes(documentName);
                        DPDocument.Certificate = System.IO.File.ReadAllBytes(relatedCertificateName);
                        DPDocument.GIBCertificate = System.IO.File.ReadAllBytes(relatedMOFCertificateName);

                        SHA256 mySHA256 = new SHA256Managed();

                        DPDocument.DocumentHash = mySHA256.ComputeHash(DPDocument.Document);
                        DPDocument.CertificateHash = mySHA256.ComputeHash(DPDocument.Certificate);
                        DPDocument.GIBCertificateHash = mySHA256.ComputeHash(DPDocument.GIBCertificate);
                    }
                    else
                    {
                        // Without a document path, only the certificate file is packed; that later
                        // sends the request down the ArchiveNetbookReport route.
                        DPDocument.CertificateName = System.IO.Path.GetFileName(relatedCertificateName);
                        DPDocument.Certificate = System.IO.File.ReadAllBytes(relatedCertificateName);

                        SHA256 mySHA256 = new SHA256Managed();
                        DPDocument.CertificateHash = mySHA256.ComputeHash(DPDocument.Certificate);
                    }

                    DateTime dates;
                    // If the text does not parse, ParseExact throws, which ends in -2. A date
                    // string shorter than 10 characters makes TarihFormatla throw, which ends in -2.
                    dates = DateTime.ParseExact(TarihFormatla(defilktar), "yyyy-MM-dd", CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None);
                    DPDocument.PeriodStartDate = dates;
                    dates = DateTime.ParseExact(TarihFormatla(defsontar), "yyyy-MM-dd", CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None);
                    DPDocument.PeriodEndDate = dates;
                    DPDocument.UniqueId = defterID.Trim();                            // Uniqe Dijital Planet tarafından sağlanacak ID

                    // documentName decides the branch again here, so the files packed above always
                    // match the service operation called.
                    TorsaLix.WsServiceResult Result;
                    if (!string.IsNullOrEmpty(documentName))
                        Result = iServis.ArchiveNetbook(strAuthTicket, DPDocument);
                    else
                        Result = iServis.ArchiveNetbookReport(strAuthTicket, DPDocument.CertificateHash, DPDocument.Certificate, DPDocument.CertificateName, DPDocument.PeriodStartDate, DPDocument.PeriodEndDate);

                    // Only an Error result counts as failure; any other value falls through and
                    // returns 0 with the service description in durumack. No message box is shown
                    // in this case, unlike a refused login or an exception.
                    if (Result.ServiceResult == TorsaLix.Result.Error)
                    {
                        // THE ERROR WILL COME HERE
                        strLogMessage = Result.ServiceResultDescription.Trim() + " (" + Result.ErrorCode.ToString() + ")";
                        durumack.Append(strLogMessage);
                        if (!string.IsNullOrEmpty(documentName))
                            return 1;
                        else
                            return 4;
                    }

                    durumack.Append(Result.ServiceResultDescription);
                }

                return 0;
            }
            catch (FaultException FaltEx)
            {
                // A SOAP fault and any other exception end the same way: the builder gets only the
                // message, while the box shows it under a leading line.
                strLogMessage = "e-Defter dosyası yüklenemedi!.\r";
                strLogMessage += FaltEx.Message;

                durumack.Append(FaltEx.Message);

                MessageBox.Show(strLogMessage, DPMessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return -2;
            }
            catch (Exception ex)
            {
                strLogMessage = "e-Defter dosyası yüklenemedi!.\r";
                strLogMessage += ex.Message;

                durumack.Append(ex.Message);

                MessageBox.Show(strLogMessage, DPMessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return -2;
            }
        }

        /// <summary>
        /// Checks credentials only: returns 0 when a ticket comes back, and 999 with a message box
        /// when it is empty. int.Parse and the service call sit outside any try, so bad Server text
        /// or a network failure throws to the caller.
        /// </summary>
        public int DPGetTicket(string Server, string _corporateCode, string _userName, string _passwd)
        {
            using (TorsaLix.ArchiveServiceClient iServis = this.DPGetClient(int.Parse(Server.Trim())))
            {
                string strAuthTicket = iServis.GetFormsAuthenticationTicket(_corporateCode, _userName, _passwd);
                if (string.IsNullOrEmpty(strAuthTicket))
                {
                    MessageBox.Show(
                        DPLoginErrorMessage,
                        DPMessageCaption,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error,
                        MessageBoxDefaultButton.Button1);
                    return 999;
                }
            }
            return 0;
        }
        /// <summary>
        /// Rearranges fixed-position date text: characters 0–1 become the day, 3–4 the month and
        /// 6–9 the year, giving yyyy-MM-dd. The characters at positions 2 and 5 are dropped
        /// whatever they are, and anything after position 9 is ignored, so dd.MM.yyyy followed by a
        /// time still parses.
        /// </summary>
        string TarihFormatla(string tarih)
        {
            String final = tarih.Substring(6, 4) + "-" + tarih.Substring(3, 2) + "-" + tarih.Substring(0, 2);
            return final;
        }

    }

}
