/*
 * Records one weather type and temperature per store per day in TDefDateWea, and lists the month
 * of the selected date. Load first fetches the weather types from ProxyTDefWeather into the combo,
 * showing Remark and using Weather as the value. Only after that succeeds is _weathers set and
 * LoadMonth run. Changing the date reloads the month, and if the chosen day already has a row its
 * values are copied into the inputs. Saving replaces that day's row by deleting it and then
 * inserting a new one.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using pos.Win32UICommon;
using pos.WinWSProxy;

namespace pos.Win32UIOnOperate.SosFroms
{
	/// <summary>
	/// WeatherCondition 天气登记: 本店每天的天气 (总部 TDefWeather 中的一种) 和气温, 存于总部 TDefDateWea,
	/// 一店一天一条; 下方列出所选月份已登记的天气.
	/// </summary>
	public class WeatherCondition : System.Windows.Forms.Form
	{
		private DateTimePicker dateSys;
		private ComboBox cbWeather;
		private NumericUpDown numTempera;
		private DataGridView grid;
		/// <summary>
		/// Stays null until the weather types load; it guards date changes and is indexed by
		/// LoadMonth, so no month query runs before the combo is bound.
		/// </summary>
		private DataTable _weathers = null;

		public WeatherCondition()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			Panel top = new Panel();
			top.Dock = DockStyle.Top;
			top.Height = 38;
			SosHelper.AddLabel(top, "日期", 8, 8, 36);
			dateSys = new DateTimePicker();
			dateSys.Format = DateTimePickerFormat.Short;
			dateSys.Location = new Point(46, 8);
			dateSys.Size = new Size(110, 21);
			dateSys.ValueChanged += new EventHandler(dateSys_ValueChanged);
			top.Controls.Add(dateSys);
			SosHelper.AddLabel(top, "天气", 166, 8, 36);
			cbWeather = new ComboBox();
			cbWeather.DropDownStyle = ComboBoxStyle.DropDownList;
			cbWeather.Location = new Point(204, 8);
			cbWeather.Size = new Size(100, 20);
			top.Controls.Add(cbWeather);
			SosHelper.AddLabel(top, "气温(℃)", 314, 8, 56);
			numTempera = new NumericUpDown();
			numTempera.Location = new Point(372, 8);
			numTempera.Size = new Size(56, 21);
			numTempera.Minimum = -50;
			numTempera.Maximum = 60;
			top.Controls.Add(numTempera);
			SosHelper.AddButton(top, "保存", 440, 6, new EventHandler(btnSave_Click));
			SosHelper.AddButton(top, "关闭", 520, 6, new EventHandler(btnClose_Click));
			grid = SosHelper.NewGrid();
			this.Controls.Add(grid);
			this.Controls.Add(top);
			this.ClientSize = new Size(610, 400);
			this.Font = new Font("宋体", 9F);
			this.Name = "WeatherCondition";
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "天气登记";
			this.Load += new EventHandler(WeatherCondition_Load);
		}

		private void WeatherCondition_Load(object sender, EventArgs e)
		{
			DataSet ds = null;
			try
			{
				ds = new ProxyTDefWeather().GetDataAll();
			}
			catch
			{
				ds = null;
			}
			if(ds == null || ds.Tables.Count == 0)
			{
				MessageBox.Show("获取天气种类失败！", "提示");
				return;
			}
			_weathers = ds.Tables[0];
			cbWeather.DataSource = _weathers;
			cbWeather.DisplayMember = "Remark";
			cbWeather.ValueMember = "Weather";
			LoadMonth();
		}

		/// <summary>
		/// 所选日期那个月本店登记的天气; 当天已登记时带到输入框.
		/// </summary>
		private void LoadMonth()
		{
			// The year-month prefix is matched with like, so every SysDate beginning with it
			// belongs to the month.
			string month = dateSys.Value.ToString("yyyy-MM");
			DataTable t = SosHelper.HqTable("select a.SysDate,a.Weather,b.Remark as WeatherName,a.Tempera from TDefDateWea a left join TDefWeather b on a.Weather=b.Weather"
				+ " where a.Store='" + SosHelper.Q(GlobalVars.StoreId) + "' and a.SysDate like '" + month + "%' order by a.SysDate");
			if(t == null) return;
			grid.DataSource = t;
			SosHelper.SetHeads(grid, "SysDate", "日期", "WeatherName", "天气", "Tempera", "气温");
			string day = StrFormat.GetDateShortDateString(dateSys.Value);
			foreach(DataRow r in t.Rows)
			{
				// Only the row whose SysDate text equals the selected day in StrFormat's short
				// date format fills the inputs.
				if(r["SysDate"].ToString() != day) continue;
				for(int i = 0; i < _weathers.Rows.Count; i++)
				{
					// The loop has no break; the matching weather's index is selected, and with no
					// match the combo keeps its current choice.
					if(_weathers.Rows[i]["Weather"].ToString() == r["Weather"].ToString()) cbWeather.SelectedIndex = i;
				}
				// The stored temperature is clamped into the control's -50 to 60 range, so a
				// stored 75 is shown as 60.
				if(r["Tempera"] != DBNull.Value) numTempera.Value = Math.Max(numTempera.Minimum, Math.Min(numTempera.Maximum, Convert.ToDecimal(r["Tempera"])));
			}
		}

		/// <summary>
		/// 存一天的天气: 先删本店当天的旧记录再插入.
		/// </summary>
		public static bool SaveDay(string store, string sysdate, int weather, int tempera)
		{
			string where = " where Store='" + SosHelper.Q(store) + "' and SysDate='" + SosHelper.Q(sysdate) + "'";
			// The && means the insert runs only if the delete succeeded; if the delete succeeds
			// and the insert fails, the day is left without a row.
			return SosHelper.HqExec("delete from TDefDateWea" + where)
				&& SosHelper.HqExec("insert into TDefDateWea (SysDate,Store,Weather,Tempera) values ('" + SosHelper.Q(sysdate) + "','"
					+ SosHelper.Q(store) + "'," + weather.ToString() + "," + tempera.ToString() + ")");
		}

		private void btnSave_Click(object sender, EventArgs e)
		{
			if(cbWeather.SelectedValue == null)
			{
				MessageBox.Show("请选择天气！", "提示");
				return;
			}
			// The temperature is cast to int; the control has no decimal places, so no fraction is
			// lost.
			bool ok = SaveDay(GlobalVars.StoreId, StrFormat.GetDateShortDateString(dateSys.Value), Convert.ToInt32(cbWeather.SelectedValue), (int)numTempera.Value);
			MessageBox.Show(ok ? "保存成功！" : "保存失败！", "提示");
			LoadMonth();
		}

		private void dateSys_ValueChanged(object sender, EventArgs e)
		{
			if(_weathers != null) LoadMonth();
		}

		private void btnClose_Click(object sender, EventArgs e)
		{
			Close();
		}
	}
}
