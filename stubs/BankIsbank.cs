// Stand-in for İş Bankası's statement page (posmatik2.isbank.com.tr/AuthenticateSpecific.aspx): an HTTP form POST of
// uid, pwd, BeginDate and EndDate ("dd.MM.yyyy HH:mm:ss"), answered with the XMLEXBAT document in ISO-8859-9 (every
// account of the user's firm with its balance, and the movements of the range with signed Miktar and the balance after
// each). A wrong user or password gets the page's "ERROR ..." text instead (UTF-8, as banISBANK decodes it).
using System;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Xml.Linq;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

namespace Stubs
{
    public static class BankIsbank
    {
        static readonly CultureInfo Tr = CultureInfo.GetCultureInfo("tr-TR");

        public static void Map(WebApplication app)
        {
            Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
            app.MapPost("/AuthenticateSpecific.aspx", Statement).RequireHost("posmatik2.isbank.com.tr");
        }

        static async Task<IResult> Statement(HttpRequest request)
        {
            var form = await request.ReadFormAsync();
            var firm = BankData.Login(form["uid"], form["pwd"]);
            if (firm == null)
                return Results.Text("ERROR: Kullanıcı kodu veya şifre hatalı.", "text/plain; charset=utf-8", Encoding.UTF8);
            DateTime first = DateTime.ParseExact(form["BeginDate"], "dd.MM.yyyy HH:mm:ss", Tr), last = DateTime.ParseExact(form["EndDate"], "dd.MM.yyyy HH:mm:ss", Tr);
            var doc = new XElement("XMLEXBAT", new XElement("Hesaplar", firm.Accounts.Select(a => new XElement("Hesap",
                new XElement("Tanimlamalar",
                    new XElement("HesapTuru", a.Type),
                    new XElement("HesapNo", a.No),
                    new XElement("MusteriNo", firm.FirmNo),
                    new XElement("SubeKodu", a.BranchNo),
                    new XElement("SubeAdi", a.BranchName),
                    new XElement("DovizTuru", a.Currency == "TRY" ? "TL" : a.Currency),
                    new XElement("HesapAcilisTarihi", a.Opened.ToString("dd.MM.yyyy", Tr)),
                    new XElement("SonHareketTarihi", a.Movements.Count == 0 ? "" : a.Movements.Max(m => m.Time).ToString("dd.MM.yyyy HH:mm:ss", Tr)),
                    new XElement("Bakiye", a.Balance.ToString("N2", Tr))),
                new XElement("Hareketler", a.Between(first, last).Select(m => new XElement("Hareket",
                    new XElement("Tarih", m.Time.ToString("dd.MM.yyyy HH:mm:ss", Tr)),
                    new XElement("HareketSirano", m.Time.ToString("yyyyMMddHHmmss", Tr) + a.Suffix),
                    new XElement("Miktar", m.Amount.ToString("N2", Tr)),
                    new XElement("Bakiye", m.Balance.ToString("N2", Tr)),
                    new XElement("Aciklama", m.Description),
                    new XElement("IslemTuru", m.CounterIban == "" ? "MSF" : m.Amount > 0 ? "GLN" : "GDN"),
                    new XElement("KarsiHesapVKN", m.CounterTaxNo == "" ? "0000000000" : m.CounterTaxNo),
                    new XElement("LehdarHIban", m.CounterIban))))))));
            var latin5 = Encoding.GetEncoding("iso-8859-9");
            return Results.Bytes(latin5.GetBytes("<?xml version=\"1.0\" encoding=\"ISO-8859-9\"?>" + doc.ToString(SaveOptions.DisableFormatting)), "text/xml; charset=iso-8859-9");
        }
    }
}
