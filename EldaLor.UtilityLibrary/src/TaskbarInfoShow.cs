/*
 * Shows a title and message through a new TaskBarForm each call; the instance overloads record
 * what they showed in Title and Content, while static Show keeps no state.
 */
namespace EldaLor.UtilityLibrary
{
    public class TaskbarInfoShow
    {
        string title = "系统消息";
        string _title;
       public string Title
        {
            get { return _title; }
            set { _title = value; }
        }
        string _content;
        public string Content
        {
            get { return _content; }
            set { _content = value; }
        }
        public void ShowInfo()
        {
           

        }
        public void ShowInfo(string content)
        {
            // Overwrites any Title set earlier with the fixed default title; Content keeps its old
            // value, since only the argument is passed on.
            _title = title;
            fister(_title, content);
        }
        private void fister(string title,string content)
        {
            TaskBarForm tbf = new TaskBarForm();
            tbf.Show(title, content);
        }
        /// <summary>
        /// 显示信息
        /// </summary>
        /// <param name="title">标题</param>
        /// <param name="content">内容</param>
        public void ShowInfo(string title, string content)
        {
            _title = title;
            _content = content;
            fister(_title, _content);
        }
        /// <summary>
        /// Needs no instance and leaves no Title or Content behind.
        /// </summary>
        public static void Show(string title, string content)
        {
            TaskBarForm tbf = new TaskBarForm();
            tbf.Show(title, content);
        }

    }
}
