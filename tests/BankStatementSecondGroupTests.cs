/*
 * Runs onlineekstrelocal of 002_SoltaNex for five bank paths over firm 700001 and 1 to 8 December
 * 2026. A good login must give 0, no box, both accounts in the account file and exactly four
 * movements in the movement file. A refused login or consent must give that bank's result code,
 * one box holding its text, and no file.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Xunit;

namespace Tests
{
    /// <summary>onlineekstrelocal against the stand-ins of VAKIF, YKB, ISBANK and GARANTI (SOAP and REST), on the data set
    /// of stubs/data/banks.json (firm 700001) and stubs/data/garanti-clients.json.</summary>
    public class BankStatementSecondGroupTests
    {
        static readonly string Hes = Path.Combine(Path.GetTempPath(), "ekstre2-hes.txt");
        static readonly string Har = Path.Combine(Path.GetTempPath(), "ekstre2-har.txt");
        const string ClientId = "l7xx5b3e0c9d1a2f4e6b8d", Consent = "9f1c6a2e-3b7d-4e15-8a90-700001000001";

        /// <summary>The 19 arguments for a bank: BankaNo, firm, user, password, URL, API key/secret/param/version, ...</summary>
        static string[] Local(string bank, string password, string consent = Consent)
        {
            File.Delete(Hes);
            File.Delete(Har);
            string[] login = { "700001", "anadolu", password, "", "", "", "", "" };
            if (bank == "GARANTI REST")
                login = new[] { "", "", "", "", ClientId, password == "Ank-2026!" ? "c4f1e9a27b" : password, consent, "1" };
            string no = new Dictionary<string, string> { ["VAKIF"] = "15", ["YKB"] = "67", ["ISBANK"] = "64", ["GARANTI SOAP"] = "62", ["GARANTI REST"] = "62" }[bank];
            return new[] { no }.Concat(login).Concat(new[] { "", "", "01/12/2026", "08/12/2026", "", "", "", "", Hes, Har }).ToArray();
        }

        static string[] Fields(string file, params int[] at)
        {
            // Each row becomes the chosen tab-separated columns joined by "|", in the order given
            // in at.
            return File.ReadAllLines(file, Encoding.GetEncoding("windows-1254")).Select(l => string.Join("|", at.Select(i => l.Split('\t')[i]))).ToArray();
        }

        [Theory]
        [InlineData("VAKIF")]
        [InlineData("YKB")]
        [InlineData("ISBANK")]
        [InlineData("GARANTI SOAP")]
        [InlineData("GARANTI REST")]
        public void OnlineEkstreLocalWritesTheFirmsAccountsAndTheMovementsInRange(string bank)
        {
            var boxes = new List<string>();
            object[] values;
            Assert.Equal(0, Parts.CallShowing(boxes, out values, "002_SoltaNex", "SoltaNex", "onlineekstrelocal", Local(bank, "Ank-2026!")));
            Assert.Empty(boxes);
            // Column 0 is a running number from 1, column 1 the account.
            Assert.Equal(new[] { "1|10000001", "2|10000002" }, Fields(Hes, 0, 1));
            // Bank, account, amount, direction (1 in, 2 out) and the balance after each movement of 1-8 December.
            Assert.Equal(new[] { "10000001|4200.50|2|33299.50", "10000001|1830.00|2|31469.50", "10000001|9650.25|1|41119.75", "10000002|750.00|2|3750.00" },
                Fields(Har, 4, 12, 13, 14));
            // Both Garanti paths must write GARANTI, the case name's first word, as the bank.
            Assert.All(Fields(Har, 1), b => Assert.Equal(bank.Split(' ')[0], b));
        }

        [Theory]
        [InlineData("VAKIF", "yanlis", 1, "VBB0011")]
        [InlineData("YKB", "yanlis", -1, "Kullanıcı bilgileri hatalı")]
        [InlineData("ISBANK", "yanlis", 1, "ERROR: Kullanıcı kodu veya şifre hatalı.")]
        [InlineData("GARANTI SOAP", "yanlis", 1, "Invalid user id or password.")]
        [InlineData("GARANTI REST", "yanlis", 1, "Invalid Client (Unauthorized)")]
        [InlineData("GARANTI REST", "Ank-2026!", -1, "Invalid Request (3) (BadRequest)")]
        public void ARefusedLoginOrConsentGivesTheCodesResultAndBoxAndWritesNothing(string bank, string password, int result, string text)
        {
            var boxes = new List<string>();
            object[] values;
            // Every case passes another consent, which only GARANTI REST uses: with the right
            // secret that consent alone is refused, giving -1 and the BadRequest text.
            Assert.Equal(result, Parts.CallShowing(boxes, out values, "002_SoltaNex", "SoltaNex", "onlineekstrelocal", Local(bank, password, "bir-baska-onay")));
            Assert.Contains(text, Assert.Single(boxes));
            Assert.False(File.Exists(Hes) || File.Exists(Har));
        }
    }
}
