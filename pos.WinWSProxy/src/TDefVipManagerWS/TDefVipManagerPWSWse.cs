namespace pos.WinWSProxy.TDefVipManagerWS {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    using System.Data;
    
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="TDefVipManagerPWSSoap", Namespace="http://norrilio.zendalix")]
    public class TDefVipManagerPWSWse : Microsoft.Web.Services3.WebServicesClientProtocol {
        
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
        
        public TDefVipManagerPWSWse() {
            this.Url = "http://localhost/PosWebServices/TDefVipManagerPWS.asmx";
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
                if (((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))
                {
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

        private GetDataListBySQLCompletedEventHandler GetDataListBySQLCompletedEvent;
        
        public event GetDataListBySQLCompletedEventHandler GetDataListBySQLCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.GetDataListBySQLCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.GetDataListBySQLCompletedEvent -= value;
            }
        }

        private SaveDataCompletedEventHandler SaveDataCompletedEvent;
        
        public event SaveDataCompletedEventHandler SaveDataCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.SaveDataCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.SaveDataCompletedEvent -= value;
            }
        }

        private IsHasSameCardNoCompletedEventHandler IsHasSameCardNoCompletedEvent;
        
        public event IsHasSameCardNoCompletedEventHandler IsHasSameCardNoCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.IsHasSameCardNoCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.IsHasSameCardNoCompletedEvent -= value;
            }
        }

        private IsHasSameMasterIdCompletedEventHandler IsHasSameMasterIdCompletedEvent;
        
        public event IsHasSameMasterIdCompletedEventHandler IsHasSameMasterIdCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.IsHasSameMasterIdCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.IsHasSameMasterIdCompletedEvent -= value;
            }
        }

        private GetVipUpRuleBySqlCompletedEventHandler GetVipUpRuleBySqlCompletedEvent;
        
        public event GetVipUpRuleBySqlCompletedEventHandler GetVipUpRuleBySqlCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.GetVipUpRuleBySqlCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.GetVipUpRuleBySqlCompletedEvent -= value;
            }
        }

        private GetVipUpRuleAllCompletedEventHandler GetVipUpRuleAllCompletedEvent;
        
        public event GetVipUpRuleAllCompletedEventHandler GetVipUpRuleAllCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.GetVipUpRuleAllCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.GetVipUpRuleAllCompletedEvent -= value;
            }
        }

        private GetVipUpRuleByTypeCompletedEventHandler GetVipUpRuleByTypeCompletedEvent;
        
        public event GetVipUpRuleByTypeCompletedEventHandler GetVipUpRuleByTypeCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.GetVipUpRuleByTypeCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.GetVipUpRuleByTypeCompletedEvent -= value;
            }
        }

        private GetAllVipDisCompletedEventHandler GetAllVipDisCompletedEvent;
        
        public event GetAllVipDisCompletedEventHandler GetAllVipDisCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.GetAllVipDisCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.GetAllVipDisCompletedEvent -= value;
            }
        }

        private GetAllVipTypeCompletedEventHandler GetAllVipTypeCompletedEvent;
        
        public event GetAllVipTypeCompletedEventHandler GetAllVipTypeCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.GetAllVipTypeCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.GetAllVipTypeCompletedEvent -= value;
            }
        }

        private GetAllVipsCompletedEventHandler GetAllVipsCompletedEvent;
        
        public event GetAllVipsCompletedEventHandler GetAllVipsCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.GetAllVipsCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.GetAllVipsCompletedEvent -= value;
            }
        }

        private GetVipByVipNoCompletedEventHandler GetVipByVipNoCompletedEvent;
        
        public event GetVipByVipNoCompletedEventHandler GetVipByVipNoCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.GetVipByVipNoCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.GetVipByVipNoCompletedEvent -= value;
            }
        }

        private GetVipByCardNoCompletedEventHandler GetVipByCardNoCompletedEvent;
        
        public event GetVipByCardNoCompletedEventHandler GetVipByCardNoCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.GetVipByCardNoCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.GetVipByCardNoCompletedEvent -= value;
            }
        }

        private GetVipFullInfoCompletedEventHandler GetVipFullInfoCompletedEvent;
        
        public event GetVipFullInfoCompletedEventHandler GetVipFullInfoCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.GetVipFullInfoCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.GetVipFullInfoCompletedEvent -= value;
            }
        }

        private CheckSameCardNoCompletedEventHandler CheckSameCardNoCompletedEvent;
        
        public event CheckSameCardNoCompletedEventHandler CheckSameCardNoCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.CheckSameCardNoCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.CheckSameCardNoCompletedEvent -= value;
            }
        }

        private CheckSameMasterIdCompletedEventHandler CheckSameMasterIdCompletedEvent;
        
        public event CheckSameMasterIdCompletedEventHandler CheckSameMasterIdCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.CheckSameMasterIdCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.CheckSameMasterIdCompletedEvent -= value;
            }
        }

        private GetVIPMainDataCompletedEventHandler GetVIPMainDataCompletedEvent;
        
        public event GetVIPMainDataCompletedEventHandler GetVIPMainDataCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.GetVIPMainDataCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.GetVIPMainDataCompletedEvent -= value;
            }
        }

        private GetVipDtCompletedEventHandler GetVipDtCompletedEvent;
        
        public event GetVipDtCompletedEventHandler GetVipDtCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.GetVipDtCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.GetVipDtCompletedEvent -= value;
            }
        }

        private GetStoreMaxVipNoCompletedEventHandler GetStoreMaxVipNoCompletedEvent;
        
        public event GetStoreMaxVipNoCompletedEventHandler GetStoreMaxVipNoCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.GetStoreMaxVipNoCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.GetStoreMaxVipNoCompletedEvent -= value;
            }
        }

        private GetTDefVipIncreCompletedEventHandler GetTDefVipIncreCompletedEvent;
        
        public event GetTDefVipIncreCompletedEventHandler GetTDefVipIncreCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.GetTDefVipIncreCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.GetTDefVipIncreCompletedEvent -= value;
            }
        }

        private GetTDefVipTypeIncreCompletedEventHandler GetTDefVipTypeIncreCompletedEvent;
        
        public event GetTDefVipTypeIncreCompletedEventHandler GetTDefVipTypeIncreCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.GetTDefVipTypeIncreCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.GetTDefVipTypeIncreCompletedEvent -= value;
            }
        }

        private GetTDefVipDisIncreCompletedEventHandler GetTDefVipDisIncreCompletedEvent;
        
        public event GetTDefVipDisIncreCompletedEventHandler GetTDefVipDisIncreCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.GetTDefVipDisIncreCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.GetTDefVipDisIncreCompletedEvent -= value;
            }
        }

        private GetVipFullInfoIncreCompletedEventHandler GetVipFullInfoIncreCompletedEvent;
        
        public event GetVipFullInfoIncreCompletedEventHandler GetVipFullInfoIncreCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.GetVipFullInfoIncreCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.GetVipFullInfoIncreCompletedEvent -= value;
            }
        }

        private GetMessageFromNameCompletedEventHandler GetMessageFromNameCompletedEvent;
        
        public event GetMessageFromNameCompletedEventHandler GetMessageFromNameCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.GetMessageFromNameCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.GetMessageFromNameCompletedEvent -= value;
            }
        }

        private GetMessageFromENameCompletedEventHandler GetMessageFromENameCompletedEvent;
        
        public event GetMessageFromENameCompletedEventHandler GetMessageFromENameCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.GetMessageFromENameCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.GetMessageFromENameCompletedEvent -= value;
            }
        }

        private GetMessageFromAddressCompletedEventHandler GetMessageFromAddressCompletedEvent;
        
        public event GetMessageFromAddressCompletedEventHandler GetMessageFromAddressCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.GetMessageFromAddressCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.GetMessageFromAddressCompletedEvent -= value;
            }
        }

        private GetMessageFromPhoneCompletedEventHandler GetMessageFromPhoneCompletedEvent;
        
        public event GetMessageFromPhoneCompletedEventHandler GetMessageFromPhoneCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.GetMessageFromPhoneCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.GetMessageFromPhoneCompletedEvent -= value;
            }
        }

        private GetMessageFromMobileCompletedEventHandler GetMessageFromMobileCompletedEvent;
        
        public event GetMessageFromMobileCompletedEventHandler GetMessageFromMobileCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.GetMessageFromMobileCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.GetMessageFromMobileCompletedEvent -= value;
            }
        }

        private GetMessageFromEmailCompletedEventHandler GetMessageFromEmailCompletedEvent;
        
        public event GetMessageFromEmailCompletedEventHandler GetMessageFromEmailCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.GetMessageFromEmailCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.GetMessageFromEmailCompletedEvent -= value;
            }
        }

        private GetMessageFromIDCardCompletedEventHandler GetMessageFromIDCardCompletedEvent;
        
        public event GetMessageFromIDCardCompletedEventHandler GetMessageFromIDCardCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.GetMessageFromIDCardCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.GetMessageFromIDCardCompletedEvent -= value;
            }
        }

        private GetMessageFromMultiCompletedEventHandler GetMessageFromMultiCompletedEvent;
        
        public event GetMessageFromMultiCompletedEventHandler GetMessageFromMultiCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.GetMessageFromMultiCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.GetMessageFromMultiCompletedEvent -= value;
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://norrilio.zendalix/GetDataListBySQL", RequestNamespace="http://norrilio.zendalix", ResponseNamespace="http://norrilio.zendalix", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetDataListBySQL(string sqltext) {
            object[] results = this.Invoke("GetDataListBySQL", new object[] {
                        sqltext});
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void GetDataListBySQLAsync(string sqltext) {
            this.GetDataListBySQLAsync(sqltext, null);
        }
        
        public void GetDataListBySQLAsync(string sqltext, object userState) {
            if ((this.GetDataListBySQLOperationCompleted == null)) {
                this.GetDataListBySQLOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDataListBySQLOperationCompleted);
            }
            this.InvokeAsync("GetDataListBySQL", new object[] {
                        sqltext}, this.GetDataListBySQLOperationCompleted, userState);
        }
        
        private void OnGetDataListBySQLOperationCompleted(object arg) {
            if ((this.GetDataListBySQLCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDataListBySQLCompletedEvent(this, new GetDataListBySQLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://norrilio.zendalix/SaveData", RequestNamespace="http://norrilio.zendalix", ResponseNamespace="http://norrilio.zendalix", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SaveData(System.Data.DataSet defdata, System.Data.DataSet accdata) {
            object[] results = this.Invoke("SaveData", new object[] {
                        defdata,
                        accdata});
            return ((bool)(results[0]));
        }
        
        public void SaveDataAsync(System.Data.DataSet defdata, System.Data.DataSet accdata) {
            this.SaveDataAsync(defdata, accdata, null);
        }
        
        public void SaveDataAsync(System.Data.DataSet defdata, System.Data.DataSet accdata, object userState) {
            if ((this.SaveDataOperationCompleted == null)) {
                this.SaveDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveDataOperationCompleted);
            }
            this.InvokeAsync("SaveData", new object[] {
                        defdata,
                        accdata}, this.SaveDataOperationCompleted, userState);
        }
        
        private void OnSaveDataOperationCompleted(object arg) {
            if ((this.SaveDataCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SaveDataCompletedEvent(this, new SaveDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://norrilio.zendalix/IsHasSameCardNo", RequestNamespace="http://norrilio.zendalix", ResponseNamespace="http://norrilio.zendalix", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool IsHasSameCardNo(string cardno) {
            object[] results = this.Invoke("IsHasSameCardNo", new object[] {
                        cardno});
            return ((bool)(results[0]));
        }
        
        public void IsHasSameCardNoAsync(string cardno) {
            this.IsHasSameCardNoAsync(cardno, null);
        }
        
        public void IsHasSameCardNoAsync(string cardno, object userState) {
            if ((this.IsHasSameCardNoOperationCompleted == null)) {
                this.IsHasSameCardNoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsHasSameCardNoOperationCompleted);
            }
            this.InvokeAsync("IsHasSameCardNo", new object[] {
                        cardno}, this.IsHasSameCardNoOperationCompleted, userState);
        }
        
        private void OnIsHasSameCardNoOperationCompleted(object arg) {
            if ((this.IsHasSameCardNoCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IsHasSameCardNoCompletedEvent(this, new IsHasSameCardNoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://norrilio.zendalix/IsHasSameMasterId", RequestNamespace="http://norrilio.zendalix", ResponseNamespace="http://norrilio.zendalix", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool IsHasSameMasterId(string masterid) {
            object[] results = this.Invoke("IsHasSameMasterId", new object[] {
                        masterid});
            return ((bool)(results[0]));
        }
        
        public void IsHasSameMasterIdAsync(string masterid) {
            this.IsHasSameMasterIdAsync(masterid, null);
        }
        
        public void IsHasSameMasterIdAsync(string masterid, object userState) {
            if ((this.IsHasSameMasterIdOperationCompleted == null)) {
                this.IsHasSameMasterIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsHasSameMasterIdOperationCompleted);
            }
            this.InvokeAsync("IsHasSameMasterId", new object[] {
                        masterid}, this.IsHasSameMasterIdOperationCompleted, userState);
        }
        
        private void OnIsHasSameMasterIdOperationCompleted(object arg) {
            if ((this.IsHasSameMasterIdCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IsHasSameMasterIdCompletedEvent(this, new IsHasSameMasterIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://norrilio.zendalix/GetVipUpRuleBySql", RequestNamespace="http://norrilio.zendalix", ResponseNamespace="http://norrilio.zendalix", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetVipUpRuleBySql(string sqltext) {
            object[] results = this.Invoke("GetVipUpRuleBySql", new object[] {
                        sqltext});
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void GetVipUpRuleBySqlAsync(string sqltext) {
            this.GetVipUpRuleBySqlAsync(sqltext, null);
        }
        
        public void GetVipUpRuleBySqlAsync(string sqltext, object userState) {
            if ((this.GetVipUpRuleBySqlOperationCompleted == null)) {
                this.GetVipUpRuleBySqlOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetVipUpRuleBySqlOperationCompleted);
            }
            this.InvokeAsync("GetVipUpRuleBySql", new object[] {
                        sqltext}, this.GetVipUpRuleBySqlOperationCompleted, userState);
        }
        
        private void OnGetVipUpRuleBySqlOperationCompleted(object arg) {
            if ((this.GetVipUpRuleBySqlCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetVipUpRuleBySqlCompletedEvent(this, new GetVipUpRuleBySqlCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://norrilio.zendalix/GetVipUpRuleAll", RequestNamespace="http://norrilio.zendalix", ResponseNamespace="http://norrilio.zendalix", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetVipUpRuleAll() {
            object[] results = this.Invoke("GetVipUpRuleAll", new object[0]);
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void GetVipUpRuleAllAsync() {
            this.GetVipUpRuleAllAsync(null);
        }
        
        public void GetVipUpRuleAllAsync(object userState) {
            if ((this.GetVipUpRuleAllOperationCompleted == null)) {
                this.GetVipUpRuleAllOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetVipUpRuleAllOperationCompleted);
            }
            this.InvokeAsync("GetVipUpRuleAll", new object[0], this.GetVipUpRuleAllOperationCompleted, userState);
        }
        
        private void OnGetVipUpRuleAllOperationCompleted(object arg) {
            if ((this.GetVipUpRuleAllCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetVipUpRuleAllCompletedEvent(this, new GetVipUpRuleAllCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://norrilio.zendalix/GetVipUpRuleByType", RequestNamespace="http://norrilio.zendalix", ResponseNamespace="http://norrilio.zendalix", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetVipUpRuleByType(string viptype) {
            object[] results = this.Invoke("GetVipUpRuleByType", new object[] {
                        viptype});
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void GetVipUpRuleByTypeAsync(string viptype) {
            this.GetVipUpRuleByTypeAsync(viptype, null);
        }
        
        public void GetVipUpRuleByTypeAsync(string viptype, object userState) {
            if ((this.GetVipUpRuleByTypeOperationCompleted == null)) {
                this.GetVipUpRuleByTypeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetVipUpRuleByTypeOperationCompleted);
            }
            this.InvokeAsync("GetVipUpRuleByType", new object[] {
                        viptype}, this.GetVipUpRuleByTypeOperationCompleted, userState);
        }
        
        private void OnGetVipUpRuleByTypeOperationCompleted(object arg) {
            if ((this.GetVipUpRuleByTypeCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetVipUpRuleByTypeCompletedEvent(this, new GetVipUpRuleByTypeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://norrilio.zendalix/GetAllVipDis", RequestNamespace="http://norrilio.zendalix", ResponseNamespace="http://norrilio.zendalix", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TDefVipData GetAllVipDis() {
            object[] results = this.Invoke("GetAllVipDis", new object[0]);
            return ((TDefVipData)(results[0]));
        }
        
        public void GetAllVipDisAsync() {
            this.GetAllVipDisAsync(null);
        }
        
        public void GetAllVipDisAsync(object userState) {
            if ((this.GetAllVipDisOperationCompleted == null)) {
                this.GetAllVipDisOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllVipDisOperationCompleted);
            }
            this.InvokeAsync("GetAllVipDis", new object[0], this.GetAllVipDisOperationCompleted, userState);
        }
        
        private void OnGetAllVipDisOperationCompleted(object arg) {
            if ((this.GetAllVipDisCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAllVipDisCompletedEvent(this, new GetAllVipDisCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://norrilio.zendalix/GetAllVipType", RequestNamespace="http://norrilio.zendalix", ResponseNamespace="http://norrilio.zendalix", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TDefVipData GetAllVipType() {
            object[] results = this.Invoke("GetAllVipType", new object[0]);
            return ((TDefVipData)(results[0]));
        }
        
        public void GetAllVipTypeAsync() {
            this.GetAllVipTypeAsync(null);
        }
        
        public void GetAllVipTypeAsync(object userState) {
            if ((this.GetAllVipTypeOperationCompleted == null)) {
                this.GetAllVipTypeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllVipTypeOperationCompleted);
            }
            this.InvokeAsync("GetAllVipType", new object[0], this.GetAllVipTypeOperationCompleted, userState);
        }
        
        private void OnGetAllVipTypeOperationCompleted(object arg) {
            if ((this.GetAllVipTypeCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAllVipTypeCompletedEvent(this, new GetAllVipTypeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://norrilio.zendalix/GetAllVips", RequestNamespace="http://norrilio.zendalix", ResponseNamespace="http://norrilio.zendalix", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TDefVipData GetAllVips() {
            object[] results = this.Invoke("GetAllVips", new object[0]);
            return ((TDefVipData)(results[0]));
        }
        
        public void GetAllVipsAsync() {
            this.GetAllVipsAsync(null);
        }
        
        public void GetAllVipsAsync(object userState) {
            if ((this.GetAllVipsOperationCompleted == null)) {
                this.GetAllVipsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllVipsOperationCompleted);
            }
            this.InvokeAsync("GetAllVips", new object[0], this.GetAllVipsOperationCompleted, userState);
        }
        
        private void OnGetAllVipsOperationCompleted(object arg) {
            if ((this.GetAllVipsCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAllVipsCompletedEvent(this, new GetAllVipsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://norrilio.zendalix/GetVipByVipNo", RequestNamespace="http://norrilio.zendalix", ResponseNamespace="http://norrilio.zendalix", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TDefVipData GetVipByVipNo(string vipno) {
            object[] results = this.Invoke("GetVipByVipNo", new object[] {
                        vipno});
            return ((TDefVipData)(results[0]));
        }
        
        public void GetVipByVipNoAsync(string vipno) {
            this.GetVipByVipNoAsync(vipno, null);
        }
        
        public void GetVipByVipNoAsync(string vipno, object userState) {
            if ((this.GetVipByVipNoOperationCompleted == null)) {
                this.GetVipByVipNoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetVipByVipNoOperationCompleted);
            }
            this.InvokeAsync("GetVipByVipNo", new object[] {
                        vipno}, this.GetVipByVipNoOperationCompleted, userState);
        }
        
        private void OnGetVipByVipNoOperationCompleted(object arg) {
            if ((this.GetVipByVipNoCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetVipByVipNoCompletedEvent(this, new GetVipByVipNoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://norrilio.zendalix/GetVipByCardNo", RequestNamespace="http://norrilio.zendalix", ResponseNamespace="http://norrilio.zendalix", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TDefVipData GetVipByCardNo(string cardno) {
            object[] results = this.Invoke("GetVipByCardNo", new object[] {
                        cardno});
            return ((TDefVipData)(results[0]));
        }
        
        public void GetVipByCardNoAsync(string cardno) {
            this.GetVipByCardNoAsync(cardno, null);
        }
        
        public void GetVipByCardNoAsync(string cardno, object userState) {
            if ((this.GetVipByCardNoOperationCompleted == null)) {
                this.GetVipByCardNoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetVipByCardNoOperationCompleted);
            }
            this.InvokeAsync("GetVipByCardNo", new object[] {
                        cardno}, this.GetVipByCardNoOperationCompleted, userState);
        }
        
        private void OnGetVipByCardNoOperationCompleted(object arg) {
            if ((this.GetVipByCardNoCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetVipByCardNoCompletedEvent(this, new GetVipByCardNoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://norrilio.zendalix/GetVipFullInfo", RequestNamespace="http://norrilio.zendalix", ResponseNamespace="http://norrilio.zendalix", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TDefVipData GetVipFullInfo() {
            object[] results = this.Invoke("GetVipFullInfo", new object[0]);
            return ((TDefVipData)(results[0]));
        }
        
        public void GetVipFullInfoAsync() {
            this.GetVipFullInfoAsync(null);
        }
        
        public void GetVipFullInfoAsync(object userState) {
            if ((this.GetVipFullInfoOperationCompleted == null)) {
                this.GetVipFullInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetVipFullInfoOperationCompleted);
            }
            this.InvokeAsync("GetVipFullInfo", new object[0], this.GetVipFullInfoOperationCompleted, userState);
        }
        
        private void OnGetVipFullInfoOperationCompleted(object arg) {
            if ((this.GetVipFullInfoCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetVipFullInfoCompletedEvent(this, new GetVipFullInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://norrilio.zendalix/CheckSameCardNo", RequestNamespace="http://norrilio.zendalix", ResponseNamespace="http://norrilio.zendalix", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CheckSameCardNo(string cardno) {
            object[] results = this.Invoke("CheckSameCardNo", new object[] {
                        cardno});
            return ((bool)(results[0]));
        }
        
        public void CheckSameCardNoAsync(string cardno) {
            this.CheckSameCardNoAsync(cardno, null);
        }
        
        public void CheckSameCardNoAsync(string cardno, object userState) {
            if ((this.CheckSameCardNoOperationCompleted == null)) {
                this.CheckSameCardNoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckSameCardNoOperationCompleted);
            }
            this.InvokeAsync("CheckSameCardNo", new object[] {
                        cardno}, this.CheckSameCardNoOperationCompleted, userState);
        }
        
        private void OnCheckSameCardNoOperationCompleted(object arg) {
            if ((this.CheckSameCardNoCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CheckSameCardNoCompletedEvent(this, new CheckSameCardNoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://norrilio.zendalix/CheckSameMasterId", RequestNamespace="http://norrilio.zendalix", ResponseNamespace="http://norrilio.zendalix", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CheckSameMasterId(string masterid) {
            object[] results = this.Invoke("CheckSameMasterId", new object[] {
                        masterid});
            return ((bool)(results[0]));
        }
        
        public void CheckSameMasterIdAsync(string masterid) {
            this.CheckSameMasterIdAsync(masterid, null);
        }
        
        public void CheckSameMasterIdAsync(string masterid, object userState) {
            if ((this.CheckSameMasterIdOperationCompleted == null)) {
                this.CheckSameMasterIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckSameMasterIdOperationCompleted);
            }
            this.InvokeAsync("CheckSameMasterId", new object[] {
                        masterid}, this.CheckSameMasterIdOperationCompleted, userState);
        }
        
        private void OnCheckSameMasterIdOperationCompleted(object arg) {
            if ((this.CheckSameMasterIdCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CheckSameMasterIdCompletedEvent(this, new CheckSameMasterIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://norrilio.zendalix/GetVIPMainData", RequestNamespace="http://norrilio.zendalix", ResponseNamespace="http://norrilio.zendalix", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TDefVipData GetVIPMainData(string store, int valid) {
            object[] results = this.Invoke("GetVIPMainData", new object[] {
                        store,
                        valid});
            return ((TDefVipData)(results[0]));
        }
        
        public void GetVIPMainDataAsync(string store, int valid) {
            this.GetVIPMainDataAsync(store, valid, null);
        }
        
        public void GetVIPMainDataAsync(string store, int valid, object userState) {
            if ((this.GetVIPMainDataOperationCompleted == null)) {
                this.GetVIPMainDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetVIPMainDataOperationCompleted);
            }
            this.InvokeAsync("GetVIPMainData", new object[] {
                        store,
                        valid}, this.GetVIPMainDataOperationCompleted, userState);
        }
        
        private void OnGetVIPMainDataOperationCompleted(object arg) {
            if ((this.GetVIPMainDataCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetVIPMainDataCompletedEvent(this, new GetVIPMainDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://norrilio.zendalix/GetVipDt", RequestNamespace="http://norrilio.zendalix", ResponseNamespace="http://norrilio.zendalix", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TDefVipData GetVipDt(string cardno) {
            object[] results = this.Invoke("GetVipDt", new object[] {
                        cardno});
            return ((TDefVipData)(results[0]));
        }
        
        public void GetVipDtAsync(string cardno) {
            this.GetVipDtAsync(cardno, null);
        }
        
        public void GetVipDtAsync(string cardno, object userState) {
            if ((this.GetVipDtOperationCompleted == null)) {
                this.GetVipDtOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetVipDtOperationCompleted);
            }
            this.InvokeAsync("GetVipDt", new object[] {
                        cardno}, this.GetVipDtOperationCompleted, userState);
        }
        
        private void OnGetVipDtOperationCompleted(object arg) {
            if ((this.GetVipDtCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetVipDtCompletedEvent(this, new GetVipDtCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://norrilio.zendalix/GetStoreMaxVipNo", RequestNamespace="http://norrilio.zendalix", ResponseNamespace="http://norrilio.zendalix", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetStoreMaxVipNo(string store) {
            object[] results = this.Invoke("GetStoreMaxVipNo", new object[] {
                        store});
            return ((string)(results[0]));
        }
        
        public void GetStoreMaxVipNoAsync(string store) {
            this.GetStoreMaxVipNoAsync(store, null);
        }
        
        public void GetStoreMaxVipNoAsync(string store, object userState) {
            if ((this.GetStoreMaxVipNoOperationCompleted == null)) {
                this.GetStoreMaxVipNoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetStoreMaxVipNoOperationCompleted);
            }
            this.InvokeAsync("GetStoreMaxVipNo", new object[] {
                        store}, this.GetStoreMaxVipNoOperationCompleted, userState);
        }
        
        private void OnGetStoreMaxVipNoOperationCompleted(object arg) {
            if ((this.GetStoreMaxVipNoCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetStoreMaxVipNoCompletedEvent(this, new GetStoreMaxVipNoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://norrilio.zendalix/GetTDefVipIncre", RequestNamespace="http://norrilio.zendalix", ResponseNamespace="http://norrilio.zendalix", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TDefVipData GetTDefVipIncre(string store) {
            object[] results = this.Invoke("GetTDefVipIncre", new object[] {
                        store});
            return ((TDefVipData)(results[0]));
        }
        
        public void GetTDefVipIncreAsync(string store) {
            this.GetTDefVipIncreAsync(store, null);
        }
        
        public void GetTDefVipIncreAsync(string store, object userState) {
            if ((this.GetTDefVipIncreOperationCompleted == null)) {
                this.GetTDefVipIncreOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTDefVipIncreOperationCompleted);
            }
            this.InvokeAsync("GetTDefVipIncre", new object[] {
                        store}, this.GetTDefVipIncreOperationCompleted, userState);
        }
        
        private void OnGetTDefVipIncreOperationCompleted(object arg) {
            if ((this.GetTDefVipIncreCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetTDefVipIncreCompletedEvent(this, new GetTDefVipIncreCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://norrilio.zendalix/GetTDefVipTypeIncre", RequestNamespace="http://norrilio.zendalix", ResponseNamespace="http://norrilio.zendalix", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TDefVipData GetTDefVipTypeIncre(string store) {
            object[] results = this.Invoke("GetTDefVipTypeIncre", new object[] {
                        store});
            return ((TDefVipData)(results[0]));
        }
        
        public void GetTDefVipTypeIncreAsync(string store) {
            this.GetTDefVipTypeIncreAsync(store, null);
        }
        
        public void GetTDefVipTypeIncreAsync(string store, object userState) {
            if ((this.GetTDefVipTypeIncreOperationCompleted == null)) {
                this.GetTDefVipTypeIncreOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTDefVipTypeIncreOperationCompleted);
            }
            this.InvokeAsync("GetTDefVipTypeIncre", new object[] {
                        store}, this.GetTDefVipTypeIncreOperationCompleted, userState);
        }
        
        private void OnGetTDefVipTypeIncreOperationCompleted(object arg) {
            if ((this.GetTDefVipTypeIncreCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetTDefVipTypeIncreCompletedEvent(this, new GetTDefVipTypeIncreCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://norrilio.zendalix/GetTDefVipDisIncre", RequestNamespace="http://norrilio.zendalix", ResponseNamespace="http://norrilio.zendalix", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TDefVipData GetTDefVipDisIncre(string store) {
            object[] results = this.Invoke("GetTDefVipDisIncre", new object[] {
                        store});
            return ((TDefVipData)(results[0]));
        }
        
        public void GetTDefVipDisIncreAsync(string store) {
            this.GetTDefVipDisIncreAsync(store, null);
        }
        
        public void GetTDefVipDisIncreAsync(string store, object userState) {
            if ((this.GetTDefVipDisIncreOperationCompleted == null)) {
                this.GetTDefVipDisIncreOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTDefVipDisIncreOperationCompleted);
            }
            this.InvokeAsync("GetTDefVipDisIncre", new object[] {
                        store}, this.GetTDefVipDisIncreOperationCompleted, userState);
        }
        
        private void OnGetTDefVipDisIncreOperationCompleted(object arg) {
            if ((this.GetTDefVipDisIncreCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetTDefVipDisIncreCompletedEvent(this, new GetTDefVipDisIncreCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://norrilio.zendalix/GetVipFullInfoIncre", RequestNamespace="http://norrilio.zendalix", ResponseNamespace="http://norrilio.zendalix", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TDefVipData GetVipFullInfoIncre(string store) {
            object[] results = this.Invoke("GetVipFullInfoIncre", new object[] {
                        store});
            return ((TDefVipData)(results[0]));
        }
        
        public void GetVipFullInfoIncreAsync(string store) {
            this.GetVipFullInfoIncreAsync(store, null);
        }
        
        public void GetVipFullInfoIncreAsync(string store, object userState) {
            if ((this.GetVipFullInfoIncreOperationCompleted == null)) {
                this.GetVipFullInfoIncreOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetVipFullInfoIncreOperationCompleted);
            }
            this.InvokeAsync("GetVipFullInfoIncre", new object[] {
                        store}, this.GetVipFullInfoIncreOperationCompleted, userState);
        }
        
        private void OnGetVipFullInfoIncreOperationCompleted(object arg) {
            if ((this.GetVipFullInfoIncreCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetVipFullInfoIncreCompletedEvent(this, new GetVipFullInfoIncreCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://norrilio.zendalix/GetMessageFromName", RequestNamespace="http://norrilio.zendalix", ResponseNamespace="http://norrilio.zendalix", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TDefVipData GetMessageFromName(string name) {
            object[] results = this.Invoke("GetMessageFromName", new object[] {
                        name});
            return ((TDefVipData)(results[0]));
        }
        
        public void GetMessageFromNameAsync(string name) {
            this.GetMessageFromNameAsync(name, null);
        }
        
        public void GetMessageFromNameAsync(string name, object userState) {
            if ((this.GetMessageFromNameOperationCompleted == null)) {
                this.GetMessageFromNameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMessageFromNameOperationCompleted);
            }
            this.InvokeAsync("GetMessageFromName", new object[] {
                        name}, this.GetMessageFromNameOperationCompleted, userState);
        }
        
        private void OnGetMessageFromNameOperationCompleted(object arg) {
            if ((this.GetMessageFromNameCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetMessageFromNameCompletedEvent(this, new GetMessageFromNameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://norrilio.zendalix/GetMessageFromEName", RequestNamespace="http://norrilio.zendalix", ResponseNamespace="http://norrilio.zendalix", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TDefVipData GetMessageFromEName(string ename) {
            object[] results = this.Invoke("GetMessageFromEName", new object[] {
                        ename});
            return ((TDefVipData)(results[0]));
        }
        
        public void GetMessageFromENameAsync(string ename) {
            this.GetMessageFromENameAsync(ename, null);
        }
        
        public void GetMessageFromENameAsync(string ename, object userState) {
            if ((this.GetMessageFromENameOperationCompleted == null)) {
                this.GetMessageFromENameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMessageFromENameOperationCompleted);
            }
            this.InvokeAsync("GetMessageFromEName", new object[] {
                        ename}, this.GetMessageFromENameOperationCompleted, userState);
        }
        
        private void OnGetMessageFromENameOperationCompleted(object arg) {
            if ((this.GetMessageFromENameCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetMessageFromENameCompletedEvent(this, new GetMessageFromENameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://norrilio.zendalix/GetMessageFromAddress", RequestNamespace="http://norrilio.zendalix", ResponseNamespace="http://norrilio.zendalix", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TDefVipData GetMessageFromAddress(string address) {
            object[] results = this.Invoke("GetMessageFromAddress", new object[] {
                        address});
            return ((TDefVipData)(results[0]));
        }
        
        public void GetMessageFromAddressAsync(string address) {
            this.GetMessageFromAddressAsync(address, null);
        }
        
        public void GetMessageFromAddressAsync(string address, object userState) {
            if ((this.GetMessageFromAddressOperationCompleted == null)) {
                this.GetMessageFromAddressOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMessageFromAddressOperationCompleted);
            }
            this.InvokeAsync("GetMessageFromAddress", new object[] {
                        address}, this.GetMessageFromAddressOperationCompleted, userState);
        }
        
        private void OnGetMessageFromAddressOperationCompleted(object arg) {
            if ((this.GetMessageFromAddressCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetMessageFromAddressCompletedEvent(this, new GetMessageFromAddressCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://norrilio.zendalix/GetMessageFromPhone", RequestNamespace="http://norrilio.zendalix", ResponseNamespace="http://norrilio.zendalix", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TDefVipData GetMessageFromPhone(string phone) {
            object[] results = this.Invoke("GetMessageFromPhone", new object[] {
                        phone});
            return ((TDefVipData)(results[0]));
        }
        
        public void GetMessageFromPhoneAsync(string phone) {
            this.GetMessageFromPhoneAsync(phone, null);
        }
        
        public void GetMessageFromPhoneAsync(string phone, object userState) {
            if ((this.GetMessageFromPhoneOperationCompleted == null)) {
                this.GetMessageFromPhoneOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMessageFromPhoneOperationCompleted);
            }
            this.InvokeAsync("GetMessageFromPhone", new object[] {
                        phone}, this.GetMessageFromPhoneOperationCompleted, userState);
        }
        
        private void OnGetMessageFromPhoneOperationCompleted(object arg) {
            if ((this.GetMessageFromPhoneCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetMessageFromPhoneCompletedEvent(this, new GetMessageFromPhoneCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://norrilio.zendalix/GetMessageFromMobile", RequestNamespace="http://norrilio.zendalix", ResponseNamespace="http://norrilio.zendalix", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TDefVipData GetMessageFromMobile(string mobile) {
            object[] results = this.Invoke("GetMessageFromMobile", new object[] {
                        mobile});
            return ((TDefVipData)(results[0]));
        }
        
        public void GetMessageFromMobileAsync(string mobile) {
            this.GetMessageFromMobileAsync(mobile, null);
        }
        
        public void GetMessageFromMobileAsync(string mobile, object userState) {
            if ((this.GetMessageFromMobileOperationCompleted == null)) {
                this.GetMessageFromMobileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMessageFromMobileOperationCompleted);
            }
            this.InvokeAsync("GetMessageFromMobile", new object[] {
                        mobile}, this.GetMessageFromMobileOperationCompleted, userState);
        }
        
        private void OnGetMessageFromMobileOperationCompleted(object arg) {
            if ((this.GetMessageFromMobileCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetMessageFromMobileCompletedEvent(this, new GetMessageFromMobileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://norrilio.zendalix/GetMessageFromEmail", RequestNamespace="http://norrilio.zendalix", ResponseNamespace="http://norrilio.zendalix", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TDefVipData GetMessageFromEmail(string email) {
            object[] results = this.Invoke("GetMessageFromEmail", new object[] {
                        email});
            return ((TDefVipData)(results[0]));
        }
        
        public void GetMessageFromEmailAsync(string email) {
            this.GetMessageFromEmailAsync(email, null);
        }
        
        public void GetMessageFromEmailAsync(string email, object userState) {
            if ((this.GetMessageFromEmailOperationCompleted == null)) {
                this.GetMessageFromEmailOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMessageFromEmailOperationCompleted);
            }
            this.InvokeAsync("GetMessageFromEmail", new object[] {
                        email}, this.GetMessageFromEmailOperationCompleted, userState);
        }
        
        private void OnGetMessageFromEmailOperationCompleted(object arg) {
            if ((this.GetMessageFromEmailCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetMessageFromEmailCompletedEvent(this, new GetMessageFromEmailCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://norrilio.zendalix/GetMessageFromIDCard", RequestNamespace="http://norrilio.zendalix", ResponseNamespace="http://norrilio.zendalix", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TDefVipData GetMessageFromIDCard(string idcard) {
            object[] results = this.Invoke("GetMessageFromIDCard", new object[] {
                        idcard});
            return ((TDefVipData)(results[0]));
        }
        
        public void GetMessageFromIDCardAsync(string idcard) {
            this.GetMessageFromIDCardAsync(idcard, null);
        }
        
        public void GetMessageFromIDCardAsync(string idcard, object userState) {
            if ((this.GetMessageFromIDCardOperationCompleted == null)) {
                this.GetMessageFromIDCardOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMessageFromIDCardOperationCompleted);
            }
            this.InvokeAsync("GetMessageFromIDCard", new object[] {
                        idcard}, this.GetMessageFromIDCardOperationCompleted, userState);
        }
        
        private void OnGetMessageFromIDCardOperationCompleted(object arg) {
            if ((this.GetMessageFromIDCardCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetMessageFromIDCardCompletedEvent(this, new GetMessageFromIDCardCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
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
        
        public void GetMessageFromMultiAsync(string age, string city, string post, string sex, string joindate, string enddate) {
            this.GetMessageFromMultiAsync(age, city, post, sex, joindate, enddate, null);
        }
        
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
            if ((this.GetMessageFromMultiCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetMessageFromMultiCompletedEvent(this, new GetMessageFromMultiCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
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
