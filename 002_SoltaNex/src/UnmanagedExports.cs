/*
 * Holds two private static helpers: AddDays shifts an OLE Automation date by whole days through
 * DateTime; test returns zero.
 */
using System;



namespace SoltaNex
{
    internal static class UnmanagedExports
    {
        private static Double AddDays(Double dateValue, int days)
        {
            DateTime date = DateTime.FromOADate(dateValue);
            date = date.AddDays(days);
            return date.ToOADate();
        }


        private static int test()
        {
            return 0;
        }


}
}
