namespace Ixvonix.Client.AppPages.WH.User
{
    partial class AppPages_UserConfForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AppPages_UserConfForm));
            this.pButtons = new System.Windows.Forms.Panel();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.gbGroups = new System.Windows.Forms.GroupBox();
            this.lvGroups = new System.Windows.Forms.ListView();
            this.cmsGroups = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.miNewGroup = new System.Windows.Forms.ToolStripMenuItem();
            this.miModifyGroup = new System.Windows.Forms.ToolStripMenuItem();
            this.miDeleteGroup = new System.Windows.Forms.ToolStripMenuItem();
            this.UserConfList = new System.Windows.Forms.ImageList(this.components);
            this.gbUsers = new System.Windows.Forms.GroupBox();
            this.lvUsers = new System.Windows.Forms.ListView();
            this.cmsUsers = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.miNewUser = new System.Windows.Forms.ToolStripMenuItem();
            this.miModifyUser = new System.Windows.Forms.ToolStripMenuItem();
            this.miDeleteUser = new System.Windows.Forms.ToolStripMenuItem();
            this.pButtons.SuspendLayout();
            this.gbGroups.SuspendLayout();
            this.cmsGroups.SuspendLayout();
            this.gbUsers.SuspendLayout();
            this.cmsUsers.SuspendLayout();
            this.SuspendLayout();
            // 
            // pButtons
            // 
            this.pButtons.Controls.Add(this.btnSave);
            this.pButtons.Controls.Add(this.btnExit);
            this.pButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pButtons.Location = new System.Drawing.Point(0, 519);
            this.pButtons.Name = "pButtons";
            this.pButtons.Size = new System.Drawing.Size(792, 46);
            this.pButtons.TabIndex = 1;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnSave.Image = global::Ixvonix.Client.AppPages.WH.Properties.Resources.Save16;
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.Location = new System.Drawing.Point(298, 11);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 23);
            this.btnSave.TabIndex = 3;
            this.btnSave.Text = "保存";
            this.btnSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnExit
            // 
            this.btnExit.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnExit.Image = global::Ixvonix.Client.AppPages.WH.Properties.Resources.Exit16;
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExit.Location = new System.Drawing.Point(411, 11);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(80, 23);
            this.btnExit.TabIndex = 2;
            this.btnExit.Text = "退出";
            this.btnExit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // gbGroups
            // 
            this.gbGroups.Controls.Add(this.lvGroups);
            this.gbGroups.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbGroups.Location = new System.Drawing.Point(0, 0);
            this.gbGroups.Name = "gbGroups";
            this.gbGroups.Size = new System.Drawing.Size(792, 227);
            this.gbGroups.TabIndex = 2;
            this.gbGroups.TabStop = false;
            this.gbGroups.Text = "工作岗位";
            // 
            // lvGroups
            // 
            this.lvGroups.ContextMenuStrip = this.cmsGroups;
            this.lvGroups.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvGroups.LargeImageList = this.UserConfList;
            this.lvGroups.Location = new System.Drawing.Point(3, 17);
            this.lvGroups.MultiSelect = false;
            this.lvGroups.Name = "lvGroups";
            this.lvGroups.Size = new System.Drawing.Size(786, 207);
            this.lvGroups.TabIndex = 0;
            this.lvGroups.UseCompatibleStateImageBehavior = false;
            this.lvGroups.SelectedIndexChanged += new System.EventHandler(this.lvGroups_SelectedIndexChanged);
            this.lvGroups.ItemActivate += new System.EventHandler(this.lvGroups_ItemActivate);
            // 
            // cmsGroups
            // 
            this.cmsGroups.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miNewGroup,
            this.miModifyGroup,
            this.miDeleteGroup});
            this.cmsGroups.Name = "cmsGroups";
            this.cmsGroups.Size = new System.Drawing.Size(135, 70);
            this.cmsGroups.Opening += new System.ComponentModel.CancelEventHandler(this.cmsGroups_Opening);
            // 
            // miNewGroup
            // 
            this.miNewGroup.Name = "miNewGroup";
            this.miNewGroup.Size = new System.Drawing.Size(134, 22);
            this.miNewGroup.Text = "创建新岗位";
            this.miNewGroup.Click += new System.EventHandler(this.miNewGroup_Click);
            // 
            // miModifyGroup
            // 
            this.miModifyGroup.Enabled = false;
            this.miModifyGroup.Name = "miModifyGroup";
            this.miModifyGroup.Size = new System.Drawing.Size(134, 22);
            this.miModifyGroup.Text = "修改岗位";
            this.miModifyGroup.Click += new System.EventHandler(this.miModifyGroup_Click);
            // 
            // miDeleteGroup
            // 
            this.miDeleteGroup.Enabled = false;
            this.miDeleteGroup.Name = "miDeleteGroup";
            this.miDeleteGroup.Size = new System.Drawing.Size(134, 22);
            this.miDeleteGroup.Text = "删除该岗位";
            this.miDeleteGroup.Click += new System.EventHandler(this.miDeleteGroup_Click);
            // 
            // UserConfList
            // 
            this.UserConfList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("UserConfList.ImageStream")));
            this.UserConfList.TransparentColor = System.Drawing.Color.Transparent;
            this.UserConfList.Images.SetKeyName(0, "Users.png");
            this.UserConfList.Images.SetKeyName(1, "User.png");
            // 
            // gbUsers
            // 
            this.gbUsers.Controls.Add(this.lvUsers);
            this.gbUsers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbUsers.Location = new System.Drawing.Point(0, 227);
            this.gbUsers.Name = "gbUsers";
            this.gbUsers.Size = new System.Drawing.Size(792, 292);
            this.gbUsers.TabIndex = 3;
            this.gbUsers.TabStop = false;
            this.gbUsers.Text = "用户";
            // 
            // lvUsers
            // 
            this.lvUsers.ContextMenuStrip = this.cmsUsers;
            this.lvUsers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvUsers.LargeImageList = this.UserConfList;
            this.lvUsers.Location = new System.Drawing.Point(3, 17);
            this.lvUsers.MultiSelect = false;
            this.lvUsers.Name = "lvUsers";
            this.lvUsers.Size = new System.Drawing.Size(786, 272);
            this.lvUsers.TabIndex = 0;
            this.lvUsers.UseCompatibleStateImageBehavior = false;
            this.lvUsers.ItemActivate += new System.EventHandler(this.lvUsers_ItemActivate);
            // 
            // cmsUsers
            // 
            this.cmsUsers.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miNewUser,
            this.miModifyUser,
            this.miDeleteUser});
            this.cmsUsers.Name = "cmsUsers";
            this.cmsUsers.Size = new System.Drawing.Size(135, 70);
            this.cmsUsers.Opening += new System.ComponentModel.CancelEventHandler(this.cmsUsers_Opening);
            // 
            // miNewUser
            // 
            this.miNewUser.Name = "miNewUser";
            this.miNewUser.Size = new System.Drawing.Size(134, 22);
            this.miNewUser.Text = "创建新用户";
            this.miNewUser.Click += new System.EventHandler(this.miNewUser_Click);
            // 
            // miModifyUser
            // 
            this.miModifyUser.Enabled = false;
            this.miModifyUser.Name = "miModifyUser";
            this.miModifyUser.Size = new System.Drawing.Size(134, 22);
            this.miModifyUser.Text = "修改用户";
            this.miModifyUser.Click += new System.EventHandler(this.miModifyUser_Click);
            // 
            // miDeleteUser
            // 
            this.miDeleteUser.Enabled = false;
            this.miDeleteUser.Name = "miDeleteUser";
            this.miDeleteUser.Size = new System.Drawing.Size(134, 22);
            this.miDeleteUser.Text = "删除用户";
            this.miDeleteUser.Click += new System.EventHandler(this.miDeleteUser_Click);
            // 
            // AppPages_UserConfForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 565);
            this.ControlBox = false;
            this.Controls.Add(this.gbUsers);
            this.Controls.Add(this.gbGroups);
            this.Controls.Add(this.pButtons);
            this.Name = "AppPages_UserConfForm";
            this.Text = "用户管理";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AppPages_UserConfForm_FormClosing);
            this.Load += new System.EventHandler(this.AppPages_UserConfForm_Load);
            this.pButtons.ResumeLayout(false);
            this.gbGroups.ResumeLayout(false);
            this.cmsGroups.ResumeLayout(false);
            this.gbUsers.ResumeLayout(false);
            this.cmsUsers.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pButtons;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.GroupBox gbGroups;
        private System.Windows.Forms.GroupBox gbUsers;
        private System.Windows.Forms.ListView lvGroups;
        private System.Windows.Forms.ListView lvUsers;
        private System.Windows.Forms.ImageList UserConfList;
        private System.Windows.Forms.ContextMenuStrip cmsGroups;
        private System.Windows.Forms.ToolStripMenuItem miNewGroup;
        private System.Windows.Forms.ToolStripMenuItem miModifyGroup;
        private System.Windows.Forms.ToolStripMenuItem miDeleteGroup;
        private System.Windows.Forms.ContextMenuStrip cmsUsers;
        private System.Windows.Forms.ToolStripMenuItem miNewUser;
        private System.Windows.Forms.ToolStripMenuItem miModifyUser;
        private System.Windows.Forms.ToolStripMenuItem miDeleteUser;
        private System.Windows.Forms.Button btnSave;
    }
}
