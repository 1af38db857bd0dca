/*
 * Talks to the GİB e-Arşiv portal with form POSTs. PortalLogin gets a token, PortalDispatch runs a
 * named command with JSON parameters, and ListeYaz writes the returned documents to a
 * tab-separated file; GetInvoiceList uses the same helpers. SendInvoiceListFile and GetInvoice log
 * in, do their work in a try and log out in finally, so the session is closed even on an early
 * return or an exception. PortalLogin and PortalDispatch show their own message boxes, so their
 * callers only return -1.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Web;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Collections.Specialized;
using Newtonsoft.Json;

namespace BrideVik
{
    /// <summary>
    /// GİB e-Arşiv Portal with the user's own portal login: form POST to LoginURL (assos-login) gives
    /// a token, lists come from the command endpoint DataURL (dispatch), a ZIP from DownloadURL.
    /// Return codes as in EBelgeWS: 0 OK, 1 no data, -1 error (message shown). Exceptions go up to
    /// the caller.
    /// </summary>
    public class SendInvoiceList
    {
        #region Classes
        public class PortalMesaj
        {
            public string type { get; set; }
            public string text { get; set; }
        }
        public class PortalBelge
        {
            public string ettn { get; set; }
            public string belgeNumarasi { get; set; }
            public string belgeTarihi { get; set; }
            public string aliciVknTckn { get; set; }
            public string aliciUnvanAdSoyad { get; set; }
            public string saticiVknTckn { get; set; }
            public string saticiUnvanAdSoyad { get; set; }
            public string onayDurumu { get; set; }
        }
        /// <summary>
        /// One shape serves every portal answer: login fills token, a failure fills error and
        /// messages, and list commands fill data. Fields missing from the JSON stay null.
        /// </summary>
        public class PortalResult
        {
            public string token { get; set; }
            public string error { get; set; }
            public List<PortalMesaj> messages { get; set; }
            public List<PortalBelge> data { get; set; }
        }
        #endregion
        #region Helpers
        public static string GIBMessageCaption = "GIB.::e-Arşiv Portal Hata";
        /// <summary>
        /// Joins the message texts with carriage returns, so ["a","b"] gives "a\rb". Null messages
        /// give an empty string.
        /// </summary>
        public static string HataMesaji(PortalResult r)
        {
            if (r.messages == null)
                return "";
            return string.Join("\r", r.messages.Select(m => m.text));
        }
        /// <summary>
        /// UploadValues sends the collection as a form-encoded POST. The reply bytes are decoded as
        /// UTF-8 whatever charset the server declares.
        /// </summary>
        public static string PortalPost(string url, NameValueCollection data)
        {
            using (var client = new ExtendedWebClient(url, 60000))
            {
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
                Byte[] bResp = client.UploadValues(url, data);
                return Encoding.UTF8.GetString(bResp);
            }
        }
        /// <summary>
        /// sifre and sifre2 carry two passwords. The SendInvoiceList and GetInvoiceList callers
        /// pass the same one twice, and GetGibUrl passes its two arguments; parola is a fixed "1".
        /// The result is returned even without a token, so callers must test token themselves.
        /// </summary>
        public static PortalResult PortalLogin(string LoginURL, string Login, string Sifre, string Sifre2)
        {
            var data = new NameValueCollection();
            data.Add("assoscmd", "anologin");
            data.Add("rtype", "json");
            data.Add("userid", Login);
            data.Add("sifre", Sifre);
            data.Add("sifre2", Sifre2);
            data.Add("parola", "1");
            PortalResult mLogin = JsonConvert.DeserializeObject<PortalResult>(PortalPost(LoginURL, data));
            if (string.IsNullOrEmpty(mLogin.token))
                MessageBox.Show("Kullanıcı bağlantı bilgileri hatalı veya erişim sağlanamadı!.\r" + HataMesaji(mLogin), GIBMessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            return mLogin;
        }
        public static void PortalLogout(string LoginURL, string token)
        {
            var data = new NameValueCollection();
            data.Add("assoscmd", "logout");
            data.Add("rtype", "json");
            data.Add("token", token);
            // The logout answer is ignored; only an exception from the POST reaches the caller.
            PortalPost(LoginURL, data);
        }
        public static PortalResult PortalDispatch(string DataURL, string token, string cmd, string pageName, object jp)
        {
            var data = new NameValueCollection();
            data.Add("cmd", cmd);
            // Each command gets a new GUID as callid, and jp carries the parameters serialized as
            // a JSON string inside the form.
            data.Add("callid", Guid.NewGuid().ToString());
            data.Add("pageName", pageName);
            data.Add("token", token);
            data.Add("jp", JsonConvert.SerializeObject(jp));
            PortalResult mList = JsonConvert.DeserializeObject<PortalResult>(PortalPost(DataURL, data));
            // A non-empty error shows the messages. The result is still returned so the caller can
            // make its own check.
            if (!string.IsNullOrEmpty(mList.error))
                MessageBox.Show(HataMesaji(mList), GIBMessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            return mList;
        }
        private static string Temizle(string s)
        {
            if (s == null)
                return "";
            // Turns line breaks, tabs and form feeds into spaces and then trims, so a field cannot
            // split a row or a column: "A\tB\r\n" becomes "A B". Null becomes an empty string.
            return s.Replace('\r', ' ').Replace('\n', ' ').Replace('\t', ' ').Replace('\f', ' ').Trim();
        }
        /// <summary>
        /// One line per invoice, windows-1254, tab-separated with a trailing tab:
        /// vknTckn, ettn, belgeNumarasi, belgeTarihi, onayDurumu, unvan (the counterpart: buyer for
        /// issued, seller for received). Returns the number of lines written.
        /// </summary>
        public static int ListeYaz(string CSVFileName, PortalResult mList, bool satici, string Durum)
        {
            int nSatir = 0;
            // The file is overwritten, not appended. It is created even when no row passes, so it
            // is left empty and the method returns 0.
            using (TextWriter tw = new StreamWriter(CSVFileName, false, Encoding.GetEncoding("windows-1254")))
            {
                if (mList.data != null)
                    foreach (PortalBelge item in mList.data)
                    {
                        // An empty Durum keeps every row; otherwise onayDurumu must match Durum
                        // exactly.
                        if (!string.IsNullOrEmpty(Durum) && item.onayDurumu != Durum)
                            continue;
                        // satici picks the seller's number and name, otherwise the buyer's; the
                        // middle columns are the same either way.
                        string satir = Temizle(satici ? item.saticiVknTckn : item.aliciVknTckn) + "\t" + Temizle(item.ettn) + "\t" + Temizle(item.belgeNumarasi) + "\t" + Temizle(item.belgeTarihi) + "\t" + Temizle(item.onayDurumu) + "\t" + Temizle(satici ? item.saticiUnvanAdSoyad : item.aliciUnvanAdSoyad) + "\t";
                        tw.WriteLine(satir);
                        nSatir++;
                    }
            }
            return nSatir;
        }
        #endregion

        public int SendInvoiceListFile(string Login, string Passw, string CSVFileName, string LoginURL, string DataURL, string IlkTarih, string SonTarih, string Durum)
        {
            PortalResult mLogin = PortalLogin(LoginURL, Login, Passw, Passw);
            if (string.IsNullOrEmpty(mLogin.token))
                return -1;
            try
            {
                // hangiTip and the empty table array are sent as given in jp, together with the
                // date range.
                PortalResult mList = PortalDispatch(DataURL, mLogin.token, "EARSIV_PORTAL_TASLAKLARI_GETIR", "RG_BASITTASLAKLAR", new { baslangic = IlkTarih, bitis = SonTarih, hangiTip = "5000/30000", table = new object[0] });
                if (!string.IsNullOrEmpty(mList.error))
                    return -1;
                // Returns 0 when at least one row was written after the Durum filter, and 1 when
                // none was.
                return ListeYaz(CSVFileName, mList, false, Durum) > 0 ? 0 : 1;
            }
            finally
            {
                PortalLogout(LoginURL, mLogin.token);
            }
        }
        public int GetInvoice(string Login, string Passw, string LoginURL, string DownloadURL, string ZIPFilePath, string ZIP_UUID, string Durum)
        {
            PortalResult mLogin = PortalLogin(LoginURL, Login, Passw, Passw);
            if (string.IsNullOrEmpty(mLogin.token))
                return -1;
            try
            {
                // The token travels in the query string of a GET download, and Durum is sent as
                // onayDurumu.
                string sUrl = DownloadURL +
                    "?token=" + HttpUtility.UrlEncode(mLogin.token) +
                    "&ettn=" + HttpUtility.UrlEncode(ZIP_UUID) +
                    "&belgeTip=FATURA" +
                    "&onayDurumu=" + HttpUtility.UrlEncode(Durum) +
                    "&cmd=EARSIV_PORTAL_BELGE_INDIR";
                using (var client = new ExtendedWebClient(sUrl, 60000))
                {
                    ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
                    byte[] data = client.DownloadData(sUrl);
                    // ZIP data begins with the bytes 'P','K'. Anything else is taken as error text
                    // from the portal, shown as UTF-8 and answered with -1, and finally still logs
                    // out afterwards.
                    if (data.Length < 2 || data[0] != 'P' || data[1] != 'K')
                    {
                        MessageBox.Show(Encoding.UTF8.GetString(data), GIBMessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        return -1;
                    }
                    string fname = ZIPFilePath;
                    if (Directory.Exists(ZIPFilePath))
                        fname = Path.Combine(ZIPFilePath, ZIP_UUID + ".zip");
                    File.WriteAllBytes(fname, data);
                }
                return 0;
            }
            finally
            {
                PortalLogout(LoginURL, mLogin.token);
            }
        }
        public int LoginCheck(string LoginURL, string Login, string Passw)
        {
            // Only tests the credentials: a login followed at once by a logout, giving 0 or -1.
            PortalResult mLogin = PortalLogin(LoginURL, Login, Passw, Passw);
            if (string.IsNullOrEmpty(mLogin.token))
                return -1;
            PortalLogout(LoginURL, mLogin.token);
            return 0;
        }
        /// <summary>
        /// The session is handed to the host: no logout.
        /// </summary>
        public string LoginToken(string LoginURL, string Login, string Passw)
        {
            PortalResult mLogin = PortalLogin(LoginURL, Login, Passw, Passw);
            if (string.IsNullOrEmpty(mLogin.token))
                return "";
            return new Uri(LoginURL).GetLeftPart(UriPartial.Authority) + "/index.jsp?token=" + HttpUtility.UrlEncode(mLogin.token);
        }
    }
}
