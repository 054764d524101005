/*
 * Finds the Form that holds a control by following its Parent chain upward; a control that is
 * itself a Form is returned as is.
 */
using System.Windows.Forms;

namespace EldaLor.DExWinLibrary {
    public class ControlHelpers {
        public static Form BL_GetOwnerForm(Control ctl) {
            if (ctl is Form) return ctl as Form;
            if (ctl.Parent is Form) {
                return ctl.Parent as Form;
            } else {
                return BL_GetOwnerForm(ctl.Parent);
            }
        }
    }
}
