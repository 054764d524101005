/*
 * Either writes a new message or shows a received one, chosen by IsReadMode, which needs a row and
 * a messageId of at least 0. On load it reads all users from the head-office TSysUser into _users
 * and lists them as checkable receivers; when reading, the original sender is checked. Sending
 * goes through the static SendMessage, which writes one TDefMsg row and then one TDefMsgTran row
 * per receiver. Reply switches the same window to writing mode without reloading the user list.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using pos.Win32UICommon;

namespace pos.Win32UIOnOperate.SosFroms
{
	/// <summary>
	/// TDefMsgForm 消息: messageId 为 -1 时写新消息 (选收件人, 标题, 内容, 发送到总部 TDefMsg/TDefMsgTran);
	/// 否则显示 msg 这条已收的消息, 可回复 (收件人为原发件人).
	/// </summary>
	public class TDefMsgForm : System.Windows.Forms.Form
	{
		private DataRow _msg;
		private int _messageId;
		private CheckedListBox lstReceiver;
		private TextBox txtTitle;
		private TextBox txtContent;
		private Label lblInfo;
		private Button btnSend;
		private Button btnReply;
		private DataTable _users = null;

		/// <param name="msg">已收的消息行 (MessageId, Sender, UserName, SendTime, Title, Content), 写新消息时为 null</param>
		/// <param name="messageId">已收消息的编号, 写新消息时为 -1</param>
		public TDefMsgForm(DataRow msg, int messageId)
		{
			_msg = msg;
			_messageId = messageId;
			InitializeComponent();
			if(IsReadMode)
			{
				this.Text = "查看消息";
				lblInfo.Text = "发件人: " + Convert.ToString(msg["UserName"]) + "    时间: " + Convert.ToString(msg["SendTime"]);
				txtTitle.Text = Convert.ToString(msg["Title"]);
				txtContent.Text = Convert.ToString(msg["Content"]);
				txtTitle.ReadOnly = true;
				txtContent.ReadOnly = true;
				lstReceiver.Enabled = false;
				btnSend.Visible = false;
			}
			else
			{
				this.Text = "写消息";
				btnReply.Visible = false;
			}
		}

		/// <summary>
		/// 显示已收的消息 (否则为写消息)
		/// </summary>
		public bool IsReadMode
		{
			get { return _msg != null && _messageId >= 0; }
		}

		private void InitializeComponent()
		{
			Panel left = new Panel();
			left.Dock = DockStyle.Left;
			left.Width = 180;
			Label l1 = new Label();
			l1.Text = "收件人";
			l1.Dock = DockStyle.Top;
			l1.Height = 20;
			lstReceiver = new CheckedListBox();
			lstReceiver.Dock = DockStyle.Fill;
			lstReceiver.CheckOnClick = true;
			left.Controls.Add(lstReceiver);
			left.Controls.Add(l1);

			Panel top = new Panel();
			top.Dock = DockStyle.Top;
			top.Height = 64;
			lblInfo = SosHelper.AddLabel(top, "", 8, 4, 400);
			SosHelper.AddLabel(top, "标题", 8, 32, 40);
			txtTitle = new TextBox();
			txtTitle.Location = new Point(50, 34);
			txtTitle.Size = new Size(340, 21);
			txtTitle.MaxLength = 50;
			top.Controls.Add(txtTitle);

			Panel bottom = new Panel();
			bottom.Dock = DockStyle.Bottom;
			bottom.Height = 40;
			btnSend = SosHelper.AddButton(bottom, "发送", 160, 7, new EventHandler(btnSend_Click));
			btnReply = SosHelper.AddButton(bottom, "回复", 240, 7, new EventHandler(btnReply_Click));
			SosHelper.AddButton(bottom, "关闭", 320, 7, new EventHandler(btnClose_Click));

			txtContent = new TextBox();
			txtContent.Multiline = true;
			txtContent.ScrollBars = ScrollBars.Vertical;
			txtContent.Dock = DockStyle.Fill;

			this.Controls.Add(txtContent);
			this.Controls.Add(top);
			this.Controls.Add(bottom);
			this.Controls.Add(left);
			this.ClientSize = new Size(600, 380);
			this.Font = new Font("宋体", 9F);
			this.Name = "TDefMsgForm";
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Load += new EventHandler(TDefMsgForm_Load);
		}

		private void TDefMsgForm_Load(object sender, EventArgs e)
		{
			_users = SosHelper.HqTable("select UserId,UserName from TSysUser order by UserId");
			if(_users == null) return;
			foreach(DataRow r in _users.Rows)
			{
				int i = lstReceiver.Items.Add(r["UserId"].ToString() + " " + r["UserName"].ToString());
				// Item index i equals the row index in _users, one item per row. btnSend_Click
				// depends on this when it maps checked items back to user ids.
				if(IsReadMode && r["UserId"].ToString() == Convert.ToString(_msg["Sender"])) lstReceiver.SetItemChecked(i, true);
			}
		}

		/// <summary>
		/// 把消息发给各收件人: 新编号取总部最大编号加一; 返回是否发送成功.
		/// </summary>
		public static bool SendMessage(string sender, string title, string content, string[] receivers)
		{
			// The highest MessageId is read as an int. An empty table gives null or DBNull and the
			// id becomes 1; a highest id of 41 gives 42.
			object max = new pos.WinWSProxy.ProxyTTDbHelper().ExecuteScalar("select max(cast(MessageId as int)) from TDefMsg");
			int id = (max == null || max == DBNull.Value) ? 1 : Convert.ToInt32(max) + 1;
			// The message row is written first. Any failed insert returns false at once, and rows
			// already written stay in place.
			if(!SosHelper.HqExec("insert into TDefMsg (MessageId,Sender,SendTime,Title,Content) values ('" + id.ToString() + "','"
				+ SosHelper.Q(sender) + "',getdate(),'" + SosHelper.Q(title) + "','" + SosHelper.Q(content) + "')")) return false;
			foreach(string receiver in receivers)
			{
				// Each receiver's row starts with Received = 0.
				if(!SosHelper.HqExec("insert into TDefMsgTran (MessageId,Receiver,Received) values (" + id.ToString() + ",'" + SosHelper.Q(receiver) + "',0)")) return false;
			}
			return true;
		}

		private void btnSend_Click(object sender, EventArgs e)
		{
			if(_users == null) return;
			System.Collections.Generic.List<string> receivers = new System.Collections.Generic.List<string>();
			// CheckedIndices map straight to _users rows, by the index order set at load.
			foreach(int i in lstReceiver.CheckedIndices) receivers.Add(_users.Rows[i]["UserId"].ToString());
			if(receivers.Count == 0)
			{
				MessageBox.Show("请选择收件人！", "提示");
				return;
			}
			if(txtTitle.Text.Trim().Length == 0)
			{
				MessageBox.Show("请输入标题！", "提示");
				return;
			}
			bool ok;
			try
			{
				// The title is trimmed, but the content is sent exactly as typed.
				ok = SendMessage(GlobalVars.UserId, txtTitle.Text.Trim(), txtContent.Text, receivers.ToArray());
			}
			catch
			{
				ok = false;
			}
			MessageBox.Show(ok ? "消息已发送！" : "发送消息失败！", "提示");
			if(ok) Close();
		}

		/// <summary>
		/// 回复: 转为写消息, 收件人为原发件人, 标题前加 回复:
		/// </summary>
		private void btnReply_Click(object sender, EventArgs e)
		{
			// Setting -1 makes IsReadMode false. The checks from load remain, so the original
			// sender is already selected as receiver.
			_messageId = -1;
			this.Text = "写消息";
			txtTitle.ReadOnly = false;
			txtContent.ReadOnly = false;
			lstReceiver.Enabled = true;
			txtTitle.Text = "回复:" + Convert.ToString(_msg["Title"]);
			txtContent.Text = string.Empty;
			lblInfo.Text = string.Empty;
			btnSend.Visible = true;
			btnReply.Visible = false;
		}

		private void btnClose_Click(object sender, EventArgs e)
		{
			Close();
		}
	}
}
