/*
 * Copies style master data from the server into the local tc_style table, either by replacing the
 * table entirely or by merging a changed set into it. Both paths fetch through ProxyTDefSku with
 * the filter in SkuStyleConHelper.StyleCon, which the public constructor loads if it is not loaded
 * yet. Server rows are read from a TDefStyle table and mapped column by column into a new
 * tc_styleData set, which tc_styleBL then inserts. Each path returns false if the fetch or a local
 * step before the insert fails, and otherwise returns the insert's result.
 */
using System;
using System.Data;
using System.Windows.Forms ;

using pos.WinWSProxy;
using pos.ClientConfig;
using pos.ClientLogic;
using pos.ClientDataModel;

namespace pos.ClientTransfer.DownData
{
	public class DownTDefStyle : DownBase
	{
        protected tc_styleBL _cliStyle = new tc_styleBL();
        protected ProxyTDefSku _serSku = new ProxyTDefSku();

        /// <summary>
        /// Leaves _store unset and skips loading the style conditions; only derived types can call
        /// it.
        /// </summary>
        protected DownTDefStyle()
        {

        }


        public DownTDefStyle(string store)
        {
            _store = store;

            // SkuStyleConHelper is static, so the conditions are fetched for the first store
            // passed and reused by later instances while IsLoaded stays true.
            if (!SkuStyleConHelper.IsLoaded)
            {
                SkuStyleConHelper.GetConditions(_store);
            }
        }

        public override bool GetTDefStyle()
        {
   
            _serSku.TimeOut = -1;
            DataSet serdata = null;
            try
            {
                serdata = _serSku.GetStyle_AllCon(SkuStyleConHelper.StyleCon);    //获取服务器的数据
            }
            catch (Exception ex)
            {
                // The full path logs the fetch error locally; the incremental path swallows it
                // without logging.
                ClientLogManager.WriteError(ex);	//本地写错误日志
                serdata = null;
            }
            // Checked before DeleteAll, so a failed fetch, or a result without a TDefStyle table,
            // leaves the current local styles in place.
            if ((serdata == null) || (serdata.Tables["TDefStyle"] == null)) return false;
            // If DeleteAll fails nothing is inserted; if the later insert fails, the table has
            // already been emptied.
            if (!_cliStyle.DeleteAll())
            {
                return false;
            }
            DataSet cliData = CopyStyleData2(serdata);
            // True only when the fetch, the delete and the insert all succeeded.
            return _cliStyle.InsertDataByDataSet(cliData);
        }

        public bool GetTDefStyleIncre()
        {
            _serSku.TimeOut = -1;
            DataSet serdata = null;
            try
            {
                // Unlike the full fetch, the store code is passed along with the condition.
                serdata = _serSku.GetStyle_IncreCon(_store, SkuStyleConHelper.StyleCon);    //获取服务器的数据
            }
            catch { serdata = null; }
            if ((serdata == null) || (serdata.Tables["TDefStyle"] == null)) return false;
            DataSet oldData = _cliStyle.GetDataAll();
            // Reading all local styles must succeed before anything local is changed.
            if ((oldData == null) || (oldData.Tables["tc_style"] == null)) return false;
            DataSet delData = new tc_styleData();
            // Collects every local row whose style code appears in the fetched set; for example,
            // local A, B, C and fetched B, D give delData = {B}, and after the insert the table
            // holds A, C, B and D.
            foreach (DataRow row in oldData.Tables["tc_style"].Rows)
            {
                if (row.RowState != DataRowState.Deleted)
                {
                    if (IsRowInData(row, serdata))
                    {
                        // ImportRow copies the row into delData, so oldData itself is not
                        // modified.
                        delData.Tables["tc_style"].ImportRow(row);
                    }
                }
            }
            foreach (DataRow row in delData.Tables["tc_style"].Rows)
            {
                if (row.RowState != DataRowState.Deleted)
                {
                    // Marking the copies Deleted is what makes DeleteDataByDataSet treat them as
                    // deletions.
                    row.Delete();
                }
            }
            // Its return value is not read; the method's result comes from the insert alone.
            _cliStyle.DeleteDataByDataSet(delData);
            
            // All fetched rows are inserted, including those just deleted, so a changed style is
            // replaced rather than updated in place.
            DataSet cliData = CopyStyleData2(serdata);
            return _cliStyle.InsertDataByDataSet(cliData);
        }

        /// <summary>
        /// Linear scan of the fetched TDefStyle rows that compares the server Style text with the
        /// local style text, so the merge costs local rows times fetched rows.
        /// </summary>
        private bool IsRowInData(DataRow row, DataSet data)
        {
            if (data == null) return false;
            DataTable tab = data.Tables["TDefStyle"];
            if (tab == null) return false;
            foreach (DataRow dr in tab.Rows)
            {
                if (dr.RowState != DataRowState.Deleted)
                {
                    if (dr["Style"].ToString() == row["style"].ToString())
                    {
                        return true;
                    }
                }
            }
            return false;
        }
        
        /// <summary>
        /// Same column mapping as CopyStyleData2, but returns only the tc_style table rather than
        /// the set that holds it.
        /// </summary>
        private DataTable CopyStyleData(DataSet serdata)
        {
            DataSet cliData = new tc_styleData();
            DataTable myTable = cliData.Tables["tc_style"];

            foreach (DataRow serRow in serdata.Tables["TDefStyle"].Rows)
            {
                if (serRow.RowState != DataRowState.Deleted)
                {
                    DataRow cliRow = myTable.NewRow();
                    cliRow["unit"] = serRow["Unit"];
                    cliRow["style_name"] = serRow["StyleName"];
                    cliRow["style"] = serRow["Style"];
                    cliRow["sizeg_id"] = serRow["SizeGId"];
                    cliRow["remark"] = serRow["Remark"];
                    // The local price comes from the server DPrice column.
                    cliRow["price"] = serRow["DPrice"];
                    cliRow["clrg_id"] = serRow["ClrGId"];
                    cliRow["attrib1"] = serRow["Attrib1"];
                    cliRow["attrib2"] = serRow["Attrib2"];
                    cliRow["attrib3"] = serRow["Attrib3"];
                    cliRow["attrib4"] = serRow["Attrib4"];
                    cliRow["attrib5"] = serRow["Attrib5"];
                    cliRow["attrib6"] = serRow["Attrib6"];
                    cliRow["attrib7"] = serRow["Attrib7"];
                    cliRow["attrib8"] = serRow["Attrib8"];
                    cliRow["attrib9"] = serRow["Attrib9"];
                    cliRow["attrib10"] = serRow["Attrib10"];
                    cliRow["attrib11"] = serRow["Attrib11"];
                    cliRow["attrib12"] = serRow["Attrib12"];
                    cliRow["attrib13"] = serRow["Attrib13"];
                    cliRow["attrib14"] = serRow["Attrib14"];
                    cliRow["attrib15"] = serRow["Attrib15"];
                    cliRow["attrib16"] = serRow["Attrib16"];
                    cliRow["attrib17"] = serRow["Attrib17"];
                    cliRow["attrib18"] = serRow["Attrib18"];
                    cliRow["attrib19"] = serRow["Attrib19"];
                    // attrib20 is filled from SerialNo, not from an Attrib20 column.
                    cliRow["attrib20"] = serRow["SerialNo"];
                    // Every copied row is stored with abolished set to 0.
                    cliRow["abolished"] = 0;
                    cliRow["Brand"] = serRow["Brand"];
                    cliRow["Attrib0"] = serRow["Attrib0"];

                    myTable.Rows.Add(cliRow);
                }

            }



            return myTable;
        }
        /// <summary>
        /// Returns the whole typed set because InsertDataByDataSet takes a DataSet; server rows
        /// marked Deleted are skipped.
        /// </summary>
        private DataSet CopyStyleData2(DataSet serdata)
        {
            DataSet cliData = new tc_styleData();
            DataTable myTable = cliData.Tables["tc_style"];

            foreach (DataRow serRow in serdata.Tables["TDefStyle"].Rows)
            {
                if (serRow.RowState != DataRowState.Deleted)
                {
                    DataRow cliRow = myTable.NewRow();
                    cliRow["unit"] = serRow["Unit"];
                    cliRow["style_name"] = serRow["StyleName"];
                    cliRow["style"] = serRow["Style"];
                    cliRow["sizeg_id"] = serRow["SizeGId"];
                    cliRow["remark"] = serRow["Remark"];
                    cliRow["price"] = serRow["DPrice"];
                    cliRow["clrg_id"] = serRow["ClrGId"];
                    cliRow["attrib1"] = serRow["Attrib1"];
                    cliRow["attrib2"] = serRow["Attrib2"];
                    cliRow["attrib3"] = serRow["Attrib3"];
                    cliRow["attrib4"] = serRow["Attrib4"];
                    cliRow["attrib5"] = serRow["Attrib5"];
                    cliRow["attrib6"] = serRow["Attrib6"];
                    cliRow["attrib7"] = serRow["Attrib7"];
                    cliRow["attrib8"] = serRow["Attrib8"];
                    cliRow["attrib9"] = serRow["Attrib9"];
                    cliRow["attrib10"] = serRow["Attrib10"];
                    cliRow["attrib11"] = serRow["Attrib11"];
                    cliRow["attrib12"] = serRow["Attrib12"];
                    cliRow["attrib13"] = serRow["Attrib13"];
                    cliRow["attrib14"] = serRow["Attrib14"];
                    cliRow["attrib15"] = serRow["Attrib15"];
                    cliRow["attrib16"] = serRow["Attrib16"];
                    cliRow["attrib17"] = serRow["Attrib17"];
                    cliRow["attrib18"] = serRow["Attrib18"];
                    cliRow["attrib19"] = serRow["Attrib19"];
                    cliRow["attrib20"] = serRow["SerialNo"];
                    cliRow["abolished"] = 0;
                    cliRow["Brand"] = serRow["Brand"];
                    cliRow["Attrib0"] = serRow["Attrib0"];

                    myTable.Rows.Add(cliRow);
                }

            }

            return cliData;
        }

	}
}
