// Stand-in for SGK's 4A hiring (işe giriş) and leaving (işten çıkış) notice services,
// https://uyg.sgk.gov.tr/WS_SgkTescil4a/WS_SgkIseGirisService and .../WS_SgkIstenCikisService (SOAP 1.1, MTOM).
// Each request's kullaniciBilgileri is checked against stubs/data/sgk-tescil.json (user, workplace code and password,
// system password, and the workplace's registry number). Each insured person sent is validated (ID number by its
// check digits, the date as gg.aa.yyyy) and recorded in memory with a new reference code, or refused with a reason.
// The PDF call returns a small PDF made from a recorded notice of that workplace, and an error code for any other.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Xml.Linq;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

namespace Stubs
{
    public static class SgkTescil
    {
        /// <summary>What tells the two services apart: their namespace, names and the notice's date member.</summary>
        class Service
        {
            public XNamespace Ns;
            public string Kind, Title, DateMember;
        }

        static readonly Service Giris = new Service { Ns = "http://isegiris.tescil4a.ws.sgk.gov.tr/", Kind = "iseGiris", Title = "ISE GIRIS BILDIRGESI", DateMember = "giristarihi" };
        static readonly Service Cikis = new Service { Ns = "http://istencikis.tescil4a.ws.sgk.gov.tr/", Kind = "istenCikis", Title = "ISTEN CIKIS BILDIRGESI", DateMember = "istenCikisTarihi" };

        class Notice
        {
            public long Ref;
            public string Kind, Sicil, Tckn, Name, Day;
        }

        static readonly List<Dictionary<string, string>> users = Program.Load<List<Dictionary<string, string>>>("sgk-tescil.json");
        static readonly List<Notice> notices = new List<Notice>();
        static long lastRef = 26000100000;

        public static void Map(WebApplication app)
        {
            app.MapPost("/WS_SgkTescil4a/WS_SgkIseGirisService", (HttpRequest r) => Handle(r, Giris)).RequireHost("uyg.sgk.gov.tr");
            app.MapPost("/WS_SgkTescil4a/WS_SgkIstenCikisService", (HttpRequest r) => Handle(r, Cikis)).RequireHost("uyg.sgk.gov.tr");
        }

        static async Task<IResult> Handle(HttpRequest request, Service service)
        {
            var (op, _) = await SoapEnvelope.MtomBody(request);
            lock (notices)
            {
                if (op.Name.LocalName == service.Kind + "Kaydet")
                {
                    XElement parameter = op.Elements().First();
                    string sicil;
                    string refusal = CheckUser(Child(parameter, "kullaniciBilgileri"), out sicil);
                    if (refusal != null)
                        return Answer(service, "Kaydet", new XElement("hataKodu", 1), new XElement("hataAciklamasi", refusal));
                    var results = new List<XElement>();
                    foreach (XElement person in parameter.Elements().Where(e => e.Name.LocalName.EndsWith("Listesi")))
                        results.Add(Record(service, sicil, person));
                    return Answer(service, "Kaydet", results, new XElement("hataKodu", 0), new XElement("hataAciklamasi", "İşlem tamamlandı."));
                }
                if (op.Name.LocalName == service.Kind + "PdfDokum")
                {
                    string sicil;
                    string refusal = CheckUser(Child(op, "kullanici"), out sicil);
                    Notice notice = notices.FirstOrDefault(n => n.Kind == service.Kind && n.Sicil == sicil && n.Ref.ToString() == SgkSoap.Text(op, "referansKodu"));
                    if (refusal == null && notice == null)
                        refusal = "Bu referans kodu ile işyerinize ait bildirge bulunamadı.";
                    if (refusal != null)
                        return Answer(service, "PdfDokum", new XElement("hatakodu", 1), new XElement("hataAciklama", refusal));
                    return Answer(service, "PdfDokum", new XElement("hatakodu", 0), new XElement("hataAciklama", "İşlem başarılı."),
                        new XElement("pdfByteArray", Convert.ToBase64String(Stubs.Pdf.Page(service.Title, "Referans kodu: " + notice.Ref,
                            "Isyeri sicil: " + notice.Sicil, "T.C. kimlik no: " + notice.Tckn, "Ad soyad: " + notice.Name, "Tarih: " + notice.Day))));
                }
            }
            return SgkSoap.Fault("Bilinmeyen işlem: " + op.Name.LocalName);
        }

        static XElement Child(XElement parent, string name)
        {
            return parent.Elements().FirstOrDefault(e => e.Name.LocalName == name) ?? new XElement(name);
        }

        /// <summary>Null when the user is known and the registry number is that workplace's, otherwise why not.</summary>
        static string CheckUser(XElement user, out string sicil)
        {
            sicil = SgkSoap.Text(user, "isyeriSicil") ?? "";
            var known = users.FirstOrDefault(u => new[] { "kullaniciAdi", "isyeriKodu", "isyeriSifre", "sistemSifre" }.All(k => u[k] == SgkSoap.Text(user, k)));
            if (known == null)
                return "Kullanıcı adı, işyeri kodu, işyeri şifresi veya sistem şifresi hatalı.";
            return known["isyeriSicil"] == sicil ? null : "İşyeri sicil numarası bu kullanıcıya ait değil.";
        }

        /// <summary>One person's result: recorded with a new reference code, or refused (islemSonucu other than 0) with a reason.</summary>
        static XElement Record(Service service, string sicil, XElement person)
        {
            string tckn = SgkSoap.Text(person, "tckimlikNo") ?? "", text = SgkSoap.Text(person, service.DateMember) ?? "";
            int code = 0;
            string reason = "Bildirge kaydedildi.";
            if (!ValidTckn(tckn))
            {
                code = 1;
                reason = "T.C. kimlik numarası geçersiz: " + tckn;
            }
            else if (!DateTime.TryParseExact(text, "dd.MM.yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out _))
            {
                code = 2;
                reason = "Tarih gg.aa.yyyy biçiminde olmalı: " + text;
            }
            long reference = 0;
            if (code == 0)
            {
                reference = ++lastRef;
                notices.Add(new Notice { Ref = reference, Kind = service.Kind, Sicil = sicil, Tckn = tckn, Day = text,
                    Name = SgkSoap.Text(person, "ad") + " " + SgkSoap.Text(person, "soyad") });
            }
            return new XElement("sigortali" + char.ToUpper(service.Kind[0]) + service.Kind.Substring(1) + "Sonuc",
                new XElement("referansKodu", reference), new XElement("islemSonucu", code), new XElement("islemAciklamasi", reason));
        }

        /// <summary>Eleven digits, no leading zero, and the two check digits of the T.C. identity number.</summary>
        static bool ValidTckn(string tckn)
        {
            if (tckn.Length != 11 || !tckn.All(char.IsDigit) || tckn[0] == '0')
                return false;
            int[] d = tckn.Select(c => c - '0').ToArray();
            int odd = d[0] + d[2] + d[4] + d[6] + d[8], even = d[1] + d[3] + d[5] + d[7];
            return (odd * 7 - even + 100) % 10 == d[9] && d.Take(10).Sum() % 10 == d[10];
        }

        static IResult Answer(Service service, string op, params object[] members)
        {
            return SoapEnvelope.MtomReply(new XElement(service.Ns + (service.Kind + op + "Response"), new XElement(service.Kind + op + "Return", members)));
        }
    }
}
