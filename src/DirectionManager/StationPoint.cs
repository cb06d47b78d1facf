/*
 * A small user control that pairs an 8x8 button with a station-name label; each of its two
 * properties stores a value and pushes it into the label.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Ixvonix.Client.AppPages.WH.DirectionManager
{
    public partial class StationPoint : UserControl
    {
        
        
        private string stationName;
        private Font stationFont;
        public StationPoint()
        {
            InitializeComponent();
        }

        [Category("StationPoint"), Description("设置站名")]
        public string Z_StationName
        {
            get
            {
                // Returns the stored field, not the label, so before the first set it gives null
                // while the label still shows its designer text.
                return this.stationName;
            }
            set
            {
                this.stationName = value;
                this.lb_pointname.Text = this.stationName;
            }
        }
        [Category("StationPoint"), Description("设置站名字体")]
        public Font Z_StationFont
        {
            get
            {
                // Likewise null until set, even though the label keeps its designer font.
                return this.stationFont;
            }
            set
            {
                this.stationFont = value;
                this.lb_pointname.Font = this.stationFont;
            }
        }

        
    }
}
