/*
 * Dialog for choosing a direction's name, code and color. OK copies the combo box texts and the
 * text box color into fields that the getters return. Cancel closes without setting them, so the
 * getters give null strings and the default Color. The setters write to the passed-in panel
 * instead.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Ixvonix.Client.AppPages.WH.DirectionManager
{
    //方向颜色配置窗体
    public partial class ColConfig : Form
    {
        PaintPanel paintP;//选中框
        private string code;//方向代码
        private string name;//方向名称
        private Color col;//方向颜色
        /// <summary>
        /// 方向代码
        /// </summary>
        public string DirectionCode
        {
            get
            {
                return this.code;
            }
            set
            {
                // Writes to the panel, not to code, so DirectionCode still returns the value
                // captured by OK.
                this.paintP.diCode = value;
            }
        }
        /// <summary>
        /// 方向名称
        /// </summary>
        public string DirectionName
        {
            get
            {
                return this.name;
            }
            set
            {
                this.paintP.diName = value;
            }
        }
        /// <summary>
        /// 方向颜色
        /// </summary>
        public Color DirectionCol
        {
            get
            {
                return this.col;
            }
            set
            {
                this.paintP.myCol = value;
            }
        }
        
        public ColConfig(PaintPanel p)
        {
            InitializeComponent();
            // The property setters dereference paintP, so they need a non-null panel passed here.
            this.paintP = p;
        }
        /// <summary>
        /// 获得颜色
        /// </summary>
        /// <returns></returns>
        public Color TransCol()
        {
            // Reads the box's current color live, unlike DirectionCol, which holds the value
            // captured at OK.
            return this.paintTextBox.col;
        }
        /// <summary>
        /// 取消
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// 确定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_ok_Click(object sender, EventArgs e)
        {
            //得到方向名称、方向代码、方向颜色的初始值
            this.code = this.cb_code.Text;
            // The user may have typed this text, because the combo boxes keep the default editable
            // style.
            this.name = this.cb_name.Text;
            this.col = this.paintTextBox.col;
            this.Close();
        }
    }
}
