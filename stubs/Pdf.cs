// The small one-page PDF the stand-ins make where a service answers with a printed view of what it holds.
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Stubs
{
    public static class Pdf
    {
        /// <summary>A one-page PDF (Helvetica) with one text line per argument; Turkish letters folded to ASCII.</summary>
        public static byte[] Page(params string[] lines)
        {
            string Fold(string s) => new string((s ?? "").Replace('ı', 'i').Normalize(NormalizationForm.FormD)
                .Where(c => c < 128).ToArray()).Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)");
            string content = "BT /F1 11 Tf 50 790 Td 16 TL " + string.Concat(lines.Select(l => "(" + Fold(l) + ") '")) + " ET";
            string[] objects =
            {
                "<< /Type /Catalog /Pages 2 0 R >>",
                "<< /Type /Pages /Kids [3 0 R] /Count 1 >>",
                "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Resources << /Font << /F1 4 0 R >> >> /Contents 5 0 R >>",
                "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica >>",
                "<< /Length " + content.Length + " >>\nstream\n" + content + "\nendstream",
            };
            var pdf = new StringBuilder("%PDF-1.4\n");
            var offsets = new List<int>();
            for (int i = 0; i < objects.Length; i++)
            {
                offsets.Add(pdf.Length);
                pdf.Append(i + 1).Append(" 0 obj\n").Append(objects[i]).Append("\nendobj\n");
            }
            int xref = pdf.Length;
            pdf.Append("xref\n0 ").Append(objects.Length + 1).Append("\n0000000000 65535 f \n");
            foreach (int offset in offsets)
                pdf.Append(offset.ToString("D10")).Append(" 00000 n \n");
            pdf.Append("trailer\n<< /Size ").Append(objects.Length + 1).Append(" /Root 1 0 R >>\nstartxref\n").Append(xref).Append("\n%%EOF\n");
            return Encoding.ASCII.GetBytes(pdf.ToString());
        }
    }
}
