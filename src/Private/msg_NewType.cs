/*
 * Lets the user create or rename a message type and applies the result to the list on the form
 * passed in as `mainform`. The text box's `Tag` is the mode flag: null means a new type, and a
 * `ListViewItem` means that item is being renamed. On OK the name goes to the `MsgMgr` service. On
 * success the list entry is rebuilt from the returned table, and the dialog closes after either
 * outcome.
 */
using System.Windows.Forms;
using System.Data;
using Ixvonix.Client.PresentationService;
using Ixvonix.Common;

namespace Ixvonix.Client.AppPages.WH.Private
{
    /// <summary>
    /// 权限管理的新消息类型
    /// </summary>
    public partial class msg_NewType : Form
    {
        /// <summary>
        /// 传递形参
        /// </summary>
        private msg_reflect mainform;
        /// <summary>
        /// 新建消息类型
        /// </summary>
        public msg_NewType(msg_reflect form)
        {
            InitializeComponent();
            // A null `Tag` makes `btnOK_Click` send an empty string as the old name, and nothing
            // is removed from the parent list.
            tbMsgType.Tag = null;
            this.mainform = form;
            tbMsgType.Focus();
        }
        /// <summary>
        /// 修改消息类型
        /// </summary>
        public msg_NewType(msg_reflect form, ListViewItem item)
        {
            InitializeComponent();
            this.Text = "修改消息类型";
            // The item kept here supplies the old name to the service and is removed from the
            // parent list once the save succeeds.
            tbMsgType.Tag = item;
            tbMsgType.Text = item.Text;
            this.mainform = form;
            tbMsgType.Focus();
        }

        /// <summary>
        /// 取消
        /// </summary>
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// 确定
        /// </summary>
        private void btnOK_Click(object sender, System.EventArgs e)
        {
            // Paired with `EndUpdate` below, which both the success and failure branches reach.
            mainform.lvMsgType.BeginUpdate();
            Result result = new Result();
            if (tbMsgType.Tag != null)
            {
                // The parent list's `Tag` string goes as the fourth argument, and the last
                // argument is the name before editing.
                result = Srv.bcf.Save("MsgMgr", Srv.OnlineUser.StationCode, "TYPE", (string)mainform.lvMsgType.Tag, tbMsgType.Text, ((ListViewItem)tbMsgType.Tag).Text);
            }
            else
            {
                result = Srv.bcf.Save("MsgMgr", Srv.OnlineUser.StationCode, "TYPE", (string)mainform.lvMsgType.Tag, tbMsgType.Text, "");
            }
            if (result.Status)
            {
                MessageBox.Show("操作成功!", "成功",
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                if (tbMsgType.Tag != null)
                {
                    // The renamed entry is removed and re-added, so it moves to the end of the
                    // list.
                    mainform.lvMsgType.Items.Remove((ListViewItem)tbMsgType.Tag);
                }
                ListViewItem lvi = new ListViewItem();
                lvi.ImageIndex = 1;
                lvi.Text = tbMsgType.Text;
                DataTable dt = (DataTable)result.Data;
                // Starts as a detached empty row, and it stays that way if the returned table has
                // no row in the `Added` state.
                DataRow dr = dt.NewRow();
                if (dt.Rows.Count > 0)
                {
                    foreach (DataRow drTmp in dt.Rows)
                    {
                        // Takes the first `Added` row, which is the one the item's `Tag` will
                        // carry.
                        if (drTmp.RowState == DataRowState.Added)
                        {
                            dr = drTmp;
                            break;
                        }
                    }
                }
                lvi.Tag = dr;
                mainform.lvMsgType.Items.Add(lvi);
            }
            else
            {
                MessageBox.Show(result.Text, "失败", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            mainform.lvMsgType.EndUpdate();
            Close();
        }
    }
}
