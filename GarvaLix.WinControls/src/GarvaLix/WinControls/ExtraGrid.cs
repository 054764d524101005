/*
 * Extends the Windows Forms DataGrid with one shared table style that every Add method appends
 * columns to. It adds row-header click events, events relayed from column text boxes, and row
 * numbers painted into the row header. The grid's mouse-down handler records the pointer position
 * and time, and the later Click and DoubleClick handlers hit-test that stored position, so a
 * mouse-down must come first. Each text column forwards its color requests to the row color events
 * only if the Hold flags were on when that column was added. With SingleSelect on, mouse handling
 * is redirected so that one row stays selected.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using System.ComponentModel;
using pos.PSWinControls;

namespace GarvaLix.WinControls
{
	/// <summary> DataGrid 的摘要说明。 </summary>
	public class ExtraGrid: DataGrid
	{
		/// <summary>
		/// Hides the caption and hooks the grid's own mouse events. It then makes sure a table
		/// style exists to hold the columns: the first existing style is reused, otherwise a new
		/// one is created with a 25-pixel row header. Row numbering is switched on and drawn from
		/// the Paint handler.
		/// </summary>
		public ExtraGrid()
		{
			this.CaptionVisible = false;
			
			this.MouseDown += new MouseEventHandler(GridMouseDown);
			this.Click += new EventHandler(GridClick);
			this.DoubleClick += new EventHandler(GridDoubleClick);
			
			if (!DesignMode)
			{
				if(TableStyles.Count > 0)
				{
					this._multiGridStyle = TableStyles[0]; 
				}
				if(this._multiGridStyle == null)
				{
					foreach ( DataGridTableStyle style in TableStyles )
					{
						TableStyles.Remove(style);
						style.Dispose();
					}
					this._multiGridStyle = new DataGridTableStyle();
					this._multiGridStyle.RowHeaderWidth = 25;
					TableStyles.Clear();
					// An empty mapping name keeps MyOnPaint from drawing row numbers until
					// MappingName is set to the bound table's name.
					this._multiGridStyle.MappingName = ""; 
					TableStyles.Add(this._multiGridStyle); 
				}
				else
				{
					this.TableStyles.Add(this._multiGridStyle); 
				}

				this.Paint += new System.Windows.Forms.PaintEventHandler(this.MyOnPaint);

				this.ShowRowHeaderNo = true;
			}
		}

		#region Private extern event

		/// <summary>
		/// Backing delegates for the public events below; the matching raise methods invoke each
		/// one only when it has subscribers.
		/// </summary>
		private EventHandler TC_Click;
		private EventHandler TC_DoubleClick;
		private MouseEventHandler RandomDClick;
		private EventHandler RowHeader_Click;
		private EventHandler RowHeader_DbClick;
		private CellColorEventHandler SetBackColor;
		private CellColorEventHandler SetForeColor;

		#endregion

		#region Override event handler


		/// <summary>
		/// The single style that all Add methods append to and that MappingName reads and writes,
		/// so it must exist before any column is added.
		/// </summary>
		private DataGridTableStyle _multiGridStyle = null;	

		/// <summary>
		/// X and Y of the last grid mouse-down, kept because Click and DoubleClick events carry no
		/// coordinates.
		/// </summary>
		private int ClickMouseX = 0;

		private int ClickMouseY = 0;

		/// <summary>
		/// Time of the last grid mouse-down, which the random double-click check measures against.
		/// </summary>
		private DateTime gridMouseDownTime;

		/// <summary>
		/// Point 4 pixels inside cell (0,0), recorded by BindGrid.
		/// </summary>
		private Point pointInCell00;

		[DescriptionAttribute("TextBox的单击事件"), CategoryAttribute("NorriLio")]
		public event EventHandler TBClickEvent
		{
			add
			{
				this.TC_Click += value;
			}
			remove
			{
				this.TC_Click -= value;
			}
		}

		[DescriptionAttribute("TextBox的选中双击事件"), CategoryAttribute("NorriLio")]
		public event EventHandler TBDoubleClickEvent
		{
			add 
			{
				this.TC_DoubleClick += value;
			}
			remove 
			{
				this.TC_DoubleClick -= value;
			}
		}

		[DescriptionAttribute("TextBox的任意双击事件"), CategoryAttribute("NorriLio")]
		public event MouseEventHandler TTextBoxRandomDoubleClick
		{
			add
			{
				this.RandomDClick += value;
			}
			remove
			{
				this.RandomDClick -= value;
			}
		}

		/// <summary>
		/// Attached to each column text box's MouseDown when HoldRanDbClick is on. It raises the
		/// event only if the press falls within the system double-click time of the last grid
		/// mouse-down. With a 500 ms setting, a press 300 ms after the grid's mouse-down is
		/// relayed, and one 700 ms after is dropped.
		/// </summary>
		protected virtual void OnTTextBoxRandomDoubleClick(object sender,MouseEventArgs e)
		{
			if ( RandomDClick != null )
			{
				if(DateTime.Now < gridMouseDownTime.AddMilliseconds(SystemInformation.DoubleClickTime)){
					RandomDClick(sender,e);
				}
			}
		}

		[CategoryAttribute("NorriLio"), DescriptionAttribute("RowHeader的单击事件")]
		public event EventHandler TRowHeaderClick
		{
			add
			{
				this.RowHeader_Click += value;
			}
			remove
			{
				this.RowHeader_Click -= value;
			}
		}

		[CategoryAttribute("NorriLio"), DescriptionAttribute("RowHeader的双击事件")]
		public event EventHandler TRowHeaderDoubleClick
		{
			add
			{
				this.RowHeader_DbClick += value;
			}
			remove
			{
				this.RowHeader_DbClick -= value;
			}
		}
		
		protected virtual void OnTRowHeaderClick(object sender, EventArgs e)
		{
			if(RowHeader_Click != null)
			{
				RowHeader_Click(sender, e);
			}
		}
	
		protected virtual void OnTRowHeaderDoubleClick(object sender, EventArgs e)
		{
			if(RowHeader_DbClick != null)
			{
				RowHeader_DbClick(sender, e);
			}
		}

		/// <summary>
		/// Stores the position and time that GridClick, GridDoubleClick and the random double-click
		/// check rely on; OnMouseDown also calls it directly when it skips the base handler.
		/// </summary>
		protected virtual void GridMouseDown(object sender, MouseEventArgs e) 
		{
			ClickMouseX = e.X;
			ClickMouseY = e.Y;	
			gridMouseDownTime = DateTime.Now;
		}
 
		/// <summary>
		/// Hit-tests the stored mouse-down point and raises TRowHeaderClick only when that point
		/// lies on a row header; clicks anywhere else are ignored here.
		/// </summary>
		protected virtual void GridClick(object sender, EventArgs e) 
		{
			DataGrid.HitTestInfo myHit = this.HitTest(ClickMouseX,ClickMouseY);
			switch (myHit.Type) 
			{
				case DataGrid.HitTestType.RowHeader:
					OnTRowHeaderClick(sender, e) ;
					break;
				default:
					break;
			}
		}


		/// <summary>
		/// Same hit-test as GridClick, raising TRowHeaderDoubleClick for double-clicks on a row
		/// header.
		/// </summary>
		protected virtual void GridDoubleClick(object sender, EventArgs e) 
		{
			DataGrid.HitTestInfo myHit = this.HitTest(ClickMouseX,ClickMouseY);
			switch (myHit.Type) 
			{
				case DataGrid.HitTestType.RowHeader:
					OnTRowHeaderDoubleClick(sender, e) ;
					break;
				default:
					break;
			}
		}

		#endregion

		#region public method

		/// <summary>
		/// For a DataSet, DataMember is taken from the table style's mapping name, so MappingName
		/// must name one of its tables before binding. If cell (0,0) starts at (25, 20), the stored
		/// point is (29, 24).
		/// </summary>
		public void BindGrid(object obj) 
		{
			this.DataSource = obj;
			if(obj is DataSet)
				this.DataMember = this.CurTableStyle.MappingName;
			if (this.ShowRowHeaderNo == true)
			{
				if(this.VisibleRowCount > 0)
					this.pointInCell00 = new Point(this.GetCellBounds(0,0).X + 4 , this.GetCellBounds(0,0).Y + 4);
			}
		}

		public Type GetBaseType()
		{
			return typeof(DataGrid);
		}

		/// <summary>
		/// Hides Object.GetType through the new modifier, so calls made through an ExtraGrid
		/// reference report DataGrid; calls made through an object or DataGrid reference still
		/// return the real type.
		/// </summary>
		public new Type GetType()
		{
			return typeof(DataGrid);
		}

		/// <summary>
		/// Wired to each added text column's editing box; the box itself is passed on as sender to
		/// TBClickEvent subscribers.
		/// </summary>
		protected void TextBoxClickEvent(object sender, EventArgs e)
		{
			if(TC_Click != null)
			{
				TC_Click(sender, e);
			}
		}
		/// <summary>
		/// Relays the editing box's DoubleClick to TBDoubleClickEvent subscribers, with the box as
		/// sender.
		/// </summary>
		protected void TextBoxDoubleClickEvent(object sender, EventArgs e)
		{
			if(TC_DoubleClick != null)
			{
				TC_DoubleClick(sender, e);
			}
		}

		/// <summary>
		/// Full text-column builder. Format is applied and a read-only column also disables its
		/// editing box. Whether the color and random double-click handlers are attached depends on
		/// the Hold properties at the time of the call.
		/// </summary>
		public bool AddTextColumn(string mappingColumn, string headText, int width,
			bool readOnly, string formatText, bool setbackcolor, bool settextcolor,
			bool randdclick) 
		{
			ExtraGridTextBoxHoldColumn tempTextBoxBoxColumn = new ExtraGridTextBoxHoldColumn();
			tempTextBoxBoxColumn.MappingName = mappingColumn;
			tempTextBoxBoxColumn.HeaderText = headText;
			tempTextBoxBoxColumn.Width = width;
			tempTextBoxBoxColumn.ReadOnly = readOnly;
			tempTextBoxBoxColumn.TextBox.Enabled = !readOnly;
			tempTextBoxBoxColumn.Format = formatText;
			tempTextBoxBoxColumn.NullText = string.Empty;

			// Every text column routes its box clicks through the grid's relay methods. The Hold
			// flags are read only here, so changing them later does not affect columns already
			// added.
			tempTextBoxBoxColumn.TextBox.Click += new EventHandler(this.TextBoxClickEvent);
			tempTextBoxBoxColumn.TextBox.DoubleClick += new EventHandler(this.TextBoxDoubleClickEvent);
			if(this.HoldRanDbClick) tempTextBoxBoxColumn.TextBox.MouseDown += new MouseEventHandler(this.OnTTextBoxRandomDoubleClick);
			if(this.HoldBackColor) tempTextBoxBoxColumn.CheckCellColor += new CellColorEventHandler(OnTRowTextBackColorEvent);
			if(this.HoldForeColor) tempTextBoxBoxColumn.TextForeColor += new TextForeColorEventHandler(OnTRowTextForeColorEvent);

			this._multiGridStyle.GridColumnStyles.Add(tempTextBoxBoxColumn);
			return true;
		}
		/// <summary>
		/// No format is applied. A read-only column shows gray text in its editing box instead of
		/// disabling it.
		/// </summary>
		public bool AddTextColumn(string mappingColumn, string headText, int width,  
			bool readOnly)
		{
			ExtraGridTextBoxHoldColumn tempTextBoxBoxColumn = new ExtraGridTextBoxHoldColumn();
			tempTextBoxBoxColumn.MappingName = mappingColumn;
			tempTextBoxBoxColumn.HeaderText = headText;
			tempTextBoxBoxColumn.Width = width;
			tempTextBoxBoxColumn.ReadOnly = readOnly;
			if(readOnly)
			{
				tempTextBoxBoxColumn.TextBox.ForeColor = Color.Gray;
			}
			tempTextBoxBoxColumn.NullText = string.Empty;

			tempTextBoxBoxColumn.TextBox.Click += new EventHandler(this.TextBoxClickEvent);
			tempTextBoxBoxColumn.TextBox.DoubleClick += new EventHandler(this.TextBoxDoubleClickEvent);
			if(this.HoldRanDbClick) tempTextBoxBoxColumn.TextBox.MouseDown += new MouseEventHandler(this.OnTTextBoxRandomDoubleClick);
			if(this.HoldBackColor) tempTextBoxBoxColumn.CheckCellColor += new CellColorEventHandler(OnTRowTextBackColorEvent);
			if(this.HoldForeColor) tempTextBoxBoxColumn.TextForeColor += new TextForeColorEventHandler(OnTRowTextForeColorEvent);

			this._multiGridStyle.GridColumnStyles.Add(tempTextBoxBoxColumn);
			return true;
		}
		public bool AddTextColumn(string mappingColumn, string headText, int width,  
			bool readOnly, string formatText) 
		{
			ExtraGridTextBoxHoldColumn tempTextBoxBoxColumn = new ExtraGridTextBoxHoldColumn();
			tempTextBoxBoxColumn.MappingName = mappingColumn;
			tempTextBoxBoxColumn.HeaderText = headText;
			// A width of 0 or less leaves the column at its default width.
			if(width > 0) tempTextBoxBoxColumn.Width = width;
			tempTextBoxBoxColumn.ReadOnly = readOnly;
			tempTextBoxBoxColumn.Format = formatText;
			tempTextBoxBoxColumn.NullText = string.Empty;

			tempTextBoxBoxColumn.TextBox.Click += new EventHandler(this.TextBoxClickEvent);
			tempTextBoxBoxColumn.TextBox.DoubleClick += new EventHandler(this.TextBoxDoubleClickEvent);
			if(this.HoldRanDbClick) tempTextBoxBoxColumn.TextBox.MouseDown += new MouseEventHandler(this.OnTTextBoxRandomDoubleClick);
			if(this.HoldBackColor) tempTextBoxBoxColumn.CheckCellColor += new CellColorEventHandler(OnTRowTextBackColorEvent);
			if(this.HoldForeColor) tempTextBoxBoxColumn.TextForeColor += new TextForeColorEventHandler(OnTRowTextForeColorEvent);

			this._multiGridStyle.GridColumnStyles.Add(tempTextBoxBoxColumn);
			return true;
		}
		/// <summary>
		/// Shorthand for a read-only column through the four-argument overload.
		/// </summary>
		public bool AddTextColumn(string mappingColumn, string headText, int width) 
		{
			return this.AddTextColumn(mappingColumn,headText,width,true);
		}
		
		/// <summary>
		/// A zero-width, read-only column with no header keeps a field bound but invisible;
		/// AutoSizeColumn skips zero-width columns, so it stays hidden.
		/// </summary>
		public bool AddHideTextColumn(string mappingColumn)
		{
			DataGridTextBoxColumn tempTextBoxBoxColumn = new DataGridTextBoxColumn();
			tempTextBoxBoxColumn.MappingName = mappingColumn;
			tempTextBoxBoxColumn.Width = 0;
			tempTextBoxBoxColumn.ReadOnly = true; 
			tempTextBoxBoxColumn.HeaderText = string.Empty;
			tempTextBoxBoxColumn.NullText = string.Empty;
			this._multiGridStyle.GridColumnStyles.Add(tempTextBoxBoxColumn);
			return true;
		}
		/// <summary>
		/// Builds the same zero-width, headerless column as the single-argument overload.
		/// </summary>
		public bool AddHideTextColumn(string mappingColumn,string headtext, int width)
		{
			DataGridTextBoxColumn tempTextBoxBoxColumn = new DataGridTextBoxColumn();
			tempTextBoxBoxColumn.MappingName = mappingColumn;
			tempTextBoxBoxColumn.Width = 0;
			tempTextBoxBoxColumn.ReadOnly = true; 
			tempTextBoxBoxColumn.HeaderText = string.Empty;
			tempTextBoxBoxColumn.NullText = string.Empty;
			this._multiGridStyle.GridColumnStyles.Add(tempTextBoxBoxColumn);
			return true;
		}

		/// <summary>
		/// Read-only column using the standard "c" format, so values show with the current
		/// culture's currency symbol and decimals.
		/// </summary>
		public bool AddTextMoneyColumns(string mappingColumn, string headText, int width) 
		{
			ExtraGridTextBoxHoldColumn tempTextBoxBoxColumn = new ExtraGridTextBoxHoldColumn();
			tempTextBoxBoxColumn.MappingName = mappingColumn;
			tempTextBoxBoxColumn.HeaderText = headText;
			tempTextBoxBoxColumn.Width = width;
			tempTextBoxBoxColumn.ReadOnly = true;
			tempTextBoxBoxColumn.Format = "c";
			tempTextBoxBoxColumn.NullText = string.Empty;

			tempTextBoxBoxColumn.TextBox.Click += new EventHandler(this.TextBoxClickEvent);
			tempTextBoxBoxColumn.TextBox.DoubleClick += new EventHandler(this.TextBoxDoubleClickEvent);
			if(this.HoldRanDbClick) tempTextBoxBoxColumn.TextBox.MouseDown += new MouseEventHandler(this.OnTTextBoxRandomDoubleClick);
			if(this.HoldBackColor) tempTextBoxBoxColumn.CheckCellColor += new CellColorEventHandler(OnTRowTextBackColorEvent);
			if(this.HoldForeColor) tempTextBoxBoxColumn.TextForeColor += new TextForeColorEventHandler(OnTRowTextForeColorEvent);

			this._multiGridStyle.GridColumnStyles.Add(tempTextBoxBoxColumn);
			return true;
		}
		/// <summary>
		/// The standard "p" format multiplies by 100 and adds the culture's percent sign, so 0.125
		/// shows as 12.50 %.
		/// </summary>
		public bool AddTextPercentColumns(string mappingColumn, string headText, int width) 
		{
			ExtraGridTextBoxHoldColumn tempTextBoxBoxColumn = new ExtraGridTextBoxHoldColumn();
			tempTextBoxBoxColumn.MappingName = mappingColumn;
			tempTextBoxBoxColumn.HeaderText = headText;
			tempTextBoxBoxColumn.Width = width;
			tempTextBoxBoxColumn.ReadOnly = true;
			tempTextBoxBoxColumn.Format = "p";
			tempTextBoxBoxColumn.NullText = string.Empty;

			tempTextBoxBoxColumn.TextBox.Click += new EventHandler(this.TextBoxClickEvent);
			tempTextBoxBoxColumn.TextBox.DoubleClick += new EventHandler(this.TextBoxDoubleClickEvent);
			if(this.HoldRanDbClick) tempTextBoxBoxColumn.TextBox.MouseDown += new MouseEventHandler(this.OnTTextBoxRandomDoubleClick);
			if(this.HoldBackColor) tempTextBoxBoxColumn.CheckCellColor += new CellColorEventHandler(OnTRowTextBackColorEvent);
			if(this.HoldForeColor) tempTextBoxBoxColumn.TextForeColor += new TextForeColorEventHandler(OnTRowTextForeColorEvent);

			this._multiGridStyle.GridColumnStyles.Add(tempTextBoxBoxColumn);
			return true;
		}

		/// <summary>
		/// Read-only date column formatted as four-digit year, month and day joined by hyphens.
		/// </summary>
		public bool AddShortDateColumns(string mappingColumn, string headText, int width) 
		{
			ExtraGridTextBoxHoldColumn tempTextBoxBoxColumn = new ExtraGridTextBoxHoldColumn();
			tempTextBoxBoxColumn.MappingName = mappingColumn;
			tempTextBoxBoxColumn.HeaderText = headText;
			tempTextBoxBoxColumn.Width = width;
			tempTextBoxBoxColumn.ReadOnly = true;
			tempTextBoxBoxColumn.Format = "yyyy-MM-dd";
			tempTextBoxBoxColumn.NullText = string.Empty;

			tempTextBoxBoxColumn.TextBox.Click += new EventHandler(this.TextBoxClickEvent);
			tempTextBoxBoxColumn.TextBox.DoubleClick += new EventHandler(this.TextBoxDoubleClickEvent);
			if(this.HoldRanDbClick) tempTextBoxBoxColumn.TextBox.MouseDown += new MouseEventHandler(this.OnTTextBoxRandomDoubleClick);
			if(this.HoldBackColor) tempTextBoxBoxColumn.CheckCellColor += new CellColorEventHandler(OnTRowTextBackColorEvent);
			if(this.HoldForeColor) tempTextBoxBoxColumn.TextForeColor += new TextForeColorEventHandler(OnTRowTextForeColorEvent);

			this._multiGridStyle.GridColumnStyles.Add(tempTextBoxBoxColumn);
			return true;
		}

		/// <summary>
		/// Adds the caller's column unchanged, with none of the click, color or double-click wiring
		/// the other text-column builders attach.
		/// </summary>
		public void AddTextBoxColumn(DataGridTextBoxColumn bc)
		{
			this._multiGridStyle.GridColumnStyles.Add(bc);
		}

		/// <summary>
		/// AllowNull is false, so the check box only toggles between true and false. The column is
		/// returned so the caller can adjust it further.
		/// </summary>
		public DataGridBoolColumn AddBoolColumn(string mappingColumn, string headText, int width, bool readOnly) 
		{
			DataGridBoolColumn tempBoolColumn = new DataGridBoolColumn();
			tempBoolColumn.MappingName = mappingColumn;
			tempBoolColumn.HeaderText = headText;
			tempBoolColumn.Width = width;
			tempBoolColumn.AllowNull = false;
			tempBoolColumn.ReadOnly = readOnly;
			tempBoolColumn.NullText = string.Empty;
			this._multiGridStyle.GridColumnStyles.Add(tempBoolColumn);
			return tempBoolColumn;
		}
		public DataGridBoolColumn AddBoolColumn(string mappingColumn, string headText, int width)
		{
			return this.AddBoolColumn(mappingColumn,headText,width,true);
		}

		public bool AddTimePickerColumn(string mappingColumn, string headText, int width, bool readOnly)
		{
			DataGridTimePickerColumn TimeColumn = new DataGridTimePickerColumn();
			TimeColumn.MappingName = mappingColumn;
			TimeColumn.HeaderText = headText;
			TimeColumn.Width = width;
			TimeColumn.ReadOnly = readOnly;
			this._multiGridStyle.GridColumnStyles.Add(TimeColumn);
			// The null text is fixed to the date at the moment the column is added and is not
			// refreshed afterwards.
			TimeColumn.NullText = DateTime.Now.ToString("yyyy-MM-dd");
			return true;
		}
		public bool AddTimePickerColumn(string mappingColumn, string headText, int width)
		{
			return this.AddTimePickerColumn(mappingColumn,headText,width,true);
		}
		public bool AddPictureBoxColumn(string mappingName, string headText, int width,PictureBoxSizeMode sizemode)
		{
			DataGridPictureBoxColumn PictureBoxColumn = new DataGridPictureBoxColumn();
			PictureBoxColumn.MappingName = mappingName;
			PictureBoxColumn.HeaderText = headText;
			PictureBoxColumn.Width = width;
			PictureBoxColumn.SizeMode = sizemode;
			PictureBoxColumn.NullText = string.Empty;
			this._multiGridStyle.GridColumnStyles.Add(PictureBoxColumn);
			return true;
		}
		/// <summary>
		/// Uses PictureBoxSizeMode.Normal when no size mode is given.
		/// </summary>
		public bool AddPictureBoxColumn(string mappingName, string headText, int width)
		{
			return this.AddPictureBoxColumn(mappingName,headText,width,PictureBoxSizeMode.Normal);
		}
		#endregion

		#region Event define

		[DescriptionAttribute("设置Grid的某行的背景颜色的事件（可以将设置某些条件并将他们设为指定的颜色）"), CategoryAttribute("NorriLio")]
		public event CellColorEventHandler TRowTextBackColorEvent
		{
			add
			{
				this.SetBackColor += value;
			}
			remove
			{
				this.SetBackColor -= value;
			}
		}

		/// <summary>
		/// Target of each text column's CheckCellColor. It forwards the column's
		/// GridCellColorEventArgs to TRowTextBackColorEvent subscribers, who can read RowNo and set
		/// RowColor.
		/// </summary>
		protected virtual void OnTRowTextBackColorEvent(object sender,GridCellColorEventArgs e)
		{
			if(SetBackColor != null)
			{
				SetBackColor(sender,e);
			}
		}

		[DescriptionAttribute("设置Grid的某行的文本颜色(前景色)的事件（可以将设置某些条件并将他们设为指定的颜色）"), CategoryAttribute("NorriLio")]
		public event CellColorEventHandler TRowTextForeColorEvent
		{
			add
			{
				this.SetForeColor += value;
			}
			remove
			{
				this.SetForeColor -= value;
			}
		}

		/// <summary>
		/// Target of each text column's TextForeColor, forwarded the same way to
		/// TRowTextForeColorEvent subscribers.
		/// </summary>
		protected virtual void OnTRowTextForeColorEvent(object sender,GridCellColorEventArgs e)
		{
			if(SetForeColor != null)
			{
				SetForeColor(sender,e);
			}
		}
		#endregion

		#region 额外属性
		
		/// <summary>
		/// The AliceBlue alternating color is applied only inside this setter. Changing
		/// IsUseAlterColor has no effect until MappingName is assigned again.
		/// </summary>
		[DescriptionAttribute("Add方法的映射表名"),
			 CategoryAttribute("NorriLio")]
		public string MappingName
		{
			get { return this._multiGridStyle.MappingName; }
			set 
			{
				this._multiGridStyle.MappingName = value;
				if (IsUseAlterColor) this._multiGridStyle.AlternatingBackColor = Color.AliceBlue;
			}
		}
				
		[DescriptionAttribute("DataGrid的外观"),
			 CategoryAttribute("NorriLio")]
		public DataGridTableStyle CurTableStyle
		{
			get { return this._multiGridStyle; }
			set { this._multiGridStyle = value; }
		}

		/// <summary>
		/// Off by default, but the constructor switches it on; BindGrid and MyOnPaint read it.
		/// </summary>
		private bool _showheadno = false;
		[DescriptionAttribute("DataGrid的行标题RowHeader是否显示行号"),
			 CategoryAttribute("NorriLio")]
		public bool ShowRowHeaderNo
		{
			get { return this._showheadno; }
			set { this._showheadno = value; }
		}
		
		/// <summary>
		/// This flag and the two color flags below are read only when a text column is added.
		/// </summary>
		private bool _holdrandomdoubleclick = true;
		[DescriptionAttribute("保留列是否随意双击TextBox"),
			 CategoryAttribute("NorriLio")]
		public bool HoldRanDbClick
		{
			get { return this._holdrandomdoubleclick; }
			set { this._holdrandomdoubleclick = value; }
		}

		private bool _holdforecolor = true;
		[DescriptionAttribute("保留列是否设置ForeColor"),
			 CategoryAttribute("NorriLio")]
		public bool HoldForeColor
		{
			get { return this._holdforecolor; }
			set { this._holdforecolor = value; }
		}
		
		private bool _holdbackcolor = true;
		[DescriptionAttribute("保留列是否设置BackColor"),
			 CategoryAttribute("NorriLio")]
		public bool HoldBackColor
		{
			get { return this._holdbackcolor; }
			set { this._holdbackcolor = value; }
		}

		/// <summary>
		/// Read by OnMouseMove and OnMouseDown to switch to one-row selection.
		/// </summary>
		private bool _singleSelect = false;
		[DescriptionAttribute("DataGrid是否单选行"),
			 CategoryAttribute("NorriLio")]
		public bool SingleSelect
		{
			get { return this._singleSelect; }
			set { this._singleSelect = value; }
		}

		/// <summary>
		/// Consulted only by the MappingName setter.
		/// </summary>
		private bool _isusealtercolor = true;
		[DescriptionAttribute("DataGrid是否使用控件自身的AlterColor"),
			 CategoryAttribute("NorriLio")]
		public bool IsUseAlterColor
		{
			get { return this._isusealtercolor; }
			set { this._isusealtercolor = value; }
		}
		#endregion

		#region Grid's other function
		/// <summary>
		/// 根据列名获取列序号
		/// </summary>
		/// <param name="colname">列名</param>
		/// <returns>列序号</returns>
		public int GetColNoByColName(string colname)
		{
			return this.GetColNoByColName(colname,true);
		}

		/// <summary>
		/// Compares against each column style's mapping name and returns the first matching index,
		/// or -1 when none matches. When ignoring case, both sides are upper-cased and trimmed, so
		/// " qty" matches "QTY".
		/// </summary>
		public int GetColNoByColName(string colname,bool ingorecase)
		{
			if(this._multiGridStyle != null)
			{
				for(int i = 0; i< this._multiGridStyle.GridColumnStyles.Count; i++)
				{
					string colstyle = this._multiGridStyle.GridColumnStyles[i].MappingName;
					if(ingorecase) 
					{
						colstyle = colstyle.ToUpper().Trim();
						colname = colname.ToUpper().Trim();
					}
					if(colstyle == colname)
					{
						return i;
					}
				}
			}
			return -1;
		}

		/// <summary>
		///自动调整列宽
		/// </summary>
		/// <param name="col"></param>
		public void AutoSizeColumn(int col)
		{
			// Widest measured text over all bound rows of the column, in pixels.
			float iColWidth = 0;
			CurrencyManager cm = null;
			// Picks the currency manager the same way BindGrid picks the data member: DataSet plus
			// DataMember, otherwise the source itself.
			if(this.DataSource is DataSet)
				cm=(CurrencyManager)this.BindingContext[this.DataSource, this.DataMember];
			else
				cm=(CurrencyManager)this.BindingContext[this.DataSource];
			if(cm != null)
			{
				int Rows = cm.Count;
				Graphics g = Graphics.FromHwnd(this.Handle);
				StringFormat format = new StringFormat(StringFormat.GenericTypographic);
				for(int i= 0; i < Rows;i++)
				{
					// Measures each cell's text with a layout width of 500 pixels, which caps how
					// wide a single cell can push the column.
					SizeF ColWidth = g.MeasureString(this[i,col].ToString(), this.Font, 500, format);
					if(ColWidth.Width > iColWidth)
					{
						iColWidth = ColWidth.Width;
					}
				}

				g.Dispose();
				// Zero-width columns are left alone so hidden columns stay hidden. Otherwise the
				// width becomes the widest text plus 5, so 87.6 becomes 92.
				if(this.CurTableStyle.GridColumnStyles[col].Width > 0)
					this.CurTableStyle.GridColumnStyles[col].Width = (Int32)iColWidth + 5;
			}
		}
		/// <summary>
		///	自动调整列宽（所有列）
		/// </summary>
		public void AutoSizeColumns()
		{
			// Sizes every column of the current table style, one at a time.
			int colCount = this.CurTableStyle.GridColumnStyles.Count;
			for(int i = 0; i < colCount; i++)
			{
				this.AutoSizeColumn(i);
			}
		}
		//<summary>
		//自动调整列宽（一定范围内的列）
		//	<params>
		//startcol	开始列
		//finishcol	结束列
		//</summary>
		public void AutoSizeColumns(int startcol,int finishcol)
		{
			// Both ends are included: 2 to 4 sizes three columns.
			for(int i = startcol; i <= finishcol; i++)
				this.AutoSizeColumn(i);
		}
		#endregion

		#region OnMouse
		protected override void OnMouseMove(MouseEventArgs e)
		{
			// In single-select mode, moves with the left button held never reach the base handler,
			// so dragging does not run the base grid's selection handling.
			if(!_singleSelect || e.Button != System.Windows.Forms.MouseButtons.Left)
				base.OnMouseMove(e);
		}

		private int _lastSelRow = -1;
		/// <summary>
		/// Without SingleSelect this just defers to the base grid. With it, a row-header click
		/// unselects the previously selected row and selects only the clicked one, and _lastSelRow
		/// remembers it for the next click.
		/// </summary>
		protected override void OnMouseDown(MouseEventArgs e)
		{
			if(!_singleSelect)
			{
				base.OnMouseDown (e); 
				return;
			}
			HitTestInfo hit = this.HitTest (new Point (e.X, e.Y)) ; 
			if (hit.Type == DataGrid.HitTestType.RowHeader) 
			{
				if (_lastSelRow>-1) UnSelect(_lastSelRow);
				// Shift keeps the base behavior. Otherwise the base handler and its MouseDown
				// event are skipped, so GridMouseDown is called here to keep the stored position
				// and time current.
				if ((Control.ModifierKeys & Keys.Shift) != 0) 
					base.OnMouseDown (e); 
				else
				{
					this.GridMouseDown(this, e);
					this.CurrentCell = new DataGridCell(hit.Row,hit.Column);//这行解决跳行问题
					this.CurrentRowIndex = hit.Row;//这行解决闪问题
				}
				this.Select(hit.Row);
				_lastSelRow = hit.Row;
			} 
			else 
			{
				// A click outside the row headers drops the remembered selection and moves the
				// current cell before the base grid handles the click normally.
				if(_lastSelRow>-1)
				{
					UnSelect(_lastSelRow);
					this.CurrentCell = new DataGridCell(hit.Row,hit.Column);//这行解决跳行问题
					this.CurrentRowIndex = hit.Row;//这行解决闪问题
					_lastSelRow = hit.Row;
				}
				base.OnMouseDown (e); 
			}
		}	
		#endregion

		#region OnPaint
		/// <summary>
		/// Draws 1-based row numbers into the row header after each paint, but only when headers
		/// are visible, numbering is on, a source and mapping name are set and rows are visible.
		/// Any failure to get the currency manager stops the drawing instead of throwing.
		/// </summary>
		public virtual void MyOnPaint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			if(this.RowHeadersVisible == false) return;
			if(this.ShowRowHeaderNo == true)
			{
				if(this.DataSource == null || this.CurTableStyle.MappingName == null || this.CurTableStyle.MappingName.Length == 0)
				{
					return;
				}
				if(this.VisibleRowCount <= 0) return;
				CurrencyManager ds = null;
				try
				{
					if(this.DataSource is DataSet)
						ds=(CurrencyManager)this.BindingContext[this.DataSource, this.DataMember];
					else
						ds=(CurrencyManager)this.BindingContext[this.DataSource];
				}
				catch
				{
					ds = null;
				}
				int i = 0;
				// Every row is assumed to be as tall as row 0, plus 1 pixel for the grid line.
				// Numbering starts at row 0, whose top lies above the grid once it has scrolled, so each
				// visible row gets its own number.
				int step = this.GetCellBounds( 0, 0 ).Height + 1;
				// With row 0 at top 40 and 18 pixels high, the step is 19, and numbers are drawn
				// at y = 42, 61, 80 and so on.
				int j = this.GetCellBounds( 0, 0 ).Top + 2;
				if (ds == null) return ;
				// Stops when the next row would fall within one step of the grid's bottom edge, or
				// when every bound row is numbered.
				while(j < this.Height - step && i < ds.Count )
				{
					string rownumber = String.Format("{0}",i + 1);
					// The current row's number is drawn 7 pixels further right than the others.
					if(i != this.CurrentRowIndex)
					{
						e.Graphics.DrawString( rownumber, this.Font, new SolidBrush( Color.Black ), 8, j );
					}
					else
					{
						e.Graphics.DrawString( rownumber, this.Font, new SolidBrush( Color.Black ), 15, j );
					}
					j += step;
					i++;
				}
			}
		}
		#endregion
	}

}
