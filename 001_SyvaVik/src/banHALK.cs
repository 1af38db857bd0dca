/*
 * Fetches account balances and statement movements from a bank SOAP service and turns them into
 * the integrator's HesapBakiye and HesapDetay records. GetInstance builds a fresh object. Its
 * constructor copies the connection settings into static fields and sets up a WCF BasicHttpBinding
 * client: HTTPS transport, with a user name carried in the message. GetOnlineEkstre sets the bank
 * login, opens the client, sends one date-range request and closes it. It then walks the returned
 * accounts and their movements, filtering by IBAN, account number and currency. Errors go through
 * the integrator's shared error message, and the method returns 0, 1 or -1.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.ServiceModel;
using Entegrator = MelveZa001.Entegrator001;

namespace SyvaVik
{
    class banHALK
    {
        /// <summary>
        /// Generated WCF client for the statement service; the constructor creates it and
        /// GetOnlineEkstre on this instance uses it.
        /// </summary>
        private wsHALK.HesapEkstreOrtakClient _client;
        // **************************************************
        // Instance Initialize **************************************************
        // **************************************************

        // Services
        static MelveZa001.Entegrator001.SERVICE_NAME _BankName;
        /// <summary>
        /// These settings are static, so each constructor call overwrites them for every instance
        /// of this class; the values of the most recently constructed instance are the ones in
        /// effect.
        /// </summary>
        static string _AccountNumber;

        /// <summary>
        /// Bank login sent as the message user name; the constructor trims the name but keeps the
        /// password exactly as given.
        /// </summary>
        static string _UserName;
        static string _UserPassword;

        // Inet
        static string _ProxyServer;
        /// <summary>
        /// When a proxy user is set, the constructor also writes these values into the client's
        /// user name credentials.
        /// </summary>
        static string _ProxyUser;
        static string _ProxyPassword;

        // **********************************
        // Singleton Instance
        // **********************************
        private static string banMessageCaption = "HalkBank::Hata ";
        private static banHALK instance = null;
        /// <summary>
        /// Despite the singleton label, each call clears the shared error message and replaces the
        /// held instance with a newly constructed one, so no client carries over from an earlier
        /// call.
        /// </summary>
        public static banHALK GetInstance(MelveZa001.Entegrator001.ServiceParam Service)
        {
            MelveZa001.Entegrator001.ClearErrorMessage();
            instance = null;
            instance = new banHALK(Service);
            return instance;
        }

        /// <summary>
        /// UserName, ProxyServer, ProxyUser and HostAddress must be non-null, since each is
        /// trimmed. The two timeout strings must be TimeSpan text: "00:01:00" parses to one minute,
        /// and a bad value throws out of the constructor.
        /// </summary>
        public banHALK(MelveZa001.Entegrator001.ServiceParam Service)
        {
            _BankName = Service.BankName;
            _AccountNumber = Service.AccountNumber;
            _UserName = Service.UserName.Trim();
            _UserPassword = Service.UserPassword;

            _ProxyServer = Service.ProxyServer.Trim();
            _ProxyUser = Service.ProxyUser.Trim();
            _ProxyPassword = Service.ProxyPassword;

            BasicHttpBinding Binding = new BasicHttpBinding();
            Binding.Name = @"HalkAccountServiceSoap";
            // Open and close share OpenCloseTimeout, while receive and send share
            // ReceiveSendTimeout.
            Binding.CloseTimeout = TimeSpan.Parse(Service.OpenCloseTimeout);
            Binding.OpenTimeout = TimeSpan.Parse(Service.OpenCloseTimeout);
            Binding.ReceiveTimeout = TimeSpan.Parse(Service.ReceiveSendTimeout);
            Binding.SendTimeout = TimeSpan.Parse(Service.ReceiveSendTimeout);

            Binding.AllowCookies = false;
            Binding.BypassProxyOnLocal = false;
            // Buffer, message and reader quotas are raised to their maximum values so large
            // statement responses are accepted; only MaxBytesPerRead stays at 4096.
            Binding.MaxBufferSize = int.MaxValue;
            Binding.MaxBufferPoolSize = 2147483647L;
            Binding.MaxReceivedMessageSize = 2147483647L;
            Binding.MessageEncoding = WSMessageEncoding.Text;
            Binding.TextEncoding = Encoding.UTF8;
            Binding.TransferMode = TransferMode.Buffered;
            Binding.UseDefaultWebProxy = true;
            Binding.ReaderQuotas.MaxDepth = int.MaxValue;
            Binding.ReaderQuotas.MaxStringContentLength = int.MaxValue;
            Binding.ReaderQuotas.MaxArrayLength = int.MaxValue;
            Binding.ReaderQuotas.MaxBytesPerRead = 4096;
            Binding.ReaderQuotas.MaxNameTableCharCount = int.MaxValue;
            // TransportWithMessageCredential requires an https address and carries the user name
            // and password inside the SOAP message, so the HTTP transport itself sends no client
            // credential.
            Binding.Security.Mode = BasicHttpSecurityMode.TransportWithMessageCredential;
            Binding.Security.Transport.ClientCredentialType = HttpClientCredentialType.None;
            Binding.Security.Transport.ProxyCredentialType = HttpProxyCredentialType.None;
            Binding.Security.Transport.Realm = "";
            Binding.Security.Message.ClientCredentialType = BasicHttpMessageCredentialType.UserName;
            Binding.Security.Message.AlgorithmSuite = System.ServiceModel.Security.SecurityAlgorithmSuite.Basic256;

            System.ServiceModel.EndpointAddress address = new EndpointAddress(new Uri(@"https://webservice.halkbank.com.tr/HesapEkstreOrtakWS/HesapEkstreOrtak.svc/Basic"), new System.ServiceModel.Channels.AddressHeader[0]);
            // The built-in endpoint is kept unless Service.HostAddress is non-empty after
            // trimming, in which case that address replaces it.
            if (!string.IsNullOrEmpty(Service.HostAddress.Trim()))
                address = new EndpointAddress(new Uri(Service.HostAddress.Trim()), new System.ServiceModel.Channels.AddressHeader[0]);

            // With a proxy server given, the system default proxy is switched off and the given
            // address used; Basic proxy authentication is chosen only when a proxy user is also
            // set.
            if (!string.IsNullOrEmpty(_ProxyServer))
            {
                if (!string.IsNullOrEmpty(_ProxyUser))
                    Binding.Security.Transport.ProxyCredentialType = HttpProxyCredentialType.Basic;
                else
                    Binding.Security.Transport.ProxyCredentialType = HttpProxyCredentialType.None;
                Binding.UseDefaultWebProxy = false;
                Binding.ProxyAddress = new System.Uri(_ProxyServer.Trim());
            }
            _client = new wsHALK.HesapEkstreOrtakClient(Binding, address);

            if (!string.IsNullOrEmpty(_ProxyServer) && !string.IsNullOrEmpty(_ProxyUser))
            {
                _client.ClientCredentials.UserName.UserName = _ProxyUser;
                _client.ClientCredentials.UserName.Password = _ProxyPassword;
            }
        }

        /// <summary>
        /// Replaces the shared error message with the caption, the exception text and, if present,
        /// the inner exception text. An inner message about an unvalidated security token is
        /// swapped for a Turkish notice that the user details are wrong or access failed.
        /// </summary>
        public void SystemErrMessage(int errNo, Exception exp)
        {
            MelveZa001.Entegrator001.ClearErrorMessage();
            string Mesaj = banHALK.banMessageCaption + Environment.NewLine + exp.Message;
            if (exp.InnerException != null)
            {
                if (exp.InnerException.Message.Contains("At least one security token in the message could not be validated"))
                {
                    Mesaj += Environment.NewLine + "Kullanıcı bilgileri hatalı veya erişim sağlanamadı.!";
                }
                else
                {
                    Mesaj += Environment.NewLine + exp.InnerException.Message;
                }
            }
            MelveZa001.Entegrator001.SetErrorMessage(errNo, Mesaj);
        }

        /// <summary>
        /// Clears and fills the caller's two lists. Returns 0 when the response holds an account
        /// array, even if every account is filtered out, and 1 when the bank reports a non-zero
        /// error code. Returns -1 when the response or its account array is null, or when any
        /// exception occurs.
        /// </summary>
        public int GetOnlineEkstre(MelveZa001.Entegrator001.HesapFiltre Filtre, List<MelveZa001.Entegrator001.HesapBakiye> HesapBakiyeList, List<MelveZa001.Entegrator001.HesapDetay> HesapDetayList)
        {
            int Sonuc = -1;
            MelveZa001.Entegrator001.ClearErrorMessage();
            try
            {
                HesapBakiyeList.Clear();
                HesapDetayList.Clear();
                // The bank login has to be in place before Open, because WCF makes
                // ClientCredentials read-only once the channel factory has opened.
                _client.ClientCredentials.UserName.UserName = _UserName;
                _client.ClientCredentials.UserName.Password = _UserPassword;

                // A start date after the end date is moved to the end date: a start on the 10th
                // and an end on the 5th both become the 5th. The caller's Filtre object is changed
                // in place.
                if (Filtre.BaslangicTarih.Date.Date > Filtre.BitisTarih.Date)
                    Filtre.BaslangicTarih = Filtre.BitisTarih;

                // Open, the single request and Close run in that order; an exception from any of
                // them jumps straight to the catch block.
                _client.Open();
                wsHALK.HesapEkstreRequest RequestVal = new wsHALK.HesapEkstreRequest();
                RequestVal.BaslangicTarihi = Filtre.BaslangicTarih.Date;
                RequestVal.BitisTarihi = Filtre.BitisTarih;
                wsHALK.HesapEkstreResponse Response = _client.EkstreSorgulama(RequestVal);
                _client.Close();

                if (Response != null)
                {
                    // A HataKodu other than "0" after trimming means the bank rejected the
                    // request. The description plus the code in parentheses becomes the error
                    // message, and the method returns 1 with both lists left empty.
                    if (Response.HataKodu != null || Response.HataAciklama != "")
                    {
                        if (Response.HataKodu.Trim() != "0")
                        {
                            string Aciklama = Response.HataAciklama;
                            if (!string.IsNullOrEmpty(Response.HataKodu))
                                Aciklama += " (" + Response.HataKodu + ")";

                            MelveZa001.Entegrator001.ClearErrorMessage();
                            string Mesaj = banHALK.banMessageCaption + Environment.NewLine + Aciklama.Trim();
                            MelveZa001.Entegrator001.SetErrorMessage(1, Mesaj);
                            return 1;
                        }
                    }

                    if (Response.Hesaplar != null)
                    {
                        // Sonuc becomes 0 as soon as an account array exists, before any account
                        // is filtered.
                        Sonuc = 0;

                        Int32 SiraNo = 0;
                        foreach (wsHALK.Hesap hl in Response.Hesaplar)
                        {
                            // Each non-empty filter value is trimmed and compared exactly; a
                            // mismatch skips the account and all its movements. The currency
                            // filter compares the raw HesapCinsi, before the TL mapping below.
                            if (!string.IsNullOrEmpty(Filtre.HesapIBAN.Trim()))
                            {
                                if (Filtre.HesapIBAN.Trim() != hl.IbanNo)
                                {
                                    continue;
                                }
                            }

                            if (!string.IsNullOrEmpty(Filtre.HesapNo.Trim()))
                            {
                                if (Filtre.HesapNo.Trim() != hl.HesapNo)
                                {
                                    continue;
                                }
                            }

                            if (!string.IsNullOrEmpty(Filtre.DovizKod.Trim()))
                            {
                                if (Filtre.DovizKod.Trim() != hl.HesapCinsi)
                                {
                                    continue;
                                }
                            }

                            MelveZa001.Entegrator001.HesapBakiye HesapBakiye = new MelveZa001.Entegrator001.HesapBakiye();

                            // SiraNo counts only accounts that pass the filters, starting at 1.
                            SiraNo++;
                            HesapBakiye.SiraNo = SiraNo;
                            HesapBakiye.HesapAdi = hl.HesapAdi;
                            // An empty account name falls back to the customer number.
                            if (HesapBakiye.HesapAdi == "") HesapBakiye.HesapAdi = hl.MusteriNo;
                            HesapBakiye.HesapNo = hl.HesapNo;
                            HesapBakiye.HesapIBAN = hl.IbanNo;
                            HesapBakiye.Bakiye = MelveZa001.Entegrator001.StringiDecimalSayiyaCevir(hl.Bakiye);
                            // Currency text containing tl, try, turk or türk in any case is stored
                            // as a single space, which the movement rows then copy. Other values
                            // are kept as given, and an empty HesapCinsi leaves DovizKod unset.
                            if (!string.IsNullOrEmpty(hl.HesapCinsi))
                            {
                                string dkod = hl.HesapCinsi.ToLower();
                                if (dkod.Contains("tl") || dkod.ToLower().Contains("try") || dkod.Contains("turk") || dkod.ToLower().Contains("türk")) HesapBakiye.DovizKod = " ";
                                else HesapBakiye.DovizKod = hl.HesapCinsi;
                            }
                            HesapBakiye.SubeNo = hl.SubeKodu;
                            HesapBakiye.SubeAdi = hl.SubeAdi;
                            HesapBakiye.HesapTipi = hl.HesapTuru;
                            // Account dates use mode 2 of the integrator's converter, the same
                            // mode used for movement dates below.
                            HesapBakiye.AcilisTarih = MelveZa001.Entegrator001.StringiDateTimeCevir(hl.HesapAcilisTarihi, 2);
                            HesapBakiye.SonIslemTarih = MelveZa001.Entegrator001.StringiDateTimeCevir(hl.SonHareketTarihi, 2);
                            HesapBakiye.KrediliBakiye = MelveZa001.Entegrator001.StringiDecimalSayiyaCevir(hl.KrediliKullanilabilirBakiye);

                            HesapBakiyeList.Add(HesapBakiye);

                            if (hl.Hareketler != null)
                            {
                                // Movement numbering restarts at 1 for each account.
                                Int32 HSiraNo = 0;
                                foreach (wsHALK.Hareket el in hl.Hareketler)
                                {
                                    MelveZa001.Entegrator001.HesapDetay Hareket = new MelveZa001.Entegrator001.HesapDetay();
                                    HSiraNo++;
                                    Hareket.SiraNo = HSiraNo;
                                    Hareket.Banka = _BankName;
                                    // Account fields are copied from the balance record, so the
                                    // fallback name and mapped currency carry over to every
                                    // movement.
                                    Hareket.SubeNo = HesapBakiye.SubeNo;
                                    Hareket.SubeAdi = HesapBakiye.SubeAdi;
                                    Hareket.HesapNo = HesapBakiye.HesapNo;
                                    Hareket.HesapIBAN = HesapBakiye.HesapIBAN;
                                    Hareket.HesapAdi = HesapBakiye.HesapAdi;
                                    Hareket.HesapTipi = HesapBakiye.HesapTipi;
                                    // One value, derived from DekontNo through mode 1 and then the
                                    // stamp converter, fills both TimeStampID and DekontNo.
                                    DateTime TimeStampID = MelveZa001.Entegrator001.StringiDateTimeCevir(el.DekontNo, 1);
                                    Hareket.TimeStampID = MelveZa001.Entegrator001.DateTimeStampaCevir(TimeStampID);
                                    // IslemTarih, VadeTarih and ValorTarih all take el.Tarih.
                                    Hareket.IslemTarih = MelveZa001.Entegrator001.StringiDateTimeCevir(el.Tarih, 2);
                                    Hareket.VadeTarih = MelveZa001.Entegrator001.StringiDateTimeCevir(el.Tarih, 2);
                                    Hareket.ValorTarih = MelveZa001.Entegrator001.StringiDateTimeCevir(el.Tarih, 2);
                                    decimal Tutar = MelveZa001.Entegrator001.StringiDecimalSayiyaCevir(el.HareketTutari);
                                    // A movement flagged E in Iptal is not added and its number is
                                    // given back, so the sequence movement, cancelled, movement is
                                    // numbered 1 and 2.
                                    if (el.Iptal == "E")
                                    {
                                        HSiraNo--;
                                    }
                                    else
                                    {
                                        // A positive amount is incoming (TutarTip 1). Zero or
                                        // negative is outgoing (TutarTip 2) with the sign removed:
                                        // -150.00 becomes 150.00 with type 2.
                                        if (Tutar > 0)
                                        {
                                            Hareket.Tutar = Tutar;
                                            Hareket.TutarTip = 1;
                                        }
                                        else
                                        {
                                            Hareket.Tutar = Tutar * -1;
                                            Hareket.TutarTip = 2;
                                        }
                                        Hareket.Bakiye = MelveZa001.Entegrator001.StringiDecimalSayiyaCevir(el.Bakiye);
                                        Hareket.DovizKod = HesapBakiye.DovizKod;
                                        Hareket.DovizTur = " ";
                                        Hareket.DovizKur = 0;
                                        Hareket.DovizTutar = 0;
                                        Hareket.IslemTip = el.IslemKod;
                                        // Convert.ToInt32 throws on non-numeric Sirano text. That
                                        // ends the whole call with -1 and leaves rows added so far
                                        // in the lists.
                                        Hareket.IslemSiraNo = Convert.ToInt32(el.Sirano);
                                        Hareket.DekontNo = MelveZa001.Entegrator001.DateTimeStampaCevir(TimeStampID);
                                        // An empty description falls back to EkstreAciklama, a
                                        // null one stays null, and longer text is cut to its first
                                        // 255 characters.
                                        string aciklama = el.Aciklama;
                                        if (aciklama == "") aciklama = el.EkstreAciklama;
                                        if (aciklama != null && aciklama.Length > 255)
                                        {
                                            Hareket.Aciklama = aciklama.Substring(0, 255);
                                        }
                                        else
                                        {
                                            Hareket.Aciklama = aciklama;
                                        }

                                        Hareket.ReferansNo = el.ReferansNo;
                                        // The reference timestamp joins the date and time text
                                        // with a space before parsing with mode 2.
                                        Hareket.ReferansTarih = MelveZa001.Entegrator001.StringiDateTimeCevir(el.Tarih + " " + el.Saat, 2);
                                        // Counterparty data goes to the sender fields for incoming
                                        // movements and to the receiver fields for outgoing ones;
                                        // a counterparty customer number of "0" is not copied.
                                        if (Hareket.TutarTip == 1) // Gelen
                                        {
                                            Hareket.GondericiUnvan = el.KarsiAdSoyad;
                                            Hareket.GondericiIBAN = el.KarsiHesapIBAN;
                                            Hareket.GondericiBanka = el.KarsiBankaKod.ToString();
                                            Hareket.GondericiSube = el.KarsiSubeKod.ToString();
                                            if (el.KarsiMusteriNo.Trim() != "0")
                                                Hareket.GondericiAciklama = el.KarsiMusteriNo;
                                            // An identity number of length 10 is stored as VKN and
                                            // one of length 11 as TCKN; a non-empty number of any
                                            // other length also goes to VKN.
                                            if (!string.IsNullOrEmpty(el.KarsiKimlikNo))
                                            {
                                                if (el.KarsiKimlikNo.Length == 10) Hareket.GondericiVKN = el.KarsiKimlikNo;
                                                if (el.KarsiKimlikNo.Length == 11) Hareket.GondericiTCKN = el.KarsiKimlikNo;
                                                if (el.KarsiKimlikNo.Length != 10 && el.KarsiKimlikNo.Length != 11) Hareket.GondericiVKN = el.KarsiKimlikNo;
                                            }
                                        }
                                        else // Giden
                                        {
                                            Hareket.AliciUnvan = el.KarsiAdSoyad;
                                            Hareket.AliciIBAN = el.KarsiHesapIBAN;
                                            Hareket.AliciBanka = el.KarsiBankaKod.ToString();
                                            Hareket.AliciSube = el.KarsiSubeKod.ToString();
                                            if (el.KarsiMusteriNo.Trim() != "0")
                                                Hareket.AliciAciklama = el.KarsiMusteriNo;
                                            if (!string.IsNullOrEmpty(el.KarsiKimlikNo))
                                            {
                                                if (el.KarsiKimlikNo.Length == 10) Hareket.AliciVKN = el.KarsiKimlikNo;
                                                if (el.KarsiKimlikNo.Length == 11) Hareket.AliciTCKN = el.KarsiKimlikNo;
                                                if (el.KarsiKimlikNo.Length != 10 && el.KarsiKimlikNo.Length != 11) Hareket.AliciVKN = el.KarsiKimlikNo;
                                            }
                                        }
                                        Hareket.OzelNot1 = el.EkstreAciklama;
                                        // When the acting person's identity is not the all-zero
                                        // value, OzelNot2 is identity, a space, the name, then
                                        // EkBilgi appended with no separator; otherwise it is
                                        // EkBilgi alone.
                                        if (el.IslemYapanKimlikNo != "00000000000")
                                        {
                                            Hareket.OzelNot2 = el.IslemYapanKimlikNo + " " + el.IslemYapanAdSoyad;
                                            if (el.EkBilgi.Trim() != "") Hareket.OzelNot2 += el.EkBilgi.Trim();
                                        }
                                        else
                                            Hareket.OzelNot2 = el.EkBilgi;
                                        Hareket.OzelNot3 = el.AtmNo;
                                        HesapDetayList.Add(Hareket);
                                    }
                                } // For Hareketler
                            } // If Hareketler not null
                        } // For Hesaplar
                    } // If Hesaplar not null
                } // If Response not null

            }
            catch (Exception exp)
            {
                // Any exception ends the call with -1, also after an account list was read.
                Sonuc = -1;
                this.SystemErrMessage(Sonuc, exp);
            }

            return Sonuc;
        }
    }
}
