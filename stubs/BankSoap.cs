// The bank stand-ins' own helper (BankBoa, BankVakifKatilim, BankZiraat, BankAlbaraka, BankTeb): request values, and
// the small derivations from the shared data set (stubs/BankData.cs) that these banks need.
using System;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;

namespace Stubs
{
    static class BankSoap
    {
        /// <summary>Amounts the Turkish way ("40.799,75"), without depending on the machine's culture data.</summary>
        public static readonly NumberFormatInfo Tr = new NumberFormatInfo { NumberDecimalSeparator = ",", NumberGroupSeparator = "." };
        static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

        /// <summary>The text of the first element below e with this local name; "" when there is none.</summary>
        public static string Value(XElement e, string name) =>
            e.Descendants().FirstOrDefault(d => d.Name.LocalName == name)?.Value.Trim() ?? "";

        public static string Amount(decimal d) => d.ToString("0.00", Inv);
        public static string Time(DateTime d) => d.ToString("yyyy-MM-ddTHH:mm:ss", Inv);
        public static DateTime ParseTime(string s) => DateTime.Parse(s, Inv, DateTimeStyles.None);
        public static DateTime ParseDate(string s, string format) => DateTime.ParseExact(s, format, Inv);

        /// <summary>A number made of the digits of a text (account number, reference): "R261127001" gives 261127001.</summary>
        public static long Digits(string s) => long.Parse("0" + new string(s.Where(char.IsDigit).ToArray()));

        /// <summary>The bank code inside a Turkish IBAN (5 digits after "TRkk"); "" for another country's IBAN.</summary>
        public static string BankCode(string iban) => iban != null && iban.StartsWith("TR") && iban.Length >= 9 ? iban.Substring(4, 5) : "";

        /// <summary>The firm that these credentials log in to, when its number is firmNo; null otherwise.</summary>
        public static BankFirm Firm(BankFirm login, string firmNo) => login != null && login.FirmNo == firmNo.Trim() ? login : null;
    }
}
