/*
 * Provides a panel for drawing direction regions over a map of stations: left clicks add vertices
 * to an open outline, and a double click closes it into a filled region whose direction code and
 * colour come from a dialog. Each closed region is stored at the same index in PolygonPoint,
 * polyBrushs and polyCodes, and paint draws the stations, the open outline and every filled
 * region. Saving fetches the direction tables, uses JudgePoint's crossing count to find which
 * stations fall inside each region not yet saved, adds rows for those stations and for each
 * region's outline and colour, then writes both tables back.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Ixvonix.Client.PresentationService;
using Ixvonix.Client.Controls;
using Ixvonix.Common;
using System.Drawing.Imaging;

namespace Ixvonix.Client.AppPages.WH.DirectionManager
{
    public partial class PaintPanel : UserControl
    {
        #region  绘图对象

        /// <summary>
        /// Scratch endpoints for the outline edges drawn in OnPaint; they carry no state between
        /// paints.
        /// </summary>
        private Point StartPoint;  //线段的起始点
        private Point EndPoint; //线段的终止

        /// <summary>
        /// Crossing count for the latest JudgePoint call; it is reset at the start of each call.
        /// </summary>
        int Num; //判断点是否在直线左方射线上的点个数

        /// <summary>
        /// Holds AutoScrollPosition, which is zero or negative once scrolled. Stored points are in
        /// content coordinates, and adding this converts them to screen coordinates.
        /// </summary>
        Size scrollOffset;
        /// <summary>
        /// The colour chosen for the latest region.
        /// </summary>
        public Color myCol;//区域颜色
        
        /// <summary>
        /// Direction code chosen in the most recent double click; the per-region codes are kept in
        /// polyCodes.
        /// </summary>
        public string diCode;
        /// <summary>
        /// Parallel to PolygonPoint and polyBrushs: entry j is the code of region j.
        /// </summary>
        public List<string> polyCodes = new List<string>(); //各区域的方向代码
        public string diName;
        /// <summary>
        /// Outline text built during save, in the form "x,y:x,y:…".
        /// </summary>
        public string str_acco;
        /// <summary>
        /// Regions from this index on count as new and are saved.
        /// </summary>
        public int NumPoly; //选中要保存的绘图区域

        #endregion
        /// <summary>
        /// 构造函数
        /// </summary>
        public PaintPanel()
        {
            // Builds the context menu and hooks the mouse handlers that drive drawing.
            InitializeComponent();
        }

        /// <summary>
        /// 绘制图形
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;    //初始化绘图对象
            Pen pen = new Pen(Color.Black, 1);   //线条
            SolidBrush brush = new SolidBrush(myCol);   //区域填充
            // Recomputed on every paint so that drawing follows the current scroll position.
            scrollOffset = new Size(this.AutoScrollPosition);

            SolidBrush strbrush = new SolidBrush(Color.Black);  //站名
            Font font = new Font("仿宋体", 8);   //设置站名字体

            #region   绘图空间显示绘制的站名

            // Each entry holds a name at [0] and integer x and y strings at [1] and [2].
            foreach (string[] acco_name in panel_station) //显示站名
            {
                float accoX = System.Convert.ToInt32(acco_name[1]);
                float accoY = System.Convert.ToInt32(acco_name[2]);
                Bitmap e1 = Properties.Resources.station;     //添加图标
                // Maps map units to pixels as x*4 and y*4-600, the same mapping the save uses for
                // the inside test. For example, (50, 200) is drawn at (200, 200). The icon is 8 by
                // 8 pixels.
                g.DrawImage(e1, accoX * 4 + scrollOffset.Width, accoY * 4 - 600 + scrollOffset.Height, 8, 8);
                // The label starts 10 pixels to the right of the icon's left edge.
                g.DrawString(acco_name[0], font, strbrush, new PointF(accoX * 4 + 10 + scrollOffset.Width, accoY * 4 - 600 + scrollOffset.Height));
                e1.Dispose();   //a new bitmap on every read of the resource
            }
            ;

            #endregion
            #region   绘制多边形区域

            ///绘制边线

            int countPoint = LinePoint.Count;   //顶点数目
            // Draws the open outline as a closed loop. With one vertex the line goes from that
            // point to itself, and with none nothing is drawn.
            for (int i = 0; i < countPoint; i++)
            {
                StartPoint = LinePoint[i] + scrollOffset;

                if (i < countPoint - 1)
                {
                    EndPoint = LinePoint[i + 1] + scrollOffset;
                }
                else
                {
                    // The last vertex joins back to the first, so the user sees the shape the
                    // double click will close.
                    EndPoint = LinePoint[0] + scrollOffset;
                }

                g.DrawLine(pen, StartPoint, EndPoint);
            }

            ///绘制多边形区域

            for (int j = 0; j < PolygonPoint.Count; j++)
            {
                // Regions are filled in list order, so a later region covers an earlier one where
                // they overlap.
                Point[] Apoint = new Point[PolygonPoint[j].Count];

                for (int k = 0; k < PolygonPoint[j].Count; k++)
                {
                    Apoint[k] = PolygonPoint[j][k] + scrollOffset;
                }

                // Relies on polyBrushs holding a brush for every polygon; the double-click handler
                // adds both together.
                g.FillPolygon(polyBrushs[j], Apoint);
            }

            #endregion 
            pen.Dispose();
            brush.Dispose();
            strbrush.Dispose();
            font.Dispose();
        }

        /// <summary>
        /// 鼠标单击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PaintPanel_MouseDown(object sender, MouseEventArgs e)
        {
            Point p = new Point();

            scrollOffset = new Size(this.AutoScrollPosition);
            // Only the left button adds a vertex. Other buttons still cause a repaint, and the
            // right button opens the context menu.
            if (e.Button == MouseButtons.Left)
            {
                // Subtracting the negative scroll offset stores content coordinates. Scrolled down
                // 100, a click at client y 50 is stored as 150.
                p = e.Location - scrollOffset;
                LinePoint.Add(p);
            }
            this.Invalidate();
        }

        /// <summary>
        /// 鼠标双击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PaintPanel_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            scrollOffset = new Size(this.AutoScrollPosition);

            ColConfig colorDlg = new ColConfig(this);//属性窗口
            colorDlg.StartPosition = FormStartPosition.Manual;  //Location only applies with a manual start position
            colorDlg.Location = this.PointToScreen(e.Location);
            // Blocks until the dialog closes. The code, name and colour are read afterwards
            // whichever way it was closed.
            colorDlg.ShowDialog();
            diCode = colorDlg.DirectionCode;//方向代码
            diName = colorDlg.DirectionName;//方向名称
            myCol = colorDlg.DirectionCol;
            colorDlg.Dispose();

            // Stores the list object itself, so LinePoint is replaced below rather than cleared;
            // clearing it would empty the stored region. Both clicks of the double click have
            // already raised MouseDown and added vertices.
            PolygonPoint.Add(LinePoint);//存储点的坐标
            // One brush per region, used for filling and later for the saved colour values.
            SolidBrush newbrush = new SolidBrush(myCol);
            polyBrushs.Add(newbrush);
            polyCodes.Add(diCode);
            
            this.Invalidate();
            LinePoint = new List<Point>();
        }

        /// <summary>
        /// 判断点是否在线段上方
        /// </summary>
        /// <param name="P"></param>
        private int JudgePoint(Point P, List<Point> polygon)
        {
            // Counts edges lying below P (larger Y) that a vertical ray from P crosses. An odd
            // total means P is inside the polygon.
            Num = 0;
            // Visits every edge, including the closing edge from the last vertex back to the
            // first.
            for (int i = 0; i < polygon.Count; i++)
            {
                Point pntStart = polygon[i];
                Point pntEnd;

                if (i < polygon.Count - 1 )
                {
                    pntEnd = polygon[i + 1];
                }
                else
                {
                    pntEnd = polygon[0];
                }
                
                //横坐标大于线段某一端点
                if (P.X > pntStart.X || P.X > pntEnd.X)
                {
                    //纵坐标小于线段某一端点，且横坐标小于线段某一端点
                    if ((P.Y < pntStart.Y || P.Y < pntEnd.Y) && (P.X < pntStart.X || P.X < pntEnd.X))
                    {
                        //条件1：判断横坐标在线段横坐标大小之间
                        bool bStatus1 = P.X > Math.Min(pntStart.X, pntEnd.X) && P.X < Math.Max(pntStart.X, pntEnd.X);
                        //条件2：判断该点在线段下方 比较类似于平行线
                        bool bStatus2 = P.Y < (pntStart.Y - pntEnd.Y) * (P.X - pntStart.X) / (pntStart.X - pntEnd.X) + pntStart.Y;

                        // The outer conditions rule out vertical edges, so the division never
                        // divides by zero. Square (0,0),(10,0),(10,10),(0,10) with P (5,5): only
                        // the bottom edge passes, since 5 is less than 10, so the count is 1 and P
                        // is inside.
                        if (bStatus1 && bStatus2)
                        {
                            Num++;
                        }
                    }
                }
            }

            return Num;
        }

        private void startpaint_ToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Discards only the open outline; closed regions and their codes stay. Refresh repaints at
        /// once.
        /// </summary>
        private void repaint_ToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            LinePoint.Clear();
            this.Refresh();
        }

        private void savepaint_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dts = (List<DataTable>)Srv.bcf.Get("DirectionMgr", Srv.OnlineUser.StationCode, string.Empty).Data;//方向相关参数
            dtZMFX = dts[0];//注目方向表
            dtFXPZ = dts[2];//方向配置表
            dtFXZMB = dts[3];//方向账目表

            // New configuration keys are numbered from the current row count. With 3 existing rows
            // the new keys start at "3.".
            int index = dtFXPZ.Rows.Count;
            string pk = "";
            #region   注目方向表

            scrollOffset = new Size(this.AutoScrollPosition);
            Point PtPaint = new Point();

            // Tests every account row against every region from NumPoly on, using the same *4 and
            // -600 mapping as OnPaint, so stations are judged where they appear on screen.
            for (int j = NumPoly; j < PolygonPoint.Count; j++)
            for (int i = 0; i < dtFXZMB.Rows.Count; i++)
            {
                PtPaint.X = System.Convert.ToInt32(dtFXZMB.Rows[i]["acco_x"]) * 4;
                PtPaint.Y = System.Convert.ToInt32(dtFXZMB.Rows[i]["acco_y"]) * 4 - 600;

                // An even crossing count means outside, and no row is added.
                if (JudgePoint(PtPaint, PolygonPoint[j]) % 2 == 0)
                {
                }
                else
                {
                    DataRow acco_total = dtZMFX.NewRow();
                    // The key joins the station's DBM and the region's direction code with a dot.
                    acco_total["PK"] = dtFXZMB.Rows[i]["DBM"] + "." + polyCodes[j];
                    acco_total["BZLM"] = Srv.OnlineUser.StationCode;
                    acco_total["DZLM"] = dtFXZMB.Rows[i]["DBM"];
                    acco_total["FXH"] = polyCodes[j];
                    dtZMFX.Rows.Add(acco_total);
                }
            }

            #endregion
            #region   方向配置表+区域坐标

            // Only regions from index NumPoly on are saved. For example, with 5 regions and NumPoly
            // 2, regions 2, 3 and 4 are written. With NumPoly 0 every region is new and saved.
            if (NumPoly > 0 && NumPoly < PolygonPoint.Count)
            {
                // When NumPoly is the last index, only the newest region is written.
                if (NumPoly + 1 == PolygonPoint.Count)
                {
                    // Leaves out the final vertex, which comes from the double click that closed
                    // the region.
                    Point[] contour = new Point[PolygonPoint[PolygonPoint.Count - 1].Count - 1];
                    for (int i = 0; i < (PolygonPoint[PolygonPoint.Count - 1].Count - 1); i++)
                    {
                        contour[i] = PolygonPoint[PolygonPoint.Count - 1][i];
                    }
                    str_acco = "";
                    // Vertices (10,20),(30,40),(50,60) give "10,20:30,40:50,60"; only the last
                    // pair has no trailing colon.
                    for (int i = 0; i < contour.Length; i++)
                    {
                        int x = contour[i].X;
                        int y = contour[i].Y;
                        if (i == contour.Length - 1)
                        {
                            str_acco = str_acco + x.ToString() + "," + y.ToString();
                        }
                        else
                        {
                            str_acco = str_acco + x + "," + y + ":";
                        }
                    }
                    pk = System.Convert.ToString(index++);
                    DataRow acco = dtFXPZ.NewRow();
                    acco["PK"] = pk + "." + polyCodes[PolygonPoint.Count - 1] + "." + Srv.OnlineUser.StationCode;
                    acco["FXH"] = polyCodes[PolygonPoint.Count - 1];
                    acco["ZMLM"] = Srv.OnlineUser.StationCode;
                    // Colour is saved as decimal R, G and B strings; alpha is not kept.
                    acco["COLOR_R"] = polyBrushs[PolygonPoint.Count - 1].Color.R.ToString();
                    acco["COLOR_G"] = polyBrushs[PolygonPoint.Count - 1].Color.G.ToString();
                    acco["COLOR_B"] = polyBrushs[PolygonPoint.Count - 1].Color.B.ToString();
                    acco["ACCO_POLYGON"] = str_acco;
                    dtFXPZ.Rows.Add(acco);
                }
                else
                {
                    for (int j = NumPoly; j < PolygonPoint.Count; j++)
                    {
                        // As in the single-region branch, the closing double-click vertex is
                        // dropped before the outline is written.
                        Point[] contour = new Point[PolygonPoint[j].Count - 1];
                        for (int k = 0; k < (PolygonPoint[j].Count - 1); k++)
                        {
                            contour[k] = PolygonPoint[j][k];
                        }
                        str_acco = "";
                        for (int i = 0; i < contour.Length; i++)
                        {
                            int x = contour[i].X;
                            int y = contour[i].Y;
                            if (i == contour.Length - 1)
                            {
                                str_acco = str_acco + x.ToString() + "," + y.ToString();
                            }
                            else
                            {
                                str_acco = str_acco + x + "," + y + ":";
                            }
                        }
                        pk = System.Convert.ToString(index++);
                        DataRow acco = dtFXPZ.NewRow();
                        acco["PK"] = pk + "." + polyCodes[j] + "." + Srv.OnlineUser.StationCode;
                        acco["FXH"] = polyCodes[j];
                        acco["ZMLM"] = Srv.OnlineUser.StationCode;
                        acco["COLOR_R"] = polyBrushs[j].Color.R.ToString();
                        acco["COLOR_G"] = polyBrushs[j].Color.G.ToString();
                        acco["COLOR_B"] = polyBrushs[j].Color.B.ToString();
                        acco["ACCO_POLYGON"] = str_acco;
                        dtFXPZ.Rows.Add(acco);
                    }
                }
            }
            else
            {
            
                for (int j = NumPoly; j < PolygonPoint.Count; j++)
                {
                    // With NumPoly at 0 or at PolygonPoint.Count or beyond, this loop writes every
                    // region from NumPoly on; from Count or beyond it writes none.
                    Point[] contour = new Point[PolygonPoint[j].Count - 1];
                    for (int k = 0; k < (PolygonPoint[j].Count - 1); k++)
                    {
                        contour[k] = PolygonPoint[j][k];
                    }
                    str_acco = "";
                    for (int i = 0; i < contour.Length; i++)
                    {
                        int x = contour[i].X;
                        int y = contour[i].Y;
                        if (i == contour.Length - 1)
                        {
                            str_acco = str_acco + x.ToString() + "," + y.ToString();
                        }
                        else
                        {
                            str_acco = str_acco + x + "," + y + ":";
                        }
                    }
                    pk = System.Convert.ToString(index++);
                    DataRow acco = dtFXPZ.NewRow();
                    acco["PK"] = pk + "." + polyCodes[j] + "." + Srv.OnlineUser.StationCode;
                    acco["FXH"] = polyCodes[j];
                    acco["ZMLM"] = Srv.OnlineUser.StationCode;
                    acco["COLOR_R"] = polyBrushs[j].Color.R.ToString();
                    acco["COLOR_G"] = polyBrushs[j].Color.G.ToString();
                    acco["COLOR_B"] = polyBrushs[j].Color.B.ToString();
                    acco["ACCO_POLYGON"] = str_acco;
                    dtFXPZ.Rows.Add(acco);
                }
            }

            #endregion 

            #region   数据库数据保存相关参数

            // Only the direction table and the configuration table are written back; the account
            // table is only read.
            DataTable[] dts1 = new DataTable[2];//需要保存的表参数
            dts1[0] = dtZMFX;//注目方向表
            dts1[1] = dtFXPZ;//方向配置表
            Result result = Srv.bcf.Save("DirectionMgr", Srv.OnlineUser.StationCode, string.Empty, dts1);
            string resText = result.Text;
            // A failed save leaves NumPoly unchanged, so the next save handles the same regions
            // again.
            if (result.Status) NumPoly = PolygonPoint.Count; //已保存的区域不再是新区域
            // Shows the service's result text whether the save succeeded or failed.
            MessageBox.Show(resText, "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);

            #endregion
        }
    }
}
