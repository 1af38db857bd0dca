/*
 * Downloads account balances and movements from a bank's HTTPS form endpoint and maps the returned
 * XML into the integrator's HesapBakiye and HesapDetay records. GetInstance constructs a fresh
 * object whose constructor only copies settings into static fields; nothing is sent until
 * GetOnlineEkstre runs. That method posts user, password and a date range as a form and reads the
 * body as ISO-8859-9 text. A body starting with ERROR or lacking the text XMLEXBAT is treated as a
 * bank error; otherwise it walks XMLEXBAT/Hesaplar/Hesap nodes and their movements. Results use
 * the same 0, 1 and -1 codes and the shared error message.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.ServiceModel;
using System.Text;
using System.Xml;
using Entegrator = MelveZa001.Entegrator001;

namespace SyvaVik
{
    class banISBANK
    {
        // **************************************************
        // Instance Initialize **************************************************
        // **************************************************

        // Services
        static MelveZa001.Entegrator001.SERVICE_NAME _BankName;
        /// <summary>
        /// All settings are static, so each new instance overwrites them for every other one.
        /// HostAddress and the timeout strings are kept as raw text and interpreted only when a
        /// request is built.
        /// </summary>
        static string _HostAddress;
        static string _AccountNumber;

        /// <summary>
        /// Sent in the form body as uid and pwd; only the user name is trimmed.
        /// </summary>
        static string _UserName;
        static string _UserPassword;

        // Inet
        static string _ProxyServer;
        static string _ProxyUser;
        static string _ProxyPassword;
        static string _OpenCloseTimeout;
        static string _ReceiveSendTimeout;

        // **********************************
        // Singleton Instance
        // **********************************
        private static string banMessageCaption = "İşbank::Hata ";
        private static banISBANK instance = null;
        /// <summary>
        /// Each call clears the shared error message and replaces the held instance with a newly
        /// constructed one.
        /// </summary>
        public static banISBANK GetInstance(MelveZa001.Entegrator001.ServiceParam Service)
        {
            MelveZa001.Entegrator001.ClearErrorMessage();
            instance = null;
            instance = new banISBANK(Service);
            return instance;
        }

        /// <summary>
        /// UserName, ProxyServer and ProxyUser must be non-null because they are trimmed; no other
        /// value is checked here.
        /// </summary>
        public banISBANK(MelveZa001.Entegrator001.ServiceParam Service)
        {
            _BankName = Service.BankName;
            _AccountNumber = Service.AccountNumber;
            _UserName = Service.UserName.Trim();
            _UserPassword = Service.UserPassword;

            _ProxyServer = Service.ProxyServer.Trim();
            _ProxyUser = Service.ProxyUser.Trim();
            _ProxyPassword = Service.ProxyPassword;

            _HostAddress = Service.HostAddress;
            _OpenCloseTimeout = Service.OpenCloseTimeout;
            _ReceiveSendTimeout = Service.ReceiveSendTimeout;
        }

        /// <summary>
        /// Replaces the shared error message under the given number with the caption, the exception
        /// text and, if any, the inner exception text.
        /// </summary>
        public void SystemErrMessage(int errNo, Exception exp)
        {
            Entegrator.ClearErrorMessage();
            string Mesaj = banISBANK.banMessageCaption + Environment.NewLine + exp.Message;
            if (exp.InnerException != null)
                Mesaj += Environment.NewLine + exp.InnerException.Message;
            Entegrator.SetErrorMessage(errNo, Mesaj);
        }

        /// <summary>
        /// Clears and fills the caller's lists. Returns 0 once a Hesap element is found and 1 for a
        /// non-OK status or an error body. Returns -1 when there are no Hesap elements or any
        /// exception occurs, and rows added before an exception stay in the lists.
        /// </summary>
        public int GetOnlineEkstre(Entegrator.HesapFiltre Filtre, List<Entegrator.HesapBakiye> HesapBakiyeList, List<Entegrator.HesapDetay> HesapDetayList)
        {
            int Sonuc = -1;
            Entegrator.ClearErrorMessage();
            try
            {
                HesapBakiyeList.Clear();
                HesapDetayList.Clear();

                // The range covers whole days, from 00:00:00 on the start date to 23:59:59 on the
                // end date in dd.MM.yyyy form. If the start comes after the end, both strings
                // become the end date at 23:59:59: a start on the 10th and an end on the 5th give
                // the 5th.
                string bTarih = Filtre.BaslangicTarih.ToString("dd.MM.yyyy") + " 00:00:00";
                string cTarih = Filtre.BitisTarih.ToString("dd.MM.yyyy") + " 23:59:59";
                if (Filtre.BaslangicTarih.Date > Filtre.BitisTarih)
                    bTarih = cTarih;

                // Below framework version 4.6 the process-wide ServicePointManager protocol is set
                // to TLS 1.2, which affects every later HttpWebRequest in the process, not only
                // this one.
                if (Entegrator.FrameworkVersion < 4.6M)
                    ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
                string adres = @"https://posmatik2.isbank.com.tr/AuthenticateSpecific.aspx";
                // HostAddress replaces the built-in address when it is non-empty after trimming.
                if (!string.IsNullOrEmpty(_HostAddress.Trim()))
                    adres = _HostAddress;
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(adres);
                request.Method = "POST";
                int TimeOutMili = 0;
                // A timeout string longer than two characters is parsed as a TimeSpan, so
                // "00:01:30" gives 90000 ms. A zero or missing value keeps the request default,
                // and unparsable text throws into the catch block, giving -1.
                if (!string.IsNullOrEmpty(_OpenCloseTimeout) && _OpenCloseTimeout.Length > 2)
                    TimeOutMili = Convert.ToInt32(TimeSpan.Parse(_OpenCloseTimeout).TotalMilliseconds);
                if (TimeOutMili > 0)
                    request.Timeout = TimeOutMili;
                int TimeOutMili2 = 0;
                // ReceiveSendTimeout sets ContinueTimeout, the wait for a 100-Continue reply,
                // rather than the read timeout.
                if (!string.IsNullOrEmpty(_ReceiveSendTimeout) && _ReceiveSendTimeout.Length > 2)
                    TimeOutMili2 = Convert.ToInt32(TimeSpan.Parse(_ReceiveSendTimeout).TotalMilliseconds);
                if (TimeOutMili2 > 0)
                    request.ContinueTimeout = TimeOutMili2;
                // User name and password are URL-encoded; the date strings, with their space and
                // colons, are inserted as built.
                string param = "uid=" + WebUtility.UrlEncode(_UserName) + "&pwd=" + WebUtility.UrlEncode(_UserPassword) + "&BeginDate=" + bTarih + "&EndDate=" + cTarih;
                byte[] bytes = Encoding.UTF8.GetBytes(param);
                request.ContentType = "application/x-www-form-urlencoded";
                request.ContentLength = bytes.Length;
                // The body must be written and its stream closed before GetResponse sends the
                // request and waits for the reply.
                Stream stream = request.GetRequestStream();
                stream.Write(bytes, 0, bytes.Length);
                stream.Close();
                // GetResponse throws a WebException for error status codes, which lands in the
                // catch block; the check below sees only responses it returns.
                WebResponse response = request.GetResponse();
                // Any status description other than exactly OK becomes error 1, built from the
                // description plus the status code in parentheses.
                if (((HttpWebResponse)response).StatusDescription != "OK")
                {
                    string Aciklama = ((HttpWebResponse)response).StatusDescription;
                    Aciklama += " (" + ((HttpWebResponse)response).StatusCode.ToString() + ")";
                    Entegrator.ClearErrorMessage();
                    string Mesaj = banISBANK.banMessageCaption + Environment.NewLine + Aciklama.Trim();
                    Entegrator.SetErrorMessage(1, Mesaj);
                    return 1;
                }
                else
                {
                    stream = response.GetResponseStream();
                    // The body is decoded as ISO-8859-9 (Turkish Latin) before any check or XML
                    // parsing.
                    StreamReader reader = new StreamReader(stream, Encoding.GetEncoding("iso-8859-9"));
                    string cevap = reader.ReadToEnd();
                    reader.Close();
                    stream.Close();
                    response.Close();
                    // A body longer than five characters that starts with ERROR or lacks the text
                    // XMLEXBAT is reported as a bank error and returns 1. An empty or shorter body
                    // goes on to LoadXml, which throws and yields -1.
                    if (cevap != "" && cevap.Length > 5 && (cevap.Substring(0, 5) == "ERROR" || !cevap.Contains("XMLEXBAT")))
                    {
                        // Encoding back to ISO-8859-9 restores the received bytes, which are then
                        // read as UTF-8 to form the message text.
                        byte[] bytess = Encoding.GetEncoding("iso-8859-9").GetBytes(cevap);
                        string str = Encoding.UTF8.GetString(bytess);
                        Entegrator.ClearErrorMessage();
                        string Mesaj = banISBANK.banMessageCaption + Environment.NewLine + str.Trim();
                        Entegrator.SetErrorMessage(1, Mesaj);
                        return 1;
                    }
                    else
                    {
                        XmlDocument ekstreDoc = new XmlDocument();
                        ekstreDoc.LoadXml(cevap);

                        // The path starts at the document, so XMLEXBAT has to be the root element
                        // for any account to be found.
                        XmlNodeList hesapList = ekstreDoc.SelectNodes("XMLEXBAT/Hesaplar/Hesap");
                        if (hesapList != null)
                        {
                            // SiraNo counts only accounts that pass the filters, while Sonuc turns
                            // 0 on the first Hesap node, even one that is filtered out.
                            int SiraNo = 0;
                            foreach (XmlNode nnHesap in hesapList)
                            {
                                Sonuc = 0;
                                Entegrator.HesapBakiye HesapBakiye = new Entegrator.HesapBakiye();

                                XmlNode nnTanimlamalar = nnHesap.SelectSingleNode("Tanimlamalar");
                                // Without a Tanimlamalar node, no balance row is added and no
                                // filter is applied. The movements are still read, using the empty
                                // HesapBakiye for their account fields.
                                if (nnTanimlamalar != null)
                                {
                                    // SelectSingleNode returns null for a missing element, so a
                                    // missing child here throws, and the whole call ends with
                                    // -1.
                                    string HesapTuru = nnTanimlamalar.SelectSingleNode("HesapTuru").InnerText;
                                    string HesapNo = nnTanimlamalar.SelectSingleNode("HesapNo").InnerText;
                                    string MusteriNo = nnTanimlamalar.SelectSingleNode("MusteriNo").InnerText;
                                    string SubeKodu = nnTanimlamalar.SelectSingleNode("SubeKodu").InnerText;
                                    string SubeAdi = nnTanimlamalar.SelectSingleNode("SubeAdi").InnerText;
                                    string DovizTuru = nnTanimlamalar.SelectSingleNode("DovizTuru").InnerText;
                                    string HesapAcilisTarihi = nnTanimlamalar.SelectSingleNode("HesapAcilisTarihi").InnerText;
                                    string SonHareketTarihi = nnTanimlamalar.SelectSingleNode("SonHareketTarihi").InnerText;
                                    string Bakiye = nnTanimlamalar.SelectSingleNode("Bakiye").InnerText;

                                    // A filter mismatch skips the whole Hesap node, movements
                                    // included. Filters are trimmed and compared exactly, the
                                    // currency filter uses the raw DovizTuru before the TL
                                    // mapping, and Filtre.HesapIBAN is not checked.
                                    if (!string.IsNullOrEmpty(Filtre.HesapNo.Trim()))
                                    {
                                        if (Filtre.HesapNo.Trim() != HesapNo)
                                        {
                                            continue;
                                        }
                                    }

                                    if (!string.IsNullOrEmpty(Filtre.DovizKod.Trim()))
                                    {
                                        if (Filtre.DovizKod.Trim() != DovizTuru)
                                        {
                                            continue;
                                        }
                                    }

                                    SiraNo++;
                                    HesapBakiye.SiraNo = SiraNo;
                                    HesapBakiye.HesapNo = HesapNo;
                                    // The customer number is used as the account name; no IBAN is
                                    // read, so HesapIBAN keeps its default.
                                    HesapBakiye.HesapAdi = MusteriNo;
                                    HesapBakiye.Bakiye = Entegrator.StringiDecimalSayiyaCevir(Bakiye);
                                    // Currency text containing tl, try, turk or türk in any case
                                    // becomes a single space; other text is kept, and an empty
                                    // DovizTuru leaves DovizKod unset.
                                    if (!string.IsNullOrEmpty(DovizTuru))
                                    {
                                        string dkod = DovizTuru.ToLower();
                                        if (dkod.Contains("tl") || dkod.ToLower().Contains("try") || dkod.Contains("turk") || dkod.ToLower().Contains("türk")) HesapBakiye.DovizKod = " ";
                                        else HesapBakiye.DovizKod = DovizTuru.ToString();
                                    }
                                    HesapBakiye.SubeNo = SubeKodu;
                                    HesapBakiye.SubeAdi = SubeAdi;
                                    HesapBakiye.HesapTipi = HesapTuru;
                                    HesapBakiye.AcilisTarih = Entegrator.StringiDateTimeCevir(HesapAcilisTarihi, 2);
                                    HesapBakiye.SonIslemTarih = Entegrator.StringiDateTimeCevir(SonHareketTarihi, 2);

                                    HesapBakiyeList.Add(HesapBakiye);
                                }

                                XmlNodeList nnHareketList = nnHesap.SelectNodes("Hareketler/Hareket");
                                if (nnHareketList != null && nnHareketList.Count > 0)
                                {
                                    // Movement numbering restarts at 1 for each Hesap node.
                                    Int32 SSiraNo = 0;
                                    foreach (XmlNode nnHareket in nnHareketList)
                                    {
                                        // Every Hareket must contain all eight of these children,
                                        // since a missing one makes SelectSingleNode return null
                                        // and the InnerText access throws.
                                        string Tarih = nnHareket.SelectSingleNode("Tarih").InnerText;
                                        string HareketSirano = nnHareket.SelectSingleNode("HareketSirano").InnerText;
                                        string Miktar = nnHareket.SelectSingleNode("Miktar").InnerText;
                                        string Bakiye = nnHareket.SelectSingleNode("Bakiye").InnerText;
                                        string Aciklama = nnHareket.SelectSingleNode("Aciklama").InnerText;
                                        string IslemTuru = nnHareket.SelectSingleNode("IslemTuru").InnerText;
                                        string KarsiHesapVKN = nnHareket.SelectSingleNode("KarsiHesapVKN").InnerText;
                                        string LehdarHIban = nnHareket.SelectSingleNode("LehdarHIban").InnerText;

                                        Entegrator.HesapDetay Hareket = new Entegrator.HesapDetay();
                                        SSiraNo++;
                                        Hareket.SiraNo = SSiraNo;
                                        Hareket.Banka = _BankName;
                                        Hareket.HesapNo = HesapBakiye.HesapNo;
                                        Hareket.SubeNo = HesapBakiye.SubeNo;
                                        Hareket.SubeAdi = HesapBakiye.SubeAdi;
                                        Hareket.HesapIBAN = HesapBakiye.HesapIBAN;
                                        Hareket.HesapAdi = HesapBakiye.HesapAdi;
                                        Hareket.HesapTipi = HesapBakiye.HesapTipi;
                                        // The HareketSirano text serves as both TimeStampID and
                                        // DekontNo.
                                        Hareket.TimeStampID = HareketSirano;
                                        Hareket.IslemTarih = Entegrator.StringiDateTimeCevir(Tarih, 2);
                                        Hareket.VadeTarih = Entegrator.StringiDateTimeCevir(Tarih, 2);
                                        Hareket.ValorTarih = Entegrator.StringiDateTimeCevir(Tarih, 2);
                                        decimal Tutar = Entegrator.StringiDecimalSayiyaCevir(Miktar);
                                        // A zero amount is not added and its number is given back,
                                        // so amounts 50, 0, -20 are numbered 1 and 2. A positive
                                        // amount is incoming type 1; a negative one is outgoing
                                        // type 2 with the sign removed.
                                        if (Tutar == 0)
                                        {
                                            SSiraNo--;
                                        }
                                        else
                                        {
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
                                            Hareket.Bakiye = Entegrator.StringiDecimalSayiyaCevir(Bakiye);
                                            Hareket.DovizKod = HesapBakiye.DovizKod;
                                            Hareket.DovizTur = " ";
                                            Hareket.DovizKur = 0;
                                            Hareket.DovizTutar = 0;
                                            Hareket.IslemTip = IslemTuru;
                                            // IslemSiraNo repeats the per-account running number.
                                            Hareket.IslemSiraNo = SSiraNo;
                                            Hareket.DekontNo = Hareket.TimeStampID;
                                            // Descriptions are cut to their first 255 characters.
                                            if (Aciklama.Length > 255)
                                            {
                                                Hareket.Aciklama = Aciklama.Substring(0, 255);
                                            }
                                            else
                                            {
                                                Hareket.Aciklama = Aciklama;
                                            }
                                            if (Hareket.TutarTip == 1) // Gelen
                                            {
                                                // An empty tax number or ten zeros is ignored.
                                                // Length 10 goes to VKN, 11 to TCKN and any other
                                                // length to VKN, on the sender side for incoming and
                                                // the receiver side for outgoing movements. A
                                                // non-empty LehdarHIban goes to the same side.
                                                if (!string.IsNullOrEmpty(KarsiHesapVKN) && KarsiHesapVKN != "0000000000")
                                                {
                                                    if (KarsiHesapVKN.Length == 10) Hareket.GondericiVKN = KarsiHesapVKN;
                                                    if (KarsiHesapVKN.Length == 11) Hareket.GondericiTCKN = KarsiHesapVKN;
                                                    if (KarsiHesapVKN.Length != 10 && KarsiHesapVKN.Length != 11) Hareket.GondericiVKN = KarsiHesapVKN;
                                                }
                                                if (!string.IsNullOrEmpty(LehdarHIban))
                                                {
                                                    Hareket.GondericiIBAN = LehdarHIban;
                                                }
                                            }
                                            else // Giden
                                            {
                                                if (!string.IsNullOrEmpty(KarsiHesapVKN) && KarsiHesapVKN != "0000000000")
                                                {
                                                    if (KarsiHesapVKN.Length == 10) Hareket.AliciVKN = KarsiHesapVKN;
                                                    if (KarsiHesapVKN.Length == 11) Hareket.AliciTCKN = KarsiHesapVKN;
                                                    if (KarsiHesapVKN.Length != 10 && KarsiHesapVKN.Length != 11) Hareket.AliciVKN = KarsiHesapVKN;
                                                }
                                                if (!string.IsNullOrEmpty(LehdarHIban))
                                                {
                                                    Hareket.AliciIBAN = LehdarHIban;
                                                }
                                            }
                                            HesapDetayList.Add(Hareket);
                                        }
                                    } // For Hareketler
                                } // If Hareketler not null
                            } // For Hesaplar
                        } // If Hesaplar not null
                    } // else
                } // else
            }
            catch (Exception exp)
            {
                // Any exception ends the call with -1, also after an account element was read.
                Sonuc = -1;
                this.SystemErrMessage(Sonuc, exp);
            }

            return Sonuc;
        }
    }
}
