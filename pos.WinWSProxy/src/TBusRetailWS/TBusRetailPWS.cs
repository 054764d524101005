namespace pos.WinWSProxy.TBusRetailWS {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.Data;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="TBusRetailPWSSoap", Namespace="http://norrilio")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class TBusRetailPWS : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback GetData_InsertRowOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetData_InsertRowAllOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveDataNewOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveDataAllNewOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveDataAllNew2OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRetialNewIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetIncreDownPosDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback InvokeAfterTransferOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMonthTargetOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDayTargetOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMonthSaleTargetOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDaySaleTargetOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDataByMasterIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetVipBillDataByVipNoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRetailDataBySqlOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        /// <remarks/>
        public TBusRetailPWS() {
            this.Url = "http://localhost/PosWebServices/TBusRetailPWS.asmx";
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
        public event GetData_InsertRowCompletedEventHandler GetData_InsertRowCompleted;
        
        /// <remarks/>
        public event GetData_InsertRowAllCompletedEventHandler GetData_InsertRowAllCompleted;
        
        /// <remarks/>
        public event SaveDataCompletedEventHandler SaveDataCompleted;
        
        /// <remarks/>
        public event SaveDataNewCompletedEventHandler SaveDataNewCompleted;
        
        /// <remarks/>
        public event SaveDataAllNewCompletedEventHandler SaveDataAllNewCompleted;
        
        /// <remarks/>
        public event SaveDataAllNew2CompletedEventHandler SaveDataAllNew2Completed;
        
        /// <remarks/>
        public event GetRetialNewIdCompletedEventHandler GetRetialNewIdCompleted;
        
        /// <remarks/>
        public event GetIncreDownPosDataCompletedEventHandler GetIncreDownPosDataCompleted;
        
        /// <remarks/>
        public event InvokeAfterTransferCompletedEventHandler InvokeAfterTransferCompleted;
        
        /// <remarks/>
        public event GetMonthTargetCompletedEventHandler GetMonthTargetCompleted;
        
        /// <remarks/>
        public event GetDayTargetCompletedEventHandler GetDayTargetCompleted;
        
        /// <remarks/>
        public event GetMonthSaleTargetCompletedEventHandler GetMonthSaleTargetCompleted;
        
        /// <remarks/>
        public event GetDaySaleTargetCompletedEventHandler GetDaySaleTargetCompleted;
        
        /// <remarks/>
        public event GetDataByMasterIdCompletedEventHandler GetDataByMasterIdCompleted;
        
        /// <remarks/>
        public event GetVipBillDataByVipNoCompletedEventHandler GetVipBillDataByVipNoCompleted;
        
        /// <remarks/>
        public event GetRetailDataBySqlCompletedEventHandler GetRetailDataBySqlCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://norrilio/GetData_InsertRow", RequestNamespace="http://norrilio", ResponseNamespace="http://norrilio", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TBusRetailData GetData_InsertRow(string insku, string buyerid) {
            object[] results = this.Invoke("GetData_InsertRow", new object[] { insku, buyerid});
            return ((TBusRetailData)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetData_InsertRow(string insku, string buyerid, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetData_InsertRow", new object[] { insku, buyerid}, callback, asyncState);
        }
        
        /// <remarks/>
        public TBusRetailData EndGetData_InsertRow(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TBusRetailData)(results[0]));
        }
        
        /// <remarks/>
        public void GetData_InsertRowAsync(string insku, string buyerid) {
            this.GetData_InsertRowAsync(insku, buyerid, null);
        }
        
        /// <remarks/>
        public void GetData_InsertRowAsync(string insku, string buyerid, object userState) {
            if ((this.GetData_InsertRowOperationCompleted == null)) {
                this.GetData_InsertRowOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetData_InsertRowOperationCompleted);
            }
            this.InvokeAsync("GetData_InsertRow", new object[] {
                        insku,
                        buyerid}, this.GetData_InsertRowOperationCompleted, userState);
        }
        
        private void OnGetData_InsertRowOperationCompleted(object arg) {
            if ((this.GetData_InsertRowCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetData_InsertRowCompleted(this, new GetData_InsertRowCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://norrilio/GetData_InsertRowAll", RequestNamespace="http://norrilio", ResponseNamespace="http://norrilio", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TBusRetailData GetData_InsertRowAll(string store) {
            object[] results = this.Invoke("GetData_InsertRowAll", new object[] {
                        store});
            return ((TBusRetailData)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetData_InsertRowAll(string store, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetData_InsertRowAll", new object[] {
                        store}, callback, asyncState);
        }
        
        /// <remarks/>
        public TBusRetailData EndGetData_InsertRowAll(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TBusRetailData)(results[0]));
        }
        
        /// <remarks/>
        public void GetData_InsertRowAllAsync(string store) {
            this.GetData_InsertRowAllAsync(store, null);
        }
        
        /// <remarks/>
        public void GetData_InsertRowAllAsync(string store, object userState) {
            if ((this.GetData_InsertRowAllOperationCompleted == null)) {
                this.GetData_InsertRowAllOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetData_InsertRowAllOperationCompleted);
            }
            this.InvokeAsync("GetData_InsertRowAll", new object[] {
                        store}, this.GetData_InsertRowAllOperationCompleted, userState);
        }
        
        private void OnGetData_InsertRowAllOperationCompleted(object arg) {
            if ((this.GetData_InsertRowAllCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetData_InsertRowAllCompleted(this, new GetData_InsertRowAllCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://norrilio/SaveData", RequestNamespace="http://norrilio", ResponseNamespace="http://norrilio", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SaveData(System.Data.DataSet data, System.Data.DataSet datadt) {
            object[] results = this.Invoke("SaveData", new object[] {
                        data,
                        datadt});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSaveData(System.Data.DataSet data, System.Data.DataSet datadt, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SaveData", new object[] {
                        data,
                        datadt}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndSaveData(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void SaveDataAsync(System.Data.DataSet data, System.Data.DataSet datadt) {
            this.SaveDataAsync(data, datadt, null);
        }
        
        /// <remarks/>
        public void SaveDataAsync(System.Data.DataSet data, System.Data.DataSet datadt, object userState) {
            if ((this.SaveDataOperationCompleted == null)) {
                this.SaveDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveDataOperationCompleted);
            }
            this.InvokeAsync("SaveData", new object[] {
                        data,
                        datadt}, this.SaveDataOperationCompleted, userState);
        }
        
        private void OnSaveDataOperationCompleted(object arg) {
            if ((this.SaveDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SaveDataCompleted(this, new SaveDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://norrilio/SaveDataNew", RequestNamespace="http://norrilio", ResponseNamespace="http://norrilio", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SaveDataNew(System.Data.DataSet data, System.Data.DataSet datadt, System.Data.DataSet datadtpw) {
            object[] results = this.Invoke("SaveDataNew", new object[] {
                        data,
                        datadt,
                        datadtpw});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSaveDataNew(System.Data.DataSet data, System.Data.DataSet datadt, System.Data.DataSet datadtpw, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SaveDataNew", new object[] {
                        data,
                        datadt,
                        datadtpw}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndSaveDataNew(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void SaveDataNewAsync(System.Data.DataSet data, System.Data.DataSet datadt, System.Data.DataSet datadtpw) {
            this.SaveDataNewAsync(data, datadt, datadtpw, null);
        }
        
        /// <remarks/>
        public void SaveDataNewAsync(System.Data.DataSet data, System.Data.DataSet datadt, System.Data.DataSet datadtpw, object userState) {
            if ((this.SaveDataNewOperationCompleted == null)) {
                this.SaveDataNewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveDataNewOperationCompleted);
            }
            this.InvokeAsync("SaveDataNew", new object[] {
                        data,
                        datadt,
                        datadtpw}, this.SaveDataNewOperationCompleted, userState);
        }
        
        private void OnSaveDataNewOperationCompleted(object arg) {
            if ((this.SaveDataNewCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SaveDataNewCompleted(this, new SaveDataNewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://norrilio/SaveDataAllNew", RequestNamespace="http://norrilio", ResponseNamespace="http://norrilio", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SaveDataAllNew(System.Data.DataSet data, System.Data.DataSet datadt, System.Data.DataSet datadtpw, System.Data.DataSet vouchdt) {
            object[] results = this.Invoke("SaveDataAllNew", new object[] {
                        data,
                        datadt,
                        datadtpw,
                        vouchdt});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSaveDataAllNew(System.Data.DataSet data, System.Data.DataSet datadt, System.Data.DataSet datadtpw, System.Data.DataSet vouchdt, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SaveDataAllNew", new object[] {
                        data,
                        datadt,
                        datadtpw,
                        vouchdt}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndSaveDataAllNew(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void SaveDataAllNewAsync(System.Data.DataSet data, System.Data.DataSet datadt, System.Data.DataSet datadtpw, System.Data.DataSet vouchdt) {
            this.SaveDataAllNewAsync(data, datadt, datadtpw, vouchdt, null);
        }
        
        /// <remarks/>
        public void SaveDataAllNewAsync(System.Data.DataSet data, System.Data.DataSet datadt, System.Data.DataSet datadtpw, System.Data.DataSet vouchdt, object userState) {
            if ((this.SaveDataAllNewOperationCompleted == null)) {
                this.SaveDataAllNewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveDataAllNewOperationCompleted);
            }
            this.InvokeAsync("SaveDataAllNew", new object[] {
                        data,
                        datadt,
                        datadtpw,
                        vouchdt}, this.SaveDataAllNewOperationCompleted, userState);
        }
        
        private void OnSaveDataAllNewOperationCompleted(object arg) {
            if ((this.SaveDataAllNewCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SaveDataAllNewCompleted(this, new SaveDataAllNewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://norrilio/SaveDataAllNew2", RequestNamespace="http://norrilio", ResponseNamespace="http://norrilio", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SaveDataAllNew2(System.Data.DataSet data, System.Data.DataSet datadt, System.Data.DataSet datadtpw, System.Data.DataSet vouchdt, System.Data.DataSet userDt) {
            object[] results = this.Invoke("SaveDataAllNew2", new object[] {
                        data,
                        datadt,
                        datadtpw,
                        vouchdt,
                        userDt});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSaveDataAllNew2(System.Data.DataSet data, System.Data.DataSet datadt, System.Data.DataSet datadtpw, System.Data.DataSet vouchdt, System.Data.DataSet userDt, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SaveDataAllNew2", new object[] {
                        data,
                        datadt,
                        datadtpw,
                        vouchdt,
                        userDt}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndSaveDataAllNew2(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void SaveDataAllNew2Async(System.Data.DataSet data, System.Data.DataSet datadt, System.Data.DataSet datadtpw, System.Data.DataSet vouchdt, System.Data.DataSet userDt) {
            this.SaveDataAllNew2Async(data, datadt, datadtpw, vouchdt, userDt, null);
        }
        
        /// <remarks/>
        public void SaveDataAllNew2Async(System.Data.DataSet data, System.Data.DataSet datadt, System.Data.DataSet datadtpw, System.Data.DataSet vouchdt, System.Data.DataSet userDt, object userState) {
            if ((this.SaveDataAllNew2OperationCompleted == null)) {
                this.SaveDataAllNew2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveDataAllNew2OperationCompleted);
            }
            this.InvokeAsync("SaveDataAllNew2", new object[] {
                        data,
                        datadt,
                        datadtpw,
                        vouchdt,
                        userDt}, this.SaveDataAllNew2OperationCompleted, userState);
        }
        
        private void OnSaveDataAllNew2OperationCompleted(object arg) {
            if ((this.SaveDataAllNew2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SaveDataAllNew2Completed(this, new SaveDataAllNew2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://norrilio/GetRetialNewId", RequestNamespace="http://norrilio", ResponseNamespace="http://norrilio", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetRetialNewId(string store) {
            object[] results = this.Invoke("GetRetialNewId", new object[] {
                        store});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetRetialNewId(string store, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetRetialNewId", new object[] {
                        store}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndGetRetialNewId(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetRetialNewIdAsync(string store) {
            this.GetRetialNewIdAsync(store, null);
        }
        
        /// <remarks/>
        public void GetRetialNewIdAsync(string store, object userState) {
            if ((this.GetRetialNewIdOperationCompleted == null)) {
                this.GetRetialNewIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRetialNewIdOperationCompleted);
            }
            this.InvokeAsync("GetRetialNewId", new object[] {
                        store}, this.GetRetialNewIdOperationCompleted, userState);
        }
        
        private void OnGetRetialNewIdOperationCompleted(object arg) {
            if ((this.GetRetialNewIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetRetialNewIdCompleted(this, new GetRetialNewIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://norrilio/GetIncreDownPosData", RequestNamespace="http://norrilio", ResponseNamespace="http://norrilio", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TBusRetailData GetIncreDownPosData(string store) {
            object[] results = this.Invoke("GetIncreDownPosData", new object[] {
                        store});
            return ((TBusRetailData)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetIncreDownPosData(string store, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetIncreDownPosData", new object[] {
                        store}, callback, asyncState);
        }
        
        /// <remarks/>
        public TBusRetailData EndGetIncreDownPosData(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TBusRetailData)(results[0]));
        }
        
        /// <remarks/>
        public void GetIncreDownPosDataAsync(string store) {
            this.GetIncreDownPosDataAsync(store, null);
        }
        
        /// <remarks/>
        public void GetIncreDownPosDataAsync(string store, object userState) {
            if ((this.GetIncreDownPosDataOperationCompleted == null)) {
                this.GetIncreDownPosDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetIncreDownPosDataOperationCompleted);
            }
            this.InvokeAsync("GetIncreDownPosData", new object[] {
                        store}, this.GetIncreDownPosDataOperationCompleted, userState);
        }
        
        private void OnGetIncreDownPosDataOperationCompleted(object arg) {
            if ((this.GetIncreDownPosDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetIncreDownPosDataCompleted(this, new GetIncreDownPosDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://norrilio/InvokeAfterTransfer", RequestNamespace="http://norrilio", ResponseNamespace="http://norrilio", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool InvokeAfterTransfer(string masterid) {
            object[] results = this.Invoke("InvokeAfterTransfer", new object[] {
                        masterid});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginInvokeAfterTransfer(string masterid, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("InvokeAfterTransfer", new object[] {
                        masterid}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndInvokeAfterTransfer(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void InvokeAfterTransferAsync(string masterid) {
            this.InvokeAfterTransferAsync(masterid, null);
        }
        
        /// <remarks/>
        public void InvokeAfterTransferAsync(string masterid, object userState) {
            if ((this.InvokeAfterTransferOperationCompleted == null)) {
                this.InvokeAfterTransferOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInvokeAfterTransferOperationCompleted);
            }
            this.InvokeAsync("InvokeAfterTransfer", new object[] {
                        masterid}, this.InvokeAfterTransferOperationCompleted, userState);
        }
        
        private void OnInvokeAfterTransferOperationCompleted(object arg) {
            if ((this.InvokeAfterTransferCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InvokeAfterTransferCompleted(this, new InvokeAfterTransferCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://norrilio/GetMonthTarget", RequestNamespace="http://norrilio", ResponseNamespace="http://norrilio", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TBusRetailData GetMonthTarget(string month, string store) {
            object[] results = this.Invoke("GetMonthTarget", new object[] {
                        month,
                        store});
            return ((TBusRetailData)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetMonthTarget(string month, string store, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetMonthTarget", new object[] {
                        month,
                        store}, callback, asyncState);
        }
        
        /// <remarks/>
        public TBusRetailData EndGetMonthTarget(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TBusRetailData)(results[0]));
        }
        
        /// <remarks/>
        public void GetMonthTargetAsync(string month, string store) {
            this.GetMonthTargetAsync(month, store, null);
        }
        
        /// <remarks/>
        public void GetMonthTargetAsync(string month, string store, object userState) {
            if ((this.GetMonthTargetOperationCompleted == null)) {
                this.GetMonthTargetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMonthTargetOperationCompleted);
            }
            this.InvokeAsync("GetMonthTarget", new object[] {
                        month,
                        store}, this.GetMonthTargetOperationCompleted, userState);
        }
        
        private void OnGetMonthTargetOperationCompleted(object arg) {
            if ((this.GetMonthTargetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetMonthTargetCompleted(this, new GetMonthTargetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://norrilio/GetDayTarget", RequestNamespace="http://norrilio", ResponseNamespace="http://norrilio", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TBusRetailData GetDayTarget(string date, string store) {
            object[] results = this.Invoke("GetDayTarget", new object[] {
                        date,
                        store});
            return ((TBusRetailData)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetDayTarget(string date, string store, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDayTarget", new object[] {
                        date,
                        store}, callback, asyncState);
        }
        
        /// <remarks/>
        public TBusRetailData EndGetDayTarget(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TBusRetailData)(results[0]));
        }
        
        /// <remarks/>
        public void GetDayTargetAsync(string date, string store) {
            this.GetDayTargetAsync(date, store, null);
        }
        
        /// <remarks/>
        public void GetDayTargetAsync(string date, string store, object userState) {
            if ((this.GetDayTargetOperationCompleted == null)) {
                this.GetDayTargetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDayTargetOperationCompleted);
            }
            this.InvokeAsync("GetDayTarget", new object[] {
                        date,
                        store}, this.GetDayTargetOperationCompleted, userState);
        }
        
        private void OnGetDayTargetOperationCompleted(object arg) {
            if ((this.GetDayTargetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDayTargetCompleted(this, new GetDayTargetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://norrilio/GetMonthSaleTarget", RequestNamespace="http://norrilio", ResponseNamespace="http://norrilio", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public double GetMonthSaleTarget(string month, string store) {
            object[] results = this.Invoke("GetMonthSaleTarget", new object[] {
                        month,
                        store});
            return ((double)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetMonthSaleTarget(string month, string store, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetMonthSaleTarget", new object[] {
                        month,
                        store}, callback, asyncState);
        }
        
        /// <remarks/>
        public double EndGetMonthSaleTarget(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((double)(results[0]));
        }
        
        /// <remarks/>
        public void GetMonthSaleTargetAsync(string month, string store) {
            this.GetMonthSaleTargetAsync(month, store, null);
        }
        
        /// <remarks/>
        public void GetMonthSaleTargetAsync(string month, string store, object userState) {
            if ((this.GetMonthSaleTargetOperationCompleted == null)) {
                this.GetMonthSaleTargetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMonthSaleTargetOperationCompleted);
            }
            this.InvokeAsync("GetMonthSaleTarget", new object[] {
                        month,
                        store}, this.GetMonthSaleTargetOperationCompleted, userState);
        }
        
        private void OnGetMonthSaleTargetOperationCompleted(object arg) {
            if ((this.GetMonthSaleTargetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetMonthSaleTargetCompleted(this, new GetMonthSaleTargetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://norrilio/GetDaySaleTarget", RequestNamespace="http://norrilio", ResponseNamespace="http://norrilio", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public double GetDaySaleTarget(string day, string store) {
            object[] results = this.Invoke("GetDaySaleTarget", new object[] {
                        day,
                        store});
            return ((double)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetDaySaleTarget(string day, string store, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDaySaleTarget", new object[] {
                        day,
                        store}, callback, asyncState);
        }
        
        /// <remarks/>
        public double EndGetDaySaleTarget(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((double)(results[0]));
        }
        
        /// <remarks/>
        public void GetDaySaleTargetAsync(string day, string store) {
            this.GetDaySaleTargetAsync(day, store, null);
        }
        
        /// <remarks/>
        public void GetDaySaleTargetAsync(string day, string store, object userState) {
            if ((this.GetDaySaleTargetOperationCompleted == null)) {
                this.GetDaySaleTargetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDaySaleTargetOperationCompleted);
            }
            this.InvokeAsync("GetDaySaleTarget", new object[] {
                        day,
                        store}, this.GetDaySaleTargetOperationCompleted, userState);
        }
        
        private void OnGetDaySaleTargetOperationCompleted(object arg) {
            if ((this.GetDaySaleTargetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDaySaleTargetCompleted(this, new GetDaySaleTargetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://norrilio/GetDataByMasterId", RequestNamespace="http://norrilio", ResponseNamespace="http://norrilio", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TBusRetailData GetDataByMasterId(string masterid) {
            object[] results = this.Invoke("GetDataByMasterId", new object[] {
                        masterid});
            return ((TBusRetailData)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetDataByMasterId(string masterid, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDataByMasterId", new object[] {
                        masterid}, callback, asyncState);
        }
        
        /// <remarks/>
        public TBusRetailData EndGetDataByMasterId(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TBusRetailData)(results[0]));
        }
        
        /// <remarks/>
        public void GetDataByMasterIdAsync(string masterid) {
            this.GetDataByMasterIdAsync(masterid, null);
        }
        
        /// <remarks/>
        public void GetDataByMasterIdAsync(string masterid, object userState) {
            if ((this.GetDataByMasterIdOperationCompleted == null)) {
                this.GetDataByMasterIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDataByMasterIdOperationCompleted);
            }
            this.InvokeAsync("GetDataByMasterId", new object[] {
                        masterid}, this.GetDataByMasterIdOperationCompleted, userState);
        }
        
        private void OnGetDataByMasterIdOperationCompleted(object arg) {
            if ((this.GetDataByMasterIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDataByMasterIdCompleted(this, new GetDataByMasterIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://norrilio/GetVipBillDataByVipNo", RequestNamespace="http://norrilio", ResponseNamespace="http://norrilio", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TBusRetailData GetVipBillDataByVipNo(string vipno) {
            object[] results = this.Invoke("GetVipBillDataByVipNo", new object[] {
                        vipno});
            return ((TBusRetailData)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetVipBillDataByVipNo(string vipno, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetVipBillDataByVipNo", new object[] {
                        vipno}, callback, asyncState);
        }
        
        /// <remarks/>
        public TBusRetailData EndGetVipBillDataByVipNo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TBusRetailData)(results[0]));
        }
        
        /// <remarks/>
        public void GetVipBillDataByVipNoAsync(string vipno) {
            this.GetVipBillDataByVipNoAsync(vipno, null);
        }
        
        /// <remarks/>
        public void GetVipBillDataByVipNoAsync(string vipno, object userState) {
            if ((this.GetVipBillDataByVipNoOperationCompleted == null)) {
                this.GetVipBillDataByVipNoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetVipBillDataByVipNoOperationCompleted);
            }
            this.InvokeAsync("GetVipBillDataByVipNo", new object[] {
                        vipno}, this.GetVipBillDataByVipNoOperationCompleted, userState);
        }
        
        private void OnGetVipBillDataByVipNoOperationCompleted(object arg) {
            if ((this.GetVipBillDataByVipNoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetVipBillDataByVipNoCompleted(this, new GetVipBillDataByVipNoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://norrilio/GetRetailDataBySql", RequestNamespace="http://norrilio", ResponseNamespace="http://norrilio", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TBusRetailData GetRetailDataBySql(string sqltext, bool isfilldt) {
            object[] results = this.Invoke("GetRetailDataBySql", new object[] {
                        sqltext,
                        isfilldt});
            return ((TBusRetailData)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetRetailDataBySql(string sqltext, bool isfilldt, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetRetailDataBySql", new object[] {
                        sqltext,
                        isfilldt}, callback, asyncState);
        }
        
        /// <remarks/>
        public TBusRetailData EndGetRetailDataBySql(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TBusRetailData)(results[0]));
        }
        
        /// <remarks/>
        public void GetRetailDataBySqlAsync(string sqltext, bool isfilldt) {
            this.GetRetailDataBySqlAsync(sqltext, isfilldt, null);
        }
        
        /// <remarks/>
        public void GetRetailDataBySqlAsync(string sqltext, bool isfilldt, object userState) {
            if ((this.GetRetailDataBySqlOperationCompleted == null)) {
                this.GetRetailDataBySqlOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRetailDataBySqlOperationCompleted);
            }
            this.InvokeAsync("GetRetailDataBySql", new object[] {
                        sqltext,
                        isfilldt}, this.GetRetailDataBySqlOperationCompleted, userState);
        }
        
        private void OnGetRetailDataBySqlOperationCompleted(object arg) {
            if ((this.GetRetailDataBySqlCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetRetailDataBySqlCompleted(this, new GetRetailDataBySqlCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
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
