/*
 * A bare form whose constructor only runs the designer-built initialization.
 */
using System.Windows.Forms;

namespace pos.WinCommonContrls {
    public partial class Form1 : Form {
        public Form1() {
            InitializeComponent();
        }
    }
}
