namespace pelvoria.WelreTro.TDefVipManagerWS {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    using System.Data;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="TDefVipManagerPWSSoap", Namespace="http://norrilio.zendalix")]
    public class TDefVipManagerPWS : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback GetDataListBySQLOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback IsHasSameCardNoOperationCompleted;
        
        private System.Threading.SendOrPostCallback IsHasSameMasterIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetVipUpRuleBySqlOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetVipUpRuleAllOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetVipUpRuleByTypeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllVipDisOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllVipTypeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllVipsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetVipByVipNoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetVipByCardNoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetVipFullInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckSameCardNoOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckSameMasterIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetVIPMainDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetVipDtOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetStoreMaxVipNoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTDefVipIncreOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTDefVipTypeIncreOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTDefVipDisIncreOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetVipFullInfoIncreOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMessageFromNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMessageFromENameOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMessageFromAddressOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMessageFromPhoneOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMessageFromMobileOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMessageFromEmailOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMessageFromIDCardOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMessageFromMultiOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        /// <remarks/>
        public TDefVipManagerPWS() {
            this.Url = "http://localhost/PosWebServices/TDefVipManagerPWS.asmx";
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
        public event GetDataListBySQLCompletedEventHandler GetDataListBySQLCompleted;
        
        /// <remarks/>
        public event SaveDataCompletedEventHandler SaveDataCompleted;
        
        /// <remarks/>
        public event IsHasSameCardNoCompletedEventHandler IsHasSameCardNoCompleted;
        
        /// <remarks/>
        public event IsHasSameMasterIdCompletedEventHandler IsHasSameMasterIdCompleted;
        
        /// <remarks/>
        public event GetVipUpRuleBySqlCompletedEventHandler GetVipUpRuleBySqlCompleted;
        
        /// <remarks/>
        public event GetVipUpRuleAllCompletedEventHandler GetVipUpRuleAllCompleted;
        
        /// <remarks/>
        public event GetVipUpRuleByTypeCompletedEventHandler GetVipUpRuleByTypeCompleted;
        
        /// <remarks/>
        public event GetAllVipDisCompletedEventHandler GetAllVipDisCompleted;
        
        /// <remarks/>
        public event GetAllVipTypeCompletedEventHandler GetAllVipTypeCompleted;
        
        /// <remarks/>
        public event GetAllVipsCompletedEventHandler GetAllVipsCompleted;
        
        /// <remarks/>
        public event GetVipByVipNoCompletedEventHandler GetVipByVipNoCompleted;
        
        /// <remarks/>
        public event GetVipByCardNoCompletedEventHandler GetVipByCardNoCompleted;
        
        /// <remarks/>
        public event GetVipFullInfoCompletedEventHandler GetVipFullInfoCompleted;
        
        /// <remarks/>
        public event CheckSameCardNoCompletedEventHandler CheckSameCardNoCompleted;
        
        /// <remarks/>
        public event CheckSameMasterIdCompletedEventHandler CheckSameMasterIdCompleted;
        
        /// <remarks/>
        public event GetVIPMainDataCompletedEventHandler GetVIPMainDataCompleted;
        
        /// <remarks/>
        public event GetVipDtCompletedEventHandler GetVipDtCompleted;
        
        /// <remarks/>
        public event GetStoreMaxVipNoCompletedEventHandler GetStoreMaxVipNoCompleted;
        
        /// <remarks/>
        public event GetTDefVipIncreCompletedEventHandler GetTDefVipIncreCompleted;
        
        /// <remarks/>
        public event GetTDefVipTypeIncreCompletedEventHandler GetTDefVipTypeIncreCompleted;
        
        /// <remarks/>
        public event GetTDefVipDisIncreCompletedEventHandler GetTDefVipDisIncreCompleted;
        
        /// <remarks/>
        public event GetVipFullInfoIncreCompletedEventHandler GetVipFullInfoIncreCompleted;
        
        /// <remarks/>
        public event GetMessageFromNameCompletedEventHandler GetMessageFromNameCompleted;
        
        /// <remarks/>
        public event GetMessageFromENameCompletedEventHandler GetMessageFromENameCompleted;
        
        /// <remarks/>
        public event GetMessageFromAddressCompletedEventHandler GetMessageFromAddressCompleted;
        
        /// <remarks/>
        public event GetMessageFromPhoneCompletedEventHandler GetMessageFromPhoneCompleted;
        
        /// <remarks/>
        public event GetMessageFromMobileCompletedEventHandler GetMessageFromMobileCompleted;
        
        /// <remarks/>
        public event GetMessageFromEmailCompletedEventHandler GetMessageFromEmailCompleted;
        
        /// <remarks/>
        public event GetMessageFromIDCardCompletedEventHandler GetMessageFromIDCardCompleted;
        
        /// <remarks/>
        public event GetMessageFromMultiCompletedEventHandler GetMessageFromMultiCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://norrilio.zendalix/GetDataListBySQL", RequestNamespace="http://norrilio.zendalix", ResponseNamespace="http://norrilio.zendalix", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetDataListBySQL(string sqltext) {
            object[] results = this.Invoke("GetDataListBySQL", new object[] {
                        sqltext});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetDataListBySQL(string sqltext, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDataListBySQL", new object[] {
                        sqltext}, callback, asyncState);
        }
        
        /// <remarks/>
        public System.Data.DataSet EndGetDataListBySQL(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetDataListBySQLAsync(string sqltext) {
            this.GetDataListBySQLAsync(sqltext, null);
        }
        
        /// <remarks/>
        public void GetDataListBySQLAsync(string sqltext, object userState) {
            if ((this.GetDataListBySQLOperationCompleted == null)) {
                this.GetDataListBySQLOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDataListBySQLOperationCompleted);
            }
            this.InvokeAsync("GetDataListBySQL", new object[] {
                        sqltext}, this.GetDataListBySQLOperationCompleted, userState);
        }
        
        private void OnGetDataListBySQLOperationCompleted(object arg) {
            if ((this.GetDataListBySQLCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDataListBySQLCompleted(this, new GetDataListBySQLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://norrilio.zendalix/SaveData", RequestNamespace="http://norrilio.zendalix", ResponseNamespace="http://norrilio.zendalix", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SaveData(System.Data.DataSet defdata, System.Data.DataSet accdata) {
            object[] results = this.Invoke("SaveData", new object[] {
                        defdata,
                        accdata});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSaveData(System.Data.DataSet defdata, System.Data.DataSet accdata, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SaveData", new object[] {
                        defdata,
                        accdata}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndSaveData(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void SaveDataAsync(System.Data.DataSet defdata, System.Data.DataSet accdata) {
            this.SaveDataAsync(defdata, accdata, null);
        }
        
        /// <remarks/>
        public void SaveDataAsync(System.Data.DataSet defdata, System.Data.DataSet accdata, object userState) {
            if ((this.SaveDataOperationCompleted == null)) {
                this.SaveDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveDataOperationCompleted);
            }
            this.InvokeAsync("SaveData", new object[] {
                        defdata,
                        accdata}, this.SaveDataOperationCompleted, userState);
        }
        
        private void OnSaveDataOperationCompleted(object arg) {
            if ((this.SaveDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SaveDataCompleted(this, new SaveDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://norrilio.zendalix/IsHasSameCardNo", RequestNamespace="http://norrilio.zendalix", ResponseNamespace="http://norrilio.zendalix", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool IsHasSameCardNo(string cardno) {
            object[] results = this.Invoke("IsHasSameCardNo", new object[] {
                        cardno});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginIsHasSameCardNo(string cardno, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IsHasSameCardNo", new object[] {
                        cardno}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndIsHasSameCardNo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void IsHasSameCardNoAsync(string cardno) {
            this.IsHasSameCardNoAsync(cardno, null);
        }
        
        /// <remarks/>
        public void IsHasSameCardNoAsync(string cardno, object userState) {
            if ((this.IsHasSameCardNoOperationCompleted == null)) {
                this.IsHasSameCardNoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsHasSameCardNoOperationCompleted);
            }
            this.InvokeAsync("IsHasSameCardNo", new object[] {
                        cardno}, this.IsHasSameCardNoOperationCompleted, userState);
        }
        
        private void OnIsHasSameCardNoOperationCompleted(object arg) {
            if ((this.IsHasSameCardNoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IsHasSameCardNoCompleted(this, new IsHasSameCardNoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://norrilio.zendalix/IsHasSameMasterId", RequestNamespace="http://norrilio.zendalix", ResponseNamespace="http://norrilio.zendalix", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool IsHasSameMasterId(string masterid) {
            object[] results = this.Invoke("IsHasSameMasterId", new object[] {
                        masterid});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginIsHasSameMasterId(string masterid, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IsHasSameMasterId", new object[] {
                        masterid}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndIsHasSameMasterId(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void IsHasSameMasterIdAsync(string masterid) {
            this.IsHasSameMasterIdAsync(masterid, null);
        }
        
        /// <remarks/>
        public void IsHasSameMasterIdAsync(string masterid, object userState) {
            if ((this.IsHasSameMasterIdOperationCompleted == null)) {
                this.IsHasSameMasterIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsHasSameMasterIdOperationCompleted);
            }
            this.InvokeAsync("IsHasSameMasterId", new object[] {
                        masterid}, this.IsHasSameMasterIdOperationCompleted, userState);
        }
        
        private void OnIsHasSameMasterIdOperationCompleted(object arg) {
            if ((this.IsHasSameMasterIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IsHasSameMasterIdCompleted(this, new IsHasSameMasterIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://norrilio.zendalix/GetVipUpRuleBySql", RequestNamespace="http://norrilio.zendalix", ResponseNamespace="http://norrilio.zendalix", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetVipUpRuleBySql(string sqltext) {
            object[] results = this.Invoke("GetVipUpRuleBySql", new object[] {
                        sqltext});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetVipUpRuleBySql(string sqltext, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetVipUpRuleBySql", new object[] {
                        sqltext}, callback, asyncState);
        }
        
        /// <remarks/>
        public System.Data.DataSet EndGetVipUpRuleBySql(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetVipUpRuleBySqlAsync(string sqltext) {
            this.GetVipUpRuleBySqlAsync(sqltext, null);
        }
        
        /// <remarks/>
        public void GetVipUpRuleBySqlAsync(string sqltext, object userState) {
            if ((this.GetVipUpRuleBySqlOperationCompleted == null)) {
                this.GetVipUpRuleBySqlOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetVipUpRuleBySqlOperationCompleted);
            }
            this.InvokeAsync("GetVipUpRuleBySql", new object[] {
                        sqltext}, this.GetVipUpRuleBySqlOperationCompleted, userState);
        }
        
        private void OnGetVipUpRuleBySqlOperationCompleted(object arg) {
            if ((this.GetVipUpRuleBySqlCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetVipUpRuleBySqlCompleted(this, new GetVipUpRuleBySqlCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://norrilio.zendalix/GetVipUpRuleAll", RequestNamespace="http://norrilio.zendalix", ResponseNamespace="http://norrilio.zendalix", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetVipUpRuleAll() {
            object[] results = this.Invoke("GetVipUpRuleAll", new object[0]);
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetVipUpRuleAll(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetVipUpRuleAll", new object[0], callback, asyncState);
        }
        
        /// <remarks/>
        public System.Data.DataSet EndGetVipUpRuleAll(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetVipUpRuleAllAsync() {
            this.GetVipUpRuleAllAsync(null);
        }
        
        /// <remarks/>
        public void GetVipUpRuleAllAsync(object userState) {
            if ((this.GetVipUpRuleAllOperationCompleted == null)) {
                this.GetVipUpRuleAllOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetVipUpRuleAllOperationCompleted);
            }
            this.InvokeAsync("GetVipUpRuleAll", new object[0], this.GetVipUpRuleAllOperationCompleted, userState);
        }
        
        private void OnGetVipUpRuleAllOperationCompleted(object arg) {
            if ((this.GetVipUpRuleAllCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetVipUpRuleAllCompleted(this, new GetVipUpRuleAllCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://norrilio.zendalix/GetVipUpRuleByType", RequestNamespace="http://norrilio.zendalix", ResponseNamespace="http://norrilio.zendalix", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetVipUpRuleByType(string viptype) {
            object[] results = this.Invoke("GetVipUpRuleByType", new object[] {
                        viptype});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetVipUpRuleByType(string viptype, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetVipUpRuleByType", new object[] {
                        viptype}, callback, asyncState);
        }
        
        /// <remarks/>
        public System.Data.DataSet EndGetVipUpRuleByType(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetVipUpRuleByTypeAsync(string viptype) {
            this.GetVipUpRuleByTypeAsync(viptype, null);
        }
        
        /// <remarks/>
        public void GetVipUpRuleByTypeAsync(string viptype, object userState) {
            if ((this.GetVipUpRuleByTypeOperationCompleted == null)) {
                this.GetVipUpRuleByTypeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetVipUpRuleByTypeOperationCompleted);
            }
            this.InvokeAsync("GetVipUpRuleByType", new object[] {
                        viptype}, this.GetVipUpRuleByTypeOperationCompleted, userState);
        }
        
        private void OnGetVipUpRuleByTypeOperationCompleted(object arg) {
            if ((this.GetVipUpRuleByTypeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetVipUpRuleByTypeCompleted(this, new GetVipUpRuleByTypeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://norrilio.zendalix/GetAllVipDis", RequestNamespace="http://norrilio.zendalix", ResponseNamespace="http://norrilio.zendalix", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TDefVipData GetAllVipDis() {
            object[] results = this.Invoke("GetAllVipDis", new object[0]);
            return ((TDefVipData)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetAllVipDis(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAllVipDis", new object[0], callback, asyncState);
        }
        
        /// <remarks/>
        public TDefVipData EndGetAllVipDis(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TDefVipData)(results[0]));
        }
        
        /// <remarks/>
        public void GetAllVipDisAsync() {
            this.GetAllVipDisAsync(null);
        }
        
        /// <remarks/>
        public void GetAllVipDisAsync(object userState) {
            if ((this.GetAllVipDisOperationCompleted == null)) {
                this.GetAllVipDisOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllVipDisOperationCompleted);
            }
            this.InvokeAsync("GetAllVipDis", new object[0], this.GetAllVipDisOperationCompleted, userState);
        }
        
        private void OnGetAllVipDisOperationCompleted(object arg) {
            if ((this.GetAllVipDisCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAllVipDisCompleted(this, new GetAllVipDisCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://norrilio.zendalix/GetAllVipType", RequestNamespace="http://norrilio.zendalix", ResponseNamespace="http://norrilio.zendalix", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TDefVipData GetAllVipType() {
            object[] results = this.Invoke("GetAllVipType", new object[0]);
            return ((TDefVipData)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetAllVipType(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAllVipType", new object[0], callback, asyncState);
        }
        
        /// <remarks/>
        public TDefVipData EndGetAllVipType(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TDefVipData)(results[0]));
        }
        
        /// <remarks/>
        public void GetAllVipTypeAsync() {
            this.GetAllVipTypeAsync(null);
        }
        
        /// <remarks/>
        public void GetAllVipTypeAsync(object userState) {
            if ((this.GetAllVipTypeOperationCompleted == null)) {
                this.GetAllVipTypeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllVipTypeOperationCompleted);
            }
            this.InvokeAsync("GetAllVipType", new object[0], this.GetAllVipTypeOperationCompleted, userState);
        }
        
        private void OnGetAllVipTypeOperationCompleted(object arg) {
            if ((this.GetAllVipTypeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAllVipTypeCompleted(this, new GetAllVipTypeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://norrilio.zendalix/GetAllVips", RequestNamespace="http://norrilio.zendalix", ResponseNamespace="http://norrilio.zendalix", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TDefVipData GetAllVips() {
            object[] results = this.Invoke("GetAllVips", new object[0]);
            return ((TDefVipData)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetAllVips(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAllVips", new object[0], callback, asyncState);
        }
        
        /// <remarks/>
        public TDefVipData EndGetAllVips(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TDefVipData)(results[0]));
        }
        
        /// <remarks/>
        public void GetAllVipsAsync() {
            this.GetAllVipsAsync(null);
        }
        
        /// <remarks/>
        public void GetAllVipsAsync(object userState) {
            if ((this.GetAllVipsOperationCompleted == null)) {
                this.GetAllVipsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllVipsOperationCompleted);
            }
            this.InvokeAsync("GetAllVips", new object[0], this.GetAllVipsOperationCompleted, userState);
        }
        
        private void OnGetAllVipsOperationCompleted(object arg) {
            if ((this.GetAllVipsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAllVipsCompleted(this, new GetAllVipsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://norrilio.zendalix/GetVipByVipNo", RequestNamespace="http://norrilio.zendalix", ResponseNamespace="http://norrilio.zendalix", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TDefVipData GetVipByVipNo(string vipno) {
            object[] results = this.Invoke("GetVipByVipNo", new object[] {
                        vipno});
            return ((TDefVipData)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetVipByVipNo(string vipno, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetVipByVipNo", new object[] {
                        vipno}, callback, asyncState);
        }
        
        /// <remarks/>
        public TDefVipData EndGetVipByVipNo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TDefVipData)(results[0]));
        }
        
        /// <remarks/>
        public void GetVipByVipNoAsync(string vipno) {
            this.GetVipByVipNoAsync(vipno, null);
        }
        
        /// <remarks/>
        public void GetVipByVipNoAsync(string vipno, object userState) {
            if ((this.GetVipByVipNoOperationCompleted == null)) {
                this.GetVipByVipNoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetVipByVipNoOperationCompleted);
            }
            this.InvokeAsync("GetVipByVipNo", new object[] {
                        vipno}, this.GetVipByVipNoOperationCompleted, userState);
        }
        
        private void OnGetVipByVipNoOperationCompleted(object arg) {
            if ((this.GetVipByVipNoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetVipByVipNoCompleted(this, new GetVipByVipNoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://norrilio.zendalix/GetVipByCardNo", RequestNamespace="http://norrilio.zendalix", ResponseNamespace="http://norrilio.zendalix", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TDefVipData GetVipByCardNo(string cardno) {
            object[] results = this.Invoke("GetVipByCardNo", new object[] {
                        cardno});
            return ((TDefVipData)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetVipByCardNo(string cardno, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetVipByCardNo", new object[] {
                        cardno}, callback, asyncState);
        }
        
        /// <remarks/>
        public TDefVipData EndGetVipByCardNo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TDefVipData)(results[0]));
        }
        
        /// <remarks/>
        public void GetVipByCardNoAsync(string cardno) {
            this.GetVipByCardNoAsync(cardno, null);
        }
        
        /// <remarks/>
        public void GetVipByCardNoAsync(string cardno, object userState) {
            if ((this.GetVipByCardNoOperationCompleted == null)) {
                this.GetVipByCardNoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetVipByCardNoOperationCompleted);
            }
            this.InvokeAsync("GetVipByCardNo", new object[] {
                        cardno}, this.GetVipByCardNoOperationCompleted, userState);
        }
        
        private void OnGetVipByCardNoOperationCompleted(object arg) {
            if ((this.GetVipByCardNoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetVipByCardNoCompleted(this, new GetVipByCardNoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://norrilio.zendalix/GetVipFullInfo", RequestNamespace="http://norrilio.zendalix", ResponseNamespace="http://norrilio.zendalix", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TDefVipData GetVipFullInfo() {
            object[] results = this.Invoke("GetVipFullInfo", new object[0]);
            return ((TDefVipData)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetVipFullInfo(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetVipFullInfo", new object[0], callback, asyncState);
        }
        
        /// <remarks/>
        public TDefVipData EndGetVipFullInfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TDefVipData)(results[0]));
        }
        
        /// <remarks/>
        public void GetVipFullInfoAsync() {
            this.GetVipFullInfoAsync(null);
        }
        
        /// <remarks/>
        public void GetVipFullInfoAsync(object userState) {
            if ((this.GetVipFullInfoOperationCompleted == null)) {
                this.GetVipFullInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetVipFullInfoOperationCompleted);
            }
            this.InvokeAsync("GetVipFullInfo", new object[0], this.GetVipFullInfoOperationCompleted, userState);
        }
        
        private void OnGetVipFullInfoOperationCompleted(object arg) {
            if ((this.GetVipFullInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetVipFullInfoCompleted(this, new GetVipFullInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://norrilio.zendalix/CheckSameCardNo", RequestNamespace="http://norrilio.zendalix", ResponseNamespace="http://norrilio.zendalix", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CheckSameCardNo(string cardno) {
            object[] results = this.Invoke("CheckSameCardNo", new object[] {
                        cardno});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginCheckSameCardNo(string cardno, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CheckSameCardNo", new object[] {
                        cardno}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndCheckSameCardNo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void CheckSameCardNoAsync(string cardno) {
            this.CheckSameCardNoAsync(cardno, null);
        }
        
        /// <remarks/>
        public void CheckSameCardNoAsync(string cardno, object userState) {
            if ((this.CheckSameCardNoOperationCompleted == null)) {
                this.CheckSameCardNoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckSameCardNoOperationCompleted);
            }
            this.InvokeAsync("CheckSameCardNo", new object[] {
                        cardno}, this.CheckSameCardNoOperationCompleted, userState);
        }
        
        private void OnCheckSameCardNoOperationCompleted(object arg) {
            if ((this.CheckSameCardNoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CheckSameCardNoCompleted(this, new CheckSameCardNoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://norrilio.zendalix/CheckSameMasterId", RequestNamespace="http://norrilio.zendalix", ResponseNamespace="http://norrilio.zendalix", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CheckSameMasterId(string masterid) {
            object[] results = this.Invoke("CheckSameMasterId", new object[] {
                        masterid});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginCheckSameMasterId(string masterid, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CheckSameMasterId", new object[] {
                        masterid}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndCheckSameMasterId(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void CheckSameMasterIdAsync(string masterid) {
            this.CheckSameMasterIdAsync(masterid, null);
        }
        
        /// <remarks/>
        public void CheckSameMasterIdAsync(string masterid, object userState) {
            if ((this.CheckSameMasterIdOperationCompleted == null)) {
                this.CheckSameMasterIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckSameMasterIdOperationCompleted);
            }
            this.InvokeAsync("CheckSameMasterId", new object[] {
                        masterid}, this.CheckSameMasterIdOperationCompleted, userState);
        }
        
        private void OnCheckSameMasterIdOperationCompleted(object arg) {
            if ((this.CheckSameMasterIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CheckSameMasterIdCompleted(this, new CheckSameMasterIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://norrilio.zendalix/GetVIPMainData", RequestNamespace="http://norrilio.zendalix", ResponseNamespace="http://norrilio.zendalix", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TDefVipData GetVIPMainData(string store, int valid) {
            object[] results = this.Invoke("GetVIPMainData", new object[] {
                        store,
                        valid});
            return ((TDefVipData)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetVIPMainData(string store, int valid, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetVIPMainData", new object[] {
                        store,
                        valid}, callback, asyncState);
        }
        
        /// <remarks/>
        public TDefVipData EndGetVIPMainData(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TDefVipData)(results[0]));
        }
        
        /// <remarks/>
        public void GetVIPMainDataAsync(string store, int valid) {
            this.GetVIPMainDataAsync(store, valid, null);
        }
        
        /// <remarks/>
        public void GetVIPMainDataAsync(string store, int valid, object userState) {
            if ((this.GetVIPMainDataOperationCompleted == null)) {
                this.GetVIPMainDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetVIPMainDataOperationCompleted);
            }
            this.InvokeAsync("GetVIPMainData", new object[] {
                        store,
                        valid}, this.GetVIPMainDataOperationCompleted, userState);
        }
        
        private void OnGetVIPMainDataOperationCompleted(object arg) {
            if ((this.GetVIPMainDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetVIPMainDataCompleted(this, new GetVIPMainDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://norrilio.zendalix/GetVipDt", RequestNamespace="http://norrilio.zendalix", ResponseNamespace="http://norrilio.zendalix", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TDefVipData GetVipDt(string cardno) {
            object[] results = this.Invoke("GetVipDt", new object[] {
                        cardno});
            return ((TDefVipData)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetVipDt(string cardno, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetVipDt", new object[] {
                        cardno}, callback, asyncState);
        }
        
        /// <remarks/>
        public TDefVipData EndGetVipDt(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TDefVipData)(results[0]));
        }
        
        /// <remarks/>
        public void GetVipDtAsync(string cardno) {
            this.GetVipDtAsync(cardno, null);
        }
        
        /// <remarks/>
        public void GetVipDtAsync(string cardno, object userState) {
            if ((this.GetVipDtOperationCompleted == null)) {
                this.GetVipDtOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetVipDtOperationCompleted);
            }
            this.InvokeAsync("GetVipDt", new object[] {
                        cardno}, this.GetVipDtOperationCompleted, userState);
        }
        
        private void OnGetVipDtOperationCompleted(object arg) {
            if ((this.GetVipDtCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetVipDtCompleted(this, new GetVipDtCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://norrilio.zendalix/GetStoreMaxVipNo", RequestNamespace="http://norrilio.zendalix", ResponseNamespace="http://norrilio.zendalix", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetStoreMaxVipNo(string store) {
            object[] results = this.Invoke("GetStoreMaxVipNo", new object[] {
                        store});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetStoreMaxVipNo(string store, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetStoreMaxVipNo", new object[] {
                        store}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndGetStoreMaxVipNo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetStoreMaxVipNoAsync(string store) {
            this.GetStoreMaxVipNoAsync(store, null);
        }
        
        /// <remarks/>
        public void GetStoreMaxVipNoAsync(string store, object userState) {
            if ((this.GetStoreMaxVipNoOperationCompleted == null)) {
                this.GetStoreMaxVipNoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetStoreMaxVipNoOperationCompleted);
            }
            this.InvokeAsync("GetStoreMaxVipNo", new object[] {
                        store}, this.GetStoreMaxVipNoOperationCompleted, userState);
        }
        
        private void OnGetStoreMaxVipNoOperationCompleted(object arg) {
            if ((this.GetStoreMaxVipNoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetStoreMaxVipNoCompleted(this, new GetStoreMaxVipNoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://norrilio.zendalix/GetTDefVipIncre", RequestNamespace="http://norrilio.zendalix", ResponseNamespace="http://norrilio.zendalix", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TDefVipData GetTDefVipIncre(string store) {
            object[] results = this.Invoke("GetTDefVipIncre", new object[] {
                        store});
            return ((TDefVipData)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetTDefVipIncre(string store, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetTDefVipIncre", new object[] {
                        store}, callback, asyncState);
        }
        
        /// <remarks/>
        public TDefVipData EndGetTDefVipIncre(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TDefVipData)(results[0]));
        }
        
        /// <remarks/>
        public void GetTDefVipIncreAsync(string store) {
            this.GetTDefVipIncreAsync(store, null);
        }
        
        /// <remarks/>
        public void GetTDefVipIncreAsync(string store, object userState) {
            if ((this.GetTDefVipIncreOperationCompleted == null)) {
                this.GetTDefVipIncreOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTDefVipIncreOperationCompleted);
            }
            this.InvokeAsync("GetTDefVipIncre", new object[] {
                        store}, this.GetTDefVipIncreOperationCompleted, userState);
        }
        
        private void OnGetTDefVipIncreOperationCompleted(object arg) {
            if ((this.GetTDefVipIncreCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetTDefVipIncreCompleted(this, new GetTDefVipIncreCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://norrilio.zendalix/GetTDefVipTypeIncre", RequestNamespace="http://norrilio.zendalix", ResponseNamespace="http://norrilio.zendalix", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TDefVipData GetTDefVipTypeIncre(string store) {
            object[] results = this.Invoke("GetTDefVipTypeIncre", new object[] {
                        store});
            return ((TDefVipData)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetTDefVipTypeIncre(string store, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetTDefVipTypeIncre", new object[] {
                        store}, callback, asyncState);
        }
        
        /// <remarks/>
        public TDefVipData EndGetTDefVipTypeIncre(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TDefVipData)(results[0]));
        }
        
        /// <remarks/>
        public void GetTDefVipTypeIncreAsync(string store) {
            this.GetTDefVipTypeIncreAsync(store, null);
        }
        
        /// <remarks/>
        public void GetTDefVipTypeIncreAsync(string store, object userState) {
            if ((this.GetTDefVipTypeIncreOperationCompleted == null)) {
                this.GetTDefVipTypeIncreOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTDefVipTypeIncreOperationCompleted);
            }
            this.InvokeAsync("GetTDefVipTypeIncre", new object[] {
                        store}, this.GetTDefVipTypeIncreOperationCompleted, userState);
        }
        
        private void OnGetTDefVipTypeIncreOperationCompleted(object arg) {
            if ((this.GetTDefVipTypeIncreCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetTDefVipTypeIncreCompleted(this, new GetTDefVipTypeIncreCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://norrilio.zendalix/GetTDefVipDisIncre", RequestNamespace="http://norrilio.zendalix", ResponseNamespace="http://norrilio.zendalix", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TDefVipData GetTDefVipDisIncre(string store) {
            object[] results = this.Invoke("GetTDefVipDisIncre", new object[] {
                        store});
            return ((TDefVipData)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetTDefVipDisIncre(string store, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetTDefVipDisIncre", new object[] {
                        store}, callback, asyncState);
        }
        
        /// <remarks/>
        public TDefVipData EndGetTDefVipDisIncre(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TDefVipData)(results[0]));
        }
        
        /// <remarks/>
        public void GetTDefVipDisIncreAsync(string store) {
            this.GetTDefVipDisIncreAsync(store, null);
        }
        
        /// <remarks/>
        public void GetTDefVipDisIncreAsync(string store, object userState) {
            if ((this.GetTDefVipDisIncreOperationCompleted == null)) {
                this.GetTDefVipDisIncreOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTDefVipDisIncreOperationCompleted);
            }
            this.InvokeAsync("GetTDefVipDisIncre", new object[] {
                        store}, this.GetTDefVipDisIncreOperationCompleted, userState);
        }
        
        private void OnGetTDefVipDisIncreOperationCompleted(object arg) {
            if ((this.GetTDefVipDisIncreCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetTDefVipDisIncreCompleted(this, new GetTDefVipDisIncreCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://norrilio.zendalix/GetVipFullInfoIncre", RequestNamespace="http://norrilio.zendalix", ResponseNamespace="http://norrilio.zendalix", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TDefVipData GetVipFullInfoIncre(string store) {
            object[] results = this.Invoke("GetVipFullInfoIncre", new object[] {
                        store});
            return ((TDefVipData)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetVipFullInfoIncre(string store, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetVipFullInfoIncre", new object[] {
                        store}, callback, asyncState);
        }
        
        /// <remarks/>
        public TDefVipData EndGetVipFullInfoIncre(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TDefVipData)(results[0]));
        }
        
        /// <remarks/>
        public void GetVipFullInfoIncreAsync(string store) {
            this.GetVipFullInfoIncreAsync(store, null);
        }
        
        /// <remarks/>
        public void GetVipFullInfoIncreAsync(string store, object userState) {
            if ((this.GetVipFullInfoIncreOperationCompleted == null)) {
                this.GetVipFullInfoIncreOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetVipFullInfoIncreOperationCompleted);
            }
            this.InvokeAsync("GetVipFullInfoIncre", new object[] {
                        store}, this.GetVipFullInfoIncreOperationCompleted, userState);
        }
        
        private void OnGetVipFullInfoIncreOperationCompleted(object arg) {
            if ((this.GetVipFullInfoIncreCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetVipFullInfoIncreCompleted(this, new GetVipFullInfoIncreCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://norrilio.zendalix/GetMessageFromName", RequestNamespace="http://norrilio.zendalix", ResponseNamespace="http://norrilio.zendalix", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TDefVipData GetMessageFromName(string name) {
            object[] results = this.Invoke("GetMessageFromName", new object[] {
                        name});
            return ((TDefVipData)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetMessageFromName(string name, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetMessageFromName", new object[] {
                        name}, callback, asyncState);
        }
        
        /// <remarks/>
        public TDefVipData EndGetMessageFromName(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TDefVipData)(results[0]));
        }
        
        /// <remarks/>
        public void GetMessageFromNameAsync(string name) {
            this.GetMessageFromNameAsync(name, null);
        }
        
        /// <remarks/>
        public void GetMessageFromNameAsync(string name, object userState) {
            if ((this.GetMessageFromNameOperationCompleted == null)) {
                this.GetMessageFromNameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMessageFromNameOperationCompleted);
            }
            this.InvokeAsync("GetMessageFromName", new object[] {
                        name}, this.GetMessageFromNameOperationCompleted, userState);
        }
        
        private void OnGetMessageFromNameOperationCompleted(object arg) {
            if ((this.GetMessageFromNameCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetMessageFromNameCompleted(this, new GetMessageFromNameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://norrilio.zendalix/GetMessageFromEName", RequestNamespace="http://norrilio.zendalix", ResponseNamespace="http://norrilio.zendalix", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TDefVipData GetMessageFromEName(string ename) {
            object[] results = this.Invoke("GetMessageFromEName", new object[] {
                        ename});
            return ((TDefVipData)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetMessageFromEName(string ename, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetMessageFromEName", new object[] {
                        ename}, callback, asyncState);
        }
        
        /// <remarks/>
        public TDefVipData EndGetMessageFromEName(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TDefVipData)(results[0]));
        }
        
        /// <remarks/>
        public void GetMessageFromENameAsync(string ename) {
            this.GetMessageFromENameAsync(ename, null);
        }
        
        /// <remarks/>
        public void GetMessageFromENameAsync(string ename, object userState) {
            if ((this.GetMessageFromENameOperationCompleted == null)) {
                this.GetMessageFromENameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMessageFromENameOperationCompleted);
            }
            this.InvokeAsync("GetMessageFromEName", new object[] {
                        ename}, this.GetMessageFromENameOperationCompleted, userState);
        }
        
        private void OnGetMessageFromENameOperationCompleted(object arg) {
            if ((this.GetMessageFromENameCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetMessageFromENameCompleted(this, new GetMessageFromENameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://norrilio.zendalix/GetMessageFromAddress", RequestNamespace="http://norrilio.zendalix", ResponseNamespace="http://norrilio.zendalix", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TDefVipData GetMessageFromAddress(string address) {
            object[] results = this.Invoke("GetMessageFromAddress", new object[] {
                        address});
            return ((TDefVipData)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetMessageFromAddress(string address, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetMessageFromAddress", new object[] {
                        address}, callback, asyncState);
        }
        
        /// <remarks/>
        public TDefVipData EndGetMessageFromAddress(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TDefVipData)(results[0]));
        }
        
        /// <remarks/>
        public void GetMessageFromAddressAsync(string address) {
            this.GetMessageFromAddressAsync(address, null);
        }
        
        /// <remarks/>
        public void GetMessageFromAddressAsync(string address, object userState) {
            if ((this.GetMessageFromAddressOperationCompleted == null)) {
                this.GetMessageFromAddressOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMessageFromAddressOperationCompleted);
            }
            this.InvokeAsync("GetMessageFromAddress", new object[] {
                        address}, this.GetMessageFromAddressOperationCompleted, userState);
        }
        
        private void OnGetMessageFromAddressOperationCompleted(object arg) {
            if ((this.GetMessageFromAddressCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetMessageFromAddressCompleted(this, new GetMessageFromAddressCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://norrilio.zendalix/GetMessageFromPhone", RequestNamespace="http://norrilio.zendalix", ResponseNamespace="http://norrilio.zendalix", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TDefVipData GetMessageFromPhone(string phone) {
            object[] results = this.Invoke("GetMessageFromPhone", new object[] {
                        phone});
            return ((TDefVipData)(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginGetMessageFromPhone(string phone, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetMessageFromPhone", new object[] {
                        phone}, callback, asyncState);
        }
        
        /// <remarks/>
        public TDefVipData EndGetMessageFromPhone(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TDefVipData)(results[0]));
        }
        
        /// <remarks/>
        public void GetMessageFromPhoneAsync(string phone) {
            this.GetMessageFromPhoneAsync(phone, null);
        }
        
        /// <remarks/>
        public void GetMessageFromPhoneAsync(string phone, object userState) {
            if ((this.GetMessageFromPhoneOperationCompleted == null)) {
                this.GetMessageFromPhoneOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMessageFromPhoneOperationCompleted);
            }
            this.InvokeAsync("GetMessageFromPhone", new object[] {
                        phone}, this.GetMessageFromPhoneOperationCompleted, userState);
        }
        
        private void OnGetMessageFromPhoneOperationCompleted(object arg) {
            if ((this.GetMessageFromPhoneCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetMessageFromPhoneCompleted(this, new GetMessageFromPhoneCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://norrilio.zendalix/GetMessageFromMobile", RequestNamespace="http://norrilio.zendalix", ResponseNamespace="http://norrilio.zendalix", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TDefVipData GetMessageFromMobile(string mobile) {
            object[] results = this.Invoke("GetMessageFromMobile", new object[] {
                        mobile});
            return ((TDefVipData)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetMessageFromMobile(string mobile, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetMessageFromMobile", new object[] {
                        mobile}, callback, asyncState);
        }
        
        /// <remarks/>
        public TDefVipData EndGetMessageFromMobile(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TDefVipData)(results[0]));
        }
        
        /// <remarks/>
        public void GetMessageFromMobileAsync(string mobile) {
            this.GetMessageFromMobileAsync(mobile, null);
        }
        
        /// <remarks/>
        public void GetMessageFromMobileAsync(string mobile, object userState) {
            if ((this.GetMessageFromMobileOperationCompleted == null)) {
                this.GetMessageFromMobileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMessageFromMobileOperationCompleted);
            }
            this.InvokeAsync("GetMessageFromMobile", new object[] {
                        mobile}, this.GetMessageFromMobileOperationCompleted, userState);
        }
        
        private void OnGetMessageFromMobileOperationCompleted(object arg) {
            if ((this.GetMessageFromMobileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetMessageFromMobileCompleted(this, new GetMessageFromMobileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://norrilio.zendalix/GetMessageFromEmail", RequestNamespace="http://norrilio.zendalix", ResponseNamespace="http://norrilio.zendalix", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TDefVipData GetMessageFromEmail(string email) {
            object[] results = this.Invoke("GetMessageFromEmail", new object[] {
                        email});
            return ((TDefVipData)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetMessageFromEmail(string email, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetMessageFromEmail", new object[] {
                        email}, callback, asyncState);
        }
        
        /// <remarks/>
        public TDefVipData EndGetMessageFromEmail(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TDefVipData)(results[0]));
        }
        
        /// <remarks/>
        public void GetMessageFromEmailAsync(string email) {
            this.GetMessageFromEmailAsync(email, null);
        }
        
        /// <remarks/>
        public void GetMessageFromEmailAsync(string email, object userState) {
            if ((this.GetMessageFromEmailOperationCompleted == null)) {
                this.GetMessageFromEmailOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMessageFromEmailOperationCompleted);
            }
            this.InvokeAsync("GetMessageFromEmail", new object[] {
                        email}, this.GetMessageFromEmailOperationCompleted, userState);
        }
        
        private void OnGetMessageFromEmailOperationCompleted(object arg) {
            if ((this.GetMessageFromEmailCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetMessageFromEmailCompleted(this, new GetMessageFromEmailCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://norrilio.zendalix/GetMessageFromIDCard", RequestNamespace="http://norrilio.zendalix", ResponseNamespace="http://norrilio.zendalix", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TDefVipData GetMessageFromIDCard(string idcard) {
            object[] results = this.Invoke("GetMessageFromIDCard", new object[] {
                        idcard});
            return ((TDefVipData)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetMessageFromIDCard(string idcard, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetMessageFromIDCard", new object[] {
                        idcard}, callback, asyncState);
        }
        
        /// <remarks/>
        public TDefVipData EndGetMessageFromIDCard(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TDefVipData)(results[0]));
        }
        
        /// <remarks/>
        public void GetMessageFromIDCardAsync(string idcard) {
            this.GetMessageFromIDCardAsync(idcard, null);
        }
        
        /// <remarks/>
        public void GetMessageFromIDCardAsync(string idcard, object userState) {
            if ((this.GetMessageFromIDCardOperationCompleted == null)) {
                this.GetMessageFromIDCardOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMessageFromIDCardOperationCompleted);
            }
            this.InvokeAsync("GetMessageFromIDCard", new object[] {
                        idcard}, this.GetMessageFromIDCardOperationCompleted, userState);
        }
        
        private void OnGetMessageFromIDCardOperationCompleted(object arg) {
            if ((this.GetMessageFromIDCardCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetMessageFromIDCardCompleted(this, new GetMessageFromIDCardCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://norrilio.zendalix/GetMessageFromMulti", RequestNamespace="http://norrilio.zendalix", ResponseNamespace="http://norrilio.zendalix", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TDefVipData GetMessageFromMulti(string age, string city, string post, string sex, string joindate, string enddate) {
            object[] results = this.Invoke("GetMessageFromMulti", new object[] {
                        age,
                        city,
                        post,
                        sex,
                        joindate,
                        enddate});
            return ((TDefVipData)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetMessageFromMulti(string age, string city, string post, string sex, string joindate, string enddate, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetMessageFromMulti", new object[] {
                        age,
                        city,
                        post,
                        sex,
                        joindate,
                        enddate}, callback, asyncState);
        }
        
        /// <remarks/>
        public TDefVipData EndGetMessageFromMulti(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TDefVipData)(results[0]));
        }
        
        /// <remarks/>
        public void GetMessageFromMultiAsync(string age, string city, string post, string sex, string joindate, string enddate) {
            this.GetMessageFromMultiAsync(age, city, post, sex, joindate, enddate, null);
        }
        
        /// <remarks/>
        public void GetMessageFromMultiAsync(string age, string city, string post, string sex, string joindate, string enddate, object userState) {
            if ((this.GetMessageFromMultiOperationCompleted == null)) {
                this.GetMessageFromMultiOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMessageFromMultiOperationCompleted);
            }
            this.InvokeAsync("GetMessageFromMulti", new object[] {
                        age,
                        city,
                        post,
                        sex,
                        joindate,
                        enddate}, this.GetMessageFromMultiOperationCompleted, userState);
        }
        
        private void OnGetMessageFromMultiOperationCompleted(object arg) {
            if ((this.GetMessageFromMultiCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetMessageFromMultiCompleted(this, new GetMessageFromMultiCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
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
