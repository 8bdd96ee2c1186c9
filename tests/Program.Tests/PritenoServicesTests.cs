using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using CDNDeklaracje;
using Microsoft.Extensions.DependencyInjection;
using Priteno.Core.Abstractions;
using Priteno.Core.Common;
using Priteno.Core.Declarations.Calculate.Services.Common;
using Priteno.Core.Declarations.Calculate.Services.TaxReturns;
using Npgsql;
using Xunit;
using Instalacja = CDNBase.Instalacja;
using SerwerOptimy = CDNBase.SerwerOptimy;

namespace Program.Tests
{
    public class PritenoServicesTests
    {
        private static ServiceProvider CreateProvider(FakeOptimaDatabase database)
        {
            var services = new ServiceCollection();
            services.AddLogging();
            services.AddPritenoCore(new PritenoCredentials("CDN_KNF_Konfiguracja", "127.0.0.1", "CDN_Biuro", "Biuro testowe", "ADMIN", "", "1,7,11"));
            // The company's SQL database is answered by the test, as Optima's would.
            services.AddSingleton<IPritenoDbConnectionFactory>(database);
            return services.BuildServiceProvider();
        }

        [Fact]
        public void AddPritenoCoreResolvesEveryRegisteredService()
        {
            var services = new ServiceCollection();
            services.AddLogging();
            services.AddPritenoCore(new PritenoCredentials("CDN_KNF_Konfiguracja", "127.0.0.1", "CDN_Biuro", "Biuro testowe", "ADMIN", "", "1"));
            var serviceTypes = services.Where(d => !d.ServiceType.IsGenericTypeDefinition && d.ServiceType.Namespace?.StartsWith("Microsoft.Extensions") != true)
                .Select(d => d.ServiceType).Distinct().ToList();

            using (var provider = services.BuildServiceProvider())
            using (var scope = provider.CreateScope())
            {
                foreach (var serviceType in serviceTypes)
                    Assert.NotNull(scope.ServiceProvider.GetRequiredService(serviceType));

                Assert.IsType<Vat8TaxReturn>(scope.ServiceProvider.GetRequiredService<IVat8TaxReturn>());
                Assert.IsType<DeclarationCalculator>(scope.ServiceProvider.GetRequiredService<IDeclarationCalculator>());
            }

            Assert.Contains(typeof(IDeclarationCalculator), serviceTypes);
            Assert.Contains(typeof(IPritenoApplication), serviceTypes);
        }

        [Fact]
        public void Vat8IsCalculatedLockedAndSavedForTheGivenMonth()
        {
            var database = new FakeOptimaDatabase();
            using (var provider = CreateProvider(database))
            using (var scope = provider.CreateScope())
            {
                scope.ServiceProvider.GetRequiredService<IPritenoConfiguration>().SetValue("PodatnikSkladaVAT8", true);
                var calculator = scope.ServiceProvider.GetRequiredService<IDeclarationCalculator>();

                var result = calculator.Calculate<IVat8TaxReturn>(2024, 3, true).Result;

                Assert.True(result.IsSuccess);
                Assert.Equal("Deklaracja VAT-8 dla firmy została przeliczona.", Assert.Single(result.Messages).Message);
                Assert.Contains(database.Queries, q => q.Sql.Contains("CDN.DeklNag") && Equals(q.Parameters["YearMonth"], 202403));

                using (var session = scope.ServiceProvider.GetRequiredService<IPritenoApplication>().CreateSession())
                {
                    var declaration = Assert.Single(session.CreateCollection<IDeklaracja2>().Cast<IDeklaracja2>());
                    Assert.Equal(TypDeklarEnum._PlVAT8, declaration.TypDeklar);
                    Assert.Equal(12, declaration.Wersja);
                    Assert.Equal(2024, declaration.Rok);
                    Assert.Equal(3, declaration.Miesiac);
                    Assert.Equal(1, declaration.Zablokowana);
                    Assert.Equal(new DateTime(2024, 4, 25), declaration.Termin);
                }
            }
        }

        [Fact]
        public void Vat8AlreadyCalculatedForTheMonthIsNotCalculatedAgain()
        {
            var database = new FakeOptimaDatabase { DeclarationsInMonth = 1 };
            using (var provider = CreateProvider(database))
            using (var scope = provider.CreateScope())
            {
                scope.ServiceProvider.GetRequiredService<IPritenoConfiguration>().SetValue("PodatnikSkladaVAT8", true);
                var calculator = scope.ServiceProvider.GetRequiredService<IDeclarationCalculator>();

                var result = calculator.Calculate<IVat8TaxReturn>(2024, 5, false).Result;

                Assert.True(result.IsFail);
                Assert.Equal("Deklaracja VAT-8 w firmie Biuro testowe jest już przeliczona za ten miesiąc.", Assert.Single(result.Messages).Message);
                using (var session = scope.ServiceProvider.GetRequiredService<IPritenoApplication>().CreateSession())
                    Assert.Empty(session.CreateCollection<IDeklaracja2>().Cast<IDeklaracja2>());
            }
        }

        [Fact]
        public void Vat8IsRefusedWhenTheCompanyDoesNotSubmitIt()
        {
            using (var provider = CreateProvider(new FakeOptimaDatabase()))
            using (var scope = provider.CreateScope())
            {
                scope.ServiceProvider.GetRequiredService<IPritenoConfiguration>().SetValue("PodatnikSkladaVAT8", false);

                var result = scope.ServiceProvider.GetRequiredService<IDeclarationCalculator>().Calculate<IVat8TaxReturn>(2024, 3, false).Result;

                Assert.True(result.IsFail);
                Assert.Equal("Deklaracja VAT-8: firma Biuro testowe nie składa tej deklaracji.", Assert.Single(result.Messages).Message);
            }
        }

        [Fact]
        public void DraIsCalculatedForTheEmployeesSavedInOptimaAndStored()
        {
            var firma = FkLogin.Unique("Zaklad ");
            var baza = Instalacja.Biezaca.DodajFirme(firma, "CDN_" + firma.Replace(" ", "_"));
            Instalacja.Biezaca.DodajOperatora("ADMIN", "tajne");
            // An employee on an employment contract since January, as Optima's payroll keeps one.
            baza.Dodaj<CDNPrac.PracownikClass>("CDN.Pracownicy", p =>
            {
                p.Kod = "KOWALSKI";
                p.Dane.Imie1 = "Jan";
                p.Dane.Nazwisko = "Kowalski";
                p.DataZatrudnienia = new DateTime(2024, 1, 1);
            });
            var services = new ServiceCollection();
            services.AddLogging();
            services.AddPritenoCore(new PritenoCredentials(SerwerOptimy.BazaKonfiguracji, new NpgsqlConnectionStringBuilder(SerwerOptimy.Polaczenie).Host,
                baza.Database, firma, "ADMIN", "tajne", "1,7,11"));
            using (var provider = services.BuildServiceProvider())
            using (var scope = provider.CreateScope())
            {
                var calculator = scope.ServiceProvider.GetRequiredService<IDeclarationCalculator>();

                var result = calculator.Calculate<IDraTaxReturn>(2024, 3, false).Result;

                Assert.True(result.IsSuccess, string.Join("; ", result.Messages.Select(m => m.Message)));
                Assert.Equal("Deklaracja ZUS DRA została przeliczona.", Assert.Single(result.Messages).Message);
                using (var session = scope.ServiceProvider.GetRequiredService<IPritenoApplication>().CreateSession())
                {
                    var declaration = Assert.Single(session.CreateCollection<IDeklaracja2>().Cast<IDeklaracja2>());
                    Assert.Equal(TypDeklarEnum.deDRA, declaration.TypDeklar);
                    Assert.Equal(1, declaration.Numer);
                    Assert.Equal("Dra pracownicy 1 03 2024", declaration.Kedu.Nazwa);
                    Assert.Equal("01032024", declaration.get_Wartosc("IdentyfikatorDra"));
                    Assert.Equal(new DateTime(2024, 4, 15), declaration.get_Wartosc("TerminPlatnosci"));
                }

                // The stored declaration is found for the month: it is not calculated twice.
                var again = calculator.Calculate<IDraTaxReturn>(2024, 3, false).Result;
                Assert.True(again.IsFail);
                Assert.Equal("W firmie " + firma + " deklaracja ZUS DRA jest już przeliczona za ten miesiąc.", Assert.Single(again.Messages).Message);
            }
        }

        [Fact]
        public void ComProgressLogsTheMessagesOfASecondTopLevelAction()
        {
            using (var provider = CreateProvider(new FakeOptimaDatabase()))
            using (var scope = provider.CreateScope())
            {
                var progress = scope.ServiceProvider.GetRequiredService<Priteno.Core.Abstractions.Progress.IComProgress>();
                progress.WillAction("Import 1");
                progress.ActionCompleted("Import 1");
                progress.WillAction("Import 2");
                progress.SendMessage(CDNLib.ProgressMessageFlagsEnum.PMF_MSG_ERROR, "Brak kontrahenta");
                progress.ActionCompleted("Import 2");

                Assert.Equal("Brak kontrahenta", Assert.Single(progress.FlattenIntoPritenoLogs().Errors).Message);
            }
        }

        /// <summary>
        /// Answers the queries the declaration calculation sends to Optima's database.
        /// </summary>
        private class FakeOptimaDatabase : IPritenoDbConnectionFactory
        {
            public int DeclarationsInMonth { get; set; }

            public List<FakeCommand> Queries { get; } = new List<FakeCommand>();

            public IDbConnection CreateConfigConnection() => new FakeConnection(this);

            public IDbConnection CreateCompanyConnection() => new FakeConnection(this);

            public DataTable Answer(FakeCommand command)
            {
                Queries.Add(command);
                var table = new DataTable();
                if (command.Sql.Contains("CDN.ProZakazy"))
                {
                    table.Columns.Add("Maska", typeof(bool));
                    table.Rows.Add(false);
                }
                else if (command.Sql.Contains("COUNT(*) FROM CDN.DeklNag"))
                {
                    table.Columns.Add("Liczba", typeof(int));
                    table.Rows.Add(DeclarationsInMonth);
                }
                else
                {
                    table.Columns.Add("Wartosc", typeof(int));
                }

                return table;
            }
        }

        private class FakeConnection : DbConnection
        {
            private readonly FakeOptimaDatabase _database;
            private ConnectionState _state = ConnectionState.Closed;

            public FakeConnection(FakeOptimaDatabase database)
            {
                _database = database;
            }

            public override string ConnectionString { get; set; } = "";

            public override string Database => "CDN_Biuro";

            public override string DataSource => "127.0.0.1";

            public override string ServerVersion => "1";

            public override ConnectionState State => _state;

            public override void Open() => _state = ConnectionState.Open;

            public override void Close() => _state = ConnectionState.Closed;

            public override void ChangeDatabase(string databaseName)
            {
            }

            protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) => throw new NotSupportedException();

            protected override DbCommand CreateDbCommand() => new FakeCommand(_database) { Connection = this };
        }

        private class FakeCommand : DbCommand
        {
            private readonly FakeOptimaDatabase _database;
            private readonly FakeParameters _parameters = new FakeParameters();

            public FakeCommand(FakeOptimaDatabase database)
            {
                _database = database;
            }

            public string Sql => CommandText;

            public Dictionary<string, object> Parameters => _parameters.Items.ToDictionary(p => p.ParameterName.TrimStart('@'), p => p.Value);

            public override string CommandText { get; set; }

            public override int CommandTimeout { get; set; }

            public override CommandType CommandType { get; set; }

            public override bool DesignTimeVisible { get; set; }

            public override UpdateRowSource UpdatedRowSource { get; set; }

            protected override DbConnection DbConnection { get; set; }

            protected override DbParameterCollection DbParameterCollection => _parameters;

            protected override DbTransaction DbTransaction { get; set; }

            public override void Cancel()
            {
            }

            public override void Prepare()
            {
            }

            public override int ExecuteNonQuery() => _database.Answer(this).Rows.Count;

            public override object ExecuteScalar()
            {
                var table = _database.Answer(this);
                return table.Rows.Count > 0 ? table.Rows[0][0] : null;
            }

            protected override DbParameter CreateDbParameter() => new FakeParameter();

            protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior) => _database.Answer(this).CreateDataReader();
        }

        private class FakeParameter : DbParameter
        {
            public override DbType DbType { get; set; }

            public override ParameterDirection Direction { get; set; }

            public override bool IsNullable { get; set; }

            public override string ParameterName { get; set; }

            public override int Size { get; set; }

            public override string SourceColumn { get; set; }

            public override bool SourceColumnNullMapping { get; set; }

            public override object Value { get; set; }

            public override void ResetDbType()
            {
            }
        }

        private class FakeParameters : DbParameterCollection
        {
            public List<DbParameter> Items { get; } = new List<DbParameter>();

            public override int Count => Items.Count;

            public override object SyncRoot => Items;

            public override int Add(object value)
            {
                Items.Add((DbParameter)value);
                return Items.Count - 1;
            }

            public override void AddRange(Array values)
            {
                foreach (var value in values)
                    Add(value);
            }

            public override void Clear() => Items.Clear();

            public override bool Contains(object value) => Items.Contains((DbParameter)value);

            public override bool Contains(string value) => IndexOf(value) >= 0;

            public override void CopyTo(Array array, int index) => ((ICollection)Items).CopyTo(array, index);

            public override IEnumerator GetEnumerator() => Items.GetEnumerator();

            public override int IndexOf(object value) => Items.IndexOf((DbParameter)value);

            public override int IndexOf(string parameterName) => Items.FindIndex(p => p.ParameterName == parameterName);

            public override void Insert(int index, object value) => Items.Insert(index, (DbParameter)value);

            public override void Remove(object value) => Items.Remove((DbParameter)value);

            public override void RemoveAt(int index) => Items.RemoveAt(index);

            public override void RemoveAt(string parameterName) => RemoveAt(IndexOf(parameterName));

            protected override DbParameter GetParameter(int index) => Items[index];

            protected override DbParameter GetParameter(string parameterName) => Items[IndexOf(parameterName)];

            protected override void SetParameter(int index, DbParameter value) => Items[index] = value;

            protected override void SetParameter(string parameterName, DbParameter value) => Items[IndexOf(parameterName)] = value;
        }
    }
}
