/*
 * Lists the rows of the PriDJMgr table for the user's station in a large-icon ListView, and lets
 * the user add, edit and delete them before saving the whole table back. Load fetches the table
 * through Srv.bcf.Get and keeps it in dtDJ. Each list item shows the row's JCHM value and carries
 * the DataRow in its Tag. Add and activate set the public field dr before a DJWH dialog is built
 * with this form. Add and delete change dtDJ only in memory and rebuild the list through
 * RefreshList; nothing reaches the service until Save.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Ixvonix.Client.PresentationService;
using Ixvonix.Common;

namespace Ixvonix.Client.AppPages.WH.Private
{
    public class AppPages_PriDJWH : Form
    {
        private ListView Lv_DJ;
        private Button btn_save;
        private Button btn_exit;
        private ImageList imageList;
        private Button btn_add;
        private Button btn_del;
        private IContainer components = null;
        /// <summary>
        /// Replaced on load by the first table from the service. Until a successful save it also
        /// holds rows marked Deleted, which RefreshList skips.
        /// </summary>
        private DataTable dtDJ = new DataTable();

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AppPages_PriDJWH));
            this.Lv_DJ = new System.Windows.Forms.ListView();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.btn_save = new System.Windows.Forms.Button();
            this.btn_exit = new System.Windows.Forms.Button();
            this.btn_add = new System.Windows.Forms.Button();
            this.btn_del = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // Lv_DJ
            // 
            this.Lv_DJ.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Lv_DJ.LargeImageList = this.imageList;
            this.Lv_DJ.Location = new System.Drawing.Point(12, 12);
            this.Lv_DJ.Name = "Lv_DJ";
            this.Lv_DJ.Size = new System.Drawing.Size(692, 251);
            this.Lv_DJ.TabIndex = 0;
            this.Lv_DJ.UseCompatibleStateImageBehavior = false;
            this.Lv_DJ.ItemActivate += new System.EventHandler(this.Lv_DJ_ItemActivate);
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "");
            // 
            // btn_save
            // 
            this.btn_save.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btn_save.Location = new System.Drawing.Point(351, 269);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(47, 23);
            this.btn_save.TabIndex = 1;
            this.btn_save.Text = "保存";
            this.btn_save.UseVisualStyleBackColor = true;
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // btn_exit
            // 
            this.btn_exit.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btn_exit.Location = new System.Drawing.Point(404, 269);
            this.btn_exit.Name = "btn_exit";
            this.btn_exit.Size = new System.Drawing.Size(47, 23);
            this.btn_exit.TabIndex = 2;
            this.btn_exit.Text = "退出";
            this.btn_exit.UseVisualStyleBackColor = true;
            this.btn_exit.Click += new System.EventHandler(this.btn_exit_Click);
            // 
            // btn_add
            // 
            this.btn_add.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btn_add.Location = new System.Drawing.Point(245, 269);
            this.btn_add.Name = "btn_add";
            this.btn_add.Size = new System.Drawing.Size(47, 23);
            this.btn_add.TabIndex = 3;
            this.btn_add.Text = "添加";
            this.btn_add.UseVisualStyleBackColor = true;
            this.btn_add.Click += new System.EventHandler(this.btn_add_Click);
            // 
            // btn_del
            // 
            this.btn_del.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btn_del.Location = new System.Drawing.Point(298, 269);
            this.btn_del.Name = "btn_del";
            this.btn_del.Size = new System.Drawing.Size(47, 23);
            this.btn_del.TabIndex = 4;
            this.btn_del.Text = "删除";
            this.btn_del.UseVisualStyleBackColor = true;
            this.btn_del.Click += new System.EventHandler(this.btn_del_Click);
            // 
            // AppPages_PriDJWH
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(716, 304);
            this.Controls.Add(this.btn_del);
            this.Controls.Add(this.btn_add);
            this.Controls.Add(this.btn_exit);
            this.Controls.Add(this.btn_save);
            this.Controls.Add(this.Lv_DJ);
            this.Name = "AppPages_PriDJWH";
            this.Text = "调机维护界面";
            this.Load += new System.EventHandler(this.AppPages_PriDJWH_Load);
            this.ResumeLayout(false);
        }

        public AppPages_PriDJWH()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Holds the row current when a DJWH dialog opens: the activated item's row for an edit, or
        /// a new detached row from dtDJ for an add.
        /// </summary>
        public DataRow dr;

        private void AppPages_PriDJWH_Load(object sender, EventArgs e)
        {
            try
            {
                var list = new List<DataTable>();
                // A failed call, or a result that is not a list with at least one table, throws
                // here. The catch below only reports it, so the list stays empty.
                list = (List<DataTable>)Srv.bcf.Get("PriDJMgr", Srv.OnlineUser.StationCode, "", new object[] { "" }).Data;
                dtDJ = list[0];
                foreach (DataRow brow in dtDJ.Rows)
                {
                    var lvi = new ListViewItem();
                    lvi.ImageIndex = 0;
                    lvi.Text = brow["JCHM"].ToString();
                    lvi.Tag = brow;
                    Lv_DJ.Items.Add(lvi);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("请检查网络连接.", "提示:" + ex.Message.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void btn_exit_Click(object sender, EventArgs e)
        {
            Close();
        }

        void Lv_DJ_ItemActivate(object sender, EventArgs e)
        {
            ModifyDJ((sender as ListView).SelectedItems[0]);
        }

        /// <summary>
        /// 修改调机
        /// </summary>
        private void ModifyDJ( ListViewItem lvi)
        {
            try
            {
                dr = lvi.Tag as DataRow;
                var d = new DJWH( this);
                d.ShowDialog();
                d.Dispose();
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message.ToString(), "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        private void btn_del_Click(object sender, EventArgs e)
        {
            if (Lv_DJ.SelectedItems.Count > 0 && Lv_DJ.SelectedItems[0].Tag != null)
            {
                var dr = Lv_DJ.SelectedItems[0].Tag as DataRow;
                if (MessageBox.Show("确定删除调机[" + dr["JCHM"] + "]", "确认删除", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
                {
                    // Under DataRow rules, a row added since the last accept is removed outright,
                    // while a loaded row is only marked Deleted so that the save can send the
                    // delete.
                    dr.Delete();
                    RefreshList();
                }
            }
            else
            {
               MessageBox.Show("请选择调机");
            }
        }

        private void btn_add_Click(object sender, EventArgs e)
        {
            dr = dtDJ.NewRow();
            var d = new DJWH( this);
            try
            {
                if (d.ShowDialog() == DialogResult.OK)
                {
                    // The new row joins the table only when the dialog returns OK; otherwise it
                    // stays detached and is dropped.
                    dtDJ.Rows.Add(dr);
                    RefreshList();
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message.ToString(), "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            d.Dispose();
        }


        private void RefreshList()
        {
            Lv_DJ.Items.Clear();
            foreach (DataRow brow in dtDJ.Rows)
            {
                // Reading a field of a Deleted row throws, so such rows are left out of the list.
                if (brow.RowState != DataRowState.Deleted)
                {
                    var lvi = new ListViewItem();
                    lvi.ImageIndex = 0;
                    lvi.Text = brow["JCHM"].ToString();
                    lvi.Tag = brow;
                    Lv_DJ.Items.Add(lvi);
                }
            }                    
            if (Lv_DJ.Items.Count > 0)
            {
                Lv_DJ.Items[0].Selected = true;
            }

        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            // The whole table is sent, and each row's state tells the service whether to insert,
            // update or delete it. Saved changes are accepted, so a later save sends only newer ones.
            var result = Srv.bcf.Save("PriDJMgr", Srv.OnlineUser.StationCode, "", new DataTable[] { dtDJ });
            // On a failed save the pending changes stay, so the next save sends them again.
            if (result.Status) dtDJ.AcceptChanges();
            MessageBox.Show(result.Text, "更新数据", MessageBoxButtons.OK, MessageBoxIcon.Information);

        }


    }
}
