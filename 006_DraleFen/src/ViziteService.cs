/*
 * Wraps the SGK Vizite SOAP web service for a Windows Forms host: each service operation first
 * calls Login, then makes one service call and reports the outcome as an SgkViziteServiceResponse
 * code and text. The constructor builds the HTTPS MTOM binding and the ViziteGonderClient, and
 * stores the credentials in static fields; Login reads them and keeps the returned token in a
 * static field that the next service call sends. Search operations write each returned record as a
 * semicolon-separated line into a windows-1254 text file named by the caller, with dates turned
 * into dd/MM/yyyy. Exceptions inside an operation become code -1 and go through
 * ShowSystemErrMessage, which shows them and appends them to a log file beside the assembly.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Reflection;
using DraleFen.SgkViziteService;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.Net;

namespace DraleFen
{
    /// <summary>
    /// Return codes seen by callers: 0 for success, the service's own sonucKod when the service
    /// reports an error, a positive Login code with the text "Hatalı Login", -1 when an exception
    /// reaches an operation's catch block, and -2 when a search returns an empty array. Every
    /// operation creates a fresh SgkViziteServiceResponse, so no result carries over from one call
    /// to the next.
    /// </summary>
    public class ViziteService
    {
        #region [ AKTIVASYON ]

        /// <summary>
        /// Builds the binding and the client but makes no network call; the first contact with the
        /// service is the wsLogin inside Login. The user name and workplace code accompany every
        /// service call, while the password is sent only to wsLogin.
        /// </summary>
        public ViziteService(string kullaniciAdi, string isyeriKodu, string isyeriSifresi)
        {
            // The name only labels the binding; the address, security mode and encoding set below
            // decide how the client talks to the service.
            BasicHttpBinding binding = new BasicHttpBinding();
            binding.Name = "ViziteGonderSoapBinding";
            // Opening and closing a channel may take up to three minutes, and each send or receive
            // up to five. Past that WCF throws a TimeoutException, which an operation turns into
            // -1, or which goes on to the caller when it comes from Login.
            binding.CloseTimeout = TimeSpan.Parse("00:03:00");
            binding.OpenTimeout = TimeSpan.Parse("00:03:00");
            binding.ReceiveTimeout = TimeSpan.Parse("00:05:00");
            binding.SendTimeout = TimeSpan.Parse("00:05:00");
            binding.AllowCookies = false;
            binding.BypassProxyOnLocal = false;
            binding.HostNameComparisonMode = HostNameComparisonMode.StrongWildcard;
            // Buffer and message limits are set to int.MaxValue so a large search result is not
            // rejected for its size; with Buffered transfer the whole reply is held in memory
            // before it is read.
            binding.MaxBufferSize = int.MaxValue;
            binding.MaxBufferPoolSize = int.MaxValue;
            binding.MaxReceivedMessageSize = int.MaxValue;
            // Messages are MTOM-encoded with UTF-8 text; this has to agree with the encoding the
            // endpoint uses, or the replies cannot be read.
            binding.MessageEncoding = WSMessageEncoding.Mtom;
            binding.TextEncoding = System.Text.Encoding.UTF8;
            binding.TransferMode = TransferMode.Buffered;
            binding.UseDefaultWebProxy = true;
            // Reader quotas still cap the XML itself: nesting deeper than 32 levels, or a single
            // string element longer than 8192 characters, makes reading the reply throw, and the
            // operations report that as -1.
            binding.ReaderQuotas.MaxDepth = 32;
            binding.ReaderQuotas.MaxStringContentLength = 8192;
            binding.ReaderQuotas.MaxArrayLength = int.MaxValue;
            binding.ReaderQuotas.MaxBytesPerRead = 4096;
            binding.ReaderQuotas.MaxNameTableCharCount = int.MaxValue;
            // Transport mode needs the https address below and secures the channel with TLS. The
            // HTTP layer sends no client or proxy credential, because identity comes from the user
            // name, workplace code and password passed to wsLogin.
            binding.Security.Mode = BasicHttpSecurityMode.Transport;
            binding.Security.Transport.ClientCredentialType = HttpClientCredentialType.None;
            binding.Security.Transport.ProxyCredentialType = HttpProxyCredentialType.None;
            binding.Security.Transport.Realm = "";
            binding.Security.Message.ClientCredentialType = BasicHttpMessageCredentialType.Certificate;
            binding.Security.Message.AlgorithmSuite = System.ServiceModel.Security.SecurityAlgorithmSuite.Default;

            // ServicePointManager.SecurityProtocol is process-wide, so this line also sets the
            // protocols for every other HTTP connection the host process opens afterwards; it
            // allows TLS 1.0, 1.1 and 1.2.
            System.Net.ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;

            // The endpoint is fixed in code and cannot be changed through configuration.
            EndpointAddress address = new EndpointAddress(@"https://uyg.sgk.gov.tr/Ws_Vizite/services/ViziteGonder");

            // These three are static fields, so constructing another instance replaces the
            // credentials for every existing instance too, while each instance keeps its own
            // _client.
            _kullaniciAdi = kullaniciAdi;
            _isyeriKodu = isyeriKodu;
            _isyeriSifresi = isyeriSifresi;
            // The client is never opened or closed explicitly here; WCF opens its channel on the
            // first call, which is the wsLogin in Login.
            _client = new ViziteGonderClient(binding, address);
        }

        public class ReaderQuotaExtension : IEndpointBehavior
        {
            public void Validate(ServiceEndpoint endpoint)
            {
            }

            public void AddBindingParameters(ServiceEndpoint endpoint, System.ServiceModel.Channels.BindingParameterCollection bindingParameters)
            {
            }

            public void ApplyDispatchBehavior(ServiceEndpoint endpoint, System.ServiceModel.Dispatcher.EndpointDispatcher endpointDispatcher)
            {
            }

            public void ApplyClientBehavior(System.ServiceModel.Description.ServiceEndpoint endpoint, System.ServiceModel.Dispatcher.ClientRuntime clientRuntime)
            {
            }
        }

        #endregion [ AKTIVASYON ]

        #region [ Önemli olan Fonksiyonların Dönüş Kodları ]

        //eğer -1 dönerse bağlantıda bir sorun var, -2 ise bir sonuç yok demektir.
        #endregion

        #region [ İng.  ViziteService Fonksiyonları ]

        private static string _token = string.Empty;
        /// <summary>
        /// Caption of every message box this class shows, for errors from the service and for
        /// exceptions alike.
        /// </summary>
        private static string MessageCaption = "ORNEK.:: SGK. Vizite Servis Hata";

        /// <summary>
        /// Login sends all three of these values, while the operations send only the first two
        /// together with the token. Because they are static, they hold the values from the instance
        /// that was constructed last.
        /// </summary>
        private static string _kullaniciAdi;
        private static string _isyeriKodu;
        private static string _isyeriSifresi;
        /// <summary>
        /// Per-instance proxy used by Login and by every operation; within one operation the login
        /// call and the service call go through it one after the other.
        /// </summary>
        private ViziteGonderClient _client;

        /// <summary>
        /// Reports an exception in two places. First comes a modal error box with the exception
        /// message and, after a carriage return, the inner exception's message; then a record goes
        /// into DraleFen.log in the folder of the executing assembly. The box comes first, so
        /// nothing is logged until the user closes it.
        /// </summary>
        public void ShowSystemErrMessage(Exception exp)
        {
            string mesaj = "Hata: " + exp.Message;
            if (exp.InnerException != null)
                mesaj += "\r" + exp.InnerException.Message;
            MessageBox.Show(mesaj, MessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            // Any failure while logging, such as a folder without write access or a log file held
            // open elsewhere, is caught and dropped, so logging problems never reach the caller.
            try
            {
                string path = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                string log_file = Path.Combine(path, "DraleFen.log");
                // File.AppendText creates the log when it is missing and otherwise appends, so
                // records from all runs build up in one file.
                using (StreamWriter w = File.AppendText(log_file))
                {
                    // Each record is a line with the dd/MM/yyyy HH:mm:ss time and the short
                    // message, then exp.ToString() with inner exceptions and stack trace, then a
                    // dashed separator. As in the exports, the '/' in the format string is the
                    // current culture's date separator.
                    w.WriteLine("SGK.Vizite Servis. {0} => {1}", DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss"), mesaj);
                    w.WriteLine(exp.ToString());
                    w.WriteLine("------------------------------------------------------------------------------------------------------------");
                    w.Flush();
                }
            }
            catch (Exception E)
            {
                mesaj = E.Message;
            }
        }

        /// <summary>
        /// Sends the stored user name, workplace code and password to wsLogin and returns its
        /// sonucKod unchanged. On zero, the returned wsToken replaces the static _token that the
        /// next service call sends. On any other code the service's explanation is shown and the
        /// earlier token stays. An exception from wsLogin is not caught here and goes to the
        /// caller.
        /// </summary>
        public Int32 Login()
        {
            string mesaj = "Kullanıcı bağlantı bilgileri hatalı veya erişim sağlanamadı!.";
            CevapLogin login = _client.wsLogin(_kullaniciAdi, _isyeriKodu, _isyeriSifresi);
            if (login.sonucKod != 0)
            {
                mesaj += string.Concat("\r", login.sonucAciklama, "(", login.sonucKod.ToString(), ")");
                MessageBox.Show(login.sonucAciklama, MessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            else
                ViziteService._token = login.wsToken;

            return login.sonucKod;
        }

        /// <summary>
        /// Asks the service for reports using the end date only. It then filters them locally by
        /// identity number, by start date and, on request, by short duration, and overwrites
        /// dosyaBilgisi with one 22-field line per kept report. ikiGunlukRapolar "H" drops reports
        /// whose end is at most one day after their start; any other value keeps them.
        /// </summary>
        public SgkViziteServiceResponse RaporAramaTarihile(string basTar, string bitTar, string dosyaBilgisi, string tckNo,
                                                            string ikiGunlukRapolar)
        {
            SgkViziteServiceResponse response = new SgkViziteServiceResponse();
            // Login runs before the try block, so an exception inside it reaches the caller
            // instead of becoming -1. Only a positive code stops here; zero or a negative code
            // carries on with whatever token is stored.
            int retcode = Login();
            if (retcode > 0)
            {
                response.sonucKod = retcode;
                response.sonucAciklama = "Hatalı Login";
                return response;
            }

            try
            {
                // The service takes dot-separated dates, so a caller's dd/MM/yyyy becomes
                // dd.MM.yyyy. Only this end date is sent; basTar is applied locally below.
                string bittarih = bitTar.Replace("/", ".");
                CevapRapor raporAramaTarihleService = _client.raporAramaTarihile(_kullaniciAdi, _isyeriKodu, _token, bittarih);

                response.sonucKod = raporAramaTarihleService.sonucKod;
                response.sonucAciklama = raporAramaTarihleService.sonucAciklama;

                // A non-zero service code is shown with its trimmed text and returned as it is,
                // before the output file is touched.
                if (raporAramaTarihleService.sonucKod != 0)
                {
                    string mesaj = response.sonucAciklama.Trim() + " (" + response.sonucKod.ToString() + ")";
                    MessageBox.Show(mesaj, MessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    return response;
                }

                // An empty array leads to -2 below and leaves the output file as it was. A
                // non-empty one overwrites the file even when every row is then filtered out,
                // which leaves the file empty with code 0.
                if (raporAramaTarihleService.raporAramaTarihleBeanArray.Length > 0)
                {
                    // false overwrites any earlier content. windows-1254 is the Turkish code page,
                    // so Turkish letters are stored as single bytes of that page, and whatever
                    // reads the file has to decode it with the same page.
                    using (TextWriter w = new StreamWriter(dosyaBilgisi, false, System.Text.Encoding.GetEncoding("windows-1254")))
                    {
                        foreach (RaporAramaTarihleBean b in raporAramaTarihleService.raporAramaTarihleBeanArray)
                        {
                            // The identity number is compared exactly, without trimming, so
                            // padding on either side makes a row miss; an empty tckNo keeps every
                            // row.
                            if (
                                tckNo == "" || (b.TCKIMLIKNO == tckNo)
                               )         // tc no girildiyse filtre yapsın.
                            {

                                // An empty basTar means no lower bound. basTar is read day first, as
                                // the host passes it (tr-TR), and compared with the clinic date; an
                                // unparsable value throws and gives -1.
                                if (
                                    basTar == "" || (DateTime.Parse(basTar, new System.Globalization.CultureInfo("tr-TR")) <= DateTime.Parse(b.POLIKLINIKTAR))
                                   )
                                {
                                    ////  istersek iki gün üstüne denk gelen raporları filtrelme
                                    if (ikiGunlukRapolar == "H")
                                    {
                                        // The start of the report is the outpatient start when the
                                        // inpatient start is "0001-01-01", the earlier of the two
                                        // when both are set, and otherwise the inpatient start.
                                        // For example, inpatient start on day 3 and outpatient
                                        // start on day 5 give day 3.
                                        string abasTar = "";
                                        if (b.YATRAPBASTAR == "0001-01-01")
                                            abasTar = b.ABASTAR;
                                        else if (b.YATRAPBASTAR != "0001-01-01" && b.ABASTAR != "0001-01-01")
                                            if (DateTime.Parse(b.YATRAPBASTAR) < DateTime.Parse(b.ABASTAR))
                                                abasTar = b.YATRAPBASTAR;
                                            else
                                                abasTar = b.ABASTAR;
                                        else
                                            abasTar = b.YATRAPBASTAR;

                                        // The end is the outpatient end, or the inpatient end for an
                                        // inpatient-only report (outpatient end "0001-01-01").
                                        string abitTar = "";
                                        abitTar = b.ABITTAR == "0001-01-01" ? b.YATRAPBITTAR : b.ABITTAR;
                                        // A report is skipped when its end is no more than one day
                                        // after its start. Start on day 10 with end on day 11
                                        // gives 11 >= 11, so it is skipped; end on day 12 gives 11
                                        // < 12, so it is written. These dates are parsed with the
                                        // current culture, and one that fails throws and ends the
                                        // export with -1.
                                        if ((DateTime.Parse(abasTar).AddDays(1)) >= (DateTime.Parse(abitTar)))
                                        {
                                            // continue drops the row before any field is
                                            // converted, so a skipped report writes nothing.
                                            continue;
                                        }
                                    }
                                    //  istersek iki gün üstüne denk gelen raporları filtrelme

                                    String TCKIMLIKNO = b.TCKIMLIKNO.Replace((char)13, ' ').Replace((char)10, ' ').Replace((char)9, ' ').Replace((char)12, ' ').Trim();
                                    // Carriage return, line feed, tab and form feed become spaces
                                    // and the result is trimmed, so no text field can split a
                                    // record across lines. A null text field throws here and ends
                                    // the export with -1.
                                    String AD = b.AD.Replace((char)13, ' ').Replace((char)10, ' ').Replace((char)9, ' ').Replace((char)12, ' ').Trim();
                                    String SOYAD = b.SOYAD.Replace((char)13, ' ').Replace((char)10, ' ').Replace((char)9, ' ').Replace((char)12, ' ').Trim();
                                    String MEDULARAPORID = b.MEDULARAPORID.Replace((char)13, ' ').Replace((char)10, ' ').Replace((char)9, ' ').Replace((char)12, ' ').Trim();
                                    String RAPORTAKIPNO = b.RAPORTAKIPNO.Replace((char)13, ' ').Replace((char)10, ' ').Replace((char)9, ' ').Replace((char)12, ' ').Trim();
                                    String RAPORSIRANO = b.RAPORSIRANO.Replace((char)13, ' ').Replace((char)10, ' ').Replace((char)9, ' ').Replace((char)12, ' ').Trim();

                                    string POLIKLINIKTAR = "";
                                    // "-" and null mean there is no date and leave the column
                                    // empty. Any other value has to parse as a date, or the whole
                                    // export stops with -1.
                                    if (b.POLIKLINIKTAR != "-" && b.POLIKLINIKTAR != null)
                                    {
                                        // In a custom format the '/' is the current culture's date
                                        // separator, so under tr-TR this produces dd.MM.yyyy. The
                                        // Replace calls below turn '-', space, '.' and ':' into
                                        // '/', so the column reads dd/MM/yyyy whatever the
                                        // culture. Every date column in this class goes through
                                        // the same steps.
                                        POLIKLINIKTAR = String.Format("{0:dd/MM/yyyy}", DateTime.Parse(b.POLIKLINIKTAR));
                                        if (POLIKLINIKTAR.Contains("-")) POLIKLINIKTAR = POLIKLINIKTAR.Replace('-', '/');
                                        if (POLIKLINIKTAR.Contains(" ")) POLIKLINIKTAR = POLIKLINIKTAR.Replace(' ', '/');
                                        if (POLIKLINIKTAR.Contains(".")) POLIKLINIKTAR = POLIKLINIKTAR.Replace('.', '/');
                                        if (POLIKLINIKTAR.Contains(":")) POLIKLINIKTAR = POLIKLINIKTAR.Replace(':', '/');
                                    };

                                    string YATRAPBASTAR = "";
                                    // For the inpatient dates, "0001-01-01" also counts as no date
                                    // and gives an empty column. The outpatient and other dates
                                    // have no such check, so that value would be written as
                                    // 01/01/0001.
                                    if (b.YATRAPBASTAR != "-" && b.YATRAPBASTAR != "0001-01-01" && b.YATRAPBASTAR != null)
                                    {
                                        YATRAPBASTAR = String.Format("{0:dd/MM/yyyy}", DateTime.Parse(b.YATRAPBASTAR));
                                        if (YATRAPBASTAR.Contains("-")) YATRAPBASTAR = YATRAPBASTAR.Replace('-', '/');
                                        if (YATRAPBASTAR.Contains(" ")) YATRAPBASTAR = YATRAPBASTAR.Replace(' ', '/');
                                        if (YATRAPBASTAR.Contains(".")) YATRAPBASTAR = YATRAPBASTAR.Replace('.', '/');
                                        if (YATRAPBASTAR.Contains(":")) YATRAPBASTAR = YATRAPBASTAR.Replace(':', '/');
                                    }

                                    string YATRAPBITTAR = "";
                                    // The inpatient end gets the same three checks as the
                                    // inpatient start, so its column is empty for "-", null or
                                    // "0001-01-01".
                                    if (b.YATRAPBITTAR != "-" && b.YATRAPBITTAR != "0001-01-01" && b.YATRAPBITTAR != null)
                                    {
                                        YATRAPBITTAR = String.Format("{0:dd/MM/yyyy}", DateTime.Parse(b.YATRAPBITTAR));
                                        if (YATRAPBITTAR.Contains("-")) YATRAPBITTAR = YATRAPBITTAR.Replace('-', '/');
                                        if (YATRAPBITTAR.Contains(" ")) YATRAPBITTAR = YATRAPBITTAR.Replace(' ', '/');
                                        if (YATRAPBITTAR.Contains(".")) YATRAPBITTAR = YATRAPBITTAR.Replace('.', '/');
                                        if (YATRAPBITTAR.Contains(":")) YATRAPBITTAR = YATRAPBITTAR.Replace(':', '/');
                                    }

                                    string ABASTAR = "";
                                    if (b.ABASTAR != "-" && b.ABASTAR != null)
                                    {
                                        ABASTAR = String.Format("{0:dd/MM/yyyy}", DateTime.Parse(b.ABASTAR));
                                        if (ABASTAR.Contains("-")) ABASTAR = ABASTAR.Replace('-', '/');
                                        if (ABASTAR.Contains(" ")) ABASTAR = ABASTAR.Replace(' ', '/');
                                        if (ABASTAR.Contains(".")) ABASTAR = ABASTAR.Replace('.', '/');
                                        if (ABASTAR.Contains(":")) ABASTAR = ABASTAR.Replace(':', '/');
                                    }

                                    string ABITTAR = "";
                                    if (b.ABITTAR != "-" && b.ABITTAR != null)
                                    {
                                        ABITTAR = String.Format("{0:dd/MM/yyyy}", DateTime.Parse(b.ABITTAR));
                                        if (ABITTAR.Contains("-")) ABITTAR = ABITTAR.Replace('-', '/');
                                        if (ABITTAR.Contains(" ")) ABITTAR = ABITTAR.Replace(' ', '/');
                                        if (ABITTAR.Contains(".")) ABITTAR = ABITTAR.Replace('.', '/');
                                        if (ABITTAR.Contains(":")) ABITTAR = ABITTAR.Replace(':', '/');
                                    }

                                    string ISBASKONTTAR = "";

                                    if (b.ISBASKONTTAR != "-" && b.ISBASKONTTAR != null)
                                    {
                                        ISBASKONTTAR = String.Format("{0:dd/MM/yyyy}", DateTime.Parse(b.ISBASKONTTAR));
                                        if (ISBASKONTTAR.Contains("-")) ISBASKONTTAR = ISBASKONTTAR.Replace('-', '/');
                                        if (ISBASKONTTAR.Contains(" ")) ISBASKONTTAR = ISBASKONTTAR.Replace(' ', '/');
                                        if (ISBASKONTTAR.Contains(".")) ISBASKONTTAR = ISBASKONTTAR.Replace('.', '/');
                                        if (ISBASKONTTAR.Contains(":")) ISBASKONTTAR = ISBASKONTTAR.Replace(':', '/');
                                    }

                                    // RAPORBITTAR, ISVERENEBILDIRILDIGITARIH and the sixteenth
                                    // field stay empty in this export. This keeps the same 22
                                    // positions that RaporAramaTarihileEski fills from RaporBean,
                                    // so both exports put each column at the same place.
                                    string RAPORBITTAR = "";
                                    string ISVERENEBILDIRILDIGITARIH = "";

                                    // RAPORDURUMU and the four text fields below get the same
                                    // control-character cleaning as the names above.
                                    string RAPORDURUMU = b.RAPORDURUMU.Replace((char)13, ' ').Replace((char)10, ' ').Replace((char)9, ' ').Replace((char)12, ' ').Trim();

                                    string VAKA = b.VAKA.Replace((char)13, ' ').Replace((char)10, ' ').Replace((char)9, ' ').Replace((char)12, ' ').Trim();
                                    string VAKAADI = b.VAKAADI.Replace((char)13, ' ').Replace((char)10, ' ').Replace((char)9, ' ').Replace((char)12, ' ').Trim();
                                    string TESISKODU = b.TESISKODU.Replace((char)13, ' ').Replace((char)10, ' ').Replace((char)9, ' ').Replace((char)12, ' ').Trim();
                                    string TESISADI = b.TESISADI.Replace((char)13, ' ').Replace((char)10, ' ').Replace((char)9, ' ').Replace((char)12, ' ').Trim();

                                    string ISKAZASITARIHI = "";
                                    if (b.ISKAZASITARIHI != "-" && b.ISKAZASITARIHI != null)
                                    {
                                        ISKAZASITARIHI = String.Format("{0:dd/MM/yyyy}", DateTime.Parse(b.ISKAZASITARIHI));
                                        if (ISKAZASITARIHI.Contains("-")) ISKAZASITARIHI = ISKAZASITARIHI.Replace('-', '/');
                                        if (ISKAZASITARIHI.Contains(" ")) ISKAZASITARIHI = ISKAZASITARIHI.Replace(' ', '/');
                                        if (ISKAZASITARIHI.Contains(".")) ISKAZASITARIHI = ISKAZASITARIHI.Replace('.', '/');
                                        if (ISKAZASITARIHI.Contains(":")) ISKAZASITARIHI = ISKAZASITARIHI.Replace(':', '/');
                                    }

                                    string DOGUMONCBASTAR = "";
                                    if (b.DOGUMONCBASTAR != "-" && b.DOGUMONCBASTAR != null)
                                    {
                                        DOGUMONCBASTAR = String.Format("{0:dd/MM/yyyy}", DateTime.Parse(b.DOGUMONCBASTAR));
                                        if (DOGUMONCBASTAR.Contains("-")) DOGUMONCBASTAR = DOGUMONCBASTAR.Replace('-', '/');
                                        if (DOGUMONCBASTAR.Contains(" ")) DOGUMONCBASTAR = DOGUMONCBASTAR.Replace(' ', '/');
                                        if (DOGUMONCBASTAR.Contains(".")) DOGUMONCBASTAR = DOGUMONCBASTAR.Replace('.', '/');
                                        if (DOGUMONCBASTAR.Contains(":")) DOGUMONCBASTAR = DOGUMONCBASTAR.Replace(':', '/');

                                    }

                                    // The line has 22 fields, each followed by ';', so it ends
                                    // with a separator: TCKIMLIKNO, AD, SOYAD, MEDULARAPORID,
                                    // RAPORTAKIPNO, RAPORSIRANO, POLIKLINIKTAR, YATRAPBASTAR,
                                    // YATRAPBITTAR, ABASTAR, ABITTAR, ISBASKONTTAR, RAPORBITTAR,
                                    // ISVERENEBILDIRILDIGITARIH, RAPORDURUMU, an empty field,
                                    // VAKA, VAKAADI, TESISKODU, TESISADI, ISKAZASITARIHI,
                                    // DOGUMONCBASTAR. Adding or moving a field shifts every later
                                    // column for whatever reads the file.
                                    string LineToWrite =
                                        TCKIMLIKNO + ";" +
                                        AD + ";" +
                                        SOYAD + ";" +
                                        MEDULARAPORID + ";" +
                                        RAPORTAKIPNO + ";" +
                                        RAPORSIRANO + ";" +
                                        POLIKLINIKTAR + ";" +
                                        YATRAPBASTAR + ";" +
                                        YATRAPBITTAR + ";" +
                                        ABASTAR + ";" +
                                        ABITTAR + ";" +
                                        ISBASKONTTAR + ";" +
                                        RAPORBITTAR + ";" +
                                        ISVERENEBILDIRILDIGITARIH + ";" +
                                        RAPORDURUMU + ";" +
                                        "" + ";" +
                                        VAKA + ";" +
                                        VAKAADI + ";" +
                                        TESISKODU + ";" +
                                        TESISADI + ";" +
                                        ISKAZASITARIHI + ";" +
                                        DOGUMONCBASTAR + ";";

                                    // WriteLine ends each record with the platform newline.
                                    // Because every line is flushed at once, lines written before
                                    // an exception stay in the file when the method returns -1.
                                    w.WriteLine(LineToWrite);
                                    w.Flush();

                                }
                            }

                        }

                        w.Close();
                    }

                }
                else // RaporBean tipi yok (sonu yok)
                {
                    // -2 is set here, not by the service, and the file is neither created nor
                    // changed.
                    response.sonucKod = -2;
                    response.sonucAciklama = "Girilen tarih öncesi onay bekleyen rapor bulunamadı !";
                    string mesaj = response.sonucAciklama.Trim() + " (" + response.sonucKod.ToString() + ")";
                    MessageBox.Show(mesaj, MessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                }
            }
            catch (Exception ex)
            {
                // -1 covers any exception in the try block: a failed service call, a date that
                // does not parse, or an output file that cannot be opened. The exception message
                // becomes sonucAciklama.
                response.sonucKod = -1;
                response.sonucAciklama = ex.Message;
                ShowSystemErrMessage(ex);
            }

            // The method reaches this point with the service's code 0 after writing the file, with
            // -2 after an empty result, or with -1 after an exception.
            return response;
        }

        /// <summary>
        /// Takes one of two search paths, chosen by tckNo. With an identity number, it calls
        /// raporAramaKimlikNo and applies basTar and bitTar locally as an inclusive range on the
        /// clinic date. Without one, it runs the end-date search, then looks up each distinct
        /// identity number to get full RaporBean records for the reports that search found. Both
        /// paths write the same 22 positions as RaporAramaTarihile, here with RAPORBITTAR,
        /// ISVERENEBILDIRILDIGITARIH and BASHEKIMONAYTARIHI filled.
        /// </summary>
        public SgkViziteServiceResponse RaporAramaTarihileEski(string basTar, string bitTar, string dosyaBilgisi, string tckNo,
                                                            string ikiGunlukRapolar)
        {
            SgkViziteServiceResponse response = new SgkViziteServiceResponse();
            int retcode = Login();
            if (retcode > 0)
            {
                response.sonucKod = retcode;
                response.sonucAciklama = "Hatalı Login";
                return response;
            }

            try
            {
                // IsNullOrEmpty sends both a null and an empty tckNo to the date search in the
                // else branch.
                if (!string.IsNullOrEmpty(tckNo))
                {
                    // One call returns all of this person's reports; the date limits are applied
                    // locally below.
                    CevapRapor raporAramaKimlikNoService = _client.raporAramaKimlikNo(_kullaniciAdi, _isyeriKodu, _token, tckNo);

                    response.sonucKod = raporAramaKimlikNoService.sonucKod;
                    response.sonucAciklama = raporAramaKimlikNoService.sonucAciklama;

                    if (raporAramaKimlikNoService.sonucKod != 0)
                    {
                        string mesaj = response.sonucAciklama.Trim() + " (" + response.sonucKod.ToString() + ")";
                        MessageBox.Show(mesaj, MessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        return response;
                    }

                    // An empty array returns -2 at once and leaves the output file as it was.
                    if (raporAramaKimlikNoService.raporBeanArray.Length > 0)
                    {
                        List<RaporBean> RaporBeanlerTarihFiltersiz = new List<RaporBean>();
                        foreach (RaporBean b in raporAramaKimlikNoService.raporBeanArray)
                        {
                            // Dates here are parsed with the current culture, unlike basTar in
                            // RaporAramaTarihile, which is read as tr-TR. The range is inclusive:
                            // only clinic dates strictly before basTar or strictly after bitTar
                            // are skipped, so a report on either boundary day is written.
                            if (!(string.IsNullOrEmpty(basTar)) && DateTime.Parse(basTar) > DateTime.Parse(b.POLIKLINIKTAR)) continue;
                            // An empty bitTar means there is no upper bound. A null bitTar is not
                            // treated as empty, because the check compares with "" only;
                            // DateTime.Parse(null) then throws and the method returns -1.
                            if (bitTar != "" && DateTime.Parse(bitTar) < DateTime.Parse(b.POLIKLINIKTAR)) continue;
                            //  istersek iki gün üstüne denk gelen raporları filtrelme
                            if (ikiGunlukRapolar == "H")
                            {
                                // This follows the same short-report rule as RaporAramaTarihile.
                                // The start is chosen from the inpatient and outpatient starts
                                // below, and the end is the outpatient end or, when that is
                                // "0001-01-01", the inpatient end. If the two are one day or less
                                // apart, the report is skipped.
                                string abasTar = "";
                                if (b.YATRAPBASTAR == "0001-01-01")
                                    abasTar = b.ABASTAR;
                                else if (b.YATRAPBASTAR != "0001-01-01" && b.ABASTAR != "0001-01-01")
                                    if (DateTime.Parse(b.YATRAPBASTAR) < DateTime.Parse(b.ABASTAR))
                                        abasTar = b.YATRAPBASTAR;
                                    else
                                        abasTar = b.ABASTAR;
                                else
                                    abasTar = b.YATRAPBASTAR;

                                string abitTar = "";
                                abitTar = b.ABITTAR == "0001-01-01" ? b.YATRAPBITTAR : b.ABITTAR;
                                if ((DateTime.Parse(abasTar).AddDays(1)) >= (DateTime.Parse(abitTar)))
                                {
                                    continue;
                                }
                            }
                            //  istersek iki gün üstüne denk gelen raporları filtrelme
                            RaporBeanlerTarihFiltersiz.Add(b);
                        }

                        // If every row was filtered out, the file is emptied and the code stays 0.
                        if (RaporBeanlerTarihFiltersiz.Count > 0)
                        {
                            // Filtering and writing are separate passes here, so a date that fails
                            // to parse during filtering stops the method before the file is
                            // opened, and the file keeps its earlier content.
                            using (TextWriter w = new StreamWriter(dosyaBilgisi, false, System.Text.Encoding.GetEncoding("windows-1254")))
                            {
                                foreach (RaporBean b in RaporBeanlerTarihFiltersiz)
                                {

                                    // Text fields get the same control-character cleaning as in
                                    // the other date export, so each record stays on one line.
                                    String TCKIMLIKNO = b.TCKIMLIKNO.Replace((char)13, ' ').Replace((char)10, ' ').Replace((char)9, ' ').Replace((char)12, ' ').Trim();
                                    String AD = b.AD.Replace((char)13, ' ').Replace((char)10, ' ').Replace((char)9, ' ').Replace((char)12, ' ').Trim();
                                    String SOYAD = b.SOYAD.Replace((char)13, ' ').Replace((char)10, ' ').Replace((char)9, ' ').Replace((char)12, ' ').Trim();
                                    String MEDULARAPORID = b.MEDULARAPORID.Replace((char)13, ' ').Replace((char)10, ' ').Replace((char)9, ' ').Replace((char)12, ' ').Trim();
                                    String RAPORTAKIPNO = b.RAPORTAKIPNO.Replace((char)13, ' ').Replace((char)10, ' ').Replace((char)9, ' ').Replace((char)12, ' ').Trim();
                                    String RAPORSIRANO = b.RAPORSIRANO.Replace((char)13, ' ').Replace((char)10, ' ').Replace((char)9, ' ').Replace((char)12, ' ').Trim();


                                    string POLIKLINIKTAR = "";
                                    if (b.POLIKLINIKTAR != "-" && b.POLIKLINIKTAR != null)
                                    {
                                        POLIKLINIKTAR = String.Format("{0:dd/MM/yyyy}", DateTime.Parse(b.POLIKLINIKTAR));
                                        if (POLIKLINIKTAR.Contains("-")) POLIKLINIKTAR = POLIKLINIKTAR.Replace('-', '/');
                                        if (POLIKLINIKTAR.Contains(" ")) POLIKLINIKTAR = POLIKLINIKTAR.Replace(' ', '/');
                                        if (POLIKLINIKTAR.Contains(".")) POLIKLINIKTAR = POLIKLINIKTAR.Replace('.', '/');
                                        if (POLIKLINIKTAR.Contains(":")) POLIKLINIKTAR = POLIKLINIKTAR.Replace(':', '/');
                                    };

                                    string YATRAPBASTAR = "";
                                    if (b.YATRAPBASTAR != "-" && b.YATRAPBASTAR != "0001-01-01" && b.YATRAPBASTAR != null)
                                    {
                                        YATRAPBASTAR = String.Format("{0:dd/MM/yyyy}", DateTime.Parse(b.YATRAPBASTAR));
                                        if (YATRAPBASTAR.Contains("-")) YATRAPBASTAR = YATRAPBASTAR.Replace('-', '/');
                                        if (YATRAPBASTAR.Contains(" ")) YATRAPBASTAR = YATRAPBASTAR.Replace(' ', '/');
                                        if (YATRAPBASTAR.Contains(".")) YATRAPBASTAR = YATRAPBASTAR.Replace('.', '/');
                                        if (YATRAPBASTAR.Contains(":")) YATRAPBASTAR = YATRAPBASTAR.Replace(':', '/');
                                    }

                                    string YATRAPBITTAR = "";
                                    if (b.YATRAPBITTAR != "-" && b.YATRAPBITTAR != "0001-01-01" && b.YATRAPBITTAR != null)
                                    {
                                        YATRAPBITTAR = String.Format("{0:dd/MM/yyyy}", DateTime.Parse(b.YATRAPBITTAR));
                                        if (YATRAPBITTAR.Contains("-")) YATRAPBITTAR = YATRAPBITTAR.Replace('-', '/');
                                        if (YATRAPBITTAR.Contains(" ")) YATRAPBITTAR = YATRAPBITTAR.Replace(' ', '/');
                                        if (YATRAPBITTAR.Contains(".")) YATRAPBITTAR = YATRAPBITTAR.Replace('.', '/');
                                        if (YATRAPBITTAR.Contains(":")) YATRAPBITTAR = YATRAPBITTAR.Replace(':', '/');
                                    }

                                    string ABASTAR = "";
                                    if (b.ABASTAR != "-" && b.ABASTAR != null)
                                    {
                                        ABASTAR = String.Format("{0:dd/MM/yyyy}", DateTime.Parse(b.ABASTAR));
                                        if (ABASTAR.Contains("-")) ABASTAR = ABASTAR.Replace('-', '/');
                                        if (ABASTAR.Contains(" ")) ABASTAR = ABASTAR.Replace(' ', '/');
                                        if (ABASTAR.Contains(".")) ABASTAR = ABASTAR.Replace('.', '/');
                                        if (ABASTAR.Contains(":")) ABASTAR = ABASTAR.Replace(':', '/');
                                    }

                                    string ABITTAR = "";
                                    if (b.ABITTAR != "-" && b.ABITTAR != null)
                                    {
                                        ABITTAR = String.Format("{0:dd/MM/yyyy}", DateTime.Parse(b.ABITTAR));
                                        if (ABITTAR.Contains("-")) ABITTAR = ABITTAR.Replace('-', '/');
                                        if (ABITTAR.Contains(" ")) ABITTAR = ABITTAR.Replace(' ', '/');
                                        if (ABITTAR.Contains(".")) ABITTAR = ABITTAR.Replace('.', '/');
                                        if (ABITTAR.Contains(":")) ABITTAR = ABITTAR.Replace(':', '/');
                                    }

                                    string ISBASKONTTAR = "";

                                    if (b.ISBASKONTTAR != "-" && b.ISBASKONTTAR != null)
                                    {
                                        ISBASKONTTAR = String.Format("{0:dd/MM/yyyy}", DateTime.Parse(b.ISBASKONTTAR));
                                        if (ISBASKONTTAR.Contains("-")) ISBASKONTTAR = ISBASKONTTAR.Replace('-', '/');
                                        if (ISBASKONTTAR.Contains(" ")) ISBASKONTTAR = ISBASKONTTAR.Replace(' ', '/');
                                        if (ISBASKONTTAR.Contains(".")) ISBASKONTTAR = ISBASKONTTAR.Replace('.', '/');
                                        if (ISBASKONTTAR.Contains(":")) ISBASKONTTAR = ISBASKONTTAR.Replace(':', '/');
                                    }

                                    string RAPORBITTAR = "";
                                    // RaporBean carries RAPORBITTAR, ISVERENEBILDIRILDIGITARIH and
                                    // BASHEKIMONAYTARIHI, so this export fills the columns that
                                    // RaporAramaTarihile leaves empty.
                                    if (b.RAPORBITTAR != "-" && b.RAPORBITTAR != null)
                                    {
                                        RAPORBITTAR = String.Format("{0:dd/MM/yyyy}", DateTime.Parse(b.RAPORBITTAR));
                                        if (RAPORBITTAR.Contains("-")) RAPORBITTAR = RAPORBITTAR.Replace('-', '/');
                                        if (RAPORBITTAR.Contains(" ")) RAPORBITTAR = RAPORBITTAR.Replace(' ', '/');
                                        if (RAPORBITTAR.Contains(".")) RAPORBITTAR = RAPORBITTAR.Replace('.', '/');
                                        if (RAPORBITTAR.Contains(":")) RAPORBITTAR = RAPORBITTAR.Replace(':', '/');

                                    }

                                    string ISVERENEBILDIRILDIGITARIH = "";

                                    if (b.ISVERENEBILDIRILDIGITARIH != "-" && b.ISVERENEBILDIRILDIGITARIH != null)
                                    {
                                        ISVERENEBILDIRILDIGITARIH = String.Format("{0:dd/MM/yyyy}", DateTime.Parse(b.ISVERENEBILDIRILDIGITARIH));
                                        if (ISVERENEBILDIRILDIGITARIH.Contains("-")) ISVERENEBILDIRILDIGITARIH = ISVERENEBILDIRILDIGITARIH.Replace('-', '/');
                                        if (ISVERENEBILDIRILDIGITARIH.Contains(" ")) ISVERENEBILDIRILDIGITARIH = ISVERENEBILDIRILDIGITARIH.Replace(' ', '/');
                                        if (ISVERENEBILDIRILDIGITARIH.Contains(".")) ISVERENEBILDIRILDIGITARIH = ISVERENEBILDIRILDIGITARIH.Replace('.', '/');
                                        if (ISVERENEBILDIRILDIGITARIH.Contains(":")) ISVERENEBILDIRILDIGITARIH = ISVERENEBILDIRILDIGITARIH.Replace(':', '/');
                                    }

                                    string RAPORDURUMU = b.RAPORDURUMU.Replace((char)13, ' ').Replace((char)10, ' ').Replace((char)9, ' ').Replace((char)12, ' ').Trim();
                                    // BASHEKIMONAYTARIHI takes the sixteenth position, which the
                                    // end-date export leaves empty.
                                    string BASHEKIMONAYTARIHI = "";

                                    if (b.BASHEKIMONAYTARIHI != "-" && b.BASHEKIMONAYTARIHI != null)
                                    {
                                        BASHEKIMONAYTARIHI = String.Format("{0:dd/MM/yyyy}", DateTime.Parse(b.BASHEKIMONAYTARIHI));
                                        if (BASHEKIMONAYTARIHI.Contains("-")) BASHEKIMONAYTARIHI = BASHEKIMONAYTARIHI.Replace('-', '/');
                                        if (BASHEKIMONAYTARIHI.Contains(" ")) BASHEKIMONAYTARIHI = BASHEKIMONAYTARIHI.Replace(' ', '/');
                                        if (BASHEKIMONAYTARIHI.Contains(".")) BASHEKIMONAYTARIHI = BASHEKIMONAYTARIHI.Replace('.', '/');
                                        if (BASHEKIMONAYTARIHI.Contains(":")) BASHEKIMONAYTARIHI = BASHEKIMONAYTARIHI.Replace(':', '/');
                                    };

                                    string VAKA = b.VAKA.Replace((char)13, ' ').Replace((char)10, ' ').Replace((char)9, ' ').Replace((char)12, ' ').Trim();
                                    string VAKAADI = b.VAKAADI.Replace((char)13, ' ').Replace((char)10, ' ').Replace((char)9, ' ').Replace((char)12, ' ').Trim();
                                    string TESISKODU = b.TESISKODU.Replace((char)13, ' ').Replace((char)10, ' ').Replace((char)9, ' ').Replace((char)12, ' ').Trim();
                                    string TESISADI = b.TESISADI.Replace((char)13, ' ').Replace((char)10, ' ').Replace((char)9, ' ').Replace((char)12, ' ').Trim();


                                    string ISKAZASITARIHI = "";
                                    if (b.ISKAZASITARIHI != "-" && b.ISKAZASITARIHI != null)
                                    {
                                        ISKAZASITARIHI = String.Format("{0:dd/MM/yyyy}", DateTime.Parse(b.ISKAZASITARIHI));
                                        if (ISKAZASITARIHI.Contains("-")) ISKAZASITARIHI = ISKAZASITARIHI.Replace('-', '/');
                                        if (ISKAZASITARIHI.Contains(" ")) ISKAZASITARIHI = ISKAZASITARIHI.Replace(' ', '/');
                                        if (ISKAZASITARIHI.Contains(".")) ISKAZASITARIHI = ISKAZASITARIHI.Replace('.', '/');
                                        if (ISKAZASITARIHI.Contains(":")) ISKAZASITARIHI = ISKAZASITARIHI.Replace(':', '/');
                                    }

                                    string DOGUMONCBASTAR = "";
                                    if (b.DOGUMONCBASTAR != "-" && b.DOGUMONCBASTAR != null)
                                    {
                                        DOGUMONCBASTAR = String.Format("{0:dd/MM/yyyy}", DateTime.Parse(b.DOGUMONCBASTAR));
                                        if (DOGUMONCBASTAR.Contains("-")) DOGUMONCBASTAR = DOGUMONCBASTAR.Replace('-', '/');
                                        if (DOGUMONCBASTAR.Contains(" ")) DOGUMONCBASTAR = DOGUMONCBASTAR.Replace(' ', '/');
                                        if (DOGUMONCBASTAR.Contains(".")) DOGUMONCBASTAR = DOGUMONCBASTAR.Replace('.', '/');
                                        if (DOGUMONCBASTAR.Contains(":")) DOGUMONCBASTAR = DOGUMONCBASTAR.Replace(':', '/');

                                    }

                                    // This uses the same 22 positions as the line in
                                    // RaporAramaTarihile, with BASHEKIMONAYTARIHI in the sixteenth
                                    // field, so changing the order here means changing both
                                    // methods.
                                    string LineToWrite =
                                        TCKIMLIKNO + ";" +
                                        AD + ";" +
                                        SOYAD + ";" +
                                        MEDULARAPORID + ";" +
                                        RAPORTAKIPNO + ";" +
                                        RAPORSIRANO + ";" +
                                        POLIKLINIKTAR + ";" +
                                        YATRAPBASTAR + ";" +
                                        YATRAPBITTAR + ";" +
                                        ABASTAR + ";" +
                                        ABITTAR + ";" +
                                        ISBASKONTTAR + ";" +
                                        RAPORBITTAR + ";" +
                                        ISVERENEBILDIRILDIGITARIH + ";" +
                                        RAPORDURUMU + ";" +
                                        BASHEKIMONAYTARIHI + ";" +
                                        VAKA + ";" +
                                        VAKAADI + ";" +
                                        TESISKODU + ";" +
                                        TESISADI + ";" +
                                        ISKAZASITARIHI + ";" +
                                        DOGUMONCBASTAR + ";";

                                    w.WriteLine(LineToWrite);
                                    w.Flush();


                                }

                                w.Close();
                            }
                        }
                        else
                            File.WriteAllText(dosyaBilgisi, "");

                    }
                    else // RaporBean tipi yok (sonu yok)
                    {
                        // Nothing came back for this identity number: the method sets -2, shows a
                        // message box and leaves the file as it was.
                        response.sonucKod = -2;
                        response.sonucAciklama = "Girilen kimlik bilgisine ait onay bekleyen rapor bulunamadı !";
                        string mesaj = response.sonucAciklama.Trim() + " (" + response.sonucKod.ToString() + ")";
                        MessageBox.Show(mesaj, MessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        return response;
                    }
                }

                else // tc no girilmediyse tarih ile arama
                {
                    // As in RaporAramaTarihile, only the end date goes to the service, with its
                    // slashes turned into dots. A null bitTar throws here and gives -1.
                    string bittarih = bitTar.Replace("/", ".");
                    CevapRapor raporAramaTarihleService = _client.raporAramaTarihile(_kullaniciAdi, _isyeriKodu, _token, bittarih);

                    response.sonucKod = raporAramaTarihleService.sonucKod;
                    response.sonucAciklama = raporAramaTarihleService.sonucAciklama;

                    // A non-zero code is shown and returned before any lookup by identity number
                    // starts.
                    if (raporAramaTarihleService.sonucKod != 0)
                    {
                        string mesaj = response.sonucAciklama.Trim() + " (" + response.sonucKod.ToString() + ")";
                        MessageBox.Show(mesaj, MessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        return response;
                    }

                    // An empty array skips both the lookups and the file, and the method falls
                    // through to the final return with -2.
                    if (raporAramaTarihleService.raporAramaTarihleBeanArray.Length > 0)
                    {
                        List<RaporAramaTarihleBean> RaporAramaBeanlerTarihFiltersiz = new List<RaporAramaTarihleBean>();
                        foreach (RaporAramaTarihleBean b in raporAramaTarihleService.raporAramaTarihleBeanArray)
                        {
                            // basTar is parsed with the current culture and compared inclusively
                            // with the clinic date. tckNo is empty on this path, so no identity
                            // filter applies.
                            if (
                                    basTar == "" || (DateTime.Parse(basTar) <= DateTime.Parse(b.POLIKLINIKTAR))
                               )
                            {

                                //  istersek iki gün üstüne denk gelen raporları filtrelme
                                if (ikiGunlukRapolar == "H")
                                {
                                    // Short reports are dropped before the identity lookups, so
                                    // they never lead to a call to raporAramaKimlikNo.
                                    string abasTar = "";
                                    if (b.YATRAPBASTAR == "0001-01-01")
                                        abasTar = b.ABASTAR;
                                    else if (b.YATRAPBASTAR != "0001-01-01" && b.ABASTAR != "0001-01-01")
                                        if (DateTime.Parse(b.YATRAPBASTAR) < DateTime.Parse(b.ABASTAR))
                                            abasTar = b.YATRAPBASTAR;
                                        else
                                            abasTar = b.ABASTAR;
                                    else
                                        abasTar = b.YATRAPBASTAR;

                                    string abitTar = "";
                                    abitTar = b.ABITTAR == "0001-01-01" ? b.YATRAPBITTAR : b.ABITTAR;
                                    if ((DateTime.Parse(abasTar).AddDays(1)) >= (DateTime.Parse(abitTar)))
                                    {
                                        continue;
                                    }
                                }
                                //  istersek iki gün üstüne denk gelen raporları filtrelme
                                RaporAramaBeanlerTarihFiltersiz.Add(b);
                            }
                        }

                        // RaporBeanlere KimlikNo ile git ve oradan verileri al.

                        List<RaporBean> RaporBeanler = new List<RaporBean>();
                        // This list holds the trimmed identity numbers of the kept rows, in
                        // first-seen order and without repeats. For example, rows for A, B and A
                        // give [A, B], so two lookups follow instead of three.
                        List<string> distinctTckNo = new List<string>();

                        foreach (RaporAramaTarihleBean a in RaporAramaBeanlerTarihFiltersiz)
                        {
                            bool varmi = false;
                            // The loop scans the numbers collected so far one by one; varmi
                            // becomes true on the first equal entry.
                            for (int i = 0; i < distinctTckNo.Count; i++)
                            {
                                if (distinctTckNo[i] == a.TCKIMLIKNO.Trim())
                                {
                                    varmi = true;
                                    break;
                                }
                            }
                            if (!varmi)
                                distinctTckNo.Add(a.TCKIMLIKNO.Trim());
                        }

                        // There is one raporAramaKimlikNo call per distinct number, all with the
                        // same token. A reply with a non-zero code or an empty array adds nothing
                        // and is not reported, and response keeps the date search's code.
                        for (int j = 0; j < distinctTckNo.Count; j++)
                        {
                            CevapRapor Rapor = _client.raporAramaKimlikNo(_kullaniciAdi, _isyeriKodu, _token, distinctTckNo[j]);

                            if (Rapor.sonucKod == 0)
                            {
                                if (Rapor.raporBeanArray.Length > 0)
                                {
                                    // A RaporBean is kept only when a filtered date-search row has
                                    // the same trimmed identity number and the same trimmed
                                    // MEDULARAPORID. The break stops at the first matching row, so
                                    // each RaporBean is added at most once. Reports that the
                                    // identity search returns but the date search did not keep are
                                    // dropped.
                                    foreach (RaporBean raporbean in Rapor.raporBeanArray)
                                    {
                                        foreach (RaporAramaTarihleBean raparamabean in RaporAramaBeanlerTarihFiltersiz)
                                        {
                                            if (raparamabean.TCKIMLIKNO.Trim() == raporbean.TCKIMLIKNO.Trim() && raparamabean.MEDULARAPORID.Trim() == raporbean.MEDULARAPORID.Trim())
                                            {
                                                RaporBeanler.Add(raporbean);
                                                break;
                                            }
                                        }
                                    }
                                }
                            }

                        }
                        // RaporBeanlere KimlikNo ile git ve oradan verileri al.

                        if (RaporBeanler.Count > 0)
                        {
                            // Writes the matched records in lookup order. An exception during the
                            // lookups lands in the catch before this point, so the file keeps its
                            // earlier content. When no record matched, the else branch below
                            // empties the file and the code stays 0.
                            using (TextWriter w = new StreamWriter(dosyaBilgisi, false, System.Text.Encoding.GetEncoding("windows-1254")))
                            {
                                foreach (RaporBean b in RaporBeanler)
                                {

                                    // The cleaning and date conversion here match the
                                    // identity-number path above, field for field.
                                    String TCKIMLIKNO = b.TCKIMLIKNO.Replace((char)13, ' ').Replace((char)10, ' ').Replace((char)9, ' ').Replace((char)12, ' ').Trim();
                                    String AD = b.AD.Replace((char)13, ' ').Replace((char)10, ' ').Replace((char)9, ' ').Replace((char)12, ' ').Trim();
                                    String SOYAD = b.SOYAD.Replace((char)13, ' ').Replace((char)10, ' ').Replace((char)9, ' ').Replace((char)12, ' ').Trim();
                                    String MEDULARAPORID = b.MEDULARAPORID.Replace((char)13, ' ').Replace((char)10, ' ').Replace((char)9, ' ').Replace((char)12, ' ').Trim();
                                    String RAPORTAKIPNO = b.RAPORTAKIPNO.Replace((char)13, ' ').Replace((char)10, ' ').Replace((char)9, ' ').Replace((char)12, ' ').Trim();
                                    String RAPORSIRANO = b.RAPORSIRANO.Replace((char)13, ' ').Replace((char)10, ' ').Replace((char)9, ' ').Replace((char)12, ' ').Trim();


                                    string POLIKLINIKTAR = "";
                                    if (b.POLIKLINIKTAR != "-" && b.POLIKLINIKTAR != null)
                                    {
                                        POLIKLINIKTAR = String.Format("{0:dd/MM/yyyy}", DateTime.Parse(b.POLIKLINIKTAR));
                                        if (POLIKLINIKTAR.Contains("-")) POLIKLINIKTAR = POLIKLINIKTAR.Replace('-', '/');
                                        if (POLIKLINIKTAR.Contains(" ")) POLIKLINIKTAR = POLIKLINIKTAR.Replace(' ', '/');
                                        if (POLIKLINIKTAR.Contains(".")) POLIKLINIKTAR = POLIKLINIKTAR.Replace('.', '/');
                                        if (POLIKLINIKTAR.Contains(":")) POLIKLINIKTAR = POLIKLINIKTAR.Replace(':', '/');
                                    };

                                    string YATRAPBASTAR = "";
                                    if (b.YATRAPBASTAR != "-" && b.YATRAPBASTAR != "0001-01-01" && b.YATRAPBASTAR != null)
                                    {
                                        YATRAPBASTAR = String.Format("{0:dd/MM/yyyy}", DateTime.Parse(b.YATRAPBASTAR));
                                        if (YATRAPBASTAR.Contains("-")) YATRAPBASTAR = YATRAPBASTAR.Replace('-', '/');
                                        if (YATRAPBASTAR.Contains(" ")) YATRAPBASTAR = YATRAPBASTAR.Replace(' ', '/');
                                        if (YATRAPBASTAR.Contains(".")) YATRAPBASTAR = YATRAPBASTAR.Replace('.', '/');
                                        if (YATRAPBASTAR.Contains(":")) YATRAPBASTAR = YATRAPBASTAR.Replace(':', '/');
                                    }

                                    string YATRAPBITTAR = "";
                                    if (b.YATRAPBITTAR != "-" && b.YATRAPBITTAR != "0001-01-01" && b.YATRAPBITTAR != null)
                                    {
                                        YATRAPBITTAR = String.Format("{0:dd/MM/yyyy}", DateTime.Parse(b.YATRAPBITTAR));
                                        if (YATRAPBITTAR.Contains("-")) YATRAPBITTAR = YATRAPBITTAR.Replace('-', '/');
                                        if (YATRAPBITTAR.Contains(" ")) YATRAPBITTAR = YATRAPBITTAR.Replace(' ', '/');
                                        if (YATRAPBITTAR.Contains(".")) YATRAPBITTAR = YATRAPBITTAR.Replace('.', '/');
                                        if (YATRAPBITTAR.Contains(":")) YATRAPBITTAR = YATRAPBITTAR.Replace(':', '/');
                                    }

                                    string ABASTAR = "";
                                    if (b.ABASTAR != "-" && b.ABASTAR != null)
                                    {
                                        ABASTAR = String.Format("{0:dd/MM/yyyy}", DateTime.Parse(b.ABASTAR));
                                        if (ABASTAR.Contains("-")) ABASTAR = ABASTAR.Replace('-', '/');
                                        if (ABASTAR.Contains(" ")) ABASTAR = ABASTAR.Replace(' ', '/');
                                        if (ABASTAR.Contains(".")) ABASTAR = ABASTAR.Replace('.', '/');
                                        if (ABASTAR.Contains(":")) ABASTAR = ABASTAR.Replace(':', '/');
                                    }

                                    string ABITTAR = "";
                                    if (b.ABITTAR != "-" && b.ABITTAR != null)
                                    {
                                        ABITTAR = String.Format("{0:dd/MM/yyyy}", DateTime.Parse(b.ABITTAR));
                                        if (ABITTAR.Contains("-")) ABITTAR = ABITTAR.Replace('-', '/');
                                        if (ABITTAR.Contains(" ")) ABITTAR = ABITTAR.Replace(' ', '/');
                                        if (ABITTAR.Contains(".")) ABITTAR = ABITTAR.Replace('.', '/');
                                        if (ABITTAR.Contains(":")) ABITTAR = ABITTAR.Replace(':', '/');
                                    }

                                    string ISBASKONTTAR = "";

                                    if (b.ISBASKONTTAR != "-" && b.ISBASKONTTAR != null)
                                    {
                                        ISBASKONTTAR = String.Format("{0:dd/MM/yyyy}", DateTime.Parse(b.ISBASKONTTAR));
                                        if (ISBASKONTTAR.Contains("-")) ISBASKONTTAR = ISBASKONTTAR.Replace('-', '/');
                                        if (ISBASKONTTAR.Contains(" ")) ISBASKONTTAR = ISBASKONTTAR.Replace(' ', '/');
                                        if (ISBASKONTTAR.Contains(".")) ISBASKONTTAR = ISBASKONTTAR.Replace('.', '/');
                                        if (ISBASKONTTAR.Contains(":")) ISBASKONTTAR = ISBASKONTTAR.Replace(':', '/');
                                    }

                                    string RAPORBITTAR = "";
                                    if (b.RAPORBITTAR != "-" && b.RAPORBITTAR != null)
                                    {
                                        RAPORBITTAR = String.Format("{0:dd/MM/yyyy}", DateTime.Parse(b.RAPORBITTAR));
                                        if (RAPORBITTAR.Contains("-")) RAPORBITTAR = RAPORBITTAR.Replace('-', '/');
                                        if (RAPORBITTAR.Contains(" ")) RAPORBITTAR = RAPORBITTAR.Replace(' ', '/');
                                        if (RAPORBITTAR.Contains(".")) RAPORBITTAR = RAPORBITTAR.Replace('.', '/');
                                        if (RAPORBITTAR.Contains(":")) RAPORBITTAR = RAPORBITTAR.Replace(':', '/');

                                    }

                                    string ISVERENEBILDIRILDIGITARIH = "";

                                    if (b.ISVERENEBILDIRILDIGITARIH != "-" && b.ISVERENEBILDIRILDIGITARIH != null)
                                    {
                                        ISVERENEBILDIRILDIGITARIH = String.Format("{0:dd/MM/yyyy}", DateTime.Parse(b.ISVERENEBILDIRILDIGITARIH));
                                        if (ISVERENEBILDIRILDIGITARIH.Contains("-")) ISVERENEBILDIRILDIGITARIH = ISVERENEBILDIRILDIGITARIH.Replace('-', '/');
                                        if (ISVERENEBILDIRILDIGITARIH.Contains(" ")) ISVERENEBILDIRILDIGITARIH = ISVERENEBILDIRILDIGITARIH.Replace(' ', '/');
                                        if (ISVERENEBILDIRILDIGITARIH.Contains(".")) ISVERENEBILDIRILDIGITARIH = ISVERENEBILDIRILDIGITARIH.Replace('.', '/');
                                        if (ISVERENEBILDIRILDIGITARIH.Contains(":")) ISVERENEBILDIRILDIGITARIH = ISVERENEBILDIRILDIGITARIH.Replace(':', '/');
                                    }

                                    string RAPORDURUMU = b.RAPORDURUMU.Replace((char)13, ' ').Replace((char)10, ' ').Replace((char)9, ' ').Replace((char)12, ' ').Trim();
                                    string BASHEKIMONAYTARIHI = "";

                                    if (b.BASHEKIMONAYTARIHI != "-" && b.BASHEKIMONAYTARIHI != null)
                                    {
                                        BASHEKIMONAYTARIHI = String.Format("{0:dd/MM/yyyy}", DateTime.Parse(b.BASHEKIMONAYTARIHI));
                                        if (BASHEKIMONAYTARIHI.Contains("-")) BASHEKIMONAYTARIHI = BASHEKIMONAYTARIHI.Replace('-', '/');
                                        if (BASHEKIMONAYTARIHI.Contains(" ")) BASHEKIMONAYTARIHI = BASHEKIMONAYTARIHI.Replace(' ', '/');
                                        if (BASHEKIMONAYTARIHI.Contains(".")) BASHEKIMONAYTARIHI = BASHEKIMONAYTARIHI.Replace('.', '/');
                                        if (BASHEKIMONAYTARIHI.Contains(":")) BASHEKIMONAYTARIHI = BASHEKIMONAYTARIHI.Replace(':', '/');
                                    };

                                    string VAKA = b.VAKA.Replace((char)13, ' ').Replace((char)10, ' ').Replace((char)9, ' ').Replace((char)12, ' ').Trim();
                                    string VAKAADI = b.VAKAADI.Replace((char)13, ' ').Replace((char)10, ' ').Replace((char)9, ' ').Replace((char)12, ' ').Trim();
                                    string TESISKODU = b.TESISKODU.Replace((char)13, ' ').Replace((char)10, ' ').Replace((char)9, ' ').Replace((char)12, ' ').Trim();
                                    string TESISADI = b.TESISADI.Replace((char)13, ' ').Replace((char)10, ' ').Replace((char)9, ' ').Replace((char)12, ' ').Trim();


                                    string ISKAZASITARIHI = "";
                                    if (b.ISKAZASITARIHI != "-" && b.ISKAZASITARIHI != null)
                                    {
                                        ISKAZASITARIHI = String.Format("{0:dd/MM/yyyy}", DateTime.Parse(b.ISKAZASITARIHI));
                                        if (ISKAZASITARIHI.Contains("-")) ISKAZASITARIHI = ISKAZASITARIHI.Replace('-', '/');
                                        if (ISKAZASITARIHI.Contains(" ")) ISKAZASITARIHI = ISKAZASITARIHI.Replace(' ', '/');
                                        if (ISKAZASITARIHI.Contains(".")) ISKAZASITARIHI = ISKAZASITARIHI.Replace('.', '/');
                                        if (ISKAZASITARIHI.Contains(":")) ISKAZASITARIHI = ISKAZASITARIHI.Replace(':', '/');
                                    }

                                    string DOGUMONCBASTAR = "";
                                    if (b.DOGUMONCBASTAR != "-" && b.DOGUMONCBASTAR != null)
                                    {
                                        DOGUMONCBASTAR = String.Format("{0:dd/MM/yyyy}", DateTime.Parse(b.DOGUMONCBASTAR));
                                        if (DOGUMONCBASTAR.Contains("-")) DOGUMONCBASTAR = DOGUMONCBASTAR.Replace('-', '/');
                                        if (DOGUMONCBASTAR.Contains(" ")) DOGUMONCBASTAR = DOGUMONCBASTAR.Replace(' ', '/');
                                        if (DOGUMONCBASTAR.Contains(".")) DOGUMONCBASTAR = DOGUMONCBASTAR.Replace('.', '/');
                                        if (DOGUMONCBASTAR.Contains(":")) DOGUMONCBASTAR = DOGUMONCBASTAR.Replace(':', '/');

                                    }

                                    // Same 22-field layout as the identity-number path, written
                                    // from the full RaporBean records found through the lookups.
                                    string LineToWrite =
                                        TCKIMLIKNO + ";" +
                                        AD + ";" +
                                        SOYAD + ";" +
                                        MEDULARAPORID + ";" +
                                        RAPORTAKIPNO + ";" +
                                        RAPORSIRANO + ";" +
                                        POLIKLINIKTAR + ";" +
                                        YATRAPBASTAR + ";" +
                                        YATRAPBITTAR + ";" +
                                        ABASTAR + ";" +
                                        ABITTAR + ";" +
                                        ISBASKONTTAR + ";" +
                                        RAPORBITTAR + ";" +
                                        ISVERENEBILDIRILDIGITARIH + ";" +
                                        RAPORDURUMU + ";" +
                                        BASHEKIMONAYTARIHI + ";" +
                                        VAKA + ";" +
                                        VAKAADI + ";" +
                                        TESISKODU + ";" +
                                        TESISADI + ";" +
                                        ISKAZASITARIHI + ";" +
                                        DOGUMONCBASTAR + ";";

                                    w.WriteLine(LineToWrite);
                                    w.Flush();


                                }

                                w.Close();
                            }
                        }
                        else
                            File.WriteAllText(dosyaBilgisi, "");

                    }
                    else // RaporBean tipi yok (sonu yok)
                    {
                        // -2 here does not return early; the method goes on to the final return
                        // with this code and its text.
                        response.sonucKod = -2;
                        response.sonucAciklama = "Girilen tarih öncesi onay bekleyen rapor bulunamadı !";
                        string mesaj = response.sonucAciklama.Trim() + " (" + response.sonucKod.ToString() + ")";
                        MessageBox.Show(mesaj, MessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }


            }
            catch (Exception ex)
            {
                // Besides service and parse failures, an exception from any per-person lookup also
                // ends up here with -1 and is logged through ShowSystemErrMessage.
                response.sonucKod = -1;
                response.sonucAciklama = ex.Message;
                ShowSystemErrMessage(ex);
            }

            return response;
        }

        /// <summary>
        /// Writes every report the service returns for tckNo, with no local filtering, as 21-field
        /// lines. There is no inpatient end column, so each field after YATRAPBASTAR sits one
        /// position earlier than in the two date-search exports. Text fields are copied as
        /// received, without the control-character cleaning that those exports apply.
        /// </summary>
        public SgkViziteServiceResponse RaporAramaKimlikNo(string tckNo, string dosyaBilgisi)
        {
            SgkViziteServiceResponse response = new SgkViziteServiceResponse();
            int retcode = Login();
            if (retcode > 0)
            {
                response.sonucKod = retcode;
                response.sonucAciklama = "Hatalı Login";
                return response;
            }

            try
            {
                // tckNo is sent as given, without trimming or a check for an empty value.
                CevapRapor raporAramaKimlikNoService = _client.raporAramaKimlikNo(_kullaniciAdi, _isyeriKodu, _token, tckNo);

                response.sonucKod = raporAramaKimlikNoService.sonucKod;
                response.sonucAciklama = raporAramaKimlikNoService.sonucAciklama;

                if (raporAramaKimlikNoService.sonucKod != 0)
                {
                    string mesaj = response.sonucAciklama.Trim() + " (" + response.sonucKod.ToString() + ")";
                    MessageBox.Show(mesaj, MessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    return response;
                }

                // An empty array gives -2 with a message box, and the file is not opened.
                if (raporAramaKimlikNoService.raporBeanArray.Length > 0)
                {
                    using (TextWriter w = new StreamWriter(dosyaBilgisi, false, System.Text.Encoding.GetEncoding("windows-1254")))
                    {
                        foreach (RaporBean b in raporAramaKimlikNoService.raporBeanArray)
                        {

                            // Text fields are copied as received. A null one becomes an empty
                            // column, because string concatenation treats null as empty; a line
                            // break inside one would split the record in the file.
                            String TCKIMLIKNO = b.TCKIMLIKNO;
                            String AD = b.AD;
                            String SOYAD = b.SOYAD;
                            String MEDULARAPORID = b.MEDULARAPORID;
                            String RAPORTAKIPNO = b.RAPORTAKIPNO;
                            String RAPORSIRANO = b.RAPORSIRANO;


                            string POLIKLINIKTAR = "";
                            if (b.POLIKLINIKTAR != "-" && b.POLIKLINIKTAR != null)
                            {
                                POLIKLINIKTAR = String.Format("{0:dd/MM/yyyy}", DateTime.Parse(b.POLIKLINIKTAR));
                                if (POLIKLINIKTAR.Contains("-")) POLIKLINIKTAR = POLIKLINIKTAR.Replace('-', '/');
                                if (POLIKLINIKTAR.Contains(" ")) POLIKLINIKTAR = POLIKLINIKTAR.Replace(' ', '/');
                                if (POLIKLINIKTAR.Contains(".")) POLIKLINIKTAR = POLIKLINIKTAR.Replace('.', '/');
                                if (POLIKLINIKTAR.Contains(":")) POLIKLINIKTAR = POLIKLINIKTAR.Replace(':', '/');
                            };

                            string YATRAPBASTAR = "";
                            // "0001-01-01" means no inpatient period and leaves the column empty, as in
                            // the other exports.
                            if (b.YATRAPBASTAR != "-" && b.YATRAPBASTAR != "0001-01-01" && b.YATRAPBASTAR != null)
                            {
                                YATRAPBASTAR = String.Format("{0:dd/MM/yyyy}", DateTime.Parse(b.YATRAPBASTAR));
                                if (YATRAPBASTAR.Contains("-")) YATRAPBASTAR = YATRAPBASTAR.Replace('-', '/');
                                if (YATRAPBASTAR.Contains(" ")) YATRAPBASTAR = YATRAPBASTAR.Replace(' ', '/');
                                if (YATRAPBASTAR.Contains(".")) YATRAPBASTAR = YATRAPBASTAR.Replace('.', '/');
                                if (YATRAPBASTAR.Contains(":")) YATRAPBASTAR = YATRAPBASTAR.Replace(':', '/');
                            }

                            string ABASTAR = "";
                            if (b.ABASTAR != "-" && b.ABASTAR != null)
                            {
                                ABASTAR = String.Format("{0:dd/MM/yyyy}", DateTime.Parse(b.ABASTAR));
                                if (ABASTAR.Contains("-")) ABASTAR = ABASTAR.Replace('-', '/');
                                if (ABASTAR.Contains(" ")) ABASTAR = ABASTAR.Replace(' ', '/');
                                if (ABASTAR.Contains(".")) ABASTAR = ABASTAR.Replace('.', '/');
                                if (ABASTAR.Contains(":")) ABASTAR = ABASTAR.Replace(':', '/');
                            }

                            string ABITTAR = "";
                            if (b.ABITTAR != "-" && b.ABITTAR != null)
                            {
                                ABITTAR = String.Format("{0:dd/MM/yyyy}", DateTime.Parse(b.ABITTAR));
                                if (ABITTAR.Contains("-")) ABITTAR = ABITTAR.Replace('-', '/');
                                if (ABITTAR.Contains(" ")) ABITTAR = ABITTAR.Replace(' ', '/');
                                if (ABITTAR.Contains(".")) ABITTAR = ABITTAR.Replace('.', '/');
                                if (ABITTAR.Contains(":")) ABITTAR = ABITTAR.Replace(':', '/');
                            }

                            string ISBASKONTTAR = "";

                            if (b.ISBASKONTTAR != "-" && b.ISBASKONTTAR != null)
                            {
                                ISBASKONTTAR = String.Format("{0:dd/MM/yyyy}", DateTime.Parse(b.ISBASKONTTAR));
                                if (ISBASKONTTAR.Contains("-")) ISBASKONTTAR = ISBASKONTTAR.Replace('-', '/');
                                if (ISBASKONTTAR.Contains(" ")) ISBASKONTTAR = ISBASKONTTAR.Replace(' ', '/');
                                if (ISBASKONTTAR.Contains(".")) ISBASKONTTAR = ISBASKONTTAR.Replace('.', '/');
                                if (ISBASKONTTAR.Contains(":")) ISBASKONTTAR = ISBASKONTTAR.Replace(':', '/');
                            }

                            string RAPORBITTAR = "";
                            if (b.RAPORBITTAR != "-" && b.RAPORBITTAR != null)
                            {
                                RAPORBITTAR = String.Format("{0:dd/MM/yyyy}", DateTime.Parse(b.RAPORBITTAR));
                                if (RAPORBITTAR.Contains("-")) RAPORBITTAR = RAPORBITTAR.Replace('-', '/');
                                if (RAPORBITTAR.Contains(" ")) RAPORBITTAR = RAPORBITTAR.Replace(' ', '/');
                                if (RAPORBITTAR.Contains(".")) RAPORBITTAR = RAPORBITTAR.Replace('.', '/');
                                if (RAPORBITTAR.Contains(":")) RAPORBITTAR = RAPORBITTAR.Replace(':', '/');

                            }

                            string ISVERENEBILDIRILDIGITARIH = "";

                            if (b.ISVERENEBILDIRILDIGITARIH != "-" && b.ISVERENEBILDIRILDIGITARIH != null)
                            {
                                ISVERENEBILDIRILDIGITARIH = String.Format("{0:dd/MM/yyyy}", DateTime.Parse(b.ISVERENEBILDIRILDIGITARIH));
                                if (ISVERENEBILDIRILDIGITARIH.Contains("-")) ISVERENEBILDIRILDIGITARIH = ISVERENEBILDIRILDIGITARIH.Replace('-', '/');
                                if (ISVERENEBILDIRILDIGITARIH.Contains(" ")) ISVERENEBILDIRILDIGITARIH = ISVERENEBILDIRILDIGITARIH.Replace(' ', '/');
                                if (ISVERENEBILDIRILDIGITARIH.Contains(".")) ISVERENEBILDIRILDIGITARIH = ISVERENEBILDIRILDIGITARIH.Replace('.', '/');
                                if (ISVERENEBILDIRILDIGITARIH.Contains(":")) ISVERENEBILDIRILDIGITARIH = ISVERENEBILDIRILDIGITARIH.Replace(':', '/');
                            }

                            // RAPORDURUMU, VAKA, VAKAADI, TESISKODU and TESISADI are also written
                            // raw here, unlike in the date-search exports.
                            string RAPORDURUMU = b.RAPORDURUMU;
                            string BASHEKIMONAYTARIHI = "";

                            if (b.BASHEKIMONAYTARIHI != "-" && b.BASHEKIMONAYTARIHI != null)
                            {
                                BASHEKIMONAYTARIHI = String.Format("{0:dd/MM/yyyy}", DateTime.Parse(b.BASHEKIMONAYTARIHI));
                                if (BASHEKIMONAYTARIHI.Contains("-")) BASHEKIMONAYTARIHI = BASHEKIMONAYTARIHI.Replace('-', '/');
                                if (BASHEKIMONAYTARIHI.Contains(" ")) BASHEKIMONAYTARIHI = BASHEKIMONAYTARIHI.Replace(' ', '/');
                                if (BASHEKIMONAYTARIHI.Contains(".")) BASHEKIMONAYTARIHI = BASHEKIMONAYTARIHI.Replace('.', '/');
                                if (BASHEKIMONAYTARIHI.Contains(":")) BASHEKIMONAYTARIHI = BASHEKIMONAYTARIHI.Replace(':', '/');
                            };
                            string VAKA = b.VAKA;
                            string VAKAADI = b.VAKAADI;
                            string TESISKODU = b.TESISKODU;
                            string TESISADI = b.TESISADI;


                            string ISKAZASITARIHI = "";
                            if (b.ISKAZASITARIHI != "-" && b.ISKAZASITARIHI != null)
                            {
                                ISKAZASITARIHI = String.Format("{0:dd/MM/yyyy}", DateTime.Parse(b.ISKAZASITARIHI));
                                if (ISKAZASITARIHI.Contains("-")) ISKAZASITARIHI = ISKAZASITARIHI.Replace('-', '/');
                                if (ISKAZASITARIHI.Contains(" ")) ISKAZASITARIHI = ISKAZASITARIHI.Replace(' ', '/');
                                if (ISKAZASITARIHI.Contains(".")) ISKAZASITARIHI = ISKAZASITARIHI.Replace('.', '/');
                                if (ISKAZASITARIHI.Contains(":")) ISKAZASITARIHI = ISKAZASITARIHI.Replace(':', '/');
                            }

                            string DOGUMONCBASTAR = "";
                            if (b.DOGUMONCBASTAR != "-" && b.DOGUMONCBASTAR != null)
                            {
                                DOGUMONCBASTAR = String.Format("{0:dd/MM/yyyy}", DateTime.Parse(b.DOGUMONCBASTAR));
                                if (DOGUMONCBASTAR.Contains("-")) DOGUMONCBASTAR = DOGUMONCBASTAR.Replace('-', '/');
                                if (DOGUMONCBASTAR.Contains(" ")) DOGUMONCBASTAR = DOGUMONCBASTAR.Replace(' ', '/');
                                if (DOGUMONCBASTAR.Contains(".")) DOGUMONCBASTAR = DOGUMONCBASTAR.Replace('.', '/');
                                if (DOGUMONCBASTAR.Contains(":")) DOGUMONCBASTAR = DOGUMONCBASTAR.Replace(':', '/');

                            }

                            // The line has 21 fields in the same order as the date-search exports,
                            // minus YATRAPBITTAR, so every field after YATRAPBASTAR sits one
                            // position earlier than there.
                            string LineToWrite =
                                TCKIMLIKNO + ";" +
                                AD + ";" +
                                SOYAD + ";" +
                                MEDULARAPORID + ";" +
                                RAPORTAKIPNO + ";" +
                                RAPORSIRANO + ";" +
                                POLIKLINIKTAR + ";" +
                                YATRAPBASTAR + ";" +
                                ABASTAR + ";" +
                                ABITTAR + ";" +
                                ISBASKONTTAR + ";" +
                                RAPORBITTAR + ";" +
                                ISVERENEBILDIRILDIGITARIH + ";" +
                                RAPORDURUMU + ";" +
                                BASHEKIMONAYTARIHI + ";" +
                                VAKA + ";" +
                                VAKAADI + ";" +
                                TESISKODU + ";" +
                                TESISADI + ";" +
                                ISKAZASITARIHI + ";" +
                                DOGUMONCBASTAR + ";";

                            // Each line is flushed as soon as it is written, so an exception later
                            // in the loop leaves the earlier lines in the file with -1 returned.
                            w.WriteLine(LineToWrite);
                            w.Flush();


                        }

                        w.Close();
                    }
                }
                else // RaporBean tipi yok (sonu yok)
                {
                    response.sonucKod = -2;
                    response.sonucAciklama = "Girilen kimlik bilgisine ait onay bekleyen rapor bulunamadı !";
                    string mesaj = response.sonucAciklama.Trim() + " (" + response.sonucKod.ToString() + ")";
                    MessageBox.Show(mesaj, MessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                }

            }
            catch (Exception ex)
            {
                response.sonucKod = -1;
                response.sonucAciklama = ex.Message;
                ShowSystemErrMessage(ex);
            }

            return response;
        }

        /// <summary>
        /// Sends one approval for the report named by tckNo, vaka and medulaRaporId, together with
        /// nitelikDurumu and the date tarih, whose slashes become dots. The service's code and text
        /// come back in the response, and nothing is written to disk.
        /// </summary>
        public SgkViziteServiceResponse RaporOnay(string tckNo, string vaka, string medulaRaporId,
                                               string nitelikDurumu, string tarih)
        {
            SgkViziteServiceResponse response = new SgkViziteServiceResponse();
            int retcode = Login();
            if (retcode > 0)
            {
                response.sonucKod = retcode;
                response.sonucAciklama = "Hatalı Login";
                return response;
            }

            try
            {
                // The date is sent with dots instead of slashes; a null tarih throws at Replace
                // and gives -1.
                string bittarih = tarih.Replace("/", ".");

                CevapRapor raporOnayService = _client.raporOnay(_kullaniciAdi, _isyeriKodu, _token, tckNo, vaka, medulaRaporId, nitelikDurumu, bittarih);

                response.sonucKod = raporOnayService.sonucKod;
                response.sonucAciklama = raporOnayService.sonucAciklama;

                // Only a non-zero code raises a message box; on success the response carries 0 and
                // the service's text.
                if (response.sonucKod != 0)
                {
                    string mesaj = response.sonucAciklama.Trim() + " (" + response.sonucKod.ToString() + ")";
                    MessageBox.Show(mesaj, MessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    return response;
                }

            }
            catch (Exception ex)
            {
                response.sonucKod = -1;
                response.sonucAciklama = ex.Message;
                ShowSystemErrMessage(ex);
            }

            return response;
        }

        /// <summary>
        /// Sends medulaRaporId and bildirimId to onaylIptal and passes back its code and text. A
        /// non-zero code is returned without a message box, so showing it is left to the caller.
        /// </summary>
        public SgkViziteServiceResponse OnayIptal(string medulaRaporId, string bildirimId)
        {
            SgkViziteServiceResponse response = new SgkViziteServiceResponse();
            int retcode = Login();
            if (retcode > 0)
            {
                response.sonucKod = retcode;
                response.sonucAciklama = "Hatalı Login";
                return response;
            }
            try
            {
                CevapRapor onayIptalService = _client.onaylIptal(_kullaniciAdi, _isyeriKodu, _token, medulaRaporId, bildirimId);
                response.sonucKod = onayIptalService.sonucKod;
                response.sonucAciklama = onayIptalService.sonucAciklama;
            }
            catch (Exception ex)
            {
                response.sonucKod = -1;
                response.sonucAciklama = ex.Message;
                ShowSystemErrMessage(ex);
            }

            return response;
        }

        /// <summary>
        /// Calls raporOkunduKapat for one report. Its reply type is Cevap rather than CevapRapor,
        /// and only the code and text are used; a non-zero code is not shown here.
        /// </summary>
        public SgkViziteServiceResponse RaporOkunduKapat(string medulaRaporId)
        {
            SgkViziteServiceResponse response = new SgkViziteServiceResponse();
            int retcode = Login();
            if (retcode > 0)
            {
                response.sonucKod = retcode;
                response.sonucAciklama = "Hatalı Login";
                return response;
            }
            try
            {
                Cevap raporOkunduKapatService = _client.raporOkunduKapat(_kullaniciAdi, _isyeriKodu, _token, medulaRaporId);

                response.sonucKod = raporOkunduKapatService.sonucKod;
                response.sonucAciklama = raporOkunduKapatService.sonucAciklama;
            }
            catch (Exception ex)
            {
                response.sonucKod = -1;
                response.sonucAciklama = ex.Message;
                ShowSystemErrMessage(ex);
            }

            return response;
        }

        /// <summary>
        /// Sends tckNo, vaka and medulaRaporId to personelimDegildir and returns its code and text.
        /// A non-zero code is not shown here.
        /// </summary>
        public SgkViziteServiceResponse PersonelimDegildir(string tckNo, string vaka, string medulaRaporId)
        {
            SgkViziteServiceResponse response = new SgkViziteServiceResponse();
            int retcode = Login();
            if (retcode > 0)
            {
                response.sonucKod = retcode;
                response.sonucAciklama = "Hatalı Login";
                return response;
            }
            try
            {
                CevapRapor penasebedService = _client.personelimDegildir(_kullaniciAdi, _isyeriKodu, _token, tckNo, vaka, medulaRaporId);

                response.sonucKod = penasebedService.sonucKod;
                response.sonucAciklama = penasebedService.sonucAciklama;

            }
            catch (Exception ex)
            {
                response.sonucKod = -1;
                response.sonucAciklama = ex.Message;
                ShowSystemErrMessage(ex);
            }

            return response;
        }

        /// <summary>
        /// Fetches the approved reports for a date range and writes them as 17-field lines. The
        /// service applies the range; only tckimlikno is filtered here. Text fields are copied raw,
        /// and only three dates are converted to dd/MM/yyyy.
        /// </summary>
        public SgkViziteServiceResponse OnayliRaporlarTarihile(string basTar, string bitTar, string tckimlikno, 
                                                               string dosyaBilgisi)
        {
            SgkViziteServiceResponse response = new SgkViziteServiceResponse();
            int retcode = Login();
            if (retcode > 0)
            {
                response.sonucKod = retcode;
                response.sonucAciklama = "Hatalı Login";
                return response;
            }

            try
            {
                // Both dates go to the service with dots instead of slashes, so the range is
                // applied by the service and not by this code.
                string bastarih = basTar.Replace("/", ".");
                string bittarih = bitTar.Replace("/", ".");
                CevapRapor onayliRaporlarTarihleService = _client.onayliRaporlarTarihile(_kullaniciAdi, _isyeriKodu, _token, bastarih, bittarih);

                response.sonucKod = onayliRaporlarTarihleService.sonucKod;
                response.sonucAciklama = onayliRaporlarTarihleService.sonucAciklama;

                // A non-zero code is shown with its untrimmed text and returned, leaving the file
                // as it was.
                if (onayliRaporlarTarihleService.sonucKod != 0)
                {
                    string mesaj = response.sonucAciklama + " (" + response.sonucKod.ToString() + ")";
                    MessageBox.Show(mesaj, MessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    return response;
                }

                // An empty array gives -2 with a message box, and the file is not opened.
                if (onayliRaporlarTarihleService.onayliRaporlarTarihleBeanArray.Length > 0)
                {
                    using (TextWriter w = new StreamWriter(dosyaBilgisi, false, System.Text.Encoding.GetEncoding("windows-1254")))
                    {
                        foreach (OnayliRaporlarTarihleBean b in onayliRaporlarTarihleService.onayliRaporlarTarihleBeanArray)
                        {
                            // The identity number is matched exactly, without trimming; an empty
                            // tckimlikno keeps every record.
                            if (
                                tckimlikno == "" || (b.TCKIMLIKNO == tckimlikno)
                               )         // tc no girildiyse filtre yapsın.
                            {

                                // These fields are copied as received; a null one becomes an empty
                                // column when the line is joined.
                                String TCKIMLIKNO = b.TCKIMLIKNO;
                                String AD = b.AD;
                                String SOYAD = b.SOYAD;
                                String MEDULARAPORID = b.MEDULARAPORID;
                                String RAPORTAKIPNO = b.RAPORTAKIPNO;
                                String RAPORSIRANO = b.RAPORSIRANO;

                                string POLIKLINIKTAR = "";
                                string ISBASKONTTAR = "";
                                string ISKAZASITARIHI = "";

                                String VAKA = b.VAKA;
                                string VAKAADI = b.VAKAADI;
                                // These six columns are always written empty; they only hold their
                                // places in the 17-field line.
                                string TESISKODU = "";
                                string TESISADI = "";
                                string RAPORORTALAMASI = "";
                                string ISYERIUNVANI = "";
                                string EKALAN1 = "";
                                string EKALAN2 = "";

                                if (b.POLIKLINIKTAR != "-" && b.POLIKLINIKTAR != null)
                                {
                                    POLIKLINIKTAR = String.Format("{0:dd/MM/yyyy}", DateTime.Parse(b.POLIKLINIKTAR));
                                    if (POLIKLINIKTAR.Contains("-")) POLIKLINIKTAR = POLIKLINIKTAR.Replace('-', '/');
                                    if (POLIKLINIKTAR.Contains(" ")) POLIKLINIKTAR = POLIKLINIKTAR.Replace(' ', '/');
                                    if (POLIKLINIKTAR.Contains(".")) POLIKLINIKTAR = POLIKLINIKTAR.Replace('.', '/');
                                    if (POLIKLINIKTAR.Contains(":")) POLIKLINIKTAR = POLIKLINIKTAR.Replace(':', '/');
                                };
                                if (b.ISBASKONTTAR != "-" && b.ISBASKONTTAR != null)
                                {
                                    ISBASKONTTAR = String.Format("{0:dd/MM/yyyy}", DateTime.Parse(b.ISBASKONTTAR));
                                    if (ISBASKONTTAR.Contains("-")) ISBASKONTTAR = ISBASKONTTAR.Replace('-', '/');
                                    if (ISBASKONTTAR.Contains(" ")) ISBASKONTTAR = ISBASKONTTAR.Replace(' ', '/');
                                    if (ISBASKONTTAR.Contains(".")) ISBASKONTTAR = ISBASKONTTAR.Replace('.', '/');
                                    if (ISBASKONTTAR.Contains(":")) ISBASKONTTAR = ISBASKONTTAR.Replace(':', '/');
                                }

                                if (b.ISKAZASITARIHI != "-" && b.ISKAZASITARIHI != null)
                                {
                                    ISKAZASITARIHI = String.Format("{0:dd/MM/yyyy}", DateTime.Parse(b.ISKAZASITARIHI));
                                    if (ISKAZASITARIHI.Contains("-")) ISKAZASITARIHI = ISKAZASITARIHI.Replace('-', '/');
                                    if (ISKAZASITARIHI.Contains(" ")) ISKAZASITARIHI = ISKAZASITARIHI.Replace(' ', '/');
                                    if (ISKAZASITARIHI.Contains(".")) ISKAZASITARIHI = ISKAZASITARIHI.Replace('.', '/');
                                    if (ISKAZASITARIHI.Contains(":")) ISKAZASITARIHI = ISKAZASITARIHI.Replace(':', '/');
                                }

                                // The line has 17 fields, each followed by ';': TCKIMLIKNO, AD,
                                // SOYAD, MEDULARAPORID, RAPORTAKIPNO, RAPORSIRANO, POLIKLINIKTAR,
                                // ISBASKONTTAR, ISKAZASITARIHI, VAKA, VAKAADI, then the six empty
                                // columns.
                                string LineToWrite =
                                    TCKIMLIKNO + ";" +
                                    AD + ";" +
                                    SOYAD + ";" +
                                    MEDULARAPORID + ";" +
                                    RAPORTAKIPNO + ";" +
                                    RAPORSIRANO + ";" +
                                    POLIKLINIKTAR + ";" +
                                    ISBASKONTTAR + ";" +
                                    ISKAZASITARIHI + ";" +
                                    VAKA + ";" +
                                    VAKAADI + ";" +
                                    TESISKODU + ";" +
                                    TESISADI + ";" +
                                    RAPORORTALAMASI + ";" +
                                    ISYERIUNVANI + ";" +
                                    EKALAN1 + ";" +
                                    EKALAN2 + ";";


                                w.WriteLine(LineToWrite);
                                w.Flush();
                            }

                        }

                        w.Close();
                    }

                }
                else // raporBeanArray tipi yok (sonu yok)
                {
                    response.sonucKod = -2;
                    response.sonucAciklama = "Girilen tarih aralığında onaylı rapor bulunamadı !";
                    string mesaj = response.sonucAciklama.Trim() + " (" + response.sonucKod.ToString() + ")";
                    MessageBox.Show(mesaj, MessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                }

            }
            catch (Exception ex)
            {
                response.sonucKod = -1;
                response.sonucAciklama = ex.Message;
                ShowSystemErrMessage(ex);
            }

            return response;
        }

        /// <summary>
        /// Records a manual absence notice. The dates have their slashes converted to dots for the
        /// service, as in the other calls. Errors are returned without a message box.
        /// </summary>
        public SgkViziteServiceResponse ManuelCalismazlikBildirimiGiris(string tckNo, string raporBaslangicTarihi, string iseBaslamaTarihi, string nitelikDurumu)
        {
            SgkViziteServiceResponse response = new SgkViziteServiceResponse();
            int retcode = Login();
            if (retcode > 0)
            {
                response.sonucKod = retcode;
                response.sonucAciklama = "Hatalı Login";
                return response;
            }

            try
            {
                // A null date argument throws at Replace and ends in -1. The token sent is the one
                // Login stored just before this call.
                CevapRapor manuelCalismazlikBildirimiGirisService = _client.manuelCalismazlikBildirimiGiris(_kullaniciAdi, _isyeriKodu, _token, tckNo, raporBaslangicTarihi.Replace("/", "."),
                    iseBaslamaTarihi.Replace("/", "."), nitelikDurumu);

                response.sonucKod = manuelCalismazlikBildirimiGirisService.sonucKod;
                response.sonucAciklama = manuelCalismazlikBildirimiGirisService.sonucAciklama;
            }
            catch (Exception ex)
            {
                response.sonucKod = -1;
                response.sonucAciklama = ex.Message;
                ShowSystemErrMessage(ex);
            }

            return response;
        }

        /// <summary>
        /// Lists the manual absence notices for tckNo in dosyaBilgisi as 10-field lines, with the
        /// four dates turned into dd/MM/yyyy. Unlike the report searches, it shows no message box
        /// for a non-zero service code or an empty result; the caller sees these only through the
        /// response.
        /// </summary>
        public SgkViziteServiceResponse ManuelCalismazlikBildirimiGoruntule(string tckNo, string dosyaBilgisi)
        {
            SgkViziteServiceResponse response = new SgkViziteServiceResponse();
            int retcode = Login();
            if (retcode > 0)
            {
                response.sonucKod = retcode;
                response.sonucAciklama = "Hatalı Login";
                return response;
            }

            try
            {
                CevapRapor manuelCalismazlikBildirimiGoruntuService = _client.manuelCalismazlikBildirimiGoruntu(_kullaniciAdi, _isyeriKodu, _token, tckNo);

                response.sonucKod = manuelCalismazlikBildirimiGoruntuService.sonucKod;
                response.sonucAciklama = manuelCalismazlikBildirimiGoruntuService.sonucAciklama;
                // A non-zero code returns silently, with no message box and no file written.
                if (manuelCalismazlikBildirimiGoruntuService.sonucKod != 0)
                    return response;

                // An empty array sets -2 without a message box and leaves the file as it was.
                if (manuelCalismazlikBildirimiGoruntuService.manuelCalismazlikBean.Length > 0)
                {
                    using (TextWriter w = new StreamWriter(dosyaBilgisi, false, System.Text.Encoding.GetEncoding("windows-1254")))
                    {
                        foreach (ManuelCalismazlikBean b in manuelCalismazlikBildirimiGoruntuService.manuelCalismazlikBean)
                        {

                            // ID, the identity number, adi, soyadi, nitelikDurumu and mesaj are
                            // copied raw; the four dates below get the usual dd/MM/yyyy
                            // conversion.
                            String ID = b.ID;
                            String TCKIMLIKNO = b.tcKimlikNo;
                            String AD = b.adi;
                            String SOYAD = b.soyadi;


                            string ISLEMTAR = "";
                            string ISTENAYRTARIH = "";
                            string ISEDONUSTARIH = "";

                            string NITELIKDURUMU = b.nitelikDurumu;
                            string NITELIKBITISTARIHI = "";
                            string MESAJ = b.mesaj;

                            if (b.islemTar != "-" && b.islemTar != null)
                            {
                                ISLEMTAR = String.Format("{0:dd/MM/yyyy}", DateTime.Parse(b.islemTar));
                                if (ISLEMTAR.Contains("-")) ISLEMTAR = ISLEMTAR.Replace('-', '/');
                                if (ISLEMTAR.Contains(" ")) ISLEMTAR = ISLEMTAR.Replace(' ', '/');
                                if (ISLEMTAR.Contains(".")) ISLEMTAR = ISLEMTAR.Replace('.', '/');
                                if (ISLEMTAR.Contains(":")) ISLEMTAR = ISLEMTAR.Replace(':', '/');
                            };

                            if (b.istenAyrTarih != "-" && b.istenAyrTarih != null)
                            {
                                ISTENAYRTARIH = String.Format("{0:dd/MM/yyyy}", DateTime.Parse(b.istenAyrTarih));
                                if (ISTENAYRTARIH.Contains("-")) ISTENAYRTARIH = ISTENAYRTARIH.Replace('-', '/');
                                if (ISTENAYRTARIH.Contains(" ")) ISTENAYRTARIH = ISTENAYRTARIH.Replace(' ', '/');
                                if (ISTENAYRTARIH.Contains(".")) ISTENAYRTARIH = ISTENAYRTARIH.Replace('.', '/');
                                if (ISTENAYRTARIH.Contains(":")) ISTENAYRTARIH = ISTENAYRTARIH.Replace(':', '/');
                            }

                            if (b.iseDonusTarih != "-" && b.iseDonusTarih != null)
                            {
                                ISEDONUSTARIH = String.Format("{0:dd/MM/yyyy}", DateTime.Parse(b.iseDonusTarih));
                                if (ISEDONUSTARIH.Contains("-")) ISEDONUSTARIH = ISEDONUSTARIH.Replace('-', '/');
                                if (ISEDONUSTARIH.Contains(" ")) ISEDONUSTARIH = ISEDONUSTARIH.Replace(' ', '/');
                                if (ISEDONUSTARIH.Contains(".")) ISEDONUSTARIH = ISEDONUSTARIH.Replace('.', '/');
                                if (ISEDONUSTARIH.Contains(":")) ISEDONUSTARIH = ISEDONUSTARIH.Replace(':', '/');
                            }

                            if (b.nitelikBitisTarihi != "-" && b.nitelikBitisTarihi != null)
                            {
                                NITELIKBITISTARIHI = String.Format("{0:dd/MM/yyyy}", DateTime.Parse(b.nitelikBitisTarihi));
                                if (NITELIKBITISTARIHI.Contains("-")) NITELIKBITISTARIHI = NITELIKBITISTARIHI.Replace('-', '/');
                                if (NITELIKBITISTARIHI.Contains(" ")) NITELIKBITISTARIHI = NITELIKBITISTARIHI.Replace(' ', '/');
                                if (NITELIKBITISTARIHI.Contains(".")) NITELIKBITISTARIHI = NITELIKBITISTARIHI.Replace('.', '/');
                                if (NITELIKBITISTARIHI.Contains(":")) NITELIKBITISTARIHI = NITELIKBITISTARIHI.Replace(':', '/');
                            }

                            // The line has 10 fields, each followed by ';': ID, TCKIMLIKNO, AD,
                            // SOYAD, ISLEMTAR, ISTENAYRTARIH, ISEDONUSTARIH, NITELIKDURUMU,
                            // NITELIKBITISTARIHI, MESAJ.
                            string LineToWrite =
                                ID + ";" +
                                TCKIMLIKNO + ";" +
                                AD + ";" +
                                SOYAD + ";" +
                                ISLEMTAR + ";" +
                                ISTENAYRTARIH + ";" +
                                ISEDONUSTARIH + ";" +
                                NITELIKDURUMU + ";" +
                                NITELIKBITISTARIHI + ";" +
                                MESAJ + ";";


                            w.WriteLine(LineToWrite);
                            w.Flush();

                        }

                        w.Close();
                    }

                }
                else // ManuelCalismazlikBean tipi yok (sonu yok)
                {
                    response.sonucKod = -2;
                    response.sonucAciklama = "Girilen kimlik bilgisine ait onay bekleyen rapor bulunamadı !";
                }

            }
            catch (Exception ex)
            {
                response.sonucKod = -1;
                response.sonucAciklama = ex.Message;
                ShowSystemErrMessage(ex);
            }

            return response;
        }

        /// <summary>
        /// Passes id and tckNo to manuelCalismazlikBildirimiSil and returns its code and text
        /// without a message box. ManuelCalismazlikBildirimiGoruntule writes an ID as the first
        /// column of each line.
        /// </summary>
        public SgkViziteServiceResponse ManuelCalismazlikBildirimiSil(string id, string tckNo)
        {
            SgkViziteServiceResponse response = new SgkViziteServiceResponse();
            int retcode = Login();
            if (retcode > 0)
            {
                response.sonucKod = retcode;
                response.sonucAciklama = "Hatalı Login";
                return response;
            }

            try
            {
                CevapRapor manuelCalismazlikBildirimiSilService = _client.manuelCalismazlikBildirimiSil(_kullaniciAdi, _isyeriKodu, _token, id, tckNo);

                response.sonucKod = manuelCalismazlikBildirimiSilService.sonucKod;
                response.sonucAciklama = manuelCalismazlikBildirimiSilService.sonucAciklama;

            }
            catch (Exception ex)
            {
                response.sonucKod = -1;
                response.sonucAciklama = ex.Message;
                ShowSystemErrMessage(ex);
            }

            return response;
        }

        /// <summary>
        /// Sends cepTel and eposta to isverenIletisimBilgileri as given, with no local check of
        /// either value, and returns the service's code and text.
        /// </summary>
        public SgkViziteServiceResponse IsverenIletisimBilgileri(string cepTel, string eposta)
        {
            SgkViziteServiceResponse response = new SgkViziteServiceResponse();
            int retcode = Login();
            if (retcode > 0)
            {
                response.sonucKod = retcode;
                response.sonucAciklama = "Hatalı Login";
                return response;
            }

            try
            {
                Cevap isverenIletisimBilgileriService = _client.isverenIletisimBilgileri(_kullaniciAdi, _isyeriKodu, _token, cepTel, eposta);

                response.sonucKod = isverenIletisimBilgileriService.sonucKod;
                response.sonucAciklama = isverenIletisimBilgileriService.sonucAciklama;

            }
            catch (Exception ex)
            {
                response.sonucKod = -1;
                response.sonucAciklama = ex.Message;
                ShowSystemErrMessage(ex);
            }

            return response;
        }

        /// <summary>
        /// Writes the workplace contact records returned by isverenIletisimBilgileriGoruntu into
        /// dosyaBilgisi, one line each. A non-zero code or an empty result comes back only through
        /// the response.
        /// </summary>
        public SgkViziteServiceResponse IsverenIletisimBilgileriGoruntule(string dosyaBilgisi)
        {
            SgkViziteServiceResponse response = new SgkViziteServiceResponse();
            int retcode = Login();
            if (retcode > 0)
            {
                response.sonucKod = retcode;
                response.sonucAciklama = "Hatalı Login";
                return response;
            }

            try
            {
                CevapRapor isverenIletisimBilgileriGoruntuService = _client.isverenIletisimBilgileriGoruntu(_kullaniciAdi, _isyeriKodu, _token);

                response.sonucKod = isverenIletisimBilgileriGoruntuService.sonucKod;
                response.sonucAciklama = isverenIletisimBilgileriGoruntuService.sonucAciklama;
                // A non-zero code returns silently, and no file is written.
                if (isverenIletisimBilgileriGoruntuService.sonucKod != 0)
                    return response;

                if (isverenIletisimBilgileriGoruntuService.isverenIletisimBilgiBean.Length > 0)
                {
                    // The file is overwritten in windows-1254, like the other exports.
                    TextWriter w = new StreamWriter(dosyaBilgisi, false, System.Text.Encoding.GetEncoding("windows-1254"));
                    foreach (IsverenIletisimBilgiBean b in isverenIletisimBilgileriGoruntuService.isverenIletisimBilgiBean)
                    {

                        String EMAIL = b.eposta;
                        String TELNO = b.tel;

                        // Each line has two fields, eposta then tel, each followed by ';'.
                        string LineToWrite =
                            EMAIL + ";" +
                            TELNO + ";";


                        w.WriteLine(LineToWrite);
                        w.Flush();

                    }

                    w.Close();
                }
                else // IsverenIletisimBilgiBean tipi yok (sonu yok)
                {
                    // -2 is set without a message box, and the file is not opened.
                    response.sonucKod = -2;
                    response.sonucAciklama = "İşveren İletişim Bilgileri Bulunamadı !";
                }

            }
            catch (Exception ex)
            {
                response.sonucKod = -1;
                response.sonucAciklama = ex.Message;
                ShowSystemErrMessage(ex);
            }

            return response;
        }
        #endregion [ Sonu  ViziteService Fonksiyonları ]
    }
}
