// The typed DataSet TDefClrData that the generated proxies of this namespace return (head office's colour table TDefClr);
// the first commit lacks it. Its tables come with the schema that head office's answer carries.
namespace pos.WinWSProxy.TDefClrWS {
    
    
    /// <remarks/>
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TDefClrData : System.Data.DataSet {
        
        public TDefClrData() {
            this.DataSetName = "TDefClrData";
        }
    }
}
