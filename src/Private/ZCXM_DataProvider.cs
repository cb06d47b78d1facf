using System.Drawing;

namespace Ixvonix.Client.AppPages.WH.Private
{
    /// <summary>
    /// 模拟图操作点类型
    /// </summary>
    public enum ZCXM_DrawMode
    {
         /// <summary>
        /// 点
        /// </summary>
        Point = 0,
        /// <summary>
        /// 股道
        /// </summary>
        GD = 1,
        /// <summary>
        /// 道岔
        /// </summary>
        DC = 2,
        /// <summary>
        /// 左线路
        /// </summary>
        Left = 3,
        /// <summary>
        /// 右线路
        /// </summary>
        Right = 4,
        /// <summary>
        /// 站名
        /// </summary>
        Text = 5,
        /// <summary>
        /// 货位
        /// </summary>
        CK = 6,
        /// <summary>
        /// 货位竖线
        /// </summary>
        sx = 7,
        /// <summary>
        /// 货位横线
        /// </summary>
        hx = 8
    }

    /// <summary>
    /// 拖动、改变图形操作类型
    /// </summary>
    public enum ZCXM_DragAction
    {
        /// <summary>
        ///不变
        /// </summary>
        No = 0,

        /// <summary>
        /// 移动
        /// </summary>
        Move = 1,
        /// <summary>
        /// 左侧改变大小
        /// </summary>
        Change1 = 2,
        /// <summary>
        /// 右侧改变大小
        /// </summary>
        Change2 = 3
    }

}
