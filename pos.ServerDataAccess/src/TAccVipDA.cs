/*
 * Reads VIP customer accumulation accounts in TAccVip in four ways: by caller SQL, by VipNo, by
 * card number through TDefVip, or as a ranked top list. Every query fills a TAccVipData under the
 * table name "TAccVip".
 */
using System;
using System.Data.SqlClient;

namespace pos.ServerDataAccess
{
	public  class TAccVipDA : _DABase
	{

		/// <summary>
		/// Insert that covers every accumulated figure of an account: amounts, visit count,
		/// quantity, last visit and score amount.
		/// </summary>
		private const string m_insertRetail="Insert into TAccVip(VipNo,EnterDate,TAmount,TAmountReal,TTimes,TQty,LastDate,LastAmount,ScoreAmount) "+
			" Values(@VipNo,@EnterDate,@TAmount,@TAmountReal,@TTimes,@TQty,@LastDate,@LastAmount,@ScoreAmount) ";

		/// <summary>
		/// Changes only EnterDate for the account with the given VipNo.
		/// </summary>
		private const string m_updateRetail="Update TAccVip Set EnterDate=@EnterDate where VipNo=@VipNo";
		public TAccVipDA()
			: base(true)
		{
		}

		public TAccVipDA(bool isFill) :base(isFill)
		{
		}

		private static string EscapeSql(string value)
		{
			return (value ?? string.Empty).Replace("'", "''");
		}

		public pos.ServerDataModel.TAccVipData GetDataBySql(string sqltext)
		{
			return (pos.ServerDataModel.TAccVipData )FillDataSet(new pos.ServerDataModel.TAccVipData (),sqltext,"TAccVip");
		}

		/// <summary>
		/// Resolves the card number to its VipNo through TDefVip and returns the account row, not
		/// the card row.
		/// </summary>
		public pos.ServerDataModel.TAccVipData GetDataByCardNo(string cardno)
		{
			string strSql = "select a.* from taccvip a inner join tdefvip b on a.vipno = b.vipno "+
				"  where b.cardno='" + EscapeSql(cardno) + "'" ;
			return GetDataBySql(strSql);
		}

        public pos.ServerDataModel.TAccVipData GetDataAllByVipNo(string vipno)
        {
            string sqlstring = "select * from TAccVip where VipNo = '" + EscapeSql(vipno) + "'";
            return (pos.ServerDataModel.TAccVipData)FillDataSet(new pos.ServerDataModel.TAccVipData(), sqlstring, "TAccVip");
        }
        /// <summary>
        /// Returns the ten accounts with the highest TAmount, where ten is the count passed in; for
        /// example, ten = 10 gives the ten largest spenders. The int is written into the SQL as
        /// digits, so it needs no quoting. CardNo is aliased as VipNo, so the VipNo column holds
        /// card numbers here.
        /// </summary>
        public pos.ServerDataModel.TAccVipData GetDataAllBySaleCondition(int ten)
        {
            string sqlstring = string.Empty;

            // On the BackOffice client type only cards with isgrpcard = 0 are ranked; other client
            // types rank all cards.
            if (pos.ServerConfig.ConfigManager.CfgClientType == pos.ServerConfig.EnumClientType.BackOffice)
            {
                sqlstring = " select top " + ten + " b.CardNo as VipNo ,c.VipTypeName ,a.TQty,a.TAmount,a.TAmountReal from TAccVip a " +
                " inner join  Tdefvip b on b.VipNo = a.VipNo " +
                " inner join TDefVipType c on c.VipType = b.VipType " +
                " where b.isgrpcard = 0 " +
                " order by a.TAmount desc  "; 
            }
            else
            {
                sqlstring = " select top " + ten + " b.CardNo as VipNo ,c.VipTypeName ,a.TQty,a.TAmount,a.TAmountReal from TAccVip a " +
              " inner join  Tdefvip b on b.VipNo = a.VipNo " +
              " inner join TDefVipType c on c.VipType = b.VipType " +
              " order by a.TAmount desc  ";
            }
            return (pos.ServerDataModel.TAccVipData)FillDataSet(new pos.ServerDataModel.TAccVipData(), sqlstring, "TAccVip");
        }
       
	}
}
