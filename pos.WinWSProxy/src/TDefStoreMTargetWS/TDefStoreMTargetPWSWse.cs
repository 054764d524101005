#pragma warning disable 1591

namespace pos.WinWSProxy.TDefStoreMTargetWS {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using Microsoft.Web.Services3;
    using Microsoft.Web.Services3.Design;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="TDefStoreMTargetPWSSoap", Namespace="http://tempuri.org/")]
    public class TDefStoreMTargetPWSWse : Microsoft.Web.Services3.WebServicesClientProtocol {
        
        private System.Threading.SendOrPostCallback GetDataAllOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMonthOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;

        public TDefStoreMTargetPWSWse() {
            this.Url = "http://localhost/PosWebServices/OnLineSOS/TDefStoreMTargetPWS.asmx";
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
        
        public event GetDataAllCompletedEventHandler GetDataAllCompleted;
        
        public event GetMonthCompletedEventHandler GetMonthCompleted;
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetDataAll", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TDefStoreMTargetData GetDataAll() {
            object[] results = this.Invoke("GetDataAll", new object[0]);
            return ((TDefStoreMTargetData)(results[0]));
        }
        
        public void GetDataAllAsync() {
            this.GetDataAllAsync(null);
        }
        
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
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetMonth", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TDefStoreMTargetData GetMonth(string month, string store) {
            object[] results = this.Invoke("GetMonth", new object[] {
                        month,
                        store});
            return ((TDefStoreMTargetData)(results[0]));
        }
        
        public void GetMonthAsync(string month, string store) {
            this.GetMonthAsync(month, store, null);
        }
        
        public void GetMonthAsync(string month, string store, object userState) {
            if ((this.GetMonthOperationCompleted == null)) {
                this.GetMonthOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMonthOperationCompleted);
            }
            this.InvokeAsync("GetMonth", new object[] {
                        month,
                        store}, this.GetMonthOperationCompleted, userState);
        }
        
        private void OnGetMonthOperationCompleted(object arg) {
            if ((this.GetMonthCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetMonthCompleted(this, new GetMonthCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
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

#pragma warning restore 1591
