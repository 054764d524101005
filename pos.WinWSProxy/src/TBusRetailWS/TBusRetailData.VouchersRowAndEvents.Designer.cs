#pragma warning disable 1591

namespace pos.WinWSProxy.TBusRetailWS {
    
    
    public partial class TBusRetailData : global::System.Data.DataSet {
        public partial class TBusRetailDtPwRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFlowNoNull() {
                return this.IsNull(this.tableTBusRetailDtPw.FlowNoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFlowNoNull() {
                this[this.tableTBusRetailDtPw.FlowNoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMasterIdNull() {
                return this.IsNull(this.tableTBusRetailDtPw.MasterIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMasterIdNull() {
                this[this.tableTBusRetailDtPw.MasterIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLineNull() {
                return this.IsNull(this.tableTBusRetailDtPw.LineColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLineNull() {
                this[this.tableTBusRetailDtPw.LineColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPayWayNull() {
                return this.IsNull(this.tableTBusRetailDtPw.PayWayColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPayWayNull() {
                this[this.tableTBusRetailDtPw.PayWayColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPayAmountNull() {
                return this.IsNull(this.tableTBusRetailDtPw.PayAmountColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPayAmountNull() {
                this[this.tableTBusRetailDtPw.PayAmountColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrePayIdNull() {
                return this.IsNull(this.tableTBusRetailDtPw.PrePayIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrePayIdNull() {
                this[this.tableTBusRetailDtPw.PrePayIdColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TBusVouchersUseRow : global::System.Data.DataRow {
            private TBusVouchersUseDataTable tableTBusVouchersUse;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TBusVouchersUseRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTBusVouchersUse = ((TBusVouchersUseDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MasterId {
                get {
                    try {
                        return ((string)(this[this.tableTBusVouchersUse.MasterIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBusVouchersUse”中列“MasterId”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBusVouchersUse.MasterIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string VouchNo {
                get {
                    try {
                        return ((string)(this[this.tableTBusVouchersUse.VouchNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBusVouchersUse”中列“VouchNo”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBusVouchersUse.VouchNoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BatchID {
                get {
                    try {
                        return ((string)(this[this.tableTBusVouchersUse.BatchIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBusVouchersUse”中列“BatchID”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBusVouchersUse.BatchIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string VouchName {
                get {
                    try {
                        return ((string)(this[this.tableTBusVouchersUse.VouchNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBusVouchersUse”中列“VouchName”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBusVouchersUse.VouchNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal ParValue {
                get {
                    try {
                        return ((decimal)(this[this.tableTBusVouchersUse.ParValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBusVouchersUse”中列“ParValue”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBusVouchersUse.ParValueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short useType {
                get {
                    try {
                        return ((short)(this[this.tableTBusVouchersUse.useTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBusVouchersUse”中列“useType”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBusVouchersUse.useTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string useTypeName {
                get {
                    try {
                        return ((string)(this[this.tableTBusVouchersUse.useTypeNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBusVouchersUse”中列“useTypeName”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBusVouchersUse.useTypeNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal UsedAmt {
                get {
                    try {
                        return ((decimal)(this[this.tableTBusVouchersUse.UsedAmtColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBusVouchersUse”中列“UsedAmt”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBusVouchersUse.UsedAmtColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Creator {
                get {
                    try {
                        return ((string)(this[this.tableTBusVouchersUse.CreatorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBusVouchersUse”中列“Creator”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBusVouchersUse.CreatorColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustName {
                get {
                    try {
                        return ((string)(this[this.tableTBusVouchersUse.CustNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBusVouchersUse”中列“CustName”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBusVouchersUse.CustNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime SendDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableTBusVouchersUse.SendDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBusVouchersUse”中列“SendDate”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBusVouchersUse.SendDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SendResult {
                get {
                    try {
                        return ((string)(this[this.tableTBusVouchersUse.SendResultColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBusVouchersUse”中列“SendResult”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBusVouchersUse.SendResultColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Checked {
                get {
                    try {
                        return ((string)(this[this.tableTBusVouchersUse.CheckedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBusVouchersUse”中列“Checked”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBusVouchersUse.CheckedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime CheckDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableTBusVouchersUse.CheckDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBusVouchersUse”中列“CheckDate”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBusVouchersUse.CheckDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TranState {
                get {
                    try {
                        return ((int)(this[this.tableTBusVouchersUse.TranStateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBusVouchersUse”中列“TranState”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBusVouchersUse.TranStateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int PosDisId {
                get {
                    try {
                        return ((int)(this[this.tableTBusVouchersUse.PosDisIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBusVouchersUse”中列“PosDisId”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBusVouchersUse.PosDisIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMasterIdNull() {
                return this.IsNull(this.tableTBusVouchersUse.MasterIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMasterIdNull() {
                this[this.tableTBusVouchersUse.MasterIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVouchNoNull() {
                return this.IsNull(this.tableTBusVouchersUse.VouchNoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVouchNoNull() {
                this[this.tableTBusVouchersUse.VouchNoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBatchIDNull() {
                return this.IsNull(this.tableTBusVouchersUse.BatchIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBatchIDNull() {
                this[this.tableTBusVouchersUse.BatchIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVouchNameNull() {
                return this.IsNull(this.tableTBusVouchersUse.VouchNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVouchNameNull() {
                this[this.tableTBusVouchersUse.VouchNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsParValueNull() {
                return this.IsNull(this.tableTBusVouchersUse.ParValueColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetParValueNull() {
                this[this.tableTBusVouchersUse.ParValueColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsuseTypeNull() {
                return this.IsNull(this.tableTBusVouchersUse.useTypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetuseTypeNull() {
                this[this.tableTBusVouchersUse.useTypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsuseTypeNameNull() {
                return this.IsNull(this.tableTBusVouchersUse.useTypeNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetuseTypeNameNull() {
                this[this.tableTBusVouchersUse.useTypeNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUsedAmtNull() {
                return this.IsNull(this.tableTBusVouchersUse.UsedAmtColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUsedAmtNull() {
                this[this.tableTBusVouchersUse.UsedAmtColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCreatorNull() {
                return this.IsNull(this.tableTBusVouchersUse.CreatorColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCreatorNull() {
                this[this.tableTBusVouchersUse.CreatorColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCustNameNull() {
                return this.IsNull(this.tableTBusVouchersUse.CustNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCustNameNull() {
                this[this.tableTBusVouchersUse.CustNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSendDateNull() {
                return this.IsNull(this.tableTBusVouchersUse.SendDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSendDateNull() {
                this[this.tableTBusVouchersUse.SendDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSendResultNull() {
                return this.IsNull(this.tableTBusVouchersUse.SendResultColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSendResultNull() {
                this[this.tableTBusVouchersUse.SendResultColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCheckedNull() {
                return this.IsNull(this.tableTBusVouchersUse.CheckedColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCheckedNull() {
                this[this.tableTBusVouchersUse.CheckedColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCheckDateNull() {
                return this.IsNull(this.tableTBusVouchersUse.CheckDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCheckDateNull() {
                this[this.tableTBusVouchersUse.CheckDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTranStateNull() {
                return this.IsNull(this.tableTBusVouchersUse.TranStateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTranStateNull() {
                this[this.tableTBusVouchersUse.TranStateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPosDisIdNull() {
                return this.IsNull(this.tableTBusVouchersUse.PosDisIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPosDisIdNull() {
                this[this.tableTBusVouchersUse.PosDisIdColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRowChangeEvent class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TBusRetailRowChangeEvent : global::System.EventArgs {
            
            private TBusRetailRow eventRow;

            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TBusRetailRowChangeEvent(TBusRetailRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TBusRetailRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        /// <summary>
        ///Represents strongly named DataRowChangeEvent class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TBusRetailDtRowChangeEvent : global::System.EventArgs {
            
            private TBusRetailDtRow eventRow;

            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TBusRetailDtRowChangeEvent(TBusRetailDtRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TBusRetailDtRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        /// <summary>
        ///Represents strongly named DataRowChangeEvent class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TBusRetailDtPwRowChangeEvent : global::System.EventArgs {
            
            private TBusRetailDtPwRow eventRow;

            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TBusRetailDtPwRowChangeEvent(TBusRetailDtPwRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TBusRetailDtPwRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRowChangeEvent class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TBusVouchersUseRowChangeEvent : global::System.EventArgs {
            
            private TBusVouchersUseRow eventRow;

            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TBusVouchersUseRowChangeEvent(TBusVouchersUseRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TBusVouchersUseRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        public delegate void TBusRetailDtPwRowChangeEventHandler(object sender, TBusRetailDtPwRowChangeEvent e);
        
        public delegate void TBusRetailDtRowChangeEventHandler(object sender, TBusRetailDtRowChangeEvent e);
        
        public delegate void TBusRetailRowChangeEventHandler(object sender, TBusRetailRowChangeEvent e);
        
        public delegate void TBusVouchersUseRowChangeEventHandler(object sender, TBusVouchersUseRowChangeEvent e);
    }
}

#pragma warning restore 1591
