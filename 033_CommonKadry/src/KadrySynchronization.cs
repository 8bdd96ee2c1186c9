using Common.Enums;
using Common.Kadry.Items;
using Meltalix.Business;
using Meltalix.Business.ExternalApi;
using Meltalix.Business.MeltalixService;
using Meltalix.Data.Items;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace Common.Kadry
{
    /// <summary>
    /// Exchanges the HR data of one company (by its NIP) with the maker's service.
    /// </summary>
    public class KadrySynchronization
    {
        private readonly SOAPMeltalix soap;
        private readonly string nip;
        private readonly string sid;

        public KadrySynchronization(SOAPMeltalix soap, string nip)
        {
            this.soap = soap;
            this.nip = nip;
            this.sid = soap.GetSessionKey();
        }

        private static KadrySynchroResult Call(Func<string> call)
        {
            var r = new KadrySynchroResult();
            try
            {
                r.ResultId = call();
            }
            catch (Exception e)
            {
                r.IsError = true;
                r.ErrorMsg = e.Message;
            }
            return r;
        }

        public KadrySynchroResult PracownikSynchro(PracownikItem p)
        {
            string time;
            return Call(() => soap.Service.hrEmployeeInsertOrUpdate(sid, ContextApp.API_KEY, p.Akronim, p.Imie, p.Nazwisko,
                p.DataZatrudnienia.Date2StringApi(), p.DataZwolnienia.Date2StringApi(), p.Wymiar, p.Zatrudnienie,
                p.UrlopWykorzystany.ToString(CultureInfo.InvariantCulture), p.UrlopPozostalo.ToString(CultureInfo.InvariantCulture),
                p.Stanowisko, nip, out time));
        }

        public KadrySynchroResult UmowaZlecenieSynchro(UmowaZlecenieItem uz)
        {
            string time;
            return Call(() => soap.Service.hrParttimerInsertOrUpdate(sid, ContextApp.API_KEY, uz.NumerUmowy, string.Empty,
                string.Empty, string.Empty, string.Empty, string.Empty, nip, out time));
        }

        /// <summary>
        /// Absences of the employee in the month of okres.
        /// </summary>
        public List<NieobecnoscItem> GetNieobecnosci(PracownikItem p, DateTime okres)
        {
            string time;
            var lista = new List<NieobecnoscItem>();
            var items = soap.Service.getEmployeeAbsences(sid, ContextApp.API_KEY, p.Akronim, okres.Year.ToString(),
                okres.Month.ToString(), nip, out time) ?? new absenceItem[0];
            foreach (var a in items)
            {
                int typ;
                int.TryParse(a.type, out typ);
                lista.Add(new NieobecnoscItem
                {
                    PracownikKod = p.Akronim,
                    Pracownik = p,
                    Od = DateTime.ParseExact(a.start, "yyyy-MM-dd", CultureInfo.InvariantCulture),
                    Do = DateTime.ParseExact(a.stop, "yyyy-MM-dd", CultureInfo.InvariantCulture),
                    Typ = typ
                });
            }
            return lista;
        }

        /// <summary>
        /// Fills every contract of the employee with the hours per month reported to the service.
        /// </summary>
        public void GetCzasPracyUmowaZlecenie(PracownikItem p)
        {
            foreach (var uz in p.UmowyZlecenie)
            {
                string time;
                var items = soap.Service.getParttimeWorkTime(sid, ContextApp.API_KEY, uz.NumerUmowy, nip, out time) ?? new parttimeTimeItem[0];
                uz.CzasPracy.Clear();
                foreach (var t in items)
                {
                    var miesiac = new DateTime(int.Parse(t.year), int.Parse(t.month), 1);
                    var godziny = decimal.Parse(t.hours, CultureInfo.InvariantCulture) + decimal.Parse(t.minutes, CultureInfo.InvariantCulture) / 60;
                    uz.CzasPracy[miesiac] = godziny;
                }
            }
        }

        public string SendRaport(string file, string name, string subject, string comment, WydrukTyp typ)
        {
            string time;
            return soap.Service.sendHrDocument(sid, ContextApp.API_KEY, nip, Convert.ToBase64String(File.ReadAllBytes(file)),
                name, subject, comment, ((int)typ).ToString(), out time);
        }

        public hrUserDocument[] GetFiles(DateTime start, DateTime end)
        {
            string time;
            return soap.Service.getHrUserDocuments(sid, ContextApp.API_KEY, nip, start.Date2String(), end.Date2String(), out time) ?? new hrUserDocument[0];
        }

        /// <summary>
        /// The file's content in base64.
        /// </summary>
        public string GetOneFile(string id)
        {
            string time;
            return soap.Service.getHrUserDocumentById(sid, ContextApp.API_KEY, id, out time);
        }
    }
}
