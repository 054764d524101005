/*
 * Reads and writes the sys_user table for the client. Reads go through FillDataSet into a typed
 * sys_userData, and single-row writes are quoted SQL strings run by OleDbHelp. Batch writes call
 * PrepareInsert or PrepareDelete on the base class, set a command text with ? markers and bind
 * parameters taken from _parms. Both constructors fill _parms from GetParms, and its order must
 * match those markers. Adapter errors are logged through ClientLogManager and reported as false.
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
    /// 用户表数据访问类
    /// </summary>
    public class sys_userDA : _OleDbDABase
    {
        //获取所有用户
        private const string mGetAll = "select * from sys_user";

        /// <summary>
        /// The default form passes true to the base constructor; both forms then load _parms for
        /// the batch methods.
        /// </summary>
        public sys_userDA()
            : base(true)
        {
            _parms = GetParms();
        }

        public sys_userDA( bool isFull )
            : base( isFull )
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
        /// 获取所有用户
        /// </summary>
        /// <returns></returns>
        public sys_userData GetDataAll()
        {
            return ( sys_userData )this.FillDataSet( new sys_userData(), mGetAll, "sys_user" );
        }

        /// <summary>
        /// 取得全体的用户信息(有效和作废的)，只带上用户编号、名称和作废标志，不带密码
        /// </summary>
        /// <returns></returns>
        public sys_userData GetDataAllAndInvalid()
        {
            // Leaves out the password column and applies no abolished filter, so users of every
            // status come back with three columns each.
            return ( sys_userData )this.FillDataSet( new sys_userData(), "select user_id,user_name,abolished from sys_user", "sys_user" );
        }

        /// <summary>
        /// 根据用户ID获取相关信息
        /// </summary>
        /// <param name="userId"></param>
        /// <returns></returns>
        public sys_userData GetDataByUserId( string userId )
        {
            // Matches user_id exactly and returns all columns, password included.
            string sqlText = "select * from sys_user where user_id = '" + EscapeSql( userId ) + "' ";
            return ( sys_userData )this.FillDataSet( new sys_userData(), sqlText, "sys_user" );
        }


        /// <summary>
        /// 插入一条数据
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
        public bool InsertRow( DataRow row )
        {
            // The transactional overload is private, so outside callers always insert with
            // hasTrans false.
            return this.InsertRow( row, false );
        }

        /// <summary>
        /// 插入一条数据，支持事务
        /// </summary>
        /// <param name="row"></param>
        /// <param name="hasTrans">是否需要开启事务</param>
        /// <returns></returns>
        private bool InsertRow( DataRow row, bool hasTrans )
        {
            string user_id = EscapeSql( row[ "user_id" ].ToString() );
            string user_name = EscapeSql( row[ "user_name" ].ToString() );
            string password = EscapeSql( row[ "password" ].ToString() );
            string abolished = row[ "abolished" ].ToString();

            // abolished is read from the row, but the statement writes a literal 0, so every user
            // inserted this way starts as not abolished. password is bracketed so it is read as a
            // column name.
            string sqlText = "insert into sys_user(user_id,user_name,[password],abolished) " +
                                "values('" + user_id + "','" + user_name + "','" + password + "',0)";
            // Returns true only if at least one row was inserted.
            return OleDbHelp.ExecuteNonQuery( CommandType.Text, sqlText, hasTrans ) > 0;
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
        public bool UpdateRow( DataRow row )
        {
            string user_id = EscapeSql( row[ "user_id" ].ToString() );
            string password = EscapeSql( row[ "password" ].ToString() );

            string user_name = EscapeSql( row[ "user_name" ].ToString() );

            // Changes only password and user_name, keyed on user_id, and leaves abolished as
            // stored. The method returns true whenever the command runs, even when no user
            // matched.
            string sqlText = "update sys_user set [password]='" + password + "',user_name='" + user_name + "'  " +
                                " where user_id='" + user_id + "' ";
            int i = OleDbHelp.ExecuteNonQuery( CommandType.Text, sqlText );
            return i >= 0;
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
        public bool DeleteRow( DataRow row )
        {
            string user_id = EscapeSql( row[ "user_id" ].ToString() );
            string sqlText = "delete from sys_user where user_id='" + user_id + "' ";
            // A count of zero matched rows still returns true.
            int i = OleDbHelp.ExecuteNonQuery( CommandType.Text, sqlText );
            return i >= 0;
        }

        /// <summary>
        /// 删除所有用户--控制服务器使用
        /// </summary>
        /// <returns></returns>
        public bool DeleteAll()
        {
            string sqlText = "delete from sys_user";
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
            // The lines below use InsertCommand directly, so PrepareInsert must leave it non-null.
            this.PrepareInsert();

            myDbDataAdapter.InsertCommand.CommandType = CommandType.Text;
            // The four ? markers are positional, so _parms must list user_id, user_name, password
            // and abolished in this order. Unlike InsertRow, abolished here comes from the row.
            myDbDataAdapter.InsertCommand.CommandText = "insert into sys_user(user_id,user_name,[password],abolished) "
                                                        + " values(?,?,?,?) ";

            for ( int i = 0; i < this._parms.Length; i++ )
            {
                myDbDataAdapter.InsertCommand.Parameters.Add( _parms[ i ] );
            }

            try
            {
                this.myDbDataAdapter.Update( data, "sys_user" );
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
        public bool DeleteDataByDataSet( DataSet data )
        {
            this.PrepareDelete();

            myDbDataAdapter.DeleteCommand.CommandType = CommandType.Text;
            // Binds only _parms[0], the @user_id parameter, to match the single ? marker.
            myDbDataAdapter.DeleteCommand.CommandText = "delete from sys_user where user_id=?";
            myDbDataAdapter.DeleteCommand.Parameters.Add( _parms[ 0 ] );

            try
            {
                this.myDbDataAdapter.Update( data, "sys_user" );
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
            // This order is the positional binding order for InsertDataByDataSet, and index 0 must
            // stay @user_id for DeleteDataByDataSet. The fourth argument names the DataRow column
            // each value is read from.
            OdbcParameter[] myParam = new OdbcParameter[ ] 
            { 
                new OdbcParameter("@user_id", OdbcType.VarChar, 20,   "user_id"), 
                new OdbcParameter("@user_name", OdbcType.VarChar, 20, "user_name"), 
                new OdbcParameter("@password", OdbcType.VarChar, 255, "password"), 
                new OdbcParameter("@abolished", OdbcType.TinyInt, 1, "abolished"), 
                
            };
            return myParam;
        }

    }
}
