// What every EDM Bilişim stand-in (e-invoice/e-archive, e-despatch, producer receipt, e-SMM) shares, as EDM's own
// services share it: the users and passwords (stubs/data/edm-accounts.json; one login serves every EDM service),
// the sessions a login opens, the registered taxpayers (GİB user list: tax number, title, aliases, e-invoice and
// e-despatch registration), each taxpayer's credit balance per document kind, and a small SOAP 1.1 helper.
// EDM's messages: body <Op>Request / <Op>Response in http://tempuri.org/, children unqualified, REQUEST_HEADER first.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Threading.Tasks;
using System.Xml.Linq;
using Microsoft.AspNetCore.Http;

namespace Stubs
{
    public class EdmUser { public string User { get; set; } public string Password { get; set; } public string Key { get; set; } public string Taxpayer { get; set; } }

    public class EdmAlias { public string Alias { get; set; } public string Unit { get; set; } public string Created { get; set; } public string Removed { get; set; } }

    public class EdmTaxpayer
    {
        public string Id { get; set; }
        public string Title { get; set; }
        public string Type { get; set; }
        public string Registered { get; set; }
        public bool EInvoice { get; set; }
        public bool EDespatch { get; set; }
        public List<EdmAlias> Aliases { get; set; }
    }

    /// <summary>A fault the service answers with (SOAP 1.1 fault, detail RequestFault).</summary>
    public class EdmFault : Exception { public EdmFault(string message) : base(message) { } }

    public static class EdmAccounts
    {
        public static readonly XNamespace Tns = "http://tempuri.org/";
        class Data { public List<EdmUser> Users { get; set; } public List<EdmTaxpayer> Taxpayers { get; set; } public Dictionary<string, Dictionary<string, int>> Credits { get; set; } }
        static readonly Data data = Program.Load<Data>("edm-accounts.json");
        static readonly ConcurrentDictionary<string, string> sessions = new ConcurrentDictionary<string, string>();
        static long txn;

        public static List<EdmTaxpayer> Taxpayers => data.Taxpayers;

        /// <summary>A new session id for a right user and password (and key, where both the account and the request have one), else null.</summary>
        public static string Login(string user, string password, string key = null)
        {
            var u = data.Users.FirstOrDefault(x => x.User == user && x.Password == password);
            if (u == null || (!string.IsNullOrEmpty(u.Key) && !string.IsNullOrEmpty(key) && key != u.Key)) return null;
            string id = Guid.NewGuid().ToString();
            sessions[id] = u.User;
            return id;
        }

        /// <summary>The user of an open session, or null.</summary>
        public static string Session(string id) => id != null && sessions.TryGetValue(id, out string u) ? u : null;

        public static bool Logout(string id) => id != null && sessions.TryRemove(id, out _);

        /// <summary>The tax number of the company the user works for.</summary>
        public static string TaxpayerOf(string user) => data.Users.First(u => u.User == user).Taxpayer;

        /// <summary>GİB user entries (&lt;USER&gt;, unqualified) of one tax number, or of all when identifier is null,
        /// registered for the document kind ("INVOICE" e-invoice, "DESPATCHADVICE" e-despatch).</summary>
        public static List<XElement> RegisteredUsers(string identifier, string document)
        {
            return data.Taxpayers
                .Where(t => (identifier == null || t.Id == identifier) && (document == "DESPATCHADVICE" ? t.EDespatch : t.EInvoice))
                .SelectMany(t => t.Aliases.Select(a => new XElement("USER",
                    new XElement("IDENTIFIER", t.Id), new XElement("ALIAS", a.Alias), new XElement("TITLE", t.Title),
                    new XElement("TYPE", t.Type), new XElement("REGISTER_TIME", t.Registered), new XElement("UNIT", a.Unit),
                    new XElement("ALIAS_CREATION_TIME", a.Created ?? t.Registered), a.Removed == null ? null : new XElement("ALIAS_REMOVAL_TIME", a.Removed),
                    new XElement("DOCUMENTTYPE", document))))
                .ToList();
        }

        /// <summary>The whole registered-user list of a document kind as XML in a zip (one entry, "users.xml").</summary>
        public static byte[] UserListZip(string document)
        {
            var ms = new MemoryStream();
            using (var zip = new ZipArchive(ms, ZipArchiveMode.Create, true))
            using (var s = zip.CreateEntry("users.xml").Open())
                new XDocument(new XElement("USER_LIST", RegisteredUsers(null, document))).Save(s);
            return ms.ToArray();
        }

        /// <summary>Credits left to the user's company for a document kind (INVOICE, DESPATCH, MM, SMM).</summary>
        public static int Balance(string user, string kind)
        {
            lock (data)
                return data.Credits.TryGetValue(TaxpayerOf(user), out var c) && c.TryGetValue(kind, out int n) ? n : 0;
        }

        /// <summary>Takes one credit per document; false (nothing taken) when the balance is too small.</summary>
        public static bool Spend(string user, string kind, int count = 1)
        {
            lock (data)
            {
                if (Balance(user, kind) < count) return false;
                data.Credits[TaxpayerOf(user)][kind] -= count;
                return true;
            }
        }

        // ---- SOAP 1.1 ----

        /// <summary>A child value by unqualified path ("REQUEST_HEADER/SESSION_ID"), or null.</summary>
        public static string Value(XElement e, string path)
        {
            foreach (string name in path.Split('/'))
                e = e?.Element(name);
            return e?.Value;
        }

        /// <summary>The user whose session the request's header carries; EDM's fault when none is open.</summary>
        public static string User(XElement request)
        {
            return Session(Value(request, "REQUEST_HEADER/SESSION_ID")) ?? throw new EdmFault("Aktif Session bulunamadı");
        }

        /// <summary>The REQUEST_RETURN block EDM answers with.</summary>
        public static XElement Return(XElement request, int code = 0)
        {
            return new XElement("REQUEST_RETURN", new XElement("INTL_TXN_ID", System.Threading.Interlocked.Increment(ref txn)),
                new XElement("CLIENT_TXN_ID", Value(request, "REQUEST_HEADER/CLIENT_TXN_ID")), new XElement("RETURN_CODE", code));
        }

        /// <summary>SOAP 1.1 fault whose detail Mono's client reads as FaultException&lt;REQUEST_ERRORType&gt;: Mono reads it with a
        /// DataContractSerializer of the contract's detail type, so the element is that type's data-contract name: RequestFault in
        /// tempuri where the type says so (e-invoice), else REQUEST_ERRORType in the namespace of the proxy's CLR namespace (proxy).</summary>
        public static IResult Fault(string message, string proxy = null)
        {
            XName detail = proxy == null ? Tns + "RequestFault" : (XNamespace)("http://schemas.datacontract.org/2004/07/" + proxy) + "REQUEST_ERRORType";
            return SoapEnvelope.Reply(new XElement(SoapEnvelope.Env + "Fault", new XElement("faultcode", "s:Server"), new XElement("faultstring", message),
                new XElement("detail", new XElement(detail))), 500);
        }

        /// <summary>The operations every EDM service has alike (Login, Logout, CheckUser, CheckCounter, GetUserListBinary);
        /// null for any other. kind: the credit kind the service spends; document: its GİB user list.</summary>
        public static XElement Common(XElement request, string kind, string document)
        {
            switch (request.Name.LocalName)
            {
                case "LoginRequest":
                    string id = Login(Value(request, "USER_NAME"), Value(request, "PASSWORD"), Value(request, "SECRET_KEY"))
                        ?? throw new EdmFault("Kullanıcı adı veya şifre hatalı");
                    return new XElement(Tns + "LoginResponse", Return(request), new XElement("SESSION_ID", id));
                case "LogoutRequest":
                    User(request);
                    Logout(Value(request, "REQUEST_HEADER/SESSION_ID"));
                    return new XElement(Tns + "LogoutResponse");
                case "CheckUserRequest":
                    User(request);
                    var users = RegisteredUsers(Value(request, "USER/IDENTIFIER"), document);
                    if (users.Count == 0) throw new EdmFault("Kullanıcı bulunamadı");
                    return new XElement(Tns + "CheckUserResponse", users);
                case "CheckCounterRequest":
                    return new XElement(Tns + "CheckCounterResponse", new XElement("COUNTER_LEFT", Balance(User(request), kind)));
                case "GetUserListBinaryRequest":
                    User(request);
                    return new XElement(Tns + "GetUserListBinaryResponse", new XElement("Item", Convert.ToBase64String(UserListZip(document))));
            }
            return null;
        }

        /// <summary>A route handler for one EDM service: the common operations, then the service's own (op gets the
        /// request and returns the response body, or null for an operation it does not know); EdmFault becomes a fault (proxy: see Fault).</summary>
        public static Func<HttpContext, Task<IResult>> Handler(string kind, string document, Func<XElement, XElement> op, string proxy = null)
        {
            return async context =>
            {
                XElement request = await SoapEnvelope.Body(context.Request);
                try
                {
                    XElement response = Common(request, kind, document) ?? op(request) ?? throw new EdmFault("Bilinmeyen işlem: " + request.Name.LocalName);
                    response.Name = request.Name.Namespace + response.Name.LocalName;   // Mono's client sends and reads the body element unqualified
                    return SoapEnvelope.Reply(response);
                }
                catch (EdmFault f)
                {
                    context.Response.Headers.Connection = "close";   // Mono's client does not reuse a connection well after a fault
                    return Fault(f.Message, proxy);
                }
            };
        }
    }
}
