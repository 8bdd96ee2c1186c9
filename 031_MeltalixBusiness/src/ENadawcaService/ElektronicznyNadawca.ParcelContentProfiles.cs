/*
 * Wraps SOAP operations of the e-Nadawca service as methods on the client proxy. The operations
 * cover shop returns, legal-deposit libraries, easy-return labels, post offices, parcel content,
 * return-document profiles and checklist templates. Most operations come in three parts. A
 * blocking method packs its parameters into an object array, calls Invoke, and unpacks the reply
 * array by position. A pair of Async overloads starts InvokeAsync with a callback delegate that is
 * created once and kept in a field. A private handler turns the base class's
 * InvokeCompletedEventArgs into a typed Completed event. Those callback fields and events are
 * per-instance state shared by each operation's Async methods and its handler. Outcomes come back
 * as return values, out and ref parameters, and, for several operations, an array of errorType
 * filled by the service.
 */
namespace Meltalix.Business.ENadawcaService {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    public partial class ElektronicznyNadawca : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Passes a null userState, so the completion event for this call carries null in UserState
        /// and cannot be matched to one of several overlapping calls by that token.
        /// </summary>
        public void deleteShopEZwrotyAsync(int idShop) {
            this.deleteShopEZwrotyAsync(idShop, null);
        }
        
        /// <summary>
        /// Starts the request without blocking the caller. The outcome arrives later through the
        /// deleteShopEZwrotyCompleted event instead of a return value, and a failure is reported
        /// through the event's Error rather than thrown here.
        /// </summary>
        public void deleteShopEZwrotyAsync(int idShop, object userState) {
            // The SendOrPostCallback is created on the first async call and cached in the field,
            // so every later async call of this operation on the same proxy reuses one delegate.
            if ((this.deleteShopEZwrotyOperationCompleted == null)) {
                this.deleteShopEZwrotyOperationCompleted = new System.Threading.SendOrPostCallback(this.OndeleteShopEZwrotyOperationCompleted);
            }
            // InvokeAsync receives the operation name, the argument array in request order, the
            // callback to run on completion and the caller's userState. The userState is handed
            // back unchanged in the completion arguments.
            this.InvokeAsync("deleteShopEZwroty", new object[] {
                        idShop}, this.deleteShopEZwrotyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Called by the base class when the async call ends, whether it succeeded, failed or was
        /// cancelled. arg is always the InvokeCompletedEventArgs it built, so the cast below is the
        /// expected type.
        /// </summary>
        private void OndeleteShopEZwrotyOperationCompleted(object arg) {
            // When nothing is subscribed, the outcome, including any Error, is discarded without
            // notice. A caller using only the Async method must attach a handler before the call
            // completes in order to learn the result.
            if ((this.deleteShopEZwrotyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are forwarded as they are into the typed
                // event arguments, and the proxy itself is passed as sender.
                this.deleteShopEZwrotyCompleted(this, new deleteShopEZwrotyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The attribute sets the SOAPAction header, the request and response namespaces, and
        /// literal wrapped encoding. As a result, the parameters travel as child elements of a
        /// single wrapper element in the body.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/getShopEZwrotyList", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("shops", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public shopEZwrotyInfoType[] getShopEZwrotyList() {
            // The name passed to Invoke must match this method's own name, because the base class
            // uses it to find the SOAP metadata declared by the attributes above. With no
            // parameters, an empty argument array is sent.
            object[] results = this.Invoke("getShopEZwrotyList", new object[0]);
            // Index 0 of the reply array always holds the return value, here the "shops" elements;
            // any out or ref values would follow it in declaration order.
            return ((shopEZwrotyInfoType[])(results[0]));
        }
        
        public void getShopEZwrotyListAsync() {
            // Delegates with a null userState; see the two-argument overload for how the call
            // starts.
            this.getShopEZwrotyListAsync(null);
        }
        
        public void getShopEZwrotyListAsync(object userState) {
            // Lazily creates and caches the completion delegate, as in every Async overload of
            // this proxy.
            if ((this.getShopEZwrotyListOperationCompleted == null)) {
                this.getShopEZwrotyListOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetShopEZwrotyListOperationCompleted);
            }
            // Sends an empty argument array to match the parameterless synchronous operation; the
            // list arrives only through getShopEZwrotyListCompleted.
            this.InvokeAsync("getShopEZwrotyList", new object[0], this.getShopEZwrotyListOperationCompleted, userState);
        }
        
        private void OngetShopEZwrotyListOperationCompleted(object arg) {
            // Without a subscriber the returned shop list is dropped.
            if ((this.getShopEZwrotyListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getShopEZwrotyListCompleted(this, new getShopEZwrotyListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The SOAPAction in this attribute is what goes on the wire. The string passed to Invoke
        /// below is only the proxy method name used to look up this metadata, so the two need not
        /// read the same.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/getListaBibliotek", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("libraryForLegalDeposit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public LibraryForLegalDepositType[] getLibrariesForLegalDeposits() {
            // The request has no body parameters, so an empty array is passed.
            object[] results = this.Invoke("getLibrariesForLegalDeposits", new object[0]);
            // The reply's "libraryForLegalDeposit" elements, mapped by the return attribute, are
            // read from slot 0 and cast to the typed array.
            return ((LibraryForLegalDepositType[])(results[0]));
        }
        
        public void getLibrariesForLegalDepositsAsync() {
            this.getLibrariesForLegalDepositsAsync(null);
        }
        
        /// <summary>
        /// Starts the library list request asynchronously; the result is delivered only to
        /// getLibrariesForLegalDepositsCompleted.
        /// </summary>
        public void getLibrariesForLegalDepositsAsync(object userState) {
            if ((this.getLibrariesForLegalDepositsOperationCompleted == null)) {
                this.getLibrariesForLegalDepositsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetLibrariesForLegalDepositsOperationCompleted);
            }
            this.InvokeAsync("getLibrariesForLegalDeposits", new object[0], this.getLibrariesForLegalDepositsOperationCompleted, userState);
        }
        
        private void OngetLibrariesForLegalDepositsOperationCompleted(object arg) {
            // The outcome reaches the caller only if a handler is attached.
            if ((this.getLibrariesForLegalDepositsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getLibrariesForLegalDepositsCompleted(this, new getLibrariesForLegalDepositsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// weightSpecified is marked XmlIgnore, so it is never sent as an element of its own. It
        /// acts as the XmlSerializer companion flag for weight and decides whether weight is
        /// written at all.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/getEasyReturnSolutionLabel", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("guid", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string orderEasyReturnSolutionLabel([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] AddressType senderAddress, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] AddressType recipientAddress, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int weight, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool weightSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] CustomsDeclarationType customsDeclaration, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] DeliveryMethodType deliveryMethod, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string description, [System.Xml.Serialization.XmlElementAttribute("error", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] out errorType[] error) {
            // All seven inputs are packed in declaration order, including weightSpecified next to
            // weight. Passing false as the flag leaves weight out of the request even when weight
            // holds a nonzero value, for example 500 with false sends no weight element.
            object[] results = this.Invoke("orderEasyReturnSolutionLabel", new object[] {
                        senderAddress,
                        recipientAddress,
                        weight,
                        weightSpecified,
                        customsDeclaration,
                        deliveryMethod,
                        description});
            // error is the only out parameter, so it sits at results[1], right after the returned
            // guid at results[0]. It is assigned before the return so the out value is set on
            // every normal exit.
            error = ((errorType[])(results[1]));
            // The "guid" element of the reply becomes the string result.
            return ((string)(results[0]));
        }
        
        public void orderEasyReturnSolutionLabelAsync(AddressType senderAddress, AddressType recipientAddress, int weight, bool weightSpecified, CustomsDeclarationType customsDeclaration, DeliveryMethodType deliveryMethod, string description) {
            // Forwards every argument unchanged with a null userState.
            this.orderEasyReturnSolutionLabelAsync(senderAddress, recipientAddress, weight, weightSpecified, customsDeclaration, deliveryMethod, description, null);
        }
        
        public void orderEasyReturnSolutionLabelAsync(AddressType senderAddress, AddressType recipientAddress, int weight, bool weightSpecified, CustomsDeclarationType customsDeclaration, DeliveryMethodType deliveryMethod, string description, object userState) {
            // Creates the completion delegate only on the first async label order.
            if ((this.orderEasyReturnSolutionLabelOperationCompleted == null)) {
                this.orderEasyReturnSolutionLabelOperationCompleted = new System.Threading.SendOrPostCallback(this.OnorderEasyReturnSolutionLabelOperationCompleted);
            }
            // The argument array must keep the same order as in the synchronous method, because
            // the base class matches these positions to the declared parameters, weightSpecified
            // included.
            this.InvokeAsync("orderEasyReturnSolutionLabel", new object[] {
                        senderAddress,
                        recipientAddress,
                        weight,
                        weightSpecified,
                        customsDeclaration,
                        deliveryMethod,
                        description}, this.orderEasyReturnSolutionLabelOperationCompleted, userState);
        }
        
        private void OnorderEasyReturnSolutionLabelOperationCompleted(object arg) {
            // The guid and error list reach the caller only through
            // orderEasyReturnSolutionLabelCompleted; with no subscriber both are lost.
            if ((this.orderEasyReturnSolutionLabelCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.orderEasyReturnSolutionLabelCompleted(this, new orderEasyReturnSolutionLabelCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes an array of pni numbers. Each entry is sent as a repeated "pni" element, so an
        /// empty array sends none, and the reply's "placowka" elements come back as the result
        /// array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/getPlacowkaPocztowa", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("placowka", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public placowkaPocztowaType[] getPlacowkaPocztowa([System.Xml.Serialization.XmlElementAttribute("pni", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int[] pni) {
            // The int array is placed in the argument array as one element, because it is one
            // parameter. The serializer spreads it into repeated elements, not Invoke.
            object[] results = this.Invoke("getPlacowkaPocztowa", new object[] {
                        pni});
            // The post office data is read from slot 0.
            return ((placowkaPocztowaType[])(results[0]));
        }
        
        public void getPlacowkaPocztowaAsync(int[] pni) {
            // Uses a null userState, as the other one-argument overloads do.
            this.getPlacowkaPocztowaAsync(pni, null);
        }
        
        public void getPlacowkaPocztowaAsync(int[] pni, object userState) {
            // Creates and caches the delegate on first use.
            if ((this.getPlacowkaPocztowaOperationCompleted == null)) {
                this.getPlacowkaPocztowaOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetPlacowkaPocztowaOperationCompleted);
            }
            // As in the synchronous call, the whole pni array is a single entry of the argument
            // array.
            this.InvokeAsync("getPlacowkaPocztowa", new object[] {
                        pni}, this.getPlacowkaPocztowaOperationCompleted, userState);
        }
        
        private void OngetPlacowkaPocztowaOperationCompleted(object arg) {
            // The post office list reaches the caller only if getPlacowkaPocztowaCompleted has a
            // handler.
            if ((this.getPlacowkaPocztowaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getPlacowkaPocztowaCompleted(this, new getPlacowkaPocztowaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes idKarta and returns the parcel contents for it. Problems reported by the service
        /// come back through the error out parameter, not as exceptions, so callers need to check
        /// both outputs.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/getParcelContentList", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("parcelContent", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public parcelContentType[] getParcelContentList([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int idKarta, [System.Xml.Serialization.XmlElementAttribute("error", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] out errorType[] error) {
            // The single idKarta value is boxed into the argument array.
            object[] results = this.Invoke("getParcelContentList", new object[] {
                        idKarta});
            // The reply layout is [parcelContent array, error array], so error is read from slot 1
            // and the list from slot 0.
            error = ((errorType[])(results[1]));
            return ((parcelContentType[])(results[0]));
        }
        
        public void getParcelContentListAsync(int idKarta) {
            // Starts the request with a null userState.
            this.getParcelContentListAsync(idKarta, null);
        }
        
        public void getParcelContentListAsync(int idKarta, object userState) {
            // The completion delegate is created once per proxy instance.
            if ((this.getParcelContentListOperationCompleted == null)) {
                this.getParcelContentListOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetParcelContentListOperationCompleted);
            }
            // Sends idKarta asynchronously. Both the list and the error array arrive together in
            // the completion results.
            this.InvokeAsync("getParcelContentList", new object[] {
                        idKarta}, this.getParcelContentListOperationCompleted, userState);
        }
        
        private void OngetParcelContentListOperationCompleted(object arg) {
            // With no subscriber, the parcel contents and any service errors are discarded.
            if ((this.getParcelContentListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getParcelContentListCompleted(this, new getParcelContentListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// parcelContent is passed by ref. The array sent in is replaced by the array the service
        /// returns under the same element name, while the errors are the return value.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/createParcelContent", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("error", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public errorType[] createParcelContent([System.Xml.Serialization.XmlElementAttribute("parcelContent", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] ref parcelContentType[] parcelContent) {
            // The reply layout is [errorType array, parcelContent array]: the return value comes
            // first, then the ref parameter.
            object[] results = this.Invoke("createParcelContent", new object[] {
                        parcelContent});
            // The caller's variable is set to a new array read from the reply, not the one passed
            // in. A reference to the original array kept elsewhere does not see what the service
            // sent back.
            parcelContent = ((parcelContentType[])(results[1]));
            return ((errorType[])(results[0]));
        }
        
        public void createParcelContentAsync(parcelContentType[] parcelContent) {
            // Starts the create call with a null userState.
            this.createParcelContentAsync(parcelContent, null);
        }
        
        /// <summary>
        /// The async form has no ref parameter. The caller's array is never replaced, and the
        /// echoed parcel contents exist only in the results forwarded to
        /// createParcelContentCompleted.
        /// </summary>
        public void createParcelContentAsync(parcelContentType[] parcelContent, object userState) {
            if ((this.createParcelContentOperationCompleted == null)) {
                this.createParcelContentOperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateParcelContentOperationCompleted);
            }
            // Sends the parcelContent array as one argument; the serializer writes each item as a
            // "parcelContent" element.
            this.InvokeAsync("createParcelContent", new object[] {
                        parcelContent}, this.createParcelContentOperationCompleted, userState);
        }
        
        private void OncreateParcelContentOperationCompleted(object arg) {
            // Without a handler, both the error list and the echoed contents are dropped.
            if ((this.createParcelContentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.createParcelContentCompleted(this, new createParcelContentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Unlike create, the parcel contents here are passed by value. Only the error array comes
        /// back, and the caller's array is left as it was.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/updateParcelContent", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("error", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public errorType[] updateParcelContent([System.Xml.Serialization.XmlElementAttribute("parcelContent", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] parcelContentType[] parcelContent) {
            // The whole array is one argument; results[0] is the only slot read.
            object[] results = this.Invoke("updateParcelContent", new object[] {
                        parcelContent});
            return ((errorType[])(results[0]));
        }
        
        public void updateParcelContentAsync(parcelContentType[] parcelContent) {
            // Uses a null userState.
            this.updateParcelContentAsync(parcelContent, null);
        }
        
        public void updateParcelContentAsync(parcelContentType[] parcelContent, object userState) {
            // The completion delegate is created on first use and reused afterwards.
            if ((this.updateParcelContentOperationCompleted == null)) {
                this.updateParcelContentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnupdateParcelContentOperationCompleted);
            }
            // The update is started asynchronously; errors arrive through
            // updateParcelContentCompleted.
            this.InvokeAsync("updateParcelContent", new object[] {
                        parcelContent}, this.updateParcelContentOperationCompleted, userState);
        }
        
        private void OnupdateParcelContentOperationCompleted(object arg) {
            // Service errors are lost when no handler is attached.
            if ((this.updateParcelContentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.updateParcelContentCompleted(this, new updateParcelContentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Deletion sends full parcelContent items, not bare identifiers. The only reply is the
        /// error array at slot 0.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/deleteParcelContent", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("error", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public errorType[] deleteParcelContent([System.Xml.Serialization.XmlElementAttribute("parcelContent", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] parcelContentType[] parcelContent) {
            // The items to delete are packed as one array argument.
            object[] results = this.Invoke("deleteParcelContent", new object[] {
                        parcelContent});
            return ((errorType[])(results[0]));
        }
        
        public void deleteParcelContentAsync(parcelContentType[] parcelContent) {
            // Starts the delete with a null userState.
            this.deleteParcelContentAsync(parcelContent, null);
        }
        
        public void deleteParcelContentAsync(parcelContentType[] parcelContent, object userState) {
            // Same lazy delegate creation as the other operations.
            if ((this.deleteParcelContentOperationCompleted == null)) {
                this.deleteParcelContentOperationCompleted = new System.Threading.SendOrPostCallback(this.OndeleteParcelContentOperationCompleted);
            }
            // Sends the array asynchronously; the error list arrives in
            // deleteParcelContentCompleted.
            this.InvokeAsync("deleteParcelContent", new object[] {
                        parcelContent}, this.deleteParcelContentOperationCompleted, userState);
        }
        
        private void OndeleteParcelContentOperationCompleted(object arg) {
            // Without a subscriber, the delete outcome is not observed.
            if ((this.deleteParcelContentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.deleteParcelContentCompleted(this, new deleteParcelContentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Creates a return-document profile. Besides the boolean result, three values come back:
        /// the new idProfile, its Specified flag (XmlIgnore, so it only says whether the reply held
        /// an idProfile element) and the error list.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/createReturnDocumentsProfile", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool createReturnDocumentsProfile([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] returnDocumentProfileType profile, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] out int idProfile, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] out bool idProfileSpecified, [System.Xml.Serialization.XmlElementAttribute("error", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] out errorType[] error) {
            // Only the profile is sent; out parameters contribute nothing to the argument array.
            object[] results = this.Invoke("createReturnDocumentsProfile", new object[] {
                        profile});
            // The reply layout is [result, idProfile, idProfileSpecified, error]. For example, a
            // reply with id 42 gives results[1] = 42 and results[2] = true. A reply without an
            // idProfile element leaves the flag false and the id 0, so check the flag before using
            // the id.
            idProfile = ((int)(results[1]));
            idProfileSpecified = ((bool)(results[2]));
            // The error array is read last, from slot 3.
            error = ((errorType[])(results[3]));
            return ((bool)(results[0]));
        }
        
        public void createReturnDocumentsProfileAsync(returnDocumentProfileType profile) {
            // Starts the create call with a null userState.
            this.createReturnDocumentsProfileAsync(profile, null);
        }
        
        public void createReturnDocumentsProfileAsync(returnDocumentProfileType profile, object userState) {
            // The delegate is cached after the first call.
            if ((this.createReturnDocumentsProfileOperationCompleted == null)) {
                this.createReturnDocumentsProfileOperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateReturnDocumentsProfileOperationCompleted);
            }
            // The new idProfile, its flag and errors reach the caller only through the completion
            // results.
            this.InvokeAsync("createReturnDocumentsProfile", new object[] {
                        profile}, this.createReturnDocumentsProfileOperationCompleted, userState);
        }
        
        private void OncreateReturnDocumentsProfileOperationCompleted(object arg) {
            // Without a handler, the created profile id is lost along with any errors.
            if ((this.createReturnDocumentsProfileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.createReturnDocumentsProfileCompleted(this, new createReturnDocumentsProfileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Has the same reply layout as create. idProfile is an out parameter, so whatever value
        /// the caller's variable held before is overwritten by slot 1, or by 0 when the reply has
        /// no such element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/updateReturnDocumentsProfile", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool updateReturnDocumentsProfile([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] returnDocumentProfileType profile, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] out int idProfile, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] out bool idProfileSpecified, [System.Xml.Serialization.XmlElementAttribute("error", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] out errorType[] error) {
            // Only the profile object is sent; the id to update travels inside it.
            object[] results = this.Invoke("updateReturnDocumentsProfile", new object[] {
                        profile});
            // Slots 1 to 3 are unpacked in the same order as in createReturnDocumentsProfile.
            idProfile = ((int)(results[1]));
            idProfileSpecified = ((bool)(results[2]));
            error = ((errorType[])(results[3]));
            return ((bool)(results[0]));
        }
        
        public void updateReturnDocumentsProfileAsync(returnDocumentProfileType profile) {
            // Uses a null userState.
            this.updateReturnDocumentsProfileAsync(profile, null);
        }
        
        public void updateReturnDocumentsProfileAsync(returnDocumentProfileType profile, object userState) {
            // Creates the completion delegate once.
            if ((this.updateReturnDocumentsProfileOperationCompleted == null)) {
                this.updateReturnDocumentsProfileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnupdateReturnDocumentsProfileOperationCompleted);
            }
            // Sends the profile asynchronously; the id, its flag and errors arrive via
            // updateReturnDocumentsProfileCompleted.
            this.InvokeAsync("updateReturnDocumentsProfile", new object[] {
                        profile}, this.updateReturnDocumentsProfileOperationCompleted, userState);
        }
        
        private void OnupdateReturnDocumentsProfileOperationCompleted(object arg) {
            // Without a subscriber, the update outcome is discarded.
            if ((this.updateReturnDocumentsProfileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.updateReturnDocumentsProfileCompleted(this, new updateReturnDocumentsProfileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// idProfile is passed by ref. The id to delete is sent, and the value the service returns
        /// for it then replaces the caller's variable.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/deleteReturnDocumentsProfile", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool deleteReturnDocumentsProfile([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] ref int idProfile, [System.Xml.Serialization.XmlElementAttribute("error", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] out errorType[] error) {
            // The id is boxed into the argument array; its original value is what goes into the
            // request.
            object[] results = this.Invoke("deleteReturnDocumentsProfile", new object[] {
                        idProfile});
            // The reply layout is [result, idProfile, error]. The caller's id is overwritten from
            // slot 1 before error is read from slot 2.
            idProfile = ((int)(results[1]));
            error = ((errorType[])(results[2]));
            return ((bool)(results[0]));
        }
        
        public void deleteReturnDocumentsProfileAsync(int idProfile) {
            // Starts the delete with a null userState.
            this.deleteReturnDocumentsProfileAsync(idProfile, null);
        }
        
        public void deleteReturnDocumentsProfileAsync(int idProfile, object userState) {
            // The delegate is created on first use.
            if ((this.deleteReturnDocumentsProfileOperationCompleted == null)) {
                this.deleteReturnDocumentsProfileOperationCompleted = new System.Threading.SendOrPostCallback(this.OndeleteReturnDocumentsProfileOperationCompleted);
            }
            // In the async form the caller's id variable is never updated; the returned id exists
            // only in the completion results.
            this.InvokeAsync("deleteReturnDocumentsProfile", new object[] {
                        idProfile}, this.deleteReturnDocumentsProfileOperationCompleted, userState);
        }
        
        private void OndeleteReturnDocumentsProfileOperationCompleted(object arg) {
            // Without a handler, the delete result and errors are not seen.
            if ((this.deleteReturnDocumentsProfileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.deleteReturnDocumentsProfileCompleted(this, new deleteReturnDocumentsProfileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes no input and lists the stored return-document profiles. The reply's "profile"
        /// elements become the result, and service errors come back through the error out
        /// parameter.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/getReturnDocumentsProfileList", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("profile", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public returnDocumentProfileType[] getReturnDocumentsProfileList([System.Xml.Serialization.XmlElementAttribute("error", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] out errorType[] error) {
            // Sends an empty argument array. The reply layout is [profiles, error].
            object[] results = this.Invoke("getReturnDocumentsProfileList", new object[0]);
            error = ((errorType[])(results[1]));
            return ((returnDocumentProfileType[])(results[0]));
        }
        
        public void getReturnDocumentsProfileListAsync() {
            // Delegates with a null userState.
            this.getReturnDocumentsProfileListAsync(null);
        }
        
        public void getReturnDocumentsProfileListAsync(object userState) {
            // Caches the completion delegate on the first call.
            if ((this.getReturnDocumentsProfileListOperationCompleted == null)) {
                this.getReturnDocumentsProfileListOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetReturnDocumentsProfileListOperationCompleted);
            }
            // The profile list arrives only through getReturnDocumentsProfileListCompleted.
            this.InvokeAsync("getReturnDocumentsProfileList", new object[0], this.getReturnDocumentsProfileListOperationCompleted, userState);
        }
        
        private void OngetReturnDocumentsProfileListOperationCompleted(object arg) {
            // With no subscriber, the profiles and errors are dropped.
            if ((this.getReturnDocumentsProfileListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getReturnDocumentsProfileListCompleted(this, new getReturnDocumentsProfileListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Works like createParcelContent. The checklistTemplate array is passed by ref and
        /// replaced by the templates the service returns, and the error array is the return value.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/createChecklistTemplate", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("error", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public errorType[] createChecklistTemplate([System.Xml.Serialization.XmlElementAttribute("checklistTemplate", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] ref checklistTemplateType[] checklistTemplate) {
            // The whole template array is one argument. The reply holds the errors in slot 0 and
            // the returned templates in slot 1.
            object[] results = this.Invoke("createChecklistTemplate", new object[] {
                        checklistTemplate});
            // The caller's variable now points to a fresh array read from the reply; the array
            // originally passed in is not modified through this assignment.
            checklistTemplate = ((checklistTemplateType[])(results[1]));
            return ((errorType[])(results[0]));
        }
        
        public void createChecklistTemplateAsync(checklistTemplateType[] checklistTemplate) {
            // Starts the create call with a null userState.
            this.createChecklistTemplateAsync(checklistTemplate, null);
        }
        
        public void createChecklistTemplateAsync(checklistTemplateType[] checklistTemplate, object userState) {
            // Reuses the cached delegate after the first async call.
            if ((this.createChecklistTemplateOperationCompleted == null)) {
                this.createChecklistTemplateOperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateChecklistTemplateOperationCompleted);
            }
            // The async form does not update the caller's array; the returned templates come only
            // in the completion results.
            this.InvokeAsync("createChecklistTemplate", new object[] {
                        checklistTemplate}, this.createChecklistTemplateOperationCompleted, userState);
        }
        
        private void OncreateChecklistTemplateOperationCompleted(object arg) {
            // The outcome reaches the caller only if createChecklistTemplateCompleted has a
            // handler.
            if ((this.createChecklistTemplateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.createChecklistTemplateCompleted(this, new createChecklistTemplateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Templates are passed by value, so nothing but the error array comes back and the
        /// caller's array stays unchanged.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/updateChecklistTemplate", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("error", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public errorType[] updateChecklistTemplate([System.Xml.Serialization.XmlElementAttribute("checklistTemplate", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] checklistTemplateType[] checklistTemplate) {
            // Sends the whole template array as one argument and reads only slot 0.
            object[] results = this.Invoke("updateChecklistTemplate", new object[] {
                        checklistTemplate});
            return ((errorType[])(results[0]));
        }
        
        public void updateChecklistTemplateAsync(checklistTemplateType[] checklistTemplate) {
            // Uses a null userState.
            this.updateChecklistTemplateAsync(checklistTemplate, null);
        }
        
        public void updateChecklistTemplateAsync(checklistTemplateType[] checklistTemplate, object userState) {
            // Creates the completion delegate once per proxy instance.
            if ((this.updateChecklistTemplateOperationCompleted == null)) {
                this.updateChecklistTemplateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnupdateChecklistTemplateOperationCompleted);
            }
            // Starts the update asynchronously; errors arrive through
            // updateChecklistTemplateCompleted.
            this.InvokeAsync("updateChecklistTemplate", new object[] {
                        checklistTemplate}, this.updateChecklistTemplateOperationCompleted, userState);
        }
        
        private void OnupdateChecklistTemplateOperationCompleted(object arg) {
            // Without a subscriber, any service errors from the update go unnoticed.
            if ((this.updateChecklistTemplateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.updateChecklistTemplateCompleted(this, new updateChecklistTemplateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
