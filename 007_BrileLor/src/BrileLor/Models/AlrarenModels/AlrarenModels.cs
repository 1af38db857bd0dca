/*
 * Declares the plain data shapes that JSON replies are deserialized into by property name.
 * AlrarenDataResponse is the record returned by the data call; it nests a Durum status object, a
 * list of AdresBilgileri addresses and a list of activity entries. AlrarenTokenResponse describes
 * a token reply with access token, type and expiry values. All scalar members are strings, so
 * numeric and date values arrive as text.
 */
using System.Collections.Generic;

namespace BrileLor.Models.AlrarenModels
{
    public class AdresBilgileri
    {
        /// <summary>
        /// The lookup prefers the address whose adresTipi is "2" when several are returned.
        /// </summary>
        public string adresTipi { get; set; }
        public string adresTipiAciklamasi { get; set; }
        public string beldeBucak { get; set; }
        public string caddeSokak { get; set; }
        public string koy { get; set; }
        public string mahalleSemt { get; set; }
        public string disKapiNo { get; set; }
        public string icKapiNo { get; set; }
        public string ilceAdi { get; set; }
        public string ilAdi { get; set; }
        public string ilKodu { get; set; }
        public string ilceKodu { get; set; }
    }

    public class AlrarenDataResponse
    {
        public Durum durum { get; set; }
        public string vkn { get; set; }
        public string tckn { get; set; }
        public string ad { get; set; }
        public string soyad { get; set; }
        public string babaAdi { get; set; }
        public string vergiDairesiAdi { get; set; }
        public string vergiDairesiKodu { get; set; }
        public string sirketinTuru { get; set; }
        public string faalTerkDurumu { get; set; }
        /// <summary>
        /// The lookup reads only the first entry of this list.
        /// </summary>
        public List<nACEFaaliyetKoduveTanimi> nACEFaaliyetKoduveTanimi { get; set; }
        public List<AdresBilgileri> adresBilgileri { get; set; }
        public string iseBaslamaTarihi { get; set; }
        public string isiBirakmaTarihi { get; set; }
        public string kimlikUnvani { get; set; }
        public string unvan { get; set; }
        public string kurulusTarihi { get; set; }
        public string tamDarMukellefiyet { get; set; }
        public string kimlikPotansiyel { get; set; }
        public string dogumYeri { get; set; }
    }

    public class nACEFaaliyetKoduveTanimi
    {
        public string faaliyetAdi { get; set; }
        public string faaliyetKodu { get; set; }
        public string sira { get; set; }
    }

    public class Durum
    {
        public string durumKodu { get; set; }
        public string durumKodAciklamasi { get; set; }
        public string hataDetayBilgisi { get; set; }
        public string sonuc { get; set; }
    }

    public class AlrarenTokenResponse
    {
        public string access_token { get; set; }
        public string token_type { get; set; }
        public string expires_in { get; set; }
        public string issued { get; set; }
        public string expires { get; set; }
    }
}
