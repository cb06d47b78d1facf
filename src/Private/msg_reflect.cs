/*
 * A form with three linked list views: gateways on the left, the message types of the selected
 * gateway in the middle, and the receivers mapped to the selected type on the right. InitGW loads
 * all three tables once through Srv.bcf.Find, and each selection then filters the next cached
 * table locally with DataTable.Select. Selection state travels in Tag fields: lvMsgType.Tag holds
 * the gateway name, lvReciever.Tag holds the type text, and each type or receiver item holds its
 * DataRow. Deletes call Srv.bcf.Remove and, on success, drop both the list item and the cached
 * row. New and modify open msg_NewType or msg_rcv, which are passed this form.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Ixvonix.Client.PresentationService;
using Ixvonix.Common;

namespace Ixvonix.Client.AppPages.WH.Private
{
    public class msg_reflect : Form
    {
        /// <summary>
        /// Cached copies of the three tables from Find; they are not reloaded after any dialog or
        /// delete.
        /// </summary>
        DataTable dtGW;
        DataTable dtMsg_type;
        DataTable dtMst_reflect;
        ListView lvGW;
        /// <summary>
        /// Unlike the other lists these two are public, and the dialogs are handed this form.
        /// </summary>
        public ListView lvReciever,lvMsgType;
        private System.Windows.Forms.ImageList imageList;
        private System.Windows.Forms.GroupBox gbReciever;
        private System.Windows.Forms.GroupBox gbMsg;
        private System.Windows.Forms.ContextMenuStrip cmsMsg;
        private System.Windows.Forms.ToolStripMenuItem tsmiNewMsg;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem tsmiModifyMsg;
        private System.Windows.Forms.ToolStripMenuItem tsmiDelMsg;
        private System.Windows.Forms.ContextMenuStrip cmsReceiver;
        private System.Windows.Forms.ToolStripMenuItem tsmiNewRec;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem tsmiModifyRec;
        private System.Windows.Forms.ToolStripMenuItem tsmiDelRec;
        private IContainer components = null;

        public msg_reflect()
        {
            InitializeComponent();

            // Every handler treats SelectedItems[0] and SelectedIndices[0] as the one choice, so
            // only single selection is allowed.
            lvGW.MultiSelect = false;
            lvMsgType.MultiSelect = false;
            lvReciever.MultiSelect = false;

            // Runs after InitializeComponent because it fills lvGW, which must already exist.
            InitGW();
        }

        private void InitGW()
        {
            Result ret = Srv.bcf.Find("MsgMgr", Srv.OnlineUser.StationCode, "");
            // Data is cast to an array and read as gateways, types and mappings, in that order, so
            // Find must return at least three tables.
            DataTable[] dts = (DataTable[])ret.Data ;
            this.dtGW = dts[0];
            this.dtMsg_type = dts[1];
            this.dtMst_reflect = dts[2];
            // With no gateways nothing is selected, and the other panes keep their designer titles
            // and stay empty.
            if (this.dtGW.Rows.Count > 0)
            {
                foreach (DataRow row in this.dtGW.Rows)
                {
                    ListViewItem lvi = new ListViewItem();
                    lvi.Text = row["GWM"].ToString();
                    lvi.ImageIndex = 0;
                    this.lvGW.Items.Add(lvi);
                }
                // Only the first gateway is selected here; lvGW_SelectedIndexChanged fills the
                // type and receiver panes when that change is reported.
                this.lvGW.Items[0].Selected = true;
            }
        }

        private void lvGW_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A selection change also raises this event while the old item is deselected, with
            // nothing selected; that pass is skipped and the panes are left as they were.
            if (this.lvGW.SelectedItems.Count > 0)
            {
                ListViewItem lvi = this.lvGW.SelectedItems[0];
                // Quotes are doubled for the filter expression, so a gateway named A'B becomes
                // GWMC='A''B'; results are ordered by PK.
                DataRow[] rows = this.dtMsg_type.Select("GWMC='" + lvi.Text.Replace("'", "''") + "'","PK");
                this.lvMsgType.BeginUpdate();
                this.lvMsgType.Items.Clear();
                // The gateway name kept in Tag is read by the receiver filter and by the dialogs
                // opened from this form, so it is set before the first type is selected.
                this.lvMsgType.Tag = lvi.Text;

                for (int i = 0; i < rows.Length; i++)
                {
                    ListViewItem item = new ListViewItem();
                    item.ImageIndex = 1;
                    item.Text = rows[i]["MSG"].ToString();
                    item.Tag = rows[i];
                    this.lvMsgType.Items.Add(item);
                }
                if (rows.Length > 0)
                {
                    this.lvMsgType.Items[0].Selected = true;
                    // Called directly so the receiver pane matches the first type at once; the
                    // handler reads the selection itself and ignores sender.
                    lvMsgType_SelectedIndexChanged(this.lvMsgType.Items[0], new EventArgs());
                }
                else
                {
                    // With no type to select, the receiver pane must not keep the previous post's type.
                    this.lvReciever.Items.Clear();
                    this.lvReciever.Tag = null;
                    this.gbReciever.Text = "接收者";
                }
                this.gbMsg.Text = lvi.Text + " - 消息类型";
                this.lvMsgType.EndUpdate();
            }
        }

        /// <summary>
        /// New is offered only when no type is selected, Modify and Delete only when one is.
        /// </summary>
        private void cmsMsg_Opening(object sender, CancelEventArgs e)
        {
            if (this.lvMsgType.SelectedItems.Count > 0)
            {
                this.tsmiNewMsg.Enabled = false;
                this.tsmiModifyMsg.Enabled = true;
                this.tsmiDelMsg.Enabled = true;
            }
            else
            {
                this.tsmiNewMsg.Enabled = true;
                this.tsmiModifyMsg.Enabled = false;
                this.tsmiDelMsg.Enabled = false;
            }
        }

        private void tsmiNewMsg_Click(object sender, EventArgs e)
        {
            msg_NewType frm = new msg_NewType(this);
            // The dialog's result is not checked, and this form does not reload anything after it
            // closes.
            frm.ShowDialog();
        }

        private void tsmiModifyMsg_Click(object sender, EventArgs e)
        {
            if (this.lvMsgType.SelectedItems.Count > 0)
            {
                msg_NewType frm = new msg_NewType(this,this.lvMsgType.SelectedItems[0]);
                frm.ShowDialog();
            }
        }

        private void tsmiDelMsg_Click(object sender, EventArgs e)
        {
            if (this.lvMsgType.SelectedItems.Count > 0)
            {
                // Tag holds the row from dtMsg_type set in lvGW_SelectedIndexChanged; its PK is
                // sent with the "TYPE" selector.
                DataRow row = (DataRow)this.lvMsgType.SelectedItems[0].Tag;
                int index = this.lvMsgType.SelectedIndices[0];
                Result ret = Srv.bcf.Remove("MsgMgr", Srv.OnlineUser.StationCode, "TYPE", row["PK"].ToString());
                if (ret.Status)
                {
                    MessageBox.Show("删除成功!", "成功", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.lvMsgType.BeginUpdate();
                    // The cached row goes too, so the type does not come back when its post is
                    // selected again.
                    this.lvMsgType.Items.RemoveAt(index);
                    // Delete marks the row as deleted, and Select with no row-state argument skips
                    // deleted rows, so later filters no longer return it.
                    row.Delete();
                    this.lvMsgType.EndUpdate();
                }
                else
                {
                    MessageBox.Show(ret.Text, "失败", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void lvMsgType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.lvMsgType.SelectedItems.Count > 0)
            {
                ListViewItem lvi = this.lvMsgType.SelectedItems[0];
                // Filters mappings by sending gateway and type text, for example OPR_SEND_ID='G1'
                // and OPR_TYPE='T'. The cast relies on lvMsgType.Tag, which is set before any type
                // item exists.
                DataRow[] rows = this.dtMst_reflect.Select("OPR_SEND_ID='" + ((string)this.lvMsgType.Tag).Replace("'", "''") + "' and OPR_TYPE" +
                    "='" + lvi.Text.Replace("'", "''") + "'", "PK");
                this.lvReciever.BeginUpdate();
                this.lvReciever.Items.Clear();

                for (int i = 0; i < rows.Length; i++)
                {
                    ListViewItem item = new ListViewItem();
                    item.ImageIndex = 2;
                    // Receiver id and detail are joined with no separator, so "R1" and "A" show as
                    // "R1A".
                    item.Text = rows[i]["OPR_RECEIVE_ID"].ToString() + rows[i]["OPR_RECEIVE_DETAIL"].ToString();
                    item.Tag = rows[i];
                    this.lvReciever.Items.Add(item);
                }
                if (rows.Length > 0)
                {
                    this.lvReciever.Items[0].Selected = true;
                }
                // The title reads gateway - type - 接受者, built from the same two values used in the
                // filter.
                this.gbReciever.Text = (string)this.lvMsgType.Tag + " - " + lvi.Text + " - 接受者";
                // cmsReceiver_Opening reads this to decide whether New is allowed.
                this.lvReciever.Tag = lvi.Text;
                this.lvReciever.EndUpdate();
            }
        }

        /// <summary>
        /// Same pattern as the type menu, except that New also needs a current type.
        /// </summary>
        private void cmsReceiver_Opening(object sender, CancelEventArgs e)
        {
            if (this.lvReciever.SelectedItems.Count > 0)
            {
                this.tsmiNewRec.Enabled = false;
                this.tsmiModifyRec.Enabled = true;
                this.tsmiDelRec.Enabled = true;
            }
            else
            {
                // A receiver is made under the type kept in Tag, so New needs one.
                this.tsmiNewRec.Enabled = this.lvReciever.Tag != null;
                this.tsmiModifyRec.Enabled = false;
                this.tsmiDelRec.Enabled = false;
            }
        }

        private void tsmiNewRec_Click(object sender, EventArgs e)
        {
            // The receiver dialog is handed the whole cached gateway table.
            msg_rcv frm = new msg_rcv(this, this.dtGW);
            frm.ShowDialog();
        }

        private void tsmiModifyRec_Click(object sender, EventArgs e)
        {
            if (this.lvReciever.SelectedItems.Count > 0)
            {
                msg_rcv frm = new msg_rcv(this, this.dtGW, this.lvReciever.SelectedItems[0]);
                frm.ShowDialog();
            }
        }

        private void tsmiDelRec_Click(object sender, EventArgs e)
        {
            if (this.lvReciever.SelectedItems.Count > 0)
            {
                DataRow row = (DataRow)this.lvReciever.SelectedItems[0].Tag;
                int index = this.lvReciever.SelectedIndices[0];
                // Same removal as for types, but with the "RCV" selector and the mapping row's PK.
                Result ret = Srv.bcf.Remove("MsgMgr", Srv.OnlineUser.StationCode, "RCV", row["PK"].ToString());
                if (ret.Status)
                {
                    MessageBox.Show("删除成功!", "成功", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.lvReciever.BeginUpdate();
                    // As with types, the cached mapping row goes too.
                    this.lvReciever.Items.RemoveAt(index);
                    row.Delete();
                    this.lvReciever.EndUpdate();
                }
                else
                {
                    MessageBox.Show(ret.Text, "失败", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        /// <summary>
        /// components owns the image list and both context menus, which are created with it in
        /// InitializeComponent, so they are disposed here.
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
        /// Layout: gateways docked left, 300 wide; receivers docked right, 400 wide; types fill the
        /// rest. Only lvGW and lvMsgType have selection handlers, and image indexes 0, 1 and 2 are
        /// the icons for gateway, type and receiver items.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(msg_reflect));
            this.lvGW = new System.Windows.Forms.ListView();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.lvReciever = new System.Windows.Forms.ListView();
            this.lvMsgType = new System.Windows.Forms.ListView();
            this.cmsMsg = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiNewMsg = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiModifyMsg = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiDelMsg = new System.Windows.Forms.ToolStripMenuItem();
            this.gbReciever = new System.Windows.Forms.GroupBox();
            this.gbMsg = new System.Windows.Forms.GroupBox();
            this.cmsReceiver = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiNewRec = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiModifyRec = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiDelRec = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsMsg.SuspendLayout();
            this.gbReciever.SuspendLayout();
            this.gbMsg.SuspendLayout();
            this.cmsReceiver.SuspendLayout();
            this.SuspendLayout();
            // 
            // lvGW
            // 
            this.lvGW.Dock = System.Windows.Forms.DockStyle.Left;
            this.lvGW.LargeImageList = this.imageList;
            this.lvGW.Location = new System.Drawing.Point(0, 0);
            this.lvGW.Name = "lvGW";
            this.lvGW.Size = new System.Drawing.Size(300, 583);
            this.lvGW.TabIndex = 0;
            this.lvGW.UseCompatibleStateImageBehavior = false;
            this.lvGW.SelectedIndexChanged += new System.EventHandler(this.lvGW_SelectedIndexChanged);
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "GW.png");
            this.imageList.Images.SetKeyName(1, "MsgType.png");
            this.imageList.Images.SetKeyName(2, "Receiver.png");
            // 
            // lvReciever
            // 
            this.lvReciever.ContextMenuStrip = this.cmsReceiver;
            this.lvReciever.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvReciever.LargeImageList = this.imageList;
            this.lvReciever.Location = new System.Drawing.Point(3, 17);
            this.lvReciever.Name = "lvReciever";
            this.lvReciever.Size = new System.Drawing.Size(394, 563);
            this.lvReciever.TabIndex = 1;
            this.lvReciever.UseCompatibleStateImageBehavior = false;
            // 
            // lvMsgType
            // 
            this.lvMsgType.ContextMenuStrip = this.cmsMsg;
            this.lvMsgType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvMsgType.LargeImageList = this.imageList;
            this.lvMsgType.Location = new System.Drawing.Point(3, 17);
            this.lvMsgType.Name = "lvMsgType";
            this.lvMsgType.Size = new System.Drawing.Size(252, 563);
            this.lvMsgType.TabIndex = 2;
            this.lvMsgType.UseCompatibleStateImageBehavior = false;
            this.lvMsgType.SelectedIndexChanged += new System.EventHandler(this.lvMsgType_SelectedIndexChanged);
            // 
            // cmsMsg
            // 
            this.cmsMsg.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiNewMsg,
            this.toolStripMenuItem2,
            this.tsmiModifyMsg,
            this.tsmiDelMsg});
            this.cmsMsg.Name = "cmsMsg";
            this.cmsMsg.Size = new System.Drawing.Size(101, 76);
            this.cmsMsg.Opening += new System.ComponentModel.CancelEventHandler(this.cmsMsg_Opening);
            // 
            // tsmiNewMsg
            // 
            this.tsmiNewMsg.Name = "tsmiNewMsg";
            this.tsmiNewMsg.Size = new System.Drawing.Size(100, 22);
            this.tsmiNewMsg.Text = "新建";
            this.tsmiNewMsg.Click += new System.EventHandler(this.tsmiNewMsg_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(97, 6);
            // 
            // tsmiModifyMsg
            // 
            this.tsmiModifyMsg.Name = "tsmiModifyMsg";
            this.tsmiModifyMsg.Size = new System.Drawing.Size(100, 22);
            this.tsmiModifyMsg.Text = "修改";
            this.tsmiModifyMsg.Click += new System.EventHandler(this.tsmiModifyMsg_Click);
            // 
            // tsmiDelMsg
            // 
            this.tsmiDelMsg.Name = "tsmiDelMsg";
            this.tsmiDelMsg.Size = new System.Drawing.Size(100, 22);
            this.tsmiDelMsg.Text = "删除";
            this.tsmiDelMsg.Click += new System.EventHandler(this.tsmiDelMsg_Click);
            // 
            // gbReciever
            // 
            this.gbReciever.Controls.Add(this.lvReciever);
            this.gbReciever.Dock = System.Windows.Forms.DockStyle.Right;
            this.gbReciever.Location = new System.Drawing.Point(558, 0);
            this.gbReciever.Name = "gbReciever";
            this.gbReciever.Size = new System.Drawing.Size(400, 583);
            this.gbReciever.TabIndex = 3;
            this.gbReciever.TabStop = false;
            this.gbReciever.Text = "接收者";
            // 
            // gbMsg
            // 
            this.gbMsg.Controls.Add(this.lvMsgType);
            this.gbMsg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbMsg.Location = new System.Drawing.Point(300, 0);
            this.gbMsg.Name = "gbMsg";
            this.gbMsg.Size = new System.Drawing.Size(258, 583);
            this.gbMsg.TabIndex = 4;
            this.gbMsg.TabStop = false;
            this.gbMsg.Text = "消息类型";
            // 
            // cmsReceiver
            // 
            this.cmsReceiver.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiNewRec,
            this.toolStripMenuItem1,
            this.tsmiModifyRec,
            this.tsmiDelRec});
            this.cmsReceiver.Name = "cmsReceiver";
            this.cmsReceiver.Size = new System.Drawing.Size(101, 76);
            this.cmsReceiver.Opening += new System.ComponentModel.CancelEventHandler(this.cmsReceiver_Opening);
            // 
            // tsmiNewRec
            // 
            this.tsmiNewRec.Name = "tsmiNewRec";
            this.tsmiNewRec.Size = new System.Drawing.Size(100, 22);
            this.tsmiNewRec.Text = "新建";
            this.tsmiNewRec.Click += new System.EventHandler(this.tsmiNewRec_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(97, 6);
            // 
            // tsmiModifyRec
            // 
            this.tsmiModifyRec.Name = "tsmiModifyRec";
            this.tsmiModifyRec.Size = new System.Drawing.Size(100, 22);
            this.tsmiModifyRec.Text = "修改";
            this.tsmiModifyRec.Click += new System.EventHandler(this.tsmiModifyRec_Click);
            // 
            // tsmiDelRec
            // 
            this.tsmiDelRec.Name = "tsmiDelRec";
            this.tsmiDelRec.Size = new System.Drawing.Size(100, 22);
            this.tsmiDelRec.Text = "删除";
            this.tsmiDelRec.Click += new System.EventHandler(this.tsmiDelRec_Click);
            // 
            // msg_reflect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(958, 583);
            this.ControlBox = false;
            this.Controls.Add(this.gbMsg);
            this.Controls.Add(this.gbReciever);
            this.Controls.Add(this.lvGW);
            this.Name = "msg_reflect";
            this.Text = "消息传递配置";
            this.cmsMsg.ResumeLayout(false);
            this.gbReciever.ResumeLayout(false);
            this.gbMsg.ResumeLayout(false);
            this.cmsReceiver.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
