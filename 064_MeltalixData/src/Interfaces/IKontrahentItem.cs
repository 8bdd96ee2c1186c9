using System.Collections.Generic;
using Common.Enums;
using Common.FK.Items;
using Meltalix.Data.Items;

namespace Meltalix.Data.Interfaces
{
    /// <summary>
    /// Contractor as every accounting program exposes it; a creator adds it as the added object.
    /// </summary>
    public interface IKontrahentItem : IAddedObject
    {
        int ID { get; set; }
        string Akronim { get; set; }
        string Nazwa { get; }
        string Nazwa1 { get; }
        string Nazwa2 { get; }
        string NIP { get; set; }
        string PESEL { get; set; }
        string IsoCode { get; set; }
        string Adres { get; set; }
        string Email { get; set; }
        string Telefon { get; set; }
        TypPodmiotu TypPodmiotu { get; set; }
        AddByType AddByType { get; set; }
        DaneClass Status { get; set; }
        bool Domyslny { get; set; }
        bool InitDefault { get; set; }
        KategoriaKodOpisClass KategoriaSprzedazy { get; set; }
        KategoriaKodOpisClass KategoriaZakupu { get; set; }
        List<KodJPKVatItem> KodyJPKVat { get; set; }
        Dictionary<string, object> Parametry { get; }
        void UstawNazwe(string nazwa);
        void UstawImieNazwisko(string imieNazwisko);
        void SetNIPZagraniczny(string nip);
        void SetAkronim();
    }
}
