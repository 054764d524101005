/*
 * Reads and writes tc_style rows keyed by style, using ? placeholders bound by position for every
 * query except GetDataByWhere. mColumns fixes the column order shared by the insert list, RowParms
 * and the update statement. GetParms must follow the same order for the DataSet insert. Both
 * constructors load _parms from GetParms before any DataSet method uses it.
 */
using System;
using System.Data;
using System.Data.Odbc;
using pos.ClientConfig;
using pos.ClientDataModel;
using pos.ClientDataAccess.DABase;

namespace pos.ClientDataAccess
{
	/// <summary>
	/// 商品款式档案 tc_style 的数据访问(款号 style 为键)
	/// </summary>
	public class tc_styleDA : _OleDbDABase
	{
		/// <summary>
		/// Thirty columns with style first. Each insert statement has one ? per entry, so adding a
		/// column means changing the placeholder count, the update text and GetParms together.
		/// </summary>
		private const string mColumns = "style,style_name,price,unit,remark,attrib1,attrib2,attrib3,attrib4,attrib5,attrib6,attrib7,attrib8,attrib9,attrib10,attrib11,attrib12,attrib13,attrib14,attrib15,attrib16,attrib17,attrib18,attrib19,attrib20,clrg_id,sizeg_id,abolished,Brand,Attrib0";

		public tc_styleDA() : base(true)
		{
			_parms = GetParms();
		}

		public tc_styleDA(bool isFill) : base(isFill)
		{
			_parms = GetParms();
		}

		#region Get
		public tc_styleData GetDataAll()
		{
			return (tc_styleData)FillDataSet(new tc_styleData(), "select * from tc_style", "tc_style");
		}

		/// <summary>
		/// 条码所属的款式
		/// </summary>
		public tc_styleData GetDataBySku(string sku)
		{
			// Joins through tc_sku to return the style that owns the given sku, as b.* columns
			// only.
			return (tc_styleData)FillDataSet(new tc_styleData(),
				"select b.* from tc_sku a,tc_style b where a.style=b.style and a.sku=?",
				new OdbcParameter[] { new OdbcParameter("@sku", sku) }, "tc_style");
		}

		/// <summary>
		/// 款号或款名包含输入文字的款式
		/// </summary>
		public tc_styleData GetDataByVagueText(string vstyle)
		{
			// The text is wrapped in % on both sides and bound to both placeholders, so AB finds
			// XABY in either style or style_name. Any % or _ in the input still acts as a
			// wildcard.
			string like = "%" + vstyle + "%";
			return (tc_styleData)FillDataSet(new tc_styleData(),
				"select * from tc_style where style like ? or style_name like ?",
				new OdbcParameter[] { new OdbcParameter("@style", like), new OdbcParameter("@style_name", like) }, "tc_style");
		}

		/// <summary>
		/// 按调用者给出的条件(where 之后的文字)查询
		/// </summary>
		public tc_styleData GetDataByWhere(string where)
		{
			// The caller's text is appended after where unchanged, so it must be a complete
			// condition.
			return (tc_styleData)FillDataSet(new tc_styleData(), "select * from tc_style where " + where, "tc_style");
		}
		#endregion

		#region DataRow
		public bool InsertRow(DataRow row)
		{
			if (row == null) return false;
			// RowParms with first 0 supplies all 30 values in mColumns order. Success requires at
			// least one inserted row.
			return ExecuteNonQuery("insert into tc_style(" + mColumns + ") values(?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)", RowParms(row, 0)) > 0;
		}

		public bool UpdateRow(DataRow row)
		{
			if (row == null) return false;
			// first 1 skips style, giving 29 values for the set list. style is then appended last
			// to fill the where placeholder, so a row cannot change its own key here.
			OdbcParameter[] parms = RowParms(row, 1);
			OdbcParameter[] all = new OdbcParameter[parms.Length + 1];
			parms.CopyTo(all, 0);
			all[parms.Length] = new OdbcParameter("@style", row["style"]);
			return ExecuteNonQuery("update tc_style set style_name=?,price=?,unit=?,remark=?,attrib1=?,attrib2=?,attrib3=?,attrib4=?,attrib5=?,attrib6=?,attrib7=?,attrib8=?,attrib9=?,attrib10=?,attrib11=?,attrib12=?,attrib13=?,attrib14=?,attrib15=?,attrib16=?,attrib17=?,attrib18=?,attrib19=?,attrib20=?,clrg_id=?,sizeg_id=?,abolished=?,Brand=?,Attrib0=? where style=?", all) >= 0;
		}

		public bool DeleteRow(DataRow row)
		{
			if (row == null) return false;
			// Non-negative counts return true, so an unknown style also reports success.
			return ExecuteNonQuery("delete from tc_style where style=?", new OdbcParameter("@style", row["style"])) >= 0;
		}

		public bool DeleteAll()
		{
			return ExecuteNonQuery("delete from tc_style") >= 0;
		}

		/// <summary>
		/// 行里的列值(从第 first 列起)作为参数
		/// </summary>
		private static OdbcParameter[] RowParms(DataRow row, int first)
		{
			// With 30 columns and first 1, the array has 29 slots and column 1, style_name, lands
			// at index 0. Row lookup is by column name, so a missing column throws.
			string[] cols = mColumns.Split(',');
			OdbcParameter[] parms = new OdbcParameter[cols.Length - first];
			for (int i = first; i < cols.Length; i++)
			{
				parms[i - first] = new OdbcParameter("@" + cols[i], row[cols[i]]);
			}
			return parms;
		}
		#endregion

		#region DataSet
		public bool InsertDataByDataSet(DataSet data)
		{
			PrepareInsert();
			myDbDataAdapter.InsertCommand.CommandType = CommandType.Text;
			// Uses the same column list and placeholder count as InsertRow, but the values come
			// from _parms, whose source columns read each Added row of the tc_style table.
			myDbDataAdapter.InsertCommand.CommandText = "insert into tc_style(" + mColumns + ") values(?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)";
			for (int i = 0; i < _parms.Length; i++)
			{
				myDbDataAdapter.InsertCommand.Parameters.Add(_parms[i]);
			}
			try
			{
				// Exceptions are logged and turned into false.
				myDbDataAdapter.Update(data, "tc_style");
				return true;
			}
			catch (Exception x)
			{
				ClientLogManager.WriteError(x);
				return false;
			}
		}

		public bool DeleteDataByDataSet(DataSet data)
		{
			PrepareDelete();
			myDbDataAdapter.DeleteCommand.CommandType = CommandType.Text;
			myDbDataAdapter.DeleteCommand.CommandText = "delete from tc_style where style=?";
			// _parms[0] is the style parameter, so Deleted rows are removed by style alone.
			myDbDataAdapter.DeleteCommand.Parameters.Add(_parms[0]);
			try
			{
				myDbDataAdapter.Update(data, "tc_style");
				return true;
			}
			catch (Exception x)
			{
				ClientLogManager.WriteError(x);
				return false;
			}
		}

		/// <summary>
		/// The order must match mColumns because placeholders are bound by position. Entry 0 must
		/// stay style for DeleteDataByDataSet.
		/// </summary>
		protected override OdbcParameter[] GetParms()
		{
			return new OdbcParameter[] {
				new OdbcParameter("@style", OdbcType.VarChar, 50, "style"),
				new OdbcParameter("@style_name", OdbcType.VarChar, 255, "style_name"),
				new OdbcParameter("@price", OdbcType.Decimal, 18, "price"),
				new OdbcParameter("@unit", OdbcType.VarChar, 50, "unit"),
				new OdbcParameter("@remark", OdbcType.VarChar, 255, "remark"),
				new OdbcParameter("@attrib1", OdbcType.VarChar, 50, "attrib1"),
				new OdbcParameter("@attrib2", OdbcType.VarChar, 50, "attrib2"),
				new OdbcParameter("@attrib3", OdbcType.VarChar, 50, "attrib3"),
				new OdbcParameter("@attrib4", OdbcType.VarChar, 50, "attrib4"),
				new OdbcParameter("@attrib5", OdbcType.VarChar, 50, "attrib5"),
				new OdbcParameter("@attrib6", OdbcType.VarChar, 50, "attrib6"),
				new OdbcParameter("@attrib7", OdbcType.VarChar, 50, "attrib7"),
				new OdbcParameter("@attrib8", OdbcType.VarChar, 50, "attrib8"),
				new OdbcParameter("@attrib9", OdbcType.VarChar, 50, "attrib9"),
				new OdbcParameter("@attrib10", OdbcType.VarChar, 50, "attrib10"),
				new OdbcParameter("@attrib11", OdbcType.VarChar, 50, "attrib11"),
				new OdbcParameter("@attrib12", OdbcType.VarChar, 50, "attrib12"),
				new OdbcParameter("@attrib13", OdbcType.VarChar, 50, "attrib13"),
				new OdbcParameter("@attrib14", OdbcType.VarChar, 50, "attrib14"),
				new OdbcParameter("@attrib15", OdbcType.VarChar, 50, "attrib15"),
				new OdbcParameter("@attrib16", OdbcType.VarChar, 50, "attrib16"),
				new OdbcParameter("@attrib17", OdbcType.VarChar, 50, "attrib17"),
				new OdbcParameter("@attrib18", OdbcType.VarChar, 50, "attrib18"),
				new OdbcParameter("@attrib19", OdbcType.VarChar, 50, "attrib19"),
				new OdbcParameter("@attrib20", OdbcType.VarChar, 50, "attrib20"),
				new OdbcParameter("@clrg_id", OdbcType.VarChar, 50, "clrg_id"),
				new OdbcParameter("@sizeg_id", OdbcType.VarChar, 50, "sizeg_id"),
				new OdbcParameter("@abolished", OdbcType.Int, 4, "abolished"),
				new OdbcParameter("@Brand", OdbcType.VarChar, 50, "Brand"),
				new OdbcParameter("@Attrib0", OdbcType.VarChar, 50, "Attrib0")
			};
		}
		#endregion
	}
}
