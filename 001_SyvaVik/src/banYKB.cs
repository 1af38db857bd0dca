/*
 * Queries an account-transaction SOAP service for a date range and turns the reply into
 * HesapBakiye balance rows and HesapDetay movement rows, written into lists the caller supplies.
 * GetInstance builds a new object on every call. The constructor copies the service parameters
 * into static fields and sets up an HTTPS BasicHttpBinding, an endpoint and an optional proxy for
 * the generated client. GetOnlineEkstre opens the client and adds a WS-Security UsernameToken
 * header inside an operation context. It then sends one sorgula request and maps each returned
 * account and its movements. Failures go to Entegrator's shared error message, taken either from
 * the service's error fields or, for a caught exception, from SystemErrMessage.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.ServiceModel.Configuration;
using System.ServiceModel.Channels;
using System.Net;
using System.Security.Cryptography.X509Certificates;

using System.Text;
using System.Xml;

using SyvaVik.wsYKB;

namespace SyvaVik
{
    using static Entegrator;

    class banYKB
    {
        /// <summary>
        /// Generated SOAP client built in the constructor and opened by each GetOnlineEkstre call.
        /// </summary>
        private EhoAccountTransactionServiceClient _client;

        /// <summary>
        /// Holds only the object most recently made by GetInstance; it is replaced on every call
        /// and never reused.
        /// </summary>
        private static banYKB instance = null;
        /// <summary>
        /// Prefix placed before every error text this class reports.
        /// </summary>
        private static string banMessageCaption = "Yapı Kredi Bankası::Hata ";

        /// <summary>
        /// These fields are static, so each new object overwrites the values used by any earlier
        /// one.
        /// </summary>
        private static SERVICE_NAME _BankName;
        private static string _AccountNumber;

        /// <summary>
        /// Sent inside the WS-Security UsernameToken header, not as HTTP credentials.
        /// </summary>
        private static string _UserName;
        private static string _UserPassword;

        /// <summary>
        /// A non-empty proxy address switches the binding from the system default proxy to this
        /// one.
        /// </summary>
        private static string _ProxyServer;
        private static string _ProxyUser;
        private static string _ProxyPassword;
        /// <summary>
        /// Clears any pending error message and returns a freshly built object, so changed service
        /// parameters take effect on the next call.
        /// </summary>
        public static banYKB GetInstance(ServiceParam Service)
        {
            Entegrator.ClearErrorMessage();
            instance = null;
            instance = new banYKB(Service);
            return instance;
        }
        /// <summary>
        /// Precondition: the string members of Service that are trimmed here, HostAddress among
        /// them, must not be null, or construction throws before the client is made.
        /// </summary>
        public banYKB(ServiceParam Service)
        {
            _BankName = Service.BankName;
            _AccountNumber = Service.AccountNumber;

            _UserName = Service.UserName.Trim();
            _UserPassword = Service.UserPassword;
            _ProxyServer = Service.ProxyServer.Trim();
            _ProxyUser = Service.ProxyUser.Trim();
            _ProxyPassword = Service.ProxyPassword;

            BasicHttpBinding myHttpBinding = new BasicHttpBinding();
            myHttpBinding.Name = "YKBAccountServiceSoap";
            // The timeout strings use TimeSpan format, e.g. "00:01:00" gives one minute for both
            // open and close; an unparsable string throws FormatException here.
            myHttpBinding.CloseTimeout = TimeSpan.Parse(Service.OpenCloseTimeout);
            myHttpBinding.OpenTimeout = TimeSpan.Parse(Service.OpenCloseTimeout);
            myHttpBinding.ReceiveTimeout = TimeSpan.Parse(Service.ReceiveSendTimeout);
            myHttpBinding.SendTimeout = TimeSpan.Parse(Service.ReceiveSendTimeout);
            myHttpBinding.AllowCookies = false;
            myHttpBinding.BypassProxyOnLocal = false;
            // Buffer and message limits are raised to int.MaxValue, so large statements with many
            // movements are not rejected by the default quotas.
            myHttpBinding.MaxBufferSize = 2147483647; //default:65536 
            myHttpBinding.MaxBufferPoolSize = 524288; //default=524288
            myHttpBinding.MaxReceivedMessageSize = 2147483647;
            myHttpBinding.MessageEncoding = WSMessageEncoding.Text;
            myHttpBinding.TextEncoding = System.Text.Encoding.UTF8; //default:Encoding.UTF8(Encoding.UTF8).
            myHttpBinding.TransferMode = TransferMode.Buffered;
            myHttpBinding.UseDefaultWebProxy = true;
            //limits
            myHttpBinding.ReaderQuotas.MaxDepth = 2147483647;//default=32
            myHttpBinding.ReaderQuotas.MaxStringContentLength = 2147483647;//default=8192
            myHttpBinding.ReaderQuotas.MaxArrayLength = 2147483647;//default:16384
            myHttpBinding.ReaderQuotas.MaxBytesPerRead = 4096;
            myHttpBinding.ReaderQuotas.MaxNameTableCharCount = 2147483647;//default=16384

            //#Region security 
            myHttpBinding.Security.Mode = BasicHttpSecurityMode.Transport;
            myHttpBinding.Security.Transport.ClientCredentialType = HttpClientCredentialType.None;
            myHttpBinding.Security.Transport.ProxyCredentialType = HttpProxyCredentialType.None;
            myHttpBinding.Security.Transport.Realm = "";
            myHttpBinding.Security.Message.ClientCredentialType = BasicHttpMessageCredentialType.Certificate;
            myHttpBinding.Security.Message.AlgorithmSuite = System.ServiceModel.Security.SecurityAlgorithmSuite.Basic256;

            // ServicePointManager is process-wide, so on older frameworks this forces TLS 1.2 for
            // every HTTP connection in the process, not just this client.
            if (Entegrator.FrameworkVersion < 4.6M)
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
            EndpointAddress defaultEnvelopeAddress = new EndpointAddress(new Uri("https://dpextprd.yapikredi.com.tr/Hmn/EhoAccountTransactionService"));

            // A non-blank HostAddress replaces the built-in endpoint, with surrounding spaces
            // removed first.
            if (!string.IsNullOrEmpty(Service.HostAddress.Trim()))
                defaultEnvelopeAddress = new EndpointAddress(new Uri(Service.HostAddress.Trim()));

            // Basic proxy authentication is chosen only when a proxy user is given; the matching
            // user name and password are set on the client after it is created.
            if (!string.IsNullOrEmpty(_ProxyServer))
            {
                if (!string.IsNullOrEmpty(_ProxyUser))
                    myHttpBinding.Security.Transport.ProxyCredentialType = HttpProxyCredentialType.Basic;
                else
                    myHttpBinding.Security.Transport.ProxyCredentialType = HttpProxyCredentialType.None;
                myHttpBinding.UseDefaultWebProxy = false;
                myHttpBinding.ProxyAddress = new Uri(_ProxyServer.Trim());
            }

            _client = new EhoAccountTransactionServiceClient(myHttpBinding, defaultEnvelopeAddress);
            
            // Replaces the endpoint's contract with one described from the service interface type
            // before the client is used.
            ContractDescription contract = ContractDescription.GetContract(typeof(IEhoAccountTransactionService));
            _client.Endpoint.Contract = contract;

            // Proxy credentials are applied only when both a proxy address and a proxy user are
            // present.
            if (!string.IsNullOrEmpty(_ProxyServer) && !string.IsNullOrEmpty(_ProxyUser))
            {
                _client.ClientCredentials.UserName.UserName = _ProxyUser;
                _client.ClientCredentials.UserName.Password = _ProxyPassword;
            }
        }

        /// <summary>
        /// Builds the error text from the exception message and adds Turkish hints for two known
        /// service faults. It then appends the inner exception message, if there is one, and stores
        /// the result under errNo through Entegrator.
        /// </summary>
        public void SystemErrMessage(int errNo, Exception exp)
        {
            Entegrator.ClearErrorMessage();
            string errMessage = banMessageCaption + Environment.NewLine + exp.Message;
            if (exp.Message.Contains("Error: Authentication Failure"))
            {
                errMessage += Environment.NewLine + "Kullanıcı bilgileri hatalı veya erişim sağlanamadı.!";
            }
            // This fault text appears when the service is called too often; the added hint says
            // calls must be at least one minute apart.
            if (exp.Message.Contains("Replay filter setting reject"))
            {
                errMessage += Environment.NewLine +
                    "Servis çağırma sıklığı (1) dakikadan az olamaz." + Environment.NewLine + 
                    "lütfen servisi (1) dakikada bir veya daha uzun bir aralık ile çağırınız.";
            }

            if (exp.InnerException != null)
                errMessage += Environment.NewLine + exp.InnerException.Message;

            Entegrator.SetErrorMessage(errNo, errMessage);
        }
        /// <summary>
        /// Clears both lists, then fills them from one service call. Returns 0 when the reply holds
        /// an account list, and 1 when the service reports an error code, with the error message
        /// set. Returns -1 on any exception or when the reply or its account list is missing. An
        /// exception part-way through leaves the rows added so far in the lists.
        /// </summary>
        public int GetOnlineEkstre(HesapFiltre Filtre, List<HesapBakiye> HesapBakiyeList, List<HesapDetay> HesapDetayList)
        {
            int iStatus = -1;
            Entegrator.ClearErrorMessage();
            try
            {
                HesapBakiyeList.Clear();
                HesapDetayList.Clear();
                _client.Open();
                using (ChannelFactory<IEhoAccountTransactionService> chnlFactory = new ChannelFactory<IEhoAccountTransactionService>(_client.Endpoint))
                {

                    // The scope makes OperationContext.Current refer to the client's channel, so
                    // the header added below travels with the sorgula call made inside this block.
                    using (OperationContextScope opscope = new OperationContextScope((IContextChannel)_client.InnerChannel))
                    {
                        XmlDocument soapEnvelopeXml = new XmlDocument();
                        XmlElement el1 = null;
                        XmlElement el2 = null;

                        string rsWSSEnamespace = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd";
                        string rsUtilnamespace = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd";

                        // Builds a WS-Security Security element holding a UsernameToken with the
                        // user name, a plain-text password, and fixed Nonce and Created values.
                        XmlElement secElement = soapEnvelopeXml.CreateElement("wsse", "Security", rsWSSEnamespace);
                        secElement.SetAttribute("xmlns:wsse", rsWSSEnamespace);
                        secElement.SetAttribute("xmlns:wsu", rsUtilnamespace);
                        el1 = soapEnvelopeXml.CreateElement("wsse", "UsernameToken", rsWSSEnamespace);
                        el1.SetAttribute("Id", "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd",
                                                  "UsernameToken-45CDC07EE28D313D79160892189389013");
                        secElement.AppendChild(el1);
                        el2 = soapEnvelopeXml.CreateElement("wsse", "Username", rsWSSEnamespace);
                        el2.InnerText = _UserName;
                        el1.AppendChild(el2);
                        el2 = soapEnvelopeXml.CreateElement("wsse", "Password", rsWSSEnamespace);
                        // The PasswordText type means the password is sent as it is, not as a
                        // digest.
                        el2.SetAttribute("Type", "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-username-token-profile-1.0#PasswordText");
                        el2.InnerText = _UserPassword;
                        el1.AppendChild(el2);
                        el2 = soapEnvelopeXml.CreateElement("wsse", "Nonce", rsWSSEnamespace);
                        el2.SetAttribute("EncodingType", "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-soap-message-security-1.0#Base64Binary");
                        el2.InnerText = "RgRCbVdzihZSVWIR4knkfw==";
                        el1.AppendChild(el2);
                        el2 = soapEnvelopeXml.CreateElement("wsu", "Created", rsUtilnamespace);
                        el2.InnerText = "2020-12-25T18:44:53.890Z";
                        el1.AppendChild(el2);
                        // mustUnderstand is false, so the service is not required to reject the
                        // message if it does not process this header.
                        MessageHeader sh =
                                MessageHeader.CreateHeader(
                                                          "soapenv",
                                                          rsWSSEnamespace,
                                                          secElement, false
                                                          );
                        OperationContext.Current.OutgoingMessageHeaders.Add(sh);


                        requestEhoAccountTransaction _param = new requestEhoAccountTransaction();

                        // Dates go out as eight digits, year first, with times 0000 and 2359, so
                        // the whole of the first and the last day is covered.
                        _param.baslangicTarih = Filtre.BaslangicTarih.ToString("yyyyMMdd");
                        _param.baslangicSaat = "0000";
                        _param.bitisTarih = Filtre.BitisTarih.ToString("yyyyMMdd");
                        _param.bitisSaat = "2359";
                        // The configured AccountNumber is sent as the firm code, while the account
                        // number itself comes from the filter.
                        _param.firmaKodu = _AccountNumber;
                        _param.hesapNo = Filtre.HesapNo;
                        _param.dovizKodu = Filtre.DovizKod;

                        // If the start day is after the end, the end is set to the start, so a
                        // single day is queried instead of an inverted range.
                        if (Filtre.BaslangicTarih.Date > Filtre.BitisTarih)
                            _param.bitisTarih = _param.baslangicTarih;

                        responseEhoAccountTransaction _response = _client.sorgula(_param);
                        if (_response != null)
                        {
                            // Any error code other than the empty string, null included, is
                            // treated as a failure; the code is added in brackets only when it is
                            // neither null nor empty.
                            if (_response.hataKodu != "")
                            {
                                string resHataAciklama = _response.hataAciklamasi;
                                if (!string.IsNullOrEmpty(_response.hataKodu))
                                    resHataAciklama += " (" + _response.hataKodu + ")";

                                Entegrator.ClearErrorMessage(); 
                                string errMessage = banMessageCaption + Environment.NewLine + resHataAciklama.Trim();
                                Entegrator.SetErrorMessage(1, errMessage);
                                return 1;
                            }
                            // iStatus becomes 0 here even when the account array is empty, which
                            // gives success with no rows.
                            if (_response.hesaplar != null && _response.hesaplar.hesap != null)
                            {
                                iStatus = 0;
                                int iRow = 0;
                                foreach (ehoAccountTransactionHesapDTO _hesap in _response.hesaplar.hesap)
                                {

                                    HesapBakiye _hbakiye = new HesapBakiye();
                                    // SiraNo numbers the accounts from 1 in reply order.
                                    iRow++;
                                    _hbakiye.SiraNo = iRow;
                                    _hbakiye.HesapNo = _hesap.hesapNo;
                                    _hbakiye.Bakiye = Entegrator.StringiDecimalSayiyaCevir(_hesap.kapanisBakiyesi);
                                    // Types containing tl, try, turk or türk in any case mark the
                                    // local currency and become a single space. For example, "TRY"
                                    // gives " " while "USD" is kept. A null or empty type leaves
                                    // DovizKod unset.
                                    if (!string.IsNullOrEmpty(_hesap.dovizTipi))
                                    {
                                        string dovtip = _hesap.dovizTipi.ToLower();
                                        if (dovtip.Contains("tl") || dovtip.ToLower().Contains("try") || dovtip.Contains("turk") || dovtip.ToLower().Contains("türk"))
                                            _hbakiye.DovizKod = " ";
                                        else
                                            _hbakiye.DovizKod = _hesap.dovizTipi;
                                    }
                                    _hbakiye.SubeNo = _hesap.subeKodu;
                                    _hbakiye.SubeAdi = _hesap.subeAdi;
                                    HesapBakiyeList.Add(_hbakiye);

                                    if (_hesap.hareketler != null && _hesap.hareketler.hareket != null)
                                    {

                                        // Movement numbering restarts at 1 for each account.
                                        int detRow = 0;
                                        foreach (ehoAccountTransactionHareketDTO _hareket in _hesap.hareketler.hareket)
                                        {
                                            HesapDetay detay = new HesapDetay();
                                            detRow++;
                                            detay.SiraNo = detRow;
                                            // Account fields are copied from the balance row so
                                            // each movement can be matched to its account.
                                            detay.Banka = _BankName;
                                            detay.HesapNo = _hbakiye.HesapNo;
                                            detay.SubeNo = _hbakiye.SubeNo;
                                            detay.SubeAdi = _hbakiye.SubeAdi;
                                            detay.HesapIBAN = _hbakiye.HesapIBAN;
                                            detay.HesapAdi = _hbakiye.HesapAdi;
                                            detay.HesapTipi = _hbakiye.HesapTipi;

                                            detay.TimeStampID = _hareket.hareketKey;
                                            detay.IslemTarih = Entegrator.StringiDateTimeCevir(_hareket.fizikselIslemTarihi, 1);
                                            detay.VadeTarih = Entegrator.StringiDateTimeCevir(_hareket.muhasebeTarihi, 1);
                                            detay.ValorTarih = Entegrator.StringiDateTimeCevir(_hareket.valor, 1);
                                            // Only "A" after trimming gives TutarTip 1; every
                                            // other value, including empty, gives 2. The amount is
                                            // copied unchanged in both cases, so the direction is
                                            // carried by TutarTip alone.
                                            if (_hareket.borcAlacak.Trim() == "A")
                                            {
                                                detay.Tutar = Entegrator.StringiDecimalSayiyaCevir(_hareket.tutar);
                                                detay.TutarTip = 1;
                                            }
                                            else
                                            {
                                                detay.Tutar = Entegrator.StringiDecimalSayiyaCevir(_hareket.tutar);
                                                detay.TutarTip = 2;
                                            }
                                            detay.Bakiye = Entegrator.StringiDecimalSayiyaCevir(_hareket.anlikBakiye);
                                            detay.DovizKod = _hbakiye.DovizKod;
                                            detay.DovizTur = " ";
                                            detay.DovizKur = 0;
                                            detay.DovizTutar = 0;

                                            detay.IslemTip = _hareket.islemTipi;
                                            // The service's sequence text must be numeric: null
                                            // gives 0, while non-numeric text throws and the whole
                                            // call returns -1.
                                            detay.IslemSiraNo = Convert.ToInt32(_hareket.siraNo);
                                            detay.DekontNo = _hareket.dekontNo;
                                            // The description is cut to 255 characters: a
                                            // 300-character text keeps its first 255.
                                            if (_hareket.aciklama != null && _hareket.aciklama.Length > 255)
                                            {
                                                detay.Aciklama = _hareket.aciklama.Substring(0, 255);
                                            }
                                            else
                                            {
                                                detay.Aciklama = _hareket.aciklama;
                                            }
                                            detay.ReferansNo = _hareket.kontratNo;

                                            // The reply has one set of counterparty fields; they
                                            // fill the sender fields for TutarTip 1 and the
                                            // receiver fields otherwise.
                                            if (detay.TutarTip == 1)
                                            {
                                                detay.GondericiUnvan = _hareket.gonderenAd;
                                                detay.GondericiIBAN = _hareket.gonderenIbanNo;
                                                detay.GondericiBanka = _hareket.gonderenBanka;
                                                detay.GondericiSube = _hareket.gonderenSube;
                                                // A 10-character number is stored as VKN and an
                                                // 11-character one as TCKN, e.g. "12345678901" goes
                                                // to TCKN; any other length also falls back to VKN.
                                                if (!string.IsNullOrEmpty(_hareket.karsiHesapVNo))
                                                {
                                                    if (_hareket.karsiHesapVNo.Length == 10) detay.GondericiVKN = _hareket.karsiHesapVNo;
                                                    if (_hareket.karsiHesapVNo.Length == 11) detay.GondericiTCKN = _hareket.karsiHesapVNo;
                                                    if (_hareket.karsiHesapVNo.Length != 10 && _hareket.karsiHesapVNo.Length != 11) detay.GondericiVKN = _hareket.karsiHesapVNo;
                                                }
                                            }
                                            else
                                            {
                                                detay.AliciUnvan = _hareket.gonderenAd;
                                                detay.AliciIBAN = _hareket.gonderenIbanNo;
                                                detay.AliciBanka = _hareket.gonderenBanka;
                                                detay.AliciSube = _hareket.gonderenSube;
                                                if (!string.IsNullOrEmpty(_hareket.karsiHesapVNo))
                                                {
                                                    if (_hareket.karsiHesapVNo.Length == 10) detay.AliciVKN = _hareket.karsiHesapVNo;
                                                    if (_hareket.karsiHesapVNo.Length == 11) detay.AliciTCKN = _hareket.karsiHesapVNo;
                                                    if (_hareket.karsiHesapVNo.Length != 10 && _hareket.karsiHesapVNo.Length != 11) detay.AliciVKN = _hareket.karsiHesapVNo;
                                                }
                                            }

                                            // The three note fields are set only when the service
                                            // sent a value, so their defaults are kept otherwise.
                                            if (_hareket.bilgi != null) detay.OzelNot1 = _hareket.bilgi;
                                            if (_hareket.sorguNo != null) detay.OzelNot2 = _hareket.sorguNo;
                                            if (_hareket.uzunAciklama != null) detay.OzelNot3 = _hareket.uzunAciklama;

                                            HesapDetayList.Add(detay);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                _client.Close();
            }
            catch (Exception exp)
            { iStatus = -1; SystemErrMessage(iStatus, exp); }
            return iStatus;
        }

    }

}
