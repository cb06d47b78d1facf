/*
 * Edits a background color and a font color for each direction row fetched from a service, and
 * stores them in local configuration under the row's FXH value. On load, the rows fill dtfx and
 * the list box in the same order, so a list index is also a row index. Picking an entry copies its
 * FXH and FXMC into the text boxes and paints the two color buttons from the stored string. The
 * color buttons change those button colors through one shared dialog, and confirming writes the
 * buttons' current colors back, keyed by the FXH text box, then saves the configuration.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using Ixvonix.Client.PresentationService;

namespace Ixvonix.Client.AppPages.WH.Direction
{
    public class AppPages_ColorConfForm : Form
    {
        private System.Windows.Forms.Panel pControls;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.ColorDialog colorDialog;
        private System.Windows.Forms.ListBox lbFX;
        private System.Windows.Forms.Button btnBColor;
        private System.Windows.Forms.Button btnFColor;
        private System.Windows.Forms.Label lFXH;
        private System.Windows.Forms.TextBox tbFXH;
        private System.Windows.Forms.TextBox tbFXMC;
        private System.Windows.Forms.Label lFXMC;
        private System.Windows.Forms.Label lFColor;
        private System.Windows.Forms.Label lBColor;
        private System.Windows.Forms.Button btnOK;
        /// <summary>
        /// Rows from the DirViewMgr call; row i backs list item i.
        /// </summary>
        private System.Data.DataTable dtfx;
        private string[] color;
        private String[] colorArgb;
        /// <summary>
        /// Parsed colors stay in these fields between selections, so when parsing fails the buttons
        /// show the previously selected entry's colors.
        /// </summary>
        private System.Drawing.Color bColor;
        private System.Drawing.Color fColor;

        #region Dispose
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        private void InitializeComponent()
        {
            this.pControls = new System.Windows.Forms.Panel();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.colorDialog = new System.Windows.Forms.ColorDialog();
            this.lbFX = new System.Windows.Forms.ListBox();
            this.btnBColor = new System.Windows.Forms.Button();
            this.btnFColor = new System.Windows.Forms.Button();
            this.lFXH = new System.Windows.Forms.Label();
            this.tbFXH = new System.Windows.Forms.TextBox();
            this.tbFXMC = new System.Windows.Forms.TextBox();
            this.lFXMC = new System.Windows.Forms.Label();
            this.lFColor = new System.Windows.Forms.Label();
            this.lBColor = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.pControls.SuspendLayout();
            this.SuspendLayout();
            // 
            // pControls
            // 
            this.pControls.Controls.Add(this.btnCancel);
            this.pControls.Controls.Add(this.btnSave);
            this.pControls.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pControls.Location = new System.Drawing.Point(0, 512);
            this.pControls.Name = "pControls";
            this.pControls.Size = new System.Drawing.Size(901, 75);
            this.pControls.TabIndex = 1;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnCancel.Image = global::Ixvonix.Client.AppPages.WH.Properties.Resources.Exit16;
            this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCancel.Location = new System.Drawing.Point(471, 29);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "退出";
            this.btnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnSave.Image = global::Ixvonix.Client.AppPages.WH.Properties.Resources.Save16;
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.Location = new System.Drawing.Point(359, 30);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "存盘";
            this.btnSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // lbFX
            // 
            this.lbFX.Dock = System.Windows.Forms.DockStyle.Left;
            this.lbFX.FormattingEnabled = true;
            this.lbFX.ItemHeight = 12;
            this.lbFX.Location = new System.Drawing.Point(0, 0);
            this.lbFX.Name = "lbFX";
            this.lbFX.Size = new System.Drawing.Size(120, 508);
            this.lbFX.TabIndex = 2;
            this.lbFX.SelectedIndexChanged += new System.EventHandler(this.lbFX_SelectedIndexChanged);
            // 
            // btnBColor
            // 
            this.btnBColor.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnBColor.BackColor = System.Drawing.Color.White;
            this.btnBColor.Location = new System.Drawing.Point(458, 236);
            this.btnBColor.Name = "btnBColor";
            this.btnBColor.Size = new System.Drawing.Size(100, 23);
            this.btnBColor.TabIndex = 3;
            this.btnBColor.UseVisualStyleBackColor = false;
            this.btnBColor.Click += new System.EventHandler(this.btnBColor_Click);
            // 
            // btnFColor
            // 
            this.btnFColor.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnFColor.BackColor = System.Drawing.Color.White;
            this.btnFColor.Location = new System.Drawing.Point(458, 276);
            this.btnFColor.Name = "btnFColor";
            this.btnFColor.Size = new System.Drawing.Size(100, 23);
            this.btnFColor.TabIndex = 4;
            this.btnFColor.UseVisualStyleBackColor = false;
            this.btnFColor.Click += new System.EventHandler(this.btnFColor_Click);
            // 
            // lFXH
            // 
            this.lFXH.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lFXH.AutoSize = true;
            this.lFXH.Location = new System.Drawing.Point(399, 162);
            this.lFXH.Name = "lFXH";
            this.lFXH.Size = new System.Drawing.Size(41, 12);
            this.lFXH.TabIndex = 5;
            this.lFXH.Text = "方向号";
            // 
            // tbFXH
            // 
            this.tbFXH.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.tbFXH.Location = new System.Drawing.Point(458, 159);
            this.tbFXH.Name = "tbFXH";
            this.tbFXH.Size = new System.Drawing.Size(100, 21);
            this.tbFXH.TabIndex = 6;
            // 
            // tbFXMC
            // 
            this.tbFXMC.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.tbFXMC.Location = new System.Drawing.Point(458, 198);
            this.tbFXMC.Name = "tbFXMC";
            this.tbFXMC.Size = new System.Drawing.Size(100, 21);
            this.tbFXMC.TabIndex = 7;
            // 
            // lFXMC
            // 
            this.lFXMC.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lFXMC.AutoSize = true;
            this.lFXMC.Location = new System.Drawing.Point(399, 201);
            this.lFXMC.Name = "lFXMC";
            this.lFXMC.Size = new System.Drawing.Size(53, 12);
            this.lFXMC.TabIndex = 8;
            this.lFXMC.Text = "方向名称";
            // 
            // lFColor
            // 
            this.lFColor.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lFColor.AutoSize = true;
            this.lFColor.Location = new System.Drawing.Point(399, 281);
            this.lFColor.Name = "lFColor";
            this.lFColor.Size = new System.Drawing.Size(53, 12);
            this.lFColor.TabIndex = 9;
            this.lFColor.Text = "字体颜色";
            // 
            // lBColor
            // 
            this.lBColor.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lBColor.AutoSize = true;
            this.lBColor.Location = new System.Drawing.Point(399, 241);
            this.lBColor.Name = "lBColor";
            this.lBColor.Size = new System.Drawing.Size(53, 12);
            this.lBColor.TabIndex = 10;
            this.lBColor.Text = "背景颜色";
            // 
            // btnOK
            // 
            this.btnOK.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnOK.Image = global::Ixvonix.Client.AppPages.WH.Properties.Resources.OK;
            this.btnOK.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnOK.Location = new System.Drawing.Point(417, 327);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(129, 23);
            this.btnOK.TabIndex = 11;
            this.btnOK.Text = "确认修改";
            this.btnOK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // AppPages_ColorConfForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(901, 587);
            this.ControlBox = false;
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lBColor);
            this.Controls.Add(this.lFColor);
            this.Controls.Add(this.lFXMC);
            this.Controls.Add(this.tbFXMC);
            this.Controls.Add(this.tbFXH);
            this.Controls.Add(this.lFXH);
            this.Controls.Add(this.btnFColor);
            this.Controls.Add(this.btnBColor);
            this.Controls.Add(this.lbFX);
            this.Controls.Add(this.pControls);
            this.DoubleBuffered = true;
            this.Name = "AppPages_ColorConfForm";
            this.Text = "方向颜色配置";
            this.Load += new System.EventHandler(this.AppPages_ColorConfForm_Load);
            this.pControls.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        private System.ComponentModel.IContainer components = null;
        public AppPages_ColorConfForm()
        {
            InitializeComponent();
        }

        private void AppPages_ColorConfForm_Load(object sender, EventArgs e)
        {
            // Users whose Gwmc is neither of these two values can only view FXH and FXMC, while
            // the colors stay editable.
            if (Srv.OnlineUser.Gwmc != "车站项目组" && Srv.OnlineUser.Gwmc !="统一维护")
            {
                this.tbFXH.Enabled = false;
                this.tbFXMC.Enabled = false;
            }
            
            dtfx = (DataTable)Srv.bcf.Get("DirViewMgr", Srv.OnlineUser.StationCode, "", new object[0]).Data;
            
            for (int i = 0; i < dtfx.Rows.Count; i++)
                lbFX.Items.Add(dtfx.Rows[i]["FXMC"].ToString());
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void lbFX_SelectedIndexChanged(object sender, EventArgs e)
        {
            tbFXH.Text = dtfx.Rows[lbFX.SelectedIndex]["FXH"].ToString();
            tbFXMC.Text = dtfx.Rows[lbFX.SelectedIndex]["FXMC"].ToString();
            try
            {
                // The stored value is "R,G,B.R,G,B" with the background first, so
                // "255,255,255.0,0,0" gives a white background and black font. A missing or
                // malformed entry throws here and the exception is swallowed. The three-argument
                // FromArgb makes both colors fully opaque.
                color = Srv.Configuration[dtfx.Rows[lbFX.SelectedIndex]["FXH"].ToString()].Split('.');
                colorArgb = color[0].Split(',');  
                bColor = System.Drawing.Color.FromArgb(Convert.ToInt32(colorArgb[0]), Convert.ToInt32(colorArgb[1]), Convert.ToInt32(colorArgb[2]));
                colorArgb = color[1].Split(',');  
                fColor = System.Drawing.Color.FromArgb(Convert.ToInt32(colorArgb[0]), Convert.ToInt32(colorArgb[1]), Convert.ToInt32(colorArgb[2]));
            }
            catch {}
            btnBColor.BackColor = bColor; 
            btnFColor.BackColor = fColor; 
        }

        private void btnBColor_Click(object sender, EventArgs e)
        {
            if(colorDialog.ShowDialog() == DialogResult.OK)
                btnBColor.BackColor = colorDialog.Color ;
        }

        private void btnFColor_Click(object sender, EventArgs e)
        {
            if(colorDialog.ShowDialog() == DialogResult.OK)
                btnFColor.BackColor = colorDialog.Color ;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                // The key comes from the text box, so an edited FXH stores the colors under the
                // new key, not the selected row's. An empty lookup adds a new entry; otherwise the
                // existing one is overwritten. Alpha is not written.
                if (Srv.Configuration[tbFXH.Text] == 
                    string.Empty)
                    Srv.Configuration.AddLocalConfiguration(tbFXH.Text,
                                                btnBColor.BackColor.R + "," + btnBColor.BackColor.G + "," + btnBColor.BackColor.B + "." +
                                                btnFColor.BackColor.R + "," + btnFColor.BackColor.G + "," + btnFColor.BackColor.B);
                else
                    Srv.Configuration[tbFXH.Text] = btnBColor.BackColor.R + "," + btnBColor.BackColor.G + "," + btnBColor.BackColor.B + "." +
                                                    btnFColor.BackColor.R + "," + btnFColor.BackColor.G + "," + btnFColor.BackColor.B;
                // Changes persist only from here on. Any exception above shows the warning with
                // its message.
                Srv.Configuration.SaveConfiguration();
                MessageBox.Show("更新本地参数表成功!","信息",MessageBoxButtons.OK,MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show("更新本地参数表失败!\n\r"+ex.Message,"警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {

        }
    }
}
