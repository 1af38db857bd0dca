/*
 * Runs onlineekstrelocal of 002_SoltaNex once per bank with the right password and once with a
 * wrong one, through Parts.CallShowing, which also collects the message boxes. The right login
 * must return 0 with no box and write two tab-separated files, one of accounts and one of
 * movements, whose fields must match Accounts and Movements filtered as the call asked. The wrong
 * login must return 1, show one box and leave neither file, which holds only because Args deletes
 * both files before each call.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using Xunit;

namespace Tests
{
    /// <summary>onlineekstrelocal against the stand-ins of KUVEYTTURK, EMLAK, VAKIFKATILIM, ZIRAAT, ALBARAKA and TEB.</summary>
    public class BankStatementFirstGroupTests
    {
        static readonly string Hes = Path.Combine(Path.GetTempPath(), "ekstre-bank1-hes.txt");
        static readonly string Har = Path.Combine(Path.GetTempPath(), "ekstre-bank1-har.txt");

        // stubs/data/banks.json as the files write it: account (firm, number, balance, currency) and movement
        // (account, day, amount, 1 = in / 2 = out, balance after it).
        static readonly string[][] Accounts =
        {
            new[] { "700001", "10000001", "40799.75", " " }, new[] { "700001", "10000002", "5950.00", "USD" },
            new[] { "700002", "20000001", "8449.25", " " }, new[] { "700002", "20000002", "2180.00", "EUR" },
        };
        static readonly string[][] Movements =
        {
            new[] { "10000001", "27/11/2026", "12500.00", "1", "37500.00" }, new[] { "10000001", "01/12/2026", "4200.50", "2", "33299.50" },
            new[] { "10000001", "03/12/2026", "1830.00", "2", "31469.50" }, new[] { "10000001", "08/12/2026", "9650.25", "1", "41119.75" },
            new[] { "10000001", "10/12/2026", "320.00", "2", "40799.75" }, new[] { "10000002", "28/11/2026", "1500.00", "1", "4500.00" },
            new[] { "10000002", "04/12/2026", "750.00", "2", "3750.00" }, new[] { "10000002", "09/12/2026", "2200.00", "1", "5950.00" },
            new[] { "20000001", "30/11/2026", "4300.00", "1", "12300.00" }, new[] { "20000001", "02/12/2026", "2650.75", "2", "9649.25" },
            new[] { "20000001", "07/12/2026", "1200.00", "2", "8449.25" }, new[] { "20000002", "05/12/2026", "980.00", "1", "2180.00" },
        };

        /// <summary>
        /// Builds the 19 positional arguments: bank, firm, user, password, key and service at 0, 1,
        /// 2, 3, 5 and 7, the range 01/12/2026 to 09/12/2026 at 11 and 12, the account at 13 and
        /// the two output paths at 17 and 18; deleting the files first means any file found
        /// afterwards came from this call.
        /// </summary>
        static string[] Args(string bank, string firm, string user, string password, string account, string key, string service)
        {
            File.Delete(Hes);
            File.Delete(Har);
            return new[] { bank, firm, user, password, "", key, "", service, "", "", "",
                "01/12/2026", "09/12/2026", account, "", "", "", Hes, Har };
        }

        static DateTime Day(string s)
        {
            return DateTime.ParseExact(s.Substring(0, 10), "dd/MM/yyyy", CultureInfo.InvariantCulture);
        }

        static string[][] Fields(string file)
        {
            return File.ReadAllLines(file, Encoding.GetEncoding("windows-1254")).Select(l => l.Split('\t')).ToArray();
        }

        /// <summary>first: the day the bank is asked from (EMLAK asks from the day before the start, banEMLAK.cs).</summary>
        [Theory]
        [InlineData("205", "KUVEYTTURK", "700001", "anadolu", "Ank-2026!", "", "", "", "01/12/2026")]
        [InlineData("211", "EMLAK", "700002", "karadeniz", "Kdz#4455", "", "", "", "30/11/2026")]
        [InlineData("210", "VAKIFKATILIM", "700001", "anadolu", "Ank-2026!", "", "", "", "01/12/2026")]
        [InlineData("10", "ZIRAAT", "700002", "karadeniz", "Kdz#4455", "", "", "", "01/12/2026")]
        [InlineData("203", "ALBARAKA", "700001", "anadolu", "Ank-2026!", "", "", "", "01/12/2026")]
        [InlineData("32", "TEB", "700001", "anadolu", "Ank-2026!", "10000001", "ANT-5F2C-91D4", "HESHAR", "01/12/2026")]
        public void OnlineEkstreLocalWritesTheBanksAccountsAndMovementsAndRefusesAWrongPassword(
            string bank, string name, string firm, string user, string password, string account, string key, string service, string first)
        {
            var boxes = new List<string>();
            object[] values;
            Assert.Equal(0, Parts.CallShowing(boxes, out values, "002_SoltaNex", "SoltaNex", "onlineekstrelocal", Args(bank, firm, user, password, account, key, service)));
            Assert.Empty(boxes);
            // An empty account means every account of the firm; the TEB row names 10000001, so
            // only that account and its movements are expected.
            var accounts = Accounts.Where(a => a[0] == firm && (account == "" || a[1] == account)).ToList();
            // Compared in Accounts order, not sorted, so the file must list accounts in that
            // order; the first account's currency is a single space and must match as is.
            Assert.Equal(accounts.Select(a => a[2] + "|" + a[3]), Fields(Hes).Select(f => f[4] + "|" + f[5]));
            // Both ends are inclusive: for KUVEYTTURK (firm 700001, from 01/12) this keeps 01/12,
            // 03/12 and 08/12 of 10000001 and 04/12 and 09/12 of 10000002, five rows; EMLAK also
            // keeps 30/11 of 20000001.
            var expected = Movements.Where(m => accounts.Any(a => a[1] == m[0]) && Day(m[1]) >= Day(first) && Day(m[1]) <= Day("09/12/2026"));
            // Both sides are sorted, so row order in the movement file is not checked.
            Assert.Equal(expected.Select(m => name + "|" + m[1] + "|" + m[2] + "|" + m[3] + "|" + m[4]).OrderBy(s => s),
                Fields(Har).Select(f => f[1] + "|" + f[9].Substring(0, 10) + "|" + f[12] + "|" + f[13] + "|" + f[14]).OrderBy(s => s));

            Assert.Equal(1, Parts.CallShowing(boxes, out values, "002_SoltaNex", "SoltaNex", "onlineekstrelocal", Args(bank, firm, user, "yanlis", account, key, service)));
            Assert.Contains("şifre hatalı", Assert.Single(boxes));
            Assert.False(File.Exists(Hes) || File.Exists(Har));
        }
    }
}
