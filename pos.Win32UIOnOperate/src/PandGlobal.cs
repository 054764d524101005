namespace pos.Win32UIOnOperate
{
	/// <summary>
	/// 本地盘点的类型: 全盘(店仓全部库存参与比较)或部分盘(只比较盘到的条码).
	/// </summary>
	public enum LocalPandType
	{
		Part = 0,
		All = 1
	}

	/// <summary>
	/// 盘点结果返回盘点单的方式: 替换单据明细或与之合并.
	/// </summary>
	public enum PandRetType
	{
		Replace = 0,
		Merge = 1
	}

	/// <summary>
	/// 本次本地盘点选定的类型和款式 (NewTBusPandLocalTypeForm 确定时设置, 分析窗口读取).
	/// </summary>
	public static class PandGlobal
	{
		public static LocalPandType Pandtype = LocalPandType.Part;
		public static bool IsSelAll = true;
		public static string[] Selstyles = null;
	}
}
