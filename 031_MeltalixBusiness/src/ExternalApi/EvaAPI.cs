/*
 * Client for a REST service: it posts office and client records, uploads invoice files, and
 * downloads processed invoice data and statistics. The constructor builds a RestClient with no
 * authenticator. ApiEnable and Login use that client, and Login then replaces it with one that
 * sends the returned token as a Bearer header, so only calls made after Login carry the token.
 * Most public methods pack their arguments into a model and pass it to GetRestResponse. That
 * method prefixes "api/", checks the HTTP status, unwraps the Errors/Data envelope and converts
 * Data into the requested type. CheckVersion does this unwrapping inline, and Dispose drops the
 * client reference.
 */
using Telrivan.API;
using Telrivan.API.Items;
using Meltalix.Business.ExternalApiResults;
using Meltalix.DB.Model;
using RestSharp;
using RestSharp.Authenticators.OAuth2;
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Threading.Tasks;
using Common.Enums;
using Common.Functions;

namespace Meltalix.Business.ExternalApi
{
    public class EvaAPI : IDisposable
    {
        /// <summary>
        /// Kept because Login builds a fresh client from this base URL instead of reusing the one
        /// made in the constructor.
        /// </summary>
        public string ApiUrl { get; private set; } = string.Empty;

        /// <summary>
        /// Any failure while creating the RestClient, such as a URL that cannot be parsed, is
        /// rethrown as a new exception that keeps the original as InnerException.
        /// </summary>
        public EvaAPI(string url)
        {
            ApiUrl = url;
            try
            {
                client = new RestClient(url);
            }
            catch (Exception ex)
            {
                throw new Exception("Błąd logowanie do usługi API programu EVA", ex);
            }
        }

        /// <summary>
        /// Starts without authentication, is replaced in Login by a token-carrying client and is
        /// cleared by Dispose. Every request method reads it.
        /// </summary>
        private RestClient? client;

        /// <summary>
        /// Returns true only when GET api/Test answers with a body exactly equal to "OK"
        /// (case-sensitive). Any exception, including one raised by calling Equals on a null body,
        /// yields false instead of propagating.
        /// </summary>
        public bool ApiEnable()
        {
            try
            {
                var request = new RestRequest("api/Test", Method.Get);
                var response = client.Execute(request);
                return response.Content.Equals("OK");
            }
            catch
            {
                return false;
            }
        }

        public void Login(string user_name, string password)
        {
            int biuro_id = 10;
            string token = string.Empty;
            var request = new RestRequest("api/login", Method.Post);
            // The JSON keys come from these anonymous member names, so renaming a member changes
            // what is sent. The token goes out empty and the office id fixed, next to the
            // credentials.
            request.AddJsonBody(new
            {
                login = user_name,
                pass = password,
                token = token,
                biuroid = biuro_id

            });
            var resp = client.Execute(request);
            // Any status other than 200 fails before parsing, with the enum name in the message,
            // e.g. "Unauthorized" for 401.
            if (resp.StatusCode != HttpStatusCode.OK)
            {
                throw new Exception("Błąd komunikacji z serwerem.\nKod błędu :" + resp.StatusCode.ToString());
            }

            RegistrationResponse result = Newtonsoft.Json.JsonConvert.DeserializeObject<RegistrationResponse>(resp.Content);
            // A null Errors skips the check through ?., while a non-empty list is joined one entry
            // per line and thrown. No token is taken from a reply that carries errors.
            if (result.Errors?.Count > 0)
            {
                throw new Exception(string.Join("\n", result.Errors));
            }
            // The authenticator adds "Authorization: Bearer <token>" to each request, so every
            // call after this point sends the token.
            RestClientOptions options = new RestClientOptions(ApiUrl)
            {
                Authenticator = new OAuth2AuthorizationRequestHeaderAuthenticator(result.Token, "Bearer")
            };
            client = new RestClient(options);
        }

        /// <summary>
        /// Posts a version and a name and returns the envelope's Data as text. It bypasses
        /// GetRestResponse, so a 401 gets the generic message here, and the message shows the
        /// status code rather than ErrorMessage.
        /// </summary>
        public string CheckVersion(string fk_verion, string fk_name)
        {
            var request = new RestRequest("api/Update/CheckUpdate", Method.Post);
            // Serialized by hand and added as a raw body with content type application/json. The
            // keys match the parameter names, including the fk_verion spelling.
            string json = Newtonsoft.Json.JsonConvert.SerializeObject(new
            {
                fk_verion = fk_verion,
                fk_name = fk_name
            });
            request.AddParameter("application/json", json, ParameterType.RequestBody);
            var resp = client.Execute(request);

            if (resp.StatusCode != HttpStatusCode.OK)
            {
                throw new Exception("Bład zapytania. Status błędu: " + resp.StatusCode.ToString());
            }

            ReturnItem2 result = Newtonsoft.Json.JsonConvert.DeserializeObject<ReturnItem2>(resp.Content);
            // Each Desc is appended with a trailing newline, e.g. errors "a" and "b" give the
            // message "a\nb\n".
            if (result.Errors != null)
            {
                var errs = string.Empty;
                foreach (Telrivan.API.Error err in result.Errors)
                {
                    errs = errs + err.Desc + "\n";
                }
                throw new Exception(errs);
            }

            return result.Data.ToString();
        }

        /// <summary>
        /// Posts name, NIP and serial key to insert_biuro and returns the envelope's Data string.
        /// </summary>
        public string AddBiuro(string nazwa, string nip, string serial_key)
        {
            BiuroApiModel biuroApiModel = new BiuroApiModel()
            {
                Name = nazwa,
                NIP = nip,
                SerialKey = serial_key
            };
            return GetRestResponse<string>("insert_biuro", Method.Post, biuroApiModel);
        }

        /// <summary>
        /// The contractor's ID is sent as text in IdFK, and the accounting kind as the enum's
        /// integer value.
        /// </summary>
        public string AddClient(Kontrahenci k, RodzajKsiegowosci rodzaj_ksi, string biuro_api_id)
        {
            ClientApiModel m = new ClientApiModel()
            {
                BiuroId = biuro_api_id,
                IdFK = k.ID.ToString(),
                LoginFK = k.PritenoLogin,
                Nazwa = k.Nazwa,
                Nip = k.NIP,
                RodzajKsiegowosci = ((int)rodzaj_ksi)
            };

            return GetRestResponse<string>("add_client", Method.Post, m);
        }

        /// <summary>
        /// Checks the local file, embeds its content as Base64 with its name and extension, posts
        /// it to add_invoice and returns Data as a string.
        /// </summary>
        public string AddInvoice(Kontrahenci k, int local_id, string web_id, TypRejestruView type, string file, bool only_ocr, DateTime? scaningDate)
        {
            FileInfo fileInfo = new FileInfo(file);
            // Exists is also false when the file cannot be accessed, so a missing path and an
            // inaccessible one share this message.
            if (fileInfo.Exists == false)
            {
                throw new Exception("Brak pliku pod lokalizacją " + file + ", lub plik jest niedostępny");
            }

            // A file of exactly 10485760 bytes (10 × 1024 × 1024) passes, and one byte more throws
            // before anything is read or sent.
            if (fileInfo.Length > 10485760) //10MB
            {
                throw new Exception("Plik nie może być większy niż 10 MB");
            }

            // OnlyOcr goes out as 1 for true and 0 for false, and WyslijPonownie is set to true on
            // every upload from here. A null scan date becomes an empty string rather than being
            // left out.
            InvoiceFileApiModel model = new InvoiceFileApiModel()
            {
                ClientId = k.EvaApiId,
                ClientNip = k.NIP,
                DocType = (int)type,
                FileBase64 = Common.Functions.FileFunctions.GetBase64Doc(fileInfo),
                FileExt = fileInfo.Extension,
                FileName = fileInfo.Name,
                OnlyOcr = Convert.ToInt32(only_ocr),
                LocalIndex = local_id,
                WebId = web_id,
                WyslijPonownie = true,
                ScaningDate = scaningDate.HasValue ? scaningDate.Value.ToString(App.MobConstants.DATE_FORMAT) : string.Empty
            };

            return GetRestResponse<string>("add_invoice", Method.Post, model);
        }

        /// <summary>
        /// The reply's Data is discarded, so only an error status or server-listed errors reach the
        /// caller, as exceptions.
        /// </summary>
        public void AddClientData(ClientDataModel model)
        {
            GetRestResponse<string>("data", Method.Post, model);
        }

        public void AddInvoicesData(FaktyraMainApiModel model)
        {
            GetRestResponse<string>("data_invoices", Method.Post, model);
        }

        /// <summary>
        /// A Get with a null model gets no id query, and Data is parsed as a JSON list of client
        /// models.
        /// </summary>
        public List<ClientApiModel> GetAllClients()
        {
            return GetRestResponse<List<ClientApiModel>>("all_clients", Method.Get, null);
        }

        /// <summary>
        /// The list itself is posted as a JSON array, not wrapped in a model.
        /// </summary>
        public void UpdateApiClients(List<ClientApiModel> list)
        {
            GetRestResponse<string>("client_biurouser", Method.Post,list);
        }

        public List<ClientApiModel> GetClientInvoice(string biuro_user)
        {
            BiuroSprUsersModel m = new BiuroSprUsersModel() { BiuroUserId = biuro_user };
            return GetRestResponse<List<ClientApiModel>>("invoice_clients", Method.Post, m);
        }
        /// <summary>
        /// The client id travels in ClientRemoveModel.Id, and the same wrapper carries it for
        /// invoice_tocheck and download_correct_invoices.
        /// </summary>
        public ClientDataModel GetClientData(string client_id)
        {
            ClientRemoveModel m = new ClientRemoveModel() { Id = client_id };
            return GetRestResponse<ClientDataModel>("data_get", Method.Post, m);
        }

        public List<InvoicekModel> GetInvoiceToCheck(string client_id)
        {

            ClientRemoveModel m = new ClientRemoveModel() { Id = client_id };
            return GetRestResponse<List<InvoicekModel>>("invoice_tocheck", Method.Post, m);

        }

        public string DownloadInvoiceFile(string invoice_id)
        {
            InvoicekModel m = new InvoicekModel() { Id = invoice_id };
            return GetRestResponse<string>("invoice_file", Method.Post, m);
        }

        /// <summary>
        /// The corrected XML goes with the status as the enum's integer value.
        /// </summary>
        public string CommitInvoice(string invoice_id, string xml, DaneFakturyStatus status)
        {
            InvoicekModel m = new InvoicekModel() { CorrectXml = xml, Id = invoice_id, StatusDoc = (int)status };
            return GetRestResponse<string>("commit_invoice", Method.Post, m);

        }

        /// <summary>
        /// Posts the id list directly as a JSON array and parses Data as one info entry per
        /// returned item.
        /// </summary>
        public List<InfoInvoicesByClientModel> GetInvoicesInfo(List<string> clients)
        {
            return GetRestResponse<List<InfoInvoicesByClientModel>>("invoices_info_byclient", Method.Post, clients);
        }
        /// <summary>
        /// Starts the request on a new task and returns at once. The caller gets no result, and an
        /// exception from GetRestResponse stays on the task unobserved.
        /// </summary>
        public void ReadClientInfo(List<string> clients)
        {
            Task t = new Task(new Action(() =>
            {
                GetRestResponse<string>("commit_read_invoices_info", RestSharp.Method.Post, clients);
                return;
            }));
            t.Start();
        }

        public List<CorrectXmlModel> DownloadCorrectInvoices(string client_id)
        {
            ClientRemoveModel m = new ClientRemoveModel() { Id = client_id };
            return GetRestResponse<List<CorrectXmlModel>>("download_correct_invoices", Method.Post, m);
        }

        public CorrectXmlModel DownloadCorrectInvoice(string invoice_id)
        {
            InvoicekModel m = new InvoicekModel() { Id = invoice_id };
            return GetRestResponse<CorrectXmlModel>("download_correct_invoice_with_status", Method.Post, m);
        }

        public CorrectXmlModel DownloadInvoiceImmediately(string invoice_id)
        {
            InvoicekModel m = new InvoicekModel() { Id = invoice_id };
            return GetRestResponse<CorrectXmlModel>("download_invoice_immediately", Method.Post, m);
        }

        public CorrectXmlModel DownloadCorrectInvoiceAgain(string invoice_id)
        {
            InvoicekModel m = new InvoicekModel() { Id = invoice_id };
            return GetRestResponse<CorrectXmlModel>("download_correct_invoice_again", Method.Post, m);
        }

        public CorrectXmlModel DownloadInvoiceData(string invoice_id)
        {
            InvoicekModel m = new InvoicekModel() { Id = invoice_id };
            return GetRestResponse<CorrectXmlModel>("download_invoice_data", Method.Post, m);
        }

        public void UpdateIdFkDoc(string id_web, string idfk, string xml)
        {
            UpdateDocIdFkModel m = new UpdateDocIdFkModel() { Id = id_web, IdFk = idfk, CommitInvoice = xml };
            GetRestResponse<string>("update_idfk_doc", Method.Post, m);
        }

        /// <summary>
        /// Posted with a null model, so the request carries no body.
        /// </summary>
        public List<BiuroSprUsersModel> GetBiuroUsersSpr()
        {
            return GetRestResponse<List<BiuroSprUsersModel>>("biuro_spr_users", Method.Post, null);
        }

        public string ChangeDocumentClient(string doc_id, string client_id)
        {
            ChangeDocClientModel m = new ChangeDocClientModel() { ClientId = client_id, DocumentId = doc_id };
            return GetRestResponse<string>("change_doc_client", Method.Post, m);
        }

        /// <summary>
        /// A Get with a string model becomes a query, e.g. biuro_id "7" requests
        /// "api/getClients?id=7".
        /// </summary>
        public List<string> GetClients(string biuro_id)
        {
            return GetRestResponse<List<string>>("getClients", RestSharp.Method.Get, biuro_id);
        }

        public List<StatItem> GetStatisctic(string biuro_id, DateTime start, DateTime end)
        {
            // Both dates are formatted with App.MobConstants.DATE_FORMAT, as in the two statistics
            // methods below.
            StatModel m = new StatModel() { BiuroId = biuro_id, DataStart = start.ToString(App.MobConstants.DATE_FORMAT), DataStop = end.ToString(App.MobConstants.DATE_FORMAT) };
            return GetRestResponse<List<StatItem>>("getStats", Method.Post, m, 90000);
        }

        public StatItem GetClinetStatisctic(string biuroId, string clientId, DateTime start, DateTime end)
        {
            StatClientModel m = new StatClientModel() { BiuroId = biuroId, ClientId = clientId, DataStart = start.ToString(App.MobConstants.DATE_FORMAT), DataStop = end.ToString(App.MobConstants.DATE_FORMAT) };
            return GetRestResponse<StatItem>("getClientStats", Method.Post, m, 90000);
        }

        public List<UserStatItem> GeUsertStatisctic(string user_email,DateTime start, DateTime end)
        {
            UserStatModel m = new UserStatModel() { UserEmail = user_email, DataOd = start.ToString(App.MobConstants.DATE_FORMAT), DataDo = end.ToString(App.MobConstants.DATE_FORMAT) };
            return GetRestResponse<List<UserStatItem>>("get_user_stats", Method.Post, m, 90000);
        }

        /// <summary>
        /// The document id is appended as ?id=, like GetClients.
        /// </summary>
        public List<OcrResultApiModel> GetOcrResultsFiles(string dok_id)
        {
            return GetRestResponse<List<OcrResultApiModel>>("ocr_result_files", RestSharp.Method.Get, dok_id, 90000);
        }

        public List<string> SearchInInvoices(string searchTxt, string ids)
        {
            var m = new SearchModel { SearchText = searchTxt, Ids = ids };
            return GetRestResponse<List<string>>("searchInInvoices", Method.Post, m);
        }

        /// <summary>
        /// Shared request path for most public methods. The model becomes an id query for Get or a
        /// JSON body for Post, and the reply is then checked and unwrapped in stages.
        /// </summary>
        private T GetRestResponse<T>(string url, Method method, object model, int timeout = 40000)
        {
            // Only Get touches the URL: "all_clients" with a null model stays unchanged, while
            // "ocr_result_files" with "42" becomes "ocr_result_files?id=42".
            if (method == Method.Get && model != null)
            {
                url = url + "?id=" + model.ToString();
            }
            var request = new RestRequest("api/" + url, method);
            request.Timeout = TimeSpan.FromMilliseconds(timeout);
            // Methods other than Get and Post send neither a query nor a body.
            if (model != null && method == Method.Post)
            {
                request.AddJsonBody(model);
            }


            request.Timeout = new TimeSpan(0, 20, 0);
            var resp = client.Execute(request);

            // A 401 is checked first, so it gets its own message and never reaches the general
            // status check.
            if (resp.StatusCode == HttpStatusCode.Unauthorized)
            {
                throw new Exception("Brak autoryzacji");
            }

            if (resp.StatusCode != HttpStatusCode.OK)
            {
                throw new Exception("Bład zapytania. Status błędu: " + resp.ErrorMessage);
            }

            // The body is read as an envelope, and listed errors win over Data even when Data is
            // filled.
            ReturnItem2 result = Newtonsoft.Json.JsonConvert.DeserializeObject<ReturnItem2>(resp.Content);
            if (result.Errors?.Count > 0)
            {
                var errs = string.Empty;
                foreach (Telrivan.API.Error err in result.Errors)
                {
                    errs = errs + err.Desc + "\n";
                }
                throw new Exception(errs);
            }

            T content;
            // For string, Data is cast as is. For any other T, Data's text form is parsed again as
            // JSON, e.g. a Data array of clients becomes List<ClientApiModel>.
            if (typeof(T) == typeof(string))
            {
                content = (T)(object)result.Data;
            }
            else
            {
                content = Newtonsoft.Json.JsonConvert.DeserializeObject<T>(result.Data.ToString());
            }
            return content;
        }


        /// <summary>
        /// Only clears the client reference, while ApiUrl keeps its value.
        /// </summary>
        public void Dispose()
        {
            client = null;
        }
    }
}
