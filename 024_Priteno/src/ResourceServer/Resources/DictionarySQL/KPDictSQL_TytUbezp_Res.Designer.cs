namespace ResourceServer.Resources.DictionarySQL {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    public class KPDictSQL_TytUbezp_Res {
        
        private static System.Resources.ResourceManager resourceMan;
        
        private static System.Globalization.CultureInfo resourceCulture;
        
        internal KPDictSQL_TytUbezp_Res() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    System.Resources.ResourceManager temp = new System.Resources.ResourceManager("ResourceServer.Resources.DictionarySQL.KPDictSQL_TytUbezp_Res", typeof(KPDictSQL_TytUbezp_Res).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        public static string t10000 {
            get {
                return ResourceManager.GetString("t10000", resourceCulture);
            }
        }
        
        public static string t100000 {
            get {
                return ResourceManager.GetString("t100000", resourceCulture);
            }
        }
        
        public static string t1010 {
            get {
                return ResourceManager.GetString("t1010", resourceCulture);
            }
        }
        
        public static string t1011 {
            get {
                return ResourceManager.GetString("t1011", resourceCulture);
            }
        }
        
        public static string t1012 {
            get {
                return ResourceManager.GetString("t1012", resourceCulture);
            }
        }
        
        public static string t1020 {
            get {
                return ResourceManager.GetString("t1020", resourceCulture);
            }
        }
        
        public static string t1021 {
            get {
                return ResourceManager.GetString("t1021", resourceCulture);
            }
        }
        
        public static string t1030 {
            get {
                return ResourceManager.GetString("t1030", resourceCulture);
            }
        }
        
        public static string t1031 {
            get {
                return ResourceManager.GetString("t1031", resourceCulture);
            }
        }
        
        public static string t1040 {
            get {
                return ResourceManager.GetString("t1040", resourceCulture);
            }
        }
        
        public static string t1050 {
            get {
                return ResourceManager.GetString("t1050", resourceCulture);
            }
        }
        
        public static string t110 {
            get {
                return ResourceManager.GetString("t110", resourceCulture);
            }
        }
        
        public static string t110000 {
            get {
                return ResourceManager.GetString("t110000", resourceCulture);
            }
        }
        
        public static string t111 {
            get {
                return ResourceManager.GetString("t111", resourceCulture);
            }
        }
        
        public static string t1110 {
            get {
                return ResourceManager.GetString("t1110", resourceCulture);
            }
        }
        
        public static string t1111 {
            get {
                return ResourceManager.GetString("t1111", resourceCulture);
            }
        }
        
        public static string t1112 {
            get {
                return ResourceManager.GetString("t1112", resourceCulture);
            }
        }
        
        public static string t1113 {
            get {
                return ResourceManager.GetString("t1113", resourceCulture);
            }
        }
        
        public static string t1114 {
            get {
                return ResourceManager.GetString("t1114", resourceCulture);
            }
        }
        
        public static string t112 {
            get {
                return ResourceManager.GetString("t112", resourceCulture);
            }
        }
        
        public static string t1120 {
            get {
                return ResourceManager.GetString("t1120", resourceCulture);
            }
        }
        
        public static string t113 {
            get {
                return ResourceManager.GetString("t113", resourceCulture);
            }
        }
        
        public static string t1130 {
            get {
                return ResourceManager.GetString("t1130", resourceCulture);
            }
        }
        
        public static string t1131 {
            get {
                return ResourceManager.GetString("t1131", resourceCulture);
            }
        }
        
        public static string t1132 {
            get {
                return ResourceManager.GetString("t1132", resourceCulture);
            }
        }
        
        public static string t1133 {
            get {
                return ResourceManager.GetString("t1133", resourceCulture);
            }
        }
        
        public static string t1134 {
            get {
                return ResourceManager.GetString("t1134", resourceCulture);
            }
        }
        
        public static string t1135 {
            get {
                return ResourceManager.GetString("t1135", resourceCulture);
            }
        }
        
        public static string t1140 {
            get {
                return ResourceManager.GetString("t1140", resourceCulture);
            }
        }
        
        public static string t1150 {
            get {
                return ResourceManager.GetString("t1150", resourceCulture);
            }
        }
        
        public static string t1151 {
            get {
                return ResourceManager.GetString("t1151", resourceCulture);
            }
        }
        
        public static string t1152 {
            get {
                return ResourceManager.GetString("t1152", resourceCulture);
            }
        }
        
        public static string t1153 {
            get {
                return ResourceManager.GetString("t1153", resourceCulture);
            }
        }
        
        public static string t120 {
            get {
                return ResourceManager.GetString("t120", resourceCulture);
            }
        }
        
        public static string t120000 {
            get {
                return ResourceManager.GetString("t120000", resourceCulture);
            }
        }
        
        public static string t121 {
            get {
                return ResourceManager.GetString("t121", resourceCulture);
            }
        }
        
        public static string t1210 {
            get {
                return ResourceManager.GetString("t1210", resourceCulture);
            }
        }
        
        public static string t1211 {
            get {
                return ResourceManager.GetString("t1211", resourceCulture);
            }
        }
        
        public static string t1212 {
            get {
                return ResourceManager.GetString("t1212", resourceCulture);
            }
        }
        
        public static string t1213 {
            get {
                return ResourceManager.GetString("t1213", resourceCulture);
            }
        }
        
        public static string t1214 {
            get {
                return ResourceManager.GetString("t1214", resourceCulture);
            }
        }
        
        public static string t122 {
            get {
                return ResourceManager.GetString("t122", resourceCulture);
            }
        }
        
        public static string t1220 {
            get {
                return ResourceManager.GetString("t1220", resourceCulture);
            }
        }
        
        public static string t123 {
            get {
                return ResourceManager.GetString("t123", resourceCulture);
            }
        }
        
        public static string t1230 {
            get {
                return ResourceManager.GetString("t1230", resourceCulture);
            }
        }
        
        public static string t124 {
            get {
                return ResourceManager.GetString("t124", resourceCulture);
            }
        }
        
        public static string t1240 {
            get {
                return ResourceManager.GetString("t1240", resourceCulture);
            }
        }
        
        public static string t1241 {
            get {
                return ResourceManager.GetString("t1241", resourceCulture);
            }
        }
        
        public static string t125 {
            get {
                return ResourceManager.GetString("t125", resourceCulture);
            }
        }
        
        public static string t1250 {
            get {
                return ResourceManager.GetString("t1250", resourceCulture);
            }
        }
        
        public static string t126 {
            get {
                return ResourceManager.GetString("t126", resourceCulture);
            }
        }
        
        public static string t1260 {
            get {
                return ResourceManager.GetString("t1260", resourceCulture);
            }
        }
        
        public static string t1270 {
            get {
                return ResourceManager.GetString("t1270", resourceCulture);
            }
        }
        
        public static string t1280 {
            get {
                return ResourceManager.GetString("t1280", resourceCulture);
            }
        }
        
        public static string t1290 {
            get {
                return ResourceManager.GetString("t1290", resourceCulture);
            }
        }
        
        public static string t130 {
            get {
                return ResourceManager.GetString("t130", resourceCulture);
            }
        }
        
        public static string t130000 {
            get {
                return ResourceManager.GetString("t130000", resourceCulture);
            }
        }
        
        public static string t1310 {
            get {
                return ResourceManager.GetString("t1310", resourceCulture);
            }
        }
        
        public static string t1320 {
            get {
                return ResourceManager.GetString("t1320", resourceCulture);
            }
        }
        
        public static string t1321 {
            get {
                return ResourceManager.GetString("t1321", resourceCulture);
            }
        }
        
        public static string t1322 {
            get {
                return ResourceManager.GetString("t1322", resourceCulture);
            }
        }
        
        public static string t140000 {
            get {
                return ResourceManager.GetString("t140000", resourceCulture);
            }
        }
        
        public static string t1410 {
            get {
                return ResourceManager.GetString("t1410", resourceCulture);
            }
        }
        
        public static string t1411 {
            get {
                return ResourceManager.GetString("t1411", resourceCulture);
            }
        }
        
        public static string t1420 {
            get {
                return ResourceManager.GetString("t1420", resourceCulture);
            }
        }
        
        public static string t1421 {
            get {
                return ResourceManager.GetString("t1421", resourceCulture);
            }
        }
        
        public static string t1422 {
            get {
                return ResourceManager.GetString("t1422", resourceCulture);
            }
        }
        
        public static string t1430 {
            get {
                return ResourceManager.GetString("t1430", resourceCulture);
            }
        }
        
        public static string t1431 {
            get {
                return ResourceManager.GetString("t1431", resourceCulture);
            }
        }
        
        public static string t1432 {
            get {
                return ResourceManager.GetString("t1432", resourceCulture);
            }
        }
        
        public static string t1433 {
            get {
                return ResourceManager.GetString("t1433", resourceCulture);
            }
        }
        
        public static string t1500 {
            get {
                return ResourceManager.GetString("t1500", resourceCulture);
            }
        }
        
        public static string t150000 {
            get {
                return ResourceManager.GetString("t150000", resourceCulture);
            }
        }
        
        public static string t1501 {
            get {
                return ResourceManager.GetString("t1501", resourceCulture);
            }
        }
        
        public static string t160000 {
            get {
                return ResourceManager.GetString("t160000", resourceCulture);
            }
        }
        
        public static string t1610 {
            get {
                return ResourceManager.GetString("t1610", resourceCulture);
            }
        }
        
        public static string t1611 {
            get {
                return ResourceManager.GetString("t1611", resourceCulture);
            }
        }
        
        public static string t1620 {
            get {
                return ResourceManager.GetString("t1620", resourceCulture);
            }
        }
        
        public static string t1621 {
            get {
                return ResourceManager.GetString("t1621", resourceCulture);
            }
        }
        
        public static string t1700 {
            get {
                return ResourceManager.GetString("t1700", resourceCulture);
            }
        }
        
        public static string t170000 {
            get {
                return ResourceManager.GetString("t170000", resourceCulture);
            }
        }
        
        public static string t1701 {
            get {
                return ResourceManager.GetString("t1701", resourceCulture);
            }
        }
        
        public static string t180000 {
            get {
                return ResourceManager.GetString("t180000", resourceCulture);
            }
        }
        
        public static string t1810 {
            get {
                return ResourceManager.GetString("t1810", resourceCulture);
            }
        }
        
        public static string t1811 {
            get {
                return ResourceManager.GetString("t1811", resourceCulture);
            }
        }
        
        public static string t1812 {
            get {
                return ResourceManager.GetString("t1812", resourceCulture);
            }
        }
        
        public static string t1813 {
            get {
                return ResourceManager.GetString("t1813", resourceCulture);
            }
        }
        
        public static string t1815 {
            get {
                return ResourceManager.GetString("t1815", resourceCulture);
            }
        }
        
        public static string t1816 {
            get {
                return ResourceManager.GetString("t1816", resourceCulture);
            }
        }
        
        public static string t1817 {
            get {
                return ResourceManager.GetString("t1817", resourceCulture);
            }
        }
        
        public static string t1820 {
            get {
                return ResourceManager.GetString("t1820", resourceCulture);
            }
        }
        
        public static string t1821 {
            get {
                return ResourceManager.GetString("t1821", resourceCulture);
            }
        }
        
        public static string t1823 {
            get {
                return ResourceManager.GetString("t1823", resourceCulture);
            }
        }
        
        public static string t1830 {
            get {
                return ResourceManager.GetString("t1830", resourceCulture);
            }
        }
        
        public static string t1850 {
            get {
                return ResourceManager.GetString("t1850", resourceCulture);
            }
        }
        
        public static string t1851 {
            get {
                return ResourceManager.GetString("t1851", resourceCulture);
            }
        }
        
        public static string t1900 {
            get {
                return ResourceManager.GetString("t1900", resourceCulture);
            }
        }
        
        public static string t190000 {
            get {
                return ResourceManager.GetString("t190000", resourceCulture);
            }
        }
        
        public static string t1901 {
            get {
                return ResourceManager.GetString("t1901", resourceCulture);
            }
        }
        
        public static string t1910 {
            get {
                return ResourceManager.GetString("t1910", resourceCulture);
            }
        }
        
        public static string t200 {
            get {
                return ResourceManager.GetString("t200", resourceCulture);
            }
        }
        
        public static string t20000 {
            get {
                return ResourceManager.GetString("t20000", resourceCulture);
            }
        }
        
        public static string t200000 {
            get {
                return ResourceManager.GetString("t200000", resourceCulture);
            }
        }
        
        public static string t2010 {
            get {
                return ResourceManager.GetString("t2010", resourceCulture);
            }
        }
        
        public static string t2011 {
            get {
                return ResourceManager.GetString("t2011", resourceCulture);
            }
        }
        
        public static string t2020 {
            get {
                return ResourceManager.GetString("t2020", resourceCulture);
            }
        }
        
        public static string t2021 {
            get {
                return ResourceManager.GetString("t2021", resourceCulture);
            }
        }
        
        public static string t2030 {
            get {
                return ResourceManager.GetString("t2030", resourceCulture);
            }
        }
        
        public static string t210000 {
            get {
                return ResourceManager.GetString("t210000", resourceCulture);
            }
        }
        
        public static string t2110 {
            get {
                return ResourceManager.GetString("t2110", resourceCulture);
            }
        }
        
        public static string t2120 {
            get {
                return ResourceManager.GetString("t2120", resourceCulture);
            }
        }
        
        public static string t213 {
            get {
                return ResourceManager.GetString("t213", resourceCulture);
            }
        }
        
        public static string t220000 {
            get {
                return ResourceManager.GetString("t220000", resourceCulture);
            }
        }
        
        public static string t2210 {
            get {
                return ResourceManager.GetString("t2210", resourceCulture);
            }
        }
        
        public static string t2220 {
            get {
                return ResourceManager.GetString("t2220", resourceCulture);
            }
        }
        
        public static string t2230 {
            get {
                return ResourceManager.GetString("t2230", resourceCulture);
            }
        }
        
        public static string t2240 {
            get {
                return ResourceManager.GetString("t2240", resourceCulture);
            }
        }
        
        public static string t2241 {
            get {
                return ResourceManager.GetString("t2241", resourceCulture);
            }
        }
        
        public static string t2242 {
            get {
                return ResourceManager.GetString("t2242", resourceCulture);
            }
        }
        
        public static string t2250 {
            get {
                return ResourceManager.GetString("t2250", resourceCulture);
            }
        }
        
        public static string t230000 {
            get {
                return ResourceManager.GetString("t230000", resourceCulture);
            }
        }
        
        public static string t2310 {
            get {
                return ResourceManager.GetString("t2310", resourceCulture);
            }
        }
        
        public static string t2311 {
            get {
                return ResourceManager.GetString("t2311", resourceCulture);
            }
        }
        
        public static string t2320 {
            get {
                return ResourceManager.GetString("t2320", resourceCulture);
            }
        }
        
        public static string t2330 {
            get {
                return ResourceManager.GetString("t2330", resourceCulture);
            }
        }
        
        public static string t240000 {
            get {
                return ResourceManager.GetString("t240000", resourceCulture);
            }
        }
        
        public static string t2410 {
            get {
                return ResourceManager.GetString("t2410", resourceCulture);
            }
        }
        
        public static string t2500 {
            get {
                return ResourceManager.GetString("t2500", resourceCulture);
            }
        }
        
        public static string t250000 {
            get {
                return ResourceManager.GetString("t250000", resourceCulture);
            }
        }
        
        public static string t2501 {
            get {
                return ResourceManager.GetString("t2501", resourceCulture);
            }
        }
        
        public static string t2510 {
            get {
                return ResourceManager.GetString("t2510", resourceCulture);
            }
        }
        
        public static string t2511 {
            get {
                return ResourceManager.GetString("t2511", resourceCulture);
            }
        }
        
        public static string t2600 {
            get {
                return ResourceManager.GetString("t2600", resourceCulture);
            }
        }
        
        public static string t260000 {
            get {
                return ResourceManager.GetString("t260000", resourceCulture);
            }
        }
        
        public static string t2601 {
            get {
                return ResourceManager.GetString("t2601", resourceCulture);
            }
        }
        
        public static string t2700 {
            get {
                return ResourceManager.GetString("t2700", resourceCulture);
            }
        }
        
        public static string t270000 {
            get {
                return ResourceManager.GetString("t270000", resourceCulture);
            }
        }
        
        public static string t2701 {
            get {
                return ResourceManager.GetString("t2701", resourceCulture);
            }
        }
        
        public static string t3000 {
            get {
                return ResourceManager.GetString("t3000", resourceCulture);
            }
        }
        
        public static string t30000 {
            get {
                return ResourceManager.GetString("t30000", resourceCulture);
            }
        }
        
        public static string t300000 {
            get {
                return ResourceManager.GetString("t300000", resourceCulture);
            }
        }
        
        public static string t310 {
            get {
                return ResourceManager.GetString("t310", resourceCulture);
            }
        }
        
        public static string t311 {
            get {
                return ResourceManager.GetString("t311", resourceCulture);
            }
        }
        
        public static string t312 {
            get {
                return ResourceManager.GetString("t312", resourceCulture);
            }
        }
        
        public static string t320 {
            get {
                return ResourceManager.GetString("t320", resourceCulture);
            }
        }
        
        public static string t4000 {
            get {
                return ResourceManager.GetString("t4000", resourceCulture);
            }
        }
        
        public static string t40000 {
            get {
                return ResourceManager.GetString("t40000", resourceCulture);
            }
        }
        
        public static string t400000 {
            get {
                return ResourceManager.GetString("t400000", resourceCulture);
            }
        }
        
        public static string t410 {
            get {
                return ResourceManager.GetString("t410", resourceCulture);
            }
        }
        
        public static string t411 {
            get {
                return ResourceManager.GetString("t411", resourceCulture);
            }
        }
        
        public static string t412 {
            get {
                return ResourceManager.GetString("t412", resourceCulture);
            }
        }
        
        public static string t413 {
            get {
                return ResourceManager.GetString("t413", resourceCulture);
            }
        }
        
        public static string t414 {
            get {
                return ResourceManager.GetString("t414", resourceCulture);
            }
        }
        
        public static string t415 {
            get {
                return ResourceManager.GetString("t415", resourceCulture);
            }
        }
        
        public static string t416 {
            get {
                return ResourceManager.GetString("t416", resourceCulture);
            }
        }
        
        public static string t417 {
            get {
                return ResourceManager.GetString("t417", resourceCulture);
            }
        }
        
        public static string t418 {
            get {
                return ResourceManager.GetString("t418", resourceCulture);
            }
        }
        
        public static string t420 {
            get {
                return ResourceManager.GetString("t420", resourceCulture);
            }
        }
        
        public static string t421 {
            get {
                return ResourceManager.GetString("t421", resourceCulture);
            }
        }
        
        public static string t422 {
            get {
                return ResourceManager.GetString("t422", resourceCulture);
            }
        }
        
        public static string t423 {
            get {
                return ResourceManager.GetString("t423", resourceCulture);
            }
        }
        
        public static string t424 {
            get {
                return ResourceManager.GetString("t424", resourceCulture);
            }
        }
        
        public static string t425 {
            get {
                return ResourceManager.GetString("t425", resourceCulture);
            }
        }
        
        public static string t426 {
            get {
                return ResourceManager.GetString("t426", resourceCulture);
            }
        }
        
        public static string t427 {
            get {
                return ResourceManager.GetString("t427", resourceCulture);
            }
        }
        
        public static string t428 {
            get {
                return ResourceManager.GetString("t428", resourceCulture);
            }
        }
        
        public static string t429 {
            get {
                return ResourceManager.GetString("t429", resourceCulture);
            }
        }
        
        public static string t430 {
            get {
                return ResourceManager.GetString("t430", resourceCulture);
            }
        }
        
        public static string t431 {
            get {
                return ResourceManager.GetString("t431", resourceCulture);
            }
        }
        
        public static string t432 {
            get {
                return ResourceManager.GetString("t432", resourceCulture);
            }
        }
        
        public static string t433 {
            get {
                return ResourceManager.GetString("t433", resourceCulture);
            }
        }
        
        public static string t450 {
            get {
                return ResourceManager.GetString("t450", resourceCulture);
            }
        }
        
        public static string t451 {
            get {
                return ResourceManager.GetString("t451", resourceCulture);
            }
        }
        
        public static string t460 {
            get {
                return ResourceManager.GetString("t460", resourceCulture);
            }
        }
        
        public static string t461 {
            get {
                return ResourceManager.GetString("t461", resourceCulture);
            }
        }
        
        public static string t5000 {
            get {
                return ResourceManager.GetString("t5000", resourceCulture);
            }
        }
        
        public static string t50000 {
            get {
                return ResourceManager.GetString("t50000", resourceCulture);
            }
        }
        
        public static string t500000 {
            get {
                return ResourceManager.GetString("t500000", resourceCulture);
            }
        }
        
        public static string t510 {
            get {
                return ResourceManager.GetString("t510", resourceCulture);
            }
        }
        
        public static string t511 {
            get {
                return ResourceManager.GetString("t511", resourceCulture);
            }
        }
        
        public static string t512 {
            get {
                return ResourceManager.GetString("t512", resourceCulture);
            }
        }
        
        public static string t513 {
            get {
                return ResourceManager.GetString("t513", resourceCulture);
            }
        }
        
        public static string t514 {
            get {
                return ResourceManager.GetString("t514", resourceCulture);
            }
        }
        
        public static string t520 {
            get {
                return ResourceManager.GetString("t520", resourceCulture);
            }
        }
        
        public static string t521 {
            get {
                return ResourceManager.GetString("t521", resourceCulture);
            }
        }
        
        public static string t530 {
            get {
                return ResourceManager.GetString("t530", resourceCulture);
            }
        }
        
        public static string t531 {
            get {
                return ResourceManager.GetString("t531", resourceCulture);
            }
        }
        
        public static string t540 {
            get {
                return ResourceManager.GetString("t540", resourceCulture);
            }
        }
        
        public static string t541 {
            get {
                return ResourceManager.GetString("t541", resourceCulture);
            }
        }
        
        public static string t542 {
            get {
                return ResourceManager.GetString("t542", resourceCulture);
            }
        }
        
        public static string t543 {
            get {
                return ResourceManager.GetString("t543", resourceCulture);
            }
        }
        
        public static string t544 {
            get {
                return ResourceManager.GetString("t544", resourceCulture);
            }
        }
        
        public static string t545 {
            get {
                return ResourceManager.GetString("t545", resourceCulture);
            }
        }
        
        public static string t550 {
            get {
                return ResourceManager.GetString("t550", resourceCulture);
            }
        }
        
        public static string t560 {
            get {
                return ResourceManager.GetString("t560", resourceCulture);
            }
        }
        
        public static string t561 {
            get {
                return ResourceManager.GetString("t561", resourceCulture);
            }
        }
        
        public static string t562 {
            get {
                return ResourceManager.GetString("t562", resourceCulture);
            }
        }
        
        public static string t563 {
            get {
                return ResourceManager.GetString("t563", resourceCulture);
            }
        }
        
        public static string t570 {
            get {
                return ResourceManager.GetString("t570", resourceCulture);
            }
        }
        
        public static string t572 {
            get {
                return ResourceManager.GetString("t572", resourceCulture);
            }
        }
        
        public static string t574 {
            get {
                return ResourceManager.GetString("t574", resourceCulture);
            }
        }
        
        public static string t580 {
            get {
                return ResourceManager.GetString("t580", resourceCulture);
            }
        }
        
        public static string t581 {
            get {
                return ResourceManager.GetString("t581", resourceCulture);
            }
        }
        
        public static string t590 {
            get {
                return ResourceManager.GetString("t590", resourceCulture);
            }
        }
        
        public static string t592 {
            get {
                return ResourceManager.GetString("t592", resourceCulture);
            }
        }
        
        public static string t594 {
            get {
                return ResourceManager.GetString("t594", resourceCulture);
            }
        }
        
        public static string t6000 {
            get {
                return ResourceManager.GetString("t6000", resourceCulture);
            }
        }
        
        public static string t60000 {
            get {
                return ResourceManager.GetString("t60000", resourceCulture);
            }
        }
        
        public static string t600000 {
            get {
                return ResourceManager.GetString("t600000", resourceCulture);
            }
        }
        
        public static string t610 {
            get {
                return ResourceManager.GetString("t610", resourceCulture);
            }
        }
        
        public static string t620 {
            get {
                return ResourceManager.GetString("t620", resourceCulture);
            }
        }
        
        public static string t70000 {
            get {
                return ResourceManager.GetString("t70000", resourceCulture);
            }
        }
        
        public static string t710 {
            get {
                return ResourceManager.GetString("t710", resourceCulture);
            }
        }
        
        public static string t720 {
            get {
                return ResourceManager.GetString("t720", resourceCulture);
            }
        }
        
        public static string t800 {
            get {
                return ResourceManager.GetString("t800", resourceCulture);
            }
        }
        
        public static string t80000 {
            get {
                return ResourceManager.GetString("t80000", resourceCulture);
            }
        }
        
        public static string t900 {
            get {
                return ResourceManager.GetString("t900", resourceCulture);
            }
        }
        
        public static string t90000 {
            get {
                return ResourceManager.GetString("t90000", resourceCulture);
            }
        }
        
        public static string t910 {
            get {
                return ResourceManager.GetString("t910", resourceCulture);
            }
        }
        
        public static string t911 {
            get {
                return ResourceManager.GetString("t911", resourceCulture);
            }
        }
        
        public static string t920 {
            get {
                return ResourceManager.GetString("t920", resourceCulture);
            }
        }
        
        public static string t921 {
            get {
                return ResourceManager.GetString("t921", resourceCulture);
            }
        }
        
        public static string t940 {
            get {
                return ResourceManager.GetString("t940", resourceCulture);
            }
        }
        
        public static string t941 {
            get {
                return ResourceManager.GetString("t941", resourceCulture);
            }
        }
        
        public static string t942 {
            get {
                return ResourceManager.GetString("t942", resourceCulture);
            }
        }
        
        public static string t99999 {
            get {
                return ResourceManager.GetString("t99999", resourceCulture);
            }
        }
    }
}
