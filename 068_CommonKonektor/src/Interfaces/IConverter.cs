/*
 * Contract for exporters that write invoices to a file and expose that file.
 */
using System.IO;
namespace Common.Konektor.Interfaces
{
    public interface IConverter
    {
        void DoConvert(Meltalix.Data.Items.FirmaDane firma, string file, string rejestr);
        FileInfo FileInfo { get; }
    }

}
