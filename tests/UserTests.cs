/*
 * Drives the role-and-user page and the menu-and-page page through their private handlers, each
 * test on a fresh database made by UI.Fresh. A test opens a page, picks list or tree items, and
 * calls a handler or clicks a button inside UI.Run, then compares the recorded modal forms
 * ("title: text") with the expected prompts. Changes stay in the form's tables until btnSave, so
 * most tests then read rows back with Column and reopen the page to see what was stored. Answer,
 * Name and Fill build the callbacks that fill a dialog and press its OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Ixvonix.Client.PresentationService;
using Xunit;

namespace WH.Tests
{
    public class UserTests
    {
        /// <summary>
        /// Shared empty event arguments; handlers are called with a null sender and this value.
        /// </summary>
        private static readonly EventArgs E = EventArgs.Empty;

        /// <summary>Runs act inside the named dialog's own modal loop; every message box is answered OK.</summary>
        private static Func<Form, bool> Answer(string dialog = null, Action<Form> act = null)
        {
            // The callback handed to UI.Run. The form whose type name equals dialog gets act,
            // posted with BeginInvoke so it runs once that dialog's own modal loop is pumping
            // rather than inside the timer tick; message boxes raised by act are still met by
            // UI.Run's timer. Any other modal form gets DialogResult OK, which closes it.
            // Returning true keeps UI.Run from closing the form itself. With dialog left null no
            // type name matches, so every form gets OK and act is never used.
            return f =>
            {
                if (f.GetType().Name == dialog) f.BeginInvoke(new Action(() => act(f)));
                else f.DialogResult = DialogResult.OK;
                return true;
            };
        }

        /// <summary>
        /// Answers every modal form with OK, for steps that only need confirming.
        /// </summary>
        private static List<string> Ok(Action action)
        {
            return UI.Run(action, Answer());
        }

        /// <summary>
        /// First column of each row, as text, in the order the query returns them.
        /// </summary>
        private static string[] Column(string sql)
        {
            return Srv.bcf.Db.Query(sql).Rows.Cast<DataRow>().Select(r => r[0].ToString()).ToArray();
        }

        /// <summary>
        /// Item texts in display order.
        /// </summary>
        private static string[] Items(ListView lv)
        {
            return lv.Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();
        }

        /// <summary>
        /// Selects the first item with this text; First throws when none has it, so a wrong name
        /// fails the test at once.
        /// </summary>
        private static void Select(ListView lv, string text)
        {
            lv.Items.Cast<ListViewItem>().First(i => i.Text == text).Selected = true;
        }

        /// <summary>
        /// Presses a form's button found by field name, running its Click handler as a user click
        /// would.
        /// </summary>
        private static void Click(Form f, string button)
        {
            UI.Get<Button>(f, button).PerformClick();
        }

        /// <summary>
        /// Fills the role dialog's name box and presses its OK.
        /// </summary>
        private static Action<Form> Name(string name)
        {
            return f => { UI.Get<TextBox>(f, "tbGroup").Text = name; Click(f, "btnOK"); };
        }

        private static Action<Form> Fill(string code, string name, string ips, string ipe, string group, string team)
        {
            return f =>
            {
                UI.Get<TextBox>(f, "tbUser").Text = code;
                UI.Get<TextBox>(f, "tbUserName").Text = name;
                string[] s = ips.Split('.'), e = ipe.Split('.');
                for (int i = 0; i < 4; i++)
                {
                    UI.Get<TextBox>(f, "tbIPS" + (i + 1)).Text = s[i];
                    UI.Get<TextBox>(f, "tbIPE" + (i + 1)).Text = e[i];
                }
                UI.Get<ComboBox>(f, "cbGroup").SelectedItem = group;
                UI.Get<ComboBox>(f, "cbTeam").SelectedItem = team;
                Click(f, "btnOK");
            };
        }

        /// <summary>
        /// Makes role 调车长, renames 值班员 to 值班长 and deletes 调度员, then saves. Keys carry the station
        /// prefix "ZZS." that UI.Fresh passes to the setup; user zb01 follows the rename, and the
        /// deleted role's user dd01 goes together with its terminal row.
        /// </summary>
        [Fact]
        public void RolesAreMadeRenamedWithTheirUsersAndDeletedWithUsersAndTerminals()
        {
            UI.Fresh();
            using (Form form = UI.Open("User.AppPages_UserConfForm"))
            {
                ListView lvGroups = UI.Get<ListView>(form, "lvGroups");
                // The first seen entry is the role dialog itself, whose text part is empty; no
                // message box follows a plain new role.
                Assert.Equal(new[] { "新建岗位: " }, UI.Run(() => UI.Call(form, "miNewGroup_Click", null, E), Answer("Group", Name("调车长"))));
                Select(lvGroups, "值班员");
                UI.Run(() => UI.Call(form, "miModifyGroup_Click", null, E), Answer("Group", Name("值班长")));
                Select(lvGroups, "调度员");
                Assert.Equal(new[] { "确认删除: 确定删除岗位[调度员]" }, Ok(() => UI.Call(form, "miDeleteGroup_Click", null, E)));
                Assert.Equal(new[] { "更新数据: 保存成功" }, Ok(() => Click(form, "btnSave")));
            }
            Assert.Equal(new[] { "ZZS.值班长", "ZZS.调车长", "ZZS.车站项目组" }, Column("SELECT PK FROM xt_gw ORDER BY PK"));
            Assert.Equal(new[] { "值班长" }, Column("SELECT GWM FROM xt_yh WHERE DM = 'zb01'"));
            // Both the user table and the terminal table lose dd01, leaving one row for each
            // remaining user.
            Assert.Equal(new[] { "ZZS.admin", "ZZS.zb01" }, Column("SELECT PK FROM xt_yh ORDER BY PK"));
            Assert.Equal(new[] { "ZZS.admin", "ZZS.zb01" }, Column("SELECT PK FROM xt_yhip ORDER BY PK"));
            using (Form form = UI.Open("User.AppPages_UserConfForm"))
            {
                ListView lvGroups = UI.Get<ListView>(form, "lvGroups");
                // After reloading, the roles list shows the stored roles in this order, and 值班长
                // lists only 李强, the user carried along by the rename.
                Assert.Equal(new[] { "车站项目组", "值班长", "调车长" }, Items(lvGroups));
                Select(lvGroups, "值班长");
                Assert.Equal(new[] { "李强" }, Items(UI.Get<ListView>(form, "lvUsers")));
            }
        }

        /// <summary>
        /// Covers the role dialog's checks: OK with an empty name warns, leaving the box with a
        /// name already taken warns and empties it, and Cancel adds no row, so the list keeps its
        /// three roles.
        /// </summary>
        [Fact]
        public void RoleDialogRefusesAnEmptyOrTakenNameAndCancelLeavesTheRow()
        {
            UI.Fresh();
            using (Form form = UI.Open("User.AppPages_UserConfForm"))
            {
                ListView lvGroups = UI.Get<ListView>(form, "lvGroups");
                string left = null, own = null;
                var seen = UI.Run(() => UI.Call(form, "miNewGroup_Click", null, E), Answer("Group", f =>
                {
                    // OK on the still-empty box gives the first warning; the dialog stays open for
                    // the next steps.
                    Click(f, "btnOK");
                    TextBox tb = UI.Get<TextBox>(f, "tbGroup");
                    tb.Text = "调度员";
                    // The Leave handler is called directly, as focus leaving the box would; the
                    // name-clash check runs there, not only on OK.
                    UI.Call(f, "tbGroup_Leave", tb, E);
                    left = tb.Text;
                    Click(f, "btnCancel");
                }));
                Assert.Equal(new[] { "新建岗位: ", "警告: 岗位名称没有输入!", "警告: 岗位名称已存在!" }, seen);
                Assert.Equal("", left);
                Assert.Equal(3, lvGroups.Items.Count);

                // In modify mode the role's own name is no clash: leaving the box keeps 值班员, and
                // typing then cancelling leaves the form's row with its key, name and Unchanged
                // state.
                Select(lvGroups, "值班员");
                seen = UI.Run(() => UI.Call(form, "miModifyGroup_Click", null, E), Answer("Group", f =>
                {
                    TextBox tb = UI.Get<TextBox>(f, "tbGroup");
                    UI.Call(f, "tbGroup_Leave", tb, E);
                    own = tb.Text;
                    tb.Text = "x";
                    Click(f, "btnCancel");
                }));
                Assert.Equal(new[] { "修改岗位: " }, seen);
                Assert.Equal("值班员", own);
                // Row 2 of the form's table is the 值班员 row, as the key in the assert shows.
                DataRow row = UI.Get<DataTable>(form, "dtGroups").Rows[2];
                Assert.Equal(new object[] { "ZZS.值班员", "值班员", DataRowState.Unchanged }, new object[] { row["PK"], row["GWM"], row.RowState });
            }
        }

        /// <summary>
        /// New is offered only when nothing is selected in that list. When the page opens a role is
        /// already selected and its users listed, so the role menu's New is off while the user
        /// menu's New stays on until a user is picked. The Opening handlers are called directly
        /// with fresh CancelEventArgs.
        /// </summary>
        [Fact]
        public void NewIsOfferedOnlyWithNothingSelected()
        {
            UI.Fresh();
            using (Form form = UI.Open("User.AppPages_UserConfForm"))
            {
                ListView lvGroups = UI.Get<ListView>(form, "lvGroups"), lvUsers = UI.Get<ListView>(form, "lvUsers");
                UI.Call(form, "cmsGroups_Opening", null, new CancelEventArgs());
                UI.Call(form, "cmsUsers_Opening", null, new CancelEventArgs());
                Assert.False(UI.Get<ToolStripMenuItem>(form, "miNewGroup").Enabled);
                Assert.True(UI.Get<ToolStripMenuItem>(form, "miNewUser").Enabled);
                lvUsers.Items[0].Selected = true;
                UI.Call(form, "cmsUsers_Opening", null, new CancelEventArgs());
                Assert.False(UI.Get<ToolStripMenuItem>(form, "miNewUser").Enabled);

                // With no role selected, New role comes back, Modify role goes, and New user is
                // offered again.
                lvGroups.SelectedItems.Clear();
                UI.Call(form, "cmsGroups_Opening", null, new CancelEventArgs());
                UI.Call(form, "cmsUsers_Opening", null, new CancelEventArgs());
                Assert.True(UI.Get<ToolStripMenuItem>(form, "miNewGroup").Enabled);
                Assert.False(UI.Get<ToolStripMenuItem>(form, "miModifyGroup").Enabled);
                Assert.True(UI.Get<ToolStripMenuItem>(form, "miNewUser").Enabled);
            }
        }

        /// <summary>
        /// Adds zb02 to 值班员, moves dd01 to 车站项目组 with a new team and range, deletes 李强 and saves;
        /// rows are then compared as PK|DM|GWM|KS and PK|IPSTART|IPEND.
        /// </summary>
        [Fact]
        public void UsersAreMadeModifiedAndDeletedWithTheirTerminals()
        {
            UI.Fresh();
            using (Form form = UI.Open("User.AppPages_UserConfForm"))
            {
                ListView lvGroups = UI.Get<ListView>(form, "lvGroups"), lvUsers = UI.Get<ListView>(form, "lvUsers");
                Select(lvGroups, "值班员");
                // Each user change opens the dialog and then a confirmation naming the user, which
                // Answer accepts with OK.
                var seen = UI.Run(() => UI.Call(form, "miNewUser_Click", null, E),
                    Answer("User", Fill("zb02", "赵刚", "10.0.0.1", "10.0.0.9", "值班员", "乙班")));
                Assert.Equal(new[] { "新建用户: ", "确认新建: 确定新建用户[赵刚]?" }, seen);
                // Sorted, since only membership is checked here, not display order.
                Assert.Equal(new[] { "李强", "赵刚" }, Items(lvUsers).OrderBy(s => s));

                Select(lvGroups, "调度员");
                lvUsers.Items[0].Selected = true;
                seen = UI.Run(() => UI.Call(form, "miModifyUser_Click", null, E),
                    Answer("User", Fill("dd01", "张明", "192.168.1.10", "192.168.1.20", "车站项目组", "甲班")));
                Assert.Equal(new[] { "修改用户: ", "确认修改: 确定修改用户[张明]?" }, seen);
                // The users list shows only the selected role's users, so moving dd01 out of 调度员
                // empties it.
                Assert.Empty(Items(lvUsers));

                Select(lvGroups, "值班员");
                lvUsers.Items.Cast<ListViewItem>().First(i => i.Text == "李强").Selected = true;
                // Deleting needs only the confirmation answered; the rows leave the database at
                // the next save.
                Ok(() => UI.Call(form, "miDeleteUser_Click", null, E));
                Assert.Equal(new[] { "更新数据: 保存成功" }, Ok(() => Click(form, "btnSave")));
            }
            Assert.Equal(new[] { "ZZS.admin|admin|车站项目组|甲班", "ZZS.dd01|dd01|车站项目组|甲班", "ZZS.zb02|zb02|值班员|乙班" },
                Column("SELECT PK || '|' || DM || '|' || GWM || '|' || KS FROM xt_yh ORDER BY PK"));
            Assert.Equal(new[] { "ZZS.admin|192.168.1.1|192.168.1.254", "ZZS.dd01|192.168.1.10|192.168.1.20", "ZZS.zb02|10.0.0.1|10.0.0.9" },
                Column("SELECT PK || '|' || IPSTART || '|' || IPEND FROM xt_yhip ORDER BY PK"));
            using (Form form = UI.Open("User.AppPages_UserConfForm"))
            {
                Select(UI.Get<ListView>(form, "lvGroups"), "值班员");
                Assert.Equal(new[] { "赵刚" }, Items(UI.Get<ListView>(form, "lvUsers")));
            }
        }

        /// <summary>
        /// Once 调度员 is deleted (still unsaved), the user dialog's role list offers only the
        /// remaining roles, and code dd01, which belonged to that role's user, counts as free while
        /// zb01 still clashes.
        /// </summary>
        [Fact]
        public void AfterARoleAndItsUserAreDeletedTheUserDialogOffersTheRestAndTakesTheFreedCode()
        {
            UI.Fresh();
            using (Form form = UI.Open("User.AppPages_UserConfForm"))
            {
                Select(UI.Get<ListView>(form, "lvGroups"), "调度员");
                Ok(() => UI.Call(form, "miDeleteGroup_Click", null, E));
                object[] roles = null;
                var seen = UI.Run(() => UI.Call(form, "miNewUser_Click", null, E), Answer("User", f =>
                {
                    roles = UI.Get<ComboBox>(f, "cbGroup").Items.Cast<object>().ToArray();
                    TextBox tb = UI.Get<TextBox>(f, "tbUser");
                    // Leave runs for each code in turn; only zb01 warns, and the box is left
                    // holding dd01, which Fill then reuses.
                    foreach (string code in new[] { "zb01", "dd01" })
                    {
                        tb.Text = code;
                        UI.Call(f, "tbUser_Leave", tb, E);
                    }
                    Fill(tb.Text, "王伟", "10.0.0.1", "10.0.0.2", "值班员", "甲班")(f);
                }));
                Assert.Equal(new object[] { "车站项目组", "值班员" }, roles);
                Assert.Equal(new[] { "新建用户: ", "警告: 用户代码已存在!", "确认新建: 确定新建用户[王伟]?" }, seen);
                Assert.Equal(new[] { "更新数据: 保存成功" }, Ok(() => Click(form, "btnSave")));
            }
            // dd01 is stored again, now as 王伟's code under 值班员.
            Assert.Equal(new[] { "ZZS.admin|车站项目组", "ZZS.dd01|值班员", "ZZS.zb01|值班员" }, Column("SELECT PK || '|' || GWM FROM xt_yh ORDER BY PK"));
        }

        /// <summary>
        /// OK on an empty dialog stops at the code; a first address part of 256 is refused when its
        /// box is left; with code and name filled, OK then stops at the start address. Cancel
        /// leaves only the one user already in 车站项目组.
        /// </summary>
        [Fact]
        public void UserDialogRefusesEmptyFieldsAndIpPartsOver255()
        {
            UI.Fresh();
            using (Form form = UI.Open("User.AppPages_UserConfForm"))
            {
                var seen = UI.Run(() => UI.Call(form, "miNewUser_Click", null, E), Answer("User", f =>
                {
                    Click(f, "btnOK");
                    UI.Get<TextBox>(f, "tbUser").Text = "u9";
                    UI.Get<TextBox>(f, "tbUserName").Text = "u9";
                    TextBox ip = UI.Get<TextBox>(f, "tbIPS1");
                    ip.Text = "256";
                    UI.Call(f, "tbIPS1_Leave", ip, E);
                    Click(f, "btnOK");
                    Click(f, "btnCancel");
                }));
                // Four entries: the dialog, then one warning or error for each check in the order
                // above.
                Assert.Equal(new[] { "新建用户: ", "警告: 用户代码没有输入!", "错误: ip地址输入超出255!", "警告: 起始IP没有输入!" }, seen);
                Assert.Single(UI.Get<DataTable>(form, "dtUsers").Select("GWM = '车站项目组'"));
            }
        }

        /// <summary>
        /// Cancelling a modify and then a new user must not overwrite the first user's rows. Each
        /// users-list item's Tag holds the user row at index 0 and its terminal row at index 1,
        /// both still admin's.
        /// </summary>
        [Fact]
        public void NewUserAfterACancelledModifyLeavesThatUsersRowsAlone()
        {
            UI.Fresh();
            using (Form form = UI.Open("User.AppPages_UserConfForm"))
            {
                ListView lvUsers = UI.Get<ListView>(form, "lvUsers");
                lvUsers.Items[0].Selected = true;
                UI.Run(() => UI.Call(form, "miModifyUser_Click", null, E), Answer("User", f => Click(f, "btnCancel")));
                UI.Run(() => UI.Call(form, "miNewUser_Click", null, E), Answer("User", f => Click(f, "btnCancel")));
                DataRow[] tag = (DataRow[])lvUsers.Items[0].Tag;
                Assert.Equal(new[] { "ZZS.admin", "192.168.1.1" }, new[] { tag[0]["PK"], tag[1]["IPSTART"] });
            }
        }

        /// <summary>
        /// zb01's team is set straight in the database to 丙班, which is not among the teams 甲班 and
        /// 乙班 that UI.Fresh writes to local.config. Modifying only the password keeps 丙班, and user
        /// u1, saved and then deleted, is gone after the next save, leaving three terminal rows.
        /// </summary>
        [Fact]
        public void AUserKeepsATeamOutsideTheListAndAUserSavedThenDeletedIsGoneAfterTheNextSave()
        {
            UI.Fresh();
            Srv.bcf.Db.Execute("UPDATE xt_yh SET KS = '丙班' WHERE DM = 'zb01'");
            using (Form form = UI.Open("User.AppPages_UserConfForm"))
            {
                ListView lvUsers = UI.Get<ListView>(form, "lvUsers");
                UI.Run(() => UI.Call(form, "miNewUser_Click", null, E), Answer("User", Fill("u1", "王伟", "10.0.0.1", "10.0.0.2", "车站项目组", "甲班")));
                // This save stores u1, so the later delete has to remove a stored row rather than
                // an unsaved one.
                Ok(() => Click(form, "btnSave"));
                Select(lvUsers, "王伟");
                Ok(() => UI.Call(form, "miDeleteUser_Click", null, E));
                Select(UI.Get<ListView>(form, "lvGroups"), "值班员");
                lvUsers.Items[0].Selected = true;
                var seen = UI.Run(() => UI.Call(form, "miModifyUser_Click", null, E), Answer("User", f =>
                {
                    UI.Get<TextBox>(f, "tbPassWord").Text = "pw";
                    // finally closes the dialog even when its OK handler throws, so the modal call
                    // returns.
                    try { Click(f, "btnOK"); } finally { f.Close(); }
                }));
                Assert.Equal(new[] { "修改用户: ", "确认修改: 确定修改用户[李强]?" }, seen);
                Ok(() => Click(form, "btnSave"));
            }
            // Only zb01 has a password; KL is empty for the other two.
            Assert.Equal(new[] { "ZZS.admin||甲班", "ZZS.dd01||甲班", "ZZS.zb01|pw|丙班" }, Column("SELECT PK || '|' || KL || '|' || KS FROM xt_yh ORDER BY PK"));
            Assert.Equal(3, Column("SELECT PK FROM xt_yhip").Length);
        }

        /// <summary>
        /// Starts a new page through the menu handler, fills its ID, name, assembly and class
        /// boxes, and expects one prompt naming the page before it is added.
        /// </summary>
        private static void NewPage(Form form, string id, string name)
        {
            UI.Call(form, "miNewFP_Click", null, E);
            UI.Get<TextBox>(form, "tbPageID").Text = id;
            UI.Get<TextBox>(form, "tbPageName").Text = name;
            UI.Get<TextBox>(form, "tbPageInport").Text = "Ixvonix.Client.AppPages.WH";
            UI.Get<TextBox>(form, "tbPageClass").Text = "User.AppPages_GWZYGD";
            Assert.Equal(new[] { "警告: 是否确定新建页面文件[" + name + "]?" }, Ok(() => Click(form, "btnFPOK")));
        }

        /// <summary>
        /// Renames page GDML, adds TEST, deletes page 调机维护 (DJWH), adds TEST2 after the delete, and
        /// saves. DJWH is absent from the query result, and the reloaded list holds 12 pages whose
        /// last four include the renamed one and the two new ones.
        /// </summary>
        [Fact]
        public void PageDefinitionsAreModifiedDeletedAndMadeAfterEither()
        {
            UI.Fresh();
            using (Form form = UI.Open("User.AppPages_MenuConfForm"))
            {
                ListView lv = UI.Get<ListView>(form, "lvFunctionPages");
                Select(lv, "股道目录");
                UI.Get<TextBox>(form, "tbPageName").Text = "股道目录维护";
                // OK with an existing page selected changes it in place, so only the answered
                // confirmation is needed.
                Ok(() => Click(form, "btnFPOK"));
                NewPage(form, "TEST", "测试页");
                Select(lv, "调机维护");
                Ok(() => UI.Call(form, "miDeleteFP_Click", null, E));
                NewPage(form, "TEST2", "测试页二");
                Assert.Equal(new[] { "更新数据: 保存成功" }, Ok(() => Click(form, "btnSave")));
            }
            Assert.Equal(new[] { "GDML|股道目录维护", "TEST|测试页", "TEST2|测试页二" },
                Column("SELECT CDMC || '|' || HZMC FROM xt_cdxdy WHERE CDMC IN ('GDML', 'TEST', 'TEST2', 'DJWH') ORDER BY CDMC"));
            using (Form form = UI.Open("User.AppPages_MenuConfForm"))
            {
                string[] items = Items(UI.Get<ListView>(form, "lvFunctionPages"));
                Assert.Equal(12, items.Length);
                // Skip(8) takes the last four of the 12.
                Assert.Equal(new[] { "股道目录维护", "消息传递配置", "测试页", "测试页二" }, items.Skip(8));
            }
        }

        /// <summary>
        /// Two renames of GDML in a row, then a new ID and name typed into the same boxes: the
        /// third OK prompts for a new page and adds TEST, while GDML keeps only the second rename.
        /// </summary>
        [Fact]
        public void APageChangedTwiceInARowThenAConfirmMakesANewPage()
        {
            UI.Fresh();
            using (Form form = UI.Open("User.AppPages_MenuConfForm"))
            {
                ListView lv = UI.Get<ListView>(form, "lvFunctionPages");
                foreach (string[] names in new[] { new[] { "股道目录", "股道目录一" }, new[] { "股道目录一", "股道目录二" } })
                {
                    Select(lv, names[0]);
                    UI.Get<TextBox>(form, "tbPageName").Text = names[1];
                    Ok(() => Click(form, "btnFPOK"));
                }
                UI.Get<TextBox>(form, "tbPageID").Text = "TEST";
                UI.Get<TextBox>(form, "tbPageName").Text = "测试页";
                Assert.Equal(new[] { "警告: 是否确定新建页面文件[测试页]?" }, Ok(() => Click(form, "btnFPOK")));
                Assert.Equal(new[] { "更新数据: 保存成功" }, Ok(() => Click(form, "btnSave")));
            }
            Assert.Equal(new[] { "GDML|股道目录二", "TEST|测试页" },
                Column("SELECT CDMC || '|' || HZMC FROM xt_cdxdy WHERE CDMC IN ('GDML', 'TEST') ORDER BY CDMC"));
        }

        /// <summary>
        /// Selects a node, starts a new or default item with handler, fills order, ID and name,
        /// picks the page by combo index (0 is the empty entry, as a later test shows) and
        /// confirms.
        /// </summary>
        private static void NewMenu(Form form, TreeNode at, string handler, string sx, string id, string name, int page)
        {
            TreeView tv = UI.Get<TreeView>(form, "tvMenus");
            tv.SelectedNode = at;
            UI.Call(form, handler, null, E);
            UI.Get<TextBox>(form, "tbMenuSX").Text = sx;
            UI.Get<TextBox>(form, "tbMenuID").Text = id;
            UI.Get<TextBox>(form, "tbMenuName").Text = name;
            UI.Get<ComboBox>(form, "cbFP").SelectedIndex = page;
            Ok(() => Click(form, "btnMenuOK"));
        }

        /// <summary>
        /// Writes a tree as names with children in brackets, such as 值班员(站场(示意图),默认).
        /// </summary>
        private static string Tree(TreeNodeCollection nodes)
        {
            return string.Join(",", nodes.Cast<TreeNode>().Select(n => n.Text + (n.Nodes.Count > 0 ? "(" + Tree(n.Nodes) + ")" : "")));
        }

        /// <summary>
        /// Same form for the preview menu strip; every item is cast to ToolStripMenuItem.
        /// </summary>
        private static string Strip(ToolStripItemCollection items)
        {
            return string.Join(",", items.Cast<ToolStripMenuItem>().Select(i => i.Text + (i.DropDownItems.Count > 0 ? "(" + Strip(i.DropDownItems) + ")" : "")));
        }

        /// <summary>
        /// For role 值班员: adds top item 工具 (order 3, ID 3), sub item 用户 (ID 31) under it and a
        /// default entry on the root, renames item 12 to 示意图 and deletes the first sub item of 站场.
        /// The preview strip lists top items and their children but not the default entry.
        /// </summary>
        [Fact]
        public void RoleMenusGetTopAndSubItemsAndADefaultEntry()
        {
            UI.Fresh();
            using (Form form = UI.Open("User.AppPages_MenuConfForm"))
            {
                Select(UI.Get<ListView>(form, "lvGroups"), "值班员");
                TreeView tv = UI.Get<TreeView>(form, "tvMenus");
                NewMenu(form, tv.Nodes[0], "miNewMenu_Click", "3", "3", "工具", 0);
                // Nodes[1] is the new 工具, placed after 站场 by its order value.
                NewMenu(form, tv.Nodes[0].Nodes[1], "miNewMenu_Click", "1", "31", "用户", 5);
                // The default entry is made from the root with ID 0; it is stored with parent *
                // and page GDML, picked by index 9.
                NewMenu(form, tv.Nodes[0], "miMenuDef_Click", "0", "0", "默认", 9);
                tv.SelectedNode = tv.Nodes[0].Nodes[0].Nodes[1];
                UI.Get<TextBox>(form, "tbMenuName").Text = "示意图";
                Ok(() => Click(form, "btnMenuOK"));
                tv.SelectedNode = tv.Nodes[0].Nodes[0].Nodes[0];
                Ok(() => UI.Call(form, "miDeleteMenu_Click", null, E));
                Assert.Equal("值班员(站场(示意图),工具(用户),默认)", Tree(tv.Nodes));
                Assert.Equal("站场(示意图),工具(用户)", Strip(UI.Get<MenuStrip>(form, "msView").Items));
                Assert.Equal(new[] { "更新数据: 保存成功" }, Ok(() => Click(form, "btnSave")));
            }
            // Stored as CDID|FCD|ZCDMX|DYCD: top items have parent ROOT, sub items their parent's
            // ID, and an item given page index 0 has no page.
            Assert.Equal(new[] { "0|*|默认|GDML", "1|ROOT|站场|", "12|1|示意图|ZCXM", "3|ROOT|工具|", "31|3|用户|YHGL" },
                Column("SELECT CDID || '|' || FCD || '|' || ZCDMX || '|' || IFNULL(DYCD, '') FROM xt_gwcdpz WHERE GWM = '值班员' ORDER BY CDID"));
            using (Form form = UI.Open("User.AppPages_MenuConfForm"))
            {
                Select(UI.Get<ListView>(form, "lvGroups"), "值班员");
                Assert.Equal("值班员(站场(示意图),工具(用户),默认)", Tree(UI.Get<TreeView>(form, "tvMenus").Nodes));
            }
        }

        /// <summary>
        /// Reads which items the context menu enables for a node, as four digits for New, Modify,
        /// Delete and Default. The root offers New and Default, a top item New, Modify and Delete,
        /// a sub item only Modify and Delete, so the tree keeps two levels; once a default entry
        /// exists the root offers only New.
        /// </summary>
        [Fact]
        public void MenuTreeOffersTwoLevelsAndOneDefaultEntry()
        {
            UI.Fresh();
            using (Form form = UI.Open("User.AppPages_MenuConfForm"))
            {
                Select(UI.Get<ListView>(form, "lvGroups"), "值班员");
                TreeView tv = UI.Get<TreeView>(form, "tvMenus");
                Func<TreeNode, string> offered = n =>
                {
                    tv.SelectedNode = n;
                    UI.Call(form, "cmsMenu_Opening", null, new CancelEventArgs());
                    return string.Concat(new[] { "miNewMenu", "miModifyMenu", "miDeleteMenu", "miMenuDef" }
                        .Select(m => UI.Get<ToolStripMenuItem>(form, m).Enabled ? "1" : "0"));
                };
                Assert.Equal("1001", offered(tv.Nodes[0]));
                Assert.Equal("1110", offered(tv.Nodes[0].Nodes[0]));
                Assert.Equal("0110", offered(tv.Nodes[0].Nodes[0].Nodes[0]));
                NewMenu(form, tv.Nodes[0], "miMenuDef_Click", "0", "0", "默认", 0);
                Assert.Equal("1000", offered(tv.Nodes[0]));
                // The new default entry sits under the root with parent *.
                Assert.Equal("*", ((DataRow)tv.Nodes[0].Nodes[1].Tag)["FCD"]);
            }
        }

        /// <summary>
        /// For 调度员: after NewMenu adds 工具, a further OK with new values adds 杂项 (ID 3); after a
        /// save, 杂项 is deleted and the next OK adds 帮助; with 工具 selected, two OKs rename it in
        /// place. The final save drops 杂项's stored row and keeps a single 工具集.
        /// </summary>
        [Fact]
        public void AfterEachTreeRebuildOkMakesOrChangesTheRightItemAndASavedItemDeletedLaterIsRemoved()
        {
            UI.Fresh();
            using (Form form = UI.Open("User.AppPages_MenuConfForm"))
            {
                Select(UI.Get<ListView>(form, "lvGroups"), "调度员");
                TreeView tv = UI.Get<TreeView>(form, "tvMenus");
                // Fills order, ID and name with the given values and presses the menu OK without
                // changing the selection.
                Action<string, string> ok = (id, name) =>
                {
                    UI.Get<TextBox>(form, "tbMenuSX").Text = id;
                    UI.Get<TextBox>(form, "tbMenuID").Text = id;
                    UI.Get<TextBox>(form, "tbMenuName").Text = name;
                    Ok(() => Click(form, "btnMenuOK"));
                };
                tv.SelectedNode = tv.Nodes[0].Nodes[1];
                NewMenu(form, tv.Nodes[0], "miNewMenu_Click", "2", "2", "工具", 0);
                ok("3", "杂项");
                Ok(() => Click(form, "btnSave"));
                // Nodes[2] is 杂项, after 方向 and 工具.
                tv.SelectedNode = tv.Nodes[0].Nodes[2];
                Ok(() => UI.Call(form, "miDeleteMenu_Click", null, E));
                ok("4", "帮助");
                tv.SelectedNode = tv.Nodes[0].Nodes[1];
                ok("2", "工具箱");
                ok("2", "工具集");
                // The default entry 方向显示 is listed last, after the top items.
                Assert.Equal("调度员(方向(方向显示),工具集,帮助,方向显示)", Tree(tv.Nodes));
                Ok(() => Click(form, "btnSave"));
            }
            Assert.Equal(new[] { "0|*|方向显示", "1|ROOT|方向", "11|1|方向显示", "2|ROOT|工具集", "4|ROOT|帮助" },
                Column("SELECT CDID || '|' || FCD || '|' || ZCDMX FROM xt_gwcdpz WHERE GWM = '调度员' ORDER BY CDID"));
        }

        /// <summary>
        /// Deleting page 字典维护 shifts the page combo: index 0 is the empty entry &lt;空&gt; and index
        /// 1 is now 方向颜色配置. Choosing index 1 for menu item 11 of 调度员 must store FXYS in the form's
        /// table, so combo indexes follow the page list after the delete.
        /// </summary>
        [Fact]
        public void PageComboIndexMapsToThePageListAfterADelete()
        {
            UI.Fresh();
            using (Form form = UI.Open("User.AppPages_MenuConfForm"))
            {
                ListView lv = UI.Get<ListView>(form, "lvFunctionPages");
                Select(lv, "字典维护");
                Ok(() => UI.Call(form, "miDeleteFP_Click", null, E));
                ComboBox cbFP = UI.Get<ComboBox>(form, "cbFP");
                Assert.Equal("<空>", cbFP.Items[0]);
                Assert.Equal("方向颜色配置", cbFP.Items[1]);
                Select(UI.Get<ListView>(form, "lvGroups"), "调度员");
                TreeView tv = UI.Get<TreeView>(form, "tvMenus");
                // Selecting the item shows its current page, 方向显示, in the combo.
                tv.SelectedNode = tv.Nodes[0].Nodes[0].Nodes[0];
                Assert.Equal("方向显示", cbFP.SelectedItem);
                cbFP.SelectedIndex = 1;
                Ok(() => Click(form, "btnMenuOK"));
                Assert.Equal("FXYS", UI.Get<DataTable>(form, "dtGWCDPZ").Select("PK = 'ZZS.调度员.11'")[0]["DYCD"]);
            }
        }
    }
}
