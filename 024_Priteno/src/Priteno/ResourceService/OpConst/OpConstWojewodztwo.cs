/*
 * COM-visible data holder for one entry built by OpConstWojewodztwa: an integer Id equal to its
 * dictionary key there, a localized Nazwa and a two-digit Kod, empty for the first entry.
 */
using System;
using System.Runtime.InteropServices;

namespace Priteno.ResourceService.OpConst
{
    [ComVisible(true)]
    [Guid("EF0FD15B-92F0-45a5-BE70-1F8995ABF5B1")]
    [ProgId("Priteno.ResourceService.OpConst.IOpConstWojewodztwo")]
	[ComDefaultInterface(typeof(IOpConstWojewodztwo))]
    public class OpConstWojewodztwo : IOpConstWojewodztwo
    {

        private int __Id;

        private String __Nazwa;

        private String __Kod;


        public int Id
        {
            get { return __Id; }
            set { __Id = value; }
        }

        public String Nazwa
        {
            get { return __Nazwa; }
            set { __Nazwa = value; }
        }

        public String Kod
        {
            get { return __Kod; }
            set { __Kod = value; }
        }

        /// <summary>
        /// Stores arguments through the property setters without checks, so a null Nazwa is kept as
        /// given.
        /// </summary>
        public OpConstWojewodztwo(int _Id, string _Nazwa, string _Kod)
        {
            this.Id = _Id;
            this.Nazwa = _Nazwa;
            this.Kod = _Kod;
        }
    }

}
