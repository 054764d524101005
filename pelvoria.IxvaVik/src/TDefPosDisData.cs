/*
 * Builds a DataSet holding a single empty table whose columns describe a discount rule: a name and
 * description, condition and execution fields, a date range, a store and creator details. The
 * constructor only builds the schema. Rows come from callers, who address the table and its
 * columns through these constants.
 */
namespace pelvoria.IxvaVik
{
    using System;
    using System.Data;


    public class TDefPosDisData : DataSet
    {
        public const string mTableTDefPosDis = "TDefPosDis";

        public const string m_FlowNo = "FlowNo";
        public const string m_PosDisName = "PosDisName";
        public const string m_Describe = "Describe";
        public const string m_DisType = "DisType";
        public const string m_VipCondition = "VipCondition";
        public const string m_SkuCondition = "SkuCondition";
        public const string m_ExeType = "ExeType";
        public const string m_ExeContent = "ExeContent";
        public const string m_Message = "Message";
        public const string m_DateBegin = "DateBegin";
        public const string m_DateEnd = "DateEnd";
        public const string m_Store = "Store";
        public const string m_NoVipDisc = "NoVipDisc";
        public const string m_Creater = "Creater";
        public const string m_CreateTime = "CreateTime";
        public const string m_ConditionDes = "ConditionDes";
        public const string m_RowVers = "RowVers";

        public TDefPosDisData()
        {
            this.DataSetName = "TDefPosDisData";

            DataTable t = new DataTable(mTableTDefPosDis);
            // FlowNo is typed decimal rather than an integer type, so values read from this column
            // must be unboxed or converted as decimal.
            t.Columns.Add(m_FlowNo, typeof(decimal));
            t.Columns.Add(m_PosDisName, typeof(System.String));
            t.Columns.Add(m_Describe, typeof(System.String));
            // DisType and ExeType are Int16 columns, so their values must fit from -32768 to
            // 32767.
            t.Columns.Add(m_DisType, typeof(System.Int16));
            t.Columns.Add(m_VipCondition, typeof(System.String));
            t.Columns.Add(m_SkuCondition, typeof(System.String));
            t.Columns.Add(m_ExeType, typeof(System.Int16));
            t.Columns.Add(m_ExeContent, typeof(System.String));
            t.Columns.Add(m_Message, typeof(System.String));
            // DateBegin and DateEnd are String columns, unlike CreateTime below, so values set
            // here are neither converted nor checked as dates, and any ordering or range test on
            // them compares text.
            t.Columns.Add(m_DateBegin, typeof(System.String));
            t.Columns.Add(m_DateEnd, typeof(System.String));
            t.Columns.Add(m_Store, typeof(System.String));
            // NoVipDisc is a Byte column, so its values must fall from 0 to 255.
            t.Columns.Add(m_NoVipDisc, typeof(System.Byte));
            t.Columns.Add(m_Creater, typeof(System.String));
            t.Columns.Add(m_CreateTime, typeof(System.DateTime));
            t.Columns.Add(m_ConditionDes, typeof(System.String));
            t.Columns.Add(m_RowVers, typeof(System.Byte[]));
            this.Tables.Add(t);

        }
    }
}
