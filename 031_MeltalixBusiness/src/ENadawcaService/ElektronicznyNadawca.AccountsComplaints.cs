namespace Meltalix.Business.ENadawcaService {
    public partial class ElektronicznyNadawca : System.Web.Services.Protocols.SoapHttpClientProtocol {
        public void isMiejscowaAsync(trasaRequestType[] trasaRequest, object userState) {
            if ((this.isMiejscowaOperationCompleted == null)) {
                this.isMiejscowaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnisMiejscowaOperationCompleted);
            }
            this.InvokeAsync("isMiejscowa", new object[] {
                        trasaRequest}, this.isMiejscowaOperationCompleted, userState);
        }
        
        private void OnisMiejscowaOperationCompleted(object arg) {
            if ((this.isMiejscowaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.isMiejscowaCompleted(this, new isMiejscowaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/getBlankietPobraniaByGuids", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("content", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public addressLabelContent[] getBlankietPobraniaByGuids([System.Xml.Serialization.XmlElementAttribute("guid", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string[] guid, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int idBufor, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool idBuforSpecified, [System.Xml.Serialization.XmlElementAttribute("error", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] out errorType[] error) {
            object[] results = this.Invoke("getBlankietPobraniaByGuids", new object[] {
                        guid,
                        idBufor,
                        idBuforSpecified});
            error = ((errorType[])(results[1]));
            return ((addressLabelContent[])(results[0]));
        }

        public void getBlankietPobraniaByGuidsAsync(string[] guid, int idBufor, bool idBuforSpecified) {
            this.getBlankietPobraniaByGuidsAsync(guid, idBufor, idBuforSpecified, null);
        }

        public void getBlankietPobraniaByGuidsAsync(string[] guid, int idBufor, bool idBuforSpecified, object userState) {
            if ((this.getBlankietPobraniaByGuidsOperationCompleted == null)) {
                this.getBlankietPobraniaByGuidsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetBlankietPobraniaByGuidsOperationCompleted);
            }
            this.InvokeAsync("getBlankietPobraniaByGuids", new object[] {
                        guid,
                        idBufor,
                        idBuforSpecified}, this.getBlankietPobraniaByGuidsOperationCompleted, userState);
        }
        
        private void OngetBlankietPobraniaByGuidsOperationCompleted(object arg) {
            if ((this.getBlankietPobraniaByGuidsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getBlankietPobraniaByGuidsCompleted(this, new getBlankietPobraniaByGuidsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/getAccountList", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("account", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public accountType[] getAccountList() {
            object[] results = this.Invoke("getAccountList", new object[0]);
            return ((accountType[])(results[0]));
        }
        
        public void getAccountListAsync() {
            this.getAccountListAsync(null);
        }
        
        public void getAccountListAsync(object userState) {
            if ((this.getAccountListOperationCompleted == null)) {
                this.getAccountListOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAccountListOperationCompleted);
            }
            this.InvokeAsync("getAccountList", new object[0], this.getAccountListOperationCompleted, userState);
        }
        
        private void OngetAccountListOperationCompleted(object arg) {
            if ((this.getAccountListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAccountListCompleted(this, new getAccountListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/createAccount", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("error", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public errorType[] createAccount([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] accountType account) {
            object[] results = this.Invoke("createAccount", new object[] {
                        account});
            return ((errorType[])(results[0]));
        }
        
        public void createAccountAsync(accountType account) {
            this.createAccountAsync(account, null);
        }

        public void createAccountAsync(accountType account, object userState) {
            if ((this.createAccountOperationCompleted == null)) {
                this.createAccountOperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateAccountOperationCompleted);
            }
            this.InvokeAsync("createAccount", new object[] {
                        account}, this.createAccountOperationCompleted, userState);
        }
        
        private void OncreateAccountOperationCompleted(object arg) {
            if ((this.createAccountCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.createAccountCompleted(this, new createAccountCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/updateAccount", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("error", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public errorType[] updateAccount([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] accountType account) {
            object[] results = this.Invoke("updateAccount", new object[] {
                        account});
            return ((errorType[])(results[0]));
        }
        
        public void updateAccountAsync(accountType account) {
            this.updateAccountAsync(account, null);
        }

        public void updateAccountAsync(accountType account, object userState) {
            if ((this.updateAccountOperationCompleted == null)) {
                this.updateAccountOperationCompleted = new System.Threading.SendOrPostCallback(this.OnupdateAccountOperationCompleted);
            }
            this.InvokeAsync("updateAccount", new object[] {
                        account}, this.updateAccountOperationCompleted, userState);
        }
        
        private void OnupdateAccountOperationCompleted(object arg) {
            if ((this.updateAccountCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.updateAccountCompleted(this, new updateAccountCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/getProfilList", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("profil", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public profilType[] getProfilList() {
            object[] results = this.Invoke("getProfilList", new object[0]);
            return ((profilType[])(results[0]));
        }
        
        public void getProfilListAsync() {
            this.getProfilListAsync(null);
        }
        
        public void getProfilListAsync(object userState) {
            if ((this.getProfilListOperationCompleted == null)) {
                this.getProfilListOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProfilListOperationCompleted);
            }
            this.InvokeAsync("getProfilList", new object[0], this.getProfilListOperationCompleted, userState);
        }
        
        private void OngetProfilListOperationCompleted(object arg) {
            if ((this.getProfilListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getProfilListCompleted(this, new getProfilListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/createProfil", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("error", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public errorType[] createProfil([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] profilType profil) {
            object[] results = this.Invoke("createProfil", new object[] {
                        profil});
            return ((errorType[])(results[0]));
        }
        
        public void createProfilAsync(profilType profil) {
            this.createProfilAsync(profil, null);
        }

        public void createProfilAsync(profilType profil, object userState) {
            if ((this.createProfilOperationCompleted == null)) {
                this.createProfilOperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateProfilOperationCompleted);
            }
            this.InvokeAsync("createProfil", new object[] {
                        profil}, this.createProfilOperationCompleted, userState);
        }
        
        private void OncreateProfilOperationCompleted(object arg) {
            if ((this.createProfilCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.createProfilCompleted(this, new createProfilCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/updateProfil", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("error", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public errorType[] updateProfil([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] profilType profil) {
            object[] results = this.Invoke("updateProfil", new object[] {
                        profil});
            return ((errorType[])(results[0]));
        }
        
        public void updateProfilAsync(profilType profil) {
            this.updateProfilAsync(profil, null);
        }

        public void updateProfilAsync(profilType profil, object userState) {
            if ((this.updateProfilOperationCompleted == null)) {
                this.updateProfilOperationCompleted = new System.Threading.SendOrPostCallback(this.OnupdateProfilOperationCompleted);
            }
            this.InvokeAsync("updateProfil", new object[] {
                        profil}, this.updateProfilOperationCompleted, userState);
        }
        
        private void OnupdateProfilOperationCompleted(object arg) {
            if ((this.updateProfilCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.updateProfilCompleted(this, new updateProfilCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/addReklamacje", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("error", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public errorType[] addReklamacje([System.Xml.Serialization.XmlElementAttribute("reklamowanaPrzesylka", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] reklamowanaPrzesylkaType[] reklamowanaPrzesylka, [System.Xml.Serialization.XmlElementAttribute("reklamacjaInfo", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] out reklamacjaInfoType[] reklamacjaInfo) {
            object[] results = this.Invoke("addReklamacje", new object[] {
                        reklamowanaPrzesylka});
            reklamacjaInfo = ((reklamacjaInfoType[])(results[1]));
            return ((errorType[])(results[0]));
        }
        
        public void addReklamacjeAsync(reklamowanaPrzesylkaType[] reklamowanaPrzesylka) {
            this.addReklamacjeAsync(reklamowanaPrzesylka, null);
        }

        public void addReklamacjeAsync(reklamowanaPrzesylkaType[] reklamowanaPrzesylka, object userState) {
            if ((this.addReklamacjeOperationCompleted == null)) {
                this.addReklamacjeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnaddReklamacjeOperationCompleted);
            }
            this.InvokeAsync("addReklamacje", new object[] {
                        reklamowanaPrzesylka}, this.addReklamacjeOperationCompleted, userState);
        }
        
        private void OnaddReklamacjeOperationCompleted(object arg) {
            if ((this.addReklamacjeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.addReklamacjeCompleted(this, new addReklamacjeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/addZalacznikDoReklamacji", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("error", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public errorType[] addZalacznikDoReklamacji([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string idReklamacja, [System.Xml.Serialization.XmlElementAttribute("zalacznik", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] zalacznikDoReklamacjiType[] zalacznik) {
            object[] results = this.Invoke("addZalacznikDoReklamacji", new object[] {
                        idReklamacja,
                        zalacznik});
            return ((errorType[])(results[0]));
        }
        
        public void addZalacznikDoReklamacjiAsync(string idReklamacja, zalacznikDoReklamacjiType[] zalacznik) {
            this.addZalacznikDoReklamacjiAsync(idReklamacja, zalacznik, null);
        }

        public void addZalacznikDoReklamacjiAsync(string idReklamacja, zalacznikDoReklamacjiType[] zalacznik, object userState) {
            if ((this.addZalacznikDoReklamacjiOperationCompleted == null)) {
                this.addZalacznikDoReklamacjiOperationCompleted = new System.Threading.SendOrPostCallback(this.OnaddZalacznikDoReklamacjiOperationCompleted);
            }
            this.InvokeAsync("addZalacznikDoReklamacji", new object[] {
                        idReklamacja,
                        zalacznik}, this.addZalacznikDoReklamacjiOperationCompleted, userState);
        }
        
        private void OnaddZalacznikDoReklamacjiOperationCompleted(object arg) {
            if ((this.addZalacznikDoReklamacjiCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.addZalacznikDoReklamacjiCompleted(this, new addZalacznikDoReklamacjiCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/getReklamacje", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("reklamacja", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public reklamacjaRozpatrzonaType[] getReklamacje([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="date")] System.DateTime dataRozpatrzenia, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="date")] [System.Xml.Serialization.XmlIgnoreAttribute()] bool dataRozpatrzeniaSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string guidPrzesylki, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] dataZlozeniaType dataZlozenia) {
            object[] results = this.Invoke("getReklamacje", new object[] {
                        dataRozpatrzenia,
                        dataRozpatrzeniaSpecified,
                        guidPrzesylki,
                        dataZlozenia});
            return ((reklamacjaRozpatrzonaType[])(results[0]));
        }
        
        public void getReklamacjeAsync(System.DateTime dataRozpatrzenia, bool dataRozpatrzeniaSpecified, string guidPrzesylki, dataZlozeniaType dataZlozenia) {
            this.getReklamacjeAsync(dataRozpatrzenia, dataRozpatrzeniaSpecified, guidPrzesylki, dataZlozenia, null);
        }
        
        public void getReklamacjeAsync(System.DateTime dataRozpatrzenia, bool dataRozpatrzeniaSpecified, string guidPrzesylki, dataZlozeniaType dataZlozenia, object userState) {
            if ((this.getReklamacjeOperationCompleted == null)) {
                this.getReklamacjeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetReklamacjeOperationCompleted);
            }
            this.InvokeAsync("getReklamacje", new object[] {
                        dataRozpatrzenia,
                        dataRozpatrzeniaSpecified,
                        guidPrzesylki,
                        dataZlozenia}, this.getReklamacjeOperationCompleted, userState);
        }
        
        private void OngetReklamacjeOperationCompleted(object arg) {
            if ((this.getReklamacjeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getReklamacjeCompleted(this, new getReklamacjeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/addOdwolanieDoReklamacji", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("error", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public errorType[] addOdwolanieDoReklamacji([System.Xml.Serialization.XmlElementAttribute("reklamacja", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] reklamowanaPrzesylkaType[] reklamacja, [System.Xml.Serialization.XmlElementAttribute("reklamacjaInfo", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] out reklamacjaInfoType[] reklamacjaInfo) {
            object[] results = this.Invoke("addOdwolanieDoReklamacji", new object[] {
                        reklamacja});
            reklamacjaInfo = ((reklamacjaInfoType[])(results[1]));
            return ((errorType[])(results[0]));
        }
        
        public void addOdwolanieDoReklamacjiAsync(reklamowanaPrzesylkaType[] reklamacja) {
            this.addOdwolanieDoReklamacjiAsync(reklamacja, null);
        }

        public void addOdwolanieDoReklamacjiAsync(reklamowanaPrzesylkaType[] reklamacja, object userState) {
            if ((this.addOdwolanieDoReklamacjiOperationCompleted == null)) {
                this.addOdwolanieDoReklamacjiOperationCompleted = new System.Threading.SendOrPostCallback(this.OnaddOdwolanieDoReklamacjiOperationCompleted);
            }
            this.InvokeAsync("addOdwolanieDoReklamacji", new object[] {
                        reklamacja}, this.addOdwolanieDoReklamacjiOperationCompleted, userState);
        }
        
        private void OnaddOdwolanieDoReklamacjiOperationCompleted(object arg) {
            if ((this.addOdwolanieDoReklamacjiCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.addOdwolanieDoReklamacjiCompleted(this, new addOdwolanieDoReklamacjiCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/cancelReklamacja", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("error", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public errorType[] cancelReklamacja([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int idRelkamacja) {
            object[] results = this.Invoke("cancelReklamacja", new object[] {
                        idRelkamacja});
            return ((errorType[])(results[0]));
        }
        
        public void cancelReklamacjaAsync(int idRelkamacja) {
            this.cancelReklamacjaAsync(idRelkamacja, null);
        }

        public void cancelReklamacjaAsync(int idRelkamacja, object userState) {
            if ((this.cancelReklamacjaOperationCompleted == null)) {
                this.cancelReklamacjaOperationCompleted = new System.Threading.SendOrPostCallback(this.OncancelReklamacjaOperationCompleted);
            }
            this.InvokeAsync("cancelReklamacja", new object[] {
                        idRelkamacja}, this.cancelReklamacjaOperationCompleted, userState);
        }
        
        private void OncancelReklamacjaOperationCompleted(object arg) {
            if ((this.cancelReklamacjaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.cancelReklamacjaCompleted(this, new cancelReklamacjaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/getListaPowodowReklamacji", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("kategoriePowodowReklamacji", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public kategoriePowodowReklamacjiType[] getListaPowodowReklamacji() {
            object[] results = this.Invoke("getListaPowodowReklamacji", new object[0]);
            return ((kategoriePowodowReklamacjiType[])(results[0]));
        }
        
        public void getListaPowodowReklamacjiAsync() {
            this.getListaPowodowReklamacjiAsync(null);
        }
        
        public void getListaPowodowReklamacjiAsync(object userState) {
            if ((this.getListaPowodowReklamacjiOperationCompleted == null)) {
                this.getListaPowodowReklamacjiOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetListaPowodowReklamacjiOperationCompleted);
            }
            this.InvokeAsync("getListaPowodowReklamacji", new object[0], this.getListaPowodowReklamacjiOperationCompleted, userState);
        }
        
        private void OngetListaPowodowReklamacjiOperationCompleted(object arg) {
            if ((this.getListaPowodowReklamacjiCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getListaPowodowReklamacjiCompleted(this, new getListaPowodowReklamacjiCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/getZapowiedziFaktur", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("zapowiedzFakturyZipFile", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="base64Binary")]
        public byte[][] getZapowiedziFaktur([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="date")] System.DateTime data) {
            object[] results = this.Invoke("getZapowiedziFaktur", new object[] {
                        data});
            return ((byte[][])(results[0]));
        }
        
        public void getZapowiedziFakturAsync(System.DateTime data) {
            this.getZapowiedziFakturAsync(data, null);
        }
        
        public void getZapowiedziFakturAsync(System.DateTime data, object userState) {
            if ((this.getZapowiedziFakturOperationCompleted == null)) {
                this.getZapowiedziFakturOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetZapowiedziFakturOperationCompleted);
            }
            this.InvokeAsync("getZapowiedziFaktur", new object[] {
                        data}, this.getZapowiedziFakturOperationCompleted, userState);
        }
        
        private void OngetZapowiedziFakturOperationCompleted(object arg) {
            if ((this.getZapowiedziFakturCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getZapowiedziFakturCompleted(this, new getZapowiedziFakturCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/addRozbieznoscDoZapowiedziFaktur", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("error", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public errorType[] addRozbieznoscDoZapowiedziFaktur([System.Xml.Serialization.XmlElementAttribute("rozbieznosciZipFile", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="base64Binary")] byte[][] rozbieznosciZipFile) {
            object[] results = this.Invoke("addRozbieznoscDoZapowiedziFaktur", new object[] {
                        rozbieznosciZipFile});
            return ((errorType[])(results[0]));
        }
        
        public void addRozbieznoscDoZapowiedziFakturAsync(byte[][] rozbieznosciZipFile) {
            this.addRozbieznoscDoZapowiedziFakturAsync(rozbieznosciZipFile, null);
        }

        public void addRozbieznoscDoZapowiedziFakturAsync(byte[][] rozbieznosciZipFile, object userState) {
            if ((this.addRozbieznoscDoZapowiedziFakturOperationCompleted == null)) {
                this.addRozbieznoscDoZapowiedziFakturOperationCompleted = new System.Threading.SendOrPostCallback(this.OnaddRozbieznoscDoZapowiedziFakturOperationCompleted);
            }
            this.InvokeAsync("addRozbieznoscDoZapowiedziFaktur", new object[] {
                        rozbieznosciZipFile}, this.addRozbieznoscDoZapowiedziFakturOperationCompleted, userState);
        }
        
        private void OnaddRozbieznoscDoZapowiedziFakturOperationCompleted(object arg) {
            if ((this.addRozbieznoscDoZapowiedziFakturCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.addRozbieznoscDoZapowiedziFakturCompleted(this, new addRozbieznoscDoZapowiedziFakturCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
