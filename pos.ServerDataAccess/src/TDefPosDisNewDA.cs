/*
 * Reads promotion schemes with status 2 from TDefPosDis into a TDefPosDisDataNew table named
 * TableTDefPosDisData. Each query unions two sources: schemes whose own store is '$ALL', stamped
 * with a store value from the caller, and schemes linked to single stores through TDefPosDisRel.
 * The incremental query also keeps only rows at or above the store's MinRow in TSysTrans, the mark
 * that TSysTransDA moves.
 */
using System;
using System.Data.SqlClient;


using pos.ServerDataModel;
using pos.ServerDataAccess.TypeDefine;
using pos.ServerDataAccess;

namespace pos.ServerDataAccess
{
	/// <summary>
	/// TDefPosDisNewDA 促销方案表数据库操作类。
	/// </summary>
	public class TDefPosDisNewDA 	: _DABase
	{
		public TDefPosDisNewDA() : base(true) {}
		public TDefPosDisNewDA(bool isFill) : base(isFill) {}

		//----------------------------------------------一般方法---------------------------------------------------

		private string GETALLPREFIX="\r\nselect a.FlowNo,a.PosDisName,a.Describe,a.DisType,a.VipCondition,a.SkuCondition,a.ExeType,a.ExeContent,a.Message,  a.TimeBegin DateBegin,a.TimeEnd DateEnd,a.NoVipDisc,a.Creater,a.CreateTime,a.ConditionDes,a.IsPrstVouch,a.VouchBatchId,\r\na.VouchParValue,a.SendAmt,'{0}',DisTypeForCustomer,IsManType ExeTypeNew,MonthDay,Weeks,KouMaxAmt,IsOneVouch    \r\nfrom TDefPosDis a \r\nWHERE a.store = '$ALL' and a.status = 2 \r\nunion all \r\nselect a.FlowNo,a.PosDisName,a.Describe,a.DisType,a.VipCondition,a.SkuCondition,a.ExeType,a.ExeContent,a.Message,   a.TimeBegin DateBegin,a.TimeEnd DateEnd,a.NoVipDisc,a.Creater,a.CreateTime,a.ConditionDes,a.IsPrstVouch,a.VouchBatchId,a.VouchParValue,a.SendAmt,b.Store  ,DisTypeForCustomer ,IsManType ExeTypeNew,MonthDay,Weeks,KouMaxAmt,IsOneVouch  \r\n\t\t\t  from TDefPosDis a  \r\n\t\t\t  inner join TDefPosDisRel b on a.FlowNo = b.FlowNo  \r\n\t\t\t where b.Abolished = 0 and a.status = 2";
		public TDefPosDisDataNew GetData_AllValid()
		{	
			// With '$ALL' substituted, store-wide schemes keep '$ALL' as their store, and every
			// active, non-abolished relation row adds one row for its linked store.
			return(TDefPosDisDataNew)this.FillDataSet(new TDefPosDisDataNew(),String.Format(GETALLPREFIX,"$ALL"),"TableTDefPosDisData");
		}

		/// <summary>
		/// 根据门店ID返回相关记录。
		/// </summary>
		/// <param name="store">门店ID</param>
		/// <returns>TDefPosDisDataNew。</returns>		
		public TDefPosDisDataNew GetData_Store(string store)
		{
			// The store enters the literal with quotes doubled, so O'Neil becomes O''Neil; store
			// must not be null because Replace is called on it.
			string prefix= String.Format(this.GETALLPREFIX,store.Replace("'","''"));
			// This condition limits only the relation branch, so the result is the '$ALL' schemes
			// labelled with this store plus the schemes linked to it.
			string strsql= prefix+" and b.Store=@Store ";
			SqlParameter[] parm = new SqlParameter[1] {
														  new SqlParameter("@Store",DBCustomType.String.type,DBCustomType.String.length,"Store")
													  };
			parm[0].Value=store.Trim();
			return (TDefPosDisDataNew)this.FillDataSet(new TDefPosDisDataNew(),strsql,parm,"TableTDefPosDisData");
		}
		

		/// <summary>
		/// 根据门店ID返回相关记录（增量部分）。
		/// </summary>
		/// <param name="store">门店ID</param>
		/// <returns>TDefPosDisDataNew。</returns>		
		public TDefPosDisDataNew GetData_StoreIncre(string store)
		{
			string str;
			// A null store stays null, which String.Format writes as empty text, giving Store=''.
			string safeStore = (store==null) ? null : store.Replace("'","''");
			// A row qualifies when either RowVers, as bigint, is at or above MinRow: with MinRow
			// 1000, scheme 1200 and relation 900, it is returned. Relation rows keep their
			// Abolished value; '$ALL' rows report 0.
			str=string.Format(@"select a.FlowNo,a.PosDisName,a.Describe,a.DisType,a.VipCondition,a.SkuCondition,a.ExeType,a.ExeContent,a.Message,  
                 a.TimeBegin DateBegin,a.TimeEnd DateEnd,a.NoVipDisc,a.Creater,a.CreateTime,a.ConditionDes,a.IsPrstVouch,a.VouchBatchId,a.VouchParValue,a.SendAmt,b.Store,b.Abolished ,DisTypeForCustomer  ,IsManType ExeTypeNew,MonthDay,Weeks,KouMaxAmt,IsOneVouch  
                  from TDefPosDis a,TDefPosDisRel b,TSysTrans c  
                  where a.FlowNo=b.FlowNo and  
                  ( (convert(bigint,a.RowVers) >= convert(bigint,c.MinRow) ) or  
                 (convert(bigint,b.RowVers) >= convert(bigint,c.MinRow) ) )  
                 and c.Store = b.Store and b.Store='{0}' and a.status = 2
union all 
select a.FlowNo,a.PosDisName,a.Describe,a.DisType,a.VipCondition,a.SkuCondition,a.ExeType,a.ExeContent,a.Message,a.TimeBegin DateBegin,a.TimeEnd DateEnd,a.NoVipDisc,a.Creater,a.CreateTime,a.ConditionDes,a.IsPrstVouch,a.VouchBatchId,a.VouchParValue,a.SendAmt,'{0}',0 ,DisTypeForCustomer  ,IsManType ExeTypeNew,MonthDay,Weeks,KouMaxAmt,IsOneVouch  
                  from TDefPosDis a,TSysTrans c  
                  where  convert(bigint,a.RowVers) >= convert(bigint,c.MinRow)  
                 and a.Store = '$ALL' and c.Store= '{0}' and a.status = 2",safeStore);  
			return (TDefPosDisDataNew)this.FillDataSet(new TDefPosDisDataNew(), str, "TableTDefPosDisData");
		}

	}
}
