// Stand-in for EDM Bilişim's e-ledger backup service (IBackupService, EDefterBackupService.svc; 003 DalleVexEDM,
// Server 3 live and 4 test). Logs users in from stubs/data/edm-ledger.json and keeps sessions; keeps the ledgers it
// is sent for safekeeping (BackupFile) and for sending on to GİB (EledgerSendBackupFile) with their period and type;
// answers status, GİB status and downloads from what it holds; moves a ledger's GİB step on trigger and cancel; and
// counts each taxpayer's three credit balances (backup, cloud send, inventory ledger) down as ledgers come in.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Xml.Linq;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

namespace Stubs
{
    /// <summary>SOAP 1.1 for the two e-ledger stand-ins (WCF DataContractSerializer wire shape).</summary>
    static class EdmLedgerSoap
    {
        public static readonly XNamespace T = "http://tempuri.org/";
        public static readonly XNamespace I = "http://www.w3.org/2001/XMLSchema-instance";

        /// <summary>&lt;OpResponse&gt;&lt;OpResult xmlns:a=ns&gt;content&lt;/OpResult&gt;&lt;/OpResponse&gt;.</summary>
        public static IResult Reply(string op, XNamespace ns, params object[] content)
        {
            var result = new XElement(T + op + "Result", new XAttribute(XNamespace.Xmlns + "i", I), content);
            if (ns != null) result.Add(new XAttribute(XNamespace.Xmlns + "a", ns));
            return SoapEnvelope.Reply(new XElement(T + op + "Response", result));
        }

        public static IResult Fault(string text)
        {
            return SoapEnvelope.Reply(new XElement(SoapEnvelope.Env + "Fault", new XElement("faultcode", "s:Client"),
                new XElement("faultstring", new XAttribute(XNamespace.Xml + "lang", "tr-TR"), text)), 500);
        }
    }

    public static class EdmLedgerBackup
    {
        public class User { public string UserName { get; set; } public string Password { get; set; } }
        public class Taxpayer
        {
            public string TaxNumber { get; set; }
            public List<User> Users { get; set; }
            public int Backup { get; set; }
            public int Cloud { get; set; }
            public int Inventory { get; set; }
        }
        public class Data { public string InventoryType { get; set; } public List<Taxpayer> Taxpayers { get; set; } }

        class Ledger
        {
            public string Tax, Id, Type, FileName, StepText, StatusText;
            public DateTime Start, End, Created, Updated;
            public byte[] File;
            public bool Cloud;
            public int Step, GibFileId;
        }

        static readonly XNamespace A = "http://schemas.datacontract.org/2004/07/EDefterBackupService";
        static readonly XNamespace B = "http://schemas.datacontract.org/2004/07/hm.data.entity.ELedger";
        static readonly object Lock = new object();
        static Data data;
        static readonly Dictionary<string, string> sessions = new Dictionary<string, string>();
        static readonly List<Ledger> ledgers = new List<Ledger>();

        public static void Map(WebApplication app)
        {
            data = Program.Load<Data>("edm-ledger.json");
            app.MapPost("/EFaturaEDM/EDefterBackupService.svc", (Delegate)Handle).RequireHost("etaws.edmbilisim.com.tr");
            app.MapPost("/EFaturaEDM21ea/EDefterBackupService.svc", (Delegate)Handle).RequireHost("test.edmbilisim.com.tr");
        }

        static async Task<IResult> Handle(HttpContext context)
        {
            XElement op = await SoapEnvelope.Body(context.Request);
            XElement req = op.Element(EdmLedgerSoap.T + "request");
            string name = op.Name.LocalName;
            lock (Lock)
            {
                if (name == "Login") return Login(req);
                string tax;
                if (!sessions.TryGetValue(F(req, "SessionToken") ?? "", out tax) || tax != F(req, "TaxNumber"))
                    return EdmLedgerSoap.Fault("Aktif Session bulunamadı");
                Taxpayer payer = data.Taxpayers.First(p => p.TaxNumber == tax);
                switch (name)
                {
                    case "Logout":
                        sessions.Remove(F(req, "SessionToken"));
                        return Reply(name, true, "Oturum kapatıldı");
                    case "BackupFile":
                    case "EledgerSendBackupFile":
                        return Receive(name, req, payer);
                    case "EledgerSendStatusQuery":
                        {
                            Ledger l = Find(req, tax, true).FirstOrDefault();
                            return EdmLedgerSoap.Reply(name, null, l == null ? "" :
                                l.FileName + " EDM'ye yüklendi (" + l.Created.ToString("dd.MM.yyyy HH:mm") + "): " + l.StepText);
                        }
                    case "EledgerSendGIBStatusQuery":
                        {
                            List<Ledger> found = Find(req, tax, true);
                            if (found.Count == 0) return Reply(name, false, "Defter bulunamadı");
                            return Reply(name, true, "", new XElement(A + "StatusList", new XAttribute(XNamespace.Xmlns + "b", B),
                                found.Select(Entity)));
                        }
                    case "EledgerClientGIBTrigger":
                        {
                            List<Ledger> waiting = Find(req, tax, true).Where(l => l.Step == 1).ToList();
                            // Only a trigger or a cancel ever moves a ledger's step in this stub.
                            // On the real service, GİB's own later answer moves a sent ledger on
                            // towards acceptance.
                            foreach (Ledger l in waiting) Move(l, 2, "GİB'e gönderildi", "GİB onayı bekleniyor");
                            return EdmLedgerSoap.Reply(name, null, waiting.Count > 0 ? "true" : "false");
                        }
                    case "EledgerSendGIBCancel":
                        {
                            Ledger l = Find(req, tax, true).FirstOrDefault(x => x.Step != 9);
                            if (l == null) return EdmLedgerSoap.Reply(name, null, "");
                            Move(l, 9, "İptal edildi", "GİB gönderimi iptal edildi");
                            return EdmLedgerSoap.Reply(name, null, l.FileName + " için GİB gönderimi iptal edildi");
                        }
                    case "EledgerSendGIBDownloadByte":
                        {
                            Ledger l = Find(req, tax, null).LastOrDefault();
                            if (l == null) return Reply(name, false, "Defter bulunamadı");
                            return Reply(name, true, "", new XElement(A + "FileData", Convert.ToBase64String(l.File)), new XElement(A + "FileName", l.FileName));
                        }
                    case "LimitControlBackupQuery":
                        return Reply(name, true, "", new XElement(A + "RemainingLimit", payer.Backup));
                    case "LimitControlEledgerSendGIBStatusQuery":
                        return Reply(name, true, "", new XElement(A + "RemainingLimit", payer.Cloud));
                    case "LimitControlInventoryEledgerQuery":
                        return Reply(name, true, "", new XElement(A + "RemainingLimit", payer.Inventory));
                }
                return EdmLedgerSoap.Fault("Bilinmeyen işlem: " + name);
            }
        }

        static IResult Login(XElement req)
        {
            Taxpayer payer = data.Taxpayers.FirstOrDefault(p => p.TaxNumber == F(req, "TaxNumber"));
            if (payer == null || !payer.Users.Any(u => u.UserName == F(req, "UserName") && u.Password == F(req, "Password")))
                return Reply("Login", false, "Kullanıcı adı, şifre veya vergi numarası hatalı");
            string token = Guid.NewGuid().ToString("N");
            sessions[token] = payer.TaxNumber;
            return Reply("Login", true, "", new XElement(A + "SessionToken", token));
        }

        /// <summary>BackupFile keeps the ledger under the id it is given and takes a backup credit; a cloud send takes
        /// the file name (without .zip) as the id, waits for the GİB trigger and takes a cloud or inventory credit.</summary>
        static IResult Receive(string name, XElement req, Taxpayer payer)
        {
            bool cloud = name == "EledgerSendBackupFile";
            string type = F(req, "LedgerType");
            bool inventory = cloud && type == data.InventoryType;
            int left = !cloud ? payer.Backup : inventory ? payer.Inventory : payer.Cloud;
            if (left <= 0)
                return Reply(name, false, (!cloud ? "Saklama" : inventory ? "Envanter defteri" : "e-Defter gönderim") + " kontürünüz yetersiz");
            string fileName = F(req, "LedgerFileName");
            var l = new Ledger
            {
                Tax = payer.TaxNumber, Type = type, FileName = fileName, Cloud = cloud,
                Id = cloud ? Path.GetFileNameWithoutExtension(fileName) : F(req, "LedgerId"),
                Start = (DateTime)req.Element(A + "PeriodStartDate"), End = (DateTime)req.Element(A + "PeriodEndDate"),
                File = Convert.FromBase64String(F(req, "LedgerFileData")), Created = DateTime.Now, GibFileId = ledgers.Count + 1,
            };
            if (string.IsNullOrEmpty(l.Id) || l.File.Length == 0 || Convert.FromBase64String(F(req, "BeratFileData") ?? "").Length == 0)
                return Reply(name, false, "Defter kimliği, defter veya berat dosyası eksik");
            ledgers.RemoveAll(x => x.Tax == l.Tax && x.Id == l.Id && x.Cloud == cloud);
            if (cloud) Move(l, 1, "EDM'ye yüklendi", "GİB'e gönderim bekliyor");
            else Move(l, 0, "Saklamada", "Yedeklendi");
            ledgers.Add(l);
            if (!cloud) payer.Backup--; else if (inventory) payer.Inventory--; else payer.Cloud--;
            return Reply(name, true, (cloud ? "Defter alındı: " : "Defter yedeklendi: ") + l.Id);
        }

        /// <summary>The taxpayer's ledgers of the request's type and period (and id when one is given); cloud null for both kinds.</summary>
        static List<Ledger> Find(XElement req, string tax, bool? cloud)
        {
            string id = F(req, "LedgerId");
            DateTime start = (DateTime)req.Element(A + "PeriodStartDate"), end = (DateTime)req.Element(A + "PeriodEndDate");
            return ledgers.Where(l => l.Tax == tax && (cloud == null || l.Cloud == cloud) && l.Type == F(req, "LedgerType")
                && l.Start == start && l.End == end && (string.IsNullOrEmpty(id) || l.Id == id)).ToList();
        }

        static void Move(Ledger l, int step, string stepText, string statusText)
        {
            l.Step = step; l.StepText = stepText; l.StatusText = statusText; l.Updated = DateTime.Now;
        }

        static XElement Entity(Ledger l)
        {
            XElement e = new XElement(B + "ELedgerStatusExcelListEntity");
            void Add(string member, object value) => e.Add(new XElement(B + System.Xml.XmlConvert.EncodeLocalName("<" + member + ">k__BackingField"), value));
            Add("DefinitionId", l.Type); Add("DefinitionName", "e-Defter " + l.Type); Add("FileName", l.FileName);
            Add("FileStepId", l.Step); Add("GibFileId", l.GibFileId); Add("RecordCreatedDate", l.Created);
            Add("RecordUpdatedDate", l.Updated); Add("SourceFileId", l.Id); Add("SourceFilePath", "");
            Add("SourceTerm", l.Start.ToString("yyyyMM")); Add("StatusDescription", l.StatusText);
            Add("StepDescription", l.StepText); Add("TaxNumber", l.Tax);
            return e;
        }

        /// <summary>A BaseResponse-derived result: IsSucceeded, Message, then the type's own members.</summary>
        static IResult Reply(string op, bool ok, string message, params XElement[] members)
        {
            return EdmLedgerSoap.Reply(op, A, new XElement(A + "IsSucceeded", ok), new XElement(A + "Message", message), members);
        }

        static string F(XElement req, string member) => (string)req.Element(A + member);
    }
}
