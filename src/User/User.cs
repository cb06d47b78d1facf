/*
 * Edits one user record in a modal dialog. The constructor copies the user fields from
 * frame.drr[0] and the IP range from frame.drr[1] into the controls, then fills the shift list
 * from station configuration and the post list from frame.dtGroups. Enter moves focus from control
 * to control, and the octet boxes accept only digits. Leave handlers check each octet and reject a
 * user code that already exists. btnOK_Click validates the input, compares it with the stored
 * values, asks for confirmation and writes back into the same two rows, setting DialogResult so
 * the caller can tell whether those rows changed.
 */
using System;
using System.Data;
using System.Windows.Forms;

using Ixvonix.Client.PresentationService;
using C1.Win.C1TrueDBGrid;

namespace Ixvonix.Client.AppPages.WH.User
{
    public partial class User : Form
    {
        /// <summary>
        /// Owning form; its drr rows are both the source of the initial values and the target of
        /// the edits, so they must be set before this dialog is built.
        /// </summary>
        AppPages_UserConfForm frame = null;
        public User(AppPages_UserConfForm p)
        {
            frame = p;
            InitializeComponent();
            tbUser.Text = frame.drr[0]["DM"].ToString();
            tbUserName.Text = frame.drr[0]["XM"].ToString();
            tbPassWord.Text = frame.drr[0]["KL"].ToString();
            // An empty stored range is shown as 0.0.0.0. A stored value with fewer than four
            // dot-separated parts would make the octet indexing below throw.
            string s = frame.drr[1]["IPSTART"].ToString() == "" ? "0.0.0.0" : frame.drr[1]["IPSTART"].ToString();
            string e = frame.drr[1]["IPEND"].ToString() == "" ? "0.0.0.0" : frame.drr[1]["IPEND"].ToString();
            string[] startOctets = s.Split('.');
            tbIPS1.Text = startOctets[0];
            tbIPS2.Text = startOctets[1];
            tbIPS3.Text = startOctets[2];
            tbIPS4.Text = startOctets[3];
            string[] endOctets = e.Split('.');
            tbIPE1.Text = endOctets[0];
            tbIPE2.Text = endOctets[1];
            tbIPE3.Text = endOctets[2];
            tbIPE4.Text = endOctets[3];

            // The station-specific TeamTurnKind setting holds the shift names joined by dots. For
            // example, "A.B.C" yields three items.
            string _config = Srv.Configuration[Srv.OnlineUser.StationCode + ".TeamTurnKind"].ToString();
            string[] teams = _config.Split('.');
            for(int i=0; i<teams.Length; i++)
                cbTeam.Items.Add(teams[i]);

            // Rows marked deleted are skipped, because reading fields of a deleted DataRow throws
            // and those posts should not be offered.
            foreach (DataRow d in frame.dtGroups.Rows)
                if (d.RowState != DataRowState.Deleted)
                    cbGroup.Items.Add(d["GWM"]);

            
            // An empty user code in drr[0] means a new user. The first shift and post are
            // preselected, which assumes both lists have at least one item.
            if (tbUser.Text == "" || tbUser.Text == null)
            {
                this.Text = "新建用户";
                cbTeam.SelectedIndex = 0;
                cbGroup.SelectedIndex = 0;
            }
            else
            {
                this.Text = "修改用户";
                // The code is part of the key, so it cannot be changed while editing an existing
                // user.
                tbUser.Enabled = false;
                cbTeam.Text = frame.drr[0]["KS"].ToString();
                cbGroup.Text = frame.drr[0]["GWM"].ToString();
            }
            tbUser.Focus();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            bool changed = false;
            string message = "";
            string caption = "";

            // Checks run in this order, and each failure focuses the offending box and returns
            // without closing the dialog. The password and the combo boxes are not required.
            if (tbUser.Text == "" || tbUser.Text == null)
            {
                MessageBox.Show("用户代码没有输入!", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tbUser.Focus();
                return;
            }
            if (tbUserName.Text == "" || tbUserName.Text == null)
            {
                MessageBox.Show("用户姓名没有输入!", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tbUserName.Focus();
                return;
            }
            if (tbIPS1.Text == "" || tbIPS1.Text == null || tbIPS2.Text == "" || tbIPS2.Text == null || tbIPS3.Text == "" || tbIPS3.Text == null || tbIPS4.Text == "" || tbIPS4.Text == null)
            {
                MessageBox.Show("起始IP没有输入!", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tbIPS1.Focus();
                return;
            }
            string sIPS = tbIPS1.Text + "." + tbIPS2.Text + "." + tbIPS3.Text + "." + tbIPS4.Text;
            if (tbIPE1.Text == "" || tbIPE1.Text == null || tbIPE2.Text == "" || tbIPE2.Text == null || tbIPE3.Text == "" || tbIPE3.Text == null || tbIPE4.Text == "" || tbIPE4.Text == null)
            {
                MessageBox.Show("终止IP没有输入!", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tbIPE1.Focus();
                return;
            }
            string sIPE = tbIPE1.Text + "." + tbIPE2.Text + "." + tbIPE3.Text + "." + tbIPE4.Text;

            if (frame.drr[0]["DM"].ToString() != tbUser.Text.Trim() || frame.drr[0]["XM"].ToString() != tbUserName.Text.Trim() || frame.drr[0]["KL"].ToString() != tbPassWord.Text.Trim() || frame.drr[1]["IPSTART"].ToString() != sIPS || frame.drr[1]["IPEND"].ToString() != sIPE || frame.drr[0]["KS"].ToString() != cbTeam.Text || frame.drr[0]["GWM"].ToString() != cbGroup.Text)
            {
                changed = true;
                // The empty-code test mirrors the constructor's new/edit split. The edit prompt
                // shows the stored name, not the typed one.
                if (frame.drr[0]["DM"].ToString() == null || frame.drr[0]["DM"].ToString() == "")
                {
                    message = "确定新建用户[" + tbUserName.Text + "]?";
                    caption = "确认新建";
                }
                else
                {
                    message = "确定修改用户[" + frame.drr[0]["XM"].ToString() + "]?";
                    caption = "确认修改";
                }

            }

            if (changed)
            {
                if (MessageBox.Show(message, caption, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
                {
                    // Both rows get the same key, built from the station code and the trimmed user
                    // code. For example, station S1 and code 007 give "S1.007".
                    frame.drr[0]["PK"] = Srv.OnlineUser.StationCode + "." + tbUser.Text.Trim();
                    frame.drr[0]["ZMLM"] = Srv.OnlineUser.StationCode;
                    frame.drr[0]["DM"] = tbUser.Text.Trim();
                    frame.drr[0]["XM"] = tbUserName.Text.Trim();
                    frame.drr[0]["KS"] = cbTeam.Text;
                    frame.drr[0]["GWM"] = cbGroup.Text;
                    frame.drr[0]["KL"] = tbPassWord.Text.Trim();
                    // ZYCK receives the same post text as GWM.
                    frame.drr[0]["ZYCK"] = cbGroup.Text;

                    frame.drr[1]["PK"] = Srv.OnlineUser.StationCode + "." + tbUser.Text.Trim();
                    frame.drr[1]["IPSTART"] = sIPS;
                    frame.drr[1]["IPEND"] = sIPE;
                    frame.drr[1]["ZMLM"] = Srv.OnlineUser.StationCode;

                    // Only this branch reports OK. A declined confirmation or an unchanged form
                    // both return Cancel and leave the rows untouched.
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    this.DialogResult = DialogResult.Cancel;
                }
            }
            else
            {
                this.DialogResult = DialogResult.Cancel;
            }

            this.Close();

        }

        #region keypress

        private void tbUser_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                tbUserName.Focus();
            }
        }

        private void tbUserName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                tbPassWord.Focus();
            }
        }

        private void tbPassWord_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                tbIPS1.Focus();
            }
        }

        private void tbIPS1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r' || e.KeyChar == '.')
            {
                if (e.KeyChar == '.')
                {
                    e.Handled = true;
                }
                tbIPS2.Focus();
            }
            else if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != '\b')
            {
                e.Handled = true;
            }
        }

        private void tbIPS2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r' || e.KeyChar == '.')
            {
                if (e.KeyChar == '.')
                {
                    e.Handled = true;
                }
                tbIPS3.Focus();
            }
            else if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != '\b')
            {
                e.Handled = true;
            }
        }

        private void tbIPS3_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r' || e.KeyChar == '.')
            {
                if (e.KeyChar == '.')
                {
                    e.Handled = true;
                }
                tbIPS4.Focus();
            }
            else if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != '\b')
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// In the last octet box a dot counts as a non-digit and is suppressed. Enter moves on to
        /// the end address.
        /// </summary>
        private void tbIPS4_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                tbIPE1.Focus();
            }
            else if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != '\b')
            {
                e.Handled = true;
            }
        }

        private void tbIPE1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r' || e.KeyChar == '.')
            {
                if (e.KeyChar == '.')
                {
                    e.Handled = true;
                }
                tbIPE2.Focus();
            }
            else if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != '\b')
            {
                e.Handled = true;
            }
        }

        private void tbIPE2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r' || e.KeyChar == '.')
            {
                if (e.KeyChar == '.')
                {
                    e.Handled = true;
                }
                tbIPE3.Focus();
            }
            else if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != '\b')
            {
                e.Handled = true;
            }
        }


        private void tbIPE3_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r' || e.KeyChar == '.')
            {
                if (e.KeyChar == '.')
                {
                    e.Handled = true;
                }
                tbIPE4.Focus();
            }
            else if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != '\b')
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Enter jumps to the post box rather than to the shift box that follows it in tab order.
        /// </summary>
        private void tbIPE4_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                cbGroup.Focus();
            }
            else if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != '\b')
            {
                e.Handled = true;
            }
        }

        private void cbGroup_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                cbTeam.Focus();
            }
        }
        /// <summary>
        /// Enter in the last field submits the form by clicking OK.
        /// </summary>
        private void cbTeam_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                btnOK.Focus();
                btnOK.PerformClick();
            }
        }

        #endregion keypress


        /// <summary>
        /// Checks non-deleted rows of frame.dtUsers for an exact, untrimmed match of the code. On a
        /// match it warns, clears the box and pulls focus back.
        /// </summary>
        private void tbUser_Leave(object sender, EventArgs e)
        {
            bool exists = false;
            if (frame.dtUsers.Rows.Count > 0)
            {
                foreach (DataRow dr in frame.dtUsers.Rows)
                {
                    if (dr.RowState != DataRowState.Deleted && dr["DM"].ToString() == tbUser.Text)
                    {
                        exists = true;
                        break;
                    }
                }
            }
            if (exists)
            {
                MessageBox.Show("用户代码已存在!", "警告");
                tbUser.Text = "";
                tbUser.Focus();
            }
        }

        private void tbIPS1_Leave(object sender, EventArgs e)
        {
            check_ip((TextBox)sender);
        }

        /// <summary>
        /// Convert.ToInt32 throws on an empty or non-numeric string and on values beyond the int
        /// range. Any such failure lands in the catch, so leaving a box blank also shows the error.
        /// For example, "300" parses but exceeds 255 and is cleared. A negative value can only
        /// arrive by pasting, since the key handlers block the minus sign, and it passes this
        /// check.
        /// </summary>
        private void check_ip(TextBox tb)
        {
            try
            {
                int octet = Convert.ToInt32(tb.Text);
                if (octet > 255)
                {
                    MessageBox.Show("ip地址输入超出255!", "错误", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    tb.Text = "";
                    tb.Focus();
                }
            }
            catch
            {
                MessageBox.Show("ip地址输入不正确!", "错误", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                tb.Text = "";
                tb.Focus();
            }
        }

        /// <summary>
        /// Each octet box shares check_ip through the sender, so the same rule applies to all eight
        /// boxes.
        /// </summary>
        private void tbIPS2_Leave(object sender, EventArgs e)
        {

            check_ip((TextBox)sender);
        }

        private void tbIPS3_Leave(object sender, EventArgs e)
        {

            check_ip((TextBox)sender);
        }

        private void tbIPS4_Leave(object sender, EventArgs e)
        {

            check_ip((TextBox)sender);
        }

        private void tbIPE1_Leave(object sender, EventArgs e)
        {

            check_ip((TextBox)sender);
        }

        private void tbIPE2_Leave(object sender, EventArgs e)
        {

            check_ip((TextBox)sender);
        }

        private void tbIPE3_Leave(object sender, EventArgs e)
        {

            check_ip((TextBox)sender);
        }

        private void tbIPE4_Leave(object sender, EventArgs e)
        {

            check_ip((TextBox)sender);
        }
    }
}
