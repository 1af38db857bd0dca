// Stand-in for the GİB e-Arşiv portal (earsivportal.efatura.gov.tr and the test portal earsivportaltest.efatura.gov.tr)
// as BrideVik's SendInvoiceList and GetInvoiceList use it: the form login and logout (/earsiv-services/assos-login), the
// command endpoint (/earsiv-services/dispatch: invoices issued and received between two dates), the ZIP of an invoice by
// ETTN (/earsiv-services/download) and the page a token opens (/index.jsp). Users and passwords come from
// stubs/data/gib-users.json, invoices from gib-invoices.json; sessions live in memory from login to logout. The GİB
// portal logins (GibPortalLogins.cs) share the users, the sessions and the form login.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text.Json;
using System.Threading.Tasks;
using System.Xml.Linq;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

namespace Stubs
{
    public class GibUser
    {
        public string User { get; set; }
        public string Password { get; set; }
        /// <summary>The second password (e-Beyanname's "parola"); null where the portal asks for none.</summary>
        public string Password2 { get; set; }
        public string LoginType { get; set; }
        public string Vkn { get; set; }
        public string Name { get; set; }
        /// <summary>The portal hosts this user logs in at.</summary>
        public List<string> Hosts { get; set; }
    }

    public class GibInvoice
    {
        public string Ettn { get; set; }
        public string No { get; set; }
        public DateTime Date { get; set; }
        public string Seller { get; set; }
        public string SellerName { get; set; }
        public string Buyer { get; set; }
        public string BuyerName { get; set; }
        /// <summary>Approval state as the portal names it: Onaylandı, Onaylanmadı.</summary>
        public string State { get; set; }
        public decimal Payable { get; set; }
        public decimal Total { get; set; }
        public string Currency { get; set; }
    }

    public static class GibEArsivPortal
    {
        public static readonly string[] Hosts = { "earsivportal.efatura.gov.tr", "earsivportaltest.efatura.gov.tr" };
        public static readonly List<GibUser> Users = Program.Load<List<GibUser>>("gib-users.json");
        public static readonly List<GibInvoice> Invoices = Program.Load<List<GibInvoice>>("gib-invoices.json");
        /// <summary>Live sessions: token to the user and the host that issued it.</summary>
        public static readonly ConcurrentDictionary<string, (GibUser User, string Host)> Sessions = new();

        public static void Map(WebApplication app)
        {
            app.MapPost("/earsiv-services/assos-login", AssosLogin).RequireHost(Hosts);
            app.MapPost("/earsiv-services/dispatch", Dispatch).RequireHost(Hosts);
            app.MapGet("/earsiv-services/download", Download).RequireHost(Hosts);
            app.MapGet("/index.jsp", (HttpRequest r) => Page(r, r.Query["token"])).RequireHost(Hosts);
        }

        public static object Error(string text) => new { error = "1", messages = new[] { new { type = "4", text } } };

        /// <summary>The session's user when the token is live and was issued on this host; null otherwise.</summary>
        public static GibUser Session(HttpRequest r, string token) =>
            token != null && Sessions.TryGetValue(token, out var s) && s.Host == r.Host.Host ? s.User : null;

        public static string Open(GibUser user, string host)
        {
            string token = Guid.NewGuid().ToString("N");
            Sessions[token] = (user, host);
            return token;
        }

        /// <summary>The portals' form login (anologin; multilogin at the tax office) and logout.</summary>
        public static async Task<IResult> AssosLogin(HttpRequest r)
        {
            var form = await r.ReadFormAsync();
            string host = r.Host.Host, token = form["token"];
            switch ((string)form["assoscmd"])
            {
                case "anologin":
                case "multilogin":
                    GibUser user = Users.FirstOrDefault(u => u.Hosts.Contains(host) && u.User == form["userid"] && u.Password == form["sifre"]
                        && (u.Password2 == null || u.Password2 == form["sifre2"]));
                    if (user == null)
                        return Results.Json(Error("Kullanıcı adı veya şifre hatalı."));
                    return Results.Json(new { token = Open(user, host) });
                case "logout":
                    if (Session(r, token) == null || !Sessions.TryRemove(token, out _))
                        return Results.Json(Error("Oturum bulunamadı."));
                    return Results.Json(new { logout = "success" });
                default:
                    return Results.Json(Error("Bilinmeyen işlem."));
            }
        }

        /// <summary>A page opened with the token: the user's name while the session is live, 401 after.</summary>
        public static IResult Page(HttpRequest r, string token)
        {
            GibUser user = Session(r, token);
            if (user == null)
                return Results.Text("Oturum geçersiz veya sonlanmış.", statusCode: 401);
            return Results.Content(new XElement("html", new XElement("body", user.Name)).ToString(), "text/html; charset=utf-8");
        }

        static async Task<IResult> Dispatch(HttpRequest r)
        {
            var form = await r.ReadFormAsync();
            GibUser user = Session(r, form["token"]);
            if (user == null)
                return Results.Json(Error("Oturumunuz sonlanmış, lütfen yeniden giriş yapınız."));
            var jp = JsonDocument.Parse(form["jp"].ToString()).RootElement;
            DateTime first, last;
            if (!Date(jp, "baslangic", out first) || !Date(jp, "bitis", out last) || last < first)
                return Results.Json(Error("Başlangıç ve bitiş tarihleri gg/aa/yyyy biçiminde ve sırayla verilmeli."));
            var list = Invoices.Where(i => i.Date >= first && i.Date <= last);
            switch ((string)form["cmd"])
            {
                case "EARSIV_PORTAL_TASLAKLARI_GETIR": list = list.Where(i => i.Seller == user.Vkn); break;
                case "EARSIV_PORTAL_ADIMA_KESILEN_BELGELERI_GETIR": list = list.Where(i => i.Buyer == user.Vkn); break;
                default: return Results.Json(Error("Bilinmeyen komut: " + form["cmd"]));
            }
            return Results.Json(new
            {
                data = list.Select(i => new
                {
                    belgeNumarasi = i.No, aliciVknTckn = i.Buyer, aliciUnvanAdSoyad = i.BuyerName, saticiVknTckn = i.Seller,
                    saticiUnvanAdSoyad = i.SellerName, belgeTarihi = i.Date.ToString("dd-MM-yyyy"), belgeTuru = "FATURA",
                    onayDurumu = i.State, ettn = i.Ettn
                })
            });
        }

        static bool Date(JsonElement jp, string name, out DateTime date)
        {
            date = default;
            return jp.TryGetProperty(name, out var value) && value.ValueKind == JsonValueKind.String
                && DateTime.TryParseExact(value.GetString(), "dd/MM/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out date);
        }

        /// <summary>The ZIP of one of the user's invoices (issued or received) in the approval state asked for; else a text the client shows.</summary>
        static IResult Download(HttpRequest r)
        {
            var q = r.Query;
            string ettn = q["ettn"], state = q["onayDurumu"];
            GibUser user = Session(r, q["token"]);
            if (user == null)
                return Results.Text("Oturumunuz sonlanmış, lütfen yeniden giriş yapınız.");
            GibInvoice invoice = Invoices.FirstOrDefault(i => i.Ettn == ettn && (i.Seller == user.Vkn || i.Buyer == user.Vkn)
                && (string.IsNullOrEmpty(state) || i.State == state));
            if (invoice == null)
                return Results.Text("Belge bulunamadı: " + ettn);
            var zip = new MemoryStream();
            using (var archive = new ZipArchive(zip, ZipArchiveMode.Create, true))
            using (var entry = archive.CreateEntry(invoice.Ettn + "_f.xml").Open())
                InvoiceXml(invoice).Save(entry);
            return Results.File(zip.ToArray(), "application/zip", invoice.Ettn + ".zip");
        }

        /// <summary>The invoice as UBL-TR: number, ETTN, date, the two parties and the totals.</summary>
        static XDocument InvoiceXml(GibInvoice i)
        {
            XNamespace ns = "urn:oasis:names:specification:ubl:schema:xsd:Invoice-2";
            XNamespace cac = "urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-2";
            XNamespace cbc = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2";
            XElement Party(string role, string id, string name) => new XElement(cac + role, new XElement(cac + "Party",
                new XElement(cac + "PartyIdentification", new XElement(cbc + "ID", new XAttribute("schemeID", id.Length == 11 ? "TCKN" : "VKN"), id)),
                new XElement(cac + "PartyName", new XElement(cbc + "Name", name))));
            XElement Amount(string name, decimal value) =>
                new XElement(cbc + name, new XAttribute("currencyID", i.Currency), value.ToString("0.00", CultureInfo.InvariantCulture));
            return new XDocument(new XElement(ns + "Invoice",
                new XAttribute(XNamespace.Xmlns + "cac", cac), new XAttribute(XNamespace.Xmlns + "cbc", cbc),
                new XElement(cbc + "ProfileID", "EARSIVFATURA"), new XElement(cbc + "ID", i.No), new XElement(cbc + "UUID", i.Ettn),
                new XElement(cbc + "IssueDate", i.Date.ToString("yyyy-MM-dd")), new XElement(cbc + "DocumentCurrencyCode", i.Currency),
                Party("AccountingSupplierParty", i.Seller, i.SellerName), Party("AccountingCustomerParty", i.Buyer, i.BuyerName),
                new XElement(cac + "LegalMonetaryTotal", Amount("TaxInclusiveAmount", i.Total), Amount("PayableAmount", i.Payable))));
        }
    }
}
