using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Meltalix.DB.Model;
using NHibernate;
using NHibernate.Cfg;
using NHibernate.Mapping.Attributes;
using NHibernate.Tool.hbm2ddl;
using Npgsql;
using Xunit;

namespace Program.Tests
{
    /// <summary>
    /// The program's own entity model (069) and the InsERT GT entities (002): their attributes are serialized into
    /// NHibernate mappings, which NHibernate must accept and turn into tables on PostgreSQL.
    /// </summary>
    public class DbModelTests
    {
        private static string ConnectionString =>
            System.Environment.GetEnvironmentVariable("MELTALIX_TEST_DB")
            ?? "Host=127.0.0.1;Port=5432;Database=meltalix_test;Username=meltalix;Password=meltalix";

        private static Configuration MakeConfiguration(Assembly assembly, string schema)
        {
            var cfg = new Configuration();
            cfg.SetProperty(NHibernate.Cfg.Environment.Dialect, typeof(NHibernate.Dialect.PostgreSQL83Dialect).AssemblyQualifiedName);
            cfg.SetProperty(NHibernate.Cfg.Environment.ConnectionDriver, typeof(NHibernate.Driver.NpgsqlDriver).AssemblyQualifiedName);
            cfg.SetProperty(NHibernate.Cfg.Environment.ConnectionString, ConnectionString);
            // Columns such as "User" are reserved words on PostgreSQL; NHibernate quotes them.
            cfg.SetProperty(NHibernate.Cfg.Environment.Hbm2ddlKeyWords, "auto-quote");
            if (schema != null)
                cfg.SetProperty(NHibernate.Cfg.Environment.DefaultSchema, schema);
            using (var stream = HbmSerializer.Default.Serialize(assembly))
                cfg.AddInputStream(stream);
            return cfg;
        }

        private static void Execute(string sql)
        {
            using (var connection = new NpgsqlConnection(ConnectionString))
            {
                connection.Open();
                using (var command = new NpgsqlCommand(sql, connection))
                    command.ExecuteNonQuery();
            }
        }

        private static List<string> TablesOf(string schema)
        {
            var result = new List<string>();
            using (var connection = new NpgsqlConnection(ConnectionString))
            {
                connection.Open();
                using (var command = new NpgsqlCommand("select table_name from information_schema.tables where table_schema = @s", connection))
                {
                    command.Parameters.AddWithValue("s", schema);
                    using (var reader = command.ExecuteReader())
                        while (reader.Read())
                            result.Add(reader.GetString(0));
                }
            }
            return result;
        }

        private static void InOwnSchema(Action<string> test)
        {
            // Each run gets its own schema, so parallel runs on one database do not meet.
            var schema = "dbmodel_" + Guid.NewGuid().ToString("N").Substring(0, 12);
            Execute($"create schema {schema}");
            try
            {
                test(schema);
            }
            finally
            {
                Execute($"drop schema {schema} cascade");
            }
        }

        [Fact]
        public void SerializerWritesEveryMappedClassOfTheModel()
        {
            var assembly = typeof(EntityCore).Assembly;
            var mapped = assembly.GetTypes().Where(t => t.IsDefined(typeof(ClassAttribute), false)).ToList();
            XDocument doc;
            using (var stream = HbmSerializer.Default.Serialize(assembly))
                doc = XDocument.Load(stream);
            XNamespace ns = HbmSerializer.MappingNamespace;

            var classes = doc.Root.Elements(ns + "class").ToList();
            Assert.Equal(mapped.Count, classes.Count);
            var message = classes.Single(c => c.Attribute("table").Value == "WindykacjaMessages");
            Assert.Equal("ID", message.Element(ns + "id").Attribute("name").Value);
            var bag = message.Element(ns + "bag");
            Assert.Equal("WindykacjaLog", bag.Attribute("name").Value);
            Assert.Equal("all-delete-orphan", bag.Attribute("cascade").Value);
            Assert.Equal("false", bag.Attribute("lazy").Value);
            Assert.Equal("MessageId", bag.Element(ns + "key").Attribute("column").Value);
        }

        [Fact]
        public void ModelTablesAreCreatedAndRowsSavedOnPostgreSql()
        {
            InOwnSchema(schema =>
            {
                var cfg = MakeConfiguration(typeof(EntityCore).Assembly, schema);
                new SchemaExport(cfg).Create(false, true);

                var expected = cfg.ClassMappings.Select(c => c.Table.Name.Trim('"', '`').ToLowerInvariant()).Distinct().ToList();
                var tables = TablesOf(schema).Select(t => t.ToLowerInvariant()).ToList();
                Assert.NotEmpty(expected);
                Assert.Empty(expected.Except(tables));

                using (var factory = cfg.BuildSessionFactory())
                {
                    int messageId;
                    using (var session = factory.OpenSession())
                    using (var tx = session.BeginTransaction())
                    {
                        var message = new WindykacjaMessage
                        {
                            DataWysylki = new DateTime(2024, 5, 6),
                            TrescWiadomosci = "Przypomnienie o płatności",
                            Temat = "Płatność",
                            Odbiorcy = new List<string> { "a@b.pl" }
                        };
                        var log = new WindykacjaLog { Data = new DateTime(2024, 5, 6), NumerDok = "FV 1/2024", DokumentTyp = 1, Message = message };
                        message.WindykacjaLog.Add(log);
                        session.Save(message);
                        tx.Commit();
                        messageId = message.ID;
                    }
                    using (var session = factory.OpenSession())
                    {
                        var message = session.Get<WindykacjaMessage>(messageId);
                        Assert.Equal("Płatność", message.Temat);
                        Assert.Equal(new[] { "a@b.pl" }, message.Odbiorcy);
                        Assert.Equal("FV 1/2024", message.WindykacjaLog.Single().NumerDok);
                        Assert.Equal(1, message.WindykacjaLog.Single().DokumentTyp);
                    }

                    // A row written before the document type had its column loads with 0.
                    Execute($"update {schema}.WindykacjaLog set DokumentTyp = null");
                    using (var session = factory.OpenSession())
                        Assert.Equal(0, session.Get<WindykacjaMessage>(messageId).WindykacjaLog.Single().DokumentTyp);
                }
            });
        }

        [Fact]
        public void InsertGtTablesAreCreatedOnPostgreSql()
        {
            InOwnSchema(schema =>
            {
                var cfg = MakeConfiguration(typeof(Fk.Insert.DB.Entities.KhKontrahent).Assembly, schema);
                new SchemaExport(cfg).Create(false, true);
                var tables = TablesOf(schema).Select(t => t.ToLowerInvariant()).ToList();
                Assert.Contains("kh__kontrahent", tables);
                Assert.Contains("dkr__dokument", tables);

                // NHibernate accepts the mappings, and a partner's tax setting is read back through its bag.
                using (var factory = cfg.BuildSessionFactory())
                {
                    int id;
                    using (var session = factory.OpenSession())
                    using (var tx = session.BeginTransaction())
                    {
                        var wspolnik = new Fk.Insert.DB.Entities.PdWspolnik { PwImie = "Jan", PwNazwisko = "Nowak" };
                        session.Save(wspolnik);
                        session.Save(new Fk.Insert.DB.Entities.PdWspolnikPodatek { PdWspolnik = wspolnik, PwrWartosc = 19 });
                        tx.Commit();
                        id = wspolnik.PwId;
                    }
                    using (var session = factory.OpenSession())
                        Assert.Equal(19, session.Get<Fk.Insert.DB.Entities.PdWspolnik>(id).PdWspolnikPodatek.Single().PwrWartosc);

                    // A calculation run's declaration, which names its run, is read back through the run's bag.
                    int runId;
                    using (var session = factory.OpenSession())
                    using (var tx = session.BeginTransaction())
                    {
                        var run = new Valretra.Insert.DB.Entities.DekzNaliczenie { DznData = new DateTime(2024, 5, 6) };
                        session.Save(run);
                        session.Save(new Valretra.Insert.DB.Entities.DekzDeklaracja { DekzNaliczenie = run, DzdOpis = "VAT-7" });
                        tx.Commit();
                        runId = run.Id;
                    }
                    using (var session = factory.OpenSession())
                        Assert.Equal("VAT-7", session.Get<Valretra.Insert.DB.Entities.DekzNaliczenie>(runId).DekzDeklaracja.Single().DzdOpis);

                    // A register entry's VAT rows and JPK markings are read back through its eager bags.
                    int entryId;
                    using (var session = factory.OpenSession())
                    using (var tx = session.BeginTransaction())
                    {
                        var entry = new Fk.Insert.DB.Entities.VatEwidVat { EvNrDokumentu = "FV 1/2024", EvDataWpisu = new DateTime(2024, 5, 6), EvDataSz = new DateTime(2024, 5, 6) };
                        session.Save(entry);
                        session.Save(new Fk.Insert.DB.Entities.VatDaneVat { VatEwidVat = entry, DvNetto = 100 });
                        session.Save(new Fk.Insert.DB.Entities.VatOznaczeniaJpkSprzedaz { VjsIdEwidVat = entry.EvId, VjsMpp = true });
                        session.Save(new Fk.Insert.DB.Entities.VatOznaczeniaJpkZakup { IdEwidVat = entry.EvId, Imp = true });
                        tx.Commit();
                        entryId = entry.EvId;
                    }
                    using (var session = factory.OpenSession())
                    {
                        var entry = session.Get<Fk.Insert.DB.Entities.VatEwidVat>(entryId);
                        Assert.Equal(100, entry.VatDaneVat.Single().DvNetto);
                        Assert.True(entry.VatOznaczeniaJpkSprzedaz.Single().VjsMpp);
                        Assert.True(entry.VatOznaczeniaJpkZakup.Single().Imp);
                    }

                    // An entry linked to the first one, as the GT adapter links a pair through ev_IdDokVAT, is found in
                    // the first one's VatEwidVat1.
                    int pairId;
                    using (var session = factory.OpenSession())
                    using (var tx = session.BeginTransaction())
                    {
                        var pair = new Fk.Insert.DB.Entities.VatEwidVat { EvNrDokumentu = "WNT 1/2024", EvDataWpisu = new DateTime(2024, 5, 6), EvDataSz = new DateTime(2024, 5, 6) };
                        session.Save(pair);
                        session.Flush();
                        session.CreateSQLQuery($"update {schema}.vat__EwidVAT set ev_IdDokVAT = :entry where ev_Id = :pair")
                            .SetInt32("entry", entryId).SetInt32("pair", pair.EvId).ExecuteUpdate();
                        tx.Commit();
                        pairId = pair.EvId;
                    }
                    using (var session = factory.OpenSession())
                        Assert.Equal(pairId, session.Get<Fk.Insert.DB.Entities.VatEwidVat>(entryId).VatEwidVat1.Single().EvId);

                    // A province's address and client parameters, an address's history and dues, and a history row's
                    // dues are read back through their bags.
                    int provinceId;
                    using (var session = factory.OpenSession())
                    using (var tx = session.BeginTransaction())
                    {
                        var province = new Fk.Insert.DB.Entities.Voivodeship { WojNazwa = "mazowieckie" };
                        session.Save(province);
                        var address = new Valretra.Insert.DB.Entities.AdrEwid { Voivodeship = province, AdrMiejscowosc = "Warszawa" };
                        session.Save(address);
                        session.Save(new Fk.Insert.DB.Entities.KhParametr { Province = province, KhpMiejscowosc = "Radom" });
                        var history = new Valretra.Insert.DB.Entities.AdrHistoria { Adrh_IdAdresu = address.Id, Name = "Stara nazwa" };
                        session.Save(history);
                        session.Save(new Fk.Insert.DB.Entities.NzFinanse { AdrEwid = address, NzfData = new DateTime(2024, 5, 6), NzfTyp = 1 });
                        session.Save(new Fk.Insert.DB.Entities.NzFinanse { AdrHistoria = history, NzfData = new DateTime(2024, 5, 7), NzfTyp = 2 });
                        tx.Commit();
                        provinceId = province.WojId;
                    }
                    using (var session = factory.OpenSession())
                    {
                        var province = session.Get<Fk.Insert.DB.Entities.Voivodeship>(provinceId);
                        var address = province.AdrEwid.Single();
                        Assert.Equal("Warszawa", address.AdrMiejscowosc);
                        Assert.Equal("Radom", province.KhParametr.Single().KhpMiejscowosc);
                        Assert.Equal(1, address.NzFinanse.Single().NzfTyp);
                        var history = address.AdrHistoria.Single();
                        Assert.Equal("Stara nazwa", history.Name);
                        Assert.Equal(2, history.NzFinanse.Single().NzfTyp);
                    }

                    // A contribution whose cooperating person is a second partner is read back through that partner's
                    // PdWspolnikSkladka1.
                    int personId;
                    using (var session = factory.OpenSession())
                    using (var tx = session.BeginTransaction())
                    {
                        var person = new Fk.Insert.DB.Entities.PdWspolnik { PwImie = "Anna", PwNazwisko = "Nowak" };
                        session.Save(person);
                        session.Save(new Fk.Insert.DB.Entities.PdWspolnikSkladka { PwsIdWspolnika = id, PdWspolnik1 = person, PwsRok = 2024, PwsMiesiac = 5 });
                        tx.Commit();
                        personId = person.PwId;
                    }
                    using (var session = factory.OpenSession())
                        Assert.Equal(2024, session.Get<Fk.Insert.DB.Entities.PdWspolnik>(personId).PdWspolnikSkladka1.Single().PwsRok);

                    // A JPK type's version, which names its type, is read back through the type's bag.
                    int typeId;
                    using (var session = factory.OpenSession())
                    using (var tx = session.BeginTransaction())
                    {
                        var type = new Fk.Insert.DB.Entities.JpkTyp { JpktNazwa = "JPK_V7M" };
                        session.Save(type);
                        session.Save(new Fk.Insert.DB.Entities.JpkWersja { JpkTyp = type, JpkwNazwa = "JPK_V7M (2)", JpkwNrWersjiOryg = "1-2E", JpkwNrWersji = 2 });
                        tx.Commit();
                        typeId = type.JpktId;
                    }
                    using (var session = factory.OpenSession())
                        Assert.Equal("JPK_V7M (2)", session.Get<Fk.Insert.DB.Entities.JpkTyp>(typeId).JpkWersja.Single().JpkwNazwa);

                    // A product whose basic supplier is a contractor is read back through the contractor's TwTowar.
                    int supplierId;
                    using (var session = factory.OpenSession())
                    using (var tx = session.BeginTransaction())
                    {
                        var supplier = new Fk.Insert.DB.Entities.KhKontrahent { KhSymbol = "HURT" };
                        session.Save(supplier);
                        session.Save(new Fk.Insert.DB.Entities.TwTowar { Id = 1, Symbol = "SR-5", Nazwa = "Śruba", IdPodstDostawca = supplier.KhId });
                        tx.Commit();
                        supplierId = supplier.KhId;
                    }
                    using (var session = factory.OpenSession())
                        Assert.Equal("SR-5", session.Get<Fk.Insert.DB.Entities.KhKontrahent>(supplierId).TwTowar.Single().Symbol);
                }
            });
        }
    }
}
