/*
 * Calls the SoltaNex part's online statement functions and checks the account and movement files
 * they write, the results they return and the message boxes they show. Each test builds its
 * arguments with Local, which first deletes both output files. Absent files therefore mean that
 * this call wrote nothing. The files are read in code page 1254 and split on tabs to count and
 * check their fields.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Xunit;

namespace Tests
{
    public class SoltaNexTests
    {
        static readonly string Hes = Path.Combine(Path.GetTempPath(), "ekstre-hes.txt");
        static readonly string Har = Path.Combine(Path.GetTempPath(), "ekstre-har.txt");

        /// <summary>The 19 arguments of onlineekstrelocal (the bank's 11, dates, account filter, the two files).</summary>
        static string[] Local(string bankaNo, string hesapNo)
        {
            // Deleting first lets later File.Exists checks speak only about the current call.
            File.Delete(Hes);
            File.Delete(Har);
            // This gives 11 bank fields, two dates covering the current year, the account filter,
            // three empty fields and the two file paths, 19 in all.
            return new[] { bankaNo, "FIRMA1", "kullanici", "sifre", "", "", "", "", "", "", "",
                "01/01/" + DateTime.Now.Year, "31/12/" + DateTime.Now.Year, hesapNo, "", "", "", Hes, Har };
        }

        static string[] Lines(string file)
        {
            return File.ReadAllLines(file, Encoding.GetEncoding("windows-1254"));
        }

        [Fact]
        public void OnlineEkstreLocalWithTheTestBankWritesTheAccountAndMovementFiles()
        {
            var boxes = new List<string>();
            object[] values;
            Assert.Equal(0, Parts.CallShowing(boxes, out values, "002_SoltaNex", "SoltaNex", "onlineekstrelocal", Local("9999", "")));
            Assert.Empty(boxes);
            string[] accounts = Lines(Hes), movements = Lines(Har);
            Assert.NotEmpty(accounts);
            // The number of split parts minus one is the tab count: 15 per account line and 48 per
            // movement line.
            Assert.All(accounts, l => Assert.Equal(15, l.Split('\t').Length - 1));
            Assert.Equal("1", accounts[0].Split('\t')[0]);
            Assert.NotEmpty(movements);
            Assert.All(movements, l => Assert.Equal(48, l.Split('\t').Length - 1));
            // Every movement from bank 9999 carries TEST as its second field.
            Assert.All(movements, l => Assert.Equal("TEST", l.Split('\t')[1]));
        }

        [Fact]
        public void OnlineEkstreLocalWithAnUnknownBankGivesTheCodesResultAndWritesNothing()
        {
            var boxes = new List<string>();
            object[] values;
            // Bank 4242 gives result 1 and one box, and neither file is created.
            object result = Parts.CallShowing(boxes, out values, "002_SoltaNex", "SoltaNex", "onlineekstrelocal", Local("4242", ""));
            Assert.Equal(1, result);
            Assert.Single(boxes);
            Assert.False(File.Exists(Hes) || File.Exists(Har));
        }

        [Fact]
        public void OnlineEkstreServerEndsAtTheRelaysLicenceRefusalAndWritesNothing()
        {
            var boxes = new List<string>();
            object[] values;
            // The server variant takes four leading fields before the same 19 local arguments, 23
            // in all.
            var args = new List<string> { "urun", "set", "lisans", "anahtar" };
            args.AddRange(Local("9999", ""));
            // The relay refuses the licence, so the call returns 999 with a single [LICENCE] box
            // and writes no files.
            Assert.Equal(999, Parts.CallShowing(boxes, out values, "002_SoltaNex", "SoltaNex", "onlineekstreserver", args.ToArray()));
            Assert.Contains("[LICENCE]", Assert.Single(boxes));
            Assert.False(File.Exists(Hes) || File.Exists(Har));
        }

        [Fact]
        public void OnlineSystemIsRefusedByTheRelayAndGivesAnEmptyAnswer()
        {
            var boxes = new List<string>();
            object[] values;
            // A refused system request returns an empty string, and its one box carries the 403
            // status.
            Assert.Equal("", Parts.CallShowing(boxes, out values, "002_SoltaNex", "SoltaNex", "onlinesystem", "SYSTEM-1"));
            Assert.Contains("403", Assert.Single(boxes));
        }
    }
}
