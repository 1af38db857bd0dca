// Stand-in for Digital Planet's NetBook archive service (IArchiveService, ArchiveService.svc; 003 DalleVexDP, Server
// 1 live and 2 test). Issues a ticket for a corporate code, user and password of stubs/data/dp-netbook.json (an empty
// ticket for anything else, as the client reads a refused login); ArchiveNetbook and ArchiveNetbookReport check the
// ticket, the period and the SHA-256 hashes sent against the bytes sent, keep the document, and answer a
// WsServiceResult with success or the error found.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Threading.Tasks;
using System.Xml.Linq;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

namespace Stubs
{
    public static class DpNetbookArchive
    {
        public class User { public string CorporateCode { get; set; } public string LoginName { get; set; } public string Password { get; set; } }
        public class Data { public List<User> Users { get; set; } }

        static readonly XNamespace A = "http://schemas.datacontract.org/2004/07/DigitalPlanet.NetBook";
        static readonly XNamespace T = EdmLedgerSoap.T;
        static Data data;
        /// <summary>Ticket to corporate code; archived documents by corporate code and unique id (or report period).</summary>
        static readonly Dictionary<string, string> tickets = new Dictionary<string, string>();
        static readonly Dictionary<string, Dictionary<string, byte[]>> archive = new Dictionary<string, Dictionary<string, byte[]>>();

        public static void Map(WebApplication app)
        {
            data = Program.Load<Data>("dp-netbook.json");
            app.MapPost("/ArchiveService.svc", (Delegate)Handle).RequireHost("netbookarchiveservice.digitalplanet.com.tr", "netbookarchivetestservice.eveelektronik.com.tr");
        }

        static async Task<IResult> Handle(HttpContext context)
        {
            XElement op = await SoapEnvelope.Body(context.Request);
            string name = op.Name.LocalName;
            lock (tickets)
            {
                if (name == "GetFormsAuthenticationTicket")
                {
                    User user = data.Users.FirstOrDefault(u => u.CorporateCode == (string)op.Element(T + "corporateCode")
                        && u.LoginName == (string)op.Element(T + "loginName") && u.Password == (string)op.Element(T + "password"));
                    string ticket = user == null ? "" : Convert.ToHexString(RandomNumberGenerator.GetBytes(24));
                    if (user != null) tickets[ticket] = user.CorporateCode;
                    return EdmLedgerSoap.Reply(name, null, ticket);
                }
                string corp;
                if (!tickets.TryGetValue((string)op.Element(T + "ticket") ?? "", out corp))
                    return Result(name, 1, "Oturum bilgisi (ticket) geçersiz");
                if (name == "ArchiveNetbook")
                {
                    XElement doc = op.Element(T + "document");
                    var files = new Dictionary<string, byte[]>();
                    foreach (string part in new[] { "Document", "Certificate", "GIBCertificate" })
                    {
                        byte[] bytes = Bytes(doc, part);
                        if (bytes.Length == 0 || !SHA256.HashData(bytes).SequenceEqual(Bytes(doc, part + "Hash")))
                            return Result(name, 3, part + " özeti (SHA-256) gönderilen dosya ile uyuşmuyor");
                        files[(string)doc.Element(A + part + "Name")] = bytes;
                    }
                    return Keep(name, corp, (string)doc.Element(A + "UniqueId"), doc.Element(A + "PeriodStartDate"), doc.Element(A + "PeriodEndDate"), files);
                }
                if (name == "ArchiveNetbookReport")
                {
                    byte[] report = Bytes(op, "NetbookReport", T);
                    if (report.Length == 0 || !SHA256.HashData(report).SequenceEqual(Bytes(op, "DocumentHash", T)))
                        return Result(name, 3, "Rapor özeti (SHA-256) gönderilen dosya ile uyuşmuyor");
                    var files = new Dictionary<string, byte[]> { [(string)op.Element(T + "DocumentName")] = report };
                    return Keep(name, corp, "rapor", op.Element(T + "StartDate"), op.Element(T + "EndDate"), files);
                }
                return EdmLedgerSoap.Fault("Bilinmeyen işlem: " + name);
            }
        }

        /// <summary>Keeps the files under the corporate code, unique id and period, once the period is a real one.</summary>
        static IResult Keep(string op, string corp, string uniqueId, XElement startText, XElement endText, Dictionary<string, byte[]> files)
        {
            DateTime start = (DateTime)startText, end = (DateTime)endText;
            if (start.Year < 2000 || end < start)
                return Result(op, 2, "Dönem tarihleri geçersiz: " + start.ToString("dd.MM.yyyy") + " - " + end.ToString("dd.MM.yyyy"));
            if (string.IsNullOrWhiteSpace(uniqueId))
                return Result(op, 4, "Defter kimliği (UniqueId) boş");
            if (!archive.ContainsKey(corp)) archive[corp] = new Dictionary<string, byte[]>();
            foreach (var file in files)
                archive[corp][uniqueId + "/" + start.ToString("yyyyMMdd") + "-" + end.ToString("yyyyMMdd") + "/" + file.Key] = file.Value;
            return Result(op, 0, string.Join(", ", files.Keys) + " arşivlendi (" + uniqueId + ")");
        }

        static byte[] Bytes(XElement parent, string member, XNamespace ns = null)
        {
            return Convert.FromBase64String((string)parent.Element((ns ?? A) + member) ?? "");
        }

        static IResult Result(string op, int errorCode, string description)
        {
            return EdmLedgerSoap.Reply(op, A, new XElement(A + "ErrorCode", errorCode),
                new XElement(A + "ServiceResult", errorCode == 0 ? "Successful" : "Error"), new XElement(A + "ServiceResultDescription", description));
        }
    }
}
