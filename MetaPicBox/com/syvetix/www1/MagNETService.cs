/*
 * Exposes a remote SOAP web service to the program as ordinary C# methods. Every operation gets a
 * blocking method, plus a Begin/End pair that runs the same request without blocking. A blocking
 * method packs its arguments into an object array in signature order and passes it with the
 * operation name to the inherited Invoke. It then casts element 0 of the returned array, and
 * element 1 for out or ref values, back to the declared type. All operations share one instance's
 * Url, timeout and credential settings from SoapHttpClientProtocol. Byte arrays travel as base64
 * text, and richer types are rebuilt by XmlSerializer.
 */
namespace MetaPicBox.com.syvetix.www1 {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// The class derives from SoapHttpClientProtocol, which supplies Url, Invoke, BeginInvoke and
    /// EndInvoke. DebuggerStepThrough makes the debugger step over these wrappers.
    /// DesignerCategory("code") opens the file as code rather than in a designer. WebServiceBinding
    /// names the binding and namespace the operations belong to. XmlInclude registers SpecType with
    /// the serializer, so an element of that type can be read where only object is declared, as in
    /// the operations that return object[].
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="MagNETServiceSoap", Namespace="http://syvetix/MagNET")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SpecType))]
    public class MagNETService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// The constructor opens no connection and sends nothing; network traffic starts with the
        /// first operation call. Timeout, credentials and proxy stay at the base class defaults,
        /// and a caller can set them on the instance before calling.
        /// </summary>
        public MagNETService() {
            // Url can be reassigned after construction; a call posts to whatever Url holds when
            // that call starts, so changing it redirects every later call made on this instance.
            this.Url = "http://www.magnet-service.example/webservice/magnet.asmx";
        }
        
        /// <summary>
        /// The SOAPAction header takes the first argument. RequestNamespace and ResponseNamespace
        /// qualify the wrapper elements. Literal means the XML body follows the schema directly,
        /// without SOAP section-5 encoding. Wrapped means the arguments become child elements of
        /// one element named after the operation. Every operation below uses this same pattern and
        /// differs only in names and parameters.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://syvetix/MagNET/GetEmptyEFileType", RequestNamespace="http://syvetix/MagNET", ResponseNamespace="http://syvetix/MagNET", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public EFileType GetEmptyEFileType() {
            // Invoke finds this method's serialization metadata by the string it is given, so the
            // string must equal the C# method name exactly. If one is renamed without the other,
            // Invoke fails at run time and no compile error appears. The empty array matches the
            // empty parameter list.
            object[] results = this.Invoke("GetEmptyEFileType", new object[0]);
            // Invoke returns the deserialized response as an object array; element 0 is the return
            // value. Casting to a reference type such as EFileType yields null, not an exception,
            // if that element is null.
            return ((EFileType)(results[0]));
        }
        
        /// <summary>
        /// BeginInvoke returns at once with an IAsyncResult while the request runs in the
        /// background. It calls callback when the response arrives or the call fails, and hands
        /// asyncState back through IAsyncResult.AsyncState. It takes its serialization rules from
        /// the blocking GetEmptyEFileType found by the same name string, so that method must stay.
        /// </summary>
        public System.IAsyncResult BeginGetEmptyEFileType(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetEmptyEFileType", new object[0], callback, asyncState);
        }
        
        /// <summary>
        /// End must receive the IAsyncResult from the matching Begin call. If the request is still
        /// running, EndInvoke blocks until it finishes. Transport errors and SOAP faults are thrown
        /// here, not from Begin.
        /// </summary>
        public EFileType EndGetEmptyEFileType(System.IAsyncResult asyncResult) {
            // The array has the same layout as the one the blocking variant gets from Invoke, so
            // the result again sits at index 0.
            object[] results = this.EndInvoke(asyncResult);
            return ((EFileType)(results[0]));
        }
        
        /// <summary>
        /// This zero-argument operation has the same shape as GetEmptyEFileType but returns the
        /// type spelled need, read from element 0.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://syvetix/MagNET/GetEmptyNeed", RequestNamespace="http://syvetix/MagNET", ResponseNamespace="http://syvetix/MagNET", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public need GetEmptyNeed() {
            object[] results = this.Invoke("GetEmptyNeed", new object[0]);
            // The deserializer has already built a need instance from the response XML; the cast
            // only changes the static type and does not convert anything.
            return ((need)(results[0]));
        }
        
        /// <summary>
        /// The operation name string repeats the one used by GetEmptyNeed; both must change
        /// together if the operation is renamed.
        /// </summary>
        public System.IAsyncResult BeginGetEmptyNeed(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetEmptyNeed", new object[0], callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until the response has arrived, then reads the result at index 0, just as
        /// GetEmptyNeed does.
        /// </summary>
        public need EndGetEmptyNeed(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((need)(results[0]));
        }
        
        /// <summary>
        /// The single string travels as a child element named to inside the wrapped request. The
        /// method returns void, so no result element is read. It still blocks until the server
        /// answers, and a SOAP fault still surfaces as an exception.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://syvetix/MagNET/TestMail", RequestNamespace="http://syvetix/MagNET", ResponseNamespace="http://syvetix/MagNET", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void TestMail(string to) {
            // The array Invoke returns is discarded; the call matters only for its effect on the
            // server and for any exception it throws.
            this.Invoke("TestMail", new object[] {
                        to});
        }
        
        /// <summary>
        /// The one-element array mirrors TestMail's single parameter; its length must equal that
        /// method's parameter count.
        /// </summary>
        public System.IAsyncResult BeginTestMail(string to, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("TestMail", new object[] {
                        to}, callback, asyncState);
        }
        
        /// <summary>
        /// Even with nothing to return, End must still be called to learn whether the call failed,
        /// because EndInvoke is where a fault from the background request is thrown.
        /// </summary>
        public void EndTestMail(System.IAsyncResult asyncResult) {
            // The result array is ignored, as in the blocking TestMail.
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Takes one string and returns an int, which the response carries as an xs:int element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://syvetix/MagNET/ReturnIDIfAutoMailAuthorized", RequestNamespace="http://syvetix/MagNET", ResponseNamespace="http://syvetix/MagNET", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ReturnIDIfAutoMailAuthorized(string compname) {
            object[] results = this.Invoke("ReturnIDIfAutoMailAuthorized", new object[] {
                        compname});
            // Element 0 holds a boxed int, and the cast unboxes it. If that element were null, the
            // unboxing would throw NullReferenceException instead of yielding 0.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// compname is the only payload; callback and asyncState only steer completion and never
        /// reach the server.
        /// </summary>
        public System.IAsyncResult BeginReturnIDIfAutoMailAuthorized(string compname, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ReturnIDIfAutoMailAuthorized", new object[] {
                        compname}, callback, asyncState);
        }
        
        /// <summary>
        /// Unboxes element 0 the same way the blocking variant does, so a null there throws here.
        /// </summary>
        public int EndReturnIDIfAutoMailAuthorized(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Sends two ints, in the order specid then compid. Invoke pairs array positions with
        /// signature positions, so NumAuthForAutoMail(7, 3) puts 7 in the specid element and 3 in
        /// the compid element. Swapping the array entries would silently swap the values, with no
        /// compile error.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://syvetix/MagNET/NumAuthForAutoMail", RequestNamespace="http://syvetix/MagNET", ResponseNamespace="http://syvetix/MagNET", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int NumAuthForAutoMail(int specid, int compid) {
            // Both ints are boxed into the object array; the serializer reads each element's
            // runtime type together with the declared parameter type.
            object[] results = this.Invoke("NumAuthForAutoMail", new object[] {
                        specid,
                        compid});
            // Element 0 is unboxed to int; the server's answer is the whole result, and the proxy
            // applies no range check.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// The array order must match BeginNumAuthForAutoMail's own parameter order and that of the
        /// blocking method, or the values land in the wrong elements.
        /// </summary>
        public System.IAsyncResult BeginNumAuthForAutoMail(int specid, int compid, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("NumAuthForAutoMail", new object[] {
                        specid,
                        compid}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the same int the blocking NumAuthForAutoMail would return for the same request.
        /// </summary>
        public int EndNumAuthForAutoMail(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Seven arguments go out. zipbytes is written as base64 text, where every 3 bytes become 4
        /// characters: a 3,000-byte archive travels as 4,000 characters, about a third more than
        /// its raw size. isreal is written as true or false. Nothing comes back, so success shows
        /// only as the absence of an exception.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://syvetix/MagNET/SubmitFormsLiteActionFile", RequestNamespace="http://syvetix/MagNET", ResponseNamespace="http://syvetix/MagNET", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SubmitFormsLiteActionFile(string action, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] zipbytes, string companyname, string contactname, string contactphone, string contactemail, bool isreal) {
            // The seven array entries must keep the signature order exactly, because all the
            // strings share one type and a misordered entry still compiles.
            this.Invoke("SubmitFormsLiteActionFile", new object[] {
                        action,
                        zipbytes,
                        companyname,
                        contactname,
                        contactphone,
                        contactemail,
                        isreal});
        }
        
        /// <summary>
        /// The byte array here carries no base64 attribute of its own. Serialization takes its
        /// rules from the blocking method's parameters, found by the operation name, so the
        /// encoding is the same.
        /// </summary>
        public System.IAsyncResult BeginSubmitFormsLiteActionFile(string action, byte[] zipbytes, string companyname, string contactname, string contactphone, string contactemail, bool isreal, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SubmitFormsLiteActionFile", new object[] {
                        action,
                        zipbytes,
                        companyname,
                        contactname,
                        contactphone,
                        contactemail,
                        isreal}, callback, asyncState);
        }
        
        /// <summary>
        /// Call this to observe any failure of the upload; the result array is empty of useful data
        /// and is discarded.
        /// </summary>
        public void EndSubmitFormsLiteActionFile(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Takes one int and returns a bool that the response carries as xs:boolean.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://syvetix/MagNET/AuthForAutoMail", RequestNamespace="http://syvetix/MagNET", ResponseNamespace="http://syvetix/MagNET", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool AuthForAutoMail(int compid) {
            object[] results = this.Invoke("AuthForAutoMail", new object[] {
                        compid});
            // Unboxes element 0 to bool; a null element would throw rather than fall back to
            // false.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Starts the same single-int request as AuthForAutoMail without blocking the caller.
        /// </summary>
        public System.IAsyncResult BeginAuthForAutoMail(int compid, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AuthForAutoMail", new object[] {
                        compid}, callback, asyncState);
        }
        
        /// <summary>
        /// Delivers the bool once the background request has completed.
        /// </summary>
        public bool EndAuthForAutoMail(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Sends four values and returns nothing. repdate is written as an xs:dateTime. Two strings
        /// sit at positions 0 and 3 with the date and type between them, so keep that order when
        /// editing the array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://syvetix/MagNET/AddEFileID", RequestNamespace="http://syvetix/MagNET", ResponseNamespace="http://syvetix/MagNET", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AddEFileID(string ein, System.DateTime repdate, EFileReturnType type, string efileid) {
            // The order is ein, repdate, type, efileid, matching the signature position by
            // position.
            this.Invoke("AddEFileID", new object[] {
                        ein,
                        repdate,
                        type,
                        efileid});
        }
        
        /// <summary>
        /// The same four values in the same order as AddEFileID, followed by the asynchronous
        /// plumbing.
        /// </summary>
        public System.IAsyncResult BeginAddEFileID(string ein, System.DateTime repdate, EFileReturnType type, string efileid, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddEFileID", new object[] {
                        ein,
                        repdate,
                        type,
                        efileid}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the upload of the identifier and throws any fault raised by the server.
        /// </summary>
        public void EndAddEFileID(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Takes the same first three parameters as AddEFileID, in the same order. The result is
        /// declared as a string rather than a DateTime, so any date parsing is left to the caller.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://syvetix/MagNET/GetEfileProcessedDate", RequestNamespace="http://syvetix/MagNET", ResponseNamespace="http://syvetix/MagNET", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetEfileProcessedDate(string ein, System.DateTime repdate, EFileReturnType type) {
            // repdate is boxed here; the serializer writes it as an xs:dateTime.
            object[] results = this.Invoke("GetEfileProcessedDate", new object[] {
                        ein,
                        repdate,
                        type});
            // Casting element 0 to string yields null, not an exception, when the response carries
            // no value.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Passes the same three values as the blocking variant, so the server sees an identical
        /// request.
        /// </summary>
        public System.IAsyncResult BeginGetEfileProcessedDate(string ein, System.DateTime repdate, EFileReturnType type, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetEfileProcessedDate", new object[] {
                        ein,
                        repdate,
                        type}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns element 0 as a string, with the same null behaviour as GetEfileProcessedDate.
        /// </summary>
        public string EndGetEfileProcessedDate(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// With nine parameters, this is one of the largest requests. Both byte arrays are fully in
        /// memory and are each written as base64 into a single request body. Two 1,048,576-byte
        /// arrays, for example, each become 1,398,104 characters of text.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://syvetix/MagNET/SendEFileData", RequestNamespace="http://syvetix/MagNET", ResponseNamespace="http://syvetix/MagNET", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SendEFileData(string company, string ein, System.DateTime repdate, EFileReturnType type, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] encrypted, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] gsf, string contact, string email, string phone) {
            // Six of the nine entries are strings or byte arrays of the same type as a neighbour.
            // A misordered entry therefore compiles and sends data under the wrong element name.
            this.Invoke("SendEFileData", new object[] {
                        company,
                        ein,
                        repdate,
                        type,
                        encrypted,
                        gsf,
                        contact,
                        email,
                        phone});
        }
        
        /// <summary>
        /// The byte arrays carry no attribute here; their base64 encoding comes from the blocking
        /// SendEFileData's metadata, found by name.
        /// </summary>
        public System.IAsyncResult BeginSendEFileData(string company, string ein, System.DateTime repdate, EFileReturnType type, byte[] encrypted, byte[] gsf, string contact, string email, string phone, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SendEFileData", new object[] {
                        company,
                        ein,
                        repdate,
                        type,
                        encrypted,
                        gsf,
                        contact,
                        email,
                        phone}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the nine-value upload, and throws if transmission or server processing failed.
        /// </summary>
        public void EndSendEFileData(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Seven arguments are sent: five strings, the int specid at position 5 and the byte array
        /// pic at position 6, written as base64. A string comes back at element 0.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://syvetix/MagNET/ReportError", RequestNamespace="http://syvetix/MagNET", ResponseNamespace="http://syvetix/MagNET", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ReportError(string compname, string regkey, string eventlog, string message, string stack, int specid, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] pic) {
            // Order: compname, regkey, eventlog, message, stack, specid, pic, matching the
            // signature.
            object[] results = this.Invoke("ReportError", new object[] {
                        compname,
                        regkey,
                        eventlog,
                        message,
                        stack,
                        specid,
                        pic});
            // The server's reply string is returned unchanged; a missing element gives null.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Sends the same seven values; because callback and asyncState come after them, the array
        /// holds only the seven service arguments.
        /// </summary>
        public System.IAsyncResult BeginReportError(string compname, string regkey, string eventlog, string message, string stack, int specid, byte[] pic, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ReportError", new object[] {
                        compname,
                        regkey,
                        eventlog,
                        message,
                        stack,
                        specid,
                        pic}, callback, asyncState);
        }
        
        /// <summary>
        /// Retrieves the reply string of a ReportError started asynchronously.
        /// </summary>
        public string EndReportError(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Sends four values with no result; specid is the only non-string, at position 1.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://syvetix/MagNET/WageFilerConfig", RequestNamespace="http://syvetix/MagNET", ResponseNamespace="http://syvetix/MagNET", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void WageFilerConfig(string comp, int specid, string batch, string funds) {
            // The order is comp, specid, batch, funds, as in the signature.
            this.Invoke("WageFilerConfig", new object[] {
                        comp,
                        specid,
                        batch,
                        funds});
        }
        
        /// <summary>
        /// The same four values as WageFilerConfig, started without blocking.
        /// </summary>
        public System.IAsyncResult BeginWageFilerConfig(string comp, int specid, string batch, string funds, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("WageFilerConfig", new object[] {
                        comp,
                        specid,
                        batch,
                        funds}, callback, asyncState);
        }
        
        /// <summary>
        /// Throws any fault from the configuration call; otherwise there is nothing to return.
        /// </summary>
        public void EndWageFilerConfig(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Sends two strings and expects no result.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://syvetix/MagNET/SpecialConflict", RequestNamespace="http://syvetix/MagNET", ResponseNamespace="http://syvetix/MagNET", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SpecialConflict(string mes, string stack) {
            // Two entries, mes then stack; both are strings, so their order is not checked at
            // compile time.
            this.Invoke("SpecialConflict", new object[] {
                        mes,
                        stack});
        }
        
        /// <summary>
        /// Starts SpecialConflict in the background with the same two strings.
        /// </summary>
        public System.IAsyncResult BeginSpecialConflict(string mes, string stack, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SpecialConflict", new object[] {
                        mes,
                        stack}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the call and rethrows any failure.
        /// </summary>
        public void EndSpecialConflict(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Sends five values: config, a double regnum written as xs:double, agent, refnumber and an
        /// int multiplier. A string comes back. This is the first of three related operations whose
        /// parameter lists grow: 5, then 9, then 11.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://syvetix/MagNET/FederalConfiguration", RequestNamespace="http://syvetix/MagNET", ResponseNamespace="http://syvetix/MagNET", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string FederalConfiguration(string config, double regnum, string agent, string refnumber, int multiplier) {
            // Five entries, with regnum and multiplier boxed; position matters as for every
            // operation here.
            object[] results = this.Invoke("FederalConfiguration", new object[] {
                        config,
                        regnum,
                        agent,
                        refnumber,
                        multiplier});
            // Returns the reply string from element 0, or null if it is absent.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Same five values as FederalConfiguration, started without blocking.
        /// </summary>
        public System.IAsyncResult BeginFederalConfiguration(string config, double regnum, string agent, string refnumber, int multiplier, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("FederalConfiguration", new object[] {
                        config,
                        regnum,
                        agent,
                        refnumber,
                        multiplier}, callback, asyncState);
        }
        
        /// <summary>
        /// Retrieves the reply string once the background request has finished.
        /// </summary>
        public string EndFederalConfiguration(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Repeats FederalConfiguration's five parameters in the same order and appends four bools,
        /// switch1 to switch4, for nine in all. It has its own operation name and SOAPAction, so
        /// the server sees it as a separate operation from FederalConfiguration.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://syvetix/MagNET/FederalConfiguration2", RequestNamespace="http://syvetix/MagNET", ResponseNamespace="http://syvetix/MagNET", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string FederalConfiguration2(string config, double regnum, string agent, string refnumber, int multiplier, bool switch1, bool switch2, bool switch3, bool switch4) {
            // The four bools occupy positions 5 to 8, after multiplier at position 4.
            object[] results = this.Invoke("FederalConfiguration2", new object[] {
                        config,
                        regnum,
                        agent,
                        refnumber,
                        multiplier,
                        switch1,
                        switch2,
                        switch3,
                        switch4});
            // As in the other two variants, the reply is a string at element 0.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Nine service arguments, then callback and asyncState.
        /// </summary>
        public System.IAsyncResult BeginFederalConfiguration2(string config, double regnum, string agent, string refnumber, int multiplier, bool switch1, bool switch2, bool switch3, bool switch4, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("FederalConfiguration2", new object[] {
                        config,
                        regnum,
                        agent,
                        refnumber,
                        multiplier,
                        switch1,
                        switch2,
                        switch3,
                        switch4}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the string reply of FederalConfiguration2.
        /// </summary>
        public string EndFederalConfiguration2(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Extends FederalConfiguration2 with two more strings, newpin and when, for eleven
        /// parameters. when is a string, not a DateTime, so any date format is set by the caller.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://syvetix/MagNET/FederalConfiguration3", RequestNamespace="http://syvetix/MagNET", ResponseNamespace="http://syvetix/MagNET", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string FederalConfiguration3(string config, double regnum, string agent, string refnumber, int multiplier, bool switch1, bool switch2, bool switch3, bool switch4, string newpin, string when) {
            // Eleven entries: positions 0 to 4 as in FederalConfiguration, the switches at 5 to 8,
            // newpin at 9 and when at 10.
            object[] results = this.Invoke("FederalConfiguration3", new object[] {
                        config,
                        regnum,
                        agent,
                        refnumber,
                        multiplier,
                        switch1,
                        switch2,
                        switch3,
                        switch4,
                        newpin,
                        when});
            // Returns the server's string reply.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Passes the same eleven values in the same order as the blocking call.
        /// </summary>
        public System.IAsyncResult BeginFederalConfiguration3(string config, double regnum, string agent, string refnumber, int multiplier, bool switch1, bool switch2, bool switch3, bool switch4, string newpin, string when, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("FederalConfiguration3", new object[] {
                        config,
                        regnum,
                        agent,
                        refnumber,
                        multiplier,
                        switch1,
                        switch2,
                        switch3,
                        switch4,
                        newpin,
                        when}, callback, asyncState);
        }
        
        /// <summary>
        /// Retrieves the string reply of the eleven-argument call.
        /// </summary>
        public string EndFederalConfiguration3(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Sends a string and two ints, in the order filename, filenum, specid, and returns a
        /// string built by the server; no name is computed locally.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://syvetix/MagNET/GetMultiDiskFileName", RequestNamespace="http://syvetix/MagNET", ResponseNamespace="http://syvetix/MagNET", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetMultiDiskFileName(string filename, int filenum, int specid) {
            // filenum and specid are both ints, so swapping them would compile and send the wrong
            // values.
            object[] results = this.Invoke("GetMultiDiskFileName", new object[] {
                        filename,
                        filenum,
                        specid});
            // Returns the server's reply string.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Same three values, started in the background.
        /// </summary>
        public System.IAsyncResult BeginGetMultiDiskFileName(string filename, int filenum, int specid, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetMultiDiskFileName", new object[] {
                        filename,
                        filenum,
                        specid}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the reply string from the asynchronous request.
        /// </summary>
        public string EndGetMultiDiskFileName(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Takes one int. Despite the name, the result is declared as a string, so a caller needing
        /// a number must convert it.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://syvetix/MagNET/GetLineLength", RequestNamespace="http://syvetix/MagNET", ResponseNamespace="http://syvetix/MagNET", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetLineLength(int specid) {
            // The only entry is the boxed specid.
            object[] results = this.Invoke("GetLineLength", new object[] {
                        specid});
            // Element 0 is cast to string, not to a number.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts GetLineLength for the given specid without blocking.
        /// </summary>
        public System.IAsyncResult BeginGetLineLength(int specid, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetLineLength", new object[] {
                        specid}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the same string the blocking call would.
        /// </summary>
        public string EndGetLineLength(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Sends a whole CompanyFormInfo, serialized from its public members, and returns a new
        /// instance deserialized from the response. The object passed in is not updated by the
        /// call, so callers must use the return value to see refreshed data.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://syvetix/MagNET/RefreshCompFormInfo", RequestNamespace="http://syvetix/MagNET", ResponseNamespace="http://syvetix/MagNET", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CompanyFormInfo RefreshCompFormInfo(CompanyFormInfo cfi) {
            // cfi is serialized when the request is written, so changes made to it after Invoke
            // returns do not affect the sent data.
            object[] results = this.Invoke("RefreshCompFormInfo", new object[] {
                        cfi});
            // This is a separate object from cfi, built by the deserializer.
            return ((CompanyFormInfo)(results[0]));
        }
        
        /// <summary>
        /// cfi is serialized when the request is written; avoid mutating it on another thread
        /// before the call completes.
        /// </summary>
        public System.IAsyncResult BeginRefreshCompFormInfo(CompanyFormInfo cfi, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RefreshCompFormInfo", new object[] {
                        cfi}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the refreshed CompanyFormInfo built from the asynchronous response.
        /// </summary>
        public CompanyFormInfo EndRefreshCompFormInfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((CompanyFormInfo)(results[0]));
        }
        
        /// <summary>
        /// Sends compname, regkey and formspecid, and receives a CompanyFormInfo deserialized from
        /// the response.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://syvetix/MagNET/GetCompFormInfo", RequestNamespace="http://syvetix/MagNET", ResponseNamespace="http://syvetix/MagNET", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CompanyFormInfo GetCompFormInfo(string compname, string regkey, int formspecid) {
            // Two strings then an int, in signature order.
            object[] results = this.Invoke("GetCompFormInfo", new object[] {
                        compname,
                        regkey,
                        formspecid});
            // A null element casts to null, so callers should expect a possibly absent object.
            return ((CompanyFormInfo)(results[0]));
        }
        
        /// <summary>
        /// Same three values, run asynchronously.
        /// </summary>
        public System.IAsyncResult BeginGetCompFormInfo(string compname, string regkey, int formspecid, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetCompFormInfo", new object[] {
                        compname,
                        regkey,
                        formspecid}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the CompanyFormInfo from the asynchronous response.
        /// </summary>
        public CompanyFormInfo EndGetCompFormInfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((CompanyFormInfo)(results[0]));
        }
        
        /// <summary>
        /// Sends two strings and two ints. The response is read as a typed FormSpecType array,
        /// which the deserializer builds directly from the repeated elements.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://syvetix/MagNET/GetAvailableFormSpecs", RequestNamespace="http://syvetix/MagNET", ResponseNamespace="http://syvetix/MagNET", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FormSpecType[] GetAvailableFormSpecs(string compname, string regcode, int packageid, int specid) {
            // The order is compname, regcode, packageid, specid; the two ints are easy to swap
            // without a compile error.
            object[] results = this.Invoke("GetAvailableFormSpecs", new object[] {
                        compname,
                        regcode,
                        packageid,
                        specid});
            // Element 0 is already a FormSpecType[], so the cast only states its type.
            return ((FormSpecType[])(results[0]));
        }
        
        /// <summary>
        /// Same four values as GetAvailableFormSpecs.
        /// </summary>
        public System.IAsyncResult BeginGetAvailableFormSpecs(string compname, string regcode, int packageid, int specid, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAvailableFormSpecs", new object[] {
                        compname,
                        regcode,
                        packageid,
                        specid}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the typed array from the asynchronous response.
        /// </summary>
        public FormSpecType[] EndGetAvailableFormSpecs(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((FormSpecType[])(results[0]));
        }
        
        /// <summary>
        /// Like GetAvailableFormSpecs without packageid, but returns a single FormSpecType instead
        /// of an array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://syvetix/MagNET/GetFormSpecType", RequestNamespace="http://syvetix/MagNET", ResponseNamespace="http://syvetix/MagNET", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FormSpecType GetFormSpecType(string compname, string regcode, int specid) {
            // Three entries: compname, regcode, specid.
            object[] results = this.Invoke("GetFormSpecType", new object[] {
                        compname,
                        regcode,
                        specid});
            // A null element yields null rather than an exception.
            return ((FormSpecType)(results[0]));
        }
        
        /// <summary>
        /// Starts the single-spec lookup without blocking.
        /// </summary>
        public System.IAsyncResult BeginGetFormSpecType(string compname, string regcode, int specid, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetFormSpecType", new object[] {
                        compname,
                        regcode,
                        specid}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the single FormSpecType once the request completes.
        /// </summary>
        public FormSpecType EndGetFormSpecType(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((FormSpecType)(results[0]));
        }
        
        /// <summary>
        /// Takes one int and returns an array of TransFormInfo.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://syvetix/MagNET/GetTransForms", RequestNamespace="http://syvetix/MagNET", ResponseNamespace="http://syvetix/MagNET", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TransFormInfo[] GetTransForms(int specid) {
            object[] results = this.Invoke("GetTransForms", new object[] {
                        specid});
            // The deserializer has already built the typed array; the cast does not copy it.
            return ((TransFormInfo[])(results[0]));
        }
        
        /// <summary>
        /// Starts GetTransForms in the background.
        /// </summary>
        public System.IAsyncResult BeginGetTransForms(int specid, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetTransForms", new object[] {
                        specid}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the TransFormInfo array from the asynchronous call.
        /// </summary>
        public TransFormInfo[] EndGetTransForms(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TransFormInfo[])(results[0]));
        }
        
        /// <summary>
        /// The return attribute tells the serializer that the result element holds base64 text,
        /// which is decoded into bytes before Invoke returns.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://syvetix/MagNET/GetSpecialSpec", RequestNamespace="http://syvetix/MagNET", ResponseNamespace="http://syvetix/MagNET", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetSpecialSpec(string specname) {
            // One string argument, specname.
            object[] results = this.Invoke("GetSpecialSpec", new object[] {
                        specname});
            // Element 0 is already a decoded byte array.
            return ((byte[])(results[0]));
        }
        
        /// <summary>
        /// Starts the byte download in the background.
        /// </summary>
        public System.IAsyncResult BeginGetSpecialSpec(string specname, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetSpecialSpec", new object[] {
                        specname}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the decoded bytes; the whole payload is in memory at once.
        /// </summary>
        public byte[] EndGetSpecialSpec(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((byte[])(results[0]));
        }
        
        /// <summary>
        /// Has the same four parameters as GetAvailableFormSpecs but is declared to return
        /// object[]. Each element's type comes from the response XML, which is why SpecType is
        /// registered on the class, and callers must test and cast each element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://syvetix/MagNET/GetAllAuthFormSpecsForSpecId", RequestNamespace="http://syvetix/MagNET", ResponseNamespace="http://syvetix/MagNET", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public object[] GetAllAuthFormSpecsForSpecId(string compname, string regcode, int packageid, int specid) {
            // Parameter order is the same as in GetAvailableFormSpecs.
            object[] results = this.Invoke("GetAllAuthFormSpecsForSpecId", new object[] {
                        compname,
                        regcode,
                        packageid,
                        specid});
            // Only the array's static type is object[]; its elements can be any type the
            // serializer knows.
            return ((object[])(results[0]));
        }
        
        /// <summary>
        /// Four values, then the asynchronous plumbing.
        /// </summary>
        public System.IAsyncResult BeginGetAllAuthFormSpecsForSpecId(string compname, string regcode, int packageid, int specid, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAllAuthFormSpecsForSpecId", new object[] {
                        compname,
                        regcode,
                        packageid,
                        specid}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the loosely typed array from the asynchronous response.
        /// </summary>
        public object[] EndGetAllAuthFormSpecsForSpecId(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((object[])(results[0]));
        }
        
        /// <summary>
        /// Has the same signature and return type as GetAvailableFormSpecs, but uses its own
        /// operation name and SOAPAction, so the two reach different server operations.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://syvetix/MagNET/GetAvailableFormSpecs2", RequestNamespace="http://syvetix/MagNET", ResponseNamespace="http://syvetix/MagNET", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FormSpecType[] GetAvailableFormSpecs2(string compname, string regcode, int packageid, int specid) {
            // The same order as GetAvailableFormSpecs: compname, regcode, packageid, specid.
            object[] results = this.Invoke("GetAvailableFormSpecs2", new object[] {
                        compname,
                        regcode,
                        packageid,
                        specid});
            // Returns a typed FormSpecType array, as GetAvailableFormSpecs does.
            return ((FormSpecType[])(results[0]));
        }
        
        /// <summary>
        /// Starts GetAvailableFormSpecs2 without blocking.
        /// </summary>
        public System.IAsyncResult BeginGetAvailableFormSpecs2(string compname, string regcode, int packageid, int specid, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAvailableFormSpecs2", new object[] {
                        compname,
                        regcode,
                        packageid,
                        specid}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the typed array from the asynchronous response.
        /// </summary>
        public FormSpecType[] EndGetAvailableFormSpecs2(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((FormSpecType[])(results[0]));
        }
        
        /// <summary>
        /// Zero-argument operation returning a SpecField built by the deserializer.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://syvetix/MagNET/GetEmptySpecField", RequestNamespace="http://syvetix/MagNET", ResponseNamespace="http://syvetix/MagNET", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SpecField GetEmptySpecField() {
            object[] results = this.Invoke("GetEmptySpecField", new object[0]);
            // Casts element 0 to SpecField; an absent element gives null.
            return ((SpecField)(results[0]));
        }
        
        /// <summary>
        /// No service arguments, so an empty array is passed.
        /// </summary>
        public System.IAsyncResult BeginGetEmptySpecField(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetEmptySpecField", new object[0], callback, asyncState);
        }
        
        /// <summary>
        /// Returns the SpecField once the call has completed.
        /// </summary>
        public SpecField EndGetEmptySpecField(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((SpecField)(results[0]));
        }
        
        /// <summary>
        /// Has the same three parameters as GetSpecialInfo, in the same order, and returns
        /// object[]. It is a separate operation with its own SOAPAction.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://syvetix/MagNET/GetSpecialInfoInsecure", RequestNamespace="http://syvetix/MagNET", ResponseNamespace="http://syvetix/MagNET", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public object[] GetSpecialInfoInsecure(string company, string regcode, int packageid) {
            // company, regcode, packageid.
            object[] results = this.Invoke("GetSpecialInfoInsecure", new object[] {
                        company,
                        regcode,
                        packageid});
            // Callers must inspect the runtime type of each element.
            return ((object[])(results[0]));
        }
        
        /// <summary>
        /// Starts the three-argument call without blocking.
        /// </summary>
        public System.IAsyncResult BeginGetSpecialInfoInsecure(string company, string regcode, int packageid, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetSpecialInfoInsecure", new object[] {
                        company,
                        regcode,
                        packageid}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the loosely typed array.
        /// </summary>
        public object[] EndGetSpecialInfoInsecure(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((object[])(results[0]));
        }
        
        /// <summary>
        /// Sends company, regcode and packageid, and returns object[] whose element types come from
        /// the response.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://syvetix/MagNET/GetSpecialInfo", RequestNamespace="http://syvetix/MagNET", ResponseNamespace="http://syvetix/MagNET", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public object[] GetSpecialInfo(string company, string regcode, int packageid) {
            // Three entries in signature order.
            object[] results = this.Invoke("GetSpecialInfo", new object[] {
                        company,
                        regcode,
                        packageid});
            // As with the other object[] operations, elements are typed only at run time.
            return ((object[])(results[0]));
        }
        
        /// <summary>
        /// Same three values, started in the background.
        /// </summary>
        public System.IAsyncResult BeginGetSpecialInfo(string company, string regcode, int packageid, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetSpecialInfo", new object[] {
                        company,
                        regcode,
                        packageid}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the object array from the asynchronous response.
        /// </summary>
        public object[] EndGetSpecialInfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((object[])(results[0]));
        }
        
        /// <summary>
        /// Its first two parameters come in the order regcode, compname, the reverse of most
        /// operations here. Both are strings, so passing them the other way round compiles and
        /// sends each value under the other element name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://syvetix/MagNET/GetAvailableSpecs", RequestNamespace="http://syvetix/MagNET", ResponseNamespace="http://syvetix/MagNET", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public object[] GetAvailableSpecs(string regcode, string compname, int packageid) {
            // The array follows this method's own order, with regcode first.
            object[] results = this.Invoke("GetAvailableSpecs", new object[] {
                        regcode,
                        compname,
                        packageid});
            // Returns object[] with elements typed at run time.
            return ((object[])(results[0]));
        }
        
        /// <summary>
        /// Keeps the regcode-first order of GetAvailableSpecs.
        /// </summary>
        public System.IAsyncResult BeginGetAvailableSpecs(string regcode, string compname, int packageid, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAvailableSpecs", new object[] {
                        regcode,
                        compname,
                        packageid}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the object array from the asynchronous call.
        /// </summary>
        public object[] EndGetAvailableSpecs(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((object[])(results[0]));
        }
        
        /// <summary>
        /// Sends no arguments and reads no result. The call still completes only once the server
        /// has answered, so returning without an exception shows that the endpoint responded.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://syvetix/MagNET/WebStub", RequestNamespace="http://syvetix/MagNET", ResponseNamespace="http://syvetix/MagNET", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void WebStub() {
            // The result array is ignored.
            this.Invoke("WebStub", new object[0]);
        }
        
        /// <summary>
        /// Starts the empty round trip without blocking.
        /// </summary>
        public System.IAsyncResult BeginWebStub(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("WebStub", new object[0], callback, asyncState);
        }
        
        /// <summary>
        /// Throws if the round trip failed; otherwise it does nothing.
        /// </summary>
        public void EndWebStub(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Sends an int and a string, and returns bytes decoded from base64 text in the response.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://syvetix/MagNET/GetSecureSpec", RequestNamespace="http://syvetix/MagNET", ResponseNamespace="http://syvetix/MagNET", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetSecureSpec(int specid, string password) {
            // specid at position 0, password at position 1.
            object[] results = this.Invoke("GetSecureSpec", new object[] {
                        specid,
                        password});
            // The decoded bytes are returned as they arrived, with no further processing.
            return ((byte[])(results[0]));
        }
        
        /// <summary>
        /// Same two values, run asynchronously.
        /// </summary>
        public System.IAsyncResult BeginGetSecureSpec(int specid, string password, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetSecureSpec", new object[] {
                        specid,
                        password}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the decoded bytes from the asynchronous response.
        /// </summary>
        public byte[] EndGetSecureSpec(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((byte[])(results[0]));
        }
        
        /// <summary>
        /// Has the same shape as GetSecureSpec, an int and a string in and bytes out, but is a
        /// separate operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://syvetix/MagNET/GetSecureWageFilerSpec", RequestNamespace="http://syvetix/MagNET", ResponseNamespace="http://syvetix/MagNET", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetSecureWageFilerSpec(int specid, string password) {
            // The array has the same two-entry layout as GetSecureSpec.
            object[] results = this.Invoke("GetSecureWageFilerSpec", new object[] {
                        specid,
                        password});
            // Base64 is decoded by the serializer before this cast.
            return ((byte[])(results[0]));
        }
        
        /// <summary>
        /// Starts the download without blocking.
        /// </summary>
        public System.IAsyncResult BeginGetSecureWageFilerSpec(int specid, string password, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetSecureWageFilerSpec", new object[] {
                        specid,
                        password}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the bytes once the request has completed.
        /// </summary>
        public byte[] EndGetSecureWageFilerSpec(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((byte[])(results[0]));
        }
        
        /// <summary>
        /// Same shape as the two operations above, except the int parameter is named formspecid,
        /// which is the element name sent.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://syvetix/MagNET/GetSecureFormSpec", RequestNamespace="http://syvetix/MagNET", ResponseNamespace="http://syvetix/MagNET", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetSecureFormSpec(int formspecid, string password) {
            // Parameter names become element names in wrapped literal style, so renaming
            // formspecid in the signature changes the XML sent.
            object[] results = this.Invoke("GetSecureFormSpec", new object[] {
                        formspecid,
                        password});
            // Returns the decoded bytes.
            return ((byte[])(results[0]));
        }
        
        /// <summary>
        /// Begins the same request; this method's parameter names do not affect the XML, because
        /// metadata comes from the blocking method.
        /// </summary>
        public System.IAsyncResult BeginGetSecureFormSpec(int formspecid, string password, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetSecureFormSpec", new object[] {
                        formspecid,
                        password}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the decoded bytes from the asynchronous call.
        /// </summary>
        public byte[] EndGetSecureFormSpec(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((byte[])(results[0]));
        }
        
        /// <summary>
        /// Takes just one int, named specID with that capitalisation, and returns base64-decoded
        /// bytes.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://syvetix/MagNET/GetSpec", RequestNamespace="http://syvetix/MagNET", ResponseNamespace="http://syvetix/MagNET", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetSpec(int specID) {
            // The single boxed int.
            object[] results = this.Invoke("GetSpec", new object[] {
                        specID});
            // Decoded bytes from element 0.
            return ((byte[])(results[0]));
        }
        
        /// <summary>
        /// Starts GetSpec in the background.
        /// </summary>
        public System.IAsyncResult BeginGetSpec(int specID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetSpec", new object[] {
                        specID}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the bytes once the request completes.
        /// </summary>
        public byte[] EndGetSpec(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((byte[])(results[0]));
        }
        
        /// <summary>
        /// Sends two strings, name then key, and returns decoded bytes.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://syvetix/MagNET/GetFormMetaFile", RequestNamespace="http://syvetix/MagNET", ResponseNamespace="http://syvetix/MagNET", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetFormMetaFile(string name, string key) {
            // Both entries are strings, so their order must be kept by hand.
            object[] results = this.Invoke("GetFormMetaFile", new object[] {
                        name,
                        key});
            // Returns the decoded byte array.
            return ((byte[])(results[0]));
        }
        
        /// <summary>
        /// Same two strings, run asynchronously.
        /// </summary>
        public System.IAsyncResult BeginGetFormMetaFile(string name, string key, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetFormMetaFile", new object[] {
                        name,
                        key}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the bytes from the asynchronous response.
        /// </summary>
        public byte[] EndGetFormMetaFile(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((byte[])(results[0]));
        }
        
        /// <summary>
        /// Takes one int and returns a string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://syvetix/MagNET/GetSpecName", RequestNamespace="http://syvetix/MagNET", ResponseNamespace="http://syvetix/MagNET", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetSpecName(int specid) {
            object[] results = this.Invoke("GetSpecName", new object[] {
                        specid});
            // A missing element yields null.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts GetSpecName without blocking.
        /// </summary>
        public System.IAsyncResult BeginGetSpecName(int specid, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetSpecName", new object[] {
                        specid}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the string result.
        /// </summary>
        public string EndGetSpecName(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Takes one int, specID, and returns bytes decoded from base64; any interpretation of
        /// those bytes is up to the caller.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://syvetix/MagNET/GetSchema", RequestNamespace="http://syvetix/MagNET", ResponseNamespace="http://syvetix/MagNET", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetSchema(int specID) {
            // The single boxed int.
            object[] results = this.Invoke("GetSchema", new object[] {
                        specID});
            // Returns the decoded bytes.
            return ((byte[])(results[0]));
        }
        
        /// <summary>
        /// Starts GetSchema in the background.
        /// </summary>
        public System.IAsyncResult BeginGetSchema(int specID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetSchema", new object[] {
                        specID}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the bytes from the asynchronous response.
        /// </summary>
        public byte[] EndGetSchema(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((byte[])(results[0]));
        }
        
        /// <summary>
        /// Takes one int and returns a TransmitterInfo object built by the deserializer.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://syvetix/MagNET/GetTransmitterInfo", RequestNamespace="http://syvetix/MagNET", ResponseNamespace="http://syvetix/MagNET", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TransmitterInfo GetTransmitterInfo(int specID) {
            object[] results = this.Invoke("GetTransmitterInfo", new object[] {
                        specID});
            // A missing element gives null.
            return ((TransmitterInfo)(results[0]));
        }
        
        /// <summary>
        /// Starts GetTransmitterInfo without blocking.
        /// </summary>
        public System.IAsyncResult BeginGetTransmitterInfo(int specID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetTransmitterInfo", new object[] {
                        specID}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the TransmitterInfo once the request completes.
        /// </summary>
        public TransmitterInfo EndGetTransmitterInfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TransmitterInfo)(results[0]));
        }
        
        /// <summary>
        /// Sends comp and regcode and returns a string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://syvetix/MagNET/GetEachReg", RequestNamespace="http://syvetix/MagNET", ResponseNamespace="http://syvetix/MagNET", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetEachReg(string comp, string regcode) {
            // Two strings in signature order.
            object[] results = this.Invoke("GetEachReg", new object[] {
                        comp,
                        regcode});
            // Returns the reply string.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Same two strings, run asynchronously.
        /// </summary>
        public System.IAsyncResult BeginGetEachReg(string comp, string regcode, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetEachReg", new object[] {
                        comp,
                        regcode}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the string from the asynchronous call.
        /// </summary>
        public string EndGetEachReg(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// purchasedate is a ref parameter, so its current value is sent in the request and the
        /// response's value replaces it. The return attribute reads the result from an element with
        /// the given name instead of the default name derived from the operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://syvetix/MagNET/GetRegInfo", RequestNamespace="http://syvetix/MagNET", ResponseNamespace="http://syvetix/MagNET", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("apacktildgspack")]
        public string GetRegInfo(string comp, string regcode, ref string purchasedate) {
            // purchasedate goes out as the third element, with whatever value the caller's
            // variable held.
            object[] results = this.Invoke("GetRegInfo", new object[] {
                        comp,
                        regcode,
                        purchasedate});
            // Element 1 holds the purchasedate value from the response. It is written back to the
            // caller's variable before the return value at element 0 is read.
            purchasedate = ((string)(results[1]));
            // The string from the specially named result element.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// An asynchronous method cannot take a ref parameter, so purchasedate is passed by value
        /// here; the updated value reaches the caller only through EndGetRegInfo.
        /// </summary>
        public System.IAsyncResult BeginGetRegInfo(string comp, string regcode, string purchasedate, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetRegInfo", new object[] {
                        comp,
                        regcode,
                        purchasedate}, callback, asyncState);
        }
        
        /// <summary>
        /// The out parameter delivers the server's purchasedate from element 1, mirroring the ref
        /// write-back in GetRegInfo.
        /// </summary>
        public string EndGetRegInfo(System.IAsyncResult asyncResult, out string purchasedate) {
            object[] results = this.EndInvoke(asyncResult);
            // Element 1 of the response again carries the updated purchasedate.
            purchasedate = ((string)(results[1]));
            // The return value comes from element 0, as in the blocking variant.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Takes one int and returns a string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://syvetix/MagNET/PackToName", RequestNamespace="http://syvetix/MagNET", ResponseNamespace="http://syvetix/MagNET", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string PackToName(int packid) {
            object[] results = this.Invoke("PackToName", new object[] {
                        packid});
            // Returns the reply string, or null if it is missing.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts PackToName without blocking.
        /// </summary>
        public System.IAsyncResult BeginPackToName(int packid, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("PackToName", new object[] {
                        packid}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the string from the asynchronous response.
        /// </summary>
        public string EndPackToName(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Zero-argument operation returning a WageFilerErrorType instance.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://syvetix/MagNET/GetEmptyWageFilerErrorType", RequestNamespace="http://syvetix/MagNET", ResponseNamespace="http://syvetix/MagNET", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WageFilerErrorType GetEmptyWageFilerErrorType() {
            object[] results = this.Invoke("GetEmptyWageFilerErrorType", new object[0]);
            // Cast of the deserialized object; null if the element is absent.
            return ((WageFilerErrorType)(results[0]));
        }
        
        /// <summary>
        /// Empty argument array.
        /// </summary>
        public System.IAsyncResult BeginGetEmptyWageFilerErrorType(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetEmptyWageFilerErrorType", new object[0], callback, asyncState);
        }
        
        /// <summary>
        /// Returns the instance once the request completes.
        /// </summary>
        public WageFilerErrorType EndGetEmptyWageFilerErrorType(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((WageFilerErrorType)(results[0]));
        }
        
        /// <summary>
        /// Zero-argument operation returning a WageFilerError.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://syvetix/MagNET/GetEmptyWageFilerError", RequestNamespace="http://syvetix/MagNET", ResponseNamespace="http://syvetix/MagNET", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WageFilerError GetEmptyWageFilerError() {
            object[] results = this.Invoke("GetEmptyWageFilerError", new object[0]);
            // A null element gives null.
            return ((WageFilerError)(results[0]));
        }
        
        /// <summary>
        /// Starts the call without blocking.
        /// </summary>
        public System.IAsyncResult BeginGetEmptyWageFilerError(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetEmptyWageFilerError", new object[0], callback, asyncState);
        }
        
        /// <summary>
        /// Returns the WageFilerError from the asynchronous response.
        /// </summary>
        public WageFilerError EndGetEmptyWageFilerError(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((WageFilerError)(results[0]));
        }
        
        /// <summary>
        /// Zero-argument operation returning a WageFilerStatus.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://syvetix/MagNET/GetEmptyWageFilerStatus", RequestNamespace="http://syvetix/MagNET", ResponseNamespace="http://syvetix/MagNET", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WageFilerStatus GetEmptyWageFilerStatus() {
            object[] results = this.Invoke("GetEmptyWageFilerStatus", new object[0]);
            // Cast of the deserialized object.
            return ((WageFilerStatus)(results[0]));
        }
        
        /// <summary>
        /// Empty argument array, asynchronous start.
        /// </summary>
        public System.IAsyncResult BeginGetEmptyWageFilerStatus(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetEmptyWageFilerStatus", new object[0], callback, asyncState);
        }
        
        /// <summary>
        /// Returns the WageFilerStatus once the request completes.
        /// </summary>
        public WageFilerStatus EndGetEmptyWageFilerStatus(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((WageFilerStatus)(results[0]));
        }
        
        /// <summary>
        /// Zero-argument operation returning object[]; element types depend on the response XML.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://syvetix/MagNET/GetWageFilerErrorTypes", RequestNamespace="http://syvetix/MagNET", ResponseNamespace="http://syvetix/MagNET", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public object[] GetWageFilerErrorTypes() {
            object[] results = this.Invoke("GetWageFilerErrorTypes", new object[0]);
            // Callers must cast each element.
            return ((object[])(results[0]));
        }
        
        /// <summary>
        /// Starts the list request without blocking.
        /// </summary>
        public System.IAsyncResult BeginGetWageFilerErrorTypes(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetWageFilerErrorTypes", new object[0], callback, asyncState);
        }
        
        /// <summary>
        /// Returns the loosely typed array.
        /// </summary>
        public object[] EndGetWageFilerErrorTypes(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((object[])(results[0]));
        }
        
        /// <summary>
        /// Zero-argument operation returning object[].
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://syvetix/MagNET/GetWageFilerErrors", RequestNamespace="http://syvetix/MagNET", ResponseNamespace="http://syvetix/MagNET", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public object[] GetWageFilerErrors() {
            object[] results = this.Invoke("GetWageFilerErrors", new object[0]);
            // Elements are typed at run time.
            return ((object[])(results[0]));
        }
        
        /// <summary>
        /// Asynchronous start with no arguments.
        /// </summary>
        public System.IAsyncResult BeginGetWageFilerErrors(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetWageFilerErrors", new object[0], callback, asyncState);
        }
        
        /// <summary>
        /// Returns the array from the asynchronous response.
        /// </summary>
        public object[] EndGetWageFilerErrors(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((object[])(results[0]));
        }
        
        /// <summary>
        /// Zero-argument operation returning object[], as in the two operations above.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://syvetix/MagNET/GetWageFilerStatus", RequestNamespace="http://syvetix/MagNET", ResponseNamespace="http://syvetix/MagNET", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public object[] GetWageFilerStatus() {
            object[] results = this.Invoke("GetWageFilerStatus", new object[0]);
            // Elements are typed at run time.
            return ((object[])(results[0]));
        }
        
        /// <summary>
        /// Asynchronous start with no arguments.
        /// </summary>
        public System.IAsyncResult BeginGetWageFilerStatus(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetWageFilerStatus", new object[0], callback, asyncState);
        }
        
        /// <summary>
        /// Returns the array once the request completes.
        /// </summary>
        public object[] EndGetWageFilerStatus(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((object[])(results[0]));
        }
        
        /// <summary>
        /// Takes one int and returns a bool.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://syvetix/MagNET/WageFilerAvailable", RequestNamespace="http://syvetix/MagNET", ResponseNamespace="http://syvetix/MagNET", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool WageFilerAvailable(int specid) {
            object[] results = this.Invoke("WageFilerAvailable", new object[] {
                        specid});
            // Unboxes element 0; a null there would throw, not yield false.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Starts WageFilerAvailable without blocking.
        /// </summary>
        public System.IAsyncResult BeginWageFilerAvailable(int specid, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("WageFilerAvailable", new object[] {
                        specid}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the bool from the asynchronous response.
        /// </summary>
        public bool EndWageFilerAvailable(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Sends productname and filename and returns the file's bytes, decoded from base64; the
        /// whole file is held in memory at once.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://syvetix/MagNET/GetUpdatedFile", RequestNamespace="http://syvetix/MagNET", ResponseNamespace="http://syvetix/MagNET", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetUpdatedFile(string productname, string filename) {
            // Two strings; keep productname first.
            object[] results = this.Invoke("GetUpdatedFile", new object[] {
                        productname,
                        filename});
            // Returns the decoded bytes.
            return ((byte[])(results[0]));
        }
        
        /// <summary>
        /// Same two strings, run asynchronously.
        /// </summary>
        public System.IAsyncResult BeginGetUpdatedFile(string productname, string filename, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetUpdatedFile", new object[] {
                        productname,
                        filename}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the bytes once the download completes.
        /// </summary>
        public byte[] EndGetUpdatedFile(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((byte[])(results[0]));
        }
        
        /// <summary>
        /// Takes one string and returns a typed SerFileInfo array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://syvetix/MagNET/GetFileInfos", RequestNamespace="http://syvetix/MagNET", ResponseNamespace="http://syvetix/MagNET", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SerFileInfo[] GetFileInfos(string productname) {
            object[] results = this.Invoke("GetFileInfos", new object[] {
                        productname});
            // The deserializer has built the typed array already.
            return ((SerFileInfo[])(results[0]));
        }
        
        /// <summary>
        /// Starts GetFileInfos without blocking.
        /// </summary>
        public System.IAsyncResult BeginGetFileInfos(string productname, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetFileInfos", new object[] {
                        productname}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the SerFileInfo array from the asynchronous call.
        /// </summary>
        public SerFileInfo[] EndGetFileInfos(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((SerFileInfo[])(results[0]));
        }
        
        /// <summary>
        /// index is the only value sent. modified is an out parameter, so it is not in the request
        /// and is filled from the response.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://syvetix/MagNET/GetManagerFileInfo", RequestNamespace="http://syvetix/MagNET", ResponseNamespace="http://syvetix/MagNET", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetManagerFileInfo(int index, out System.DateTime modified) {
            // Only index is boxed here; out parameters never go into the request array.
            object[] results = this.Invoke("GetManagerFileInfo", new object[] {
                        index});
            // Element 1 holds a boxed DateTime and is unboxed into modified; a null there would
            // throw NullReferenceException.
            modified = ((System.DateTime)(results[1]));
            // The string result sits at element 0.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Only index is passed; the modified value becomes available through the End method.
        /// </summary>
        public System.IAsyncResult BeginGetManagerFileInfo(int index, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetManagerFileInfo", new object[] {
                        index}, callback, asyncState);
        }
        
        /// <summary>
        /// Like the blocking variant, this delivers modified through an out parameter from element
        /// 1 and returns the string at element 0.
        /// </summary>
        public string EndGetManagerFileInfo(System.IAsyncResult asyncResult, out System.DateTime modified) {
            object[] results = this.EndInvoke(asyncResult);
            // The unboxing of element 1 happens here, after the background request has completed.
            modified = ((System.DateTime)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Zero-argument operation returning an int count.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://syvetix/MagNET/GetManagerFileCount", RequestNamespace="http://syvetix/MagNET", ResponseNamespace="http://syvetix/MagNET", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetManagerFileCount() {
            object[] results = this.Invoke("GetManagerFileCount", new object[0]);
            // Unboxes element 0 to int.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Starts the count request without blocking.
        /// </summary>
        public System.IAsyncResult BeginGetManagerFileCount(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetManagerFileCount", new object[0], callback, asyncState);
        }
        
        /// <summary>
        /// Returns the count from the asynchronous response.
        /// </summary>
        public int EndGetManagerFileCount(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Sends one int, i, and returns decoded bytes. No check of i against GetManagerFileCount
        /// is made here, so any range rule is applied by the server.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://syvetix/MagNET/GetManagerFile", RequestNamespace="http://syvetix/MagNET", ResponseNamespace="http://syvetix/MagNET", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetManagerFile(int i) {
            // The single boxed int.
            object[] results = this.Invoke("GetManagerFile", new object[] {
                        i});
            // Returns the decoded bytes.
            return ((byte[])(results[0]));
        }
        
        /// <summary>
        /// Starts GetManagerFile without blocking.
        /// </summary>
        public System.IAsyncResult BeginGetManagerFile(int i, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetManagerFile", new object[] {
                        i}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the bytes once the request completes.
        /// </summary>
        public byte[] EndGetManagerFile(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((byte[])(results[0]));
        }
        
        /// <summary>
        /// Takes one string and returns a string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://syvetix/MagNET/GetCompanyID", RequestNamespace="http://syvetix/MagNET", ResponseNamespace="http://syvetix/MagNET", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetCompanyID(string companyName) {
            object[] results = this.Invoke("GetCompanyID", new object[] {
                        companyName});
            // A missing element yields null.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts GetCompanyID without blocking.
        /// </summary>
        public System.IAsyncResult BeginGetCompanyID(string companyName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetCompanyID", new object[] {
                        companyName}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the string from the asynchronous call.
        /// </summary>
        public string EndGetCompanyID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Zero-argument operation returning a string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://syvetix/MagNET/GetDllVersion", RequestNamespace="http://syvetix/MagNET", ResponseNamespace="http://syvetix/MagNET", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetDllVersion() {
            object[] results = this.Invoke("GetDllVersion", new object[0]);
            // Returns the reply string.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous start with no arguments.
        /// </summary>
        public System.IAsyncResult BeginGetDllVersion(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDllVersion", new object[0], callback, asyncState);
        }
        
        /// <summary>
        /// Returns the string once the request completes.
        /// </summary>
        public string EndGetDllVersion(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Zero-argument operation whose result is base64 text decoded into bytes.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://syvetix/MagNET/GetDll", RequestNamespace="http://syvetix/MagNET", ResponseNamespace="http://syvetix/MagNET", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetDll() {
            object[] results = this.Invoke("GetDll", new object[0]);
            // Returns the decoded bytes.
            return ((byte[])(results[0]));
        }
        
        /// <summary>
        /// Starts the download without blocking.
        /// </summary>
        public System.IAsyncResult BeginGetDll(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDll", new object[0], callback, asyncState);
        }
        
        /// <summary>
        /// Returns the bytes from the asynchronous response.
        /// </summary>
        public byte[] EndGetDll(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((byte[])(results[0]));
        }
        
        /// <summary>
        /// Sends key, compname and packageid, and returns decoded bytes.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://syvetix/MagNET/GetLocalRoll", RequestNamespace="http://syvetix/MagNET", ResponseNamespace="http://syvetix/MagNET", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetLocalRoll(string key, string compname, int packageid) {
            // Two strings then an int, in signature order.
            object[] results = this.Invoke("GetLocalRoll", new object[] {
                        key,
                        compname,
                        packageid});
            // Returns the decoded bytes.
            return ((byte[])(results[0]));
        }
        
        /// <summary>
        /// Same three values, run asynchronously.
        /// </summary>
        public System.IAsyncResult BeginGetLocalRoll(string key, string compname, int packageid, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetLocalRoll", new object[] {
                        key,
                        compname,
                        packageid}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the bytes once the request completes.
        /// </summary>
        public byte[] EndGetLocalRoll(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((byte[])(results[0]));
        }
        
        /// <summary>
        /// Zero-argument operation returning a string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://syvetix/MagNET/GetSyvetixAddress", RequestNamespace="http://syvetix/MagNET", ResponseNamespace="http://syvetix/MagNET", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetSyvetixAddress() {
            object[] results = this.Invoke("GetSyvetixAddress", new object[0]);
            // Returns the reply string, or null.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous start with no arguments.
        /// </summary>
        public System.IAsyncResult BeginGetSyvetixAddress(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetSyvetixAddress", new object[0], callback, asyncState);
        }
        
        /// <summary>
        /// Returns the string from the asynchronous call.
        /// </summary>
        public string EndGetSyvetixAddress(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Uploads a byte array, written as base64, together with a string, and returns a string
        /// reply. The whole array is encoded into the request body at once.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://syvetix/MagNET/PostIntDll", RequestNamespace="http://syvetix/MagNET", ResponseNamespace="http://syvetix/MagNET", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string PostIntDll(string pass, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] dll) {
            // pass at position 0, dll at position 1.
            object[] results = this.Invoke("PostIntDll", new object[] {
                        pass,
                        dll});
            // Returns the server's reply string.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// The byte array's base64 encoding comes from the blocking PostIntDll's metadata, found by
        /// name.
        /// </summary>
        public System.IAsyncResult BeginPostIntDll(string pass, byte[] dll, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("PostIntDll", new object[] {
                        pass,
                        dll}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the reply once the upload completes.
        /// </summary>
        public string EndPostIntDll(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Operation names are case-sensitive: the lowercase g must match in the method name, the
        /// Invoke string and the SOAPAction. The Begin and End names simply prefix that name as it
        /// stands.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://syvetix/MagNET/getAccountingPackages", RequestNamespace="http://syvetix/MagNET", ResponseNamespace="http://syvetix/MagNET", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] getAccountingPackages() {
            // The string passed to Invoke keeps the lowercase spelling of the C# method it belongs
            // to.
            object[] results = this.Invoke("getAccountingPackages", new object[0]);
            // Element 0 is already a string array built by the deserializer.
            return ((string[])(results[0]));
        }
        
        /// <summary>
        /// BeginInvoke takes the lowercase operation name, matching getAccountingPackages exactly.
        /// </summary>
        public System.IAsyncResult BegingetAccountingPackages(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getAccountingPackages", new object[0], callback, asyncState);
        }
        
        /// <summary>
        /// Returns the string array from the asynchronous response.
        /// </summary>
        public string[] EndgetAccountingPackages(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string[])(results[0]));
        }
    }
}
