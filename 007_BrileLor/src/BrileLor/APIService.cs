/*
 * Runs a two-step record lookup for an identifier and copies the answer into the fixed-width
 * result struct. Sorgula first asks AlrarenService.GetToken for a token using the caller's
 * credentials. It then passes that token and the same identifier to AlrarenService.GetData and
 * maps the returned record field by field into the ref sonuc struct, turning null strings into
 * empty ones. The return value is always sonuc.IsSuccess: set from the token call's Success,
 * replaced by 1 if the data call fails, and -1 if an exception is caught.
 */
using BrileLor.Models.AlrarenModels;
using System;
using System.Linq;
using System.Web;
using System.Windows.Forms;

namespace BrileLor
{
    public class APIService
    {
        private static int Sorgula(string muhApiKey, string muhAdi, string muhVkn, string musAdi, string musZendariaKey, string zendariaApiScript, string vknTckn, ref MerkezBilgiSorguSonuc sonuc)
        {
            try
            {
                var result = AlrarenService.GetToken(muhApiKey, muhAdi, muhVkn, musAdi, musZendariaKey, zendariaApiScript, vknTckn);

                // Records token success as 0 and failure as -1; ErrorMessage is taken from the
                // token reply even when it succeeded.
                sonuc.IsSuccess = result.Success == true ? 0 : -1;
                sonuc.ErrorMessage = result.ErrorMessage;

                // The data call is made whatever the token outcome, and its result replaces the
                // token result in the local variable.
                result = AlrarenService.GetData(result.token, vknTckn);
                
                if (result.Success)
                {
                    sonuc.Adi = result.Result.ad.GetValueIsNullEmpty();
                    sonuc.Soyadi = result.Result.soyad.GetValueIsNullEmpty();
                    sonuc.BabaAdi = result.Result.babaAdi.GetValueIsNullEmpty();
                    sonuc.VergiDairesiAdi = result.Result.vergiDairesiAdi.GetValueIsNullEmpty();
                    sonuc.VergiDairesiKodu = result.Result.vergiDairesiKodu.GetValueIsNullEmpty();
                    sonuc.TCKN = result.Result.tckn.GetValueIsNullEmpty();
                    sonuc.VKN = result.Result.vkn.GetValueIsNullEmpty();
                    sonuc.Unvan = result.Result.unvan.GetValueIsNullEmpty();
                    sonuc.KimlikUnvani = result.Result.kimlikUnvani.GetValueIsNullEmpty();
                    // ToString is called directly, so these two members must be non-null;
                    // otherwise the exception is reported through the catch block.
                    sonuc.FaalTerkBilgisi = result.Result.faalTerkDurumu.ToString();
                    sonuc.SirketTuru = result.Result.sirketinTuru.ToString();

                    // Address fields start empty so they still hold empty strings when the reply
                    // has no addresses.
                    sonuc.AdresMahalleSemt = string.Empty;
                    sonuc.AdresCaddeSokak = string.Empty;
                    sonuc.AdresKapiNo = string.Empty;
                    sonuc.AdresDaireNo = string.Empty;
                    sonuc.AdresIlceAdi = string.Empty;
                    sonuc.AdresIlKodu = string.Empty;
                    sonuc.AdresIlAdi = string.Empty;

                    if (result.Result.adresBilgileri != null && result.Result.adresBilgileri.Count > 0)
                    {
                        AdresBilgileri adres = new AdresBilgileri();
                        foreach (var r in result.Result.adresBilgileri)
                        {
                            // With several addresses, the first whose adresTipi is "2" wins and
                            // stops the loop; otherwise the first entry is kept, and a single
                            // address is used as is. Example: types "1","2" give the second entry,
                            // while types "1","3" give the first.
                            if (result.Result.adresBilgileri.Count > 1 && r.adresTipi == "2") // Firma İş Adresi  esastır
                            {
                                adres = r;
                                break;
                            }
                            else
                                adres = result.Result.adresBilgileri[0];
                        }

                        sonuc.AdresMahalleSemt = adres.mahalleSemt.GetValueIsNullEmpty();
                        sonuc.AdresCaddeSokak = adres.caddeSokak.GetValueIsNullEmpty();
                        sonuc.AdresKapiNo = adres.disKapiNo.GetValueIsNullEmpty();
                        sonuc.AdresDaireNo = adres.icKapiNo.GetValueIsNullEmpty();
                        sonuc.AdresIlceAdi = adres.ilceAdi.GetValueIsNullEmpty();
                        sonuc.AdresIlKodu = adres.ilKodu.GetValueIsNullEmpty();
                        sonuc.AdresIlAdi = adres.ilAdi.GetValueIsNullEmpty();
                    }


                    //!!Faaliyetler önemli burada en bilgili ve dogru faaliyet kodlarından 1. kaydını aldık
                    var faaliyetler = result.Result.nACEFaaliyetKoduveTanimi;
                    // Only the first activity entry is used; a null or empty list leaves both
                    // activity fields empty.
                    var faaliyet = faaliyetler != null ? faaliyetler.FirstOrDefault() : null;
                    sonuc.FaaliyeKodu = faaliyet != null ? faaliyet.faaliyetKodu.GetValueIsNullEmpty() : string.Empty;
                    sonuc.FaaliyetAdi = faaliyet != null ? faaliyet.faaliyetAdi.GetValueIsNullEmpty() : string.Empty;

                    //Durum
                    sonuc.DurumKodu = result.Result.durum.durumKodu.ToString();
                    sonuc.DurumAciklama = result.Result.durum.durumKodAciklamasi.GetValueIsNullEmpty();
                    sonuc.DurumHataDetayBilgisi = result.Result.durum.hataDetayBilgisi.GetValueIsNullEmpty();
                    sonuc.DurumSonuc = result.Result.durum.sonuc.ToString();

                }
                else
                {
                    // A failed data call overrides the token outcome with 1 and its own error
                    // message.
                    sonuc.IsSuccess = 1;
                    sonuc.ErrorMessage = result.ErrorMessage;
                }

                GC.Collect();
                return sonuc.IsSuccess;
            }
            catch (Exception exp)
            {
                sonuc.IsSuccess = -1;
                sonuc.ErrorMessage = exp.Message;
                // Besides filling sonuc, an exception shows a modal error box, so this path blocks
                // until the user closes it.
                MessageBox.Show(exp.Message, "Hata (.NET)", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return -1;
            }
        }
    }
}
