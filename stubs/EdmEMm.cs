// Stand-in for EDM Bilişim's producer receipt (e-Müstahsil Makbuzu) service EMmEDM.svc (live
// https://etaws.edmbilisim.com.tr/EFaturaEDM/, test https://test.edmbilisim.com.tr/EFaturaEDM21ea/), as 004's BraveRex
// calls it (ValvoVia.VeltaDex). Login, sessions, registered users (the e-invoice list) and credits are EdmAccounts';
// each host keeps its own receipts. A sent receipt (UBL CreditNote: the issuing company is the supplier party, the
// producer the customer party) is kept with the header read from it and costs one MM credit; status, reading (XML or
// PDF), listing by issue date, marking read and cancelling act on what is kept.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Doc = Stubs.EdmEIrsaliye.Doc;

namespace Stubs
{
    public static class EdmEMm
    {
        static readonly XNamespace Tns = EdmAccounts.Tns;

        public static void Map(WebApplication app)
        {
            foreach (var (host, path) in new[] { ("etaws.edmbilisim.com.tr", "/EFaturaEDM/EMmEDM.svc"), ("test.edmbilisim.com.tr", "/EFaturaEDM21ea/EMmEDM.svc") })
            {
                var docs = new List<Doc>();
                app.MapPost(path, EdmAccounts.Handler("MM", "INVOICE", r => { lock (docs) return Op(docs, r); }, "ValvoVia.VeltaDex")).RequireHost(host);
            }
        }

        static string V(XElement e, string path) => EdmAccounts.Value(e, path);

        static XElement Op(List<Doc> docs, XElement r)
        {
            string user = EdmAccounts.User(r), me = EdmAccounts.TaxpayerOf(user);
            switch (r.Name.LocalName)
            {
                case "SendMMRequest":
                    foreach (XElement x in r.Elements("MM"))
                    {
                        Doc d = EdmEIrsaliye.Read(docs, user, Convert.FromBase64String(V(x, "CONTENT") ?? ""), "AccountingSupplierParty", "AccountingCustomerParty",
                            "CreditNoteTypeCode", "LegalMonetaryTotal/PayableAmount");
                        d.To = V(x, "HEADER/TO");
                        d.Mobile = V(x, "HEADER/MOBILE");
                        EdmEIrsaliye.Add(docs, user, d, "MM", "OUT-EARCHIVE");
                    }
                    return new XElement(Tns + "SendMMResponse");
                case "GetMMStatusRequest":
                    Doc s = EdmEIrsaliye.Own(docs, me, V(r, "MM/UUID"), null, "Mm bulunamadı");
                    return new XElement(Tns + "GetMMStatusResponse", new XElement("STATUS", new XElement("UUID", s.Uuid), new XElement("STATUS", s.Status)));
                case "GetMMRequest":
                    return new XElement(Tns + "GetMMResponse", EdmEIrsaliye.Find(docs, me, r.Element("SEARCH_KEY"), null).Select(d => new XElement("MM",
                        new XElement("ID", d.Id), new XElement("UUID", d.Uuid),
                        new XElement("HEADER", new XElement("SENDER", d.Sender), new XElement("RECEIVER", d.Receiver), new XElement("SUPPLIER", d.SenderName),
                            new XElement("TO", d.To), new XElement("MOBILE", d.Mobile), new XElement("ISSUE_DATE", d.Issue), new XElement("PROFILEID", d.Profile),
                            new XElement("PAYABLE_AMOUNT", d.Amount), new XElement("STATUS", d.Status)),
                        V(r, "HEADER_ONLY") == "Y" ? null : new XElement("CONTENT", Convert.ToBase64String(EdmEIrsaliye.Content(d, V(r, "CONTENT_TYPE")))))));
                case "MarkMMRequest":
                    EdmEIrsaliye.Mark(docs, me, r.Element("MARK"), "MM", "Mm bulunamadı");
                    return new XElement(Tns + "MarkMMResponse");
                case "CancelMMRequest":
                    foreach (XElement x in r.Elements("MM"))
                        EdmEIrsaliye.Cancel(docs, me, V(x, "UUID"), "Mm bulunamadı");
                    return new XElement(Tns + "CancelMMResponse");
            }
            return null;
        }
    }
}
