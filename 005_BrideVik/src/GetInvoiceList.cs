using System;
using System.Web;

namespace BrideVik
{
    /// <summary>
    /// GİB e-Arşiv Portal, invoices received (issued in the user's name), and the single sign-on
    /// URLs of the tax office portals. Login and commands as in SendInvoiceList.
    /// </summary>
    public class GetInvoiceList
    {
        public int GetInvoiceListFile(string Login, string Passw, string CSVFileName, string LoginURL, string DataURL, string IlkTarih, string SonTarih)
        {
            SendInvoiceList.PortalResult mLogin = SendInvoiceList.PortalLogin(LoginURL, Login, Passw, Passw);
            if (string.IsNullOrEmpty(mLogin.token))
                return -1;
            try
            {
                SendInvoiceList.PortalResult mList = SendInvoiceList.PortalDispatch(DataURL, mLogin.token, "EARSIV_PORTAL_ADIMA_KESILEN_BELGELERI_GETIR", "RG_ALICI_TASLAKLAR", new { baslangic = IlkTarih, bitis = SonTarih });
                if (!string.IsNullOrEmpty(mList.error))
                    return -1;
                return SendInvoiceList.ListeYaz(CSVFileName, mList, true, null) > 0 ? 0 : 1;
            }
            finally
            {
                SendInvoiceList.PortalLogout(LoginURL, mLogin.token);
            }
        }
        /// <summary>
        /// Logs in at LoginURL and gives the landing page on the same host with the token: the tax
        /// office (vergiDairesi) or the interactive tax office. The session is handed to the host.
        /// </summary>
        public string LoginToken(string LoginURL, string Login, string Passw, bool vergiDairesi)
        {
            SendInvoiceList.PortalResult mLogin = SendInvoiceList.PortalLogin(LoginURL, Login, Passw, Passw);
            if (string.IsNullOrEmpty(mLogin.token))
                return "";
            string adres = new Uri(LoginURL).GetLeftPart(UriPartial.Authority);
            if (vergiDairesi)
                adres += "/tvd_side/main.jsp";
            else
                adres += "/intvrg_side/main.jsp";
            return adres + "?token=" + HttpUtility.UrlEncode(mLogin.token);
        }
    }
}
