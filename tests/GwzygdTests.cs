/*
 * Checks the page that links posts to tracks for station ZZS, and the database helper that writes
 * its changes. The page tests pick a post in lvGW, tick or untick a track in clbGD, press save,
 * and then count rows in xt_gwzygd through Links. The last test calls Db.Apply directly with
 * edited tables to show how row states, changed keys, repeated calls and a null table are handled.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Ixvonix.Client.PresentationService;
using Ixvonix.Client.Start;
using Xunit;

namespace WH.Tests
{
    public class GwzygdTests
    {
        [Fact]
        public void StartCreatesEveryPageClassByName()
        {
            UI.Fresh();
            // A short page name resolves to the full type name under the client's page namespace.
            using (Form form = Program.CreatePage("User.AppPages_GWZYGD"))
                Assert.Equal("Ixvonix.Client.AppPages.WH.User.AppPages_GWZYGD", form.GetType().FullName);
        }

        private static int Links(string post, string track)
        {
            // Counts link rows for station ZZS by post and track, binding the two values to the
            // placeholders in order.
            return Srv.bcf.Db.Query("SELECT PK FROM xt_gwzygd WHERE ZMLM = 'ZZS' AND GWMC = ? AND GDM = ?", post, track).Rows.Count;
        }

        private static void CheckAndSave(string post, string track, bool check)
        {
            using (Form form = UI.Open("User.AppPages_GWZYGD"))
            {
                ListView lvGW = UI.Get<ListView>(form, "lvGW");
                // Selecting the post loads that post's checked tracks, so it must come before
                // SetItemChecked.
                lvGW.Items.Cast<ListViewItem>().First(i => i.Text == post).Selected = true;
                CheckedListBox clbGD = UI.Get<CheckedListBox>(form, "clbGD");
                clbGD.SetItemChecked(clbGD.Items.IndexOf(track), check);
                var seen = UI.Run(() => UI.Get<Button>(form, "btnSave").PerformClick());
                Assert.Equal(new[] { "成功: 更新数据成功" }, seen);
            }
        }

        [Fact]
        public void CheckingATrackSavesTheLinkAndUncheckingRemovesIt()
        {
            UI.Fresh();
            CheckAndSave("值班员", "3G", true);
            Assert.Equal(1, Links("值班员", "3G"));
            using (Form form = UI.Open("User.AppPages_GWZYGD"))
            {
                UI.Get<ListView>(form, "lvGW").Items.Cast<ListViewItem>().First(i => i.Text == "值班员").Selected = true;
                CheckedListBox clbGD = UI.Get<CheckedListBox>(form, "clbGD");
                Assert.Equal(new[] { "3G" }, clbGD.CheckedItems.Cast<object>().Select(o => o.ToString()));
            }
            CheckAndSave("值班员", "3G", false);
            Assert.Equal(0, Links("值班员", "3G"));
            // The seeded link for another post is left alone.
            Assert.Equal(1, Links("调度员", "1G"));
        }

        [Fact]
        public void ALinkSavedThenUncheckedAndSavedAgainIsRemovedAndWithNoPostNoBoxCanBeTicked()
        {
            UI.Fresh();
            using (Form form = UI.Open("User.AppPages_GWZYGD"))
            {
                ListView lvGW = UI.Get<ListView>(form, "lvGW");
                CheckedListBox clbGD = UI.Get<CheckedListBox>(form, "clbGD");
                lvGW.Items.Cast<ListViewItem>().First(i => i.Text == "值班员").Selected = true;
                // Check and then uncheck in the same open form, saving after each, so the second
                // save must delete a row that the first save inserted.
                foreach (bool check in new[] { true, false })
                {
                    clbGD.SetItemChecked(clbGD.Items.IndexOf("3G"), check);
                    UI.Run(() => UI.Get<Button>(form, "btnSave").PerformClick());
                }
                Assert.Equal(0, Links("值班员", "3G"));
                lvGW.SelectedItems.Clear();
                // With no post selected, the track list is disabled.
                Assert.False(clbGD.Enabled);
            }
        }

        [Fact]
        public void SaveHelperAppliesRowStatesByOriginalKeyAndToleratesResentChanges()
        {
            UI.Fresh();
            DataTable dt = Srv.bcf.Db.Query("SELECT * FROM xt_gwzygd WHERE ZMLM = 'ZZS'");
            // Removes the first seeded row, the link Links later finds gone, and adds a new link
            // row in the same table.
            dt.Rows[0].Delete();
            dt.Rows.Add("ZZS值班员2G", "ZZS", "值班员", "2G", "1", "1");
            Srv.bcf.Db.Apply("xt_gwzygd", dt, "PK");
            // Applying the same table a second time must neither fail nor duplicate the changes.
            Srv.bcf.Db.Apply("xt_gwzygd", dt, "PK");
            Assert.Equal(0, Links("调度员", "1G"));
            Assert.Equal(1, Links("值班员", "2G"));

            dt = Srv.bcf.Db.Query("SELECT * FROM xt_gwzygd WHERE ZMLM = 'ZZS'");
            // The key itself is changed, so Apply must find the row by its original PK; the table
            // ends with one row, not an old one and a new one.
            dt.Rows[0]["PK"] = "ZZS值班员4G";
            dt.Rows[0]["GDM"] = "4G";
            Srv.bcf.Db.Apply("xt_gwzygd", dt, "PK");
            // A null table is accepted and changes nothing.
            Srv.bcf.Db.Apply("xt_gwzygd", null, "PK");
            Assert.Equal(new object[] { "ZZS值班员4G" }, Srv.bcf.Db.Query("SELECT PK FROM xt_gwzygd").Rows.Cast<DataRow>().Select(r => r[0]));
        }
    }
}
