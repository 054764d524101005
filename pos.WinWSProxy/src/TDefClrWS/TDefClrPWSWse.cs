namespace pos.WinWSProxy.TDefClrWS {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="TDefClrPWSSoap", Namespace="http://tempuri.org/")]
    public class TDefClrPWSWse : Microsoft.Web.Services3.WebServicesClientProtocol {
        private System.Threading.SendOrPostCallback GetDataAllOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        /// <remarks/>
        public TDefClrPWSWse() {
            this.Url = "http://localhost/PosWebServices/TDefClrPWS.asmx";
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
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
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetDataAll", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TDefClrData GetDataAll() {
            object[] results = this.Invoke("GetDataAll", new object[0]);
            return ((TDefClrData)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetDataAll(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDataAll", new object[0], callback, asyncState);
        }
        
        /// <remarks/>
        public TDefClrData EndGetDataAll(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TDefClrData)(results[0]));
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
