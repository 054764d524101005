// Generated-style SOAP client of head office's TSpecTranMstrInPWS.asmx (document/literal, wrapped), with the web
// methods its Proxy* wrapper calls; the first commit lacks it. SOAP namespace http://tempuri.org/.
namespace pos.WinWSProxy.TSpecTranMstrInWS {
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
    [System.Web.Services.WebServiceBindingAttribute(Name="TSpecTranMstrInPWSSoap", Namespace="http://tempuri.org/")]
    public class TSpecTranMstrInPWSWse : Microsoft.Web.Services3.WebServicesClientProtocol {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetDataDtByBillId_TSpecTranDet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetDataDtByBillId_TSpecTranDet(string billno) {
            object[] results = this.Invoke("GetDataDtByBillId_TSpecTranDet", new object[] {
                        billno});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SaveData_TSpecTranMstrAndDet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SaveData_TSpecTranMstrAndDet(System.Data.DataSet data) {
            object[] results = this.Invoke("SaveData_TSpecTranMstrAndDet", new object[] {
                        data});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AcceptBill", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool AcceptBill(string billno, string userid) {
            object[] results = this.Invoke("AcceptBill", new object[] {
                        billno,
                        userid});
            return ((bool)(results[0]));
        }
        
    }
}
