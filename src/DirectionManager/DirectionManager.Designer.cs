namespace Ixvonix.Client.AppPages.WH.DirectionManager
{
    partial class DirectionManager
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing)
            {
                // The region brushes, also those added on the panel, are released with the form.
                foreach (System.Drawing.SolidBrush brush in polyBrush) brush.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.paintPanel1 = new PaintPanel();
            this.SuspendLayout();
            // 
            // paintPanel1
            // 
            this.paintPanel1.AutoScroll = true;
            this.paintPanel1.AutoSize = true;
            this.paintPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paintPanel1.Location = new System.Drawing.Point(0, 0);
            this.paintPanel1.Name = "paintPanel1";
            this.paintPanel1.Size = new System.Drawing.Size(292, 273);
            this.paintPanel1.TabIndex = 0;
            // 
            // DirectionManager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(292, 273);
            this.Controls.Add(this.paintPanel1);
            this.Name = "DirectionManager";
            this.Text = "方向显示";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private PaintPanel paintPanel1;
    }
}
