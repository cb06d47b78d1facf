/*
 * Exercises the private data pages of station ZZS: yards and tracks on one tabbed grid form,
 * engines in a list with an edit dialog, and message types and receivers for each post. Tests open
 * each form with UI.Open, call its handlers by name through UI.Call or Press, answer dialogs in
 * UI.Run callbacks, and then read the saved tables back with Column. MsgPage bundles the message
 * form with a selected post. TypeName and Receiver build the callbacks that fill its two dialogs.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Ixvonix.Client.PresentationService;
using Xunit;

namespace WH.Tests
{
    public class PrivateTests
    {
        /// <summary>
        /// Returns the first column of each row as text, with the parameter values bound in order.
        /// </summary>
        private static string[] Column(string sql, params object[] values)
        {
            return Srv.bcf.Db.Query(sql, values).Rows.Cast<DataRow>().Select(r => r[0].ToString()).ToArray();
        }

        private static string[] Texts(ListView lv)
        {
            return lv.Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();
        }

        private static void Select(ListView lv, string text)
        {
            // Clearing first leaves a single selection, so handlers that read the selected items
            // see only this one.
            lv.SelectedItems.Clear();
            lv.Items.Cast<ListViewItem>().First(i => i.Text == text).Selected = true;
        }

        /// <summary>Clicks a dialog's button once its own modal loop runs (message boxes it opens are closed).</summary>
        private static bool Click(Form f, string button)
        {
            // The click is queued with BeginInvoke instead of made at once. Returning true reports
            // the form as taken, while the callbacks built below return false for forms they do
            // not handle.
            f.BeginInvoke(new Action(() => UI.Get<Button>(f, button).PerformClick()));
            return true;
        }

        /// <summary>Clicks a grid row's cell as the user does.</summary>
        private static void ClickRow(Form form, int row)
        {
            DataGridView grid = UI.Get<DataGridView>(form, "Grid");
            // The handler is called directly, so CurrentCell is set first to leave the grid as a
            // real click on column 2 of that row would.
            grid.CurrentCell = grid.Rows[row].Cells[2];
            UI.Call(form, "Grid_CellClick", grid, new DataGridViewCellEventArgs(2, row));
        }

        private static void Press(Form form, string button)
        {
            // Calls the Click handler named after the button, whatever the button's Enabled state.
            UI.Call(form, button + "_Click", UI.Get<Button>(form, button), EventArgs.Empty);
        }

        [Fact]
        public void YardsShowOnOpeningAndChangeAndDeleteTheRowClickedAfterADelete()
        {
            UI.Fresh();
            using (Form form = UI.Open("Private.AppPages_PriGDML"))
            {
                DataGridView grid = UI.Get<DataGridView>(form, "Grid");
                Assert.Equal(new[] { "场代码", "False" }, new[] { grid.Columns["CDM"].HeaderText, grid.Columns["BLBZ1"].Visible.ToString() });
                ClickRow(form, 1);
                Assert.Equal("出发场", UI.Get<TextBox>(form, "textBox_CMC").Text);
                Press(form, "BTN_CML_Del");
                // After a delete no row is current, so Change stays disabled until a row is
                // clicked again.
                Assert.False(UI.Get<Button>(form, "BTN_CML_Change").Enabled);
                ClickRow(form, 0);
                UI.Get<TextBox>(form, "textBox_CDM").Text = "B";
                UI.Get<TextBox>(form, "textBox_CMC").Text = "编组场";
                UI.Get<ComboBox>(form, "comboBox_ZYCBZ").SelectedIndex = 0;
                UI.Get<ComboBox>(form, "comboBox_CLX").SelectedIndex = 3;
                UI.Get<ComboBox>(form, "comboBox_DXBZ").SelectedIndex = 1;
                Press(form, "BTN_CML_Add");
                // Once row 1 has been deleted and a yard added, the new yard is row 1.
                ClickRow(form, 1);
                Assert.Equal("编组场", UI.Get<TextBox>(form, "textBox_CMC").Text);
                UI.Get<TextBox>(form, "textBox_CMC").Text = "编组一场";
                Press(form, "BTN_CML_Change");
                ClickRow(form, 0);
                Press(form, "BTN_CML_Del");
                // Submit writes the pending adds, changes and deletes together and reports one
                // success message.
                Assert.Equal(new[] { "更新数据: 更新数据成功" }, UI.Run(() => Press(form, "BTN_Submit")));
            }
            // Only the added yard survives, with key ZZS.3, code B and its changed name; CLX comes
            // from combo index 3 and DXBZ is 1 from index 1. Both seeded yards were deleted.
            Assert.Equal(new[] { "ZZS.3|B|编组一场|编组|1" },
                Column("SELECT PK || '|' || CDM || '|' || CMC || '|' || CLX || '|' || DXBZ FROM pg_cdml WHERE ZMLM = 'ZZS'"));
            using (Form form = UI.Open("Private.AppPages_PriGDML"))
            {
                UI.Get<TextBox>(form, "textBox_CDM").Text = "C";
                Press(form, "BTN_CML_Add");
                UI.Get<TextBox>(form, "textBox_CDM").Text = "E";
                Press(form, "BTN_CML_Add");
                UI.Run(() => Press(form, "BTN_Submit"));
            }
            // New keys take the lowest free number: C gets ZZS.2, freed by the earlier delete;
            // ZZS.3 is in use, so E gets ZZS.4.
            Assert.Equal(new[] { "ZZS.2|C", "ZZS.3|B", "ZZS.4|E" }, Column("SELECT PK || '|' || CDM FROM pg_cdml WHERE ZMLM = 'ZZS' ORDER BY PK"));
        }

        [Fact]
        public void TracksAddChangeAndDeleteTheRowClickedAfterADeleteWithTheirOwnOneWayFlag()
        {
            UI.Fresh();
            using (Form form = UI.Open("Private.AppPages_PriGDML"))
            {
                // Tab 1 holds the track grid, so ClickRow and the buttons then work on tracks.
                UI.Get<TabControl>(form, "tabControl1").SelectedIndex = 1;
                ComboBox dxbz = UI.Get<ComboBox>(form, "comboBox_GDML_DXBZ");
                // Row 2 is a seeded track whose one-way flag reads 1.
                ClickRow(form, 2);
                Assert.Equal("1", dxbz.Text);
                ClickRow(form, 0);
                Press(form, "BTN_GDML_Del");
                // Row 0 is now the second seeded track, because the first was deleted.
                ClickRow(form, 0);
                UI.Get<TextBox>(form, "textBox_GDMC").Text = "2道正线";
                dxbz.SelectedIndex = 1;
                Press(form, "BTN_GDML_Change");
                ClickRow(form, 2);
                Press(form, "BTN_GDML_Del");
                UI.Get<ComboBox>(form, "comboBox_CB").Text = "F";
                UI.Get<TextBox>(form, "textBox_GDM").Text = "5G";
                UI.Get<TextBox>(form, "textBox_GDMC").Text = "5道";
                UI.Get<TextBox>(form, "textBox_GDJM").Text = "5";
                UI.Get<TextBox>(form, "textBox_HC").Text = "48";
                UI.Get<TextBox>(form, "textBox_RCS").Text = "40";
                dxbz.SelectedIndex = 0;
                Press(form, "BTN_GDML_Add");
                Assert.Equal(new[] { "更新数据: 更新数据成功" }, UI.Run(() => Press(form, "BTN_Submit")));
            }
            // DXBZ is stored as the chosen combo text, so the changed and added tracks hold the
            // full entry, while the untouched 3G keeps its seeded 1. 2G got index 1 and 5G got
            // index 0.
            Assert.Equal(new[] { "2G|2道正线|１：单向", "3G|3道|1", "5G|5道|０：双向" },
                Column("SELECT GDM || '|' || GDMC || '|' || DXBZ FROM pg_gdml WHERE ZMLM = 'ZZS' ORDER BY GDM"));
            // A track added here appears at once in the post-to-track page's list.
            using (Form form = UI.Open("User.AppPages_GWZYGD"))
                Assert.Contains("5G", UI.Get<CheckedListBox>(form, "clbGD").Items.Cast<object>().Select(o => o.ToString()));
            using (Form form = UI.Open("Private.AppPages_PriGDML"))
            {
                UI.Get<TabControl>(form, "tabControl1").SelectedIndex = 1;
                UI.Get<TextBox>(form, "textBox_GDM").Text = "6G";
                // A track is refused while HC and RCS are not numbers, and only a prompt is shown.
                Assert.Equal(new[] { "提示: 有效换长和容车数须为数字" }, UI.Run(() => Press(form, "BTN_GDML_Add")));
                UI.Get<TextBox>(form, "textBox_HC").Text = "50";
                UI.Get<TextBox>(form, "textBox_RCS").Text = "42";
                Press(form, "BTN_GDML_Add");
                UI.Get<TextBox>(form, "textBox_GDM").Text = "7G";
                // 7G reuses the other fields still left in the boxes from 6G.
                Press(form, "BTN_GDML_Add");
                UI.Run(() => Press(form, "BTN_Submit"));
            }
            Assert.Equal(new[] { "2G", "3G", "5G", "6G", "7G" }, Column("SELECT GDM FROM pg_gdml WHERE ZMLM = 'ZZS' ORDER BY GDM"));
        }

        [Fact]
        public void EnginesAddRefusingAnEmptyNumberModifyDeleteAndSave()
        {
            UI.Fresh();
            using (Form form = UI.Open("Private.AppPages_PriDJWH"))
            {
                ListView lv = UI.Get<ListView>(form, "Lv_DJ");
                bool refused = false;
                var seen = UI.Run(() => UI.Get<Button>(form, "btn_add").PerformClick(), f =>
                {
                    // Only the engine dialog is handled; other forms, such as the prompt raised
                    // from inside it, get false.
                    if (f.Name != "DJWH") return false;
                    // Queued so it runs inside the dialog's modal loop. The first OK, with an
                    // empty number, must leave the dialog open, which is recorded in refused; the
                    // second OK, with a number, closes it.
                    f.BeginInvoke(new Action(() =>
                    {
                        UI.Get<Button>(f, "btnOK").PerformClick();
                        refused = f.Visible;
                        UI.Get<TextBox>(f, "tbJCHM").Text = "DF7C5003";
                        UI.Get<Button>(f, "btnOK").PerformClick();
                    }));
                    return true;
                });
                Assert.True(refused);
                Assert.Contains("提示: 请输入机车号", seen);
                // ModifyDJ is called with the first list item and opens its edit dialog.
                UI.Run(() => UI.Call(form, "ModifyDJ", lv.Items[0]), f =>
                {
                    UI.Get<TextBox>(f, "tbJCHM").Text = "DF7C5010";
                    return Click(f, "btnOK");
                });
                Select(lv, "DF7C5002");
                Assert.Equal(new[] { "确认删除: 确定删除调机[DF7C5002]" },
                    UI.Run(() => UI.Get<Button>(form, "btn_del").PerformClick(), f => { f.DialogResult = DialogResult.OK; return true; }));
                Assert.Equal(new[] { "DF7C5010", "DF7C5003" }, Texts(lv));
                Assert.Equal(new[] { "更新数据: 更新数据成功" }, UI.Run(() => UI.Get<Button>(form, "btn_save").PerformClick()));
                // A renamed engine keeps the key built from its old number, so ZZS.DF7C5001 now
                // holds DF7C5010; the deleted DF7C5002 is gone.
                Assert.Equal(new[] { "ZZS.DF7C5001|DF7C5010", "ZZS.DF7C5003|DF7C5003" },
                    Column("SELECT PK || '|' || JCHM FROM pg_djml WHERE ZMLM = 'ZZS' ORDER BY PK"));
                // An engine saved and then deleted in the same session is gone after the next save.
                Select(lv, "DF7C5003");
                UI.Run(() => UI.Get<Button>(form, "btn_del").PerformClick(), f => { f.DialogResult = DialogResult.OK; return true; });
                UI.Run(() => UI.Get<Button>(form, "btn_save").PerformClick());
            }
            Assert.Equal(new[] { "ZZS.DF7C5001|DF7C5010" }, Column("SELECT PK || '|' || JCHM FROM pg_djml WHERE ZMLM = 'ZZS' ORDER BY PK"));
            using (Form form = UI.Open("Private.AppPages_PriDJWH"))
                Assert.Equal(new[] { "DF7C5010" }, Texts(UI.Get<ListView>(form, "Lv_DJ")));
        }

        private static Func<Form, bool> TypeName(string name)
        {
            // The returned callback fills the type-name dialog and queues its OK; it ignores forms
            // with any other name.
            return f => { if (f.Name != "msg_NewType") return false; UI.Get<TextBox>(f, "tbMsgType").Text = name; return Click(f, "btnOK"); };
        }

        private static Func<Form, bool> Receiver(string receiver, string detail)
        {
            return f =>
            {
                if (f.Name != "msg_rcv") return false;
                // SelectedItem only takes effect when the text matches an entry already in the
                // receiver combo.
                UI.Get<ComboBox>(f, "cbReceiver").SelectedItem = receiver;
                UI.Get<TextBox>(f, "tbDetail").Text = detail;
                return Click(f, "btnOK");
            };
        }

        [Fact]
        public void MessageTypesNewRenameDelete()
        {
            UI.Fresh();
            using (MsgPage page = new MsgPage("调度员"))
            {
                // Two entries are expected: one under the new-type dialog's caption with no text,
                // then the success prompt.
                Assert.Equal(new[] { "新建消息类型: ", "成功: 操作成功!" }, UI.Run(() => UI.Call(page.Form, "tsmiNewMsg_Click", null, EventArgs.Empty), TypeName("调车作业")));
                Select(page.Types, "股道占用");
                UI.Run(() => UI.Call(page.Form, "tsmiModifyMsg_Click", null, EventArgs.Empty), TypeName("股道状态"));
                Select(page.Types, "调车计划");
                Assert.Equal(new[] { "成功: 删除成功!" }, UI.Run(() => UI.Call(page.Form, "tsmiDelMsg_Click", null, EventArgs.Empty)));
                // In the open page the renamed type comes after the new one, while the reopened
                // page, read from the database, lists them the other way round.
                Assert.Equal(new[] { "调车作业", "股道状态" }, Texts(page.Types));
            }
            using (MsgPage page = new MsgPage("调度员"))
                Assert.Equal(new[] { "股道状态", "调车作业" }, Texts(page.Types));
            // Deleting a type also removes its msg_reflect rows.
            Assert.Empty(Column("SELECT PK FROM msg_reflect WHERE OPR_TYPE = '调车计划'"));
        }

        [Fact]
        public void ReceiversNewModifyDelete()
        {
            UI.Fresh();
            using (MsgPage page = new MsgPage("调度员"))
            {
                // Receivers show as the post name followed by the detail text, for example 车站项目组
                // with (抄送).
                Assert.Equal(new[] { "值班员", "车站项目组(抄送)" }, Texts(page.Receivers));
                UI.Run(() => UI.Call(page.Form, "tsmiNewRec_Click", null, EventArgs.Empty), Receiver("值班员", "(备份)"));
                Select(page.Receivers, "车站项目组(抄送)");
                UI.Run(() => UI.Call(page.Form, "tsmiModifyRec_Click", null, EventArgs.Empty), Receiver("车站项目组", "(主送)"));
                Select(page.Receivers, "值班员");
                Assert.Equal(new[] { "成功: 删除成功!" }, UI.Run(() => UI.Call(page.Form, "tsmiDelRec_Click", null, EventArgs.Empty)));
            }
            using (MsgPage page = new MsgPage("调度员"))
                Assert.Equal(new[] { "车站项目组(主送)", "值班员(备份)" }, Texts(page.Receivers));
        }

        [Fact]
        public void ReceiversFollowThePostAndTypeSelected()
        {
            UI.Fresh();
            // Adds a post with no message types so that the empty case can be reached.
            Srv.bcf.Db.Execute("INSERT INTO xt_gw VALUES ('ZZS.站调', 'ZZS', '站调')");
            using (MsgPage page = new MsgPage("车站项目组"))
            {
                Assert.Equal(new[] { "调度员" }, Texts(page.Receivers));
                Select(page.Posts, "值班员");
                Assert.Equal(new[] { "车站项目组" }, Texts(page.Receivers));
                // With a type selected, the group caption joins the post, the type and a fixed
                // suffix.
                Assert.Equal("值班员 - 交班报告 - 接受者", UI.Get<GroupBox>(page.Form, "gbReciever").Text);
                Select(page.Posts, "站调");
                // The receiver menu's Opening handler decides which items are enabled; with no
                // type to add to, New is disabled.
                UI.Call(page.Form, "cmsReceiver_Opening", null, new System.ComponentModel.CancelEventArgs());
                Assert.Empty(Texts(page.Receivers));
                Assert.Equal("接收者", UI.Get<GroupBox>(page.Form, "gbReciever").Text);
                Assert.False(UI.Get<ToolStripMenuItem>(page.Form, "tsmiNewRec").Enabled);
                Select(page.Posts, "调度员");
                Assert.Equal(new[] { "值班员", "车站项目组(抄送)" }, Texts(page.Receivers));
                Select(page.Types, "股道占用");
                // Picking a type that has no receivers empties the list.
                Assert.Empty(Texts(page.Receivers));
            }
        }

        [Fact]
        public void TypeRenameTakesItsReceiversAlongAndFailsWhenTheTypeIsGone()
        {
            UI.Fresh();
            using (MsgPage page = new MsgPage("调度员"))
            {
                // Renames the type selected on opening; its receivers move with it, as the
                // reopened page shows.
                UI.Run(() => UI.Call(page.Form, "tsmiModifyMsg_Click", null, EventArgs.Empty), TypeName("调车作业计划"));
                // Deleted outside the page so that the rename below finds no such type.
                Srv.bcf.Db.Execute("DELETE FROM msg_type WHERE MSG = '股道占用'");
                Select(page.Types, "股道占用");
                Assert.Equal(new[] { "修改消息类型: ", "失败: 没有找到消息类型[股道占用]" },
                    UI.Run(() => UI.Call(page.Form, "tsmiModifyMsg_Click", null, EventArgs.Empty), TypeName("股道状态")));
                // A failed rename leaves the list as it was.
                Assert.Equal(new[] { "股道占用", "调车作业计划" }, Texts(page.Types));
            }
            using (MsgPage page = new MsgPage("调度员"))
            {
                Assert.Equal(new[] { "调车作业计划" }, Texts(page.Types));
                Assert.Equal(new[] { "值班员", "车站项目组(抄送)" }, Texts(page.Receivers));
            }
        }

        [Fact]
        public void NewItemsCarryTheSavedRowSoTheyCanBeChangedAndDeletedAtOnce()
        {
            UI.Fresh();
            using (MsgPage page = new MsgPage("值班员"))
            {
                UI.Run(() => UI.Call(page.Form, "tsmiNewRec_Click", null, EventArgs.Empty), Receiver("调度员", ""));
                // Each new list item's Tag is the DataRow it was saved from, still in the Added
                // state, and the later modify and delete act on that row.
                DataRow row = (DataRow)page.Receivers.Items[1].Tag;
                Assert.Equal(DataRowState.Added, row.RowState);
                page.Receivers.Items[1].Selected = true;
                UI.Run(() => UI.Call(page.Form, "tsmiModifyRec_Click", null, EventArgs.Empty), Receiver("调度员", "(抄送)"));
                // The modify updated the saved row instead of inserting a second one: a single PK
                // matches, and its detail is now (抄送).
                Assert.Equal(new[] { row["PK"].ToString() }, Column("SELECT PK FROM msg_reflect WHERE OPR_SEND_ID = '值班员' AND OPR_RECEIVE_ID = '调度员'"));
                Assert.Equal("(抄送)", Column("SELECT OPR_RECEIVE_DETAIL FROM msg_reflect WHERE PK = ?", row["PK"])[0]);

                UI.Run(() => UI.Call(page.Form, "tsmiNewMsg_Click", null, EventArgs.Empty), TypeName("接班确认"));
                page.Types.Items.Cast<ListViewItem>().Last().Selected = true;
                Assert.Equal(new[] { "成功: 删除成功!" }, UI.Run(() => UI.Call(page.Form, "tsmiDelMsg_Click", null, EventArgs.Empty)));
                // A type created and deleted in one session leaves only the seeded type.
                Assert.Equal(new[] { "交班报告" }, Column("SELECT MSG FROM msg_type WHERE GWMC = '值班员'"));
            }
        }

        /// <summary>The message passing page opened with one post selected.</summary>
        private sealed class MsgPage : IDisposable
        {
            /// <summary>
            /// The form is opened by the field initializer, before the constructor selects the
            /// post.
            /// </summary>
            public readonly Form Form = UI.Open("Private.msg_reflect");
            /// <summary>
            /// The controls are looked up on each access rather than cached.
            /// </summary>
            public ListView Posts { get { return UI.Get<ListView>(Form, "lvGW"); } }
            public ListView Types { get { return UI.Get<ListView>(Form, "lvMsgType"); } }
            public ListView Receivers { get { return UI.Get<ListView>(Form, "lvReciever"); } }

            public MsgPage(string post)
            {
                Select(Posts, post);
            }

            public void Dispose()
            {
                Form.Dispose();
            }
        }
    }
}
