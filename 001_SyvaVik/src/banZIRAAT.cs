/*
 * Fetches an account statement from a SOAP web service and maps the reply into the caller's
 * HesapBakiye and HesapDetay lists. The service takes the user name, password, account and date
 * range as plain method arguments. GetInstance creates a new object whose constructor copies the
 * service parameters into static fields and builds an HTTPS BasicHttpBinding, an endpoint and an
 * optional proxy for the generated client. GetOnlineEkstre checks the date range, makes one
 * HesapEkstre call and checks the reply's error fields. It then converts each account and its
 * movements, optionally keeping only one IBAN. Errors go to Entegrator's shared error message,
 * with exceptions formatted by SystemErrMessage.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Net;
using System.Text;

using SyvaVik.wsZIRAAT;

namespace SyvaVik
{
    using static Entegrator;

    /// <summary>
    /// Settings live in static fields, so each construction overwrites the values seen by all
    /// instances.
    /// </summary>
    class banZIRAAT
    {
        private HesapHareketleriSoapClient _client;

        /// <summary>
        /// Replaced on every GetInstance call; no object is reused.
        /// </summary>
        private static banZIRAAT instance = null;
        private static string banMessageCaption = "Ziraat Bankası::Hata ";

        private static SERVICE_NAME _BankName;
        private static string _AccountNumber;

        /// <summary>
        /// Passed as arguments to HesapEkstre rather than as transport credentials.
        /// </summary>
        private static string _UserName;
        private static string _UserPassword;

        private static string _ProxyServer;
        private static string _ProxyUser;
        private static string _ProxyPassword;

        /// <summary>
        /// Clears any pending error message and returns a newly built object.
        /// </summary>
        public static banZIRAAT GetInstance(ServiceParam Service)
        {
            Entegrator.ClearErrorMessage();
            instance = null;
            instance = new banZIRAAT(Service);
            return instance;
        }
        /// <summary>
        /// The trimmed string members of Service, HostAddress among them, must be non-null, or the
        /// constructor throws.
        /// </summary>
        public banZIRAAT(ServiceParam Service)
        {
            _BankName = Service.BankName;
            _AccountNumber = Service.AccountNumber;

            _UserName = Service.UserName.Trim();
            _UserPassword = Service.UserPassword;
            _ProxyServer = Service.ProxyServer.Trim();
            _ProxyUser = Service.ProxyUser.Trim();
            _ProxyPassword = Service.ProxyPassword;

            BasicHttpBinding myHttpBinding = new BasicHttpBinding();
            myHttpBinding.Name = "ZiraatAccountServiceSoap";
            // TimeSpan format strings, e.g. "00:00:30" for thirty seconds; a bad string throws
            // FormatException here.
            myHttpBinding.CloseTimeout = TimeSpan.Parse(Service.OpenCloseTimeout);
            myHttpBinding.OpenTimeout = TimeSpan.Parse(Service.OpenCloseTimeout);
            myHttpBinding.ReceiveTimeout = TimeSpan.Parse(Service.ReceiveSendTimeout);
            myHttpBinding.SendTimeout = TimeSpan.Parse(Service.ReceiveSendTimeout);
            myHttpBinding.AllowCookies = false;
            myHttpBinding.BypassProxyOnLocal = false;
            // Limits are raised to int.MaxValue, so long statements are not cut off by the default
            // quotas.
            myHttpBinding.MaxBufferSize = 2147483647; //default:65536 
            myHttpBinding.MaxBufferPoolSize = 2147483647; //default=524288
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

            // Changes the process-wide protocol setting on older frameworks, which affects every
            // HTTP connection in the process.
            if (Entegrator.FrameworkVersion < 4.6M)
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
            EndpointAddress defaultEnvelopeAddress = new EndpointAddress(new Uri("https://hesap.ziraatbank.com.tr/HEK_NKYWS/HesapHareketleri.asmx"));

            // A non-blank HostAddress replaces the built-in endpoint.
            if (!string.IsNullOrEmpty(Service.HostAddress.Trim()))
                defaultEnvelopeAddress = new EndpointAddress(new Uri(Service.HostAddress.Trim()));

            // With a proxy address the system default proxy is turned off; Basic proxy
            // authentication is used only when a proxy user is given.
            if (!string.IsNullOrEmpty(_ProxyServer))
            {
                if (!string.IsNullOrEmpty(_ProxyUser))
                    myHttpBinding.Security.Transport.ProxyCredentialType = HttpProxyCredentialType.Basic;
                else
                    myHttpBinding.Security.Transport.ProxyCredentialType = HttpProxyCredentialType.None;
                myHttpBinding.UseDefaultWebProxy = false;
                myHttpBinding.ProxyAddress = new Uri(_ProxyServer.Trim());
            }

            _client = new HesapHareketleriSoapClient(myHttpBinding, defaultEnvelopeAddress);

            // Proxy user name and password are attached only when both a proxy address and a proxy
            // user are set.
            if (!string.IsNullOrEmpty(_ProxyServer) && !string.IsNullOrEmpty(_ProxyUser))
            {
                _client.ClientCredentials.UserName.UserName = _ProxyUser;
                _client.ClientCredentials.UserName.Password = _ProxyPassword;
            }
        }

        /// <summary>
        /// Combines the caption, the exception message and any inner exception message, then stores
        /// the result under errNo.
        /// </summary>
        public void SystemErrMessage(int errNo, Exception exp)
        {
            Entegrator.ClearErrorMessage();
            string errMessage = banMessageCaption + Environment.NewLine + exp.Message;

            if (exp.InnerException != null)
                errMessage += Environment.NewLine + exp.InnerException.Message;

            Entegrator.SetErrorMessage(errNo, errMessage);
        }
        /// <summary>
        /// Clears both lists. Returns 0 when the reply has a balance array, and 1 for a too-long
        /// range or a service error, with the message set. Returns -1 on an exception or a null
        /// reply. Rows added before an exception stay in the lists.
        /// </summary>
        public int GetOnlineEkstre(HesapFiltre Filtre, List<HesapBakiye> HesapBakiyeList, List<HesapDetay> HesapDetayList)
        {
            int iStatus = -1;
           Entegrator.ClearErrorMessage();
            try
            {
                HesapBakiyeList.Clear();
                HesapDetayList.Clear();

                string _userName = _UserName;
                string _userPassword = _UserPassword;
                string _hesapno = _AccountNumber;
                // Dates go to the service as eight digits in day, month, year order.
                string _startDate = Filtre.BaslangicTarih.ToString("ddMMyyyy");
                string _endDate = Filtre.BitisTarih.ToString("ddMMyyyy");

                // A start after the end is moved to the end date, so one day is queried.
                if (Filtre.BaslangicTarih.Date > Filtre.BitisTarih.Date)
                    _startDate = _endDate;

                // The span is measured in whole days on the original dates. The 1st to the 31st of
                // a month is 30 days and passes, while one day more is rejected before any call is
                // made. An inverted range gives a negative span and passes.
                if ((Filtre.BitisTarih.Date - Filtre.BaslangicTarih.Date).Days > 30)
                {
                    string errorMessage = "iki tarih arası fark (30) günü geçemez!.";
                    Entegrator.ClearErrorMessage();
                    errorMessage = banMessageCaption + Environment.NewLine + errorMessage.Trim();
                    Entegrator.SetErrorMessage(1, errorMessage);
                    return 1;
                }

                // The client is opened and closed around the single call, so the mapping below
                // runs after the connection is closed.
                _client.Open();
                HareketlerBakiye kk = _client.HesapEkstre(_userName, _userPassword, _hesapno, _startDate, _endDate);
                _client.Close();

                if (kk != null)
                {
                    // Success needs both the code "00" and a description containing "Hata Yok"; a
                    // null description throws here and the call returns -1.
                    if (kk.hataKodu != "00" || !kk.hataAciklamasi.Contains("Hata Yok"))
                    {
                        string resHataAciklama = kk.hataAciklamasi;
                        if (!string.IsNullOrEmpty(kk.hataKodu))
                            resHataAciklama += " (" + kk.hataKodu + ")";

                        Entegrator.ClearErrorMessage();
                        string errorMessage = banMessageCaption + Environment.NewLine + resHataAciklama.Trim();
                        Entegrator.SetErrorMessage(1, errorMessage);
                        return 1;
                    }

                    if (kk.Bakiye != null)
                    {
                        // Set to 0 as soon as a balance array exists, even if no account survives
                        // the IBAN filter.
                        iStatus = 0;
                        int iRow = 0;
                        foreach (HareketlerBakiyeHesap _nesne in kk.Bakiye)
                        {
                            // When the filter has an IBAN, other accounts are skipped; iRow counts
                            // only the kept accounts, so SiraNo has no gaps.
                            if (!string.IsNullOrEmpty(Filtre.HesapIBAN.Trim()) && Filtre.HesapIBAN.Trim() != _nesne.HesapNo)
                            {
                                continue;
                            }

                            HesapBakiye _hbakiye = new HesapBakiye();
                            iRow++;
                            _hbakiye.SiraNo = iRow;
                            _hbakiye.HesapIBAN = _nesne.HesapNo;
                            // The reply's HesapNo holds the IBAN, and the 12 characters from index
                            // 14 become the account number, so a 26-character value gives its last
                            // 12. A shorter value throws and the call returns -1.
                            _hbakiye.HesapNo = _nesne.HesapNo.Substring(14, 12);
                            _hbakiye.Bakiye = Entegrator.StringiDecimalSayiyaCevir(_nesne.CariBakiye);
                            // Types containing tl, try, turk or türk in any case become a single
                            // space, and other values are kept; a null or empty type leaves
                            // DovizKod unset.
                            if (!string.IsNullOrEmpty(_nesne.DovizTipi))
                            {
                                string dovtip = _nesne.DovizTipi.ToLower();
                                if (dovtip.Contains("tl") || dovtip.ToLower().Contains("try") || dovtip.Contains("turk") || dovtip.ToLower().Contains("türk"))
                                    _hbakiye.DovizKod = " ";
                                else
                                    _hbakiye.DovizKod = _nesne.DovizTipi;
                            }
                            _hbakiye.SubeNo = _nesne.subeKodu;
                            _hbakiye.SubeAdi = _nesne.SubeAdi;
                            HesapBakiyeList.Add(_hbakiye);

                            if (_nesne.Detay != null)
                            {
                                // Numbering restarts at 1 for each account and also serves as
                                // IslemSiraNo below.
                                int detRow = 0;
                                foreach (HareketlerBakiyeHesapHareketlerDetay _detay in _nesne.Detay)
                                {
                                    HesapDetay detay = new HesapDetay();
                                    detRow++;
                                    detay.SiraNo = detRow;
                                    detay.Banka = _BankName;
                                    detay.SubeNo = _nesne.subeKodu;
                                    detay.SubeAdi = _nesne.SubeAdi;
                                    detay.HesapIBAN = _nesne.HesapNo;
                                    detay.HesapNo = _hbakiye.HesapNo; detay.HesapAdi = " ";

                                    detay.TimeStampID = _detay.TimeStamp;
                                    detay.IslemTarih = _detay.IslemZamani;
                                    // Both the due date and the value date are taken from the
                                    // Valor field.
                                    detay.VadeTarih = Entegrator.StringiDateTimeCevir(_detay.Valor,1);
                                    detay.ValorTarih = Entegrator.StringiDateTimeCevir( _detay.Valor,1);
                                    // "A" after trimming means TutarTip 1 and anything else 2; the
                                    // amount is copied unchanged either way.
                                    if (_detay.BorcAlacak.Trim()== "A")
                                    {
                                        detay.Tutar = Entegrator.StringiDecimalSayiyaCevir(_detay.Tutar); 
                                        detay.TutarTip = 1;
                                    }
                                    else
                                    {
                                        detay.Tutar = Entegrator.StringiDecimalSayiyaCevir(_detay.Tutar);
                                        detay.TutarTip = 2;
                                    }
                                    detay.Bakiye = Entegrator.StringiDecimalSayiyaCevir(_detay.Bakiye); 
                                    
                                    // The account's currency rule is applied again to each
                                    // movement.
                                    if (!string.IsNullOrEmpty(_nesne.DovizTipi))
                                    {
                                        string dovtip = _nesne.DovizTipi.ToLower();
                                        if (dovtip.Contains("tl") || dovtip.ToLower().Contains("try") || dovtip.Contains("turk") || dovtip.ToLower().Contains("türk"))
                                            detay.DovizKod = " ";
                                        else
                                            detay.DovizKod = _nesne.DovizTipi;
                                    }
                                    detay.DovizTur = " "; detay.DovizKur = 0; detay.DovizTutar = 0;

                                    detay.IslemTip = _detay.IslemKodu;
                                    detay.IslemAciklama = _detay.IslemAciklama;
                                    detay.IslemSiraNo = detRow;
                                    // The service's TimeStamp serves both as the row id and as the
                                    // receipt number.
                                    detay.DekontNo = _detay.TimeStamp;
                                    // The description is limited to 255 characters.
                                    if (_detay.Aciklama != null && _detay.Aciklama.Length > 255)
                                    {
                                        detay.Aciklama = _detay.Aciklama.Substring(0, 255);
                                    }
                                    else
                                    {
                                        detay.Aciklama = _detay.Aciklama;
                                    }
                                    // An all-zero reference is skipped, and other references lose
                                    // their colons and outer spaces, e.g. "REF:12 " becomes
                                    // "REF12". A null reference throws and the call returns -1.
                                    if (_detay.Referans != "00000000") detay.ReferansNo = _detay.Referans.Replace(":", "").Trim();
                                    // An all-zero tax number is ignored. A 10-character number
                                    // goes to the VKN field, an 11-character one to TCKN and any
                                    // other length to VKN. TutarTip 1 fills the sender side and 2
                                    // the receiver side.
                                    if (_detay.musteriVergiNumarasi != "0000000000")
                                    {
                                        if (detay.TutarTip == 1)
                                        {
                                            if (!string.IsNullOrEmpty(_detay.musteriVergiNumarasi))
                                            {
                                                if (_detay.musteriVergiNumarasi.Length == 10) detay.GondericiVKN = _detay.musteriVergiNumarasi;
                                                if (_detay.musteriVergiNumarasi.Length == 11) detay.GondericiTCKN = _detay.musteriVergiNumarasi;
                                                if (_detay.musteriVergiNumarasi.Length != 10 && _detay.musteriVergiNumarasi.Length != 11) detay.GondericiVKN = _detay.musteriVergiNumarasi;
                                            }
                                        }
                                        else
                                        {
                                            if (!string.IsNullOrEmpty(_detay.musteriVergiNumarasi))
                                            {
                                                if (_detay.musteriVergiNumarasi.Length == 10) detay.AliciVKN = _detay.musteriVergiNumarasi;
                                                if (_detay.musteriVergiNumarasi.Length == 11) detay.AliciTCKN = _detay.musteriVergiNumarasi;
                                                if (_detay.musteriVergiNumarasi.Length != 10 && _detay.musteriVergiNumarasi.Length != 11) detay.AliciVKN = _detay.musteriVergiNumarasi;
                                            }
                                        }
                                    }

                                    // The service's transaction type text is kept in OzelNot1.
                                    detay.OzelNot1 = _detay.IslemTipi;
                                    HesapDetayList.Add(detay);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception exp)
            { iStatus = -1; SystemErrMessage(iStatus, exp); }

            return iStatus;
        }

    }

}
