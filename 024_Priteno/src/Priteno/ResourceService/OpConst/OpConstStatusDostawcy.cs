/*
 * Holds one status entry as a pair of an integer column key and a display name, exposed to COM
 * through IOpConstStatusDostawcy; OpConstStatusyDostawcy creates one per status code.
 */
namespace Priteno.ResourceService.OpConst
{
    using System;
    using System.Runtime.InteropServices;

    [ComDefaultInterface(typeof(IOpConstStatusDostawcy)), ProgId("Priteno.ResourceService.OpConst.StatusDostawcy"), Guid("C22C60F2-181A-422F-A6AA-44C8F1B50E80"), ComVisible(true)]
    public class OpConstStatusDostawcy : IOpConstStatusDostawcy
    {
        private int columnValue;
        private string nameValue;

        /// <summary>
        /// Assigns through the properties rather than the fields; _name may be null when the
        /// caller's text lookup found nothing.
        /// </summary>
        public OpConstStatusDostawcy(int _column, string _name)
        {
            this.column = _column;
            this.name = _name;
        }

        public int column
        {
            get => 
                this.columnValue;
            set => 
                this.columnValue = value;
        }

        public string name
        {
            get => 
                this.nameValue;
            set => 
                this.nameValue = value;
        }
    }
}
