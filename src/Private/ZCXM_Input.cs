/*
 * Dialog that collects a text, a second string exposed as Cdm and, unless hidden, a font size, and
 * writes them into a ZCXM_Draw object. The constructor sets the object's strSize to 10. OK checks
 * the text and copies the values across before closing with DialogResult.OK. Cancel closes with
 * DialogResult.Cancel and copies nothing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Ixvonix.Client.AppPages.WH.Private
{
    /// <summary>
    /// 输入文本
    /// </summary>
    public class ZCXM_Input : Form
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
            this.lSize = new System.Windows.Forms.Label();
            this.cbSize = new System.Windows.Forms.ComboBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // lText
            // 
            this.lText.AutoSize = true;
            this.lText.Location = new System.Drawing.Point(13, 13);
            this.lText.Name = "lText";
            this.lText.Size = new System.Drawing.Size(53, 12);
            this.lText.TabIndex = 0;
            this.lText.Text = "输入文本";
            // 
            // tbText
            // 
            this.tbText.Location = new System.Drawing.Point(72, 9);
            this.tbText.Name = "tbText";
            this.tbText.Size = new System.Drawing.Size(75, 21);
            this.tbText.TabIndex = 1;
            // 
            // lSize
            // 
            this.lSize.AutoSize = true;
            this.lSize.Location = new System.Drawing.Point(176, 12);
            this.lSize.Name = "lSize";
            this.lSize.Size = new System.Drawing.Size(53, 12);
            this.lSize.TabIndex = 2;
            this.lSize.Text = "字体大小";
            // 
            // cbSize
            // 
            this.cbSize.FormattingEnabled = true;
            this.cbSize.Items.AddRange(new object[] {
                                                        "10",
                                                        "11",
                                                        "12",
                                                        "13",
                                                        "14",
                                                        "15",
                                                        "16",
                                                        "17",
                                                        "18",
                                                        "19",
                                                        "20",
                                                        "30",
                                                        "40",
                                                        "50",
                                                        "70",
                                                        "9"});
            this.cbSize.Location = new System.Drawing.Point(235, 10);
            this.cbSize.Name = "cbSize";
            this.cbSize.Size = new System.Drawing.Size(47, 20);
            this.cbSize.Sorted = true;
            this.cbSize.TabIndex = 3;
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
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(17, 50);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 6;
            this.label1.Text = "场代码";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(72, 49);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(74, 21);
            this.textBox1.TabIndex = 7;
            // 
            // ZCXM_Input
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(333, 143);
            this.ControlBox = false;
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.cbSize);
            this.Controls.Add(this.lSize);
            this.Controls.Add(this.tbText);
            this.Controls.Add(this.lText);
            this.Name = "ZCXM_Input";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "输入";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Label lText;
        private TextBox tbText;
        private Label lSize;
        private ComboBox cbSize;
        private Button btnOK;
        private Button btnCancel;
        private Label label1;
        private TextBox textBox1;
        #endregion

        /// <summary>
        /// 输入的文本
        /// </summary>
        public string Strtext
        {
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
        /// 是否隐藏字体大小选择
        /// </summary>
        private bool isGD = false;

        /// <summary>
        /// 构造
        /// </summary>
        /// <param name="GD">是否隐藏字体大小选择</param>
        public ZCXM_Input(bool GD, ZCXM_Draw draw)
        {
            InitializeComponent();
            isGD = GD;
            dr = draw;
            // The combo is Sorted, so its items order as strings: "10" to "19", "20", "30", "40",
            // "50", "70", and "9" last. Index 0 is therefore "10", which matches the strSize set
            // below.
            cbSize.SelectedIndex = 0;
            if (isGD)
            {
                lSize.Visible = false;
                cbSize.Visible = false;
            }
            // Set here so the draw object holds a size even when the size box is hidden or the
            // dialog is cancelled.
            dr.strSize = 10;
        }

        /// <summary>
        /// 确定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (!isGD)
            {
                // The size is written before the text check, so it is kept even when the
                // empty-text warning stops the dialog from closing.
                dr.strSize = Convert.ToInt32(cbSize.Text);
            }

            // A text made only of spaces counts as empty, and the dialog stays open with focus
            // back in the box.
            if (tbText.Text.Trim() == "" || tbText.Text == null)
            {
                MessageBox.Show("没有输入文字!", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tbText.Focus();
            }
            else
            {
                dr.strText = tbText.Text;
                dr.cdm = Cdm;
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        /// <summary>
        /// 取消
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }


    }
}
