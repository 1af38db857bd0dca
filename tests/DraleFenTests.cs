/*
 * Runs the jobs of the 006_DraleFen library through Parts.CallShowing and checks the return code,
 * any message boxes and the output each job writes. Call places the credentials before the job's
 * own arguments and appends any message boxes raised to a list. Rows then reads the
 * semicolon-separated file the job wrote, and the test checks chosen columns. Order inside a test
 * matters: an approval, closing or deletion made by an earlier call is expected to be gone from a
 * later search. An empty box list shows that the successful calls raised no message. For the
 * Kaydet jobs, Notice builds the XML input from Person strings and the attribute constants, and
 * the recorded rows come back in the same path with a .tmp extension.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Xunit;

namespace Tests
{
    /// <summary>006's jobs against the SGK stand-ins (stubs/SgkVizite.cs, stubs/SgkTescil.cs and their data files).</summary>
    public class DraleFenTests
    {
        /// <summary>
        /// Vizite holds three credential values and Tescil holds four. Call puts them in front of
        /// the job arguments, so every job receives its credentials as its leading parameters.
        /// </summary>
        static readonly string[] Vizite = { "vizite01", "1234567", "Vz-2026!" };
        static readonly string[] Tescil = { "10234567828", "1", "Tsc-2026!", "Sis-2026!" };
        /// <summary>
        /// Sicil goes into the workplace element of every notice. It is expected back as the first
        /// column of each recorded row and is passed again to the PdfDokum jobs.
        /// </summary>
        const string Sicil = "21234010112345670340101000";
        /// <summary>
        /// Every search job in this class overwrites this one path, so each assertion reads it
        /// right after the call that wrote it.
        /// </summary>
        static readonly string Out = Path.Combine(Path.GetTempPath(), "sgk-out.txt");

        /// <summary>
        /// The job's result comes back boxed, so assertions compare it with int or string literals.
        /// The out values from CallShowing are discarded. Messages accumulate in boxes across every
        /// call that shares the list, which is why later counts include earlier refusals.
        /// </summary>
        static object Call(List<string> boxes, string function, string[] credentials, params string[] args)
        {
            object[] values;
            return Parts.CallShowing(boxes, out values, "006_DraleFen", "DraleFen", function, credentials.Concat(args).ToArray());
        }

        /// <summary>
        /// Reads with the windows-1254 code page so the Turkish letters in names survive. An empty
        /// file gives an empty array, which the refused-notice checks rely on.
        /// </summary>
        static string[][] Rows(string file)
        {
            return File.ReadAllLines(file, Encoding.GetEncoding("windows-1254")).Select(l => l.Split(';')).ToArray();
        }

        [Fact]
        public void RaporAramaTarihileWritesThePendingReportsFromTheStartDateWithItsFilters()
        {
            var boxes = new List<string>();
            // With both trailing filters empty, the range yields three reports in column 3, each
            // row with 23 columns. The ID search below gives 22 columns.
            Assert.Equal(0, Call(boxes, "raporaramatarihile", Vizite, "01/03/2026", "31/03/2026", Out, "", ""));
            string[][] rows = Rows(Out);
            Assert.Equal(new[] { "9001", "9002", "9004" }, rows.Select(r => r[3]));
            Assert.All(rows, r => Assert.Equal(23, r.Length));
            Assert.Equal("04/03/2026", rows[2][7]);
            // Adding an ID number and the "H" filter to the same range narrows the result to a
            // single report.
            Assert.Equal(0, Call(boxes, "raporaramatarihile", Vizite, "01/03/2026", "31/03/2026", Out, "10234567828", "H"));
            Assert.Equal(new[] { "9002" }, Rows(Out).Select(r => r[3]));
            // an inpatient-only report (outpatient dates 0001-01-01) is kept by its five inpatient days
            Assert.Equal(0, Call(boxes, "raporaramatarihile", Vizite, "01/06/2026", "30/06/2026", Out, "", "H"));
            Assert.Equal("9010", Assert.Single(Rows(Out))[3]);
            Assert.Empty(boxes);
            // An empty start date returns -2 with one message. The three earlier calls succeeded
            // silently, so Assert.Single sees only this box.
            Assert.Equal(-2, Call(boxes, "raporaramatarihile", Vizite, "", "01/01/2026", Out, "", ""));
            Assert.Contains("rapor bulunamadı", Assert.Single(boxes));
        }

        [Fact]
        public void RaporAramaKimlikNoWritesThatPersonsPendingReports()
        {
            var boxes = new List<string>();
            Assert.Equal(0, Call(boxes, "raporAramaKimlikNo", Vizite, "20345678948", Out));
            string[][] rows = Rows(Out);
            Assert.Equal(new[] { "9003", "9004" }, rows.Select(r => r[3]));
            // Column 7 is empty for the first report and holds a date for the second, so rows of
            // one search can differ there.
            Assert.All(rows, r => Assert.Equal(22, r.Length));
            Assert.Equal(new[] { "", "04/03/2026" }, rows.Select(r => r[7]));
            // An ID number with no pending report returns -2 and adds exactly one box.
            Assert.Equal(-2, Call(boxes, "raporAramaKimlikNo", Vizite, "70891234532", Out));
            Assert.Single(boxes);
        }

        [Fact]
        public void RaporOnayIsListedByApprovalDateUntilOnayIptalCancelsIt()
        {
            var boxes = new List<string>();
            // The row written by the approval listing carries the approval reference in column 4.
            // onayIptal must be given that value to cancel the approval.
            Assert.Equal(0, Call(boxes, "raporOnay", Vizite, "40567891246", "3", "9006", "0", "20/05/2026"));
            Assert.Equal(0, Call(boxes, "onayliRaporlarTarihile", Vizite, "01/05/2026", "31/05/2026", "", Out));
            string[] row = Assert.Single(Rows(Out));
            Assert.Equal(new[] { "40567891246", "Ali", "Çelik", "9006", "71006" }, row.Take(5));
            Assert.Equal(18, row.Length);
            Assert.Empty(boxes);
            // Approving the same report twice returns 4. Together with the wrong-reference cancel
            // and the empty listing, only two boxes are raised in all, as the final count checks.
            Assert.Equal(4, Call(boxes, "raporOnay", Vizite, "40567891246", "3", "9006", "0", "20/05/2026"));
            // A wrong reference returns 3 and leaves the approval in place. The right one returns
            // 0, after which the same date search finds nothing.
            Assert.Equal(3, Call(boxes, "onayIptal", Vizite, "9006", "99999"));
            Assert.Equal(0, Call(boxes, "onayIptal", Vizite, "9006", "71006"));
            Assert.Equal(-2, Call(boxes, "onayliRaporlarTarihile", Vizite, "01/05/2026", "31/05/2026", "", Out));
            Assert.Equal(2, boxes.Count);
        }

        [Fact]
        public void RaporOkunduKapatAndPersonelimDegildirCloseAPendingReport()
        {
            var boxes = new List<string>();
            Assert.Equal(0, Call(boxes, "raporOkunduKapat", Vizite, "9007"));
            // Closing an already closed report returns 4 rather than 0.
            Assert.Equal(4, Call(boxes, "raporOkunduKapat", Vizite, "9007"));
            // With "1" as the second argument the job returns 3, while "3" closes the report. Both
            // closed reports then no longer appear in an ID search.
            Assert.Equal(3, Call(boxes, "personelimDegildir", Vizite, "60789123444", "1", "9008"));
            Assert.Equal(0, Call(boxes, "personelimDegildir", Vizite, "60789123444", "3", "9008"));
            Assert.Empty(boxes);
            Assert.Equal(-2, Call(boxes, "raporAramaKimlikNo", Vizite, "50678912334", Out));
            Assert.Equal(-2, Call(boxes, "raporAramaKimlikNo", Vizite, "60789123444", Out));
        }

        [Fact]
        public void ManualNoticeIsAddedListedAndDeleted()
        {
            var boxes = new List<string>();
            Assert.Equal(0, Call(boxes, "manuelCalismazlikBildirimiGiris", Vizite, "10234567828", "01/06/2026", "05/06/2026", "0"));
            // Column 0 of the listed notice is its key, which the delete job takes together with
            // the ID number.
            Assert.Equal(0, Call(boxes, "manuelCalismazlikBildirimiGoruntule", Vizite, "10234567828", Out));
            string[] row = Assert.Single(Rows(Out));
            Assert.Equal(new[] { "10234567828", "Ayşe", "Yılmaz" }, row.Skip(1).Take(3));
            Assert.Equal(new[] { "01/06/2026", "05/06/2026" }, row.Skip(5).Take(2));
            Assert.Equal(0, Call(boxes, "manuelCalismazlikBildirimiSil", Vizite, row[0], "10234567828"));
            // Deleting the same key again returns 3, and the listing afterwards is empty (-2).
            Assert.Equal(3, Call(boxes, "manuelCalismazlikBildirimiSil", Vizite, row[0], "10234567828"));
            Assert.Equal(-2, Call(boxes, "manuelCalismazlikBildirimiGoruntule", Vizite, "10234567828", Out));
            // An end date before the start date returns 5, and a person with no record returns 3.
            // Neither refusal raises a box.
            Assert.Equal(5, Call(boxes, "manuelCalismazlikBildirimiGiris", Vizite, "10234567828", "05/06/2026", "01/06/2026", "0"));
            Assert.Equal(3, Call(boxes, "manuelCalismazlikBildirimiGiris", Vizite, "70891234532", "01/06/2026", "05/06/2026", "0"));
            Assert.Empty(boxes);
        }

        [Fact]
        public void AWrongWorkplacePasswordGivesTheLoginCode()
        {
            var boxes = new List<string>();
            // A wrong third credential returns 1, the login code, before the job's own checks, and
            // raises one message.
            Assert.Equal(1, Call(boxes, "raporOnay", new[] { "vizite01", "1234567", "yanlis" }, "40567891246", "3", "9006", "0", "20/05/2026"));
            Assert.Contains("şifresi hatalı", Assert.Single(boxes));
        }

        static string Person(string tckn, string ad, string attributes, string inner = "")
        {
            // The attributes text goes inside the opening tag, and inner goes between the tags for
            // the period elements of exit notices.
            return "<SIGORTALI TCKNO=\"" + tckn + "\" AD=\"" + ad + "\" SOYAD=\"Kara\" MESLEKKODU=\"8153.02\" CSGBISKOLU=\"05\" " + attributes + ">" + inner + "</SIGORTALI>";
        }

        static string Notice(string name, string isyeri, params string[] people)
        {
            // A name that already has an extension keeps it, which lets the Theory pass an
            // upper-case .XML file.
            string xml = Path.Combine(Path.GetTempPath(), Path.HasExtension(name) ? name : name + ".xml");
            // The old .tmp output is deleted first so Rows reads only what this run's job wrote.
            File.Delete(Path.ChangeExtension(xml, ".tmp"));
            File.WriteAllText(xml, "<BILDIRGE><ISYERI ISYERISICIL=\"" + Sicil + "\" ISYERIARACINO=\"000\" ISYERIUNVAN=\"Anadolu Tekstil\" ISYERIADRES=\"Ankara\" "
                + isyeri + "/>" + string.Concat(people) + "</BILDIRGE>");
            return xml;
        }

        /// <summary>
        /// Giris and Cikis are the person attributes for entry and exit notices. Donem is used for
        /// the period elements nested inside exit persons.
        /// </summary>
        const string Giris = "ISEGIRISTARIHI=\"2026-06-01\" SIGORTAKOLU=\"0\" OZURLUKODU=\"H\" KISMICALISMA=\"H\" KISMICALISMAGUNSAYISI=\"0\" ESKIHUKUMLU=\"H\" "
            + "OGRENIMKODU=\"3\" MEZUNIYETYILI=\"2015\" MEZUNIYETBOLUMU=\"\" GOREVKODU=\"02\"";
        const string Cikis = "ISTENCIKISTARIHI=\"2026-06-30\" ISTENAYRILISNEDENI=\"04\" UCRETYUZDEUSULU=\"H\"";
        const string Donem = "BELGETURU=\"1\" HAKEDILENUCRET=\"30000.50\" PRIMIKRAMIYE=\"0\" EKSIKGUNSAYISI=\"0\" EKSIKGUNNEDENI=\"0\"";

        /// <summary>Files a notice of two people (the second's ID number fails its check digits), then prints the first's PDF;
        /// also from a file named .XML whose workplace has no transfer attribute.</summary>
        [Theory]
        [InlineData("iseGiris", "NAKILGELDIGIISYERISICIL=\"\"", Giris, "")]
        [InlineData("istenCikis", "NAKILGIDECEGIISYERISICIL=\"\"", Cikis, "<ONCEKIDONEM " + Donem + "/><BULUNDUGUMUZDONEM " + Donem + "/>")]
        [InlineData("iseGiris", "", Giris, "", ".XML")]
        [InlineData("istenCikis", "", Cikis, "<ONCEKIDONEM " + Donem + "/>", ".XML")]
        public void KaydetRecordsTheValidPersonRefusesTheOtherAndPdfDokumPrintsTheRecord(string job, string isyeri, string attributes, string inner, string ext = "")
        {
            var boxes = new List<string>();
            // The two ID numbers differ only in their last digit, so exactly one passes the
            // check-digit test.
            string xml = Notice("sgk-" + job + ext, isyeri, Person("40567891246", "Ali", attributes, inner), Person("40567891247", "Veli", attributes, inner));
            // Both people get a row. The first row's column 4 is the reference PdfDokum needs, and
            // the second row holds "0" and "1" in columns 4 and 5.
            Assert.Equal(2, Call(boxes, job + "Kaydet", Tescil, xml));
            string[][] rows = Rows(Path.ChangeExtension(xml, ".tmp"));
            Assert.Equal(2, rows.Length);
            Assert.Equal(new[] { Sicil, "40567891246", "Ali", "Kara" }, rows[0].Take(4));
            Assert.Equal("0", rows[0][5]);
            Assert.Equal(new[] { "0", "1" }, rows[1].Skip(4).Take(2));
            Assert.Contains("kimlik numarası geçersiz", Assert.Single(boxes));
            string pdf = Path.Combine(Path.GetTempPath(), "sgk-" + job + ".pdf");
            File.Delete(pdf);
            // The PDF is deleted beforehand so the checks read a freshly written file whose text
            // contains the reference. An unknown reference returns 1 and raises the second box.
            Assert.Equal(0, Call(boxes, job + "PdfDokum", Tescil, Sicil, rows[0][4], pdf));
            string text = File.ReadAllText(pdf);
            Assert.StartsWith("%PDF-", text);
            Assert.Contains("Referans kodu: " + rows[0][4], text);
            Assert.Equal(1, Call(boxes, job + "PdfDokum", Tescil, Sicil, "12345", pdf));
            Assert.Equal(2, boxes.Count);
        }

        [Fact]
        public void KaydetStopsAtWrongCredentialsAndReturnsMinusOneForAMissingFile()
        {
            var boxes = new List<string>();
            string xml = Notice("sgk-yanlis", "NAKILGELDIGIISYERISICIL=\"\"", Person("40567891246", "Ali", Giris));
            // A wrong fourth credential returns 1 before any person is recorded, leaving an empty
            // .tmp file.
            Assert.Equal(1, Call(boxes, "iseGirisKaydet", new[] { "10234567828", "1", "Tsc-2026!", "yanlis" }, xml));
            Assert.Empty(Rows(Path.ChangeExtension(xml, ".tmp")));
            Assert.Contains("sistem şifresi hatalı", Assert.Single(boxes));
            // A missing input file returns -1 without adding a box.
            Assert.Equal(-1, Call(boxes, "istenCikisKaydet", Tescil, Path.Combine(Path.GetTempPath(), "sgk-yok.xml")));
            Assert.Single(boxes);
            // a date that does not parse stops the notice at its second person with -1, the first one's row kept
            foreach (string job in new[] { "iseGiris", "istenCikis" })
            {
                // Replacing month 06 with 13 makes only the second person's dates unparsable. Each
                // iteration adds one box, giving three in total.
                string dated = job == "iseGiris" ? Giris : Cikis, bad = Notice("sgk-tarih-" + job, "", Person("40567891246", "Ali", dated), Person("10234567828", "Ayse", dated.Replace("2026-06", "2026-13")));
                Assert.Equal(-1, Call(boxes, job + "Kaydet", Tescil, bad));
                Assert.Single(Rows(Path.ChangeExtension(bad, ".tmp")));
            }
            Assert.Equal(3, boxes.Count);
        }
    }
}
