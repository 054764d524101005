	/*
	 * Downloads a store's POS discount definitions from a web service into the local
	 * tc_posdiscount table. The full download fetches the store's rows, empties the local table,
	 * maps each server TDefPosDis row to a local row and inserts it. The incremental download
	 * fetches changed rows, deletes the local rows whose id equals a server FlowNo, then inserts
	 * the mapped server rows, so it works as an upsert. The constructors point the shared service
	 * proxy at its endpoint and attach a ZipPolicyClient before any call is made.
	 */
	#region using语句
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using pelvoria.VelmeTia;
    using pelvoria.SynoVan;
 #endregion
 namespace pelvoria.WelreTro
{
     /// <summary>
     /// 下载
     /// <para>作成日 : 2011/6/22</para>
     /// </summary>		
     public class DownTDefPosDis : DownBase
    {	
       /// <summary>
       /// Service proxy shared by both download methods; each constructor sets its Url and policy
       /// before it is used.
       /// </summary>
       protected pelvoria.WelreTro.TDefPosDisNewWS.TDefPosDisNewPWSWse _serPosDis = new pelvoria.WelreTro.TDefPosDisNewWS.TDefPosDisNewPWSWse();
 	   /// <summary>
 	   /// Local access to tc_posdiscount; DeleteAll, GetDataAll, DeleteRow and InsertRow are called
 	   /// on it.
 	   /// </summary>
 	   protected pelvoria.TordeRix.tc_posdiscountBL _cliPosDis = new pelvoria.TordeRix.tc_posdiscountBL();
		
		public DownTDefPosDis()
		{
            // The page name is appended directly, with no separator added, so _serverUrl must
            // already end with one.
            _serPosDis.Url = _serverUrl + "TDefPosDisPWS.asmx";
            _serPosDis.SetPolicy(new ZipPolicyClient());
		}

        public DownTDefPosDis(string store)
        {
            _serPosDis.Url = _serverUrl + "TDefPosDisPWS.asmx";
            _serPosDis.SetPolicy(new ZipPolicyClient());
            // Store code later passed to GetData_Store and GetData_StoreIncre.
            _store = store;
        }

        //PosDis全量
        public override bool GetTDefPosDis()
        {
            System.Data.DataSet serdata = null;
            // Any exception from the service is swallowed and handled like a missing result, so
            // the method returns false instead of throwing.
            try
            {
                serdata = _serPosDis.GetData_Store(_store);
            }
            catch
            {
                serdata = null;
            }

            // This check runs before any local change, so a failed download leaves the local table
            // as it was.
            if ((serdata == null) || (serdata.Tables["TDefPosDis"] == null)) return false;    

            // If the wipe fails, nothing is inserted and false is returned.
            if (!_cliPosDis.DeleteAll()) return false;

            System.Data.DataTable clidt = CopyPosDisData(serdata);            
            bool result = true;
            foreach (System.Data.DataRow r in clidt.Rows)
            {
                if (r.RowState != System.Data.DataRowState.Deleted)
                {
                    // InsertRow is placed before && so every row is still tried after a failure;
                    // for example, with three rows where the second insert fails, all three are
                    // attempted and the method returns false.
                    result = _cliPosDis.InsertRow(r) && result;
                }
            }

            return result;
        }


        //增量下载：先获取服务器端是否存在，存在时先本地删除。
        public bool GetTDefPosDisIncre()
        {
            System.Data.DataSet serdata = null;
            try
            {
                serdata = _serPosDis.GetData_StoreIncre(_store);
            }
            catch
            {
                serdata = null;
            }

            if ((serdata == null) || (serdata.Tables["TDefPosDis"] == null)) return false;   

            // The whole local table is read so that rows replaced by the incremental data can be
            // found.
            System.Data.DataSet clidata = _cliPosDis.GetDataAll();
            if ((clidata == null) || (clidata.Tables["tc_posdiscount"] == null)) return false;

            // Matching local rows are copied with ImportRow into this separate typed dataset, and
            // the deletion loop below walks that copy.
            System.Data.DataSet dt = new pelvoria.TorveNo.tc_posdiscountData();
            foreach (System.Data.DataRow row in clidata.Tables["tc_posdiscount"].Rows)
            {
                if (row.RowState != System.Data.DataRowState.Deleted)
                {
                    if (IsRowInData(row, serdata))
                    {
                        dt.Tables["tc_posdiscount"].ImportRow(row);
                    }
                }
            }

            //先将本地重复记录删除
            foreach (System.Data.DataRow row in dt.Tables["tc_posdiscount"].Rows)
            {
                if (row.RowState != System.Data.DataRowState.Deleted)
                {
                    // Deleting first turns the inserts into an upsert: with local ids 1, 2, 3 and
                    // server FlowNo 2 and 4, id 2 is deleted, then 2 and 4 are inserted, giving 1,
                    // 2, 3, 4.
                    _cliPosDis.DeleteRow(row);
                }
            }

            System.Data.DataTable clidt = CopyPosDisData(serdata);            
            bool result = true;
            foreach (System.Data.DataRow r in clidt.Rows)
            {
                if (r.RowState != System.Data.DataRowState.Deleted)
                {
                    result = _cliPosDis.InsertRow(r) && result;
                }
            }
            return result;
        }

        /// <summary>
        /// Returns true when any non-deleted TDefPosDis row has a FlowNo whose string form equals
        /// the local row's id, and false for a null dataset or a missing table; each call scans all
        /// server rows.
        /// </summary>
        private bool IsRowInData(System.Data.DataRow row, System.Data.DataSet data)
        {
            if (data == null) return false;

            System.Data.DataTable dt = data.Tables["TDefPosDis"];
            if (dt == null) return false;

			foreach (System.Data.DataRow r in dt.Rows)
			{
                if (r.RowState != System.Data.DataRowState.Deleted)
                {
                    if (r["FlowNo"].ToString() == row["id"].ToString())
                    {
                        return true;
                    }
                }
			}

            return false;
		}

        /// <summary>
        /// Builds rows in a new typed dataset, leaving them in the Added state, and renames server
        /// columns to local ones; deleted server rows are skipped.
        /// </summary>
        private System.Data.DataTable CopyPosDisData(System.Data.DataSet serdata)
        {
            System.Data.DataSet clidata = new pelvoria.TorveNo.tc_posdiscountData();

            System.Data.DataTable clidt = clidata.Tables["tc_posdiscount"];
            foreach (System.Data.DataRow row in serdata.Tables["TDefPosDis"].Rows)
            {
                if (row.RowState != System.Data.DataRowState.Deleted)
                {
                    System.Data.DataRow clirow = clidt.NewRow();

                    clirow["id"] = row["FlowNo"];
                    clirow["name"] = row["PosDisName"];
                    clirow["Describe"] = row["Describe"];
                    clirow["Type"] = row["DisType"];
                    clirow["Vipcondition"] = row["VipCondition"];
                    clirow["Skucondition"] = row["SkuCondition"];
                    clirow["Exestyle"] = row["ExeType"];
                    clirow["Execontent"] = row["ExeContent"];
                    clirow["Message"] = row["Message"];
                    clirow["Datebegin"] = row["DateBegin"];
                    clirow["Dateend"] = row["DateEnd"];

                    clirow["Store"] = row["Store"];
                    clirow["Novipdiscount"] = row["NoVipDisc"];
                    clirow["Creater"] = row["Creater"];
                    clirow["Createtime"] = row["CreateTime"];
                    clirow["ConditionDes"] = row["ConditionDes"];
                    // Every copied row is stored as not abolished; the server rows are not read
                    // for this value.
                    clirow["abolished"] = 0;

                    clidt.Rows.Add(clirow);     
                }
            }

            return clidt;
        }

        //清除该字段中可能出现的单引号,改为全量时使用。
        private System.Data.DataSet CopyPosDisData2(System.Data.DataSet serdata)
        {
            // Same mapping as CopyPosDisData, followed by text escaping, and it returns the whole
            // dataset rather than just the table.
            System.Data.DataSet clidata = new pelvoria.TorveNo.tc_posdiscountData();

            System.Data.DataTable clidt = clidata.Tables["tc_posdiscount"];
            foreach (System.Data.DataRow row in serdata.Tables["TDefPosDis"].Rows)
            {
                if (row.RowState != System.Data.DataRowState.Deleted)
                {
                    System.Data.DataRow clirow = clidt.NewRow();

                    clirow["id"] = row["FlowNo"];
                    clirow["name"] = row["PosDisName"];
                    clirow["Describe"] = row["Describe"];
                    clirow["Type"] = row["DisType"];
                    clirow["Vipcondition"] = row["VipCondition"];
                    clirow["Skucondition"] = row["SkuCondition"];
                    clirow["Exestyle"] = row["ExeType"];
                    clirow["Execontent"] = row["ExeContent"];
                    clirow["Message"] = row["Message"];
                    clirow["Datebegin"] = row["DateBegin"];
                    clirow["Dateend"] = row["DateEnd"];

                    clirow["Store"] = row["Store"];
                    clirow["Novipdiscount"] = row["NoVipDisc"];
                    clirow["Creater"] = row["Creater"];
                    clirow["Createtime"] = row["CreateTime"];
                    clirow["ConditionDes"] = row["ConditionDes"];
                    clirow["abolished"] = 0;

                    clidt.Rows.Add(clirow);     
                }
            }

            foreach (System.Data.DataRow row in clidt.Rows)
            {
                if (row.RowState != System.Data.DataRowState.Deleted)
                {

                    foreach (System.Data.DataColumn dc in clidt.Columns)
                    {
                        string text = row[dc.ColumnName].ToString();
                        if (text.IndexOf("'") >= 0)
                        {
                            // Single quotes are doubled as in SQL string literals, so O'Neil
                            // becomes O''Neil; every column is checked through its string form.
                            row[dc.ColumnName] = text.Replace("'", "''");
                        }
                    }

                    // Createtime is written back as its string form wrapped in # characters.
                    row["Createtime"] = "#" + row["Createtime"].ToString() + "#";
                }
            }
            return clidata;
        }

       
	}
}
