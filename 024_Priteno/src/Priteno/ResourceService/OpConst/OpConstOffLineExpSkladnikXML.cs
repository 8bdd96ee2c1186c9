using System;
using System.Runtime.InteropServices;
using ADODB;
using System.Data.SqlClient;

namespace Priteno.ResourceService.OpConst
{
    /// <summary>
    /// COM-visible description of one offline export item. It only holds values; the constructor
    /// and setters accept any input without checks, including null strings.
    /// </summary>
    [Guid("D2C600D3-601D-466c-AFB1-907EC2000634"), ComDefaultInterface(typeof(Priteno.ResourceService.OpConst.IOpConstOffLineExpSkladnikXML)), ProgId("Priteno.ResourceService.OpConst.OffLineExpSkladnikXML"), ComVisible(true)]
    public class OpConstOffLineExpSkladnikXML : IOpConstOffLineExpSkladnikXML
    {
        int _lp;
        int _parentID;
        string _code;
        string _name;
        string _description;
        string _schema;
        /// <summary>
        /// The level and the two type fields are kept as plain ints so they cross COM. The callers
        /// are responsible for supplying meaningful values.
        /// </summary>
        int _level; //poziom
        int _dbType; //dystrybucja bazy
        int _itemType; //rodzaj elementu

        /// <summary>
        /// Liczba porządkowa składnika
        /// </summary>
        public int lp
        {
            get { return _lp; }
            set { _lp = value; }
        }

        /// <summary>
        /// Identyfiaktor w tabeli nadrzędnego składnika
        /// </summary>
        public int parentID
        {
            get { return _parentID; }
            set { _parentID = value; }
        }

        /// <summary>
        /// Symbol składnika (ciąg znakow)
        /// </summary>
        public string code
        {
            get { return _code; }
            set { _code = value; }
        }

        /// <summary>
        /// Nazwa składnika
        /// </summary>
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }

        /// <summary>
        /// Dodatkowy opis składnika
        /// </summary>
        public string description
        {
            get { return _description; }
            set { _description = value; }
        }

        /// <summary>
        /// Schemat struktury w xmlu, oddzielony przecinkami. Definiuje elementy plików xml.
        /// </summary>
        public string schema
        {
            get { return _schema; }
            set { _schema = value; }
        }

        /// <summary>
        /// Poziom w drzewie, na którym znajduje się element.
        /// </summary>
        public int level
        {
            get { return _level; }
            set { _level = value; }
        }

        /// <summary>
        /// Database type stored as an int. No range is checked here.
        /// </summary>
        public int dbType
        {
            get { return _dbType; }
            set { _dbType = value; }
        }

        /// <summary>
        /// Item type stored as an int; per the constructor documentation it means a group or a
        /// file. No range is checked here.
        /// </summary>
        public int itemType
        {
            get { return _itemType; }
            set { _itemType = value; }
        }

        /// <summary>
        /// Inicjalizacja składnika
        /// </summary>
        /// <param name="_lp">Liczba porządkowa składnika</param>
        /// <param name="_parentID">Identyfiaktor w tabeli nadrzędnego składnika</param>
        /// <param name="_code">Symbol składnika (ciąg znakow)</param>
        /// <param name="_name">Nazwa składnika</param>
        /// <param name="_description">Dodatkowy opis składnika</param>
        /// <param name="_schema">Schemat struktury w xmlu, oddzielony przecinkami. Definiuje elementy plików xml.</param>
        /// <param name="_level">Poziom w drzewie, na którym znajduje się element.</param>
        /// <param name="_dbType">Typ bazy</param>
        /// <param name="_itemType">Typ elementu, grupa lub plik</param>
        public OpConstOffLineExpSkladnikXML(int _lp, int _parentID, string _code, string _name, string _description, string _schema, int _level, int _dbType, int _itemType)
        {
            // Assigns through the public properties rather than the fields. The parameter names
            // mirror the backing fields, so writing "_lp = _lp" here would only assign the
            // parameter to itself and leave the field unset.
            lp = _lp;
            parentID = _parentID;
            code = _code;
            name = _name;
            description = _description;
            schema = _schema;
            level = _level;
            dbType = _dbType;
            itemType = _itemType;
        }


    }
}
