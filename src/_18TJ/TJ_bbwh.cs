/*
 * Edits one station's report definitions in five tabs: the report catalogue and its column rows,
 * in-table relations, between-table relations, today/yesterday relations, and the upload rules
 * with a header-layout preview. The constructor loads six tables in one Srv.bcf.Get call under
 * "EighteenTJMgr" and binds them to grids. Clicking a catalogue row on the first two tabs loads
 * that report's own column or relation table in place of the loaded one. Add and delete buttons
 * only change the bound DataTables in memory, and deletes act on the row index that the grid's
 * last CellClick stored. The submit and save buttons send those tables through Srv.bcf.Save under
 * keys such as "BNGX". The format tab keeps title entries in _dicInfo, redraws the C1FlexGrid
 * preview from them through FGridView, and loads or stores layouts through FGridMgr.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Data;
using System.Windows.Forms;
using Ixvonix.Client.PresentationService;
using Ixvonix.Client.Controls;
using System.Windows.Forms.VisualStyles;
using C1.Win.C1FlexGrid;
using Ixvonix.Common;
namespace Ixvonix.Client.AppPages.WH._18TJ
{
    public class TJ_bbwh : Form
    {
        /// <summary>
        /// Working tables taken by position from the page-load list, dtml at 0 through dtsbpz at 5.
        /// dtzw and dtbngx are later replaced by tables fetched for one report.
        /// </summary>
        DataTable dtml, dtzw, dtbngx, dtbjgx, dtjzgx, dtsbpz, test_dtzw;
        /// <summary>
        /// The list from the page-load Get. Its index 1 keeps the column rows of every report even
        /// after dtzw is replaced, and _Ctrl_cBox_SelectedIndexChanged falls back to it when
        /// counting a report's columns.
        /// </summary>
        List<DataTable> dts;
        /// <summary>
        /// Set by the first catalogue click. The row-header double-click insert refuses to run
        /// until then, because it copies the current catalogue row's code.
        /// </summary>
        bool addbz = false;
        /// <summary>
        /// PK of the column row clicked last. Shift+Delete in dgv_zw deletes every live row
        /// carrying this PK.
        /// </summary>
        private string delStr = "";
        /// <summary>
        /// Grid row indices stored by the CellClick handlers and passed to DefaultView.Delete by
        /// the delete buttons. They default to 0, so a delete with no prior click hits the first
        /// row.
        /// </summary>
        int RowMLID, RowZWID, RowBNID, RowBJID, RowJZID;
        /// <summary>
        /// Counters built into generated keys. Each total_* starts at the row count loaded with the
        /// page and grows by one per add. total_zw_single is reset to the selected report's row
        /// count on each catalogue click.
        /// </summary>
        int pk_bj, pk_bn, pk_jz, total_zw, total_zw_single, total_bn, total_bn_single, total_bj, total_bj_single, total_jz, total_jz_single;
        /// <summary>
        /// TCODE of the report picked in grid_bn_ml. While it is empty, btn_bn_add_Click only shows
        /// a prompt.
        /// </summary>
        string StrBN="";
        #region 上报格式
        /// <summary>
        /// Maps TCODE to TITLE for each catalogue row at load. It fills _Ctrl_cBox, and FGetRptCode
        /// uses it to map a title back to its code. A repeated TCODE makes Add throw inside the
        /// constructor's try block.
        /// </summary>
        private Dictionary<string, string> _dicNm = new Dictionary<string, string>();
        /// <summary>
        /// Title entries of the format preview, keyed by the text shown in _Ctrl_lBox. Each value
        /// is [title text, 1-based row number, comma-separated column indices].
        /// </summary>
        private Dictionary<string, List<string>> _dicInfo = new Dictionary<string, List<string>>();
        /// <summary>
        /// Code of the report chosen in the format tab. Entry keys and the FCrtTitle call use it.
        /// </summary>
        private string _strRptNm = "";
        #endregion

        public TJ_bbwh()
        {
            InitializeComponent();
            dtml = new DataTable();
            dtzw = new DataTable();
            dtbngx = new DataTable();
            dtbjgx = new DataTable();
            dtjzgx = new DataTable();
            dtsbpz = new DataTable();
            // Empty key arguments return all six tables. The casts and the index order 0 to 5
            // below depend on that shape.
            dts = (System.Collections.Generic.List<System.Data.DataTable>)Srv.bcf.Get("EighteenTJMgr", Srv.OnlineUser.StationCode, "", "").Data;
            dtml = dts[0];
            dtzw = dts[1];
            dtbngx = dts[2];
            dtbjgx = dts[3];
            dtjzgx = dts[4];
            dtsbpz = dts[5];
            pk_bj = 0;
            pk_bn = 0;
            pk_jz = 0;
            // Seeding the counters from the loaded counts keeps new keys numbered past the rows
            // that existed at load, e.g. 40 loaded column rows make the first added PK carry 41.
            total_zw = dtzw.Rows.Count;
            total_zw_single = 0;
            total_bn = dtbngx.Rows.Count;
            total_bn_single = 0;
            total_jz = dtjzgx.Rows.Count;
            total_jz_single = 0;
            total_bj = dtbjgx.Rows.Count;
            total_bj_single = 0;

            // Mono's DataGridView binds again when its handle is created, dropping the column settings
            // made here, and cannot bind auto-sized columns while its new-row placeholder is on: the
            // grids get their handles first, and the four with that placeholder are bound unsized.
            foreach (DataGridView dgv in new DataGridView[] { dgv_ml, dgv_zw, grid_bn_ml, grid_bn, grid_bj, grid_jz })
            {
                // Reading Handle forces the window handle to be created; the value itself is not
                // used.
                IntPtr handle = dgv.Handle;
            }
            // Each column named below must exist in dtml. Otherwise the name lookup yields null
            // and the constructor throws.
            dgv_ml.DataSource = dtml;
            dgv_ml.Columns["XH"].Visible = false;
            dgv_ml.Columns["MXBB"].Visible = false;
            dgv_ml.Columns["BBGS"].Visible = false;
            dgv_ml.Columns["DYFX"].Visible = false;
            dgv_ml.Columns["PXTJ"].Visible = false;
            dgv_ml.Columns["DYMX"].Visible = false;
            dgv_ml.Columns["ZWKSROW"].Visible = false;
            dgv_ml.Columns["ZWKSCOL"].Visible = false;
            dgv_ml.Columns["QTBZ"].Visible = false;
            dgv_ml.Columns["SBPH"].Visible = false;
            dgv_ml.Columns["SCGS"].Visible = false;
            dgv_ml.Columns["WJGS"].Visible = false;
            dgv_ml.Columns["DYKD"].Visible = false;
            dgv_ml.Columns["ZMLM"].Visible = false;
            dgv_ml.Columns["TCODE"].HeaderText = "报表简码";
            dgv_ml.Columns["BBBM"].HeaderText = "报表全码";
            dgv_ml.Columns["BBJC"].HeaderText = "报表简称";
            dgv_ml.Columns["TITLE"].HeaderText = "报表全称";
            dgv_ml.Columns["SBBZ"].HeaderText = "上报标志";
            dgv_ml.Columns["ROWSNUM"].HeaderText = "表头行数";
            dgv_ml.Columns["COLUMNSNUM"].HeaderText = "报表列数";

            dgv_zw.DataSource = dtzw;
            // Applied after binding because the bound columns exist only once DataSource is set.
            zwColumns();
            // Mono's DataGridView raises no RowHeaderMouseDoubleClick: a double-click that hits a row header stands in.
            if (Type.GetType("Mono.Runtime") != null)
                dgv_zw.MouseDoubleClick += delegate(object sender, MouseEventArgs me)
                {
                    // HitTest turns the mouse point into a row index. The forwarded event carries
                    // column -1, as a real row-header event would.
                    DataGridView.HitTestInfo hit = dgv_zw.HitTest(me.X, me.Y);
                    if (hit.Type == DataGridViewHitTestType.RowHeader)
                        dgv_zw_RowHeaderMouseDoubleClick(sender, new DataGridViewCellMouseEventArgs(-1, hit.RowIndex, me.X, me.Y, me));
                };

            // The four grids are bound with auto-size off and switched back to AllCells only after
            // all four bindings are done.
            grid_bn_ml.AutoSizeColumnsMode = grid_bn.AutoSizeColumnsMode = grid_bj.AutoSizeColumnsMode = grid_jz.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            // grid_bn_ml shares dtml with dgv_ml, so catalogue rows added or deleted on the first
            // tab appear here as well.
            this.grid_bn_ml.DataSource = dtml;

            grid_bn_ml.Columns["XH"].Visible = false;
            grid_bn_ml.Columns["MXBB"].Visible = false;
            grid_bn_ml.Columns["BBGS"].Visible = false;
            grid_bn_ml.Columns["DYFX"].Visible = false;
            grid_bn_ml.Columns["PXTJ"].Visible = false;
            grid_bn_ml.Columns["DYMX"].Visible = false;
            grid_bn_ml.Columns["ZWKSROW"].Visible = false;
            grid_bn_ml.Columns["ZWKSCOL"].Visible = false;
            grid_bn_ml.Columns["QTBZ"].Visible = false;
            grid_bn_ml.Columns["SBPH"].Visible = false;
            grid_bn_ml.Columns["SCGS"].Visible = false;
            grid_bn_ml.Columns["WJGS"].Visible = false;
            grid_bn_ml.Columns["DYKD"].Visible = false;
            grid_bn_ml.Columns["ZMLM"].Visible = false;
            grid_bn_ml.Columns["TCODE"].HeaderText = "报表简码";
            grid_bn_ml.Columns["BBBM"].HeaderText = "报表全码";
            grid_bn_ml.Columns["BBJC"].HeaderText = "报表简称";
            grid_bn_ml.Columns["TITLE"].HeaderText = "报表全称";
            grid_bn_ml.Columns["SBBZ"].HeaderText = "上报标志";
            grid_bn_ml.Columns["ROWSNUM"].HeaderText = "表头行数";
            grid_bn_ml.Columns["COLUMNSNUM"].HeaderText = "报表列数";

            grid_bn.DataSource = dtbngx;
            bnColumns();

            // Both report pickers of the between-table tab take the catalogue codes once, at load.
            // Reports added later are missing from them until the page is opened again.
            foreach (DataRow dtrow in dtml.Rows)
            {
                cb_bj1.Items.Add(dtrow["TCODE"].ToString());
                cb_bj2.Items.Add(dtrow["TCODE"].ToString());
            }
            grid_bj.DataSource = dtbjgx;
            grid_bj.Columns["BB1"].HeaderText = "报表一";
            grid_bj.Columns["BDS1"].HeaderText = "表达式一";
            grid_bj.Columns["BJF"].HeaderText = "比较符";
            grid_bj.Columns["BB2"].HeaderText = "报表二";
            grid_bj.Columns["BDS2"].HeaderText = "表达式二";
            grid_bj.Columns["DISTEXT"].HeaderText = "错误描述";
            grid_bj.Columns["ID"].Visible = false;
            grid_bj.Columns["ZMLM"].Visible = false;

            foreach (DataRow dtrow in dtml.Rows)
            {
                // The today/yesterday picker is filled the same way, once at load.
                cb_jz.Items.Add(dtrow["TCODE"].ToString());
            }

            grid_jz.DataSource = dtjzgx;
            grid_jz.Columns["TCODE"].HeaderText = "报表代码";
            grid_jz.Columns["ZBDS"].HeaderText = "昨表达式";
            grid_jz.Columns["BJF"].HeaderText = "比较符";
            grid_jz.Columns["JBDS"].HeaderText = "今表达式";
            grid_jz.Columns["DISTEXT"].HeaderText = "错误描述";
            grid_jz.Columns["ID"].Visible = false;
            grid_jz.Columns["ZMLM"].Visible = false;
            grid_bn_ml.AutoSizeColumnsMode = grid_bn.AutoSizeColumnsMode = grid_bj.AutoSizeColumnsMode = grid_jz.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;

            #region 上报格式控件初始化

            try
            {
                // Only the first upload-rule row is shown. With no rows the controls keep their
                // designer defaults.
                if (dtsbpz.Rows.Count>0)
                {
                    //控件初始化
                    tb_filenamerule.Text = dtsbpz.Rows[0]["FILERULE"].ToString();
                    tb_path.Text = dtsbpz.Rows[0]["PATHRULE"].ToString();
                    tb_xs.Text = dtsbpz.Rows[0]["DEC"].ToString();
                    tb_datarule.Text = dtsbpz.Rows[0]["DATARULE"].ToString();
                    cb_single.Text = dtsbpz.Rows[0]["SINGLEDIVISION"].ToString();
                    cb_Enddivision.Text = dtsbpz.Rows[0]["ENDSIGN"].ToString();
                    tb_xbsd.Text = dtsbpz.Rows[0]["XBSJ"].ToString();
                    // CODE selects the two check boxes: "" or "0" checks only checkBox_hm, "1"
                    // only checkBox_fhm, "2" both. Any other value leaves both at their defaults.
                    // btn_rulesave_Click writes "" when neither box is checked, so that saved
                    // state loads back with checkBox_hm checked.
                    if (dtsbpz.Rows[0]["CODE"].ToString()=="")
                    {
                        checkBox_fhm.Checked = false;
                        checkBox_hm.Checked = true;
                    }
                    if (dtsbpz.Rows[0]["CODE"].ToString() == "0")
                    {
                        checkBox_fhm.Checked = false;
                        checkBox_hm.Checked = true;
                    }
                    if (dtsbpz.Rows[0]["CODE"].ToString() == "1")
                    {
                        checkBox_fhm.Checked = true;
                        checkBox_hm.Checked = false;
                    }
                    if (dtsbpz.Rows[0]["CODE"].ToString() == "2")
                    {
                        checkBox_fhm.Checked = true;
                        checkBox_hm.Checked = true;
                    }
                }
                // A repeated TCODE throws here. The catch shows the message and skips filling
                // _Ctrl_cBox, while the sort settings after the block still run.
                foreach (DataRow dtrow in dtml.Rows)
                {
                    _dicNm.Add(dtrow["TCODE"].ToString(), dtrow["TITLE"].ToString());
                }

                // The combo lists titles, not codes, in the dictionary's enumeration order.
                foreach (string  str in _dicNm.Keys)
                {
                    _Ctrl_cBox.Items.Add(_dicNm[str]);
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message.ToString()+":这里要报错.");
            }
            #endregion

            // With sorting off, grid order stays the DefaultView order without a sort. The stored
            // row indices and the XH renumbering on insert rely on that order.
            foreach(DataGridViewColumn dgvc in dgv_ml.Columns)
            {
                dgvc.SortMode = DataGridViewColumnSortMode.NotSortable ;
            }
            foreach (DataGridViewColumn dgvc in grid_bn_ml.Columns)
            {
                dgvc.SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            foreach (DataGridViewColumn dgvc in grid_bj.Columns)
            {
                dgvc.SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            foreach (DataGridViewColumn dgvc in grid_jz.Columns)
            {
                dgvc.SortMode = DataGridViewColumnSortMode.NotSortable;
            }
        }

        /// <summary>
        /// Hides the internal columns of dgv_zw and sets headers and widths. It must run after
        /// every DataSource assignment to dgv_zw, and every named column must exist in the bound
        /// table.
        /// </summary>
        private void zwColumns()
        {
            dgv_zw.Columns["ID"].Visible = false;
            dgv_zw.Columns["TCODE"].Visible = false;
            dgv_zw.Columns["FSBS"].Visible = false;
            dgv_zw.Columns["DATATYPE"].Visible = false;
            dgv_zw.Columns["WIDTH"].Visible = false;
            dgv_zw.Columns["PWIDTH"].Visible = false;
            dgv_zw.Columns["PRECISION"].Visible = false;
            dgv_zw.Columns["KIND"].HeaderText = "统计类型";
            dgv_zw.Columns["HJFF"].Visible = false;
            dgv_zw.Columns["FMMX"].HeaderText = "统计源补充";
            dgv_zw.Columns["ENABLE"].Visible = false;
            dgv_zw.Columns["XSBZ"].Visible = false;
            dgv_zw.Columns["XGBZ"].Visible = false;
            dgv_zw.Columns["DYBZ"].Visible = false;
            dgv_zw.Columns["SBBZ"].Visible = false;
            dgv_zw.Columns["PK"].Visible = false;
            dgv_zw.Columns["ZMLM"].Visible = false;
            dgv_zw.Columns["XH"].HeaderText = "列序号";
            dgv_zw.Columns["PROMPT"].HeaderText = "列名称";
            dgv_zw.Columns["SOURCE"].HeaderText = "列统计源";
            dgv_zw.Columns["XH"].Width = 70;
            dgv_zw.Columns["PROMPT"].Width = 70;
            dgv_zw.Columns["SOURCE"].Width = 1000;
            foreach (DataGridViewColumn dgvc in dgv_zw.Columns)
            {
                dgvc.SortMode = DataGridViewColumnSortMode.NotSortable;
            }
        }

        /// <summary>
        /// Column setup for grid_bn, needed after every rebind, like zwColumns.
        /// </summary>
        private void bnColumns()
        {
            grid_bn.Columns["ID"].Visible = false;
            grid_bn.Columns["TCODE"].HeaderText = "报表代码";
            grid_bn.Columns["RELATION"].HeaderText = "关系描述";
            grid_bn.Columns["DISTEXT"].HeaderText = "错误描述";
            grid_bn.Columns["ZMLM"].Visible = false;
            foreach (DataGridViewColumn dgvc in grid_bn.Columns)
            {
                dgvc.SortMode = DataGridViewColumnSortMode.NotSortable;
            }
        }

        /// <summary>
        /// Accepts only non-empty strings of ASCII digits with no leading zero: "0" and "12" pass,
        /// "07" and "1a" fail. ASCIIEncoding turns non-ASCII characters into byte 63, which the
        /// range check rejects.
        /// </summary>
        private bool IsNumeric(string str)
        {
            if (str.Length > 1 && str.StartsWith("0") || str.Length == 0 || str == null)
            {
                return false;
            }
            System.Text.ASCIIEncoding asciiEncoding = new System.Text.ASCIIEncoding();
            byte[] byteArray = asciiEncoding.GetBytes(str);
            foreach (byte c in byteArray)
            {
                if (c < 48 || c > 57)//0-9的阿斯科码为0x30-0x39
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Saves the catalogue and the column table together. dtzw is whichever column table was
        /// bound last: the full one from load, or the one for the report clicked last.
        /// </summary>
        private void btn_submit_Click(object sender, EventArgs e)
        {
            try
            {
                Result Rs = new Result();
                Rs = Srv.bcf.Save("EighteenTJMgr", Srv.OnlineUser.StationCode, "BBMLBBZW", new object[] { dtml, dtzw});
                MessageBox.Show(Rs.Text, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
        }

        private void dgv_zw_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            
        }

        /// <summary>
        /// RowZWID is a view index, which skips deleted rows just as the grid does. An index past
        /// the view's end makes Delete throw, and this handler has no catch.
        /// </summary>
        private void btn_zwdel_Click(object sender, EventArgs e)
        {
            // Deletes the bound row, so the save sends it (Mono's Rows.RemoveAt only drops the grid row).
            dtzw.DefaultView.Delete(RowZWID);
        }

        /// <summary>
        /// Appends a column row for the current catalogue report. ID and XH are the grid row count
        /// plus one, so 5 rows give 6. The PK joins station, total_zw_single, total_zw and the
        /// code, e.g. counters 6 and 40 give station + ".6.40." + code.
        /// </summary>
        private void btn_zwadd_Click(object sender, EventArgs e)
        {
            try
            {
                total_zw++;
                total_zw_single++;
                DataRow dtrow = dtzw.NewRow();
                dtrow["ID"] = dgv_zw.Rows.Count+1;
                dtrow["XH"] = dgv_zw.Rows.Count + 1;
                // The code is read from cell 1, so it follows column order in dgv_ml. With no
                // current catalogue row, CurrentRow is null and the catch runs.
                dtrow["TCODE"] = dgv_ml.Rows[dgv_ml.CurrentRow.Index].Cells[1].Value.ToString();
                dtrow["PK"] = Srv.OnlineUser.StationCode.ToString() + "." + total_zw_single + "." + total_zw + "." + dgv_ml.Rows[dgv_ml.CurrentRow.Index].Cells[1].Value.ToString();
                dtrow["ZMLM"] = Srv.OnlineUser.StationCode;
                dtzw.Rows.Add(dtrow);
                dgv_zw.FirstDisplayedScrollingRowIndex = dgv_zw.Rows.Count - 1;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                // After the message the exception is rethrown, so it leaves this handler.
                throw;
            }
        }
        private void dgv_ml_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Header clicks (index -1) are ignored.
                if (e.RowIndex != -1 & e.ColumnIndex != -1)
                {
                    RowMLID = e.RowIndex;
                    tb_jm.Text = dtml.DefaultView[RowMLID]["TCODE"].ToString();
                    tb_qm.Text = dtml.DefaultView[RowMLID]["BBBM"].ToString();
                    tb_jc.Text = dtml.DefaultView[RowMLID]["BBJC"].ToString();
                    tb_cc.Text = dtml.DefaultView[RowMLID]["TITLE"].ToString();
                    cb_sb.Text = dtml.DefaultView[RowMLID]["SBBZ"].ToString();
                    tb_row.Text = dtml.DefaultView[RowMLID]["ROWSNUM"].ToString();
                    tb_col.Text = dtml.DefaultView[RowMLID]["COLUMNSNUM"].ToString();
                    Result rs;
                    // Fetches the clicked report's tables; index 1 is its column rows. Replacing
                    // dtzw drops unsaved edits to the previous column table from the form.
                    rs = Srv.bcf.Get("EighteenTJMgr", Srv.OnlineUser.StationCode, "TCODE",dtml.DefaultView[RowMLID]["TCODE"].ToString());
                    dtzw = new DataTable();
                    dtzw= ((System.Collections.Generic.List<System.Data.DataTable>)rs.Data)[1];
                    // The next PK's middle number continues from this report's row count.
                    total_zw_single = dtzw.Rows.Count;
                    dgv_zw.DataSource = dtzw;
                    zwColumns(); // Mono makes the bound columns again on each rebind, dropping their settings
                    addbz = true;
                }
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
        }
        /// <summary>
        /// RowMLID comes only from clicks in dgv_ml, not from grid_bn_ml.
        /// </summary>
        private void btn_mldel_Click(object sender, EventArgs e)
        {
            // Mono leaves the current cell of grid_bn_ml (bound to the same table) on a removed row.
            grid_bn_ml.CurrentCell = null;
            // Deletes the bound row, so the save sends it (Mono's Rows.RemoveAt only drops the grid row).
            dtml.DefaultView.Delete(RowMLID);
        }

        private void btn_mladd_Click(object sender, EventArgs e)
        {
            try
            {
                // Deleted rows are skipped because reading their fields throws. A code that
                // already exists, compared in upper case, ends the add silently.
                foreach (DataRow dr in dtml.Rows)
                {
                    if (dr.RowState == DataRowState.Deleted) continue;
                    if (dr["TCODE"].ToString() == tb_jm.Text.ToString().ToUpper())
                    {
                        return;
                    }
                }
                DataRow dtrow = dtml.NewRow();
                dtrow["TCODE"] = tb_jm.Text.ToString().ToUpper();
                dtrow["BBBM"] = tb_qm.Text.ToString().ToUpper();
                dtrow["BBJC"] = tb_jc.Text.ToString();
                dtrow["TITLE"] = tb_cc.Text.ToString();
                // SelectedItem is null unless a value was picked from the list, and the resulting
                // exception is shown by the catch. Text that a column's type cannot take also
                // lands there.
                dtrow["SBBZ"] = cb_sb.SelectedItem.ToString();
                dtrow["ZMLM"] = Srv.OnlineUser.StationCode;
                dtrow["ROWSNUM"] = tb_row.Text.ToString();
                dtrow["COLUMNSNUM"] = tb_col.Text.ToString();
                dtml.Rows.Add(dtrow);
                // Scrolls so the new last row is visible.
                dgv_ml.FirstDisplayedScrollingRowIndex = dgv_ml.Rows.Count - 1;
            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(),"错误",MessageBoxButtons.OKCancel,MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Stores the clicked row for btn_bn_del_Click; header clicks are ignored.
        /// </summary>
        private void grid_bn_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex != -1 & e.ColumnIndex != -1)
            {
                RowBNID = e.RowIndex;
            }
        }

        private void btn_bn_add_Click(object sender, EventArgs e)
        {
            if (StrBN=="")
            {
                MessageBox.Show("请选择对应报表", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                total_bn++;
                pk_bn = grid_bn.Rows.Count;
                grid_bn.FirstDisplayedScrollingRowIndex = grid_bn.Rows.Count - 1;
                DataRow dtrow = dtbngx.NewRow();
                // ID joins the report code, the station and the counter, e.g. counter 12 → 13
                // gives StrBN + "." + station + ".13".
                dtrow["ID"] = StrBN + "." + Srv.OnlineUser.StationCode.ToString() + "." + total_bn ;
                dtrow["TCODE"] = StrBN;
                dtrow["ZMLM"] = Srv.OnlineUser.StationCode;
                dtbngx.Rows.Add(dtrow);
            }
        }

        private void btn_bn_del_Click(object sender, EventArgs e)
        {
            // Deletes the bound row, so the save sends it (Mono's Rows.RemoveAt only drops the grid row).
            dtbngx.DefaultView.Delete(RowBNID);
        }

        /// <summary>
        /// Loads the clicked report's tables and binds index 2 (its in-table relations) to grid_bn.
        /// Unsaved edits to the previous dtbngx leave the form.
        /// </summary>
        private void grid_bn_ml_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex != -1 & e.ColumnIndex != -1)
                {
                    StrBN = grid_bn_ml.Rows[e.RowIndex].Cells["TCODE"].Value.ToString();
                    Result rs;
                    rs = Srv.bcf.Get("EighteenTJMgr", Srv.OnlineUser.StationCode, "TCODE", StrBN);
                    dtbngx = ((System.Collections.Generic.List<System.Data.DataTable>)rs.Data)[2];
                    grid_bn.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
                    grid_bn.DataSource = dtbngx;
                    bnColumns(); // Mono makes the bound columns again on each rebind, dropping their settings
                    grid_bn.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
        }

        /// <summary>
        /// Saves only the bound dtbngx: the selected report's relations, or the full table from
        /// load if no report was picked. There is no catch, so a failing Save propagates out of the
        /// handler.
        /// </summary>
        private void btn_bn_submit_Click(object sender, EventArgs e)
        {
            Result rs;
            rs = Srv.bcf.Save("EighteenTJMgr", Srv.OnlineUser.StationCode,"BNGX", new object[] { dtbngx });
            MessageBox.Show(rs.Text.ToString(), "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Both pickers need text, but the ID and BB fields read SelectedItem, which is null for
        /// typed text not in the list; the catch then shows the error.
        /// </summary>
        private void btn_bj_add_Click(object sender, EventArgs e)
        {
            try
            {                
                if (cb_bj1.Text!="" && cb_bj2.Text!="")
                {
                    total_bj++;
                    pk_bj = grid_bj.Rows.Count;

                    // The loop stops before the last grid row, the new-row placeholder, which is
                    // then selected alone.
                    for (int m = 0; m < grid_bj.Rows.Count - 1; m++)
                    {
                        grid_bj.Rows[m].Selected = false;
                    }
                    // The grid's last row is its blank new-row placeholder, since user row adding
                    // is left on for this grid (deleted rules stay in the table, not in the grid).
                    // It is selected and scrolled to so the user sees where the new rule lands.
                    grid_bj.Rows[grid_bj.Rows.Count - 1].Selected = true;
                    grid_bj.FirstDisplayedScrollingRowIndex = grid_bj.Rows.Count - 1;
                    DataRow dtrow = dtbjgx.NewRow();
                    // ID joins both report codes, the station and the counter, e.g. counter 3
                    // gives bb1 + "." + bb2 + "." + station + ".3".
                    dtrow["ID"] = cb_bj1.SelectedItem.ToString() + "." + cb_bj2.SelectedItem.ToString() + "."  + Srv.OnlineUser.StationCode.ToString() + "." + total_bj;
                    dtrow["ZMLM"] = Srv.OnlineUser.StationCode;
                    dtrow["BB1"] = cb_bj1.SelectedItem.ToString();
                    dtrow["BB2"] = cb_bj2.SelectedItem.ToString();
                    // Count is 1 when the grid shows only its placeholder. The placeholder is then
                    // off during the add and turned back on right after.
                    grid_bj.AllowUserToAddRows = grid_bj.Rows.Count > 1;// Mono's grid shows no row added to an empty view while its placeholder is on
                    dtbjgx.Rows.Add(dtrow);
                    grid_bj.AllowUserToAddRows = true;

                }
                else
                {
                    MessageBox.Show("请选择对应报表1,报表2","提示:",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "错误:", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btn_bj_del_Click(object sender, EventArgs e)
        {
            // Deletes the bound row, so the save sends it (Mono's Rows.RemoveAt only drops the grid row).
            dtbjgx.DefaultView.Delete(RowBJID);
        }

        private void btn_bj_submit_Click(object sender, EventArgs e)
        {
            Result rs;
            rs = Srv.bcf.Save("EighteenTJMgr", Srv.OnlineUser.StationCode, "BJGX", new object[] {dtbjgx });
            MessageBox.Show(rs.Text.ToString(), "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Same flow as the between-table add, with one report picker. ID joins code, station and
        /// counter.
        /// </summary>
        private void btn_jz_add_Click(object sender, EventArgs e)
        {
            try
            {
                if (cb_jz.Text!="")
                {
                    total_jz++;
                    pk_jz = grid_jz.Rows.Count;
                    for (int m = 0; m < grid_jz.Rows.Count - 1; m++)
                    {
                        grid_jz.Rows[m].Selected = false;
                    }
                    grid_jz.Rows[grid_jz.Rows.Count - 1].Selected = true;
                    grid_jz.FirstDisplayedScrollingRowIndex = grid_jz.Rows.Count - 1;
                    DataRow dtrow = dtjzgx.NewRow();
                    dtrow["ID"] = cb_jz.SelectedItem.ToString() + "." + Srv.OnlineUser.StationCode.ToString() + "." + total_jz;
                    dtrow["TCODE"] = cb_jz.SelectedItem.ToString();
                    dtrow["ZMLM"] = Srv.OnlineUser.StationCode;
                    // As in btn_bj_add_Click, the placeholder is off only when the grid shows
                    // nothing but it.
                    grid_jz.AllowUserToAddRows = grid_jz.Rows.Count > 1;// Mono's grid shows no row added to an empty view while its placeholder is on
                    dtjzgx.Rows.Add(dtrow);
                    grid_jz.AllowUserToAddRows = true;
                }
                else
                {
                    MessageBox.Show("请选择对应报表", "提示:", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "错误:", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btn_jz_del_Click(object sender, EventArgs e)
        {
            // Deletes the bound row, so the save sends it (Mono's Rows.RemoveAt only drops the grid row).
            dtjzgx.DefaultView.Delete(RowJZID);
        }

        /// <summary>
        /// Sends the whole dtjzgx, including rows marked Deleted, under "JZGX".
        /// </summary>
        private void btn_jz_submit_Click(object sender, EventArgs e)
        {
            Result rs;
            rs = Srv.bcf.Save("EighteenTJMgr", Srv.OnlineUser.StationCode, "JZGX", new object[] { dtjzgx });
            MessageBox.Show(rs.Text.ToString(), "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
        private void grid_bj_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex != -1 & e.ColumnIndex != -1)
            {
                RowBJID = e.RowIndex;
            }
        }

        /// <summary>
        /// Stores the clicked row for btn_jz_del_Click.
        /// </summary>
        private void grid_jz_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex != -1 & e.ColumnIndex != -1)
            {
                RowJZID = e.RowIndex;
            }
        }

        /// <summary>
        /// Replaces this station's upload rule in two saves. It marks this station's rows Deleted
        /// and saves. It then reloads all six tables, appends one new row built from the controls,
        /// and saves again.
        /// </summary>
        private void btn_rulesave_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (DataRow drnumb in dtsbpz.Rows)
                {
                    if (drnumb["ZMLM"].ToString() == Srv.OnlineUser.StationCode)
                    {
                        drnumb.Delete();
                    }
                }
                Result A1 = new Result();
                A1 = Srv.bcf.Save("EighteenTJMgr", Srv.OnlineUser.StationCode, "SBPZ", new object[] { dtsbpz });
                List<DataTable> Rslist;
                Rslist = (System.Collections.Generic.List<System.Data.DataTable>)Srv.bcf.Get("EighteenTJMgr", Srv.OnlineUser.StationCode, "", "").Data;
                // Only the reloaded table 5 is kept; the other tables on the form are not
                // refreshed.
                dtsbpz = Rslist[5];
                DataRow drnumb1 = dtsbpz.NewRow();

                // PK is the reloaded row count, then the station, e.g. 3 rows give "3." + station.
                drnumb1["PK"] = dtsbpz.Rows.Count.ToString()+"."+Srv.OnlineUser.StationCode;
                drnumb1["ZMLM"] = Srv.OnlineUser.StationCode;
                drnumb1["FILERULE"] = tb_filenamerule.Text;
                drnumb1["PATHRULE"] = tb_path.Text;
                drnumb1["DEC"] = tb_xs.Text;
                drnumb1["SINGLEDIVISION"] = cb_single.Text;
                drnumb1["ENDSIGN"] = cb_Enddivision.Text;
                drnumb1["DATARULE"] = tb_datarule.Text;
                // The check boxes map back to CODE: checkBox_hm alone gives "0", checkBox_fhm
                // alone "1", both "2", neither "".
                if (checkBox_hm.Checked ==true && checkBox_fhm.Checked==false)
                {
                    drnumb1["CODE"] = "0";
                }
                if (checkBox_fhm.Checked == true && checkBox_hm.Checked == false)
                {
                    drnumb1["CODE"] = "1";
                }
                if (checkBox_fhm.Checked == true && checkBox_hm.Checked == true)
                {
                    drnumb1["CODE"] = "2";
                }
                if (checkBox_fhm.Checked == false && checkBox_hm.Checked == false)
                {
                    drnumb1["CODE"] = "";
                }
                drnumb1["XBSJ"] = tb_xbsd.Text;
                dtsbpz.Rows.Add(drnumb1);
                A1 = Srv.bcf.Save("EighteenTJMgr", Srv.OnlineUser.StationCode, "SBPZ", new object[] { dtsbpz });
                // Marks all rows Unchanged, so a later save of this table does not send the new
                // row again.
                dtsbpz.AcceptChanges();
                MessageBox.Show(A1.Text.ToString(),"提示",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
        }

        /// <summary>
        /// Clears only the six rule fields shown here. tb_xbsd and the check boxes stay as they
        /// are, and nothing is saved.
        /// </summary>
        private void btn_rerule_Click(object sender, EventArgs e)
        {
            tb_path.Text = "";
            tb_datarule.Text = "";
            tb_filenamerule.Text = "";
            tb_xs.Text = "";
            cb_single.Text = "";
            cb_Enddivision.Text = "";
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Opens LogSearch as a modal dialog.
            LogSearch logsr = new LogSearch();
            logsr.ShowDialog();
        }

        /// <summary>
        /// Inserts a blank column row before the double-clicked one and shifts the XH of later
        /// rows. For example, with XH 1,2,3 at table positions 0,1,2, double-clicking row 1 inserts
        /// XH 1 at position 1, and the loop then gives 1,2,3,4.
        /// </summary>
        private void dgv_zw_RowHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                if (addbz == true)
                {
                    total_zw++;
                    total_zw_single++;
                    DataRow dtrow = dtzw.NewRow();
                    // The count includes rows marked Deleted and is taken before the insert.
                    dtrow["ID"] = dtzw.Rows.Count.ToString();
                    dtrow["TCODE"] = dgv_ml.Rows[dgv_ml.CurrentRow.Index].Cells[1].Value.ToString();
                    dtrow["PK"] = Srv.OnlineUser.StationCode.ToString() + "." + total_zw_single + "." + total_zw + "." + dgv_ml.Rows[dgv_ml.CurrentRow.Index].Cells[1].Value.ToString();
                    dtrow["ZMLM"] = Srv.OnlineUser.StationCode;
                    // The grid row's place in the table, which also holds the rows deleted with Shift+Delete.
                    int intRow = dtzw.Rows.IndexOf(dtzw.DefaultView[e.RowIndex].Row);
                    dtrow["XH"] = intRow;
                    //ImportRow的方式是数据会被插入到最后，更改后的顺序无法改变
                    dtzw.Rows.InsertAt(dtrow, intRow);
                    // Deleted rows are skipped because their fields cannot be read.
                    for (int i = intRow; i < dtzw.Rows.Count; i++)
                    {
                        if (dtzw.Rows[i].RowState != DataRowState.Deleted)
                        {
                            dtzw.Rows[i]["XH"] = Convert.ToInt32(dtzw.Rows[i]["XH"]) + 1;
                        }
                    }
                }
                else
                {
                    MessageBox.Show("请在【报表目录】中选取需要修改的报表。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void dgv_zw_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Shift+Delete acts here.
            if (e.KeyCode ==Keys.Delete && e.Shift)
            {
                try
                {
                    // Every live row whose PK matches is deleted, so rows that share a PK go
                    // together.
                    for (int i = 0; i < dtzw.Rows.Count; i++)
                    {
                        if (dtzw.Rows[i].RowState != DataRowState.Deleted)
                        {
                            if (dtzw.Rows[i]["PK"].ToString() == delStr)
                            {
                                dtzw.Rows[i].Delete();
                            }
                        }
                       
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        private void dgv_zw_CellClick_1(object sender, DataGridViewCellEventArgs e)
        {
            // Row-header clicks count too, since only the row index is checked.
            if (e.RowIndex != -1)
            {
                RowZWID = e.RowIndex;
                delStr = dgv_zw.Rows[e.RowIndex].Cells["PK"].Value.ToString();
            }
        }

        #region 上报格式控件回调函数
        /// <summary>
        /// Adds a title entry and redraws the preview. The key joins the current time to the
        /// second, the report code and the title text.
        /// </summary>
        private void _Ctrl_btnAdd_Click(object sender, EventArgs e)
        {
            //将信息加入字典中，以等下配置使用
            string strKey = DateTime.Now.ToString("yyyyMMddHHmmss") + " " + _strRptNm + " " + _Ctrl_tBTit.Text;
            while (_dicInfo.ContainsKey(strKey)) strKey += "+";// the same title again within one second
            // The value list is [title, row from _Ctrl_NmcTit, column list]. FGridView parses the
            // last two as numbers, so text that is not numeric throws there, outside any catch.
            _dicInfo.Add(strKey, new List<string>() { _Ctrl_tBTit.Text, _Ctrl_NmcTit.Value.ToString(), _Ctrl_tBTitCol.Text });
            _Ctrl_lBox.Items.Add(strKey);
            FGridView();
        }

        private void _Ctrl_btnDel_Click(object sender, EventArgs e)
        {
            // Uses the first selected item. With nothing selected, indexing SelectedItems throws.
            string strKey=_Ctrl_lBox.SelectedItems[0].ToString();
            _dicInfo.Remove(strKey);
            _Ctrl_lBox.Items.Remove(strKey) ;
            FGridView();
        }

        private void _Ctrl_btnSave_Click(object sender, EventArgs e)
        {
            // Passes the report code, the preview's row and column counts, and all entries to
            // FGridMgr.FCrtTitle.
            FGridMgr.FCrtTitle(_strRptNm,_Ctrl_FGrid.Rows.Count, _Ctrl_FGrid.Cols.Count, _dicInfo);
        }

        private void _Ctrl_cBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clearing the grid first keeps no old cells when the new layout has fewer rows or
            // columns.
            _Ctrl_FGrid.Clear();
            string strRptCode = FGetRptCode(_Ctrl_cBox.Text);
            Dictionary<string, List<string>> dic = new Dictionary<string, List<string>>();
            try
            {
                dic = FGridMgr.FGetTitle(strRptCode);
                _strRptNm = strRptCode;
                // "ERROR" means no header layout is stored for this report. The column count is
                // then derived from this report's column rows, plus one leading narrow column
                // (width 20). For example, 8 columns give 9 grid columns.
                if (dic.ContainsKey("ERROR"))   //没有查到此报表的信息，需要新建，自动计算列数
                {
                    // Quotes are doubled so a code containing ' does not break the Select filter.
                    // After a catalogue click dtzw holds only that report's rows; the other reports
                    // are counted in the columns loaded with the page.
                    string strFilter = "TCODE='" + strRptCode.Replace("'", "''") + "'";
                    int intCol= dtzw.Select(strFilter).Length;
                    if (intCol == 0) intCol = dts[1].Select(strFilter).Length;
                    // Setting _Ctrl_NmcC fires its ValueChanged handler, which sets Cols.Count to
                    // intCol + 1 as the next lines also do.
                    _Ctrl_NmcC.Value = intCol;
                    _dicInfo.Clear();
                    _Ctrl_lBox.Items.Clear();
                    _Ctrl_FGrid.Cols.Count = intCol+1;
                    _Ctrl_FGrid.Cols[0].Width = 20;
                }
                else
                {
                    // Every row is made fixed, so all preview rows are header rows, and the
                    // designer's FixedOnly merging applies to them.
                    _Ctrl_FGrid.Rows.Fixed = _Ctrl_FGrid.Rows.Count = Convert.ToInt32(dic["RptRow"][0]);
                    _Ctrl_FGrid.Cols.Count = Convert.ToInt32(dic["RptCol"][0]);
                    // Minus one for the narrow leading column. The value change fires
                    // _Ctrl_NmcC_ValueChanged, which leaves the column count as it is.
                    _Ctrl_NmcC.Value = _Ctrl_FGrid.Cols.Count - 1;
                    _dicInfo.Clear();
                    _Ctrl_lBox.Items.Clear();
                    // Entries are read under keys "1", "2" and so on, up to dic.Count - 3 of them.
                    // For example, dic.Count 5 reads keys "1" and "2". Appending intI keeps the
                    // list keys distinct within one second.
                    for(int intI=3;intI<dic.Count;intI++)
                    {
                        string str = DateTime.Now.ToString("yyyyMMddHHmmss") + " " + _strRptNm + " " + dic[Convert.ToString(intI - 2)][0] + intI;
                        _dicInfo.Add(str, dic[Convert.ToString(intI - 2)]);
                        _Ctrl_lBox.Items.Add(str);
                    }
                    FGridView();
                    // A row count outside 1 and the control's Maximum makes this assignment throw,
                    // and the catch shows it.
                    _Ctrl_NmcR.Value = _Ctrl_FGrid.Rows.Count;
                }
                _Ctrl_NmcR_ValueChanged(sender, e);// the preview rows and the title-row cap follow 表头行数
                
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// 通过判断判断当前报表名称，得到此报表的编码
        /// </summary>
        /// <param name="p"></param>
        /// <returns></returns>
        private string FGetRptCode(string p)
        {
            // Matches _Ctrl_cBox.Text against the titles and returns the code of the first match
            // in enumeration order, or "" if none matches.
            foreach (string key in _dicNm.Keys)
            {
                if (_Ctrl_cBox.Text == _dicNm[key])
                {
                    return key;
                }
            }
            return "";
        }

        /// <summary>
        /// Row count and fixed rows both follow the spinner. Lowering the title-row Maximum also
        /// lowers _Ctrl_NmcTit.Value if it was higher, keeping new entries inside the grid.
        /// </summary>
        private void _Ctrl_NmcR_ValueChanged(object sender, EventArgs e)
        {
            _Ctrl_FGrid.Rows.Count =(int)_Ctrl_NmcR.Value ;
            _Ctrl_FGrid.Rows.Fixed = (int)_Ctrl_NmcR.Value;
            _Ctrl_NmcTit.Maximum = (int)_Ctrl_NmcR.Value;
        }

        /// <summary>
        /// Redraws the preview from _Ctrl_NmcTit-style entries. It enables merging on every row and
        /// column, blanks all cells, then writes each entry's title into its row at each listed
        /// column. For example, ["Total","2","3,4"] fills cells (1,3) and (1,4), which merge as
        /// adjacent equal text.
        /// </summary>
        private void FGridView()
        {
            for (int i = 0; i < _Ctrl_FGrid.Cols.Count; i++)
            {
                _Ctrl_FGrid.Cols[i].AllowMerging = true;
            }

            for (int i = 0; i < _Ctrl_FGrid.Rows.Count; i++)
            {
                _Ctrl_FGrid.Rows[i].AllowMerging = true;
            }

            for (int i = 0; i < _Ctrl_FGrid.Rows.Count; i++)
            {
                for (int j = 0; j < _Ctrl_FGrid.Cols.Count; j++)
                {
                    _Ctrl_FGrid[i, j] = "";
                }
            }
            foreach (string S in _dicInfo.Keys)
            {
                string[] Intcol = _dicInfo[S][2].ToString().Split(',');
                for (int i = 0; i < Intcol.Length; i++)
                {
                    // The stored row is 1-based, hence the minus one. A row or column outside the
                    // grid throws.
                    _Ctrl_FGrid[Convert.ToInt32(_dicInfo[S][1]) - 1, Convert.ToInt32(Intcol[i])] = _dicInfo[S][0];
                }
            }
        }

        private void _Ctrl_NmcC_ValueChanged(object sender, EventArgs e)
        {
            // One extra column for the narrow leading column, so 8 gives 9.
            _Ctrl_FGrid.Cols.Count =Convert.ToInt32(_Ctrl_NmcC.Value)+1;
        }
        #endregion

        #region 窗体设计器生成的代码

        /// <summary>
        /// Container for designer components, released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer components when called with disposing set, then the form itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: builds the five tabs, their grids and fields, and wires the click, key
        /// and value-changed handlers used above.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TJ_bbwh));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.dgv_zw = new System.Windows.Forms.DataGridView();
            this.btn_submit = new System.Windows.Forms.Button();
            this.btn_zwadd = new System.Windows.Forms.Button();
            this.btn_mldel = new System.Windows.Forms.Button();
            this.btn_mladd = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dgv_ml = new System.Windows.Forms.DataGridView();
            this.tb_col = new System.Windows.Forms.TextBox();
            this.lb_zw3 = new System.Windows.Forms.Label();
            this.tb_row = new System.Windows.Forms.TextBox();
            this.lb_ml1 = new System.Windows.Forms.Label();
            this.cb_sb = new System.Windows.Forms.ComboBox();
            this.lb_zw4 = new System.Windows.Forms.Label();
            this.tb_cc = new System.Windows.Forms.TextBox();
            this.lb_ml2 = new System.Windows.Forms.Label();
            this.tb_jc = new System.Windows.Forms.TextBox();
            this.lb_ml3 = new System.Windows.Forms.Label();
            this.tb_qm = new System.Windows.Forms.TextBox();
            this.lb_ml4 = new System.Windows.Forms.Label();
            this.tb_jm = new System.Windows.Forms.TextBox();
            this.lb_ml5 = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.grid_bn_ml = new System.Windows.Forms.DataGridView();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.grid_bn = new System.Windows.Forms.DataGridView();
            this.btn_bn_submit = new System.Windows.Forms.Button();
            this.btn_bn_del = new System.Windows.Forms.Button();
            this.btn_bn_add = new System.Windows.Forms.Button();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.cb_bj2 = new System.Windows.Forms.ComboBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.cb_bj1 = new System.Windows.Forms.ComboBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.grid_bj = new System.Windows.Forms.DataGridView();
            this.btn_bj_submit = new System.Windows.Forms.Button();
            this.btn_bj_del = new System.Windows.Forms.Button();
            this.btn_bj_add = new System.Windows.Forms.Button();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.cb_jz = new System.Windows.Forms.ComboBox();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.grid_jz = new System.Windows.Forms.DataGridView();
            this.btn_jz_submit = new System.Windows.Forms.Button();
            this.btn_jz_del = new System.Windows.Forms.Button();
            this.btn_jz_add = new System.Windows.Forms.Button();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this._Ctrl_FGrid = new C1.Win.C1FlexGrid.C1FlexGrid();
            this._Ctrl_lBox = new System.Windows.Forms.ListBox();
            this._Ctrl_cBox = new System.Windows.Forms.ComboBox();
            this._Ctrl_btnSave = new System.Windows.Forms.Button();
            this._Ctrl_btnDel = new System.Windows.Forms.Button();
            this._Ctrl_btnAdd = new System.Windows.Forms.Button();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this._Ctrl_tBTit = new System.Windows.Forms.TextBox();
            this._Ctrl_tBTitCol = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this._Ctrl_NmcTit = new System.Windows.Forms.NumericUpDown();
            this._Ctrl_NmcC = new System.Windows.Forms.NumericUpDown();
            this._Ctrl_NmcR = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.label14 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.label11 = new System.Windows.Forms.Label();
            this.checkBox_fhm = new System.Windows.Forms.CheckBox();
            this.checkBox_hm = new System.Windows.Forms.CheckBox();
            this.lb_rule_path = new System.Windows.Forms.Label();
            this.tb_path = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.cb_Enddivision = new System.Windows.Forms.ComboBox();
            this.cb_single = new System.Windows.Forms.ComboBox();
            this.lb_rule_data = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.lb_rule_filename = new System.Windows.Forms.Label();
            this.tb_xs = new System.Windows.Forms.TextBox();
            this.tb_datarule = new System.Windows.Forms.TextBox();
            this.tb_xbsd = new System.Windows.Forms.TextBox();
            this.tb_filenamerule = new System.Windows.Forms.TextBox();
            this.btn_rerule = new System.Windows.Forms.Button();
            this.btn_rulesave = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_zw)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_ml)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid_bn_ml)).BeginInit();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid_bn)).BeginInit();
            this.tabPage3.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid_bj)).BeginInit();
            this.tabPage4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid_jz)).BeginInit();
            this.tabPage5.SuspendLayout();
            this.groupBox11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._Ctrl_FGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._Ctrl_NmcTit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._Ctrl_NmcC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._Ctrl_NmcR)).BeginInit();
            this.groupBox9.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(984, 575);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.groupBox2);
            this.tabPage1.Controls.Add(this.btn_submit);
            this.tabPage1.Controls.Add(this.btn_zwadd);
            this.tabPage1.Controls.Add(this.btn_mldel);
            this.tabPage1.Controls.Add(this.btn_mladd);
            this.tabPage1.Controls.Add(this.groupBox1);
            this.tabPage1.Controls.Add(this.tb_col);
            this.tabPage1.Controls.Add(this.lb_zw3);
            this.tabPage1.Controls.Add(this.tb_row);
            this.tabPage1.Controls.Add(this.lb_ml1);
            this.tabPage1.Controls.Add(this.cb_sb);
            this.tabPage1.Controls.Add(this.lb_zw4);
            this.tabPage1.Controls.Add(this.tb_cc);
            this.tabPage1.Controls.Add(this.lb_ml2);
            this.tabPage1.Controls.Add(this.tb_jc);
            this.tabPage1.Controls.Add(this.lb_ml3);
            this.tabPage1.Controls.Add(this.tb_qm);
            this.tabPage1.Controls.Add(this.lb_ml4);
            this.tabPage1.Controls.Add(this.tb_jm);
            this.tabPage1.Controls.Add(this.lb_ml5);
            this.tabPage1.Location = new System.Drawing.Point(4, 21);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(976, 550);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "报表目录\\正文";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.dgv_zw);
            this.groupBox2.Location = new System.Drawing.Point(6, 204);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(960, 308);
            this.groupBox2.TabIndex = 11;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "报表正文";
            // 
            // dgv_zw
            // 
            this.dgv_zw.AllowUserToAddRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.dgv_zw.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_zw.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgv_zw.BackgroundColor = System.Drawing.SystemColors.ActiveBorder;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_zw.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_zw.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_zw.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_zw.Location = new System.Drawing.Point(3, 17);
            this.dgv_zw.Name = "dgv_zw";
            this.dgv_zw.RowTemplate.Height = 23;
            this.dgv_zw.Size = new System.Drawing.Size(954, 288);
            this.dgv_zw.TabIndex = 0;
            this.dgv_zw.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_zw_CellClick_1);
            this.dgv_zw.RowHeaderMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv_zw_RowHeaderMouseDoubleClick);
            this.dgv_zw.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgv_zw_KeyDown);
            // 
            // btn_submit
            // 
            this.btn_submit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_submit.Location = new System.Drawing.Point(866, 518);
            this.btn_submit.Name = "btn_submit";
            this.btn_submit.Size = new System.Drawing.Size(100, 23);
            this.btn_submit.TabIndex = 12;
            this.btn_submit.TabStop = false;
            this.btn_submit.Text = "提      交";
            this.btn_submit.UseVisualStyleBackColor = true;
            this.btn_submit.Click += new System.EventHandler(this.btn_submit_Click);
            // 
            // btn_zwadd
            // 
            this.btn_zwadd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_zwadd.Location = new System.Drawing.Point(816, 518);
            this.btn_zwadd.Name = "btn_zwadd";
            this.btn_zwadd.Size = new System.Drawing.Size(50, 23);
            this.btn_zwadd.TabIndex = 8;
            this.btn_zwadd.TabStop = false;
            this.btn_zwadd.Text = "添加";
            this.btn_zwadd.UseVisualStyleBackColor = true;
            this.btn_zwadd.Click += new System.EventHandler(this.btn_zwadd_Click);
            // 
            // btn_mldel
            // 
            this.btn_mldel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_mldel.Location = new System.Drawing.Point(916, 178);
            this.btn_mldel.Name = "btn_mldel";
            this.btn_mldel.Size = new System.Drawing.Size(50, 23);
            this.btn_mldel.TabIndex = 8;
            this.btn_mldel.TabStop = false;
            this.btn_mldel.Text = "删除";
            this.btn_mldel.UseVisualStyleBackColor = true;
            this.btn_mldel.Click += new System.EventHandler(this.btn_mldel_Click);
            // 
            // btn_mladd
            // 
            this.btn_mladd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_mladd.Location = new System.Drawing.Point(866, 178);
            this.btn_mladd.Name = "btn_mladd";
            this.btn_mladd.Size = new System.Drawing.Size(50, 23);
            this.btn_mladd.TabIndex = 7;
            this.btn_mladd.TabStop = false;
            this.btn_mladd.Text = "添加";
            this.btn_mladd.UseVisualStyleBackColor = true;
            this.btn_mladd.Click += new System.EventHandler(this.btn_mladd_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.dgv_ml);
            this.groupBox1.Location = new System.Drawing.Point(6, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(660, 195);
            this.groupBox1.TabIndex = 10;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "报表目录";
            // 
            // dgv_ml
            // 
            this.dgv_ml.AllowUserToAddRows = false;
            this.dgv_ml.AllowUserToResizeRows = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.dgv_ml.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgv_ml.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgv_ml.BackgroundColor = System.Drawing.SystemColors.ActiveBorder;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_ml.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgv_ml.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_ml.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_ml.Location = new System.Drawing.Point(3, 17);
            this.dgv_ml.Name = "dgv_ml";
            this.dgv_ml.RowTemplate.Height = 23;
            this.dgv_ml.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_ml.Size = new System.Drawing.Size(654, 175);
            this.dgv_ml.TabIndex = 12;
            this.dgv_ml.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_ml_CellClick);
            // 
            // tb_col
            // 
            this.tb_col.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_col.Location = new System.Drawing.Point(890, 87);
            this.tb_col.Name = "tb_col";
            this.tb_col.Size = new System.Drawing.Size(76, 21);
            this.tb_col.TabIndex = 5;
            // 
            // lb_zw3
            // 
            this.lb_zw3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_zw3.AutoSize = true;
            this.lb_zw3.Location = new System.Drawing.Point(672, 91);
            this.lb_zw3.Name = "lb_zw3";
            this.lb_zw3.Size = new System.Drawing.Size(59, 12);
            this.lb_zw3.TabIndex = 3;
            this.lb_zw3.Text = "表头行数:";
            // 
            // tb_row
            // 
            this.tb_row.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_row.Location = new System.Drawing.Point(731, 87);
            this.tb_row.Name = "tb_row";
            this.tb_row.Size = new System.Drawing.Size(68, 21);
            this.tb_row.TabIndex = 4;
            // 
            // lb_ml1
            // 
            this.lb_ml1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_ml1.AutoSize = true;
            this.lb_ml1.Location = new System.Drawing.Point(672, 19);
            this.lb_ml1.Name = "lb_ml1";
            this.lb_ml1.Size = new System.Drawing.Size(59, 12);
            this.lb_ml1.TabIndex = 0;
            this.lb_ml1.Text = "报表简码:";
            // 
            // cb_sb
            // 
            this.cb_sb.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cb_sb.FormattingEnabled = true;
            this.cb_sb.Items.AddRange(new object[] {
            "B",
            "S",
            "R"});
            this.cb_sb.Location = new System.Drawing.Point(890, 51);
            this.cb_sb.Name = "cb_sb";
            this.cb_sb.Size = new System.Drawing.Size(76, 20);
            this.cb_sb.TabIndex = 3;
            // 
            // lb_zw4
            // 
            this.lb_zw4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_zw4.AutoSize = true;
            this.lb_zw4.Location = new System.Drawing.Point(831, 91);
            this.lb_zw4.Name = "lb_zw4";
            this.lb_zw4.Size = new System.Drawing.Size(59, 12);
            this.lb_zw4.TabIndex = 4;
            this.lb_zw4.Text = "报表列数:";
            // 
            // tb_cc
            // 
            this.tb_cc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_cc.Location = new System.Drawing.Point(731, 123);
            this.tb_cc.Name = "tb_cc";
            this.tb_cc.Size = new System.Drawing.Size(235, 21);
            this.tb_cc.TabIndex = 6;
            // 
            // lb_ml2
            // 
            this.lb_ml2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_ml2.AutoSize = true;
            this.lb_ml2.Location = new System.Drawing.Point(831, 19);
            this.lb_ml2.Name = "lb_ml2";
            this.lb_ml2.Size = new System.Drawing.Size(59, 12);
            this.lb_ml2.TabIndex = 1;
            this.lb_ml2.Text = "报表全码:";
            // 
            // tb_jc
            // 
            this.tb_jc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_jc.Location = new System.Drawing.Point(731, 51);
            this.tb_jc.Name = "tb_jc";
            this.tb_jc.Size = new System.Drawing.Size(68, 21);
            this.tb_jc.TabIndex = 2;
            // 
            // lb_ml3
            // 
            this.lb_ml3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_ml3.AutoSize = true;
            this.lb_ml3.Location = new System.Drawing.Point(672, 55);
            this.lb_ml3.Name = "lb_ml3";
            this.lb_ml3.Size = new System.Drawing.Size(59, 12);
            this.lb_ml3.TabIndex = 2;
            this.lb_ml3.Text = "报表简称:";
            // 
            // tb_qm
            // 
            this.tb_qm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_qm.Location = new System.Drawing.Point(890, 15);
            this.tb_qm.Name = "tb_qm";
            this.tb_qm.Size = new System.Drawing.Size(78, 21);
            this.tb_qm.TabIndex = 1;
            // 
            // lb_ml4
            // 
            this.lb_ml4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_ml4.AutoSize = true;
            this.lb_ml4.Location = new System.Drawing.Point(672, 127);
            this.lb_ml4.Name = "lb_ml4";
            this.lb_ml4.Size = new System.Drawing.Size(59, 12);
            this.lb_ml4.TabIndex = 3;
            this.lb_ml4.Text = "报表全称:";
            // 
            // tb_jm
            // 
            this.tb_jm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_jm.Location = new System.Drawing.Point(731, 15);
            this.tb_jm.Name = "tb_jm";
            this.tb_jm.Size = new System.Drawing.Size(68, 21);
            this.tb_jm.TabIndex = 0;
            // 
            // lb_ml5
            // 
            this.lb_ml5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_ml5.AutoSize = true;
            this.lb_ml5.Location = new System.Drawing.Point(831, 55);
            this.lb_ml5.Name = "lb_ml5";
            this.lb_ml5.Size = new System.Drawing.Size(59, 12);
            this.lb_ml5.TabIndex = 4;
            this.lb_ml5.Text = "上报标志:";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.groupBox5);
            this.tabPage2.Controls.Add(this.groupBox4);
            this.tabPage2.Controls.Add(this.btn_bn_submit);
            this.tabPage2.Controls.Add(this.btn_bn_del);
            this.tabPage2.Controls.Add(this.btn_bn_add);
            this.tabPage2.Location = new System.Drawing.Point(4, 21);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(976, 550);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "表内关系";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // groupBox5
            // 
            this.groupBox5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox5.Controls.Add(this.grid_bn_ml);
            this.groupBox5.Location = new System.Drawing.Point(6, 6);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(960, 195);
            this.groupBox5.TabIndex = 21;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "报表目录";
            // 
            // grid_bn_ml
            // 
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.grid_bn_ml.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.grid_bn_ml.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.grid_bn_ml.BackgroundColor = System.Drawing.SystemColors.ActiveBorder;
            this.grid_bn_ml.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid_bn_ml.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid_bn_ml.Location = new System.Drawing.Point(3, 17);
            this.grid_bn_ml.Name = "grid_bn_ml";
            this.grid_bn_ml.RowTemplate.Height = 23;
            this.grid_bn_ml.Size = new System.Drawing.Size(954, 175);
            this.grid_bn_ml.TabIndex = 5;
            this.grid_bn_ml.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid_bn_ml_CellClick);
            // 
            // groupBox4
            // 
            this.groupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox4.Controls.Add(this.grid_bn);
            this.groupBox4.Location = new System.Drawing.Point(6, 207);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(960, 305);
            this.groupBox4.TabIndex = 19;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "表内关系";
            // 
            // grid_bn
            // 
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.grid_bn.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle6;
            this.grid_bn.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.grid_bn.BackgroundColor = System.Drawing.SystemColors.ActiveBorder;
            this.grid_bn.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid_bn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid_bn.Location = new System.Drawing.Point(3, 17);
            this.grid_bn.Name = "grid_bn";
            this.grid_bn.RowTemplate.Height = 23;
            this.grid_bn.Size = new System.Drawing.Size(954, 285);
            this.grid_bn.TabIndex = 4;
            this.grid_bn.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid_bn_CellClick);
            // 
            // btn_bn_submit
            // 
            this.btn_bn_submit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_bn_submit.Location = new System.Drawing.Point(864, 515);
            this.btn_bn_submit.Name = "btn_bn_submit";
            this.btn_bn_submit.Size = new System.Drawing.Size(105, 23);
            this.btn_bn_submit.TabIndex = 13;
            this.btn_bn_submit.Text = "数据提交";
            this.btn_bn_submit.UseVisualStyleBackColor = true;
            this.btn_bn_submit.Click += new System.EventHandler(this.btn_bn_submit_Click);
            // 
            // btn_bn_del
            // 
            this.btn_bn_del.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_bn_del.Location = new System.Drawing.Point(819, 515);
            this.btn_bn_del.Name = "btn_bn_del";
            this.btn_bn_del.Size = new System.Drawing.Size(39, 23);
            this.btn_bn_del.TabIndex = 11;
            this.btn_bn_del.Text = "删除";
            this.btn_bn_del.UseVisualStyleBackColor = true;
            this.btn_bn_del.Click += new System.EventHandler(this.btn_bn_del_Click);
            // 
            // btn_bn_add
            // 
            this.btn_bn_add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_bn_add.Location = new System.Drawing.Point(774, 515);
            this.btn_bn_add.Name = "btn_bn_add";
            this.btn_bn_add.Size = new System.Drawing.Size(39, 23);
            this.btn_bn_add.TabIndex = 7;
            this.btn_bn_add.Text = "添加";
            this.btn_bn_add.UseVisualStyleBackColor = true;
            this.btn_bn_add.Click += new System.EventHandler(this.btn_bn_add_Click);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.groupBox10);
            this.tabPage3.Controls.Add(this.groupBox7);
            this.tabPage3.Controls.Add(this.groupBox6);
            this.tabPage3.Controls.Add(this.btn_bj_submit);
            this.tabPage3.Controls.Add(this.btn_bj_del);
            this.tabPage3.Controls.Add(this.btn_bj_add);
            this.tabPage3.Location = new System.Drawing.Point(4, 21);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(976, 550);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "表间关系";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.cb_bj2);
            this.groupBox10.Location = new System.Drawing.Point(275, 6);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(263, 64);
            this.groupBox10.TabIndex = 27;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "选择报表2";
            // 
            // cb_bj2
            // 
            this.cb_bj2.FormattingEnabled = true;
            this.cb_bj2.Location = new System.Drawing.Point(60, 25);
            this.cb_bj2.Name = "cb_bj2";
            this.cb_bj2.Size = new System.Drawing.Size(161, 20);
            this.cb_bj2.TabIndex = 1;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.cb_bj1);
            this.groupBox7.Location = new System.Drawing.Point(6, 6);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(263, 64);
            this.groupBox7.TabIndex = 26;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "选择报表1";
            // 
            // cb_bj1
            // 
            this.cb_bj1.FormattingEnabled = true;
            this.cb_bj1.Location = new System.Drawing.Point(60, 25);
            this.cb_bj1.Name = "cb_bj1";
            this.cb_bj1.Size = new System.Drawing.Size(161, 20);
            this.cb_bj1.TabIndex = 0;
            // 
            // groupBox6
            // 
            this.groupBox6.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox6.Controls.Add(this.grid_bj);
            this.groupBox6.Location = new System.Drawing.Point(6, 76);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(960, 433);
            this.groupBox6.TabIndex = 23;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "表间关系";
            // 
            // grid_bj
            // 
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.grid_bj.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle7;
            this.grid_bj.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.grid_bj.BackgroundColor = System.Drawing.SystemColors.ActiveBorder;
            this.grid_bj.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid_bj.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid_bj.Location = new System.Drawing.Point(3, 17);
            this.grid_bj.Name = "grid_bj";
            this.grid_bj.RowTemplate.Height = 23;
            this.grid_bj.Size = new System.Drawing.Size(954, 413);
            this.grid_bj.TabIndex = 15;
            this.grid_bj.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid_bj_CellClick);
            // 
            // btn_bj_submit
            // 
            this.btn_bj_submit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_bj_submit.Location = new System.Drawing.Point(864, 515);
            this.btn_bj_submit.Name = "btn_bj_submit";
            this.btn_bj_submit.Size = new System.Drawing.Size(105, 23);
            this.btn_bj_submit.TabIndex = 17;
            this.btn_bj_submit.Text = "数据提交";
            this.btn_bj_submit.UseVisualStyleBackColor = true;
            this.btn_bj_submit.Click += new System.EventHandler(this.btn_bj_submit_Click);
            // 
            // btn_bj_del
            // 
            this.btn_bj_del.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_bj_del.Location = new System.Drawing.Point(819, 515);
            this.btn_bj_del.Name = "btn_bj_del";
            this.btn_bj_del.Size = new System.Drawing.Size(39, 23);
            this.btn_bj_del.TabIndex = 16;
            this.btn_bj_del.Text = "删除";
            this.btn_bj_del.UseVisualStyleBackColor = true;
            this.btn_bj_del.Click += new System.EventHandler(this.btn_bj_del_Click);
            // 
            // btn_bj_add
            // 
            this.btn_bj_add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_bj_add.Location = new System.Drawing.Point(774, 515);
            this.btn_bj_add.Name = "btn_bj_add";
            this.btn_bj_add.Size = new System.Drawing.Size(39, 23);
            this.btn_bj_add.TabIndex = 15;
            this.btn_bj_add.Text = "添加";
            this.btn_bj_add.UseVisualStyleBackColor = true;
            this.btn_bj_add.Click += new System.EventHandler(this.btn_bj_add_Click);
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.groupBox3);
            this.tabPage4.Controls.Add(this.groupBox8);
            this.tabPage4.Controls.Add(this.btn_jz_submit);
            this.tabPage4.Controls.Add(this.btn_jz_del);
            this.tabPage4.Controls.Add(this.btn_jz_add);
            this.tabPage4.Location = new System.Drawing.Point(4, 21);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(976, 550);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "今昨关系";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.cb_jz);
            this.groupBox3.Location = new System.Drawing.Point(6, 6);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(263, 64);
            this.groupBox3.TabIndex = 25;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "选择报表";
            // 
            // cb_jz
            // 
            this.cb_jz.FormattingEnabled = true;
            this.cb_jz.Location = new System.Drawing.Point(60, 25);
            this.cb_jz.Name = "cb_jz";
            this.cb_jz.Size = new System.Drawing.Size(161, 20);
            this.cb_jz.TabIndex = 1;
            // 
            // groupBox8
            // 
            this.groupBox8.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox8.Controls.Add(this.grid_jz);
            this.groupBox8.Location = new System.Drawing.Point(6, 76);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(962, 433);
            this.groupBox8.TabIndex = 24;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "今昨关系";
            // 
            // grid_jz
            // 
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.grid_jz.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle8;
            this.grid_jz.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.grid_jz.BackgroundColor = System.Drawing.SystemColors.ActiveBorder;
            this.grid_jz.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid_jz.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid_jz.Location = new System.Drawing.Point(3, 17);
            this.grid_jz.Name = "grid_jz";
            this.grid_jz.RowTemplate.Height = 23;
            this.grid_jz.Size = new System.Drawing.Size(956, 413);
            this.grid_jz.TabIndex = 14;
            this.grid_jz.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid_jz_CellClick);
            // 
            // btn_jz_submit
            // 
            this.btn_jz_submit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_jz_submit.Location = new System.Drawing.Point(864, 515);
            this.btn_jz_submit.Name = "btn_jz_submit";
            this.btn_jz_submit.Size = new System.Drawing.Size(105, 23);
            this.btn_jz_submit.TabIndex = 17;
            this.btn_jz_submit.Text = "数据提交";
            this.btn_jz_submit.UseVisualStyleBackColor = true;
            this.btn_jz_submit.Click += new System.EventHandler(this.btn_jz_submit_Click);
            // 
            // btn_jz_del
            // 
            this.btn_jz_del.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_jz_del.Location = new System.Drawing.Point(819, 515);
            this.btn_jz_del.Name = "btn_jz_del";
            this.btn_jz_del.Size = new System.Drawing.Size(39, 23);
            this.btn_jz_del.TabIndex = 16;
            this.btn_jz_del.Text = "删除";
            this.btn_jz_del.UseVisualStyleBackColor = true;
            this.btn_jz_del.Click += new System.EventHandler(this.btn_jz_del_Click);
            // 
            // btn_jz_add
            // 
            this.btn_jz_add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_jz_add.Location = new System.Drawing.Point(774, 515);
            this.btn_jz_add.Name = "btn_jz_add";
            this.btn_jz_add.Size = new System.Drawing.Size(39, 23);
            this.btn_jz_add.TabIndex = 15;
            this.btn_jz_add.Text = "添加";
            this.btn_jz_add.UseVisualStyleBackColor = true;
            this.btn_jz_add.Click += new System.EventHandler(this.btn_jz_add_Click);
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.groupBox11);
            this.tabPage5.Controls.Add(this.groupBox9);
            this.tabPage5.Location = new System.Drawing.Point(4, 21);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new System.Drawing.Size(976, 550);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "上报格式定义";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // groupBox11
            // 
            this.groupBox11.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox11.Controls.Add(this._Ctrl_FGrid);
            this.groupBox11.Controls.Add(this._Ctrl_lBox);
            this.groupBox11.Controls.Add(this._Ctrl_cBox);
            this.groupBox11.Controls.Add(this._Ctrl_btnSave);
            this.groupBox11.Controls.Add(this._Ctrl_btnDel);
            this.groupBox11.Controls.Add(this._Ctrl_btnAdd);
            this.groupBox11.Controls.Add(this.label13);
            this.groupBox11.Controls.Add(this.label12);
            this.groupBox11.Controls.Add(this.label4);
            this.groupBox11.Controls.Add(this.label3);
            this.groupBox11.Controls.Add(this._Ctrl_tBTit);
            this.groupBox11.Controls.Add(this._Ctrl_tBTitCol);
            this.groupBox11.Controls.Add(this.label2);
            this.groupBox11.Controls.Add(this._Ctrl_NmcTit);
            this.groupBox11.Controls.Add(this._Ctrl_NmcC);
            this.groupBox11.Controls.Add(this._Ctrl_NmcR);
            this.groupBox11.Controls.Add(this.label1);
            this.groupBox11.Location = new System.Drawing.Point(0, 180);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(976, 370);
            this.groupBox11.TabIndex = 1;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "格式预览";
            // 
            // _Ctrl_FGrid
            // 
            this._Ctrl_FGrid.AllowFreezing = C1.Win.C1FlexGrid.AllowFreezingEnum.Both;
            this._Ctrl_FGrid.AllowMerging = C1.Win.C1FlexGrid.AllowMergingEnum.FixedOnly;
            this._Ctrl_FGrid.ColumnInfo = "0,0,0,0,60,90,Columns:";
            this._Ctrl_FGrid.Dock = System.Windows.Forms.DockStyle.Top;
            this._Ctrl_FGrid.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this._Ctrl_FGrid.Location = new System.Drawing.Point(3, 17);
            this._Ctrl_FGrid.Margin = new System.Windows.Forms.Padding(2);
            this._Ctrl_FGrid.Name = "_Ctrl_FGrid";
            this._Ctrl_FGrid.Rows.Count = 0;
            this._Ctrl_FGrid.Rows.DefaultSize = 18;
            this._Ctrl_FGrid.Rows.Fixed = 0;
            this._Ctrl_FGrid.ShowCursor = true;
            this._Ctrl_FGrid.Size = new System.Drawing.Size(970, 190);
            this._Ctrl_FGrid.StyleInfo = resources.GetString("_Ctrl_FGrid.StyleInfo");
            this._Ctrl_FGrid.TabIndex = 11;
            // 
            // _Ctrl_lBox
            // 
            this._Ctrl_lBox.FormattingEnabled = true;
            this._Ctrl_lBox.ItemHeight = 12;
            this._Ctrl_lBox.Location = new System.Drawing.Point(235, 212);
            this._Ctrl_lBox.Name = "_Ctrl_lBox";
            this._Ctrl_lBox.Size = new System.Drawing.Size(320, 148);
            this._Ctrl_lBox.TabIndex = 10;
            // 
            // _Ctrl_cBox
            // 
            this._Ctrl_cBox.FormattingEnabled = true;
            this._Ctrl_cBox.Location = new System.Drawing.Point(57, 212);
            this._Ctrl_cBox.Name = "_Ctrl_cBox";
            this._Ctrl_cBox.Size = new System.Drawing.Size(161, 20);
            this._Ctrl_cBox.TabIndex = 9;
            this._Ctrl_cBox.SelectedIndexChanged += new System.EventHandler(this._Ctrl_cBox_SelectedIndexChanged);
            // 
            // _Ctrl_btnSave
            // 
            this._Ctrl_btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._Ctrl_btnSave.Location = new System.Drawing.Point(895, 336);
            this._Ctrl_btnSave.Name = "_Ctrl_btnSave";
            this._Ctrl_btnSave.Size = new System.Drawing.Size(75, 23);
            this._Ctrl_btnSave.TabIndex = 8;
            this._Ctrl_btnSave.Text = "保存";
            this._Ctrl_btnSave.UseVisualStyleBackColor = true;
            this._Ctrl_btnSave.Click += new System.EventHandler(this._Ctrl_btnSave_Click);
            // 
            // _Ctrl_btnDel
            // 
            this._Ctrl_btnDel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._Ctrl_btnDel.Location = new System.Drawing.Point(820, 336);
            this._Ctrl_btnDel.Name = "_Ctrl_btnDel";
            this._Ctrl_btnDel.Size = new System.Drawing.Size(75, 23);
            this._Ctrl_btnDel.TabIndex = 8;
            this._Ctrl_btnDel.Text = "删除";
            this._Ctrl_btnDel.UseVisualStyleBackColor = true;
            this._Ctrl_btnDel.Click += new System.EventHandler(this._Ctrl_btnDel_Click);
            // 
            // _Ctrl_btnAdd
            // 
            this._Ctrl_btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._Ctrl_btnAdd.Location = new System.Drawing.Point(745, 336);
            this._Ctrl_btnAdd.Name = "_Ctrl_btnAdd";
            this._Ctrl_btnAdd.Size = new System.Drawing.Size(75, 23);
            this._Ctrl_btnAdd.TabIndex = 7;
            this._Ctrl_btnAdd.Text = "添加";
            this._Ctrl_btnAdd.UseVisualStyleBackColor = true;
            this._Ctrl_btnAdd.Click += new System.EventHandler(this._Ctrl_btnAdd_Click);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(695, 278);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(17, 12);
            this.label13.TabIndex = 6;
            this.label13.Text = "列";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(612, 278);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(17, 12);
            this.label12.TabIndex = 6;
            this.label12.Text = "行";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(561, 247);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 6;
            this.label4.Text = "标题信息";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(680, 216);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 5;
            this.label3.Text = "表头列数";
            // 
            // _Ctrl_tBTit
            // 
            this._Ctrl_tBTit.Location = new System.Drawing.Point(614, 242);
            this._Ctrl_tBTit.Name = "_Ctrl_tBTit";
            this._Ctrl_tBTit.Size = new System.Drawing.Size(185, 21);
            this._Ctrl_tBTit.TabIndex = 4;
            // 
            // _Ctrl_tBTitCol
            // 
            this._Ctrl_tBTitCol.Location = new System.Drawing.Point(712, 274);
            this._Ctrl_tBTitCol.Name = "_Ctrl_tBTitCol";
            this._Ctrl_tBTitCol.Size = new System.Drawing.Size(256, 21);
            this._Ctrl_tBTitCol.TabIndex = 4;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(561, 216);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 3;
            this.label2.Text = "表头行数";
            // 
            // _Ctrl_NmcTit
            // 
            this._Ctrl_NmcTit.Location = new System.Drawing.Point(629, 274);
            this._Ctrl_NmcTit.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this._Ctrl_NmcTit.Name = "_Ctrl_NmcTit";
            this._Ctrl_NmcTit.Size = new System.Drawing.Size(66, 21);
            this._Ctrl_NmcTit.TabIndex = 2;
            this._Ctrl_NmcTit.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // _Ctrl_NmcC
            // 
            this._Ctrl_NmcC.Location = new System.Drawing.Point(733, 212);
            this._Ctrl_NmcC.Name = "_Ctrl_NmcC";
            this._Ctrl_NmcC.Size = new System.Drawing.Size(66, 21);
            this._Ctrl_NmcC.TabIndex = 2;
            this._Ctrl_NmcC.ValueChanged += new System.EventHandler(this._Ctrl_NmcC_ValueChanged);
            // 
            // _Ctrl_NmcR
            // 
            this._Ctrl_NmcR.Location = new System.Drawing.Point(614, 212);
            this._Ctrl_NmcR.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this._Ctrl_NmcR.Name = "_Ctrl_NmcR";
            this._Ctrl_NmcR.Size = new System.Drawing.Size(66, 21);
            this._Ctrl_NmcR.TabIndex = 2;
            this._Ctrl_NmcR.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this._Ctrl_NmcR.ValueChanged += new System.EventHandler(this._Ctrl_NmcR_ValueChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 216);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "报表名:";
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.label14);
            this.groupBox9.Controls.Add(this.button1);
            this.groupBox9.Controls.Add(this.label11);
            this.groupBox9.Controls.Add(this.checkBox_fhm);
            this.groupBox9.Controls.Add(this.checkBox_hm);
            this.groupBox9.Controls.Add(this.lb_rule_path);
            this.groupBox9.Controls.Add(this.tb_path);
            this.groupBox9.Controls.Add(this.label10);
            this.groupBox9.Controls.Add(this.cb_Enddivision);
            this.groupBox9.Controls.Add(this.cb_single);
            this.groupBox9.Controls.Add(this.lb_rule_data);
            this.groupBox9.Controls.Add(this.label15);
            this.groupBox9.Controls.Add(this.lb_rule_filename);
            this.groupBox9.Controls.Add(this.tb_xs);
            this.groupBox9.Controls.Add(this.tb_datarule);
            this.groupBox9.Controls.Add(this.tb_xbsd);
            this.groupBox9.Controls.Add(this.tb_filenamerule);
            this.groupBox9.Controls.Add(this.btn_rerule);
            this.groupBox9.Controls.Add(this.btn_rulesave);
            this.groupBox9.Controls.Add(this.label9);
            this.groupBox9.Controls.Add(this.label8);
            this.groupBox9.Controls.Add(this.label7);
            this.groupBox9.Controls.Add(this.label6);
            this.groupBox9.Controls.Add(this.label5);
            this.groupBox9.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox9.Location = new System.Drawing.Point(0, 0);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(976, 174);
            this.groupBox9.TabIndex = 0;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "18点报表上报规则";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(502, 71);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(59, 12);
            this.label14.TabIndex = 23;
            this.label14.Text = "小班时段:";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(805, 137);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 22;
            this.button1.Text = "日至查询";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(648, 117);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(59, 12);
            this.label11.TabIndex = 21;
            this.label11.Text = "统计方式:";
            // 
            // checkBox_fhm
            // 
            this.checkBox_fhm.AutoSize = true;
            this.checkBox_fhm.Location = new System.Drawing.Point(767, 115);
            this.checkBox_fhm.Name = "checkBox_fhm";
            this.checkBox_fhm.Size = new System.Drawing.Size(72, 16);
            this.checkBox_fhm.TabIndex = 20;
            this.checkBox_fhm.Text = "非号码制";
            this.checkBox_fhm.UseVisualStyleBackColor = true;
            // 
            // checkBox_hm
            // 
            this.checkBox_hm.AutoSize = true;
            this.checkBox_hm.Location = new System.Drawing.Point(707, 115);
            this.checkBox_hm.Name = "checkBox_hm";
            this.checkBox_hm.Size = new System.Drawing.Size(60, 16);
            this.checkBox_hm.TabIndex = 19;
            this.checkBox_hm.Text = "号码制";
            this.checkBox_hm.UseVisualStyleBackColor = true;
            // 
            // lb_rule_path
            // 
            this.lb_rule_path.AutoSize = true;
            this.lb_rule_path.Location = new System.Drawing.Point(622, 46);
            this.lb_rule_path.Name = "lb_rule_path";
            this.lb_rule_path.Size = new System.Drawing.Size(119, 12);
            this.lb_rule_path.TabIndex = 18;
            this.lb_rule_path.Text = "(格式: C:\\18Files\\)";
            // 
            // tb_path
            // 
            this.tb_path.Location = new System.Drawing.Point(622, 22);
            this.tb_path.Name = "tb_path";
            this.tb_path.Size = new System.Drawing.Size(298, 21);
            this.tb_path.TabIndex = 17;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(502, 26);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(59, 12);
            this.label10.TabIndex = 16;
            this.label10.Text = "路径配置:";
            // 
            // cb_Enddivision
            // 
            this.cb_Enddivision.FormattingEnabled = true;
            this.cb_Enddivision.Items.AddRange(new object[] {
            ",",
            ".",
            "*"});
            this.cb_Enddivision.Location = new System.Drawing.Point(299, 113);
            this.cb_Enddivision.Name = "cb_Enddivision";
            this.cb_Enddivision.Size = new System.Drawing.Size(56, 20);
            this.cb_Enddivision.TabIndex = 15;
            // 
            // cb_single
            // 
            this.cb_single.FormattingEnabled = true;
            this.cb_single.Items.AddRange(new object[] {
            ",",
            ".",
            "*"});
            this.cb_single.Location = new System.Drawing.Point(78, 113);
            this.cb_single.Name = "cb_single";
            this.cb_single.Size = new System.Drawing.Size(54, 20);
            this.cb_single.TabIndex = 14;
            // 
            // lb_rule_data
            // 
            this.lb_rule_data.AutoSize = true;
            this.lb_rule_data.Location = new System.Drawing.Point(130, 91);
            this.lb_rule_data.Name = "lb_rule_data";
            this.lb_rule_data.Size = new System.Drawing.Size(203, 12);
            this.lb_rule_data.TabIndex = 13;
            this.lb_rule_data.Text = "(格式: [BBB],[YYYY][MM][DD],GNW,)";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(622, 91);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(239, 12);
            this.label15.TabIndex = 12;
            this.label15.Text = "(格式: 17:30-1:00|1:00-7:00|7:00-17:30)";
            // 
            // lb_rule_filename
            // 
            this.lb_rule_filename.AutoSize = true;
            this.lb_rule_filename.Location = new System.Drawing.Point(130, 46);
            this.lb_rule_filename.Name = "lb_rule_filename";
            this.lb_rule_filename.Size = new System.Drawing.Size(119, 12);
            this.lb_rule_filename.TabIndex = 12;
            this.lb_rule_filename.Text = "(格式: GNW[MM][DD])";
            // 
            // tb_xs
            // 
            this.tb_xs.Location = new System.Drawing.Point(504, 113);
            this.tb_xs.Name = "tb_xs";
            this.tb_xs.Size = new System.Drawing.Size(54, 21);
            this.tb_xs.TabIndex = 9;
            // 
            // tb_datarule
            // 
            this.tb_datarule.Location = new System.Drawing.Point(130, 67);
            this.tb_datarule.Name = "tb_datarule";
            this.tb_datarule.Size = new System.Drawing.Size(298, 21);
            this.tb_datarule.TabIndex = 8;
            // 
            // tb_xbsd
            // 
            this.tb_xbsd.Location = new System.Drawing.Point(622, 67);
            this.tb_xbsd.Name = "tb_xbsd";
            this.tb_xbsd.Size = new System.Drawing.Size(298, 21);
            this.tb_xbsd.TabIndex = 7;
            // 
            // tb_filenamerule
            // 
            this.tb_filenamerule.Location = new System.Drawing.Point(130, 22);
            this.tb_filenamerule.Name = "tb_filenamerule";
            this.tb_filenamerule.Size = new System.Drawing.Size(298, 21);
            this.tb_filenamerule.TabIndex = 7;
            // 
            // btn_rerule
            // 
            this.btn_rerule.Location = new System.Drawing.Point(924, 137);
            this.btn_rerule.Name = "btn_rerule";
            this.btn_rerule.Size = new System.Drawing.Size(44, 23);
            this.btn_rerule.TabIndex = 6;
            this.btn_rerule.Text = "重填";
            this.btn_rerule.UseVisualStyleBackColor = true;
            this.btn_rerule.Click += new System.EventHandler(this.btn_rerule_Click);
            // 
            // btn_rulesave
            // 
            this.btn_rulesave.Location = new System.Drawing.Point(880, 137);
            this.btn_rulesave.Name = "btn_rulesave";
            this.btn_rulesave.Size = new System.Drawing.Size(44, 23);
            this.btn_rulesave.TabIndex = 5;
            this.btn_rulesave.Text = "存盘";
            this.btn_rulesave.UseVisualStyleBackColor = true;
            this.btn_rulesave.Click += new System.EventHandler(this.btn_rulesave_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(445, 117);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(59, 12);
            this.label9.TabIndex = 4;
            this.label9.Text = "小数乘以:";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(222, 117);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(77, 12);
            this.label8.TabIndex = 3;
            this.label8.Text = "行结束符号：";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(7, 117);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(71, 12);
            this.label7.TabIndex = 2;
            this.label7.Text = "单项分割符:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(10, 71);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(107, 12);
            this.label6.TabIndex = 1;
            this.label6.Text = "上报数据生成规则:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(10, 26);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(95, 12);
            this.label5.TabIndex = 0;
            this.label5.Text = "文件名命名规则:";
            // 
            // TJ_bbwh
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 575);
            this.Controls.Add(this.tabControl1);
            this.Name = "TJ_bbwh";
            this.Text = "统计报表维护";
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_zw)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_ml)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid_bn_ml)).EndInit();
            this.groupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid_bn)).EndInit();
            this.tabPage3.ResumeLayout(false);
            this.groupBox10.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid_bj)).EndInit();
            this.tabPage4.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid_jz)).EndInit();
            this.tabPage5.ResumeLayout(false);
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._Ctrl_FGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._Ctrl_NmcTit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._Ctrl_NmcC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._Ctrl_NmcR)).EndInit();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Controls created in InitializeComponent. The handlers above read and write them
        /// directly.
        /// </summary>
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button btn_zwadd;
        private System.Windows.Forms.Button btn_submit;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.DataGridView dgv_ml;
        private System.Windows.Forms.Button btn_mldel;
        private System.Windows.Forms.Button btn_mladd;
        private System.Windows.Forms.TextBox tb_col;
        private System.Windows.Forms.TextBox tb_row;
        private System.Windows.Forms.ComboBox cb_sb;
        private System.Windows.Forms.TextBox tb_cc;
        private System.Windows.Forms.TextBox tb_jc;
        private System.Windows.Forms.TextBox tb_qm;
        private System.Windows.Forms.TextBox tb_jm;
        private System.Windows.Forms.Label lb_ml5;
        private System.Windows.Forms.Label lb_ml4;
        private System.Windows.Forms.Label lb_ml3;
        private System.Windows.Forms.Label lb_ml2;
        private System.Windows.Forms.Label lb_zw4;
        private System.Windows.Forms.Label lb_ml1;
        private System.Windows.Forms.Label lb_zw3;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Button btn_bn_submit;
        private System.Windows.Forms.Button btn_bn_del;
        private System.Windows.Forms.Button btn_bn_add;
        private System.Windows.Forms.DataGridView grid_bn;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Button btn_bj_submit;
        private System.Windows.Forms.Button btn_bj_del;
        private System.Windows.Forms.Button btn_bj_add;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.Button btn_jz_submit;
        private System.Windows.Forms.Button btn_jz_del;
        private System.Windows.Forms.Button btn_jz_add;
        private System.Windows.Forms.DataGridView grid_jz;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.DataGridView grid_bj;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button btn_rerule;
        private System.Windows.Forms.Button btn_rulesave;
        private System.Windows.Forms.Label lb_rule_data;
        private System.Windows.Forms.Label lb_rule_filename;
        private System.Windows.Forms.TextBox tb_xs;
        private System.Windows.Forms.TextBox tb_datarule;
        private System.Windows.Forms.TextBox tb_filenamerule;
        private System.Windows.Forms.ComboBox cb_Enddivision;
        private System.Windows.Forms.ComboBox cb_single;
        private System.Windows.Forms.TextBox tb_path;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.ComboBox cb_bj2;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.ComboBox cb_bj1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.ComboBox cb_jz;
        /// <summary>
        /// Shares dtml with dgv_ml. Its clicks set StrBN and reload grid_bn.
        /// </summary>
        private System.Windows.Forms.DataGridView grid_bn_ml;
        private System.Windows.Forms.Label lb_rule_path;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.CheckBox checkBox_fhm;
        private System.Windows.Forms.CheckBox checkBox_hm;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox tb_xbsd;
        /// <summary>
        /// Column rows of the current report. It has no new-row placeholder, so its row count
        /// equals the live rows of its view.
        /// </summary>
        private System.Windows.Forms.DataGridView dgv_zw;
        private System.Windows.Forms.GroupBox groupBox11;
        /// <summary>
        /// Header row count of the preview; its ValueChanged sets the rows, fixed rows and
        /// title-row cap.
        /// </summary>
        private System.Windows.Forms.NumericUpDown _Ctrl_NmcR;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox _Ctrl_cBox;
        private System.Windows.Forms.Button _Ctrl_btnDel;
        private System.Windows.Forms.Button _Ctrl_btnAdd;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox _Ctrl_tBTitCol;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// Row of a new title entry, 1-based, capped by _Ctrl_NmcR.
        /// </summary>
        private System.Windows.Forms.NumericUpDown _Ctrl_NmcTit;
        /// <summary>
        /// Data column count of the preview, one less than the grid's columns.
        /// </summary>
        private System.Windows.Forms.NumericUpDown _Ctrl_NmcC;
        private System.Windows.Forms.Button _Ctrl_btnSave;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox _Ctrl_tBTit;
        private System.Windows.Forms.ListBox _Ctrl_lBox;
        /// <summary>
        /// Preview grid of the upload header. Its rows are all fixed so equal adjacent titles
        /// merge.
        /// </summary>
        private C1.Win.C1FlexGrid.C1FlexGrid _Ctrl_FGrid;

        #endregion
    }
}
