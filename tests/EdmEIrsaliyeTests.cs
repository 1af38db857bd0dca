/*
 * Runs the host's e-despatch functions end to end through one entry point, `Parts.CallShowing`.
 * Each test prepares a fresh folder and UBL despatch files, then calls functions by name as server
 * "5" or "6" and one of two users. It checks the returned code or text and the files the call
 * writes. `Call` and `CallRefused` put eight login parameters before the function's own, and `Ubl`
 * writes the documents; the producer receipt and SMM tests reuse all of these through `using
 * static`. A shared `boxes` list gathers messages: successful flows expect it empty, and refused
 * calls expect one message.
 */
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using Xunit;

namespace Tests
{
    /// <summary>004's EDM e-despatch jobs (CyraRaEIrsEDM) against the EIrsaliyeEDM.svc stand-in; Server 5 is EDM live, 6 EDM test.</summary>
    public class EdmEIrsaliyeTests
    {
        /// <summary>
        /// Ten-digit taxpayer numbers used as supplier and customer; because their length is not
        /// 11, `Ubl` tags them `VKN`.
        /// </summary>
        internal const string Ornek = "1234567801", Deneme = "9876543201";

        /// <summary>The host's call with the standard parameters of an EDM user (ornekedm or denemeedm) before the job's own.</summary>
        internal static object Call(List<string> boxes, string function, string server, string user, params string[] rest)
        {
            // Any user other than "denemeedm" gets the second password and an empty second slot.
            bool deneme = user == "denemeedm";
            // The first eight slots are server, a code set only for denemeedm, "KURUM", user,
            // password and three empty strings, so the values in `rest` always start at index 8.
            var args = new List<string> { server, deneme ? "K-7781" : "", "KURUM", user, deneme ? "Deneme.2026" : "Edm.2026!", "", "", "" };
            args.AddRange(rest);
            object[] values;
            // The out values are dropped; tests judge a call only by its return value and what it
            // adds to `boxes`.
            return Parts.CallShowing(boxes, out values, "004_ValvoVia", "ValvoVia", function, args.ToArray());
        }

        /// <summary>The host's call as ornekedm with a wrong password.</summary>
        internal static object CallRefused(List<string> boxes, string function, string server, params string[] rest)
        {
            object[] values;
            // Same eight-slot layout as `Call` but with a wrong password, so lookup functions
            // return 999 and add one login-error message.
            return Parts.CallShowing(boxes, out values, "004_ValvoVia", "ValvoVia", function, new[] { server, "", "KURUM", "ornekedm", "yanlis", "", "", "" }.Concat(rest).ToArray());
        }

        /// <summary>
        /// Deleting and recreating the folder keeps files from an earlier run from satisfying later
        /// `Single`, `Contains` or byte-equality checks.
        /// </summary>
        internal static string Folder(string name)
        {
            string dir = Path.Combine(Path.GetTempPath(), "edm-" + name);
            if (Directory.Exists(dir)) Directory.Delete(dir, true);
            Directory.CreateDirectory(dir);
            return dir;
        }

        /// <summary>Writes a UBL document: head (profile, type code) before its ID, the supplier and customer parties, then tail.</summary>
        internal static string Ubl(string file, string root, string head, string id, string uuid, string date, string supplierTag, string from, string customerTag, string to, string tail)
        {
            // The scheme is chosen by length: an 11-character number such as "11111111110" becomes
            // `TCKN`, and any other becomes `VKN`. Name and mail are built from the number, which
            // is why list lines expect "Firma " plus the number.
            string Party(string tag, string vkn) => "<cac:" + tag + "><cac:Party><cac:PartyIdentification><cbc:ID schemeID=\"" + (vkn.Length == 11 ? "TCKN" : "VKN") + "\">" + vkn
                + "</cbc:ID></cac:PartyIdentification><cac:PartyName><cbc:Name>Firma " + vkn + "</cbc:Name></cac:PartyName><cac:Contact><cbc:ElectronicMail>f" + vkn
                + "@example.com</cbc:ElectronicMail></cac:Contact></cac:Party></cac:" + tag + ">";
            // The default namespace is built from `root`, e.g. "DespatchAdvice" gives
            // `...:xsd:DespatchAdvice-2`, so one helper serves `Invoice` and `CreditNote` too.
            // Nothing is escaped, so arguments must not hold XML special characters.
            File.WriteAllText(file, "<?xml version=\"1.0\" encoding=\"utf-8\"?><" + root + " xmlns=\"urn:oasis:names:specification:ubl:schema:xsd:" + root
                + "-2\" xmlns:cac=\"urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-2\" xmlns:cbc=\"urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2\">"
                + head + "<cbc:ID>" + id + "</cbc:ID><cbc:UUID>" + uuid + "</cbc:UUID><cbc:IssueDate>" + date + "</cbc:IssueDate>" + Party(supplierTag, from) + Party(customerTag, to) + tail + "</" + root + ">");
            return file;
        }

        /// <summary>
        /// Fixed content that later assertions depend on: type SEVK, profile TEMELIRSALIYE, date
        /// 2026-04-01, goods value 640.00 and two lines with IDs 1 and 2 (10 C62, 5 KGM). The file
        /// is named id + ".xml" in `dir`.
        /// </summary>
        static string Despatch(string dir, string id, string uuid, string from, string to)
        {
            return Ubl(Path.Combine(dir, id + ".xml"), "DespatchAdvice", "<cbc:ProfileID>TEMELIRSALIYE</cbc:ProfileID><cbc:DespatchAdviceTypeCode>SEVK</cbc:DespatchAdviceTypeCode>",
                id, uuid, "2026-04-01", "DespatchSupplierParty", from, "DeliveryCustomerParty", to,
                "<cac:Shipment><cac:GoodsItem><cbc:ValueAmount currencyID=\"TRY\">640.00</cbc:ValueAmount></cac:GoodsItem></cac:Shipment>"
                + "<cac:DespatchLine><cbc:ID>1</cbc:ID><cbc:DeliveredQuantity unitCode=\"C62\">10</cbc:DeliveredQuantity></cac:DespatchLine>"
                + "<cac:DespatchLine><cbc:ID>2</cbc:ID><cbc:DeliveredQuantity unitCode=\"KGM\">5</cbc:DeliveredQuantity></cac:DespatchLine>");
        }

        /// <summary>
        /// List files are read as Windows-1254 so Turkish letters such as İ and Ş compare equal to
        /// the expected strings.
        /// </summary>
        static string[] Lines(string file) => File.ReadAllLines(file, Encoding.GetEncoding("windows-1254"));

        [Fact]
        public void ADespatchSentToARegisteredTaxpayerComesBackPartiallyAccepted()
        {
            string dir = Folder("irs-partial"), uuid = "7c1e0d52-1a3b-4f6e-9d2c-000000000601";
            string sent = Despatch(dir, "ORN2026000000601", uuid, Ornek, Deneme);
            var boxes = new List<string>();
            // The credit count is read before sending, so the send can be shown to use exactly
            // one, e.g. "50" before and "49" after.
            int credits = int.Parse((string)Call(boxes, "irsaliyekonturbilgi", "6", "ornekedm", ""));
            Assert.Equal(0, Call(boxes, "irsaliyegonder", "6", "ornekedm", "DEFAULTPK", sent));
            Assert.Equal((credits - 1).ToString(), Call(boxes, "irsaliyekonturbilgi", "6", "ornekedm", ""));
            Assert.Equal(201, Call(boxes, "irsaliyedurum", "6", "ornekedm", uuid));
            // The date comes as day/month/year/hour/minute/second, then "#" and the status code.
            Assert.Matches(@"^\d\d/\d\d/\d{4}/\d\d/\d\d/\d\d#201$", (string)Call(boxes, "irsaliyedurumtarih", "6", "ornekedm", uuid));
            // With last argument "1" the sender lists its sent despatch; the expected line holds
            // uuid, ID, date, type, profile, amount, supplier name and number, status 201 and its
            // text, ELEKTRONIK, 0 and EDespatch.
            Assert.Equal(0, Call(boxes, "satisirsaliyelistedosya", "6", "ornekedm", Path.Combine(dir, "out.txt"), "01/04/2026", "01/04/2026", "1"));
            Assert.Equal(uuid + ";ORN2026000000601;01/04/2026;SEVK;TEMELIRSALIYE;640.00;Firma " + Ornek + ";" + Ornek + ";201;GÖNDERIM BAŞARILI..;ELEKTRONIK;0;EDespatch;",
                Assert.Single(Lines(Path.Combine(dir, "out.txt"))));

            // the receiver finds it in its incoming box, reads it and answers with line quantities
            Assert.Equal(0, Call(boxes, "irsaliyelistedosya", "6", "denemeedm", Path.Combine(dir, "in.txt"), "01/04/2026", "01/04/2026", "0"));
            // Only uuid, ID and date are checked in the receiver's incoming line.
            Assert.StartsWith(uuid + ";ORN2026000000601;01/04/2026;", Assert.Single(Lines(Path.Combine(dir, "in.txt"))));
            // Reading writes the document to `dir` as supplier number + "_" + ID + ".xml", and its
            // bytes must equal the file that was sent.
            Assert.Equal(0, Call(boxes, "irsaliyeoku", "6", "denemeedm", uuid, dir, "1"));
            Assert.Equal(File.ReadAllBytes(sent), File.ReadAllBytes(Path.Combine(dir, Ornek + "_ORN2026000000601.xml")));
            // Each row starts with a despatch line ID; the last field, a unit code, is optional,
            // as row 2 shows. Row 1's 8 and "Hasarli" must appear as `ReceivedQuantity` and
            // `RejectReason` in the response checked below.
            File.WriteAllText(Path.Combine(dir, "lines.csv"), "1;8;2;Hasarli;0;0;C62\r\n2;5;0;;0;0\r\n");
            Assert.Equal(0, Call(boxes, "irsaliyekismikabul", "6", "denemeedm", uuid, Path.Combine(dir, "lines.csv")));

            // the sender sees the partial acceptance and gets the response document
            Assert.Equal(208, Call(boxes, "irsaliyedurum", "6", "ornekedm", uuid));
            // Given `dir`, the ack call also saves the response as receiver number +
            // "_YNT…_Yanit.xml", which the glob below must match exactly once.
            Assert.Equal("KISMİ KABUL EDİLDİ..", Call(boxes, "irsaliyedurumack", "6", "ornekedm", uuid, dir));
            string answer = File.ReadAllText(Assert.Single(Directory.GetFiles(dir, Deneme + "_YNT*_Yanit.xml")));
            Assert.Contains("<cbc:ReceivedQuantity unitCode=\"C62\">8</cbc:ReceivedQuantity>", answer);
            Assert.Contains("<cbc:RejectReason>Hasarli</cbc:RejectReason>", answer);
            Assert.Empty(boxes);
        }

        [Fact]
        public void IncomingDespatchesAreAcceptedRejectedAndMarkedRead()
        {
            string dir = Folder("irs-incoming"), list = Path.Combine(dir, "in.txt");
            var boxes = new List<string>();
            // The March data on server "5" already holds three incoming despatches, each at status
            // 205 in field 8, before any answer is given.
            Assert.Equal(0, Call(boxes, "irsaliyelistedosya", "5", "ornekedm", list, "01/03/2026", "31/03/2026", "0"));
            Assert.Equal(new[] { "205", "205", "205" }, Lines(list).Select(l => l.Split(';')[8]));
            Assert.Equal(0, Call(boxes, "irsaliyekabul", "5", "ornekedm", "3f0c2a8e-6b1d-4c55-9a57-1d0b7e5a1001"));
            Assert.Equal(0, Call(boxes, "irsaliyered", "5", "ornekedm", "3f0c2a8e-6b1d-4c55-9a57-1d0b7e5a1002", "Eksik teslimat"));
            // The third despatch is marked with "1" instead of being answered.
            Assert.Equal(0, Call(boxes, "irsaliyeisaretle", "5", "ornekedm", "3f0c2a8e-6b1d-4c55-9a57-1d0b7e5a1003", "1"));
            Assert.Equal(0, Call(boxes, "irsaliyelistedosya", "5", "ornekedm", list, "01/03/2026", "31/03/2026", "0"));
            // Afterwards only two lines are listed: fields 8 and 9 show 206 for the accepted
            // despatch and 207 for the rejected one, and the marked despatch is gone from this
            // listing.
            Assert.Equal(new[] { "206;KABUL İŞLEMİ BAŞARILI", "207;RED İŞLEMİ BAŞARILI" }, Lines(list).Select(l => string.Join(";", l.Split(';').Skip(8).Take(2))));
            // A range with no despatches still returns 0 and leaves an empty file.
            Assert.Equal(0, Call(boxes, "irsaliyelistedosya", "5", "ornekedm", list, "01/03/2020", "31/03/2020", "0"));
            Assert.Empty(Lines(list));
            Assert.Empty(boxes);

            // the rejection reaches its sender; an unknown despatch is 910 without a box; a second answer is refused
            Assert.Equal("Eksik teslimat", Call(boxes, "irsaliyedurumack", "5", "denemeedm", "3f0c2a8e-6b1d-4c55-9a57-1d0b7e5a1002", ""));
            string bare = "7c1e0d52-1a3b-4f6e-9d2c-000000000602";
            Assert.Equal(0, Call(boxes, "irsaliyegonder", "5", "ornekedm", "DEFAULTPK", Despatch(dir, "ORN2026000000602", bare, Ornek, Deneme)));
            // Rejecting with an empty reason makes the sender's ack the generic rejection text
            // instead.
            Assert.Equal(0, Call(boxes, "irsaliyered", "5", "denemeedm", bare, ""));
            Assert.Equal("RED EDİLDİ..", Call(boxes, "irsaliyedurumack", "5", "ornekedm", bare, ""));
            // An unknown uuid gives 910 with no message, unlike the repeated acceptance below,
            // which gives 910 and one message.
            Assert.Equal(910, Call(boxes, "irsaliyedurum", "5", "denemeedm", "00000000-0000-0000-0000-000000000000"));
            Assert.Empty(boxes);
            Assert.Equal(910, Call(boxes, "irsaliyekabul", "5", "ornekedm", "3f0c2a8e-6b1d-4c55-9a57-1d0b7e5a1001"));
            Assert.Contains("daha önce yanıtlanmış", Assert.Single(boxes));
        }

        [Fact]
        public void AnEArchiveDespatchIsReadAsPdfAndCancelledOnce()
        {
            string dir = Folder("irs-archive"), uuid = "7c1e0d52-1a3b-4f6e-9d2c-000000000701";
            var boxes = new List<string>();
            // An archive send with an empty first parameter, to a number the despatch lookup below
            // reports as 1.
            Assert.Equal(0, Call(boxes, "arsivirsaliyegonder", "5", "ornekedm", "", Despatch(dir, "ARS2026000000701", uuid, Ornek, "4561237801")));
            Assert.Equal(201, Call(boxes, "arsivirsaliyedurum", "5", "ornekedm", uuid));
            Assert.Equal("GÖNDERIM BAŞARILI..", Call(boxes, "arsivirsaliyedurumack", "5", "ornekedm", uuid));
            // The last argument "PDF" makes the read write a .pdf named supplier number + "_" +
            // ID, whose header is checked.
            Assert.Equal(0, Call(boxes, "arsivirsaliyeoku", "5", "ornekedm", uuid, dir, "", "PDF"));
            Assert.StartsWith("%PDF-", File.ReadAllText(Path.Combine(dir, Ornek + "_ARS2026000000701.pdf")));
            Assert.Equal(0, Call(boxes, "arsivirsaliyeisaretle", "5", "ornekedm", uuid));
            // Cancelling takes the uuid and the document's amount, 640.00.
            Assert.Equal(0, Call(boxes, "arsivIrsaliyesil", "5", "ornekedm", uuid, "640.00"));
            Assert.Equal(204, Call(boxes, "arsivirsaliyeiptaldurum", "5", "ornekedm", uuid));
            Assert.Equal(204, Call(boxes, "arsivirsaliyeiptaldurumkod", "5", "ornekedm", uuid));
            Assert.Equal("İRSALİYE İPTAL EDİLDİ.", Call(boxes, "arsivirsaliyeiptaldurumkodack", "5", "ornekedm", uuid));
            Assert.Empty(boxes);
            // Once cancelled, a second cancel gives 910 and adds exactly one message.
            Assert.Equal(910, Call(boxes, "arsivirsaliyeiptal", "5", "ornekedm", uuid));
            Assert.Contains("zaten iptal", Assert.Single(boxes));
        }

        [Fact]
        public void DespatchTaxpayersAreLookedUpInTheRegisteredUserList()
        {
            string dir = Folder("irs-users");
            var boxes = new List<string>();
            // The list is cleared after the refusal so the final `Empty` check covers only the
            // successful calls.
            Assert.Equal(999, CallRefused(boxes, "eirsaliyecarikontrol", "6", Deneme, "01/06/2024"));
            Assert.Contains("Kullanıcı adı veya şifre hatalı", Assert.Single(boxes));
            boxes.Clear();
            // The result depends on the date. With the registration date 15/07/2020 returned
            // below, 01/06/2024 gives 0 and 01/06/2019 gives 1; a number not in the list gives 1
            // even with an empty date.
            Assert.Equal(0, Call(boxes, "eirsaliyecarikontrol", "6", "ornekedm", Deneme, "01/06/2024"));
            Assert.Equal(1, Call(boxes, "eirsaliyecarikontrol", "6", "ornekedm", Deneme, "01/06/2019"));
            Assert.Equal(1, Call(boxes, "eirsaliyecarikontrol", "6", "ornekedm", "4561237801", ""));
            // Several postbox aliases come back joined by ';'.
            Assert.Equal("urn:mail:defaultpk@denemegida.com.tr;urn:mail:satinalmapk@denemegida.com.tr", Call(boxes, "eirsaliyecaribilgi", "6", "ornekedm", Deneme));
            Assert.Equal("15/07/2020", Call(boxes, "eirsaliyecaritarih", "6", "ornekedm", Deneme));
            // The call writes `EIrsGIBUser.zip` into `dir`; the zip must hold one file that
            // contains a registered number and not the unregistered one.
            Assert.Equal(0, Call(boxes, "eirsaliyecariliste", "6", "ornekedm", dir));
            ZipFile.ExtractToDirectory(Path.Combine(dir, "EIrsGIBUser.zip"), Path.Combine(dir, "users"));
            string users = File.ReadAllText(Assert.Single(Directory.GetFiles(Path.Combine(dir, "users"))));
            Assert.Contains("11111111110", users);
            Assert.DoesNotContain("4561237801", users);
            Assert.Empty(boxes);
        }

        [Fact]
        public void SendingToAPostboxTheReceiverLacksIsRefusedAndALineFileWithoutLinesSendsNothing()
        {
            string dir = Folder("irs-mistakes");
            var boxes = new List<string>();
            // A postbox missing from the receiver's aliases gives 302 and one message.
            Assert.Equal(302, Call(boxes, "irsaliyegonder", "6", "ornekedm", "urn:mail:yok@denemegida.com.tr", Despatch(dir, "ORN2026000000801", "7c1e0d52-1a3b-4f6e-9d2c-000000000801", Ornek, Deneme)));
            Assert.Contains("posta kutusu yok", Assert.Single(boxes));
            // A file with only a header row has no lines to send. The call returns 1, but `Single`
            // below shows it adds no message to the one left by the refused send, because `boxes`
            // was not cleared.
            File.WriteAllText(Path.Combine(dir, "lines.csv"), "SatirNo;Kabul\r\n");
            Assert.Equal(1, Call(boxes, "irsaliyekismikabul", "6", "ornekedm", "3f0c2a8e-6b1d-4c55-9a57-1d0b7e5a1001", Path.Combine(dir, "lines.csv")));
            Assert.Single(boxes);
        }

        /// <summary>
        /// For each service, denemeedm passes the login check on server "5", and the credit query
        /// on server "6" returns the remaining count as a string: "5", "0" and "3".
        /// </summary>
        [Theory]
        [InlineData("eirsaliyelogincheck", "irsaliyekonturbilgi", "5")]
        [InlineData("emustahsillogincheck", "mustahsilkonturbilgi", "0")]
        [InlineData("esmmmusavirlogincheck", "smmkonturbilgi", "3")]
        public void EachEdmServiceChecksTheLoginAndTellsTheCreditsLeft(string loginCheck, string credits, string left)
        {
            var boxes = new List<string>();
            Assert.Equal(0, Call(boxes, loginCheck, "5", "denemeedm"));
            Assert.Equal(left, Call(boxes, credits, "6", "denemeedm", ""));
            Assert.Empty(boxes);
            // The arguments are built by hand because `CallRefused` always uses ornekedm. Here the
            // wrong password returns 1 rather than the 999 the lookups give.
            var args = new List<string> { "6", "", "KURUM", "denemeedm", "yanlis", "", "", "" };
            object[] values;
            Assert.Equal(1, Parts.CallShowing(boxes, out values, "004_ValvoVia", "ValvoVia", loginCheck, args.ToArray()));
            Assert.Contains("Kullanıcı adı veya şifre hatalı", boxes[0]);
        }
    }
}
