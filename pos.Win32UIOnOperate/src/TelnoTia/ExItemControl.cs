/*
 * A labelled input row that shows one of a text box, combo box or check box, chosen by the public
 * type field. It reads, writes, locks and resets whichever one is chosen through one set of
 * members. The type must be set before the control loads, because the Load handler sets visibility
 * only then. ResultText, MyReadOnly and MyReset check type on every call.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;


namespace pos.Win32UIOnOperate.TelnoTia
{
	public partial class ExItemControl : UserControl
	{
		public CustomType type = CustomType.TextBox;
		public bool IsStyleComp = false;
		public bool IsStyleNameComp = false;
		public ExItemControl()
		{
			InitializeComponent();

		}

		private void UserControl2_Load(object sender, EventArgs e)
		{
			// In the designer all three editors stay visible.
			if (DesignMode) return;
			myTextBox1.Visible = type == CustomType.TextBox;
			myComboBox1.Visible = type == CustomType.ComboBox;
			myCheckBox1.Visible = type == CustomType.CheckBox;
		}

		public string LabelText
		{
			set 
			{
				// Labels shorter than 8 characters get a full-width colon and are then padded with
				// spaces to 8. For example, Name becomes Name： plus 3 spaces, while a 7-character
				// label reaches 8 with the colon alone. Labels of 8 or more are left unchanged.
				// The getter returns the padded text.
				if (value.Length >= 8)
				{
				}
				else
				{
					value += "：";
				}
				if (value.Length >= 8)
				{
				}
				else
				{
					for (int i = 0, n = 8 - value.Length; i < n; i++)
					{
						value += " ";
					}
				}
				myLabel1.Text = value; 
			}
			get { return myLabel1.Text; }
		}

		public TextBox TextBox
		{
			get { return myTextBox1; }
			set { myTextBox1 = value; }
		}

		public ComboBox ComboBox
		{
			get { return myComboBox1; }
			set { myComboBox1 = value; }
		}

		public CheckBox CheckBox
		{
			get { return myCheckBox1; }
			set { myCheckBox1 = value; }
		}

		public string ResultText
		{
			get
			{
				if (type == CustomType.TextBox)
				{
					return TextBox.Text.Trim();
				}
				else if (type == CustomType.ComboBox)
				{
					// An empty list reads as an empty string rather than a converted
					// SelectedValue.
					if (ComboBox.Items.Count == 0)
						return string.Empty;
					return Convert.ToString(ComboBox.SelectedValue);
				}
				else
				{
					// The check box reads as "1" or "0". The setter below accepts "1" or bool text,
					// and anything else unchecks it.
					return CheckBox.Checked ? "1" : "0";
				}
			}
			set
			{
				if (type == CustomType.TextBox)
				{
					TextBox.Text = value;
				}
				else if (type == CustomType.ComboBox)
				{
					ComboBox.SelectedValue = value;
				}
				else
				{
					bool c;
					if (bool.TryParse(value, out c))
						CheckBox.Checked = c;
					else
						CheckBox.Checked = value == "1";
				}
			}
		}

		public bool MyReadOnly
		{
			get
			{
				if (type == CustomType.TextBox)
				{
					return TextBox.ReadOnly;
				}
				else if (type == CustomType.ComboBox)
				{
					// A text box stays enabled and only turns read-only, while the other two are
					// disabled.
					return !ComboBox.Enabled;
				}
				else
				{
					return !CheckBox.Enabled;
				}
			}
			set
			{
				if (type == CustomType.TextBox)
				{
					TextBox.ReadOnly = value;
				}
				else if (type == CustomType.ComboBox)
				{
					ComboBox.Enabled = !value;
				}
				else
				{
					CheckBox.Enabled = !value;
				}
			}
		}

		public void MyReset()
		{
			if (type == CustomType.TextBox)
			{
				TextBox.Text = string.Empty;
			}
			else if (type == CustomType.ComboBox)
			{
				// Resetting an empty list leaves it as it is; otherwise the first item is
				// selected.
				if (ComboBox.Items.Count > 0)
				{
					ComboBox.SelectedIndex = 0;
				}
			}
			else
			{
				CheckBox.Checked = false;
			}
		}
	}
}
