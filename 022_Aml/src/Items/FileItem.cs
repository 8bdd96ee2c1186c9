/*
 * Name and path pair whose properties default to empty strings, not null.
 */
namespace Aml.Items
{
    public class FileItem
    {
        public string Name { get; set; } = string.Empty;
        public string Path { get; set; } = string.Empty;

        public FileItem()
        {

        }
    }
}
