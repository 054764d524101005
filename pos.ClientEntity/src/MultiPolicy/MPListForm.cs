/*
 * Shows the valid multi-item policies given to the form in the left list by MPId, and the SKU
 * lines of the selected policy in the right list. Loading fills the left list and selects its
 * first entry, which raises the selection handler that fills the right list from the matching
 * record's SkuAL. The record array passed to the constructor is stored by reference, and SkuAL is
 * read again on every selection, so later changes to a record's list show on the next selection.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

using pos.ClientEntity.MultiPolicy;

namespace pos.ClientEntity.MultiPolicy
{
	/// <summary>
	/// MPListForm 的摘要说明。
	/// </summary>
	public class MPListForm : System.Windows.Forms.Form
	{
        private System.Windows.Forms.ListBox lbPolicy;
		private System.Windows.Forms.ListBox lbSkus;
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.Container components = null;
        /// <summary>
        /// MPIds of the valid records, rebuilt on each Load.
        /// </summary>
        private ArrayList _alpolicy=new ArrayList();
        private ArrayList _alsku=new ArrayList();

        private MPolicyRecInfo[] _mpvalidrecs = null;
        public MPListForm()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
		}

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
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

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
            this.lbPolicy = new System.Windows.Forms.ListBox();
            this.lbSkus = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // 
            // lbPolicy
            // 
            this.lbPolicy.ItemHeight = 12;
            this.lbPolicy.Location = new System.Drawing.Point(32, 40);
            this.lbPolicy.Name = "lbPolicy";
            this.lbPolicy.Size = new System.Drawing.Size(232, 352);
            this.lbPolicy.TabIndex = 0;
            this.lbPolicy.SelectedIndexChanged += new System.EventHandler(this.lbPolicy_SelectedIndexChanged);
            // 
            // lbSkus
            // 
            this.lbSkus.ItemHeight = 12;
            this.lbSkus.Location = new System.Drawing.Point(336, 40);
            this.lbSkus.Name = "lbSkus";
            this.lbSkus.Size = new System.Drawing.Size(248, 352);
            this.lbSkus.TabIndex = 1;
            // 
            // MPListForm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(624, 422);
            this.Controls.Add(this.lbSkus);
            this.Controls.Add(this.lbPolicy);
            this.Name = "MPListForm";
            this.Text = "组合策略优惠列表";
            this.Load += new System.EventHandler(this.MPListForm_Load);
            this.ResumeLayout(false);

		}
		#endregion

        /// <summary>
        /// Use this constructor to supply records; the parameterless one leaves _mpvalidrecs null
        /// and the left list empty.
        /// </summary>
        public MPListForm(MPolicyRecInfo[] mpvalidrecs):this()
        {
            this._mpvalidrecs=mpvalidrecs;
        }

        private void MPListForm_Load(object sender, System.EventArgs e)
        {
            this._alpolicy.Clear();
            // Null entries and records whose IsMPValid is false are left out of the list.
            if(this._mpvalidrecs!=null)
            {
                for(int i=0;i<this._mpvalidrecs.Length;i++)
                {
                    if(this._mpvalidrecs[i]==null)continue;
                    if(!this._mpvalidrecs[i].IsMPValid) continue;

                    _alpolicy.Add(_mpvalidrecs[i].MPId);
                }
            }
            
            MethodHelper.SetLBFromAL(_alpolicy,lbPolicy);
            if(lbPolicy.Items.Count!=0)
            {
                // Setting index 0 raises SelectedIndexChanged, so the SKU list is filled without a
                // user click.
                lbPolicy.SelectedIndex=0;
            }
        }

        private void lbPolicy_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            int index=0;
            // Finds the first non-null record whose MPId equals the selected text, whether that
            // record is valid or not. With duplicate MPIds the earliest record wins, and if
            // nothing matches, index stays 0.
            for(int i=0;i<this._mpvalidrecs.Length;i++)
            {
                if(_mpvalidrecs[i]==null)continue;
                if(_mpvalidrecs[i].MPId==lbPolicy.SelectedItem.ToString())
                {
                    index=i;
                    break;
                }
            }

            MPolicyRecInfo curmpinfo=_mpvalidrecs[index];
            MethodHelper.SetLBFromAL(curmpinfo.SkuAL,lbSkus);
        }




	}
}
