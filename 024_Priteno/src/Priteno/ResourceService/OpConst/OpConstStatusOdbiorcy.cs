/*
 * Has the same shape as the column entry, an integer column and a string name, exposed to COM
 * under its own ProgId, GUID and default interface.
 */
namespace Priteno.ResourceService.OpConst
{
    public interface IOpConstStatusOdbiorcy
    {
        int column { get; set; }
        string name { get; set; }
    }

    [System.Runtime.InteropServices.ProgId("Priteno.ResourceService.OpConst.StatusOdbiorcy")]
    [System.Runtime.InteropServices.ComDefaultInterface(typeof(IOpConstStatusOdbiorcy))]
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.GuidAttribute("5687FE25-FF72-4FEE-B762-0E00D1E0DE3F")]
    public class OpConstStatusOdbiorcy : IOpConstStatusOdbiorcy
    {
        public int column { get; set; }
        public string name { get; set; }

        /// <summary>
        /// Stores both values as given, including a null name; with no parameterless constructor,
        /// COM clients can't create it by ProgId.
        /// </summary>
        public OpConstStatusOdbiorcy(int _column, string _name)
        {
            this.column = _column; ; ;
            this.name = _name;
        }
    }
}
