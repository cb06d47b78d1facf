/*
 * A text box that, once clicked, shows a small button at its right edge; the button opens a color
 * dialog. A confirmed color is written into the box as R,G,B text and kept in tbcol, which col
 * returns. Only the col setter changes the text's ForeColor; a color picked from the dialog is
 * stored and shown as numbers only.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Ixvonix.Client.AppPages.WH.DirectionManager
{
    public class PaintTextBox : UserControl
    {
        private Color tbcol;
        private System.Windows.Forms.Button btn;
        private System.Windows.Forms.TextBox tb;
        /// <summary>
        /// Setting col stores the color and also repaints the text in it.
        /// </summary>
        public Color col
        {
            get
            {
                return this.tbcol;
            }
            set
            {
                this.tbcol = value;
                this.tb.ForeColor = this.tbcol;
            }
        }

        private IContainer components = null;

        public PaintTextBox()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Adding btn to tb's Controls moves it out of this control and into the text box, docked
        /// right, so it sits inside the edit area.
        /// </summary>
        private void tb_MouseClick(object sender, MouseEventArgs e)
        {
            this.tb.Controls.Add(this.btn);
            this.btn.Visible = true;
            this.btn.Dock = DockStyle.Right;
        }

        private void btn_MouseClick(object sender, MouseEventArgs e)
        {
            ColorDialog cd = new ColorDialog();
            // A cancelled dialog changes nothing and leaves the button visible.
            if (cd.ShowDialog() == DialogResult.OK)
            {
                // Pure orange, for example, is written as "255,165,0", with no spaces or alpha.
                this.tb.Text = cd.Color.R.ToString() + "," + cd.Color.G.ToString() + "," + cd.Color.B.ToString();
                this.tbcol = cd.Color;
                this.btn.Visible = false;
            }

        }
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
            this.btn = new System.Windows.Forms.Button();
            this.tb = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // btn
            // 
            this.btn.Location = new System.Drawing.Point(81, 2);
            this.btn.Name = "btn";
            this.btn.Size = new System.Drawing.Size(16, 16);
            this.btn.TabIndex = 5;
            this.btn.UseVisualStyleBackColor = true;
            this.btn.Visible = false;
            this.btn.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btn_MouseClick);
            // 
            // tb
            // 
            this.tb.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tb.Location = new System.Drawing.Point(0, 0);
            this.tb.Multiline = true;
            this.tb.Name = "tb";
            this.tb.Size = new System.Drawing.Size(100, 20);
            this.tb.TabIndex = 4;
            this.tb.MouseClick += new System.Windows.Forms.MouseEventHandler(this.tb_MouseClick);
            // 
            // PaintTextBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btn);
            this.Controls.Add(this.tb);
            this.Name = "PaintTextBox";
            this.Size = new System.Drawing.Size(100, 20);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
