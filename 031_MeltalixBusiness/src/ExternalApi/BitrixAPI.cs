/*
 * Finds, creates and updates Bitrix CRM companies and contacts from Kontrahenci records through a
 * base address built from a URL, user ID and token. The default constructor reads those values
 * from configuration, as the company methods read the field map and the identifier field. Company
 * add and update share GetKntFields, which fills form parameters from the map and the contractor's
 * current keeper. Every call goes through ExecuteRequest, which turns a non-200 reply into an
 * exception.
 */
using Meltalix.DB.Model;
using RestSharp;
using System;
using Common.Settings;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using Meltalix.Lang;
using Meltalix.DB;
using Common.Functions;
using Common.Enums;

namespace Meltalix.Business.ExternalApi
{
    public class BitrixApi
    {
        RestClient restClient;

        /// <summary>
        /// Shared instance for GetInstance, created on the first call and then reused, so its
        /// address reflects the configuration at that moment.
        /// </summary>
        static BitrixApi _instance;

        public static BitrixApi GetInstance()
        {
            if (_instance==null)
            {
                _instance = new BitrixApi();
            }
            return _instance;
        }

        public BitrixApi()
        {
            var url=KonfiguracjaTableHelper.GetConfigValue(KonfiguracjaField.CrmBitrixUrl);
            var secret = KonfiguracjaTableHelper.GetConfigValue(KonfiguracjaField.CrmBitrixToken);
            var userBitrix= KonfiguracjaTableHelper.GetConfigValue(KonfiguracjaField.CrmBitrixUser);
            Init(url, secret,userBitrix);
        }
        public BitrixApi(string urlBitrix,string token,string userId)
        {
            Init(urlBitrix, token, userId);
        }

        /// <summary>
        /// Builds the base address as url/rest/userId/token; for example, "U", "7" and "T" give
        /// U/rest/7/T. Any exception from the client constructor becomes one naming the URL.
        /// </summary>
        private void Init(string urlBitrix, string token, string userId)
        {
            try
            {
                restClient = new RestClient(urlBitrix + "/rest/" + userId + "/" + token);
            }
            catch
            {
                throw new Exception(string.Format(MainLang.ErrorUrl, urlBitrix));
            }
        }

        public Dictionary<string, BitrixFieldSetting> GetField()
        {
            RestRequest request = new RestRequest("crm.company.fields.json", Method.Get);
            var result = ExecuteRequest(request);
            BitrixRoot ds = JsonConvert.DeserializeObject<BitrixRoot>(result.Content);
            return ds.Result;
        }

        public int AddCompany( Kontrahenci kontrahent)
        {
            RestRequest request = new RestRequest("crm.company.add", Method.Post);
            GetKntFields(kontrahent, request);
            
            dynamic responseObj = JsonConvert.DeserializeObject(ExecuteRequest(request).Content);

            return responseObj.result;
        }

        /// <summary>
        /// Looks up a Bitrix user by e-mail and returns the first match's ID, or 0 when none
        /// matches.
        /// </summary>
        private int GetEmployeeId(string email)
        {
            RestRequest request = new RestRequest("user.get.json", Method.Post);
            // ExpandoObject lets the filter key be set by name, giving a body of the form {filter:
            // {EMAIL: ...}}.
            dynamic body = new System.Dynamic.ExpandoObject();
            ((IDictionary<string, object>)body).Add("EMAIL", email);
            request.AddJsonBody(new { filter = body });

            var responce = ExecuteRequest(request);

            BitrixFindCompanyRoot ds = JsonConvert.DeserializeObject<BitrixFindCompanyRoot>(responce.Content);
            if (ds.Result != null && ds.Result.Count > 0)
            {
                return ds.Result.First().ID;
            }
            return 0;
        }

        /// <summary>
        /// Only the status is checked: a 200 reply is returned as is, and any other status is
        /// reported with the error description parsed from the body.
        /// </summary>
        private RestResponse ExecuteRequest(RestRequest request)
        {
            RestResponse response = restClient.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK)
            {
                BitrixRoot ds = JsonConvert.DeserializeObject<BitrixRoot>(response.Content);
                throw new Exception(string.Format(MainLang.error_api_send, response.StatusCode, ds.Error_description));
            }
            return response;
        }

        /// <summary>
        /// Adds FIELDS[key] form parameters for each map entry: a fixed Item value, the value of
        /// the named contractor property, or both. For example, an entry with key TITLE and
        /// KntField Nazwa sends the contractor's Nazwa as FIELDS[TITLE].
        /// </summary>
        private void GetKntFields(Kontrahenci kontrahent, RestRequest request)
        {
            List<BitrixFieldMap> map = JsonConvert.DeserializeObject<List<BitrixFieldMap>>(KonfiguracjaTableHelper.GetConfigValue(KonfiguracjaField.CrmBitrixFieldMap));
            var props = kontrahent.GetType().GetProperties();            
            foreach (BitrixFieldMap field in map)
            {
                if (!string.IsNullOrEmpty(field.Item))
                {
                    request.AddParameter("FIELDS[" + field.BitrixField.Key + "]", field.Item, true);
                }
                if (!string.IsNullOrEmpty(field.KntField))
                {
                    // First() throws when the mapped property name does not exist on the
                    // contractor type; a null property is sent as an empty string.
                    var value = props.First(x => x.Name == field.KntField)
                          .GetValue(kontrahent);
                    // Multiple-value fields take the list form, with the value at index 0 typed
                    // WORK, as the contact phone and e-mail fields do.
                    if (field.BitrixField.IsMultiple)
                    {
                        request.AddParameter("FIELDS[" + field.BitrixField.Key + "][0][VALUE]", Convert.ToString(value), true);
                        request.AddParameter("FIELDS[" + field.BitrixField.Key + "][0][VALUE_TYPE]", "WORK", true);
                    }
                    else
                    {
                        request.AddParameter("FIELDS[" + field.BitrixField.Key + "]",Convert.ToString(value), true);
                    }
                }
            }
            // The contractor's current keeper of type OpiekunKarteczki becomes the assigned user;
            // if no Bitrix user has that e-mail, 0 is sent as ASSIGNED_BY_ID.
            var opiekun = kontrahent.Opiekun(TypOpiekuna.OpiekunKarteczki, DateTime.Now);
            if (opiekun!=null && !string.IsNullOrEmpty(opiekun.Email))
            {
                var employeeId = GetEmployeeId(opiekun.Email);
                request.AddParameter("FIELDS[ASSIGNED_BY_ID]", employeeId, true);
            }
        }

        /// <summary>
        /// Sends the same mapped fields as AddCompany together with the ID of the existing company.
        /// </summary>
        public void UpdateCompany(int exist, Kontrahenci kontrahent)
        {
            RestRequest request = new RestRequest("crm.company.update", Method.Post);
            GetKntFields(kontrahent, request);
            
            request.AddParameter("ID", exist, true);
            
            ExecuteRequest(request);
        }

        /// <summary>
        /// Creates a contact from the contractor's name, phone and e-mail, each channel as entry 0
        /// typed WORK, and returns the new contact's ID; the parameters go in the query of a GET
        /// request.
        /// </summary>
        public int AddContact(Kontrahenci kontrahent)
        {
            RestRequest request = new RestRequest("crm.contact.add", Method.Get);
            request.AddParameter("FIELDS[NAME]", kontrahent.Nazwa, true);
            request.AddParameter("FIELDS[SOURCE_ID]", "29", true);
            request.AddParameter("FIELDS[PHONE][0][VALUE]", kontrahent.Telefon, true);
            request.AddParameter("FIELDS[PHONE][0][VALUE_TYPE]", "WORK", true);
            request.AddParameter("FIELDS[EMAIL][0][VALUE]", kontrahent.Email, true);
            request.AddParameter("FIELDS[EMAIL][0][VALUE_TYPE]", "WORK", true);
            
            dynamic responseObj = JsonConvert.DeserializeObject(ExecuteRequest(request).Content);
            return responseObj.result;
        }

        public bool AddContactToCompany(int companyId, int contactId)
        {
            RestRequest request = new RestRequest("crm.company.contact.add", Method.Get);
            request.AddParameter("ID", companyId, true);
            request.AddParameter("FIELDS[CONTACT_ID]", contactId, true);
            
            dynamic responseObj = JsonConvert.DeserializeObject(ExecuteRequest(request).Content);
            return responseObj.result;
        }

        /// <summary>
        /// Searches companies by the configured identifier field, using the value of the contractor
        /// property that the field map assigns to that key. Returns 0 without a request when no
        /// identifier field is configured, and 0 when nothing matches.
        /// </summary>
        public int FindCompany(Kontrahenci kontrahent)
        {
            var bpiField = KonfiguracjaTableHelper.GetConfigValue(KonfiguracjaField.CrmBitrixBpiIdent);
            if (string.IsNullOrEmpty(bpiField))
            {
                return 0;
            }
            // ToDictionary throws if two map entries share a key; if the identifier key is absent,
            // kntField stays null and the First lookup below throws.
            var map = JsonConvert.DeserializeObject<List<BitrixFieldMap>>(KonfiguracjaTableHelper.GetConfigValue(KonfiguracjaField.CrmBitrixFieldMap)).ToDictionary(x => x.BitrixField.Key, x => x.KntField);
            string kntField;
            map.TryGetValue(bpiField, out kntField);

            var value = kontrahent.GetType()
                      .GetProperties().First(x => x.Name == kntField)
                      .GetValue(kontrahent);

            RestRequest request = new RestRequest("crm.company.list.json", Method.Post);
            dynamic body = new System.Dynamic.ExpandoObject();
            ((IDictionary<string, object>)body).Add(bpiField, value);
            // Asks only for the ID and TITLE of companies whose identifier field equals the value;
            // the first match's ID is returned.
            request.AddJsonBody(new { filter = body, select = new string[] {"ID","TITLE" } });

            var responce = ExecuteRequest(request);

            BitrixFindCompanyRoot ds = JsonConvert.DeserializeObject<BitrixFindCompanyRoot>(responce.Content);
            if (ds.Result!=null && ds.Result.Count>0)
            {
                return ds.Result.First().ID;
            }
            return 0;
        }
    }
}
