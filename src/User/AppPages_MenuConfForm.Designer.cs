namespace Ixvonix.Client.AppPages.WH.User
{
    partial class AppPages_MenuConfForm
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AppPages_MenuConfForm));
            this.gbGroups = new System.Windows.Forms.GroupBox();
            this.lvGroups = new System.Windows.Forms.ListView();
            this.ImageList = new System.Windows.Forms.ImageList(this.components);
            this.gbFunctionPages = new System.Windows.Forms.GroupBox();
            this.lvFunctionPages = new System.Windows.Forms.ListView();
            this.cmsFP = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.miNewFP = new System.Windows.Forms.ToolStripMenuItem();
            this.miModifyFP = new System.Windows.Forms.ToolStripMenuItem();
            this.miDeleteFP = new System.Windows.Forms.ToolStripMenuItem();
            this.gbMenus = new System.Windows.Forms.GroupBox();
            this.tvMenus = new System.Windows.Forms.TreeView();
            this.cmsMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.miNewMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.miModifyMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.miDeleteMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.miMenuDef = new System.Windows.Forms.ToolStripMenuItem();
            this.panel = new System.Windows.Forms.Panel();
            this.pModify = new System.Windows.Forms.Panel();
            this.gbModifyMenu = new System.Windows.Forms.GroupBox();
            this.lMenuPage = new System.Windows.Forms.Label();
            this.cbFP = new System.Windows.Forms.ComboBox();
            this.tbMenuIcon = new System.Windows.Forms.TextBox();
            this.lMenuIcon = new System.Windows.Forms.Label();
            this.tbMenuName = new System.Windows.Forms.TextBox();
            this.lMenuName = new System.Windows.Forms.Label();
            this.tbMenuID = new System.Windows.Forms.TextBox();
            this.lMenuID = new System.Windows.Forms.Label();
            this.btnMenuOK = new System.Windows.Forms.Button();
            this.tbMenuSX = new System.Windows.Forms.TextBox();
            this.lMenuSX = new System.Windows.Forms.Label();
            this.gbModifyFunctionPage = new System.Windows.Forms.GroupBox();
            this.tbPageName = new System.Windows.Forms.TextBox();
            this.tbPageInport = new System.Windows.Forms.TextBox();
            this.tbPageClass = new System.Windows.Forms.TextBox();
            this.tbPageID = new System.Windows.Forms.TextBox();
            this.lPageClass = new System.Windows.Forms.Label();
            this.lPageInport = new System.Windows.Forms.Label();
            this.lPageName = new System.Windows.Forms.Label();
            this.lPageID = new System.Windows.Forms.Label();
            this.btnFPOK = new System.Windows.Forms.Button();
            this.pButton = new System.Windows.Forms.Panel();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.gbView = new System.Windows.Forms.GroupBox();
            this.pView = new System.Windows.Forms.Panel();
            this.msView = new System.Windows.Forms.MenuStrip();
            this.gbGroups.SuspendLayout();
            this.gbFunctionPages.SuspendLayout();
            this.cmsFP.SuspendLayout();
            this.gbMenus.SuspendLayout();
            this.cmsMenu.SuspendLayout();
            this.panel.SuspendLayout();
            this.pModify.SuspendLayout();
            this.gbModifyMenu.SuspendLayout();
            this.gbModifyFunctionPage.SuspendLayout();
            this.pButton.SuspendLayout();
            this.gbView.SuspendLayout();
            this.pView.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbGroups
            // 
            this.gbGroups.Controls.Add(this.lvGroups);
            this.gbGroups.Location = new System.Drawing.Point(12, 12);
            this.gbGroups.Name = "gbGroups";
            this.gbGroups.Size = new System.Drawing.Size(200, 277);
            this.gbGroups.TabIndex = 0;
            this.gbGroups.TabStop = false;
            this.gbGroups.Text = "岗位";
            // 
            // lvGroups
            // 
            this.lvGroups.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvGroups.Location = new System.Drawing.Point(3, 17);
            this.lvGroups.MultiSelect = false;
            this.lvGroups.Name = "lvGroups";
            this.lvGroups.Size = new System.Drawing.Size(194, 257);
            this.lvGroups.SmallImageList = this.ImageList;
            this.lvGroups.TabIndex = 0;
            this.lvGroups.UseCompatibleStateImageBehavior = false;
            this.lvGroups.View = System.Windows.Forms.View.List;
            this.lvGroups.SelectedIndexChanged += new System.EventHandler(this.lvGroups_SelectedIndexChanged);
            // 
            // ImageList
            // 
            this.ImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImageList.ImageStream")));
            this.ImageList.TransparentColor = System.Drawing.Color.Transparent;
            this.ImageList.Images.SetKeyName(0, "Users.png");
            this.ImageList.Images.SetKeyName(1, "fileXP.png");
            // 
            // gbFunctionPages
            // 
            this.gbFunctionPages.Controls.Add(this.lvFunctionPages);
            this.gbFunctionPages.Dock = System.Windows.Forms.DockStyle.Right;
            this.gbFunctionPages.Location = new System.Drawing.Point(634, 0);
            this.gbFunctionPages.Name = "gbFunctionPages";
            this.gbFunctionPages.Size = new System.Drawing.Size(250, 729);
            this.gbFunctionPages.TabIndex = 1;
            this.gbFunctionPages.TabStop = false;
            this.gbFunctionPages.Text = "页面文件";
            // 
            // lvFunctionPages
            // 
            this.lvFunctionPages.ContextMenuStrip = this.cmsFP;
            this.lvFunctionPages.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvFunctionPages.Location = new System.Drawing.Point(3, 17);
            this.lvFunctionPages.MultiSelect = false;
            this.lvFunctionPages.Name = "lvFunctionPages";
            this.lvFunctionPages.Size = new System.Drawing.Size(244, 709);
            this.lvFunctionPages.SmallImageList = this.ImageList;
            this.lvFunctionPages.TabIndex = 0;
            this.lvFunctionPages.UseCompatibleStateImageBehavior = false;
            this.lvFunctionPages.View = System.Windows.Forms.View.List;
            this.lvFunctionPages.ItemActivate += new System.EventHandler(this.lvFunctionPages_ItemActivate);
            this.lvFunctionPages.SelectedIndexChanged += new System.EventHandler(this.lvFunctionPages_SelectedIndexChanged);
            // 
            // cmsFP
            // 
            this.cmsFP.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miNewFP,
            this.miModifyFP,
            this.miDeleteFP});
            this.cmsFP.Name = "cmsFP";
            this.cmsFP.Size = new System.Drawing.Size(147, 70);
            this.cmsFP.Opening += new System.ComponentModel.CancelEventHandler(this.cmsFP_Opening);
            // 
            // miNewFP
            // 
            this.miNewFP.Name = "miNewFP";
            this.miNewFP.Size = new System.Drawing.Size(146, 22);
            this.miNewFP.Text = "新建页面文件";
            this.miNewFP.Click += new System.EventHandler(this.miNewFP_Click);
            // 
            // miModifyFP
            // 
            this.miModifyFP.Enabled = false;
            this.miModifyFP.Name = "miModifyFP";
            this.miModifyFP.Size = new System.Drawing.Size(146, 22);
            this.miModifyFP.Text = "修改页面文件";
            this.miModifyFP.Click += new System.EventHandler(this.miModifyFP_Click);
            // 
            // miDeleteFP
            // 
            this.miDeleteFP.Enabled = false;
            this.miDeleteFP.Name = "miDeleteFP";
            this.miDeleteFP.Size = new System.Drawing.Size(146, 22);
            this.miDeleteFP.Text = "删除页面文件";
            this.miDeleteFP.Click += new System.EventHandler(this.miDeleteFP_Click);
            // 
            // gbMenus
            // 
            this.gbMenus.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.gbMenus.Controls.Add(this.tvMenus);
            this.gbMenus.Location = new System.Drawing.Point(12, 295);
            this.gbMenus.Name = "gbMenus";
            this.gbMenus.Size = new System.Drawing.Size(200, 422);
            this.gbMenus.TabIndex = 2;
            this.gbMenus.TabStop = false;
            this.gbMenus.Text = "菜单";
            // 
            // tvMenus
            // 
            this.tvMenus.ContextMenuStrip = this.cmsMenu;
            this.tvMenus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvMenus.Location = new System.Drawing.Point(3, 17);
            this.tvMenus.Name = "tvMenus";
            this.tvMenus.Size = new System.Drawing.Size(194, 402);
            this.tvMenus.TabIndex = 3;
            this.tvMenus.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvMenus_AfterSelect);
            // 
            // cmsMenu
            // 
            this.cmsMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miNewMenu,
            this.miModifyMenu,
            this.miDeleteMenu,
            this.miMenuDef});
            this.cmsMenu.Name = "cmsMenu";
            this.cmsMenu.Size = new System.Drawing.Size(135, 92);
            this.cmsMenu.Opening += new System.ComponentModel.CancelEventHandler(this.cmsMenu_Opening);
            // 
            // miNewMenu
            // 
            this.miNewMenu.Name = "miNewMenu";
            this.miNewMenu.Size = new System.Drawing.Size(134, 22);
            this.miNewMenu.Text = "新建菜单项";
            this.miNewMenu.Click += new System.EventHandler(this.miNewMenu_Click);
            // 
            // miModifyMenu
            // 
            this.miModifyMenu.Name = "miModifyMenu";
            this.miModifyMenu.Size = new System.Drawing.Size(134, 22);
            this.miModifyMenu.Text = "修改菜单项";
            this.miModifyMenu.Click += new System.EventHandler(this.miModifyMenu_Click);
            // 
            // miDeleteMenu
            // 
            this.miDeleteMenu.Name = "miDeleteMenu";
            this.miDeleteMenu.Size = new System.Drawing.Size(134, 22);
            this.miDeleteMenu.Text = "删除菜单项";
            this.miDeleteMenu.Click += new System.EventHandler(this.miDeleteMenu_Click);
            // 
            // miMenuDef
            // 
            this.miMenuDef.Name = "miMenuDef";
            this.miMenuDef.Size = new System.Drawing.Size(134, 22);
            this.miMenuDef.Text = "创建默认页";
            this.miMenuDef.Click += new System.EventHandler(this.miMenuDef_Click);
            // 
            // panel
            // 
            this.panel.Controls.Add(this.gbMenus);
            this.panel.Controls.Add(this.gbGroups);
            this.panel.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel.Location = new System.Drawing.Point(0, 0);
            this.panel.Name = "panel";
            this.panel.Size = new System.Drawing.Size(221, 729);
            this.panel.TabIndex = 3;
            // 
            // pModify
            // 
            this.pModify.Controls.Add(this.gbModifyMenu);
            this.pModify.Controls.Add(this.gbModifyFunctionPage);
            this.pModify.Controls.Add(this.pButton);
            this.pModify.Controls.Add(this.gbView);
            this.pModify.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pModify.Location = new System.Drawing.Point(221, 0);
            this.pModify.Name = "pModify";
            this.pModify.Size = new System.Drawing.Size(413, 729);
            this.pModify.TabIndex = 5;
            // 
            // gbModifyMenu
            // 
            this.gbModifyMenu.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbModifyMenu.Controls.Add(this.lMenuPage);
            this.gbModifyMenu.Controls.Add(this.cbFP);
            this.gbModifyMenu.Controls.Add(this.tbMenuIcon);
            this.gbModifyMenu.Controls.Add(this.lMenuIcon);
            this.gbModifyMenu.Controls.Add(this.tbMenuName);
            this.gbModifyMenu.Controls.Add(this.lMenuName);
            this.gbModifyMenu.Controls.Add(this.tbMenuID);
            this.gbModifyMenu.Controls.Add(this.lMenuID);
            this.gbModifyMenu.Controls.Add(this.btnMenuOK);
            this.gbModifyMenu.Controls.Add(this.tbMenuSX);
            this.gbModifyMenu.Controls.Add(this.lMenuSX);
            this.gbModifyMenu.Location = new System.Drawing.Point(6, 295);
            this.gbModifyMenu.Name = "gbModifyMenu";
            this.gbModifyMenu.Size = new System.Drawing.Size(401, 189);
            this.gbModifyMenu.TabIndex = 3;
            this.gbModifyMenu.TabStop = false;
            this.gbModifyMenu.Text = "菜单定义";
            // 
            // lMenuPage
            // 
            this.lMenuPage.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lMenuPage.AutoSize = true;
            this.lMenuPage.Location = new System.Drawing.Point(93, 132);
            this.lMenuPage.Name = "lMenuPage";
            this.lMenuPage.Size = new System.Drawing.Size(53, 12);
            this.lMenuPage.TabIndex = 20;
            this.lMenuPage.Text = "菜单页面";
            // 
            // cbFP
            // 
            this.cbFP.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cbFP.FormattingEnabled = true;
            this.cbFP.Location = new System.Drawing.Point(152, 129);
            this.cbFP.Name = "cbFP";
            this.cbFP.Size = new System.Drawing.Size(139, 20);
            this.cbFP.TabIndex = 19;
            this.cbFP.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbFP_KeyPress);
            // 
            // tbMenuIcon
            // 
            this.tbMenuIcon.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.tbMenuIcon.Location = new System.Drawing.Point(152, 101);
            this.tbMenuIcon.Name = "tbMenuIcon";
            this.tbMenuIcon.Size = new System.Drawing.Size(139, 21);
            this.tbMenuIcon.TabIndex = 15;
            this.tbMenuIcon.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbMenuIcon_KeyPress);
            // 
            // lMenuIcon
            // 
            this.lMenuIcon.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lMenuIcon.AutoSize = true;
            this.lMenuIcon.Location = new System.Drawing.Point(93, 104);
            this.lMenuIcon.Name = "lMenuIcon";
            this.lMenuIcon.Size = new System.Drawing.Size(53, 12);
            this.lMenuIcon.TabIndex = 14;
            this.lMenuIcon.Text = "菜单图标";
            // 
            // tbMenuName
            // 
            this.tbMenuName.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.tbMenuName.Location = new System.Drawing.Point(152, 74);
            this.tbMenuName.Name = "tbMenuName";
            this.tbMenuName.Size = new System.Drawing.Size(139, 21);
            this.tbMenuName.TabIndex = 16;
            this.tbMenuName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbMenuName_KeyPress);
            // 
            // lMenuName
            // 
            this.lMenuName.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lMenuName.AutoSize = true;
            this.lMenuName.Location = new System.Drawing.Point(93, 77);
            this.lMenuName.Name = "lMenuName";
            this.lMenuName.Size = new System.Drawing.Size(41, 12);
            this.lMenuName.TabIndex = 12;
            this.lMenuName.Text = "菜单名";
            // 
            // tbMenuID
            // 
            this.tbMenuID.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.tbMenuID.Location = new System.Drawing.Point(152, 47);
            this.tbMenuID.Name = "tbMenuID";
            this.tbMenuID.Size = new System.Drawing.Size(139, 21);
            this.tbMenuID.TabIndex = 17;
            this.tbMenuID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbMenuID_KeyPress);
            // 
            // lMenuID
            // 
            this.lMenuID.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lMenuID.AutoSize = true;
            this.lMenuID.Location = new System.Drawing.Point(93, 50);
            this.lMenuID.Name = "lMenuID";
            this.lMenuID.Size = new System.Drawing.Size(53, 12);
            this.lMenuID.TabIndex = 10;
            this.lMenuID.Text = "菜单标识";
            // 
            // btnMenuOK
            // 
            this.btnMenuOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnMenuOK.Image = global::Ixvonix.Client.AppPages.WH.Properties.Resources.OK;
            this.btnMenuOK.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnMenuOK.Location = new System.Drawing.Point(136, 160);
            this.btnMenuOK.Name = "btnMenuOK";
            this.btnMenuOK.Size = new System.Drawing.Size(133, 23);
            this.btnMenuOK.TabIndex = 9;
            this.btnMenuOK.Text = "确认菜单项定义";
            this.btnMenuOK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnMenuOK.UseVisualStyleBackColor = true;
            this.btnMenuOK.Click += new System.EventHandler(this.btnMenuOK_Click);
            // 
            // tbMenuSX
            // 
            this.tbMenuSX.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.tbMenuSX.Location = new System.Drawing.Point(152, 20);
            this.tbMenuSX.Name = "tbMenuSX";
            this.tbMenuSX.Size = new System.Drawing.Size(139, 21);
            this.tbMenuSX.TabIndex = 18;
            this.tbMenuSX.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbMenuSX_KeyPress);
            // 
            // lMenuSX
            // 
            this.lMenuSX.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lMenuSX.AutoSize = true;
            this.lMenuSX.Location = new System.Drawing.Point(93, 23);
            this.lMenuSX.Name = "lMenuSX";
            this.lMenuSX.Size = new System.Drawing.Size(53, 12);
            this.lMenuSX.TabIndex = 18;
            this.lMenuSX.Text = "菜单顺序";
            // 
            // gbModifyFunctionPage
            // 
            this.gbModifyFunctionPage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbModifyFunctionPage.Controls.Add(this.tbPageName);
            this.gbModifyFunctionPage.Controls.Add(this.tbPageInport);
            this.gbModifyFunctionPage.Controls.Add(this.tbPageClass);
            this.gbModifyFunctionPage.Controls.Add(this.tbPageID);
            this.gbModifyFunctionPage.Controls.Add(this.lPageClass);
            this.gbModifyFunctionPage.Controls.Add(this.lPageInport);
            this.gbModifyFunctionPage.Controls.Add(this.lPageName);
            this.gbModifyFunctionPage.Controls.Add(this.lPageID);
            this.gbModifyFunctionPage.Controls.Add(this.btnFPOK);
            this.gbModifyFunctionPage.Location = new System.Drawing.Point(6, 490);
            this.gbModifyFunctionPage.Name = "gbModifyFunctionPage";
            this.gbModifyFunctionPage.Size = new System.Drawing.Size(401, 164);
            this.gbModifyFunctionPage.TabIndex = 2;
            this.gbModifyFunctionPage.TabStop = false;
            this.gbModifyFunctionPage.Text = "页面文件定义";
            // 
            // tbPageName
            // 
            this.tbPageName.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.tbPageName.Location = new System.Drawing.Point(78, 47);
            this.tbPageName.Name = "tbPageName";
            this.tbPageName.Size = new System.Drawing.Size(191, 21);
            this.tbPageName.TabIndex = 8;
            this.tbPageName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbPageName_KeyPress);
            // 
            // tbPageInport
            // 
            this.tbPageInport.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.tbPageInport.Location = new System.Drawing.Point(78, 74);
            this.tbPageInport.Name = "tbPageInport";
            this.tbPageInport.Size = new System.Drawing.Size(191, 21);
            this.tbPageInport.TabIndex = 7;
            this.tbPageInport.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbPageInport_KeyPress);
            // 
            // tbPageClass
            // 
            this.tbPageClass.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.tbPageClass.Location = new System.Drawing.Point(78, 101);
            this.tbPageClass.Name = "tbPageClass";
            this.tbPageClass.Size = new System.Drawing.Size(317, 21);
            this.tbPageClass.TabIndex = 6;
            this.tbPageClass.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbPageClass_KeyPress);
            // 
            // tbPageID
            // 
            this.tbPageID.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.tbPageID.Location = new System.Drawing.Point(78, 20);
            this.tbPageID.Name = "tbPageID";
            this.tbPageID.Size = new System.Drawing.Size(191, 21);
            this.tbPageID.TabIndex = 9;
            this.tbPageID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbPageID_KeyPress);
            // 
            // lPageClass
            // 
            this.lPageClass.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lPageClass.AutoSize = true;
            this.lPageClass.Location = new System.Drawing.Point(6, 104);
            this.lPageClass.Name = "lPageClass";
            this.lPageClass.Size = new System.Drawing.Size(65, 12);
            this.lPageClass.TabIndex = 4;
            this.lPageClass.Text = "页面文件类";
            // 
            // lPageInport
            // 
            this.lPageInport.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lPageInport.AutoSize = true;
            this.lPageInport.Location = new System.Drawing.Point(6, 77);
            this.lPageInport.Name = "lPageInport";
            this.lPageInport.Size = new System.Drawing.Size(53, 12);
            this.lPageInport.TabIndex = 3;
            this.lPageInport.Text = "页面入口";
            // 
            // lPageName
            // 
            this.lPageName.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lPageName.AutoSize = true;
            this.lPageName.Location = new System.Drawing.Point(6, 50);
            this.lPageName.Name = "lPageName";
            this.lPageName.Size = new System.Drawing.Size(41, 12);
            this.lPageName.TabIndex = 2;
            this.lPageName.Text = "页面名";
            // 
            // lPageID
            // 
            this.lPageID.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lPageID.AutoSize = true;
            this.lPageID.Location = new System.Drawing.Point(6, 23);
            this.lPageID.Name = "lPageID";
            this.lPageID.Size = new System.Drawing.Size(29, 12);
            this.lPageID.TabIndex = 1;
            this.lPageID.Text = "标识";
            // 
            // btnFPOK
            // 
            this.btnFPOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnFPOK.Image = global::Ixvonix.Client.AppPages.WH.Properties.Resources.OK;
            this.btnFPOK.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnFPOK.Location = new System.Drawing.Point(136, 135);
            this.btnFPOK.Name = "btnFPOK";
            this.btnFPOK.Size = new System.Drawing.Size(133, 23);
            this.btnFPOK.TabIndex = 0;
            this.btnFPOK.Text = "确认页面文件定义";
            this.btnFPOK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnFPOK.UseVisualStyleBackColor = true;
            this.btnFPOK.Click += new System.EventHandler(this.btnFPOK_Click);
            // 
            // pButton
            // 
            this.pButton.Controls.Add(this.btnExit);
            this.pButton.Controls.Add(this.btnSave);
            this.pButton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pButton.Location = new System.Drawing.Point(0, 660);
            this.pButton.Name = "pButton";
            this.pButton.Size = new System.Drawing.Size(413, 69);
            this.pButton.TabIndex = 1;
            // 
            // btnExit
            // 
            this.btnExit.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnExit.Image = global::Ixvonix.Client.AppPages.WH.Properties.Resources.Exit16;
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExit.Location = new System.Drawing.Point(235, 17);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(75, 23);
            this.btnExit.TabIndex = 1;
            this.btnExit.Text = "退出";
            this.btnExit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnSave.Image = global::Ixvonix.Client.AppPages.WH.Properties.Resources.Save16;
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.Location = new System.Drawing.Point(113, 17);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "保存";
            this.btnSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // gbView
            // 
            this.gbView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbView.Controls.Add(this.pView);
            this.gbView.Location = new System.Drawing.Point(6, 12);
            this.gbView.Name = "gbView";
            this.gbView.Size = new System.Drawing.Size(401, 277);
            this.gbView.TabIndex = 0;
            this.gbView.TabStop = false;
            this.gbView.Text = "菜单预览";
            // 
            // pView
            // 
            this.pView.BackColor = System.Drawing.Color.White;
            this.pView.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pView.Controls.Add(this.msView);
            this.pView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pView.Location = new System.Drawing.Point(3, 17);
            this.pView.Name = "pView";
            this.pView.Size = new System.Drawing.Size(395, 257);
            this.pView.TabIndex = 0;
            // 
            // msView
            // 
            this.msView.AllowMerge = false;
            this.msView.Location = new System.Drawing.Point(0, 0);
            this.msView.Name = "msView";
            this.msView.Size = new System.Drawing.Size(391, 24);
            this.msView.TabIndex = 0;
            this.msView.Text = "menuStrip1";
            // 
            // AppPages_MenuConfForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 729);
            this.ControlBox = false;
            this.Controls.Add(this.pModify);
            this.Controls.Add(this.panel);
            this.Controls.Add(this.gbFunctionPages);
            this.Name = "AppPages_MenuConfForm";
            this.Text = "用户菜单管理";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AppPages_MenuConfForm_FormClosing);
            this.Load += new System.EventHandler(this.AppPages_MenuConfForm_Load);
            this.gbGroups.ResumeLayout(false);
            this.gbFunctionPages.ResumeLayout(false);
            this.cmsFP.ResumeLayout(false);
            this.gbMenus.ResumeLayout(false);
            this.cmsMenu.ResumeLayout(false);
            this.panel.ResumeLayout(false);
            this.pModify.ResumeLayout(false);
            this.gbModifyMenu.ResumeLayout(false);
            this.gbModifyMenu.PerformLayout();
            this.gbModifyFunctionPage.ResumeLayout(false);
            this.gbModifyFunctionPage.PerformLayout();
            this.pButton.ResumeLayout(false);
            this.gbView.ResumeLayout(false);
            this.pView.ResumeLayout(false);
            this.pView.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox gbGroups;
        private System.Windows.Forms.GroupBox gbFunctionPages;
        private System.Windows.Forms.GroupBox gbMenus;
        private System.Windows.Forms.TreeView tvMenus;
        private System.Windows.Forms.ListView lvGroups;
        private System.Windows.Forms.ListView lvFunctionPages;
        private System.Windows.Forms.Panel panel;
        private System.Windows.Forms.Panel pModify;
        private System.Windows.Forms.GroupBox gbView;
        private System.Windows.Forms.Panel pView;
        private System.Windows.Forms.MenuStrip msView;
        private System.Windows.Forms.ImageList ImageList;
        private System.Windows.Forms.GroupBox gbModifyFunctionPage;
        private System.Windows.Forms.Panel pButton;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.GroupBox gbModifyMenu;
        private System.Windows.Forms.Button btnFPOK;
        private System.Windows.Forms.TextBox tbPageName;
        private System.Windows.Forms.TextBox tbPageInport;
        private System.Windows.Forms.TextBox tbPageClass;
        private System.Windows.Forms.TextBox tbPageID;
        private System.Windows.Forms.Label lPageClass;
        private System.Windows.Forms.Label lPageInport;
        private System.Windows.Forms.Label lPageName;
        private System.Windows.Forms.Label lPageID;
        private System.Windows.Forms.ContextMenuStrip cmsFP;
        private System.Windows.Forms.ToolStripMenuItem miNewFP;
        private System.Windows.Forms.ToolStripMenuItem miModifyFP;
        private System.Windows.Forms.ToolStripMenuItem miDeleteFP;
        private System.Windows.Forms.ContextMenuStrip cmsMenu;
        private System.Windows.Forms.ToolStripMenuItem miNewMenu;
        private System.Windows.Forms.ToolStripMenuItem miModifyMenu;
        private System.Windows.Forms.ToolStripMenuItem miDeleteMenu;
        private System.Windows.Forms.Button btnMenuOK;
        private System.Windows.Forms.TextBox tbMenuSX;
        private System.Windows.Forms.Label lMenuSX;
        private System.Windows.Forms.TextBox tbMenuIcon;
        private System.Windows.Forms.Label lMenuIcon;
        private System.Windows.Forms.TextBox tbMenuName;
        private System.Windows.Forms.Label lMenuName;
        private System.Windows.Forms.TextBox tbMenuID;
        private System.Windows.Forms.Label lMenuID;
        private System.Windows.Forms.Label lMenuPage;
        private System.Windows.Forms.ComboBox cbFP;
        private System.Windows.Forms.ToolStripMenuItem miMenuDef;
    }
}
