/*
 * Pairs a source word with a destination word; both default to empty and the constructor sets them
 * together.
 */
namespace Common.Analizer.Items
{
    public class ChangeCharItem
    {
        public string SourceWord { get; set; } = string.Empty;
        public string DestWord { get; set; } = string.Empty;
        public ChangeCharItem(string sourceWord, string destWord)
        {
            SourceWord = sourceWord;
            DestWord = destWord;
        }
    }
}
