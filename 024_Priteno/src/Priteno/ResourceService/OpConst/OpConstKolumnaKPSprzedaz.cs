/*
 * Holds one column number and name pair, exposed to COM under a fixed ProgId and GUID with
 * IOpConstKolumnaKPSprzedaz as its default interface.
 */
namespace Priteno.ResourceService.OpConst
{
    [System.Runtime.InteropServices.ProgId("Priteno.ResourceService.OpConst.KolumnaKPSprzedaz")]
    [System.Runtime.InteropServices.ComDefaultInterface(typeof(IOpConstKolumnaKPSprzedaz))]
    
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.GuidAttribute("0DA3319D-D135-45A4-9C8B-307B79BB915D")]
    public class OpConstKolumnaKPSprzedaz : IOpConstKolumnaKPSprzedaz
    {
        public int column { get; set; }
        public string name { get; set; }

        /// <summary>
        /// Stores both values as given, including a null name; with no parameterless constructor,
        /// COM clients can't create it by ProgId.
        /// </summary>
        public OpConstKolumnaKPSprzedaz(int _column, string _name)
        {
            this.column = _column; ; ;
            this.name = _name;
        }
    }
}
