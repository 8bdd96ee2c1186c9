/*
 * Defines the contract an invoice entry control offers its host. It gives read-only views of the
 * entered invoice, such as number, date, VAT period, contractor tax ID, payment form and gross
 * total, plus a few settable options. It also has commands that the host calls to add, delete or
 * split line items, create contractors or categories, load data from the accounting record,
 * validate, lock the form and close.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Meltalix.Business;
using DalreFen.DaneFaktury;
using Common.Enums;
using Common.Scan.Items;

namespace Common.Scan.Classes
{
    public interface ICoreControl
    {
        String NewXml { get; }
        String NumerFaktury { get; }
        string NumerKsiegowy { get; }
        Faktura FakturaNew { get; }
        Meltalix.DB.Model.DaneFaktury DaneFaktury { get; }
        DateTime DataFaktury { get; }
        String DefaultRejestr { get; set; }
        String KontrahentNIP { get; }
        String IdWpis { get; }
        DateTime OkresVat { get; }
        TypRejestru TypRejestru { get; }
        ContextApp Context { get; }
        Boolean IsFastInput { get; set; }
        String WebKatalog { get; set; }
        Boolean RozliczenieGotowka { get;  }
        /// <summary>
        /// Maps analysis data types to controls; as a dictionary it holds at most one control for
        /// each type.
        /// </summary>
        Dictionary<AnalizeDataType, Control> ControlWithMarkers { get;  }
        void SetScanSource(Faktura faktura);
        void AddPozycja();
        void DeletePozycja();
        void DividePozycja();
        void DivideKategoria();
        Boolean NewDocument();
        void GetDataFromFK(Meltalix.DB.Model.DaneFaktury dane_fvat);
        /// <summary>
        /// Returns whether the form passes validation, as a Boolean result to the caller.
        /// </summary>
        Boolean CheckForm();
        void SetReadOnly();
        void OnClose();
        void CreateKontrahent();
        void CreateKategoria();
        void AddAttributes();
        String FormaPlatnosci { get; }
        decimal RazemBrutto { get;  }
        void AfterShow();
        void AutoAddKnt();
        void CreateKontrahentAuto();

        void FastInput();

        void InitView(ScanViewParams p);
    }
}
