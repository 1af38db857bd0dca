// Stand-in for TEB's web-service gateway (extws.teb.com.tr/heshar/HesHarSrv): SOAP 1.1, TEBWebSrv(UserName, Password,
// ServiceID, Environment, InputDataXML) answered with {errorCode, errorMsg, outputDataXML} in the DataContract XML of
// 001_SyvaVik/src/wsTEB. The account-movement service (ServiceID and each firm's key FIRMA_ANAHTAR in
// stubs/data/bankteb.json) reads <HESHARSORGU> (FIRMA_AD = firm number, SUBENO, HESNO, BASTAR/BITTAR dd/MM/yyyy) and
// answers one account: outputDataXML is <HAREKETLER> (SONBKY, DETAYLAR/DETAY) in a CDATA wrapper. errorCode "00" = ok.
using System;
using System.Linq;
using System.Text.Json;
using System.Threading.Tasks;
using System.Xml.Linq;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

namespace Stubs
{
    public static class BankTeb
    {
        static readonly XNamespace P = "http://prjwebservice/";
        static readonly JsonElement Settings = Program.Load<JsonElement>("bankteb.json");

        public static void Map(WebApplication app)
        {
            app.MapPost("/heshar/HesHarSrv", Serve).RequireHost("extws.teb.com.tr");
        }

        static async Task<IResult> Serve(HttpRequest request)
        {
            XElement q = await SoapEnvelope.Body(request);
            var firm = BankData.Login(BankSoap.Value(q, "UserName"), BankSoap.Value(q, "Password"));
            string[] answer;
            if (firm == null)
                answer = new[] { "01", "Kullanıcı adı veya şifre hatalı.", "" };
            else if (BankSoap.Value(q, "ServiceID") != Settings.GetProperty("serviceId").GetString())
                answer = new[] { "02", "Servis tanımlı değil: " + BankSoap.Value(q, "ServiceID"), "" };
            else
                answer = Movements(firm, XElement.Parse(BankSoap.Value(q, "InputDataXML")));
            return SoapEnvelope.Reply(new XElement(P + "TEBWebSrvResponse", new XElement(P + "return",
                new XElement(P + "errorCode", answer[0]), new XElement(P + "errorMsg", answer[1]), new XElement(P + "outputDataXML", answer[2]))));
        }

        static string[] Movements(BankFirm firm, XElement input)
        {
            string F(string name) => (string)input.Element(name) ?? "";
            string no = F("HESNO"), branch = F("SUBENO");
            if (F("FIRMA_AD") != firm.FirmNo || !Settings.GetProperty("firmKeys").TryGetProperty(firm.FirmNo, out var key) || key.GetString() != F("FIRMA_ANAHTAR"))
                return new[] { "03", "Firma adı veya firma anahtarı hatalı.", "" };
            var a = firm.Accounts.FirstOrDefault(x => x.No == no && (branch == "" || x.BranchNo == branch));
            if (a == null)
                return new[] { "04", "Hesap bulunamadı: " + branch + "-" + no, "" };
            DateTime first = BankSoap.ParseDate(F("BASTAR"), "dd/MM/yyyy"), last = BankSoap.ParseDate(F("BITTAR"), "dd/MM/yyyy");
            var xml = new XElement("HAREKETLER",
                new XElement("SONBKY", a.Balance.ToString("N2", BankSoap.Tr)),
                new XElement("DETAYLAR", a.Between(first, last).Select(m => Movement(firm, a, m))));
            return new[] { "00", "", "<![CDATA[" + xml.ToString(SaveOptions.DisableFormatting) + "]]>" };
        }

        /// <summary>One DETAY; BORCLU_VKN is the payer, ALACAKLI_VKN the payee, GONDEREN_* the counterparty.</summary>
        static XElement Movement(BankFirm firm, BankAccount a, BankMovement m)
        {
            bool incoming = m.Amount > 0;
            return new XElement("DETAY",
                new XElement("HAREKET_KEY", m.Ref),
                new XElement("ISLEM_TAR", m.Time.ToString("dd.MM.yyyy")),
                new XElement("BA", incoming ? "A" : "B"),
                new XElement("PARAKOD", a.Currency == "TRY" ? "TL" : a.Currency),
                new XElement("TUTAR", Math.Abs(m.Amount).ToString("N2", BankSoap.Tr)),
                new XElement("ACIKLAMA", m.Description),
                new XElement("MUSTERI_REF", m.Ref),
                new XElement("GONDEREN_AD", m.CounterName),
                new XElement("GONDEREN_BANKA", BankSoap.BankCode(m.CounterIban)),
                new XElement("GONDEREN_SUBE", ""),
                new XElement("GONDEREN_IBAN", incoming ? m.CounterIban : ""),
                new XElement("ISLEM_TAR_SAAT", m.Time.ToString("HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture)),
                new XElement("ANLIK_BKY", m.Balance.ToString("N2", BankSoap.Tr)),
                new XElement("ISLEM_ACK", incoming ? "Gelen" : "Giden"),
                new XElement("ISLEM_TUR", m.CounterIban == "" ? "VRM" : "EFT"),
                new XElement("BORCLU_VKN", incoming ? m.CounterTaxNo : firm.TaxNo),
                new XElement("ALACAKLI_VKN", incoming ? firm.TaxNo : m.CounterTaxNo),
                new XElement("ALICI_IBAN", incoming ? a.Iban : m.CounterIban),
                new XElement("DEKONT_NO", BankSoap.Digits(m.Ref)));
        }
    }
}
