/*
 * Draws the yard diagram's shapes onto a Graphics handed in at construction, which it uses but
 * never disposes. Each call builds and disposes its own pen, brush or font in the given color, so
 * calls may come in any order. The line shapes differ in pen width and dash. The labelled ones
 * then place their name through DrawName at an offset from the segment's midpoint, using one
 * static 9-point font shared by every instance.
 */
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Ixvonix.Client.AppPages.WH.Private
{
    /// <summary>
    /// 图形绘制上下文: 各图形在画布上的绘制方法
    /// </summary>
    public class ZCXM_DrawContext
    {
        /// <summary>
        /// 名称字体
        /// </summary>
        private static readonly Font nameFont = new Font("宋体", 9F);
        /// <summary>
        /// 尽头标记的半高
        /// </summary>
        private const int endSize = 8;

        /// <summary>
        /// Owned by the caller, and it must outlive every drawing call on this context.
        /// </summary>
        private Graphics g;

        public ZCXM_DrawContext(Graphics g)
        {
            this.g = g;
        }

        /// <summary>
        /// 控制点
        /// </summary>
        public void DrawRect(int x, int y, int w, int h, Color color)
        {
            using (SolidBrush b = new SolidBrush(color))
            {
                g.FillRectangle(b, x, y, w, h);
            }
        }

        /// <summary>
        /// 光标点
        /// </summary>
        public void DrawPoint(Point p, Color color)
        {
            using (Pen pen = new Pen(color, 1))
            {
                // A cross with arms of 4 pixels each way, 9 pixels across.
                g.DrawLine(pen, p.X - 4, p.Y, p.X + 4, p.Y);
                g.DrawLine(pen, p.X, p.Y - 4, p.X, p.Y + 4);
            }
        }

        /// <summary>
        /// 股道: 粗线, 名称在线的中间上方
        /// </summary>
        public void DrawGD(Point start, Point end, Color color, string name)
        {
            using (Pen pen = new Pen(color, 3))
            {
                g.DrawLine(pen, start, end);
            }
            // Integer division truncates: start (101,50) and end (200,50) put the name's top-left
            // at (150,34), 16 pixels above the midpoint.
            DrawName(name, (start.X + end.X) / 2, (start.Y + end.Y) / 2 - 16, color);
        }

        /// <summary>
        /// 道岔
        /// </summary>
        public void DrawDC(Point start, Point end, Color color)
        {
            using (Pen pen = new Pen(color, 2))
            {
                g.DrawLine(pen, start, end);
            }
        }

        /// <summary>
        /// 左侧尽头: 竖线, 向右的短线
        /// </summary>
        public void DrawLeft(Point p, Color color)
        {
            DrawEnd(p, color, 1);
        }

        /// <summary>
        /// 右侧尽头: 竖线, 向左的短线
        /// </summary>
        public void DrawRight(Point p, Color color)
        {
            DrawEnd(p, color, -1);
        }

        private void DrawEnd(Point p, Color color, int side)
        {
            using (Pen pen = new Pen(color, 3))
            {
                g.DrawLine(pen, p.X, p.Y - endSize, p.X, p.Y + endSize);
                // side picks the stub's direction: 1 draws from p.X to p.X+8 and -1 to p.X-8, at
                // the middle of a 16-pixel upright bar.
                g.DrawLine(pen, p.X, p.Y, p.X + side * endSize, p.Y);
            }
        }

        /// <summary>
        /// 文本
        /// </summary>
        public void DrawText(Point p, string text, int size, Color color)
        {
            // The size is in points, with a new font made for each call.
            using (Font font = new Font("宋体", size))
            using (SolidBrush b = new SolidBrush(color))
            {
                g.DrawString(text, font, b, p);
            }
        }

        /// <summary>
        /// 货位: 虚线, 名称在线的中间上方
        /// </summary>
        public void DrawCK(Point start, Point end, Color color, string name)
        {
            using (Pen pen = new Pen(color, 2))
            {
                // The dash style sets this apart from the solid, 3-pixel track line.
                pen.DashStyle = DashStyle.Dash;
                g.DrawLine(pen, start, end);
            }
            DrawName(name, (start.X + end.X) / 2, (start.Y + end.Y) / 2 - 16, color);
        }

        /// <summary>
        /// 货位竖线: 细线, 名称在线的中间右侧
        /// </summary>
        public void Drawsx(Point start, Point end, Color color, string name)
        {
            using (Pen pen = new Pen(color, 1))
            {
                g.DrawLine(pen, start, end);
            }
            // The name sits 2 pixels right of the midpoint and 6 above it, beside a vertical line
            // rather than over it.
            DrawName(name, (start.X + end.X) / 2 + 2, (start.Y + end.Y) / 2 - 6, color);
        }

        /// <summary>
        /// 货位横线: 细线, 名称在线的中间上方
        /// </summary>
        public void Drawhx(Point start, Point end, Color color, string name)
        {
            using (Pen pen = new Pen(color, 1))
            {
                g.DrawLine(pen, start, end);
            }
            // 14 pixels above the midpoint, slightly lower than the 16 used by DrawGD and DrawCK.
            DrawName(name, (start.X + end.X) / 2, (start.Y + end.Y) / 2 - 14, color);
        }

        private void DrawName(string name, int x, int y, Color color)
        {
            using (SolidBrush b = new SolidBrush(color))
            {
                g.DrawString(name, nameFont, b, x, y);
            }
        }
    }
}
