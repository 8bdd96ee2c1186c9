namespace Meltalix.Business.Views.Dialogs
{
    /// <summary>
    /// A file chosen to be added to a client's documents; HanrWrite marks a handwritten document.
    /// </summary>
    public class FileDocItem
    {
        public string FilePath { get; set; } = string.Empty;

        public bool HanrWrite { get; set; }
    }
}
