// Stand-in for Digital Planet's e-despatch (e-İrsaliye) integration service (IntegrationService.asmx, live at
// netdespatchintegration.digitalplanet.com.tr, test at netdespatchintegrationtest.eveelektronik.com.tr) as 004's
// CyraRaEIrsDP calls it through the ValvoVia.LanbeVia proxy: SOAP 1.1 in http://tempuri.org/, MTOM replies
// (multipart/related). Users, registered customers and incoming despatches come from stubs/data/dp-*.json; sent
// despatches are kept in memory per host with their status, and one sent to another user of the same host lands in
// that user's incoming box. SOAP/UBL helpers and that delivery are DpIntegration's.
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Xml.Linq;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using static Stubs.DpIntegration;

namespace Stubs
{
    public static class DpDespatch
    {
        public static void Map(WebApplication app)
        {
            app.MapPost("/IntegrationService.asmx", (Func<HttpContext, Task>)Handle)
                .RequireHost("netdespatchintegration.digitalplanet.com.tr", "netdespatchintegrationtest.eveelektronik.com.tr");
        }

        static async Task Handle(HttpContext c)
        {
            var (op, parts) = await SoapEnvelope.MtomBody(c.Request);
            Store s = StoreFor(c.Request.Host.Host, "despatch");
            XElement result;
            lock (s) result = Operate(s, op, parts);
            await Reply(c, op.Name.LocalName, result);
        }

        static XElement Operate(Store s, XElement op, System.Collections.Generic.Dictionary<string, byte[]> parts)
        {
            string name = op.Name.LocalName;
            if (name == "GetFormsAuthenticationTicket") return Login(s, op);
            if (!s.Tickets.TryGetValue(V(op, "Ticket") ?? "", out User u)) return Err(1, "Oturum geçersiz: önce GetFormsAuthenticationTicket ile giriş yapın.");
            string corp = V(op, "CorporateCode");
            if (corp != null && corp != u.Corporate) return Err(3, "Kurum kodu oturumun kurumuyla uyuşmuyor.");
            string uuid = V(op, "UUID") ?? V(op, "Value"), direction = V(op, "direction") ?? "AllDirection";
            Doc mine = s.Docs.Find(d => d.Corporate == u.Corporate && d.UUID == uuid
                && (direction == "AllDirection" || (direction == "Incoming") == (d.Box == "in")));
            switch (name)
            {
                case "SendDespatchData":
                    return Send(s, u, Bin(op.Element(T + "despatchRawData"), parts));
                case "CheckDespatchState":
                    return mine == null ? NotFound(uuid) : Head(State(mine));
                case "GetDespatch":
                case "GetDespatchWithOutComplexType":
                    if (!string.Equals(V(op, "ValueType"), "uuid", StringComparison.OrdinalIgnoreCase)) return Err(4, "Değer türü desteklenmiyor: " + V(op, "ValueType"));
                    if (!string.Equals(V(op, "FileType"), "ubl", StringComparison.OrdinalIgnoreCase)) return Err(5, "Dosya türü desteklenmiyor: " + V(op, "FileType"));
                    return mine == null ? NotFound(uuid) : Head(new XElement(T + "Despatches", Info(mine, true)));
                case "GetAvailableDespatchesWithDate":
                    return Head(new XElement(T + "Despatches", s.Docs.Where(d => d.Corporate == u.Corporate && d.Box == "in" && Between(d.Created, op)).Select(d => Info(d, false))));
                case "CheckCustomerTaxId":
                    return CustomerList(V(op, "TaxId"), c => c.Despatch, "EDespatchCustomerResult");
                case "GetEDespatchCustomerFullList":
                    return FullList(c => c.Despatch, "EIrsaliyeKullanicilari.csv");
            }
            return Err(9, "İşlem bu hizmette yok: " + name);
        }

        static XElement Send(Store s, User u, byte[] data)
        {
            Doc d = ParseUbl(data, "DespatchSupplierParty", "DeliveryCustomerParty", out string error);
            if (d != null && d.SenderTaxId != u.TaxId) error = "Gönderici VKN/TCKN (" + d.SenderTaxId + ") kullanıcının değil.";
            else if (d != null && s.Docs.Any(x => x.UUID == d.UUID && x.Corporate == u.Corporate)) error = "Bu UUID ile belge zaten var: " + d.UUID;
            else if (d != null && !Customers.Any(c => c.TaxId == d.ReceiverTaxId && c.Despatch.Count > 0))
                error = "Alıcı (" + d.ReceiverTaxId + ") e-İrsaliye kayıtlı kullanıcısı değil.";
            if (error != null)
                return Err(10, "Zarf işlenemedi.", El("InstanceIdentifier", Guid.NewGuid()),
                    new XElement(T + "Despatches", new XElement(T + "DespatchStateResult", El("ServiceResult", "Error"), El("ErrorCode", 11),
                        El("UUID", d?.UUID), El("DespatchId", d?.Id), El("StatusCode", 0), El("StatusDescription", error))));
            d.Corporate = u.Corporate;
            d.Box = "out";
            d.Ubl = data;
            d.Status = 1000;
            d.StatusText = "İrsaliye alıcıya iletildi";
            s.Docs.Add(d);
            Deliver(s, d, "İrsaliye alındı");
            return Head(El("InstanceIdentifier", Guid.NewGuid()), new XElement(T + "Despatches", new XElement(T + "DespatchStateResult", Head(State(d)).Elements())));
        }

        static object[] State(Doc d) =>
            new object[] { El("UUID", d.UUID), El("DespatchId", d.Id), El("StatusCode", d.Status), El("StatusDescription", d.StatusText) };

        static XElement Info(Doc d, bool content) => new XElement(T + "DespatchInfoResult",
            El("UUID", d.UUID), El("DespatchId", d.Id), El("Sendertaxid", d.SenderTaxId), El("Partyname", d.Party), El("Issuedate", Dt(d.Issue)),
            El("Createdate", Dt(d.Created)), El("Despatchadvicetypecode", d.Type), El("Profileid", d.Profile), El("TotalAmount", d.Amount),
            El("StatusCode", d.Status), El("StatusDescription", d.StatusText), content ? El("ReturnValue", Convert.ToBase64String(d.Ubl)) : null);
    }
}
