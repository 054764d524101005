/*
 * Defines a promotion schema as a DataSet with two tables. The promotion table, named
 * "TableTDefPosDisData" by mTablePosDisNew, has 18 columns; TDefPosDisRel pairs a FlowNo with a
 * Store. Both tables carry FlowNo, Store, Abolished and RowVers, but no DataRelation joins them.
 * Finding the stores of one promotion therefore means filtering the second table by FlowNo outside
 * this class.
 */
using System;
using System.Data;

namespace pelvoria.IxvaVik
{
    public class TDefPosDisDataNew : DataSet
    {
        public const string mTablePosDisNew = "TableTDefPosDisData";//促销表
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
        public const string mTablePosDisRel ="TDefPosDisRel";//促销活动支持门店表
        public const string m_Abolished = "Abolished";
        public const string IsPrstVouch = "IsPrstVouch";
        public const string VouchBatchId = "VouchBatchId";
        public const string SendAmt = "SendAmt";
        public const string VouchParValue = "VouchParValue";

        /// <summary>
        /// Adds the promotion table first and TDefPosDisRel second, so Tables[0] and Tables[1]
        /// follow that order.
        /// </summary>
        public TDefPosDisDataNew()
        {
            this.DataSetName = "TDefPosDisDataNew";
            #region
            DataTable table1 = new DataTable(mTablePosDisNew);
            table1.Columns.Add(m_FlowNo, typeof(decimal));
            table1.Columns.Add(m_PosDisName, typeof(string));
            table1.Columns.Add(m_Describe, typeof(string));
            // DisType and ExeType are Int16 codes. VipCondition, SkuCondition and ExeContent are
            // free strings whose format this class does not check.
            table1.Columns.Add(m_DisType, typeof(Int16));
            table1.Columns.Add(m_VipCondition, typeof(string));
            table1.Columns.Add(m_SkuCondition, typeof(string));
            table1.Columns.Add(m_ExeType, typeof(Int16));
            table1.Columns.Add(m_ExeContent, typeof(string));
            table1.Columns.Add(m_Message, typeof(string));
            // DateBegin and DateEnd are strings, so a range test such as DateBegin <= today <=
            // DateEnd compares text unless the values are parsed first. CreateTime, by contrast,
            // is a real DateTime.
            table1.Columns.Add(m_DateBegin, typeof(string));
            table1.Columns.Add(m_DateEnd, typeof(string));
            table1.Columns.Add(m_Store, typeof(string));
            table1.Columns.Add(m_NoVipDisc, typeof(byte));
            table1.Columns.Add(m_Creater, typeof(string));
            table1.Columns.Add(m_CreateTime, typeof(System.DateTime));
            table1.Columns.Add(m_ConditionDes, typeof(string));
            table1.Columns.Add(m_RowVers, typeof(Byte[]));      
            // Abolished is added after RowVers, so it is the last column at index 17, and RowVers
            // is index 16.
            table1.Columns.Add(m_Abolished, typeof(byte));
            this.Tables.Add(table1);
            #endregion
            #region 促销活动支持门店表
            DataTable table2 = new DataTable(mTablePosDisRel);
            // In TDefPosDisRel, FlowNo is decimal like the promotion table's FlowNo, so values
            // compare directly.
            table2.Columns.Add(m_FlowNo, typeof(decimal));
            table2.Columns.Add(m_Store, typeof(string));
            table2.Columns.Add(m_Abolished, typeof(byte));
            table2.Columns.Add(m_RowVers, typeof(Byte[]));
            Tables.Add(table2);
            #endregion

        }

    }
}
