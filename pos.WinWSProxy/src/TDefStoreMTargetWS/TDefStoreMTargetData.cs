// The typed DataSet TDefStoreMTargetData that the generated proxies of this namespace return (a store's monthly sales target TDefStoreMTarget);
// the first commit lacks it. Its tables come with the schema that head office's answer carries.
namespace pos.WinWSProxy.TDefStoreMTargetWS {
    
    
    /// <remarks/>
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TDefStoreMTargetData : System.Data.DataSet {
        
        public TDefStoreMTargetData() {
            this.DataSetName = "TDefStoreMTargetData";
        }
    }
}
