/*
 * Reads and saves daily sales targets per store, held in TDefStoreDTarget and keyed by Store and
 * Date. Queries splice in quoted values through EscapeSql and fill a TDefStoreDTargetData under
 * that table name. SaveData sends the DataSet's changes back through the shared adapter's insert
 * and update commands.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using pos.ServerDataModel;

namespace pos.ServerDataAccess.OnLineSOS
{
    public class TDefStoreDTargetDA : _DABase
    {
        private const string mGetAll="select * from TDefStoreDTarget";
        private const string mInsertData="Insert into TDefStoreDTarget(Store,[Date],Target) "+
		" values(@Store,@Date,@Target) ";
        /// <summary>
        /// Store and Date form the key, so an update can change only Target; a target for another
        /// day needs a new row.
        /// </summary>
        private const string mUpdateData="Update TDefStoreDTarget set Target=@Target where Store=@Store and [Date]=@Date";

        public TDefStoreDTargetDA():base(true)
		{
        }

        public TDefStoreDTargetDA(bool isFill):base(isFill)
        {
		}

        /// <summary>
        /// Doubles single quotes so the value stays inside its literal, and treats null as an empty
        /// string.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return (value ?? string.Empty).Replace("'", "''");
        }

        public TDefStoreDTargetData GetDataAll()
        {
            return (TDefStoreDTargetData)FillDataSet(new TDefStoreDTargetData(), mGetAll, "TDefStoreDTarget"); 
		
		}

        /// <summary>
        /// 取得某月的日目标，例如，month="2008-06",store="00002"
        /// </summary>
        public TDefStoreDTargetData GetDayOfMonth(string month,string store)
        {
            string sqlString;

            // LIKE month% matches every Date whose text starts with month, so a year-month prefix
            // in the stored date format picks each day of that month. The extra day column holds
            // the weekday name that datename returns for each Date.
            sqlString = "select  datename(weekday,date) day, * from TDefStoreDTarget where [Date] like '"+EscapeSql(month)+"%' and Store='"+EscapeSql(store)+"'";
            return (TDefStoreDTargetData)FillDataSet(new TDefStoreDTargetData(), sqlString, "TDefStoreDTarget"); 
		}

        public TDefStoreDTargetData GetDayTarget(string date, string store)
        {
            string sqlString;

            // Exact match on Date and Store; the table is empty when no target is set for that
            // day.
            sqlString = "select * from TDefStoreDTarget where [Date]= '" + EscapeSql(date) + "' and Store= '" + EscapeSql(store) + "'";
            return (TDefStoreDTargetData)FillDataSet(new TDefStoreDTargetData(), sqlString, "TDefStoreDTarget"); 
        }

        /// <summary>
        /// Added rows become inserts and Modified rows become updates, each parameter taken from
        /// the DataRow column of the same name.
        /// </summary>
        public bool SaveData(DataSet data)
        {
            DBInsertCommand.Parameters.Clear();
			DBUpdateCommand.Parameters.Clear();
            DBInsertCommand.CommandType=CommandType.Text;
            DBInsertCommand.CommandText=mInsertData;
            SqlParameter[] objPara1={
                    new SqlParameter("@Store",TypeDefine.DBCustomType.String.type,TypeDefine.DBCustomType.String.length,"Store"),
                    new SqlParameter("@Date",TypeDefine.DBCustomType.StringDate.type,TypeDefine.DBCustomType.StringDate.length,"Date"),
				    new SqlParameter("@Target",TypeDefine.DBCustomType.RealNumber.type,TypeDefine.DBCustomType.RealNumber.length,"Target"),
									};
            AddCommandParms(DBInsertCommand,objPara1);


            DBUpdateCommand.CommandType=CommandType.Text;
            DBUpdateCommand.CommandText=mUpdateData;

            SqlParameter[] objPara2={
                                        new SqlParameter("@Store",TypeDefine.DBCustomType.String.type,TypeDefine.DBCustomType.String.length,"Store"),
                                        new SqlParameter("@Date",TypeDefine.DBCustomType.StringDate.type,TypeDefine.DBCustomType.StringDate.length,"Date"),
				                        new SqlParameter("@Target",TypeDefine.DBCustomType.RealNumber.type,TypeDefine.DBCustomType.RealNumber.length,"Target"),
			                        };
            AddCommandParms(DBUpdateCommand,objPara2);


            // No transaction is opened here, so rows written before a failing row stay written;
            // the error is logged and false is returned.
            try
            {
                if (!(DBConnection.State==ConnectionState.Open))
                    DBOpen();
				DBDataAdapter.Update(data,"TDefStoreDTarget");
            }
            catch(SqlException e)
            {
                pos.ServerConfig.LogManager.WriteSQLError(e);
                return false;
            }
            catch(Exception e)
            {
                pos.ServerConfig.LogManager.WriteError(e);
                return false;
            }
            return true;
        }
		
       
    }
}
