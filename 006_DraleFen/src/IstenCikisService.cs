/*
 * Wraps a WCF client that submits per-person records read from an XML file and fetches PDF
 * documents by reference code. The constructor builds an HTTPS basic binding in code, fills the
 * shared credentials object and opens the client. IstenCikisKaydet takes workplace attributes from
 * ISYERI elements into those credentials and the request. It then sends one request per SIGORTALI,
 * writes a semicolon-separated result line per person to a .tmp file, and shows a message box for
 * each rejection. IstenCikisPdfDokum writes the returned PDF bytes to disk; both methods overwrite
 * isyeriSicil on the shared credentials, and IstenCikisKaydet closes or aborts the client when it
 * finishes, so PDF calls on the same instance must come before it.
 */
using System;
using System.IO;
using System.Text;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Configuration;
using System.ServiceModel.Dispatcher;
using DraleFen.SgkIstenCikisService;

namespace DraleFen
{
    public class IstenCikisService
    {       
        private static string _token = string.Empty;
        /// <summary>
        /// Title of every message box this class shows, both for caught exceptions and for
        /// rejections returned by the service.
        /// </summary>
        private static string MessageCaption = "ZENDARIA.:: SGK.Tescil (İşten Çıkış) Servis Hata";

        /// <summary>
        /// Created and opened once in the constructor and shared by both public methods;
        /// IstenCikisKaydet closes or aborts it after processing an existing input file, and
        /// IstenCikisPdfDokum does so when it catches an exception.
        /// </summary>
        private WS_SgkIstenCikisClient _client;
        /// <summary>
        /// One credentials object reused for every call; its isyeriSicil is overwritten by
        /// IstenCikisKaydet from the XML and by IstenCikisPdfDokum from its argument, so the value
        /// from the most recent call stays in effect.
        /// </summary>
        private kullaniciBilgileri _kullaniciBilgileri;

        #region Error Log
        /// <summary>
        /// Shows the message and inner message to the user, then appends the full exception to
        /// DraleFen.log beside the assembly. Logging failures are swallowed so that error reporting
        /// cannot throw.
        /// </summary>
        public void ShowSystemErrMessage(Exception exp)
        {
            // The outer message, followed by the inner exception's message after a carriage
            // return, is both shown to the user and written to the log header line.
            string ex = "Hata: " + exp.Message;

            if (exp.InnerException != null)
                ex += "\r" + exp.InnerException.Message;

            MessageBox.Show(ex, MessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);

            try
            {
                // The log sits in the folder of the executing assembly rather than the working
                // directory; File.AppendText creates it when absent and appends otherwise.
                string assemblyFolder = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                string logFilePath = Path.Combine(assemblyFolder, "DraleFen.log");

                using (StreamWriter w = File.AppendText(logFilePath))
                {
                    // Each entry is a timestamped header, the full exception text with stack trace
                    // from ToString, and a dashed separator line.
                    w.WriteLine("SGK.İşten Çıkış Servis. {0} => {1}", DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss"), ex);
                    w.WriteLine(exp.ToString());
                    w.WriteLine("------------------------------------------------------------------------------------------------------------");
                    w.Flush();
                }
            }
            catch (Exception exp2)
            {
                ex = exp2.Message;
            }
        }
        /// <summary>
        /// Implements IEndpointBehavior with all four members empty, so adding it to an endpoint
        /// leaves both the client and dispatch runtimes unchanged.
        /// </summary>
        public class ReaderQuotaExtension : IEndpointBehavior
        {
            public void Validate(ServiceEndpoint endpoint) { }
            public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection bindingParameters) { }
            public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher) { }
            public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime) { }
        }
        #endregion

        public IstenCikisService(string kullaniciAdi, string isyeriKodu, string isyeriSifresi, string sistemSifre)
        {
            #region BasicHttpBinding
            BasicHttpBinding _binding;
            EndpointAddress _endpointAddress;

            // The binding is built in code rather than read from configuration, so every setting
            // the service needs is listed here.
            _binding = new BasicHttpBinding();
            _binding.Name = "WS_SgkIstenCikisPortBinding";
            // TimeSpan.Parse reads these as hours:minutes:seconds, giving three minutes to open or
            // close the channel and five minutes to send or receive a message.
            _binding.CloseTimeout = System.TimeSpan.Parse("00:03:00");
            _binding.OpenTimeout = System.TimeSpan.Parse("00:03:00");
            _binding.ReceiveTimeout = System.TimeSpan.Parse("00:05:00");
            _binding.SendTimeout = System.TimeSpan.Parse("00:05:00");
            _binding.AllowCookies = false;
            _binding.BypassProxyOnLocal = false;
            _binding.HostNameComparisonMode = System.ServiceModel.HostNameComparisonMode.StrongWildcard;
            // Buffer and received-message limits are raised to Int32.MaxValue (2147483647) so
            // large responses, such as PDF byte arrays, are not rejected for their size.
            _binding.MaxBufferSize = System.Int32.MaxValue;
            _binding.MaxBufferPoolSize = 2147483647L;
            _binding.MaxReceivedMessageSize = 2147483647L; ;
            _binding.MessageEncoding = System.ServiceModel.WSMessageEncoding.Mtom;
            _binding.TextEncoding = System.Text.Encoding.UTF8;
            _binding.TransferMode = TransferMode.Buffered;
            _binding.UseDefaultWebProxy = true;
            _binding.ReaderQuotas.MaxDepth = 32;
            // String content in a received message is capped at 8192 characters and element
            // nesting at depth 32, while array length and name table limits are left at the
            // maximum.
            _binding.ReaderQuotas.MaxStringContentLength = 8192;
            _binding.ReaderQuotas.MaxArrayLength = 2147483647;
            _binding.ReaderQuotas.MaxBytesPerRead = 4096;
            _binding.ReaderQuotas.MaxNameTableCharCount = 2147483647;
            // Transport mode requires an https address and relies on TLS alone, with no client
            // credential at the HTTP layer; the user name and passwords travel inside each request
            // body instead.
            _binding.Security.Mode = BasicHttpSecurityMode.Transport;
            _binding.Security.Transport.ClientCredentialType = HttpClientCredentialType.None;
            _binding.Security.Transport.ProxyCredentialType = HttpProxyCredentialType.None;
            _binding.Security.Transport.Realm = "";
            _binding.Security.Message.ClientCredentialType = BasicHttpMessageCredentialType.Certificate;
            _binding.Security.Message.AlgorithmSuite = System.ServiceModel.Security.SecurityAlgorithmSuite.Default;
            // This assignment is process-wide: from the moment any instance is constructed, every
            // ServicePointManager connection in the application uses only TLS 1.0, 1.1 or 1.2.
            System.Net.ServicePointManager.SecurityProtocol =
                    System.Net.SecurityProtocolType.Tls | System.Net.SecurityProtocolType.Tls11 | System.Net.SecurityProtocolType.Tls12;

            _endpointAddress = new EndpointAddress("https://uyg.sgk.gov.tr/WS_SgkTescil4a/WS_SgkIstenCikisService");
            #endregion

            // isyeriSicil starts empty and is filled per call, from the XML or from the PDF
            // method's argument.
            _kullaniciBilgileri = new SgkIstenCikisService.kullaniciBilgileri();
            _kullaniciBilgileri.kullaniciAdi = kullaniciAdi;
            _kullaniciBilgileri.isyeriKodu = isyeriKodu;
            _kullaniciBilgileri.isyeriSifre = isyeriSifresi;
            _kullaniciBilgileri.sistemSifre = sistemSifre;
            _kullaniciBilgileri.isyeriSicil = "";

            // Using the binding and address overload means no endpoint section in the application
            // configuration is consulted.
            _client = new WS_SgkIstenCikisClient(_binding, _endpointAddress);
            _client.Open();
        }

        /// <summary>
        /// Submits every SIGORTALI in the XML file and writes one result line per person to a .tmp
        /// file next to it. Returns -1 when the file is missing or an exception occurs (records after
        /// it are not sent), 0 when all results are zero, 1 on a service-level error, and 2 when any
        /// person was rejected.
        /// </summary>
        public int IstenCikisKaydet(string XMLFilePath)
        {   
            // Stays -1 when there are no SIGORTALI elements, since only a service response assigns
            // it. Per person, a rejection sets 2 and keeps it, otherwise 0: results 0, 5, 0 give
            // 0, 2, 2. A missing result list sets 1 and stops, replacing an earlier 2.
            int ret = -1;

            // Only the ".xml" text is swapped for ".tmp"; a path with no ".xml" in it gets its
            // extension changed to ".tmp" instead.
            string tmpFilePath = XMLFilePath.Replace(".xml", ".tmp");
            if (tmpFilePath == XMLFilePath)
                tmpFilePath = Path.ChangeExtension(XMLFilePath, ".tmp");
            // Opened with append false in the Turkish Windows code page 1254, so a previous run's
            // results for the same input are replaced; it is created before the existence check,
            // so a .tmp file appears even for a missing input.
            TextWriter OutTmpFile = new StreamWriter(tmpFilePath, false, Encoding.GetEncoding("windows-1254"));
            try
            {
                if (!File.Exists(XMLFilePath))
                    return ret;

                XmlDocument XMLFile = new XmlDocument();
                XMLFile.PreserveWhitespace = false;
                XMLFile.Load(XMLFilePath);

                sgk4AIstenCikisParametre Parametre = new SgkIstenCikisService.sgk4AIstenCikisParametre();
                // The request holds a reference to the shared credentials object, so the
                // isyeriSicil set in the ISYERI loop below is what the service receives.
                Parametre.kullaniciBilgileri = _kullaniciBilgileri;

                string isyeri_SGK_Sicil = "";
                XmlNodeList ISYERIs = XMLFile.GetElementsByTagName("ISYERI");
                // With several ISYERI elements each one overwrites the previous values, so only
                // the last workplace's registry number and transfer target take effect.
                foreach (XmlElement ISYERI in ISYERIs)
                {
                    isyeri_SGK_Sicil = ISYERI.Attributes["ISYERISICIL"]?.InnerText;

                    if (isyeri_SGK_Sicil == null) isyeri_SGK_Sicil = "";
                    _kullaniciBilgileri.isyeriSicil = isyeri_SGK_Sicil;

                    string isyeri_SGK_aracino = ISYERI.Attributes["ISYERIARACINO"]?.InnerText;
                    if (isyeri_SGK_aracino == null) isyeri_SGK_aracino = "0";

                    string isyeri_SGK_Unvan = ISYERI.Attributes["ISYERIUNVAN"]?.InnerText;
                    if (isyeri_SGK_Unvan == null) isyeri_SGK_Unvan = "";

                    string isyeri_SGK_Adres = ISYERI.Attributes["ISYERIADRES"]?.InnerText;
                    if (isyeri_SGK_Adres == null) isyeri_SGK_Adres = "";

                    string nakil_SGK_Sicil = ISYERI.Attributes["NAKILGIDECEGIISYERISICIL"]?.InnerText;
                    if (nakil_SGK_Sicil == null) nakil_SGK_Sicil = "";
                    Parametre.nakilGidecegiIsyeriSicil = nakil_SGK_Sicil;
                }
                
                XmlNodeList SIGORTALIs = XMLFile.GetElementsByTagName("SIGORTALI");
                // GetElementsByTagName searches the whole document, so SIGORTALI elements are
                // processed in document order regardless of which ISYERI they sit under, each sent
                // as its own service call.
                foreach (XmlElement SIGORTALI in SIGORTALIs)
                {
                    // Missing attributes fall back to defaults: TCKNO to 0, the leaving date to
                    // 01-01-0001, MESLEKKODU to 0000.00 and the other codes to 0.
                    string personel_TCKNo = SIGORTALI.Attributes["TCKNO"]?.InnerText;
                    if (personel_TCKNo == null) personel_TCKNo = "0";

                    string personel_Adi = SIGORTALI.Attributes["AD"]?.InnerText;
                    if (personel_Adi == null) personel_Adi = "";

                    string personel_Soyadi = SIGORTALI.Attributes["SOYAD"]?.InnerText;
                    if (personel_Soyadi == null) personel_Soyadi = "";

                    string istenCikis_Tarihi = SIGORTALI.Attributes["ISTENCIKISTARIHI"]?.InnerText;
                    if (istenCikis_Tarihi == null) istenCikis_Tarihi = "01-01-0001";

                    string MeslekKodu = SIGORTALI.Attributes["MESLEKKODU"]?.InnerText;
                    if (MeslekKodu == null) MeslekKodu = "0000.00";

                    string istenCikis_Nedeni = SIGORTALI.Attributes["ISTENAYRILISNEDENI"]?.InnerText;
                    if (istenCikis_Nedeni == null) istenCikis_Nedeni = "0";

                    string CSGBISKOLU = SIGORTALI.Attributes["CSGBISKOLU"]?.InnerText;
                    if (CSGBISKOLU == null) CSGBISKOLU = "0";

                    string ucret_YuzdeUsulu = SIGORTALI.Attributes["UCRETYUZDEUSULU"]?.InnerText;
                    if (ucret_YuzdeUsulu == null) ucret_YuzdeUsulu = "H";

                    // These defaults are used when the person has no ONCEKIDONEM descendant; with
                    // several, the last one's values win because each iteration overwrites them.
                    string OncekiDonem_BelgeTuru = "0";
                    string OncekiDonem_Hakedilen_Ucret = "0";
                    string OncekiDonem_Prim_Ikramiye = "0";
                    string OncekiDonem_Eksik_Gun_Sayisi = "0";
                    string OncekiDonem_Eksik_Gun_Nedeni = "0";

                    XmlNodeList ONCEKIDONEMs = SIGORTALI.GetElementsByTagName("ONCEKIDONEM");
                    foreach (XmlElement ONCEKIDONEM in ONCEKIDONEMs)
                    {
                        OncekiDonem_BelgeTuru = ONCEKIDONEM.Attributes["BELGETURU"]?.InnerText;
                        if (OncekiDonem_BelgeTuru == null) OncekiDonem_BelgeTuru = "0";

                        OncekiDonem_Hakedilen_Ucret = ONCEKIDONEM.Attributes["HAKEDILENUCRET"]?.InnerText;
                        if (OncekiDonem_Hakedilen_Ucret == null) OncekiDonem_Hakedilen_Ucret = "";

                        OncekiDonem_Prim_Ikramiye = ONCEKIDONEM.Attributes["PRIMIKRAMIYE"]?.InnerText;
                        if (OncekiDonem_Prim_Ikramiye == null) OncekiDonem_Prim_Ikramiye = "0";

                        OncekiDonem_Eksik_Gun_Sayisi = ONCEKIDONEM.Attributes["EKSIKGUNSAYISI"]?.InnerText;
                        if (OncekiDonem_Eksik_Gun_Sayisi == null) OncekiDonem_Eksik_Gun_Sayisi = "0";

                        OncekiDonem_Eksik_Gun_Nedeni = ONCEKIDONEM.Attributes["EKSIKGUNNEDENI"]?.InnerText;
                        if (OncekiDonem_Eksik_Gun_Nedeni == null) OncekiDonem_Eksik_Gun_Nedeni = "0";
                    }

                    // Same scheme for the current period: defaults of 0 unless a BULUNDUGUMUZDONEM
                    // descendant supplies values, the last one winning.
                    string SuankiDonem_BelgeTuru = "0";
                    string SuankiDonem_Hakedilen_Ucret = "0";
                    string SuankiDonem_Prim_Ikramiye = "0";
                    string SuankiDonem_Eksik_Gun_Sayisi = "0";
                    string SuankiDonem_Eksik_Gun_Nedeni = "0";

                    XmlNodeList BULUNDUGUMUZDONEMs = SIGORTALI.GetElementsByTagName("BULUNDUGUMUZDONEM");
                    foreach (XmlElement BULUNDUGUMUZDONEM in BULUNDUGUMUZDONEMs)
                    {
                        SuankiDonem_BelgeTuru = BULUNDUGUMUZDONEM.Attributes["BELGETURU"]?.InnerText;
                        if (SuankiDonem_BelgeTuru == null) SuankiDonem_BelgeTuru = "0";

                        SuankiDonem_Hakedilen_Ucret = BULUNDUGUMUZDONEM.Attributes["HAKEDILENUCRET"]?.InnerText;
                        if (SuankiDonem_Hakedilen_Ucret == null) SuankiDonem_Hakedilen_Ucret = "0";

                        SuankiDonem_Prim_Ikramiye = BULUNDUGUMUZDONEM.Attributes["PRIMIKRAMIYE"]?.InnerText;
                        if (SuankiDonem_Prim_Ikramiye == null) SuankiDonem_Prim_Ikramiye = "0";

                        SuankiDonem_Eksik_Gun_Sayisi = BULUNDUGUMUZDONEM.Attributes["EKSIKGUNSAYISI"]?.InnerText;
                        if (SuankiDonem_Eksik_Gun_Sayisi == null) SuankiDonem_Eksik_Gun_Sayisi = "0";

                        SuankiDonem_Eksik_Gun_Nedeni = BULUNDUGUMUZDONEM.Attributes["EKSIKGUNNEDENI"]?.InnerText;
                        if (SuankiDonem_Eksik_Gun_Nedeni == null) SuankiDonem_Eksik_Gun_Nedeni = "0";
                    }

                    // The request is reused across people: only this one-element list is replaced
                    // each iteration, while the credentials and transfer workplace number stay as
                    // the ISYERI loop left them. Any parse failure here throws, jumps to the catch
                    // and stops the remaining people.
                    Parametre.sigortaliIstenCikisListesi = new SgkIstenCikisService.sigortaliIstenCikis[] { new SgkIstenCikisService.sigortaliIstenCikis() 
                    {
                        // Int64.Parse needs digits only, so "123" becomes 123 and a missing
                        // attribute sends 0. The date is parsed with the current culture and
                        // re-emitted as day.month.year, so the default 01-01-0001 goes out as
                        // 01.01.0001.
                        tckimlikNo = Int64.Parse(personel_TCKNo)
                        , ad = personel_Adi
                        , soyad = personel_Soyadi
                        , istenCikisTarihi = DateTime.Parse(istenCikis_Tarihi).ToString("dd.MM.yyyy")
                        , istenCikisNedeni = istenCikis_Nedeni
                        , meslekkodu = MeslekKodu
                        , csgbiskolu = CSGBISKOLU
                        , oncekiDonem = new SgkIstenCikisService.oncekiDonem() 
                        { 
                            belgeturu = Int16.Parse(OncekiDonem_BelgeTuru)
                            , hakedilenucret = ZENDARIA_GetStrToDouble(OncekiDonem_Hakedilen_Ucret)
                            , primikramiye = ZENDARIA_GetStrToDouble(OncekiDonem_Prim_Ikramiye)
                            , eksikgunsayisi = Int16.Parse(OncekiDonem_Eksik_Gun_Sayisi)
                            , eksikgunnedeni = Int16.Parse(OncekiDonem_Eksik_Gun_Nedeni) 
                        }
                        , bulundugumuzDonem = new SgkIstenCikisService.bulundugumuzDonem()
                        {
                            belgeturu = Int16.Parse(SuankiDonem_BelgeTuru)
                            , hakedilenucret = ZENDARIA_GetStrToDouble(SuankiDonem_Hakedilen_Ucret)
                            , primikramiye = ZENDARIA_GetStrToDouble(SuankiDonem_Prim_Ikramiye)
                            , eksikgunsayisi = Int16.Parse(SuankiDonem_Eksik_Gun_Sayisi)
                            , eksikgunnedeni = Int16.Parse(SuankiDonem_Eksik_Gun_Nedeni)
                        }
                    }};

                    // One synchronous call per person; a transport failure throws out of the loop
                    // and can leave the client Faulted, which the cleanup below handles with
                    // Abort.
                    sigortaliIstenCikisIslemSonuclari Sonuc = _client.istenCikisKaydet(Parametre);

                    if (Sonuc != null && Sonuc.sigortaliIstenCikisSonuc != null)
                    {
                        // Only the first entry of the result list is read, matching the single
                        // person sent in each request.
                        string _referansKodu = Sonuc.sigortaliIstenCikisSonuc[0].referansKodu.ToString();
                        string _islemSonucu = Sonuc.sigortaliIstenCikisSonuc[0].islemSonucu.ToString();
                        string _islemAciklamasi = "";

                        // Line breaks, tabs, form feeds and semicolons are blanked so the
                        // description cannot split the one-line, semicolon-separated record
                        // written below.
                        if (!string.IsNullOrEmpty(Sonuc.sigortaliIstenCikisSonuc[0].islemAciklamasi))
                            _islemAciklamasi = Sonuc.sigortaliIstenCikisSonuc[0].islemAciklamasi.
                                Replace('\r', ' ').Replace('\n', ' ').Replace('\t', ' ').Replace('\f', ' ').Replace(';', ' ');

                        // Record layout is workplace number;TCKNO;name;surname;reference
                        // code;result code;description; with a trailing semicolon, e.g.
                        // 1;123;A;B;789;0;;.
                        string SonucStr = isyeri_SGK_Sicil + ";" + personel_TCKNo + ";" + personel_Adi + ";" + personel_Soyadi + ";"
                                + _referansKodu + ";" + _islemSonucu + ";" + _islemAciklamasi + ";";

                        OutTmpFile.WriteLine(SonucStr);
                        // Flushed per person so lines already written survive if a later record
                        // throws.
                        OutTmpFile.Flush();

                        // Any nonzero result code counts as a rejection for this person; the loop
                        // still continues with the next one.
                        if (Sonuc.sigortaliIstenCikisSonuc[0].islemSonucu != 0)
                        {
                            string _mesaj = personel_TCKNo + Environment.NewLine + personel_Adi + " " + personel_Soyadi + Environment.NewLine + 
                                            Environment.NewLine + _islemAciklamasi + " (" + _islemSonucu.ToString() + ")";

                            MessageBox.Show(_mesaj, MessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            ret = 2;
                        }

                        // Keeps 2 once any earlier person was rejected, so a later success does
                        // not reset it to 0.
                        if (ret != 2)
                            ret = 0;
                    }
                    else
                    {   // sonuc kaydetmede varsayılan bir hata olmadığı zaman buraya düşer
                        // Reports the service-level error code and description carried on the
                        // response itself rather than a per-person entry.
                        string _mesaj = Sonuc.hataAciklamasi + " (" + Sonuc.hataKodu.ToString() + ")";
                        MessageBox.Show(_mesaj, MessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        OutTmpFile.Flush();
                        ret = 1;
                        break; // Tüm Çıkış kayıtlarını işlemek üzere tasarlanmıştır (kayıt ederken) dolayısıyla varsayılan hata oluştuğunda döngüden çıkmak gerekir
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception, including XML load and parse errors, reports -1 even when earlier
                // people were already sent and written to the .tmp file.
                ret = -1;
                ShowSystemErrMessage(ex);
            }
            
            OutTmpFile.Close();
            // A faulted channel throws from Close, so it is aborted instead; either way this
            // instance cannot make further service calls afterwards.
            if (_client.State == CommunicationState.Faulted)
                _client.Abort();
            else
                _client.Close();

            return ret;
        }
        public double ZENDARIA_GetStrToDouble(string value)
        {
            System.Globalization.NumberFormatInfo nfi =
                new System.Globalization.NumberFormatInfo();
            nfi.CurrencyDecimalSeparator = ".";
            nfi.CurrencyGroupSeparator = ",";

            return Convert.ToDouble(value, nfi);
        }

        public int IstenCikisPdfDokum(string referansKodu, string isyeriSicil, string pdfFilePath)
        {
            int ret = -1;

            try
            {
                // Overwrites the shared credentials' workplace number, which IstenCikisKaydet also
                // sets, so the PDF request uses the number passed here.
                _kullaniciBilgileri.isyeriSicil = isyeriSicil;

                // A non-numeric reference code throws from Int64.Parse, and the method then
                // returns -1 through the catch.
                pdfDokumSonuc SonucPDF = _client.istenCikisPdfDokum(_kullaniciBilgileri, Int64.Parse(referansKodu));
                // hatakodu 0 means success; the returned bytes replace any existing file at
                // pdfFilePath.
                if (SonucPDF.hatakodu == 0)
                {
                    File.WriteAllBytes(pdfFilePath, SonucPDF.pdfByteArray);
                }
                else
                {
                    string _mesaj = SonucPDF.hataAciklama.Trim() + " (" + SonucPDF.hatakodu.ToString() + ")";
                    MessageBox.Show(_mesaj, MessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                }
                // The method returns the service error code itself, so 0 means the PDF was written
                // and any other value is the service's own error code.
                ret = SonucPDF.hatakodu;

            }
            catch (System.Exception exp)
            {
                ShowSystemErrMessage(exp);
                // Only this failure path releases the client; after it the instance cannot make
                // further calls.
                if (_client.State == CommunicationState.Faulted)
                    _client.Abort();
                else
                    _client.Close();
                return ret;
            }

            return ret;
        }
        
    }
}
