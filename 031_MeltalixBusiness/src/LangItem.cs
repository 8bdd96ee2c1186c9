/*
 * Lists the four interface languages offered, each pairing a culture code, a display name from the
 * resource strings and the Language enum value.
 */
using Common.Enums;

namespace Meltalix.Business
{
    public class LangItem
    {
        public Language Language { get; set; }
        public string Name { get; set; } = string.Empty;
        public string Iso { get; set; } = string.Empty;

        public static System.Collections.Generic.List<LangItem> Langs()
        {
            // A new list is built on each call, so changing it does not affect other callers.
            return new System.Collections.Generic.List<LangItem>()
            {
                new LangItem(){ Iso = "pl-PL", Name = Meltalix.Business.Langs.Business.Polski, Language = Language.Polish },
                new LangItem(){ Iso = "en-EN", Name = Meltalix.Business.Langs.Business.Angielski, Language = Language.English },
                new LangItem(){ Iso = "cs-CZ", Name = Meltalix.Business.Langs.Business.Czeski, Language = Language.Czech },
                new LangItem(){ Iso = "de-DE", Name = Meltalix.Business.Langs.Business.Niemiecki, Language = Language.German }
            };
        }
    }
}
