/*
 * Builds a scrolling panel of extra-field editors for one customer type, reading the field
 * definitions and combo options through bll when the typed constructor runs. Each definition row
 * becomes an ExItemControl that shows a combo box, text box or check box, depending on its
 * ValueType. Combo selection and text changes are passed on to subscribers of EXIndexChanged and
 * ExTextChanged, with the owning item found by FindExItem. MyState switches items between editable
 * and read-only, and MyResetAll resets them. The parameterless constructor builds only the empty
 * panel, so ExItems is filled only by the typed constructor.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using EldaLor.UtilityLibrary;
using pos.ClientLogic;
using pos.Win32UIOnOperate;

namespace pos.Win32UIOnOperate.TelnoTia
{
	/// <summary>
	/// ExSelectionControl 的摘要说明。
	/// </summary>
	public class ExSelectionControl : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Backing delegate for EXIndexChanged, invoked only from the combo boxes'
		/// SelectedIndexChanged handler.
		/// </summary>
		private System.EventHandler<ExSelectionEventArgs> _IndexChangedEvent;
		private System.EventHandler<ExSelectionEventArgs> _ExTextChangedEvent;
		private EldaLor.UtilityLibrary.MyFlowLayoutPanel myFlowLayoutPanel1;
		//内部对象声明
		pos.WinWSProxy.ProxyTTDbHelper bll = new pos.WinWSProxy.ProxyTTDbHelper();
		/// <summary>
		/// One TDefCustEx row per extra field, sorted by showorder, which sets the order of the
		/// editors in the panel.
		/// </summary>
		DataSet dataEx = new System.Data.DataSet();
		/// <summary>
		/// Option rows for all combo fields of this customer type, filtered per field by ExId in
		/// the constructor.
		/// </summary>
		DataSet dataExTxt = new System.Data.DataSet();

		/// <summary>
		/// One editor per row of dataEx, at the same index.
		/// </summary>
		ExItemControl[] ExItems = null;
		/// <summary>
		/// Object initializers run after the constructor, so the combo lists built there always see
		/// the default true here.
		/// </summary>
		public bool IsIncBlank=true;//是否显示空行

		/// <summary>
		/// Starts at EditState, so assigning EditState to MyState first returns early and leaves
		/// the items untouched.
		/// </summary>
		BillOperationState _mystate = BillOperationState.EditState;

		public CustTypeEnum typeEnum = CustTypeEnum.Customer;//会员类型

		private System.ComponentModel.IContainer components = null;

		public ExSelectionControl()
		{
			// 该调用是 Windows.Forms 窗体设计器所必需的。
			InitializeComponent();
		}

		public ExSelectionControl(pos.ClientLogic.CustTypeEnum typeEnum)
            : this()
		{
			this.typeEnum = typeEnum;

            if (!base.DesignMode)
            {
                // The enum's integer value is formatted into both queries, so the definitions and
                // the options come from the same customer type.
                dataEx = this.bll.ExecuteDataSet(string.Format("select * from TDefCustEx where custtype = '{0}' order by showorder", (int)typeEnum));
                dataExTxt = this.bll.ExecuteDataSet(string.Format("select * from TDefCustExTxt where custtype = '{0}'", (int)typeEnum));

                // Sized from the row count, so zero definition rows give an empty array and an
                // empty panel.
                ExItems = new ExItemControl[dataEx.Tables[0].Rows.Count];
                myFlowLayoutPanel1.Controls.Clear();
                DataView dvExTxt = dataExTxt.Tables[0].DefaultView;

                for (int i = 0; i < dataEx.Tables[0].Rows.Count; i++)
                {
                    ExItemControl item = new ExItemControl();

                    ExItems[i] = item;

                    //初始化控件
                    item.LabelText = dataEx.Tables[0].Rows[i]["ExName"].ToString();
                    // Only ComboBox and TextBox get their own branch below, and every other
                    // ValueType falls through to the check box.
                    item.type = (CustomType)Convert.ToInt32(dataEx.Tables[0].Rows[i]["ValueType"]);
                    item.Tag = dataEx.Tables[0].Rows[i]["ExId"].ToString();
                    // All three inner controls carry the field name, so whichever one is shown can
                    // report it.
                    item.ComboBox.Tag = dataEx.Tables[0].Rows[i]["ExName"].ToString();
                    item.TextBox.Tag = dataEx.Tables[0].Rows[i]["ExName"].ToString();
                    item.CheckBox.Tag = dataEx.Tables[0].Rows[i]["ExName"].ToString();
                    if (item.type == CustomType.ComboBox)
                    {
                        item.ComboBox.Name = "combVIPEx" + dataEx.Tables[0].Rows[i]["ExId"].ToString();

                        // The same view is reused, and each assignment replaces the previous
                        // field's filter.
                        dvExTxt.RowFilter = "ExId='" + dataEx.Tables[0].Rows[i]["ExId"].ToString() + "' ";
                        // The distinct flag drops repeated TxtId/TxtName pairs.
                        DataTable dtExTxt = dvExTxt.ToTable(true, "TxtId", "TxtName");

                        // Clone copies only the schema, so the blank row can go first; for
                        // example, options A and B become "", A, B, with the blank at index 0.
                        DataTable tmpdt = dtExTxt.Clone();
                        if (IsIncBlank)
                            tmpdt.Rows.Add("", "");
                        foreach (DataRow dr in dtExTxt.Rows)
                        {
                            tmpdt.ImportRow(dr);
                        }

                        item.ComboBox.DisplayMember = "TxtName";
                        item.ComboBox.ValueMember = "TxtId";
                        item.ComboBox.DataSource = tmpdt;
                        // Subscribed after DataSource, so the selection made by binding is not
                        // passed on to listeners.
                        item.ComboBox.SelectedIndexChanged += new EventHandler(this.ExIndexChanged_Event);
                    }
                    else if (item.type == CustomType.TextBox)
                    {
                        item.TextBox.Name = "txtVIPEx" + dataEx.Tables[0].Rows[i]["ExId"].ToString();
                        item.TextBox.MaxLength = 20;

                        item.TextBox.TextChanged += new EventHandler(this.ExTextChanged_Event);
                        item.TextBox.LostFocus += new EventHandler(TextBox_LostFocus);
                    }
                    else
                    {
                        item.CheckBox.Name = "chkVIPEx" + dataEx.Tables[0].Rows[i]["ExId"].ToString();
                    }

                    myFlowLayoutPanel1.Controls.Add(item);
                }
            }            
		}


        private void TextBox_LostFocus(object sender, EventArgs e)
        {
            if (sender is TextBox)
            {
                TextBox txt = (TextBox)sender;
                // Trimmed length is compared, so outer spaces don't count; with MaxLength 20, 21
                // visible characters show the message and keep focus in the box.
                if (txt.Text.Trim().Length > txt.MaxLength)
                {
                    MsgBoxHelper.ShowInformation("长度最长为" + txt.MaxLength + "位.");
                    txt.Focus();
                }
            }
        }

		private void ExIndexChanged_Event(object sender, System.EventArgs e)
		{
			// With no subscribers the lookup is skipped.
			if(_IndexChangedEvent!=null)
			{
				// Looks up the ExItemControl that owns the sender's combo box.
				ExItemControl item=FindExItem(sender);

                // The sender stays the inner combo box; the args carry its owning item, which may
                // be null.
                _IndexChangedEvent(sender, new ExSelectionEventArgs(item));
			}
		}

		private void ExTextChanged_Event(object sender, System.EventArgs e)
		{
			if(_ExTextChangedEvent!=null)
			{
				ExItemControl item=FindExItem(sender);
				_ExTextChangedEvent(sender,new ExSelectionEventArgs(item));
			} 
		}

		/// <summary>
		/// Reference comparison over every item; check boxes are never matched, so they yield null.
		/// </summary>
		private ExItemControl FindExItem(object sender)
		{
			for(int i=0;i<ExItems.Length;i++)
			{
				if(ExItems[i]!=null && (ExItems[i].ComboBox==sender || ExItems[i].TextBox==sender))
					return ExItems[i];
			}
			return null;
		}

		/// <summary>
		/// 文本框改变事件
		/// </summary>
		public event EventHandler<ExSelectionEventArgs> ExTextChanged
		{
			add
			{
				this._ExTextChangedEvent += value;
			}
			remove
			{
				this._ExTextChangedEvent -= value;
			}
		}


        /// <summary>
        /// 下拉列表框选择项改变事件
        /// </summary>
		public event EventHandler<ExSelectionEventArgs> EXIndexChanged
		{
			add
			{
				this._IndexChangedEvent+=value;
			}
			remove
			{
				this._IndexChangedEvent-=value;
			}
		}	

		public Panel ParentPanel
		{
			get {return myFlowLayoutPanel1;}
		}

		public BillOperationState MyState
		{
			get{return _mystate;}
			set
			{
				if(_mystate==value)return;
				_mystate=value;
				// All items are cleared first, so AddState locks only items whose IsStyleComp is
				// false, LoadState locks all, and any other state leaves all editable.
				for(int i=0;i<ExItems.Length;i++)
				{
					ExItems[i].MyReadOnly=false;
				}
				if(BillOperationState.AddState==value)
				{
					for(int i=0;i<ExItems.Length;i++)
					{
						if(!ExItems[i].IsStyleComp) ExItems[i].MyReadOnly=true;
					}
				}
				else if(BillOperationState.LoadState==value)
				{
					for(int i=0;i<ExItems.Length;i++)
					{
						ExItems[i].MyReadOnly=true;
					}				
				}
			}
		}


		public void MyResetAll()
		{
			for(int i=0;i<ExItems.Length;i++)
			{
                // Null entries are skipped.
                if (null != ExItems[i])
                {
                    ExItems[i].MyReset();
                }                
			}
		}

	
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}


		#region Vs生成的控件初始化
        //注意该方法随时会被覆盖。
		private void InitializeComponent()
		{
			this.myFlowLayoutPanel1 = new EldaLor.UtilityLibrary.MyFlowLayoutPanel();
			this.SuspendLayout();
			// 
			// myFlowLayoutPanel1
			// 
			this.myFlowLayoutPanel1.AutoScroll = true;
			this.myFlowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.myFlowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
			this.myFlowLayoutPanel1.Name = "myFlowLayoutPanel1";
			this.myFlowLayoutPanel1.Size = new System.Drawing.Size(713, 139);
			this.myFlowLayoutPanel1.TabIndex = 0;
			// 
			// ExSelectionControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.myFlowLayoutPanel1);
			this.Name = "ExSelectionControl";
			this.Size = new System.Drawing.Size(713, 139);
			this.ResumeLayout(false);

		}
		#endregion

	}

	/// <summary>
	/// 会员额外资料改变发生的事件
	/// </summary>
	public class ExSelectionEventArgs:EventArgs
	{
		/// <summary>
		/// 构造函数
		/// </summary>
		public ExSelectionEventArgs()
		{
		}
		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="item"></param>
		public ExSelectionEventArgs(ExItemControl item)
		{
			// FindExItem returns null when nothing matches, so ItemControl can be null.
			ItemControl=item;
		}
		public ExItemControl ItemControl=null;
	}

}
