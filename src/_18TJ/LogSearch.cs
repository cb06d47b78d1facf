/*
 * Lists the station's upload log between two chosen dates. The dates are sent as day strings to
 * Srv.bcf.Get with the "LOG" request. The returned table is shown in a read-only grid with Chinese
 * column headers.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Ixvonix.Client.PresentationService;
using Ixvonix.Common;
namespace Ixvonix.Client.AppPages.WH._18TJ
{
    /// <summary>
    /// 18点报表上报日志查询: lists the station's upload log (written by the upload program) for a
    /// range of days.
    /// </summary>
    public class LogSearch : Form
    {
        public LogSearch()
        {
            InitializeComponent();
        }

        private void btn_search_Click(object sender, EventArgs e)
        {
            // Only the day part of each picker is sent, so a time of day never narrows the range.
            Result rs = Srv.bcf.Get("EighteenTJMgr", Srv.OnlineUser.StationCode, "LOG", dtp_begin.Value.ToString("yyyy-MM-dd"), dtp_end.Value.ToString("yyyy-MM-dd"));
            if (!rs.Status)
            {
                // On failure the grid keeps showing the previous result.
                MessageBox.Show(rs.Text, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            dgv_log.DataSource = (DataTable)rs.Data;
            // The returned table must contain SBSJ, TCODE, WJM and JG; for any missing name,
            // Columns[name] gives null and setting its header throws.
            dgv_log.Columns["SBSJ"].HeaderText = "上报时间";
            dgv_log.Columns["TCODE"].HeaderText = "报表代码";
            dgv_log.Columns["WJM"].HeaderText = "文件名";
            dgv_log.Columns["JG"].HeaderText = "上报结果";
            // Widths are refitted after the headers change so the new header texts fit.
            dgv_log.AutoResizeColumns();
        }

        #region 窗体设计器生成的代码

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
            this.label1 = new System.Windows.Forms.Label();
            this.dtp_begin = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.dtp_end = new System.Windows.Forms.DateTimePicker();
            this.btn_search = new System.Windows.Forms.Button();
            this.dgv_log = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_log)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "上报日期:";
            // 
            // dtp_begin
            // 
            this.dtp_begin.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_begin.Location = new System.Drawing.Point(77, 11);
            this.dtp_begin.Name = "dtp_begin";
            this.dtp_begin.Size = new System.Drawing.Size(110, 21);
            this.dtp_begin.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(193, 15);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(17, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "至";
            // 
            // dtp_end
            // 
            this.dtp_end.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_end.Location = new System.Drawing.Point(216, 11);
            this.dtp_end.Name = "dtp_end";
            this.dtp_end.Size = new System.Drawing.Size(110, 21);
            this.dtp_end.TabIndex = 3;
            // 
            // btn_search
            // 
            this.btn_search.Location = new System.Drawing.Point(344, 10);
            this.btn_search.Name = "btn_search";
            this.btn_search.Size = new System.Drawing.Size(75, 23);
            this.btn_search.TabIndex = 4;
            this.btn_search.Text = "查询";
            this.btn_search.UseVisualStyleBackColor = true;
            this.btn_search.Click += new System.EventHandler(this.btn_search_Click);
            // 
            // dgv_log
            // 
            this.dgv_log.AllowUserToAddRows = false;
            this.dgv_log.AllowUserToDeleteRows = false;
            this.dgv_log.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgv_log.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgv_log.BackgroundColor = System.Drawing.SystemColors.ActiveBorder;
            this.dgv_log.Location = new System.Drawing.Point(12, 42);
            this.dgv_log.Name = "dgv_log";
            this.dgv_log.ReadOnly = true;
            this.dgv_log.RowTemplate.Height = 23;
            this.dgv_log.Size = new System.Drawing.Size(560, 308);
            this.dgv_log.TabIndex = 5;
            // 
            // LogSearch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 362);
            this.Controls.Add(this.dgv_log);
            this.Controls.Add(this.btn_search);
            this.Controls.Add(this.dtp_end);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dtp_begin);
            this.Controls.Add(this.label1);
            this.Name = "LogSearch";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "18点报表上报日志";
            ((System.ComponentModel.ISupportInitialize)(this.dgv_log)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dtp_begin;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dtp_end;
        private System.Windows.Forms.Button btn_search;
        private System.Windows.Forms.DataGridView dgv_log;
        #endregion
    }
}
