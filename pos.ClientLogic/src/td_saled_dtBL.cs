/*
 * Serves retail sale line items through td_saled_dtDA, using one disposed data-access object per
 * call. GetRetailOrRemoteData adds a fallback for when the local lookup finds no lines and the
 * configuration says the machine is online. In that case it queries the remote retail header and
 * detail tables through the web-service proxy and copies the rows into a new td_saled_dtData.
 * Reads use the default constructor, and writes pass false.
 */
using System;
using System.Data;
using pos.ClientDataModel;
using pos.ClientDataAccess;
using pos.ClientConfig;

// 零售商品数据业务逻辑类

namespace pos.ClientLogic
{
    public class td_saled_dtBL
    {
        public td_saled_dtBL()
        {
        }

        // 获取所有的零售商品数据
        public td_saled_dtData GetDataAll()
        {
            using (td_saled_dtDA da = new td_saled_dtDA())
            {
                return da.GetDataAll();
            }
        }
        // 获取零售数据，本地没有时在线从远程获取
        public td_saled_dtData GetRetailOrRemoteData(string refno)
        {
            using (td_saled_dtDA da = new td_saled_dtDA())
            {
                td_saled_dtData rt;
                // The fallback runs only when the local result is null, lacks the td_saled_dt
                // table or has zero rows, and XmlAppConfig.PcOnlineNow is also true. Otherwise the
                // local result is returned as is, even if it is null or empty.
                if (((rt = da.GetRetailData(refno)) == null || rt.Tables["td_saled_dt"] == null || rt.Tables["td_saled_dt"].Rows.Count == 0)
                    && XmlAppConfig.PcOnlineNow)//如果在线,并没有在本地查询到
                {
                    pos.WinWSProxy.ProxyTTDbHelper db = new pos.WinWSProxy.ProxyTTDbHelper();
                    // Doubles single quotes because the value is placed inside a quoted SQL
                    // literal; for example, A'1 becomes A''1.
                    string safeRefno = refno == null ? null : refno.Replace("'", "''");
                    // Aliases remote columns to the local names and fills style, clr, size and
                    // tflag with empty strings, and spflag and iflock with 0. discount is
                    // FPrice/Price, so 80/100 gives 0.8, and it is 0 when Price is 0. The same
                    // refno is matched against either RefNo or masterid.
                    var q = db.ExecuteDataSet(string.Format("select b.RefNo ref_no,a.DetailId line,Sku,'' Style,'' clr,'' size,Qty,Price," + "\r\n" +
                        "case when Price=0 then 0 else FPrice/Price end discount,FPrice,Amount,0 spflag,'' tflag," + "\r\n" +
                        "Sales,0 iflock" + "\r\n" +
                        "from TBusRetail b ,TBusRetailDt a" + "\r\n" +
                        "where a.MasterId = b.MasterId and (b.RefNo = '{0}' or b.masterid = '{0}') ", safeRefno));
                    // A remote miss returns null rather than the empty local result.
                    if (q == null || q.Tables[0].Rows.Count == 0)
                        return null;
                    rt = new td_saled_dtData();
                    foreach (DataRow item in q.Tables[0].Rows)
                    {
                        // Lookups such as item["sku"] find the remote column Sku because DataRow
                        // name lookup ignores case when no two columns differ only by case.
                        var r = rt.Tables["td_saled_dt"].NewRow();
                        r["ref_no"] = item["ref_no"];
                        r["line"] = item["line"];
                        r["sku"] = item["sku"];
                        r["style"] = item["style"];
                        r["clr"] = item["clr"];
                        r["size"] = item["size"];
                        r["qty"] = item["qty"];
                        r["price"] = item["price"];
                        r["discount"] = item["discount"];
                        r["fprice"] = item["fprice"];
                        r["amount"] = item["amount"];
                        r["spflag"] = item["spflag"];
                        r["tflag"] = item["tflag"];
                        r["sales"] = item["sales"];
                        r["iflock"] = item["iflock"];
                        rt.Tables["td_saled_dt"].Rows.Add(r);
                    }
                }
                return rt;
            }
        }
        // 获取零售商品数据
        public td_saled_dtData GetRetailData(string refno)
        {
            using (td_saled_dtDA da = new td_saled_dtDA())
            {
                return da.GetRetailData(refno);
            }
        }

        // 获取零售商品数据(带款式名称)
        public td_saled_dtData GetRetailAddStyleNameData(string refno)
        {
            using (td_saled_dtDA da = new td_saled_dtDA())
            {
                return da.GetRetailAddStyleNameData(refno);
            }
        }


        public bool InsertRow(DataRow row)
        {
            using (td_saled_dtDA da = new td_saled_dtDA(false))
            {
                return da.InsertRow(row);
            }
        }

        public bool UpdateRow(DataRow row)
        {
            using (td_saled_dtDA da = new td_saled_dtDA(false))
            {
                return da.UpdateRow(row);
            }
        }

        public bool DeleteRow(DataRow row)
        {
            using (td_saled_dtDA da = new td_saled_dtDA(false))
            {
                return da.DeleteRow(row);
            }
        }

        public bool DeleteAll()
        {
            using (td_saled_dtDA da = new td_saled_dtDA(false))
            {
                return da.DeleteAll();
            }
        }

    }
}
