// Stand-in for SGK's sick-leave (vizite) service, https://uyg.sgk.gov.tr/Ws_Vizite/services/ViziteGonder (SOAP 1.1,
// MTOM). wsLogin checks user, workplace code and workplace password against stubs/data/sgk-vizite.json and issues a
// token that every later call must carry with the same user and workplace. The reports of the data file are searched
// (pending ones up to a date, pending ones of an ID number, approved ones by approval date) and change state in
// memory (approve, cancel approval, mark read, "not my employee"); manual incapacity notices are added, listed and
// deleted in memory. Also SgkSoap: the request values and the fault the three SGK stand-ins share.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using System.Xml.Linq;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

namespace Stubs
{
    public static class SgkVizite
    {
        static readonly XNamespace Ns = "http://vizite.ws.sgk.com";
        static readonly string[] Search = { "TCKIMLIKNO", "AD", "SOYAD", "MEDULARAPORID", "RAPORTAKIPNO", "RAPORSIRANO", "POLIKLINIKTAR",
            "YATRAPBASTAR", "YATRAPBITTAR", "ABASTAR", "ABITTAR", "ISBASKONTTAR", "RAPORDURUMU", "VAKA", "VAKAADI", "TESISKODU",
            "TESISADI", "ISKAZASITARIHI", "DOGUMONCBASTAR" };
        static readonly string[] Full = { "TCKIMLIKNO", "AD", "SOYAD", "MEDULARAPORID", "RAPORTAKIPNO", "RAPORSIRANO", "POLIKLINIKTAR",
            "YATRAPBASTAR", "YATRAPBITTAR", "ABASTAR", "ABITTAR", "ISBASKONTTAR", "RAPORBITTAR", "ISVERENEBILDIRILDIGITARIH",
            "BASHEKIMONAYTARIHI", "RAPORDURUMU", "VAKA", "VAKAADI", "TESISKODU", "TESISADI", "ISKAZASITARIHI", "DOGUMONCBASTAR" };
        static readonly string[] Approved = { "TCKIMLIKNO", "AD", "SOYAD", "MEDULARAPORID", "RAPORTAKIPNO", "RAPORSIRANO", "POLIKLINIKTAR",
            "ISBASKONTTAR", "ISKAZASITARIHI", "VAKA", "VAKAADI" };
        static readonly string[] Notice = { "ID", "tcKimlikNo", "adi", "soyadi", "islemTar", "istenAyrTarih", "iseDonusTarih",
            "nitelikDurumu", "nitelikBitisTarihi", "mesaj" };

        class Data
        {
            public List<Dictionary<string, string>> Users { get; set; }
            /// <summary>Each report: its bean fields, its workplace ("isyeriKodu") and its state ("durum", held here).</summary>
            public List<Dictionary<string, string>> Reports { get; set; }
        }

        static readonly Data data = Program.Load<Data>("sgk-vizite.json");
        static readonly Dictionary<string, string> tokens = new Dictionary<string, string>();
        static readonly List<Dictionary<string, string>> notices = new List<Dictionary<string, string>>();
        static int lastNotice = 5000;
        const string Pending = "ONAY BEKLIYOR";

        public static void Map(WebApplication app)
        {
            app.MapPost("/Ws_Vizite/services/ViziteGonder", Handle).RequireHost("uyg.sgk.gov.tr");
        }

        static async Task<IResult> Handle(HttpRequest request)
        {
            var (op, _) = await SoapEnvelope.MtomBody(request);
            string Arg(string key) => SgkSoap.Text(op, key) ?? "";
            string name = op.Name.LocalName;
            lock (data)
            {
                if (name == "wsLogin")
                {
                    bool known = data.Users.Any(u => u["kullaniciAdi"] == Arg("kullaniciAdi") && u["isyeriKodu"] == Arg("isyeriKodu")
                        && u["isyeriSifresi"] == Arg("isyeriSifresi"));
                    if (!known)
                        return Answer(name, 1, "Kullanıcı adı, işyeri kodu veya işyeri şifresi hatalı.");
                    string token = Guid.NewGuid().ToString("N");
                    tokens[token] = Arg("kullaniciAdi") + "/" + Arg("isyeriKodu");
                    return Answer(name, 0, "Giriş başarılı.", new XElement("wsToken", token));
                }
                string held;
                if (!tokens.TryGetValue(Arg("wsToken"), out held) || held != Arg("kullaniciAdi") + "/" + Arg("isyeriKodu"))
                    return Answer(name, 2, "Oturum geçersiz: önce wsLogin ile giriş yapınız.");
                var mine = data.Reports.Where(r => r["isyeriKodu"] == Arg("isyeriKodu")).ToList();
                var report = mine.FirstOrDefault(r => r["MEDULARAPORID"] == Arg("medulaRaporId"));
                switch (name)
                {
                    case "raporAramaTarihile":
                        DateTime until;
                        if (!Day(Arg("tarih"), out until))
                            return Answer(name, 5, "Tarih gg.aa.yyyy biçiminde olmalı.");
                        return Answer(name, 0, "İşlem başarılı.", Beans("raporAramaTarihleBeanArray", Search,
                            mine.Where(r => r["durum"] == Pending && DateTime.Parse(r["POLIKLINIKTAR"]) <= until)));
                    case "raporAramaKimlikNo":
                        return Answer(name, 0, "İşlem başarılı.", Beans("raporBeanArray", Full,
                            mine.Where(r => r["durum"] == Pending && r["TCKIMLIKNO"] == Arg("tckNo"))));
                    case "onayliRaporlarTarihile":
                        DateTime from, to;
                        if (!Day(Arg("tarih1"), out from) || !Day(Arg("tarih2"), out to))
                            return Answer(name, 5, "Tarih gg.aa.yyyy biçiminde olmalı.");
                        return Answer(name, 0, "İşlem başarılı.", Beans("onayliRaporlarTarihleBeanArray", Approved,
                            mine.Where(r => r["durum"] == "ONAYLANDI" && DateTime.Parse(r["ONAYTARIHI"]) >= from && DateTime.Parse(r["ONAYTARIHI"]) <= to)));
                    case "raporOnay":
                        DateTime day;
                        if (report == null || report["TCKIMLIKNO"] != Arg("tckNo") || report["VAKA"] != Arg("vaka"))
                            return Answer(name, 3, "Bu kimlik numarası ve vaka için rapor bulunamadı.");
                        if (!Day(Arg("tarih"), out day))
                            return Answer(name, 5, "Tarih gg.aa.yyyy biçiminde olmalı.");
                        return Change(name, report, Pending, "ONAYLANDI", day.ToString("yyyy-MM-dd"));
                    case "onaylIptal":
                        if (report == null || report["RAPORTAKIPNO"] != Arg("bildirimId"))
                            return Answer(name, 3, "Bu rapor ve bildirim numarası için onay bulunamadı.");
                        return Change(name, report, "ONAYLANDI", Pending, "-");
                    case "raporOkunduKapat":
                        if (report == null)
                            return Answer(name, 3, "Rapor bulunamadı.");
                        return Change(name, report, Pending, "OKUNDU", "-");
                    case "personelimDegildir":
                        if (report == null || report["TCKIMLIKNO"] != Arg("tckNo") || report["VAKA"] != Arg("vaka"))
                            return Answer(name, 3, "Bu kimlik numarası ve vaka için rapor bulunamadı.");
                        return Change(name, report, Pending, "PERSONELIM DEGIL", "-");
                    case "manuelCalismazlikBildirimiGiris":
                        DateTime left, back;
                        var person = mine.FirstOrDefault(r => r["TCKIMLIKNO"] == Arg("tckNo"));
                        if (person == null)
                            return Answer(name, 3, "Bu kimlik numarası işyerinizin sigortalıları arasında yok.");
                        if (!Day(Arg("raporBaslangicTarihi"), out left) || !Day(Arg("iseBaslamaTarihi"), out back) || back < left)
                            return Answer(name, 5, "Tarihler gg.aa.yyyy biçiminde olmalı; işe başlama rapor başlangıcından önce olamaz.");
                        notices.Add(new Dictionary<string, string>
                        {
                            ["isyeriKodu"] = Arg("isyeriKodu"), ["ID"] = (++lastNotice).ToString(), ["tcKimlikNo"] = Arg("tckNo"),
                            ["adi"] = person["AD"], ["soyadi"] = person["SOYAD"], ["islemTar"] = DateTime.Today.ToString("yyyy-MM-dd"),
                            ["istenAyrTarih"] = left.ToString("yyyy-MM-dd"), ["iseDonusTarih"] = back.ToString("yyyy-MM-dd"),
                            ["nitelikDurumu"] = Arg("nitelikDurumu"), ["nitelikBitisTarihi"] = "-", ["mesaj"] = "Bildirim kaydedildi.",
                        });
                        return Answer(name, 0, "Bildirim kaydedildi (" + lastNotice + ").");
                    case "manuelCalismazlikBildirimiGoruntu":
                        return Answer(name, 0, "İşlem başarılı.", Beans("manuelCalismazlikBean", Notice,
                            notices.Where(n => n["isyeriKodu"] == Arg("isyeriKodu") && n["tcKimlikNo"] == Arg("tckNo"))));
                    case "manuelCalismazlikBildirimiSil":
                        int removed = notices.RemoveAll(n => n["isyeriKodu"] == Arg("isyeriKodu") && n["ID"] == Arg("id") && n["tcKimlikNo"] == Arg("tckNo"));
                        return removed == 0 ? Answer(name, 3, "Bu numara ve kimlik numarası ile bildirim bulunamadı.") : Answer(name, 0, "Bildirim silindi.");
                }
            }
            return SgkSoap.Fault("Bilinmeyen işlem: " + name);
        }

        /// <summary>Moves a report from one state to another (the approval date goes with it), or refuses with code 4.</summary>
        static IResult Change(string op, Dictionary<string, string> report, string from, string to, string approvalDay)
        {
            if (report["durum"] != from)
                return Answer(op, 4, "Rapor bu işlem için uygun durumda değil (" + report["durum"] + ").");
            report["durum"] = to;
            report["ONAYTARIHI"] = approvalDay;
            return Answer(op, 0, "İşlem başarılı.");
        }

        /// <summary>A date the service takes: gg.aa.yyyy.</summary>
        static bool Day(string text, out DateTime day)
        {
            return DateTime.TryParseExact(text, "dd.MM.yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out day);
        }

        /// <summary>An array of beans; a date the report lacks is "-", an inpatient date it lacks "0001-01-01", as SGK sends them.</summary>
        static XElement Beans(string array, string[] fields, IEnumerable<Dictionary<string, string>> rows)
        {
            return new XElement(array, rows.Select(r => new XElement("item",
                fields.Select(f => new XElement(f, r.TryGetValue(f, out string v) ? v : f.StartsWith("YATRAP") ? "0001-01-01" : "-")))));
        }

        /// <summary>&lt;op&gt;Response/&lt;op&gt;Return with the Cevap members (sonucKod, sonucAciklama) and what the op adds.</summary>
        static IResult Answer(string op, int code, string text, params XElement[] rest)
        {
            return SoapEnvelope.MtomReply(new XElement(Ns + (op + "Response"), new XElement(Ns + (op + "Return"),
                new XElement("sonucKod", code), new XElement("sonucAciklama", text), rest)));
        }
    }

    /// <summary>SOAP 1.1 over MTOM for the SGK stand-ins (SoapEnvelope's MTOM form): Mono's WCF client sends multipart/related and reads only that.</summary>
    public static class SgkSoap
    {
        /// <summary>The text of the child with this local name (requests are read whatever their members' namespaces).</summary>
        public static string Text(XElement parent, string name)
        {
            return parent.Elements().FirstOrDefault(e => e.Name.LocalName == name)?.Value;
        }

        public static IResult Fault(string text)
        {
            return SoapEnvelope.MtomReply(new XElement(SoapEnvelope.Env + "Fault", new XElement("faultcode", "s:Client"), new XElement("faultstring", text)), 500);
        }
    }
}
