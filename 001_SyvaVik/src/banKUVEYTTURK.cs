/*
 * Fetches account balances and transaction lines from a bank's SOAP statement service and turns
 * them into the program's HesapBakiye and HesapDetay rows. GetInstance builds a new object. Its
 * constructor copies the connection settings into static fields and sets up a transport-secured
 * BasicHttpBinding, an endpoint and an optional proxy for the generated client. GetOnlineEkstre
 * then clears the caller's two lists and sends one request for the configured account and date
 * range. It fills the lists with the accounts that pass the filter, together with their detail
 * lines, and reports the outcome through its return code and SetErrorMessage.
 */
using System;
using System.ServiceModel;
using SyvaVik.wsKUVEYTTURK;
using System.Collections.Generic;
using System.Linq;

namespace SyvaVik
{
    using static Entegrator;

    class banKUVEYTTURK
    {
        /// <summary>
        /// Built once per instance by the constructor. GetOnlineEkstre opens and closes it around
        /// its single request, and a closed WCF client cannot be opened again, so each statement
        /// request needs a fresh instance from GetInstance.
        /// </summary>
        AccountStatementServiceClient _client;
        private const string banMessageCaption = "Kuveyt Türk::Hata ";
        /// <summary>
        /// Every field from here down is static. GetInstance replaces instance, and each
        /// constructor call overwrites the settings that all existing instances read, while _client
        /// belongs to one instance.
        /// </summary>
        private static banKUVEYTTURK instance = null;
        private static SERVICE_NAME _BankName = 0;
        private static string _AccountNumber = "";
        private static string _UserName = "";
        private static string _UserPassword = "";
        private static string _ProxyServer = "";
        private static string _ProxyUser = "";
        private static string _ProxyPassword = "";


        /// <summary>
        /// Clears any earlier error message and always returns a newly constructed object; the
        /// previous instance is not reused, and the static settings are overwritten on every call.
        /// </summary>
        public static banKUVEYTTURK GetInstance(ServiceParam Service)
        {
            ClearErrorMessage();
            instance = null;
            instance = new banKUVEYTTURK(Service);
            return instance;
        }

        /// <summary>
        /// Copies the settings from Service and prepares the client without sending anything.
        /// UserName, ProxyServer, ProxyUser and HostAddress are trimmed, so they must not be null.
        /// The timeout strings must be in TimeSpan.Parse format such as "00:01:00", or construction
        /// throws before any client exists.
        /// </summary>
        public banKUVEYTTURK(ServiceParam Service)
        {
            _BankName = Service.BankName;
            _AccountNumber = Service.AccountNumber;
            _UserName = Service.UserName.Trim();
            _UserPassword = Service.UserPassword;
            _ProxyServer = Service.ProxyServer.Trim();
            _ProxyUser = Service.ProxyUser.Trim();
            _ProxyPassword = Service.ProxyPassword;

            // Every size limit except MaxBytesPerRead is raised to int.MaxValue, so a large
            // statement is not rejected for size. Transport mode sends the request over HTTPS with
            // no HTTP client credential.
            BasicHttpBinding basicHttpBinding = new BasicHttpBinding();
            #region basic binding ayarları
            basicHttpBinding.Name = "KuveytAccountServiceSoap";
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
            basicHttpBinding.Security.Message.ClientCredentialType = BasicHttpMessageCredentialType.Certificate;
            basicHttpBinding.Security.Message.AlgorithmSuite = System.ServiceModel.Security.SecurityAlgorithmSuite.Basic256;
            #endregion

            // For runtimes reporting a version below 4.6, forces the process-wide
            // ServicePointManager protocol to TLS 1.2. This setting applies to every HTTP
            // connection in the process, not only to this client.
            if (FrameworkVersion < 4.6m)
                System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;

            // A built-in default endpoint is used unless HostAddress holds non-blank text, in
            // which case that trimmed address replaces it. An invalid address throws
            // UriFormatException from the constructor.
            System.ServiceModel.EndpointAddress endpoint = new System.ServiceModel.EndpointAddress(new Uri("https://boa.kuveytturk.com.tr/BOA.Integration.WCFService/BOA.Integration.AccountStatement/AccountStatementService.svc/Basic"));
            if (!string.IsNullOrEmpty(Service.HostAddress.Trim()))
                endpoint = new System.ServiceModel.EndpointAddress(new Uri(Service.HostAddress.Trim()));

            // With a proxy address, the default system proxy is turned off, and Basic proxy
            // authentication is requested only when a proxy user is also given. Without a proxy
            // address, the default system proxy stays in use.
            if (!string.IsNullOrEmpty(_ProxyServer))
            {
                if (!string.IsNullOrEmpty(_ProxyUser))
                    basicHttpBinding.Security.Transport.ProxyCredentialType = HttpProxyCredentialType.Basic;
                else
                    basicHttpBinding.Security.Transport.ProxyCredentialType = HttpProxyCredentialType.None;

                basicHttpBinding.UseDefaultWebProxy = false;
                basicHttpBinding.ProxyAddress = new Uri(_ProxyServer.Trim());
            }

            _client = new AccountStatementServiceClient(basicHttpBinding, endpoint);

            // Set under the same two conditions that select the Basic proxy credential type above.
            if (!string.IsNullOrEmpty(_ProxyServer) && !string.IsNullOrEmpty(_ProxyUser))
            {
                _client.ClientCredentials.UserName.UserName = _ProxyUser;
                _client.ClientCredentials.UserName.Password = _ProxyPassword;
            }
        }

        /// <summary>
        /// Replaces the current error message with the caption, the exception message and, when
        /// present, the inner exception's message, each on its own line, stored under errNo.
        /// </summary>
        public void SystemErrMessage(int errNo, Exception exp)
        {
            ClearErrorMessage();
            string msg = banMessageCaption + Environment.NewLine + exp.Message;
            if (exp.InnerException != null)
                msg += Environment.NewLine + exp.InnerException.Message;
            SetErrorMessage(errNo, msg);
        }

        /// <summary>
        /// Returns 1 when the service reports an error, and 0 on success or on a failure that
        /// carries no detail. It returns -1 when an exception occurs, with the error message set.
        /// </summary>
        public int GetOnlineEkstre(HesapFiltre Filtre, List<HesapBakiye> HesapBakiyeList, List<HesapDetay> HesapDetayList)
        {
            // Stays -1 unless a response arrives, so a null response also returns -1, with the
            // error message left cleared.
            int errNo = -1;
            ClearErrorMessage();
            try
            {
                // The caller's lists are emptied first, so they only ever hold this call's rows.
                // After an exception they keep whatever was added before it.
                HesapBakiyeList.Clear();
                HesapDetayList.Clear();

                AccountStatetmentRequest AccountStatetmentRequestData = new AccountStatetmentRequest();
                // The configured account number is parsed as a whole number. Non-numeric or blank
                // text throws here, and the call returns -1 through the catch block.
                AccountStatetmentRequestData.AccountNumber = (int?)Convert.ToInt64(_AccountNumber.Trim());
                AccountStatetmentRequestData.ExtUName = _UserName;
                AccountStatetmentRequestData.ExtUPassword = _UserPassword;
                AccountStatetmentRequestData.BeginDate = Filtre.BaslangicTarih.Date;
                AccountStatetmentRequestData.EndDate = Filtre.BitisTarih.Date;
                // Dates are sent without time of day. A start later than the end is replaced by
                // the end value, and an end after today is capped at today; for example, start day
                // 10 and end day 5 both send day 5.
                if (Filtre.BaslangicTarih.Date > Filtre.BitisTarih)
                    AccountStatetmentRequestData.BeginDate = Filtre.BitisTarih;
                if (Filtre.BitisTarih.Date > DateTime.Now.Date)
                    AccountStatetmentRequestData.EndDate = DateTime.Now.Date;

                _client.Open();
                ResponseModelBaseOfArrayOfAccountContractNx15LZU3 accStatementResponse = _client.GetAccountStatement(AccountStatetmentRequestData);
                _client.Close();

                if (accStatementResponse != null)
                {
                    //Sonuç Yok
                    if (!accStatementResponse.Success)
                    {
                        // An unsuccessful response with any of ErrorCode, ErrorMessage or Results
                        // present becomes return code 1 with a composed message. One with all
                        // three null returns 0 with both lists empty, the same as an empty
                        // success.
                        if (accStatementResponse.ErrorCode != null || accStatementResponse.ErrorMessage != null || accStatementResponse.Results != null)
                        {
                            // The message is ErrorMessage, then " (ErrorCode)" if set, then the
                            // first Results entry's message on a new line and its code in
                            // parentheses. For example, message "X", code "E1" and result message
                            // "Y" give "X (E1)" followed by "Y" on the next line.
                            string errMsg = accStatementResponse.ErrorMessage;
                            if (!string.IsNullOrEmpty(accStatementResponse.ErrorCode))
                                errMsg += " (" + accStatementResponse.ErrorCode + ")";

                            if (accStatementResponse.Results != null)
                            {
                                if (!string.IsNullOrEmpty(accStatementResponse.Results[0].ErrorMessage))
                                    errMsg += Environment.NewLine + accStatementResponse.Results[0].ErrorMessage;
                                if (!string.IsNullOrEmpty(accStatementResponse.Results[0].ErrorCode))
                                    errMsg += " (" + accStatementResponse.Results[0].ErrorCode + ")";
                            }

                            ClearErrorMessage();
                            // Trim removes the leading line break when ErrorMessage was empty and
                            // only the result message was appended.
                            string errMsgbanMessageCaption = banMessageCaption + Environment.NewLine + errMsg.Trim();
                            SetErrorMessage(1, errMsgbanMessageCaption);
                            return 1;
                        }
                        else
                        {
                            return 0;
                        }
                    }

                    //OK
                    errNo = 0;
                    // Numbers the accepted accounts from 1 in the order the service returns them;
                    // accounts skipped by the filters take no number.
                    int hesapNoSx = 0;
                    if (accStatementResponse.Value != null)
                    {
                        foreach (var item in accStatementResponse.Value)
                        {
                            // A blank filter field is ignored. A non-blank one must match exactly,
                            // case included, or the account is skipped along with all its detail
                            // lines.
                            if (!string.IsNullOrEmpty(Filtre.HesapIBAN.Trim()))
                            {
                                if (Filtre.HesapIBAN.Trim() != item.IBAN)
                                    continue;
                            }

                            // Compares against "number-suffix" when the filter contains a hyphen
                            // and against the bare number otherwise. For example, "1234-1" matches
                            // only suffix 1 of account 1234, while "1234" matches every suffix of
                            // it.
                            if (!string.IsNullOrEmpty(Filtre.HesapNo.Trim()))
                            {
                                string accountNo = item.AccountNumber.ToString() + "-" + item.AccountSuffix.ToString();
                                if (Filtre.HesapNo.IndexOf("-") != -1)//ayraç varsa
                                {
                                    if (Filtre.HesapNo.Trim() != accountNo)
                                        continue;
                                }
                                else//ayraç yoksa
                                {
                                    if (Filtre.HesapNo.Trim() != item.AccountNumber.ToString())
                                        continue;
                                }
                            }

                            // Compares with the raw FECName, before the lira names are blanked
                            // below, so a filter of "TRY" can match an account whose stored
                            // DovizKod ends up as a space.
                            if (!string.IsNullOrEmpty(Filtre.DovizKod.Trim()))
                            {
                                if (Filtre.DovizKod.Trim() != item.FECName)
                                    continue;
                            }

                            var hesapBakiyeRow = new HesapBakiye();
                            hesapNoSx++;
                            hesapBakiyeRow.SiraNo = hesapNoSx;
                            hesapBakiyeRow.HesapNo = item.AccountNumber.ToString() + "-" + item.AccountSuffix.ToString();
                            hesapBakiyeRow.HesapAdi = item.AccountAlias;
                            hesapBakiyeRow.HesapIBAN = item.IBAN;
                            hesapBakiyeRow.Bakiye = item.Balance;
                            // A currency name containing "tl", "try", "turk" or "türk" in lower
                            // case is stored as a single space, and any other name as received:
                            // "TRY" gives " " and "USD" stays "USD". A null or empty FECName
                            // leaves DovizKod unset.
                            if (!string.IsNullOrEmpty(item.FECName))
                            {
                                string dovKod = item.FECName.ToLower();
                                if (dovKod.Contains("tl") || dovKod.ToLower().Contains("try") || dovKod.Contains("turk") ||
                                    dovKod.ToLower().Contains("türk"))
                                    hesapBakiyeRow.DovizKod = " ";
                                else
                                    hesapBakiyeRow.DovizKod = item.FECName;
                            }
                            hesapBakiyeRow.SubeNo = item.BranchId.ToString();
                            hesapBakiyeRow.SubeAdi = item.BranchName;
                            hesapBakiyeRow.HesapTipi = item.ProductCode;
                            hesapBakiyeRow.AcilisTarih = item.OpenDate;
                            // A null LastTranDate converts to DateTime.MinValue rather than
                            // throwing.
                            hesapBakiyeRow.SonIslemTarih = Convert.ToDateTime(item.LastTranDate);
                            HesapBakiyeList.Add(hesapBakiyeRow);

                            if (item.Details != null)
                            {
                                // Detail numbering restarts at 1 for each account, and the same
                                // number is reused as IslemSiraNo.
                                int detaySX = 0;
                                foreach (var detItem in item.Details)
                                {
                                    var hesapDetayRow = new HesapDetay();
                                    detaySX++;
                                    hesapDetayRow.SiraNo = detaySX;

                                    // Account number, IBAN and product code come from the parent
                                    // account, and branch fields from the detail item. HesapAdi is
                                    // a single space, not the alias.
                                    hesapDetayRow.Banka = _BankName;
                                    hesapDetayRow.HesapNo = hesapBakiyeRow.HesapNo;
                                    hesapDetayRow.SubeNo = detItem.BranchId.ToString();
                                    hesapDetayRow.SubeAdi = detItem.BranchName;
                                    hesapDetayRow.HesapIBAN = item.IBAN;
                                    hesapDetayRow.HesapAdi = " ";
                                    hesapDetayRow.HesapTipi = item.ProductCode;

                                    // BusinessKey becomes the row's timestamp id and, further
                                    // down, its DekontNo as well.
                                    hesapDetayRow.TimeStampID = Convert.ToString(detItem.BusinessKey);
                                    hesapDetayRow.IslemTarih = detItem.TranDate;
                                    // VadeTarih also takes the transaction date; a null ValueDate
                                    // becomes DateTime.MinValue.
                                    hesapDetayRow.VadeTarih = detItem.TranDate;
                                    hesapDetayRow.ValorTarih = Convert.ToDateTime(detItem.ValueDate);

                                    // A positive Debit (money leaving the account) makes the row
                                    // type 2, as in every bank's file (1 = in). Every other row is
                                    // type 1 with the Credit amount, including a row where both
                                    // are zero.
                                    if (detItem.Debit > 0)
                                    {
                                        hesapDetayRow.Tutar = detItem.Debit;
                                        hesapDetayRow.TutarTip = 2;
                                    }
                                    else
                                    {
                                        hesapDetayRow.Tutar = detItem.Credit;
                                        hesapDetayRow.TutarTip = 1;
                                    }

                                    hesapDetayRow.Bakiye = detItem.CurrentBalance;
                                    if (!string.IsNullOrEmpty(detItem.FECName))
                                    {
                                        // Same currency blanking as the balance row, applied to
                                        // the detail line's own FECName.
                                        string dovKod = detItem.FECName.ToLower();
                                        if (dovKod.Contains("tl") || dovKod.ToLower().Contains("try") || dovKod.Contains("turk") ||
                                            dovKod.ToLower().Contains("türk"))
                                            hesapDetayRow.DovizKod = " ";
                                        else
                                            hesapDetayRow.DovizKod = detItem.FECName;
                                    }

                                    // The response supplies no conversion data here, so these are
                                    // fixed to a space and zeros.
                                    hesapDetayRow.DovizTur = " ";
                                    hesapDetayRow.DovizKur = 0;
                                    hesapDetayRow.DovizTutar = 0;

                                    hesapDetayRow.IslemTip = detItem.ResourceCode;
                                    hesapDetayRow.IslemAciklama = detItem.TranType;
                                    hesapDetayRow.IslemSiraNo = detaySX;
                                    hesapDetayRow.DekontNo = hesapDetayRow.TimeStampID;

                                    // Descriptions are cut to 255 characters. A null Description
                                    // is kept as null.
                                    if (detItem.Description != null && detItem.Description.Length > 255)
                                    {
                                        hesapDetayRow.Aciklama = detItem.Description.Substring(0, 255);
                                    }
                                    else
                                    {
                                        hesapDetayRow.Aciklama = detItem.Description;
                                    }

                                    hesapDetayRow.ReferansNo = detItem.TranRef;
                                    hesapDetayRow.ReferansTarih = detItem.SystemDate;

                                    // Descriptions containing "Amir" are split on '='. Segment 1
                                    // minus its last 15 characters is the counterparty name,
                                    // segment 2 minus its last 8 is the bank, and segment 3
                                    // trimmed is the note. A non-empty segment shorter than the
                                    // cut gives an empty value.
                                    if (detItem.Description != null && detItem.Description.IndexOf("Amir") != -1)
                                    {
                                        string[] desc = detItem.Description.Split('=');
                                        for (int i = 0; i < desc.Length; i++)
                                        {
                                            // Segment 0, the text before the first '=', is
                                            // ignored, and so is any segment after the third. Type
                                            // 1 rows fill the Gonderici fields and other rows the
                                            // Alici fields; for example, a 20-character segment 1
                                            // keeps its first 5 characters.
                                            if (i == 1 && desc[i] != "")
                                            {
                                                if (hesapDetayRow.TutarTip == 1)
                                                    hesapDetayRow.GondericiUnvan = desc[i].Substring(0,
                                                              Math.Max(0, desc[i].Length - 15));
                                                else
                                                    hesapDetayRow.AliciUnvan = desc[i].Substring(0,
                                                             Math.Max(0, desc[i].Length - 15));

                                            }
                                            else if (i == 2 && desc[i] != "")
                                            {
                                                if (hesapDetayRow.TutarTip == 1)
                                                    hesapDetayRow.GondericiBanka = desc[i].Substring(0,
                                                        Math.Max(0, desc[i].Length - 8));
                                                else
                                                    hesapDetayRow.AliciBanka = desc[i].Substring(0,
                                                        Math.Max(0, desc[i].Length - 8));

                                            }
                                            else if (i == 3 && desc[i] != "")
                                            {
                                                if (hesapDetayRow.TutarTip == 1)
                                                    hesapDetayRow.GondericiAciklama = desc[i].Trim();
                                                else
                                                    hesapDetayRow.AliciAciklama = desc[i].Trim();
                                            }
                                        }
                                    }

                                    // Sender identity is read only for type 1 rows. Ten characters
                                    // fill GondericiVKN, eleven fill GondericiTCKN, and any other
                                    // non-empty length also goes to GondericiVKN. Type 2 rows get
                                    // no counterparty identity.
                                    if (hesapDetayRow.TutarTip == 1)//Gönderici
                                    {
                                        if (!string.IsNullOrEmpty(detItem.SenderIdentityNumber))
                                        {
                                            if (detItem.SenderIdentityNumber.Length == 10) hesapDetayRow.GondericiVKN = detItem.SenderIdentityNumber;
                                            if (detItem.SenderIdentityNumber.Length == 11) hesapDetayRow.GondericiTCKN = detItem.SenderIdentityNumber;
                                            if (detItem.SenderIdentityNumber.Length != 10 && detItem.SenderIdentityNumber.Length != 11) hesapDetayRow.GondericiVKN = detItem.SenderIdentityNumber;
                                        }
                                    }
                                    else//Alıcı
                                    {
                                    }

                                    hesapDetayRow.OzelNot1 = detItem.SwiftTransactionCode;
                                    // OzelNot2 takes ChannelId's text unless it is "0". For
                                    // example, 5 gives "5", while 0 leaves OzelNot2 unset.
                                    if (Convert.ToString(detItem.ChannelId).Trim() != "0")
                                        hesapDetayRow.OzelNot2 = Convert.ToString(detItem.ChannelId);

                                    HesapDetayList.Add(hesapDetayRow);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                // Any exception, whether from parsing, opening the channel or the service call,
                // ends processing and returns -1 with the composed message.
                errNo = -1;
                SystemErrMessage(errNo, exp);
            }
            return errNo;
        }
    }
}
