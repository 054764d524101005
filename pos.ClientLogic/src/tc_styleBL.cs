/*
 * Wraps tc_styleDA for style records. Each method creates a fresh data-access object, forwards one
 * call, and disposes it through using before returning the result. Reads and the two DataSet
 * methods use the default constructor, while single-row writes and DeleteAll pass false. No state
 * is kept between calls, so the methods can be called in any order.
 */
using System.Data;
using pos.ClientDataModel;
using pos.ClientDataAccess;

//商品信息模块销售/退货单

namespace pos.ClientLogic
{
    public class tc_styleBL
    {
        public tc_styleBL()
        {
        }

        //1.获取商品款式档案数据
        public tc_styleData GetDataAll()
        {
            // The using block disposes the data-access object even when the forwarded call throws.
            using (tc_styleDA da = new tc_styleDA())
            {
                return da.GetDataAll();
            }
        }

        //2.条型码获取
        public tc_styleData GetDataBySku(string sku)
        {
            using (tc_styleDA da = new tc_styleDA())
            {
                return da.GetDataBySku(sku);
            }
        }

        // 商品信息模块销售/退货
        public tc_styleData GetDataByVagueText(string vstyle)
        {
            using (tc_styleDA da = new tc_styleDA())
            {
                return da.GetDataByVagueText(vstyle);
            }
        }

        // 根据条件获取
        public tc_styleData GetDataByWhere(string where)
        {
            using (tc_styleDA da = new tc_styleDA())
            {
                return da.GetDataByWhere(where);
            }
        }

        #region DataRow操作基本方法
        public bool InsertRow(DataRow row)
        {
            // Row writes and DeleteAll pass false to the constructor, unlike the reads and the
            // DataSet methods.
            using (tc_styleDA da = new tc_styleDA(false))
            {
                return da.InsertRow(row);
            }
        }

        public bool UpdateRow(DataRow row)
        {
            using (tc_styleDA da = new tc_styleDA(false))
            {
                return da.UpdateRow(row);
            }
        }

        public bool DeleteRow(DataRow row)
        {
            using (tc_styleDA da = new tc_styleDA(false))
            {
                return da.DeleteRow(row);
            }
        }
        #endregion

        public bool DeleteAll()
        {
            using (tc_styleDA da = new tc_styleDA(false))
            {
                return da.DeleteAll();
            }
        }

        public bool InsertDataByDataSet(DataSet data)
        {
            // A null DataSet, or one without a table named tc_style, returns false before any
            // data-access object is created, so such input fails quietly instead of reaching the
            // data layer.
            if (data == null || data.Tables["tc_style"] == null) return false;
            using (tc_styleDA da = new tc_styleDA())
            {
                return da.InsertDataByDataSet(data);
            }
        }

        public bool DeleteDataByDataSet(DataSet data)
        {
            if (data == null || data.Tables["tc_style"] == null) return false;
            using (tc_styleDA da = new tc_styleDA())
            {
                return da.DeleteDataByDataSet(data);
            }
        }
    }
}
