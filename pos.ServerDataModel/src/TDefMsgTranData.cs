/*
 * Creates a data set with a single five-column table, TDefMsgTran, and attaches it in the
 * constructor. Column names come from the public constants, with FlowNo at ordinal 0 and
 * ReceiveTime at 4.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Xml.Serialization;

namespace pos.ServerDataModel
{
    /// <summary>
    ///		Represents a strongly typed in-memory cache of data.
    /// </summary>
    public class TDefMsgTranData : System.Data.DataSet
    {
        #region 表TDefMsgTran的列变量

        public const string mTableTDefMsgTran = "TDefMsgTran";
        public const string m_FlowNo = "FlowNo";
        public const string m_MessageId = "MessageId";
        public const string m_Receiver="Receiver";
        public const string m_Received="Received";
        public const string m_ReceiveTime="ReceiveTime";
        #endregion

        public TDefMsgTranData()
        {
            this.DataSetName = "TDefMsgTranData";
            #region 初始化表格TDefMsgTran的列
            DataTable table = new DataTable(mTableTDefMsgTran);

            table.Columns.Add(m_FlowNo, typeof(System.Decimal));

            // MessageId is Decimal here, unlike the string MessageId in TDefMsgData, so any text
            // copied from that table must be numeric to be stored.
            table.Columns.Add(m_MessageId, typeof(System.Decimal));

            table.Columns.Add(m_Receiver, typeof(System.String));

            table.Columns.Add(m_Received, typeof(System.Byte));
            table.Columns.Add(m_ReceiveTime, typeof(System.DateTime));
            this.Tables.Add(table);
            #endregion
        }
    }
}
