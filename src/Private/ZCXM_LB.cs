/*
 * Modal dialog that picks a yard before an import. The constructor fills a drop-down from the
 * first table Srv.bcf returns for the online station and adds a 全站 entry on top. OK writes the
 * chosen code into the owning page's Aa.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Ixvonix.Client.PresentationService;

namespace Ixvonix.Client.AppPages.WH.Private
{
    /// <summary>
    /// 导入: 选择场别
    /// </summary>
    public class ZCXM_LB : Form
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
            this.lLB = new System.Windows.Forms.Label();
            this.cbLB = new System.Windows.Forms.ComboBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lLB
            // 
            this.lLB.AutoSize = true;
            this.lLB.Location = new System.Drawing.Point(17, 13);
            this.lLB.Name = "lLB";
            this.lLB.Size = new System.Drawing.Size(29, 12);
            this.lLB.TabIndex = 0;
            this.lLB.Text = "场别";
            // 
            // cbLB
            // 
            this.cbLB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLB.FormattingEnabled = true;
            this.cbLB.Location = new System.Drawing.Point(72, 9);
            this.cbLB.Name = "cbLB";
            this.cbLB.Size = new System.Drawing.Size(181, 20);
            this.cbLB.TabIndex = 1;
            // 
            // btnOK
            // 
            this.btnOK.Image = global::Ixvonix.Client.AppPages.WH.Properties.Resources.OK;
            this.btnOK.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnOK.Location = new System.Drawing.Point(72, 96);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 2;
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
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "取消";
            this.btnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // ZCXM_LB
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(333, 143);
            this.ControlBox = false;
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.cbLB);
            this.Controls.Add(this.lLB);
            this.Name = "ZCXM_LB";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "导入";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Label lLB;
        private ComboBox cbLB;
        private Button btnOK;
        private Button btnCancel;
        #endregion

        /// <summary>
        /// 站场示意图页面
        /// </summary>
        private AppPages_PriZCXM page;

        /// <summary>
        /// 构造: 场别取自场名录, 空的场代码为全站图
        /// </summary>
        public ZCXM_LB(AppPages_PriZCXM owner)
        {
            InitializeComponent();
            page = owner;
            // Assumes a List<DataTable> whose first table has CDM and CMC columns; otherwise the
            // cast, index or column lookup throws.
            DataTable dt = ((List<DataTable>)Srv.bcf.Get("PriGDMLMgr", Srv.OnlineUser.StationCode, "").Data)[0];
            DataRow row = dt.NewRow();
            row["CDM"] = "";
            row["CMC"] = "全站";
            // Inserting at 0 makes 全站 the first item and so the initial selection.
            dt.Rows.InsertAt(row, 0);
            cbLB.DisplayMember = "CMC";
            cbLB.ValueMember = "CDM";
            cbLB.DataSource = dt;
        }

        /// <summary>
        /// 确定
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Convert.ToString turns a null selection into an empty string; Aa is set before
            // DialogResult, so it is ready when ShowDialog returns.
            page.Aa = Convert.ToString(cbLB.SelectedValue);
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
