/*
 * Builds the request model for the AI invoice service from an invoice and its OCR output. OCR
 * files already recorded in OcrResults are read back as Base64. Without them, and with a WebIndeks
 * set, results are downloaded through EvaAPI, then written to the contractor's folder and recorded
 * before use.
 */
using Common.Enums;
using Common.Functions;
using Telrivan.API.Items;
using Meltalix.Business.ExternalApi;
using Meltalix.App;
using Meltalix.DB;
using Meltalix.DB.Model;
using Meltalix.Lang;
using Meltalix.Data.AiItems;
using NHibernate.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using Meltalix.Data;

namespace Meltalix.Business.Helpers
{
    public static class AiTools 
    {
        public static DaneFakturyPos GetDaneFakturyPos(DaneFaktury dane, ContextApp context_app,string nipKontrahenta)
        {
            string docTxt = null;
            string docXml = null;
            // No ordering is applied, so when several rows are saved for the invoice, the row used
            // depends on the query result; either stored path being non-empty counts as stored
            // data.
            var ocrResults = context_app.DbSession.Query<OcrResults>().Where(r => r.DaneFakturyID == dane.ID).FirstOrDefault();
            if (ocrResults!=null && (!string.IsNullOrEmpty(ocrResults.Result) || !string.IsNullOrEmpty(ocrResults.ResultTxt)))
            {
                // A path that is empty, or whose file no longer exists, yields null for that part.
                docTxt = GetBase64(ocrResults.ResultTxt);
                docXml = GetBase64(ocrResults.Result);
            }
            else
            {
                if (!string.IsNullOrEmpty(dane.WebIndeks))
                {
                    
                    try
                    {
                        var evaapi = new EvaAPI(context_app.Licencja.ServiceEvaUrl);
                        evaapi.Login(MobConstants.EvaApiUser, MobConstants.EvaApiPassword);
                        // Results are saved before the first one is used; an empty list, or any
                        // failure in login, download or save, ends in the ErroGetOcrFile
                        // exception.
                        var results = evaapi.GetOcrResultsFiles(dane.WebIndeks);
                        SaveFileOcrResult(results, context_app, dane);
                        docTxt = results.First().FileTxtBase64;
                        docXml = results.First().FileXmlBase64;
                    }
                    catch (Exception)
                    {
                        throw new Exception(MainLang.ErroGetOcrFile);
                    }
                }
            }
            // With neither stored OCR nor a WebIndeks, the text and XML parts stay null; the VAT
            // position list starts empty.
            return new DaneFakturyPos
            {
                FakturaId = dane.ID,
                Podmiot = new PodmiotAi(dane.Kontrahent.NIP, dane.Kontrahent.Nazwa),
                KontrahentNip = nipKontrahenta,
                NumberDokument = dane.NrDokProgramFK,
                DaneTxt = docTxt,
                DaneXml = docXml,
                Date = DateTime.Now,
                PozycjaVats = new List<PozycjaVatAi>()
            };
        }

        /// <summary>
        /// Writes each result's text and XML as {invoice ID}_{index}.txt and .xml, so invoice 15's
        /// second result gives 15_1.txt and 15_1.xml. One OcrResults row per index holds both
        /// paths, and all rows commit in one transaction.
        /// </summary>
        private static void SaveFileOcrResult(List<OcrResultApiModel> ocrResult, ContextApp context_app, DaneFaktury dane)
        {
            using (var trans = context_app.DbSession.BeginTransaction())
            {
                // The OcrResults folder is created here if it does not already exist.
                DirectoryInfo folder = new DirectoryInfo(Path.Combine(dane.Kontrahent.FolderPath, "OcrResults"));
                folder.Create();

                for (int i = 0; i < ocrResult.Count; i++)
                {
                    string txtName = Path.Combine(folder.FullName, string.Format("{0}_{1}.txt", dane.ID, i));
                    string xmlName = Path.Combine(folder.FullName, string.Format("{0}_{1}.xml", dane.ID, i));
                    SavaeFileBase64(txtName, ocrResult[i].FileTxtBase64);
                    SavaeFileBase64(xmlName, ocrResult[i].FileXmlBase64);
                    OcrResults ocr = new OcrResults
                    {
                        DaneFakturyID = dane.ID,
                        Result = xmlName,
                        ResultTxt = txtName,
                        ThreadNr = i
                    };
                    context_app.DbSession.Save(ocr);
                }
                trans.Commit();
            }
        }

        private static string GetBase64(string file)
        {
            if (!string.IsNullOrEmpty(file))
            {
                FileInfo pathResultTxt = new FileInfo(file);
                if (pathResultTxt.Exists)
                {
                    return FileFunctions.GetBase64Doc(pathResultTxt);
                }
            }
            return null;
        }

        /// <summary>
        /// Decodes the Base64 text and overwrites the file; null input throws ArgumentNullException
        /// and malformed input throws FormatException.
        /// </summary>
        public static void SavaeFileBase64(string name, string base64)
        {
            byte[] data = Convert.FromBase64String(base64);
            File.WriteAllBytes(name, data);
        }
    }
}
