using System;
using Zeus.Utils;

namespace Zeus.Logic
{
    /// <summary>
    /// Ustawienia automatu Płatnika: dane logowania, PIN do podpisu, płatnik biura i czasy oczekiwania na okna (w sekundach).
    /// </summary>
    public class PlatnikOptions
    {
        public string Login { get; set; }
        public string Pin { get; set; }
        public string MainFirma { get; set; }
        public bool CertDodForm { get; set; }
        public bool CenCertNowy { get; set; }
        public string CertDodFormTxt { get; set; }
        public int CzasOczekiwaniaNaOkno3Wysylka { get; set; }
        public int CzasOczekiwaniaNaOkno6Import { get; set; }
        public PlatnikClass Platnik { get; set; }
        public IntPtr MainWindowHandle { get; set; }
    }
}
