/*
 * Fetches bank account balances and transaction lines for a date range and writes them to two
 * tab-separated text files, one for balances and one for transactions. The data comes either from
 * the in-process SyvaVik.Entegrator library (EkstreLocal) or from a remote statements API
 * (EkstreServer, which first calls GetToken for a bearer token and then GetEkstre). Both paths
 * read the bank connection settings stored in the instance fields by the constructor or
 * GetInstance. Both write the same column layout through the three Cevir helpers, which flatten
 * strings, decimals and dates. Failures are shown in modal message boxes, unexpected exceptions
 * are also appended to SoltaNex.log, and callers get an int status code.
 */
using System;
using System.Collections.Generic;
using System.Net.NetworkInformation;
using System.Text;
using System.Windows.Forms;

namespace SoltaNex
{
    using System;
    using System.Net;
    using System.Net.NetworkInformation;
    using System.IO;
    using System.Collections.Generic;
    using System.Text;
    using System.Windows.Forms;
    using SoltaNex;
    using Newtonsoft.Json;
    using System.Web;
    using System.Reflection;

    /// <summary>
    /// Holds one bank's connection settings and runs statement queries with them; the instance
    /// fields feed both the local library call and the query string of the remote request.
    /// </summary>
    class RalneNia
    {
        /// <summary>
        /// GetToken and GetEkstre append "/GetToken" or "/GetEkstre" plus a URL-encoded query
        /// string to this base.
        /// </summary>
        private static String apiURL = "https://statements.example/api";
        /// <summary>
        /// Json.NET fills this from GetToken's reply body. token is the bearer value that GetEkstre
        /// sends. ErrorCode is a string here, while the statement reply carries an int code.
        /// </summary>
        public class TokenResult
        {
            public bool Success { get; set; }
            public String token { get; set; }
            public String ErrorCode { get; set; }
            public String ErrorMessage { get; set; }
        }

        private static String BANMessageCaption = "EBS::E-Banka Hata";
        /// <summary>
        /// Shared object handed out by GetInstance and reset by ClearInstance.
        /// </summary>
        private static RalneNia instance = null;
        /// <summary>
        /// Cast to SyvaVik.Entegrator.SERVICE_NAME in EkstreLocal and sent as BankaNo in GetEkstre,
        /// so its value must match that enum's numbering.
        /// </summary>
        public int BANNumber;
        public String BANFirma;
        public String BANLogin;
        public String BANPassw;
        public String BANUrl;
        public String BANAPIKey;
        public String BANAPISecret;
        public String BANAPIParam;
        public int BANAPIVersionNumber;
        public String BANAPICertPrivateKey;
        public String BANAPICertPublicKey;

        /// <summary>
        /// Builds the instance only on the first call; later calls return the same object and
        /// ignore every argument, so new settings take effect only after ClearInstance.
        /// </summary>
        public static RalneNia GetInstance(int BankaNumber, String FirmaNo, String KulKod, String KulSifre, String BankaUrl, String APIKey, String APISecret, String APIParam, int APIVersionNumber, String APICertPrivateKey, String APICertPublicKey)
        {
            if (instance == null)
                instance = new RalneNia(BankaNumber, FirmaNo, KulKod, KulSifre, BankaUrl, APIKey, APISecret, APIParam, APIVersionNumber, APICertPrivateKey, APICertPublicKey);

            return instance;
        }

        /// <summary>
        /// Drops the static reference so the next GetInstance builds a fresh object from its
        /// arguments; the object this is called on stays usable by anyone holding it.
        /// </summary>
        public void ClearInstance()
        {
            if (instance != null)
                instance = null;
        }

        /// <summary>
        /// Only KulKod is trimmed here, and a null KulKod throws NullReferenceException. The other
        /// strings are trimmed where EkstreLocal uses them.
        /// </summary>
        public RalneNia(int BankaNumber, String FirmaNo, String KulKod, String KulSifre, String BankaUrl, String APIKey, String APISecret, String APIParam, int APIVersionNumber, String APICertPrivateKey, String APICertPublicKey)
        {
            BANNumber = BankaNumber;
            BANFirma = FirmaNo;
            BANLogin = KulKod.Trim();
            BANPassw = KulSifre;
            BANUrl = BankaUrl;
            BANAPIKey = APIKey;
            BANAPISecret = APISecret;
            BANAPIParam = APIParam;
            BANAPIVersionNumber = APIVersionNumber;
            BANAPICertPrivateKey = APICertPrivateKey;
            BANAPICertPublicKey = APICertPublicKey;

        }


        /// <summary>
        /// Shows the exception message, plus the inner exception's message if there is one, then
        /// appends a timestamped entry, the full exception text and a separator line to
        /// SoltaNex.log in the executing assembly's folder. A failure while writing the log is
        /// shown in a second message box instead of propagating.
        /// </summary>
        public void ShowSystemErrMessage(Exception exp)
        {
            String strErr;

            strErr = "Hata: " + exp.Message;
            if( exp.InnerException != null )
                strErr = strErr + "\r" + exp.InnerException.Message;

            MessageBox.Show(strErr, BANMessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);

            try
            {
                String path = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                String errorPath = Path.Combine(path, "SoltaNex.log");

                // File.AppendText creates the log if it is missing and otherwise appends, so
                // entries accumulate across runs.
                using (StreamWriter outputFile = File.AppendText(errorPath))
                {
                    outputFile.WriteLine("E-Banka {0} => {1}", DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss"), strErr);
                    outputFile.WriteLine(exp.ToString());
                    outputFile.WriteLine("------------------------------------------------------------------------------------------------------------");
                    outputFile.Flush();
                }

            }
            catch (Exception exp2)
            {
                MessageBox.Show(exp2.Message, BANMessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }

        }

        
        /// <summary>
        /// Returns 0 after both requested files are written. Returns 1 when the library reports
        /// code 1, after showing its message. Any other library code is thrown, and every exception
        /// is shown and logged by ShowSystemErrMessage and leaves the result at -1.
        /// </summary>
        public int EkstreLocal(String IlkTarih, String SonTarih, String BanHesapNo, String BanHesapIban, String BanHesapDoviz, String BanHesapSubeNo, String HesFileName, String HarFileName)
        {
                int i_retval = -1;
            try
            {
                SyvaVik.Entegrator eBanka = new SyvaVik.Entegrator();
                
                SyvaVik.Entegrator.ServiceParam eSParam = new SyvaVik.Entegrator.ServiceParam();

                // Direct int-to-enum cast, so an unknown number is not rejected here; the library
                // receives whatever value results.
                eSParam.BankName = (SyvaVik.Entegrator.SERVICE_NAME)(BANNumber);
                eSParam.HostAddress = BANUrl.Trim();
                eSParam.AccountNumber = BANFirma.Trim();
                eSParam.UserName = BANLogin.Trim();
                eSParam.UserPassword = BANPassw.Trim();

                eSParam.APIKey = BANAPIKey.Trim();
                eSParam.APISecret = BANAPISecret.Trim();
                eSParam.APIParam = BANAPIParam.Trim();
                eSParam.APIVersion = BANAPIVersionNumber;
                eSParam.APICertPrivateKey = BANAPICertPrivateKey.Trim();
                eSParam.APICertPublicKey = BANAPICertPublicKey.Trim();

                // Dates are read from fixed positions: day from characters 0-1, month from 3-4 and
                // year from 6-9, so a string shaped like dd/MM/yyyy works and the separator
                // characters are never checked. A shorter string, a non-numeric part or an
                // impossible day throws, which the catch below reports.
                int locIlkGun = int.Parse(IlkTarih.Substring(0, 2));
                int locIlkAy = int.Parse(IlkTarih.Substring(3, 2));
                int locIlkYil = int.Parse(IlkTarih.Substring(6, 4));
                System.DateTime locIlkTarih = new DateTime(locIlkYil, locIlkAy, locIlkGun);

                int locSonGun = int.Parse(SonTarih.Substring(0, 2));
                int locSonAy = int.Parse(SonTarih.Substring(3, 2));
                int locSonYil = int.Parse(SonTarih.Substring(6, 4));
                System.DateTime locSonTarih = new DateTime(locSonYil, locSonAy, locSonGun);

                SyvaVik.Entegrator.HesapFiltre eFiltre = new SyvaVik.Entegrator.HesapFiltre();
                
                 eFiltre.BaslangicTarih = locIlkTarih;
                 eFiltre.BitisTarih = locSonTarih;
                 eFiltre.HesapNo = BanHesapNo.Trim();
                 eFiltre.HesapIBAN = BanHesapIban.Trim();
                 eFiltre.DovizKod = BanHesapDoviz.Trim();
                 eFiltre.SubeKod = BanHesapSubeNo.Trim();

                // Both lists start empty and are passed to GetEkstre to be filled with balance
                // rows and transaction rows.
                List<SyvaVik.Entegrator.HesapBakiye> eHesapBakiyeList = new List<SyvaVik.Entegrator.HesapBakiye>();
                List<SyvaVik.Entegrator.HesapDetay> eHesapDetayList = new List<SyvaVik.Entegrator.HesapDetay>();

                // Result codes drive the branches below: 0 success, 1 a reported error, anything
                // else treated as an exception.
                int res = eBanka.GetEkstre( eSParam, eFiltre, eHesapBakiyeList, eHesapDetayList);

                if (res == 0)
                {
                    // A null or empty file name skips that output, so a caller can ask for
                    // balances only, transactions only, or neither.
                    if (!String.IsNullOrEmpty(HesFileName))
                    {
                        // append is false, so an existing file is overwritten; windows-1254 is the
                        // Turkish Windows code page.
                        TextWriter writer = new StreamWriter(HesFileName, false, Encoding.GetEncoding("windows-1254"));

                        // One line per balance row, with fields in the order of the bracketed list
                        // below and each followed by a tab, so every line ends with a trailing
                        // tab.
                        foreach (SyvaVik.Entegrator.HesapBakiye eItem in eHesapBakiyeList)
                        {
                            /*
                                [SiraNo],[HesapNo],[HesapAdi],[HesapIBAN],
                                [Bakiye],[DovizKod],[SubeNo],[SubeAdi],
                                [HesapTipi],[AcilisTarih],[SonIslemTarih],[KapanisTarih],
                                [AktifHesap],[KrediliBakiye],[SorgulamaZamani]
                    */
                            String strValue = "";
                            strValue = strValue + eItem.SiraNo.ToString() + "\t";
                            // Every text field goes through StringToStringCevir with its own
                            // length cap, which strips tabs and line breaks that would otherwise
                            // split columns or rows.
                            strValue = strValue + StringToStringCevir(eItem.HesapNo, 80) + "\t";
                            strValue = strValue + StringToStringCevir(eItem.HesapAdi, 80) + "\t";
                            strValue = strValue + StringToStringCevir(eItem.HesapIBAN, 80) + "\t";
                            strValue = strValue + DecimalToStringCevir(eItem.Bakiye) + "\t";
                            strValue = strValue + StringToStringCevir(eItem.DovizKod, 40) + "\t";
                            strValue = strValue + StringToStringCevir(eItem.SubeNo, 80) + "\t";
                            strValue = strValue + StringToStringCevir(eItem.SubeAdi, 80) + "\t";
                            strValue = strValue + StringToStringCevir(eItem.HesapTipi, 80) + "\t";
                            strValue = strValue + DateTimeToStringCevir(eItem.AcilisTarih) + "\t";
                            strValue = strValue + DateTimeToStringCevir(eItem.SonIslemTarih) + "\t";
                            strValue = strValue + DateTimeToStringCevir(eItem.KapanisTarih) + "\t";
                            // The flag is written as "1" or "0".
                            strValue = strValue + (eItem.AktifHesap ? "1":"0") + "\t";
                            strValue = strValue + DecimalToStringCevir(eItem.KrediliBakiye) + "\t";
                            strValue = strValue + DateTimeToStringCevir(eItem.SorgulamaZamani) + "\t";

                            writer.WriteLine(strValue);
                            writer.Flush();
                        }
                        writer.Close();
                    }

                    if (!String.IsNullOrEmpty(HarFileName))
                    {
                        TextWriter writer2 = new StreamWriter(HarFileName, false, Encoding.GetEncoding("windows-1254"));

                        // One line per transaction row, with the 48 columns of the bracketed list,
                        // written the same way as the balance lines.
                        foreach (SyvaVik.Entegrator.HesapDetay eItem in eHesapDetayList)
                        {
                            String strValue = "";
                            /*
                            [SiraNo],[Banka],[SubeNo],[SubeAdi],
                            [HesapNo],[HesapAdi],[HesapIBAN],[HesapTipi],
                            [TimeStampID],[IslemTarih],[VadeTarih],[ValorTarih],
                            [Tutar],[TutarTip],[Bakiye],[DovizKod],
                            [DovizTur],[DovizTutar],[DovizKur],[IslemTip],
                            [IslemAciklama],[IslemSiraNo],[DekontNo],[Aciklama],
                            [ReferansNo],[ReferansTarih],[GondericiUnvan],[GondericiVKN],
                            [GondericiTCKN],[GondericiIBAN],[GondericiHesap],[GondericiBanka],
                            [GondericiSube],[GondericiAciklama],[AliciUnvan],[AliciVKN],
                            [AliciTCKN],[AliciIBAN],[AliciHesap],[AliciBanka],
                            [AliciSube],[AliciAciklama],[AboneNo],[FaturaNo],
                            [OzelNot1],[OzelNot2],[OzelNot3],[OzelNot4]
                            */
                            strValue = strValue + eItem.SiraNo.ToString() + "\t";
                            strValue = strValue + StringToStringCevir(eItem.Banka.ToString(), 80) + "\t";
                            strValue = strValue + StringToStringCevir(eItem.SubeNo, 80) + "\t";
                            strValue = strValue + StringToStringCevir(eItem.SubeAdi, 80) + "\t";
                            strValue = strValue + StringToStringCevir(eItem.HesapNo, 80) + "\t";
                            strValue = strValue + StringToStringCevir(eItem.HesapAdi, 80) + "\t";
                            strValue = strValue + StringToStringCevir(eItem.HesapIBAN, 80) + "\t";
                            strValue = strValue + StringToStringCevir(eItem.HesapTipi, 80) + "\t";
                            strValue = strValue + StringToStringCevir(eItem.TimeStampID, 80) + "\t";
                            strValue = strValue + DateTimeToStringCevir(eItem.IslemTarih) + "\t";
                            strValue = strValue + DateTimeToStringCevir(eItem.VadeTarih) + "\t";
                            strValue = strValue + DateTimeToStringCevir(eItem.ValorTarih) + "\t";
                            strValue = strValue + DecimalToStringCevir(eItem.Tutar) + "\t";
                            // TutarTip and, below, IslemSiraNo are written with plain ToString, so
                            // they skip the cleaning and length cap that StringToStringCevir
                            // applies.
                            strValue = strValue + eItem.TutarTip.ToString() + "\t";
                            strValue = strValue + DecimalToStringCevir(eItem.Bakiye) + "\t";
                            strValue = strValue + StringToStringCevir(eItem.DovizKod, 40) + "\t";
                            strValue = strValue + StringToStringCevir(eItem.DovizTur, 40) + "\t";
                            strValue = strValue + DecimalToStringCevir(eItem.DovizTutar) + "\t";
                            strValue = strValue + DecimalToStringCevir(eItem.DovizKur) + "\t";
                            strValue = strValue + StringToStringCevir(eItem.IslemTip, 40) + "\t";
                            strValue = strValue + StringToStringCevir(eItem.IslemAciklama, 255) + "\t";
                            strValue = strValue + eItem.IslemSiraNo.ToString() + "\t";
                            strValue = strValue + StringToStringCevir(eItem.DekontNo, 40) + "\t";
                            strValue = strValue + StringToStringCevir(eItem.Aciklama, 255) + "\t";
                            strValue = strValue + StringToStringCevir(eItem.ReferansNo, 40) + "\t";
                            strValue = strValue + DateTimeToStringCevir(eItem.ReferansTarih) + "\t";
                            strValue = strValue + StringToStringCevir(eItem.GondericiUnvan, 80) + "\t";
                            strValue = strValue + StringToStringCevir(eItem.GondericiVKN, 40) + "\t";
                            strValue = strValue + StringToStringCevir(eItem.GondericiTCKN, 40) + "\t";
                            strValue = strValue + StringToStringCevir(eItem.GondericiIBAN, 80) + "\t";
                            strValue = strValue + StringToStringCevir(eItem.GondericiHesap, 40) + "\t";
                            strValue = strValue + StringToStringCevir(eItem.GondericiBanka, 80) + "\t";
                            strValue = strValue + StringToStringCevir(eItem.GondericiSube, 80) + "\t";
                            strValue = strValue + StringToStringCevir(eItem.GondericiAciklama, 255) + "\t";
                            strValue = strValue + StringToStringCevir(eItem.AliciUnvan, 80) + "\t";
                            strValue = strValue + StringToStringCevir(eItem.AliciVKN, 40) + "\t";
                            strValue = strValue + StringToStringCevir(eItem.AliciTCKN, 40) + "\t";
                            strValue = strValue + StringToStringCevir(eItem.AliciIBAN, 80) + "\t";
                            strValue = strValue + StringToStringCevir(eItem.AliciHesap, 40) + "\t";
                            strValue = strValue + StringToStringCevir(eItem.AliciBanka, 80) + "\t";
                            strValue = strValue + StringToStringCevir(eItem.AliciSube, 80) + "\t";
                            strValue = strValue + StringToStringCevir(eItem.AliciAciklama, 255) + "\t";
                            strValue = strValue + StringToStringCevir(eItem.AboneNo, 80) + "\t";
                            strValue = strValue + StringToStringCevir(eItem.FaturaNo, 80) + "\t";
                            strValue = strValue + StringToStringCevir(eItem.OzelNot1, 255) + "\t";
                            strValue = strValue + StringToStringCevir(eItem.OzelNot2, 255) + "\t";
                            strValue = strValue + StringToStringCevir(eItem.OzelNot3, 255) + "\t";
                            strValue = strValue + StringToStringCevir(eItem.OzelNot4, 255) + "\t";

                            writer2.WriteLine(strValue);
                            writer2.Flush();
                        }
                        writer2.Close();
                    }
                    // Set only after both files are written; an exception while writing leaves -1,
                    // even if one file is already complete.
                    i_retval = 0;
                }
                else if (res == 1)
                {
                    // The message is read from a static member of the library class, not from the
                    // eBanka instance.
                    String ErrorMsg = SyvaVik.Entegrator.ErrorMessage;
                    MessageBox.Show(ErrorMsg, BANMessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    i_retval = 1;
                }
                else
                {
                    i_retval = -1;
                    // Thrown so that the catch below shows and logs it in the same way as any
                    // other failure.
                    throw new Exception(SyvaVik.Entegrator.ErrorMessage);
                }
            }
            catch (Exception exp)
            {
                ShowSystemErrMessage(exp);
            }

            // Convert.ToInt32 of an int returns it unchanged.
            return Convert.ToInt32(i_retval);
            
        }

        /// <summary>
        /// Remote counterpart of EkstreLocal that writes the same two file layouts. Returns -1 if
        /// GetToken yields null, 999 if the token request was refused, 0 after writing the files,
        /// or the reply's ErrorCode, which is 999 when GetEkstre itself failed. Exceptions while
        /// writing are shown and logged and return -1. GetToken is called outside the try, so
        /// anything it does not catch reaches the caller.
        /// </summary>
        public int EkstreServer(String zendariaApiUrun, String zendariaApiSet, String zendariaApiLisans, String zendariaApiKey, String IlkTarih, String SonTarih, String BanHesapNo, String BanHesapIban, String BanHesapDoviz, String BanHesapSubeNo, String HesFileName, String HarFileName)
        {

            int i_retval = -1;
            TokenResult LogObj = GetToken(zendariaApiUrun, zendariaApiSet, zendariaApiLisans, zendariaApiKey);
            // Json.NET returns null for a body such as "null", which ends up here.
            if (LogObj == null)
                return i_retval;

            // GetToken has already shown its own message by this point.
            if (LogObj.Success == false)
                return 999;

            try
            {
                // The date strings go to the server as given; unlike EkstreLocal, nothing parses
                // them here.
                SyvaVik.Entegrator.EkstreResponse ResObj = GetEkstre(LogObj.token, IlkTarih, SonTarih, BanHesapNo, BanHesapIban, BanHesapDoviz, BanHesapSubeNo);

                // GetEkstre presets ErrorCode to -1, so only a reply that explicitly carries 0
                // counts as success.
                if (ResObj != null && ResObj.result.ErrorCode == 0)
                {
                    if (!String.IsNullOrEmpty(HesFileName))
                    {
                        TextWriter writer = new StreamWriter(HesFileName, false, Encoding.GetEncoding("windows-1254"));

                        // Same balance layout as EkstreLocal, so both paths produce
                        // interchangeable files.
                        foreach (SyvaVik.Entegrator.HesapBakiye eItem in ResObj.HesapBakiyeList)
                        {
                            /*
                                [SiraNo],[HesapNo],[HesapAdi],[HesapIBAN],
                                [Bakiye],[DovizKod],[SubeNo],[SubeAdi],
                                [HesapTipi],[AcilisTarih],[SonIslemTarih],[KapanisTarih],
                                [AktifHesap],[KrediliBakiye],[SorgulamaZamani]
                    */
                            String strValue = "";
                            strValue = strValue + eItem.SiraNo.ToString() + "\t";
                            strValue = strValue + StringToStringCevir(eItem.HesapNo, 80) + "\t";
                            strValue = strValue + StringToStringCevir(eItem.HesapAdi, 80) + "\t";
                            strValue = strValue + StringToStringCevir(eItem.HesapIBAN, 80) + "\t";
                            strValue = strValue + DecimalToStringCevir(eItem.Bakiye) + "\t";
                            strValue = strValue + StringToStringCevir(eItem.DovizKod, 40) + "\t";
                            strValue = strValue + StringToStringCevir(eItem.SubeNo, 80) + "\t";
                            strValue = strValue + StringToStringCevir(eItem.SubeAdi, 80) + "\t";
                            strValue = strValue + StringToStringCevir(eItem.HesapTipi, 80) + "\t";
                            strValue = strValue + DateTimeToStringCevir(eItem.AcilisTarih) + "\t";
                            strValue = strValue + DateTimeToStringCevir(eItem.SonIslemTarih) + "\t";
                            strValue = strValue + DateTimeToStringCevir(eItem.KapanisTarih) + "\t";
                            strValue = strValue + (eItem.AktifHesap ? "1" : "0") + "\t";
                            strValue = strValue + DecimalToStringCevir(eItem.KrediliBakiye) + "\t";
                            strValue = strValue + DateTimeToStringCevir(eItem.SorgulamaZamani) + "\t";

                            writer.WriteLine(strValue);
                            writer.Flush();
                        }
                        writer.Close();
                    }

                    if (!String.IsNullOrEmpty(HarFileName))
                    {
                        TextWriter writer2 = new StreamWriter(HarFileName, false, Encoding.GetEncoding("windows-1254"));

                        // Same transaction layout as EkstreLocal.
                        foreach (SyvaVik.Entegrator.HesapDetay eItem in ResObj.HesapDetayList)
                        {
                            String strValue = "";
                            /*
                            [SiraNo],[Banka],[SubeNo],[SubeAdi],
                            [HesapNo],[HesapAdi],[HesapIBAN],[HesapTipi],
                            [TimeStampID],[IslemTarih],[VadeTarih],[ValorTarih],
                            [Tutar],[TutarTip],[Bakiye],[DovizKod],
                            [DovizTur],[DovizTutar],[DovizKur],[IslemTip],
                            [IslemAciklama],[IslemSiraNo],[DekontNo],[Aciklama],
                            [ReferansNo],[ReferansTarih],[GondericiUnvan],[GondericiVKN],
                            [GondericiTCKN],[GondericiIBAN],[GondericiHesap],[GondericiBanka],
                            [GondericiSube],[GondericiAciklama],[AliciUnvan],[AliciVKN],
                            [AliciTCKN],[AliciIBAN],[AliciHesap],[AliciBanka],
                            [AliciSube],[AliciAciklama],[AboneNo],[FaturaNo],
                            [OzelNot1],[OzelNot2],[OzelNot3],[OzelNot4]
                            */
                            strValue = strValue + eItem.SiraNo.ToString() + "\t";
                            strValue = strValue + StringToStringCevir(eItem.Banka.ToString(), 80) + "\t";
                            strValue = strValue + StringToStringCevir(eItem.SubeNo, 80) + "\t";
                            strValue = strValue + StringToStringCevir(eItem.SubeAdi, 80) + "\t";
                            strValue = strValue + StringToStringCevir(eItem.HesapNo, 80) + "\t";
                            strValue = strValue + StringToStringCevir(eItem.HesapAdi, 80) + "\t";
                            strValue = strValue + StringToStringCevir(eItem.HesapIBAN, 80) + "\t";
                            strValue = strValue + StringToStringCevir(eItem.HesapTipi, 80) + "\t";
                            strValue = strValue + StringToStringCevir(eItem.TimeStampID, 80) + "\t";
                            strValue = strValue + DateTimeToStringCevir(eItem.IslemTarih) + "\t";
                            strValue = strValue + DateTimeToStringCevir(eItem.VadeTarih) + "\t";
                            strValue = strValue + DateTimeToStringCevir(eItem.ValorTarih) + "\t";
                            strValue = strValue + DecimalToStringCevir(eItem.Tutar) + "\t";
                            strValue = strValue + eItem.TutarTip.ToString() + "\t";
                            strValue = strValue + DecimalToStringCevir(eItem.Bakiye) + "\t";
                            strValue = strValue + StringToStringCevir(eItem.DovizKod, 40) + "\t";
                            strValue = strValue + StringToStringCevir(eItem.DovizTur, 40) + "\t";
                            strValue = strValue + DecimalToStringCevir(eItem.DovizTutar) + "\t";
                            strValue = strValue + DecimalToStringCevir(eItem.DovizKur) + "\t";
                            strValue = strValue + StringToStringCevir(eItem.IslemTip, 40) + "\t";
                            strValue = strValue + StringToStringCevir(eItem.IslemAciklama, 255) + "\t";
                            strValue = strValue + eItem.IslemSiraNo.ToString() + "\t";
                            strValue = strValue + StringToStringCevir(eItem.DekontNo, 40) + "\t";
                            strValue = strValue + StringToStringCevir(eItem.Aciklama, 255) + "\t";
                            strValue = strValue + StringToStringCevir(eItem.ReferansNo, 40) + "\t";
                            strValue = strValue + DateTimeToStringCevir(eItem.ReferansTarih) + "\t";
                            strValue = strValue + StringToStringCevir(eItem.GondericiUnvan, 80) + "\t";
                            strValue = strValue + StringToStringCevir(eItem.GondericiVKN, 40) + "\t";
                            strValue = strValue + StringToStringCevir(eItem.GondericiTCKN, 40) + "\t";
                            strValue = strValue + StringToStringCevir(eItem.GondericiIBAN, 80) + "\t";
                            strValue = strValue + StringToStringCevir(eItem.GondericiHesap, 40) + "\t";
                            strValue = strValue + StringToStringCevir(eItem.GondericiBanka, 80) + "\t";
                            strValue = strValue + StringToStringCevir(eItem.GondericiSube, 80) + "\t";
                            strValue = strValue + StringToStringCevir(eItem.GondericiAciklama, 255) + "\t";
                            strValue = strValue + StringToStringCevir(eItem.AliciUnvan, 80) + "\t";
                            strValue = strValue + StringToStringCevir(eItem.AliciVKN, 40) + "\t";
                            strValue = strValue + StringToStringCevir(eItem.AliciTCKN, 40) + "\t";
                            strValue = strValue + StringToStringCevir(eItem.AliciIBAN, 80) + "\t";
                            strValue = strValue + StringToStringCevir(eItem.AliciHesap, 40) + "\t";
                            strValue = strValue + StringToStringCevir(eItem.AliciBanka, 80) + "\t";
                            strValue = strValue + StringToStringCevir(eItem.AliciSube, 80) + "\t";
                            strValue = strValue + StringToStringCevir(eItem.AliciAciklama, 255) + "\t";
                            strValue = strValue + StringToStringCevir(eItem.AboneNo, 80) + "\t";
                            strValue = strValue + StringToStringCevir(eItem.FaturaNo, 80) + "\t";
                            strValue = strValue + StringToStringCevir(eItem.OzelNot1, 255) + "\t";
                            strValue = strValue + StringToStringCevir(eItem.OzelNot2, 255) + "\t";
                            strValue = strValue + StringToStringCevir(eItem.OzelNot3, 255) + "\t";
                            strValue = strValue + StringToStringCevir(eItem.OzelNot4, 255) + "\t";

                            writer2.WriteLine(strValue);
                            writer2.Flush();
                        }
                        writer2.Close();
                    }
                    i_retval = 0;
                }
                else
                {
                    // The server's (or GetEkstre's) error code becomes the return value, and its
                    // message is shown.
                    i_retval = ResObj.result.ErrorCode;
                    String ErrorMsg = ResObj.result.ErrorMessage;
                    MessageBox.Show(ErrorMsg, BANMessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                }

            }
            catch (Exception exp)
            {
                ShowSystemErrMessage(exp);
            }

            return Convert.ToInt32(i_retval);
        }

        /// <summary>
        /// Sends the four zendariaApi values and this machine's MAC address to /GetToken and
        /// returns the parsed reply. A reply with Success false is shown to the user. A
        /// WebException is turned into a result with ErrorCode "999" and a message that includes
        /// any error body the server sent. Other exception types are not caught here.
        /// </summary>
        public TokenResult GetToken(String zendariaApiUrun, String zendariaApiSet, String zendariaApiLisans, String zendariaApiKey)
        {
            String tmp = "EBS:Kullanıcı bağlantı bilgileri hatalı veya erişim sağlanamadı!.";

            TokenResult LogObj = new TokenResult();
            // Failure is the starting state, so a path that never replaces this object reports
            // Success false.
            LogObj.Success = false;

            try
            {
                // PhysicalAddress.ToString renders the address as hex digits without separators.
                String macaddress = GetMacAddress().ToString();

                String resParams = "?zendariaApiUrun=" + HttpUtility.UrlEncode(zendariaApiUrun) + "&zendariaApiSet=" + HttpUtility.UrlEncode(zendariaApiSet) + "&zendariaApiLisans=" + HttpUtility.UrlEncode(zendariaApiLisans) + "&zendariaApiKey=" + HttpUtility.UrlEncode(zendariaApiKey) + "&zendariaApiMacAdres=" + HttpUtility.UrlEncode(macaddress);
                HttpWebRequest httpReq = (HttpWebRequest)WebRequest.Create(apiURL + "/GetToken" + resParams);
                httpReq.Method = "GET";
                // Timeout (5000 ms) bounds GetResponse; ContinueTimeout only limits the wait for a
                // 100-Continue reply.
                httpReq.ContinueTimeout = 60000;
                httpReq.Timeout = 5000;
                httpReq.ContentType = "application/json; charset=utf-8";

                {
                    // This is a process-wide setting that allows TLS 1.0, 1.1 and 1.2, so it also
                    // affects every later connection the process opens.
                    System.Net.ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;

                }

                // For an HTTP error status, GetResponse throws WebException, and the catch below
                // reads the error body.
                HttpWebResponse httpRes = (HttpWebResponse)httpReq.GetResponse();
                string result = null;
                using (StreamReader sr = new StreamReader(httpRes.GetResponseStream()))
                {
                    result = sr.ReadToEnd().ToString();
                    sr.Close();
                    sr.Dispose();
                }
                httpRes.Close();

                // Json.NET matches property names case-insensitively by default, so lowercase or
                // camel-case JSON keys still fill these properties.
                LogObj = JsonConvert.DeserializeObject<TokenResult>(result);
                if (LogObj.Success == false)
                {
                    tmp = tmp + "\r" + LogObj.ErrorMessage + "\r" + LogObj.ErrorCode;
                    MessageBox.Show(tmp, BANMessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                }

            }
            catch (WebException webEx)
            {
                String serverResultStr = "";
                // Response is null when no HTTP reply arrived, for example on a timeout; then only
                // webEx.Message is reported.
                using (WebResponse response = webEx.Response)
                {
                    if (response != null)
                    {
                        HttpWebResponse httpResponse = (HttpWebResponse)response;
                        string responseData = null;
                        using (Stream data = response.GetResponseStream())
                        {
                            using (StreamReader sr = new StreamReader(data))
                            {
                                responseData = sr.ReadToEnd();
                            }
                        }

                        // The error body is expected to have the same shape as a success reply;
                        // its code and message are kept for the text shown below.
                        LogObj = JsonConvert.DeserializeObject<TokenResult>(responseData);
                        if (LogObj != null && LogObj.Success == false)
                        {
                            serverResultStr = LogObj.ErrorMessage + " [" + LogObj.ErrorCode + "]";
                        }
                    }
                }

                // Ensures there is an object to carry the error fields; a new TokenResult has
                // Success false.
                if (LogObj == null)
                    LogObj = new TokenResult();

                // "999" replaces any server code in ErrorCode; the server's own code survives only
                // in brackets inside ErrorMessage.
                LogObj.ErrorCode = "999";
                LogObj.ErrorMessage = webEx.Message + "\r" + serverResultStr + "";
                tmp = tmp + "\r" + LogObj.ErrorMessage + " (" + LogObj.ErrorCode + ")";
                MessageBox.Show(tmp, BANMessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }

            return LogObj;
        }


        /// <summary>
        /// Sends every stored bank setting plus the filter values as query parameters to
        /// /GetEkstre, with the bearer token and both certificate keys as headers, and returns the
        /// deserialized EkstreResponse. Any exception, including HTTP error statuses, sets
        /// ErrorCode 999 with the exception text and returns the pre-built object.
        /// </summary>
        public SyvaVik.Entegrator.EkstreResponse GetEkstre(String token, String IlkTarih, String SonTarih, String BanHesapNo, String BanHesapIban, String BanHesapDoviz, String BanHesapSubeNo)
        {
            String tmp = "EBS:Banka bilgilerine erişim sağlanamadı!.";

            SyvaVik.Entegrator.EkstreResponse ResObj = new SyvaVik.Entegrator.EkstreResponse();
            ResObj.result = new SyvaVik.Entegrator.Result();
            // The preset -1 means that a reply lacking a result code is never taken as success.
            ResObj.result.ErrorCode = -1;

            try
            {
                String resParams = "?BankaNo=" + HttpUtility.UrlEncode(BANNumber.ToString()) +
                    "&FirmaNo=" + HttpUtility.UrlEncode(BANFirma) +
                    "&KulKod=" + HttpUtility.UrlEncode(BANLogin) +
                    "&KulSifre=" + HttpUtility.UrlEncode(BANPassw) +
                    "&BankaUrl=" + HttpUtility.UrlEncode(BANUrl) +
                    "&APIKey=" + HttpUtility.UrlEncode(BANAPIKey) +
                    "&APISecret=" + HttpUtility.UrlEncode(BANAPISecret) +
                    "&APIParam=" + HttpUtility.UrlEncode(BANAPIParam) +
                    "&APIVersion=" + HttpUtility.UrlEncode(BANAPIVersionNumber.ToString().Trim()) +
                    "&IlkTarih=" + HttpUtility.UrlEncode(IlkTarih) +
                    "&SonTarih=" + HttpUtility.UrlEncode(SonTarih) +
                    "&BanHesapNo=" + HttpUtility.UrlEncode(BanHesapNo) +
                    "&BanHesapIban=" + HttpUtility.UrlEncode(BanHesapIban) +
                    "&BanHesapDoviz=" + HttpUtility.UrlEncode(BanHesapDoviz) +
                    "&BanHesapSubeNo=" + HttpUtility.UrlEncode(BanHesapSubeNo);

                HttpWebRequest httpReq = (HttpWebRequest)WebRequest.Create(apiURL + "/GetEkstre" + resParams);
                httpReq.Method = "GET";
                // Timeout is 60 seconds, longer than the 5-second token request, because this call
                // returns the full statement.
                httpReq.ContinueTimeout = 180000;
                httpReq.Timeout = 60000;
                httpReq.ContentType = "application/json; charset=utf-8";

                // Assigning this new collection replaces the request's headers wholesale.
                WebHeaderCollection headers = new WebHeaderCollection();

                headers.Add("Authorization: Bearer " + token);
                // CR and LF are removed and the text is URL-encoded so that multi-line key text
                // fits in a single header value.
                headers.Add("APICertPrivateKey: " + HttpUtility.UrlEncode(BANAPICertPrivateKey.Replace("\r", "").Replace("\n", "").ToString().Trim()));
                headers.Add("APICertPublicKey: " + HttpUtility.UrlEncode(BANAPICertPublicKey.Replace("\r", "").Replace("\n", "").ToString().Trim()));

                httpReq.Headers = headers;

                {
                    System.Net.ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;

                }

                HttpWebResponse httpRes = (HttpWebResponse)httpReq.GetResponse();
                string result = "";
                using (StreamReader sr = new StreamReader(httpRes.GetResponseStream()))
                {
                    result = sr.ReadToEnd().ToString();
                    sr.Close();
                    sr.Dispose();
                }
                httpRes.Close();

                // The deserialized reply replaces the preset object, including its -1 code.
                ResObj = JsonConvert.DeserializeObject<SyvaVik.Entegrator.EkstreResponse>(result);
            }
            catch (Exception exp)
            {
                ResObj.result.ErrorCode = 999;
                ResObj.result.ErrorMessage = exp.Message;
                // The box shows only the fixed text in tmp; the exception text goes into
                // ErrorMessage, which EkstreServer shows in a second box.
                MessageBox.Show(tmp, BANMessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }


            return ResObj;
        }


        /// <summary>
        /// Returns a single space for null, empty or whitespace-only input, so no column is ever
        /// empty. Otherwise it replaces CR, LF, tab and form feed with spaces, and when the text
        /// exceeds maxlen it cuts to maxlen and trims. Example: "  ab\tc" with maxlen 3 becomes "
        /// ab c", is cut to "  a" and is returned as "a". Text within the limit keeps its spaces,
        /// and a maxlen of 0 or less disables the cut.
        /// </summary>
        private static String StringToStringCevir(String str, int maxlen)
        {

            if (str == null)
                return " ";

            if (String.IsNullOrEmpty(str))
                return " ";
            if (str == "" || str.Trim() == "")
                return " ";

            str = str.Replace('\r', ' ').Replace('\n', ' ').Replace('\t', ' ').Replace('\f', ' ');

             if (maxlen > 0 && str.Length > maxlen)
            {
                String str1 = str.Substring(0, maxlen);
                str = str1.Trim();
            }       

            return str;
        }

        /// <summary>
        /// "#0.00###" gives at least one integer digit, at least two and at most five decimals, and
        /// no grouping. Example: 1234.5 gives "1234.50" and 0.1234567 gives "0.12346". The only
        /// comma can come from a culture's decimal separator, and it becomes a dot, so "1234,50"
        /// turns into "1234.50".
        /// </summary>
        private static String DecimalToStringCevir(decimal sayi)
        {

            String res = string.Format("{0:#0.00###}", sayi);
            res = res.Replace(",", ".");
            return res;
        }

        /// <summary>
        /// In a custom format, "/" is the current culture's date separator, so a culture that uses
        /// dots yields dd.MM.yyyy; the Replace turns that back into dd/MM/yyyy.
        /// </summary>
        private static String DateTimeToStringCevir(DateTime tarih)
        {

            String res;

            res = string.Format("{0:dd/MM/yyyy HH:mm:ss}", tarih);

            res = res.Replace(".", "/");
            return res;
        }

        /// <summary>
        /// Walks the interfaces in the order the system lists them and returns the address of the
        /// first one that is Ethernet or is up; returns null if none qualifies.
        /// </summary>
        public static PhysicalAddress GetMacAddress()
        {
            {
                foreach (NetworkInterface nic in NetworkInterface.GetAllNetworkInterfaces())
                {
                    if (nic.NetworkInterfaceType == NetworkInterfaceType.Ethernet
                        || nic.OperationalStatus == OperationalStatus.Up)
                    {
                        return nic.GetPhysicalAddress();
                    }
                }
            }
            return null;
        }

    }

}
