/*
 * Checks that AddDays, exported by three part DLLs, shifts an OLE date by whole days and keeps its
 * fraction, and that test returns 0.
 */
using Xunit;

namespace Tests
{
    public class ExportsTests
    {
        [Theory]
        [InlineData("002_SoltaNex", "SoltaNex")]
        [InlineData("004_ValvoVia", "ValvoVia")]
        [InlineData("006_DraleFen", "DraleFen")]
        public void AddDaysMovesTheOleDateAndKeepsTheTimeOfDay(string part, string name)
        {
            // 45000.25 minus 3 days gives 44997.25; the .25 time of day stays.
            Assert.Equal(44997.25, Parts.Call(part, name, "AddDays", "45000.25", "-3"));
            Assert.Equal(45010.5, Parts.Call(part, name, "AddDays", "45000.5", "10"));
            Assert.Equal(0, Parts.Call(part, name, "test"));
        }
    }
}
