/*
 * COM-visible pair of a bank data format number and its display name, exposed through
 * IOpConstFormatDanychBankowych; OpConstFormatyDanychBankowych creates one per format.
 */
using System;
using System.Runtime.InteropServices;

namespace Priteno.ResourceService.OpConst
{
    [ComVisible(true)]
    [Guid("54B3A43C-DEBC-49e1-B71D-446A086BD40D")]
    [ProgId("Priteno.ResourceService.OpConst.FormatDanychBankowych")]
    [ComDefaultInterface(typeof(IOpConstFormatDanychBankowych))]
    public class OpConstFormatDanychBankowych : IOpConstFormatDanychBankowych
    {

        private int _number;
	
        private string _name;
	

        public int number
        {
            get { return _number; }
            set { _number = value; }
        }

        public string name
        {
            get { return _name; }
            set { _name = value; }
        }

        /// <summary>
        /// The parameters shadow the fields of the same name, so each value is stored through its
        /// property setter.
        /// </summary>
        public OpConstFormatDanychBankowych(int _number, string _name)
        {
            this.number = _number;
            this.name = _name;
        }

    }

}
