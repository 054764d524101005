#region のusing..様

using System;
using System.Data;
using System.Data.SqlClient;

// 数据库access
using pos.ClientDataAccess;
using pos.ClientDataModel;

#endregion

namespace pos.ClientLogic
{
    /// <summary>
    /// tc_skuBL 的摘要说明
    /// </summary>
    public class tc_skuBL
    {
        #region のtc_skuBL()構築関数

        /// <summary>  
        /// SKU服务类构造函数
        /// </summary>
        public tc_skuBL()
        {
        }
        #endregion

        #region のGetDataBySql()  指定Sql查询
        /// <summary>
        /// 指定Sql查询
        /// </summary>
        /// <param name="_sql">_sql</param>
        /// <returns>return</returns>
        public tc_skuData GetDataBySql(string sql)
        {
            // This data-access object serves this one call only. The using block disposes it even
            // though the result is returned from inside the block.
            using (tc_skuDA _tc_skuDA = new tc_skuDA())
            {
                // The query text is passed on unchanged. Nothing here checks or rewrites it.
                return _tc_skuDA.GetDataBySql(sql);
            }
        }
        #endregion

        #region のGetDataAll()  查询商品全表
        /// <summary>
        /// 查询商品全表
        /// </summary>
        /// <returns>   
        /// tc_skuData.tc_skuDataTable 下有7列
        /// 1.sku
        /// 2.category
        /// 3.styleno
        /// 4.color
        /// 5.size  
        /// 6.description
        /// 7.price 
        /// </returns>
        public tc_skuData GetDataAll()
        {
            using (tc_skuDA _tc_skuDA = new tc_skuDA())
            {
                return _tc_skuDA.GetDataAll();
            }
        }
        #endregion

        #region のGetDataBySku()  查询指定SKU的记录
        /// <summary>
        /// 查询指定SKU的记录
        /// </summary>
        /// <param name="_sku">SKU 不能含有',"</param>
        /// <returns>
        /// tc_skuData.tc_skuDataTable 下有7列
        /// 1.sku
        /// 2.category
        /// 3.styleno
        /// 4.color
        /// 5.size  
        /// 6.description
        /// 7.price 
        /// </returns>
        public tc_skuData GetDataBySku(string sku)
        {
            using (tc_skuDA _tc_skuDA = new tc_skuDA())
            {
                return _tc_skuDA.GetDataBySku(sku);
            }
        }
        #endregion

        /// <summary>
        /// 查询指定条码的记录
        /// </summary>
        /// <param name="_sku">SKU 不能含有',"</param>
        /// <returns>
        /// tc_skuData.tc_skuDataTable 下有7列
        /// 1.sku
        /// 2.category
        /// 3.styleno
        /// 4.color
        /// 5.size  
        /// 6.description
        /// 7.price 
        /// </returns>
        public tc_skuData GetDataByPrintSku(string sku)
        {
            using (tc_skuDA _tc_skuDA = new tc_skuDA())
            {
                return _tc_skuDA.GetDataByPrintSku(sku);
            }
        }


        #region のGetDataBySkuStyle()  查询指定 SKU 货号的记录
        /// <summary>
        /// 查询指定 SKU 货号的记录
        /// </summary>
        /// <param name="_sku">SKU 不能含有',"</param>
        /// <returns>
        /// tc_skuData.tc_skuDataTable 下有7列
        /// 1.sku
        /// 2.category
        /// 3.styleno
        /// 4.color
        /// 5.size  
        /// 6.description
        /// 7.price 
        /// </returns>
        public tc_skuData GetDataBySkuStyle(string sku)
        {
            using (tc_skuDA _tc_skuDA = new tc_skuDA())
            {
                return _tc_skuDA.GetDataBySkuStyle(sku);
            }
        }
        #endregion

        /*for 盘点  取库存价*/
        #region のGetDataBySkuStore() 根据查询商品
        /// <summary>
        /// 根据查询商品
        /// </summary>
        /// <param name="_sku">sku</param>s
        /// <returns>
        /// tc_skuData.tc_skuDataTable 下有7列
        /// 1.sku
        /// 2.category
        /// 3.styleno
        /// 4.color
        /// 5.size  
        /// 6.description
        /// 7.price 
        /// </returns>
        public tc_skuData GetDataBySkuStoreIncPrice(String sku, String store)
        {
            using (tc_skuDA _tc_skuDA = new tc_skuDA())
            {
                return _tc_skuDA.GetDataBySkuStoreIncPrice(sku, store);
            }
        }
        #endregion

        #region のInsertRow()  插入tc_skuData表行
        /// <summary>
        /// 插入tc_skuData表行
        /// 使用于知道了行内容，而没有做dataset的情况
        /// </summary>
        /// <param name="row"> tc_sku表 的行 </param>
        /// <returns> 是否操作成功</returns>
        public bool InsertRow(DataRow row)
        {
            // A null row gives false before any data-access object is created, so the caller gets
            // false instead of an exception. Only null is rejected here. Any other row is passed
            // on as given.
            if (row == null)//格式检查
            {
                return false;
            }
            // Row-level writes and checks pass false to the constructor. Queries and data-set
            // operations use the parameterless one. New methods should follow the same pairing.
            using (tc_skuDA _tc_skuDA = new tc_skuDA(false))
            {
                return _tc_skuDA.InsertRow(row);
            }
        }
        #endregion

        #region のUpdateRow() 更新tc_skuData表
        /// <summary>
        /// 更新tc_skuData表
        /// 使用于知道了行内容，而没有做dataset的情况
        /// </summary>
        /// <param name="row"> tc_sku表 的行 </param>
        /// <returns> 是否操作成功</returns>
        public bool UpdateRow(DataRow row)
        {
            if (row == null) //格式检查
            {
                return false;
            }
            using (tc_skuDA _tc_skuDA = new tc_skuDA(false))
            {
                return _tc_skuDA.UpdateRow(row);
            }
        }
        #endregion

        #region のDeleteRow()  删除tc_skuData表行
        /// <summary>
        /// 删除tc_skuData表行
        /// 使用于知道了行内容，而没有做dataset的情况
        /// </summary>
        /// <param name="row"> tc_sku表 的行 </param>
        /// <returns> 是否操作成功</returns>
        public bool DeleteRow(DataRow row)
        {
            if (row == null)//格式检查
            {
                return false;
            }
            using (tc_skuDA _tc_skuDA = new tc_skuDA(false))
            {
                return _tc_skuDA.DeleteRow(row);
            }
        }
        #endregion

        #region のCheckExist()  检查sku 是否存在
        /// <summary>
        /// 检查sku 是否存在
        /// </summary>
        /// <param name="row"> tc_skuData 行 </param>
        /// <returns> 是否操作成功</returns>
        public bool CheckExist(DataRow row)
        {
            // This overload has no null check, so the row reaches the data-access call exactly as
            // given.
            using (tc_skuDA _tc_skuDA = new tc_skuDA(false))
            {
                return _tc_skuDA.CheckExist(row);
            }
        }
        #endregion

        #region のCheckExist() 检查sku存在 
        /// <summary>
        /// 检查sku存在 
        /// </summary>
        /// <param name="mysku"> sku代码</param>
        /// <returns> 是否操作成功</returns>
        public bool CheckExist(string mysku)
        {
            using (tc_skuDA _tc_skuDA = new tc_skuDA(false))
            {
                return _tc_skuDA.CheckExist(mysku);
            }
        }
        #endregion

        #region のCheckSkuCondition() 根据SKU查询条件判断是否存在数据
        /// <summary>
        /// 根据SKU查询条件判断是否存在数据
        /// </summary>
        /// <param name="cmdText">sql语句</param>
        /// <returns>return</returns>
        public bool CheckSkuCondition(string cmdText)
        {
            // Only the empty string is turned into false. A null cmdText throws
            // NullReferenceException here, because Length is read before anything else.
            if (cmdText.Length == 0)
            {
                return false;
            }

            using (tc_skuDA _tc_skuDA = new tc_skuDA(false))
            {
                return _tc_skuDA.CheckSkuCondition(cmdText);
            }
        }
        #endregion

        #region のCheckSkuCondition2() 根据SKU查询条件返回一个SKU数据集合
        /// <summary>
        /// 根据SKU查询条件返回一个SKU数据集合
        /// </summary>
        /// <param name="cmdText">sql语句</param>
        /// <returns>return</returns>
        public DataTable CheckSkuCondition2(string cmdText)
        {
            // Empty text returns null, not an empty table, so callers must test for null before
            // reading rows.
            if (cmdText.Length == 0)
            {
                return null;
            }

            using (tc_skuDA _tc_skuDA = new tc_skuDA(false))
            {
                return _tc_skuDA.CheckSkuCondition2(cmdText);
            }
        }
        #endregion

        #region のGetReaderTextBySQL() 获得指定的SQL SQL
        /// <summary>
        /// 获得指定的SQL SQL
        /// </summary>
        /// <param name="cmdtext">SQL语句</param>
        /// <returns></returns>
        public object GetReaderTextBySQL(string cmdtext)
        {
            // Empty text returns null. Otherwise the object comes straight from the data-access
            // layer.
            if (cmdtext.Length == 0)
            {
                return null;
            }

            using (tc_skuDA _tc_skuDA = new tc_skuDA(false))
            {
                return _tc_skuDA.GetReaderTextBySQL(cmdtext);
            }
        }
        #endregion

        #region のDeleteAll() 删除所有数据
        /// <summary>
        /// 删除所有数据
        /// </summary>
        /// <returns></returns>
        public bool DeleteAll()
        {
            // Clears every SKU row in one call. Nothing here filters or asks first.
            using (tc_skuDA _tc_skuDA = new tc_skuDA(false))
            {
                return _tc_skuDA.DeleteAll();
            }
        }
        #endregion

        #region のInsertDataByDataSet() 上传插入操作  与web交互后添加要插入行
        /// <summary>
        /// 上传插入操作 与web交互后添加要插入行
        /// </summary>
        /// <param name="data">数据集</param>
        /// <returns></returns>
        public bool InsertDataByDataSet(DataSet data)
        {
            // data is tested before Tables is read, so a null set returns false instead of
            // throwing. The string indexer of DataTableCollection gives null when no table has
            // that name, so the set must contain a table named "tc_sku".
            if (data == null || data.Tables["tc_sku"] == null)
            {
                return false;
            }

            // Bulk data-set operations use the parameterless constructor, unlike the row writes
            // above.
            using (tc_skuDA _tc_skuDA = new tc_skuDA())
            {
                return _tc_skuDA.InsertDataByDataSet(data);
            }

        }
        #endregion

        #region のDeleteDataByDataSet() 上传删除操作
        /// <summary>
        /// 上传删除操作
        /// </summary>
        /// <param name="data">数据集</param>
        /// <returns></returns>
        public bool DeleteDataByDataSet(DataSet data)
        {
            // Same guard as the insert: a null set or one without a "tc_sku" table returns false,
            // and no data-access object is created.
            if (data == null || data.Tables["tc_sku"] == null)
            {
                return false;
            }

            using (tc_skuDA _tc_skuDA = new tc_skuDA())
            {
                return _tc_skuDA.DeleteDataByDataSet(data);
            }
        }
        #endregion

        /// <summary>
        /// 根据SKU表的STYLE码所有SIZE相关记录
        /// </summary>
        /// <param name="instyle">STYLE码，非条码</param>
        /// <returns>
        /// tc_skuData.tc_skuDataTable
        /// 1.sku
        /// 2.category
        /// 3.styleno
        /// 4.color
        /// 5.size  
        /// 6.ecode
        /// 7.others1
        /// 8.others2
        /// 9.season
        /// 10.description
        /// </returns>
        public tc_skuData GetSkuSizeByStyle(string instyle)
        {
            using (tc_skuDA _tc_skuDA = new tc_skuDA())
            {
                return _tc_skuDA.GetSkuSizeByStyle(instyle);
            }
        }

        /// <summary>
        /// 根据SKU表的STYLE码所有COLOR相关记录
        /// </summary>
        /// <param name="instyle">STYLE码，非条码</param>
        /// <returns>
        /// tc_skuData.tc_skuDataTable
        /// 1.sku
        /// 2.category
        /// 3.styleno
        /// 4.color
        /// 5.size  
        /// 6.ecode
        /// 7.others1
        /// 8.others2
        /// 9.season
        /// 10.description
        /// </returns>
        public tc_skuData GetSkuClrByStyle(string instyle)
        {
            using (tc_skuDA _tc_skuDA = new tc_skuDA())
            {
                return _tc_skuDA.GetSkuClrByStyle(instyle);
            }
        }

        /// <summary>
        /// 判断GetStyle码的商品是否存在
        /// </summary>
        /// <param name="instyle">GetStyle码</param>
        /// <returns></returns>
        public bool IsStyleExist(string style)
        {
            using (tc_skuDA _tc_skuDA = new tc_skuDA())
            {
                // Only the "tc_sku" table of the returned set is inspected.
                DataSet result = _tc_skuDA.GetDataByStyleOne(style);
                // A null result or a missing table counts as "style not found" rather than an
                // error.
                if (result == null || result.Tables["tc_sku"] == null)
                    return false;
                // One or more rows means the style exists. An empty table gives false.
                return (result.Tables["tc_sku"].Rows.Count > 0);
            }
        }

        #region のGetDataByStyleOne() 查询STYLENO数据
        /// <summary>
        /// 查询Style
        /// </summary>
        /// <returns>   
        /// tc_skuData.tc_skuDataTable 下有7列
        /// </returns>
        public tc_skuData GetDataByStyleOne(string style)
        {
            using (tc_skuDA _tc_skuDA = new tc_skuDA())
            {
                return _tc_skuDA.GetDataByStyleOne(style);
            }
        }
        #endregion

        #region のGetDataByStyleLike() 模糊查询，使用 like ，用于前台条频新增
        /// <summary>
        /// 查询Style
        /// </summary>
        /// <returns></returns>
        public tc_skuData GetDataByStyleLike(string style)
        {
            using (tc_skuDA _tc_skuDA = new tc_skuDA())
            {
                return _tc_skuDA.GetDataByStyleLike(style);
            }
        }
        #endregion
    }
}
