namespace pos.WinWSProxy.TBusRetailWS {
    using System;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class TBusRetailData : global::System.Data.DataSet {

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class TBusRetailRow : global::System.Data.DataRow {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MyHour {
                get {
                    try {
                        return ((string)(this[this.tableTBusRetail.MyHourColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBusRetail”中列“MyHour”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBusRetail.MyHourColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MyMinute {
                get {
                    try {
                        return ((string)(this[this.tableTBusRetail.MyMinuteColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBusRetail”中列“MyMinute”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBusRetail.MyMinuteColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MySecond {
                get {
                    try {
                        return ((string)(this[this.tableTBusRetail.MySecondColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBusRetail”中列“MySecond”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBusRetail.MySecondColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Manager {
                get {
                    try {
                        return ((string)(this[this.tableTBusRetail.ManagerColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBusRetail”中列“Manager”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBusRetail.ManagerColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string StoreName {
                get {
                    try {
                        return ((string)(this[this.tableTBusRetail.StoreNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBusRetail”中列“StoreName”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBusRetail.StoreNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EmpName {
                get {
                    try {
                        return ((string)(this[this.tableTBusRetail.EmpNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBusRetail”中列“EmpName”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBusRetail.EmpNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ChargedFlag {
                get {
                    try {
                        return ((string)(this[this.tableTBusRetail.ChargedFlagColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBusRetail”中列“ChargedFlag”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBusRetail.ChargedFlagColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AbolishedFlag {
                get {
                    try {
                        return ((string)(this[this.tableTBusRetail.AbolishedFlagColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBusRetail”中列“AbolishedFlag”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBusRetail.AbolishedFlagColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short flag {
                get {
                    try {
                        return ((short)(this[this.tableTBusRetail.flagColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBusRetail”中列“flag”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBusRetail.flagColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CardNO {
                get {
                    try {
                        return ((string)(this[this.tableTBusRetail.CardNOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBusRetail”中列“CardNO”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBusRetail.CardNOColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Ext1 {
                get {
                    try {
                        return ((string)(this[this.tableTBusRetail.Ext1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBusRetail”中列“Ext1”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBusRetail.Ext1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Ext2 {
                get {
                    try {
                        return ((string)(this[this.tableTBusRetail.Ext2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBusRetail”中列“Ext2”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBusRetail.Ext2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Ext3 {
                get {
                    try {
                        return ((string)(this[this.tableTBusRetail.Ext3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBusRetail”中列“Ext3”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBusRetail.Ext3Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Ext4 {
                get {
                    try {
                        return ((string)(this[this.tableTBusRetail.Ext4Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBusRetail”中列“Ext4”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBusRetail.Ext4Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Ext5 {
                get {
                    try {
                        return ((string)(this[this.tableTBusRetail.Ext5Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBusRetail”中列“Ext5”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBusRetail.Ext5Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMasterIdNull() {
                return this.IsNull(this.tableTBusRetail.MasterIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMasterIdNull() {
                this[this.tableTBusRetail.MasterIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBillDateNull() {
                return this.IsNull(this.tableTBusRetail.BillDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBillDateNull() {
                this[this.tableTBusRetail.BillDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStoreNull() {
                return this.IsNull(this.tableTBusRetail.StoreColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStoreNull() {
                this[this.tableTBusRetail.StoreColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVipNoNull() {
                return this.IsNull(this.tableTBusRetail.VipNoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVipNoNull() {
                this[this.tableTBusRetail.VipNoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPayWayNull() {
                return this.IsNull(this.tableTBusRetail.PayWayColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPayWayNull() {
                this[this.tableTBusRetail.PayWayColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPayAmountNull() {
                return this.IsNull(this.tableTBusRetail.PayAmountColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPayAmountNull() {
                this[this.tableTBusRetail.PayAmountColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTicketAmountNull() {
                return this.IsNull(this.tableTBusRetail.TicketAmountColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTicketAmountNull() {
                this[this.tableTBusRetail.TicketAmountColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTPayAmountNull() {
                return this.IsNull(this.tableTBusRetail.TPayAmountColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTPayAmountNull() {
                this[this.tableTBusRetail.TPayAmountColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHangUpNull() {
                return this.IsNull(this.tableTBusRetail.HangUpColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHangUpNull() {
                this[this.tableTBusRetail.HangUpColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOprNull() {
                return this.IsNull(this.tableTBusRetail.OprColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOprNull() {
                this[this.tableTBusRetail.OprColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOpDateNull() {
                return this.IsNull(this.tableTBusRetail.OpDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOpDateNull() {
                this[this.tableTBusRetail.OpDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCheckerNull() {
                return this.IsNull(this.tableTBusRetail.CheckerColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCheckerNull() {
                this[this.tableTBusRetail.CheckerColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCheckDateNull() {
                return this.IsNull(this.tableTBusRetail.CheckDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCheckDateNull() {
                this[this.tableTBusRetail.CheckDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAccepterNull() {
                return this.IsNull(this.tableTBusRetail.AccepterColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAccepterNull() {
                this[this.tableTBusRetail.AccepterColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAcceptDateNull() {
                return this.IsNull(this.tableTBusRetail.AcceptDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAcceptDateNull() {
                this[this.tableTBusRetail.AcceptDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsChargerNull() {
                return this.IsNull(this.tableTBusRetail.ChargerColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetChargerNull() {
                this[this.tableTBusRetail.ChargerColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsChargeDateNull() {
                return this.IsNull(this.tableTBusRetail.ChargeDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetChargeDateNull() {
                this[this.tableTBusRetail.ChargeDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCheckedNull() {
                return this.IsNull(this.tableTBusRetail.CheckedColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCheckedNull() {
                this[this.tableTBusRetail.CheckedColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAcceptedNull() {
                return this.IsNull(this.tableTBusRetail.AcceptedColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAcceptedNull() {
                this[this.tableTBusRetail.AcceptedColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsChargedNull() {
                return this.IsNull(this.tableTBusRetail.ChargedColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetChargedNull() {
                this[this.tableTBusRetail.ChargedColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAbolishedNull() {
                return this.IsNull(this.tableTBusRetail.AbolishedColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAbolishedNull() {
                this[this.tableTBusRetail.AbolishedColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRemarkNull() {
                return this.IsNull(this.tableTBusRetail.RemarkColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRemarkNull() {
                this[this.tableTBusRetail.RemarkColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTransStateNull() {
                return this.IsNull(this.tableTBusRetail.TransStateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTransStateNull() {
                this[this.tableTBusRetail.TransStateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRefNoNull() {
                return this.IsNull(this.tableTBusRetail.RefNoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRefNoNull() {
                this[this.tableTBusRetail.RefNoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTicketFAmountNull() {
                return this.IsNull(this.tableTBusRetail.TicketFAmountColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTicketFAmountNull() {
                this[this.tableTBusRetail.TicketFAmountColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDisModifiedNull() {
                return this.IsNull(this.tableTBusRetail.DisModifiedColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDisModifiedNull() {
                this[this.tableTBusRetail.DisModifiedColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMyHourNull() {
                return this.IsNull(this.tableTBusRetail.MyHourColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMyHourNull() {
                this[this.tableTBusRetail.MyHourColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMyMinuteNull() {
                return this.IsNull(this.tableTBusRetail.MyMinuteColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMyMinuteNull() {
                this[this.tableTBusRetail.MyMinuteColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMySecondNull() {
                return this.IsNull(this.tableTBusRetail.MySecondColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMySecondNull() {
                this[this.tableTBusRetail.MySecondColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsManagerNull() {
                return this.IsNull(this.tableTBusRetail.ManagerColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetManagerNull() {
                this[this.tableTBusRetail.ManagerColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStoreNameNull() {
                return this.IsNull(this.tableTBusRetail.StoreNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStoreNameNull() {
                this[this.tableTBusRetail.StoreNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEmpNameNull() {
                return this.IsNull(this.tableTBusRetail.EmpNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEmpNameNull() {
                this[this.tableTBusRetail.EmpNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsChargedFlagNull() {
                return this.IsNull(this.tableTBusRetail.ChargedFlagColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetChargedFlagNull() {
                this[this.tableTBusRetail.ChargedFlagColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAbolishedFlagNull() {
                return this.IsNull(this.tableTBusRetail.AbolishedFlagColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAbolishedFlagNull() {
                this[this.tableTBusRetail.AbolishedFlagColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsflagNull() {
                return this.IsNull(this.tableTBusRetail.flagColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetflagNull() {
                this[this.tableTBusRetail.flagColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCardNONull() {
                return this.IsNull(this.tableTBusRetail.CardNOColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCardNONull() {
                this[this.tableTBusRetail.CardNOColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsExt1Null() {
                return this.IsNull(this.tableTBusRetail.Ext1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetExt1Null() {
                this[this.tableTBusRetail.Ext1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsExt2Null() {
                return this.IsNull(this.tableTBusRetail.Ext2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetExt2Null() {
                this[this.tableTBusRetail.Ext2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsExt3Null() {
                return this.IsNull(this.tableTBusRetail.Ext3Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetExt3Null() {
                this[this.tableTBusRetail.Ext3Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsExt4Null() {
                return this.IsNull(this.tableTBusRetail.Ext4Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetExt4Null() {
                this[this.tableTBusRetail.Ext4Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsExt5Null() {
                return this.IsNull(this.tableTBusRetail.Ext5Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetExt5Null() {
                this[this.tableTBusRetail.Ext5Column] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class TBusRetailDtRow : global::System.Data.DataRow {
            
            private TBusRetailDtDataTable tableTBusRetailDt;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TBusRetailDtRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTBusRetailDt = ((TBusRetailDtDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DetailId {
                get {
                    try {
                        return ((decimal)(this[this.tableTBusRetailDt.DetailIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBusRetailDt”中列“DetailId”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBusRetailDt.DetailIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MasterId {
                get {
                    try {
                        return ((string)(this[this.tableTBusRetailDt.MasterIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBusRetailDt”中列“MasterId”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBusRetailDt.MasterIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Sku {
                get {
                    try {
                        return ((string)(this[this.tableTBusRetailDt.SkuColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBusRetailDt”中列“Sku”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBusRetailDt.SkuColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Qty {
                get {
                    try {
                        return ((int)(this[this.tableTBusRetailDt.QtyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBusRetailDt”中列“Qty”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBusRetailDt.QtyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Fob {
                get {
                    try {
                        return ((double)(this[this.tableTBusRetailDt.FobColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBusRetailDt”中列“Fob”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBusRetailDt.FobColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double DPrice {
                get {
                    try {
                        return ((double)(this[this.tableTBusRetailDt.DPriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBusRetailDt”中列“DPrice”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBusRetailDt.DPriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Price {
                get {
                    try {
                        return ((double)(this[this.tableTBusRetailDt.PriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBusRetailDt”中列“Price”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBusRetailDt.PriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double FPrice {
                get {
                    try {
                        return ((double)(this[this.tableTBusRetailDt.FPriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBusRetailDt”中列“FPrice”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBusRetailDt.FPriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Cost {
                get {
                    try {
                        return ((double)(this[this.tableTBusRetailDt.CostColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBusRetailDt”中列“Cost”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBusRetailDt.CostColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double DAmount {
                get {
                    try {
                        return ((double)(this[this.tableTBusRetailDt.DAmountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBusRetailDt”中列“DAmount”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBusRetailDt.DAmountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Amount {
                get {
                    try {
                        return ((double)(this[this.tableTBusRetailDt.AmountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBusRetailDt”中列“Amount”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBusRetailDt.AmountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double FAmount {
                get {
                    try {
                        return ((double)(this[this.tableTBusRetailDt.FAmountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBusRetailDt”中列“FAmount”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBusRetailDt.FAmountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Sales {
                get {
                    try {
                        return ((string)(this[this.tableTBusRetailDt.SalesColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBusRetailDt”中列“Sales”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBusRetailDt.SalesColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double RetailPrice {
                get {
                    try {
                        return ((double)(this[this.tableTBusRetailDt.RetailPriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBusRetailDt”中列“RetailPrice”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBusRetailDt.RetailPriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double RetailDiscount {
                get {
                    try {
                        return ((double)(this[this.tableTBusRetailDt.RetailDiscountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBusRetailDt”中列“RetailDiscount”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBusRetailDt.RetailDiscountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SkuLine {
                get {
                    try {
                        return ((int)(this[this.tableTBusRetailDt.SkuLineColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBusRetailDt”中列“SkuLine”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBusRetailDt.SkuLineColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SkuStatus {
                get {
                    try {
                        return ((int)(this[this.tableTBusRetailDt.SkuStatusColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBusRetailDt”中列“SkuStatus”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBusRetailDt.SkuStatusColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte NorDis {
                get {
                    try {
                        return ((byte)(this[this.tableTBusRetailDt.NorDisColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBusRetailDt”中列“NorDis”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBusRetailDt.NorDisColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double NorDisValue {
                get {
                    try {
                        return ((double)(this[this.tableTBusRetailDt.NorDisValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBusRetailDt”中列“NorDisValue”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBusRetailDt.NorDisValueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte SingleDis {
                get {
                    try {
                        return ((byte)(this[this.tableTBusRetailDt.SingleDisColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBusRetailDt”中列“SingleDis”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBusRetailDt.SingleDisColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
