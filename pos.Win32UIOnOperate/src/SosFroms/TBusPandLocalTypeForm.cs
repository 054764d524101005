namespace pos.Win32UIOnOperate.SosFroms
{
	/// <summary>
	/// TBusPandLocalTypeForm 盘点类型选择 (旧盘点向导用的名字, 同 NewTBusPandLocalTypeForm).
	/// </summary>
	public class TBusPandLocalTypeForm : NewTBusPandLocalTypeForm
	{
		public TBusPandLocalTypeForm()
		{
			this.Name = "TBusPandLocalTypeForm";
		}
	}
}
