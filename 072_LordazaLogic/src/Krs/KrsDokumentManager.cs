/*
 * Coordinates KRS document generation for one entity. Init must run first: it stores the
 * resolution date and context, fetches company data and PKD codes from GUS by NIP, and then
 * fetches CRBR owner data. GenerateDocumentsSpolki or GenerateDocumentsFundacjeStow turn selection
 * flags into a list of IKrsDokument objects. GenerateMain initialises each document with the
 * shared fetched data, generates the files and publishes their paths in KrsFiles.
 */
using BIRService;
using BIRService.Models;
using Common.ApiServices;
using Common.ApiServices.CrbrItems;
using Lordaza.Schema.Core;
using Meltalix.Business;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Lordaza.Logic.Krs
{
    public class KrsDokumentManager
    {
        private DanePodmiotu podmiotDane;
        private List<PkdItem> pkd;

        /// <summary>
        /// After a failed CRBR fetch this holds an empty CrbrRoot rather than null, so documents
        /// can read its list without first checking the root.
        /// </summary>
        private CrbrRoot wspolnicy;
        private DateTime dataUchwal;

        private ContextApp context;

        /// <summary>
        /// Empty until GenerateMain replaces it with the destination paths, in the same order as
        /// the documents were generated.
        /// </summary>
        public List<string> KrsFiles { get; private set; } = new List<string>();

        /// <summary>
        /// A GUS failure aborts with an exception, but a CRBR failure is only logged, so documents
        /// can still be produced without owner data.
        /// </summary>
        public virtual void Init(DateTime dataUchwal, string nip, ContextApp context)
        {
            this.dataUchwal = dataUchwal;
            // The context must be set before the fetches, because both catch blocks log through
            // it.
            this.context = context;

            var gus = new BIRSearchService(ContextApp.GusApiKey, true);
            var restApi = new CrbrRestApi();


            if (!PobierzZGus(gus, nip))
            {
                throw new Exception("Błąd pobierania danych z GUS");
            }

            PobierzZCRBR(restApi, nip);
        }

        private bool PobierzZGus(BIRSearchService gus, string nip)
        {
            try
            {
                podmiotDane = gus.GetCompanyDataByNipId(nip);
                // The PKD lookup uses the REGON from the first call. If GetPkdPodmiotu returns
                // null, this.pkd stays null and documents receive that null list.
                var pkd = gus.GetPkdPodmiotu(podmiotDane.Regon);
                if (pkd != null)
                {
                    this.pkd = pkd.PKD.ToList();
                }

                return true;
            }
            catch (Exception ex)
            {
                context.AddLogEx("Błąd pobierania danych z GUS", ex);
                return false;
            }
        }

        private void PobierzZCRBR(CrbrRestApi api, string nip)
        {
            try
            {
                this.wspolnicy = api.GetCrbrData(nip);
            }
            catch(Exception ex)
            {
                context.AddLogEx("Błąd KrsDokumentManager.PobierzZCRBR", ex);
                // An empty root keeps wspolnicy non-null, so readers see a null list instead of
                // failing on the root.
                this.wspolnicy = new CrbrRoot();
            }
        }

        /// <summary>
        /// Each true flag adds one document in a fixed order, which is also the generation order
        /// and the order of KrsFiles. If every flag is false, GenerateMain throws.
        /// </summary>
        public void GenerateDocumentsSpolki(
            string folderDok, ISchemaHelper schemaHelper,
            ExportType exportType, TypJednostkiKrs typ, Items.SpolkaParams spolkaParams)
        {
            List<IKrsDokument> krsDokuments = new List<IKrsDokument>();

            if (spolkaParams.SprawozdanieZarzadu)
            {
                krsDokuments.Add(new SprawozdanieZDzialalnosciDokument());
            }

            if (spolkaParams.Protokol)
            {
                krsDokuments.Add(new ProtokolUchwalyDokument());
            }

            if (spolkaParams.ProtokolUchwalyOsobno)
            {
                krsDokuments.Add(new ProtokolUchwalyOsobnoDokument());
            }

            if (spolkaParams.ProtokolUchwalaDlaSpolJednoOsob)
            {
                krsDokuments.Add(new ProtokolUchwalyDlaSpolJednOsobDokument());
            }
            if (spolkaParams.PrzychodyIKosztyWynikFinansowy)
            {
                krsDokuments.Add(new PrzychodyKosztyWfDokument());
            }

            if (spolkaParams.InneObjasnienia)
            {
                krsDokuments.Add(new InneObjasnieniaDokument());
            }
            if (spolkaParams.AktywaIPasywa)
            {
                krsDokuments.Add(new AktywaPasywaBilansuDokument());
            }

            GenerateMain(krsDokuments, folderDok, schemaHelper, exportType, typ);

        }

        /// <summary>
        /// Follows the same pattern for foundations and associations, with two possible documents.
        /// </summary>
        public void GenerateDocumentsFundacjeStow(
            string folderDok, ISchemaHelper schemaHelper,
            ExportType exportType,
            TypJednostkiKrs typ, Items.FundacjaStowarzyszenieParams fundParams)
        {
            List<IKrsDokument> krsDokuments = new List<IKrsDokument>();

            if (fundParams.InfoDodatkowe)
            {
                krsDokuments.Add(new InformacjaDodatkowaFiSDokument());
            }

            if (fundParams.ProtokolUchwaly)
            {
                krsDokuments.Add(new ProtokolZgromadzeniaFiSDokument());
            }

            GenerateMain(krsDokuments, folderDok, schemaHelper, exportType, typ);
        }


        private void GenerateMain(

            List<IKrsDokument> krsDokuments,
            string folderDok, ISchemaHelper schemaHelper,
            ExportType exportType, TypJednostkiKrs typ)
        {

            // This check runs before any Init, so no file is written when nothing is selected.
            if (krsDokuments.Count == 0)
            {
                throw new Exception("Nie wybrano żadnego dokumentu");
            }

            krsDokuments.ForEach(x =>
            {
                // Every document shares the same podmiotDane, pkd and wspolnicy instances fetched
                // in Init.
                x.Init(schemaHelper,
                    typ,
                    exportType, 
                    folderDok,
                    podmiotDane,
                    pkd,
                    wspolnicy);

                // The base Init does not read these properties; they are used later in Generate,
                // for example DataUchwal in InitParams, so setting them after Init is enough.
                x.DataUchwal = dataUchwal;
                x.Context = context;
            });

            // plik dane glowne
            foreach (var kreator in krsDokuments)
            {
                // Fetched separately for each document, because documents add their own keys with
                // Add, which throws on a key already present.
                var daneGl = KrsFileGetterValues.GetDaneGlowne(schemaHelper);
                kreator.Generate(daneGl);
            }

            // If any Generate throws, the loop exits before this line and KrsFiles keeps its
            // previous value.
            KrsFiles = krsDokuments.Select(x => x.DestFile).ToList();
        }
    }
}
