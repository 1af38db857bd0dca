/*
 * Fetches an account statement from a bank's SOAP service and maps it into the program's balance
 * and transaction lists. GetInstance builds a fresh object whose constructor copies the connection
 * settings into static fields and configures an HTTPS BasicHttpBinding, an optional proxy and the
 * endpoint for the generated client. GetOnlineEkstre then checks the configured account number,
 * adjusts the date range, calls the service once, and walks the returned accounts and their
 * transaction details, keeping only those that match the filter's IBAN, account number and
 * currency. Errors go through the shared ClearErrorMessage and SetErrorMessage pair, and the
 * method's return value tells the caller whether a message is waiting.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Net;
using static SyvaVik.Entegrator;

namespace SyvaVik
{
    internal class banEMLAK
    {
        /// <summary>
        /// Prefix for every error message this class builds; the detail follows on a new line.
        /// </summary>
        static string banMessageCaption = "Emlak Katılım::" + "Hata ";

        /// <summary>
        /// Generated service client, created once per construction and used by GetOnlineEkstre for
        /// its single request.
        /// </summary>
        private wsEMLAK.AccountStatementServiceClient _client;

        private static SERVICE_NAME _BankName;
        /// <summary>
        /// These settings are static, so constructing any instance replaces them for all instances;
        /// GetOnlineEkstre reads the account number, user name and password from here.
        /// </summary>
        private static string _AccountNumber, _UserName, _UserPassword, _ProxyServer, _ProxyUser, _ProxyPassword;
        /// <summary>
        /// Holds only the object most recently built by GetInstance.
        /// </summary>
        static banEMLAK instance = null;

        /// <summary>
        /// Clears any pending error and builds a new object on every call, so each call re-reads
        /// the settings and creates a new client.
        /// </summary>
        public static banEMLAK GetInstance(ServiceParam Service)
        {
            ClearErrorMessage();
            instance = null;
            instance = new banEMLAK(Service);
            return instance;
        }

        public banEMLAK(ServiceParam Service)
        {
            _BankName = Service.BankName;
            _AccountNumber = Service.AccountNumber;
            // User name and proxy strings are trimmed, while passwords and the account number are
            // kept as given; Trim on a null value throws NullReferenceException from the
            // constructor.
            _UserName = Service.UserName.Trim();
            _UserPassword = Service.UserPassword;
            _ProxyServer = Service.ProxyServer.Trim();
            _ProxyUser = Service.ProxyUser.Trim();
            _ProxyPassword = Service.ProxyPassword;

            BasicHttpBinding myBinding = new BasicHttpBinding();
            myBinding.Name = "EmlakAccountServiceSoap";
            // TimeSpan.Parse expects text such as "00:01:00" for one minute; text it cannot parse
            // throws FormatException before any client exists.
            myBinding.CloseTimeout = TimeSpan.Parse(Service.OpenCloseTimeout);
            myBinding.OpenTimeout = TimeSpan.Parse(Service.OpenCloseTimeout);
            myBinding.ReceiveTimeout = TimeSpan.Parse(Service.ReceiveSendTimeout);
            myBinding.SendTimeout = TimeSpan.Parse(Service.ReceiveSendTimeout);
            myBinding.AllowCookies = false;
            myBinding.BypassProxyOnLocal = false;
            // Size and reader limits are raised to Int32.MaxValue so a large statement is not
            // rejected by the smaller default limits; only MaxBytesPerRead stays at 4096.
            myBinding.MaxBufferSize = Int32.MaxValue;
            myBinding.MaxBufferPoolSize = Int32.MaxValue;
            myBinding.MaxReceivedMessageSize = Int32.MaxValue;
            myBinding.MessageEncoding = WSMessageEncoding.Text;
            myBinding.TextEncoding = System.Text.Encoding.UTF8;
            myBinding.TransferMode = TransferMode.Buffered;
            myBinding.UseDefaultWebProxy = true;
            myBinding.ReaderQuotas.MaxDepth = Int32.MaxValue;
            myBinding.ReaderQuotas.MaxStringContentLength = Int32.MaxValue;
            myBinding.ReaderQuotas.MaxArrayLength = Int32.MaxValue;
            myBinding.ReaderQuotas.MaxBytesPerRead = 4096;
            myBinding.ReaderQuotas.MaxNameTableCharCount = Int32.MaxValue;
            // Transport mode sends the request over HTTPS with no HTTP client authentication; the
            // service login travels inside the request as ExtUName and ExtUPassword.
            myBinding.Security.Mode = BasicHttpSecurityMode.Transport;
            myBinding.Security.Transport.ClientCredentialType = HttpClientCredentialType.None;
            myBinding.Security.Transport.ProxyCredentialType = HttpProxyCredentialType.None;
            myBinding.Security.Transport.Realm = "";
            myBinding.Security.Message.ClientCredentialType = BasicHttpMessageCredentialType.Certificate;
            myBinding.Security.Message.AlgorithmSuite = System.ServiceModel.Security.SecurityAlgorithmSuite.Basic256;

            // FrameworkVersion comes from Entegrator through the static import; on older runtimes
            // TLS 1.0 to 1.2 are enabled, and this setting applies to every connection in the
            // process.
            if (FrameworkVersion < 4.6M)
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;

            EndpointAddress endPoint = new EndpointAddress("https://boa.emlakbank.com.tr/BOA.Integration.WCFService/BOA.Integration.AccountStatement/AccountStatementService.svc/Basic");
            // A non-blank HostAddress replaces the built-in endpoint and is used trimmed.
            if (!string.IsNullOrEmpty(Service.HostAddress.Trim()))
                endPoint = new EndpointAddress(Service.HostAddress.Trim());

            // An explicit proxy turns off the system default proxy and asks for Basic proxy
            // authentication only when a proxy user is given; new Uri throws UriFormatException
            // for text that is not an absolute URI.
            if (!string.IsNullOrEmpty(_ProxyServer))
            {
                if (!string.IsNullOrEmpty(_ProxyUser))
                    myBinding.Security.Transport.ProxyCredentialType = HttpProxyCredentialType.Basic;
                else
                    myBinding.Security.Transport.ProxyCredentialType = HttpProxyCredentialType.None;
                myBinding.UseDefaultWebProxy = false;
                myBinding.ProxyAddress = new Uri(_ProxyServer.Trim());
            }

            _client = new wsEMLAK.AccountStatementServiceClient(myBinding, endPoint);
            // Proxy user and password are handed to the client only under the same condition that
            // selected Basic proxy authentication above.
            if (!string.IsNullOrEmpty(_ProxyServer) && !string.IsNullOrEmpty(_ProxyUser))
            {
                _client.ClientCredentials.UserName.UserName = _ProxyUser;
                _client.ClientCredentials.UserName.Password = _ProxyPassword;
            }
        }

        /// <summary>
        /// Replaces any earlier error with the exception message plus one level of inner exception;
        /// deeper inner exceptions are not included.
        /// </summary>
        public void SystemErrMessage(int errNo, Exception exp)
        {
            ClearErrorMessage();
            string errmsg = banMessageCaption + Environment.NewLine + exp.Message;
            if (exp.InnerException != null) errmsg = errmsg + Environment.NewLine + exp.InnerException.Message;
            SetErrorMessage(errNo, errmsg);
        }

        /// <summary>
        /// Returns 0 when the service sent an account list, even if the filters keep nothing, or
        /// when it reported failure with no detail. It returns 1 for a bad account number or a
        /// service error, and -1 on an exception, a null response or a null Value. In the null
        /// cases no message is set.
        /// </summary>
        public int GetOnlineEkstre(HesapFiltre Filtre, List<HesapBakiye> HesapBakiyeList, List<HesapDetay> HesapDetayList)
        {
            int res = -1;
            ClearErrorMessage();
            try
            {
                // Both lists are emptied first, so on any return the caller sees only this call's
                // rows.
                HesapBakiyeList.Clear();
                HesapDetayList.Clear();

                var wsFilter = new wsEMLAK.AccountStatetmentRequest();
                wsFilter.ExtUName = _UserName;
                wsFilter.ExtUPassword = _UserPassword;
                // A configured number "main-suffix" is split at the first hyphen: "12345-1" gives
                // AccountNumber 12345 and AccountSuffix 1; without a hyphen only AccountNumber is
                // filled and the suffix is not set.
                string accnt = "", acnt = "";
                if (_AccountNumber.IndexOf("-") != -1)
                {
                    accnt = _AccountNumber.Substring(0, _AccountNumber.IndexOf("-"));
                    acnt = _AccountNumber.Substring(_AccountNumber.IndexOf("-") + 1,
                                                    _AccountNumber.Length - _AccountNumber.IndexOf("-") - 1);
                    int tempi;
                    // int.TryParse is the only check before conversion; "12345-" leaves an empty
                    // suffix, which fails here and returns 1 with a message.
                    if (!int.TryParse(accnt, out tempi))
                    {
                        ClearErrorMessage();
                        string errmsg = banMessageCaption + Environment.NewLine + accnt + Environment.NewLine + "Banka hesap numarası sadece sayısal değer olabilir!";
                        SetErrorMessage(1, errmsg);
                        return 1;
                    }
                    wsFilter.AccountNumber = Convert.ToInt32(accnt);
                    if (!int.TryParse(acnt, out tempi))
                    {
                        ClearErrorMessage();
                        string errmsg = banMessageCaption + Environment.NewLine + acnt + Environment.NewLine + "Banka ek hesap numarası sadece sayısal değer olabilir!";
                        SetErrorMessage(1, errmsg);
                        return 1;
                    }
                    wsFilter.AccountSuffix = (short)Convert.ToInt64(acnt);
                }
                else
                {
                    int tempi;
                    if (!int.TryParse(_AccountNumber, out tempi))
                    {
                        ClearErrorMessage();
                        string errmsg = banMessageCaption + Environment.NewLine + _AccountNumber + Environment.NewLine + "Banka hesap numarası sadece sayısal değer olabilir!";
                        SetErrorMessage(1, errmsg);
                        return 1;
                    }
                    wsFilter.AccountNumber = Convert.ToInt32(_AccountNumber);
                }
                // The start date moves back one day: a filter for 10 to 12 May requests 9 to 12
                // May.
                wsFilter.BeginDate = Filtre.BaslangicTarih.Date.AddDays(-1);
                wsFilter.EndDate = Filtre.BitisTarih.Date;

                // When the end date is today, the request ends yesterday at the filter's time of
                // day.
                if (DateTime.Now.Date == Filtre.BitisTarih.Date)
                    wsFilter.EndDate = Filtre.BitisTarih.AddDays(-1);

                // This check compares the filter's own dates, not the adjusted request dates; a
                // start after the end is replaced by the end date.
                if (Filtre.BaslangicTarih.Date > Filtre.BitisTarih)
                    wsFilter.BeginDate = Filtre.BitisTarih;

                // Open and Close bracket the one call; if the call throws, Close is skipped and
                // control goes straight to the catch.
                _client.Open();
                var wsEkstre = _client.GetAccountStatement(wsFilter);
                _client.Close();
                if (wsEkstre != null)
                {
                    // On failure, any non-null code, message or result list builds a message. The
                    // top-level message comes first with its code in parentheses, then the first
                    // result's message and code on a new line, so "Invalid user" with code "E01"
                    // becomes "Invalid user (E01)". With all three null, the method returns 0 with
                    // empty lists and no message.
                    if (!wsEkstre.Success)
                    {
                        if (wsEkstre.ErrorCode != null || wsEkstre.ErrorMessage != null || wsEkstre.Results != null)
                        {
                            string errmsg = wsEkstre.ErrorMessage;
                            if (!string.IsNullOrEmpty(wsEkstre.ErrorCode))
                                errmsg = errmsg + " (" + wsEkstre.ErrorCode + ")";
                            if (wsEkstre.Results != null)
                            {
                                if (!string.IsNullOrEmpty(wsEkstre.Results[0].ErrorMessage))
                                    errmsg = errmsg + Environment.NewLine + wsEkstre.Results[0].ErrorMessage;
                                if (!string.IsNullOrEmpty(wsEkstre.Results[0].ErrorCode))
                                    errmsg = errmsg + " (" + wsEkstre.Results[0].ErrorCode + ")";
                            }
                            ClearErrorMessage();
                            string err = banMessageCaption + Environment.NewLine + errmsg.Trim();
                            SetErrorMessage(1, err);
                            return 1;
                        }
                        else
                            return 0;
                    }

                    // res becomes 0 before the loop, so a list in which every account is filtered
                    // out still counts as success.
                    if (wsEkstre.Value != null)
                    {
                        res = 0;
                        // iBakiye counts only accepted accounts, so SiraNo runs 1..n over the rows
                        // actually added.
                        int iBakiye = 0;
                        foreach (wsEMLAK.AccountContract itemEnv in wsEkstre.Value)
                        {
                            // A blank filter matches every account. A non-blank IBAN must match
                            // exactly.
                            if (!string.IsNullOrEmpty(Filtre.HesapIBAN.Trim()) && Filtre.HesapIBAN.Trim() != itemEnv.IBAN)
                                continue;

                            // A filter number with a hyphen is compared with "number-suffix";
                            // without one it is compared with the main number alone, so "100"
                            // matches both "100-1" and "100-2".
                            if (!string.IsNullOrEmpty(Filtre.HesapNo.Trim()))
                            {
                                string accA = itemEnv.AccountNumber.ToString() + "-" + itemEnv.AccountSuffix.ToString();
                                if (Filtre.HesapNo.IndexOf("-") != -1)
                                {
                                    if (Filtre.HesapNo.Trim() != accA)
                                        continue;
                                }
                                else
                                {
                                    if (Filtre.HesapNo.Trim() != itemEnv.AccountNumber.ToString())
                                        continue;
                                }
                            }

                            // Currency is compared with the raw FECName, before the local-currency
                            // mapping below.
                            if (!string.IsNullOrEmpty(Filtre.DovizKod.Trim()) && Filtre.DovizKod.Trim() != itemEnv.FECName)
                                continue;

                            HesapBakiye hesbal = new HesapBakiye();
                            iBakiye++;
                            hesbal.SiraNo = iBakiye;
                            hesbal.HesapNo = itemEnv.AccountNumber.ToString() + "-" + itemEnv.AccountSuffix.ToString();
                            hesbal.HesapAdi = itemEnv.AccountAlias;
                            hesbal.HesapIBAN = itemEnv.IBAN;
                            hesbal.Bakiye = itemEnv.Balance;
                            // A lowercased name containing "tl", "try", "turk" or "türk" is stored
                            // as a single space for local currency, and other names are kept as
                            // sent; an empty FECName leaves DovizKod unset.
                            if (!string.IsNullOrEmpty(itemEnv.FECName))
                            {
                                string mystr = itemEnv.FECName.ToLower();
                                if (mystr.Contains("tl") || mystr.ToLower().Contains("try") ||
                                    mystr.Contains("turk") || mystr.ToLower().Contains("türk"))
                                    hesbal.DovizKod = " ";
                                else
                                    hesbal.DovizKod = itemEnv.FECName;
                            }
                            hesbal.SubeNo = itemEnv.BranchId.ToString();
                            hesbal.SubeAdi = itemEnv.BranchName;
                            hesbal.HesapTipi = itemEnv.ProductCode;
                            hesbal.AcilisTarih = itemEnv.OpenDate;
                            // Convert.ToDateTime turns a null value into DateTime.MinValue rather
                            // than throwing.
                            hesbal.SonIslemTarih = Convert.ToDateTime(itemEnv.LastTranDate);
                            HesapBakiyeList.Add(hesbal);

                            if (itemEnv.Details != null)
                            {
                                // Detail numbering restarts at 1 for each account and fills both
                                // SiraNo and IslemSiraNo.
                                int iDetay = 0;
                                foreach (wsEMLAK.TransactionDetailContract itemRec in itemEnv.Details)
                                {
                                    var hesdet = new HesapDetay();
                                    iDetay++;
                                    hesdet.SiraNo = iDetay;
                                    hesdet.Banka = _BankName;
                                    // Account number, IBAN and product code come from the parent
                                    // account, and the branch comes from the transaction itself;
                                    // the transaction date fills both IslemTarih and VadeTarih.
                                    hesdet.HesapNo = hesbal.HesapNo;
                                    hesdet.SubeNo = itemRec.BranchId.ToString();
                                    hesdet.SubeAdi = itemRec.BranchName;
                                    hesdet.HesapIBAN = itemEnv.IBAN;
                                    hesdet.HesapAdi = " ";
                                    hesdet.HesapTipi = itemEnv.ProductCode;
                                    // BusinessKey as text serves as both the timestamp id and,
                                    // below, the receipt number.
                                    hesdet.TimeStampID = Convert.ToString(itemRec.BusinessKey);
                                    hesdet.IslemTarih = itemRec.TranDate;
                                    hesdet.VadeTarih = itemRec.TranDate;
                                    hesdet.ValorTarih = Convert.ToDateTime(itemRec.ValueDate);
                                    // A positive debit marks the line as outgoing, type 2 (1 = in,
                                    // as in every bank's file); anything else, including zero on
                                    // both sides, is stored as a credit, type 1.
                                    if (itemRec.Debit > 0)
                                    {
                                        hesdet.Tutar = itemRec.Debit;
                                        hesdet.TutarTip = 2;
                                    }
                                    else
                                    {
                                        hesdet.Tutar = itemRec.Credit;
                                        hesdet.TutarTip = 1;
                                    }
                                    hesdet.Bakiye = itemRec.CurrentBalance;
                                    if (!string.IsNullOrEmpty(itemRec.FECName))
                                    {
                                        string mystr = itemRec.FECName.ToLower();
                                        if (mystr.Contains("tl") || mystr.ToLower().Contains("try") ||
                                            mystr.Contains("turk") || mystr.ToLower().Contains("türk"))
                                            hesdet.DovizKod = " ";
                                        else
                                            hesdet.DovizKod = itemRec.FECName;
                                    }
                                    // No exchange data is mapped, so the type, rate and foreign
                                    // amount are fixed to a blank and zero.
                                    hesdet.DovizTur = " ";
                                    hesdet.DovizKur = 0;
                                    hesdet.DovizTutar = 0;
                                    hesdet.IslemTip = itemRec.ResourceCode;
                                    hesdet.IslemAciklama = itemRec.TranType;
                                    hesdet.IslemSiraNo = iDetay;
                                    hesdet.DekontNo = hesdet.TimeStampID;
                                    // Descriptions are cut to 255 characters; a null Description
                                    // is kept as null.
                                    if (itemRec.Description != null && itemRec.Description.Length > 255)
                                        hesdet.Aciklama = itemRec.Description.Substring(0, 255);
                                    else
                                        hesdet.Aciklama = itemRec.Description;
                                    hesdet.ReferansNo = itemRec.TranRef;
                                    hesdet.ReferansTarih = itemRec.SystemDate;

                                    // Only descriptions containing "Amir" are split on '='; part 1
                                    // gives the name, part 2 the bank and part 3 the note, filed
                                    // as sender fields for credits and receiver fields for debits.
                                    if (itemRec.Description != null && itemRec.Description.IndexOf("Amir") != -1)
                                    {
                                        // Part 1 loses its last 15 characters and part 2 its last
                                        // 8. Math.Max stops short parts from throwing, so a
                                        // 20-character name part keeps its first 5 and a part of
                                        // 15 or fewer becomes empty. Part 0, parts beyond 3 and
                                        // empty parts are ignored.
                                        string[] text = itemRec.Description.Split('=');
                                        for (int i = 0; i < text.Length; i++)
                                        {
                                            if (i == 1 && text[i] != "")
                                            {
                                                if (hesdet.TutarTip == 1)
                                                    hesdet.GondericiUnvan = text[i].Substring(0, Math.Max(0, text[i].Length - 15));
                                                else
                                                    hesdet.AliciUnvan = text[i].Substring(0, Math.Max(0, text[i].Length - 15));
                                            }
                                            else if (i == 2 && text[i] != "")
                                            {
                                                if (hesdet.TutarTip == 1)
                                                    hesdet.GondericiBanka = text[i].Substring(0, Math.Max(0, text[i].Length - 8));
                                                else
                                                    hesdet.AliciBanka = text[i].Substring(0, Math.Max(0, text[i].Length - 8));
                                            }
                                            else if (i == 3 && text[i] != "")
                                            {
                                                if (hesdet.TutarTip == 1)
                                                    hesdet.GondericiAciklama = text[i].Trim();
                                                else
                                                    hesdet.AliciAciklama = text[i].Trim();
                                            }
                                        }
                                    }

                                    // Only credits get the sender IBAN and identity. A
                                    // 10-character identity goes to VKN and an 11-character one to
                                    // TCKN; any other length also lands in VKN. The receiver IBAN
                                    // is copied in both directions.
                                    if (hesdet.TutarTip == 1) // Borçlu Alacak Tipi = Hesaba Para Gelmesi
                                    {
                                        hesdet.GondericiIBAN = itemRec.SenderIBAN;
                                        if (!string.IsNullOrEmpty(itemRec.SenderIdentityNumber))
                                        {
                                            if (itemRec.SenderIdentityNumber.Length == 10)
                                                hesdet.GondericiVKN = itemRec.SenderIdentityNumber;
                                            if (itemRec.SenderIdentityNumber.Length == 11)
                                                hesdet.GondericiTCKN = itemRec.SenderIdentityNumber;
                                            if (itemRec.SenderIdentityNumber.Length != 10 && itemRec.SenderIdentityNumber.Length != 11)
                                                hesdet.GondericiVKN = itemRec.SenderIdentityNumber;
                                        }
                                        hesdet.AliciIBAN = itemRec.ReceiverIBAN;
                                    }
                                    else // Borçlu Alacak Tipi = Hesaptan para Çıkışı
                                    {
                                        hesdet.AliciIBAN = itemRec.ReceiverIBAN;
                                    }
                                    // The virtual IBAN goes to OzelNot1, and the channel id goes
                                    // to OzelNot2 unless its text is "0".
                                    hesdet.OzelNot1 = itemRec.VirtualIBAN;
                                    if (Convert.ToString(itemRec.ChannelId).Trim() != "0")
                                        hesdet.OzelNot2 = Convert.ToString(itemRec.ChannelId);
                                    HesapDetayList.Add(hesdet);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception err)
            {
                // res is set to -1 in the catch, so failures after the response has been parsed are
                // also reported with -1.
                res = -1;
                // The error is recorded under number -1, the same value returned.
                SystemErrMessage(res, err);
            }
            return res;
        }
    }
}
