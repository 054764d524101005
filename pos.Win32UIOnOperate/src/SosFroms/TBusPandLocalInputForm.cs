/*
 * Runs the same local count wizard as NewTBusPandLocalInputForm, except that ShowSummary shows
 * SubData in a modal TBusPandLocalShowForm.
 */
namespace pos.Win32UIOnOperate.SosFroms
{
	/// <summary>
	/// TBusPandLocalInputForm 本地盘点录入 (旧盘点向导): 同 NewTBusPandLocalInputForm, 下一步打开 TBusPandLocalShowForm.
	/// </summary>
	public class TBusPandLocalInputForm : NewTBusPandLocalInputForm
	{
		public TBusPandLocalInputForm(string billid, bool invalid) : base(billid, invalid)
		{
			this.Name = "TBusPandLocalInputForm";
		}

		protected override void ShowSummary()
		{
			TBusPandLocalShowForm frm = new TBusPandLocalShowForm(this.SubData);
			frm.ShowDialog(this);
		}
	}
}
