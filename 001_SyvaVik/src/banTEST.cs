/*
 * Builds a fixed account statement in memory without calling any service. GetInstance copies
 * connection settings from a ServiceParam into static fields. GetOnlineEkstre then empties the
 * caller's two lists and fills them with three hardcoded account balances and nineteen hardcoded
 * movement rows, dated from the current clock or in January of the current year. Any exception
 * during that fill is caught and passed to SystemErrMessage, which formats the exception text and
 * records it through Entegrator with the failure code. Callers get results only through the lists
 * they pass in and the integer return value.
 */
using System;
using System.Collections.Generic;

namespace SyvaVik
{
    /// <summary>
    /// Each call to GetInstance or to the constructor overwrites the same static fields, so the
    /// settings from the most recent construction are the ones every instance sees.
    /// </summary>
    class banTEST
    {
        /// <summary>
        /// Prefix for every error text built in SystemErrMessage; the exception messages are
        /// appended after a line break.
        /// </summary>
        static string banMessageCaption = "Test Bank::Hata ";
        /// <summary>
        /// Holds the object from the latest GetInstance call; it is replaced on every call and
        /// never reused across calls.
        /// </summary>
        static banTEST instance = null;

        // BankParam Class of Bank Servies
        static Entegrator.SERVICE_NAME _BankName;
        /// <summary>
        /// These values are static, so they belong to the type rather than to an object:
        /// constructing a second instance replaces them for the first one as well.
        /// </summary>
        static string _AccountNumber;
        static string _UserName;
        static string _UserPassword;
        static string _ProxyServer;
        static string _ProxyUser;
        static string _ProxyPassword;

        /// <summary>
        /// Clears any pending error text, then always builds a fresh object from Service and stores
        /// it in the static instance field before returning it.
        /// </summary>
        public static banTEST GetInstance(Entegrator.ServiceParam Service)
        {
            Entegrator.ClearErrorMessage();
            // Resetting first means that if the constructor throws, the static field is left null
            // instead of pointing at the previous object.
            instance = null;
            instance = new banTEST(Service);
            return instance;
        }

        /// <summary>
        /// Service must be non-null, and UserName, ProxyServer and ProxyUser must be non-null
        /// strings because Trim is called on each. A null there throws NullReferenceException out
        /// of the constructor and out of GetInstance, which has no catch.
        /// </summary>
        public banTEST(Entegrator.ServiceParam Service)
        {
            _BankName = Service.BankName;
            _AccountNumber = Service.AccountNumber;
            // Only the user and proxy names are trimmed; the account number and both passwords are
            // stored exactly as given, so surrounding spaces in them are kept.
            _UserName = Service.UserName.Trim();
            _UserPassword = Service.UserPassword;
            _ProxyServer = Service.ProxyServer.Trim();
            _ProxyUser = Service.ProxyUser.Trim();
            _ProxyPassword = Service.ProxyPassword;
        }

        /// <summary>
        /// Formats exp into one multi-line text and records it with errNo through Entegrator. Only
        /// the direct inner exception is included; deeper nested exceptions are not walked.
        /// Example: an outer exception with message A wrapping one with message B gives the
        /// caption, a line break, A, a line break, then B.
        /// </summary>
        public void SystemErrMessage(int errNo, Exception exp)
        {
            // Clearing first stops text from an earlier failure from being mixed with this one.
            Entegrator.ClearErrorMessage();
            string strCaption = banMessageCaption + Environment.NewLine + exp.Message;
            // Skipped when there is no inner exception, so the text then ends after the outer
            // message.
            if (exp.InnerException != null)
                strCaption += Environment.NewLine + exp.InnerException.Message;
            // The error number is passed through unchanged; GetOnlineEkstre supplies -1.
            Entegrator.SetErrorMessage(errNo, strCaption);
        }


        /*
        * Entegrator.HesapFiltre Filtre Sınıfındaki Parametreler
        * StartDate & EndDate:         -> Başlangıç & Bitiş Tarihi Zorunlu
        */
        public int GetOnlineEkstre(Entegrator.HesapFiltre Filtre, List<Entegrator.HesapBakiye> HesapBakiyeList, List<Entegrator.HesapDetay> HesapDetayList)
        {
            // Starts at -1 and becomes 0 only after every list entry has been added. Any exception
            // before that leaves the failure code in place for both the error record and the
            // return value.
            int returnVal = -1;
            // Clearing at the start means a caller that gets 0 finds no leftover message from an
            // earlier call.
            Entegrator.ClearErrorMessage();

            try
            {
                // Both lists are emptied before anything is added, so after a successful call they
                // hold three balance entries and nineteen detail entries, whatever they held
                // before. A null list throws here, inside the try, so the call returns -1 with the
                // error recorded. If a later step throws, entries already added stay in the lists.
                HesapBakiyeList.Clear(); HesapDetayList.Clear();

                // 1. HESAP
                Entegrator.HesapBakiye Bakiye1 = new Entegrator.HesapBakiye();
                // SiraNo numbers the balance entries 1 to 3 in the order they are added.
                Bakiye1.SiraNo = 1;
                Bakiye1.HesapNo = "1234567801";
                Bakiye1.HesapAdi = "Mevduat Hesabı";
                Bakiye1.HesapIBAN = "TR010000100000123456780001";
                Bakiye1.Bakiye = 10000.00M;
                // Accounts 1 and 2 carry a single space as currency code, while account 3 uses
                // USD, so local-currency accounts show a space here rather than an empty string or
                // null.
                Bakiye1.DovizKod = " ";
                Bakiye1.SubeNo = "0001";
                Bakiye1.SubeAdi = "Merkez Şube ";
                Bakiye1.HesapTipi = "Vadesiz";
                // Opening dates are computed from the clock at call time and shift with each call:
                // one year back here, two years for account 2 and 150 days for account 3.
                Bakiye1.AcilisTarih = DateTime.Now.AddYears(-1);
                // Set to 30 January of the current year, the same day as detail rows 17 to 19,
                // which are the last rows posted to this account.
                Bakiye1.SonIslemTarih = new DateTime(DateTime.Now.Year, 01, 30);
                Bakiye1.AktifHesap = true;
                Bakiye1.KrediliBakiye = 15000;
                Bakiye1.SorgulamaZamani = DateTime.Now;
                HesapBakiyeList.Add(Bakiye1);

                // 2. HESAP
                Entegrator.HesapBakiye Bakiye2 = new Entegrator.HesapBakiye();
                Bakiye2.SiraNo = 2;
                Bakiye2.HesapNo = "1234567802";
                Bakiye2.HesapAdi = "Kredi Hesabı";
                Bakiye2.HesapIBAN = "TR010000100000123456780002";
                Bakiye2.Bakiye = 1500.00M;
                Bakiye2.DovizKod = " ";
                Bakiye2.SubeNo = "0002";
                Bakiye2.SubeAdi = "Bölge Şube ";
                Bakiye2.HesapTipi = "Kredi";
                Bakiye2.AcilisTarih = DateTime.Now.AddYears(-2);
                // 10:01:00 on 17 January is one second before detail row 11, the transfer from
                // account 1 that pays into this account.
                Bakiye2.SonIslemTarih = new DateTime(DateTime.Now.Year, 01, 17, 10, 01, 00);
                Bakiye2.AktifHesap = true;
                Bakiye2.KrediliBakiye = 100000;
                Bakiye2.SorgulamaZamani = DateTime.Now;
                HesapBakiyeList.Add(Bakiye2);

                // 3. HESAP
                Entegrator.HesapBakiye Bakiye3 = new Entegrator.HesapBakiye();
                Bakiye3.SiraNo = 3;
                Bakiye3.HesapNo = "1234567803";
                Bakiye3.HesapAdi = "Döviz Hesabı";
                Bakiye3.HesapIBAN = "TR010000100000123456780003";
                Bakiye3.Bakiye = 1000.00M;
                // Only account 3 is in foreign currency; detail row 16 posts to it in USD.
                Bakiye3.DovizKod = "USD";
                Bakiye3.SubeNo = "0003";
                Bakiye3.SubeAdi = "Export Şube ";
                Bakiye3.HesapTipi = "Döviz";
                Bakiye3.AcilisTarih = DateTime.Now.AddDays(-150);
                Bakiye3.SonIslemTarih = new DateTime(DateTime.Now.Year, 01, 21);
                Bakiye3.AktifHesap = true;
                Bakiye3.KrediliBakiye = 1000.00M;
                Bakiye3.SorgulamaZamani = DateTime.Now;
                HesapBakiyeList.Add(Bakiye3);

                // HESAP DETAY

                // 1. Hesap Detay
                Entegrator.HesapDetay Detay1 = new Entegrator.HesapDetay();
                // Each detail row copies the branch, account number, name, IBAN and type from the
                // balance object of its account. Rows 1 to 15 and 17 to 19 copy from account 1,
                // and row 16 from account 3. Account 2 gets no detail rows.
                Detay1.SiraNo = 1;
                Detay1.Banka = Entegrator.SERVICE_NAME.TEST;
                Detay1.SubeNo = Bakiye1.SubeNo;
                Detay1.SubeAdi = Bakiye1.SubeAdi;
                Detay1.HesapNo = Bakiye1.HesapNo;
                Detay1.HesapAdi = Bakiye1.HesapAdi;
                Detay1.HesapIBAN = Bakiye1.HesapIBAN;
                Detay1.HesapTipi = Bakiye1.HesapTipi;
                // Row dates use DateTime.Now.Year, so every row falls in January of the year the
                // code runs in. The timestamps rise from row 1 to row 19 and no two are equal.
                DateTime DetayIslemTarih1 = new DateTime(DateTime.Now.Year, 01, 01);
                // The row's date in ticks, written as a decimal string. Since the nineteen dates
                // differ and share one year, the IDs differ, have equal length and sort in row
                // order. Rows one second apart differ by 10,000,000 ticks.
                Detay1.TimeStampID = DetayIslemTarih1.Ticks.ToString();
                Detay1.IslemTarih = DetayIslemTarih1;
                Detay1.VadeTarih = DetayIslemTarih1;
                Detay1.ValorTarih = DetayIslemTarih1;
                Detay1.Tutar = 1000;
                // Tutar is positive on every row and TutarTip gives the direction. Through rows 1
                // to 14 the running balance follows it: type 1 adds the amount and type 2
                // subtracts it.
                Detay1.TutarTip = 1;
                // Row 1 opens the running balance at 1000, equal to its own amount.
                Detay1.Bakiye = 1000;
                Detay1.IslemTip = "AÇILIŞ";
                Detay1.IslemAciklama = "HESAP AÇILISI";
                Detay1.IslemSiraNo = 1;
                // For rows 1 and 2 the receipt number is the row's time formatted by
                // ToShortTimeString, so its text depends on the current culture; row 1 falls at
                // midnight.
                Detay1.DekontNo = DetayIslemTarih1.ToShortTimeString();
                Detay1.Aciklama = "HESABA YATIRILAN";
                HesapDetayList.Add(Detay1); // 1. Satır

                // 2. Hesap Detay
                Entegrator.HesapDetay Detay2 = new Entegrator.HesapDetay();
                Detay2.SiraNo = 2;
                Detay2.Banka = Entegrator.SERVICE_NAME.TEST;
                Detay2.SubeNo = Bakiye1.SubeNo;
                Detay2.SubeAdi = Bakiye1.SubeAdi;
                Detay2.HesapNo = Bakiye1.HesapNo;
                Detay2.HesapAdi = Bakiye1.HesapAdi;
                Detay2.HesapIBAN = Bakiye1.HesapIBAN;
                Detay2.HesapTipi = Bakiye1.HesapTipi;
                DateTime DetayIslemTarih2 = new DateTime(DateTime.Now.Year, 01, 10, 03, 30, 15);
                Detay2.TimeStampID = DetayIslemTarih2.Ticks.ToString();
                Detay2.IslemTarih = DetayIslemTarih2;
                Detay2.VadeTarih = DetayIslemTarih2;
                Detay2.ValorTarih = DetayIslemTarih2;
                Detay2.Tutar = 500;
                Detay2.TutarTip = 1;
                // 1000 from row 1 plus the 500 credited here gives 1500.
                Detay2.Bakiye = 1500;
                Detay2.IslemTip = "EFT";
                Detay2.IslemAciklama = "ELEKTRONİK FON TRANSFERİ";
                Detay2.IslemSiraNo = 2;
                Detay2.DekontNo = DetayIslemTarih2.ToShortTimeString();
                Detay2.Aciklama = "MAL ALIŞ PEŞİNATI";
                // Only rows 2 and 13 set ReferansTarih, each equal to its own transaction date.
                Detay2.ReferansNo = "3015";
                Detay2.ReferansTarih = DetayIslemTarih2;
                Detay2.GondericiUnvan = "FON İTHALAT A.Ş.";
                Detay2.GondericiVKN = "1234567890";
                // A single space, not an empty string, fills the unset sender identity number.
                Detay2.GondericiTCKN = " ";
                Detay2.GondericiIBAN = "TR010000200000999999990001";
                Detay2.GondericiHesap = "999999990001";
                Detay2.GondericiBanka = "0002";
                Detay2.GondericiSube = "00009";
                Detay2.GondericiAciklama = "ALIM PEŞİNATI";
                HesapDetayList.Add(Detay2); // 2. Satır

                // 3. Hesap Detay
                Entegrator.HesapDetay Detay3 = new Entegrator.HesapDetay();
                Detay3.SiraNo = 3;
                Detay3.Banka = Entegrator.SERVICE_NAME.TEST;
                Detay3.SubeNo = Bakiye1.SubeNo;
                Detay3.SubeAdi = Bakiye1.SubeAdi;
                Detay3.HesapNo = Bakiye1.HesapNo;
                Detay3.HesapAdi = Bakiye1.HesapAdi;
                Detay3.HesapIBAN = Bakiye1.HesapIBAN;
                Detay3.HesapTipi = Bakiye1.HesapTipi;
                DateTime DetayIslemTarih3 = new DateTime(DateTime.Now.Year, 01, 15, 11, 30, 58);
                Detay3.TimeStampID = DetayIslemTarih3.Ticks.ToString();
                Detay3.IslemTarih = DetayIslemTarih3;
                Detay3.VadeTarih = DetayIslemTarih3;
                Detay3.ValorTarih = DetayIslemTarih3;
                Detay3.Tutar = 250;
                Detay3.TutarTip = 2;
                // Type 2 is a debit: 1500 minus 250 leaves 1250.
                Detay3.Bakiye = 1250;
                Detay3.IslemTip = "EFT";
                Detay3.IslemAciklama = "ELEKTRONİK FON TRANSFERİ";
                Detay3.IslemSiraNo = 3;
                Detay3.DekontNo = "732035";
                Detay3.Aciklama = "KARGO CARİ ÖDEME 4364528";
                Detay3.AliciUnvan = "KARGO SERVİS A.Ş.";
                Detay3.AliciVKN = "9860008925";
                Detay3.AliciIBAN = "TR640000200986000892500906";
                HesapDetayList.Add(Detay3); // 3. Satır

                // 4. Hesap Detay
                Entegrator.HesapDetay Detay4 = new Entegrator.HesapDetay();
                Detay4.SiraNo = 4;
                Detay4.Banka = Entegrator.SERVICE_NAME.TEST;
                Detay4.SubeNo = Bakiye1.SubeNo;
                Detay4.SubeAdi = Bakiye1.SubeAdi;
                Detay4.HesapNo = Bakiye1.HesapNo;
                Detay4.HesapAdi = Bakiye1.HesapAdi;
                Detay4.HesapIBAN = Bakiye1.HesapIBAN;
                Detay4.HesapTipi = Bakiye1.HesapTipi;
                DateTime DetayIslemTarih4 = new DateTime(DateTime.Now.Year, 01, 15, 11, 30, 59);
                Detay4.TimeStampID = DetayIslemTarih4.Ticks.ToString();
                Detay4.IslemTarih = DetayIslemTarih4;
                Detay4.VadeTarih = DetayIslemTarih4;
                Detay4.ValorTarih = DetayIslemTarih4;
                Detay4.Tutar = 2.50M;
                Detay4.TutarTip = 2;
                // 1250 minus 2.50 leaves 1247.50.
                Detay4.Bakiye = 1247.50M;
                Detay4.IslemTip = "MSC";
                Detay4.IslemAciklama = "MUHTELİF";
                Detay4.IslemSiraNo = 4;
                // Rows 3 and 4 share this receipt number, so the fee row and the transfer row
                // carry the same DekontNo.
                Detay4.DekontNo = "732035";
                Detay4.Aciklama = "ELEKTRONİK FON TRANSFERİ (EFT) ÜCRETİ";
                HesapDetayList.Add(Detay4); // 4. Satır

                // 5. Hesap Detay
                Entegrator.HesapDetay Detay5 = new Entegrator.HesapDetay();
                Detay5.SiraNo = 5;
                Detay5.Banka = Entegrator.SERVICE_NAME.TEST;
                Detay5.SubeNo = Bakiye1.SubeNo;
                Detay5.SubeAdi = Bakiye1.SubeAdi;
                Detay5.HesapNo = Bakiye1.HesapNo;
                Detay5.HesapAdi = Bakiye1.HesapAdi;
                Detay5.HesapIBAN = Bakiye1.HesapIBAN;
                Detay5.HesapTipi = Bakiye1.HesapTipi;
                DateTime DetayIslemTarih5 = new DateTime(DateTime.Now.Year, 01, 16, 13, 05, 0);
                Detay5.TimeStampID = DetayIslemTarih5.Ticks.ToString();
                Detay5.IslemTarih = DetayIslemTarih5;
                // Due date and value date differ from the transaction date here: the due date is
                // 45 days later and the value date one day later. Row 8 moves both by one day; the
                // other rows that set them use the transaction date.
                Detay5.VadeTarih = DetayIslemTarih5.AddDays(45);
                Detay5.ValorTarih = DetayIslemTarih5.AddDays(1);
                Detay5.Tutar = 326.80M;
                Detay5.TutarTip = 1;
                // 1247.50 plus 326.80 gives 1574.30.
                Detay5.Bakiye = 1574.30M;
                Detay5.IslemTip = "CCP";
                Detay5.IslemAciklama = "KREDİ KART PROVİZYON";
                Detay5.IslemSiraNo = 5;
                // Rows 5 to 7 share one receipt number and rows 8 and 9 share another, so DekontNo
                // is not unique per row; TimeStampID and IslemSiraNo are.
                Detay5.DekontNo = "202401350860766";
                Detay5.Aciklama = "İşyeri:205300000027252 (Satış) Kredi Kartı WebPOS Taksitli İşlem";
                Detay5.ReferansNo = "10000045582";
                HesapDetayList.Add(Detay5); // 5. Satır

                // 6. Hesap Detay
                Entegrator.HesapDetay Detay6 = new Entegrator.HesapDetay();
                Detay6.SiraNo = 6;
                Detay6.Banka = Entegrator.SERVICE_NAME.TEST;
                Detay6.SubeNo = Bakiye1.SubeNo;
                Detay6.SubeAdi = Bakiye1.SubeAdi;
                Detay6.HesapNo = Bakiye1.HesapNo;
                Detay6.HesapAdi = Bakiye1.HesapAdi;
                Detay6.HesapIBAN = Bakiye1.HesapIBAN;
                Detay6.HesapTipi = Bakiye1.HesapTipi;
                DateTime DetayIslemTarih6 = new DateTime(DateTime.Now.Year, 01, 16, 13, 05, 01);
                Detay6.TimeStampID = DetayIslemTarih6.Ticks.ToString();
                Detay6.IslemTarih = DetayIslemTarih6;
                Detay6.VadeTarih = DetayIslemTarih6;
                Detay6.ValorTarih = DetayIslemTarih6;
                Detay6.Tutar = 3.59M;
                Detay6.TutarTip = 2;
                // 1574.30 minus 3.59 gives 1570.71; row 7 takes off 0.18 more for 1570.53.
                Detay6.Bakiye = 1570.71M;
                Detay6.IslemTip = "COM";
                Detay6.IslemAciklama = "KOMİSYON";
                Detay6.IslemSiraNo = 6;
                Detay6.DekontNo = "202401350860766";
                Detay6.Aciklama = "İşyeri:205300000027252 (Satış) Kredi Kartı WebPOS Üye İşyeri Ücreti - Taksit";
                Detay6.ReferansNo = "10000045583";
                HesapDetayList.Add(Detay6); // 6. Satır

                // 7. Hesap Detay
                Entegrator.HesapDetay Detay7 = new Entegrator.HesapDetay();
                Detay7.SiraNo = 7;
                Detay7.Banka = Entegrator.SERVICE_NAME.TEST;
                Detay7.SubeNo = Bakiye1.SubeNo;
                Detay7.SubeAdi = Bakiye1.SubeAdi;
                Detay7.HesapNo = Bakiye1.HesapNo;
                Detay7.HesapAdi = Bakiye1.HesapAdi;
                Detay7.HesapIBAN = Bakiye1.HesapIBAN;
                Detay7.HesapTipi = Bakiye1.HesapTipi;
                DateTime DetayIslemTarih7 = new DateTime(DateTime.Now.Year, 01, 16, 13, 05, 02);
                Detay7.TimeStampID = DetayIslemTarih7.Ticks.ToString();
                Detay7.IslemTarih = DetayIslemTarih7;
                Detay7.VadeTarih = DetayIslemTarih7;
                Detay7.ValorTarih = DetayIslemTarih7;
                Detay7.Tutar = 0.18M;
                Detay7.TutarTip = 2;
                Detay7.Bakiye = 1570.53M;
                Detay7.IslemTip = "COM";
                Detay7.IslemAciklama = "KOMİSYON";
                Detay7.IslemSiraNo = 7;
                Detay7.DekontNo = "202401350860766";
                Detay7.Aciklama = "İşyeri:205300000027252 (Satış) Kredi Kartı WebPOS Taksitli İşlem BSMV";
                Detay7.ReferansNo = "10000045584";
                HesapDetayList.Add(Detay7); // 7. Satır

                // 8. Hesap Detay
                Entegrator.HesapDetay Detay8 = new Entegrator.HesapDetay();
                Detay8.SiraNo = 8;
                Detay8.Banka = Entegrator.SERVICE_NAME.TEST;
                Detay8.SubeNo = Bakiye1.SubeNo;
                Detay8.SubeAdi = Bakiye1.SubeAdi;
                Detay8.HesapNo = Bakiye1.HesapNo;
                Detay8.HesapAdi = Bakiye1.HesapAdi;
                Detay8.HesapIBAN = Bakiye1.HesapIBAN;
                Detay8.HesapTipi = Bakiye1.HesapTipi;
                DateTime DetayIslemTarih8 = new DateTime(DateTime.Now.Year, 01, 16, 13, 05, 03);
                Detay8.TimeStampID = DetayIslemTarih8.Ticks.ToString();
                Detay8.IslemTarih = DetayIslemTarih8;
                Detay8.VadeTarih = DetayIslemTarih8.AddDays(1);
                Detay8.ValorTarih = DetayIslemTarih8.AddDays(1);
                Detay8.Tutar = 4595.42M;
                Detay8.TutarTip = 1;
                // 1570.53 plus 4595.42 gives 6165.95.
                Detay8.Bakiye = 6165.95M;
                Detay8.IslemTip = "CCP";
                Detay8.IslemAciklama = "KREDİ KART PROVİZYON";
                Detay8.IslemSiraNo = 8;
                Detay8.DekontNo = "202401350860768";
                Detay8.Aciklama = "İşyeri:205300000027252 (Satış) N019 Yurt İçi Kredi Kartı WebPOS İşlemi";
                Detay8.ReferansNo = "10000045585";
                HesapDetayList.Add(Detay8); // 8. Satır

                // 9. Hesap Detay
                Entegrator.HesapDetay Detay9 = new Entegrator.HesapDetay();
                Detay9.SiraNo = 9;
                Detay9.Banka = Entegrator.SERVICE_NAME.TEST;
                Detay9.SubeNo = Bakiye1.SubeNo;
                Detay9.SubeAdi = Bakiye1.SubeAdi;
                Detay9.HesapNo = Bakiye1.HesapNo;
                Detay9.HesapAdi = Bakiye1.HesapAdi;
                Detay9.HesapIBAN = Bakiye1.HesapIBAN;
                Detay9.HesapTipi = Bakiye1.HesapTipi;
                DateTime DetayIslemTarih9 = new DateTime(DateTime.Now.Year, 01, 16, 13, 52, 01);
                Detay9.TimeStampID = DetayIslemTarih9.Ticks.ToString();
                Detay9.IslemTarih = DetayIslemTarih9;
                Detay9.VadeTarih = DetayIslemTarih9;
                Detay9.ValorTarih = DetayIslemTarih9;
                Detay9.Tutar = 50.53M;
                Detay9.TutarTip = 2;
                // 6165.95 minus 50.53 gives 6115.42.
                Detay9.Bakiye = 6115.42M;
                Detay9.IslemTip = "COM";
                Detay9.IslemAciklama = "KOMİSYON";
                Detay9.IslemSiraNo = 9;
                Detay9.DekontNo = "202401350860768";
                Detay9.Aciklama = "İşyeri:205300000027252 (Satış) N019 Yurt İçi Kredi Kartı WebPOS Üye İşyeri Ücreti - Peşin";
                Detay9.ReferansNo = "10000045586";
                HesapDetayList.Add(Detay9); // 9. Satır

                // 10. Hesap Detay
                Entegrator.HesapDetay Detay10 = new Entegrator.HesapDetay();
                Detay10.SiraNo = 10;
                Detay10.Banka = Entegrator.SERVICE_NAME.TEST;
                Detay10.SubeNo = Bakiye1.SubeNo;
                Detay10.SubeAdi = Bakiye1.SubeAdi;
                Detay10.HesapNo = Bakiye1.HesapNo;
                Detay10.HesapAdi = Bakiye1.HesapAdi;
                Detay10.HesapIBAN = Bakiye1.HesapIBAN;
                Detay10.HesapTipi = Bakiye1.HesapTipi;
                DateTime DetayIslemTarih10 = new DateTime(DateTime.Now.Year, 01, 16, 14, 07, 01);
                Detay10.TimeStampID = DetayIslemTarih10.Ticks.ToString();
                Detay10.IslemTarih = DetayIslemTarih10;
                Detay10.VadeTarih = DetayIslemTarih10;
                Detay10.ValorTarih = DetayIslemTarih10;
                Detay10.Tutar = 384.58M;
                Detay10.TutarTip = 1;
                // 6115.42 plus 384.58 brings the balance to exactly 6500.00.
                Detay10.Bakiye = 6500.00M;
                Detay10.IslemTip = "MSC";
                Detay10.IslemAciklama = "MUHTELİF";
                Detay10.IslemSiraNo = 10;
                Detay10.DekontNo = "202401351897879";
                Detay10.Aciklama = "Gönderen: ALİ VELİ TÜRK Sorgu No: 2260752724 - ali türk internet Yapı ve Kredi Bankası";
                Detay10.ReferansNo = "10000045593";
                Detay10.GondericiTCKN = "75522671588";
                HesapDetayList.Add(Detay10); // 10. Satır

                // 11. Hesap Detay
                Entegrator.HesapDetay Detay11 = new Entegrator.HesapDetay();
                Detay11.SiraNo = 11;
                Detay11.Banka = Entegrator.SERVICE_NAME.TEST;
                Detay11.SubeNo = Bakiye1.SubeNo;
                Detay11.SubeAdi = Bakiye1.SubeAdi;
                Detay11.HesapNo = Bakiye1.HesapNo;
                Detay11.HesapAdi = Bakiye1.HesapAdi;
                Detay11.HesapIBAN = Bakiye1.HesapIBAN;
                Detay11.HesapTipi = Bakiye1.HesapTipi;
                DateTime DetayIslemTarih11 = new DateTime(DateTime.Now.Year, 01, 17, 10, 01, 01);
                Detay11.TimeStampID = DetayIslemTarih11.Ticks.ToString();
                Detay11.IslemTarih = DetayIslemTarih11;
                Detay11.VadeTarih = DetayIslemTarih11;
                Detay11.ValorTarih = DetayIslemTarih11;
                Detay11.Tutar = 1500.00M;
                Detay11.TutarTip = 2;
                // 6500 minus 1500 leaves 5000.
                Detay11.Bakiye = 5000.00M;
                Detay11.IslemTip = "VRM";
                Detay11.IslemAciklama = "VİRMAN";
                Detay11.IslemSiraNo = 11;
                Detay11.DekontNo = "202401467292325";
                Detay11.Aciklama = "1234567801 NOLU HESAPTAN 1234567802 NOLU HESABA KREDİ ÖDEMESİ OTOMATİK VİRMAN";
                Detay11.ReferansNo = "20000045731";
                Detay11.AliciHesap = "123456780002";
                // Equals account 2's HesapIBAN, which links this outgoing row on account 1 to the
                // receiving account in the balance list.
                Detay11.AliciIBAN = "TR010000100000123456780002";
                Detay11.AliciAciklama = "KREDİ (24/11) TAKSİT TAHSİLATI";
                HesapDetayList.Add(Detay11); // 11. Satır

                // 12. Hesap Detay
                Entegrator.HesapDetay Detay12 = new Entegrator.HesapDetay();
                Detay12.SiraNo = 12;
                Detay12.Banka = Entegrator.SERVICE_NAME.TEST;
                Detay12.SubeNo = Bakiye1.SubeNo;
                Detay12.SubeAdi = Bakiye1.SubeAdi;
                Detay12.HesapNo = Bakiye1.HesapNo;
                Detay12.HesapAdi = Bakiye1.HesapAdi;
                Detay12.HesapIBAN = Bakiye1.HesapIBAN;
                Detay12.HesapTipi = Bakiye1.HesapTipi;
                DateTime DetayIslemTarih12 = new DateTime(DateTime.Now.Year, 01, 20, 00, 00, 01);
                Detay12.TimeStampID = DetayIslemTarih12.Ticks.ToString();
                Detay12.IslemTarih = DetayIslemTarih12;
                Detay12.VadeTarih = DetayIslemTarih12;
                Detay12.ValorTarih = DetayIslemTarih12;
                Detay12.Tutar = 1000.00M;
                Detay12.TutarTip = 2;
                // 4000 is 5000 minus 1000; row 13 then takes 100 more for 3900.
                Detay12.Bakiye = 4000.00M;
                Detay12.IslemTip = "FND";
                Detay12.IslemAciklama = "9110495911 TEST FİRMA ANONİM ŞİRKETİ";
                Detay12.IslemSiraNo = 12;
                // Receipt numbers vary in length, from 6 digits in rows 3 and 4 to 18 digits in
                // rows 12 to 17, and rows 18 and 19 have an empty one, so DekontNo has to be
                // handled as free text.
                Detay12.DekontNo = "202401221414092580";
                Detay12.Aciklama = "ZN0047220 VERGİ TAHSİLATI, 034001/9110495911 0999/20262552";
                Detay12.AliciUnvan = "BÜYÜK MÜKELLEFLER VERGİ DAİRESİ MÜDÜRLÜĞÜ";
                Detay12.AliciHesap = "9980260329";
                Detay12.AliciIBAN = "TR780001200981900005000002";
                Detay12.AliciBanka = "12";
                Detay12.AliciSube = "819";
                Detay12.AliciAciklama = "3326990";
                // Holds the same text as Aciklama; this is the only row that sets OzelNot1.
                Detay12.OzelNot1 = "ZN0047220 VERGİ TAHSİLATI, 034001/9110495911 0999/20262552";
                HesapDetayList.Add(Detay12); // 12. Satır

                // 13. Hesap Detay
                Entegrator.HesapDetay Detay13 = new Entegrator.HesapDetay();
                Detay13.SiraNo = 13;
                Detay13.Banka = Entegrator.SERVICE_NAME.TEST;
                Detay13.SubeNo = Bakiye1.SubeNo;
                Detay13.SubeAdi = Bakiye1.SubeAdi;
                Detay13.HesapNo = Bakiye1.HesapNo;
                Detay13.HesapAdi = Bakiye1.HesapAdi;
                Detay13.HesapIBAN = Bakiye1.HesapIBAN;
                Detay13.HesapTipi = Bakiye1.HesapTipi;
                DateTime DetayIslemTarih13 = new DateTime(DateTime.Now.Year, 01, 20, 00, 00, 02);
                Detay13.TimeStampID = DetayIslemTarih13.Ticks.ToString();
                Detay13.IslemTarih = DetayIslemTarih13;
                Detay13.VadeTarih = DetayIslemTarih13;
                Detay13.ValorTarih = DetayIslemTarih13;
                Detay13.Tutar = 100.00M;
                Detay13.TutarTip = 2;
                Detay13.Bakiye = 3900.00M;
                Detay13.IslemTip = "ZZ1";
                Detay13.IslemAciklama = "FATURA TAHSİLAT";
                Detay13.IslemSiraNo = 13;
                Detay13.DekontNo = "202401252232499150";
                Detay13.Aciklama = "2020507255532 ,TÜRK TELEKOM (TEL,OTM ÖDEME,10060000,0000000000000000";
                Detay13.ReferansNo = "VD860023949";
                Detay13.ReferansTarih = DetayIslemTarih13;
                Detay13.AliciUnvan = "TÜRK TELEKOMÜNİKASYON A.Ş";
                Detay13.AliciVKN = "8760052205";
                Detay13.AliciHesap = "9980260329";
                Detay13.AliciIBAN = "TR690001200145100010101039";
                Detay13.AliciBanka = "12";
                Detay13.AliciSube = "1451";
                Detay13.AliciAciklama = "4957626";
                Detay13.AboneNo = "860023949";
                // This row is the only one that sets AboneNo and FaturaNo; the invoice number also
                // opens its Aciklama text.
                Detay13.FaturaNo = "2020507255532";
                HesapDetayList.Add(Detay13); // 13. Satır

                // 14. Hesap Detay
                Entegrator.HesapDetay Detay14 = new Entegrator.HesapDetay();
                Detay14.SiraNo = 14;
                Detay14.Banka = Entegrator.SERVICE_NAME.TEST;
                Detay14.SubeNo = Bakiye1.SubeNo;
                Detay14.SubeAdi = Bakiye1.SubeAdi;
                Detay14.HesapNo = Bakiye1.HesapNo;
                Detay14.HesapAdi = Bakiye1.HesapAdi;
                Detay14.HesapIBAN = Bakiye1.HesapIBAN;
                Detay14.HesapTipi = Bakiye1.HesapTipi;
                DateTime DetayIslemTarih14 = new DateTime(DateTime.Now.Year, 01, 21, 00, 00, 01);
                Detay14.TimeStampID = DetayIslemTarih14.Ticks.ToString();
                Detay14.IslemTarih = DetayIslemTarih14;
                Detay14.VadeTarih = DetayIslemTarih14;
                Detay14.ValorTarih = DetayIslemTarih14;
                Detay14.Tutar = 7100.00M;
                Detay14.TutarTip = 1;
                // 3900 plus 7100 brings the balance to 11000.
                Detay14.Bakiye = 11000.00M;
                Detay14.IslemTip = "CHK";
                Detay14.IslemAciklama = "ÇEK TAHSİLAT";
                Detay14.IslemSiraNo = 14;
                Detay14.DekontNo = "202401310230040010";
                Detay14.Aciklama = "MCPOR-000098 TÜRKİYE İŞ BANKASI TAKASÇEK TAHSİLATI";
                HesapDetayList.Add(Detay14); // 14. Satır

                // 15. Hesap Detay
                Entegrator.HesapDetay Detay15 = new Entegrator.HesapDetay();
                Detay15.SiraNo = 15;
                Detay15.Banka = Entegrator.SERVICE_NAME.TEST;
                Detay15.SubeNo = Bakiye1.SubeNo;
                Detay15.SubeAdi = Bakiye1.SubeAdi;
                Detay15.HesapNo = Bakiye1.HesapNo;
                Detay15.HesapAdi = Bakiye1.HesapAdi;
                Detay15.HesapIBAN = Bakiye1.HesapIBAN;
                Detay15.HesapTipi = Bakiye1.HesapTipi;
                DateTime DetayIslemTarih15 = new DateTime(DateTime.Now.Year, 01, 21, 00, 00, 02);
                Detay15.TimeStampID = DetayIslemTarih15.Ticks.ToString();
                Detay15.IslemTarih = DetayIslemTarih15;
                Detay15.VadeTarih = DetayIslemTarih15;
                Detay15.ValorTarih = DetayIslemTarih15;
                Detay15.Tutar = 3000.00M;
                Detay15.TutarTip = 2;
                // The running balance continues from this value: row 17 subtracts 1100 to reach
                // 3000, row 18 subtracts 500 to reach 2500, and row 19 adds 7500 to reach 10000,
                // the same figure as account 1's Bakiye.
                Detay15.Bakiye = 4100;
                Detay15.IslemTip = "VRM";
                Detay15.IslemAciklama = "VİRMAN";
                Detay15.IslemSiraNo = 15;
                Detay15.DekontNo = "202401311351132640";
                Detay15.Aciklama = "1234567801 NOLU HESAPTAN 1234567803 NOLU HESABA DÖVİZ ALIMI";
                Detay15.AliciHesap = "123456780003";
                Detay15.AliciIBAN = "TR010000100000123456780003";
                HesapDetayList.Add(Detay15); // 15. Satır

                // 16. Hesap Detay
                Entegrator.HesapDetay Detay16 = new Entegrator.HesapDetay();
                Detay16.SiraNo = 16;
                Detay16.Banka = Entegrator.SERVICE_NAME.TEST;
                // This is the one row taken from account 3 rather than account 1.
                Detay16.SubeNo = Bakiye3.SubeNo;
                Detay16.SubeAdi = Bakiye3.SubeAdi;
                Detay16.HesapNo = Bakiye3.HesapNo;
                Detay16.HesapAdi = Bakiye3.HesapAdi;
                Detay16.HesapIBAN = Bakiye3.HesapIBAN;
                Detay16.HesapTipi = Bakiye3.HesapTipi;
                DateTime DetayIslemTarih16 = new DateTime(DateTime.Now.Year, 01, 21, 00, 00, 03);
                Detay16.TimeStampID = DetayIslemTarih16.Ticks.ToString();
                Detay16.IslemTarih = DetayIslemTarih16;
                Detay16.VadeTarih = DetayIslemTarih16;
                Detay16.ValorTarih = DetayIslemTarih16;
                Detay16.Tutar = 3000.00M;
                Detay16.DovizTutar = 100.00M;
                Detay16.DovizKod = "USD";
                // Tutar holds the local amount and equals DovizTutar times DovizKur: 100 USD at 30
                // gives 3000, which is the amount debited from account 1 in row 15.
                Detay16.DovizKur = 30.0M;
                Detay16.TutarTip = 1;
                // Bakiye on this foreign-currency row equals the USD amount, 100, not the local
                // amount of 3000.
                Detay16.Bakiye = 100;
                Detay16.IslemTip = "VRM";
                Detay16.IslemAciklama = "VİRMAN";
                Detay16.IslemSiraNo = 16;
                // Rows 15 and 16 share this receipt number and description, pairing the debit on
                // account 1 with the credit on account 3.
                Detay16.DekontNo = "202401311351132640";
                Detay16.Aciklama = "1234567801 NOLU HESAPTAN 1234567803 NOLU HESABA DÖVİZ ALIMI";
                Detay16.AliciHesap = "123456780003";
                Detay16.AliciIBAN = "TR010000100000123456780003";
                HesapDetayList.Add(Detay16); // 16. Satır

                // 17. Hesap Detay
                Entegrator.HesapDetay Detay17 = new Entegrator.HesapDetay();
                Detay17.SiraNo = 17;
                Detay17.Banka = Entegrator.SERVICE_NAME.TEST;
                Detay17.SubeNo = Bakiye1.SubeNo;
                Detay17.SubeAdi = Bakiye1.SubeAdi;
                Detay17.HesapNo = Bakiye1.HesapNo;
                Detay17.HesapAdi = Bakiye1.HesapAdi;
                Detay17.HesapIBAN = Bakiye1.HesapIBAN;
                Detay17.HesapTipi = Bakiye1.HesapTipi;
                DateTime DetayIslemTarih17 = new DateTime(DateTime.Now.Year, 01, 30, 00, 00, 01);
                Detay17.TimeStampID = DetayIslemTarih17.Ticks.ToString();
                Detay17.IslemTarih = DetayIslemTarih17;
                Detay17.VadeTarih = DetayIslemTarih17;
                Detay17.ValorTarih = DetayIslemTarih17;
                Detay17.Tutar = 1100.00M;
                Detay17.TutarTip = 2;
                Detay17.Bakiye = 3000.00M;
                Detay17.IslemTip = "ZZ1";
                Detay17.IslemSiraNo = 17;
                Detay17.DekontNo = "202401020932216370";
                Detay17.Aciklama = "9931102021117989034212,SGK MOSİP SSK-CAR,OTM ÖDEME,50062602,0000000000000000";
                Detay17.AliciUnvan = "SOSYAL GÜVENLİK KURUMU BAŞKANLIĞI";
                Detay17.AliciHesap = "7750409379";
                Detay17.AliciIBAN = "TR240001200945200079000035";
                Detay17.AliciBanka = "12";
                Detay17.AliciSube = "452";
                Detay17.AliciAciklama = "4957630";
                HesapDetayList.Add(Detay17); // 17. Satır

                // 18. Hesap Detay
                Entegrator.HesapDetay Detay18 = new Entegrator.HesapDetay();
                Detay18.SiraNo = 18;
                Detay18.Banka = Entegrator.SERVICE_NAME.TEST;
                Detay18.SubeNo = Bakiye1.SubeNo;
                Detay18.SubeAdi = Bakiye1.SubeAdi;
                Detay18.HesapNo = Bakiye1.HesapNo;
                Detay18.HesapAdi = Bakiye1.HesapAdi;
                Detay18.HesapIBAN = Bakiye1.HesapIBAN;
                Detay18.HesapTipi = Bakiye1.HesapTipi;
                DateTime DetayIslemTarih18 = new DateTime(DateTime.Now.Year, 01, 30, 00, 00, 02);
                Detay18.TimeStampID = DetayIslemTarih18.Ticks.ToString();
                Detay18.IslemTarih = DetayIslemTarih18;
                Detay18.VadeTarih = DetayIslemTarih18;
                Detay18.ValorTarih = DetayIslemTarih18;
                Detay18.Tutar = 500.00M;
                Detay18.TutarTip = 2;
                Detay18.Bakiye = 2500.00M;
                Detay18.IslemTip = "HAV";
                Detay18.IslemSiraNo = 18;
                // Rows 18 and 19 carry an empty DekontNo, so readers of the list cannot count on a
                // receipt number being present.
                Detay18.DekontNo = "";
                Detay18.Aciklama = "BP.PETROLLERİ ANONİM ŞİRKETİ TR710006400000112560023701 1557541*H2";
                HesapDetayList.Add(Detay18); // 18. Satır

                // 19. Hesap Detay
                Entegrator.HesapDetay Detay19 = new Entegrator.HesapDetay();
                Detay19.SiraNo = 19;
                Detay19.Banka = Entegrator.SERVICE_NAME.TEST;
                Detay19.SubeNo = Bakiye1.SubeNo;
                Detay19.SubeAdi = Bakiye1.SubeAdi;
                Detay19.HesapNo = Bakiye1.HesapNo;
                Detay19.HesapAdi = Bakiye1.HesapAdi;
                Detay19.HesapIBAN = Bakiye1.HesapIBAN;
                Detay19.HesapTipi = Bakiye1.HesapTipi;
                DateTime DetayIslemTarih19 = new DateTime(DateTime.Now.Year, 01, 30, 00, 00, 03);
                Detay19.TimeStampID = DetayIslemTarih19.Ticks.ToString();
                // VadeTarih and ValorTarih are not assigned on this row, so they keep whatever a
                // new HesapDetay starts with. Rows 17 to 19 also leave IslemAciklama unassigned.
                Detay19.IslemTarih = DetayIslemTarih19;
                Detay19.Tutar = 7500.00M;
                Detay19.TutarTip = 1;
                Detay19.Bakiye = 10000.00M;
                Detay19.IslemTip = "EFT";
                Detay19.IslemSiraNo = 19;
                Detay19.DekontNo = "";
                Detay19.Aciklama = "1234567890 LİMİT PAZ.LTD. HALKBANK EFT";
                // Stored partly masked with asterisks, so it is not a complete IBAN and matches no
                // IBAN in the balance list.
                Detay19.GondericiIBAN = "*****0012***********260374";
                HesapDetayList.Add(Detay19); // 19. Satır

                // Reached only when all twenty-two Add calls, three balances and nineteen details,
                // have succeeded.
                returnVal = 0;
            }
            catch (Exception e)
            {
                // errNo is always -1 here, since returnVal changes only on the last line of the
                // try.
                SystemErrMessage(returnVal, e);
            }

            // 0 means both lists were filled; -1 means an exception occurred and its text was
            // recorded through SystemErrMessage.
            return returnVal;
        }
    }
}
