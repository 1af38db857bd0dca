// Stand-in for VakıfBank's online statement service (vbservice.vakifbank.com.tr, SOnlineEkstreServis.svc): a WCF
// WSHttpBinding with transport security, so SOAP 1.2 with WS-Addressing 1.0 headers, as Mono's WCF client sends it.
// GetirHareket(sorgu) takes the customer (firm) number, the firm user and password, "yyyy-MM-dd HH:mm" dates and an
// optional account number, and answers the DataContract XML of 001_SyvaVik/src/wsVAKIF: each account with its
// balance and the movements of the range (signed Tutar, balance after each, counterparty in Detaylar). Errors:
// IslemKodu other than "VBB0001" with IslemAciklamasi.
using System;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using System.Xml.Linq;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

namespace Stubs
{
    public static class BankVakif
    {
        static readonly XNamespace S = "http://www.w3.org/2003/05/soap-envelope";
        static readonly XNamespace A = "http://www.w3.org/2005/08/addressing";
        static readonly XNamespace E = "Peak.Integration.ExternalInbound.Ekstre";
        static readonly XNamespace D = "http://schemas.datacontract.org/2004/07/Peak.Integration.ExternalInbound.Ekstre.Dto";
        static readonly XNamespace Arr = "http://schemas.microsoft.com/2003/10/Serialization/Arrays";
        static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

        public static void Map(WebApplication app)
        {
            app.MapPost("/HesapHareketleri.OnlineEkstre/SOnlineEkstreServis.svc", Statement).RequireHost("vbservice.vakifbank.com.tr");
        }

        static async Task<IResult> Statement(HttpRequest request)
        {
            var envelope = await XDocument.LoadAsync(request.Body, LoadOptions.None, request.HttpContext.RequestAborted);
            XElement q = envelope.Root.Element(S + "Body").Element(E + "GetirHareket").Element(E + "sorgu");
            string V(string name) => q.Element(D + name)?.Value.Trim() ?? "";
            var firm = BankData.Login(V("KurumKullanici"), V("Sifre"));
            var accounts = firm?.Accounts.Where(a => V("HesapNo") == "" || a.No == V("HesapNo")).ToList();
            var result = new XElement(E + "GetirHareketResult", new XAttribute(XNamespace.Xmlns + "a", D));
            if (firm == null || firm.FirmNo != V("MusteriNo"))
                result.Add(new XElement(D + "IslemAciklamasi", "Kurum kullanıcı adı, şifre veya müşteri numarası hatalı."), new XElement(D + "IslemKodu", "VBB0011"));
            else if (accounts.Count == 0)
                result.Add(new XElement(D + "IslemAciklamasi", "Müşteriye ait hesap bulunamadı: " + V("HesapNo")), new XElement(D + "IslemKodu", "VBB0021"));
            else
            {
                DateTime first = DateTime.ParseExact(V("SorguBaslangicTarihi"), "yyyy-MM-dd HH:mm", Inv);
                DateTime last = DateTime.ParseExact(V("SorguBitisTarihi"), "yyyy-MM-dd HH:mm", Inv);
                result.Add(new XElement(D + "Hesaplar", accounts.Select(a => Account(a, a.Between(first, last)))),
                    new XElement(D + "IslemAciklamasi", "İşlem başarılı"), new XElement(D + "IslemKodu", "VBB0001"));
            }
            // The reply's WS-Addressing headers: its action and the request's message id.
            var reply = new XElement(S + "Envelope", new XAttribute(XNamespace.Xmlns + "s", S), new XAttribute(XNamespace.Xmlns + "w", A),
                new XElement(S + "Header",
                    new XElement(A + "Action", new XAttribute(S + "mustUnderstand", "1"), "Peak.Integration.ExternalInbound.Ekstre/ISOnlineEkstreServis/GetirHareketResponse"),
                    new XElement(A + "RelatesTo", envelope.Root.Element(S + "Header")?.Element(A + "MessageID")?.Value ?? "")),
                new XElement(S + "Body", new XElement(E + "GetirHareketResponse", new XAttribute("xmlns", E.NamespaceName), result)));
            return Results.Text(reply.ToString(SaveOptions.DisableFormatting), "application/soap+xml; charset=utf-8");
        }

        // DataContract members in alphabetical order, as the serializer reads them.
        static XElement Account(BankAccount a, System.Collections.Generic.List<BankMovement> movements) =>
            new XElement(D + "DtoEkstreHesap",
                new XElement(D + "CariBakiye", a.Balance.ToString(Inv)),
                new XElement(D + "DovizTipi", a.Currency == "TRY" ? "TL" : a.Currency),
                new XElement(D + "Hareketler", movements.Select(m => Movement(a, m))),
                new XElement(D + "HesapDurumu", 1),
                new XElement(D + "HesapNo", a.No),
                new XElement(D + "HesapNoIban", a.Iban),
                new XElement(D + "HesapRumuzu", a.Name),
                new XElement(D + "HesapTipi", a.Type == "Vadesiz" ? 1 : 2),
                new XElement(D + "KullanilabilirBakiye", a.Balance.ToString(Inv)),
                new XElement(D + "SonHareketTarihi", a.Movements.Count == 0 ? "" : a.Movements.Max(m => m.Time).ToString("yyyy-MM-dd HH:mm", Inv)),
                new XElement(D + "SubeAdi", a.BranchName),
                new XElement(D + "SubeKodu", a.BranchNo));

        static XElement Movement(BankAccount a, BankMovement m)
        {
            string side = m.Amount > 0 ? "Gonderen" : "Alici";
            var details = new[] { (side + "Adi", m.CounterName), (side + "KimlikNumarasi", m.CounterTaxNo),
                (m.Amount > 0 ? "GonderenIbanNumarasi" : "AliciHesapNo", m.CounterIban) }.Where(d => d.Item2 != "");
            return new XElement(D + "DtoEkstreHareket",
                new XElement(D + "Aciklama", m.Description),
                new XElement(D + "Detaylar", new XAttribute(XNamespace.Xmlns + "b", Arr), details.Select(d => new XElement(Arr + "KeyValueOfstringstring",
                    new XElement(Arr + "Key", d.Item1), new XElement(Arr + "Value", d.Item2)))),
                new XElement(D + "Id", m.Time.Ticks / TimeSpan.TicksPerSecond),
                new XElement(D + "IslemAdi", m.Amount > 0 ? "Gelen" : "Giden"),
                new XElement(D + "IslemKanal", "İnternet"),
                new XElement(D + "IslemKodu", m.CounterIban == "" ? "MSF" : "EFT"),
                new XElement(D + "IslemNo", m.Ref),
                new XElement(D + "IslemSonrasıBakiye", m.Balance.ToString(Inv)),
                new XElement(D + "IslemTarihi", m.Time.ToString("yyyy-MM-dd HH:mm:ss", Inv)),
                new XElement(D + "IslemYeri", a.BranchName),
                new XElement(D + "KartNo", ""),
                new XElement(D + "Tutar", m.Amount.ToString(Inv)));
        }
    }
}
