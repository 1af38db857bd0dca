// Stand-in for GİB's public invoice verification page (https://sorgu.efatura.gov.tr/eFaturaSrg/efaturasrg) as
// EBelgeWS.GetInvoiceVerification calls it: the e-Arşiv check (REPTYPE=EARSVDOGRULAMA) of seller, buyer, number,
// amounts and date, answered from the invoices in stubs/data/gib-invoices.json with the number the code reads:
// 1 when an invoice with exactly these values is recorded, 0 when none is.
using System.Globalization;
using System.Linq;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

namespace Stubs
{
    public static class GibInvoiceVerification
    {
        public static void Map(WebApplication app)
        {
            app.MapPost("/eFaturaSrg/efaturasrg", Check).RequireHost("sorgu.efatura.gov.tr");
        }

        static IResult Check(HttpRequest r)
        {
            var q = r.Query;
            if (q["REPTYPE"] != "EARSVDOGRULAMA")
                return Results.Text("Geçersiz sorgu türü.", statusCode: 400);
            decimal? payable = Amount(q["ODTUTAR"]), total = Amount(q["TOPTUTAR"]);
            bool found = GibEArsivPortal.Invoices.Any(i => i.Seller == q["SATICIVKNTCKN"] && i.Buyer == q["ALICIVKNTCKN"] && i.No == q["FATNO"]
                && i.Date.ToString("yyyy-MM-dd") == q["FATDUZTAR"] && i.Payable == payable && i.Total == total);
            return Results.Text(found ? "1" : "0");
        }

        static decimal? Amount(string s) =>
            decimal.TryParse(s, NumberStyles.Number, CultureInfo.InvariantCulture, out decimal d) ? d : null;
    }
}
