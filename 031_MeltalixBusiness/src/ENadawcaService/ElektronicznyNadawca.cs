#pragma warning disable 1591

namespace Meltalix.Business.ENadawcaService {
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ENBinding", Namespace="http://e-nadawca.poczta-polska.pl")]
    public partial class ElektronicznyNadawca : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback addShipmentOperationCompleted;
        
        private System.Threading.SendOrPostCallback sendEnvelopeOperationCompleted;
        
        private System.Threading.SendOrPostCallback getEnvelopeBuforOperationCompleted;
        
        private System.Threading.SendOrPostCallback getEnvelopeBuforListOperationCompleted;
        
        private System.Threading.SendOrPostCallback createEnvelopeBuforOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateEnvelopeBuforOperationCompleted;
        
        private System.Threading.SendOrPostCallback clearEnvelopeByGuidsOperationCompleted;
        
        private System.Threading.SendOrPostCallback clearEnvelopeOperationCompleted;
        
        private System.Threading.SendOrPostCallback moveShipmentsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAddressLabelOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAddresLabelCompactOperationCompleted;
        
        private System.Threading.SendOrPostCallback getOutboxBookOperationCompleted;
        
        private System.Threading.SendOrPostCallback getFirmowaPocztaBookOperationCompleted;
        
        private System.Threading.SendOrPostCallback getEnvelopeStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback getEnvelopeListOperationCompleted;
        
        private System.Threading.SendOrPostCallback getEnvelopeContentShortOperationCompleted;
        
        private System.Threading.SendOrPostCallback getEnvelopeContentFullOperationCompleted;
        
        private System.Threading.SendOrPostCallback getKartyOperationCompleted;
        
        private System.Threading.SendOrPostCallback setAktywnaKartaOperationCompleted;
        
        private System.Threading.SendOrPostCallback getUrzedyNadaniaOperationCompleted;
        
        private System.Threading.SendOrPostCallback getUrzedyWydajaceEPrzesylkiOperationCompleted;
        
        private System.Threading.SendOrPostCallback uploadIWDContentOperationCompleted;
        
        private System.Threading.SendOrPostCallback downloadIWDContentOperationCompleted;
        
        private System.Threading.SendOrPostCallback changePasswordOperationCompleted;
        
        private System.Threading.SendOrPostCallback getPasswordExpiredDateOperationCompleted;
        
        private System.Threading.SendOrPostCallback helloOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAddresLabelByGuidOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAddresLabelByGuidCompactOperationCompleted;
        
        private System.Threading.SendOrPostCallback getPlacowkiPocztoweOperationCompleted;
        
        private System.Threading.SendOrPostCallback getGuidOperationCompleted;
        
        private System.Threading.SendOrPostCallback getKierunkiOperationCompleted;
        
        private System.Threading.SendOrPostCallback getKierunkiInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback getEPOStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback setEnvelopeBuforDataNadaniaOperationCompleted;
        
        private System.Threading.SendOrPostCallback getUbezpieczeniaInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback isMiejscowaOperationCompleted;
        
        private System.Threading.SendOrPostCallback getBlankietPobraniaByGuidsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAccountListOperationCompleted;
        
        private System.Threading.SendOrPostCallback createAccountOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateAccountOperationCompleted;
        
        private System.Threading.SendOrPostCallback getProfilListOperationCompleted;
        
        private System.Threading.SendOrPostCallback createProfilOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateProfilOperationCompleted;
        
        private System.Threading.SendOrPostCallback addReklamacjeOperationCompleted;
        
        private System.Threading.SendOrPostCallback addZalacznikDoReklamacjiOperationCompleted;
        
        private System.Threading.SendOrPostCallback getReklamacjeOperationCompleted;
        
        private System.Threading.SendOrPostCallback addOdwolanieDoReklamacjiOperationCompleted;
        
        private System.Threading.SendOrPostCallback cancelReklamacjaOperationCompleted;
        
        private System.Threading.SendOrPostCallback getListaPowodowReklamacjiOperationCompleted;
        
        private System.Threading.SendOrPostCallback getZapowiedziFakturOperationCompleted;
        
        private System.Threading.SendOrPostCallback addRozbieznoscDoZapowiedziFakturOperationCompleted;
        
        private System.Threading.SendOrPostCallback zamowKurieraOperationCompleted;
        
        private System.Threading.SendOrPostCallback getEZDOOperationCompleted;
        
        private System.Threading.SendOrPostCallback getEZDOListOperationCompleted;
        
        private System.Threading.SendOrPostCallback getWplatyCKPOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateShopEZwrotyOperationCompleted;
        
        private System.Threading.SendOrPostCallback getListaZgodEZwrotowOperationCompleted;
        
        private System.Threading.SendOrPostCallback setStatusZgodyNaEZwrotOperationCompleted;
        
        private System.Threading.SendOrPostCallback wyslijLinkaOStatusieEZwrotuOperationCompleted;
        
        private System.Threading.SendOrPostCallback isObszarMiastoOperationCompleted;
        
        private System.Threading.SendOrPostCallback setJednostkaOrganizacyjnaOperationCompleted;
        
        private System.Threading.SendOrPostCallback getJednostkaOrganizacyjnaOperationCompleted;
        
        private System.Threading.SendOrPostCallback getPrintForParcelOperationCompleted;
        
        private System.Threading.SendOrPostCallback createShopEZwrotyOperationCompleted;
        
        private System.Threading.SendOrPostCallback deleteShopEZwrotyOperationCompleted;
        
        private System.Threading.SendOrPostCallback getShopEZwrotyListOperationCompleted;
        
        private System.Threading.SendOrPostCallback getLibrariesForLegalDepositsOperationCompleted;
        
        private System.Threading.SendOrPostCallback orderEasyReturnSolutionLabelOperationCompleted;
        
        private System.Threading.SendOrPostCallback getPlacowkaPocztowaOperationCompleted;
        
        private System.Threading.SendOrPostCallback getParcelContentListOperationCompleted;
        
        private System.Threading.SendOrPostCallback createParcelContentOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateParcelContentOperationCompleted;
        
        private System.Threading.SendOrPostCallback deleteParcelContentOperationCompleted;
        
        private System.Threading.SendOrPostCallback createReturnDocumentsProfileOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateReturnDocumentsProfileOperationCompleted;
        
        private System.Threading.SendOrPostCallback deleteReturnDocumentsProfileOperationCompleted;
        
        private System.Threading.SendOrPostCallback getReturnDocumentsProfileListOperationCompleted;
        
        private System.Threading.SendOrPostCallback createChecklistTemplateOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateChecklistTemplateOperationCompleted;
        
        private System.Threading.SendOrPostCallback deleteChecklistTemplateOperationCompleted;
        
        private System.Threading.SendOrPostCallback getChecklistTemplateListOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAdditionalActivitiesListOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        /// <remarks/>
        public ElektronicznyNadawca() {
            this.Url = global::Meltalix.Business.Properties.Settings.Default.Meltalix_Business_ENadawcaService_ElektronicznyNadawca;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
        public event addShipmentCompletedEventHandler addShipmentCompleted;
        
        /// <remarks/>
        public event sendEnvelopeCompletedEventHandler sendEnvelopeCompleted;
        
        /// <remarks/>
        public event getEnvelopeBuforCompletedEventHandler getEnvelopeBuforCompleted;
        
        /// <remarks/>
        public event getEnvelopeBuforListCompletedEventHandler getEnvelopeBuforListCompleted;
        
        /// <remarks/>
        public event createEnvelopeBuforCompletedEventHandler createEnvelopeBuforCompleted;
        
        /// <remarks/>
        public event updateEnvelopeBuforCompletedEventHandler updateEnvelopeBuforCompleted;
        
        /// <remarks/>
        public event clearEnvelopeByGuidsCompletedEventHandler clearEnvelopeByGuidsCompleted;
        
        /// <remarks/>
        public event clearEnvelopeCompletedEventHandler clearEnvelopeCompleted;
        
        /// <remarks/>
        public event moveShipmentsCompletedEventHandler moveShipmentsCompleted;
        
        /// <remarks/>
        public event getAddressLabelCompletedEventHandler getAddressLabelCompleted;
        
        /// <remarks/>
        public event getAddresLabelCompactCompletedEventHandler getAddresLabelCompactCompleted;
        
        /// <remarks/>
        public event getOutboxBookCompletedEventHandler getOutboxBookCompleted;
        
        /// <remarks/>
        public event getFirmowaPocztaBookCompletedEventHandler getFirmowaPocztaBookCompleted;
        
        /// <remarks/>
        public event getEnvelopeStatusCompletedEventHandler getEnvelopeStatusCompleted;
        
        /// <remarks/>
        public event getEnvelopeListCompletedEventHandler getEnvelopeListCompleted;
        
        /// <remarks/>
        public event getEnvelopeContentShortCompletedEventHandler getEnvelopeContentShortCompleted;
        
        /// <remarks/>
        public event getEnvelopeContentFullCompletedEventHandler getEnvelopeContentFullCompleted;
        
        /// <remarks/>
        public event getKartyCompletedEventHandler getKartyCompleted;
        
        /// <remarks/>
        public event setAktywnaKartaCompletedEventHandler setAktywnaKartaCompleted;
        
        /// <remarks/>
        public event getUrzedyNadaniaCompletedEventHandler getUrzedyNadaniaCompleted;
        
        /// <remarks/>
        public event getUrzedyWydajaceEPrzesylkiCompletedEventHandler getUrzedyWydajaceEPrzesylkiCompleted;
        
        /// <remarks/>
        public event uploadIWDContentCompletedEventHandler uploadIWDContentCompleted;
        
        /// <remarks/>
        public event downloadIWDContentCompletedEventHandler downloadIWDContentCompleted;
        
        /// <remarks/>
        public event changePasswordCompletedEventHandler changePasswordCompleted;
        
        /// <remarks/>
        public event getPasswordExpiredDateCompletedEventHandler getPasswordExpiredDateCompleted;
        
        /// <remarks/>
        public event helloCompletedEventHandler helloCompleted;
        
        /// <remarks/>
        public event getAddresLabelByGuidCompletedEventHandler getAddresLabelByGuidCompleted;
        
        /// <remarks/>
        public event getAddresLabelByGuidCompactCompletedEventHandler getAddresLabelByGuidCompactCompleted;
        
        /// <remarks/>
        public event getPlacowkiPocztoweCompletedEventHandler getPlacowkiPocztoweCompleted;
        
        /// <remarks/>
        public event getGuidCompletedEventHandler getGuidCompleted;
        
        /// <remarks/>
        public event getKierunkiCompletedEventHandler getKierunkiCompleted;
        
        /// <remarks/>
        public event getKierunkiInfoCompletedEventHandler getKierunkiInfoCompleted;
        
        /// <remarks/>
        public event getEPOStatusCompletedEventHandler getEPOStatusCompleted;
        
        /// <remarks/>
        public event setEnvelopeBuforDataNadaniaCompletedEventHandler setEnvelopeBuforDataNadaniaCompleted;
        
        /// <remarks/>
        public event getUbezpieczeniaInfoCompletedEventHandler getUbezpieczeniaInfoCompleted;
        
        /// <remarks/>
        public event isMiejscowaCompletedEventHandler isMiejscowaCompleted;
        
        /// <remarks/>
        public event getBlankietPobraniaByGuidsCompletedEventHandler getBlankietPobraniaByGuidsCompleted;
        
        /// <remarks/>
        public event getAccountListCompletedEventHandler getAccountListCompleted;
        
        /// <remarks/>
        public event createAccountCompletedEventHandler createAccountCompleted;
        
        /// <remarks/>
        public event updateAccountCompletedEventHandler updateAccountCompleted;
        
        /// <remarks/>
        public event getProfilListCompletedEventHandler getProfilListCompleted;
        
        /// <remarks/>
        public event createProfilCompletedEventHandler createProfilCompleted;
        
        /// <remarks/>
        public event updateProfilCompletedEventHandler updateProfilCompleted;
        
        /// <remarks/>
        public event addReklamacjeCompletedEventHandler addReklamacjeCompleted;
        
        /// <remarks/>
        public event addZalacznikDoReklamacjiCompletedEventHandler addZalacznikDoReklamacjiCompleted;
        
        /// <remarks/>
        public event getReklamacjeCompletedEventHandler getReklamacjeCompleted;
        
        /// <remarks/>
        public event addOdwolanieDoReklamacjiCompletedEventHandler addOdwolanieDoReklamacjiCompleted;
        
        /// <remarks/>
        public event cancelReklamacjaCompletedEventHandler cancelReklamacjaCompleted;
        
        /// <remarks/>
        public event getListaPowodowReklamacjiCompletedEventHandler getListaPowodowReklamacjiCompleted;
        
        /// <remarks/>
        public event getZapowiedziFakturCompletedEventHandler getZapowiedziFakturCompleted;
        
        /// <remarks/>
        public event addRozbieznoscDoZapowiedziFakturCompletedEventHandler addRozbieznoscDoZapowiedziFakturCompleted;
        
        /// <remarks/>
        public event zamowKurieraCompletedEventHandler zamowKurieraCompleted;
        
        /// <remarks/>
        public event getEZDOCompletedEventHandler getEZDOCompleted;
        
        /// <remarks/>
        public event getEZDOListCompletedEventHandler getEZDOListCompleted;
        
        /// <remarks/>
        public event getWplatyCKPCompletedEventHandler getWplatyCKPCompleted;
        
        /// <remarks/>
        public event updateShopEZwrotyCompletedEventHandler updateShopEZwrotyCompleted;
        
        /// <remarks/>
        public event getListaZgodEZwrotowCompletedEventHandler getListaZgodEZwrotowCompleted;
        
        /// <remarks/>
        public event setStatusZgodyNaEZwrotCompletedEventHandler setStatusZgodyNaEZwrotCompleted;
        
        /// <remarks/>
        public event wyslijLinkaOStatusieEZwrotuCompletedEventHandler wyslijLinkaOStatusieEZwrotuCompleted;
        
        /// <remarks/>
        public event isObszarMiastoCompletedEventHandler isObszarMiastoCompleted;
        
        /// <remarks/>
        public event setJednostkaOrganizacyjnaCompletedEventHandler setJednostkaOrganizacyjnaCompleted;
        
        /// <remarks/>
        public event getJednostkaOrganizacyjnaCompletedEventHandler getJednostkaOrganizacyjnaCompleted;
        
        /// <remarks/>
        public event getPrintForParcelCompletedEventHandler getPrintForParcelCompleted;
        
        /// <remarks/>
        public event createShopEZwrotyCompletedEventHandler createShopEZwrotyCompleted;
        
        /// <remarks/>
        public event deleteShopEZwrotyCompletedEventHandler deleteShopEZwrotyCompleted;
        
        /// <remarks/>
        public event getShopEZwrotyListCompletedEventHandler getShopEZwrotyListCompleted;
        
        /// <remarks/>
        public event getLibrariesForLegalDepositsCompletedEventHandler getLibrariesForLegalDepositsCompleted;
        
        /// <remarks/>
        public event orderEasyReturnSolutionLabelCompletedEventHandler orderEasyReturnSolutionLabelCompleted;
        
        /// <remarks/>
        public event getPlacowkaPocztowaCompletedEventHandler getPlacowkaPocztowaCompleted;
        
        /// <remarks/>
        public event getParcelContentListCompletedEventHandler getParcelContentListCompleted;
        
        /// <remarks/>
        public event createParcelContentCompletedEventHandler createParcelContentCompleted;
        
        /// <remarks/>
        public event updateParcelContentCompletedEventHandler updateParcelContentCompleted;
        
        /// <remarks/>
        public event deleteParcelContentCompletedEventHandler deleteParcelContentCompleted;
        
        /// <remarks/>
        public event createReturnDocumentsProfileCompletedEventHandler createReturnDocumentsProfileCompleted;
        
        /// <remarks/>
        public event updateReturnDocumentsProfileCompletedEventHandler updateReturnDocumentsProfileCompleted;
        
        /// <remarks/>
        public event deleteReturnDocumentsProfileCompletedEventHandler deleteReturnDocumentsProfileCompleted;
        
        /// <remarks/>
        public event getReturnDocumentsProfileListCompletedEventHandler getReturnDocumentsProfileListCompleted;
        
        /// <remarks/>
        public event createChecklistTemplateCompletedEventHandler createChecklistTemplateCompleted;
        
        /// <remarks/>
        public event updateChecklistTemplateCompletedEventHandler updateChecklistTemplateCompleted;
        
        /// <remarks/>
        public event deleteChecklistTemplateCompletedEventHandler deleteChecklistTemplateCompleted;
        
        /// <remarks/>
        public event getChecklistTemplateListCompletedEventHandler getChecklistTemplateListCompleted;
        
        /// <remarks/>
        public event getAdditionalActivitiesListCompletedEventHandler getAdditionalActivitiesListCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/addShipment", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("retval", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public addShipmentResponseItemType[] addShipment([System.Xml.Serialization.XmlElementAttribute("przesylki", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] przesylkaType[] przesylki, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int idBufor, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool idBuforSpecified) {
            object[] results = this.Invoke("addShipment", new object[] {
                        przesylki,
                        idBufor,
                        idBuforSpecified});
            return ((addShipmentResponseItemType[])(results[0]));
        }
        
        /// <remarks/>
        public void addShipmentAsync(przesylkaType[] przesylki, int idBufor, bool idBuforSpecified) {
            this.addShipmentAsync(przesylki, idBufor, idBuforSpecified, null);
        }
        
        /// <remarks/>
        public void addShipmentAsync(przesylkaType[] przesylki, int idBufor, bool idBuforSpecified, object userState) {
            if ((this.addShipmentOperationCompleted == null)) {
                this.addShipmentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnaddShipmentOperationCompleted);
            }
            this.InvokeAsync("addShipment", new object[] {
                        przesylki,
                        idBufor,
                        idBuforSpecified}, this.addShipmentOperationCompleted, userState);
        }
        
        private void OnaddShipmentOperationCompleted(object arg) {
            if ((this.addShipmentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.addShipmentCompleted(this, new addShipmentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/sendEnvelope", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void sendEnvelope([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int urzadNadania, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool urzadNadaniaSpecified, [System.Xml.Serialization.XmlElementAttribute("pakiet", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] pakietType[] pakiet, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int idBufor, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool idBuforSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] profilType profil, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] out int idEnvelope, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] out bool idEnvelopeSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] out envelopeStatusType envelopeStatus, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] out bool envelopeStatusSpecified, [System.Xml.Serialization.XmlElementAttribute("error", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] out errorType[] error, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] out string envelopeFilename) {
            object[] results = this.Invoke("sendEnvelope", new object[] {
                        urzadNadania,
                        urzadNadaniaSpecified,
                        pakiet,
                        idBufor,
                        idBuforSpecified,
                        profil});
            idEnvelope = ((int)(results[0]));
            idEnvelopeSpecified = ((bool)(results[1]));
            envelopeStatus = ((envelopeStatusType)(results[2]));
            envelopeStatusSpecified = ((bool)(results[3]));
            error = ((errorType[])(results[4]));
            envelopeFilename = ((string)(results[5]));
        }
        
        /// <remarks/>
        public void sendEnvelopeAsync(int urzadNadania, bool urzadNadaniaSpecified, pakietType[] pakiet, int idBufor, bool idBuforSpecified, profilType profil) {
            this.sendEnvelopeAsync(urzadNadania, urzadNadaniaSpecified, pakiet, idBufor, idBuforSpecified, profil, null);
        }
        
        /// <remarks/>
        public void sendEnvelopeAsync(int urzadNadania, bool urzadNadaniaSpecified, pakietType[] pakiet, int idBufor, bool idBuforSpecified, profilType profil, object userState) {
            if ((this.sendEnvelopeOperationCompleted == null)) {
                this.sendEnvelopeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsendEnvelopeOperationCompleted);
            }
            this.InvokeAsync("sendEnvelope", new object[] {
                        urzadNadania,
                        urzadNadaniaSpecified,
                        pakiet,
                        idBufor,
                        idBuforSpecified,
                        profil}, this.sendEnvelopeOperationCompleted, userState);
        }
        
        private void OnsendEnvelopeOperationCompleted(object arg) {
            if ((this.sendEnvelopeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.sendEnvelopeCompleted(this, new sendEnvelopeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/getEnvelopeBufor", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("przesylka", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public przesylkaType[] getEnvelopeBufor([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int idBufor, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool idBuforSpecified, [System.Xml.Serialization.XmlElementAttribute("error", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] out errorType[] error) {
            object[] results = this.Invoke("getEnvelopeBufor", new object[] {
                        idBufor,
                        idBuforSpecified});
            error = ((errorType[])(results[1]));
            return ((przesylkaType[])(results[0]));
        }
        
        /// <remarks/>
        public void getEnvelopeBuforAsync(int idBufor, bool idBuforSpecified) {
            this.getEnvelopeBuforAsync(idBufor, idBuforSpecified, null);
        }
        
        /// <remarks/>
        public void getEnvelopeBuforAsync(int idBufor, bool idBuforSpecified, object userState) {
            if ((this.getEnvelopeBuforOperationCompleted == null)) {
                this.getEnvelopeBuforOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetEnvelopeBuforOperationCompleted);
            }
            this.InvokeAsync("getEnvelopeBufor", new object[] {
                        idBufor,
                        idBuforSpecified}, this.getEnvelopeBuforOperationCompleted, userState);
        }
        
        private void OngetEnvelopeBuforOperationCompleted(object arg) {
            if ((this.getEnvelopeBuforCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getEnvelopeBuforCompleted(this, new getEnvelopeBuforCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/getEnvelopeBuforList", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("bufor", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public buforType[] getEnvelopeBuforList([System.Xml.Serialization.XmlElementAttribute("error", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] out errorType[] error) {
            object[] results = this.Invoke("getEnvelopeBuforList", new object[0]);
            error = ((errorType[])(results[1]));
            return ((buforType[])(results[0]));
        }
        
        /// <remarks/>
        public void getEnvelopeBuforListAsync() {
            this.getEnvelopeBuforListAsync(null);
        }
        
        /// <remarks/>
        public void getEnvelopeBuforListAsync(object userState) {
            if ((this.getEnvelopeBuforListOperationCompleted == null)) {
                this.getEnvelopeBuforListOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetEnvelopeBuforListOperationCompleted);
            }
            this.InvokeAsync("getEnvelopeBuforList", new object[0], this.getEnvelopeBuforListOperationCompleted, userState);
        }
        
        private void OngetEnvelopeBuforListOperationCompleted(object arg) {
            if ((this.getEnvelopeBuforListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getEnvelopeBuforListCompleted(this, new getEnvelopeBuforListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/createEnvelopeBufor", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("createdBufor", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public buforType[] createEnvelopeBufor([System.Xml.Serialization.XmlElementAttribute("bufor", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] buforType[] bufor, [System.Xml.Serialization.XmlElementAttribute("error", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] out errorType[] error) {
            object[] results = this.Invoke("createEnvelopeBufor", new object[] {
                        bufor});
            error = ((errorType[])(results[1]));
            return ((buforType[])(results[0]));
        }
        
        /// <remarks/>
        public void createEnvelopeBuforAsync(buforType[] bufor) {
            this.createEnvelopeBuforAsync(bufor, null);
        }
        
        /// <remarks/>
        public void createEnvelopeBuforAsync(buforType[] bufor, object userState) {
            if ((this.createEnvelopeBuforOperationCompleted == null)) {
                this.createEnvelopeBuforOperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateEnvelopeBuforOperationCompleted);
            }
            this.InvokeAsync("createEnvelopeBufor", new object[] {
                        bufor}, this.createEnvelopeBuforOperationCompleted, userState);
        }
        
        private void OncreateEnvelopeBuforOperationCompleted(object arg) {
            if ((this.createEnvelopeBuforCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.createEnvelopeBuforCompleted(this, new createEnvelopeBuforCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/updateEnvelopeBufor", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("error", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public errorType[] updateEnvelopeBufor([System.Xml.Serialization.XmlElementAttribute("bufor", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] buforType[] bufor) {
            object[] results = this.Invoke("updateEnvelopeBufor", new object[] {
                        bufor});
            return ((errorType[])(results[0]));
        }
        
        /// <remarks/>
        public void updateEnvelopeBuforAsync(buforType[] bufor) {
            this.updateEnvelopeBuforAsync(bufor, null);
        }
        
        /// <remarks/>
        public void updateEnvelopeBuforAsync(buforType[] bufor, object userState) {
            if ((this.updateEnvelopeBuforOperationCompleted == null)) {
                this.updateEnvelopeBuforOperationCompleted = new System.Threading.SendOrPostCallback(this.OnupdateEnvelopeBuforOperationCompleted);
            }
            this.InvokeAsync("updateEnvelopeBufor", new object[] {
                        bufor}, this.updateEnvelopeBuforOperationCompleted, userState);
        }
        
        private void OnupdateEnvelopeBuforOperationCompleted(object arg) {
            if ((this.updateEnvelopeBuforCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.updateEnvelopeBuforCompleted(this, new updateEnvelopeBuforCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/clearEnvelopeByGuids", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("error", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public errorType[] clearEnvelopeByGuids([System.Xml.Serialization.XmlElementAttribute("guid", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string[] guid, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int idBufor, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool idBuforSpecified) {
            object[] results = this.Invoke("clearEnvelopeByGuids", new object[] {
                        guid,
                        idBufor,
                        idBuforSpecified});
            return ((errorType[])(results[0]));
        }
        
        /// <remarks/>
        public void clearEnvelopeByGuidsAsync(string[] guid, int idBufor, bool idBuforSpecified) {
            this.clearEnvelopeByGuidsAsync(guid, idBufor, idBuforSpecified, null);
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
}

#pragma warning restore 1591
