/*
 * Builds a region view for the logged-in station. It fetches four tables from the service under
 * "DirectionMgr" and turns each configuration row into a polygon with a translucent brush and a
 * code. It also turns each station row into a name with raw X and Y text. These lists are then
 * handed to fields of paintPanel1. The form keeps the same list objects and disposes the brushes
 * when it is disposed.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using Ixvonix.Client.PresentationService;

namespace Ixvonix.Client.AppPages.WH.DirectionManager
{
    public partial class DirectionManager : Form
    {
        private DataTable dtZMFX;
        private DataTable dtFXXS;
        private DataTable dtFXPZ;
        private DataTable dtFXZMB;
        
        List<DataTable> dts = new List<DataTable>();
        private List<List<Point>> PolygonPts = new List<List<Point>>();
        private List<SolidBrush>  polyBrush = new List<SolidBrush>();
        private List<string[]> Station = new List<string[]>();
        public DirectionManager()
        {
            InitializeComponent();
            //绘图优化
            this.SetStyle(ControlStyles.DoubleBuffer, true);//实现双缓冲
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            
            // The result's Data is cast to a list and read by position, so the service must return
            // at least four tables in this order; fewer tables throw here.
            dts = (List<DataTable>)Srv.bcf.Get("DirectionMgr", Srv.OnlineUser.StationCode, "", new object[0]).Data;
            dtZMFX = dts[0];
            dtFXXS = dts[1];
            dtFXPZ = dts[2];
            dtFXZMB = dts[3];
            string[] polygon = null;
            string[] tt = new string[2];
            char[] pointSeparator = ":".ToCharArray();
            char[] xySeparator = ",".ToCharArray();
            foreach (DataRow dr in dtFXPZ.Rows)
            {
                List<Point> plist = new List<Point>();
                Point p = new Point();
                // Alpha 100 of 255 makes each fill translucent; a colour column outside 0–255
                // makes FromArgb throw.
                Color drawColor = Color.FromArgb(100, Convert.ToInt32(dr["color_r"]), Convert.ToInt32(dr["color_g"]), Convert.ToInt32(dr["color_b"]));
                // ACCO_POLYGON holds points split by ':' with X and Y split by ','; "10,20:30,40"
                // gives (10,20) and (30,40). A point without a comma or with a non-number throws.
                // An empty field (a region saved from one point) has no outline and is not drawn.
                polygon = dr["ACCO_POLYGON"].ToString().Split(pointSeparator, StringSplitOptions.RemoveEmptyEntries);
                if (polygon.Length == 0) continue;
                SolidBrush Brush = new SolidBrush(drawColor);
                for (int i = 0; i < polygon.Length; i++)
                {
                    tt = polygon[i].ToString().Split(xySeparator);
                    p.X = Convert.ToInt32(tt[0]);
                    p.Y = Convert.ToInt32(tt[1]);
                    // Point is a struct, so Add stores a copy, and reusing p for the next point
                    // leaves earlier points unchanged.
                    plist.Add(p);
                }
                // The polygon, brush and code are added together only after the empty check, so
                // index i in PolygonPts, polyBrush and polyCodes always refers to the same row.
                PolygonPts.Add(plist);
                polyBrush.Add(Brush);
                paintPanel1.polyCodes.Add(dr["FXH"].ToString());

            }
            paintPanel1.PolygonPoint = PolygonPts;
            // The panel gets the same list objects, not copies; the brushes in them are disposed
            // by this form's Dispose.
            paintPanel1.polyBrushs = polyBrush;
            paintPanel1.NumPoly = PolygonPts.Count;
            foreach (DataRow dr in dtFXZMB.Rows)
            {
                string[] station = new string[3]; 
                station[0] = dr["ZM"].ToString();
                station[1] = dr["ACCO_X"].ToString();
                // Coordinates are kept as text; nothing here parses or checks them.
                station[2]=dr["ACCO_Y"].ToString();
                Station.Add(station);
            }
            paintPanel1.panel_station = Station;
           
          
        }

    }
        
}
