/*
 * A dialog that adds a message receiver or edits an existing one for the msg_reflect form that
 * opens it. The receiver combo box is filled from the GWM column of the gateways table. The edit
 * constructor first runs the add constructor, then stores the edited list item in cbReceiver.Tag.
 * On OK, the values are saved through Srv.bcf.Save, together with the string keys held in the Tags
 * of the caller's lvMsgType and lvReciever. On success, the old item is replaced by one tagged
 * with the row the server reports as added.
 */
using System.Windows.Forms;
using System.Data;
using Ixvonix.Client.PresentationService;
using Ixvonix.Common;

namespace Ixvonix.Client.AppPages.WH.Private
{
    /// <summary>
    /// 消息类型的接收者
    /// </summary>
    public partial class msg_rcv : Form
    {
        /// <summary>
        /// 传递形参
        /// </summary>
        private msg_reflect mainform;
        /// <summary>
        /// 新建接收者
        /// </summary>
        public msg_rcv(msg_reflect form, DataTable gateways)
        {
            InitializeComponent();
            foreach (DataRow row in gateways.Rows)
            {
                cbReceiver.Items.Add(row["GWM"].ToString());
            }
            // A null Tag marks add mode; btnOK_Click reads it to choose between an empty old key
            // and the edited row's PK, and to decide whether to remove an old item.
            cbReceiver.Tag = null;
            this.mainform = form;
        }
        /// <summary>
        /// 修改接收者
        /// </summary>
        public msg_rcv(msg_reflect form, DataTable gateways, ListViewItem receiver)
            : this(form, gateways)
        {
            this.Text = "修改接收者";
            // The item's Tag must hold a DataRow with OPR_RECEIVE_ID and OPR_RECEIVE_DETAIL
            // columns, since the fields are loaded from it.
            DataRow row = (DataRow)receiver.Tag;
            cbReceiver.Tag = receiver;
            cbReceiver.SelectedItem = row["OPR_RECEIVE_ID"].ToString();
            tbDetail.Text = row["OPR_RECEIVE_DETAIL"].ToString();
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
            mainform.lvReciever.BeginUpdate();
            ListViewItem old = (ListViewItem)cbReceiver.Tag;
            // In add mode the old key is "", otherwise it is the edited row's PK, so the server
            // can tell an insert from an update.
            string oldPK = old != null ? ((DataRow)old.Tag)["PK"].ToString() : "";
            Result result = Srv.bcf.Save("MsgMgr", Srv.OnlineUser.StationCode, "RCV", (string)mainform.lvMsgType.Tag,
                (string)mainform.lvReciever.Tag, cbReceiver.Text, tbDetail.Text, oldPK);
            if (result.Status)
            {
                MessageBox.Show("操作成功!", "成功",
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                if (old != null)
                {
                    mainform.lvReciever.Items.Remove(old);
                }
                ListViewItem lvi = new ListViewItem();
                lvi.ImageIndex = 2;
                // The shown text joins receiver and detail with nothing between them: receiver
                // "GW1" with detail "x" shows "GW1x".
                lvi.Text = cbReceiver.Text + tbDetail.Text;
                DataTable dt = (DataTable)result.Data;
                // If no row in the returned table is in the Added state, the item keeps this new,
                // detached and empty row as its Tag.
                DataRow dr = dt.NewRow();
                foreach (DataRow drTmp in dt.Rows)
                {
                    if (drTmp.RowState == DataRowState.Added)
                    {
                        dr = drTmp;
                        break;
                    }
                }
                lvi.Tag = dr;
                mainform.lvReciever.Items.Add(lvi);
            }
            else
            {
                MessageBox.Show(result.Text, "失败", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            mainform.lvReciever.EndUpdate();
            // The dialog closes after a failure too, so the user must reopen it to retry.
            Close();
        }
    }
}
