/*
 * Reads and writes the tc_styleprice table, which holds one price per store and style pair.
 * Lookups join it with tc_sku and tc_style and fill a typed tc_stylepriceData through FillDataSet.
 * Single-row writes are quoted SQL strings run by OleDbHelp. Batch writes go through the base
 * class's data adapter with positional parameters from _parms. The two local lookups also accept a
 * price stored under the store code minus its last character.
 */
using System;
using System.Data;
using System.Data.Odbc;
using pos.ClientDataModel;
using pos.ClientConfig;
using pos.ClientDataAccess.DABase;

namespace pos.ClientDataAccess
{
    /// <summary>
    /// 商品零售价表数据访问类
    /// </summary>
    public class tc_stylepriceDA : _OleDbDABase
    {

        //获取所有商品价格
        private const string mGetAll = "select * from tc_styleprice";

        /// <summary>
        /// The default form passes true to the base constructor; both forms then load _parms for
        /// the batch methods.
        /// </summary>
        public tc_stylepriceDA()
            : base(true)
        {
            _parms = GetParms();
        }

        public tc_stylepriceDA( bool isFill )
            : base( isFill )
        {
            _parms = GetParms();
        }

        /// <summary>
        /// Doubles single quotes for use inside quoted literals; null is passed back as null.
        /// </summary>
        private static string EscapeSql( string value )
        {
            return value == null ? value : value.Replace( "'", "''" );
        }

        /// <summary>
        /// 获取所有商品价格
        /// </summary>
        /// <returns></returns>
        public tc_stylepriceData GetDataAll()
        {
            return ( tc_stylepriceData )this.FillDataSet( new tc_stylepriceData(), mGetAll, "tc_styleprice" );
        }

        /// <summary>
        /// 根据商品条码得到商品价格
        /// </summary>
        /// <param name="skuText"></param>
        /// <param name="store"></param>
        /// <returns></returns>
        public tc_stylepriceData GetDataBySku( string skuText, string store )
        {
            // Finds the style for the barcode in tc_sku and returns that style's price rows for
            // the store. Only tc_styleprice columns are selected.
            string sqlText = "select a.* from tc_styleprice a,tc_sku b "
                            + "where a.style=b.style and b.sku ='" + EscapeSql( skuText ) + "' and store='" + EscapeSql( store ) + "' ";

            return ( tc_stylepriceData )this.FillDataSet( new tc_stylepriceData(), sqlText, "tc_styleprice" );
        }


        /// <summary>
        /// 插入一条数据
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
        public bool InsertRow( DataRow row )
        {
            // All seven values, numeric ones included, are written as quoted text, and no defaults
            // are applied to empty values.
            string store = EscapeSql( row[ "store" ].ToString() );
            string style = EscapeSql( row[ "style" ].ToString() );
            string fprice = EscapeSql( row[ "fprice" ].ToString() );
            string convip = EscapeSql( row[ "convip" ].ToString() );
            string pot = EscapeSql( row[ "pot" ].ToString() );
            string fob = EscapeSql( row[ "fob" ].ToString() );
            string abolished = EscapeSql( row[ "abolished" ].ToString() );


            string sqlText = "insert into tc_styleprice(store,style,fprice,convip,pot,fob,abolished) "
                                + "values('" + store + "','" + style + "','" + fprice + "','" + convip + "','" + pot + "','" + fob + "','" + abolished + "')";
            // Returns true only when the insert affects at least one row.
            return OleDbHelp.ExecuteNonQuery( CommandType.Text, sqlText ) > 0;
        }

        /// <summary>
        /// 更新一条数据---没有执行语句
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
        public bool UpdateRow( DataRow row )
        {
            return false;
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
        public bool DeleteRow( DataRow row )
        {
            // The store and style pair identifies a price, so only that store's price for the
            // style is removed. A count of zero still returns true.
            string store = EscapeSql( row[ "store" ].ToString() );
            string style = EscapeSql( row[ "style" ].ToString() );

            string sqlText = "delete from tc_styleprice where store='" + store + "' and style = '" + style + "'";
            int i = OleDbHelp.ExecuteNonQuery( CommandType.Text, sqlText );
            return i >= 0;
        }

        /// <summary>
        /// 删除所有数据
        /// </summary>
        /// <returns></returns>
        public bool DeleteAll()
        {
            // Clears every store's prices; a count of zero still returns true.
            string sqlText = "delete from tc_styleprice";
            int i = OleDbHelp.ExecuteNonQuery( CommandType.Text, sqlText );
            return i >= 0;
        }
        /// <summary>
        /// 插入数据集
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public bool InsertDataByDataSet( DataSet data )
        {
            // InsertCommand is used directly below, so PrepareInsert must leave it non-null.
            this.PrepareInsert();

            myDbDataAdapter.InsertCommand.CommandType = CommandType.Text;
            // The seven ? markers follow the column order, and the loop below adds every parameter
            // from _parms in that same order.
            myDbDataAdapter.InsertCommand.CommandText = "insert into tc_styleprice(store,style,fprice,convip,pot,fob,abolished) "
                                                        + " values(?,?,?,?,?,?,?) ";

            for ( int i = 0; i < this._parms.Length; i++ )
            {
                myDbDataAdapter.InsertCommand.Parameters.Add( _parms[ i ] );
            }

            try
            {
                this.myDbDataAdapter.Update( data, "tc_styleprice" );
                return true;
            }
            catch ( Exception ex )
            {
                ClientLogManager.WriteError( ex );
                return false;
            }
        }

        /// <summary>
        /// 删除数据集
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public bool DelelteDataByDataSet( DataSet data )
        {
            // DeleteCommand is used directly below, so PrepareDelete must leave it non-null.
            this.PrepareDelete();

            myDbDataAdapter.DeleteCommand.CommandType = CommandType.Text;
            // A price row is keyed by the store and style pair, so only that store's price is removed.
            myDbDataAdapter.DeleteCommand.CommandText = "delete from tc_styleprice where store=? and style=?";
            // Index 0 is @store and index 1 is @style. Reordering GetParms would bind different columns here.
            myDbDataAdapter.DeleteCommand.Parameters.Add( _parms[ 0 ] );
            myDbDataAdapter.DeleteCommand.Parameters.Add( _parms[ 1 ] );

            try
            {
                // An exception from Update is logged and reported as false.
                this.myDbDataAdapter.Update( data, "tc_styleprice" );
                return true;
            }
            catch ( Exception ex )
            {
                ClientLogManager.WriteError( ex );
                return false;
            }
        }

        /// <summary>
        /// 返回OdbcParameter[] 用来准备update语句,设置参数
        /// </summary>
        /// <returns></returns>
        protected override OdbcParameter[] GetParms()
        {
            // This order is the positional binding order for InsertDataByDataSet, and indexes 0 and 1
            // must stay @store and @style for DelelteDataByDataSet.
            OdbcParameter[] myParam = new OdbcParameter[ ] 
            { 
                new OdbcParameter("@store",OdbcType.VarChar,20,"store"),                                
                new OdbcParameter("@style",OdbcType.VarChar,20,"style"), 
                new OdbcParameter("@fprice",OdbcType.Decimal,32,"fprice"), 
                new OdbcParameter("@convip",OdbcType.VarChar,16,"convip"), 
                new OdbcParameter("@pot",OdbcType.Decimal,32,"pot"), 
                new OdbcParameter("@fob",OdbcType.Decimal,32,"fob"), 
                new OdbcParameter("@abolished",OdbcType.TinyInt 
                    ,1,"abolished")
            };
            return myParam;
        }

        /// <summary>
        /// 通过门店前缀+序列号得到本地价格
        /// </summary>
        /// <param name="store">门店前缀</param>
        /// <param name="sku">序列号</param>
        /// <returns>经SQL处理后的本地价格</returns>
        public tc_stylepriceData GetDataByLocalSku( string store, string sku )
        {
            //处理没有设置门店前缀的情况
            string txtsql = "select  a.fprice, b.attrib20, b.style_name, c.*  "
                                  + " from tc_styleprice AS a, tc_style AS b, tc_sku AS c  "
                                  + "where b.style=a.style and c.style = a.style "
                                  + "and a.store = '" + EscapeSql( store ) + "' and c.sku = '" + EscapeSql( sku ) + "' ";
            // The exact-store query above is kept only when store is blank after trimming.
            // Otherwise it is replaced by one that also accepts the store code minus its last
            // character, so SH01 also matches SH0. Prices under both codes both come back as
            // separate rows. Trim is called on store, so store must not be null.
            if ( store.Trim().Length > 0 )
            {
                txtsql = "select  a.fprice, b.attrib20, b.style_name, c.*  "
                         + " from tc_styleprice AS a, tc_style AS b, tc_sku AS c  "
                         + "where b.style=a.style and c.style = a.style "
                         + "and (a.store = '" + EscapeSql( store ) + "' or a.store='" + EscapeSql( store.Substring( 0, store.Trim().Length - 1 ) ) + "') and c.sku = '" + EscapeSql( sku ) + "' ";
            }
            // The result's table is named tc_styleprice, yet it carries fprice, two tc_style
            // columns and every tc_sku column.
            return ( tc_stylepriceData )this.FillDataSet( new tc_stylepriceData(), txtsql, "tc_styleprice", CommandType.Text, false );
        }

        /// <summary>
        /// 通过门店前缀+款号 得到本地价格
        /// </summary>
        /// <param name="store">门店前缀</param>
        /// <param name="serial">款号</param>
        /// <returns>经SQL处理后的本地价格</returns>
        public tc_stylepriceData GetDataByLocalSerial( string store, string serial )
        {
            //处理没有设置门店前缀的情况
            string txtsql = "select  a.fprice, b.attrib20, b.style_name, c.*  "
                                  + " from tc_styleprice AS a, tc_style AS b, tc_sku AS c  "
                                  + "where b.style=a.style and c.style = a.style "
                                  + "and a.store = '" + EscapeSql( store ) + "' and a.style = '" + EscapeSql( serial ) + "' ";
            // Applies the same store fallback as GetDataByLocalSku but filters on style instead of
            // barcode. One row comes back for each sku of the style per matching price row.
            if ( store.Trim().Length > 0 )
            {
                txtsql = "select  a.fprice, b.attrib20, b.style_name, c.*  "
                                  + " from tc_styleprice AS a, tc_style AS b, tc_sku AS c  "
                                  + "where b.style=a.style and c.style = a.style "
                                  + "and (a.store = '" + EscapeSql( store ) + "' or a.store='" + EscapeSql( store.Substring( 0, store.Trim().Length - 1 ) ) + "') and a.style = '" + EscapeSql( serial ) + "' ";
            }
            return ( tc_stylepriceData )this.FillDataSet( new tc_stylepriceData(), txtsql, "tc_styleprice", CommandType.Text, false );
        }
    }
}
