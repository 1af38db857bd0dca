using System;
using System.IO;
using System.Windows.Forms;
using System.Net;

namespace ClassLibrary1
{
    /// <summary>
    /// Every method below follows one shape. It turns the Server text into a number and picks a
    /// driver type by the DRIVER_TYPE range or value that number hits. It then calls one driver
    /// method and forces a garbage collection. On any exception it shows a modal error box and
    /// returns an error value. The two GIB lookups differ: they read a public web page directly.
    /// The attribute marks the class for COM export.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
      public class XMLService
   {
       #region metod tanýmlarý
        #region e-Fatura fonksiyonlarý

        //faturadurum()
        private static int faturadurum(string Server, string ServerApiKey, string Corporate, string Login,
                                       string Passw, string ProxyServer, string ProxyUser, string ProxyPassw,
                                       string UUID)

        {
            // The try covers the whole body, so every failure ends in the catch. That includes a
            // null Server (Trim throws), non-numeric Server text, a failing GetInstance and a
            // failing CheckInvoice. The catch shows the message in a blocking MessageBox and
            // returns -1.
            try
            {
                // -1 also means no driver matched. A server number outside both ranges skips both
                // branches and returns this value untouched, which is the same value the catch
                // returns.
                int Sonuc = -1;

                //Sunucu Seçimi
                int intServer = 0;
                // Empty or whitespace-only Server becomes 0 instead of throwing. Any other text
                // goes to Convert.ToInt32, which accepts surrounding spaces and a sign (" 12 "
                // gives 12, "-3" gives -3). It throws FormatException on "12a" and
                // OverflowException beyond the Int32 range, and both reach the catch.
                if (Server.Trim() == "") intServer = 0;
                else intServer = Convert.ToInt32(Server);


                // Inclusive range test on the integer values of two DRIVER_TYPE members. Every
                // enum value whose number lies between them selects ZenmeLinDP, not just the two
                // named ones, so renumbering or reordering the enum changes which server codes
                // land here.
                if (intServer >= (int)DRIVER_TYPE.DRIVER_GIB_APPLICATION && intServer <= (int)DRIVER_TYPE.DRIVER_EDM_SECMERKEZ)

                {
                    //DP
                    ZenmeLinDP OTD = ZenmeLinDP.GetInstance(intServer, ServerApiKey, Corporate, Login, Passw,
                                                          ProxyServer, ProxyUser, ProxyPassw);

                    // Sonuc takes the driver's integer as it is, with no translation or range
                    // check, so the caller sees exactly what CheckInvoice returned for this UUID.
                    Sonuc = OTD.CheckInvoice(
                    UUID);

                }

                // A separate if, not else-if, so both range tests always run. If a number
                // satisfied both, the EDM call would run second and its result would replace the
                // DP result in Sonuc.
                if (intServer >= (int)DRIVER_TYPE.DRIVER_EDM_TEST && intServer <= (int)DRIVER_TYPE.DRIVER_EDM_PK)

                {
                    //EDM
                    ZenmeLinEDM OTD = ZenmeLinEDM.GetInstance(intServer, ServerApiKey, Corporate, Login, Passw,
                                                          ProxyServer, ProxyUser, ProxyPassw);

                    // Same UUID and same result handling as the DP branch. Only the driver object
                    // differs: ZenmeLinEDM.GetInstance builds it from the same eight connection
                    // arguments.
                    Sonuc = OTD.CheckInvoice(
                    UUID);

                }
                // GC.Collect forces a blocking full collection before every successful return, so
                // each call pays that cost even for a cheap status query. The catch path skips it
                // and returns -1 as soon as the message box is closed.
                GC.Collect(); return Sonuc;
            }
            catch (Exception Hata)
            { System.Windows.Forms.MessageBox.Show(Hata.Message, "Hata (.NET)", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1); return -1; }
        }

        //faturadurumack()
        private static String faturadurumack(string Server, string ServerApiKey, string Corporate, string Login,
                                      string Passw, string ProxyServer, string ProxyUser, string ProxyPassw,
                                      string UUID)

        {
            // Text variant of the invoice status query. Server parsing and branch choice match
            // faturadurum, but the driver answers through CheckInvoiceStatus and failures surface
            // as an empty string.
            try
            {
                // An empty string comes back both when no branch matches and when the catch runs.
                // From the return value alone, a caller cannot tell an unknown server code from an
                // exception.
                String Sonuc = "";

                //Sunucu Seçimi
                int intServer = 0;
                // Blank text selects server 0. Whichever range 0 falls in, if any, decides the
                // driver; otherwise the empty default is returned.
                if (Server.Trim() == "") intServer = 0;
                else intServer = Convert.ToInt32(Server);


                // DP range, chosen by inclusive integer comparison with the enum members' values.
                if (intServer >= (int)DRIVER_TYPE.DRIVER_GIB_APPLICATION && intServer <= (int)DRIVER_TYPE.DRIVER_EDM_SECMERKEZ)

                {
                    //DP
                    ZenmeLinDP OTD = ZenmeLinDP.GetInstance(intServer, ServerApiKey, Corporate, Login, Passw,
                                                          ProxyServer, ProxyUser, ProxyPassw);

                    // The text from CheckInvoiceStatus is passed through unchanged, so an empty or
                    // null string from the driver reaches the caller as is.
                    Sonuc = OTD.CheckInvoiceStatus(
                    UUID);

                }

                // Checked after the DP branch, so a number inside both ranges would end with the
                // EDM text.
                if (intServer >= (int)DRIVER_TYPE.DRIVER_EDM_TEST && intServer <= (int)DRIVER_TYPE.DRIVER_EDM_PK)

                {
                    //EDM
                    ZenmeLinEDM OTD = ZenmeLinEDM.GetInstance(intServer, ServerApiKey, Corporate, Login, Passw,
                                                          ProxyServer, ProxyUser, ProxyPassw);

                    // The EDM driver receives the same single UUID argument as the DP driver.
                    Sonuc = OTD.CheckInvoiceStatus(
                    UUID);

                }
                // A collection is forced before the text is returned. An exception anywhere above
                // instead returns an empty string after the error dialog.
                GC.Collect(); return Sonuc;
            }
            catch (Exception Hata)
            { System.Windows.Forms.MessageBox.Show(Hata.Message, "Hata (.NET)", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1); return ""; }
        }

        //faturagtbdurumack()
        private static String faturagtbdurumack(string Server, string ServerApiKey, string Corporate, string Login,
                                      string Passw, string ProxyServer, string ProxyUser, string ProxyPassw,
                                      string UUID)
        {
            // Status query through CheckGTBInvoiceStatus for one UUID. The body matches
            // faturadurumack and differs only in the driver method called.
            try
            {
                // The empty default doubles as the unmatched-server and error result.
                String Sonuc = "";

                //Sunucu Seçimi
                int intServer = 0;
                // The same Server parsing runs in every method of this class, so one malformed
                // configuration value makes every call fail through the catch.
                if (Server.Trim() == "") intServer = 0;
                else intServer = Convert.ToInt32(Server);


                // The DP branch gets ZenmeLinDP from GetInstance with all eight connection values,
                // including the proxy triple.
                if (intServer >= (int)DRIVER_TYPE.DRIVER_GIB_APPLICATION && intServer <= (int)DRIVER_TYPE.DRIVER_EDM_SECMERKEZ)

                {
                    //DP
                    ZenmeLinDP OTD = ZenmeLinDP.GetInstance(intServer, ServerApiKey, Corporate, Login, Passw,
                                                          ProxyServer, ProxyUser, ProxyPassw);

                    // The returned text is handed back without inspection.
                    Sonuc = OTD.CheckGTBInvoiceStatus(
                    UUID);

                }

                // EDM range test; it runs even when the DP branch already ran.
                if (intServer >= (int)DRIVER_TYPE.DRIVER_EDM_TEST && intServer <= (int)DRIVER_TYPE.DRIVER_EDM_PK)

                {
                    //EDM
                    ZenmeLinEDM OTD = ZenmeLinEDM.GetInstance(intServer, ServerApiKey, Corporate, Login, Passw,
                                                          ProxyServer, ProxyUser, ProxyPassw);

                    // The EDM driver's GTB status text replaces Sonuc.
                    Sonuc = OTD.CheckGTBInvoiceStatus(
                    UUID);

                }
                // Forced collection, then return; the catch path returns an empty string instead.
                GC.Collect(); return Sonuc;
            }
            catch (Exception Hata)
            { System.Windows.Forms.MessageBox.Show(Hata.Message, "Hata (.NET)", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1); return ""; }
        }

        //faturagonder()
private static int faturagonder(string Server, string ServerApiKey, string Corporate, string Login,
                                       string Passw, string ProxyServer, string ProxyUser, string ProxyPassw,
                                       string PostBox,
                                       string XMLFileName)

        {
            // Sends one invoice file through the driver chosen by Server. The PostBox argument is
            // translated into the driver's post-box property before the send.
            try
            {
                // -1 stays the result when Server matches neither range, the same value as a
                // thrown exception.
                int Sonuc = -1;

                //Sunucu Seçimi
                int intServer = 0;
                // A null PostBox is only reached after this parse, so a bad Server fails first and
                // hides a bad PostBox.
                if (Server.Trim() == "") intServer = 0;
                else intServer = Convert.ToInt32(Server);


                // DP range selects ZenmeLinDP and its DPPostBox property.
                if (intServer >= (int)DRIVER_TYPE.DRIVER_GIB_APPLICATION && intServer <= (int)DRIVER_TYPE.DRIVER_EDM_SECMERKEZ)

                {
                    //DP
                    ZenmeLinDP OTD = ZenmeLinDP.GetInstance(intServer, ServerApiKey, Corporate, Login, Passw,
                                                          ProxyServer, ProxyUser, ProxyPassw);

                    // "DEFAULTPK" in any letter case (ToUpper turns "defaultPk" into "DEFAULTPK";
                    // the word has no i, so a Turkish culture gives the same result) clears
                    // DPPostBox to an empty string. Any other value, including an empty one, is
                    // copied as given. A null PostBox throws here and the method returns -1
                    // through the catch.
                    if (PostBox.ToUpper() == "DEFAULTPK") OTD.DPPostBox = String.Empty; else OTD.DPPostBox = PostBox;

                    // The send happens after the post-box assignment on the same OTD object and
                    // returns the driver's integer result.
                    Sonuc = OTD.SendInvoice(
                    XMLFileName);

                }
                // The EDM branch repeats the mapping but writes EDMPostBox instead of DPPostBox.
                if (intServer >= (int)DRIVER_TYPE.DRIVER_EDM_TEST && intServer <= (int)DRIVER_TYPE.DRIVER_EDM_PK)

                {
                    //EDM
                    ZenmeLinEDM OTD = ZenmeLinEDM.GetInstance(intServer, ServerApiKey, Corporate, Login, Passw,
                                                          ProxyServer, ProxyUser, ProxyPassw);

                    // Same DEFAULTPK rule as the DP branch; for example, "Defaultpk" sends with an
                    // empty EDMPostBox.
                    if (PostBox.ToUpper() == "DEFAULTPK") OTD.EDMPostBox = String.Empty; else OTD.EDMPostBox = PostBox;

                    // The XML file name is passed as given, with no existence check before the
                    // driver call.
                    Sonuc = OTD.SendInvoice(
                    XMLFileName);

                }
                // Forced collection, then the driver's result, or -1 if no branch ran.
                GC.Collect(); return Sonuc;
            }
            catch (Exception Hata)
            { System.Windows.Forms.MessageBox.Show(Hata.Message, "Hata (.NET)", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1); return -1; }
        }

        //faturakabul()
        private static int faturakabul(string Server, string ServerApiKey, string Corporate, string Login,
                                       string Passw, string ProxyServer, string ProxyUser, string ProxyPassw,
                                       string UUID)

        {
            // Accepts one invoice by UUID through the selected driver and returns its integer
            // result, or -1.
            try
            {
                // Default for a server number in no range.
                int Sonuc = -1;

                //Sunucu Seçimi
                int intServer = 0;
                // " 3 " parses as 3, while "3.0" throws FormatException and returns -1 after the
                // dialog.
                if (Server.Trim() == "") intServer = 0;
                else intServer = Convert.ToInt32(Server);


                // DP range: ZenmeLinDP handles the acceptance.
                if (intServer >= (int)DRIVER_TYPE.DRIVER_GIB_APPLICATION && intServer <= (int)DRIVER_TYPE.DRIVER_EDM_SECMERKEZ)

                {
                    //DP
                    ZenmeLinDP OTD = ZenmeLinDP.GetInstance(intServer, ServerApiKey, Corporate, Login, Passw,
                                                          ProxyServer, ProxyUser, ProxyPassw);

                    // AcceptInvoice takes only the UUID; no note or reason is passed.
                    Sonuc = OTD.AcceptInvoice(
                    UUID);

                }

                // EDM range test, evaluated independently of the DP test above it.
                if (intServer >= (int)DRIVER_TYPE.DRIVER_EDM_TEST && intServer <= (int)DRIVER_TYPE.DRIVER_EDM_PK)

                {
                    //EDM
                    ZenmeLinEDM OTD = ZenmeLinEDM.GetInstance(intServer, ServerApiKey, Corporate, Login, Passw,
                                                          ProxyServer, ProxyUser, ProxyPassw);

                    // Same single-argument acceptance on the EDM driver.
                    Sonuc = OTD.AcceptInvoice(
                    UUID);

                }
                // The driver's integer is returned after the forced collection.
                GC.Collect(); return Sonuc;
            }
            catch (Exception Hata)
            { System.Windows.Forms.MessageBox.Show(Hata.Message, "Hata (.NET)", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1); return -1; }
        }

        //faturared()
        private static int faturared(string Server, string ServerApiKey, string Corporate, string Login,
                                      string Passw, string ProxyServer, string ProxyUser, string ProxyPassw,
                                      string UUID,
                                      string RedMesaj)
        {
            // Rejects one invoice by UUID, forwarding the rejection text RedMesaj unchanged to
            // whichever driver is chosen.
            try
            {
                // -1 covers both no matching server and an exception.
                int Sonuc = -1;

                //Sunucu Seçimi
                int intServer = 0;
                // A Server beyond Int32 range, such as "99999999999", throws OverflowException and
                // leads to the catch.
                if (Server.Trim() == "") intServer = 0;
                else intServer = Convert.ToInt32(Server);


                // The DP branch passes both the UUID and the message text.
                if (intServer >= (int)DRIVER_TYPE.DRIVER_GIB_APPLICATION && intServer <= (int)DRIVER_TYPE.DRIVER_EDM_SECMERKEZ)

                {
                    //DP
                    ZenmeLinDP OTD = ZenmeLinDP.GetInstance(intServer, ServerApiKey, Corporate, Login, Passw,
                                                          ProxyServer, ProxyUser, ProxyPassw);

                    // RedMesaj goes to the driver as is; no trimming or length check happens here.
                    Sonuc = OTD.RejectInvoice(
                    UUID, RedMesaj);

                }

                // The EDM branch receives the same two arguments.
                if (intServer >= (int)DRIVER_TYPE.DRIVER_EDM_TEST && intServer <= (int)DRIVER_TYPE.DRIVER_EDM_PK)

                {
                    //EDM
                    ZenmeLinEDM OTD = ZenmeLinEDM.GetInstance(intServer, ServerApiKey, Corporate, Login, Passw,
                                                          ProxyServer, ProxyUser, ProxyPassw);

                    // The EDM result overwrites Sonuc.
                    Sonuc = OTD.RejectInvoice(
                    UUID, RedMesaj);

                }
                // Collection, then return.
                GC.Collect(); return Sonuc;
            }
            catch (Exception Hata)
            { System.Windows.Forms.MessageBox.Show(Hata.Message, "Hata (.NET)", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1); return -1; }
        }

        //faturaisaretle()
       private static int faturaisaretle(string Server, string ServerApiKey, string Corporate, string Login,
                                       string Passw, string ProxyServer, string ProxyUser, string ProxyPassw,
                                       string UUID,
                                       string Direction)

        {
            // Marks one invoice through the driver. The DP and EDM drivers take different argument
            // lists for MarkInvoice.
            try
            {
                // Returned unchanged when neither branch applies.
                int Sonuc = -1;

                //Sunucu Seçimi
                int intServer = 0;
                // A blank Server gives 0, which then has to fall in one of the ranges for any mark
                // to happen.
                if (Server.Trim() == "") intServer = 0;
                else intServer = Convert.ToInt32(Server);


                // The DP range goes to ZenmeLinDP.
                if (intServer >= (int)DRIVER_TYPE.DRIVER_GIB_APPLICATION && intServer <= (int)DRIVER_TYPE.DRIVER_EDM_SECMERKEZ)

                {
                    //DP
                    ZenmeLinDP OTD = ZenmeLinDP.GetInstance(intServer, ServerApiKey, Corporate, Login, Passw,
                                                          ProxyServer, ProxyUser, ProxyPassw);

                    // The DP call receives only the UUID; Direction is not part of this call.
                    Sonuc = OTD.MarkInvoice(
                    UUID);

                }

                // The EDM range goes to ZenmeLinEDM, whose MarkInvoice also takes the Direction
                // text.
                if (intServer >= (int)DRIVER_TYPE.DRIVER_EDM_TEST && intServer <= (int)DRIVER_TYPE.DRIVER_EDM_PK)

                {
                    //EDM
                    ZenmeLinEDM OTD = ZenmeLinEDM.GetInstance(intServer, ServerApiKey, Corporate, Login, Passw,
                                                          ProxyServer, ProxyUser, ProxyPassw);

                    // Direction is forwarded exactly as supplied by the caller.
                    Sonuc = OTD.MarkInvoice(
                    UUID, Direction);

                }
                // Returns the driver's integer after the forced collection.
                GC.Collect(); return Sonuc;
            }
            catch (Exception Hata)
            { System.Windows.Forms.MessageBox.Show(Hata.Message, "Hata (.NET)", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1); return -1; }
        }

        //faturalistedosya()
        private static int faturalistedosya(string Server, string ServerApiKey, string Corporate, string Login,
                                       string Passw, string ProxyServer, string ProxyUser, string ProxyPassw,
                                       string XMLListFile, string IlkTarih, string SonTarih, int OkunduFlag)

        {
            // Writes an invoice list into the file named by XMLListFile. The date window and read
            // flag reach only the EDM driver.
            try
            {
                // -1 if the server number fits neither range.
                int Sonuc = -1;

                //Sunucu Seçimi
                int intServer = 0;
                // Same parse as everywhere else in the class, so a bad Server stops here before
                // any file work.
                if (Server.Trim() == "") intServer = 0;
                else intServer = Convert.ToInt32(Server);


                // DP range selects ZenmeLinDP.
                if (intServer >= (int)DRIVER_TYPE.DRIVER_GIB_APPLICATION && intServer <= (int)DRIVER_TYPE.DRIVER_EDM_SECMERKEZ)

                {
                    //DP
                    ZenmeLinDP OTD = ZenmeLinDP.GetInstance(intServer, ServerApiKey, Corporate, Login, Passw,
                                                          ProxyServer, ProxyUser, ProxyPassw);

                    // The DP list call takes only the target file; IlkTarih, SonTarih and
                    // OkunduFlag are not passed to it.
                    Sonuc = OTD.GetInvoiceListFile(
                    XMLListFile);

                }

                // EDM range selects ZenmeLinEDM.
                if (intServer >= (int)DRIVER_TYPE.DRIVER_EDM_TEST && intServer <= (int)DRIVER_TYPE.DRIVER_EDM_PK)

                {
                    //EDM
                    ZenmeLinEDM OTD = ZenmeLinEDM.GetInstance(intServer, ServerApiKey, Corporate, Login, Passw,
                                                          ProxyServer, ProxyUser, ProxyPassw);

                    // The EDM list call gets the file plus the two date strings and the integer
                    // flag, all passed as given.
                    Sonuc = OTD.GetInvoiceListFile(
                    XMLListFile, IlkTarih, SonTarih, OkunduFlag);

                }
                // Returns the driver's count or status integer after the collection.
                GC.Collect(); return Sonuc;
            }
            catch (Exception Hata)
            { System.Windows.Forms.MessageBox.Show(Hata.Message, "Hata (.NET)", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1); return -1; }
        }

        //faturaoku()
       private static int faturaoku(string Server, string ServerApiKey, string Corporate, string Login,
                                       string Passw, string ProxyServer, string ProxyUser, string ProxyPassw,
                                       string UUID,
                                       string XMLFilePath,
                                       string Direction)

        {
            // Fetches one invoice by UUID into XMLFilePath. Direction is added only for the EDM
            // driver.
            try
            {
                // Default when no branch matches.
                int Sonuc = -1;

                //Sunucu Seçimi
                int intServer = 0;
                // Blank means 0, as in every method here.
                if (Server.Trim() == "") intServer = 0;
                else intServer = Convert.ToInt32(Server);


                // DP range: ZenmeLinDP.GetInvoice.
                if (intServer >= (int)DRIVER_TYPE.DRIVER_GIB_APPLICATION && intServer <= (int)DRIVER_TYPE.DRIVER_EDM_SECMERKEZ)

                {
                    //DP
                    ZenmeLinDP OTD = ZenmeLinDP.GetInstance(intServer, ServerApiKey, Corporate, Login, Passw,
                                                          ProxyServer, ProxyUser, ProxyPassw);

                    // The DP driver receives the UUID and the output path.
                    Sonuc = OTD.GetInvoice(
                    UUID, XMLFilePath);

                }

                // EDM range: ZenmeLinEDM.GetInvoice.
                if (intServer >= (int)DRIVER_TYPE.DRIVER_EDM_TEST && intServer <= (int)DRIVER_TYPE.DRIVER_EDM_PK)

                {
                    //EDM
                    ZenmeLinEDM OTD = ZenmeLinEDM.GetInstance(intServer, ServerApiKey, Corporate, Login, Passw,
                                                          ProxyServer, ProxyUser, ProxyPassw);

                    // The EDM driver also receives Direction after the path.
                    Sonuc = OTD.GetInvoice(
                    UUID, XMLFilePath, Direction);

                }
                // Forced collection before returning the driver's result.
                GC.Collect(); return Sonuc;
            }
            catch (Exception Hata)
            { System.Windows.Forms.MessageBox.Show(Hata.Message, "Hata (.NET)", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1); return -1; }
        }

        //faturadurumtarih()
        private static String faturadurumtarih(string Server, string ServerApiKey, string Corporate, string Login,
                              string Passw, string ProxyServer, string ProxyUser, string ProxyPassw,
                              string UUID)

        {
            // Returns the sending date of one invoice as text, produced by the driver's
            // CheckInvoiceSendingDate.
            try
            {
                // An empty string is both the no-branch result and the error result.
                String Sonuc = "";

                //Sunucu Seçimi
                int intServer = 0;
                // Parsing happens before any driver is created, so a parse error never reaches
                // GetInstance.
                if (Server.Trim() == "") intServer = 0;
                else intServer = Convert.ToInt32(Server);


                // DP range uses ZenmeLinDP.
                if (intServer >= (int)DRIVER_TYPE.DRIVER_GIB_APPLICATION && intServer <= (int)DRIVER_TYPE.DRIVER_EDM_SECMERKEZ)

                {
                    //DP
                    ZenmeLinDP OTD = ZenmeLinDP.GetInstance(intServer, ServerApiKey, Corporate, Login, Passw,
                                                          ProxyServer, ProxyUser, ProxyPassw);

                    // The date text is returned without any parsing or format check here.
                    Sonuc = OTD.CheckInvoiceSendingDate(
                    UUID);

                }

                // EDM range uses ZenmeLinEDM.
                if (intServer >= (int)DRIVER_TYPE.DRIVER_EDM_TEST && intServer <= (int)DRIVER_TYPE.DRIVER_EDM_PK)

                {
                    //EDM
                    ZenmeLinEDM OTD = ZenmeLinEDM.GetInstance(intServer, ServerApiKey, Corporate, Login, Passw,
                                                          ProxyServer, ProxyUser, ProxyPassw);

                    // The EDM driver's text replaces Sonuc.
                    Sonuc = OTD.CheckInvoiceSendingDate(
                    UUID);

                }
                // Collection, then the text.
                GC.Collect(); return Sonuc;
            }
            catch (Exception Hata)
            { System.Windows.Forms.MessageBox.Show(Hata.Message, "Hata (.NET)", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1); return ""; }
        }


        //efaturacarikontrol()
        private static int efaturacarikontrol(string Server, string ServerApiKey, string Corporate, string Login,
                                       string Passw, string ProxyServer, string ProxyUser, string ProxyPassw,
                                       string VKN_TCKN, string Islem_Tarih)

        {
            // Checks a tax or identity number on a transaction date through up to three drivers:
            // the DP range, the EDM range, and one exact DRIVER_ISBANK value.
            try
            {
                // -1 if the number is in neither range and is not DRIVER_ISBANK.
                int Sonuc = -1;

                //Sunucu Seçimi
                int intServer = 0;
                // Shared Server parsing: blank gives 0, anything else must be an integer string.
                if (Server.Trim() == "") intServer = 0;
                else intServer = Convert.ToInt32(Server);


                // DP range: ZenmeLinDP.CheckCustomer.
                if (intServer >= (int)DRIVER_TYPE.DRIVER_GIB_APPLICATION && intServer <= (int)DRIVER_TYPE.DRIVER_EDM_SECMERKEZ)

                {
                    //DP
                    ZenmeLinDP OTD = ZenmeLinDP.GetInstance(intServer, ServerApiKey, Corporate, Login, Passw,
                                                          ProxyServer, ProxyUser, ProxyPassw);

                    // Both VKN_TCKN and Islem_Tarih are passed as raw strings.
                    Sonuc = OTD.CheckCustomer(
                    VKN_TCKN, Islem_Tarih);

                }

                // EDM range: ZenmeLinEDM.CheckCustomer.
                if (intServer >= (int)DRIVER_TYPE.DRIVER_EDM_TEST && intServer <= (int)DRIVER_TYPE.DRIVER_EDM_PK)

                {
                    //EDM
                    ZenmeLinEDM OTD = ZenmeLinEDM.GetInstance(intServer, ServerApiKey, Corporate, Login, Passw,
                                                          ProxyServer, ProxyUser, ProxyPassw);

                    // Same two arguments to the EDM driver.
                    Sonuc = OTD.CheckCustomer(
                    VKN_TCKN, Islem_Tarih);

                }

                // Exact equality with DRIVER_ISBANK, not a range. It is a third independent if, so
                // it runs after the other two, and its result would win if the value also lay in a
                // range.
                if (intServer == (int)DRIVER_TYPE.DRIVER_ISBANK)
                {
                    //EIFAT
                    CyraRaEIFatEDM OTD = CyraRaEIFatEDM.GetInstance(intServer, ServerApiKey, Corporate, Login, Passw,
                                                          ProxyServer, ProxyUser, ProxyPassw);

                    // CyraRaEIFatEDM receives the same two arguments as the other drivers.
                    Sonuc = OTD.CheckCustomer(
                    VKN_TCKN, Islem_Tarih);

                }

                // Forced collection, then the last assigned result.
                GC.Collect(); return Sonuc;
            }
            catch (Exception Hata)
            { System.Windows.Forms.MessageBox.Show(Hata.Message, "Hata (.NET)", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1); return -1; }
        }

        //efaturacaribilgi()
        private static String efaturacaribilgi(string Server, string ServerApiKey, string Corporate, string Login,
                                      string Passw, string ProxyServer, string ProxyUser, string ProxyPassw,
                                      string VKN_TCKN)

        {
            // Returns alias text for a tax or identity number through one of three drivers.
            try
            {
                // An empty string for no match and for errors alike.
                String Sonuc = "";

                //Sunucu Seçimi
                int intServer = 0;
                // Blank maps to 0 before the driver choice.
                if (Server.Trim() == "") intServer = 0;
                else intServer = Convert.ToInt32(Server);


                // DP range: ZenmeLinDP.CheckCustomerAlias.
                if (intServer >= (int)DRIVER_TYPE.DRIVER_GIB_APPLICATION && intServer <= (int)DRIVER_TYPE.DRIVER_EDM_SECMERKEZ)

                {
                    //DP
                    ZenmeLinDP OTD = ZenmeLinDP.GetInstance(intServer, ServerApiKey, Corporate, Login, Passw,
                                                          ProxyServer, ProxyUser, ProxyPassw);

                    // The alias text is returned as the driver gives it.
                    Sonuc = OTD.CheckCustomerAlias(
                    VKN_TCKN);
                }

                // EDM range: ZenmeLinEDM.CheckCustomerAlias.
                if (intServer >= (int)DRIVER_TYPE.DRIVER_EDM_TEST && intServer <= (int)DRIVER_TYPE.DRIVER_EDM_PK)

                {
                    //EDM
                    ZenmeLinEDM OTD = ZenmeLinEDM.GetInstance(intServer, ServerApiKey, Corporate, Login, Passw,
                                                          ProxyServer, ProxyUser, ProxyPassw);

                    // The EDM result overwrites any earlier value.
                    Sonuc = OTD.CheckCustomerAlias(
                    VKN_TCKN);
                }

                // DRIVER_ISBANK gets its own branch here too, through CyraRaEIFatEDM.
                if (intServer == (int)DRIVER_TYPE.DRIVER_ISBANK)
                {
                    //EIFAT
                    CyraRaEIFatEDM OTD = CyraRaEIFatEDM.GetInstance(intServer, ServerApiKey, Corporate, Login, Passw,
                                                          ProxyServer, ProxyUser, ProxyPassw);

                    // The third driver takes the same single number argument.
                    Sonuc = OTD.CheckCustomerAlias(
                    VKN_TCKN);

                }

                // Collection before returning the text.
                GC.Collect(); return Sonuc;
            }
            catch (Exception Hata)
            { System.Windows.Forms.MessageBox.Show(Hata.Message, "Hata (.NET)", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1); return ""; }
        }

        //efaturacaritarih()
        private static String efaturacaritarih(string Server, string ServerApiKey, string Corporate, string Login,
                                      string Passw, string ProxyServer, string ProxyUser, string ProxyPassw,
                                      string VKN_TCKN)

        {
            // Returns date text for a tax or identity number through one of the three driver
            // choices.
            try
            {
                // Empty default for the unmatched and error cases.
                String Sonuc = "";

                //Sunucu Seçimi
                int intServer = 0;
                // Conversion errors end in the catch, which returns an empty string.
                if (Server.Trim() == "") intServer = 0;
                else intServer = Convert.ToInt32(Server);


                // DP range: ZenmeLinDP.CheckCustomerDate.
                if (intServer >= (int)DRIVER_TYPE.DRIVER_GIB_APPLICATION && intServer <= (int)DRIVER_TYPE.DRIVER_EDM_SECMERKEZ)

                {
                    //DP
                    ZenmeLinDP OTD = ZenmeLinDP.GetInstance(intServer, ServerApiKey, Corporate, Login, Passw,
                                                          ProxyServer, ProxyUser, ProxyPassw);

                    // The text is passed back unparsed.
                    Sonuc = OTD.CheckCustomerDate(
                    VKN_TCKN);

                }

                // EDM range: ZenmeLinEDM.CheckCustomerDate.
                if (intServer >= (int)DRIVER_TYPE.DRIVER_EDM_TEST && intServer <= (int)DRIVER_TYPE.DRIVER_EDM_PK)

                {
                    //EDM
                    ZenmeLinEDM OTD = ZenmeLinEDM.GetInstance(intServer, ServerApiKey, Corporate, Login, Passw,
                                                          ProxyServer, ProxyUser, ProxyPassw);

                    // Same single argument.
                    Sonuc = OTD.CheckCustomerDate(
                    VKN_TCKN);

                }

                // Exact DRIVER_ISBANK value: CyraRaEIFatEDM.CheckCustomerDate.
                if (intServer == (int)DRIVER_TYPE.DRIVER_ISBANK)
                {
                    //EIFAT
                    CyraRaEIFatEDM OTD = CyraRaEIFatEDM.GetInstance(intServer, ServerApiKey, Corporate, Login, Passw,
                                                          ProxyServer, ProxyUser, ProxyPassw);

                    // The result from this driver replaces Sonuc.
                    Sonuc = OTD.CheckCustomerDate(
                    VKN_TCKN);

                }

                // Collection, then the text.
                GC.Collect(); return Sonuc;
            }
            catch (Exception Hata)
            { System.Windows.Forms.MessageBox.Show(Hata.Message, "Hata (.NET)", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1); return ""; }
        }



        #endregion


       #region e-Arþiv fonksiyonlarý

        //arsivfaturagonder()
private static int arsivfaturagonder(string Server, string ServerApiKey, string Corporate, string Login,
                                       string Passw, string ProxyServer, string ProxyUser, string ProxyPassw,
                                       string PostBox,
                                       string XMLFileName)

        {
            // Sends an archive invoice file through the DP or EDM driver. The post-box value
            // reaches only the EDM driver, and unlike faturagonder it is not translated.
            try
            {
                // -1 when no branch applies.
                int Sonuc = -1;

                //Sunucu Seçimi
                int intServer = 0;
                // Same Server parsing.
                if (Server.Trim() == "") intServer = 0;
                else intServer = Convert.ToInt32(Server);


                // DP range: ZenmeLinDP.SendArcInvoice, with no post-box assignment beforehand.
                if (intServer >= (int)DRIVER_TYPE.DRIVER_GIB_APPLICATION && intServer <= (int)DRIVER_TYPE.DRIVER_EDM_SECMERKEZ)

                {
                    //DP
                    ZenmeLinDP OTD = ZenmeLinDP.GetInstance(intServer, ServerApiKey, Corporate, Login, Passw,
                                                          ProxyServer, ProxyUser, ProxyPassw);

                    // The file name is passed straight to the driver.
                    Sonuc = OTD.SendArcInvoice(
                    XMLFileName);

                }
                // EDM range: ZenmeLinEDM.
                if (intServer >= (int)DRIVER_TYPE.DRIVER_EDM_TEST && intServer <= (int)DRIVER_TYPE.DRIVER_EDM_PK)

                {
                    //EDM
                    ZenmeLinEDM OTD = ZenmeLinEDM.GetInstance(intServer, ServerApiKey, Corporate, Login, Passw,
                                                          ProxyServer, ProxyUser, ProxyPassw);

                    // PostBox is copied as given, so "DEFAULTPK" reaches the driver literally here
                    // instead of becoming an empty string.
                    OTD.EDMPostBox = PostBox;

                    // The send runs after the post-box assignment.
                    Sonuc = OTD.SendArcInvoice(
                    XMLFileName);

                }
                // Collection, then the driver's integer.
                GC.Collect(); return Sonuc;
            }
            catch (Exception Hata)
            { System.Windows.Forms.MessageBox.Show(Hata.Message, "Hata (.NET)", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1); return -1; }
        }

        //arsivifaturagonder()
        private static String arsivifaturagonder(string Server, string ServerApiKey, string Corporate, string Login,
                                      string Passw, string ProxyServer, string ProxyUser, string ProxyPassw,
                                      string PostBox,
                                      string XMLFileName)

        {
            // Sends an archive invoice file only through the DRIVER_ISBANK driver and returns the
            // driver's text result.
            try
            {
                // The default is the text "-1", and the catch returns the same text. Every server
                // number other than DRIVER_ISBANK therefore yields "-1" without any call.
                String Sonuc = "-1";

                //Sunucu Seçimi
                int intServer = 0;
                // Parsing comes before the single equality test below.
                if (Server.Trim() == "") intServer = 0;
                else intServer = Convert.ToInt32(Server);


                // Only one exact value is accepted; neither range is checked in this method.
                if (intServer == (int)DRIVER_TYPE.DRIVER_ISBANK)
                {
                    //EIFAT
                    CyraRaEIFatEDM OTD = CyraRaEIFatEDM.GetInstance(intServer, ServerApiKey, Corporate, Login, Passw,
                                                          ProxyServer, ProxyUser, ProxyPassw);

                    // PostBox is assigned unchanged to EDMPostBox on CyraRaEIFatEDM, with no
                    // DEFAULTPK mapping.
                    OTD.EDMPostBox = PostBox;

                    // The driver's string result is returned as is.
                    Sonuc = OTD.SendArcInvoice(
                    XMLFileName);

                }
                // Collection, then the text.
                GC.Collect(); return Sonuc;
            }
            catch (Exception Hata)
            { System.Windows.Forms.MessageBox.Show(Hata.Message, "Hata (.NET)", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1); return "-1"; }
        }

        //arsivifaturaonayla()
        private static int arsivifaturaonayla(string Server, string ServerApiKey, string Corporate, string Login,
                                       string Passw, string ProxyServer, string ProxyUser, string ProxyPassw,
                                       string UUID,
                                       string OperationCode, string SMSCode)

        {
            // Completes an archive invoice with an operation code and an SMS code through the
            // DRIVER_ISBANK driver only.
            try
            {
                // -1 for every other server number and for exceptions.
                int Sonuc = -1;

                //Sunucu Seçimi
                int intServer = 0;
                // A blank Server becomes 0, which only works here if 0 equals DRIVER_ISBANK.
                if (Server.Trim() == "") intServer = 0;
                else intServer = Convert.ToInt32(Server);


                // Exact match on DRIVER_ISBANK.
                if (intServer == (int)DRIVER_TYPE.DRIVER_ISBANK)
                {
                    //EIFAT
                    CyraRaEIFatEDM OTD = CyraRaEIFatEDM.GetInstance(intServer, ServerApiKey, Corporate, Login, Passw,
                                                          ProxyServer, ProxyUser, ProxyPassw);

                    // UUID, OperationCode and SMSCode are passed in that order, untouched.
                    Sonuc = OTD.SendArcInvoiceWithServerSign(
                    UUID, OperationCode, SMSCode);

                }
                // Collection, then the driver's integer.
                GC.Collect(); return Sonuc;
            }
            catch (Exception Hata)
            { System.Windows.Forms.MessageBox.Show(Hata.Message, "Hata (.NET)", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1); return -1; }
        }

        //arsivfaturasil()
        private static int arsivfaturasil(string Server, string ServerApiKey, string Corporate, string Login,
                                       string Passw, string ProxyServer, string ProxyUser, string ProxyPassw,
                                       string UUID,
                                       string Toplam)

        {
            // Cancels an archive invoice through one of three drivers. Only the DP driver receives
            // the Toplam amount text.
            try
            {
                // -1 if no branch runs.
                int Sonuc = -1;

                //Sunucu Seçimi
                int intServer = 0;
                // The usual parse; an exception means the -1 path after the dialog.
                if (Server.Trim() == "") intServer = 0;
                else intServer = Convert.ToInt32(Server);


                // DP range: ZenmeLinDP.CancelArcInvoice.
                if (intServer >= (int)DRIVER_TYPE.DRIVER_GIB_APPLICATION && intServer <= (int)DRIVER_TYPE.DRIVER_EDM_SECMERKEZ)

                {
                    //DP
                    ZenmeLinDP OTD = ZenmeLinDP.GetInstance(intServer, ServerApiKey, Corporate, Login, Passw,
                                                          ProxyServer, ProxyUser, ProxyPassw);

                    // The DP call takes both UUID and Toplam.
                    Sonuc = OTD.CancelArcInvoice(
                    UUID, Toplam);

                }
                // EDM range: ZenmeLinEDM.CancelArcInvoice.
                if (intServer >= (int)DRIVER_TYPE.DRIVER_EDM_TEST && intServer <= (int)DRIVER_TYPE.DRIVER_EDM_PK)

                {
                    //EDM
                    ZenmeLinEDM OTD = ZenmeLinEDM.GetInstance(intServer, ServerApiKey, Corporate, Login, Passw,
                                                          ProxyServer, ProxyUser, ProxyPassw);

                    // The EDM call takes the UUID alone.
                    Sonuc = OTD.CancelArcInvoice(
                    UUID);

                }

                // Exact DRIVER_ISBANK: CyraRaEIFatEDM.
                if (intServer == (int)DRIVER_TYPE.DRIVER_ISBANK)
                {
                    //EIFAT
                    CyraRaEIFatEDM OTD = CyraRaEIFatEDM.GetInstance(intServer, ServerApiKey, Corporate, Login, Passw,
                                                          ProxyServer, ProxyUser, ProxyPassw);

                    // The UUID alone, as for EDM.
                    Sonuc = OTD.CancelArcInvoice(
                    UUID);

                }
                // Collection, then the last assigned result.
                GC.Collect(); return Sonuc;
            }
            catch (Exception Hata)
            { System.Windows.Forms.MessageBox.Show(Hata.Message, "Hata (.NET)", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1); return -1; }
        }

        //arsivfaturaiptal()
        private static int arsivfaturaiptal(string Server, string ServerApiKey, string Corporate, string Login,
                                       string Passw, string ProxyServer, string ProxyUser, string ProxyPassw,
                                       string UUID)

        {
            // Deletes an archive invoice by UUID through one of three drivers.
            try
            {
                // -1 is the no-match and error value.
                int Sonuc = -1;

                //Sunucu Seçimi
                int intServer = 0;
                // Same Server handling.
                if (Server.Trim() == "") intServer = 0;
                else intServer = Convert.ToInt32(Server);


                // DP range: ZenmeLinDP.DeleteArcInvoice.
                if (intServer >= (int)DRIVER_TYPE.DRIVER_GIB_APPLICATION && intServer <= (int)DRIVER_TYPE.DRIVER_EDM_SECMERKEZ)

                {
                    //DP
                    ZenmeLinDP OTD = ZenmeLinDP.GetInstance(intServer, ServerApiKey, Corporate, Login, Passw,
                                                          ProxyServer, ProxyUser, ProxyPassw);

                    // Single UUID argument.
                    Sonuc = OTD.DeleteArcInvoice(
                    UUID);

                }
                // EDM range: ZenmeLinEDM.DeleteArcInvoice.
                if (intServer >= (int)DRIVER_TYPE.DRIVER_EDM_TEST && intServer <= (int)DRIVER_TYPE.DRIVER_EDM_PK)

                {
                    //EDM
                    ZenmeLinEDM OTD = ZenmeLinEDM.GetInstance(intServer, ServerApiKey, Corporate, Login, Passw,
                                                          ProxyServer, ProxyUser, ProxyPassw);

                    // Single UUID argument.
                    Sonuc = OTD.DeleteArcInvoice(
                    UUID);

                }

                // Exact DRIVER_ISBANK: CyraRaEIFatEDM.DeleteArcInvoice.
                if (intServer == (int)DRIVER_TYPE.DRIVER_ISBANK)
                {
                    //EIFAT
                    CyraRaEIFatEDM OTD = CyraRaEIFatEDM.GetInstance(intServer, ServerApiKey, Corporate, Login, Passw,
                                                          ProxyServer, ProxyUser, ProxyPassw);

                    // Its result overwrites Sonuc.
                    Sonuc = OTD.DeleteArcInvoice(
                    UUID);


                }
                // Collection, then return.
                GC.Collect(); return Sonuc;
            }
            catch (Exception Hata)
            { System.Windows.Forms.MessageBox.Show(Hata.Message, "Hata (.NET)", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1); return -1; }
        }

        //arsivfaturadurum()
        private static int arsivfaturadurum(string Server, string ServerApiKey, string Corporate, string Login,
                                       string Passw, string ProxyServer, string ProxyUser, string ProxyPassw,
                                       string UUID)

        {
            // Integer status of an archive invoice by UUID through one of three drivers.
            try
            {
                // -1 when no driver is selected.
                int Sonuc = -1;

                //Sunucu Seçimi
                int intServer = 0;
                // Same parse rule.
                if (Server.Trim() == "") intServer = 0;
                else intServer = Convert.ToInt32(Server);


                // DP range: ZenmeLinDP.CheckArcInvoice.
                if (intServer >= (int)DRIVER_TYPE.DRIVER_GIB_APPLICATION && intServer <= (int)DRIVER_TYPE.DRIVER_EDM_SECMERKEZ)

                {
                    //DP
                    ZenmeLinDP OTD = ZenmeLinDP.GetInstance(intServer, ServerApiKey, Corporate, Login, Passw,
                                                          ProxyServer, ProxyUser, ProxyPassw);

                    // The driver's integer passes through.
                    Sonuc = OTD.CheckArcInvoice(
                    UUID);

                }
                // EDM range: ZenmeLinEDM.CheckArcInvoice.
                if (intServer >= (int)DRIVER_TYPE.DRIVER_EDM_TEST && intServer <= (int)DRIVER_TYPE.DRIVER_EDM_PK)

                {
                    //EDM
                    ZenmeLinEDM OTD = ZenmeLinEDM.GetInstance(intServer, ServerApiKey, Corporate, Login, Passw,
                                                          ProxyServer, ProxyUser, ProxyPassw);

                    // Same call shape.
                    Sonuc = OTD.CheckArcInvoice(
                    UUID);

                }

                // Exact DRIVER_ISBANK: CyraRaEIFatEDM.CheckArcInvoice.
                if (intServer == (int)DRIVER_TYPE.DRIVER_ISBANK)
                {
                    //EIFAT
                    CyraRaEIFatEDM OTD = CyraRaEIFatEDM.GetInstance(intServer, ServerApiKey, Corporate, Login, Passw,
                                                          ProxyServer, ProxyUser, ProxyPassw);

                    // The last branch to run decides the result.
                    Sonuc = OTD.CheckArcInvoice(
                    UUID);

                }
                // Collection, then the integer.
                GC.Collect(); return Sonuc;
            }
            catch (Exception Hata)
            { System.Windows.Forms.MessageBox.Show(Hata.Message, "Hata (.NET)", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1); return -1; }
        }

        //arsivfaturadurumack()
        private static String arsivfaturadurumack(string Server, string ServerApiKey, string Corporate, string Login,
                                      string Passw, string ProxyServer, string ProxyUser, string ProxyPassw,
                                      string UUID)

        {
            // Text status of an archive invoice by UUID through one of three drivers.
            try
            {
                // An empty string for no branch or an error.
                String Sonuc = "";

                //Sunucu Seçimi
                int intServer = 0;
                // Same parse rule.
                if (Server.Trim() == "") intServer = 0;
                else intServer = Convert.ToInt32(Server);


                // DP range: ZenmeLinDP.CheckArcInvoiceStatus.
                if (intServer >= (int)DRIVER_TYPE.DRIVER_GIB_APPLICATION && intServer <= (int)DRIVER_TYPE.DRIVER_EDM_SECMERKEZ)

                {
                    //DP
                    ZenmeLinDP OTD = ZenmeLinDP.GetInstance(intServer, ServerApiKey, Corporate, Login, Passw,
                                                          ProxyServer, ProxyUser, ProxyPassw);

                    // The text is returned unchanged.
                    Sonuc = OTD.CheckArcInvoiceStatus(
                    UUID);

                }

                // EDM range: ZenmeLinEDM.CheckArcInvoiceStatus.
                if (intServer >= (int)DRIVER_TYPE.DRIVER_EDM_TEST && intServer <= (int)DRIVER_TYPE.DRIVER_EDM_PK)

                {
                    //EDM
                    ZenmeLinEDM OTD = ZenmeLinEDM.GetInstance(intServer, ServerApiKey, Corporate, Login, Passw,
                                                          ProxyServer, ProxyUser, ProxyPassw);

                    // Same single argument.
                    Sonuc = OTD.CheckArcInvoiceStatus(
                    UUID);

                }

                // Exact DRIVER_ISBANK: CyraRaEIFatEDM.CheckArcInvoiceStatus.
                if (intServer == (int)DRIVER_TYPE.DRIVER_ISBANK)
                {
                    //EIFAT
                    CyraRaEIFatEDM OTD = CyraRaEIFatEDM.GetInstance(intServer, ServerApiKey, Corporate, Login, Passw,
                                                          ProxyServer, ProxyUser, ProxyPassw);

                    // Replaces any earlier text.
                    Sonuc = OTD.CheckArcInvoiceStatus(
                    UUID);

                }
                // Collection, then return.
                GC.Collect(); return Sonuc;
            }
            catch (Exception Hata)
            { System.Windows.Forms.MessageBox.Show(Hata.Message, "Hata (.NET)", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1); return ""; }
        }

        //arsivfaturaoku()
        private static int arsivfaturaoku(string Server, string ServerApiKey, string Corporate, string Login,
                                       string Passw, string ProxyServer, string ProxyUser, string ProxyPassw,
                                       string UUID,
                                       string FilePath,
                                       string FileName,
                                       string FileTypeExtension)

        {
            // Downloads an archive invoice into a file built from FilePath, FileName and
            // FileTypeExtension. The three drivers receive the same four arguments.
            try
            {
                // -1 if nothing matches.
                int Sonuc = -1;

                //Sunucu Seçimi
                int intServer = 0;
                // Same parse rule.
                if (Server.Trim() == "") intServer = 0;
                else intServer = Convert.ToInt32(Server);


                // DP range: ZenmeLinDP.GetArcInvoice.
                if (intServer >= (int)DRIVER_TYPE.DRIVER_GIB_APPLICATION && intServer <= (int)DRIVER_TYPE.DRIVER_EDM_SECMERKEZ)

                {
                    //DP
                    ZenmeLinDP OTD = ZenmeLinDP.GetInstance(intServer, ServerApiKey, Corporate, Login, Passw,
                                                          ProxyServer, ProxyUser, ProxyPassw);

                    // Path, name and extension go to the driver separately; nothing here joins
                    // them or checks the folder.
                    Sonuc = OTD.GetArcInvoice(
                    UUID, FilePath, FileName, FileTypeExtension);

                }
                // EDM range: ZenmeLinEDM.GetArcInvoice.
                if (intServer >= (int)DRIVER_TYPE.DRIVER_EDM_TEST && intServer <= (int)DRIVER_TYPE.DRIVER_EDM_PK)

                {
                    //EDM
                    ZenmeLinEDM OTD = ZenmeLinEDM.GetInstance(intServer, ServerApiKey, Corporate, Login, Passw,
                                                          ProxyServer, ProxyUser, ProxyPassw);

                    // Identical argument list.
                    Sonuc = OTD.GetArcInvoice(
                    UUID, FilePath, FileName, FileTypeExtension);

                }

                // Exact DRIVER_ISBANK: CyraRaEIFatEDM.GetArcInvoice.
                if (intServer == (int)DRIVER_TYPE.DRIVER_ISBANK)
                {
                    //EIFAT
                    CyraRaEIFatEDM OTD = CyraRaEIFatEDM.GetInstance(intServer, ServerApiKey, Corporate, Login, Passw,
                                                          ProxyServer, ProxyUser, ProxyPassw);

                    // Identical argument list again.
                    Sonuc = OTD.GetArcInvoice(
                    UUID, FilePath, FileName, FileTypeExtension);

                }
                // Collection, then the integer.
                GC.Collect(); return Sonuc;
            }
            catch (Exception Hata)
            { System.Windows.Forms.MessageBox.Show(Hata.Message, "Hata (.NET)", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1); return -1; }
        }

        //arsivfaturaiptaldurum()
        private static int arsivfaturaiptaldurum(string Server, string ServerApiKey, string Corporate, string Login,
                                       string Passw, string ProxyServer, string ProxyUser, string ProxyPassw,
                                       string UUID)

        {
            // Integer result of CheckArcInvoiceCancel for one UUID, with the same three-way driver
            // choice.
            try
            {
                // -1 if no driver is chosen.
                int Sonuc = -1;

                //Sunucu Seçimi
                int intServer = 0;
                // Same parse rule.
                if (Server.Trim() == "") intServer = 0;
                else intServer = Convert.ToInt32(Server);


                // DP range: ZenmeLinDP.
                if (intServer >= (int)DRIVER_TYPE.DRIVER_GIB_APPLICATION && intServer <= (int)DRIVER_TYPE.DRIVER_EDM_SECMERKEZ)

                {
                    //DP
                    ZenmeLinDP OTD = ZenmeLinDP.GetInstance(intServer, ServerApiKey, Corporate, Login, Passw,
                                                          ProxyServer, ProxyUser, ProxyPassw);

                    // UUID only.
                    Sonuc = OTD.CheckArcInvoiceCancel(
                    UUID);

                }
                // EDM range: ZenmeLinEDM.
                if (intServer >= (int)DRIVER_TYPE.DRIVER_EDM_TEST && intServer <= (int)DRIVER_TYPE.DRIVER_EDM_PK)

                {
                    //EDM
                    ZenmeLinEDM OTD = ZenmeLinEDM.GetInstance(intServer, ServerApiKey, Corporate, Login, Passw,
                                                          ProxyServer, ProxyUser, ProxyPassw);

                    // UUID only.
                    Sonuc = OTD.CheckArcInvoiceCancel(
                    UUID);

                }

                // Exact DRIVER_ISBANK: CyraRaEIFatEDM.
                if (intServer == (int)DRIVER_TYPE.DRIVER_ISBANK)
                {
                    //EIFAT
                    CyraRaEIFatEDM OTD = CyraRaEIFatEDM.GetInstance(intServer, ServerApiKey, Corporate, Login, Passw,
                                                          ProxyServer, ProxyUser, ProxyPassw);

                    // UUID only.
                    Sonuc = OTD.CheckArcInvoiceCancel(
                    UUID);

                }
                // Collection, then return.
                GC.Collect(); return Sonuc;
            }
            catch (Exception Hata)
            { System.Windows.Forms.MessageBox.Show(Hata.Message, "Hata (.NET)", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1); return -1; }
        }

        //arsivfaturaiptaldurumkod()
        private static int arsivfaturaiptaldurumkod(string Server, string ServerApiKey, string Corporate, string Login,
                                       string Passw, string ProxyServer, string ProxyUser, string ProxyPassw,
                                       string UUID)

        {
            // Integer cancellation code for one UUID. The DP driver answers through
            // CheckArcInvoiceCancelState.
            try
            {
                // -1 default.
                int Sonuc = -1;

                //Sunucu Seçimi
                int intServer = 0;
                // Same parse rule.
                if (Server.Trim() == "") intServer = 0;
                else intServer = Convert.ToInt32(Server);


                // DP range: ZenmeLinDP.
                if (intServer >= (int)DRIVER_TYPE.DRIVER_GIB_APPLICATION && intServer <= (int)DRIVER_TYPE.DRIVER_EDM_SECMERKEZ)

                {
                    //DP
                    ZenmeLinDP OTD = ZenmeLinDP.GetInstance(intServer, ServerApiKey, Corporate, Login, Passw,
                                                          ProxyServer, ProxyUser, ProxyPassw);

                    // The DP-specific call returns the integer unchanged.
                    Sonuc = OTD.CheckArcInvoiceCancelState(
                    UUID);

                }
                // EDM range: ZenmeLinEDM.
                if (intServer >= (int)DRIVER_TYPE.DRIVER_EDM_TEST && intServer <= (int)DRIVER_TYPE.DRIVER_EDM_PK)

                {
                    //EDM
                    ZenmeLinEDM OTD = ZenmeLinEDM.GetInstance(intServer, ServerApiKey, Corporate, Login, Passw,
                                                          ProxyServer, ProxyUser, ProxyPassw);

                    // The EDM driver's integer replaces Sonuc.
                    Sonuc = OTD.CheckArcInvoiceCancel(
                    UUID);

                }

                // Exact DRIVER_ISBANK: CyraRaEIFatEDM.
                if (intServer == (int)DRIVER_TYPE.DRIVER_ISBANK)
                {
                    //EIFAT
                    CyraRaEIFatEDM OTD = CyraRaEIFatEDM.GetInstance(intServer, ServerApiKey, Corporate, Login, Passw,
                                                          ProxyServer, ProxyUser, ProxyPassw);

                    // Same call as the EDM branch.
                    Sonuc = OTD.CheckArcInvoiceCancel(
                    UUID);

                }
                // Collection, then return.
                GC.Collect(); return Sonuc;
            }
            catch (Exception Hata)
            { System.Windows.Forms.MessageBox.Show(Hata.Message, "Hata (.NET)", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1); return -1; }
        }

        //arsivfaturaiptaldurumkodack()
        private static String arsivfaturaiptaldurumkodack(string Server, string ServerApiKey, string Corporate, string Login,
                                       string Passw, string ProxyServer, string ProxyUser, string ProxyPassw,
                                       string UUID)

        {
            // Text form of the cancellation code. The DP driver answers through
            // CheckArcInvoiceCancelStatus.
            try
            {
                // An empty string for no branch or an error.
                String Sonuc = "";

                //Sunucu Seçimi
                int intServer = 0;
                // Same parse rule.
                if (Server.Trim() == "") intServer = 0;
                else intServer = Convert.ToInt32(Server);


                // DP range: ZenmeLinDP.
                if (intServer >= (int)DRIVER_TYPE.DRIVER_GIB_APPLICATION && intServer <= (int)DRIVER_TYPE.DRIVER_EDM_SECMERKEZ)

                {
                    //DP
                    ZenmeLinDP OTD = ZenmeLinDP.GetInstance(intServer, ServerApiKey, Corporate, Login, Passw,
                                                          ProxyServer, ProxyUser, ProxyPassw);

                    // The DP text is returned as is.
                    Sonuc = OTD.CheckArcInvoiceCancelStatus(
                    UUID);

                }
                // EDM range: ZenmeLinEDM.
                if (intServer >= (int)DRIVER_TYPE.DRIVER_EDM_TEST && intServer <= (int)DRIVER_TYPE.DRIVER_EDM_PK)

                {
                    //EDM
                    ZenmeLinEDM OTD = ZenmeLinEDM.GetInstance(intServer, ServerApiKey, Corporate, Login, Passw,
                                                          ProxyServer, ProxyUser, ProxyPassw);

                    // The EDM text replaces Sonuc.
                    Sonuc = OTD.CheckArcInvoiceStatus(
                    UUID);

                }

                // Exact DRIVER_ISBANK: CyraRaEIFatEDM.
                if (intServer == (int)DRIVER_TYPE.DRIVER_ISBANK)
                {
                    //EIFAT
                    CyraRaEIFatEDM OTD = CyraRaEIFatEDM.GetInstance(intServer, ServerApiKey, Corporate, Login, Passw,
                                                          ProxyServer, ProxyUser, ProxyPassw);

                    // Same call as the EDM branch.
                    Sonuc = OTD.CheckArcInvoiceStatus(
                    UUID);

                }
                // Collection, then return.
                GC.Collect(); return Sonuc;
            }
            catch (Exception Hata)
            { System.Windows.Forms.MessageBox.Show(Hata.Message, "Hata (.NET)", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1); return ""; }
        }


        //alisfaturalistedosya()
        private static int alisfaturalistedosya(string Server, string ServerApiKey, string Corporate, string Login,
                                       string Passw, string ProxyServer, string ProxyUser, string ProxyPassw,
                                       string XMLListFile, string IlkTarih, string SonTarih, int OkunduFlag)

        {
            // Writes the list of incoming invoices for a date window into XMLListFile. OkunduFlag
            // reaches only the EDM driver.
            try
            {
                // -1 default.
                int Sonuc = -1;

                //Sunucu Seçimi
                int intServer = 0;
                // Same parse rule.
                if (Server.Trim() == "") intServer = 0;
                else intServer = Convert.ToInt32(Server);


                // DP range: ZenmeLinDP.GetIncomingInvoiceListFile.
                if (intServer >= (int)DRIVER_TYPE.DRIVER_GIB_APPLICATION && intServer <= (int)DRIVER_TYPE.DRIVER_EDM_SECMERKEZ)

                {
                    //DP
                    ZenmeLinDP OTD = ZenmeLinDP.GetInstance(intServer, ServerApiKey, Corporate, Login, Passw,
                                                          ProxyServer, ProxyUser, ProxyPassw);

                    // The DP call receives the file and both date strings but not the flag.
                    Sonuc = OTD.GetIncomingInvoiceListFile(
                    XMLListFile, IlkTarih, SonTarih);

                }

                // EDM range: ZenmeLinEDM.GetIncomingInvoiceListFile.
                if (intServer >= (int)DRIVER_TYPE.DRIVER_EDM_TEST && intServer <= (int)DRIVER_TYPE.DRIVER_EDM_PK)

                {
                    //EDM
                    ZenmeLinEDM OTD = ZenmeLinEDM.GetInstance(intServer, ServerApiKey, Corporate, Login, Passw,
                                                          ProxyServer, ProxyUser, ProxyPassw);

                    // The EDM call adds OkunduFlag as its fourth argument.
                    Sonuc = OTD.GetIncomingInvoiceListFile(
                    XMLListFile, IlkTarih, SonTarih, OkunduFlag);

                }
                // Collection, then the driver's integer.
                GC.Collect(); return Sonuc;
            }
            catch (Exception Hata)
            { System.Windows.Forms.MessageBox.Show(Hata.Message, "Hata (.NET)", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1); return -1; }
        }

        //satisfaturalistedosya()
        private static int satisfaturalistedosya(string Server, string ServerApiKey, string Corporate, string Login,
                                       string Passw, string ProxyServer, string ProxyUser, string ProxyPassw,
                                       string XMLListFile, string IlkTarih, string SonTarih, int OkunduFlag)

        {
            // Writes the list of sent invoices for a date window into XMLListFile, with the same
            // argument split as the incoming list.
            try
            {
                // -1 default.
                int Sonuc = -1;

                //Sunucu Seçimi
                int intServer = 0;
                // Same parse rule.
                if (Server.Trim() == "") intServer = 0;
                else intServer = Convert.ToInt32(Server);


                // DP range: ZenmeLinDP.GetSentInvoiceListFile.
                if (intServer >= (int)DRIVER_TYPE.DRIVER_GIB_APPLICATION && intServer <= (int)DRIVER_TYPE.DRIVER_EDM_SECMERKEZ)

                {
                    //DP
                    ZenmeLinDP OTD = ZenmeLinDP.GetInstance(intServer, ServerApiKey, Corporate, Login, Passw,
                                                          ProxyServer, ProxyUser, ProxyPassw);

                    // File and dates only.
                    Sonuc = OTD.GetSentInvoiceListFile(
                    XMLListFile, IlkTarih, SonTarih);

                }

                // EDM range: ZenmeLinEDM.GetSentInvoiceListFile.
                if (intServer >= (int)DRIVER_TYPE.DRIVER_EDM_TEST && intServer <= (int)DRIVER_TYPE.DRIVER_EDM_PK)

                {
                    //EDM
                    ZenmeLinEDM OTD = ZenmeLinEDM.GetInstance(intServer, ServerApiKey, Corporate, Login, Passw,
                                                          ProxyServer, ProxyUser, ProxyPassw);

                    // File, dates and flag.
                    Sonuc = OTD.GetSentInvoiceListFile(
                    XMLListFile, IlkTarih, SonTarih, OkunduFlag);

                }
                // Collection, then return.
                GC.Collect(); return Sonuc;
            }
            catch (Exception Hata)
            { System.Windows.Forms.MessageBox.Show(Hata.Message, "Hata (.NET)", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1); return -1; }
        }

        //arsivfaturalistedosya()
        private static int arsivfaturalistedosya(string Server, string ServerApiKey, string Corporate, string Login,
                                       string Passw, string ProxyServer, string ProxyUser, string ProxyPassw,
                                       string XMLListFile, string IlkTarih, string SonTarih, int OkunduFlag)

        {
            // Writes the archive invoice list for a date window. Here all three driver choices
            // exist, and both the EDM and DRIVER_ISBANK drivers get the flag.
            try
            {
                // -1 default.
                int Sonuc = -1;

                //Sunucu Seçimi
                int intServer = 0;
                // Same parse rule.
                if (Server.Trim() == "") intServer = 0;
                else intServer = Convert.ToInt32(Server);


                // DP range: ZenmeLinDP.GetArcInvoiceListFile.
                if (intServer >= (int)DRIVER_TYPE.DRIVER_GIB_APPLICATION && intServer <= (int)DRIVER_TYPE.DRIVER_EDM_SECMERKEZ)

                {
                    //DP
                    ZenmeLinDP OTD = ZenmeLinDP.GetInstance(intServer, ServerApiKey, Corporate, Login, Passw,
                                                          ProxyServer, ProxyUser, ProxyPassw);

                    // File and dates only.
                    Sonuc = OTD.GetArcInvoiceListFile(
                    XMLListFile, IlkTarih, SonTarih);

                }

                // EDM range: ZenmeLinEDM.GetArcInvoiceListFile.
                if (intServer >= (int)DRIVER_TYPE.DRIVER_EDM_TEST && intServer <= (int)DRIVER_TYPE.DRIVER_EDM_PK)

                {
                    //EDM
                    ZenmeLinEDM OTD = ZenmeLinEDM.GetInstance(intServer, ServerApiKey, Corporate, Login, Passw,
                                                          ProxyServer, ProxyUser, ProxyPassw);

                    // File, dates and flag.
                    Sonuc = OTD.GetArcInvoiceListFile(
                    XMLListFile, IlkTarih, SonTarih, OkunduFlag);

                }

                // Exact DRIVER_ISBANK: CyraRaEIFatEDM.GetArcInvoiceListFile.
                if (intServer == (int)DRIVER_TYPE.DRIVER_ISBANK)
                {
                    //EIFAT
                    CyraRaEIFatEDM OTD = CyraRaEIFatEDM.GetInstance(intServer, ServerApiKey, Corporate, Login, Passw,
                                                          ProxyServer, ProxyUser, ProxyPassw);

                    // Same four arguments as the EDM call.
                    Sonuc = OTD.GetArcInvoiceListFile(
                    XMLListFile, IlkTarih, SonTarih, OkunduFlag);

                }
                // Collection, then return.
                GC.Collect(); return Sonuc;
            }
            catch (Exception Hata)
            { System.Windows.Forms.MessageBox.Show(Hata.Message, "Hata (.NET)", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1); return -1; }
        }

        //arsivfaturaisaretle()
        private static int arsivfaturaisaretle(string Server, string ServerApiKey, string Corporate, string Login,
                                       string Passw, string ProxyServer, string ProxyUser, string ProxyPassw,
                                       string UUID)

        {
            // Marks an archive invoice by UUID through one of three drivers.
            try
            {
                // -1 default.
                int Sonuc = -1;

                //Sunucu Seçimi
                int intServer = 0;
                // Same parse rule.
                if (Server.Trim() == "") intServer = 0;
                else intServer = Convert.ToInt32(Server);


                // DP range: ZenmeLinDP.MarkArcInvoice.
                if (intServer >= (int)DRIVER_TYPE.DRIVER_GIB_APPLICATION && intServer <= (int)DRIVER_TYPE.DRIVER_EDM_SECMERKEZ)

                {
                    //DP
                    ZenmeLinDP OTD = ZenmeLinDP.GetInstance(intServer, ServerApiKey, Corporate, Login, Passw,
                                                          ProxyServer, ProxyUser, ProxyPassw);

                    // UUID only; no direction argument exists for archive marking.
                    Sonuc = OTD.MarkArcInvoice(
                    UUID);

                }
                // EDM range: ZenmeLinEDM.MarkArcInvoice.
                if (intServer >= (int)DRIVER_TYPE.DRIVER_EDM_TEST && intServer <= (int)DRIVER_TYPE.DRIVER_EDM_PK)

                {
                    //EDM
                    ZenmeLinEDM OTD = ZenmeLinEDM.GetInstance(intServer, ServerApiKey, Corporate, Login, Passw,
                                                          ProxyServer, ProxyUser, ProxyPassw);

                    // UUID only.
                    Sonuc = OTD.MarkArcInvoice(
                    UUID);

                }

                // Exact DRIVER_ISBANK: CyraRaEIFatEDM.MarkArcInvoice.
                if (intServer == (int)DRIVER_TYPE.DRIVER_ISBANK)
                {
                    //EIFAT
                    CyraRaEIFatEDM OTD = CyraRaEIFatEDM.GetInstance(intServer, ServerApiKey, Corporate, Login, Passw,
                                                          ProxyServer, ProxyUser, ProxyPassw);

                    // UUID only.
                    Sonuc = OTD.MarkArcInvoice(
                    UUID);

                }
                // Collection, then return.
                GC.Collect(); return Sonuc;
            }
            catch (Exception Hata)
            { System.Windows.Forms.MessageBox.Show(Hata.Message, "Hata (.NET)", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1); return -1; }
        }

        #endregion

       #region e-Ýrsaliye fonksiyonlarý

        //irsaliyedurum()
        private static int irsaliyedurum(string Server, string ServerApiKey, string Corporate, string Login,
                              string Passw, string ProxyServer, string ProxyUser, string ProxyPassw,
                              string UUID)

        {
            // Integer status of one despatch note by UUID. The branch tests are the same as for
            // invoices, but the drivers are CyraRaEIrsDP and CyraRaEIrsEDM.
            try
            {
                // -1 default.
                int Sonuc = -1;

                //Sunucu Seçimi
                int intServer = 0;
                // Same parse rule.
                if (Server.Trim() == "") intServer = 0;
                else intServer = Convert.ToInt32(Server);


                // The DP range now selects CyraRaEIrsDP.
                if (intServer >= (int)DRIVER_TYPE.DRIVER_GIB_APPLICATION && intServer <= (int)DRIVER_TYPE.DRIVER_EDM_SECMERKEZ)

                {
                    //IRS
                    CyraRaEIrsDP OTD = CyraRaEIrsDP.GetInstance(intServer, ServerApiKey, Corporate, Login, Passw,
                                                          ProxyServer, ProxyUser, ProxyPassw);

                    // From here on, the DP range uses the despatch driver CyraRaEIrsDP rather than
                    // the e-invoice DP driver.
                    Sonuc = OTD.CheckDespatch(
                    UUID);

                }

                // EDM range: CyraRaEIrsEDM.
                if (intServer >= (int)DRIVER_TYPE.DRIVER_EDM_TEST && intServer <= (int)DRIVER_TYPE.DRIVER_EDM_PK)

                {
                    //EDM
                    CyraRaEIrsEDM OTD = CyraRaEIrsEDM.GetInstance(intServer, ServerApiKey, Corporate, Login, Passw,
                                                          ProxyServer, ProxyUser, ProxyPassw);

                    // UUID only.
                    Sonuc = OTD.CheckDespatch(
                    UUID);

                }
                // Collection, then return.
                GC.Collect(); return Sonuc;
            }
            catch (Exception Hata)
            { System.Windows.Forms.MessageBox.Show(Hata.Message, "Hata (.NET)", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1); return -1; }
        }

        //irsaliyedurumack()
        private static String irsaliyedurumack(string Server, string ServerApiKey, string Corporate, string Login,
                                      string Passw, string ProxyServer, string ProxyUser, string ProxyPassw,
                                      string UUID,
                                      string XMLFilePath)

        {
            // Text status of one despatch note. Both drivers also receive an XMLFilePath.
            try
            {
                // An empty string for no branch or an error.
                String Sonuc = "";

                //Sunucu Seçimi
                int intServer = 0;
                // Same parse rule.
                if (Server.Trim() == "") intServer = 0;
                else intServer = Convert.ToInt32(Server);


                // DP range: CyraRaEIrsDP.
                if (intServer >= (int)DRIVER_TYPE.DRIVER_GIB_APPLICATION && intServer <= (int)DRIVER_TYPE.DRIVER_EDM_SECMERKEZ)

                {
                    //IRS
                    CyraRaEIrsDP OTD = CyraRaEIrsDP.GetInstance(intServer, ServerApiKey, Corporate, Login, Passw,
                                                          ProxyServer, ProxyUser, ProxyPassw);

                    // UUID and path go to the driver; any file handling is up to the driver.
                    Sonuc = OTD.CheckDespatchStatus(
                    UUID, XMLFilePath);

                }

                // EDM range: CyraRaEIrsEDM.
                if (intServer >= (int)DRIVER_TYPE.DRIVER_EDM_TEST && intServer <= (int)DRIVER_TYPE.DRIVER_EDM_PK)

                {
                    //EDM
                    CyraRaEIrsEDM OTD = CyraRaEIrsEDM.GetInstance(intServer, ServerApiKey, Corporate, Login, Passw,
                                                          ProxyServer, ProxyUser, ProxyPassw);

                    // Same two arguments.
                    Sonuc = OTD.CheckDespatchStatus(
                    UUID, XMLFilePath);

                }
                // Collection, then the text.
                GC.Collect(); return Sonuc;
            }
            catch (Exception Hata)
            { System.Windows.Forms.MessageBox.Show(Hata.Message, "Hata (.NET)", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1); return ""; }
        }

        //irsaliyegonder()
         private static int irsaliyegonder(string Server, string ServerApiKey, string Corporate, string Login,
                                       string Passw, string ProxyServer, string ProxyUser, string ProxyPassw,
                                       string PostBox,
                                       string XMLFileName)

        {
            // Sends a despatch file, with the same DEFAULTPK post-box rule as faturagonder but on
            // the despatch drivers.
            try
            {
                // -1 default.
                int Sonuc = -1;

                //Sunucu Seçimi
                int intServer = 0;
                // Same parse rule.
                if (Server.Trim() == "") intServer = 0;
                else intServer = Convert.ToInt32(Server);


                // DP range: CyraRaEIrsDP.
                if (intServer >= (int)DRIVER_TYPE.DRIVER_GIB_APPLICATION && intServer <= (int)DRIVER_TYPE.DRIVER_EDM_SECMERKEZ)

                {
                    //IRS
                    CyraRaEIrsDP OTD = CyraRaEIrsDP.GetInstance(intServer, ServerApiKey, Corporate, Login, Passw,
                                                          ProxyServer, ProxyUser, ProxyPassw);

                    // "DEFAULTPK" in any case becomes an empty DPPostBox; other text is copied. A
                    // null PostBox throws here and leads to -1.
                    if (PostBox.ToUpper() == "DEFAULTPK") OTD.DPPostBox = String.Empty; else OTD.DPPostBox = PostBox;

                    // The send follows the assignment on the same object.
                    Sonuc = OTD.SendDespatch(
                    XMLFileName);

                }

                // EDM range: CyraRaEIrsEDM.
                if (intServer >= (int)DRIVER_TYPE.DRIVER_EDM_TEST && intServer <= (int)DRIVER_TYPE.DRIVER_EDM_PK)

                {
                    //EDM
                    CyraRaEIrsEDM OTD = CyraRaEIrsEDM.GetInstance(intServer, ServerApiKey, Corporate, Login, Passw,
                                                          ProxyServer, ProxyUser, ProxyPassw);

                    // Same mapping onto EDMPostBox.
                    if (PostBox.ToUpper() == "DEFAULTPK") OTD.EDMPostBox = String.Empty; else OTD.EDMPostBox = PostBox;

                    // The file name is passed as given.
                    Sonuc = OTD.SendDespatch(
                    XMLFileName);

                }
                // Collection, then return.
                GC.Collect(); return Sonuc;
            }
            catch (Exception Hata)
            { System.Windows.Forms.MessageBox.Show(Hata.Message, "Hata (.NET)", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1); return -1; }
        }

        //irsaliyekabul()
        private static int irsaliyekabul(string Server, string ServerApiKey, string Corporate, string Login,
                                       string Passw, string ProxyServer, string ProxyUser, string ProxyPassw,
                                       string UUID)

        {
            // Accepts a despatch note by UUID.
            try
            {
                // -1 default.
                int Sonuc = -1;

                //Sunucu Seçimi
                int intServer = 0;
                // Same parse rule.
                if (Server.Trim() == "") intServer = 0;
                else intServer = Convert.ToInt32(Server);


                // DP range: CyraRaEIrsDP.AcceptDespatch.
                if (intServer >= (int)DRIVER_TYPE.DRIVER_GIB_APPLICATION && intServer <= (int)DRIVER_TYPE.DRIVER_EDM_SECMERKEZ)

                {
                    //IRS
                    CyraRaEIrsDP OTD = CyraRaEIrsDP.GetInstance(intServer, ServerApiKey, Corporate, Login, Passw,
                                                          ProxyServer, ProxyUser, ProxyPassw);

                    // UUID only.
                    Sonuc = OTD.AcceptDespatch(
                    UUID);

                }

                // EDM range: CyraRaEIrsEDM.AcceptDespatch.
                if (intServer >= (int)DRIVER_TYPE.DRIVER_EDM_TEST && intServer <= (int)DRIVER_TYPE.DRIVER_EDM_PK)

                {
                    //EDM
                    CyraRaEIrsEDM OTD = CyraRaEIrsEDM.GetInstance(intServer, ServerApiKey, Corporate, Login, Passw,
                                                          ProxyServer, ProxyUser, ProxyPassw);

                    // UUID only.
                    Sonuc = OTD.AcceptDespatch(
                    UUID);

                }
                // Collection, then return.
                GC.Collect(); return Sonuc;
            }
            catch (Exception Hata)
            { System.Windows.Forms.MessageBox.Show(Hata.Message, "Hata (.NET)", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1); return -1; }
        }

        //irsaliyered()
         private static int irsaliyered(string Server, string ServerApiKey, string Corporate, string Login,
                                       string Passw, string ProxyServer, string ProxyUser, string ProxyPassw,
                                       string UUID,
                                       string RedMesaj)

        {
            // Rejects a despatch note by UUID, with the rejection text forwarded unchanged.
            try
            {
                // -1 default.
                int Sonuc = -1;

                //Sunucu Seçimi
                int intServer = 0;
                // Same parse rule.
                if (Server.Trim() == "") intServer = 0;
                else intServer = Convert.ToInt32(Server);


                // DP range: CyraRaEIrsDP.RejectDespatch.
                if (intServer >= (int)DRIVER_TYPE.DRIVER_GIB_APPLICATION && intServer <= (int)DRIVER_TYPE.DRIVER_EDM_SECMERKEZ)

                {
                    //IRS
                    CyraRaEIrsDP OTD = CyraRaEIrsDP.GetInstance(intServer, ServerApiKey, Corporate, Login, Passw,
                                                          ProxyServer, ProxyUser, ProxyPassw);

                    // UUID and RedMesaj.
                    Sonuc = OTD.RejectDespatch(
                    UUID, RedMesaj);

                }

                // EDM range: CyraRaEIrsEDM.RejectDespatch.
                if (intServer >= (int)DRIVER_TYPE.DRIVER_EDM_TEST && intServer <= (int)DRIVER_TYPE.DRIVER_EDM_PK)

                {
                    //EDM
                    CyraRaEIrsEDM OTD = CyraRaEIrsEDM.GetInstance(intServer, ServerApiKey, Corporate, Login, Passw,
                                                          ProxyServer, ProxyUser, ProxyPassw);

                    // The same two arguments.
                    Sonuc = OTD.RejectDespatch(
                    UUID, RedMesaj);

                }
                // Collection, then return.
                GC.Collect(); return Sonuc;
            }
            catch (Exception Hata)
            { System.Windows.Forms.MessageBox.Show(Hata.Message, "Hata (.NET)", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1); return -1; }
        }

        //irsaliyekismikabul()
        private static int irsaliyekismikabul(string Server, string ServerApiKey, string Corporate, string Login,
                                       string Passw, string ProxyServer, string ProxyUser, string ProxyPassw,
                                       string UUID,
                                       string CSVFileName)

        {
            // Partially accepts a despatch note, passing a CSV file name alongside the UUID to
            // either driver.
            try
            {
                // -1 default.
                int Sonuc = -1;

                //Sunucu Seçimi
                int intServer = 0;
                // Same parse rule.
                if (Server.Trim() == "") intServer = 0;
                else intServer = Convert.ToInt32(Server);


                // DP range: CyraRaEIrsDP.PartialDespatch.
                if (intServer >= (int)DRIVER_TYPE.DRIVER_GIB_APPLICATION && intServer <= (int)DRIVER_TYPE.DRIVER_EDM_SECMERKEZ)

                {
                    //IRS
                    CyraRaEIrsDP OTD = CyraRaEIrsDP.GetInstance(intServer, ServerApiKey, Corporate, Login, Passw,
                                                          ProxyServer, ProxyUser, ProxyPassw);

                    // The CSV name is passed as is; nothing here reads or checks the file.
                    Sonuc = OTD.PartialDespatch(
                    UUID, CSVFileName);

                }

                // EDM range: CyraRaEIrsEDM.PartialDespatch.
                if (intServer >= (int)DRIVER_TYPE.DRIVER_EDM_TEST && intServer <= (int)DRIVER_TYPE.DRIVER_EDM_PK)

                {
                    //EDM
                    CyraRaEIrsEDM OTD = CyraRaEIrsEDM.GetInstance(intServer, ServerApiKey, Corporate, Login, Passw,
                                                          ProxyServer, ProxyUser, ProxyPassw);

                    // The same two arguments.
                    Sonuc = OTD.PartialDespatch(
                    UUID, CSVFileName);

                }
                // Collection, then return.
                GC.Collect(); return Sonuc;
            }
            catch (Exception Hata)
            { System.Windows.Forms.MessageBox.Show(Hata.Message, "Hata (.NET)", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1); return -1; }
        }

        //irsaliyeisaretle()
         private static int irsaliyeisaretle(string Server, string ServerApiKey, string Corporate, string Login,
                                       string Passw, string ProxyServer, string ProxyUser, string ProxyPassw,
                                       string UUID,
                                       string Direction)

        {
            // Marks a despatch note. As with invoice marking, only the EDM driver takes Direction.
            try
            {
                // -1 default.
                int Sonuc = -1;

                //Sunucu Seçimi
                int intServer = 0;
                // Same parse rule.
                if (Server.Trim() == "") intServer = 0;
                else intServer = Convert.ToInt32(Server);


                // DP range: CyraRaEIrsDP.MarkDespatch.
                if (intServer >= (int)DRIVER_TYPE.DRIVER_GIB_APPLICATION && intServer <= (int)DRIVER_TYPE.DRIVER_EDM_SECMERKEZ)

                {
                    //IRS
                    CyraRaEIrsDP OTD = CyraRaEIrsDP.GetInstance(intServer, ServerApiKey, Corporate, Login, Passw,
                                                          ProxyServer, ProxyUser, ProxyPassw);

                    // UUID only.
                    Sonuc = OTD.MarkDespatch(
                    UUID);

                }

                // EDM range: CyraRaEIrsEDM.MarkDespatch.
                if (intServer >= (int)DRIVER_TYPE.DRIVER_EDM_TEST && intServer <= (int)DRIVER_TYPE.DRIVER_EDM_PK)

                {
                    //EDM
                    CyraRaEIrsEDM OTD = CyraRaEIrsEDM.GetInstance(intServer, ServerApiKey, Corporate, Login, Passw,
                                                          ProxyServer, ProxyUser, ProxyPassw);

                    // UUID plus Direction.
                    Sonuc = OTD.MarkDespatch(
                    UUID, Direction);

                }
                // Collection, then return.
                GC.Collect(); return Sonuc;
            }
            catch (Exception Hata)
            { System.Windows.Forms.MessageBox.Show(Hata.Message, "Hata (.NET)", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1); return -1; }
        }

        //irsaliyelistedosya()
         private static int irsaliyelistedosya(string Server, string ServerApiKey, string Corporate, string Login,
                                       string Passw, string ProxyServer, string ProxyUser, string ProxyPassw,
                                       string XMLListFile, string IlkTarih, string SonTarih, int OkunduFlag)

        {
            // Writes a despatch list file. The dates and flag reach only the EDM driver.
            try
            {
                // -1 default.
                int Sonuc = -1;

                //Sunucu Seçimi
                int intServer = 0;
                // Same parse rule.
                if (Server.Trim() == "") intServer = 0;
                else intServer = Convert.ToInt32(Server);


                // DP range: CyraRaEIrsDP.GetDespatchListFile.
                if (intServer >= (int)DRIVER_TYPE.DRIVER_GIB_APPLICATION && intServer <= (int)DRIVER_TYPE.DRIVER_EDM_SECMERKEZ)

                {
                    //IRS
                    CyraRaEIrsDP OTD = CyraRaEIrsDP.GetInstance(intServer, ServerApiKey, Corporate, Login, Passw,
                                                          ProxyServer, ProxyUser, ProxyPassw);

                    // File name only.
                    Sonuc = OTD.GetDespatchListFile(
                    XMLListFile);

                }

                // EDM range: CyraRaEIrsEDM.GetDespatchListFile.
                if (intServer >= (int)DRIVER_TYPE.DRIVER_EDM_TEST && intServer <= (int)DRIVER_TYPE.DRIVER_EDM_PK)

                {
                    //EDM
                    CyraRaEIrsEDM OTD = CyraRaEIrsEDM.GetInstance(intServer, ServerApiKey, Corporate, Login, Passw,
                                                          ProxyServer, ProxyUser, ProxyPassw);

                    // File, both dates and the flag.
                    Sonuc = OTD.GetDespatchListFile(
                    XMLListFile, IlkTarih, SonTarih, OkunduFlag);

                }
                // Collection, then return.
                GC.Collect(); return Sonuc;
            }
            catch (Exception Hata)
            { System.Windows.Forms.MessageBox.Show(Hata.Message, "Hata (.NET)", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1); return -1; }
        }

        //irsaliyeoku()
         private static int irsaliyeoku(string Server, string ServerApiKey, string Corporate, string Login,
                                       string Passw, string ProxyServer, string ProxyUser, string ProxyPassw,
                                       string UUID,
                                       string XMLFilePath,
                                       string Direction)

        {
            // Fetches one despatch note into XMLFilePath. Direction is added only for EDM.
            try
            {
                // -1 default.
                int Sonuc = -1;

                //Sunucu Seçimi
                int intServer = 0;
                // Same parse rule.
                if (Server.Trim() == "") intServer = 0;
                else intServer = Convert.ToInt32(Server);


                // DP range: CyraRaEIrsDP.GetDespatch.
                if (intServer >= (int)DRIVER_TYPE.DRIVER_GIB_APPLICATION && intServer <= (int)DRIVER_TYPE.DRIVER_EDM_SECMERKEZ)

                {
                    //IRS
                    CyraRaEIrsDP OTD = CyraRaEIrsDP.GetInstance(intServer, ServerApiKey, Corporate, Login, Passw,
                                                          ProxyServer, ProxyUser, ProxyPassw);

                    // UUID and path.
                    Sonuc = OTD.GetDespatch(
                    UUID, XMLFilePath);

                }

                // EDM range: CyraRaEIrsEDM.GetDespatch.
                if (intServer >= (int)DRIVER_TYPE.DRIVER_EDM_TEST && intServer <= (int)DRIVER_TYPE.DRIVER_EDM_PK)

                {
                    //EDM
                    CyraRaEIrsEDM OTD = CyraRaEIrsEDM.GetInstance(intServer, ServerApiKey, Corporate, Login, Passw,
                                                          ProxyServer, ProxyUser, ProxyPassw);

                    // UUID, path and Direction.
                    Sonuc = OTD.GetDespatch(
                    UUID, XMLFilePath, Direction);

                }
                // Collection, then return.
                GC.Collect(); return Sonuc;
            }
            catch (Exception Hata)
            { System.Windows.Forms.MessageBox.Show(Hata.Message, "Hata (.NET)", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1); return -1; }
        }

        //irsaliyedurumtarih()
        private static String irsaliyedurumtarih(string Server, string ServerApiKey, string Corporate, string Login,
                                       string Passw, string ProxyServer, string ProxyUser, string ProxyPassw,
                                       string UUID)

        {
            // Returns the sending date of a despatch note as text.
            try
            {
                // An empty string for no branch or an error.
                String Sonuc = "";

                //Sunucu Seçimi
                int intServer = 0;
                // Same parse rule.
                if (Server.Trim() == "") intServer = 0;
                else intServer = Convert.ToInt32(Server);


                // DP range, served by the despatch DP driver despite the DP label.
                if (intServer >= (int)DRIVER_TYPE.DRIVER_GIB_APPLICATION && intServer <= (int)DRIVER_TYPE.DRIVER_EDM_SECMERKEZ)

                {
                    //DP
                    CyraRaEIrsDP OTD = CyraRaEIrsDP.GetInstance(intServer, ServerApiKey, Corporate, Login, Passw,
                                                          ProxyServer, ProxyUser, ProxyPassw);

                    // The text passes through unparsed.
                    Sonuc = OTD.CheckDespatchSendingDate(
                    UUID);

                }

                // EDM range: CyraRaEIrsEDM.
                if (intServer >= (int)DRIVER_TYPE.DRIVER_EDM_TEST && intServer <= (int)DRIVER_TYPE.DRIVER_EDM_PK)

                {
                    //EDM
                    CyraRaEIrsEDM OTD = CyraRaEIrsEDM.GetInstance(intServer, ServerApiKey, Corporate, Login, Passw,
                                                          ProxyServer, ProxyUser, ProxyPassw);

                    // Same single argument.
                    Sonuc = OTD.CheckDespatchSendingDate(
                    UUID);

                }
                // Collection, then the text.
                GC.Collect(); return Sonuc;
            }
            catch (Exception Hata)
            { System.Windows.Forms.MessageBox.Show(Hata.Message, "Hata (.NET)", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1); return ""; }
        }


        //eirsaliyecarikontrol()
         private static int eirsaliyecarikontrol(string Server, string ServerApiKey, string Corporate, string Login,
                                       string Passw, string ProxyServer, string ProxyUser, string ProxyPassw,
                                       string VKN_TCKN, string Islem_Tarih)

        {
            // Checks a tax or identity number on a date through the despatch drivers. There is no
            // DRIVER_ISBANK branch, unlike the invoice version.
            try
            {
                // -1 also covers DRIVER_ISBANK here, since no branch handles it.
                int Sonuc = -1;

                //Sunucu Seçimi
                int intServer = 0;
                // Same parse rule.
                if (Server.Trim() == "") intServer = 0;
                else intServer = Convert.ToInt32(Server);


                // DP range: CyraRaEIrsDP.CheckCustomer.
                if (intServer >= (int)DRIVER_TYPE.DRIVER_GIB_APPLICATION && intServer <= (int)DRIVER_TYPE.DRIVER_EDM_SECMERKEZ)

                {
                    //DP
                    CyraRaEIrsDP OTD = CyraRaEIrsDP.GetInstance(intServer, ServerApiKey, Corporate, Login, Passw,
                                                          ProxyServer, ProxyUser, ProxyPassw);

                    // Number and date strings as given.
                    Sonuc = OTD.CheckCustomer(
                    VKN_TCKN, Islem_Tarih);

                }

                // EDM range: CyraRaEIrsEDM.CheckCustomer.
                if (intServer >= (int)DRIVER_TYPE.DRIVER_EDM_TEST && intServer <= (int)DRIVER_TYPE.DRIVER_EDM_PK)

                {
                    //EDM
                    CyraRaEIrsEDM OTD = CyraRaEIrsEDM.GetInstance(intServer, ServerApiKey, Corporate, Login, Passw,
                                                          ProxyServer, ProxyUser, ProxyPassw);

                    // The same two arguments.
                    Sonuc = OTD.CheckCustomer(
                    VKN_TCKN, Islem_Tarih);

                }
                // Collection, then return.
                GC.Collect(); return Sonuc;
            }
            catch (Exception Hata)
            { System.Windows.Forms.MessageBox.Show(Hata.Message, "Hata (.NET)", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1); return -1; }
        }

        //eirsaliyecaribilgi()
         private static String eirsaliyecaribilgi(string Server, string ServerApiKey, string Corporate, string Login,
                                      string Passw, string ProxyServer, string ProxyUser, string ProxyPassw,
                                      string VKN_TCKN)

        {
            // Alias text for a number through the despatch drivers.
            try
            {
                // An empty string for no branch or an error.
                String Sonuc = "";

                //Sunucu Seçimi
                int intServer = 0;
                // Same parse rule.
                if (Server.Trim() == "") intServer = 0;
                else intServer = Convert.ToInt32(Server);


                // DP range: CyraRaEIrsDP.CheckCustomerAlias.
                if (intServer >= (int)DRIVER_TYPE.DRIVER_GIB_APPLICATION && intServer <= (int)DRIVER_TYPE.DRIVER_EDM_SECMERKEZ)

                {
                    //DP
                    CyraRaEIrsDP OTD = CyraRaEIrsDP.GetInstance(intServer, ServerApiKey, Corporate, Login, Passw,
                                                          ProxyServer, ProxyUser, ProxyPassw);

                    // The text is passed back unchanged.
                    Sonuc = OTD.CheckCustomerAlias(
                    VKN_TCKN);
                }

                // EDM range: CyraRaEIrsEDM.CheckCustomerAlias.
                if (intServer >= (int)DRIVER_TYPE.DRIVER_EDM_TEST && intServer <= (int)DRIVER_TYPE.DRIVER_EDM_PK)

                {
                    //EDM
                    CyraRaEIrsEDM OTD = CyraRaEIrsEDM.GetInstance(intServer, ServerApiKey, Corporate, Login, Passw,
                                                          ProxyServer, ProxyUser, ProxyPassw);

                    // Replaces any earlier text.
                    Sonuc = OTD.CheckCustomerAlias(
                    VKN_TCKN);
                }
                // Collection, then return.
                GC.Collect(); return Sonuc;
            }
            catch (Exception Hata)
            { System.Windows.Forms.MessageBox.Show(Hata.Message, "Hata (.NET)", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1); return ""; }
        }

        //eirsaliyecaritarih()
        private static String eirsaliyecaritarih(string Server, string ServerApiKey, string Corporate, string Login,
                                      string Passw, string ProxyServer, string ProxyUser, string ProxyPassw,
                                      string VKN_TCKN)

        {
            // Date text for a number through the despatch drivers.
            try
            {
                // An empty string for no branch or an error.
                String Sonuc = "";

                //Sunucu Seçimi
                int intServer = 0;
                // Same parse rule.
                if (Server.Trim() == "") intServer = 0;
                else intServer = Convert.ToInt32(Server);


                // DP range: CyraRaEIrsDP.CheckCustomerDate.
                if (intServer >= (int)DRIVER_TYPE.DRIVER_GIB_APPLICATION && intServer <= (int)DRIVER_TYPE.DRIVER_EDM_SECMERKEZ)

                {
                    //DP
                    CyraRaEIrsDP OTD = CyraRaEIrsDP.GetInstance(intServer, ServerApiKey, Corporate, Login, Passw,
                                                          ProxyServer, ProxyUser, ProxyPassw);

                    // Single number argument.
                    Sonuc = OTD.CheckCustomerDate(
                    VKN_TCKN);

                }

                // EDM range: CyraRaEIrsEDM.CheckCustomerDate.
                if (intServer >= (int)DRIVER_TYPE.DRIVER_EDM_TEST && intServer <= (int)DRIVER_TYPE.DRIVER_EDM_PK)

                {
                    //EDM
                    CyraRaEIrsEDM OTD = CyraRaEIrsEDM.GetInstance(intServer, ServerApiKey, Corporate, Login, Passw,
                                                          ProxyServer, ProxyUser, ProxyPassw);

                    // Same argument.
                    Sonuc = OTD.CheckCustomerDate(
                    VKN_TCKN);

                }
                // Collection, then return.
                GC.Collect(); return Sonuc;
            }
            catch (Exception Hata)
            { System.Windows.Forms.MessageBox.Show(Hata.Message, "Hata (.NET)", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1); return ""; }
        }
        #endregion

       #region MM-Faturasý fonksiyonlarý

        //mmarsivfaturagonder()
  private static int mmarsivfaturagonder(string Server, string ServerApiKey, string Corporate, string Login,
                                       string Passw, string ProxyServer, string ProxyUser, string ProxyPassw,
                                       string PostBox,
                                       string XMLFileName)

        {
            // Sends an MM archive invoice file. Only the EDM range is served, so every other
            // server number returns -1 without any call.
            try
            {
                // -1 default.
                int Sonuc = -1;

                //Sunucu Seçimi
                int intServer = 0;
                // Same parse rule.
                if (Server.Trim() == "") intServer = 0;
                else intServer = Convert.ToInt32(Server);

                // EDM range alone; no DP test exists in this method.
                if (intServer >= (int)DRIVER_TYPE.DRIVER_EDM_TEST && intServer <= (int)DRIVER_TYPE.DRIVER_EDM_PK)

                {
                    //EDM
                    BraveRex OTD = BraveRex.GetInstance(intServer, ServerApiKey, Corporate, Login, Passw,
                                                          ProxyServer, ProxyUser, ProxyPassw);

                    // PostBox is copied as given, with no DEFAULTPK mapping.
                    OTD.EDMPostBox = PostBox;

                    // The only MM send path. It uses BraveRex.
                    Sonuc = OTD.SendMMArcInvoice(
                    XMLFileName);

                }
                // Collection, then return.
                GC.Collect(); return Sonuc;
            }
            catch (Exception Hata)
            { System.Windows.Forms.MessageBox.Show(Hata.Message, "Hata (.NET)", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1); return -1; }
        }

        //mmarsivfaturasil()
  private static int mmarsivfaturasil(string Server, string ServerApiKey, string Corporate, string Login,
                                       string Passw, string ProxyServer, string ProxyUser, string ProxyPassw,
                                       string UUID,
                                       string Toplam)

        {
            // MM archive cancel by UUID, served only in the EDM range through BraveRex.
            try
            {
                // -1 default.
                int Sonuc = -1;

                //Sunucu Seçimi
                int intServer = 0;
                // Same parse rule.
                if (Server.Trim() == "") intServer = 0;
                else intServer = Convert.ToInt32(Server);

                // EDM range only.
                if (intServer >= (int)DRIVER_TYPE.DRIVER_EDM_TEST && intServer <= (int)DRIVER_TYPE.DRIVER_EDM_PK)

                {
                    //EDM
                    BraveRex OTD = BraveRex.GetInstance(intServer, ServerApiKey, Corporate, Login, Passw,
                                                          ProxyServer, ProxyUser, ProxyPassw);

                    // UUID only.
                    Sonuc = OTD.CancelMMArcInvoice(
                    UUID);

                }
                // Collection, then return.
                GC.Collect(); return Sonuc;
            }
            catch (Exception Hata)
            { System.Windows.Forms.MessageBox.Show(Hata.Message, "Hata (.NET)", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1); return -1; }
        }

        //mmarsivfaturaiptal()
  private static int mmarsivfaturaiptal(string Server, string ServerApiKey, string Corporate, string Login,
                                       string Passw, string ProxyServer, string ProxyUser, string ProxyPassw,
                                       string UUID)

        {
            // MM archive delete by UUID, EDM range only.
            try
            {
                // -1 default.
                int Sonuc = -1;

                //Sunucu Seçimi
                int intServer = 0;
                // Same parse rule.
                if (Server.Trim() == "") intServer = 0;
                else intServer = Convert.ToInt32(Server);


                // EDM range: BraveRex.
                if (intServer >= (int)DRIVER_TYPE.DRIVER_EDM_TEST && intServer <= (int)DRIVER_TYPE.DRIVER_EDM_PK)

                {
                    //EDM
                    BraveRex OTD = BraveRex.GetInstance(intServer, ServerApiKey, Corporate, Login, Passw,
                                                          ProxyServer, ProxyUser, ProxyPassw);

                    // UUID only.
                    Sonuc = OTD.DeleteMMArcInvoice(
                    UUID);

                }
                // Collection, then return.
                GC.Collect(); return Sonuc;
            }
            catch (Exception Hata)
            { System.Windows.Forms.MessageBox.Show(Hata.Message, "Hata (.NET)", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1); return -1; }
        }

        //mmarsivfaturadurum()
  private static int mmarsivfaturadurum(string Server, string ServerApiKey, string Corporate, string Login,
                                       string Passw, string ProxyServer, string ProxyUser, string ProxyPassw,
                                       string UUID)

        {
            // Integer status of an MM archive invoice, EDM range only.
            try
            {
                // -1 default.
                int Sonuc = -1;

                //Sunucu Seçimi
                int intServer = 0;
                // Same parse rule.
                if (Server.Trim() == "") intServer = 0;
                else intServer = Convert.ToInt32(Server);


                // EDM range: BraveRex.
                if (intServer >= (int)DRIVER_TYPE.DRIVER_EDM_TEST && intServer <= (int)DRIVER_TYPE.DRIVER_EDM_PK)

                {
                    //EDM
                    BraveRex OTD = BraveRex.GetInstance(intServer, ServerApiKey, Corporate, Login, Passw,
                                                          ProxyServer, ProxyUser, ProxyPassw);

                    // The driver's integer passes through.
                    Sonuc = OTD.CheckMMArcInvoice(
                    UUID);

                }
                // Collection, then return.
                GC.Collect(); return Sonuc;
            }
            catch (Exception Hata)
            { System.Windows.Forms.MessageBox.Show(Hata.Message, "Hata (.NET)", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1); return -1; }
        }

        //mmarsivfaturadurumack()
  private static String mmarsivfaturadurumack(string Server, string ServerApiKey, string Corporate, string Login,
                                      string Passw, string ProxyServer, string ProxyUser, string ProxyPassw,
                                      string UUID)

        {
            // Text status of an MM archive invoice, EDM range only.
            try
            {
                // An empty string for no branch or an error.
                String Sonuc = "";

                //Sunucu Seçimi
                int intServer = 0;
                // Same parse rule.
                if (Server.Trim() == "") intServer = 0;
                else intServer = Convert.ToInt32(Server);


                // EDM range: BraveRex.
                if (intServer >= (int)DRIVER_TYPE.DRIVER_EDM_TEST && intServer <= (int)DRIVER_TYPE.DRIVER_EDM_PK)

                {
                    //EDM
                    BraveRex OTD = BraveRex.GetInstance(intServer, ServerApiKey, Corporate, Login, Passw,
                                                          ProxyServer, ProxyUser, ProxyPassw);

                    // The text passes through unchanged.
                    Sonuc = OTD.CheckMMArcInvoiceStatus(
                    UUID);

                }
                // Collection, then return.
                GC.Collect(); return Sonuc;
            }
            catch (Exception Hata)
            { System.Windows.Forms.MessageBox.Show(Hata.Message, "Hata (.NET)", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1); return ""; }
        }

        //mmarsivfaturaoku()
private static int mmarsivfaturaoku(string Server, string ServerApiKey, string Corporate, string Login,
                                       string Passw, string ProxyServer, string ProxyUser, string ProxyPassw,
                                       string UUID,
                                       string FilePath,
                                       string FileName,
                                       string FileTypeExtension)

        {
            // Downloads an MM archive invoice into a file described by path, name and extension,
            // EDM range only.
            try
            {
                // -1 default.
                int Sonuc = -1;

                //Sunucu Seçimi
                int intServer = 0;
                // Same parse rule.
                if (Server.Trim() == "") intServer = 0;
                else intServer = Convert.ToInt32(Server);


                // EDM range: BraveRex.
                if (intServer >= (int)DRIVER_TYPE.DRIVER_EDM_TEST && intServer <= (int)DRIVER_TYPE.DRIVER_EDM_PK)

                {
                    //EDM
                    BraveRex OTD = BraveRex.GetInstance(intServer, ServerApiKey, Corporate, Login, Passw,
                                                          ProxyServer, ProxyUser, ProxyPassw);

                    // All four file and identity arguments are passed unchanged.
                    Sonuc = OTD.GetMMArcInvoice(
                    UUID, FilePath, FileName, FileTypeExtension);

                }
                // Collection, then return.
                GC.Collect(); return Sonuc;
            }
            catch (Exception Hata)
            { System.Windows.Forms.MessageBox.Show(Hata.Message, "Hata (.NET)", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1); return -1; }
        }

        //mmarsivfaturaiptaldurum()
  private static int mmarsivfaturaiptaldurum(string Server, string ServerApiKey, string Corporate, string Login,
                                       string Passw, string ProxyServer, string ProxyUser, string ProxyPassw,
                                       string UUID)

        {
            // Integer cancellation state of an MM archive invoice, EDM range only.
            try
            {
                // -1 default.
                int Sonuc = -1;

                //Sunucu Seçimi
                int intServer = 0;
                // Same parse rule.
                if (Server.Trim() == "") intServer = 0;
                else intServer = Convert.ToInt32(Server);


                // EDM range: BraveRex.
                if (intServer >= (int)DRIVER_TYPE.DRIVER_EDM_TEST && intServer <= (int)DRIVER_TYPE.DRIVER_EDM_PK)

                {
                    //EDM
                    BraveRex OTD = BraveRex.GetInstance(intServer, ServerApiKey, Corporate, Login, Passw,
                                                          ProxyServer, ProxyUser, ProxyPassw);

                    // UUID only.
                    Sonuc = OTD.CheckMMArcInvoiceCancel(
                    UUID);

                }

                // Collection, then return.
                GC.Collect(); return Sonuc;
            }
            catch (Exception Hata)
            { System.Windows.Forms.MessageBox.Show(Hata.Message, "Hata (.NET)", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1); return -1; }
        }

        //mmarsivfaturaiptaldurumkod()
  private static int mmarsivfaturaiptaldurumkod(string Server, string ServerApiKey, string Corporate, string Login,
                                       string Passw, string ProxyServer, string ProxyUser, string ProxyPassw,
                                       string UUID)

        {
            // Integer cancellation code for an MM archive invoice. It calls the same BraveRex
            // method as mmarsivfaturaiptaldurum.
            try
            {
                // -1 default.
                int Sonuc = -1;

                //Sunucu Seçimi
                int intServer = 0;
                // Same parse rule.
                if (Server.Trim() == "") intServer = 0;
                else intServer = Convert.ToInt32(Server);


                // EDM range: BraveRex.
                if (intServer >= (int)DRIVER_TYPE.DRIVER_EDM_TEST && intServer <= (int)DRIVER_TYPE.DRIVER_EDM_PK)

                {
                    //EDM
                    BraveRex OTD = BraveRex.GetInstance(intServer, ServerApiKey, Corporate, Login, Passw,
                                                          ProxyServer, ProxyUser, ProxyPassw);

                    // UUID only.
                    Sonuc = OTD.CheckMMArcInvoiceCancel(
                    UUID);

                }

                // Collection, then return.
                GC.Collect(); return Sonuc;
            }
            catch (Exception Hata)
            { System.Windows.Forms.MessageBox.Show(Hata.Message, "Hata (.NET)", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1); return -1; }
        }

        //mmarsivfaturaiptaldurumkodack()
  private static String mmarsivfaturaiptaldurumkodack(string Server, string ServerApiKey, string Corporate, string Login,
                                       string Passw, string ProxyServer, string ProxyUser, string ProxyPassw,
                                       string UUID)

        {
            // Text cancellation code for an MM archive invoice through
            // BraveRex.CheckMMArcInvoiceStatus.
            try
            {
                // An empty string for no branch or an error.
                String Sonuc = "";

                //Sunucu Seçimi
                int intServer = 0;
                // Same parse rule.
                if (Server.Trim() == "") intServer = 0;
                else intServer = Convert.ToInt32(Server);


                // EDM range: BraveRex.
                if (intServer >= (int)DRIVER_TYPE.DRIVER_EDM_TEST && intServer <= (int)DRIVER_TYPE.DRIVER_EDM_PK)

                {
                    //EDM
                    BraveRex OTD = BraveRex.GetInstance(intServer, ServerApiKey, Corporate, Login, Passw,
                                                          ProxyServer, ProxyUser, ProxyPassw);

                    // The text passes through.
                    Sonuc = OTD.CheckMMArcInvoiceStatus(
                    UUID);

                }

                // Collection, then return.
                GC.Collect(); return Sonuc;
            }
            catch (Exception Hata)
            { System.Windows.Forms.MessageBox.Show(Hata.Message, "Hata (.NET)", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1); return ""; }
        }

        //mmarsivfaturalistedosya()
  private static int mmarsivfaturalistedosya(string Server, string ServerApiKey, string Corporate, string Login,
                                       string Passw, string ProxyServer, string ProxyUser, string ProxyPassw,
                                       string XMLListFile, string IlkTarih, string SonTarih, int OkunduFlag)

        {
            // Writes the MM archive list for a date window, EDM range only.
            try
            {
                // -1 default.
                int Sonuc = -1;

                //Sunucu Seçimi
                int intServer = 0;
                // Same parse rule.
                if (Server.Trim() == "") intServer = 0;
                else intServer = Convert.ToInt32(Server);

                // EDM range: BraveRex.
                if (intServer >= (int)DRIVER_TYPE.DRIVER_EDM_TEST && intServer <= (int)DRIVER_TYPE.DRIVER_EDM_PK)

                {
                    //EDM
                    BraveRex OTD = BraveRex.GetInstance(intServer, ServerApiKey, Corporate, Login, Passw,
                                                          ProxyServer, ProxyUser, ProxyPassw);

                    // File, both dates and the flag.
                    Sonuc = OTD.GetMMArcInvoiceListFile(
                    XMLListFile, IlkTarih, SonTarih, OkunduFlag);

                }
                // Collection, then return.
                GC.Collect(); return Sonuc;
            }
            catch (Exception Hata)
            { System.Windows.Forms.MessageBox.Show(Hata.Message, "Hata (.NET)", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1); return -1; }
        }

        //mmarsivfaturaisaretle()
  private static int mmarsivfaturaisaretle(string Server, string ServerApiKey, string Corporate, string Login,
                                       string Passw, string ProxyServer, string ProxyUser, string ProxyPassw,
                                       string UUID)

        {
            // Marks an MM archive invoice by UUID, EDM range only.
            try
            {
                // -1 default.
                int Sonuc = -1;

                //Sunucu Seçimi
                int intServer = 0;
                // Same parse rule.
                if (Server.Trim() == "") intServer = 0;
                else intServer = Convert.ToInt32(Server);

                // EDM range: BraveRex.
                if (intServer >= (int)DRIVER_TYPE.DRIVER_EDM_TEST && intServer <= (int)DRIVER_TYPE.DRIVER_EDM_PK)

                {
                    //EDM
                    BraveRex OTD = BraveRex.GetInstance(intServer, ServerApiKey, Corporate, Login, Passw,
                                                          ProxyServer, ProxyUser, ProxyPassw);

                    // UUID only.
                    Sonuc = OTD.MarkMMArcInvoice(
                    UUID);

                }
                // Collection, then return.
                GC.Collect(); return Sonuc;
            }
            catch (Exception Hata)
            { System.Windows.Forms.MessageBox.Show(Hata.Message, "Hata (.NET)", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1); return -1; }
        }

        //mmefaturacarikontrol()
 private static int mmefaturacarikontrol(string Server, string ServerApiKey, string Corporate, string Login,
                                       string Passw, string ProxyServer, string ProxyUser, string ProxyPassw,
                                       string VKN_TCKN, string Islem_Tarih)

        {
            // Checks a number on a date. The DP range uses the e-invoice driver ZenmeLinDP, while
            // the EDM range uses BraveRex.
            try
            {
                // -1 default.
                int Sonuc = -1;

                //Sunucu Seçimi
                int intServer = 0;
                // Same parse rule.
                if (Server.Trim() == "") intServer = 0;
                else intServer = Convert.ToInt32(Server);


                // DP range: ZenmeLinDP.CheckCustomer, the same call efaturacarikontrol makes.
                if (intServer >= (int)DRIVER_TYPE.DRIVER_GIB_APPLICATION && intServer <= (int)DRIVER_TYPE.DRIVER_EDM_SECMERKEZ)

                {
                    //DP
                    ZenmeLinDP OTD = ZenmeLinDP.GetInstance(intServer, ServerApiKey, Corporate, Login, Passw,
                                                          ProxyServer, ProxyUser, ProxyPassw);

                    // Number and date strings as given.
                    Sonuc = OTD.CheckCustomer(
                    VKN_TCKN, Islem_Tarih);

                }

                // EDM range: BraveRex.CheckCustomer.
                if (intServer >= (int)DRIVER_TYPE.DRIVER_EDM_TEST && intServer <= (int)DRIVER_TYPE.DRIVER_EDM_PK)

                {
                    //EDM
                    BraveRex OTD = BraveRex.GetInstance(intServer, ServerApiKey, Corporate, Login, Passw,
                                                          ProxyServer, ProxyUser, ProxyPassw);

                    // The same two arguments.
                    Sonuc = OTD.CheckCustomer(
                    VKN_TCKN, Islem_Tarih);

                }
                // Collection, then return.
                GC.Collect(); return Sonuc;
            }
            catch (Exception Hata)
            { System.Windows.Forms.MessageBox.Show(Hata.Message, "Hata (.NET)", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1); return -1; }
        }

        //mmefaturacaribilgi()
  private static String mmefaturacaribilgi(string Server, string ServerApiKey, string Corporate, string Login,
                                      string Passw, string ProxyServer, string ProxyUser, string ProxyPassw,
                                      string VKN_TCKN)

        {
            // Alias text for a number: ZenmeLinDP in the DP range, BraveRex in the EDM range.
            try
            {
                // An empty string for no branch or an error.
                String Sonuc = "";

                //Sunucu Seçimi
                int intServer = 0;
                // Same parse rule.
                if (Server.Trim() == "") intServer = 0;
                else intServer = Convert.ToInt32(Server);


                // DP range: ZenmeLinDP.CheckCustomerAlias.
                if (intServer >= (int)DRIVER_TYPE.DRIVER_GIB_APPLICATION && intServer <= (int)DRIVER_TYPE.DRIVER_EDM_SECMERKEZ)

                {
                    //DP
                    ZenmeLinDP OTD = ZenmeLinDP.GetInstance(intServer, ServerApiKey, Corporate, Login, Passw,
                                                          ProxyServer, ProxyUser, ProxyPassw);

                    // The text passes through.
                    Sonuc = OTD.CheckCustomerAlias(
                    VKN_TCKN);
                }

                // EDM range: BraveRex.CheckCustomerAlias.
                if (intServer >= (int)DRIVER_TYPE.DRIVER_EDM_TEST && intServer <= (int)DRIVER_TYPE.DRIVER_EDM_PK)

                {
                    //EDM
                    BraveRex OTD = BraveRex.GetInstance(intServer, ServerApiKey, Corporate, Login, Passw,
                                                          ProxyServer, ProxyUser, ProxyPassw);

                    // Replaces any earlier text.
                    Sonuc = OTD.CheckCustomerAlias(
                    VKN_TCKN);
                }
                // Collection, then return.
                GC.Collect(); return Sonuc;
            }
            catch (Exception Hata)
            { System.Windows.Forms.MessageBox.Show(Hata.Message, "Hata (.NET)", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1); return ""; }
        }
#endregion

        #region GIB için özel Fonksiyonlar

        //gibefaturakayitlikullanici()
        /// <summary>
        /// Gönderici ve alýcýnýn VKN/TCKN'sini kullanarak, GIB kayýtlý kullanýcý listesini sorgular.
        /// </summary>
        /// <param name="GONVKN_TCKN"></param>
        /// <param name="ALCVKN_TCKN"></param>
        /// <returns>
        /// -1 = Hata => GIB'e erişilememesi, göndericinin listede bulunamaması veya bilinmeyen hata.
        /// 0 = Alıcı listede bulundu.
        /// 1 = Alıcı listede bulunamadı.
        /// </returns>
        private static int gibefaturakayitlikullanici(string GONVKN_TCKN, string ALCVKN_TCKN)
        {
            // Base query URL. The trimmed number and a now parameter are appended per request, so
            // results depend on this page staying reachable and keeping its wording.
            string _sURLSearchTarget = @"https://sorgu.efatura.gov.tr/kullanicilar/xliste.php/?search_string=";
            // Filled in only by the catch, where it becomes the dialog text.
            string _sErrorMessage = "";
            // Changes only after the receiver page is parsed, so every early exit above that point
            // returns -1.
            int _ReturnStatus = -1;

            // Two page fetches run in order: the sender must be confirmed first. If the sender is
            // missing, the method returns -1 without ever requesting the receiver page.
            try
            {
                // The count phrase anchors the number search below. It contains the dotless ı, so
                // it matches only when the response decodes that character correctly, as
                // StreamReader's default UTF-8 decoding does for a UTF-8 page.
                string _sCompareTarget = "adet kullanıcı bulundu.";

                //GONVKN_TCKN
                //Normal Kullanici Ayarlari
                HttpWebRequest myHttpWebRequest000 = (HttpWebRequest)WebRequest.Create(_sURLSearchTarget + GONVKN_TCKN.Trim() + @"&now=" + DateTime.Now.ToString());
                // GetResponse throws WebException for HTTP error statuses and network failures.
                // Those go to the catch and its dialog rather than to the status test below.
                HttpWebResponse myHttpWebResponse000 = (HttpWebResponse)myHttpWebRequest000.GetResponse();

                // Catches a non-error status other than 200, such as 204, that GetResponse
                // returned without throwing.
                if (myHttpWebResponse000.StatusCode != HttpStatusCode.OK)
                    return -1; //eriþilememiþ

                // The using disposes the response stream when the block ends, including on the
                // early returns inside it.
                using (Stream responseStream = myHttpWebResponse000.GetResponseStream())
                {
                    // With no encoding argument, StreamReader reads UTF-8 and switches if a
                    // byte-order mark says otherwise.
                    StreamReader readStream = new StreamReader(responseStream);
                    // The whole page is read into memory before any search.
                    string sResponseString = readStream.ReadToEnd();

                    // An empty body counts as unreachable and gives the same -1 as a failed
                    // request.
                    if (String.IsNullOrEmpty(sResponseString))
                        return -1; //eriþilememiþ

                    // IndexOf finds the first occurrence of the count phrase, or -1 if the page
                    // lacks it.
                    int _GResultContains = sResponseString.IndexOf(_sCompareTarget);

                    // Guards the LastIndexOf call below, which needs a valid start index.
                    if (_GResultContains != -1)
                    {
                        // LastIndexOf searches backward from the phrase position, so the number
                        // counts only if it appears before the first count phrase. Example: in a
                        // page reading "1234567890 ... 1 adet kullanıcı bulundu.", the phrase sits
                        // at index p, the number is found before p, and the result is its index.
                        _GResultContains = sResponseString.LastIndexOf(GONVKN_TCKN, _GResultContains);
                    }

                    // Either the phrase or the sender's number is missing, so the sender is not
                    // confirmed and the method stops here with -1.
                    if (_GResultContains == -1)
                        return -1; //eriþilememiþ
                }//end of using

                //ALCVKN_TCKN
                HttpWebRequest myHttpWebRequest111 = (HttpWebRequest)WebRequest.Create(_sURLSearchTarget + ALCVKN_TCKN.Trim() + @"&now=" + DateTime.Now.ToString());
                // The receiver request is built the same way, with its own trimmed number and a
                // fresh now value.
                HttpWebResponse myHttpWebResponse111 = (HttpWebResponse)myHttpWebRequest111.GetResponse();

                // Same non-200 guard; error statuses have already thrown inside GetResponse.
                if (myHttpWebResponse111.StatusCode != HttpStatusCode.OK)
                    return -1; //eriþilememiþ

                // A new using scope for the second response stream.
                using (Stream responseStream = myHttpWebResponse111.GetResponseStream())
                {
                    // Same default UTF-8 reader as for the sender page.
                    StreamReader readStream = new StreamReader(responseStream);
                    // Whole receiver page read into memory.
                    string sResponseString = readStream.ReadToEnd();

                    // Empty body: -1, not 1, so an empty page is never reported as "receiver not
                    // found".
                    if (String.IsNullOrEmpty(sResponseString))
                        return -1; //eriþilememiþ

                    // First position of the count phrase on the receiver page.
                    int _AResultContains = sResponseString.IndexOf(_sCompareTarget);

                    // The backward number search runs only when the phrase exists.
                    if (_AResultContains != -1)
                    {
                        // The receiver number counts only when it occurs before the count phrase.
                        _AResultContains = sResponseString.LastIndexOf(ALCVKN_TCKN, _AResultContains);
                    }

                    // Found gives 0. Missing phrase or missing number gives 1, so a reachable page
                    // without the phrase is reported as not registered rather than as an error.
                    if (_AResultContains != -1)
                    {
                        // Receiver confirmed.
                        _ReturnStatus = 0;
                    }
                    else
                    {
                        // Receiver not confirmed, even if the page simply lacked the count phrase.
                        _ReturnStatus = 1;
                    }//end ofeþleþmeyen TC         

                    // Returns from inside the using, so the stream is disposed on the way out.
                    return _ReturnStatus;
                }//end of using
            }//end of try
            catch (Exception ex)
            {
                // The exception text follows a carriage return after the fixed headline, so it
                // shows on the dialog's second line.
                _sErrorMessage = @"GIB e-Fatura Kayıtlı Kullanıcılar Listesine erişim sağlanamadı!" + '\r' + ex.Message.ToString();
                // The modal dialog blocks the calling thread until the user closes it.
                System.Windows.Forms.MessageBox.Show(_sErrorMessage, "Hata (.NET)", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                // Any thrown failure, whether network, WebException or a null argument reaching
                // Trim, ends as -1.
                return -1; //eriþilememiþ   
            }//end of catch
        }//end of function

        //gibeirsaliyekayitlikullanici()
        /// <summary>
        /// Gönderici ve alýcýnýn VKN/TCKN'sini kullanarak, GIB kayýtlý eirsaliyekullanici listesini sorgular.
        /// </summary>
        /// <param name="GONVKN_TCKN"></param>
        /// <param name="ALCVKN_TCKN"></param>
        /// <returns>
        /// -1 = Hata => GIB'e erişilememesi, gönderici sorgusunun sonuç döndürmemesi veya bilinmeyen hata.
        /// 0 = Alıcı sorgusu sonuç döndürdü.
        /// 1 = Alıcı sorgusu sonuç döndürmedi.
        /// </returns>
        private static int gibeirsaliyekayitlikullanici(string GONVKN_TCKN, string ALCVKN_TCKN)
        {
            // Same lookup against the e-despatch user page. The query key is ara instead of
            // search_string; the rest of the flow matches the e-invoice lookup.
            string _sURLSearchTarget = @"https://sorgu.efatura.gov.tr/eirsaliyekullanicilar/yliste.php/?ara=";
            // Used only in the catch.
            string _sErrorMessage = "";
            // Stays -1 on every early exit.
            int _ReturnStatus = -1;

            // The sender is checked first, and the receiver request is made only after the sender
            // passes.
            try
            {
                // The same count phrase is used as the anchor on this page.
                string _sCompareTarget = "adet kullanıcı bulundu.";

                //GONVKN_TCKN
                //Normal Kullanici Ayarlari
                HttpWebRequest myHttpWebRequest000 = (HttpWebRequest)WebRequest.Create(_sURLSearchTarget + GONVKN_TCKN.Trim() + @"&now=" + DateTime.Now.ToString());
                // Error statuses throw here and go to the catch.
                HttpWebResponse myHttpWebResponse000 = (HttpWebResponse)myHttpWebRequest000.GetResponse();

                // Non-200 success statuses return -1.
                if (myHttpWebResponse000.StatusCode != HttpStatusCode.OK)
                    return -1; //eriþilememiþ

                // The stream is disposed when the block ends.
                using (Stream responseStream = myHttpWebResponse000.GetResponseStream())
                {
                    // Default UTF-8 decoding.
                    StreamReader readStream = new StreamReader(responseStream);
                    // Whole page read.
                    string sResponseString = readStream.ReadToEnd();

                    // An empty page is treated as unreachable.
                    if (String.IsNullOrEmpty(sResponseString))
                        return -1; //eriþilememiþ

                    // As in the e-invoice lookup, the sender's number must appear before the count
                    // phrase (the page prints the phrase also for "0 adet").
                    int _GResultContains = sResponseString.IndexOf(_sCompareTarget);
                    // A start of -1 would skip the backward search entirely, leaving the value at
                    // -1.
                    if (_GResultContains != -1) _GResultContains = sResponseString.LastIndexOf(GONVKN_TCKN, _GResultContains);

                    // -1 here means the count phrase or the sender's number is missing from the page.
                    if (_GResultContains == -1)
                        return -1; //eriþilememiþ
                }//end of using

                //ALCVKN_TCKN
                HttpWebRequest myHttpWebRequest111 = (HttpWebRequest)WebRequest.Create(_sURLSearchTarget + ALCVKN_TCKN.Trim() + @"&now=" + DateTime.Now.ToString());
                // Second request, for the receiver, with a fresh timestamp.
                HttpWebResponse myHttpWebResponse111 = (HttpWebResponse)myHttpWebRequest111.GetResponse();

                // Same status guard.
                if (myHttpWebResponse111.StatusCode != HttpStatusCode.OK)
                    return -1; //eriþilememiþ

                // New stream scope.
                using (Stream responseStream = myHttpWebResponse111.GetResponseStream())
                {
                    // Same reader setup.
                    StreamReader readStream = new StreamReader(responseStream);
                    // Whole receiver page read.
                    string sResponseString = readStream.ReadToEnd();

                    // Empty page gives -1, not 1.
                    if (String.IsNullOrEmpty(sResponseString))
                        return -1; //eriþilememiþ

                    // The receiver is judged the same way: its number before the count phrase gives
                    // 0, otherwise 1.
                    int _AResultContains = sResponseString.IndexOf(_sCompareTarget);
                    // The backward search runs only when the phrase was found.
                    if (_AResultContains != -1) _AResultContains = sResponseString.LastIndexOf(ALCVKN_TCKN, _AResultContains);

                    // A missing phrase also falls into the 1 branch.
                    if (_AResultContains != -1)
                    {
                        // Receiver found.
                        _ReturnStatus = 0;
                    }
                    else
                    {
                        // Receiver not found.
                        _ReturnStatus = 1;
                    }//end of eþleþmeyen TC         

                    // Return from inside the using; the stream is disposed first.
                    return _ReturnStatus;
                }//end of using
            }//end of try
            catch (Exception ex)
            {
                // Headline plus carriage return plus exception text.
                _sErrorMessage = @"GIB e-Irsaliye Kayıtlı Kullanıcılar Listesine erişim sağlanamadı!" + '\r' + ex.Message.ToString();
                // Blocking modal dialog.
                System.Windows.Forms.MessageBox.Show(_sErrorMessage, "Hata (.NET)", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                // All exceptions map to -1.
                return -1; //eriþilememiþ   
            }//end of catch
        }//end of function

        #endregion


        #region sonradan eklenen fonksiyonlar

        // cari liste indirme (e-Fatura EDM, DP, Ýþbank ve GT)
        private static int efaturacariliste(string Server, string ServerApiKey, string Corporate, string Login,
                                       string Passw, string ProxyServer, string ProxyUser, string ProxyPassw,
                                       string ZIPFilePath)
        {
            // Downloads a customer list into ZIPFilePath through one of three invoice drivers: the
            // DP range, the EDM range or exact DRIVER_ISBANK.
            try
            {
                // -1 default.
                int Sonuc = -1;

                //Sunucu Seçimi
                int intServer = 0;
                // Same parse rule.
                if (Server.Trim() == "") intServer = 0;
                else intServer = Convert.ToInt32(Server);


                // DP range: ZenmeLinDP.GetInvoiceCustomerListFile.
                if (intServer >= (int)DRIVER_TYPE.DRIVER_GIB_APPLICATION && intServer <= (int)DRIVER_TYPE.DRIVER_EDM_SECMERKEZ)

                {
                    //DP
                    ZenmeLinDP OTD = ZenmeLinDP.GetInstance(intServer, ServerApiKey, Corporate, Login, Passw,
                                                          ProxyServer, ProxyUser, ProxyPassw);

                    // Target path only; nothing here checks the folder.
                    Sonuc = OTD.GetInvoiceCustomerListFile(
                    ZIPFilePath);

                }

                // EDM range: ZenmeLinEDM.
                if (intServer >= (int)DRIVER_TYPE.DRIVER_EDM_TEST && intServer <= (int)DRIVER_TYPE.DRIVER_EDM_PK)

                {
                    //EDM
                    ZenmeLinEDM OTD = ZenmeLinEDM.GetInstance(intServer, ServerApiKey, Corporate, Login, Passw,
                                                          ProxyServer, ProxyUser, ProxyPassw);

                    // Same single path.
                    Sonuc = OTD.GetInvoiceCustomerListFile(
                    ZIPFilePath);

                }

                // Exact DRIVER_ISBANK: CyraRaEIFatEDM.
                if (intServer == (int)DRIVER_TYPE.DRIVER_ISBANK)
                {
                    //EIFAT
                    CyraRaEIFatEDM OTD = CyraRaEIFatEDM.GetInstance(intServer, ServerApiKey, Corporate, Login, Passw,
                                                          ProxyServer, ProxyUser, ProxyPassw);

                    // Same single path.
                    Sonuc = OTD.GetInvoiceCustomerListFile(
                    ZIPFilePath);

                }
                // Collection, then return.
                GC.Collect(); return Sonuc;
            }
            catch (Exception Hata)
            { System.Windows.Forms.MessageBox.Show(Hata.Message, "Hata (.NET)", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1); return -1; }
        }


        // cari liste indirme (e-Irsaliye EDM)
        private static int eirsaliyecariliste(string Server, string ServerApiKey, string Corporate, string Login,
                                       string Passw, string ProxyServer, string ProxyUser, string ProxyPassw,
                                       string ZIPFilePath)
        {
            // Downloads the despatch customer list into ZIPFilePath through the despatch drivers.
            try
            {
                // -1 default.
                int Sonuc = -1;

                //Sunucu Seçimi
                int intServer = 0;
                // Same parse rule.
                if (Server.Trim() == "") intServer = 0;
                else intServer = Convert.ToInt32(Server);



                // DP range: CyraRaEIrsDP.GetDespatchCustomerListFile.
                if (intServer >= (int)DRIVER_TYPE.DRIVER_GIB_APPLICATION && intServer <= (int)DRIVER_TYPE.DRIVER_EDM_SECMERKEZ)
                {
                    //DP
                    CyraRaEIrsDP OTD = CyraRaEIrsDP.GetInstance(intServer, ServerApiKey, Corporate, Login, Passw,
                                                          ProxyServer, ProxyUser, ProxyPassw);

                    // Path only.
                    Sonuc = OTD.GetDespatchCustomerListFile(
                    ZIPFilePath);

                }
                // EDM range: CyraRaEIrsEDM.
                if (intServer >= (int)DRIVER_TYPE.DRIVER_EDM_TEST && intServer <= (int)DRIVER_TYPE.DRIVER_EDM_PK)

                {
                    //EDM
                    CyraRaEIrsEDM OTD = CyraRaEIrsEDM.GetInstance(intServer, ServerApiKey, Corporate, Login, Passw,
                                                          ProxyServer, ProxyUser, ProxyPassw);

                    // Same path.
                    Sonuc = OTD.GetDespatchCustomerListFile(
                    ZIPFilePath);

                }
                // Collection, then return.
                GC.Collect(); return Sonuc;
            }
            catch (Exception Hata)
            { System.Windows.Forms.MessageBox.Show(Hata.Message, "Hata (.NET)", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1); return -1; }
        }



        // kimlik kontrolü yapar DP, EDM, EIFAT ve IRS için.
        private static int efaturalogincheck(string Server, string ServerApiKey, string Corporate, string Login,
                              string Passw, string ProxyServer, string ProxyUser, string ProxyPassw)

        {
            // Login test for the invoice drivers. It opens a session, checks only that a ticket
            // came back, then closes the session, so the caller learns success without keeping a
            // session.
            try
            {
                // Starts at 1. A non-empty ticket makes it 0 and the catch returns -1, giving
                // three outcomes: 0 logged in, 1 no ticket or no matching server, -1 exception.
                int Sonuc = 1;

                // Holds the ticket only long enough for the emptiness test.
                String Ticket = "";

                //Sunucu Seçimi
                int intServer = 0;
                // Same parse rule; a blank Server gives 0 and, if 0 fits no branch, the result 1.
                if (Server.Trim() == "") intServer = 0;
                else intServer = Convert.ToInt32(Server);


                // DP range: ZenmeLinDP.
                if (intServer >= (int)DRIVER_TYPE.DRIVER_GIB_APPLICATION && intServer <= (int)DRIVER_TYPE.DRIVER_EDM_SECMERKEZ)

                {
                    //DP
                    ZenmeLinDP OTD = ZenmeLinDP.GetInstance(intServer, ServerApiKey, Corporate, Login, Passw,
                                                          ProxyServer, ProxyUser, ProxyPassw);

                    // The ticket text is never returned or stored here.
                    Ticket = OTD.DPGetTicket();

                    // Both null and empty count as failure and leave Sonuc at 1.
                    if (!String.IsNullOrEmpty(Ticket)) Sonuc = 0;

                    // Runs only if DPGetTicket returned normally; an exception skips this call and
                    // ClearInstance.
                    OTD.DPCloseSession();
                    // ClearInstance comes after the session close.
                    OTD.ClearInstance();

                }

                // EDM range: ZenmeLinEDM, using EDM-style session calls.
                if (intServer >= (int)DRIVER_TYPE.DRIVER_EDM_TEST && intServer <= (int)DRIVER_TYPE.DRIVER_EDM_PK)

                {
                    //EDM
                    ZenmeLinEDM OTD = ZenmeLinEDM.GetInstance(intServer, ServerApiKey, Corporate, Login, Passw,
                                                          ProxyServer, ProxyUser, ProxyPassw);

                    // The session string plays the ticket's role.
                    Ticket = OTD.EDMGetSession();

                    // Same emptiness rule.
                    if (!String.IsNullOrEmpty(Ticket)) Sonuc = 0;

                    // Session closed before the instance is cleared.
                    OTD.EDMCloseSession();
                    // ClearInstance called on the EDM driver.
                    OTD.ClearInstance();
                }

                // Exact DRIVER_ISBANK.
                if (intServer == (int)DRIVER_TYPE.DRIVER_ISBANK)
                {
                    //EIFAT
                    CyraRaEIFatEDM OTD = CyraRaEIFatEDM.GetInstance(intServer, ServerApiKey, Corporate, Login, Passw,
                                                          ProxyServer, ProxyUser, ProxyPassw);

                    // DRIVER_ISBANK uses CyraRaEIFatEDM with the same EDM-style session calls and
                    // the same success rule.
                    Ticket = OTD.EDMGetSession();

                    // Non-empty session text gives 0.
                    if (!String.IsNullOrEmpty(Ticket)) Sonuc = 0;

                    // Close, then clear, in the same order as the other branches.
                    OTD.EDMCloseSession();
                    // Last step of this branch.
                    OTD.ClearInstance();

                }

                // Collection, then the 0 or 1 result.
                GC.Collect(); return Sonuc;
            }
            catch (Exception Hata)
            { System.Windows.Forms.MessageBox.Show(Hata.Message, "Hata (.NET)", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1); return -1; }
        }


        // kimlik kontrolü yapar e-Ýrsaliye EDM için.
        private static int eirsaliyelogincheck(string Server, string ServerApiKey, string Corporate, string Login,
                                     string Passw, string ProxyServer, string ProxyUser, string ProxyPassw)

        {
            // Login test for the despatch drivers, with the same 0, 1 and -1 outcomes as
            // efaturalogincheck.
            try
            {
                // 1 until a ticket is seen.
                int Sonuc = 1;

                // Ticket holder.
                String Ticket = "";

                //Sunucu Seçimi
                int intServer = 0;
                // Same parse rule.
                if (Server.Trim() == "") intServer = 0;
                else intServer = Convert.ToInt32(Server);


                // DP range: CyraRaEIrsDP.
                if (intServer >= (int)DRIVER_TYPE.DRIVER_GIB_APPLICATION && intServer <= (int)DRIVER_TYPE.DRIVER_EDM_SECMERKEZ)

                {
                    //DP
                    CyraRaEIrsDP OTD = CyraRaEIrsDP.GetInstance(intServer, ServerApiKey, Corporate, Login, Passw,
                                                          ProxyServer, ProxyUser, ProxyPassw);

                    // DP ticket request.
                    Ticket = OTD.DPGetTicket();

                    // A non-empty ticket gives 0.
                    if (!String.IsNullOrEmpty(Ticket)) Sonuc = 0;

                    // Skipped if the ticket call throws.
                    OTD.DPCloseSession();
                    // Cleared after the close.
                    OTD.ClearInstance();

                }

                // EDM range: CyraRaEIrsEDM.
                if (intServer >= (int)DRIVER_TYPE.DRIVER_EDM_TEST && intServer <= (int)DRIVER_TYPE.DRIVER_EDM_PK)

                {
                    //EDM
                    CyraRaEIrsEDM OTD = CyraRaEIrsEDM.GetInstance(intServer, ServerApiKey, Corporate, Login, Passw,
                                                          ProxyServer, ProxyUser, ProxyPassw);

                    // EDM session request.
                    Ticket = OTD.EDMGetSession();

                    // A non-empty session gives 0.
                    if (!String.IsNullOrEmpty(Ticket)) Sonuc = 0;

                    // Session closed.
                    OTD.EDMCloseSession();
                    // Instance cleared.
                    OTD.ClearInstance();
                }

                // Collection, then return.
                GC.Collect(); return Sonuc;
            }
            catch (Exception Hata)
            { System.Windows.Forms.MessageBox.Show(Hata.Message, "Hata (.NET)", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1); return -1; }
        }

        // kimlik kontrolü yapar e-Müstahsil EDM için.
        private static int emustahsillogincheck(string Server, string ServerApiKey, string Corporate, string Login,
                                     string Passw, string ProxyServer, string ProxyUser, string ProxyPassw)

        {
            // Login test through BraveRex, EDM range only. Other server numbers return 1 without
            // any session attempt.
            try
            {
                // 1 default.
                int Sonuc = 1;

                // Session holder.
                String Ticket = "";

                //Sunucu Seçimi
                int intServer = 0;
                // Same parse rule.
                if (Server.Trim() == "") intServer = 0;
                else intServer = Convert.ToInt32(Server);


                // EDM range only.
                if (intServer >= (int)DRIVER_TYPE.DRIVER_EDM_TEST && intServer <= (int)DRIVER_TYPE.DRIVER_EDM_PK)

                {
                    //EDM
                    BraveRex OTD = BraveRex.GetInstance(intServer, ServerApiKey, Corporate, Login, Passw,
                                                          ProxyServer, ProxyUser, ProxyPassw);

                    // Session request on BraveRex.
                    Ticket = OTD.EDMGetSession();

                    // Non-empty gives 0.
                    if (!String.IsNullOrEmpty(Ticket)) Sonuc = 0;

                    // Close, then clear.
                    OTD.EDMCloseSession();
                    // Instance cleared.
                    OTD.ClearInstance();
                }

                // Collection, then return.
                GC.Collect(); return Sonuc;
            }
            catch (Exception Hata)
            { System.Windows.Forms.MessageBox.Show(Hata.Message, "Hata (.NET)", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1); return -1; }
        }

        // kimlik kontrolü yapar e-SMM EDM için.
        private static int esmmmusavirlogincheck(string Server, string ServerApiKey, string Corporate, string Login,
                                     string Passw, string ProxyServer, string ProxyUser, string ProxyPassw)

        {
            // Login test through ZalvoVo, EDM range only, with the same three outcomes.
            try
            {
                // 1 default.
                int Sonuc = 1;

                // Session holder.
                String Ticket = "";

                //Sunucu Seçimi
                int intServer = 0;
                // Same parse rule.
                if (Server.Trim() == "") intServer = 0;
                else intServer = Convert.ToInt32(Server);


                // EDM range only.
                if (intServer >= (int)DRIVER_TYPE.DRIVER_EDM_TEST && intServer <= (int)DRIVER_TYPE.DRIVER_EDM_PK)

                {
                    //EDM
                    ZalvoVo OTD = ZalvoVo.GetInstance(intServer, ServerApiKey, Corporate, Login, Passw,
                                                          ProxyServer, ProxyUser, ProxyPassw);

                    // Session request on ZalvoVo.
                    Ticket = OTD.EDMGetSession();

                    // Non-empty gives 0.
                    if (!String.IsNullOrEmpty(Ticket)) Sonuc = 0;

                    // Close, then clear.
                    OTD.EDMCloseSession();
                    // Instance cleared.
                    OTD.ClearInstance();
                }

                // Collection, then return.
                GC.Collect(); return Sonuc;
            }
            catch (Exception Hata)
            { System.Windows.Forms.MessageBox.Show(Hata.Message, "Hata (.NET)", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1); return -1; }
        }

        #endregion


        #region e-Arþiv Ýrsaliye fonksiyonlarý

        //arsivirsaliyegonder()
        private static int arsivirsaliyegonder(string Server, string ServerApiKey, string Corporate, string Login,
                                      string Passw, string ProxyServer, string ProxyUser, string ProxyPassw,
                                      string PostBox,
                                      string XMLFileName)

        {
            // Sends an archive despatch file. The send call exists only in the EDM branch.
            try
            {
                // -1 default.
                int Sonuc = -1;

                //Sunucu Seçimi
                int intServer = 0;
                // Same parse rule.
                if (Server.Trim() == "") intServer = 0;
                else intServer = Convert.ToInt32(Server);



                if (intServer >= (int)DRIVER_TYPE.DRIVER_GIB_APPLICATION && intServer <= (int)DRIVER_TYPE.DRIVER_EDM_SECMERKEZ)
                {
                    //DP
                    CyraRaEIrsDP OTD = CyraRaEIrsDP.GetInstance(intServer, ServerApiKey, Corporate, Login, Passw,
                                                          ProxyServer, ProxyUser, ProxyPassw);

                }

                // EDM range: CyraRaEIrsEDM.
                if (intServer >= (int)DRIVER_TYPE.DRIVER_EDM_TEST && intServer <= (int)DRIVER_TYPE.DRIVER_EDM_PK)

                {
                    //EDM
                    CyraRaEIrsEDM OTD = CyraRaEIrsEDM.GetInstance(intServer, ServerApiKey, Corporate, Login, Passw,
                                                          ProxyServer, ProxyUser, ProxyPassw);

                    // PostBox is copied as given, with no DEFAULTPK mapping.
                    OTD.EDMPostBox = PostBox;

                    // The send runs after the assignment.
                    Sonuc = OTD.SendArcDespatch(
                    XMLFileName);

                }

                // Collection, then return.
                GC.Collect(); return Sonuc;
            }
            catch (Exception Hata)
            { System.Windows.Forms.MessageBox.Show(Hata.Message, "Hata (.NET)", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1); return -1; }
        }

        //arsivIrsaliyesil()
        private static int arsivIrsaliyesil(string Server, string ServerApiKey, string Corporate, string Login,
                                      string Passw, string ProxyServer, string ProxyUser, string ProxyPassw,
                                      string UUID,
                                      string Toplam)

        {
            // Archive despatch cancel by UUID; the cancel call is in the EDM branch.
            try
            {
                // -1 default.
                int Sonuc = -1;

                //Sunucu Seçimi
                int intServer = 0;
                // Same parse rule.
                if (Server.Trim() == "") intServer = 0;
                else intServer = Convert.ToInt32(Server);


                if (intServer >= (int)DRIVER_TYPE.DRIVER_GIB_APPLICATION && intServer <= (int)DRIVER_TYPE.DRIVER_EDM_SECMERKEZ)

                {
                    //DP
                    CyraRaEIrsDP OTD = CyraRaEIrsDP.GetInstance(intServer, ServerApiKey, Corporate, Login, Passw,
                                                          ProxyServer, ProxyUser, ProxyPassw);

                }
                // EDM range: CyraRaEIrsEDM.
                if (intServer >= (int)DRIVER_TYPE.DRIVER_EDM_TEST && intServer <= (int)DRIVER_TYPE.DRIVER_EDM_PK)

                {
                    //EDM
                    CyraRaEIrsEDM OTD = CyraRaEIrsEDM.GetInstance(intServer, ServerApiKey, Corporate, Login, Passw,
                                                          ProxyServer, ProxyUser, ProxyPassw);

                    // UUID only.
                    Sonuc = OTD.CancelArcDespatch(
                    UUID);

                }
                // Collection, then return.
                GC.Collect(); return Sonuc;
            }
            catch (Exception Hata)
            { System.Windows.Forms.MessageBox.Show(Hata.Message, "Hata (.NET)", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1); return -1; }
        }

        //arsivirsaliyeiptal()
        private static int arsivirsaliyeiptal(string Server, string ServerApiKey, string Corporate, string Login,
                                      string Passw, string ProxyServer, string ProxyUser, string ProxyPassw,
                                      string UUID)

        {
            // Archive despatch delete by UUID through the EDM branch.
            try
            {
                // -1 default.
                int Sonuc = -1;

                //Sunucu Seçimi
                int intServer = 0;
                // Same parse rule.
                if (Server.Trim() == "") intServer = 0;
                else intServer = Convert.ToInt32(Server);


                if (intServer >= (int)DRIVER_TYPE.DRIVER_GIB_APPLICATION && intServer <= (int)DRIVER_TYPE.DRIVER_EDM_SECMERKEZ)

                {
                    //DP
                    CyraRaEIrsDP OTD = CyraRaEIrsDP.GetInstance(intServer, ServerApiKey, Corporate, Login, Passw,
                                                          ProxyServer, ProxyUser, ProxyPassw);

                }
                // EDM range.
                if (intServer >= (int)DRIVER_TYPE.DRIVER_EDM_TEST && intServer <= (int)DRIVER_TYPE.DRIVER_EDM_PK)

                {
                    //EDM
                    CyraRaEIrsEDM OTD = CyraRaEIrsEDM.GetInstance(intServer, ServerApiKey, Corporate, Login, Passw,
                                                          ProxyServer, ProxyUser, ProxyPassw);

                    // UUID only.
                    Sonuc = OTD.DeleteArcDespatch(
                    UUID);

                }
                // Collection, then return.
                GC.Collect(); return Sonuc;
            }
            catch (Exception Hata)
            { System.Windows.Forms.MessageBox.Show(Hata.Message, "Hata (.NET)", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1); return -1; }
        }

        //arsivirsaliyedurum()
        private static int arsivirsaliyedurum(string Server, string ServerApiKey, string Corporate, string Login,
                                      string Passw, string ProxyServer, string ProxyUser, string ProxyPassw,
                                      string UUID)

        {
            // Integer archive despatch status through the EDM branch.
            try
            {
                // -1 default.
                int Sonuc = -1;

                //Sunucu Seçimi
                int intServer = 0;
                // Same parse rule.
                if (Server.Trim() == "") intServer = 0;
                else intServer = Convert.ToInt32(Server);


                if (intServer >= (int)DRIVER_TYPE.DRIVER_GIB_APPLICATION && intServer <= (int)DRIVER_TYPE.DRIVER_EDM_SECMERKEZ)

                {
                    //DP
                    CyraRaEIrsDP OTD = CyraRaEIrsDP.GetInstance(intServer, ServerApiKey, Corporate, Login, Passw,
                                                          ProxyServer, ProxyUser, ProxyPassw);

                }
                // EDM range.
                if (intServer >= (int)DRIVER_TYPE.DRIVER_EDM_TEST && intServer <= (int)DRIVER_TYPE.DRIVER_EDM_PK)

                {
                    //EDM
                    CyraRaEIrsEDM OTD = CyraRaEIrsEDM.GetInstance(intServer, ServerApiKey, Corporate, Login, Passw,
                                                          ProxyServer, ProxyUser, ProxyPassw);

                    // The driver's integer passes through.
                    Sonuc = OTD.CheckArcDespatch(
                    UUID);

                }
                // Collection, then return.
                GC.Collect(); return Sonuc;
            }
            catch (Exception Hata)
            { System.Windows.Forms.MessageBox.Show(Hata.Message, "Hata (.NET)", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1); return -1; }
        }

        //arsivirsaliyedurumack()
        private static String arsivirsaliyedurumack(string Server, string ServerApiKey, string Corporate, string Login,
                                      string Passw, string ProxyServer, string ProxyUser, string ProxyPassw,
                                      string UUID)

        {
            // Text archive despatch status through the EDM branch.
            try
            {
                // An empty string for no branch or an error.
                String Sonuc = "";

                //Sunucu Seçimi
                int intServer = 0;
                // Same parse rule.
                if (Server.Trim() == "") intServer = 0;
                else intServer = Convert.ToInt32(Server);


                if (intServer >= (int)DRIVER_TYPE.DRIVER_GIB_APPLICATION && intServer <= (int)DRIVER_TYPE.DRIVER_EDM_SECMERKEZ)

                {
                    //DP
                    CyraRaEIrsDP OTD = CyraRaEIrsDP.GetInstance(intServer, ServerApiKey, Corporate, Login, Passw,
                                                          ProxyServer, ProxyUser, ProxyPassw);

                }
                // EDM range.
                if (intServer >= (int)DRIVER_TYPE.DRIVER_EDM_TEST && intServer <= (int)DRIVER_TYPE.DRIVER_EDM_PK)

                {
                    //EDM
                    CyraRaEIrsEDM OTD = CyraRaEIrsEDM.GetInstance(intServer, ServerApiKey, Corporate, Login, Passw,
                                                          ProxyServer, ProxyUser, ProxyPassw);

                    // The text passes through.
                    Sonuc = OTD.CheckArcDespatchStatus(
                    UUID);

                }
                // Collection, then return.
                GC.Collect(); return Sonuc;
            }
            catch (Exception Hata)
            { System.Windows.Forms.MessageBox.Show(Hata.Message, "Hata (.NET)", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1); return ""; }
        }

        //arsivirsaliyeoku()
       private static int arsivirsaliyeoku(string Server, string ServerApiKey, string Corporate, string Login,
                                       string Passw, string ProxyServer, string ProxyUser, string ProxyPassw,
                                       string UUID,
                                       string FilePath,
                                       string FileName,
                                       string FileTypeExtension)

        {
            // Downloads an archive despatch into a file given by path, name and extension, through
            // the EDM branch.
            try
            {
                // -1 default.
                int Sonuc = -1;

                //Sunucu Seçimi
                int intServer = 0;
                // Same parse rule.
                if (Server.Trim() == "") intServer = 0;
                else intServer = Convert.ToInt32(Server);


                if (intServer >= (int)DRIVER_TYPE.DRIVER_GIB_APPLICATION && intServer <= (int)DRIVER_TYPE.DRIVER_EDM_SECMERKEZ)

                {
                    //DP
                    CyraRaEIrsDP OTD = CyraRaEIrsDP.GetInstance(intServer, ServerApiKey, Corporate, Login, Passw,
                                                          ProxyServer, ProxyUser, ProxyPassw);

                }
                // EDM range.
                if (intServer >= (int)DRIVER_TYPE.DRIVER_EDM_TEST && intServer <= (int)DRIVER_TYPE.DRIVER_EDM_PK)

                {
                    //EDM
                    CyraRaEIrsEDM OTD = CyraRaEIrsEDM.GetInstance(intServer, ServerApiKey, Corporate, Login, Passw,
                                                          ProxyServer, ProxyUser, ProxyPassw);

                    // The four arguments are passed unchanged.
                    Sonuc = OTD.GetArcDespatch(
                    UUID, FilePath, FileName, FileTypeExtension);

                }
                // Collection, then return.
                GC.Collect(); return Sonuc;
            }
            catch (Exception Hata)
            { System.Windows.Forms.MessageBox.Show(Hata.Message, "Hata (.NET)", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1); return -1; }
        }

        //arsivirsaliyeiptaldurum()
private static int arsivirsaliyeiptaldurum(string Server, string ServerApiKey, string Corporate, string Login,
                                       string Passw, string ProxyServer, string ProxyUser, string ProxyPassw,
                                       string UUID)

        {
            // Archive despatch cancel state through the EDM driver's CheckArcDespatch.
            try
            {
                // -1 default.
                int Sonuc = -1;

                //Sunucu Seçimi
                int intServer = 0;
                // Same parse rule.
                if (Server.Trim() == "") intServer = 0;
                else intServer = Convert.ToInt32(Server);


                if (intServer >= (int)DRIVER_TYPE.DRIVER_GIB_APPLICATION && intServer <= (int)DRIVER_TYPE.DRIVER_EDM_SECMERKEZ)

                {
                    //DP
                    CyraRaEIrsDP OTD = CyraRaEIrsDP.GetInstance(intServer, ServerApiKey, Corporate, Login, Passw,
                                                          ProxyServer, ProxyUser, ProxyPassw);

                }
                // EDM range.
                if (intServer >= (int)DRIVER_TYPE.DRIVER_EDM_TEST && intServer <= (int)DRIVER_TYPE.DRIVER_EDM_PK)

                {
                    //EDM
                    CyraRaEIrsEDM OTD = CyraRaEIrsEDM.GetInstance(intServer, ServerApiKey, Corporate, Login, Passw,
                                                          ProxyServer, ProxyUser, ProxyPassw);

                    // UUID only.
                    Sonuc = OTD.CheckArcDespatch(
                    UUID);

                }
                // Collection, then return.
                GC.Collect(); return Sonuc;
            }
            catch (Exception Hata)
            { System.Windows.Forms.MessageBox.Show(Hata.Message, "Hata (.NET)", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1); return -1; }
        }

        //arsivirsaliyeiptaldurumkod()
        private static int arsivirsaliyeiptaldurumkod(string Server, string ServerApiKey, string Corporate, string Login,
                                       string Passw, string ProxyServer, string ProxyUser, string ProxyPassw,
                                       string UUID)

        {
            // Archive despatch cancel code through CheckArcDespatch.
            try
            {
                // -1 default.
                int Sonuc = -1;

                //Sunucu Seçimi
                int intServer = 0;
                // Same parse rule.
                if (Server.Trim() == "") intServer = 0;
                else intServer = Convert.ToInt32(Server);


                if (intServer >= (int)DRIVER_TYPE.DRIVER_GIB_APPLICATION && intServer <= (int)DRIVER_TYPE.DRIVER_EDM_SECMERKEZ)

                {
                    //DP
                    CyraRaEIrsDP OTD = CyraRaEIrsDP.GetInstance(intServer, ServerApiKey, Corporate, Login, Passw,
                                                          ProxyServer, ProxyUser, ProxyPassw);

                }
                // EDM range.
                if (intServer >= (int)DRIVER_TYPE.DRIVER_EDM_TEST && intServer <= (int)DRIVER_TYPE.DRIVER_EDM_PK)

                {
                    //EDM
                    CyraRaEIrsEDM OTD = CyraRaEIrsEDM.GetInstance(intServer, ServerApiKey, Corporate, Login, Passw,
                                                          ProxyServer, ProxyUser, ProxyPassw);

                    // UUID only.
                    Sonuc = OTD.CheckArcDespatch(
                    UUID);

                }

                // Collection, then return.
                GC.Collect(); return Sonuc;
            }
            catch (Exception Hata)
            { System.Windows.Forms.MessageBox.Show(Hata.Message, "Hata (.NET)", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1); return -1; }
        }

        //arsivirsaliyeiptaldurumkodack()
        private static String arsivirsaliyeiptaldurumkodack(string Server, string ServerApiKey, string Corporate, string Login,
                                       string Passw, string ProxyServer, string ProxyUser, string ProxyPassw,
                                       string UUID)

        {
            // Text cancel code for an archive despatch through CheckArcDespatchStatus.
            try
            {
                // An empty string for no branch or an error.
                string Sonuc = "";

                //Sunucu Seçimi
                int intServer = 0;
                // Same parse rule.
                if (Server.Trim() == "") intServer = 0;
                else intServer = Convert.ToInt32(Server);


                if (intServer >= (int)DRIVER_TYPE.DRIVER_GIB_APPLICATION && intServer <= (int)DRIVER_TYPE.DRIVER_EDM_SECMERKEZ)

                {
                    //DP
                    CyraRaEIrsDP OTD = CyraRaEIrsDP.GetInstance(intServer, ServerApiKey, Corporate, Login, Passw,
                                                          ProxyServer, ProxyUser, ProxyPassw);

                }
                // EDM range.
                if (intServer >= (int)DRIVER_TYPE.DRIVER_EDM_TEST && intServer <= (int)DRIVER_TYPE.DRIVER_EDM_PK)

                {
                    //EDM
                    CyraRaEIrsEDM OTD = CyraRaEIrsEDM.GetInstance(intServer, ServerApiKey, Corporate, Login, Passw,
                                                          ProxyServer, ProxyUser, ProxyPassw);

                    // The text passes through.
                    Sonuc = OTD.CheckArcDespatchStatus(
                    UUID);

                }

                // Collection, then return.
                GC.Collect(); return Sonuc;
            }
            catch (Exception Hata)
            { System.Windows.Forms.MessageBox.Show(Hata.Message, "Hata (.NET)", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1); return ""; }
        }

        //satisirsaliyelistedosya()
        private static int satisirsaliyelistedosya(string Server, string ServerApiKey, string Corporate, string Login,
                                       string Passw, string ProxyServer, string ProxyUser, string ProxyPassw,
                                       string XMLListFile, string IlkTarih, string SonTarih, int OkunduFlag)

        {
            // Writes the sent-despatch list for a date window; the list call is in the EDM branch.
            try
            {
                // -1 default.
                int Sonuc = -1;

                //Sunucu Seçimi
                int intServer = 0;
                // Same parse rule.
                if (Server.Trim() == "") intServer = 0;
                else intServer = Convert.ToInt32(Server);


                if (intServer >= (int)DRIVER_TYPE.DRIVER_GIB_APPLICATION && intServer <= (int)DRIVER_TYPE.DRIVER_EDM_SECMERKEZ)

                {
                    //DP
                    CyraRaEIrsDP OTD = CyraRaEIrsDP.GetInstance(intServer, ServerApiKey, Corporate, Login, Passw,
                                                          ProxyServer, ProxyUser, ProxyPassw);

                }
                // EDM range.
                if (intServer >= (int)DRIVER_TYPE.DRIVER_EDM_TEST && intServer <= (int)DRIVER_TYPE.DRIVER_EDM_PK)

                {
                    //EDM
                    CyraRaEIrsEDM OTD = CyraRaEIrsEDM.GetInstance(intServer, ServerApiKey, Corporate, Login, Passw,
                                                          ProxyServer, ProxyUser, ProxyPassw);

                    // File, both dates and the flag.
                    Sonuc = OTD.GetSentDespatchListFile(
                    XMLListFile, IlkTarih, SonTarih, OkunduFlag);

                }
                // Collection, then return.
                GC.Collect(); return Sonuc;
            }
            catch (Exception Hata)
            { System.Windows.Forms.MessageBox.Show(Hata.Message, "Hata (.NET)", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1); return -1; }
        }

        //arsivirsaliyeisaretle()
        private static int arsivirsaliyeisaretle(string Server, string ServerApiKey, string Corporate, string Login,
                                       string Passw, string ProxyServer, string ProxyUser, string ProxyPassw,
                                       string UUID)

        {
            // Marks an archive despatch by UUID through the EDM branch.
            try
            {
                // -1 default.
                int Sonuc = -1;

                //Sunucu Seçimi
                int intServer = 0;
                // Same parse rule.
                if (Server.Trim() == "") intServer = 0;
                else intServer = Convert.ToInt32(Server);


                if (intServer >= (int)DRIVER_TYPE.DRIVER_GIB_APPLICATION && intServer <= (int)DRIVER_TYPE.DRIVER_EDM_SECMERKEZ)

                {
                    //DP
                    CyraRaEIrsDP OTD = CyraRaEIrsDP.GetInstance(intServer, ServerApiKey, Corporate, Login, Passw,
                                                          ProxyServer, ProxyUser, ProxyPassw);

                }
                // EDM range.
                if (intServer >= (int)DRIVER_TYPE.DRIVER_EDM_TEST && intServer <= (int)DRIVER_TYPE.DRIVER_EDM_PK)

                {
                    //EDM
                    CyraRaEIrsEDM OTD = CyraRaEIrsEDM.GetInstance(intServer, ServerApiKey, Corporate, Login, Passw,
                                                          ProxyServer, ProxyUser, ProxyPassw);

                    // UUID only.
                    Sonuc = OTD.MarkArcDespatch(
                    UUID);

                }
                // Collection, then return.
                GC.Collect(); return Sonuc;
            }
            catch (Exception Hata)
            { System.Windows.Forms.MessageBox.Show(Hata.Message, "Hata (.NET)", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1); return -1; }
        }

        #endregion


        #region e-SMM fonksiyonlarý

        //faturakonturbilgi()
  private static String faturakonturbilgi(string Server, string ServerApiKey, string Corporate, string Login,
                                      string Passw, string ProxyServer, string ProxyUser, string ProxyPassw,
                                      String VKN_TCKN)

        {
            // Returns counter text for a number through ZenmeLinEDM or, for exact DRIVER_ISBANK,
            // CyraRaEIFatEDM. Each branch calls ClearInstance after reading the counter.
            try
            {
                // An empty string for no branch or an error.
                string Sonuc = "";

                //Sunucu Seçimi
                int intServer = 0;
                // Same parse rule.
                if (Server.Trim() == "") intServer = 0;
                else intServer = Convert.ToInt32(Server);

                // EDM range; no DP branch exists here.
                if (intServer >= (int)DRIVER_TYPE.DRIVER_EDM_TEST && intServer <= (int)DRIVER_TYPE.DRIVER_EDM_PK)
                {
                    //EDM
                    ZenmeLinEDM OTD = ZenmeLinEDM.GetInstance(intServer, ServerApiKey, Corporate, Login, Passw,
                                                          ProxyServer, ProxyUser, ProxyPassw);

                    // The counter text is returned as is.
                    Sonuc = OTD.CheckCounter(
                    VKN_TCKN);

                    // Runs only if CheckCounter returned; an exception skips it and goes to the
                    // catch.
                    OTD.ClearInstance();

                }

                // Exact DRIVER_ISBANK.
                if (intServer == (int)DRIVER_TYPE.DRIVER_ISBANK)
                {
                    //EIFAT
                    CyraRaEIFatEDM OTD = CyraRaEIFatEDM.GetInstance(intServer, ServerApiKey, Corporate, Login, Passw,
                                                          ProxyServer, ProxyUser, ProxyPassw);

                    // Same single argument.
                    Sonuc = OTD.CheckCounter(
                    VKN_TCKN);

                    // Cleared after the read, as in the EDM branch.
                    OTD.ClearInstance();

                }

                // Collection, then return.
                GC.Collect(); return Sonuc;
            }
            catch (Exception Hata)
            { System.Windows.Forms.MessageBox.Show(Hata.Message, "Hata (.NET)", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1); return ""; }
        }

        //irsaliyekonturbilgi()
  private static String irsaliyekonturbilgi(string Server, string ServerApiKey, string Corporate, string Login,
                                      string Passw, string ProxyServer, string ProxyUser, string ProxyPassw,
                                      String VKN_TCKN)

        {
            // Counter text through the despatch EDM driver only.
            try
            {
                // An empty string default.
                string Sonuc = "";

                //Sunucu Seçimi
                int intServer = 0;
                // Same parse rule.
                if (Server.Trim() == "") intServer = 0;
                else intServer = Convert.ToInt32(Server);

                // EDM range only.
                if (intServer >= (int)DRIVER_TYPE.DRIVER_EDM_TEST && intServer <= (int)DRIVER_TYPE.DRIVER_EDM_PK)
                {
                    //EDM
                    CyraRaEIrsEDM OTD = CyraRaEIrsEDM.GetInstance(intServer, ServerApiKey, Corporate, Login, Passw,
                                                          ProxyServer, ProxyUser, ProxyPassw);

                    // The counter text passes through.
                    Sonuc = OTD.CheckCounter(
                    VKN_TCKN);

                    // Skipped when CheckCounter throws.
                    OTD.ClearInstance();

                }

                // Collection, then return.
                GC.Collect(); return Sonuc;
            }
            catch (Exception Hata)
            { System.Windows.Forms.MessageBox.Show(Hata.Message, "Hata (.NET)", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1); return ""; }
        }

        //mustahsilkonturbilgi()
  private static String mustahsilkonturbilgi(string Server, string ServerApiKey, string Corporate, string Login,
                                      string Passw, string ProxyServer, string ProxyUser, string ProxyPassw,
                                      String VKN_TCKN)

        {
            // Counter text through BraveRex, EDM range only.
            try
            {
                // An empty string default.
                string Sonuc = "";

                //Sunucu Seçimi
                int intServer = 0;
                // Same parse rule.
                if (Server.Trim() == "") intServer = 0;
                else intServer = Convert.ToInt32(Server);

                // EDM range only.
                if (intServer >= (int)DRIVER_TYPE.DRIVER_EDM_TEST && intServer <= (int)DRIVER_TYPE.DRIVER_EDM_PK)
                {
                    //EDM
                    BraveRex OTD = BraveRex.GetInstance(intServer, ServerApiKey, Corporate, Login, Passw,
                                                          ProxyServer, ProxyUser, ProxyPassw);

                    // The counter text passes through.
                    Sonuc = OTD.CheckCounter(
                    VKN_TCKN);

                    // Cleared after the read.
                    OTD.ClearInstance();

                }

                // Collection, then return.
                GC.Collect(); return Sonuc;
            }
            catch (Exception Hata)
            { System.Windows.Forms.MessageBox.Show(Hata.Message, "Hata (.NET)", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1); return ""; }
        }

        //smmmusavirkontrol()
  private static int smmmusavirkontrol(string Server, string ServerApiKey, string Corporate, string Login,
                                       string Passw, string ProxyServer, string ProxyUser, string ProxyPassw,
                                       string VKN_TCKN)

        {
            // Checks a number through ZalvoVo, EDM range only. Unlike the other CheckCustomer
            // calls, no date is passed.
            try
            {
                // -1 default.
                int Sonuc = -1;

                //Sunucu Seçimi
                int intServer = 0;
                // Same parse rule.
                if (Server.Trim() == "") intServer = 0;
                else intServer = Convert.ToInt32(Server);

                // EDM range only.
                if (intServer >= (int)DRIVER_TYPE.DRIVER_EDM_TEST && intServer <= (int)DRIVER_TYPE.DRIVER_EDM_PK)

                {
                    //EDM
                    ZalvoVo OTD = ZalvoVo.GetInstance(intServer, ServerApiKey, Corporate, Login, Passw,
                                                          ProxyServer, ProxyUser, ProxyPassw);

                    // A single number argument.
                    Sonuc = OTD.CheckCustomer(
                    VKN_TCKN);
                }
                // Collection, then return.
                GC.Collect(); return Sonuc;
            }
            catch (Exception Hata)
            { System.Windows.Forms.MessageBox.Show(Hata.Message, "Hata (.NET)", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1); return -1; }
        }

        //smmmusavirbilgi()
  private static String smmmusavirbilgi(string Server, string ServerApiKey, string Corporate, string Login,
                                      string Passw, string ProxyServer, string ProxyUser, string ProxyPassw,
                                      string VKN_TCKN)

        {
            // Alias text for a number through ZalvoVo.
            try
            {
                // An empty string default.
                String Sonuc = "";

                //Sunucu Seçimi
                int intServer = 0;
                // Same parse rule.
                if (Server.Trim() == "") intServer = 0;
                else intServer = Convert.ToInt32(Server);

                // EDM range only.
                if (intServer >= (int)DRIVER_TYPE.DRIVER_EDM_TEST && intServer <= (int)DRIVER_TYPE.DRIVER_EDM_PK)

                {
                    //EDM
                    ZalvoVo OTD = ZalvoVo.GetInstance(intServer, ServerApiKey, Corporate, Login, Passw,
                                                          ProxyServer, ProxyUser, ProxyPassw);

                    // The text passes through.
                    Sonuc = OTD.CheckCustomerAlias(
                    VKN_TCKN);
                }
                // Collection, then return.
                GC.Collect(); return Sonuc;
            }
            catch (Exception Hata)
            { System.Windows.Forms.MessageBox.Show(Hata.Message, "Hata (.NET)", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1); return ""; }
        }

        //smmdurum()
  private static int smmdurum(string Server, string ServerApiKey, string Corporate, string Login,
                                       string Passw, string ProxyServer, string ProxyUser, string ProxyPassw,
                                       string UUID)

        {
            // Integer status of one item by UUID through ZalvoVo.CheckSMM.
            try
            {
                // -1 default.
                int Sonuc = -1;

                //Sunucu Seçimi
                int intServer = 0;
                // Same parse rule.
                if (Server.Trim() == "") intServer = 0;
                else intServer = Convert.ToInt32(Server);

                // EDM range only.
                if (intServer >= (int)DRIVER_TYPE.DRIVER_EDM_TEST && intServer <= (int)DRIVER_TYPE.DRIVER_EDM_PK)

                {
                    //EDM
                    ZalvoVo OTD = ZalvoVo.GetInstance(intServer, ServerApiKey, Corporate, Login, Passw,
                                                          ProxyServer, ProxyUser, ProxyPassw);

                    // UUID only.
                    Sonuc = OTD.CheckSMM(
                    UUID);

                }
                // Collection, then return.
                GC.Collect(); return Sonuc;
            }
            catch (Exception Hata)
            { System.Windows.Forms.MessageBox.Show(Hata.Message, "Hata (.NET)", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1); return -1; }
        }

        //smmdurumack()
 private static String smmdurumack(string Server, string ServerApiKey, string Corporate, string Login,
                                      string Passw, string ProxyServer, string ProxyUser, string ProxyPassw,
                                      string UUID)

        {
            // Text status by UUID through ZalvoVo.CheckSMMStatus.
            try
            {
                // An empty string default.
                String Sonuc = "";

                //Sunucu Seçimi
                int intServer = 0;
                // Same parse rule.
                if (Server.Trim() == "") intServer = 0;
                else intServer = Convert.ToInt32(Server);

                // EDM range only.
                if (intServer >= (int)DRIVER_TYPE.DRIVER_EDM_TEST && intServer <= (int)DRIVER_TYPE.DRIVER_EDM_PK)

                {
                    //EDM
                    ZalvoVo OTD = ZalvoVo.GetInstance(intServer, ServerApiKey, Corporate, Login, Passw,
                                                          ProxyServer, ProxyUser, ProxyPassw);

                    // The text passes through.
                    Sonuc = OTD.CheckSMMStatus(
                    UUID);

                }
                // Collection, then return.
                GC.Collect(); return Sonuc;
            }
            catch (Exception Hata)
            { System.Windows.Forms.MessageBox.Show(Hata.Message, "Hata (.NET)", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1); return ""; }
        }

        //smmoku()
 private static int smmoku(string Server, string ServerApiKey, string Corporate, string Login,
                                       string Passw, string ProxyServer, string ProxyUser, string ProxyPassw,
                                       string UUID,
                                       string FilePath,
                                       string FileName,
                                       string FileTypeExtension)

        {
            // Downloads one item into a file given by path, name and extension, through ZalvoVo.
            try
            {
                // -1 default.
                int Sonuc = -1;

                //Sunucu Seçimi
                int intServer = 0;
                // Same parse rule.
                if (Server.Trim() == "") intServer = 0;
                else intServer = Convert.ToInt32(Server);

                // EDM range only.
                if (intServer >= (int)DRIVER_TYPE.DRIVER_EDM_TEST && intServer <= (int)DRIVER_TYPE.DRIVER_EDM_PK)

                {
                    //EDM
                    ZalvoVo OTD = ZalvoVo.GetInstance(intServer, ServerApiKey, Corporate, Login, Passw,
                                                          ProxyServer, ProxyUser, ProxyPassw);

                    // All four arguments unchanged.
                    Sonuc = OTD.GetSMM(
                    UUID, FilePath, FileName, FileTypeExtension);


                }
                // Collection, then return.
                GC.Collect(); return Sonuc;
            }
            catch (Exception Hata)
            { System.Windows.Forms.MessageBox.Show(Hata.Message, "Hata (.NET)", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1); return -1; }
        }

        //smmgonder()
  private static int smmgonder(string Server, string ServerApiKey, string Corporate, string Login,
                                       string Passw, string ProxyServer, string ProxyUser, string ProxyPassw,
                                       string PostBox,
                                       string XMLFileName)

        {
            // Sends a file through ZalvoVo, with the DEFAULTPK post-box mapping.
            try
            {
                // -1 default.
                int Sonuc = -1;

                //Sunucu Seçimi
                int intServer = 0;
                // Same parse rule.
                if (Server.Trim() == "") intServer = 0;
                else intServer = Convert.ToInt32(Server);

                // EDM range only.
                if (intServer >= (int)DRIVER_TYPE.DRIVER_EDM_TEST && intServer <= (int)DRIVER_TYPE.DRIVER_EDM_PK)
                {
                    //EDM
                    ZalvoVo OTD = ZalvoVo.GetInstance(intServer, ServerApiKey, Corporate, Login, Passw,
                                                          ProxyServer, ProxyUser, ProxyPassw);

                    // "DEFAULTPK" in any case clears EDMPostBox; other text is copied. A null
                    // PostBox throws and the method returns -1.
                    if (PostBox.ToUpper() == "DEFAULTPK") OTD.EDMPostBox = String.Empty; else OTD.EDMPostBox = PostBox;

                    // The send runs after the assignment.
                    Sonuc = OTD.SendSMM(
                    XMLFileName);
                }
                // Collection, then return.
                GC.Collect(); return Sonuc;
            }
            catch (Exception Hata)
            { System.Windows.Forms.MessageBox.Show(Hata.Message, "Hata (.NET)", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1); return -1; }
        }

  /// <summary>
  /// Cancels one item by UUID through ZalvoVo.CancelSMM, EDM range only. Other server numbers
  /// return -1 without a call, and exceptions return -1 after the dialog.
  /// </summary>
  private static int smmsil(string Server, string ServerApiKey, string Corporate, string Login,
                                       string Passw, string ProxyServer, string ProxyUser, string ProxyPassw,
                                       string UUID)

        {
            // The whole body is guarded.
            try
            {
                // -1 default.
                int Sonuc = -1;

                //Sunucu Seçimi
                int intServer = 0;
                // Same parse rule.
                if (Server.Trim() == "") intServer = 0;
                else intServer = Convert.ToInt32(Server);

                // EDM range only.
                if (intServer >= (int)DRIVER_TYPE.DRIVER_EDM_TEST && intServer <= (int)DRIVER_TYPE.DRIVER_EDM_PK)

                {
                    //EDM
                    ZalvoVo OTD = ZalvoVo.GetInstance(intServer, ServerApiKey, Corporate, Login, Passw,
                                                          ProxyServer, ProxyUser, ProxyPassw);

                    // UUID only.
                    Sonuc = OTD.CancelSMM(
                    UUID);

                }
                // Collection, then return.
                GC.Collect(); return Sonuc;
            }
            catch (Exception Hata)
            { System.Windows.Forms.MessageBox.Show(Hata.Message, "Hata (.NET)", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1); return -1; }
        }

        //smmlistedosya()
  private static int smmlistedosya(string Server, string ServerApiKey, string Corporate, string Login,
                                       string Passw, string ProxyServer, string ProxyUser, string ProxyPassw,
                                       string XMLListFile, string IlkTarih, string SonTarih, int OkunduFlag)

        {
            // Writes a list file for a date window through ZalvoVo.
            try
            {
                // -1 default.
                int Sonuc = -1;

                //Sunucu Seçimi
                int intServer = 0;
                // Same parse rule.
                if (Server.Trim() == "") intServer = 0;
                else intServer = Convert.ToInt32(Server);

                // EDM range only.
                if (intServer >= (int)DRIVER_TYPE.DRIVER_EDM_TEST && intServer <= (int)DRIVER_TYPE.DRIVER_EDM_PK)

                {
                    //EDM
                    ZalvoVo OTD = ZalvoVo.GetInstance(intServer, ServerApiKey, Corporate, Login, Passw,
                                                          ProxyServer, ProxyUser, ProxyPassw);

                    // File, both dates and the flag.
                    Sonuc = OTD.GetSMMListFile(
                    XMLListFile, IlkTarih, SonTarih, OkunduFlag);

                }
                // Collection, then return.
                GC.Collect(); return Sonuc;
            }
            catch (Exception Hata)
            { System.Windows.Forms.MessageBox.Show(Hata.Message, "Hata (.NET)", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1); return -1; }
        }

        //smmisaretle()
  private static int smmisaretle(string Server, string ServerApiKey, string Corporate, string Login,
                                       string Passw, string ProxyServer, string ProxyUser, string ProxyPassw,
                                       string UUID)

        {
            // Marks one item by UUID through ZalvoVo.
            try
            {
                // -1 default.
                int Sonuc = -1;

                //Sunucu Seçimi
                int intServer = 0;
                // Same parse rule.
                if (Server.Trim() == "") intServer = 0;
                else intServer = Convert.ToInt32(Server);

                // EDM range only.
                if (intServer >= (int)DRIVER_TYPE.DRIVER_EDM_TEST && intServer <= (int)DRIVER_TYPE.DRIVER_EDM_PK)

                {
                    //EDM
                    ZalvoVo OTD = ZalvoVo.GetInstance(intServer, ServerApiKey, Corporate, Login, Passw,
                                                          ProxyServer, ProxyUser, ProxyPassw);

                    // UUID only.
                    Sonuc = OTD.MarkSMM(
                    UUID);

                }
                // Collection, then return.
                GC.Collect(); return Sonuc;
            }
            catch (Exception Hata)
            { System.Windows.Forms.MessageBox.Show(Hata.Message, "Hata (.NET)", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1); return -1; }
        }

        //smmkonturbilgi()
  private static String smmkonturbilgi(string Server, string ServerApiKey, string Corporate, string Login,
                                      string Passw, string ProxyServer, string ProxyUser, string ProxyPassw,
                                      String VKN_TCKN)

        {
            // Counter text through ZalvoVo, cleared after the read like the other counter queries.
            try
            {
                // An empty string default.
                string Sonuc = "";

                //Sunucu Seçimi
                int intServer = 0;
                // Same parse rule.
                if (Server.Trim() == "") intServer = 0;
                else intServer = Convert.ToInt32(Server);

                // EDM range only.
                if (intServer >= (int)DRIVER_TYPE.DRIVER_EDM_TEST && intServer <= (int)DRIVER_TYPE.DRIVER_EDM_PK)
                {
                    //EDM
                    ZalvoVo OTD = ZalvoVo.GetInstance(intServer, ServerApiKey, Corporate, Login, Passw,
                                                          ProxyServer, ProxyUser, ProxyPassw);

                    // The counter text passes through.
                    Sonuc = OTD.CheckCounter(
                    VKN_TCKN);

                    // Skipped if CheckCounter throws.
                    OTD.ClearInstance();

                }

                // Collection, then return.
                GC.Collect(); return Sonuc;
            }
            catch (Exception Hata)
            { System.Windows.Forms.MessageBox.Show(Hata.Message, "Hata (.NET)", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1); return ""; }
        }

        #endregion

        #endregion
   }
}
