/*
 * Exposes a set of localized text labels as read-only static string properties, each read from
 * compiled resources embedded in the assembly that contains this class. The first read of any
 * label, or of ResourceManager itself, builds one shared ResourceManager and keeps it for every
 * later lookup. Each label getter passes its own key and the shared culture to GetString, so one
 * Culture assignment changes the language of all labels at once. Nothing here caches the label
 * texts, and there is no ordering requirement beyond the lazy creation, which happens on first
 * use.
 */
namespace ResourceServer.Resources {
    /// <summary>
    ///   Klasa zasobu wymagająca dostosowania, która wyszukuje zlokalizowane ciągi itp.
    /// </summary>
    // Wygenerowana przez klasę StronglyTypedResourceBuilder za pomocą narzędzia takiego jak ResGen lub Visual Studio.
    // Aby dodać lub usunąć element składowy, wyedytuj plik zasobu, a następnie ponownie uruchom narzędzie ResGen
    // z opcją /str lub ponownie utwórz swój projekt VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class constTypyHaMag_Resources {
        
        /// <summary>
        /// Shared lookup engine for every property in this class. It stays null until
        /// ResourceManager is first read, is then set once, and is never cleared, so every label
        /// after the first reuses the same instance and its loaded resource sets.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;
        
        /// <summary>
        /// Culture passed to every GetString call. While it is null, ResourceManager falls back to
        /// the calling thread's CurrentUICulture, so two threads with different UI cultures can
        /// read the same property and get different languages. It is static, not per thread, so a
        /// non-null value set anywhere applies to every thread.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        /// <summary>
        /// All members are static, so an instance carries no state and lookups work without ever
        /// creating one.
        /// </summary>
        internal constTypyHaMag_Resources() {
        }
        
        /// <summary>
        ///   Zwraca buforowane wystąpienie ResourceManager używane przez tę klasę.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            // Creates the manager on the first read rather than when the type loads, so a program
            // that never touches a label never opens the embedded resources.
            get {
                // There is no lock around this check, so two threads making the very first read
                // together may each build a manager. The later assignment replaces the earlier
                // one, and both point at the same base name and assembly, so each caller still
                // gets a working manager.
                if (object.ReferenceEquals(resourceMan, null)) {
                    // The base name is the manifest name of the embedded neutral resources, given
                    // without culture suffix and without the .resources extension. Satellite
                    // lookups append a culture name to it, so a culture such as de-DE is searched
                    // under that name in the de-DE satellite assembly found next to the assembly
                    // of this type. If neither a culture-specific nor a neutral set exists under
                    // this exact name, GetString throws MissingManifestResourceException instead
                    // of returning null.
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("ResourceServer.Resources.constTypyHaMag.Resources", typeof(constTypyHaMag_Resources).Assembly);
                    // The field receives the manager only after construction has completed, and
                    // nothing ever sets it back to null.
                    resourceMan = temp;
                }
                // Every property getter below goes through this accessor, so the first label read
                // anywhere triggers the creation above.
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Przesłania właściwość CurrentUICulture bieżącego wątku dla wszystkich
        ///   przypadków przeszukiwania zasobów za pomocą tej silnie typizowanej klasy zasobów.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            // Returns null until something assigns a culture, which tells each lookup to use the
            // thread's current UI culture.
            get {
                return resourceCulture;
            }
            // Null is accepted and restores the per-thread UI culture behaviour. Assigning
            // CultureInfo.InvariantCulture makes every lookup read the neutral resources directly
            // and skip all satellites.
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        /// Each property below repeats one pattern: the literal passed to GetString equals the
        /// property name, and the lookup uses the shared manager and culture. The literal, not the
        /// property name, decides what is found, so renaming only the property keeps the lookup
        /// working, while changing only the literal makes the getter return null unless the
        /// resources contain the new key.
        /// </summary>
        internal static string Bilans_otwarcia_korekta_ilości {
            get {
                return ResourceManager.GetString("Bilans_otwarcia_korekta_ilości", resourceCulture);
            }
        }
        
        /// <summary>
        /// Nothing is cached per property: each read calls GetString again. If Culture changes
        /// between two reads of this property, the two results can come from different languages.
        /// The manager keeps the resource sets it has loaded, so repeated reads do not reload the
        /// embedded data.
        /// </summary>
        internal static string Bilans_otwarcia_korekta_wartości {
            get {
                return ResourceManager.GetString("Bilans_otwarcia_korekta_wartości", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key and the next one share everything except their last word. They are separate
        /// entries, so each culture's resources must supply both. A culture that defines only one
        /// of them falls back to a parent culture, or to the neutral text, for the other.
        /// </summary>
        internal static string Bilans_otwarcia_o_charakterze_bilansu_otwarcia {
            get {
                return ResourceManager.GetString("Bilans_otwarcia_o_charakterze_bilansu_otwarcia", resourceCulture);
            }
        }
        
        internal static string Bilans_otwarcia_o_charakterze_bilansu_zamkniecia {
            get {
                return ResourceManager.GetString("Bilans_otwarcia_o_charakterze_bilansu_zamkniecia", resourceCulture);
            }
        }
        
        /// <summary>
        /// Fallback example: with Culture set to de-DE, the lookup tries the de-DE satellite first,
        /// then de, then the neutral resources in the main assembly. It returns the first match.
        /// Only when every step lacks the key does the getter return null.
        /// </summary>
        internal static string Dokument_Tax_Free {
            get {
                return ResourceManager.GetString("Dokument_Tax_Free", resourceCulture);
            }
        }
        
        /// <summary>
        /// The ResourceManager keeps its default case-sensitive matching, because IgnoreCase is
        /// never set here. A resource key differing only in case from this literal would not be
        /// found.
        /// </summary>
        internal static string Dowód_wewnętrzny_sprzedaży {
            get {
                return ResourceManager.GetString("Dowód_wewnętrzny_sprzedaży", resourceCulture);
            }
        }
        
        internal static string Dowód_wewnętrzny_zakupu {
            get {
                return ResourceManager.GetString("Dowód_wewnętrzny_zakupu", resourceCulture);
            }
        }
        
        /// <summary>
        /// Keys are compared as exact strings, character for character. The literal must match the
        /// resource entry exactly, including every underscore and letter. A variant with a
        /// different spelling would count as a different key.
        /// </summary>
        internal static string Dowody_wewnętrzne_sprzedaży_przekształocna_z_FZ {
            get {
                return ResourceManager.GetString("Dowody_wewnętrzne_sprzedaży_przekształocna_z_FZ", resourceCulture);
            }
        }
        
        /// <summary>
        /// GetString returns a string only when the stored resource is a string. If the entry under
        /// this key holds another kind of object, such as an image, the call throws
        /// InvalidOperationException rather than returning null.
        /// </summary>
        internal static string Faktura_proforma {
            get {
                return ResourceManager.GetString("Faktura_proforma", resourceCulture);
            }
        }
        
        internal static string Faktura_proforma_do_której_wygenerowano_fakturę_zaliczkową {
            get {
                return ResourceManager.GetString("Faktura_proforma_do_której_wygenerowano_fakturę_zaliczkową", resourceCulture);
            }
        }
        
        internal static string Faktura_proforma_przekształcona_do_FS {
            get {
                return ResourceManager.GetString("Faktura_proforma_przekształcona_do_FS", resourceCulture);
            }
        }
        
        internal static string Faktura_proforma_przekształcona_do_RO {
            get {
                return ResourceManager.GetString("Faktura_proforma_przekształcona_do_RO", resourceCulture);
            }
        }
        
        /// <summary>
        /// Getters have no setter, so callers can only read labels. Changing a label's text means
        /// editing the resource files, not this class.
        /// </summary>
        internal static string Faktura_RR_z_wygenerowanym_FZ {
            get {
                return ResourceManager.GetString("Faktura_RR_z_wygenerowanym_FZ", resourceCulture);
            }
        }
        
        /// <summary>
        /// This base key and the suffixed keys that follow are independent. No suffixed property
        /// builds its text from this one, so a translation change here leaves the related variants
        /// unchanged.
        /// </summary>
        internal static string Faktura_sprzedaży {
            get {
                return ResourceManager.GetString("Faktura_sprzedaży", resourceCulture);
            }
        }
        
        internal static string Faktura_sprzedaży_pierwotna {
            get {
                return ResourceManager.GetString("Faktura_sprzedaży_pierwotna", resourceCulture);
            }
        }
        
        internal static string Faktura_sprzedaży_z_paragonu {
            get {
                return ResourceManager.GetString("Faktura_sprzedaży_z_paragonu", resourceCulture);
            }
        }
        
        internal static string Faktura_sprzedaży_Z_proformy {
            get {
                return ResourceManager.GetString("Faktura_sprzedaży_Z_proformy", resourceCulture);
            }
        }
        
        internal static string Faktura_sprzedaży_Z_RO {
            get {
                return ResourceManager.GetString("Faktura_sprzedaży_Z_RO", resourceCulture);
            }
        }
        
        internal static string Faktura_sprzedaży_z_wydania_kaucji {
            get {
                return ResourceManager.GetString("Faktura_sprzedaży_z_wydania_kaucji", resourceCulture);
            }
        }
        
        /// <summary>
        /// A null result flows straight to the caller. String concatenation treats it as empty, but
        /// calling a member such as Length on it throws NullReferenceException. Callers that cannot
        /// tolerate a missing label need their own null check.
        /// </summary>
        internal static string Faktura_sprzedaży_z_wygenerowanym_WZ {
            get {
                return ResourceManager.GetString("Faktura_sprzedaży_z_wygenerowanym_WZ", resourceCulture);
            }
        }
        
        internal static string Faktura_VAT_marża {
            get {
                return ResourceManager.GetString("Faktura_VAT_marża", resourceCulture);
            }
        }
        
        internal static string Faktura_VAT_marża_korekta_ilości {
            get {
                return ResourceManager.GetString("Faktura_VAT_marża_korekta_ilości", resourceCulture);
            }
        }
        
        internal static string Faktura_VAT_marża_korekta_VATu {
            get {
                return ResourceManager.GetString("Faktura_VAT_marża_korekta_VATu", resourceCulture);
            }
        }
        
        internal static string Faktura_VAT_marża_korekta_wartości {
            get {
                return ResourceManager.GetString("Faktura_VAT_marża_korekta_wartości", resourceCulture);
            }
        }
        
        internal static string Faktura_zakupu {
            get {
                return ResourceManager.GetString("Faktura_zakupu", resourceCulture);
            }
        }
        
        /// <summary>
        /// Long keys work the same as short ones. The property name must still be a valid
        /// identifier, and the literal must match the resource entry exactly, however long it is.
        /// </summary>
        internal static string Faktura_zakupu_od_rolnika_ryczałtowego_Faktura_RR {
            get {
                return ResourceManager.GetString("Faktura_zakupu_od_rolnika_ryczałtowego_Faktura_RR", resourceCulture);
            }
        }
        
        internal static string Faktura_zakupu_od_rolnika_ryczałtowego_Faktura_RR_korekta_ilości {
            get {
                return ResourceManager.GetString("Faktura_zakupu_od_rolnika_ryczałtowego_Faktura_RR_korekta_ilości", resourceCulture);
            }
        }
        
        internal static string Faktura_zakupu_od_rolnika_ryczałtowego_Faktura_RR_korekta_vat {
            get {
                return ResourceManager.GetString("Faktura_zakupu_od_rolnika_ryczałtowego_Faktura_RR_korekta_vat", resourceCulture);
            }
        }
        
        internal static string Faktura_zakupu_od_rolnika_ryczałtowego_Faktura_RR_korekta_wartości {
            get {
                return ResourceManager.GetString("Faktura_zakupu_od_rolnika_ryczałtowego_Faktura_RR_korekta_wartości", resourceCulture);
            }
        }
        
        internal static string Faktura_zakupu_pierwotna {
            get {
                return ResourceManager.GetString("Faktura_zakupu_pierwotna", resourceCulture);
            }
        }
        
        /// <summary>
        /// The four keys starting here form a base label plus three variants. Each variant needs
        /// its own resource entry.
        /// </summary>
        internal static string Faktura_zakupu_skojarzona_z_FRR {
            get {
                return ResourceManager.GetString("Faktura_zakupu_skojarzona_z_FRR", resourceCulture);
            }
        }
        
        internal static string Faktura_zakupu_skojarzona_z_FRR_korekta_ilości {
            get {
                return ResourceManager.GetString("Faktura_zakupu_skojarzona_z_FRR_korekta_ilości", resourceCulture);
            }
        }
        
        internal static string Faktura_zakupu_skojarzona_z_FRR_korekta_vat {
            get {
                return ResourceManager.GetString("Faktura_zakupu_skojarzona_z_FRR_korekta_vat", resourceCulture);
            }
        }
        
        internal static string Faktura_zakupu_skojarzona_z_FRR_korekta_wartości {
            get {
                return ResourceManager.GetString("Faktura_zakupu_skojarzona_z_FRR_korekta_wartości", resourceCulture);
            }
        }
        
        internal static string Faktura_zakupu_z_przyjęcia_kaucji {
            get {
                return ResourceManager.GetString("Faktura_zakupu_z_przyjęcia_kaucji", resourceCulture);
            }
        }
        
        internal static string Faktura_zakupu_z_wygenerowanym_PZ {
            get {
                return ResourceManager.GetString("Faktura_zakupu_z_wygenerowanym_PZ", resourceCulture);
            }
        }
        
        internal static string Faktura_zakupu_z_zamowienia_dostawcy {
            get {
                return ResourceManager.GetString("Faktura_zakupu_z_zamowienia_dostawcy", resourceCulture);
            }
        }
        
        internal static string Faktura_zaliczkowa {
            get {
                return ResourceManager.GetString("Faktura_zaliczkowa", resourceCulture);
            }
        }
        
        internal static string Faktura_zaliczkowa_zakupu {
            get {
                return ResourceManager.GetString("Faktura_zaliczkowa_zakupu", resourceCulture);
            }
        }
        
        /// <summary>
        /// All properties are internal, so code outside this assembly cannot read the labels
        /// through this class. Only the assembly that embeds the resources uses these accessors
        /// directly.
        /// </summary>
        internal static string Korekta_danych_faktury_sprzedaży {
            get {
                return ResourceManager.GetString("Korekta_danych_faktury_sprzedaży", resourceCulture);
            }
        }
        
        internal static string Korekta_faktura_zaliczkowej {
            get {
                return ResourceManager.GetString("Korekta_faktura_zaliczkowej", resourceCulture);
            }
        }
        
        internal static string Korekta_faktury_zaliczkowej_zakupu {
            get {
                return ResourceManager.GetString("Korekta_faktury_zaliczkowej_zakupu", resourceCulture);
            }
        }
        
        internal static string Korekta_graniczna_faktury_zakupu {
            get {
                return ResourceManager.GetString("Korekta_graniczna_faktury_zakupu", resourceCulture);
            }
        }
        
        internal static string Korekta_graniczna_faktury_zakupu_skojarzonej_z_PZ {
            get {
                return ResourceManager.GetString("Korekta_graniczna_faktury_zakupu_skojarzonej_z_PZ", resourceCulture);
            }
        }
        
        internal static string Korekta_graniczna_UE_faktury_zakupu {
            get {
                return ResourceManager.GetString("Korekta_graniczna_UE_faktury_zakupu", resourceCulture);
            }
        }
        
        internal static string Korekta_ilościowa_dowodu_wewnętrznego_sprzedaży {
            get {
                return ResourceManager.GetString("Korekta_ilościowa_dowodu_wewnętrznego_sprzedaży", resourceCulture);
            }
        }
        
        /// <summary>
        /// The keys in this run share a prefix but are looked up separately, one GetString call per
        /// property read. Reading several of them in a row makes several independent lookups
        /// against the same loaded resource set.
        /// </summary>
        internal static string Korekta_ilościowa_faktury_sprzedaży {
            get {
                return ResourceManager.GetString("Korekta_ilościowa_faktury_sprzedaży", resourceCulture);
            }
        }
        
        internal static string Korekta_ilościowa_faktury_sprzedaży_pierwotna {
            get {
                return ResourceManager.GetString("Korekta_ilościowa_faktury_sprzedaży_pierwotna", resourceCulture);
            }
        }
        
        internal static string Korekta_ilościowa_faktury_sprzedaży_powstalej_z_WZ {
            get {
                return ResourceManager.GetString("Korekta_ilościowa_faktury_sprzedaży_powstalej_z_WZ", resourceCulture);
            }
        }
        
        internal static string Korekta_ilościowa_faktury_sprzedaży_z_wydania_kaucji {
            get {
                return ResourceManager.GetString("Korekta_ilościowa_faktury_sprzedaży_z_wydania_kaucji", resourceCulture);
            }
        }
        
        internal static string Korekta_ilościowa_faktury_zakupu {
            get {
                return ResourceManager.GetString("Korekta_ilościowa_faktury_zakupu", resourceCulture);
            }
        }
        
        internal static string Korekta_ilościowa_faktury_zakupu_pierwotna {
            get {
                return ResourceManager.GetString("Korekta_ilościowa_faktury_zakupu_pierwotna", resourceCulture);
            }
        }
        
        internal static string Korekta_ilościowa_faktury_zakupu_powstalej_z_PZ {
            get {
                return ResourceManager.GetString("Korekta_ilościowa_faktury_zakupu_powstalej_z_PZ", resourceCulture);
            }
        }
        
        internal static string Korekta_ilościowa_faktury_zakupu_z_przyjęcia_kaucji {
            get {
                return ResourceManager.GetString("Korekta_ilościowa_faktury_zakupu_z_przyjęcia_kaucji", resourceCulture);
            }
        }
        
        /// <summary>
        /// Keys containing non-ASCII letters are matched as exact Unicode strings. A resource entry
        /// that stores the same visible letter in decomposed form, with a base letter plus a
        /// combining mark, would not equal this literal and would not be found.
        /// </summary>
        internal static string Korekta_ilościowa_paragonu {
            get {
                return ResourceManager.GetString("Korekta_ilościowa_paragonu", resourceCulture);
            }
        }
        
        internal static string Korekta_ilościowa_paragonu_pierwotna {
            get {
                return ResourceManager.GetString("Korekta_ilościowa_paragonu_pierwotna", resourceCulture);
            }
        }
        
        internal static string Korekta_ilościowa_paragonu_powstalego_z_WZ {
            get {
                return ResourceManager.GetString("Korekta_ilościowa_paragonu_powstalego_z_WZ", resourceCulture);
            }
        }
        
        internal static string Korekta_stawki_VAT_dowodu_wewnętrznego_sprzedaży {
            get {
                return ResourceManager.GetString("Korekta_stawki_VAT_dowodu_wewnętrznego_sprzedaży", resourceCulture);
            }
        }
        
        internal static string Korekta_stawki_VAT_faktury_sprzedaży {
            get {
                return ResourceManager.GetString("Korekta_stawki_VAT_faktury_sprzedaży", resourceCulture);
            }
        }
        
        internal static string Korekta_stawki_VAT_faktury_sprzedaży_pierwotna {
            get {
                return ResourceManager.GetString("Korekta_stawki_VAT_faktury_sprzedaży_pierwotna", resourceCulture);
            }
        }
        
        internal static string Korekta_stawki_VAT_faktury_zakupu {
            get {
                return ResourceManager.GetString("Korekta_stawki_VAT_faktury_zakupu", resourceCulture);
            }
        }
        
        internal static string Korekta_stawki_VAT_faktury_zakupu_pierwotna {
            get {
                return ResourceManager.GetString("Korekta_stawki_VAT_faktury_zakupu_pierwotna", resourceCulture);
            }
        }
        
        internal static string Korekta_stawki_VAT_PZ {
            get {
                return ResourceManager.GetString("Korekta_stawki_VAT_PZ", resourceCulture);
            }
        }
        
        internal static string Korekta_wartościowa_dowodu_wewnętrznego_sprzedaży {
            get {
                return ResourceManager.GetString("Korekta_wartościowa_dowodu_wewnętrznego_sprzedaży", resourceCulture);
            }
        }
        
        internal static string Korekta_wartościowa_faktury_sprzedaży {
            get {
                return ResourceManager.GetString("Korekta_wartościowa_faktury_sprzedaży", resourceCulture);
            }
        }
        
        internal static string Korekta_wartościowa_faktury_sprzedaży_pierwotna {
            get {
                return ResourceManager.GetString("Korekta_wartościowa_faktury_sprzedaży_pierwotna", resourceCulture);
            }
        }
        
        /// <summary>
        /// The literal here must equal the resource key exactly, whatever neighbouring keys look
        /// like. Aligning it with similar names without also changing every resource file would
        /// make this getter return null.
        /// </summary>
        internal static string Korekta_wartosciowa_faktury_sprzedaży_powstalej_z_WZ {
            get {
                return ResourceManager.GetString("Korekta_wartosciowa_faktury_sprzedaży_powstalej_z_WZ", resourceCulture);
            }
        }
        
        internal static string Korekta_wartościowa_faktury_sprzedaży_z_wydania_kaucji {
            get {
                return ResourceManager.GetString("Korekta_wartościowa_faktury_sprzedaży_z_wydania_kaucji", resourceCulture);
            }
        }
        
        internal static string Korekta_wartościowa_faktury_zakupu {
            get {
                return ResourceManager.GetString("Korekta_wartościowa_faktury_zakupu", resourceCulture);
            }
        }
        
        internal static string Korekta_wartościowa_faktury_zakupu_pierwotna {
            get {
                return ResourceManager.GetString("Korekta_wartościowa_faktury_zakupu_pierwotna", resourceCulture);
            }
        }
        
        internal static string Korekta_wartościowa_faktury_zakupu_z_przyjęcia_kaucji {
            get {
                return ResourceManager.GetString("Korekta_wartościowa_faktury_zakupu_z_przyjęcia_kaucji", resourceCulture);
            }
        }
        
        internal static string Korekta_wartościowa_PZ {
            get {
                return ResourceManager.GetString("Korekta_wartościowa_PZ", resourceCulture);
            }
        }
        
        internal static string Korekta_zbiorcza_faktury_sprzedaży {
            get {
                return ResourceManager.GetString("Korekta_zbiorcza_faktury_sprzedaży", resourceCulture);
            }
        }
        
        internal static string Korekta_zbiorcza_faktury_zakupu {
            get {
                return ResourceManager.GetString("Korekta_zbiorcza_faktury_zakupu", resourceCulture);
            }
        }
        
        internal static string Nota_korygująca {
            get {
                return ResourceManager.GetString("Nota_korygująca", resourceCulture);
            }
        }
        
        /// <summary>
        /// Even short keys like this one go through the full culture fallback chain on each read.
        /// The cost is a lookup in resource sets that are already loaded, not a new load.
        /// </summary>
        internal static string Paragon {
            get {
                return ResourceManager.GetString("Paragon", resourceCulture);
            }
        }
        
        internal static string Paragon_pierwotny {
            get {
                return ResourceManager.GetString("Paragon_pierwotny", resourceCulture);
            }
        }
        
        internal static string Paragon_sprzedaży_przekształcony_z_WZ {
            get {
                return ResourceManager.GetString("Paragon_sprzedaży_przekształcony_z_WZ", resourceCulture);
            }
        }
        
        internal static string Paragon_z_RO {
            get {
                return ResourceManager.GetString("Paragon_z_RO", resourceCulture);
            }
        }
        
        internal static string Podkładka_inwentaryzacyjna {
            get {
                return ResourceManager.GetString("Podkładka_inwentaryzacyjna", resourceCulture);
            }
        }
        
        internal static string Podkładka_inwentaryzacyjna_przekształcona_do_RW_PW {
            get {
                return ResourceManager.GetString("Podkładka_inwentaryzacyjna_przekształcona_do_RW_PW", resourceCulture);
            }
        }
        
        /// <summary>
        /// Property order does not matter at runtime. Each getter is independent, and reading one
        /// label does not load or check any other key beyond the resource set that contains it.
        /// </summary>
        internal static string Przesuniecie_MM {
            get {
                return ResourceManager.GetString("Przesuniecie_MM", resourceCulture);
            }
        }
        
        internal static string Przesuniecie_MM_korekta_ilościowa {
            get {
                return ResourceManager.GetString("Przesuniecie_MM_korekta_ilościowa", resourceCulture);
            }
        }
        
        internal static string Przesuniecie_MM_skojarzone_z_RO {
            get {
                return ResourceManager.GetString("Przesuniecie_MM_skojarzone_z_RO", resourceCulture);
            }
        }
        
        internal static string Przesuniecie_MMLO {
            get {
                return ResourceManager.GetString("Przesuniecie_MMLO", resourceCulture);
            }
        }
        
        internal static string Przesuniecie_MMOL {
            get {
                return ResourceManager.GetString("Przesuniecie_MMOL", resourceCulture);
            }
        }
        
        internal static string Przychód_wewnętrzny {
            get {
                return ResourceManager.GetString("Przychód_wewnętrzny", resourceCulture);
            }
        }
        
        internal static string Przychód_wewnętrzny_produktów {
            get {
                return ResourceManager.GetString("Przychód_wewnętrzny_produktów", resourceCulture);
            }
        }
        
        internal static string Przychód_wewnętrzny_produktów_korekta_ilości {
            get {
                return ResourceManager.GetString("Przychód_wewnętrzny_produktów_korekta_ilości", resourceCulture);
            }
        }
        
        internal static string Przychód_wewnętrzny_przekształcony_z_AI {
            get {
                return ResourceManager.GetString("Przychód_wewnętrzny_przekształcony_z_AI", resourceCulture);
            }
        }
        
        /// <summary>
        /// As with every other label, when Culture is null, the thread's UI culture at the moment
        /// of the read decides the language. A label read on a background thread therefore follows
        /// that thread's culture, not the culture of the thread that started the work.
        /// </summary>
        internal static string Przyjęcie_kaucji {
            get {
                return ResourceManager.GetString("Przyjęcie_kaucji", resourceCulture);
            }
        }
        
        internal static string Przyjęcie_kaucji_korekta_ilościowa {
            get {
                return ResourceManager.GetString("Przyjęcie_kaucji_korekta_ilościowa", resourceCulture);
            }
        }
        
        internal static string Przyjęcie_kaucji_korekta_wartościowa {
            get {
                return ResourceManager.GetString("Przyjęcie_kaucji_korekta_wartościowa", resourceCulture);
            }
        }
        
        internal static string Przyjęcie_kaucji_skojarzone_z_FS {
            get {
                return ResourceManager.GetString("Przyjęcie_kaucji_skojarzone_z_FS", resourceCulture);
            }
        }
        
        internal static string Przyjęcie_wewnętrzne_korekta_ilościowa {
            get {
                return ResourceManager.GetString("Przyjęcie_wewnętrzne_korekta_ilościowa", resourceCulture);
            }
        }
        
        internal static string Przyjęcie_wewnętrzne_korekta_wartości {
            get {
                return ResourceManager.GetString("Przyjęcie_wewnętrzne_korekta_wartości", resourceCulture);
            }
        }
        
        internal static string Przyjęcie_zewnętrzne {
            get {
                return ResourceManager.GetString("Przyjęcie_zewnętrzne", resourceCulture);
            }
        }
        
        internal static string Przyjęcie_zewnętrzne_korekta_ilościowa {
            get {
                return ResourceManager.GetString("Przyjęcie_zewnętrzne_korekta_ilościowa", resourceCulture);
            }
        }
        
        internal static string Przyjęcie_zewnętrzne_powstałe_z_zamówienia_dostawcy {
            get {
                return ResourceManager.GetString("Przyjęcie_zewnętrzne_powstałe_z_zamówienia_dostawcy", resourceCulture);
            }
        }
        
        internal static string Przyjęcie_zewnętrzne_skojarzone_z_FZ {
            get {
                return ResourceManager.GetString("Przyjęcie_zewnętrzne_skojarzone_z_FZ", resourceCulture);
            }
        }
        
        /// <summary>
        /// The keys from here to the next group differ only in their suffix. If a culture's
        /// resources define the base key but not a suffixed one, the suffixed one falls back on its
        /// own, so a page could show one language for the base label and another for its variants.
        /// </summary>
        internal static string Rezerwacja_odbiorcy {
            get {
                return ResourceManager.GetString("Rezerwacja_odbiorcy", resourceCulture);
            }
        }
        
        internal static string Rezerwacja_odbiorcy_przeksztalcona_do_FA_historyczne {
            get {
                return ResourceManager.GetString("Rezerwacja_odbiorcy_przeksztalcona_do_FA_historyczne", resourceCulture);
            }
        }
        
        internal static string Rezerwacja_odbiorcy_przeksztalcona_do_PA_historyczne {
            get {
                return ResourceManager.GetString("Rezerwacja_odbiorcy_przeksztalcona_do_PA_historyczne", resourceCulture);
            }
        }
        
        internal static string Rezerwacja_odbiorcy_przeksztalcona_do_WZ_historyczne {
            get {
                return ResourceManager.GetString("Rezerwacja_odbiorcy_przeksztalcona_do_WZ_historyczne", resourceCulture);
            }
        }
        
        internal static string Rezerwacja_odbiorcy_przeksztalcona_z_PF {
            get {
                return ResourceManager.GetString("Rezerwacja_odbiorcy_przeksztalcona_z_PF", resourceCulture);
            }
        }
        
        internal static string Rezerwacja_odbiorcy_zrealizowana_w_centrali {
            get {
                return ResourceManager.GetString("Rezerwacja_odbiorcy_zrealizowana_w_centrali", resourceCulture);
            }
        }
        
        /// <summary>
        /// The first read of any property, this one included, can be the one that creates the
        /// shared manager. Later reads reuse the manager that read created.
        /// </summary>
        internal static string Rozchód_wewnętrzny {
            get {
                return ResourceManager.GetString("Rozchód_wewnętrzny", resourceCulture);
            }
        }
        
        internal static string Rozchód_wewnętrzny_do_FA {
            get {
                return ResourceManager.GetString("Rozchód_wewnętrzny_do_FA", resourceCulture);
            }
        }
        
        internal static string Rozchód_wewnętrzny_do_PA {
            get {
                return ResourceManager.GetString("Rozchód_wewnętrzny_do_PA", resourceCulture);
            }
        }
        
        internal static string Rozchód_wewnętrzny_korekta_ilościowa {
            get {
                return ResourceManager.GetString("Rozchód_wewnętrzny_korekta_ilościowa", resourceCulture);
            }
        }
        
        internal static string Rozchód_wewnętrzny_przekształcony_z_AI {
            get {
                return ResourceManager.GetString("Rozchód_wewnętrzny_przekształcony_z_AI", resourceCulture);
            }
        }
        
        internal static string Rozchód_wewnętrzny_składników {
            get {
                return ResourceManager.GetString("Rozchód_wewnętrzny_składników", resourceCulture);
            }
        }
        
        internal static string Rozchód_wewnętrzny_składników_korekta_ilościowa {
            get {
                return ResourceManager.GetString("Rozchód_wewnętrzny_składników_korekta_ilościowa", resourceCulture);
            }
        }
        
        internal static string Rozchód_wewnętrzny_skojarzony_z_RO {
            get {
                return ResourceManager.GetString("Rozchód_wewnętrzny_skojarzony_z_RO", resourceCulture);
            }
        }
        
        /// <summary>
        /// The lookup searches the resource sets of the assembly that defines this class and its
        /// satellites. Resources embedded in other assemblies are never consulted, even if they
        /// contain the same key.
        /// </summary>
        internal static string Wydanie_kaucji {
            get {
                return ResourceManager.GetString("Wydanie_kaucji", resourceCulture);
            }
        }
        
        internal static string Wydanie_kaucji_korekta_ilościowa {
            get {
                return ResourceManager.GetString("Wydanie_kaucji_korekta_ilościowa", resourceCulture);
            }
        }
        
        internal static string Wydanie_kaucji_korekta_wartościowa {
            get {
                return ResourceManager.GetString("Wydanie_kaucji_korekta_wartościowa", resourceCulture);
            }
        }
        
        internal static string Wydanie_kaucji_skojarzone_z_FS {
            get {
                return ResourceManager.GetString("Wydanie_kaucji_skojarzone_z_FS", resourceCulture);
            }
        }
        
        internal static string Wydanie_kaucji_skojarzone_z_PA {
            get {
                return ResourceManager.GetString("Wydanie_kaucji_skojarzone_z_PA", resourceCulture);
            }
        }
        
        internal static string Wydanie_zewnętrzne {
            get {
                return ResourceManager.GetString("Wydanie_zewnętrzne", resourceCulture);
            }
        }
        
        internal static string Wydanie_zewnętrzne_korekta_ilościowa {
            get {
                return ResourceManager.GetString("Wydanie_zewnętrzne_korekta_ilościowa", resourceCulture);
            }
        }
        
        internal static string Wydanie_zewnętrzne_Korekta_stawki_VAT {
            get {
                return ResourceManager.GetString("Wydanie_zewnętrzne_Korekta_stawki_VAT", resourceCulture);
            }
        }
        
        internal static string Wydanie_zewnętrzne_korekta_wartości {
            get {
                return ResourceManager.GetString("Wydanie_zewnętrzne_korekta_wartości", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key and the previous one are separate entries, even though their names are close.
        /// Each can carry different text, and each can be missing on its own.
        /// </summary>
        internal static string Wydanie_zewnętrzne_korekta_wartościowa {
            get {
                return ResourceManager.GetString("Wydanie_zewnętrzne_korekta_wartościowa", resourceCulture);
            }
        }
        
        internal static string Wydanie_zewnętrzne_skojarzone_z_FS {
            get {
                return ResourceManager.GetString("Wydanie_zewnętrzne_skojarzone_z_FS", resourceCulture);
            }
        }
        
        internal static string Wydanie_zewnętrzne_skojarzone_z_FS_korekta_ilościowa {
            get {
                return ResourceManager.GetString("Wydanie_zewnętrzne_skojarzone_z_FS_korekta_ilościowa", resourceCulture);
            }
        }
        
        internal static string Wydanie_zewnętrzne_skojarzone_z_FS_korekta_stawki_VAT {
            get {
                return ResourceManager.GetString("Wydanie_zewnętrzne_skojarzone_z_FS_korekta_stawki_VAT", resourceCulture);
            }
        }
        
        /// <summary>
        /// The literal is used exactly as written. Any change to it must match an identical change
        /// to the key in the neutral resources and in every satellite resource file.
        /// </summary>
        internal static string Wydanie_zewnętrzne_skojarzone_z_FS_korekta_wartościwą {
            get {
                return ResourceManager.GetString("Wydanie_zewnętrzne_skojarzone_z_FS_korekta_wartościwą", resourceCulture);
            }
        }
        
        internal static string Wydanie_zewnętrzne_skojarzone_z_PA {
            get {
                return ResourceManager.GetString("Wydanie_zewnętrzne_skojarzone_z_PA", resourceCulture);
            }
        }
        
        internal static string Wydanie_zewnętrzne_skojarzone_z_PA_korekta_ilościowa {
            get {
                return ResourceManager.GetString("Wydanie_zewnętrzne_skojarzone_z_PA_korekta_ilościowa", resourceCulture);
            }
        }
        
        internal static string Wydanie_zewnętrzne_skojarzone_z_PF {
            get {
                return ResourceManager.GetString("Wydanie_zewnętrzne_skojarzone_z_PF", resourceCulture);
            }
        }
        
        internal static string Wydanie_zewnętrzne_skojarzone_z_RO {
            get {
                return ResourceManager.GetString("Wydanie_zewnętrzne_skojarzone_z_RO", resourceCulture);
            }
        }
        
        /// <summary>
        /// Assigning Culture before reading any label makes even the first lookup use that culture.
        /// Assigning it later affects only reads made after the assignment, not text the callers
        /// already hold.
        /// </summary>
        internal static string Zamówienie_dostawcy {
            get {
                return ResourceManager.GetString("Zamówienie_dostawcy", resourceCulture);
            }
        }
        
        internal static string Zamówienie_dostawcy_przekształcone_do_FZ_historyczne {
            get {
                return ResourceManager.GetString("Zamówienie_dostawcy_przekształcone_do_FZ_historyczne", resourceCulture);
            }
        }
        
        internal static string Zamówienie_dostawcy_przekształcone_do_PZ_historyczne {
            get {
                return ResourceManager.GetString("Zamówienie_dostawcy_przekształcone_do_PZ_historyczne", resourceCulture);
            }
        }
        
        internal static string Zamówienie_dostawcy_wygenrowane_z_RO {
            get {
                return ResourceManager.GetString("Zamówienie_dostawcy_wygenrowane_z_RO", resourceCulture);
            }
        }
        
        /// <summary>
        /// The last key follows the same pattern as all the others: a fresh GetString call per
        /// read, with the shared culture or, when that is null, the thread's UI culture, and a null
        /// result when no culture in the fallback chain defines the key.
        /// </summary>
        internal static string Zamówienie_dostawcy_zrealizowane_w_centrali {
            get {
                return ResourceManager.GetString("Zamówienie_dostawcy_zrealizowane_w_centrali", resourceCulture);
            }
        }
    }
}
