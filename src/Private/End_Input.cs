namespace Ixvonix.Client.AppPages.WH.Private
{
    /// <summary>
    /// 输入尽头名和场代码: 与道岔的输入相同
    /// </summary>
    public class End_Input : DC_Input
    {
        /// <summary>
        /// 构造
        /// </summary>
        public End_Input(ZCXM_Draw draw) : base(draw)
        {
            this.Name = "End_Input";
            this.Text = "尽头";
        }
    }
}
