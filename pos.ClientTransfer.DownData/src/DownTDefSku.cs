/*
 * Downloads SKU definitions from the web service into the local tc_sku store, either as a full
 * replace (GetTDefSku) or as an increment (GetTDefSkuIncre). Both paths fetch a DataSet filtered
 * by SkuStyleConHelper.SkuCon. A failed call or a missing TDefSku table makes them return false.
 * Otherwise they map server columns to local ones with CopySkuData2 and insert. The full path
 * first deletes every local row; the incremental path deletes only local rows whose sku appears in
 * the server data, so changed SKUs are replaced rather than duplicated.
 */
using System.Data;
using pos.WinWSProxy;
using pos.WinWSProxy.TDefSkuWS;
using pos.ClientLogic;
namespace pos.ClientTransfer.DownData
{
	/// <summary>
	///  Get SKU Data
	/// </summary>
	public class DownTDefSku:DownBase
	{
		protected TDefSkuPWSWse _serSku;            			//Server class
		protected tc_skuBL _cliSku = new tc_skuBL();             				//Store class

		/// <summary>
		/// Protected, so outside callers must use the store constructor, which chains here; it
		/// points the proxy at TDefSkuPWS.asmx under _serverUrl and attaches the ZipPolicyClient
		/// policy before any call.
		/// </summary>
		protected DownTDefSku()
		{
			_serSku=new pos.WinWSProxy.TDefSkuWS.TDefSkuPWSWse();
			_serSku.Url =_serverUrl+"TDefSkuPWS.asmx";
            _serSku.SetPolicy(new ZipPolicyClient());
	
		}

		public DownTDefSku(string store):this()
		{
			_store =store;
            // The conditions must be in place before either download reads
            // SkuStyleConHelper.SkuCon; the IsLoaded check skips fetching them again once loaded.
            if (!SkuStyleConHelper.IsLoaded)
            {
                SkuStyleConHelper.GetConditions(_store);
            }
		}
		/// <summary>
		/// Get all SKU from server
		/// </summary>
		/// <returns></returns>
		public override bool GetTDefSku()
		{
            System.Data.DataSet _dtSerData = null;
			// Any exception from the call is swallowed and turned into null, so the method reports
			// failure by returning false instead of throwing.
			try
			{
                _dtSerData = _serSku.GetData_AllCon(SkuStyleConHelper.SkuCon);
			}
			catch
			{
				_dtSerData = null;
			}
			
			if(_dtSerData==null ||_dtSerData.Tables["TDefSku"] ==null)
				return false;

			//clear local data
			bool isClear=_cliSku.DeleteAll();
			// Stopping here means nothing is inserted into a table that could not be emptied.
			if (isClear==false)
			{
				return false;
			}
				
			DataSet dt = CopySkuData2(_dtSerData);
			return _cliSku.InsertDataByDataSet(dt);
		}

		/// <summary>
		/// Get Increment Sku from server
		/// </summary>
		/// <returns></returns>
		public bool GetTDefSkuIncre()
		{
            System.Data.DataSet _dtSerData = null;
			try
			{
                // Unlike the full load, the store code is passed along with the conditions.
                _dtSerData = _serSku.GetSku_IncreCon(_store, SkuStyleConHelper.SkuCon);
			}
			catch
			{
				_dtSerData = null;
			}
			
			if(_dtSerData==null || _dtSerData.Tables["TDefSku"]==null)
				return false;

			DataSet dtv = _cliSku.GetDataAll();
			if(dtv==null   || dtv.Tables["tc_sku"]==null)
				return false;

			// Matches are copied into a separate typed tc_skuData set with ImportRow, so the local
			// set being enumerated is not changed inside the loop.
			DataSet dtWaitToDeleteRow=new pos.ClientDataModel.tc_skuData();
			//delete local rows that are also in new server data
			foreach(DataRow row in dtv.Tables["tc_sku"].Rows)
			{
				if(row.RowState!=DataRowState.Deleted)
				{
					// Matching is by SKU code only, compared as strings: local sku "A1" against
					// server Sku "A1" marks the row for deletion even if other columns differ.
					if(IsRowInData(row ,_dtSerData))
						dtWaitToDeleteRow.Tables["tc_sku" ].ImportRow(row );
				}
			}
			
			// Delete() marks each imported row Deleted before the set is handed to
			// DeleteDataByDataSet; rows already Deleted are skipped.
			foreach(DataRow row in dtWaitToDeleteRow.Tables["tc_sku"].Rows)
			{
				if(row.RowState!=DataRowState.Deleted)
					row.Delete();
			}

			_cliSku.DeleteDataByDataSet(dtWaitToDeleteRow);;

			//insert new skus
			DataSet dt = CopySkuData2(_dtSerData);
			// Server rows are inserted as new rows, so a changed SKU ends up as one fresh copy
			// rather than an in-place update.
			return _cliSku.InsertDataByDataSet(dt);
		}

		/// <summary>
		/// Check local row is row of webservice data
		/// </summary>
		/// <param name="row"></param>
		/// <param name="data"></param>
		/// <returns></returns>
		private bool IsRowInData(System.Data.DataRow row ,System.Data.DataSet data)
		{
			// Null data or a missing TDefSku table counts as no match; otherwise every server row
			// is scanned per local row, so the incremental pass costs local rows times server rows
			// comparisons.
			if(data==null)
				return false;
			DataTable dt = data.Tables["TDefSku"];
			if(dt==null)
				return false;

			foreach(DataRow r in dt.Rows)
			{
				if(r.RowState==DataRowState.Deleted)
					continue;
				if(r["Sku"].ToString()==row["sku"].ToString())
				{
					return true;
				}
			}
			return false;
		}
		/// <summary>
		/// Copy Sku Data
		/// </summary>
		/// <param name="serdata"></param>
		/// <returns></returns>
		private DataTable CopySkuData(System.Data.DataSet serdata)
		{
			// Same mapping as CopySkuData2, but it returns only the tc_sku table instead of its
			// owning DataSet.
			DataSet ds = new pos.ClientDataModel.tc_skuData();
			DataTable tb = ds.Tables["tc_sku"];
			foreach(DataRow row in serdata.Tables["TDefSku"].Rows)
			{
				if(row.RowState!=DataRowState.Deleted)
				{
					DataRow newr =tb.NewRow ();
					newr["sku"] =row["Sku"];
					newr["style"] =row["Style"] ;
					newr["clr"] =row["Clr"] ;
					newr["size"] =row["Size"]  ;
					newr["pname"] =row["PName"]  ;
					newr["fcode"]=row["ForCode"]  ;
					newr["skuout"] =row["SkuOut"] ;
					newr["printsku"] =row["PrintSku"] ;
					newr["abolished"]=0;

					tb.Rows .Add (newr);
				}
			}
			return tb;
		}
		/// <summary>
		/// Copy Sku Data
		/// </summary>
		/// <param name="serdata"></param>
		/// <returns></returns>
		private DataSet CopySkuData2(System.Data.DataSet serdata)
		{
			// Server rows marked Deleted are skipped, and every copied row gets abolished = 0
			// whatever the source holds.
			DataSet ds = new pos.ClientDataModel.tc_skuData();
			DataTable tb = ds.Tables["tc_sku"];
			foreach(DataRow row in serdata.Tables["TDefSku"].Rows)
			{
				if(row.RowState!=DataRowState.Deleted)
				{
					DataRow newr=tb.NewRow ();
					newr["sku"] =row["Sku"];
					newr["style"] =row["Style"] ;
					newr["clr"] =row["Clr"] ;
					newr["size"] =row["Size"]  ;
					newr["pname"] =row["PName"]  ;
					newr["fcode"]=row["ForCode"]  ;
					newr["skuout"] =row["SkuOut"] ;
					newr["printsku"] =row["PrintSku"] ;
					newr["abolished"]=0;

					tb.Rows .Add (newr);
				}
			}
			return ds;
		}


	}
}
