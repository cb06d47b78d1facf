namespace Ixvonix.Client.AppPages.WH.User
{
    partial class AppPages_GWZYGD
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AppPages_GWZYGD));
            this.lvGW = new System.Windows.Forms.ListView();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.clbGD = new System.Windows.Forms.CheckedListBox();
            this.pButton = new System.Windows.Forms.Panel();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.pButton.SuspendLayout();
            this.SuspendLayout();
            // 
            // lvGW
            // 
            this.lvGW.Dock = System.Windows.Forms.DockStyle.Left;
            this.lvGW.LargeImageList = this.imageList;
            this.lvGW.Location = new System.Drawing.Point(0, 0);
            this.lvGW.Name = "lvGW";
            this.lvGW.Size = new System.Drawing.Size(1034, 738);
            this.lvGW.TabIndex = 0;
            this.lvGW.UseCompatibleStateImageBehavior = false;
            this.lvGW.SelectedIndexChanged += new System.EventHandler(this.lvGW_SelectedIndexChanged);
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "Messenger_02.png");
            // 
            // clbGD
            // 
            this.clbGD.CheckOnClick = true;
            this.clbGD.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clbGD.FormattingEnabled = true;
            this.clbGD.Location = new System.Drawing.Point(1034, 0);
            this.clbGD.Name = "clbGD";
            this.clbGD.Size = new System.Drawing.Size(180, 660);
            this.clbGD.TabIndex = 1;
            this.clbGD.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.clbGD_ItemCheck);
            // 
            // pButton
            // 
            this.pButton.Controls.Add(this.btnClose);
            this.pButton.Controls.Add(this.btnSave);
            this.pButton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pButton.Location = new System.Drawing.Point(1034, 662);
            this.pButton.Name = "pButton";
            this.pButton.Size = new System.Drawing.Size(180, 76);
            this.pButton.TabIndex = 2;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnClose.Image = global::Ixvonix.Client.AppPages.WH.Properties.Resources.Exit16;
            this.btnClose.Location = new System.Drawing.Point(93, 28);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "退出";
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnSave.Image = global::Ixvonix.Client.AppPages.WH.Properties.Resources.Save16;
            this.btnSave.Location = new System.Drawing.Point(6, 28);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "保存";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // AppPages_GWZYGD
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1214, 738);
            this.ControlBox = false;
            this.Controls.Add(this.clbGD);
            this.Controls.Add(this.pButton);
            this.Controls.Add(this.lvGW);
            this.Name = "AppPages_GWZYGD";
            this.Text = "岗位作业股道配置";
            this.pButton.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ListView lvGW;
        private System.Windows.Forms.CheckedListBox clbGD;
        private System.Windows.Forms.ImageList imageList;
        private System.Windows.Forms.Panel pButton;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnSave;
    }
}
