/*
 * Defines serializable drawable items. Each item keeps a start point, an end point, a colour and a
 * selected flag in ZCXM_BaseGraph. Draw and DrawSelf both pass straight to the item's DrawWorker,
 * which calls one drawing method on the ZCXM_DrawContext it is given. The two items drawn as a
 * line between two points, GDGraph and DCGraph, also build three small square handles at the
 * start, the midpoint and the end, and draw these and the line in red while selected. Those
 * handles are fixed when built, so after either point moves, resetRec must be run.
 */
using System;
using System.Drawing;

namespace Ixvonix.Client.AppPages.WH.Private
{
    /// <summary>
    /// 图形基类
    /// </summary>
    [Serializable()]
    public abstract class ZCXM_BaseGraph
    {
        /// <summary>
        /// 开始点
        /// </summary>
        public Point startPoint;
        /// <summary>
        /// 结束点
        /// </summary>
        public Point endPoint;
        /// <summary>
        /// 颜色
        /// </summary>
        public Color foreColor;
        
        /// <summary>
        /// 矩形矩
        /// </summary>
        public RectangleGraph rLeft;
        /// <summary>
        /// rLeft, rCenter and rRight are set only by GDGraph and DCGraph; on every other item they
        /// stay null.
        /// </summary>
        public RectangleGraph rCenter;
        public RectangleGraph rRight;
        public ZCXM_DragAction action = ZCXM_DragAction.No;
        //控制矩形的大小点
        protected int rec_size = 4;
        //选中状态默认为false
        public bool selected = false;
        //要选中的控制点填充颜色
        protected Color selected_Color = Color.Red;
        //无参默认构造函数
        public ZCXM_BaseGraph()
        {
            // The subclass constructors here call this one implicitly, so any point they do not
            // set stays (0,0) and the colour starts black; PointGraph's endPoint, for instance,
            // stays (0,0).
            startPoint = new Point(0, 0);
            endPoint = new Point(0, 0);
            foreColor = Color.Black;
        }
        //构造方法
        public ZCXM_BaseGraph(Point startP, Point endP, Color fColor)
        {
            startPoint = startP;
            endPoint = endP;
            foreColor = fColor;
        }
        /// <summary>
        /// 提供调度,并非每个图形都有
        /// </summary>
        /// <param name="context"></param>
        public void Draw(ZCXM_DrawContext context)
        {
            // Draw and DrawSelf do the same thing: neither checks the selected flag or the
            // context, and each just runs DrawWorker.
            DrawWorker(context);
        }

        public void DrawSelf(ZCXM_DrawContext context)
        {
            DrawWorker(context);
        }

        public void SetSelect(bool select)
        {
            // Only changes the flag; the new look appears on the next draw.
            selected = select;
        }

        /// <summary>
        /// 每个图形都要重载
        /// </summary>
        /// <param name="context"></param>
        public abstract void DrawWorker(ZCXM_DrawContext context);
        /// <summary>
        /// Empty here, and only GDGraph and DCGraph override it, so calling it on any other item
        /// does nothing.
        /// </summary>
        public virtual void resetRec()
        {
        }
    }
    /// <summary>
    /// 矩形图形(初步作为辅助控制)
    /// </summary>
    [Serializable()]
    public class RectangleGraph : ZCXM_BaseGraph
    {
        //rec左上坐标点
        public int X
        {
            get
            {
                return this.x;
            }
        }
        public int Y
        {
            get
            {
                return this.y;
            }
        }
        //矩形宽
        public int W
        {
            get
            {
                return this.w;
            }
           
        }
        //矩形长
        public int H
        {
            get
            {
                return this.h;
            }
        }
        /// <summary>
        /// Set only by the constructor, and the properties have only getters, so resetRec in the
        /// line items replaces the handle objects rather than changing them.
        /// </summary>
        private int x = 0;
        private int y = 0;
        private int w = 0;
        private int h = 0;
        public RectangleGraph(int x, int y, int width, int height, Color fColor)
        {
            this.x = x;
            this.y = y;
            this.w = width;
            this.h = height;
            this.startPoint = startPoint;
            this.foreColor = fColor;
        }

        public override void DrawWorker(ZCXM_DrawContext context)
        {
            // Draws from the stored x, y, w and h; startPoint plays no part in where the rectangle
            // appears.
            context.DrawRect(this.x, this.y, this.w, this.h, this.foreColor);
        }


    }

    [Serializable()]
    public class PointGraph : ZCXM_BaseGraph
    {
        public PointGraph(Point sp, Color fColor)
        {
            this.startPoint = sp;
            this.foreColor = fColor;
        }

        public override void DrawWorker(ZCXM_DrawContext context)
        {
            // Draws in foreColor whatever the selected flag is, so a selected point looks the same
            // as an unselected one.
            context.DrawPoint(startPoint, foreColor);

        }

    }
    [Serializable()]
    public class GDGraph : ZCXM_BaseGraph
    {

  

        //线段图形类
        public string Gdm
        {
            get
            {
                return this.gdm;
            }
            // The field is read on each draw, so a new value shows the next time the item is
            // drawn.
            set
            {
                this.gdm = value;
            }
        }
        private string gdm = "";
        public string Cdm
        {
            get
            {
                return this.cdm;
            }
            set
            {
                this.cdm = value;
            }
        }
        private string cdm = "";
        public GDGraph(Point sp, Point ep, Color fColor, string gdmInput,string cdminput)
        {
            this.startPoint = sp;
            this.endPoint = ep;
            this.foreColor = fColor;
            this.gdm = gdmInput;
            this.cdm = cdminput;
            // rec_size is 4 from its field initializer, which runs before this body, so each
            // handle is 8x8 and centred on its point. Each corner is clamped at 0: start (10,20)
            // gives rLeft at (6,16), but start (2,20) gives (0,16), so a handle near the edge is
            // no longer centred.
            int a = startPoint.X - rec_size > 0 ? startPoint.X - rec_size : 0;
            int b = startPoint.Y - rec_size > 0 ? startPoint.Y - rec_size : 0;
            this.rLeft = new RectangleGraph(a, b, rec_size * 2, rec_size * 2, this.selected_Color);
            // The midpoint uses integer division: start (10,20) and end (31,40) give (20,30), so
            // rCenter sits at (16,26).
            a = (startPoint.X + endPoint.X) / 2 - rec_size > 0 ? (startPoint.X + endPoint.X) / 2 - rec_size : 0;
            b = (startPoint.Y + endPoint.Y) / 2 - rec_size > 0 ? (startPoint.Y + endPoint.Y) / 2 - rec_size : 0;
            this.rCenter = new RectangleGraph(a, b, rec_size * 2, rec_size * 2, this.selected_Color);
            a = endPoint.X - rec_size > 0 ? endPoint.X - rec_size : 0;
            b = endPoint.Y - rec_size > 0 ? endPoint.Y - rec_size : 0;
            this.rRight = new RectangleGraph(a, b, rec_size * 2, rec_size * 2, this.selected_Color);
        }

        /// <summary>
        /// Rebuilds the three handles with the same arithmetic as the constructor; it must run
        /// after startPoint or endPoint changes, or the handles are drawn at the old places.
        /// </summary>
        public override void resetRec()
        {
            int a = startPoint.X - rec_size > 0 ? startPoint.X - rec_size : 0;
            int b = startPoint.Y - rec_size > 0 ? startPoint.Y - rec_size : 0;
            this.rLeft = new RectangleGraph(a, b, rec_size * 2, rec_size * 2, this.selected_Color);
            a = (startPoint.X + endPoint.X) / 2 - rec_size > 0 ? (startPoint.X + endPoint.X) / 2 - rec_size : 0;
            b = (startPoint.Y + endPoint.Y) / 2 - rec_size > 0 ? (startPoint.Y + endPoint.Y) / 2 - rec_size : 0;
            this.rCenter = new RectangleGraph(a, b, rec_size * 2, rec_size * 2, this.selected_Color);
            a = endPoint.X - rec_size > 0 ? endPoint.X - rec_size : 0;
            b = endPoint.Y - rec_size > 0 ? endPoint.Y - rec_size : 0;
            this.rRight = new RectangleGraph(a, b, rec_size * 2, rec_size * 2, this.selected_Color);
        
        }

        public override void DrawWorker(ZCXM_DrawContext context)
        {
            // While selected, the handles are drawn first and the line over them, both in
            // selected_Color; the gdm text goes to DrawGD in either case.
            if (selected)
            {
                context.DrawRect(rLeft.X, rLeft.Y, rLeft.W, rLeft.H, selected_Color);
                context.DrawRect(rCenter.X, rCenter.Y, rCenter.W, rCenter.H, selected_Color);
                context.DrawRect(rRight.X, rRight.Y, rRight.W, rRight.H, selected_Color);
                context.DrawGD(startPoint, endPoint, selected_Color, this.gdm);//绘制股道
            }
            else
            {
                context.DrawGD(startPoint, endPoint, foreColor, this.gdm);//绘制股道
            }

        }
    }
    [Serializable()]
    public class DCGraph : ZCXM_BaseGraph
    {
        public string Name
        {
            get
            {
                return this.name;
            }
            set
            {
                this.name = value;
            }
        }
        private string name = "";
        public string Cdm
        {
            get
            {
                return this.cdm;
            }
            set
            {
                this.cdm = value;
            }
        }
        private string cdm = "";

        /// <summary>
        /// Uses the same handle layout as GDGraph; the name and cdm are only stored here and are
        /// not passed to DrawDC.
        /// </summary>
        public DCGraph(Point sp, Point ep, Color fColor, string n,string cdm)
        {
            this.startPoint = sp;
            this.endPoint = ep;
            this.foreColor = fColor;
            this.name = n;
            this.cdm = cdm;
            int a = startPoint.X - rec_size > 0 ? startPoint.X - rec_size : 0;
            int b = startPoint.Y - rec_size > 0 ? startPoint.Y - rec_size : 0;
            this.rLeft = new RectangleGraph(a, b, rec_size * 2, rec_size * 2, this.selected_Color);
            a = (startPoint.X + endPoint.X) / 2 - rec_size > 0 ? (startPoint.X + endPoint.X) / 2 - rec_size : 0;
            b = (startPoint.Y + endPoint.Y) / 2 - rec_size > 0 ? (startPoint.Y + endPoint.Y) / 2 - rec_size : 0;
            this.rCenter = new RectangleGraph(a, b, rec_size * 2, rec_size * 2, this.selected_Color);
            a = endPoint.X - rec_size > 0 ? endPoint.X - rec_size : 0;
            b = endPoint.Y - rec_size > 0 ? endPoint.Y - rec_size : 0;
            this.rRight = new RectangleGraph(a, b, rec_size * 2, rec_size * 2, this.selected_Color);
        }

        public override void DrawWorker(ZCXM_DrawContext context)
        {
            if (selected)
            {
                context.DrawRect(rLeft.X, rLeft.Y, rLeft.W, rLeft.H, selected_Color);
                context.DrawRect(rCenter.X, rCenter.Y, rCenter.W, rCenter.H, selected_Color);
                context.DrawRect(rRight.X, rRight.Y, rRight.W, rRight.H, selected_Color);
                context.DrawDC(this.startPoint, this.endPoint, this.selected_Color);//绘制道岔
            }
            else
            {
                context.DrawDC(this.startPoint, this.endPoint, this.foreColor);//绘制道岔
            }
        }

        /// <summary>
        /// Same arithmetic as GDGraph.resetRec and both constructors; a change to the handle layout
        /// has to be made in all four places to keep them matching.
        /// </summary>
        public override void resetRec()
        {
            int a = startPoint.X - rec_size > 0 ? startPoint.X - rec_size : 0;
            int b = startPoint.Y - rec_size > 0 ? startPoint.Y - rec_size : 0;
            this.rLeft = new RectangleGraph(a, b, rec_size * 2, rec_size * 2, this.selected_Color);
            a = (startPoint.X + endPoint.X) / 2 - rec_size > 0 ? (startPoint.X + endPoint.X) / 2 - rec_size : 0;
            b = (startPoint.Y + endPoint.Y) / 2 - rec_size > 0 ? (startPoint.Y + endPoint.Y) / 2 - rec_size : 0;
            this.rCenter = new RectangleGraph(a, b, rec_size * 2, rec_size * 2, this.selected_Color);
            a = endPoint.X - rec_size > 0 ? endPoint.X - rec_size : 0;
            b = endPoint.Y - rec_size > 0 ? endPoint.Y - rec_size : 0;
            this.rRight = new RectangleGraph(a, b, rec_size * 2, rec_size * 2, this.selected_Color);
        }
    }
    [Serializable()]
    public class LeftGraph : ZCXM_BaseGraph
    {
        public string Name
        {
            get
            {
                return this.name;
            }
            set
            {
                this.name = value;
            }
        }
        private string name = "";
        public string Cdm
        {
            get
            {
                return this.cdm;
            }
            set
            {
                this.cdm = value;
            }
        }
        private string cdm = "";
        /// <summary>
        /// Has only a start point and no handles; its name and cdm are stored but are not passed to
        /// DrawLeft.
        /// </summary>
        public LeftGraph(Point p, Color fColor, string n,string cdm)
        {
            this.startPoint = p;
            this.foreColor = fColor;
            this.name = n;
            this.cdm = cdm;
        }

        public override void DrawWorker(ZCXM_DrawContext context)
        {
            // Selection only swaps the colour, because this item has no handles.
            if (selected)
            {
                context.DrawLeft(this.startPoint, this.selected_Color);
            }
            else
            {
                context.DrawLeft(this.startPoint, this.foreColor);//绘制左变位
            }
        }
    }

    [Serializable()]
    public class RightGraph : ZCXM_BaseGraph
    {
        public string Name
        {
            get
            {
                return this.name;
            }
            set
            {
                this.name = value;
            }
        }
        private string name = "";
        public string Cdm
        {
            get
            {
                return this.cdm;
            }
            set
            {
                this.cdm = value;
            }
        }
        private string cdm = "";
        /// <summary>
        /// Mirrors LeftGraph, but draws with DrawRight instead.
        /// </summary>
        public RightGraph(Point p, Color fColor, string n,string cdm)
        {
            this.startPoint = p;
            this.foreColor = fColor;
            this.name = n;
            this.cdm = cdm;
        }

        public override void DrawWorker(ZCXM_DrawContext context)
        {
            if (selected)
            {
                context.DrawRight(this.startPoint, this.selected_Color);
            }
            else
            {
                context.DrawRight(this.startPoint, this.foreColor);
            }
        }
    }
    /// <summary>
    /// 文本类
    /// </summary>
    [Serializable()]
    public class TextGraph : ZCXM_BaseGraph
    {
        /// <summary>
        /// Set only by the constructor; unlike the text, it has no property, so the size can't
        /// change after creation.
        /// </summary>
        private int fontSize;
        //文本内容
        private string text;
        //String类型
        public string Text
        {
            get
            {
                return this.text;
            }
            set
            {
                this.text = value;
            }
        }
        private string cdm;
        public string Cdm
        {
            get
            {
                return this.cdm;
            }
            set
            {
                this.cdm = value;
            }
        }

        /// <summary>
        /// 构造
        /// </summary>
        /// <param name="p"></param>
        /// <param name="strText"></param>
        public TextGraph(Point p, String strText,string cdm, int iFontSize, Color fColor)
        {
            this.startPoint = p;
            this.text = strText;
            this.fontSize = iFontSize;
            this.foreColor = fColor;
            this.cdm = cdm;
        }

        /// <summary>
        /// The cdm value is not passed to DrawText; selection changes only the colour.
        /// </summary>
        public override void DrawWorker(ZCXM_DrawContext context)
        {
            if (selected)
            {
                context.DrawText(this.startPoint, this.text, this.fontSize, this.selected_Color);
            }
            else
            {
                context.DrawText(this.startPoint, this.text, this.fontSize, this.foreColor);
            }
        }
    }
}
