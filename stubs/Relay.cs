// Stand-in for the maker's relay service (statements.example, ebanking.example, gib.ebelge-api.example,
// api.service.example, and the Server URL given to the e-declaration calls). The relay checks a licence (licence
// values, API keys, the machine's MAC address) before it serves anything; as a licence-server stand-in it always
// refuses: GetToken never issues a token, and every other call, having no token it issued, is refused too.
using System.Collections.Generic;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

namespace Stubs
{
    public static class Relay
    {
        public static readonly string[] Hosts = { "statements.example", "ebanking.example", "gib.ebelge-api.example", "api.service.example" };

        public static void Map(WebApplication app)
        {
            app.Map("/{**path}", (HttpContext context, string path) => Refuse(context, path)).RequireHost(Hosts);
        }

        /// <summary>403 with the envelope the callers read (Success, token, ErrorCode, ErrorMessage).</summary>
        public static IResult Refuse(HttpContext context, string path)
        {
            bool tokenCall = (path ?? "").EndsWith("GetToken", System.StringComparison.OrdinalIgnoreCase);
            string message = tokenCall
                ? "Lisans doğrulanamadı: bu makine ve anahtar için lisans yok."
                : "Yetkisiz erişim: geçerli bir oturum anahtarı yok.";
            var body = new Dictionary<string, object>
            {
                ["Success"] = false,
                ["token"] = null,
                ["ErrorCode"] = tokenCall ? "LICENCE" : "TOKEN",
                ["ErrorMessage"] = message,
            };
            return Results.Json(body, statusCode: StatusCodes.Status403Forbidden);
        }
    }
}
