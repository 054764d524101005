/*
 * Loads one member's record by card number and exposes its fields. LoadData first reads the local
 * tc_customer data through tc_customerBL. If that returns an empty table and the terminal is
 * online, it queries a remote view, adopts the row and inserts a copy into the local tc_customer
 * table. It then reads the discount type, member number, sex, validity code, type name and expiry
 * date from the first row. Each constructor then builds a VipTypeInfo for the discount type unless
 * IsError is set; the two constructors differ only in whether a brand is passed on.
 */
using System;
using System.Data;
using pos.ClientEntity.MultiPolicy;

namespace pos.ClientEntity.VipInfo
{
    /// <summary>
    /// VipInfoIns 的摘要说明。
    /// </summary>
    public class VipInfoIns
    {
        private DataSet _vipData=null;
        private DataTable _vipTable=null;
        /// <summary>
        /// Set when the local lookup returns null, when the remote path is offline or returns no
        /// table, or when the remote path throws. Once it is set, no row fields are read and no
        /// VipTypeInfo is built.
        /// </summary>
        private bool _hasError=false;
        private string _cardNo=string.Empty;
        /// <summary>
        /// Stays -1 when no row is read, and VipTypeInfo is then built with -1.
        /// </summary>
        private int _disType=-1;
        private VipTypeInfo _typeInfo=null;
        private bool _isVipValid = false;    //是否是有效Vip
        private int _intValid = -1;
        private string _vipno = string.Empty;
        private decimal _Score = 0;       //当前积分
        private decimal _sumScore = 0;    //总积分
        private DateTime _LastDate;      //上次购物时间
        private decimal _LastAmount = 0;  //上次购物金额
        private decimal _TAmount = 0;     //累计购物金额
        private decimal _TAmountReal = 0; //累计购物实际金额
        private int _TTimes = 0;     //累计购物次数
        private int _TQty = 0;       //累计购物数量
        private string _distypename=string.Empty;  //卡的类型
        private int _sex=0;			//性别，1为男
        private string _sexname = string.Empty;

        private string _store=string.Empty;
        private PosDisInfo _posDis=null;

        public VipInfoIns(string cardNo,string brand)
        {
            this._cardNo=cardNo;
            // LoadData must run first because VipTypeInfo needs the _disType it reads.
            this.LoadData();
            if(!this._hasError) //出错，则不加载
            {
                // Passing the brand makes VipTypeInfo also load the brand discount rates; the
                // one-argument constructor below loads only the type data.
                this._typeInfo=new VipTypeInfo(this._disType,brand);
            }
        }
        public VipInfoIns(string vcardNo)
        {
            this._cardNo=vcardNo;
            this.LoadData();
            if(!this._hasError)
            {
                this._typeInfo=new VipTypeInfo(this._disType);
            }
        }

        private void LoadData()
        {
            pos.ClientLogic.tc_customerBL vipBL=new pos.ClientLogic.tc_customerBL();
            // An empty card number skips loading altogether: no error is flagged, VipData stays
            // null and DisType stays -1.
            if(this._cardNo.Length!=0)
            {

                this._vipData=vipBL.GetDataByCardNo(this._cardNo);
                if(this._vipData==null) _hasError=true;

                #region Web支持
                // The remote path runs only when the local set exists but its tc_customer table
                // has no rows; a null local set has already been flagged as an error.
                if (this._vipData != null && this._vipData.Tables["tc_customer"].Rows.Count == 0)	//通过网络获取
                {
                    if(pos.ClientConfig.XmlAppConfig.PcOnlineNow)
                    {
                        try
                        {
                            pos.WinWSProxy.ProxyTTDbHelper ttHelper = new pos.WinWSProxy.ProxyTTDbHelper();
                                  
                            // Column aliases give the remote result the local tc_customer column
                            // names so that the later Merge lines up by name. The query always
                            // returns sex as '0', and valid becomes 2 when the remote valid is 1
                            // and 4 otherwise.
                            DataSet ds = ttHelper.ExecuteDataSet(string.Format(@"
SELECT vipno,vipType disc_type,CardNo card_no,'' id_no,VipName vip_name,'0' sex,Birthday,
'' country,'' live_city,'' vip_addre,'' post,'' phone,carddate enter_date,validdate valid_date,
0.0 credit,'' email,'' fax,'' career_type,'' remark,'' PASSWORD,Store,Checker,CheckDate,
 case when valid=1 then 2 else 4 end  valid,'' masterid
 FROM tdefvipview where cardno = '{0}'", SqlText(_cardNo)));
                                
                            // A remote result with a table but no rows clears the error yet keeps
                            // the empty local set, so no fields are read below.
                            if (ds.Tables.Count > 0)
                            {
                                if (ds.Tables[0].Rows.Count > 0)
                                {
                                    DataRow tempRow = ds.Tables[0].Rows[0];

                                    // The remote row replaces the local data before the insert
                                    // runs. If the insert throws, the catch flags an error, but
                                    // VipData already holds the remote row.
                                    this._vipData = new pos.ClientDataModel.tc_customerData();
                                    this._vipData.Tables["tc_customer"].Merge(ds.Tables[0]);

                                    // Inserts the row into the local tc_customer table. vip_name
                                    // fills both vip_name and vip_ename, and every value goes
                                    // through SqlText.
                                    pos.ClientConfig.OleDbHelp.ExecuteNonQuery(CommandType.Text, string.Format(@"
insert into tc_customer(vipno,disc_type,card_no,id_no,vip_name,vip_ename,valid,sex,valid_date) 
values('{0}','{1}','{2}','{3}','{4}','{5}','{6}','{7}','{8}')
", SqlText(tempRow["vipno"]), SqlText(tempRow["disc_type"]), SqlText(tempRow["card_no"]), SqlText(tempRow["id_no"]),
                                                                            SqlText(tempRow["vip_name"]), SqlText(tempRow["vip_name"]), SqlText(tempRow["valid"]), SqlText(tempRow["sex"]), SqlText(tempRow["valid_date"])));
                                }

                                _hasError = false;
                            }
                            else
                            {
                                _hasError = true;
                            }
                        }
                        catch
                        {
                            // Any failure in the remote path, including the proxy call and the
                            // insert, is reported only through IsError.
                            _hasError = true;
                        }
                    }
                    else
                        _hasError = true;
                }
                #endregion
                if(!_hasError)
                {
					this._vipTable=_vipData.Tables["tc_customer"];
					// Only the first row is read; with no rows every field keeps its default.
					if(this._vipTable.Rows.Count!=0)
				    {
                        DataRow rowTemp=this._vipTable.Rows[0];
                        // int.Parse runs outside any try, so a non-integer disc_type, sex or Valid
                        // value throws out of the constructor.
                        this._disType=int.Parse(rowTemp["disc_type"].ToString());
                        this._vipno=rowTemp["vipno"].ToString();
                        this._sex = int.Parse(rowTemp["sex"].ToString());
                        this._intValid = int.Parse(rowTemp["Valid"].ToString());
                        pos.ClientLogic.tc_vipBL vipTypeBL = new pos.ClientLogic.tc_vipBL();
                        DataSet dsViptype = vipTypeBL.GetDataByType(this._disType);
                        this._distypename = string.Empty;
                        // The type name stays empty when the lookup returns no data, no tc_vip
                        // table or no rows.
                        if (dsViptype != null && dsViptype.Tables["tc_vip"] != null && dsViptype.Tables["tc_vip"].Rows.Count > 0)
                        {
                            this._distypename = dsViptype.Tables["tc_vip"].Rows[0]["type_name"].ToString();
                        }
                        string vipValidDate=rowTemp["valid_date"].ToString();
                        try
                        {
                            this._isVipValid=false;
                            DateTime vipdatevalid=DateTime.Parse(vipValidDate);
                            // A card is valid through its whole expiry day: an expiry of today is
                            // still valid and yesterday's is not. An empty or unparseable date
                            // falls to the catch and counts as not valid.
                            if(vipdatevalid>=DateTime.Today)  //是有效期
                            {
                                this._isVipValid=true;
                            }
                        }
                        catch
                        {
                            _isVipValid=false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted SQL literal, e.g. ab'c becomes
        /// ab''c. Null becomes an empty string, and a DBNull column value also yields an empty
        /// string through ToString.
        /// </summary>
        private static string SqlText(object value)
        {
            if (value == null) return string.Empty;
            return value.ToString().Replace("'", "''");
        }
		  
        public DataSet VipData
        {
            get
            {
                return this._vipData;
            }
        }
        public DataTable VipTable
        {
            get
            {
                return this._vipTable;
            }
        }
        public bool IsError
        {
            get
            {
                return this._hasError;
            }
        } 
        public VipTypeInfo TypeInfo
        {
            get
            {
                return this._typeInfo;
            }
        }
        public string CardNo
        {
            get
            {
                return this._cardNo;
            }
        }
        public int DisType
        {
            get
            {
                return this._disType;
            }
        }
        public string VipNo
        {
            get
            {
                return this._vipno;
            }
        }
        public decimal Score
        {
            get
            {
                return this._Score;
            }
        }
        /// <summary>
        /// 总积分
        /// </summary>
        public decimal sumScore
        {
            get
            {
                return this._sumScore;
            }
        }

        /// <summary>
        /// 上次购物时间
        /// </summary>
        public DateTime LastDate
        {
            get
            {
                return this._LastDate;
            }
        }
        /// <summary>
        /// 上次购物金额
        /// </summary>
        public decimal LastAmount
        {
            get
            {
                return this._LastAmount;
            }
        }  
        /// <summary>
        /// 累计购物金额
        /// </summary>
        public decimal TAmount
        {
            get
            {
                return this._TAmount;
            }
        }
        /// <summary>
        /// 累计购物实际金额
        /// </summary>
        public decimal TAmountReal
        {
            get
            {
                return this._TAmountReal;
            }
        }
        /// <summary>
        /// 累计购物次数
        /// </summary>
        public int TTimes
        {
            get
            {
                return this._TTimes;
            }
        } 
        /// <summary>
        /// 累计购物数量
        /// </summary>
        public int TQty
        {
            get
            {
                return this._TQty;
            }
        }
        public bool IsVipValid
        {
            get
            {
                return this._isVipValid;
            }
        }
        /// <summary>
        /// Raw valid column value, e.g. 2 or 4 for a row adopted from the remote view, and -1 when
        /// no row was read.
        /// </summary>
        public int VipValidValue
        {
            get
            {
                return this._intValid;
            }
        }
        public string DisTypeName
        {
            get
            {
                return this._distypename;
            }
        }
        public int Sex
        {
            get
            {
                return this._sex;
            }
        }
        /// <summary>
        /// 0 maps to the first string and any other value maps to the second.
        /// </summary>
        public string SexName
        {
            get
            {
                string sexString = this._sex == 0 ? "女" : "男";
                return sexString;
            }
        }
        /// <summary>
        /// Records the store and builds a PosDisInfo for it; an empty store leaves _posDis
        /// unchanged.
        /// </summary>
        private void LoadVipPosDis(string store)
        {
            this._store = store;
            if (this._store.Length != 0)
                this._posDis = new PosDisInfo(this._store);
        }

    }
}
