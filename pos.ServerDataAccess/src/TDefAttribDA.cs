/*
 * Reads attribute definitions and attribute values into TDefAttribData through FillDataSet from
 * _DABase, with brands mixed in as an extra attribute. The definition list adds a fixed entry with
 * id 0 for brands, and the attribute list merges tdefbrand rows in as values of that id-0
 * definition.
 */
using System.Data.SqlClient;
using pos.ServerDataModel;
using pos.ServerConfig;

namespace pos.ServerDataAccess
{
	/// <summary>
	/// TDefAttribDA 的摘要说明。
	/// </summary>
	public class TDefAttribDA:_DABase
	{
		#region 构造函数
		public TDefAttribDA()
			: base(true) {}

		public TDefAttribDA(bool isFill) : base(isFill) {}

		#endregion

		#region 定义数据 GetDataAll_Def

		public TDefAttribData GetDataAll_Def()
		{
			// The constant first SELECT adds a brand definition with AttribDefId 0; UNION, unlike
			// UNION ALL, also removes duplicate rows.
			string sqlText="\r\n"+
				"SELECT 0 AttribDefId,'品牌' AttribDefName,2 Length,0 Level,0 Extend,'' BrandNO,1 TreeLevel,0 SuperAttr,0 IsFlow,'' FlowBuild,0 FreeCode  \r\n"+
				"UNION \r\n"+
				"SELECT AttribDefId,AttribDefName,Length,Level,Extend,BrandNO,TreeLevel,SuperAttr,IsFlow,FlowBuild,FreeCode \r\n"+
				"FROM TDefAttribDef";

			return (TDefAttribData)this.FillDataSet(new TDefAttribData(),sqlText,"TDefAttribDef");
		}
		public TDefAttribData GetDataByFreeCode_Def(int freecode)
		{
			// The int is written into the text as a quoted literal, so 3 becomes FreeCode='3'.
			string sqlText="select * from TDefAttribDef where FreeCode='"+freecode+"' ";

			return (TDefAttribData)this.FillDataSet(new TDefAttribData(),sqlText,"TDefAttribDef");
		}
	
		public TDefAttribData GetDataAttBySql(string sqltext)
		{
			// Runs whatever SQL text it receives and fills the TDefAttrib table.
			return (TDefAttribData)this.FillDataSet(new TDefAttribData(),sqltext,"TDefAttrib");
		}
		#endregion

		#region 定义属性 GetDataAll_Att

		public TDefAttribData GetDataAll_Att()
		{
			// Brands are mapped onto attribute columns under definition 0, with empty BrandNO and
			// AssNo.
			string sqlText="\r\n"+
				"SELECT 0 AttribDefId,'' BrandNO,BrandNO AttribCode,BrandName AttribName,'' AssNo\r\n"+
				
				"FROM tdefbrand\r\n"+
			"UNION \r\n"+
			"SELECT AttribDefId,BrandNO,AttribCode,AttribName,AssNo\r\n"+
			"FROM TDefAttrib";			

			return (TDefAttribData)this.FillDataSet(new TDefAttribData(),sqlText,"TDefAttrib");
		}
			
		public TDefAttribData GetDataAllBrands()
		{
			string sqlText="\r\n"+
				"SELECT 0 AttribDefId,'' BrandNO,BrandNO AttribCode,BrandName AttribName,'' AssNo\r\n"+
				"FROM tdefbrand";
	

			return this.GetDataAttBySql(sqlText);
		}

		#endregion


		
	}
}
