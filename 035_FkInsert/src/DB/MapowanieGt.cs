using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using Fk.Insert.DB.V180;
using NHibernate;
using NHibernate.Cfg;
using NHibernate.Mapping.ByCode;

namespace Fk.Insert.DB
{
    /// <summary>
    /// Maps the GT model classes (Fk.Insert.DB.V180) on the tables of the same names: a column for each property,
    /// the key is the property named prefix_Id and is given by spIdentyfikator, except nz_RozDekret's, which the
    /// database numbers. The associations are listed below with their key columns.
    /// </summary>
    internal static class MapowanieGt
    {
        private static readonly Dictionary<string, string> manyToOne = new Dictionary<string, string>
        {
            { "vat__EwidVAT.kh__Kontrahent", "ev_IdKh" },
            { "vat__EwidVAT.sl_Kategoria", "ev_IdKategorii" },
            { "vat__EwidVAT.vat__EwidVAT2", "ev_IdDokVAT" },
            { "dkr__Dokument.sl_Kategoria", "dkr_IdKategorii" },
            { "pd_Wspolnik.is__Instytucja", "pw_IdUS" },
            { "is__Instytucja.sl_UrzadSkarbowy", "is_Id" },
            { "pd_WspolnikSkladka.pd_Wspolnik", "pws_IdWspolnika" },
            { "adr__Ewid.sl_Wojewodztwo", "adr_WojewodztwoId" },
            { "im_SchematImportuPozDekretu.im_SchematImportu", "sid_IdSchematImportu" },
        };

        private static readonly Dictionary<string, string> oneToMany = new Dictionary<string, string>
        {
            { "vat__EwidVAT.vat_DaneVAT", "dv_IdEwidVAT" },
            { "vat__EwidVAT.vat_OznaczeniaJPKSprzedaz", "vjs_IdEwidVAT" },
            { "vat__EwidVAT.vat_OznaczeniaJPKZakup", "vjz_IdEwidVAT" },
            { "vat__EwidVAT.vat__EwidVAT1", "ev_IdDokVAT" },
            { "dkr__Dokument.dkr_Pozycja", "dko_IdDokumentu" },
            { "dekl__Ewid.dekl_Pole", "dp_IdDeklaracji" },
            { "pd_Wspolnik.pd_WspolnikPodatek", "pwr_IdWspolnika" },
            { "im_SchematImportu.im_SchematImportuPozDekretu", "sid_IdSchematImportu" },
        };

        private static readonly Dictionary<string, ISessionFactory> fabryki = new Dictionary<string, ISessionFactory>();

        private static Configuration konfiguracja;

        public static ISessionFactory Fabryka(string connectionString)
        {
            lock (fabryki)
            {
                if (!fabryki.TryGetValue(connectionString, out ISessionFactory fabryka))
                {
                    if (konfiguracja == null)
                    {
                        konfiguracja = new Configuration();
                        konfiguracja.SetProperty(NHibernate.Cfg.Environment.Dialect, typeof(NHibernate.Dialect.PostgreSQL83Dialect).AssemblyQualifiedName);
                        konfiguracja.SetProperty(NHibernate.Cfg.Environment.ConnectionDriver, typeof(NHibernate.Driver.NpgsqlDriver).AssemblyQualifiedName);
                        konfiguracja.AddMapping(Mapowanie());
                    }

                    konfiguracja.SetProperty(NHibernate.Cfg.Environment.ConnectionString, connectionString);
                    fabryka = konfiguracja.BuildSessionFactory();
                    fabryki.Add(connectionString, fabryka);
                }

                return fabryka;
            }
        }

        private static string Nazwa(PropertyPath sciezka)
        {
            return sciezka.LocalMember.DeclaringType.Name + "." + sciezka.LocalMember.Name;
        }

        private static bool JestKluczem(MemberInfo m)
        {
            return Regex.IsMatch(m.Name, "^[a-z]+_Id$");
        }

        private static NHibernate.Cfg.MappingSchema.HbmMapping Mapowanie()
        {
            Type[] klasy = typeof(RewizorGtDemoEntities).Assembly.GetTypes()
                .Where(t => t.Namespace == typeof(RewizorGtDemoEntities).Namespace && t.IsClass && t.IsPublic && t != typeof(RewizorGtDemoEntities))
                .ToArray();

            var mapper = new ConventionModelMapper();
            mapper.IsEntity((t, declared) => klasy.Contains(t));
            mapper.IsRootEntity((t, declared) => klasy.Contains(t));
            mapper.IsPersistentId((m, declared) => JestKluczem(m));
            mapper.BeforeMapClass += (inspector, type, map) =>
            {
                map.Table(type.Name);
                map.Lazy(false);
                PropertyInfo klucz = type.GetProperties().First(JestKluczem);
                map.Id(klucz, id =>
                {
                    id.Column(klucz.Name);
                    id.Generator(type == typeof(nz_RozDekret) ? Generators.Identity : Generators.Assigned);
                });
            };
            mapper.BeforeMapProperty += (inspector, member, map) => map.Column(member.LocalMember.Name);
            mapper.BeforeMapManyToOne += (inspector, member, map) =>
            {
                map.Column(manyToOne[Nazwa(member)]);
                map.Insert(false);
                map.Update(false);
                map.Lazy(LazyRelation.NoLazy);
                map.NotFound(NotFoundMode.Ignore);
            };
            mapper.BeforeMapBag += (inspector, member, map) =>
            {
                map.Key(k => k.Column(oneToMany[Nazwa(member)]));
                map.Inverse(true);
                if (member.LocalMember.Name != "vat__EwidVAT1")
                {
                    map.Cascade(Cascade.All);
                }
            };

            return mapper.CompileMappingFor(klasy);
        }
    }
}
