/*
 * Drives the direction pages through their forms and checks what ends up in the database and in
 * the local configuration file. Each test starts from UI.Fresh, opens a form by name with UI.Open,
 * and reaches private handlers such as PaintPanel_MouseDown through UI.Call. UI.Run wraps actions
 * that raise dialogs and returns the messages seen, which tests compare to exact caption-and-text
 * strings. Draw and Save chain those handlers to trace a region, fill in its dialog and store it.
 * Rows flattens query results so whole tables can be compared as lists of strings.
 */
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Ixvonix.Client.AppPages.WH.DirectionManager;
using Ixvonix.Client.PresentationService;
using Ixvonix.Client.Start;
using Xunit;

namespace WH.Tests
{
    public class DirectionTests
    {
        /// <summary>
        /// Opens the colour configuration form and hands back its direction list, which the colour
        /// tests select from before reading the code and colour controls.
        /// </summary>
        private static Form OpenColours(out ListBox lbFX)
        {
            Form form = UI.Open("Direction.AppPages_ColorConfForm");
            lbFX = UI.Get<ListBox>(form, "lbFX");
            return form;
        }

        [Fact]
        public void ColoursPickedForADirectionAreKeptInTheLocalConfiguration()
        {
            // The folder UI.Fresh returns holds two files: the local.config that is read back
            // after the form closes, and the wh.db that is passed with it to Program.Setup.
            string dir = UI.Fresh();
            ListBox lbFX;
            using (Form form = OpenColours(out lbFX))
            {
                // The list holds four directions in this order, so index 1 selects the second
                // entry, whose code box reads 002.
                Assert.Equal(new[] { "重庆", "成都", "宜宾", "不明" }, lbFX.Items.Cast<string>());
                lbFX.SelectedIndex = 1;
                Assert.Equal("002", UI.Get<TextBox>(form, "tbFXH").Text);
                // Colours are set straight on the buttons' BackColor, and that is what OK stores;
                // no colour dialog is opened.
                UI.Get<Button>(form, "btnBColor").BackColor = Color.FromArgb(255, 0, 0);
                UI.Get<Button>(form, "btnFColor").BackColor = Color.FromArgb(10, 20, 30);
                var seen = UI.Run(() => UI.Get<Button>(form, "btnOK").PerformClick());
                Assert.Equal(new[] { "信息: 更新本地参数表成功!" }, seen);
            }
            // The saved line keys the colours by direction code: 002 maps to background 255,0,0
            // and foreground 10,20,30, with the two triples joined by a dot.
            Assert.Contains("002=255,0,0.10,20,30", File.ReadAllLines(Path.Combine(dir, "local.config")));

            // The setup is reloaded from the same database and config file before reopening, so
            // this check covers reading the saved line back.
            Program.Setup("ZZS", "车站项目组", Path.Combine(dir, "wh.db"), Path.Combine(dir, "local.config"));
            using (Form form = OpenColours(out lbFX))
            {
                lbFX.SelectedIndex = 1;
                // ToArgb compares only the packed channel values, not other Color state.
                Assert.Equal(Color.FromArgb(255, 0, 0).ToArgb(), UI.Get<Button>(form, "btnBColor").BackColor.ToArgb());
                Assert.Equal(Color.FromArgb(10, 20, 30).ToArgb(), UI.Get<Button>(form, "btnFColor").BackColor.ToArgb());
            }
        }

        [Fact]
        public void OnlyTheProjectAndMaintenancePostsMayEditCodeAndName()
        {
            // UI.Fresh is given a post here; for this post, neither the code box nor the name box
            // may be enabled.
            UI.Fresh("调度员");
            ListBox lbFX;
            using (Form form = OpenColours(out lbFX))
                Assert.False(UI.Get<TextBox>(form, "tbFXH").Enabled || UI.Get<TextBox>(form, "tbFXMC").Enabled);
        }

        [Fact]
        public void DisplayFillsTheSeededRegionAndDrawsTheStations()
        {
            UI.Fresh();
            using (Form form = UI.Open("DirectionManager.DirectionManager"))
            {
                PaintPanel panel = UI.Get<PaintPanel>(form, "paintPanel1");
                // The seeded region is the rectangle 840..980 by 320..420, listed corner by corner
                // clockwise from the top left on screen, and it is the only outline loaded.
                Assert.Equal(new[] { new Point(840, 320), new Point(980, 320), new Point(980, 420), new Point(840, 420) }, panel.PolygonPoint.Single());
                // Its fill is red at alpha 100 of 255, so the map shows through it.
                Assert.Equal(Color.FromArgb(100, 255, 0, 0), panel.polyBrushs.Single().Color);
                Assert.Equal(6, panel.panel_station.Count);
                // Each station entry holds a name, an x and a y as strings; the fourth entry sits
                // at 40,200.
                Assert.Equal(new[] { "成都", "40", "200" }, panel.panel_station[3]);

                // The form is sized so that the 1000 by 700 bitmap covers the seeded region at
                // 840..980 by 320..420.
                form.ClientSize = new Size(1000, 700);
                using (Bitmap bmp = new Bitmap(1000, 700))
                {
                    panel.DrawToBitmap(bmp, new Rectangle(0, 0, 1000, 700));
                    // Pixel 850,330 lies 10 pixels inside the top-left corner of the seeded
                    // rectangle and 700,100 lies outside it, so the red fill must make the first
                    // pixel differ from the second and lean more to red than to blue.
                    Color inside = bmp.GetPixel(850, 330), outside = bmp.GetPixel(700, 100);
                    Assert.NotEqual(outside.ToArgb(), inside.ToArgb());
                    Assert.True(inside.R > inside.B);
                }
            }
        }

        private static MouseEventArgs At(int x, int y)
        {
            // A single left-button press at the given point with no wheel movement, the shape of
            // event that the panel's mouse handlers receive from a click.
            return new MouseEventArgs(MouseButtons.Left, 1, x, y, 0);
        }

        /// <summary>Clicks the points, double-clicks at the last one and types code, name and colour.</summary>
        private static void Draw(PaintPanel panel, string code, Color col, params Point[] points)
        {
            // The last point is pressed twice, as the first half of a double-click would be; four
            // points give five MouseDown calls before the double-click closes the outline.
            foreach (Point p in points.Concat(new[] { points.Last() }))
                UI.Call(panel, "PaintPanel_MouseDown", panel, At(p.X, p.Y));
            // The double-click opens the region dialog. The callback fills it with the code, a
            // fixed name and the colour, presses OK, and returns true to mark that dialog as
            // handled.
            UI.Run(() => UI.Call(panel, "PaintPanel_MouseDoubleClick", panel, At(points.Last().X, points.Last().Y)), f =>
            {
                UI.Get<ComboBox>(f, "cb_code").Text = code;
                UI.Get<ComboBox>(f, "cb_name").Text = "新方向";
                UI.Get<PaintTextBox>(f, "paintTextBox").col = col;
                UI.Get<Button>(f, "btn_ok").PerformClick();
                return true;
            });
        }

        private static void Save(PaintPanel panel)
        {
            // Saving goes through the panel's menu handler and must report exactly one success
            // prompt.
            var seen = UI.Run(() => UI.Call(panel, "savepaint_ToolStripMenuItem_Click", panel, System.EventArgs.Empty));
            Assert.Equal(new[] { "提示: 数据保存成功" }, seen);
        }

        private static List<string> Rows(string sql)
        {
            // Each row becomes its column values joined with |, so a null or empty field shows as
            // nothing between two bars.
            return Srv.bcf.Db.Query(sql).Rows.Cast<DataRow>().Select(r => string.Join("|", r.ItemArray)).ToList();
        }

        [Fact]
        public void DrawnRegionIsSavedWithTheEnclosedStationsAndShownOnReopening()
        {
            UI.Fresh();
            using (Form form = UI.Open("DirectionManager.DirectionManager"))
            {
                PaintPanel panel = UI.Get<PaintPanel>(form, "paintPanel1");
                Draw(panel, "002", Color.FromArgb(0, 0, 160), new Point(130, 170), new Point(250, 170), new Point(250, 290), new Point(130, 290));
                Save(panel);
            }
            // The new row's key is 1.002.ZZS, next to the seeded 0.001.ZZS. Its colour is 0|0|160,
            // and the corners are stored as x,y pairs joined by colons in the order they were
            // drawn.
            Assert.Equal(new[] { "1.002.ZZS|ZZS|002|0|0|160|130,170:250,170:250,290:130,290" },
                Rows("SELECT * FROM dp_fxpz WHERE PK <> '0.001.ZZS'"));
            // Both stations inside the 130..250 by 170..290 square get a direction row keyed by
            // station code and direction code, for example CDW.002.
            Assert.Equal(new[] { "CDW.002|ZZS|CDW|002", "CDD.002|ZZS|CDD|002" }, Rows("SELECT pk, bzlm, dzlm, fxh FROM dp_zmfx"));
            using (Form form = UI.Open("DirectionManager.DirectionManager"))
                Assert.Equal(2, UI.Get<PaintPanel>(form, "paintPanel1").PolygonPoint.Count);
        }

        [Fact]
        public void EachRegionDrawnSinceLoadingIsSavedOnceWithItsOwnCodeOutlineAndColour()
        {
            UI.Fresh();
            using (Form form = UI.Open("DirectionManager.DirectionManager"))
            {
                PaintPanel panel = UI.Get<PaintPanel>(form, "paintPanel1");
                // A save before anything is drawn adds no row beside the seeded one.
                Save(panel);
                Assert.Single(Rows("SELECT PK FROM dp_fxpz"));

                Draw(panel, "003", Color.FromArgb(0, 160, 0), new Point(300, 600), new Point(400, 600), new Point(400, 700));
                Draw(panel, "002", Color.FromArgb(0, 0, 160), new Point(500, 450), new Point(600, 450), new Point(500, 550));
                // Saving twice in a row must not insert the two new regions again.
                Save(panel);
                Save(panel);
                Draw(panel, "001", Color.FromArgb(160, 0, 0), new Point(130, 170), new Point(250, 170), new Point(130, 290));
                Save(panel);
            }
            // Keys number the regions in drawing order 1, 2, 3, each with its own code, colour and
            // outline. The 001 region's key is 3.001.ZZS even though 001 is also the seeded
            // region's code.
            Assert.Equal(new[] { "1.003.ZZS|003|0|160|0|300,600:400,600:400,700", "2.002.ZZS|002|0|0|160|500,450:600,450:500,550",
                "3.001.ZZS|001|160|0|0|130,170:250,170:130,290" },
                Rows("SELECT PK, FXH, COLOR_R, COLOR_G, COLOR_B, ACCO_POLYGON FROM dp_fxpz WHERE PK <> '0.001.ZZS' ORDER BY PK"));
            // Each triangle encloses one station, so three direction rows come back, in the order
            // the regions were saved.
            Assert.Equal(new[] { "YBW.003|003", "NJW.002|002", "CDW.001|001" }, Rows("SELECT pk, fxh FROM dp_zmfx"));
            using (Form form = UI.Open("DirectionManager.DirectionManager"))
                Assert.Equal(4, UI.Get<PaintPanel>(form, "paintPanel1").PolygonPoint.Count);
        }

        [Fact]
        public void RegionClosedByAMiddleDoubleClickAfterOnePointIsSavedAndTheMapStillOpens()
        {
            UI.Fresh();
            using (Form form = UI.Open("DirectionManager.DirectionManager"))
            {
                PaintPanel panel = UI.Get<PaintPanel>(form, "paintPanel1");
                // A single press followed by a middle-button double-click; the outline stored from
                // this comes out empty.
                UI.Call(panel, "PaintPanel_MouseDown", panel, At(300, 300));
                UI.Run(() => UI.Call(panel, "PaintPanel_MouseDoubleClick", panel, new MouseEventArgs(MouseButtons.Middle, 2, 400, 400, 0)),
                    f => { UI.Get<ComboBox>(f, "cb_code").Text = "003"; UI.Get<Button>(f, "btn_ok").PerformClick(); return true; });
                Save(panel);
            }
            // The region row is stored even though its outline is the empty string.
            Assert.Equal(new[] { "" }, Rows("SELECT ACCO_POLYGON FROM dp_fxpz WHERE FXH = '003'"));
            using (Form form = UI.Open("DirectionManager.DirectionManager"))
            {
                PaintPanel panel = UI.Get<PaintPanel>(form, "paintPanel1");
                // The empty outline adds no polygon on reopening, so only the seeded one is
                // listed, and drawing the panel must not throw.
                Assert.Single(panel.PolygonPoint);
                using (Bitmap bmp = new Bitmap(300, 300))
                    panel.DrawToBitmap(bmp, new Rectangle(0, 0, 300, 300));
            }
        }

        [Fact]
        public void OnlyStationsInsideTheOutlineGetADirectionRow()
        {
            UI.Fresh();
            using (Form form = UI.Open("DirectionManager.DirectionManager"))
            {
                PaintPanel panel = UI.Get<PaintPanel>(form, "paintPanel1");
                // 成都 (160,200) lies inside the triangle, 成都东 (200,240) inside its bounding box only.
                Draw(panel, "002", Color.Blue, new Point(130, 170), new Point(250, 170), new Point(130, 290));
                Save(panel);
            }
            // The triangle's long side runs from 250,170 to 130,290, along x + y = 420. 成都 gives
            // 160 + 200 = 360 and is inside; 成都东 gives 200 + 240 = 440 and is outside.
            Assert.Equal(new[] { "CDW" }, Rows("SELECT dzlm FROM dp_zmfx"));
        }
    }
}
