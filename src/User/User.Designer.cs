namespace Ixvonix.Client.AppPages.WH.User
{
    partial class User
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(User));
            this.tbUser = new System.Windows.Forms.TextBox();
            this.tbUserName = new System.Windows.Forms.TextBox();
            this.tbPassWord = new System.Windows.Forms.TextBox();
            this.lUser = new System.Windows.Forms.Label();
            this.lUserName = new System.Windows.Forms.Label();
            this.lPassWord = new System.Windows.Forms.Label();
            this.lIPS = new System.Windows.Forms.Label();
            this.lIPE = new System.Windows.Forms.Label();
            this.cbGroup = new System.Windows.Forms.ComboBox();
            this.cbTeam = new System.Windows.Forms.ComboBox();
            this.lGroup = new System.Windows.Forms.Label();
            this.lTeam = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.tbIPS1 = new System.Windows.Forms.TextBox();
            this.tbIPS2 = new System.Windows.Forms.TextBox();
            this.tbIPS3 = new System.Windows.Forms.TextBox();
            this.tbIPS4 = new System.Windows.Forms.TextBox();
            this.tbIPE1 = new System.Windows.Forms.TextBox();
            this.tbIPE2 = new System.Windows.Forms.TextBox();
            this.tbIPE3 = new System.Windows.Forms.TextBox();
            this.tbIPE4 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // tbUser
            // 
            this.tbUser.Location = new System.Drawing.Point(97, 10);
            this.tbUser.Name = "tbUser";
            this.tbUser.Size = new System.Drawing.Size(146, 21);
            this.tbUser.TabIndex = 14;
            this.tbUser.Leave += new System.EventHandler(this.tbUser_Leave);
            this.tbUser.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbUser_KeyPress);
            // 
            // tbUserName
            // 
            this.tbUserName.Location = new System.Drawing.Point(97, 37);
            this.tbUserName.Name = "tbUserName";
            this.tbUserName.Size = new System.Drawing.Size(146, 21);
            this.tbUserName.TabIndex = 13;
            this.tbUserName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbUserName_KeyPress);
            // 
            // tbPassWord
            // 
            this.tbPassWord.Location = new System.Drawing.Point(97, 64);
            this.tbPassWord.Name = "tbPassWord";
            this.tbPassWord.PasswordChar = '●';
            this.tbPassWord.Size = new System.Drawing.Size(146, 21);
            this.tbPassWord.TabIndex = 12;
            this.tbPassWord.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbPassWord_KeyPress);
            // 
            // lUser
            // 
            this.lUser.AutoSize = true;
            this.lUser.Location = new System.Drawing.Point(13, 13);
            this.lUser.Name = "lUser";
            this.lUser.Size = new System.Drawing.Size(53, 12);
            this.lUser.TabIndex = 7;
            this.lUser.Text = "用户代码";
            // 
            // lUserName
            // 
            this.lUserName.AutoSize = true;
            this.lUserName.Location = new System.Drawing.Point(13, 40);
            this.lUserName.Name = "lUserName";
            this.lUserName.Size = new System.Drawing.Size(53, 12);
            this.lUserName.TabIndex = 8;
            this.lUserName.Text = "用户姓名";
            // 
            // lPassWord
            // 
            this.lPassWord.AutoSize = true;
            this.lPassWord.Location = new System.Drawing.Point(13, 67);
            this.lPassWord.Name = "lPassWord";
            this.lPassWord.Size = new System.Drawing.Size(29, 12);
            this.lPassWord.TabIndex = 9;
            this.lPassWord.Text = "密码";
            // 
            // lIPS
            // 
            this.lIPS.AutoSize = true;
            this.lIPS.Location = new System.Drawing.Point(13, 97);
            this.lIPS.Name = "lIPS";
            this.lIPS.Size = new System.Drawing.Size(41, 12);
            this.lIPS.TabIndex = 10;
            this.lIPS.Text = "起始IP";
            // 
            // lIPE
            // 
            this.lIPE.AutoSize = true;
            this.lIPE.Location = new System.Drawing.Point(13, 124);
            this.lIPE.Name = "lIPE";
            this.lIPE.Size = new System.Drawing.Size(41, 12);
            this.lIPE.TabIndex = 11;
            this.lIPE.Text = "终止IP";
            // 
            // cbGroup
            // 
            this.cbGroup.FormattingEnabled = true;
            this.cbGroup.Location = new System.Drawing.Point(97, 148);
            this.cbGroup.Name = "cbGroup";
            this.cbGroup.Size = new System.Drawing.Size(146, 20);
            this.cbGroup.TabIndex = 3;
            this.cbGroup.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbGroup_KeyPress);
            // 
            // cbTeam
            // 
            this.cbTeam.FormattingEnabled = true;
            this.cbTeam.Location = new System.Drawing.Point(97, 174);
            this.cbTeam.Name = "cbTeam";
            this.cbTeam.Size = new System.Drawing.Size(146, 20);
            this.cbTeam.TabIndex = 2;
            this.cbTeam.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbTeam_KeyPress);
            // 
            // lGroup
            // 
            this.lGroup.AutoSize = true;
            this.lGroup.Location = new System.Drawing.Point(13, 151);
            this.lGroup.Name = "lGroup";
            this.lGroup.Size = new System.Drawing.Size(53, 12);
            this.lGroup.TabIndex = 14;
            this.lGroup.Text = "所属岗位";
            // 
            // lTeam
            // 
            this.lTeam.AutoSize = true;
            this.lTeam.Location = new System.Drawing.Point(13, 177);
            this.lTeam.Name = "lTeam";
            this.lTeam.Size = new System.Drawing.Size(53, 12);
            this.lTeam.TabIndex = 15;
            this.lTeam.Text = "所属班次";
            // 
            // btnOK
            // 
            this.btnOK.Image = global::Ixvonix.Client.AppPages.WH.Properties.Resources.OK;
            this.btnOK.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnOK.Location = new System.Drawing.Point(45, 207);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "确定";
            this.btnOK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Image = global::Ixvonix.Client.AppPages.WH.Properties.Resources.Cancel;
            this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCancel.Location = new System.Drawing.Point(141, 207);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 0;
            this.btnCancel.Text = "取消";
            this.btnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // tbIPS1
            // 
            this.tbIPS1.Location = new System.Drawing.Point(97, 94);
            this.tbIPS1.Name = "tbIPS1";
            this.tbIPS1.Size = new System.Drawing.Size(32, 21);
            this.tbIPS1.TabIndex = 11;
            this.tbIPS1.Leave += new System.EventHandler(this.tbIPS1_Leave);
            this.tbIPS1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbIPS1_KeyPress);
            // 
            // tbIPS2
            // 
            this.tbIPS2.Location = new System.Drawing.Point(135, 94);
            this.tbIPS2.Name = "tbIPS2";
            this.tbIPS2.Size = new System.Drawing.Size(32, 21);
            this.tbIPS2.TabIndex = 10;
            this.tbIPS2.Leave += new System.EventHandler(this.tbIPS2_Leave);
            this.tbIPS2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbIPS2_KeyPress);
            // 
            // tbIPS3
            // 
            this.tbIPS3.Location = new System.Drawing.Point(173, 94);
            this.tbIPS3.Name = "tbIPS3";
            this.tbIPS3.Size = new System.Drawing.Size(32, 21);
            this.tbIPS3.TabIndex = 9;
            this.tbIPS3.Leave += new System.EventHandler(this.tbIPS3_Leave);
            this.tbIPS3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbIPS3_KeyPress);
            // 
            // tbIPS4
            // 
            this.tbIPS4.Location = new System.Drawing.Point(211, 94);
            this.tbIPS4.Name = "tbIPS4";
            this.tbIPS4.Size = new System.Drawing.Size(32, 21);
            this.tbIPS4.TabIndex = 8;
            this.tbIPS4.Leave += new System.EventHandler(this.tbIPS4_Leave);
            this.tbIPS4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbIPS4_KeyPress);
            // 
            // tbIPE1
            // 
            this.tbIPE1.Location = new System.Drawing.Point(97, 121);
            this.tbIPE1.Name = "tbIPE1";
            this.tbIPE1.Size = new System.Drawing.Size(32, 21);
            this.tbIPE1.TabIndex = 7;
            this.tbIPE1.Leave += new System.EventHandler(this.tbIPE1_Leave);
            this.tbIPE1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbIPE1_KeyPress);
            // 
            // tbIPE2
            // 
            this.tbIPE2.Location = new System.Drawing.Point(135, 121);
            this.tbIPE2.Name = "tbIPE2";
            this.tbIPE2.Size = new System.Drawing.Size(32, 21);
            this.tbIPE2.TabIndex = 6;
            this.tbIPE2.Leave += new System.EventHandler(this.tbIPE2_Leave);
            this.tbIPE2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbIPE2_KeyPress);
            // 
            // tbIPE3
            // 
            this.tbIPE3.Location = new System.Drawing.Point(173, 121);
            this.tbIPE3.Name = "tbIPE3";
            this.tbIPE3.Size = new System.Drawing.Size(32, 21);
            this.tbIPE3.TabIndex = 5;
            this.tbIPE3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbIPE3_KeyPress);
            this.tbIPE3.Leave += new System.EventHandler(this.tbIPE3_Leave);
            // 
            // tbIPE4
            // 
            this.tbIPE4.Location = new System.Drawing.Point(211, 121);
            this.tbIPE4.Name = "tbIPE4";
            this.tbIPE4.Size = new System.Drawing.Size(32, 21);
            this.tbIPE4.TabIndex = 4;
            this.tbIPE4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbIPE4_KeyPress);
            this.tbIPE4.Leave += new System.EventHandler(this.tbIPE4_Leave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(129, 100);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(11, 12);
            this.label1.TabIndex = 26;
            this.label1.Text = ".";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(129, 127);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(11, 12);
            this.label2.TabIndex = 27;
            this.label2.Text = ".";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(167, 100);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(11, 12);
            this.label3.TabIndex = 28;
            this.label3.Text = ".";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(205, 100);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(11, 12);
            this.label4.TabIndex = 29;
            this.label4.Text = ".";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(167, 127);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(11, 12);
            this.label5.TabIndex = 30;
            this.label5.Text = ".";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(205, 127);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(11, 12);
            this.label6.TabIndex = 31;
            this.label6.Text = ".";
            // 
            // User
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(259, 242);
            this.Controls.Add(this.tbIPE4);
            this.Controls.Add(this.tbIPE3);
            this.Controls.Add(this.tbIPE2);
            this.Controls.Add(this.tbIPE1);
            this.Controls.Add(this.tbIPS4);
            this.Controls.Add(this.tbIPS3);
            this.Controls.Add(this.tbIPS2);
            this.Controls.Add(this.tbIPS1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lTeam);
            this.Controls.Add(this.lGroup);
            this.Controls.Add(this.cbTeam);
            this.Controls.Add(this.cbGroup);
            this.Controls.Add(this.lIPE);
            this.Controls.Add(this.lIPS);
            this.Controls.Add(this.lPassWord);
            this.Controls.Add(this.lUserName);
            this.Controls.Add(this.lUser);
            this.Controls.Add(this.tbPassWord);
            this.Controls.Add(this.tbUserName);
            this.Controls.Add(this.tbUser);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label6);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "User";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "User";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox tbUser;
        private System.Windows.Forms.TextBox tbUserName;
        private System.Windows.Forms.TextBox tbPassWord;
        private System.Windows.Forms.Label lUser;
        private System.Windows.Forms.Label lUserName;
        private System.Windows.Forms.Label lPassWord;
        private System.Windows.Forms.Label lIPS;
        private System.Windows.Forms.Label lIPE;
        private System.Windows.Forms.ComboBox cbGroup;
        private System.Windows.Forms.ComboBox cbTeam;
        private System.Windows.Forms.Label lGroup;
        private System.Windows.Forms.Label lTeam;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.TextBox tbIPS1;
        private System.Windows.Forms.TextBox tbIPS2;
        private System.Windows.Forms.TextBox tbIPS3;
        private System.Windows.Forms.TextBox tbIPS4;
        private System.Windows.Forms.TextBox tbIPE1;
        private System.Windows.Forms.TextBox tbIPE2;
        private System.Windows.Forms.TextBox tbIPE3;
        private System.Windows.Forms.TextBox tbIPE4;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
    }
}
