using System;
using System.Data;
namespace pos.ServerDataModel {
	/// <summary>
	/// TDefTemperaData 的摘要描述。
	/// </summary>
	public class TDefTemperaData : DataSet{
        /// <summary>
        /// The table name passed to the constructor is the value of this constant.
        /// </summary>
        public const string mTableTempera = "TDefTempera";
		public const string m_Tempera = "Tempera";
		public const string m_Remark = "Remark";

		public TDefTemperaData() : base() {

			DataSetName = "TDefTemperaData";

            DataTable dtTableTempera = new DataTable(mTableTempera);
            // Tempera is an Int16 code with a free-text remark.
            dtTableTempera.Columns.Add(m_Tempera, typeof(Int16));
            dtTableTempera.Columns.Add(m_Remark, typeof(String));
			this.Tables.Add(dtTableTempera);
		}
	}
}
