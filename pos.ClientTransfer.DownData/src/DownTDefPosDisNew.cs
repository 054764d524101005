/*
 * Downloads a store's POS discount definitions from TDefPosDisNewPWS.asmx into the local
 * tc_posdiscount table. The full download empties the local table and inserts every mapped row
 * from TableTDefPosDisData. The incremental download deletes the local rows whose id matches a
 * server FlowNo, drops the server rows marked abolished, and inserts the rest, so a row abolished
 * on the server is removed locally. The mapping carries over the server's Abolished flag and the
 * voucher and schedule columns.
 */
using pos.ClientConfig;
using pos.ClientLogic;
using pos.WinWSProxy;

namespace pos.ClientTransfer.DownData
{
    public class DownTDefPosDisNew:DownBase
    {
        /// <summary>
        /// Service proxy; each constructor sets its Url and a ZipPolicyClient before use.
        /// </summary>
        protected pos.WinWSProxy.TDefPosDisNewWS.TDefPosDisNewPWSWse _serPosDis = new pos.WinWSProxy.TDefPosDisNewWS.TDefPosDisNewPWSWse();
        protected tc_posdiscountBL _cliPosDis = new tc_posdiscountBL();

        /// <summary>
        /// Protected, so only subclasses can build an instance without a store code.
        /// </summary>
        protected DownTDefPosDisNew()
		{
            _serPosDis.Url = _serverUrl + "TDefPosDisNewPWS.asmx";
            _serPosDis.SetPolicy(new ZipPolicyClient());
		}

        public DownTDefPosDisNew(string store)
        {
            _serPosDis.Url = _serverUrl + "TDefPosDisNewPWS.asmx";
            _serPosDis.SetPolicy(new ZipPolicyClient());
            _store = store;
        }

        //PosDis
        public override bool GetTDefPosDis()
        {
            System.Data.DataSet serdata = null;
            try
            {
                // Exceptions are swallowed and end as a false return.
                serdata = _serPosDis.GetData_Store(_store);
            }
            catch
            {
                serdata = null;
            }

            // This runs before DeleteAll, so a failed fetch leaves local data untouched.
            if ((serdata == null) || (serdata.Tables["TableTDefPosDisData"] == null)) return false;          

            if (!_cliPosDis.DeleteAll()) return false;

            System.Data.DataTable clidt = CopyPosDisData(serdata);            
            bool result = true;
            foreach (System.Data.DataRow r in clidt.Rows)
            {
                if (r.RowState != System.Data.DataRowState.Deleted)
                {
                    // Each row is attempted even after a failed insert, and result stays false
                    // once any insert fails.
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

            if ((serdata == null) || (serdata.Tables["TableTDefPosDisData"] == null)) return false;    

            System.Data.DataSet clidata = _cliPosDis.GetDataAll();
            if ((clidata == null) || (clidata.Tables["tc_posdiscount"] == null)) return false;


            // Matching local rows are imported into this separate typed dataset, which the delete
            // loop then walks.
            System.Data.DataSet dt = new pos.ClientDataModel.tc_posdiscountData();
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
                    // With local ids 1, 2, 3 and server FlowNo 2 (abolished) and 4, id 2 is
                    // deleted and not reinserted, and 4 is added.
                    _cliPosDis.DeleteRow(row);
                }
            }

            System.Data.DataTable clidt = CopyPosDisData(serdata);

            //将下载的已经作废促销活动删除，已经作废的不写入本地
            for (int i = clidt.Rows.Count - 1; i >= 0; i--)
            {
                // Calling Delete on a row in the Added state removes it from the collection, so
                // the loop runs from the last index down to keep the remaining indexes valid.
                System.Data.DataRow r = clidt.Rows[i];
                if (r.RowState != System.Data.DataRowState.Deleted)
                {
                    // Only a trimmed string value of "1" marks a row abolished; any other value
                    // keeps the row.
                    if (r["Abolished"].ToString().Trim() == "1")
                    {
                        r.Delete();
                    }
                }
            }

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
        /// True when any non-deleted server row has a FlowNo whose string form equals the local id;
        /// false for a null dataset or a missing table.
        /// </summary>
        private bool IsRowInData(System.Data.DataRow row, System.Data.DataSet data)
        {
            if (data == null) return false;

            System.Data.DataTable dt = data.Tables["TableTDefPosDisData"];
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
        /// Maps each non-deleted server row to a new Added row in a fresh typed dataset and returns
        /// that dataset's table.
        /// </summary>
        private System.Data.DataTable CopyPosDisData(System.Data.DataSet serdata)
        {
            System.Data.DataSet clidata = new pos.ClientDataModel.tc_posdiscountData();

            System.Data.DataTable clidt = clidata.Tables["tc_posdiscount"];
            foreach (System.Data.DataRow row in serdata.Tables["TableTDefPosDisData"].Rows)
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
                    // The server's Abolished value is copied so that the incremental path can
                    // filter on it; the full download inserts abolished rows too.
                    clirow["abolished"] = row["Abolished"];

                    clirow["IsPrstVouch"] = row["IsPrstVouch"];
                    clirow["VouchBatchId"] = row["VouchBatchId"];
                    clirow["VouchParValue"] = row["VouchParValue"];
                    clirow["SendAmt"] = row["SendAmt"];
                    // Here the server column name and the local column name differ.
                    clirow["TypeNew"] = row["DisTypeForCustomer"];
                    clirow["ExeTypeNew"] = row["ExeTypeNew"];
                    clirow["MonthDay"] = row["MonthDay"];
                    clirow["Weeks"] = row["Weeks"];
                    clirow["KouMaxAmt"] = row["KouMaxAmt"];
                    clirow["IsOneVouch"] = row["IsOneVouch"];

                    clidt.Rows.Add(clirow);     
                }
            }

            return clidt;
        }
    }
}
