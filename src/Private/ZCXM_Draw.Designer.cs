namespace Ixvonix.Client.AppPages.WH.Private
{
    partial class ZCXM_Draw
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

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // ZCXM_Draw
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Name = "ZCXM_Draw";
            this.Size = new System.Drawing.Size(898, 603);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ZCXM_Draw_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ZCXM_Draw_MouseMove);
            this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ZCXM_Draw_MouseClick);
            this.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ZCXM_Draw_MouseDoubleClick);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ZCXM_Draw_MouseUp);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ZCXM_key_up);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ZCXM_Draw_KeyPress);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ZCXM_key_down);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
