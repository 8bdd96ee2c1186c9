/*
 * Loads a report file by trying each registered schema type until one deserialises it. It then
 * creates the matching ISchemaHelper, reads the company data through it and maps TypJednostkiKrs
 * to TypPodmiotu. The path is kept in File for the later PDF export. LoadFile must run before
 * SchemaHelper, DaneJednostki or ExportSprawozdanieToPdf are used.
 */
using Lordaza.Logic.Api;
using Lordaza.Schema.Core;
using Meltalix.Business;
using Meltalix.Business.Logic;
using System;

namespace Lordaza.Logic
{
    public class SprawozdaniaKrsController : ControllerCore
    {
        /// <summary>
        /// Set only when a deserialisation in IsJednostkaX succeeds.
        /// </summary>
        public object Jednostka { get; private set; }

        public TypJednostkiKrs TypJednostkiKrs { get; private set; }
        public TypPodmiotu TypPodmiotu { get; private set; }

        public JednostkaDane DaneJednostki { get; private set; } = new JednostkaDane();

        public ISchemaHelper SchemaHelper { get; private set; }

        public string File { get; private set; } = string.Empty;

        private readonly ESprawozdaniaApi esprawozdaniaApi = new ESprawozdaniaApi();

        public SprawozdaniaKrsController(ContextApp session) : base(session)
        {

        }

        public void LoadFile(string file)
        {
            File = file;

            bool res = false;
            // The first matching entry wins, so the order of PowiazaniaSchem decides which type
            // claims a file that several types could read.
            foreach (var powiazanie in Schema.Utils.Manager.PowiazaniaSchem)
            {
                if (IsJednostkaX(powiazanie.TypInstancji, powiazanie.TypJednostki, file))
                {
                    res = true;
                    // positive
                    SchemaHelper = (ISchemaHelper) Activator.CreateInstance(powiazanie.HelperType);
                    SchemaHelper.Init(Jednostka);
                    break;
                }
            }

            if (!res)
            {
                throw new Exception($"Błąd ładowania pliku sprawozdania");
            }

            //aktualizacja daych
            DaneJednostki = SchemaHelper.GetFirmaData();
            // A TypJednostkiKrs not listed in the switch leaves TypPodmiotu at its previous or
            // default value.
            SetTypPodmoitu();
        }

        private void SetTypPodmoitu()
        {
            switch (TypJednostkiKrs)
            {
                case TypJednostkiKrs.Spolki_PrawaHandlowego_GrupyKapitałowe:
                case TypJednostkiKrs.Partnerstwa_Zagraniczne:
                case TypJednostkiKrs.Partnerstwa_Polskie:
                case TypJednostkiKrs.Konsorcja:
                    TypPodmiotu = TypPodmiotu.Spolka;
                    return;
                case TypJednostkiKrs.Stowarzyszenia_inne_niz_zwykłe:
                    TypPodmiotu = TypPodmiotu.FundacjaStowarzyszenie;
                    return;
            }
        }

        private bool IsJednostkaX(Type type, TypJednostkiKrs t, string file)
        {
            // Any exception during deserialisation counts as no match, so that type is skipped.
            try
            {
                Jednostka = Common.Functions.Serialization.DeserializeFile(type, file);
                TypJednostkiKrs = t;
                return true;
            }
            catch {
                return false;
            }
        }

        public void ExportSprawozdanieToPdf(string pdfFile)
        {
            // Uses the path stored by LoadFile, so LoadFile must run first.
            esprawozdaniaApi.XmlToPdf(File, pdfFile);
        }
    }

}
