/*
 * Static wrappers over MessageBox.Show that use the caption "Information" for every kind of box
 * and choose the icon by method group: Information, Error, Warning or Question. Each overload
 * passes its text, buttons and default button straight through. It returns the DialogResult of the
 * dialog, so callers can compare it with values such as DialogResult.Yes.
 */
using System;
using System.Windows.Forms;

namespace EldaLor.UtilityLibrary
{
    public class MsgBoxHelper
    {
        static MsgBoxHelper()
        {
        }

        //Information
        public static DialogResult ShowInformation(String text)
        {
            // The one-argument overloads show a single OK button, so their result carries no
            // choice. Use an overload that takes buttons when the answer matters.
            return MessageBox.Show(text, "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        public static DialogResult ShowInformation(String text, MessageBoxButtons buttons)
        {
            return MessageBox.Show(text, "Information", buttons, MessageBoxIcon.Information);
        }
        public static DialogResult ShowInformation(String text, MessageBoxButtons buttons, MessageBoxDefaultButton buttonX)
        {
            // buttonX picks which button has focus when the box opens. For example, Button2 in a
            // YesNo box makes No the Enter default.
            return MessageBox.Show(text, "Information", buttons, MessageBoxIcon.Information, buttonX);
        }
        //Error
        public static DialogResult ShowError(String text)
        {
            return MessageBox.Show(text, "Information", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        public static DialogResult ShowError(String text, MessageBoxButtons buttons)
        {
            return MessageBox.Show(text, "Information", buttons, MessageBoxIcon.Error);
        }
        //Warning
        public static DialogResult ShowWarning(String text)
        {
            return MessageBox.Show(text, "Information", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
        public static DialogResult ShowWarning(String text, MessageBoxButtons buttons)
        {
            return MessageBox.Show(text, "Information", buttons, MessageBoxIcon.Warning);
        }
        public static DialogResult ShowWarning(String text, MessageBoxButtons buttons, MessageBoxDefaultButton buttonX)
        {
            return MessageBox.Show(text, "Information", buttons, MessageBoxIcon.Warning, buttonX);
        }
        //Question
        public static DialogResult ShowQuestion(String text)
        {
            // With no buttons argument, a question box still offers only OK. Pass YesNo or a
            // similar set to actually ask something.
            return MessageBox.Show(text, "Information", MessageBoxButtons.OK, MessageBoxIcon.Question);
        }
        public static DialogResult ShowQuestion(String text, MessageBoxButtons buttons)
        {
            return MessageBox.Show(text, "Information", buttons, MessageBoxIcon.Question);
        }
    }
}
