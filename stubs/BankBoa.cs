// Stand-in for the BOA account-statement service (GetAccountStatement) of Kuveyt Türk (boa.kuveytturk.com.tr) and
// Emlak Katılım (boa.emlakbank.com.tr): SOAP 1.1, BasicHttpBinding, the DataContract XML of the proxies in
// 001_SyvaVik/src/wsKUVEYTTURK and wsEMLAK (Emlak's movement carries SenderIBAN, ReceiverIBAN and VirtualIBAN
// instead of SwiftTransactionCode). AccountNumber is the customer (firm) number, an AccountSuffix picks one of its
// accounts; BeginDate to EndDate are whole days. Debit is money leaving the account, Credit money coming in,
// CurrentBalance the balance after the movement. A wrong user or password, or another customer's number, is answered
// with Success false, ErrorCode, ErrorMessage and Results.
using System.Linq;
using System.Threading.Tasks;
using System.Xml.Linq;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

namespace Stubs
{
    public static class BankBoa
    {
        const string Path = "/BOA.Integration.WCFService/BOA.Integration.AccountStatement/AccountStatementService.svc/Basic";
        static readonly XNamespace Svc = "http://boa.net/BOA.Integration.CoreBanking.Teller/Service";
        static readonly XNamespace Base = "http://schemas.datacontract.org/2004/07/BOA.Integration.Base";
        static readonly XNamespace Model = "http://schemas.datacontract.org/2004/07/BOA.Integration.Model.AccountStatement";

        public static void Map(WebApplication app)
        {
            app.MapPost(Path, (HttpRequest r) => Statement(r, false)).RequireHost("boa.kuveytturk.com.tr");
            app.MapPost(Path, (HttpRequest r) => Statement(r, true)).RequireHost("boa.emlakbank.com.tr");
        }

        static async Task<IResult> Statement(HttpRequest request, bool emlak)
        {
            XElement q = await SoapEnvelope.Body(request);
            var login = BankData.Login(BankSoap.Value(q, "ExtUName"), BankSoap.Value(q, "ExtUPassword"));
            var firm = BankSoap.Firm(login, BankSoap.Value(q, "AccountNumber"));
            string suffix = BankSoap.Value(q, "AccountSuffix");
            var accounts = firm?.Accounts.Where(a => suffix == "" || a.Suffix == suffix).ToList();
            XElement result;
            if (login == null)
                result = Error("EXT001", "Kullanıcı adı veya şifre hatalı.");
            else if (firm == null || accounts.Count == 0)
                result = Error("ACC002", "Müşteri/hesap numarası bulunamadı: " + BankSoap.Value(q, "AccountNumber") + (suffix == "" ? "" : "-" + suffix));
            else
            {
                var begin = BankSoap.ParseTime(BankSoap.Value(q, "BeginDate"));
                var end = BankSoap.ParseTime(BankSoap.Value(q, "EndDate"));
                result = new XElement(Svc + "GetAccountStatementResult", new XAttribute(XNamespace.Xmlns + "a", Base),
                    new XElement(Base + "Success", "true"),
                    new XElement(Base + "Value", new XAttribute(XNamespace.Xmlns + "b", Model),
                        accounts.Select(a => Account(firm, a, begin, end, emlak))));
            }
            return SoapEnvelope.Reply(new XElement(Svc + "GetAccountStatementResponse", result));
        }

        static XElement Error(string code, string message) =>
            new XElement(Svc + "GetAccountStatementResult", new XAttribute(XNamespace.Xmlns + "a", Base),
                new XElement(Base + "ErrorCode", code),
                new XElement(Base + "ErrorMessage", message),
                new XElement(Base + "Results", new XElement(Base + "Result",
                    new XElement(Base + "ErrorCode", code), new XElement(Base + "ErrorMessage", message))),
                new XElement(Base + "Success", "false"));

        static XElement Account(BankFirm firm, BankAccount a, System.DateTime begin, System.DateTime end, bool emlak)
        {
            var last = a.Movements.Select(m => m.Time).DefaultIfEmpty().Max();
            return new XElement(Model + "AccountContract",
                new XElement(Model + "AccountAlias", a.Name),
                new XElement(Model + "AccountNumber", firm.FirmNo),
                new XElement(Model + "AccountSuffix", a.Suffix),
                new XElement(Model + "Balance", BankSoap.Amount(a.Balance)),
                new XElement(Model + "BranchId", int.Parse(a.BranchNo)),
                new XElement(Model + "BranchName", a.BranchName),
                new XElement(Model + "Details", a.Between(begin, end).Select(m => Detail(firm, a, m, emlak))),
                new XElement(Model + "FECName", a.Currency),
                new XElement(Model + "IBAN", a.Iban),
                new XElement(Model + "LastTranDate", BankSoap.Time(last)),
                new XElement(Model + "OpenDate", BankSoap.Time(a.Opened)),
                new XElement(Model + "ProductCode", a.Type));
        }

        static XElement Detail(BankFirm firm, BankAccount a, BankMovement m, bool emlak)
        {
            bool incoming = m.Amount > 0;
            return new XElement(Model + "TransactionDetailContract",
                new XElement(Model + "BranchId", int.Parse(a.BranchNo)),
                new XElement(Model + "BranchName", a.BranchName),
                new XElement(Model + "BusinessKey", BankSoap.Digits(m.Ref)),
                new XElement(Model + "ChannelId", m.CounterIban == "" ? 1 : 4),
                new XElement(Model + "Credit", BankSoap.Amount(incoming ? m.Amount : 0)),
                new XElement(Model + "CurrentBalance", BankSoap.Amount(m.Balance)),
                new XElement(Model + "Debit", BankSoap.Amount(incoming ? 0 : -m.Amount)),
                new XElement(Model + "Description", m.Description),
                new XElement(Model + "FECName", a.Currency),
                emlak ? new XElement(Model + "ReceiverIBAN", incoming ? a.Iban : m.CounterIban) : null,
                new XElement(Model + "ResourceCode", m.CounterIban == "" ? "VIR" : "EFT"),
                emlak ? new XElement(Model + "SenderIBAN", incoming ? m.CounterIban : a.Iban) : null,
                new XElement(Model + "SenderIdentityNumber", incoming ? m.CounterTaxNo : firm.TaxNo),
                emlak ? null : new XElement(Model + "SwiftTransactionCode", a.Currency == "TRY" ? "" : "NTRF"),
                new XElement(Model + "SystemDate", BankSoap.Time(m.Time)),
                new XElement(Model + "TranDate", BankSoap.Time(m.Time)),
                new XElement(Model + "TranRef", m.Ref),
                new XElement(Model + "TranType", incoming ? "Gelen" : "Giden"),
                new XElement(Model + "ValueDate", BankSoap.Time(m.Time.Date)),
                emlak ? new XElement(Model + "VirtualIBAN", "") : null);
        }
    }
}
