using Common.Enums;
using Common.JpkProgram.Items;
using DalreFen.DaneFaktury;
using Fk.Core.Creators;
using Fk.Core.Interfaces;
using Meltalix.Data.Interfaces;
using Meltalix.Data.Items;
using Meltalix.DB;
using Meltalix.DB.Model;
using System;
using System.Linq;

namespace Common.JpkProgram.Creators
{
    /// <summary>
    /// Enters a register entry of the JPK program: a document (DaneFaktury of the type Faktura) of the
    /// logged-in client in the program's own database, holding the entry as invoice XML.
    /// </summary>
    public class RejestrVatJpkMeltalixCretor : RejestrFkCretorCore<JpkProgramClass, RejestrVatJpkMeltalixItem>, ICreatorItem
    {
        public RejestrVatJpkMeltalixCretor(IProgramFKClass program) : base(program, ((ProgramFkBase)program).ContextApp)
        {
        }

        public override bool Create(IAddedObject add_object)
        {
            var rvat = (RejestrVatJpkMeltalixItem)add_object;
            try
            {
                var faktura = new Faktura();
                faktura.NrFaktury.NrFaktury = rvat.NumerDokumentu;
                faktura.Kontrahent.IdFk = rvat.Podmiot.ID.ToString();
                faktura.Kontrahent.Kod = rvat.Podmiot.Akronim;
                faktura.Kontrahent.NIP = rvat.Podmiot.NIP;
                faktura.Kontrahent.Nazwa = rvat.Podmiot.Nazwa;
                faktura.KodyJpkVAT = rvat.KodyJpkVat.Select(k => new KodJpkVatClass { Text = k.Kod }).ToList();
                faktura.PozycjeFvat.PozycjaNr = rvat.Pozycje.Select((p, i) => new NrPozycjiClass
                {
                    LpPozycji = i + 1,
                    KwotaNetto = p.KwotaNetto,
                    KwotaVat = p.KwotaVat,
                    StawkaVatMob = (StawkaVatMob)Convert.ToInt32(p.IdStawka),
                    StawkaVat = p.StawkaVat?.Nazwa ?? string.Empty,
                    Podzielono = p.Podzielono
                }).ToArray();

                var dane = new DaneFaktury
                {
                    Kontrahent = DataLoaders.GetClient(context.DbSession, ProgramFK.NazwaFirmy),
                    User = context.LoginUser,
                    DaneFakturyType = DaneFakturyType.Faktura,
                    TypeDoc = rvat.Typ == TypRejestru.Sprzedaz ? TypRejestruView.Sprzedaz : TypRejestruView.Zakup,
                    NrDokProgramFK = rvat.NumerDokumentu,
                    KontrahentKlientaId = rvat.Podmiot.ID,
                    DataSkanowania = DateTime.Now,
                    DataDokumentuFK = rvat.DataDokumentu ?? DateTime.Today,
                    Xml = Faktura.SerializeObject(faktura)
                };
                using (var tx = context.DbSession.BeginTransaction())
                {
                    context.DbSession.Save(dane);
                    tx.Commit();
                }
                rvat.ID = dane.ID;
                IdFk = dane.ID.ToString();
                ReturnObject = rvat;
                return true;
            }
            catch (Exception ex)
            {
                Error = ErrorText(ex);
            }
            return false;
        }
    }
}
