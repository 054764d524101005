namespace pos.WinWSProxy.TSysParmWS {
    using System.Diagnostics;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="TSysParmPWSSoap", Namespace="http://tempuri.org/")]
    public class TSysParmPWSWse : Microsoft.Web.Services3.WebServicesClientProtocol {

        private System.Threading.SendOrPostCallback GetDataAllOperationCompleted;

        private System.Threading.SendOrPostCallback GetDataByIdOperationCompleted;

        private System.Threading.SendOrPostCallback GetDataStringByIdOperationCompleted;

        private System.Threading.SendOrPostCallback GetDataIncreOperationCompleted;

        private bool useDefaultCredentialsSetExplicitly;

        /// <remarks/>
        public TSysParmPWSWse() {
            this.Url = "http://localhost/PosWebServices/OnLineSOS/TSysParmPWS.asmx";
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
        public event GetDataAllCompletedEventHandler GetDataAllCompleted;
        
        /// <remarks/>
        public event GetDataByIdCompletedEventHandler GetDataByIdCompleted;
        
        /// <remarks/>
        public event GetDataStringByIdCompletedEventHandler GetDataStringByIdCompleted;
        
        /// <remarks/>
        public event GetDataIncreCompletedEventHandler GetDataIncreCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetDataAll", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TSysParmData GetDataAll() {
            object[] results = this.Invoke("GetDataAll", new object[0]);
            return ((TSysParmData)(results[0]));
        }
        
        /// <remarks/>
        public void GetDataAllAsync() {
            this.GetDataAllAsync(null);
        }
        
        /// <remarks/>
        public void GetDataAllAsync(object userState) {
            if ((this.GetDataAllOperationCompleted == null)) {
                this.GetDataAllOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDataAllOperationCompleted);
            }
            this.InvokeAsync("GetDataAll", new object[0], this.GetDataAllOperationCompleted, userState);
        }
        
        private void OnGetDataAllOperationCompleted(object arg) {
            if ((this.GetDataAllCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDataAllCompleted(this, new GetDataAllCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetDataById", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TSysParmData GetDataById(string parmid) {
            object[] results = this.Invoke("GetDataById", new object[] {
                        parmid});
            return ((TSysParmData)(results[0]));
        }
        
        /// <remarks/>
        public void GetDataByIdAsync(string parmid) {
            this.GetDataByIdAsync(parmid, null);
        }
        
        /// <remarks/>
        public void GetDataByIdAsync(string parmid, object userState) {
            if ((this.GetDataByIdOperationCompleted == null)) {
                this.GetDataByIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDataByIdOperationCompleted);
            }
            this.InvokeAsync("GetDataById", new object[] {
                        parmid}, this.GetDataByIdOperationCompleted, userState);
        }
        
        private void OnGetDataByIdOperationCompleted(object arg) {
            if ((this.GetDataByIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDataByIdCompleted(this, new GetDataByIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetDataStringById", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetDataStringById(string parmid) {
            object[] results = this.Invoke("GetDataStringById", new object[] {
                        parmid});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetDataStringByIdAsync(string parmid) {
            this.GetDataStringByIdAsync(parmid, null);
        }
        
        /// <remarks/>
        public void GetDataStringByIdAsync(string parmid, object userState) {
            if ((this.GetDataStringByIdOperationCompleted == null)) {
                this.GetDataStringByIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDataStringByIdOperationCompleted);
            }
            this.InvokeAsync("GetDataStringById", new object[] {
                        parmid}, this.GetDataStringByIdOperationCompleted, userState);
        }
        
        private void OnGetDataStringByIdOperationCompleted(object arg) {
            if ((this.GetDataStringByIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDataStringByIdCompleted(this, new GetDataStringByIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetDataIncre", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TSysParmData GetDataIncre() {
            object[] results = this.Invoke("GetDataIncre", new object[0]);
            return ((TSysParmData)(results[0]));
        }
        
        /// <remarks/>
        public void GetDataIncreAsync() {
            this.GetDataIncreAsync(null);
        }
        
        /// <remarks/>
        public void GetDataIncreAsync(object userState) {
            if ((this.GetDataIncreOperationCompleted == null)) {
                this.GetDataIncreOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDataIncreOperationCompleted);
            }
            this.InvokeAsync("GetDataIncre", new object[0], this.GetDataIncreOperationCompleted, userState);
        }
        
        private void OnGetDataIncreOperationCompleted(object arg) {
            if ((this.GetDataIncreCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDataIncreCompleted(this, new GetDataIncreCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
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
