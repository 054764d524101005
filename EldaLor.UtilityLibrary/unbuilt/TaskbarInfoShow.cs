/*
 * Shows a title and message in a new TaskBarForm, either from an instance that records what it
 * displayed or from a stateless static call.
 */
using System.Windows.Forms;
namespace EldaLor.UtilityLibrary
{
    public class TaskbarInfoShow
    {
        /// <summary>
        /// Fallback title for the one-argument ShowInfo.
        /// </summary>
        private string title = "系统消息";
        private string _title;
        public string Title
        {
            get { return _title; }
            set { _title = value; }
        }
       
        private string _content;
        public string Content
        {
            get { return _content; }
            set { _content = value; }
        }

        public void ShowInfo()
        { }
        public void ShowInfo(string content)
        {
            // Replaces any earlier Title with the fallback title; Content is not updated.
            this._title = title;

            fister(_title,content);
        }

        private void fister(string title,string content)
        {
            // Each call builds a fresh form.
            TaskBarForm tbf = new TaskBarForm();
            tbf.Show(title, content);
        }

        public void ShowInfo(string title ,string content)
        {
            this._title = title;
            this._content = content;


             fister(_title, _content);
        }


        /// <summary>
        /// Touches no instance's Title or Content.
        /// </summary>
        public static void Show(string title, string content)
        {
            TaskBarForm tbf = new TaskBarForm();
            tbf.Show(title, content);
        }
    }
}
