namespace Zeus.Logic.Items
{
    public class ZestawSendResult
    {
        public bool IsZestawSend { get; set; }
        public bool FatalError { get; set; }
        public bool OpenWyslijWizardError { get; set; }
        public string Error { get; set; } = string.Empty;
    }
}
