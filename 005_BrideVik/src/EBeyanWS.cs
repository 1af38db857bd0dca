/*
 * Runs e-Beyanname operations through a relay at one base URL. Each public method builds a query
 * string and hands it to BeyanCalistir, together with an endpoint path, an optional body and a
 * converter for the answer's Result. BeyanCalistir gets a bearer token from EBelgeWS.GetToken,
 * adds the taxpayer number and title to the query, and sends one request through BeyanIstek, which
 * reads the JSON envelope. On success the converter either returns text for durumack or writes a
 * PDF or XML file. Only the base URL is kept between calls, so every call fetches a new token.
 */
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Web;
using System.Xml;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using BrideVik.EBeyan;

namespace BrideVik
{
    /// <summary>
    /// e-Beyanname through the ZENDARIA relay at Server: EBelgeWS.GetToken (licence values and MAC)
    /// against Server, then one Bearer call. Return codes as in EBelgeWS: 0 OK, 1 no data, -1 service error
    /// ("HATA (GIB)" / "HATA (ZENDARIA)"), -2 exception, 999 token call failed. durumack is replaced
    /// and gets the answer text, or the error text.
    /// </summary>
    public class EBeyanWS
    {
        /// <summary>
        /// Every relay answer is read into this envelope. Result stays a raw JToken so that each
        /// caller's converter picks its own shape: an object for status fields, a string for Base64
        /// PDF data, or any tree for XML.
        /// </summary>
        public class BeyanResult
        {
            public bool Success { get; set; }
            public string ErrorCode { get; set; }
            public string ErrorMessage { get; set; }
            public JToken Result { get; set; }
        }

        /// <summary>
        /// The caption a message box uses depends on which error marker the answer's ErrorMessage
        /// contains.
        /// </summary>
        static string ZENDARIAMessageCaption = "ZENDARIA.::e-Beyan Web Servis Hata";
        static string GIBMessageCaption = "GIB.::e-Beyan Web Servis Hata";
        /// <summary>
        /// Holds the base URL without a trailing slash; the token call and every endpoint path are
        /// appended to it.
        /// </summary>
        private string Server;

        public EBeyanWS(string Server)
        {
            this.Server = Server.TrimEnd('/');
        }

        #region GibRunner
        /// <summary>
        /// GET, or POST of bGovde when given. The answer is {Success, ErrorCode, ErrorMessage, Result}.
        /// </summary>
        private BeyanResult BeyanIstek(string token, string AdrPath, byte[] bGovde, string sContentType)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(Server + AdrPath);
            // A null body means GET; any body, even an empty array, means POST.
            request.Method = bGovde == null ? "GET" : "POST";
            request.ContinueTimeout = 120000;
            request.Timeout = 120000;
            request.ContentType = sContentType;
            request.Headers.Add("Authorization: Bearer " + token);
            // SecurityProtocol is a process-wide setting, so this changes it for every other
            // request in the process too. It is set here, before the connection is opened by
            // GetRequestStream or GetResponse.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
            // The body is written before GetResponse, and the using block closes the request
            // stream before the response is asked for.
            if (bGovde != null)
                using (Stream rs = request.GetRequestStream())
                    rs.Write(bGovde, 0, bGovde.Length);
            // GetResponse throws a WebException for error statuses, so such answers never reach
            // the parse below and end in BeyanCalistir's catch with -2.
            HttpWebResponse response = (HttpWebResponse)request.GetResponse();
            string sContent = "";
            using (StreamReader sr = new StreamReader(response.GetResponseStream()))
                sContent = sr.ReadToEnd();
            response.Close();

            return JsonConvert.DeserializeObject<BeyanResult>(sContent);
        }
        /// <summary>
        /// Token, one call, then Cikti turns the Result into the text for durumack (or writes a file).
        /// A body comes from sGovdeDosya (the file's bytes) or sGovdeJSON.
        /// </summary>
        private int BeyanCalistir(string muhApiToken, string muhAdi, string muhVkn, string musZendariaAdi, string musZendariaSet, string zendariaApiScript, string mukVknTckn, string mukUnvan, string AdrPath, string sParams, string sGovdeDosya, string sGovdeJSON, ref StringBuilder durumack, Func<JToken, string> Cikti)
        {
            // Starts at the exception code, so a null token result or any exception in the try
            // leaves -2.
            int nReturn = -2; // exception
            // durumack is replaced here before anything else, so callers that pass null (the PDF
            // and XML methods) still work, and text from earlier calls is not kept.
            durumack = new StringBuilder();

            // The token step is EBelgeWS's own, asked of the relay at Server.
            EBelgeWS.ServiceResult mGibAuth = new EBelgeWS().GetToken(muhApiToken, muhAdi, muhVkn, musZendariaAdi, musZendariaSet, zendariaApiScript, mukVknTckn, Server);
            // A null token result returns -2 with durumack empty. A failed one returns 999 with
            // its text and code, for example "text (E1)".
            if (mGibAuth == null)
                return nReturn;
            else if (mGibAuth.Success != true)
            {
                durumack.Append(mGibAuth.ErrorMessage + " (" + mGibAuth.ErrorCode + ")");
                return 999;
            }

            try
            {
                // Every caller's sParams begins with '?', so these pairs extend that query. For
                // eBeyanDurum with type A and id 7 the path becomes
                // /eBeyanDurum?beyannameTur=A&beyannameId=7&mukVknTckn=..&mukUnvan=..
                sParams += "&mukVknTckn=" + HttpUtility.UrlEncode(mukVknTckn) + "&mukUnvan=" + HttpUtility.UrlEncode(mukUnvan);
                BeyanResult mBeyan;
                // The file body takes precedence over the JSON body, and with neither the request
                // is a GET. File.ReadAllBytes runs inside the try, so a missing file ends as -2.
                if (sGovdeDosya != null)
                    mBeyan = BeyanIstek(mGibAuth.token, AdrPath + sParams, File.ReadAllBytes(sGovdeDosya), "application/octet-stream");
                else if (sGovdeJSON != null)
                    mBeyan = BeyanIstek(mGibAuth.token, AdrPath + sParams, Encoding.UTF8.GetBytes(sGovdeJSON), "application/json");
                else
                    mBeyan = BeyanIstek(mGibAuth.token, AdrPath + sParams, null, "application/x-www-form-urlencoded");

                // Success alone is not enough: a missing Result, or a Result that is JSON null,
                // falls to the error branch.
                if (mBeyan.Success == true && mBeyan.Result != null && mBeyan.Result.Type != JTokenType.Null)
                {
                    // The converter runs inside the try. If it throws (bad Base64, an unwritable
                    // file, an unexpected shape), nothing of its own is appended and the code
                    // stays -2 with the exception text.
                    durumack.Append(Cikti(mBeyan.Result));
                    nReturn = 0;
                }
                else
                {
                    // The error text is appended whenever present. If it holds neither marker, the
                    // result is still 1, no data, even though text was appended.
                    if (!string.IsNullOrEmpty(mBeyan.ErrorMessage))
                        durumack.Append(mBeyan.ErrorMessage + " (" + mBeyan.ErrorCode + ")");
                    // The GIB marker is checked first, so a message that contains both markers
                    // gets the GIB caption.
                    if (!string.IsNullOrEmpty(mBeyan.ErrorMessage) && mBeyan.ErrorMessage.Contains("HATA (GIB)"))
                    {
                        nReturn = -1;
                        MessageBox.Show(mBeyan.ErrorMessage + " (" + mBeyan.ErrorCode + ")", GIBMessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                    else if (!string.IsNullOrEmpty(mBeyan.ErrorMessage) && mBeyan.ErrorMessage.Contains("HATA (ZENDARIA)"))
                    {
                        nReturn = -1;
                        MessageBox.Show(mBeyan.ErrorMessage + " (" + mBeyan.ErrorCode + ")", ZENDARIAMessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                    else
                        nReturn = 1;   // veri yok
                }
            }
            catch (Exception exp)
            {
                // The exception message goes to durumack before EBelgeWS shows its own error
                // dialog; nReturn stays -2.
                durumack.Append(exp.Message);
                new EBelgeWS().ShowSystemErrMessage(exp);
            }
            return nReturn;
        }
        /// <summary>
        /// beyannameId and beyannameDurum of the declaration, tab-separated.
        /// </summary>
        private static string BeyanDurumu(JToken Result)
        {
            // eBeyanGonder, eBeyanDurum, eBeyanSil, eBeyanOnayla and eBeyanOzelOnayla all use this
            // converter. For example, id 5 and state X give "5\tX".
            IdariBilgilerResponse beyan = Result.ToObject<IdariBilgilerResponse>();
            return beyan.beyannameId + "\t" + beyan.beyannameDurum;
        }
        private static string PDFYaz(JToken Result, string PDFFile)
        {
            // Result must be a JSON string holding Base64, and the cast throws for other token
            // types. The empty return leaves durumack empty on success, so the written file is the
            // only output.
            File.WriteAllBytes(PDFFile, Convert.FromBase64String((string)Result));
            return "";
        }
        #endregion

        public int eBeyanGonder(string muhApiToken, string muhAdi, string muhVkn, string musZendariaAdi, string musZendariaSet, string zendariaApiScript, string mukVknTckn, string mukUnvan, string BeyannameTur, string VergiKodu, string BeyannameId, string BeyannameDosya, ref StringBuilder durumack)
        {
            // Every value is URL-encoded, so a space or '&' inside one cannot split the query.
            string sParams = "?beyannameTur=" + HttpUtility.UrlEncode(BeyannameTur) + "&vergiKodu=" + HttpUtility.UrlEncode(VergiKodu) + "&beyannameId=" + HttpUtility.UrlEncode(BeyannameId);
            // BeyannameDosya is passed as the file body, so the declaration is POSTed as
            // application/octet-stream.
            return BeyanCalistir(muhApiToken, muhAdi, muhVkn, musZendariaAdi, musZendariaSet, zendariaApiScript, mukVknTckn, mukUnvan, "/eBeyanGonder", sParams, BeyannameDosya, null, ref durumack, BeyanDurumu);
        }
        public int eBeyanDurum(string muhApiToken, string muhAdi, string muhVkn, string musZendariaAdi, string musZendariaSet, string zendariaApiScript, string mukVknTckn, string mukUnvan, string BeyannameTur, string BeyannameId, ref StringBuilder durumack)
        {
            string sParams = "?beyannameTur=" + HttpUtility.UrlEncode(BeyannameTur) + "&beyannameId=" + HttpUtility.UrlEncode(BeyannameId);
            // eBeyanDurum, eBeyanSil and eBeyanOnayla send no body. Each is a GET that differs
            // from the others only in its path.
            return BeyanCalistir(muhApiToken, muhAdi, muhVkn, musZendariaAdi, musZendariaSet, zendariaApiScript, mukVknTckn, mukUnvan, "/eBeyanDurum", sParams, null, null, ref durumack, BeyanDurumu);
        }
        public int eBeyanSil(string muhApiToken, string muhAdi, string muhVkn, string musZendariaAdi, string musZendariaSet, string zendariaApiScript, string mukVknTckn, string mukUnvan, string BeyannameTur, string BeyannameId, ref StringBuilder durumack)
        {
            string sParams = "?beyannameTur=" + HttpUtility.UrlEncode(BeyannameTur) + "&beyannameId=" + HttpUtility.UrlEncode(BeyannameId);
            return BeyanCalistir(muhApiToken, muhAdi, muhVkn, musZendariaAdi, musZendariaSet, zendariaApiScript, mukVknTckn, mukUnvan, "/eBeyanSil", sParams, null, null, ref durumack, BeyanDurumu);
        }
        public int eBeyanOnayla(string muhApiToken, string muhAdi, string muhVkn, string musZendariaAdi, string musZendariaSet, string zendariaApiScript, string mukVknTckn, string mukUnvan, string BeyannameTur, string BeyannameId, ref StringBuilder durumack)
        {
            string sParams = "?beyannameTur=" + HttpUtility.UrlEncode(BeyannameTur) + "&beyannameId=" + HttpUtility.UrlEncode(BeyannameId);
            return BeyanCalistir(muhApiToken, muhAdi, muhVkn, musZendariaAdi, musZendariaSet, zendariaApiScript, mukVknTckn, mukUnvan, "/eBeyanOnayla", sParams, null, null, ref durumack, BeyanDurumu);
        }
        public int eBeyanOzelOnayla(string muhApiToken, string muhAdi, string muhVkn, string musZendariaAdi, string musZendariaSet, string zendariaApiScript, string mukVknTckn, string mukUnvan, string BeyannameTur, string BeyannameOnayJSON, ref StringBuilder durumack)
        {
            string sParams = "?beyannameTur=" + HttpUtility.UrlEncode(BeyannameTur);
            // The approval JSON becomes the POST body as UTF-8 bytes with application/json.
            return BeyanCalistir(muhApiToken, muhAdi, muhVkn, musZendariaAdi, musZendariaSet, zendariaApiScript, mukVknTckn, mukUnvan, "/eBeyanOzelOnayla", sParams, null, BeyannameOnayJSON, ref durumack, BeyanDurumu);
        }
        /// <summary>
        /// Sends the period as Donem; durumack gets vergiDairesiKod and vergiDairesiAd, tab-separated.
        /// </summary>
        public int MukellefVergiDairesi(string muhApiToken, string muhAdi, string muhVkn, string musZendariaAdi, string musZendariaSet, string zendariaApiScript, string mukVknTckn, string mukUnvan, string BeyannameTur, string Tip, string Yil, string Ay, ref StringBuilder durumack)
        {
            string sParams = "?beyannameTur=" + HttpUtility.UrlEncode(BeyannameTur);
            // int.Parse runs here, outside BeyanCalistir's try, so a non-numeric Yil throws
            // FormatException to the caller instead of giving -2. The serialized period is sent as
            // the JSON POST body.
            string sDonem = JsonConvert.SerializeObject(new Donem { tip = Tip, yil = int.Parse(Yil), ay = Ay });
            return BeyanCalistir(muhApiToken, muhAdi, muhVkn, musZendariaAdi, musZendariaSet, zendariaApiScript, mukVknTckn, mukUnvan, "/MukellefVergiDairesi", sParams, null, sDonem, ref durumack, r =>
            {
                DamgaIdariBilgiler vd = r.ToObject<DamgaIdariBilgiler>();
                return vd.vergiDairesiKod + "\t" + vd.vergiDairesiAd;
            });
        }
        /// <summary>
        /// The Result object (reference fields of the return) is written to XMLFile under the root
        /// ReferansAlanlar.
        /// </summary>
        public int ReferansAlanlarXML(string muhApiToken, string muhAdi, string muhVkn, string musZendariaAdi, string musZendariaSet, string zendariaApiScript, string mukVknTckn, string mukUnvan, string BeyannameTur, string VergiKodu, string XMLFile)
        {
            // This local builder is replaced inside BeyanCalistir and then dropped, so only the
            // return code reports the outcome. eBeyanPDF and eTahakkukPDF work the same way.
            StringBuilder durumack = null;
            string sParams = "?beyannameTur=" + HttpUtility.UrlEncode(BeyannameTur) + "&vergiKodu=" + HttpUtility.UrlEncode(VergiKodu);
            return BeyanCalistir(muhApiToken, muhAdi, muhVkn, musZendariaAdi, musZendariaSet, zendariaApiScript, mukVknTckn, mukUnvan, "/ReferansAlanlar", sParams, null, null, ref durumack, r =>
            {
                // The root name is given because a JSON object with several top-level properties
                // would otherwise have no single XML root element.
                XmlDocument doc = JsonConvert.DeserializeXmlNode(r.ToString(), "ReferansAlanlar");
                // The declaration is inserted before the root, so the saved file starts with an
                // XML declaration naming UTF-8.
                doc.InsertBefore(doc.CreateXmlDeclaration("1.0", "UTF-8", null), doc.DocumentElement);
                doc.Save(XMLFile);
                return "";
            });
        }
        public int eBeyanPDF(string muhApiToken, string muhAdi, string muhVkn, string musZendariaAdi, string musZendariaSet, string zendariaApiScript, string mukVknTckn, string mukUnvan, string BeyannameTur, string BeyannameId, string PDFFile)
        {
            StringBuilder durumack = null;
            string sParams = "?beyannameTur=" + HttpUtility.UrlEncode(BeyannameTur) + "&beyannameId=" + HttpUtility.UrlEncode(BeyannameId);
            // PDFFile is captured by the lambda, and the file is written only when the answer
            // succeeds with a non-null Result.
            return BeyanCalistir(muhApiToken, muhAdi, muhVkn, musZendariaAdi, musZendariaSet, zendariaApiScript, mukVknTckn, mukUnvan, "/eBeyanPDF", sParams, null, null, ref durumack, r => PDFYaz(r, PDFFile));
        }
        public int eTahakkukPDF(string muhApiToken, string muhAdi, string muhVkn, string musZendariaAdi, string musZendariaSet, string zendariaApiScript, string mukVknTckn, string mukUnvan, string BeyannameTur, string BeyannameId, string PDFFile)
        {
            StringBuilder durumack = null;
            string sParams = "?beyannameTur=" + HttpUtility.UrlEncode(BeyannameTur) + "&beyannameId=" + HttpUtility.UrlEncode(BeyannameId);
            return BeyanCalistir(muhApiToken, muhAdi, muhVkn, musZendariaAdi, musZendariaSet, zendariaApiScript, mukVknTckn, mukUnvan, "/eTahakkukPDF", sParams, null, null, ref durumack, r => PDFYaz(r, PDFFile));
        }
    }
}
