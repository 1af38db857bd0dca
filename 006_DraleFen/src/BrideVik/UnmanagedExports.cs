/*
 * Converts an OLE Automation date value to a DateTime, moves it by a whole number of days and
 * converts it back; test always returns 0.
 */
using System;

namespace BrideVik
{
    static class UnmanagedExports
    {
        #region Methods
        static double AddDays(double dateValue, int days)
        {
            DateTime date;
            date = DateTime.FromOADate(dateValue);
            date = date.AddDays(days);
            return date.ToOADate();
        }
        static Int32 test()
        {
            return 0;
        }
        #endregion
    }
}
