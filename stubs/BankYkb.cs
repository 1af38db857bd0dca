// Stand-in for Yapı Kredi's account transaction service (dpextprd.yapikredi.com.tr/Hmn/EhoAccountTransactionService):
// SOAP 1.1, the user and password in the WS-Security UsernameToken header (PasswordText) that banYKB builds by hand.
// sorgula(arg0) takes yyyyMMdd dates, the firm code and optional account number and currency, and answers the
// XmlSerializer XML of 001_SyvaVik/src/wsYKB: each account with its closing balance (at the end of the range) and the
// movements of the range (unsigned tutar, borcAlacak A = in, B = out). A header that does not log in is refused by the
// gateway with a SOAP fault "Error: Authentication Failure"; the service's own errors are hataKodu/hataAciklamasi.
using System;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using System.Xml.Linq;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

namespace Stubs
{
    public static class BankYkb
    {
        static readonly XNamespace S = "http://schemas.xmlsoap.org/soap/envelope/";
        static readonly XNamespace Wsse = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd";
        static readonly XNamespace Y = "http://intf.service.electronicaccountsummary.eho.hmn.ykb.com/";
        static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

        public static void Map(WebApplication app)
        {
            app.MapPost("/Hmn/EhoAccountTransactionService", Statement).RequireHost("dpextprd.yapikredi.com.tr");
        }

        static async Task<IResult> Statement(HttpRequest request)
        {
            var envelope = await XDocument.LoadAsync(request.Body, LoadOptions.None, request.HttpContext.RequestAborted);
            // banYKB's MessageHeader.CreateHeader("soapenv", wsse, element) wraps wsse:Security in a header element named
            // "soapenv"; the token is read wherever it stands in the header.
            XElement token = envelope.Root.Element(S + "Header")?.Descendants(Wsse + "UsernameToken").FirstOrDefault();
            var firm = token == null ? null : BankData.Login(token.Element(Wsse + "Username")?.Value, token.Element(Wsse + "Password")?.Value);
            if (firm == null)
                return SoapEnvelope.Reply(new XElement(S + "Fault", new XElement("faultcode", "s:Client"), new XElement("faultstring", "Error: Authentication Failure")), 500);

            XElement q = envelope.Root.Element(S + "Body").Element(Y + "sorgula").Element("arg0");
            string V(string name) => q.Element(name)?.Value.Trim() ?? "";
            var accounts = firm.Accounts.Where(a => (V("hesapNo") == "" || a.No == V("hesapNo")) && (V("dovizKodu") == "" || Currency(a) == V("dovizKodu"))).ToList();
            var result = new XElement("return");
            if (firm.FirmNo != V("firmaKodu"))
                result.Add(new XElement("hataAciklamasi", "Firma kodu kullanıcıya tanımlı değil: " + V("firmaKodu")), new XElement("hataKodu", "EHO002"));
            else if (accounts.Count == 0)
                result.Add(new XElement("hataAciklamasi", "Sorgulanan hesap bulunamadı: " + V("hesapNo")), new XElement("hataKodu", "EHO003"));
            else
            {
                DateTime first = DateTime.ParseExact(V("baslangicTarih"), "yyyyMMdd", Inv), last = DateTime.ParseExact(V("bitisTarih"), "yyyyMMdd", Inv);
                result.Add(new XElement("hataAciklamasi", ""), new XElement("hataKodu", ""),
                    new XElement("hesaplar", accounts.Select(a => new XElement("hesap",
                        new XElement("dovizTipi", Currency(a)),
                        new XElement("hareketler", a.Between(first, last).Select((m, i) => Movement(m, i + 1))),
                        new XElement("hesapNo", a.No),
                        new XElement("kapanisBakiyesi", a.BalanceAt(last.Date.AddDays(1).AddTicks(-1)).ToString("0.00", Inv)),
                        new XElement("subeAdi", a.BranchName),
                        new XElement("subeKodu", a.BranchNo)))));
            }
            return SoapEnvelope.Reply(new XElement(Y + "sorgulaResponse", new XAttribute(XNamespace.Xmlns + "ns2", Y), result), 200);
        }

        static string Currency(BankAccount a) => a.Currency == "TRY" ? "TL" : a.Currency;

        // XmlSerializer elements in the proxy's order.
        static XElement Movement(BankMovement m, int no) =>
            new XElement("hareket",
                new XElement("aciklama", m.Description),
                new XElement("anlikBakiye", m.Balance.ToString("0.00", Inv)),
                new XElement("bilgi", m.CounterIban == "" ? "Masraf" : "EFT"),
                new XElement("borcAlacak", m.Amount > 0 ? "A" : "B"),
                new XElement("dekontNo", m.Ref),
                new XElement("fizikselIslemTarihi", m.Time.ToString("yyyy-MM-dd-HH.mm.ss.ffffff", Inv)),
                new XElement("gonderenAd", m.CounterName),
                new XElement("gonderenBanka", m.CounterIban.StartsWith("TR") ? m.CounterIban.Substring(4, 5) : ""),
                new XElement("gonderenIbanNo", m.CounterIban),
                new XElement("gonderenSube", ""),
                new XElement("hareketKey", m.Ref + "-" + m.Time.ToString("yyyyMMddHHmmss", Inv)),
                new XElement("islemTipi", m.CounterIban == "" ? "MSF" : "EFT"),
                new XElement("karsiHesapVNo", m.CounterTaxNo),
                new XElement("kontratNo", m.Ref),
                new XElement("muhasebeTarihi", m.Time.ToString("yyyy-MM-dd", Inv)),
                new XElement("siraNo", no),
                new XElement("sorguNo", m.Ref.Substring(1)),
                new XElement("tutar", Math.Abs(m.Amount).ToString("0.00", Inv)),
                new XElement("uzunAciklama", m.Description),
                new XElement("valor", m.Time.ToString("yyyy-MM-dd", Inv)));
    }
}
