namespace Zeus.Logic.Items
{
    /// <summary>
    /// Błąd zgłoszony przez Płatnika w oknie komunikatu w czasie pracy kreatora.
    /// </summary>
    public class PlatnikErrorItem
    {
        public bool IsError { get; set; }
        public string ErrorMsg { get; set; } = string.Empty;
    }
}
