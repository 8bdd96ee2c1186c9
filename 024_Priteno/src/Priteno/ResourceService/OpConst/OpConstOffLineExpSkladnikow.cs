namespace Priteno.ResourceService.OpConst
{
    /// <summary>
    /// Stałe składników eksportu offline: rodzaj składnika i to, czy jest eksportowany.
    /// </summary>
    public static class OpConstOffLineExpSkladnikow
    {
        public enum TypType
        {
            tpFOLDER = 0,
            tpSLOWNIK = 1,
            tpDOKUMENTY = 2
        }

        public enum Eksportuj
        {
            esTAK = 1,
            esOPCJONALNIE = 2
        }
    }
}
