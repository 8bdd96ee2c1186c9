/*
 * Reads transactions and lookup lists, works out registration and record numbers for new
 * transactions, and exports transactions as GIIF XML cards. SaveTransakcjaToXML turns each
 * transaction into a card and uses the private builders to map the principal, the authorised
 * representative and the beneficiary from database entities into the generated GIIF types. It then
 * groups the cards by transaction type and writes one file per recognised type into the given
 * folder. Every query goes through Context.DbSession, so Init must run before any method here.
 */
using Aml.Items;
using Common.Functions;
using Meltalix.App;
using Meltalix.DB.Model;
using NHibernate.Linq;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Aml.Controllers
{
    public class TransakcjeController : CoreController
    {
        public List<Transakcja> Transakcje { get; private set; } = [];
        /// <summary>
        /// Typy and Rodzaje stay null until LoadSource runs, while Transakcje starts as an empty
        /// list.
        /// </summary>
        public List<RepositoryItems> Typy { get; private set; }
        public List<RepositoryItems> Rodzaje { get; private set; }

        public void LoadSource()
        {
            // Loads every transaction row in one query, and the type and kind lookups come from
            // the two named repository XML files.
            Transakcje = Context.DbSession.Query<Transakcja>().ToList();
            Typy = RepositoryHelper.LoadRepository("Typ.xml");
            Rodzaje = RepositoryHelper.LoadRepository("Rodzaj.xml");
        }

        /// <summary>
        /// Counts the transactions created between midnight today and the end of today by the local
        /// clock and returns that count plus one as text; with four created today it returns "5".
        /// Nothing is reserved, so two calls before a save give the same value.
        /// </summary>
        public string GetNumerRejestracji()
        {
            var now = DateTime.Now;
            var todayStart = now.Date;
            var todayEnd = CustomDateTime.EndDay(now);

            var records = Context.DbSession.Query<Transakcja>().Count(t => t.DataUtworzenia >= todayStart && t.DataUtworzenia <= todayEnd);
            records++;//nowy rekord
            return records.ToString();
        }
        /// <summary>
        /// Returns 1 for an empty table and otherwise the highest ID plus one; IDs 1, 2 and 7 give
        /// 8, so gaps are not reused. The count check keeps Max from running when there are no
        /// rows.
        /// </summary>
        public int GetNumerEwidencyjny()
        {
            var count = Context.DbSession.Query<Transakcja>().Count();
            if (count == 0)
            {
                return 1;
            }

            var numer = Context.DbSession.Query<Transakcja>().Max(v => v.ID);
            return ++numer;
        }

        /// <summary>
        /// Builds one TKartaTr per transaction in a first pass and writes files only in a second
        /// pass, so a transaction with no usable principal throws before any file is written.
        /// </summary>
        public void SaveTransakcjaToXML(List<Transakcja> rows, string dir)
        {
            var dict = new Dictionary<string, List<ZalneNex.GIIF.eGIIF2.TKartaTr>>();

            foreach (Transakcja t in rows)
            {
                var daneTransakcji = new ZalneNex.GIIF.eGIIF2.TKartaTr();

                if (!string.IsNullOrEmpty(t.Uwagi))
                {
                    daneTransakcji.Uwagi = t.Uwagi.ToString();
                }
                // The card identifier joins the record number and the kind; NrEwidencyjny 12 and
                // Rodzaj R1 give "12_R1".
                daneTransakcji.IdentyfikatorTr = $"{t.NrEwidencyjny}_{t.Rodzaj}";
                daneTransakcji.DataICzasTr = (DateTime)t.DataRealizacji;
                // Typ is dereferenced here and later used as the grouping key, so it must not be
                // null. Exchange transactions record the amounts before and after as two amount
                // elements, and other types use the flat amount and currency fields.
                if (t.Typ.Equals("Wymiana"))
                {
                    daneTransakcji.KwotaPrzed = new ZalneNex.GIIF.eGIIF2.KwotaTr
                    {
                        Kwota = t.KwotaTransakcji,
                        Jednostka = t.Jednostka
                    };
                    daneTransakcji.KwotaPo = new ZalneNex.GIIF.eGIIF2.KwotaTr
                    {
                        Kwota = t.KwotaWaluta,
                        Jednostka = t.JednostkaWaluta
                    };
                }
                else
                {
                    daneTransakcji.KwotaTr = t.KwotaTransakcji;
                    daneTransakcji.KodWalutyTr = t.Jednostka;
                    daneTransakcji.KwotaPoPrzewalutowaniu = t.KwotaWaluta;
                    // The converted currency code is written only for a positive converted amount;
                    // a zero amount still sets KwotaPoPrzewalutowaniu but leaves its currency out.
                    if (daneTransakcji.KwotaPoPrzewalutowaniu > 0)
                    {
                        daneTransakcji.KodWalutyPoPrzewalutowaniu = t.JednostkaWaluta;
                    }
                }

                daneTransakcji.KodRodzajuTr = t.Rodzaj;
                daneTransakcji.TytulTr = t.Tytul;
                // SposobWydania is read through Value with no check, so it must be set on every
                // exported transaction.
                daneTransakcji.SposobWydaniaDysp = t.SposobWydania.Value.ToString();
                // Each account is written as an IBAN choice only when its text is non-empty, and
                // an empty account leaves that element unset.
                if (!string.IsNullOrEmpty(t.Rachunek1))
                {
                    daneTransakcji.RachunekZTr = new()
                    {
                        ItemsElementName = [ZalneNex.GIIF.eGIIF2.ItemsChoiceType2.IBAN],
                        Items = [t.Rachunek1]
                    };
                }
                if (!string.IsNullOrEmpty(t.Rachunek2))
                {
                    daneTransakcji.RachunekNaTr = new()
                    {
                        ItemsElementName = [ZalneNex.GIIF.eGIIF2.ItemsChoiceType2.IBAN],
                        Items = [t.Rachunek2]
                    };
                }

                // Collects at most one principal: a legal person built from the entity itself, or
                // a natural person built from the entity's first authorised person. A missing
                // principal, or a natural-person entity with no authorised persons, leaves the
                // list empty and triggers the exception below.
                var zleceniodawcy = new List<object>();
                var zleceniodawca = t.Zleceniodawca;
                if (zleceniodawca != null)
                {
                    // The optional representative is built once and attached to whichever
                    // principal shape is chosen; when there is none, that principal's
                    // representative array holds a single null entry.
                    ZalneNex.GIIF.eGIIF2.TOsobaFizycznaUpowazniona upowaznioneo = null;
                    var upowaznione = t.OsobaUpowazniona;
                    if (upowaznione != null)
                    {
                        upowaznioneo = GetTOsobaFizycznaUpowazniona(upowaznione);
                    }
                    if (zleceniodawca.IsOsobaPrawda())
                    {
                        zleceniodawcy.Add(GetTOsobaPrawna(zleceniodawca, upowaznioneo));
                    }
                    else if (zleceniodawca.OsobyUpowaznioneAml.FirstOrDefault() is OsobaUpowaznionaAml osobaZleceniodawcy)
                    {
                        zleceniodawcy.Add(GetTOsobaFizyczna(osobaZleceniodawcy, upowaznioneo));
                    }
                }

                var transakcjaZlecana = new ZalneNex.GIIF.eGIIF2.TKartaTrTrZlecanaPrzezKlienta();

                ZalneNex.GIIF.eGIIF2.Beneficjent beneficjent = null;
                Kontrahenci beneficjenci = t.Beneficjent;
                // The beneficiary is always built from the first authorised person, so a
                // beneficiary with none is left out.
                if (beneficjenci != null && beneficjenci.OsobyUpowaznioneAml.Any())
                {
                    // Both shapes use the same first authorised person; for a legal person the
                    // entity data comes from that person's Podmiot, and the person becomes its
                    // representative.
                    if (beneficjenci.IsOsobaPrawda())
                    {
                        beneficjent = new ZalneNex.GIIF.eGIIF2.Beneficjent
                        {
                            Item = GetBeneficjentTOsobaPrawna(beneficjenci.OsobyUpowaznioneAml[0])
                        };
                    }
                    else
                    {
                        beneficjent = new ZalneNex.GIIF.eGIIF2.Beneficjent
                        {
                            Item = GetBeneficjentTOsobaFizyczna(beneficjenci.OsobyUpowaznioneAml[0])
                        };
                    }
                }

                if (beneficjent != null)
                {
                    transakcjaZlecana.Beneficjent = [beneficjent];
                }

                if (zleceniodawcy.Count > 0)
                {
                    transakcjaZlecana.Zleceniodawca = [.. zleceniodawcy];
                }
                else
                {
                    // The message is shown in Polish and stops the whole export, not just this
                    // transaction.
                    throw new Exception("Brak wykrytych zleceniodawców. Sprawdź czy w transakcji jest dodany zleceniodawca i spróbuj ponownie.");
                }

                daneTransakcji.Zleceniodawca = transakcjaZlecana;

                // Cards are grouped by the exact Typ text with the default case-sensitive
                // comparer, so each distinct spelling gets its own group.
                if (!dict.ContainsKey(t.Typ))
                {
                    dict.Add(t.Typ, []);
                }
                dict[t.Typ].Add(daneTransakcji);
            }

            foreach (var pair in dict)
            {
                // The file name carries the type and the current day-month-year, so a second
                // export of the same type on the same day targets the same path.
                var file = Path.Combine(dir, $"Transakcje_{pair.Key}_{DateTime.Now:dd-MM-yyyy}.xml");
                // Only Gotowka, Wymiana and Transfer have a document wrapper; cards of any other
                // type are built but never written.
                if (pair.Key.Equals("Gotowka"))
                {
                    // The three branches differ only in the root document type, and each copies
                    // the group's cards in order into an array sized to the group.
                    var doc = new ZalneNex.GIIF.eGIIF2.TDokumentG
                    {
                        TrescDokumentu = new ZalneNex.GIIF.eGIIF2.T2Dokument
                        {
                            Karta = new ZalneNex.GIIF.eGIIF2.TKartaTr[pair.Value.Count]
                        }
                    };
                    for (int i = 0; i < pair.Value.Count; i++)
                    {
                        doc.TrescDokumentu.Karta[i] = pair.Value[i];
                    }
                    Serialization.SerializeFile(doc, file);
                }
                else if (pair.Key.Equals("Wymiana"))
                {
                    var doc = new ZalneNex.GIIF.eGIIF2.TDokumentW
                    {
                        TrescDokumentu = new ZalneNex.GIIF.eGIIF2.T2Dokument
                        {
                            Karta = new ZalneNex.GIIF.eGIIF2.TKartaTr[pair.Value.Count]
                        }
                    };
                    for (int i = 0; i < pair.Value.Count; i++)
                    {
                        doc.TrescDokumentu.Karta[i] = pair.Value[i];
                    }
                    Serialization.SerializeFile(doc, file);
                }
                else if (pair.Key.Equals("Transfer"))
                {
                    var doc = new ZalneNex.GIIF.eGIIF2.TDokument
                    {
                        TrescDokumentu = new ZalneNex.GIIF.eGIIF2.T2Dokument
                        {
                            Karta = new ZalneNex.GIIF.eGIIF2.TKartaTr[pair.Value.Count]
                        }
                    };
                    for (int i = 0; i < pair.Value.Count; i++)
                    {
                        doc.TrescDokumentu.Karta[i] = pair.Value[i];
                    }
                    Serialization.SerializeFile(doc, file);
                }
            }
        }

        /// <summary>
        /// Builds the representative from the person's identity document, names and PESEL. The
        /// country of birth comes from the parent entity's Kraj and is set only when it is
        /// non-empty, and p.Podmiot is read without a null check.
        /// </summary>
        private ZalneNex.GIIF.eGIIF2.TOsobaFizycznaUpowazniona GetTOsobaFizycznaUpowazniona(OsobaUpowaznionaAml p)
        {
            ZalneNex.GIIF.eGIIF2.TOsobaFizycznaUpowazniona osoba = new ZalneNex.GIIF.eGIIF2.TOsobaFizycznaUpowazniona
            {
                DokumentTozsamosci = new ZalneNex.GIIF.eGIIF2.TOsobaFizycznaUpowaznionaDokumentTozsamosci
                {
                    RodzajDokumentu = p.RodzDokumentuTozs,
                    SeriaINumerDokumentu = p.NumerDokumentuTozs
                },

                Obywatelstwo = p.Obywatelstwo,
                ImiePierwsze = p.Imie,
                ImieDrugie = p.DrugieImie,
                Nazwisko = p.Nazwisko,
                ItemsElementName = [ZalneNex.GIIF.eGIIF2.ItemsChoiceType4.PESEL],
                Items = [p.Pesel]
            };

            var kontrahent = p.Podmiot;
            if (!string.IsNullOrEmpty(kontrahent.Kraj))
            {
                osoba.KrajUrodzeniaOsoby = kontrahent.Kraj;
            }
            return osoba;
        }

        /// <summary>
        /// Describes a legal-person principal from the entity's address, name, NIP and AML type,
        /// and wraps the given representative as its only authorised person even when that value is
        /// null.
        /// </summary>
        private ZalneNex.GIIF.eGIIF2.ZleceniodawcaOsobaPrawna GetTOsobaPrawna(Kontrahenci p,
            ZalneNex.GIIF.eGIIF2.TOsobaFizycznaUpowazniona upowazniona)
        {
            var zleceniodawca = new ZalneNex.GIIF.eGIIF2.ZleceniodawcaOsobaPrawna
            {
                OsPrawnaKlientIO = new ZalneNex.GIIF.eGIIF2.TOsobaPrawna
                {
                    AdresPodmiotu = GetTAdres(p),
                    NazwaPodmiotu = p.Nazwa,
                    ItemsElementName = [ZalneNex.GIIF.eGIIF2.ItemsChoiceType5.PodmiotNIP],
                    Items = [p.NIP],
                    FormaOrganizacyjna = p.TypPodmiotuAml
                },
                OsPrawnaOsobaUpowazniona = [
                    upowazniona
                ]
            };

            return zleceniodawca;
        }
        /// <summary>
        /// Identity fields come from the person, and the birth country and home address come from
        /// its parent entity. Unlike the other builders, KrajUrodzeniaOsoby is assigned even when
        /// Kraj is empty.
        /// </summary>
        public ZalneNex.GIIF.eGIIF2.ZleceniodawcaOsobaFizyczna GetTOsobaFizyczna(OsobaUpowaznionaAml p,
                ZalneNex.GIIF.eGIIF2.TOsobaFizycznaUpowazniona upowazniona)
        {
            var zleceniodawca = new ZalneNex.GIIF.eGIIF2.ZleceniodawcaOsobaFizyczna
            {
                OsFizycznaKlientIO = new ZalneNex.GIIF.eGIIF2.TOsobaFizyczna
                {
                    DokumentTozsamosci = new ZalneNex.GIIF.eGIIF2.DokumentTozsamosci
                    {
                        RodzajDokumentu = p.RodzDokumentuTozs,
                        SeriaINumerDokumentu = p.NumerDokumentuTozs
                    },
                    Obywatelstwo = p.Obywatelstwo,
                    ImiePierwsze = p.Imie,
                    ImieDrugie = p.DrugieImie,
                    Nazwisko = p.Nazwisko,
                    ItemsElementName = [ZalneNex.GIIF.eGIIF2.ItemsChoiceType3.PESEL],
                    Items = [p.Pesel],
                    KrajUrodzeniaOsoby = p.Podmiot.Kraj,
                    AdresZamieszkania = GetTAdres(p.Podmiot)
                },
                OsFizycznaOsobaUpowaniona = [
                    upowazniona
                ]
            };
            return zleceniodawca;
        }
        /// <summary>
        /// The entity data comes from the person's Podmiot, and the same person is repeated as its
        /// representative, with the birth country set only when Kraj is non-empty.
        /// </summary>
        private ZalneNex.GIIF.eGIIF2.BeneficjentDanePelne GetBeneficjentTOsobaPrawna(OsobaUpowaznionaAml p)
        {
            ZalneNex.GIIF.eGIIF2.BeneficjentDanePelne beneficjent = new ZalneNex.GIIF.eGIIF2.BeneficjentDanePelne
            {
                Item = new ZalneNex.GIIF.eGIIF2.TOsobaPrawna
                {
                    AdresPodmiotu = GetTAdres(p.Podmiot),
                    NazwaPodmiotu = p.Podmiot.Nazwa,
                    ItemsElementName = [ZalneNex.GIIF.eGIIF2.ItemsChoiceType5.PodmiotNIP],
                    Items = [p.Podmiot.NIP],
                    FormaOrganizacyjna = p.Podmiot.TypPodmiotuAml
                },
                OsPrawnaOsobaUpowazniona = new ZalneNex.GIIF.eGIIF2.TOsobaFizycznaUpowazniona
                {
                    DokumentTozsamosci = new ZalneNex.GIIF.eGIIF2.TOsobaFizycznaUpowaznionaDokumentTozsamosci
                    {
                        RodzajDokumentu = p.RodzDokumentuTozs,
                        SeriaINumerDokumentu = p.NumerDokumentuTozs
                    },
                    Obywatelstwo = p.Obywatelstwo,
                    ImiePierwsze = p.Imie,
                    ImieDrugie = p.DrugieImie,
                    Nazwisko = p.Nazwisko,
                    ItemsElementName = [ZalneNex.GIIF.eGIIF2.ItemsChoiceType4.PESEL],
                    Items = [p.Pesel]
                }
            };

            var kontrahent = p.Podmiot;
            if (!string.IsNullOrEmpty(kontrahent.Kraj))
            {
                beneficjent.OsPrawnaOsobaUpowazniona.KrajUrodzeniaOsoby = kontrahent.Kraj;
            }
            return beneficjent;
        }

        /// <summary>
        /// Uses the simplified natural-person type with its address taken from the parent entity;
        /// the later cast is needed to reach KrajUrodzeniaOsoby through Item.
        /// </summary>
        public ZalneNex.GIIF.eGIIF2.BeneficjentDanePelne GetBeneficjentTOsobaFizyczna(OsobaUpowaznionaAml p)
        {
            ZalneNex.GIIF.eGIIF2.BeneficjentDanePelne b = new ZalneNex.GIIF.eGIIF2.BeneficjentDanePelne
            {
                Item = new ZalneNex.GIIF.eGIIF2.TOsFizycznaUproszczona
                {
                    DokumentTozsamosci = new ZalneNex.GIIF.eGIIF2.DokumentTozsamosci
                    {
                        RodzajDokumentu = p.RodzDokumentuTozs,
                        SeriaINumerDokumentu = p.NumerDokumentuTozs
                    },
                    Obywatelstwo = p.Obywatelstwo,
                    ImiePierwsze = p.Imie,
                    ImieDrugie = p.DrugieImie,
                    Nazwisko = p.Nazwisko,
                    ItemsElementName = [ZalneNex.GIIF.eGIIF2.ItemsChoiceType3.PESEL],
                    Items = [p.Pesel],
                    AdresZamieszkania = GetTAdres(p.Podmiot)
                }
            };

            var kontrahent = p.Podmiot;
            if (!string.IsNullOrEmpty(kontrahent.Kraj))
            {
                ((ZalneNex.GIIF.eGIIF2.TOsFizycznaUproszczona)b.Item).KrajUrodzeniaOsoby = kontrahent.Kraj;
            }

            return b;
        }
        /// <summary>
        /// Returns null, which leaves the address element out, only when town and street are both
        /// empty, so a record with just a street still gets an address. The postal code is always
        /// tagged as KodPL, whatever Kraj holds.
        /// </summary>
        private ZalneNex.GIIF.eGIIF2.TAdres GetTAdres(Kontrahenci p)
        {
            if (string.IsNullOrEmpty(p.Miejscowosc) && string.IsNullOrEmpty(p.Ulica))
            {
                return null;
            }

            return new ZalneNex.GIIF.eGIIF2.TAdres
            {
                KodPocztowy = new ZalneNex.GIIF.eGIIF2.TAdresKodPocztowy
                {
                    ItemElementName = ZalneNex.GIIF.eGIIF2.ItemChoiceType1.KodPL,
                    Item = p.KodPocztowy
                },
                Kraj = p.Kraj,
                Miejscowosc = p.Miejscowosc,
                Ulica = p.Ulica
            };
        }
    }
}
