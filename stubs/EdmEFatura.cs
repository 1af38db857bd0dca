// Stand-in for EDM Bilişim's e-invoice / e-archive service EFaturaEDM.svc: live (etaws.), test (test.) and the
// interactive e-archive host (interaktif.), SOAP 1.1 as the project's ValvoVia.GarraNixIFAT proxies define it.
// Each host keeps its own invoices in memory: the UBL invoices its users send (header read from the XML), and the
// incoming invoices of stubs/data/edm-efatura.json. An invoice moves one step on each status query of it
// (packaging, GİB, delivered; e-archive: sent, reported), as EDM's queue does over time. Login, users, credits:
// EdmAccounts.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using Microsoft.AspNetCore.Builder;

namespace Stubs
{
    public static class EdmEFatura
    {
        class Inv
        {
            public string Uuid, Id, Sender, SenderTitle, Receiver, ReceiverTitle, Profile, Type, State, Alias, To, Mobile,
                SendType, Description, Sms, Ref, CustomsRef, CustomsNo, CustomsText;
            public bool EArchive, InternetSales, ReadOut, ReadIn;
            public DateTime Issue, Created, CustomsDate;
            public decimal Payable;
            public byte[] Content;
        }

        class Incoming { public string Uuid { get; set; } public string Id { get; set; } public string Sender { get; set; } public string SenderTitle { get; set; }
            public string Receiver { get; set; } public string ReceiverTitle { get; set; } public DateTime IssueDate { get; set; } public DateTime Received { get; set; }
            public decimal Payable { get; set; } public string Profile { get; set; } public string Type { get; set; } }
        class Customs { public string Uuid { get; set; } public string RefNo { get; set; } public string RegistrationNo { get; set; } public DateTime ExportDate { get; set; } public string Description { get; set; } }
        class Data { public List<Incoming> Incoming { get; set; } public List<Customs> Customs { get; set; } }

        static readonly Data data = Program.Load<Data>("edm-efatura.json");
        static readonly XNamespace Cbc = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2";
        static readonly XNamespace Cac = "urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-2";
        static readonly Random random = new Random();

        public static void Map(WebApplication app)
        {
            foreach (var (host, path) in new[] { ("etaws.edmbilisim.com.tr", "/EFaturaEDM/EFaturaEDM.svc"),
                ("test.edmbilisim.com.tr", "/EFaturaEDM21ea/EFaturaEDM.svc"), ("interaktif.edmbilisim.com.tr", "/EFaturaEDM/EFaturaEDM.svc") })
            {
                var store = data.Incoming.Select(i => new Inv { Uuid = i.Uuid, Id = i.Id, Sender = i.Sender, SenderTitle = i.SenderTitle, Receiver = i.Receiver,
                    ReceiverTitle = i.ReceiverTitle, Issue = i.IssueDate, Created = i.Received, Payable = i.Payable, Profile = i.Profile, Type = i.Type,
                    State = "DELIVERED", SendType = "ELEKTRONIK" }).ToList();
                foreach (var i in store) i.Content = Ubl(i);
                app.MapPost(path, EdmAccounts.Handler("INVOICE", "INVOICE", r => { lock (store) return Handle(store, r); })).RequireHost(host);
            }
        }

        static XElement Handle(List<Inv> store, XElement r)
        {
            string user = EdmAccounts.User(r), me = EdmAccounts.TaxpayerOf(user);
            var T = EdmAccounts.Tns;
            switch (r.Name.LocalName)
            {
                case "SendInvoiceRequest":
                case "LoadInvoiceRequest":
                    bool load = r.Name.LocalName == "LoadInvoiceRequest";
                    var sent = new List<XElement>();
                    foreach (var e in r.Elements("INVOICE"))
                    {
                        Inv inv;
                        if (e.Element("CONTENT") == null)   // interactive e-archive: send what was loaded; EDM texts the customer a code
                        {
                            inv = Find(store, me, e.Element("UUID")?.Value, "OUT", false);
                            if (inv.State != "LOADED") throw new EdmFault("Fatura gönderilmeye hazır değil");
                            if (string.IsNullOrEmpty(inv.Mobile)) throw new EdmFault("Onay kodu gönderilecek cep telefonu yok");
                            if (!EdmAccounts.Spend(user, "INVOICE")) throw new EdmFault("Kontör bakiyesi yetersiz");
                            inv.Sms = random.Next(100000, 1000000).ToString();
                            inv.Ref = "SMS" + DateTime.Now.ToString("HHmmssfff");
                            inv.State = "WAIT_SMS";
                            // No text message goes out in this stub, unlike EDM, which texts the
                            // customer the approval code. The code is only written to the console,
                            // and SendInvoiceResponseWithServerSignRequest with KABUL needs it as
                            // its DESCRIPTION.
                            Console.WriteLine($"EDM SMS to {inv.Mobile}: invoice {inv.Id} approval code {inv.Sms}");
                        }
                        else
                        {
                            inv = Read(Convert.FromBase64String(e.Element("CONTENT").Value), e.Element("HEADER"));
                            if (inv.Sender != me) throw new EdmFault("Faturadaki gönderici VKN/TCKN (" + inv.Sender + ") kullanıcıya ait değil");
                            if (store.Any(x => x.Uuid == inv.Uuid)) throw new EdmFault("Bu UUID ile gönderilmiş bir fatura var: " + inv.Uuid);
                            if (!inv.EArchive && !load) inv.Alias = Alias(inv.Receiver, r.Element("RECEIVER")?.Attribute("alias")?.Value);
                            if (!load && !EdmAccounts.Spend(user, "INVOICE")) throw new EdmFault("Kontör bakiyesi yetersiz");
                            inv.EArchive |= load;
                            inv.State = load ? "LOADED" : "PACKAGE";
                            store.Add(inv);
                        }
                        sent.Add(Invoice(inv, me, false, null, inv.Ref));
                    }
                    return load ? new XElement(T + "LoadInvoiceResponse") : new XElement(T + "SendInvoiceResponse", sent);

                case "GetInvoiceStatusRequest":
                {
                    var q = r.Element("INVOICE");
                    var inv = Find(store, me, q?.Element("UUID")?.Value, Value(q, "HEADER/DIRECTION") ?? "OUT", Value(q, "HEADER/ISACTIVE") == "true");
                    string report = inv.State == "REPORTED" || inv.State == "CANCEL_REPORTED" ? "REPORT - SUCCEED" : null;
                    var answer = new XElement(T + "GetInvoiceStatusResponse", new XElement("INVOICE_STATUS", new XElement("ID", inv.Id), new XElement("UUID", inv.Uuid),
                        Header(inv, me, false), new XElement("STATUS", Status(inv, me)), new XElement("RESPONSE_DESCRIPTION", inv.Description ?? ""),
                        new XElement("CDATE", Date(inv.Created)), report == null ? null : new XElement("EARCHIVE_REPORT_STATUS", report),
                        inv.State == "CANCEL_REPORTED" ? new XElement("EARCHIVE_CANCEL_REPORT_STATUS", "CANCEL_REPORT - SUCCEED") : null));
                    inv.State = Next(inv);
                    return answer;
                }

                case "GetInvoiceRequest":
                {
                    var k = r.Element("INVOICE_SEARCH_KEY");
                    string dir = Value(k, "DIRECTION") ?? "IN", uuid = Value(k, "UUID");
                    DateTime from = k?.Element("START_DATE") == null ? DateTime.MinValue : DateTime.Parse(k.Element("START_DATE").Value, CultureInfo.InvariantCulture);
                    DateTime to = k?.Element("END_DATE") == null ? DateTime.MaxValue : DateTime.Parse(k.Element("END_DATE").Value, CultureInfo.InvariantCulture);
                    bool read = Value(k, "READ_INCLUDED") != "false", headerOnly = r.Element("HEADER_ONLY")?.Value == "Y";
                    bool pdf = r.Element("INVOICE_CONTENT_TYPE")?.Value == "PDF";
                    var found = store.Where(i => Sees(i, me, dir.StartsWith("OUT") ? "OUT" : "IN")
                        && (dir != "OUT-EARCHIVE" || i.EArchive) && (dir != "OUT-EINVOICE" || !i.EArchive)
                        && (string.IsNullOrEmpty(uuid) || i.Uuid == uuid) && i.Issue >= from && i.Issue <= to
                        && (read || !(dir.StartsWith("OUT") ? i.ReadOut : i.ReadIn)));
                    return new XElement(T + "GetInvoiceResponse", found.Select(i => Invoice(i, me, !headerOnly, pdf, null)));
                }

                case "MarkInvoiceRequest":
                {
                    var mark = r.Element("MARK");
                    foreach (var e in mark.Elements("INVOICE"))
                    {
                        var inv = Find(store, me, e.Element("UUID")?.Value, null, false);
                        bool read = mark.Attribute("value")?.Value != "UNREAD";
                        if (inv.Sender == me) inv.ReadOut = read; else inv.ReadIn = read;
                    }
                    return new XElement(T + "MarkInvoiceResponse");
                }

                case "CancelInvoiceRequest":
                    foreach (var e in r.Elements("INVOICE"))
                    {
                        var inv = Find(store, me, e.Element("UUID")?.Value, "OUT", false);
                        if (!inv.EArchive) throw new EdmFault("Yalnız e-arşiv faturalar iptal edilebilir; e-fatura için alıcıdan red yanıtı gerekir");
                        if (inv.State == "CANCELLED" || inv.State == "CANCEL_REPORTED") throw new EdmFault("Fatura zaten iptal edilmiş");
                        inv.State = "CANCELLED";
                    }
                    return new XElement(T + "CancelInvoiceResponse");

                case "SendInvoiceResponseWithServerSignRequest":
                {
                    string status = r.Element("STATUS")?.Value, text = string.Join(" ", r.Elements("DESCRIPTION").Select(d => d.Value));
                    foreach (var e in r.Elements("INVOICE"))
                    {
                        var inv = Find(store, me, e.Element("UUID")?.Value, null, false);
                        if (inv.Sender == me && inv.State == "WAIT_SMS")   // interactive e-archive: the customer's code approves it
                        {
                            if (status != "KABUL" && status != "RED") throw new EdmFault("Geçersiz işlem kodu: " + status);
                            if (status == "KABUL" && text.Trim() != inv.Sms) throw new EdmFault("SMS onay kodu hatalı");
                            inv.State = status == "KABUL" ? "SENT" : "CANCELLED";
                        }
                        else if (inv.Receiver == me && inv.State == "DELIVERED" && inv.Profile == "TICARIFATURA" && (status == "KABUL" || status == "RED"))
                        {
                            if (status == "RED" && text.Trim() == "") throw new EdmFault("Red yanıtı için açıklama gerekli");
                            inv.State = status == "KABUL" ? "ACCEPTED" : "REJECTED";
                            inv.Description = text;
                        }
                        else throw new EdmFault("Fatura için " + status + " yanıtı verilemez (" + Status(inv, me) + ")");
                    }
                    return new XElement(T + "SendInvoiceResponseWithServerSignResponse", EdmAccounts.Return(r));
                }
            }
            return null;
        }

        /// <summary>The next state an invoice reaches in EDM's queue (one step per status query).</summary>
        static string Next(Inv i)
        {
            switch (i.State)
            {
                case "PACKAGE": return i.EArchive ? "SENT" : "GIB";
                case "GIB": return "DELIVERED";
                case "SENT": return "REPORTED";
                case "CANCELLED": return "CANCEL_REPORTED";
            }
            return i.State;
        }

        /// <summary>EDM's status text of an invoice as the given side sees it.</summary>
        static string Status(Inv i, string me)
        {
            bool @out = i.Sender == me, trade = i.Profile == "TICARIFATURA";
            switch (i.State)
            {
                case "PACKAGE": return "PACKAGE - PROCESSING";
                case "GIB": return "SEND - WAIT_GIB_RESPONSE";
                case "DELIVERED": return @out ? (trade ? "SEND - WAIT_APPLICATION_RESPONSE" : "SEND - SUCCEED") : (trade ? "RECEIVE - WAIT_APPLICATION_RESPONSE" : "RECEIVE - SUCCEED");
                case "ACCEPTED": return @out ? "ACCEPTED - SUCCEED" : "ACCEPT - SUCCEED";
                case "REJECTED": return @out ? "REJECTED - SUCCEED" : "REJECT - SUCCEED";
                case "LOADED": return "LOAD - SUCCEED";
                case "WAIT_SMS": return "SEND - WAIT_APPLICATION_RESPONSE";
                case "CANCELLED": case "CANCEL_REPORTED": return "CANCELLED - SUCCEED";
            }
            return "SEND - SUCCEED";
        }

        /// <summary>Whether the taxpayer sees the invoice in that direction (incoming ones once delivered).</summary>
        static bool Sees(Inv i, string me, string dir) =>
            dir == "OUT" ? i.Sender == me : i.Receiver == me && !i.EArchive && i.Sender != me && !new[] { "PACKAGE", "GIB" }.Contains(i.State);

        static Inv Find(List<Inv> store, string me, string uuid, string dir, bool activeOnly)
        {
            return store.FirstOrDefault(i => i.Uuid == uuid && (dir == null ? Sees(i, me, "OUT") || Sees(i, me, "IN") : Sees(i, me, dir))
                && !(activeOnly && (i.State == "CANCELLED" || i.State == "CANCEL_REPORTED"))) ?? throw new EdmFault("Fatura bulunamadı");
        }

        /// <summary>The receiver's postbox: the alias asked for, which must be an active PK of the receiver, or its first active PK.</summary>
        static string Alias(string receiver, string alias)
        {
            var boxes = EdmAccounts.RegisteredUsers(receiver, "INVOICE").Where(u => u.Element("UNIT").Value == "PK").ToList();
            if (boxes.Count == 0) throw new EdmFault("Alıcı (" + receiver + ") e-fatura kullanıcısı değil");
            var active = boxes.Where(u => u.Element("ALIAS_REMOVAL_TIME") == null).Select(u => u.Element("ALIAS").Value).ToList();
            if (string.IsNullOrEmpty(alias)) return active.FirstOrDefault() ?? throw new EdmFault("Alıcının etkin posta kutusu yok");
            if (!active.Contains(alias)) throw new EdmFault("Alıcı posta kutusu geçersiz: " + alias);
            return alias;
        }

        /// <summary>The header of a sent UBL invoice, read from its XML (and the request's HEADER).</summary>
        static Inv Read(byte[] content, XElement header)
        {
            XElement doc;
            try { doc = XElement.Load(new MemoryStream(content)); }
            catch (Exception) { throw new EdmFault("Fatura XML okunamadı"); }
            string Get(XElement e, params string[] path) { foreach (var n in path) e = e?.Elements().FirstOrDefault(x => x.Name.LocalName == n); return e?.Value.Trim(); }
            string Party(string side) => doc.Element(Cac + side)?.Element(Cac + "Party")?.Elements(Cac + "PartyIdentification").Select(p => p.Element(Cbc + "ID"))
                .FirstOrDefault(id => id != null && (string)id.Attribute("schemeID") is string s && (s.ToUpper() == "VKN" || s.ToUpper() == "TCKN"))?.Value.Trim();
            string Name(string side) => Get(doc.Element(Cac + side), "Party", "PartyName", "Name") ?? Get(doc.Element(Cac + side), "Party", "Person", "FamilyName");
            var inv = new Inv
            {
                Uuid = Get(doc, "UUID"), Id = Get(doc, "ID"), Profile = Get(doc, "ProfileID"), Type = Get(doc, "InvoiceTypeCode"),
                Sender = Party("AccountingSupplierParty"), SenderTitle = Name("AccountingSupplierParty"),
                Receiver = Party("AccountingCustomerParty"), ReceiverTitle = Name("AccountingCustomerParty"),
                Issue = DateTime.Parse(Get(doc, "IssueDate") ?? throw new EdmFault("IssueDate yok"), CultureInfo.InvariantCulture),
                Payable = decimal.Parse(Get(doc, "LegalMonetaryTotal", "PayableAmount") ?? "0", CultureInfo.InvariantCulture),
                Created = DateTime.Now, Content = content,
                EArchive = Value(header, "EARCHIVE") == "true" || Get(doc, "ProfileID") == "EARSIVFATURA",
                InternetSales = Value(header, "INTERNETSALES") == "true",
                To = Value(header, "TO"), Mobile = Value(header, "MOBILE"),
            };
            if (string.IsNullOrEmpty(inv.Uuid) || string.IsNullOrEmpty(inv.Id) || inv.Sender == null || inv.Receiver == null)
                throw new EdmFault("Fatura XML'inde UUID, ID, gönderici veya alıcı VKN/TCKN eksik");
            inv.SendType = inv.InternetSales ? "İnternet Satış" : inv.EArchive && string.IsNullOrEmpty(inv.To) ? "KAGIT" : "ELEKTRONIK";
            var c = data.Customs.FirstOrDefault(x => x.Uuid == inv.Uuid && inv.Profile == "IHRACAT");
            if (c != null) (inv.CustomsRef, inv.CustomsNo, inv.CustomsDate, inv.CustomsText) = (c.RefNo, c.RegistrationNo, c.ExportDate, c.Description);
            return inv;
        }

        static XElement Invoice(Inv i, string me, bool content, bool? pdf, string responseCode)
        {
            return new XElement("INVOICE", new XElement("ID", i.Id), new XElement("UUID", i.Uuid), Header(i, me, responseCode != null, responseCode),
                content ? new XElement("CONTENT", Convert.ToBase64String(pdf == true ? Pdf(i) : i.Content)) : null);
        }

        static XElement Header(Inv i, string me, bool withCode, string code = null)
        {
            bool customs = i.CustomsRef != null && i.State != "PACKAGE" && i.State != "GIB";
            return new XElement("HEADER", new XElement("DIRECTION", i.Sender == me ? "OUT" : "IN"),
                new XElement("ISACTIVE", i.State == "CANCELLED" || i.State == "CANCEL_REPORTED" ? "false" : "true"),
                new XElement("EARCHIVE", i.EArchive ? "true" : "false"), new XElement("INTERNETSALES", i.InternetSales ? "true" : "false"),
                new XElement("RECEIVER", i.Receiver), new XElement("TO", i.Alias ?? i.To ?? ""), new XElement("MOBILE", i.Mobile ?? ""),
                new XElement("SENDER", i.Sender), new XElement("SUPPLIER", i.SenderTitle ?? ""), new XElement("ISSUE_DATE", Date(i.Issue)),
                new XElement("PAYABLE_AMOUNT", i.Payable.ToString("0.00", CultureInfo.InvariantCulture)), new XElement("INVOICE_TYPE", i.Type),
                new XElement("PROFILEID", i.Profile), new XElement("STATUS", Status(i, me)), new XElement("INVOICE_SEND_TYPE", i.SendType),
                withCode ? new XElement("RESPONSE_CODE", code) : customs ? new XElement("RESPONSE_CODE", "1") : null,
                customs ? new XElement("RESPONSE_DESCRIPTION", i.CustomsText) : null,
                customs ? new XElement("EXPORT_GTB_REFNO", i.CustomsRef) : null, customs ? new XElement("EXPORT_GTB_GCB_TESCILNO", i.CustomsNo) : null,
                customs ? new XElement("EXPORT_GTB_FIILI_IHRACAT_TARIHI", Date(i.CustomsDate)) : null);
        }

        static string Value(XElement e, string path) => e == null ? null : EdmAccounts.Value(e, path);

        static string Date(DateTime d) => d.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture);

        /// <summary>A minimal UBL-TR invoice for the incoming invoices of the data file.</summary>
        static byte[] Ubl(Inv i)
        {
            XNamespace ns = "urn:oasis:names:specification:ubl:schema:xsd:Invoice-2";
            XElement Party(string side, string id, string name) => new XElement(Cac + side, new XElement(Cac + "Party",
                new XElement(Cac + "PartyIdentification", new XElement(Cbc + "ID", new XAttribute("schemeID", id.Length == 11 ? "TCKN" : "VKN"), id)),
                new XElement(Cac + "PartyName", new XElement(Cbc + "Name", name))));
            var doc = new XElement(ns + "Invoice", new XAttribute(XNamespace.Xmlns + "cac", Cac), new XAttribute(XNamespace.Xmlns + "cbc", Cbc),
                new XElement(Cbc + "UBLVersionID", "2.1"), new XElement(Cbc + "CustomizationID", "TR1.2"), new XElement(Cbc + "ProfileID", i.Profile),
                new XElement(Cbc + "ID", i.Id), new XElement(Cbc + "UUID", i.Uuid), new XElement(Cbc + "IssueDate", i.Issue.ToString("yyyy-MM-dd")),
                new XElement(Cbc + "InvoiceTypeCode", i.Type), new XElement(Cbc + "DocumentCurrencyCode", "TRY"),
                Party("AccountingSupplierParty", i.Sender, i.SenderTitle), Party("AccountingCustomerParty", i.Receiver, i.ReceiverTitle),
                new XElement(Cac + "LegalMonetaryTotal", new XElement(Cbc + "PayableAmount", new XAttribute("currencyID", "TRY"), i.Payable.ToString("0.00", CultureInfo.InvariantCulture))));
            return Encoding.UTF8.GetBytes(new XDocument(new XDeclaration("1.0", "UTF-8", null), doc).ToString());
        }

        /// <summary>A one-page PDF of the invoice's header (EDM renders the full invoice; the header is enough here).</summary>
        static byte[] Pdf(Inv i) => Stubs.Pdf.Page((i.EArchive ? "e-Arsiv Fatura " : "e-Fatura ") + i.Id, "ETTN: " + i.Uuid, "Tarih: " + i.Issue.ToString("dd.MM.yyyy"),
            "Satici: " + i.SenderTitle + " (" + i.Sender + ")", "Alici: " + i.ReceiverTitle + " (" + i.Receiver + ")",
            "Odenecek Tutar: " + i.Payable.ToString("0.00", CultureInfo.InvariantCulture) + " TRY");
    }
}
