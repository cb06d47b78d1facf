/*
 * Modal dialog that edits the JCHM value of the row held in the owning page's dr field, which is
 * loaded into the text box on construction. OK writes back into that same row; cancel changes
 * nothing.
 */
using System.Windows.Forms;
using System.Data;
using Ixvonix.Client.PresentationService;

namespace Ixvonix.Client.AppPages.WH.Private
{
    /// <summary>
    /// 调机编辑
    /// </summary>
    public partial class DJWH : Form
    {
        /// <summary>
        /// 调机维护窗口,其dr为所编辑的调机行
        /// </summary>
        private AppPages_PriDJWH frame;

        public DJWH(AppPages_PriDJWH frame)
        {
            InitializeComponent();
            this.frame = frame;
            tbJCHM.Text = frame.dr["JCHM"].ToString();
        }

        /// <summary>
        /// 取消
        /// </summary>
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// 确定
        /// </summary>
        private void btnOK_Click(object sender, System.EventArgs e)
        {
            // Blank or whitespace-only input is refused, but the untrimmed text is what gets
            // stored.
            if (tbJCHM.Text.Trim() == "")
            {
                MessageBox.Show("请输入机车号", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            DataRow dr = frame.dr;
            // Only a row not yet in a table gets its key; for example, station A1 and text 123
            // give PK A1.123.
            if (dr.RowState == DataRowState.Detached)
            {
                dr["PK"] = Srv.OnlineUser.StationCode + "." + tbJCHM.Text;
                dr["ZMLM"] = Srv.OnlineUser.StationCode;
            }
            dr["JCHM"] = tbJCHM.Text;
            DialogResult = DialogResult.OK;
        }
    }
}
