/*
 * Shows a query dialog whose controls are filled from, and written back to, the
 * BillQueryStateObject entries held in QueryObject.StateList. Each StateList key is matched to a
 * control of the same name, searched through nested panels. On Load every matched control is
 * pushed from its state object and, if hidden or disabled, revealed. On the OK click the same loop
 * runs the other way, writing control values back into those same state objects before the dialog
 * closes with DialogResult.OK. ProcessControls routes each control by its type to a ProcessValue_
 * method.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using EldaLor.UtilityLibrary;

namespace pos.Win32UITeamSale
{
    /// <summary>
    /// 业务单据查询界面基类
    /// 1.生成业务单据对象
    /// 2.从QueryObject中获取值并且设置到控件中
    /// </summary>
    public class SpecBillQueryBase : System.Windows.Forms.Form
    {        
        #region definition
        /// <summary>
        /// Direction of a transfer: GetValue copies from a control into its state object, SetValue
        /// copies from the state object into the control.
        /// </summary>
        public enum StateDirectrion
        {
            GetValue = 1,
            SetValue = 2
        }
        #endregion

        #region Consructors
        /// <summary>
        /// 构造方法
        /// </summary>
        public SpecBillQueryBase()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 构造方法
        /// </summary>
        /// <param name="queryObject">业务单据查询对象</param>
        public SpecBillQueryBase(SpecBillQueryState queryObject)
            : this()
        {
            // QueryObject must be set before the form loads, since the Load handler dereferences
            // it; the parameterless constructor leaves it null.
            this.QueryObject = queryObject;
        }
        #endregion

        #region Properties
        /// <summary>
        /// 业务单据查询对象
        /// </summary>
        public SpecBillQueryState QueryObject
        {
            get
            {
                return queryObject;
            }
            set
            {
                queryObject = value;
            }
        }
        #endregion

        #region members
        /// <summary>
        /// These controls are looked up by their Name at run time, so a StateList key must equal
        /// one of these names to take effect.
        /// </summary>
        public EldaLor.UtilityLibrary.MyLabel lblOrig;
        public EldaLor.UtilityLibrary.MyLabel lblDest;
        public EldaLor.UtilityLibrary.MyLabel lblDate;
        private EldaLor.UtilityLibrary.MyLabel lblStore;
        public EldaLor.UtilityLibrary.MyComboBox combDest;
        public EldaLor.UtilityLibrary.MyComboBox combOrig;
        public EldaLor.UtilityLibrary.MyToolTip myToolTip1;
        private EldaLor.UtilityLibrary.MyLabel myLabel2;
        private EldaLor.UtilityLibrary.MyLabel myLabel3;
        public EldaLor.UtilityLibrary.MyDateTimePicker dateEnd;
        public EldaLor.UtilityLibrary.MyDateTimePicker dateBegin;
        public EldaLor.UtilityLibrary.MyCheckBox chkAbolish;
        public EldaLor.UtilityLibrary.MyCheckBox chkCharge;
        public EldaLor.UtilityLibrary.MyCheckBox chkAccept;
        public EldaLor.UtilityLibrary.MyCheckBox chkCheck;
        private EldaLor.UtilityLibrary.MyButton btnOk;
        private EldaLor.UtilityLibrary.MyButton btnCancel;
        private EldaLor.UtilityLibrary.MyPanel PanelBill;
        public EldaLor.UtilityLibrary.MyFlowLayoutPanel PanelStatus;
        public EldaLor.UtilityLibrary.MyFlowLayoutPanel PanelStore;
        public EldaLor.UtilityLibrary.MyFlowLayoutPanel PanelDate;
        /// <summary>
        /// Holds the state objects that Load reads and the OK click writes back into; the caller
        /// reads the results from it after the dialog closes.
        /// </summary>
        private SpecBillQueryState queryObject = null;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // components is only disposed when disposing is true, so a finalizer call touches just
            // unmanaged cleanup in the base form.
            if( disposing && components != null )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// The store combos and labels start hidden and the status check boxes start disabled;
        /// ProcessControls reveals only those named by a StateList key. The check boxes are
        /// three-state so that Indeterminate can stand for an unset value.
        /// </summary>
        private void InitializeComponent()
        {
            this.myToolTip1 = new EldaLor.UtilityLibrary.MyToolTip();
            this.btnOk = new EldaLor.UtilityLibrary.MyButton();
            this.btnCancel = new EldaLor.UtilityLibrary.MyButton();
            this.PanelBill = new EldaLor.UtilityLibrary.MyPanel();
            this.PanelStatus = new EldaLor.UtilityLibrary.MyFlowLayoutPanel();
            this.chkCheck = new EldaLor.UtilityLibrary.MyCheckBox();
            this.chkAccept = new EldaLor.UtilityLibrary.MyCheckBox();
            this.chkCharge = new EldaLor.UtilityLibrary.MyCheckBox();
            this.chkAbolish = new EldaLor.UtilityLibrary.MyCheckBox();
            this.PanelStore = new EldaLor.UtilityLibrary.MyFlowLayoutPanel();
            this.lblOrig = new EldaLor.UtilityLibrary.MyLabel();
            this.combOrig = new EldaLor.UtilityLibrary.MyComboBox();
            this.lblDest = new EldaLor.UtilityLibrary.MyLabel();
            this.combDest = new EldaLor.UtilityLibrary.MyComboBox();
            this.lblStore = new EldaLor.UtilityLibrary.MyLabel();
            this.PanelDate = new EldaLor.UtilityLibrary.MyFlowLayoutPanel();
            this.lblDate = new EldaLor.UtilityLibrary.MyLabel();
            this.myLabel2 = new EldaLor.UtilityLibrary.MyLabel();
            this.dateBegin = new EldaLor.UtilityLibrary.MyDateTimePicker();
            this.myLabel3 = new EldaLor.UtilityLibrary.MyLabel();
            this.dateEnd = new EldaLor.UtilityLibrary.MyDateTimePicker();
            this.PanelBill.SuspendLayout();
            this.PanelStatus.SuspendLayout();
            this.PanelStore.SuspendLayout();
            this.PanelDate.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnOk
            // 
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Location = new System.Drawing.Point(213, 194);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 3;
            this.btnOk.Text = "确定(&O)";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(318, 194);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "取消(&C)";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // PanelBill
            // 
            this.PanelBill.Controls.Add(this.PanelStatus);
            this.PanelBill.Controls.Add(this.PanelStore);
            this.PanelBill.Controls.Add(this.PanelDate);
            this.PanelBill.IsShowHideButton = false;
            this.PanelBill.Location = new System.Drawing.Point(23, 12);
            this.PanelBill.Name = "PanelBill";
            this.PanelBill.Size = new System.Drawing.Size(383, 167);
            this.PanelBill.TabIndex = 5;
            // 
            // PanelStatus
            // 
            this.PanelStatus.Controls.Add(this.chkCheck);
            this.PanelStatus.Controls.Add(this.chkAccept);
            this.PanelStatus.Controls.Add(this.chkCharge);
            this.PanelStatus.Controls.Add(this.chkAbolish);
            this.PanelStatus.Location = new System.Drawing.Point(34, 121);
            this.PanelStatus.Name = "PanelStatus";
            this.PanelStatus.Size = new System.Drawing.Size(335, 28);
            this.PanelStatus.TabIndex = 5;
            // 
            // chkCheck
            // 
            this.chkCheck.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.chkCheck.AutoSize = true;
            this.chkCheck.Enabled = false;
            this.chkCheck.Location = new System.Drawing.Point(3, 3);
            this.chkCheck.Name = "chkCheck";
            this.chkCheck.Size = new System.Drawing.Size(72, 16);
            this.chkCheck.TabIndex = 0;
            this.chkCheck.Text = "审核标记";
            this.chkCheck.ThreeState = true;
            this.chkCheck.UseVisualStyleBackColor = true;
            // 
            // chkAccept
            // 
            this.chkAccept.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.chkAccept.AutoSize = true;
            this.chkAccept.Enabled = false;
            this.chkAccept.Location = new System.Drawing.Point(81, 3);
            this.chkAccept.Name = "chkAccept";
            this.chkAccept.Size = new System.Drawing.Size(72, 16);
            this.chkAccept.TabIndex = 1;
            this.chkAccept.Text = "验收标记";
            this.chkAccept.ThreeState = true;
            this.chkAccept.UseVisualStyleBackColor = true;
            // 
            // chkCharge
            // 
            this.chkCharge.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.chkCharge.AutoSize = true;
            this.chkCharge.Enabled = false;
            this.chkCharge.Location = new System.Drawing.Point(159, 3);
            this.chkCharge.Name = "chkCharge";
            this.chkCharge.Size = new System.Drawing.Size(72, 16);
            this.chkCharge.TabIndex = 2;
            this.chkCharge.Text = "记帐标记";
            this.chkCharge.ThreeState = true;
            this.chkCharge.UseVisualStyleBackColor = true;
            // 
            // chkAbolish
            // 
            this.chkAbolish.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.chkAbolish.AutoSize = true;
            this.chkAbolish.Enabled = false;
            this.chkAbolish.Location = new System.Drawing.Point(237, 3);
            this.chkAbolish.Name = "chkAbolish";
            this.chkAbolish.Size = new System.Drawing.Size(72, 16);
            this.chkAbolish.TabIndex = 3;
            this.chkAbolish.Text = "作废标记";
            this.chkAbolish.ThreeState = true;
            this.chkAbolish.UseVisualStyleBackColor = true;
            // 
            // PanelStore
            // 
            this.PanelStore.Controls.Add(this.lblOrig);
            this.PanelStore.Controls.Add(this.combOrig);
            this.PanelStore.Controls.Add(this.lblDest);
            this.PanelStore.Controls.Add(this.combDest);
            this.PanelStore.Controls.Add(this.lblStore);
            this.PanelStore.Location = new System.Drawing.Point(7, 24);
            this.PanelStore.Name = "PanelStore";
            this.PanelStore.Size = new System.Drawing.Size(369, 41);
            this.PanelStore.TabIndex = 4;
            // 
            // lblOrig
            // 
            this.lblOrig.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.lblOrig.AutoSize = true;
            this.lblOrig.Location = new System.Drawing.Point(3, 11);
            this.lblOrig.Margin = new System.Windows.Forms.Padding(3);
            this.lblOrig.Name = "lblOrig";
            this.lblOrig.Size = new System.Drawing.Size(59, 12);
            this.lblOrig.TabIndex = 1;
            this.lblOrig.Text = "发货店仓:";
            this.lblOrig.Visible = false;
            // 
            // combOrig
            // 
            this.combOrig.FormattingEnabled = true;
            this.combOrig.Location = new System.Drawing.Point(68, 3);
            this.combOrig.MaxDropDownItems = 16;
            this.combOrig.MyReadOnly = true;
            this.combOrig.Name = "combOrig";
            this.combOrig.Size = new System.Drawing.Size(113, 20);
            this.combOrig.TabIndex = 5;
            this.combOrig.Visible = false;
            // 
            // lblDest
            // 
            this.lblDest.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.lblDest.AutoSize = true;
            this.lblDest.Location = new System.Drawing.Point(187, 11);
            this.lblDest.Margin = new System.Windows.Forms.Padding(3);
            this.lblDest.Name = "lblDest";
            this.lblDest.Size = new System.Drawing.Size(59, 12);
            this.lblDest.TabIndex = 6;
            this.lblDest.Text = "收货店仓:";
            this.lblDest.Visible = false;
            // 
            // combDest
            // 
            this.combDest.FormattingEnabled = true;
            this.combDest.Location = new System.Drawing.Point(252, 3);
            this.combDest.MaxDropDownItems = 16;
            this.combDest.MyReadOnly = true;
            this.combDest.Name = "combDest";
            this.combDest.Size = new System.Drawing.Size(113, 20);
            this.combDest.TabIndex = 7;
            this.combDest.Visible = false;
            // 
            // lblStore
            // 
            this.lblStore.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.lblStore.AutoSize = true;
            this.lblStore.Location = new System.Drawing.Point(3, 29);
            this.lblStore.Margin = new System.Windows.Forms.Padding(3);
            this.lblStore.Name = "lblStore";
            this.lblStore.Size = new System.Drawing.Size(29, 12);
            this.lblStore.TabIndex = 8;
            this.lblStore.Text = "店铺";
            this.lblStore.Visible = false;
            // 
            // PanelDate
            // 
            this.PanelDate.Controls.Add(this.lblDate);
            this.PanelDate.Controls.Add(this.myLabel2);
            this.PanelDate.Controls.Add(this.dateBegin);
            this.PanelDate.Controls.Add(this.myLabel3);
            this.PanelDate.Controls.Add(this.dateEnd);
            this.PanelDate.Location = new System.Drawing.Point(7, 77);
            this.PanelDate.Name = "PanelDate";
            this.PanelDate.Size = new System.Drawing.Size(369, 28);
            this.PanelDate.TabIndex = 3;
            // 
            // lblDate
            // 
            this.lblDate.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.lblDate.AutoSize = true;
            this.lblDate.Location = new System.Drawing.Point(3, 12);
            this.lblDate.Margin = new System.Windows.Forms.Padding(3);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(59, 12);
            this.lblDate.TabIndex = 0;
            this.lblDate.Text = "单据日期:";
            // 
            // myLabel2
            // 
            this.myLabel2.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.myLabel2.AutoSize = true;
            this.myLabel2.Location = new System.Drawing.Point(68, 12);
            this.myLabel2.Margin = new System.Windows.Forms.Padding(3);
            this.myLabel2.Name = "myLabel2";
            this.myLabel2.Size = new System.Drawing.Size(17, 12);
            this.myLabel2.TabIndex = 1;
            this.myLabel2.Text = "从";
            // 
            // dateBegin
            // 
            this.dateBegin.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.dateBegin.Location = new System.Drawing.Point(91, 3);
            this.dateBegin.Name = "dateBegin";
            this.dateBegin.Size = new System.Drawing.Size(109, 21);
            this.dateBegin.TabIndex = 2;
            // 
            // myLabel3
            // 
            this.myLabel3.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.myLabel3.AutoSize = true;
            this.myLabel3.Location = new System.Drawing.Point(206, 12);
            this.myLabel3.Margin = new System.Windows.Forms.Padding(3);
            this.myLabel3.Name = "myLabel3";
            this.myLabel3.Size = new System.Drawing.Size(17, 12);
            this.myLabel3.TabIndex = 3;
            this.myLabel3.Text = "到";
            // 
            // dateEnd
            // 
            this.dateEnd.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.dateEnd.Location = new System.Drawing.Point(229, 3);
            this.dateEnd.Name = "dateEnd";
            this.dateEnd.Size = new System.Drawing.Size(109, 21);
            this.dateEnd.TabIndex = 4;
            // 
            // SpecBillQueryBase
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(428, 238);
            this.Controls.Add(this.PanelBill);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Name = "SpecBillQueryBase";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "查询单据";
            this.Load += new System.EventHandler(this.SpecBillQueryBase_Load);
            this.PanelBill.ResumeLayout(false);
            this.PanelStatus.ResumeLayout(false);
            this.PanelStatus.PerformLayout();
            this.PanelStore.ResumeLayout(false);
            this.PanelStore.PerformLayout();
            this.PanelDate.ResumeLayout(false);
            this.PanelDate.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion

        #region Methods
        /// <summary>
        /// 单据查询界面，加载事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SpecBillQueryBase_Load(object sender, EventArgs e)
        {
            // Walks every key; a key whose state object is null or that names no control is
            // skipped silently.
            System.Collections.IEnumerator keyenum = QueryObject.StateList.Keys.GetEnumerator();
            while (keyenum.MoveNext())
            {
                BillQueryStateObject o = null;
                this.QueryObject.StateList.TryGetValue((string)keyenum.Current, out o);
                if (null == o)
                    continue;

                // Find searches all nested panels by Name; only the first match is used if several
                // share a name.
                Control[] ctls = this.Controls.Find((string)keyenum.Current, true);
                if (ctls == null || ctls.Length == 0)
                    continue;

                this.ProcessControls(ctls[0], o, StateDirectrion.SetValue);
            }
        }
        /// <summary>
        /// 单据查询界面，确认按钮的单击事件。这里需要把界面上的值设定到 QueryObject中去
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOk_Click(object sender, EventArgs e)
        {
            // Runs in the same order as Load but with GetValue. Because btnOk carries
            // DialogResult.OK, the form closes once this handler returns, with QueryObject already
            // updated.
            System.Collections.IEnumerator keyenum = QueryObject.StateList.Keys.GetEnumerator();
            while (keyenum.MoveNext())
            {
                BillQueryStateObject o = null;
                this.QueryObject.StateList.TryGetValue((string)keyenum.Current, out o);
                if (null == o)
                    continue;

                Control[] ctls = this.Controls.Find((string)keyenum.Current, true);
                if (ctls == null || ctls.Length == 0)
                    continue;

                this.ProcessControls(ctls[0], o, StateDirectrion.GetValue);
            }
        }

        /// <summary>
        /// 处理各类控件
        /// </summary>
        /// <param name="ctl">控件</param>
        /// <param name="so">状态对象</param>
        /// <param name="direction">方向</param>
        private void ProcessControls(Control ctl, BillQueryStateObject so, StateDirectrion direction)
        {
            // Visibility and enabling happen only in the SetValue pass, so a control is shown only
            // when the state list names it. A key naming lblStore makes both lblOrig and lblStore
            // visible.
            if (direction == StateDirectrion.SetValue)
            {
                if (ctl.Name == this.combOrig.Name)
                {
                    this.lblOrig.Visible = true;
                    this.combOrig.Visible = true;
                }
                if (ctl.Name == this.combDest.Name)
                {
                    this.lblDest.Visible = true;
                    this.combDest.Visible = true;
                }
                if (ctl.Name == this.lblStore.Name)
                {
                    this.lblOrig.Visible = true;
                    this.lblStore.Visible = true;
                }
                if (ctl.Name == this.chkCheck.Name)
                    this.chkCheck.Enabled = true;
                if (ctl.Name == this.chkAccept.Name)
                    this.chkAccept.Enabled = true;
                if (ctl.Name == this.chkCharge.Name)
                    this.chkCharge.Enabled = true;
                if (ctl.Name == this.chkAbolish.Name)
                    this.chkAbolish.Enabled = true;
            }

            // Dispatch is by control type in this order; a control matching none of these types is
            // left untouched.
            if (ctl is Label)
            {
                ProcessValue_Label(ctl, so, direction);
            }
            else if (ctl is TextBox)
            {
                ProcessValue_TextBox(ctl, so, direction);
            }
            else if (ctl is ComboBox)
            {
                ProcessValue_ComboBox(ctl, so, direction);
            }
            else if (ctl is DateTimePicker)
            {
                ProcessValue_DateTimePicker(ctl, so, direction);
            }
            else if (ctl is CheckBox)
            {
                ProcessValue_CheckBox(ctl, so, direction);
            }
        }

        /// <summary>
        /// 处理复选框控件
        /// </summary>
        /// <param name="ctl">控件</param>
        /// <param name="so">状态对象</param>
        /// <param name="direction">方向</param>
        protected virtual void ProcessValue_CheckBox(Control ctl, BillQueryStateObject so, StateDirectrion direction)
        {
            // This method is virtual so a derived form can map its own check boxes; the four
            // handled here each use a fixed code.
            CheckBox cbx = ctl as CheckBox;
            if (null == cbx)
                return;

            if (direction == StateDirectrion.SetValue) //set value into control
            {
                // An unparsable or null Val leaves iv at 0, which matches none of the codes. A
                // non-null Val therefore unchecks the box unless it parses to the box's code.
                int iv = 0;
                if (so.Val != null)
                    int.TryParse(so.Val.ToString(), out iv);

                if (cbx.Name == this.chkCheck.Name)
                {
                    // For example, Val 100 with Op "=" checks chkCheck. Val 100 with Op "<>", or
                    // any other number, unchecks it. A null Val makes it Indeterminate.
                    if (so.Val == null)
                        this.chkCheck.CheckState = CheckState.Indeterminate;
                    else
                        this.chkCheck.Checked = (iv == 100 && so.Op == "=") ? true : false;
                }
                else if (cbx.Name == this.chkAccept.Name)
                {
                    if (so.Val == null)
                        this.chkAccept.CheckState = CheckState.Indeterminate;
                    else
                        this.chkAccept.Checked = (iv == 400 && so.Op == "=") ? true : false;
                }
                else if (cbx.Name == this.chkCharge.Name)
                {
                    if (so.Val == null)
                        this.chkCharge.CheckState = CheckState.Indeterminate;
                    else
                        this.chkCharge.Checked = (iv == 300 && so.Op == "=") ? true : false;
                }
                else if (cbx.Name == this.chkAbolish.Name)
                {
                    if (so.Val == null)
                        this.chkAbolish.CheckState = CheckState.Indeterminate;
                    else
                        this.chkAbolish.Checked = (iv == -1 && so.Op == "=") ? true : false;
                }
            }
            else //get value from control
            {
                if (cbx.Name == this.chkCheck.Name)
                {
                    // Indeterminate clears Val and leaves Op as it was. A checked or unchecked box
                    // always writes the code, with Op "=" when checked and "<>" when unchecked.
                    if (this.chkCheck.CheckState == CheckState.Indeterminate)
                        so.Val = null;
                    else
                    {
                        so.Val = 100;
                        so.Op = this.chkCheck.Checked ? "=" : "<>";
                    }
                }
                else if (cbx.Name == this.chkAccept.Name)
                {
                    if (this.chkAccept.CheckState == CheckState.Indeterminate)
                        so.Val = null;
                    else
                    {
                        // For example, an unchecked chkAccept yields Val 400 and Op "<>".
                        so.Val = 400;
                        so.Op = this.chkAccept.Checked ? "=" : "<>";
                    }
                }
                else if (cbx.Name == this.chkCharge.Name)
                {
                    if (this.chkCharge.CheckState == CheckState.Indeterminate)
                        so.Val = null;
                    else
                    {
                        so.Val = 300;
                        so.Op = this.chkCharge.Checked ? "=" : "<>";
                    }
                }
                else if (cbx.Name == this.chkAbolish.Name)
                {
                    if (this.chkAbolish.CheckState == CheckState.Indeterminate)
                        so.Val = null;
                    else
                    {
                        so.Val = -1;
                        so.Op = this.chkAbolish.Checked ? "=" : "<>";
                    }
                }
            }
        }

        /// <summary>
        /// 处理绑定日期控件
        /// </summary>
        /// <param name="ctl">控件</param>
        /// <param name="so">状态对象</param>
        /// <param name="direction">方向</param>
        protected void ProcessValue_DateTimePicker(Control ctl, BillQueryStateObject so, StateDirectrion direction)
        {
            DateTimePicker dtp = ctl as DateTimePicker;
            if (null == dtp)
                return;

            if (direction == StateDirectrion.SetValue) //set value into control
            {
                // A null or DBNull value leaves the picker at its current date. A string that
                // DateTime.TryParse rejects is also ignored.
                if (so.Val == null || (System.DBNull.Value == so.Val))
                    return;

                DateTime d;
                if (DateTime.TryParse(so.Val.ToString(), out d))
                    dtp.Value = d;
            }
            else //get value from control
            {
                // The picker always yields a value here; it has no path that writes null back.
                so.Val = MyFormater.GetShortDate(dtp.Value);
            }
        }

        /// <summary>
        /// 处理下拉列表控件
        /// </summary>
        /// <param name="ctl">控件</param>
        /// <param name="so">状态对象</param>
        /// <param name="direction">方向</param>
        protected void ProcessValue_ComboBox(Control ctl, BillQueryStateObject so, StateDirectrion direction)
        {
            ComboBox cb = ctl as ComboBox;
            if (null == cb)
                return;

            if (direction == StateDirectrion.SetValue) //set value into control
            {
                // A null SelectedValue means the combo has no value binding or no selected item,
                // so the value is written as text. Convert.ToString turns a null Val into an empty
                // string.
                if (null == cb.SelectedValue)
                {
                    cb.Text = System.Convert.ToString(so.Val);
                }
                else
                {
                    // For a combo with a selected value, a null Val clears the selection through
                    // index -1; otherwise the matching item is selected by value.
                    if (so.Val == null)
                        cb.SelectedIndex = -1;
                    else
                        cb.SelectedValue = so.Val;
                }
            }
            else //get value from control
            {
                if (null == cb.SelectedValue)
                {
                    // Both branches treat no selection or blank text as unset and store null.
                    // Without a SelectedValue, the raw Text is stored; with one, the SelectedValue
                    // object is stored.
                    if (cb.SelectedIndex == -1 || string.IsNullOrEmpty(cb.Text.Trim()))
                    {
                        so.Val = null;
                        return;
                    }
                    else
                        so.Val = cb.Text;
                }
                else
                {
                    if (cb.SelectedIndex == -1 || string.IsNullOrEmpty(cb.Text.Trim()))
                    {
                        so.Val = null;
                        return;
                    }
                    else
                        so.Val = cb.SelectedValue;
                }
            }
        }

        /// <summary>
        /// 处理文本行控件
        /// </summary>
        /// <param name="ctl">控件</param>
        /// <param name="so">状态对象</param>
        /// <param name="direction">方向</param>
        protected void ProcessValue_TextBox(Control ctl, BillQueryStateObject so, StateDirectrion direction)
        {
            TextBox tb = ctl as TextBox;
            if (null == tb)
                return;

            if (direction == StateDirectrion.SetValue) //set value into control
            {
                // SetValue calls ToString on Val, so Val must be non-null for a text box key. On
                // read-back the text is trimmed.
                tb.Text = so.Val.ToString();
            }
            else //get value from control
            {
                so.Val = tb.Text.Trim();
            }
        }

        /// <summary>
        /// 处理显示文本控件
        /// </summary>
        /// <param name="ctl">控件</param>
        /// <param name="so">状态对象</param>
        /// <param name="direction">方向</param>
        protected void ProcessValue_Label(Control ctl, BillQueryStateObject so, StateDirectrion direction)
        {
            Label lbl = ctl as Label;
            if (null == lbl)
                return;

            if (direction == StateDirectrion.SetValue) //set value into control
            {
                // Val must be non-null here as well; reading back stores the trimmed label text as
                // a string.
                lbl.Text = so.Val.ToString();
            }
            else //get value from control
            {
                so.Val = lbl.Text.Trim();
            }
        }
        #endregion
    }
}
