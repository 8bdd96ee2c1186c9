namespace Meltalix.Data.Items
{
    /// <summary>
    /// The fields of a ZUS DRA return, named after its parts and boxes (P_II_1: part II, box 1).
    /// </summary>
    public class DraDocument
    {
        public string P_I_1 { get; set; }
        public string P_II_1 { get; set; }
        public string P_II_2 { get; set; }
        public string P_II_3 { get; set; }
        public string P_II_6 { get; set; }
        public string P_II_7 { get; set; }
        public string P_II_8 { get; set; }
        public string P_II_9 { get; set; }
        public string P_III_1 { get; set; }
        public string P_III_3 { get; set; }
        public string P_IV_1 { get; set; }
        public string P_IV_2 { get; set; }
        public string P_IV_3 { get; set; }
        public string P_IV_4 { get; set; }
        public string P_IV_5 { get; set; }
        public string P_IV_6 { get; set; }
        public string P_IV_7 { get; set; }
        public string P_IV_8 { get; set; }
        public string P_IV_9 { get; set; }
        public string P_IV_10 { get; set; }
        public string P_IV_11 { get; set; }
        public string P_IV_12 { get; set; }
        public string P_IV_13 { get; set; }
        public string P_IV_14 { get; set; }
        public string P_IV_15 { get; set; }
        public string P_IV_16 { get; set; }
        public string P_IV_17 { get; set; }
        public string P_IV_18 { get; set; }
        public string P_IV_19 { get; set; }
        public string P_IV_20 { get; set; }
        public string P_IV_21 { get; set; }
        public string P_IV_23 { get; set; }
        public string P_IV_24 { get; set; }
        public string P_IV_25 { get; set; }
        public string P_IV_26 { get; set; }
        public string P_IV_27 { get; set; }
        public string P_IV_28 { get; set; }
        public string P_IV_29 { get; set; }
        public string P_IV_30 { get; set; }
        public string P_IV_31 { get; set; }
        public string P_IV_32 { get; set; }
        public string P_V_1 { get; set; }
        public string P_V_2 { get; set; }
        public string P_V_3 { get; set; }
        public string P_V_4 { get; set; }
        public string P_V_5 { get; set; }
        public string P_VI_1 { get; set; }
        public string P_VI_2 { get; set; }
        public string P_VII_1 { get; set; }
        public string P_VII_2 { get; set; }
        public string P_VII_3 { get; set; }
        public string P_VII_4 { get; set; }
        public string P_VII_5 { get; set; }
        public string P_VIII_1 { get; set; }
        public string P_VIII_2 { get; set; }
        public string P_VIII_3 { get; set; }
        public string P_IX_1 { get; set; }
        public string P_IX_2 { get; set; }
        public string P_IX_3 { get; set; }
        public string P_X_1 { get; set; }
        public string P_X_2 { get; set; }
        public string P_X_3 { get; set; }
        public string P_X_4 { get; set; }
        public string P_X_5 { get; set; }
        public string P_XI_1 { get; set; }
    }
}
