namespace Ixvonix.Client.AppPages.WH.DirectionManager
{
    partial class StationPoint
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
            this.lb_pointname = new System.Windows.Forms.Label();
            this.btn_point = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lb_pointname
            // 
            this.lb_pointname.AutoSize = true;
            this.lb_pointname.Font = new System.Drawing.Font("宋体", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_pointname.Location = new System.Drawing.Point(8, 0);
            this.lb_pointname.Name = "lb_pointname";
            this.lb_pointname.Size = new System.Drawing.Size(23, 9);
            this.lb_pointname.TabIndex = 7;
            this.lb_pointname.Text = "站名";
            // 
            // btn_point
            // 
            this.btn_point.Location = new System.Drawing.Point(0, 0);
            this.btn_point.Name = "btn_point";
            this.btn_point.Size = new System.Drawing.Size(8, 8);
            this.btn_point.TabIndex = 6;
            this.btn_point.UseVisualStyleBackColor = true;
            // 
            // StationPoint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.lb_pointname);
            this.Controls.Add(this.btn_point);
            this.Name = "StationPoint";
            this.Size = new System.Drawing.Size(34, 11);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lb_pointname;
        private System.Windows.Forms.Button btn_point;
    }
}
