// Stand-in for EDM Bilişim's e-despatch service EIrsaliyeEDM.svc (live https://etaws.edmbilisim.com.tr/EFaturaEDM/,
// test https://test.edmbilisim.com.tr/EFaturaEDM21ea/), as 004's CyraRaEIrsEDM calls it (ValvoVia.GarraNixIRS).
// Login, sessions, registered users, the user list and credits are EdmAccounts'; each host keeps its own documents.
// A sent despatch (UBL DespatchAdvice) is kept with the header read from it and costs its sender one credit: a receiver
// registered for e-despatch gets a copy in its incoming box (a postbox it lacks is refused), any other receiver makes
// it an e-archive despatch (which alone can be cancelled). The receiver's answer (accept, reject, partial acceptance
// with line quantities) sets both copies' status and is kept as a ReceiptAdvice served back to the sender; a status
// without the receiver's reason carries no RESPONSE_DESCRIPTION.
// Sample despatches delivered at start: stubs/data/edm-eirsaliye.xml.
// It also holds what the three EDM document stand-ins (this, EdmEMm, EdmESmm) share: the kept document, reading its
// UBL, searching, marking, cancelling, and a document's PDF view.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Xml.Linq;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

namespace Stubs
{
    public static class EdmEIrsaliye
    {
        static readonly XNamespace Tns = EdmAccounts.Tns;

        /// <summary>A kept document, one per box: the sender's outgoing copy, the receiver's incoming one, a response.</summary>
        public class Doc
        {
            public string Id, Uuid, Direction, Owner, Sender, SenderName, Receiver, To, Mobile, Type, Profile, SendType, Status, Description = "";
            public DateTime Issue, Created;
            public decimal Amount;
            public bool Read;
            public byte[] Content;
            public List<string> Lines;
            public Doc Copy() => (Doc)MemberwiseClone();
        }

        public static void Map(WebApplication app)
        {
            foreach (var (host, path) in new[] { ("etaws.edmbilisim.com.tr", "/EFaturaEDM/EIrsaliyeEDM.svc"), ("test.edmbilisim.com.tr", "/EFaturaEDM21ea/EIrsaliyeEDM.svc") })
            {
                var docs = new List<Doc>();
                foreach (XElement sample in XElement.Load(Path.Combine(Program.DataDir, "edm-eirsaliye.xml")).Elements())
                    Send(docs, null, Encoding.UTF8.GetBytes(sample.ToString()), "", "");
                app.MapPost(path, EdmAccounts.Handler("DESPATCH", "DESPATCHADVICE", r => { lock (docs) return Op(docs, r); }, "ValvoVia.GarraNixIRS")).RequireHost(host);
            }
        }

        static string V(XElement e, string path) => EdmAccounts.Value(e, path);

        static XElement Op(List<Doc> docs, XElement r)
        {
            string user = EdmAccounts.User(r), me = EdmAccounts.TaxpayerOf(user);
            switch (r.Name.LocalName)
            {
                case "SendDespatchRequest":
                    foreach (XElement x in r.Elements("DESPATCH"))
                        Send(docs, user, Convert.FromBase64String(V(x, "CONTENT") ?? ""), (string)r.Element("RECEIVER")?.Attribute("alias"), V(x, "HEADER/SUPPLIER_MOBILE"));
                    return new XElement(Tns + "SendDespatchResponse");
                case "GetDespatchStatusRequest":
                    Doc s = Own(docs, me, V(r, "DESPATCH/UUID"), V(r, "DESPATCH/HEADER/DIRECTION"), "Irsaliye bulunamadı");
                    return new XElement(Tns + "GetDespatchStatusResponse", new XElement("DESPATCH_STATUS", new XElement("UUID", s.Uuid),
                        new XElement("STATUS", s.Status), s.Description == "" ? null : new XElement("RESPONSE_DESCRIPTION", s.Description), new XElement("CDATE", s.Created)));
                case "GetDespatchRequest":
                    XElement key = r.Element("DESPATCH_SEARCH_KEY");
                    return new XElement(Tns + "GetDespatchResponse", Find(docs, me, key, V(key, "DIRECTION"))
                        .Select(d => Despatch(d, V(r, "HEADER_ONLY") == "Y" ? null : V(r, "DESPATCH_CONTENT_TYPE"))));
                case "MarkDespatchRequest":
                    Mark(docs, me, r.Element("MARK"), "DESPATCH", "Irsaliye bulunamadı");
                    return new XElement(Tns + "MarkDespatchResponse");
                case "CancelDespatchRequest":
                    foreach (XElement x in r.Elements("DESPATCH"))
                    {
                        if (Own(docs, me, V(x, "UUID"), "OUT", "Irsaliye bulunamadı").Direction != "OUT-EARCHIVE")
                            throw new EdmFault("e-İrsaliye iptal edilemez; yalnız e-Arşiv irsaliye iptal edilir");
                        Cancel(docs, me, V(x, "UUID"), "Irsaliye bulunamadı");
                    }
                    return new XElement(Tns + "CancelDespatchResponse");
                case "SendDespatchResponseWithServerSignRequest":
                    foreach (XElement x in r.Elements("DESPATCHLINERESPONSE"))
                        Respond(docs, me, x);
                    return new XElement(Tns + "SendDespatchResponseWithServerSignResponse");
                case "GetDespatchResponseRequest":
                    string uuid = V(r, "DESPATCHRESPONSE_SEARCH_KEY/DESPATCH_UUID");
                    return new XElement(Tns + "GetDespatchResponseResponse", docs.Where(d => d.Direction == "RESPONSE" && d.Uuid == uuid && (d.Owner == me || d.Sender == me))
                        .Select(d => new XElement("DESPATCHRESPONSE", new XElement("ID", d.Id), new XElement("HEADER", new XElement("RECEIVER", d.Sender)),
                            V(r, "HEADER_ONLY") == "Y" ? null : new XElement("CONTENT", Convert.ToBase64String(Content(d, V(r, "DESPATCHRESPONSE_CONTENT_TYPE")))))));
            }
            return null;
        }

        /// <summary>Keeps a despatch: the sender's copy, and the receiver's when it is registered for e-despatch (user null: a sample).</summary>
        static void Send(List<Doc> docs, string user, byte[] content, string alias, string mobile)
        {
            Doc d = Read(docs, user, content, "DespatchSupplierParty", "DeliveryCustomerParty", "DespatchAdviceTypeCode", "Shipment/GoodsItem/ValueAmount");
            var boxes = EdmAccounts.RegisteredUsers(d.Receiver, "DESPATCHADVICE")
                .Where(u => (string)u.Element("UNIT") == "PK" && u.Element("ALIAS_REMOVAL_TIME") == null).Select(u => (string)u.Element("ALIAS")).ToList();
            if (boxes.Count > 0 && !string.IsNullOrEmpty(alias) && !boxes.Contains(alias))
                throw new EdmFault("Alıcının bu posta kutusu yok: " + alias);
            d.Lines = Parse(content).Elements().Where(x => x.Name.LocalName == "DespatchLine").Select(x => Text(x, "ID")).ToList();
            d.To = boxes.Count > 0 && string.IsNullOrEmpty(alias) ? boxes[0] : alias;
            d.Mobile = mobile;
            Add(docs, user, d, "DESPATCH", boxes.Count > 0 ? "OUT" : "OUT-EARCHIVE");
            if (boxes.Count == 0) return;
            Doc inbox = d.Copy();
            inbox.Owner = d.Receiver;
            inbox.Direction = "IN";
            inbox.Status = "RECEIVE - SUCCEED";
            docs.Add(inbox);
        }

        /// <summary>The receiver's answer to an incoming despatch: KABUL without lines accepts it, KABUL with rejected, short or
        /// oversupplied quantities accepts it in part, RED rejects it (the first line's reason is the description).</summary>
        static void Respond(List<Doc> docs, string me, XElement x)
        {
            Doc inbox = Own(docs, me, V(x, "UUID"), "IN", "Irsaliye bulunamadı");
            if (inbox.Status != "RECEIVE - SUCCEED") throw new EdmFault("İrsaliye daha önce yanıtlanmış: " + inbox.Uuid);
            string status = V(x, "STATUS");
            var lines = x.Elements("RESPONSELINES").ToList();
            if (status == "KABUL")
                foreach (XElement l in lines.Where(l => !inbox.Lines.Contains(V(l, "DESPATCHLINEID"))))
                    throw new EdmFault("İrsaliyede olmayan satır: " + V(l, "DESPATCHLINEID"));
            bool partial = lines.Any(l => new[] { "REJECTEDQUANTITY", "SHORTQUANTITY", "OVERSUPPLYQUANTITY" }.Any(q => double.Parse(V(l, q) ?? "0", CultureInfo.InvariantCulture) > 0));
            string kind = status == "RED" ? "REJECT" : status != "KABUL" ? throw new EdmFault("Geçersiz yanıt: " + status) : partial ? "PARTIALACCEPT" : "ACCEPT";
            inbox.Status = kind + " - SUCCEED";
            inbox.Description = status == "RED" ? V(lines.FirstOrDefault(), "REJECTREASON") ?? "" : "";
            Doc sent = docs.FirstOrDefault(d => d.Uuid == inbox.Uuid && d.Owner == inbox.Sender && d.Direction == "OUT");
            if (sent != null)
            {
                sent.Status = kind + "ED - SUCCEED";
                sent.Description = inbox.Description;
            }
            string id = "YNT" + DateTime.Now.Year + (docs.Count(d => d.Direction == "RESPONSE") + 1).ToString("D9");
            docs.Add(new Doc { Direction = "RESPONSE", Id = id, Uuid = inbox.Uuid, Owner = inbox.Sender, Sender = me, Receiver = inbox.Sender,
                Issue = DateTime.Today, Created = DateTime.Now, Status = inbox.Status, Content = ReceiptAdvice(inbox, id, me, status, lines) });
        }

        static byte[] ReceiptAdvice(Doc d, string id, string me, string status, List<XElement> lines)
        {
            XNamespace cac = "urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-2", cbc = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2";
            XElement Qty(string name, XElement l, string field) => new XElement(cbc + name, V(l, "MEASUREUNITCODE") == null ? null : new XAttribute("unitCode", V(l, "MEASUREUNITCODE")), V(l, field));
            var ra = new XElement((XNamespace)"urn:oasis:names:specification:ubl:schema:xsd:ReceiptAdvice-2" + "ReceiptAdvice",
                new XAttribute(XNamespace.Xmlns + "cac", cac), new XAttribute(XNamespace.Xmlns + "cbc", cbc),
                new XElement(cbc + "UBLVersionID", "2.1"), new XElement(cbc + "CustomizationID", "TR1.2.1"), new XElement(cbc + "ProfileID", d.Profile),
                new XElement(cbc + "ID", id), new XElement(cbc + "UUID", Guid.NewGuid()), new XElement(cbc + "IssueDate", DateTime.Today.ToString("yyyy-MM-dd")),
                new XElement(cbc + "ReceiptAdviceTypeCode", status), status == "RED" ? new XElement(cbc + "Note", d.Description) : null,
                new XElement(cac + "DespatchDocumentReference", new XElement(cbc + "ID", d.Id), new XElement(cbc + "IssueDate", d.Issue.ToString("yyyy-MM-dd"))),
                new XElement(cac + "DeliveryCustomerParty", new XElement(cac + "Party", new XElement(cac + "PartyIdentification", new XElement(cbc + "ID", new XAttribute("schemeID", me.Length == 11 ? "TCKN" : "VKN"), me)))),
                status == "RED" ? null : lines.Select((l, i) => new XElement(cac + "ReceiptLine", new XElement(cbc + "ID", i + 1),
                    Qty("ReceivedQuantity", l, "ACCEPTEDQUANTITY"), Qty("ShortQuantity", l, "SHORTQUANTITY"), Qty("RejectedQuantity", l, "REJECTEDQUANTITY"),
                    V(l, "REJECTREASON") == null ? null : new XElement(cbc + "RejectReason", V(l, "REJECTREASON")), Qty("OversupplyQuantity", l, "OVERSUPPLYQUANTITY"),
                    new XElement(cac + "DespatchLineReference", new XElement(cbc + "LineID", V(l, "DESPATCHLINEID"))))));
            return Encoding.UTF8.GetBytes(ra.ToString());
        }

        static XElement Despatch(Doc d, string content) => new XElement("DESPATCH", new XElement("ID", d.Id), new XElement("UUID", d.Uuid),
            new XElement("HEADER", new XElement("DIRECTION", d.Direction), new XElement("SENDER", d.Sender), new XElement("SUPPLIER", d.SenderName),
                new XElement("TO", d.To), new XElement("SUPPLIER_MOBILE", d.Mobile), new XElement("ISSUE_DATE", d.Issue), new XElement("DESPATCH_TYPE", d.Type),
                new XElement("PROFILEID", d.Profile), new XElement("DESPATCH_AMOUNT", d.Amount), new XElement("STATUS", d.Status), new XElement("DESPATCH_SEND_TYPE", d.SendType)),
            content == null ? null : new XElement("CONTENT", Convert.ToBase64String(Content(d, content))));

        // ---- shared by the EDM document stand-ins ----

        static XElement Parse(byte[] content)
        {
            try { return XDocument.Load(new MemoryStream(content)).Root; }
            catch (System.Xml.XmlException) { throw new EdmFault("Belge okunamadı: geçerli bir UBL XML değil"); }
        }

        /// <summary>A UBL child by local names ("Party/PartyName/Name"), or null.</summary>
        static XElement Child(XElement e, string path)
        {
            foreach (string step in path.Split('/'))
                e = e?.Elements().FirstOrDefault(x => x.Name.LocalName == step);
            return e;
        }

        static string Text(XElement e, string path) => Child(e, path)?.Value.Trim();

        static string PartyId(XElement party) => party?.Elements().Where(x => x.Name.LocalName == "PartyIdentification").Select(x => Child(x, "ID"))
            .FirstOrDefault(id => (string)id?.Attribute("schemeID") == "VKN" || (string)id?.Attribute("schemeID") == "TCKN")?.Value.Trim();

        /// <summary>A document's header read from its UBL (the supplier party sends it, the customer party receives it);
        /// refused when unreadable, incomplete, not the user's company's own (user null: not checked) or already sent.</summary>
        public static Doc Read(List<Doc> docs, string user, byte[] content, string supplier, string customer, string typeCode, string amount)
        {
            XElement root = Parse(content), from = Child(root, supplier + "/Party");
            var d = new Doc { Id = Text(root, "ID"), Uuid = Text(root, "UUID"), Profile = Text(root, "ProfileID"), Type = Text(root, typeCode),
                Sender = PartyId(from), SenderName = Text(from, "PartyName/Name") ?? (Text(from, "Person/FirstName") + " " + Text(from, "Person/FamilyName")).Trim(),
                Receiver = PartyId(Child(root, customer + "/Party")), Content = content, Created = DateTime.Now,
                SendType = root.Elements().Where(x => x.Name.LocalName == "AdditionalDocumentReference" && Text(x, "DocumentTypeCode") == "SendingType")
                    .Select(x => Text(x, "DocumentType")).FirstOrDefault() ?? "ELEKTRONIK" };
            if (string.IsNullOrEmpty(d.Id) || string.IsNullOrEmpty(d.Uuid) || d.Sender == null
                || !DateTime.TryParseExact(Text(root, "IssueDate"), "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out d.Issue))
                throw new EdmFault("Belgede ID, UUID, IssueDate veya gönderen VKN/TCKN eksik");
            decimal.TryParse(Text(root, amount), NumberStyles.Number, CultureInfo.InvariantCulture, out d.Amount);
            if (user != null && d.Sender != EdmAccounts.TaxpayerOf(user))
                throw new EdmFault("Belgeyi gönderen (" + d.Sender + ") kullanıcının firması değil");
            if (docs.Any(x => x.Uuid == d.Uuid && x.Owner == d.Sender && x.Direction != "RESPONSE"))
                throw new EdmFault("Bu UUID ile gönderilmiş belge var: " + d.Uuid);
            return d;
        }

        /// <summary>Keeps a read document as its sender's, taking one credit of the kind (samples cost none).</summary>
        public static void Add(List<Doc> docs, string user, Doc d, string kind, string direction)
        {
            if (user != null && !EdmAccounts.Spend(user, kind)) throw new EdmFault("Kontör yetersiz");
            d.Owner = d.Sender;
            d.Direction = direction;
            d.Status = "SEND - SUCCEED";
            docs.Add(d);
        }

        /// <summary>Whether a kept direction falls under a searched one: OUT covers OUT (GİB network) and OUT-EARCHIVE,
        /// OUT-EINVOICE the network ones only (as on the e-invoice service), none every one.</summary>
        static bool Under(string kept, string searched) => kept != "RESPONSE" && (string.IsNullOrEmpty(searched) || kept == searched
            || searched == "OUT" && kept.StartsWith("OUT") || searched == "OUT-EINVOICE" && kept == "OUT");

        /// <summary>The user's company's document with this UUID (and direction), or the service's "not found" fault.</summary>
        public static Doc Own(List<Doc> docs, string owner, string uuid, string direction, string notFound)
        {
            return docs.FirstOrDefault(d => d.Owner == owner && d.Uuid == uuid && Under(d.Direction, direction)) ?? throw new EdmFault(notFound);
        }

        /// <summary>The user's company's documents a search key selects: direction, UUID, issue dates, read ones only when READ_INCLUDED.</summary>
        public static IEnumerable<Doc> Find(List<Doc> docs, string owner, XElement key, string direction)
        {
            string uuid = V(key, "UUID"), start = V(key, "START_DATE"), end = V(key, "END_DATE");
            return docs.Where(d => d.Owner == owner && Under(d.Direction, direction) && (string.IsNullOrEmpty(uuid) || d.Uuid == uuid)
                && (start == null || d.Issue >= DateTime.Parse(start, CultureInfo.InvariantCulture).Date)
                && (end == null || d.Issue <= DateTime.Parse(end, CultureInfo.InvariantCulture)) && (V(key, "READ_INCLUDED") == "true" || !d.Read)).ToList();
        }

        /// <summary>MARK value="READ" with the documents (by UUID) to mark.</summary>
        public static void Mark(List<Doc> docs, string owner, XElement mark, string element, string notFound)
        {
            if ((string)mark?.Attribute("value") != "READ") throw new EdmFault("Geçersiz işaret: " + (string)mark?.Attribute("value"));
            foreach (XElement x in mark.Elements(element))
                Own(docs, owner, V(x, "UUID"), null, notFound).Read = true;
        }

        public static void Cancel(List<Doc> docs, string owner, string uuid, string notFound)
        {
            Doc d = Own(docs, owner, uuid, "OUT", notFound);
            if (d.Status == "CANCELLED - SUCCEED") throw new EdmFault("Belge zaten iptal edilmiş: " + uuid);
            d.Status = "CANCELLED - SUCCEED";
        }

        /// <summary>The content asked for: the document as kept (XML) or its printed view (PDF).</summary>
        public static byte[] Content(Doc d, string type)
        {
            if (type != "PDF") return d.Content;
            return Stubs.Pdf.Page("No: " + d.Id, "ETTN: " + d.Uuid, "Tarih: " + d.Issue.ToString("dd.MM.yyyy"), "Gonderen: " + d.SenderName + " (" + d.Sender + ")",
                "Alici: " + d.Receiver, "Tutar: " + d.Amount.ToString(CultureInfo.InvariantCulture), "Durum: " + d.Status);
        }
    }
}
