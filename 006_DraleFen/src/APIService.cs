/*
 * Provides fourteen static entry points that each build a new ViziteService, IseGirisService or
 * IstenCikisService from the caller's credentials, run one operation on it, and reduce the outcome
 * to an integer result code. No state is shared between calls, because every method creates its
 * own service object, so the calls need no particular order. Vizite operations return a
 * SgkViziteServiceResponse: its sonucKod is returned and its sonucAciklama is dropped. The
 * job-entry and job-exit services return the int directly. Any exception is shown to the user in a
 * modal error box and turned into -1.
 */
using System;
using System.Windows.Forms;
using System.Security;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography;


namespace DraleFen
{
    /// <summary>
    /// All members are private static, so the class holds no instance state. Each method forces a
    /// full garbage collection on its success path, which adds a pause to every successful call.
    /// </summary>
    public class APIService
    {
        /// <summary>
        /// Date-range report search that passes basTar, bitTar, dosyaBilgisi, tckNo and
        /// ikiGunlukRaporlar through unchanged in that order. If the service returns null, reading
        /// sonucKod throws, which lands in the catch and yields -1.
        /// </summary>
        private static int raporaramatarihile(string kullaniciAdi, string isyeriKodu, string isyeriSifresi, string basTar, string bitTar, string dosyaBilgisi, string tckNo, string ikiGunlukRaporlar)
        {
            try
            {
                // The -1 seed is always overwritten on success, so a service that itself reports
                // -1 and a caught exception look the same to the caller.
                int sonucKod = -1;
                ViziteService viziteService = new ViziteService(kullaniciAdi, isyeriKodu, isyeriSifresi);
                SgkViziteServiceResponse apiResponse = viziteService.RaporAramaTarihile(basTar, bitTar, dosyaBilgisi, tckNo, ikiGunlukRaporlar);
                sonucKod = apiResponse.sonucKod;

                // GC.Collect forces a collection of all generations. It runs only when no
                // exception occurred, because the catch path skips it.
                GC.Collect();
                return sonucKod;
            }
            catch (Exception ex)
            {
                // MessageBox.Show is modal, so -1 is not returned until the user dismisses the
                // box, and the call needs a context where showing a window is possible.
                MessageBox.Show(ex.Message, "Hata (.NET)", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                return -1;
            }
        }

        /// <summary>
        /// Looks up reports by tckNo and dosyaBilgisi, passed in the same order as this method's
        /// parameters. Returns that response's sonucKod.
        /// </summary>
        private static int raporAramaKimlikNo(string kullaniciAdi, string isyeriKodu, string isyeriSifresi, string tckNo, string dosyaBilgisi)
        {
            try
            {
                int sonucKod = -1;
                ViziteService viziteService = new ViziteService(kullaniciAdi, isyeriKodu, isyeriSifresi);
                SgkViziteServiceResponse apiResponse = viziteService.RaporAramaKimlikNo(tckNo, dosyaBilgisi);
                sonucKod = apiResponse.sonucKod;

                GC.Collect();
                return sonucKod;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Hata (.NET)", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                return -1;
            }
        }
        
        /// <summary>
        /// Forwards the five approval fields unchanged. Nothing checks tarih or nitelikDurumu here,
        /// so malformed values reach the service, and any exception it raises becomes -1.
        /// </summary>
        private static int raporOnay(string kullaniciAdi, string isyeriKodu, string isyeriSifresi, string tckNo, string vaka, string medulaRaporId, string nitelikDurumu, string tarih)
        {
            try
            {
                int sonucKod = -1;
                ViziteService viziteService = new ViziteService(kullaniciAdi, isyeriKodu, isyeriSifresi);
                SgkViziteServiceResponse apiResponse = viziteService.RaporOnay(tckNo, vaka, medulaRaporId, nitelikDurumu, tarih);
                sonucKod = apiResponse.sonucKod;

                GC.Collect();
                return sonucKod;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Hata (.NET)", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                return -1;
            }
        }

        /// <summary>
        /// Sends medulaRaporId and bildirimId. Like every vizite wrapper here, it authenticates
        /// through the three-argument ViziteService constructor.
        /// </summary>
        private static int onayIptal(string kullaniciAdi, string isyeriKodu, string isyeriSifresi, string medulaRaporId, string bildirimId)
        {
            try
            {
                int sonucKod = -1;
                ViziteService viziteService = new ViziteService(kullaniciAdi, isyeriKodu, isyeriSifresi);
                SgkViziteServiceResponse apiResponse = viziteService.OnayIptal(medulaRaporId, bildirimId);
                sonucKod = apiResponse.sonucKod;

                GC.Collect();
                return sonucKod;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Hata (.NET)", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                return -1;
            }
        }

        /// <summary>
        /// Takes a single report id and follows the same create, call, collect, return shape as the
        /// other vizite wrappers.
        /// </summary>
        private static int raporOkunduKapat(string kullaniciAdi, string isyeriKodu, string isyeriSifresi, string medulaRaporId)
        {
            try
            {
                int sonucKod = -1;
                ViziteService viziteService = new ViziteService(kullaniciAdi, isyeriKodu, isyeriSifresi);
                SgkViziteServiceResponse apiResponse = viziteService.RaporOkunduKapat(medulaRaporId);
                sonucKod = apiResponse.sonucKod;

                GC.Collect();
                return sonucKod;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Hata (.NET)", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                return -1;
            }
        }

        /// <summary>
        /// Forwards tckNo, vaka and medulaRaporId in that order and returns the response code.
        /// </summary>
        private static int personelimDegildir(string kullaniciAdi, string isyeriKodu, string isyeriSifresi, string tckNo, string vaka, string medulaRaporId)
        {
            try
            {
                int sonucKod = -1;
                ViziteService viziteService = new ViziteService(kullaniciAdi, isyeriKodu, isyeriSifresi);
                SgkViziteServiceResponse apiResponse = viziteService.PersonelimDegildir(tckNo, vaka, medulaRaporId);
                sonucKod = apiResponse.sonucKod;

                GC.Collect();
                return sonucKod;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Hata (.NET)", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                return -1;
            }
        }

        /// <summary>
        /// The identity parameter here is named tckimlikno and comes before dosyaBilgisi. In
        /// raporaramatarihile the order is the reverse, with dosyaBilgisi before tckNo, so check
        /// positions when adding or reordering arguments.
        /// </summary>
        private static int onayliRaporlarTarihile(string kullaniciAdi, string isyeriKodu, string isyeriSifresi, string basTar, string bitTar, string tckimlikno, string dosyaBilgisi)
        {
            try
            {
                int sonucKod = -1;
                ViziteService viziteService = new ViziteService(kullaniciAdi, isyeriKodu, isyeriSifresi);
                SgkViziteServiceResponse apiResponse = viziteService.OnayliRaporlarTarihile(basTar, bitTar, tckimlikno, dosyaBilgisi);
                sonucKod = apiResponse.sonucKod;

                GC.Collect();
                return sonucKod;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Hata (.NET)", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                return -1;
            }
        }

        /// <summary>
        /// Both dates arrive as strings and are passed on without parsing, so their format is left
        /// entirely to the caller and the service.
        /// </summary>
        private static int manuelCalismazlikBildirimiGiris(string kullaniciAdi, string isyeriKodu, string isyeriSifresi, string tckNo, string raporBaslangicTarihi, string iseBaslamaTarihi, string nitelikDurumu)
        {
            try
            {
                int sonucKod = -1;
                ViziteService viziteService = new ViziteService(kullaniciAdi, isyeriKodu, isyeriSifresi);
                SgkViziteServiceResponse apiResponse = viziteService.ManuelCalismazlikBildirimiGiris(tckNo, raporBaslangicTarihi, iseBaslamaTarihi, nitelikDurumu);
                sonucKod = apiResponse.sonucKod;

                GC.Collect();
                return sonucKod;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Hata (.NET)", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                return -1;
            }
        }

        /// <summary>
        /// Reads manual notifications by tckNo and dosyaBilgisi. Like the other vizite wrappers,
        /// only the code survives.
        /// </summary>
        private static int manuelCalismazlikBildirimiGoruntule(string kullaniciAdi, string isyeriKodu, string isyeriSifresi, string tckNo, string dosyaBilgisi)
        {
            try
            {
                int sonucKod = -1;
                ViziteService viziteService = new ViziteService(kullaniciAdi, isyeriKodu, isyeriSifresi);
                SgkViziteServiceResponse apiResponse = viziteService.ManuelCalismazlikBildirimiGoruntule(tckNo, dosyaBilgisi);
                sonucKod = apiResponse.sonucKod;

                GC.Collect();
                return sonucKod;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Hata (.NET)", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                return -1;
            }
        }

        /// <summary>
        /// Passes the record id before tckNo, the same order as the parameters.
        /// </summary>
        private static int manuelCalismazlikBildirimiSil(string kullaniciAdi, string isyeriKodu, string isyeriSifresi, string id, string tckNo)
        {
            try
            {
                int sonucKod = -1;
                ViziteService viziteService = new ViziteService(kullaniciAdi, isyeriKodu, isyeriSifresi);
                SgkViziteServiceResponse apiResponse = viziteService.ManuelCalismazlikBildirimiSil(id, tckNo);
                sonucKod = apiResponse.sonucKod;

                GC.Collect();
                return sonucKod;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Hata (.NET)", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                return -1;
            }
        }

        /// <summary>
        /// Unlike the vizite wrappers, this service needs a fourth credential, sistemSifre, and
        /// IseGirisKaydet returns the int code directly, so there is no response object that could
        /// be null. XMLFilePath is passed as is. A missing or unreadable file shows up only as
        /// whatever exception or code the service produces.
        /// </summary>
        private static int iseGirisKaydet(string kullaniciAdi, string isyeriKodu, string isyeriSifresi, string sistemSifre, string XMLFilePath)
        {
            try
            {
                int sonucKod = -1;
                IseGirisService iseGirisService = new IseGirisService(kullaniciAdi, isyeriKodu, isyeriSifresi, sistemSifre);
                sonucKod = iseGirisService.IseGirisKaydet(XMLFilePath);
                GC.Collect();
                return sonucKod;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Hata (.NET)", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                return -1;
            }
        }

        /// <summary>
        /// The call passes referansKodu first and isyeriSicil second, the reverse of this method's
        /// own parameter order. A caller therefore supplies sicil then reference, while the service
        /// receives reference then sicil. The PDF target path goes through untouched.
        /// </summary>
        private static int iseGirisPdfDokum(string kullaniciAdi, string isyeriKodu, string isyeriSifresi, string sistemSifre, string isyeriSicil, string referansKodu, string pdfFilePath)
        {
            try
            {
                int sonucKod = -1;
                IseGirisService iseGirisService = new IseGirisService(kullaniciAdi, isyeriKodu, isyeriSifresi, sistemSifre);
                sonucKod = iseGirisService.IseGirisPdfDokum(referansKodu, isyeriSicil, pdfFilePath);
                GC.Collect();
                return sonucKod;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Hata (.NET)", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                return -1;
            }
        }

        /// <summary>
        /// Mirrors iseGirisKaydet, using IstenCikisService with the same four credentials and an
        /// XML path, and returns the service's int code directly.
        /// </summary>
        private static int istenCikisKaydet(string kullaniciAdi, string isyeriKodu, string isyeriSifresi, string sistemSifre, string XMLFilePath)
        {
            try
            {
                int sonucKod = -1;
                IstenCikisService istenCikisService = new IstenCikisService(kullaniciAdi, isyeriKodu, isyeriSifresi, sistemSifre);
                sonucKod = istenCikisService.IstenCikisKaydet(XMLFilePath);
                GC.Collect();
                return sonucKod;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Hata (.NET)", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                return -1;
            }
        }

        /// <summary>
        /// As in iseGirisPdfDokum, referansKodu and isyeriSicil are handed to the service in the
        /// opposite order from this method's parameters.
        /// </summary>
        private static int istenCikisPdfDokum(string kullaniciAdi, string isyeriKodu, string isyeriSifresi, string sistemSifre, string isyeriSicil, string referansKodu, string pdfFilePath)
        {
            try
            {
                int sonucKod = -1;
                IstenCikisService istenCikisService = new IstenCikisService(kullaniciAdi, isyeriKodu, isyeriSifresi, sistemSifre);
                sonucKod = istenCikisService.IstenCikisPdfDokum(referansKodu, isyeriSicil, pdfFilePath);
                GC.Collect();
                return sonucKod;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Hata (.NET)", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                return -1;
            }
        }
    }
}
