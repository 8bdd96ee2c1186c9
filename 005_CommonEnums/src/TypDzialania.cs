using System.ComponentModel;

namespace Common.Enums
{
    /// <summary>
    /// Action taken at a collection stage.
    /// </summary>
    public enum TypDzialania
    {
        [Description("E-mail")]
        Email = 0,
        [Description("SMS")]
        SMS = 1,
        [Description("Blokada kontrahenta")]
        BlokujKnt = 2,
        [Description("Wyślij na WWW")]
        wyslijWWW = 3
    }
}
