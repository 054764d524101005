/*
 * Builds a DataSet with one table, TableMatrix, whose columns form a size grid. Size-relation rows
 * read through the server proxy are grouped by their MatrixCol value, so sizes that share a value
 * share one MatrixColumn. The constructor stores the separator and calls GetDataSet, which runs
 * MakeTable while the static _isCreated flag is false. On a null result or a missing TDefSizeRel
 * table, MakeTable sets IsError and adds no table; subclasses detect this by the table's absence.
 * SizeList and SizeNameList give the accepted size ids and names in read order.
 */
using System;
using System.Data;
using System.Collections;

namespace pos.Win32UIOnOperate.MatrixGen
{
	/// <summary>
	/// MatrixSizeData 保存矩阵尺码表数据
	/// </summary>
	public class MatrixSizeData : System.Data.DataSet
	{
		#region  变量定义

		/// <summary>
		/// Static, so one value is shared by all instances. While it is false, every construction
		/// rebuilds the table.
		/// </summary>
		private static bool _isCreated = false;

		/// <summary>
		/// 矩阵表名称
		/// </summary> 
		public const string mTableMatrix="TableMatrix";

		public MatrixSizeData() : this("|"){}

		/// <summary>
		/// 分隔字符串
		/// </summary> 
		public string SPLITSTR = "|";

		private bool _isError = false;

		/// <summary>
		/// Filled in step with _sizenamelist, so the same index gives a size id and its name.
		/// </summary>
		private ArrayList _sizelist = new ArrayList();
		private ArrayList _sizenamelist = new ArrayList();

		#endregion

		#region  构造函数

		/// <summary>
		/// 构造函数
		/// </summary>        
		public MatrixSizeData(string spstr)
		{
			// Assigned before GetDataSet so that merged captions use the caller's separator rather
			// than the field's initial value.
			SPLITSTR = spstr;
			GetDataSet();
		}


		#endregion

		#region  方法函数

		/// <summary>
		/// 从服务器获得数据集表，保存到自身DataSet.数据表.		
		/// </summary> 
		public void GetDataSet()
		{
			if(!_isCreated)
			{
				DataSetName="MatrixSizeData";
				MakeTable();
			}			
		}

		/// <summary>
		/// 创建表结构和数据。
		/// 根据尺码关系数据表创建数据结构
		/// </summary> 
		private void MakeTable()
		{
			//===========================================
			///清除临时数据

			_sizelist.Clear();
			_sizenamelist.Clear();

			//==========================================
			//定义矩阵数据表.

			DataTable table = new DataTable(mTableMatrix);

			// 读取尺码关系数据表:
			pos.WinWSProxy.ProxyTDefSize myDsize = new pos.WinWSProxy.ProxyTDefSize();
			// An exception from this call, or from int.Parse below, is not caught here and leaves
			// the constructor.
			DataSet tmpData =myDsize.GetSize_TDefSizeRel();
			
			if(tmpData == null || tmpData.Tables["TDefSizeRel"] == null)
			{
				_isError = true;
				return;
			}
			else
			{
				foreach(DataRow rowTemp in tmpData.Tables["TDefSizeRel"].Rows)
				{
					string _sizeid,_sizename;
					_sizeid =  rowTemp["Size"].ToString();
					_sizename = rowTemp["SizeName"].ToString();
					int matrixcol = int.Parse(rowTemp["MatrixCol"].ToString());


					// Matches against column names, which are the first size id of each column,
					// ignoring case.
					if(IsSizeIdExist(table,_sizeid))
						continue;

					//添加到列表中
					_sizelist.Add(_sizeid);
					_sizenamelist.Add(_sizename);

					MatrixColumn matrixcolumn = null;
					// Example: rows with ids 01 and 02, names S and M, both with MatrixCol 1, give
					// one column named 01. Its SizeId is [01, 02] and its caption is S|M with the
					// default separator.
					if(IsMatrixExist(table,matrixcol,out matrixcolumn))
					{
						matrixcolumn.SizeId.Add(_sizeid);
						matrixcolumn.SizeName.Add(_sizename);	
						matrixcolumn.Caption += SPLITSTR + _sizename;
					}
					else
					{
						MatrixColumn col = new MatrixColumn(_sizeid,typeof(string));
						col.SizeId.Add(_sizeid);
						col.SizeName.Add(_sizename);	
						col.MatrixCol = matrixcol;
						col.Caption = _sizename;
						table.Columns.Add(col);
					}
				}

				//加入表对象
				Tables.Add(table);  
			}	
		}
		
		#endregion

		#region 属性
		/// <summary>
		/// 是否出错
		/// </summary>
		public bool IsError
		{
			get{return _isError;}
		}

		/// <summary>
		/// 尺码列表(ID)
		/// </summary>
		public ArrayList SizeList
		{
			get{return _sizelist;}
		}

		/// <summary>
		/// 尺码名称列表
		/// </summary>
		public ArrayList SizeNameList
		{
			get{return _sizenamelist;}
		}

		/// <summary>
		/// 判断尺码ID是否已经存在
		/// </summary>
		/// <param name="table"></param>
		/// <param name="sizeid"></param>
		/// <returns></returns>
		private bool IsSizeIdExist(DataTable table,string sizeid)
		{
			bool retb= false;
		
			foreach(DataColumn col in table.Columns)
			{
				//判断尺码是否已经存在
				if(col.ColumnName.ToUpper() == sizeid.ToUpper()) 
				{
					retb = true;
					break;
				}
			}

			return retb;
		}

		/// <summary>
		/// 判断是否已经创建尺码变换
		/// </summary>
		/// <param name="table"></param>
		/// <param name="matrixcol"></param>
		/// <param name="outcol"></param>
		/// <returns></returns>
		private bool IsMatrixExist(DataTable table,int matrixcol,out MatrixColumn outcol)
		{
			outcol = null;
			bool retb= false;
		
			foreach(DataColumn col in table.Columns)
			{
				// The cast holds because MakeTable puts only MatrixColumn objects into this table.
				MatrixColumn mcol = (MatrixColumn)col;
				//判断矩阵列是否已经存在
				if(mcol.MatrixCol == matrixcol) 
				{
					retb = true;
					outcol = mcol;
					break;
				}
			}

			return retb;

		}
		#endregion
	}
}
