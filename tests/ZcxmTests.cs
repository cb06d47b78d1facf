/*
 * Drives the yard-diagram page and its ZCXM_Draw canvas by calling their toolbar, mouse and key
 * handlers directly. Draw picks a tool, sends mouse down, move and up, and answers the shape's
 * input dialog that opens on mouse-up; Shapes then reads the canvas's graph list in the order
 * shapes were added. Points are snapped to the grid, and every asserted point is a multiple of 16,
 * for example 100 → 96 and 300 → 304. Further tests save and reopen a map file, import shapes into
 * pg_zcxm, and check hit tests and handle boxes on shapes built directly.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Ixvonix.Client.AppPages.WH.Private;
using Ixvonix.Client.PresentationService;
using Xunit;

namespace WH.Tests
{
    public class ZcxmTests
    {
        /// <summary>
        /// Mouse arguments for one click at (x, y) with no wheel movement.
        /// </summary>
        private static MouseEventArgs At(int x, int y, MouseButtons b = MouseButtons.Left)
        {
            return new MouseEventArgs(b, 1, x, y, 0);
        }

        /// <summary>Answers an input dialog: fills its text boxes by field name and clicks OK.</summary>
        private static Func<Form, bool> Answer(params string[] fieldValues)
        {
            return f =>
            {
                for (int i = 0; i < fieldValues.Length; i += 2)
                    UI.Get<Control>(f, fieldValues[i]).Text = fieldValues[i + 1];
                UI.Get<Button>(f, "btnOK").PerformClick();
                return true;
            };
        }

        /// <summary>Picks a tool and drags from a to b on the canvas as the control wires its mouse events.</summary>
        private static List<string> Draw(Form page, string tool, Point a, Point b, Func<Form, bool> answer)
        {
            // The tool is chosen through its toolbar handler, named tool plus _Click.
            UI.Call(page, tool + "_Click", null, EventArgs.Empty);
            ZCXM_Draw draw = Canvas(page);
            UI.Call(draw, "ZCXM_Draw_MouseDown", draw, At(a.X, a.Y));
            UI.Call(draw, "ZCXM_Draw_MouseMove", draw, At(b.X, b.Y));
            // Forces a synchronous repaint after the move, while the drag is still in progress.
            draw.Refresh();
            // Only mouse-up runs inside UI.Run, since that call shows the input dialog modally.
            return UI.Run(() => UI.Call(draw, "ZCXM_Draw_MouseUp", draw, At(b.X, b.Y)), answer);
        }

        private static ZCXM_Draw Canvas(Form page)
        {
            return UI.Get<ZCXM_Draw>(page, "zcxM_Draw");
        }

        private static List<ZCXM_BaseGraph> Shapes(Form page)
        {
            // Each entry's drawble, in the list's order.
            return Canvas(page).objGraphSequencer.graphList.Select(o => o.drawble).ToList();
        }

        /// <summary>Two tracks, a switch, both ends, a text and the three goods-position shapes.</summary>
        private static void DrawMap(Form page)
        {
            // End Y 105 is dropped: the track stays horizontal at the start's snapped Y, giving
            // (96,96) to (304,96).
            Draw(page, "tsbGD", new Point(100, 100), new Point(300, 105), Answer("tbGD", "1G", "tbCB", "D"));
            Draw(page, "tsbGD", new Point(100, 192), new Point(300, 192), Answer("tbGD", "2G", "tbCB", "D"));
            Draw(page, "tsbCD", new Point(300, 100), new Point(350, 150), Answer("tbText", "5", "textBox1", "D"));
            // Ends and texts are placed by one click, so down and up share the point.
            Draw(page, "tsbLeft", new Point(100, 300), new Point(100, 300), Answer("tbText", "L1", "textBox1", "D"));
            Draw(page, "tsbRight", new Point(300, 300), new Point(300, 300), Answer("tbText", "R1", "textBox1", "D"));
            // cbSize sets the text's font size, 25.
            Draw(page, "tsbText", new Point(405, 405), new Point(405, 405), Answer("tbText", "站名", "textBox1", "D", "cbSize", "25"));
            Draw(page, "tsbCK", new Point(100, 400), new Point(300, 420), Answer("tbGD", "A1"));
            Draw(page, "tsbsx", new Point(500, 100), new Point(510, 300), Answer("tbGD", "S1"));
            // The horizontal line gets an empty name; on import it is stored as 999.
            Draw(page, "tsbhx", new Point(500, 100), new Point(700, 110), Answer("tbGD", ""));
        }

        [Fact]
        public void DrawingWithEachToolAddsItsShapeFromTheDialog()
        {
            UI.Fresh();
            using (Form page = UI.Open("Private.AppPages_PriZCXM"))
            {
                DrawMap(page);
                List<ZCXM_BaseGraph> s = Shapes(page);
                Assert.Equal(new[] { "GDGraph", "GDGraph", "DCGraph", "LeftGraph", "RightGraph", "TextGraph", "CKGraph", "sxGraph", "hxGraph" },
                    s.Select(g => g.GetType().Name));
                GDGraph gd = (GDGraph)s[0];
                Assert.Equal(new object[] { "1G", "D", new Point(96, 96), new Point(304, 96) }, new object[] { gd.Gdm, gd.Cdm, gd.startPoint, gd.endPoint });
                DCGraph dc = (DCGraph)s[2];
                // The switch's end (350,150) snaps to (352,144).
                Assert.Equal(new object[] { "5", "D", new Point(352, 144) }, new object[] { dc.Name, dc.Cdm, dc.endPoint });
                Assert.Equal("L1", ((LeftGraph)s[3]).Name);
                Assert.Equal("R1", ((RightGraph)s[4]).Name);
                // the text lands where it was clicked, snapped to the grid, in the size typed
                Assert.Equal(new object[] { "站名", new Point(400, 400), 25 }, new object[] { ((TextGraph)s[5]).Text, s[5].startPoint, UI.Get<int>(s[5], "fontSize") });
                Assert.Equal("A1", ((CKGraph)s[6]).Ckm);
                // the vertical and horizontal lines keep the start's X or Y when committed
                Assert.Equal(new object[] { "S1", new Point(496, 96), new Point(496, 304) }, new object[] { ((sxGraph)s[7]).Ckm, s[7].startPoint, s[7].endPoint });
                Assert.Equal(new object[] { "", new Point(496, 96), new Point(704, 96) }, new object[] { ((hxGraph)s[8]).Ckm, s[8].startPoint, s[8].endPoint });
            }
        }

        /// <summary>
        /// The text dialog is answered twice: its first appearance gets OK posted with BeginInvoke,
        /// so the click runs in the dialog's own loop and the empty-text warning opens as a second
        /// modal form. That warning is closed and Cancel posted to the input dialog. A track whose
        /// dialog is cancelled likewise adds nothing.
        /// </summary>
        [Fact]
        public void TextDialogRefusesAnEmptyTextAndCancelDrawsNothing()
        {
            UI.Fresh();
            using (Form page = UI.Open("Private.AppPages_PriZCXM"))
            {
                Form input = null;
                var seen = Draw(page, "tsbText", new Point(50, 50), new Point(50, 50), f =>
                {
                    if (input == null)
                    {
                        input = f;
                        // Posting the click lets this tick return, so the warning's modal loop
                        // does not run inside it.
                        f.BeginInvoke(new Action(() => UI.Get<Button>(f, "btnOK").PerformClick()));
                        return true;
                    }
                    f.Close();
                    input.BeginInvoke(new Action(() => UI.Get<Button>(input, "btnCancel").PerformClick()));
                    return true;
                });
                Assert.Equal(new[] { "输入: ", "警告: 没有输入文字!" }, seen);
                Draw(page, "tsbGD", new Point(100, 100), new Point(300, 100), f => { UI.Get<Button>(f, "btnCancel").PerformClick(); return true; });
                Assert.Empty(Shapes(page));
            }
        }

        [Fact]
        public void SelectingMovingResizingDeletingCopyingAndRenaming()
        {
            UI.Fresh();
            using (Form page = UI.Open("Private.AppPages_PriZCXM"))
            {
                DrawMap(page);
                ZCXM_Draw draw = Canvas(page);
                UI.Call(page, "tsbArrow_Click", null, EventArgs.Empty);
                List<ZCXM_BaseGraph> s = Shapes(page);
                Action<int, int> click = (x, y) => UI.Call(draw, "ZCXM_Draw_MouseClick", draw, At(x, y));
                Action<Keys, bool> key = (k, down) => UI.Call(draw, down ? "ZCXM_key_down" : "ZCXM_key_up", draw, new KeyEventArgs(k));
                Action<Point, Point> drag = (a, b) =>
                {
                    UI.Call(draw, "ZCXM_Draw_MouseDown", draw, At(a.X, a.Y));
                    UI.Call(draw, "ZCXM_Draw_MouseMove", draw, At(b.X, b.Y));
                    UI.Call(draw, "ZCXM_Draw_MouseUp", draw, At(b.X, b.Y));
                };

                // Tracks lie at y 96 and 192; a click at y 97 selects only the first, and a plain
                // click on the other replaces the selection.
                click(200, 97);
                Assert.Equal(new[] { true, false }, new[] { s[0].selected, s[1].selected });
                click(200, 193);
                Assert.Equal(new[] { false, true }, new[] { s[0].selected, s[1].selected });
                // Holding Ctrl, sent through the key-down and key-up handlers, makes the click add
                // to the selection.
                key(Keys.ControlKey, true);
                click(200, 97);
                key(Keys.ControlKey, false);
                Assert.Equal(new[] { true, true }, new[] { s[0].selected, s[1].selected });

                // both selected tracks move together by whole cells
                drag(new Point(200, 96), new Point(232, 128));
                // (200,96) to (232,128) is 32 each way, so both starts move by (32,32).
                Assert.Equal(new[] { new Point(128, 128), new Point(128, 224) }, new[] { s[0].startPoint, s[1].startPoint });

                // the right handle of a selected track stretches it, staying horizontal
                click(600, 600);
                click(200, 128);
                // (336,128) is the right handle at the moved end 304+32; the drop at (400,140)
                // keeps y 128.
                drag(new Point(336, 128), new Point(400, 140));
                ZCXM_BaseGraph track = Shapes(page)[0];
                Assert.Equal(new[] { new Point(128, 128), new Point(400, 128) }, new[] { track.startPoint, track.endPoint });
                Assert.True(track.selected);

                // Delete removes the selected track, leaving eight shapes.
                key(Keys.Delete, true);
                Assert.Equal(8, Shapes(page).Count);
                Assert.DoesNotContain(track, Shapes(page));

                // Ctrl+C copies the selected track, Ctrl+V pastes it at the mouse
                click(200, 224);
                key(Keys.ControlKey, true);
                UI.Call(draw, "ZCXM_Draw_KeyPress", draw, new KeyPressEventArgs((char)3));
                UI.Call(draw, "ZCXM_Draw_MouseMove", draw, At(160, 500, MouseButtons.None));
                UI.Call(draw, "ZCXM_Draw_KeyPress", draw, new KeyPressEventArgs((char)22));
                key(Keys.ControlKey, false);
                GDGraph copy = (GDGraph)Shapes(page).Last();
                Assert.Equal(new object[] { 9, "2G", new Point(160, 496), new Point(368, 496) }, new object[] { Shapes(page).Count, copy.Gdm, copy.startPoint, copy.endPoint });

                // a double-click opens the shape's dialog; OK renames it
                var seen = UI.Run(() => UI.Call(draw, "ZCXM_Draw_MouseDoubleClick", draw, At(250, 496)), Answer("tbGD", "3G", "tbCB", "F"));
                Assert.Equal(new[] { "股道: " }, seen);
                Assert.Equal(new[] { "3G", "F" }, new[] { copy.Gdm, copy.Cdm });
                // Double-clicking the left end at (100,300) reopens its dialog, where only tbText
                // is filled.
                UI.Run(() => UI.Call(draw, "ZCXM_Draw_MouseDoubleClick", draw, At(100, 300)), Answer("tbText", "L2"));
                Assert.Equal("L2", Shapes(page).OfType<LeftGraph>().Single().Name);

                // the end handles of the goods-position lines move their ends; the vertical and
                // horizontal lines stay so
                click(200, 408);
                drag(new Point(304, 416), new Point(400, 450));
                click(496, 200);
                drag(new Point(496, 96), new Point(530, 40));
                click(600, 96);
                drag(new Point(704, 96), new Point(800, 130));
                Assert.Equal(new[] { new Point(400, 448), new Point(496, 32), new Point(800, 96) }, new[] { Shapes(page).OfType<CKGraph>().Single().endPoint,
                    Shapes(page).OfType<sxGraph>().Single().startPoint, Shapes(page).OfType<hxGraph>().Single().endPoint });
            }
        }

        /// <summary>Answers the file dialog: types the file name and presses its accept button.</summary>
        private static Func<Form, bool> FileName(string file)
        {
            return f =>
            {
                List<Control> all = new List<Control>();
                Action<Control> walk = null;
                walk = c => { all.Add(c); foreach (Control k in c.Controls) walk(k); };
                walk(f);
                all.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
                all.OfType<Button>().First(b => b.Text == "Save" || b.Text == "Open").PerformClick();
                return true;
            };
        }

        [Fact]
        public void SavedFileOpensTheSameMapInANewPage()
        {
            // UI.Fresh returns the new temporary folder, so the map file is written there.
            string file = Path.Combine(UI.Fresh(), "map.ZCXM");
            using (Form page = UI.Open("Private.AppPages_PriZCXM"))
            {
                DrawMap(page);
                UI.Get<FileDialog>(page, "saveFileDialog").InitialDirectory = Path.GetDirectoryName(file);
                UI.Run(() => UI.Call(page, "tsbSave_Click", null, EventArgs.Empty), FileName(file));
            }
            Assert.True(File.Exists(file));
            using (Form page = UI.Open("Private.AppPages_PriZCXM"))
            {
                // A new page starts with no shapes, so every shape after opening comes from the
                // file.
                Assert.Empty(Shapes(page));
                UI.Get<FileDialog>(page, "openFileDialog").InitialDirectory = Path.GetDirectoryName(file);
                UI.Run(() => UI.Call(page, "tsbOpen_Click", null, EventArgs.Empty), FileName(file));
                List<ZCXM_BaseGraph> s = Shapes(page);
                Assert.Equal(9, s.Count);
                // Shapes come back in saved order with the same snapped points and names.
                Assert.Equal(new object[] { "1G", new Point(96, 96), new Point(304, 96) }, new object[] { ((GDGraph)s[0]).Gdm, s[0].startPoint, s[0].endPoint });
                Assert.Equal("站名", ((TextGraph)s[5]).Text);
                Assert.Equal(new Point(496, 304), s[7].endPoint);
            }
        }

        private static DataTable MapRows()
        {
            // Rows sorted by TYPE then NAME, so each type's rows form one run.
            return Srv.bcf.Db.Query("SELECT * FROM pg_zcxm ORDER BY TYPE, NAME");
        }

        private static List<string> Import(Form page, string yard)
        {
            // Only the ZCXM_LB yard dialog is answered, choosing the yard by value; returning
            // false for any other form, such as the success message, lets UI.Run record and close
            // it.
            return UI.Run(() => UI.Call(page, "tsbImport_Click", null, EventArgs.Empty), f =>
            {
                if (!(f is ZCXM_LB)) return false;
                UI.Get<ComboBox>(f, "cbLB").SelectedValue = yard;
                UI.Get<Button>(f, "btnOK").PerformClick();
                return true;
            });
        }

        /// <summary>
        /// Importing to yard D writes one row per shape, nine in all, whose sorted type letters
        /// read CGGHKLRST. Every row carries station ZZS, yard D and state 站调图, the state used here
        /// with two tracks and, in the next test, with none.
        /// </summary>
        [Fact]
        public void ImportWritesOneRowAShapeAndAgainReplacesThem()
        {
            UI.Fresh();
            using (Form page = UI.Open("Private.AppPages_PriZCXM"))
            {
                DrawMap(page);
                Assert.Equal(new[] { "导入: ", "信息: 导入成功" }, Import(page, "D"));
                DataTable dt = MapRows();
                Assert.Equal("CGGHKLRST", string.Concat(dt.Rows.Cast<DataRow>().Select(r => r["TYPE"])));
                Assert.All(dt.Rows.Cast<DataRow>(), r => Assert.Equal(new object[] { "ZZS", "D", "站调图" }, new[] { r["ZMLM"], r["CDM"], r["STATE"] }));
                // Row 1 is track 1G; its coordinates come back as 64-bit integers.
                DataRow g = dt.Rows[1];
                Assert.Equal(new object[] { "ZZS1GDG", "1G", 96L, 96L, 304L, 96L, "1G" },
                    new[] { g["PK"], g["NAME"], g["STARTPOINTX"], g["STARTPOINTY"], g["ENDPOINTX"], g["ENDPOINTY"], g["TEXT"] });
                Assert.Equal("999", dt.Rows[3]["NAME"]);   // the goods-position line with no name

                // a second import finds the rows under the state it wrote and replaces them
                Canvas(page).objGraphSequencer.graphList.RemoveAt(5);
                Import(page, "D");
                Assert.Equal("CGGHKLRS", string.Concat(MapRows().Rows.Cast<DataRow>().Select(r => r["TYPE"])));
            }
        }

        /// <summary>
        /// A map holding only a switch is stored under state 站调图. Once track 4G is added, rows go
        /// under state 4G; importing F twice leaves one set, importing D adds a separate set, and
        /// F's 站调图 row stays.
        /// </summary>
        [Fact]
        public void OneTrackMapIsKeptUnderItsTrackCodeAndYardsAreKeptApart()
        {
            UI.Fresh();
            using (Form page = UI.Open("Private.AppPages_PriZCXM"))
            {
                // a map with no track is kept under 站调图
                Draw(page, "tsbCD", new Point(300, 100), new Point(350, 150), Answer("tbText", "7"));
                Assert.Equal(new[] { "导入: ", "信息: 导入成功" }, Import(page, "F"));
                Draw(page, "tsbGD", new Point(100, 100), new Point(300, 100), Answer("tbGD", "4G", "tbCB", "F"));
                Import(page, "F");
                Import(page, "F");
                Import(page, "D");
                // Each row's CDM is the yard chosen at import, so the D rows hold D although the
                // track was drawn with F.
                Assert.Equal(new[] { "ZZS0D4GC|D|4G", "ZZS0F4GC|F|4G", "ZZS0F站调图C|F|站调图", "ZZS4GDG|D|4G", "ZZS4GFG|F|4G" },
                    Srv.bcf.Db.Query("SELECT PK || '|' || CDM || '|' || STATE FROM pg_zcxm ORDER BY PK").Rows.Cast<DataRow>().Select(r => (string)r[0]));
            }
        }

        /// <summary>
        /// Hit tests on shapes built directly. For the line (100,100)–(200,200), (152,148) lies
        /// about 2.8 from it and hits, (160,140) lies about 14.1 away and misses, and (210,210)
        /// lies on its extension past the end and misses. A zero-length line still hits a point 4
        /// away.
        /// </summary>
        [Fact]
        public void HitTestsFindLinesEndsHandlesAndTexts()
        {
            GDGraph gd = new GDGraph(new Point(100, 100), new Point(200, 200), Color.Black, "1G", "D");
            Assert.True(Distance.isSelectLine(new Point(152, 148), gd));
            Assert.False(Distance.isSelectLine(new Point(160, 140), gd));
            Assert.False(Distance.isSelectLine(new Point(210, 210), gd));
            Assert.True(Distance.isSelectLine(new Point(96, 100), new Point(100, 100), new Point(100, 100)));

            // An end at (100,100) is hit at (106,94) but not at (110,100).
            LeftGraph end = new LeftGraph(new Point(100, 100), Color.Black, "L1", "D");
            Assert.True(Distance.isSelectEnd(new Point(106, 94), end));
            Assert.False(Distance.isSelectEnd(new Point(110, 100), end));

            // The right handle box reaches (196,204) but not (195,200).
            Assert.True(Distance.isSelectRect(gd.rRight, new Point(196, 204)));
            Assert.False(Distance.isSelectRect(gd.rRight, new Point(195, 200)));

            // A text placed at (100,100) in size 10 is hit just inside its corner, but not left of
            // it or 40 below.
            TextGraph text = new TextGraph(new Point(100, 100), "站名", "D", 10, Color.Black);
            Assert.True(Distance.isSelectText(text, new Point(105, 105)));
            Assert.False(Distance.isSelectText(text, new Point(95, 105)));
            Assert.False(Distance.isSelectText(text, new Point(105, 140)));
        }

        /// <summary>
        /// Handle boxes of goods-position shapes with points near x 0: each box is its point less 4
        /// on both axes, so (2,50) gives (−2,46), which stops at 0. After resetRec with start (3,2)
        /// and end (40,120), the left box stops at (0,0), the centre box is the integer midpoint
        /// (21,61) less 4, giving (17,57), and the right box is (36,116).
        /// </summary>
        [Fact]
        public void HandleBoxesNearTheLeftEdgeFollowTheirPointsY()
        {
            ZCXM_BaseGraph[] shapes =
            {
                new CKGraph(new Point(2, 50), new Point(2, 90), Color.Black, ""),
                new sxGraph(new Point(2, 50), new Point(2, 90), Color.Black, ""),
                new hxGraph(new Point(2, 50), new Point(2, 90), Color.Black, ""),
            };
            foreach (ZCXM_BaseGraph g in shapes)
            {
                Assert.Equal(new[] { 0, 46, 0, 86 }, new[] { g.rLeft.X, g.rLeft.Y, g.rRight.X, g.rRight.Y });
                g.startPoint = new Point(3, 2);
                g.endPoint = new Point(40, 120);
                // resetRec recomputes the boxes from the points just set.
                g.resetRec();
                Assert.Equal(new[] { 0, 0, 17, 57, 36, 116 }, new[] { g.rLeft.X, g.rLeft.Y, g.rCenter.X, g.rCenter.Y, g.rRight.X, g.rRight.Y });
            }
        }

        /// <summary>
        /// For each point the switch tool is dragged from the origin; the end held during the move
        /// must equal ZCXM_Grid.To_Grid of the mouse point, and the committed shape's end must
        /// equal that preview. RemoveAll clears the canvas so Shapes[0] is always the shape just
        /// drawn.
        /// </summary>
        [Fact]
        public void PreviewEndSnapsToTheNearestGridPointAsTheDrawnEndDoes()
        {
            UI.Fresh();
            using (Form page = UI.Open("Private.AppPages_PriZCXM"))
            {
                ZCXM_Draw draw = Canvas(page);
                foreach (Point p in new[] { new Point(37, 42), new Point(42, 37), new Point(40, 40), new Point(39, 55) })
                {
                    UI.Call(page, "tsbCD_Click", null, EventArgs.Empty);
                    UI.Call(draw, "ZCXM_Draw_MouseDown", draw, At(0, 0));
                    UI.Call(draw, "ZCXM_Draw_MouseMove", draw, At(p.X, p.Y));
                    Point preview = UI.Get<Point>(draw, "endPoint");
                    // Answer() with no pairs just presses OK on the switch dialog.
                    UI.Run(() => UI.Call(draw, "ZCXM_Draw_MouseUp", draw, At(p.X, p.Y)), Answer());
                    Assert.Equal(new ZCXM_Grid().To_Grid(p), preview);
                    Assert.Equal(preview, Shapes(page)[0].endPoint);
                    Canvas(page).objGraphSequencer.RemoveAll();
                }
            }
        }
    }
}
