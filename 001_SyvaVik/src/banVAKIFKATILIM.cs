/*
 * Fetches statements from a bank's customer transaction service in two steps and turns them into
 * HesapBakiye and HesapDetay rows. The constructor copies ServiceParam into static fields and
 * builds a BasicHttpBinding client over HTTPS, with an optional proxy. GetOnlineEkstre opens that
 * client once and asks GetAccountList for the accounts of the numeric account number. It then
 * filters them by HesapFiltre, and for each kept account it adds a balance row and calls
 * GetCustomerTransactionDetails for that account's movements. Outcomes come back as 0, 1 or -1
 * plus the shared Entegrator error message, and a failed detail call ends the whole query.
 */
using System;
using System.Collections.Generic;
using System.Text;

using System.ServiceModel;

using static SyvaVik.Entegrator;
using SyvaVik.wsVAKIFKATILIM;

namespace SyvaVik
{
  /// <summary>
  /// Each object owns its own client, but the connection settings are static, so constructing
  /// another object replaces the account, user and proxy values used by any earlier object.
  /// </summary>
  class banVAKIFKATILIM
  {
    /// <summary>
    /// Prefix on the first line of every error text this class produces.
    /// </summary>
    private static string banMessageCaption = "Vakıf Katılım::Hata ";
    /// <summary>
    /// One client per object, opened once in GetOnlineEkstre and shared by the account-list call
    /// and every per-account detail call.
    /// </summary>
    private CustomerTransactionServiceClient _client;

    private static banVAKIFKATILIM instance = null;
    private static SERVICE_NAME _BankName;
    private static string _AccountNumber;
    private static string _UserName;
    private static string _UserPassword;
    private static string _ProxyServer;
    private static string _ProxyUser;
    private static string _ProxyPassword;

    /// <summary>
    /// Always builds a new object after clearing the error message, so changed settings in Service
    /// take effect; constructor exceptions reach the caller.
    /// </summary>
    public static banVAKIFKATILIM GetInstance(ServiceParam Service)
    {
      ClearErrorMessage();
      instance = null;
      instance = new banVAKIFKATILIM(Service);
      return instance;
    }


    public banVAKIFKATILIM(ServiceParam Service)
    {
      _BankName = Service.BankName;
      _AccountNumber = Service.AccountNumber;
      // UserName, ProxyServer and ProxyUser must be non-null because Trim is called on them;
      // passwords and the account number are kept as given.
      _UserName = Service.UserName.Trim();
      _UserPassword = Service.UserPassword;
      _ProxyServer = Service.ProxyServer.Trim();
      _ProxyUser = Service.ProxyUser.Trim();
      _ProxyPassword = Service.ProxyPassword;

      global::System.ServiceModel.BasicHttpBinding basicHttpBinding = new global::System.ServiceModel.BasicHttpBinding();
      basicHttpBinding.Name = "VakifCustomerServiceSoap";
      // TimeSpan.Parse reads the timeout text, so "00:00:30" gives thirty seconds and unparsable
      // text throws FormatException from the constructor.
      basicHttpBinding.CloseTimeout = TimeSpan.Parse(Service.OpenCloseTimeout);
      basicHttpBinding.OpenTimeout = TimeSpan.Parse(Service.OpenCloseTimeout);
      basicHttpBinding.ReceiveTimeout = TimeSpan.Parse(Service.ReceiveSendTimeout);
      basicHttpBinding.SendTimeout = TimeSpan.Parse(Service.ReceiveSendTimeout);
      basicHttpBinding.AllowCookies = false;
      basicHttpBinding.BypassProxyOnLocal = false;
      // With Buffered transfer mode WCF requires MaxBufferSize to equal MaxReceivedMessageSize, so
      // both sit at int.MaxValue and one cannot change without the other.
      basicHttpBinding.MaxBufferSize = int.MaxValue;
      basicHttpBinding.MaxBufferPoolSize = 2147483647;
      basicHttpBinding.MaxReceivedMessageSize = 2147483647;
      basicHttpBinding.MessageEncoding = global::System.ServiceModel.WSMessageEncoding.Text;
      basicHttpBinding.TextEncoding = global::System.Text.Encoding.UTF8;
      basicHttpBinding.TransferMode = global::System.ServiceModel.TransferMode.Buffered;
      basicHttpBinding.UseDefaultWebProxy = true;

      basicHttpBinding.ReaderQuotas.MaxDepth = int.MaxValue;
      basicHttpBinding.ReaderQuotas.MaxStringContentLength = int.MaxValue;
      basicHttpBinding.ReaderQuotas.MaxArrayLength = int.MaxValue;
      basicHttpBinding.ReaderQuotas.MaxBytesPerRead = 4096;
      basicHttpBinding.ReaderQuotas.MaxNameTableCharCount = int.MaxValue;

      // Transport mode means HTTPS with no HTTP-level client authentication; the service user and
      // password travel in each request as ExtUName and ExtUPassword.
      basicHttpBinding.Security.Mode = global::System.ServiceModel.BasicHttpSecurityMode.Transport;
      basicHttpBinding.Security.Transport.ClientCredentialType = global::System.ServiceModel.HttpClientCredentialType.None;
      basicHttpBinding.Security.Transport.ProxyCredentialType = global::System.ServiceModel.HttpProxyCredentialType.None;
      basicHttpBinding.Security.Transport.Realm = "";

      basicHttpBinding.Security.Message.ClientCredentialType = global::System.ServiceModel.BasicHttpMessageCredentialType.UserName;
      basicHttpBinding.Security.Message.AlgorithmSuite = global::System.ServiceModel.Security.SecurityAlgorithmSuite.Basic256;

      // ServicePointManager is process-wide, so below framework 4.6 this forces TLS 1.2 on every
      // connection in the process.
      if (FrameworkVersion < (decimal)4.6)
        global::System.Net.ServicePointManager.SecurityProtocol = global::System.Net.SecurityProtocolType.Tls12;

      // Default service address, replaced when Service.HostAddress has non-blank text, which must
      // then be an absolute URI.
      global::System.ServiceModel.EndpointAddress endpointAddress = new global::System.ServiceModel.EndpointAddress(
               new global::System.Uri("https://boa.vakifkatilim.com.tr/BOA.Integration.WCFService/BOA.Integration.CustomerTransaction/CustomerTransactionService.svc/Basic"), Array.Empty<global::System.ServiceModel.Channels.AddressHeader>());

      if (!string.IsNullOrEmpty(Service.HostAddress.Trim()))
        endpointAddress = new global::System.ServiceModel.EndpointAddress(new global::System.Uri(Service.HostAddress.Trim()), Array.Empty<global::System.ServiceModel.Channels.AddressHeader>());

      // A proxy server disables the system default proxy; Basic proxy authentication is used only
      // when a proxy user is given.
      if (!string.IsNullOrEmpty(_ProxyServer))
      {
        if (!string.IsNullOrEmpty(_ProxyUser))
          basicHttpBinding.Security.Transport.ProxyCredentialType = global::System.ServiceModel.HttpProxyCredentialType.Basic;
        else
          basicHttpBinding.Security.Transport.ProxyCredentialType = global::System.ServiceModel.HttpProxyCredentialType.None;

        basicHttpBinding.UseDefaultWebProxy = false;

        basicHttpBinding.ProxyAddress = new Uri(_ProxyServer.Trim());
      }
    
      // All binding changes must be done before the client is created from the binding and the
      // endpoint.
      _client = new CustomerTransactionServiceClient(basicHttpBinding, endpointAddress);

      // Proxy credentials need the client object; without a proxy user none are set.
      if (!string.IsNullOrEmpty(_ProxyServer))
      {
        if (!string.IsNullOrEmpty(_ProxyUser))
        {
          _client.ClientCredentials.UserName.UserName = _ProxyUser;
          _client.ClientCredentials.UserName.Password = _ProxyPassword;
        }
      }
    }

    /// <summary>
    /// Error text is the caption, the exception message and one level of inner message on separate
    /// lines, stored under errNo, which GetOnlineEkstre passes as -1.
    /// </summary>
    public void SystemErrMessage(int errNo, Exception exp)
    {
      ClearErrorMessage();
      string msg = banMessageCaption + Environment.NewLine + exp.Message;
      if (exp.InnerException != null) msg = msg + Environment.NewLine + exp.InnerException.Message;
      SetErrorMessage(errNo, msg);
    }

    /// <summary>
    /// Returns 0 when the account list succeeded with a value array, or when it reported failure
    /// with no code, message or results. It returns 1 for a non-numeric account number or an error
    /// from either service call, and -1 when the list reply or its value is null or an exception
    /// occurs.
    /// </summary>
    public int GetOnlineEkstre(HesapFiltre Filtre, List<HesapBakiye> HesapBakiyeList, List<HesapDetay> HesapDetayList)
    {
      int result = -1;
      ClearErrorMessage();

      try
      {

        HesapBakiyeList.Clear();
        HesapDetayList.Clear();

        AccountListRequest ekstre_request1 = new AccountListRequest();
        ekstre_request1.ExtUName = _UserName;
        ekstre_request1.ExtUPassword = _UserPassword;

        // The account number must parse as an int before any network call: "12345" passes, while
        // "12-345" or a number above 2147483647 fails and returns 1 with the number shown in the
        // message.
        int sayi = 0;
        if (!int.TryParse(_AccountNumber, out sayi))
        {
          ClearErrorMessage();
          string msg5 = banMessageCaption + Environment.NewLine + _AccountNumber + Environment.NewLine + "Banka hesap numarası sadece sayısal değer olabilir!";
          SetErrorMessage(1, msg5);
          return 1;
        }
        ekstre_request1.AccountNumber = Convert.ToInt32(_AccountNumber);

        // Opened once here because the account-list call and every detail call below share this
        // channel.
        _client.Open();
        ResponseModelBaseOfArrayOfAccountListResponseModel_P6CyoERI ekstre1 = _client.GetAccountList(ekstre_request1);

        if (ekstre1 != null)
        {
          // A failure that carries any error detail returns 1; a failure with no detail at all
          // returns 0 with both lists empty.
          if (ekstre1.Success == false)
          {
            if (ekstre1.ErrorCode != null || ekstre1.ErrorMessage != null || ekstre1.Results != null)
            {
              string strtemp1 = ekstre1.ErrorMessage;
              if (!string.IsNullOrEmpty(ekstre1.ErrorCode)) strtemp1 = strtemp1 + " (" + ekstre1.ErrorCode + ")";

              // Only the first entry of Results is read, so a non-null but empty Results array
              // throws here and the call ends with -1.
              if (ekstre1.Results != null)
              {
                if (!string.IsNullOrEmpty(ekstre1.Results[0].ErrorMessage)) strtemp1 = strtemp1 + Environment.NewLine + ekstre1.Results[0].ErrorMessage;
                if (!string.IsNullOrEmpty(ekstre1.Results[0].ErrorCode)) strtemp1 = strtemp1 + " (" + ekstre1.Results[0].ErrorCode + ")";
              }

              ClearErrorMessage();
              string msg1 = banMessageCaption + Environment.NewLine + strtemp1.Trim();
              SetErrorMessage(1, msg1);
              return 1;
            }

            return 0;
          }

          // A successful reply with a null Value leaves result at -1 without an error message.
          if (ekstre1.Value != null)
          {
            result = 0;
            int subeidx = 0;
            // hspidx is declared outside the account loop, so movement numbers run on across
            // accounts: three movements on the first kept account and two on the second are
            // numbered 1 to 5.
            int hspidx = 0;

            foreach (AccountListResponseModel hsp in ekstre1.Value)
            {
              if (!string.IsNullOrEmpty(Filtre.HesapIBAN.Trim()))
              {
                if (Filtre.HesapIBAN.Trim() != hsp.IBAN) continue;
              }

              // A filter containing "-" must match number and suffix together, while one without
              // it matches every suffix of that number: "1001-2" keeps only suffix 2, and "1001"
              // keeps both 1001-1 and 1001-2.
              if (!string.IsNullOrEmpty(Filtre.HesapNo.Trim()))
              {
                string hesno = hsp.AccountNumber.ToString() + "-" + hsp.AccountSuffix.ToString();
                if (Filtre.HesapNo.IndexOf("-") != -1)
                {
                  if (Filtre.HesapNo.Trim() != hesno) continue;
                }
                else
                {
                  if (Filtre.HesapNo.Trim() != hsp.AccountNumber.ToString()) continue;
                }
              }

              if (!string.IsNullOrEmpty(Filtre.DovizKod.Trim()))
              {
                // The currency filter compares against the raw FECName before any local-currency
                // mapping, so it must match the service's spelling exactly.
                if (Filtre.DovizKod.Trim() != hsp.FECName) continue;
              }

              HesapBakiye hsb = new HesapBakiye();

              subeidx++;
              hsb.SiraNo = subeidx;
              // The stored account number joins number and suffix, so 1001 with suffix 2 becomes
              // "1001-2", the form the hyphenated filter above compares against.
              hsb.HesapNo = hsp.AccountNumber.ToString() + "-" + hsp.AccountSuffix.ToString();
              hsb.HesapAdi = hsp.AccountAlias;
              hsb.HesapIBAN = hsp.IBAN;
              hsb.Bakiye = Convert.ToDecimal(hsp.Balance);
              // Lower-cased names containing tl, try, turk or türk become " ", and any other name
              // is kept: "TRY" gives " ", "EUR" stays "EUR".
              if (!string.IsNullOrEmpty(hsp.FECName))
              {
                string strref = hsp.FECName.ToLower();
                if (strref.Contains("tl") || strref.ToLower().Contains("try") || strref.Contains("turk") || strref.ToLower().Contains("türk"))
                  hsb.DovizKod = " ";
                else
                  hsb.DovizKod = hsp.FECName;
              }
              hsb.SubeNo = hsp.BranchId.ToString();
              hsb.SubeAdi = hsp.BranchName;
              hsb.HesapTipi = hsp.ProductName;
              hsb.AcilisTarih = Convert.ToDateTime(hsp.OpenDate);
              hsb.KapanisTarih = Convert.ToDateTime(hsp.CloseDate);
              hsb.AktifHesap = Convert.ToBoolean(hsp.IsActive);

              // The balance row is added before the detail call, so if that call fails this
              // account's row stays in the list.
              HesapBakiyeList.Add(hsb);

              // Each kept account gets its own detail request, sent on the already open client
              // with the stored user and password.
              CustomerTransactionRequest request = new CustomerTransactionRequest();
              request.ExtUName = _UserName;
              request.ExtUPassword = _UserPassword;
              request.AccountNumber = hsp.AccountNumber;
              request.AccountSuffix = hsp.AccountSuffix;
              // The range spans whole days, from the start day at 00:00:00 through the end day at
              // 23:59:59.
              request.BeginDate = Filtre.BaslangicTarih.Date.Add(new TimeSpan(0, 0, 0));
              request.EndDate = Filtre.BitisTarih.Date.Add(new TimeSpan(23, 59, 59));
              // A start day later than the end replaces BeginDate with BitisTarih as given, time
              // included; here the caller's Filtre is left unchanged.
              if (Filtre.BaslangicTarih.Date > Filtre.BitisTarih) request.BeginDate = Filtre.BitisTarih;
              ResponseModelBaseOfArrayOfCustomerTransactionDetailResponseModel_P6CyoERI ekstre2 = _client.GetCustomerTransactionDetails(request);

              if (ekstre2 != null)
              {
                // A failed detail call with any error detail returns 1 for the whole query and
                // leaves the rows already added in both lists. A failure without details gives
                // this account no movements, and the loop goes on.
                if (ekstre2.Success == false)
                {
                  if (ekstre2.ErrorCode != null || ekstre2.ErrorMessage != null || ekstre2.Results != null)
                  {
                    string strtemp2 = ekstre2.ErrorMessage;
                    if (!string.IsNullOrEmpty(ekstre2.ErrorCode)) strtemp2 = strtemp2 + " (" + ekstre2.ErrorCode + ")";

                    if (ekstre2.Results != null)
                    {
                      if (!string.IsNullOrEmpty(ekstre2.Results[0].ErrorMessage)) strtemp2 = strtemp2 + Environment.NewLine + ekstre2.Results[0].ErrorMessage;
                      if (!string.IsNullOrEmpty(ekstre2.Results[0].ErrorCode)) strtemp2 = strtemp2 + " (" + ekstre2.Results[0].ErrorCode + ")";
                    }

                    ClearErrorMessage();
                    string msg2 = banMessageCaption + Environment.NewLine + strtemp2.Trim();
                    SetErrorMessage(1, msg2);
                    return 1;
                  }
                }
                else
                {
                  if (ekstre2.Value != null)
                  {
                    foreach (CustomerTransactionDetailResponseModel hrk in ekstre2.Value)
                    {
                      HesapDetay hsd = new HesapDetay();

                      hspidx++;
                      hsd.SiraNo = hspidx;
                      hsd.Banka = _BankName;
                      hsd.HesapNo = hsp.AccountNumber.ToString() + "-" + hsp.AccountSuffix.ToString();
                      hsd.HesapAdi = hsp.AccountAlias;
                      hsd.HesapIBAN = hsp.IBAN;
                      // Branch number and name come from the movement's branch, not from the
                      // account's BranchId.
                      hsd.SubeNo = hrk.TranBranchId.ToString();
                      hsd.SubeAdi = hrk.TranBranchName;
                      hsd.HesapAdi = hsp.AccountAlias;
                      hsd.HesapTipi = hsp.ProductName;
                      hsd.TimeStampID = hrk.BusinessKey.ToString();

                      // IslemTarih and VadeTarih take TranDate as it is, and ValorTarih passes it
                      // through Convert.ToDateTime.
                      hsd.IslemTarih = hrk.TranDate;
                      hsd.VadeTarih = hrk.TranDate;
                      hsd.ValorTarih = Convert.ToDateTime(hrk.TranDate);

                      // Zero amounts are kept and fall into the else branch: 0 gives Tutar 0 with
                      // TutarTip 2, 80 gives Tutar 80 with TutarTip 1, and -80 gives Tutar 80 with
                      // TutarTip 2.
                      if (hrk.Amount > (decimal)0)
                      {
                        hsd.Tutar = hrk.Amount;
                        hsd.TutarTip = 1;
                      }
                      else
                      {
                        hsd.Tutar = hrk.Amount * -1;
                        hsd.TutarTip = 2;
                      }

                      hsd.Bakiye = Convert.ToDecimal(hrk.Balance1);

                      // Currency comes from the movement's own FECName and is mapped like the
                      // account's, so names containing tl, try, turk or türk become " ".
                      if (!string.IsNullOrEmpty(hrk.FECName))
                      {
                        string strtmp1 = hrk.FECName.ToLower();
                        if (strtmp1.Contains("tl") || strtmp1.ToLower().Contains("try") || strtmp1.Contains("turk") || strtmp1.ToLower().Contains("türk"))
                          hsd.DovizKod = " ";
                        else
                          hsd.DovizKod = hrk.FECName;
                      }
                      hsd.DovizTur = " ";
                      hsd.DovizKur = (decimal)0;
                      hsd.DovizTutar = (decimal)0;

                      hsd.IslemTip = Convert.ToString(hrk.TransactionType);
                      hsd.IslemAciklama = hrk.TransactionTypeDescription;
                      hsd.IslemSiraNo = hspidx;
                      // The receipt number repeats TimeStampID, which is the BusinessKey as text.
                      hsd.DekontNo = hsd.TimeStampID;

                      // Comments longer than 255 characters keep only their first 255, and null
                      // stays null.
                      if (hrk.Comment != null && hrk.Comment.Length > 255)
                      {
                        hsd.Aciklama = hrk.Comment.Substring(0, 255);
                      }
                      else
                      {
                        hsd.Aciklama = hrk.Comment;
                      }

                      hsd.ReferansTarih = hrk.SystemDate;

                      // Tax numbers of 10 characters go to VKN, 11 to TCKN, and any other length
                      // to VKN.
                      if (!string.IsNullOrEmpty(hrk.SenderTaxNumber))
                      {
                        if (hrk.SenderTaxNumber.Length == 10) hsd.GondericiVKN = hrk.SenderTaxNumber;
                        if (hrk.SenderTaxNumber.Length == 11) hsd.GondericiTCKN = hrk.SenderTaxNumber;
                        if (hrk.SenderTaxNumber.Length != 10 && hrk.SenderTaxNumber.Length != 11) hsd.GondericiVKN = hrk.SenderTaxNumber;
                      }
                      hsd.GondericiBanka = hrk.SenderBankCode;
                      hsd.GondericiSube = hrk.SenderBranchCode;
                      hsd.GondericiHesap = hrk.SenderAccountNumber;
                      hsd.GondericiUnvan = hrk.SenderName;
                      // The sender's phone number goes into the sender description field, and the
                      // receiver's is handled the same way below.
                      hsd.GondericiAciklama = hrk.SenderPhoneNumber;

                      if (!string.IsNullOrEmpty(hrk.ReceiverTaxNumber))
                      {
                        if (hrk.ReceiverTaxNumber.Length == 10) hsd.AliciVKN = hrk.ReceiverTaxNumber;
                        if (hrk.ReceiverTaxNumber.Length == 11) hsd.AliciTCKN = hrk.ReceiverTaxNumber;
                        if (hrk.ReceiverTaxNumber.Length != 10 && hrk.ReceiverTaxNumber.Length != 11) hsd.AliciVKN = hrk.ReceiverTaxNumber;
                      }
                      hsd.AliciBanka = hrk.ReceiverBankCode;
                      hsd.AliciSube = hrk.ReceiverBranchCode;
                      hsd.AliciHesap = hrk.ReceiverAccountNumber;
                      hsd.AliciUnvan = hrk.ReceiverName;
                      hsd.AliciAciklama = hrk.ReceiverPhoneNumber;

                      // OzelNot2 takes the channel id only when its text is not "0"; channel 0
                      // leaves OzelNot2 as HesapDetay initialises it.
                      hsd.OzelNot1 = hrk.Description;
                      if (Convert.ToString(hrk.ChannelId).Trim() != "0") hsd.OzelNot2 = Convert.ToString(hrk.ChannelId);

                      HesapDetayList.Add(hsd);
                    }
                  }
                }
              }
            }
          }
        }

        // Closes the shared channel after the last account's detail call.
        _client.Close();
      }
      catch (Exception exp)
      {
        // Any exception ends the call with -1, also after an account list was processed.
        result = -1;
        SystemErrMessage(result, exp);
      }
      return result;
    }
  }
}
