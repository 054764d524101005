/*
 * Defines a DataSet with a single line-item table, td_saled_dt, and exposes that table through the
 * td_saled_dt property. The constructor creates every column from the string constants declared
 * above, plus a few literals. A row combines item identity (ref_no, line, sku, style, clr, size,
 * fcode), quantities and decimal prices, byte flags, and several discount groups, each headed by
 * an int selector. Callers address columns through these constants, so changing a constant's value
 * renames the column for the table and for every reader.
 */
namespace pos.ClientDataModel {
    public class td_saled_dtData : System.Data.DataSet {
        public const string mTableTcSaledDt = "td_saled_dt";

        public const string m_line = "line";

        public const string m_sku = "sku";

        public const string m_style = "style";

        public const string m_clr = "clr";

        public const string m_size = "size";

        public const string m_fcode = "fcode";

        public const string m_qty = "qty";

        public const string m_price = "price";

        public const string m_discount = "discount";

        public const string m_fprice = "fprice";

        public const string m_amount = "amount";

        public const string m_sales = "sales";

        public const string m_tflag = "tflag";

        public const string m_spflag = "spflag";

        public const string m_iflock = "iflock";

        public const string m_ifvipdeal = "ifvipdeal";

        public const string m_ifspecial = "ifspecial";

        public const string m_ifdiscount = "ifdiscount";

        public const string m_tprice = "tprice";

        public const string m_pre_qty = "pre_qty";

        public const string m_ref_no = "ref_no";

        public const string m_MyStatus = "MyStatus";

        /// <summary>
        /// Declared with no matching column in the table; the same applies to intdiscount,
        /// N_ClrName and N_SizeName.
        /// </summary>
        public const string m_MyStatusText = "MyStatusText";

        public const string m_skustatus = "skustatus";

        /// <summary>
        /// Indexing a row with this name throws an ArgumentException, because DataRow's string
        /// indexer requires an existing column.
        /// </summary>
        public const string m_IntDiscount = "intdiscount";

        public const string m_PinPaiBrand = "PinPaiBrand";

        public const string m_VipPolicySingleType = "VipPolicySingleType";

        public const string m_VipPolicyMultiType = "VipPolicyMultiType";

        public const string m_VipPolicyTotalType = "VipPolicyTotalType";

        /// <summary>
        /// TicketDisc and Ext1 to Ext5 lack the m_ prefix but serve as column names in the same
        /// way: TicketDisc becomes a decimal column and Ext1 to Ext5 become strings.
        /// </summary>
        public const string TicketDisc = "TicketDisc";

        public const string m_NorDis = "NorDis";

        public const string m_NorDisValue = "NorDisValue";

        public const string m_SingleDis = "SingleDis";

        public const string m_SingleDisId = "SingleDisId";

        public const string m_SingleDisType = "SingleDisType";

        public const string m_SingleDisContent = "SingleDisContent";

        public const string m_SingleDisResultValue = "SingleDisResultValue";

        public const string m_VipDis = "VipDis";

        public const string m_VipDisVipNo = "VipDisVipNo";

        public const string m_VipDisValue = "VipDisValue";

        public const string m_VipDisResultValue = "VipDisResultValue";

        public const string m_MultiDis = "MultiDis";

        public const string m_MultiDisId = "MultiDisId";

        public const string m_MultiDisType = "MultiDisType";

        public const string m_MultiDisContent = "MultiDisContent";

        public const string m_MultiDisResultValue = "MultiDisResultValue";

        public const string m_TotalDis = "TotalDis";

        public const string m_TotalDisId = "TotalDisId";

        public const string m_TotalDisType = "TotalDisType";

        public const string m_TotalDisContent = "TotalDisContent";

        public const string m_TotalDisResultValue = "TotalDisResultValue";

        public const string m_Sku_Style_ = "Sku_Style_";

        public const string m_N_ClrName = "N_ClrName";

        public const string m_N_SizeName = "N_SizeName";

        public const string Ext1 = "Ext1";

        public const string Ext2 = "Ext2";

        public const string Ext3 = "Ext3";

        public const string Ext4 = "Ext4";

        public const string Ext5 = "Ext5";

        public td_saled_dtData() {
            this.DataSetName = "td_saled_dtData";
            // Columns are added in this order, which fixes their ordinal positions. Code that
            // reads by index instead of by name depends on ref_no at ordinal 0, the line column at
            // 1, and so on.
            System.Data.DataTable table = new System.Data.DataTable(mTableTcSaledDt);
            table.Columns.Add(m_ref_no, typeof(string));
            table.Columns.Add(m_line, typeof(int));
            table.Columns.Add(m_sku, typeof(string));
            table.Columns.Add(m_style, typeof(string));
            table.Columns.Add(m_clr, typeof(string));
            table.Columns.Add(m_size, typeof(string));
            // qty and pre_qty are int, and the price and amount columns are decimal. The
            // discount-group value columns further down are float, so arithmetic that mixes the
            // two needs explicit conversion.
            table.Columns.Add(m_qty, typeof(int));
            table.Columns.Add(m_price, typeof(decimal));
            table.Columns.Add(m_discount, typeof(decimal));
            table.Columns.Add(m_fprice, typeof(decimal));
            table.Columns.Add(m_amount, typeof(decimal));
            // spflag and the if-prefixed flags are byte columns, so their values must fit 0 to
            // 255; tflag, by contrast, stores a string.
            table.Columns.Add(m_spflag, typeof(byte));
            table.Columns.Add(m_tflag, typeof(string));
            table.Columns.Add(m_sales, typeof(string));
            table.Columns.Add(m_iflock, typeof(byte));
            table.Columns.Add(m_ifvipdeal, typeof(byte));
            table.Columns.Add(m_ifspecial, typeof(byte));
            table.Columns.Add(m_ifdiscount, typeof(byte));
            table.Columns.Add(m_tprice, typeof(decimal));
            table.Columns.Add(m_pre_qty, typeof(int));
            table.Columns.Add(m_skustatus, typeof(int));
            table.Columns.Add(m_MyStatus, typeof(int));
            // MyStatusText does get a string column here, next to the int MyStatus.
            table.Columns.Add(m_MyStatusText, typeof(string));
            // The discount groups share one layout: an int selector, then for single, multi and
            // total an int id, a float type, a string content and a float result. The normal group
            // has only a float value, and the VIP group has a string VIP number plus a float value
            // and a float result.
            table.Columns.Add(m_NorDis, typeof(int));
            table.Columns.Add(m_NorDisValue, typeof(float));
            table.Columns.Add(m_SingleDis, typeof(int));
            table.Columns.Add(m_SingleDisId, typeof(int));
            table.Columns.Add(m_SingleDisType, typeof(float));
            table.Columns.Add(m_SingleDisContent, typeof(string));
            table.Columns.Add(m_SingleDisResultValue, typeof(float));
            table.Columns.Add(m_VipDis, typeof(int));
            table.Columns.Add(m_VipDisVipNo, typeof(string));
            table.Columns.Add(m_VipDisValue, typeof(float));
            table.Columns.Add(m_VipDisResultValue, typeof(float));
            table.Columns.Add(m_MultiDis, typeof(int));
            table.Columns.Add(m_MultiDisId, typeof(int));
            table.Columns.Add(m_MultiDisType, typeof(float));
            table.Columns.Add(m_MultiDisContent, typeof(string));
            table.Columns.Add(m_MultiDisResultValue, typeof(float));
            table.Columns.Add(m_TotalDis, typeof(int));
            table.Columns.Add(m_TotalDisId, typeof(int));
            table.Columns.Add(m_TotalDisType, typeof(float));
            table.Columns.Add(m_TotalDisContent, typeof(string));
            table.Columns.Add(m_TotalDisResultValue, typeof(float));
            table.Columns.Add(m_PinPaiBrand, typeof(string));
            table.Columns.Add(m_VipPolicySingleType, typeof(int));
            table.Columns.Add(m_VipPolicyMultiType, typeof(int));
            table.Columns.Add(m_VipPolicyTotalType, typeof(int));
            table.Columns.Add(m_Sku_Style_, typeof(string));
            // TicketDisc is the only decimal discount column; the per-group result values above
            // are float.
            table.Columns.Add(TicketDisc, typeof(decimal));
            table.Columns.Add(Ext1, typeof(string));
            table.Columns.Add(Ext2, typeof(string));
            table.Columns.Add(Ext3, typeof(string));
            table.Columns.Add(Ext4, typeof(string));
            table.Columns.Add(Ext5, typeof(string));
            table.Columns.Add(m_fcode, typeof(string));
            // style_name and attrib20 have no constants, so callers must use these literal
            // strings.
            table.Columns.Add("style_name", typeof(string));
            table.Columns.Add("attrib20", typeof(string));
            // Registered under its table name, which is what the td_saled_dt property uses to find
            // it.
            this.Tables.Add(table);
        }

        /// <summary>表 td_saled_dt</summary>
        public System.Data.DataTable td_saled_dt
        {
            // Looks the table up by name on each call. If the table were removed from Tables, this
            // would return null, because DataTableCollection's string indexer returns null for a
            // missing name.
            get { return this.Tables[mTableTcSaledDt]; }
        }
    }
}
