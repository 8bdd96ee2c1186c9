#pragma warning disable 1591

namespace Meltalix.Business.ENadawcaService {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class ElektronicznyNadawca : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/zamowKuriera", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("error", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public errorType[] zamowKuriera([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] adresType miejsceOdbioru, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] adresType nadawca, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string oczekiwanaDataOdbioru, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string oczekiwanaGodzinaOdbioru, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string szacowanaIloscPrzeslek, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string szacowanaLacznaMasaPrzesylek, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string potwierdzenieZamowieniaEmail) {
            // Invoke finds this operation's SOAP metadata by the name "zamowKuriera" and pairs the
            // array entries with the parameters by position, so the order here must match the
            // signature; swapping two of the strings would send each value under the other element
            // name. Date, time, count and mass go out as plain strings with no local format check.
            object[] results = this.Invoke("zamowKuriera", new object[] {
                        miejsceOdbioru,
                        nadawca,
                        oczekiwanaDataOdbioru,
                        oczekiwanaGodzinaOdbioru,
                        szacowanaIloscPrzeslek,
                        szacowanaLacznaMasaPrzesylek,
                        potwierdzenieZamowieniaEmail});
            // SOAP faults are thrown from Invoke as a SoapException; problems reported as error
            // elements come back here instead, in slot 0, because the operation has no other
            // output.
            return ((errorType[])(results[0]));
        }
        
        /// <remarks/>
        public void zamowKurieraAsync(adresType miejsceOdbioru, adresType nadawca, string oczekiwanaDataOdbioru, string oczekiwanaGodzinaOdbioru, string szacowanaIloscPrzeslek, string szacowanaLacznaMasaPrzesylek, string potwierdzenieZamowieniaEmail) {
            // A null userState means this call cannot be told apart from another pending
            // null-state call; the base class rejects a second overlapping call with the same
            // state object, so concurrent callers need the overload with a distinct userState.
            this.zamowKurieraAsync(miejsceOdbioru, nadawca, oczekiwanaDataOdbioru, oczekiwanaGodzinaOdbioru, szacowanaIloscPrzeslek, szacowanaLacznaMasaPrzesylek, potwierdzenieZamowieniaEmail, null);
        }
        
        /// <remarks/>
        public void zamowKurieraAsync(adresType miejsceOdbioru, adresType nadawca, string oczekiwanaDataOdbioru, string oczekiwanaGodzinaOdbioru, string szacowanaIloscPrzeslek, string szacowanaLacznaMasaPrzesylek, string potwierdzenieZamowieniaEmail, object userState) {
            // The callback delegate is built on the first asynchronous call and reused afterwards;
            // the check takes no lock, but a race at worst builds two equivalent delegates.
            if ((this.zamowKurieraOperationCompleted == null)) {
                this.zamowKurieraOperationCompleted = new System.Threading.SendOrPostCallback(this.OnzamowKurieraOperationCompleted);
            }
            // InvokeAsync returns at once; the response, error or cancellation arrives later
            // through the callback, posted to the synchronization context current when the call
            // started, and userState is the key CancelAsync uses to cancel this call.
            this.InvokeAsync("zamowKuriera", new object[] {
                        miejsceOdbioru,
                        nadawca,
                        oczekiwanaDataOdbioru,
                        oczekiwanaGodzinaOdbioru,
                        szacowanaIloscPrzeslek,
                        szacowanaLacznaMasaPrzesylek,
                        potwierdzenieZamowieniaEmail}, this.zamowKurieraOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the asynchronous zamowKuriera call ends; with no subscriber on
        /// zamowKurieraCompleted the outcome, including any exception, is dropped without notice.
        /// </summary>
        private void OnzamowKurieraOperationCompleted(object arg) {
            if ((this.zamowKurieraCompleted != null)) {
                // The base class passes InvokeCompletedEventArgs to callbacks started through
                // InvokeAsync, so this cast holds for calls begun by zamowKurieraAsync.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A failed or cancelled call still raises this event, so subscribers should check
                // Error and Cancelled before reading the forwarded results.
                this.zamowKurieraCompleted(this, new zamowKurieraCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/getEZDO", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("adres", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public adresType getEZDO([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int idEZDOPakiet, [System.Xml.Serialization.XmlElementAttribute("przesylka", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] out EZDOPrzesylkaType[] przesylka, [System.Xml.Serialization.XmlElementAttribute("error", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] out errorType[] error, [System.Xml.Serialization.XmlAttributeAttribute()] out string numerKD, [System.Xml.Serialization.XmlAttributeAttribute()] out string numerEZDO) {
            // Only the package id is sent; the reply carries an address as the return value plus
            // four out values, all unpacked from this one results array.
            object[] results = this.Invoke("getEZDO", new object[] {
                        idEZDOPakiet});
            // Slot layout is 0 for the returned adres, then out parameters in declaration order:
            // przesylka 1, error 2, numerKD 3, numerEZDO 4; reordering the parameters without
            // changing these indexes would cast the wrong objects.
            przesylka = ((EZDOPrzesylkaType[])(results[1]));
            error = ((errorType[])(results[2]));
            // numerKD and numerEZDO are read from attributes of the response wrapper element
            // rather than from child elements, as their XmlAttribute markers declare.
            numerKD = ((string)(results[3]));
            numerEZDO = ((string)(results[4]));
            // C# requires every out value to be assigned before this return, which is why the
            // address from slot 0 is taken last.
            return ((adresType)(results[0]));
        }
        
        /// <remarks/>
        public void getEZDOAsync(int idEZDOPakiet) {
            // Starts getEZDO with no state object; the four outputs of the synchronous form are
            // reachable only through the results carried by the completed event.
            this.getEZDOAsync(idEZDOPakiet, null);
        }
        
        /// <remarks/>
        public void getEZDOAsync(int idEZDOPakiet, object userState) {
            if ((this.getEZDOOperationCompleted == null)) {
                this.getEZDOOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetEZDOOperationCompleted);
            }
            // The int id is boxed into the argument array; nothing is unpacked here because the
            // outputs exist only once the callback runs.
            this.InvokeAsync("getEZDO", new object[] {
                        idEZDOPakiet}, this.getEZDOOperationCompleted, userState);
        }
        
        private void OngetEZDOOperationCompleted(object arg) {
            if ((this.getEZDOCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The full results array is forwarded, so slots 0 to 4 keep the same meaning as in
                // getEZDO.
                this.getEZDOCompleted(this, new getEZDOCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/getEZDOList", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("EZDOPakiet", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public EZDOPakietType[] getEZDOList() {
            // The operation takes no arguments, so an empty array is passed and the request is an
            // empty getEZDOList wrapper element.
            object[] results = this.Invoke("getEZDOList", new object[0]);
            // Each EZDOPakiet element of the reply becomes one array entry; this operation has no
            // error output.
            return ((EZDOPakietType[])(results[0]));
        }
        
        /// <remarks/>
        public void getEZDOListAsync() {
            // Without a state object only one getEZDOList call may be pending at a time.
            this.getEZDOListAsync(null);
        }
        
        /// <remarks/>
        public void getEZDOListAsync(object userState) {
            if ((this.getEZDOListOperationCompleted == null)) {
                this.getEZDOListOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetEZDOListOperationCompleted);
            }
            // No arguments are sent here either; the state object is the only thing that tells
            // overlapping calls apart.
            this.InvokeAsync("getEZDOList", new object[0], this.getEZDOListOperationCompleted, userState);
        }
        
        private void OngetEZDOListOperationCompleted(object arg) {
            if ((this.getEZDOListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Slot 0 of the forwarded results holds the EZDOPakietType array.
                this.getEZDOListCompleted(this, new getEZDOListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/getWplatyCKP", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("wplaty", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public wplataCKPType[] getWplatyCKP([System.Xml.Serialization.XmlElementAttribute("numerNadania", typeof(string), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlElementAttribute("startDate", typeof(System.DateTime), Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="date")] [System.Xml.Serialization.XmlElementAttribute("stopDate", typeof(System.DateTime), Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="date")] [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")] object[] Items, [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")] [System.Xml.Serialization.XmlIgnoreAttribute()] ItemsChoiceType[] ItemsElementName, [System.Xml.Serialization.XmlElementAttribute("error", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] out errorType[] error) {
            // Items and ItemsElementName are parallel arrays: the ItemsChoiceType value at index i
            // tells the serializer whether Items[i] is written as numerNadania, startDate or
            // stopDate, and ItemsElementName itself is never sent. Both must have the same length
            // and each item must fit its element, a string for numerNadania or a DateTime for the
            // dates; for example two DateTime items with the startDate and stopDate choices send
            // one startDate and one stopDate element. Dates are written as xsd:date, so any time
            // of day is dropped.
            object[] results = this.Invoke("getWplatyCKP", new object[] {
                        Items,
                        ItemsElementName});
            // Slot 0 is the wplaty return value and slot 1 the error out parameter; the two input
            // arrays take no output slots.
            error = ((errorType[])(results[1]));
            return ((wplataCKPType[])(results[0]));
        }
        
        /// <remarks/>
        public void getWplatyCKPAsync(object[] Items, ItemsChoiceType[] ItemsElementName) {
            // The same parallel-array rule on Items and ItemsElementName applies to the
            // asynchronous form.
            this.getWplatyCKPAsync(Items, ItemsElementName, null);
        }
        
        /// <remarks/>
        public void getWplatyCKPAsync(object[] Items, ItemsChoiceType[] ItemsElementName, object userState) {
            if ((this.getWplatyCKPOperationCompleted == null)) {
                this.getWplatyCKPOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetWplatyCKPOperationCompleted);
            }
            // Both arrays travel as separate slots, exactly as in the synchronous call, so the
            // serializer can pair each item with its element name.
            this.InvokeAsync("getWplatyCKP", new object[] {
                        Items,
                        ItemsElementName}, this.getWplatyCKPOperationCompleted, userState);
        }
        
        private void OngetWplatyCKPOperationCompleted(object arg) {
            if ((this.getWplatyCKPCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Slot 0 of the forwarded results is the wplaty array and slot 1 the errors.
                this.getWplatyCKPCompleted(this, new getWplatyCKPCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/updateShopEZwroty", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("error", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public errorType[] updateShopEZwroty([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] shopEZwrotyType shop) {
            // The whole shop object is serialized as one shop element; its fields are not checked
            // locally.
            object[] results = this.Invoke("updateShopEZwroty", new object[] {
                        shop});
            // Slot 0 holds the error elements, the only output of this operation.
            return ((errorType[])(results[0]));
        }
        
        /// <remarks/>
        public void updateShopEZwrotyAsync(shopEZwrotyType shop) {
            // Only the shop object is sent; there is no id parameter, so which shop is changed is
            // decided from the shop data itself.
            this.updateShopEZwrotyAsync(shop, null);
        }
        
        /// <remarks/>
        public void updateShopEZwrotyAsync(shopEZwrotyType shop, object userState) {
            if ((this.updateShopEZwrotyOperationCompleted == null)) {
                this.updateShopEZwrotyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnupdateShopEZwrotyOperationCompleted);
            }
            // The shop object is serialized when the request is built, so it should not be changed
            // while the call is pending.
            this.InvokeAsync("updateShopEZwroty", new object[] {
                        shop}, this.updateShopEZwrotyOperationCompleted, userState);
        }
        
        private void OnupdateShopEZwrotyOperationCompleted(object arg) {
            if ((this.updateShopEZwrotyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Slot 0 of the forwarded results holds the errors from the update.
                this.updateShopEZwrotyCompleted(this, new updateShopEZwrotyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/getListaZgodEZwrotow", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("lista", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public oczekujeNaZgodeEZwrotType[] getListaZgodEZwrotow([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] statusZgodyEZwrotNameType status, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool statusSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int idShop, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool idShopSpecified, [System.Xml.Serialization.XmlElementAttribute("error", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] out errorType[] error) {
            // statusSpecified and idShopSpecified are XmlIgnore flags, not elements: they tell the
            // serializer whether to write status and idShop at all. With statusSpecified false the
            // status element is left out whatever its value, and with idShopSpecified false an
            // idShop of 0 is not sent, so each filter can be omitted on its own.
            object[] results = this.Invoke("getListaZgodEZwrotow", new object[] {
                        status,
                        statusSpecified,
                        idShop,
                        idShopSpecified});
            // Slot 1 is the error out parameter; the four inputs take no output slots.
            error = ((errorType[])(results[1]));
            return ((oczekujeNaZgodeEZwrotType[])(results[0]));
        }
        
        /// <remarks/>
        public void getListaZgodEZwrotowAsync(statusZgodyEZwrotNameType status, bool statusSpecified, int idShop, bool idShopSpecified) {
            // The Specified flags must be passed here too; false for both sends a request with
            // neither filter element present.
            this.getListaZgodEZwrotowAsync(status, statusSpecified, idShop, idShopSpecified, null);
        }
        
        /// <remarks/>
        public void getListaZgodEZwrotowAsync(statusZgodyEZwrotNameType status, bool statusSpecified, int idShop, bool idShopSpecified, object userState) {
            if ((this.getListaZgodEZwrotowOperationCompleted == null)) {
                this.getListaZgodEZwrotowOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetListaZgodEZwrotowOperationCompleted);
            }
            // The enum, the int and both flags keep the synchronous order so the serializer can
            // pair each flag with its value.
            this.InvokeAsync("getListaZgodEZwrotow", new object[] {
                        status,
                        statusSpecified,
                        idShop,
                        idShopSpecified}, this.getListaZgodEZwrotowOperationCompleted, userState);
        }
        
        private void OngetListaZgodEZwrotowOperationCompleted(object arg) {
            if ((this.getListaZgodEZwrotowCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Slot 0 of the forwarded results is the lista array and slot 1 the errors.
                this.getListaZgodEZwrotowCompleted(this, new getListaZgodEZwrotowCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/setStatusZgodyNaEZwrot", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("error", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public errorType[] setStatusZgodyNaEZwrot([System.Xml.Serialization.XmlElementAttribute("statusZgody", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] statusZgodyEZwrotType[] statusZgody) {
            // Each array entry becomes its own statusZgody element directly under the request
            // wrapper with no enclosing list element, so an empty array sends no statusZgody
            // elements at all.
            object[] results = this.Invoke("setStatusZgodyNaEZwrot", new object[] {
                        statusZgody});
            // Errors come back in slot 0, the only output.
            return ((errorType[])(results[0]));
        }
        
        /// <remarks/>
        public void setStatusZgodyNaEZwrotAsync(statusZgodyEZwrotType[] statusZgody) {
            // All consent statuses go out in one request, so one call covers the whole array.
            this.setStatusZgodyNaEZwrotAsync(statusZgody, null);
        }
        
        /// <remarks/>
        public void setStatusZgodyNaEZwrotAsync(statusZgodyEZwrotType[] statusZgody, object userState) {
            if ((this.setStatusZgodyNaEZwrotOperationCompleted == null)) {
                this.setStatusZgodyNaEZwrotOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetStatusZgodyNaEZwrotOperationCompleted);
            }
            this.InvokeAsync("setStatusZgodyNaEZwrot", new object[] {
                        statusZgody}, this.setStatusZgodyNaEZwrotOperationCompleted, userState);
        }
        
        private void OnsetStatusZgodyNaEZwrotOperationCompleted(object arg) {
            if ((this.setStatusZgodyNaEZwrotCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setStatusZgodyNaEZwrotCompleted(this, new setStatusZgodyNaEZwrotCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/wyslijLinkaOStatusieEZwrotu", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("error", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public errorType[] wyslijLinkaOStatusieEZwrotu([System.Xml.Serialization.XmlElementAttribute("guidZgodaEZwrot", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string[] guidZgodaEZwrot) {
            // Every string is written as a repeated guidZgodaEZwrot element; only identifiers are
            // sent, and any errors return in slot 0.
            object[] results = this.Invoke("wyslijLinkaOStatusieEZwrotu", new object[] {
                        guidZgodaEZwrot});
            return ((errorType[])(results[0]));
        }
        
        /// <remarks/>
        public void wyslijLinkaOStatusieEZwrotuAsync(string[] guidZgodaEZwrot) {
            this.wyslijLinkaOStatusieEZwrotuAsync(guidZgodaEZwrot, null);
        }
        
        /// <remarks/>
        public void wyslijLinkaOStatusieEZwrotuAsync(string[] guidZgodaEZwrot, object userState) {
            if ((this.wyslijLinkaOStatusieEZwrotuOperationCompleted == null)) {
                this.wyslijLinkaOStatusieEZwrotuOperationCompleted = new System.Threading.SendOrPostCallback(this.OnwyslijLinkaOStatusieEZwrotuOperationCompleted);
            }
            // The string array is passed as a single slot, the same as in the synchronous call.
            this.InvokeAsync("wyslijLinkaOStatusieEZwrotu", new object[] {
                        guidZgodaEZwrot}, this.wyslijLinkaOStatusieEZwrotuOperationCompleted, userState);
        }
        
        private void OnwyslijLinkaOStatusieEZwrotuOperationCompleted(object arg) {
            if ((this.wyslijLinkaOStatusieEZwrotuCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.wyslijLinkaOStatusieEZwrotuCompleted(this, new wyslijLinkaOStatusieEZwrotuCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/isObszarMiasto", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("obszarAdresowy", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public obszarAdresowyResponseType[] isObszarMiasto([System.Xml.Serialization.XmlElementAttribute("adres", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] obszarAdresowyType[] adres) {
            // Each obszarAdresowyType is sent as a repeated adres element, and the reply's
            // repeated obszarAdresowy elements become the returned array.
            object[] results = this.Invoke("isObszarMiasto", new object[] {
                        adres});
            return ((obszarAdresowyResponseType[])(results[0]));
        }
        
        /// <remarks/>
        public void isObszarMiastoAsync(obszarAdresowyType[] adres) {
            // Without a state object a second overlapping isObszarMiasto call is rejected by the
            // base class.
            this.isObszarMiastoAsync(adres, null);
        }
        
        /// <remarks/>
        public void isObszarMiastoAsync(obszarAdresowyType[] adres, object userState) {
            if ((this.isObszarMiastoOperationCompleted == null)) {
                this.isObszarMiastoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnisObszarMiastoOperationCompleted);
            }
            this.InvokeAsync("isObszarMiasto", new object[] {
                        adres}, this.isObszarMiastoOperationCompleted, userState);
        }
        
        private void OnisObszarMiastoOperationCompleted(object arg) {
            if ((this.isObszarMiastoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Slot 0 of the forwarded results holds the obszarAdresowy array.
                this.isObszarMiastoCompleted(this, new isObszarMiastoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/setJednostkaOrganizacyjna", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("error", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public errorType[] setJednostkaOrganizacyjna([System.Xml.Serialization.XmlElementAttribute("jednostkaOrganizacyjna", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] ref jednostkaOrganizacyjnaType[] jednostkaOrganizacyjna) {
            // jednostkaOrganizacyjna is a ref parameter, so it is both sent in the request and
            // read back from the response.
            object[] results = this.Invoke("setJednostkaOrganizacyjna", new object[] {
                        jednostkaOrganizacyjna});
            // The caller's variable is replaced by the array the service returns in slot 1; the
            // array first passed in is not updated in place, so other references to it keep the
            // old values.
            jednostkaOrganizacyjna = ((jednostkaOrganizacyjnaType[])(results[1]));
            // Errors are in slot 0 because the return value always takes the first slot, ahead of
            // ref and out values.
            return ((errorType[])(results[0]));
        }
        
        /// <remarks/>
        public void setJednostkaOrganizacyjnaAsync(jednostkaOrganizacyjnaType[] jednostkaOrganizacyjna) {
            // The asynchronous form takes the array by value; the array the service sends back is
            // found only in the completed event's results, at slot 1 as in the synchronous call.
            this.setJednostkaOrganizacyjnaAsync(jednostkaOrganizacyjna, null);
        }
        
        /// <remarks/>
        public void setJednostkaOrganizacyjnaAsync(jednostkaOrganizacyjnaType[] jednostkaOrganizacyjna, object userState) {
            if ((this.setJednostkaOrganizacyjnaOperationCompleted == null)) {
                this.setJednostkaOrganizacyjnaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetJednostkaOrganizacyjnaOperationCompleted);
            }
            this.InvokeAsync("setJednostkaOrganizacyjna", new object[] {
                        jednostkaOrganizacyjna}, this.setJednostkaOrganizacyjnaOperationCompleted, userState);
        }
        
        private void OnsetJednostkaOrganizacyjnaOperationCompleted(object arg) {
            if ((this.setJednostkaOrganizacyjnaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The forwarded results keep the synchronous layout: errors in slot 0, returned
                // units in slot 1.
                this.setJednostkaOrganizacyjnaCompleted(this, new setJednostkaOrganizacyjnaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/getJednostkaOrganizacyjna", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("jednostkaOrganizacyjna", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public jednostkaOrganizacyjnaType[] getJednostkaOrganizacyjna([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] jednostkaOrganizacyjnaType jednostka, [System.Xml.Serialization.XmlElementAttribute("error", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] out errorType[] error) {
            // The single unit passed is sent as one jednostka element; the reply's repeated
            // jednostkaOrganizacyjna elements fill slot 0 and errors fill slot 1.
            object[] results = this.Invoke("getJednostkaOrganizacyjna", new object[] {
                        jednostka});
            error = ((errorType[])(results[1]));
            return ((jednostkaOrganizacyjnaType[])(results[0]));
        }
        
        /// <remarks/>
        public void getJednostkaOrganizacyjnaAsync(jednostkaOrganizacyjnaType jednostka) {
            this.getJednostkaOrganizacyjnaAsync(jednostka, null);
        }
        
        /// <remarks/>
        public void getJednostkaOrganizacyjnaAsync(jednostkaOrganizacyjnaType jednostka, object userState) {
            if ((this.getJednostkaOrganizacyjnaOperationCompleted == null)) {
                this.getJednostkaOrganizacyjnaOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetJednostkaOrganizacyjnaOperationCompleted);
            }
            // One unit object is sent, so each call carries a single jednostka element.
            this.InvokeAsync("getJednostkaOrganizacyjna", new object[] {
                        jednostka}, this.getJednostkaOrganizacyjnaOperationCompleted, userState);
        }
        
        private void OngetJednostkaOrganizacyjnaOperationCompleted(object arg) {
            if ((this.getJednostkaOrganizacyjnaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getJednostkaOrganizacyjnaCompleted(this, new getJednostkaOrganizacyjnaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/getPrintForParcel", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("printResult", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PrintResultType[] getPrintForParcel([System.Xml.Serialization.XmlElementAttribute("guid", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string[] guid, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] PrintType type, [System.Xml.Serialization.XmlElementAttribute("error", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] out errorType[] error) {
            // Each guid becomes a repeated guid element, and the one PrintType value is sent once
            // for all of them.
            object[] results = this.Invoke("getPrintForParcel", new object[] {
                        guid,
                        type});
            // Slot 0 holds the printResult entries and slot 1 the errors.
            error = ((errorType[])(results[1]));
            return ((PrintResultType[])(results[0]));
        }
        
        /// <remarks/>
        public void getPrintForParcelAsync(string[] guid, PrintType type) {
            // The guid array and print type are forwarded unchanged, with no state object.
            this.getPrintForParcelAsync(guid, type, null);
        }
        
        /// <remarks/>
        public void getPrintForParcelAsync(string[] guid, PrintType type, object userState) {
            if ((this.getPrintForParcelOperationCompleted == null)) {
                this.getPrintForParcelOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetPrintForParcelOperationCompleted);
            }
            this.InvokeAsync("getPrintForParcel", new object[] {
                        guid,
                        type}, this.getPrintForParcelOperationCompleted, userState);
        }
        
        private void OngetPrintForParcelOperationCompleted(object arg) {
            if ((this.getPrintForParcelCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Slot 0 of the forwarded results holds the printResult array and slot 1 the
                // errors.
                this.getPrintForParcelCompleted(this, new getPrintForParcelCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/createShopEZwroty", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void createShopEZwroty([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] shopEZwrotyType shop, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] out int idShop, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] out bool idShopSpecified, [System.Xml.Serialization.XmlElementAttribute("error", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] out errorType[] error) {
            // The operation has no return value, so the results array starts with the out
            // parameters: idShop in slot 0, idShopSpecified in 1, error in 2.
            object[] results = this.Invoke("createShopEZwroty", new object[] {
                        shop});
            idShop = ((int)(results[0]));
            // idShopSpecified tells whether the reply contained an idShop element; when it is
            // false idShop holds 0 rather than a real shop id, so callers should check the flag
            // before using the id.
            idShopSpecified = ((bool)(results[1]));
            error = ((errorType[])(results[2]));
        }
        
        /// <remarks/>
        public void createShopEZwrotyAsync(shopEZwrotyType shop) {
            // The new shop id arrives only with the completion callback.
            this.createShopEZwrotyAsync(shop, null);
        }
        
        /// <remarks/>
        public void createShopEZwrotyAsync(shopEZwrotyType shop, object userState) {
            if ((this.createShopEZwrotyOperationCompleted == null)) {
                this.createShopEZwrotyOperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateShopEZwrotyOperationCompleted);
            }
            // One shop element is sent, as in the synchronous call.
            this.InvokeAsync("createShopEZwroty", new object[] {
                        shop}, this.createShopEZwrotyOperationCompleted, userState);
        }
        
        private void OncreateShopEZwrotyOperationCompleted(object arg) {
            if ((this.createShopEZwrotyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The forwarded results keep the three-slot layout: idShop, its Specified flag,
                // then errors.
                this.createShopEZwrotyCompleted(this, new createShopEZwrotyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/deleteShopEZwroty", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("error", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public errorType[] deleteShopEZwroty([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int idShop) {
            // idShop is always sent, since this operation has no Specified flag for it; passing 0
            // sends 0.
            object[] results = this.Invoke("deleteShopEZwroty", new object[] {
                        idShop});
            // Errors are the only output, in slot 0.
            return ((errorType[])(results[0]));
        }
    }
}

#pragma warning restore 1591
