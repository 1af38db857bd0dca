/*
 * Wraps a remote e-document web service for a Windows Forms client. Each public workflow first
 * gets a bearer token through GetToken. It then calls a static request method that sends a GET to
 * a path under apiURL and deserializes the JSON reply with Newtonsoft.Json into ServiceResult or
 * IssuedServiceResult. The workflows turn those replies into tab- or semicolon-separated
 * Windows-1254 files, or write document bytes into a folder, and report problems through message
 * boxes and a log file beside the executing assembly. Most workflows return 0 when data was
 * written, 1 for no data, -1 for a tagged service error, 2 for a partial download, 999 when the
 * token call fails, and -2 by default, which is what remains after a caught exception.
 * DownloadInvoice parses the same five-column tab layout that the list-file writers produce, so
 * their column order has to stay aligned.
 */
#region Kütüphaneler

using System;
using System.IO;
using System.Web;
using System.Linq;
using System.Text;
using System.Net;
using System.Xml;
using System.Security;
using System.Windows.Forms;
using System.Net.Cache;
using Newtonsoft.Json;
using System.Reflection;
using System.Linq.Expressions;
using System.Net.NetworkInformation;
using System.Collections.Specialized;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Ionic.Zip;
#endregion
namespace BrideVik
{
    /// <summary>
    /// The only fields are static: the base URL and two message captions. The instance methods are
    /// the ones that show dialogs, directly or through ShowSystemErrMessage. The static request
    /// methods only return result objects and never touch the UI.
    /// </summary>
    public class EBelgeWS
    {
        #region Classes
        /// <summary>
        /// One document entry returned by the list endpoints. Every member is a string taken as-is
        /// from JSON. The list-file writers emit saticiVknTckn, urlOid, belgeNo, tarih and url in
        /// that order as tab-separated columns.
        /// </summary>
        public class ResultListURL
        {
            public string saticiVknTckn { get; set; }
            public string urlOid { get; set; }
            public string belgeNo { get; set; }
            public string url { get; set; }
            public string tarih { get; set; }
        }
        /// <summary>
        /// Payload carried in ServiceResult.Result. The download loops read urlDataList,
        /// vknTcknList and belgeNoList by the same index, so entry i of each list must describe the
        /// same document. urlDataList usually holds Base64 file contents, decoded with
        /// Convert.FromBase64String. In the vehicle list flow, each entry is instead a JSON object
        /// for GIBAracPlaka.
        /// </summary>
        public class GibData
        {
            public List<ResultListURL> resultListURL { get; set; }
            public List<string> urlDataList { get; set; }
            public List<string> vknTcknList { get; set; }
            public List<string> belgeNoList { get; set; }
            /// <summary>
            /// One text line per document-level error. GetInvoiceListFileData and DownloadInvoice
            /// write these lines into the .tmp file that sits beside the list file.
            /// </summary>
            public List<string> belgeErrorList { get; set; }
            public string xml { get; set; }
            public string errorMessage { get; set; }
            public string errormsg { get; set; }
            public string errorcode { get; set; }
            public bool status { get; set; }
        }
        /// <summary>
        /// Common JSON envelope for GetToken and the list and data endpoints. Callers read Result
        /// only after checking that Success is true. The token filled in by the GetToken reply is
        /// sent back as a bearer header on every later request. The workflows search ErrorMessage
        /// for one of two bracketed HATA markers to choose the dialog caption.
        /// </summary>
        public class ServiceResult
        {
            public bool Success { get; set; }
            public string token { get; set; }
            public string ErrorCode { get; set; }
            public string ErrorMessage { get; set; }
            public GibData Result { get; set; }
        }
        /// <summary>
        /// Separate envelope used only by the issued-invoice endpoint. Its members are status,
        /// errorCode and errorMessage, and the rows are nested under data, so this reply cannot be
        /// read through ServiceResult.
        /// </summary>
        public class IssuedServiceResult
        {
            public bool status { get; set; }
            public string errorCode { get; set; }
            public string errorMessage { get; set; }
            public GibIssuedData data { get; set; }
        }
        /// <summary>
        /// Count and page values are deserialized as strings. The invoice rows arrive in
        /// resultListDenormalized, and GetInvoiceIssuedListFile writes one line per row.
        /// </summary>
        public class GibIssuedData
        {
            public string completeResultSetSize { get; set; }
            public List<IssuedInvoice> resultListDenormalized { get; set; }
            public string errorMessage { get; set; }
            public string totalPageCount { get; set; }
            public bool status { get; set; }
        }
        /// <summary>
        /// Every member is a string. GetInvoiceIssuedListFile runs the date members through
        /// DateTime.Parse under the current culture and passes the amount members through
        /// unchanged.
        /// </summary>
        public class IssuedInvoice
        {
            public string faturaNo { get; set; }
            public string gecerlilikTarihi { get; set; }
            public string iptalItirazTarihi { get; set; }
            public string tesisatNumarasi { get; set; }
            public string mukellefUnvan { get; set; }
            public string iptalItirazDurum { get; set; }
            public string mukellefTckn { get; set; }
            public string dovizKuru { get; set; }
            public string gonderimSekli { get; set; }
            public string duzenlenmeTarihi { get; set; }
            public string paraBirimi { get; set; }
            public string odenecekTutar { get; set; }
            public string toplamTutar { get; set; }
            public string mukellefVkn { get; set; }
            public string vergilerTutari { get; set; }
        }

        /// <summary>
        /// Vehicle record deserialized from each urlDataList string in
        /// GetOKCAkaryakitPlakaListFile. Each field that the writer uses becomes an empty string
        /// when null. secureId is deserialized but not written to the file.
        /// </summary>
        public class GIBAracPlaka
        {
            public string plaka { get; set; }
            public string ozelPlaka { get; set; }
            public string noterAdi { get; set; }
            public string tescilTarihi { get; set; }
            public string tescilDurumu { get; set; }
            public string marka { get; set; }
            public string model { get; set; }
            public string tip { get; set; }
            public string cinsAd { get; set; }
            public string silindirHacmi { get; set; }
            public string motorGucu { get; set; }
            public string azamiToplamAgirlik { get; set; }
            public string koltukSayisi { get; set; }
            public string sasiNo { get; set; }
            public string noterTarihi { get; set; }
            public string yevmiyeNo { get; set; }
            public string noterKodu { get; set; }
            public string vdKodu { get; set; }
            public string motorNo { get; set; }
            public string isNoterBelgeExist { get; set; }
            public string secureId { get; set; }

        }
        #endregion
        #region Fields
        /// <summary>
        /// Base address for every request except GetInvoiceVerification. Only GetToken accepts an
        /// override (sApiURL); every other request method always builds its URL from this value.
        /// </summary>
        private static string apiURL = "https://gib.ebelge-api.example/api/GibService";       

        #endregion
        #region Helpers
        /// <summary>
        /// Caption used for GetToken failures and for replies whose error text carries the second
        /// HATA marker. GIBMessageCaption below is used for "HATA (GIB)" replies and for
        /// ShowSystemErrMessage.
        /// </summary>
        static string ZENDARIAMessageCaption = "ZENDARIA.::e-Belge Web Servis Hata";
        static string GIBMessageCaption = "GIB.::e-Belge Web Servis Hata";
        /// <summary>
        /// Shows the exception text in a modal error box, then appends a timestamped entry with the
        /// full exception to BrideVik.log. Because the dialog comes first, the log line is written
        /// only after the user closes the box. A failure while logging is swallowed: the catch only
        /// overwrites the local message, so nothing reaches the caller.
        /// </summary>
        public void ShowSystemErrMessage(Exception exp)
        {            
            string sHataMessage = "Hata: " + exp.Message;
            // Only one level of InnerException goes into the dialog. Deeper causes appear only in
            // the logged exp.ToString() text.
            if (exp.InnerException != null)
                sHataMessage += "\r" + exp.InnerException.Message;
            MessageBox.Show(sHataMessage, GIBMessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            try
            {
                // Assembly.Location is the path of the loaded assembly file, and GetDirectoryName
                // strips the file name, so the log sits in the same folder as the assembly.
                var link = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
                string logname = System.IO.Path.Combine(link, "BrideVik.log");
                // File.AppendText creates the file when it is missing and appends otherwise, so
                // entries accumulate across runs.
                using (System.IO.StreamWriter w = System.IO.File.AppendText(logname))
                {
                    // The timestamp uses a fixed day/month/year pattern. Because '/' in a format
                    // string is the culture's date separator, the separator shown follows the
                    // current culture.
                    w.WriteLine("GIB.EBelgeWS {0} => {1}", DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss"), sHataMessage);
                    w.WriteLine(exp.ToString());
                    w.WriteLine("------------------------------------------------------------------------------------------------------------");
                    w.Flush();
                }
            }
            catch (System.Exception exp2)
            {
                sHataMessage = exp2.Message;
            }
        }
        /// <summary>
        /// Replaces every character reported by Path.GetInvalidFileNameChars with an underscore, so
        /// tax ids and document numbers can be used as file names; for example "ABC/12" becomes
        /// "ABC_12". A null input is returned unchanged. Callers apply this only to the file-name
        /// part, never to DownloadPath, so the folder's separators survive.
        /// </summary>
        private static string DosyaAdiDuzelt(string ad)
        {
            if (ad == null)
                return ad;
            foreach (char c in Path.GetInvalidFileNameChars())
                ad = ad.Replace(c, '_');
            return ad;
        }
        #endregion
        #region GibRunner
        /// <summary>
        /// Sends the account and client keys, the MAC text from GetMacAddress and vknTckn as
        /// URL-encoded query parameters to /GetToken. It returns the deserialized reply. When
        /// Success is not true it first shows a dialog with the server's error text and code. On a
        /// WebException it returns the pre-built object with Success false and ErrorCode "999".
        /// Other exception types propagate to the caller.
        /// </summary>
        public ServiceResult GetToken(
              string muhApiKey
            , string muhAdi
            , string muhVkn
            , string musAdi
            , string musZendariaKey
            , string zendariaApiScript
            , string vknTckn
            , string sApiURL = null
            )
        {
            string sHataMessage = "Kullanıcı bağlantı bilgileri hatalı veya erişim sağlanamadı!.";

            ServiceResult mGibResult = new ServiceResult();
            mGibResult.Success = false;

            try
            {
                // PhysicalAddress.ToString renders the address bytes as uppercase hex with no
                // separators, for example 001A2B3C4D5E.
                string sMacAdres = GetMacAddress().ToString();
                string sParams =
                "?muhApikey=" + HttpUtility.UrlEncode(muhApiKey) +
                "&muhAdi=" + HttpUtility.UrlEncode(muhAdi) +
                "&muhVkn=" + HttpUtility.UrlEncode(muhVkn) +
                "&musAdi=" + HttpUtility.UrlEncode(musAdi) +
                "&musZendariaKey=" + HttpUtility.UrlEncode(musZendariaKey) +
                "&musMac=" + HttpUtility.UrlEncode(sMacAdres) +
                "&zendariaApiScript=" + HttpUtility.UrlEncode(zendariaApiScript) +
                "&vknTckn=" + HttpUtility.UrlEncode(vknTckn);

                // A null sApiURL falls back to apiURL. "/GetToken" is appended directly, so a base
                // ending in a slash would produce a double slash.
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create((sApiURL ?? apiURL) + "/GetToken" + sParams);
                request.Method = "GET";
                request.ContinueTimeout = 60000;
                // The 5000 ms Timeout bounds GetResponse, so an unresponsive token service fails
                // quickly with a WebException that the catch below handles. ContinueTimeout
                // concerns only the wait for a 100-Continue reply.
                request.Timeout = 5000;
                request.ContentType = "application/x-www-form-urlencoded";
                // SecurityProtocol is process-wide. This call allows TLS 1.1 and 1.2, while most
                // other request methods also add TLS 1.0, so the allowed set depends on which
                // method ran last.
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
                // A non-success HTTP status makes GetResponse throw a WebException, which lands in
                // the catch below.
                HttpWebResponse response = (HttpWebResponse)request.GetResponse();
                string sContent = null;
                using (StreamReader sr = new StreamReader(response.GetResponseStream()))
                {
                    // The whole body is read as one JSON string before it is deserialized.
                    sContent = sr.ReadToEnd().ToString();
                    sr.Close();
                    sr.Dispose();
                }
                response.Close();

                // The deserialized object replaces the pre-built one, so on this path Success,
                // token and the error fields come entirely from the server.
                mGibResult = Newtonsoft.Json.JsonConvert.DeserializeObject<ServiceResult>(sContent);
                if (mGibResult.Success != true)
                {
                    // The server's message and code are appended on new lines to the fixed Turkish
                    // prefix, so the dialog shows both the local wording and the remote reason.
                    sHataMessage += "\r" + mGibResult.ErrorMessage + "\r" + mGibResult.ErrorCode;
                    MessageBox.Show(sHataMessage, ZENDARIAMessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                }
            }
            catch (WebException exp)
            {
                // "999" marks a transport failure. Success stays false from the initialization
                // above, so callers take their 999 return path.
                mGibResult.ErrorCode = "999";
                mGibResult.ErrorMessage = exp.Message;
                sHataMessage += "\r" + mGibResult.ErrorMessage;
                MessageBox.Show(sHataMessage, ZENDARIAMessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            return mGibResult;
        }
        /// <summary>
        /// Gets a token, calls GetInvoiceList for the period, and writes each returned
        /// ResultListURL as one tab-separated line to CSVFileName. It returns 0 when the reply
        /// succeeded, even with no rows; in that case no file is opened, so any existing file with
        /// that name is left as it was. It returns -1 after a tagged error dialog, 1 for an
        /// untagged failure, 999 when the token step failed, and -2 after an exception.
        /// </summary>
        public int GetInvoiceListFile(
              string faturaTipi
            , string CSVFileName
            , string muhApiKey
            , string muhAdi
            , string muhVkn
            , string musAdi
            , string musZendariaKey
            , string zendariaApiScript
            , string vknTckn
            , string kullaniciKodu
            , string parola
            , string muhasebeciVkn
            , string baslangicTarihi
            , string bitisTarihi
            )
        {
            int nReturn = -2; // exception

            // The token is requested for vknTckn. A null reply gives -2, and a reply without
            // Success gives 999 after GetToken has already shown its own dialog.
            ServiceResult mGibAuth = GetToken(muhApiKey, muhAdi, muhVkn, musAdi, musZendariaKey, zendariaApiScript, vknTckn);
            if (mGibAuth == null)
                return nReturn;
            else if (mGibAuth.Success != true)
                return 999;

            try
            {
                // The list reply overwrites mGibAuth, so the token is not kept once this call
                // returns.
                mGibAuth = GetInvoiceList(mGibAuth.token, faturaTipi, kullaniciKodu, parola, muhasebeciVkn, vknTckn, baslangicTarihi, bitisTarihi);
                if (mGibAuth.Success == true && mGibAuth.Result != null)
                {
                    if (mGibAuth.Result.resultListURL != null && mGibAuth.Result.resultListURL.Count > 0)
                    {
                        // Windows-1254 is the Turkish single-byte code page; DownloadInvoice reads
                        // the file back with the same encoding. Passing false for append truncates
                        // any existing file.
                        TextWriter tw = new StreamWriter(CSVFileName, false, Encoding.GetEncoding("windows-1254"));
                        foreach (ResultListURL item in mGibAuth.Result.resultListURL)
                        {
                            string saticivkntckn = string.Empty;
                            // Carriage return, line feed, tab and form feed become spaces, and the
                            // ends are trimmed, so a value cannot split a line or add a column;
                            // for example "12345\r\n" becomes "12345".
                            if (item.saticiVknTckn != null && item.saticiVknTckn != "")
                                saticivkntckn = item.saticiVknTckn.Replace('\r', ' ').Replace('\n', ' ').Replace('\t', ' ').Replace('\f', ' ').Trim();
                            // For EFatSatici the first column is always the requested vknTckn
                            // rather than the value in the item.
                            if (faturaTipi == "EFatSatici")
                                saticivkntckn = vknTckn;
                            string oidn = string.Empty;
                            if (item.urlOid != null && item.urlOid != "")
                                oidn = item.urlOid.Replace('\r', ' ').Replace('\n', ' ').Replace('\t', ' ').Replace('\f', ' ').Trim();
                            else
                                oidn = "-";
                            string belgeno = item.belgeNo.Replace('\r', ' ').Replace('\n', ' ').Replace('\t', ' ').Replace('\f', ' ').Trim();
                            string url = string.Empty;
                            if (item.url != null && item.url != "")
                                url = item.url.Replace('\r', ' ').Replace('\n', ' ').Replace('\t', ' ').Replace('\f', ' ').Trim();

                            // Columns are seller id, oid, document number, date and url, each
                            // followed by a tab. Because of the trailing tab, a line splits into
                            // six fields with an empty last one, e.g. "111\t-\tA1\td\tu\t".
                            string satir = saticivkntckn + "\t" + oidn + "\t" + belgeno + "\t" + item.tarih + "\t" + url + "\t";
                            tw.WriteLine(satir);
                            // Flushing after each line pushes rows to disk as they are written, so
                            // rows written before a later exception remain in the file.
                            tw.Flush();
                        }
                        tw.Close();
                    }
                    nReturn = 0;
                }
                else
                {
                    // An error containing "HATA (GIB)" is shown with the GIB caption and the other
                    // marker with the second caption; both give -1. A failure with neither marker,
                    // such as a transport error caught inside GetInvoiceList, is reported as 1 (no
                    // data) without a dialog.
                    if (!string.IsNullOrEmpty(mGibAuth.ErrorMessage) && mGibAuth.ErrorMessage.Contains("HATA (GIB)"))
                    {
                        nReturn = -1;
                        MessageBox.Show(mGibAuth.ErrorMessage + " (" + mGibAuth.ErrorCode + ")", GIBMessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                    else if (!string.IsNullOrEmpty(mGibAuth.ErrorMessage) && mGibAuth.ErrorMessage.Contains("HATA (ZENDARIA)"))
                    {
                        nReturn = -1;
                        MessageBox.Show(mGibAuth.ErrorMessage + " (" + mGibAuth.ErrorCode + ")", ZENDARIAMessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                    else
                        nReturn = 1;   // veri yok
                }
            }
            catch (Exception exp)
            {
                // nReturn is set only after the file is closed, so an exception during the write
                // leaves -2.
                ShowSystemErrMessage(exp);
            }

            return nReturn;
        }
        /// <summary>
        /// Makes one GetInvoiceListWithData call and writes the same five-column list file. It then
        /// saves documents into DownloadPath in two ways: by downloading each item's url directly
        /// when it has an oid and isServerDownload is "false", and by decoding the Base64 contents
        /// the server returned in urlDataList. The return value depends on the number of files
        /// saved (0 when at least one, otherwise 1). A reply without Success also gives 1 and,
        /// unlike GetInvoiceListFile, shows no dialog.
        /// </summary>
        public int GetInvoiceListFileData(
              string faturaTipi
            , string CSVFileName
            , string muhApiKey
            , string muhAdi
            , string muhVkn
            , string musAdi
            , string musZendariaKey
            , string zendariaApiScript
            , string vknTckn
            , string kullaniciKodu
            , string parola
            , string muhasebeciVkn
            , string baslangicTarihi
            , string bitisTarihi
            , string DownloadPath
            , string isServerDownload
            )
        {
            int nReturn = -2; // exception

            ServiceResult mGibAuth = GetToken(muhApiKey, muhAdi, muhVkn, musAdi, musZendariaKey, zendariaApiScript, vknTckn);
            if (mGibAuth == null)
                return nReturn;
            else if (mGibAuth.Success != true)
                return 999;

            try
            {
                int nDownloadCount = 0;
                // isServerDownload stays a string and is compared below with the literal "false",
                // so any other text, including "False", counts as server-side download.
                mGibAuth = GetInvoiceListWithData(mGibAuth.token, faturaTipi, kullaniciKodu, parola, muhasebeciVkn, vknTckn, baslangicTarihi, bitisTarihi, isServerDownload);
                if (mGibAuth.Success == true)
                {
                    if (mGibAuth.Result.resultListURL.Count > 0)
                    {
                        TextWriter tw = new StreamWriter(CSVFileName, false, Encoding.GetEncoding("windows-1254"));
                        foreach (ResultListURL item in mGibAuth.Result.resultListURL)
                        {
                            // All four fields are sanitized the same way as in GetInvoiceListFile.
                            // However, an empty urlOid is written as an empty string here rather
                            // than "-".
                            string saticivkntckn = item.saticiVknTckn.Replace('\r', ' ').Replace('\n', ' ').Replace('\t', ' ').Replace('\f', ' ').Trim();
                            string oidn = item.urlOid.Replace('\r', ' ').Replace('\n', ' ').Replace('\t', ' ').Replace('\f', ' ').Trim();
                            string belgeno = item.belgeNo.Replace('\r', ' ').Replace('\n', ' ').Replace('\t', ' ').Replace('\f', ' ').Trim();
                            string url = item.url.Replace('\r', ' ').Replace('\n', ' ').Replace('\t', ' ').Replace('\f', ' ').Trim();

                            string satir = saticivkntckn + "\t" + oidn + "\t" + belgeno + "\t" + item.tarih + "\t" + url + "\t";
                            tw.WriteLine(satir);
                            tw.Flush();
                        }
                        tw.Close();

                        foreach (ResultListURL item in mGibAuth.Result.resultListURL)
                        {
                            // Direct download happens only for items with an oid, and only when
                            // the caller asked for client-side downloading. Other items are
                            // covered only if the server placed their contents in urlDataList.
                            if (!string.IsNullOrEmpty(item.urlOid) && isServerDownload == "false")
                            {
                                using (WebClient client = new WebClient())
                                {
                                    // DownloadData loads the whole body into memory. A failure
                                    // throws out of this loop into the outer catch, stopping the
                                    // remaining downloads and leaving nReturn at -2.
                                    byte[] data = client.DownloadData(item.url);
                                    // The bytes are decoded as UTF-8 only to sniff the type. The
                                    // checks run in order and a later match overwrites an earlier
                                    // one. For example, a body that contains "<?xml" and also
                                    // starts with "<html" gets ".htm", and a body matching nothing
                                    // is saved with no extension.
                                    var fileContent = Encoding.UTF8.GetString(data);
                                    string fileext = "";
                                    if (fileContent.Contains("<?xml") || fileContent.Contains("<Invoice") || fileContent.Contains("<CreditNote"))
                                        fileext = ".xml";
                                    // The PDF test requires the decoded text both to start with
                                    // %PDF and to end exactly with %%EOF.
                                    if (fileContent.StartsWith("%PDF") && fileContent.EndsWith("%%EOF"))
                                        fileext = ".pdf";
                                    if (fileContent.StartsWith("PK"))
                                        fileext = ".zip";
                                    if (fileContent.StartsWith("<HTML") || fileContent.StartsWith("<html") || fileContent.Contains("<!DOCTYPE html>"))
                                        fileext = ".htm";

                                    // The name is seller id, underscore, document number and
                                    // extension, e.g. DownloadPath + "\111_A1.xml".
                                    // File.WriteAllBytes overwrites an existing file of the same
                                    // name.
                                    string fname = DownloadPath + "\\" + DosyaAdiDuzelt(item.saticiVknTckn + "_" + item.belgeNo + fileext);
                                    File.WriteAllBytes(fname, data);
                                    nDownloadCount++;
                                }
                            }
                        }

                        if (mGibAuth.Result.urlDataList.Count > 0)
                        {
                            // Entry urlNo of urlDataList is named from vknTcknList[urlNo] and
                            // belgeNoList[urlNo], which relies on the three server lists being
                            // parallel and of equal length.
                            for (int urlNo = 0; urlNo < mGibAuth.Result.urlDataList.Count; urlNo++)
                            {
                                // Text that is not valid Base64 throws a FormatException, which
                                // ends the run through the outer catch with -2.
                                var data = Convert.FromBase64String(mGibAuth.Result.urlDataList[urlNo]);
                                string fileContent = Encoding.UTF8.GetString(data);
                                string fileext = "";
                                if (fileContent.Contains("<?xml") || fileContent.Contains("<Invoice") || fileContent.Contains("<CreditNote"))
                                    fileext = ".xml";
                                if (fileContent.StartsWith("%PDF") && fileContent.EndsWith("%%EOF"))
                                    fileext = ".pdf";
                                if (fileContent.StartsWith("PK"))
                                    fileext = ".zip";
                                if (fileContent.StartsWith("<HTML") || fileContent.StartsWith("<html") || fileContent.Contains("<!DOCTYPE html>"))
                                    fileext = ".htm";

                                string fname = DownloadPath + "\\" + DosyaAdiDuzelt(mGibAuth.Result.vknTcknList[urlNo] + "_" + mGibAuth.Result.belgeNoList[urlNo] + fileext);
                                File.WriteAllBytes(fname, data);
                                nDownloadCount++;
                            }
                        }

                        // belge hata listesi
                        if (mGibAuth.Result.belgeErrorList.Count > 0)
                        {
                            // Each error is written followed by "\n" to CSVFileName with ".csv"
                            // replaced by ".tmp", overwriting that file. CSVFileName must contain
                            // ".csv"; otherwise the two names are the same and the error text
                            // replaces the list file. This block runs only when the list had rows.
                            string filecontent = "";
                            foreach (var item in mGibAuth.Result.belgeErrorList)
                            {
                                filecontent += item + "\n";
                            }
                            string fileName = CSVFileName.Replace(".csv", ".tmp");
                            File.WriteAllText(fileName, filecontent);
                        }
                    }
                    // A list file with rows but no saved documents still returns 1.
                    if (nDownloadCount > 0)
                        nReturn = 0;
                    else
                        nReturn = 1;   // veri yok
                }
                else
                {
                    // A reply without Success returns 1 and shows no dialog, whatever error text
                    // it carries.
                    nReturn = 1;   // veri yok
                }
            }
            catch (Exception exp)
            {
                ShowSystemErrMessage(exp);
            }

            return nReturn;
        }
        /// <summary>
        /// Sends the URL-encoded parameters with the bearer token and returns the deserialized
        /// reply. The two EFat types go to /GetEFatInvoiceList and every other value goes to
        /// /GetInvoiceList. Any exception, including a failed deserialization, yields Success false
        /// with ErrorCode "999" and the exception message.
        /// </summary>
        public static ServiceResult GetInvoiceList(
              string token
            , string faturaTipi
            , string kullaniciKodu
            , string parola
            , string muhasebeciVkn
            , string vknTckn
            , string baslangicTarihi
            , string bitisTarihi
            )
        {
            ServiceResult mServiceResult = new ServiceResult();
            mServiceResult.Success = false;

            try
            {
                string sParams =
                "?faturaTipi=" + HttpUtility.UrlEncode(faturaTipi) +
                "&kullaniciKodu=" + HttpUtility.UrlEncode(kullaniciKodu) +
                "&parola=" + HttpUtility.UrlEncode(parola) +
                "&muhasebeciVkn=" + HttpUtility.UrlEncode(muhasebeciVkn) +
                "&vknTckn=" + HttpUtility.UrlEncode(vknTckn) +
                "&baslangicTarihi=" + HttpUtility.UrlEncode(baslangicTarihi) +
                "&bitisTarihi=" + HttpUtility.UrlEncode(bitisTarihi);

                string AdrPath = "/GetInvoiceList";
                // The match is exact and case-sensitive, so "efatsatici" goes to the general path.
                if (faturaTipi == "EFatSatici" || faturaTipi == "EFatAlici")
                    AdrPath = "/GetEFatInvoiceList";

                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(apiURL + AdrPath + sParams);
                request.Method = "GET";
                // The reply is allowed up to 120000 ms, i.e. two minutes.
                request.ContinueTimeout = 120000;
                request.Timeout = 120000;
                request.ContentType = "application/x-www-form-urlencoded";
                WebHeaderCollection myWebHeaderCollection = new WebHeaderCollection();
                // WebHeaderCollection.Add(string) takes the "name: value" form and splits it at
                // the colon, producing an Authorization header with value "Bearer " + token.
                myWebHeaderCollection.Add("Authorization: Bearer " + token);
                // Assigning Headers replaces the request's entire header collection with this one.
                request.Headers = myWebHeaderCollection;
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
                HttpWebResponse response = (HttpWebResponse)request.GetResponse();
                string sContent = "";
                using (StreamReader sr = new StreamReader(response.GetResponseStream()))
                {
                    sContent = sr.ReadToEnd().ToString();
                    sr.Close();
                    sr.Dispose();
                }
                response.Close();

                // On success every field comes from the server. The Success false set above
                // survives only if the server omits the field or sends false.
                mServiceResult = Newtonsoft.Json.JsonConvert.DeserializeObject<ServiceResult>(sContent);
            }
            catch (Exception exp)
            {
                mServiceResult.ErrorCode = "999";
                mServiceResult.ErrorMessage = exp.Message;
            }
            return mServiceResult;
        }
        /// <summary>
        /// Makes a single request with sayfaSayisi 0 and sayfaBoyutu 500; this method requests no
        /// further pages. Only kullaniciKodu and parola are URL-encoded. muhasebeciVkn, the
        /// recipient ids and the dates are inserted as given, so they must already be URL-safe. Any
        /// exception gives errorCode "999" with status false.
        /// </summary>
        public static IssuedServiceResult GetInvoiceIssuedList(
              string token
            , string kullaniciKodu
            , string parola
            , string muhasebeciVkn
            , string aliciVkn
            , string aliciTckn
            , string baslangicTarihi
            , string bitisTarihi
            )
        {
            IssuedServiceResult mServiceResult = new IssuedServiceResult();
            mServiceResult.status = false;

            // tek seferde alınacak max gelen fatura sayısı
            int nsayfaSayisi = 0;
            // Sets the requested page size to 500 per call; see the existing comment above about
            // the maximum per request.
            int nsayfaBoyutu = 500;
            
            try
            {
                string spara = "";
                // A recipient id is added only when it is non-blank after trimming. A null
                // aliciVkn or aliciTckn throws a NullReferenceException here, which the catch
                // turns into errorCode "999".
                if (aliciVkn.Trim()!="")
                    spara = "&aliciVkn=" + aliciVkn;
                if (aliciTckn.Trim() != "")
                    spara = spara + "&aliciTckn=" + aliciTckn;

                string sParams =
                "?kullaniciKodu=" + HttpUtility.UrlEncode(kullaniciKodu) +
                "&parola=" + HttpUtility.UrlEncode(parola) +
                "&muhasebeciVkn=" + muhasebeciVkn +
                 spara +
                "&baslangicTarihi=" + baslangicTarihi +
                "&bitisTarihi=" + bitisTarihi +
                "&sayfaSayisi=" + nsayfaSayisi.ToString() +
                "&sayfaBoyutu=" + nsayfaBoyutu.ToString();

                // The path is fixed to /GetInvoiceIssued with no switch by invoice type; the
                // timeouts allow one minute.
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(apiURL + "/GetInvoiceIssued" + sParams);
                request.Method = "GET";
                request.ContinueTimeout = 60000;
                request.Timeout = 60000;
                request.ContentType = "application/x-www-form-urlencoded";
                WebHeaderCollection myWebHeaderCollection = new WebHeaderCollection();
                myWebHeaderCollection.Add("Authorization: Bearer " + token);
                request.Headers = myWebHeaderCollection;
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
                HttpWebResponse response = (HttpWebResponse)request.GetResponse();
                string sContent = "";
                using (StreamReader sr = new StreamReader(response.GetResponseStream()))
                {
                    sContent = sr.ReadToEnd().ToString();
                    sr.Close();
                    sr.Dispose();
                }
                response.Close();

                mServiceResult = Newtonsoft.Json.JsonConvert.DeserializeObject<IssuedServiceResult>(sContent);
            }
            catch (Exception exp)
            {
                mServiceResult.errorCode = "999";
                mServiceResult.errorMessage = exp.Message;
            }
            return mServiceResult;
        }

        /// <summary>
        /// Sends one request to /GetInvoiceListWithData whatever faturaTipi is. The reply can carry
        /// Base64 document bodies in urlDataList, and the 300000 ms (five minute) timeout allows
        /// for that. Only kullaniciKodu and parola are URL-encoded; the other values go into the
        /// query as given. Exceptions produce ErrorCode "999".
        /// </summary>
        public static ServiceResult GetInvoiceListWithData(
              string token
            , string faturaTipi
            , string kullaniciKodu
            , string parola
            , string muhasebeciVkn
            , string vknTckn
            , string baslangicTarihi
            , string bitisTarihi
            , string isServerDownload
            )
        {
            ServiceResult mServiceResult = new ServiceResult();
            mServiceResult.Success = false;

            try
            {
                string sParams =
                "?faturaTipi=" + faturaTipi +
                "&kullaniciKodu=" + HttpUtility.UrlEncode(kullaniciKodu) +
                "&parola=" + HttpUtility.UrlEncode(parola) +
                "&muhasebeciVkn=" + muhasebeciVkn +
                "&vknTckn=" + vknTckn +
                "&baslangicTarihi=" + baslangicTarihi +
                "&bitisTarihi=" + bitisTarihi +
                "&isServerDownload=" + isServerDownload;

                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(apiURL + "/GetInvoiceListWithData" + sParams);
                request.Method = "GET";
                request.Timeout = 300000;
                request.ContinueTimeout = 300000;
                request.ContentType = "application/x-www-form-urlencoded";
                WebHeaderCollection myWebHeaderCollection = new WebHeaderCollection();
                myWebHeaderCollection.Add("Authorization: Bearer " + token);
                request.Headers = myWebHeaderCollection;
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
                HttpWebResponse response = (HttpWebResponse)request.GetResponse();
                var sContent = "";
                using (StreamReader sr = new StreamReader(response.GetResponseStream()))
                {
                    sContent = sr.ReadToEnd().ToString();
                    sr.Close();
                    sr.Dispose();
                }
                response.Close();

                mServiceResult = Newtonsoft.Json.JsonConvert.DeserializeObject<ServiceResult>(sContent);
            }
            catch (Exception exp)
            {
                mServiceResult.ErrorCode = "999";
                mServiceResult.ErrorMessage = exp.Message;
            }
            return mServiceResult;
        }

        /// <summary>
        /// Reads the tab-separated list file back. Rows with an oid other than "-", when
        /// isServerDownload is "false", are downloaded directly one by one, and each failure is
        /// appended to the .tmp file with its error text. All other rows are gathered into
        /// tab-joined strings and sent in one GetInvoiceData call, and the contents that call
        /// returns are saved. It returns 0 or 1 by saved-file count, 2 when the server call failed
        /// without a marker after some direct downloads, and -1 after a tagged error dialog.
        /// </summary>
        public int DownloadInvoice(
              string faturaTipi
            , string CSVFileName
            , string muhApiKey
            , string muhAdi
            , string muhVkn
            , string musAdi
            , string musZendariaKey
            , string zendariaApiScript
            , string vknTckn
            , string kullaniciKodu
            , string parola
            , string muhasebeciVkn
            , string DownloadPath
            , string isServerDownload
            )
        {
            int nReturn = -2; // exception

            ServiceResult mGibAuth = GetToken(muhApiKey, muhAdi, muhVkn, musAdi, musZendariaKey, zendariaApiScript, vknTckn);
            if (mGibAuth == null)
                return nReturn;
            else if (mGibAuth.Success != true)   
                return 999;

            // The failure file is CSVFileName with ".csv" replaced by ".tmp". This method only
            // appends to it and never clears it, so entries build up over repeated runs.
            string failfname = CSVFileName.Replace(".csv", ".tmp");
            try
            {
                int nDownloadCount = 0;
                int nServerDownloadCount = 0;
                string sPara_saticivkntckn = "";
                string sPara_belgeno = "";
                string sPara_oid = "";
                string sPara_url = "";

                // The whole file is read at once with the same Windows-1254 encoding the list
                // writers use.
                string[] lines = File.ReadAllLines(CSVFileName, Encoding.GetEncoding("windows-1254"));
                foreach (string line in lines)
                {
                    string[] fields = line.Split('\t');
                    // Lines with fewer than four fields are skipped. A line written by the list
                    // writers splits into six fields because of its trailing tab, e.g.
                    // ["111","-","A1","d","u",""].
                    if (fields.Count() < 4)
                    {
                        continue;
                    }
                    string saticivkntckn = fields[0];
                    string oidn = fields[1];
                    string belgeno = fields[2];
                    string tarih = fields[3];
                    string url = fields[4];

                    // A row whose oid is "-", or any row when isServerDownload is not exactly
                    // "false", goes to the server batch below.
                    if (oidn != "-" && isServerDownload == "false")
                    {
                        // The per-row try keeps one failed download from stopping the rest. The
                        // failing row is recorded in the .tmp file, and the loop moves on.
                        try
                        {
                            // The client is built with the row URL and 10000, and its Timeout is
                            // set to 10000 as well.
                            using (var client = new ExtendedWebClient(url, 10000))
                            {
                                client.Timeout = 10000;

                                byte[] data = client.DownloadData(url);
                                var fileContent = Encoding.UTF8.GetString(data);
                                string fileext = "";
                                if (fileContent.Contains("<?xml") || fileContent.Contains("<Invoice") || fileContent.Contains("<CreditNote"))
                                    fileext = ".xml";
                                if (fileContent.StartsWith("%PDF") && fileContent.EndsWith("%%EOF"))
                                    fileext = ".pdf";
                                if (fileContent.StartsWith("PK"))
                                    fileext = ".zip";
                                // Here the HTML test is case-insensitive through ToUpper and the
                                // extension is ".html", while GetInvoiceListFileData writes
                                // ".htm". The same document can therefore be saved under different
                                // names by the two flows.
                                if (fileContent.ToUpper().StartsWith("<HTML") || fileContent.ToUpper().StartsWith("<!DOCTYPE HTML>") || fileContent.ToUpper().Contains("<!DOCTYPE HTML>"))
                                    fileext = ".html";

                                string fname = DownloadPath + "\\" + DosyaAdiDuzelt(saticivkntckn + "_" + belgeno + fileext);
                                File.WriteAllBytes(fname, data);
                                nDownloadCount++;
                            }
                        }
                        catch (Exception exp)
                        {
                            // The failure line repeats the five list columns, adds the exception
                            // message as a sixth and ends with CRLF, so it has the same leading
                            // layout as the list file.
                            var filecontent = saticivkntckn + "\t" + oidn + "\t" + belgeno + "\t" + tarih + "\t" + url + "\t" + exp.Message + "\r\n";
                            File.AppendAllText(failfname, filecontent, Encoding.GetEncoding("windows-1254"));
                        }
                    }
                    else
                    {
                        string sPara = "";
                        if (nServerDownloadCount > 0)
                            sPara = "\t";

                        sPara_saticivkntckn += sPara + saticivkntckn;
                        sPara_belgeno += sPara + belgeno;
                        sPara_oid += sPara + oidn;
                        sPara_url += sPara + url;
                        nServerDownloadCount++;
                    }

                }
                // All collected rows go to the server in one request; nothing is sent when every
                // row was handled by direct download.
                if (nServerDownloadCount > 0)
                {
                    // mGibAuth is replaced by the data reply, so the token is not used again after
                    // this call.
                    mGibAuth = GetInvoiceData(mGibAuth.token, faturaTipi, kullaniciKodu, parola, sPara_saticivkntckn, sPara_belgeno, sPara_oid, sPara_url, isServerDownload);
                    if (mGibAuth.Success == true)
                    {
                        if (mGibAuth.Result.urlDataList.Count > 0)
                        {
                            for (int urlNo = 0; urlNo < mGibAuth.Result.urlDataList.Count; urlNo++)
                            {
                                var data = Convert.FromBase64String(mGibAuth.Result.urlDataList[urlNo]);
                                string fileContent = Encoding.UTF8.GetString(data);
                                string fileext = "";
                                if (fileContent.Contains("<?xml") || fileContent.Contains("<Invoice") || fileContent.Contains("<CreditNote"))
                                    fileext = ".xml";
                                if (fileContent.StartsWith("%PDF") && fileContent.EndsWith("%%EOF"))
                                    fileext = ".pdf";
                                if (fileContent.StartsWith("PK"))
                                    fileext = ".zip";
                                if (fileContent.ToUpper().StartsWith("<HTML") || fileContent.ToUpper().StartsWith("<!DOCTYPE HTML>") || fileContent.ToUpper().Contains("<!DOCTYPE HTML>"))
                                    fileext = ".html";

                                // The default name comes from the server's parallel lists. For
                                // EFatAlici, both parts come from the urlNo-th collected row; for
                                // EFatSatici, the seller id comes from the server and the number
                                // from the collected row. Example: collected belgeno "A1\tA2" with
                                // urlNo 1 gives "A2". This assumes urlDataList follows the order
                                // of the collected rows.
                                string fname = DownloadPath + "\\" + DosyaAdiDuzelt(mGibAuth.Result.vknTcknList[urlNo] + "_" + mGibAuth.Result.belgeNoList[urlNo] + fileext);

                                if (faturaTipi == "EFatAlici")
                                    fname = DownloadPath + "\\" + DosyaAdiDuzelt(sPara_saticivkntckn.Split('\t')[urlNo] + "_" + sPara_belgeno.Split('\t')[urlNo] + fileext);
                                if (faturaTipi == "EFatSatici")
                                    fname = DownloadPath + "\\" + DosyaAdiDuzelt(mGibAuth.Result.vknTcknList[urlNo] + "_" + sPara_belgeno.Split('\t')[urlNo] + fileext);

                                File.WriteAllBytes(fname, data);
                                nDownloadCount++;
                            }
                        }
                    }
                    else
                    {
                        // A tagged error shows a dialog and returns -1 at once. That skips
                        // appending belgeErrorList and the final count check.
                        if (!string.IsNullOrEmpty(mGibAuth.ErrorMessage) && mGibAuth.ErrorMessage.Contains("HATA (GIB)"))
                        {                            
                            nReturn = -1;
                            MessageBox.Show(mGibAuth.ErrorMessage + " (" + mGibAuth.ErrorCode + ")", GIBMessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            return nReturn;                            
                        }
                        else if (!string.IsNullOrEmpty(mGibAuth.ErrorMessage) && mGibAuth.ErrorMessage.Contains("HATA (ZENDARIA)"))
                        {
                            nReturn = -1;
                            MessageBox.Show(mGibAuth.ErrorMessage + " (" + mGibAuth.ErrorCode + ")", ZENDARIAMessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);                            
                            return nReturn;
                        }
                        else if (nDownloadCount > 0)
                            nReturn = 2;   // veri kısmi geldi ekran mesajı verilecek yani retrun => 0
                    }
                    // Server-side document errors are appended, CRLF-terminated, to the same .tmp
                    // file that holds the direct-download failures.
                    if (mGibAuth.Result != null && mGibAuth.Result.belgeErrorList.Count > 0)
                    {
                        string filecontent = "";
                        foreach (var item in mGibAuth.Result.belgeErrorList)
                        {
                            filecontent += item + "\r\n";
                        }
                        File.AppendAllText(failfname, filecontent, Encoding.GetEncoding("windows-1254"));
                    }
                }
                // A 2 is returned as is. Otherwise any saved file, from either path, gives 0 and
                // none gives 1.
                if (nReturn == 2)
                    return nReturn;
                if (nDownloadCount > 0)
                    nReturn = 0;
                else
                    nReturn = 1;   // veri yok
            }
            catch (Exception exp)
            {
                ShowSystemErrMessage(exp);
            }

            return nReturn;
        }
        /// <summary>
        /// Sends the batch in request headers rather than in the query string. The two EFat types
        /// use /GetEFatInvoiceData and send only the oid list, as invoiceUUID. Other types send the
        /// seller, number, oid and url lists. The credentials, isServerDownload and faturaTipi
        /// always travel as headers. Exceptions give ErrorCode "-999" here, unlike the "999" used
        /// by the other request methods.
        /// </summary>
        public static ServiceResult GetInvoiceData(
              string token
            , string faturaTipi
            , string kullaniciKodu
            , string parola
            , string saticiVknTcknList
            , string belgeNoList
            , string oidList
            , string urlList
            , string isServerDownload
            )
        {
            ServiceResult mServiceResult = new ServiceResult();
            mServiceResult.Success = false;

            try
            {
                string AdrPath = "/GetInvoiceData";
                if (faturaTipi == "EFatSatici" || faturaTipi == "EFatAlici")
                    AdrPath = "/GetEFatInvoiceData";

                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(apiURL + AdrPath);
                request.Method = "GET";
                // Count() on a string counts characters, so the timeout grows with the length of
                // the joined seller text. For example, "1234567890\t1234567890" has 21 characters
                // and gives 210000 ms, while an empty string gives 0.
                request.Timeout = saticiVknTcknList.Count() * 10000;
                request.ContinueTimeout = saticiVknTcknList.Count() * 10000;
                request.ContentType = "application/x-www-form-urlencoded";
                WebHeaderCollection myWebHeaderCollection = new WebHeaderCollection();
                myWebHeaderCollection.Add("Authorization: Bearer " + token);
                myWebHeaderCollection.Add("kullaniciKodu", kullaniciKodu);
                myWebHeaderCollection.Add("parola", parola);
                if (faturaTipi == "EFatSatici" || faturaTipi == "EFatAlici")
                {
                    myWebHeaderCollection.Add("invoiceUUID", oidList);
                }
                else
                {
                    myWebHeaderCollection.Add("saticiVknTcknList", saticiVknTcknList);
                    myWebHeaderCollection.Add("belgeNoList", belgeNoList);
                    myWebHeaderCollection.Add("oidList", oidList);
                    myWebHeaderCollection.Add("urlList", urlList);
                }
                myWebHeaderCollection.Add("isServerDownload", isServerDownload);
                myWebHeaderCollection.Add("faturaTipi", faturaTipi);

                request.Headers = myWebHeaderCollection;
                // Like GetToken, this request allows only TLS 1.1 and 1.2 for the process.
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
                HttpWebResponse response = (HttpWebResponse)request.GetResponse();
                string sContent = "";
                using (StreamReader sr = new StreamReader(response.GetResponseStream()))
                {
                    sContent = sr.ReadToEnd().ToString();
                    sr.Close();
                    sr.Dispose();
                }
                response.Close();

                mServiceResult = Newtonsoft.Json.JsonConvert.DeserializeObject<ServiceResult>(sContent);
            }
            catch (Exception exp)
            {
                mServiceResult.ErrorCode = "-999";
                mServiceResult.ErrorMessage = exp.Message;
            }
            return mServiceResult;
        }
        #endregion
        #region GibIssuedRunner

        /// <summary>
        /// Chooses the recipient id by VknTcknType, gets a token for it and makes one
        /// GetInvoiceIssuedList call. Each returned invoice becomes a semicolon-separated line of
        /// 15 fields in CSVFileName. Return codes follow GetInvoiceListFile: 0 on success even with
        /// no rows (no file is written then), -1 after a tagged dialog, 1 for an untagged failure,
        /// 999 for a token failure and -2 after an exception.
        /// </summary>
        public int GetInvoiceIssuedListFile(
              string CSVFileName
            , string muhApiKey
            , string muhAdi
            , string muhVkn
            , string musAdi
            , string musZendariaKey
            , string zendariaApiScript
            , string VknTcknType
            , string aliciVkn
            , string aliciTckn
            , string kullaniciKodu
            , string parola
            , string muhasebeciVkn
            , string baslangicTarihi
            , string bitisTarihi
            )
        {
            int nReturn = -2; // exception

            string vkntckn = "";
            // Only the exact text "10" selects aliciVkn; any other value, including null, selects
            // aliciTckn.
            if (VknTcknType == "10")
                vkntckn = aliciVkn;
            else
                vkntckn = aliciTckn;

            ServiceResult mGibAuth = GetToken(muhApiKey, muhAdi, muhVkn, musAdi, musZendariaKey, zendariaApiScript, vkntckn);
            if (mGibAuth == null)
                return nReturn;
            else if (mGibAuth.Success != true)
                return 999;

            IssuedServiceResult mGibIssued = new IssuedServiceResult();
            try
            {
                // Both recipient ids are passed on. GetInvoiceIssuedList adds to the query
                // whichever of them is non-blank.
                mGibIssued = GetInvoiceIssuedList(mGibAuth.token, kullaniciKodu, parola, muhasebeciVkn, aliciVkn, aliciTckn, baslangicTarihi, bitisTarihi);
                if (mGibIssued.status == true)
                {
                    // Any missing level of the reply (data, its row list, or an empty list) leaves
                    // the file unwritten while still returning 0.
                    if (mGibIssued.data != null && mGibIssued.data.resultListDenormalized != null && mGibIssued.data.resultListDenormalized.Count > 0)
                    {
                        TextWriter tw = new StreamWriter(CSVFileName, false, Encoding.GetEncoding("windows-1254"));
                        foreach (IssuedInvoice item in mGibIssued.data.resultListDenormalized)
                        {
                            // Only the title is sanitized against tabs and line breaks. The fields
                            // are separated by ';', so a semicolon inside any value adds a column.
                            string mukellefUnvan = item.mukellefUnvan.Replace('\r', ' ').Replace('\n', ' ').Replace('\t', ' ').Replace('\f', ' ').Trim();

                            string mukellefVkn = "";
                            if (item.mukellefVkn != null)
                                mukellefVkn = item.mukellefVkn.Trim();
                            // The TCKN is used only when the VKN is null or blank after trimming,
                            // and it is written untrimmed.
                            if (mukellefVkn == "" && item.mukellefTckn != null && item.mukellefTckn.Length > 0)
                                mukellefVkn = item.mukellefTckn;
                            string faturaNo = item.faturaNo;

                            // Dots become spaces before parsing, so text in day.month.year form is
                            // handed to DateTime.Parse as space-separated parts and interpreted
                            // under the current culture. A parse failure throws into the outer
                            // catch, ending the run with -2.
                            string duzTar = item.duzenlenmeTarihi.Replace('.', ' ').Trim();
                            // In the {0:dd/MM/yyyy} pattern, '/' is the culture's date separator.
                            // The Replace calls below turn '-', ' ', '.' and ':' into '/', so the
                            // column always uses slashes whatever the culture.
                            string duzenlenmeTarihi = string.Format("{0:dd/MM/yyyy}", DateTime.Parse(duzTar));
                            if (duzenlenmeTarihi.Contains("-")) duzenlenmeTarihi = duzenlenmeTarihi.Replace('-', '/');
                            if (duzenlenmeTarihi.Contains(" ")) duzenlenmeTarihi = duzenlenmeTarihi.Replace(' ', '/');
                            if (duzenlenmeTarihi.Contains(".")) duzenlenmeTarihi = duzenlenmeTarihi.Replace('.', '/');
                            if (duzenlenmeTarihi.Contains(":")) duzenlenmeTarihi = duzenlenmeTarihi.Replace(':', '/');
                            // The same text is parsed a second time for the time part. In
                            // HH:mm:ss, ':' is the culture's time separator, and it is not
                            // normalized.
                            string duzenlenmeSaati = string.Format("{0:HH:mm:ss}", DateTime.Parse(duzTar));

                            string toplamTutar = item.toplamTutar;
                            string odenecekTutar = item.odenecekTutar;
                            string vergilerTutari = item.vergilerTutari;
                            string paraBirimi = item.paraBirimi;
                            string tesisatNumarasi = item.tesisatNumarasi;
                            string gonderimSekli = item.gonderimSekli;
                            string dovizKuru = item.dovizKuru;
                            // Unlike the issue date, gecerlilikTarihi is parsed without replacing
                            // dots, and its slashes are not normalized. A null value makes
                            // DateTime.Parse throw, ending the run with -2.
                            string gecerlilikTarihi = string.Format("{0:dd/MM/yyyy}", DateTime.Parse(item.gecerlilikTarihi));
                            string iptalItirazTarihi = "";
                            if (item.iptalItirazTarihi != null)
                                iptalItirazTarihi = string.Format("{0:dd/MM/yyyy}", DateTime.Parse(item.iptalItirazTarihi));
                            string iptalItirazDurum = "";
                            if (item.iptalItirazDurum != null)
                                iptalItirazDurum = item.iptalItirazDurum;

                            // The 15 fields are written in this order, each followed by ';', so
                            // every line ends with a semicolon.
                            string satir = mukellefUnvan + ";" +
                                           mukellefVkn + ";" +
                                           faturaNo + ";" +
                                           duzenlenmeTarihi + ";" +
                                           duzenlenmeSaati + ";" +
                                           toplamTutar + ";" +
                                           odenecekTutar + ";" +
                                           vergilerTutari + ";" +
                                           paraBirimi + ";" +
                                           tesisatNumarasi + ";" +
                                           gonderimSekli + ";" +
                                           dovizKuru + ";" +
                                           gecerlilikTarihi + ";" +
                                           iptalItirazTarihi + ";" +
                                           iptalItirazDurum + ";";

                            tw.WriteLine(satir);
                            tw.Flush();
                        }
                        tw.Close();
                    }
                    nReturn = 0;
                }
                else
                {
                    if (!string.IsNullOrEmpty(mGibIssued.errorMessage) && mGibIssued.errorMessage.Contains("HATA (GIB)"))
                    {
                        nReturn = -1;
                        MessageBox.Show(mGibIssued.errorMessage + " (" + mGibIssued.errorCode + ")", GIBMessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                    else if (!string.IsNullOrEmpty(mGibIssued.errorMessage) && mGibIssued.errorMessage.Contains("HATA (ZENDARIA)"))
                    {
                        nReturn = -1;
                        MessageBox.Show(mGibIssued.errorMessage + " (" + mGibIssued.errorCode + ")", ZENDARIAMessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                    else
                        nReturn = 1;   // veri yok
                }
            }
            catch (Exception exp)
            {
                ShowSystemErrMessage(exp);
            }

            return nReturn;
        }

        #endregion
        #region GIBOKCService

        /// <summary>
        /// Gets a token with muhVkn as the taxpayer id and then registers RegID through
        /// SetRegisterMuh. A token failure returns -999 here, not the 999 used by the other
        /// workflows. Otherwise it returns the integer from SetRegisterMuh, or -2 after an
        /// exception.
        /// </summary>
        public int SetRegister(string RegID, string muhApiKey, string muhAdi, string muhVkn, string musAdi, string musZendariaKey, string zendariaApiScript, string kullaniciKodu, string parola)
        {
            int nReturn = -2; // exception

            ServiceResult mGibAuth = GetToken(muhApiKey, muhAdi, muhVkn, musAdi, musZendariaKey, zendariaApiScript, muhVkn);
            if (mGibAuth == null)
                return nReturn;
            else if (mGibAuth.Success != true)
                return -999;

            try
            {
                // The same MAC text that GetToken sent is sent again as musMac.
                string id = GetMacAddress().ToString();
                nReturn = SetRegisterMuh(mGibAuth.token, RegID, muhVkn, muhAdi, musZendariaKey, musAdi, id, kullaniciKodu, parola);
            }
            catch (Exception exp)
            {
                ShowSystemErrMessage(exp);
            }
            return nReturn;
        }

        /// <summary>
        /// Sends all registration values URL-encoded and returns the reply body parsed as an
        /// integer. -4 is the starting value. Any exception gives -5, including a non-numeric body.
        /// </summary>
        public static int SetRegisterMuh(string token, string RegID, string muhVkn, string muhAdi, string musZendariaKey, string musAdi, string musMac, string kullaniciKodu, string parola)
        {
            int nReturn = -4;

            try
            {
                string sParams =
                "?RegisterID=" + HttpUtility.UrlEncode(RegID) +
                "&muhVkn=" + HttpUtility.UrlEncode(muhVkn) +
                "&muhAdi=" + HttpUtility.UrlEncode(muhAdi) +
                "&musZendariaKey=" + HttpUtility.UrlEncode(musZendariaKey) +
                "&musAdi=" + HttpUtility.UrlEncode(musAdi) +
                "&musMac=" + HttpUtility.UrlEncode(musMac) +
                "&kullaniciKodu=" + HttpUtility.UrlEncode(kullaniciKodu) +
                "&parola=" + HttpUtility.UrlEncode(parola);

                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(apiURL + "/SetRegisterMuh" + sParams);
                request.Method = "GET";
                request.ContinueTimeout = 60000;
                request.Timeout = 60000;
                request.ContentType = "application/x-www-form-urlencoded";
                WebHeaderCollection myWebHeaderCollection = new WebHeaderCollection();
                myWebHeaderCollection.Add("Authorization: Bearer " + token);
                request.Headers = myWebHeaderCollection;
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
                HttpWebResponse response = (HttpWebResponse)request.GetResponse();
                string sContent = "";
                using (StreamReader sr = new StreamReader(response.GetResponseStream()))
                {
                    sContent = sr.ReadToEnd().ToString();
                    // Convert.ToInt32 accepts surrounding whitespace, so a body of "7\r\n" yields
                    // 7. Because the parse happens inside the using block, a bad body is caught
                    // below as -5.
                    nReturn = System.Convert.ToInt32(sContent);
                    sr.Close();
                    sr.Dispose();
                }
                response.Close();
            }
            catch (Exception)
            {
                nReturn = -5;
            }
            return nReturn;
        }

        /// <summary>
        ///  Hesap Plandındaki faturanın GIB Test Durumu
        /// </summary>
        /// <param name="saticivkntckn">Fatura Satıcı Mükellef VKTCKN</param>
        /// <param name="alicivkntckn">Fatura Alıcı Mükellef VKTTCN</param>
        /// <param name="fatno">Fatura Numarası</param>
        /// <param name="odenentutar">Fatura Ödenecek Tutar (EFatura=>1)</param>
        /// <param name="toplamtutar">Fatura Ödenen Tutar  (EFatura=>2) ile  Ödenecek Tutar (EArşiv=>1) aynı değerleri olmalı </param>
        /// <param name="fatduztar">Fatura Düzenleme Tarihi(yyyy-MM-dd)</param>
        /// <returns></returns>
        public int GetInvoiceVerification(string saticivkntckn, string alicivkntckn, string fatno, string odenentutar, string toplamtutar, string fatduztar)
        {
            int gibRet = -1;
            try
            {
                string sUrl = "https://sorgu.efatura.gov.tr/eFaturaSrg/efaturasrg";

                // The report type is always EARSVDOGRULAMA, whatever kind of invoice is being
                // checked.
                string reptype = "EARSVDOGRULAMA";

                string sParams =
                              "?SATICIVKNTCKN=" + HttpUtility.UrlEncode(saticivkntckn) +
                              "&ALICIVKNTCKN=" + HttpUtility.UrlEncode(alicivkntckn) +
                              "&FATNO=" + HttpUtility.UrlEncode(fatno) +
                              "&ODTUTAR=" + HttpUtility.UrlEncode(odenentutar) +
                              "&TOPTUTAR=" + HttpUtility.UrlEncode(toplamtutar) +
                              "&FATDUZTAR=" + HttpUtility.UrlEncode(fatduztar) +
                              "&REPTYPE=" + HttpUtility.UrlEncode(reptype);

                using (var client = new ExtendedWebClient(sUrl + sParams, 60000))
                {
                    // SecurityProtocol is set before the upload, which is when the connection is
                    // opened.
                    ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
                    // Fixed User-Agent and Keep-Alive header values are sent with the request.
                    client.Headers.Add(HttpRequestHeader.UserAgent, "PostmanRuntime/7.31.1");
                    client.Headers.Add(HttpRequestHeader.KeepAlive, "true");
                    var data = new NameValueCollection();
                    // UploadValues with an empty collection sends a POST with an empty form body,
                    // so all values travel in the URL. The URL is passed again here, the same text
                    // the client was built with.
                    Byte[] bResp = client.UploadValues(sUrl + sParams, data);
                    string response = Encoding.UTF8.GetString(bResp);
                    // The body must be a bare integer, e.g. "1" gives 1. Any other text throws
                    // FormatException and leaves -1.
                    gibRet = System.Convert.ToInt32(response);
                }
            }
            catch (Exception exp)
            {
                // The timeout test matches the Turkish phrase as written and the English words
                // case-insensitively. Any other exception keeps -1.
                if (exp.Message.Contains("zaman aşımı") || exp.Message.ToLower().Contains("timeout") || exp.Message.ToLower().Contains("timed out"))
                    gibRet = -2;
                ShowSystemErrMessage(exp);
            }
            return gibRet;
        }

        /// <summary>
        /// Returns the address of the first interface, in enumeration order, that is either
        /// Ethernet or operationally up; one condition is enough. It returns null when no interface
        /// qualifies.
        /// </summary>
        public static PhysicalAddress GetMacAddress()
        {
            foreach (NetworkInterface nic in NetworkInterface.GetAllNetworkInterfaces())
            {
                if (nic.NetworkInterfaceType == NetworkInterfaceType.Ethernet ||
                    nic.OperationalStatus == OperationalStatus.Up)
                {
                    return nic.GetPhysicalAddress();
                }
            }
            return null;
        }

        /// <summary>
        /// Gets a token for mukvknTckn and asks DownloadOKCAkaryakitFis for the plate and period.
        /// Each urlDataList entry is decoded from Base64 as a ZIP archive, and every entry inside
        /// it is loaded as XML and saved to DownloadPath. The file name joins the taxpayer id,
        /// MukPlaka, date and time text, and receipt number. It returns 0 when any file was saved
        /// and 1 otherwise, with -1, 999 and -2 as in the other workflows.
        /// </summary>
        public int GetOKCAkaryakitFis(
              string muhApiKey
            , string muhAdi
            , string muhVkn
            , string musAdi
            , string musZendariaKey
            , string zendariaApiScript
            , string mukvknTckn            
            , string MukPlaka
            , string baslangicTarihi
            , string bitisTarihi
            , string DownloadPath)
        {
            int nReturn = -2; // exception

            ServiceResult mGibAuth = GetToken(muhApiKey, muhAdi, muhVkn, musAdi, musZendariaKey, zendariaApiScript, mukvknTckn);
            if (mGibAuth == null)
                return nReturn;
            else if (mGibAuth.Success != true)
                return 999;

            try
            {
                int nDownloadCount = 0;

                // muhVkn is sent as muhasebeci_vkn and mukvknTckn as mukellef_vkn_tckn; the reply
                // replaces mGibAuth.
                mGibAuth = DownloadOKCAkaryakitFis(mGibAuth.token, muhVkn, mukvknTckn, MukPlaka, baslangicTarihi, bitisTarihi);
                if (mGibAuth.Success == true)
                {
                    if (mGibAuth.Result.urlDataList != null && mGibAuth.Result.urlDataList.Count > 0)
                    {
                        for (int urlNo = 0; urlNo < mGibAuth.Result.urlDataList.Count; urlNo++)
                        {
                            var data = Convert.FromBase64String(mGibAuth.Result.urlDataList[urlNo]);
                   
                            // This variable holds only the extension ".xml", which every saved
                            // entry gets.
                            string fileContent = ".xml";

                            using (MemoryStream memoryStream = new MemoryStream(data))
                            {
                                // DotNetZip reads the archive from the in-memory bytes. Invalid
                                // archive data throws into the outer catch, ending the run with
                                // -2.
                                using (ZipFile zip = ZipFile.Read(memoryStream))
                                {
                                    foreach (ZipEntry e in zip)
                                    {                                        
                                        // Each entry is extracted into its own memory stream,
                                        // which is rewound before loading. Without the Seek,
                                        // XmlDocument.Load would start at the end of the stream
                                        // and find no content.
                                        MemoryStream output = new MemoryStream();
                                        e.Extract(output);
                                        output.Seek(0, SeekOrigin.Begin);

                                        // These values are reset for every ZIP entry, so one
                                        // entry's id or number never carries over to the next file
                                        // name.
                                        string faturano = string.Empty;
                                        string tarih = string.Empty;
                                        string saat = string.Empty;
                                        string faturaTarih = string.Empty;
                                        string vkn = string.Empty;

                                        XmlDocument xmlresponse = new XmlDocument();
                                        xmlresponse.Load(output);
                                        XmlNode root = xmlresponse.DocumentElement;

                                        // MÜKELLEF
                                        XmlNodeList xBaslik = root.SelectNodes("//*[local-name()='eArsivRaporu']//*[local-name()='baslik']//*[local-name()='mukellef']");
                                        foreach (XmlNode item in xBaslik)
                                        {
                                            if (item["vkn"] != null && !string.IsNullOrEmpty(item["vkn"].InnerText))
                                                vkn = item["vkn"].InnerText;

                                            if (string.IsNullOrEmpty(vkn))
                                            {
                                                if (item["tckn"] != null && !string.IsNullOrEmpty(item["tckn"].InnerText))
                                                    vkn = item["tckn"].InnerText;
                                            }
                                        }

                                        // FİŞ
                                        XmlNodeList xFis = root.SelectNodes("//*[local-name()='eArsivRaporu']//*[local-name()='pompaYazarKasaFis']");
                                        // fisNo is preferred, with ETTN as the fallback. With
                                        // several receipts in one entry, later receipts overwrite
                                        // the number, date and time, so the name reflects the last
                                        // one found.
                                        foreach (XmlNode item in xFis)
                                        {
                                            if (item["fisNo"] != null && !string.IsNullOrEmpty(item["fisNo"].InnerText))
                                                faturano = item["fisNo"].InnerText;

                                            if (string.IsNullOrEmpty(faturano))
                                            {
                                                if (item["ETTN"] != null && !string.IsNullOrEmpty(item["ETTN"].InnerText))
                                                    faturano = item["ETTN"].InnerText;
                                            }

                                            if (item["belgeTarihi"] != null && !string.IsNullOrEmpty(item["belgeTarihi"].InnerText))
                                                tarih = item["belgeTarihi"].InnerText;
                                            if (item["belgeZamani"] != null && !string.IsNullOrEmpty(item["belgeZamani"].InnerText))
                                                saat = item["belgeZamani"].InnerText;
                                        }
                                        
                                        if (string.IsNullOrEmpty(faturano))
                                        {
                                            // When no receipt number is found, the name of the ZIP
                                            // entry without its extension is used instead.
                                            faturano = Path.GetFileNameWithoutExtension(e.FileName);
                                        }

                                        // Dashes are removed from the date and colons from the
                                        // time before they are joined; for example, a time of
                                        // "10:20:30" contributes "102030".
                                        faturaTarih = tarih.Replace("-","") + saat.Replace(":","");

                                        // A backslash is appended once when missing, and the
                                        // parameter keeps it for later entries. An empty
                                        // DownloadPath throws here and ends the run with -2.
                                        if (DownloadPath[DownloadPath.Length - 1] != '\\') DownloadPath += "\\"; 
                                        string fname = DownloadPath + "" + DosyaAdiDuzelt(vkn + "_" + MukPlaka + "_" + faturaTarih + "_" + faturano + fileContent);
                                        // The parsed document is re-serialized by XmlDocument.Save
                                        // rather than copied byte for byte, and an existing file
                                        // with the same name is overwritten.
                                        xmlresponse.Save(fname);
                                        nDownloadCount++;
                                    }                                   
                                }
                            }                            
                        }
                    }
                }
                else
                {
                    if (!string.IsNullOrEmpty(mGibAuth.ErrorMessage) && mGibAuth.ErrorMessage.Contains("HATA (GIB)"))
                    {
                        nReturn = -1;
                        MessageBox.Show(mGibAuth.ErrorMessage + " (" + mGibAuth.ErrorCode + ")", GIBMessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        return nReturn;
                    }
                    else if (!string.IsNullOrEmpty(mGibAuth.ErrorMessage) && mGibAuth.ErrorMessage.Contains("HATA (ZENDARIA)"))
                    {
                        nReturn = -1;
                        MessageBox.Show(mGibAuth.ErrorMessage + " (" + mGibAuth.ErrorCode + ")", ZENDARIAMessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        return nReturn;
                    }
                    if (nDownloadCount > 0)
                        nReturn = 2;   // veri kısmi geldi ekran mesajı verilecek yani retrun => 0
                }
                if (mGibAuth.Result != null && mGibAuth.Result.belgeErrorList.Count > 0)
                {
                    string filecontent = "";
                    foreach (var item in mGibAuth.Result.belgeErrorList)
                    {
                        filecontent += item + "\r\n";
                    }
                }

                if (nReturn == 2)
                    return nReturn;
                // Any saved XML file gives 0; a successful reply with no archives gives 1.
                if (nDownloadCount > 0)
                    nReturn = 0;
                else
                    nReturn = 1;   // veri yok
            }
            catch (Exception exp)
            {
                ShowSystemErrMessage(exp);
            }

            return nReturn;
        }
        /// <summary>
        /// Gets a token for mukvknTckn and one page of vehicles through GetOKCAkaryakitPlakaList
        /// using the taxpayer's own credentials. Each urlDataList string is a JSON vehicle record,
        /// written as 20 tab-separated columns, each followed by a tab, in Windows-1254. Return
        /// codes follow GetInvoiceListFile: 0 on success even with no rows, -1 after a tagged
        /// dialog, 1 for an untagged failure, 999 for a token failure and -2 after an exception.
        /// </summary>
        public int GetOKCAkaryakitPlakaListFile(
              string CSVFileName
            , string muhApiKey
            , string muhAdi
            , string muhVkn
            , string musAdi
            , string musZendariaKey
            , string zendariaApiScript
            , string mukvknTckn            
            , string mukkullaniciKodu
            , string mukparola)
        {
            int nReturn = -2; // exception

            ServiceResult mGibAuth = GetToken(muhApiKey, muhAdi, muhVkn, musAdi, musZendariaKey, zendariaApiScript, mukvknTckn);
            if (mGibAuth == null)
                return nReturn;
            else if (mGibAuth.Success != true)
                return 999;

            try
            {
                mGibAuth = GetOKCAkaryakitPlakaList(mGibAuth.token, mukkullaniciKodu, mukparola);
                if (mGibAuth.Success == true)
                {
                    if (mGibAuth.Result != null && mGibAuth.Result.urlDataList != null && mGibAuth.Result.urlDataList.Count > 0)
                    {
                        TextWriter tw = new StreamWriter(CSVFileName, false, Encoding.GetEncoding("windows-1254"));
                        foreach (string urlData in mGibAuth.Result.urlDataList)
                        {
                            // Each entry is parsed separately. A malformed entry throws into the
                            // outer catch, leaving the rows already flushed in the file and
                            // returning -2.
                            GIBAracPlaka item = Newtonsoft.Json.JsonConvert.DeserializeObject<GIBAracPlaka>(urlData);

                            // plaka is not defaulted, but string concatenation treats null as
                            // empty, so the written column is the same as with the empty-string
                            // default used for the other fields.
                            string plaka = item.plaka;
                            string ozelPlaka = ""; if (item.ozelPlaka!=null) ozelPlaka = item.ozelPlaka;
                            string noterAdi = ""; if (item.noterAdi != null) noterAdi = item.noterAdi;
                            string tescilTarihi = ""; if (item.tescilTarihi != null) tescilTarihi = item.tescilTarihi;
                            string tescilDurumu = ""; if (item.tescilDurumu != null) tescilDurumu = item.tescilDurumu;
                            string marka = ""; if (item.marka != null) marka = item.marka;
                            string model = ""; if (item.model != null) model = item.model;
                            string tip = ""; if (item.tip != null) tip = item.tip;
                            string cinsAd = ""; if (item.cinsAd != null) cinsAd = item.cinsAd;
                            string silindirHacmi = ""; if (item.silindirHacmi != null) silindirHacmi = item.silindirHacmi;
                            string motorGucu = ""; if (item.motorGucu != null) motorGucu = item.motorGucu;
                            string azamiToplamAgirlik = ""; if (item.azamiToplamAgirlik != null) azamiToplamAgirlik = item.azamiToplamAgirlik;
                            string koltukSayisi = ""; if (item.koltukSayisi != null) koltukSayisi = item.koltukSayisi;
                            string sasiNo = ""; if (item.sasiNo != null) sasiNo = item.sasiNo;
                            string noterTarihi = ""; if (item.noterTarihi != null) noterTarihi = item.noterTarihi;
                            string yevmiyeNo = ""; if (item.yevmiyeNo != null) yevmiyeNo = item.yevmiyeNo;
                            string noterKodu = ""; if (item.noterKodu != null) noterKodu = item.noterKodu;
                            string vdKodu = ""; if (item.vdKodu != null) vdKodu = item.vdKodu;
                            string isNoterBelgeExist = ""; if (item.isNoterBelgeExist != null) isNoterBelgeExist = item.isNoterBelgeExist;
                            string motorNo = ""; if (item.motorNo != null) motorNo = item.motorNo;

                            // The column order puts isNoterBelgeExist before motorNo, which
                            // differs from the declaration order in GIBAracPlaka; readers of the
                            // file must follow this order.
                            string satir = plaka + "\t" +
                                           ozelPlaka + "\t" +
                                           noterAdi + "\t" +
                                           tescilTarihi + "\t" +
                                           tescilDurumu + "\t" +
                                           marka + "\t" +
                                           model + "\t" +
                                           tip + "\t" +
                                           cinsAd + "\t" +
                                           silindirHacmi + "\t" +
                                           motorGucu + "\t" +
                                           azamiToplamAgirlik + "\t" +
                                           koltukSayisi + "\t" +
                                           sasiNo + "\t" +
                                           noterTarihi + "\t" +
                                           yevmiyeNo + "\t" +
                                           noterKodu + "\t" +
                                           vdKodu + "\t" +
                                           isNoterBelgeExist + "\t" +
                                           motorNo + "\t" ;

                            tw.WriteLine(satir);
                            tw.Flush();
                        }
                        tw.Close();
                    }
                    nReturn = 0;
                }
                else
                {
                    if (!string.IsNullOrEmpty(mGibAuth.ErrorMessage) && mGibAuth.ErrorMessage.Contains("HATA (GIB)"))
                    {
                        nReturn = -1;
                        MessageBox.Show(mGibAuth.ErrorMessage + " (" + mGibAuth.ErrorCode + ")", GIBMessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                    else if (!string.IsNullOrEmpty(mGibAuth.ErrorMessage) && mGibAuth.ErrorMessage.Contains("HATA (ZENDARIA)"))
                    {
                        nReturn = -1;
                        MessageBox.Show(mGibAuth.ErrorMessage + " (" + mGibAuth.ErrorCode + ")", ZENDARIAMessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                    else
                        nReturn = 1;   // veri yok
                }
            }
            catch (Exception exp)
            {
                ShowSystemErrMessage(exp);
            }

            return nReturn;
        }
        /// <summary>
        /// Sends plate, period, accountant id and taxpayer id as snake_case query parameters
        /// without URL encoding, so a plate containing spaces or '&amp;' changes the query. The
        /// reply is returned as deserialized, and exceptions give ErrorCode "999".
        /// </summary>
        public static ServiceResult DownloadOKCAkaryakitFis(
              string token
            , string muhVkn            
            , string mukvknTckn
            , string MukPlaka
            , string baslangicTarihi
            , string bitisTarihi
            )
        {
            ServiceResult mServiceResult = new ServiceResult();
            mServiceResult.Success = false;

            try
            {
                string sParams =
                "?plaka=" + MukPlaka +
                "&donem_baslangic_tarihi=" + baslangicTarihi +
                "&donem_bitis_tarihi=" + bitisTarihi +
                "&muhasebeci_vkn=" + muhVkn +
                "&mukellef_vkn_tckn=" + mukvknTckn;

                string AdrPath = "/GetOKCAkaryakitFis";
                
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(apiURL + AdrPath + sParams);
                request.Method = "GET";
                request.Timeout = 60000;
                request.ContinueTimeout = 60000;
                request.ContentType = "application/x-www-form-urlencoded";
                WebHeaderCollection myWebHeaderCollection = new WebHeaderCollection();
                myWebHeaderCollection.Add("Authorization: Bearer " + token);
                request.Headers = myWebHeaderCollection;
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
                HttpWebResponse response = (HttpWebResponse)request.GetResponse();
                var sContent = "";
                using (StreamReader sr = new StreamReader(response.GetResponseStream()))
                {
                    sContent = sr.ReadToEnd().ToString();
                    sr.Close();
                    sr.Dispose();
                }
                response.Close();

                mServiceResult = Newtonsoft.Json.JsonConvert.DeserializeObject<ServiceResult>(sContent);
            }
            catch (Exception exp)
            {
                mServiceResult.ErrorCode = "999";
                mServiceResult.ErrorMessage = exp.Message;
            }
            return mServiceResult;
        }

        /// <summary>
        /// Requests page 1 of up to 1000 vehicles, sorted by plaka in ascending order, with
        /// sorgulamaTuru taken from SorgulanacakAracAdeti (1). Credentials go URL-encoded as id and
        /// pw. No further pages are requested, and exceptions give ErrorCode "999".
        /// </summary>
        public static ServiceResult GetOKCAkaryakitPlakaList(
              string token
            , string kullaniciKodu
            , string parola
            )
        {
            ServiceResult mServiceResult = new ServiceResult();
            mServiceResult.Success = false;
            int pageNo = 1;
            int pageSize = 1000;
            int SorgulanacakAracAdeti=1;
            string sortFieldName = "plaka";

            try
            {
                string sParams =
                "?id=" + HttpUtility.UrlEncode(kullaniciKodu) +
                "&pw=" + HttpUtility.UrlEncode(parola) +
                "&sorgulamaTuru=" + SorgulanacakAracAdeti.ToString() + 
                "&pageNo=" + pageNo.ToString() +
                "&pageSize=" + pageSize.ToString() +
                "&sortFieldName=" + sortFieldName +
                "&sortType=ASC";

                // The endpoint path is /OKCAracBilgilerimList, and the timeouts allow one minute.
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(apiURL + "/OKCAracBilgilerimList" + sParams);
                request.Method = "GET";
                request.ContinueTimeout = 60000;
                request.Timeout = 60000;
                request.ContentType = "application/x-www-form-urlencoded";
                WebHeaderCollection myWebHeaderCollection = new WebHeaderCollection();
                myWebHeaderCollection.Add("Authorization: Bearer " + token);
                request.Headers = myWebHeaderCollection;
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
                HttpWebResponse response = (HttpWebResponse)request.GetResponse();
                var sContent = "";
                
                using (StreamReader sr = new StreamReader(response.GetResponseStream()))
                {
                    sContent = sr.ReadToEnd().ToString();                    
                    sr.Close();
                    sr.Dispose();
                }
                response.Close();

                mServiceResult = Newtonsoft.Json.JsonConvert.DeserializeObject<ServiceResult>(sContent);
            }
            catch (Exception exp)
            {
                mServiceResult.ErrorCode = "999";
                mServiceResult.ErrorMessage = exp.Message;
            }
            return mServiceResult;
        }
        #endregion

    }
}
