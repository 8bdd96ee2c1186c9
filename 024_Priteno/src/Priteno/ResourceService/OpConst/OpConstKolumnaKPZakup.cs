/*
 * Holds a column number paired with a name, and exposes the pair to COM under a fixed GUID and
 * ProgId with IOpConstKolumnaKPZakup as its default interface.
 */
using System;
using System.Runtime.InteropServices;

namespace Priteno.ResourceService.OpConst 
{
    [Guid("FF9AE6C6-CD44-45A8-A52B-5FDDFC91A56E"), ComDefaultInterface(typeof(IOpConstKolumnaKPZakup)), ComVisible(true), ProgId("Priteno.ResourceService.OpConst.KolumnaKPZakup")]
    public class OpConstKolumnaKPZakup : IOpConstKolumnaKPZakup
    {
        private int columnOfKolumnaKPZakupValue;
        private string nameOfKolumnaKPZakupValue;

        #region Properties implementation
        public int column { get => columnOfKolumnaKPZakupValue; set => columnOfKolumnaKPZakupValue = value; }
        public string name { get => nameOfKolumnaKPZakupValue; set => nameOfKolumnaKPZakupValue = value; }
        #endregion

        #region Constructors
        /// <summary>
        /// Calls the message filter registration first, then stores both values through the
        /// properties without any checks, so any column number (negative included) and a null name
        /// are kept as given.
        /// </summary>
        public OpConstKolumnaKPZakup(int _column, string _name)
        {
            MessageFilterThreadFix.OleMessageFilter.Register();

			this.column = _column;
            this.name = _name;
        }
        #endregion
    }
}
