/*
 * Queries a bank's statement service by sending an XML query string through a generated SOAP
 * client, then converts the returned XML into HesapBakiye and HesapDetay rows. GetInstance builds
 * a new object whose constructor copies the settings, including the API key, secret and parameter,
 * into static fields. It also creates the static client over a transport-secured BasicHttpBinding
 * with an optional proxy. GetOnlineEkstre builds the query from the filter's branch, account and
 * dates and calls the service once. It strips a fixed-size wrapper from the reply and reads the
 * balance and every DETAY node with XmlDocument.
 */
using System;
using System.ServiceModel;
using SyvaVik.wsTEB;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace SyvaVik
{
    using static Entegrator;

    class banTEB
    {
        /// <summary>
        /// Static, so every instance uses the client created by the latest constructor call. No
        /// explicit Open or Close is made; the first request opens the channel.
        /// </summary>
        private static TEBWebServicesClient _client;
        private const string banMessageCaption = "TEB Türk Ekonomi Bankası::Hata ";
        private static banTEB instance = null;
        private static SERVICE_NAME _BankName = 0;
        private static string _AccountNumber = "";
        private static string _UserName = "";
        private static string _UserPassword = "";
        private static string _APIKey = "";
        private static string _APISecret = "";
        private static string _APIParam = "";
        private static string _ProxyServer = "";
        private static string _ProxyUser = "";
        private static string _ProxyPassword = "";


        /// <summary>
        /// Clears earlier errors and always constructs a new object, which also replaces the shared
        /// static client and settings.
        /// </summary>
        public static banTEB GetInstance(ServiceParam Service)
        {
            ClearErrorMessage();
            instance = null;
            instance = new banTEB(Service);
            return instance;
        }

        /// <summary>
        /// Copies the settings and builds the client without sending anything. UserName,
        /// ProxyServer, ProxyUser and HostAddress are trimmed and must not be null, and the timeout
        /// strings must parse with TimeSpan.Parse, or construction throws.
        /// </summary>
        public banTEB(ServiceParam Service)
        {
            _BankName = Service.BankName;
            _AccountNumber = Service.AccountNumber;
            _UserName = Service.UserName.Trim();
            _UserPassword = Service.UserPassword;
            _ProxyServer = Service.ProxyServer.Trim();
            _ProxyUser = Service.ProxyUser.Trim();
            _ProxyPassword = Service.ProxyPassword;
            _APIKey = Service.APIKey;
            _APISecret = Service.APISecret;
            _APIParam = Service.APIParam;

            // Size limits other than MaxBytesPerRead are raised to int.MaxValue, so a long
            // statement reply is not rejected for size. Requests travel over HTTPS with no HTTP
            // client credential.
            BasicHttpBinding basicHttpBinding = new BasicHttpBinding();
            #region basic binding ayarları
            basicHttpBinding.Name = "TebServiceSoap";
            basicHttpBinding.CloseTimeout = TimeSpan.Parse(Service.OpenCloseTimeout);
            basicHttpBinding.OpenTimeout = TimeSpan.Parse(Service.OpenCloseTimeout);
            basicHttpBinding.ReceiveTimeout = TimeSpan.Parse(Service.ReceiveSendTimeout);
            basicHttpBinding.SendTimeout = TimeSpan.Parse(Service.ReceiveSendTimeout);
            basicHttpBinding.AllowCookies = false;
            basicHttpBinding.BypassProxyOnLocal = false;
            basicHttpBinding.MaxBufferSize = int.MaxValue;
            basicHttpBinding.MaxBufferPoolSize = int.MaxValue;
            basicHttpBinding.MaxReceivedMessageSize = int.MaxValue;
            basicHttpBinding.MessageEncoding = WSMessageEncoding.Text;
            basicHttpBinding.TextEncoding = System.Text.Encoding.UTF8;
            basicHttpBinding.TransferMode = TransferMode.Buffered;
            basicHttpBinding.UseDefaultWebProxy = true;
            basicHttpBinding.ReaderQuotas.MaxDepth = int.MaxValue;
            basicHttpBinding.ReaderQuotas.MaxStringContentLength = int.MaxValue;
            basicHttpBinding.ReaderQuotas.MaxArrayLength = int.MaxValue;
            basicHttpBinding.ReaderQuotas.MaxBytesPerRead = 4096;
            basicHttpBinding.ReaderQuotas.MaxNameTableCharCount = int.MaxValue;
            basicHttpBinding.Security.Mode = BasicHttpSecurityMode.Transport;
            basicHttpBinding.Security.Transport.ClientCredentialType = HttpClientCredentialType.None;
            basicHttpBinding.Security.Transport.ProxyCredentialType = HttpProxyCredentialType.None;
            basicHttpBinding.Security.Transport.Realm = "";
            basicHttpBinding.Security.Message.ClientCredentialType = BasicHttpMessageCredentialType.UserName;
            basicHttpBinding.Security.Message.AlgorithmSuite = System.ServiceModel.Security.SecurityAlgorithmSuite.Basic256;
            #endregion

            // Below version 4.6, the process-wide protocol is forced to TLS 1.2, which affects
            // every HTTP connection in the process.
            if (FrameworkVersion < 4.6m)
                System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;

            // The built-in endpoint is replaced by HostAddress when it holds non-blank text; an
            // invalid address throws UriFormatException.
            System.ServiceModel.EndpointAddress endpoint = new System.ServiceModel.EndpointAddress(new Uri("https://extws.teb.com.tr/heshar/HesHarSrv"));
            if (!string.IsNullOrEmpty(Service.HostAddress.Trim()))
                endpoint = new System.ServiceModel.EndpointAddress(new Uri(Service.HostAddress.Trim()));

            // A proxy address turns off the default system proxy, and Basic proxy authentication
            // is requested only when a proxy user is also given.
            if (!string.IsNullOrEmpty(_ProxyServer))
            {
                if (!string.IsNullOrEmpty(_ProxyUser))
                    basicHttpBinding.Security.Transport.ProxyCredentialType = HttpProxyCredentialType.Basic;
                else
                    basicHttpBinding.Security.Transport.ProxyCredentialType = HttpProxyCredentialType.None;

                basicHttpBinding.UseDefaultWebProxy = false;
                basicHttpBinding.ProxyAddress = new Uri(_ProxyServer.Trim());
            }

            _client = new TEBWebServicesClient(basicHttpBinding, endpoint);

            // Set under the same two conditions that select the Basic proxy credential type above.
            if (!string.IsNullOrEmpty(_ProxyServer) && !string.IsNullOrEmpty(_ProxyUser))
            {
                _client.ClientCredentials.UserName.UserName = _ProxyUser;
                _client.ClientCredentials.UserName.Password = _ProxyPassword;
            }
        }

        /// <summary>
        /// Replaces the current error with the caption and the exception message under errNo; the
        /// inner exception's message is not included.
        /// </summary>
        public void SystemErrMessage(int errNo, Exception exp)
        {
            ClearErrorMessage();
            string msg = banMessageCaption + Environment.NewLine + exp.Message;
            SetErrorMessage(errNo, msg);
        }

        /// <summary>
        /// Returns 1 when the service reports an error code. It returns 0 once a
        /// "&lt;HAREKETLER&gt;" result has been read, and -1 otherwise, including when the result
        /// is missing, has an unexpected shape or cannot be read.
        /// </summary>
        public int GetOnlineEkstre(HesapFiltre Filtre, List<HesapBakiye> HesapBakiyeList, List<HesapDetay> HesapDetayList)
        {
            // A null response, or a reply failing the checks below, leaves this at -1 with the
            // error message cleared rather than set.
            int errNo = -1;
            ClearErrorMessage();
            try
            {
                // Both lists are emptied first. An exception while reading nodes leaves the rows
                // already added in them.
                HesapBakiyeList.Clear();
                HesapDetayList.Clear();

                // In a custom format "/" stands for the current culture's date separator, so a
                // culture using '.' yields "05.03.yyyy". The Replace turns that into "05/03/yyyy",
                // so either culture sends slash-separated dates.
                string BasTarih = Filtre.BaslangicTarih.ToString("dd/MM/yyyy");
                BasTarih = BasTarih.Replace('.', '/');
                string BttTarih = Filtre.BitisTarih.ToString("dd/MM/yyyy");
                BttTarih = BttTarih.Replace('.', '/');

                string XMLSecure = "p";
                // The query puts the configured account number in FIRMA_AD, the API key in
                // FIRMA_ANAHTAR, and the filter's branch, account number and dates in their own
                // tags. The remaining tags are fixed text.
                string XMLData = "<HESHARSORGU><FIRMA_AD>" + _AccountNumber + "</FIRMA_AD><FIRMA_ANAHTAR>" + _APIKey + "</FIRMA_ANAHTAR><SUBENO>" + Filtre.SubeKod + "</SUBENO><HESNO>" + Filtre.HesapNo + "</HESNO><BASTAR>" + BasTarih + "</BASTAR><BITTAR>" + BttTarih + "</BITTAR><GON_IBAN_EH>E</GON_IBAN_EH><SON_BKY_EH>E</SON_BKY_EH><DEKONTNO_EH>E</DEKONTNO_EH><BLOKE_BKY_EH>E</BLOKE_BKY_EH><SON_HAREKET_KEY></SON_HAREKET_KEY><ALICI_IBAN_EH>E</ALICI_IBAN_EH></HESHARSORGU>";

                // User name, password and API parameter are passed as separate arguments next to
                // the fixed XMLSecure value and the query.
                TEBWebServiceResult accStatementResponse = _client.TEBWebSrv(_UserName, _UserPassword, _APIParam, XMLSecure, XMLData);

                if (accStatementResponse != null)
                {
                    //Sonuç Yok
                    if (!string.IsNullOrEmpty(accStatementResponse.errorCode) && accStatementResponse.errorCode != "00")
                    {
                        string errMsg = accStatementResponse.errorMsg;
                        if (!string.IsNullOrEmpty(accStatementResponse.errorCode))
                            errMsg += " (" + accStatementResponse.errorCode + ")";

                        ClearErrorMessage();
                        string errMsgbanMessageCaption = banMessageCaption + Environment.NewLine + errMsg.Trim();
                        SetErrorMessage(1, errMsgbanMessageCaption);
                        return 1;
                    }

                    //OK
                    string xmlResult = "";
                    // Replies of 34 characters or fewer are ignored. Longer ones lose their first
                    // 9 and last 3 characters: a 40-character reply keeps characters 9 to 36, 28
                    // in all. The remainder must begin with "<HAREKETLER>" to be parsed.
                    if (!string.IsNullOrEmpty(accStatementResponse.outputDataXML) && accStatementResponse.outputDataXML.Length > 34)
                    {
                        xmlResult = accStatementResponse.outputDataXML.Substring(9, accStatementResponse.outputDataXML.Length - 12);
                    }
                    if (xmlResult.StartsWith("<HAREKETLER>"))
                    {
                        // Success is recorded before parsing, but a LoadXml or node failure below
                        // still returns -1 through the catch block.
                        errNo = 0;
                        int detaySX = 0;
                        XmlDocument xdoc = new XmlDocument();
                        xdoc.LoadXml(xmlResult);

                        // One balance row is built from the filter values and SONBKY. A missing
                        // SONBKY node throws, and the call then returns -1 with a message.
                        var hesapBakiyeRow = new HesapBakiye();
                        // The name is an empty string, and IBAN and currency stay unset on this
                        // row.
                        hesapBakiyeRow.SiraNo = 1;
                        hesapBakiyeRow.HesapNo = Filtre.HesapNo;
                        hesapBakiyeRow.HesapAdi = "";
                        hesapBakiyeRow.SubeNo = Filtre.SubeKod;
                        string SonBKY = xdoc.SelectSingleNode("HAREKETLER/SONBKY").InnerText;
                        hesapBakiyeRow.Bakiye = StringiDecimalSayiyaCevir(SonBKY);
                        HesapBakiyeList.Add(hesapBakiyeRow);

                        // The path is relative to the document root, so DETAY nodes elsewhere are
                        // not read. With no DETAY nodes, only the balance row is returned, with
                        // code 0.
                        XmlNodeList detayNodeList = xdoc.SelectNodes("HAREKETLER/DETAYLAR/DETAY");
                        if (detayNodeList != null && detayNodeList.Count > 0)
                        {
                            foreach (XmlNode detItem in detayNodeList)
                            {
                                // Every listed child must exist in each DETAY node. A missing one
                                // makes SelectSingleNode return null, the InnerText access throws,
                                // and the call returns -1.
                                string HAREKET_KEY = detItem.SelectSingleNode("HAREKET_KEY").InnerText;
                                string ISLEM_TAR = detItem.SelectSingleNode("ISLEM_TAR").InnerText;
                                string BA = detItem.SelectSingleNode("BA").InnerText;
                                string PARAKOD = detItem.SelectSingleNode("PARAKOD").InnerText;
                                string TUTAR = detItem.SelectSingleNode("TUTAR").InnerText;
                                string ACIKLAMA = detItem.SelectSingleNode("ACIKLAMA").InnerText;
                                string MUSTERI_REF = detItem.SelectSingleNode("MUSTERI_REF").InnerText;
                                string GONDEREN_AD = detItem.SelectSingleNode("GONDEREN_AD").InnerText;
                                string GONDEREN_BANKA = detItem.SelectSingleNode("GONDEREN_BANKA").InnerText;
                                string GONDEREN_SUBE = detItem.SelectSingleNode("GONDEREN_SUBE").InnerText;
                                string GONDEREN_IBAN = detItem.SelectSingleNode("GONDEREN_IBAN").InnerText;
                                string ISLEM_TAR_SAAT = detItem.SelectSingleNode("ISLEM_TAR_SAAT").InnerText;
                                string ANLIK_BKY = detItem.SelectSingleNode("ANLIK_BKY").InnerText;
                                string ISLEM_ACK = detItem.SelectSingleNode("ISLEM_ACK").InnerText;
                                string ISLEM_TUR = detItem.SelectSingleNode("ISLEM_TUR").InnerText;
                                string BORCLU_VKN = detItem.SelectSingleNode("BORCLU_VKN").InnerText;
                                string ALACAKLI_VKN = detItem.SelectSingleNode("ALACAKLI_VKN").InnerText;
                                string ALICI_IBAN = detItem.SelectSingleNode("ALICI_IBAN").InnerText;
                                string DEKONT_NO = detItem.SelectSingleNode("DEKONT_NO").InnerText;

                                var hesapDetayRow = new HesapDetay();
                                detaySX++;
                                hesapDetayRow.SiraNo = detaySX;
                                hesapDetayRow.Banka = _BankName;
                                hesapDetayRow.HesapNo = Filtre.HesapNo;
                                hesapDetayRow.SubeNo = Filtre.SubeKod;
                                hesapDetayRow.TimeStampID = HAREKET_KEY;
                                // IslemTarih combines the date and time text, while VadeTarih and
                                // ValorTarih use the date alone; all three go through
                                // StringiDateTimeCevir with argument 2.
                                hesapDetayRow.IslemTarih = StringiDateTimeCevir(ISLEM_TAR + " " + ISLEM_TAR_SAAT, 2);
                                hesapDetayRow.VadeTarih = StringiDateTimeCevir(ISLEM_TAR, 2);
                                hesapDetayRow.ValorTarih = StringiDateTimeCevir(ISLEM_TAR, 2);

                                // BA "A" makes a type 1 row, and any other value, empty included,
                                // makes type 2. The amount is converted the same way in both
                                // cases, so direction is carried only by TutarTip.
                                if (BA == "A")
                                {
                                    hesapDetayRow.Tutar = StringiDecimalSayiyaCevir(TUTAR);
                                    hesapDetayRow.TutarTip = 1;
                                }
                                else
                                {
                                    hesapDetayRow.Tutar = StringiDecimalSayiyaCevir(TUTAR);
                                    hesapDetayRow.TutarTip = 2;
                                }
                                hesapDetayRow.Bakiye = StringiDecimalSayiyaCevir(ANLIK_BKY);

                                // Currency names containing "tl", "try", "turk" or "türk" in lower
                                // case are stored as a single space. An empty PARAKOD leaves
                                // DovizKod unset.
                                if (!string.IsNullOrEmpty(PARAKOD))
                                {
                                    string dovKod = PARAKOD.ToLower();
                                    if (dovKod.Contains("tl") || dovKod.ToLower().Contains("try") || dovKod.Contains("turk") || dovKod.ToLower().Contains("türk"))
                                        hesapDetayRow.DovizKod = " ";
                                    else
                                        hesapDetayRow.DovizKod = PARAKOD;
                                }

                                hesapDetayRow.DovizTur = " ";
                                hesapDetayRow.DovizKur = 0;
                                hesapDetayRow.DovizTutar = 0;

                                hesapDetayRow.IslemTip = ISLEM_TUR;
                                hesapDetayRow.IslemAciklama = ISLEM_ACK;
                                hesapDetayRow.IslemSiraNo = detaySX;
                                hesapDetayRow.DekontNo = DEKONT_NO;
                                // Text over 255 characters is cut and then trimmed, so it may end
                                // up shorter. Shorter non-empty text is only trimmed, and empty
                                // text leaves Aciklama unset.
                                if (ACIKLAMA.Length > 255)
                                {
                                    hesapDetayRow.Aciklama = ACIKLAMA.Substring(0, 255).Trim();
                                }
                                else
                                {
                                    if (ACIKLAMA.Length > 0)
                                        hesapDetayRow.Aciklama = ACIKLAMA.Trim();
                                }

                                if (!string.IsNullOrEmpty(MUSTERI_REF))
                                    hesapDetayRow.ReferansNo = MUSTERI_REF;
                                // Type 1 rows take BORCLU_VKN and the GONDEREN_ fields as sender
                                // data. Identity text of 10 characters goes to the VKN field, 11
                                // to the TCKN field, and any other non-empty length to VKN.
                                if (hesapDetayRow.TutarTip == 1)//Gönderici
                                {
                                    if (!string.IsNullOrEmpty(BORCLU_VKN))
                                    {
                                        if (BORCLU_VKN.Length == 10) hesapDetayRow.GondericiVKN = BORCLU_VKN;
                                        if (BORCLU_VKN.Length == 11) hesapDetayRow.GondericiTCKN = BORCLU_VKN;
                                        if (BORCLU_VKN.Length != 10 && BORCLU_VKN.Length != 11) hesapDetayRow.GondericiVKN = BORCLU_VKN;
                                    }

                                    if (!string.IsNullOrEmpty(GONDEREN_IBAN))
                                    {
                                        hesapDetayRow.GondericiIBAN = GONDEREN_IBAN;
                                    }

                                    if (!string.IsNullOrEmpty(GONDEREN_AD))
                                    {
                                        hesapDetayRow.GondericiUnvan = GONDEREN_AD;
                                    }
                                    if (!string.IsNullOrEmpty(GONDEREN_BANKA))
                                    {
                                        hesapDetayRow.GondericiBanka = GONDEREN_BANKA;
                                    }
                                    if (!string.IsNullOrEmpty(GONDEREN_SUBE))
                                    {
                                        hesapDetayRow.GondericiSube = GONDEREN_SUBE;
                                    }
                                }
                                else//Alıcı
                                {
                                    // Type 2 rows take ALACAKLI_VKN and ALICI_IBAN, and fill the
                                    // Alici name, bank and branch from the GONDEREN_ nodes, with
                                    // the same length rule for identity text.
                                    if (!string.IsNullOrEmpty(ALACAKLI_VKN))
                                    {
                                        if (ALACAKLI_VKN.Length == 10) hesapDetayRow.AliciVKN = ALACAKLI_VKN;
                                        if (ALACAKLI_VKN.Length == 11) hesapDetayRow.AliciTCKN = ALACAKLI_VKN;
                                        if (ALACAKLI_VKN.Length != 10 && ALACAKLI_VKN.Length != 11) hesapDetayRow.AliciVKN = ALACAKLI_VKN;
                                    }

                                    if (!string.IsNullOrEmpty(ALICI_IBAN))
                                    {
                                        hesapDetayRow.AliciIBAN = ALICI_IBAN;
                                    }

                                    if (!string.IsNullOrEmpty(GONDEREN_AD))
                                    {
                                        hesapDetayRow.AliciUnvan = GONDEREN_AD;
                                    }
                                    if (!string.IsNullOrEmpty(GONDEREN_BANKA))
                                    {
                                        hesapDetayRow.AliciBanka = GONDEREN_BANKA;
                                    }
                                    if (!string.IsNullOrEmpty(GONDEREN_SUBE))
                                    {
                                        hesapDetayRow.AliciSube = GONDEREN_SUBE;
                                    }
                                }

                                HesapDetayList.Add(hesapDetayRow);
                            }
                        }

                    }
                }
            }
            catch (Exception exp)
            {
                // Any exception from the call, XML parsing or value conversion returns -1 with the
                // exception message.
                errNo = -1;
                SystemErrMessage(errNo, exp);
            }
            return errNo;
        }

    }
}
