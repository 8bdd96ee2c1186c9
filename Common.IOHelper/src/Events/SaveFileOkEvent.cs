namespace Common.IOHelper.Events
{
    public class SaveFileOkEvent
    {
        public SaveFileOkEvent(string fileName)
        {
            FileName = fileName;
        }

        public string FileName { get; }
    }
}
