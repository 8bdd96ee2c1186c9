// Stand-in for the nexo Sfera SDK: the enumerations the adapters read and write.
using System;

namespace InsERT.Moria
{
    [AttributeUsage(AttributeTargets.Field)]
    public class NazwaAttribute : Attribute
    {
        public string Value { get; }

        public NazwaAttribute(string value)
        {
            Value = value;
        }
    }
}

namespace InsERT.Moria.TypyPodstawowe
{
    public enum TypEwidencji
    {
        NaFirme = 1,
        ZaPracownikami = 2
    }
}

namespace InsERT.Moria.EwidencjaVAT
{
    public enum TypEwidencjiVAT
    {
        NaFirme = 1,
        ZaPracownikami = 2,
        Sprzedaży = NaFirme,
        Zakupu = ZaPracownikami
    }

    public enum RodzajZakupowVAT
    {
        ZakupyZaliczanePDoKosztow = 0,
        ZakupyNiezaliczanePDoKosztow = 1,
        Srodek_trwaly = 2
    }
}

namespace InsERT.Moria.DokumentyDoKsiegowania
{
    [Flags]
    public enum DozwolonyElementDokumentuDoKsiegowania
    {
        ReceiptItemCategory = 1,
        KategoriaPozycjiDokumentuZakupuWNIP = 2,
        CategoryReceipt = 4,
        KategoriaPozycjiDokumentuSprzedazyWNIP = 8
    }
}

namespace InsERT.Moria.Asortymenty
{
    [Flags]
    public enum GrupaAsortymentuJpkVat
    {
        NapojeAlkoholowe = 1,
        Paliwa = 2,
        OlejeOpalowe = 4,
        WyrobyTytoniowe = 8,
        Odpady = 16,
        UrzadzeniaElektroniczne = 32,
        PojazdyOrazCzesciSamochodowe = 64,
        MetaleSzlachetne = 128,
        LekiIWyrobyMedyczne = 256,
        BudynkiIGrunty = 512,
        UprawnieniaDoEmisjiGazowCieplarnianych = 1024,
        UslugiNiematerialne = 2048,
        UslugiTransportoweIMagazynowe = 4096
    }
}

namespace InsERT.Moria.Dokumenty.Logistyka
{
    [Flags]
    public enum ProceduryJpkVat
    {
        PowiazanieNabywcyIDostawcy = 4,
        TransakcjaTrojstronna = 8,
        TransakcjaTrojstronnaDostawa = 16,
        SwiadczenieUslugTurystyki = 32,
        DostawaTowarowUzywanych = 64,
        DostawaPoImporcie42 = 128,
        DostawaPoImporcie63 = 256,
        TransferBonuJednegoPrzeznaczenia = 512,
        DostawaTowarowPrzyBonie = 1024,
        PosrednictwoTransferWielu = 2048,
        ImportTowarow = 8192,
        SprzedazNaOdleglosc = 16384,
        DostawaTowarowOKturejMowaWart7a = 32768
    }

    public enum TypDokumentu
    {
        DefinicjaFakturyVAT = 1
    }
}

namespace InsERT.Moria.Wydruki.Enums
{
    public enum TypWzorcaWydruku
    {
        [Nazwa("Zapis w ewidencji VAT")]
        ZapisWEwidencjiVAT = 3000
    }
}
