using System;
using System.Data;
using pelvoria.TorveNo;
using pelvoria.SynoVan;

namespace pelvoria.TordeRix
{
	/// <summary>
	/// 零售单 Class。
	/// </summary>
	public class td_saledBL
	{
		public td_saledBL()
		{
		
		}

		#region 基本 method.

		/// <summary>
		/// 取得所有資料
		/// </summary>
		/// <returns></returns>
		public td_saledData GetDataAll()
		{
			// Each read creates its own td_saledDA and disposes it through using before the caller
			// gets the result.
			using (td_saledDA accessD = new td_saledDA())
			{
				return accessD.GetDataAll();
			}
		}

		/// <summary>
		/// 根據當前的 DateTime 取得區間所有流水號
		/// </summary>
		/// <param name="sd">開始日期</param>
		/// <param name="ed">結束日期</param>
		/// <returns></returns>
		public td_saledData GetDataRefNo(DateTime sd, DateTime ed)
		{
			using (td_saledDA accessD = new td_saledDA())
			{
				return accessD.GetDataRefNo(sd, ed);
			}
		}

		/// <summary>
		/// 查询指定流水号的小票单信息
		/// </summary>
		/// <param name="sd"></param>
		/// <param name="ed"></param>
		/// <param name="refno"></param>
		/// <returns></returns>
		public td_saledData GetDataQueryRefNo(DateTime sd, DateTime ed, string refno)
		{
			using (td_saledDA accessD = new td_saledDA())
			{
				return accessD.GetDataQueryRefNo(sd, ed,refno);
			}
		}
		/// <summary>
		/// 根據當前的 DateTime, OPRATOR.NO 取得區間所有單頭流水號資料
		/// </summary>
		/// <param name="sd"></param>
		/// <param name="ed"></param>
		/// <param name="oprator"></param>
		/// <returns></returns>
		public td_saledData GetDataRefNo(DateTime sd, DateTime ed, string oprator)
		{
			using (td_saledDA accessD = new td_saledDA())
			{
				return accessD.GetDataRefNo(sd, ed, oprator);
			}
		}

		/// <summary>
		/// 根據當前的 DateTime, OPRATOR.NO 取得指定流水號的所有單頭資料
		/// </summary>
		/// <param name="sd"></param>
		/// <param name="ed"></param>
		/// <param name="oprator"></param>
		/// <param name="refno"></param>
		/// <returns></returns>
		public td_saledData GetDataRefNo(DateTime sd, DateTime ed, string oprator, string refno)
		{
			using (td_saledDA accessD = new td_saledDA())
			{
				return accessD.GetDataRefNo(sd, ed, oprator, refno);
			}
		}

		/// <summary>
		/// 取得會員零售單頭信息
		/// </summary>
		/// <param name="vip"></param>
		/// <returns></returns>
		public td_saledData GetVipData(string vip)
		{
			using (td_saledDA accessD = new td_saledDA())
			{
				return accessD.GetVipData(vip);
			}
		}

		/// <summary>
		/// 取得掛单销售数据
		/// </summary>
		/// <returns></returns>
		public td_saledData GetHangUpData()
		{
			using (td_saledDA accessD = new td_saledDA())
			{
				return accessD.GetHangUpData();
			}
		}

		/// <summary>
		/// 查询流水号的数据
		/// </summary>
		/// <param name="refno"></param>
		/// <returns></returns>
		public td_saledData GetDataByRefNo(string refno)
		{
			using (td_saledDA accessD = new td_saledDA())
			{
				return accessD.GetDataByRefNo(refno);
			}
		}


		/// <summary>
		/// 根据日期取得掛单销售数据
		/// </summary>
		/// <param name="dt">日期</param>
		/// <returns></returns>
		public td_saledData GetHangUpData(DateTime dt)
		{
			using (td_saledDA accessD = new td_saledDA())
			{
				return accessD.GetHangUpData(dt);
			}
		}

		/// <summary>
		/// 根据日期取得零售数据
		/// </summary>
		/// <param name="dt">日期</param>
		/// <returns></returns>
		public td_saledData GetRetialData(DateTime dt)
		{
			using (td_saledDA accessD = new td_saledDA())
			{
				return accessD.GetRetialData(dt);
			}
		}
		/// <summary>
		/// 根据销售单状态
		/// </summary>
		/// <param name="trans"></param>
		/// <returns></returns>
		public td_saledData GetDataByTransState(int trans)
		{
			using (td_saledDA accessD = new td_saledDA())
			{
				return accessD.GetDataByTransState(trans);
			}
		}

		/// <summary>
		/// 使用 DataRow 新增資料
		/// </summary>
		/// <param name="row">DataRow</param>
		/// <returns></returns>
		public bool InsertRow(DataRow row)
		{
			// Writes pass false to the DA constructor, while reads use the parameterless one.
			using (td_saledDA accessD = new td_saledDA(false))
			{
				return accessD.InsertRow(row);
			}
		}

		/// <summary>
		/// 使用 DataRow 修改資料
		/// </summary>
		/// <param name="row">DataRow</param>
		/// <returns></returns>
		public bool UpdateRow(DataRow row)
		{
			using (td_saledDA accessD = new td_saledDA(false))
			{
				return accessD.UpdateRow(row);
			}
		}

		/// <summary>
		/// 使用 DataRow 刪除資料
		/// </summary>
		/// <param name="row">DataRow</param>
		/// <returns></returns>
		public bool DeleteRow(DataRow row)
		{
			using (td_saledDA accessD = new td_saledDA(false))
			{
				return accessD.DeleteRow(row);
			}
		}

		/// <summary>
		/// 使用DataSet新增数据
		/// </summary>
		/// <param name="data"></param>
		/// <returns></returns>
		public bool InsertData(DataSet data)
		{
			using (td_saledDA accessD = new td_saledDA(false))
			{
				return accessD.InsertData(data);
			}
		}

		/// <summary>
		/// 刪除所有資料
		/// </summary>
		/// <returns></returns>
		public bool DeleteAll()
		{
			using (td_saledDA accessD = new td_saledDA(false))
			{
				return accessD.DeleteAll();
			}
		}

		/// <summary>
		/// 取得最新的本地小票流水号
		/// </summary>
		/// <returns></returns>
		public string GetNewLocalRefNo(string prefix, int ilength)
		{
			// The DA is created outside a using block but released in the finally block. It is
			// disposed on both return paths and when parsing throws.
			td_saledDA accessD = new td_saledDA(false);

			try
			{
				// DateTime.Now is read once, so both DA calls below see the same local-date
				// prefix. yyMMdd appends six digits, so with prefix "R" the working prefix is
				// seven characters.
				prefix = prefix + DateTime.Now.ToString("yyMMdd");

				// ilength is passed unchanged to both DA calls, and this method never applies it
				// to the number it builds.
				if (accessD.IsHasRows(prefix,ilength))
				{
					string strMaxLocalRefNo = accessD.GetLocalMaxRefNo(prefix, ilength);
					// Everything after the prefix is taken as the counter, so the stored maximum
					// must begin with the full date-qualified prefix. A shorter value throws
					// ArgumentOutOfRangeException.
					string strNumber = strMaxLocalRefNo.Substring(prefix.Length, strMaxLocalRefNo.Length - prefix.Length);
					// int.Parse throws FormatException if the suffix holds non-digits, and the
					// exception leaves through the finally block.
					int iRefNo = int.Parse(strNumber);
					iRefNo++;
					// For example, a stored maximum ending in "0012" gives "0013". The "0000"
					// format pads to four digits but never cuts, so 9999 becomes 10000.
					return prefix + iRefNo.ToString("0000");
				}
				else
				{
					// This is the first number of the day, used when the DA reports no matching
					// rows.
					return prefix + "0001";
				}
			}
			finally
			{
				if (accessD != null) accessD.Dispose();
			}
		
		}

		/// <summary>
		/// 根据流水号更新挂单
		/// </summary>
		/// <param name="trans"></param>
		/// <param name="refno"></param>
		/// <returns></returns>
		public bool UpdateTransState(int trans, string refno)
		{
			// trans and refno go to the DA unchanged, with no range or null check here.
			using (td_saledDA accessD = new td_saledDA(false))
			{
				return accessD.UpdateTransState(trans, refno);
			}
		}
		#endregion
	}
}
