// Stand-in for EDM Bilişim's e-SMM (self-employment receipt) service ESmmEDM.svc (live
// https://etaws.edmbilisim.com.tr/EFaturaEDM/, test https://test.edmbilisim.com.tr/EFaturaEDM21ea/), as 004's ZalvoVo
// calls it (ValvoVia.GarteLor). Login, sessions, registered users (the e-invoice list) and credits are EdmAccounts';
// each host keeps its own receipts. A sent e-SMM (UBL Invoice: the professional is the supplier party, the client the
// customer party) is kept with the header read from it and costs one SMM credit; status, reading (XML or PDF), listing
// by date, marking read and cancelling act on what is kept.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Doc = Stubs.EdmEIrsaliye.Doc;

namespace Stubs
{
    public static class EdmESmm
    {
        static readonly XNamespace Tns = EdmAccounts.Tns;

        public static void Map(WebApplication app)
        {
            foreach (var (host, path) in new[] { ("etaws.edmbilisim.com.tr", "/EFaturaEDM/ESmmEDM.svc"), ("test.edmbilisim.com.tr", "/EFaturaEDM21ea/ESmmEDM.svc") })
            {
                var docs = new List<Doc>();
                app.MapPost(path, EdmAccounts.Handler("SMM", "INVOICE", r => { lock (docs) return Op(docs, r); }, "ValvoVia.GarteLor")).RequireHost(host);
            }
        }

        static string V(XElement e, string path) => EdmAccounts.Value(e, path);

        static XElement Op(List<Doc> docs, XElement r)
        {
            string user = EdmAccounts.User(r), me = EdmAccounts.TaxpayerOf(user);
            switch (r.Name.LocalName)
            {
                case "SendSMMRequest":
                    foreach (XElement x in r.Elements("SMM"))
                    {
                        Doc d = EdmEIrsaliye.Read(docs, user, Convert.FromBase64String(V(x, "CONTENT") ?? ""), "AccountingSupplierParty", "AccountingCustomerParty",
                            "InvoiceTypeCode", "LegalMonetaryTotal/PayableAmount");
                        d.To = (string)r.Element("RECEIVER")?.Attribute("alias");
                        d.Mobile = V(x, "HEADER/MOBILE");
                        EdmEIrsaliye.Add(docs, user, d, "SMM", "OUT-EARCHIVE");
                    }
                    return new XElement(Tns + "SendSMMResponse");
                case "GetSMMStatusRequest":
                    Doc s = EdmEIrsaliye.Own(docs, me, V(r, "SMM/UUID"), null, "SMM bulunamadı");
                    return new XElement(Tns + "GetSMMStatusResponse", new XElement("SMM_STATUS", new XElement("UUID", s.Uuid), new XElement("STATUS", s.Status)));
                case "GetSMMRequest":
                    XElement key = r.Element("SMM_SEARCH_KEY");
                    string type = V(r, "SMM_CONTENT_TYPE");
                    return new XElement(Tns + "GetSMMResponse", EdmEIrsaliye.Find(docs, me, key, V(key, "DIRECTION")).Select(d => new XElement("SMM",
                        new XElement("ID", d.Id), new XElement("UUID", d.Uuid),
                        new XElement("HEADER", new XElement("SENDER", d.Sender), new XElement("RECEIVER", d.Receiver), new XElement("TO", d.To),
                            new XElement("MOBILE", d.Mobile), new XElement("SMM_DATE", d.Issue), new XElement("TOTAL_NET_REVENUE", d.Amount), new XElement("STATUS", d.Status)),
                        V(r, "HEADER_ONLY") == "Y" ? null : new XElement("CONTENT", new XAttribute("contentType", type == "PDF" ? "application/pdf" : "application/xml"),
                            Convert.ToBase64String(EdmEIrsaliye.Content(d, type))))));
                case "MarkSMMRequest":
                    EdmEIrsaliye.Mark(docs, me, r.Element("MARK"), "SMM", "SMM bulunamadı");
                    return new XElement(Tns + "MarkSMMResponse");
                case "CancelSMMRequest":
                    foreach (XElement x in r.Elements("SMM"))
                        EdmEIrsaliye.Cancel(docs, me, V(x, "UUID"), "SMM bulunamadı");
                    return new XElement(Tns + "CancelSMMResponse");
            }
            return null;
        }
    }
}
