/*
 * Defines a one-table DataSet, TSysTrans, made up of a Store string and three byte-array columns:
 * MinRow, MaxRow and CurrentRow. It also has two DateTime columns (LastDate and LastUp), two byte
 * columns (TransState and IsSetup) and the StyleCondition and SkuCondition strings.
 */
using System;
using System.Data;

namespace pelvoria.IxvaVik
{
    public class TSysTransData : DataSet
    {
        public const string mTableSysTrans = "TSysTrans";//中间表
        public const string m_Store = "Store";
        public const string m_MinRow = "MinRow";
        public const string m_MaxRow = "MaxRow";
        public const string m_CurrentRow = "CurrentRow";
        public const string m_LastDate = "LastDate";
        public const string m_TransState = "TransState";
        public const string m_IsSetup = "IsSetup";
        public const string m_LastUp = "LastUp";
        public const string m_StyleCondition = "StyleCondition";
        public const string m_SkuCondition = "SkuCondition";
      
        public TSysTransData()
        {
            this.DataSetName = "TSysTransData";

            #region 中间表  TSysTrans
            DataTable table1 = new DataTable(mTableSysTrans);
            table1.Columns.Add(m_Store, typeof(string));
            // MinRow, MaxRow and CurrentRow are byte arrays. Comparing two of them with ==
            // compares references, so any ordering or equality check needs a byte-by-byte
            // comparison.
            table1.Columns.Add(m_MinRow, typeof(Byte[]));
            table1.Columns.Add(m_MaxRow, typeof(Byte[]));
            table1.Columns.Add(m_CurrentRow, typeof(Byte[]));
            table1.Columns.Add(m_LastDate, typeof(System.DateTime));
            // TransState and IsSetup are byte, not bool, so they are tested numerically;
            // TBusRetailData's TransState column is Int16, so copying between them needs a cast.
            table1.Columns.Add(m_TransState, typeof(byte));
            table1.Columns.Add(m_IsSetup, typeof(byte));
            table1.Columns.Add(m_LastUp, typeof(System.DateTime));
            table1.Columns.Add(m_StyleCondition, typeof(string));
            table1.Columns.Add(m_SkuCondition, typeof(string));
            Tables.Add(table1);
            #endregion

        }

    }
}
