// Stand-in for GİB's two public registered-user pages at sorgu.efatura.gov.tr that 004's XMLService reads
// (gibefaturakayitlikullanici: /kullanicilar/xliste.php?search_string=, gibeirsaliyekayitlikullanici:
// /eirsaliyekullanicilar/yliste.php?ara=). It answers from the taxpayers in stubs/data/gib-registered-users.json:
// an HTML page listing the users of that kind whose VKN/TCKN is the one searched (or whose title contains it),
// followed by "<n> adet kullanıcı bulundu.".
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

namespace Stubs
{
    public static class GibRegisteredUsers
    {
        class Taxpayer { public string TaxId, Title, EInvoiceSince, EDespatchSince; }

        static readonly List<Taxpayer> Taxpayers = Program.Load<List<Taxpayer>>("gib-registered-users.json");

        public static void Map(WebApplication app)
        {
            app.MapGet("/kullanicilar/xliste.php", (string search_string) => Page("e-Fatura", search_string, t => t.EInvoiceSince)).RequireHost("sorgu.efatura.gov.tr");
            app.MapGet("/eirsaliyekullanicilar/yliste.php", (string ara) => Page("e-İrsaliye", ara, t => t.EDespatchSince)).RequireHost("sorgu.efatura.gov.tr");
        }

        static IResult Page(string kind, string search, Func<Taxpayer, string> since)
        {
            search = (search ?? "").Trim();
            var found = Taxpayers.Where(t => since(t) != null && search != ""
                && (t.TaxId == search || t.Title.Contains(search, StringComparison.CurrentCultureIgnoreCase))).ToList();
            var html = new StringBuilder("<html><head><meta charset=\"utf-8\"><title>" + kind + " Kayıtlı Kullanıcılar</title></head><body><table>");
            html.Append("<tr><th>VKN/TCKN</th><th>Unvan</th><th>Kayıt Tarihi</th></tr>");
            foreach (var t in found)
                html.Append("<tr><td>" + t.TaxId + "</td><td>" + WebUtility.HtmlEncode(t.Title) + "</td><td>" + since(t) + "</td></tr>");
            html.Append("</table><p>" + found.Count + " adet kullanıcı bulundu.</p></body></html>");
            return Results.Content(html.ToString(), "text/html; charset=utf-8", Encoding.UTF8);
        }
    }
}
