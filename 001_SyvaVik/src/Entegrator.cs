using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;

namespace SyvaVik
{
    /// <summary>
    /// Entry point of the bank classes: GetEkstre picks the bank class by ServiceParam.BankName.
    /// The error text of the last bank call is kept in the static ErrorMessage.
    /// </summary>
    public class Entegrator
    {
        // Bank numbers are the Turkish EFT bank codes; the names are written to the movement file.
        public enum SERVICE_NAME
        {
            yokbanka = 0,
            ZIRAAT = 10,
            HALK = 12,
            VAKIF = 15,
            TEB = 32,
            GARANTI = 62,
            ISBANK = 64,
            YKB = 67,
            ALBARAKA = 203,
            KUVEYTTURK = 205,
            VAKIFKATILIM = 210,
            EMLAK = 211,
            TEST = 9999
        }

        public class ServiceParam
        {
            public SERVICE_NAME BankName = SERVICE_NAME.yokbanka;
            public string HostAddress = "";
            public string AccountNumber = "";
            public string UserName = "";
            public string UserPassword = "";
            public string ProxyServer = "";
            public string ProxyUser = "";
            public string ProxyPassword = "";
            public string OpenCloseTimeout = "00:01:00";
            public string ReceiveSendTimeout = "00:05:00";
            public string APIKey = "";
            public string APISecret = "";
            public string APIParam = "";
            public int APIVersion = 0;
            public string APICertPrivateKey = "";
            public string APICertPublicKey = "";
        }

        public class HesapFiltre
        {
            public DateTime BaslangicTarih;
            public DateTime BitisTarih;
            public string HesapNo = "";
            public string HesapIBAN = "";
            public string DovizKod = "";
            public string SubeKod = "";
        }

        public class HesapBakiye
        {
            public int SiraNo;
            public string HesapNo = "";
            public string HesapAdi = "";
            public string HesapIBAN = "";
            public decimal Bakiye;
            public string DovizKod = "";
            public string SubeNo = "";
            public string SubeAdi = "";
            public string HesapTipi = "";
            public DateTime AcilisTarih;
            public DateTime SonIslemTarih;
            public DateTime KapanisTarih;
            // An account the bank lists is taken as active unless the bank says otherwise.
            public bool AktifHesap = true;
            public decimal KrediliBakiye;
            public DateTime SorgulamaZamani = DateTime.Now;
        }

        public class HesapDetay
        {
            public int SiraNo;
            public SERVICE_NAME Banka = SERVICE_NAME.yokbanka;
            public string SubeNo = "", SubeAdi = "", HesapNo = "", HesapAdi = "", HesapIBAN = "", HesapTipi = "", TimeStampID = "";
            public DateTime IslemTarih, VadeTarih, ValorTarih;
            public decimal Tutar;
            public int TutarTip;
            public decimal Bakiye;
            public string DovizKod = "", DovizTur = "";
            public decimal DovizTutar, DovizKur;
            public string IslemTip = "", IslemAciklama = "";
            public int IslemSiraNo;
            public string DekontNo = "", Aciklama = "", ReferansNo = "";
            public DateTime ReferansTarih;
            public string GondericiUnvan = "", GondericiVKN = "", GondericiTCKN = "", GondericiIBAN = "", GondericiHesap = "", GondericiBanka = "", GondericiSube = "", GondericiAciklama = "";
            public string AliciUnvan = "", AliciVKN = "", AliciTCKN = "", AliciIBAN = "", AliciHesap = "", AliciBanka = "", AliciSube = "", AliciAciklama = "";
            public string AboneNo = "", FaturaNo = "", OzelNot1 = "", OzelNot2 = "", OzelNot3 = "", OzelNot4 = "";
        }

        public class Result
        {
            public int ErrorCode;
            public string ErrorMessage;
        }

        public class EkstreResponse
        {
            public Result result;
            public List<HesapBakiye> HesapBakiyeList = new List<HesapBakiye>();
            public List<HesapDetay> HesapDetayList = new List<HesapDetay>();
        }

        public static int ErrorCode = 0;
        public static string ErrorMessage = "";

        // The major and minor file version of the running mscorlib, e.g. 4.8 on .NET Framework 4.8
        // (4.0 on 4.0-4.5.2).
        public static decimal FrameworkVersion = FileVersionInfo.GetVersionInfo(typeof(object).Assembly.Location).FileMajorPart
                                                 + FileVersionInfo.GetVersionInfo(typeof(object).Assembly.Location).FileMinorPart / 10M;

        public static void ClearErrorMessage()
        {
            ErrorCode = 0;
            ErrorMessage = "";
        }

        public static void SetErrorMessage(int errNo, string errMsg)
        {
            ErrorCode = errNo;
            ErrorMessage = errMsg;
        }

        /// <summary>
        /// Returns 0 when the accounts were read, 1 when the bank (or an unknown bank number)
        /// gave an error and -1 on any other failure; the text is in ErrorMessage.
        /// </summary>
        public int GetEkstre(ServiceParam Service, HesapFiltre Filtre, List<HesapBakiye> HesapBakiyeList, List<HesapDetay> HesapDetayList)
        {
            ClearErrorMessage();
            switch (Service.BankName)
            {
                case SERVICE_NAME.TEST: return banTEST.GetInstance(Service).GetOnlineEkstre(Filtre, HesapBakiyeList, HesapDetayList);
                case SERVICE_NAME.ZIRAAT: return banZIRAAT.GetInstance(Service).GetOnlineEkstre(Filtre, HesapBakiyeList, HesapDetayList);
                case SERVICE_NAME.HALK: return banHALK.GetInstance(Service).GetOnlineEkstre(Filtre, HesapBakiyeList, HesapDetayList);
                case SERVICE_NAME.VAKIF: return banVAKIF.GetInstance(Service).GetOnlineEkstre(Filtre, HesapBakiyeList, HesapDetayList);
                case SERVICE_NAME.TEB: return banTEB.GetInstance(Service).GetOnlineEkstre(Filtre, HesapBakiyeList, HesapDetayList);
                case SERVICE_NAME.GARANTI:
                    // APIVersion 1 and up is the REST (OAuth) service, with the consent id in APIParam; 0 is the SOAP service.
                    if (Service.APIVersion > 0)
                        return banGARANTI.GetInstanceNew(Service, Service.APIParam).GetOnlineEkstreNew(Filtre, HesapBakiyeList, HesapDetayList);
                    return banGARANTI.GetInstance(Service).GetOnlineEkstre(Filtre, HesapBakiyeList, HesapDetayList);
                case SERVICE_NAME.ISBANK: return banISBANK.GetInstance(Service).GetOnlineEkstre(Filtre, HesapBakiyeList, HesapDetayList);
                case SERVICE_NAME.YKB: return banYKB.GetInstance(Service).GetOnlineEkstre(Filtre, HesapBakiyeList, HesapDetayList);
                case SERVICE_NAME.ALBARAKA: return banALBARAKA.GetInstance(Service).GetOnlineEkstre(Filtre, HesapBakiyeList, HesapDetayList);
                case SERVICE_NAME.KUVEYTTURK: return banKUVEYTTURK.GetInstance(Service).GetOnlineEkstre(Filtre, HesapBakiyeList, HesapDetayList);
                case SERVICE_NAME.VAKIFKATILIM: return banVAKIFKATILIM.GetInstance(Service).GetOnlineEkstre(Filtre, HesapBakiyeList, HesapDetayList);
                case SERVICE_NAME.EMLAK: return banEMLAK.GetInstance(Service).GetOnlineEkstre(Filtre, HesapBakiyeList, HesapDetayList);
                default:
                    SetErrorMessage(1, "E-Banka::Hata " + Environment.NewLine + "Tanımsız banka numarası: " + Service.BankName.ToString());
                    return 1;
            }
        }

        /// <summary>
        /// Reads an amount written either as 1234.56 or as 1.234,56; blank or unreadable text gives 0.
        /// </summary>
        public static decimal StringiDecimalSayiyaCevir(string Sayi)
        {
            decimal Sonuc = 0;
            if (string.IsNullOrEmpty(Sayi) || Sayi.Trim() == "")
                return Sonuc;
            string str = Sayi.Trim();
            // The separator that comes last is the decimal one; the other one groups thousands.
            if (str.LastIndexOf(',') > str.LastIndexOf('.'))
                str = str.Replace(".", "").Replace(",", ".");
            else
                str = str.Replace(",", "");
            decimal.TryParse(str, NumberStyles.Any, CultureInfo.InvariantCulture, out Sonuc);
            return Sonuc;
        }

        /// <summary>
        /// Format 1: ISO or DB2 time stamps (yyyy-MM-dd-HH.mm.ss.ffffff, yyyy-MM-ddTHH:mm:ss, yyyyMMdd).
        /// Format 2: Turkish dates (dd.MM.yyyy or dd/MM/yyyy, with or without the time).
        /// Format 3: yyyyMMdd HHmmss. Text that cannot be read gives DateTime.MinValue.
        /// </summary>
        public static DateTime StringiDateTimeCevir(string Tarih, int Format)
        {
            DateTime Sonuc = DateTime.MinValue;
            if (string.IsNullOrEmpty(Tarih) || Tarih.Trim() == "")
                return Sonuc;
            string[] Formatlar;
            if (Format == 1)
                Formatlar = new string[] { "yyyy-MM-dd-HH.mm.ss.FFFFFF", "yyyy-MM-dd'T'HH:mm:ss.FFFFFFFK", "yyyy-MM-dd HH:mm:ss.FFFFFFF", "yyyy-MM-dd HH:mm", "yyyy-MM-dd", "yyyyMMddHHmmss", "yyyyMMdd" };
            else if (Format == 2)
                Formatlar = new string[] { "dd.MM.yyyy HH:mm:ss", "dd.MM.yyyy HH:mm", "dd.MM.yyyy", "dd/MM/yyyy HH:mm:ss", "dd/MM/yyyy HH:mm", "dd/MM/yyyy" };
            else
                Formatlar = new string[] { "yyyyMMdd HHmmss", "yyyyMMdd HH:mm:ss", "yyyyMMdd HHmm", "yyyyMMdd" };
            DateTime.TryParseExact(Tarih.Trim(), Formatlar, CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces, out Sonuc);
            return Sonuc;
        }

        public static string DateTimeStampaCevir(DateTime Tarih)
        {
            return Tarih.ToString("yyyyMMddHHmmssffffff");
        }
    }
}

namespace MelveZa001
{
    // banHALK and banISBANK name the same class under this name.
    public class Entegrator001 : SyvaVik.Entegrator { }
}
