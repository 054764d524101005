using System;
using System.Windows.Forms;

namespace EldaLor.UtilityLibrary
{
    public partial class ExcelImportForm : Form
    {
        public ExcelImportForm()
        {
            // Builds every control and subscribes the Load, Click, LinkClicked and
            // SelectedIndexChanged handlers below, so renaming a handler also requires editing the
            // designer file.
            InitializeComponent();
        }

        private void ExcelImportForm_Load(object sender, EventArgs e)
        {
           
        }

        private void myLinkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            
        }

        private void buttonCheck_Click(object sender, EventArgs e)
        {
        
        }

        private void buttonAnalyse_Click(object sender, EventArgs e)
        {

        }

        private void myComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
    }

   
}
