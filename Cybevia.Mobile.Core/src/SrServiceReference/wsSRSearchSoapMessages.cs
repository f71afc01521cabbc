namespace Cybevia.Mobile.Core.SrServiceReference {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class srSkipHistoriskeDataRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="srSkipHistoriskeData", Namespace="http://www.ship-registry.example/skipsregistrene_webservices/wsSRSearch", Order=0)]
        public srSkipHistoriskeDataRequestBody Body;
        
        public srSkipHistoriskeDataRequest() {
        }
        
        public srSkipHistoriskeDataRequest(srSkipHistoriskeDataRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.ship-registry.example/skipsregistrene_webservices/wsSRSearch")]
    public partial class srSkipHistoriskeDataRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string asUser;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string asPwd;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string asXMLFilter;
        
        public srSkipHistoriskeDataRequestBody() {
        }
        
        public srSkipHistoriskeDataRequestBody(string asUser, string asPwd, string asXMLFilter) {
            this.asUser = asUser;
            this.asPwd = asPwd;
            this.asXMLFilter = asXMLFilter;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class srSkipHistoriskeDataResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="srSkipHistoriskeDataResponse", Namespace="http://www.ship-registry.example/skipsregistrene_webservices/wsSRSearch", Order=0)]
        public srSkipHistoriskeDataResponseBody Body;
        
        public srSkipHistoriskeDataResponse() {
        }
        
        public srSkipHistoriskeDataResponse(srSkipHistoriskeDataResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.ship-registry.example/skipsregistrene_webservices/wsSRSearch")]
    public partial class srSkipHistoriskeDataResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string srSkipHistoriskeDataResult;
        
        public srSkipHistoriskeDataResponseBody() {
        }
        
        public srSkipHistoriskeDataResponseBody(string srSkipHistoriskeDataResult) {
            this.srSkipHistoriskeDataResult = srSkipHistoriskeDataResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class srSkipHistoriskeDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public srSkipHistoriskeDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class srSkipAktuelleDataRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="srSkipAktuelleData", Namespace="http://www.ship-registry.example/skipsregistrene_webservices/wsSRSearch", Order=0)]
        public srSkipAktuelleDataRequestBody Body;
        
        public srSkipAktuelleDataRequest() {
        }
        
        public srSkipAktuelleDataRequest(srSkipAktuelleDataRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.ship-registry.example/skipsregistrene_webservices/wsSRSearch")]
    public partial class srSkipAktuelleDataRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string asUser;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string asPwd;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string asXMLFilter;
        
        public srSkipAktuelleDataRequestBody() {
        }
        
        public srSkipAktuelleDataRequestBody(string asUser, string asPwd, string asXMLFilter) {
            this.asUser = asUser;
            this.asPwd = asPwd;
            this.asXMLFilter = asXMLFilter;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class srSkipAktuelleDataResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="srSkipAktuelleDataResponse", Namespace="http://www.ship-registry.example/skipsregistrene_webservices/wsSRSearch", Order=0)]
        public srSkipAktuelleDataResponseBody Body;
        
        public srSkipAktuelleDataResponse() {
        }
        
        public srSkipAktuelleDataResponse(srSkipAktuelleDataResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.ship-registry.example/skipsregistrene_webservices/wsSRSearch")]
    public partial class srSkipAktuelleDataResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string srSkipAktuelleDataResult;
        
        public srSkipAktuelleDataResponseBody() {
        }
        
        public srSkipAktuelleDataResponseBody(string srSkipAktuelleDataResult) {
            this.srSkipAktuelleDataResult = srSkipAktuelleDataResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class srSkipAktuelleDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public srSkipAktuelleDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class srSkipCSRRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="srSkipCSR", Namespace="http://www.ship-registry.example/skipsregistrene_webservices/wsSRSearch", Order=0)]
        public srSkipCSRRequestBody Body;
        
        public srSkipCSRRequest() {
        }
        
        public srSkipCSRRequest(srSkipCSRRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.ship-registry.example/skipsregistrene_webservices/wsSRSearch")]
    public partial class srSkipCSRRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string asUser;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string asPwd;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string asXMLFilter;
        
        public srSkipCSRRequestBody() {
        }
        
        public srSkipCSRRequestBody(string asUser, string asPwd, string asXMLFilter) {
            this.asUser = asUser;
            this.asPwd = asPwd;
            this.asXMLFilter = asXMLFilter;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class srSkipCSRResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="srSkipCSRResponse", Namespace="http://www.ship-registry.example/skipsregistrene_webservices/wsSRSearch", Order=0)]
        public srSkipCSRResponseBody Body;
        
        public srSkipCSRResponse() {
        }
        
        public srSkipCSRResponse(srSkipCSRResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.ship-registry.example/skipsregistrene_webservices/wsSRSearch")]
    public partial class srSkipCSRResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string srSkipCSRResult;
        
        public srSkipCSRResponseBody() {
        }
        
        public srSkipCSRResponseBody(string srSkipCSRResult) {
            this.srSkipCSRResult = srSkipCSRResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class srSkipCSRCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public srSkipCSRCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class srSkipListeRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="srSkipListe", Namespace="http://www.ship-registry.example/skipsregistrene_webservices/wsSRSearch", Order=0)]
        public srSkipListeRequestBody Body;
        
        public srSkipListeRequest() {
        }
        
        public srSkipListeRequest(srSkipListeRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.ship-registry.example/skipsregistrene_webservices/wsSRSearch")]
    public partial class srSkipListeRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string asUser;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string asPwd;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string asXMLFilter;
        
        public srSkipListeRequestBody() {
        }
        
        public srSkipListeRequestBody(string asUser, string asPwd, string asXMLFilter) {
            this.asUser = asUser;
            this.asPwd = asPwd;
            this.asXMLFilter = asXMLFilter;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class srSkipListeResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="srSkipListeResponse", Namespace="http://www.ship-registry.example/skipsregistrene_webservices/wsSRSearch", Order=0)]
        public srSkipListeResponseBody Body;
        
        public srSkipListeResponse() {
        }
        
        public srSkipListeResponse(srSkipListeResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.ship-registry.example/skipsregistrene_webservices/wsSRSearch")]
    public partial class srSkipListeResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string srSkipListeResult;
        
        public srSkipListeResponseBody() {
        }
        
        public srSkipListeResponseBody(string srSkipListeResult) {
            this.srSkipListeResult = srSkipListeResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class srSkipListeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public srSkipListeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class srSkipListeAlleRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="srSkipListeAlle", Namespace="http://www.ship-registry.example/skipsregistrene_webservices/wsSRSearch", Order=0)]
        public srSkipListeAlleRequestBody Body;
        
        public srSkipListeAlleRequest() {
        }
        
        public srSkipListeAlleRequest(srSkipListeAlleRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.ship-registry.example/skipsregistrene_webservices/wsSRSearch")]
    public partial class srSkipListeAlleRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string asUser;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string asPwd;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string asXMLFilter;
        
        public srSkipListeAlleRequestBody() {
        }
        
        public srSkipListeAlleRequestBody(string asUser, string asPwd, string asXMLFilter) {
            this.asUser = asUser;
            this.asPwd = asPwd;
            this.asXMLFilter = asXMLFilter;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class srSkipListeAlleResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="srSkipListeAlleResponse", Namespace="http://www.ship-registry.example/skipsregistrene_webservices/wsSRSearch", Order=0)]
        public srSkipListeAlleResponseBody Body;
        
        public srSkipListeAlleResponse() {
        }
        
        public srSkipListeAlleResponse(srSkipListeAlleResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.ship-registry.example/skipsregistrene_webservices/wsSRSearch")]
    public partial class srSkipListeAlleResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string srSkipListeAlleResult;
        
        public srSkipListeAlleResponseBody() {
        }
        
        public srSkipListeAlleResponseBody(string srSkipListeAlleResult) {
            this.srSkipListeAlleResult = srSkipListeAlleResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class srSkipListeAlleCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public srSkipListeAlleCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class srBrukerTilgangRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="srBrukerTilgang", Namespace="http://www.ship-registry.example/skipsregistrene_webservices/wsSRSearch", Order=0)]
        public srBrukerTilgangRequestBody Body;
        
        public srBrukerTilgangRequest() {
        }
        
        public srBrukerTilgangRequest(srBrukerTilgangRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.ship-registry.example/skipsregistrene_webservices/wsSRSearch")]
    public partial class srBrukerTilgangRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string asUser;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string asPwd;
        
        public srBrukerTilgangRequestBody() {
        }
        
        public srBrukerTilgangRequestBody(string asUser, string asPwd) {
            this.asUser = asUser;
            this.asPwd = asPwd;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class srBrukerTilgangResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="srBrukerTilgangResponse", Namespace="http://www.ship-registry.example/skipsregistrene_webservices/wsSRSearch", Order=0)]
        public srBrukerTilgangResponseBody Body;
        
        public srBrukerTilgangResponse() {
        }
        
        public srBrukerTilgangResponse(srBrukerTilgangResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.ship-registry.example/skipsregistrene_webservices/wsSRSearch")]
    public partial class srBrukerTilgangResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string srBrukerTilgangResult;
        
        public srBrukerTilgangResponseBody() {
        }
        
        public srBrukerTilgangResponseBody(string srBrukerTilgangResult) {
            this.srBrukerTilgangResult = srBrukerTilgangResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class srBrukerTilgangCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public srBrukerTilgangCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class srSkipUnderRegistreringRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="srSkipUnderRegistrering", Namespace="http://www.ship-registry.example/skipsregistrene_webservices/wsSRSearch", Order=0)]
        public srSkipUnderRegistreringRequestBody Body;
        
        public srSkipUnderRegistreringRequest() {
        }
        
        public srSkipUnderRegistreringRequest(srSkipUnderRegistreringRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.ship-registry.example/skipsregistrene_webservices/wsSRSearch")]
    public partial class srSkipUnderRegistreringRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string asUser;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string asPwd;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string asXmlFilter;
        
        public srSkipUnderRegistreringRequestBody() {
        }
        
        public srSkipUnderRegistreringRequestBody(string asUser, string asPwd, string asXmlFilter) {
            this.asUser = asUser;
            this.asPwd = asPwd;
            this.asXmlFilter = asXmlFilter;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class srSkipUnderRegistreringResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="srSkipUnderRegistreringResponse", Namespace="http://www.ship-registry.example/skipsregistrene_webservices/wsSRSearch", Order=0)]
        public srSkipUnderRegistreringResponseBody Body;
        
        public srSkipUnderRegistreringResponse() {
        }
        
        public srSkipUnderRegistreringResponse(srSkipUnderRegistreringResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.ship-registry.example/skipsregistrene_webservices/wsSRSearch")]
    public partial class srSkipUnderRegistreringResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string srSkipUnderRegistreringResult;
        
        public srSkipUnderRegistreringResponseBody() {
        }
        
        public srSkipUnderRegistreringResponseBody(string srSkipUnderRegistreringResult) {
            this.srSkipUnderRegistreringResult = srSkipUnderRegistreringResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class srSkipUnderRegistreringCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public srSkipUnderRegistreringCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class srSkipUnderRegistreringListeRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="srSkipUnderRegistreringListe", Namespace="http://www.ship-registry.example/skipsregistrene_webservices/wsSRSearch", Order=0)]
        public srSkipUnderRegistreringListeRequestBody Body;
        
        public srSkipUnderRegistreringListeRequest() {
        }
        
        public srSkipUnderRegistreringListeRequest(srSkipUnderRegistreringListeRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.ship-registry.example/skipsregistrene_webservices/wsSRSearch")]
    public partial class srSkipUnderRegistreringListeRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string asUser;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string asPwd;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string asXmlFilter;
        
        public srSkipUnderRegistreringListeRequestBody() {
        }
        
        public srSkipUnderRegistreringListeRequestBody(string asUser, string asPwd, string asXmlFilter) {
            this.asUser = asUser;
            this.asPwd = asPwd;
            this.asXmlFilter = asXmlFilter;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class srSkipUnderRegistreringListeResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="srSkipUnderRegistreringListeResponse", Namespace="http://www.ship-registry.example/skipsregistrene_webservices/wsSRSearch", Order=0)]
        public srSkipUnderRegistreringListeResponseBody Body;
        
        public srSkipUnderRegistreringListeResponse() {
        }
        
        public srSkipUnderRegistreringListeResponse(srSkipUnderRegistreringListeResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.ship-registry.example/skipsregistrene_webservices/wsSRSearch")]
    public partial class srSkipUnderRegistreringListeResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string srSkipUnderRegistreringListeResult;
        
        public srSkipUnderRegistreringListeResponseBody() {
        }
        
        public srSkipUnderRegistreringListeResponseBody(string srSkipUnderRegistreringListeResult) {
            this.srSkipUnderRegistreringListeResult = srSkipUnderRegistreringListeResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class srSkipUnderRegistreringListeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public srSkipUnderRegistreringListeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class srReserverteSkipsnavnRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="srReserverteSkipsnavn", Namespace="http://www.ship-registry.example/skipsregistrene_webservices/wsSRSearch", Order=0)]
        public srReserverteSkipsnavnRequestBody Body;
        
        public srReserverteSkipsnavnRequest() {
        }
        
        public srReserverteSkipsnavnRequest(srReserverteSkipsnavnRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.ship-registry.example/skipsregistrene_webservices/wsSRSearch")]
    public partial class srReserverteSkipsnavnRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string asUser;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string asPwd;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string asXmlFilter;
        
        public srReserverteSkipsnavnRequestBody() {
        }
        
        public srReserverteSkipsnavnRequestBody(string asUser, string asPwd, string asXmlFilter) {
            this.asUser = asUser;
            this.asPwd = asPwd;
            this.asXmlFilter = asXmlFilter;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class srReserverteSkipsnavnResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="srReserverteSkipsnavnResponse", Namespace="http://www.ship-registry.example/skipsregistrene_webservices/wsSRSearch", Order=0)]
        public srReserverteSkipsnavnResponseBody Body;
        
        public srReserverteSkipsnavnResponse() {
        }
        
        public srReserverteSkipsnavnResponse(srReserverteSkipsnavnResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.ship-registry.example/skipsregistrene_webservices/wsSRSearch")]
    public partial class srReserverteSkipsnavnResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string srReserverteSkipsnavnResult;
        
        public srReserverteSkipsnavnResponseBody() {
        }
        
        public srReserverteSkipsnavnResponseBody(string srReserverteSkipsnavnResult) {
            this.srReserverteSkipsnavnResult = srReserverteSkipsnavnResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class srReserverteSkipsnavnCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public srReserverteSkipsnavnCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
}
