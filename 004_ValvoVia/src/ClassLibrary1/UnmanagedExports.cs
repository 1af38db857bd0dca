/*
 * Shifts an OLE Automation date by whole days, converting through DateTime and back.
 */
using System;

namespace ClassLibrary1
{
    internal static class UnmanagedExports
    {
        private static double AddDays(double dateValue, int days)
        {
            var current = DateTime.FromOADate(dateValue);
            // Negative days move earlier; the time of day is kept, so 45000.5 plus 1 gives
            // 45001.5.
            var shifted = current.AddDays(days);
            return shifted.ToOADate();
        }

        private static int test()
        {
            return 0;
        }
    }
}
