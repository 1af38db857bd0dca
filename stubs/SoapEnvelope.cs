// The SOAP 1.1 envelope the stand-ins read and write: plain text/xml, or MTOM (multipart/related with one xop root
// part), the only form Mono's WCF client reads for an MTOM binding.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Xml.Linq;
using Microsoft.AspNetCore.Http;

namespace Stubs
{
    public static class SoapEnvelope
    {
        public static readonly XNamespace Env = "http://schemas.xmlsoap.org/soap/envelope/";

        /// <summary>The body's first element (the operation).</summary>
        public static async Task<XElement> Body(HttpRequest request)
        {
            var doc = await XDocument.LoadAsync(request.Body, LoadOptions.None, request.HttpContext.RequestAborted);
            return doc.Root.Element(Env + "Body").Elements().First();
        }

        /// <summary>The envelope around body, as text/xml.</summary>
        public static IResult Reply(XElement body, int status = 200) =>
            Results.Text(Text(body), "text/xml; charset=utf-8", Encoding.UTF8, status);

        /// <summary>An MTOM request's operation element and its MIME parts by Content-ID (a plain text/xml request has none).</summary>
        public static async Task<(XElement, Dictionary<string, byte[]>)> MtomBody(HttpRequest req)
        {
            var ms = new MemoryStream();
            await req.Body.CopyToAsync(ms);
            string all = Encoding.Latin1.GetString(ms.ToArray()), root = all;
            var parts = new Dictionary<string, byte[]>();
            // Mono's client writes the MIME headers (with the boundary) at the start of the body.
            Match b = Regex.Match(req.ContentType + "\n" + all.Substring(0, Math.Min(all.Length, 2000)), "boundary=\"?([^\";\r\n]+)\"?");
            if (b.Success)
            {
                root = null;
                foreach (string part in all.Split("--" + b.Groups[1].Value).Skip(1))
                {
                    int end = part.IndexOf("\r\n\r\n");
                    if (end < 0) continue;
                    string head = part.Substring(0, end), content = part.Substring(end + 4);
                    if (content.EndsWith("\r\n")) content = content[..^2];
                    string id = Regex.Match(head, "Content-ID:\\s*<?([^>\r\n]+)>?", RegexOptions.IgnoreCase).Groups[1].Value;
                    if (root == null) root = content; else parts[id] = Encoding.Latin1.GetBytes(content);
                }
            }
            XDocument x = XDocument.Parse(Encoding.UTF8.GetString(Encoding.Latin1.GetBytes(root)));
            return (x.Root.Element(Env + "Body").Elements().First(), parts);
        }

        /// <summary>The envelope around body, as the one xop root part of a multipart/related reply.</summary>
        public static IResult MtomReply(XElement body, int status = 200)
        {
            string boundary = "uuid:" + Guid.NewGuid();
            string text = "--" + boundary + "\r\nContent-Type: application/xop+xml; charset=utf-8; type=\"text/xml\"\r\n"
                + "Content-Transfer-Encoding: 8bit\r\nContent-ID: <root.message@stub>\r\n\r\n" + Text(body) + "\r\n--" + boundary + "--\r\n";
            return Results.Text(text, "multipart/related; type=\"application/xop+xml\"; boundary=\"" + boundary
                + "\"; start=\"<root.message@stub>\"; start-info=\"text/xml\"", null, status);
        }

        static string Text(XElement body) =>
            new XElement(Env + "Envelope", new XAttribute(XNamespace.Xmlns + "s", Env), new XElement(Env + "Body", body)).ToString(SaveOptions.DisableFormatting);
    }
}
