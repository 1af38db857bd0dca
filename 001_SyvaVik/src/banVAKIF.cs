/*
 * Queries a bank's online statement web service and turns the reply into the program's balance
 * rows (HesapBakiye) and movement rows (HesapDetay). GetInstance or the constructor copies the
 * ServiceParam settings into static fields and builds a WSHttpBinding client over HTTPS, with an
 * optional proxy. GetOnlineEkstre then clears both caller lists and sends one GetirHareket request
 * for the date range. It filters the returned accounts by HesapFiltre and adds one HesapBakiye per
 * kept account and one HesapDetay per non-zero movement. The outcome is reported as 0, 1 or -1
 * together with the shared Entegrator error message.
 */
using System;
using System.Collections.Generic;
using System.Text;

using System.ServiceModel;

using static SyvaVik.Entegrator;
using SyvaVik.wsVAKIF;

namespace SyvaVik
{
  /// <summary>
  /// Each object owns its own client, but all connection settings live in static fields, so
  /// constructing another object overwrites the account, user and proxy values that an earlier
  /// object reads in GetOnlineEkstre.
  /// </summary>
  class banVAKIF
  {
    /// <summary>
    /// Prefix on the first line of every error text this class produces, for service errors and for
    /// exceptions alike.
    /// </summary>
    private static string banMessageCaption = "VakıfBank::Hata";
    /// <summary>
    /// Created once per object in the constructor; GetOnlineEkstre opens it and closes it around
    /// its single service call.
    /// </summary>
    private SOnlineEkstreServisClient _client;

    /// <summary>
    /// Holds the object most recently made by GetInstance; the constructor itself never sets it.
    /// </summary>
    private static banVAKIF instance = null;
    private static SERVICE_NAME _BankName;
    private static string _AccountNumber;
    private static string _UserName;
    private static string _UserPassword;
    private static string _ProxyServer;
    private static string _ProxyUser;
    private static string _ProxyPassword;

    /// <summary>
    /// Builds a new object on every call instead of reusing the stored one, so changed settings in
    /// Service always take effect; exceptions thrown by the constructor, such as an unparsable
    /// timeout, reach the caller.
    /// </summary>
    public static banVAKIF GetInstance(ServiceParam Service)
    {
      ClearErrorMessage();
      instance = null;
      instance = new banVAKIF(Service);
      return instance;
    }

    public banVAKIF(ServiceParam Service)
    {
      _BankName = Service.BankName;
      _AccountNumber = Service.AccountNumber;
      // UserName, ProxyServer and ProxyUser must not be null, because Trim is called on them; the
      // passwords and the account number are stored unchanged.
      _UserName = Service.UserName.Trim();
      _UserPassword = Service.UserPassword;
      _ProxyServer = Service.ProxyServer.Trim();
      _ProxyUser = Service.ProxyUser.Trim();
      _ProxyPassword = Service.ProxyPassword;

      global::System.ServiceModel.WSHttpBinding wsHttpBinding = new global::System.ServiceModel.WSHttpBinding();
      wsHttpBinding.Name = "VakifAccountServiceSoap";
      // Timeout strings go through TimeSpan.Parse, so "00:01:00" means one minute, and a string it
      // cannot parse throws FormatException out of the constructor.
      wsHttpBinding.CloseTimeout = TimeSpan.Parse(Service.OpenCloseTimeout);
      wsHttpBinding.OpenTimeout = TimeSpan.Parse(Service.OpenCloseTimeout);
      wsHttpBinding.ReceiveTimeout = TimeSpan.Parse(Service.ReceiveSendTimeout);
      wsHttpBinding.SendTimeout = TimeSpan.Parse(Service.ReceiveSendTimeout);
      wsHttpBinding.AllowCookies = false;
      wsHttpBinding.BypassProxyOnLocal = false;
      // Size limits are set to int.MaxValue (2147483647) so that a long statement reply is not
      // rejected for size; MaxBytesPerRead alone keeps the small value of 4096.
      wsHttpBinding.MaxBufferPoolSize = 2147483647;
      wsHttpBinding.MaxReceivedMessageSize = 2147483647;
      wsHttpBinding.MessageEncoding = global::System.ServiceModel.WSMessageEncoding.Text;
      wsHttpBinding.TextEncoding = global::System.Text.Encoding.UTF8;
      wsHttpBinding.UseDefaultWebProxy = true;

      wsHttpBinding.ReaderQuotas.MaxDepth = int.MaxValue;
      wsHttpBinding.ReaderQuotas.MaxStringContentLength = int.MaxValue;
      wsHttpBinding.ReaderQuotas.MaxArrayLength = int.MaxValue;
      wsHttpBinding.ReaderQuotas.MaxBytesPerRead = 4096;
      wsHttpBinding.ReaderQuotas.MaxNameTableCharCount = int.MaxValue;

      // Transport mode runs the channel over HTTPS with no client authentication at the HTTP
      // level; the bank user and password travel inside the request body, which GetOnlineEkstre
      // fills in.
      wsHttpBinding.Security.Mode = global::System.ServiceModel.SecurityMode.Transport;
      wsHttpBinding.Security.Transport.ClientCredentialType = global::System.ServiceModel.HttpClientCredentialType.None;
      wsHttpBinding.Security.Transport.ProxyCredentialType = global::System.ServiceModel.HttpProxyCredentialType.None;
      wsHttpBinding.Security.Transport.Realm = "";

      wsHttpBinding.Security.Message.ClientCredentialType = global::System.ServiceModel.MessageCredentialType.Certificate;
      wsHttpBinding.Security.Message.AlgorithmSuite = global::System.ServiceModel.Security.SecurityAlgorithmSuite.Basic256;

      // ServicePointManager is process-wide, so on frameworks reported below 4.6 this forces TLS
      // 1.2 for every connection the process opens, not only for this client.
      if (FrameworkVersion < (decimal)4.6)
        global::System.Net.ServicePointManager.SecurityProtocol = global::System.Net.SecurityProtocolType.Tls12;

      // Built-in service address, used unless Service.HostAddress holds non-blank text.
      global::System.ServiceModel.EndpointAddress endpointAddress = new global::System.ServiceModel.EndpointAddress(
                new global::System.Uri("https://vbservice.vakifbank.com.tr/HesapHareketleri.OnlineEkstre/SOnlineEkstreServis.svc"), Array.Empty<global::System.ServiceModel.Channels.AddressHeader>());

      // A non-blank HostAddress replaces the default, and it must be an absolute URI or the Uri
      // constructor throws.
      if (!string.IsNullOrEmpty(Service.HostAddress.Trim()))
        endpointAddress = new global::System.ServiceModel.EndpointAddress(new global::System.Uri(Service.HostAddress.Trim()), Array.Empty<global::System.ServiceModel.Channels.AddressHeader>());

      // A configured proxy server turns off the system default proxy and routes traffic to that
      // address; Basic proxy authentication is chosen only when a proxy user name is given.
      if (!string.IsNullOrEmpty(_ProxyServer))
      {
        if (!string.IsNullOrEmpty(_ProxyUser))
          wsHttpBinding.Security.Transport.ProxyCredentialType = global::System.ServiceModel.HttpProxyCredentialType.Basic;
        else
          wsHttpBinding.Security.Transport.ProxyCredentialType = global::System.ServiceModel.HttpProxyCredentialType.None;

        wsHttpBinding.UseDefaultWebProxy = false;

        wsHttpBinding.ProxyAddress = new Uri(_ProxyServer.Trim());
      }
   
      // The client takes the finished binding and the endpoint, so every binding change has to
      // come before this line.
      _client = new SOnlineEkstreServisClient(wsHttpBinding, endpointAddress);

      // Proxy credentials can only be set once the client exists; with an empty proxy user nothing
      // is set and the proxy is used without credentials.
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
    /// Joins the caption, the exception message and, if present, one level of inner exception
    /// message, each on its own line; deeper inner exceptions are left out. errNo is passed through
    /// unchanged, and GetOnlineEkstre passes -1.
    /// </summary>
    public void SystemErrMessage(int errNo, Exception exp)
    {
      ClearErrorMessage();
      string msg = banMessageCaption + Environment.NewLine + exp.Message;
      if (exp.InnerException != null) msg = msg + Environment.NewLine + exp.InnerException.Message;
      SetErrorMessage(errNo, msg);
    }

    /// <summary>
    /// Returns 0 when the service reported success and sent an account array, even if the filters
    /// keep none. It returns 1 when the service sent a non-success code, and -1 when the reply or
    /// its account array is null or an exception occurs. Both lists are cleared first, so on 1 they
    /// are empty.
    /// </summary>
    public int GetOnlineEkstre(HesapFiltre Filtre, List<HesapBakiye> HesapBakiyeList, List<HesapDetay> HesapDetayList)
    {
      int result = -1;
      ClearErrorMessage();

      try
      {
        HesapBakiyeList.Clear();
        HesapDetayList.Clear();

        // A start after the end is pulled back to the end date, which gives a one-day query; this
        // writes to the caller's Filtre object, so the change is still visible after the call.
        if (Filtre.BaslangicTarih.Date > Filtre.BitisTarih.Date) Filtre.BaslangicTarih = Filtre.BitisTarih;

        DtoEkstreSorgu request = new DtoEkstreSorgu();
        // Customer number, user and password from the stored settings are sent inside the request
        // itself.
        request.MusteriNo = _AccountNumber;
        request.KurumKullanici = _UserName;
        request.Sifre = _UserPassword;

        // The fixed times make the range cover whole days: a start and an end on the same day
        // yield that day's 00:00 and 23:59, whatever time of day Filtre holds.
        request.SorguBaslangicTarihi = Filtre.BaslangicTarih.ToString("yyyy-MM-dd 00:00");
        request.SorguBitisTarihi = Filtre.BitisTarih.ToString("yyyy-MM-dd 23:59");
        // HesapNo is sent to the service and is also applied again as a filter to the returned
        // accounts below.
        request.HesapNo = Filtre.HesapNo;

        // Close is reached only after GetirHareket returns, while an exception from Open or from
        // the call goes straight to the catch. A WCF client cannot be opened again once it is
        // closed, so each object serves one query; GetInstance supplies a fresh one.
        _client.Open();
        DtoEkstreCevap response = _client.GetirHareket(request);
        _client.Close();


        if (response != null)
        {
          // Only the code VBB0001 counts as success. Any other code, null included, returns 1 with
          // the service description, followed by the code in parentheses when it is non-empty:
          // description D and code C give "D (C)" under the caption.
          if (response.IslemKodu != "VBB0001")
          {
            string strTemp = response.IslemAciklamasi;
            if (!string.IsNullOrEmpty(response.IslemKodu)) strTemp = strTemp + " (" + response.IslemKodu + ")";
            ClearErrorMessage();
            string msg = banMessageCaption + Environment.NewLine + strTemp.Trim();
            SetErrorMessage(1, msg);
            return 1;
          }

          // A null account array leaves result at -1 although no error message is set.
          if (response.Hesaplar != null)
          {
            result = 0;
            // subeidx numbers only the accounts that pass the filters, starting at 1.
            int subeidx = 0;

            foreach (DtoEkstreHesap hsp in response.Hesaplar)
            {
              // A filter field that is empty after trimming does not restrict; a non-empty one
              // must equal the account's value exactly, case included. All three fields must be
              // non-null because Trim is called on them.
              if (!string.IsNullOrEmpty(Filtre.HesapIBAN.Trim()))
              {
                if (Filtre.HesapIBAN.Trim() != hsp.HesapNoIban) continue;
              }

              if (!string.IsNullOrEmpty(Filtre.HesapNo.Trim()))
              {
                if (Filtre.HesapNo.Trim() != hsp.HesapNo) continue;
              }
    
              if (!string.IsNullOrEmpty(Filtre.DovizKod.Trim()))
              {
                if (Filtre.DovizKod.Trim() != hsp.DovizTipi) continue;
              }
    
              HesapBakiye hsb = new HesapBakiye();

              subeidx++;
              hsb.SiraNo = subeidx;
              hsb.HesapNo = hsp.HesapNo;
              hsb.HesapAdi = hsp.HesapRumuzu;
              hsb.HesapIBAN = hsp.HesapNoIban;
              hsb.Bakiye = hsp.CariBakiye;
              // Lower-cased currency names containing tl, try, turk or türk are stored as a single
              // space, and all others are kept as sent: "TL" becomes " " and "USD" stays "USD". A
              // null or empty currency leaves DovizKod as HesapBakiye initialises it.
              if (!string.IsNullOrEmpty(hsp.DovizTipi))
              {
                string strref = hsp.DovizTipi.ToLower();
                if (strref.Contains("tl") || strref.ToLower().Contains("try") || strref.Contains("turk") || strref.ToLower().Contains("türk"))
                  hsb.DovizKod = " ";
                else
                  hsb.DovizKod = hsp.DovizTipi;
              }
              hsb.SubeNo = hsp.SubeKodu;
              hsb.SubeAdi = hsp.SubeAdi;
              hsb.HesapTipi = hsp.HesapTipi.ToString();
              // Every date string from the service in this file goes through StringiDateTimeCevir
              // with the same mode argument 1.
              hsb.SonIslemTarih = StringiDateTimeCevir(hsp.SonHareketTarihi, 1);
              hsb.AktifHesap = Convert.ToBoolean(hsp.HesapDurumu);
              hsb.KrediliBakiye = hsp.KullanilabilirBakiye;

              HesapBakiyeList.Add(hsb);

              // hspidx restarts for every account, so movement numbers count within one account.
              if (hsp.Hareketler != null)
              {
                int hspidx = 0;
                foreach (DtoEkstreHareket hrk in hsp.Hareketler)
                {
                  HesapDetay hsd = new HesapDetay();

                  hspidx++;
                  hsd.SiraNo = hspidx;
                  hsd.Banka = _BankName;
                  hsd.SubeNo = hsb.SubeNo;
                  hsd.SubeAdi = hsb.SubeAdi;
                  hsd.HesapIBAN = hsb.HesapIBAN;
                  hsd.HesapNo = hsb.HesapNo;
                  hsd.HesapAdi = hsb.HesapAdi;
                  hsd.HesapTipi = hsb.HesapTipi;
                  hsd.TimeStampID = hrk.Id.ToString();

                  // All three dates come from the movement's IslemTarihi, so the due and value
                  // dates equal the transaction date.
                  hsd.IslemTarih = StringiDateTimeCevir(hrk.IslemTarihi, 1);
                  hsd.VadeTarih = StringiDateTimeCevir(hrk.IslemTarihi, 1);
                  hsd.ValorTarih = StringiDateTimeCevir(hrk.IslemTarihi, 1);

                  decimal dectmp = hrk.Tutar;
                  // Zero-amount movements are dropped, and the counter steps back so that
                  // numbering has no gaps: amounts 5, 0 and -3 give rows numbered 1 and 2.
                  if (dectmp == (decimal)0)
                  {
                    hspidx--;
                    continue;
                  }
                  else if (dectmp > (decimal)0)
                  {
                    hsd.Tutar = dectmp;
                    hsd.TutarTip = 1;
                  }
                  else
                  {
                    // Negative amounts are stored as positive with TutarTip 2, while positive ones
                    // keep their value with TutarTip 1: -150.00 becomes Tutar 150.00 with TutarTip
                    // 2.
                    hsd.Tutar = dectmp * (-1);
                    hsd.TutarTip = 2;
                  }

                  hsd.Bakiye = hrk.IslemSonrasıBakiye;
                  // The movement's currency comes from the account row, not from the movement. For
                  // local currency the account already holds " ", which contains none of the
                  // markers and so is copied unchanged.
                  if (!string.IsNullOrEmpty(hsb.DovizKod))
                  {
                    string strtmp = hsb.DovizKod.ToLower();
                    if (strtmp.Contains("tl") || strtmp.ToLower().Contains("try") || strtmp.Contains("turk") || strtmp.ToLower().Contains("türk"))
                      hsd.DovizKod = " ";
                    else
                      hsd.DovizKod = hsb.DovizKod;
                  }
                  // Foreign-currency type, rate and amount are not filled from the reply; they get
                  // a blank or zero.
                  hsd.DovizTur = " ";
                  hsd.DovizKur = (decimal)0;
                  hsd.DovizTutar = (decimal)0;

                  hsd.IslemAciklama = hrk.IslemAdi;
                  hsd.IslemSiraNo = hspidx;
                  hsd.DekontNo = hrk.IslemNo;

                  // Descriptions longer than 255 characters are cut to their first 255, and null
                  // stays null.
                  if (hrk.Aciklama != null && hrk.Aciklama.Length > 255)
                  {
                    hsd.Aciklama = hrk.Aciklama.Substring(0, 255);
                  }
                  else
                  {
                    hsd.Aciklama = hrk.Aciklama;
                  }

                  if (hrk.Detaylar != null)
                  {
                    // Known detail keys fill the sender and receiver fields, and both spellings of
                    // the sender IBAN key are accepted. Any other key is appended to OzelNot2 as "
                    // key:value", so from an empty OzelNot2 the pairs A=1 and B=2 give " A:1 B:2".
                    foreach (KeyValuePair<string, string> detail in hrk.Detaylar)
                    {
                      if (detail.Key == "SwiftKodu") hsd.IslemTip = detail.Value;
                      else if (detail.Key == "GonderenIbanNumarasi" || detail.Key == "GonderenIbanKumarasi") hsd.GondericiIBAN = detail.Value;
                      else if (detail.Key == "GonderenKimlikNumarasi")
                      {
                        // Identity numbers are sorted by length: 10 characters go to the VKN
                        // field, 11 to the TCKN field, and any other length also to the VKN field.
                        if (!string.IsNullOrEmpty(detail.Value))
                        {
                          if (detail.Value.Length == 10) hsd.GondericiVKN = detail.Value;
                          if (detail.Value.Length == 11) hsd.GondericiTCKN = detail.Value;
                          if (detail.Value.Length != 10 && detail.Value.Length != 11) hsd.GondericiVKN = detail.Value;
                        }
                      }
                      else if (detail.Key == "GonderenHesapNo") hsd.GondericiHesap = detail.Value;
                      else if (detail.Key == "GonderenSubeKodu") hsd.GondericiSube = detail.Value;
                      else if (detail.Key == "GonderenBankaKodu") hsd.GondericiBanka = detail.Value;
                      else if (detail.Key == "GonderenAdi") hsd.GondericiUnvan = detail.Value;
                      else if (detail.Key == "AliciKimlikNumarasi")
                      {
                        // Same length rule as for the sender, applied to the receiver fields.
                        if (!string.IsNullOrEmpty(detail.Value))
                        {
                          if (detail.Value.Length == 10) hsd.AliciVKN = detail.Value;
                          if (detail.Value.Length == 11) hsd.AliciTCKN = detail.Value;
                          if (detail.Value.Length != 10 && detail.Value.Length != 11) hsd.AliciVKN = detail.Value;
                        }
                      }
                      else if (detail.Key == "AliciAdi") hsd.AliciUnvan = detail.Value;
                      else if (detail.Key == "AliciHesapNo") hsd.AliciHesap = detail.Value;
                      else if (detail.Key == "AliciSubeKodu") hsd.AliciSube = detail.Value;
                      else if (detail.Key == "AliciBankaKodu") hsd.AliciBanka = detail.Value;
                      else hsd.OzelNot2 = hsd.OzelNot2 + " " + detail.Key + ":" + detail.Value;
                    }
                  }

                  // If no SwiftKodu detail set IslemTip, the movement code becomes IslemTip;
                  // otherwise it goes to OzelNot1. This line and the next call Trim and Length, so
                  // IslemTip and OzelNot2 must be non-null at this point.
                  if (hsd.IslemTip.Trim() == "") hsd.IslemTip = hrk.IslemKodu; else hsd.OzelNot1 = hrk.IslemKodu;
                  if (hsd.OzelNot2.Length > 255) hsd.OzelNot2 = hsd.OzelNot2.Substring(0, 255);
                  hsd.OzelNot3 = hrk.KartNo;
                  // An empty card number falls back to the place of the transaction, while a null
                  // card number is kept as null.
                  if (hrk.KartNo == "") hsd.OzelNot3 = hrk.IslemYeri;
                  hsd.OzelNot4 = hrk.IslemKanal;

                  HesapDetayList.Add(hsd);
                }
              }
            }
          }
        }
      }
      catch (Exception exp)
      {
        // Any exception ends the call with -1, also after an account was processed.
        result = -1;
        SystemErrMessage(result, exp);
      }
      return result;
    }
  }
}
