/*
 * User configuration keys: the SMTP keys and Footer take implicit values 0 to 6, the later keys
 * have explicit values from 58 up, and the alias block at the end gives every key from 58 onward
 * one or two extra names.
 */
namespace Common.Enums
{
    public enum UserConfigKey
    {
        SMTPUser,
        SMTPPass,
        SMTPPort,
        SMTPServer,
        SMTPSsl,
        Footer,
        SMTPNadawca,
        /// <summary>
        /// Explicit values are required from here on, because implicit numbering would continue at
        /// 7.
        /// </summary>
        PodpisPlatnikKod = 58,
        ZeusBazaBiura = 59,
        ZeusHasloPlatnik = 60,
        PlatnikCertDodatkoweOkno = 62,
        PlatnikCertOknoTytul = 63,
        ZeusLoginPlatnik = 64,
        AdminEmailRaport = 65,
        CertyfikatCenCertNowy = 66,

        CzasOczekiwaniaOknoNr3Wysylka = 100,
        CzasOczekiwaniaOknoNr6Import = 101,
        /// <summary>
        /// Each alias has the same number as its key, so Enum.Parse of any alias gives that key,
        /// while ToString on such a value may return any of its names.
        /// </summary>
        CertPin = PodpisPlatnikKod,
        PlatnikPin = PodpisPlatnikKod,
        BazaBiuraPlatnika = ZeusBazaBiura,
        PlatnikMainFirma = ZeusBazaBiura,
        BazaBiuraUserPass = ZeusHasloPlatnik,
        ZespolPlatnikHaslo = ZeusHasloPlatnik,
        BazaBiuraUserName = ZeusLoginPlatnik,
        ZespolPlatnikZUW = ZeusLoginPlatnik,
        DodatkoweOkno = PlatnikCertDodatkoweOkno,
        PlatnikCertDodForm = PlatnikCertDodatkoweOkno,
        TytulCertOknoPopup = PlatnikCertOknoTytul,
        PlatnikCertDodFormTxt = PlatnikCertOknoTytul,
        AdminRaport = AdminEmailRaport,
        CenCert = CertyfikatCenCertNowy,
        PlatnikCenCertNowy = CertyfikatCenCertNowy,
        OknoNr3CzasOczekiwaniaNaReakcjeSystemu = CzasOczekiwaniaOknoNr3Wysylka,
        CzasOczekiwaniaNaOkno3Wysylki = CzasOczekiwaniaOknoNr3Wysylka,
        OknoNr6ImportCzasOczekiwaniaNaReakcjeSystemu = CzasOczekiwaniaOknoNr6Import,
        CzasOczekiwaniaNaOkno6Import = CzasOczekiwaniaOknoNr6Import
    }
}
