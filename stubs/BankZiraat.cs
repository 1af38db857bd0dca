// Stand-in for Ziraat Bankası's account-movement web service (hesap.ziraatbank.com.tr, HesapHareketleri.asmx):
// SOAP 1.1, HesapEkstre(user, pass, hesapNo, start, end) with ddMMyyyy dates, answered in the XmlSerializer XML of
// 001_SyvaVik/src/wsZIRAAT. hesapNo is the customer (firm) number, or one of its account numbers or IBANs; each account
// comes with its IBAN in HesapNo, its balance and the movements of the days asked (BorcAlacak A = in, B = out, Tutar
// unsigned, amounts written the Turkish way). Errors: hataKodu other than "00" with hataAciklamasi ("Hata Yok" = none).
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Xml.Linq;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

namespace Stubs
{
    public static class BankZiraat
    {
        static readonly XNamespace T = "http://tempuri.org/";

        public static void Map(WebApplication app)
        {
            app.MapPost("/HEK_NKYWS/HesapHareketleri.asmx", Statement).RequireHost("hesap.ziraatbank.com.tr");
        }

        static async Task<IResult> Statement(HttpRequest request)
        {
            XElement q = await SoapEnvelope.Body(request);
            var firm = BankData.Login(BankSoap.Value(q, "user"), BankSoap.Value(q, "pass"));
            string no = BankSoap.Value(q, "hesapNo");
            var accounts = firm == null ? null : firm.FirmNo == no ? firm.Accounts : firm.Accounts.Where(a => a.No == no || a.Iban == no).ToList();
            var result = new XElement(T + "HesapEkstreResult");
            if (firm == null)
                result.Add(new XElement(T + "hataKodu", "01"), new XElement(T + "hataAciklamasi", "Kullanıcı adı veya şifre hatalı."));
            else if (accounts.Count == 0)
                result.Add(new XElement(T + "hataKodu", "02"), new XElement(T + "hataAciklamasi", "Hesap bulunamadı: " + no));
            else
            {
                DateTime start = BankSoap.ParseDate(BankSoap.Value(q, "start"), "ddMMyyyy"), end = BankSoap.ParseDate(BankSoap.Value(q, "end"), "ddMMyyyy");
                result.Add(new XElement(T + "hataKodu", "00"), new XElement(T + "hataAciklamasi", "Hata Yok"),
                    new XElement(T + "Bakiye", accounts.Select(a => new XElement(T + "Hesap",
                        new XElement(T + "HesapNo", a.Iban),
                        new XElement(T + "subeKodu", a.BranchNo),
                        new XElement(T + "SubeAdi", a.BranchName),
                        new XElement(T + "DovizTipi", a.Currency == "TRY" ? "TL" : a.Currency),
                        new XElement(T + "CariBakiye", a.Balance.ToString("N2", BankSoap.Tr)),
                        new XElement(T + "Hareketler", a.Between(start, end).Select(Movement))))));
            }
            return SoapEnvelope.Reply(new XElement(T + "HesapEkstreResponse", result));
        }

        static XElement Movement(BankMovement m) =>
            new XElement(T + "Detay",
                new XElement(T + "TimeStamp", m.Time.ToString("yyyy-MM-dd-HH.mm.ss.ffffff")),
                new XElement(T + "IslemZamani", BankSoap.Time(m.Time)),
                new XElement(T + "Valor", m.Time.ToString("yyyy-MM-dd")),
                new XElement(T + "BorcAlacak", m.Amount > 0 ? "A" : "B"),
                new XElement(T + "Tutar", Math.Abs(m.Amount).ToString("N2", BankSoap.Tr)),
                new XElement(T + "Bakiye", m.Balance.ToString("N2", BankSoap.Tr)),
                new XElement(T + "IslemKodu", m.CounterIban == "" ? "VRM" : "EFT"),
                new XElement(T + "IslemAciklama", m.Amount > 0 ? "Gelen" : "Giden"),
                new XElement(T + "IslemTipi", m.Amount > 0 ? "ALACAK" : "BORÇ"),
                new XElement(T + "Aciklama", m.Description),
                new XElement(T + "Referans", m.Ref),
                new XElement(T + "musteriVergiNumarasi", m.CounterTaxNo == "" ? "0000000000" : m.CounterTaxNo));
    }
}
