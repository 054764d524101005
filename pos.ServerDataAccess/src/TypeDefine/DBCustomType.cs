/*
 * Supplies the SqlDbType, size and nullability that the data-access classes pass when they build
 * SqlParameter objects for each kind of value. The private constructor blocks instances. Every
 * property overwrites the fields of one static DBTypeContents object and returns it, so all
 * properties hand back the same object. Callers must read type and length straight off the
 * property, as in DBCustomType.String.type, because a saved reference changes as soon as any other
 * property here is read.
 */
using System;
using System.Data;

namespace pos.ServerDataAccess.TypeDefine
{
	/// <summary>
	/// 定义基本数据类型所要求的数据库相关属性。
	/// </summary>
	public class DBCustomType
	{
		private static DBTypeContents _dbc;

		private DBCustomType()
		{
		}

		/// <summary>
		/// Runs once before the first property access, so _dbc is never null inside a getter.
		/// </summary>
		static DBCustomType() 
		{
			_dbc=new DBTypeContents();		
		}


		/// <summary>
		/// 布尔型数据类型。
		/// </summary> 
		/// <remarks>该类型占1个byte。</remarks>
		public static DBTypeContents Boolean	
		{
			get 
			{
				// Maps booleans to TinyInt with size 1, not nullable; TSysTransDA sends its int
				// TransState through this entry.
				_dbc.type = SqlDbType.TinyInt;
				_dbc.length = 1;
				_dbc.canNull = false;
				return _dbc;
			}
		}
	
		/// <summary>
		/// 缺省值为现在时间的日期型数据类型。
		/// </summary> 
		/// <remarks>该类型占8个byte。</remarks>
		public static DBTypeContents DateCurrent	
		{
			get 
			{
				// Sets exactly the values DateNoDefault sets; nothing here supplies a current-time
				// default.
				_dbc.type = SqlDbType.DateTime;
				_dbc.length = 8 ;
				_dbc.canNull = true;
				return _dbc;
			}
		}
	
		/// <summary>
		/// 缺省值为空的日期型数据类型。
		/// </summary> 
		/// <remarks>该类型占8个byte。</remarks>
		public static DBTypeContents DateNoDefault	
		{
			get 
			{
				_dbc.type = SqlDbType.DateTime;
				_dbc.length = 8 ;
				_dbc.canNull = true;
				return _dbc;
			}
		}

		/// <summary>
		/// 文本型数据类型。
		/// </summary> 
		/// <remarks>该类型占16个byte。</remarks>
		public static DBTypeContents Document	
		{
			get 
			{
				_dbc.type = SqlDbType.Text;
				_dbc.length = 16 ;
				_dbc.canNull = true;
				return _dbc;
			}
		}	
	
		/// <summary>
		/// 长字符串数据类型，可以用于一段话。
		/// </summary> 
		/// <remarks>该类型占255个byte。</remarks>
		public static DBTypeContents LongString	
		{
			get 
			{
				_dbc.type = SqlDbType.VarChar;
				_dbc.length = 255 ;
				_dbc.canNull = true;
				return _dbc;
			}
		}	

		/// <summary>
		/// 月份型数据类型。
		/// </summary> 
		/// <remarks>该类型占7个byte。</remarks>
		public static DBTypeContents Month 
		{
			get 
			{
				// Month is a fixed Char of 7; StringDate (10) and Single (2) are also fixed Char.
				_dbc.type = SqlDbType.Char;
				_dbc.length = 7 ;
				_dbc.canNull = true;
				return _dbc;
			}
		}
	
		/// <summary>
		/// 数量数据类型。
		/// </summary> 
		/// <remarks>该类型占4个byte。</remarks>
		public static DBTypeContents Number 
		{
			get 
			{
				_dbc.type = SqlDbType.Int;
				_dbc.length = 4 ;
				_dbc.canNull = true;
				return _dbc;
			}
		}	

		/// <summary>
		/// 图片型数据类型。
		/// </summary> 
		/// <remarks>该类型占16个byte。</remarks>
		public static DBTypeContents Picture 		
		{
			get 
			{
				_dbc.type = SqlDbType.Image;
				_dbc.length = 16 ;
				_dbc.canNull = true;
				return _dbc;
			}
		}	
		
		/// <summary>
		/// 实数型数据类型。
		/// </summary> 
		/// <remarks>该类型占8个byte。</remarks>
		public static DBTypeContents RealNumber 
		{
			get 
			{
				_dbc.type = SqlDbType.Float;
				_dbc.length = 8;
				_dbc.canNull = true;
				return _dbc;
			}
		}

		/// <summary>
		/// 类型数据类型。
		/// </summary> 
		/// <remarks>该类型占2个byte。</remarks>
		public static DBTypeContents Single
		{
			get 
			{
				_dbc.type = SqlDbType.Char;
				_dbc.length = 2;
				_dbc.canNull = true;
				return _dbc;
			}
		}
		

		/// <summary>
		/// 短整型数据类型。
		/// </summary> 
		/// <remarks>该类型占2个byte。</remarks>
		public static DBTypeContents Small 
		{
			get 
			{
				// Small and Boolean are the only entries with canNull set to false.
				_dbc.type = SqlDbType.SmallInt;
				_dbc.length = 2;
				_dbc.canNull = false;
				return _dbc;
			}
		}	

		/// <summary>
		/// 字符串数据类型。
		/// </summary> 
		/// <remarks>该类型占20个byte。</remarks>
		public static DBTypeContents String 
		{
			get 
			{
				// Size 20 matches the width every @Store parameter in these classes is declared
				// with.
				_dbc.type = SqlDbType.VarChar;
				_dbc.length = 20;
				_dbc.canNull = true;
				return _dbc;
			}
		}

		/// <summary>
		/// 日期的数据类型。
		/// </summary> 
		/// <remarks>该类型占10个byte。</remarks>
		public static DBTypeContents StringDate
		{
			get 
			{
				_dbc.type = SqlDbType.Char;
				_dbc.length = 10 ;
				_dbc.canNull = true;
				return _dbc;
			}
		}
		
		/// <summary>
		/// 百分比数据类型。
		/// </summary> 
		/// <remarks>该类型占10个byte。</remarks>
		public static DBTypeContents Percentage
		{
			get 
			{
				// Percentage and FlowNo set identical values: Decimal with size 10.
				_dbc.type = SqlDbType.Decimal;
				_dbc.length = 10 ;
				_dbc.canNull = true;
				return _dbc;
			}
		}
				
		/// <summary>
		/// 流水单数据类型。
		/// </summary> 
		/// <remarks>该类型占10个byte。</remarks>
		public static DBTypeContents FlowNo
		{
			get 
			{
				_dbc.type = SqlDbType.Decimal;
				_dbc.length = 10 ;
				_dbc.canNull = true;
				return _dbc;
			}
		}

		

	}

}
