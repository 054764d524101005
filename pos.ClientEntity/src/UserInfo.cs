/*
 * Loads one user's record when the object is built and exposes it through read-only properties.
 * The public constructor stores the id and calls LoadData, which asks sys_userBL for a DataSet. A
 * null result sets the query-error flag, and an empty "sys_user" table leaves the user marked as
 * missing. Otherwise the first row fills the name, password and abolished flag. LoadData runs only
 * from the constructor, so the properties keep the state from construction.
 */
using System; 
using System.Data;
using System.Windows.Forms;
using pos.ClientLogic;

namespace pos.ClientEntity
{
    public class UserInfo
    {
        #region Member Variables

        private DataSet _userData = null; //用户信息
        private bool _isQueryError = false;
        private bool _isUserExist = false;
        private string _userId = string.Empty;
        private string _password = string.Empty;
        private string _userName = string.Empty;
        private bool _isAblished = false;
        #endregion Member Variables

        #region construct function
        /// <summary>
        /// Leaves every field at its default, so code outside the class must go through the id
        /// constructor.
        /// </summary>
        private UserInfo()
        {

        }

        public UserInfo(string userId)
        {
            _userId = userId;
            LoadData();
        }
        #endregion

        #region private funtions
        /// <summary>
        /// 获取用户信息
        /// </summary>
        private void LoadData()
        {
            // An empty id skips the query, so both flags stay false and UserData stays null; a
            // null id throws here.
            if (_userId.Length > 0)
            {
                pos.ClientLogic.sys_userBL b = new pos.ClientLogic.sys_userBL();
                _userData = b.GetDataByUserId(_userId); 
                
                _isQueryError = false;
                _isUserExist = false;
                if (_userData == null)
                {
                    //执行错误
                    _isQueryError = true;
                }
                else
                {
                    _isQueryError = false;
                    // Needs a table named "sys_user" in the returned DataSet.
                    if (_userData.Tables["sys_user"].Rows.Count == 0)
                    {
                        //无数据
                        _isUserExist = false;

                    }
                    else
                    {
                        _isUserExist = true;
                        //取得其他信息
                        DataRow r = _userData.Tables["sys_user"].Rows[0];
                        this._userName = r["user_name"].ToString();
                        this._password = r["password"].ToString();
                        // Only the text "1" counts as abolished; any other value, including DBNull
                        // (which converts to an empty string), gives false.
                        this._isAblished = (Convert.ToString(r["abolished"]) == "1") ? true : false;
                    }
                }
            }
        }
        #endregion private funtions
        #region public fuctionss
        public bool IsAblished
        {
            get { return _isAblished; }
        }
        public bool IsQueryError
        {
            get { return _isQueryError; }
        }

        public bool IsUserExist
        {
            get { return _isUserExist; }
        }

        public DataSet UserData
        {
            get { return _userData; }
        }

        public string UserId
        {
            get { return _userId; }
        }

        public string UserName
        {
            get { return _userName; }
        }


        public string Password
        {
            get { return _password; }
        }
        #endregion
    }
}
