using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Text;
using Xunit;

namespace Tests
{
    /// <summary>003 e-ledger jobs against the Digital Planet archive (Server 1-2) and EDM backup (Server 3-4) stand-ins.</summary>
    public class EDefterTests
    {
        static readonly string[] Dp = { "ANADOLU", "edefter", "Dp-2026!" };
        static readonly string[] Edm = { "1234567890", "anadolu", "Edm-2026!" };
        static readonly string Dir = Path.Combine(Path.GetTempPath(), "edefter-tests");

        /// <summary>A small zip holding one XML entry; returns its path.</summary>
        static string Zip(string name)
        {
            // The folder Dir/name holds one XML entry named after the zip; the old zip is deleted
            // because ZipFile.CreateFromDirectory fails when the target exists, and a repeated
            // name rewrites both.
            string content = Path.Combine(Dir, name), path = content + ".zip";
            Directory.CreateDirectory(content);
            File.WriteAllText(Path.Combine(content, name + ".xml"), "<edefter:defter>" + name + "</edefter:defter>");
            File.Delete(path);
            ZipFile.CreateFromDirectory(content, path);
            return path;
        }

        /// <summary>Calls the function with Server and the login before args; text is durumack after the call (if any).</summary>
        static object Run(List<string> boxes, out string text, string function, string server, string[] login, params string[] args)
        {
            var all = new List<string> { server };
            all.AddRange(login);
            all.AddRange(args);
            object[] values;
            object result = Parts.CallShowing(boxes, out values, "003_EDefter", "EDefter", function, all.ToArray());
            // Any other last argument leaves text null.
            text = values[values.Length - 1] is StringBuilder ? values[values.Length - 1].ToString() : null;
            return result;
        }

        /// <summary>As Run, on EDM's test server (4) with the taxpayer's login, and no message box may show.</summary>
        static object Edm4(out string text, string function, params string[] args)
        {
            var boxes = new List<string>();
            object result = Run(boxes, out text, function, "4", Edm, args);
            Assert.Empty(boxes);
            return result;
        }

        static object Edm4(string function, params string[] args)
        {
            string text;
            return Edm4(out text, function, args);
        }

        [Theory]
        [InlineData("1", "arşivlendi (DP-2601)")]
        [InlineData("3", "Defter yedeklendi: EDM-2601")]
        public void EDefterGonderArchivesTheLedgerItsBeratAndTheGibBerat(string server, string answer)
        {
            var boxes = new List<string>();
            string text;
            // After the login come the ledger, berat and GIB berat zips, an id the answer repeats,
            // the period and the ledger type.
            object result = Run(boxes, out text, "EDefterGonder", server, server == "1" ? Dp : Edm,
                Zip("1234567890-202601-Y-000000"), Zip("1234567890-202601-YB-000000"), Zip("GIB-1234567890-202601-YB-000000"),
                server == "1" ? "DP-2601" : "EDM-2601", "01.01.2026", "31.01.2026", "Y");
            Assert.Equal(0, result);
            Assert.Contains(answer, text);
            Assert.Empty(boxes);
        }

        /// <summary>Report-only (no ledger file) and ledger mode; a period the archive refuses gives 1 (ledger) or 4
        /// (report) with its "description (code)"; a date not in dd.MM.yyyy is not sent: -2 with the error box.</summary>
        [Theory]
        [InlineData("2", "", "01.01.2026", "31.01.2026", 0, "1234567890-202601-YB-000000.zip arşivlendi (rapor)")]
        [InlineData("1", "1234567890-202601-Y-000000", "31.01.2026", "01.01.2026", 1, "Dönem tarihleri geçersiz: 31.01.2026 - 01.01.2026 (2)")]
        [InlineData("2", "", "2026-01-01", "31.01.2026", -2, "e-Defter dosyası yüklenemedi!")]
        public void DigitalPlanetReportOnlyAndRefusedPeriods(string server, string ledger, string from, string to, int code, string answer)
        {
            var boxes = new List<string>();
            string text;
            // An empty ledger passes "" for both the ledger and the GIB berat, the report-only
            // mode; the first row expects the berat zip's name in the answer.
            object result = Run(boxes, out text, "EDefterGonder", server, Dp, ledger == "" ? "" : Zip(ledger),
                Zip("1234567890-202601-YB-000000"), ledger == "" ? "" : Zip("GIB-1234567890-202601-YB-000000"), "DP-R", from, to, "Y");
            Assert.Equal(code, result);
            // The bad date is not sent, so only the box is checked and text is skipped.
            if (code == -2)
            {
                Assert.Contains(answer, Assert.Single(boxes));
                return;
            }
            Assert.Equal(answer, text);
            Assert.Empty(boxes);
        }

        [Theory]
        [InlineData("1", "Dp-2026!", 0)]
        [InlineData("1", "yanlis", 999)]
        [InlineData("4", "Edm-2026!", 0)]
        [InlineData("4", "yanlis", 999)]
        public void EDefterLoginCheckTakesTheRightPasswordAndRefusesAWrongOne(string server, string password, int code)
        {
            var boxes = new List<string>();
            string text;
            // User and number come from Dp or Edm; only the password varies.
            string[] login = { server == "1" ? Dp[0] : Edm[0], server == "1" ? Dp[1] : Edm[1], password };
            Assert.Equal(code, Run(boxes, out text, "edefterlogincheck", server, login, "1234567890"));
            if (code == 0)
                Assert.Empty(boxes);
            else
                Assert.Contains("Kullanıcı", Assert.Single(boxes));
        }

        [Fact]
        public void EDefterBulutGonderThenItsStatusAndGibStatus()
        {
            string text;
            string[] period = { "01.02.2026", "28.02.2026", "Y" };
            // Traced codes: after the send the GIB status is 1, awaiting the GIB send; nothing
            // held gives 1 from status and 910 with "Defter bulunamadı" from GIB status.
            Assert.Equal(0, Edm4(out text, "edefterbulutgonder", Zip("1234567890-202602-Y-000000"), Zip("1234567890-202602-YB-000000"), period[0], period[1], period[2]));
            Assert.Equal("Defter alındı: 1234567890-202602-Y-000000", text);
            Assert.Equal(0, Edm4(out text, "edefterbulutstatus", "1234567890-202602-Y-000000", period[0], period[1], period[2]));
            Assert.StartsWith("1234567890-202602-Y-000000.zip EDM'ye yüklendi", text);
            Assert.Equal(1, Edm4(out text, "edefterbulutgibstatus", "", period[0], period[1], period[2]));
            Assert.Equal("EDM'ye yüklendi - GİB'e gönderim bekliyor", text);
            // nothing held for another period or type
            Assert.Equal(1, Edm4(out text, "edefterbulutstatus", "", "01.02.2026", "28.02.2026", "K"));
            Assert.Equal(910, Edm4(out text, "edefterbulutgibstatus", "", "01.12.2025", "31.12.2025", "Y"));
            Assert.Equal("Defter bulunamadı", text);
        }

        [Fact]
        public void EDefterBulutGibTetikleAndCancelMoveTheGibStatus()
        {
            string text;
            string[] period = { "01.03.2026", "31.03.2026", "Y" };
            // Trigger moves the GIB status from 1 to 2; a second trigger gives 1, cancel gives 0
            // and status 9, and a second cancel 1.
            Edm4("edefterbulutgonder", Zip("1234567890-202603-Y-000000"), Zip("1234567890-202603-YB-000000"), period[0], period[1], period[2]);
            Assert.Equal(0, Edm4("edefterbulutgibtetikle", "1234567890", period[0], period[1], period[2]));
            Assert.Equal(2, Edm4(out text, "edefterbulutgibstatus", "", period[0], period[1], period[2]));
            Assert.Equal("GİB'e gönderildi - GİB onayı bekleniyor", text);
            Assert.Equal(1, Edm4("edefterbulutgibtetikle", "1234567890", period[0], period[1], period[2]));
            Assert.Equal(0, Edm4(out text, "edefterbulutgibcancel", "1234567890-202603-Y-000000", period[0], period[1], period[2]));
            Assert.Equal(9, Edm4(out text, "edefterbulutgibstatus", "", period[0], period[1], period[2]));
            Assert.Equal("İptal edildi - GİB gönderimi iptal edildi", text);
            Assert.Equal(1, Edm4(out text, "edefterbulutgibcancel", "", period[0], period[1], period[2]));
        }

        [Fact]
        public void EDefterBulutIndirWritesTheLedgerBackByteForByte()
        {
            string text, ledger = Zip("1234567890-202604-Y-000000"), target = Path.Combine(Dir, "indir");
            string[] period = { "01.04.2026", "30.04.2026", "Y" };
            Edm4("edefterbulutgonder", ledger, Zip("1234567890-202604-YB-000000"), period[0], period[1], period[2]);
            Directory.CreateDirectory(target);
            // Removing an earlier download makes the byte comparison prove this call wrote the
            // file; text must be the path it wrote.
            File.Delete(Path.Combine(target, Path.GetFileName(ledger)));
            Assert.Equal(0, Edm4(out text, "edefterbulutindir", "1234567890-202604-Y-000000", target, period[0], period[1], period[2]));
            Assert.Equal(Path.Combine(target, Path.GetFileName(ledger)), text);
            Assert.Equal(File.ReadAllBytes(ledger), File.ReadAllBytes(text));
            Assert.Equal(1, Edm4(out text, "edefterbulutindir", "1234567890-202604-K-000000", target, period[0], period[1], period[2]));
            Assert.Equal("Defter bulunamadı", text);
        }

        /// <summary>A backup takes a backup credit, a cloud send a cloud credit, an inventory ledger an inventory credit;
        /// a taxpayer with none left is refused.</summary>
        [Fact]
        public void KonturBilgiFallsAsLedgersAreSent()
        {
            string text;
            string[] counters = { "edeftersaklamakonturbilgi", "edefterbulutkonturbilgi", "edefterenvanterkonturbilgi" };
            var before = new int[3];
            for (int i = 0; i < 3; i++)
                before[i] = int.Parse((string)Edm4(counters[i], "1234567890"));
            // On server 4 this backup, the K cloud send and the ENVANTER send each take one credit
            // of their own counter.
            Edm4("EDefterGonder", Zip("1234567890-202605-Y-000000"), Zip("1234567890-202605-YB-000000"),
                Zip("GIB-1234567890-202605-YB-000000"), "EDM-2605", "01.05.2026", "31.05.2026", "Y");
            Edm4("edefterbulutgonder", Zip("1234567890-202605-K-000000"), Zip("1234567890-202605-KB-000000"), "01.05.2026", "31.05.2026", "K");
            Edm4("edefterbulutgonder", Zip("1234567890-2025-E-000000"), Zip("1234567890-2025-EB-000000"), "01.01.2025", "31.12.2025", "ENVANTER");
            for (int i = 0; i < 3; i++)
                Assert.Equal((before[i] - 1).ToString(), Edm4(counters[i], "1234567890"));

            var boxes = new List<string>();
            // Taxpayer 9876543210 on server 3 has no sending credit left: result 1, the message in
            // text, no box.
            Assert.Equal(1, Run(boxes, out text, "edefterbulutgonder", "3", new[] { "9876543210", "karadeniz", "Edm-2026!" },
                Zip("9876543210-202605-Y-000000"), Zip("9876543210-202605-YB-000000"), "01.05.2026", "31.05.2026", "Y"));
            Assert.Equal("e-Defter gönderim kontürünüz yetersiz", text);
            Assert.Empty(boxes);
        }
    }
}
