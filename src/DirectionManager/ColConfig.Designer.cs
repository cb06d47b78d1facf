namespace Ixvonix.Client.AppPages.WH.DirectionManager
{
    partial class ColConfig
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.btn_cancel = new System.Windows.Forms.Button();
            this.btn_ok = new System.Windows.Forms.Button();
            this.cb_name = new System.Windows.Forms.ComboBox();
            this.cb_code = new System.Windows.Forms.ComboBox();
            this.lb_col = new System.Windows.Forms.Label();
            this.lb_name = new System.Windows.Forms.Label();
            this.lb_code = new System.Windows.Forms.Label();
            this.paintTextBox = new PaintTextBox();
            this.SuspendLayout();
            // 
            // btn_cancel
            // 
            this.btn_cancel.Location = new System.Drawing.Point(141, 85);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Size = new System.Drawing.Size(41, 23);
            this.btn_cancel.TabIndex = 15;
            this.btn_cancel.Text = "取消";
            this.btn_cancel.UseVisualStyleBackColor = true;
            this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
            // 
            // btn_ok
            // 
            this.btn_ok.Location = new System.Drawing.Point(94, 85);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(41, 23);
            this.btn_ok.TabIndex = 14;
            this.btn_ok.Text = "确定";
            this.btn_ok.UseVisualStyleBackColor = true;
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // cb_name
            // 
            this.cb_name.FormattingEnabled = true;
            this.cb_name.Items.AddRange(new object[] {
            "重庆",
            "成都",
            "宜宾",
            "不明"});
            this.cb_name.Location = new System.Drawing.Point(94, 5);
            this.cb_name.Name = "cb_name";
            this.cb_name.Size = new System.Drawing.Size(88, 20);
            this.cb_name.TabIndex = 12;
            // 
            // cb_code
            // 
            this.cb_code.FormattingEnabled = true;
            this.cb_code.Items.AddRange(new object[] {
            "001",
            "002",
            "003",
            "099"});
            this.cb_code.Location = new System.Drawing.Point(94, 30);
            this.cb_code.Name = "cb_code";
            this.cb_code.Size = new System.Drawing.Size(88, 20);
            this.cb_code.TabIndex = 13;
            // 
            // lb_col
            // 
            this.lb_col.AutoSize = true;
            this.lb_col.Location = new System.Drawing.Point(12, 59);
            this.lb_col.Name = "lb_col";
            this.lb_col.Size = new System.Drawing.Size(65, 12);
            this.lb_col.TabIndex = 18;
            this.lb_col.Text = "颜色定义：";
            // 
            // lb_name
            // 
            this.lb_name.AutoSize = true;
            this.lb_name.Location = new System.Drawing.Point(12, 9);
            this.lb_name.Name = "lb_name";
            this.lb_name.Size = new System.Drawing.Size(65, 12);
            this.lb_name.TabIndex = 17;
            this.lb_name.Text = "方向名称：";
            // 
            // lb_code
            // 
            this.lb_code.AutoSize = true;
            this.lb_code.Location = new System.Drawing.Point(12, 34);
            this.lb_code.Name = "lb_code";
            this.lb_code.Size = new System.Drawing.Size(65, 12);
            this.lb_code.TabIndex = 16;
            this.lb_code.Text = "方向代码：";
            // 
            // paintTextBox
            // 
            this.paintTextBox.col = System.Drawing.Color.Empty;
            this.paintTextBox.Location = new System.Drawing.Point(94, 57);
            this.paintTextBox.Name = "paintTextBox";
            this.paintTextBox.Size = new System.Drawing.Size(88, 20);
            this.paintTextBox.TabIndex = 19;
            // 
            // ColConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(194, 117);
            this.Controls.Add(this.paintTextBox);
            this.Controls.Add(this.btn_cancel);
            this.Controls.Add(this.btn_ok);
            this.Controls.Add(this.cb_name);
            this.Controls.Add(this.cb_code);
            this.Controls.Add(this.lb_col);
            this.Controls.Add(this.lb_name);
            this.Controls.Add(this.lb_code);
            this.Name = "ColConfig";
            this.Text = "方向配置";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btn_cancel;
        private System.Windows.Forms.Button btn_ok;
        private System.Windows.Forms.ComboBox cb_name;
        private System.Windows.Forms.ComboBox cb_code;
        private System.Windows.Forms.Label lb_col;
        private System.Windows.Forms.Label lb_name;
        private System.Windows.Forms.Label lb_code;
        private PaintTextBox paintTextBox;
    }
}
