namespace Meltalix.Business.ENadawcaService
{
    // Completion events of the asynchronous calls of the e-Nadawca client (ElektronicznyNadawca).

    public delegate void addShipmentCompletedEventHandler(object sender, addShipmentCompletedEventArgs e);

    public partial class addShipmentCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal addShipmentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void sendEnvelopeCompletedEventHandler(object sender, sendEnvelopeCompletedEventArgs e);

    public partial class sendEnvelopeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal sendEnvelopeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void getEnvelopeBuforCompletedEventHandler(object sender, getEnvelopeBuforCompletedEventArgs e);

    public partial class getEnvelopeBuforCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal getEnvelopeBuforCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void getEnvelopeBuforListCompletedEventHandler(object sender, getEnvelopeBuforListCompletedEventArgs e);

    public partial class getEnvelopeBuforListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal getEnvelopeBuforListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void createEnvelopeBuforCompletedEventHandler(object sender, createEnvelopeBuforCompletedEventArgs e);

    public partial class createEnvelopeBuforCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal createEnvelopeBuforCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void updateEnvelopeBuforCompletedEventHandler(object sender, updateEnvelopeBuforCompletedEventArgs e);

    public partial class updateEnvelopeBuforCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal updateEnvelopeBuforCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void clearEnvelopeByGuidsCompletedEventHandler(object sender, clearEnvelopeByGuidsCompletedEventArgs e);

    public partial class clearEnvelopeByGuidsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal clearEnvelopeByGuidsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void clearEnvelopeCompletedEventHandler(object sender, clearEnvelopeCompletedEventArgs e);

    public partial class clearEnvelopeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal clearEnvelopeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void moveShipmentsCompletedEventHandler(object sender, moveShipmentsCompletedEventArgs e);

    public partial class moveShipmentsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal moveShipmentsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void getAddressLabelCompletedEventHandler(object sender, getAddressLabelCompletedEventArgs e);

    public partial class getAddressLabelCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal getAddressLabelCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void getAddresLabelCompactCompletedEventHandler(object sender, getAddresLabelCompactCompletedEventArgs e);

    public partial class getAddresLabelCompactCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal getAddresLabelCompactCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void getOutboxBookCompletedEventHandler(object sender, getOutboxBookCompletedEventArgs e);

    public partial class getOutboxBookCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal getOutboxBookCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void getFirmowaPocztaBookCompletedEventHandler(object sender, getFirmowaPocztaBookCompletedEventArgs e);

    public partial class getFirmowaPocztaBookCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal getFirmowaPocztaBookCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void getEnvelopeStatusCompletedEventHandler(object sender, getEnvelopeStatusCompletedEventArgs e);

    public partial class getEnvelopeStatusCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal getEnvelopeStatusCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void getEnvelopeListCompletedEventHandler(object sender, getEnvelopeListCompletedEventArgs e);

    public partial class getEnvelopeListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal getEnvelopeListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void getEnvelopeContentShortCompletedEventHandler(object sender, getEnvelopeContentShortCompletedEventArgs e);

    public partial class getEnvelopeContentShortCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal getEnvelopeContentShortCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void getEnvelopeContentFullCompletedEventHandler(object sender, getEnvelopeContentFullCompletedEventArgs e);

    public partial class getEnvelopeContentFullCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal getEnvelopeContentFullCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void getKartyCompletedEventHandler(object sender, getKartyCompletedEventArgs e);

    public partial class getKartyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal getKartyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void setAktywnaKartaCompletedEventHandler(object sender, setAktywnaKartaCompletedEventArgs e);

    public partial class setAktywnaKartaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal setAktywnaKartaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void getUrzedyNadaniaCompletedEventHandler(object sender, getUrzedyNadaniaCompletedEventArgs e);

    public partial class getUrzedyNadaniaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal getUrzedyNadaniaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void getUrzedyWydajaceEPrzesylkiCompletedEventHandler(object sender, getUrzedyWydajaceEPrzesylkiCompletedEventArgs e);

    public partial class getUrzedyWydajaceEPrzesylkiCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal getUrzedyWydajaceEPrzesylkiCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void uploadIWDContentCompletedEventHandler(object sender, uploadIWDContentCompletedEventArgs e);

    public partial class uploadIWDContentCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal uploadIWDContentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void downloadIWDContentCompletedEventHandler(object sender, downloadIWDContentCompletedEventArgs e);

    public partial class downloadIWDContentCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal downloadIWDContentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void changePasswordCompletedEventHandler(object sender, changePasswordCompletedEventArgs e);

    public partial class changePasswordCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal changePasswordCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void getPasswordExpiredDateCompletedEventHandler(object sender, getPasswordExpiredDateCompletedEventArgs e);

    public partial class getPasswordExpiredDateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal getPasswordExpiredDateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void helloCompletedEventHandler(object sender, helloCompletedEventArgs e);

    public partial class helloCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal helloCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void getAddresLabelByGuidCompletedEventHandler(object sender, getAddresLabelByGuidCompletedEventArgs e);

    public partial class getAddresLabelByGuidCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal getAddresLabelByGuidCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void getAddresLabelByGuidCompactCompletedEventHandler(object sender, getAddresLabelByGuidCompactCompletedEventArgs e);

    public partial class getAddresLabelByGuidCompactCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal getAddresLabelByGuidCompactCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void getPlacowkiPocztoweCompletedEventHandler(object sender, getPlacowkiPocztoweCompletedEventArgs e);

    public partial class getPlacowkiPocztoweCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal getPlacowkiPocztoweCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void getGuidCompletedEventHandler(object sender, getGuidCompletedEventArgs e);

    public partial class getGuidCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal getGuidCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void getKierunkiCompletedEventHandler(object sender, getKierunkiCompletedEventArgs e);

    public partial class getKierunkiCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal getKierunkiCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void getKierunkiInfoCompletedEventHandler(object sender, getKierunkiInfoCompletedEventArgs e);

    public partial class getKierunkiInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal getKierunkiInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void getEPOStatusCompletedEventHandler(object sender, getEPOStatusCompletedEventArgs e);

    public partial class getEPOStatusCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal getEPOStatusCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void setEnvelopeBuforDataNadaniaCompletedEventHandler(object sender, setEnvelopeBuforDataNadaniaCompletedEventArgs e);

    public partial class setEnvelopeBuforDataNadaniaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal setEnvelopeBuforDataNadaniaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void getUbezpieczeniaInfoCompletedEventHandler(object sender, getUbezpieczeniaInfoCompletedEventArgs e);

    public partial class getUbezpieczeniaInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal getUbezpieczeniaInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void isMiejscowaCompletedEventHandler(object sender, isMiejscowaCompletedEventArgs e);

    public partial class isMiejscowaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal isMiejscowaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void getBlankietPobraniaByGuidsCompletedEventHandler(object sender, getBlankietPobraniaByGuidsCompletedEventArgs e);

    public partial class getBlankietPobraniaByGuidsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal getBlankietPobraniaByGuidsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void getAccountListCompletedEventHandler(object sender, getAccountListCompletedEventArgs e);

    public partial class getAccountListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal getAccountListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void createAccountCompletedEventHandler(object sender, createAccountCompletedEventArgs e);

    public partial class createAccountCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal createAccountCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void updateAccountCompletedEventHandler(object sender, updateAccountCompletedEventArgs e);

    public partial class updateAccountCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal updateAccountCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void getProfilListCompletedEventHandler(object sender, getProfilListCompletedEventArgs e);

    public partial class getProfilListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal getProfilListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void createProfilCompletedEventHandler(object sender, createProfilCompletedEventArgs e);

    public partial class createProfilCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal createProfilCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void updateProfilCompletedEventHandler(object sender, updateProfilCompletedEventArgs e);

    public partial class updateProfilCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal updateProfilCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void addReklamacjeCompletedEventHandler(object sender, addReklamacjeCompletedEventArgs e);

    public partial class addReklamacjeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal addReklamacjeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void addZalacznikDoReklamacjiCompletedEventHandler(object sender, addZalacznikDoReklamacjiCompletedEventArgs e);

    public partial class addZalacznikDoReklamacjiCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal addZalacznikDoReklamacjiCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void getReklamacjeCompletedEventHandler(object sender, getReklamacjeCompletedEventArgs e);

    public partial class getReklamacjeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal getReklamacjeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void addOdwolanieDoReklamacjiCompletedEventHandler(object sender, addOdwolanieDoReklamacjiCompletedEventArgs e);

    public partial class addOdwolanieDoReklamacjiCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal addOdwolanieDoReklamacjiCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void cancelReklamacjaCompletedEventHandler(object sender, cancelReklamacjaCompletedEventArgs e);

    public partial class cancelReklamacjaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal cancelReklamacjaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void getListaPowodowReklamacjiCompletedEventHandler(object sender, getListaPowodowReklamacjiCompletedEventArgs e);

    public partial class getListaPowodowReklamacjiCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal getListaPowodowReklamacjiCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void getZapowiedziFakturCompletedEventHandler(object sender, getZapowiedziFakturCompletedEventArgs e);

    public partial class getZapowiedziFakturCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal getZapowiedziFakturCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void addRozbieznoscDoZapowiedziFakturCompletedEventHandler(object sender, addRozbieznoscDoZapowiedziFakturCompletedEventArgs e);

    public partial class addRozbieznoscDoZapowiedziFakturCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal addRozbieznoscDoZapowiedziFakturCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void zamowKurieraCompletedEventHandler(object sender, zamowKurieraCompletedEventArgs e);

    public partial class zamowKurieraCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal zamowKurieraCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void getEZDOCompletedEventHandler(object sender, getEZDOCompletedEventArgs e);

    public partial class getEZDOCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal getEZDOCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void getEZDOListCompletedEventHandler(object sender, getEZDOListCompletedEventArgs e);

    public partial class getEZDOListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal getEZDOListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void getWplatyCKPCompletedEventHandler(object sender, getWplatyCKPCompletedEventArgs e);

    public partial class getWplatyCKPCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal getWplatyCKPCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void updateShopEZwrotyCompletedEventHandler(object sender, updateShopEZwrotyCompletedEventArgs e);

    public partial class updateShopEZwrotyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal updateShopEZwrotyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void getListaZgodEZwrotowCompletedEventHandler(object sender, getListaZgodEZwrotowCompletedEventArgs e);

    public partial class getListaZgodEZwrotowCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal getListaZgodEZwrotowCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void setStatusZgodyNaEZwrotCompletedEventHandler(object sender, setStatusZgodyNaEZwrotCompletedEventArgs e);

    public partial class setStatusZgodyNaEZwrotCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal setStatusZgodyNaEZwrotCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void wyslijLinkaOStatusieEZwrotuCompletedEventHandler(object sender, wyslijLinkaOStatusieEZwrotuCompletedEventArgs e);

    public partial class wyslijLinkaOStatusieEZwrotuCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal wyslijLinkaOStatusieEZwrotuCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void isObszarMiastoCompletedEventHandler(object sender, isObszarMiastoCompletedEventArgs e);

    public partial class isObszarMiastoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal isObszarMiastoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void setJednostkaOrganizacyjnaCompletedEventHandler(object sender, setJednostkaOrganizacyjnaCompletedEventArgs e);

    public partial class setJednostkaOrganizacyjnaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal setJednostkaOrganizacyjnaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void getJednostkaOrganizacyjnaCompletedEventHandler(object sender, getJednostkaOrganizacyjnaCompletedEventArgs e);

    public partial class getJednostkaOrganizacyjnaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal getJednostkaOrganizacyjnaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void getPrintForParcelCompletedEventHandler(object sender, getPrintForParcelCompletedEventArgs e);

    public partial class getPrintForParcelCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal getPrintForParcelCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void createShopEZwrotyCompletedEventHandler(object sender, createShopEZwrotyCompletedEventArgs e);

    public partial class createShopEZwrotyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal createShopEZwrotyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void deleteShopEZwrotyCompletedEventHandler(object sender, deleteShopEZwrotyCompletedEventArgs e);

    public partial class deleteShopEZwrotyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal deleteShopEZwrotyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void getShopEZwrotyListCompletedEventHandler(object sender, getShopEZwrotyListCompletedEventArgs e);

    public partial class getShopEZwrotyListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal getShopEZwrotyListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void getLibrariesForLegalDepositsCompletedEventHandler(object sender, getLibrariesForLegalDepositsCompletedEventArgs e);

    public partial class getLibrariesForLegalDepositsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal getLibrariesForLegalDepositsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void orderEasyReturnSolutionLabelCompletedEventHandler(object sender, orderEasyReturnSolutionLabelCompletedEventArgs e);

    public partial class orderEasyReturnSolutionLabelCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal orderEasyReturnSolutionLabelCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void getPlacowkaPocztowaCompletedEventHandler(object sender, getPlacowkaPocztowaCompletedEventArgs e);

    public partial class getPlacowkaPocztowaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal getPlacowkaPocztowaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void getParcelContentListCompletedEventHandler(object sender, getParcelContentListCompletedEventArgs e);

    public partial class getParcelContentListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal getParcelContentListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void createParcelContentCompletedEventHandler(object sender, createParcelContentCompletedEventArgs e);

    public partial class createParcelContentCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal createParcelContentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void updateParcelContentCompletedEventHandler(object sender, updateParcelContentCompletedEventArgs e);

    public partial class updateParcelContentCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal updateParcelContentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void deleteParcelContentCompletedEventHandler(object sender, deleteParcelContentCompletedEventArgs e);

    public partial class deleteParcelContentCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal deleteParcelContentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void createReturnDocumentsProfileCompletedEventHandler(object sender, createReturnDocumentsProfileCompletedEventArgs e);

    public partial class createReturnDocumentsProfileCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal createReturnDocumentsProfileCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void updateReturnDocumentsProfileCompletedEventHandler(object sender, updateReturnDocumentsProfileCompletedEventArgs e);

    public partial class updateReturnDocumentsProfileCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal updateReturnDocumentsProfileCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void deleteReturnDocumentsProfileCompletedEventHandler(object sender, deleteReturnDocumentsProfileCompletedEventArgs e);

    public partial class deleteReturnDocumentsProfileCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal deleteReturnDocumentsProfileCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void getReturnDocumentsProfileListCompletedEventHandler(object sender, getReturnDocumentsProfileListCompletedEventArgs e);

    public partial class getReturnDocumentsProfileListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal getReturnDocumentsProfileListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void createChecklistTemplateCompletedEventHandler(object sender, createChecklistTemplateCompletedEventArgs e);

    public partial class createChecklistTemplateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal createChecklistTemplateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void updateChecklistTemplateCompletedEventHandler(object sender, updateChecklistTemplateCompletedEventArgs e);

    public partial class updateChecklistTemplateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal updateChecklistTemplateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void deleteChecklistTemplateCompletedEventHandler(object sender, deleteChecklistTemplateCompletedEventArgs e);

    public partial class deleteChecklistTemplateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal deleteChecklistTemplateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void getChecklistTemplateListCompletedEventHandler(object sender, getChecklistTemplateListCompletedEventArgs e);

    public partial class getChecklistTemplateListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal getChecklistTemplateListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void getAdditionalActivitiesListCompletedEventHandler(object sender, getAdditionalActivitiesListCompletedEventArgs e);

    public partial class getAdditionalActivitiesListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal getAdditionalActivitiesListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }
}
