/*
 * Exposes a set of private static wrappers. Each one builds a fresh GetInvoiceList,
 * SendInvoiceList, GetGibUrl, EBelgeWS or EBeyanWS object, forwards its arguments to one method of
 * that object, and returns that method's int or string result unchanged. On success each wrapper
 * forces a full garbage collection before returning. On any exception it shows a modal error box
 * with the exception message and returns -1 for int methods or an empty string for string methods.
 * Every wrapper creates its own instance, so no instance is reused between calls. The EBeyanWS
 * wrappers also take a Server value, which goes into that object's constructor.
 */
using System;
using System.Text;
using System.Web;
using Ionic.Zip;
using Ionic.Crc;
using Ionic.Zlib;
using Ionic.BZip2;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Windows.Forms;

namespace BrideVik
{
	/// <summary>
	/// Holds no fields, and every member is a private static method, so nothing in the class itself
	/// is shared between calls.
	/// </summary>
	public class APIService
	{

		/// <summary>
		/// Forwards to GetInvoiceList.GetInvoiceListFile, but in a different order from the one it
		/// receives. The wrapper takes the two URLs first, while the callee gets Login and Passw
		/// first and the URLs after CSVFileName. The IlkTarih and SonTarih pair goes last in both,
		/// as plain strings with no format check here.
		/// </summary>
		private static int getgibinvoicelist(string LoginURL, string DataURL, string Login, string Passw, string CSVFileName, string IlkTarih, string SonTarih)
		{
			try
			{
                // The -1 here is always overwritten by the call below when that call returns. The
                // catch returns its own -1, so a caller sees -1 both when the callee returns it
                // and when any exception is thrown.
                int Carpan = -1;
                GetInvoiceList objGetInvList = new GetInvoiceList();
                Carpan = objGetInvList.GetInvoiceListFile(Login, Passw, CSVFileName, LoginURL, DataURL, IlkTarih, SonTarih);

                // Runs only on the success path, since an exception from the call jumps straight
                // to the catch. It forces a full, blocking collection before the result is
                // returned.
                System.GC.Collect();
                return Carpan;
            }
            catch (Exception ex)
            {
				// MessageBox.Show is modal, so the wrapper does not return its -1 until the user
				// dismisses the box. The exception is not rethrown; only its Message text is
				// shown.
				MessageBox.Show(ex.Message, "Hata (.NET)", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
				return -1;
			}
		}
		/// <summary>
		/// Same shape as getgibinvoicelist, with an extra Durum string at the end. The arguments
		/// are again reordered so that Login and Passw come first when passed to
		/// SendInvoiceList.SendInvoiceListFile.
		/// </summary>
		private static int sendgibinvoicelist(string LoginURL, string DataURL, string Login, string Passw, string CSVFileName, string IlkTarih, string SonTarih, string Durum)
		{
			try
			{
                int Carpan = -1;
                SendInvoiceList objSendInvList = new SendInvoiceList();
                Carpan = objSendInvList.SendInvoiceListFile(Login, Passw, CSVFileName, LoginURL, DataURL, IlkTarih, SonTarih, Durum);

                System.GC.Collect();
                return Carpan;
            }
            catch (Exception ex)
            {
				MessageBox.Show(ex.Message, "Hata (.NET)", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
				return -1;
			}
		}
		/// <summary>
		/// Uses SendInvoiceList rather than a separate type. Its GetInvoice receives Login and
		/// Passw first, then the login and download URLs, then ZIPFilePath, ZIP_UUID and Durum.
		/// </summary>
		private static int downloadgibinvoice(string LoginURL, string DownloadURL, string Login, string Passw, string ZIPFilePath, string ZIP_UUID, string Durum)
		{
			try
			{
                int Carpan = -1;
                SendInvoiceList objSendInvList = new SendInvoiceList();
                Carpan = objSendInvList.GetInvoice(Login, Passw, LoginURL, DownloadURL, ZIPFilePath, ZIP_UUID, Durum);

                System.GC.Collect();
                return Carpan;
            }
            catch (Exception ex)
            {
				MessageBox.Show(ex.Message, "Hata (.NET)", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
				return -1;
			}
		}
		/// <summary>
		/// Passes the three values to SendInvoiceList.LoginCheck in the order received and returns
		/// its int unchanged; -1 also comes back on any exception.
		/// </summary>
		private static int giblogincheck(string LoginURL, string Login, string Passw)
		{
			try
			{
				int Carpan = -1;
				SendInvoiceList objSendInvList = new SendInvoiceList();
				Carpan = objSendInvList.LoginCheck(LoginURL, Login, Passw);

				System.GC.Collect();
				return Carpan;
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "Hata (.NET)", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
				return -1;
			}
		}
		/// <summary>
		/// String variant of the wrapper pattern. adres starts empty and is replaced by the result
		/// of SendInvoiceList.LoginToken, so an empty return can mean either that the callee
		/// returned an empty string or that an exception was caught.
		/// </summary>
		private static string gibearsivportalurl(string LoginURL, string Login, string Passw)
		{
			try
			{
				string adres = "";
				SendInvoiceList objSendInvList = new SendInvoiceList();
				adres = objSendInvList.LoginToken(LoginURL, Login, Passw);

				System.GC.Collect();
				return adres;
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "Hata (.NET)", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
				return "";
			}
		}
		/// <summary>
		/// Identical to gibvergidaireportalurl except for the last argument to
		/// GetInvoiceList.LoginToken, which is false here and true there. That flag is the only
		/// thing that separates the two results.
		/// </summary>
		private static string gibinteraktifportalurl(string LoginURL, string Login, string Passw)
		{
			try
			{
				string adres = "";
				GetInvoiceList objGetInvList = new GetInvoiceList();
				adres = objGetInvList.LoginToken(LoginURL, Login, Passw, false);

				System.GC.Collect();
				return adres;
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "Hata (.NET)", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
				return "";
			}
		}
		/// <summary>
		/// Same as gibinteraktifportalurl, except that this one passes true as the fourth
		/// LoginToken argument.
		/// </summary>
		private static string gibvergidaireportalurl(string LoginURL, string Login, string Passw)
		{
			try
			{
				string adres = "";
				GetInvoiceList objGetInvList = new GetInvoiceList();
				adres = objGetInvList.LoginToken(LoginURL, Login, Passw, true);

				System.GC.Collect();
				return adres;
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "Hata (.NET)", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
				return "";
			}
		}
		/// <summary>
		/// Takes two password strings, Passw1 and Passw2, and passes both in that order to
		/// GetGibUrl.LoginToken; nothing here detects if a call site swaps them.
		/// </summary>
		private static string gibebeyannameportalurl(string LoginURL, string Login, string Passw1, string Passw2)
		{
			try
			{
				string adres = "";
				GetGibUrl objGibUrl = new GetGibUrl();
				adres = objGibUrl.LoginToken(LoginURL, Login, Passw1, Passw2);

				System.GC.Collect();
				return adres;
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "Hata (.NET)", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
				return "";
			}
		}
		/// <summary>
		/// All fourteen strings are passed to EBelgeWS.GetInvoiceListFile in the order they arrive,
		/// with FaturaTipi first and IlkTarih, SonTarih last. No value is checked or converted
		/// here.
		/// </summary>
		private static int ebelgeinvoicelist(string FaturaTipi, string CSVFileName, string muhApiKey, string muhAdi, string muhVkn, string musAdi, string musZendariaKey, string zendariaApiScript, string vknTckn, string KullaniciKodu, string parola, string muhasebeciVkn, string IlkTarih, string SonTarih)
		{
			try
			{
                int Carpan = -1;
                EBelgeWS objGetInvList = new EBelgeWS();
                Carpan = objGetInvList.GetInvoiceListFile(FaturaTipi, CSVFileName, muhApiKey, muhAdi, muhVkn, musAdi, musZendariaKey, zendariaApiScript, vknTckn, KullaniciKodu, parola, muhasebeciVkn, IlkTarih, SonTarih);

                System.GC.Collect();
                return Carpan;
            }
            catch (Exception ex)
            {
				MessageBox.Show(ex.Message, "Hata (.NET)", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
				return -1;
			}
		}
		/// <summary>
		/// Mirrors ebelgeinvoicelist but ends with DownloadPath and isServerDownload instead of a
		/// date pair. isServerDownload is a string, not a bool, and is handed to
		/// EBelgeWS.DownloadInvoice as is.
		/// </summary>
		private static int ebelgeinvoicedownload(string FaturaTipi, string CSVFileName, string muhApiKey, string muhAdi, string muhVkn, string musAdi, string musZendariaKey, string zendariaApiScript, string vknTckn, string KullaniciKodu, string parola, string muhasebeciVkn, string DownloadPath, string isServerDownload)
		{
			try
			{
                int Carpan = -1;
                EBelgeWS objGetInvList = new EBelgeWS();
                Carpan = objGetInvList.DownloadInvoice(FaturaTipi, CSVFileName, muhApiKey, muhAdi, muhVkn, musAdi, musZendariaKey, zendariaApiScript, vknTckn, KullaniciKodu, parola, muhasebeciVkn, DownloadPath, isServerDownload);

                System.GC.Collect();
                return Carpan;
            }
            catch (Exception ex)
            {
				MessageBox.Show(ex.Message, "Hata (.NET)", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
				return -1;
			}
		}
		/// <summary>
		/// Unlike ebelgeinvoicelist, it takes no FaturaTipi and adds VknTcknType with separate
		/// aliciVkn and aliciTckn values. All fifteen strings go to
		/// EBelgeWS.GetInvoiceIssuedListFile in order.
		/// </summary>
		private static int ebelgeinvoiceissuedlist(string CSVFileName, string muhApiKey, string muhAdi, string muhVkn, string musAdi, string musZendariaKey, string zendariaApiScript, string VknTcknType, string aliciVkn, string aliciTckn, string KullaniciKodu, string parola, string muhasebeciVkn, string IlkTarih, string SonTarih)
		{
			try
			{
                int Carpan = -1;
                EBelgeWS objGetInvList = new EBelgeWS();
                Carpan = objGetInvList.GetInvoiceIssuedListFile(CSVFileName, muhApiKey, muhAdi, muhVkn, musAdi, musZendariaKey, zendariaApiScript, VknTcknType, aliciVkn, aliciTckn, KullaniciKodu, parola, muhasebeciVkn, IlkTarih, SonTarih);

                System.GC.Collect();
                return Carpan;
            }
            catch (Exception ex)
            {
				MessageBox.Show(ex.Message, "Hata (.NET)", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
				return -1;
			}
		}

        /// <summary>
        /// Passes RegID, followed by the same key, name and VKN values the other EBelgeWS wrappers
        /// use, plus kullaniciKodu and parola, to EBelgeWS.SetRegister.
        /// </summary>
        private static int ebelgeregistermuh(string RegID, string muhApiKey, string muhAdi, string muhVkn, string musAdi, string musZendariaKey, string zendariaApiScript, string kullaniciKodu, string parola)
        {
            try
            {
                int Carpan = -1;
                EBelgeWS objGetRegister = new EBelgeWS();
                Carpan = objGetRegister.SetRegister(RegID, muhApiKey, muhAdi, muhVkn, musAdi, musZendariaKey, zendariaApiScript, kullaniciKodu, parola);

                System.GC.Collect();
                return Carpan;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Hata (.NET)", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                return -1;
            }
        }
        /// <summary>
        /// The only EBelgeWS wrapper that takes none of the muh and mus key or name values. It
        /// passes two identifiers, fatno, two amounts and fatduztar, all as strings, so any number
        /// or date parsing happens inside EBelgeWS.GetInvoiceVerification.
        /// </summary>
        private static int ebelgeinvoiceverification(string saticivkntckn, string alicivkntckn, string fatno, string odenentutar, string toplamtutar, string fatduztar)
        {
            try
            {
                int Carpan = -1;
                EBelgeWS objGetVerification = new EBelgeWS();
                Carpan = objGetVerification.GetInvoiceVerification(saticivkntckn, alicivkntckn, fatno, odenentutar, toplamtutar, fatduztar);

                System.GC.Collect();
                return Carpan;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Hata (.NET)", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                return -1;
            }
        }
        /// <summary>
        /// Passes MukPlaka and the baslangicTarihi, bitisTarihi pair, along with the shared key and
        /// name values, to EBelgeWS.GetOKCAkaryakitFis, with DownloadPath last.
        /// </summary>
        private static int ebelgeokcakaryakitfis(string muhApiKey, string muhAdi, string muhVkn, string musAdi, string musZendariaKey, string zendariaApiScript, string mukvknTckn, string MukPlaka, string baslangicTarihi, string bitisTarihi, string DownloadPath)
        {
            try
            {
                int Carpan = -1;
                EBelgeWS objGetOKCFis = new EBelgeWS();
                Carpan = objGetOKCFis.GetOKCAkaryakitFis(muhApiKey, muhAdi, muhVkn, musAdi, musZendariaKey, zendariaApiScript, mukvknTckn, MukPlaka, baslangicTarihi, bitisTarihi, DownloadPath);

                System.GC.Collect();
                return Carpan;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Hata (.NET)", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                return -1;
            }
        }
        /// <summary>
        /// Takes CSVFileName first, like the other list wrappers, but ends with mukvknTckn,
        /// mukkullaniciKodu and mukparola instead of a date pair.
        /// </summary>
        private static int ebelgeokcakaryakitplakalist(string CSVFileName, string muhApiKey, string muhAdi, string muhVkn, string musAdi, string musZendariaKey, string zendariaApiScript, string mukvknTckn, string mukkullaniciKodu, string mukparola)
        {
            try
            {
                int Carpan = -1;
                EBelgeWS objGetPlakaList = new EBelgeWS();
                Carpan = objGetPlakaList.GetOKCAkaryakitPlakaListFile(CSVFileName, muhApiKey, muhAdi, muhVkn, musAdi, musZendariaKey, zendariaApiScript, mukvknTckn, mukkullaniciKodu, mukparola);

                System.GC.Collect();
                return Carpan;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Hata (.NET)", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                return -1;
            }
        }
    /// <summary>
    /// Forwards LoginType, Login and Passw to GetGibUrl.DVDLogin. Its string result is returned
    /// unchanged, or an empty string after an exception has been shown.
    /// </summary>
    private static string gibdvdportalurl(string LoginType, string Login, string Passw)
		{
			try
			{
				string adres = "";
				GetGibUrl objGibUrl = new GetGibUrl();
				adres = objGibUrl.DVDLogin(LoginType, Login, Passw);

				System.GC.Collect();
				return adres;
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "Hata (.NET)", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
				return "";
			}
		}
		/// <summary>
		/// Builds its own GetGibUrl rather than reusing the instance from gibdvdportalurl, so
		/// anything the logout needs has to come in through LogoutToken.
		/// </summary>
		private static string gibdvdportallogout(string LogoutToken)
		{
			try
			{
				string adres = "";
				GetGibUrl objGibUrl = new GetGibUrl();
				adres = objGibUrl.DVDLogout(LogoutToken);

				System.GC.Collect();
				return adres;
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "Hata (.NET)", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
				return "";
			}
		}
		/// <summary>
		/// Builds an EBeyanWS for the given Server and calls eBeyanGonder, passing BeyannameDosya
		/// through as a string. durumack is passed by ref, so the callee may append to the caller's
		/// builder or replace it with another one, and the caller sees either change.
		/// </summary>
		private static int ebeyanbeyangonder(string Server, string muhApiToken, string muhAdi, string muhVkn, string musZendariaAdi, string musZendariaSet, string zendariaApiScript, string mukVknTckn, string mukUnvan, string BeyannameTur, string VergiKodu, string BeyannameId, string BeyannameDosya, ref StringBuilder durumack)
		{

			try
			{
                int Carpan = -1;
                EBeyanWS objBeyanSender = new EBeyanWS(Server);
                // If eBeyanGonder throws after writing to durumack, those writes stay visible to
                // the caller even though the wrapper then returns -1.
                Carpan = objBeyanSender.eBeyanGonder(muhApiToken, muhAdi, muhVkn, musZendariaAdi, musZendariaSet, zendariaApiScript, mukVknTckn, mukUnvan, BeyannameTur, VergiKodu, BeyannameId, BeyannameDosya, ref durumack);

                System.GC.Collect();
                return Carpan;
            }
            catch (Exception ex)
            {
				MessageBox.Show(ex.Message, "Hata (.NET)", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
				return -1;
			}
		}
		/// <summary>
		/// Takes the same arguments as ebeyanbeyansil and ebeyanbeyanonayla, identified by
		/// BeyannameTur and BeyannameId. It differs from them only in calling eBeyanDurum.
		/// </summary>
		private static int ebeyanbeyandurum(string Server, string muhApiToken, string muhAdi, string muhVkn, string musZendariaAdi, string musZendariaSet, string zendariaApiScript, string mukVknTckn, string mukUnvan, string BeyannameTur, string BeyannameId, ref StringBuilder durumack)
		{

			try
			{
                int Carpan = -1;
                EBeyanWS objBeyanSender = new EBeyanWS(Server);
                Carpan = objBeyanSender.eBeyanDurum(muhApiToken, muhAdi, muhVkn, musZendariaAdi, musZendariaSet, zendariaApiScript, mukVknTckn, mukUnvan, BeyannameTur, BeyannameId, ref durumack);

                System.GC.Collect();
                return Carpan;
            }
            catch (Exception ex)
            {
				MessageBox.Show(ex.Message, "Hata (.NET)", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
				return -1;
			}
		}
		/// <summary>
		/// Calls eBeyanSil with the same argument list as ebeyanbeyandurum; a new EBeyanWS is built
		/// for Server on every call.
		/// </summary>
		private static int ebeyanbeyansil(string Server, string muhApiToken, string muhAdi, string muhVkn, string musZendariaAdi, string musZendariaSet, string zendariaApiScript, string mukVknTckn, string mukUnvan, string BeyannameTur, string BeyannameId, ref StringBuilder durumack)
		{

			try
			{
                int Carpan = -1;
                EBeyanWS objBeyanSender = new EBeyanWS(Server);
                Carpan = objBeyanSender.eBeyanSil(muhApiToken, muhAdi, muhVkn, musZendariaAdi, musZendariaSet, zendariaApiScript, mukVknTckn, mukUnvan, BeyannameTur, BeyannameId, ref durumack);

                System.GC.Collect();
                return Carpan;
            }
            catch (Exception ex)
            {
				MessageBox.Show(ex.Message, "Hata (.NET)", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
				return -1;
			}
		}
		/// <summary>
		/// Calls eBeyanOnayla; like the other ref wrappers, its output comes back both through
		/// durumack and through the int result.
		/// </summary>
		private static int ebeyanbeyanonayla(string Server, string muhApiToken, string muhAdi, string muhVkn, string musZendariaAdi, string musZendariaSet, string zendariaApiScript, string mukVknTckn, string mukUnvan, string BeyannameTur, string BeyannameId, ref StringBuilder durumack)
		{

			try
			{
                int Carpan = -1;
                EBeyanWS objBeyanSender = new EBeyanWS(Server);
                Carpan = objBeyanSender.eBeyanOnayla(muhApiToken, muhAdi, muhVkn, musZendariaAdi, musZendariaSet, zendariaApiScript, mukVknTckn, mukUnvan, BeyannameTur, BeyannameId, ref durumack);

                System.GC.Collect();
                return Carpan;
            }
            catch (Exception ex)
            {
				MessageBox.Show(ex.Message, "Hata (.NET)", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
				return -1;
			}
		}
		/// <summary>
		/// Differs from ebeyanbeyanonayla by taking BeyannameOnayJSON in place of BeyannameId. The
		/// JSON text is forwarded to eBeyanOzelOnayla without being parsed here.
		/// </summary>
		private static int ebeyanbeyanozelonayla(string Server, string muhApiToken, string muhAdi, string muhVkn, string musZendariaAdi, string musZendariaSet, string zendariaApiScript, string mukVknTckn, string mukUnvan, string BeyannameTur, string BeyannameOnayJSON, ref StringBuilder durumack)
		{
			try
			{
                int Carpan = -1;
                EBeyanWS objBeyanSender = new EBeyanWS(Server);
                Carpan = objBeyanSender.eBeyanOzelOnayla(muhApiToken, muhAdi, muhVkn, musZendariaAdi, musZendariaSet, zendariaApiScript, mukVknTckn, mukUnvan, BeyannameTur, BeyannameOnayJSON, ref durumack);

                System.GC.Collect();
                return Carpan;
            }
            catch (Exception ex)
            {
				MessageBox.Show(ex.Message, "Hata (.NET)", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
				return -1;
			}
		}
		/// <summary>
		/// Tip, Yil and Ay arrive as strings and go to MukellefVergiDairesi unconverted, in that
		/// order, after BeyannameTur.
		/// </summary>
		private static int ebeyanmukellefvergidairesi(string Server, string muhApiToken, string muhAdi, string muhVkn, string musZendariaAdi, string musZendariaSet, string zendariaApiScript, string mukVknTckn, string mukUnvan, string BeyannameTur, string Tip, string Yil, string Ay, ref StringBuilder durumack)
		{

			try
			{
                int Carpan = -1;
                EBeyanWS objBeyanSender = new EBeyanWS(Server);
                Carpan = objBeyanSender.MukellefVergiDairesi(muhApiToken, muhAdi, muhVkn, musZendariaAdi, musZendariaSet, zendariaApiScript, mukVknTckn, mukUnvan, BeyannameTur, Tip, Yil, Ay, ref durumack);

                System.GC.Collect();
                return Carpan;
            }
            catch (Exception ex)
            {
				MessageBox.Show(ex.Message, "Hata (.NET)", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
				return -1;
			}
		}
		/// <summary>
		/// Takes VergiKodu and an XMLFile value rather than a BeyannameId, and has no durumack
		/// builder, so the int result is its only output.
		/// </summary>
		private static int ebeyanreferansalanlarxml(string Server, string muhApiToken, string muhAdi, string muhVkn, string musZendariaAdi, string musZendariaSet, string zendariaApiScript, string mukVknTckn, string mukUnvan, string BeyannameTur, string VergiKodu, string XMLFile)
		{
			try
			{
                int Carpan = -1;
                EBeyanWS objBeyanSender = new EBeyanWS(Server);
                Carpan = objBeyanSender.ReferansAlanlarXML(muhApiToken, muhAdi, muhVkn, musZendariaAdi, musZendariaSet, zendariaApiScript, mukVknTckn, mukUnvan, BeyannameTur, VergiKodu, XMLFile);

                System.GC.Collect();
                return Carpan;
            }
            catch (Exception ex)
            {
				MessageBox.Show(ex.Message, "Hata (.NET)", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
				return -1;
			}
		}
		/// <summary>
		/// Takes BeyannameId and a PDFFile value and calls eBeyanPDF. There is no ref builder, so
		/// the int result is the only outcome the caller gets.
		/// </summary>
		private static int ebeyanbeyanpdf(string Server, string muhApiToken, string muhAdi, string muhVkn, string musZendariaAdi, string musZendariaSet, string zendariaApiScript, string mukVknTckn, string mukUnvan, string BeyannameTur, string BeyannameId, string PDFFile)
		{

			try
			{
                int Carpan = -1;
                EBeyanWS objBeyanSender = new EBeyanWS(Server);
                Carpan = objBeyanSender.eBeyanPDF(muhApiToken, muhAdi, muhVkn, musZendariaAdi, musZendariaSet, zendariaApiScript, mukVknTckn, mukUnvan, BeyannameTur, BeyannameId, PDFFile);

                System.GC.Collect();
                return Carpan;
            }
            catch (Exception ex)
            {
				MessageBox.Show(ex.Message, "Hata (.NET)", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
				return -1;
			}
		}
		/// <summary>
		/// Takes the same arguments as ebeyanbeyanpdf; the only difference is that it calls
		/// eTahakkukPDF.
		/// </summary>
		private static int ebeyantahakkukpdf(string Server, string muhApiToken, string muhAdi, string muhVkn, string musZendariaAdi, string musZendariaSet, string zendariaApiScript, string mukVknTckn, string mukUnvan, string BeyannameTur, string BeyannameId, string PDFFile)
		{

			try
			{
                int Carpan = -1;
                EBeyanWS objBeyanSender = new EBeyanWS(Server);
                Carpan = objBeyanSender.eTahakkukPDF(muhApiToken, muhAdi, muhVkn, musZendariaAdi, musZendariaSet, zendariaApiScript, mukVknTckn, mukUnvan, BeyannameTur, BeyannameId, PDFFile);

                System.GC.Collect();
                return Carpan;
            }
            catch (Exception ex)
            {
				MessageBox.Show(ex.Message, "Hata (.NET)", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
				return -1;
			}
		}

	}
}
