/*
 * A dialog that names a post (GWM) in the caller's current row, frame.dataRow. An empty name means
 * a new post, which sets the title. OK writes the station-qualified key, the station code and the
 * trimmed name into that row, then returns DialogResult.OK. Leaving the text box checks the name
 * against the other live rows of frame.dtGroups.
 */
using System;
using System.Data;
using System.Windows.Forms;

using Ixvonix.Client.PresentationService;

namespace Ixvonix.Client.AppPages.WH.User
{
    public partial class Group : Form
    {
        AppPages_UserConfForm frame = null;
        public Group(AppPages_UserConfForm p)
        {
            frame = p;
            InitializeComponent();
            tbGroup.Text = frame.dataRow["GWM"].ToString();
            if (tbGroup.Text == "")
                this.Text = "新建岗位";
            else
                this.Text = "修改岗位";
            tbGroup.Focus();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (tbGroup.Text.Trim() == "")
            {
                MessageBox.Show("岗位名称没有输入!", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tbGroup.Focus();
                return;
            }
            // Example: station "S1" with the name " A " gives PK "S1.A".
            frame.dataRow["PK"] = Srv.OnlineUser.StationCode + "." + tbGroup.Text.Trim();
            frame.dataRow["ZMLM"] = Srv.OnlineUser.StationCode;
            frame.dataRow["GWM"] = tbGroup.Text.Trim();
            // Cancel closes without this result and without touching the row.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void tbGroup_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter ('\r') acts as a click on OK.
            if (e.KeyChar == '\r')
            {
                btnOK.Focus();
                btnOK.PerformClick();
            }
        }

        private void tbGroup_Leave(object sender, EventArgs e)
        {
            bool exists = false;
            foreach (DataRow dr in frame.dtGroups.Rows)
            {
                // The check skips the row being edited and deleted rows, and compares with exact,
                // case-sensitive string equality.
                if (dr != frame.dataRow && dr.RowState != DataRowState.Deleted && dr["GWM"].ToString() == tbGroup.Text.Trim())
                {
                    exists = true;
                    break;
                }
            }
            if (exists)
            {
                MessageBox.Show("岗位名称已存在!", "警告");
                // Clearing the name forces it to be retyped, because OK rejects an empty name.
                tbGroup.Text = "";
                tbGroup.Focus();
            }
        }
    }
}
