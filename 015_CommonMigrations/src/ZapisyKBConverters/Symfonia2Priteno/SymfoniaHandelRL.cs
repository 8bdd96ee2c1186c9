/*
 * Holds one Handel_RL settlement line of a Symfonia payment document: the payment register, two
 * codes and an amount. SymfoniaZapisyKBMain decides by document type which code is the
 * cash-document number and which is the external number.
 */
using System.Diagnostics.Contracts;
using Common.Migrations.Symfonia;

namespace Common.Migrations.ZapisyKBConverters.Symfonia2Priteno
{
    public class SymfoniaHandelRL : SymfoniaItemCore, ISymfoniaItem
    {
        string rejestr_paltnosci = string.Empty;
        string kod1 = string.Empty;
        string kod2 = string.Empty;
       
        public SymfoniaHandelRL(string[] lines):base(lines)
        {            
        }

        [SymfoniaElement("rejestr_platnosci1")]
        public string RejestrPlatnosci
        {
            get
            {
                return rejestr_paltnosci;
            }
            set
            {
                rejestr_paltnosci = value;
            }
        }

        [SymfoniaElement("kod1")]
        public string Kod1
        {
            get
            {
                return kod1;
            }

            set
            {
                kod1 = value;
            }
        }

        [SymfoniaElement("kod2")]
        public string Kod2
        {
            get
            {
                return kod2;
            }

            set
            {
                kod2 = value;
            }
        }

        [SymfoniaElement("wartosc")]
        public decimal Kwota
        {
            get; set;
        }
    }
}
