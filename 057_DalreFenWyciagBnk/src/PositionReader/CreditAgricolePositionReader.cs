/*
 * Reads statements tagged CrediAgricole through the shared PositionReader, overriding only how the
 * list start and the start of a row are found.
 */
using DalreFen.WyciagBnk.Attributes;
using DalreFen.WyciagBnk.Classes;
using DalreFen.WyciagBnk.ElementsFinders;

namespace DalreFen.WyciagBnk.PositionReader
{
    [BankType(BankEnum.CrediAgricole)]
    public class CreditAgricolePositionReader : DalreFen.WyciagBnk.PositionReader.PositionReader
    {

        public override void Init(string waluta, Core.Languages lang)
        {
            base.Init(waluta, lang);
        }

        public override void FindStartList(string text, int i)
        {
            var startPosFinder = new StartPositionsFinder();    
            // The list starts on the matched line itself, i, not on the line after it.
            if (startPosFinder.Find(text))
                WyciagBankowy.PozStartListaPozycji = i;
        }
  
        public override bool RowStart(string txt)
        {
            if (string.IsNullOrEmpty(txt))
                return false;
          
            // A position starts only on a line whose trimmed text begins with 'Data operacji:';
            // null or empty text never starts one.
            return txt.Trim().StartsWith("Data operacji:");
        }
    }
}
