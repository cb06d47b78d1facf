/*
 * Defines three serializable shapes on ZCXM_BaseGraph that share one layout and differ only in
 * their drawing call: CKGraph uses DrawCK, sxGraph uses Drawsx and hxGraph uses Drawhx. Each keeps
 * a start point, an end point, a color and a ckm string that is passed to the drawing call. From
 * the two points it builds three square handles of side rec_size*2, placed around the start, the
 * midpoint and the end. The constructor builds these handles once. DrawWorker uses the stored
 * handles and does not recompute them, so resetRec must run whenever the points move.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace Ixvonix.Client.AppPages.WH.Private
{
    /// <summary>
    /// 自定义图形类库;
    /// </summary>

    #region 场库门

    [Serializable]
    public class CKGraph : ZCXM_BaseGraph
    {
        /// <summary>
        /// Plain access to the string passed to DrawCK; changing it needs no handle rebuild.
        /// </summary>
        public string Ckm
        {
            get => ckm;
            set => ckm = value;
        }


        private string ckm = "";

        /// <summary>
        /// sp and ep are taken as given, in any order, and the handles are placed from them
        /// straight away.
        /// </summary>
        public CKGraph(Point sp, Point ep, Color fColor, string ckmInput)
        {
            startPoint = sp;
            endPoint = ep;
            foreColor = fColor;
            ckm = ckmInput;

            // Each handle's top-left corner is the point minus rec_size on each axis, clamped to
            // 0. With rec_size 5, a start of (3, 40) gives a corner of (0, 35): near the edge the
            // square is shifted rather than shrunk, so it is no longer centred on the point.
            var a = startPoint.X - rec_size > 0 ? startPoint.X - rec_size : 0;
            var b = startPoint.Y - rec_size > 0 ? startPoint.Y - rec_size : 0;
            rLeft = new RectangleGraph(a, b, rec_size * 2, rec_size * 2, selected_Color);

            // The midpoint uses integer division, so X values 10 and 15 give 12, not 12.5.
            a = (startPoint.X + endPoint.X)/2 - rec_size > 0 ? (startPoint.X + endPoint.X)/2 - rec_size : 0;
            b = (startPoint.Y + endPoint.Y)/2 - rec_size > 0 ? (startPoint.Y + endPoint.Y)/2 - rec_size : 0;
            rCenter = new RectangleGraph(a, b, rec_size * 2, rec_size * 2, selected_Color);

            a = endPoint.X - rec_size > 0 ? endPoint.X - rec_size : 0;
            b = endPoint.Y - rec_size > 0 ? endPoint.Y - rec_size : 0;
            rRight = new RectangleGraph(a, b, rec_size * 2, rec_size * 2, selected_Color);

        }

        /// <summary>
        /// Recomputes the same three handles as the constructor, using the current points.
        /// </summary>
        public override void resetRec()
        {
            var a = startPoint.X - rec_size > 0 ? startPoint.X - rec_size : 0;
            var b = startPoint.Y - rec_size > 0 ? startPoint.Y - rec_size : 0;
            rLeft = new RectangleGraph(a, b, rec_size * 2, rec_size * 2, selected_Color);

            a = (startPoint.X + endPoint.X)/2 - rec_size > 0 ? (startPoint.X + endPoint.X)/2 - rec_size : 0;
            b = (startPoint.Y + endPoint.Y)/2 - rec_size > 0 ? (startPoint.Y + endPoint.Y)/2 - rec_size : 0;
            rCenter = new RectangleGraph(a, b, rec_size * 2, rec_size * 2, selected_Color);

            a = endPoint.X - rec_size > 0 ? endPoint.X - rec_size : 0;
            b = endPoint.Y - rec_size > 0 ? endPoint.Y - rec_size : 0;
            rRight = new RectangleGraph(a, b, rec_size * 2, rec_size * 2, selected_Color);

        }

        /// <summary>
        /// When the shape is selected, the three handles and the shape all use selected_Color, and
        /// the handles are drawn before the shape.
        /// </summary>
        public override void DrawWorker(ZCXM_DrawContext context)
        {
            if (selected)
            {
                context.DrawRect(rLeft.X, rLeft.Y, rLeft.W, rLeft.H, selected_Color);
                context.DrawRect(rCenter.X, rCenter.Y, rCenter.W, rCenter.H, selected_Color);
                context.DrawRect(rRight.X, rRight.Y, rRight.W, rRight.H, selected_Color);
                context.DrawCK(startPoint, endPoint, selected_Color, ckm);
            }
            else
            {
                // When unselected, only the shape is drawn, in foreColor.
                context.DrawCK(startPoint, endPoint, foreColor, ckm);
            }
        }
    }

    #endregion


    #region 货位竖线

    /// <summary>
    /// Same handle layout and selection drawing as CKGraph, but the shape is drawn through Drawsx.
    /// </summary>
    [Serializable]
    public class sxGraph : ZCXM_BaseGraph
    {
        public string Ckm
        {
            get => ckm;
            set => ckm = value;
        }

        private string ckm = "";

        /// <summary>
        /// Matches the CKGraph constructor: stores the points, color and string, then builds the
        /// three handles.
        /// </summary>
        public sxGraph(Point sp, Point ep, Color fColor, string ckmInput)
        {
            startPoint = sp;
            endPoint = ep;
            foreColor = fColor;
            ckm = ckmInput;

            var a = startPoint.X - rec_size > 0 ? startPoint.X - rec_size : 0;
            var b = startPoint.Y - rec_size > 0 ? startPoint.Y - rec_size : 0;
            rLeft = new RectangleGraph(a, b, rec_size * 2, rec_size * 2, selected_Color);

            a = (startPoint.X + endPoint.X)/2 - rec_size > 0 ? (startPoint.X + endPoint.X)/2 - rec_size : 0;
            b = (startPoint.Y + endPoint.Y)/2 - rec_size > 0 ? (startPoint.Y + endPoint.Y)/2 - rec_size : 0;
            rCenter = new RectangleGraph(a, b, rec_size * 2, rec_size * 2, selected_Color);

            a = endPoint.X - rec_size > 0 ? endPoint.X - rec_size : 0;
            b = endPoint.Y - rec_size > 0 ? endPoint.Y - rec_size : 0;
            rRight = new RectangleGraph(a, b, rec_size * 2, rec_size * 2, selected_Color);

        }

        /// <summary>
        /// Must follow any change to startPoint or endPoint, because DrawWorker draws the stored
        /// handles.
        /// </summary>
        public override void resetRec()
        {
            var a = startPoint.X - rec_size > 0 ? startPoint.X - rec_size : 0;
            var b = startPoint.Y - rec_size > 0 ? startPoint.Y - rec_size : 0;
            rLeft = new RectangleGraph(a, b, rec_size * 2, rec_size * 2, selected_Color);

            a = (startPoint.X + endPoint.X)/2 - rec_size > 0 ? (startPoint.X + endPoint.X)/2 - rec_size : 0;
            b = (startPoint.Y + endPoint.Y)/2 - rec_size > 0 ? (startPoint.Y + endPoint.Y)/2 - rec_size : 0;
            rCenter = new RectangleGraph(a, b, rec_size * 2, rec_size * 2, selected_Color);

            a = endPoint.X - rec_size > 0 ? endPoint.X - rec_size : 0;
            b = endPoint.Y - rec_size > 0 ? endPoint.Y - rec_size : 0;
            rRight = new RectangleGraph(a, b, rec_size * 2, rec_size * 2, selected_Color);

        }

        /// <summary>
        /// Draws the handles first in selected_Color, then the shape through Drawsx in
        /// selected_Color or foreColor.
        /// </summary>
        public override void DrawWorker(ZCXM_DrawContext context)
        {
            if (selected)
            {
                context.DrawRect(rLeft.X, rLeft.Y, rLeft.W, rLeft.H, selected_Color);
                context.DrawRect(rCenter.X, rCenter.Y, rCenter.W, rCenter.H, selected_Color);
                context.DrawRect(rRight.X, rRight.Y, rRight.W, rRight.H, selected_Color);
                context.Drawsx(startPoint, endPoint, selected_Color, ckm);
            }
            else
            {
                context.Drawsx(startPoint, endPoint, foreColor, ckm);
            }
        }
    }

    #endregion


    #region 货位横线

    /// <summary>
    /// Same as CKGraph and sxGraph, except that drawing goes through Drawhx.
    /// </summary>
    [Serializable]
    public class hxGraph : ZCXM_BaseGraph
    {
        public string Ckm
        {
            get => ckm;
            set => ckm = value;
        }


        private string ckm = "";

        /// <summary>
        /// Builds the handles once from sp and ep, exactly as the other two shapes do.
        /// </summary>
        public hxGraph(Point sp, Point ep, Color fColor, string ckmInput)
        {
            startPoint = sp;
            endPoint = ep;
            foreColor = fColor;
            ckm = ckmInput;

            var a = startPoint.X - rec_size > 0 ? startPoint.X - rec_size : 0;
            var b = startPoint.Y - rec_size > 0 ? startPoint.Y - rec_size : 0;
            rLeft = new RectangleGraph(a, b, rec_size * 2, rec_size * 2, selected_Color);

            a = (startPoint.X + endPoint.X)/2 - rec_size > 0 ? (startPoint.X + endPoint.X)/2 - rec_size : 0;
            b = (startPoint.Y + endPoint.Y)/2 - rec_size > 0 ? (startPoint.Y + endPoint.Y)/2 - rec_size : 0;
            rCenter = new RectangleGraph(a, b, rec_size * 2, rec_size * 2, selected_Color);

            a = endPoint.X - rec_size > 0 ? endPoint.X - rec_size : 0;
            b = endPoint.Y - rec_size > 0 ? endPoint.Y - rec_size : 0;
            rRight = new RectangleGraph(a, b, rec_size * 2, rec_size * 2, selected_Color);

        }

        /// <summary>
        /// Rebuilds the handles from the current points; without this call they stay at the old
        /// positions.
        /// </summary>
        public override void resetRec()
        {
            var a = startPoint.X - rec_size > 0 ? startPoint.X - rec_size : 0;
            var b = startPoint.Y - rec_size > 0 ? startPoint.Y - rec_size : 0;
            rLeft = new RectangleGraph(a, b, rec_size * 2, rec_size * 2, selected_Color);

            a = (startPoint.X + endPoint.X)/2 - rec_size > 0 ? (startPoint.X + endPoint.X)/2 - rec_size : 0;
            b = (startPoint.Y + endPoint.Y)/2 - rec_size > 0 ? (startPoint.Y + endPoint.Y)/2 - rec_size : 0;
            rCenter = new RectangleGraph(a, b, rec_size * 2, rec_size * 2, selected_Color);

            a = endPoint.X - rec_size > 0 ? endPoint.X - rec_size : 0;
            b = endPoint.Y - rec_size > 0 ? endPoint.Y - rec_size : 0;
            rRight = new RectangleGraph(a, b, rec_size * 2, rec_size * 2, selected_Color);

        }


        /// <summary>
        /// When selected, draws three handles and the shape in selected_Color; otherwise draws only
        /// the shape in foreColor.
        /// </summary>
        public override void DrawWorker(ZCXM_DrawContext context)
        {
            if (selected)
            {
                context.DrawRect(rLeft.X, rLeft.Y, rLeft.W, rLeft.H, selected_Color);
                context.DrawRect(rCenter.X, rCenter.Y, rCenter.W, rCenter.H, selected_Color);
                context.DrawRect(rRight.X, rRight.Y, rRight.W, rRight.H, selected_Color);
                context.Drawhx(startPoint, endPoint, selected_Color, ckm);
            }
            else
            {
                context.Drawhx(startPoint, endPoint, foreColor, ckm);
            }
        }

    }

    #endregion

}
