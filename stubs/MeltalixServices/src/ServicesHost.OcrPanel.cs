// Stands in for the maker's OCR panel (the REST API under ocr/ that BrarotecRestApi calls): a client's
// recognised documents are given to it as JSON (POST ocr/api/add_invoice: Nip, Indeks, Xml, TypeDoc, DocUrl,
// DataSkanowania, RecognaizeQual, Catalog, Notes) and kept in StoreDir/ocr_panel/<nip>/<indeks>.json.
// api/invoices lists the indexes of the client's documents not yet taken (from/to compare DataSkanowania),
// api/invoice answers a document it holds, taken or not (404 when unknown), and api/commit marks one taken.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using System.Web;

namespace MeltalixServices
{
    public partial class ServicesHost
    {
        private bool AnswerOcrPanel(HttpListenerContext ctx, string service, string operation, string body)
        {
            if (service != "ocr")
                return false;

            var query = HttpUtility.ParseQueryString(ctx.Request.Url.Query);
            var root = Path.Combine(StoreDir, "ocr_panel");
            switch (operation)
            {
                case "add_invoice":
                    var nip = Field(body, "Nip");
                    var indeks = Field(body, "Indeks");
                    Directory.CreateDirectory(Path.Combine(root, nip));
                    File.WriteAllText(Path.Combine(root, nip, indeks + ".json"), body);
                    Answer(ctx, 200, "application/json", "\"" + indeks + "\"");
                    return true;
                case "invoices":
                    var dir = Path.Combine(root, query["nip"] ?? string.Empty);
                    var from = query["from"] == null ? DateTime.MinValue : DateTime.Parse(query["from"]);
                    var to = query["to"] == null ? DateTime.MaxValue : DateTime.Parse(query["to"]);
                    var list = !Directory.Exists(dir) ? new string[0] : Directory.GetFiles(dir, "*.json")
                        .Select(File.ReadAllText)
                        .Where(j => !DateTime.TryParse(Field(j, "DataSkanowania"), out var d) || (d >= from && d <= to))
                        .Select(j => "\"" + Field(j, "Indeks") + "\"").ToArray();
                    Answer(ctx, 200, "application/json", "[" + string.Join(",", list) + "]");
                    return true;
                case "invoice":
                    var file = Path.Combine(root, query["nip"] ?? string.Empty, (query["indeks"] ?? string.Empty) + ".json");
                    if (!File.Exists(file))
                        file = Path.ChangeExtension(file, ".taken");
                    if (File.Exists(file))
                        Answer(ctx, 200, "application/json", File.ReadAllText(file));
                    else
                        Answer(ctx, 404, "text/plain", "Brak dokumentu");
                    return true;
                case "commit":
                    var taken = Field(body, "Indeks");
                    foreach (var f in Directory.Exists(root) ? Directory.GetFiles(root, taken + ".json", SearchOption.AllDirectories) : new string[0])
                    {
                        File.Move(f, Path.ChangeExtension(f, ".taken"));
                    }
                    Answer(ctx, 200, "application/json", "{}");
                    return true;
            }
            return false;
        }

        private static string Field(string json, string name)
        {
            var m = Regex.Match(json, "\"" + name + "\"\\s*:\\s*(\"((?:[^\"\\\\]|\\\\.)*)\"|[^,}\\s]+)", RegexOptions.IgnoreCase);
            return !m.Success ? string.Empty : m.Groups[2].Success ? Regex.Unescape(m.Groups[2].Value) : m.Groups[1].Value;
        }
    }
}
