/*
 * Hosts a station-diagram editor: a fixed left tool strip of drawing tools and file commands
 * beside a ZCXM_Draw canvas that fills the right panel. Each tool button's Click handler marks
 * that button checked and passes the matching ZCXM_DrawMode to zcxM_Draw.SetGraphMode, while its
 * CheckedChanged handler unchecks every other tool so only one stays lit. Open and Save pass the
 * chosen .ZCXM path to the canvas's objGraphSequencer. Import shows a ZCXM_LB dialog built with
 * this form, then hands importCdm, reachable through Aa, to the sequencer.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using Ixvonix.Client.AppPages.WH.Properties;
namespace Ixvonix.Client.AppPages.WH.Private
{
	public class AppPages_PriZCXM : System.Windows.Forms.Form
	{
		private System.Windows.Forms.SplitContainer sContainer;
		private ZCXM_Draw zcxM_Draw;
		private Panel pTools;
		private ToolStrip tsMenu;
        private ToolStripButton tsbArrow;
        private ToolStripButton tsbGD;
        private ToolStripButton tsbCD;
        private ToolStripButton tsbLeft;
		private ToolStripButton tsbRight;
		private ToolStripButton tsbSave;
		private ToolStripButton tsbImport;
		
		private ToolStripButton tsbExit;
		private ToolStripSeparator toolStripSeparator1;
		private ToolStripSeparator toolStripSeparator2;
		private ToolStripButton tsbText;
		private SaveFileDialog saveFileDialog;
		
		private ToolStripButton tsbOpen;
		private OpenFileDialog openFileDialog;
		
		private ToolStripButton tsbCK;
		private System.Windows.Forms.ToolStripButton tsbsx;
		private System.Windows.Forms.ToolStripButton tsbhx;
	   /// <summary>
	   /// Value handed to objGraphSequencer.Import after the ZCXM_LB dialog returns OK; in this
	   /// class it is only written through the Aa property, so it must be set before that dialog
	   /// closes or Import receives null.
	   /// </summary>
	   private string importCdm;

        /// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// InitializeComponent never assigns components, so the null check keeps this from
			// throwing; child controls are released by base.Dispose.
			if( disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows 窗体设计器生成的代码

		/// <summary>
		/// The order passed to tsMenu.Items.AddRange sets the top-to-bottom button order because
		/// the strip stacks vertically; tsbhx is placed before tsbsx even though they are created
		/// in the other order.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AppPages_PriZCXM));
            this.sContainer = new System.Windows.Forms.SplitContainer();
            this.pTools = new System.Windows.Forms.Panel();
            this.tsMenu = new System.Windows.Forms.ToolStrip();
            this.tsbArrow = new System.Windows.Forms.ToolStripButton();
            this.tsbGD = new System.Windows.Forms.ToolStripButton();
            this.tsbCD = new System.Windows.Forms.ToolStripButton();
            this.tsbLeft = new System.Windows.Forms.ToolStripButton();
            this.tsbRight = new System.Windows.Forms.ToolStripButton();
            this.tsbText = new System.Windows.Forms.ToolStripButton();
            this.tsbCK = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbOpen = new System.Windows.Forms.ToolStripButton();
            this.tsbSave = new System.Windows.Forms.ToolStripButton();
            this.tsbImport = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbExit = new System.Windows.Forms.ToolStripButton();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.tsbsx = new System.Windows.Forms.ToolStripButton();
            this.tsbhx = new System.Windows.Forms.ToolStripButton();
            this.zcxM_Draw = new Ixvonix.Client.AppPages.WH.Private.ZCXM_Draw();
            this.sContainer.Panel1.SuspendLayout();
            this.sContainer.Panel2.SuspendLayout();
            this.sContainer.SuspendLayout();
            this.pTools.SuspendLayout();
            this.tsMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // sContainer
            // 
            this.sContainer.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.sContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sContainer.IsSplitterFixed = true;
            this.sContainer.Location = new System.Drawing.Point(0, 0);
            this.sContainer.Name = "sContainer";
            // 
            // sContainer.Panel1
            // 
            this.sContainer.Panel1.Controls.Add(this.pTools);
            // 
            // sContainer.Panel2
            // 
            this.sContainer.Panel2.Controls.Add(this.zcxM_Draw);
            this.sContainer.Size = new System.Drawing.Size(896, 698);
            this.sContainer.SplitterDistance = 199;
            this.sContainer.TabIndex = 0;
            this.sContainer.Resize += new System.EventHandler(this.sContainer_Resize);
            // 
            // pTools
            // 
            this.pTools.Controls.Add(this.tsMenu);
            this.pTools.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pTools.Location = new System.Drawing.Point(0, 0);
            this.pTools.Name = "pTools";
            this.pTools.Size = new System.Drawing.Size(195, 694);
            this.pTools.TabIndex = 0;
            // 
            // tsMenu
            // 
            this.tsMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tsMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbArrow,
            this.tsbGD,
            this.tsbCD,
            this.tsbLeft,
            this.tsbRight,
            this.tsbhx,
            this.tsbsx,
            this.tsbText,
            this.tsbCK,
            this.toolStripSeparator1,
            this.tsbOpen,
            this.tsbSave,
            this.tsbImport,
            this.toolStripSeparator2,
            this.tsbExit});
            this.tsMenu.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.tsMenu.Location = new System.Drawing.Point(0, 0);
            this.tsMenu.Name = "tsMenu";
            this.tsMenu.Size = new System.Drawing.Size(195, 694);
            this.tsMenu.TabIndex = 0;
            this.tsMenu.Text = "导航菜单";
            // 
            // tsbArrow
            // 
            this.tsbArrow.AutoSize = false;
            this.tsbArrow.CheckOnClick = true;
            this.tsbArrow.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsbArrow.Image = global::Ixvonix.Client.AppPages.WH.Properties.Resources.Point;
            this.tsbArrow.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbArrow.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbArrow.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbArrow.Name = "tsbArrow";
            this.tsbArrow.Size = new System.Drawing.Size(193, 30);
            this.tsbArrow.Text = "指针";
            this.tsbArrow.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.tsbArrow.CheckedChanged += new System.EventHandler(this.tsbArrow_CheckedChanged);
            this.tsbArrow.Click += new System.EventHandler(this.tsbArrow_Click);
            // 
            // tsbGD
            // 
            this.tsbGD.AutoSize = false;
            this.tsbGD.CheckOnClick = true;
            this.tsbGD.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsbGD.Image = global::Ixvonix.Client.AppPages.WH.Properties.Resources.GD;
            this.tsbGD.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbGD.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbGD.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbGD.Name = "tsbGD";
            this.tsbGD.Size = new System.Drawing.Size(193, 30);
            this.tsbGD.Text = "股道";
            this.tsbGD.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.tsbGD.CheckedChanged += new System.EventHandler(this.tsbGD_CheckedChanged);
            this.tsbGD.Click += new System.EventHandler(this.tsbGD_Click);
            // 
            // tsbCD
            // 
            this.tsbCD.AutoSize = false;
            this.tsbCD.CheckOnClick = true;
            this.tsbCD.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsbCD.Image = global::Ixvonix.Client.AppPages.WH.Properties.Resources.Line;
            this.tsbCD.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbCD.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbCD.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbCD.Name = "tsbCD";
            this.tsbCD.Size = new System.Drawing.Size(193, 30);
            this.tsbCD.Text = "道岔";
            this.tsbCD.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.tsbCD.CheckedChanged += new System.EventHandler(this.tsbCD_CheckedChanged);
            this.tsbCD.Click += new System.EventHandler(this.tsbCD_Click);
            // 
            // tsbLeft
            // 
            this.tsbLeft.AutoSize = false;
            this.tsbLeft.CheckOnClick = true;
            this.tsbLeft.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsbLeft.Image = global::Ixvonix.Client.AppPages.WH.Properties.Resources.EndLR;
            this.tsbLeft.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbLeft.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbLeft.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbLeft.Name = "tsbLeft";
            this.tsbLeft.Size = new System.Drawing.Size(193, 30);
            this.tsbLeft.Text = "左侧尽头";
            this.tsbLeft.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.tsbLeft.CheckedChanged += new System.EventHandler(this.tsbLeft_CheckedChanged);
            this.tsbLeft.Click += new System.EventHandler(this.tsbLeft_Click);
            // 
            // tsbRight
            // 
            this.tsbRight.AutoSize = false;
            this.tsbRight.CheckOnClick = true;
            this.tsbRight.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsbRight.Image = global::Ixvonix.Client.AppPages.WH.Properties.Resources.EndLR;
            this.tsbRight.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbRight.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbRight.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbRight.Name = "tsbRight";
            this.tsbRight.Size = new System.Drawing.Size(193, 30);
            this.tsbRight.Text = "右侧尽头";
            this.tsbRight.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.tsbRight.CheckedChanged += new System.EventHandler(this.tsbRight_CheckedChanged);
            this.tsbRight.Click += new System.EventHandler(this.tsbRight_Click);
            // 
            // tsbText
            // 
            this.tsbText.AutoSize = false;
            this.tsbText.CheckOnClick = true;
            this.tsbText.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsbText.Image = global::Ixvonix.Client.AppPages.WH.Properties.Resources.Text;
            this.tsbText.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbText.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbText.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbText.Name = "tsbText";
            this.tsbText.Size = new System.Drawing.Size(193, 30);
            this.tsbText.Text = "文本";
            this.tsbText.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.tsbText.CheckedChanged += new System.EventHandler(this.tsbText_CheckedChanged);
            this.tsbText.Click += new System.EventHandler(this.tsbText_Click);
            // 
            // tsbCK
            // 
            this.tsbCK.AutoSize = false;
            this.tsbCK.Image = ((System.Drawing.Image)(resources.GetObject("tsbCK.Image")));
            this.tsbCK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbCK.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbCK.Name = "tsbCK";
            this.tsbCK.Size = new System.Drawing.Size(193, 30);
            this.tsbCK.Text = "货位";
            this.tsbCK.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.tsbCK.CheckedChanged += new System.EventHandler(this.tsbCK_CheckedChanged);
            this.tsbCK.Click += new System.EventHandler(this.tsbCK_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(193, 6);
            // 
            // tsbOpen
            // 
            this.tsbOpen.AutoSize = false;
            this.tsbOpen.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsbOpen.Image = global::Ixvonix.Client.AppPages.WH.Properties.Resources.OpenZCSYT;
            this.tsbOpen.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbOpen.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbOpen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbOpen.Name = "tsbOpen";
            this.tsbOpen.Size = new System.Drawing.Size(193, 50);
            this.tsbOpen.Text = "打开";
            this.tsbOpen.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.tsbOpen.Click += new System.EventHandler(this.tsbOpen_Click);
            // 
            // tsbSave
            // 
            this.tsbSave.AutoSize = false;
            this.tsbSave.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsbSave.Image = global::Ixvonix.Client.AppPages.WH.Properties.Resources.Save;
            this.tsbSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbSave.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSave.Name = "tsbSave";
            this.tsbSave.Size = new System.Drawing.Size(193, 50);
            this.tsbSave.Text = "保存";
            this.tsbSave.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.tsbSave.Click += new System.EventHandler(this.tsbSave_Click);
            // 
            // tsbImport
            // 
            this.tsbImport.AutoSize = false;
            this.tsbImport.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsbImport.Image = global::Ixvonix.Client.AppPages.WH.Properties.Resources.Import;
            this.tsbImport.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbImport.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbImport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbImport.Name = "tsbImport";
            this.tsbImport.Size = new System.Drawing.Size(193, 50);
            this.tsbImport.Text = "导入";
            this.tsbImport.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.tsbImport.Click += new System.EventHandler(this.tsbImport_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(193, 6);
            // 
            // tsbExit
            // 
            this.tsbExit.AutoSize = false;
            this.tsbExit.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsbExit.Image = global::Ixvonix.Client.AppPages.WH.Properties.Resources.Exit;
            this.tsbExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbExit.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbExit.Name = "tsbExit";
            this.tsbExit.Size = new System.Drawing.Size(193, 50);
            this.tsbExit.Text = "退出";
            this.tsbExit.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.tsbExit.Click += new System.EventHandler(this.tsbExit_Click);
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.Filter = "站场示意图文件|*.ZCXM";
            this.saveFileDialog.FileOk += new System.ComponentModel.CancelEventHandler(this.saveFileDialog_FileOk);
            // 
            // openFileDialog
            // 
            this.openFileDialog.Filter = "站场示意图文件|*.ZCXM";
            // 
            // tsbsx
            // 
            this.tsbsx.AutoSize = false;
            this.tsbsx.CheckOnClick = true;
            this.tsbsx.Image = ((System.Drawing.Image)(resources.GetObject("tsbsx.Image")));
            this.tsbsx.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbsx.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbsx.Name = "tsbsx";
            this.tsbsx.Size = new System.Drawing.Size(193, 30);
            this.tsbsx.Text = "货位竖线";
            this.tsbsx.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.tsbsx.ToolTipText = "货位竖线";
            this.tsbsx.CheckedChanged += new System.EventHandler(this.tsbsx_CheckedChanged);
            this.tsbsx.Click += new System.EventHandler(this.tsbsx_Click);
            // 
            // tsbhx
            // 
            this.tsbhx.AutoSize = false;
            this.tsbhx.CheckOnClick = true;
            this.tsbhx.Image = ((System.Drawing.Image)(resources.GetObject("tsbhx.Image")));
            this.tsbhx.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbhx.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbhx.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbhx.Name = "tsbhx";
            this.tsbhx.Size = new System.Drawing.Size(193, 30);
            this.tsbhx.Text = "货位横线";
            this.tsbhx.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.tsbhx.ToolTipText = " 货位横线";
            this.tsbhx.CheckedChanged += new System.EventHandler(this.tsbhx_CheckedChanged);
            this.tsbhx.Click += new System.EventHandler(this.tsbhx_Click);
            // 
            // zcxM_Draw
            // 
            this.zcxM_Draw.BackColor = System.Drawing.Color.White;
            this.zcxM_Draw.Dock = System.Windows.Forms.DockStyle.Fill;
            this.zcxM_Draw.Location = new System.Drawing.Point(0, 0);
            this.zcxM_Draw.Name = "zcxM_Draw";
            this.zcxM_Draw.Size = new System.Drawing.Size(689, 694);
            this.zcxM_Draw.TabIndex = 0;
            // 
            // AppPages_PriZCXM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(896, 698);
            this.ControlBox = false;
            this.Controls.Add(this.sContainer);
            this.Name = "AppPages_PriZCXM";
            this.Text = "站场示意图";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.sContainer.Panel1.ResumeLayout(false);
            this.sContainer.Panel2.ResumeLayout(false);
            this.sContainer.ResumeLayout(false);
            this.pTools.ResumeLayout(false);
            this.pTools.PerformLayout();
            this.tsMenu.ResumeLayout(false);
            this.tsMenu.PerformLayout();
            this.ResumeLayout(false);

		}

        /// <summary>
        /// Read-write access to importCdm; it is the only way outside code can set the value that
        /// Import uses.
        /// </summary>
        public string Aa
        {
            get { return importCdm; }
            set { importCdm = value; }
        }
		#endregion
		private System.ComponentModel.IContainer components = null;

		public AppPages_PriZCXM()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
		    // Checking the pointer tool raises tsbArrow_CheckedChanged, which clears the other
		    // tools; the canvas mode is not set here, so it stays whatever ZCXM_Draw starts with
		    // until a tool is clicked.
		    tsbArrow.Checked=true;
		}

		private void sContainer_Resize(object sender, System.EventArgs e)
		{
			// The designer sets 199, but every resize of the container pins the tool panel at 200
			// pixels, and IsSplitterFixed stops the user from dragging it.
			sContainer.SplitterDistance = 200;
		}

		private void tsbExit_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void tsbArrow_Click(object sender, System.EventArgs e)
		{
			// With CheckOnClick, clicking an already checked button toggles it off before Click
			// runs; forcing Checked back to true keeps a tool selected. Each tool's Click handler
			// repeats this pattern.
			tsbArrow.Checked=true;
			zcxM_Draw.SetGraphMode(ZCXM_DrawMode.Point);
		}

        private void tsbArrow_CheckedChanged(object sender, System.EventArgs e)
        {
            // Only the change to true acts: unchecking the others raises their CheckedChanged with
            // Checked false, which does nothing, so the handlers cannot recurse. Every tool's
            // CheckedChanged handler has this shape and must list all the other tool buttons if a
            // tool is added.
            if (this.tsbArrow.Checked)
            {
                this.tsbCD.Checked = false;
                this.tsbGD.Checked = false;
                this.tsbLeft.Checked = false;
                this.tsbRight.Checked = false;
                this.tsbText.Checked = false;
                this.tsbCK.Checked = false;
                tsbsx.Checked = false;
                tsbhx.Checked = false;
            }
        }

        private void tsbGD_Click(object sender, System.EventArgs e)
        {
            this.tsbGD.Checked = true;
            this.zcxM_Draw.SetGraphMode(ZCXM_DrawMode.GD);
        }

        private void tsbGD_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.tsbGD.Checked)
            {
                this.tsbCD.Checked = false;
                this.tsbArrow.Checked = false;
                this.tsbLeft.Checked = false;
                this.tsbRight.Checked = false;
                this.tsbText.Checked = false;
                this.tsbCK.Checked = false;
                tsbsx.Checked = false;
                tsbhx.Checked = false;
            }
        }

        private void tsbCD_Click(object sender, System.EventArgs e)
        {
            this.tsbCD.Checked = true;
            this.zcxM_Draw.SetGraphMode(ZCXM_DrawMode.DC);
        }

        private void tsbCD_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.tsbCD.Checked)
            {
                this.tsbGD.Checked = false;
                this.tsbArrow.Checked = false;
                this.tsbLeft.Checked = false;
                this.tsbRight.Checked = false;
                this.tsbText.Checked = false;
                this.tsbCK.Checked = false;
                tsbsx.Checked = false;
                tsbhx.Checked = false;
            }
        }

        private void tsbLeft_Click(object sender, System.EventArgs e)
        {
            this.tsbLeft.Checked = true;
            this.zcxM_Draw.SetGraphMode(ZCXM_DrawMode.Left);
        }

        private void tsbLeft_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.tsbLeft.Checked)
            {
                this.tsbGD.Checked = false;
                this.tsbArrow.Checked = false;
                this.tsbCD.Checked = false;
                this.tsbRight.Checked = false;
                this.tsbText.Checked = false;
                this.tsbCK.Checked = false;
                tsbsx.Checked = false;
                tsbhx.Checked = false;
            }
        }

        private void tsbRight_Click(object sender, System.EventArgs e)
        {
            this.tsbRight.Checked = true;
            this.zcxM_Draw.SetGraphMode(ZCXM_DrawMode.Right);
        }

        private void tsbRight_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.tsbRight.Checked)
            {
                this.tsbGD.Checked = false;
                this.tsbArrow.Checked = false;
                this.tsbCD.Checked = false;
                this.tsbLeft.Checked = false;
                this.tsbText.Checked = false;
                this.tsbCK.Checked = false;
                tsbsx.Checked = false;
                tsbhx.Checked = false;
            }
        }

        private void tsbText_Click(object sender, System.EventArgs e)
        {
            this.tsbText.Checked = true;
            this.zcxM_Draw.SetGraphMode(ZCXM_DrawMode.Text);
        }

        private void tsbText_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.tsbText.Checked)
            {
                this.tsbGD.Checked = false;
                this.tsbArrow.Checked = false;
                this.tsbCD.Checked = false;
                this.tsbRight.Checked = false;
                this.tsbLeft.Checked = false;
                this.tsbCK.Checked = false;
                tsbsx.Checked = false;
                tsbhx.Checked = false;
            }
        }

        private void tsbSave_Click(object sender, System.EventArgs e)
        {
          // A cancelled dialog writes nothing; exceptions from SaveFile are shown in an error box
          // and the form stays open.
          if(saveFileDialog.ShowDialog()==DialogResult.OK)
          {
            try
            {
              zcxM_Draw.objGraphSequencer.SaveFile(saveFileDialog.FileName);
            }
            catch(Exception ex)
            {
              MessageBox.Show(ex.Message, "存储文件错误", MessageBoxButtons.OK,MessageBoxIcon.Error);
            }
          }
        }

        private void tsbImport_Click(object sender, System.EventArgs e)
        {
            // ZCXM_LB receives this form; Import runs only when it returns OK, with whatever
            // importCdm holds at that moment, and the dialog is disposed whether or not it
            // returned OK.
            ZCXM_LB db = new ZCXM_LB(this);
            if (db.ShowDialog() == DialogResult.OK)
            {
                zcxM_Draw.objGraphSequencer.Import(importCdm);
            }
            db.Dispose();
        }

        private void tsbOpen_Click(object sender, System.EventArgs e)
        {
          if(openFileDialog.ShowDialog()==DialogResult.OK)
          {
            try
            {
              zcxM_Draw.objGraphSequencer.OpenFile(openFileDialog.FileName);
              // Invalidate makes the canvas repaint so the loaded diagram appears; it is skipped
              // if OpenFile throws.
              zcxM_Draw.Invalidate();
            }
            catch(Exception ex)
            {
              MessageBox.Show(ex.Message, "存储文件错误", MessageBoxButtons.OK,MessageBoxIcon.Error);
            }
          }
        }

        private void saveFileDialog_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {
        
        }

        /// <summary>
        /// tsbCK does not have CheckOnClick, so this assignment is what checks it and triggers
        /// tsbCK_CheckedChanged.
        /// </summary>
        private void tsbCK_Click(object sender, System.EventArgs e)
        {
            this.tsbCK.Checked = true;
            this.zcxM_Draw.SetGraphMode(ZCXM_DrawMode.CK);
        }

        private void tsbsx_Click(object sender, System.EventArgs e)
        {
            this.tsbsx.Checked = true;
            this.zcxM_Draw.SetGraphMode(ZCXM_DrawMode.sx);
        }

        private void tsbhx_Click(object sender, System.EventArgs e)
        {
            this.tsbhx.Checked = true;
            this.zcxM_Draw.SetGraphMode(ZCXM_DrawMode.hx);
        }

        private void tsbCK_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.tsbCK.Checked)
            {
                this.tsbGD.Checked = false;
                this.tsbCD.Checked = false;
                this.tsbArrow.Checked = false;
                this.tsbLeft.Checked = false;
                this.tsbRight.Checked = false;
                this.tsbText.Checked = false;
                tsbsx.Checked = false;
                tsbhx.Checked = false;
            }
        }

        private void tsbsx_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.tsbsx.Checked)
            {
                this.tsbGD.Checked = false;
                this.tsbCD.Checked = false;
                this.tsbArrow.Checked = false;
                this.tsbLeft.Checked = false;
                this.tsbRight.Checked = false;
                this.tsbText.Checked = false;
                this.tsbCK.Checked = false;
                tsbhx.Checked = false;
            }
        }

        private void tsbhx_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.tsbhx.Checked)
            {
                this.tsbGD.Checked = false;
                this.tsbCD.Checked = false;
                this.tsbArrow.Checked = false;
                this.tsbLeft.Checked = false;
                this.tsbRight.Checked = false;
                this.tsbText.Checked = false;
                tsbsx.Checked = false;
                this.tsbCK.Checked = false;
            }
        }


    }
}
