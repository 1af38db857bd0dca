/*
 * Declares plain data classes, grouped by region into request models, response models, a Kdv2Koy
 * model and Muhtasar ve Prim Hizmet models. None carries attributes or logic, so Newtonsoft.Json
 * maps each JSON key to the property of the same name. A key missing from the input leaves its
 * property at the default of null, 0 or false. Some classes hold amounts as strings and others as
 * decimal, which changes what happens when a value is null or not numeric.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace BrideVik.EBeyan
{
    #region Request Models

    /// <summary>
    /// yil is an int and serializes as a JSON number, while tip and ay are strings; under default
    /// settings, an unset string is written as null.
    /// </summary>
    public class Donem
    {
        public string tip { get; set; }
        public int yil { get; set; }
        public string ay { get; set; }
    }

    /// <summary>
    /// Wraps a single kod string, so when serialized it becomes an object with one kod key rather
    /// than a bare value.
    /// </summary>
    public class VergiDairesi
    {
        public string kod { get; set; }
    }

    public class Fis
    {
        public string tur { get; set; }
        public string fisNo { get; set; }
    }

    #endregion

    #region Response Models

    /// <summary>
    /// Nests idariBilgiler as a DamgaIdariBilgiler object. An absent idariBilgiler key leaves it
    /// null, so code reading its fields must check for null first.
    /// </summary>
    public class IdariBilgilerResponse
    {
        public string beyannameId { get; set; }
        public DamgaIdariBilgiler idariBilgiler { get; set; }
        public string mukellefVkn { get; set; }
        public bool duzeltmeBeyannamesiMi { get; set; }
        public string beyannameDurum { get; set; }
        /// <summary>
        /// An int, so a JSON null here fails deserialization under default Newtonsoft settings,
        /// while a missing key leaves 0.
        /// </summary>
        public int beyannameVersiyon { get; set; }
        public string beyannameOid { get; set; }
    }

    /// <summary>
    /// All three fields are strings, including damgaVergisiToplam, so the amount keeps its exact
    /// text and is not checked as a number when read.
    /// </summary>
    public class DamgaVergiBildirimi
    {
        public string damgaVergisiToplam { get; set; }
        public string ihtiraziKayitAciklamasi { get; set; }
        public string duzeltmeAciklamasi { get; set; }
    }
    
    /// <summary>
    /// merkezSubeMi is a bool, so a missing key leaves false, which cannot be told apart from an
    /// explicit false.
    /// </summary>
    public class DamgaIdariBilgiler
    {
        public DamgaDonem donem { get; set; }
        public string vergiDairesiAd { get; set; }
        public string vergiDairesiKod { get; set; }
        public string subeAd { get; set; }
        public string subeKod { get; set; }
        public bool merkezSubeMi { get; set; }
    }

    /// <summary>
    /// Reads a donemTipi key, whereas the request-side Donem uses tip, so the two classes are not
    /// interchangeable for the same JSON.
    /// </summary>
    public class DamgaDonem
    {
        public string donemTipi { get; set; }
        public int yil { get; set; }
        public string ay { get; set; }
    }

    /// <summary>
    /// Every field is a string, so amounts reach the caller unparsed; any arithmetic needs an
    /// explicit conversion first.
    /// </summary>
    public class SonucHesaplariResponse
    {
        public string tecilEdilecekKDV { get; set; }
        public string odenmesiGerekenKDV { get; set; }
        public string yapilandirmaKapsamindaHesaplananKDV { get; set; }
        public string buDonemdeOdenmesiGerekenKDV { get; set; }
        public string iadeEdilmesiGerekenKDV { get; set; }
        public string sonrakiDonemeDevredenKDV { get; set; }
        public string teslimVeHizmetAylik { get; set; }
        public string teslimVeHizmetKumulatif { get; set; }
        public string krediKartiIleTahsilEdilenBedel { get; set; }
        public string btransKrediKartiIleTahsilEdilenBedel { get; set; }
    }
    
    /// <summary>
    /// Also all strings, including beyannameVersiyonu, unlike IdariBilgilerResponse, where
    /// beyannameVersiyon is an int.
    /// </summary>
    public class OncekiDonemdenDevredenKDVResponse
    {
        public string beyannameVersiyonu { get; set; }
        public string id { get; set; }
        public string degisiklikNedeni { get; set; }
        public string devrolunanSirketVkn { get; set; }
        public string aciklama { get; set; }
        public string kdvTutari { get; set; }
    }

    /// <summary>
    /// Paging values sit beside content at the top level here, while SorumluSifatKdvResponse puts
    /// them inside a nested page object.
    /// </summary>
    public class IthalKdvResponse
    {
        /// <summary>
        /// Stays null, not empty, when the content key is absent.
        /// </summary>
        public List<IthalKdvItemResponse> content { get; set; }
        public string toplamIndirilecekKdvTutari { get; set; }
        public string currentPage { get; set; }
        public string totalItems { get; set; }
        public string totalPages { get; set; }
    }

    /// <summary>
    /// The list and paging data live under page; only toplamKdv is at this level.
    /// </summary>
    public class SorumluSifatKdvResponse
    {
        public SorumluSifatKdvPage page { get; set; }
        public string toplamKdv { get; set; }
    }

    public class IthalKdvItemResponse
    {
        public string beyannameVersiyonu { get; set; }
        public string id { get; set; }
        public string indirimTuru { get; set; }
        public string indirilecekKdvTutari { get; set; }
    }

    /// <summary>
    /// currentPage, totalItems and totalPages are strings, so comparing them as numbers needs a
    /// parse first.
    /// </summary>
    public class SorumluSifatKdvPage
    {
        public List<SorumluSifatKdvItem> content { get; set; }
        public string currentPage { get; set; }
        public string totalItems { get; set; }
        public string totalPages { get; set; }
    }

    /// <summary>
    /// Holds donem as a single string, not as a Donem or DamgaDonem object.
    /// </summary>
    public class SorumluSifatKdvItem
    {
        public string id { get; set; }
        public string odemeTuru { get; set; }
        public string donem { get; set; }
        public string odemeTarihi { get; set; }
        public string kdvTutari { get; set; }
        public string servistenGelenKdvTutari { get; set; }
        public string belgeNo { get; set; }
        public string iadeDosyaNo { get; set; }
    }

    #endregion

    #region Kdv2Koy Models

    /// <summary>
    /// ihtiraziKayitMi is the only bool; the amounts stay strings, like those in the other response
    /// models.
    /// </summary>
    public class VergiBildirimiResponse
    {
        public string kdvMatrahi { get; set; }
        public string odenmesiGerekenKdv { get; set; }
        public string tevkifEdilenKdv { get; set; }
        public bool ihtiraziKayitMi { get; set; }
        public string ilaveEdilecekKdv { get; set; }
    }

    #endregion

    #region Muhtasar ve Prim Hizmet Beyannamem Models

    /// <summary>
    /// A flat summary that keeps donemTip, donemYil and donemAy at the top level instead of nesting
    /// a period object. donemYil and beyannameVersiyon are ints and the flags are bools, so a null
    /// in any of them fails reading, while a missing key leaves 0 or false.
    /// </summary>
    public class MuhtasarSgkBeyannameBilgileri
    {
        public string id { get; set; }
        public string durum { get; set; }
        public string donemTip { get; set; }
        public int donemYil { get; set; }
        public string donemAy { get; set; }
        public string vergiDairesiAd { get; set; }
        public string vergiDairesiKod { get; set; }
        public string mukellefVkn { get; set; }
        public string mukellefTckn { get; set; }
        public string mukellefUnvan { get; set; }
        public bool ihtiraziKayit { get; set; }
        public string sgkDurum { get; set; }
        public bool sgkyaGidebilirMi { get; set; }
        public string tahakkukOid { get; set; }
        public string kullaniciTip { get; set; }
        public int beyannameVersiyon { get; set; }
        public bool duzeltme { get; set; }
        public string beyannameOid { get; set; }
    }

    /// <summary>
    /// MuhtasarDuzenleyen and MuhtasarVergiSorumlusu share tckn, vkn, adSoyadUnvan, eposta and
    /// telefon; only MuhtasarVergiSorumlusu adds sifatTip.
    /// </summary>
    public class MuhtasarDuzenleyen
    {
        public string tckn { get; set; }
        public string vkn { get; set; }
        public string adSoyadUnvan { get; set; }
        public string eposta { get; set; }
        public string telefon { get; set; }
    }

    public class MuhtasarVergiSorumlusu
    {
        public string sifatTip { get; set; }
        public string tckn { get; set; }
        public string vkn { get; set; }
        public string adSoyadUnvan { get; set; }
        public string eposta { get; set; }
        public string telefon { get; set; }
    }

    /// <summary>
    /// Groups three sub-objects. Each missing key leaves its property null, so readers must check
    /// each one separately.
    /// </summary>
    public class MuhtasarVergiBildirimi
    {
        public MuhtasarVergiBildirimiBilgileri vergiBildirimi { get; set; }
        public MuhtasarMahsupEdilenVergiler mahsupEdilenVergiler { get; set; }
        public MuhtasarTahakkukaEsasIcmalCetveli tahakkukaEsasIcmalCetveli { get; set; }
    }

    /// <summary>
    /// Amounts in the Muhtasar models are decimal rather than string. Newtonsoft parses them on
    /// reading and throws on a non-numeric or null value, while a missing key leaves 0.
    /// </summary>
    public class MuhtasarVergiBildirimiBilgileri
    {
        public decimal toplamOdemelerinGayrisafiTutari { get; set; }
        public decimal toplamVergiKesintisiTutari { get; set; }
        public decimal terkinEdilenTutar4691 { get; set; }
        public decimal terkinEdilenTutar5225 { get; set; }
        public decimal terkinEdilenTutar5746 { get; set; }
        public decimal terkinSonrasiKalanVergiTutari { get; set; }
    }

    public class MuhtasarMahsupEdilenVergiler
    {
        public decimal kvkKesintiTutari { get; set; }
        public decimal gvkTevkifatTutari { get; set; }
        public decimal gvkKesintiTutari { get; set; }
        public decimal mevduatKesintiTutari { get; set; }
        public decimal mahsupEdilecekToplamVergi { get; set; }
    }

    /// <summary>
    /// Same decimal rules as MuhtasarVergiBildirimiBilgileri; a missing key and a real zero both
    /// read as 0.
    /// </summary>
    public class MuhtasarTahakkukaEsasIcmalCetveli
    {
        public decimal matrah { get; set; }
        public decimal tahakkukEden { get; set; }
        public decimal mahsup { get; set; }
        public decimal tecilEdilecekTutar { get; set; }
        public decimal odenecekVergi { get; set; }
        public decimal iadeEdilecek { get; set; }
        public decimal odenecekDamgaVergisi { get; set; }
    }

    #endregion
}
