/*
 * Settings object passed to a financial-accounting view: a BIRSearchService, the accounting
 * program, working period, register type, invoice-data status and mode flags. Only the flags have
 * defaults: fast input on, category mapping and edit off.
 */
using BIRService;
using Common.Enums;
using Meltalix.Data.Interfaces;
using System;

namespace Common.Scan
{
    public class FkViewParams
    {
        public BIRSearchService GUS { get; set; }
        public IProgramFKClass ProgramFk { get; set; }
        public DateTime OkresRoboczy { get; set; }
        public TypRejestru TypRejestru { get; set; }

        public DaneFakturyStatus StatusDaneFaktur { get; set; }
        //dla faszybkiego wprowadzania
        public bool FastInput { get; set; } = true;

        public bool OdwzorowanieKategorii { get; set; } = false;

        public bool Edit { get; set; } = false;
    }

   
}
