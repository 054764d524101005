#pragma warning disable 1591

namespace EldaLor.ServerDataModels {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("MyPosRetailData")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public partial class MyPosRetailData : global::System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class TDefVipRow : global::System.Data.DataRow {
            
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
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class VDefSkuStatusRow : global::System.Data.DataRow {
            
            private VDefSkuStatusDataTable tableVDefSkuStatus;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal VDefSkuStatusRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableVDefSkuStatus = ((VDefSkuStatusDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SkuStatus {
                get {
                    return ((int)(this[this.tableVDefSkuStatus.SkuStatusColumn]));
                }
                set {
                    this[this.tableVDefSkuStatus.SkuStatusColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SkuStatusName {
                get {
                    return ((string)(this[this.tableVDefSkuStatus.SkuStatusNameColumn]));
                }
                set {
                    this[this.tableVDefSkuStatus.SkuStatusNameColumn] = value;
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class TBillRetailRow : global::System.Data.DataRow {
            
            private TBillRetailDataTable tableTBillRetail;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TBillRetailRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTBillRetail = ((TBillRetailDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BillId {
                get {
                    return ((string)(this[this.tableTBillRetail.BillIdColumn]));
                }
                set {
                    this[this.tableTBillRetail.BillIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BillDate {
                get {
                    return ((string)(this[this.tableTBillRetail.BillDateColumn]));
                }
                set {
                    this[this.tableTBillRetail.BillDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Store {
                get {
                    return ((string)(this[this.tableTBillRetail.StoreColumn]));
                }
                set {
                    this[this.tableTBillRetail.StoreColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short PayWay {
                get {
                    return ((short)(this[this.tableTBillRetail.PayWayColumn]));
                }
                set {
                    this[this.tableTBillRetail.PayWayColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double PayAmount {
                get {
                    return ((double)(this[this.tableTBillRetail.PayAmountColumn]));
                }
                set {
                    this[this.tableTBillRetail.PayAmountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RefNo {
                get {
                    return ((string)(this[this.tableTBillRetail.RefNoColumn]));
                }
                set {
                    this[this.tableTBillRetail.RefNoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CreateEmp {
                get {
                    return ((string)(this[this.tableTBillRetail.CreateEmpColumn]));
                }
                set {
                    this[this.tableTBillRetail.CreateEmpColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime CreateDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableTBillRetail.CreateDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBillRetail”中列“CreateDate”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBillRetail.CreateDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ModifyEmp {
                get {
                    return ((string)(this[this.tableTBillRetail.ModifyEmpColumn]));
                }
                set {
                    this[this.tableTBillRetail.ModifyEmpColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime ModifyDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableTBillRetail.ModifyDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBillRetail”中列“ModifyDate”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBillRetail.ModifyDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CheckEmp {
                get {
                    return ((string)(this[this.tableTBillRetail.CheckEmpColumn]));
                }
                set {
                    this[this.tableTBillRetail.CheckEmpColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime CheckDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableTBillRetail.CheckDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBillRetail”中列“CheckDate”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBillRetail.CheckDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PickEmp {
                get {
                    return ((string)(this[this.tableTBillRetail.PickEmpColumn]));
                }
                set {
                    this[this.tableTBillRetail.PickEmpColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime PickDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableTBillRetail.PickDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBillRetail”中列“PickDate”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBillRetail.PickDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ChargeEmp {
                get {
                    return ((string)(this[this.tableTBillRetail.ChargeEmpColumn]));
                }
                set {
                    this[this.tableTBillRetail.ChargeEmpColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime ChargeDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableTBillRetail.ChargeDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBillRetail”中列“ChargeDate”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBillRetail.ChargeDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AcceptEmp {
                get {
                    return ((string)(this[this.tableTBillRetail.AcceptEmpColumn]));
                }
                set {
                    this[this.tableTBillRetail.AcceptEmpColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime AcceptDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableTBillRetail.AcceptDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBillRetail”中列“AcceptDate”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBillRetail.AcceptDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AbolishEmp {
                get {
                    return ((string)(this[this.tableTBillRetail.AbolishEmpColumn]));
                }
                set {
                    this[this.tableTBillRetail.AbolishEmpColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime AbolishDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableTBillRetail.AbolishDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBillRetail”中列“AbolishDate”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBillRetail.AbolishDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Status {
                get {
                    return ((int)(this[this.tableTBillRetail.StatusColumn]));
                }
                set {
                    this[this.tableTBillRetail.StatusColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Memo {
                get {
                    return ((string)(this[this.tableTBillRetail.MemoColumn]));
                }
                set {
                    this[this.tableTBillRetail.MemoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short TransState {
                get {
                    try {
                        return ((short)(this[this.tableTBillRetail.TransStateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBillRetail”中列“TransState”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBillRetail.TransStateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short DisModified {
                get {
                    try {
                        return ((short)(this[this.tableTBillRetail.DisModifiedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBillRetail”中列“DisModified”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBillRetail.DisModifiedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short MyHour {
                get {
                    try {
                        return ((short)(this[this.tableTBillRetail.MyHourColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBillRetail”中列“MyHour”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBillRetail.MyHourColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short MyMinute {
                get {
                    try {
                        return ((short)(this[this.tableTBillRetail.MyMinuteColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBillRetail”中列“MyMinute”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBillRetail.MyMinuteColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short MySecond {
                get {
                    try {
                        return ((short)(this[this.tableTBillRetail.MySecondColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBillRetail”中列“MySecond”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBillRetail.MySecondColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
