/*
 * Defines a DataSet with one lookup table, TDefPayWay, that pairs an Int16 PayWay code with a
 * PayWayName string and a RowVers byte array. The Int16 type matches the PayWay columns of
 * TBusRetailData, so codes compare without conversion.
 */
using System;
using System.Data;

namespace pelvoria.IxvaVik
{
    public class TDefPayWayData :DataSet
    {
        public const string mTableTDefPayWay = "TDefPayWay";
        public const string m_PayWay = "PayWay";
        public const string m_PayWayName = "PayWayName";
        public const string m_RowVers = "RowVers";
        
         public TDefPayWayData()
        {
            this.DataSetName = "TDefPayWayData";

                #region 收款方式表
            DataTable table = new DataTable(mTableTDefPayWay);
            table.Columns.Add(m_PayWay, typeof(Int16));
            table.Columns.Add(m_PayWayName, typeof(string));
            table.Columns.Add(m_RowVers, typeof(byte[]));
            Tables.Add(table);
            #endregion

         }
            
    }
}
