/*
 * Downloads VIP discount rates per VIP type and brand into the local tc_custlevelbrand store. The
 * full load empties the local table and inserts the mapped rows. The incremental load removes
 * local rows whose disc_type and brand pair appears in the store's increment, then inserts the
 * server rows. Rows are written and removed one at a time with InsertRow and DeleteRow. The
 * returned value is true only if every insert succeeds.
 */
using System.Data;

using pos.WinWSProxy;
using pos.WinWSProxy.TDefVipManagerWS;
using pos.ClientConfig;
using pos.ClientLogic;

namespace pos.ClientTransfer.DownData
{
	/// <summary>
	///Down Vip Discount 
	/// </summary>
	public class DownTDefVipDis:DownBase
	{
		protected TDefVipManagerPWSWse _serVip;             	//Server class
		protected tc_custlevelbrandBL  _cliCustlb = new tc_custlevelbrandBL();             	//Store class

		/// <summary>
		/// Uses the same TDefVipManagerPWS.asmx endpoint and ZipPolicyClient policy as the VIP
		/// download.
		/// </summary>
		public DownTDefVipDis()
		{
			_serVip=new pos.WinWSProxy.TDefVipManagerWS.TDefVipManagerPWSWse();
			_serVip.Url=_serverUrl+"TDefVipManagerPWS.asmx";
            _serVip.SetPolicy(new ZipPolicyClient());
		}


		public DownTDefVipDis(string store):this()
		{
			_store = store;
		}
		/// <summary>
		/// Get all Data 
		/// </summary>
		/// <returns></returns>
		public override bool GetTDefVipDis()
		{
			System.Data.DataSet _dtSerData =null;
			try
			{
				 // Exceptions from the service call are swallowed; the resulting null makes the
				 // method return false.
				 _dtSerData = _serVip.GetAllVipDis();
			}
			catch
			{
				_dtSerData = null;
			}
			
			if(_dtSerData == null  || _dtSerData.Tables["TDefVipDis"]==null )
				return false;

			//clear all record
			if(_cliCustlb.DeleteAll()==false)
				return false;
			
			DataTable dt = CopyVipData(_dtSerData);
			bool result = true;
			// InsertRow is evaluated before "&& result", so every row is still attempted after a
			// failure; three rows where the second fails give true, false, false, and the method
			// returns false.
			foreach(DataRow row in dt.Rows)
			{
				if(row.RowState!=DataRowState.Deleted)
					result = _cliCustlb.InsertRow(row) && result;
			}
			return result;
		}

		/// <summary>
		/// Get Increment Data 
		/// </summary>
		/// <returns></returns>
		public bool GetTDefVipDisIncre()
		{
			System.Data.DataSet _dtSerData =null;
			try
			{
				_dtSerData = _serVip.GetTDefVipDisIncre(_store);
			}
			catch
			{
				_dtSerData = null;
			}

			if(_dtSerData == null  || _dtSerData.Tables["TDefVipDis"]==null )
				return false;

			// The whole local table is loaded so each row can be checked against the increment.
			DataSet dtv = _cliCustlb.GetDataAll();
			if(dtv==null  || dtv.Tables["tc_custlevelbrand"]==null )
				return false;

			// Matches go into a separate typed set, so the local set being enumerated is not
			// altered.
			DataSet dtWaitToDeleteRow=new pos.ClientDataModel.tc_custlevelbrandData();
			//delete local rows that are also in new server data
			foreach(DataRow row in dtv.Tables["tc_custlevelbrand"].Rows)
			{
				if(row.RowState!=DataRowState.Deleted)
				{
					if(IsRowInData(row ,_dtSerData))
						dtWaitToDeleteRow.Tables["tc_custlevelbrand" ].ImportRow(row );
				}
			}
			
			foreach(DataRow row in dtWaitToDeleteRow.Tables["tc_custlevelbrand"].Rows)
			{
				// Each matched row is deleted individually; DeleteRow results do not enter the
				// returned value, which only the inserts decide.
				if(row.RowState!=DataRowState.Deleted)
					_cliCustlb.DeleteRow(row);
			}
			
			//insert new vip discounts
			DataTable dt = CopyVipData(_dtSerData);
			bool result = true;
			// Same accumulation as the full load: every insert is attempted, and any single
			// failure yields false.
			foreach(DataRow row in dt.Rows)
			{
				if(row.RowState!=DataRowState.Deleted)
					result = _cliCustlb.InsertRow(row) && result;
			}

			return result;
		}

		/// <summary>
		/// Check local row is row of webservice data
		/// </summary>
		/// <param name="row"></param>
		/// <param name="data"></param>
		/// <returns></returns>
		private bool IsRowInData(System.Data.DataRow row ,System.Data.DataSet data)
		{
			if(data==null)
				return false;
			DataTable dt = data.Tables["TDefVipDis"];
			if(dt==null)
				return false;

			foreach(DataRow r in dt.Rows)
			{
				if(r.RowState==DataRowState.Deleted)
					continue;
				// Both keys must match: with server VipType "A" and Brand "X", a local row of type
				// "A" and brand "X" is replaced, but type "A" with brand "Y" is kept.
				if(r["VipType"].ToString()==row["disc_type"].ToString()&&r["Brand"].ToString()==row["brand"].ToString())
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Copy Vip Discount Data
		/// </summary>
		/// <param name="serdata"></param>
		/// <returns></returns>
		private DataTable CopyVipData(System.Data.DataSet serdata)
		{
			// Maps Brand, VipType, NormalDis and TwiceDis to local columns and sets abolished = 0;
			// server rows marked Deleted are skipped.
			DataSet ds = new pos.ClientDataModel.tc_custlevelbrandData();
			DataTable tb = ds.Tables["tc_custlevelbrand" ];
			foreach(DataRow row in serdata.Tables["TDefVipDis"].Rows)
			{
				if(row.RowState!=DataRowState.Deleted)
				{
					DataRow newr =tb.NewRow ();
					newr["brand"] =row["Brand"];
					newr["disc_type"] =row["VipType"] ;
					newr["discount1"] =row["NormalDis"] ;
					newr["discount2"]=row["TwiceDis"] ;
					newr["abolished"] =0;

					tb.Rows .Add (newr);
				}
			}
			return tb;
		}

	}
}
