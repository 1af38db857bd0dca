// Stand-in for Garanti BBVA's two statement services, both used by banGARANTI:
// - SOAP (inboundrstintws.garanti.com.tr/services/FirmAccountActivitySoap): FirmAccountActivity(IBAN, StartDate,
//   EndDate, FirmCode, securetoken{UserId, Encoded}) with "yyyy-MM-dd-HH.mm.ss.ffffff" dates, answered in the
//   XmlSerializer XML of 001_SyvaVik/src/wsGARANTI; MessageText "Successful." or the bank's error text.
// - REST (apis.garantibbva.com.tr): an OAuth2 client-credentials token (client id and secret from
//   stubs/data/garanti-clients.json, which also gives each client's consent id and firm), then account information and
//   each account's transactions as JSON; result.returnCode 200 with reasonCode 1 is success. Tokens are kept in memory.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.Json;
using System.Threading.Tasks;
using System.Xml.Linq;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

namespace Stubs
{
    public static class BankGaranti
    {
        public class Client { public string ClientId { get; set; } public string ClientSecret { get; set; } public string ConsentId { get; set; } public string FirmNo { get; set; } }

        static readonly XNamespace S = "http://schemas.xmlsoap.org/soap/envelope/";
        static readonly XNamespace G = "http://odemeler.garanti.com.tr/";
        static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
        static readonly JsonSerializerOptions Exact = new JsonSerializerOptions { PropertyNamingPolicy = null };
        static readonly ConcurrentDictionary<string, Client> Tokens = new ConcurrentDictionary<string, Client>();
        static readonly List<Client> Clients = Program.Load<Dictionary<string, List<Client>>>("garanti-clients.json")["clients"];

        public static void Map(WebApplication app)
        {
            app.MapPost("/services/FirmAccountActivitySoap", Soap).RequireHost("inboundrstintws.garanti.com.tr");
            app.MapPost("/auth/oauth/v2/token", Token).RequireHost("apis.garantibbva.com.tr");
            app.MapPost("/balancesandmovements/accountinformation/account/v1/getaccountinformation", Accounts).RequireHost("apis.garantibbva.com.tr");
            app.MapPost("/balancesandmovements/accountinformation/transaction/v1/gettransactions", Transactions).RequireHost("apis.garantibbva.com.tr");
        }

        static async Task<IResult> Soap(HttpRequest request)
        {
            var envelope = await XDocument.LoadAsync(request.Body, LoadOptions.None, request.HttpContext.RequestAborted);
            XElement q = envelope.Root.Element(S + "Body").Element(G + "FirmAccountActivity");
            string V(XElement e, string name) => e?.Element(G + name)?.Value.Trim() ?? "";
            var firm = BankData.Login(V(q.Element(G + "securetoken"), "UserId"), V(q.Element(G + "securetoken"), "Encoded"));
            var accounts = firm?.Accounts.Where(a => V(q, "IBAN") == "" || a.Iban == V(q, "IBAN")).ToList();
            var answer = new XElement(G + "FirmAccountActivityResponse");
            if (firm == null)
                answer.Add(new XElement(G + "MessageText", "Kullanıcı adı veya şifre hatalı. / Invalid user id or password."));
            else if (firm.FirmNo != V(q, "FirmCode"))
                answer.Add(new XElement(G + "MessageText", "Firma kodu bulunamadı. / Firm code not found."));
            else if (accounts.Count == 0)
                answer.Add(new XElement(G + "MessageText", "Hesap bulunamadı. / Account not found."));
            else
            {
                DateTime first = DateTime.ParseExact(V(q, "StartDate").Substring(0, 10), "yyyy-MM-dd", Inv), last = DateTime.ParseExact(V(q, "EndDate").Substring(0, 10), "yyyy-MM-dd", Inv);
                answer.Add(new XElement(G + "MessageText", "Successful."), new XElement(G + "FirmAccounts", accounts.Select(a => new XElement(G + "FirmAccountDetail",
                    new XElement(G + "AccountNum", a.No),
                    new XElement(G + "IBAN", a.Iban),
                    new XElement(G + "AccountName", a.Name),
                    new XElement(G + "AccountType", a.Type),
                    new XElement(G + "CurrencyCode", a.Currency),
                    new XElement(G + "BranchNum", a.BranchNo),
                    new XElement(G + "OpenDate", a.Opened.ToString("dd.MM.yyyy", Inv)),
                    new XElement(G + "LastActivityDate", LastActivity(a).ToString("dd.MM.yyyy", Inv)),
                    new XElement(G + "Balance", a.Balance.ToString("#,0.00", Inv)),
                    new XElement(G + "AvailableBalanceWithCredit", a.Balance.ToString("#,0.00", Inv)),
                    new XElement(G + "AccountActivities", a.Between(first, last).Select(m => new XElement(G + "AccountActivityDetail",
                        new XElement(G + "TransactionId", m.CounterIban == "" ? "MSF" : "EFT"),
                        new XElement(G + "TransactionReferenceId", m.Time.ToString("yyyy-MM-dd-HH.mm.ss.ffffff", Inv)),
                        new XElement(G + "ActivityDate", m.Time.ToString("dd.MM.yyyy HH:mm:ss", Inv)),
                        new XElement(G + "Amount", m.Amount.ToString("#,0.00", Inv)),
                        new XElement(G + "Balance", m.Balance.ToString("#,0.00", Inv)),
                        new XElement(G + "Explanation", m.Description),
                        new XElement(G + "CorrBankNum", m.CounterIban.StartsWith("TR") ? m.CounterIban.Substring(4, 5) : ""),
                        new XElement(G + "CorrBranchNum", ""),
                        new XElement(G + "CorrIBAN", m.CounterIban),
                        new XElement(G + "CorrVKN", m.CounterTaxNo))))))));
            }
            return SoapEnvelope.Reply(answer);
        }

        static DateTime LastActivity(BankAccount a) => a.Movements.Count == 0 ? a.Opened : a.Movements.Max(m => m.Time);

        static IResult Token(HttpRequest request)
        {
            // Grant type, client id, client secret and scope are read from the query string only.
            // RFC 6749 sends token-request parameters form-encoded in the request body and forbids
            // client credentials in the request URI, so a request that puts them only in the body
            // is answered here with 400 unsupported_grant_type.
            var q = request.Query;
            var client = Clients.FirstOrDefault(c => c.ClientId == q["client_id"] && c.ClientSecret == q["client_secret"]);
            if (!string.Equals(q["grant_type"], "client_credentials", StringComparison.OrdinalIgnoreCase))
                return Results.Json(new { error = "unsupported_grant_type", error_description = "Only client_credentials is supported" }, Exact, statusCode: 400);
            if (client == null)
                return Results.Json(new { error = "invalid_client", error_description = "The given client credentials were not valid" }, Exact, statusCode: 401);
            string token = Guid.NewGuid().ToString("N");
            Tokens[token] = client;
            // RFC 6749 makes expires_in the token's lifetime in seconds, but this stub keeps every
            // issued token in Tokens for the life of the process, so a token is still accepted
            // after 3600 seconds.
            return Results.Json(new { access_token = token, token_type = "Bearer", expires_in = 3600, scope = (string)q["scope"] }, Exact);
        }

        /// <summary>The client of the request's bearer token and the firm of the consent it sends; an error reply otherwise.</summary>
        static async Task<(BankFirm Firm, JsonElement Body, IResult Error)> Consent(HttpRequest request)
        {
            string auth = request.Headers.Authorization.ToString();
            // The scheme match is case-sensitive, so a header such as "bearer x" gets 401 here,
            // while HTTP (RFC 7235) treats the authentication scheme name as case-insensitive.
            if (!auth.StartsWith("Bearer ") || !Tokens.TryGetValue(auth.Substring(7).Trim(), out Client client))
                return (null, default, Fail(401, 2, "Invalid Credentials"));
            var body = (await JsonDocument.ParseAsync(request.Body)).RootElement;
            if (Text(body, "consentId") != client.ConsentId)
                return (null, body, Fail(400, 3, "Invalid Request"));
            return (BankData.Firm(client.FirmNo), body, null);
        }

        static string Text(JsonElement e, string name) => e.TryGetProperty(name, out JsonElement v) ? v.ToString().Trim() : "";

        static IResult Fail(int code, int reason, string text) =>
            Results.Json(new { result = new { returnCode = code, reasonCode = reason, messageText = text } }, Exact, statusCode: code);

        static object Ok => new { returnCode = 200, reasonCode = 1, messageText = "Successful." };

        /// <summary>The firm's accounts that match the filled-in branch, account number and IBAN of the request.</summary>
        static List<BankAccount> Matching(BankFirm firm, JsonElement body) =>
            firm.Accounts.Where(a => (Text(body, "unitName") == "" || a.BranchNo.TrimStart('0') == Text(body, "unitName"))
                && (Text(body, "accountNum") == "" || a.No == Text(body, "accountNum")) && (Text(body, "IBAN") == "" || a.Iban == Text(body, "IBAN"))).ToList();

        static async Task<IResult> Accounts(HttpRequest request)
        {
            var (firm, body, error) = await Consent(request);
            if (error != null) return error;
            var accounts = Matching(firm, body);
            if (accounts.Count == 0) return Fail(404, 4, "Account not found");
            return Results.Json(new
            {
                result = Ok,
                accounts = accounts.Select(a => new
                {
                    accountNum = long.Parse(a.No), IBAN = a.Iban, accountInstanceId = a.Opened, accountSubType = a.Type, accountType = a.Type,
                    customerNum = long.Parse(firm.FirmNo), unitNum = int.Parse(a.BranchNo), accountMainType = "M", productName = a.Name,
                    balances = new[] { new { type = "Balance", amount = a.Balance }, new { type = "AvailableBalanceWithCredit", amount = a.Balance } },
                    lastActivityDate = LastActivity(a), currencyCode = a.Currency, status = "A"
                })
            }, Exact);
        }

        static async Task<IResult> Transactions(HttpRequest request)
        {
            var (firm, body, error) = await Consent(request);
            if (error != null) return error;
            var accounts = Matching(firm, body);
            if (accounts.Count == 0) return Fail(404, 4, "Account not found");
            DateTime first = DateTime.Parse(Text(body, "startDate"), Inv), last = DateTime.Parse(Text(body, "endDate"), Inv);
            return Results.Json(new
            {
                result = Ok,
                transactions = accounts.SelectMany(a => a.Between(first, last).Select(m => new
                {
                    corrTCKN = m.CounterTaxNo.Length == 11 ? m.CounterTaxNo : "", amount = Math.Abs(m.Amount), corrVKN = m.CounterTaxNo.Length == 11 ? "" : m.CounterTaxNo,
                    productId = a.Type, accountNum = long.Parse(a.No), IBAN = a.Iban, transactionInstanceId = m.Time, clasificationCode = m.CounterIban == "" ? "MSF" : "EFT",
                    customerNum = long.Parse(firm.FirmNo), unitNum = int.Parse(a.BranchNo), enrichmentInformation = Enrichment(m), valueDate = m.Time.Date,
                    explanation = m.Description, balanceAfterTransaction = m.Balance, customerName = firm.Name, transactionId = m.Ref, transactionReferenceId = m.Time,
                    activityDate = m.Time, TCKN = "", VKN = firm.TaxNo, currencyCode = a.Currency, txnCreditDebitIndicator = m.Amount > 0 ? "A" : "B"
                }))
            }, Exact);
        }

        static List<object> Enrichment(BankMovement m)
        {
            var list = new List<object> { new { enrichmentCode = "EFT", enrichmentValue = new { referenceNum = m.Ref } } };
            if (m.CounterName != "") list.Add(new { enrichmentCode = "MUS", enrichmentValue = new { corrNameSurnameText = m.CounterName } });
            if (m.CounterIban != "") list.Add(new { enrichmentCode = "CORRACNT", enrichmentValue = new { corrIBAN = m.CounterIban } });
            return list;
        }
    }
}
