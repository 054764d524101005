/*
 * Reads and writes the TDefDateWea table, which holds weather and temperature values per store and
 * date. The readers bind typed SqlParameters and pass them, with a fixed query, to the inherited
 * FillDataSet. FillDataSet fills a new TDefDateWeaData under the table name TDefDateWea. The
 * writers instead build the SQL text by hand and run it with sExecuteNonQuery, passing every
 * string value through Quote first.
 */
using System;
using pos.ServerDataModel;
using pos.ServerDataAccess.TypeDefine;
using System.Data.SqlClient;
using pos.ClientConfig;
namespace pos.ServerDataAccess.OnLineSOS
{
    public class TDefDateWeaDA : _DABase
    {

        /// <summary>
        /// The parameterless constructor passes true to the base, so it behaves the same as new
        /// TDefDateWeaDA(true).
        /// </summary>
        public TDefDateWeaDA()
            : base(true)
        {
        }

        public TDefDateWeaDA(bool isFill)
            : base(isFill)
        {
        }

        private const string mGetDataAll =
            "select * from TDefDateWea";

        private const string mgetdatabystore =
            "select * from TDefDateWea where Store=@Store";

        private const string mgetdatabystore2 =
            "select * from TDefDateWea where Store=@Store and SysDate = @SysDate";

        public TDefDateWeaData GetDataAll()
        {
            return (TDefDateWeaData)FillDataSet((System.Data.DataSet)new TDefDateWeaData(), mGetDataAll, "TDefDateWea");
        }

        public TDefDateWeaData GetDataByStore(string storeId)
        {
            System.Data.SqlClient.SqlParameter[] spars = new System.Data.SqlClient.SqlParameter[]	
			{
				 new System.Data.SqlClient.SqlParameter("@Store", 
				     DBCustomType.String.type,DBCustomType.String.length)
			};
            spars[0].SourceColumn = "Store";
            spars[0].Value = storeId;
            return (TDefDateWeaData)FillDataSet((System.Data.DataSet)new TDefDateWeaData(), mgetdatabystore, spars, "TDefDateWea");
        }

        public TDefDateWeaData GetDataByStore(string storeId,string SysDate)
        {
            System.Data.SqlClient.SqlParameter[] spars = new System.Data.SqlClient.SqlParameter[]	
			{
				 new System.Data.SqlClient.SqlParameter("@Store", 
				     DBCustomType.String.type,DBCustomType.String.length),
                 new SqlParameter("@SysDate",System.Data.SqlDbType.NVarChar,10)
			};
            spars[0].SourceColumn = "Store";
            spars[0].Value = storeId;

            spars[1].SourceColumn = "SysDate";
            spars[1].Value = SysDate;

            return (TDefDateWeaData)FillDataSet((System.Data.DataSet)new TDefDateWeaData(), mgetdatabystore2, spars, "TDefDateWea");
        }

        /// <summary>
        /// Doubles every apostrophe so the value can sit inside a single-quoted SQL literal: O'Neil
        /// becomes O''Neil. Null passes through as null, which both string concatenation and
        /// string.Format render as empty text.
        /// </summary>
        private static string Quote(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Always inserts and never checks whether a row already exists for the same date and
        /// store. Date and store go through Quote, and the whole statement runs as
        /// CommandType.Text.
        /// </summary>
        public bool InsertRow(string date, string store, int weather,int tempera)
        {
            string  insertSql =
                @"insert into TDefDateWea(SysDate,Store,Tempera,Weather) "
                + @"values('" + Quote(date) + @"','" + Quote(store) + @"','" + tempera + @"','" + weather + @"')";
             return sExecuteNonQuery(insertSql, System.Data.CommandType.Text);

        }

        /// <summary>
        /// Keeps one row per SysDate and store in a single batch: IF EXISTS updates the matching
        /// row, otherwise the ELSE branch inserts it.
        /// </summary>
        public bool InsertLowHighRow(string date, string store, int weather, int tempera,int lowtemprea,int hightempera)
        {
            tempera = hightempera;
            string sql = @"
IF EXISTS(SELECT NULL FROM TDefDateWea WHERE SysDate='{0}' AND store = '{1}')
BEGIN
	UPDATE TDefDateWea
	SET Weather = {2},
		Tempera = {3},
		LowTempera = {4},
		HighTempera = {5} 
	WHERE SysDate='{0}' AND store = '{1}'
END
ELSE
BEGIN
	INSERT INTO TDefDateWea(SysDate,Store,Weather,Tempera,LowTempera,HighTempera)
	VALUES	('{0}','{1}',{2},{3},{4},{5})
END";

            // Placeholders {0} and {1} appear in both branches and are quoted as strings, while
            // {2} to {5} are ints and go in bare. For example, store S1, weather 3, low 12 and
            // high 20 render as Weather = 3, LowTempera = 12, HighTempera = 20 WHERE ... store =
            // 'S1'.
            string insertSql = string.Format(sql,
                Quote(date), Quote(store), weather, tempera, lowtemprea, hightempera);

            return sExecuteNonQuery(insertSql, System.Data.CommandType.Text);

        }
    }
}
