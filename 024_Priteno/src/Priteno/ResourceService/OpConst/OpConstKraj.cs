/*
 * COM-visible data holder for one country record with an integer Id, the strings Skrot, Nazwa and
 * NazwaPL, and an integer Rodzaj. The constructor sets the values, and the public setters can
 * change them later; nothing is validated, so null strings are stored as given.
 */
using System;
using System.Runtime.InteropServices;
using Priteno.ResourceService.OpConst;

namespace Priteno.ResourceService.OpConst
{
    [ComVisible(true)]
    [Guid("E8BB03B1-6E9A-4807-AC73-45E5A28BC870")]
    [ProgId("Priteno.ResourceService.OpConst.IOpConstKraj")]
	[ComDefaultInterface(typeof(IOpConstKraj))]
    public class OpConstKraj : IOpConstKraj
    {

        private int __Id;

        private String __Skrot;

        private String __Nazwa;

        private String __NazwaPL;

        private int __Rodzaj;


        public int Id
        {
            get { return __Id; }
            set { __Id = value; }
        }

        public String Skrot
        {
            get { return __Skrot; }
            set { __Skrot = value; }
        }

        public String Nazwa
        {
            get { return __Nazwa; }
            set { __Nazwa = value; }
        }

        public String NazwaPL
        {
            get { return __NazwaPL; }
            set { __NazwaPL = value; }
        }

        public int Rodzaj
        {
            get { return __Rodzaj; }
            set { __Rodzaj = value; }
        }

        /// <summary>
        /// Arguments are taken positionally, so the three strings must be passed as Skrot, Nazwa,
        /// NazwaPL in that order; swapping them still compiles.
        /// </summary>
        public OpConstKraj(int _Id, string _Skrot, string _Nazwa, string _NazwaPL, int _rodzaj)
        {
            this.Id = _Id;
            this.Skrot = _Skrot;
            this.Nazwa = _Nazwa;
            this.NazwaPL = _NazwaPL;
            this.Rodzaj = _rodzaj;
        }
    }

}
