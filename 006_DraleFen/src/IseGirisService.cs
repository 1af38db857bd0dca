/*
 * Wraps a generated WCF client for an employment-start (işe giriş) web service. The constructor
 * builds an HTTPS basic binding in code, opens the client and fills a credentials object that
 * every later call reuses. IseGirisKaydet reads an XML file of ISYERI and SIGORTALI elements and
 * sends one request per employee. It writes each reply as a semicolon-separated line to a
 * windows-1254 .tmp file and shows rejections in message boxes. IseGirisPdfDokum fetches the PDF
 * for one reference code and saves it. IseGirisKaydet closes or aborts the client before
 * returning, so any later call on the same instance works on a closed client.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using System.IO;
using System.Reflection;
using System.Net;
using System.Security.Cryptography.X509Certificates;

using DraleFen.SgkIseGirisService;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.Text;

namespace DraleFen
{
    /// <summary>
    /// Holds one open client and one credentials object for its whole lifetime; both methods change
    /// the credentials' isyeriSicil before calling the service.
    /// </summary>
    public class IseGirisService
    {
        /// <summary>
        /// Opened in the constructor; IseGirisKaydet always closes or aborts it, while
        /// IseGirisPdfDokum does so only after an exception.
        /// </summary>
        private WS_SgkIseGirisClient _client;
        /// <summary>
        /// Sent with every request; isyeriSicil is overwritten by each method before it calls the
        /// service, so its value reflects the most recent call.
        /// </summary>
        private kullaniciBilgileri _kullaniciBilgileri;

        static string _token = string.Empty;
        /// <summary>
        /// Caption shared by every error message box this class shows.
        /// </summary>
        static string MessageCaption = "Nexa.:: SGK.Tescil (İşe Giriş) Servis Hata";
        /// <summary>
        /// Shows the error, then appends it with its full stack trace to DraleFen.log beside the
        /// executing assembly. If writing the log fails, that failure is swallowed, so the message
        /// box is the only certain output.
        /// </summary>
        public void ShowSystemErrMessage(Exception exp)
        {
            // Only one level of inner exception is added to the message, after a carriage return;
            // deeper causes appear only in the log's full ToString output.
            string txt = "Hata: " + exp.Message;
            if (exp.InnerException != null)
                txt += "\r" + exp.InnerException.Message;

            MessageBox.Show(txt, MessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);

            try
            {
                // The log goes beside the executing assembly, not the working directory, so its
                // location follows wherever the DLL is loaded from.
                string strExeFilePath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                string strLogFile = Path.Combine(strExeFilePath, "DraleFen.log");

                using (StreamWriter writer = File.AppendText(strLogFile))
                {
                    writer.WriteLine("SGK.İşe Giriş Servis. {0} => {1}", DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss"), txt);
                    writer.WriteLine(exp.ToString());
                    writer.WriteLine("------------------------------------------------------------------------------------------------------------");
                    writer.Flush();
                }
            }
            catch (Exception exp1)
            {
                txt = exp1.Message;
            }
        }
        /// <summary>
        /// The four arguments become the credentials; isyeriSicil starts empty and is filled later
        /// from the XML or from the caller. Because the client is opened here, a failure to open
        /// surfaces as an exception from the constructor.
        /// </summary>
        public IseGirisService(string kullaniciAdi, string isyeriKodu, string isyeriSifresi, string sistemSifre)
        {
            BasicHttpBinding basicHttpBinding1 = new BasicHttpBinding();
            basicHttpBinding1.Name = @"WS_SgkIseGirisPortBinding";
            // Opening and closing may take up to 3 minutes, and sending or receiving up to 5,
            // before WCF raises a timeout.
            basicHttpBinding1.CloseTimeout = TimeSpan.Parse("00:03:00");
            basicHttpBinding1.OpenTimeout = TimeSpan.Parse("00:03:00");
            basicHttpBinding1.ReceiveTimeout = TimeSpan.Parse("00:05:00");
            basicHttpBinding1.SendTimeout = TimeSpan.Parse("00:05:00");
            basicHttpBinding1.AllowCookies = false;
            basicHttpBinding1.BypassProxyOnLocal = false;
            basicHttpBinding1.HostNameComparisonMode = System.ServiceModel.HostNameComparisonMode.StrongWildcard;
            // 2147483647 is Int32.MaxValue, so buffers and whole messages have no practical size
            // limit, while a single string element is still capped at 8192 characters by
            // MaxStringContentLength below.
            basicHttpBinding1.MaxBufferSize = 2147483647;
            basicHttpBinding1.MaxBufferPoolSize = 2147483647;
            basicHttpBinding1.MaxReceivedMessageSize = 2147483647;
            // MTOM encoding carries large binary values, such as the PDF bytes, as attachments
            // instead of inline base64 text.
            basicHttpBinding1.MessageEncoding = WSMessageEncoding.Mtom;
            basicHttpBinding1.TextEncoding = System.Text.Encoding.UTF8;
            basicHttpBinding1.TransferMode = TransferMode.Buffered;
            basicHttpBinding1.UseDefaultWebProxy = true;
            basicHttpBinding1.ReaderQuotas.MaxDepth = 32;
            basicHttpBinding1.ReaderQuotas.MaxStringContentLength = 8192;
            basicHttpBinding1.ReaderQuotas.MaxArrayLength = 2147483647;
            basicHttpBinding1.ReaderQuotas.MaxBytesPerRead = 4096;
            basicHttpBinding1.ReaderQuotas.MaxNameTableCharCount = 2147483647;
            // Transport mode means HTTPS with no client credential at the HTTP level; the login
            // data travels inside each request body instead.
            basicHttpBinding1.Security.Mode = System.ServiceModel.BasicHttpSecurityMode.Transport;
            basicHttpBinding1.Security.Transport.ClientCredentialType = System.ServiceModel.HttpClientCredentialType.None;
            basicHttpBinding1.Security.Transport.ProxyCredentialType = System.ServiceModel.HttpProxyCredentialType.None;
            basicHttpBinding1.Security.Transport.Realm = "";
            basicHttpBinding1.Security.Message.ClientCredentialType = System.ServiceModel.BasicHttpMessageCredentialType.Certificate;
            basicHttpBinding1.Security.Message.AlgorithmSuite = System.ServiceModel.Security.SecurityAlgorithmSuite.Default;

            // This is a process-wide setting: it enables TLS 1.0, 1.1 and 1.2 for every
            // ServicePointManager-based connection in the process, not only this client.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;

            System.ServiceModel.EndpointAddress endpoint;
            endpoint = new System.ServiceModel.EndpointAddress(new Uri("https://uyg.sgk.gov.tr/WS_SgkTescil4a/WS_SgkIseGirisService"));

            _kullaniciBilgileri = new kullaniciBilgileri();
            _kullaniciBilgileri.kullaniciAdi = kullaniciAdi;
            _kullaniciBilgileri.isyeriKodu = isyeriKodu;
            _kullaniciBilgileri.isyeriSifre = isyeriSifresi;
            _kullaniciBilgileri.sistemSifre = sistemSifre;
            _kullaniciBilgileri.isyeriSicil = "";

            _client = new WS_SgkIseGirisClient(basicHttpBinding1, endpoint);

            _client.Open();
        }
        /// <summary>
        /// Returns -1 if the file is missing or an exception occurs (the employees after it are not
        /// sent), 0 if every employee was accepted, 2 if at least one was rejected, and 1 if the
        /// service returned no per-employee result (processing then stops). The client is closed at
        /// the end, so each instance handles one file.
        /// </summary>
        public int IseGirisKaydet(string XMLFilePath)
        {
            // Stays -1 unless at least one employee gets a reply, so an input file with no
            // SIGORTALI elements also returns -1.
            Int32 intResult = -1;
            // The result file sits next to the input with the extension swapped, e.g.
            // "C:\in\batch.xml" becomes "C:\in\batch.tmp". Replace changes every ".xml" occurrence
            // in the path, not only the last one; a path with no ".xml" in it gets its extension
            // changed to ".tmp" instead.
            string txtFilePath = XMLFilePath.Replace(".xml", ".tmp");
            if (txtFilePath == XMLFilePath)
                txtFilePath = Path.ChangeExtension(XMLFilePath, ".tmp");
            // Opened with append set to false, so an existing .tmp for the same input is
            // overwritten; windows-1254 is the Turkish code page, which keeps Turkish letters in
            // names readable.
            TextWriter tw = new StreamWriter(txtFilePath, false, Encoding.GetEncoding("windows-1254"));

            try
            {
                if (!File.Exists(XMLFilePath))
                    return intResult;

                XmlDocument xDoc = new XmlDocument();
                // With no resolver, external entities and DTDs referenced by the file are not
                // fetched while loading.
                xDoc.XmlResolver = null;
                xDoc.PreserveWhitespace = false;
                xDoc.Load(XMLFilePath);

                sgk4AIseGirisParametre parametre = new sgk4AIseGirisParametre();

                string txtIsyeriSicil = "";

                // Each pass overwrites the credentials' isyeriSicil, the transfer fields on
                // parametre and txtIsyeriSicil, so with several ISYERI elements only the last
                // one's values are used for every employee and every output line.
                XmlNodeList xIsyeriList = xDoc.GetElementsByTagName("ISYERI");

                foreach (XmlElement xIsyeri in xIsyeriList)
                {
                    txtIsyeriSicil = xIsyeri.Attributes["ISYERISICIL"]?.InnerText;
                    if (txtIsyeriSicil == null) txtIsyeriSicil = "";
                    _kullaniciBilgileri.isyeriSicil = txtIsyeriSicil;

                    string txtAracinoIsyeriSicil = xIsyeri.Attributes["ISYERIARACINO"]?.InnerText;
                    if (txtAracinoIsyeriSicil == null) txtAracinoIsyeriSicil = "";

                    string txtIsyeriAdi = xIsyeri.Attributes["ISYERIUNVAN"]?.InnerText;
                    if (txtIsyeriAdi == null) txtIsyeriAdi = "";

                    string txtNakilGeldigiIsyeriSicil = xIsyeri.Attributes["NAKILGELDIGIISYERISICIL"]?.InnerText;
                    if (txtNakilGeldigiIsyeriSicil == null) txtNakilGeldigiIsyeriSicil = "";
                    parametre.nakilGeldigiIsyeriSicil = txtNakilGeldigiIsyeriSicil;
                    
                    // "E" is sent when a transfer-from workplace is given and "H" otherwise; an
                    // empty attribute and a missing attribute both give "H".
                    if (!string.IsNullOrEmpty(txtNakilGeldigiIsyeriSicil))
                        parametre.ayniIsverenFarkliIsyeriNakil = "E";
                    else
                        parametre.ayniIsverenFarkliIsyeriNakil = "H";

                    string txtIsyeriAdres = xIsyeri.Attributes["ISYERIADRES"]?.InnerText;
                    if (txtIsyeriAdres == null) txtIsyeriAdres = "";
                }

                XmlNodeList xSigortaliList = xDoc.GetElementsByTagName("SIGORTALI");

                foreach (XmlElement xSigortali in xSigortaliList)
                {
                    string txtTCKNO = xSigortali.Attributes["TCKNO"]?.InnerText;
                    // Missing attributes get defaults that parse below, such as "0" for numbers
                    // and "H" for yes/no flags, but an attribute that is present and empty is not
                    // null, so Int64.Parse, Int16.Parse or DateTime.Parse throws and the whole
                    // file ends with -1.
                    if (txtTCKNO == null) txtTCKNO = "0";

                    string txtSigortaliAd = xSigortali.Attributes["AD"]?.InnerText;
                    if (txtSigortaliAd == null) txtSigortaliAd = "";

                    string txtSigortaliSoyad = xSigortali.Attributes["SOYAD"]?.InnerText;
                    if (txtSigortaliSoyad == null) txtSigortaliSoyad = "";

                    string txtSigortaliIseGirisTarihi = xSigortali.Attributes["ISEGIRISTARIHI"]?.InnerText;
                    if (txtSigortaliIseGirisTarihi == null) txtSigortaliIseGirisTarihi = "01-01-0001";

                    string txtSigortaliKolu = xSigortali.Attributes["SIGORTAKOLU"]?.InnerText;
                    if (txtSigortaliKolu == null) txtSigortaliKolu = "0";

                    string txtOzurlu = xSigortali.Attributes["OZURLUKODU"]?.InnerText;
                    if (txtOzurlu == null) txtOzurlu = "H";

                    string txtKismiSure = xSigortali.Attributes["KISMICALISMA"]?.InnerText;
                    if (txtKismiSure == null) txtKismiSure = "H";

                    string txtKismiSureGunSayisi = xSigortali.Attributes["KISMICALISMAGUNSAYISI"]?.InnerText;
                    if (txtKismiSureGunSayisi == null) txtKismiSureGunSayisi = "0";

                    string txtEskiHukumlu = xSigortali.Attributes["ESKIHUKUMLU"]?.InnerText;
                    if (txtEskiHukumlu == null) txtEskiHukumlu = "H";

                    string txtSigortaliOgrenimKodu = xSigortali.Attributes["OGRENIMKODU"]?.InnerText;
                    if (txtSigortaliOgrenimKodu == null) txtSigortaliOgrenimKodu = "0";

                    string txtSigortaliMezuniyetYili = xSigortali.Attributes["MEZUNIYETYILI"]?.InnerText;
                    if (txtSigortaliMezuniyetYili == null) txtSigortaliMezuniyetYili = "0";                        

                    string txtSigortaliMeslekKodu = xSigortali.Attributes["MEZUNIYETBOLUMU"]?.InnerText;
                    if (txtSigortaliMeslekKodu == null) txtSigortaliMeslekKodu = " ";

                    string txtSigortaliCsgbIsKolu = xSigortali.Attributes["CSGBISKOLU"]?.InnerText;
                    if (txtSigortaliCsgbIsKolu == null) txtSigortaliCsgbIsKolu = "0";

                    string txtMeslekKodu = xSigortali.Attributes["MESLEKKODU"]?.InnerText;
                    if (txtMeslekKodu == null) txtMeslekKodu = "0000.00";

                    string txtGorevKodu = xSigortali.Attributes["GOREVKODU"]?.InnerText;
                    if (txtGorevKodu == null) txtGorevKodu = "2";

                    // A fresh one-element array replaces the list on each pass, so every service
                    // call carries exactly one employee while the same parametre object is reused.
                    // The entry date is parsed in the current culture and reformatted as
                    // dd.MM.yyyy. An Int16 field above 32767 throws OverflowException.
                    parametre.sigortaliIseGirisListesi = new sigortaliIseGiris[]
                    {
                        new sigortaliIseGiris 
                        {   tckimlikNo = Int64.Parse(txtTCKNO),                             
                            ad = txtSigortaliAd,
                            soyad = txtSigortaliSoyad,
                            giristarihi = DateTime.Parse(txtSigortaliIseGirisTarihi).ToString("dd.MM.yyyy"),
                            sigortaliTuru = Int16.Parse(txtSigortaliKolu),                           
                            gorevkodu = txtGorevKodu,
                            csgbiskolu = txtSigortaliCsgbIsKolu,                           
                            eskihukumlu = txtEskiHukumlu,
                            ozurlu = txtOzurlu,
                            ogrenimkodu = txtSigortaliOgrenimKodu,
                            mezuniyetbolumu = txtSigortaliMeslekKodu,
                            mezuniyetyili = Int16.Parse(txtSigortaliMezuniyetYili),
                            meslekkodu = txtMeslekKodu,
                            kismiSureliCalisiyormu = txtKismiSure,
                            kismiSureliCalismaGunSayisi = Int16.Parse(txtKismiSureGunSayisi)
                        }
                    };

                    parametre.kullaniciBilgileri = _kullaniciBilgileri;

                    // The call blocks for up to the 5-minute send and receive timeouts; a fault or
                    // timeout throws into the catch below.
                    SgkIseGirisService.sigortaliIseGirisIslemSonuclari bilgi = _client.iseGirisKaydet(parametre);
                    // Only the first result entry is read, which matches the single employee sent
                    // in each request.
                    if (bilgi != null && bilgi.sigortaliIseGirisSonuc != null)
                    {
                        string txtRefKodu = bilgi.sigortaliIseGirisSonuc[0].referansKodu.ToString();
                        string txtIslemSonucu = bilgi.sigortaliIseGirisSonuc[0].islemSonucu.ToString();
                        string txtAciklama = "";

                        if (!String.IsNullOrEmpty(bilgi.sigortaliIseGirisSonuc[0].islemAciklamasi))
                            txtAciklama = bilgi.sigortaliIseGirisSonuc[0].islemAciklamasi.Replace('\r', ' ').Replace('\n', ' ').Replace('\t', ' ').Replace('\f', ' ').Replace(';', ' ');

                        // Seven fields, each followed by ";": workplace registration, national ID,
                        // first name, surname, reference code, result code and description, so
                        // every line ends with a trailing separator.
                        string lineTemp = txtIsyeriSicil + ";" + txtTCKNO + ";" + txtSigortaliAd + ";" + txtSigortaliSoyad + ";" + txtRefKodu + ";" + txtIslemSonucu + ";" + txtAciklama + ";";

                        tw.WriteLine(lineTemp);
                        // Flushing after each line keeps results already received on disk even if
                        // a later employee throws.
                        tw.Flush();

                        // A nonzero result code means the service rejected this employee; the
                        // modal message box holds the loop until it is dismissed, and the
                        // remaining employees are still sent afterwards.
                        if (bilgi.sigortaliIseGirisSonuc[0].islemSonucu != 0)
                        {
                            string txtMsg = txtTCKNO + System.Environment.NewLine + txtSigortaliAd + " " + txtSigortaliSoyad + System.Environment.NewLine + System.Environment.NewLine + txtAciklama + " (" + txtIslemSonucu.ToString() + ")";
                            MessageBox.Show(txtMsg, MessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);

                            intResult = 2;
                        }
                        // Once set to 2, a later accepted employee does not reset it: rejected
                        // then accepted gives 2, and accepted then accepted gives 0.
                        if (intResult != 2)
                            intResult = 0;
                    }
                    else
                    {
                        // A reply without per-employee results is treated as a request-level
                        // error: its code and description are shown, and the loop stops, leaving
                        // earlier lines in the file.
                        string txtMsg = bilgi.hataAciklamasi + " (" + bilgi.hataKodu.ToString() + ")";
                        MessageBox.Show(txtMsg, MessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        tw.Flush();

                        intResult = 1;
                        break;
                    }
                }

            }
            catch (Exception ex2)
            {
                // Any parse or service exception ends the whole file with -1, but lines already
                // written stay in the .tmp.
                intResult = -1;
                ShowSystemErrMessage(ex2);
            }

            // The writer is closed before the client. A faulted channel is aborted because Close
            // on a faulted channel throws.
            tw.Close();
            if (_client.State == CommunicationState.Faulted)
                _client.Abort();
            else
                _client.Close();

            return intResult;

        }
        /// <summary>
        /// Returns the service's hatakodu, which is 0 when the PDF bytes were written to
        /// pdfFilePath and any existing file was overwritten, or -1 if any exception occurs. A
        /// referansKodu that does not parse as Int64 takes the exception path.
        /// </summary>
        public int IseGirisPdfDokum(string referansKodu, string isyeriSicil, string pdfFilePath)
        {
            Int32 intResult = -1;
            try
            {
                // Overwrites the shared credentials, so a later IseGirisKaydet call on this
                // instance sends this workplace until the XML sets another value.
                _kullaniciBilgileri.isyeriSicil = isyeriSicil;
                pdfDokumSonuc bilgi = _client.iseGirisPdfDokum(_kullaniciBilgileri, Int64.Parse(referansKodu));
                if (bilgi.hatakodu == 0)
                    File.WriteAllBytes(pdfFilePath, bilgi.pdfByteArray);
                else
                {
                    string txtMsg = bilgi.hataAciklama.Trim() + " (" + bilgi.hatakodu.ToString() + ")";
                    MessageBox.Show(txtMsg, MessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                }
                // A nonzero code is returned after its message box has been shown, so the caller
                // gets the service's own error number rather than -1.
                intResult = bilgi.hatakodu;
            }
            catch (Exception ex2)
            {
                ShowSystemErrMessage(ex2);

                // On success the client stays open for further PDF requests; only after an
                // exception is it closed or aborted, which ends its use on this instance.
                if (_client.State == CommunicationState.Faulted)
                    _client.Abort();
                else
                    _client.Close();
            }
            return intResult;

        }

        public class ReaderQuotaExtension : IEndpointBehavior
        {
            public void Validate(System.ServiceModel.Description.ServiceEndpoint endpoint) { }
            public void AddBindingParameters(System.ServiceModel.Description.ServiceEndpoint endpoint, System.ServiceModel.Channels.BindingParameterCollection bindingParameters) { }
            public void ApplyDispatchBehavior(System.ServiceModel.Description.ServiceEndpoint endpoint, System.ServiceModel.Dispatcher.EndpointDispatcher endpointDispatcher) { }
            public void ApplyClientBehavior(System.ServiceModel.Description.ServiceEndpoint endpoint, System.ServiceModel.Dispatcher.ClientRuntime clientRuntime)
            {
            }
        }
    }
}
