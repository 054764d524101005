// Generated-style SOAP client of head office's TDefDescribPWS.asmx; the first commit lacks it. The
// download base (022 DownBase) only points it at its address: no web method of it is called.
namespace pos.WinWSProxy.TDefDescribWS {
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
    [System.Web.Services.WebServiceBindingAttribute(Name="TDefDescribPWSSoap", Namespace="http://tempuri.org/")]
    public class TDefDescribPWSWse : Microsoft.Web.Services3.WebServicesClientProtocol {
    }
}
