/*
 * Edits a two-level menu for each group, along with the list of page definitions that menu items
 * point at. It works on three DataTables loaded together from Srv.bcf.Get when the form loads and
 * sent back by Save. Picking a group rebuilds both the tree and a MenuStrip preview from the menu
 * table, and picking a tree node or a page-list item fills the matching edit fields. A null Tag on
 * tbMenuID or tbPageID marks create mode, a DataRow in it marks edit mode, and each OK button
 * branches on that. Edits change rows in memory and set isChanged; nothing reaches the server
 * until Save runs, from the save button or on closing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using C1.Win.C1FlexGrid;
using C1.Win.C1Input;

using Ixvonix.Common;
using Ixvonix.Client.PresentationService;



namespace Ixvonix.Client.AppPages.WH.User
{
    public partial class AppPages_MenuConfForm : Form
    {
        /// <summary>
        /// Set by every confirmed create, modify or delete of a menu item or page; FormClosing
        /// reads it to decide whether to offer a save.
        /// </summary>
        public bool isChanged = false;
        /// <summary>
        /// Group rows, the first table from the load; each becomes an item in lvGroups labelled by
        /// its GWM value.
        /// </summary>
        public DataTable dtGZGW;
        /// <summary>
        /// Menu item rows for all groups. FCD holds ROOT for top-level items, '*' for a group's
        /// default entry, or the parent's CDID for second-level items; CDSX gives the sort order
        /// within a level.
        /// </summary>
        public DataTable dtGWCDPZ;
        /// <summary>
        /// Page definitions. CDMC is the key that menu rows store in DYCD, and HZMC is the label
        /// shown in the page list and in the combo box.
        /// </summary>
        public DataTable dtCDXDY;

        /// <summary>
        /// Name of the group whose tree is shown. It is written into GWM and PK of new menu rows
        /// and is used to recognise the top node, whose text is this name.
        /// </summary>
        private string gwm = "";
        /// <summary>
        /// Parent code for the next new menu item. A '*' set by the default-page command forces a
        /// default entry; otherwise btnMenuOK derives the parent from the selected node. It is
        /// reset to empty after each creation.
        /// </summary>
        private string fcd = "";
        /// <summary>
        /// Whether the shown group already has a default entry; InitTreeNode sets it, and
        /// cmsMenu_Opening disables the default-page command while it is true.
        /// </summary>
        private bool hasDef = false;

        public AppPages_MenuConfForm()
        {
            InitializeComponent();
        }

        private void AppPages_MenuConfForm_Load(object sender, EventArgs e)
        {
            try
            {
                // Index 0 of cbFP means no page, and every later index i maps to element i-1 of
                // the CDMC list kept in cbFP.Tag, so this entry must be added before the pages.
                cbFP.Items.Add("<空>");

                // The result data is expected to be three tables in a fixed order: groups, menu
                // rows, page definitions. A shorter list or a null Data ends in the catch below.
                Result res = Srv.bcf.Get("MenuMgr",
                    Srv.OnlineUser.StationCode, "");
                List<DataTable> dts = new List<DataTable>();
                dts = res.Data as List<DataTable>;
                dtGZGW = dts[0];
                dtGWCDPZ = dts[1];
                dtCDXDY = dts[2];

                // Selecting the first group raises SelectedIndexChanged, which builds that group's
                // tree and preview before the page list below is filled.
                if (dtGZGW.Rows.Count > 0)
                {
                    foreach (DataRow dr in dtGZGW.Rows)
                    {
                        ListViewItem item = new ListViewItem();
                        item.ImageIndex = 0;
                        item.Text = dr["GWM"].ToString();
                        item.Tag = dr;
                        lvGroups.Items.Add(item);
                    }

                    /*auto select the 1st item*/
                    lvGroups.Items[0].Selected = true;
                }

                if (dtCDXDY.Rows.Count > 0)
                {
                    // l collects each page's CDMC in the same order as the combo box labels, so a
                    // combo index can be turned back into the key a menu row stores.
                    List<string> l = new List<string>();
                    foreach (DataRow dr in dtCDXDY.Rows)
                    {
                        ListViewItem item = new ListViewItem();
                        item.ImageIndex = 1;
                        item.Text = dr["HZMC"].ToString();
                        cbFP.Items.Add(item.Text);
                        l.Add(dr["CDMC"].ToString());
                        cbFP.Tag = l;
                        item.Tag = dr;
                        lvFunctionPages.Items.Add(item);
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception text is shown with the message, and the form stays open with
                // whatever lists were filled before the failure.
                MessageBox.Show("初始化失败，请检查与服务器网络连接!\n" + ex);
            }
        }

        private void lvGroups_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lvGroups.SelectedItems.Count > 0)
            {
                // InitTreeNode takes the group name as a parameter, so it does not depend on gwm,
                // which is updated right after.
                InitTreeNode(tvMenus.Nodes, lvGroups.SelectedItems[0].Text);
                gwm = lvGroups.SelectedItems[0].Text;
                //show All Node
                tvMenus.ExpandAll();
            }
        }

        /// <summary>
        /// Rebuilds the tree under a single top node named after the group, and rebuilds the
        /// preview strip, from dtGWCDPZ. The top node has no Tag. ROOT rows become its children and
        /// preview menus, and rows whose FCD equals a ROOT row's CDID become their children and
        /// dropdown items. Rows below a second-level item are not shown, and the default entry
        /// appears in the tree but not in the preview.
        /// </summary>
        private void InitTreeNode(TreeNodeCollection Nds, string parentId)
        {
            Nds.Clear();
            // Mono's Clear leaves a removed child node selected: clear the selection as .NET does.
            tvMenus.SelectedNode = null;
            msView.Items.Clear();
            TreeNode tn = new TreeNode();
            tn.Text = parentId;
            // Doubles single quotes to fit the DataTable.Select filter syntax; for example, a
            // group named a'b becomes a''b inside the quoted literal.
            string pid = parentId.Replace("'", "''");

            if (dtGWCDPZ.Rows.Count > 0)
            {
                // Select without a row-state argument returns current rows only, so rows marked by
                // Delete drop out once the tree is rebuilt. Results are ordered by CDSX.
                DataRow[] drs = dtGWCDPZ.Select("GWM = '" + pid + "'" + " AND FCD = 'ROOT'", "CDSX");
                for (int i = 0; i < drs.Length; i++)
                {
                    TreeNode ctn = new TreeNode();
                    ctn.Text = drs[i]["ZCDMX"].ToString();
                    ctn.Tag = drs[i];
                    ToolStripMenuItem rtsmi = new ToolStripMenuItem();
                    rtsmi.Text = ctn.Text;
                    rtsmi.Tag = ctn.Tag;
                    msView.Items.Add(rtsmi);
                    DataRow[] dr = dtGWCDPZ.Select("GWM = '" + pid + "'" + " AND FCD = '" + drs[i]["CDID"].ToString().Replace("'", "''") + "'", "CDSX");
                    for (int j = 0; j < dr.Length; j++)
                    {
                        TreeNode chtn = new TreeNode();
                        chtn.Text = dr[j]["ZCDMX"].ToString();
                        chtn.Tag = dr[j];
                        ctn.Nodes.Add(chtn);
                        ToolStripMenuItem imsmi = new ToolStripMenuItem();
                        imsmi.Text = chtn.Text;
                        imsmi.Tag = chtn.Tag;
                        rtsmi.DropDownItems.Add(imsmi);
                    }
                    tn.Nodes.Add(ctn);
                }
            }

            // Only the first '*' row is used, and it is added after the top-level items, so it
            // appears last under the top node.
            DataRow[] drs2 = dtGWCDPZ.Select("GWM = '" + pid + "'" + " AND FCD = '*'", "CDSX");
            if (drs2.Length > 0)
            {
                TreeNode def = new TreeNode();
                def.Text = drs2[0]["ZCDMX"].ToString();
                def.Tag = drs2[0];
                tn.Nodes.Add(def);
                hasDef = true;
            }
            else
            {
                hasDef = false;
            }

            Nds.Add(tn);
        }

        /// <summary>
        /// A selected page switches to edit mode: its row goes into tbPageID.Tag and the key field
        /// is locked, so CDMC, which menu rows refer to, cannot change. With no selection the
        /// fields are cleared, and the null Tag makes the next OK create a page.
        /// </summary>
        private void lvFunctionPages_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lvFunctionPages.SelectedItems.Count > 0)
            {
                DataRow dr = (DataRow)lvFunctionPages.SelectedItems[0].Tag;

                tbPageID.Enabled = false;
                tbPageID.Tag = dr;

                tbPageID.Text = dr["CDMC"].ToString();
                tbPageName.Text = dr["HZMC"].ToString();
                tbPageInport.Text = dr["DYBM"].ToString();
                tbPageClass.Text = dr["DYM"].ToString();
            }
            else
            {
                tbPageID.Tag = null;

                tbPageID.Enabled = true;
                tbPageID.Text = "";
                tbPageName.Text = "";
                tbPageInport.Text = "";
                tbPageClass.Text = "";
            }
        }

        /// <summary>
        /// New is offered only when nothing is selected, and Modify/Delete only with a selection;
        /// the delete handler relies on this when it reads SelectedItems[0].
        /// </summary>
        private void cmsFP_Opening(object sender, CancelEventArgs e)
        {
            if (lvFunctionPages.SelectedItems.Count > 0)
            {
                miNewFP.Enabled = false;
                miModifyFP.Enabled = true;
                miDeleteFP.Enabled = true;
            }
            else
            {
                miNewFP.Enabled = true;
                miModifyFP.Enabled = false;
                miDeleteFP.Enabled = false;
            }
        }

        private void miNewFP_Click(object sender, EventArgs e)
        {
            // The context menu enables New only when no page is selected, so this call takes the
            // clearing branch and leaves the fields in create mode.
            lvFunctionPages_SelectedIndexChanged(sender, e);//无选中页面: 新建状态
            tbPageID.Focus();
        }

        private void miModifyFP_Click(object sender, EventArgs e)
        {
            tbPageName.Focus();
        }

        private void lvFunctionPages_ItemActivate(object sender, EventArgs e)
        {
            tbPageName.Focus();
        }

        //close and exit
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        //save fp def
        private void btnFPOK_Click(object sender, EventArgs e)
        {
            // Branches on the mode set by lvFunctionPages_SelectedIndexChanged.
            if (tbPageID.Tag == null)
            {
                if (MessageBox.Show("是否确定新建页面文件[" + tbPageName.Text + "]?", "警告",
                    MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
                {
                    // New and modified pages both get DYLX set to the same fixed value.
                    DataRow dr = dtCDXDY.NewRow();
                    dr["CDMC"] = tbPageID.Text;
                    dr["HZMC"] = tbPageName.Text;
                    dr["DYBM"] = tbPageInport.Text;
                    dr["DYM"] = tbPageClass.Text;
                    dr["DYLX"] = "外部";

                    dtCDXDY.Rows.Add(dr);

                    //新建完清空所有
                    tbPageID.Tag = null;
                    tbPageID.Enabled = true;
                    tbPageID.Text = "";
                    tbPageName.Text = "";
                    tbPageInport.Text = "";
                    tbPageClass.Text = "";

                    RefreshFP();

                    isChanged = true;
                }
            }
            else
            {
                // Reading SelectedItems[0] depends on a non-null Tag existing only while a page is
                // selected.
                if (MessageBox.Show("是否确定修改页面文件[" + lvFunctionPages.SelectedItems[0].Text + "]?", "警告",
                    MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
                {
                    // CDMC is not written here, since the key field is locked in this mode.
                    DataRow dr = (DataRow)tbPageID.Tag;
                    dr["HZMC"] = tbPageName.Text;
                    dr["DYBM"] = tbPageInport.Text;
                    dr["DYM"] = tbPageClass.Text;
                    dr["DYLX"] = "外部";
                    // Rebuilding clears the selection and returns the page fields to create mode.
                    RefreshFP();
                    isChanged = true;
                }
            }
        }

        /// <summary>
        /// Rebuilds the page list and the combo box from dtCDXDY, re-pairing cbFP indices with the
        /// CDMC list in cbFP.Tag as the load does. Rows marked Deleted are skipped, because reading
        /// their current values throws.
        /// </summary>
        private void RefreshFP()
        {
            lvFunctionPages.Clear();
            // Mono's Clear raises no SelectedIndexChanged for the selected item it removes: back to create mode.
            lvFunctionPages_SelectedIndexChanged(lvFunctionPages, EventArgs.Empty);
            cbFP.Items.Clear();
            cbFP.Items.Add("<空>");
            if (dtCDXDY.Rows.Count > 0)
            {
                List<string> l = new List<string>();
                foreach (DataRow dr in dtCDXDY.Rows)
                {
                    if (dr.RowState == DataRowState.Deleted)
                    {
                        continue;
                    }
                    ListViewItem item = new ListViewItem();
                    item.ImageIndex = 1;
                    item.Text = dr["HZMC"].ToString();
                    cbFP.Items.Add(item.Text);
                    l.Add(dr["CDMC"].ToString());
                    cbFP.Tag = l;
                    item.Tag = dr;
                    lvFunctionPages.Items.Add(item);
                }
            }
        }

        private void miDeleteFP_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("是否确定删除页面文件[" + lvFunctionPages.SelectedItems[0].Text + "]?", "警告",
                MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
            {
                DataRow dr = (DataRow)lvFunctionPages.SelectedItems[0].Tag;
                // Delete marks a loaded row Deleted so Save can send its removal; a row added
                // since the last accept is removed outright.
                dr.Delete();
                RefreshFP();
                isChanged = true;

                tbPageID.Text = "";
                tbPageName.Text = "";
                tbPageInport.Text = "";
                tbPageClass.Text = "";
            }
        }

        //save menu def
        private void btnMenuOK_Click(object sender, EventArgs e)
        {
            // A null Tag on tbMenuID means create mode. It is set by "new", "create default page",
            // or after a creation or a delete. Selecting a tree node sets the Tag and locks the
            // id field.
            if (tbMenuID.Tag == null)
            {
                if (MessageBox.Show("是否确定新建菜单项[" + tbMenuName.Text.Trim() + "]?", "警告",
                                MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
                {
                    // Chooses the parent. A '*' from the default-page command is kept; with no
                    // node selected, or the top node selected, the item becomes top-level;
                    // otherwise the selected node's CDID becomes the parent. After a create or
                    // delete InitTreeNode clears the selection, so the next item made without
                    // picking a node is top-level.
                    if (fcd == "*")
                    {
                        //nothing to do
                        fcd = "*";
                    }
                    else if (tvMenus.SelectedNode == null || tvMenus.SelectedNode.Text == gwm)//new
                    {
                        fcd = "ROOT";
                    }
                    else
                    {
                        fcd = ((DataRow)(tvMenus.SelectedNode.Tag))["CDID"].ToString();
                    }

                    DataRow dr = dtGWCDPZ.NewRow();
                    dr["ZMLM"] = Srv.OnlineUser.StationCode;
                    dr["GWM"] = gwm;
                    dr["CDSX"] = tbMenuSX.Text.Trim();
                    dr["FCD"] = fcd;

                    int selID = cbFP.SelectedIndex;
                    if (selID > 0)
                    {
                        // Only indices from 1 up set DYCD. For example, with pages [P1, P2], index
                        // 2 stores P2. Index 0, or -1 for text typed into the box, leaves DYCD
                        // unset.
                        dr["DYCD"] = ((List<string>)cbFP.Tag)[selID - 1];
                    }

                    dr["CDLX"] = "子菜单";
                    dr["ZCDMX"] = tbMenuName.Text.Trim();
                    // PK joins the station code, group and item id with dots; for example, station
                    // S1, group G and id M01 give S1.G.M01.
                    dr["PK"] = Srv.OnlineUser.StationCode + "." + gwm + "." + tbMenuID.Text.Trim();
                    dr["CDID"] = tbMenuID.Text.Trim();
                    dr["CSCS"] = tbMenuIcon.Text.Trim();

                    dtGWCDPZ.Rows.Add(dr);

                    // Returns to create mode with empty fields; the tree rebuild below also drops
                    // the selection, so a following create goes to the top level.
                    tbMenuID.Enabled = true;
                    tbMenuID.Tag = null;
                    tbMenuID.Text = "";
                    tbMenuSX.Text = "";
                    tbMenuName.Text = "";
                    tbMenuIcon.Text = "";
                    cbFP.SelectedIndex = 0;

                    InitTreeNode(tvMenus.Nodes, gwm);
                    tvMenus.ExpandAll();

                    isChanged = true;
                    // Cleared so that a later create does not keep the default-entry parent.
                    fcd = "";
                }
            }
            else
            {
                if (MessageBox.Show("是否确定修改菜单项[" + ((DataRow)tbMenuID.Tag)["ZCDMX"] + "]?", "警告",
                    MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
                {
                    // Edit mode keeps CDID, FCD and PK. Choosing the no-page entry leaves the
                    // earlier DYCD in place.
                    DataRow dr = (DataRow)tbMenuID.Tag;
                    dr["CDSX"] = tbMenuSX.Text.Trim();

                    int selID = cbFP.SelectedIndex;
                    if (selID > 0)
                    {
                        dr["DYCD"] = ((List<string>)cbFP.Tag)[selID - 1];
                    }

                    dr["ZCDMX"] = tbMenuName.Text.Trim();
                    dr["CSCS"] = tbMenuIcon.Text.Trim();

                    InitTreeNode(tvMenus.Nodes, gwm);
                    tvMenus.ExpandAll();

                    isChanged = true;
                }
            }
        }

        /// <summary>
        /// The top node has no row, so it offers no delete or modify; it allows creating a default
        /// entry only while none exists. ROOT rows may gain children. Second-level rows may not,
        /// which keeps the tree two levels deep.
        /// </summary>
        private void cmsMenu_Opening(object sender, CancelEventArgs e)
        {
            if (tvMenus.SelectedNode != null)
            {
                if (tvMenus.SelectedNode.Text == gwm)
                {
                    miNewMenu.Enabled = true;
                    miDeleteMenu.Enabled = false;
                    miModifyMenu.Enabled = false;
                    if (hasDef)
                    {
                        miMenuDef.Enabled = false;
                    }
                    else
                    {
                        miMenuDef.Enabled = true;
                    }

                }
                else
                {
                    // The default entry has FCD '*', so it falls into the last branch: it can be
                    // modified or deleted but gets no children.
                    if (((DataRow)(tvMenus.SelectedNode.Tag))["FCD"].ToString() == "ROOT")
                    {
                        miNewMenu.Enabled = true;
                        miDeleteMenu.Enabled = true;
                        miModifyMenu.Enabled = true;

                        miMenuDef.Enabled = false;
                    }
                    else //中部
                    {
                        miNewMenu.Enabled = false;
                        miDeleteMenu.Enabled = true;
                        miModifyMenu.Enabled = true;

                        miMenuDef.Enabled = false;
                    }
                }
            }
            else
            {
                // With no node selected nothing is offered; the delete handler relies on this when
                // it reads SelectedNode.
                miNewMenu.Enabled = false;
                miDeleteMenu.Enabled = false;
                miModifyMenu.Enabled = false;
                miMenuDef.Enabled = false;
            }
        }

        private void tbPageID_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                tbPageName.Focus();
            }
        }

        private void tbPageName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                tbPageInport.Focus();
            }
        }

        private void tbPageInport_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                tbPageClass.Focus();
            }
        }

        /// <summary>
        /// Enter in the last page field confirms the page definition, as if the OK button were
        /// clicked.
        /// </summary>
        private void tbPageClass_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                btnFPOK.Focus();
                btnFPOK.PerformClick();
            }
        }

        //菜单树点击
        private void tvMenus_AfterSelect(object sender, TreeViewEventArgs e)
        {
            TreeNode rtn = tvMenus.SelectedNode;
            // Only the top node has a null Tag.
            if (rtn.Tag != null)
            {
                int selID = 0;
                DataRow dr = (DataRow)rtn.Tag;
                tbMenuSX.Text = dr["CDSX"].ToString();
                tbMenuID.Text = dr["CDID"].ToString();
                tbMenuID.Enabled = false;
                tbMenuID.Tag = dr;
                tbMenuName.Text = dr["ZCDMX"].ToString();
                tbMenuIcon.Text = dr["CSCS"].ToString();

                // Maps the row's DYCD back to a combo index by finding it in the CDMC list and
                // adding one for the no-page entry. For example, list [P1, P2] and DYCD P2 give
                // index 2, and a key not found gives 0. The null fallback covers a form with no
                // pages loaded.
                List<string> l = (List<string>)cbFP.Tag ?? new List<string>();
                for (int i = 0; i < l.Count; i++)
                {
                    if (l[i] == dr["DYCD"].ToString())
                    {
                        selID = i + 1;
                        break;
                    }
                }

                cbFP.SelectedIndex = selID;

                // Keeps the row's parent code; btnMenuOK reads fcd only in create mode, where a
                // '*' makes the new row a default entry.
                fcd = dr["FCD"].ToString();
            }
            else
            {
                // The top node: a new item made from it is a top-level menu, not a default entry.
                fcd = "";
            }
        }

        /// <summary>
        /// Clears the fields into create mode but keeps the tree selection, which btnMenuOK then
        /// uses to pick the parent.
        /// </summary>
        private void miNewMenu_Click(object sender, EventArgs e)
        {
            tbMenuID.Enabled = true;
            tbMenuID.Tag = null;
            tbMenuID.Text = "";
            tbMenuSX.Text = "";
            tbMenuName.Text = "";
            tbMenuIcon.Text = "";
            cbFP.SelectedIndex = 0;
            tbMenuSX.Focus();
        }

        private void miModifyMenu_Click(object sender, EventArgs e)
        {
            tbMenuName.Focus();
        }

        private void miDeleteMenu_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("是否确定删除菜单项[" + tvMenus.SelectedNode.Text + "]?", "警告",
                MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
            {
                // The context menu offers delete only for nodes other than the top node, so
                // SelectedNode is set and its Tag holds a row.
                DataRow dr = (DataRow)tvMenus.SelectedNode.Tag;
                dr.Delete();
                InitTreeNode(tvMenus.Nodes, gwm);
                tvMenus.ExpandAll();
                isChanged = true;

                tbMenuID.Enabled = true;
                tbMenuID.Tag = null;
                tbMenuID.Text = "";
                tbMenuSX.Text = "";
                tbMenuName.Text = "";
                tbMenuIcon.Text = "";
                cbFP.SelectedIndex = 0;
            }
        }

        private void miMenuDef_Click(object sender, EventArgs e)
        {
            tbMenuID.Enabled = true;
            tbMenuID.Tag = null;
            tbMenuID.Text = "";
            tbMenuSX.Text = "";
            tbMenuName.Text = "";
            tbMenuIcon.Text = "";
            cbFP.SelectedIndex = 0;
            tbMenuSX.Focus();

            // Makes the next confirmed create write FCD '*', the group's default entry; the
            // command is offered only on the top node while hasDef is false.
            fcd = "*";
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            Save();
        }

        /// <summary>
        /// The tables are sent with their row states, and their changes are accepted once the server
        /// has taken them. isChanged is cleared whatever the server replies.
        /// </summary>
        private void Save()
        {
            // The third slot stays null. The menu table is sent first and the page table second,
            // the reverse of the load order.
            DataTable[] dts = new DataTable[3];
            dts[0] = dtGWCDPZ;
            dts[1] = dtCDXDY;

            Result res = Srv.bcf.Save("MenuMgr", Srv.OnlineUser.StationCode, "", dts);
            if (res.Status)
            {
                // AcceptChanges turns Added and Modified rows into Unchanged and drops Deleted
                // ones, so the next save sends only later edits.
                dtGWCDPZ.AcceptChanges();
                dtCDXDY.AcceptChanges();
            }
            MessageBox.Show(res.Text, "更新数据", MessageBoxButtons.OK, MessageBoxIcon.Information);
            isChanged = false;
        }

        private void AppPages_MenuConfForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Choosing Cancel on the prompt, or a failed save, does not stop the close; the form
            // closes either way.
            if (isChanged)
            {
                if (MessageBox.Show("有数据修改是否保存?", "是否保存",
                                MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.OK)
                {
                    Save();
                }
            }
        }

        private void tbMenuSX_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                // tbMenuID is enabled only in create mode, so in edit mode Enter skips the locked
                // id field.
                if (tbMenuID.Enabled)
                {
                    tbMenuID.Focus();
                }
                else
                {
                    tbMenuName.Focus();
                }
            }
        }

        private void tbMenuID_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                tbMenuName.Focus();
            }
        }

        private void tbMenuName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                tbMenuIcon.Focus();
            }
        }

        private void tbMenuIcon_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                cbFP.Focus();
            }
        }

        private void cbFP_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                // Enter in the page combo box confirms the menu item, ending the Enter chain that
                // starts at the order field.
                btnMenuOK.Focus();
                btnMenuOK.PerformClick();
            }
        }
    }
}
