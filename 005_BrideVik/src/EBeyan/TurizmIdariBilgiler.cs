/*
 * Property-only data classes with no logic or validation. They nest into a tree:
 * TurizmIdariBilgiler holds a TurizmIdariDetay, which holds a TurizmDonem, and TurizmFaaliyet and
 * IndirimliFaaliyet each hold a TurizmIslemTuru. Several classes repeat beyannameId, and nothing
 * here checks that those values agree.
 */
using Newtonsoft.Json;
using System.Security.Policy;

namespace BrideVik.EBeyan
{
    public class TurizmIdariBilgiler
    {
        public string beyannameId { get; set; }
        public TurizmIdariDetay idariBilgiler  { get; set; }
        public string mukellefVkn { get; set; }
        /// <summary>
        /// Defaults to false when not set.
        /// </summary>
        public bool duzeltmeBeyannamesiMi { get; set; }
        public string beyannameDurum { get; set; }
        /// <summary>
        /// Defaults to 0 when not set, so an unset version cannot be told apart from an explicit
        /// zero.
        /// </summary>
        public int beyannameVersiyon { get; set; } 
    }
    public class TurizmSifat
    {
        public string id { get; set; }
        public string beyannameId { get; set; }
        public string tckn { get; set; }
        public string vkn { get; set; }
        public string adSoyadUnvan { get; set; }
        public string eposta { get; set; }
        public string telefon { get; set; }
        public string tip { get; set; }
    }

    public class TurizmDuzenleyen
    {
        public string id { get; set; }
        public string beyannameId { get; set; }
        public string adSoyadUnvan { get; set; }
        public string tckn { get; set; }
        public string vkn { get; set; }
        public string eposta { get; set; }
        public string telefon { get; set; }
    }
    public class TurizmFaaliyet
    {
        public string id { get; set; }
        public string beyannameId { get; set; }
        public TurizmIslemTuru islemTuru { get; set; }
        /// <summary>
        /// Amounts and the rate are strings, so nothing here parses or rounds them or checks that
        /// hesaplananTutar follows from the other values.
        /// </summary>
        public string netSatisTutari { get; set; }
        public string kiraTutari { get; set; }
        public string oran { get; set; }
        public string hesaplananTutar { get; set; }
    }

    /// <summary>
    /// Repeats all seven TurizmFaaliyet properties and adds four, but does not inherit from it, so
    /// a change to one class must be copied by hand to the other.
    /// </summary>
    public class IndirimliFaaliyet
    {
        public string id { get; set; }
        public string beyannameId { get; set; }
        public TurizmIslemTuru islemTuru { get; set; }
        public string netSatisTutari { get; set; }
        public string kiraTutari { get; set; }
        public string oran { get; set; }
        public string hesaplananTutar { get; set; }
        public string kurumAdi { get; set; }
        public string tesisAdi { get; set; }
        public string belgeTarihi { get; set; }
        public string belgeSayisi { get; set; }
    }


    public class TurizmVergiBildirimi
    {
        public string odenecekTurizmTutar { get; set; }
        public string ihtiraziKayitAciklamasi { get; set; }
        public string duzeltmeAciklamasi { get; set; }
    }
    public class TurizmIdariDetay
    {
        public TurizmDonem donem { get; set; }
        public string vergiDairesiAd { get; set; }
        public string vergiDairesiKod { get; set; }
    }
    public class TurizmDonem
    {
        public string ay { get; set; }
        /// <summary>
        /// The year is an int while the month ay is a string.
        /// </summary>
        public int yil { get; set; }
        public string donemTipi { get; set; }
    }
    public class TurizmIslemTuru
    {
        public string kod { get; set; }
        public string ad { get; set; }
        /// <summary>
        /// oran also appears on each faaliyet record, and nothing here keeps the two values in
        /// step.
        /// </summary>
        public string oran { get; set; }
        public string faaliyetTipi { get; set; }

    }

}
