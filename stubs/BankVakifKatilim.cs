// Stand-in for Vakıf Katılım's BOA customer-transaction service (boa.vakifkatilim.com.tr): SOAP 1.1,
// BasicHttpBinding, the DataContract XML of 001_SyvaVik/src/wsVAKIFKATILIM. GetAccountList gives the accounts of a
// customer (firm) number; GetCustomerTransactionDetails the movements of one account (customer number and suffix)
// between BeginDate and EndDate, Amount signed (positive = money in), Balance1 the balance after it. A wrong user or
// password, or another customer's number or suffix, is answered with Success false, ErrorCode, ErrorMessage, Results.
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Xml.Linq;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

namespace Stubs
{
    public static class BankVakifKatilim
    {
        static readonly XNamespace Svc = "http://boa.net/BOA.Integration.CustomerTransaction/CustomerTransactionService";
        static readonly XNamespace Base = "http://schemas.datacontract.org/2004/07/BOA.Integration.Base";
        static readonly XNamespace Model = "http://schemas.datacontract.org/2004/07/BOA.Integration.Model.CustomerTransaction";

        public static void Map(WebApplication app)
        {
            app.MapPost("/BOA.Integration.WCFService/BOA.Integration.CustomerTransaction/CustomerTransactionService.svc/Basic", Serve)
                .RequireHost("boa.vakifkatilim.com.tr");
        }

        static async Task<IResult> Serve(HttpRequest request)
        {
            XElement q = await SoapEnvelope.Body(request);
            string op = q.Name.LocalName;
            var login = BankData.Login(BankSoap.Value(q, "ExtUName"), BankSoap.Value(q, "ExtUPassword"));
            var firm = BankSoap.Firm(login, BankSoap.Value(q, "AccountNumber"));
            string suffix = BankSoap.Value(q, "AccountSuffix");
            var account = firm?.Accounts.FirstOrDefault(a => a.Suffix == suffix);
            XElement result = new XElement(Svc + (op + "Result"), new XAttribute(XNamespace.Xmlns + "a", Base));
            if (login == null)
                Error(result, "EXT001", "Kullanıcı adı veya şifre hatalı.");
            else if (firm == null || op == "GetCustomerTransactionDetails" && account == null)
                Error(result, "ACC002", "Hesap bulunamadı: " + BankSoap.Value(q, "AccountNumber") + (suffix == "" ? "" : "-" + suffix));
            else if (op == "GetAccountList")
                result.Add(new XElement(Base + "Success", "true"),
                    new XElement(Base + "Value", new XAttribute(XNamespace.Xmlns + "b", Model), firm.Accounts.Select(a => Account(firm, a))));
            else
            {
                var begin = BankSoap.ParseTime(BankSoap.Value(q, "BeginDate"));
                var end = BankSoap.ParseTime(BankSoap.Value(q, "EndDate"));
                result.Add(new XElement(Base + "Success", "true"),
                    new XElement(Base + "Value", new XAttribute(XNamespace.Xmlns + "b", Model),
                        account.Between(begin, end).Select(m => Movement(firm, account, m))));
            }
            return SoapEnvelope.Reply(new XElement(Svc + (op + "Response"), result));
        }

        static void Error(XElement result, string code, string message) =>
            result.Add(new XElement(Base + "ErrorCode", code),
                new XElement(Base + "ErrorMessage", message),
                new XElement(Base + "Results", new XElement(Base + "Result",
                    new XElement(Base + "ErrorCode", code), new XElement(Base + "ErrorMessage", message))),
                new XElement(Base + "Success", "false"));

        static XElement Account(BankFirm firm, BankAccount a) =>
            new XElement(Model + "AccountListResponseModel",
                new XElement(Model + "AccountAlias", a.Name),
                new XElement(Model + "AccountNumber", firm.FirmNo),
                new XElement(Model + "AccountSuffix", a.Suffix),
                new XElement(Model + "Balance", BankSoap.Amount(a.Balance)),
                new XElement(Model + "BranchId", int.Parse(a.BranchNo)),
                new XElement(Model + "BranchName", a.BranchName),
                new XElement(Model + "FECName", a.Currency),
                new XElement(Model + "IBAN", a.Iban),
                new XElement(Model + "IsActive", "true"),
                new XElement(Model + "OpenDate", BankSoap.Time(a.Opened)),
                new XElement(Model + "ProductName", a.Type));

        /// <summary>One movement; its Sender and Receiver are the counterparty and the firm, by direction.</summary>
        static XElement Movement(BankFirm firm, BankAccount a, BankMovement m)
        {
            bool incoming = m.Amount > 0;
            var counter = new[] { m.CounterIban, BankSoap.BankCode(m.CounterIban), "", m.CounterName, m.CounterTaxNo };
            var own = new[] { a.Iban, BankSoap.BankCode(a.Iban), a.BranchNo, firm.Name, firm.TaxNo };
            return new XElement(Model + "CustomerTransactionDetailResponseModel",
                new XElement(Model + "Amount", BankSoap.Amount(m.Amount)),
                new XElement(Model + "Balance1", BankSoap.Amount(m.Balance)),
                new XElement(Model + "BusinessKey", BankSoap.Digits(m.Ref)),
                new XElement(Model + "ChannelId", m.CounterIban == "" ? 1 : 4),
                new XElement(Model + "Comment", m.Description),
                new XElement(Model + "Description", m.Ref),
                new XElement(Model + "FECName", a.Currency),
                Party("Receiver", incoming ? own : counter),
                Party("Sender", incoming ? counter : own),
                new XElement(Model + "SystemDate", BankSoap.Time(m.Time)),
                new XElement(Model + "TranBranchId", int.Parse(a.BranchNo)),
                new XElement(Model + "TranBranchName", a.BranchName),
                new XElement(Model + "TranDate", BankSoap.Time(m.Time)),
                new XElement(Model + "TransactionType", incoming ? 950 : 450),
                new XElement(Model + "TransactionTypeDescription", incoming ? "Alacak" : "Borç"));
        }

        /// <summary>The six members of one side (AccountNumber, BankCode, BranchCode, Name, PhoneNumber, TaxNumber).</summary>
        static XElement[] Party(string side, string[] p) => new[]
        {
            new XElement(Model + (side + "AccountNumber"), p[0]), new XElement(Model + (side + "BankCode"), p[1]),
            new XElement(Model + (side + "BranchCode"), p[2]), new XElement(Model + (side + "Name"), p[3]),
            new XElement(Model + (side + "PhoneNumber"), ""), new XElement(Model + (side + "TaxNumber"), p[4]),
        };
    }
}
