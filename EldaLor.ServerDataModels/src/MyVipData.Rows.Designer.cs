namespace EldaLor.ServerDataModels {
    /// <summary>
    ///表示强类型 DataSet。
    ///</summary>
    public partial class MyVipData : global::System.Data.DataSet
    {
        /// <summary>
        ///表示强类型 DataRow。
        ///</summary>
        public partial class TDefVipRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string Mobile {
        get {
            try {
                return ((string)(this[this.tableTDefVip.MobileColumn]));
            }
            catch (global::System.InvalidCastException e) {
                throw new global::System.Data.StrongTypingException("表“TDefVip”中列“Mobile”的值为 DBNull。", e);
            }
        }
        set {
            this[this.tableTDefVip.MobileColumn] = value;
        }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string QQUser {
        get {
            try {
                return ((string)(this[this.tableTDefVip.QQUserColumn]));
            }
            catch (global::System.InvalidCastException e) {
                throw new global::System.Data.StrongTypingException("表“TDefVip”中列“QQUser”的值为 DBNull。", e);
            }
        }
        set {
            this[this.tableTDefVip.QQUserColumn] = value;
        }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string MSNUser {
        get {
            try {
                return ((string)(this[this.tableTDefVip.MSNUserColumn]));
            }
            catch (global::System.InvalidCastException e) {
                throw new global::System.Data.StrongTypingException("表“TDefVip”中列“MSNUser”的值为 DBNull。", e);
            }
        }
        set {
            this[this.tableTDefVip.MSNUserColumn] = value;
        }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string Email {
        get {
            try {
                return ((string)(this[this.tableTDefVip.EmailColumn]));
            }
            catch (global::System.InvalidCastException e) {
                throw new global::System.Data.StrongTypingException("表“TDefVip”中列“Email”的值为 DBNull。", e);
            }
        }
        set {
            this[this.tableTDefVip.EmailColumn] = value;
        }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string VipOccupation {
        get {
            try {
                return ((string)(this[this.tableTDefVip.VipOccupationColumn]));
            }
            catch (global::System.InvalidCastException e) {
                throw new global::System.Data.StrongTypingException("表“TDefVip”中列“VipOccupation”的值为 DBNull。", e);
            }
        }
        set {
            this[this.tableTDefVip.VipOccupationColumn] = value;
        }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string VipDegree {
        get {
            try {
                return ((string)(this[this.tableTDefVip.VipDegreeColumn]));
            }
            catch (global::System.InvalidCastException e) {
                throw new global::System.Data.StrongTypingException("表“TDefVip”中列“VipDegree”的值为 DBNull。", e);
            }
        }
        set {
            this[this.tableTDefVip.VipDegreeColumn] = value;
        }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string VIPEx1 {
        get {
            try {
                return ((string)(this[this.tableTDefVip.VIPEx1Column]));
            }
            catch (global::System.InvalidCastException e) {
                throw new global::System.Data.StrongTypingException("表“TDefVip”中列“VIPEx1”的值为 DBNull。", e);
            }
        }
        set {
            this[this.tableTDefVip.VIPEx1Column] = value;
        }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string VIPEx2 {
        get {
            try {
                return ((string)(this[this.tableTDefVip.VIPEx2Column]));
            }
            catch (global::System.InvalidCastException e) {
                throw new global::System.Data.StrongTypingException("表“TDefVip”中列“VIPEx2”的值为 DBNull。", e);
            }
        }
        set {
            this[this.tableTDefVip.VIPEx2Column] = value;
        }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string VIPEx3 {
        get {
            try {
                return ((string)(this[this.tableTDefVip.VIPEx3Column]));
            }
            catch (global::System.InvalidCastException e) {
                throw new global::System.Data.StrongTypingException("表“TDefVip”中列“VIPEx3”的值为 DBNull。", e);
            }
        }
        set {
            this[this.tableTDefVip.VIPEx3Column] = value;
        }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string VIPEx4 {
        get {
            try {
                return ((string)(this[this.tableTDefVip.VIPEx4Column]));
            }
            catch (global::System.InvalidCastException e) {
                throw new global::System.Data.StrongTypingException("表“TDefVip”中列“VIPEx4”的值为 DBNull。", e);
            }
        }
        set {
            this[this.tableTDefVip.VIPEx4Column] = value;
        }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string VIPEx5 {
        get {
            try {
                return ((string)(this[this.tableTDefVip.VIPEx5Column]));
            }
            catch (global::System.InvalidCastException e) {
                throw new global::System.Data.StrongTypingException("表“TDefVip”中列“VIPEx5”的值为 DBNull。", e);
            }
        }
        set {
            this[this.tableTDefVip.VIPEx5Column] = value;
        }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string VIPEx6 {
        get {
            try {
                return ((string)(this[this.tableTDefVip.VIPEx6Column]));
            }
            catch (global::System.InvalidCastException e) {
                throw new global::System.Data.StrongTypingException("表“TDefVip”中列“VIPEx6”的值为 DBNull。", e);
            }
        }
        set {
            this[this.tableTDefVip.VIPEx6Column] = value;
        }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string VIPEx7 {
        get {
            try {
                return ((string)(this[this.tableTDefVip.VIPEx7Column]));
            }
            catch (global::System.InvalidCastException e) {
                throw new global::System.Data.StrongTypingException("表“TDefVip”中列“VIPEx7”的值为 DBNull。", e);
            }
        }
        set {
            this[this.tableTDefVip.VIPEx7Column] = value;
        }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string VIPEx8 {
        get {
            try {
                return ((string)(this[this.tableTDefVip.VIPEx8Column]));
            }
            catch (global::System.InvalidCastException e) {
                throw new global::System.Data.StrongTypingException("表“TDefVip”中列“VIPEx8”的值为 DBNull。", e);
            }
        }
        set {
            this[this.tableTDefVip.VIPEx8Column] = value;
        }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string VIPEx9 {
        get {
            try {
                return ((string)(this[this.tableTDefVip.VIPEx9Column]));
            }
            catch (global::System.InvalidCastException e) {
                throw new global::System.Data.StrongTypingException("表“TDefVip”中列“VIPEx9”的值为 DBNull。", e);
            }
        }
        set {
            this[this.tableTDefVip.VIPEx9Column] = value;
        }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string VIPEx10 {
        get {
            try {
                return ((string)(this[this.tableTDefVip.VIPEx10Column]));
            }
            catch (global::System.InvalidCastException e) {
                throw new global::System.Data.StrongTypingException("表“TDefVip”中列“VIPEx10”的值为 DBNull。", e);
            }
        }
        set {
            this[this.tableTDefVip.VIPEx10Column] = value;
        }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string VIPEx11 {
        get {
            try {
                return ((string)(this[this.tableTDefVip.VIPEx11Column]));
            }
            catch (global::System.InvalidCastException e) {
                throw new global::System.Data.StrongTypingException("表“TDefVip”中列“VIPEx11”的值为 DBNull。", e);
            }
        }
        set {
            this[this.tableTDefVip.VIPEx11Column] = value;
        }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string VIPEx12 {
        get {
            try {
                return ((string)(this[this.tableTDefVip.VIPEx12Column]));
            }
            catch (global::System.InvalidCastException e) {
                throw new global::System.Data.StrongTypingException("表“TDefVip”中列“VIPEx12”的值为 DBNull。", e);
            }
        }
        set {
            this[this.tableTDefVip.VIPEx12Column] = value;
        }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string VIPEx13 {
        get {
            try {
                return ((string)(this[this.tableTDefVip.VIPEx13Column]));
            }
            catch (global::System.InvalidCastException e) {
                throw new global::System.Data.StrongTypingException("表“TDefVip”中列“VIPEx13”的值为 DBNull。", e);
            }
        }
        set {
            this[this.tableTDefVip.VIPEx13Column] = value;
        }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string VIPEx14 {
        get {
            try {
                return ((string)(this[this.tableTDefVip.VIPEx14Column]));
            }
            catch (global::System.InvalidCastException e) {
                throw new global::System.Data.StrongTypingException("表“TDefVip”中列“VIPEx14”的值为 DBNull。", e);
            }
        }
        set {
            this[this.tableTDefVip.VIPEx14Column] = value;
        }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string VIPEx15 {
        get {
            try {
                return ((string)(this[this.tableTDefVip.VIPEx15Column]));
            }
            catch (global::System.InvalidCastException e) {
                throw new global::System.Data.StrongTypingException("表“TDefVip”中列“VIPEx15”的值为 DBNull。", e);
            }
        }
        set {
            this[this.tableTDefVip.VIPEx15Column] = value;
        }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool IsCardDateNull() {
        return this.IsNull(this.tableTDefVip.CardDateColumn);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void SetCardDateNull() {
        this[this.tableTDefVip.CardDateColumn] = global::System.Convert.DBNull;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool IsValidDateNull() {
        return this.IsNull(this.tableTDefVip.ValidDateColumn);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void SetValidDateNull() {
        this[this.tableTDefVip.ValidDateColumn] = global::System.Convert.DBNull;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool IsCheckerNull() {
        return this.IsNull(this.tableTDefVip.CheckerColumn);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void SetCheckerNull() {
        this[this.tableTDefVip.CheckerColumn] = global::System.Convert.DBNull;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool IsCheckDateNull() {
        return this.IsNull(this.tableTDefVip.CheckDateColumn);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void SetCheckDateNull() {
        this[this.tableTDefVip.CheckDateColumn] = global::System.Convert.DBNull;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool IsMasterIdNull() {
        return this.IsNull(this.tableTDefVip.MasterIdColumn);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void SetMasterIdNull() {
        this[this.tableTDefVip.MasterIdColumn] = global::System.Convert.DBNull;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool IsSalerNull() {
        return this.IsNull(this.tableTDefVip.SalerColumn);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void SetSalerNull() {
        this[this.tableTDefVip.SalerColumn] = global::System.Convert.DBNull;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool IsIdNoNull() {
        return this.IsNull(this.tableTDefVip.IdNoColumn);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void SetIdNoNull() {
        this[this.tableTDefVip.IdNoColumn] = global::System.Convert.DBNull;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool IsVipNameNull() {
        return this.IsNull(this.tableTDefVip.VipNameColumn);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void SetVipNameNull() {
        this[this.tableTDefVip.VipNameColumn] = global::System.Convert.DBNull;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool IsVipENameNull() {
        return this.IsNull(this.tableTDefVip.VipENameColumn);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void SetVipENameNull() {
        this[this.tableTDefVip.VipENameColumn] = global::System.Convert.DBNull;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool IsBirthdayNull() {
        return this.IsNull(this.tableTDefVip.BirthdayColumn);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void SetBirthdayNull() {
        this[this.tableTDefVip.BirthdayColumn] = global::System.Convert.DBNull;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool IsCreditRemainNull() {
        return this.IsNull(this.tableTDefVip.CreditRemainColumn);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void SetCreditRemainNull() {
        this[this.tableTDefVip.CreditRemainColumn] = global::System.Convert.DBNull;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool IsCountryNull() {
        return this.IsNull(this.tableTDefVip.CountryColumn);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void SetCountryNull() {
        this[this.tableTDefVip.CountryColumn] = global::System.Convert.DBNull;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool IsLiveCityNull() {
        return this.IsNull(this.tableTDefVip.LiveCityColumn);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void SetLiveCityNull() {
        this[this.tableTDefVip.LiveCityColumn] = global::System.Convert.DBNull;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool IsLiveAddrNull() {
        return this.IsNull(this.tableTDefVip.LiveAddrColumn);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void SetLiveAddrNull() {
        this[this.tableTDefVip.LiveAddrColumn] = global::System.Convert.DBNull;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool IsPostNull() {
        return this.IsNull(this.tableTDefVip.PostColumn);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void SetPostNull() {
        this[this.tableTDefVip.PostColumn] = global::System.Convert.DBNull;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool IsPhoneNull() {
        return this.IsNull(this.tableTDefVip.PhoneColumn);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void SetPhoneNull() {
        this[this.tableTDefVip.PhoneColumn] = global::System.Convert.DBNull;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool IsMobileNull() {
        return this.IsNull(this.tableTDefVip.MobileColumn);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void SetMobileNull() {
        this[this.tableTDefVip.MobileColumn] = global::System.Convert.DBNull;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool IsQQUserNull() {
        return this.IsNull(this.tableTDefVip.QQUserColumn);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void SetQQUserNull() {
        this[this.tableTDefVip.QQUserColumn] = global::System.Convert.DBNull;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool IsMSNUserNull() {
        return this.IsNull(this.tableTDefVip.MSNUserColumn);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void SetMSNUserNull() {
        this[this.tableTDefVip.MSNUserColumn] = global::System.Convert.DBNull;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool IsEmailNull() {
        return this.IsNull(this.tableTDefVip.EmailColumn);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void SetEmailNull() {
        this[this.tableTDefVip.EmailColumn] = global::System.Convert.DBNull;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool IsVipOccupationNull() {
        return this.IsNull(this.tableTDefVip.VipOccupationColumn);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void SetVipOccupationNull() {
        this[this.tableTDefVip.VipOccupationColumn] = global::System.Convert.DBNull;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool IsVipDegreeNull() {
        return this.IsNull(this.tableTDefVip.VipDegreeColumn);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void SetVipDegreeNull() {
        this[this.tableTDefVip.VipDegreeColumn] = global::System.Convert.DBNull;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool IsVIPEx1Null() {
        return this.IsNull(this.tableTDefVip.VIPEx1Column);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void SetVIPEx1Null() {
        this[this.tableTDefVip.VIPEx1Column] = global::System.Convert.DBNull;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool IsVIPEx2Null() {
        return this.IsNull(this.tableTDefVip.VIPEx2Column);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void SetVIPEx2Null() {
        this[this.tableTDefVip.VIPEx2Column] = global::System.Convert.DBNull;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool IsVIPEx3Null() {
        return this.IsNull(this.tableTDefVip.VIPEx3Column);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void SetVIPEx3Null() {
        this[this.tableTDefVip.VIPEx3Column] = global::System.Convert.DBNull;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool IsVIPEx4Null() {
        return this.IsNull(this.tableTDefVip.VIPEx4Column);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void SetVIPEx4Null() {
        this[this.tableTDefVip.VIPEx4Column] = global::System.Convert.DBNull;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool IsVIPEx5Null() {
        return this.IsNull(this.tableTDefVip.VIPEx5Column);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void SetVIPEx5Null() {
        this[this.tableTDefVip.VIPEx5Column] = global::System.Convert.DBNull;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool IsVIPEx6Null() {
        return this.IsNull(this.tableTDefVip.VIPEx6Column);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void SetVIPEx6Null() {
        this[this.tableTDefVip.VIPEx6Column] = global::System.Convert.DBNull;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool IsVIPEx7Null() {
        return this.IsNull(this.tableTDefVip.VIPEx7Column);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void SetVIPEx7Null() {
        this[this.tableTDefVip.VIPEx7Column] = global::System.Convert.DBNull;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool IsVIPEx8Null() {
        return this.IsNull(this.tableTDefVip.VIPEx8Column);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void SetVIPEx8Null() {
        this[this.tableTDefVip.VIPEx8Column] = global::System.Convert.DBNull;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool IsVIPEx9Null() {
        return this.IsNull(this.tableTDefVip.VIPEx9Column);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void SetVIPEx9Null() {
        this[this.tableTDefVip.VIPEx9Column] = global::System.Convert.DBNull;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool IsVIPEx10Null() {
        return this.IsNull(this.tableTDefVip.VIPEx10Column);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void SetVIPEx10Null() {
        this[this.tableTDefVip.VIPEx10Column] = global::System.Convert.DBNull;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool IsVIPEx11Null() {
        return this.IsNull(this.tableTDefVip.VIPEx11Column);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void SetVIPEx11Null() {
        this[this.tableTDefVip.VIPEx11Column] = global::System.Convert.DBNull;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool IsVIPEx12Null() {
        return this.IsNull(this.tableTDefVip.VIPEx12Column);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void SetVIPEx12Null() {
        this[this.tableTDefVip.VIPEx12Column] = global::System.Convert.DBNull;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool IsVIPEx13Null() {
        return this.IsNull(this.tableTDefVip.VIPEx13Column);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void SetVIPEx13Null() {
        this[this.tableTDefVip.VIPEx13Column] = global::System.Convert.DBNull;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool IsVIPEx14Null() {
        return this.IsNull(this.tableTDefVip.VIPEx14Column);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void SetVIPEx14Null() {
        this[this.tableTDefVip.VIPEx14Column] = global::System.Convert.DBNull;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool IsVIPEx15Null() {
        return this.IsNull(this.tableTDefVip.VIPEx15Column);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void SetVIPEx15Null() {
        this[this.tableTDefVip.VIPEx15Column] = global::System.Convert.DBNull;
    }
        }
        
        /// <summary>
        ///表示强类型 DataRow。
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TDefVipTypeRow : global::System.Data.DataRow {
            
            private TDefVipTypeDataTable tableTDefVipType;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal TDefVipTypeRow(global::System.Data.DataRowBuilder rb) : 
            base(rb) {
        this.tableTDefVipType = ((TDefVipTypeDataTable)(this.Table));
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public short VipType {
        get {
            return ((short)(this[this.tableTDefVipType.VipTypeColumn]));
        }
        set {
            this[this.tableTDefVipType.VipTypeColumn] = value;
        }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string VipTypeName {
        get {
            return ((string)(this[this.tableTDefVipType.VipTypeNameColumn]));
        }
        set {
            this[this.tableTDefVipType.VipTypeNameColumn] = value;
        }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public short VipLevel {
        get {
            return ((short)(this[this.tableTDefVipType.VipLevelColumn]));
        }
        set {
            this[this.tableTDefVipType.VipLevelColumn] = value;
        }
    }
        }
        
        /// <summary>
        ///表示强类型 DataRow。
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TDefVipDisRow : global::System.Data.DataRow {
            
            private TDefVipDisDataTable tableTDefVipDis;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal TDefVipDisRow(global::System.Data.DataRowBuilder rb) : 
            base(rb) {
        this.tableTDefVipDis = ((TDefVipDisDataTable)(this.Table));
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public short VipType {
        get {
            return ((short)(this[this.tableTDefVipDis.VipTypeColumn]));
        }
        set {
            this[this.tableTDefVipDis.VipTypeColumn] = value;
        }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string Brand {
        get {
            return ((string)(this[this.tableTDefVipDis.BrandColumn]));
        }
        set {
            this[this.tableTDefVipDis.BrandColumn] = value;
        }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public decimal NormalDis {
        get {
            return ((decimal)(this[this.tableTDefVipDis.NormalDisColumn]));
        }
        set {
            this[this.tableTDefVipDis.NormalDisColumn] = value;
        }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public decimal TwiceDis {
        get {
            return ((decimal)(this[this.tableTDefVipDis.TwiceDisColumn]));
        }
        set {
            this[this.tableTDefVipDis.TwiceDisColumn] = value;
        }
    }
        }
        
        /// <summary>
        ///表示强类型 DataRow。
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TDefVIPExRow : global::System.Data.DataRow {
            
            private TDefVIPExDataTable tableTDefVIPEx;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal TDefVIPExRow(global::System.Data.DataRowBuilder rb) : 
            base(rb) {
        this.tableTDefVIPEx = ((TDefVIPExDataTable)(this.Table));
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public byte ExId {
        get {
            return ((byte)(this[this.tableTDefVIPEx.ExIdColumn]));
        }
        set {
            this[this.tableTDefVIPEx.ExIdColumn] = value;
        }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string ExName {
        get {
            return ((string)(this[this.tableTDefVIPEx.ExNameColumn]));
        }
        set {
            this[this.tableTDefVIPEx.ExNameColumn] = value;
        }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string ValueType {
        get {
            return ((string)(this[this.tableTDefVIPEx.ValueTypeColumn]));
        }
        set {
            this[this.tableTDefVIPEx.ValueTypeColumn] = value;
        }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool HasParent {
        get {
            return ((bool)(this[this.tableTDefVIPEx.HasParentColumn]));
        }
        set {
            this[this.tableTDefVIPEx.HasParentColumn] = value;
        }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public byte ParentId {
        get {
            return ((byte)(this[this.tableTDefVIPEx.ParentIdColumn]));
        }
        set {
            this[this.tableTDefVIPEx.ParentIdColumn] = value;
        }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool ReadOnly {
        get {
            return ((bool)(this[this.tableTDefVIPEx.ReadOnlyColumn]));
        }
        set {
            this[this.tableTDefVIPEx.ReadOnlyColumn] = value;
        }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public byte ShowOrder {
        get {
            return ((byte)(this[this.tableTDefVIPEx.ShowOrderColumn]));
        }
        set {
            this[this.tableTDefVIPEx.ShowOrderColumn] = value;
        }
    }
        }
        
        /// <summary>
        ///表示强类型 DataRow。
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TDefVipUpRuleRow : global::System.Data.DataRow {
            
            private TDefVipUpRuleDataTable tableTDefVipUpRule;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal TDefVipUpRuleRow(global::System.Data.DataRowBuilder rb) : 
            base(rb) {
        this.tableTDefVipUpRule = ((TDefVipUpRuleDataTable)(this.Table));
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public short OrigType {
        get {
            return ((short)(this[this.tableTDefVipUpRule.OrigTypeColumn]));
        }
        set {
            this[this.tableTDefVipUpRule.OrigTypeColumn] = value;
        }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public short DestType {
        get {
            return ((short)(this[this.tableTDefVipUpRule.DestTypeColumn]));
        }
        set {
            this[this.tableTDefVipUpRule.DestTypeColumn] = value;
        }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public double UpScore {
        get {
            return ((double)(this[this.tableTDefVipUpRule.UpScoreColumn]));
        }
        set {
            this[this.tableTDefVipUpRule.UpScoreColumn] = value;
        }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int UpDay {
        get {
            return ((int)(this[this.tableTDefVipUpRule.UpDayColumn]));
        }
        set {
            this[this.tableTDefVipUpRule.UpDayColumn] = value;
        }
    }
        }
        
        /// <summary>
        ///表示强类型 DataRow。
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class TDefVIPExTxtRow : global::System.Data.DataRow {
            
            private TDefVIPExTxtDataTable tableTDefVIPExTxt;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal TDefVIPExTxtRow(global::System.Data.DataRowBuilder rb) : 
            base(rb) {
        this.tableTDefVIPExTxt = ((TDefVIPExTxtDataTable)(this.Table));
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int FlowNo {
        get {
            return ((int)(this[this.tableTDefVIPExTxt.FlowNoColumn]));
        }
        set {
            this[this.tableTDefVIPExTxt.FlowNoColumn] = value;
        }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public byte ExId {
        get {
            return ((byte)(this[this.tableTDefVIPExTxt.ExIdColumn]));
        }
        set {
            this[this.tableTDefVIPExTxt.ExIdColumn] = value;
        }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string TxtId {
        get {
            return ((string)(this[this.tableTDefVIPExTxt.TxtIdColumn]));
        }
        set {
            this[this.tableTDefVIPExTxt.TxtIdColumn] = value;
        }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string TxtName {
        get {
            return ((string)(this[this.tableTDefVIPExTxt.TxtNameColumn]));
        }
        set {
            this[this.tableTDefVIPExTxt.TxtNameColumn] = value;
        }
    }
        }
    }
}

#pragma warning restore 1591
