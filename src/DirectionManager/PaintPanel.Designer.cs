namespace Ixvonix.Client.AppPages.WH.DirectionManager
{
    partial class PaintPanel
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        protected System.Collections.Generic.List<System.Data.DataTable> dts = new System.Collections.Generic.List<System.Data.DataTable>();
        private System.Collections.Generic.List<System.Drawing.Point> LinePoint = new System.Collections.Generic.List<System.Drawing.Point>();
        public System.Collections.Generic.List<System.Collections.Generic.List<System.Drawing.Point>> PolygonPoint = new System.Collections.Generic.List<System.Collections.Generic.List<System.Drawing.Point>>();
        private System.Collections.Generic.List<System.Collections.Generic.List<System.Drawing.Point>> copyPoint = new System.Collections.Generic.List<System.Collections.Generic.List<System.Drawing.Point>>();
		private System.Windows.Forms.ContextMenuStrip popMenu;
        private System.Windows.Forms.ToolStripMenuItem startpaint_ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem repaint_ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem savepaint_ToolStripMenuItem;
        public System.Collections.Generic.List<System.Drawing.SolidBrush> polyBrushs = new System.Collections.Generic.List<System.Drawing.SolidBrush>();
        public System.Collections.Generic.List<string[]> panel_station = new System.Collections.Generic.List<string[]>();
        private System.Data.DataTable dtFXZMB;
        private System.Data.DataTable dtZMFX;
        private System.Data.DataTable dtFXPZ;


        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {this.components = new System.ComponentModel.Container();
        this.popMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
        this.startpaint_ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.repaint_ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
        this.savepaint_ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.popMenu.SuspendLayout();
        this.SuspendLayout();
        //
        // popMenu
        //
        this.popMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.startpaint_ToolStripMenuItem,
            this.repaint_ToolStripMenuItem,
            this.toolStripMenuItem1,
            this.savepaint_ToolStripMenuItem});
        this.popMenu.Name = "popMenu";
        this.popMenu.Size = new System.Drawing.Size(153, 98);
        //
        // startpaint_ToolStripMenuItem
        //
        this.startpaint_ToolStripMenuItem.Name = "startpaint_ToolStripMenuItem";
        this.startpaint_ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
        this.startpaint_ToolStripMenuItem.Text = "开始绘图";
        this.startpaint_ToolStripMenuItem.Click += new System.EventHandler(this.startpaint_ToolStripMenuItem_Click_1);
        //
        // repaint_ToolStripMenuItem
        //
        this.repaint_ToolStripMenuItem.Name = "repaint_ToolStripMenuItem";
        this.repaint_ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
        this.repaint_ToolStripMenuItem.Text = "重新绘图";
        this.repaint_ToolStripMenuItem.Click += new System.EventHandler(this.repaint_ToolStripMenuItem_Click_1);
        //
        // toolStripMenuItem1
        //
        this.toolStripMenuItem1.Name = "toolStripMenuItem1";
        this.toolStripMenuItem1.Size = new System.Drawing.Size(149, 6);
        //
        // savepaint_ToolStripMenuItem
        //
        this.savepaint_ToolStripMenuItem.Name = "savepaint_ToolStripMenuItem";
        this.savepaint_ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
        this.savepaint_ToolStripMenuItem.Text = "数据保存";
        this.savepaint_ToolStripMenuItem.Click += new System.EventHandler(this.savepaint_ToolStripMenuItem_Click);
        //
        // PaintPanel
        //
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.AutoScroll = true;
        this.AutoSize = true;
        this.ContextMenuStrip = this.popMenu;
        this.Name = "PaintPanel";
        this.Size = new System.Drawing.Size(209, 204);
        this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PaintPanel_MouseDown);
        this.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.PaintPanel_MouseDoubleClick);
        this.popMenu.ResumeLayout(false);
        this.ResumeLayout(false);

        }

        #endregion
    }
}
