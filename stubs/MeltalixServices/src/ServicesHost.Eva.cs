// Stands in for the maker's EVA service (the REST API EvaAPI calls under api/): a document the program sends
// (add_invoice: the client, the type, the file in base64, its name and the scanning date) is kept in
// StoreDir/eva_documents/<id>.json under the id the service answers (the same id when the program sends it
// again). The service's checkers take it from there (invoice_tocheck lists a client's documents not yet
// checked, invoice_file gives a document's file) and send their corrected copy (commit_invoice: the invoice
// XML and the document's status), kept beside it as <id>.commit.json. The downloads
// (download_correct_invoice_with_status, download_correct_invoice_again, download_invoice_immediately,
// download_invoice_data) answer a sent document: "W trakcie" until it is checked, then "Zrealizowano" with
// the corrected copy and the time from its receipt to the check. change_doc_client moves a document to
// another client.
using System;
using System.IO;
using System.Linq;
using System.Net;

namespace MeltalixServices
{
    public partial class ServicesHost
    {
        private const int EvaWTrakcie = 0;
        private const int EvaZrealizowano = 1;
        // DaneFakturyStatus.WysylanySerwer: a document on the service, not checked yet.
        private const int StatusWysylanySerwer = 102;

        private bool AnswerEva(HttpListenerContext ctx, string operation, string body)
        {
            var root = Path.Combine(StoreDir, "eva_documents");
            string Plik(string id, string kind = "") => Path.Combine(root, Path.GetFileName(id) + kind + ".json");
            var id = Field(body, "Id");
            switch (operation)
            {
                case "add_invoice":
                    var webId = Field(body, "WebId");
                    var nowe = string.IsNullOrEmpty(webId) || !File.Exists(Plik(webId));
                    id = nowe ? Guid.NewGuid().ToString("N") : webId;
                    Directory.CreateDirectory(root);
                    File.WriteAllText(Plik(id), body);
                    if (!nowe)
                        File.Delete(Plik(id, ".commit"));
                    EvaData(ctx, Json(id));
                    return true;
                case "invoice_tocheck":
                    var doSprawdzenia = (Directory.Exists(root) ? Directory.GetFiles(root, "*.json") : new string[0]).Where(f => !f.EndsWith(".commit.json"))
                        .Where(f => Field(File.ReadAllText(f), "ClientId") == id && !File.Exists(Plik(Path.GetFileNameWithoutExtension(f), ".commit")))
                        .Select(f => "{\"Id\":" + Json(Path.GetFileNameWithoutExtension(f)) + "}");
                    EvaData(ctx, "[" + string.Join(",", doSprawdzenia) + "]");
                    return true;
                case "invoice_file":
                    if (EvaDocument(ctx, Plik(id), out var sent))
                        EvaData(ctx, Json(Field(sent, "FileBase64")));
                    return true;
                case "commit_invoice":
                    if (EvaDocument(ctx, Plik(id), out _))
                    {
                        File.WriteAllText(Plik(id, ".commit"), body);
                        EvaData(ctx, Json("OK"));
                    }
                    return true;
                case "download_correct_invoice_with_status":
                case "download_correct_invoice_again":
                case "download_invoice_immediately":
                case "download_invoice_data":
                    if (EvaDocument(ctx, Plik(id), out _))
                    {
                        var commit = Plik(id, ".commit");
                        var model = !File.Exists(commit)
                            ? $"{{\"CorrectXml\":\"\",\"Status\":{StatusWysylanySerwer},\"StatusEva\":{EvaWTrakcie},\"OcrTime\":0,\"WorkingTime\":0}}"
                            : $"{{\"CorrectXml\":{Json(Field(File.ReadAllText(commit), "CorrectXml"))},\"Status\":{Field(File.ReadAllText(commit), "StatusDoc")}," +
                              $"\"StatusEva\":{EvaZrealizowano},\"OcrTime\":0,\"WorkingTime\":{(File.GetLastWriteTimeUtc(commit) - File.GetLastWriteTimeUtc(Plik(id))).Ticks}}}";
                        EvaData(ctx, model);
                    }
                    return true;
                case "change_doc_client":
                    id = Field(body, "DocumentId");
                    if (EvaDocument(ctx, Plik(id), out var doc))
                    {
                        var clientId = Field(body, "ClientId");
                        File.WriteAllText(Plik(id), System.Text.RegularExpressions.Regex.Replace(doc, "\"ClientId\"\\s*:\\s*(\"(?:[^\"\\\\]|\\\\.)*\"|null)", "\"ClientId\":" + Json(clientId)));
                        EvaData(ctx, Json("OK"));
                    }
                    return true;
            }
            return false;
        }

        /// <summary>
        /// The document the program sent; an unknown id is answered with the service's error.
        /// </summary>
        private static bool EvaDocument(HttpListenerContext ctx, string file, out string sent)
        {
            sent = File.Exists(file) ? File.ReadAllText(file) : null;
            if (sent == null)
                Answer(ctx, 200, "application/json", "{\"Data\":null,\"Errors\":[{\"Code\":404,\"Desc\":\"Brak dokumentu\"}]}");
            return sent != null;
        }

        private static void EvaData(HttpListenerContext ctx, string data)
        {
            Answer(ctx, 200, "application/json", "{\"Data\":" + data + ",\"Errors\":[]}");
        }
    }
}
