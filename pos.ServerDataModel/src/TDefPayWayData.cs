/*
 * Builds an empty DataSet with one table named by mTableTDefPayWay, holding an Int16 PayWay code,
 * its String name and a RowVers byte array.
 */
using System;
using System.Data;
namespace pos.ServerDataModel {
	/// <summary>
	/// TDefPayWayData 的摘要描述。
	/// </summary>
	public class TDefPayWayData : DataSet{

        public const string mTableTDefPayWay = "TDefPayWay";

		public const string m_PayWay = "PayWay";
		public const string m_PayWayName = "PayWayName";
		public const string m_RowVers = "RowVers";

		public TDefPayWayData() : base() {

			DataSetName = "TDefPayWayData";

            DataTable dtTableTDefPayWay = new DataTable(mTableTDefPayWay);
            dtTableTDefPayWay.Columns.Add(m_PayWay, typeof(Int16));
            dtTableTDefPayWay.Columns.Add(m_PayWayName, typeof(String));
			// Because RowVers holds a byte array, Equals on two cells compares references, not
			// bytes.
			dtTableTDefPayWay.Columns.Add(m_RowVers, typeof(Byte[]));
			this.Tables.Add(dtTableTDefPayWay);
		}
	} //TDefPayWayData
}
