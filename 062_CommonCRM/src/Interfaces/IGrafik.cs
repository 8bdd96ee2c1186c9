/*
 * Contract for a grid view that holds an Okres, program, user and view file name. It gets its
 * ContextApp through Init, logs in via LoginFk, loads data for a given user, and loads or saves
 * its grid layout.
 */
using System;
using Meltalix.Business;
using Meltalix.Data.Interfaces;
using Meltalix.DB.Model;

namespace Common.CRM.Interfaces
{
    public interface IGrafik
    {
        DateTime Okres { get; set; }

        IProgramFKClass Program { get; set; }

        ContextApp Context { get; }

        Users User {  get; set; }

        String ViewFileName { get; set; }

        void Init(ContextApp context);

        Boolean LoginFk();

        void LoadDataSource(Users user);

        void SetStartOkres(DateTime okres);

        void LoadGridLayout();

        void SaveGridLayout();
    }
}
