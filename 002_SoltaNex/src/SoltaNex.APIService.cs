/*
 * Wraps bank statement retrieval and a remote system lookup in static methods that report any
 * exception in an error message box instead of rethrowing it. Both statement methods follow one
 * sequence: convert the bank number and API version text to integers, get a RalneNia object from
 * GetInstance, run one statement call that is given the two file names, then call ClearInstance
 * and return the integer result. The lookup method sends one GET request and returns the response
 * text with its quote characters removed.
 */
using System;
using System.IO;
using System.Web;
using System.Net;
using System.Windows.Forms;
using System.Security.Cryptography.X509Certificates;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace SoltaNex
{
    public class APIService
    {
        #region METOTLAR - ONLINE - localEkstre

        private static int onlineekstrelocal(string BankaNo, string FirmaNo, string KulKod, string KulSifre,
                                             string BankaUrl, string APIKey, string APISecret, string APIParam, string APIVersion, string APICertPrivateKey, string APICertPublicKey,
                                             string IlkTarih, string SonTarih, string BanHesapNo, string BanHesapIban, string BanHesapDoviz, string BanHesapSubeNo,
                                             string HesFileName, string HarFileName)
        {
            try
            {
                // Starts at -1, the same value the catch block returns on any exception.
                int iResult = -1;

                int iBankaNo = 0;
                // Blank or whitespace-only text becomes 0. Any other text goes through
                // Convert.ToInt32, so "12" gives 12, while "12a" throws FormatException and the
                // method returns -1 from the catch. A null argument also ends there, because Trim
                // is called on it.
                if (BankaNo.Trim() == "") iBankaNo = 0;
                else iBankaNo = Convert.ToInt32(BankaNo);
                int iApiVersion = 0;
                if (APIVersion.Trim() == "") iApiVersion = 0;
                else iApiVersion = Convert.ToInt32(APIVersion);

                // GetInstance receives every connection setting, including both certificate
                // strings. The statement call below then passes the date range, account fields and
                // file names to this object.
                RalneNia ralneNia = RalneNia.GetInstance(iBankaNo, FirmaNo, KulKod, KulSifre, BankaUrl, APIKey, APISecret, APIParam, iApiVersion, APICertPrivateKey, APICertPublicKey);

                iResult = ralneNia.EkstreLocal(IlkTarih, SonTarih, BanHesapNo, BanHesapIban, BanHesapDoviz, BanHesapSubeNo, HesFileName, HarFileName);

                // ClearInstance runs only on the success path. If EkstreLocal throws, control
                // jumps to the catch block and this call is skipped.
                ralneNia.ClearInstance();

                if (ralneNia != null) ralneNia = null;
                GC.Collect();

                return iResult;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Hata (.NET)", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return -1;
            }
        }
        #endregion

        #region METOTLAR - ONLINE - serverEkstre

        /// <summary>
        /// Same as onlineekstrelocal, but the statement is fetched through the relay server using
        /// the four zendariaApi values.
        /// </summary>
        private static int onlineekstreserver(string zendariaApiUrun, string zendariaApiSet, string zendariaApiLisans, string zendariaApiKey,
                                             string BankaNo, string FirmaNo, string KulKod, string KulSifre,
                                             string BankaUrl, string APIKey, string APISecret, string APIParam, string APIVersion, string APICertPrivateKey, string APICertPublicKey,
                                             string IlkTarih, string SonTarih, string BanHesapNo, string BanHesapIban, string BanHesapDoviz, string BanHesapSubeNo,
                                             string HesFileName, string HarFileName)
        {
            try
            {
                int iResult = -1;

                int iBankaNo = 0;
                if (BankaNo.Trim() == "") iBankaNo = 0;
                else iBankaNo = Convert.ToInt32(BankaNo);
                int iApiVersion = 0;
                if (APIVersion.Trim() == "") iApiVersion = 0;
                else iApiVersion = Convert.ToInt32(APIVersion);

                RalneNia ralneNia = RalneNia.GetInstance(iBankaNo, FirmaNo, KulKod, KulSifre, BankaUrl, APIKey, APISecret, APIParam, iApiVersion, APICertPrivateKey, APICertPublicKey);

                // The four relay values come first, ahead of the same date, account and file
                // arguments that the local variant passes.
                iResult = ralneNia.EkstreServer(zendariaApiUrun, zendariaApiSet, zendariaApiLisans, zendariaApiKey, IlkTarih, SonTarih, BanHesapNo, BanHesapIban, BanHesapDoviz, BanHesapSubeNo, HesFileName, HarFileName);

                ralneNia.ClearInstance();

                if (ralneNia != null) ralneNia = null;
                GC.Collect();

                return iResult;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Hata (.NET)", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return -1;
            }
        }
        #endregion

        #region METOTLAR - ONLINE - System

        private static string onlinesystem(string localSystem)
        {
            try
            {
                // UrlEncode makes the value fit for a query string, so "a b" becomes "?id=a+b".
                string Parameters = "?id=" + HttpUtility.UrlEncode(localSystem);
                string strUrl = "https://ebanking.example/api/GetSystem";

                HttpWebRequest webRequest = (HttpWebRequest)HttpWebRequest.Create(strUrl + Parameters);
                webRequest.Method = "GET";
                webRequest.ContinueTimeout = 60000;
                // This 5000 ms limit bounds GetResponse. A server that answers more slowly raises
                // WebException, and the method returns "".
                webRequest.Timeout = 5000;
                webRequest.ContentType = "text/plain; charset=utf-8";

                // SecurityProtocol is process-wide, so enabling TLS 1.0, 1.1 and 1.2 here also
                // affects later connections the application opens. It must be set before
                // GetResponse to apply to this request.
                System.Net.ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;

                HttpWebResponse webResponse = (HttpWebResponse)webRequest.GetResponse();
                String responseString = "";
                using (StreamReader responseReader = new StreamReader(webResponse.GetResponseStream()))
                {
                    responseString = responseReader.ReadToEnd().ToString();
                    responseReader.Close();
                    responseReader.Dispose();
                }
                webResponse.Close();
                // Removes every double quote, not only the surrounding ones, so a JSON string
                // response such as "\"X1\"" comes back as X1.
                string result = responseString.Replace("\"", "");

                GC.Collect();

                return result;
            }
            catch (Exception ex)
            {
                // Any failure ends here, including a non-success HTTP status, which GetResponse
                // raises as WebException. The method shows the message and returns an empty
                // string.
                MessageBox.Show(ex.Message, "Hata (.NET)", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return "";
            }
        }
        #endregion
    }
}
