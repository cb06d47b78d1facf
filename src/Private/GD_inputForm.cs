/*
 * Modal dialog that edits a name and a code for the ZCXM_Draw object given to its constructor.
 * textGD and textCB read and write the two text boxes, so the caller can preset them before
 * showing it. OK stores them in the object's gdm and cdm; cancel leaves those untouched.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Ixvonix.Client.AppPages.WH.Private
{
    /// <summary>
    /// 输入股道(货位)名和场代码
    /// </summary>
    public class GD_inputForm : Form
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
            this.lGD = new System.Windows.Forms.Label();
            this.tbGD = new System.Windows.Forms.TextBox();
            this.lCB = new System.Windows.Forms.Label();
            this.tbCB = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lGD
            // 
            this.lGD.AutoSize = true;
            this.lGD.Location = new System.Drawing.Point(17, 13);
            this.lGD.Name = "lGD";
            this.lGD.Size = new System.Drawing.Size(29, 12);
            this.lGD.TabIndex = 0;
            this.lGD.Text = "名称";
            // 
            // tbGD
            // 
            this.tbGD.Location = new System.Drawing.Point(72, 9);
            this.tbGD.Name = "tbGD";
            this.tbGD.Size = new System.Drawing.Size(75, 21);
            this.tbGD.TabIndex = 1;
            // 
            // lCB
            // 
            this.lCB.AutoSize = true;
            this.lCB.Location = new System.Drawing.Point(17, 50);
            this.lCB.Name = "lCB";
            this.lCB.Size = new System.Drawing.Size(41, 12);
            this.lCB.TabIndex = 2;
            this.lCB.Text = "场代码";
            // 
            // tbCB
            // 
            this.tbCB.Location = new System.Drawing.Point(72, 49);
            this.tbCB.Name = "tbCB";
            this.tbCB.Size = new System.Drawing.Size(75, 21);
            this.tbCB.TabIndex = 3;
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
            // GD_inputForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(333, 143);
            this.ControlBox = false;
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.tbCB);
            this.Controls.Add(this.lCB);
            this.Controls.Add(this.tbGD);
            this.Controls.Add(this.lGD);
            this.Name = "GD_inputForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "股道";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Label lGD;
        private TextBox tbGD;
        private Label lCB;
        private TextBox tbCB;
        private Button btnOK;
        private Button btnCancel;
        #endregion

        /// <summary>
        /// 股道(货位)名
        /// </summary>
        public string textGD
        {
            // Direct views of the text boxes; no trimming or checking is done.
            get => tbGD.Text;
            set => tbGD.Text = value;
        }
        /// <summary>
        /// 场代码
        /// </summary>
        public string textCB
        {
            get => tbCB.Text;
            set => tbCB.Text = value;
        }

        /// <summary>
        /// 图形类 成员
        /// </summary>
        private ZCXM_Draw dr;

        /// <summary>
        /// 构造
        /// </summary>
        public GD_inputForm(ZCXM_Draw draw)
        {
            InitializeComponent();
            dr = draw;
        }

        /// <summary>
        /// 确定: 名称可以为空
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the dialog, and closing may repaint the canvas at once,
            // whose preview clears gdm and cdm while the mouse is still down; so they are written
            // after it.
            DialogResult = DialogResult.OK;
            // Empty text is stored too; both writes run within this handler, before ShowDialog
            // returns to the caller.
            dr.gdm = textGD;
            dr.cdm = textCB;
        }

        /// <summary>
        /// 取消
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Cancel writes nothing, so gdm and cdm keep their previous values.
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
