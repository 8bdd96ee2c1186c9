using Common.Enums;
using NHibernate.Mapping.Attributes;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Meltalix.DB.Model
{
    /// <summary>
    /// A client of the office, with address data, module settings and the records linked to it.
    /// </summary>
    [Class(Table = "Kontrahenci")]
    public class Kontrahenci : EntityCore
    {
        public Kontrahenci()
        {
            Beneficjenci = new List<Beneficjent>();
            DaneFaktur = new List<DaneFaktury>();
            KlienciPlatnik = new List<KlientPlatnik>();
            KlientGrafik = new List<KlientGrafik>();
            KlientGus = new List<KlientGus>();
            KontaMt940 = new List<KontoMt940>();
            Opiekunowie = new List<KlientOpiekun>();
            OsobyUpowaznioneAml = new List<OsobaUpowaznionaAml>();
            PlatnosciDodatkowe = new List<PlatnoscDodatkowaKnt>();
            PlatnosciKnt = new List<PlatnosciKnt>();
            PlikiKontrahenta = new List<PlikiKontrahenta>();
            PodatnikParametry = new List<PodatnikParametry>();
            PotwierdzeniaOdbDok = new List<PotwierdzeniaOdbDok>();
            RejestrCzynnosciKnt = new List<RejestrCzynnosciKnt>();
            UslugaCykliczne = new List<UslugaCykliczna>();
        }

        [Property(Length = 500)]
        public virtual string Nazwa { get; set; }

        [Property(Length = 30)]
        public virtual string NIP { get; set; }

        [Property(Length = 200)]
        public virtual string PritenoLogin { get; set; }

        [Property]
        public virtual TypPodmiotuDB? TypPodmiotu { get; set; }

        [Property(Length = 10)]
        public virtual string TypPodmiotuAml { get; set; }

        /// <summary>
        /// Domyślne ustawienia kontrahentów programu FK (KntDefaultConfigItem jako JSON).
        /// </summary>
        [Property(Type = "StringClob")]
        public virtual string KntSettingJSON { get; set; }

        [Property]
        public virtual bool Aktywny { get; set; }

        [Property]
        public virtual bool Zablokowany { get; set; }

        [Property]
        public virtual StatusKlienta StatusKlienta { get; set; }

        [Property(Length = 200)]
        public virtual string Email { get; set; }

        [Property(Length = 50)]
        public virtual string Telefon { get; set; }

        [Property(Length = 100)]
        public virtual string Kraj { get; set; }

        [Property(Length = 100)]
        public virtual string Wojewodztwo { get; set; }

        [Property(Length = 100)]
        public virtual string Powiat { get; set; }

        [Property(Length = 100)]
        public virtual string Gmina { get; set; }

        [Property(Length = 100)]
        public virtual string Miejscowosc { get; set; }

        [Property(Length = 20)]
        public virtual string KodPocztowy { get; set; }

        [Property(Length = 100)]
        public virtual string Poczta { get; set; }

        [Property(Length = 200)]
        public virtual string Ulica { get; set; }

        [Property(Length = 20)]
        public virtual string NrDomu { get; set; }

        [Property(Length = 20)]
        public virtual string NrLokalu { get; set; }

        [Property(Length = 200)]
        public virtual string OsobaKontaktowa { get; set; }

        [Property(Length = 50)]
        public virtual string OsobaKontaktowaNrTel { get; set; }

        [Property(Length = 200)]
        public virtual string WindykacjaEmail { get; set; }

        [Property(Length = 500)]
        public virtual string FolderPath { get; set; }

        [Property(Length = 500)]
        public virtual string FolderDokumentow { get; set; }

        [Property(Length = 500)]
        public virtual string JpkFolder { get; set; }

        [Property(Length = 500)]
        public virtual string KeduFolder { get; set; }

        [Property]
        public virtual bool ZapiszDoDokumentow { get; set; }

        [Property]
        public virtual bool JpkInnyProgram { get; set; }

        [Property]
        public virtual bool ZwolnionyZVAT { get; set; }

        [Property]
        public virtual bool ScanSale { get; set; }

        [Property]
        public virtual bool Zczytuje { get; set; }

        [Property(Length = 100)]
        public virtual string OcrHost { get; set; }

        [Property]
        public virtual DateTime? OcrBegin { get; set; }

        [Property(Length = 100)]
        public virtual string EvaApiId { get; set; }

        [Property(Length = 50)]
        public virtual string BazaBiuraID { get; set; }

        [Property(Length = 100)]
        public virtual string BazaBiuraKod { get; set; }

        [Property(Length = 500)]
        public virtual string KsefToken { get; set; }

        [Property]
        public virtual DateTime? DataPodpisaniaUmowy { get; set; }

        [Property]
        public virtual int? DzienDostarczeniaDok { get; set; }

        [Property]
        public virtual DateTime? DataDeaktywacji { get; set; }

        [Property]
        public virtual DateTime? CreateDate { get; set; }

        [Property(Length = 100)]
        public virtual string CreateUser { get; set; }

        [Property]
        public virtual DateTime? EditDate { get; set; }

        [Property(Length = 100)]
        public virtual string EditUser { get; set; }

        [ManyToOne(ClassType = typeof(Users), Column = "UserId")]
        public virtual Users Users { get; set; }

        [ManyToOne(ClassType = typeof(Users), Column = "OpiekunKadryId")]
        public virtual Users OpiekunKadry { get; set; }

        [Property]
        public virtual bool OpiekunKardyNieDotyczy { get; set; }

        [Property(Length = 100)]
        public virtual string LoginEZLA { get; set; }

        [Property(Length = 500)]
        public virtual string HasloELZA { get; set; }

        [Property(Length = 500)]
        public virtual string HasloZipELZA { get; set; }

        [Property]
        public virtual bool AutoZlaDownload { get; set; }

        [ManyToOne(ClassType = typeof(Harmonogram), Column = "HarmonogramEzlaId")]
        public virtual Harmonogram HarmonogramEzla { get; set; }

        [Property]
        public virtual bool Mt940Enable { get; set; }

        [Property(Length = 100)]
        public virtual string Mt940ApiId { get; set; }

        [Property(Length = 1000)]
        public virtual string Mt940LinkDoZgod { get; set; }

        [Property]
        public virtual bool Mt940AutoDownload { get; set; }

        [ManyToOne(ClassType = typeof(Harmonogram), Column = "Mt940HarmonogramId")]
        public virtual Harmonogram Mt940Harmonogram { get; set; }

        [Property]
        public virtual bool ZeusEnable { get; set; }

        [Property]
        public virtual bool ZeusWysylajEmail { get; set; }

        [Property]
        public virtual bool ZeusWysylajSMS { get; set; }

        [Property(Length = 100)]
        public virtual string FaktobotKntAkronim { get; set; }

        [Property(Length = 100)]
        public virtual string FaktobotCennikZaFvat { get; set; }

        [Property]
        public virtual bool FaktobotLiczSprzedaz { get; set; }

        [Property]
        public virtual FaktobotZliczajFakturyZ FaktobotZliczajFakturyZ { get; set; }

        [Property(Length = 100)]
        public virtual string DefDokumentuAutoFaktury { get; set; }

        [Bag(0, Cascade = "all-delete-orphan", Inverse = true)]
        [Key(1, Column = "KlientId")]
        [OneToMany(2, ClassType = typeof(Beneficjent))]
        public virtual IList<Beneficjent> Beneficjenci { get; set; }

        [Bag(0, Cascade = "none", Inverse = true)]
        [Key(1, Column = "KontrahentId")]
        [OneToMany(2, ClassType = typeof(DaneFaktury))]
        public virtual IList<DaneFaktury> DaneFaktur { get; set; }

        [Bag(0, Cascade = "all-delete-orphan", Inverse = true)]
        [Key(1, Column = "KlientId")]
        [OneToMany(2, ClassType = typeof(KlientPlatnik))]
        public virtual IList<KlientPlatnik> KlienciPlatnik { get; set; }

        [Bag(0, Cascade = "all-delete-orphan", Inverse = true)]
        [Key(1, Column = "KontrahentId")]
        [OneToMany(2, ClassType = typeof(KlientGrafik))]
        public virtual IList<KlientGrafik> KlientGrafik { get; set; }

        [Bag(0, Cascade = "all-delete-orphan", Inverse = true)]
        [Key(1, Column = "KlientId")]
        [OneToMany(2, ClassType = typeof(KlientGus))]
        public virtual IList<KlientGus> KlientGus { get; set; }

        [Bag(0, Cascade = "all-delete-orphan", Inverse = true)]
        [Key(1, Column = "KlientId")]
        [OneToMany(2, ClassType = typeof(KontoMt940))]
        public virtual IList<KontoMt940> KontaMt940 { get; set; }

        [Bag(0, Cascade = "all-delete-orphan", Inverse = true)]
        [Key(1, Column = "KlientId")]
        [OneToMany(2, ClassType = typeof(KlientOpiekun))]
        public virtual IList<KlientOpiekun> Opiekunowie { get; set; }

        [Bag(0, Cascade = "all-delete-orphan", Inverse = true)]
        [Key(1, Column = "PodmiotId")]
        [OneToMany(2, ClassType = typeof(OsobaUpowaznionaAml))]
        public virtual IList<OsobaUpowaznionaAml> OsobyUpowaznioneAml { get; set; }

        [Bag(0, Cascade = "all-delete-orphan", Inverse = true)]
        [Key(1, Column = "KlientId")]
        [OneToMany(2, ClassType = typeof(PlatnoscDodatkowaKnt))]
        public virtual IList<PlatnoscDodatkowaKnt> PlatnosciDodatkowe { get; set; }

        [Bag(0, Cascade = "all-delete-orphan", Inverse = true)]
        [Key(1, Column = "KontrahentId")]
        [OneToMany(2, ClassType = typeof(PlatnosciKnt))]
        public virtual IList<PlatnosciKnt> PlatnosciKnt { get; set; }

        [Bag(0, Cascade = "all-delete-orphan", Inverse = true)]
        [Key(1, Column = "KontrahentId")]
        [OneToMany(2, ClassType = typeof(PlikiKontrahenta))]
        public virtual IList<PlikiKontrahenta> PlikiKontrahenta { get; set; }

        [Bag(0, Cascade = "all-delete-orphan", Inverse = true)]
        [Key(1, Column = "KontrahentId")]
        [OneToMany(2, ClassType = typeof(PodatnikParametry))]
        public virtual IList<PodatnikParametry> PodatnikParametry { get; set; }

        [Bag(0, Cascade = "all-delete-orphan", Inverse = true)]
        [Key(1, Column = "KontrahentId")]
        [OneToMany(2, ClassType = typeof(PotwierdzeniaOdbDok))]
        public virtual IList<PotwierdzeniaOdbDok> PotwierdzeniaOdbDok { get; set; }

        [Bag(0, Cascade = "all-delete-orphan", Inverse = true)]
        [Key(1, Column = "KontrahentId")]
        [OneToMany(2, ClassType = typeof(RejestrCzynnosciKnt))]
        public virtual IList<RejestrCzynnosciKnt> RejestrCzynnosciKnt { get; set; }

        [Bag(0, Cascade = "all-delete-orphan", Inverse = true)]
        [Key(1, Column = "KlientId")]
        [OneToMany(2, ClassType = typeof(UslugaCykliczna))]
        public virtual IList<UslugaCykliczna> UslugaCykliczne { get; set; }

        [Property]
        public virtual bool EvaEnable { get; set; }

        [Property(Length = 20)]
        public virtual string Mt940DefaultKPSymbol { get; set; }

        [Property(Length = 20)]
        public virtual string Mt940DefaultKWSymbol { get; set; }

        [Property]
        public virtual bool WystawiajFakturyAuto { get; set; }

        [ManyToOne(ClassType = typeof(KontrahentParams), Column = "ParamsId")]
        public virtual KontrahentParams Params { get; set; }

        /// <summary>
        /// The carer of the given kind on the date: from the carers' history, else the client's current carer.
        /// </summary>
        public virtual Users Opiekun(TypOpiekuna typ, DateTime data)
        {
            var wpis = Opiekunowie.FirstOrDefault(q => q.TypOpiekuna == typ && q.DataPoczatkowa <= data && q.DataKoncowa >= data);
            if (wpis != null)
                return wpis.User;
            if (typ == TypOpiekuna.TypUsers)
                return Users;
            if (typ == TypOpiekuna.TypKadry)
                return OpiekunKadry;
            return null;
        }

        /// <summary>
        /// The fee of the given kind that starts latest.
        /// </summary>
        public virtual PlatnosciKnt OstatniaPlatnoscKnt(PlatnoscKntTyp typ)
        {
            return PlatnosciKnt.Where(q => q.PlatnoscKntTyp == typ).OrderByDescending(q => q.DataOd).FirstOrDefault();
        }

        /// <summary>
        /// The tax settings row marked StatusHistoryczny 1 (the one the statistics read too), null when there is none.
        /// </summary>
        public virtual PodatnikParametry AktualneParametry()
        {
            return PodatnikParametry.FirstOrDefault(q => q.StatusHistoryczny == 1);
        }

        /// <summary>
        /// Name and address on separate lines, e.g. for a letter header.
        /// </summary>
        public virtual string ToAdress()
        {
            var lokal = string.IsNullOrEmpty(NrLokalu) ? "" : "/" + NrLokalu;
            return $"{Nazwa}\n{Ulica} {NrDomu}{lokal}\n{KodPocztowy} {Miejscowosc}";
        }
    }
}
