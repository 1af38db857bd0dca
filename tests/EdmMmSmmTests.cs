/*
 * Runs the host's producer-receipt and SMM jobs with the helpers and numbers from
 * `EdmEIrsaliyeTests`. `Receipt` and `Smm` write fixed UBL documents. Each lifecycle test sends,
 * checks the status code and ack text, reads the document back, lists it to a Windows-1254 file,
 * marks it and cancels it, then expects a second cancel to be refused with one message. The lookup
 * tests follow the same pattern: a refused login returning 999, then registered and unregistered
 * cases.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;
using Xunit;
using static Tests.EdmEIrsaliyeTests;

namespace Tests
{
    /// <summary>004's EDM producer receipt (BraveRex, EMmEDM.svc) and e-SMM (ZalvoVo, ESmmEDM.svc) jobs against their stand-ins.</summary>
    public class EdmMmSmmTests
    {
        /// <summary>
        /// A CreditNote of type MUSTAHSILMAKBUZ dated 2026-05-04, payable 4750.00, whose fixed
        /// 11-digit customer gets a `TCKN` tag; the list line reports its type as ALIS.
        /// </summary>
        static string Receipt(string dir, string id, string uuid, string from)
        {
            return Ubl(Path.Combine(dir, id + ".xml"), "CreditNote", "<cbc:ProfileID>EARSIVBELGE</cbc:ProfileID><cbc:CreditNoteTypeCode>MUSTAHSILMAKBUZ</cbc:CreditNoteTypeCode>",
                id, uuid, "2026-05-04", "AccountingSupplierParty", from, "AccountingCustomerParty", "22222222220",
                "<cac:LegalMonetaryTotal><cbc:PayableAmount currencyID=\"TRY\">4750.00</cbc:PayableAmount></cac:LegalMonetaryTotal>");
        }

        /// <summary>
        /// An Invoice of type SERBESTMESLEKMAKBUZU from Ornek to Deneme, dated 2026-05-06, payable
        /// 8000.00, with a SendingType reference of ELEKTRONIK. The list line reports ESMM as
        /// profile and Deneme in the name field.
        /// </summary>
        static string Smm(string dir, string id, string uuid)
        {
            return Ubl(Path.Combine(dir, id + ".xml"), "Invoice", "<cbc:ProfileID>EARSIVBELGE</cbc:ProfileID><cbc:InvoiceTypeCode>SERBESTMESLEKMAKBUZU</cbc:InvoiceTypeCode>",
                id, uuid, "2026-05-06", "AccountingSupplierParty", Ornek, "AccountingCustomerParty", Deneme,
                "<cac:AdditionalDocumentReference><cbc:ID>1</cbc:ID><cbc:IssueDate>2026-05-06</cbc:IssueDate><cbc:DocumentTypeCode>SendingType</cbc:DocumentTypeCode>"
                + "<cbc:DocumentType>ELEKTRONIK</cbc:DocumentType></cac:AdditionalDocumentReference>"
                + "<cac:LegalMonetaryTotal><cbc:PayableAmount currencyID=\"TRY\">8000.00</cbc:PayableAmount></cac:LegalMonetaryTotal>");
        }

        [Fact]
        public void AProducerReceiptIsSentReadListedMarkedAndCancelledOnce()
        {
            string dir = Folder("mm"), uuid = "5b2d7e10-3c4a-4e8f-8a1b-000000000901", list = Path.Combine(dir, "list.txt");
            string sent = Receipt(dir, "MM02026000000901", uuid, Ornek);
            var boxes = new List<string>();
            Assert.Equal(0, Call(boxes, "mmarsivfaturagonder", "6", "ornekedm", "", sent));
            Assert.Equal(201, Call(boxes, "mmarsivfaturadurum", "6", "ornekedm", uuid));
            Assert.Equal("GÖNDERIM BAŞARILI..", Call(boxes, "mmarsivfaturadurumack", "6", "ornekedm", uuid));
            // The fourth argument picks the format: "XML" returns the sent bytes unchanged, and
            // "PDF" below writes a file starting with "%PDF-".
            Assert.Equal(0, Call(boxes, "mmarsivfaturaoku", "6", "ornekedm", uuid, dir, "", "XML"));
            Assert.Equal(File.ReadAllBytes(sent), File.ReadAllBytes(Path.Combine(dir, Ornek + "_MM02026000000901.xml")));
            Assert.Equal(0, Call(boxes, "mmarsivfaturaoku", "6", "ornekedm", uuid, dir, "", "PDF"));
            Assert.StartsWith("%PDF-", File.ReadAllText(Path.Combine(dir, Ornek + "_MM02026000000901.pdf")));
            Assert.Equal(0, Call(boxes, "mmarsivfaturalistedosya", "6", "ornekedm", list, "01/05/2026", "31/05/2026", "0"));
            Assert.Equal(uuid + ";MM02026000000901;04/05/2026;ALIS;EARSIVBELGE;4750.00;Firma " + Ornek + ";" + Ornek + ";201;GÖNDERIM BAŞARILI..;ELEKTRONIK;0;EArchive;",
                Assert.Single(File.ReadAllLines(list, Encoding.GetEncoding("windows-1254"))));
            Assert.Equal(0, Call(boxes, "mmarsivfaturaisaretle", "6", "ornekedm", uuid));
            // After marking, the same listing returns -2 where it returned 0 before.
            Assert.Equal(-2, Call(boxes, "mmarsivfaturalistedosya", "6", "ornekedm", Path.Combine(dir, "unread.txt"), "01/05/2026", "31/05/2026", "0"));
            // The cancel must carry the document's amount, 4750.00.
            Assert.Equal(0, Call(boxes, "mmarsivfaturasil", "6", "ornekedm", uuid, "4750.00"));
            Assert.Equal(204, Call(boxes, "mmarsivfaturaiptaldurum", "6", "ornekedm", uuid));
            Assert.Equal(204, Call(boxes, "mmarsivfaturaiptaldurumkod", "6", "ornekedm", uuid));
            Assert.Equal("FATURA İPTAL EDİLDİ.", Call(boxes, "mmarsivfaturaiptaldurumkodack", "6", "ornekedm", uuid));
            Assert.Empty(boxes);
            // Once cancelled, a second cancel gives 910 and one "zaten iptal" message.
            Assert.Equal(910, Call(boxes, "mmarsivfaturaiptal", "6", "ornekedm", uuid));
            Assert.Contains("zaten iptal", Assert.Single(boxes));
        }

        [Fact]
        public void ProducerReceiptCustomersAreLookedUpAndACompanyWithoutCreditsCannotSend()
        {
            string dir = Folder("mm-checks");
            var boxes = new List<string>();
            Assert.Equal(999, CallRefused(boxes, "mmefaturacarikontrol", "5", "4561237801", "01/01/2026"));
            Assert.Contains("Kullanıcı adı veya şifre hatalı", Assert.Single(boxes));
            boxes.Clear();
            // The date decides the result: 0 for 01/01/2026 and 1 for 01/01/2025.
            Assert.Equal(0, Call(boxes, "mmefaturacarikontrol", "5", "ornekedm", "4561237801", "01/01/2026"));
            Assert.Equal(1, Call(boxes, "mmefaturacarikontrol", "5", "ornekedm", "4561237801", "01/01/2025"));
            Assert.Equal("urn:mail:defaultpk@yildizlojistik.com.tr", Call(boxes, "mmefaturacaribilgi", "5", "ornekedm", "4561237801"));
            Assert.Empty(boxes);
            // denemeedm's send on server "5" is refused with 302 and one "Kontör yetersiz"
            // message.
            Assert.Equal(302, Call(boxes, "mmarsivfaturagonder", "5", "denemeedm", "", Receipt(dir, "MM02026000000902", "5b2d7e10-3c4a-4e8f-8a1b-000000000902", Deneme)));
            Assert.Contains("Kontör yetersiz", Assert.Single(boxes));
        }

        [Fact]
        public void AnSmmIsSentReadListedMarkedAndCancelledOnce()
        {
            string dir = Folder("smm"), uuid = "9e4f1a20-7b3c-4d5e-b6a7-000000000951", list = Path.Combine(dir, "list.txt");
            var boxes = new List<string>();
            Assert.Equal(0, Call(boxes, "smmgonder", "5", "ornekedm", "", Smm(dir, "SMM2026000000951", uuid)));
            Assert.Equal(201, Call(boxes, "smmdurum", "5", "ornekedm", uuid));
            Assert.Equal("GÖNDERIM BAŞARILI..", Call(boxes, "smmdurumack", "5", "ornekedm", uuid));
            Assert.Equal(0, Call(boxes, "smmoku", "5", "ornekedm", uuid, dir, "", "PDF"));
            // The PDF text must contain the document ID.
            Assert.Contains("SMM2026000000951", File.ReadAllText(Path.Combine(dir, Ornek + "_SMM2026000000951.pdf")));
            Assert.Equal(0, Call(boxes, "smmlistedosya", "5", "ornekedm", list, "06/05/2026", "06/05/2026", "0"));
            Assert.Equal(uuid + ";SMM2026000000951;06/05/2026;SATIS;ESMM;8000.00;" + Deneme + ";" + Ornek + ";201;GÖNDERIM BAŞARILI..;ELEKTRONIK;0;EArchive;",
                Assert.Single(File.ReadAllLines(list, Encoding.GetEncoding("windows-1254"))));
            // A range with no documents returns 0 and leaves an empty file.
            Assert.Equal(0, Call(boxes, "smmlistedosya", "5", "ornekedm", list, "06/05/2020", "06/05/2020", "0"));
            Assert.Empty(File.ReadAllLines(list));
            Assert.Equal(0, Call(boxes, "smmisaretle", "5", "ornekedm", uuid));
            // Unlike the other cancels, `smmsil` takes only the uuid, and afterwards `smmdurum`
            // itself reports 204.
            Assert.Equal(0, Call(boxes, "smmsil", "5", "ornekedm", uuid));
            Assert.Equal(204, Call(boxes, "smmdurum", "5", "ornekedm", uuid));
            // An unknown uuid gives 910 without adding a message.
            Assert.Equal(910, Call(boxes, "smmdurum", "5", "ornekedm", "00000000-0000-0000-0000-000000000000"));
            Assert.Empty(boxes);
            Assert.Equal(910, Call(boxes, "smmsil", "5", "ornekedm", uuid));
            Assert.Contains("zaten iptal", Assert.Single(boxes));
        }

        [Fact]
        public void SmmClientsAreLookedUpInTheRegisteredUserList()
        {
            var boxes = new List<string>();
            Assert.Equal(999, CallRefused(boxes, "smmmusavirkontrol", "6", Deneme));
            Assert.Contains("Kullanıcı adı veya şifre hatalı", Assert.Single(boxes));
            boxes.Clear();
            // A registered client gives 0, and the 11-digit "11111111110" gives 1.
            Assert.Equal(0, Call(boxes, "smmmusavirkontrol", "6", "ornekedm", Deneme));
            Assert.Equal(1, Call(boxes, "smmmusavirkontrol", "6", "ornekedm", "11111111110"));
            Assert.Equal("urn:mail:defaultpk@denemegida.com.tr;urn:mail:satinalmapk@denemegida.com.tr", Call(boxes, "smmmusavirbilgi", "6", "ornekedm", Deneme));
            Assert.Empty(boxes);
        }
    }
}
