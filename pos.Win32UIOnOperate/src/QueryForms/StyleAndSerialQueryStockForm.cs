/*
 * Lists the stock of one style or one serial number at this store. BuildSQL adds a store condition
 * and a key condition to the fixed StyleSql joins. The rbSerial button decides which column the
 * key is matched against. The query runs through ProxyTTDbHelper and is bound to fixed grid
 * columns.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using pos.Win32UICommon;
using pos.WinWSProxy;
using pos.WinFacade.OnLineQuery;

namespace pos.WinFacade
{
	/// <summary>
	/// StyleAndSerialQueryStockForm 款号/货号库存查询: 一个款号 (或货号) 在本店的各条码库存, 颜色和尺码带名称
	/// (与总部 TAccStockDA.GetDataByStyle / GetDataBySerial 同样的查询, 经 TTDbHelper 执行).
	/// </summary>
	public class StyleAndSerialQueryStockForm : WareSalesTotalQueryBaseForm
	{
		private System.Windows.Forms.RadioButton rbStyle;
		private System.Windows.Forms.RadioButton rbSerial;
		private System.Windows.Forms.TextBox tbKey;
		private DataTable _data = null;

		/// <summary>
		/// 本店一个款号或货号的库存; 没有商品资料、颜色或尺码的行不列出.
		/// </summary>
		private const string StyleSql = "select distinct a.Sku,b.Style,b.PName,d.StoreName,b.Clr,e.ClrName,c.SerialNo,b.Size,f.SizeName,"
			+ "a.Qty,a.QtyOut,a.QtyIn,a.PreQty,a.Tranin from TAccStock a "
			+ " left join TDefSku b on a.Sku = b.Sku "
			+ " left join TDefStyle c on c.Style = b.Style "
			+ " inner join TDefStore d on d.Store = a.Store "
			+ " inner join TDefClr e on e.Clr = b.Clr "
			+ " inner join TDefSize f on f.Size = b.Size ";

		/// <summary>
		/// The constructor builds the style and serial radio buttons and the key box in code, then
		/// hooks up the query button and the Enter key.
		/// </summary>
		public StyleAndSerialQueryStockForm()
		{
			this.rbStyle = new System.Windows.Forms.RadioButton();
			this.rbSerial = new System.Windows.Forms.RadioButton();
			this.tbKey = new System.Windows.Forms.TextBox();
			// Style mode is selected by default.
			this.rbStyle.Checked = true;
			this.rbStyle.Location = new System.Drawing.Point(16, 16);
			this.rbStyle.Size = new System.Drawing.Size(60, 23);
			this.rbStyle.Text = "款号";
			this.rbSerial.Location = new System.Drawing.Point(80, 16);
			this.rbSerial.Size = new System.Drawing.Size(60, 23);
			this.rbSerial.Text = "货号";
			this.tbKey.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.tbKey.Location = new System.Drawing.Point(150, 17);
			this.tbKey.MaxLength = 30;
			this.tbKey.Size = new System.Drawing.Size(180, 21);
			this.tbKey.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbKey_KeyDown);
			this.panel1.Controls.Add(this.rbStyle);
			this.panel1.Controls.Add(this.rbSerial);
			this.panel1.Controls.Add(this.tbKey);
			this.btnView.Visible = false;
			this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
			this.Name = "StyleAndSerialQueryStockForm";
			this.Text = "款号货号库存查询";
			this.Load += new System.EventHandler(this.StyleAndSerialQueryStockForm_Load);
		}

		private void StyleAndSerialQueryStockForm_Load(object sender, System.EventArgs e)
		{
			SetGridSize();
			ListGrid.ReadOnly = true;
			// The grid shows a chosen subset of the columns that StyleSql selects, with the name
			// columns in place of codes.
			ListGrid.MappingName = "QueryTable";
			ListGrid.CurTableStyle.GridColumnStyles.Clear();
			ListGrid.AddTextColumn("Sku", "条码", 120);
			ListGrid.AddTextColumn("Style", "款号", 80);
			ListGrid.AddTextColumn("PName", "商品名称", 160);
			ListGrid.AddTextColumn("SerialNo", "货号", 80);
			ListGrid.AddTextColumn("ClrName", "颜色", 70);
			ListGrid.AddTextColumn("SizeName", "尺码", 60);
			ListGrid.AddTextColumn("Qty", "库存", 60);
			ListGrid.AddTextColumn("QtyIn", "入库", 60);
			ListGrid.AddTextColumn("QtyOut", "出库", 60);
			ListGrid.AddTextColumn("Tranin", "调入", 60);
			ListGrid.AddTextColumn("StoreName", "店铺", 100);
		}

		private void tbKey_KeyDown(object sender, KeyEventArgs e)
		{
			// Pressing Enter in the key box runs the same query as the button.
			if(e.KeyCode == Keys.Enter) btnQuery_Click(sender, e);
		}

		/// <summary>
		/// 按款号或货号查本店库存的 SQL.
		/// </summary>
		public static string BuildSQL(string key, bool bySerial, string store)
		{
			// The where clause follows StyleSql's joins. The inner joins to TDefClr and TDefSize
			// use values from the left-joined TDefSku, so stock with no Sku, colour or size
			// definition is dropped. Matching on c.SerialNo also drops rows with no TDefStyle
			// match. For example, key "A1" in style mode for store "S01" appends: where a.Store =
			// 'S01' and b.Style = 'A1' order by b.Clr,a.Sku.
			return StyleSql + " where a.Store = '" + StockQueryHelper.SqlText(store) + "' and "
				+ (bySerial ? "c.SerialNo" : "b.Style") + " = '" + StockQueryHelper.SqlText(key) + "' order by b.Clr,a.Sku";
		}

		private void btnQuery_Click(object sender, System.EventArgs e)
		{
			string key = tbKey.Text.Trim();
			if(key.Length == 0)
			{
				// The prompt names whichever mode is selected.
				MessageBox.Show("请输入" + (rbSerial.Checked ? "货号" : "款号") + "！", "POS", MessageBoxButtons.OK, MessageBoxIcon.Information);
				tbKey.Focus();
				return;
			}
			this.Cursor = Cursors.WaitCursor;
			try
			{
				_data = StockQueryHelper.ToQueryTable(new ProxyTTDbHelper().ExecuteDataSet(BuildSQL(key, rbSerial.Checked, GlobalVars.StoreId)));
			}
			catch
			{
				_data = null;
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
			if(_data == null)
			{
				MessageBox.Show("查询数据出错！", "POS", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			ListGrid.BindGrid(_data.DefaultView);
			// The label repeats the mode and the key that were queried, next to the totals.
			lblInfo.Text = "店铺: " + GlobalVars.StoreName + "    " + (rbSerial.Checked ? "货号 " : "款号 ") + key + "    " + StockQueryHelper.TotalText(_data);
		}
	}
}
