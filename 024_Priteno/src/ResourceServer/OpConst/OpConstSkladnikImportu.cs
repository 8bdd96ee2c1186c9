using System;
using System.Runtime.InteropServices;

namespace ResourceServer.OpConst
{
    /// <summary>
    /// Zawiera definicję obiektu OpConstSkladnikImportu - opisuje pojedynczy składnik importu.
    /// </summary>
    [ComVisible(true)]
    [ProgId("Priteno.ResourceServer.OpConst.OpConstSkladnikImportu")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComDefaultInterface(typeof(IOpConstSkladnikImportu))]
    [Guid("6C26CD27-6BAD-4BB7-B743-61E541952F12")]
    public class OpConstSkladnikImportu : IOpConstSkladnikImportu
    {
        #region Deklaracje zmiennych prywatnych

        /// <summary>
        /// The integer fields hold the values read from the XML list. Aktywny and
        /// UpdateBazyKonfiguracyjnej are kept as int rather than bool so they match the numeric
        /// values in that list.
        /// </summary>
        private int _id, _lp, _aktywny, _updateBazyKonfiguracyjnej;
        private string _opis, _licencje, _akronimSkryptu;

        #endregion Deklaracje zmiennych prywatnych

        #region Deklaracje właściwości publicznych

        /// <summary>
        /// Pole obslugiwane wewnętrznie
        /// </summary>
        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// kolejność skladnika w opisie
        /// </summary>
        public int Lp
        {
            get { return _lp; }
            set { _lp = value; }
        }

        /// <summary>
        /// Czy jest używany
        /// </summary>
        public int Aktywny
        {
            // Stored as read from the list. Nothing in this class limits the value to 0 or 1.
            get { return _aktywny; }
            set { _aktywny = value; }
        }

        /// <summary>
        /// Nazwa wyświetlana
        /// </summary>
        public string Opis
        {
            // The collection fills this with the localized text when a resource key matches,
            // otherwise with the raw XML text.
            get { return _opis; }
            set { _opis = value; }
        }

        /// <summary>
        /// Ciąg znaków zawierający numery licencji aplikacji w której składnik będzie używany
        /// </summary>
        public string Licencje
        {
            get { return _licencje; }
            set { _licencje = value; }
        }

        /// <summary>
        /// Akronim skryptu lub akronim aplikacji odwołujący sie do nazwy skryptu
        /// </summary>
        public string AkronimSkryptu
        {
            get { return _akronimSkryptu; }
            set { _akronimSkryptu = value; }
        }

        /// <summary>
        /// Informuje, czy zmiany pergenerowanerekordy w tabeli konfiguracyjnej dla tech składników muszą istnieć w innych bazach konfiguracyjnych
        /// Pola obslugiwane wewnętrznie
        /// </summary>
        public int UpdateBazyKonfiguracyjnej
        {
            get { return _updateBazyKonfiguracyjnej; }
            set { _updateBazyKonfiguracyjnej = value; }
        }

        #endregion Deklaracje właściwości publicznych

        #region Konstruktor

        /// <summary>
        /// Konstruktor obiektu
        /// </summary>
        public OpConstSkladnikImportu() : this(0, 0, 0, "", "", "", 0) { }

        /// <summary>
        /// Konstruktor obiektu
        /// </summary>
        public OpConstSkladnikImportu(int id, int lp, int aktywny, string opis, string licencje, string akronimSkryptu, int updateBazyKonfiguracyjnej) 
        {
            // Assignments go through the properties. Any logic later added to a setter will
            // therefore also run during construction.
            this.Id = id;
            this.Lp = lp;
            this.Aktywny = aktywny;
            this.Opis = opis;
            this.Licencje = licencje;
            this.AkronimSkryptu = akronimSkryptu;
            this.UpdateBazyKonfiguracyjnej = updateBazyKonfiguracyjnej;
        }

        #endregion Konstruktor
    }
}
