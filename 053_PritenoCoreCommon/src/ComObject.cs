/*
 * Maps the COM wrapper types used elsewhere to a fixed descriptor that holds a ProgId string and
 * the name of the record id column. Each descriptor is a private static instance. The lookup table
 * points both an interface type and its class type at the same instance, so GetByType returns the
 * same object whichever of the two is used as T. PritenoCollection.Delete reads IdKey from the
 * descriptor to build its delete filter, and descriptors with a null IdKey cannot be deleted
 * through it.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Priteno.Core.Common;

public class ComObject
{
    /// <summary>
    /// Every descriptor below pairs a ProgId with the column used in Delete's equality filter, and
    /// each instance can be shared by several keys in the lookup table.
    /// </summary>
    private static readonly ComObject JPKV7Files = new("CDN.PlikiJPK", "JPK_JPKID");
    private static readonly ComObject Deklaracje = new("CDNDeklaracje.Deklaracje", "DkN_DkNID");
    private static readonly ComObject Kedu = new("CDNDeklaracje.KeduKolekcja", "DKK_DkkID");

    private static readonly ComObject Vat = new("CDN.RejestryVat", "VAN_VANID");
    private static readonly ComObject EwidencjaDodatkowa = new("CDN.EwidencjeDodatkowe", "EDN_EDNID");

    private static readonly ComObject Kontrahent = new("CDN.Kontrahenci", "KNT_KNTID");
    private static readonly ComObject Bank = new ("CDN.Banki", "BNa_BNaId");

    private static readonly ComObject Pracownik = new("CDN.Pracownicy", "Pra_PraID");
    private static readonly ComObject Operator = new("CDN.Operatorzy", "Ope_OpeId");
    private static readonly ComObject Urzad = new("CDN.Urzedy", "URZ_URZID");
    /// <summary>
    /// A null IdKey marks a service-style object with no record id, so PritenoCollection.Delete
    /// refuses it.
    /// </summary>
    private static readonly ComObject Renumeracja = new ("CDN.RenumeracjaRaportowKBCOM",null); 
    private static readonly ComObject RaportKB = new ("CDN.RaportyKB", "BRp_BRpID"); 
    
    /// <summary>
    /// Like Renumeracja, these carry no id column, so Delete throws KeyNotFoundException for them;
    /// PoliczSkladniki further down is the same.
    /// </summary>
    private static readonly ComObject SerwisKPR = new ("CDN.SerwisKPR",null); 
    private static readonly ComObject SerwisRyc = new ("CDN.SerwisRyc",null); 
    private static readonly ComObject PracSerwis = new ("CDNPlCfg.PracSerwis",null);

    private static readonly ComObject DefinicjaDokumentu = new("CDN.DefinicjeDokumentow", "DdF_DdFId");
    private static readonly ComObject NaglowekSrodka = new("CDN.DokumentyST", "SrH_SrHID");
    private static readonly ComObject MagazynNag = new("CDN.DokumentyHaMag", "Trn_TrnID");
    
    private static readonly ComObject Kategoria = new ("CDN.Kategorie", "KAT_KATID");
    private static readonly ComObject Kalendarz = new ("CDN.Kalendarze", "Kal_KalId");
    private static readonly ComObject Srodek = new ("CDN.SrodkiTrwale", "SrT_SrTID");
    /// <summary>
    /// IdKey here does not end in ID, yet Delete still uses it as is: Delete(5) on a Strefa
    /// collection builds the filter "Dst_Standardowy = 5", and DzienWolny below works the same way.
    /// </summary>
    private static readonly ComObject Strefa = new ("CDN.Strefy", "Dst_Standardowy");
    private static readonly ComObject DzienWolny = new ("CDN.OpisyDzienWolny", "ODW_Standardowy"); 
    private static readonly ComObject ListaPlac = new ("CDNWyplaty.ListyPlac", "LPL_LplId");
    private static readonly ComObject Waluta = new ("CDN.Waluty", "WNa_WNaID"); 
    private static readonly ComObject Rachunek = new ("CDN.Rachunki", "BRa_BRaID");
    private static readonly ComObject ZdarzenieKB  = new ("CDN.ZdarzeniaKB", "BZd_BZdID");
    private static readonly ComObject TypKurswaluty = new ("CDN.TypyKursowWalut", "WKu_WKuID");
    private static readonly ComObject Zaklad = new ("CDN.Zaklady", "Zak_ZakID");
    private static readonly ComObject FormaPlatnosci = new ("CDN.FormyPlatnosci", "FPl_FPlId");
    private static readonly ComObject PoliczSkladniki = new ("CDNWyplaty.PoliczSkladniki",null); 
    
    /// <summary>
    /// Lookup is by exact Type, so a type not listed here makes GetByType throw
    /// NotSupportedException, even a subclass or another interface of a listed one. The read-only
    /// wrapper keeps the table from being changed through this reference after the class is
    /// initialised.
    /// </summary>
    private static readonly IReadOnlyDictionary<Type, ComObject> ClassType = new ReadOnlyDictionary<Type, ComObject>(new Dictionary<Type, ComObject>
    {
        { typeof(CDNHeal.IDokKodyJPKV7), JPKV7Files },
        { typeof(CDNHeal.DokKodyJPKV7), JPKV7Files },
        { typeof(CDNDeklaracje.IDeklaracja2), Deklaracje },
        { typeof(CDNDeklaracje.IKedu), Kedu },
        { typeof(CDNDeklaracje.Kedu), Kedu },
        
        //CDNRVAT
        { typeof(CDNRVAT.IVAT), Vat },
        { typeof(CDNRVAT.VAT), Vat },
        { typeof(CDNRVAT.IEwidencjaDodatkowa), EwidencjaDodatkowa },
        { typeof(CDNRVAT.EwidencjaDodatkowa), EwidencjaDodatkowa },
        
        { typeof(CDNHeal.IKontrahent), Kontrahent },
        { typeof(CDNHeal.Kontrahent), Kontrahent },
        { typeof(CDNHeal.IBank), Bank },
        { typeof(OP_KASBOLib.Bank), Bank },
        
        { typeof(CDNPrac.IPracownik), Pracownik },
        { typeof(CDNPrac.Pracownik), Pracownik },
        { typeof(CDNHeal.IOperator), Operator },
        { typeof(CDNHeal.Operator), Operator },
        { typeof(CDNHeal.IUrzad),Urzad },
        { typeof(CDNHeal.Urzad),Urzad },
        
        //Renumeracja
        { typeof(OP_KASBOLib.IRenumeracjaRaportowKBCOM),Renumeracja },
        { typeof(OP_KASBOLib.RenumeracjaRaportowKBCOM),Renumeracja },
        { typeof(OP_KASBOLib.IRaportKB),RaportKB },
        { typeof(OP_KASBOLib.RaportKB),RaportKB },
        { typeof(CDNKPRR.ISerwisKPR),SerwisKPR },
        { typeof(CDNKPRR.SerwisKPR),SerwisKPR },
        { typeof(CDNKPRR.ISerwisRyc),SerwisRyc  },
        { typeof(CDNKPRR.SerwisRyc),SerwisRyc   },
        { typeof(CDNPlcfg.IPracSerwis),PracSerwis },
        { typeof(CDNPlcfg.PracSerwis),PracSerwis },
        
        //CDNDokumenty
        { typeof(CDNHeal.IDefinicjaDokumentu), DefinicjaDokumentu },
        { typeof(CDNHeal.DefinicjaDokumentu),DefinicjaDokumentu },
        { typeof(CDNSrtb.IDokumentST),NaglowekSrodka },
        { typeof(CDNSrtb.DokumentST),NaglowekSrodka },
        { typeof(CDNHlmn.IDokumentHaMag),MagazynNag },
        { typeof(CDNHlmn.DokumentHaMag),MagazynNag },
        
        { typeof(CDNHeal.IKategoria), Kategoria },
        { typeof(CDNHeal.Kategoria),Kategoria },
        { typeof(OP_KALBLib.IKalendarzObj),Kalendarz },
        { typeof(CDNSrtb.ISrodekTrwaly),Srodek },
        { typeof(CDNSrtb.SrodekTrwaly),Srodek },
        { typeof(OP_KALBLib.IStrefa), Strefa },
        { typeof(OP_KALBLib.Strefa), Strefa },
        { typeof(OP_KALBLib.IOpisDzienWolny), DzienWolny },
        { typeof(OP_KALBLib.OpisDzienWolny), DzienWolny },
        { typeof(CDNWypb.IListaPlac), ListaPlac },
        { typeof(CDNWypb.ListaPlac), ListaPlac },
        { typeof(CDNHeal.IWaluta), Waluta },
        { typeof(CDNHeal.Waluta),Waluta },
        { typeof(OP_KASBOLib.IRachunek), Rachunek },
        { typeof(OP_KASBOLib.Rachunek),Rachunek },
        { typeof(OP_KASBOLib.IZdarzenieKB), ZdarzenieKB },
        { typeof(OP_KASBOLib.ZdarzenieKB),ZdarzenieKB },
        { typeof(CDNHeal.ITypKursuWaluty),TypKurswaluty },
        { typeof(CDNHeal.TypKursuWaluty),TypKurswaluty },
        { typeof(CDNKPRR.IZaklad),Zaklad },
        { typeof(CDNKPRR.Zaklad), Zaklad },
        { typeof(OP_KASBOLib.IFormaPlatnosci),FormaPlatnosci },
        { typeof(OP_KASBOLib.FormaPlatnosci), FormaPlatnosci },
        { typeof(CDNWypb.IPoliczSkladniki), PoliczSkladniki },
        { typeof(CDNWypb.PoliczSkladniki), PoliczSkladniki},
    });

    /// <summary>
    /// Private, so the static fields above are the only instances and GetByType can only hand those
    /// out.
    /// </summary>
    private ComObject(string progId, string? idKey)
    {
        ProgId = progId;
        IdKey = idKey;
    }

    public readonly string ProgId;
    /// <summary>
    /// Column name that Delete places on the left of its equality filter; null marks types with no
    /// deletable record id.
    /// </summary>
    public readonly string? IdKey;

    /// <summary>
    /// Resolves the descriptor from the type argument alone, so no instance is needed:
    /// GetByType&lt;CDNHeal.IKontrahent&gt;() returns the entry with ProgId "CDN.Kontrahenci" and
    /// IdKey "KNT_KNTID".
    /// </summary>
    public static ComObject GetByType<T>()
    {
        if (ClassType.TryGetValue(typeof(T), out var comObject))
            return comObject;

        throw new NotSupportedException($"Type {typeof(T)} is not supported. Please update class {nameof(comObject)} if you think if should be.");
    }
}
