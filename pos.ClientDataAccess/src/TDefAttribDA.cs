/*
 * Reads the whole local TDefAttrib table into a MyAttribData dataset; GetDataAll gives null when
 * the read fails, because FillDataSet logs the error and returns null.
 */
using System;
using System.Data;
using pos.ClientDataModel;
using pos.ClientDataAccess.DABase;

namespace pos.ClientDataAccess
{
	/// <summary>
	/// 本地属性值 TDefAttrib 的数据访问(客户自定义的品类也存在这个表里)
	/// </summary>
	public class TDefAttribDA : _OleDbDABase
	{
		public TDefAttribDA() : base(true)
		{
		}

		public MyAttribData GetDataAll()
		{
			return (MyAttribData)FillDataSet(new MyAttribData(), "select * from TDefAttrib", MyAttribData.mTableTDefAttrib);
		}
	}
}
