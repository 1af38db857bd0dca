/*
 * Provides a WebClient whose requests carry a configurable timeout, plus a private date helper.
 * ExtendedWebClient keeps the timeout in a field, and its GetWebRequest override copies that field
 * onto every request the base client creates, so changing Timeout affects requests built
 * afterwards. UnmanagedExports holds private static helpers, one of which shifts an OLE Automation
 * date by whole days.
 */
using System;
using System.Net;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using BrileLor;
using BrileLor.Models;
using System.Threading;
using System.Security.Cryptography.X509Certificates;
using System.Net.Security;

namespace BrideVik
{
    /// <summary>
    /// Extended WebClient that allows setting of Timeout property.
    /// Looks way simpler than a full HttpWebRequest.
    /// </summary>
    public class ExtendedWebClient : WebClient
    {
        int timeout;
        public int Timeout
        {
            get
            {
                return timeout;
            }
            set
            {
                timeout = value;
            }
        }

        public ExtendedWebClient(string address)
        {
            // 300000 ms is five minutes; the other constructor takes the value from the caller
            // instead.
            timeout = 300000; // 5 dk
            WebRequest request = GetWebRequest(new Uri(address));
        }

        public ExtendedWebClient(string address, int timeout)
        {
            this.timeout = timeout;
            WebRequest request = GetWebRequest(new Uri(address));
        }

        protected override WebRequest GetWebRequest(Uri address)
        {
            var result = base.GetWebRequest(address);
            result.Timeout = timeout;
            return result;
        }
    }

    internal static class UnmanagedExports
    {
        private static double AddDays(double dateValue, int days)
        {
            // The double is an OLE Automation day count; it is converted to a DateTime, moved by
            // the given days (negative moves it back) and converted back.
            DateTime dt = DateTime.FromOADate(dateValue);
            dt = dt.AddDays(days);
            return dt.ToOADate();
        }

        private static int test()
        {
            return 0;
        }
    }
}
