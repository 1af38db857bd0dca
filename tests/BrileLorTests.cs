using System.Collections.Generic;
using Xunit;

namespace Tests
{
    public class BrileLorTests
    {
        [Fact]
        public void SorgulaEndsAtTheRelaysLicenceRefusal()
        {
            var boxes = new List<string>();
            object[] values;
            object result = Parts.CallShowing(boxes, out values, "007_BrileLor", "BrileLor", "Sorgula",
                "muh-key", "Muhasebe Ltd", "1111111111", "Musteri AS", "mus-key", "script", "2222222222");
            // The token call is refused, the data call without a token is refused too: a failure the service reported.
            Assert.Equal(1, result);
            Assert.Equal(1, Parts.Field(values[7], "IsSuccess"));
            Assert.Contains("403", (string)Parts.Field(values[7], "ErrorMessage"));
            Assert.Null(Parts.Field(values[7], "VKN"));
            Assert.Equal(2, boxes.Count);
            Assert.Contains("403", boxes[0]);
            Assert.StartsWith("ALRAREN.::E-Birlik Hata: Hata:", boxes[0]);
        }
    }
}
