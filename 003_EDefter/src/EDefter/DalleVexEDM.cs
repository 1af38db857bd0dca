using System;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace EDefter
{
    using GarraNix = PridaNor.GarraNix;
    using System.ServiceModel;

    /// <summary>
    /// EDM e-ledger backup service client. EDefterService builds one per call, so each public
    /// method logs in, sends its one request and logs out again; no session outlives the object.
    /// Server 3 selects the live service, every other value (4 in practice) the test service.
    /// </summary>
    public class DalleVexEDM
    {
        string EDMMessageCaption = "EDM Bilişim::E-Defter Hata";
        string EDMLoginErrorMessage = "Kullanıcı bağlantı bilgileri hatalı veya erişim sağlanamadı!.";

        private GarraNix.BackupServiceClient _service;
        private int EDMServer;
        private string EDMCorporate;
        private string EDMLogin;
        private string EDMPassw;
        // Empty means "no session"; set by a successful login, cleared by logout.
        private string EDMSessionToken = "";
        private string EDMTaxNumber = "";

        public DalleVexEDM(int serverType, string corpCode, string userName, string passwd)
        {
            EDMServer = serverType;
            EDMCorporate = corpCode.Trim();
            EDMLogin = userName.Trim();
            EDMPassw = passwd;

            var bind = new BasicHttpBinding()
            {
                Name = "BasicHttpsBinding_IBackupService",
                CloseTimeout = TimeSpan.Parse("00:01:00"),
                OpenTimeout = TimeSpan.Parse("00:01:00"),
                ReceiveTimeout = TimeSpan.Parse("23:59:59"),
                SendTimeout = TimeSpan.Parse("23:59:59"),
                AllowCookies = false,
                BypassProxyOnLocal = false,
                HostNameComparisonMode = HostNameComparisonMode.StrongWildcard,
                MaxBufferSize = int.MaxValue,
                MaxBufferPoolSize = 2147483647,
                MaxReceivedMessageSize = 2147483647,
                MessageEncoding = WSMessageEncoding.Text,
                TextEncoding = Encoding.UTF8,
                TransferMode = TransferMode.Buffered,
                UseDefaultWebProxy = true
            };
            bind.ReaderQuotas.MaxDepth = int.MaxValue;
            bind.ReaderQuotas.MaxStringContentLength = int.MaxValue;
            bind.ReaderQuotas.MaxArrayLength = int.MaxValue;
            bind.ReaderQuotas.MaxBytesPerRead = 4096;
            bind.ReaderQuotas.MaxNameTableCharCount = int.MaxValue;
            // HTTPS. The service authenticates inside the message (Login), so no HTTP client
            // credential is asked for.
            bind.Security.Mode = BasicHttpSecurityMode.Transport;
            bind.Security.Transport.ClientCredentialType = HttpClientCredentialType.None;
            bind.Security.Transport.ProxyCredentialType = HttpProxyCredentialType.None;
            bind.Security.Transport.Realm = "";

            // Process-wide, as in the EDM clients of ValvoVia.
            System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;

            EndpointAddress ad;
            if (EDMServer == 3)
                ad = new EndpointAddress(new Uri("https://etaws.edmbilisim.com.tr/EFaturaEDM/EDefterBackupService.svc"));
            else
                ad = new EndpointAddress(new Uri("https://test.edmbilisim.com.tr/EFaturaEDM21ea/EDefterBackupService.svc"));

            _service = new GarraNix.BackupServiceClient(bind, ad);
        }

        /// <summary>
        /// Shows the error and hands its text to durumack when there is one. Always returns -2,
        /// the exception code of DalleVexDP.
        /// </summary>
        int ShowSystemErrMessage(Exception exp, StringBuilder durumack)
        {
            string errMessage = "e-Defter işlemi yapılamadı!.\r" + exp.Message;
            // The server reports an expired session with this text; the token is then dropped so
            // no logout is tried with it.
            if (exp.Message.Contains("Aktif Session bulunamadı"))
            {
                EDMSessionToken = "";
                errMessage += "\rBağlantı zaman aşımına uğradı. Lütfen tekrar deneyiniz.!";
            }
            if (durumack != null) durumack.Append(exp.Message);
            MessageBox.Show(errMessage, EDMMessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            return -2;
        }

        /// <summary>
        /// Logs in with the stored user for the tax number vkn and returns the session token. An
        /// empty result means the login was refused (a message has been shown). Communication
        /// errors are thrown to the caller.
        /// </summary>
        public string EDMGetSession(string vkn)
        {
            if (!string.IsNullOrEmpty(EDMSessionToken)) return EDMSessionToken;

            string errMessage = EDMLoginErrorMessage;
            try
            {
                GarraNix.Login_Request loginReq = new GarraNix.Login_Request();
                loginReq.TaxNumber = vkn.Trim();
                loginReq.UserName = EDMLogin;
                loginReq.Password = EDMPassw;
                loginReq.RequestId = Guid.NewGuid().ToString();
                GarraNix.Login_Response loginResp = _service.Login(loginReq);
                if (!string.IsNullOrEmpty(loginResp.SessionToken))
                {
                    EDMSessionToken = loginResp.SessionToken;
                    EDMTaxNumber = loginReq.TaxNumber;
                }
                else
                {
                    if (!string.IsNullOrEmpty(loginResp.Message)) errMessage += "\r" + loginResp.Message;
                    MessageBox.Show(errMessage, EDMMessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                }
            }
            catch (FaultException fex)
            {
                errMessage += "\r" + fex.Message;
                MessageBox.Show(errMessage, EDMMessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            return EDMSessionToken;
        }

        /// <summary>
        /// Logs out when a session is open. Returns 0, or -1 when the logout fails; a failed
        /// logout does not change the result of the call before it, so it shows nothing.
        /// </summary>
        public int EDMCloseSession()
        {
            if (string.IsNullOrEmpty(EDMSessionToken)) return 0;
            try
            {
                GarraNix.Logout_Request logoutReq = new GarraNix.Logout_Request();
                EDMHeader(logoutReq);
                _service.Logout(logoutReq);
                EDMSessionToken = "";
                return 0;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        void EDMHeader(GarraNix.BaseRequest req)
        {
            req.SessionToken = EDMSessionToken;
            req.TaxNumber = EDMTaxNumber;
            req.RequestId = Guid.NewGuid().ToString();
        }

        /// <summary>
        /// 0 when the service accepted the request, 1 when it refused it; its message goes to
        /// durumack either way.
        /// </summary>
        int EDMSonuc(GarraNix.BaseResponse resp, StringBuilder durumack)
        {
            durumack.Append(resp.Message);
            return resp.IsSucceeded ? 0 : 1;
        }

        /// <summary>
        /// Same fixed layout as DalleVexDP.TarihFormatla: day, month and year at positions 0, 3
        /// and 6, e.g. "31.12.2023". Other text throws and ends in -2.
        /// </summary>
        DateTime TarihCevir(string tarih)
        {
            return new DateTime(Convert.ToInt32(tarih.Substring(6, 4)), Convert.ToInt32(tarih.Substring(3, 2)), Convert.ToInt32(tarih.Substring(0, 2)));
        }

        /// <summary>
        /// Sends the ledger, its berat and the GİB berat zip for safekeeping (EDefterGonder). The
        /// paths come untrimmed from EDefterService and are trimmed here, as the DP branch does.
        /// Returns 0, 1 (refused), 999 (login refused) or -2 (exception).
        /// </summary>
        public int EDMBackupFile(string DefterZipFile, string BeratZipFile, string GIBBeratZipFile, string defterID, string defilktar, string defsontar, string defterType, ref StringBuilder durumack)
        {
            durumack = new StringBuilder();
            try
            {
                if (string.IsNullOrEmpty(EDMGetSession(EDMCorporate)))
                {
                    durumack.Append(EDMLoginErrorMessage);
                    return 999;
                }
                GarraNix.BackupFile_Request req = new GarraNix.BackupFile_Request();
                EDMHeader(req);
                req.LedgerId = defterID.Trim();
                req.LedgerType = defterType.Trim();
                req.PeriodStartDate = TarihCevir(defilktar);
                req.PeriodEndDate = TarihCevir(defsontar);
                req.LedgerFileName = Path.GetFileName(DefterZipFile.Trim());
                req.LedgerFileData = File.ReadAllBytes(DefterZipFile.Trim());
                req.BeratFileName = Path.GetFileName(BeratZipFile.Trim());
                req.BeratFileData = File.ReadAllBytes(BeratZipFile.Trim());
                req.GibBeratFileName = Path.GetFileName(GIBBeratZipFile.Trim());
                req.GibBeratFileData = File.ReadAllBytes(GIBBeratZipFile.Trim());
                return EDMSonuc(_service.BackupFile(req), durumack);
            }
            catch (Exception ex)
            {
                return ShowSystemErrMessage(ex, durumack);
            }
            finally
            {
                EDMCloseSession();
            }
        }

        /// <summary>
        /// Cloud send (edefterbulutgonder): the ledger and its berat go to EDM, which submits them
        /// to GİB. Return codes as EDMBackupFile.
        /// </summary>
        public int EDMSendBackupFile(string DefterZipFile, string BeratZipFile, string defilktar, string defsontar, string defterType, ref StringBuilder durumack)
        {
            durumack = new StringBuilder();
            try
            {
                if (string.IsNullOrEmpty(EDMGetSession(EDMCorporate)))
                {
                    durumack.Append(EDMLoginErrorMessage);
                    return 999;
                }
                GarraNix.EledgerSend_BackupFile_Request req = new GarraNix.EledgerSend_BackupFile_Request();
                EDMHeader(req);
                req.LedgerType = defterType.Trim();
                req.PeriodStartDate = TarihCevir(defilktar);
                req.PeriodEndDate = TarihCevir(defsontar);
                req.LedgerFileName = Path.GetFileName(DefterZipFile.Trim());
                req.LedgerFileData = File.ReadAllBytes(DefterZipFile.Trim());
                req.BeratFileName = Path.GetFileName(BeratZipFile.Trim());
                req.BeratFileData = File.ReadAllBytes(BeratZipFile.Trim());
                return EDMSonuc(_service.EledgerSendBackupFile(req), durumack);
            }
            catch (Exception ex)
            {
                return ShowSystemErrMessage(ex, durumack);
            }
            finally
            {
                EDMCloseSession();
            }
        }

        /// <summary>
        /// Status of the cloud send. The service's text goes to durumack. Returns 0 when it sent
        /// one, 1 when it sent none, 999 or -2.
        /// </summary>
        public int EDMSendStatus(string defterID, string defilktar, string defsontar, string defterType, ref StringBuilder durumack)
        {
            durumack = new StringBuilder();
            try
            {
                if (string.IsNullOrEmpty(EDMGetSession(EDMCorporate)))
                {
                    durumack.Append(EDMLoginErrorMessage);
                    return 999;
                }
                GarraNix.EledgerSendStatusQueryRequest req = new GarraNix.EledgerSendStatusQueryRequest();
                EDMHeader(req);
                req.LedgerId = defterID.Trim();
                req.LedgerType = defterType.Trim();
                req.PeriodStartDate = TarihCevir(defilktar);
                req.PeriodEndDate = TarihCevir(defsontar);
                string durum = _service.EledgerSendStatusQuery(req);
                durumack.Append(durum);
                return string.IsNullOrEmpty(durum) ? 1 : 0;
            }
            catch (Exception ex)
            {
                return ShowSystemErrMessage(ex, durumack);
            }
            finally
            {
                EDMCloseSession();
            }
        }

        /// <summary>
        /// GİB status of the cloud send. Returns the step id of the ledger's status entry, with
        /// "step - status" text in durumack; 910 when the service has no entry, 999 or -2.
        /// </summary>
        public int EDMSendGIBStatus(string defterID, string defilktar, string defsontar, string defterType, ref StringBuilder durumack)
        {
            durumack = new StringBuilder();
            try
            {
                if (string.IsNullOrEmpty(EDMGetSession(EDMCorporate)))
                {
                    durumack.Append(EDMLoginErrorMessage);
                    return 999;
                }
                GarraNix.EledgerSendGIBStatusQueryRequest req = new GarraNix.EledgerSendGIBStatusQueryRequest();
                EDMHeader(req);
                req.LedgerId = defterID.Trim();
                req.LedgerType = defterType.Trim();
                req.PeriodStartDate = TarihCevir(defilktar);
                req.PeriodEndDate = TarihCevir(defsontar);
                GarraNix.EledgerSendGIBStatusQueryResponse resp = _service.EledgerSendGIBStatusQuery(req);
                if (!resp.IsSucceeded || resp.StatusList == null || resp.StatusList.Length == 0)
                {
                    durumack.Append(resp.Message);
                    return 910;
                }
                GarraNix.ELedgerStatusExcelListEntity durum = resp.StatusList[0];
                durumack.Append(durum.StepDescriptionk__BackingField + " - " + durum.StatusDescriptionk__BackingField);
                return durum.FileStepIdk__BackingField;
            }
            catch (Exception ex)
            {
                return ShowSystemErrMessage(ex, durumack);
            }
            finally
            {
                EDMCloseSession();
            }
        }

        /// <summary>
        /// Cancels the ledger's submission at GİB. The service's answer goes to durumack. Return
        /// codes as EDMSendStatus.
        /// </summary>
        public int EDMSendGIBCancel(string defterID, string defilktar, string defsontar, string defterType, ref StringBuilder durumack)
        {
            durumack = new StringBuilder();
            try
            {
                if (string.IsNullOrEmpty(EDMGetSession(EDMCorporate)))
                {
                    durumack.Append(EDMLoginErrorMessage);
                    return 999;
                }
                GarraNix.EledgerSendGIBCancelRequest req = new GarraNix.EledgerSendGIBCancelRequest();
                EDMHeader(req);
                req.LedgerId = defterID.Trim();
                req.LedgerType = defterType.Trim();
                req.PeriodStartDate = TarihCevir(defilktar);
                req.PeriodEndDate = TarihCevir(defsontar);
                string durum = _service.EledgerSendGIBCancel(req);
                durumack.Append(durum);
                return string.IsNullOrEmpty(durum) ? 1 : 0;
            }
            catch (Exception ex)
            {
                return ShowSystemErrMessage(ex, durumack);
            }
            finally
            {
                EDMCloseSession();
            }
        }

        /// <summary>
        /// Downloads the ledger's GİB file into the folder defterPath under the name the service
        /// gives, overwriting an earlier copy; durumack receives the written path. Returns 0, 1
        /// (refused, its message in durumack), 999 or -2.
        /// </summary>
        public int EDMSendDownload(string defterID, string defterPath, string defilktar, string defsontar, string defterType, ref StringBuilder durumack)
        {
            durumack = new StringBuilder();
            try
            {
                if (string.IsNullOrEmpty(EDMGetSession(EDMCorporate)))
                {
                    durumack.Append(EDMLoginErrorMessage);
                    return 999;
                }
                GarraNix.EledgerSendGIBDownloadByteRequest req = new GarraNix.EledgerSendGIBDownloadByteRequest();
                EDMHeader(req);
                req.LedgerId = defterID.Trim();
                req.LedgerType = defterType.Trim();
                req.PeriodStartDate = TarihCevir(defilktar);
                req.PeriodEndDate = TarihCevir(defsontar);
                GarraNix.EledgerSendGIBDownloadByteResponse resp = _service.EledgerSendGIBDownloadByte(req);
                if (!resp.IsSucceeded)
                {
                    durumack.Append(resp.Message);
                    return 1;
                }
                string defterFile = Path.Combine(defterPath.Trim(), resp.FileName);
                File.WriteAllBytes(defterFile, resp.FileData);
                durumack.Append(defterFile);
                return 0;
            }
            catch (Exception ex)
            {
                return ShowSystemErrMessage(ex, durumack);
            }
            finally
            {
                EDMCloseSession();
            }
        }

        /// <summary>
        /// Asks EDM to start the GİB submission for the tax number vkn. Returns 0 when the
        /// service starts it, 1 when it does not, 999 or -2.
        /// </summary>
        public int EDMSendGIBTrigger(string vkn, string defilktar, string defsontar, string defterType)
        {
            try
            {
                if (string.IsNullOrEmpty(EDMGetSession(vkn)))
                    return 999;
                GarraNix.EledgerSendClientGIBTriggerRequest req = new GarraNix.EledgerSendClientGIBTriggerRequest();
                EDMHeader(req);
                req.LedgerType = defterType.Trim();
                req.PeriodStartDate = TarihCevir(defilktar);
                req.PeriodEndDate = TarihCevir(defsontar);
                return _service.EledgerClientGIBTrigger(req) ? 0 : 1;
            }
            catch (Exception ex)
            {
                return ShowSystemErrMessage(ex, null);
            }
            finally
            {
                EDMCloseSession();
            }
        }

        public string CheckBackupCounter(string vkn)
        {
            return EDMCounter(vkn, _service.LimitControlBackupQuery);
        }

        public string CheckCloudCounter(string vkn)
        {
            return EDMCounter(vkn, _service.LimitControlEledgerSendGIBStatusQuery);
        }

        public string CheckInventoryCounter(string vkn)
        {
            return EDMCounter(vkn, _service.LimitControlInventoryEledgerQuery);
        }

        /// <summary>
        /// Remaining credit of one counter as text, or "" when the login is refused or any error
        /// occurs.
        /// </summary>
        string EDMCounter(string vkn, Func<GarraNix.EledgerSendLimitControlQueryRequest, GarraNix.EledgerSendLimitControlQueryResponse> limitQuery)
        {
            string retVal = "";
            try
            {
                if (string.IsNullOrEmpty(EDMGetSession(vkn)))
                    return "";
                GarraNix.EledgerSendLimitControlQueryRequest req = new GarraNix.EledgerSendLimitControlQueryRequest();
                EDMHeader(req);
                retVal = limitQuery(req).RemainingLimit.ToString();
            }
            catch (Exception ex)
            {
                ShowSystemErrMessage(ex, null);
            }
            finally
            {
                EDMCloseSession();
            }
            return retVal;
        }
    }
}
