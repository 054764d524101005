/*
 * Sets up the team-purchase card query window. It relabels four checkboxes inherited from
 * SpecBillQueryBase and converts each one between a three-state CheckBox and a query state object.
 * With direction SetValue, the object's Val and Op drive the box; in any other direction, the box
 * writes Val and Op back. Indeterminate means no condition (Val null), checked means "= 1" and
 * unchecked means "<> 1".
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using pos.ClientLogic;

namespace pos.Win32UITeamSale
{
	/// <summary>
	/// 团购卡单的查询条件窗口的基础类
	/// </summary>
	public class SpecCardQueryBase : SpecBillQueryBase
	{
        #region Windows Form Designer generated code

        /// <summary>
        /// Disposes the designer container only on an explicit dispose (disposing true), then hands
        /// on to the base class in every case.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            //
            // 窗口缩放模式和标题
            //
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Text = "查询单据";
        }
        #endregion

        /// <summary>
        /// 设计容器
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 销售卡单查询的构造函数
        /// </summary>
        public SpecCardQueryBase()
        {
            // In design mode the constructor returns before InitializeComponent, so the caption
            // and the checkbox labels below are not set.
            if (this.DesignMode) return;

            InitializeComponent();
            // These texts replace the base form's labels on the inherited checkboxes. The
            // conversion below matches boxes by Name, so changing this text does not affect it.
            this.chkCheck.Text = "参加活动";
            this.chkAccept.Text = "锁定款号";
            this.chkCharge.Text = "已量体";
            this.chkAbolish.Text = "已启用";
        }
        
        /// <summary>
        /// 带参数对象的构造函数
        /// </summary>
        /// <param name="queryObject">查询条件对象</param>
        public SpecCardQueryBase(SpecBillQueryState queryObject) : this()
        {			
			// this() has already run, so the controls are initialized and labeled before the query
			// object is assigned.
			QueryObject = queryObject;
		}

		/// <summary>
		/// 查询条件的读写操作
		/// </summary>
		protected override void ProcessValue_CheckBox(Control ctl, 
            BillQueryStateObject so, StateDirectrion direction)
		{
			// A control that is not a CheckBox is ignored, and so is a checkbox whose Name matches
			// none of the four handled here.
			CheckBox currentControl = ctl as CheckBox;
            if (null == currentControl) return;


            // Convert.ToInt32 turns a null Val into 0 before the null checks, and those checks
            // still send null to the indeterminate path. Example: Val 1 with Op "=" checks the
            // box, while Val 1 with Op "<>" or Val 0 with Op "=" leaves it unchecked.
            if (direction == StateDirectrion.SetValue)
            {
                //
                // so的值转换为应该在CheckBox上显示的值，为了设置该CheckBox
                //
                int iValue = Convert.ToInt32(so.Val);

                if (currentControl.Name == this.chkCheck.Name)
                {
                    // A null Val means this field is not filtered, shown as the indeterminate
                    // third state.
                    if (so.Val == null)
                    {
                        this.chkCheck.CheckState = CheckState.Indeterminate;
                    }
                    else
                    {
                        this.chkCheck.Checked = (1 == iValue && so.Op == "=");
                    }
                }
                else if (currentControl.Name == this.chkAccept.Name)
                {
                    if (so.Val == null)
                    {
                        this.chkAccept.CheckState = CheckState.Indeterminate;
                    }
                    else
                    {
                        this.chkAccept.Checked = (1 == iValue && so.Op == "=");
                    }
                }
                else if (currentControl.Name == this.chkCharge.Name)
                {
                    if (so.Val == null)
                    {
                        this.chkCharge.CheckState = CheckState.Indeterminate;
                    }
                    else
                    {
                        this.chkCharge.Checked = (1 == iValue && so.Op == "=");
                    }
                }
                else if (currentControl.Name == this.chkAbolish.Name)
                {
                    if (so.Val == null)
                    {
                        this.chkAbolish.CheckState = CheckState.Indeterminate;
                    }
                    else
                    {
                        this.chkAbolish.Checked = (1 == iValue && so.Op == "=");
                    }
                }
            }                        			
			else
			{
                // A definite state always stores Val 1 and varies only Op, so unchecked becomes
                // "<> 1" rather than "= 0". Reading that back through SetValue gives unchecked
                // again, so the state survives a round trip.
                if (currentControl.Name == this.chkCheck.Name)
                {
                    if (this.chkCheck.CheckState == CheckState.Indeterminate)
                    {
                        // Op is left unchanged here; the null Val alone marks the field as having
                        // no condition.
                        so.Val = null;
                    }
                    else
                    {
                        so.Val = 1;
                        so.Op = this.chkCheck.Checked ? "=" : "<>";
                    }
                }
                else if (currentControl.Name == this.chkAccept.Name)
                {
                    if (this.chkAccept.CheckState == CheckState.Indeterminate)
                    {
                        so.Val = null;
                    }
                    else
                    {
                        so.Val = 1;
                        so.Op = this.chkAccept.Checked ? "=" : "<>";
                    }
                }
                else if (currentControl.Name == this.chkCharge.Name)
                {
                    if (this.chkCharge.CheckState == CheckState.Indeterminate)
                    {
                        so.Val = null;
                    }
                    else
                    {
                        so.Val = 1;
                        so.Op = this.chkCharge.Checked ? "=" : "<>";
                    }
                }
                else if (currentControl.Name == this.chkAbolish.Name)
                {
                    // The same three-way mapping applies to the last box.
                    if (this.chkAbolish.CheckState == CheckState.Indeterminate)
                    {
                        so.Val = null;
                    }
                    else
                    {
                        so.Val = 1;
                        so.Op = this.chkAbolish.Checked ? "=" : "<>";
                    }
                }
			}
		}	
	}
}
