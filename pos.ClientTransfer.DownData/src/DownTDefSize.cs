/*
 * Replaces the local TDefSize table with the full size list from ProxyTDefSize, and the
 * incremental entry point performs the same full replace. Server TDefSize rows are mapped into a
 * new TDefSizeData set, which TDefSizeBL inserts after DeleteAll has emptied the local table.
 */
using System.Data;
using System.Windows.Forms;

using pos.ClientConfig;
using pos.WinWSProxy;
using pos.ClientLogic;
using pos.ClientDataModel;

namespace pos.ClientTransfer.DownData
{
    public class DownTDefSize : DownBase
    {
        protected ProxyTDefSize _serSize = new ProxyTDefSize();
        protected TDefSizeBL _cliTDefSize = new TDefSizeBL();

        protected DownTDefSize()
        {

        }
        /// <summary>
        /// Loads the shared SkuStyleConHelper conditions if needed, although the size fetch below
        /// takes no condition.
        /// </summary>
        public DownTDefSize(string store)
        {
            _store = store;
            if (!SkuStyleConHelper.IsLoaded)
            {
                SkuStyleConHelper.GetConditions(_store);
            }
        }

        public override bool GetTDefSize()
        {
            _serSize.TimeOut = -1;
            DataSet serdata = null;
            try
            {
                serdata = _serSize.GetAll_TDefSize();    //获取服务器的数据
            }
            catch { serdata = null; }
            // Checked before DeleteAll, so a failed fetch keeps the current local sizes; the
            // caught exception is not logged.
            if ((serdata == null) || (serdata.Tables["TDefSize"] == null)) return false;
            if (!_cliTDefSize.DeleteAll())
            {
                return false;
            }
            // If the insert fails after DeleteAll succeeded, the local size table stays empty and
            // false is returned.
            DataSet cliData = CopySizeData(serdata);
            return _cliTDefSize.InsertDataByDataSet(cliData);
        }

        public bool GetTDefSizeIncre()
        {
            // Sizes have no changed-rows fetch; the incremental call does the same full replace.
            return GetTDefSize();
        }
        /// <summary>
        /// A row matches only when both the size code and the size group id agree as text; for
        /// example, size M in group 1 does not match size M in group 2.
        /// </summary>
        private bool IsRowInData(DataRow row, DataSet data)
        {
            if (data == null) return false;
            DataTable tab = data.Tables["TDefSize"];
            if (tab == null) return false;
            foreach (DataRow dr in tab.Rows)
            {
                if (dr.RowState != DataRowState.Deleted)
                {
                    if ((dr["Size"].ToString() == row["size"].ToString())
                        && (dr["SizeGId"].ToString() == row["sizegid"].ToString()))
                    {
                        return true;
                    }
                }
            }
            return false;
        }
        private DataSet CopySizeData(DataSet serdata)
        {
            DataSet cliData = new TDefSizeData();
            DataTable myTable = cliData.Tables["TDefSize"];

            foreach (DataRow serRow in serdata.Tables["TDefSize"].Rows)
            {
                if (serRow.RowState != DataRowState.Deleted)
                {
                    DataRow cliRow = myTable.NewRow();
                    cliRow["size"] = serRow["Size"];
                    cliRow["sizename"] = serRow["SizeName"];
                    cliRow["sizegid"] = serRow["SizeGId"];
                    // matrixcol is copied exactly as the server gives it, with no renumbering.
                    cliRow["matrixcol"] = serRow["MatrixCol"];

                    myTable.Rows.Add(cliRow);
                }

            }

            return cliData;
        }

    }
}
