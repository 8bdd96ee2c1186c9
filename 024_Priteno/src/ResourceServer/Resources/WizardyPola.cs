/*
 * Exposes the entries of an embedded string table with base name
 * ResourceServer.Resources.WizardyPola, one read-only static property per key. Every property
 * calls GetString on the shared ResourceManager property with the shared culture field. That
 * manager is built on first use and then reused, and one Culture setting changes every later
 * lookup. A property name need not match its key: Percent0 reads '0_%' and Excise reads 'AKCYZA'.
 * The key string in each getter, not the name, decides which entry is read. No property caches its
 * result; every call asks the ResourceManager again.
 */
namespace ResourceServer.Resources {
    /// <summary>
    /// Marks the class as emitted by StronglyTypedResourceBuilder from a resource table. With the
    /// two attributes below it, the debugger steps over these members by default. The getters only
    /// forward key strings, so text comes back only when the table holds an entry under exactly
    /// that key. A getter added here without a matching entry returns null.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class WizardyPola {
        
        /// <summary>
        /// The one ResourceManager behind every getter. It stays null until the ResourceManager
        /// property is first read. After that it holds the same instance for the rest of the
        /// process, since nothing in the class sets it back to null.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;
        
        /// <summary>
        /// Culture passed to every GetString call in the class. It starts as null, and a null
        /// culture makes ResourceManager use the calling thread's CurrentUICulture. So by default,
        /// two threads with different UI cultures can get different text from the same property.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        /// <summary>
        /// The constructor sets up no state, since every member is static and reachable without an
        /// instance. The attribute silences the analyzer rule about private code that nothing
        /// calls.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal WizardyPola() {
        }
        
        /// <summary>
        /// The Advanced browsable state hides this from default IntelliSense lists, but it stays
        /// callable. Code that needs more than strings can use it to reach GetObject or
        /// GetResourceSet on the same table.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                // ReferenceEquals checks the reference directly, without any equality operator.
                // The first read finds null and builds the manager; later reads skip straight to
                // the return.
                if (object.ReferenceEquals(resourceMan, null)) {
                    // The base name must equal the manifest resource name of the embedded table.
                    // The neutral resources are read from the assembly of this type, and satellite
                    // assemblies for other cultures are searched for next to it. Renaming the
                    // class or namespace does not change this string. If the two drift apart,
                    // lookups fail with MissingManifestResourceException.
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("ResourceServer.Resources.WizardyPola", typeof(WizardyPola).Assembly);
                    // The manager is built in a local and stored afterwards, so the field goes
                    // from null to a fully constructed instance in a single assignment.
                    resourceMan = temp;
                }
                // Returns the cached manager. ResourceManager keeps the resource sets it has
                // loaded for each culture, so repeated getter calls do not reload the table from
                // the assembly.
                return resourceMan;
            }
        }
        
        /// <summary>
        /// A static override of the lookup culture for every getter in the class at once. It is not
        /// per thread or per caller.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            // A new culture takes effect on the next getter call, and null returns to the thread's
            // CurrentUICulture. The field is shared, so a value set for one request is seen by
            // code serving any other request in the same process.
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        /// Name built from the key below by turning each character not allowed in a C# identifier
        /// into an underscore. For example, '@(*)_-_' gives seven underscores, since '@', '(', '*',
        /// ')' and '-' each become one and the two existing underscores stay. Likewise
        /// '(NP._4@(*))' gives '_NP__4_____'. ResourceManager treats the '*' as an ordinary
        /// character, not a wildcard.
        /// </summary>
        internal static string _______DOWOLNA_LICZBA_ZNAKÓW__NP__4_____ {
            get {
                // GetString returns null when no resource set in the culture fallback chain has
                // this key. It throws MissingManifestResourceException only when no resource set
                // for the base name can be found at all. So an absent key shows up as null, not as
                // an exception.
                return ResourceManager.GetString("@(*)_-_DOWOLNA_LICZBA_ZNAKÓW_(NP._4@(*))", resourceCulture);
            }
        }
        
        /// <summary>
        /// Same mapping as the getter above, with '?' in place of '*'. In '(NP._40@(?)-01)', each
        /// of '(', '.', '@', '(', '?', ')', '-' and the last ')' becomes an underscore. That is why
        /// the name ends in '40_____01_'.
        /// </summary>
        internal static string _______JEDEN_DOWOLNY_ZNAK__NP__40_____01_ {
            get {
                return ResourceManager.GetString("@(?)_-_JEDEN_DOWOLNY_ZNAK_(NP._40@(?)-01)", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key starts with a bare '*' instead of '@(*)'. The prefix '*_-_' therefore gives only
        /// four leading underscores. This entry and the one above are separate keys even though
        /// their names share most of their text.
        /// </summary>
        internal static string ____DOWOLNA_LICZBA_ZNAKÓW___SUMA__NP__002___ {
            get {
                return ResourceManager.GetString("*_-_DOWOLNA_LICZBA_ZNAKÓW_-_SUMA_(NP._002-*)", resourceCulture);
            }
        }
        
        /// <summary>
        /// The '-??-' in the key becomes four underscores and the closing ')' becomes a fifth,
        /// giving '001____04_'. Wherever this key is copied, both question marks and both hyphens
        /// must stay exactly as written.
        /// </summary>
        internal static string ____JEDEN_DOWOLNY_ZNAK___SUMA__NP__001____04_ {
            get {
                return ResourceManager.GetString("?_-_JEDEN_DOWOLNY_ZNAK_-_SUMA_(NP._001-??-04)", resourceCulture);
            }
        }
        
        /// <summary>
        /// The '[', '^' and ']' of '[^NM]' turn into underscores, which gives the name its leading
        /// '__NM'. To ResourceManager the brackets are plain characters of the lookup string, with
        /// no pattern meaning.
        /// </summary>
        internal static string __NM____ZNAK_NIE_ZAWIERA_SIĘ_W_CIĄGU__NP____036__ {
            get {
                return ResourceManager.GetString("[^NM]_-_ZNAK_NIE_ZAWIERA_SIĘ_W_CIĄGU_(NP._[^036])", resourceCulture);
            }
        }
        
        /// <summary>
        /// The '[^X-Z]' key loses its bracket, caret and hyphen to underscores, so the name starts
        /// '__X_Z'. The matching form without the caret appears further down, and each getter reads
        /// only its own entry.
        /// </summary>
        internal static string __X_Z____ZNAK_NIE_NALEŻY_DO_PRZEDZIAŁU__NP____2_6__ {
            get {
                return ResourceManager.GetString("[^X-Z]_-_ZNAK_NIE_NALEŻY_DO_PRZEDZIAŁU_(NP._[^2-6])", resourceCulture);
            }
        }
        
        /// <summary>
        /// This name is not formed from its key '0_%' by the underscore rule seen in other names.
        /// To find the entry in the resource table, search for '0_%', not for 'Percent0'.
        /// </summary>
        internal static string Percent0 {
            get {
                return ResourceManager.GetString("0_%", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Percent getters read ten keys: '0_%', '12_%', '22_%', '23_%' and '3_%' through
        /// '8_%'. They appear in key-text order, so '12_%' sits before '3_%' rather than in numeric
        /// order.
        /// </summary>
        internal static string Percent12 {
            get {
                return ResourceManager.GetString("12_%", resourceCulture);
            }
        }
        
        internal static string Percent22 {
            get {
                return ResourceManager.GetString("22_%", resourceCulture);
            }
        }
        
        /// <summary>
        /// '22_%' and '23_%' are separate keys for Percent22 and Percent23. Nothing here derives
        /// one rate's text from another, so each needs its own entry in every table meant to cover
        /// it.
        /// </summary>
        internal static string Percent23 {
            get {
                return ResourceManager.GetString("23_%", resourceCulture);
            }
        }
        
        internal static string Percent3 {
            get {
                return ResourceManager.GetString("3_%", resourceCulture);
            }
        }
        
        internal static string Percent4 {
            get {
                return ResourceManager.GetString("4_%", resourceCulture);
            }
        }
        
        internal static string Percent5 {
            get {
                return ResourceManager.GetString("5_%", resourceCulture);
            }
        }
        
        internal static string Percent6 {
            get {
                return ResourceManager.GetString("6_%", resourceCulture);
            }
        }
        
        internal static string Percent7 {
            get {
                return ResourceManager.GetString("7_%", resourceCulture);
            }
        }
        
        internal static string Percent8 {
            get {
                return ResourceManager.GetString("8_%", resourceCulture);
            }
        }
        
        /// <summary>
        /// The counterpart of the '[^NM]' getter without the caret. Here only '[' becomes the
        /// single leading underscore, against two for '[^' above. That is the only difference at
        /// the start of the two names.
        /// </summary>
        internal static string _NM____ZNAK_NALEŻY_DO_CIĄGU__NP___036__ {
            get {
                return ResourceManager.GetString("[NM]_-_ZNAK_NALEŻY_DO_CIĄGU_(NP._[036])", resourceCulture);
            }
        }
        
        /// <summary>
        /// The '-' inside '[X-Z]' also becomes an underscore, so the name reads '_X_Z'. The negated
        /// key above gives '__X_Z' because of its extra caret.
        /// </summary>
        internal static string _X_Z____ZNAK_ZAWIERA_SIĘ_W_ZAKRESIE__NP___2_6__ {
            get {
                return ResourceManager.GetString("[X-Z]_-_ZNAK_ZAWIERA_SIĘ_W_ZAKRESIE_(NP._[2-6])", resourceCulture);
            }
        }
        
        /// <summary>
        /// AkcWw reads the hyphenated key 'AKC-WW', while the key with the '_KORYGUJĄCA' suffix
        /// keeps an upper-case name. The two naming styles sit side by side, so neither the casing
        /// nor the spelling of a property predicts its key.
        /// </summary>
        internal static string AkcWw {
            get {
                return ResourceManager.GetString("AKC-WW", resourceCulture);
            }
        }
        
        /// <summary>
        /// Only the '-' changed to '_' in this identifier. C# names accept letters such as 'Ą' but
        /// not '-', so the key can be read back from the name by putting the hyphen back.
        /// </summary>
        internal static string AKC_WW_KORYGUJĄCA {
            get {
                return ResourceManager.GetString("AKC-WW_KORYGUJĄCA", resourceCulture);
            }
        }
        
        /// <summary>
        /// Excise reads 'AKCYZA', and its name is not derived from that text. Renaming the property
        /// leaves the lookup untouched. Changing the key string here needs the same change in the
        /// resource table, or the getter returns null.
        /// </summary>
        internal static string Excise {
            get {
                return ResourceManager.GetString("AKCYZA", resourceCulture);
            }
        }
        
        internal static string AMORTYZACJA {
            get {
                return ResourceManager.GetString("AMORTYZACJA", resourceCulture);
            }
        }
        
        internal static string ATRYBUT {
            get {
                return ResourceManager.GetString("ATRYBUT", resourceCulture);
            }
        }
        
        /// <summary>
        /// The first of three keys: the plain one, then variants ending in '_MA' and '_WN'. Each is
        /// its own entry, so every translated table that should cover them needs text for all
        /// three.
        /// </summary>
        internal static string BILANS_OTWARCIA {
            get {
                return ResourceManager.GetString("BILANS_OTWARCIA", resourceCulture);
            }
        }
        
        internal static string BILANS_OTWARCIA_MA {
            get {
                return ResourceManager.GetString("BILANS_OTWARCIA_MA", resourceCulture);
            }
        }
        
        internal static string BILANS_OTWARCIA_WN {
            get {
                return ResourceManager.GetString("BILANS_OTWARCIA_WN", resourceCulture);
            }
        }
        
        /// <summary>
        /// BRUTTO is followed by per-rate keys such as 'BRUTTO_12%' and 'BRUTTO_3%' through
        /// 'BRUTTO_8%'. In each name the '%' became a trailing underscore, so 'BRUTTO_12%' maps to
        /// BRUTTO_12_.
        /// </summary>
        internal static string BRUTTO {
            get {
                return ResourceManager.GetString("BRUTTO", resourceCulture);
            }
        }
        
        internal static string BRUTTO_12_ {
            get {
                return ResourceManager.GetString("BRUTTO_12%", resourceCulture);
            }
        }
        
        internal static string BRUTTO_22_ {
            get {
                return ResourceManager.GetString("BRUTTO_22%", resourceCulture);
            }
        }
        
        internal static string BRUTTO_23_ {
            get {
                return ResourceManager.GetString("BRUTTO_23%", resourceCulture);
            }
        }
        
        internal static string BRUTTO_3_ {
            get {
                return ResourceManager.GetString("BRUTTO_3%", resourceCulture);
            }
        }
        
        internal static string BRUTTO_4_ {
            get {
                return ResourceManager.GetString("BRUTTO_4%", resourceCulture);
            }
        }
        
        internal static string BRUTTO_5_ {
            get {
                return ResourceManager.GetString("BRUTTO_5%", resourceCulture);
            }
        }
        
        internal static string BRUTTO_6_ {
            get {
                return ResourceManager.GetString("BRUTTO_6%", resourceCulture);
            }
        }
        
        internal static string BRUTTO_7_ {
            get {
                return ResourceManager.GetString("BRUTTO_7%", resourceCulture);
            }
        }
        
        internal static string BRUTTO_8_ {
            get {
                return ResourceManager.GetString("BRUTTO_8%", resourceCulture);
            }
        }
        
        /// <summary>
        /// Key and name match exactly here, because every character of 'BRUTTO_RAZEM' is allowed in
        /// an identifier. The same is true of most getters from here on.
        /// </summary>
        internal static string BRUTTO_RAZEM {
            get {
                return ResourceManager.GetString("BRUTTO_RAZEM", resourceCulture);
            }
        }
        
        internal static string BRUTTO_ZANIŻONY {
            get {
                return ResourceManager.GetString("BRUTTO_ZANIŻONY", resourceCulture);
            }
        }
        
        /// <summary>
        /// Purpose reads 'CEL'. The longer key below, 'CEL_DELEGACJI', keeps its key as its name,
        /// so a shared prefix in keys does not mean a shared prefix in names.
        /// </summary>
        internal static string Purpose {
            get {
                return ResourceManager.GetString("CEL", resourceCulture);
            }
        }
        
        internal static string CEL_DELEGACJI {
            get {
                return ResourceManager.GetString("CEL_DELEGACJI", resourceCulture);
            }
        }
        
        internal static string CHOROBOWA {
            get {
                return ResourceManager.GetString("CHOROBOWA", resourceCulture);
            }
        }
        
        /// <summary>
        /// The '-' and '/' in 'CIT-2/CIT-8' cannot appear in an identifier. Here they are dropped
        /// to give Cit2Cit8, while the suffixed key below turns them into underscores as
        /// CIT_2_CIT_8_KORYGUJĄCA.
        /// </summary>
        internal static string Cit2Cit8 {
            get {
                return ResourceManager.GetString("CIT-2/CIT-8", resourceCulture);
            }
        }
        
        internal static string CIT_2_CIT_8_KORYGUJĄCA {
            get {
                return ResourceManager.GetString("CIT-2/CIT-8_KORYGUJĄCA", resourceCulture);
            }
        }
        
        /// <summary>
        /// Cuk1 and CUK_1_KORYGUJĄCA read two keys that differ only by the '_KORYGUJĄCA' suffix.
        /// The same pairing recurs for AKC-WW, CIT-2/CIT-8, PIT-5/5L/36/36L, VAT-7, VAT-8 and
        /// VAT-9M.
        /// </summary>
        internal static string Cuk1 {
            get {
                return ResourceManager.GetString("CUK-1", resourceCulture);
            }
        }
        
        internal static string CUK_1_KORYGUJĄCA {
            get {
                return ResourceManager.GetString("CUK-1_KORYGUJĄCA", resourceCulture);
            }
        }
        
        /// <summary>
        /// Names such as this one rely on C# accepting Unicode letters in identifiers. The key has
        /// the same letters, and the lookup compares characters exactly. A key written without the
        /// diacritics is a different string and returns null.
        /// </summary>
        internal static string CZĘŚĆ_CAŁKOWITA {
            get {
                return ResourceManager.GetString("CZĘŚĆ_CAŁKOWITA", resourceCulture);
            }
        }
        
        internal static string CZY_JEST_KONTO_PRZECIWSTAWNE {
            get {
                return ResourceManager.GetString("CZY_JEST_KONTO_PRZECIWSTAWNE", resourceCulture);
            }
        }
        
        /// <summary>
        /// The manager is created with IgnoreCase left false, so lookups are case-sensitive. A call
        /// with 'data' would not find 'DATA'.
        /// </summary>
        internal static string DATA {
            get {
                return ResourceManager.GetString("DATA", resourceCulture);
            }
        }
        
        internal static string DATA_BIEŻĄCA {
            get {
                return ResourceManager.GetString("DATA_BIEŻĄCA", resourceCulture);
            }
        }
        
        internal static string DATA_DEKLARACJI {
            get {
                return ResourceManager.GetString("DATA_DEKLARACJI", resourceCulture);
            }
        }
        
        internal static string DATA_DO {
            get {
                return ResourceManager.GetString("DATA_DO", resourceCulture);
            }
        }
        
        internal static string DATA_DOKUMENTU {
            get {
                return ResourceManager.GetString("DATA_DOKUMENTU", resourceCulture);
            }
        }
        
        /// <summary>
        /// Like every getter here, this returns the stored text unchanged, with no trimming or
        /// formatting. Whatever the table holds for 'DATA_OBOWIĄZKU_PODATKOWEGO' in the active
        /// culture is what the caller gets.
        /// </summary>
        internal static string DATA_OBOWIĄZKU_PODATKOWEGO {
            get {
                return ResourceManager.GetString("DATA_OBOWIĄZKU_PODATKOWEGO", resourceCulture);
            }
        }
        
        internal static string DATA_OD {
            get {
                return ResourceManager.GetString("DATA_OD", resourceCulture);
            }
        }
        
        internal static string DATA_OPERACJI {
            get {
                return ResourceManager.GetString("DATA_OPERACJI", resourceCulture);
            }
        }
        
        internal static string DATA_PRAWA_DO_ODLICZENIA {
            get {
                return ResourceManager.GetString("DATA_PRAWA_DO_ODLICZENIA", resourceCulture);
            }
        }
        
        /// <summary>
        /// Both periods in 'DATA_PRZYJ._PROD.' became underscores. The first one joins the
        /// underscore after it, which gives the double underscore in the middle of the name and the
        /// single one at the end.
        /// </summary>
        internal static string DATA_PRZYJ__PROD_ {
            get {
                return ResourceManager.GetString("DATA_PRZYJ._PROD.", resourceCulture);
            }
        }
        
        internal static string DATA_PRZYJĘCIA {
            get {
                return ResourceManager.GetString("DATA_PRZYJĘCIA", resourceCulture);
            }
        }
        
        internal static string DATA_RAPORTU {
            get {
                return ResourceManager.GetString("DATA_RAPORTU", resourceCulture);
            }
        }
        
        /// <summary>
        /// 'DATA_ROZCH._SKŁ.' follows the same rule. The name ends in '_' where the key ends in
        /// '.', so the key cannot be rebuilt from the name by trimming or any fixed rule.
        /// </summary>
        internal static string DATA_ROZCH__SKŁ_ {
            get {
                return ResourceManager.GetString("DATA_ROZCH._SKŁ.", resourceCulture);
            }
        }
        
        internal static string DATA_ROZCHODU {
            get {
                return ResourceManager.GetString("DATA_ROZCHODU", resourceCulture);
            }
        }
        
        internal static string DATA_ROZLICZENIA {
            get {
                return ResourceManager.GetString("DATA_ROZLICZENIA", resourceCulture);
            }
        }
        
        /// <summary>
        /// Keys ending in '_DELEGACJI' appear under DATA_ROZLICZENIA, DATA_ROZPOCZĘCIA and
        /// DATA_ZAKOŃCZENIA, each as its own entry. A culture table that supplies only some of them
        /// falls back to the parent culture, then the neutral table, for the rest.
        /// </summary>
        internal static string DATA_ROZLICZENIA_DELEGACJI {
            get {
                return ResourceManager.GetString("DATA_ROZLICZENIA_DELEGACJI", resourceCulture);
            }
        }
        
        internal static string DATA_ROZPOCZĘCIA_DELEGACJI {
            get {
                return ResourceManager.GetString("DATA_ROZPOCZĘCIA_DELEGACJI", resourceCulture);
            }
        }
        
        /// <summary>
        /// An example of the culture fallback: with Culture set to pl-PL, GetString tries the pl-PL
        /// set, then pl, then the neutral resources. The first set that has 'DATA_SPRZEDAŻY'
        /// supplies the text.
        /// </summary>
        internal static string DATA_SPRZEDAŻY {
            get {
                return ResourceManager.GetString("DATA_SPRZEDAŻY", resourceCulture);
            }
        }
        
        internal static string DATA_WPŁYWU {
            get {
                return ResourceManager.GetString("DATA_WPŁYWU", resourceCulture);
            }
        }
        
        internal static string DATA_WYDANIA {
            get {
                return ResourceManager.GetString("DATA_WYDANIA", resourceCulture);
            }
        }
        
        internal static string DATA_WYPŁATY {
            get {
                return ResourceManager.GetString("DATA_WYPŁATY", resourceCulture);
            }
        }
        
        internal static string DATA_WYSATWIENIA {
            get {
                return ResourceManager.GetString("DATA_WYSATWIENIA", resourceCulture);
            }
        }
        
        internal static string DATA_WYSTAWIENIA {
            get {
                return ResourceManager.GetString("DATA_WYSTAWIENIA", resourceCulture);
            }
        }
        
        internal static string DATA_ZAKOŃCZENIA_DELEGACJI {
            get {
                return ResourceManager.GetString("DATA_ZAKOŃCZENIA_DELEGACJI", resourceCulture);
            }
        }
        
        internal static string DATA_ZAKUPU {
            get {
                return ResourceManager.GetString("DATA_ZAKUPU", resourceCulture);
            }
        }
        
        internal static string DATA_ZAMKNIĘCIA {
            get {
                return ResourceManager.GetString("DATA_ZAMKNIĘCIA", resourceCulture);
            }
        }
        
        internal static string DATA_ZAPISU {
            get {
                return ResourceManager.GetString("DATA_ZAPISU", resourceCulture);
            }
        }
        
        /// <summary>
        /// The suffix '_KORYGUJĄCA' on its own, with 'DEKLARACJA_' in front, is a separate entry
        /// from the declaration-specific corrective keys elsewhere in the class.
        /// </summary>
        internal static string DEKLARACJA_KORYGUJĄCA {
            get {
                return ResourceManager.GetString("DEKLARACJA_KORYGUJĄCA", resourceCulture);
            }
        }
        
        internal static string DO_PRZENIESIENIA {
            get {
                return ResourceManager.GetString("DO_PRZENIESIENIA", resourceCulture);
            }
        }
        
        internal static string DO_WYPŁATY {
            get {
                return ResourceManager.GetString("DO_WYPŁATY", resourceCulture);
            }
        }
        
        /// <summary>
        /// Parentheses are replaced too: '(WG_ELEMENTÓW)' gives '_WG_ELEMENTÓW_'. Together with the
        /// underscore already before it, the name shows '__WG'.
        /// </summary>
        internal static string DO_WYPŁATY__WG_ELEMENTÓW_ {
            get {
                return ResourceManager.GetString("DO_WYPŁATY_(WG_ELEMENTÓW)", resourceCulture);
            }
        }
        
        internal static string DO_ZAPŁATY {
            get {
                return ResourceManager.GetString("DO_ZAPŁATY", resourceCulture);
            }
        }
        
        /// <summary>
        /// ToRefund and the five ToRefundNDays getters read 'DO_ZWROTU' and 'DO_ZWROTU_DO_N_DNI'
        /// with N of 15, 180, 25, 40 and 60. The number in each name matches the number in its key.
        /// </summary>
        internal static string ToRefund {
            get {
                return ResourceManager.GetString("DO_ZWROTU", resourceCulture);
            }
        }
        
        internal static string ToRefund15Days {
            get {
                return ResourceManager.GetString("DO_ZWROTU_DO_15_DNI", resourceCulture);
            }
        }
        
        /// <summary>
        /// This sits between the 15 and 25 getters because the getters follow key-text order, in
        /// which '180' comes before '25'.
        /// </summary>
        internal static string ToRefund180Days {
            get {
                return ResourceManager.GetString("DO_ZWROTU_DO_180_DNI", resourceCulture);
            }
        }
        
        internal static string ToRefund25Days {
            get {
                return ResourceManager.GetString("DO_ZWROTU_DO_25_DNI", resourceCulture);
            }
        }
        
        internal static string ToRefund40Days {
            get {
                return ResourceManager.GetString("DO_ZWROTU_DO_40_DNI", resourceCulture);
            }
        }
        
        internal static string ToRefund60Days {
            get {
                return ResourceManager.GetString("DO_ZWROTU_DO_60_DNI", resourceCulture);
            }
        }
        
        /// <summary>
        /// Unlike the ToRefundNDays getters above it, this key keeps its own text as its name. The
        /// 'DO_ZWROTU' keys therefore use two naming styles.
        /// </summary>
        internal static string DO_ZWROTU_NA_RACHUNEK_VAT {
            get {
                return ResourceManager.GetString("DO_ZWROTU_NA_RACHUNEK_VAT", resourceCulture);
            }
        }
        
        internal static string DOCELOWY {
            get {
                return ResourceManager.GetString("DOCELOWY", resourceCulture);
            }
        }
        
        internal static string DODATKI_NIEOPODATKOWANE {
            get {
                return ResourceManager.GetString("DODATKI_NIEOPODATKOWANE", resourceCulture);
            }
        }
        
        internal static string DODATKI_OPODATKOWANE {
            get {
                return ResourceManager.GetString("DODATKI_OPODATKOWANE", resourceCulture);
            }
        }
        
        internal static string DODATNIA {
            get {
                return ResourceManager.GetString("DODATNIA", resourceCulture);
            }
        }
        
        internal static string DOKUMENT {
            get {
                return ResourceManager.GetString("DOKUMENT", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key contains literal double quotes, written as escaped quotes inside the C# string.
        /// Each quote became an underscore in the name, so DOKUMENT__LEWY_ looks up
        /// 'DOKUMENT_"LEWY"'.
        /// </summary>
        internal static string DOKUMENT__LEWY_ {
            get {
                return ResourceManager.GetString("DOKUMENT_\"LEWY\"", resourceCulture);
            }
        }
        
        /// <summary>
        /// If this key is typed anywhere else, the quotes must stay. Without them it becomes
        /// 'DOKUMENT_PRAWY', a different string that returns null.
        /// </summary>
        internal static string DOKUMENT__PRAWY_ {
            get {
                return ResourceManager.GetString("DOKUMENT_\"PRAWY\"", resourceCulture);
            }
        }
        
        internal static string DOKUMENT_DELEGACJI {
            get {
                return ResourceManager.GetString("DOKUMENT_DELEGACJI", resourceCulture);
            }
        }
        
        internal static string DOKUMENT_KOMPENSATY {
            get {
                return ResourceManager.GetString("DOKUMENT_KOMPENSATY", resourceCulture);
            }
        }
        
        internal static string DOKUMENT_ROZLICZAJĄCY {
            get {
                return ResourceManager.GetString("DOKUMENT_ROZLICZAJĄCY", resourceCulture);
            }
        }
        
        internal static string DOKUMENT_ROZLICZANY {
            get {
                return ResourceManager.GetString("DOKUMENT_ROZLICZANY", resourceCulture);
            }
        }
        
        internal static string DOKUMENT_WEWNĘTRZNY {
            get {
                return ResourceManager.GetString("DOKUMENT_WEWNĘTRZNY", resourceCulture);
            }
        }
        
        /// <summary>
        /// A separate key from 'DOKUMENT' above, differing only in the final 'U'. The same pattern
        /// of base word plus ending appears with NAGŁÓWEK and NAGŁÓWKA.
        /// </summary>
        internal static string DOKUMENTU {
            get {
                return ResourceManager.GetString("DOKUMENTU", resourceCulture);
            }
        }
        
        /// <summary>
        /// 'FGŚP' with 'Ś' appears in several keys: this one, the FGŚP getter, SKŁADKA_FGŚP_FIRMY
        /// and SKŁADKI_NA_FGŚP. Each depends on that character being stored the same way in the
        /// resource table.
        /// </summary>
        internal static string DOPŁATA_NA_FP_I_FGŚP {
            get {
                return ResourceManager.GetString("DOPŁATA_NA_FP_I_FGŚP", resourceCulture);
            }
        }
        
        internal static string DOPŁATA_NA_UBEZPIECZENIA_SPOŁECZNE {
            get {
                return ResourceManager.GetString("DOPŁATA_NA_UBEZPIECZENIA_SPOŁECZNE", resourceCulture);
            }
        }
        
        internal static string DOPŁATA_NA_UBEZPIECZENIE_ZDROWOTNE {
            get {
                return ResourceManager.GetString("DOPŁATA_NA_UBEZPIECZENIE_ZDROWOTNE", resourceCulture);
            }
        }
        
        /// <summary>
        /// Dra, Fep and Fp read the upper-case keys 'DRA', 'FEP' and 'FP' and differ from them only
        /// in casing. FGŚP, between them, keeps the key's casing.
        /// </summary>
        internal static string Dra {
            get {
                return ResourceManager.GetString("DRA", resourceCulture);
            }
        }
        
        internal static string ELEMENTU {
            get {
                return ResourceManager.GetString("ELEMENTU", resourceCulture);
            }
        }
        
        internal static string EMERYTALNA {
            get {
                return ResourceManager.GetString("EMERYTALNA", resourceCulture);
            }
        }
        
        /// <summary>
        /// 'FA_FINALNE', 'FA_ZALICZKOWE' and 'FZ_FINALNE' keep their key text as names. The related
        /// 'RODZAJ_FA' and 'RODZAJ_FZ' further down are exposed as FaType and FzType.
        /// </summary>
        internal static string FA_FINALNE {
            get {
                return ResourceManager.GetString("FA_FINALNE", resourceCulture);
            }
        }
        
        internal static string FA_ZALICZKOWE {
            get {
                return ResourceManager.GetString("FA_ZALICZKOWE", resourceCulture);
            }
        }
        
        internal static string Fep {
            get {
                return ResourceManager.GetString("FEP", resourceCulture);
            }
        }
        
        internal static string FGŚP {
            get {
                return ResourceManager.GetString("FGŚP", resourceCulture);
            }
        }
        
        internal static string Fp {
            get {
                return ResourceManager.GetString("FP", resourceCulture);
            }
        }
        
        internal static string FUNKCJE_KONT {
            get {
                return ResourceManager.GetString("FUNKCJE_KONT", resourceCulture);
            }
        }
        
        internal static string FUNKCJE_SYSTEMOWE {
            get {
                return ResourceManager.GetString("FUNKCJE_SYSTEMOWE", resourceCulture);
            }
        }
        
        internal static string FZ_FINALNE {
            get {
                return ResourceManager.GetString("FZ_FINALNE", resourceCulture);
            }
        }
        
        internal static string GRUPA {
            get {
                return ResourceManager.GetString("GRUPA", resourceCulture);
            }
        }
        
        internal static string IDENTYFIKATOR_KSIĘGOWY {
            get {
                return ResourceManager.GetString("IDENTYFIKATOR_KSIĘGOWY", resourceCulture);
            }
        }
        
        internal static string IMIĘ {
            get {
                return ResourceManager.GetString("IMIĘ", resourceCulture);
            }
        }
        
        /// <summary>
        /// JEST_KOD_JPK_V7 keeps its key as its name, while 'KOD_JPK_V7' further down is exposed as
        /// JpkV7Code. Search by key text to find both.
        /// </summary>
        internal static string JEST_KOD_JPK_V7 {
            get {
                return ResourceManager.GetString("JEST_KOD_JPK_V7", resourceCulture);
            }
        }
        
        internal static string JEŻELI {
            get {
                return ResourceManager.GetString("JEŻELI", resourceCulture);
            }
        }
        
        /// <summary>
        /// First of the KATEGORIA keys. In KATEGORIA2_OGÓLNA and its siblings the digit follows
        /// 'KATEGORIA', but OPIS_KATEGORII2 and the KONTO_*_KATEGORII2 keys put it at the end. The
        /// digit's position matters when writing a key.
        /// </summary>
        internal static string KATEGORIA {
            get {
                return ResourceManager.GetString("KATEGORIA", resourceCulture);
            }
        }
        
        internal static string KATEGORIA_DOKUMENTU {
            get {
                return ResourceManager.GetString("KATEGORIA_DOKUMENTU", resourceCulture);
            }
        }
        
        internal static string KATEGORIA_OGÓLNA {
            get {
                return ResourceManager.GetString("KATEGORIA_OGÓLNA", resourceCulture);
            }
        }
        
        internal static string KATEGORIA_POZYCJI {
            get {
                return ResourceManager.GetString("KATEGORIA_POZYCJI", resourceCulture);
            }
        }
        
        internal static string KATEGORIA_SZCZEGÓŁOWA {
            get {
                return ResourceManager.GetString("KATEGORIA_SZCZEGÓŁOWA", resourceCulture);
            }
        }
        
        internal static string KATEGORIA_WYPŁATY {
            get {
                return ResourceManager.GetString("KATEGORIA_WYPŁATY", resourceCulture);
            }
        }
        
        internal static string KATEGORIA2_OGÓLNA {
            get {
                return ResourceManager.GetString("KATEGORIA2_OGÓLNA", resourceCulture);
            }
        }
        
        internal static string KATEGORIA2_POZYCJI {
            get {
                return ResourceManager.GetString("KATEGORIA2_POZYCJI", resourceCulture);
            }
        }
        
        internal static string KATEGORIA2_SZCZEGÓŁOWA {
            get {
                return ResourceManager.GetString("KATEGORIA2_SZCZEGÓŁOWA", resourceCulture);
            }
        }
        
        internal static string KIERUNEK_PRZEPŁYWU_PIENIĘDZY {
            get {
                return ResourceManager.GetString("KIERUNEK_PRZEPŁYWU_PIENIĘDZY", resourceCulture);
            }
        }
        
        /// <summary>
        /// Code reads 'KOD'. The name is a common word and says nothing about the entry, so find
        /// callers by the property and the text by the key.
        /// </summary>
        internal static string Code {
            get {
                return ResourceManager.GetString("KOD", resourceCulture);
            }
        }
        
        internal static string JpkV7Code {
            get {
                return ResourceManager.GetString("KOD_JPK_V7", resourceCulture);
            }
        }
        
        internal static string KOD_PODMIOTU {
            get {
                return ResourceManager.GetString("KOD_PODMIOTU", resourceCulture);
            }
        }
        
        /// <summary>
        /// 'KONTA' and the many 'KONTO_' keys that follow are unrelated strings to the lookup,
        /// despite their shared start.
        /// </summary>
        internal static string KONTA {
            get {
                return ResourceManager.GetString("KONTA", resourceCulture);
            }
        }
        
        /// <summary>
        /// Numbered keys such as KONTO_1_... and KONTO_2_... are independent entries. Nothing here
        /// builds a key from a number, so a further variant would need its own key and getter.
        /// </summary>
        internal static string KONTO_1_ELEMENTU_WYMIARU {
            get {
                return ResourceManager.GetString("KONTO_1_ELEMENTU_WYMIARU", resourceCulture);
            }
        }
        
        internal static string KONTO_1_PRACOWNIKA {
            get {
                return ResourceManager.GetString("KONTO_1_PRACOWNIKA", resourceCulture);
            }
        }
        
        internal static string KONTO_2_ELEMENTU_WYMIARU {
            get {
                return ResourceManager.GetString("KONTO_2_ELEMENTU_WYMIARU", resourceCulture);
            }
        }
        
        internal static string KONTO_2_PRACOWNIKA {
            get {
                return ResourceManager.GetString("KONTO_2_PRACOWNIKA", resourceCulture);
            }
        }
        
        internal static string KONTO_DOKUMENTU_ROZLICZAJĄCEGO {
            get {
                return ResourceManager.GetString("KONTO_DOKUMENTU_ROZLICZAJĄCEGO", resourceCulture);
            }
        }
        
        internal static string KONTO_DOKUMENTU_ROZLICZANEGO {
            get {
                return ResourceManager.GetString("KONTO_DOKUMENTU_ROZLICZANEGO", resourceCulture);
            }
        }
        
        internal static string KONTO_DOSTAWCY {
            get {
                return ResourceManager.GetString("KONTO_DOSTAWCY", resourceCulture);
            }
        }
        
        /// <summary>
        /// 'KONTO_KASY_(RACHUNKU)' loses both parentheses to underscores. That leaves a double
        /// underscore before RACHUNKU and a trailing one after it.
        /// </summary>
        internal static string KONTO_KASY__RACHUNKU_ {
            get {
                return ResourceManager.GetString("KONTO_KASY_(RACHUNKU)", resourceCulture);
            }
        }
        
        /// <summary>
        /// The KONTO keys with a side come as '_MA' and '_WN' pairs: KOMPENSATY, ROZLICZENIA,
        /// RÓŻNICY_KURSOWEJ, WALUTY, GRUPY, KATEGORII, KATEGORII2 and the bare KONTO_MA/KONTO_WN.
        /// Because the class follows key order, the two halves of a pair are often far apart.
        /// </summary>
        internal static string KONTO_KOMPENSATY_MA {
            get {
                return ResourceManager.GetString("KONTO_KOMPENSATY_MA", resourceCulture);
            }
        }
        
        internal static string KONTO_KOMPENSATY_WN {
            get {
                return ResourceManager.GetString("KONTO_KOMPENSATY_WN", resourceCulture);
            }
        }
        
        internal static string KONTO_LOKALIZACJI {
            get {
                return ResourceManager.GetString("KONTO_LOKALIZACJI", resourceCulture);
            }
        }
        
        internal static string KONTO_MA {
            get {
                return ResourceManager.GetString("KONTO_MA", resourceCulture);
            }
        }
        
        internal static string KONTO_MA_GRUPY {
            get {
                return ResourceManager.GetString("KONTO_MA_GRUPY", resourceCulture);
            }
        }
        
        internal static string KONTO_MA_KATEGORII {
            get {
                return ResourceManager.GetString("KONTO_MA_KATEGORII", resourceCulture);
            }
        }
        
        internal static string KONTO_MA_KATEGORII2 {
            get {
                return ResourceManager.GetString("KONTO_MA_KATEGORII2", resourceCulture);
            }
        }
        
        /// <summary>
        /// KONTO_MA2 ends in a digit that is part of the key. The second '_MA' entry is a separate
        /// string, not an index into a list.
        /// </summary>
        internal static string KONTO_MA2 {
            get {
                return ResourceManager.GetString("KONTO_MA2", resourceCulture);
            }
        }
        
        internal static string KONTO_MAGAZYNU {
            get {
                return ResourceManager.GetString("KONTO_MAGAZYNU", resourceCulture);
            }
        }
        
        internal static string KONTO_MAGAZYNU_DOCELOWEGO {
            get {
                return ResourceManager.GetString("KONTO_MAGAZYNU_DOCELOWEGO", resourceCulture);
            }
        }
        
        internal static string KONTO_MAGAZYNU_POZYCJI {
            get {
                return ResourceManager.GetString("KONTO_MAGAZYNU_POZYCJI", resourceCulture);
            }
        }
        
        /// <summary>
        /// 'KONTO_NA_DOKUMENCIE' is read like every other key. The getter only returns its text and
        /// does not look at any document.
        /// </summary>
        internal static string KONTO_NA_DOKUMENCIE {
            get {
                return ResourceManager.GetString("KONTO_NA_DOKUMENCIE", resourceCulture);
            }
        }
        
        internal static string KONTO_ODBIORCY {
            get {
                return ResourceManager.GetString("KONTO_ODBIORCY", resourceCulture);
            }
        }
        
        internal static string KONTO_PŁATNIKA_1 {
            get {
                return ResourceManager.GetString("KONTO_PŁATNIKA_1", resourceCulture);
            }
        }
        
        internal static string KONTO_PŁATNIKA_2 {
            get {
                return ResourceManager.GetString("KONTO_PŁATNIKA_2", resourceCulture);
            }
        }
        
        internal static string KONTO_PROJEKTU {
            get {
                return ResourceManager.GetString("KONTO_PROJEKTU", resourceCulture);
            }
        }
        
        internal static string KONTO_PRZECIWSTAWNE {
            get {
                return ResourceManager.GetString("KONTO_PRZECIWSTAWNE", resourceCulture);
            }
        }
        
        internal static string KONTO_RACHUNKU_KB {
            get {
                return ResourceManager.GetString("KONTO_RACHUNKU_KB", resourceCulture);
            }
        }
        
        internal static string KONTO_ROZLICZENIA_MA {
            get {
                return ResourceManager.GetString("KONTO_ROZLICZENIA_MA", resourceCulture);
            }
        }
        
        internal static string KONTO_ROZLICZENIA_WN {
            get {
                return ResourceManager.GetString("KONTO_ROZLICZENIA_WN", resourceCulture);
            }
        }
        
        internal static string KONTO_RÓŻNICY_KURSOWEJ_MA {
            get {
                return ResourceManager.GetString("KONTO_RÓŻNICY_KURSOWEJ_MA", resourceCulture);
            }
        }
        
        internal static string KONTO_RÓŻNICY_KURSOWEJ_WN {
            get {
                return ResourceManager.GetString("KONTO_RÓŻNICY_KURSOWEJ_WN", resourceCulture);
            }
        }
        
        internal static string KONTO_WALUTY_MA {
            get {
                return ResourceManager.GetString("KONTO_WALUTY_MA", resourceCulture);
            }
        }
        
        internal static string KONTO_WALUTY_WN {
            get {
                return ResourceManager.GetString("KONTO_WALUTY_WN", resourceCulture);
            }
        }
        
        internal static string KONTO_WN {
            get {
                return ResourceManager.GetString("KONTO_WN", resourceCulture);
            }
        }
        
        internal static string KONTO_WN_GRUPY {
            get {
                return ResourceManager.GetString("KONTO_WN_GRUPY", resourceCulture);
            }
        }
        
        internal static string KONTO_WN_KATEGORII {
            get {
                return ResourceManager.GetString("KONTO_WN_KATEGORII", resourceCulture);
            }
        }
        
        internal static string KONTO_WN_KATEGORII2 {
            get {
                return ResourceManager.GetString("KONTO_WN_KATEGORII2", resourceCulture);
            }
        }
        
        internal static string KONTO_WN2 {
            get {
                return ResourceManager.GetString("KONTO_WN2", resourceCulture);
            }
        }
        
        internal static string KONTO_WYDZIAŁU {
            get {
                return ResourceManager.GetString("KONTO_WYDZIAŁU", resourceCulture);
            }
        }
        
        /// <summary>
        /// The ' - ' written as '_-_' in the key becomes three underscores. KOREKTA___POZOSTAŁE
        /// reads 'KOREKTA_-_POZOSTAŁE', and the same rule gives the triple underscores in the
        /// PODATEK and REFUNDACJA names below.
        /// </summary>
        internal static string KOREKTA___POZOSTAŁE {
            get {
                return ResourceManager.GetString("KOREKTA_-_POZOSTAŁE", resourceCulture);
            }
        }
        
        internal static string KOREKTA___ŚRODKI_TRWAŁE {
            get {
                return ResourceManager.GetString("KOREKTA_-_ŚRODKI_TRWAŁE", resourceCulture);
            }
        }
        
        internal static string KOREKTA_ZBIORCZA {
            get {
                return ResourceManager.GetString("KOREKTA_ZBIORCZA", resourceCulture);
            }
        }
        
        /// <summary>
        /// A short key made entirely of letters, two of them outside A–Z. The name and key are the
        /// same characters, so a mismatch can come only from how the table stores 'Ś'.
        /// </summary>
        internal static string KŚT {
            get {
                return ResourceManager.GetString("KŚT", resourceCulture);
            }
        }
        
        /// <summary>
        /// Amount reads 'KWOTA'. The many 'KWOTA_' keys after it keep their own text as names, so
        /// this one is not grouped with them under a shared prefix.
        /// </summary>
        internal static string Amount {
            get {
                return ResourceManager.GetString("KWOTA", resourceCulture);
            }
        }
        
        internal static string KWOTA_BRUTTO {
            get {
                return ResourceManager.GetString("KWOTA_BRUTTO", resourceCulture);
            }
        }
        
        internal static string KWOTA_BRUTTO_BEZ_POTRĄCEŃ {
            get {
                return ResourceManager.GetString("KWOTA_BRUTTO_BEZ_POTRĄCEŃ", resourceCulture);
            }
        }
        
        internal static string KWOTA_CELNA {
            get {
                return ResourceManager.GetString("KWOTA_CELNA", resourceCulture);
            }
        }
        
        internal static string KWOTA_DIETY {
            get {
                return ResourceManager.GetString("KWOTA_DIETY", resourceCulture);
            }
        }
        
        internal static string KWOTA_DODATKOWA {
            get {
                return ResourceManager.GetString("KWOTA_DODATKOWA", resourceCulture);
            }
        }
        
        internal static string KWOTA_KOMPENSATY {
            get {
                return ResourceManager.GetString("KWOTA_KOMPENSATY", resourceCulture);
            }
        }
        
        /// <summary>
        /// 'KWOTA_KOSZTÓW' here and 'KWOTA_KOSZTU', read by CostSum, differ only in their endings.
        /// They are different entries, and the name CostSum gives no hint how close the two keys
        /// are.
        /// </summary>
        internal static string KWOTA_KOSZTÓW {
            get {
                return ResourceManager.GetString("KWOTA_KOSZTÓW", resourceCulture);
            }
        }
        
        internal static string KWOTA_KOSZTÓW_UŻYWANIA_POJAZDU {
            get {
                return ResourceManager.GetString("KWOTA_KOSZTÓW_UŻYWANIA_POJAZDU", resourceCulture);
            }
        }
        
        internal static string CostSum {
            get {
                return ResourceManager.GetString("KWOTA_KOSZTU", resourceCulture);
            }
        }
        
        internal static string KWOTA_ODSETEK {
            get {
                return ResourceManager.GetString("KWOTA_ODSETEK", resourceCulture);
            }
        }
        
        internal static string KWOTA_OPISU {
            get {
                return ResourceManager.GetString("KWOTA_OPISU", resourceCulture);
            }
        }
        
        internal static string KWOTA_PŁATNOŚCI {
            get {
                return ResourceManager.GetString("KWOTA_PŁATNOŚCI", resourceCulture);
            }
        }
        
        internal static string KWOTA_RAZEM {
            get {
                return ResourceManager.GetString("KWOTA_RAZEM", resourceCulture);
            }
        }
        
        internal static string KWOTA_ROZLICZENIA {
            get {
                return ResourceManager.GetString("KWOTA_ROZLICZENIA", resourceCulture);
            }
        }
        
        internal static string KWOTA_RYCZAŁTU_ZA_DOJAZDY {
            get {
                return ResourceManager.GetString("KWOTA_RYCZAŁTU_ZA_DOJAZDY", resourceCulture);
            }
        }
        
        /// <summary>
        /// Two more substitutions: the '/' in 'Z/DO' and the ',' in 'DWORCA,_LOTNISKA' both become
        /// underscores. The ',_' pair therefore turns into '__' in the name.
        /// </summary>
        internal static string KWOTA_RYCZAŁTU_ZA_DOJAZDY_Z_DO_DWORCA__LOTNISKA {
            get {
                return ResourceManager.GetString("KWOTA_RYCZAŁTU_ZA_DOJAZDY_Z/DO_DWORCA,_LOTNISKA", resourceCulture);
            }
        }
        
        internal static string KWOTA_RYCZAŁTU_ZA_NOCLEG {
            get {
                return ResourceManager.GetString("KWOTA_RYCZAŁTU_ZA_NOCLEG", resourceCulture);
            }
        }
        
        internal static string KWOTY_DODATKOWE {
            get {
                return ResourceManager.GetString("KWOTY_DODATKOWE", resourceCulture);
            }
        }
        
        internal static string KWOTY_VAT {
            get {
                return ResourceManager.GetString("KWOTY_VAT", resourceCulture);
            }
        }
        
        /// <summary>
        /// A key starting with a letter outside A–Z. Lookups compare exact characters, so
        /// 'LACZNA_SKLADKA' written without diacritics is a different string and returns null.
        /// </summary>
        internal static string ŁĄCZNA_SKŁADKA {
            get {
                return ResourceManager.GetString("ŁĄCZNA_SKŁADKA", resourceCulture);
            }
        }
        
        internal static string LISTA_PŁAC {
            get {
                return ResourceManager.GetString("LISTA_PŁAC", resourceCulture);
            }
        }
        
        internal static string LISTA_PŁAC_KORYGUJĄCA {
            get {
                return ResourceManager.GetString("LISTA_PŁAC_KORYGUJĄCA", resourceCulture);
            }
        }
        
        /// <summary>
        /// 'LISTA_PŁAC', 'LISTA_PŁAC_KORYGUJĄCA' and this key are three independent entries. Text
        /// for the shorter key is not reused for the longer ones when they are missing.
        /// </summary>
        internal static string LISTA_PŁAC_ODDELEGOWANYCH {
            get {
                return ResourceManager.GetString("LISTA_PŁAC_ODDELEGOWANYCH", resourceCulture);
            }
        }
        
        internal static string LOKALIZACJA {
            get {
                return ResourceManager.GetString("LOKALIZACJA", resourceCulture);
            }
        }
        
        internal static string MAGAZYN {
            get {
                return ResourceManager.GetString("MAGAZYN", resourceCulture);
            }
        }
        
        internal static string MAGAZYN_DOCELOWY {
            get {
                return ResourceManager.GetString("MAGAZYN_DOCELOWY", resourceCulture);
            }
        }
        
        internal static string MAGAZYN_POZYCJA {
            get {
                return ResourceManager.GetString("MAGAZYN_POZYCJA", resourceCulture);
            }
        }
        
        internal static string MAGAZYN_ŹRÓDŁOWY {
            get {
                return ResourceManager.GetString("MAGAZYN_ŹRÓDŁOWY", resourceCulture);
            }
        }
        
        /// <summary>
        /// Like the other getters, 'MASKA' is only looked up as a key. Nothing here applies its
        /// value as a mask or pattern.
        /// </summary>
        internal static string MASKA {
            get {
                return ResourceManager.GetString("MASKA", resourceCulture);
            }
        }
        
        internal static string MIEJSCE {
            get {
                return ResourceManager.GetString("MIEJSCE", resourceCulture);
            }
        }
        
        internal static string MIEJSCE_DOCELOWE {
            get {
                return ResourceManager.GetString("MIEJSCE_DOCELOWE", resourceCulture);
            }
        }
        
        internal static string NADWYŻKA_WPŁAT {
            get {
                return ResourceManager.GetString("NADWYŻKA_WPŁAT", resourceCulture);
            }
        }
        
        internal static string NAGŁÓWEK {
            get {
                return ResourceManager.GetString("NAGŁÓWEK", resourceCulture);
            }
        }
        
        internal static string NAGŁÓWKA {
            get {
                return ResourceManager.GetString("NAGŁÓWKA", resourceCulture);
            }
        }
        
        internal static string NALEŻNA_ZALICZKA {
            get {
                return ResourceManager.GetString("NALEŻNA_ZALICZKA", resourceCulture);
            }
        }
        
        /// <summary>
        /// Name reads 'NAZWA' and LastName reads 'NAZWISKO'. 'NAZWA_Z_WYPŁATY' between them keeps
        /// its key as its name.
        /// </summary>
        internal static string Name {
            get {
                return ResourceManager.GetString("NAZWA", resourceCulture);
            }
        }
        
        internal static string NAZWA_Z_WYPŁATY {
            get {
                return ResourceManager.GetString("NAZWA_Z_WYPŁATY", resourceCulture);
            }
        }
        
        internal static string LastName {
            get {
                return ResourceManager.GetString("NAZWISKO", resourceCulture);
            }
        }
        
        /// <summary>
        /// The NETTO group covers the same rates as the BRUTTO group plus 'NETTO_0%'. It also has
        /// 'NETTO_NIE_PODLEGA', 'NETTO_RAZEM', 'NETTO_ZANIŻONE' and 'NETTO_ZWOLNIONE'.
        /// </summary>
        internal static string NETTO {
            get {
                return ResourceManager.GetString("NETTO", resourceCulture);
            }
        }
        
        /// <summary>
        /// NETTO_0_ follows the usual '%' to '_' rule. Compare Percent0, whose key '0_%' has a name
        /// not formed by that rule.
        /// </summary>
        internal static string NETTO_0_ {
            get {
                return ResourceManager.GetString("NETTO_0%", resourceCulture);
            }
        }
        
        internal static string NETTO_12_ {
            get {
                return ResourceManager.GetString("NETTO_12%", resourceCulture);
            }
        }
        
        internal static string NETTO_22_ {
            get {
                return ResourceManager.GetString("NETTO_22%", resourceCulture);
            }
        }
        
        internal static string NETTO_23_ {
            get {
                return ResourceManager.GetString("NETTO_23%", resourceCulture);
            }
        }
        
        internal static string NETTO_3_ {
            get {
                return ResourceManager.GetString("NETTO_3%", resourceCulture);
            }
        }
        
        internal static string NETTO_4_ {
            get {
                return ResourceManager.GetString("NETTO_4%", resourceCulture);
            }
        }
        
        internal static string NETTO_5_ {
            get {
                return ResourceManager.GetString("NETTO_5%", resourceCulture);
            }
        }
        
        internal static string NETTO_6_ {
            get {
                return ResourceManager.GetString("NETTO_6%", resourceCulture);
            }
        }
        
        internal static string NETTO_7_ {
            get {
                return ResourceManager.GetString("NETTO_7%", resourceCulture);
            }
        }
        
        internal static string NETTO_8_ {
            get {
                return ResourceManager.GetString("NETTO_8%", resourceCulture);
            }
        }
        
        internal static string NETTO_NIE_PODLEGA {
            get {
                return ResourceManager.GetString("NETTO_NIE_PODLEGA", resourceCulture);
            }
        }
        
        internal static string NETTO_RAZEM {
            get {
                return ResourceManager.GetString("NETTO_RAZEM", resourceCulture);
            }
        }
        
        internal static string NETTO_ZANIŻONE {
            get {
                return ResourceManager.GetString("NETTO_ZANIŻONE", resourceCulture);
            }
        }
        
        internal static string NETTO_ZWOLNIONE {
            get {
                return ResourceManager.GetString("NETTO_ZWOLNIONE", resourceCulture);
            }
        }
        
        internal static string NIE_PODLEGA {
            get {
                return ResourceManager.GetString("NIE_PODLEGA", resourceCulture);
            }
        }
        
        /// <summary>
        /// Keys with the short 'NR_' (NR_DOKUMENTU, NR_INWENTARZOWY) and the full 'NUMER_'
        /// (NUMER_DOKUMENTU_ROZLICZAJĄCEGO) both appear. To the lookup they are unrelated strings.
        /// </summary>
        internal static string NR_DOKUMENTU {
            get {
                return ResourceManager.GetString("NR_DOKUMENTU", resourceCulture);
            }
        }
        
        internal static string NR_INWENTARZOWY {
            get {
                return ResourceManager.GetString("NR_INWENTARZOWY", resourceCulture);
            }
        }
        
        internal static string NR_LISTY_PŁAC {
            get {
                return ResourceManager.GetString("NR_LISTY_PŁAC", resourceCulture);
            }
        }
        
        internal static string NR_WYPŁATY {
            get {
                return ResourceManager.GetString("NR_WYPŁATY", resourceCulture);
            }
        }
        
        internal static string NUMER {
            get {
                return ResourceManager.GetString("NUMER", resourceCulture);
            }
        }
        
        internal static string NUMER_DOKUMENTU_ROZLICZAJĄCEGO {
            get {
                return ResourceManager.GetString("NUMER_DOKUMENTU_ROZLICZAJĄCEGO", resourceCulture);
            }
        }
        
        internal static string NUMER_DOKUMENTU_ROZLICZANEGO {
            get {
                return ResourceManager.GetString("NUMER_DOKUMENTU_ROZLICZANEGO", resourceCulture);
            }
        }
        
        /// <summary>
        /// 'NUMER_KOLUMNY' is returned as text like the rest. Any caller that reads a number out of
        /// it has to parse the string itself.
        /// </summary>
        internal static string NUMER_KOLUMNY {
            get {
                return ResourceManager.GetString("NUMER_KOLUMNY", resourceCulture);
            }
        }
        
        internal static string NUMER_OBCY {
            get {
                return ResourceManager.GetString("NUMER_OBCY", resourceCulture);
            }
        }
        
        internal static string NUMER_WŁASNY {
            get {
                return ResourceManager.GetString("NUMER_WŁASNY", resourceCulture);
            }
        }
        
        /// <summary>
        /// Foreign reads 'OBCY', while NUMER_OBCY above keeps its key as its name. 'WŁASNY' and
        /// 'NUMER_WŁASNY' further on keep theirs too.
        /// </summary>
        internal static string Foreign {
            get {
                return ResourceManager.GetString("OBCY", resourceCulture);
            }
        }
        
        internal static string OBROTY_MA {
            get {
                return ResourceManager.GetString("OBROTY_MA", resourceCulture);
            }
        }
        
        /// <summary>
        /// Four OBROTY keys exist: the plain '_MA' and '_WN' ones, and the '_NARASTAJĄCO_' ones
        /// between them. Each pair is split around the other because of key order.
        /// </summary>
        internal static string OBROTY_NARASTAJĄCO_MA {
            get {
                return ResourceManager.GetString("OBROTY_NARASTAJĄCO_MA", resourceCulture);
            }
        }
        
        internal static string OBROTY_NARASTAJĄCO_WN {
            get {
                return ResourceManager.GetString("OBROTY_NARASTAJĄCO_WN", resourceCulture);
            }
        }
        
        internal static string OBROTY_WN {
            get {
                return ResourceManager.GetString("OBROTY_WN", resourceCulture);
            }
        }
        
        internal static string ODLICZENIA_VAT {
            get {
                return ResourceManager.GetString("ODLICZENIA_VAT", resourceCulture);
            }
        }
        
        /// <summary>
        /// Interest reads 'ODSETKI'. 'ODSETKI_OD_ŚRODKÓW_TRWAŁYCH' just after it keeps its key, and
        /// so does 'KWOTA_ODSETEK' earlier.
        /// </summary>
        internal static string Interest {
            get {
                return ResourceManager.GetString("ODSETKI", resourceCulture);
            }
        }
        
        internal static string ODSETKI_OD_ŚRODKÓW_TRWAŁYCH {
            get {
                return ResourceManager.GetString("ODSETKI_OD_ŚRODKÓW_TRWAŁYCH", resourceCulture);
            }
        }
        
        internal static string OGRANICZENIE_POBORU_ZALICZEK {
            get {
                return ResourceManager.GetString("OGRANICZENIE_POBORU_ZALICZEK", resourceCulture);
            }
        }
        
        internal static string OKRES_WYPŁATY {
            get {
                return ResourceManager.GetString("OKRES_WYPŁATY", resourceCulture);
            }
        }
        
        internal static string OPIS {
            get {
                return ResourceManager.GetString("OPIS", resourceCulture);
            }
        }
        
        internal static string OPIS_ANALITYCZNY {
            get {
                return ResourceManager.GetString("OPIS_ANALITYCZNY", resourceCulture);
            }
        }
        
        internal static string OPIS_DOKUMENTU {
            get {
                return ResourceManager.GetString("OPIS_DOKUMENTU", resourceCulture);
            }
        }
        
        internal static string OPIS_KATEGORII {
            get {
                return ResourceManager.GetString("OPIS_KATEGORII", resourceCulture);
            }
        }
        
        internal static string OPIS_KATEGORII2 {
            get {
                return ResourceManager.GetString("OPIS_KATEGORII2", resourceCulture);
            }
        }
        
        internal static string OPIS_LISTY_PŁAC {
            get {
                return ResourceManager.GetString("OPIS_LISTY_PŁAC", resourceCulture);
            }
        }
        
        internal static string OPIS_WYPŁATY {
            get {
                return ResourceManager.GetString("OPIS_WYPŁATY", resourceCulture);
            }
        }
        
        internal static string OPIS2 {
            get {
                return ResourceManager.GetString("OPIS2", resourceCulture);
            }
        }
        
        internal static string OSTATNI_ELEMENT_POZYCJI_WYMIARU {
            get {
                return ResourceManager.GetString("OSTATNI_ELEMENT_POZYCJI_WYMIARU", resourceCulture);
            }
        }
        
        internal static string PER_SALDO {
            get {
                return ResourceManager.GetString("PER_SALDO", resourceCulture);
            }
        }
        
        /// <summary>
        /// Pit4, Pit5Series and Pit8A read 'PIT-4', 'PIT-5/5L/36/36L' and 'PIT-8A'. Their names
        /// drop the hyphens and slashes, while the corrective key's getter turns them into
        /// underscores.
        /// </summary>
        internal static string Pit4 {
            get {
                return ResourceManager.GetString("PIT-4", resourceCulture);
            }
        }
        
        /// <summary>
        /// One key whose text contains three slashes. It is a single entry, and the slashes do not
        /// split it into several lookups.
        /// </summary>
        internal static string Pit5Series {
            get {
                return ResourceManager.GetString("PIT-5/5L/36/36L", resourceCulture);
            }
        }
        
        internal static string PIT_5_5L_36_36L_KORYGUJĄCA {
            get {
                return ResourceManager.GetString("PIT-5/5L/36/36L_KORYGUJĄCA", resourceCulture);
            }
        }
        
        internal static string Pit8A {
            get {
                return ResourceManager.GetString("PIT-8A", resourceCulture);
            }
        }
        
        internal static string PŁATNIK {
            get {
                return ResourceManager.GetString("PŁATNIK", resourceCulture);
            }
        }
        
        internal static string PŁATNOŚĆ_VAT_W_PLN {
            get {
                return ResourceManager.GetString("PŁATNOŚĆ_VAT_W_PLN", resourceCulture);
            }
        }
        
        internal static string PŁATNOŚCI {
            get {
                return ResourceManager.GetString("PŁATNOŚCI", resourceCulture);
            }
        }
        
        internal static string POBRANY_PODATEK {
            get {
                return ResourceManager.GetString("POBRANY_PODATEK", resourceCulture);
            }
        }
        
        internal static string PODATEK {
            get {
                return ResourceManager.GetString("PODATEK", resourceCulture);
            }
        }
        
        /// <summary>
        /// 'PODATEK_-_UTRATA_ZWOLNIENIA' gets the triple underscore from '_-_'. The other PODATEK
        /// keys around it contain no such separator and keep their text.
        /// </summary>
        internal static string PODATEK___UTRATA_ZWOLNIENIA {
            get {
                return ResourceManager.GetString("PODATEK_-_UTRATA_ZWOLNIENIA", resourceCulture);
            }
        }
        
        internal static string PODATEK_LIKWIDACYJNY {
            get {
                return ResourceManager.GetString("PODATEK_LIKWIDACYJNY", resourceCulture);
            }
        }
        
        internal static string PODATEK_NALEŻNY {
            get {
                return ResourceManager.GetString("PODATEK_NALEŻNY", resourceCulture);
            }
        }
        
        internal static string PODATEK_NALEŻNY_PO_ODLICZENIACH {
            get {
                return ResourceManager.GetString("PODATEK_NALEŻNY_PO_ODLICZENIACH", resourceCulture);
            }
        }
        
        internal static string PODATEK_OD_ŚRODKÓW_TRWAŁYCH {
            get {
                return ResourceManager.GetString("PODATEK_OD_ŚRODKÓW_TRWAŁYCH", resourceCulture);
            }
        }
        
        internal static string PODATEK_ODLICZONY {
            get {
                return ResourceManager.GetString("PODATEK_ODLICZONY", resourceCulture);
            }
        }
        
        internal static string PODATNIK {
            get {
                return ResourceManager.GetString("PODATNIK", resourceCulture);
            }
        }
        
        internal static string PODMIOT {
            get {
                return ResourceManager.GetString("PODMIOT", resourceCulture);
            }
        }
        
        internal static string PODSTAWA {
            get {
                return ResourceManager.GetString("PODSTAWA", resourceCulture);
            }
        }
        
        /// <summary>
        /// 'POTRĄCENIA' and 'POTRĄCENIE' differ only in the last letter. They are two entries, each
        /// with its own getter.
        /// </summary>
        internal static string POTRĄCENIA {
            get {
                return ResourceManager.GetString("POTRĄCENIA", resourceCulture);
            }
        }
        
        internal static string POTRĄCENIE {
            get {
                return ResourceManager.GetString("POTRĄCENIE", resourceCulture);
            }
        }
        
        internal static string POTRĄCENIE_NIEOPODATKOWANE {
            get {
                return ResourceManager.GetString("POTRĄCENIE_NIEOPODATKOWANE", resourceCulture);
            }
        }
        
        internal static string POTRĄCENIE_OPODATKOWANE {
            get {
                return ResourceManager.GetString("POTRĄCENIE_OPODATKOWANE", resourceCulture);
            }
        }
        
        internal static string POTRĄCONE_WYNAGRODZENIE {
            get {
                return ResourceManager.GetString("POTRĄCONE_WYNAGRODZENIE", resourceCulture);
            }
        }
        
        internal static string POZOSTAJE {
            get {
                return ResourceManager.GetString("POZOSTAJE", resourceCulture);
            }
        }
        
        internal static string POZYCJA_WYMIARU {
            get {
                return ResourceManager.GetString("POZYCJA_WYMIARU", resourceCulture);
            }
        }
        
        /// <summary>
        /// Items, ItemsOf and Items2 read 'POZYCJE', 'POZYCJI' and 'POZYCJI2'. Their names do not
        /// show that two of them share the stem 'POZYCJI' and differ only by the trailing '2'.
        /// </summary>
        internal static string Items {
            get {
                return ResourceManager.GetString("POZYCJE", resourceCulture);
            }
        }
        
        internal static string ItemsOf {
            get {
                return ResourceManager.GetString("POZYCJI", resourceCulture);
            }
        }
        
        internal static string Items2 {
            get {
                return ResourceManager.GetString("POZYCJI2", resourceCulture);
            }
        }
        
        internal static string POŻYCZKA {
            get {
                return ResourceManager.GetString("POŻYCZKA", resourceCulture);
            }
        }
        
        /// <summary>
        /// Five PPK keys: four keep their names, while 'PPK_UBEZPIECZONEGO' is exposed as
        /// PpkInsured. A search for 'PPK_' among property names will miss that one.
        /// </summary>
        internal static string PPK_FIRMY {
            get {
                return ResourceManager.GetString("PPK_FIRMY", resourceCulture);
            }
        }
        
        internal static string PPK_PŁATNIKA {
            get {
                return ResourceManager.GetString("PPK_PŁATNIKA", resourceCulture);
            }
        }
        
        internal static string PPK_PRACOWNICZE_PLANY_KAPITAŁOWE {
            get {
                return ResourceManager.GetString("PPK_PRACOWNICZE_PLANY_KAPITAŁOWE", resourceCulture);
            }
        }
        
        internal static string PPK_PRACOWNIKA {
            get {
                return ResourceManager.GetString("PPK_PRACOWNIKA", resourceCulture);
            }
        }
        
        internal static string PpkInsured {
            get {
                return ResourceManager.GetString("PPK_UBEZPIECZONEGO", resourceCulture);
            }
        }
        
        internal static string PRACOWNIK {
            get {
                return ResourceManager.GetString("PRACOWNIK", resourceCulture);
            }
        }
        
        internal static string PROJEKT {
            get {
                return ResourceManager.GetString("PROJEKT", resourceCulture);
            }
        }
        
        internal static string PRZENIESIENIE_Z_POPRZEDNIEJ {
            get {
                return ResourceManager.GetString("PRZENIESIENIE_Z_POPRZEDNIEJ", resourceCulture);
            }
        }
        
        internal static string PRZYCHÓD {
            get {
                return ResourceManager.GetString("PRZYCHÓD", resourceCulture);
            }
        }
        
        internal static string PRZYROST_SALDA {
            get {
                return ResourceManager.GetString("PRZYROST_SALDA", resourceCulture);
            }
        }
        
        internal static string PRZYROST_SALDA_MA {
            get {
                return ResourceManager.GetString("PRZYROST_SALDA_MA", resourceCulture);
            }
        }
        
        internal static string PRZYROST_SALDA_WN {
            get {
                return ResourceManager.GetString("PRZYROST_SALDA_WN", resourceCulture);
            }
        }
        
        internal static string RACHUNEK {
            get {
                return ResourceManager.GetString("RACHUNEK", resourceCulture);
            }
        }
        
        internal static string RAZEM {
            get {
                return ResourceManager.GetString("RAZEM", resourceCulture);
            }
        }
        
        /// <summary>
        /// Six REFUNDACJA keys have a '_-_' separator before their last word. Each becomes '___' in
        /// the name, as here between CHOROBOWYCH and PFRON.
        /// </summary>
        internal static string REFUNDACJA_SKŁADEK_CHOROBOWYCH___PFRON {
            get {
                return ResourceManager.GetString("REFUNDACJA_SKŁADEK_CHOROBOWYCH_-_PFRON", resourceCulture);
            }
        }
        
        internal static string REFUNDACJA_SKŁADEK_EMERYTALNYCH___BUDŻET {
            get {
                return ResourceManager.GetString("REFUNDACJA_SKŁADEK_EMERYTALNYCH_-_BUDŻET", resourceCulture);
            }
        }
        
        internal static string REFUNDACJA_SKŁADEK_EMERYTALNYCH___PFRON {
            get {
                return ResourceManager.GetString("REFUNDACJA_SKŁADEK_EMERYTALNYCH_-_PFRON", resourceCulture);
            }
        }
        
        internal static string REFUNDACJA_SKŁADEK_RENTOWYCH___BUDŻET {
            get {
                return ResourceManager.GetString("REFUNDACJA_SKŁADEK_RENTOWYCH_-_BUDŻET", resourceCulture);
            }
        }
        
        internal static string REFUNDACJA_SKŁADEK_RENTOWYCH___PFRON {
            get {
                return ResourceManager.GetString("REFUNDACJA_SKŁADEK_RENTOWYCH_-_PFRON", resourceCulture);
            }
        }
        
        internal static string REFUNDACJA_SKŁADEK_WYPADKOWYCH___PFRON {
            get {
                return ResourceManager.GetString("REFUNDACJA_SKŁADEK_WYPADKOWYCH_-_PFRON", resourceCulture);
            }
        }
        
        internal static string REJESTR {
            get {
                return ResourceManager.GetString("REJESTR", resourceCulture);
            }
        }
        
        internal static string RENTOWA {
            get {
                return ResourceManager.GetString("RENTOWA", resourceCulture);
            }
        }
        
        /// <summary>
        /// Of the four 'RODZAJ_' keys, three appear as FaType, FzType and PurchaseType.
        /// 'RODZAJ_SPRZEDAŻY' keeps its own text.
        /// </summary>
        internal static string FaType {
            get {
                return ResourceManager.GetString("RODZAJ_FA", resourceCulture);
            }
        }
        
        internal static string FzType {
            get {
                return ResourceManager.GetString("RODZAJ_FZ", resourceCulture);
            }
        }
        
        internal static string RODZAJ_SPRZEDAŻY {
            get {
                return ResourceManager.GetString("RODZAJ_SPRZEDAŻY", resourceCulture);
            }
        }
        
        internal static string PurchaseType {
            get {
                return ResourceManager.GetString("RODZAJ_ZAKUPU", resourceCulture);
            }
        }
        
        /// <summary>
        /// Ror reads the upper-case key 'ROR'. The name differs from the key only in casing, and
        /// lookups are case-sensitive, so the key must stay upper case.
        /// </summary>
        internal static string Ror {
            get {
                return ResourceManager.GetString("ROR", resourceCulture);
            }
        }
        
        internal static string ROZCHÓD {
            get {
                return ResourceManager.GetString("ROZCHÓD", resourceCulture);
            }
        }
        
        internal static string ROZLICZENIA {
            get {
                return ResourceManager.GetString("ROZLICZENIA", resourceCulture);
            }
        }
        
        internal static string ROZLICZONA {
            get {
                return ResourceManager.GetString("ROZLICZONA", resourceCulture);
            }
        }
        
        internal static string ROZNA_BILANSOWA_KOSZTOWA {
            get {
                return ResourceManager.GetString("ROZNA_BILANSOWA_KOSZTOWA", resourceCulture);
            }
        }
        
        internal static string RÓŻNICA_KURSOWA {
            get {
                return ResourceManager.GetString("RÓŻNICA_KURSOWA", resourceCulture);
            }
        }
        
        /// <summary>
        /// The three 'RÓŻNICA_KURSOWA' keys keep their text as names. The plain 'DODATNIA' and
        /// 'UJEMNA' keys are split: DODATNIA keeps its name, while UJEMNA is read by Negative.
        /// </summary>
        internal static string RÓŻNICA_KURSOWA_DODATNIA {
            get {
                return ResourceManager.GetString("RÓŻNICA_KURSOWA_DODATNIA", resourceCulture);
            }
        }
        
        internal static string RÓŻNICA_KURSOWA_UJEMNA {
            get {
                return ResourceManager.GetString("RÓŻNICA_KURSOWA_UJEMNA", resourceCulture);
            }
        }
        
        internal static string SALDO_MA {
            get {
                return ResourceManager.GetString("SALDO_MA", resourceCulture);
            }
        }
        
        internal static string SALDO_WN {
            get {
                return ResourceManager.GetString("SALDO_WN", resourceCulture);
            }
        }
        
        /// <summary>
        /// The SKŁADKA keys come in '_FIRMY' and '_PRACOWNIKA' forms for CHOROBOWA, EMERYTALNA,
        /// RENTOWA and WYPADKOWA. FEP, FGŚP and FP have only a '_FIRMY' form here.
        /// </summary>
        internal static string SKŁADKA_CHOROBOWA_FIRMY {
            get {
                return ResourceManager.GetString("SKŁADKA_CHOROBOWA_FIRMY", resourceCulture);
            }
        }
        
        internal static string SKŁADKA_CHOROBOWA_PRACOWNIKA {
            get {
                return ResourceManager.GetString("SKŁADKA_CHOROBOWA_PRACOWNIKA", resourceCulture);
            }
        }
        
        internal static string SKŁADKA_EMERYTALNA_FIRMY {
            get {
                return ResourceManager.GetString("SKŁADKA_EMERYTALNA_FIRMY", resourceCulture);
            }
        }
        
        internal static string SKŁADKA_EMERYTALNA_PRACOWNIKA {
            get {
                return ResourceManager.GetString("SKŁADKA_EMERYTALNA_PRACOWNIKA", resourceCulture);
            }
        }
        
        internal static string SKŁADKA_FEP_FIRMY {
            get {
                return ResourceManager.GetString("SKŁADKA_FEP_FIRMY", resourceCulture);
            }
        }
        
        internal static string SKŁADKA_FGŚP_FIRMY {
            get {
                return ResourceManager.GetString("SKŁADKA_FGŚP_FIRMY", resourceCulture);
            }
        }
        
        internal static string SKŁADKA_FP_FIRMY {
            get {
                return ResourceManager.GetString("SKŁADKA_FP_FIRMY", resourceCulture);
            }
        }
        
        internal static string SKŁADKA_RENTOWA_FIRMY {
            get {
                return ResourceManager.GetString("SKŁADKA_RENTOWA_FIRMY", resourceCulture);
            }
        }
        
        internal static string SKŁADKA_RENTOWA_PRACOWNIKA {
            get {
                return ResourceManager.GetString("SKŁADKA_RENTOWA_PRACOWNIKA", resourceCulture);
            }
        }
        
        internal static string SKŁADKA_WYPADKOWA_FIRMY {
            get {
                return ResourceManager.GetString("SKŁADKA_WYPADKOWA_FIRMY", resourceCulture);
            }
        }
        
        internal static string SKŁADKA_WYPADKOWA_PRACOWNIKA {
            get {
                return ResourceManager.GetString("SKŁADKA_WYPADKOWA_PRACOWNIKA", resourceCulture);
            }
        }
        
        internal static string SKŁADKI_NA_FEP {
            get {
                return ResourceManager.GetString("SKŁADKI_NA_FEP", resourceCulture);
            }
        }
        
        internal static string SKŁADKI_NA_FGŚP {
            get {
                return ResourceManager.GetString("SKŁADKI_NA_FGŚP", resourceCulture);
            }
        }
        
        internal static string SKŁADKI_NA_FP {
            get {
                return ResourceManager.GetString("SKŁADKI_NA_FP", resourceCulture);
            }
        }
        
        internal static string SKŁADKI_NA_UBEZPIECZNIE_EMERYTALNE_PŁATNIKA {
            get {
                return ResourceManager.GetString("SKŁADKI_NA_UBEZPIECZNIE_EMERYTALNE_PŁATNIKA", resourceCulture);
            }
        }
        
        internal static string SKŁADKI_NA_UBEZPIECZNIE_RENTOWE_PŁATNIKA {
            get {
                return ResourceManager.GetString("SKŁADKI_NA_UBEZPIECZNIE_RENTOWE_PŁATNIKA", resourceCulture);
            }
        }
        
        internal static string SKŁADKI_NA_UBEZPIECZNIE_WYPADKOWE_PŁATNIKA {
            get {
                return ResourceManager.GetString("SKŁADKI_NA_UBEZPIECZNIE_WYPADKOWE_PŁATNIKA", resourceCulture);
            }
        }
        
        internal static string SKŁADKI_PŁATNIKA {
            get {
                return ResourceManager.GetString("SKŁADKI_PŁATNIKA", resourceCulture);
            }
        }
        
        /// <summary>
        /// 'SKŁADKI_PŁATNIKA' and 'SKŁADKI_UBEZPIECZONEGO' are two entries. Neither is built from
        /// the individual SKŁADKA keys above; each getter returns only its own stored text.
        /// </summary>
        internal static string SKŁADKI_UBEZPIECZONEGO {
            get {
                return ResourceManager.GetString("SKŁADKI_UBEZPIECZONEGO", resourceCulture);
            }
        }
        
        internal static string SKŁADNIKI {
            get {
                return ResourceManager.GetString("SKŁADNIKI", resourceCulture);
            }
        }
        
        internal static string SKŁADNIKI_DODATNIE {
            get {
                return ResourceManager.GetString("SKŁADNIKI_DODATNIE", resourceCulture);
            }
        }
        
        internal static string SKRÓT {
            get {
                return ResourceManager.GetString("SKRÓT", resourceCulture);
            }
        }
        
        /// <summary>
        /// 'ŚRODEK_TRWAŁY' and 'ŚRODKI_TRWAŁE_I_WNIP' share no key text beyond the letters. Each
        /// must be present separately in a table that should translate both.
        /// </summary>
        internal static string ŚRODEK_TRWAŁY {
            get {
                return ResourceManager.GetString("ŚRODEK_TRWAŁY", resourceCulture);
            }
        }
        
        internal static string ŚRODKI_TRWAŁE_I_WNIP {
            get {
                return ResourceManager.GetString("ŚRODKI_TRWAŁE_I_WNIP", resourceCulture);
            }
        }
        
        internal static string STANOWI_KOSZT_PRACODAWCY {
            get {
                return ResourceManager.GetString("STANOWI_KOSZT_PRACODAWCY", resourceCulture);
            }
        }
        
        /// <summary>
        /// The SUMA keys return labels only. No sum is computed here; the getter returns whatever
        /// text the table holds for 'SUMA_ELEMENTÓW_BEZ_POTRĄCEŃ'.
        /// </summary>
        internal static string SUMA_ELEMENTÓW_BEZ_POTRĄCEŃ {
            get {
                return ResourceManager.GetString("SUMA_ELEMENTÓW_BEZ_POTRĄCEŃ", resourceCulture);
            }
        }
        
        internal static string SUMA_ELEMENTÓW_WYPŁAT {
            get {
                return ResourceManager.GetString("SUMA_ELEMENTÓW_WYPŁAT", resourceCulture);
            }
        }
        
        internal static string SUMA_NALEŻNYCH_ZALICZEK_OD_POCZĄTKU_ROKU {
            get {
                return ResourceManager.GetString("SUMA_NALEŻNYCH_ZALICZEK_OD_POCZĄTKU_ROKU", resourceCulture);
            }
        }
        
        internal static string SYMBOL {
            get {
                return ResourceManager.GetString("SYMBOL", resourceCulture);
            }
        }
        
        internal static string SYMBOL_DOKUMENTU {
            get {
                return ResourceManager.GetString("SYMBOL_DOKUMENTU", resourceCulture);
            }
        }
        
        internal static string SZABLON {
            get {
                return ResourceManager.GetString("SZABLON", resourceCulture);
            }
        }
        
        /// <summary>
        /// Three 'TERMIN_PŁATNOŚCI' keys: the plain one and those ending in 'KOSZTÓW_DODATKOWYCH'
        /// and 'ODSETEK'. A table missing the longer two does not fall back to the plain one;
        /// lookup falls back across cultures, not across keys.
        /// </summary>
        internal static string TERMIN_PŁATNOŚCI {
            get {
                return ResourceManager.GetString("TERMIN_PŁATNOŚCI", resourceCulture);
            }
        }
        
        internal static string TERMIN_PŁATNOŚCI_KOSZTÓW_DODATKOWYCH {
            get {
                return ResourceManager.GetString("TERMIN_PŁATNOŚCI_KOSZTÓW_DODATKOWYCH", resourceCulture);
            }
        }
        
        internal static string TERMIN_PŁATNOŚCI_ODSETEK {
            get {
                return ResourceManager.GetString("TERMIN_PŁATNOŚCI_ODSETEK", resourceCulture);
            }
        }
        
        internal static string TOWAR {
            get {
                return ResourceManager.GetString("TOWAR", resourceCulture);
            }
        }
        
        /// <summary>
        /// Kind reads 'TYP'. The four 'TYP_' keys after it keep their own text as names.
        /// </summary>
        internal static string Kind {
            get {
                return ResourceManager.GetString("TYP", resourceCulture);
            }
        }
        
        internal static string TYP_PODMIOTU {
            get {
                return ResourceManager.GetString("TYP_PODMIOTU", resourceCulture);
            }
        }
        
        internal static string TYP_ROZLICZENIA {
            get {
                return ResourceManager.GetString("TYP_ROZLICZENIA", resourceCulture);
            }
        }
        
        internal static string TYP_WYPŁATY {
            get {
                return ResourceManager.GetString("TYP_WYPŁATY", resourceCulture);
            }
        }
        
        internal static string TYP_ZALICZKOBIORCY {
            get {
                return ResourceManager.GetString("TYP_ZALICZKOBIORCY", resourceCulture);
            }
        }
        
        internal static string UBEZPIECZENIE_ZDROWOTNE {
            get {
                return ResourceManager.GetString("UBEZPIECZENIE_ZDROWOTNE", resourceCulture);
            }
        }
        
        /// <summary>
        /// Negative reads 'UJEMNA'. 'DODATNIA' earlier and 'RÓŻNICA_KURSOWA_UJEMNA' keep their key
        /// text, so the two sides of the pair do not share a naming style.
        /// </summary>
        internal static string Negative {
            get {
                return ResourceManager.GetString("UJEMNA", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key 'ULGA_30%' would map to 'ULGA_30_' under the underscore rule, but the property
        /// is Relief30. Search for the key text, not the name.
        /// </summary>
        internal static string Relief30 {
            get {
                return ResourceManager.GetString("ULGA_30%", resourceCulture);
            }
        }
        
        internal static string UMORZENIE {
            get {
                return ResourceManager.GetString("UMORZENIE", resourceCulture);
            }
        }
        
        /// <summary>
        /// Vat reads 'VAT', and the rate getters Vat3 to Vat23 read 'VAT_N%' keys. VatDash7,
        /// VatDash8 and Vat9M read the hyphenated keys 'VAT-7', 'VAT-8' and 'VAT-9M'.
        /// </summary>
        internal static string Vat {
            get {
                return ResourceManager.GetString("VAT", resourceCulture);
            }
        }
        
        internal static string Vat12 {
            get {
                return ResourceManager.GetString("VAT_12%", resourceCulture);
            }
        }
        
        internal static string Vat22 {
            get {
                return ResourceManager.GetString("VAT_22%", resourceCulture);
            }
        }
        
        internal static string Vat23 {
            get {
                return ResourceManager.GetString("VAT_23%", resourceCulture);
            }
        }
        
        internal static string Vat3 {
            get {
                return ResourceManager.GetString("VAT_3%", resourceCulture);
            }
        }
        
        internal static string Vat4 {
            get {
                return ResourceManager.GetString("VAT_4%", resourceCulture);
            }
        }
        
        internal static string Vat5 {
            get {
                return ResourceManager.GetString("VAT_5%", resourceCulture);
            }
        }
        
        internal static string Vat6 {
            get {
                return ResourceManager.GetString("VAT_6%", resourceCulture);
            }
        }
        
        /// <summary>
        /// VatDash7 and Vat7 sit next to each other but read 'VAT-7' and 'VAT_7%', two keys that
        /// differ in the separator and the '%'. Picking the wrong one returns another entry's text,
        /// not null.
        /// </summary>
        internal static string VatDash7 {
            get {
                return ResourceManager.GetString("VAT-7", resourceCulture);
            }
        }
        
        internal static string Vat7 {
            get {
                return ResourceManager.GetString("VAT_7%", resourceCulture);
            }
        }
        
        /// <summary>
        /// Only the hyphen is replaced here, giving VAT_7_KORYGUJĄCA. Its name differs from Vat7's
        /// only in casing and the suffix, while the keys differ more.
        /// </summary>
        internal static string VAT_7_KORYGUJĄCA {
            get {
                return ResourceManager.GetString("VAT-7_KORYGUJĄCA", resourceCulture);
            }
        }
        
        internal static string VatDash8 {
            get {
                return ResourceManager.GetString("VAT-8", resourceCulture);
            }
        }
        
        /// <summary>
        /// Vat8 reads 'VAT_8%', and VatDash8 just above reads 'VAT-8'. They are the same kind of
        /// pair as the 7 getters, listed in the same interleaved order.
        /// </summary>
        internal static string Vat8 {
            get {
                return ResourceManager.GetString("VAT_8%", resourceCulture);
            }
        }
        
        internal static string VAT_8_KORYGUJĄCA {
            get {
                return ResourceManager.GetString("VAT-8_KORYGUJĄCA", resourceCulture);
            }
        }
        
        internal static string Vat9M {
            get {
                return ResourceManager.GetString("VAT-9M", resourceCulture);
            }
        }
        
        internal static string VAT_9M_KORYGUJĄCA {
            get {
                return ResourceManager.GetString("VAT-9M_KORYGUJĄCA", resourceCulture);
            }
        }
        
        /// <summary>
        /// VatToVat reads 'VAT_DO_VAT', and ViuTo further down reads 'VIU_DO'. In both names the
        /// 'DO' part of the key shows up as 'To'.
        /// </summary>
        internal static string VatToVat {
            get {
                return ResourceManager.GetString("VAT_DO_VAT", resourceCulture);
            }
        }
        
        internal static string VAT_RAZEM {
            get {
                return ResourceManager.GetString("VAT_RAZEM", resourceCulture);
            }
        }
        
        internal static string VAT_ZANIŻONY {
            get {
                return ResourceManager.GetString("VAT_ZANIŻONY", resourceCulture);
            }
        }
        
        internal static string ViuTo {
            get {
                return ResourceManager.GetString("VIU_DO", resourceCulture);
            }
        }
        
        internal static string W_WALUCIE {
            get {
                return ResourceManager.GetString("W_WALUCIE", resourceCulture);
            }
        }
        
        internal static string WALUTA {
            get {
                return ResourceManager.GetString("WALUTA", resourceCulture);
            }
        }
        
        internal static string WALUTA_ETAPU {
            get {
                return ResourceManager.GetString("WALUTA_ETAPU", resourceCulture);
            }
        }
        
        internal static string WALUTA_PŁATNOŚCI {
            get {
                return ResourceManager.GetString("WALUTA_PŁATNOŚCI", resourceCulture);
            }
        }
        
        /// <summary>
        /// First of the WARTOŚĆ keys. Most keep their text as names, and each returns a label only;
        /// no amount is computed here.
        /// </summary>
        internal static string WARTOŚĆ {
            get {
                return ResourceManager.GetString("WARTOŚĆ", resourceCulture);
            }
        }
        
        internal static string WARTOŚĆ_AKCYZY {
            get {
                return ResourceManager.GetString("WARTOŚĆ_AKCYZY", resourceCulture);
            }
        }
        
        internal static string WARTOŚĆ_ATRYBUTU {
            get {
                return ResourceManager.GetString("WARTOŚĆ_ATRYBUTU", resourceCulture);
            }
        }
        
        internal static string WARTOŚĆ_BEZWZGLĘDNA {
            get {
                return ResourceManager.GetString("WARTOŚĆ_BEZWZGLĘDNA", resourceCulture);
            }
        }
        
        internal static string WARTOŚĆ_BILANSOWA {
            get {
                return ResourceManager.GetString("WARTOŚĆ_BILANSOWA", resourceCulture);
            }
        }
        
        internal static string WARTOŚĆ_BRUTTO {
            get {
                return ResourceManager.GetString("WARTOŚĆ_BRUTTO", resourceCulture);
            }
        }
        
        internal static string WARTOŚĆ_KOSZTOWA {
            get {
                return ResourceManager.GetString("WARTOŚĆ_KOSZTOWA", resourceCulture);
            }
        }
        
        internal static string WARTOŚĆ_NETTO {
            get {
                return ResourceManager.GetString("WARTOŚĆ_NETTO", resourceCulture);
            }
        }
        
        internal static string WARTOŚĆ_NETTO_ZAKUPU {
            get {
                return ResourceManager.GetString("WARTOŚĆ_NETTO_ZAKUPU", resourceCulture);
            }
        }
        
        /// <summary>
        /// 'WARTOŚĆ_NIEM._I_PRAWNA' has one period. It joins the underscore after it to form the
        /// '__' in the name.
        /// </summary>
        internal static string WARTOŚĆ_NIEM__I_PRAWNA {
            get {
                return ResourceManager.GetString("WARTOŚĆ_NIEM._I_PRAWNA", resourceCulture);
            }
        }
        
        internal static string WEWNĘTRZNY {
            get {
                return ResourceManager.GetString("WEWNĘTRZNY", resourceCulture);
            }
        }
        
        internal static string WŁASNY {
            get {
                return ResourceManager.GetString("WŁASNY", resourceCulture);
            }
        }
        
        internal static string WPŁATY_PPK {
            get {
                return ResourceManager.GetString("WPŁATY_PPK", resourceCulture);
            }
        }
        
        internal static string WYBIERZ_WARTOŚĆ {
            get {
                return ResourceManager.GetString("WYBIERZ_WARTOŚĆ", resourceCulture);
            }
        }
        
        internal static string WYDZIAŁ {
            get {
                return ResourceManager.GetString("WYDZIAŁ", resourceCulture);
            }
        }
        
        internal static string WYGENEROWANE_PŁATNOŚCI {
            get {
                return ResourceManager.GetString("WYGENEROWANE_PŁATNOŚCI", resourceCulture);
            }
        }
        
        internal static string WYNAGRODZENIE_OD_SKŁADEK_NA_UBEZPIECZENIE_ZDROWOTNE {
            get {
                return ResourceManager.GetString("WYNAGRODZENIE_OD_SKŁADEK_NA_UBEZPIECZENIE_ZDROWOTNE", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key itself ends in an underscore. The trailing '_' in the name is copied from the
        /// key, not made from a replaced character, so it must stay in the key text.
        /// </summary>
        internal static string WYNAGRODZENIE_OD_ŚWIADCZEŃ_Z_UBEZPIECZENIA_CHOROBOWEGO_ {
            get {
                return ResourceManager.GetString("WYNAGRODZENIE_OD_ŚWIADCZEŃ_Z_UBEZPIECZENIA_CHOROBOWEGO_", resourceCulture);
            }
        }
        
        internal static string WYPADKOWA {
            get {
                return ResourceManager.GetString("WYPADKOWA", resourceCulture);
            }
        }
        
        /// <summary>
        /// 'WYPŁATA_KORYGUJĄCA' and 'WYPŁATA_STORNUJĄCA' share a stem but are separate keys. Text
        /// for one is never returned for the other.
        /// </summary>
        internal static string WYPŁATA_KORYGUJĄCA {
            get {
                return ResourceManager.GetString("WYPŁATA_KORYGUJĄCA", resourceCulture);
            }
        }
        
        internal static string WYPŁATA_STORNUJĄCA {
            get {
                return ResourceManager.GetString("WYPŁATA_STORNUJĄCA", resourceCulture);
            }
        }
        
        internal static string ZALICZKA_PO_OGRANICZENIU_POBORU {
            get {
                return ResourceManager.GetString("ZALICZKA_PO_OGRANICZENIU_POBORU", resourceCulture);
            }
        }
        
        internal static string ZALICZKA_PODATKU {
            get {
                return ResourceManager.GetString("ZALICZKA_PODATKU", resourceCulture);
            }
        }
        
        internal static string ZALICZKA_PRACOWNIKA {
            get {
                return ResourceManager.GetString("ZALICZKA_PRACOWNIKA", resourceCulture);
            }
        }
        
        internal static string ZALICZKI_BRUTTO {
            get {
                return ResourceManager.GetString("ZALICZKI_BRUTTO", resourceCulture);
            }
        }
        
        internal static string ZALICZKI_NETTO {
            get {
                return ResourceManager.GetString("ZALICZKI_NETTO", resourceCulture);
            }
        }
        
        /// <summary>
        /// AdvancesVat reads 'ZALICZKI_VAT', while its neighbours 'ZALICZKI_BRUTTO' and
        /// 'ZALICZKI_NETTO' keep their key text. The group does not share one naming style.
        /// </summary>
        internal static string AdvancesVat {
            get {
                return ResourceManager.GetString("ZALICZKI_VAT", resourceCulture);
            }
        }
        
        internal static string ZANIŻONA {
            get {
                return ResourceManager.GetString("ZANIŻONA", resourceCulture);
            }
        }
        
        internal static string ZAOKRĄGLENIE {
            get {
                return ResourceManager.GetString("ZAOKRĄGLENIE", resourceCulture);
            }
        }
        
        internal static string ZAOKRĄGLENIE_SUMY {
            get {
                return ResourceManager.GetString("ZAOKRĄGLENIE_SUMY", resourceCulture);
            }
        }
        
        internal static string ZAPŁACONO {
            get {
                return ResourceManager.GetString("ZAPŁACONO", resourceCulture);
            }
        }
        
        internal static string ZAPŁACONO_GOTÓWKĄ {
            get {
                return ResourceManager.GetString("ZAPŁACONO_GOTÓWKĄ", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns the stored text for 'ZAPYTANIE_SQL' like any other getter. Nothing here inspects
        /// or runs the value.
        /// </summary>
        internal static string ZAPYTANIE_SQL {
            get {
                return ResourceManager.GetString("ZAPYTANIE_SQL", resourceCulture);
            }
        }
        
        internal static string ZASIŁKI_NIEOPODATKOWANE {
            get {
                return ResourceManager.GetString("ZASIŁKI_NIEOPODATKOWANE", resourceCulture);
            }
        }
        
        internal static string ZASIŁKI_OPODATKOWANE {
            get {
                return ResourceManager.GetString("ZASIŁKI_OPODATKOWANE", resourceCulture);
            }
        }
        
        /// <summary>
        /// Health reads 'ZDROWOTNA'. 'ZDROWOTNA_ODLICZONA' and 'ZDROWOTNA_RAZEM' just after it keep
        /// their key text as names.
        /// </summary>
        internal static string Health {
            get {
                return ResourceManager.GetString("ZDROWOTNA", resourceCulture);
            }
        }
        
        internal static string ZDROWOTNA_ODLICZONA {
            get {
                return ResourceManager.GetString("ZDROWOTNA_ODLICZONA", resourceCulture);
            }
        }
        
        internal static string ZDROWOTNA_RAZEM {
            get {
                return ResourceManager.GetString("ZDROWOTNA_RAZEM", resourceCulture);
            }
        }
        
        internal static string ZESTAWIENIE {
            get {
                return ResourceManager.GetString("ZESTAWIENIE", resourceCulture);
            }
        }
        
        /// <summary>
        /// A key beginning with 'Ź'. Like the others with diacritics, it matches only if the table
        /// stores the same characters in the same form.
        /// </summary>
        internal static string ŹRÓDŁA {
            get {
                return ResourceManager.GetString("ŹRÓDŁA", resourceCulture);
            }
        }
        
        /// <summary>
        /// 'ZUS_FIRMY' and 'ZUS_PRACOWNIKA' follow the '_FIRMY' and '_PRACOWNIKA' pattern of the
        /// SKŁADKA keys. They are still separate entries with their own text.
        /// </summary>
        internal static string ZUS_FIRMY {
            get {
                return ResourceManager.GetString("ZUS_FIRMY", resourceCulture);
            }
        }
        
        internal static string ZUS_PRACOWNIKA {
            get {
                return ResourceManager.GetString("ZUS_PRACOWNIKA", resourceCulture);
            }
        }
        
        /// <summary>
        /// Like the others, this getter returns null if no culture in the fallback chain has
        /// 'ZWOLNIONE'. Normally the neutral table embedded under this base name is the last place
        /// searched.
        /// </summary>
        internal static string ZWOLNIONE {
            get {
                return ResourceManager.GetString("ZWOLNIONE", resourceCulture);
            }
        }
    }
}
