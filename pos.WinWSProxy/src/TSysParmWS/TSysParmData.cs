// The typed DataSet TSysParmData that the generated proxies of this namespace return (head office's system parameters TSysParm);
// the first commit lacks it. Its tables come with the schema that head office's answer carries.
namespace pos.WinWSProxy.TSysParmWS {
    
    
    /// <remarks/>
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TSysParmData : System.Data.DataSet {
        
        public TSysParmData() {
            this.DataSetName = "TSysParmData";
        }
    }
}
