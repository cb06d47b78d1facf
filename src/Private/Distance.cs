/*
 * Hit tests that decide whether a mouse point selects a graph: a line within 4 pixels, an end
 * marker inside a square of ±8 pixels around its start point, a control rectangle, or a text's
 * measured box.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Ixvonix.Client.AppPages.WH.Private
{
    /// <summary>
    /// 选中判断
    /// </summary>
    public static class Distance
    {
        /// <summary>
        /// 线的选中范围(像素)
        /// </summary>
        private const int lineRange = 4;
        /// <summary>
        /// 尽头标记的选中范围(像素)
        /// </summary>
        private const int endRange = 8;

        /// <summary>
        /// 点是否在图形的线段上
        /// </summary>
        public static bool isSelectLine(Point p, ZCXM_BaseGraph graph)
        {
            return isSelectLine(p, graph.startPoint, graph.endPoint);
        }

        /// <summary>
        /// 点到线段 start-end 的距离是否在选中范围内
        /// </summary>
        public static bool isSelectLine(Point p, Point start, Point end)
        {
            double dx = end.X - start.X;
            double dy = end.Y - start.Y;
            double t = 0;
            // A zero-length segment skips the division and measures from start.
            if (dx != 0 || dy != 0)
            {
                // Projects p onto the segment as a fraction t of its length; from (0,0) to (10,0),
                // the point (5,3) gives t 0.5, nearest point (5,0) and distance 3, so it is
                // selected.
                t = ((p.X - start.X) * dx + (p.Y - start.Y) * dy) / (dx * dx + dy * dy);
                // Clamping keeps the nearest point on the segment: the point (15,3) gives t 1.5,
                // clamped to 1, and its distance to (10,0) is about 5.8, so it is not selected.
                t = Math.Max(0, Math.Min(1, t));
            }
            double x = start.X + t * dx - p.X;
            double y = start.Y + t * dy - p.Y;
            return Math.Sqrt(x * x + y * y) <= lineRange;
        }

        /// <summary>
        /// 点是否在尽头标记上
        /// </summary>
        public static bool isSelectEnd(Point p, ZCXM_BaseGraph graph)
        {
            return Math.Abs(p.X - graph.startPoint.X) <= endRange && Math.Abs(p.Y - graph.startPoint.Y) <= endRange;
        }

        /// <summary>
        /// 点是否在控制点矩形内
        /// </summary>
        public static bool isSelectRect(RectangleGraph rec, Point p)
        {
            return p.X >= rec.X && p.X <= rec.X + rec.W && p.Y >= rec.Y && p.Y <= rec.Y + rec.H;
        }

        /// <summary>
        /// 点是否在文本的范围内(按默认字号量出)
        /// </summary>
        public static bool isSelectText(TextGraph tg, Point p)
        {
            Size size;
            using (Font font = new Font("宋体", 10F))
            {
                // Uses a fixed 10-point font whatever size the text was drawn at.
                size = TextRenderer.MeasureText(tg.Text, font);
            }
            return new Rectangle(tg.startPoint, size).Contains(p);
        }
    }
}
