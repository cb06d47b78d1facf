/*
 * Lets a user assign tracks to work posts for the logged-in station. Posts fill the list view, all
 * tracks fill the checked list, and the link table dtZYGD decides which tracks are ticked for the
 * selected post. Ticking adds a link row and unticking deletes the matching rows, all in memory;
 * Save sends only the pending changes and accepts them on success. Programmatic check changes are
 * made with the ItemCheck handler detached, so they do not add or delete link rows.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Ixvonix.Client.PresentationService;
using Ixvonix.Common;
namespace Ixvonix.Client.AppPages.WH.User
{
    public partial class AppPages_GWZYGD : Form
    {
        private DataTable dtGW;
        private DataTable dtZYGD;
        private DataTable dtGDML;
      
        private string gwm = "";
        public AppPages_GWZYGD()
        {
            InitializeComponent();
            Result rt = Srv.bcf.Get("gwzygdMgr", Srv.OnlineUser.StationCode, "", new object[0]);
            // The three tables are read by position from the array returned under "gwzygdMgr":
            // posts, then links, then all tracks.
            DataTable[] dtAll = (DataTable [])rt.Data;
            this.dtGW = dtAll[0];
            this.dtZYGD = dtAll[1];
            this.dtGDML = dtAll[2];
            InitGW();
        }
        public void InitGW()
        {
            // Detached while the lists are filled, so this setup cannot reach clbGD_ItemCheck and
            // add rows.
            clbGD.ItemCheck -= new ItemCheckEventHandler(clbGD_ItemCheck);
            if (dtGW.Rows.Count > 0)
            {
                foreach (DataRow dr in dtGW.Rows)
                {
                    ListViewItem lvi = new ListViewItem();
                    lvi.Text = dr["GWM"].ToString();
                    lvi.ImageIndex = 0;
                    lvGW.Items.Add(lvi);
                }
            }
            if (dtGDML.Rows.Count > 0)
            {
                foreach (DataRow dr in dtGDML.Rows)
                {
                    // Every track starts unticked; ticks for a post are set only when that post is
                    // selected.
                    clbGD.Items.Add(dr["GDM"].ToString(),false);
                }
            }
            lvGW.MultiSelect = false;
            //默认选中第一个岗位
            if (lvGW.Items.Count > 0)
            {
                lvGW.Items[0].Selected = true;
            }
            clbGD.ItemCheck += new ItemCheckEventHandler(clbGD_ItemCheck);
        }

        private void lvGW_SelectedIndexChanged(object sender, EventArgs e)
        {
            clbGD.ItemCheck -= new ItemCheckEventHandler(clbGD_ItemCheck);


            // Clearing first means a post with no link rows shows every track unticked, rather
            // than keeping the previous post's ticks.
            for (int i = 0; i < clbGD.Items.Count; i++)
            {
                clbGD.SetItemCheckState(i, CheckState.Unchecked);
            }
            // With no post selected the track list is disabled; otherwise ticking would write rows
            // under the previously selected gwm.
            clbGD.Enabled = lvGW.SelectedItems.Count > 0;
            if (lvGW.SelectedItems.Count > 0)
            {
                this.gwm = lvGW.SelectedItems[0].Text;

                // Quotes are doubled for the filter literal, so a post named O'B becomes 'O''B'.
                // Select skips rows already marked deleted, so links unticked since the last save
                // stay unticked.
                DataRow[] drs = dtZYGD.Select("GWMC = '" + this.gwm.Replace("'", "''") + "'", "GDM");
                if (drs.Length > 0)
                {
                    foreach (DataRow dr in drs)
                    {
                        // Matching is by exact text, so a link whose GDM is not in the track list
                        // ticks nothing.
                        for (int i = 0; i < clbGD.Items.Count; i++)
                        {
                            if (clbGD.Items[i].ToString() == dr["GDM"].ToString())
                            {
                                clbGD.SetItemCheckState(i, CheckState.Checked);
                            }
                        }
                    }
                }
            }
            clbGD.ItemCheck += new ItemCheckEventHandler(clbGD_ItemCheck);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Only added and deleted link rows are sent; GetChanges returns null when nothing
            // changed since the last successful save.
            Result rt = Srv.bcf.Save("gwzygdMgr", Srv.OnlineUser.StationCode, "", new object[] { dtZYGD.GetChanges() });
            if (rt.Status)
            {
                // Accepting turns added rows into unchanged ones and drops deleted ones, so the
                // next GetChanges holds only later edits; after a failure the pending changes stay
                // and are sent again by the next save.
                dtZYGD.AcceptChanges();
                MessageBox.Show("更新数据成功", "成功", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show("更新数据失败\r\n" + rt.Text, "失败", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void clbGD_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            DataRow dr;
            // CurrentValue is the state before the click, so Unchecked means the track is being
            // ticked.
            if (e.CurrentValue == CheckState.Unchecked)
            {
                dr = this.dtZYGD.NewRow();

                // The key joins station code, post and track with no separator; station 01, post A
                // and track 3G, for example, give 01A3G.
                dr["PK"] = Srv.OnlineUser.StationCode + this.gwm + this.clbGD.Items[e.Index].ToString();
                dr["ZMLM"] = Srv.OnlineUser.StationCode;
                dr["GWMC"] = this.gwm;
                dr["GDM"] = this.clbGD.Items[e.Index].ToString();
                dr["ZYBZ"] = "1";
                dr["CXBZ"] = "1";

                this.dtZYGD.Rows.Add(dr);
            }
            else
            {
                // Uses the same quote doubling as the selection filter; every matching row is
                // deleted, so duplicate links for the same post and track all go.
                DataRow[] drs = dtZYGD.Select("GWMC = '" + this.gwm.Replace("'", "''") + "' and gdm='" + this.clbGD.Items[e.Index].ToString().Replace("'", "''") + "'", "GDM");
                if (drs.Length > 0)
                {
                    foreach (DataRow dr1 in drs)
                    {
                        // Delete marks saved rows as deleted so the save sends them; rows added
                        // since the last save are removed at once.
                        dr1.Delete();
                    }
                }
            }
        }


        
       
    }
}
