/*
 * Builds an empty DataSet with one td_saled table of thirty-three typed columns, each named by a
 * public constant. The constructor adds the columns in its own order, which differs from the order
 * of the constants: store is added before vipno, and disc_type before t_qty. Column ordinals
 * therefore follow the Add calls below. Once all the columns are in place, the table is added to
 * Tables.
 */
namespace pos.ClientDataModel
{
    using System;
    using System.Data;

    // <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public class td_saledData : DataSet
    {

        /// <summary>
        /// Table name and the key for Tables[...] lookups.
        /// </summary>
        public const string mTableTcSaled = "td_saled";

        public const string m_ref_no = "ref_no";
        public const string m_op_date = "op_date";
        public const string m_vipno = "vipno";
        public const string m_t_qty = "t_qty";
        public const string m_t_amount = "t_amount";
        public const string m_opr = "opr";
        public const string m_store = "store";
        public const string m_disc_type = "disc_type";
        public const string m_checker = "checker";
        public const string m_check_date = "check_date";
        public const string m_charger = "charger";
        public const string m_post_date = "post_date";
        public const string m_state = "state";
        public const string m_remark = "remark";
        public const string m_flag = "flag";
        public const string m_ref_box = "ref_box";
        public const string m_transstate = "transstate";
        public const string m_t_preqty = "t_preqty";
        public const string m_payway = "payway";
        public const string m_payamount = "payamount";
        public const string m_ticketamount = "ticketamount";
        public const string m_ticketfamount = "ticketfamount";
        public const string m_DisModified = "DisModified";
        public const string m_MyHour = "MyHour";
        public const string m_MyMinute = "MyMinute";
        public const string m_MySecond = "MySecond";
        public const string m_Manager = "Manager";
        public const string m_HelpTranstate = "HelpTranstate";
        public const string Ext1 = "Ext1";
        public const string Ext2 = "Ext2";
        public const string Ext3 = "Ext3";
        public const string Ext4 = "Ext4";
        public const string Ext5 = "Ext5";

        public td_saledData()
        {

            this.DataSetName = "td_saledData";

            DataTable table = new DataTable(mTableTcSaled);

            // Ordinals by add order are ref_no 0, op_date 1, store 2, vipno 3, disc_type 4, t_qty
            // 5 and t_amount 6; code that reads rows by index must use these positions, not the
            // order of the constants.
            table.Columns.Add(m_ref_no, typeof(String));
            table.Columns.Add(m_op_date, typeof(DateTime));
            table.Columns.Add(m_store, typeof(String));
            table.Columns.Add(m_vipno, typeof(String));
            table.Columns.Add(m_disc_type, typeof(Int16));
            table.Columns.Add(m_t_qty, typeof(Int32));
            table.Columns.Add(m_t_amount, typeof(Decimal));
            table.Columns.Add(m_opr, typeof(String));
            table.Columns.Add(m_checker, typeof(String));
            table.Columns.Add(m_check_date, typeof(DateTime));
            table.Columns.Add(m_charger, typeof(String));
            // post_date is text while op_date and check_date are DateTime, so post_date needs
            // parsing before any date comparison.
            table.Columns.Add(m_post_date, typeof(String));
            table.Columns.Add(m_state, typeof(Int16));
            table.Columns.Add(m_remark, typeof(String));
            table.Columns.Add(m_flag, typeof(Int16));
            table.Columns.Add(m_ref_box, typeof(String));
            table.Columns.Add(m_transstate, typeof(Int16));
            table.Columns.Add(m_t_preqty, typeof(Int32));
            table.Columns.Add(m_payway, typeof(String));
            table.Columns.Add(m_payamount, typeof(Decimal));
            table.Columns.Add(m_ticketamount, typeof(Decimal));
            table.Columns.Add(m_ticketfamount, typeof(Decimal));
            table.Columns.Add(m_DisModified, typeof(Int16));
            // MyHour, MyMinute and MySecond store the time parts as separate strings; nothing here
            // ties them to op_date.
            table.Columns.Add(m_MyHour, typeof(String));//时
            table.Columns.Add(m_MyMinute, typeof(String));//分
            table.Columns.Add(m_MySecond, typeof(String));//秒
            table.Columns.Add(m_Manager, typeof(String));
            // HelpTranstate is the only Boolean column; state, flag, transstate and DisModified
            // are Int16.
            table.Columns.Add(m_HelpTranstate, typeof(Boolean));
            // Ext1 to Ext5 are free text columns with no constraints.
            table.Columns.Add(Ext1, typeof(string));
            table.Columns.Add(Ext2, typeof(string));
            table.Columns.Add(Ext3, typeof(string));
            table.Columns.Add(Ext4, typeof(string));
            table.Columns.Add(Ext5, typeof(string));

            this.Tables.Add(table);

        }

    }
}
