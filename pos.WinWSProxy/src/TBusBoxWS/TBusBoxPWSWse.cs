// Generated-style SOAP client of head office's TBusBoxPWS.asmx (document/literal, wrapped), with the web
// methods its Proxy* wrapper calls; the first commit lacks it. SOAP namespace http://tempuri.org/.
namespace pos.WinWSProxy.TBusBoxWS {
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
    [System.Web.Services.WebServiceBindingAttribute(Name="TBusBoxPWSSoap", Namespace="http://tempuri.org/")]
    public class TBusBoxPWSWse : Microsoft.Web.Services3.WebServicesClientProtocol {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetDataByMasterIdPrice", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetDataByMasterIdPrice(string masterid, string buyerid) {
            object[] results = this.Invoke("GetDataByMasterIdPrice", new object[] {
                        masterid,
                        buyerid});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SaveData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SaveData(System.Data.DataSet maindata, System.Data.DataSet dtdata) {
            object[] results = this.Invoke("SaveData", new object[] {
                        maindata,
                        dtdata});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SaveDataDt", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SaveDataDt(System.Data.DataSet dtdata) {
            object[] results = this.Invoke("SaveDataDt", new object[] {
                        dtdata});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeleteDataByMasterId", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DeleteDataByMasterId(string masterid) {
            object[] results = this.Invoke("DeleteDataByMasterId", new object[] {
                        masterid});
            return ((bool)(results[0]));
        }
        
    }
}
