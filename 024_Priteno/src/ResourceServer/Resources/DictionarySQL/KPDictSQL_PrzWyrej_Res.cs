/*
 * Exposes the strings of an embedded resource set as static read-only properties named t1 through
 * t77, each passing its own name as the lookup key to one shared ResourceManager. That manager is
 * built lazily on the first property read, using this class's assembly. Every lookup also passes
 * the static Culture value, so a culture set once applies to every later read on all threads until
 * it is changed again. No instance is needed: the constructor is internal and every member is
 * static.
 */
namespace ResourceServer.Resources.DictionarySQL {
    /// <summary>
    ///   Klasa zasobu z widokiem wielojêzycznym itp.
    /// </summary>
    // Ta klasa zosta³a wygenerowana automatycznie za pomoc¹ narzêdzia StronglyTypedResourceBuilder
    // klasa za pomoc¹ narzêdzia takiego jak ResGen lub Visual Studio.
    // Aby dodaæ lub usun¹æ cz³onka, nale¿y edytowaæ plik .ResX, a nastêpnie ponownie uruchomiæ narzêdzie ResGen
    // z opcj¹ /str lub ponownie wygenerowaæ projekt programu Visual Studio.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class KPDictSQL_PrzWyrej_Res {
        
        /// <summary>
        /// Holds the shared ResourceManager once the ResourceManager getter has built it; it stays
        /// null until then. All string properties reach it only through that getter, never
        /// directly, so none of them can see the null state.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;
        
        /// <summary>
        /// Holds the culture override passed to every GetString call. It starts as null, which
        /// makes ResourceManager fall back to the calling thread's CurrentUICulture. Because the
        /// field is static, one assignment changes the language returned by every property of this
        /// class in every thread.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        /// <summary>
        /// Creates no state and is never needed, since every member is static. The attribute only
        /// suppresses the code-analysis warning about an uncalled private member.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal KPDictSQL_PrzWyrej_Res() {
        }
        
        /// <summary>
        ///   Zwraca buforowane wyst¹pienie ResourceManager u¿ywane przez tê klasê.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            // Builds the manager on first access and returns the stored instance on every later
            // call. The string properties call this getter on each read, so the first string read
            // pays the construction cost.
            get {
                // A reference check on the static field decides whether construction is still
                // needed. No lock guards this step. Two threads reading a string at the very first
                // moment may each build a manager, and the field keeps whichever is assigned last.
                if (object.ReferenceEquals(resourceMan, null)) {
                    // The base name must equal the namespace-qualified name under which the .resx
                    // was embedded in this assembly. If the class or its resource file is renamed
                    // or moved without the other, construction still succeeds, but GetString
                    // throws MissingManifestResourceException on the first lookup because no
                    // neutral resource set is found.
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("ResourceServer.Resources.DictionarySQL.KPDictSQL_PrzWyrej_Res", typeof(KPDictSQL_PrzWyrej_Res).Assembly);
                    // The new manager is stored through a local, so the field goes straight from
                    // null to a fully constructed object. It is never seen half-built.
                    resourceMan = temp;
                }
                // Every later call returns this same instance, so satellite resource sets loaded
                // by it are reused rather than looked up again.
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Przes³ania w³aœciwoœæ CurrentUICulture bie¿¹cego w¹tku dla wszystkich
        ///   przypadków u¿ycia zasobu tej klasy przetwarzaj¹cej symboliczne tag i IDs.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            // Returns the override exactly as stored. Null means no override has been set, or it
            // was cleared.
            get {
                return resourceCulture;
            }
            // Assigning a culture, for example Polish, makes every following tN read ask for that
            // culture first. If the Polish satellite lacks a key, ResourceManager falls back
            // through the parent cultures to the neutral resources. Assigning null restores
            // per-thread behaviour based on CurrentUICulture.
            set {
                // The value is not validated or copied. The same CultureInfo reference is shared
                // by all later lookups.
                resourceCulture = value;
            }
        }
        
        /// <summary>
        /// Each tN property returns the resource entry whose key is exactly its own name. The
        /// properties are listed in ordinal string order, so t10 through t19 come before t2. That
        /// order only reflects sorting, not any numeric sequence of the entries.
        /// </summary>
        public static string t1 {
            get {
                // GetString resolves the key against resourceCulture, or against the thread's UI
                // culture when that is null. It returns null when no culture in the fallback
                // chain, including the neutral resources, defines the key. Callers formatting or
                // concatenating the result must allow for that.
                return ResourceManager.GetString("t1", resourceCulture);
            }
        }
        
        /// <summary>
        /// Key "t10" is fetched independently of "t1". No property derives its value from another,
        /// so editing one entry in the .resx changes only its own property.
        /// </summary>
        public static string t10 {
            get {
                return ResourceManager.GetString("t10", resourceCulture);
            }
        }
        
        public static string t11 {
            get {
                return ResourceManager.GetString("t11", resourceCulture);
            }
        }
        
        public static string t12 {
            get {
                return ResourceManager.GetString("t12", resourceCulture);
            }
        }
        
        public static string t13 {
            get {
                return ResourceManager.GetString("t13", resourceCulture);
            }
        }
        
        public static string t14 {
            get {
                return ResourceManager.GetString("t14", resourceCulture);
            }
        }
        
        public static string t15 {
            get {
                return ResourceManager.GetString("t15", resourceCulture);
            }
        }
        
        public static string t16 {
            get {
                return ResourceManager.GetString("t16", resourceCulture);
            }
        }
        
        public static string t17 {
            get {
                return ResourceManager.GetString("t17", resourceCulture);
            }
        }
        
        public static string t18 {
            get {
                return ResourceManager.GetString("t18", resourceCulture);
            }
        }
        
        public static string t19 {
            get {
                return ResourceManager.GetString("t19", resourceCulture);
            }
        }
        
        /// <summary>
        /// Sorted after t19 because ordinal comparison of "t2" against "t19" decides at the second
        /// character, where '2' is greater than '1'.
        /// </summary>
        public static string t2 {
            get {
                return ResourceManager.GetString("t2", resourceCulture);
            }
        }
        
        /// <summary>
        /// The pattern repeats for t20 to t29: each getter reads the static culture at call time,
        /// so a value fetched before Culture changes is not updated afterwards.
        /// </summary>
        public static string t20 {
            get {
                return ResourceManager.GetString("t20", resourceCulture);
            }
        }
        
        public static string t21 {
            get {
                return ResourceManager.GetString("t21", resourceCulture);
            }
        }
        
        public static string t22 {
            get {
                return ResourceManager.GetString("t22", resourceCulture);
            }
        }
        
        public static string t23 {
            get {
                return ResourceManager.GetString("t23", resourceCulture);
            }
        }
        
        public static string t24 {
            get {
                return ResourceManager.GetString("t24", resourceCulture);
            }
        }
        
        public static string t25 {
            get {
                return ResourceManager.GetString("t25", resourceCulture);
            }
        }
        
        public static string t26 {
            get {
                return ResourceManager.GetString("t26", resourceCulture);
            }
        }
        
        public static string t27 {
            get {
                return ResourceManager.GetString("t27", resourceCulture);
            }
        }
        
        public static string t28 {
            get {
                return ResourceManager.GetString("t28", resourceCulture);
            }
        }
        
        public static string t29 {
            get {
                return ResourceManager.GetString("t29", resourceCulture);
            }
        }
        
        /// <summary>
        /// Like every tN, the getter performs a fresh lookup on each read and caches no string
        /// itself. Any caching happens inside ResourceManager's resource sets.
        /// </summary>
        public static string t3 {
            get {
                return ResourceManager.GetString("t3", resourceCulture);
            }
        }
        
        public static string t30 {
            get {
                return ResourceManager.GetString("t30", resourceCulture);
            }
        }
        
        public static string t31 {
            get {
                return ResourceManager.GetString("t31", resourceCulture);
            }
        }
        
        public static string t32 {
            get {
                return ResourceManager.GetString("t32", resourceCulture);
            }
        }
        
        public static string t33 {
            get {
                return ResourceManager.GetString("t33", resourceCulture);
            }
        }
        
        public static string t34 {
            get {
                return ResourceManager.GetString("t34", resourceCulture);
            }
        }
        
        public static string t35 {
            get {
                return ResourceManager.GetString("t35", resourceCulture);
            }
        }
        
        public static string t36 {
            get {
                return ResourceManager.GetString("t36", resourceCulture);
            }
        }
        
        public static string t37 {
            get {
                return ResourceManager.GetString("t37", resourceCulture);
            }
        }
        
        public static string t38 {
            get {
                return ResourceManager.GetString("t38", resourceCulture);
            }
        }
        
        public static string t39 {
            get {
                return ResourceManager.GetString("t39", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns null instead of throwing when the entry for "t4" is absent from every culture,
        /// as long as the neutral resource set itself exists.
        /// </summary>
        public static string t4 {
            get {
                return ResourceManager.GetString("t4", resourceCulture);
            }
        }
        
        public static string t40 {
            get {
                return ResourceManager.GetString("t40", resourceCulture);
            }
        }
        
        public static string t41 {
            get {
                return ResourceManager.GetString("t41", resourceCulture);
            }
        }
        
        public static string t42 {
            get {
                return ResourceManager.GetString("t42", resourceCulture);
            }
        }
        
        public static string t43 {
            get {
                return ResourceManager.GetString("t43", resourceCulture);
            }
        }
        
        public static string t44 {
            get {
                return ResourceManager.GetString("t44", resourceCulture);
            }
        }
        
        public static string t45 {
            get {
                return ResourceManager.GetString("t45", resourceCulture);
            }
        }
        
        public static string t46 {
            get {
                return ResourceManager.GetString("t46", resourceCulture);
            }
        }
        
        public static string t47 {
            get {
                return ResourceManager.GetString("t47", resourceCulture);
            }
        }
        
        public static string t48 {
            get {
                return ResourceManager.GetString("t48", resourceCulture);
            }
        }
        
        public static string t49 {
            get {
                return ResourceManager.GetString("t49", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key is the literal "t5", not derived from the property name at runtime. Renaming
        /// this property alone would keep reading the old entry.
        /// </summary>
        public static string t5 {
            get {
                return ResourceManager.GetString("t5", resourceCulture);
            }
        }
        
        public static string t50 {
            get {
                return ResourceManager.GetString("t50", resourceCulture);
            }
        }
        
        public static string t51 {
            get {
                return ResourceManager.GetString("t51", resourceCulture);
            }
        }
        
        public static string t52 {
            get {
                return ResourceManager.GetString("t52", resourceCulture);
            }
        }
        
        public static string t53 {
            get {
                return ResourceManager.GetString("t53", resourceCulture);
            }
        }
        
        public static string t54 {
            get {
                return ResourceManager.GetString("t54", resourceCulture);
            }
        }
        
        public static string t55 {
            get {
                return ResourceManager.GetString("t55", resourceCulture);
            }
        }
        
        public static string t56 {
            get {
                return ResourceManager.GetString("t56", resourceCulture);
            }
        }
        
        public static string t57 {
            get {
                return ResourceManager.GetString("t57", resourceCulture);
            }
        }
        
        public static string t58 {
            get {
                return ResourceManager.GetString("t58", resourceCulture);
            }
        }
        
        public static string t59 {
            get {
                return ResourceManager.GetString("t59", resourceCulture);
            }
        }
        
        /// <summary>
        /// Placed after t59 by the same ordinal sorting that puts t60 through t69 after it.
        /// </summary>
        public static string t6 {
            get {
                return ResourceManager.GetString("t6", resourceCulture);
            }
        }
        
        public static string t60 {
            get {
                return ResourceManager.GetString("t60", resourceCulture);
            }
        }
        
        public static string t61 {
            get {
                return ResourceManager.GetString("t61", resourceCulture);
            }
        }
        
        public static string t62 {
            get {
                return ResourceManager.GetString("t62", resourceCulture);
            }
        }
        
        public static string t63 {
            get {
                return ResourceManager.GetString("t63", resourceCulture);
            }
        }
        
        public static string t64 {
            get {
                return ResourceManager.GetString("t64", resourceCulture);
            }
        }
        
        public static string t65 {
            get {
                return ResourceManager.GetString("t65", resourceCulture);
            }
        }
        
        public static string t66 {
            get {
                return ResourceManager.GetString("t66", resourceCulture);
            }
        }
        
        public static string t67 {
            get {
                return ResourceManager.GetString("t67", resourceCulture);
            }
        }
        
        public static string t68 {
            get {
                return ResourceManager.GetString("t68", resourceCulture);
            }
        }
        
        public static string t69 {
            get {
                return ResourceManager.GetString("t69", resourceCulture);
            }
        }
        
        /// <summary>
        /// The value comes from the satellite assembly matching the effective culture when one is
        /// deployed, otherwise from the neutral resources embedded in this assembly.
        /// </summary>
        public static string t7 {
            get {
                return ResourceManager.GetString("t7", resourceCulture);
            }
        }
        
        /// <summary>
        /// t70 to t77 are the highest keys exposed. A .resx entry with a larger number has no
        /// property here until the class is regenerated from the .resx.
        /// </summary>
        public static string t70 {
            get {
                return ResourceManager.GetString("t70", resourceCulture);
            }
        }
        
        public static string t71 {
            get {
                return ResourceManager.GetString("t71", resourceCulture);
            }
        }
        
        public static string t72 {
            get {
                return ResourceManager.GetString("t72", resourceCulture);
            }
        }
        
        public static string t73 {
            get {
                return ResourceManager.GetString("t73", resourceCulture);
            }
        }
        
        public static string t74 {
            get {
                return ResourceManager.GetString("t74", resourceCulture);
            }
        }
        
        public static string t75 {
            get {
                return ResourceManager.GetString("t75", resourceCulture);
            }
        }
        
        public static string t76 {
            get {
                return ResourceManager.GetString("t76", resourceCulture);
            }
        }
        
        public static string t77 {
            get {
                return ResourceManager.GetString("t77", resourceCulture);
            }
        }
        
        /// <summary>
        /// Fetched with the same shared manager and culture as every other property. Reading it
        /// first is enough to trigger the lazy construction described in the ResourceManager
        /// getter.
        /// </summary>
        public static string t8 {
            get {
                return ResourceManager.GetString("t8", resourceCulture);
            }
        }
        
        /// <summary>
        /// Last property in ordinal order, since "t9" sorts after every key that starts with t1
        /// through t8.
        /// </summary>
        public static string t9 {
            get {
                // The lookup key matches the property name exactly. Changing the key in the .resx
                // without regenerating this class makes this property return null.
                return ResourceManager.GetString("t9", resourceCulture);
            }
        }
    }
}
