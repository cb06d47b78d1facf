/*
 * Modal dialog that edits a name and a code for the ZCXM_Draw object given to its constructor. The
 * caller may preset both text boxes through StrText and Cdm. OK copies them into that object's
 * strText and cdm, and cancel leaves the object untouched.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Ixvonix.Client.AppPages.WH.Private
{
    /// <summary>
    /// 输入道岔名和场代码
    /// </summary>
    public class DC_Input : Form
    {

        #region 生成组件代码

        private IContainer components = null;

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
            this.lText = new System.Windows.Forms.Label();
            this.tbText = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lText
            // 
            this.lText.AutoSize = true;
            this.lText.Location = new System.Drawing.Point(17, 13);
            this.lText.Name = "lText";
            this.lText.Size = new System.Drawing.Size(29, 12);
            this.lText.TabIndex = 0;
            this.lText.Text = "名称";
            // 
            // tbText
            // 
            this.tbText.Location = new System.Drawing.Point(72, 9);
            this.tbText.Name = "tbText";
            this.tbText.Size = new System.Drawing.Size(75, 21);
            this.tbText.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(17, 50);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 2;
            this.label1.Text = "场代码";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(72, 49);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(75, 21);
            this.textBox1.TabIndex = 3;
            // 
            // btnOK
            // 
            this.btnOK.Image = global::Ixvonix.Client.AppPages.WH.Properties.Resources.OK;
            this.btnOK.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnOK.Location = new System.Drawing.Point(72, 96);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "确定";
            this.btnOK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Image = global::Ixvonix.Client.AppPages.WH.Properties.Resources.Cancel;
            this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCancel.Location = new System.Drawing.Point(178, 96);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "取消";
            this.btnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // DC_Input
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(333, 143);
            this.ControlBox = false;
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tbText);
            this.Controls.Add(this.lText);
            this.Name = "DC_Input";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "道岔";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Label lText;
        private TextBox tbText;
        private Label label1;
        private TextBox textBox1;
        private Button btnOK;
        private Button btnCancel;
        #endregion

        /// <summary>
        /// 道岔名
        /// </summary>
        public string StrText
        {
            // Reads and writes the text box directly, so a value set before ShowDialog appears as
            // the initial text.
            get => tbText.Text;
            set => tbText.Text = value;
        }
        /// <summary>
        /// 场代码
        /// </summary>
        public string Cdm
        {
            get => textBox1.Text;
            set => textBox1.Text = value;
        }

        /// <summary>
        /// 图形类 成员
        /// </summary>
        private ZCXM_Draw dr;

        /// <summary>
        /// 构造
        /// </summary>
        public DC_Input(ZCXM_Draw draw)
        {
            InitializeComponent();
            dr = draw;
        }

        /// <summary>
        /// 确定: 名称可以为空
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Both values are copied even when empty, and before DialogResult is set, so they are
            // in place by the time ShowDialog returns OK.
            dr.strText = StrText;
            dr.cdm = Cdm;
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// 取消
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
