/*
 * Drives the statistics-report maintenance form through its tabs the way a user would, and checks
 * both the grids on screen and the rows written to the tj_ tables. Each test calls UI.Fresh, opens
 * the form on one tab with Open, and then acts through named controls, handlers and DataTables.
 * After the form is disposed, the test reads the database back with Column, and many tests reopen
 * the form to see the saved state reloaded. The helpers turn a grid or query into an object array
 * so that a whole column is checked with one Assert.Equal. Expected values assume starting data
 * whose ZZS catalogue holds JCTJ, XCTJ and ZCTJ.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using Ixvonix.Client.PresentationService;
using Xunit;

namespace WH.Tests
{
    public class TjTests
    {
        /// <summary>
        /// Opens the form by its type name and switches tabControl1 to the given index. DoEvents
        /// lets the messages queued by the tab change run before the caller reads that tab's
        /// controls.
        /// </summary>
        private static Form Open(int tab)
        {
            Form form = UI.Open("_18TJ.TJ_bbwh");
            UI.Get<TabControl>(form, "tabControl1").SelectedIndex = tab;
            Application.DoEvents();
            return form;
        }

        /// <summary>
        /// Returns the first column of each result row, in result order. A query that joins its
        /// fields with '|' therefore yields one string per row, and several fields are checked in
        /// one comparison.
        /// </summary>
        private static object[] Column(string sql, params object[] values)
        {
            return Srv.bcf.Db.Query(sql, values).Rows.Cast<DataRow>().Select(r => r[0]).ToArray();
        }

        /// <summary>
        /// Skips the new-row placeholder so only data rows are compared. Values come back as the
        /// cell objects themselves, so an expectation must match the stored type, such as 1L for a
        /// long.
        /// </summary>
        private static object[] Cells(DataGridView grid, string column)
        {
            return grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Cells[column].Value).ToArray();
        }

        /// <summary>
        /// Returns headers in the order of the Columns collection, not in display order, and leaves
        /// hidden columns out.
        /// </summary>
        private static object[] Shown(DataGridView grid)
        {
            return grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).Select(c => (object)c.HeaderText).ToArray();
        }

        /// <summary>
        /// Returns the index of the first data row whose TCODE text equals code. First throws when
        /// no row matches, which fails the test.
        /// </summary>
        private static int RowOf(DataGridView grid, string code)
        {
            return grid.Rows.Cast<DataGridViewRow>().First(r => !r.IsNewRow && r.Cells["TCODE"].Value.ToString() == code).Index;
        }

        /// <summary>Clicks a report in the catalogue of the first tab.</summary>
        private static void PickReport(Form form, string code)
        {
            DataGridView ml = UI.Get<DataGridView>(form, "dgv_ml");
            int row = RowOf(ml, code);
            // Sets the current cell to the same row as the event arguments before calling the
            // handler directly, since no real mouse click moves the selection here.
            ml.CurrentCell = ml.Rows[row].Cells["TCODE"];
            UI.Call(form, "dgv_ml_CellClick", ml, new DataGridViewCellEventArgs(ml.Columns["TCODE"].Index, row));
        }

        /// <summary>
        /// Clicks a named button and requires the strings UI.Run reports during the click to equal
        /// expected exactly and in order. With no expected strings, the click must report nothing.
        /// For example, Click(form, "btn_submit", "提示: 保存成功") passes only when that single message
        /// appears.
        /// </summary>
        private static void Click(Form form, string button, params string[] expected)
        {
            Assert.Equal(expected, UI.Run(() => UI.Get<Button>(form, button).PerformClick()));
        }

        /// <summary>Double-clicks a row header of 报表正文 as the mouse does.</summary>
        private static void DoubleClickRowHeader(Form form, int row)
        {
            DataGridView zw = UI.Get<DataGridView>(form, "dgv_zw");
            // Column index -1 gives the row header's rectangle. The point 5 pixels inside its
            // top-left corner lands on that header. For a row scrolled out of view the rectangle
            // is empty and the point misses.
            System.Drawing.Rectangle header = zw.GetCellDisplayRectangle(-1, row, false);
            // OnMouseDoubleClick is protected on Control, so it is reached through reflection.
            // Raising it on the grid passes a left-button, two-click event at that point.
            typeof(Control).GetMethod("OnMouseDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(zw, new object[] { new MouseEventArgs(MouseButtons.Left, 2, header.X + 5, header.Y + 5, 0) });
        }

        private static void ShiftDelete(Form form, int row)
        {
            DataGridView zw = UI.Get<DataGridView>(form, "dgv_zw");
            // The cell click comes first so that the row it selects is the one the Shift+Delete
            // key handler works on; the tests expect that row to be deleted.
            UI.Call(form, "dgv_zw_CellClick_1", zw, new DataGridViewCellEventArgs(zw.Columns["PROMPT"].Index, row));
            UI.Call(form, "dgv_zw_KeyDown", zw, new KeyEventArgs(Keys.Delete | Keys.Shift));
        }

        [Fact]
        public void CatalogueAndColumnsAreEditedAndSubmitted()
        {
            // Every test starts with UI.Fresh, and its expectations rely on the starting catalogue
            // JCTJ, XCTJ, ZCTJ.
            UI.Fresh();
            using (Form form = Open(0))
            {
                DataGridView ml = UI.Get<DataGridView>(form, "dgv_ml");
                Assert.Equal(new object[] { "JCTJ", "XCTJ", "ZCTJ" }, Cells(ml, "TCODE"));
                PickReport(form, "JCTJ");
                Assert.Equal("18点现在车报表", UI.Get<TextBox>(form, "tb_cc").Text);
                Assert.Equal(new object[] { "重车", "空车", "合计" }, Cells(UI.Get<DataGridView>(form, "dgv_zw"), "PROMPT"));
                // btn_mladd while the fields still show JCTJ adds no row: the count stays at
                // three.
                Click(form, "btn_mladd");
                Assert.Equal(3, ml.Rows.Count);

                // Fills the fields of a new report. The lower-case code comes back as FHTJ and
                // TJ18FH. The saved row maps tb_jm to TCODE, tb_qm to BBBM, tb_jc to BBJC, tb_cc
                // to TITLE, cb_sb to SBBZ, and tb_row and tb_col to ROWSNUM and COLUMNSNUM.
                UI.Get<TextBox>(form, "tb_jm").Text = "fhtj";
                UI.Get<TextBox>(form, "tb_qm").Text = "tj18fh";
                UI.Get<TextBox>(form, "tb_jc").Text = "发货";
                UI.Get<TextBox>(form, "tb_cc").Text = "18点发货报表";
                UI.Get<ComboBox>(form, "cb_sb").SelectedItem = "S";
                UI.Get<TextBox>(form, "tb_row").Text = "1";
                UI.Get<TextBox>(form, "tb_col").Text = "4";
                Click(form, "btn_mladd");
                PickReport(form, "XCTJ");
                Click(form, "btn_mldel");
                // The grid lists FHTJ last, in add order, while the query after submit sorts by
                // TCODE.
                Assert.Equal(new object[] { "JCTJ", "ZCTJ", "FHTJ" }, Cells(ml, "TCODE"));

                PickReport(form, "JCTJ");
                // Starting from 重车, 空车, 合计, btn_zwadd appends a row, and the header double click
                // on row 1 inserts one there. That gives five rows: 重车, inserted, 空车, 合计,
                // appended. So index 1 is the inserted row and index 4 the appended one, and
                // Shift+Delete on row 2 removes 空车.
                Click(form, "btn_zwadd");
                DoubleClickRowHeader(form, 1);
                // Edits the form's dtzw table directly, so PROMPT is set without typing in the
                // grid.
                DataTable zw = UI.Get<DataTable>(form, "dtzw");
                zw.Rows[1]["PROMPT"] = "插入";
                zw.Rows[4]["PROMPT"] = "添加";
                ShiftDelete(form, 2);
                Click(form, "btn_submit", "提示: 保存成功");
            }
            // Read after the form is disposed: FHTJ is stored under ZMLM 'ZZS', and XCTJ's
            // deletion is saved with it.
            Assert.Equal(new object[] { "FHTJ", "JCTJ", "ZCTJ" }, Column("SELECT TCODE FROM tj_bbml WHERE ZMLM = 'ZZS' ORDER BY TCODE"));
            Assert.Equal(new object[] { "TJ18FH|发货|18点发货报表|S|1|4" },
                Column("SELECT BBBM || '|' || BBJC || '|' || TITLE || '|' || SBBZ || '|' || ROWSNUM || '|' || COLUMNSNUM FROM tj_bbml WHERE TCODE = 'FHTJ'"));
            using (Form form = Open(0))
            {
                // Picking ZCTJ before JCTJ checks that switching reports reloads dgv_zw with
                // JCTJ's saved columns.
                PickReport(form, "ZCTJ");
                PickReport(form, "JCTJ");
                DataGridView zw = UI.Get<DataGridView>(form, "dgv_zw");
                Assert.Equal(new object[] { "列序号", "列名称", "列统计源", "统计类型", "统计源补充" }, Shown(zw));
                Assert.Equal(new object[] { "重车", "插入", "合计", "添加" }, Cells(zw, "PROMPT"));
                // XH keeps the gap left by the deleted row: 重车 1, 插入 2, the deleted 空车 3, 合计 4, 添加
                // 5, so 3 is missing after reload.
                Assert.Equal(new object[] { 1L, 2L, 4L, 5L }, Cells(zw, "XH"));
            }
        }

        [Fact]
        public void LastCatalogueRowIsDeletedAndAnotherRowClicked()
        {
            UI.Fresh();
            using (Form form = Open(0))
            {
                // Deletes the last catalogue row, then clicks another row. The submit must report
                // only the save message, and after reopening only JCTJ and XCTJ remain.
                PickReport(form, "ZCTJ");
                Click(form, "btn_mldel");
                PickReport(form, "XCTJ");
                Click(form, "btn_submit", "提示: 保存成功");
            }
            using (Form form = Open(0))
                Assert.Equal(new object[] { "JCTJ", "XCTJ" }, Cells(UI.Get<DataGridView>(form, "dgv_ml"), "TCODE"));
        }

        [Fact]
        public void CatalogueRowsAfterADeletedOneShowTheirOwnFieldsAndANewReportIsAdded()
        {
            UI.Fresh();
            using (Form form = Open(0))
            {
                // After the first catalogue row is deleted, each later row is clicked. UI.Run must
                // report nothing, and tb_jm and both TCODE cells of dgv_zw must show the clicked
                // code.
                PickReport(form, "JCTJ");
                Click(form, "btn_mldel");
                foreach (string code in new[] { "XCTJ", "ZCTJ" })
                {
                    Assert.Empty(UI.Run(() => PickReport(form, code)));
                    Assert.Equal(code, UI.Get<TextBox>(form, "tb_jm").Text);
                    Assert.Equal(new object[] { code, code }, Cells(UI.Get<DataGridView>(form, "dgv_zw"), "TCODE"));
                }
                // Only tb_jm is set for the new report. The same submit saves both the JCTJ
                // deletion and NEWTJ.
                UI.Get<TextBox>(form, "tb_jm").Text = "NEWTJ";
                Click(form, "btn_mladd");
                Click(form, "btn_submit", "提示: 保存成功");
            }
            using (Form form = Open(0))
                Assert.Equal(new object[] { "NEWTJ", "XCTJ", "ZCTJ" }, Cells(UI.Get<DataGridView>(form, "dgv_ml"), "TCODE"));
        }

        [Fact]
        public void InReportRulesAreAddedDeletedAndSubmitted()
        {
            UI.Fresh();
            using (Form form = Open(1))
            {
                // Before a report is picked in grid_bn_ml, btn_bn_add only reports the prompt to
                // choose one.
                Click(form, "btn_bn_add", "提示: 请选择对应报表");
                DataGridView ml = UI.Get<DataGridView>(form, "grid_bn_ml");
                UI.Call(form, "grid_bn_ml_CellClick", ml, new DataGridViewCellEventArgs(ml.Columns["TCODE"].Index, RowOf(ml, "JCTJ")));
                DataGridView bn = UI.Get<DataGridView>(form, "grid_bn");
                // JCTJ starts with a single in-report rule.
                Assert.Equal(new object[] { "[3]=[1]+[2]" }, Cells(bn, "RELATION"));
                Assert.Equal(new object[] { "报表代码", "关系描述", "错误描述" }, Shown(bn));
                Click(form, "btn_bn_add");
                DataTable dt = UI.Get<DataTable>(form, "dtbngx");
                dt.Rows[1]["RELATION"] = "[1]>=0";
                dt.Rows[1]["DISTEXT"] = "重车为负";
                // Clicking cell (1, 0) selects the original rule, which btn_bn_del removes, so
                // only the new rule reaches tj_bngx.
                UI.Call(form, "grid_bn_CellClick", bn, new DataGridViewCellEventArgs(1, 0));
                Click(form, "btn_bn_del");
                Click(form, "btn_bn_submit", "提示: 保存成功");
            }
            // The new rule, the second row when it was added, is stored with ID JCTJ.ZZS.2, which
            // joins report code, ZMLM and that number.
            Assert.Equal(new object[] { "JCTJ.ZZS.2|JCTJ|[1]>=0|重车为负" },
                Column("SELECT ID || '|' || TCODE || '|' || RELATION || '|' || DISTEXT FROM tj_bngx WHERE ZMLM = 'ZZS'"));
            using (Form form = Open(1))
                Assert.Equal(new object[] { "[1]>=0" }, Cells(UI.Get<DataGridView>(form, "grid_bn"), "RELATION"));
        }

        [Fact]
        public void CrossReportAndDayToDayRulesAreAddedDeletedAndSubmitted()
        {
            UI.Fresh();
            using (Form form = Open(2))
            {
                // The prompt, including its double colon, must match the reported text exactly.
                Click(form, "btn_bj_add", "提示:: 请选择对应报表1,报表2");
                // Deleting the existing cross-report rule first leaves only the one added below to
                // be stored.
                UI.Call(form, "grid_bj_CellClick", UI.Get<DataGridView>(form, "grid_bj"), new DataGridViewCellEventArgs(1, 0));
                Click(form, "btn_bj_del");
                UI.Get<ComboBox>(form, "cb_bj1").SelectedItem = "JCTJ";
                UI.Get<ComboBox>(form, "cb_bj2").SelectedItem = "ZCTJ";
                // With both combo boxes set, the add succeeds, and the test addresses the new rule
                // as row 1 of dtbjgx.
                Click(form, "btn_bj_add");
                DataTable bj = UI.Get<DataTable>(form, "dtbjgx");
                bj.Rows[1]["BDS1"] = "[1]";
                bj.Rows[1]["BJF"] = ">=";
                bj.Rows[1]["BDS2"] = "[2]";
                Click(form, "btn_bj_submit", "提示: 保存成功");

                // Tab 3 holds the day-to-day rules. The same form is reused, so the cross-report
                // save above has already run.
                UI.Get<TabControl>(form, "tabControl1").SelectedIndex = 3;
                Application.DoEvents();
                Click(form, "btn_jz_add", "提示:: 请选择对应报表");
                UI.Get<ComboBox>(form, "cb_jz").SelectedItem = "XCTJ";
                Click(form, "btn_jz_add");
                DataTable jz = UI.Get<DataTable>(form, "dtjzgx");
                jz.Rows[1]["ZBDS"] = "[2]";
                jz.Rows[1]["BJF"] = "<=";
                jz.Rows[1]["JBDS"] = "[2]*2";
                // Here the original row 0 is deleted after the new rule is added, not before.
                UI.Call(form, "grid_jz_CellClick", UI.Get<DataGridView>(form, "grid_jz"), new DataGridViewCellEventArgs(1, 0));
                Click(form, "btn_jz_del");
                Click(form, "btn_jz_submit", "提示: 保存成功");
            }
            // A cross-report ID carries both report codes, for example JCTJ.ZCTJ.ZZS.2, while a
            // day-to-day ID carries one, for example XCTJ.ZZS.2.
            Assert.Equal(new object[] { "JCTJ.ZCTJ.ZZS.2|JCTJ|[1]|>=|ZCTJ|[2]" },
                Column("SELECT ID || '|' || BB1 || '|' || BDS1 || '|' || BJF || '|' || BB2 || '|' || BDS2 FROM tj_bjgx"));
            Assert.Equal(new object[] { "XCTJ.ZZS.2|XCTJ|[2]|<=|[2]*2" },
                Column("SELECT ID || '|' || TCODE || '|' || ZBDS || '|' || BJF || '|' || JBDS FROM tj_jzgx"));
            using (Form form = Open(2))
            {
                Assert.Equal(new object[] { "JCTJ" }, Cells(UI.Get<DataGridView>(form, "grid_bj"), "BB1"));
                Assert.Equal(new object[] { "XCTJ" }, Cells(UI.Get<DataGridView>(form, "grid_jz"), "TCODE"));
            }
        }

        [Fact]
        public void FirstRulesAreAddedToEmptyRuleTables()
        {
            UI.Fresh();
            // Empties both rule tables after UI.Fresh, so the add must work when no rule exists
            // yet, and the new row must still appear in its grid.
            Srv.bcf.Db.Execute("DELETE FROM tj_bjgx");
            Srv.bcf.Db.Execute("DELETE FROM tj_jzgx");
            using (Form form = Open(2))
            {
                UI.Get<ComboBox>(form, "cb_bj1").SelectedItem = "JCTJ";
                UI.Get<ComboBox>(form, "cb_bj2").SelectedItem = "ZCTJ";
                Click(form, "btn_bj_add");
                Assert.Equal(new object[] { "JCTJ" }, Cells(UI.Get<DataGridView>(form, "grid_bj"), "BB1"));
                UI.Get<TabControl>(form, "tabControl1").SelectedIndex = 3;
                UI.Get<ComboBox>(form, "cb_jz").SelectedItem = "XCTJ";
                Click(form, "btn_jz_add");
                Assert.Equal(new object[] { "XCTJ" }, Cells(UI.Get<DataGridView>(form, "grid_jz"), "TCODE"));
            }
        }

        /// <summary>
        /// Sets the two counting-mode boxes, whose states the save turns into CODE.
        /// </summary>
        private static void SetRules(Form form, bool hm, bool fhm)
        {
            UI.Get<CheckBox>(form, "checkBox_hm").Checked = hm;
            UI.Get<CheckBox>(form, "checkBox_fhm").Checked = fhm;
        }

        [Fact]
        public void UploadRulesAreSavedAsOneRowOfTheStationAndRefilled()
        {
            UI.Fresh();
            using (Form form = Open(4))
            {
                // The first open shows the stored file-name rule from the starting data.
                Assert.Equal("GNW[MM][DD]", UI.Get<TextBox>(form, "tb_filenamerule").Text);
                UI.Get<TextBox>(form, "tb_filenamerule").Text = "ZZS[MM][DD]";
                UI.Get<TextBox>(form, "tb_path").Text = @"D:\up\";
                UI.Get<TextBox>(form, "tb_xs").Text = "1000";
                UI.Get<TextBox>(form, "tb_datarule").Text = "[BBB],[YYYY][MM][DD],ZZS,";
                UI.Get<ComboBox>(form, "cb_single").SelectedItem = ".";
                UI.Get<ComboBox>(form, "cb_Enddivision").SelectedItem = ",";
                UI.Get<TextBox>(form, "tb_xbsd").Text = "18:00-6:00|6:00-18:00";
                SetRules(form, true, false);
                Click(form, "btn_rulesave", "提示: 保存成功");
            }
            // tj_sbpz holds one row for ZZS. The XBSJ value contains '|' itself, so the joined
            // string has one more separator than fields. The trailing 0 is the CODE for hm only.
            Assert.Equal(new object[] { "ZZS[MM][DD]|D:\\up\\|1000|[BBB],[YYYY][MM][DD],ZZS,|.|,|18:00-6:00|6:00-18:00|0" },
                Column("SELECT FILERULE || '|' || PATHRULE || '|' || DEC || '|' || DATARULE || '|' || SINGLEDIVISION || '|' || ENDSIGN || '|' || XBSJ || '|' || CODE FROM tj_sbpz WHERE ZMLM = 'ZZS'"));
            // Saving ZZS leaves the XXS row in place.
            Assert.Equal(new object[] { "XXS" }, Column("SELECT ZMLM FROM tj_sbpz WHERE ZMLM <> 'ZZS'"));
            using (Form form = Open(4))
            {
                string[] boxes = { "tb_filenamerule", "tb_path", "tb_xs", "tb_datarule", "cb_single", "cb_Enddivision" };
                Assert.Equal(new[] { "ZZS[MM][DD]", @"D:\up\", "1000", "[BBB],[YYYY][MM][DD],ZZS,", ".", "," },
                    boxes.Select(b => UI.Get<Control>(form, b).Text));
                // btn_rerule clears all six boxes. Saving afterwards with only the file rule set
                // stores empty division and end signs.
                Click(form, "btn_rerule");
                Assert.All(boxes, b => Assert.Equal("", UI.Get<Control>(form, b).Text));
                UI.Get<TextBox>(form, "tb_filenamerule").Text = "NEW[MM][DD]";
                Click(form, "btn_rulesave", "提示: 保存成功");
            }
            Assert.Equal(new object[] { "NEW[MM][DD]||" }, Column("SELECT FILERULE || '|' || SINGLEDIVISION || '|' || ENDSIGN FROM tj_sbpz WHERE ZMLM = 'ZZS'"));
        }

        [Fact]
        public void UploadRulesSavedTwiceKeepTheLatestOnce()
        {
            UI.Fresh();
            using (Form form = Open(4))
                foreach (string rule in new[] { "A[MM][DD]", "B[MM][DD]" })
                {
                    UI.Get<TextBox>(form, "tb_filenamerule").Text = rule;
                    Click(form, "btn_rulesave", "提示: 保存成功");
                }
            // Two saves on one form leave a single ZZS row, holding the second rule.
            Assert.Equal(new object[] { "B[MM][DD]" }, Column("SELECT FILERULE FROM tj_sbpz WHERE ZMLM = 'ZZS'"));
        }

        [Fact]
        public void UploadRuleCodeMapsToTheCountingModeBoxes()
        {
            UI.Fresh();
            // Each case pairs the box states with the expected CODE: hm only gives 0, fhm only 1,
            // both 2, neither an empty string.
            foreach (var c in new[] { new { hm = true, fhm = false, code = "0" }, new { hm = false, fhm = true, code = "1" },
                new { hm = true, fhm = true, code = "2" }, new { hm = false, fhm = false, code = "" } })
            {
                using (Form form = Open(4))
                {
                    SetRules(form, c.hm, c.fhm);
                    Click(form, "btn_rulesave", "提示: 保存成功");
                }
                Assert.Equal(new object[] { c.code }, Column("SELECT CODE FROM tj_sbpz WHERE ZMLM = 'ZZS'"));
                using (Form form = Open(4))
                {
                    // On reload an empty CODE checks hm, so hm is expected checked when the code
                    // is empty or hm was saved, while fhm follows its saved state.
                    Assert.Equal(c.code == "" || c.hm, UI.Get<CheckBox>(form, "checkBox_hm").Checked);
                    Assert.Equal(c.fhm, UI.Get<CheckBox>(form, "checkBox_fhm").Checked);
                }
            }
        }

        [Fact]
        public void LogSearchListsTheStationsUploadsInTheDateRange()
        {
            UI.Fresh();
            using (Form form = Open(4))
            {
                object[] listed = null;
                // button1 opens a dialog, and the callback drives it: it sets the date range,
                // searches, and copies the WJM column out while the dialog is still open.
                var seen = UI.Run(() => UI.Get<Button>(form, "button1").PerformClick(), dialog =>
                {
                    UI.Get<DateTimePicker>(dialog, "dtp_begin").Value = new DateTime(2024, 3, 1);
                    UI.Get<DateTimePicker>(dialog, "dtp_end").Value = new DateTime(2024, 3, 2);
                    UI.Get<Button>(dialog, "btn_search").PerformClick();
                    listed = Cells(UI.Get<DataGridView>(dialog, "dgv_log"), "WJM");
                    return false;
                });
                Assert.Equal(new[] { "18点报表上报日志: " }, seen);
                // Only the two upload files inside the chosen range are listed.
                Assert.Equal(new object[] { "GNW0301", "GNW0302" }, listed);
            }
        }

        /// <summary>
        /// Fills a title's text, its header row and a comma-separated list of grid columns, then
        /// adds it. Click requires no message, so the add must be accepted.
        /// </summary>
        private static void AddTitle(Form form, string text, int row, string cols)
        {
            UI.Get<TextBox>(form, "_Ctrl_tBTit").Text = text;
            UI.Get<NumericUpDown>(form, "_Ctrl_NmcTit").Value = row;
            UI.Get<TextBox>(form, "_Ctrl_tBTitCol").Text = cols;
            Click(form, "_Ctrl_btnAdd");
        }

        private static string[] Preview(C1FlexGrid grid)
        {
            // One string per grid row with its cells joined by '|'. Grid column 0 stays blank, so
            // each row starts with '|'.
            return Enumerable.Range(0, grid.Rows.Count).Select(r => string.Join("|",
                Enumerable.Range(0, grid.Cols.Count).Select(c => grid[r, c]))).ToArray();
        }

        [Fact]
        public void HeaderLayoutIsBuiltSavedAndReloadedAtTheSameSize()
        {
            UI.Fresh();
            using (Form form = Open(4))
            {
                ComboBox report = UI.Get<ComboBox>(form, "_Ctrl_cBox");
                C1FlexGrid grid = UI.Get<C1FlexGrid>(form, "_Ctrl_FGrid");
                report.SelectedItem = "18点装车报表";
                // 18点装车报表 gives three grid columns: the blank first one and two report columns.
                Assert.Equal(3, grid.Cols.Count);
                UI.Get<NumericUpDown>(form, "_Ctrl_NmcR").Value = 2;
                // Titles are drawn in add order, with later ones over earlier. 装车 spans row 1,
                // columns 1 and 2, then 备注 overwrites column 1, giving '|备注|装车'; row 2 gets 计划 and
                // 完成.
                AddTitle(form, "装车", 1, "1,2");
                AddTitle(form, "备注", 1, "1");
                AddTitle(form, "计划", 2, "1");
                AddTitle(form, "完成", 2, "2");
                Assert.Equal(new[] { "|备注|装车", "|计划|完成" }, Preview(grid));
                ListBox titles = UI.Get<ListBox>(form, "_Ctrl_lBox");
                // Deleting list item 1 (备注) redraws from the remaining titles, so 装车 fills both
                // cells again.
                titles.SelectedIndex = 1;
                Click(form, "_Ctrl_btnDel");
                string[] layout = { "|装车|装车", "|计划|完成" };
                Assert.Equal(layout, Preview(grid));
                Click(form, "_Ctrl_btnSave");

                // Switching away to JCTJ's stored layout and back reloads the saved ZCTJ layout
                // and its three titles.
                report.SelectedItem = "18点现在车报表";
                Assert.Equal(new[] { "|现在车|现在车|合计", "|重车|空车|合计" }, Preview(grid));
                report.SelectedItem = "18点装车报表";
                Assert.Equal(layout, Preview(grid));
                Assert.Equal(3, titles.Items.Count);
            }
            // tj_btgs keeps 2 rows and 3 columns, and tj_btxx keeps the three titles in XH order.
            Assert.Equal(new object[] { "2|3" }, Column("SELECT RPTROW || '|' || RPTCOL FROM tj_btgs WHERE TCODE = 'ZCTJ'"));
            Assert.Equal(new object[] { "装车|1|1,2", "计划|2|1", "完成|2|2" },
                Column("SELECT BT || '|' || HH || '|' || LH FROM tj_btxx WHERE TCODE = 'ZCTJ' ORDER BY XH"));
        }

        [Fact]
        public void StoredLayoutIsSavedUnderTheChosenReportWithoutGrowing()
        {
            UI.Fresh();
            for (int i = 0; i < 2; i++)
                using (Form form = Open(4))
                {
                    ComboBox report = UI.Get<ComboBox>(form, "_Ctrl_cBox");
                    // Picking ZCTJ then JCTJ and saving, done on two opens, must store JCTJ's
                    // layout under JCTJ only, with its five titles once each.
                    report.SelectedItem = "18点装车报表";
                    report.SelectedItem = "18点现在车报表";
                    C1FlexGrid grid = UI.Get<C1FlexGrid>(form, "_Ctrl_FGrid");
                    // JCTJ's stored layout is 2 rows by 4 grid columns, while _Ctrl_NmcC shows 3,
                    // one less, leaving out the blank first column.
                    Assert.Equal(new[] { 2, 4 }, new[] { grid.Rows.Count, grid.Cols.Count });
                    Assert.Equal(3, UI.Get<NumericUpDown>(form, "_Ctrl_NmcC").Value);
                    Click(form, "_Ctrl_btnSave");
                }
            Assert.Equal(new object[] { "JCTJ|2|4" }, Column("SELECT TCODE || '|' || RPTROW || '|' || RPTCOL FROM tj_btgs"));
            Assert.Equal(new object[] { "现在车|1|1,2", "重车|2|1", "空车|2|2", "合计|1|3", "合计|2|3" },
                Column("SELECT BT || '|' || HH || '|' || LH FROM tj_btxx WHERE TCODE = 'JCTJ' ORDER BY XH"));
        }

        [Fact]
        public void ReportWithoutLayoutAfterOneWithStartsEmptyAtItsColumnCount()
        {
            UI.Fresh();
            using (Form form = Open(4))
            {
                // Picks JCTJ in the catalogue grid even though tab 4 is shown.
                PickReport(form, "JCTJ");
                UI.Get<ComboBox>(form, "_Ctrl_cBox").SelectedItem = "18点现在车报表";
                UI.Get<ComboBox>(form, "_Ctrl_cBox").SelectedItem = "18点装车报表";
                // ZCTJ has no stored layout, so after JCTJ's its title list starts empty and
                // _Ctrl_NmcC shows its own two columns.
                Assert.Empty(UI.Get<ListBox>(form, "_Ctrl_lBox").Items);
                Assert.Equal(2, UI.Get<NumericUpDown>(form, "_Ctrl_NmcC").Value);
                AddTitle(form, "装车", 1, "1,2");
                Click(form, "_Ctrl_btnSave");
            }
            Assert.Equal(new object[] { "装车|1|1,2" }, Column("SELECT BT || '|' || HH || '|' || LH FROM tj_btxx WHERE TCODE = 'ZCTJ'"));
        }

        [Fact]
        public void FirstPickedReportFollowsTheHeaderRowCount()
        {
            UI.Fresh();
            using (Form form = Open(4))
            {
                UI.Get<ComboBox>(form, "_Ctrl_cBox").SelectedItem = "18点装车报表";
                AddTitle(form, "装车", 1, "1,2");
                Click(form, "_Ctrl_btnSave");
            }
            using (Form form = Open(4))
            {
                UI.Get<ComboBox>(form, "_Ctrl_cBox").SelectedItem = "18点装车报表";
                // On the first pick after reopening, the saved one-row layout gives the grid one
                // row and caps _Ctrl_NmcTit at 1.
                Assert.Equal(new[] { "|装车|装车" }, Preview(UI.Get<C1FlexGrid>(form, "_Ctrl_FGrid")));
                Assert.Equal(1, UI.Get<NumericUpDown>(form, "_Ctrl_NmcTit").Maximum);
            }
        }

        [Fact]
        public void StoredLayoutCapsTheTitleRowAtItsRows()
        {
            UI.Fresh();
            using (Form form = Open(4))
            {
                UI.Get<ComboBox>(form, "_Ctrl_cBox").SelectedItem = "18点装车报表";
                // A row count of 3 set by hand on ZCTJ does not carry over: JCTJ's stored two rows
                // replace it and cap the title row at 2.
                UI.Get<NumericUpDown>(form, "_Ctrl_NmcR").Value = 3;
                UI.Get<ComboBox>(form, "_Ctrl_cBox").SelectedItem = "18点现在车报表";
                Assert.Equal(2, UI.Get<NumericUpDown>(form, "_Ctrl_NmcR").Value);
                Assert.Equal(2, UI.Get<NumericUpDown>(form, "_Ctrl_NmcTit").Maximum);
            }
        }

        [Fact]
        public void RowHeaderInsertRenumbersTheColumnsAfterItSkippingDeletedOnes()
        {
            UI.Fresh();
            using (Form form = Open(0))
            {
                // Before any report is picked, a row-header double click only reports the prompt
                // to pick one from the catalogue.
                Assert.Equal(new[] { "提示: 请在【报表目录】中选取需要修改的报表。" }, UI.Run(() => DoubleClickRowHeader(form, 0)));
                PickReport(form, "JCTJ");
                // Row 2 (合计) is deleted first. Inserting at row 0 then numbers the rows still
                // shown 1, 2, 3 and leaves the deleted row out, so the saved table holds only 首列,
                // 重车 and 空车.
                ShiftDelete(form, 2);
                DoubleClickRowHeader(form, 0);
                UI.Get<DataTable>(form, "dtzw").Rows[0]["PROMPT"] = "首列";
                Assert.Equal(new object[] { 1L, 2L, 3L }, Cells(UI.Get<DataGridView>(form, "dgv_zw"), "XH"));
                Click(form, "btn_submit", "提示: 保存成功");
            }
            Assert.Equal(new object[] { "首列|1", "重车|2", "空车|3" },
                Column("SELECT PROMPT || '|' || XH FROM tj_bbzw WHERE TCODE = 'JCTJ' ORDER BY XH"));
            using (Form form = Open(0))
            {
                PickReport(form, "JCTJ");
                // Deletes row 0 (首列, XH 1), then inserts at row 1. 重车 keeps 2, the new row takes 3
                // with no PROMPT yet, and 空车 moves to 4; the deleted row's 1 is not reused.
                ShiftDelete(form, 0);
                DoubleClickRowHeader(form, 1);
                DataGridView zw = UI.Get<DataGridView>(form, "dgv_zw");
                Assert.Equal(new object[] { "重车", DBNull.Value, "空车" }, Cells(zw, "PROMPT"));
                Assert.Equal(new object[] { 2L, 3L, 4L }, Cells(zw, "XH"));
            }
        }
    }
}
