/*
 * Defines the detail control for invoice entry into a RejestrVatInsertNexoItem. It exposes the
 * context, grid view, gross total, VAT period and view mode. Its methods load data sources, fill
 * the form from a scanned invoice or an existing record, add or delete VAT lines, validate, commit
 * and switch between the simple and complex views.
 */
using System;
using DevExpress.XtraGrid.Views.Grid;
using Meltalix.Business;
using Meltalix.Data.Interfaces;
using DalreFen.DaneFaktury;
using Fk.InsertNexo.Classes;

namespace Common.Scan.Interfaces
{
    public interface IInsertNexoSzczegolyControl
    {
        ContextApp Context { get;  }
        GridView GridView { get; }
        Decimal RazemBrutto { get; }
        DateTime OkresVat { get; }
        Boolean WidokZlozony { get; }
        Boolean ValidateData();
        void CommitData(RejestrVatInsertNexoItem rvat);
        void LoadDataSources();
        void ChangeDataDokumentu(DateTime dt);
        void SetScanSource(Faktura faktura);
        void NewFaktura(Faktura f);
        /// <summary>
        /// Returns the newly added VAT line to the caller.
        /// </summary>
        PozycjaVatInsertNexo AddPozycjaVat();
        void DeletePozycjaVat();
        void SetReadOnly();
        void GetDataFromFK(RejestrVatInsertNexoItem r);
        void AfterInit();
        void KontrahentChange(IKontrahentItem k);
        void LoadWidokProsty();
        void LoadWidokZlozony();

    }
}
