/*
 * Drives the Czzdwh dictionary page end to end through xUnit facts. Each fact calls UI.Fresh,
 * opens the page with UI.Open, picks a dictionary from the query drop-down, and then works its
 * grid as a user would: it moves the binding position, types into cells and clicks toolbar
 * buttons. The helpers at the top find the page's controls by name and pump the message loop after
 * each action, so the assertions see what the page did. Button gives back the list UI.Run collects
 * around the click, which the facts compare with prompt texts such as "提示: 保存成功"; an optional
 * answer callback handles a confirmation box. Results are checked in the grid's DefaultView and
 * also directly in the server database through Rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using C1.Win.C1TrueDBGrid;
using Ixvonix.Client.PresentationService;
using Xunit;

namespace WH.Tests
{
    public class CzzdwhTests
    {
        /// <summary>
        /// The page's dictionary grid; View, Cells, Go and Filter all reach their data or controls
        /// through it.
        /// </summary>
        private static C1TrueDBGrid Grid(Form form) { return UI.Get<C1TrueDBGrid>(form, "DBGrid1"); }

        /// <summary>
        /// The DefaultView of the bound table is what the filter boxes narrow (its RowFilter is
        /// asserted) and what counts are read from, so a count here is of the rows shown, not of
        /// the whole table.
        /// </summary>
        private static DataView View(Form form) { return ((DataTable)Grid(form).DataSource).DefaultView; }

        /// <summary>
        /// The DataGridView named "view" inside the grid holds the cells, the current cell and the
        /// editing control that Type works on.
        /// </summary>
        private static DataGridView Cells(Form form) { return UI.Get<DataGridView>(Grid(form), "view"); }

        private static void Menu(Form form, string text)
        {
            // Items are matched by their text; First throws when no item has that text, which
            // fails the fact at once. DoEvents lets the page load the chosen table before the
            // caller asserts.
            ToolStripDropDownButton query = UI.Get<ToolStripDropDownButton>(form, "toolStripDropDownButton1");
            query.DropDownItems.Cast<ToolStripItem>().First(i => i.Text == text).PerformClick();
            Application.DoEvents();
        }

        private static List<string> Button(Form form, string text, Func<Form, bool> answer = null)
        {
            // The click and its DoEvents run inside UI.Run together with the answer callback, so a
            // box the click raises can be answered. The facts compare the returned list with
            // prompt texts, and AddEditDeleteSave expects it to be empty after 添加.
            ToolStripItem button = UI.Get<ToolStrip>(form, "toolStrip2").Items.Cast<ToolStripItem>().First(i => i.Text == text);
            return UI.Run(() => { button.PerformClick(); Application.DoEvents(); }, answer);
        }

        private static bool Yes(Form box)
        {
            // Answers the delete confirmation with Yes and returns true; the facts pass it
            // wherever 删除 must go ahead.
            box.DialogResult = DialogResult.Yes;
            return true;
        }

        private static void Go(Form form, int row)
        {
            // Moves the same binding manager the grid is bound to, so the move works like leaving
            // a row. The key-building and validation facts rely on this.
            form.BindingContext[Grid(form).DataSource].Position = row;
            Application.DoEvents();
        }

        /// <summary>Types a text into a cell of the grid as a user does, leaving the edit pending.</summary>
        private static void Type(Form form, int row, string field, string text)
        {
            DataGridView view = Cells(form);
            // Go runs first so the typed cell is in the current row. The cell is then picked by
            // DataPropertyName, so hidden or reordered columns do not shift which field is typed
            // into.
            Go(form, row);
            view.CurrentCell = view.Rows[row].Cells.Cast<DataGridViewCell>().First(c => c.OwningColumn.DataPropertyName == field);
            // BeginEdit followed by setting EditingControl.Text leaves the value uncommitted. It
            // reaches the row only when the page or a later move commits it, and several facts
            // test exactly that.
            view.BeginEdit(true);
            view.EditingControl.Text = text;
        }

        private static void Filter(Form form, string field, string text)
        {
            // Each grid column carries its own TextBox named "filter". Setting its text is enough
            // for the page to rebuild the view's RowFilter.
            UI.Get<TextBox>(Grid(form).Columns[field], "filter").Text = text;
            Application.DoEvents();
        }

        private static string[] Rows(string sql)
        {
            // Reads straight from the server database, bypassing the page. Each row becomes its
            // values joined by "|" in table column order, and NULL becomes an empty piece because
            // DBNull prints as "". So "ZZS0009|0009|株洲车辆厂|ZZS||" ends with two NULL columns.
            return Srv.bcf.Db.Query(sql).Rows.Cast<DataRow>().Select(r => string.Join("|", r.ItemArray)).ToArray();
        }

        [Fact]
        public void EachQueryItemShowsItsTableWithCaptionsAndDropDowns()
        {
            UI.Fresh();
            // The inserted dp_zmfx row is what makes 站名方向 show exactly one row.
            Srv.bcf.Db.Execute("INSERT INTO dp_zmfx VALUES ('ZZSCSQ', 'ZZS', 'CSQ', '株', '株', '株', '001', '长沙')");
            using (Form form = UI.Open("Czzdwh"))
            {
                var expected = new[]
                {
                    new { Item = "站名字典", Rows = 3, Captions = "站名 电报码 拼音码 线名 分局码 局码 分界口 限制口 方向号" },
                    new { Item = "品名字典", Rows = 3, Captions = "品名代码 品名 拼音码" },
                    new { Item = "车种字典", Rows = 3, Captions = "代码 全称 自重 换长  起始车号 终止车号 客货标志 简码 属主" },
                    new { Item = "记事栏字典", Rows = 2, Captions = "PK ZMLM 代码 简码 拼音码 钩计划码 备注 确报用" },
                    new { Item = "车流方向", Rows = 2, Captions = "方向 方向名 确报站 确报站码 序号 使用站" },
                    new { Item = "收发货人", Rows = 3, Captions = "PK 代码 全称 使用站 拼音码 简称" },
                    new { Item = "局名字典", Rows = 3, Captions = "局代码 拼音码 全称 简称" },
                    new { Item = "播放音乐", Rows = 2, Captions = "zmlm rq fxh fxmc zcs kcs" },
                    new { Item = "区长显示", Rows = 3, Captions = "PK 使用站 字段名 赋值 是否分离 大屏显示 运算符" },
                    new { Item = "站名方向", Rows = 1, Captions = "PK 使用站 车站码 大方向 小方向 YJB10方向 分界口 站名" },
                    new { Item = "不统计字典", Rows = 2, Captions = "序号 品名 代码" },
                };
                foreach (var e in expected)
                {
                    Menu(form, e.Item);
                    // 播放音乐 is the one item whose window title is not checked.
                    if (e.Item != "播放音乐") Assert.Equal("当前字典维护：" + e.Item, form.Text);
                    Assert.Equal(e.Rows, View(form).Count);
                    Assert.Equal(e.Captions, string.Join(" ", Grid(form).Columns.Select(c => c.Caption)));
                    // On 站名字典 the column at index 5 shows a value list, in which the code "09"
                    // must display as "广".
                    if (e.Item == "站名字典")
                        Assert.Equal("广", Grid(form).Columns[5].ValueItems.Values.First(v => (string)v.Value == "09").DisplayValue);
                    if (e.Item == "区长显示")
                        Assert.Equal(PresentationEnum.ComboBox, Grid(form).Columns["cxsymbol"].ValueItems.Presentation);
                }
            }
        }

        /// <summary>删除 a row, edits a cell of another, 添加 a row and types its cells, the last edit left pending; 保存.</summary>
        private static List<string> AddEditDeleteSave(Form form, string[][] cells, int editRow, string editField, string editText, int deleteRow)
        {
            // The delete comes first, so editRow and the added row's index are counted after the
            // deleted row is gone.
            Go(form, deleteRow);
            Assert.Equal(new[] { ": 真想删除当前记录吗?" }, Button(form, "删除", Yes));
            Type(form, editRow, editField, editText);
            Assert.Empty(Button(form, "添加"));
            // The new row is the last one in the view.
            int added = View(form).Count - 1;
            foreach (string[] cell in cells) Type(form, added, cell[0], cell[1]);
            // The last typed cell is still being edited when 保存 is clicked, so the save itself
            // must commit it.
            return Button(form, "保存");
        }

        [Fact]
        public void QzxsChangesAreSavedAsAWholeTable()
        {
            UI.Fresh();
            using (Form form = UI.Open("Czzdwh"))
            {
                Menu(form, "区长显示");
                List<string> reply = AddEditDeleteSave(form, new[]
                {
                    new[] { "zmlm", "ZZS" }, new[] { "cxtype", "车种" }, new[] { "cxlevel", "是" },
                    new[] { "cxshow", "1" }, new[] { "cxsymbol", "包含" }, new[] { "cxvalue", "P64" },
                }, 0, "cxvalue", "2", 2);
                Assert.Equal(new[] { "提示: 保存成功" }, reply);
                // The added row is stored as "ZZSCZP64|ZZS|CZ|P64|1|1|C". The typed 车种, 是 and 包含
                // are saved as their codes CZ, 1 and C, and the key ZZSCZP64 joins 使用站, 字段名 and
                // 赋值. The row whose 赋值 became 2 keeps its key ZZSCH1.
                string[] saved = { "ZZSCH1|ZZS|CH|2|0|1|C", "ZZSCZC64|ZZS|CZ|C64|1|1|=", "ZZSCZP64|ZZS|CZ|P64|1|1|C" };
                Assert.Equal(saved, Rows("SELECT * FROM dp_qzxs ORDER BY pk"));
                Menu(form, "区长显示");
                // Picking the dictionary again reloads it from the server. Sorting the shown rows
                // lets them match the database rows ordered by pk.
                Assert.Equal(saved, View(form).Cast<DataRowView>().Select(r => string.Join("|", r.Row.ItemArray)).OrderBy(r => r));
            }
        }

        [Fact]
        public void SfhrChangesAreSavedAsChangeSets()
        {
            UI.Fresh();
            using (Form form = UI.Open("Czzdwh"))
            {
                Menu(form, "收发货人");
                List<string> reply = AddEditDeleteSave(form, new[]
                {
                    new[] { "hzqc", "株洲车辆厂" }, new[] { "zmlm", "ZZS" }, new[] { "dm", "0009" },
                }, 0, "hzjc", "冶炼", 1);
                Assert.Equal(new[] { "提示: 保存成功" }, reply);
                // The added row's key ZZS0009 joins 使用站 and 代码. Its 拼音码 and 简称 were not typed, so
                // they stay NULL. The pending edit of 简称 on row 0 to 冶炼 is saved.
                string[] saved = { "ZZS0001|0001|株洲冶炼厂|ZZS|ZZYLC|冶炼", "ZZS0003|0003|株洲化工厂|ZZS|ZZHGC|株化", "ZZS0009|0009|株洲车辆厂|ZZS||" };
                Assert.Equal(saved, Rows("SELECT * FROM dp_sfhrzd ORDER BY pk"));
                Menu(form, "收发货人");
                Assert.Equal(saved, View(form).Cast<DataRowView>().Select(r => string.Join("|", r.Row.ItemArray)).OrderBy(r => r));
            }
        }

        [Fact]
        public void ValidatedColumnsRefuseUnlistedValuesAndTakeEveryListedCode()
        {
            UI.Fresh();
            Srv.bcf.Db.Execute("INSERT INTO dp_zmfx VALUES ('ZZSCSQ', 'ZZS', 'CSQ', '株', '株', '株', '001', '长沙')");
            using (Form form = UI.Open("Czzdwh"))
            {
                Menu(form, "区长显示");
                Type(form, 0, "cxsymbol", "X");
                Go(form, 1);
                // "X" is not among 运算符's listed values, so after the row is left the first row
                // still holds "C".
                Assert.Equal("C", View(form)[0]["cxsymbol"]);
                Menu(form, "站名方向");
                foreach (string field in new[] { "fxh", "fxh1", "xfxh" })
                    Type(form, 0, field, field == "xfxh" ? "蒿" : "99");
                Type(form, 0, "fjk", "以远");
                Go(form, 0);
                // The 方向号 fields take "99" and "蒿", and after "以远" is typed into 分界口 the row's fjk
                // reads "001".
                Assert.Equal("99|99|蒿|001", string.Join("|", View(form)[0]["fxh"], View(form)[0]["fxh1"], View(form)[0]["xfxh"], View(form)[0]["fjk"]));
            }
        }

        [Fact]
        public void MovingZoomingAndFilteringTheShownDictionary()
        {
            UI.Fresh();
            using (Form form = UI.Open("Czzdwh"))
            {
                Menu(form, "收发货人");
                BindingManagerBase rows = form.BindingContext[Grid(form).DataSource];
                // Positions over three rows: 至尾 goes to 2, 上移 to 1, 至首 to 0 and 下移 to 1.
                Assert.Equal(new[] { 2, 1, 0, 1 }, new[] { "至尾", "上移", "至首", "下移" }.Select(b => { Button(form, b); return rows.Position; }).ToArray());
                Button(form, "放大");
                Assert.Equal(17, Grid(form).RowHeight);
                for (int i = 0; i < 12; i++) Button(form, "缩小");
                // One 放大 gives a row height of 17. After twelve 缩小 clicks, current_zoom is 0.2
                // (compared to three places) and the row height is 3.
                Assert.Equal(0.2, UI.Get<float>(form, "current_zoom"), 3);
                Assert.Equal(3, Grid(form).RowHeight);
                Filter(form, "hzqc", "株洲冶");
                // A filter box matches by prefix: "株洲冶" leaves only ZZS0001, and clearing the box
                // brings back all 3 rows.
                Assert.Equal(new object[] { "ZZS0001" }, View(form).Cast<DataRowView>().Select(r => r["pk"]));
                Filter(form, "hzqc", "");
                Assert.Equal(3, View(form).Count);
            }
        }

        [Fact]
        public void PrintWritesTheShownRowsWithTheCaptions()
        {
            UI.Fresh();
            using (Form form = UI.Open("Czzdwh"))
            {
                Menu(form, "品名字典");
                Filter(form, "pm", "小");
                List<string> reply = Button(form, "打印");
                Assert.StartsWith("提示: 已打印到 ", reply.Single());
                string file = reply[0].Substring("提示: 已打印到 ".Length);
                // Only the filtered row is printed, after the title, the station and the captions.
                // "0110" is followed by five spaces because Print pads to a width of 8: 8 − 4 + 1.
                // The padding after XM is trimmed away.
                Assert.Equal(new[] { "品名字典", "ZZS", "品名代码 品名 拼音码", "0110     小麦 XM" }, File.ReadAllLines(file));
            }
        }

        [Fact]
        public void AKeyIsBuiltOnLeavingARowOnceItsPartsAreFilledAndNeverReplaced()
        {
            UI.Fresh();
            Srv.bcf.Db.Execute("INSERT INTO dp_zmfx VALUES ('OLD', 'ZZS', 'CSQ', '株', '株', '株', '001', '长沙')");
            using (Form form = UI.Open("Czzdwh"))
            {
                Menu(form, "站名方向");
                Type(form, 0, "dzlm", "GIW");
                Button(form, "添加");
                Type(form, 1, "bzlm", "ZZS");
                Type(form, 1, "dzlm", "GIW");
                Go(form, 0);
                // Changing dzlm of an existing row leaves its key OLD. The new row still has no
                // key while only bzlm and dzlm are filled.
                Assert.Equal(new object[] { "OLD", DBNull.Value }, View(form).Cast<DataRowView>().Select(r => r["pk"]));
                Type(form, 1, "fxh", "昆");
                Go(form, 0);
                // Once fxh is typed as well, leaving the row builds the key ZZSGIW from bzlm and
                // dzlm.
                Assert.Equal(new object[] { "OLD", "ZZSGIW" }, View(form).Cast<DataRowView>().Select(r => r["pk"]));
            }
        }

        [Fact]
        public void TheFilterJoinsPrefixMatchesOfEveryBoxAndKeepsQuotesInside()
        {
            UI.Fresh();
            using (Form form = UI.Open("Czzdwh"))
            {
                Menu(form, "收发货人");
                Filter(form, "pk", "ZZS000");
                Filter(form, "hzqc", "株洲化");
                // Each box adds "field like 'text*'", and the boxes are joined with AND.
                Assert.Equal("pk like 'ZZS000*' AND hzqc like '株洲化*'", View(form).RowFilter);
                Assert.Single(View(form).Cast<DataRowView>());
                Filter(form, "hzqc", "O'K");
                // A quote inside the text is doubled, so O'K becomes 'O''K*', which matches no
                // row.
                Assert.Equal("pk like 'ZZS000*' AND hzqc like 'O''K*'", View(form).RowFilter);
                Assert.Empty(View(form).Cast<DataRowView>());
            }
        }

        [Fact]
        public void ZoomScalesTheShownDictionaryFromItsOwnWidths()
        {
            UI.Fresh();
            Srv.bcf.Db.Execute("UPDATE pg_czzd SET sz = '广州铁路集团有限公司'");
            Srv.bcf.Db.Execute("UPDATE pg_clfx SET ID = ID || '号车流方向序号'");
            Srv.bcf.Db.Execute("UPDATE pg_zm SET ZM = ZM || '站货运车场一场'");
            using (Form form = UI.Open("Czzdwh"))
            {
                Button(form, "放大");
                // One zoom is applied before any dictionary is picked and another on 收发货人, so a
                // zoom is already in effect when the loop starts.
                Assert.Equal(17, Grid(form).RowHeight);
                Menu(form, "收发货人");
                Button(form, "放大");
                foreach (string item in new[] { "品名字典", "站名方向", "不统计字典", "车种字典", "车流方向", "站名字典" })
                {
                    Menu(form, item);
                    int[] baseline = Grid(form).Splits[0].DisplayColumns.Select(c => c.Width).ToArray();
                    Button(form, "放大");
                    float zoom = UI.Get<float>(form, "current_zoom");
                    // Each dictionary's widths right after it is picked are the baseline. One more
                    // 放大 must give each width times current_zoom, truncated as the int cast does.
                    Assert.Equal(baseline.Select(w => (int)(w * zoom)), Grid(form).Splits[0].DisplayColumns.Select(c => c.Width));
                }
            }
        }

        [Fact]
        public void FindAppliesDeletesThenChangesThenAdditionsByTheOriginalKeyOnceAndASavedChangeCanBeDeleted()
        {
            UI.Fresh();
            using (Form form = UI.Open("Czzdwh"))
            {
                Menu(form, "局名字典");
                Type(form, 1, "ljdm", "10");
                Go(form, 2);
                Button(form, "删除", Yes);
                Button(form, "添加");
                Type(form, 2, "ljdm", "11");
                Type(form, 2, "ljqc", "新成都局");
                Assert.Equal(new[] { "提示: 保存成功" }, Button(form, "保存"));
                // Row 1's key was changed to "10", row 2 was deleted and row "11" was added.
                // Saving twice must give the same three rows as saving once.
                Assert.Equal(new[] { "提示: 保存成功" }, Button(form, "保存"));
                Assert.Equal(new[] { "01|H|哈尔滨铁路局|哈", "10|G|广州铁路集团|广", "11||新成都局|" }, Rows("SELECT * FROM pg_jm ORDER BY ljdm"));
                Go(form, 1);
                Button(form, "删除", Yes);
                Assert.Equal(new[] { "提示: 保存成功" }, Button(form, "保存"));
                // Deleting row 1 after the saves removes key 10, the key last saved, not the key
                // the row was loaded with.
                Assert.Equal(new[] { "01", "11" }, Rows("SELECT ljdm FROM pg_jm ORDER BY ljdm"));
                // A station added, saved, then changed and deleted without reopening: stored once, then gone.
                Menu(form, "站名字典");
                Button(form, "添加");
                Type(form, 3, "ZM", "XA");
                Type(form, 3, "DBM", "XAA");
                Button(form, "保存");
                Type(form, 3, "XM", "LineZ");
                Button(form, "保存");
                // The new station is stored under its 电报码 XAA. The later change of 线名 updates that
                // same row, so only one row exists before it is deleted.
                Assert.Equal(new[] { "XAA|XA|XAA||LineZ|||||" }, Rows("SELECT * FROM pg_zm WHERE ZM = 'XA'"));
                Go(form, 3);
                Button(form, "删除", Yes);
                Button(form, "保存");
                Assert.Empty(Rows("SELECT * FROM pg_zm WHERE ZM = 'XA'"));
            }
        }

        [Fact]
        public void TwoDeletesInARowRemoveTheRowsTheGridMarks()
        {
            UI.Fresh();
            using (Form form = UI.Open("Czzdwh"))
            {
                Menu(form, "站名字典");
                Button(form, "删除", Yes);
                Assert.Equal("记录: 1  共 2", UI.Get<Label>(UI.Get<Control>(form, "DbNavigator1"), "position").Text);
                // The first 删除 acts on row 0. The navigator then shows record 1 of 2 with CSQ
                // current, so the second 删除 removes CSQ and only GIW is left saved.
                Assert.Equal("CSQ", ((DataRowView)Cells(form).CurrentRow.DataBoundItem)["PK"]);
                Button(form, "删除", Yes);
                Assert.Equal(new[] { "提示: 保存成功" }, Button(form, "保存"));
                Assert.Equal(new[] { "GIW" }, Rows("SELECT PK FROM pg_zm"));
                Menu(form, "站名字典");
                Assert.Equal(new object[] { "GIW" }, View(form).Cast<DataRowView>().Select(r => r["PK"]));
            }
        }

        [Fact]
        public void DeletingTheRowBeingEditedInATextOrADropDownCellLeavesThePageRunningAndTheOtherRowsAlone()
        {
            UI.Fresh();
            using (Form form = UI.Open("Czzdwh"))
            {
                Menu(form, "站名字典");
                Type(form, 2, "DBM", "GIX");
                // Each delete is clicked while a cell edit is still pending: first in DBM of row
                // 2, then in JM of row 0.
                Button(form, "删除", Yes);
                Cells(form).CurrentCell = Cells(form).Rows[0].Cells[0];
                Type(form, 0, "JM", "兰");
                Cells(form).Focus();
                Assert.Equal("兰", Cells(form).EditingControl.Text);
                Button(form, "删除", Yes);
                Cells(form).CurrentCell = Cells(form).Rows[0].Cells[0];
                Assert.Equal(new[] { "提示: 保存成功" }, Button(form, "保存"));
                // The surviving row CSQ keeps JM "09", so the pending "兰" reached neither the
                // deleted rows nor the survivor.
                Assert.Equal(new[] { "CSQ|09" }, Rows("SELECT PK, JM FROM pg_zm ORDER BY rowid"));
            }
        }

        [Fact]
        public void CzAValueTypedWhereShuZhuIsShownIsSavedInShuZhu()
        {
            UI.Fresh();
            using (Form form = UI.Open("Czzdwh"))
            {
                Menu(form, "车种字典");
                // Where 属主 of the second row is shown on opening: selecting 属主 must not move it.
                System.Drawing.Rectangle shown = Cells(form).GetCellDisplayRectangle(UI.Get<DataGridViewColumn>(Grid(form).Columns["sz"], "column").Index, 1, false);
                Type(form, 0, "sz", "路");
                // After 属主 of row 0 is typed, a hit test at that saved point decides where "局"
                // goes. The saved P|局 shows the hit still landed on 属主 of row 1.
                DataGridView.HitTestInfo hit = Cells(form).HitTest(shown.X + 1, shown.Y + 1);
                Type(form, hit.RowIndex, Cells(form).Columns[hit.ColumnIndex].DataPropertyName, "局");
                Assert.Equal(new[] { "提示: 保存成功" }, Button(form, "保存"));
                Assert.Equal(new[] { "C|路", "P|局", "YZ|铁" }, Rows("SELECT jm, sz FROM pg_czzd ORDER BY rowid"));
            }
        }
    }
}
