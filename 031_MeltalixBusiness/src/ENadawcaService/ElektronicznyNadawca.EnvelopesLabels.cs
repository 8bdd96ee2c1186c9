/*
 * Client-side proxy operations for a SOAP web service that manage envelopes and shipment buffers,
 * fetch address labels and outbox books as PDF bytes, list envelopes and their contents, and read
 * or select cards and posting offices. Each remote operation comes as up to four members. A
 * synchronous method calls the base class Invoke and unpacks the returned object array into its
 * return value and out parameters. A pair of Async overloads queue the same call through
 * InvokeAsync with a lazily created callback delegate. A private On...Completed handler wraps the
 * raw results into an operation-specific event args object and raises the matching Completed
 * event.
 */
using System;
using System.ComponentModel;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace Meltalix.Business.ENadawcaService {
public partial class ElektronicznyNadawca : System.Web.Services.Protocols.SoapHttpClientProtocol {
    
    /// <summary>
    /// Starts the clearEnvelopeByGuids call without blocking and returns at once; the outcome
    /// arrives later through clearEnvelopeByGuidsCompleted. The values in the parameter array are
    /// matched by position to the parameters of the synchronous clearEnvelopeByGuids method, so
    /// their order must stay guid, idBufor, idBuforSpecified.
    /// </summary>
    public void clearEnvelopeByGuidsAsync(string[] guid, int idBufor, bool idBuforSpecified, object userState) {
        // The callback delegate is built on first use and then reused by every later call. It
        // holds no per-call data, because each call is told apart only by the userState passed to
        // InvokeAsync.
        if ((this.clearEnvelopeByGuidsOperationCompleted == null)) {
            this.clearEnvelopeByGuidsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnclearEnvelopeByGuidsOperationCompleted);
        }
        // The string names the C# method whose SOAP attributes describe this operation, and the
        // base class looks that method up by name. Renaming the method without changing this
        // string breaks the call.
        this.InvokeAsync("clearEnvelopeByGuids", new object[] {
                    guid,
                    idBufor,
                    idBuforSpecified}, this.clearEnvelopeByGuidsOperationCompleted, userState);
    }
    
    /// <summary>
    /// Runs once per queued call, after the reply arrives, the call fails or the call is cancelled.
    /// If nobody has subscribed to clearEnvelopeByGuidsCompleted, the result is dropped without any
    /// signal.
    /// </summary>
    private void OnclearEnvelopeByGuidsOperationCompleted(object arg) {
        if ((this.clearEnvelopeByGuidsCompleted != null)) {
            // InvokeAsync always hands its callback an InvokeCompletedEventArgs, which is why this
            // unchecked cast holds.
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // Results keeps the same layout as the array the synchronous Invoke returns. Error and
            // Cancelled are passed along unchanged, so a subscriber has to check them before
            // reading any result.
            this.clearEnvelopeByGuidsCompleted(this, new clearEnvelopeByGuidsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <summary>
    /// Document/literal wrapped style: the request is a single element named after the operation,
    /// in the service namespace, with each parameter as an unqualified child element.
    /// idBuforSpecified carries XmlIgnore, so it never becomes an element itself. Under the
    /// serializer's Specified convention it decides whether idBufor is written at all.
    /// </summary>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/clearEnvelope", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute("retval", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public bool clearEnvelope([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int idBufor, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool idBuforSpecified, [System.Xml.Serialization.XmlElementAttribute("error", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] out errorType[] error) {
        // Blocks until the service replies. A SOAP fault surfaces as a SoapException and a
        // transport failure as a WebException, so the error out parameter below is only assigned
        // when a normal response came back.
        object[] results = this.Invoke("clearEnvelope", new object[] {
                    idBufor,
                    idBuforSpecified});
        // The results array holds the return value first, then the out parameters in declaration
        // order. Here that is retval at index 0 and error at index 1.
        error = ((errorType[])(results[1]));
        // Unboxes retval. A mismatch between the response contents and this type would throw
        // InvalidCastException at this point.
        return ((bool)(results[0]));
    }
    
    /// <summary>
    /// Convenience overload that passes a null userState.
    /// </summary>
    public void clearEnvelopeAsync(int idBufor, bool idBuforSpecified) {
        this.clearEnvelopeAsync(idBufor, idBuforSpecified, null);
    }
    
    /// <summary>
    /// Same queuing pattern as clearEnvelopeByGuidsAsync. When idBuforSpecified is false, idBufor
    /// is left out of the request whatever its value.
    /// </summary>
    public void clearEnvelopeAsync(int idBufor, bool idBuforSpecified, object userState) {
        // Lazily creates the shared completion delegate for clearEnvelope, which is reused by
        // later calls.
        if ((this.clearEnvelopeOperationCompleted == null)) {
            this.clearEnvelopeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnclearEnvelopeOperationCompleted);
        }
        // The parameter order idBufor, idBuforSpecified has to follow the synchronous
        // clearEnvelope signature.
        this.InvokeAsync("clearEnvelope", new object[] {
                    idBufor,
                    idBuforSpecified}, this.clearEnvelopeOperationCompleted, userState);
    }
    
    /// <summary>
    /// Turns the raw async result into clearEnvelopeCompletedEventArgs and raises
    /// clearEnvelopeCompleted, but only if a handler is attached.
    /// </summary>
    private void OnclearEnvelopeOperationCompleted(object arg) {
        if ((this.clearEnvelopeCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // Error, Cancelled and UserState are forwarded so the subscriber can match the reply
            // to the call that started it.
            this.clearEnvelopeCompleted(this, new clearEnvelopeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <summary>
    /// Moves the shipments listed in guid from buffer idBuforFrom to buffer idBuforTo. Because guid
    /// carries XmlElement, each array entry is written as its own repeated guid element rather than
    /// nested inside a wrapper. The return value is read from the notMovedGuid elements in the same
    /// flat way.
    /// </summary>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/moveShipments", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute("notMovedGuid", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string[] moveShipments([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int idBuforFrom, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int idBuforTo, [System.Xml.Serialization.XmlElementAttribute("guid", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string[] guid, [System.Xml.Serialization.XmlElementAttribute("error", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] out errorType[] error) {
        // The positional order is idBuforFrom, idBuforTo, guid. Swapping the first two would send
        // the move in the opposite direction.
        object[] results = this.Invoke("moveShipments", new object[] {
                    idBuforFrom,
                    idBuforTo,
                    guid});
        // error is the first out parameter, so it sits at index 1, right after the return value.
        error = ((errorType[])(results[1]));
        // Each notMovedGuid element of the response becomes one string in this array.
        return ((string[])(results[0]));
    }
    
    /// <summary>
    /// Overload with a null userState.
    /// </summary>
    public void moveShipmentsAsync(int idBuforFrom, int idBuforTo, string[] guid) {
        this.moveShipmentsAsync(idBuforFrom, idBuforTo, guid, null);
    }
    
    /// <summary>
    /// Queues moveShipments. The three values are placed in the same order as in the synchronous
    /// call.
    /// </summary>
    public void moveShipmentsAsync(int idBuforFrom, int idBuforTo, string[] guid, object userState) {
        // The delegate for moveShipments is created once and cached in its own field, separate
        // from the fields of the other operations.
        if ((this.moveShipmentsOperationCompleted == null)) {
            this.moveShipmentsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnmoveShipmentsOperationCompleted);
        }
        // The operation name string has to stay equal to the synchronous method name
        // moveShipments.
        this.InvokeAsync("moveShipments", new object[] {
                    idBuforFrom,
                    idBuforTo,
                    guid}, this.moveShipmentsOperationCompleted, userState);
    }
    
    /// <summary>
    /// Raises moveShipmentsCompleted with the wrapped results. With no subscriber nothing happens.
    /// </summary>
    private void OnmoveShipmentsOperationCompleted(object arg) {
        if ((this.moveShipmentsCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.moveShipmentsCompleted(this, new moveShipmentsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <summary>
    /// Requests the address label data for one envelope. The response may hold several content
    /// elements, and each becomes one addressLabelContent entry in the returned array.
    /// </summary>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/getAddressLabel", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute("content", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public addressLabelContent[] getAddressLabel([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int idEnvelope, [System.Xml.Serialization.XmlElementAttribute("error", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] out errorType[] error) {
        // The single idEnvelope argument still goes inside an object array, because Invoke always
        // takes its parameters as an array.
        object[] results = this.Invoke("getAddressLabel", new object[] {
                    idEnvelope});
        // The layout is return value at 0 and error at 1, the same as the other operations that
        // return a value and also have an error out parameter.
        error = ((errorType[])(results[1]));
        return ((addressLabelContent[])(results[0]));
    }
    
    /// <summary>
    /// Overload with a null userState.
    /// </summary>
    public void getAddressLabelAsync(int idEnvelope) {
        this.getAddressLabelAsync(idEnvelope, null);
    }
    
    /// <summary>
    /// Queues getAddressLabel with the same one-element parameter array as the synchronous call.
    /// </summary>
    public void getAddressLabelAsync(int idEnvelope, object userState) {
        // Lazily creates the cached completion delegate for getAddressLabel.
        if ((this.getAddressLabelOperationCompleted == null)) {
            this.getAddressLabelOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAddressLabelOperationCompleted);
        }
        this.InvokeAsync("getAddressLabel", new object[] {
                    idEnvelope}, this.getAddressLabelOperationCompleted, userState);
    }
    
    /// <summary>
    /// Wraps the results into getAddressLabelCompletedEventArgs for any getAddressLabelCompleted
    /// subscribers.
    /// </summary>
    private void OngetAddressLabelOperationCompleted(object arg) {
        if ((this.getAddressLabelCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.getAddressLabelCompleted(this, new getAddressLabelCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <summary>
    /// The pdfContent element is declared base64Binary, so the serializer decodes the base64 text
    /// of the response into raw bytes. The spelling getAddresLabelCompact appears in the SOAP
    /// action, the method name and the Invoke string, and all three must stay identical for the
    /// call to resolve.
    /// </summary>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/getAddresLabelCompact", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute("pdfContent", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="base64Binary")]
    public byte[] getAddresLabelCompact([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int idEnvelope, [System.Xml.Serialization.XmlElementAttribute("error", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] out errorType[] error) {
        // The method name string must match the C# method name exactly, including its spelling.
        object[] results = this.Invoke("getAddresLabelCompact", new object[] {
                    idEnvelope});
        error = ((errorType[])(results[1]));
        // Returns the decoded pdfContent bytes. Callers get the binary document itself, not base64
        // text.
        return ((byte[])(results[0]));
    }
    
    /// <summary>
    /// Overload with a null userState.
    /// </summary>
    public void getAddresLabelCompactAsync(int idEnvelope) {
        this.getAddresLabelCompactAsync(idEnvelope, null);
    }
    
    /// <summary>
    /// Queues getAddresLabelCompact, reusing the operation name string of the synchronous method.
    /// </summary>
    public void getAddresLabelCompactAsync(int idEnvelope, object userState) {
        // Creates the cached delegate for getAddresLabelCompact on first use.
        if ((this.getAddresLabelCompactOperationCompleted == null)) {
            this.getAddresLabelCompactOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAddresLabelCompactOperationCompleted);
        }
        this.InvokeAsync("getAddresLabelCompact", new object[] {
                    idEnvelope}, this.getAddresLabelCompactOperationCompleted, userState);
    }
    
    /// <summary>
    /// Raises getAddresLabelCompactCompleted when a handler is attached. The byte array stays
    /// inside the raw Results until the event args expose it.
    /// </summary>
    private void OngetAddresLabelCompactOperationCompleted(object arg) {
        if ((this.getAddresLabelCompactCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.getAddresLabelCompactCompleted(this, new getAddresLabelCompactCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <summary>
    /// Fetches the outbox book of an envelope as base64-decoded bytes. includeNierejestrowane is
    /// only sent when includeNierejestrowaneSpecified is true. With Specified false, the element is
    /// left out and passing true for the flag has no effect.
    /// </summary>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/getOutboxBook", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute("pdfContent", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="base64Binary")]
    public byte[] getOutboxBook([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int idEnvelope, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] bool includeNierejestrowane, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool includeNierejestrowaneSpecified, [System.Xml.Serialization.XmlElementAttribute("error", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] out errorType[] error) {
        // The Specified flag sits in the array right after the value it governs. The serializer
        // pairs them by the parameter mapping, not by the array contents.
        object[] results = this.Invoke("getOutboxBook", new object[] {
                    idEnvelope,
                    includeNierejestrowane,
                    includeNierejestrowaneSpecified});
        // error is again at index 1, after the pdfContent return value at 0.
        error = ((errorType[])(results[1]));
        return ((byte[])(results[0]));
    }
    
    /// <summary>
    /// Overload with a null userState.
    /// </summary>
    public void getOutboxBookAsync(int idEnvelope, bool includeNierejestrowane, bool includeNierejestrowaneSpecified) {
        this.getOutboxBookAsync(idEnvelope, includeNierejestrowane, includeNierejestrowaneSpecified, null);
    }
    
    /// <summary>
    /// Queues getOutboxBook with the same three positional values as the synchronous method.
    /// </summary>
    public void getOutboxBookAsync(int idEnvelope, bool includeNierejestrowane, bool includeNierejestrowaneSpecified, object userState) {
        // Builds the shared getOutboxBook callback the first time an async call is made.
        if ((this.getOutboxBookOperationCompleted == null)) {
            this.getOutboxBookOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetOutboxBookOperationCompleted);
        }
        this.InvokeAsync("getOutboxBook", new object[] {
                    idEnvelope,
                    includeNierejestrowane,
                    includeNierejestrowaneSpecified}, this.getOutboxBookOperationCompleted, userState);
    }
    
    /// <summary>
    /// Forwards the outcome to getOutboxBookCompleted subscribers. With none attached, the bytes
    /// are discarded.
    /// </summary>
    private void OngetOutboxBookOperationCompleted(object arg) {
        if ((this.getOutboxBookCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.getOutboxBookCompleted(this, new getOutboxBookCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <summary>
    /// Same shape as getAddresLabelCompact: one envelope id in, a base64Binary pdfContent decoded
    /// to bytes out, plus an error array.
    /// </summary>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/getFirmowaPocztaBook", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute("pdfContent", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="base64Binary")]
    public byte[] getFirmowaPocztaBook([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int idEnvelope, [System.Xml.Serialization.XmlElementAttribute("error", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] out errorType[] error) {
        // The operation name string is tied to the C# method getFirmowaPocztaBook.
        object[] results = this.Invoke("getFirmowaPocztaBook", new object[] {
                    idEnvelope});
        // Index 1 holds the error elements and index 0 the PDF bytes.
        error = ((errorType[])(results[1]));
        return ((byte[])(results[0]));
    }
    
    /// <summary>
    /// Overload with a null userState.
    /// </summary>
    public void getFirmowaPocztaBookAsync(int idEnvelope) {
        this.getFirmowaPocztaBookAsync(idEnvelope, null);
    }
    
    /// <summary>
    /// Queues getFirmowaPocztaBook and returns immediately.
    /// </summary>
    public void getFirmowaPocztaBookAsync(int idEnvelope, object userState) {
        // Lazily creates the getFirmowaPocztaBook completion delegate.
        if ((this.getFirmowaPocztaBookOperationCompleted == null)) {
            this.getFirmowaPocztaBookOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetFirmowaPocztaBookOperationCompleted);
        }
        this.InvokeAsync("getFirmowaPocztaBook", new object[] {
                    idEnvelope}, this.getFirmowaPocztaBookOperationCompleted, userState);
    }
    
    /// <summary>
    /// Raises getFirmowaPocztaBookCompleted with the wrapped results, if subscribed.
    /// </summary>
    private void OngetFirmowaPocztaBookOperationCompleted(object arg) {
        if ((this.getFirmowaPocztaBookCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.getFirmowaPocztaBookCompleted(this, new getFirmowaPocztaBookCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <summary>
    /// The method returns void and delivers everything through out parameters.
    /// envelopeStatusSpecified is XmlIgnore and tells whether the response actually contained an
    /// envelopeStatus element. When it is false, envelopeStatus holds only the enum's default value
    /// and should not be trusted as a real status.
    /// </summary>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/getEnvelopeStatus", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public void getEnvelopeStatus([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int idEnvelope, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] out envelopeStatusType envelopeStatus, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] out bool envelopeStatusSpecified, [System.Xml.Serialization.XmlElementAttribute("error", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] out errorType[] error) {
        // Because there is no return value, the results array starts directly with the out
        // parameters.
        object[] results = this.Invoke("getEnvelopeStatus", new object[] {
                    idEnvelope});
        // With no return slot, envelopeStatus is at index 0 instead of 1. Copying the index
        // pattern of the other operations here would misread the array.
        envelopeStatus = ((envelopeStatusType)(results[0]));
        // Index 1 is the companion Specified flag, unboxed as a bool.
        envelopeStatusSpecified = ((bool)(results[1]));
        // error comes last, at index 2.
        error = ((errorType[])(results[2]));
    }
    
    /// <summary>
    /// Overload with a null userState.
    /// </summary>
    public void getEnvelopeStatusAsync(int idEnvelope) {
        this.getEnvelopeStatusAsync(idEnvelope, null);
    }
    
    /// <summary>
    /// Queues getEnvelopeStatus. Subscribers receive the same three-slot layout in their event
    /// args.
    /// </summary>
    public void getEnvelopeStatusAsync(int idEnvelope, object userState) {
        // Creates the cached getEnvelopeStatus callback on the first async call.
        if ((this.getEnvelopeStatusOperationCompleted == null)) {
            this.getEnvelopeStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetEnvelopeStatusOperationCompleted);
        }
        this.InvokeAsync("getEnvelopeStatus", new object[] {
                    idEnvelope}, this.getEnvelopeStatusOperationCompleted, userState);
    }
    
    /// <summary>
    /// Wraps the raw results into getEnvelopeStatusCompletedEventArgs and raises
    /// getEnvelopeStatusCompleted when handlers exist.
    /// </summary>
    private void OngetEnvelopeStatusOperationCompleted(object arg) {
        if ((this.getEnvelopeStatusCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.getEnvelopeStatusCompleted(this, new getEnvelopeStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <summary>
    /// Both bounds are declared with the XML date type, so only the calendar date is written and
    /// any time of day on the DateTime values is dropped. This operation has no error out
    /// parameter, so failures reach the caller only as exceptions from Invoke.
    /// </summary>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/getEnvelopeList", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute("envelopes", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public envelopeInfoType[] getEnvelopeList([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="date")] System.DateTime startDate, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="date")] System.DateTime endDate) {
        // startDate goes before endDate, matching the method signature.
        object[] results = this.Invoke("getEnvelopeList", new object[] {
                    startDate,
                    endDate});
        // Each envelopes element of the response becomes one envelopeInfoType entry.
        return ((envelopeInfoType[])(results[0]));
    }
    
    /// <summary>
    /// Overload with a null userState.
    /// </summary>
    public void getEnvelopeListAsync(System.DateTime startDate, System.DateTime endDate) {
        this.getEnvelopeListAsync(startDate, endDate, null);
    }
    
    /// <summary>
    /// Queues getEnvelopeList with the two date bounds in signature order.
    /// </summary>
    public void getEnvelopeListAsync(System.DateTime startDate, System.DateTime endDate, object userState) {
        // Lazily creates the getEnvelopeList completion delegate.
        if ((this.getEnvelopeListOperationCompleted == null)) {
            this.getEnvelopeListOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetEnvelopeListOperationCompleted);
        }
        this.InvokeAsync("getEnvelopeList", new object[] {
                    startDate,
                    endDate}, this.getEnvelopeListOperationCompleted, userState);
    }
    
    /// <summary>
    /// Delivers the envelope list to getEnvelopeListCompleted subscribers, along with any error or
    /// cancellation.
    /// </summary>
    private void OngetEnvelopeListOperationCompleted(object arg) {
        if ((this.getEnvelopeListCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.getEnvelopeListCompleted(this, new getEnvelopeListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <summary>
    /// Sends the same request as getEnvelopeContentFull, but deserializes each przesylka element
    /// into the shorter przesylkaShortType. There is no error out parameter, so only the return
    /// slot at index 0 is read.
    /// </summary>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/getEnvelopeContentShort", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute("przesylka", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public przesylkaShortType[] getEnvelopeContentShort([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int idEnvelope) {
        // One envelope id is sent, and the result depends only on that id.
        object[] results = this.Invoke("getEnvelopeContentShort", new object[] {
                    idEnvelope});
        // Only the return value exists, at index 0.
        return ((przesylkaShortType[])(results[0]));
    }
    
    /// <summary>
    /// Overload with a null userState.
    /// </summary>
    public void getEnvelopeContentShortAsync(int idEnvelope) {
        this.getEnvelopeContentShortAsync(idEnvelope, null);
    }
    
    /// <summary>
    /// Queues getEnvelopeContentShort and returns immediately.
    /// </summary>
    public void getEnvelopeContentShortAsync(int idEnvelope, object userState) {
        // Creates the cached delegate for getEnvelopeContentShort on first use.
        if ((this.getEnvelopeContentShortOperationCompleted == null)) {
            this.getEnvelopeContentShortOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetEnvelopeContentShortOperationCompleted);
        }
        this.InvokeAsync("getEnvelopeContentShort", new object[] {
                    idEnvelope}, this.getEnvelopeContentShortOperationCompleted, userState);
    }
    
    /// <summary>
    /// Raises getEnvelopeContentShortCompleted with the wrapped results, if subscribed.
    /// </summary>
    private void OngetEnvelopeContentShortOperationCompleted(object arg) {
        if ((this.getEnvelopeContentShortCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.getEnvelopeContentShortCompleted(this, new getEnvelopeContentShortCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <summary>
    /// Same request shape as the short variant. Here each przesylka element is read into
    /// przesylkaFullType, and the difference lies only in the deserialized type.
    /// </summary>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/getEnvelopeContentFull", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute("przesylka", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public przesylkaFullType[] getEnvelopeContentFull([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int idEnvelope) {
        // The operation name string must stay equal to getEnvelopeContentFull.
        object[] results = this.Invoke("getEnvelopeContentFull", new object[] {
                    idEnvelope});
        // Index 0 holds the whole przesylka array, and no other slots are read.
        return ((przesylkaFullType[])(results[0]));
    }
    
    /// <summary>
    /// Overload with a null userState.
    /// </summary>
    public void getEnvelopeContentFullAsync(int idEnvelope) {
        this.getEnvelopeContentFullAsync(idEnvelope, null);
    }
    
    /// <summary>
    /// Queues getEnvelopeContentFull with the envelope id.
    /// </summary>
    public void getEnvelopeContentFullAsync(int idEnvelope, object userState) {
        // Lazily creates the getEnvelopeContentFull completion delegate.
        if ((this.getEnvelopeContentFullOperationCompleted == null)) {
            this.getEnvelopeContentFullOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetEnvelopeContentFullOperationCompleted);
        }
        this.InvokeAsync("getEnvelopeContentFull", new object[] {
                    idEnvelope}, this.getEnvelopeContentFullOperationCompleted, userState);
    }
    
    /// <summary>
    /// Forwards the full envelope content to getEnvelopeContentFullCompleted subscribers.
    /// </summary>
    private void OngetEnvelopeContentFullOperationCompleted(object arg) {
        if ((this.getEnvelopeContentFullCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.getEnvelopeContentFullCompleted(this, new getEnvelopeContentFullCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <summary>
    /// Each entry of idKarta is written as its own repeated idKarta element. The response's karta
    /// elements come back as the kartaType array and any error elements as the error array.
    /// </summary>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/getKarty", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute("karta", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public kartaType[] getKarty([System.Xml.Serialization.XmlElementAttribute("idKarta", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int[] idKarta, [System.Xml.Serialization.XmlElementAttribute("error", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] out errorType[] error) {
        // The whole int array is passed as a single parameter slot and is not spread across
        // several slots.
        object[] results = this.Invoke("getKarty", new object[] {
                    idKarta});
        // error is at index 1, after the karta array at index 0.
        error = ((errorType[])(results[1]));
        return ((kartaType[])(results[0]));
    }
    
    /// <summary>
    /// Overload with a null userState.
    /// </summary>
    public void getKartyAsync(int[] idKarta) {
        this.getKartyAsync(idKarta, null);
    }
    
    /// <summary>
    /// Queues getKarty with the id array as its single parameter.
    /// </summary>
    public void getKartyAsync(int[] idKarta, object userState) {
        // Creates the cached getKarty delegate the first time it is needed.
        if ((this.getKartyOperationCompleted == null)) {
            this.getKartyOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetKartyOperationCompleted);
        }
        this.InvokeAsync("getKarty", new object[] {
                    idKarta}, this.getKartyOperationCompleted, userState);
    }
    
    /// <summary>
    /// Raises getKartyCompleted with the wrapped results, if anyone listens.
    /// </summary>
    private void OngetKartyOperationCompleted(object arg) {
        if ((this.getKartyCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.getKartyCompleted(this, new getKartyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <summary>
    /// Here the error elements are the return value itself rather than an out parameter. Callers
    /// therefore inspect the returned array to learn whether the service reported problems with
    /// selecting this card.
    /// </summary>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/setAktywnaKarta", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute("error", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public errorType[] setAktywnaKarta([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int idKarta) {
        // Sends the single card id.
        object[] results = this.Invoke("setAktywnaKarta", new object[] {
                    idKarta});
        // The errors occupy the return slot at index 0, unlike most operations here, which place
        // them at index 1.
        return ((errorType[])(results[0]));
    }
    
    /// <summary>
    /// Overload with a null userState.
    /// </summary>
    public void setAktywnaKartaAsync(int idKarta) {
        this.setAktywnaKartaAsync(idKarta, null);
    }
    
    /// <summary>
    /// Queues setAktywnaKarta. The completion event args will carry the error array as their
    /// result.
    /// </summary>
    public void setAktywnaKartaAsync(int idKarta, object userState) {
        // Lazily creates the setAktywnaKarta completion delegate.
        if ((this.setAktywnaKartaOperationCompleted == null)) {
            this.setAktywnaKartaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetAktywnaKartaOperationCompleted);
        }
        this.InvokeAsync("setAktywnaKarta", new object[] {
                    idKarta}, this.setAktywnaKartaOperationCompleted, userState);
    }
    
    /// <summary>
    /// Raises setAktywnaKartaCompleted with the wrapped results when a handler is attached.
    /// </summary>
    private void OnsetAktywnaKartaOperationCompleted(object arg) {
        if ((this.setAktywnaKartaCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.setAktywnaKartaCompleted(this, new setAktywnaKartaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <summary>
    /// Takes no arguments and returns every urzedyNadania element of the response as an
    /// urzadNadaniaFullType entry.
    /// </summary>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/getUrzedyNadania", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute("urzedyNadania", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public urzadNadaniaFullType[] getUrzedyNadania() {
        // Invoke still needs a parameter array, so an empty one stands for "no arguments". Passing
        // null instead is not the pattern used here.
        object[] results = this.Invoke("getUrzedyNadania", new object[0]);
        // The only slot is the return value at index 0.
        return ((urzadNadaniaFullType[])(results[0]));
    }
    
    /// <summary>
    /// Overload with a null userState.
    /// </summary>
    public void getUrzedyNadaniaAsync() {
        this.getUrzedyNadaniaAsync(null);
    }
    
    /// <summary>
    /// Queues getUrzedyNadania with an empty parameter array, the same as the synchronous call.
    /// </summary>
    public void getUrzedyNadaniaAsync(object userState) {
        // Creates the cached getUrzedyNadania callback on first use.
        if ((this.getUrzedyNadaniaOperationCompleted == null)) {
            this.getUrzedyNadaniaOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetUrzedyNadaniaOperationCompleted);
        }
        this.InvokeAsync("getUrzedyNadania", new object[0], this.getUrzedyNadaniaOperationCompleted, userState);
    }
    
    /// <summary>
    /// Delivers the list to getUrzedyNadaniaCompleted subscribers, along with any error or
    /// cancellation.
    /// </summary>
    private void OngetUrzedyNadaniaOperationCompleted(object arg) {
        if ((this.getUrzedyNadaniaCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.getUrzedyNadaniaCompleted(this, new getUrzedyNadaniaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <summary>
    /// Parameterless like getUrzedyNadania. Each urzadWydaniaEPrzesylki element is deserialized
    /// into one urzadWydaniaEPrzesylkiType entry.
    /// </summary>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/getUrzedyWydajaceEPrzesylki", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute("urzadWydaniaEPrzesylki", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public urzadWydaniaEPrzesylkiType[] getUrzedyWydajaceEPrzesylki() {
        // An empty argument array, because the operation takes no input.
        object[] results = this.Invoke("getUrzedyWydajaceEPrzesylki", new object[0]);
        // The return value at index 0 is the only result.
        return ((urzadWydaniaEPrzesylkiType[])(results[0]));
    }
    
    /// <summary>
    /// Overload with a null userState.
    /// </summary>
    public void getUrzedyWydajaceEPrzesylkiAsync() {
        this.getUrzedyWydajaceEPrzesylkiAsync(null);
    }
    
    /// <summary>
    /// Queues getUrzedyWydajaceEPrzesylki without arguments.
    /// </summary>
    public void getUrzedyWydajaceEPrzesylkiAsync(object userState) {
        // Lazily creates the completion delegate for getUrzedyWydajaceEPrzesylki.
        if ((this.getUrzedyWydajaceEPrzesylkiOperationCompleted == null)) {
            this.getUrzedyWydajaceEPrzesylkiOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetUrzedyWydajaceEPrzesylkiOperationCompleted);
        }
        this.InvokeAsync("getUrzedyWydajaceEPrzesylki", new object[0], this.getUrzedyWydajaceEPrzesylkiOperationCompleted, userState);
    }
    
    /// <summary>
    /// Last completion handler, following the same pattern. It wraps the raw results and raises
    /// getUrzedyWydajaceEPrzesylkiCompleted only when a subscriber exists.
    /// </summary>
    private void OngetUrzedyWydajaceEPrzesylkiOperationCompleted(object arg) {
        if ((this.getUrzedyWydajaceEPrzesylkiCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.getUrzedyWydajaceEPrzesylkiCompleted(this, new getUrzedyWydajaceEPrzesylkiCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
}
}
