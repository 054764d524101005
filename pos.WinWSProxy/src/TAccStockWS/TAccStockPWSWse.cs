// Generated-style SOAP client of head office's TAccStockPWS.asmx (document/literal, wrapped), with the web
// methods its Proxy* wrapper calls; the first commit lacks it. SOAP namespace http://tempuri.org/.
namespace pos.WinWSProxy.TAccStockWS {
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
    [System.Web.Services.WebServiceBindingAttribute(Name="TAccStockPWSSoap", Namespace="http://tempuri.org/")]
    public class TAccStockPWSWse : Microsoft.Web.Services3.WebServicesClientProtocol {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetDataByStore", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TAccStockData GetDataByStore(string store) {
            object[] results = this.Invoke("GetDataByStore", new object[] {
                        store});
            return ((TAccStockData)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetDataOnlyQtyByStore", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TAccStockData GetDataOnlyQtyByStore(string store) {
            object[] results = this.Invoke("GetDataOnlyQtyByStore", new object[] {
                        store});
            return ((TAccStockData)(results[0]));
        }
        
    }
}
