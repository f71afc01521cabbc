namespace Cybevia.Mobile.Core.SrServiceReference {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class wsSRSearchSoapClient : System.ServiceModel.ClientBase<wsSRSearchSoap>, wsSRSearchSoap {
        
        private System.ServiceModel.ClientBase<wsSRSearchSoap>.BeginOperationDelegate onBeginsrSkipHistoriskeDataDelegate;
        
        private System.ServiceModel.ClientBase<wsSRSearchSoap>.EndOperationDelegate onEndsrSkipHistoriskeDataDelegate;
        
        private System.Threading.SendOrPostCallback onsrSkipHistoriskeDataCompletedDelegate;
        
        private System.ServiceModel.ClientBase<wsSRSearchSoap>.BeginOperationDelegate onBeginsrSkipAktuelleDataDelegate;
        
        private System.ServiceModel.ClientBase<wsSRSearchSoap>.EndOperationDelegate onEndsrSkipAktuelleDataDelegate;
        
        private System.Threading.SendOrPostCallback onsrSkipAktuelleDataCompletedDelegate;
        
        private System.ServiceModel.ClientBase<wsSRSearchSoap>.BeginOperationDelegate onBeginsrSkipCSRDelegate;
        
        private System.ServiceModel.ClientBase<wsSRSearchSoap>.EndOperationDelegate onEndsrSkipCSRDelegate;
        
        private System.Threading.SendOrPostCallback onsrSkipCSRCompletedDelegate;
        
        private System.ServiceModel.ClientBase<wsSRSearchSoap>.BeginOperationDelegate onBeginsrSkipListeDelegate;
        
        private System.ServiceModel.ClientBase<wsSRSearchSoap>.EndOperationDelegate onEndsrSkipListeDelegate;
        
        private System.Threading.SendOrPostCallback onsrSkipListeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<wsSRSearchSoap>.BeginOperationDelegate onBeginsrSkipListeAlleDelegate;
        
        private System.ServiceModel.ClientBase<wsSRSearchSoap>.EndOperationDelegate onEndsrSkipListeAlleDelegate;
        
        private System.Threading.SendOrPostCallback onsrSkipListeAlleCompletedDelegate;
        
        private System.ServiceModel.ClientBase<wsSRSearchSoap>.BeginOperationDelegate onBeginsrBrukerTilgangDelegate;
        
        private System.ServiceModel.ClientBase<wsSRSearchSoap>.EndOperationDelegate onEndsrBrukerTilgangDelegate;
        
        private System.Threading.SendOrPostCallback onsrBrukerTilgangCompletedDelegate;
        
        private System.ServiceModel.ClientBase<wsSRSearchSoap>.BeginOperationDelegate onBeginsrSkipUnderRegistreringDelegate;
        
        private System.ServiceModel.ClientBase<wsSRSearchSoap>.EndOperationDelegate onEndsrSkipUnderRegistreringDelegate;
        
        private System.Threading.SendOrPostCallback onsrSkipUnderRegistreringCompletedDelegate;
        
        private System.ServiceModel.ClientBase<wsSRSearchSoap>.BeginOperationDelegate onBeginsrSkipUnderRegistreringListeDelegate;
        
        private System.ServiceModel.ClientBase<wsSRSearchSoap>.EndOperationDelegate onEndsrSkipUnderRegistreringListeDelegate;
        
        private System.Threading.SendOrPostCallback onsrSkipUnderRegistreringListeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<wsSRSearchSoap>.BeginOperationDelegate onBeginsrReserverteSkipsnavnDelegate;
        
        private System.ServiceModel.ClientBase<wsSRSearchSoap>.EndOperationDelegate onEndsrReserverteSkipsnavnDelegate;
        
        private System.Threading.SendOrPostCallback onsrReserverteSkipsnavnCompletedDelegate;
        
        private System.ServiceModel.ClientBase<wsSRSearchSoap>.BeginOperationDelegate onBeginOpenDelegate;
        
        private System.ServiceModel.ClientBase<wsSRSearchSoap>.EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private System.ServiceModel.ClientBase<wsSRSearchSoap>.BeginOperationDelegate onBeginCloseDelegate;
        
        private System.ServiceModel.ClientBase<wsSRSearchSoap>.EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        /// <remarks/>
        public event System.EventHandler<srSkipHistoriskeDataCompletedEventArgs> srSkipHistoriskeDataCompleted;
        
        /// <remarks/>
        public event System.EventHandler<srSkipAktuelleDataCompletedEventArgs> srSkipAktuelleDataCompleted;
        
        /// <remarks/>
        public event System.EventHandler<srSkipCSRCompletedEventArgs> srSkipCSRCompleted;
        
        /// <remarks/>
        public event System.EventHandler<srSkipListeCompletedEventArgs> srSkipListeCompleted;
        
        /// <remarks/>
        public event System.EventHandler<srSkipListeAlleCompletedEventArgs> srSkipListeAlleCompleted;
        
        /// <remarks/>
        public event System.EventHandler<srBrukerTilgangCompletedEventArgs> srBrukerTilgangCompleted;
        
        /// <remarks/>
        public event System.EventHandler<srSkipUnderRegistreringCompletedEventArgs> srSkipUnderRegistreringCompleted;
        
        /// <remarks/>
        public event System.EventHandler<srSkipUnderRegistreringListeCompletedEventArgs> srSkipUnderRegistreringListeCompleted;
        
        /// <remarks/>
        public event System.EventHandler<srReserverteSkipsnavnCompletedEventArgs> srReserverteSkipsnavnCompleted;
        
        /// <remarks/>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        /// <remarks/>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        /// <remarks/>
        public wsSRSearchSoapClient() : 
                base(GetDefaultBinding(), GetDefaultEndpointAddress()) {
        }
        
        /// <remarks/>
        public wsSRSearchSoapClient(EndpointConfiguration endpointConfiguration) : 
                base(GetBindingForEndpoint(endpointConfiguration), GetEndpointAddress(endpointConfiguration)) {
        }
        
        /// <remarks/>
        public wsSRSearchSoapClient(EndpointConfiguration endpointConfiguration, string remoteAddress) : 
                base(GetBindingForEndpoint(endpointConfiguration), new System.ServiceModel.EndpointAddress(remoteAddress)) {
        }
        
        /// <remarks/>
        public wsSRSearchSoapClient(EndpointConfiguration endpointConfiguration, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(GetBindingForEndpoint(endpointConfiguration), remoteAddress) {
        }
        
        /// <remarks/>
        public wsSRSearchSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        /// <remarks/>
        public System.Net.CookieContainer CookieContainer {
            get {
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null)) {
                    return httpCookieContainerManager.CookieContainer;
                }
                else {
                    return null;
                }
            }
            set {
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null)) {
                    httpCookieContainerManager.CookieContainer = value;
                }
                else {
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an" +
                            " HttpCookieContainerBindingElement.");
                }
            }
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult wsSRSearchSoap.BeginsrSkipHistoriskeData(srSkipHistoriskeDataRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsrSkipHistoriskeData(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginsrSkipHistoriskeData(string asUser, string asPwd, string asXMLFilter, System.AsyncCallback callback, object asyncState) {
            srSkipHistoriskeDataRequest inValue = new srSkipHistoriskeDataRequest();
            inValue.Body = new srSkipHistoriskeDataRequestBody();
            inValue.Body.asUser = asUser;
            inValue.Body.asPwd = asPwd;
            inValue.Body.asXMLFilter = asXMLFilter;
            return ((wsSRSearchSoap)(this)).BeginsrSkipHistoriskeData(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        srSkipHistoriskeDataResponse wsSRSearchSoap.EndsrSkipHistoriskeData(System.IAsyncResult result) {
            return base.Channel.EndsrSkipHistoriskeData(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private string EndsrSkipHistoriskeData(System.IAsyncResult result) {
            srSkipHistoriskeDataResponse retVal = ((wsSRSearchSoap)(this)).EndsrSkipHistoriskeData(result);
            return retVal.Body.srSkipHistoriskeDataResult;
        }
        
        private System.IAsyncResult OnBeginsrSkipHistoriskeData(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string asUser = ((string)(inValues[0]));
            string asPwd = ((string)(inValues[1]));
            string asXMLFilter = ((string)(inValues[2]));
            return this.BeginsrSkipHistoriskeData(asUser, asPwd, asXMLFilter, callback, asyncState);
        }
        
        private object[] OnEndsrSkipHistoriskeData(System.IAsyncResult result) {
            string retVal = this.EndsrSkipHistoriskeData(result);
            return new object[] {
                    retVal};
        }
        
        private void OnsrSkipHistoriskeDataCompleted(object state) {
            if ((this.srSkipHistoriskeDataCompleted != null)) {
                System.ServiceModel.ClientBase<wsSRSearchSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<wsSRSearchSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.srSkipHistoriskeDataCompleted(this, new srSkipHistoriskeDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void srSkipHistoriskeDataAsync(string asUser, string asPwd, string asXMLFilter) {
            this.srSkipHistoriskeDataAsync(asUser, asPwd, asXMLFilter, null);
        }
        
        /// <remarks/>
        public void srSkipHistoriskeDataAsync(string asUser, string asPwd, string asXMLFilter, object userState) {
            if ((this.onBeginsrSkipHistoriskeDataDelegate == null)) {
                this.onBeginsrSkipHistoriskeDataDelegate = new System.ServiceModel.ClientBase<wsSRSearchSoap>.BeginOperationDelegate(this.OnBeginsrSkipHistoriskeData);
            }
            if ((this.onEndsrSkipHistoriskeDataDelegate == null)) {
                this.onEndsrSkipHistoriskeDataDelegate = new System.ServiceModel.ClientBase<wsSRSearchSoap>.EndOperationDelegate(this.OnEndsrSkipHistoriskeData);
            }
            if ((this.onsrSkipHistoriskeDataCompletedDelegate == null)) {
                this.onsrSkipHistoriskeDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsrSkipHistoriskeDataCompleted);
            }
            base.InvokeAsync(this.onBeginsrSkipHistoriskeDataDelegate, new object[] {
                        asUser,
                        asPwd,
                        asXMLFilter}, this.onEndsrSkipHistoriskeDataDelegate, this.onsrSkipHistoriskeDataCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult wsSRSearchSoap.BeginsrSkipAktuelleData(srSkipAktuelleDataRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsrSkipAktuelleData(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginsrSkipAktuelleData(string asUser, string asPwd, string asXMLFilter, System.AsyncCallback callback, object asyncState) {
            srSkipAktuelleDataRequest inValue = new srSkipAktuelleDataRequest();
            inValue.Body = new srSkipAktuelleDataRequestBody();
            inValue.Body.asUser = asUser;
            inValue.Body.asPwd = asPwd;
            inValue.Body.asXMLFilter = asXMLFilter;
            return ((wsSRSearchSoap)(this)).BeginsrSkipAktuelleData(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        srSkipAktuelleDataResponse wsSRSearchSoap.EndsrSkipAktuelleData(System.IAsyncResult result) {
            return base.Channel.EndsrSkipAktuelleData(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private string EndsrSkipAktuelleData(System.IAsyncResult result) {
            srSkipAktuelleDataResponse retVal = ((wsSRSearchSoap)(this)).EndsrSkipAktuelleData(result);
            return retVal.Body.srSkipAktuelleDataResult;
        }
        
        private System.IAsyncResult OnBeginsrSkipAktuelleData(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string asUser = ((string)(inValues[0]));
            string asPwd = ((string)(inValues[1]));
            string asXMLFilter = ((string)(inValues[2]));
            return this.BeginsrSkipAktuelleData(asUser, asPwd, asXMLFilter, callback, asyncState);
        }
        
        private object[] OnEndsrSkipAktuelleData(System.IAsyncResult result) {
            string retVal = this.EndsrSkipAktuelleData(result);
            return new object[] {
                    retVal};
        }
        
        private void OnsrSkipAktuelleDataCompleted(object state) {
            if ((this.srSkipAktuelleDataCompleted != null)) {
                System.ServiceModel.ClientBase<wsSRSearchSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<wsSRSearchSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.srSkipAktuelleDataCompleted(this, new srSkipAktuelleDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void srSkipAktuelleDataAsync(string asUser, string asPwd, string asXMLFilter) {
            this.srSkipAktuelleDataAsync(asUser, asPwd, asXMLFilter, null);
        }
        
        /// <remarks/>
        public void srSkipAktuelleDataAsync(string asUser, string asPwd, string asXMLFilter, object userState) {
            if ((this.onBeginsrSkipAktuelleDataDelegate == null)) {
                this.onBeginsrSkipAktuelleDataDelegate = new System.ServiceModel.ClientBase<wsSRSearchSoap>.BeginOperationDelegate(this.OnBeginsrSkipAktuelleData);
            }
            if ((this.onEndsrSkipAktuelleDataDelegate == null)) {
                this.onEndsrSkipAktuelleDataDelegate = new System.ServiceModel.ClientBase<wsSRSearchSoap>.EndOperationDelegate(this.OnEndsrSkipAktuelleData);
            }
            if ((this.onsrSkipAktuelleDataCompletedDelegate == null)) {
                this.onsrSkipAktuelleDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsrSkipAktuelleDataCompleted);
            }
            base.InvokeAsync(this.onBeginsrSkipAktuelleDataDelegate, new object[] {
                        asUser,
                        asPwd,
                        asXMLFilter}, this.onEndsrSkipAktuelleDataDelegate, this.onsrSkipAktuelleDataCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult wsSRSearchSoap.BeginsrSkipCSR(srSkipCSRRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsrSkipCSR(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginsrSkipCSR(string asUser, string asPwd, string asXMLFilter, System.AsyncCallback callback, object asyncState) {
            srSkipCSRRequest inValue = new srSkipCSRRequest();
            inValue.Body = new srSkipCSRRequestBody();
            inValue.Body.asUser = asUser;
            inValue.Body.asPwd = asPwd;
            inValue.Body.asXMLFilter = asXMLFilter;
            return ((wsSRSearchSoap)(this)).BeginsrSkipCSR(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        srSkipCSRResponse wsSRSearchSoap.EndsrSkipCSR(System.IAsyncResult result) {
            return base.Channel.EndsrSkipCSR(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private string EndsrSkipCSR(System.IAsyncResult result) {
            srSkipCSRResponse retVal = ((wsSRSearchSoap)(this)).EndsrSkipCSR(result);
            return retVal.Body.srSkipCSRResult;
        }
        
        private System.IAsyncResult OnBeginsrSkipCSR(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string asUser = ((string)(inValues[0]));
            string asPwd = ((string)(inValues[1]));
            string asXMLFilter = ((string)(inValues[2]));
            return this.BeginsrSkipCSR(asUser, asPwd, asXMLFilter, callback, asyncState);
        }
        
        private object[] OnEndsrSkipCSR(System.IAsyncResult result) {
            string retVal = this.EndsrSkipCSR(result);
            return new object[] {
                    retVal};
        }
        
        private void OnsrSkipCSRCompleted(object state) {
            if ((this.srSkipCSRCompleted != null)) {
                System.ServiceModel.ClientBase<wsSRSearchSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<wsSRSearchSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.srSkipCSRCompleted(this, new srSkipCSRCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void srSkipCSRAsync(string asUser, string asPwd, string asXMLFilter) {
            this.srSkipCSRAsync(asUser, asPwd, asXMLFilter, null);
        }
        
        /// <remarks/>
        public void srSkipCSRAsync(string asUser, string asPwd, string asXMLFilter, object userState) {
            if ((this.onBeginsrSkipCSRDelegate == null)) {
                this.onBeginsrSkipCSRDelegate = new System.ServiceModel.ClientBase<wsSRSearchSoap>.BeginOperationDelegate(this.OnBeginsrSkipCSR);
            }
            if ((this.onEndsrSkipCSRDelegate == null)) {
                this.onEndsrSkipCSRDelegate = new System.ServiceModel.ClientBase<wsSRSearchSoap>.EndOperationDelegate(this.OnEndsrSkipCSR);
            }
            if ((this.onsrSkipCSRCompletedDelegate == null)) {
                this.onsrSkipCSRCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsrSkipCSRCompleted);
            }
            base.InvokeAsync(this.onBeginsrSkipCSRDelegate, new object[] {
                        asUser,
                        asPwd,
                        asXMLFilter}, this.onEndsrSkipCSRDelegate, this.onsrSkipCSRCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult wsSRSearchSoap.BeginsrSkipListe(srSkipListeRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsrSkipListe(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginsrSkipListe(string asUser, string asPwd, string asXMLFilter, System.AsyncCallback callback, object asyncState) {
            srSkipListeRequest inValue = new srSkipListeRequest();
            inValue.Body = new srSkipListeRequestBody();
            inValue.Body.asUser = asUser;
            inValue.Body.asPwd = asPwd;
            inValue.Body.asXMLFilter = asXMLFilter;
            return ((wsSRSearchSoap)(this)).BeginsrSkipListe(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        srSkipListeResponse wsSRSearchSoap.EndsrSkipListe(System.IAsyncResult result) {
            return base.Channel.EndsrSkipListe(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private string EndsrSkipListe(System.IAsyncResult result) {
            srSkipListeResponse retVal = ((wsSRSearchSoap)(this)).EndsrSkipListe(result);
            return retVal.Body.srSkipListeResult;
        }
        
        private System.IAsyncResult OnBeginsrSkipListe(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string asUser = ((string)(inValues[0]));
            string asPwd = ((string)(inValues[1]));
            string asXMLFilter = ((string)(inValues[2]));
            return this.BeginsrSkipListe(asUser, asPwd, asXMLFilter, callback, asyncState);
        }
        
        private object[] OnEndsrSkipListe(System.IAsyncResult result) {
            string retVal = this.EndsrSkipListe(result);
            return new object[] {
                    retVal};
        }
        
        private void OnsrSkipListeCompleted(object state) {
            if ((this.srSkipListeCompleted != null)) {
                System.ServiceModel.ClientBase<wsSRSearchSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<wsSRSearchSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.srSkipListeCompleted(this, new srSkipListeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void srSkipListeAsync(string asUser, string asPwd, string asXMLFilter) {
            this.srSkipListeAsync(asUser, asPwd, asXMLFilter, null);
        }
        
        /// <remarks/>
        public void srSkipListeAsync(string asUser, string asPwd, string asXMLFilter, object userState) {
            if ((this.onBeginsrSkipListeDelegate == null)) {
                this.onBeginsrSkipListeDelegate = new System.ServiceModel.ClientBase<wsSRSearchSoap>.BeginOperationDelegate(this.OnBeginsrSkipListe);
            }
            if ((this.onEndsrSkipListeDelegate == null)) {
                this.onEndsrSkipListeDelegate = new System.ServiceModel.ClientBase<wsSRSearchSoap>.EndOperationDelegate(this.OnEndsrSkipListe);
            }
            if ((this.onsrSkipListeCompletedDelegate == null)) {
                this.onsrSkipListeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsrSkipListeCompleted);
            }
            base.InvokeAsync(this.onBeginsrSkipListeDelegate, new object[] {
                        asUser,
                        asPwd,
                        asXMLFilter}, this.onEndsrSkipListeDelegate, this.onsrSkipListeCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult wsSRSearchSoap.BeginsrSkipListeAlle(srSkipListeAlleRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsrSkipListeAlle(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginsrSkipListeAlle(string asUser, string asPwd, string asXMLFilter, System.AsyncCallback callback, object asyncState) {
            srSkipListeAlleRequest inValue = new srSkipListeAlleRequest();
            inValue.Body = new srSkipListeAlleRequestBody();
            inValue.Body.asUser = asUser;
            inValue.Body.asPwd = asPwd;
            inValue.Body.asXMLFilter = asXMLFilter;
            return ((wsSRSearchSoap)(this)).BeginsrSkipListeAlle(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        srSkipListeAlleResponse wsSRSearchSoap.EndsrSkipListeAlle(System.IAsyncResult result) {
            return base.Channel.EndsrSkipListeAlle(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private string EndsrSkipListeAlle(System.IAsyncResult result) {
            srSkipListeAlleResponse retVal = ((wsSRSearchSoap)(this)).EndsrSkipListeAlle(result);
            return retVal.Body.srSkipListeAlleResult;
        }
        
        private System.IAsyncResult OnBeginsrSkipListeAlle(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string asUser = ((string)(inValues[0]));
            string asPwd = ((string)(inValues[1]));
            string asXMLFilter = ((string)(inValues[2]));
            return this.BeginsrSkipListeAlle(asUser, asPwd, asXMLFilter, callback, asyncState);
        }
        
        private object[] OnEndsrSkipListeAlle(System.IAsyncResult result) {
            string retVal = this.EndsrSkipListeAlle(result);
            return new object[] {
                    retVal};
        }
        
        private void OnsrSkipListeAlleCompleted(object state) {
            if ((this.srSkipListeAlleCompleted != null)) {
                System.ServiceModel.ClientBase<wsSRSearchSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<wsSRSearchSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.srSkipListeAlleCompleted(this, new srSkipListeAlleCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void srSkipListeAlleAsync(string asUser, string asPwd, string asXMLFilter) {
            this.srSkipListeAlleAsync(asUser, asPwd, asXMLFilter, null);
        }
        
        /// <remarks/>
        public void srSkipListeAlleAsync(string asUser, string asPwd, string asXMLFilter, object userState) {
            if ((this.onBeginsrSkipListeAlleDelegate == null)) {
                this.onBeginsrSkipListeAlleDelegate = new System.ServiceModel.ClientBase<wsSRSearchSoap>.BeginOperationDelegate(this.OnBeginsrSkipListeAlle);
            }
            if ((this.onEndsrSkipListeAlleDelegate == null)) {
                this.onEndsrSkipListeAlleDelegate = new System.ServiceModel.ClientBase<wsSRSearchSoap>.EndOperationDelegate(this.OnEndsrSkipListeAlle);
            }
            if ((this.onsrSkipListeAlleCompletedDelegate == null)) {
                this.onsrSkipListeAlleCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsrSkipListeAlleCompleted);
            }
            base.InvokeAsync(this.onBeginsrSkipListeAlleDelegate, new object[] {
                        asUser,
                        asPwd,
                        asXMLFilter}, this.onEndsrSkipListeAlleDelegate, this.onsrSkipListeAlleCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult wsSRSearchSoap.BeginsrBrukerTilgang(srBrukerTilgangRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsrBrukerTilgang(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginsrBrukerTilgang(string asUser, string asPwd, System.AsyncCallback callback, object asyncState) {
            srBrukerTilgangRequest inValue = new srBrukerTilgangRequest();
            inValue.Body = new srBrukerTilgangRequestBody();
            inValue.Body.asUser = asUser;
            inValue.Body.asPwd = asPwd;
            return ((wsSRSearchSoap)(this)).BeginsrBrukerTilgang(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        srBrukerTilgangResponse wsSRSearchSoap.EndsrBrukerTilgang(System.IAsyncResult result) {
            return base.Channel.EndsrBrukerTilgang(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private string EndsrBrukerTilgang(System.IAsyncResult result) {
            srBrukerTilgangResponse retVal = ((wsSRSearchSoap)(this)).EndsrBrukerTilgang(result);
            return retVal.Body.srBrukerTilgangResult;
        }
        
        private System.IAsyncResult OnBeginsrBrukerTilgang(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string asUser = ((string)(inValues[0]));
            string asPwd = ((string)(inValues[1]));
            return this.BeginsrBrukerTilgang(asUser, asPwd, callback, asyncState);
        }
        
        private object[] OnEndsrBrukerTilgang(System.IAsyncResult result) {
            string retVal = this.EndsrBrukerTilgang(result);
            return new object[] {
                    retVal};
        }
        
        private void OnsrBrukerTilgangCompleted(object state) {
            if ((this.srBrukerTilgangCompleted != null)) {
                System.ServiceModel.ClientBase<wsSRSearchSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<wsSRSearchSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.srBrukerTilgangCompleted(this, new srBrukerTilgangCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void srBrukerTilgangAsync(string asUser, string asPwd) {
            this.srBrukerTilgangAsync(asUser, asPwd, null);
        }
        
        /// <remarks/>
        public void srBrukerTilgangAsync(string asUser, string asPwd, object userState) {
            if ((this.onBeginsrBrukerTilgangDelegate == null)) {
                this.onBeginsrBrukerTilgangDelegate = new System.ServiceModel.ClientBase<wsSRSearchSoap>.BeginOperationDelegate(this.OnBeginsrBrukerTilgang);
            }
            if ((this.onEndsrBrukerTilgangDelegate == null)) {
                this.onEndsrBrukerTilgangDelegate = new System.ServiceModel.ClientBase<wsSRSearchSoap>.EndOperationDelegate(this.OnEndsrBrukerTilgang);
            }
            if ((this.onsrBrukerTilgangCompletedDelegate == null)) {
                this.onsrBrukerTilgangCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsrBrukerTilgangCompleted);
            }
            base.InvokeAsync(this.onBeginsrBrukerTilgangDelegate, new object[] {
                        asUser,
                        asPwd}, this.onEndsrBrukerTilgangDelegate, this.onsrBrukerTilgangCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult wsSRSearchSoap.BeginsrSkipUnderRegistrering(srSkipUnderRegistreringRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsrSkipUnderRegistrering(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginsrSkipUnderRegistrering(string asUser, string asPwd, string asXmlFilter, System.AsyncCallback callback, object asyncState) {
            srSkipUnderRegistreringRequest inValue = new srSkipUnderRegistreringRequest();
            inValue.Body = new srSkipUnderRegistreringRequestBody();
            inValue.Body.asUser = asUser;
            inValue.Body.asPwd = asPwd;
            inValue.Body.asXmlFilter = asXmlFilter;
            return ((wsSRSearchSoap)(this)).BeginsrSkipUnderRegistrering(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        srSkipUnderRegistreringResponse wsSRSearchSoap.EndsrSkipUnderRegistrering(System.IAsyncResult result) {
            return base.Channel.EndsrSkipUnderRegistrering(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private string EndsrSkipUnderRegistrering(System.IAsyncResult result) {
            srSkipUnderRegistreringResponse retVal = ((wsSRSearchSoap)(this)).EndsrSkipUnderRegistrering(result);
            return retVal.Body.srSkipUnderRegistreringResult;
        }
        
        private System.IAsyncResult OnBeginsrSkipUnderRegistrering(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string asUser = ((string)(inValues[0]));
            string asPwd = ((string)(inValues[1]));
            string asXmlFilter = ((string)(inValues[2]));
            return this.BeginsrSkipUnderRegistrering(asUser, asPwd, asXmlFilter, callback, asyncState);
        }
        
        private object[] OnEndsrSkipUnderRegistrering(System.IAsyncResult result) {
            string retVal = this.EndsrSkipUnderRegistrering(result);
            return new object[] {
                    retVal};
        }
        
        private void OnsrSkipUnderRegistreringCompleted(object state) {
            if ((this.srSkipUnderRegistreringCompleted != null)) {
                System.ServiceModel.ClientBase<wsSRSearchSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<wsSRSearchSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.srSkipUnderRegistreringCompleted(this, new srSkipUnderRegistreringCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void srSkipUnderRegistreringAsync(string asUser, string asPwd, string asXmlFilter) {
            this.srSkipUnderRegistreringAsync(asUser, asPwd, asXmlFilter, null);
        }
        
        /// <remarks/>
        public void srSkipUnderRegistreringAsync(string asUser, string asPwd, string asXmlFilter, object userState) {
            if ((this.onBeginsrSkipUnderRegistreringDelegate == null)) {
                this.onBeginsrSkipUnderRegistreringDelegate = new System.ServiceModel.ClientBase<wsSRSearchSoap>.BeginOperationDelegate(this.OnBeginsrSkipUnderRegistrering);
            }
            if ((this.onEndsrSkipUnderRegistreringDelegate == null)) {
                this.onEndsrSkipUnderRegistreringDelegate = new System.ServiceModel.ClientBase<wsSRSearchSoap>.EndOperationDelegate(this.OnEndsrSkipUnderRegistrering);
            }
            if ((this.onsrSkipUnderRegistreringCompletedDelegate == null)) {
                this.onsrSkipUnderRegistreringCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsrSkipUnderRegistreringCompleted);
            }
            base.InvokeAsync(this.onBeginsrSkipUnderRegistreringDelegate, new object[] {
                        asUser,
                        asPwd,
                        asXmlFilter}, this.onEndsrSkipUnderRegistreringDelegate, this.onsrSkipUnderRegistreringCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult wsSRSearchSoap.BeginsrSkipUnderRegistreringListe(srSkipUnderRegistreringListeRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsrSkipUnderRegistreringListe(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginsrSkipUnderRegistreringListe(string asUser, string asPwd, string asXmlFilter, System.AsyncCallback callback, object asyncState) {
            srSkipUnderRegistreringListeRequest inValue = new srSkipUnderRegistreringListeRequest();
            inValue.Body = new srSkipUnderRegistreringListeRequestBody();
            inValue.Body.asUser = asUser;
            inValue.Body.asPwd = asPwd;
            inValue.Body.asXmlFilter = asXmlFilter;
            return ((wsSRSearchSoap)(this)).BeginsrSkipUnderRegistreringListe(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        srSkipUnderRegistreringListeResponse wsSRSearchSoap.EndsrSkipUnderRegistreringListe(System.IAsyncResult result) {
            return base.Channel.EndsrSkipUnderRegistreringListe(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private string EndsrSkipUnderRegistreringListe(System.IAsyncResult result) {
            srSkipUnderRegistreringListeResponse retVal = ((wsSRSearchSoap)(this)).EndsrSkipUnderRegistreringListe(result);
            return retVal.Body.srSkipUnderRegistreringListeResult;
        }
        
        private System.IAsyncResult OnBeginsrSkipUnderRegistreringListe(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string asUser = ((string)(inValues[0]));
            string asPwd = ((string)(inValues[1]));
            string asXmlFilter = ((string)(inValues[2]));
            return this.BeginsrSkipUnderRegistreringListe(asUser, asPwd, asXmlFilter, callback, asyncState);
        }
        
        private object[] OnEndsrSkipUnderRegistreringListe(System.IAsyncResult result) {
            string retVal = this.EndsrSkipUnderRegistreringListe(result);
            return new object[] {
                    retVal};
        }
        
        private void OnsrSkipUnderRegistreringListeCompleted(object state) {
            if ((this.srSkipUnderRegistreringListeCompleted != null)) {
                System.ServiceModel.ClientBase<wsSRSearchSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<wsSRSearchSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.srSkipUnderRegistreringListeCompleted(this, new srSkipUnderRegistreringListeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void srSkipUnderRegistreringListeAsync(string asUser, string asPwd, string asXmlFilter) {
            this.srSkipUnderRegistreringListeAsync(asUser, asPwd, asXmlFilter, null);
        }
        
        /// <remarks/>
        public void srSkipUnderRegistreringListeAsync(string asUser, string asPwd, string asXmlFilter, object userState) {
            if ((this.onBeginsrSkipUnderRegistreringListeDelegate == null)) {
                this.onBeginsrSkipUnderRegistreringListeDelegate = new System.ServiceModel.ClientBase<wsSRSearchSoap>.BeginOperationDelegate(this.OnBeginsrSkipUnderRegistreringListe);
            }
            if ((this.onEndsrSkipUnderRegistreringListeDelegate == null)) {
                this.onEndsrSkipUnderRegistreringListeDelegate = new System.ServiceModel.ClientBase<wsSRSearchSoap>.EndOperationDelegate(this.OnEndsrSkipUnderRegistreringListe);
            }
            if ((this.onsrSkipUnderRegistreringListeCompletedDelegate == null)) {
                this.onsrSkipUnderRegistreringListeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsrSkipUnderRegistreringListeCompleted);
            }
            base.InvokeAsync(this.onBeginsrSkipUnderRegistreringListeDelegate, new object[] {
                        asUser,
                        asPwd,
                        asXmlFilter}, this.onEndsrSkipUnderRegistreringListeDelegate, this.onsrSkipUnderRegistreringListeCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult wsSRSearchSoap.BeginsrReserverteSkipsnavn(srReserverteSkipsnavnRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsrReserverteSkipsnavn(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginsrReserverteSkipsnavn(string asUser, string asPwd, string asXmlFilter, System.AsyncCallback callback, object asyncState) {
            srReserverteSkipsnavnRequest inValue = new srReserverteSkipsnavnRequest();
            inValue.Body = new srReserverteSkipsnavnRequestBody();
            inValue.Body.asUser = asUser;
            inValue.Body.asPwd = asPwd;
            inValue.Body.asXmlFilter = asXmlFilter;
            return ((wsSRSearchSoap)(this)).BeginsrReserverteSkipsnavn(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        srReserverteSkipsnavnResponse wsSRSearchSoap.EndsrReserverteSkipsnavn(System.IAsyncResult result) {
            return base.Channel.EndsrReserverteSkipsnavn(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private string EndsrReserverteSkipsnavn(System.IAsyncResult result) {
            srReserverteSkipsnavnResponse retVal = ((wsSRSearchSoap)(this)).EndsrReserverteSkipsnavn(result);
            return retVal.Body.srReserverteSkipsnavnResult;
        }
        
        private System.IAsyncResult OnBeginsrReserverteSkipsnavn(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string asUser = ((string)(inValues[0]));
            string asPwd = ((string)(inValues[1]));
            string asXmlFilter = ((string)(inValues[2]));
            return this.BeginsrReserverteSkipsnavn(asUser, asPwd, asXmlFilter, callback, asyncState);
        }
        
        private object[] OnEndsrReserverteSkipsnavn(System.IAsyncResult result) {
            string retVal = this.EndsrReserverteSkipsnavn(result);
            return new object[] {
                    retVal};
        }
        
        private void OnsrReserverteSkipsnavnCompleted(object state) {
            if ((this.srReserverteSkipsnavnCompleted != null)) {
                System.ServiceModel.ClientBase<wsSRSearchSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<wsSRSearchSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.srReserverteSkipsnavnCompleted(this, new srReserverteSkipsnavnCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void srReserverteSkipsnavnAsync(string asUser, string asPwd, string asXmlFilter) {
            this.srReserverteSkipsnavnAsync(asUser, asPwd, asXmlFilter, null);
        }
        
        /// <remarks/>
        public void srReserverteSkipsnavnAsync(string asUser, string asPwd, string asXmlFilter, object userState) {
            if ((this.onBeginsrReserverteSkipsnavnDelegate == null)) {
                this.onBeginsrReserverteSkipsnavnDelegate = new System.ServiceModel.ClientBase<wsSRSearchSoap>.BeginOperationDelegate(this.OnBeginsrReserverteSkipsnavn);
            }
            if ((this.onEndsrReserverteSkipsnavnDelegate == null)) {
                this.onEndsrReserverteSkipsnavnDelegate = new System.ServiceModel.ClientBase<wsSRSearchSoap>.EndOperationDelegate(this.OnEndsrReserverteSkipsnavn);
            }
            if ((this.onsrReserverteSkipsnavnCompletedDelegate == null)) {
                this.onsrReserverteSkipsnavnCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsrReserverteSkipsnavnCompleted);
            }
            base.InvokeAsync(this.onBeginsrReserverteSkipsnavnDelegate, new object[] {
                        asUser,
                        asPwd,
                        asXmlFilter}, this.onEndsrReserverteSkipsnavnDelegate, this.onsrReserverteSkipsnavnCompletedDelegate, userState);
        }
        
        private System.IAsyncResult OnBeginOpen(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(callback, asyncState);
        }
        
        private object[] OnEndOpen(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndOpen(result);
            return null;
        }
        
        private void OnOpenCompleted(object state) {
            if ((this.OpenCompleted != null)) {
                System.ServiceModel.ClientBase<wsSRSearchSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<wsSRSearchSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        /// <remarks/>
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<wsSRSearchSoap>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new System.ServiceModel.ClientBase<wsSRSearchSoap>.EndOperationDelegate(this.OnEndOpen);
            }
            if ((this.onOpenCompletedDelegate == null)) {
                this.onOpenCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnOpenCompleted);
            }
            base.InvokeAsync(this.onBeginOpenDelegate, null, this.onEndOpenDelegate, this.onOpenCompletedDelegate, userState);
        }
        
        private System.IAsyncResult OnBeginClose(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginClose(callback, asyncState);
        }
        
        private object[] OnEndClose(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndClose(result);
            return null;
        }
        
        private void OnCloseCompleted(object state) {
            if ((this.CloseCompleted != null)) {
                System.ServiceModel.ClientBase<wsSRSearchSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<wsSRSearchSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        /// <remarks/>
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<wsSRSearchSoap>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new System.ServiceModel.ClientBase<wsSRSearchSoap>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        protected override wsSRSearchSoap CreateChannel() {
            return new wsSRSearchSoapClientChannel(this);
        }
        
        private static System.ServiceModel.Channels.Binding GetBindingForEndpoint(EndpointConfiguration endpointConfiguration) {
            if ((endpointConfiguration == EndpointConfiguration.wsSRSearchSoap)) {
                System.ServiceModel.BasicHttpBinding result = new System.ServiceModel.BasicHttpBinding();
                result.MaxBufferSize = int.MaxValue;
                result.MaxReceivedMessageSize = int.MaxValue;
                return result;
            }
            throw new System.InvalidOperationException(string.Format("Could not find endpoint with name \'{0}\'.", endpointConfiguration));
        }
        
        private static System.ServiceModel.EndpointAddress GetEndpointAddress(EndpointConfiguration endpointConfiguration) {
            if ((endpointConfiguration == EndpointConfiguration.wsSRSearchSoap)) {
                return new System.ServiceModel.EndpointAddress("http://203.0.113.10/skipsregistrene_webservice/wsSRSearch.asmx");
            }
            throw new System.InvalidOperationException(string.Format("Could not find endpoint with name \'{0}\'.", endpointConfiguration));
        }
        
        private static System.ServiceModel.Channels.Binding GetDefaultBinding() {
            return GetBindingForEndpoint(EndpointConfiguration.wsSRSearchSoap);
        }
        
        private static System.ServiceModel.EndpointAddress GetDefaultEndpointAddress() {
            return GetEndpointAddress(EndpointConfiguration.wsSRSearchSoap);
        }
        
        private class wsSRSearchSoapClientChannel : ChannelBase<wsSRSearchSoap>, wsSRSearchSoap {
            
            public wsSRSearchSoapClientChannel(System.ServiceModel.ClientBase<wsSRSearchSoap> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginsrSkipHistoriskeData(srSkipHistoriskeDataRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("srSkipHistoriskeData", _args, callback, asyncState);
                return _result;
            }
            
            public srSkipHistoriskeDataResponse EndsrSkipHistoriskeData(System.IAsyncResult result) {
                object[] _args = new object[0];
                srSkipHistoriskeDataResponse _result = ((srSkipHistoriskeDataResponse)(base.EndInvoke("srSkipHistoriskeData", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginsrSkipAktuelleData(srSkipAktuelleDataRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("srSkipAktuelleData", _args, callback, asyncState);
                return _result;
            }
            
            public srSkipAktuelleDataResponse EndsrSkipAktuelleData(System.IAsyncResult result) {
                object[] _args = new object[0];
                srSkipAktuelleDataResponse _result = ((srSkipAktuelleDataResponse)(base.EndInvoke("srSkipAktuelleData", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginsrSkipCSR(srSkipCSRRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("srSkipCSR", _args, callback, asyncState);
                return _result;
            }
            
            public srSkipCSRResponse EndsrSkipCSR(System.IAsyncResult result) {
                object[] _args = new object[0];
                srSkipCSRResponse _result = ((srSkipCSRResponse)(base.EndInvoke("srSkipCSR", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginsrSkipListe(srSkipListeRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("srSkipListe", _args, callback, asyncState);
                return _result;
            }
            
            public srSkipListeResponse EndsrSkipListe(System.IAsyncResult result) {
                object[] _args = new object[0];
                srSkipListeResponse _result = ((srSkipListeResponse)(base.EndInvoke("srSkipListe", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginsrSkipListeAlle(srSkipListeAlleRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("srSkipListeAlle", _args, callback, asyncState);
                return _result;
            }
            
            public srSkipListeAlleResponse EndsrSkipListeAlle(System.IAsyncResult result) {
                object[] _args = new object[0];
                srSkipListeAlleResponse _result = ((srSkipListeAlleResponse)(base.EndInvoke("srSkipListeAlle", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginsrBrukerTilgang(srBrukerTilgangRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("srBrukerTilgang", _args, callback, asyncState);
                return _result;
            }
            
            public srBrukerTilgangResponse EndsrBrukerTilgang(System.IAsyncResult result) {
                object[] _args = new object[0];
                srBrukerTilgangResponse _result = ((srBrukerTilgangResponse)(base.EndInvoke("srBrukerTilgang", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginsrSkipUnderRegistrering(srSkipUnderRegistreringRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("srSkipUnderRegistrering", _args, callback, asyncState);
                return _result;
            }
            
            public srSkipUnderRegistreringResponse EndsrSkipUnderRegistrering(System.IAsyncResult result) {
                object[] _args = new object[0];
                srSkipUnderRegistreringResponse _result = ((srSkipUnderRegistreringResponse)(base.EndInvoke("srSkipUnderRegistrering", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginsrSkipUnderRegistreringListe(srSkipUnderRegistreringListeRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("srSkipUnderRegistreringListe", _args, callback, asyncState);
                return _result;
            }
            
            public srSkipUnderRegistreringListeResponse EndsrSkipUnderRegistreringListe(System.IAsyncResult result) {
                object[] _args = new object[0];
                srSkipUnderRegistreringListeResponse _result = ((srSkipUnderRegistreringListeResponse)(base.EndInvoke("srSkipUnderRegistreringListe", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginsrReserverteSkipsnavn(srReserverteSkipsnavnRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("srReserverteSkipsnavn", _args, callback, asyncState);
                return _result;
            }
            
            public srReserverteSkipsnavnResponse EndsrReserverteSkipsnavn(System.IAsyncResult result) {
                object[] _args = new object[0];
                srReserverteSkipsnavnResponse _result = ((srReserverteSkipsnavnResponse)(base.EndInvoke("srReserverteSkipsnavn", _args, result)));
                return _result;
            }
        }
        
        public enum EndpointConfiguration {
            
            wsSRSearchSoap,
        }
    }
}
