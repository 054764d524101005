/*
 * Drop-down list of stores bound to a DataTable's default view. It can optionally put an "all" row
 * first, whose value is the AllStoreValue string, so callers can compare the selection against
 * AllStoreValue.
 */
using System.Windows.Forms;
using System.Data;

namespace pos.PSWinControls.BillControles
{
	/// <summary>
	/// StoreComboBox 的摘要说明。
	/// </summary>
	public class StoreComboBox:ComboBox   
	{
		public StoreComboBox()
		{
            this.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList; 
		}

		public string AllStoreValue
		{
			get { return "AllStoreValue"; }
		}
		
		public void SetList(DataTable table,string discol,string valuecol)
		{
            // DataSource is cleared first because Items cannot be cleared while the box is
            // data-bound.
            this.DataSource = null;
            this.Items.Clear();
			this.DataSource = table.DefaultView;
			this.DisplayMember = discol;
			this.ValueMember = valuecol;
		}
		/// <summary>
		/// 含有“所有”的项目
		/// </summary>
		/// <param name="table"></param>
		/// <param name="discol"></param>
		/// <param name="valuecol"></param>
		public void SetListIncAll(DataTable table,string discol,string valuecol)
		{
			// Works on a copy of the schema, so the caller's table is left unchanged. The "all"
			// row is added first and the original rows follow in order.
			DataTable newtable = table.Clone();
			DataRow allrow = newtable.NewRow();
			allrow[discol] = "所有";
			allrow[valuecol] = this.AllStoreValue;
			newtable.Rows.Add(allrow);
			foreach(DataRow r in table.Rows)
			{
				newtable.ImportRow(r);
			}
            this.SetList(newtable, discol, valuecol);
		}
	}
}
