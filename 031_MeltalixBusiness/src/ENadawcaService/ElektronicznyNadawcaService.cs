/*
 * Exposes the operations of a remote SOAP service as typed client methods on a partial
 * SoapHttpClientProtocol subclass. Each operation comes in two forms. The blocking form passes its
 * in-parameters, in signature order, to Invoke and casts the returned object array back into the
 * return value and out parameters. The async form starts InvokeAsync with a per-operation
 * SendOrPostCallback, which is created on first use; its On...OperationCompleted method then
 * repackages the InvokeCompletedEventArgs and raises the matching completed event. Many operations
 * report service-side problems in an errorType array rather than as SOAP faults, so callers must
 * check that array as well as catching exceptions.
 */
namespace Meltalix.Business.ENadawcaService {
    
    
    public partial class ElektronicznyNadawca : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Binds the method to its SOAP action and namespaces. Wrapped style makes every parameter
        /// a child of one wrapper element named after the operation, and Unqualified form writes
        /// those children without a namespace. Bool parameters marked XmlIgnore are never sent as
        /// elements. urzadNadaniaSpecified decides whether urzadNadania is written at all, and each
        /// out ...Specified flag reports whether the response actually carried the matching value.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/uploadIWDContent", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void uploadIWDContent([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int urzadNadania, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool urzadNadaniaSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="base64Binary")] byte[] IWDContent, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] out int idEnvelope, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] out bool idEnvelopeSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] out envelopeStatusType envelopeStatus, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] out bool envelopeStatusSpecified, [System.Xml.Serialization.XmlElementAttribute("error", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] out errorType[] error, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] out string envelopeFilename) {
            // Invoke matches values to the method's in-parameters by position, so this array must
            // keep the signature order, Specified flag included. Invoke blocks until the response
            // is parsed. It throws on a SOAP fault or transport failure, in which case none of the
            // out assignments below run.
            object[] results = this.Invoke("uploadIWDContent", new object[] {
                        urzadNadania,
                        urzadNadaniaSpecified,
                        IWDContent});
            // A void method has no return slot, so results holds only the out parameters in
            // declaration order and index 0 is idEnvelope. When idEnvelopeSpecified comes back
            // false, idEnvelope is just the int default 0, not an id from the service.
            idEnvelope = ((int)(results[0]));
            idEnvelopeSpecified = ((bool)(results[1]));
            // envelopeStatus means something only when envelopeStatusSpecified is true; otherwise
            // it holds the enum's default value rather than a status sent by the service.
            envelopeStatus = ((envelopeStatusType)(results[2]));
            envelopeStatusSpecified = ((bool)(results[3]));
            // Each error element in the response becomes one entry of this array. The array is how
            // the service reports rejected content without a fault, so a normal return does not by
            // itself mean the upload was accepted.
            error = ((errorType[])(results[4]));
            // As a reference type, envelopeFilename needs no Specified flag; if the response has
            // no such element, the cast leaves it null.
            envelopeFilename = ((string)(results[5]));
        }
        
        /// <summary>
        /// Starts the same upload with no user state and returns at once. The outcome is delivered
        /// only through the uploadIWDContentCompleted event, so that handler must be attached
        /// before calling.
        /// </summary>
        public void uploadIWDContentAsync(int urzadNadania, bool urzadNadaniaSpecified, byte[] IWDContent) {
            this.uploadIWDContentAsync(urzadNadania, urzadNadaniaSpecified, IWDContent, null);
        }

        public void uploadIWDContentAsync(int urzadNadania, bool urzadNadaniaSpecified, byte[] IWDContent, object userState) {
            // The delegate is built on the first async call of this instance and kept in the
            // field, so later calls reuse the same callback instead of allocating a new one.
            if ((this.uploadIWDContentOperationCompleted == null)) {
                this.uploadIWDContentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnuploadIWDContentOperationCompleted);
            }
            // The request carries the same three values in the same order as the blocking form.
            // userState travels with the operation and is handed back in the completion args,
            // which lets one handler tell overlapping uploads apart.
            this.InvokeAsync("uploadIWDContent", new object[] {
                        urzadNadania,
                        urzadNadaniaSpecified,
                        IWDContent}, this.uploadIWDContentOperationCompleted, userState);
        }

        /// <summary>
        /// InvokeAsync posts to this method through the synchronization context captured when the
        /// call started, so a UI caller gets the event on its own thread. With no handler
        /// subscribed, the result is silently dropped.
        /// </summary>
        private void OnuploadIWDContentOperationCompleted(object arg) {
            if ((this.uploadIWDContentCompleted != null)) {
                // InvokeAsync posts an InvokeCompletedEventArgs to this callback, which is why the
                // cast is made without a type check.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error, Cancelled and UserState are copied as they are. When Error is set or
                // Cancelled is true, Results does not hold a usable response, so handlers should
                // test those two before reading any result.
                this.uploadIWDContentCompleted(this, new uploadIWDContentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The IWDContent element in the response is base64 text that the serializer decodes into
        /// the returned byte array. Any error elements are collected into the out array next to it.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/downloadIWDContent", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("IWDContent", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="base64Binary")]
        public byte[] downloadIWDContent([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int idEnvelope, [System.Xml.Serialization.XmlElementAttribute("error", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] out errorType[] error) {
            // idEnvelope has no Specified companion, so it is always written, even when it is 0.
            object[] results = this.Invoke("downloadIWDContent", new object[] {
                        idEnvelope});
            // When a method has a return value, Invoke puts it at index 0 and shifts the out
            // parameters up by one, so error sits at index 1 here.
            error = ((errorType[])(results[1]));
            return ((byte[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state; the downloaded bytes arrive only through
        /// downloadIWDContentCompleted.
        /// </summary>
        public void downloadIWDContentAsync(int idEnvelope) {
            this.downloadIWDContentAsync(idEnvelope, null);
        }
        
        public void downloadIWDContentAsync(int idEnvelope, object userState) {
            // Same lazy, once-per-instance creation of the completion delegate as for the other
            // operations; each operation keeps its own field, so callbacks never cross between
            // operations.
            if ((this.downloadIWDContentOperationCompleted == null)) {
                this.downloadIWDContentOperationCompleted = new System.Threading.SendOrPostCallback(this.OndownloadIWDContentOperationCompleted);
            }
            // Only the envelope id is sent. userState comes back in the completion args unchanged.
            this.InvokeAsync("downloadIWDContent", new object[] {
                        idEnvelope}, this.downloadIWDContentOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raised on the captured context. Handlers receive the raw Results array wrapped in
        /// downloadIWDContentCompletedEventArgs, where index 0 is the content and index 1 the
        /// errors, as in the blocking form.
        /// </summary>
        private void OndownloadIWDContentOperationCompleted(object arg) {
            if ((this.downloadIWDContentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.downloadIWDContentCompleted(this, new downloadIWDContentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The whole response is the error array. There is no separate success value, so besides
        /// exceptions this array is the only sign of whether the password change was refused.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/changePassword", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("error", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public errorType[] changePassword([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string newPassword) {
            // The new password is the single child of the wrapper element. A null string is left
            // out of the request rather than sent as an empty element.
            object[] results = this.Invoke("changePassword", new object[] {
                        newPassword});
            // With no out parameters, the error array is the only entry in results.
            return ((errorType[])(results[0]));
        }
        
        /// <summary>
        /// Starts the change without user state; the error array arrives only through
        /// changePasswordCompleted.
        /// </summary>
        public void changePasswordAsync(string newPassword) {
            this.changePasswordAsync(newPassword, null);
        }
        
        public void changePasswordAsync(string newPassword, object userState) {
            // The delegate is created once per instance and reused by all later changePassword
            // calls.
            if ((this.changePasswordOperationCompleted == null)) {
                this.changePasswordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnchangePasswordOperationCompleted);
            }
            this.InvokeAsync("changePassword", new object[] {
                        newPassword}, this.changePasswordOperationCompleted, userState);
        }
        
        /// <summary>
        /// If nobody handles changePasswordCompleted, the service's error array is discarded and a
        /// refused change goes unnoticed.
        /// </summary>
        private void OnchangePasswordOperationCompleted(object arg) {
            if ((this.changePasswordCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.changePasswordCompleted(this, new changePasswordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// DataType date maps the dataWygasniecia element to xs:date. The returned DateTime
        /// therefore carries only a calendar day, with the time of day at midnight.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/getPasswordExpiredDate", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("dataWygasniecia", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="date")]
        public System.DateTime getPasswordExpiredDate() {
            // An empty argument array matches a method without parameters, so the wrapper element
            // is sent with no children.
            object[] results = this.Invoke("getPasswordExpiredDate", new object[0]);
            return ((System.DateTime)(results[0]));
        }
        
        /// <summary>
        /// Starts the query with no user state and no parameters; the date arrives through
        /// getPasswordExpiredDateCompleted.
        /// </summary>
        public void getPasswordExpiredDateAsync() {
            this.getPasswordExpiredDateAsync(null);
        }
        
        public void getPasswordExpiredDateAsync(object userState) {
            if ((this.getPasswordExpiredDateOperationCompleted == null)) {
                this.getPasswordExpiredDateOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetPasswordExpiredDateOperationCompleted);
            }
            // Again an empty parameter array; only userState distinguishes one call from another.
            this.InvokeAsync("getPasswordExpiredDate", new object[0], this.getPasswordExpiredDateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the raw results unchanged; index 0 of Results holds the date when the call
        /// succeeded.
        /// </summary>
        private void OngetPasswordExpiredDateOperationCompleted(object arg) {
            if ((this.getPasswordExpiredDateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getPasswordExpiredDateCompleted(this, new getPasswordExpiredDateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The parameter is written as an element named in, and the reply is read from an element
        /// named out.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/hello", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("out", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string hello([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string @in) {
            // This operation has no error array, so failures show up only as exceptions from
            // Invoke.
            object[] results = this.Invoke("hello", new object[] {
                        @in});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with null user state to the overload below.
        /// </summary>
        public void helloAsync(string @in) {
            this.helloAsync(@in, null);
        }
        
        public void helloAsync(string @in, object userState) {
            // The delegate is created lazily and then shared by every later helloAsync call on
            // this instance.
            if ((this.helloOperationCompleted == null)) {
                this.helloOperationCompleted = new System.Threading.SendOrPostCallback(this.OnhelloOperationCompleted);
            }
            this.InvokeAsync("hello", new object[] {
                        @in}, this.helloOperationCompleted, userState);
        }
        
        /// <summary>
        /// The reply string is at index 0 of Results inside helloCompletedEventArgs.
        /// </summary>
        private void OnhelloOperationCompleted(object arg) {
            if ((this.helloCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.helloCompleted(this, new helloCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Each string of guid becomes its own guid element, with no enclosing array element.
        /// idBufor is written only when idBuforSpecified is true. Every content element in the
        /// response becomes one addressLabelContent entry, and problems come back as error
        /// elements.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/getAddresLabelByGuid", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("content", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public addressLabelContent[] getAddresLabelByGuid([System.Xml.Serialization.XmlElementAttribute("guid", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string[] guid, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int idBufor, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool idBuforSpecified, [System.Xml.Serialization.XmlElementAttribute("error", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] out errorType[] error) {
            // The flag must stay in the array right after idBufor, even though it is not
            // serialized itself, because the serializer reads it there to decide whether idBufor
            // is written.
            object[] results = this.Invoke("getAddresLabelByGuid", new object[] {
                        guid,
                        idBufor,
                        idBuforSpecified});
            // The return value takes index 0, so the errors sit at index 1.
            error = ((errorType[])(results[1]));
            return ((addressLabelContent[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with null user state; both results arrive only through
        /// getAddresLabelByGuidCompleted.
        /// </summary>
        public void getAddresLabelByGuidAsync(string[] guid, int idBufor, bool idBuforSpecified) {
            this.getAddresLabelByGuidAsync(guid, idBufor, idBuforSpecified, null);
        }
        
        public void getAddresLabelByGuidAsync(string[] guid, int idBufor, bool idBuforSpecified, object userState) {
            // The per-operation delegate is created once and then reused.
            if ((this.getAddresLabelByGuidOperationCompleted == null)) {
                this.getAddresLabelByGuidOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAddresLabelByGuidOperationCompleted);
            }
            // The request has the same shape and order as the blocking call: the guid list, then
            // idBufor and its flag.
            this.InvokeAsync("getAddresLabelByGuid", new object[] {
                        guid,
                        idBufor,
                        idBuforSpecified}, this.getAddresLabelByGuidOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raised on the captured context. When the handler reads from the args, Results index 0
        /// holds the label contents and index 1 the errors.
        /// </summary>
        private void OngetAddresLabelByGuidOperationCompleted(object arg) {
            if ((this.getAddresLabelByGuidCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAddresLabelByGuidCompleted(this, new getAddresLabelByGuidCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes the same request shape as getAddresLabelByGuid. The response differs: it is one
        /// pdfContent element, base64-decoded into a single byte array, instead of one content
        /// object per guid.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/getAddresLabelByGuidCompact", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pdfContent", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="base64Binary")]
        public byte[] getAddresLabelByGuidCompact([System.Xml.Serialization.XmlElementAttribute("guid", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string[] guid, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int idBufor, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool idBuforSpecified, [System.Xml.Serialization.XmlElementAttribute("error", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] out errorType[] error) {
            // The flag must stay right after idBufor for the same reason as in
            // getAddresLabelByGuid.
            object[] results = this.Invoke("getAddresLabelByGuidCompact", new object[] {
                        guid,
                        idBufor,
                        idBuforSpecified});
            // The errors sit at index 1, after the byte array returned at index 0.
            error = ((errorType[])(results[1]));
            return ((byte[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with null user state; the bytes arrive through
        /// getAddresLabelByGuidCompactCompleted.
        /// </summary>
        public void getAddresLabelByGuidCompactAsync(string[] guid, int idBufor, bool idBuforSpecified) {
            this.getAddresLabelByGuidCompactAsync(guid, idBufor, idBuforSpecified, null);
        }
        
        public void getAddresLabelByGuidCompactAsync(string[] guid, int idBufor, bool idBuforSpecified, object userState) {
            // The callback field is created once per instance, separately from the one used by
            // getAddresLabelByGuid.
            if ((this.getAddresLabelByGuidCompactOperationCompleted == null)) {
                this.getAddresLabelByGuidCompactOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAddresLabelByGuidCompactOperationCompleted);
            }
            this.InvokeAsync("getAddresLabelByGuidCompact", new object[] {
                        guid,
                        idBufor,
                        idBuforSpecified}, this.getAddresLabelByGuidCompactOperationCompleted, userState);
        }
        
        /// <summary>
        /// No handler means the bytes and errors are both dropped.
        /// </summary>
        private void OngetAddresLabelByGuidCompactOperationCompleted(object arg) {
            if ((this.getAddresLabelByGuidCompactCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAddresLabelByGuidCompactCompleted(this, new getAddresLabelByGuidCompactCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The enum argument is written as its XML enumeration name. Each placowka element in the
        /// response becomes one array entry. With no error array, only exceptions signal failure.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/getPlacowkiPocztowe", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("placowka", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public placowkaPocztowaType[] getPlacowkiPocztowe([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] idWojewodztwoType idWojewodztwo) {
            // The enum has no Specified flag, so a value is always sent, including its default
            // member.
            object[] results = this.Invoke("getPlacowkiPocztowe", new object[] {
                        idWojewodztwo});
            return ((placowkaPocztowaType[])(results[0]));
        }
        
        /// <summary>
        /// Starts the query without user state; the results arrive through
        /// getPlacowkiPocztoweCompleted.
        /// </summary>
        public void getPlacowkiPocztoweAsync(idWojewodztwoType idWojewodztwo) {
            this.getPlacowkiPocztoweAsync(idWojewodztwo, null);
        }
        
        public void getPlacowkiPocztoweAsync(idWojewodztwoType idWojewodztwo, object userState) {
            // The delegate is created lazily and reused.
            if ((this.getPlacowkiPocztoweOperationCompleted == null)) {
                this.getPlacowkiPocztoweOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetPlacowkiPocztoweOperationCompleted);
            }
            this.InvokeAsync("getPlacowkiPocztowe", new object[] {
                        idWojewodztwo}, this.getPlacowkiPocztoweOperationCompleted, userState);
        }
        
        /// <summary>
        /// The array of results is at index 0 of Results.
        /// </summary>
        private void OngetPlacowkiPocztoweOperationCompleted(object arg) {
            if ((this.getPlacowkiPocztoweCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getPlacowkiPocztoweCompleted(this, new getPlacowkiPocztoweCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The int ilosc is always sent. Each guid element in the response becomes one string of
        /// the returned array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/getGuid", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("guid", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] getGuid([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int ilosc) {
            // A single element is sent; the response may carry any number of guid elements, and
            // the array length follows that count.
            object[] results = this.Invoke("getGuid", new object[] {
                        ilosc});
            return ((string[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with null user state to the overload that tracks it.
        /// </summary>
        public void getGuidAsync(int ilosc) {
            this.getGuidAsync(ilosc, null);
        }
        
        public void getGuidAsync(int ilosc, object userState) {
            // The delegate is built on first use and kept for later getGuid calls.
            if ((this.getGuidOperationCompleted == null)) {
                this.getGuidOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetGuidOperationCompleted);
            }
            this.InvokeAsync("getGuid", new object[] {
                        ilosc}, this.getGuidOperationCompleted, userState);
        }
        
        /// <summary>
        /// The string array is at index 0 of Results.
        /// </summary>
        private void OngetGuidOperationCompleted(object arg) {
            if ((this.getGuidCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getGuidCompleted(this, new getGuidCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Each string parameter is sent as an unqualified child element, and a null one is left
        /// out of the request. Each kierunek element in the response becomes one entry, and errors
        /// come back separately.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/getKierunki", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("kierunek", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public kierunekType[] getKierunki([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string plan, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string prefixKodPocztowy, [System.Xml.Serialization.XmlElementAttribute("error", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] out errorType[] error) {
            // plan comes first and prefixKodPocztowy second, matching the signature.
            object[] results = this.Invoke("getKierunki", new object[] {
                        plan,
                        prefixKodPocztowy});
            // The errors are at index 1 because the return value fills index 0.
            error = ((errorType[])(results[1]));
            return ((kierunekType[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with null user state; the results arrive only through getKierunkiCompleted.
        /// </summary>
        public void getKierunkiAsync(string plan, string prefixKodPocztowy) {
            this.getKierunkiAsync(plan, prefixKodPocztowy, null);
        }
        
        public void getKierunkiAsync(string plan, string prefixKodPocztowy, object userState) {
            // The delegate is created once per instance and reused.
            if ((this.getKierunkiOperationCompleted == null)) {
                this.getKierunkiOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetKierunkiOperationCompleted);
            }
            this.InvokeAsync("getKierunki", new object[] {
                        plan,
                        prefixKodPocztowy}, this.getKierunkiOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handlers get both arrays through getKierunkiCompletedEventArgs: index 0 holds the
        /// entries and index 1 the errors.
        /// </summary>
        private void OngetKierunkiOperationCompleted(object arg) {
            if ((this.getKierunkiCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getKierunkiCompleted(this, new getKierunkiCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns the lastUpdate element as an xs:date, so the time of day is midnight. Repeated
        /// usluga elements fill the first out array, and error elements fill the second.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/getKierunkiInfo", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("lastUpdate", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="date")]
        public System.DateTime getKierunkiInfo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string plan, [System.Xml.Serialization.XmlElementAttribute("usluga", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] out uslugiType[] usluga, [System.Xml.Serialization.XmlElementAttribute("error", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] out errorType[] error) {
            // Only plan is sent; the other two values are response-only.
            object[] results = this.Invoke("getKierunkiInfo", new object[] {
                        plan});
            // Invoke orders the results as the return value first and then the out parameters in
            // declaration order, giving index 1 for usluga and index 2 for error.
            usluga = ((uslugiType[])(results[1]));
            error = ((errorType[])(results[2]));
            return ((System.DateTime)(results[0]));
        }
        
        /// <summary>
        /// Forwards with null user state to the overload below.
        /// </summary>
        public void getKierunkiInfoAsync(string plan) {
            this.getKierunkiInfoAsync(plan, null);
        }
        
        public void getKierunkiInfoAsync(string plan, object userState) {
            // The delegate is built lazily and reused for every later call.
            if ((this.getKierunkiInfoOperationCompleted == null)) {
                this.getKierunkiInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetKierunkiInfoOperationCompleted);
            }
            this.InvokeAsync("getKierunkiInfo", new object[] {
                        plan}, this.getKierunkiInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Results keeps the three-slot layout of the blocking call: the date, then the services,
        /// then the errors.
        /// </summary>
        private void OngetKierunkiInfoOperationCompleted(object arg) {
            if ((this.getKierunkiInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getKierunkiInfoCompleted(this, new getKierunkiInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// withBioepo is marked XmlAttribute, so it becomes an attribute of the wrapper element
        /// rather than a child, and it is written only when withBioepoSpecified is true. guid
        /// expands to repeated guid elements. endedOnly and idEnvelope have no flag and are always
        /// sent.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/getEPOStatus", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("epo", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public przesylkaEPOType[] getEPOStatus([System.Xml.Serialization.XmlElementAttribute("guid", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string[] guid, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] bool endedOnly, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int idEnvelope, [System.Xml.Serialization.XmlAttributeAttribute()] bool withBioepo, [System.Xml.Serialization.XmlAttributeAttribute()] [System.Xml.Serialization.XmlIgnoreAttribute()] bool withBioepoSpecified, [System.Xml.Serialization.XmlElementAttribute("error", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] out errorType[] error) {
            // All five values are passed, the flag included, because the serializer reads
            // withBioepoSpecified from its position to decide whether the attribute appears.
            object[] results = this.Invoke("getEPOStatus", new object[] {
                        guid,
                        endedOnly,
                        idEnvelope,
                        withBioepo,
                        withBioepoSpecified});
            // The errors are at index 1; each epo element in the response becomes one entry of the
            // returned array.
            error = ((errorType[])(results[1]));
            return ((przesylkaEPOType[])(results[0]));
        }
        
        /// <summary>
        /// Forwards all five arguments with null user state.
        /// </summary>
        public void getEPOStatusAsync(string[] guid, bool endedOnly, int idEnvelope, bool withBioepo, bool withBioepoSpecified) {
            this.getEPOStatusAsync(guid, endedOnly, idEnvelope, withBioepo, withBioepoSpecified, null);
        }
        
        public void getEPOStatusAsync(string[] guid, bool endedOnly, int idEnvelope, bool withBioepo, bool withBioepoSpecified, object userState) {
            // The delegate is created on the first async call of this instance.
            if ((this.getEPOStatusOperationCompleted == null)) {
                this.getEPOStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetEPOStatusOperationCompleted);
            }
            // The argument order must match the blocking call exactly, flag included.
            this.InvokeAsync("getEPOStatus", new object[] {
                        guid,
                        endedOnly,
                        idEnvelope,
                        withBioepo,
                        withBioepoSpecified}, this.getEPOStatusOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handlers read the status array at Results index 0 and the errors at index 1.
        /// </summary>
        private void OngetEPOStatusOperationCompleted(object arg) {
            if ((this.getEPOStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getEPOStatusCompleted(this, new getEPOStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// DataType date sends dataNadania as xs:date, so only the calendar day reaches the
        /// service: a value of 14:30 on some day is sent as that day alone. The response is just
        /// the error array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/setEnvelopeBuforDataNadania", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("error", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public errorType[] setEnvelopeBuforDataNadania([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="date")] System.DateTime dataNadania) {
            // dataNadania has no Specified flag, so a value is always sent, even DateTime's
            // default.
            object[] results = this.Invoke("setEnvelopeBuforDataNadania", new object[] {
                        dataNadania});
            // There is no return value besides errors, so an accepted date shows up only as the
            // absence of error entries.
            return ((errorType[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with null user state; the errors arrive through
        /// setEnvelopeBuforDataNadaniaCompleted.
        /// </summary>
        public void setEnvelopeBuforDataNadaniaAsync(System.DateTime dataNadania) {
            this.setEnvelopeBuforDataNadaniaAsync(dataNadania, null);
        }
        
        public void setEnvelopeBuforDataNadaniaAsync(System.DateTime dataNadania, object userState) {
            // The callback field is created once and reused.
            if ((this.setEnvelopeBuforDataNadaniaOperationCompleted == null)) {
                this.setEnvelopeBuforDataNadaniaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetEnvelopeBuforDataNadaniaOperationCompleted);
            }
            this.InvokeAsync("setEnvelopeBuforDataNadania", new object[] {
                        dataNadania}, this.setEnvelopeBuforDataNadaniaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Without a handler, any error reported for the date is lost.
        /// </summary>
        private void OnsetEnvelopeBuforDataNadaniaOperationCompleted(object arg) {
            if ((this.setEnvelopeBuforDataNadaniaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setEnvelopeBuforDataNadaniaCompleted(this, new setEnvelopeBuforDataNadaniaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes no input. Each poziomyUbezpieczenia element in the response becomes one entry of
        /// the returned array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/getUbezpieczeniaInfo", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("poziomyUbezpieczenia", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ubezpieczeniaInfoType[] getUbezpieczeniaInfo() {
            // The empty argument array matches the parameterless signature.
            object[] results = this.Invoke("getUbezpieczeniaInfo", new object[0]);
            return ((ubezpieczeniaInfoType[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with null user state to the overload that tracks it.
        /// </summary>
        public void getUbezpieczeniaInfoAsync() {
            this.getUbezpieczeniaInfoAsync(null);
        }
        
        public void getUbezpieczeniaInfoAsync(object userState) {
            // The delegate is created lazily and reused by later calls.
            if ((this.getUbezpieczeniaInfoOperationCompleted == null)) {
                this.getUbezpieczeniaInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetUbezpieczeniaInfoOperationCompleted);
            }
            // No parameters are sent; userState alone identifies the call when it completes.
            this.InvokeAsync("getUbezpieczeniaInfo", new object[0], this.getUbezpieczeniaInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// The array is at index 0 of Results when the call succeeded.
        /// </summary>
        private void OngetUbezpieczeniaInfoOperationCompleted(object arg) {
            if ((this.getUbezpieczeniaInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getUbezpieczeniaInfoCompleted(this, new getUbezpieczeniaInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Each entry of trasaRequest is written as its own trasaRequest element. The reply's
        /// trasaResponse elements fill the returned array. There is no error array, so only
        /// exceptions report failure.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/isMiejscowa", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("trasaResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public trasaResponseType[] isMiejscowa([System.Xml.Serialization.XmlElementAttribute("trasaRequest", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] trasaRequestType[] trasaRequest) {
            // The request array goes in as a single argument; the serializer, not this code,
            // expands it into repeated elements.
            object[] results = this.Invoke("isMiejscowa", new object[] {
                        trasaRequest});
            return ((trasaResponseType[])(results[0]));
        }
        
        /// <summary>
        /// Forwards the request array with a null user state to the overload that takes one.
        /// </summary>
        public void isMiejscowaAsync(trasaRequestType[] trasaRequest) {
            this.isMiejscowaAsync(trasaRequest, null);
        }
    }
}
