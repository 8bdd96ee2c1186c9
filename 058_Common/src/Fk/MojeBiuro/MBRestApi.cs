/*
 * Wraps a REST service for companies, declaration countries, expenses, contractors, VAT codes and
 * vehicles, using RestSharp for transport and Newtonsoft.Json for bodies. Every request goes
 * through ExecuteQuery, which retries connection failures, rejects non-OK HTTP statuses and maps
 * envelope status codes to localized exceptions before handing raw JSON back for typed
 * deserialization. GetCompanies fills the two company dictionaries that GetCompanyId and
 * GetCompanyInfo read, so it must run before them. AddExpense and AddContractor each send one
 * object under key "0" and, on an ERROR status, throw the collected field errors.
 */
using Common.MojeBiuro.Class;
using Meltalix.Lang;
using Newtonsoft.Json;
using RestSharp;
using RestSharp.Authenticators;
using RestSharp.Serializers.Xml;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net;
using System.Threading;
using System.Threading.Tasks;


namespace Fk.MojeBiuro
{
    public class MBRestApi
    {

        /// <summary>
        /// Shared client; every request carries the basic authentication set up in the constructor.
        /// </summary>
        private readonly RestClient apiMb;
        /// <summary>
        /// Company cache keyed by id. It stays null until GetCompanies runs, is rebuilt by
        /// GetCompanies and is extended by GetCompanyInfo.
        /// </summary>
        Dictionary<long, Company> dictCompany;
        /// <summary>
        /// Maps company name to id; only GetCompanies fills it.
        /// </summary>
        Dictionary<string, long> dictCompanyId;
        /// <summary>
        /// Used only to serialize request bodies in the Add methods: dates go out as yyyy-MM-dd and
        /// null properties are omitted, so unset fields are not sent. Responses are read with
        /// default settings.
        /// </summary>
        private readonly JsonSerializerSettings jsonSettings;


        public MBRestApi(string url, string apiKey)
        {
            var options = new RestClientOptions(url)
            {
                Authenticator = new HttpBasicAuthenticator(apiKey, string.Empty)
            };
            apiMb = new RestClient(options);

            jsonSettings = new JsonSerializerSettings()
            {
                DateFormatString = "yyyy-MM-dd",
                NullValueHandling = NullValueHandling.Ignore
            };

        }
        public Dictionary<string, long> GetCompanies()
        {
            var companies = new Dictionary<string, long>();
            // Both caches are replaced, so entries that GetCompanyInfo added earlier are dropped.
            dictCompany = new Dictionary<long, Company>();
            dictCompanyId = new Dictionary<string, long>();

            // Asks for page 1 with a limit of 3000 companies; no further pages are requested.
            RestRequest request = new RestRequest($"/user_companies/find?outputFormat=json&inputFormat=json", Method.Post)
                .AddParameter("application/json",
                @"{""user_companies"": {""parameters"": {""page"": 1,""limit"":3000 }}}"
                +""
                , ParameterType.RequestBody);

            // ExecuteQuery runs on a pool thread while Wait blocks the caller. An exception thrown
            // inside it reaches the caller as an AggregateException, with the original as inner
            // exception; the same pattern is used by every request below.
            var response = Task.Run(() => ExecuteQuery(request));
            response.Wait();


            var result = JsonConvert.DeserializeObject<UserCompanyRequest>(response.Result).UserCompanies;
            foreach (var item in result.Values)
            {
                // Entries without UserCompany are skipped. Names become dictionary keys, so two
                // companies with the same name make Add throw ArgumentException.
                if (item.UserCompany != null)
                {
                    companies.Add(item.UserCompany.Company.Name, item.UserCompany.Company.Id);
                    dictCompany.Add(item.UserCompany.Company.Id, item.UserCompany.Company);
                    dictCompanyId.Add(item.UserCompany.Company.Name, item.UserCompany.Company.Id);
                }
            }
            return companies;
        }

        internal IEnumerable<Country> GetCountries(long companyId)
        {
            // Page 1 with a limit of 300 countries.
            RestRequest request = new RestRequest($"/declaration_countries/find?outputFormat=json&inputFormat=json&company_id={companyId}", Method.Post)
                .AddParameter("application/json",
                @"{""declaration_countries"": {""parameters"": {""page"": 1,""limit"":300 }}}"
                + ""
                , ParameterType.RequestBody);

            var response = Task.Run(() => ExecuteQuery(request));
            response.Wait();


            var result = JsonConvert.DeserializeObject<CountryRequest>(response.Result).DeclarationCountries;
            // Select is deferred: each entry's Country is projected only when the result is
            // enumerated.
            return result.Values.Select
                (x=>x.Country);
        }

        #region Expense
        internal long? AddExpense(Expense Expense, long companyId)
        {

            RestRequest request = new RestRequest($"/expenses/add/?outputFormat=json&inputFormat=json&company_id={companyId}", Method.Post);
            request.RequestFormat = DataFormat.Json;
            var rvat = new ExpenseRequest();
            // The body is a keyed map of items; the single expense goes under key "0", and the
            // response is read through the same map.
            rvat.Expenses.Add("0"
                          , new The1
                          {
                              Expense = Expense
                          }
                        );
            var jsonObj = JsonConvert.SerializeObject(rvat, jsonSettings);
            request.AddParameter("application/json", jsonObj, ParameterType.RequestBody);
            var response = Task.Run(() => ExecuteQuery(request));
            response.Wait();
            var retval = JsonConvert.DeserializeObject<ExpenseRequest>(response.Result);
            // ExecuteQuery lets ERROR through, so this check turns it into an exception carrying
            // the field-level messages.
            if (retval.Status.Code.Equals("ERROR"))
                throw new Exception(GetErrors(retval));
            // On success, the id is read from the first expense in the response.
            return retval.Expenses.Values.First().Expense.Id;

        }

        public Expense GetDocument(long id, long companyId)
        {
            RestRequest request = new RestRequest($"/expenses/get/{id}?outputFormat=json&company_id={companyId}", Method.Get);
            var response = Task.Run(() => ExecuteQuery(request));
            response.Wait();
            var retval = JsonConvert.DeserializeObject<ExpenseRequest>(response.Result);
            if (retval.Status.Code.Equals("ERROR"))
                throw new Exception(GetErrors(retval));
            return retval.Expenses.First().Value.Expense;
        }


        /// <summary>
        /// Collects messages from the first expense only, in this order: expense-level errors, then
        /// each expense part, then the contractor. The messages are joined by CRLF, using each
        /// Error's string form.
        /// </summary>
        private string GetErrors(ExpenseRequest v)
        {
            List<Error> erros = new List<Error>();

            if (v.Expenses.First().Value.Expense.Errors != null)
            {
                erros.AddRange(v.Expenses.First().Value.Expense.Errors.Values.ToList()
                    .Select(x => x.Error));
            }
            foreach (var expenserparts in v.Expenses.First().Value.Expense.ExpenseParts.Values)
            {
                if (expenserparts.ExpensePart.Errors != null)
                    erros.AddRange(expenserparts.ExpensePart.Errors.Values.ToList()
                        .Select(x => x.Error));

            }
            if (v.Expenses.First().Value.Expense.Contractor.Errors != null)
            {
                erros.AddRange(v.Expenses.First().Value.Expense.Contractor.Errors.Values.ToList()
                    .Select(x => x.Error));
            }
            
            return string.Join("\r\n", erros);

        }

        #endregion

        /// <summary>
        /// Reads only the name map filled by GetCompanies; an unknown name returns 0 rather than
        /// throwing.
        /// </summary>
        public long GetCompanyId(string company)
        {
            if (dictCompanyId.TryGetValue(company, out long companyId))
            {
                return companyId;
            }
            return 0;
        }


        public Company GetCompanyInfo(long companyId)
        {
            Company company;
            // On a cache miss, the company is fetched and cached under the id from the response,
            // so later lookups of that id skip the request.
            if (!dictCompany.TryGetValue(companyId, out company))
            {
                RestRequest request = new RestRequest($"/user_companies/get/{companyId}?outputFormat=json", Method.Get);
                var response = Task.Run(() => ExecuteQuery(request));
                response.Wait();
                var result = JsonConvert.DeserializeObject<CompanyRequest>(response.Result);
                company = result.Companies.First().Value.Company;
                dictCompany.Add(company.Id, company);
            }

            return company;
        }

        #region Contractor

        public IEnumerable<Contractor> GetContractors(long companyId)
        {
            // Unlike GetCompanies, this is a GET with no body and no page or limit.
            RestRequest request = new RestRequest($"/contractors/find?outputFormat=json&company_id={companyId}", Method.Get);

            var response = Task.Run(() => ExecuteQuery(request));
            response.Wait();


            var result = JsonConvert.DeserializeObject<ContractorRequest>(response.Result).Contractors;

            return result.Values.Select
                          (x => x.Contractor);
        }

        internal Contractor AddContractor(Contractor contractor, long companyId)
        {

            RestRequest request = new RestRequest($"/contractors/add/?outputFormat=json&inputFormat=json&company_id={companyId}", Method.Post);
            request.RequestFormat = DataFormat.Json;
            var Contractors = new ContractorRequest();
            Contractors.Contractors.Add("0"
                          , new The0
                          {
                              Contractor = contractor
                          }
                        );
            var jsonObj = JsonConvert.SerializeObject(Contractors, jsonSettings);
            request.AddParameter("application/json", jsonObj, ParameterType.RequestBody);
            var response = Task.Run(() => ExecuteQuery(request));
            response.Wait();
            var retval = JsonConvert.DeserializeObject<ContractorRequest>(response.Result);
            if (retval.Status.Code.Equals("ERROR"))
                throw new Exception(GetErrors(retval));

            // Returns the server's copy of the first contractor in the response, not the argument.
            return retval.Contractors.Values.First().Contractor;

        }


        private string GetErrors(ContractorRequest v)
        {
            List<Error> erros = new List<Error>();
            // Only contractor-level errors of the first entry are collected.
            if (v.Contractors.First().Value.Contractor.Errors != null)
            {
                erros.AddRange(v.Contractors.First().Value.Contractor.Errors.Values.ToList()
                    .Select(x => x.Error));
            }
            return string.Join("\r\n", erros);
        }

        public IEnumerable<VatCode> GetVatCode(long companyId)
        {

            RestRequest request = new RestRequest($"/vat_codes/find?outputFormat=json&company_id={companyId}", Method.Get);

            var response = Task.Run(() => ExecuteQuery(request));
            response.Wait();


            var result = JsonConvert.DeserializeObject<VatCodeRequest>(response.Result).VatCodes;

            // Keeps only entries that have a VatCode whose declaration country id is 0; each such
            // VatCode needs a DeclarationCountry for the comparison.
            return result.Values.Where
                          (x => x.VatCode!=null && x.VatCode.DeclarationCountry.Id==0).Select
            (x => x.VatCode);
        }

        public IEnumerable<Vehicle> GetVehicle(long companyId)
        {

            RestRequest request = new RestRequest($"/vehicles/find?outputFormat=json&company_id={companyId}", Method.Get);

            var response = Task.Run(() => ExecuteQuery(request));
            response.Wait();


            var result = JsonConvert.DeserializeObject<VehicleRequest>(response.Result).Vehicles;

            // Entries with a null Vehicle are dropped.
            return result.Values.Where
                          (x => x.Vehicle != null).Select
            (x => x.Vehicle);
        }

        #endregion

        #region private
        /// <summary>
        /// Returns the raw body only when the HTTP status is OK and the envelope status is not one
        /// of the codes listed below; any other code, including ERROR, passes through to the
        /// caller.
        /// </summary>
        private string ExecuteQuery(RestRequest request)
        {

            RestResponse response;
            var cnt = 0;
            do
            {
                response = apiMb.Execute(request);
                // Status 0 with an ErrorException means no HTTP response arrived, and that is the
                // only case retried, after a one-second pause. Any other non-OK status throws at
                // once, and OK ends the loop.
                if (response.StatusCode == 0 && response.ErrorException != null)
                {
                    // cnt is tested before it is incremented. Failures 1 to 11 see values 0 to 10
                    // and retry; the 12th sees 11 and throws, so there are at most 12 attempts.
                    if(cnt++ >10)
                        throw new Exception($"Serwer zwrócił bład." +
                            $"Tresć: {response.ErrorMessage}\n{response.StatusDescription}");
                    Thread.Sleep(1000);
                }
                else if (response.StatusCode != HttpStatusCode.OK)
                    throw new Exception($"Serwer zwrócił bład. " +
                        $"Tresć: {response.ErrorMessage}\n{response.StatusDescription}");
            }
            while (response.StatusCode != HttpStatusCode.OK);

            // Every response is first read as the common envelope just to check Status.Code; the
            // caller then deserializes the same content into its own type.
            var retval = JsonConvert.DeserializeObject<Request>(response.Content);

            switch (retval.Status.Code)
            {
                case "ACCESS DENIED":
                    throw new Exception(MainLang.AccessDenied);
                case "AUTH":
                    throw new Exception(MainLang.Auth);
                case "FATAL":
                    throw new Exception(MainLang.Fatal);
                case "NOT FOUND":
                    throw new Exception(MainLang.NotFound);
                case "OUT OF SERVICE":
                    throw new Exception(MainLang.OutOfService);
                case "SNAPSHOT LOCK":
                    throw new Exception(MainLang.SnapshotLock);
                case "TOTAL REQUESTS LIMIT EXCEEDED":
                    throw new Exception(MainLang.TotalRequestsLimitExceeded);
                case "TOTAL EXECUTION TIME LIMIT EXCEEDED":
                    throw new Exception(MainLang.TotalExecutionTimeLimitExceeded);


            }
            return response.Content;
        }
        #endregion
    }
}
