using System;

namespace Common.FK.Items
{
    /// <summary>
    /// The owner of a bank account found in the accounting program; Exception holds why none
    /// was found.
    /// </summary>
    public class GetKontrahentNipByBankResult
    {
        public bool IsExist { get; set; }
        public int Id { get; set; }
        public string Akronim { get; set; } = string.Empty;
        public string NIP { get; set; } = string.Empty;
        public ZapisKBTypPodmiotu TypPodmiotu { get; set; }
        public Exception Exception { get; set; }
    }
}
