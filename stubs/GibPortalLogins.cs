// Stand-in for the GİB portal logins BrideVik's link functions use: the tax office and interactive tax office
// (ivd.gib.gov.tr, intvrg.gib.gov.tr: form login at /tvd_server/assos-login or /intvrg_server/assos-login, pages
// /tvd_side/main.jsp and /intvrg_side/main.jsp), e-Beyanname (ebeyanname.gib.gov.tr: form login at /assos-login with
// the two passwords, page /dispatch) and the digital tax office at the address GetGibUrl names (dijital.gib.gov.tr:
// JSON login and bearer logout under /apigateway/auth/tdvd/, page /portal). Users from stubs/data/gib-users.json;
// sessions are the e-Arşiv portal stand-in's (GibEArsivPortal.cs): issued at login, ended at logout.
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

namespace Stubs
{
    public static class GibPortalLogins
    {
        static readonly string[] TaxOffice = { "ivd.gib.gov.tr", "intvrg.gib.gov.tr" };
        const string Ebeyanname = "ebeyanname.gib.gov.tr", Dvd = "dijital.gib.gov.tr";

        public static void Map(WebApplication app)
        {
            app.MapPost("/tvd_server/assos-login", GibEArsivPortal.AssosLogin).RequireHost(TaxOffice);
            app.MapPost("/intvrg_server/assos-login", GibEArsivPortal.AssosLogin).RequireHost(TaxOffice);
            app.MapGet("/tvd_side/main.jsp", (HttpRequest r) => GibEArsivPortal.Page(r, r.Query["token"])).RequireHost(TaxOffice);
            app.MapGet("/intvrg_side/main.jsp", (HttpRequest r) => GibEArsivPortal.Page(r, r.Query["token"])).RequireHost(TaxOffice);
            app.MapPost("/assos-login", GibEArsivPortal.AssosLogin).RequireHost(Ebeyanname);
            app.MapGet("/dispatch", (HttpRequest r) => GibEArsivPortal.Page(r, r.Query["TOKEN"])).RequireHost(Ebeyanname);
            app.MapPost("/apigateway/auth/tdvd/login", DvdLogin).RequireHost(Dvd);
            app.MapPost("/apigateway/auth/tdvd/logout", DvdLogout).RequireHost(Dvd);
            app.MapGet("/portal", (HttpRequest r) => GibEArsivPortal.Page(r, r.Query["token"])).RequireHost(Dvd);
        }

        static object Message(string type, string text) => new { messages = new[] { new { type, text } } };

        /// <summary>JSON {loginType, userid, sifre}: a token for a user of this login type with this password.</summary>
        static async Task<IResult> DvdLogin(HttpRequest r)
        {
            var body = await JsonSerializer.DeserializeAsync<Dictionary<string, string>>(r.Body);
            string host = r.Host.Host;
            GibUser user = GibEArsivPortal.Users.FirstOrDefault(u => u.Hosts.Contains(host) && u.User == body.GetValueOrDefault("userid")
                && u.Password == body.GetValueOrDefault("sifre") && u.LoginType == body.GetValueOrDefault("loginType"));
            if (user == null)
                return Results.Json(Message("ERROR", "Kullanıcı kodu, şifre veya giriş türü hatalı."));
            return Results.Json(new { token = GibEArsivPortal.Open(user, host) });
        }

        /// <summary>Ends the session whose token comes as the bearer; 401 for a token that is not live.</summary>
        static IResult DvdLogout(HttpRequest r)
        {
            string auth = r.Headers.Authorization, token = auth != null && auth.StartsWith("Bearer ") ? auth.Substring(7) : null;
            if (GibEArsivPortal.Session(r, token) == null || !GibEArsivPortal.Sessions.TryRemove(token, out _))
                return Results.Json(Message("ERROR", "Oturum bulunamadı."), statusCode: 401);
            return Results.Json(Message("SUCCESS", "Oturum sonlandırıldı."));
        }
    }
}
