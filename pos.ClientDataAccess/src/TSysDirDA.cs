/*
 * Loads the TSysDir table into a typed MySysDirData dataset through the base-class fill helper,
 * either whole or by a caller-supplied query; both constructors fill _parms before any read.
 */
using System.Data.Odbc;
using System.Data.SqlClient;
using pos.ClientDataModel;
using pos.ClientConfig;
namespace pos.ClientDataAccess
{
	public class TSysDirDA:pos.ClientDataAccess.DABase._OleDbDABase
	{
		#region construct
		public TSysDirDA():base(true)
		{
			_parms=GetParms();
		}
		
		public TSysDirDA(bool isFull):base(isFull)
		{
			_parms=GetParms();
		}
		#endregion construct

		#region Get

		/// <summary>
		/// 得到所有数据
		/// </summary>
		public MySysDirData GetData()
		{
			// Ordering by ShowOrder gives callers the rows already in display order; the format
			// string has no placeholders, so its text passes through unchanged.
			string sql=string.Format("select * from TSysDir order by ShowOrder");
            return (MySysDirData)FillDataSet(new MySysDirData(), sql, "TSysDir");
		}


		/// <summary>
		/// 通过非法的SQL获得数据集合用于特殊过用
		/// </summary>
		/// <param name="sql"></param>
		/// <returns></returns>
		public MySysDirData GetDataBySql(string sql)
		{
            return (MySysDirData)FillDataSet(new MySysDirData(), sql, "TSysDir");
		}

		#endregion
    }
}
