/*
 * Runs the e-invoice and e-archive jobs of the 004_ValvoVia library through Parts.CallShowing.
 * Each call starts with an eight-value prefix: the server number, login and password, with fixed
 * or empty fields around them, followed by the job's arguments. Ubl writes a UBL-TR invoice into
 * Dir. A test sends that file, follows it by UUID through repeated status calls, lists it to a
 * semicolon-separated file and reads it back, comparing bytes with the original. The same status
 * call returns different codes on successive calls, so the order of calls inside each test carries
 * meaning. Message boxes collect in a list that stays empty on silent success. One test reaches
 * into the library's static instance by reflection to change its session.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using Xunit;

namespace Tests
{
    /// <summary>004's EDM e-invoice and e-archive jobs (Server 5 live, 6 test, 7 interactive e-archive) against stubs/EdmEFatura.cs.</summary>
    public class EdmEFaturaTests
    {
        /// <summary>
        /// Dir is shared by all tests. It is created once in the static constructor before any
        /// invoice, list or downloaded file is written there.
        /// </summary>
        static readonly string Dir = Path.Combine(Path.GetTempPath(), "edm-efatura");

        static EdmEFaturaTests()
        {
            Directory.CreateDirectory(Dir);
        }

        /// <summary>
        /// Call always uses the default account. CallAs lets the login tests pass other credentials
        /// while keeping the same argument layout.
        /// </summary>
        static object Call(List<string> boxes, string function, string server, params string[] rest)
        {
            return CallAs(boxes, "ornekedm", "Edm.2026!", function, server, rest);
        }

        static object CallAs(List<string> boxes, string login, string password, string function, string server, params string[] rest)
        {
            // The eight prefix entries come first, with the server at index 0 and login and
            // password at 3 and 4. The job arguments follow from index 8.
            var args = new List<string> { server, "", "KURUM", login, password, "", "", "" };
            args.AddRange(rest);
            object[] values;
            return Parts.CallShowing(boxes, out values, "004_ValvoVia", "ValvoVia", function, args.ToArray());
        }

        /// <summary>Writes a UBL-TR invoice from ORNEK YAZILIM (1234567801) and returns its path.</summary>
        static string Ubl(string uuid, string id, string profile, string receiver, string extra = "")
        {
            // The file is named by the invoice ID. A read-back saves it in the same folder as the
            // sender's tax number, an underscore and the ID, so both copies can be compared byte
            // for byte.
            string file = Path.Combine(Dir, id + ".xml");
            // extra is inserted right after InvoiceTypeCode. The e-archive test uses it for its
            // AdditionalDocumentReference. The payable amount 1180.00 reappears in list lines and
            // as the "1180" given to arsivfaturasil.
            File.WriteAllText(file, "<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n" +
                "<Invoice xmlns=\"urn:oasis:names:specification:ubl:schema:xsd:Invoice-2\" xmlns:cac=\"urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-2\" xmlns:cbc=\"urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2\">" +
                "<cbc:ProfileID>" + profile + "</cbc:ProfileID><cbc:ID>" + id + "</cbc:ID><cbc:UUID>" + uuid + "</cbc:UUID><cbc:IssueDate>2026-01-15</cbc:IssueDate><cbc:InvoiceTypeCode>SATIS</cbc:InvoiceTypeCode>" + extra +
                "<cac:AccountingSupplierParty><cac:Party><cac:PartyIdentification><cbc:ID schemeID=\"VKN\">1234567801</cbc:ID></cac:PartyIdentification><cac:PartyName><cbc:Name>ORNEK YAZILIM TICARET A.S.</cbc:Name></cac:PartyName></cac:Party></cac:AccountingSupplierParty>" +
                "<cac:AccountingCustomerParty><cac:Party><cac:PartyIdentification><cbc:ID schemeID=\"VKN\">" + receiver + "</cbc:ID></cac:PartyIdentification><cac:PartyName><cbc:Name>ALICI</cbc:Name></cac:PartyName>" +
                "<cac:Contact><cbc:ElectronicMail>alici@example.com</cbc:ElectronicMail><cac:OtherCommunication><cbc:Value>05321112233</cbc:Value></cac:OtherCommunication></cac:Contact></cac:Party></cac:AccountingCustomerParty>" +
                "<cac:LegalMonetaryTotal><cbc:PayableAmount currencyID=\"TRY\">1180.00</cbc:PayableAmount></cac:LegalMonetaryTotal></Invoice>");
            return file;
        }

        static string[] Lines(string file)
        {
            return File.ReadAllLines(file, Encoding.GetEncoding("windows-1254"));
        }

        [Theory]
        [InlineData("5", "0B9F4C1E-3A2D-4E6F-9B8A-1C2D3E4F5A61", "ORN2026000000005")]
        [InlineData("6", "0B9F4C1E-3A2D-4E6F-9B8A-1C2D3E4F5A62", "ORN2026000000006")]
        public void AnEInvoiceSentOnEitherEdmServerMovesThroughItsStatusesAndIsListedAndRead(string server, string uuid, string id)
        {
            var boxes = new List<string>();
            string list = Path.Combine(Dir, "satis" + server + ".txt");
            // The first status query returns 101, the acknowledgement text call comes next, and a
            // second status query then returns 106. The status advances with each query.
            Assert.Equal(0, Call(boxes, "faturagonder", server, "DEFAULTPK", Ubl(uuid, id, "TICARIFATURA", "9876543201")));
            Assert.Equal(101, Call(boxes, "faturadurum", server, uuid));
            Assert.Equal("GÖNDERIM İŞLEMİ DEVAM EDİYOR..", Call(boxes, "faturadurumack", server, uuid));
            Assert.Equal(106, Call(boxes, "faturadurum", server, uuid));
            Assert.Equal(0, Call(boxes, "satisfaturalistedosya", server, list, "01/01/2026", "31/01/2026", "1"));
            // Fields of a sent-invoice line: UUID, ID, date, type code, profile, amount, supplier
            // name, supplier tax number, status code and text, then three more fields and a
            // trailing semicolon.
            Assert.Equal(uuid + ";" + id + ";15/01/2026;SATIS;TICARIFATURA;1180.00;ORNEK YAZILIM TICARET A.S.;1234567801;106;KABUL/RED YANITI BEKLIYOR..;ELEKTRONIK;0;EInvoice;",
                Assert.Single(Lines(list)));
            Assert.Equal(0, Call(boxes, "faturaoku", server, uuid, Dir, "0"));
            Assert.Equal(File.ReadAllBytes(Path.Combine(Dir, id + ".xml")), File.ReadAllBytes(Path.Combine(Dir, "1234567801_" + id + ".xml")));
            Assert.Empty(boxes);
            // a removed postbox of the receiver is refused by the service (302), as is the same UUID again
            Assert.Equal(302, Call(boxes, "faturagonder", server, "urn:mail:eskipk@denemegida.com.tr", Ubl(uuid.Replace("0B9F", "1B9F"), id + "B", "TEMELFATURA", "9876543201")));
            Assert.Equal(302, Call(boxes, "faturagonder", server, "DEFAULTPK", Path.Combine(Dir, id + ".xml")));
            Assert.Contains("Alıcı posta kutusu geçersiz", boxes[0]);
            Assert.Contains("Bu UUID ile gönderilmiş bir fatura var", boxes[1]);
        }

        [Fact]
        public void AnExportInvoiceShowsItsCustomsRegistrationOnceDelivered()
        {
            var boxes = new List<string>();
            const string uuid = "C4E2B8A1-6F3D-4A97-B5E0-2D8C1F7A9B10";
            // An IHRACAT invoice goes from 101 to 103, after which faturagtbdurumack returns a
            // text carrying the reference and registration numbers.
            Assert.Equal(0, Call(boxes, "faturagonder", "6", "DEFAULTPK", Ubl(uuid, "ORN2026000000090", "IHRACAT", "1460415308")));
            Assert.Equal(101, Call(boxes, "faturadurum", "6", uuid));
            Assert.Equal(103, Call(boxes, "faturadurum", "6", uuid));
            Assert.Equal("GCB kapandi REFNO:26341300EX000123 TESCILNO:26341300EX000123-1 TARIH:28/01/2026", Call(boxes, "faturagtbdurumack", "6", uuid));
            Assert.Empty(boxes);
        }

        [Fact]
        public void IncomingInvoicesAreListedAnsweredMarkedAndRead()
        {
            var boxes = new List<string>();
            const string trade1 = "5A0C2B7E-1D44-4C9B-9E61-0F3A7C1B2D01", trade2 = "7D3E9F10-2B6A-4E58-A1C4-8B2F6E4D3C02", basic = "1F8B6C2D-9A7E-4B31-8D05-6C4E2A9F1E03";
            string list = Path.Combine(Dir, "gelen.txt"), alis = Path.Combine(Dir, "alis.txt");
            Assert.Equal(0, Call(boxes, "faturalistedosya", "5", list, "01/01/2026", "28/02/2026", "0"));
            // The incoming list holds three invoices in this order. Its lines stop after the
            // status text, with none of the extra fields a sent-invoice line carries.
            Assert.Equal(new[] { trade1, trade2, basic }, Lines(list).Select(l => l.Split(';')[0]));
            Assert.Equal(trade1 + ";DNG2026000000014;12/01/2026;SATIS;TICARIFATURA;5900.00;DENEME GIDA SANAYI LTD. STI.;9876543201;108;KABUL/RED YANITI BEKLIYOR..;", Lines(list)[0]);
            // A range with no invoices still returns 0 and writes an empty file.
            Assert.Equal(0, Call(boxes, "faturalistedosya", "5", list, "01/01/2020", "28/02/2020", "0"));
            Assert.Empty(Lines(list));
            Assert.Equal(0, Call(boxes, "faturakabul", "5", trade1));
            Assert.Equal(0, Call(boxes, "faturared", "5", trade2, "Fiyat farki"));
            Assert.Equal("12/01/2026/14/32/05", Call(boxes, "faturadurumtarih", "5", trade1));
            Assert.Equal(0, Call(boxes, "faturaisaretle", "5", basic, "1"));
            // Only the two answered invoices appear in the purchase list, and columns 8 and 9
            // carry each answer's status code and text.
            Assert.Equal(0, Call(boxes, "alisfaturalistedosya", "5", alis, "01/01/2026", "28/02/2026", "0"));
            Assert.Equal(new[] { "206;KABUL İŞLEMİ BAŞARILI", "207;RED İŞLEMİ BAŞARILI" }, Lines(alis).Select(l => string.Join(";", l.Split(';').Skip(8).Take(2))));
            // With "1" as the last argument, the incoming invoice is saved under the sender's tax
            // number and ID.
            Assert.Equal(0, Call(boxes, "faturaoku", "5", trade1, Dir, "1"));
            Assert.Contains(trade1, File.ReadAllText(Path.Combine(Dir, "9876543201_DNG2026000000014.xml")));
            Assert.Empty(boxes);
            // an invoice already answered takes no second answer; an unknown UUID is "not found" without a message
            Assert.Equal(910, Call(boxes, "faturakabul", "5", trade1));
            Assert.Contains("KABUL yanıtı verilemez", Assert.Single(boxes));
            Assert.Equal(910, Call(boxes, "faturadurum", "5", "00000000-0000-0000-0000-000000000000"));
            Assert.Single(boxes);
        }

        [Theory]
        [InlineData("6")]
        [InlineData("7")]
        public void RegisteredTaxpayersAreLookedUpAndListed(string server)
        {
            var boxes = new List<string>();
            // The date argument is checked against the registration date: a later date returns 0,
            // an earlier one returns 1, and an unknown number with no date also returns 1.
            Assert.Equal(0, Call(boxes, "efaturacarikontrol", server, "9876543201", "01/01/2026"));
            Assert.Equal(1, Call(boxes, "efaturacarikontrol", server, "9876543201", "01/01/2019"));
            Assert.Equal(1, Call(boxes, "efaturacarikontrol", server, "11111111110", ""));
            Assert.Equal("urn:mail:defaultpk@denemegida.com.tr;urn:mail:satinalmapk@denemegida.com.tr", Call(boxes, "efaturacaribilgi", server, "9876543201"));
            Assert.Equal("15/07/2020", Call(boxes, "efaturacaritarih", server, "9876543201"));
            Assert.Equal(0, Call(boxes, "efaturacariliste", server, Dir));
            byte[] zip = File.ReadAllBytes(Path.Combine(Dir, "EFatGIBUser.zip"));   // one deflated entry after its local header
            // A ZIP local header is 30 bytes, with the name length at offset 26 and the extra
            // length at 28. With a 16-byte name and no extra field, the deflated data starts at
            // byte 46, and DeflateStream reads it raw.
            var entry = new MemoryStream(zip, 30 + BitConverter.ToUInt16(zip, 26) + BitConverter.ToUInt16(zip, 28), zip.Length - 30 - BitConverter.ToUInt16(zip, 26) - BitConverter.ToUInt16(zip, 28));
            using (var reader = new StreamReader(new DeflateStream(entry, CompressionMode.Decompress)))
                Assert.Contains("<IDENTIFIER>4561237801</IDENTIFIER>", reader.ReadToEnd());
            Assert.Empty(boxes);
        }

        [Theory]
        [InlineData("5", "3C7A1E90-5B2D-4F86-A3E1-9D0C4B6F2E05")]
        [InlineData("6", "3C7A1E90-5B2D-4F86-A3E1-9D0C4B6F2E06")]
        public void AnEArchiveInvoiceIsReportedReadListedAndCancelled(string server, string uuid)
        {
            var boxes = new List<string>();
            // The ID ends with the server digit, so the two Theory cases write different invoice
            // files.
            string id = "ARS202600000000" + server, list = Path.Combine(Dir, "arsiv" + server + ".txt");
            string extra = "<cac:AdditionalDocumentReference><cbc:ID>1</cbc:ID><cbc:IssueDate>2026-01-15</cbc:IssueDate><cbc:DocumentTypeCode>SendingType</cbc:DocumentTypeCode><cbc:DocumentType>ELEKTRONIK</cbc:DocumentType></cac:AdditionalDocumentReference>";
            Assert.Equal(0, Call(boxes, "arsivfaturagonder", server, "", Ubl(uuid, id, "EARSIVFATURA", "11111111110", extra)));
            Assert.Equal(101, Call(boxes, "arsivfaturadurum", server, uuid));
            Assert.Equal("GÖNDERIM BAŞARILI..", Call(boxes, "arsivfaturadurumack", server, uuid));
            Assert.Equal(208, Call(boxes, "arsivfaturadurum", server, uuid));
            // The last argument chooses the format: "XML" saves the invoice bytes and "PDF" saves
            // a document starting with the PDF header.
            Assert.Equal(0, Call(boxes, "arsivfaturaoku", server, uuid, Dir, "", "XML"));
            Assert.Equal(File.ReadAllBytes(Path.Combine(Dir, id + ".xml")), File.ReadAllBytes(Path.Combine(Dir, "1234567801_" + id + ".xml")));
            Assert.Equal(0, Call(boxes, "arsivfaturaoku", server, uuid, Dir, "", "PDF"));
            Assert.StartsWith("%PDF", File.ReadAllText(Path.Combine(Dir, "1234567801_" + id + ".pdf")));
            Assert.Equal(0, Call(boxes, "arsivfaturalistedosya", server, list, "01/01/2026", "31/01/2026", "1"));
            Assert.StartsWith(uuid + ";" + id + ";15/01/2026;", Assert.Single(Lines(list)));
            Assert.Equal(0, Call(boxes, "arsivfaturalistedosya", server, list, "01/01/2020", "31/01/2020", "1"));
            Assert.Empty(Lines(list));
            Assert.Equal(0, Call(boxes, "arsivfaturaisaretle", server, uuid));
            Assert.Equal(0, Call(boxes, "arsivfaturaiptal", server, uuid));
            // After marking and cancelling, the cancel status is 204, its code query gives 209,
            // and the plain status no longer finds the invoice (910).
            Assert.Equal(204, Call(boxes, "arsivfaturaiptaldurum", server, uuid));
            Assert.Equal(209, Call(boxes, "arsivfaturaiptaldurumkod", server, uuid));
            Assert.Equal(910, Call(boxes, "arsivfaturadurum", server, uuid));
            Assert.Empty(boxes);
            // Deleting an already cancelled invoice returns 910 and raises the only box of this
            // test.
            Assert.Equal(910, Call(boxes, "arsivfaturasil", server, uuid, "1180"));
            Assert.Contains("Fatura zaten iptal edilmiş", Assert.Single(boxes));
        }

        [Fact]
        public void AnInteractiveEArchiveInvoiceIsSentOnTheCustomersSmsCode()
        {
            var boxes = new List<string>();
            const string uuid = "9E2D4C6A-8B1F-4D37-B9A5-3E7F1C0D2B77", id = "ISB2026000000007";
            // The interactive send returns a string of "(SMS", digits and ")" instead of a number,
            // and leaves the invoice at 106 until it is approved.
            string sent = (string)Call(boxes, "arsivifaturagonder", "7", "", Ubl(uuid, id, "EARSIVFATURA", "11111111110"));
            Assert.Matches(@"^\(SMS\d+\)$", sent);
            Assert.Equal(106, Call(boxes, "arsivfaturadurum", "7", uuid));
            string log = File.ReadAllText(Path.Combine(Parts.Root, "TestResults", "stubs.log"));
            // The approval code is read from TestResults/stubs.log, where a line names the invoice
            // ID and its code.
            string code = Regex.Match(log, "invoice " + id + " approval code (\\d+)").Groups[1].Value;
            // A wrong code returns 302 with a box. The logged code then approves it, moving the
            // status to 201.
            Assert.Equal(302, Call(boxes, "arsivifaturaonayla", "7", uuid, "KABUL", "000000"));
            Assert.Contains("SMS onay kodu hatalı", Assert.Single(boxes));
            Assert.Equal(0, Call(boxes, "arsivifaturaonayla", "7", uuid, "KABUL", code));
            Assert.Equal(201, Call(boxes, "arsivfaturadurum", "7", uuid));
            Assert.Equal(208, Call(boxes, "arsivfaturaiptaldurum", "7", uuid));
            Assert.Equal(0, Call(boxes, "arsivfaturaoku", "7", uuid, Dir, "", "PDF"));
            Assert.StartsWith("%PDF", File.ReadAllText(Path.Combine(Dir, "1234567801_" + id + ".pdf")));
            Assert.Equal(0, Call(boxes, "arsivfaturalistedosya", "7", Path.Combine(Dir, "arsiv7.txt"), "01/01/2026", "31/01/2026", "1"));
            Assert.Contains(Lines(Path.Combine(Dir, "arsiv7.txt")), l => l.StartsWith(uuid + ";" + id + ";"));
            Assert.Equal(0, Call(boxes, "arsivfaturaisaretle", "7", uuid));
            // Unlike the non-interactive case, deleting this invoice succeeds, and the cancel code
            // query then gives 204.
            Assert.Equal(0, Call(boxes, "arsivfaturasil", "7", uuid, "1180"));
            Assert.Equal(204, Call(boxes, "arsivfaturaiptaldurumkod", "7", uuid));
            Assert.Single(boxes);
        }

        [Theory]
        [InlineData("6")]
        [InlineData("7")]
        public void LoginCheckTakesTheNewCredentialsAndRefusesAWrongPassword(string server)
        {
            var boxes = new List<string>();
            // This first call runs on the default account, before the login check switches to
            // other credentials.
            Assert.Equal("15/07/2020", Call(boxes, "efaturacaritarih", server, "9876543201"));
            Assert.Equal(0, CallAs(boxes, "denemeedm", "Deneme.2026", "efaturalogincheck", server));
            Assert.Empty(boxes);
            // A wrong password returns 1 and adds a box.
            Assert.Equal(1, CallAs(boxes, "denemeedm", "yanlis", "efaturalogincheck", server));
            Assert.Contains("Kullanıcı adı veya şifre hatalı", boxes[0]);
            // a job refused for a wrong password logs in with the right one at the next call
            Assert.Equal("", CallAs(boxes, "denemeedm", "yanlis", "efaturacaritarih", server, "9876543201"));
            Assert.Equal("15/07/2020", CallAs(boxes, "denemeedm", "Deneme.2026", "efaturacaritarih", server, "9876543201"));
        }

        [Fact]
        public void AfterAFailedLogoutTheNextCallLogsInOnTheNewServer()
        {
            var boxes = new List<string>();
            string uuid = "2A4C6E80-1B3D-4F57-9A2C-4E6A8C0E2B09";
            // This call leaves an open Server 6 session for the reflection below to change.
            Assert.Equal(910, Call(boxes, "faturadurum", "6", "00000000-0000-0000-0000-000000000000"));
            // the open Server 6 session expires: the logout a server switch makes is refused
            Type edm = Assembly.LoadFrom(Parts.Dll("004_ValvoVia", "ValvoVia")).GetType("ClassLibrary1.ZenmeLinEDM");
            object header = edm.GetField("_requestHeader", BindingFlags.NonPublic | BindingFlags.Instance)
                .GetValue(edm.GetField("instance", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null));
            header.GetType().GetProperty("SESSION_ID").SetValue(header, "expired");
            // The send on Server 5 still returns 0, raising one box from the refused logout.
            Assert.Equal(0, Call(boxes, "faturagonder", "5", "DEFAULTPK", Ubl(uuid, "ORN2026000000090", "TEMELFATURA", "4561237801")));
            Assert.Contains("Aktif Session bulunamadı", Assert.Single(boxes));
            // The invoice is found on Server 5 (101) but not on Server 6 (910), so it went to the
            // new server only.
            Assert.Equal(101, Call(boxes, "faturadurum", "5", uuid));
            Assert.Equal(910, Call(boxes, "faturadurum", "6", uuid));
        }

        [Fact]
        public void TheCreditBalanceCountsDownPerInvoiceSent()
        {
            var boxes = new List<string>();
            // The balance comes back as a string, parsed here so that one send can be checked as a
            // drop of exactly one.
            int before = int.Parse((string)Call(boxes, "faturakonturbilgi", "6", "1234567801"));
            Assert.Equal(0, Call(boxes, "faturagonder", "6", "DEFAULTPK", Ubl("6D1B3F5A-7C9E-4A20-8E4B-1F3A5C7E9B08", "ORN2026000000080", "TEMELFATURA", "4561237801")));
            Assert.Equal((before - 1).ToString(), Call(boxes, "faturakonturbilgi", "6", "1234567801"));
            // Server 7 reports the same lowered balance as Server 6 for this tax number.
            Assert.Equal((before - 1).ToString(), Call(boxes, "faturakonturbilgi", "7", "1234567801"));
            Assert.Empty(boxes);
        }
    }
}
