/*
 * Declares a report contract with an untyped initialization method and a PDF export method.
 */
namespace Common.FK.Wydruki
{
    public interface ICustomReport
    {
        void Init(object item);
        void ExportToPdfFile(string file);
    }
}
