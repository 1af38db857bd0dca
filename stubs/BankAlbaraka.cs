// Stand-in for Albaraka Türk's account-information web service (eservice.albarakaturk.com.tr:10214,
// HesapBilgileriService.asmx): SOAP 1.1, getHesapDetaylari(kullaniciAdi, sifre, {musteriNo}) gives the customer's
// (firm's) accounts, getHesapHareketleri(kullaniciAdi, sifre, {musteriNo, hesapNo, basTarih, sonTarih}, yyyyMMdd) one
// account's movements of those days (borcAlacak A = in, B = out; tarih yyyyMMdd, saat HHmmss), in the XmlSerializer
// XML of 001_SyvaVik/src/wsALBARAKA. An error comes as result {code, message}; a success has no result.
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Xml.Linq;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

namespace Stubs
{
    /// <summary>
    /// Answers SOAP posts to the account service path for a single host name: it reads the
    /// operation element from the request body, then checks the login, then the customer number,
    /// and for movement requests the account number, replying with the first failure as a result
    /// holding a code and message. An account listing gives each account's balance as both total
    /// and usable balance. Movements are numbered from 1; positive amounts are marked A and all
    /// others B.
    /// </summary>
    public static class BankAlbaraka
    {
        static readonly XNamespace T = "http://tempuri.org/";

        public static void Map(WebApplication app)
        {
            app.MapPost("/invoiceincomingsite/HesapBilgileriService.asmx", Serve).RequireHost("eservice.albarakaturk.com.tr");
        }

        static async Task<IResult> Serve(HttpRequest request)
        {
            XElement q = await SoapEnvelope.Body(request);
            string op = q.Name.LocalName, no = BankSoap.Value(q, "hesapNo");
            var login = BankData.Login(BankSoap.Value(q, "kullaniciAdi"), BankSoap.Value(q, "sifre"));
            var firm = BankSoap.Firm(login, BankSoap.Value(q, "musteriNo"));
            var account = firm?.Account(no);
            var result = new XElement(T + (op + "Result"));
            if (login == null)
                result.Add(Error("101", "Kullanıcı adı veya şifre hatalı."));
            else if (firm == null)
                result.Add(Error("102", "Müşteri numarası bulunamadı: " + BankSoap.Value(q, "musteriNo")));
            else if (op == "getHesapDetaylari")
                result.Add(new XElement(T + "hesapDetaylari", firm.Accounts.Select(Account)));
            else if (account == null)
                result.Add(Error("103", "Hesap bulunamadı: " + no));
            else
            {
                DateTime first = BankSoap.ParseDate(BankSoap.Value(q, "basTarih"), "yyyyMMdd"), last = BankSoap.ParseDate(BankSoap.Value(q, "sonTarih"), "yyyyMMdd");
                result.Add(new XElement(T + "hesapHareketleri", new XElement(T + "hesapHareketleriHesap",
                    new XElement(T + "hesapNo", account.No),
                    new XElement(T + "hesapIban", account.Iban),
                    account.Between(first, last).Select((m, i) => Movement(account, m, i + 1)))));
            }
            return SoapEnvelope.Reply(new XElement(T + (op + "Response"), result));
        }

        static XElement Error(string code, string message) =>
            new XElement(T + "result", new XElement(T + "code", code), new XElement(T + "message", message));

        static XElement Account(BankAccount a)
        {
            var last = a.Movements.Select(m => m.Time).DefaultIfEmpty(a.Opened).Max();
            return new XElement(T + "hesap",
                new XElement(T + "hesapNo", a.No),
                new XElement(T + "iban", a.Iban),
                new XElement(T + "sube", a.BranchNo),
                new XElement(T + "hesapTipi", a.Type),
                new XElement(T + "paraCinsi", a.Currency),
                new XElement(T + "toplamBakiye", BankSoap.Amount(a.Balance)),
                new XElement(T + "kullanabilirBakiye", BankSoap.Amount(a.Balance)),
                new XElement(T + "vadeBaslangicTarih", a.Opened.ToString("dd.MM.yyyy")),
                new XElement(T + "sonHareketTarihi", last.ToString("dd.MM.yyyy")));
        }

        static XElement Movement(BankAccount a, BankMovement m, int seq) =>
            new XElement(T + "hesapHareket",
                new XElement(T + "tarih", m.Time.ToString("yyyyMMdd")),
                new XElement(T + "saat", m.Time.ToString("HHmmss")),
                new XElement(T + "SeqNumber", seq),
                new XElement(T + "fisNo", BankSoap.Digits(m.Ref)),
                new XElement(T + "MuhRefNo", m.Ref),
                new XElement(T + "Code", m.CounterIban == "" ? "VRM" : "EFT"),
                new XElement(T + "ChannelCode", m.CounterIban == "" ? "SUBE" : "INTERNET"),
                new XElement(T + "BranchCode", a.BranchNo),
                new XElement(T + "borcAlacak", m.Amount > 0 ? "A" : "B"),
                new XElement(T + "islemTutari", BankSoap.Amount(Math.Abs(m.Amount))),
                new XElement(T + "islemsonrasibakiye", BankSoap.Amount(m.Balance)),
                new XElement(T + "aciklama", m.Description),
                new XElement(T + "karsiHesapIban", m.CounterIban),
                new XElement(T + "karsiHesapTcknVkn", m.CounterTaxNo));
    }
}
