/*
 * Makes a WebClient whose requests use a configurable timeout in milliseconds, applied as each
 * request is created by the GetWebRequest override.
 */
using System;
using System.Net;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Threading;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
namespace BrideVik
{
    public class ExtendedWebClient : WebClient
    {
        /// <summary>
        /// Read on every request, so a change through Timeout applies to requests made afterwards.
        /// </summary>
        private int timeout;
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
            // Default of 300000 ms, which is five minutes.
            timeout = 300000;
            WebRequest w = GetWebRequest(new Uri(address));
            w.Timeout = timeout;
        }
        public ExtendedWebClient(string address, int timeout)
        {
            this.timeout = timeout;
            WebRequest w = GetWebRequest(new Uri(address));
        }
        protected override WebRequest GetWebRequest(Uri address)
        {
            WebRequest w = base.GetWebRequest(address);
            // Overrides the base timeout on every request this client opens.
            w.Timeout = timeout;
            return w;
        }
    }
}
