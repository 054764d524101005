/*
 * Downloads VIP customer records from the membership web service into the local tc_customer store.
 * GetTDefVip replaces all local rows with the server's full list. GetTDefVipIncre fetches the
 * store's increment, deletes local rows whose vipno appears in it, then inserts the server rows.
 * Both treat a failed call or a missing TDefVip table as failure. Both map columns through
 * CopyVipData2, which also rewrites parseable birthdays as yyyy-MM-dd via GetDateShortDateString
 * and defaults Valid to 2.
 */
using System;
using System.Data;

using pos.ClientConfig;
using pos.WinWSProxy;
using pos.WinWSProxy.TDefVipManagerWS;
using pos.ClientLogic;

namespace pos.ClientTransfer.DownData
{
	/// <summary>
	/// Down Vip
	/// </summary>
	public class DownTDefVip:DownBase
	{
		protected TDefVipManagerPWSWse _serVip;            		//Server class
		protected tc_customerBL _cliCustomer = new tc_customerBL();             		//Store class

        
		/// <summary>
		/// Points the proxy at TDefVipManagerPWS.asmx under _serverUrl and attaches the
		/// ZipPolicyClient policy; the store constructor chains here.
		/// </summary>
		public DownTDefVip()
		{
			_serVip=new pos.WinWSProxy.TDefVipManagerWS.TDefVipManagerPWSWse();
			_serVip.Url=_serverUrl+"TDefVipManagerPWS.asmx";
            _serVip.SetPolicy(new ZipPolicyClient());
	
		}


		public DownTDefVip(string store):this()
		{
			_store = store;
		}
		/// <summary>
		/// Get vip data from server
		/// </summary>
		/// <returns></returns>
		public override bool	GetTDefVip()
		{
			//获取服务器的会员的全部数据
			DataSet _dtSerData =null;
			try
			{
				// A thrown exception is caught and turned into null, so the method returns false
				// instead of propagating it.
				_dtSerData= _serVip.GetAllVips();
			}
			catch
			{
				_dtSerData= null;
			}
			
			if(_dtSerData==null || _dtSerData.Tables["TDefVip"]==null)
				return false;

			//clear local data
			if (_cliCustomer.DeleteAll()==false)
			{
				return false;
			}
				
			// Reached only after DeleteAll succeeded; the insert's return value becomes the
			// method's result.
			DataSet dt = CopyVipData2(_dtSerData);
			return _cliCustomer.InsertDataByDataSet(dt);
		}

		/// <summary>
		/// Get Increment Data from server
		/// </summary>
		/// <returns></returns>
		public bool	GetTDefVipIncre()
		{
			//获取服务器的会员的增量数据
			DataSet _dtSerData = null;
			try
			{
				// The store code is passed so the service call is scoped to this store's
				// increment.
				_dtSerData = _serVip.GetTDefVipIncre(_store);
			}
			catch
			{
				_dtSerData = null;
			}
			
			if(_dtSerData==null  || _dtSerData.Tables["TDefVip"]==null )
				return false;

			DataSet dtv = _cliCustomer.GetDataAll();
			if(dtv==null  || dtv.Tables["tc_customer"]==null )
				return false;

			// Matches go into a separate typed tc_customerData set, so the local set being
			// enumerated is not altered during the loop.
			DataSet dtWaitToDeleteRow=new pos.ClientDataModel.tc_customerData();
			//delete local rows that are also in new server data
			foreach(DataRow row in dtv.Tables["tc_customer"].Rows)
			{
				if(row.RowState!=DataRowState.Deleted)
				{
					// A local row is replaced when its vipno equals a server VipNo as strings:
					// local "0001" matches server "0001" but not "1".
					if(IsRowInData(row ,_dtSerData))
						dtWaitToDeleteRow.Tables["tc_customer" ].ImportRow(row );
				}
			}
			
			// Marking the imported rows Deleted hands them to DeleteDataByDataSet as deletions
			// before the server rows are inserted.
			foreach(DataRow row in dtWaitToDeleteRow.Tables["tc_customer"].Rows)
			{
				if(row.RowState!=DataRowState.Deleted)
				row.Delete();
			}

			_cliCustomer.DeleteDataByDataSet(dtWaitToDeleteRow);;

			//insert new vips
			DataSet dt = CopyVipData2(_dtSerData);
			// Because matching rows were removed first, a changed VIP ends up as a single row
			// carrying the server's values.
			return _cliCustomer.InsertDataByDataSet(dt);
		}



		/// <summary>
		/// Check local row is row of webservice data
		/// </summary>
		/// <param name="row"></param>
		/// <param name="data"></param>
		/// <returns></returns>
		private bool IsRowInData(System.Data.DataRow row ,System.Data.DataSet data)
		{
			// Returns false on null data or a missing TDefVip table; otherwise each call scans
			// every non-deleted server row until the first vipno match.
			if(data==null)
				return false;
			DataTable dt = data.Tables["TDefVip"];
			if(dt==null)
				return false;

			foreach(DataRow r in dt.Rows)
			{
				if(r.RowState==DataRowState.Deleted)
					continue;
				if(r["VipNo"].ToString()==row["vipno"].ToString() )
				{
					return true;
				}
			}
			return false;

		}
		/// <summary>
		/// Copy vip data
		/// </summary>
		/// <param name="serdata"></param>
		/// <returns></returns>
		private DataTable CopyVipData(System.Data.DataSet serdata)
		{
			// Returns only the tc_customer table. Unlike CopyVipData2, it leaves phone, credit,
			// email, Store, Checker, CheckDate, MasterId, FromBrand, VipOccupation and VipDegree
			// unset, and it blanks fax instead of taking Mobil.
			DataSet ds = new pos.ClientDataModel.tc_customerData();

			DataTable tb = ds.Tables["tc_customer" ];
			foreach(DataRow row in serdata.Tables["TDefVip"].Rows)
			{
				if(row.RowState!=DataRowState.Deleted)
				{
					DataRow newr =tb.NewRow ();
					newr["vipno"] =row["VipNo"];
					newr["disc_type"] =row["VipType"] ;
					newr["card_no"] =row["CardNo"] ;
					newr["id_no"] =row["IdNo"] ;
					newr["vip_ename"] =row["VipEName"] ;
					newr["vip_name"]=row["VipName"] ;
					newr["sex"] =row["Sex"] ;
					newr["birthday"] =row["Birthday"] ;
					// Blank birthdays keep the raw value copied just above; non-blank ones are
					// reformatted when they parse and left as they came when parsing throws.
					if( row["Birthday"].ToString ().Trim ().Length !=0)
					{
						try
						{
							DateTime tm= DateTime.Parse(row["Birthday"].ToString().Trim());
							newr["birthday"] =GetDateShortDateString(tm) ;
						}
						catch
						{
							newr["birthday"] =row["Birthday"] ;
						}

					}
					newr["Valid"] =2;
					if(!(row["valid2"] == System.DBNull.Value || row["valid2"]==null))
					{
						newr["Valid"] =row["valid2"];
					}
					newr["country"] =row["Country"] ;
					newr["enter_date"] =row["CheckDate"] ;
					newr["valid_date"] =row["ValidDate"] ;
					newr["fax"] =string.Empty;
					newr["career_type"] =string.Empty ;
					newr["remark"]=string.Empty ;
					newr["password"] =string.Empty ;
					newr["abolished"]=0;

					tb.Rows .Add (newr);
				}
			}
			return tb;
		}


		/// <summary>
		/// Copy vip 
		/// </summary>
		/// <param name="serdata"></param>
		/// <returns></returns>
		private DataSet CopyVipData2(System.Data.DataSet serdata)
		{
			DataSet ds = new pos.ClientDataModel.tc_customerData();
			
			DataTable tb = ds.Tables["tc_customer" ];
			foreach(DataRow row in serdata.Tables["TDefVip"].Rows)
			{
				if(row.RowState!=DataRowState.Deleted)
				{
					DataRow newr =tb.NewRow ();
					newr["vipno"] =row["VipNo"];
					newr["disc_type"] =row["VipType"] ;
					newr["card_no"] =row["CardNo"] ;
					newr["id_no"] =row["IdNo"] ;
					newr["vip_ename"] =row["VipEName"] ;
					newr["vip_name"]=row["VipName"] ;
					newr["sex"] =row["Sex"] ;
					newr["birthday"] =row["Birthday"] ;
					// DateTime.Parse uses the current culture: "1990/3/5" would parse and be
					// stored as "1990-03-05", while an unparseable text is kept unchanged through
					// the catch.
					if( row["Birthday"].ToString ().Trim ().Length !=0)
					{
						try
						{
							DateTime tm= DateTime.Parse(row["Birthday"].ToString().Trim());
							newr["birthday"] =GetDateShortDateString(tm) ;
						}
						catch
						{
							newr["birthday"] =row["Birthday"] ;
						}

					}
					newr["country"] =row["Country"] ;
					// The server's Mobil value is stored in the local fax column.
					newr["fax"] =row["Mobil"] ;
					newr["phone"] =row["Phone"] ;
					newr["enter_date"] =row["CheckDate"] ;
					newr["valid_date"] =row["ValidDate"] ;
					newr["credit"] =row["CreditRemain"] ;
					newr["email"] =row["Email"] ;
					newr["career_type"] =string.Empty ;
					newr["remark"]=string.Empty ;
					newr["password"] =string.Empty ;
					newr["abolished"]=0;
					// Store, Checker and CheckDate are copied as-is; CheckDate also feeds
					// enter_date above.
					newr["Store"] =row["Store"] ;
					newr["Checker"] =row["Checker"] ;
					newr["CheckDate"] =row["CheckDate"] ;
					// Valid defaults to 2 and is overwritten only when valid2 is neither DBNull
					// nor null.
					newr["Valid"] =2;
					if(!(row["valid2"] == System.DBNull.Value || row["valid2"]==null))
					{
						newr["Valid"] =row["valid2"];
					}
					newr["MasterId"] =row["MasterId"] ;
					newr["FromBrand"] =row["FromBrand"] ;
					newr["VipOccupation"] =row["VipOccupation"] ;
					newr["VipDegree"] =row["VipDegree"] ;

					tb.Rows .Add (newr);
				}
			}
			return ds;
		}
		/// <summary>
		/// Get DateShortDateString
		/// </summary>
		/// <param name="dt"></param>
		/// <returns></returns>
		public static string GetDateShortDateString(System.DateTime dt)
		{
			// The hyphens in the pattern are literal, so the output is the same in any culture: 5
			// March 1990 gives "1990-03-05".
			return dt.ToString("yyyy-MM-dd");
		}



	}
}
