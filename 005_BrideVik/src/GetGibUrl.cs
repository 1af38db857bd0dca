/*
 * Opens sessions on GİB portals and hands them back as URLs. LoginToken reuses
 * SendInvoiceList.PortalLogin with its two passwords and returns a dispatch URL on the login host
 * without logging out. DVDLogin posts the credentials as JSON to the digital tax office gateway
 * and returns the portal URL with the token. DVDLogout accepts that URL whole or a bare token.
 */
using System;
using System.Net;
using System.Text;
using System.Web;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace BrideVik
{
    /// <summary>
    /// e-Beyanname portal login (two passwords) and the Digital Tax Office (DVD) login and logout.
    /// </summary>
    public class GetGibUrl
    {
        private static string dvdURL = "https://dijital.gib.gov.tr";

        /// <summary>
        /// e-Beyanname: şifre = Passw1, parola = Passw2. The session is handed to the host.
        /// </summary>
        public string LoginToken(string LoginURL, string Login, string Passw1, string Passw2)
        {
            SendInvoiceList.PortalResult mLogin = SendInvoiceList.PortalLogin(LoginURL, Login, Passw1, Passw2);
            if (string.IsNullOrEmpty(mLogin.token))
                return "";
            return new Uri(LoginURL).GetLeftPart(UriPartial.Authority) + "/dispatch?TOKEN=" + HttpUtility.UrlEncode(mLogin.token);
        }
        /// <summary>
        /// Returns the portal URL with the token; DVDLogout takes it back.
        /// </summary>
        public string DVDLogin(string LoginType, string Login, string Passw)
        {
            string sContent = "";
            using (var client = new ExtendedWebClient(dvdURL, 60000))
            {
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
                client.Encoding = Encoding.UTF8;
                client.Headers.Add(HttpRequestHeader.ContentType, "application/json");
                // UploadString sends a POST by default, and the anonymous object becomes
                // {"loginType":..,"userid":..,"sifre":..}.
                sContent = client.UploadString(dvdURL + "/apigateway/auth/tdvd/login", JsonConvert.SerializeObject(new { loginType = LoginType, userid = Login, sifre = Passw }));
            }
            // The answer is read into the e-Arşiv PortalResult type; only its token and messages
            // are used here.
            SendInvoiceList.PortalResult mLogin = JsonConvert.DeserializeObject<SendInvoiceList.PortalResult>(sContent);
            if (string.IsNullOrEmpty(mLogin.token))
            {
                MessageBox.Show("Kullanıcı bağlantı bilgileri hatalı veya erişim sağlanamadı!.\r" + SendInvoiceList.HataMesaji(mLogin), SendInvoiceList.GIBMessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return "";
            }
            return dvdURL + "/portal?token=" + HttpUtility.UrlEncode(mLogin.token);
        }
        public string DVDLogout(string LogoutToken)
        {
            string token = LogoutToken;
            // A full portal URL from DVDLogin is cut after "token=" (6 characters) and decoded, so
            // "...portal?token=a%2Bb" gives "a+b". A bare token is used unchanged.
            if (token.Contains("token="))
                token = HttpUtility.UrlDecode(token.Substring(token.IndexOf("token=") + 6));
            using (var client = new ExtendedWebClient(dvdURL, 60000))
            {
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
                client.Encoding = Encoding.UTF8;
                client.Headers.Add("Authorization", "Bearer " + token);
                // The logout is a POST with an empty body, and the raw answer text is returned to
                // the caller.
                return client.UploadString(dvdURL + "/apigateway/auth/tdvd/logout", "");
            }
        }
    }
}
