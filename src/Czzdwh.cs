/*
 * Lets the user view and edit several lookup tables, one at a time, in a single C1TrueDBGrid. Each
 * item under the 查询 drop-down fetches a DataTable through Srv.bcf and stores it in its own field.
 * It binds that table to both the grid and the C1DbNavigator, trims and captions columns, sets up
 * combo value lists, and calls dbgrid_init_Load to record the zoom baseline. The save, print and
 * key-filling handlers then work out which dictionary is showing by comparing DBGrid1.DataSource
 * with those fields by reference, and choose the table name and call from that. Toolbar buttons
 * drive the navigator through ClickButton, and 放大/缩小 rescale the grid from the stored baseline.
 */
using System;
using System.Windows.Forms;
using Ixvonix.Client.PresentationService;
using Ixvonix.Client.Controls;
using Ixvonix.Common;
using System.Collections;
using System.Data;
using System.Drawing;
using C1.Win.C1TrueDBGrid;
using C1.Win.C1Input;
using System.Drawing.Printing;
using System.Data.OleDb;
namespace Ixvonix.Client.AppPages.WH 
{
	/// <summary>
	/// The designer wires the toolbar to handlers whose names differ from the buttons. 至首/至尾/上移/下移
	/// go to toolStripButton8/9/11/12_Click, 添加 to button2_Click_1, 删除 to button3_Click_1, 保存 to
	/// button4_Click_1, 打印 to toolStripButton1_Click, 退出 to button5_Click_1, and 放大/缩小 to
	/// toolStripButton2/3_Click. The grid raises BeforeRowColChange and FilterChange into this
	/// class.
	/// </summary>
	public class Czzdwh : System.Windows.Forms.Form 
	{
		private C1.Win.C1TrueDBGrid.C1TrueDBGrid DBGrid1;
		private System.Windows.Forms.ToolStrip toolStrip2;
		private System.Windows.Forms.ToolStripButton toolStripButton8;
		private System.Windows.Forms.ToolStripButton toolStripButton9;
		private System.Windows.Forms.ToolStripButton toolStripButton11;
		private System.Windows.Forms.ToolStripButton toolStripButton12;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
		private System.Windows.Forms.ToolStripButton toolStripButton6;
		private System.Windows.Forms.ToolStripButton toolStripButton7;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
		private System.Windows.Forms.ToolStripButton toolStripButton14;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
		private System.Windows.Forms.ToolStripButton toolStripButton20;
		private System.Windows.Forms.ToolStripButton toolStripButton21;
		private C1.Win.C1Input.C1DbNavigator DbNavigator1;
		private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
		private System.Windows.Forms.ToolStripMenuItem 车种字典ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 记事栏字典ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 车流方向ToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripMenuItem 收发货人ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 局名字典ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 站名字典ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 品名ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 播放ToolStripMenuItem;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.ToolStripButton toolStripButton1;
		private System.Windows.Forms.ToolStripMenuItem 区长显示ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 站名方向ToolStripMenuItem;
		private System.Windows.Forms.ToolStripButton toolStripButton2;
		private System.Windows.Forms.ToolStripButton toolStripButton3;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
		private System.Windows.Forms.ToolStripMenuItem 不统计字典ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem fdgfdToolStripMenuItem;
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Each dictionary has its own field. They start as distinct empty tables, so no two
		/// compare equal, and a menu handler replaces its field with the fetched table before
		/// binding it. The save and print handlers depend on this reference identity to tell which
		/// dictionary is bound.
		/// </summary>
		DataTable dtCZ =new DataTable();
		DataTable dtJSL =new DataTable();
		DataTable dtDirection=new DataTable();
		DataTable dtJm=new DataTable();
		DataTable dtSfhr=new DataTable();
		DataTable dtZM=new DataTable();
		DataTable dtPm=new DataTable();
		DataTable dtQzxs=new DataTable();
		DataTable dtDp_zmfx = new DataTable();
		/// <summary>
		/// dtview holds the table loaded by the 播放音乐 item; neither the save handler nor the print
		/// handler has a branch for it.
		/// </summary>
		DataTable dtview = new DataTable();
		DataTable nottjzd=new DataTable();
		 /// <summary>
		 /// Zoom factor applied to the stored baseline. It starts at 1 and moves in steps of 0.1,
		 /// and loading another dictionary does not reset it, so the next step scales the new
		 /// baseline by the factor already reached.
		 /// </summary>
		 float current_zoom=1f;
		/// <summary>
		/// Baseline widths, one float per display column of split 0, in display order; zoom indexes
		/// this list in step with DisplayColumns.
		/// </summary>
		ArrayList _colWidths = new ArrayList();

		/// <summary>
		/// Baseline row height and record-selector width in pixels, plus the baseline size of the
		/// Normal style's font, all captured by dbgrid_init_Load.
		/// </summary>
		private int _rowHeight, _recSelWidth;
		private float	 _fontSize;

		public Czzdwh()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
		}

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Designer components are released only when called through Dispose() (disposing
			// true); base.Dispose runs in both cases.
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Ixvonix.Client.AppPages.WH.Czzdwh));
			this.DBGrid1 = new C1.Win.C1TrueDBGrid.C1TrueDBGrid();
			this.toolStrip2 = new System.Windows.Forms.ToolStrip();
			this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
			this.站名字典ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.品名ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.车种字典ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.记事栏字典ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.车流方向ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.收发货人ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.局名字典ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.播放ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.区长显示ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.站名方向ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.不统计字典ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.fdgfdToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripButton20 = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripButton8 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton9 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton11 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton12 = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton7 = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripButton14 = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton21 = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.DbNavigator1 = new C1.Win.C1Input.C1DbNavigator();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			((System.ComponentModel.ISupportInitialize)(this.DBGrid1)).BeginInit();
			this.toolStrip2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.DbNavigator1)).BeginInit();
			this.SuspendLayout();
			// 
			// DBGrid1
			// 
			this.DBGrid1.CaptionHeight = 18;
			this.DBGrid1.CellTips = C1.Win.C1TrueDBGrid.CellTipEnum.Anchored;
			this.DBGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.DBGrid1.FilterBar = true;
			this.DBGrid1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.DBGrid1.GroupByCaption = "Drag a column header here to group by that column";
			this.DBGrid1.Images.Add(((System.Drawing.Image)(resources.GetObject("DBGrid1.Images"))));
			this.DBGrid1.Location = new System.Drawing.Point(0, 68);
			this.DBGrid1.Name = "DBGrid1";
			this.DBGrid1.PreviewInfo.Location = new System.Drawing.Point(0, 0);
			this.DBGrid1.PreviewInfo.Size = new System.Drawing.Size(0, 0);
			this.DBGrid1.PreviewInfo.ZoomFactor = 75;
			this.DBGrid1.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("DBGrid1.PrintInfo.PageSettings")));
			this.DBGrid1.RowHeight = 16;
			this.DBGrid1.Size = new System.Drawing.Size(810, 482);
			this.DBGrid1.TabIndex = 38;
			this.DBGrid1.Text = "c1TrueDBGrid1";
			this.toolTip1.SetToolTip(this.DBGrid1, "aaa");
			this.DBGrid1.BeforeRowColChange += new C1.Win.C1TrueDBGrid.CancelEventHandler(this.DBGrid1_BeforeRowColChange);
			this.DBGrid1.FilterChange += new System.EventHandler(this.DBGrid1_FilterChange);
			this.DBGrid1.PropBag = resources.GetString("DBGrid1.PropBag");
			// 
			// toolStrip2
			// 
			this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
																						this.toolStripDropDownButton1,
																						this.toolStripSeparator1,
																						this.toolStripButton20,
																						this.toolStripSeparator7,
																						this.toolStripButton8,
																						this.toolStripButton9,
																						this.toolStripButton11,
																						this.toolStripButton12,
																						this.toolStripSeparator3,
																						this.toolStripButton2,
																						this.toolStripButton3,
																						this.toolStripSeparator6,
																						this.toolStripButton6,
																						this.toolStripButton7,
																						this.toolStripSeparator5,
																						this.toolStripButton14,
																						this.toolStripSeparator4,
																						this.toolStripButton1,
																						this.toolStripButton21,
																						this.toolStripSeparator2});
			this.toolStrip2.Location = new System.Drawing.Point(0, 0);
			this.toolStrip2.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
			this.toolStrip2.Name = "toolStrip2";
			this.toolStrip2.Size = new System.Drawing.Size(810, 35);
			this.toolStrip2.TabIndex = 46;
			this.toolStrip2.Text = "toolStrip2";
			// 
			// toolStripDropDownButton1
			// 
			this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
																											  this.站名字典ToolStripMenuItem,
																											  this.品名ToolStripMenuItem,
																											  this.车种字典ToolStripMenuItem,
																											  this.记事栏字典ToolStripMenuItem,
																											  this.车流方向ToolStripMenuItem,
																											  this.收发货人ToolStripMenuItem,
																											  this.局名字典ToolStripMenuItem,
																											  this.播放ToolStripMenuItem,
																											  this.区长显示ToolStripMenuItem,
																											  this.站名方向ToolStripMenuItem,
																											  this.不统计字典ToolStripMenuItem,
																											  this.fdgfdToolStripMenuItem});
			this.toolStripDropDownButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButton1.Image")));
			this.toolStripDropDownButton1.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
			this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
			this.toolStripDropDownButton1.Size = new System.Drawing.Size(42, 32);
			this.toolStripDropDownButton1.Text = "查询";
			this.toolStripDropDownButton1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.toolStripDropDownButton1.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
			this.toolStripDropDownButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			// 
			// 站名字典ToolStripMenuItem
			// 
			this.站名字典ToolStripMenuItem.Name = "站名字典ToolStripMenuItem";
			this.站名字典ToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
			this.站名字典ToolStripMenuItem.Text = "站名字典";
			this.站名字典ToolStripMenuItem.Click += new System.EventHandler(this.站名字典ToolStripMenuItem_Click);
			// 
			// 品名ToolStripMenuItem
			// 
			this.品名ToolStripMenuItem.Name = "品名ToolStripMenuItem";
			this.品名ToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
			this.品名ToolStripMenuItem.Text = "品名字典";
			this.品名ToolStripMenuItem.Click += new System.EventHandler(this.品名ToolStripMenuItem_Click);
			// 
			// 车种字典ToolStripMenuItem
			// 
			this.车种字典ToolStripMenuItem.Name = "车种字典ToolStripMenuItem";
			this.车种字典ToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
			this.车种字典ToolStripMenuItem.Text = "车种字典";
			this.车种字典ToolStripMenuItem.Click += new System.EventHandler(this.车种字典ToolStripMenuItem_Click);
			// 
			// 记事栏字典ToolStripMenuItem
			// 
			this.记事栏字典ToolStripMenuItem.Name = "记事栏字典ToolStripMenuItem";
			this.记事栏字典ToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
			this.记事栏字典ToolStripMenuItem.Text = "记事栏字典";
			this.记事栏字典ToolStripMenuItem.Click += new System.EventHandler(this.记事栏字典ToolStripMenuItem_Click);
			// 
			// 车流方向ToolStripMenuItem
			// 
			this.车流方向ToolStripMenuItem.Name = "车流方向ToolStripMenuItem";
			this.车流方向ToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
			this.车流方向ToolStripMenuItem.Text = "车流方向";
			this.车流方向ToolStripMenuItem.Click += new System.EventHandler(this.车流方向ToolStripMenuItem_Click);
			// 
			// 收发货人ToolStripMenuItem
			// 
			this.收发货人ToolStripMenuItem.Name = "收发货人ToolStripMenuItem";
			this.收发货人ToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
			this.收发货人ToolStripMenuItem.Text = "收发货人";
			this.收发货人ToolStripMenuItem.Click += new System.EventHandler(this.收发货人ToolStripMenuItem_Click);
			// 
			// 局名字典ToolStripMenuItem
			// 
			this.局名字典ToolStripMenuItem.Name = "局名字典ToolStripMenuItem";
			this.局名字典ToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
			this.局名字典ToolStripMenuItem.Text = "局名字典";
			this.局名字典ToolStripMenuItem.Click += new System.EventHandler(this.局名字典ToolStripMenuItem_Click);
			// 
			// 播放ToolStripMenuItem
			// 
			this.播放ToolStripMenuItem.Name = "播放ToolStripMenuItem";
			this.播放ToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
			this.播放ToolStripMenuItem.Text = "播放音乐";
			this.播放ToolStripMenuItem.Click += new System.EventHandler(this.播放ToolStripMenuItem_Click);
			// 
			// 区长显示ToolStripMenuItem
			// 
			this.区长显示ToolStripMenuItem.Name = "区长显示ToolStripMenuItem";
			this.区长显示ToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
			this.区长显示ToolStripMenuItem.Text = "区长显示";
			this.区长显示ToolStripMenuItem.Click += new System.EventHandler(this.区长显示ToolStripMenuItem_Click);
			// 
			// 站名方向ToolStripMenuItem
			// 
			this.站名方向ToolStripMenuItem.Name = "站名方向ToolStripMenuItem";
			this.站名方向ToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
			this.站名方向ToolStripMenuItem.Text = "站名方向";
			this.站名方向ToolStripMenuItem.Click += new System.EventHandler(this.站名方向ToolStripMenuItem_Click);
			// 
			// 不统计字典ToolStripMenuItem
			// 
			this.不统计字典ToolStripMenuItem.Name = "不统计字典ToolStripMenuItem";
			this.不统计字典ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
			this.不统计字典ToolStripMenuItem.Text = "不统计字典";
			this.不统计字典ToolStripMenuItem.Click += new System.EventHandler(this.不统计字典ToolStripMenuItem_Click);
			// 
			// fdgfdToolStripMenuItem
			// 
			this.fdgfdToolStripMenuItem.Name = "fdgfdToolStripMenuItem";
			this.fdgfdToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
			this.fdgfdToolStripMenuItem.Text = "fdgfd";
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 35);
			// 
			// toolStripButton20
			// 
			this.toolStripButton20.Enabled = false;
			this.toolStripButton20.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton20.Image")));
			this.toolStripButton20.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton20.Name = "toolStripButton20";
			this.toolStripButton20.Size = new System.Drawing.Size(33, 32);
			this.toolStripButton20.Text = "查找";
			this.toolStripButton20.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.toolStripButton20.Click += new System.EventHandler(this.button11_Click);
			// 
			// toolStripSeparator7
			// 
			this.toolStripSeparator7.Name = "toolStripSeparator7";
			this.toolStripSeparator7.Size = new System.Drawing.Size(6, 35);
			// 
			// toolStripButton8
			// 
			this.toolStripButton8.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton8.Image")));
			this.toolStripButton8.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton8.Name = "toolStripButton8";
			this.toolStripButton8.Size = new System.Drawing.Size(33, 32);
			this.toolStripButton8.Text = "至首";
			this.toolStripButton8.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.toolStripButton8.Click += new System.EventHandler(this.toolStripButton8_Click);
			// 
			// toolStripButton9
			// 
			this.toolStripButton9.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton9.Image")));
			this.toolStripButton9.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton9.Name = "toolStripButton9";
			this.toolStripButton9.Size = new System.Drawing.Size(33, 32);
			this.toolStripButton9.Text = "至尾";
			this.toolStripButton9.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.toolStripButton9.Click += new System.EventHandler(this.toolStripButton9_Click);
			// 
			// toolStripButton11
			// 
			this.toolStripButton11.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton11.Image")));
			this.toolStripButton11.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton11.Name = "toolStripButton11";
			this.toolStripButton11.Size = new System.Drawing.Size(33, 32);
			this.toolStripButton11.Text = "上移";
			this.toolStripButton11.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.toolStripButton11.Click += new System.EventHandler(this.toolStripButton11_Click);
			// 
			// toolStripButton12
			// 
			this.toolStripButton12.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton12.Image")));
			this.toolStripButton12.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton12.Name = "toolStripButton12";
			this.toolStripButton12.Size = new System.Drawing.Size(33, 32);
			this.toolStripButton12.Text = "下移";
			this.toolStripButton12.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.toolStripButton12.Click += new System.EventHandler(this.toolStripButton12_Click);
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new System.Drawing.Size(6, 35);
			// 
			// toolStripButton2
			// 
			this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
			this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton2.Name = "toolStripButton2";
			this.toolStripButton2.Size = new System.Drawing.Size(33, 32);
			this.toolStripButton2.Text = "放大";
			this.toolStripButton2.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.toolStripButton2.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
			this.toolStripButton2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
			// 
			// toolStripButton3
			// 
			this.toolStripButton3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton3.Image")));
			this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton3.Name = "toolStripButton3";
			this.toolStripButton3.Size = new System.Drawing.Size(33, 32);
			this.toolStripButton3.Text = "缩小";
			this.toolStripButton3.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.toolStripButton3.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
			this.toolStripButton3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
			// 
			// toolStripSeparator6
			// 
			this.toolStripSeparator6.Name = "toolStripSeparator6";
			this.toolStripSeparator6.Size = new System.Drawing.Size(6, 35);
			// 
			// toolStripButton6
			// 
			this.toolStripButton6.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton6.Image")));
			this.toolStripButton6.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton6.Name = "toolStripButton6";
			this.toolStripButton6.Size = new System.Drawing.Size(33, 32);
			this.toolStripButton6.Text = "添加";
			this.toolStripButton6.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.toolStripButton6.Click += new System.EventHandler(this.button2_Click_1);
			// 
			// toolStripButton7
			// 
			this.toolStripButton7.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton7.Image")));
			this.toolStripButton7.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton7.Name = "toolStripButton7";
			this.toolStripButton7.Size = new System.Drawing.Size(33, 32);
			this.toolStripButton7.Text = "删除";
			this.toolStripButton7.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.toolStripButton7.Click += new System.EventHandler(this.button3_Click_1);
			// 
			// toolStripSeparator5
			// 
			this.toolStripSeparator5.Name = "toolStripSeparator5";
			this.toolStripSeparator5.Size = new System.Drawing.Size(6, 35);
			// 
			// toolStripButton14
			// 
			this.toolStripButton14.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton14.Image")));
			this.toolStripButton14.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton14.Name = "toolStripButton14";
			this.toolStripButton14.Size = new System.Drawing.Size(33, 32);
			this.toolStripButton14.Text = "保存";
			this.toolStripButton14.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.toolStripButton14.Click += new System.EventHandler(this.button4_Click_1);
			// 
			// toolStripSeparator4
			// 
			this.toolStripSeparator4.Name = "toolStripSeparator4";
			this.toolStripSeparator4.Size = new System.Drawing.Size(6, 35);
			// 
			// toolStripButton1
			// 
			this.toolStripButton1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
			this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton1.Name = "toolStripButton1";
			this.toolStripButton1.Size = new System.Drawing.Size(33, 32);
			this.toolStripButton1.Tag = "　";
			this.toolStripButton1.Text = "打印";
			this.toolStripButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
			// 
			// toolStripButton21
			// 
			this.toolStripButton21.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.toolStripButton21.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton21.Image")));
			this.toolStripButton21.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton21.Name = "toolStripButton21";
			this.toolStripButton21.Size = new System.Drawing.Size(33, 32);
			this.toolStripButton21.Tag = "　";
			this.toolStripButton21.Text = "退出";
			this.toolStripButton21.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.toolStripButton21.Click += new System.EventHandler(this.button5_Click_1);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(6, 35);
			// 
			// DbNavigator1
			// 
			this.DbNavigator1.ButtonToolTips.Content = new string[] {
																		"Refresh:刷新",
																		"Update:更该",
																		"Cancel:回退",
																		"Apply:存盘",
																		"Edit:编辑",
																		"Delete:删除",
																		"Add:增加",
																		"Last:尾部",
																		"Next:后一条",
																		"Previous:前一条",
																		"First:到头"};
			this.DbNavigator1.Dock = System.Windows.Forms.DockStyle.Top;
			this.DbNavigator1.EnabledButtons = C1.Win.C1Input.NavigatorButtonFlags.First | C1.Win.C1Input.NavigatorButtonFlags.Previous | C1.Win.C1Input.NavigatorButtonFlags.Next | C1.Win.C1Input.NavigatorButtonFlags.Last | C1.Win.C1Input.NavigatorButtonFlags.Add | C1.Win.C1Input.NavigatorButtonFlags.Delete | C1.Win.C1Input.NavigatorButtonFlags.Edit;
			this.DbNavigator1.Font = new System.Drawing.Font("楷体_GB2312", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.DbNavigator1.Location = new System.Drawing.Point(0, 35);
			this.DbNavigator1.Name = "DbNavigator1";
			this.DbNavigator1.Size = new System.Drawing.Size(810, 33);
			this.DbNavigator1.TabIndex = 47;
			this.DbNavigator1.UIStrings.Content = new string[] {
																   "Row`::记录:",
																   "Do you want to delete the row?:真想删除当前记录吗?",
																   "of {0}:共 {0}"};
			this.DbNavigator1.VisibleButtons = C1.Win.C1Input.NavigatorButtonFlags.First | C1.Win.C1Input.NavigatorButtonFlags.Previous | C1.Win.C1Input.NavigatorButtonFlags.Next | C1.Win.C1Input.NavigatorButtonFlags.Last | C1.Win.C1Input.NavigatorButtonFlags.Add | C1.Win.C1Input.NavigatorButtonFlags.Delete | C1.Win.C1Input.NavigatorButtonFlags.Edit;
			// 
			// Czzdwh
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(810, 550);
			this.Controls.Add(this.DBGrid1);
			this.Controls.Add(this.DbNavigator1);
			this.Controls.Add(this.toolStrip2);
			this.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(192)));
			this.Name = "Czzdwh";
			this.Text = "字典维护";
			this.WindowState = System.Windows.Forms.FormWindowState.Minimized;
			this.Load += new System.EventHandler(this.Czzdwh_Load);
			((System.ComponentModel.ISupportInitialize)(this.DBGrid1)).EndInit();
			this.toolStrip2.ResumeLayout(false);
			this.toolStrip2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.DbNavigator1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// 退出 button: closes the form without calling the save handler, so unsaved grid edits are
		/// not sent.
		/// </summary>
		private void button5_Click_1(object sender, System.EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// 添加 button: presses the navigator's Add, which appends a row to whichever table is bound
		/// at the time.
		/// </summary>
		private void button2_Click_1(object sender, System.EventArgs e)
		{	
			DbNavigator1.ClickButton(C1.Win.C1Input.NavigatorButtonEnum.Add);
		}

		/// <summary>
		/// 删除 button: presses the navigator's Delete, whose prompt text comes from UIStrings. An
		/// existing row becomes Deleted in the DataTable and reaches the server only through 保存.
		/// </summary>
		private void button3_Click_1(object sender, System.EventArgs e)
		{
			DbNavigator1.ClickButton(C1.Win.C1Input.NavigatorButtonEnum.Delete);
		}

		/// <summary>
		/// 保存 button: sends the bound dictionary's edits to the server, then shows the returned
		/// text. Changes are accepted locally only when rs.Status is true.
		/// </summary>
		private void button4_Click_1(object sender, System.EventArgs e)
		{
			Result rs=new Result();
			
			// Moving to the next row and back to the first makes the navigator leave the row being
			// edited. This ends an edit in progress so its values are in the DataTable before it
			// is read.
			DbNavigator1.ClickButton(C1.Win.C1Input.NavigatorButtonEnum.Next);
			DbNavigator1.ClickButton(C1.Win.C1Input.NavigatorButtonEnum.First);
			// The 车种, 记事栏, 车流方向 and 区长显示 tables go whole through Srv.bcf.Save. The other
			// dictionaries go through Srv.bcf.Find as three change sets plus a table name, which
			// matches, ignoring case, the name used when the table was fetched.
			if(DBGrid1.DataSource==this.dtCZ)
			{
				rs=Ixvonix.Client.PresentationService.Srv.bcf.Save("ZMzdwh",Ixvonix.Client.PresentationService.Srv.OnlineUser.StationCode,"",dtCZ);
			}
			else if(DBGrid1.DataSource==this.dtJSL)
			{
				rs=Ixvonix.Client.PresentationService.Srv.bcf.Save("ZMzdwh",Ixvonix.Client.PresentationService.Srv.OnlineUser.StationCode,"",dtJSL);
			}
			else if(DBGrid1.DataSource==this.dtDirection)
			{
				rs=Ixvonix.Client.PresentationService.Srv.bcf.Save("ZMzdwh",Ixvonix.Client.PresentationService.Srv.OnlineUser.StationCode,"",dtDirection);
			}
			else if(DBGrid1.DataSource==this.dtSfhr)
			{
				// GetChanges returns null rather than an empty table when no row has that state,
				// so any of the three sets passed on may be null. Rows in the Deleted copy keep
				// only their original values.
				DataTable dtUpdate=dtSfhr.GetChanges(DataRowState.Modified);//改变值
				DataTable dtIns=dtSfhr.GetChanges(DataRowState.Added);//增加
				DataTable dtDel=dtSfhr.GetChanges(DataRowState.Deleted);//删除
				
				rs=Ixvonix.Client.PresentationService.Srv.bcf.Find("ZMzdwh",Ixvonix.Client.PresentationService.Srv.OnlineUser.StationCode,"DP_SFHRZD",dtUpdate,dtIns,dtDel);
			}
			else if(DBGrid1.DataSource==this.dtJm)
			{
				DataTable dtUpdate=dtJm.GetChanges(DataRowState.Modified);//改变值
				DataTable dtIns=dtJm.GetChanges(DataRowState.Added);//增加
				DataTable dtDel=dtJm.GetChanges(DataRowState.Deleted);//删除
				
				rs=Ixvonix.Client.PresentationService.Srv.bcf.Find("ZMzdwh",Ixvonix.Client.PresentationService.Srv.OnlineUser.StationCode,"PG_JM",dtUpdate,dtIns,dtDel);
			}
			else if(DBGrid1.DataSource==this.dtZM)
			{
				DataTable dtUpdate=dtZM.GetChanges(DataRowState.Modified);//改变值
				DataTable dtIns=dtZM.GetChanges(DataRowState.Added);//增加
				DataTable dtDel=dtZM.GetChanges(DataRowState.Deleted);//删除
				
				rs=Ixvonix.Client.PresentationService.Srv.bcf.Find("ZMzdwh",Ixvonix.Client.PresentationService.Srv.OnlineUser.StationCode,"PG_ZM",dtUpdate,dtIns,dtDel);
			}
			else if(DBGrid1.DataSource==this.dtPm)
			{
				DataTable dtUpdate=dtPm.GetChanges(DataRowState.Modified);//改变值
				DataTable dtIns=dtPm.GetChanges(DataRowState.Added);//增加
				DataTable dtDel=dtPm.GetChanges(DataRowState.Deleted);//删除
				
				rs=Ixvonix.Client.PresentationService.Srv.bcf.Find("ZMzdwh",Ixvonix.Client.PresentationService.Srv.OnlineUser.StationCode,"PG_pm",dtUpdate,dtIns,dtDel);
			}
			else if(DBGrid1.DataSource==this.dtQzxs)
			{
				rs=Ixvonix.Client.PresentationService.Srv.bcf.Save("ZMzdwh",Ixvonix.Client.PresentationService.Srv.OnlineUser.StationCode,"",dtQzxs);
			}
			else if(DBGrid1.DataSource==this.dtDp_zmfx)
			{
				// The change sets come from the bound source cast to DataTable, which in this
				// branch is dtDp_zmfx itself.
				DataTable dtUpdate=((DataTable)DBGrid1.DataSource).GetChanges(DataRowState.Modified);//改变值
				DataTable dtIns=((DataTable)DBGrid1.DataSource).GetChanges(DataRowState.Added);//增加
				DataTable dtDel=((DataTable)DBGrid1.DataSource).GetChanges(DataRowState.Deleted);//删除
				rs=Ixvonix.Client.PresentationService.Srv.bcf.Find("ZMzdwh",Ixvonix.Client.PresentationService.Srv.OnlineUser.StationCode,"Dp_zmfx",dtUpdate,dtIns,dtDel);
			}
			else if(DBGrid1.DataSource==this.nottjzd)
			{
				DataTable dtUpdate=((DataTable)DBGrid1.DataSource).GetChanges(DataRowState.Modified);//改变值
				DataTable dtIns=((DataTable)DBGrid1.DataSource).GetChanges(DataRowState.Added);//增加
				DataTable dtDel=((DataTable)DBGrid1.DataSource).GetChanges(DataRowState.Deleted);//删除
				rs=Ixvonix.Client.PresentationService.Srv.bcf.Find("ZMzdwh",Ixvonix.Client.PresentationService.Srv.OnlineUser.StationCode,"not_tj_czzd",dtUpdate,dtIns,dtDel);
			}
			// If no branch matched, rs is the empty Result created above. Saved changes are
			// accepted, so a later save sends only what changed since.
			if(rs.Status) ((DataTable)DBGrid1.DataSource).AcceptChanges();
			// The message appears whether the call succeeded or not; only the AcceptChanges above
			// depends on Status.
			MessageBox.Show(rs.Text.ToString(),"提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		private void button11_Click(object sender, System.EventArgs e)
		{
            
		}

		/// <summary>
		/// 至首: moves the shared position to the first row. Because grid and navigator are bound to
		/// the same table, the grid follows.
		/// </summary>
		private void toolStripButton8_Click(object sender, System.EventArgs e)
		{
			DbNavigator1.ClickButton(C1.Win.C1Input.NavigatorButtonEnum.First);
		}

		private void toolStripButton9_Click(object sender, System.EventArgs e)
		{
			DbNavigator1.ClickButton(C1.Win.C1Input.NavigatorButtonEnum.Last);
		}

		/// <summary>
		/// 上移 and 下移 move the current position back or forward by one row; they do not reorder
		/// records in the table.
		/// </summary>
		private void toolStripButton11_Click(object sender, System.EventArgs e)
		{
			DbNavigator1.ClickButton(C1.Win.C1Input.NavigatorButtonEnum.Previous);
		}

		private void toolStripButton12_Click(object sender, System.EventArgs e)
		{
			DbNavigator1.ClickButton(C1.Win.C1Input.NavigatorButtonEnum.Next);
		}

		/// <summary>
		/// Loads the 车种 dictionary into the grid. Its rows are saved later as the whole table.
		/// </summary>
		private void 车种字典ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{	
			this.Text="当前字典维护："+this.车种字典ToolStripMenuItem.Text;
			// Data is a list of DataTables, and element 3 is used, so the list must hold at least
			// four tables.
			dtCZ=((System.Collections.Generic.List<DataTable>)Ixvonix.Client.PresentationService.Srv.bcf.Remove("ChGdMgr",Ixvonix.Client.PresentationService.Srv.OnlineUser.StationCode,"",new object[]{""}).Data)[3];
			
			DBGrid1.DataSource=dtCZ;
			// Each index is counted after the previous removal. Starting from columns
			// 0,1,2,3,4,5,…, the six calls remove original columns 2, 4, 3, 5, 13 and 14 in that
			// order, so the table needs at least 15 columns.
			this.DBGrid1.Columns.RemoveAt(2);
			this.DBGrid1.Columns.RemoveAt(3);
			this.DBGrid1.Columns.RemoveAt(2);
			this.DBGrid1.Columns.RemoveAt(2);
			this.DBGrid1.Columns.RemoveAt(9);
			this.DBGrid1.Columns.RemoveAt(9);
			// The baseline is taken after the removals so that _colWidths matches the remaining
			// display columns; taking it before would leave the widths out of step in zoom.
			this.dbgrid_init_Load();
			this.DBGrid1.Columns["dm"].Caption="代码";
			this.DBGrid1.Columns["czm"].Caption="全称";
			this.DBGrid1.Columns["zz"].Caption="自重";
			this.DBGrid1.Columns["hc"].Caption="换长";
			this.DBGrid1.Columns["qsch"].Caption=" 起始车号";
			this.DBGrid1.Columns["zzch"].Caption="终止车号";
			this.DBGrid1.Columns["khbz"].Caption="客货标志";
			this.DBGrid1.Columns["jm"].Caption="简码";
			this.DBGrid1.Columns["sz"].Caption="属主";
			// The navigator is bound to the same table as the grid, so the toolbar's ClickButton
			// calls act on the row the grid shows.
			this.DbNavigator1.DataSource=dtCZ;
			this.DBGrid1.Focus();
		}

		private void 记事栏字典ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			this.Text="当前字典维护："+this.记事栏字典ToolStripMenuItem.Text;
			// The Data of this call is cast directly to a DataTable and bound with no columns
			// removed.
			dtJSL=(DataTable)Ixvonix.Client.PresentationService.Srv.bcf.Save("DYMgr",Ixvonix.Client.PresentationService.Srv.OnlineUser.StationCode,"",new object[]{""}).Data;
			DBGrid1.DataSource=dtJSL;
			this.dbgrid_init_Load();
			this.DBGrid1.Columns["PK"].Caption="PK";
			this.DBGrid1.Columns["ZMLM"].Caption="ZMLM";
			this.DBGrid1.Columns["DM"].Caption="代码";
			this.DBGrid1.Columns["JM"].Caption="简码";
			this.DBGrid1.Columns["PYM"].Caption="拼音码";
			this.DBGrid1.Columns["GJHM"].Caption="钩计划码";
			this.DBGrid1.Columns["BZ"].Caption="备注";
			this.DBGrid1.Columns["QBM"].Caption="确报用";
			this.DbNavigator1.DataSource=dtJSL;
		}

		private void 车流方向ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{	
			this.Text="当前字典维护："+this.车流方向ToolStripMenuItem.Text;
			// Data is an array of DataTables, and element 1 is used.
			dtDirection=((DataTable[])Ixvonix.Client.PresentationService.Srv.bcf.Get("TrainFCMgr",Ixvonix.Client.PresentationService.Srv.OnlineUser.StationCode,"",new object[]{}).Data)[1];
			DBGrid1.DataSource=dtDirection;
			// Removing index 4 and then index 5 drops original columns 4 and 6, since the second
			// index is counted after the first removal.
			this.DBGrid1.Columns.RemoveAt(4);
			this.DBGrid1.Columns.RemoveAt(5);
			dbgrid_init_Load();
			this.DBGrid1.Columns["FXDM"].Caption="方向";
			this.DBGrid1.Columns["FXHM"].Caption="方向名";
			this.DBGrid1.Columns["ZMLM"].Caption="确报站";
			this.DBGrid1.Columns["HZZM"].Caption="确报站码";
			this.DBGrid1.Columns["ID"].Caption="序号";
            this.DBGrid1.Columns["BZM"].Caption = "使用站";
			this.DbNavigator1.DataSource=dtDirection;
			// Columns 0 and 1 become four-item combo lists whose items carry only Value. Translate
			// and Validate are not set here, unlike the 站名 and 区长显示 lists.
			this.DBGrid1.Columns[0].ValueItems.Presentation=PresentationEnum.ComboBox;
			this.DBGrid1.Columns[0].ValueItems.Values.Clear();
			DBGrid1.Columns[0].ValueItems.MaxComboItems = 4;
			this.DBGrid1.Columns[0].ValueItems.Values.Add(new ValueItem());
			this.DBGrid1.Columns[0].ValueItems.Values.Add(new ValueItem());
			this.DBGrid1.Columns[0].ValueItems.Values.Add(new ValueItem());
			this.DBGrid1.Columns[0].ValueItems.Values.Add(new ValueItem());
			this.DBGrid1.Columns[0].ValueItems.Values[0].Value= "CQ";
			this.DBGrid1.Columns[0].ValueItems.Values[1].Value= "KM";
            this.DBGrid1.Columns[0].ValueItems.Values[2].Value = "ZZ";
			this.DBGrid1.Columns[0].ValueItems.Values[3].Value = "LZ";
			this.DBGrid1.Columns[1].ValueItems.Presentation=PresentationEnum.ComboBox;
			this.DBGrid1.Columns[1].ValueItems.Values.Clear();
			DBGrid1.Columns[1].ValueItems.MaxComboItems = 4;
			this.DBGrid1.Columns[1].ValueItems.Values.Add(new ValueItem());
			this.DBGrid1.Columns[1].ValueItems.Values.Add(new ValueItem());
			this.DBGrid1.Columns[1].ValueItems.Values.Add(new ValueItem());
			this.DBGrid1.Columns[1].ValueItems.Values.Add(new ValueItem());
			this.DBGrid1.Columns[1].ValueItems.Values[0].Value= "重庆";
			this.DBGrid1.Columns[1].ValueItems.Values[1].Value= "昆明";
			this.DBGrid1.Columns[1].ValueItems.Values[2].Value= "株洲";
			this.DBGrid1.Columns[1].ValueItems.Values[3].Value= "柳州";
		}

		private void button11_Click_2(object sender, System.EventArgs e)
		{
			
		}

		private void textBox1_KeyPress(object sender, KeyPressEventArgs e)
		{  
			
		}

		private void 收发货人ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{	
			this.Text="当前字典维护："+this.收发货人ToolStripMenuItem.Text;
			// Remove is given a table name, a select statement and a key column. The same table
			// name, in upper case, is passed to Find when saving.
			this.dtSfhr=(DataTable)Ixvonix.Client.PresentationService.Srv.bcf.Remove("ZMzdwh",Ixvonix.Client.PresentationService.Srv.OnlineUser.StationCode,"",new object[]{"dp_sfhrzd","select pk,dm,hzqc,zmlm,pym,hzjc from dp_sfhrzd","pk"}).Data;
			DBGrid1.DataSource=dtSfhr;
			dbgrid_init_Load();
			this.DBGrid1.Columns["pk"].Caption="PK";
			this.DBGrid1.Columns["dm"].Caption="代码";
			this.DBGrid1.Columns["hzqc"].Caption="全称";
			this.DBGrid1.Columns["zmlm"].Caption="使用站";
			this.DBGrid1.Columns["pym"].Caption="拼音码";
			this.DBGrid1.Columns["hzjc"].Caption="简称";
			this.DbNavigator1.DataSource=dtSfhr;
		}

		private void 局名字典ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{	
			this.Text="当前字典维护："+this.局名字典ToolStripMenuItem.Text;
			this.dtJm=(DataTable)Ixvonix.Client.PresentationService.Srv.bcf.Remove("ZMzdwh",Ixvonix.Client.PresentationService.Srv.OnlineUser.StationCode,"",new object[]{"PG_JM","select ljdm,ljpym,ljqc,ljjc from pg_jm","ljdm"}).Data;
			DBGrid1.DataSource=dtJm;
			dbgrid_init_Load();
			this.DBGrid1.Columns["ljdm"].Caption="局代码";
			DBGrid1.Columns["ljdm"].FooterText="fdsfsFdsfs";
			this.DBGrid1.Columns["ljpym"].Caption="拼音码";
			this.DBGrid1.Columns["ljqc"].Caption="全称";
			this.DBGrid1.Columns["ljjc"].Caption="简称";
			this.DbNavigator1.DataSource=dtJm;

		}

		private void 站名字典ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			this.Text="当前字典维护："+this.站名字典ToolStripMenuItem.Text;
            // Unlike the other dictionaries, this fetch passes empty strings where the others pass
            // the station code.
            dtZM = (DataTable)Ixvonix.Client.PresentationService.Srv.bcf.Get("ZMzdwh", "", "", new object[] { "", "" }).Data;
			DBGrid1.DataSource=dtZM;
		    // The first column is dropped, so the positional caption indexes below count from the
		    // columns that remain.
		    DBGrid1.Columns.RemoveAt(0);
			dbgrid_init_Load();
			this.DBGrid1.Columns[0].Caption="站名";
			this.DBGrid1.Columns[1].Caption="电报码";
			this.DBGrid1.Columns[2].Caption="拼音码";
			this.DBGrid1.Columns[3].Caption="线名";
			this.DBGrid1.Columns[5].Caption="局码";
            this.DBGrid1.Columns[4].Caption = "分局码";
			this.DBGrid1.Columns[6].Caption="分界口";
			this.DBGrid1.Columns[7].Caption="限制口";
			this.DBGrid1.Columns[8].Caption="方向号";
			this.DbNavigator1.DataSource=dtZM;
			
			this.DBGrid1.Columns[5].ValueItems.Presentation=PresentationEnum.Normal;
			this.DBGrid1.Columns[5].ValueItems.Presentation=PresentationEnum.ComboBox;
			this.DBGrid1.Columns[5].ValueItems.Values.Clear();
			DBGrid1.Columns[5].ValueItems.MaxComboItems = 6;	
			// Holds 18 display names, one for each code the loop below creates.
			string[] st={"哈","沈","京","呼","郑","济","上","南","广","柳","成","昆","兰","乌","青","太","武","西"};
			DBGrid1.Columns[5].ValueItems.Translate=true;
			DBGrid1.Columns[5].ValueItems.Validate=true;
			// For i from 1 to 18, the code is the number padded to two digits, shown as st[i-1].
			// For example, i=3 gives "03", displayed as st[2]. With Translate on, the cell stores
			// the code and shows the name; with Validate on, entries must be one of these codes.
			for(int i=1;i<19;i++)
			{
				DBGrid1.Columns[5].ValueItems.Values.Add(new ValueItem());
				if(i<10)this.DBGrid1.Columns[5].ValueItems.Values[i-1].Value= "0"+Convert.ToString(i);
				else this.DBGrid1.Columns[5].ValueItems.Values[i-1].Value= Convert.ToString(i);
				this.DBGrid1.Columns[5].ValueItems.Values[i-1].DisplayValue=st[i-1];
			}
		}

		/// <summary>
		/// The designer starts the form minimized; it becomes normal here, once loading is done.
		/// The empty grid's sizes are the zoom baseline until a dictionary is loaded.
		/// </summary>
		private void Czzdwh_Load(object sender, System.EventArgs e)
		{
			this.WindowState=FormWindowState.Normal;
			this.dbgrid_init_Load();
		}
		/// <summary>
		/// Records the grid's current row height, record-selector width, font size and column
		/// widths, which zoom uses as its factor-1 baseline.
		/// </summary>
		private void dbgrid_init_Load()
		{
			// Clearing first keeps the list the same length as the current display columns when a
			// narrower dictionary replaces a wider one.
			this._colWidths.Clear();
			foreach(C1.Win.C1TrueDBGrid.C1DisplayColumn col in this.DBGrid1.Splits[0].DisplayColumns)
				this._colWidths.Add((float)col.Width);	
			
			this._rowHeight=this.DBGrid1.RowHeight;
			this._recSelWidth=this.DBGrid1.RecordSelectorWidth;
			this._fontSize=this.DBGrid1.Styles["Normal"].Font.Size;
		}
		/// <summary>
		/// Scales the grid from the baseline rather than from its current sizes, so repeated steps
		/// do not compound.
		/// </summary>
		private void zoom(float pcnt)
		{
			// Casting to int truncates. A baseline height of 16 at factor 1.1 gives (int)17.6 =
			// 17.
			this.DBGrid1.RowHeight=(int)(this._rowHeight*pcnt);
			this.DBGrid1.RecordSelectorWidth=(int)(this._recSelWidth*pcnt);
			// A new Font is built each call, from the Normal style's family at the baseline size
			// times the factor. A 10.5 pt baseline at 1.2 becomes 12.6 pt.
			this.DBGrid1.Styles["Normal"].Font=new Font(this.DBGrid1.Styles["Normal"].Font.FontFamily,	this._fontSize*pcnt);
			// Needs at least as many _colWidths entries as split 0 has display columns. This holds
			// when dbgrid_init_Load ran after the latest binding and column removals.
			for(int i=0;i<this.DBGrid1.Splits[0].DisplayColumns.Count;i++)
				this.DBGrid1.Splits[0].DisplayColumns[i].Width=(int)(((float)this._colWidths[i])*pcnt);
			
		}

		private void 品名ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{	
			this.Text="当前字典维护："+this.品名ToolStripMenuItem.Text;
			// The select names the three columns captioned below, with dm as the key; the same
			// "PG_pm" name is passed to Find on save.
			this.dtPm=(DataTable)Ixvonix.Client.PresentationService.Srv.bcf.Remove("ZMzdwh",Ixvonix.Client.PresentationService.Srv.OnlineUser.StationCode,"",new object[]{"PG_pm","select dm,pm,pym from pg_pm","dm"}).Data;
			DBGrid1.DataSource=dtPm;
			dbgrid_init_Load();
			this.DBGrid1.Columns["dm"].Caption="品名代码";
			this.DBGrid1.Columns["pm"].Caption="品名";
			this.DBGrid1.Columns["pym"].Caption="拼音码";
			this.DbNavigator1.DataSource=dtPm;
			
		}

		private void 播放ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{	
			// The sound plays asynchronously, before the query runs.
			new System.Media.SoundPlayer(Properties.Resources.notify).Play();
			// The select text is a constant, so this item loads the same rows on each click. No
			// captions are set, so the grid shows the source column names.
			this.dtview=(DataTable)Ixvonix.Client.PresentationService.Srv.bcf.Remove("ZMzdwh",Ixvonix.Client.PresentationService.Srv.OnlineUser.StationCode,"",new object[]{"gnw_qb_fxtj","select * from gnw_qb_fxtj where zmlm='GNW' and rq='20071028'","zmlm"}).Data;
			DBGrid1.DataSource=dtview;
			this.dbgrid_init_Load();
			this.DbNavigator1.DataSource=this.dtview;
		}

		/// <summary>
		/// 打印 button: sends the bound dictionary's column layout and data to Print.Find and shows
		/// the returned text.
		/// </summary>
		private void toolStripButton1_Click(object sender, System.EventArgs e)
		{	Result res=new Result();
			System.Collections.Generic.List<string> capthions=new System.Collections.Generic.List<string>();
			System.Collections.Generic.List<string> fileds=new System.Collections.Generic.List<string>();
			System.Collections.Generic.List<int> widths=new System.Collections.Generic.List<int>();

			// Collects each grid column's caption, DataField and DataWidth in grid order. Columns
			// removed from the grid are not included.
			for(int i=0;i<this.DBGrid1.Columns.Count;i++)
			{
				capthions.Add(DBGrid1.Columns[i].Caption);
				fileds.Add(DBGrid1.Columns[i].DataField);
				widths.Add(DBGrid1.Columns[i].DataWidth);
			}
			// ss is the report title chosen from the bound table, and sortby is passed empty.
			// Since the fields are distinct objects, at most one of the tests below matches.
			string ss="";
            string sortby = "";
			if(DBGrid1.DataSource==this.dtCZ)
			{
					ss="车种字典";
	
			}
			if(DBGrid1.DataSource==this.dtJSL)
			{
				ss="记事栏字典";
			}
			if(DBGrid1.DataSource==this.dtDirection)
			{
				ss="车流方向字典";
			}
			if(DBGrid1.DataSource==this.dtJm)
			{
				ss="局名字典";
			}
			if(DBGrid1.DataSource==this.dtSfhr)
			{
				ss="收发货人字典";
			}
			if(DBGrid1.DataSource==this.dtZM)
			{
				ss="站名字典";
			}
			if(DBGrid1.DataSource==this.dtPm)
			{
				ss="品名字典";
			}
			if(DBGrid1.DataSource==this.dtQzxs)
			{
				ss="区长显示";
			}
			if(DBGrid1.DataSource==this.dtDp_zmfx)
			{
				ss="车站显示";
			}
			if(DBGrid1.DataSource==this.nottjzd)
			{
				ss="不统计字典";
			}
			// When nothing matched, for example on the empty starting grid or with dtview bound,
			// nothing is printed and no message is shown.
			if(ss!="")
			{
				res=Print.Find(Srv.OnlineUser.StationCode,ss,sortby,capthions,fileds,DBGrid1.DataSource,widths);
                MessageBox.Show(res.Text.ToString(), "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}

		/// <summary>
		/// Loads the 区长显示 settings, whose rows are saved as the whole table. New rows get their pk
		/// filled in by BeforeRowColChange.
		/// </summary>
		private void 区长显示ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			this.Text="当前字典维护："+this.区长显示ToolStripMenuItem.Text;
			// Data is cast directly to a DataTable; the columns indexed by position below follow
			// the order in which the source returns them.
			this.dtQzxs =(DataTable)Ixvonix.Client.PresentationService.Srv.bcf.Get("JSLMgr",Srv.OnlineUser.StationCode,"",new object[]{}).Data;
			this.DBGrid1.DataSource=dtQzxs;
			dbgrid_init_Load();
			this.DBGrid1.Columns["pk"].Caption="PK";
			this.DBGrid1.Columns["zmlm"].Caption="使用站";
			this.DBGrid1.Columns["cxtype"].Caption="字段名";
			this.DBGrid1.Columns["cxvalue"].Caption="赋值";
			this.DBGrid1.Columns["cxlevel"].Caption="是否分离";
            this.DBGrid1.Columns["cxshow"].Caption = "大屏显示";
			this.DBGrid1.Columns["cxsymbol"].Caption="运算符";
			this.DbNavigator1.DataSource=dtQzxs;
			// Column 1 is limited to one item, the logged-in station code, shown as itself.
			DBGrid1.Columns[1].ValueItems.Presentation=PresentationEnum.ComboBox;
			DBGrid1.Columns[1].ValueItems.Values.Clear();
			DBGrid1.Columns[1].ValueItems.MaxComboItems = 2;
			DBGrid1.Columns[1].ValueItems.Translate=true;
			DBGrid1.Columns[1].ValueItems.Validate=true;
			DBGrid1.Columns[1].ValueItems.Values.Add(new ValueItem());
				DBGrid1.Columns[1].ValueItems.Values[0].Value= Srv.OnlineUser.StationCode;
				DBGrid1.Columns[1].ValueItems.Values[0].DisplayValue=Srv.OnlineUser.StationCode;
			DBGrid1.Columns[4].ValueItems.Presentation=PresentationEnum.ComboBox;
			DBGrid1.Columns[4].ValueItems.Values.Clear();
			DBGrid1.Columns[4].ValueItems.MaxComboItems = 2;
			DBGrid1.Columns[4].ValueItems.Translate=true;
			DBGrid1.Columns[4].ValueItems.Validate=true;
			DBGrid1.Columns[4].ValueItems.Values.Add(new ValueItem());
			DBGrid1.Columns[4].ValueItems.Values.Add(new ValueItem());
			// Column 4 stores "0" or "1" and, with Translate on, shows 否 or 是.
			DBGrid1.Columns[4].ValueItems.Values[0].Value= "0";
			DBGrid1.Columns[4].ValueItems.Values[0].DisplayValue="否";
			DBGrid1.Columns[4].ValueItems.Values[1].Value= "1";
			DBGrid1.Columns[4].ValueItems.Values[1].DisplayValue="是";
			DBGrid1.Columns[6].ValueItems.Presentation=PresentationEnum.ComboBox;
			DBGrid1.Columns[6].ValueItems.Values.Clear();
			DBGrid1.Columns[6].ValueItems.MaxComboItems = 4;
			DBGrid1.Columns[6].ValueItems.Translate=true;
			DBGrid1.Columns[6].ValueItems.Validate=true;
			DBGrid1.Columns[6].ValueItems.Values.Add(new ValueItem());
			DBGrid1.Columns[6].ValueItems.Values.Add(new ValueItem());
			DBGrid1.Columns[6].ValueItems.Values.Add(new ValueItem());
			DBGrid1.Columns[6].ValueItems.Values.Add(new ValueItem());
			// Column 6 stores an operator; "C" is shown as 包含, and the other three show as
			// themselves.
			DBGrid1.Columns[6].ValueItems.Values[0].Value= "C";
			DBGrid1.Columns[6].ValueItems.Values[0].DisplayValue="包含";
			DBGrid1.Columns[6].ValueItems.Values[1].Value= ">";
			DBGrid1.Columns[6].ValueItems.Values[1].DisplayValue=">";
			DBGrid1.Columns[6].ValueItems.Values[2].Value= "<";
			DBGrid1.Columns[6].ValueItems.Values[2].DisplayValue="<";
			DBGrid1.Columns[6].ValueItems.Values[3].Value= "=";
			DBGrid1.Columns[6].ValueItems.Values[3].DisplayValue="=";
			DBGrid1.Columns[2].ValueItems.Presentation=PresentationEnum.ComboBox;
            DBGrid1.Columns[2].ValueItems.Values.Clear();
			DBGrid1.Columns[2].ValueItems.MaxComboItems = 10;
			DBGrid1.Columns[2].ValueItems.Translate=true;
			DBGrid1.Columns[2].ValueItems.Validate=true;
			// Eighteen empty items are added first and then filled by index 0 to 17, so each code
			// below must stay within that count.
			for(int i=1;i<19;i++)
			{
				DBGrid1.Columns[2].ValueItems.Values.Add(new ValueItem());

			}
			DBGrid1.Columns[2].ValueItems.Values[0].Value= "CH";
			DBGrid1.Columns[2].ValueItems.Values[0].DisplayValue="车号";
			DBGrid1.Columns[2].ValueItems.Values[1].Value= "CZ";
			DBGrid1.Columns[2].ValueItems.Values[1].DisplayValue="车种";
            DBGrid1.Columns[2].ValueItems.Values[2].Value = "CZJM";
            DBGrid1.Columns[2].ValueItems.Values[2].DisplayValue = "车种简码";
			DBGrid1.Columns[2].ValueItems.Values[3].Value= "ZIZ";
			DBGrid1.Columns[2].ValueItems.Values[3].DisplayValue="自重";
			DBGrid1.Columns[2].ValueItems.Values[4].Value= "HC";
			DBGrid1.Columns[2].ValueItems.Values[4].DisplayValue="换长";
			DBGrid1.Columns[2].ValueItems.Values[5].Value= "ZAIZ";
			DBGrid1.Columns[2].ValueItems.Values[5].DisplayValue="载重";
			DBGrid1.Columns[2].ValueItems.Values[6].Value= "FZH";
			DBGrid1.Columns[2].ValueItems.Values[6].DisplayValue="发站码";
			DBGrid1.Columns[2].ValueItems.Values[7].Value= "DZH";
			DBGrid1.Columns[2].ValueItems.Values[7].DisplayValue="到站码";
			DBGrid1.Columns[2].ValueItems.Values[8].Value= "DJ";
			DBGrid1.Columns[2].ValueItems.Values[8].DisplayValue="车种";
			DBGrid1.Columns[2].ValueItems.Values[9].Value= "FXH";
			DBGrid1.Columns[2].ValueItems.Values[9].DisplayValue="大方向";
            DBGrid1.Columns[2].ValueItems.Values[10].Value = "FXH2";
            DBGrid1.Columns[2].ValueItems.Values[10].DisplayValue = "小方向";
			DBGrid1.Columns[2].ValueItems.Values[11].Value= "PM";
			DBGrid1.Columns[2].ValueItems.Values[11].DisplayValue="品名";
            DBGrid1.Columns[2].ValueItems.Values[12].Value = "JSL";
			DBGrid1.Columns[2].ValueItems.Values[12].DisplayValue="记事栏";
			DBGrid1.Columns[2].ValueItems.Values[13].Value= "SHR";
			DBGrid1.Columns[2].ValueItems.Values[13].DisplayValue="收获人";
			DBGrid1.Columns[2].ValueItems.Values[14].Value= "FHR";
			DBGrid1.Columns[2].ValueItems.Values[14].DisplayValue="发货人";
			DBGrid1.Columns[2].ValueItems.Values[15].Value= "FYYM";
			DBGrid1.Columns[2].ValueItems.Values[15].DisplayValue="非运用码";
			DBGrid1.Columns[2].ValueItems.Values[16].Value= "DDCC";
			DBGrid1.Columns[2].ValueItems.Values[16].DisplayValue="到达车次";
			DBGrid1.Columns[2].ValueItems.Values[17].Value= "DDRQ";
			DBGrid1.Columns[2].ValueItems.Values[17].DisplayValue="到达时间";
		}

		/// <summary>
		/// Runs before the grid moves to another row or column. For the three tables named below,
		/// it fills in an empty pk from other cells of the current row, so new rows carry a key
		/// when saved.
		/// </summary>
		private void DBGrid1_BeforeRowColChange(object sender, C1.Win.C1TrueDBGrid.CancelEventArgs e)
		{
			if(DBGrid1.DataSource==this.dtQzxs)
			{
				// The key is the three values joined with no separator. For example, zmlm "AB",
				// cxtype "CZ" and cxvalue "C70" give pk "ABCZC70". An existing pk is never
				// overwritten.
				if(DBGrid1.Columns["zmlm"].Value.ToString()!=""&&DBGrid1.Columns["cxtype"].Value.ToString()!=""&&DBGrid1.Columns["cxvalue"].Value.ToString()!="" && DBGrid1.Columns["pk"].Value.ToString()=="")
					DBGrid1.Columns["pk"].Value=DBGrid1.Columns["zmlm"].Value.ToString()+DBGrid1.Columns["cxtype"].Value.ToString()+DBGrid1.Columns["cxvalue"].Value.ToString();
			}
			if(DBGrid1.DataSource==this.dtDp_zmfx)
			{
				// fxh must be filled in before a key is made, but the key itself is only bzlm
				// followed by dzlm.
				if(DBGrid1.Columns["bzlm"].Value.ToString()!=""&&DBGrid1.Columns["dzlm"].Value.ToString()!=""&&DBGrid1.Columns["fxh"].Value.ToString()!="" && DBGrid1.Columns["pk"].Value.ToString()=="")
					DBGrid1.Columns["pk"].Value=DBGrid1.Columns["bzlm"].Value.ToString()+DBGrid1.Columns["dzlm"].Value.ToString();
			}
			if(DBGrid1.DataSource==this.dtSfhr)
			{
				// The 收发货人 key is zmlm followed by dm, built only while pk is still empty.
				if(DBGrid1.Columns["zmlm"].Value.ToString()!=""&&DBGrid1.Columns["dm"].Value.ToString()!="" && DBGrid1.Columns["pk"].Value.ToString()=="")
					DBGrid1.Columns["pk"].Value=DBGrid1.Columns["zmlm"].Value.ToString()+DBGrid1.Columns["dm"].Value.ToString();
			}
		}
		private void 站名方向ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			this.Text="当前字典维护："+this.站名方向ToolStripMenuItem.Text;
			// Single quotes in the station code are doubled, and a null code becomes empty, so the
			// value stays within the SQL string literal. Only rows whose bzlm equals the user's
			// station are loaded.
			this.dtDp_zmfx =(DataTable)Ixvonix.Client.PresentationService.Srv.bcf.Remove("ZMzdwh",Srv.OnlineUser.StationCode,"",new object[]{"dp_zmfx","select pk,bzlm,dzlm,fxh,fxh1,xfxh,fjk ,zm from dp_zmfx where bzlm='"+(Srv.OnlineUser.StationCode ?? "").Replace("'","''")+"'","pk"}).Data;
			this.DBGrid1.DataSource=dtDp_zmfx;
			dbgrid_init_Load();
			this.DBGrid1.Columns["pk"].Caption="PK";
			this.DBGrid1.Columns["bzlm"].Caption="使用站";
			this.DBGrid1.Columns["dzlm"].Caption="车站码";
			this.DBGrid1.Columns["fxh"].Caption="大方向";
			this.DBGrid1.Columns["fxh1"].Caption="小方向";
			this.DBGrid1.Columns["xfxh"].Caption="YJB10方向";
			this.DBGrid1.Columns["fjk"].Caption="分界口";
			this.DBGrid1.Columns["zm"].Caption="站名";
			this.DbNavigator1.DataSource=dtDp_zmfx;
			// Column 1 offers only the logged-in station code.
			DBGrid1.Columns[1].ValueItems.Presentation=PresentationEnum.ComboBox;
			DBGrid1.Columns[1].ValueItems.Values.Clear();
			DBGrid1.Columns[1].ValueItems.MaxComboItems = 2;
			DBGrid1.Columns[1].ValueItems.Translate=true;
			DBGrid1.Columns[1].ValueItems.Validate=true;
			DBGrid1.Columns[1].ValueItems.Values.Add(new ValueItem());
				DBGrid1.Columns[1].ValueItems.Values[0].Value= Srv.OnlineUser.StationCode;
				DBGrid1.Columns[1].ValueItems.Values[0].DisplayValue=Srv.OnlineUser.StationCode;
		    DBGrid1.Columns[3].ValueItems.Presentation=PresentationEnum.ComboBox;
		    DBGrid1.Columns[3].ValueItems.Values.Clear();
			DBGrid1.Columns[3].ValueItems.MaxComboItems = 18;
			// The 23 values of st are added as plain codes with no display mapping; MaxComboItems
			// only limits how many show without scrolling.
			string[] st={"白","城","成","大","东","赶","怀","金","凯","昆","柳","六","茂","盘","普","清","水","义","玉","匀","重","株","99"};
			DBGrid1.Columns[3].ValueItems.Validate=true;
			// Adds the 23 values of st, as plain codes with no display mapping.
			for(int i=1;i<24;i++)
			{
			
					DBGrid1.Columns[3].ValueItems.Values.Add(new ValueItem());
					DBGrid1.Columns[3].ValueItems.Values[i- 1].Value= st[i- 1];
			}
			// Column 4 gets the same 23 values as column 3, but without Validate.
			DBGrid1.Columns[4].ValueItems.Presentation=PresentationEnum.ComboBox;
			DBGrid1.Columns[4].ValueItems.Values.Clear();
			DBGrid1.Columns[4].ValueItems.MaxComboItems = 18;
			st=new string[]{"白","城","成","大","东","赶","怀","金","凯","昆","柳","六","茂","盘","普","清","水","义","玉","匀","重","株","99"};
			for(int i=1;i<24;i++)
			{
					DBGrid1.Columns[4].ValueItems.Values.Add(new ValueItem());
					DBGrid1.Columns[4].ValueItems.Values[i- 1].Value= st[i- 1];
			}
			// Column 5 uses its own list of 23 values, with Validate on.
			DBGrid1.Columns[5].ValueItems.Presentation=PresentationEnum.ComboBox;
			DBGrid1.Columns[5].ValueItems.Values.Clear();
			DBGrid1.Columns[5].ValueItems.MaxComboItems = 18;
			st=new string[]{"白","成","大","东","都","赶","公","谷","海","怀","凯","昆","柳","六","茂","南","内","盘","普","清","重","株","蒿"};
			DBGrid1.Columns[5].ValueItems.Validate=true;
			for(int i=1;i<24;i++)
			{
				DBGrid1.Columns[5].ValueItems.Values.Add(new ValueItem());
				DBGrid1.Columns[5].ValueItems.Values[i-1].Value= st[i-1];
				
		
			}
			DBGrid1.Columns[6].ValueItems.Presentation=PresentationEnum.Normal;
			DBGrid1.Columns[6].ValueItems.Presentation=PresentationEnum.ComboBox;
			DBGrid1.Columns[6].ValueItems.Values.Clear();
			DBGrid1.Columns[6].ValueItems.MaxComboItems = 8;
			DBGrid1.Columns[6].ValueItems.Values.Add(new ValueItem());
			// Holds the seven display names for codes "001" to "007".
			st=new string[]{"麻尾以远","麻尾以远","凤凰山以远","广元以远","达州以远","达州以远1","大龙以远"};
			DBGrid1.Columns[6].ValueItems.Translate=true;
			DBGrid1.Columns[6].ValueItems.Validate=true; 
			for(int i=1;i<8;i++)
			{
				DBGrid1.Columns[6].ValueItems.Values.Add(new ValueItem());
				// The code is "00" followed by i. For example, i=3 stores "003" and shows st[2].
				DBGrid1.Columns[6].ValueItems.Values[i-1].Value= "00"+Convert.ToString(i);
			    DBGrid1.Columns[6].ValueItems.Values[i-1].DisplayValue=st[i-1];
			}
		}

		/// <summary>
		/// Turns the grid's filter-bar entries into a prefix filter on the bound table's
		/// DefaultView. The bound source must be a DataTable.
		/// </summary>
		private void DBGrid1_FilterChange(object sender, System.EventArgs e)
		{
			System.Text.StringBuilder filter=new System.Text.StringBuilder();
			foreach(C1.Win.C1TrueDBGrid.C1DataColumn column in this.DBGrid1.Columns)
			{		
				if(column.FilterText.Length>0)
				{
					// Non-empty entries are joined with AND. Entries "12" under dm and "煤" under
					// pm give "dm like '12*' AND pm like '煤*'". Quotes in the entry are doubled,
					// and when every entry is empty the filter becomes "" and all rows show again.
					if(filter.Length>0) filter.Append(" AND ");
					filter.Append(column.DataField+ " like '" + column.FilterText.Replace("'","''") + "*'"); 
				}
				((DataTable)this.DBGrid1.DataSource).DefaultView.RowFilter = filter.ToString();
				
			}
		}

		/// <summary>
		/// 放大: raises the factor by 0.1 with no upper limit, then rescales from the baseline.
		/// </summary>
		private void toolStripButton2_Click(object sender, System.EventArgs e)
		{
			this.current_zoom=this.current_zoom+0.1f;
			this.zoom(this.current_zoom);
		}

		private void toolStripButton3_Click(object sender, System.EventArgs e)
		{   
			// 缩小 does nothing once the factor is at or below 0.2. Otherwise it lowers the factor
			// by 0.1, for example from 1.0 to about 0.9, which gives a baseline height of 16 as
			// (int)14.4 = 14.
			if(this.current_zoom<=0.2f) return;
			this.current_zoom=this.current_zoom-0.1f;
			this.zoom(this.current_zoom);
		}

		private void 不统计字典ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{	this.Text="当前字典维护："+this.不统计字典ToolStripMenuItem.Text;
			// Loads every column of not_tj_czzd with id as the key; the same name is passed to
			// Find on save.
			this.nottjzd=(DataTable)Ixvonix.Client.PresentationService.Srv.bcf.Remove("ZMzdwh",Ixvonix.Client.PresentationService.Srv.OnlineUser.StationCode,"",new object[]{"not_tj_czzd","select * from not_tj_czzd","id"}).Data;
			this.DBGrid1.DataSource=nottjzd;
			dbgrid_init_Load();
			this.DBGrid1.Columns["id"].Caption="序号";

			this.DBGrid1.Columns["pm"].Caption="品名";
			this.DBGrid1.Columns["jm"].Caption="代码";
			this.DbNavigator1.DataSource=nottjzd;

		}
	}	
}
