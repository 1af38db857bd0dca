/*
 * Talks to a remote HTTP API through two GET calls and reports failures both to the user and to a
 * log file. GetToken sends the caller's credentials and identifier, plus this machine's MAC
 * address, as URL-encoded query parameters and deserializes the JSON reply into a ServiceResult.
 * GetData sends the returned token as a query parameter and as a Bearer header to fetch the
 * record. On a caught exception, both calls return a ServiceResult with ErrorCode "-999" and pass
 * the error to ShowSystemErrMessage. Format, GetASCIIValue and GetMACAddress are small helpers for
 * addresses, strings and network adapters.
 */
using BrileLor.Models;
using Newtonsoft.Json;
using System;
using System.IO;
using System.Net;
using System.Net.NetworkInformation;
using System.Text;
using System.Web;
using System.Windows.Forms;
using BrileLor.Models.AlrarenModels;
using System.Reflection;

namespace BrileLor
{
    public static class AlrarenService
    {
        private static string ALRARENMessageCaption = "ALRAREN.::E-Birlik Hata";        
        private static string apiURL ="https://api.service.example/api/AlrarenService";

        /// <summary>
        /// Shows the exception message, plus any inner exception's message after a carriage return,
        /// in a modal box. It then appends a timestamped entry with the full exception text and a
        /// separator line to AllaVel.log in the executing assembly's folder. A failure while
        /// writing the log is caught and only overwrites the local message, so logging errors do
        /// not reach the caller.
        /// </summary>
        public static void ShowSystemErrMessage(System.Exception exp)
        {
            string strMesaj = "Hata: " + exp.Message;

            if (exp.InnerException != null)
                strMesaj = strMesaj + "\r" + exp.InnerException.Message;

            MessageBox.Show(
                strMesaj,
                ALRARENMessageCaption,
                MessageBoxButtons.OK,
                MessageBoxIcon.Error,
                MessageBoxDefaultButton.Button1);

            try
            {
                String electronicAssemblyPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                String logPath = Path.Combine(electronicAssemblyPath, "AllaVel.log");

                using (StreamWriter w = File.AppendText(logPath))
                {
                    w.WriteLine("ALRAREN.E-Birlik {0} => {1}", DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss"), strMesaj);
                    w.WriteLine(exp.ToString());
                    w.WriteLine("------------------------------------------------------------------------------------------------------------");
                    w.Flush();
                }
            }
            catch (Exception eexp)
            {
                strMesaj = eexp.Message;
            }
        }

        public static ServiceResult GetToken(string muhApiKey, string muhAdi, string muhVkn, string musAdi, string musZendariaKey, string zendariaApiScript, string vknTckn)
        {
            ServiceResult sonuc = new ServiceResult();
            try
            {
                // Each value is URL-encoded so characters such as & or = inside a value cannot
                // split or add parameters.
                string queryField = "?muhApikey=" + HttpUtility.UrlEncode(muhApiKey)
                              + "&muhAdi=" + HttpUtility.UrlEncode(muhAdi)
                              + "&muhVkn=" + HttpUtility.UrlEncode(muhVkn)
                              + "&musAdi=" + HttpUtility.UrlEncode(musAdi)
                              + "&musZendariaKey=" + HttpUtility.UrlEncode(musZendariaKey)
                              + "&zendariaApiScript=" + HttpUtility.UrlEncode(zendariaApiScript)
                              + "&vknTckn=" + HttpUtility.UrlEncode(vknTckn)
                              + "&musMac=" + HttpUtility.UrlEncode(GetMACAddress());

                HttpWebRequest req = (HttpWebRequest)WebRequest.Create(apiURL + "/GetToken" + queryField);
                req.Method = "GET";
                // 300000 ms, five minutes, for the whole request.
                req.Timeout = 300000; // 5 dk
                req.ContentType = "application/x-www-form-urlencoded";
                // ServicePointManager settings are process-wide, so this enables TLS 1.0, 1.1 and
                // 1.2 for every later connection in the process, not only this one.
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
                // Get the response.
                WebResponse response = req.GetResponse();

                string responseFromServer = null;

                StreamReader reader = new StreamReader(response.GetResponseStream());
                responseFromServer = reader.ReadToEnd().ToString();
                reader.Close();
                reader.Dispose();
                response.Close();

                // The deserialized reply replaces the preset result entirely; JSON properties are
                // matched to ServiceResult members by name, and missing ones stay at their
                // defaults.
                sonuc = JsonConvert.DeserializeObject<ServiceResult>(responseFromServer);

            }
            catch (WebException exp)
            {
                sonuc.ErrorCode = "-999";
                sonuc.ErrorMessage = exp.Message;
                AlrarenService.ShowSystemErrMessage(exp);
            }
            return sonuc;
        }

        public static ServiceResult GetData(string token, string vknTckn)
        {
            ServiceResult sonuc = new ServiceResult();
            // Success starts false, so the exception path returns a failed result.
            sonuc.Success = false;
            try
            {
                string queryField = "?token=" + HttpUtility.UrlEncode(token)
                              + "&vkn=" + HttpUtility.UrlEncode(vknTckn);

                HttpWebRequest req = (HttpWebRequest)WebRequest.Create(apiURL + "/Sorgula" + queryField);
                req.Method = "GET";
                req.Timeout = 300000; // 5 dk
                req.ContentType = "application/x-www-form-urlencoded";
                WebHeaderCollection hCollection = new WebHeaderCollection();
                hCollection.Add("Authorization: Bearer " + token);
                // Assigning a new collection replaces all headers on the request with just the
                // Authorization header.
                req.Headers = hCollection;
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;

                // Get the response.
                WebResponse response = req.GetResponse();

                string responseFromServer = "";

                StreamReader reader = new StreamReader(response.GetResponseStream());
                responseFromServer = reader.ReadToEnd().ToString();
                reader.Close();
                reader.Dispose();
                response.Close();

                //Sorgula response
                sonuc = JsonConvert.DeserializeObject<ServiceResult>(responseFromServer);
            }
            catch (Exception exp)
            {
                sonuc.ErrorCode = "-999";
                sonuc.ErrorMessage = exp.Message;
                AlrarenService.ShowSystemErrMessage(exp);
            }
            return sonuc;
        }

        /// <summary>
        /// Extension method that joins the address parts as mahalle, cadde, "No:" door, "Daire:"
        /// flat, then ilce/il. Example: parts A, B, 5, 3, C, D give "A B No:5 Daire:3 C/D". A null
        /// caddeSokak yields an empty string, and other null parts become empty slots. A null
        /// address also ends up empty through the catch.
        /// </summary>
        public static string Format(this AdresBilgileri adres)
        {
            try
            {
                if (adres.caddeSokak == null)
                    return string.Empty;

                return String.Format("{0} {1} No:{2} Daire:{3} {4}/{5}",
                    adres.mahalleSemt, adres.caddeSokak, adres.disKapiNo, adres.icKapiNo, adres.ilceAdi, adres.ilAdi);
            }
            catch (Exception exp)
            {
                return string.Empty;
            }
        }
      
        /// <summary>
        /// Sums the ASCII byte codes of the string, where characters outside ASCII encode as '?'
        /// (63). Example: "AB" gives 65 + 66 = 131.
        /// </summary>
        public static int GetASCIIValue(string valueStr)
        {
            int result = 0;
            byte[] asciiBytes = ASCIIEncoding.ASCII.GetBytes(valueStr);
            foreach (byte b in asciiBytes)
            {
                result += b;
            }
            return result;
        }

        public static string GetMACAddress()
        {
            NetworkInterface[] nics = NetworkInterface.GetAllNetworkInterfaces();
            string sMacAddress = string.Empty;
            //varsa ethernet 
            foreach (NetworkInterface adapter in NetworkInterface.GetAllNetworkInterfaces())
            {
                if (adapter.NetworkInterfaceType == NetworkInterfaceType.Ethernet && adapter.OperationalStatus == OperationalStatus.Up)
                {
                    sMacAddress = adapter.GetPhysicalAddress().ToString();
                    return sMacAddress;
                }
            }
            // Fallback over the adapter list read at the start: joins the non-empty addresses of
            // all adapters with spaces, so two adapters give "X Y". If none has an address, the
            // result is empty.
            foreach (NetworkInterface adapter in nics)
            {
                IPInterfaceProperties properties = adapter.GetIPProperties();
                string macadres = adapter.GetPhysicalAddress().ToString();
                if (macadres == null || macadres.Trim() == "")
                {
                    continue;
                }

                if (sMacAddress == String.Empty)
                    sMacAddress = macadres;
                else
                    sMacAddress = sMacAddress + " " + macadres;
            }

            return sMacAddress;
        }
    }
}
