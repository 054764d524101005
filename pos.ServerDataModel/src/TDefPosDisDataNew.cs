/*
 * Builds a DataSet named TDefPosDisDataNew with a promotion table and a link table, TDefPosDisRel,
 * which pairs a promotion's FlowNo with a Store. The promotion table is registered under the value
 * of mTablePosDisNew, so Tables[] lookups must use that constant. The four voucher columns have
 * constants without the m_ prefix, but they are used the same way. No key or relation ties the
 * link rows to promotion rows; callers keep FlowNo values in step.
 */
using System;
using System.Data;
namespace pos.ServerDataModel
{
	//**********************************************
	// 模块: TCommon
	// 功能: 对TDefPosDisNew,TDefPosDisRel表的操作类
	// 修改记录: 无
	//
	/// <summary>
	/// 定义TDefPosDisNew,TDefPosDisRel,到业务之间的映射
	/// </summary>
   
	public class TDefPosDisDataNew : DataSet
	{
		#region TDefPosDis数据集定义
		//表对象名
		public const string mTablePosDisNew  = "TableTDefPosDisData";
		//列对象名
		public const string m_FlowNo = "FlowNo" ;
		public const string m_PosDisName ="PosDisName";
		public const string m_Describe = "Describe";
		public const string m_DisType ="DisType";
		public const string m_VipCondition = "VipCondition";
		public const string m_SkuCondition  = "SkuCondition";
		public const string m_ExeType = "ExeType";
		public const string m_ExeContent ="ExeContent";
		public const string m_Message = "Message";
		public const string m_DateBegin = "DateBegin";
		public const string m_DateEnd = "DateEnd";
		public const string m_Store = "Store";
		public const string m_NoVipDisc = "NoVipDisc";
		public const string m_Creater  = "Creater";
		public const string m_CreateTime = "CreateTime";
		public const string m_ConditionDes  = "ConditionDes";
		public const string m_RowVers = "RowVers";
		public const string m_Abolished = "Abolished";

		public const string IsPrstVouch="IsPrstVouch";//是否赠送赠券
		public const string VouchBatchId="VouchBatchId";//赠券批次
		public const string VouchParValue="VouchParValue";//赠券面值
		public const string SendAmt="SendAmt";//赠送数量
		/// <summary>
		/// 促销关联表
		/// </summary>
		public const string mTablePosDisRel = "TDefPosDisRel";
		#endregion

		/// <summary>
		/// The promotion table is added first and the link table second, which fixes their
		/// positions in Tables.
		/// </summary>
		public TDefPosDisDataNew()
		{
			this.DataSetName = "TDefPosDisDataNew" ;

			DataTable md = new DataTable(mTablePosDisNew);
			//定义列
			md.Columns.Add(m_FlowNo,typeof(decimal));
			md.Columns.Add(m_PosDisName,typeof(string));
			md.Columns.Add(m_Describe,typeof(string));
			md.Columns.Add(m_DisType,typeof(Int16));
			md.Columns.Add(m_VipCondition,typeof(string));
			md.Columns.Add(m_SkuCondition,typeof(string));
			md.Columns.Add(m_ExeType,typeof(Int16));
			md.Columns.Add(m_ExeContent,typeof(string));
			md.Columns.Add(m_Message,typeof(string));
			// DateBegin and DateEnd are string columns, so ordering or range checks on them
			// compare text unless callers convert the values.
			md.Columns.Add(m_DateBegin,typeof(string));
			md.Columns.Add(m_DateEnd,typeof(string));
			md.Columns.Add(m_Store,typeof(string));
			// NoVipDisc, Abolished and IsPrstVouch are byte columns, read as numbers rather than
			// as bool.
			md.Columns.Add(m_NoVipDisc,typeof(byte));
			md.Columns.Add(m_Creater,typeof(string));
			md.Columns.Add(m_CreateTime,typeof(DateTime));
			md.Columns.Add(m_ConditionDes,typeof(string));
			// RowVers is byte[], and the same name is reused in the link table below.
			md.Columns.Add(m_RowVers,typeof(byte[]));
			md.Columns.Add(m_Abolished,typeof(byte));
			md.Columns.Add(IsPrstVouch,typeof(byte));//是否赠送赠券
			md.Columns.Add(VouchBatchId,typeof(string));//赠券批次
			// VouchParValue and SendAmt are decimal, unlike the Int16 DisType and ExeType, so
			// callers must box decimals when setting them.
			md.Columns.Add(VouchParValue,typeof(decimal));//赠券面值
			md.Columns.Add(SendAmt,typeof(decimal));//赠送数量
			//加入到DataSet
			this.Tables.Add(md);
			//促销关联门店
			DataTable dt = new DataTable(mTablePosDisRel);
			// Each link row repeats a promotion's FlowNo together with one Store value, so a
			// promotion can appear in several link rows, one per store; nothing here rejects
			// duplicate pairs.
			dt.Columns.Add(m_FlowNo,typeof(decimal));
			dt.Columns.Add(m_Store,typeof(string));
			dt.Columns.Add(m_Abolished,typeof(byte));
			dt.Columns.Add(m_RowVers,typeof(byte[]));
			this.Tables.Add(dt);
		}		
	}
}
