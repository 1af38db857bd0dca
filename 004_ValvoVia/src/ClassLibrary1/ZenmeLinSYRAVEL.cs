/*
 * Wraps a SOAP integration service for sending, downloading, querying, accepting, rejecting,
 * marking and cancelling electronic invoices and archive invoices, and reports every failure
 * through a modal message box plus a numeric or empty-string result. Each operation in the two
 * regions apart from UnzipInvoice follows one pattern. It builds a client from the public
 * connection fields with SYRAVELGetClient, logs in with SYRAVELGetSession, makes one or two
 * service calls on that session, and releases session and client in a finally block through
 * SYRAVELReleaseClient. Service errors arrive as a ThrowException on the response and go through
 * SetException, while thrown exceptions are caught in each method. The list methods write
 * semicolon-separated text files, and the download methods write invoice files to disk, the
 * archive one by unpacking a nested zip.
 */
using ValvoVia.SYRAVELService;
using Ionic.Zip;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Windows.Forms;

namespace ClassLibrary1
{
    /// <summary>
    /// Keeps connection settings in public fields and offers one method per service operation. No
    /// session survives between calls, because every operation opens and releases its own client
    /// and session, so a field changed between calls takes effect on the next one.
    /// </summary>
    class ZenmeLinSYRAVEL
    {
        /// <summary>
        /// Title for every message box the class shows, whether for a service error, a failed login
        /// or a caught exception.
        /// </summary>
        public string SYRAVELMessageCaption = "Doğan E-Dönüşüm::Hata";
        public string SYRAVELCorporate;
        /// <summary>
        /// SYRAVELLogin and SYRAVELPassw are sent as they are to the login call in
        /// SYRAVELGetSession at the start of every operation.
        /// </summary>
        public string SYRAVELLogin;
        public string SYRAVELPassw;
        /// <summary>
        /// Sent as ReceiverIdentifier by SendInvoice only, so it must be set before that call; no
        /// method parameter supplies it.
        /// </summary>
        public string SYRAVELPostBox;

        /// <summary>
        /// Endpoint selector read by SYRAVELGetClient. Only the value 5 picks the first of its two
        /// endpoints; every other value, including the default 0, picks the second.
        /// </summary>
        public int SYRAVELServer;
        /// <summary>
        /// Proxy host, used only when non-empty. SYRAVELGetClient trims it and puts an http scheme
        /// in front, so it should hold a host, optionally with a port, and no scheme of its own.
        /// </summary>
        public string SYRAVELProxyServer;
        /// <summary>
        /// SYRAVELProxyUser switches the binding to Basic proxy authentication when non-empty, and
        /// together with SYRAVELProxyPassw it is placed in the client's user-name credentials. Both
        /// are ignored while SYRAVELProxyServer is empty.
        /// </summary>
        public string SYRAVELProxyUser;
        public string SYRAVELProxyPassw;

        /// <summary>
        /// Builds a fresh SOAP client on every call from a BasicHttpBinding set up entirely in
        /// code, so the host application needs no endpoint configuration for it. The caller owns
        /// the returned client and must close or abort it, which the operations here do through
        /// SYRAVELReleaseClient.
        /// </summary>
        public IntegrationServiceSoapClient SYRAVELGetClient()
        {
            BasicHttpBinding bind = new BasicHttpBinding();
            bind.Name = "IntegrationServiceSoap";
            // TimeSpan.Parse reads these strings as hours:minutes:seconds, so opening and closing
            // get one minute each.
            bind.CloseTimeout = TimeSpan.Parse("00:01:00");
            bind.OpenTimeout = TimeSpan.Parse("00:01:00");
            // Send and receive timeouts of 23:59:59, one second short of a day, let large uploads
            // and downloads run almost without a time limit.
            bind.ReceiveTimeout = TimeSpan.Parse("23:59:59");
            bind.SendTimeout = TimeSpan.Parse("23:59:59");
            bind.AllowCookies = false;
            bind.BypassProxyOnLocal = false;
            bind.HostNameComparisonMode = HostNameComparisonMode.StrongWildcard;
            // In buffered transfer mode WCF requires MaxBufferSize to equal
            // MaxReceivedMessageSize. Both are int.MaxValue here (2147483647 is the same value),
            // so a change to one must be matched in the other.
            bind.MaxBufferSize = int.MaxValue;
            bind.MaxBufferPoolSize = 2147483647;
            bind.MaxReceivedMessageSize = 2147483647;
            bind.MessageEncoding = WSMessageEncoding.Text;
            bind.TextEncoding = Encoding.UTF8;
            bind.TransferMode = TransferMode.Buffered;
            bind.UseDefaultWebProxy = true;
            // Reader quotas bound the XML parsing of responses. Array length and name-table size
            // are unlimited, but nesting is capped at 32 levels and string content at 8192
            // characters, so a response with a longer text element is rejected by the reader.
            bind.ReaderQuotas.MaxDepth = 32;
            bind.ReaderQuotas.MaxStringContentLength = 8192;
            bind.ReaderQuotas.MaxArrayLength = int.MaxValue;
            bind.ReaderQuotas.MaxBytesPerRead = 4096;
            bind.ReaderQuotas.MaxNameTableCharCount = int.MaxValue;
            // Transport mode sends everything over HTTPS, which matches the https endpoints below;
            // WCF refuses an http address with this security mode.
            bind.Security.Mode = BasicHttpSecurityMode.Transport;
            bind.Security.Transport.ClientCredentialType = HttpClientCredentialType.Windows;
            bind.Security.Transport.ProxyCredentialType = HttpProxyCredentialType.None;
            bind.Security.Transport.Realm = "";
            bind.Security.Message.ClientCredentialType = BasicHttpMessageCredentialType.Certificate;
            bind.Security.Message.AlgorithmSuite = System.ServiceModel.Security.SecurityAlgorithmSuite.Default;

            // The endpoint depends only on SYRAVELServer, read at the moment the client is built.
            EndpointAddress address;
            if (SYRAVELServer == 5)
                address = new EndpointAddress(new Uri("https://integration.brilelor.com/integrationservice.asmx"));
            else
                address = new EndpointAddress(new Uri("https://integrationtest.brilelor.com/integrationservice.asmx"));
            // A configured proxy replaces the system default proxy. The credential type depends on
            // whether a proxy user is set, and it overwrites the None assigned above.
            if (!string.IsNullOrEmpty(SYRAVELProxyServer))
            {
                if (!string.IsNullOrEmpty(SYRAVELProxyUser))
                    bind.Security.Transport.ProxyCredentialType = HttpProxyCredentialType.Basic;
                else
                    bind.Security.Transport.ProxyCredentialType = HttpProxyCredentialType.None;
                // ProxyAddress is only honoured when UseDefaultWebProxy is false, so both settings
                // must change together.
                bind.UseDefaultWebProxy = false;
                bind.ProxyAddress = new Uri(string.Format("http://{0}", SYRAVELProxyServer.Trim()));
            }           
            IntegrationServiceSoapClient client = new IntegrationServiceSoapClient(bind, address);
            // Proxy credentials go on the client after construction because ClientCredentials
            // belongs to the client instance, not to the binding.
            if (!string.IsNullOrEmpty(SYRAVELProxyServer))
            {
                if (!string.IsNullOrEmpty(SYRAVELProxyUser))
                {
                    client.ClientCredentials.UserName.UserName = SYRAVELProxyUser;
                    client.ClientCredentials.UserName.Password = SYRAVELProxyPassw;
                }
            }
            return client;
        }

        /// <summary>
        /// Shows the service error's code and description in one error box, separated by a carriage
        /// return, and returns the code unchanged so callers can pass it straight back. Callers
        /// remap a code of -1 first, so the caller sees 910, 101 or 1 instead, depending on the
        /// operation. The box is modal, so the call blocks until the user dismisses it.
        /// </summary>
        public int SetException(ThrowException Ex_)
        {
            string Text = "Hata Kodu: " + Ex_.Code + "\rHata Açıklaması: " + Ex_.Description;
            System.Windows.Forms.MessageBox.Show(Text, SYRAVELMessageCaption, System.Windows.Forms.MessageBoxButtons.OK,
                                                                   System.Windows.Forms.MessageBoxIcon.Error,
                                                                   System.Windows.Forms.MessageBoxDefaultButton.Button1);
            return Ex_.Code;
        }

        /// <summary>
        /// Checks a generated file name before it is joined to a folder path. Null or empty names,
        /// the names . and .., and any name containing a character from
        /// Path.GetInvalidFileNameChars throw InvalidDataException with the name in the message.
        /// Path separators count among those characters, so a checked name cannot add directory
        /// levels. Callers catch the exception in their general handler and return -2.
        /// </summary>
        private static string CheckFileName(string name)
        {
            if (string.IsNullOrEmpty(name) || name.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0 || name == "." || name == "..")
                throw new InvalidDataException("Geçersiz dosya adı: " + name);
            return name;
        }

        /// <summary>
        /// Logs in and returns the session id. An error on the response shows a fixed login message
        /// and returns an empty string, which every caller turns into 999 or an empty result.
        /// Exceptions from the call itself are not caught here; they reach the caller's catch block
        /// and leave its SessionID null.
        /// </summary>
        public string SYRAVELGetSession(IntegrationServiceSoapClient client)
        {
            ZALMEROLoginResponseType response = client.ZALMEROLogin(SYRAVELLogin, SYRAVELPassw);
            if (response.Exception != null)
            {
                System.Windows.Forms.MessageBox.Show("Kullanıcı bağlantı bilgileri hatalı veya erişim sağlanamadı!.", SYRAVELMessageCaption, System.Windows.Forms.MessageBoxButtons.OK,
                                                                       System.Windows.Forms.MessageBoxIcon.Error,
                                                                       System.Windows.Forms.MessageBoxDefaultButton.Button1);
                return "";
            }
            return response.SessionID;
        }

        /// <summary>
        /// Logs out one session and returns 0, or the error code through SetException. Unlike
        /// SYRAVELReleaseClient, it shows logout errors to the user and leaves the client open.
        /// </summary>
        public int SYRAVELCloseSession(IntegrationServiceSoapClient client, string SessionID)
        {
            ZALMEROLogoutResponseType Resp = client.ZALMEROLogout(SessionID);
            if (Resp.Exception != null)
            {
                return SetException(Resp.Exception);
            }
            return 0;
        }

        /// <summary>
        /// Ends every operation from its finally block. It logs out when a session was obtained and
        /// then closes the client, without inspecting the logout response. Any exception from
        /// logout or Close leads to Abort, which tears down the channel when a graceful close
        /// cannot complete. A null client, as when SYRAVELGetClient itself threw, makes this a
        /// no-op.
        /// </summary>
        private void SYRAVELReleaseClient(IntegrationServiceSoapClient client, string SessionID)
        {
            if (client == null)
                return;
            try
            {
                if (!string.IsNullOrEmpty(SessionID))
                    client.ZALMEROLogout(SessionID);
                client.Close();
            }
            catch (Exception)
            {
                client.Abort();
            }
        }

        #region E-FATURA

        /// <summary>
        /// Looks up an invoice's status by UUID and returns it as an integer. It returns 999 when
        /// the login failed and the error code, with -1 mapped to 910, when the service reports an
        /// error. Any exception gives -2, including a status that is not a whole number. Because a
        /// remapped -1 also becomes 910, that value alone does not say where it came from.
        /// </summary>
        public int CheckInvoice(string UUID)
        {
            // SessionID and client are declared outside the try so the finally can release
            // whatever was obtained; both stay null if SYRAVELGetClient throws.
            string SessionID = null;
            IntegrationServiceSoapClient client = null;
            try
            {
                client = SYRAVELGetClient();
                SessionID = SYRAVELGetSession(client);
                // A failed login has already shown its own message, so 999 is returned without
                // another box. The finally then closes the client without a logout, because the
                // session is empty.
                if (string.IsNullOrEmpty(SessionID))
                    return 999;

                ZALMEROGetGibInvoiceStatusResponseType Resp = client.ZALMEROGetGibInvoiceStatus(SessionID, UUID, "");

                if (Resp.Exception != null)
                {
                    // Ex_ and Resp.Exception are the same object, so the remapped code is the one
                    // SetException displays and returns.
                    ThrowException Ex_ = Resp.Exception;
                    if (Ex_.Code == -1)
                        Ex_.Code = 910;
                    return SetException(Resp.Exception);
                }
                // The status arrives as text. Trim throws on null and Convert.ToInt32 throws
                // FormatException on non-numeric text, and either exception lands in the catch
                // below and ends in -2.
                int Status = Convert.ToInt32(Resp.Status.Trim());
                String StatusDesc = Resp.StatusDescription;
                
                return Status;
            }
            catch (Exception ex)
            {
                // The catch only shows the message. Control then falls through to return -2 once
                // the finally block has released the client.
                System.Windows.Forms.MessageBox.Show(ex.Message, SYRAVELMessageCaption, System.Windows.Forms.MessageBoxButtons.OK,
                                                                         System.Windows.Forms.MessageBoxIcon.Error,
                                                                         System.Windows.Forms.MessageBoxDefaultButton.Button1);
            }
            finally
            {
                SYRAVELReleaseClient(client, SessionID);
            }
            return -2;
        }

        /// <summary>
        /// Runs the same status query as CheckInvoice but returns the status description. Every
        /// failure path gives an empty string: a failed login, a service error, or a thrown
        /// exception, so an empty return means either an error or an empty description. The status
        /// is still parsed, so a non-numeric status also ends in the catch and an empty string.
        /// </summary>
        public string CheckInvoiceStatus(string UUID)
        {
            string SessionID = null;
            IntegrationServiceSoapClient client = null;
            try
            {
                client = SYRAVELGetClient();
                SessionID = SYRAVELGetSession(client);
                if (string.IsNullOrEmpty(SessionID))
                    return "";


                ZALMEROGetGibInvoiceStatusResponseType Resp = client.ZALMEROGetGibInvoiceStatus(SessionID, UUID, "");

                if (Resp.Exception != null)
                {
                    ThrowException Ex_ = Resp.Exception;
                    if (Ex_.Code == -1)
                        Ex_.Code = 910;
                    // The error is shown, but its code is dropped because this method returns
                    // text.
                    SetException(Resp.Exception);
                    return "";
                }
                int Status = Convert.ToInt32(Resp.Status.Trim());
                String StatusDesc = Resp.StatusDescription;

                return StatusDesc;
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, SYRAVELMessageCaption, System.Windows.Forms.MessageBoxButtons.OK,
                                                                         System.Windows.Forms.MessageBoxIcon.Error,
                                                                         System.Windows.Forms.MessageBoxDefaultButton.Button1);
            }
            finally
            {
                SYRAVELReleaseClient(client, SessionID);
            }
            return "";
        }

        /// <summary>
        /// Uploads one uncompressed UBL invoice file, addressed to the receiver in SYRAVELPostBox.
        /// Returns 0 on success, 999 when the login failed, the error code with -1 mapped to 101,
        /// or -2 when reading the file or the call throws. The finally releases the session before
        /// any of these values reaches the caller.
        /// </summary>
        public int SendInvoice(string XMLFileName)
        {
            string SessionID = null;
            IntegrationServiceSoapClient client = null;
            try
            {
                client = SYRAVELGetClient();
                SessionID = SYRAVELGetSession(client);
                if (string.IsNullOrEmpty(SessionID))
                    return 999;

                // The file is read as UTF-8 text and encoded back to UTF-8 bytes. File.ReadAllText
                // drops a leading byte order mark and Encoding.GetBytes adds none, so the uploaded
                // bytes never start with a BOM even when the file does. A missing file throws
                // before any request is sent.
                ZALMEROSendGibInvoiceResponseType Resp = client.ZALMEROSendGibInvoice(SessionID, new ZALMEROSendGibInvoiceRequestType
                {
                    Compressed = Flag.No,
                    DocType = DocType.UBL,
                    Data = System.Text.Encoding.UTF8.GetBytes(File.ReadAllText(XMLFileName, Encoding.UTF8)),
                    ReceiverIdentifier = SYRAVELPostBox
                });

                if (Resp.Exception != null)
                {
                    ThrowException Ex_ = Resp.Exception;
                    if (Ex_.Code == -1)
                        Ex_.Code = 101;
                    return SetException(Resp.Exception);
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, SYRAVELMessageCaption, System.Windows.Forms.MessageBoxButtons.OK,
                                                                         System.Windows.Forms.MessageBoxIcon.Error,
                                                                         System.Windows.Forms.MessageBoxDefaultButton.Button1);
                return -2;
            }
            finally
            {
                SYRAVELReleaseClient(client, SessionID);
            }

            return 0;
        }

        /// <summary>
        /// Accepts an incoming invoice through the server-signed response call. The request holds a
        /// one-element list carrying only the UUID, Status set to Flag.Yes and a fixed description.
        /// Results follow SendInvoice, except that a -1 error code becomes 910.
        /// </summary>
        public int AcceptInvoice(string XML_UUID)
        {
            string SessionID = null;
            IntegrationServiceSoapClient client = null;
            try
            {
                client = SYRAVELGetClient();
                SessionID = SYRAVELGetSession(client);
                if (string.IsNullOrEmpty(SessionID))
                    return 999;

                ZALMEROSendGibInvoiceResponseWithServerSignResponseType Resp1 = client.ZALMEROSendGibInvoiceResponseWithServerSign(SessionID, new ZALMEROSendGibInvoiceResponseWithServerSignRequestType
                {
                    InvoiceList = new Invoice[] { new Invoice { UUID = XML_UUID } },
                    Status = Flag.Yes,
                    Description = "KABUL EDİYORUZ"
                });

                if (Resp1.Exception != null)
                {
                    ThrowException Ex_ = Resp1.Exception;
                    if (Ex_.Code == -1)
                        Ex_.Code = 910;
                    return SetException(Resp1.Exception);
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, SYRAVELMessageCaption, System.Windows.Forms.MessageBoxButtons.OK,
                                                                         System.Windows.Forms.MessageBoxIcon.Error,
                                                                         System.Windows.Forms.MessageBoxDefaultButton.Button1);
                return -2;
            }
            finally
            {
                SYRAVELReleaseClient(client, SessionID);
            }

            return 0;
        }

        /// <summary>
        /// Same call and list as AcceptInvoice, but Status is Flag.No and the description is the
        /// caller's RejectMessage, passed through unchecked.
        /// </summary>
        public int RejectInvoice(string XML_UUID, string RejectMessage)
        {
            string SessionID = null;
            IntegrationServiceSoapClient client = null;
            try
            {
                client = SYRAVELGetClient();
                SessionID = SYRAVELGetSession(client);
                if (string.IsNullOrEmpty(SessionID))
                    return 999;

                ZALMEROSendGibInvoiceResponseWithServerSignResponseType Resp1 = client.ZALMEROSendGibInvoiceResponseWithServerSign(SessionID, new ZALMEROSendGibInvoiceResponseWithServerSignRequestType
                {
                    InvoiceList = new Invoice[] { new Invoice { UUID = XML_UUID } },
                    Status = Flag.No,
                    Description = RejectMessage
                });

                if (Resp1.Exception != null)
                {
                    ThrowException Ex_ = Resp1.Exception;
                    if (Ex_.Code == -1)
                        Ex_.Code = 910;
                    return SetException(Resp1.Exception);
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, SYRAVELMessageCaption, System.Windows.Forms.MessageBoxButtons.OK,
                                                                         System.Windows.Forms.MessageBoxIcon.Error,
                                                                         System.Windows.Forms.MessageBoxDefaultButton.Button1);
                return -2;
            }
            finally
            {
                SYRAVELReleaseClient(client, SessionID);
            }

            return 0;
        }

        /// <summary>
        /// Writes a semicolon-separated list of incoming invoice headers to XMLListFile, one line
        /// per invoice. Each line holds ten fields: UUID, ID, issue date, type, profile, payable
        /// amount, supplier, sender, status and status description. Every field is followed by a
        /// semicolon, so each line ends with one. When the service returns no invoices, the file is
        /// neither created nor truncated, so an earlier list survives; a null Result throws and
        /// ends in -2.
        /// </summary>
        public int GetInvoiceListFile(string XMLListFile)
        {
            string SessionID = null;
            IntegrationServiceSoapClient client = null;
            try
            {
                client = SYRAVELGetClient();
                SessionID = SYRAVELGetSession(client);
                if (string.IsNullOrEmpty(SessionID))
                    return 999;

                // HeaderOnly keeps invoice content out of the response; the request sets no UUID
                // or date filter.
                ZALMEROGetGibInvoiceResponseType Resp = client.ZALMEROGetGibInvoice(SessionID, new ZALMEROGetGibInvoiceRequestType
                {
                    ReadIncluded = Flag.No,
                    Direction = Direction.In,
                    HeaderOnly = Flag.Yes
                });

                if (Resp.Exception != null)
                {
                    ThrowException Ex_ = Resp.Exception;
                    if (Ex_.Code == -1)
                        Ex_.Code = 910;
                    return SetException(Resp.Exception);
                }

                if (Resp.Result.Length > 0)
                {
                    // The writer overwrites any existing file and encodes with Windows code page
                    // 1254. Characters that code page cannot represent are written as a fallback
                    // character.
                    TextWriter writer = new StreamWriter(XMLListFile, false, Encoding.GetEncoding("windows-1254"));
                    foreach (Invoice inv in Resp.Result)
                    {
                        string XML_UUID = inv.UUID.ToString();
                        string XML_ID = inv.ID.ToString();
                        string XML_Sender = inv.Sender.ToString();
                        // The / in a custom date format stands for the current culture's date
                        // separator, so the raw output depends on the culture. The four
                        // replacements below turn any -, space, . or : into /; under a culture
                        // with dots, dd.MM.yyyy becomes dd/MM/yyyy.
                        string XML_IssueDate = String.Format("{0:dd/MM/yyyy}", inv.IssueDate);
                        if (XML_IssueDate.Contains("-"))
                            XML_IssueDate = XML_IssueDate.Replace('-', '/');
                        if (XML_IssueDate.Contains(" "))
                            XML_IssueDate = XML_IssueDate.Replace(' ', '/');
                        if (XML_IssueDate.Contains("."))
                            XML_IssueDate = XML_IssueDate.Replace('.', '/');
                        if (XML_IssueDate.Contains(":"))
                            XML_IssueDate = XML_IssueDate.Replace(':', '/');
                        // Carriage returns, line feeds, tabs and form feeds become spaces, so a
                        // multi-line supplier name cannot split a record across lines. The result
                        // is then trimmed.
                        string XML_Supplier = inv.Supplier.Replace('\r', ' ').Replace('\n', ' ').Replace('\t', ' ').Replace('\f', ' ').Trim();
                        string XML_PayableAmount = inv.PayableAmount.ToString();
                        String XML_Type = inv.InvoiceType;
                        String XML_Profile = inv.ProfileID;
                        String XML_StatusChanged = inv.Status.ToString();
                        String XML_StatusChangedDesc = inv.StatusDescription;

                        string XMLRecord = XML_UUID + ";" + XML_ID + ";" + XML_IssueDate + ";" +
                                           XML_Type + ";" + XML_Profile + ";" + XML_PayableAmount + ";" +
                                           XML_Supplier + ";" + XML_Sender + ";" + XML_StatusChanged + ";" +
                                           XML_StatusChangedDesc + ";";

                        writer.WriteLine(XMLRecord);
                    }
                    writer.Close();
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, SYRAVELMessageCaption, System.Windows.Forms.MessageBoxButtons.OK,
                                                                         System.Windows.Forms.MessageBoxIcon.Error,
                                                                         System.Windows.Forms.MessageBoxDefaultButton.Button1);
                return -2;
            }
            finally
            {
                SYRAVELReleaseClient(client, SessionID);
            }

            return 0;
        }

        /// <summary>
        /// Downloads full invoice content for one UUID and writes each returned invoice to
        /// XMLFilePath as Sender_ID.xml, overwriting a file of the same name. Beside the usual 999,
        /// error-code and -2 results, it returns 910 when nothing matches.
        /// </summary>
        public int GetInvoice(string XML_UUID, string XMLFilePath, string direction)
        {
            string SessionID = null;
            IntegrationServiceSoapClient client = null;
            try
            {
                client = SYRAVELGetClient();
                SessionID = SYRAVELGetSession(client);
                if (string.IsNullOrEmpty(SessionID))
                    return 999;

                Direction dirParam;
                // Only the text 1, after trimming, selects incoming invoices. Any other value,
                // such as 0 or 2, selects outgoing ones, and a null direction throws into the
                // catch and returns -2.
                if (direction.Trim() == "1")
                    dirParam = Direction.In;
                else
                    dirParam = Direction.Out;

                // HeaderOnly is Flag.No here, so the invoices carry Content, which is what the
                // loop below writes to disk.
                ZALMEROGetGibInvoiceResponseType Resp = client.ZALMEROGetGibInvoice(SessionID, new ZALMEROGetGibInvoiceRequestType
                {
                    ReadIncluded = Flag.Yes,
                    Direction = dirParam,
                    HeaderOnly = Flag.No,
                    UUID = XML_UUID
                });

                if (Resp.Exception != null)
                {
                    ThrowException Ex_ = Resp.Exception;
                    if (Ex_.Code == -1)
                        Ex_.Code = 910;
                    return SetException(Resp.Exception);
                }

                // An empty result returns 910 without a message box, unlike the error path, which
                // shows one.
                if (Resp.Result.Length == 0)
                    return 910;

                foreach (Invoice inv in Resp.Result)
                {
                    byte[] XMLInv = inv.Content;
                    string XML_ID = inv.ID;
                    string XML_Sender = inv.Sender.ToString();
                    // The joined name goes through CheckFileName, so a sender or ID containing a
                    // character such as / or : throws and stops the loop. Files already written
                    // for earlier entries stay on disk.
                    string XMLFileName = XMLFilePath + "\\" + CheckFileName(XML_Sender + "_" + XML_ID + ".xml");
                    System.IO.File.WriteAllBytes(XMLFileName, XMLInv);
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, SYRAVELMessageCaption, System.Windows.Forms.MessageBoxButtons.OK,
                                                                         System.Windows.Forms.MessageBoxIcon.Error,
                                                                         System.Windows.Forms.MessageBoxDefaultButton.Button1);
                return -2;
            }
            finally
            {
                SYRAVELReleaseClient(client, SessionID);
            }

            return 0;
        }

        /// <summary>
        /// Marks an invoice by UUID with two calls on one session. A header-only lookup comes
        /// first, then the mark call with each found UUID and ID pair and MarkValue Flag.Yes. The
        /// lookup supplies the ID that the mark request carries beside the UUID, since the caller
        /// passes only the UUID.
        /// </summary>
        public int MarkInvoice(string XML_UUID, string direction)
        {
            string SessionID = null;
            IntegrationServiceSoapClient client = null;
            try
            {
                client = SYRAVELGetClient();
                SessionID = SYRAVELGetSession(client);
                if (string.IsNullOrEmpty(SessionID))
                    return 999;


                Direction dirParam;
                if (direction.Trim() == "1")
                    dirParam = Direction.In;
                else
                    dirParam = Direction.Out;


                ZALMEROGetGibInvoiceResponseType RespGet = client.ZALMEROGetGibInvoice(SessionID, new ZALMEROGetGibInvoiceRequestType
                {
                    ReadIncluded = Flag.No,
                    Direction = dirParam,
                    HeaderOnly = Flag.Yes,
                    UUID = XML_UUID
                });

                if (RespGet.Exception != null)
                {
                    ThrowException Ex_ = RespGet.Exception;
                    if (Ex_.Code == -1)
                        Ex_.Code = 910;
                    return SetException(RespGet.Exception);
                }

                // Nothing found means nothing to mark, so the method returns 910 before the second
                // call.
                if (RespGet.Result.Length == 0)
                    return 910;

                List<Invoice> inv = new List<Invoice>();

                foreach (Invoice ingetinv in RespGet.Result)
                {
                    // Only UUID and ID are copied into new Invoice objects, so the mark request
                    // carries no other header fields.
                    inv.Add(new Invoice { UUID = ingetinv.UUID, ID = ingetinv.ID });
                }

                ZALMEROMarkGibInvoiceResponseType RespMark = client.ZALMEROMarkGibInvoice(SessionID, new ZALMEROMarkGibInvoiceRequestType
                {
                    InvoiceList = inv.ToArray(),
                    MarkValue = Flag.Yes
                });

                if (RespMark.Exception != null)
                {
                    ThrowException Ex_ = RespMark.Exception;
                    if (Ex_.Code == -1)
                        Ex_.Code = 910;
                    return SetException(RespMark.Exception);
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, SYRAVELMessageCaption, System.Windows.Forms.MessageBoxButtons.OK,
                                                                         System.Windows.Forms.MessageBoxIcon.Error,
                                                                         System.Windows.Forms.MessageBoxDefaultButton.Button1);
                return -2;
            }
            finally
            {
                SYRAVELReleaseClient(client, SessionID);
            }

            return 0;
        }

        /// <summary>
        /// Returns the CDate of the invoice's status record as text, with every separator turned
        /// into /, or an empty string on any failure.
        /// </summary>
        public string CheckInvoiceSendingDate(string UUID)
        {
            string SessionID = null;
            IntegrationServiceSoapClient client = null;
            try
            {
                client = SYRAVELGetClient();
                SessionID = SYRAVELGetSession(client);
                if (string.IsNullOrEmpty(SessionID))
                    return "";

                ZALMEROGetGibInvoiceStatusResponseType Resp = client.ZALMEROGetGibInvoiceStatus(SessionID, UUID, "");

                if (Resp.Exception != null)
                {
                    ThrowException Ex_ = Resp.Exception;
                    if (Ex_.Code == -1)
                        Ex_.Code = 910;
                    SetException(Resp.Exception);
                    return "";
                }
                // The format yields culture-dependent date and time separators plus a space
                // between date and time. The four replacements turn all of them into /, so the
                // layout comes out as dd/MM/yyyy/HH/mm/ss, six numbers separated by slashes.
                var dt = String.Format("{0:dd/MM/yyyy HH:mm:ss}", Resp.CDate);
                if (dt.Contains("-"))
                    dt = dt.Replace('-', '/');
                if (dt.Contains(" "))
                    dt = dt.Replace(' ', '/');
                if (dt.Contains("."))
                    dt = dt.Replace('.', '/');
                if (dt.Contains(":"))
                    dt = dt.Replace(':', '/');


                return dt;
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, SYRAVELMessageCaption, System.Windows.Forms.MessageBoxButtons.OK,
                                                                         System.Windows.Forms.MessageBoxIcon.Error,
                                                                         System.Windows.Forms.MessageBoxDefaultButton.Button1);
            }
            finally
            {
                SYRAVELReleaseClient(client, SessionID);
            }
            return "";
        }

        /// <summary>
        /// Checks whether an identifier belongs to a registered user: 0 when at least one user
        /// comes back, 1 when the list is empty. A -1 error code is also mapped to 1, so after its
        /// error box it reads the same as not found. Other results are 999 for a failed login and
        /// -2 after an exception, including a null Result.
        /// </summary>
        public int CheckCustomer(string vkn_tckn)
        {
            string SessionID = null;
            IntegrationServiceSoapClient client = null;
            try
            {
                client = SYRAVELGetClient();
                SessionID = SYRAVELGetSession(client);
                if (string.IsNullOrEmpty(SessionID))
                    return 999;

                ZALMEROCheckGibUserResponseType Resp = client.ZALMEROCheckGibUser(SessionID, new GIBUser
                {
                    Identifier = vkn_tckn
                });
                if (Resp.Exception != null)
                {
                    ThrowException Ex_ = Resp.Exception;
                    if (Ex_.Code == -1)
                        Ex_.Code = 1;
                    return SetException(Resp.Exception);
                }

                // The loop body returns on its first element, so this only tests whether the
                // result has any entry.
                foreach (GIBUser rslt in Resp.Result)
                {
                    return 0;
                }
                return 1;
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, SYRAVELMessageCaption, System.Windows.Forms.MessageBoxButtons.OK,
                                                                         System.Windows.Forms.MessageBoxIcon.Error,
                                                                         System.Windows.Forms.MessageBoxDefaultButton.Button1);
                return -2;
            }
            finally
            {
                SYRAVELReleaseClient(client, SessionID);
            }
        }

        /// <summary>
        /// Returns the Alias of the first matching user. It returns an empty string when none
        /// matches, the login fails, the service reports an error or the call throws.
        /// </summary>
        public string CheckCustomerAlias(string vkn_tckn)
        {
            string SessionID = null;
            IntegrationServiceSoapClient client = null;
            try
            {
                client = SYRAVELGetClient();
                SessionID = SYRAVELGetSession(client);
                if (string.IsNullOrEmpty(SessionID))
                    return "";

                ZALMEROCheckGibUserResponseType Resp = client.ZALMEROCheckGibUser(SessionID, new GIBUser
                {
                    Identifier = vkn_tckn
                });
                if (Resp.Exception != null)
                {
                    ThrowException Ex_ = Resp.Exception;
                    if (Ex_.Code == -1)
                        Ex_.Code = 1;
                    SetException(Resp.Exception);
                    return "";
                }

                foreach (GIBUser rslt in Resp.Result)
                {
                    return rslt.Alias;
                }
                return "";
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, SYRAVELMessageCaption, System.Windows.Forms.MessageBoxButtons.OK,
                                                                         System.Windows.Forms.MessageBoxIcon.Error,
                                                                         System.Windows.Forms.MessageBoxDefaultButton.Button1);
                return "";
            }
            finally
            {
                SYRAVELReleaseClient(client, SessionID);
            }
        }

        #endregion

        #region E-ARŞİV

        /// <summary>
        /// Uploads one archive invoice file as uncompressed UBL with EArchiveType.DOCUMENTTYPECODE
        /// and no receiver identifier. The bytes are built as in SendInvoice, so a BOM is dropped,
        /// and results follow SendInvoice, including the mapping of -1 to 101.
        /// </summary>
        public int SendArcInvoice(string XMLFileName)
        {
            string SessionID = null;
            IntegrationServiceSoapClient client = null;
            try
            {
                client = SYRAVELGetClient();
                SessionID = SYRAVELGetSession(client);
                if (string.IsNullOrEmpty(SessionID))
                    return 999;

                ZALMEROSendEArchiveInvoiceResponseType Resp = client.ZALMEROSendEArchiveInvoice(SessionID, new ZALMEROSendEArchiveInvoiceRequestType
                {
                    Data = System.Text.Encoding.UTF8.GetBytes(File.ReadAllText(XMLFileName, Encoding.UTF8)),
                    DocType = DocType.UBL,
                    EArchiveType = EArchiveType.DOCUMENTTYPECODE,
                    Compressed = Flag.No
                });

                if (Resp.Exception != null)
                {
                    ThrowException Ex_ = Resp.Exception;
                    if (Ex_.Code == -1)
                        Ex_.Code = 101;
                    return SetException(Resp.Exception);
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, SYRAVELMessageCaption, System.Windows.Forms.MessageBoxButtons.OK,
                                                                         System.Windows.Forms.MessageBoxIcon.Error,
                                                                         System.Windows.Forms.MessageBoxDefaultButton.Button1);
                return -2;
            }
            finally
            {
                SYRAVELReleaseClient(client, SessionID);
            }

            return 0;
        }

        /// <summary>
        /// Calls the archive cancel operation with Flag.No as its last argument. DeleteArcInvoice
        /// makes the same call with Flag.Yes, and that flag is the only difference between the two
        /// methods. Results are 0, 999, the error code with -1 mapped to 910, or -2.
        /// </summary>
        public int CancelArcInvoice(string XML_UUID)
        {
            string SessionID = null;
            IntegrationServiceSoapClient client = null;
            try
            {
                client = SYRAVELGetClient();
                SessionID = SYRAVELGetSession(client);
                if (string.IsNullOrEmpty(SessionID))
                    return 999;

                ZALMEROCancelEArchiveInvoiceResponseType Resp = client.ZALMEROCancelEArchiveInvoice(SessionID, XML_UUID, Flag.No);

                if (Resp.Exception != null)
                {
                    ThrowException Ex_ = Resp.Exception;
                    if (Ex_.Code == -1)
                        Ex_.Code = 910;
                    return SetException(Resp.Exception);
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, SYRAVELMessageCaption, System.Windows.Forms.MessageBoxButtons.OK,
                                                                         System.Windows.Forms.MessageBoxIcon.Error,
                                                                         System.Windows.Forms.MessageBoxDefaultButton.Button1);
                return -2;
            }
            finally
            {
                SYRAVELReleaseClient(client, SessionID);
            }

            return 0;
        }

        /// <summary>
        /// Same call as CancelArcInvoice, with the last argument set to Flag.Yes.
        /// </summary>
        public int DeleteArcInvoice(string XML_UUID)
        {
            string SessionID = null;
            IntegrationServiceSoapClient client = null;
            try
            {
                client = SYRAVELGetClient();
                SessionID = SYRAVELGetSession(client);
                if (string.IsNullOrEmpty(SessionID))
                    return 999;

                ZALMEROCancelEArchiveInvoiceResponseType Resp = client.ZALMEROCancelEArchiveInvoice(SessionID, XML_UUID, Flag.Yes);

                if (Resp.Exception != null)
                {
                    ThrowException Ex_ = Resp.Exception;
                    if (Ex_.Code == -1)
                        Ex_.Code = 910;
                    return SetException(Resp.Exception);
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, SYRAVELMessageCaption, System.Windows.Forms.MessageBoxButtons.OK,
                                                                         System.Windows.Forms.MessageBoxIcon.Error,
                                                                         System.Windows.Forms.MessageBoxDefaultButton.Button1);
                return -2;
            }
            finally
            {
                SYRAVELReleaseClient(client, SessionID);
            }

            return 0;
        }

        /// <summary>
        /// Archive counterpart of CheckInvoice: parses the status from the response Header and
        /// returns it, with the same 999, error-code and -2 results. A null Header or a non-numeric
        /// status throws and ends in -2.
        /// </summary>
        public int CheckArcInvoice(string UUID)
        {
            string SessionID = null;
            IntegrationServiceSoapClient client = null;
            try
            {
                client = SYRAVELGetClient();
                SessionID = SYRAVELGetSession(client);
                if (string.IsNullOrEmpty(SessionID))
                    return 999;

                ZALMEROGetEArchiveInvoiceStatusResponseType Resp = client.ZALMEROGetEArchiveInvoiceStatus(SessionID, UUID);

                if (Resp.Exception != null)
                {
                    ThrowException Ex_ = Resp.Exception;
                    if (Ex_.Code == -1)
                        Ex_.Code = 910;
                    return SetException(Resp.Exception);
                }
                int Status = Convert.ToInt32(Resp.Header.Status.Trim());

                return Status;
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, SYRAVELMessageCaption, System.Windows.Forms.MessageBoxButtons.OK,
                                                                         System.Windows.Forms.MessageBoxIcon.Error,
                                                                         System.Windows.Forms.MessageBoxDefaultButton.Button1);
                return -2;
            }
            finally
            {
                SYRAVELReleaseClient(client, SessionID);
            }
        }

        /// <summary>
        /// Returns Header.StatusDesc for an archive invoice, or an empty string on any failure.
        /// Header.Status is still parsed first, so a non-numeric status also ends in an empty
        /// string.
        /// </summary>
        public string CheckArcInvoiceStatus(string UUID)
        {
            string SessionID = null;
            IntegrationServiceSoapClient client = null;
            try
            {
                client = SYRAVELGetClient();
                SessionID = SYRAVELGetSession(client);
                if (string.IsNullOrEmpty(SessionID))
                    return "";

                ZALMEROGetEArchiveInvoiceStatusResponseType Resp = client.ZALMEROGetEArchiveInvoiceStatus(SessionID, UUID);

                if (Resp.Exception != null)
                {
                    ThrowException Ex_ = Resp.Exception;
                    if (Ex_.Code == -1)
                        Ex_.Code = 910;
                    SetException(Resp.Exception);
                    return "";
                }
                int Status = Convert.ToInt32(Resp.Header.Status.Trim());
                string StatusDesc = Resp.Header.StatusDesc;

                return StatusDesc;
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, SYRAVELMessageCaption, System.Windows.Forms.MessageBoxButtons.OK,
                                                                         System.Windows.Forms.MessageBoxIcon.Error,
                                                                         System.Windows.Forms.MessageBoxDefaultButton.Button1);
                return "";
            }
            finally
            {
                SYRAVELReleaseClient(client, SessionID);
            }
        }

        /// <summary>
        /// Downloads an archive invoice by UUID. It first lists the matching entries with full
        /// headers, then, for each entry, reads the document compressed from the archive and
        /// unpacks it into FilePath through UnzipInvoice. An error in either call returns its code,
        /// with -1 mapped to 910. An empty list returns 0 without writing any file.
        /// </summary>
        public int GetArcInvoice(string XML_UUID, string FilePath, string FileName, string FileTypeExtension)
        {
            string SessionID = null;
            IntegrationServiceSoapClient client = null;
            try
            {
                client = SYRAVELGetClient();
                SessionID = SYRAVELGetSession(client);
                if (string.IsNullOrEmpty(SessionID))
                    return 999;

                ZALMEROGetEArchiveInvoiceListResponseType RespList = client.ZALMEROGetEArchiveInvoiceList(SessionID, new ZALMEROGetEArchiveInvoiceListRequestType
                {
                    UUID = XML_UUID,
                    HeaderOnly = Flag.No
                });


                if (RespList.Exception != null)
                {
                    ThrowException Ex_ = RespList.Exception;
                    if (Ex_.Code == -1)
                        Ex_.Code = 910;
                    return SetException(RespList.Exception);
                }

                if (RespList.Result.Length > 0)
                {
                    foreach (EArchiveInvoice al in RespList.Result)
                    {
                        string XML_ID = al.ID.ToString();
                        string XML_Sender = al.SenderIdentifier.ToString();
                        string XMLFileExt;
                        // The extension only changes the saved file name; the read below always
                        // requests EArchiveDocType.XML. UBL becomes xml, and any other value is
                        // used trimmed but otherwise as given, so PDF produces a .PDF name.
                        if (FileTypeExtension.Trim() == "UBL")
                            XMLFileExt = "xml";
                        else
                            XMLFileExt = FileTypeExtension.Trim();
                        string XMLFileName;
                        // A caller-supplied FileName is used verbatim and skips CheckFileName. The
                        // generated Sender_ID name is checked before the extension is appended.
                        if (string.IsNullOrEmpty(FileName))
                            XMLFileName = CheckFileName(XML_Sender + "_" + XML_ID) + "." + XMLFileExt;
                        else
                            XMLFileName = FileName;

                        // The read request uses the method's XML_UUID rather than the current
                        // entry's UUID. It asks for compressed data, so the result must be
                        // unpacked instead of written directly.
                        ZALMEROReadFromArchiveResponseType RespRead = client.ZALMEROReadFromArchive(SessionID, new ZALMEROReadFromArchiveRequestType
                        {
                            EArchiveDocType = EArchiveDocType.XML,
                            UUID = XML_UUID,
                            Compressed = Flag.Yes
                        });

                        if (RespRead.Exception != null)
                        {
                            ThrowException Ex_ = RespRead.Exception;
                            if (Ex_.Code == -1)
                                Ex_.Code = 910;
                            return SetException(RespRead.Exception);
                        }

                        // RespRead.Data is converted to Base64 text only for UnzipInvoice to
                        // decode it straight back, so the round trip leaves the bytes unchanged.
                        UnzipInvoice(Convert.ToBase64String(RespRead.Data), FilePath, XMLFileName);
                    }
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, SYRAVELMessageCaption, System.Windows.Forms.MessageBoxButtons.OK,
                                                                         System.Windows.Forms.MessageBoxIcon.Error,
                                                                         System.Windows.Forms.MessageBoxDefaultButton.Button1);
                return -2;
            }
            finally
            {
                SYRAVELReleaseClient(client, SessionID);
            }

            return 0;
        }

        /// <summary>
        /// Unpacks a document that is zipped twice. The Base64 text is decoded and read as a zip,
        /// and its first entry is extracted into memory. That entry is read as a second zip, whose
        /// first entry is renamed to inboxFile and extracted into inboxFolder, overwriting any
        /// existing file. An outer zip with no entries throws from ElementAt(0), and the exception
        /// reaches the caller's catch; an inner zip with no entries writes nothing and raises no
        /// error.
        /// </summary>
        public void UnzipInvoice(string stringBase64Zipped, string inboxFolder, string inboxFile)
        {
            byte[] data = System.Convert.FromBase64String(stringBase64Zipped);

            MemoryStream sm = new MemoryStream(data);
            sm.Position = 0;

            using (ZipFile Dosya = ZipFile.Read(sm))
            {
                MemoryStream mSMarsDocument = new MemoryStream();
                sm.Position = 0;
                // Only the outer zip's first entry is used; any further entries are ignored.
                Dosya.Entries.ElementAt(0).Extract(mSMarsDocument);
                // The memory stream is rewound after extraction so the inner zip is read from its
                // first byte.
                mSMarsDocument.Seek(0, SeekOrigin.Begin);
                ZipFile ZipFileDocument = ZipFile.Read(mSMarsDocument);
                ICollection<ZipEntry> Items = ZipFileDocument.Entries;
                foreach (ZipEntry ZipItem in Items)
                {
                    // Renaming the entry before Extract makes the file land under inboxFile rather
                    // than under the name stored in the archive. The break stops after the first
                    // entry.
                    ZipItem.FileName = inboxFile;
                    ZipItem.Extract(inboxFolder, ExtractExistingFileAction.OverwriteSilently);
                    break;
                }
            }

        }

        /// <summary>
        /// Writes outgoing invoice headers from a date range to XMLListFile. Each line has the ten
        /// fields of GetInvoiceListFile followed by three fixed fields, thirteen fields in all.
        /// IlkTarih and SonTarih are read by character position, not by a date parser.
        /// </summary>
        public int GetSentInvoiceListFile(string XMLListFile, string IlkTarih, string SonTarih)
        {
            string SessionID = null;
            IntegrationServiceSoapClient client = null;
            try
            {
                client = SYRAVELGetClient();
                SessionID = SYRAVELGetSession(client);
                if (string.IsNullOrEmpty(SessionID))
                    return 999;

                // Day comes from characters 0–1, month from 3–4 and year from 6–9, so the input
                // must follow a dd?MM?yyyy layout with any single separator, such as dd.MM.yyyy or
                // dd/MM/yyyy. Shorter strings throw ArgumentOutOfRangeException and non-digits
                // throw FormatException. An impossible day, such as 31 in month 2, fails in the
                // DateTime constructor. Each of these ends in -2.
                int invIA = int.Parse(IlkTarih.Substring(0, 2));
                int invAA = int.Parse(IlkTarih.Substring(3, 2));
                int invYA = int.Parse(IlkTarih.Substring(6, 4));
                DateTime StartDate = new DateTime(invYA, invAA, invIA);

                int invIB = int.Parse(SonTarih.Substring(0, 2));
                int invAB = int.Parse(SonTarih.Substring(3, 2));
                int invYB = int.Parse(SonTarih.Substring(6, 4));
                // The start is midnight of the first day and the end is 23:59:59 of the last day,
                // so both boundary days are covered in full.
                DateTime EndDate = new DateTime(invYB, invAB, invIB, 23, 59, 59);

                // Direction.Out together with StartDate and EndDate limits the list to outgoing
                // invoices inside the parsed range.
                ZALMEROGetGibInvoiceResponseType Resp = client.ZALMEROGetGibInvoice(SessionID, new ZALMEROGetGibInvoiceRequestType
                {
                    ReadIncluded = Flag.No,
                    Direction = Direction.Out,
                    HeaderOnly = Flag.Yes,
                    StartDate = StartDate,
                    EndDate = EndDate
                });

                if (Resp.Exception != null)
                {
                    ThrowException Ex_ = Resp.Exception;
                    if (Ex_.Code == -1)
                        Ex_.Code = 910;
                    return SetException(Resp.Exception);
                }

                // As in GetInvoiceListFile, no file is written when the range holds no invoices.
                if (Resp.Result.Length > 0)
                {
                    TextWriter writer = new StreamWriter(XMLListFile, false, Encoding.GetEncoding("windows-1254"));
                    foreach (Invoice inv in Resp.Result)
                    {
                        string XML_UUID = inv.UUID.ToString();
                        string XML_ID = inv.ID.ToString();
                        string XML_Sender = inv.Sender.ToString();
                        string XML_IssueDate = String.Format("{0:dd/MM/yyyy}", inv.IssueDate);
                        if (XML_IssueDate.Contains("-"))
                            XML_IssueDate = XML_IssueDate.Replace('-', '/');
                        if (XML_IssueDate.Contains(" "))
                            XML_IssueDate = XML_IssueDate.Replace(' ', '/');
                        if (XML_IssueDate.Contains("."))
                            XML_IssueDate = XML_IssueDate.Replace('.', '/');
                        if (XML_IssueDate.Contains(":"))
                            XML_IssueDate = XML_IssueDate.Replace(':', '/');
                        string XML_Supplier = inv.Supplier.Replace('\r', ' ').Replace('\n', ' ').Replace('\t', ' ').Replace('\f', ' ').Trim();
                        string XML_PayableAmount = inv.PayableAmount.ToString();
                        String XML_Type = inv.InvoiceType;
                        String XML_Profile = inv.ProfileID;
                        String XML_StatusChanged = inv.Status.ToString();
                        String XML_StatusChangedDesc = inv.StatusDescription;
                        // Fixed values fill the three extra columns, giving the same column count
                        // as GetArcInvoiceListFile. That method writes 1 or 0 in the sending-type
                        // and archive-type columns, whereas this one writes words there.
                        String XML_SendingType = "ELEKTRONIK";
                        String XML_ArchiveType = "NORMAL";
                        String XML_InvoiceType = "EInvoice";
                        string XMLRecord = XML_UUID + ";" + XML_ID + ";" + XML_IssueDate + ";" +
                                           XML_Type + ";" + XML_Profile + ";" + XML_PayableAmount + ";" +
                                           XML_Supplier + ";" + XML_Sender + ";" + XML_StatusChanged + ";" +
                                           XML_StatusChangedDesc + ";" + XML_SendingType + ";" + XML_ArchiveType + ";" +
                                           XML_InvoiceType + ";";
                        writer.WriteLine(XMLRecord);
                    }
                    writer.Close();
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, SYRAVELMessageCaption, System.Windows.Forms.MessageBoxButtons.OK,
                                                                         System.Windows.Forms.MessageBoxIcon.Error,
                                                                         System.Windows.Forms.MessageBoxDefaultButton.Button1);
                return -2;
            }
            finally
            {
                SYRAVELReleaseClient(client, SessionID);
            }

            return 0;
        }

        /// <summary>
        /// Archive counterpart of GetSentInvoiceListFile, with the same date parsing and
        /// thirteen-field layout. The seventh column, the supplier in the other lists, holds the
        /// receiver name here, and the eighth holds the sender identifier.
        /// </summary>
        public int GetArcInvoiceListFile(string XMLListFile, string IlkTarih, string SonTarih)
        {
            string SessionID = null;
            IntegrationServiceSoapClient client = null;
            try
            {
                client = SYRAVELGetClient();
                SessionID = SYRAVELGetSession(client);
                if (string.IsNullOrEmpty(SessionID))
                    return 999;

                int invIA = int.Parse(IlkTarih.Substring(0, 2));
                int invAA = int.Parse(IlkTarih.Substring(3, 2));
                int invYA = int.Parse(IlkTarih.Substring(6, 4));
                DateTime StartDate = new DateTime(invYA, invAA, invIA);

                int invIB = int.Parse(SonTarih.Substring(0, 2));
                int invAB = int.Parse(SonTarih.Substring(3, 2));
                int invYB = int.Parse(SonTarih.Substring(6, 4));
                DateTime EndDate = new DateTime(invYB, invAB, invIB, 23, 59, 59);

                ZALMEROGetEArchiveInvoiceListResponseType Resp = client.ZALMEROGetEArchiveInvoiceList(SessionID, new ZALMEROGetEArchiveInvoiceListRequestType
                {
                    StartDate = StartDate,
                    EndDate = EndDate,
                    HeaderOnly = Flag.Yes,
                    ReadIncluded = Flag.No
                });

                if (Resp.Exception != null)
                {
                    ThrowException Ex_ = Resp.Exception;
                    if (Ex_.Code == -1)
                        Ex_.Code = 910;
                    return SetException(Resp.Exception);
                }

                if (Resp.Result.Length > 0)
                {
                    TextWriter writer = new StreamWriter(XMLListFile, false, Encoding.GetEncoding("windows-1254"));
                    foreach (EArchiveInvoice inv in Resp.Result)
                    {
                        string XML_UUID = inv.UUID.ToString();
                        string XML_ID = inv.ID.ToString();
                        string XML_Sender = inv.SenderIdentifier.ToString();
                        string XML_IssueDate = String.Format("{0:dd/MM/yyyy}", inv.IssueDate);
                        if (XML_IssueDate.Contains("-"))
                            XML_IssueDate = XML_IssueDate.Replace('-', '/');
                        if (XML_IssueDate.Contains(" "))
                            XML_IssueDate = XML_IssueDate.Replace(' ', '/');
                        if (XML_IssueDate.Contains("."))
                            XML_IssueDate = XML_IssueDate.Replace('.', '/');
                        if (XML_IssueDate.Contains(":"))
                            XML_IssueDate = XML_IssueDate.Replace(':', '/');
                        string XML_Supplier = inv.ReceiverName.Replace('\r', ' ').Replace('\n', ' ').Replace('\t', ' ').Replace('\f', ' ').Trim();
                        string XML_PayableAmount = inv.PayableAmount.ToString();
                        String XML_Type = inv.InvoiceType;
                        String XML_Profile = inv.ProfileID;
                        String XML_StatusChanged = inv.Status.ToString();
                        String XML_StatusChangedDesc = inv.StatusDescription;
                        String XML_SendingType;
                        // Sending type becomes 1 only for the exact value ELEKTRONIK, and archive
                        // type becomes 1 only for exactly INTERNET. Any other value, including
                        // different casing or null, gives 0.
                        if (inv.SendingType == "ELEKTRONIK")
                            XML_SendingType = "1";
                        else
                            XML_SendingType = "0";
                        String XML_ArchiveType;
                        if (inv.EArchiveType == "INTERNET")
                            XML_ArchiveType = "1";
                        else
                            XML_ArchiveType = "0";
                        String XML_InvoiceType = "EArchive";
                        string XMLRecord = XML_UUID + ";" + XML_ID + ";" + XML_IssueDate + ";" +
                                           XML_Type + ";" + XML_Profile + ";" + XML_PayableAmount + ";" +
                                           XML_Supplier + ";" + XML_Sender + ";" + XML_StatusChanged + ";" +
                                           XML_StatusChangedDesc + ";" + XML_SendingType + ";" + XML_ArchiveType + ";" +
                                           XML_InvoiceType + ";";
                        writer.WriteLine(XMLRecord);
                    }
                    writer.Close();
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, SYRAVELMessageCaption, System.Windows.Forms.MessageBoxButtons.OK,
                                                                         System.Windows.Forms.MessageBoxIcon.Error,
                                                                         System.Windows.Forms.MessageBoxDefaultButton.Button1);
                return -2;
            }
            finally
            {
                SYRAVELReleaseClient(client, SessionID);
            }

            return 0;
        }

        /// <summary>
        /// Marks an archive invoice by UUID with two calls: a header lookup, then the mark call
        /// with MarkValue Flag.Yes. It returns 910 when the lookup finds nothing; otherwise its
        /// results follow MarkInvoice.
        /// </summary>
        public int MarkArcInvoice(string XML_UUID)
        {
            string SessionID = null;
            IntegrationServiceSoapClient client = null;
            try
            {
                client = SYRAVELGetClient();
                SessionID = SYRAVELGetSession(client);
                if (string.IsNullOrEmpty(SessionID))
                    return 999;

                ZALMEROGetEArchiveInvoiceListResponseType RespList = client.ZALMEROGetEArchiveInvoiceList(SessionID, new ZALMEROGetEArchiveInvoiceListRequestType
                {
                    ReadIncluded = Flag.No,
                    UUID = XML_UUID,
                    HeaderOnly = Flag.Yes
                });

                if (RespList.Exception != null)
                {
                    ThrowException Ex_ = RespList.Exception;
                    if (Ex_.Code == -1)
                        Ex_.Code = 910;
                    return SetException(RespList.Exception);
                }
                if (RespList.Result.Length == 0)
                    return 910;

                List<EArchiveInvoice> inv = new List<EArchiveInvoice>();

                foreach (EArchiveInvoice ingetinv in RespList.Result)
                {
                    // ProfileID is copied along with UUID and ID, whereas MarkInvoice copies only
                    // those two.
                    inv.Add(new EArchiveInvoice { UUID = ingetinv.UUID, ID = ingetinv.ID, ProfileID = ingetinv.ProfileID });
                }

                ZALMEROMarkEArchiveInvoiceResponseType Resp = client.ZALMEROMarkEArchiveInvoice(SessionID, new ZALMEROMarkEArchiveInvoiceRequestType
                {
                    InvoiceList = inv.ToArray(),
                    MarkValue = Flag.Yes
                });

                if (Resp.Exception != null)
                {
                    ThrowException Ex_ = Resp.Exception;
                    if (Ex_.Code == -1)
                        Ex_.Code = 910;
                    return SetException(Resp.Exception);
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, SYRAVELMessageCaption, System.Windows.Forms.MessageBoxButtons.OK,
                                                                         System.Windows.Forms.MessageBoxIcon.Error,
                                                                         System.Windows.Forms.MessageBoxDefaultButton.Button1);
                return -2;
            }
            finally
            {
                SYRAVELReleaseClient(client, SessionID);
            }

            return 0;
        }

        #endregion
    }
}
