/*
 * Fetches account balances and account movements from a bank's SOAP web service and maps them into
 * the shared Entegrator.HesapBakiye and Entegrator.HesapDetay records. GetInstance builds a fresh
 * object each time, and the constructor sets up a BasicHttpBinding with timeouts, size quotas,
 * transport security and an optional proxy, then creates the SOAP client kept in _client.
 * GetOnlineEkstre first asks for the customer's account list and filters it by IBAN, account
 * number and currency. For each account it keeps, it then requests the movements in the filter's
 * date range. Errors go to Entegrator's shared error message, either from the bank's result code
 * and message or from a caught exception through SystemErrMessage.
 */
using System;
using System.ServiceModel;
using System.Security.Cryptography.X509Certificates;
using System.Collections.Generic;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Net;
using System.Net.Mail;
using System.Security.Cryptography;
using System.Text;
using SyvaVik.wsALBARAKA;
using SyvaVik;

namespace SyvaVik
{
    /// <summary>
    /// Wraps one configured SOAP client. The credential and proxy settings are static, so
    /// constructing any instance overwrites them for every instance, and GetOnlineEkstre sends
    /// whatever the last constructor stored.
    /// </summary>
    class banALBARAKA
    {
        /// <summary>
        /// Put in front of every error text this class reports, followed by a newline and the
        /// detail.
        /// </summary>
        private static string banMessageCaption = "Albaraka Türk Katılım Bankası::Hata ";

        /// <summary>
        /// Filled only by the constructor from the ServiceParam. _AccountNumber is sent as the
        /// customer number (musteriNo) in both service calls, and _UserName and _UserPassword are
        /// passed as arguments on every call.
        /// </summary>
        private static Entegrator.SERVICE_NAME _BankName;
        private static string _AccountNumber;
        private static string _UserName;
        private static string _UserPassword;
        private static string _ProxyServer;
        private static string _ProxyUser;
        private static string _ProxyPassword;

        /// <summary>
        /// The per-instance client that both service calls go through, built with the binding and
        /// endpoint chosen in the constructor.
        /// </summary>
        private HesapBilgileriServiceSoapClient _client;

        private static banALBARAKA instance = null;
        /// <summary>
        /// Clears the shared error message and always builds a new object; no earlier instance is
        /// ever returned. Exceptions from the constructor are not caught here.
        /// </summary>
        public static banALBARAKA GetInstance(Entegrator.ServiceParam Service)
        {
            Entegrator.ClearErrorMessage();
            instance = null;
            instance = new banALBARAKA(Service);
            return instance;
        }

        /// <summary>
        /// UserName, ProxyServer, ProxyUser and HostAddress on Service must be non-null, because
        /// Trim is called on them. The two timeout strings must be in TimeSpan.Parse format,
        /// otherwise a FormatException reaches the caller.
        /// </summary>
        public banALBARAKA(Entegrator.ServiceParam Service)
        {
            _BankName = Service.BankName;
            _AccountNumber = Service.AccountNumber;
            _UserName = Service.UserName.Trim();
            _UserPassword = Service.UserPassword;
            _ProxyServer = Service.ProxyServer.Trim();
            _ProxyUser = Service.ProxyUser.Trim();
            _ProxyPassword = Service.ProxyPassword;

            BasicHttpBinding basicBinding = new BasicHttpBinding();
            basicBinding.Name = "AlbarakaServiceSoap";
            // One string sets both open and close, and another sets both receive and send. For
            // example, "00:02:00" gives two minutes for each.
            basicBinding.CloseTimeout = TimeSpan.Parse(Service.OpenCloseTimeout);
            basicBinding.OpenTimeout = TimeSpan.Parse(Service.OpenCloseTimeout);
            basicBinding.ReceiveTimeout = TimeSpan.Parse(Service.ReceiveSendTimeout);
            basicBinding.SendTimeout = TimeSpan.Parse(Service.ReceiveSendTimeout);

            basicBinding.AllowCookies = false;
            basicBinding.BypassProxyOnLocal = false;
            // 2147483647 is int.MaxValue, so these limits are effectively lifted. With Buffered
            // transfer, a whole response is held in memory before it is read.
            basicBinding.MaxBufferSize = 2147483647;
            basicBinding.MaxBufferPoolSize = 2147483647;
            basicBinding.MaxReceivedMessageSize = 2147483647;
            basicBinding.MessageEncoding = WSMessageEncoding.Text;
            basicBinding.TextEncoding = Encoding.UTF8;
            basicBinding.TransferMode = TransferMode.Buffered;
            basicBinding.UseDefaultWebProxy = true;

            basicBinding.ReaderQuotas.MaxDepth = 2147483647;
            basicBinding.ReaderQuotas.MaxStringContentLength = 2147483647;
            basicBinding.ReaderQuotas.MaxArrayLength = 2147483647;
            // MaxBytesPerRead is the only reader quota left at a small value (4096); all the
            // others are raised to int.MaxValue.
            basicBinding.ReaderQuotas.MaxBytesPerRead = 4096;
            basicBinding.ReaderQuotas.MaxNameTableCharCount = 2147483647;

            // Transport mode means the call runs over HTTPS, so an address given through
            // HostAddress has to be an https URI.
            basicBinding.Security.Mode = BasicHttpSecurityMode.Transport;
            basicBinding.Security.Transport.ClientCredentialType = HttpClientCredentialType.None;
            basicBinding.Security.Transport.ProxyCredentialType = HttpProxyCredentialType.None;
            basicBinding.Security.Transport.Realm = "";

            basicBinding.Security.Message.ClientCredentialType = BasicHttpMessageCredentialType.UserName;
            basicBinding.Security.Message.AlgorithmSuite = System.ServiceModel.Security.SecurityAlgorithmSuite.Basic256;

            // Changes the process-wide ServicePointManager setting and not only this client, so
            // every later HTTP connection in the process may also use TLS 1.0 to 1.2. It runs only
            // when the configured framework version is below 4.6.
            if (Entegrator.FrameworkVersion < 4.6M)
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;

            EndpointAddress endpoint = new EndpointAddress("https://eservice.albarakaturk.com.tr:10214/invoiceincomingsite/HesapBilgileriService.asmx");
            // When HostAddress holds anything other than blanks, the trimmed value replaces the
            // built-in endpoint entirely.
            if (!string.IsNullOrEmpty(Service.HostAddress.Trim()))
                endpoint = new EndpointAddress(Service.HostAddress.Trim());

            // When a proxy is configured, the system default proxy is turned off and the given
            // address is used instead. ProxyServer must then be an absolute URI, or the Uri
            // constructor throws. Basic proxy authentication is asked for only when a proxy user
            // is set.
            if (!string.IsNullOrEmpty(_ProxyServer))
            {
                if (!string.IsNullOrEmpty(_ProxyUser))
                    basicBinding.Security.Transport.ProxyCredentialType = HttpProxyCredentialType.Basic;
                else
                    basicBinding.Security.Transport.ProxyCredentialType = HttpProxyCredentialType.None;

                basicBinding.UseDefaultWebProxy = false;
                basicBinding.ProxyAddress = new Uri(_ProxyServer.Trim());
            }
            _client = new HesapBilgileriServiceSoapClient(basicBinding, endpoint);
            // The proxy user name and password go into the client's UserName credentials. The bank
            // login is not stored here; it is passed as an argument on each call.
            if (!string.IsNullOrEmpty(_ProxyServer) && !string.IsNullOrEmpty(_ProxyUser))
            {
                _client.ClientCredentials.UserName.UserName = _ProxyUser;
                _client.ClientCredentials.UserName.Password = _ProxyPassword;
            }
        }

        /// <summary>
        /// Replaces any earlier error with the caption, a newline and the exception message, under
        /// the given number. GetOnlineEkstre passes -1.
        /// </summary>
        public void SystemErrMessage(int errNo, Exception exp)
        {
            Entegrator.ClearErrorMessage();
            string errText = banMessageCaption + Environment.NewLine + exp.Message;
            Entegrator.SetErrorMessage(errNo, errText);
        }

        /// <summary>
        /// Return values: -1 means the call failed before any account list arrived or an exception
        /// was thrown, 1 means the bank reported an error, and 0 means success. Both lists are
        /// cleared first, then filled in place. On a return of 1, or on an exception, they keep
        /// whatever was added before the failure.
        /// </summary>
        public int GetOnlineEkstre(Entegrator.HesapFiltre Filtre, List<Entegrator.HesapBakiye> HesapBakiyeList, List<Entegrator.HesapDetay> HesapDetayList)
        {
            // retVal stays -1 until an account list is received. It is set back to -1 when an
            // exception is caught, so that error is reported under -1, and -1 is returned.
            int retVal = -1; Entegrator.ClearErrorMessage();
            // Every exception inside this block becomes a return of -1, including parse failures
            // from the Entegrator helpers or Convert.ToInt32. The lists keep any entries added
            // before the throw.
            try
            {
                HesapBakiyeList.Clear(); HesapDetayList.Clear();

                hesapDetaylariInput detaylariInput = new hesapDetaylariInput();
                detaylariInput.musteriNo = _AccountNumber;
                hesapDetaylariResponse detaylariOutput = _client.getHesapDetaylari(_UserName, _UserPassword, detaylariInput);

                // A null response leaves retVal at -1 with no error message set, because the
                // message was cleared at the start.
                if (detaylariOutput != null)
                {
                    // An error is reported only when code or message is non-null, and an empty
                    // string still counts. For example, message "X" with code "12" gives "X (12)".
                    // A null message with code "12" gives " (12)", which Trim turns into "(12)".
                    if (detaylariOutput.result != null && ((detaylariOutput.result.code != null) || (detaylariOutput.result.message != null)))
                    {
                        string errText = detaylariOutput.result.message;
                        if (!string.IsNullOrEmpty(detaylariOutput.result.code))
                            errText += " (" + detaylariOutput.result.code + ")";

                        Entegrator.ClearErrorMessage();
                        errText = banMessageCaption + Environment.NewLine + errText.Trim();
                        Entegrator.SetErrorMessage(1, errText);

                        return 1;
                    }
                    else
                    {
                        // A null account list also returns -1 with no message. Once a list
                        // arrives, the result is 0 even if the filters drop every account.
                        if (detaylariOutput.hesapDetaylari != null)
                        {
                            retVal = 0;
                            // Both counters run across all accounts, so balance rows are numbered
                            // 1, 2, 3 in kept order and movement rows keep counting from one
                            // account to the next.
                            int HesapSayisi = 0;
                            int IslemSayisi = 0;
                            foreach (hesap detaylarIn in detaylariOutput.hesapDetaylari)
                            {
                                // A blank filter field means no filtering on that field. The three
                                // checks combine with AND and compare exactly, case included. None
                                // of the filter strings may be null, since Trim is called on them.
                                if (!string.IsNullOrEmpty(Filtre.HesapIBAN.Trim()) && Filtre.HesapIBAN.Trim() != detaylarIn.iban)
                                    continue;

                                if (!string.IsNullOrEmpty(Filtre.HesapNo.Trim()) && (Filtre.HesapNo.Trim() != detaylarIn.hesapNo))
                                    continue;

                                if (!string.IsNullOrEmpty(Filtre.DovizKod.Trim()) && (Filtre.DovizKod.Trim() != detaylarIn.paraCinsi))
                                    continue;

                                Entegrator.HesapBakiye hesapBakiye = new Entegrator.HesapBakiye();
                                HesapSayisi++;
                                hesapBakiye.SiraNo = HesapSayisi;
                                hesapBakiye.HesapNo = detaylarIn.hesapNo.ToString();
                                hesapBakiye.HesapAdi = "";
                                hesapBakiye.HesapIBAN = detaylarIn.iban;
                                // Both balances arrive as strings and are parsed by the Entegrator
                                // helper. A parse exception ends the whole method with -1.
                                hesapBakiye.Bakiye = Entegrator.StringiDecimalSayiyaCevir(detaylarIn.toplamBakiye);
                                hesapBakiye.KrediliBakiye = Entegrator.StringiDecimalSayiyaCevir(detaylarIn.kullanabilirBakiye);
                                // Any currency text that contains "tl", "try", "turk" or "türk"
                                // once lowercased is stored as a single space. For example, "TL"
                                // becomes " " and "USD" stays "USD". An empty or null currency
                                // leaves DovizKod at its default.
                                if (!string.IsNullOrEmpty(detaylarIn.paraCinsi))
                                {
                                    string paraCinsi = detaylarIn.paraCinsi.ToLower();
                                    if (paraCinsi.Contains("tl") || paraCinsi.ToLower().Contains("try") || paraCinsi.Contains("turk") || paraCinsi.ToLower().Contains("türk"))
                                        hesapBakiye.DovizKod = " ";
                                    else
                                        hesapBakiye.DovizKod = detaylarIn.paraCinsi;
                                }
                                hesapBakiye.SubeNo = detaylarIn.sube.ToString();
                                hesapBakiye.SubeAdi = "";
                                hesapBakiye.HesapTipi = detaylarIn.hesapTipi;
                                // Each date is converted with mode 2 of StringiDateTimeCevir and
                                // is left unset when the bank sends an empty string.
                                if (!string.IsNullOrEmpty(detaylarIn.vadeBaslangicTarih))
                                    hesapBakiye.AcilisTarih = Entegrator.StringiDateTimeCevir(detaylarIn.vadeBaslangicTarih, 2);
                                if (!string.IsNullOrEmpty(detaylarIn.vadeBitisTarihi))
                                    hesapBakiye.KapanisTarih = Entegrator.StringiDateTimeCevir(detaylarIn.vadeBitisTarihi, 2);
                                if (!string.IsNullOrEmpty(detaylarIn.sonHareketTarihi))
                                    hesapBakiye.SonIslemTarih = Entegrator.StringiDateTimeCevir(detaylarIn.sonHareketTarihi, 2);

                                // The account row is added before its movements are requested, so
                                // if the movement call then fails, this row stays in the list.
                                HesapBakiyeList.Add(hesapBakiye);

                                hesapHareketleriInput hareketInput = new hesapHareketleriInput();
                                hareketInput.musteriNo = _AccountNumber;
                                hareketInput.hesapNo = hesapBakiye.HesapNo;
                                // Both dates go out as eight digits in year, month, day order. The
                                // same range is sent for every account.
                                string basTarih = Filtre.BaslangicTarih.ToString("yyyyMMdd");
                                string sonTarih = Filtre.BitisTarih.ToString("yyyyMMdd");
                                hareketInput.basTarih = basTarih;
                                hareketInput.sonTarih = sonTarih;
                                // Makes one movements call for each account that passed the
                                // filters, using the account number just stored on the balance
                                // row.
                                hesapHareketleriResponse responseHareketDEKONT = _client.getHesapHareketleri(_UserName, _UserPassword, hareketInput);
                                if (responseHareketDEKONT != null)
                                {
                                    // An error here returns 1 at once and skips the remaining
                                    // accounts. Rows already added for earlier accounts stay in
                                    // both lists.
                                    if (responseHareketDEKONT.result != null && ((responseHareketDEKONT.result.code != null) || (responseHareketDEKONT.result.message != null)))
                                    {
                                        string errText = responseHareketDEKONT.result.message;
                                        if (!string.IsNullOrEmpty(responseHareketDEKONT.result.code))
                                            errText += " (" + responseHareketDEKONT.result.code + ")";

                                        Entegrator.ClearErrorMessage();
                                        errText = banMessageCaption + Environment.NewLine + errText.Trim();
                                        Entegrator.SetErrorMessage(1, errText);

                                        return 1;
                                    }
                                    else
                                    {
                                        if (responseHareketDEKONT.hesapHareketleri != null)
                                        {
                                            // A response can hold several account groups. Account
                                            // number and IBAN come from the group, while branch,
                                            // name, type and currency come from the account
                                            // currently being processed.
                                            foreach (hesapHareketleriHesap HesapDekont in responseHareketDEKONT.hesapHareketleri)
                                            {
                                                if (HesapDekont.hesapHareket != null)
                                                {
                                                    foreach (hesapHareket MyDekont in HesapDekont.hesapHareket)
                                                    {
                                                        Entegrator.HesapDetay hesapDetay = new Entegrator.HesapDetay();
                                                        IslemSayisi++;
                                                        hesapDetay.SiraNo = IslemSayisi;
                                                        hesapDetay.Banka = _BankName;
                                                        hesapDetay.HesapNo = HesapDekont.hesapNo;
                                                        hesapDetay.HesapAdi = "";
                                                        hesapDetay.HesapIBAN = HesapDekont.hesapIban;
                                                        hesapDetay.SubeNo = detaylarIn.sube;
                                                        hesapDetay.SubeAdi = hesapBakiye.SubeAdi;
                                                        hesapDetay.HesapAdi = hesapBakiye.HesapAdi;
                                                        hesapDetay.HesapTipi = hesapBakiye.HesapTipi;
                                                        // Joins the date, time and sequence strings with no
                                                        // separator between them.
                                                        hesapDetay.TimeStampID = MyDekont.tarih + MyDekont.saat + MyDekont.SeqNumber;
                                                        // Date and time are joined with one space and parsed
                                                        // with mode 3 of the helper.
                                                        hesapDetay.IslemTarih = Entegrator.StringiDateTimeCevir(MyDekont.tarih + " " + MyDekont.saat, 3);
                                                        // Descriptions longer than 255 characters keep only
                                                        // the first 255. A null description stays null.
                                                        if (MyDekont.aciklama != null && MyDekont.aciklama.Length > 255)
                                                        {
                                                            hesapDetay.Aciklama = MyDekont.aciklama.Substring(0, 255);
                                                        }
                                                        else
                                                        {
                                                            hesapDetay.Aciklama = MyDekont.aciklama;
                                                        }

                                                        // Only the exact value "A" gives TutarTip 1; any
                                                        // other value, null included, gives 2. The amount is
                                                        // parsed the same way in both branches, and its sign
                                                        // is not changed.
                                                        if (MyDekont.borcAlacak == "A")
                                                        {
                                                            hesapDetay.Tutar = Entegrator.StringiDecimalSayiyaCevir(MyDekont.islemTutari);
                                                            hesapDetay.TutarTip = 1;
                                                        }
                                                        else
                                                        {
                                                            hesapDetay.Tutar = Entegrator.StringiDecimalSayiyaCevir(MyDekont.islemTutari);
                                                            hesapDetay.TutarTip = 2;
                                                        }
                                                        hesapDetay.Bakiye = Entegrator.StringiDecimalSayiyaCevir(MyDekont.islemsonrasibakiye);
                                                        hesapDetay.DovizKod = hesapBakiye.DovizKod;
                                                        // The foreign-currency fields are always filled with
                                                        // fixed values: a space for the type and zero for
                                                        // the rate and the amount.
                                                        hesapDetay.DovizTur = " ";
                                                        hesapDetay.DovizKur = 0;
                                                        hesapDetay.DovizTutar = 0;

                                                        // TutarTip 1 fills the sender (Gonderici) fields and
                                                        // 2 fills the receiver (Alici) fields, using the
                                                        // same counterparty IBAN, branch and ID.
                                                        if (hesapDetay.TutarTip == 1)
                                                        {
                                                            hesapDetay.GondericiIBAN = MyDekont.karsiHesapIban;
                                                            hesapDetay.GondericiSube = MyDekont.BranchCode;
                                                            // An ID of 10 characters goes to VKN and one of 11
                                                            // goes to TCKN. Any other non-empty length also goes
                                                            // to VKN. For example, an 11-digit value lands only
                                                            // in TCKN.
                                                            if (!string.IsNullOrEmpty(MyDekont.karsiHesapTcknVkn))
                                                            {
                                                                if (MyDekont.karsiHesapTcknVkn.Length == 10) hesapDetay.GondericiVKN = MyDekont.karsiHesapTcknVkn;
                                                                if (MyDekont.karsiHesapTcknVkn.Length == 11) hesapDetay.GondericiTCKN = MyDekont.karsiHesapTcknVkn;
                                                                if (MyDekont.karsiHesapTcknVkn.Length != 10 && MyDekont.karsiHesapTcknVkn.Length != 11) hesapDetay.GondericiVKN = MyDekont.karsiHesapTcknVkn;
                                                            }
                                                        }
                                                        else
                                                        {
                                                            hesapDetay.AliciIBAN = MyDekont.karsiHesapIban;
                                                            hesapDetay.AliciSube = MyDekont.BranchCode;
                                                            if (!string.IsNullOrEmpty(MyDekont.karsiHesapTcknVkn))
                                                            {
                                                                if (MyDekont.karsiHesapTcknVkn.Length == 10) hesapDetay.AliciVKN = MyDekont.karsiHesapTcknVkn;
                                                                if (MyDekont.karsiHesapTcknVkn.Length == 11) hesapDetay.AliciTCKN = MyDekont.karsiHesapTcknVkn;
                                                                if (MyDekont.karsiHesapTcknVkn.Length != 10 && MyDekont.karsiHesapTcknVkn.Length != 11) hesapDetay.AliciVKN = MyDekont.karsiHesapTcknVkn;
                                                            }
                                                        }

                                                        hesapDetay.DekontNo = MyDekont.fisNo;
                                                        hesapDetay.IslemTip = MyDekont.Code;
                                                        // Convert.ToInt32 turns a null string into 0, but
                                                        // non-numeric text throws. That exception is caught
                                                        // below and the method returns -1.
                                                        hesapDetay.IslemSiraNo = Convert.ToInt32(MyDekont.SeqNumber);
                                                        hesapDetay.ReferansNo = MyDekont.MuhRefNo;
                                                        hesapDetay.IslemAciklama = MyDekont.ChannelCode;

                                                        HesapDetayList.Add(hesapDetay);
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception excp)
            {
                retVal = -1;
                SystemErrMessage(retVal, excp);
            }
            // Returns 0 after all kept accounts and their movements have been added, or -1 if no
            // account list arrived or an exception was caught.
            return retVal;
        }//GetOnlineEkstre() son
    }
}
