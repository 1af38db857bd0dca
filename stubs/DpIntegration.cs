// Stand-in for Digital Planet's e-invoice / e-archive integration service (IntegrationService.asmx, live at
// integration.digitalplanet.com.tr, test at integrationtest.eveelektronik.com.tr) as 004's ZenmeLinDP calls it
// through the ValvoVia.TorsaLix proxy: SOAP 1.1, body and data in http://tempuri.org/, MTOM (Mono's client sends
// multipart/related and reads only a multipart/related reply). Users, registered customers and incoming documents
// come from stubs/data/dp-*.json; what is sent is kept in memory per host with its status, and an invoice sent to
// another user of the same host lands in that user's incoming box. Also holds the MTOM reply and UBL helpers that
// the e-despatch stand-in (DpDespatch.cs) uses.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Linq;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

namespace Stubs
{
    public static class DpIntegration
    {
        internal static readonly XNamespace T = "http://tempuri.org/";
        static readonly XNamespace Xop = "http://www.w3.org/2004/08/xop/include";
        internal static readonly XNamespace Cbc = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2";
        internal static readonly XNamespace Cac = "urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-2";

        internal class User { public string Corporate, Login, Password, TaxId, Title; }
        internal class Alias { public string Name, Since; }
        internal class Customer { public string TaxId, Title; public List<Alias> Invoice = new(), Despatch = new(); }
        internal class Incoming { public string Corporate, Kind, UUID, Id, SenderTaxId, SenderName, Profile, Type, Amount; public int DaysAgo; }

        /// <summary>A document a user holds: Box "in" (received), "out" (sent e-invoice/despatch) or "arc" (e-archive).</summary>
        internal class Doc
        {
            public string Corporate, Box, UUID, Id, SenderTaxId, SenderName, ReceiverTaxId, ReceiverName, Profile, Type, Amount, PaymentMeans;
            public DateTime Issue, Created;
            public int Status, CancelCode;
            public string StatusText, CancelText;
            public bool Taken, Cancelled;
            public byte[] Ubl;
            public string Party => Box == "in" ? SenderName : ReceiverName;
        }

        internal class Store { public Dictionary<string, User> Tickets = new(); public List<Doc> Docs = new(); }

        internal static readonly List<User> Users = Program.Load<List<User>>("dp-users.json");
        internal static readonly List<Customer> Customers = Program.Load<List<Customer>>("dp-customers.json");
        static readonly Dictionary<string, Store> Stores = new();

        /// <summary>The host's store; made on first use with the incoming documents of the given kind from the data file.</summary>
        internal static Store StoreFor(string host, string kind)
        {
            lock (Stores)
            {
                if (Stores.TryGetValue(host, out Store s)) return s;
                s = Stores[host] = new Store();
                foreach (var i in Program.Load<List<Incoming>>("dp-incoming.json").Where(i => i.Kind == kind))
                {
                    User u = Users.First(x => x.Corporate == i.Corporate);
                    var d = new Doc
                    {
                        Corporate = i.Corporate, Box = "in", UUID = i.UUID, Id = i.Id, SenderTaxId = i.SenderTaxId, SenderName = i.SenderName,
                        ReceiverTaxId = u.TaxId, ReceiverName = u.Title, Profile = i.Profile, Type = i.Type, Amount = i.Amount, PaymentMeans = "",
                        Created = DateTime.Now.AddDays(-i.DaysAgo), Issue = DateTime.Today.AddDays(-i.DaysAgo), Status = 1000,
                        StatusText = kind == "invoice" ? "Fatura alındı" : "İrsaliye alındı",
                    };
                    d.Ubl = MakeUbl(kind == "invoice" ? "Invoice" : "DespatchAdvice", d);
                    s.Docs.Add(d);
                }
                return s;
            }
        }

        public static void Map(WebApplication app)
        {
            app.MapPost("/IntegrationService.asmx", (Func<HttpContext, Task>)Handle)
                .RequireHost("integration.digitalplanet.com.tr", "integrationtest.eveelektronik.com.tr");
        }

        static async Task Handle(HttpContext c)
        {
            var (op, parts) = await SoapEnvelope.MtomBody(c.Request);
            Store s = StoreFor(c.Request.Host.Host, "invoice");
            XElement result;
            lock (s) result = Operate(s, op, parts);
            await Reply(c, op.Name.LocalName, result);
        }

        static XElement Operate(Store s, XElement op, Dictionary<string, byte[]> parts)
        {
            string name = op.Name.LocalName;
            if (name == "GetFormsAuthenticationTicket") return Login(s, op);
            if (!s.Tickets.TryGetValue(V(op, "Ticket") ?? "", out User u)) return Err(1, "Oturum geçersiz: önce GetFormsAuthenticationTicket ile giriş yapın.");
            string corp = V(op, "CorporateCode");
            if (corp != null && corp != u.Corporate) return Err(3, "Kurum kodu oturumun kurumuyla uyuşmuyor.");
            string uuid = V(op, "UUID") ?? V(op, "Value");
            Doc mine = s.Docs.Find(d => d.Corporate == u.Corporate && d.UUID == uuid && (d.Box == "arc") == name.Contains("EArchive"));
            switch (name)
            {
                case "SendInvoiceData":
                case "SendEArchiveData":
                    return Send(s, u, name == "SendEArchiveData" ? "arc" : "out", Bin(op.Element(T + "invoiceRawData"), parts));
                case "CheckInvoiceState":
                    return mine == null ? NotFound(uuid) : Head(StateFields(mine));
                case "GetAvailableInvoiceReturnStatus":
                    if (mine == null || mine.Box != "in") return NotFound(uuid);
                    mine.Taken = true;
                    return Head(StateFields(mine));
                case "GetInvoiceWithOutFlag":
                case "GetEArchiveInvoice":
                    if (mine == null) return NotFound(uuid);
                    string type = V(op, "FileType") ?? "UBL";
                    if (type == "PDF")
                        return Head(Info(mine, false), El("ReturnValue", Convert.ToBase64String(Pdf.Page((mine.Box == "arc" ? "e-Arşiv Fatura " : "e-Fatura ") + mine.Id,
                            "ETTN: " + mine.UUID, "Tarih: " + mine.Issue.ToString("dd.MM.yyyy"), "Satıcı: " + mine.SenderName + " (" + mine.SenderTaxId + ")",
                            "Alıcı: " + mine.ReceiverName + " (" + mine.ReceiverTaxId + ")", "Ödenecek Tutar: " + mine.Amount))));
                    if (type != "UBL" && type != "XML") return Err(5, "Dosya türü desteklenmiyor: " + type + " (UBL, XML ya da PDF).");
                    return Head(Info(mine, true));
                case "AcceptInvoice":
                case "RejectInvoice":
                    return Head(new XElement(T + "AcceptOrRejectInvoice", Answer(s, mine, name == "AcceptInvoice", V(op, "RejectMessage"))));
                case "GetGTBRefAndRegisterNumber":
                    if (mine == null || mine.Box != "out" || mine.Profile != "IHRACAT") return Err(6, "Bu UUID ile ihracat faturası yok: " + uuid);
                    return Head(El("UUID", mine.UUID), El("InvoiceId", mine.Id), El("ReferenceNumber", "GTB" + mine.Id),
                        El("RegistrationNumber", mine.Issue.ToString("yy", CultureInfo.InvariantCulture) + mine.Id.Substring(mine.Id.Length - 6)),
                        El("ExportDate", Dt(mine.Issue)), El("ResponseCode", "1"), El("ResponseDescription", "Gümrük beyannamesi tescil edildi"));
                case "GetAvailableInvoicesWithDate":
                    return Pack(s, u, "in", d => !d.Taken && Between(d.Created, op));
                case "GetIncomingInvoicesByIssueDate":
                    return Pack(s, u, "in", d => Between(d.Issue, op));
                case "GetAvailableSentInvoicesByIssueDate":
                    return Pack(s, u, "out", d => Between(d.Issue, op));
                case "GetEArchiveInvoicesWithDate":
                    return Pack(s, u, "arc", d => Between(d.Issue, op));
                case "CheckCustomerTaxId":
                    return CustomerList(V(op, "TaxId"), c => c.Invoice, "EInvoiceCustomerResult");
                case "GetEInvoiceCustomerFullList":
                    return FullList(c => c.Invoice, "EFaturaKullanicilari.csv");
                case "CheckEArchiveInvoiceState":
                    return mine == null ? NotFound(uuid) : Head(El("UUID", mine.UUID), El("InvoiceId", mine.Id), El("InvoiceStatusCode", mine.Status),
                        El("InvoiceStatusDescription", mine.StatusText), El("HasCancelInvoice", mine.Cancelled), El("CancelStatusCode", mine.CancelCode),
                        El("CancelStatusDescription", mine.CancelText));
                case "CancelEArchiveInvoice":
                    if (mine == null) return NotFound(uuid);
                    if (mine.Cancelled) return Err(7, "Fatura zaten iptal edilmiş: " + uuid);
                    decimal amount = decimal.Parse(V(op, "CancelAmount"), CultureInfo.InvariantCulture);
                    if (amount <= 0 || amount > decimal.Parse(mine.Amount, CultureInfo.InvariantCulture))
                        return Err(8, "İptal tutarı 0 ile fatura tutarı (" + mine.Amount + ") arasında olmalı.");
                    mine.Cancelled = true;
                    mine.CancelCode = 1200;
                    mine.CancelText = "İptal edildi: " + amount.ToString(CultureInfo.InvariantCulture) + " TL, " + Dates(V(op, "CancelDate")).ToString("dd.MM.yyyy");
                    return Head(Info(mine, false));
                case "DeleteEArchiveInvoice":
                    if (mine == null) return NotFound(uuid);
                    s.Docs.Remove(mine);
                    return Head(Info(mine, false));
            }
            return Err(9, "İşlem bu hizmette yok: " + name);
        }

        internal static XElement Login(Store s, XElement op)
        {
            User u = Users.Find(x => x.Corporate == V(op, "CorporateCode") && x.Login == V(op, "LoginName") && x.Password == V(op, "Password"));
            if (u == null) return new XElement(T + "GetFormsAuthenticationTicketResult");
            string ticket = Convert.ToBase64String(Guid.NewGuid().ToByteArray());
            s.Tickets[ticket] = u;
            return new XElement(T + "GetFormsAuthenticationTicketResult", ticket);
        }

        /// <summary>Takes a UBL document: checks it, keeps it in the sender's box and hands it to a receiver held here.</summary>
        static XElement Send(Store s, User u, string box, byte[] data)
        {
            Doc d = ParseUbl(data, "AccountingSupplierParty", "AccountingCustomerParty", out string error);
            if (d != null && d.SenderTaxId != u.TaxId) error = "Gönderici VKN/TCKN (" + d.SenderTaxId + ") kullanıcının değil.";
            else if (d != null && s.Docs.Any(x => x.UUID == d.UUID && x.Corporate == u.Corporate)) error = "Bu UUID ile belge zaten var: " + d.UUID;
            else if (d != null && box == "out" && !Customers.Any(c => c.TaxId == d.ReceiverTaxId && c.Invoice.Count > 0))
                error = "Alıcı (" + d.ReceiverTaxId + ") e-Fatura kayıtlı kullanıcısı değil.";
            if (error != null)
                return Err(10, "Zarf işlenemedi.", El("InstanceIdentifier", Guid.NewGuid()),
                    new XElement(T + "Invoices", new XElement(T + "InvoiceStateResult", El("ServiceResult", "Error"), El("ErrorCode", 11),
                        El("UUID", d?.UUID), El("InvoiceId", d?.Id), El("StatusCode", 0), El("StatusDescription", error))));
            d.Corporate = u.Corporate;
            d.Box = box;
            d.Ubl = data;
            d.Status = 1000;
            d.StatusText = box == "arc" ? "e-Arşiv fatura oluşturuldu" : "Fatura alıcıya iletildi";
            d.CancelText = box == "arc" ? "İptal kaydı yok" : null;
            s.Docs.Add(d);
            if (box == "out") Deliver(s, d, "Fatura alındı");
            return Head(El("InstanceIdentifier", Guid.NewGuid()), new XElement(T + "Invoices", new XElement(T + "InvoiceStateResult", StateFields(d))));
        }

        /// <summary>Hands a sent invoice or despatch to its receiver's incoming box when the receiver is a user of this host.</summary>
        internal static void Deliver(Store s, Doc d, string statusText)
        {
            User receiver = Users.Find(x => x.TaxId == d.ReceiverTaxId);
            if (receiver != null)
                s.Docs.Add(new Doc
                {
                    Corporate = receiver.Corporate, Box = "in", UUID = d.UUID, Id = d.Id, SenderTaxId = d.SenderTaxId, SenderName = d.SenderName,
                    ReceiverTaxId = d.ReceiverTaxId, ReceiverName = d.ReceiverName, Profile = d.Profile, Type = d.Type, Amount = d.Amount,
                    PaymentMeans = d.PaymentMeans, Issue = d.Issue, Created = DateTime.Now, Ubl = d.Ubl, Status = 1000, StatusText = statusText,
                });
        }

        /// <summary>Accept or reject a received commercial invoice once; the sender's copy gets the same status.</summary>
        static bool Answer(Store s, Doc d, bool accept, string message)
        {
            if (d == null || d.Box != "in" || d.Profile != "TICARIFATURA" || d.Status != 1000) return false;
            foreach (Doc x in s.Docs.Where(x => x.UUID == d.UUID && (x == d || x.Box == "out" && x.SenderTaxId == d.SenderTaxId)))
            {
                x.Status = accept ? 1100 : 9988;
                x.StatusText = accept ? "Kabul edildi" : "Fatura reddedildi. Red Açıklama : " + message;
            }
            return true;
        }

        static XElement Pack(Store s, User u, string box, Func<Doc, bool> where)
        {
            return Head(new XElement(T + "Invoices", s.Docs.Where(d => d.Corporate == u.Corporate && d.Box == box && where(d))
                .Select(d => new XElement(T + "InvoiceInfoResult", Head(Info(d, false)).Elements()))));
        }

        static object[] StateFields(Doc d) =>
            new object[] { El("ServiceResult", "Successful"), El("ErrorCode", 0), El("UUID", d.UUID), El("InvoiceId", d.Id), El("StatusCode", d.Status), El("StatusDescription", d.StatusText) };

        static object[] Info(Doc d, bool content) => new object[]
        {
            El("UUID", d.UUID), El("InvoiceId", d.Id), El("Sendertaxid", d.SenderTaxId), El("Partyname", d.Party), El("Issuedate", Dt(d.Issue)),
            El("Createdate", Dt(d.Created)), El("Invoicetypecode", d.Type), El("Profileid", d.Profile), El("Payableamount", d.Amount),
            El("SendingType", d.Box == "arc" ? "ELEKTRONIK" : "EFATURA"), El("PaymentMeans", d.PaymentMeans),
            El("Direction", d.Box == "in" ? "Incoming" : d.Box == "out" ? "Outgoing" : "EArchive"), El("StatusCode", d.Status),
            El("StatusDescription", d.StatusText), content ? El("ReturnValue", Convert.ToBase64String(d.Ubl)) : null,
        };

        internal static XElement CustomerList(string taxId, Func<Customer, List<Alias>> of, string item)
        {
            Customer c = Customers.Find(x => x.TaxId == taxId);
            return Head(new XElement(T + "CustomerInfoList", (c == null ? new List<Alias>() : of(c))
                .Select(a => new XElement(T + item, El("IsExist", true), El("Alias", a.Name), El("RegisterTime", a.Since + "T00:00:00")))));
        }

        /// <summary>The registered users of one kind as a zip holding one csv (VKN;title;alias;registered since).</summary>
        internal static XElement FullList(Func<Customer, List<Alias>> of, string entry)
        {
            var zip = new MemoryStream();
            using (var archive = new ZipArchive(zip, ZipArchiveMode.Create, true))
            using (var w = new StreamWriter(archive.CreateEntry(entry).Open(), new UTF8Encoding(false)))
                foreach (Customer c in Customers)
                    foreach (Alias a in of(c))
                        w.WriteLine(c.TaxId + ";" + c.Title + ";" + a.Name + ";" + a.Since);
            return Head(El("CompressedFile", Convert.ToBase64String(zip.ToArray())));
        }

        // ---- result heads -------------------------------------------------------------------------------------
        internal static XElement Head(params object[] fields) =>
            new XElement(T + "R", El("ServiceResult", "Successful"), El("ErrorCode", 0), fields.Where(f => !(f is XElement e && e.Name.LocalName is "ServiceResult" or "ErrorCode")));

        internal static XElement Err(int code, string text, params object[] more) =>
            new XElement(T + "R", El("ServiceResult", "Error"), El("ErrorCode", code), El("ServiceResultDescription", text), more);

        internal static XElement NotFound(string uuid) => Err(2, "Belge bulunamadı: " + uuid);

        internal static XElement El(string name, object value) =>
            value == null ? null : new XElement(T + name, value is bool b ? (b ? "true" : "false") : value);

        internal static string V(XElement op, string name) => op.Element(T + name)?.Value;

        internal static string Dt(DateTime d) => d.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture);

        internal static DateTime Dates(string s) => XmlConvert.ToDateTime(s, XmlDateTimeSerializationMode.Local);

        internal static bool Between(DateTime d, XElement op) => d >= Dates(V(op, "StartDate")) && d <= Dates(V(op, "EndDate"));

        // ---- UBL ------------------------------------------------------------------------------------------------
        internal static Doc ParseUbl(byte[] data, string supplier, string customer, out string error)
        {
            error = null;
            XElement r;
            try { r = XDocument.Parse(Encoding.UTF8.GetString(data).TrimStart('\uFEFF')).Root; }
            catch (XmlException e) { error = "UBL okunamadı: " + e.Message; return null; }
            string Party(string tag, string what) => what == "id"
                ? r.Element(Cac + tag)?.Descendants(Cac + "PartyIdentification").Select(p => p.Element(Cbc + "ID")?.Value).FirstOrDefault()
                : r.Element(Cac + tag)?.Descendants(Cac + "PartyName").Select(p => p.Element(Cbc + "Name")?.Value).FirstOrDefault();
            var d = new Doc
            {
                UUID = r.Element(Cbc + "UUID")?.Value, Id = r.Element(Cbc + "ID")?.Value, Profile = r.Element(Cbc + "ProfileID")?.Value,
                Type = (r.Element(Cbc + "InvoiceTypeCode") ?? r.Element(Cbc + "DespatchAdviceTypeCode"))?.Value,
                SenderTaxId = Party(supplier, "id"), SenderName = Party(supplier, "name"), ReceiverTaxId = Party(customer, "id"), ReceiverName = Party(customer, "name"),
                Amount = (r.Element(Cac + "LegalMonetaryTotal")?.Element(Cbc + "PayableAmount") ?? r.Descendants(Cbc + "ValueAmount").FirstOrDefault())?.Value ?? "0",
                PaymentMeans = r.Element(Cac + "PaymentMeans")?.Element(Cbc + "PaymentMeansCode")?.Value ?? "", Created = DateTime.Now,
            };
            if (d.UUID == null || d.Id == null || d.SenderTaxId == null || d.ReceiverTaxId == null || !DateTime.TryParse(r.Element(Cbc + "IssueDate")?.Value, out d.Issue))
                error = "UBL'de UUID, ID, IssueDate, gönderici ya da alıcı eksik.";
            return d;
        }

        /// <summary>The UBL of a received document from the data file.</summary>
        static byte[] MakeUbl(string root, Doc d)
        {
            XNamespace ns = "urn:oasis:names:specification:ubl:schema:xsd:" + root + "-2";
            XElement Party(string tag, string id, string name) => new XElement(Cac + tag, new XElement(Cac + "Party",
                new XElement(Cac + "PartyIdentification", new XElement(Cbc + "ID", new XAttribute("schemeID", "VKN"), id)),
                new XElement(Cac + "PartyName", new XElement(Cbc + "Name", name))));
            bool invoice = root == "Invoice";
            var x = new XElement(ns + root, new XAttribute(XNamespace.Xmlns + "cbc", Cbc), new XAttribute(XNamespace.Xmlns + "cac", Cac),
                new XElement(Cbc + "ProfileID", d.Profile), new XElement(Cbc + "ID", d.Id), new XElement(Cbc + "UUID", d.UUID),
                new XElement(Cbc + "IssueDate", d.Issue.ToString("yyyy-MM-dd")), new XElement(Cbc + (invoice ? "InvoiceTypeCode" : "DespatchAdviceTypeCode"), d.Type),
                Party(invoice ? "AccountingSupplierParty" : "DespatchSupplierParty", d.SenderTaxId, d.SenderName),
                Party(invoice ? "AccountingCustomerParty" : "DeliveryCustomerParty", d.ReceiverTaxId, d.ReceiverName),
                invoice ? new XElement(Cac + "LegalMonetaryTotal", new XElement(Cbc + "PayableAmount", new XAttribute("currencyID", "TRY"), d.Amount)) : null);
            return Encoding.UTF8.GetBytes(new XDeclaration("1.0", "utf-8", null) + x.ToString());
        }

        // ---- SOAP over MTOM -------------------------------------------------------------------------------------
        /// <summary>base64 content, or the MIME part an xop:Include names.</summary>
        internal static byte[] Bin(XElement e, Dictionary<string, byte[]> parts)
        {
            if (e == null) return Array.Empty<byte>();
            XElement inc = e.Element(Xop + "Include");
            return inc == null ? Convert.FromBase64String(e.Value) : parts[Uri.UnescapeDataString(inc.Attribute("href").Value.Substring(4))];
        }

        /// <summary>Writes &lt;Op&gt;Response/&lt;Op&gt;Result as one xop root part of a multipart/related reply.</summary>
        internal static Task Reply(HttpContext c, string op, XElement result)
        {
            // Mono's client now and then never sent a request on a reused connection (until its 5-minute timeout):
            // one connection per call.
            c.Response.Headers.Connection = "close";
            return SoapEnvelope.MtomReply(new XElement(T + (op + "Response"), new XElement(T + (op + "Result"), result.Nodes()))).ExecuteAsync(c);
        }
    }
}
