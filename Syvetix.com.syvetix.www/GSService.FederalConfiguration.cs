/*
 * Exposes each remote SOAP operation of the service through entry points built on
 * SoapHttpClientProtocol: a blocking call, a Begin/End pair, and an event-based Async overload
 * pair that finishes through a private completion handler. Every entry point packs its arguments
 * into an object array in parameter order and passes the operation name as a string to the base
 * class. The base class serializes a document/literal wrapped request, sends it, and deserializes
 * the reply into an object array whose first slot holds the return value. The only per-operation
 * state kept here is a SendOrPostCallback created on first use and reused by every later Async
 * call. Async callers must attach the matching Completed handler before the reply arrives, or the
 * result is dropped.
 */
namespace Syvetix.com.syvetix.www {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    using System.ComponentModel;
    
    
    public partial class GSService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// The attribute supplies the SOAPAction header and the request and response namespaces.
        /// Wrapped style makes the request body one element named after the operation, with one
        /// child element per parameter, named exactly as the C# parameter. Renaming zip would
        /// therefore change the element the server receives.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetWeather", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WeatherStruct GetWeather(string zip) {
            // Invoke finds this method by the name string and reads its attributes to build the
            // message. It blocks until the reply is parsed. A SOAP fault from the server surfaces
            // as an exception, so the cast below runs only on success.
            object[] results = this.Invoke("GetWeather", new object[] {
                        zip});
            // Slot 0 holds the deserialized return value. Out or ref parameters would follow it,
            // and this operation has none.
            return ((WeatherStruct)(results[0]));
        }
        
        /// <summary>
        /// Starts the same request without blocking and returns at once. The callback, if given,
        /// runs when the reply arrives, and asyncState comes back on the returned IAsyncResult.
        /// </summary>
        public System.IAsyncResult BeginGetWeather(string zip, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetWeather", new object[] {
                        zip}, callback, asyncState);
        }
        
        /// <summary>
        /// Takes the IAsyncResult returned by BeginGetWeather and waits if the call is still
        /// running. Transport errors and SOAP faults from the Begin path are thrown here, not at
        /// Begin.
        /// </summary>
        public WeatherStruct EndGetWeather(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((WeatherStruct)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state. A caller running several GetWeather calls at once
        /// should use the overload below with a distinct state object for each call, so completions
        /// can be told apart.
        /// </summary>
        public void GetWeatherAsync(string zip) {
            this.GetWeatherAsync(zip, null);
        }
        
        public void GetWeatherAsync(string zip, object userState) {
            // The callback delegate is built on the first call and stored in the field. Later
            // calls reuse that one instance instead of allocating a new one.
            if ((this.GetWeatherOperationCompleted == null)) {
                this.GetWeatherOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetWeatherOperationCompleted);
            }
            // InvokeAsync captures the caller's synchronization context, so the completion handler
            // runs on that context (for example a UI thread) when one exists. userState is also
            // the token CancelAsync takes to cancel this particular call.
            this.InvokeAsync("GetWeather", new object[] {
                        zip}, this.GetWeatherOperationCompleted, userState);
        }
        
        private void OnGetWeatherOperationCompleted(object arg) {
            // With no handler attached, the finished call is discarded silently, including any
            // error it carried.
            if ((this.GetWeatherCompleted != null)) {
                // The base class hands its completion data to this callback as an
                // InvokeCompletedEventArgs boxed as object, which is what the cast relies on.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied into the operation's typed
                // event args. Subscribers read the WeatherStruct through those args instead of the
                // raw object array.
                this.GetWeatherCompleted(this, new GetWeatherCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same wrapped layout as GetWeather. The integer companyid is written as text inside a
        /// companyid element, and the reply is read back as a boolean.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/HaveAd", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool HaveAd(int companyid) {
            object[] results = this.Invoke("HaveAd", new object[] {
                        companyid});
            // The cast unboxes slot 0 to bool. Unboxing throws if the slot is null, so this line
            // expects the reply to carry a value.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Every BeginHaveAd should be matched by EndHaveAd with the same IAsyncResult. That End
        /// call is the only place the answer or the fault is collected.
        /// </summary>
        public System.IAsyncResult BeginHaveAd(int companyid, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("HaveAd", new object[] {
                        companyid}, callback, asyncState);
        }
        
        /// <summary>
        /// Like EndGetWeather, this rethrows any failure of the call started by BeginHaveAd before
        /// the bool cast is reached.
        /// </summary>
        public bool EndHaveAd(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        public void HaveAdAsync(int companyid) {
            this.HaveAdAsync(companyid, null);
        }
        
        public void HaveAdAsync(int companyid, object userState) {
            // Uses its own cached delegate field, separate from GetWeather's. Completions of
            // different operations therefore never share a callback.
            if ((this.HaveAdOperationCompleted == null)) {
                this.HaveAdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnHaveAdOperationCompleted);
            }
            // The single boxed companyid fills the only parameter slot. If the array held more or
            // fewer values than HaveAd declares, serialization would not line up.
            this.InvokeAsync("HaveAd", new object[] {
                        companyid}, this.HaveAdOperationCompleted, userState);
        }
        
        /// <summary>
        /// Routes the untyped completion to HaveAdCompleted. Each operation has its own handler and
        /// event, so a reply to another operation is never raised on this event.
        /// </summary>
        private void OnHaveAdOperationCompleted(object arg) {
            if ((this.HaveAdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.HaveAdCompleted(this, new HaveAdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns an array of AdInfo objects deserialized from the wrapped response, taking the
        /// same companyid argument as HaveAd.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetAds", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public AdInfo[] GetAds(int companyid) {
            object[] results = this.Invoke("GetAds", new object[] {
                        companyid});
            // This is a reference cast, so a null in slot 0 passes through as null instead of
            // throwing. Code that iterates the result should allow for that.
            return ((AdInfo[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetAds(int companyid, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAds", new object[] {
                        companyid}, callback, asyncState);
        }
        
        /// <summary>
        /// The Begin/End counterpart of GetAds. The same null pass-through applies to the array
        /// cast here.
        /// </summary>
        public AdInfo[] EndGetAds(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((AdInfo[])(results[0]));
        }
        
        public void GetAdsAsync(int companyid) {
            this.GetAdsAsync(companyid, null);
        }
        
        public void GetAdsAsync(int companyid, object userState) {
            // Same lazily created callback pattern as the operations above, held in the GetAds
            // field.
            if ((this.GetAdsOperationCompleted == null)) {
                this.GetAdsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAdsOperationCompleted);
            }
            // The base class maps array values to parameters by position, so this array's order
            // must follow GetAds' parameter list.
            this.InvokeAsync("GetAds", new object[] {
                        companyid}, this.GetAdsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the raw results in GetAdsCompletedEventArgs so subscribers get the AdInfo array
        /// through a typed event.
        /// </summary>
        private void OnGetAdsOperationCompleted(object arg) {
            if ((this.GetAdsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAdsCompleted(this, new GetAdsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// First operation here with two parameters. key and year become sibling child elements in
        /// declaration order.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetFICAInfo", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FICAInfo GetFICAInfo(string key, int year) {
            // Position matters in this array: the first value pairs with key and the second with
            // year, so the two must stay in the same order as the parameter list.
            object[] results = this.Invoke("GetFICAInfo", new object[] {
                        key,
                        year});
            // FICAInfo is cast by reference here.
            return ((FICAInfo)(results[0]));
        }
        
        /// <summary>
        /// The Begin form passes the same two values in the same order, followed by the callback
        /// and state, which are not sent to the server.
        /// </summary>
        public System.IAsyncResult BeginGetFICAInfo(string key, int year, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetFICAInfo", new object[] {
                        key,
                        year}, callback, asyncState);
        }
        
        /// <summary>
        /// Collects the FICAInfo for a call started by BeginGetFICAInfo, or rethrows its failure.
        /// </summary>
        public FICAInfo EndGetFICAInfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((FICAInfo)(results[0]));
        }
        
        public void GetFICAInfoAsync(string key, int year) {
            this.GetFICAInfoAsync(key, year, null);
        }
        
        /// <summary>
        /// Both the three-argument and the two-argument overload end here; the two-argument one
        /// supplies null for userState.
        /// </summary>
        public void GetFICAInfoAsync(string key, int year, object userState) {
            if ((this.GetFICAInfoOperationCompleted == null)) {
                this.GetFICAInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFICAInfoOperationCompleted);
            }
            this.InvokeAsync("GetFICAInfo", new object[] {
                        key,
                        year}, this.GetFICAInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetFICAInfoCompleted with typed args carrying the FICAInfo result, the error, the
        /// cancellation flag and the state.
        /// </summary>
        private void OnGetFICAInfoOperationCompleted(object arg) {
            if ((this.GetFICAInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetFICAInfoCompleted(this, new GetFICAInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetSutaAutoSpec", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetSutaAutoSpec(string key, int specid) {
            // specid is spelled in lower case, so the child element is specid. Changing its casing
            // would change the element name on the wire.
            object[] results = this.Invoke("GetSutaAutoSpec", new object[] {
                        key,
                        specid});
            // The decoded bytes come back as one array held fully in memory; nothing here streams
            // them or limits their size.
            return ((byte[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetSutaAutoSpec(string key, int specid, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetSutaAutoSpec", new object[] {
                        key,
                        specid}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the decoded byte array for a call started by BeginGetSutaAutoSpec.
        /// </summary>
        public byte[] EndGetSutaAutoSpec(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((byte[])(results[0]));
        }
        
        public void GetSutaAutoSpecAsync(string key, int specid) {
            this.GetSutaAutoSpecAsync(key, specid, null);
        }
        
        public void GetSutaAutoSpecAsync(string key, int specid, object userState) {
            // Same cached-callback pattern, held in the GetSutaAutoSpec field.
            if ((this.GetSutaAutoSpecOperationCompleted == null)) {
                this.GetSutaAutoSpecOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSutaAutoSpecOperationCompleted);
            }
            this.InvokeAsync("GetSutaAutoSpec", new object[] {
                        key,
                        specid}, this.GetSutaAutoSpecOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the result bytes through GetSutaAutoSpecCompletedEventArgs. If nothing
        /// subscribes, the bytes are dropped.
        /// </summary>
        private void OnGetSutaAutoSpecOperationCompleted(object arg) {
            if ((this.GetSutaAutoSpecCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSutaAutoSpecCompleted(this, new GetSutaAutoSpecCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/Debug", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void Debug(string key) {
            // Debug sends only key.
            this.Invoke("Debug", new object[] {
                        key});
        }
        
        public System.IAsyncResult BeginDebug(string key, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("Debug", new object[] {
                        key}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns nothing but still has to be called to observe a failure of the call started by
        /// BeginDebug.
        /// </summary>
        public void EndDebug(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void DebugAsync(string key) {
            this.DebugAsync(key, null);
        }
        
        public void DebugAsync(string key, object userState) {
            // Same lazy setup as the other Async methods, in the Debug field.
            if ((this.DebugOperationCompleted == null)) {
                this.DebugOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDebugOperationCompleted);
            }
            this.InvokeAsync("Debug", new object[] {
                        key}, this.DebugOperationCompleted, userState);
        }
        
        private void OnDebugOperationCompleted(object arg) {
            if ((this.DebugCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Debug has no result, so completion uses the plain AsyncCompletedEventArgs with
                // only error, cancellation and user state. Results is not passed on.
                this.DebugCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes two strings. The second parameter keeps its capitalized name CompanyKey, which
        /// becomes the child element name in the wrapped request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/IsTKOExtendedCompanyKey", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool IsTKOExtendedCompanyKey(string key, string CompanyKey) {
            // key is sent first and CompanyKey second, matching the parameter order.
            object[] results = this.Invoke("IsTKOExtendedCompanyKey", new object[] {
                        key,
                        CompanyKey});
            // As with HaveAd, this unboxes to bool and needs a non-null slot 0.
            return ((bool)(results[0]));
        }
        
        public System.IAsyncResult BeginIsTKOExtendedCompanyKey(string key, string CompanyKey, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IsTKOExtendedCompanyKey", new object[] {
                        key,
                        CompanyKey}, callback, asyncState);
        }
        
        /// <summary>
        /// The asynchronous counterpart of the bool read above; failures of the Begin call are
        /// rethrown here first.
        /// </summary>
        public bool EndIsTKOExtendedCompanyKey(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        public void IsTKOExtendedCompanyKeyAsync(string key, string CompanyKey) {
            this.IsTKOExtendedCompanyKeyAsync(key, CompanyKey, null);
        }
        
        public void IsTKOExtendedCompanyKeyAsync(string key, string CompanyKey, object userState) {
            // Cached callback for this operation, created once per proxy instance.
            if ((this.IsTKOExtendedCompanyKeyOperationCompleted == null)) {
                this.IsTKOExtendedCompanyKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsTKOExtendedCompanyKeyOperationCompleted);
            }
            this.InvokeAsync("IsTKOExtendedCompanyKey", new object[] {
                        key,
                        CompanyKey}, this.IsTKOExtendedCompanyKeyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises IsTKOExtendedCompanyKeyCompleted with the boolean result wrapped in typed event
        /// args.
        /// </summary>
        private void OnIsTKOExtendedCompanyKeyOperationCompleted(object arg) {
            if ((this.IsTKOExtendedCompanyKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IsTKOExtendedCompanyKeyCompleted(this, new IsTKOExtendedCompanyKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends key plus an array of SpecInfoWS objects, each serialized as a child of the specs
        /// element, and receives an array of SpecGroupWS.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetSpecGroups", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SpecGroupWS[] GetSpecGroups(string key, SpecInfoWS[] specs) {
            // The specs array object itself fills the second slot, not its items one by one. The
            // serializer expands it into child elements.
            object[] results = this.Invoke("GetSpecGroups", new object[] {
                        key,
                        specs});
            // A reference cast, so a null group array in the reply passes through as null.
            return ((SpecGroupWS[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetSpecGroups(string key, SpecInfoWS[] specs, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetSpecGroups", new object[] {
                        key,
                        specs}, callback, asyncState);
        }
        
        public SpecGroupWS[] EndGetSpecGroups(System.IAsyncResult asyncResult) {
            // Ends a BeginGetSpecGroups call and yields its SpecGroupWS array or rethrows its
            // fault.
            object[] results = this.EndInvoke(asyncResult);
            return ((SpecGroupWS[])(results[0]));
        }
        
        public void GetSpecGroupsAsync(string key, SpecInfoWS[] specs) {
            this.GetSpecGroupsAsync(key, specs, null);
        }
        
        public void GetSpecGroupsAsync(string key, SpecInfoWS[] specs, object userState) {
            // Same once-only delegate creation, in the GetSpecGroups field.
            if ((this.GetSpecGroupsOperationCompleted == null)) {
                this.GetSpecGroupsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSpecGroupsOperationCompleted);
            }
            this.InvokeAsync("GetSpecGroups", new object[] {
                        key,
                        specs}, this.GetSpecGroupsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Delivers the SpecGroupWS array to GetSpecGroupsCompleted subscribers.
        /// </summary>
        private void OnGetSpecGroupsOperationCompleted(object arg) {
            if ((this.GetSpecGroupsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSpecGroupsCompleted(this, new GetSpecGroupsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Void operation taking key, a VoyeurInformation object and a string array. All three are
        /// serialized whole into the request, and the reply brings back only success or a fault.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/FederalConfiguration3", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void FederalConfiguration3(string key, VoyeurInformation voyeur, string[] otherdata) {
            // The three values must stay in this order to line up with key, voyeur and otherdata.
            this.Invoke("FederalConfiguration3", new object[] {
                        key,
                        voyeur,
                        otherdata});
        }
        
        /// <summary>
        /// The callback and asyncState after the three data arguments stay on the client; only the
        /// first three values are sent.
        /// </summary>
        public System.IAsyncResult BeginFederalConfiguration3(string key, VoyeurInformation voyeur, string[] otherdata, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("FederalConfiguration3", new object[] {
                        key,
                        voyeur,
                        otherdata}, callback, asyncState);
        }
        
        /// <summary>
        /// Needed to observe any fault from BeginFederalConfiguration3, since the operation returns
        /// no value.
        /// </summary>
        public void EndFederalConfiguration3(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void FederalConfiguration3Async(string key, VoyeurInformation voyeur, string[] otherdata) {
            this.FederalConfiguration3Async(key, voyeur, otherdata, null);
        }
        
        public void FederalConfiguration3Async(string key, VoyeurInformation voyeur, string[] otherdata, object userState) {
            // Cached callback for FederalConfiguration3, kept apart from the one used by
            // FederalConfiguration.
            if ((this.FederalConfiguration3OperationCompleted == null)) {
                this.FederalConfiguration3OperationCompleted = new System.Threading.SendOrPostCallback(this.OnFederalConfiguration3OperationCompleted);
            }
            this.InvokeAsync("FederalConfiguration3", new object[] {
                        key,
                        voyeur,
                        otherdata}, this.FederalConfiguration3OperationCompleted, userState);
        }
        
        /// <summary>
        /// No result to forward, so plain AsyncCompletedEventArgs are raised, as for Debug.
        /// </summary>
        private void OnFederalConfiguration3OperationCompleted(object arg) {
            if ((this.FederalConfiguration3Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FederalConfiguration3Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same parameters as FederalConfiguration3 minus otherdata, but a distinct operation with
        /// its own SOAPAction value and wrapper element name. The two names must not be swapped in
        /// the Invoke strings.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/FederalConfiguration", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void FederalConfiguration(string key, VoyeurInformation voyeur) {
            // Sends key and voyeur in parameter order.
            this.Invoke("FederalConfiguration", new object[] {
                        key,
                        voyeur});
        }
        
        public System.IAsyncResult BeginFederalConfiguration(string key, VoyeurInformation voyeur, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("FederalConfiguration", new object[] {
                        key,
                        voyeur}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any fault of the call started by BeginFederalConfiguration.
        /// </summary>
        public void EndFederalConfiguration(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void FederalConfigurationAsync(string key, VoyeurInformation voyeur) {
            this.FederalConfigurationAsync(key, voyeur, null);
        }
        
        public void FederalConfigurationAsync(string key, VoyeurInformation voyeur, object userState) {
            // Lazily created callback for this operation.
            if ((this.FederalConfigurationOperationCompleted == null)) {
                this.FederalConfigurationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFederalConfigurationOperationCompleted);
            }
            this.InvokeAsync("FederalConfiguration", new object[] {
                        key,
                        voyeur}, this.FederalConfigurationOperationCompleted, userState);
        }
        
        /// <summary>
        /// Void operation, so completion carries only error, cancellation and user state.
        /// </summary>
        private void OnFederalConfigurationOperationCompleted(object arg) {
            if ((this.FederalConfigurationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FederalConfigurationCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes the same key and SpecInfoWS array as GetSpecGroups but returns EFileNameValue
        /// elements.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetEFileOptionsMediaBulk", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public EFileNameValue[] GetEFileOptionsMediaBulk(string key, SpecInfoWS[] specs) {
            // Same two-slot layout as GetSpecGroups: key first, then the whole specs array.
            object[] results = this.Invoke("GetEFileOptionsMediaBulk", new object[] {
                        key,
                        specs});
            // A reference cast, so a null array in the reply comes back as null.
            return ((EFileNameValue[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetEFileOptionsMediaBulk(string key, SpecInfoWS[] specs, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetEFileOptionsMediaBulk", new object[] {
                        key,
                        specs}, callback, asyncState);
        }
        
        /// <summary>
        /// Ends a BeginGetEFileOptionsMediaBulk call and returns its EFileNameValue array.
        /// </summary>
        public EFileNameValue[] EndGetEFileOptionsMediaBulk(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((EFileNameValue[])(results[0]));
        }
        
        public void GetEFileOptionsMediaBulkAsync(string key, SpecInfoWS[] specs) {
            this.GetEFileOptionsMediaBulkAsync(key, specs, null);
        }
        
        public void GetEFileOptionsMediaBulkAsync(string key, SpecInfoWS[] specs, object userState) {
            // Cached callback for this operation.
            if ((this.GetEFileOptionsMediaBulkOperationCompleted == null)) {
                this.GetEFileOptionsMediaBulkOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetEFileOptionsMediaBulkOperationCompleted);
            }
            this.InvokeAsync("GetEFileOptionsMediaBulk", new object[] {
                        key,
                        specs}, this.GetEFileOptionsMediaBulkOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetEFileOptionsMediaBulkCompleted with the typed result.
        /// </summary>
        private void OnGetEFileOptionsMediaBulkOperationCompleted(object arg) {
            if ((this.GetEFileOptionsMediaBulkCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetEFileOptionsMediaBulkCompleted(this, new GetEFileOptionsMediaBulkCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes one integer specID instead of an array and returns EFileOptionWS elements.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetInternetOptions", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public EFileOptionWS[] GetInternetOptions(string key, int specID) {
            // The element is named specID, following this parameter's casing. That differs from
            // specid in GetSutaAutoSpec, and each spelling goes on the wire as written.
            object[] results = this.Invoke("GetInternetOptions", new object[] {
                        key,
                        specID});
            return ((EFileOptionWS[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetInternetOptions(string key, int specID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetInternetOptions", new object[] {
                        key,
                        specID}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the EFileOptionWS array for a call started by BeginGetInternetOptions, or
        /// rethrows its fault.
        /// </summary>
        public EFileOptionWS[] EndGetInternetOptions(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((EFileOptionWS[])(results[0]));
        }
        
        public void GetInternetOptionsAsync(string key, int specID) {
            this.GetInternetOptionsAsync(key, specID, null);
        }
        
        public void GetInternetOptionsAsync(string key, int specID, object userState) {
            // Cached callback for GetInternetOptions.
            if ((this.GetInternetOptionsOperationCompleted == null)) {
                this.GetInternetOptionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetInternetOptionsOperationCompleted);
            }
            this.InvokeAsync("GetInternetOptions", new object[] {
                        key,
                        specID}, this.GetInternetOptionsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the EFileOptionWS array through typed completion args.
        /// </summary>
        private void OnGetInternetOptionsOperationCompleted(object arg) {
            if ((this.GetInternetOptionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetInternetOptionsCompleted(this, new GetInternetOptionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same inputs and result type as GetEFileOptionsMediaBulk, but a separate operation with
        /// its own SOAPAction and wrapper element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetEFileOptionsInternetBulk", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public EFileNameValue[] GetEFileOptionsInternetBulk(string key, SpecInfoWS[] specs) {
            // key first, then the specs array, as in the other bulk operations.
            object[] results = this.Invoke("GetEFileOptionsInternetBulk", new object[] {
                        key,
                        specs});
            return ((EFileNameValue[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetEFileOptionsInternetBulk(string key, SpecInfoWS[] specs, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetEFileOptionsInternetBulk", new object[] {
                        key,
                        specs}, callback, asyncState);
        }
        
        /// <summary>
        /// Ends a BeginGetEFileOptionsInternetBulk call and returns its EFileNameValue array.
        /// </summary>
        public EFileNameValue[] EndGetEFileOptionsInternetBulk(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((EFileNameValue[])(results[0]));
        }
        
        public void GetEFileOptionsInternetBulkAsync(string key, SpecInfoWS[] specs) {
            this.GetEFileOptionsInternetBulkAsync(key, specs, null);
        }
        
        public void GetEFileOptionsInternetBulkAsync(string key, SpecInfoWS[] specs, object userState) {
            // Cached callback for this operation, separate from the media bulk one.
            if ((this.GetEFileOptionsInternetBulkOperationCompleted == null)) {
                this.GetEFileOptionsInternetBulkOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetEFileOptionsInternetBulkOperationCompleted);
            }
            this.InvokeAsync("GetEFileOptionsInternetBulk", new object[] {
                        key,
                        specs}, this.GetEFileOptionsInternetBulkOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetEFileOptionsInternetBulkCompleted with the typed result.
        /// </summary>
        private void OnGetEFileOptionsInternetBulkOperationCompleted(object arg) {
            if ((this.GetEFileOptionsInternetBulkCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetEFileOptionsInternetBulkCompleted(this, new GetEFileOptionsInternetBulkCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes only key and returns a plain string. Like the other reference-typed results, a
        /// null in slot 0 comes back as null.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetTCCInfo", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetTCCInfo(string key) {
            // The single key value fills the only parameter slot.
            object[] results = this.Invoke("GetTCCInfo", new object[] {
                        key});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginGetTCCInfo(string key, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetTCCInfo", new object[] {
                        key}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the string for a call started by BeginGetTCCInfo, or rethrows its failure.
        /// </summary>
        public string EndGetTCCInfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void GetTCCInfoAsync(string key) {
            this.GetTCCInfoAsync(key, null);
        }
        
        public void GetTCCInfoAsync(string key, object userState) {
            // Cached callback for the last operation, following the same pattern as every Async
            // method above.
            if ((this.GetTCCInfoOperationCompleted == null)) {
                this.GetTCCInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTCCInfoOperationCompleted);
            }
            this.InvokeAsync("GetTCCInfo", new object[] {
                        key}, this.GetTCCInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Routes GetTCCInfo completions to GetTCCInfoCompleted; without a subscriber, the string
        /// result is discarded.
        /// </summary>
        private void OnGetTCCInfoOperationCompleted(object arg) {
            if ((this.GetTCCInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState go into GetTCCInfoCompletedEventArgs,
                // from which subscribers read the string.
                this.GetTCCInfoCompleted(this, new GetTCCInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
