/*
 * Builds a DataSet named TDefSkuData with four tables: TDefSku, TDefStyle, TDefClr and TDefSize.
 * They share column names, such as Style, Clr and Size, through common constants, so a SKU row can
 * be matched to its style, colour and size rows by equal values. No relation or key is defined, so
 * that matching is left to the caller. TDefSku and TDefStyle also carry a bool selected column,
 * and TDefSku carries StyleName and Qty, which callers set alongside the SKU fields.
 */
using System;
using System.Data;

namespace pos.ServerDataModel
{
	/// <summary>
	/// 模块: TDefBasis
	/// 功能: 对TDefSku、TDefClr、TDefSize,TDefStyle表的定义
	/// </summary>
	public class TDefSkuData:DataSet
	{
		
		//数据集名称
		public const string mTableTDefSku = "TDefSku";		
		//列名定义
		public const string m_Sku ="Sku";
		public const string m_Style ="Style";
		public const string m_Clr ="Clr";
		public const string m_Size ="Size";
		public const string m_PName ="PName";
		public const string m_ForCode ="ForCode";
		public const string m_SkuOut ="SkuOut";
		public const string m_PrintSku ="PrintSku";
		public const string m_RowVers = "RowVers";
		/// <summary>
		/// selected and Qty are declared with the SKU columns but are not among the TDefStyle
		/// fields, except that selected is also added to TDefStyle.
		/// </summary>
		public const string m_selected = "selected";
		public const string m_Qty = "Qty";

		//数据集名称
		public const string mTableTDefStyle ="TDefStyle";		
		//列名定义
		public const string m_StyleName ="StyleName";
		public const string m_DPrice ="DPrice";
		public const string m_Unit ="Unit";
		public const string m_ClrGId ="ClrGId";
		public const string m_SizeGId ="SizeGId";
		public const string m_SerialNo ="SerialNo";
		public const string m_OuterNo ="OuterNo";
		public const string m_AssNo ="AssNo";
		public const string m_Remark = "Remark";
		public const string m_RuleId = "RuleId";
		public const string m_Attrib1 = "Attrib1";
		public const string m_Attrib2 = "Attrib2";
		public const string m_Attrib3 = "Attrib3";
		public const string m_Attrib4 = "Attrib4";
		public const string m_Attrib5 = "Attrib5";
		public const string m_Attrib6 = "Attrib6";
		public const string m_Attrib7 = "Attrib7";
		public const string m_Attrib8 = "Attrib8";
		public const string m_Attrib9 = "Attrib9";
		public const string m_Attrib10 = "Attrib10";
		public const string m_Attrib11 = "Attrib11";
		public const string m_Attrib12 = "Attrib12";
		public const string m_Attrib13 = "Attrib13";
		public const string m_Attrib14 = "Attrib14";
		public const string m_Attrib15 = "Attrib15";
		public const string m_Attrib16 = "Attrib16";
		public const string m_Attrib17 = "Attrib17";
		public const string m_Attrib18 = "Attrib18";
		public const string m_Attrib19 = "Attrib19";
		public const string m_Attrib20 = "Attrib20";
		public const string m_Brand = "Brand";
		public const string m_Sea = "Sea";
		public const string m_Series = "Series";
		public const string m_Breed = "Breed";						
		public const string m_TempletId = "TempletId";
		public const string m_Attrib0="Attrib0";

		//数据集名称
		public const string mTableTDefClr ="TDefClr";		
		//列名定义
		public const string m_ClrName ="ClrName";

		//数据集名称
		public const string mTableTDefSize ="TDefSize";		
		//列名定义
		public const string m_SizeName ="SizeName";

		/// <summary>
		/// Tables are added in the order TDefSku, TDefStyle, TDefClr, TDefSize, giving them index
		/// positions 0 to 3 in Tables.
		/// </summary>
		public TDefSkuData()
		{
			
			//TDefSku表
			this.DataSetName = "TDefSkuData" ;
			// The same constant can be used in several tables, because column names need to be
			// unique only within one DataTable.
			DataTable md = new DataTable(mTableTDefSku);
			//定义列
			md.Columns.Add(m_Sku,typeof(string));	
			md.Columns.Add(m_Style,typeof(string));	
			md.Columns.Add(m_Clr,typeof(string));	
			md.Columns.Add(m_Size,typeof(string));	
			md.Columns.Add(m_PName,typeof(string));	
			md.Columns.Add(m_ForCode,typeof(string));	
			md.Columns.Add(m_SkuOut,typeof(string));	
			md.Columns.Add(m_PrintSku,typeof(string));
			md.Columns.Add(m_RowVers,typeof(byte[]));
			// StyleName is added to the SKU table too, so a SKU row can hold its style's name
			// without a lookup in TDefStyle.
			md.Columns.Add(m_StyleName ,typeof(string));
			// selected is bool and Qty is Int32; unlike the other SKU columns, neither comes from
			// the SKU definition fields above it.
			md.Columns.Add(m_selected ,typeof(bool));
			md.Columns.Add(m_Qty ,typeof( Int32));
			//加入到DataSet
			this.Tables.Add(md);	

			//TDefStyle表
			DataTable md1 = new DataTable(mTableTDefStyle);
			//定义列
			md1.Columns.Add(m_Style ,typeof(string));
			md1.Columns.Add(m_StyleName ,typeof(string));
			// DPrice is double, so prices stored here are binary floating-point values, not
			// decimal.
			md1.Columns.Add(m_DPrice ,typeof(double));
			md1.Columns.Add(m_Unit ,typeof(string));	
			md1.Columns.Add(m_ClrGId ,typeof(string));
			md1.Columns.Add(m_SizeGId ,typeof(string));
			md1.Columns.Add(m_SerialNo,typeof(string));	
			md1.Columns.Add(m_OuterNo,typeof(string));	
			md1.Columns.Add(m_AssNo,typeof(string));	
			md1.Columns.Add(m_Remark ,typeof(string));										
			// RuleId is Int16, while every Attrib column is string.
			md1.Columns.Add(m_RuleId ,typeof(Int16));			
			// Attrib1 to Attrib20 are added in numeric order, and Attrib0 is added last, at the
			// end of the table; positional code must allow for that order.
			md1.Columns.Add(m_Attrib1 ,typeof(string));			
			md1.Columns.Add(m_Attrib2 ,typeof(string));			
			md1.Columns.Add(m_Attrib3 ,typeof(string));			
			md1.Columns.Add(m_Attrib4 ,typeof(string));			
			md1.Columns.Add(m_Attrib5 ,typeof(string));			
			md1.Columns.Add(m_Attrib6 ,typeof(string));			
			md1.Columns.Add(m_Attrib7 ,typeof(string));			
			md1.Columns.Add(m_Attrib8 ,typeof(string));			
			md1.Columns.Add(m_Attrib9 ,typeof(string));			
			md1.Columns.Add(m_Attrib10 ,typeof(string));			
			md1.Columns.Add(m_Attrib11 ,typeof(string));			
			md1.Columns.Add(m_Attrib12 ,typeof(string));			
			md1.Columns.Add(m_Attrib13 ,typeof(string));			
			md1.Columns.Add(m_Attrib14 ,typeof(string));			
			md1.Columns.Add(m_Attrib15 ,typeof(string));			
			md1.Columns.Add(m_Attrib16 ,typeof(string));			
			md1.Columns.Add(m_Attrib17 ,typeof(string));			
			md1.Columns.Add(m_Attrib18 ,typeof(string));			
			md1.Columns.Add(m_Attrib19 ,typeof(string));			
			md1.Columns.Add(m_Attrib20 ,typeof(string));			
			// Brand, Sea, Series and Breed are separate string columns that follow the numbered
			// attributes.
			md1.Columns.Add(m_Brand ,typeof(string));			
			md1.Columns.Add(m_Sea ,typeof(string));
			md1.Columns.Add(m_Series ,typeof(string));			
			md1.Columns.Add(m_Breed ,typeof(string));			
			// This RowVers byte[] column is separate from the one in the SKU table.
			md1.Columns.Add(m_RowVers ,typeof(byte[]));			
			md1.Columns.Add(m_TempletId,typeof(string));
			// selected appears here as well as in TDefSku, so each table keeps its own selection
			// flags.
			md1.Columns.Add(m_selected,typeof(bool));
			md1.Columns.Add(m_Attrib0,typeof(string));
			this.Tables.Add(md1);

			//TDefClr表
			DataTable md2 = new DataTable(mTableTDefClr);
			//定义列
			md2.Columns.Add(m_Clr,typeof(string));	
			md2.Columns.Add(m_ClrName,typeof(string));	
			//加入到DataSet
			this.Tables.Add(md2);

            //TDefSize
			DataTable md3 = new DataTable(mTableTDefSize);
			//定义列
			md3.Columns.Add(m_Size,typeof(string));	
			md3.Columns.Add(m_SizeName,typeof(string));	
			//加入到DataSet
			this.Tables.Add(md3);
	
		
		}//构造函数结束
	}//类结束
}//名空间结束
