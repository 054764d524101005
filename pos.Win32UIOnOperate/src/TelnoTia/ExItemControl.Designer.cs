namespace pos.Win32UIOnOperate.TelnoTia
{
	partial class ExItemControl
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.myFlowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
			this.myTextBox1 = new System.Windows.Forms.TextBox();
			this.myComboBox1 = new System.Windows.Forms.ComboBox();
			this.myCheckBox1 = new System.Windows.Forms.CheckBox();
			this.myLabel1 = new System.Windows.Forms.Label();
			this.myFlowLayoutPanel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// myFlowLayoutPanel1
			// 
			this.myFlowLayoutPanel1.Controls.Add(this.myComboBox1);
			this.myFlowLayoutPanel1.Controls.Add(this.myCheckBox1);
			this.myFlowLayoutPanel1.Controls.Add(this.myTextBox1);
			this.myFlowLayoutPanel1.Location = new System.Drawing.Point(130, -1);
			this.myFlowLayoutPanel1.Name = "myFlowLayoutPanel1";
			this.myFlowLayoutPanel1.Size = new System.Drawing.Size(132, 27);
			this.myFlowLayoutPanel1.TabIndex = 0;
			// 
			// myTextBox1
			// 
			this.myTextBox1.Location = new System.Drawing.Point(3, 49);
			this.myTextBox1.Name = "myTextBox1";
			this.myTextBox1.Size = new System.Drawing.Size(120, 21);
			this.myTextBox1.TabIndex = 2;
			// 
			// myComboBox1
			// 
			this.myComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.myComboBox1.FormattingEnabled = true;
			this.myComboBox1.Location = new System.Drawing.Point(3, 3);
			this.myComboBox1.MaxDropDownItems = 16;
			this.myComboBox1.Name = "myComboBox1";
			this.myComboBox1.Size = new System.Drawing.Size(120, 20);
			this.myComboBox1.TabIndex = 1;
			// 
			// myCheckBox1
			// 
			this.myCheckBox1.AutoSize = true;
			this.myCheckBox1.Location = new System.Drawing.Point(3, 29);
			this.myCheckBox1.Name = "myCheckBox1";
			this.myCheckBox1.Size = new System.Drawing.Size(15, 14);
			this.myCheckBox1.TabIndex = 4;
			this.myCheckBox1.UseVisualStyleBackColor = true;
			// 
			// myLabel1
			// 
			this.myLabel1.AutoSize = true;
			this.myLabel1.Location = new System.Drawing.Point(3, 6);
			this.myLabel1.Name = "myLabel1";
			this.myLabel1.Size = new System.Drawing.Size(65, 12);
			this.myLabel1.TabIndex = 1;
			this.myLabel1.Text = "          ";
			// 
			// ExItemControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.myLabel1);
			this.Controls.Add(this.myFlowLayoutPanel1);
			this.Name = "ExItemControl";
			this.Size = new System.Drawing.Size(267, 27);
			this.Load += new System.EventHandler(this.UserControl2_Load);
			this.myFlowLayoutPanel1.ResumeLayout(false);
			this.myFlowLayoutPanel1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.FlowLayoutPanel myFlowLayoutPanel1;
		private System.Windows.Forms.ComboBox myComboBox1;
		private System.Windows.Forms.TextBox myTextBox1;
		private System.Windows.Forms.Label myLabel1;
		private System.Windows.Forms.CheckBox myCheckBox1;
	}
}
