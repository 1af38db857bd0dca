/*
 * Gives the host program a set of static calls. Each one turns the Server text into a provider
 * number, builds a fresh provider object for that one call, passes the arguments through and hands
 * back the result. Only EDefterGonder and edefterlogincheck can reach DalleVexDP; every other
 * method acts only for 3 and 4 and otherwise returns its starting value. Each method catches every
 * exception, shows its message in a box and returns a fixed failure value, so callers see codes
 * rather than exceptions. No state is kept between calls.
 */
using System;

namespace EDefter
{
    /// <summary>
    /// Static entry points for the host program. Each one maps the Server text to a provider: 1 and
    /// 2 go to DalleVexDP, 3 and 4 go to DalleVexEDM, and any other value falls through and returns
    /// the method's initial Result.
    /// </summary>
    public class EDefterService
    {
        /// <summary>
        /// Uploads a ledger package. Result starts at -1, so an empty Server (0) or any number
        /// outside 1 to 4 returns -1 without contacting anything. The DP branch returns 0, 1, 4,
        /// 999 or -2 from SendToRemoteArchive; the EDM branch returns whatever EDMBackupFile gives.
        /// </summary>
        public static int EDefterGonder(string Server, string corpCode, string userName, string passwd, string DefterZipFile, string BeratZipFile, string GIBBeratZipFile, string defterID, string defilktar, string defsontar, string defterType, ref System.Text.StringBuilder durumack)
        {
            try
            {
                int Result = -1;
                int DPServerType = 0;
                // Convert.ToInt32 accepts surrounding spaces but throws on non-numeric text, and a
                // null Server fails at Trim; both land in the catch and return -1.
                if (Server.Trim() == "") DPServerType = 0; else DPServerType = Convert.ToInt32(Server);

                if (DPServerType >= 1 && DPServerType <= 2)
                {
                    DalleVexDP cDP = new DalleVexDP();
                    // The paths are trimmed before the DP class reads them, so a null path throws
                    // here and returns -1, and a DefterZipFile of only spaces selects the
                    // certificate-only upload.
                    cDP.documentName = DefterZipFile.Trim();
                    cDP.relatedCertificateName = BeratZipFile.Trim();
                    cDP.relatedMOFCertificateName = GIBBeratZipFile.Trim();

                    // The raw Server string is passed on and parsed again inside
                    // SendToRemoteArchive, where 1 picks the first endpoint and 2 the second.
                    Result = cDP.SendToRemoteArchive(Server, corpCode, userName, passwd, defterID, defilktar, defsontar, defterType, ref durumack);
                }
                //0 - 1 : DP Sonuçları
                //-2: Yüklenemedi. Hata

                //DP Server seçilmemiş olabilir.

                if (DPServerType >= 3 && DPServerType <= 4)
                {
                    // The two ranges do not overlap, so at most one provider runs per call. The
                    // EDM branch gets the untrimmed file paths and the already parsed number.
                    DalleVexEDM cEDM = new DalleVexEDM(DPServerType, corpCode, userName, passwd);
                    Result = cEDM.EDMBackupFile(DefterZipFile, BeratZipFile, GIBBeratZipFile, defterID, defilktar, defsontar, defterType, ref durumack);
                }

                return Result;
            }
            catch(Exception ex)
            {
                // MessageBox.Show is modal, so -1 is returned only after the user closes the box.
                System.Windows.Forms.MessageBox.Show(ex.Message, "Hata (.NET)", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                return -1;
            }
        }

        /// <summary>
        /// Tests a login without uploading. Result starts at 1, so an empty or out-of-range Server
        /// returns 1, which is neither success (0) nor refusal (999).
        /// </summary>
        static int edefterlogincheck(string Server, string corpCode, string userName, string passwd, string VKN_TCKN)
        {
            try
            {
                int Result = 1;
                String SessionID = "";
                int DPServerType = 0;
                if (Server.Trim() == "") DPServerType = 0; else DPServerType = Convert.ToInt32(Server);

                if (DPServerType >= 1 && DPServerType <= 2)
                {
                    DalleVexDP cDP = new DalleVexDP();
                    // DPGetTicket throws on a parse or network error instead of returning a code;
                    // the catch below turns that into -1.
                    Result = cDP.DPGetTicket(Server, corpCode, userName, passwd);
                }

                if (DPServerType >= 3 && DPServerType <= 4)
                {
                    DalleVexEDM cEDM = new DalleVexEDM(DPServerType, corpCode, userName, passwd);
                    // For EDM, any non-empty session id counts as a successful login. An empty one
                    // (refused login) gives 999, as a refused DP ticket does.
                    SessionID = cEDM.EDMGetSession(VKN_TCKN);

                    if (!string.IsNullOrEmpty(SessionID))
                        Result = 0;
                    else
                        Result = 999;

                    //Session'ı kapat
                    cEDM.EDMCloseSession();
                }

                //0 - 1 : (GOOD)
                //-2: Yüklenemedi. Hata
                GC.Collect();
                return Result;
            }
            catch(Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "Hata (.NET)", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                return -1;
            }
        }

        /// <summary>
        /// Sends a backup file to the EDM cloud only. Numbers 1 and 2 are not handled here and
        /// return -1, the same as an unknown server or an exception, so -1 alone does not tell
        /// these cases apart.
        /// </summary>
        public static int edefterbulutgonder(string Server, string corpCode, string userName, string passwd, string DefterZipFile, string BeratZipFile, string defilktar, string defsontar, string defterType, ref System.Text.StringBuilder durumack)
        {
            try
            {
                int Result = -1;
                int DPServerType = 0;
                if (Server.Trim() == "") DPServerType = 0; else DPServerType = Convert.ToInt32(Server);
                if (DPServerType >= 3 && DPServerType <= 4)
                {
                    DalleVexEDM cEDM = new DalleVexEDM(DPServerType, corpCode, userName, passwd);
                    Result = cEDM.EDMSendBackupFile(DefterZipFile, BeratZipFile, defilktar, defsontar, defterType, ref durumack);
                }

                //0 - 1 : DP Sonuçları
                //-2: Yüklenemedi. Hata

                GC.Collect();
                return Result;
            }
            catch(Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "Hata (.NET)", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                return -1;
            }
        }

        /// <summary>
        /// Starts at -102 and returns -103 on an exception, so, unlike the other int methods, a
        /// caller can tell an unhandled server number from a thrown error. No forced collection
        /// runs in this method.
        /// </summary>
        public static int edefterbulutgibstatus(string Server, string corpCode, string userName, string passwd, string defterID, string defilktar, string defsontar, string defterType, ref System.Text.StringBuilder durumack)
        {
            try
            {
                int Result = -102;// gibSatatus2 diyetre saklayalim.
                int DPServerType = 0;
                if (Server.Trim() == "") DPServerType = 0; else DPServerType = Convert.ToInt32(Server);
                if (DPServerType >= 3 && DPServerType <= 4)
                {
                    DalleVexEDM cEDM = new DalleVexEDM(DPServerType, corpCode, userName, passwd);
                    Result = cEDM.EDMSendGIBStatus(defterID, defilktar, defsontar, defterType, ref durumack);
                }

                return Result;
            }
            catch(Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "Hata (.NET)", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                return -103;
            }
        }

        /// <summary>
        /// Queries upload status through EDMSendStatus; -1 covers both an unhandled server number
        /// and an exception.
        /// </summary>
        public static int edefterbulutstatus(string Server, string corpCode, string userName, string passwd, string defterID, string defilktar, string defsontar, string defterType, ref System.Text.StringBuilder durumack)
        {
            try
            {
                int Result = -1;
                int DPServerType = 0;
                if (Server.Trim() == "") DPServerType = 0; else DPServerType = Convert.ToInt32(Server);
                if (DPServerType >= 3 && DPServerType <= 4)
                {
                    DalleVexEDM cEDM = new DalleVexEDM(DPServerType, corpCode, userName, passwd);
                    Result = cEDM.EDMSendStatus(defterID, defilktar, defsontar, defterType, ref durumack);
                }

                return Result;
            }
            catch(Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "Hata (.NET)", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                return -1;
            }
        }

        /// <summary>
        /// Asks the EDM service to cancel, with the same -1 meaning as edefterbulutstatus.
        /// </summary>
        public static int edefterbulutgibcancel(string Server, string corpCode, string userName, string passwd, string defterID, string defilktar, string defsontar, string defterType, ref System.Text.StringBuilder durumack)
        {
            try
            {
                int Result = -1;
                int DPServerType = 0;
                if (Server.Trim() == "") DPServerType = 0; else DPServerType = Convert.ToInt32(Server);
                if (DPServerType >= 3 && DPServerType <= 4)
                {
                    DalleVexEDM cEDM = new DalleVexEDM(DPServerType, corpCode, userName, passwd);
                    Result = cEDM.EDMSendGIBCancel(defterID, defilktar, defsontar, defterType, ref durumack);
                }

                return Result;
            }
            catch(Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "Hata (.NET)", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                return -1;
            }
        }

        /// <summary>
        /// Downloads through EDMSendDownload into defterPath. As with the others, only 3 and 4 do
        /// anything, and -1 means an unhandled server number or an exception.
        /// </summary>
        public static int edefterbulutindir(string Server, string corpCode, string userName, string passwd, string defterID, string defterPath, string defilktar, string defsontar, string defterType, ref System.Text.StringBuilder durumack)
        {
            try
            {
                int Result = -1;
                int DPServerType = 0;
                if (Server.Trim() == "") DPServerType = 0; else DPServerType = Convert.ToInt32(Server);
                if (DPServerType >= 3 && DPServerType <= 4)
                {
                    DalleVexEDM cEDM = new DalleVexEDM(DPServerType, corpCode, userName, passwd);
                    Result = cEDM.EDMSendDownload(defterID, defterPath, defilktar, defsontar, defterType, ref durumack);
                }
                GC.Collect();
                return Result;
            }
            catch(Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "Hata (.NET)", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                return -1;
            }
        }

        /// <summary>
        /// Takes no durumack, so the only feedback is the int code and, on an exception, the
        /// message box.
        /// </summary>
        public static int edefterbulutgibtetikle(string Server, string corpCode, string userName, string passwd, string VKN_TCKN, string defilktar, string defsontar, string defterType)
        {
            try
            {
                int Result = -1;
                int DPServerType = 0;
                if (Server.Trim() == "") DPServerType = 0; else DPServerType = Convert.ToInt32(Server);
                if (DPServerType >= 3 && DPServerType <= 4)
                {
                    DalleVexEDM cEDM = new DalleVexEDM(DPServerType, corpCode, userName, passwd);
                    Result = cEDM.EDMSendGIBTrigger(VKN_TCKN, defilktar, defsontar, defterType);
                }

                GC.Collect();
                return Result;
            }
            catch(Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "Hata (.NET)", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                return -1;
            }
        }

        /// <summary>
        /// Returns the backup counter text from CheckBackupCounter. An empty string comes back both
        /// for an unhandled server number and after an exception, so callers must treat empty as no
        /// answer.
        /// </summary>
        public static string edeftersaklamakonturbilgi(string Server, string corpCode, string userName, string passwd, string VKN_TCKN)
        {
            try
            {
                string Result = "";
                int DPServerType = 0;
                if (Server.Trim() == "") DPServerType = 0; else DPServerType = Convert.ToInt32(Server);
                if (DPServerType >= 3 && DPServerType <= 4)
                {
                    DalleVexEDM cEDM = new DalleVexEDM(DPServerType, corpCode, userName, passwd);
                    Result = cEDM.CheckBackupCounter(VKN_TCKN);
                }

                GC.Collect();
                return Result;
            }
            catch(Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "Hata (.NET)", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                return "";
            }
        }

        /// <summary>
        /// Same shape as edeftersaklamakonturbilgi, but reads the cloud counter through
        /// CheckCloudCounter.
        /// </summary>
        public static string edefterbulutkonturbilgi(string Server, string corpCode, string userName, string passwd, string VKN_TCKN)
        {
            try
            {
                string Result = "";
                int DPServerType = 0;
                if (Server.Trim() == "") DPServerType = 0; else DPServerType = Convert.ToInt32(Server);
                if (DPServerType >= 3 && DPServerType <= 4)
                {
                    DalleVexEDM cEDM = new DalleVexEDM(DPServerType, corpCode, userName, passwd);
                    Result = cEDM.CheckCloudCounter(VKN_TCKN);
                }

                GC.Collect();
                return Result;
            }
            catch(Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "Hata (.NET)", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                return "";
            }
        }

        /// <summary>
        /// Same shape again, reading the inventory counter through CheckInventoryCounter; empty
        /// still means no answer.
        /// </summary>
        public static string edefterenvanterkonturbilgi(string Server, string corpCode, string userName, string passwd, string VKN_TCKN)
        {
            try
            {
                string Result = "";
                int DPServerType = 0;
                if (Server.Trim() == "") DPServerType = 0; else DPServerType = Convert.ToInt32(Server);
                if (DPServerType >= 3 && DPServerType <= 4)
                {
                    DalleVexEDM cEDM = new DalleVexEDM(DPServerType, corpCode, userName, passwd);
                    Result = cEDM.CheckInventoryCounter(VKN_TCKN);
                }

                GC.Collect();
                return Result;
            }
            catch(Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "Hata (.NET)", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                return "";
            }
        }

    }//class
}//namespace
