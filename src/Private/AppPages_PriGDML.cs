using System;
using System.Data;
using System.Windows.Forms;
using Ixvonix.Common;
using System.Collections.Generic;
using Ixvonix.Client.PresentationService;
namespace Ixvonix.Client.AppPages.WH.Private
{
    /// <summary>
    /// 场和股道目录维护窗口类
    /// </summary>
    public partial class AppPages_PriGDML : Form
    {
        //场表和股道表的定义
        DataTable Railfield;
        DataTable Railway;
        int rowcmlid;
        int rowgdmlid;
        bool tagRailfield = false;
        bool tagRailway = false;
        string[] col_CDM;
        public AppPages_PriGDML()
        {
            //初始化窗口
            InitializeComponent();
            List<DataTable> list = new List<DataTable>();
            // The server returns the yard table first and the track table second. The constructor
            // relies on this order, and the submit step sends the tables back in the same order.
            list = (List<DataTable>)Srv.bcf.Get("PriGDMLMgr", Srv.OnlineUser.StationCode, "").Data;
            Railfield = list[0];
            Railway = list[1];
            Initia_Page();
            // Run on Load, not here: Mono makes the bound columns again when the form is first shown.
            Load += tabControl1_SelectedIndexChanged;//显示第一页的场表
            Grid.Refresh();
        }
        /// <summary>
        /// Change and Delete start disabled because they act on the row recorded by a grid click.
        /// They are enabled only after a row on the matching tab has been clicked, and disabled
        /// again when that row is deleted.
        /// </summary>
        private void Initia_Page()
        {
            //添加调整场和股道之间的显示关系
            this.BTN_CML_Change.Enabled = false;
            this.BTN_CML_Del.Enabled = false;
            this.BTN_GDML_Change.Enabled = false;
            this.BTN_GDML_Del.Enabled = false;
            // The yard codes (CDM) are read once when the window opens to fill the yard choice on
            // the track tab. Yards added later in this session are not offered there until the
            // window is reopened.
            col_CDM = new string[Railfield.Rows.Count];
            for (int i = 0; i < Railfield.Rows.Count; i++)
            {
                col_CDM[i] = Railfield.Rows[i]["CDM"].ToString();
            }
            foreach (string j in col_CDM)
            {
                this.comboBox_CB.Items.Add(j);
                this.comboBox_CB.Text = j;

            }
            
        }
        #region 调整场和目录之间的逻辑关系
        //切换表格显示的数据表
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only this handler sets the two tab flags; the form's Load runs it once for the first tab.
            if (tabControl1.SelectedIndex == 0)
            {
                tagRailfield = true;
                tagRailway = false;
                // Columns missing from the bound table throw when looked up by name. Each branch
                // must only touch columns that its own table has.
                this.Grid.DataSource = Railfield;
                Grid.DataSource = Railfield;
                Grid.Columns["PK"].Visible = true;
                Grid.Columns["ZMLM"].Visible = true;
                Grid.Columns["CDM"].HeaderText = "场代码";
                Grid.Columns["CMC"].HeaderText = "场名称";
                Grid.Columns["ZYCBZ"].Visible = true;
                Grid.Columns["CLX"].HeaderText = "场类型";
                Grid.Columns["DXBZ"].Visible = true;
                Grid.Columns["JCFX"].Visible = true;
                Grid.Columns["SFXMS"].Visible = true;
                Grid.Columns["WFXMS"].Visible = true;
                Grid.Columns["BLBZ1"].Visible = false;
                Grid.Columns["BLBZ2"].Visible = false;
                Grid.Columns["BLZD1"].Visible = false;
                Grid.Columns["BLZD2"].Visible = false;
                Grid.Columns["BLZD3"].Visible = false;
            }
            if (tabControl1.SelectedIndex == 1)
            {
                tagRailway = true;
                tagRailfield = false;
                Grid.DataSource = Railway;
                Grid.Columns["PK"].Visible = false;
                Grid.Columns["ZMLM"].Visible = false;
                Grid.Columns["GDM"].HeaderText = "股道码";
                Grid.Columns["GDMC"].HeaderText = "股道名称";
                Grid.Columns["GDJM"].HeaderText = "股道简名";
                Grid.Columns["CB"].HeaderText = "场别";
                Grid.Columns["ZYXBZ"].HeaderText = "专用线标志";
                Grid.Columns["GDLX"].Visible = false;
                Grid.Columns["DXBZ"].HeaderText = "单向标志";
                Grid.Columns["JCFX"].HeaderText = "进车方向";
                Grid.Columns["GBBZ"].Visible = false;
                Grid.Columns["FSBZ"].HeaderText = "封锁标志";
                Grid.Columns["JLBJ"].HeaderText = "禁溜标记";
                Grid.Columns["ZDXCBZ"].Visible = false;
                Grid.Columns["HC"].HeaderText = "有效换长";
                Grid.Columns["RCS"].HeaderText = "容车数";
                Grid.Columns["SZ"].Visible = false;
                Grid.Columns["BLBZ1"].HeaderText = "保留标志1";
                Grid.Columns["BLBZ2"].HeaderText = "保留标志2";
                Grid.Columns["BLZD1"].HeaderText = "保留标志1";
                Grid.Columns["BLZD2"].HeaderText = "保留标志2";
                Grid.Columns["BLZD3"].HeaderText = "保留标志3";
                
                Grid.Columns["ZSDJFX"].HeaderText = "自首调机方向";
                
                Grid.Columns["BZ"].HeaderText = "BZ";
                Grid.Columns["SXBZ"].HeaderText = "SXBZ";
                Grid.Columns["GDT"].HeaderText = "GDT";
                Grid.Columns["WDM"].HeaderText = "WDM";
                Grid.Columns["SDM"].HeaderText = "SDM";
            }
        }
        #endregion
        // 点击表格显示股道或者场属性
        private void Grid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // The fields are read by cell position, not by name, so they depend on the column
            // order the server sends. In the yard table, cells 2 to 6 and 8 to 9 are read and cell
            // 7 is skipped.
            // Mono raises CellClick before it selects the clicked cell once the rows were rebuilt.
            Grid.ClearSelection();
            Grid.CurrentCell.Selected = true;
            if (tagRailfield)
                {
                    // The clicked row's index in the table is kept so Delete can act on it after
                    // the grid selection moves; deleted rows leave the grid but not the table.
                    this.rowcmlid = Railfield.Rows.IndexOf(((DataRowView)Grid.SelectedCells[0].OwningRow.DataBoundItem).Row);
                    this.textBox_CDM.Text = Grid.SelectedCells[0].OwningRow.Cells[2].Value.ToString();
                    this.textBox_CMC.Text = Grid.SelectedCells[0].OwningRow.Cells[3].Value.ToString();
                    this.comboBox_ZYCBZ.Text = Grid.SelectedCells[0].OwningRow.Cells[4].Value.ToString();
                    this.comboBox_CLX.Text = Grid.SelectedCells[0].OwningRow.Cells[5].Value.ToString();
                    this.comboBox_DXBZ.Text = Grid.SelectedCells[0].OwningRow.Cells[6].Value.ToString();
                    this.textBox_SFXMS.Text = Grid.SelectedCells[0].OwningRow.Cells[8].Value.ToString();
                    this.textBox_WFXMS.Text = Grid.SelectedCells[0].OwningRow.Cells[9].Value.ToString();
                   this.BTN_CML_Change.Enabled = true;
                   this.BTN_CML_Del.Enabled = true;
                }
            if (tagRailway)
            {
                    this.rowgdmlid = Railway.Rows.IndexOf(((DataRowView)Grid.SelectedCells[0].OwningRow.DataBoundItem).Row);
                    this.textBox_GDM.Text = Grid.SelectedCells[0].OwningRow.Cells[2].Value.ToString();
                    this.textBox_GDMC.Text = Grid.SelectedCells[0].OwningRow.Cells[3].Value.ToString();
                    this.textBox_GDJM.Text = Grid.SelectedCells[0].OwningRow.Cells[4].Value.ToString();
                    this.comboBox_CB.Text = Grid.SelectedCells[0].OwningRow.Cells[5].Value.ToString();
                    this.comboBox_ZYXBZ.Text = Grid.SelectedCells[0].OwningRow.Cells[6].Value.ToString();
                    this.comboBox_GDML_DXBZ.Text = Grid.SelectedCells[0].OwningRow.Cells[8].Value.ToString();
                    this.comboBox_JCFX.Text = Grid.SelectedCells[0].OwningRow.Cells[9].Value.ToString();
                    this.comboBox_FSBZ.Text = Grid.SelectedCells[0].OwningRow.Cells[11].Value.ToString();
                    this.comboBox_JLBJ.Text = Grid.SelectedCells[0].OwningRow.Cells[12].Value.ToString();
                    this.textBox_HC.Text = Grid.SelectedCells[0].OwningRow.Cells[14].Value.ToString();
                    this.textBox_RCS.Text = Grid.SelectedCells[0].OwningRow.Cells[15].Value.ToString();
                    this.BTN_GDML_Change.Enabled = true;
                    this.BTN_GDML_Del.Enabled = true;
                }

        }
        //数据提交或者更新

        private void BTN_Submit_Click(object sender, EventArgs e)
        {
            // The order must match what Get returned: yards at index 0 and tracks at index 1.
            DataTable[] dts = new DataTable[2] { Railfield, Railway };
            // Save receives the tables with their row states, so added, changed and deleted rows
            // since the last load are all sent in one call.
            Result rlt = Srv.bcf.Save("PriGDMLMgr", Srv.OnlineUser.StationCode, "", dts);
            MessageBox.Show(rlt.Text, "更新数据", MessageBoxButtons.OK, MessageBoxIcon.Information);
            // Refresh only repaints the grid. The tables are not reloaded from the server here.
            Grid.Refresh();
        }
        /// <summary>
        /// The number of a new yard or track key (see BTN_CML_Add_Click).
        /// </summary>
        private string NextId(DataTable table)
        {
            int n = table.Rows.Count + 1;
            while (table.Select("PK = '" + Srv.OnlineUser.StationCode + "." + n + "'", "", DataViewRowState.CurrentRows | DataViewRowState.Deleted).Length > 0) n++;
            return System.Convert.ToString(n);
        }
        #region 调机场属性添加删除修改
        //添加
        private void BTN_CML_Add_Click(object sender, EventArgs e)
        {
            // The new key is the station code, a dot and the row count plus one, or the next number
            // that no row holds. Rows.Count also includes rows marked deleted but not yet
            // submitted; keys deleted and submitted earlier leave gaps that the count can hit.
            string id = NextId(Railfield);
            DataRow newRow = Railfield.NewRow();
            newRow["PK"] = Srv.OnlineUser.StationCode + "." + id;
            newRow["ZMLM"] = Srv.OnlineUser.StationCode;
            newRow["CDM"] = textBox_CDM.Text;
            newRow["CMC"] = textBox_CMC.Text;
            // The combo text is stored as a code. "非专用场" becomes "0" and any other text, including
            // empty, becomes "1".
            if (comboBox_ZYCBZ.Text == "非专用场")
            {
                newRow["ZYCBZ"] = "0";
            }
            else
            {
                newRow["ZYCBZ"] = "1";
            }
            newRow["CLX"] = comboBox_CLX.Text;
            // "双向" becomes "0" and any other text, including empty, becomes "1".
            if (comboBox_DXBZ.Text == "双向")
            {
                newRow["DXBZ"] = "0";
            }
            else
            {
                newRow["DXBZ"] = "1";
            }
            newRow["SFXMS"] = textBox_SFXMS.Text;
            newRow["WFXMS"] = textBox_WFXMS.Text;
            // The row is added in the Added state and goes to the server only on submit.
            Railfield.Rows.Add(newRow);
            Grid.Refresh();
        }
        //删除
        private void BTN_CML_Del_Click(object sender, EventArgs e)
        {
            // Delete marks a loaded row as deleted so that Save can send it. A row added in this
            // session is removed from the table at once instead.
            Grid.CurrentCell = null;//Mono leaves the current cell on a deleted last row and fails on the next click
            Railfield.Rows[rowcmlid].Delete();
            this.BTN_CML_Change.Enabled = false;
            this.BTN_CML_Del.Enabled = false;
            Grid.Refresh();
        }
        //修改
        private void BTN_CML_Change_Click(object sender, EventArgs e)
        {
            Railfield.Rows[rowcmlid]["CDM"] = this.textBox_CDM.Text;
            Railfield.Rows[rowcmlid]["CMC"] = this.textBox_CMC.Text;
            Railfield.Rows[rowcmlid]["ZYCBZ"] = this.comboBox_ZYCBZ.Text;
            Railfield.Rows[rowcmlid]["CLX"] = this.comboBox_CLX.Text;
            Railfield.Rows[rowcmlid]["DXBZ"] = this.comboBox_DXBZ.Text;
            Railfield.Rows[rowcmlid]["SFXMS"] = this.textBox_SFXMS.Text;
            Railfield.Rows[rowcmlid]["WFXMS"] = this.textBox_WFXMS.Text;
            Grid.Refresh();
        }
        #endregion
        #region 股道目前属性添加删除修改
        //删除
        private void BTN_GDML_Del_Click(object sender, EventArgs e)
        {
            // This works like the yard delete. It uses the index recorded by the last grid click
            // on the track tab.
            Grid.CurrentCell = null;//Mono leaves the current cell on a deleted last row and fails on the next click
            Railway.Rows[rowgdmlid].Delete();
            this.BTN_GDML_Change.Enabled = false;
            this.BTN_GDML_Del.Enabled = false;
            Grid.Refresh();
        }
        //修改
        private void BTN_GDML_Change_Click(object sender, EventArgs e)
        {
            Railway.Rows[rowgdmlid]["GDM"] = this.textBox_GDM.Text;
            Railway.Rows[rowgdmlid]["GDMC"] = this.textBox_GDMC.Text;
            Railway.Rows[rowgdmlid]["GDJM"] = this.textBox_GDJM.Text;
            Railway.Rows[rowgdmlid]["CB"] = this.comboBox_CB.Text;
            Railway.Rows[rowgdmlid]["ZYXBZ"] = this.comboBox_ZYXBZ.Text;
            Railway.Rows[rowgdmlid]["DXBZ"] = this.comboBox_GDML_DXBZ.Text;
            Railway.Rows[rowgdmlid]["JCFX"] = this.comboBox_JCFX.Text;
            Railway.Rows[rowgdmlid]["FSBZ"] = this.comboBox_FSBZ.Text;
            Railway.Rows[rowgdmlid]["JLBJ"] = this.comboBox_JLBJ.Text;
            Railway.Rows[rowgdmlid]["HC"] = this.textBox_HC.Text;
            Railway.Rows[rowgdmlid]["RCS"] = this.textBox_RCS.Text;
            Grid.Refresh();
        }
        private void BTN_GDML_Add_Click(object sender, EventArgs e)
        {
            double hc, rcs;
            if (!double.TryParse(this.textBox_HC.Text, out hc) || !double.TryParse(this.textBox_RCS.Text, out rcs))
            {
                MessageBox.Show("有效换长和容车数须为数字", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The track key is built the same way as the yard key, from the track table's own row
            // count.
            string id = NextId(Railway);
            DataRow newRow = Railway.NewRow();
            newRow["PK"] = Srv.OnlineUser.StationCode + "." + id;
            newRow["ZMLM"] = Srv.OnlineUser.StationCode;
            newRow["CB"] = this.comboBox_CB.Text;
            newRow["GDM"] = this.textBox_GDM.Text;
            newRow["GDMC"] = this.textBox_GDMC.Text;
            newRow["GDJM"] = this.textBox_GDJM.Text;
            newRow["ZYXBZ"] = this.comboBox_ZYXBZ.Text;
            newRow["DXBZ"] = this.comboBox_GDML_DXBZ.Text;
            newRow["JCFX"] = this.comboBox_JCFX.Text;
            newRow["FSBZ"] = this.comboBox_FSBZ.Text;
            newRow["JLBJ"] = this.comboBox_JLBJ.Text;
            newRow["HC"] = hc;
            newRow["RCS"] = rcs;
            Railway.Rows.Add(newRow);
            Grid.Refresh();
        }
        #endregion
    }
}
