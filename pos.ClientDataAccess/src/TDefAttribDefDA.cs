/*
 * Reads and writes the TDefAttribDef table. Reads go through the base class's FillDataSet into a
 * MyAttribData set. Writes build SQL text with literal values and run it through OleDbHelp.
 * Numeric columns pass through ToSqlNumber, and text has its single quotes doubled.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.Odbc;
using System.Globalization;
using pos.ClientConfig;
using pos.ClientDataModel;
using pos.ClientDataAccess.DABase;

namespace pos.ClientDataAccess
{
	public class TDefAttribDefDA:_OleDbDABase
	{
		private const	string	mGetAll = "select * from TDefAttribDef";

		public TDefAttribDefDA():base(true)
		{
			//parameter init
			_parms=GetParms();
		}

		public TDefAttribDefDA(bool isFull):base(isFull)
		{
			//parameter init
			_parms=GetParms();
		}

		public MyAttribData GetDataAll()
		{
            return (MyAttribData)FillDataSet(new MyAttribData(), mGetAll, "TDefAttribDef");
		}

		public bool InsertRow(System.Data.DataRow row)
		{
			return InsertRow(row,false);
		}

		/// <summary>
		/// Succeeds only if a row was affected. hasTrans is passed on so the insert can join a
		/// transaction already begun. An AttribDefName of a'b is written as 'a''b'.
		/// </summary>
		public bool InsertRow(System.Data.DataRow row, Boolean hasTrans)
		{
			string sql="Insert into TDefAttribDef (AttribDefId,AttribDefName,Length,FreeCode,Level,Extend)\r\n"
				+"Values({0},'{1}',{2},{3},{4},{5})";
			sql=String.Format(sql,ToSqlNumber(row["AttribDefId"]),row["AttribDefName"].ToString().Replace("'", "''"),ToSqlNumber(row["Length"]),ToSqlNumber(row["FreeCode"]),ToSqlNumber(row["Level"]),ToSqlNumber(row["Extend"]));
			if(	OleDbHelp.ExecuteNonQuery(CommandType.Text, sql,hasTrans)	>0) 
				return true;
			else 
				return false;
		}

		public bool UpdateRow(System.Data.DataRow row)
		{
			// Performs no update and always reports false.
			return false;
		}

		public bool DeleteRow(System.Data.DataRow row)
		{
            string sql = String.Format("delete from TDefAttribDef where AttribDefId={0}", ToSqlNumber(row["AttribDefId"]));
            int ret=OleDbHelp.ExecuteNonQuery(CommandType.Text,sql);
			// A result of 0, meaning no matching row, still counts as success.
			return ret>=0;
		}

        public bool DeleteAll()
        {
            string sql = "delete from TDefAttribDef";
            int ret = OleDbHelp.ExecuteNonQuery(CommandType.Text, sql);
            return ret >= 0;
        }

        /// <summary>
        /// Makes a numeric SQL literal. A bool gives True or False, and any other value is parsed
        /// as an invariant-culture decimal. For example 12.50 gives 12.50 and 1e3 gives 1000, while
        /// DBNull, an empty value or non-numeric text gives NULL.
        /// </summary>
        private static string ToSqlNumber(object value)
        {
            if (value is bool) return value.ToString();
            decimal number;
            if (decimal.TryParse(Convert.ToString(value, CultureInfo.InvariantCulture), NumberStyles.Float, CultureInfo.InvariantCulture, out number))
                return number.ToString(CultureInfo.InvariantCulture);
            return "NULL";
        }

	}
}
