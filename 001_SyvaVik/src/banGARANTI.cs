/*
 * Reads bank account balances and transactions by two routes and copies them into the caller's
 * HesapBakiye and HesapDetay lists. The SOAP route needs the one-argument constructor, which
 * builds a WCF client. GetOnlineEkstre then sends one request that returns accounts with their
 * activities nested inside. The REST route needs the constructor that takes a consent ID;
 * GetOnlineEkstreNew calls GetAccounts, then GetAccountActivities for each account that passes the
 * filter, and each of those first fetches a fresh OAuth token through GetAccessToken. All settings
 * live in static fields that every constructor overwrites, so the static REST helpers read what
 * the last constructed instance stored.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.ServiceModel;
using System.Security.Cryptography.X509Certificates;
using System.Threading.Tasks;
using System.Net.Http;
using Newtonsoft.Json;
using System.Xml.Serialization;
using System.Net;
using System.Net.Http.Headers;
using System.Runtime.Serialization.Json;

namespace SyvaVik
{
    /// <summary>
    /// Both public constructors copy their ServiceParam into the static fields below. Two instances
    /// alive at the same time therefore share one set of credentials and endpoints, and the one
    /// constructed later wins for both.
    /// </summary>
    internal class banGARANTI
    {
        /// <summary>
        /// Sent as the redirect URI in the token request whenever _HostAddress is empty after
        /// trimming. Otherwise _HostAddress takes its place.
        /// </summary>
        private static string _APIRedirect = "https://oauth-redirect.example/api/Garanti";
        /// <summary>
        /// The grant type and scope are sent unchanged as query parameters of every token request
        /// built in GetAccessToken.
        /// </summary>
        private static string _APIGrant_Type = "Client_Credentials";
        private static string _APIScope = "oob";
        /// <summary>
        /// Prefix for every error text this class stores through Entegrator.SetErrorMessage. A
        /// newline follows it, so the bank label sits on its own line above the detail.
        /// </summary>
        private static string banMessageCaption = "Garanti BBVA::Hata ";

        /// <summary>
        /// Built only by the one-argument constructor. After GetInstanceNew it stays null, so
        /// GetOnlineEkstre must be called on an instance obtained through GetInstance.
        /// </summary>
        private SyvaVik.wsGARANTI.FirmAccountActivitySoapClient _client = null;

        /// <summary>
        /// Replaced on every GetInstance or GetInstanceNew call. The previous object is dropped
        /// from this field but keeps working for any caller still holding it, although it now sees
        /// the new static settings.
        /// </summary>
        private static banGARANTI instance = null;

        /// <summary>
        /// Connection settings shared by the whole class. The static REST helpers cannot reach an
        /// instance, so they read these fields directly.
        /// </summary>
        private static Entegrator.SERVICE_NAME _BankName = Entegrator.SERVICE_NAME.yokbanka;
        private static string _HostAddress = "";
        private static string _APIKey = "";
        private static string _APISecret = "";
        private static string _APIParam = "";
        /// <summary>
        /// Set only by the consent-ID constructor. After a plain GetInstance it keeps whatever an
        /// earlier GetInstanceNew stored, or the empty string.
        /// </summary>
        private static string _APIConsentID = "";
        private static int _APIVersion = 0;
        private static string _AccountNumber = "";
        private static string _UserName = "";
        private static string _UserPassword = "";
        private static string _ProxyServer = "";
        private static string _ProxyUser = "";
        private static string _ProxyPassword = "";
        /// <summary>
        /// Timeout texts are stored here only by the consent-ID constructor. The SOAP constructor
        /// parses them straight from ServiceParam and does not update these fields.
        /// </summary>
        private static string _OpenCloseTimeout = "";
        private static string _ReceiveSendTimeout = "";

        /// <summary>
        /// Clears any earlier error text, then builds a REST-ready instance and makes it the static
        /// instance. No network call happens here; the token is fetched later, once per REST
        /// request.
        /// </summary>
        public static banGARANTI GetInstanceNew(Entegrator.ServiceParam Service, string ConsentID)
        {
            Entegrator.ClearErrorMessage();
            // Clearing first means a constructor exception leaves instance null rather than
            // pointing at the previous object.
            instance = null;
            instance = new banGARANTI(Service, ConsentID);
            return instance;
        }

        /// <summary>
        /// Only copies values, with no parsing or connection work. UserName, ProxyServer and
        /// ProxyUser are trimmed, so they must be non-null or a NullReferenceException leaves the
        /// constructor.
        /// </summary>
        public banGARANTI(Entegrator.ServiceParam Service, string ConsentID)
        {
            _BankName = Service.BankName;
            _HostAddress = Service.HostAddress;
            _AccountNumber = Service.AccountNumber;
            _UserName = Service.UserName.Trim();
            _UserPassword = Service.UserPassword;
            _ProxyServer = Service.ProxyServer.Trim();
            _ProxyUser = Service.ProxyUser.Trim();
            _ProxyPassword = Service.ProxyPassword;
            _APIKey = Service.APIKey;
            _APISecret = Service.APISecret;
            _APIParam = Service.APIParam;
            _APIConsentID = ConsentID;
            _APIVersion = Service.APIVersion;
            _OpenCloseTimeout = Service.OpenCloseTimeout;
            _ReceiveSendTimeout = Service.ReceiveSendTimeout;
        }

        /// <summary>
        /// Clears the error text and replaces the static instance with one built for the SOAP
        /// route. Exceptions from the constructor, such as a bad timeout text, are not caught and
        /// reach the caller.
        /// </summary>
        public static banGARANTI GetInstance(Entegrator.ServiceParam Service)
        {
            Entegrator.ClearErrorMessage();
            instance = null;
            instance = new banGARANTI(Service);
            return instance;
        }

        /// <summary>
        /// Builds the SOAP client. APIKey, APISecret, APIParam, the consent ID and APIVersion are
        /// not written here, so those static fields keep the values of an earlier construction.
        /// </summary>
        public banGARANTI(Entegrator.ServiceParam Service)
        {
            _BankName = Service.BankName;
            _HostAddress = Service.HostAddress;
            _AccountNumber = Service.AccountNumber;
            _UserName = Service.UserName.Trim();
            _UserPassword = Service.UserPassword;
            _ProxyServer = Service.ProxyServer.Trim();
            _ProxyUser = Service.ProxyUser.Trim();
            _ProxyPassword = Service.ProxyPassword;
            BasicHttpBinding buniding = new BasicHttpBinding();
            buniding.Name = "GarantiCustomerServiceSoap";
            // TimeSpan.Parse expects text such as "00:01:00", which gives one minute for open and
            // close. Unparseable text throws FormatException out of the constructor.
            buniding.CloseTimeout = TimeSpan.Parse(Service.OpenCloseTimeout);
            buniding.OpenTimeout = TimeSpan.Parse(Service.OpenCloseTimeout);
            buniding.ReceiveTimeout = TimeSpan.Parse(Service.ReceiveSendTimeout);
            buniding.SendTimeout = TimeSpan.Parse(Service.ReceiveSendTimeout);
            buniding.AllowCookies = false;
            buniding.BypassProxyOnLocal = false;

            // Buffer, message and reader quota limits are raised to int.MaxValue. Large statements
            // with many activities are then not rejected by WCF's much smaller default limits.
            buniding.MaxBufferSize = int.MaxValue;
            buniding.MaxBufferPoolSize = int.MaxValue;
            buniding.MaxReceivedMessageSize = int.MaxValue;
            buniding.MessageEncoding = WSMessageEncoding.Text;
            buniding.TextEncoding = Encoding.UTF8;
            buniding.TransferMode = TransferMode.Buffered;
            buniding.UseDefaultWebProxy = true;

            buniding.ReaderQuotas.MaxDepth = int.MaxValue;
            buniding.ReaderQuotas.MaxStringContentLength = int.MaxValue;
            buniding.ReaderQuotas.MaxArrayLength = int.MaxValue;
            buniding.ReaderQuotas.MaxBytesPerRead = 4096;
            buniding.ReaderQuotas.MaxNameTableCharCount = int.MaxValue;

            // Transport mode means HTTPS with no HTTP-level client authentication. The bank login
            // travels inside the request as the securetoken instead. The Message settings below
            // apply only in modes that use message security.
            buniding.Security.Mode = BasicHttpSecurityMode.Transport;
            buniding.Security.Transport.ClientCredentialType = HttpClientCredentialType.None;
            buniding.Security.Transport.ProxyCredentialType = HttpProxyCredentialType.None;
            buniding.Security.Transport.Realm = "";
            buniding.Security.Message.ClientCredentialType = BasicHttpMessageCredentialType.UserName;
            buniding.Security.Message.AlgorithmSuite = System.ServiceModel.Security.SecurityAlgorithmSuite.Basic256;

            // ServicePointManager.SecurityProtocol is process-wide, and assignment replaces the
            // whole set of protocols. Every later HTTP connection in the process is limited to TLS
            // 1.2 on these framework versions.
            if (Entegrator.FrameworkVersion < 4.6M)
                System.Net.ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

            // The built-in endpoint is used only when HostAddress is blank after trimming. The
            // same HostAddress value is also used as the redirect URI in GetAccessToken.
            EndpointAddress eadress = new EndpointAddress("https://inboundrstintws.garanti.com.tr/services/FirmAccountActivitySoap");
            if (!string.IsNullOrEmpty(Service.HostAddress.Trim()))
                eadress = new EndpointAddress(Service.HostAddress.Trim());
            // With a proxy set, the system default proxy turned on earlier is switched off and
            // this address is used instead. Basic proxy authentication applies only when a proxy
            // user is given. ProxyServer must be an absolute URI, or the Uri constructor throws.
            if (!string.IsNullOrEmpty(_ProxyServer))
            {
                if (!string.IsNullOrEmpty(_ProxyUser))
                    buniding.Security.Transport.ProxyCredentialType = HttpProxyCredentialType.Basic;
                else
                    buniding.Security.Transport.ProxyCredentialType = HttpProxyCredentialType.None;
                buniding.UseDefaultWebProxy = false;
                buniding.ProxyAddress = new Uri(_ProxyServer.Trim());
            }

            _client = new SyvaVik.wsGARANTI.FirmAccountActivitySoapClient(buniding, eadress);
            // Proxy user and password go into the client's user-name credentials only when both a
            // proxy server and a proxy user are present.
            if (!string.IsNullOrEmpty(_ProxyServer) && !string.IsNullOrEmpty(_ProxyUser))
            {
                _client.ClientCredentials.UserName.UserName = _ProxyUser;
                _client.ClientCredentials.UserName.Password = _ProxyPassword;
            }
        }

        /// <summary>
        /// Clears the shared error first so that only this error remains. It then stores the
        /// caption, the exception message and one level of inner-exception message under errNo. For
        /// an AggregateException from task.Wait, the inner line carries the text thrown inside the
        /// task.
        /// </summary>
        public static void SystemErrMessage(int errNo, Exception exp)
        {
            Entegrator.ClearErrorMessage();
            string errMsg = banMessageCaption + System.Environment.NewLine + exp.Message;
            if (exp.InnerException != null)
                errMsg = errMsg + System.Environment.NewLine + exp.InnerException.Message;
            Entegrator.SetErrorMessage(errNo, errMsg);
        }

        /// <summary>
        /// Returns 1 when the service reply text is not the expected success text, and 0 once the
        /// reply holds an account array. It returns -1 when the array is null or any exception
        /// occurs. On 0 the lists hold one balance row per matching account and one detail row per
        /// activity of those accounts.
        /// </summary>
        public int GetOnlineEkstre(Entegrator.HesapFiltre Filtre, List<Entegrator.HesapBakiye> HesapBakiyeList, List<Entegrator.HesapDetay> HesapDetayList)
        {
            int retVal = -1;
            Entegrator.ClearErrorMessage();
            try
            {
                // Both lists are emptied before any request, so after a failure they hold only
                // rows from this call.
                HesapBakiyeList.Clear();
                HesapDetayList.Clear();

                SyvaVik.wsGARANTI.FirmAccountActivity request = new SyvaVik.wsGARANTI.FirmAccountActivity();
                request.IBAN = Filtre.HesapIBAN;
                // The date format has no time specifiers, so the digits and dots are copied
                // literally. The start becomes yyyy-MM-dd-00.00.00.000001 and the end becomes
                // yyyy-MM-dd-23.59.00.000001, which covers both whole days.
                request.StartDate = Filtre.BaslangicTarih.ToString("yyyy-MM-dd-00.00") + ".00.000001";
                request.EndDate = Filtre.BitisTarih.ToString("yyyy-MM-dd-23.59") + ".00.000001";
                request.FirmCode = _AccountNumber;
                request.securetoken = new SyvaVik.wsGARANTI.SecureToken();
                // The stored user password and user name are sent as the secure token fields. The
                // firm code comes from AccountNumber.
                request.securetoken.Encoded = _UserPassword;
                request.securetoken.UserId = _UserName;

                _client.Open();
                SyvaVik.wsGARANTI.FirmAccountActivityResponse dTable = _client.FirmAccountActivity(request);
                // The comparison is exact and case-sensitive, including the trailing dot. Any
                // other reply text becomes error code 1 and the method returns 1 right away, with
                // the lists still empty.
                if (dTable.MessageText != "Successful.")
                {
                    string errText = dTable.MessageText;
                    Entegrator.ClearErrorMessage();
                    string errMsg = banMessageCaption + System.Environment.NewLine + errText.Trim();
                    Entegrator.SetErrorMessage(1, errMsg);
                    return 1;
                }
                _client.Close();

                if (dTable != null)
                {
                    // When FirmAccounts is null, retVal stays -1 and no error text is set, because
                    // ClearErrorMessage already ran at the start.
                    if (dTable.FirmAccounts != null)
                    {
                        retVal = 0;
                        // Counts only accounts that pass the filters. With three accounts where
                        // the second is filtered out, the kept ones get SiraNo 1 and 2.
                        int hesCount = 0;
                        foreach (SyvaVik.wsGARANTI.FirmAccountDetail hesaplar in dTable.FirmAccounts)
                        {
                            // An empty filter field is skipped. A filled one must match the reply
                            // value exactly and case-sensitively, or the account and all its
                            // activities are left out. HesapNo, HesapIBAN and DovizKod must be
                            // non-null for Trim.
                            if (!string.IsNullOrEmpty(Filtre.HesapNo.Trim()))
                                if (Filtre.HesapNo.Trim() != hesaplar.AccountNum)
                                    continue;

                            if (!string.IsNullOrEmpty(Filtre.HesapIBAN.Trim()))
                                if (Filtre.HesapIBAN.Trim() != hesaplar.IBAN)
                                    continue;

                            if (!string.IsNullOrEmpty(Filtre.DovizKod.Trim()))
                                if (Filtre.DovizKod.Trim() != hesaplar.CurrencyCode)
                                    continue;

                            Entegrator.HesapBakiye hesap = new Entegrator.HesapBakiye();
                            hesCount++;
                            hesap.SiraNo = hesCount;
                            hesap.HesapAdi = hesaplar.AccountName;
                            hesap.HesapNo = hesaplar.AccountNum;
                            hesap.HesapIBAN = hesaplar.IBAN;
                            // Commas are removed before conversion, so "1,234.56" reaches
                            // StringiDecimalSayiyaCevir as "1234.56". This treats the comma as a
                            // thousands separator, never as a decimal mark.
                            hesap.Bakiye = Entegrator.StringiDecimalSayiyaCevir(hesaplar.Balance.Replace(",", ""));
                            if (!string.IsNullOrEmpty(hesaplar.CurrencyCode))
                            {
                                // The code is lower-cased and searched for local-currency
                                // fragments. "TRY" becomes "try" and DovizKod gets a single space,
                                // while "USD" is kept as given. An empty CurrencyCode leaves
                                // DovizKod unset.
                                string parabirim = hesaplar.CurrencyCode.ToLower();
                                if (parabirim.Contains("tl") || parabirim.ToLower().Contains("try") || parabirim.Contains("turk") || parabirim.ToLower().Contains("türk"))
                                    hesap.DovizKod = " ";
                                else
                                    hesap.DovizKod = hesaplar.CurrencyCode;
                            }
                            hesap.SubeNo = hesaplar.BranchNum;
                            hesap.HesapTipi = hesaplar.AccountType;
                            hesap.AcilisTarih = Entegrator.StringiDateTimeCevir(hesaplar.OpenDate, 2);
                            hesap.SonIslemTarih = Entegrator.StringiDateTimeCevir(hesaplar.LastActivityDate, 2);
                            hesap.KrediliBakiye = Entegrator.StringiDecimalSayiyaCevir(hesaplar.AvailableBalanceWithCredit.Replace(",", ""));
                            HesapBakiyeList.Add(hesap);

                            if (hesaplar.AccountActivities != null)
                            {
                                // Restarts at 1 for each account and fills both SiraNo and
                                // IslemSiraNo. The third activity of any account therefore gets 3
                                // in both fields.
                                int harCount = 0;
                                foreach (SyvaVik.wsGARANTI.AccountActivityDetail hareket in hesaplar.AccountActivities)
                                {
                                    Entegrator.HesapDetay detay = new Entegrator.HesapDetay();
                                    harCount++;
                                    detay.SiraNo = harCount;
                                    detay.Banka = _BankName;
                                    detay.HesapNo = hesaplar.AccountNum;
                                    detay.SubeNo = hesaplar.BranchNum;
                                    detay.HesapIBAN = hesaplar.IBAN;
                                    detay.HesapAdi = hesaplar.AccountName;
                                    detay.HesapTipi = hesaplar.AccountType;
                                    // The reference ID text is converted with mode 1 into a
                                    // DateTime. The stamp ID and ReferansTarih both come from it,
                                    // while DekontNo keeps the raw text.
                                    DateTime TimeStamp = Entegrator.StringiDateTimeCevir(hareket.TransactionReferenceId, 1);
                                    detay.TimeStampID = Entegrator.DateTimeStampaCevir(TimeStamp);
                                    // The reply has one activity date, so the transaction, due and
                                    // value dates all receive the same converted value.
                                    detay.IslemTarih = Entegrator.StringiDateTimeCevir(hareket.ActivityDate, 2);
                                    detay.VadeTarih = Entegrator.StringiDateTimeCevir(hareket.ActivityDate, 2);
                                    detay.ValorTarih = Entegrator.StringiDateTimeCevir(hareket.ActivityDate, 2);
                                    decimal Tutar = Entegrator.StringiDecimalSayiyaCevir(hareket.Amount.Replace(",", ""));
                                    // A positive amount is stored as is with TutarTip 1. Anything
                                    // else is negated and stored with TutarTip 2, so "-150.00"
                                    // becomes 150 with type 2, and zero becomes 0 with type 2.
                                    if (Tutar > 0)
                                    {
                                        detay.Tutar = Tutar;
                                        detay.TutarTip = 1;
                                    }
                                    else
                                    {
                                        detay.Tutar = Tutar * -1;
                                        detay.TutarTip = 2;
                                    }
                                    detay.Bakiye = Entegrator.StringiDecimalSayiyaCevir(hareket.Balance.Replace(",", ""));
                                    if (!string.IsNullOrEmpty(hesaplar.CurrencyCode))
                                    {
                                        string parabirim = hesaplar.CurrencyCode.ToLower();
                                        if (parabirim.Contains("tl") || parabirim.ToLower().Contains("try") || parabirim.Contains("turk") || parabirim.ToLower().Contains("türk"))
                                            detay.DovizKod = " ";
                                        else
                                            detay.DovizKod = hesaplar.CurrencyCode;
                                    }
                                    // No exchange data is in this reply, so the currency type is a
                                    // single space and the rate and foreign amount are zero.
                                    detay.DovizTur = " ";
                                    detay.DovizKur = 0M;
                                    detay.DovizTutar = 0M;
                                    detay.IslemTip = hareket.TransactionId;
                                    detay.IslemSiraNo = harCount;
                                    detay.DekontNo = hareket.TransactionReferenceId;
                                    // Explanations longer than 255 characters are cut to their
                                    // first 255. Null or shorter text is copied unchanged.
                                    if (hareket.Explanation != null && hareket.Explanation.Length > 255)
                                    {
                                        detay.Aciklama = hareket.Explanation.Substring(0, 255);
                                    }
                                    else
                                    {
                                        detay.Aciklama = hareket.Explanation;
                                    }
                                    detay.ReferansTarih = TimeStamp;
                                    // TutarTip decides which side the counterparty is on. Incoming
                                    // amounts fill the sender fields and outgoing ones fill the
                                    // receiver fields. CorrIBAN is trimmed, so it must be
                                    // non-null.
                                    if (detay.TutarTip == 1)
                                    {
                                        detay.GondericiUnvan = " ";
                                        detay.GondericiBanka = hareket.CorrBankNum;
                                        detay.GondericiSube = hareket.CorrBranchNum;
                                        detay.GondericiIBAN = hareket.CorrIBAN.Trim();
                                        // The ID is sorted by length. Ten characters go to the VKN
                                        // field and eleven go to the TCKN field. Any other
                                        // non-empty length, for example nine, also goes to the VKN
                                        // field.
                                        if (!string.IsNullOrEmpty(hareket.CorrVKN))
                                        {
                                            if (hareket.CorrVKN.Length == 10)
                                                detay.GondericiVKN = hareket.CorrVKN;
                                            if (hareket.CorrVKN.Length == 11)
                                                detay.GondericiTCKN = hareket.CorrVKN;
                                            if (hareket.CorrVKN.Length != 10 && hareket.CorrVKN.Length != 11)
                                                detay.GondericiVKN = hareket.CorrVKN;
                                        }
                                    }
                                    else
                                    {
                                        detay.AliciUnvan = " ";
                                        detay.AliciBanka = hareket.CorrBankNum;
                                        detay.AliciSube = hareket.CorrBranchNum;
                                        detay.AliciIBAN = hareket.CorrIBAN.Trim();
                                        if (!string.IsNullOrEmpty(hareket.CorrVKN))
                                        {
                                            if (hareket.CorrVKN.Length == 10)
                                                detay.AliciVKN = hareket.CorrVKN;
                                            if (hareket.CorrVKN.Length == 11)
                                                detay.AliciTCKN = hareket.CorrVKN;
                                            if (hareket.CorrVKN.Length != 10 && hareket.CorrVKN.Length != 11)
                                                detay.AliciVKN = hareket.CorrVKN;
                                        }
                                    }
                                    HesapDetayList.Add(detay);
                                }
                            }

                        }
                    }
                }
            }
            catch (Exception exp)
            {
                // Errors thrown while reading or mapping end the call with -1, also after an
                // account was read.
                retVal = -1;
                SystemErrMessage(retVal, exp);
            }
            return retVal;
        }

        /// <summary>
        /// REST variant. It returns 1 when GetAccounts gives null, which happens when no token was
        /// obtained. It returns 0 when the account list is non-empty and -1 on any exception or an
        /// empty or unaccepted result. Each account kept by the filter costs one more token request
        /// and one activity request.
        /// </summary>
        public int GetOnlineEkstreNew(Entegrator.HesapFiltre Filtre, List<Entegrator.HesapBakiye> HesapBakiyeList, List<Entegrator.HesapDetay> HesapDetayList)
        {
            int retVal = -1;
            Entegrator.ClearErrorMessage();
            try
            {
                HesapBakiyeList.Clear();
                HesapDetayList.Clear();

                AccountRequest request = new AccountRequest();
                request.consentId = _APIConsentID;
                // Branch and account numbers are sent as integers, so "0123" becomes 123 and later
                // appears in the request as "123". Non-numeric text throws FormatException, which
                // the catch turns into -1.
                if (!string.IsNullOrEmpty(Filtre.SubeKod) && Filtre.SubeKod.Trim() != "")
                    request.unitNum = Convert.ToInt32(Filtre.SubeKod);
                if (!string.IsNullOrEmpty(Filtre.HesapNo) && Filtre.HesapNo.Trim() != "")
                    request.accountNum = Convert.ToInt32(Filtre.HesapNo);
                // The IBAN filter is also sent to the bank, so the service may already narrow the
                // account list before the local filter below.
                request.IBAN = Filtre.HesapIBAN;

                FirmAccountResponse firmAccounts = new FirmAccountResponse();
                // Runs the async calls on a thread-pool task and blocks on them. retVal and
                // firmAccounts are captured variables written inside the lambda and read after
                // Wait. An exception in the lambda surfaces from Wait wrapped in an
                // AggregateException.
                var task = Task.Run(async () =>
                {
                    // This repeats the constructor's TLS step for the REST route, because the
                    // consent-ID constructor never sets the protocol.
                    if (Entegrator.FrameworkVersion < 4.6M)
                        System.Net.ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
                    firmAccounts = await GetAccounts(request);
                    // GetAccounts returns data only when result is present with codes 200 and 1.
                    // The message text must in addition equal one of the two accepted texts, or
                    // nothing is copied and retVal stays -1.
                    if (firmAccounts != null && (firmAccounts.result.messageText == "Başarılı" || firmAccounts.result.messageText == "Successful."))
                    {
                        // An empty account list leaves retVal at -1 with no error text, and the
                        // lists stay empty.
                        if (firmAccounts.accounts != null && firmAccounts.accounts.Count > 0)
                        {
                            retVal = 0;
                            int hesCount = 0;
                            foreach (Account hesaplar in firmAccounts.accounts)
                            {
                                // The filters work as in GetOnlineEkstre. The account number is
                                // compared as text, so a filter "0123" does not match account 123.
                                if (!string.IsNullOrEmpty(Filtre.HesapNo.Trim()))
                                    if (Filtre.HesapNo.Trim() != hesaplar.accountNum.ToString())
                                        continue;

                                if (!string.IsNullOrEmpty(Filtre.HesapIBAN.Trim()))
                                    if (Filtre.HesapIBAN.Trim() != hesaplar.IBAN)
                                        continue;

                                if (!string.IsNullOrEmpty(Filtre.DovizKod.Trim()))
                                    if (Filtre.DovizKod.Trim() != hesaplar.currencyCode)
                                        continue;

                                Entegrator.HesapBakiye hesap = new Entegrator.HesapBakiye();
                                hesCount++;
                                hesap.SiraNo = hesCount;
                                hesap.HesapAdi = hesaplar.productName;
                                hesap.HesapNo = hesaplar.accountNum.ToString();
                                hesap.HesapIBAN = hesaplar.IBAN;
                                // Balances are picked by exact type text. If a type appears twice,
                                // the later entry wins. Other types are ignored, and balances must
                                // be non-null.
                                foreach (AccountBalance bakiyeler in hesaplar.balances)
                                {
                                    if (bakiyeler.type == "Balance")
                                        hesap.Bakiye = bakiyeler.amount;
                                    if (bakiyeler.type == "AvailableBalanceWithCredit")
                                        hesap.KrediliBakiye = bakiyeler.amount;
                                }
                                if (!string.IsNullOrEmpty(hesaplar.currencyCode))
                                {
                                    string parabirim = hesaplar.currencyCode.ToLower();
                                    if (parabirim.Contains("tl") || parabirim.ToLower().Contains("try") || parabirim.Contains("turk") || parabirim.ToLower().Contains("türk"))
                                        hesap.DovizKod = " ";
                                    else
                                        hesap.DovizKod = hesaplar.currencyCode;
                                }
                                hesap.SubeNo = hesaplar.unitNum.ToString();
                                // The main type code picks a label followed by the account type in
                                // brackets. "M" with type "X" gives "Mevduat (X)". Any other code
                                // leaves HesapTipi unset.
                                if (hesaplar.accountMainType == "M")
                                    hesap.HesapTipi = "Mevduat (" + hesaplar.accountType + ")";
                                if (hesaplar.accountMainType == "C")
                                    hesap.HesapTipi = "Kredi (" + hesaplar.accountType + ")";
                                if (hesaplar.accountMainType == "H")
                                    hesap.HesapTipi = "Hazine (" + hesaplar.accountType + ")";
                                // The account instance ID arrives as a DateTime and serves as the
                                // opening date.
                                hesap.AcilisTarih = hesaplar.accountInstanceId;
                                hesap.SonIslemTarih = hesaplar.lastActivityDate;
                                // Only status "A" marks the account active. Every other value,
                                // null included, gives false.
                                if (hesaplar.status == "A")
                                    hesap.AktifHesap = true;
                                else
                                    hesap.AktifHesap = false;
                                HesapBakiyeList.Add(hesap);

                                // A fresh request is built for each account. It uses that
                                // account's own IBAN rather than the filter, so activities are
                                // fetched for exactly the accounts added above, over the whole
                                // filter date range.
                                AccountRequest _request = new AccountRequest();
                                _request.consentId = _APIConsentID;
                                _request.IBAN = hesaplar.IBAN;
                                _request.startDate = Filtre.BaslangicTarih;
                                _request.endDate = Filtre.BitisTarih;
                                _request.transactionId = "";
                                _request.pageIndex = 0;
                                _request.pageSize = 0;
                                // GetAccountActivities fetches its own token. With three matching
                                // accounts, the method makes four token requests and four data
                                // requests in sequence.
                                AccountActivitiesResponse firmAccountActivities = await GetAccountActivities(_request);
                                // When the reply is null or not accepted, the balance row stays in
                                // the list but the account gets no detail rows.
                                if (firmAccountActivities != null && (firmAccountActivities.result.messageText == "Başarılı" || firmAccountActivities.result.messageText == "Successful."))
                                {
                                    if (firmAccountActivities.transactions != null && firmAccountActivities.transactions.Count > 0)
                                    {
                                        int harCount = 0;
                                        foreach (Transaction hareket in firmAccountActivities.transactions)
                                        {
                                            Entegrator.HesapDetay detay = new Entegrator.HesapDetay();
                                            harCount++;
                                            detay.SiraNo = harCount;
                                            detay.Banka = _BankName;
                                            // The account fields are copied from the balance row
                                            // just built, so each detail row shows the same
                                            // number, branch, name and type label as its account.
                                            detay.HesapNo = hesap.HesapNo;
                                            detay.SubeNo = hesap.SubeNo;
                                            detay.HesapIBAN = hesaplar.IBAN;
                                            detay.HesapAdi = hesap.HesapAdi;
                                            detay.HesapTipi = hesap.HesapTipi;
                                            // The reference ID is already a DateTime here. It
                                            // gives the stamp ID, the reference date and, through
                                            // TimeStampID, DekontNo.
                                            DateTime TimeStamp = hareket.transactionReferenceId;
                                            detay.TimeStampID = Entegrator.DateTimeStampaCevir(TimeStamp);
                                            detay.IslemTarih = hareket.activityDate;
                                            detay.VadeTarih = hareket.activityDate;
                                            // Unlike the SOAP route, the value date has its own
                                            // field. The transaction and due dates both come from
                                            // activityDate.
                                            detay.ValorTarih = hareket.valueDate;
                                            // Only the indicator "A" counts as incoming, with
                                            // TutarTip 1. Everything else is outgoing, with
                                            // TutarTip 2. The amount is copied unchanged in both
                                            // cases.
                                            string CreditDebit = hareket.txnCreditDebitIndicator;
                                            if (CreditDebit == "A")
                                            {
                                                detay.Tutar = hareket.amount;
                                                detay.TutarTip = 1;
                                            }
                                            else
                                            {
                                                detay.Tutar = hareket.amount;
                                                detay.TutarTip = 2;
                                            }
                                            detay.Bakiye = hareket.balanceAfterTransaction;
                                            if (!string.IsNullOrEmpty(hesaplar.currencyCode))
                                            {
                                                string parabirim = hesaplar.currencyCode.ToLower();
                                                if (parabirim.Contains("tl") || parabirim.ToLower().Contains("try") || parabirim.Contains("turk") || parabirim.ToLower().Contains("türk"))
                                                    detay.DovizKod = " ";
                                                else
                                                    detay.DovizKod = hesaplar.currencyCode;
                                            }
                                            detay.DovizTur = " ";
                                            detay.DovizKur = 0M;
                                            detay.DovizTutar = 0M;
                                            detay.IslemTip = hareket.transactionId;
                                            detay.IslemSiraNo = harCount;
                                            detay.DekontNo = detay.TimeStampID;
                                            if (hareket.explanation != null && hareket.explanation.Length > 255)
                                            {
                                                detay.Aciklama = hareket.explanation.Substring(0, 255);
                                            }
                                            else
                                            {
                                                detay.Aciklama = hareket.explanation;
                                            }
                                            detay.ReferansTarih = TimeStamp;
                                            // Tax and identity numbers come in separate fields
                                            // here, so no length check is needed as in the SOAP
                                            // route. Empty values leave the target fields unset.
                                            if (detay.TutarTip == 1)
                                            {
                                                detay.GondericiUnvan = " ";
                                                if (!string.IsNullOrEmpty(hareket.corrVKN))
                                                {
                                                    detay.GondericiVKN = hareket.corrVKN;
                                                }
                                                if (!string.IsNullOrEmpty(hareket.corrTCKN))
                                                {
                                                    detay.GondericiTCKN = hareket.corrTCKN;
                                                }
                                                // Each enrichment entry fills fields by its code, in
                                                // list order, and entries with a null value are
                                                // skipped. OzelNot2 can come from DIM, DTS or MAAS,
                                                // and the last one in the list wins.
                                                // enrichmentInformation must be non-null.
                                                foreach (EnrichmentInformation detaybilgi in hareket.enrichmentInformation)
                                                {
                                                    if (detaybilgi.enrichmentCode == "MUS" && detaybilgi.EnrichmentValue != null)
                                                    {
                                                        if (!string.IsNullOrEmpty(detaybilgi.EnrichmentValue.corrNameSurnameText))
                                                            detay.GondericiUnvan = detaybilgi.EnrichmentValue.corrNameSurnameText;
                                                    }
                                                    if (detaybilgi.enrichmentCode == "CORRACNT" && detaybilgi.EnrichmentValue != null)
                                                    {
                                                        if (!string.IsNullOrEmpty(detaybilgi.EnrichmentValue.corrIBAN))
                                                            detay.GondericiIBAN = detaybilgi.EnrichmentValue.corrIBAN;
                                                        if (!string.IsNullOrEmpty(detaybilgi.EnrichmentValue.corrAccountNum))
                                                            detay.GondericiHesap = detaybilgi.EnrichmentValue.corrAccountNum;
                                                        if (!string.IsNullOrEmpty(detaybilgi.EnrichmentValue.corrUnitNum))
                                                            detay.GondericiSube = detaybilgi.EnrichmentValue.corrUnitNum;
                                                    }
                                                    if (detaybilgi.enrichmentCode == "DIM" && detaybilgi.EnrichmentValue != null)
                                                    {
                                                        if (!string.IsNullOrEmpty(detaybilgi.EnrichmentValue.ustrId))
                                                            detay.GondericiAciklama = detaybilgi.EnrichmentValue.ustrId;
                                                        if (!string.IsNullOrEmpty(detaybilgi.EnrichmentValue.firmOriginalText1))
                                                            detay.OzelNot2 = detaybilgi.EnrichmentValue.firmOriginalText1;
                                                    }
                                                    if (detaybilgi.enrichmentCode == "DOV" && detaybilgi.EnrichmentValue != null)
                                                    {
                                                        // A DOV entry replaces the zero rate set above with
                                                        // the bank's processing rate.
                                                        detay.DovizKur = detaybilgi.EnrichmentValue.processRate;
                                                    }
                                                    if (detaybilgi.enrichmentCode == "EFT" && detaybilgi.EnrichmentValue != null)
                                                    {
                                                        if (!string.IsNullOrEmpty(detaybilgi.EnrichmentValue.referenceNum))
                                                            detay.ReferansNo = detaybilgi.EnrichmentValue.referenceNum;
                                                    }
                                                    if (detaybilgi.enrichmentCode == "DEK" && detaybilgi.EnrichmentValue != null)
                                                    {
                                                        if (!string.IsNullOrEmpty(detaybilgi.EnrichmentValue.detailText))
                                                            detay.OzelNot3 = detaybilgi.EnrichmentValue.detailText;
                                                    }
                                                    if (detaybilgi.enrichmentCode == "DTS" && detaybilgi.EnrichmentValue != null)
                                                    {
                                                        if (!string.IsNullOrEmpty(detaybilgi.EnrichmentValue.firmOriginalText1))
                                                            detay.OzelNot2 = detaybilgi.EnrichmentValue.firmOriginalText1;
                                                    }
                                                    if (detaybilgi.enrichmentCode == "MAAS" && detaybilgi.EnrichmentValue != null)
                                                    {
                                                        if (!string.IsNullOrEmpty(detaybilgi.EnrichmentValue.ustrId))
                                                            detay.GondericiAciklama = detaybilgi.EnrichmentValue.ustrId;
                                                        if (!string.IsNullOrEmpty(detaybilgi.EnrichmentValue.firmOriginalText1))
                                                            detay.OzelNot2 = detaybilgi.EnrichmentValue.firmOriginalText1;
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                // Mirrors the incoming branch, but writes the same
                                                // enrichment data into the receiver fields.
                                                detay.AliciUnvan = " ";
                                                if (!string.IsNullOrEmpty(hareket.corrVKN))
                                                {
                                                    detay.AliciVKN = hareket.corrVKN;
                                                }
                                                if (!string.IsNullOrEmpty(hareket.corrTCKN))
                                                {
                                                    detay.AliciTCKN = hareket.corrTCKN;
                                                }
                                                foreach (EnrichmentInformation detaybilgi in hareket.enrichmentInformation)
                                                {
                                                    if (detaybilgi.enrichmentCode == "MUS" && detaybilgi.EnrichmentValue != null)
                                                    {
                                                        if (!string.IsNullOrEmpty(detaybilgi.EnrichmentValue.corrNameSurnameText))
                                                            detay.AliciUnvan = detaybilgi.EnrichmentValue.corrNameSurnameText;
                                                    }
                                                    if (detaybilgi.enrichmentCode == "CORRACNT" && detaybilgi.EnrichmentValue != null)
                                                    {
                                                        if (!string.IsNullOrEmpty(detaybilgi.EnrichmentValue.corrIBAN))
                                                            detay.AliciIBAN = detaybilgi.EnrichmentValue.corrIBAN;
                                                        if (!string.IsNullOrEmpty(detaybilgi.EnrichmentValue.corrAccountNum))
                                                            detay.AliciHesap = detaybilgi.EnrichmentValue.corrAccountNum;
                                                        if (!string.IsNullOrEmpty(detaybilgi.EnrichmentValue.corrUnitNum))
                                                            detay.AliciSube = detaybilgi.EnrichmentValue.corrUnitNum;
                                                    }
                                                    if (detaybilgi.enrichmentCode == "DIM" && detaybilgi.EnrichmentValue != null)
                                                    {
                                                        if (!string.IsNullOrEmpty(detaybilgi.EnrichmentValue.ustrId))
                                                            detay.AliciAciklama = detaybilgi.EnrichmentValue.ustrId;
                                                        if (!string.IsNullOrEmpty(detaybilgi.EnrichmentValue.firmOriginalText1))
                                                            detay.OzelNot2 = detaybilgi.EnrichmentValue.firmOriginalText1;
                                                    }
                                                    if (detaybilgi.enrichmentCode == "DOV" && detaybilgi.EnrichmentValue != null)
                                                    {
                                                        detay.DovizKur = detaybilgi.EnrichmentValue.processRate;
                                                    }
                                                    if (detaybilgi.enrichmentCode == "EFT" && detaybilgi.EnrichmentValue != null)
                                                    {
                                                        if (!string.IsNullOrEmpty(detaybilgi.EnrichmentValue.referenceNum))
                                                            detay.ReferansNo = detaybilgi.EnrichmentValue.referenceNum;
                                                    }
                                                    if (detaybilgi.enrichmentCode == "DEK" && detaybilgi.EnrichmentValue != null)
                                                    {
                                                        if (!string.IsNullOrEmpty(detaybilgi.EnrichmentValue.detailText))
                                                            detay.OzelNot3 = detaybilgi.EnrichmentValue.detailText;
                                                    }
                                                    if (detaybilgi.enrichmentCode == "DTS" && detaybilgi.EnrichmentValue != null)
                                                    {
                                                        if (!string.IsNullOrEmpty(detaybilgi.EnrichmentValue.firmOriginalText1))
                                                            detay.OzelNot2 = detaybilgi.EnrichmentValue.firmOriginalText1;
                                                    }
                                                    if (detaybilgi.enrichmentCode == "MAAS" && detaybilgi.EnrichmentValue != null)
                                                    {
                                                        if (!string.IsNullOrEmpty(detaybilgi.EnrichmentValue.ustrId))
                                                            detay.AliciAciklama = detaybilgi.EnrichmentValue.ustrId;
                                                        if (!string.IsNullOrEmpty(detaybilgi.EnrichmentValue.firmOriginalText1))
                                                            detay.OzelNot2 = detaybilgi.EnrichmentValue.firmOriginalText1;
                                                    }
                                                }
                                            }
                                            // The classification code is kept for both directions.
                                            // It is the only field set after the
                                            // direction-specific block.
                                            detay.OzelNot1 = hareket.clasificationCode;
                                            HesapDetayList.Add(detay);
                                        }
                                    }
                                }
                            }
                        }
                    }
                });
                // Blocks the calling thread until every account and activity request has finished.
                // A failure inside comes out here as an AggregateException.
                task.Wait();
                // firmAccounts is null when GetAccessToken gave no token. The error text left by
                // the token step, stored under code 999, stays in place.
                if (firmAccounts == null)
                    return 1;
            }
            catch (Exception exp)
            {
                // Any failure ends the call with -1, also after an account was read.
                retVal = -1;
                SystemErrMessage(retVal, exp);
            }
            return retVal;
        }

        /// <summary>
        /// Requests a client-credentials token and returns its access_token, or an empty string on
        /// any failure. It reads only the static fields, so an instance must have been constructed
        /// first.
        /// </summary>
        public static async Task<string> GetAccessToken()
        {
            string retVal = "";
            try
            {
                using (var client = new HttpClient())
                {
                    // Client ID, secret, grant type, redirect and scope are appended to the query
                    // string as stored. The body posted with them is empty.
                    string apiurl = "https://apis.garantibbva.com.tr/auth/oauth/v2/token?";
                    string redirect_url = _APIRedirect;
                    if (!string.IsNullOrEmpty(_HostAddress.Trim()))
                        redirect_url = _HostAddress;
                    string endpoint = apiurl + "client_id=" + _APIKey + "&client_secret=" + _APISecret + "&grant_type=" + _APIGrant_Type + "&redirect_uri=" + redirect_url + "&scope=" + _APIScope;
                    string jsonData = "";
                    var content = new StringContent(jsonData, Encoding.UTF8, "application/json");
                    var response = await client.PostAsync(endpoint, content);
                    if (response.IsSuccessStatusCode)
                    {
                        string jsonresult = await response.Content.ReadAsStringAsync();
                        // A missing access_token in an accepted reply gives null. The callers
                        // treat null like an empty string and stop.
                        TokenResponse tokenResponse = JsonConvert.DeserializeObject<TokenResponse>(jsonresult);
                        string responseMessage = await response.Content.ReadAsStringAsync();
                        return tokenResponse != null ? tokenResponse.access_token : "";
                    }
                    else
                    {
                        string responseBody = await response.Content.ReadAsStringAsync();
                        // The error body is read first as an error object. If that has no error
                        // field, it is read as a result with code and info, and if that fails too,
                        // the raw body is used as the message.
                        var data = JsonConvert.DeserializeObject<ResultError>(responseBody);
                        string msgstr = "Kullanıcı bağlantı bilgileri hatalı veya erişim sağlanamadı!.";
                        string errMessage = "";
                        string errorCode = response.StatusCode.ToString();
                        if (data != null && data.error != null)
                        {
                            errMessage = data.error;
                        }
                        else
                        {
                            var tokendata = JsonConvert.DeserializeObject<TokenResultError>(responseBody);
                            if (tokendata != null)
                            {
                                errMessage = tokendata.result.code + "-" + tokendata.result.info;
                            }
                            else
                            {
                                errMessage = responseBody;
                            }
                        }
                        // Three known error codes are replaced by two-language texts. Other values
                        // pass through unchanged.
                        if (errMessage == "Invalid Credentials")
                            errMessage = "Geçersiz Erişim / Invalid Token Credentials";
                        if (errMessage == "invalid_client")
                            errMessage = "Geçersiz API Anahtarı / Invalid Client";
                        if (errMessage == "invalid_request")
                            errMessage = "Geçersiz API Anahtarı / Invalid Request";
                        // The status name is always appended, because an enum's text is never
                        // empty. For example, "invalid_client" with 401 becomes "Geçersiz API
                        // Anahtarı / Invalid Client (Unauthorized)".
                        if (!string.IsNullOrEmpty(errorCode))
                            errMessage = errMessage + " (" + errorCode + ")";
                        Entegrator.ClearErrorMessage();
                        string errMsg = banMessageCaption + System.Environment.NewLine + msgstr + System.Environment.NewLine + errMessage.Trim();
                        Entegrator.SetErrorMessage(1, errMsg);
                        // This exception is caught by the method's own catch below. It does not
                        // reach the caller.
                        throw new Exception(errMsg);
                    }
                }
            }
            catch (Exception ex)
            {
                // SystemErrMessage clears the code-1 message stored just above and stores the
                // error again under 999. The method then returns the empty string.
                SystemErrMessage(999, ex);
            }
            return retVal;
        }

        /// <summary>
        /// Returns the parsed reply only when the status is successful and result has returnCode
        /// 200 and reasonCode 1. It returns null when no token was obtained. Every other outcome
        /// stores an error text and throws.
        /// </summary>
        public static async Task<FirmAccountResponse> GetAccounts(AccountRequest request)
        {
            int retVal = -1;
            try
            {
                // A new token is requested on every call, with no caching between calls.
                var token = await GetAccessToken();
                if (string.IsNullOrEmpty(token))
                    return null;

                string api = "https://apis.garantibbva.com.tr:443/balancesandmovements/accountinformation/account/v1/getaccountinformation";
                string consentId = request.consentId;
                string unitName = "";
                // Zero or negative numbers are sent as empty strings. An unset branch therefore
                // goes out as "unitName":"" and not "0".
                if (request.unitNum > 0) unitName = request.unitNum.ToString();
                string accountNum = "";
                if (request.accountNum > 0) accountNum = request.accountNum.ToString();
                string IBAN = request.IBAN;
                // The body is built by concatenating strings. The branch number is sent under the
                // key unitName.
                string jsonData = "{\"consentId\":\"" + consentId + "\",\"unitName\":\"" + unitName + "\",\"accountNum\":\"" + accountNum + "\",\"IBAN\":\"" + IBAN + "\"}";
                using (var client = new HttpClient())
                {
                    client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token);
                    client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                    client.DefaultRequestHeaders.AcceptEncoding.Add(new StringWithQualityHeaderValue("utf-8"));
                    var content = new StringContent(jsonData, Encoding.UTF8, "application/json");
                    var response = await client.PostAsync(api, content);
                    if (response.IsSuccessStatusCode)
                    {
                        retVal = 0;
                        string responseBody = await response.Content.ReadAsStringAsync();
                        var data = JsonConvert.DeserializeObject<FirmAccountResponse>(responseBody);
                        // All of these conditions must hold. A successful HTTP status with any
                        // other codes falls through to the error text below, with retVal 1.
                        if (data != null && data.result != null && data.result.returnCode == 200 && data.result.reasonCode == 1)
                            return data;
                        retVal = 1;
                        string msgstr = "Banka hesap bilgileri okunamadı!.";
                        // Known service texts are replaced by two-language versions. Unknown texts
                        // are kept as the bank sent them.
                        string errMessage = data.result.messageText;
                        if (errMessage == "Invalid Request")
                            errMessage = "Geçersiz İstek / Invalid Request";
                        if (errMessage == "Invalid Credentials")
                            errMessage = "Geçersiz Erişim / Invalid Token Credentials";
                        if (errMessage == "POST Method Not Allowed")
                            errMessage = "POST Yöntemine İzin Verilmiyor / POST Method Not Allowed";
                        if (errMessage == "API plan limit exceeded")
                            errMessage = "API planı sınırı aşıldı / API plan limit exceeded";
                        if (errMessage == "Internal Server Error")
                            errMessage = "İç Sunucu Hatası / Internal Server Error";
                        if (errMessage == "Internal Server Error")
                            errMessage = "İç Sunucu Hatası / Internal Server Error";
                        // A reason code above 1 and then the return code are appended. "Invalid
                        // Request" with reason 3 and return 400 becomes "Geçersiz İstek / Invalid
                        // Request (3) (400)".
                        if (data != null && data.result != null && data.result.reasonCode > 1)
                            errMessage = errMessage + " (" + data.result.reasonCode.ToString() + ")";
                        string errorCode = data.result.returnCode.ToString();
                        if (!string.IsNullOrEmpty(errorCode))
                            errMessage = errMessage + " (" + errorCode + ")";
                        Entegrator.ClearErrorMessage();
                        string errMsg = banMessageCaption + System.Environment.NewLine + msgstr + System.Environment.NewLine + errMessage.Trim();
                        Entegrator.SetErrorMessage(retVal, errMsg);
                        throw new Exception(errMsg);
                    }
                    else
                    {
                        // For an unsuccessful HTTP status, the message comes from
                        // result.messageText when the body parses, or else from the raw body. The
                        // status name follows, for example " (BadRequest)".
                        retVal = 1;
                        string responseBody = await response.Content.ReadAsStringAsync();
                        var data = JsonConvert.DeserializeObject<FirmAccountResponse>(responseBody);
                        string msgstr = "Banka hesap bilgileri okunamadı!.";
                        string errMessage = "";
                        if (data != null && data.result != null)
                        {
                            errMessage = data.result.messageText;
                        }
                        else
                        {
                            errMessage = responseBody;
                        }
                        if (errMessage == "Invalid Request")
                            errMessage = "Geçersiz İstek / Invalid Request";
                        if (errMessage == "Invalid Credentials")
                            errMessage = "Geçersiz Erişim / Invalid Token Credentials";
                        if (errMessage == "POST Method Not Allowed")
                            errMessage = "POST Yöntemine İzin Verilmiyor / POST Method Not Allowed";
                        if (errMessage == "API plan limit exceeded")
                            errMessage = "API planı sınırı aşıldı / API plan limit exceeded";
                        if (errMessage == "Internal Server Error")
                            errMessage = "İç Sunucu Hatası / Internal Server Error";
                        if (errMessage == "Internal Server Error")
                            errMessage = "İç Sunucu Hatası / Internal Server Error";
                        if (data != null && data.result != null && data.result.reasonCode > 1)
                            errMessage = errMessage + " (" + data.result.reasonCode.ToString() + ")";
                        {
                            string errorCode = response.StatusCode.ToString();
                            if (!string.IsNullOrEmpty(errorCode))
                                errMessage = errMessage + " (" + errorCode + ")";
                        }
                        Entegrator.ClearErrorMessage();
                        {
                            string errMsg = banMessageCaption + System.Environment.NewLine + msgstr + System.Environment.NewLine + errMessage.Trim();
                            Entegrator.SetErrorMessage(retVal, errMsg);
                            throw new Exception(errMsg);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Stores the error under retVal, which is -1 if the failure came before any
                // response, such as a network error, and 1 for bank replies. It then throws a
                // plain Exception that carries only the message text.
                SystemErrMessage(retVal, ex);
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Same flow and error handling as GetAccounts, but posts the date range and paging for one
        /// account. It returns null when no token was obtained.
        /// </summary>
        public static async Task<AccountActivitiesResponse> GetAccountActivities(AccountRequest request)
        {
            int retVal = -1;
            try
            {
                var token = await GetAccessToken();
                if (string.IsNullOrEmpty(token))
                    return null;

                string api = "https://apis.garantibbva.com.tr:443/balancesandmovements/accountinformation/transaction/v1/gettransactions";
                string consentId = request.consentId;
                // The dates cover whole days, from midnight of the start date to the last
                // millisecond of the end date. The time of day in the DateTime values is ignored.
                string startDate = request.startDate.ToString("yyyy-MM-dd") + "T00:00:00.000";
                string endDate = request.endDate.ToString("yyyy-MM-dd") + "T23:59:59.999";
                string unitName = "";
                if (request.unitNum > 0) unitName = request.unitNum.ToString();
                string accountNum = "";
                if (request.accountNum > 0) accountNum = request.accountNum.ToString();
                string IBAN = request.IBAN;
                string transactionId = request.transactionId;
                // The paging values are written as JSON numbers without quotes, while every other
                // field is a quoted string. Zero is sent as 0.
                string pageIndex = request.pageIndex.ToString();
                string pagesize = request.pageSize.ToString();
                string jsonData = "{\"consentId\":\"" + consentId + "\",\"startDate\":\"" + startDate + "\",\"endDate\":\"" + endDate + "\",\"unitName\":\"" + unitName + "\",\"accountNum\":\"" + accountNum + "\",\"IBAN\":\"" + IBAN + "\",\"transactionId\":\"" + transactionId + "\",\"pageIndex\":" + pageIndex + ",\"pageSize\":" + pagesize + "}";
                using (var client = new HttpClient())
                {
                    client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token);
                    client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                    client.DefaultRequestHeaders.AcceptEncoding.Add(new StringWithQualityHeaderValue("utf-8"));
                    var content = new StringContent(jsonData, Encoding.UTF8, "application/json");
                    var response = await client.PostAsync(api, content);
                    if (response.IsSuccessStatusCode)
                    {
                        retVal = 0;
                        string responseBody = await response.Content.ReadAsStringAsync();
                        var data = JsonConvert.DeserializeObject<AccountActivitiesResponse>(responseBody);
                        if (data != null && data.result != null && data.result.returnCode == 200 && data.result.reasonCode == 1)
                            return data;
                        retVal = 1;
                        string msgstr = "Banka hesap bilgileri okunamadı!.";
                        string errMessage = data.result.messageText;
                        if (errMessage == "Invalid Request")
                            errMessage = "Geçersiz İstek / Invalid Request";
                        if (errMessage == "Invalid Credentials")
                            errMessage = "Geçersiz Erişim / Invalid Token Credentials";
                        if (errMessage == "POST Method Not Allowed")
                            errMessage = "POST Yöntemine İzin Verilmiyor / POST Method Not Allowed";
                        if (errMessage == "API plan limit exceeded")
                            errMessage = "API planı sınırı aşıldı / API plan limit exceeded";
                        if (errMessage == "Internal Server Error")
                            errMessage = "İç Sunucu Hatası / Internal Server Error";
                        if (errMessage == "Internal Server Error")
                            errMessage = "İç Sunucu Hatası / Internal Server Error";
                        if (data != null && data.result != null && data.result.reasonCode > 1)
                            errMessage = errMessage + " (" + data.result.reasonCode.ToString() + ")";
                        string errorCode = data.result.returnCode.ToString();
                        if (!string.IsNullOrEmpty(errorCode))
                            errMessage = errMessage + " (" + errorCode + ")";
                        Entegrator.ClearErrorMessage();
                        string errMsg = banMessageCaption + System.Environment.NewLine + msgstr + System.Environment.NewLine + errMessage.Trim();
                        Entegrator.SetErrorMessage(retVal, errMsg);
                        throw new Exception(errMsg);
                    }
                    else
                    {
                        retVal = 1;
                        string responseBody = await response.Content.ReadAsStringAsync();
                        var data = JsonConvert.DeserializeObject<AccountActivitiesResponse>(responseBody);
                        // Only the HTTP-failure branch uses this activity-specific lead text. The
                        // success-status branch above reuses the account text.
                        string msgstr = "Banka hesap hareket bilgileri okunamadı!.";
                        string errMessage = "";
                        if (data != null && data.result != null)
                        {
                            errMessage = data.result.messageText;
                        }
                        else
                        {
                            errMessage = responseBody;
                        }
                        if (errMessage == "Invalid Request")
                            errMessage = "Geçersiz İstek / Invalid Request";
                        if (errMessage == "Invalid Credentials")
                            errMessage = "Geçersiz Erişim / Invalid Token Credentials";
                        if (errMessage == "POST Method Not Allowed")
                            errMessage = "POST Yöntemine İzin Verilmiyor / POST Method Not Allowed";
                        if (errMessage == "API plan limit exceeded")
                            errMessage = "API planı sınırı aşıldı / API plan limit exceeded";
                        if (errMessage == "Internal Server Error")
                            errMessage = "İç Sunucu Hatası / Internal Server Error";
                        if (errMessage == "Internal Server Error")
                            errMessage = "İç Sunucu Hatası / Internal Server Error";
                        if (data != null && data.result != null && data.result.reasonCode > 1)
                            errMessage = errMessage + " (" + data.result.reasonCode.ToString() + ")";
                        {
                            string errorCode = response.StatusCode.ToString();
                            if (!string.IsNullOrEmpty(errorCode))
                                errMessage = errMessage + " (" + errorCode + ")";
                        }
                        Entegrator.ClearErrorMessage();
                        {
                            string errMsg = banMessageCaption + System.Environment.NewLine + msgstr + System.Environment.NewLine + errMessage.Trim();
                            Entegrator.SetErrorMessage(retVal, errMsg);
                            throw new Exception(errMsg);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                SystemErrMessage(retVal, ex);
                throw new Exception(ex.Message);
            }
        }

        #region GARANTI_CLASS

        /// <summary>
        /// JSON shape of one transaction. Newtonsoft.Json matches property names case-insensitively
        /// when there is no exact match, so these names bind to the reply's fields.
        /// </summary>
        public class Transaction
        {
            public string corrTCKN { get; set; }
            public decimal amount { get; set; }
            public string corrVKN { get; set; }
            public string productId { get; set; }
            public int accountNum { get; set; }
            public string IBAN { get; set; }
            /// <summary>
            /// Dates and reference IDs are typed as DateTime, so Json.NET must be able to parse the
            /// reply's text as a date or deserialization throws.
            /// </summary>
            public DateTime transactionInstanceId { get; set; }
            public string clasificationCode { get; set; }
            public int customerNum { get; set; }
            public int unitNum { get; set; }
            public List<EnrichmentInformation> enrichmentInformation { get; set; }
            public DateTime valueDate { get; set; }
            public string explanation { get; set; }
            public decimal balanceAfterTransaction { get; set; }
            public string customerName { get; set; }
            public string transactionId { get; set; }
            public DateTime transactionReferenceId { get; set; }
            public DateTime activityDate { get; set; }
            public string TCKN { get; set; }
            public string VKN { get; set; }
            public string currencyCode { get; set; }
            public string txnCreditDebitIndicator { get; set; }
            public int? corrCustomerNum { get; set; }
        }

        /// <summary>
        /// The EnrichmentValue property is capitalised, yet it still binds through
        /// Newtonsoft.Json's case-insensitive name matching.
        /// </summary>
        public class EnrichmentInformation
        {
            public EnrichmentValue EnrichmentValue { get; set; }
            public string enrichmentCode { get; set; }
        }

        /// <summary>
        /// A union of all fields any enrichment code may carry. Each code fills only a few, and the
        /// rest stay null, or zero for processRate.
        /// </summary>
        public class EnrichmentValue
        {
            public string corrAccountNum { get; set; }
            public string moduleName { get; set; }
            public string corrUnitNum { get; set; }
            public string corrIBAN { get; set; }
            public string productType { get; set; }
            public string accSubType { get; set; }
            public string subProductCode { get; set; }
            public string productCode { get; set; }
            public string accountMainType { get; set; }
            public string accType { get; set; }
            public string corrNameSurnameText { get; set; }
            public string nameSurnameText { get; set; }
            public string ustrId { get; set; }
            public string firmOriginalText1 { get; set; }
            public decimal processRate { get; set; }
            public string referenceNum { get; set; }
            public string detailText { get; set; }
        }

        /// <summary>
        /// Shared by both REST calls. GetAccounts reads only consentId, unitNum, accountNum and
        /// IBAN, while the dates, transactionId and paging are used only for activities.
        /// </summary>
        public class AccountRequest
        {
            public string consentId { get; set; }
            public DateTime startDate { get; set; }
            public DateTime endDate { get; set; }
            public int unitNum { get; set; }
            public int accountNum { get; set; }
            public string IBAN { get; set; }
            public string transactionId { get; set; }
            public int pageIndex { get; set; }
            public int pageSize { get; set; }
        }

        /// <summary>
        /// The service-level status. Only returnCode 200 with reasonCode 1 counts as success; the
        /// other values are appended to error texts.
        /// </summary>
        public class Result
        {
            public int returnCode { get; set; }
            public int reasonCode { get; set; }
            public string messageText { get; set; }
        }

        public class AccountActivitiesResponse
        {
            public Result result { get; set; }
            public List<Transaction> transactions { get; set; }
        }

        /// <summary>
        /// Token error body with an OAuth-style error code. Only error is read, and its known
        /// values are mapped to two-language texts.
        /// </summary>
        public class ResultError
        {
            public string error { get; set; }
            public string error_description { get; set; }
        }

        public class TokenResult
        {
            public string code { get; set; }
            public string info { get; set; }
        }

        /// <summary>
        /// Alternative token error shape, tried when the error field above is missing. Its code and
        /// info are joined with a dash.
        /// </summary>
        public class TokenResultError
        {
            public TokenResult result { get; set; }
        }

        /// <summary>
        /// Only access_token is read from this reply. Each REST call requests a new token, whatever
        /// expires_in says.
        /// </summary>
        public class TokenResponse
        {
            public string access_token { get; set; }
            public string token_type { get; set; }
            public int expires_in { get; set; }
            public string scope { get; set; }
        }

        public class Account
        {
            public int accountNum { get; set; }
            public string IBAN { get; set; }
            /// <summary>
            /// The account instance ID is parsed as a DateTime and becomes the account's opening
            /// date.
            /// </summary>
            public DateTime accountInstanceId { get; set; }
            public string accountSubType { get; set; }
            public string accountType { get; set; }
            public int customerNum { get; set; }
            public int unitNum { get; set; }
            public string accountMainType { get; set; }
            public string productName { get; set; }
            /// <summary>
            /// Each entry is matched by type text in GetOnlineEkstreNew. Only the Balance and
            /// AvailableBalanceWithCredit entries are copied.
            /// </summary>
            public List<AccountBalance> balances { get; set; }
            public DateTime lastActivityDate { get; set; }
            public string currencyCode { get; set; }
            public string status { get; set; }
        }

        public class AccountBalance
        {
            public string type { get; set; }
            public decimal amount { get; set; }
        }

        /// <summary>
        /// Top-level reply of the account call. accounts may be null or empty even when result
        /// reports success.
        /// </summary>
        public class FirmAccountResponse
        {
            public Result result { get; set; }
            public List<Account> accounts { get; set; }
        }

        #endregion
    }
}
