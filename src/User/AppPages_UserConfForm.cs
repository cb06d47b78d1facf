/*
 * Edits work posts (groups) and their users for the online user's station. Load fetches three
 * tables from the `UserMgr` service: groups, users and per-user terminal rows. Users are tied to a
 * group by the name in `GWM`, and each is paired with a terminal row by `PK`. All edits change
 * those tables locally. The `Group` and `User` dialogs work on the public `dataRow` and `drr`
 * fields, which must be set before each dialog opens. The `changed` flag records unsaved edits.
 * `Save` sends all three tables and accepts their changes on success, and closing the form with
 * pending edits offers to save them.
 */
using System;
using System.Windows.Forms;
using System.Data;
using Ixvonix.Client.PresentationService;
using System.Collections.Generic;
using Ixvonix.Common;

namespace Ixvonix.Client.AppPages.WH.User
{
    /// <summary>
    /// 用户权限管理
    /// </summary>
    public partial class AppPages_UserConfForm : Form
    {
        /// <summary>
        /// 角色
        /// </summary>
        public DataTable dtGroups;
        /// <summary>
        /// 用户
        /// </summary>
        public DataTable dtUsers;
        /// <summary>
        /// 终端
        /// </summary>
        private DataTable dtUserIP;
        /// <summary>
        /// 参数
        /// </summary>
        public DataRow dataRow;
        /// <summary>
        /// 参数
        /// </summary>
        public DataRow[] drr = new DataRow[2];
        /// <summary>
        /// 是否改变
        /// </summary>
        private bool changed = false;
        /// <summary>
        /// 构造函数
        /// </summary>
        public AppPages_UserConfForm()
        {
            InitializeComponent();
        }

        #region 界面操作
        /// <summary>
        /// 界面载入
        /// </summary>
        private void AppPages_UserConfForm_Load(object sender, EventArgs e)
        {
            try
            {
                List<DataTable> dtList = new List<DataTable>();
                // The result's `Data` is cast to a list read as groups, users and terminals in
                // that order. Any exception raised here is caught below.
                dtList = (List<DataTable>)Srv.bcf.Get("UserMgr", Srv.OnlineUser.StationCode, "").Data;
                dtGroups = dtList[0];
                dtUsers = dtList[1];
                dtUserIP = dtList[2];
                if (dtGroups.Rows.Count > 0)
                {
                    ListViewItem lvi;
                    foreach (DataRow dr in dtGroups.Rows)
                    {
                        lvi = new ListViewItem();
                        lvi.ImageIndex = 0;
                        lvi.Text = dr["GWM"].ToString();
                        lvi.Tag = dr;
                        lvGroups.Items.Add(lvi);
                    }
                    // Selecting the first group raises `SelectedIndexChanged`, which fills the
                    // user list for it.
                    lvGroups.Items[0].Selected = true;
                }
            }
            catch
            {
                // The form stays open with whatever the lists hold at this point.
                MessageBox.Show("初始化失败，请检查与服务器网络连接!");
                return;
            }
        }

        /// <summary>
        /// 关闭窗口
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 角色列表操作
        /// </summary>
        private void lvGroups_SelectedIndexChanged(object sender, EventArgs e)
        {
            lvUsers.Items.Clear();
            if (((ListView)sender).SelectedItems.Count > 0)
            {
                // Users are matched by group name, with single quotes doubled for the filter
                // syntax. For example, a name `O'K` becomes the filter `GWM = 'O''K'`. Results are
                // sorted by `XM`.
                DataRow[] drr = dtUsers.Select("GWM = '" + ((ListView)sender).SelectedItems[0].Text.Replace("'", "''") + "'", "XM");
                for (int i = 0; i < drr.Length; i++)
                {
                    ListViewItem lvi = new ListViewItem();
                    lvi.ImageIndex = 1;
                    lvi.Text = drr[i]["XM"].ToString();
                    // Each user is paired with the first terminal row having the same `PK`. The
                    // two-row array in `Tag` is read back in that order by `ModifyUser` and
                    // `miDeleteUser_Click`.
                    DataRow[] drrip = dtUserIP.Select("PK = '" + drr[i]["PK"] + "'", "PK");
                    lvi.Tag = new DataRow[2] { drr[i], drrip[0] };
                    lvUsers.Items.Add(lvi);
                }
            }
        }

        /// <summary>
        /// 工具项控制
        /// </summary>
        private void cmsGroups_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // With a group selected, only modify and delete are offered. With none selected, only
            // create is offered.
            if (lvGroups.SelectedItems.Count > 0)
            {
                miNewGroup.Enabled = false;
                miModifyGroup.Enabled = true;
                miDeleteGroup.Enabled = true;
            }
            else
            {
                miNewGroup.Enabled = true;
                miModifyGroup.Enabled = false;
                miDeleteGroup.Enabled = false;
            }
        }
        /// <summary>
        /// 工具项控制
        /// </summary>
        private void cmsUsers_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (lvUsers.SelectedItems.Count > 0)
            {
                miNewUser.Enabled = false;
                miModifyUser.Enabled = true;
                miDeleteUser.Enabled = true;
            }
            else if (lvGroups.Items.Count > 0)
            {
                miNewUser.Enabled = true;
                miModifyUser.Enabled = false;
                miDeleteUser.Enabled = false;
            }
            else
            {
                miNewUser.Enabled = false;
            }
        }

        /// <summary>
        /// 角色修改
        /// </summary>
        private void lvGroups_ItemActivate(object sender, EventArgs e)
        {
            ModifyGroup(((ListView)sender).SelectedItems[0]);
        }
        /// <summary>
        /// 角色修改
        /// </summary>
        private void miModifyGroup_Click(object sender, EventArgs e)
        {
            ModifyGroup(lvGroups.SelectedItems[0]);
        }
        /// <summary>
        /// 角色修改
        /// </summary>
        private void ModifyGroup(ListViewItem lvi)
        {
            // The old name is read before the dialog opens, because the dialog edits this same row
            // through `dataRow`.
            dataRow = (DataRow)lvi.Tag;
            string old = ((DataRow)lvi.Tag)["GWM"].ToString();
            Group f = new Group(this);
            if (f.ShowDialog() == DialogResult.OK)
            {
                // Renaming cascades to users by name. For example, renaming post `A` to `B` sets
                // `GWM` to `B` on every user whose `GWM` was `A`.
                DataRow[] dr = dtUsers.Select("GWM = '" + old.Replace("'", "''") + "'", "PK");
                for (int i = 0; i < dr.Length; i++)
                {
                    dr[i]["GWM"] = dataRow["GWM"];
                }
                RefreshList();
                changed = true;
            }
        }
        /// <summary>
        /// 刷新角色列表
        /// </summary>
        private void RefreshList()
        {
            // `ListView.Clear` removes the items and columns, and the loop below rebuilds the
            // items from the table.
            lvGroups.Clear();
            if (dtGroups.Rows.Count > 0)
            {
                ListViewItem lvi;
                foreach (DataRow dr in dtGroups.Rows)
                {
                    // Deleted rows stay in the table until `AcceptChanges`, and reading their
                    // fields would throw.
                    if (dr.RowState == DataRowState.Deleted)
                        continue;
                    lvi = new ListViewItem();
                    lvi.ImageIndex = 0;
                    lvi.Text = dr["GWM"].ToString();
                    lvi.Tag = dr;
                    lvGroups.Items.Add(lvi);
                }
                // Reselecting the first group refills the user list through
                // `SelectedIndexChanged`.
                if (lvGroups.Items.Count > 0)
                    lvGroups.Items[0].Selected = true;
            }
        }
        /// <summary>
        /// 角色删除
        /// </summary>
        private void miDeleteGroup_Click(object sender, EventArgs e)
        {
            DataRow drg = (DataRow)lvGroups.SelectedItems[0].Tag;
            if (MessageBox.Show("确定删除岗位[" + drg["GWM"] + "]", "确认删除",
                MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.OK)
            {
                // Deletion cascades: each user in the post and its terminal row go first, then the
                // post itself. Rows added since the last save disappear outright. Other rows are
                // marked `Deleted` so that `Save` sends the removal.
                DataRow[] dr = dtUsers.Select("GWM = '" + drg["GWM"].ToString().Replace("'", "''") + "'", "PK");
                for (int i = 0; i < dr.Length; i++)
                {
                    DataRow[] drip = dtUserIP.Select("PK = '" + dr[i]["PK"] + "'", "PK");
                    drip[0].Delete();
                    dr[i].Delete();
                }
                drg.Delete();
                changed = true;
                RefreshList();
            }
        }
        /// <summary>
        /// 新建角色
        /// </summary>
        private void miNewGroup_Click(object sender, EventArgs e)
        {
            // The row stays detached until OK, so cancelling the dialog leaves `dtGroups`
            // unchanged.
            dataRow = dtGroups.NewRow();
            Group f = new Group(this);
            if (f.ShowDialog() == DialogResult.OK)
            {
                dtGroups.Rows.Add(dataRow);
                changed = true;
                RefreshList();
            }
        }

        /// <summary>
        /// 用户属性修改
        /// </summary>
        private void miModifyUser_Click(object sender, EventArgs e)
        {
            ModifyUser(lvUsers.SelectedItems[0]);
        }
        /// <summary>
        /// 用户属性修改
        /// </summary>
        private void lvUsers_ItemActivate(object sender, EventArgs e)
        {
            ModifyUser(((ListView)sender).SelectedItems[0]);
        }
        /// <summary>
        /// 用户属性修改
        /// </summary>
        private void ModifyUser(ListViewItem lvi)
        {
            // The array is the same one held in the item's `Tag`, so edits the `User` dialog makes
            // through `drr` land on the table rows directly.
            drr = (DataRow[])lvi.Tag;
            User f = new User(this);
            if (f.ShowDialog() == DialogResult.OK)
            {
                changed = true;
                RefreshUserList();
            }
        }
        /// <summary>
        /// 刷新用户列表
        /// </summary>
        private void RefreshUserList()
        {
            // Same logic as `lvGroups_SelectedIndexChanged`, but it reads the selection from
            // `lvGroups` directly rather than from an event sender.
            lvUsers.Items.Clear();
            if (lvGroups.SelectedItems.Count > 0)
            {
                DataRow[] drr = dtUsers.Select("GWM = '" + lvGroups.SelectedItems[0].Text.Replace("'", "''") + "'", "XM");
                for (int i = 0; i < drr.Length; i++)
                {
                    ListViewItem lvi = new ListViewItem();
                    lvi.ImageIndex = 1;
                    lvi.Text = drr[i]["XM"].ToString();
                    DataRow[] drrip = dtUserIP.Select("PK = '" + drr[i]["PK"] + "'", "PK");
                    lvi.Tag = new DataRow[2] { drr[i], drrip[0] };
                    lvUsers.Items.Add(lvi);
                }
            }
        }
        /// <summary>
        /// 新建用户
        /// </summary>
        private void miNewUser_Click(object sender, EventArgs e)
        {
            // Both rows stay detached until OK, so cancelling adds neither a user nor a terminal
            // record. A new array, since a list item's Tag may still hold the old one.
            drr = new DataRow[2];
            drr[0] = dtUsers.NewRow();
            drr[1] = dtUserIP.NewRow();
            User f = new User(this);
            if (f.ShowDialog() == DialogResult.OK)
            {
                // Both rows are added together to keep the pairing by `PK` that the list refresh
                // relies on.
                dtUsers.Rows.Add(drr[0]);
                dtUserIP.Rows.Add(drr[1]);
                changed = true;
                RefreshUserList();
            }
        }
        /// <summary>
        /// 用户删除
        /// </summary>
        private void miDeleteUser_Click(object sender, EventArgs e)
        {
            // The user row and its terminal row are deleted as a pair, mirroring how
            // `miNewUser_Click` adds them.
            drr = (DataRow[])lvUsers.SelectedItems[0].Tag;
            if (MessageBox.Show("确定删除用户[" + drr[0]["XM"] + "]", "确认删除",
                MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.OK)
            {
                drr[0].Delete();
                drr[1].Delete();
                changed = true;
                RefreshUserList();
            }
        }
        #endregion

        #region 保存

        /// <summary>
        /// 保存
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            Save();
        }
        /// <summary>
        /// 退出时保存
        /// </summary>
        private void AppPages_UserConfForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (changed)
            {
                if (MessageBox.Show("有数据修改是否保存?", "是否保存",
                     MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
                {
                    // Choosing Cancel in the prompt skips saving, but the close itself is not
                    // cancelled, so unsaved edits are discarded.
                    Save();
                }
            }
        }
        /// <summary>
        /// 保存
        /// </summary>
        private void Save()
        {
            // All three tables go to the server with their row states, and the changes are accepted
            // once the server has taken them. The order matches the one received on load.
            DataTable[] dtArray = new DataTable[3];
            dtArray[0] = dtGroups;
            dtArray[1] = dtUsers;
            dtArray[2] = dtUserIP;
            Result result = Srv.bcf.Save("UserMgr", Srv.OnlineUser.StationCode, "", dtArray);
            if (result.Status)
            {
                // Accepting changes clears the row states, so the next save sends only later
                // edits, and rows marked `Deleted` leave the tables.
                dtGroups.AcceptChanges();
                dtUsers.AcceptChanges();
                dtUserIP.AcceptChanges();
            }
            // The server's message is shown for both outcomes, and `changed` is reset either way.
            MessageBox.Show(result.Text, "更新数据", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            changed = false;
        }
        #endregion
    }
}
