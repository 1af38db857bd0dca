/*
 * Drives the GİB portal functions of the 005_BrideVik part through Parts.CallShowing, which keeps
 * the message boxes each call shows in a list. Tests then assert how many boxes appeared and what
 * they said. List and download jobs write files under the temp directory, which the tests read
 * back. The CSVs are read in code page 1254, and the ZIP's first deflated entry is inflated by
 * hand. The portal URL functions return an address with a token, which Open fetches to judge
 * whether that session is still live.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.IO.Compression;
using Xunit;

namespace Tests
{
    /// <summary>005's GİB portal jobs against the e-Arşiv portal, portal login and invoice verification stand-ins.</summary>
    public class GibPortalTests
    {
        const string Portal = "https://earsivportal.efatura.gov.tr/earsiv-services/";
        const string Ettn = "5b1f3c2a-0d41-4e7b-9a6e-1c2d3e4f5a01";

        /// <summary>
        /// Returns the exported function's result and drops the argument values. Any boxes shown
        /// are appended to the caller's list, so a list reused across calls accumulates them.
        /// </summary>
        static object Call(List<string> boxes, string function, params string[] args)
        {
            object[] values;
            return Parts.CallShowing(boxes, out values, "005_BrideVik", "BrideVik", function, args);
        }

        static string[] Lines(string file)
        {
            // The part writes its CSVs in windows-1254, so reading them that way keeps letters
            // such as ı and Ş equal to the expected strings.
            return File.ReadAllLines(file, Encoding.GetEncoding("windows-1254"));
        }

        /// <summary>The text of a ZIP's first entry (deflated): its data follows the local header, name and extra field.</summary>
        static string FirstEntry(byte[] zip)
        {
            // Byte 8 is the low byte of the local header's compression method, and 8 means
            // deflate. A stored entry would fail here instead of being inflated wrongly.
            Assert.Equal(8, zip[8]);
            // The name length sits at bytes 26–27 and the extra-field length at 28–29, both
            // little-endian. For example, a name of 11 bytes with no extra field gives 30 + 11 + 0
            // = 41.
            int start = 30 + zip[26] + zip[27] * 256 + zip[28] + zip[29] * 256;
            using (var reader = new StreamReader(new DeflateStream(new MemoryStream(zip, start, zip.Length - start), CompressionMode.Decompress)))
                return reader.ReadToEnd();
        }

        /// <summary>The page an address with a token opens: its text while the session is live, null once it is not.</summary>
        static string Open(string url)
        {
            // Any WebException, an HTTP error status as well as a refused connection, counts as a
            // session that is no longer live.
            try
            {
                using (var client = new WebClient { Encoding = Encoding.UTF8 })
                    return client.DownloadString(url);
            }
            catch (WebException) { return null; }
        }

        [Fact]
        public void GetGibInvoiceListWritesTheInvoicesReceivedInTheRange()
        {
            var boxes = new List<string>();
            string csv = Path.Combine(Path.GetTempPath(), "gib-received.csv");
            // The arguments are the login and dispatch addresses, user, password, output file, and
            // start and end dates in dd/MM/yyyy. A result of 0 with no boxes is success.
            Assert.Equal(0, Call(boxes, "getgibinvoicelist", Portal + "assos-login", Portal + "dispatch", "11223344", "Portal.2026", csv, "01/01/2026", "31/01/2026"));
            Assert.Empty(boxes);
            // One received invoice is expected with seven tab-separated fields. The last is empty
            // because the line ends with a tab.
            Assert.Equal(new[] { "9876543210", "8c2e4d3b-1e52-4f8c-8b7f-2d3e4f5a6b11", "DNZ2026000000011", "12-01-2026", "Onaylandı", "Deniz Lojistik Ltd. Şti.", "" },
                Assert.Single(Lines(csv)).Split('\t'));
        }

        [Theory]
        [InlineData("", "GIB2026000000001 GIB2026000000002")]
        [InlineData("Onaylandı", "GIB2026000000001")]
        public void SendGibInvoiceListWritesTheIssuedInvoicesInTheRangeAndApprovalState(string durum, string numbers)
        {
            var boxes = new List<string>();
            string csv = Path.Combine(Path.GetTempPath(), "gib-issued.csv");
            Assert.Equal(0, Call(boxes, "sendgibinvoicelist", Portal + "assos-login", Portal + "dispatch", "11223344", "Portal.2026", csv, "01/01/2026", "31/01/2026", durum));
            Assert.Empty(boxes);
            // Field 2 holds the invoice number. A blank state lists both issued invoices, while
            // Onaylandı narrows them to the first.
            Assert.Equal(numbers, string.Join(" ", Lines(csv).Select(l => l.Split('\t')[2])));
        }

        [Fact]
        public void GibInvoiceListWithARangeThePortalRefusesShowsItsMessage()
        {
            var boxes = new List<string>();
            string csv = Path.Combine(Path.GetTempPath(), "gib-issued.csv");
            // Dates in yyyy-MM-dd form are refused: the call gives -1, and its one box names the
            // gg/aa/yyyy form that the passing tests use.
            Assert.Equal(-1, Call(boxes, "sendgibinvoicelist", Portal + "assos-login", Portal + "dispatch", "11223344", "Portal.2026", csv, "2026-01-01", "2026-01-31", ""));
            Assert.Contains("gg/aa/yyyy", Assert.Single(boxes));
        }

        [Fact]
        public void DownloadGibInvoiceSavesTheZipOfTheInvoiceOnlyInItsApprovalState()
        {
            var boxes = new List<string>();
            string zip = Path.Combine(Path.GetTempPath(), "gib-invoice.zip");
            // Removes a file left by an earlier run, so the check that a refused download writes
            // nothing is meaningful.
            File.Delete(zip);
            Assert.Equal(-1, Call(boxes, "downloadgibinvoice", Portal + "assos-login", Portal + "download", "11223344", "Portal.2026", zip, Ettn, "Onaylanmadı"));
            Assert.Contains("Belge bulunamadı", Assert.Single(boxes));
            Assert.False(File.Exists(zip));
            // The boxes list still holds the refusal message from the first call. Assert.Single
            // below therefore proves that the successful download showed no further box.
            Assert.Equal(0, Call(boxes, "downloadgibinvoice", Portal + "assos-login", Portal + "download", "11223344", "Portal.2026", zip, Ettn, "Onaylandı"));
            Assert.Contains("<cbc:UUID>" + Ettn + "</cbc:UUID>", FirstEntry(File.ReadAllBytes(zip)));
            Assert.Single(boxes);
        }

        [Theory]
        [InlineData("Portal.2026", 0)]
        [InlineData("yanlis", -1)]
        public void GibLoginCheckAcceptsOnlyTheRightPassword(string password, int expected)
        {
            var boxes = new List<string>();
            Assert.Equal(expected, Call(boxes, "giblogincheck", Portal + "assos-login", "11223344", password));
            // A wrong password must show exactly one box with this message; the right one must
            // show none.
            Assert.Equal(expected == 0 ? 0 : 1, boxes.Count(b => b.Contains("Kullanıcı adı veya şifre hatalı")));
        }

        /// <summary>
        /// The trailing values fill args. The e-beyanname login takes three credentials, while each
        /// of the others takes two.
        /// </summary>
        [Theory]
        [InlineData("gibearsivportalurl", "https://earsivportal.efatura.gov.tr/index.jsp?token=", Portal + "assos-login", "11223344", "Portal.2026")]
        [InlineData("gibinteraktifportalurl", "https://intvrg.gib.gov.tr/intvrg_side/main.jsp?token=", "https://intvrg.gib.gov.tr/intvrg_server/assos-login", "1234567801", "Ivd.2026")]
        [InlineData("gibvergidaireportalurl", "https://ivd.gib.gov.tr/tvd_side/main.jsp?token=", "https://ivd.gib.gov.tr/tvd_server/assos-login", "1234567801", "Ivd.2026")]
        [InlineData("gibebeyannameportalurl", "https://ebeyanname.gib.gov.tr/dispatch?TOKEN=", "https://ebeyanname.gib.gov.tr/assos-login", "EB123456", "Sifre.1", "Parola.2")]
        public void PortalUrlOpensALiveSessionOfTheUser(string function, string page, params string[] args)
        {
            var boxes = new List<string>();
            string url = (string)Call(boxes, function, args);
            Assert.StartsWith(page, url);
            // The user's company name appearing in the fetched page shows that the token opened a
            // logged-in session.
            Assert.Contains("Örnek Ticaret", Open(url));
            Assert.Empty(boxes);
        }

        [Fact]
        public void GibDvdPortalLogoutEndsTheSessionThatGibDvdPortalUrlOpened()
        {
            var boxes = new List<string>();
            string url = (string)Call(boxes, "gibdvdportalurl", "VKN", "1234567801", "Dvd.2026");
            Assert.NotNull(Open(url));
            // The first logout returns the portal's confirmation text. The same address then fails
            // to open, showing that the token has been ended.
            Assert.Contains("Oturum sonlandırıldı", (string)Call(boxes, "gibdvdportallogout", url));
            Assert.Null(Open(url));
            Assert.Empty(boxes);
            // Logging out again with the ended token gives an empty string and a single box
            // carrying the 401 status.
            Assert.Equal("", Call(boxes, "gibdvdportallogout", url));
            Assert.Contains("401", Assert.Single(boxes));
        }

        [Fact]
        public void EBelgeInvoiceVerificationFindsOnlyARecordedInvoice()
        {
            var boxes = new List<string>();
            // Returns 1 for an invoice number the service has on record and 0 for an unknown one,
            // with no box shown in either case.
            Assert.Equal(1, Call(boxes, "ebelgeinvoiceverification", "1234567801", "12345678901", "GIB2026000000001", "1180.00", "1180.00", "2026-01-05"));
            Assert.Equal(0, Call(boxes, "ebelgeinvoiceverification", "1234567801", "12345678901", "GIB2026000000009", "1180.00", "1180.00", "2026-01-05"));
            Assert.Empty(boxes);
        }
    }
}
