using System;

namespace Ixvonix.Client.AppPages.WH.Private
{
    /// <summary>
    /// 序列对象
    /// </summary>
    [Serializable]
    public class DrawableSequencerObject
    {
        /// <summary>
        /// 优先级
        /// </summary>
        public int priority;
        /// <summary>
        /// 图形对象
        /// </summary>
        public ZCXM_BaseGraph drawble;

        /// <summary>
        /// 构造器
        /// </summary>
        /// <param name="priority">优先级</param>
        /// <param name="drawble">图形对象</param>
        public DrawableSequencerObject(int priority, ZCXM_BaseGraph drawble)
        {
            // GraphSequencer keeps its list sorted by priority when an entry is added, so changing
            // priority later does not re-sort that list.
            this.drawble = drawble;
            this.priority = priority;
        }
    }
}
