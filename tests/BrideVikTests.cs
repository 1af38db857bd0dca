/*
 * Calls two 005_BrideVik functions whose requests end at a relay that refuses with 403 and checks
 * that each stops there with 999. Muhasebeci holds the same six values, placed after each call's
 * leading arguments.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;
using Xunit;

namespace Tests
{
    public class BrideVikTests
    {
        static readonly string[] Muhasebeci = { "muh-key", "Muhasebe Ltd", "1111111111", "Musteri AS", "mus-key", "script" };

        [Fact]
        public void EBeyanDurumThroughTheRelayEndsAtItsLicenceRefusal()
        {
            var boxes = new List<string>();
            object[] values;
            var args = new List<string> { "https://gib.ebelge-api.example/api/EBeyanService" };
            args.AddRange(Muhasebeci);
            args.AddRange(new[] { "2222222222", "Mukellef AS", "KDV1", "B-1" });
            object result = Parts.CallShowing(boxes, out values, "005_BrideVik", "BrideVik", "ebeyanbeyandurum", args.ToArray());
            Assert.Equal(999, result);
            // The twelfth argument, read back after the call, must carry the 403.
            Assert.Contains("403", values[11].ToString());
            Assert.Single(boxes);
        }

        [Fact]
        public void EBelgeInvoiceListThroughTheRelayEndsAtItsRefusalAndWritesNothing()
        {
            string csv = Path.Combine(Path.GetTempPath(), "ebelge-list.csv");
            // Deleted first, so its absence afterwards shows this call wrote nothing.
            File.Delete(csv);
            var boxes = new List<string>();
            object[] values;
            var args = new List<string> { "EFatAlici", csv };
            args.AddRange(Muhasebeci);
            args.AddRange(new[] { "2222222222", "kullanici", "parola", "1111111111", "01/01/2026", "31/01/2026" });
            object result = Parts.CallShowing(boxes, out values, "005_BrideVik", "BrideVik", "ebelgeinvoicelist", args.ToArray());
            Assert.Equal(999, result);
            Assert.False(File.Exists(csv));
            Assert.Contains("403", boxes[0]);
        }
    }
}
