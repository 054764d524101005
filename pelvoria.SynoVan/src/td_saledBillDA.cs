/*
 * Saves or deletes a whole sale slip across td_saled, td_saled_dt and td_saled_dt1 inside one
 * transaction opened through OleDbHelp. Each row is handed to the per-table data access class with
 * its transaction flag set.
 */
using System;
using System.Data;
using System.Data.OleDb;
using pelvoria.TorveNo;

namespace pelvoria.SynoVan
{
	/// <summary>
	/// 零售小票数据库操作类。
	/// </summary>
	public class td_saledBillDA : _OleDbDABase
	{

		public td_saledBillDA():base(true)
		{
		}
		public td_saledBillDA(bool isFill):base(isFill)
		{
		}

		public bool SaveBillData(DataSet mainData, DataSet skuData, DataSet payData)
		{
			// Any null DataSet returns false before a transaction is opened.
			if((mainData==null)||(skuData==null)||(payData==null))
				return false;
			
			OleDbHelp.BeginTransaction();

			try
			{
				td_saledDA saledda = new td_saledDA(false);
				td_saled_dtDA skuda = new td_saled_dtDA(false);
				td_saled_dt1DA peda = new td_saled_dt1DA(false);
				foreach(DataRow myrow in mainData.Tables["td_saled"].Rows)
				{
					// Deleted rows are skipped because reading their fields throws. Only an
					// exception reaches the rollback below.
					if(myrow.RowState != System.Data.DataRowState.Deleted)
						saledda.InsertRow(myrow,true);
				}			

				foreach(DataRow myrow in skuData.Tables["td_saled_dt"].Rows)
				{
					if(myrow.RowState != System.Data.DataRowState.Deleted)
						skuda.InsertRow(myrow,true);
				}

				foreach(DataRow myrow in payData.Tables["td_saled_dt1"].Rows)
				{
					if(myrow.RowState != System.Data.DataRowState.Deleted)
						peda.InsertRow(myrow,true);
				}
				OleDbHelp.CommitTransaction();
				return true;
			}
			catch(Exception ee)
			{
				OleDbHelp.RollbackTransaction();
				pelvoria.VelmeTia.ClientLogManager.WriteError(ee);
				return false;
			}
		}

		//删除小票时使用，删除小票及其关联的优惠券
		public bool DeleteBillByRefNo(string refno)
		{
			OleDbHelp.BeginTransaction();

			try
			{
				td_saledDA saledda = new td_saledDA(false);
				td_saled_dtDA skuda = new td_saled_dtDA(false);
				td_saled_dt1DA peda = new td_saled_dt1DA(false);
				TBusVouchersUseDA busvoucherda= new TBusVouchersUseDA(false);
				//DeleteByRefNo(设置事务)
				bool isok = peda.DeleteByRefNo(refno,true);
				isok &= skuda.DeleteByRefNo(refno,true);
				isok &= saledda.DeleteByRefNo(refno,true);
				isok &= busvoucherda.DeleteByMasterID(refno,true);
				OleDbHelp.CommitTransaction();
				return isok;
			}
			catch(Exception ee)
			{
				OleDbHelp.RollbackTransaction();
				pelvoria.VelmeTia.ClientLogManager.WriteError(ee);
				return false;
			}
		}
		
	}//end class

}//end namespace
