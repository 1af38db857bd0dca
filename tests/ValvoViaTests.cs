/*
 * Calls ValvoVia's e-invoice functions, where the first argument picks a provider by number. The
 * tests check that out-of-range servers call nothing and that blank credentials stop each provider
 * with its own error caption.
 */
using System.Collections.Generic;
using Xunit;

namespace Tests
{
    public class ValvoViaTests
    {
        static object Call(List<string> boxes, string function, string server, params string[] rest)
        {
            // Eight leading fields: the server number first and KURUM third, with the rest blank.
            // Per-function arguments follow them.
            var args = new List<string> { server, "", "KURUM", "", "", "", "", "" };
            args.AddRange(rest);
            object[] values;
            return Parts.CallShowing(boxes, out values, "004_ValvoVia", "ValvoVia", function, args.ToArray());
        }

        [Fact]
        public void AServerOutsideEveryProviderRangeCallsNoProvider()
        {
            var boxes = new List<string>();
            // Servers 9 and 8 select no provider: faturadurum gives -1, efaturalogincheck gives 1,
            // and no box is shown.
            Assert.Equal(-1, Call(boxes, "faturadurum", "9", "UUID-1"));
            Assert.Equal(1, Call(boxes, "efaturalogincheck", "8"));
            Assert.Empty(boxes);
        }

        [Theory]
        [InlineData("1", "Digital Planet::E-Fatura Hata")]
        [InlineData("5", "EDM Bilişim::E-Fatura Hata")]
        public void BlankCredentialsStopEachProviderBeforeItsService(string server, string caption)
        {
            var boxes = new List<string>();
            // Servers 1 and 5 with empty credentials each return -1 and show one box whose caption
            // names that provider.
            Assert.Equal(-1, Call(boxes, "faturadurum", server, "UUID-1"));
            Assert.Contains(caption, Assert.Single(boxes));
        }
    }
}
