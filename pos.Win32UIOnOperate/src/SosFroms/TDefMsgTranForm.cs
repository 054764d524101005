/*
 * Lists the messages addressed to the current user in a grid and marks them read as they are
 * opened. Unread messages come from the ProxyTDefMsg service, and read ones come from a direct
 * query that joins TDefMsg, TDefMsgTran and TSysUser and keeps Received=1. The checkbox, the
 * refresh button and form Load all route to LoadMsgs, so ticking or clearing the box switches the
 * view and reloads it. Reading a row opens TDefMsgForm modally with that row and its MessageId.
 * After the dialog closes, an unread row is marked in TDefMsgTran and the list reloads, so the
 * message leaves the unread view.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using pos.Win32UICommon;
using pos.WinWSProxy;

namespace pos.Win32UIOnOperate.SosFroms
{
	/// <summary>
	/// TDefMsgTranForm 收消息: 发给当前用户的未读消息 (或已读消息); 打开一条即记为已读, 可回复.
	/// </summary>
	public class TDefMsgTranForm : System.Windows.Forms.Form
	{
		private ProxyTDefMsg mymsg = new ProxyTDefMsg();
		private CheckBox chkReceived;
		private DataGridView grid;
		/// <summary>
		/// Last table bound to the grid; it is replaced only when a query returns a table.
		/// </summary>
		private DataTable _msgs = null;

		public TDefMsgTranForm()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			Panel top = new Panel();
			top.Dock = DockStyle.Top;
			top.Height = 38;
			chkReceived = new CheckBox();
			chkReceived.Text = "已读消息";
			chkReceived.Location = new Point(8, 8);
			chkReceived.Size = new Size(90, 22);
			chkReceived.CheckedChanged += new EventHandler(btnRefresh_Click);
			top.Controls.Add(chkReceived);
			SosHelper.AddButton(top, "刷新", 110, 6, new EventHandler(btnRefresh_Click));
			SosHelper.AddButton(top, "阅读", 190, 6, new EventHandler(btnRead_Click));
			SosHelper.AddButton(top, "写消息", 270, 6, new EventHandler(btnWrite_Click));
			SosHelper.AddButton(top, "关闭", 350, 6, new EventHandler(btnClose_Click));
			grid = SosHelper.NewGrid();
			grid.CellDoubleClick += new DataGridViewCellEventHandler(grid_CellDoubleClick);
			this.Controls.Add(grid);
			this.Controls.Add(top);
			this.ClientSize = new Size(640, 420);
			this.Font = new Font("宋体", 9F);
			this.Name = "TDefMsgTranForm";
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "收消息";
			this.Load += new EventHandler(btnRefresh_Click);
		}

		private void LoadMsgs()
		{
			DataTable t = null;
			if(chkReceived.Checked)
			{
				t = SosHelper.HqTable("select a.MessageId,a.Sender,a.SendTime,a.Title,a.Content,b.Received,b.ReceiveTime,c.UserName from TDefMsg a"
					+ " inner join TDefMsgTran b on a.MessageId=b.MessageId inner join TSysUser c on a.Sender=c.UserId"
					+ " where b.Receiver='" + SosHelper.Q(GlobalVars.UserId) + "' and b.Received=1 order by a.SendTime desc");
			}
			else
			{
				DataSet ds = null;
				try
				{
					ds = mymsg.GetByReceiver(GlobalVars.UserId);
				}
				catch
				{
					ds = null;
				}
				if(ds == null || ds.Tables.Count == 0) MessageBox.Show("查询数据失败！", "提示");
				else t = ds.Tables[0];
			}
			// A failed query returns here before _msgs or the grid are touched, so the previous
			// list stays on screen.
			if(t == null) return;
			_msgs = t;
			grid.DataSource = _msgs;
			SosHelper.SetHeads(grid, "UserName", "发件人", "SendTime", "发送时间", "Title", "标题", "ReceiveTime", "阅读时间");
		}

		/// <summary>
		/// 打开当前行的消息; 未读的记为已读后刷新.
		/// </summary>
		private void ReadCurrent()
		{
			if(grid.CurrentRow == null) return;
			DataRow row = ((DataRowView)grid.CurrentRow.DataBoundItem).Row;
			int id = Convert.ToInt32(row["MessageId"]);
			using(TDefMsgForm frm = new TDefMsgForm(row, id))
			{
				frm.ShowDialog(this);
			}
			// The Received flag is read from the grid row captured before the dialog, so only a
			// message that was unread when opened triggers the update and reload.
			if(!BillBaseForm.IsFlagSet(row["Received"]))
			{
				MarkReceived(id, GlobalVars.UserId);
				LoadMsgs();
			}
		}

		/// <summary>
		/// 把发给 receiver 的这条消息记为已读.
		/// </summary>
		public static bool MarkReceived(int messageId, string receiver)
		{
			// The update is keyed on both message and receiver, so other receivers of the same
			// message keep their own read state.
			return SosHelper.HqExec("update TDefMsgTran set Received=1,ReceiveTime=getdate() where MessageId=" + messageId.ToString()
				+ " and Receiver='" + SosHelper.Q(receiver) + "'");
		}

		private void btnRefresh_Click(object sender, EventArgs e) { LoadMsgs(); }
		private void btnRead_Click(object sender, EventArgs e) { ReadCurrent(); }
		private void grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e) { if(e.RowIndex >= 0) ReadCurrent(); }
		/// <summary>
		/// A null row and id -1 open the message form for a new message, shown modeless so this
		/// list stays usable.
		/// </summary>
		private void btnWrite_Click(object sender, EventArgs e) { new TDefMsgForm(null, -1).Show(); }
		private void btnClose_Click(object sender, EventArgs e) { Close(); }
	}
}
