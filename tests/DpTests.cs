/*
 * The xUnit tests call the "004_ValvoVia" functions through Parts.CallShowing and check each
 * returned code or text together with the message boxes gathered in a list. Helpers write UBL
 * invoices and despatch advices into a shared temp folder, read back the files the called code
 * writes (deleting each one after reading), and pull the first entry out of a zip by hand. Most
 * tests run once per server "1", "4" and "2". Within a test, later calls depend on what earlier
 * ones stored, such as sending as Firm and then reading or answering as Buyer.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Text;
using Xunit;

namespace Tests
{
    /// <summary>004 through Digital Planet (Server 1 live, 2 test, 4 test with transport security under the
    /// "Eve Elektronik" captions) against stubs/DpIntegration.cs, DpDespatch.cs and GibRegisteredUsers.cs.</summary>
    public class DpTests
    {
        /// <summary>
        /// Each array fills the three credential slots of every call in order; the tests send as
        /// Firm and read or answer incoming documents as Buyer.
        /// </summary>
        static readonly string[] Firm = { "KURUM1", "kullanici", "sifre" }, Buyer = { "KURUM2", "muhasebe", "parola2" };
        /// <summary>
        /// Sent UBL files are named by a fresh Guid, but list and zip files reuse fixed names here,
        /// so each one is read and deleted straight after the call that writes it.
        /// </summary>
        static readonly string Dir = Path.Combine(Path.GetTempPath(), "dp-tests");
        /// <summary>
        /// Passed as both start and end date, so a list covers only documents issued today, which
        /// is the IssueDate that Ubl writes.
        /// </summary>
        static readonly string Today = DateTime.Today.ToString("dd.MM.yyyy");

        static object Call(List<string> boxes, string function, string server, string[] user, params string[] rest)
        {
            // The argument layout is server, an empty slot, the three credentials, three empty
            // slots, then the function's own arguments; e.g. Call(boxes, "faturadurum", "1", Firm,
            // uuid) passes { "1", "", "KURUM1", "kullanici", "sifre", "", "", "", uuid }.
            var args = new List<string> { server, "", user[0], user[1], user[2], "", "", "" };
            args.AddRange(rest);
            object[] values;
            // The out values are not checked; only the return value and the boxes collected in the
            // list are asserted.
            return Parts.CallShowing(boxes, out values, "004_ValvoVia", "ValvoVia", function, args.ToArray());
        }

        /// <summary>A UBL invoice or despatch advice from 1111111111 to the receiver, written to a file.</summary>
        static string Ubl(string root, string uuid, string id, string profile, string receiver)
        {
            // The root name picks the type code, the two party element names, and whether a
            // payable total of 1180.00 is added; a despatch carries no amount.
            bool invoice = root == "Invoice";
            string Party(string tag, string vkn) => "<cac:" + tag + "><cac:Party><cac:PartyIdentification><cbc:ID schemeID=\"VKN\">" + vkn +
                "</cbc:ID></cac:PartyIdentification><cac:PartyName><cbc:Name>Firma " + vkn + "</cbc:Name></cac:PartyName></cac:Party></cac:" + tag + ">";
            // The default namespace is built from the root, so "DespatchAdvice" gives the
            // DespatchAdvice-2 namespace, with cbc and cac prefixes declared for the children.
            string xml = "<?xml version=\"1.0\" encoding=\"utf-8\"?><" + root + " xmlns=\"urn:oasis:names:specification:ubl:schema:xsd:" + root +
                "-2\" xmlns:cac=\"urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-2\" xmlns:cbc=\"urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2\">" +
                "<cbc:ProfileID>" + profile + "</cbc:ProfileID><cbc:ID>" + id + "</cbc:ID><cbc:UUID>" + uuid + "</cbc:UUID><cbc:IssueDate>" +
                DateTime.Today.ToString("yyyy-MM-dd") + "</cbc:IssueDate>" + (invoice ? "<cbc:InvoiceTypeCode>SATIS</cbc:InvoiceTypeCode>" : "<cbc:DespatchAdviceTypeCode>SEVK</cbc:DespatchAdviceTypeCode>") +
                Party(invoice ? "AccountingSupplierParty" : "DespatchSupplierParty", "1111111111") + Party(invoice ? "AccountingCustomerParty" : "DeliveryCustomerParty", receiver) +
                (invoice ? "<cac:LegalMonetaryTotal><cbc:PayableAmount currencyID=\"TRY\">1180.00</cbc:PayableAmount></cac:LegalMonetaryTotal>" : "") + "</" + root + ">";
            // Creating a folder that already exists is harmless, so every call may do it.
            Directory.CreateDirectory(Dir);
            string file = Path.Combine(Dir, uuid + ".xml");
            File.WriteAllText(file, xml);
            return file;
        }

        /// <summary>
        /// The prefix, the year, then a random number from 100000000 to 999999998, so a
        /// three-letter prefix gives a 16-character ID; the export test relies on its last six
        /// characters.
        /// </summary>
        static string NewId(string prefix) => prefix + DateTime.Today.Year + new Random().Next(100000000, 999999999);

        static string Read(string file)
        {
            // A missing file reads as "", which lets a test assert that a call wrote nothing or an
            // empty file.
            string text = File.Exists(file) ? File.ReadAllText(file, Encoding.GetEncoding("windows-1254")) : "";
            // Deleting the file means a later call with the same name cannot pass on stale
            // content.
            File.Delete(file);
            return text;
        }

        /// <summary>The code joins folder and name with a backslash; find the file wherever that put it.</summary>
        static string Written(string name)
        {
            // Prefers the path built by Path.Combine; where a backslash is not a separator, the
            // joined form names a file beside Dir whose name contains the backslash.
            string joined = Dir + "\\" + name, plain = Path.Combine(Dir, name);
            return Read(File.Exists(plain) ? plain : joined);
        }

        /// <summary>The text of the first entry of a zip (its local header, then deflate data).</summary>
        static string Unzip(string name)
        {
            string plain = Path.Combine(Dir, name);
            byte[] b = File.ReadAllBytes(File.Exists(plain) ? plain : Dir + "\\" + name);
            // A zip local header is 30 fixed bytes followed by the file name (length at offset 26)
            // and the extra field (length at offset 28); e.g. a 15-byte name with no extra field
            // puts the compressed data at byte 45.
            int start = 30 + BitConverter.ToUInt16(b, 26) + BitConverter.ToUInt16(b, 28);
            // This assumes the first entry is deflate-compressed, and it decodes with
            // StreamReader's default UTF-8.
            using (var z = new DeflateStream(new MemoryStream(b, start, b.Length - start), CompressionMode.Decompress))
                return new StreamReader(z).ReadToEnd();
        }

        [Theory]
        [InlineData("1")]
        [InlineData("4")]
        [InlineData("2")]
        public void LoginChecksGiveATicketOnlyForTheRightPassword(string server)
        {
            var boxes = new List<string>();
            string[] wrong = { "KURUM1", "kullanici", "yanlis" };
            // A right password returns 0 with no box; a wrong one returns 1 and adds one box
            // carrying the service's credential message.
            Assert.Equal(0, Call(boxes, "efaturalogincheck", server, Firm));
            Assert.Equal(0, Call(boxes, "eirsaliyelogincheck", server, Firm));
            Assert.Empty(boxes);
            Assert.Equal(1, Call(boxes, "efaturalogincheck", server, wrong));
            Assert.Equal(1, Call(boxes, "eirsaliyelogincheck", server, wrong));
            Assert.Equal(2, boxes.Count);
            Assert.All(boxes, b => Assert.Contains("Kullanıcı bağlantı bilgileri hatalı", b));
        }

        [Theory]
        [InlineData("1")]
        [InlineData("4")]
        [InlineData("2")]
        public void AnInvoiceSentToAnotherUserIsListedReadMarkedRejectedAndTracked(string server)
        {
            var boxes = new List<string>();
            string uuid = Guid.NewGuid().ToString(), id = NewId("KRM"), list = Path.Combine(Dir, "list.txt");
            // "DEFAULTPK" goes as the receiver alias; 1000 is the status code this service path
            // returns for a delivered invoice.
            Assert.Equal(0, Call(boxes, "faturagonder", server, Firm, "DEFAULTPK", Ubl("Invoice", uuid, id, "TICARIFATURA", "2222222222")));
            Assert.Equal(1000, Call(boxes, "faturadurum", server, Firm, uuid));
            // The date comes back as day/month/year/hour/minute/second, each part separated by a
            // slash.
            Assert.Matches(@"^\d\d/\d\d/\d{4}/\d\d/\d\d/\d\d$", (string)Call(boxes, "faturadurumtarih", server, Firm, uuid));
            Assert.Equal(0, Call(boxes, "satisfaturalistedosya", server, Firm, list, Today, Today, "0"));
            Assert.Contains(uuid + ";" + id + ";", Read(list));

            Assert.Equal(0, Call(boxes, "alisfaturalistedosya", server, Buyer, list, Today, Today, "0"));
            // The buyer's row lists UUID, ID, date, type, profile, amount, sender name, sender
            // number and status, in that order.
            Assert.Contains(uuid + ";" + id + ";" + DateTime.Today.ToString("dd/MM/yyyy") + ";SATIS;TICARIFATURA;1180.00;Firma 1111111111;1111111111;1000;", Read(list));
            Assert.Equal(0, Call(boxes, "faturalistedosya", server, Buyer, list, "", "", "0"));
            Assert.Contains(uuid, Read(list));
            Assert.Equal(0, Call(boxes, "faturaoku", server, Buyer, uuid, Dir, "IN"));
            Assert.Contains("<cbc:UUID>" + uuid + "</cbc:UUID>", Written("1111111111_" + id + ".xml"));
            // Once marked, the invoice drops out of the list requested with "0".
            Assert.Equal(0, Call(boxes, "faturaisaretle", server, Buyer, uuid, "IN"));
            Assert.Equal(0, Call(boxes, "faturalistedosya", server, Buyer, list, "", "", "0"));
            Assert.DoesNotContain(uuid, Read(list));
            // After the rejection a later acceptance returns 1, because an answered invoice cannot
            // be answered again.
            Assert.Equal(0, Call(boxes, "faturared", server, Buyer, uuid, "Birim fiyat hatalı"));
            Assert.Equal(1, Call(boxes, "faturakabul", server, Buyer, uuid));
            Assert.Empty(boxes);
            // 9988: only the text after "Red Açıklama :" comes back
            Assert.Equal("Birim fiyat hatalı", Call(boxes, "faturadurumack", server, Firm, uuid));
            // An invoice that is not an export has no customs status, so the text is empty.
            Assert.Equal("", Call(boxes, "faturagtbdurumack", server, Firm, uuid));
            Assert.Empty(boxes);
        }

        [Theory]
        [InlineData("1")]
        [InlineData("4")]
        [InlineData("2")]
        public void AnExportInvoiceGivesItsCustomsNumbersAndOnlyACommercialInvoiceIsAccepted(string server)
        {
            var boxes = new List<string>();
            string uuid = Guid.NewGuid().ToString(), id = NewId("IHR");
            Assert.Equal(0, Call(boxes, "faturagonder", server, Firm, "", Ubl("Invoice", uuid, id, "IHRACAT", "3333333333")));
            // The expected reference is derived from the ID: REFNO is "GTB" plus the ID, and
            // TESCILNO is the two-digit year plus the ID's last six characters, so an ID ending in
            // 456789 gives the year's two digits followed by 456789.
            Assert.Equal("Gümrük beyannamesi tescil edildi REFNO:GTB" + id + " TESCILNO:" + DateTime.Today.ToString("yy") + id.Substring(id.Length - 6) +
                " TARIH:" + DateTime.Today.ToString("dd/MM/yyyy"), Call(boxes, "faturagtbdurumack", server, Firm, uuid));
            // a commercial invoice is accepted once by its receiver; the data file's basic invoice cannot be answered
            uuid = Guid.NewGuid().ToString();
            Assert.Equal(0, Call(boxes, "faturagonder", server, Firm, "", Ubl("Invoice", uuid, NewId("KRM"), "TICARIFATURA", "2222222222")));
            // The first acceptance returns 0 and the repeat returns 1; the status text then reads
            // "Kabul edildi".
            Assert.Equal(0, Call(boxes, "faturakabul", server, Buyer, uuid));
            Assert.Equal(1, Call(boxes, "faturakabul", server, Buyer, uuid));
            Assert.Equal("Kabul edildi", Call(boxes, "faturadurumack", server, Firm, uuid));
            Assert.Equal(1, Call(boxes, "faturakabul", server, Firm, "5f0c7a3e-1b2d-4c5e-8f90-a1b2c3d4e501"));
            Assert.Empty(boxes);
        }

        [Fact]
        public void TheServicesRefusalsComeBackAsTheirCodesWithABox()
        {
            var boxes = new List<string>();
            // Boxes accumulate in call order, so indexes 0, 1 and 2 belong to the three refused
            // calls; an unknown UUID returns 2.
            Assert.Equal(2, Call(boxes, "faturadurum", "1", Firm, Guid.NewGuid().ToString()));
            Assert.Contains("Belge bulunamadı", boxes[0]);
            // A send the service refuses returns 10, and the box shows the service's own error
            // code and text.
            Assert.Equal(10, Call(boxes, "faturagonder", "1", Firm, "", Ubl("Invoice", Guid.NewGuid().ToString(), NewId("KRM"), "TICARIFATURA", "4444444444")));
            Assert.Contains("Hata Kodu: 11", boxes[1]);
            Assert.Contains("e-Fatura kayıtlı kullanıcısı değil", boxes[1]);
            Assert.Equal(10, Call(boxes, "irsaliyegonder", "1", Firm, "", Ubl("DespatchAdvice", Guid.NewGuid().ToString(), NewId("IRS"), "TEMELIRSALIYE", "3333333333")));
            Assert.Contains("e-İrsaliye kayıtlı kullanıcısı değil", boxes[2]);
            Assert.Equal(3, boxes.Count);
        }

        [Theory]
        [InlineData("1")]
        [InlineData("4")]
        [InlineData("2")]
        public void AnEArchiveInvoiceIsKeptReadCancelledWithinItsAmountAndDeleted(string server)
        {
            var boxes = new List<string>();
            string uuid = Guid.NewGuid().ToString(), id = NewId("ARS"), list = Path.Combine(Dir, "arc.txt");
            Assert.Equal(0, Call(boxes, "arsivfaturagonder", server, Firm, "", Ubl("Invoice", uuid, id, "EARSIVFATURA", "4444444444")));
            Assert.Equal(1000, Call(boxes, "arsivfaturadurum", server, Firm, uuid));
            Assert.Equal("e-Arşiv fatura oluşturuldu", Call(boxes, "arsivfaturadurumack", server, Firm, uuid));
            Assert.Equal(0, Call(boxes, "arsivfaturalistedosya", server, Firm, list, Today, Today, "0"));
            Assert.Contains(uuid + ";" + id + ";", Read(list));
            // Filling the list file in advance proves that the later call replaces it: an empty
            // read means the call wrote no rows for a 2020 date range.
            File.WriteAllText(list, uuid);
            Assert.Equal(0, Call(boxes, "arsivfaturalistedosya", server, Firm, list, "01/01/2020", "01/01/2020", "0"));
            Assert.Equal("", Read(list));
            // The empty type argument asks for the PDF view, which is saved under an upper-case
            // .PDF extension.
            Assert.Equal(0, Call(boxes, "arsivfaturaoku", server, Firm, uuid, Dir, "", ""));
            string pdf = Written("1111111111_" + id + ".PDF");
            Assert.StartsWith("%PDF", pdf);
            Assert.Contains("(Odenecek Tutar: 1180.00)", pdf);
            // The status is 1 before a cancellation and 0 after it.
            Assert.Equal(1, Call(boxes, "arsivfaturaiptaldurum", server, Firm, uuid));
            Assert.Empty(boxes);
            // Cancelling 5000 against a 1180.00 invoice returns 8 and one box about the invoice
            // amount; cancelling exactly 1180 succeeds.
            Assert.Equal(8, Call(boxes, "arsivfaturasil", server, Firm, uuid, "5000"));
            Assert.Contains("fatura tutarı", Assert.Single(boxes));
            Assert.Equal(0, Call(boxes, "arsivfaturasil", server, Firm, uuid, "1180"));
            Assert.Equal(0, Call(boxes, "arsivfaturaiptaldurum", server, Firm, uuid));
            Assert.Equal(1200, Call(boxes, "arsivfaturaiptaldurumkod", server, Firm, uuid));
            Assert.StartsWith("İptal edildi: 1180 TL", (string)Call(boxes, "arsivfaturaiptaldurumkodack", server, Firm, uuid));
            Assert.Equal(0, Call(boxes, "arsivfaturaisaretle", server, Firm, uuid));
            // Assert.Single shows that marking and deleting added no box; afterwards a status call
            // returns 2 with a not-found box at index 1.
            Assert.Equal(0, Call(boxes, "arsivfaturaiptal", server, Firm, uuid));
            Assert.Single(boxes);
            Assert.Equal(2, Call(boxes, "arsivfaturadurum", server, Firm, uuid));
            Assert.Contains("Belge bulunamadı", boxes[1]);
        }

        [Theory]
        [InlineData("1")]
        [InlineData("4")]
        [InlineData("2")]
        public void CustomerChecksReadTheRegisteredUsers(string server)
        {
            var boxes = new List<string>();
            // 2222222222 is registered from 15/03/2020, so the check passes for 01.01.2021 and
            // fails for 01.01.2019.
            Assert.Equal(0, Call(boxes, "efaturacarikontrol", server, Firm, "2222222222", "01.01.2021"));
            Assert.Equal(1, Call(boxes, "efaturacarikontrol", server, Firm, "2222222222", "01.01.2019"));
            Assert.Equal(1, Call(boxes, "efaturacarikontrol", server, Firm, "4444444444", ""));
            Assert.Equal("urn:mail:defaultpk@alici.com.tr;urn:mail:satinalma@alici.com.tr", Call(boxes, "efaturacaribilgi", server, Firm, "2222222222"));
            Assert.Equal("15/03/2020", Call(boxes, "efaturacaritarih", server, Firm, "2222222222"));
            Assert.Equal(0, Call(boxes, "mmefaturacarikontrol", server, Firm, "3333333333", ""));
            Assert.Equal("urn:mail:defaultpk@tekstil.com.tr", Call(boxes, "mmefaturacaribilgi", server, Firm, "3333333333"));
            Assert.Equal(0, Call(boxes, "eirsaliyecarikontrol", server, Firm, "2222222222", ""));
            Assert.Equal(1, Call(boxes, "eirsaliyecarikontrol", server, Firm, "3333333333", ""));
            Assert.Equal("urn:mail:defaultpk@alici.com.tr", Call(boxes, "eirsaliyecaribilgi", server, Firm, "2222222222"));
            Assert.Equal("01/02/2022", Call(boxes, "eirsaliyecaritarih", server, Firm, "2222222222"));
            Directory.CreateDirectory(Dir);
            Assert.Equal(0, Call(boxes, "efaturacariliste", server, Firm, Dir));
            // 3333333333 appears in the invoice user list but not in the despatch one, matching
            // the failed despatch check above.
            Assert.Contains("3333333333;Yalnız Fatura Tekstil A.Ş.;urn:mail:defaultpk@tekstil.com.tr;2023-06-01", Unzip("EFatGIBUser.zip"));
            Assert.Equal(0, Call(boxes, "eirsaliyecariliste", server, Firm, Dir));
            Assert.DoesNotContain("3333333333", Unzip("EIRSGIBUser.zip"));
            Assert.Empty(boxes);
            // after a refused password the right one is used
            string[] wrong = { "KURUM1", "kullanici", "yanlis" };
            // With a wrong password each lookup returns "" and adds a box; the correct calls that
            // follow add none, so the count stays at 2.
            Assert.Equal("", Call(boxes, "efaturacaribilgi", server, wrong, "2222222222"));
            Assert.Equal("", Call(boxes, "eirsaliyecaribilgi", server, wrong, "2222222222"));
            Assert.Equal(2, boxes.Count);
            Assert.Equal("urn:mail:defaultpk@alici.com.tr;urn:mail:satinalma@alici.com.tr", Call(boxes, "efaturacaribilgi", server, Firm, "2222222222"));
            Assert.Equal("urn:mail:defaultpk@alici.com.tr", Call(boxes, "eirsaliyecaribilgi", server, Firm, "2222222222"));
            Assert.Equal(2, boxes.Count);
        }

        [Theory]
        [InlineData("1")]
        [InlineData("4")]
        [InlineData("2")]
        public void ADespatchIsSentAndTrackedAndAReceivedOneListedAndRead(string server)
        {
            var boxes = new List<string>();
            // The received UUID belongs to a despatch already in Firm's incoming box, and the test
            // checks it by its ID.
            string uuid = Guid.NewGuid().ToString(), id = NewId("IRS"), list = Path.Combine(Dir, "irs.txt"), received = "7a1e2b3c-4d5e-4f60-9a7b-c1d2e3f4a601";
            string sent = Ubl("DespatchAdvice", uuid, id, "TEMELIRSALIYE", "2222222222");
            Assert.Equal(0, Call(boxes, "irsaliyegonder", server, Firm, "DEFAULTPK", sent));
            Assert.Equal(1000, Call(boxes, "irsaliyedurum", server, Firm, uuid));
            Assert.Equal("İrsaliye alıcıya iletildi", Call(boxes, "irsaliyedurumack", server, Firm, uuid, Dir));
            Assert.Matches(@"^\d\d/\d\d/\d{4}/\d\d/\d\d/\d\d$", (string)Call(boxes, "irsaliyedurumtarih", server, Firm, uuid));
            Assert.Equal(0, Call(boxes, "irsaliyelistedosya", server, Firm, list, "", "", "0"));
            Assert.Contains(received + ";ALI2026000000031;", Read(list));
            Assert.Equal(0, Call(boxes, "irsaliyeoku", server, Firm, received, Dir, "IN"));
            Assert.Contains("<cbc:ID>ALI2026000000031</cbc:ID>", Written("2222222222_ALI2026000000031.xml"));
            // the receiver, a user of the same host, gets it as sent
            Assert.Equal(0, Call(boxes, "irsaliyelistedosya", server, Buyer, list, "", "", "0"));
            Assert.Contains(uuid + ";" + id + ";", Read(list));
            Assert.Equal(0, Call(boxes, "irsaliyeoku", server, Buyer, uuid, Dir, "IN"));
            // The buyer's copy is written out with the same text as the file that was sent.
            Assert.Equal(File.ReadAllText(sent), Written("1111111111_" + id + ".xml"));
            Assert.Empty(boxes);
        }

        [Fact]
        public void DespatchFunctionsWithoutADigitalPlanetCallGiveTheirFixedCodes()
        {
            var boxes = new List<string>();
            // These calls return fixed values (1, -1 or "") and show no box.
            Assert.Equal(1, Call(boxes, "irsaliyekabul", "1", Firm, "UUID-1"));
            Assert.Equal(1, Call(boxes, "irsaliyeisaretle", "1", Firm, "UUID-1", "IN"));
            Assert.Equal(1, Call(boxes, "irsaliyered", "1", Firm, "UUID-1", "red"));
            Assert.Equal(1, Call(boxes, "irsaliyekismikabul", "1", Firm, "UUID-1", "kismi.csv"));
            Assert.Equal(-1, Call(boxes, "arsivirsaliyegonder", "1", Firm, "", "irsaliye.xml"));
            Assert.Equal(-1, Call(boxes, "arsivirsaliyedurum", "1", Firm, "UUID-1"));
            Assert.Equal("", Call(boxes, "arsivirsaliyedurumack", "1", Firm, "UUID-1"));
            Assert.Equal(-1, Call(boxes, "satisirsaliyelistedosya", "1", Firm, "liste.txt", Today, Today, "0"));
            Assert.Empty(boxes);
        }

        [Theory]
        [InlineData("gibefaturakayitlikullanici", "1111111111", "2222222222", 0)]
        [InlineData("gibefaturakayitlikullanici", "1111111111", "4444444444", 1)]
        [InlineData("gibefaturakayitlikullanici", "4444444444", "2222222222", -1)]
        [InlineData("gibeirsaliyekayitlikullanici", "1111111111", "2222222222", 0)]
        [InlineData("gibeirsaliyekayitlikullanici", "1111111111", "3333333333", 1)]
        [InlineData("gibeirsaliyekayitlikullanici", "3333333333", "2222222222", -1)]
        public void GibRegisteredUserChecksFindTheSenderAndThenTheReceiver(string function, string sender, string receiver, int expected)
        {
            var boxes = new List<string>();
            object[] values;
            // Only the sender and receiver numbers are passed, with no server or credentials: -1
            // when the sender is unregistered, 1 when only the receiver is, and 0 when both are
            // registered.
            Assert.Equal(expected, Parts.CallShowing(boxes, out values, "004_ValvoVia", "ValvoVia", function, sender, receiver));
            Assert.Empty(boxes);
        }
    }
}
