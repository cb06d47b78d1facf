/*
 * Implements a grid-snapped drawing surface where line-like graphs (DCGraph, GDGraph, CKGraph,
 * sxGraph, hxGraph), LeftGraph and RightGraph markers and TextGraph labels are placed, selected,
 * moved, resized, renamed, copied and deleted. The current ZCXM_DrawMode decides what the mouse
 * does. In Point mode, MouseDown records which handle or line of a selected graph was hit,
 * MouseMove applies the drag and MouseClick toggles selection. In the other modes, MouseDown fixes
 * a snapped start point, MouseMove tracks the end point for the preview OnPaint draws, and MouseUp
 * asks for names in a dialog and adds the graph to objGraphSequencer. Stored graphs live in
 * objGraphSequencer.graphList, which the handlers scan and edit in place, and holding Ctrl (the
 * multi flag) keeps other selections on click and enables copy and paste through cgralist.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace Ixvonix.Client.AppPages.WH.Private
{
    public partial class ZCXM_Draw : UserControl
    {
        /// <summary>
        /// Refreshed at the end of every MouseMove; while no button is pressed OnPaint draws the
        /// cursor marker for the current mode here.
        /// </summary>
        private Point mousePoint; //the mouse move 
        /// <summary>
        /// Set only by MouseDown in a drawing mode and snapped with tg.To_Grid; line graphs begin
        /// here, and Left, Right and Text graphs are placed here.
        /// </summary>
        private Point startPoint; //拖动或绘图初始位置
        /// <summary>
        /// Moved by MouseMove while the left button is held in a drawing mode and re-snapped by
        /// MouseUp; GD and hx modes force its Y to startPoint.Y and sx mode forces its X to
        /// startPoint.X.
        /// </summary>
        private Point endPoint;   //拖动或绘图终止位置
        /// <summary>
        /// True from MouseDown until MouseUp; OnPaint shows the rubber-band graph instead of the
        /// cursor marker while it is set.
        /// </summary>
        private bool pressed = false;
        /// <summary>
        /// Passed to every graph that MouseUp creates and to the pressed previews; pasted copies
        /// keep their source graph's colour instead.
        /// </summary>
        public Color foreColor = Color.Black; //图素的绘制颜色
        /// <summary>
        /// Gates the whole preview in OnPaint: when false, only the grid and the stored graphs are
        /// drawn.
        /// </summary>
        public bool bDraged = true;
        /// <summary>
        /// Name given to new DCGraph, LeftGraph, RightGraph and TextGraph items; double-click
        /// editing copies a graph's Name into it and back out on OK.
        /// </summary>
        public string strText = string.Empty;
        /// <summary>
        /// Size passed to each TextGraph, both in the preview and when MouseUp commits one.
        /// </summary>
        public int strSize = 10;
        /// <summary>
        /// Current tool, assigned only in SetGraphMode, which accepts just the nine modes it lists.
        /// </summary>
        private ZCXM_DrawMode grahpMode = ZCXM_DrawMode.Point;
        /// <summary>
        /// Grid spacing in pixels, used for the drawn grid and all snapping; x / net_dis * net_dis
        /// floors to the grid line at or before x, e.g. 39 gives 32 and 47 gives 32.
        /// </summary>
        private int net_dis = 16;
        
        /// <summary>
        /// Sum of all screen widths, computed once in the constructor; vertical grid lines are
        /// drawn up to this x.
        /// </summary>
        private int width;
        /// <summary>
        /// Holds the graph list; each graphList[i].drawble is one graph, and the handlers read,
        /// replace and remove entries directly.
        /// </summary>
        public GraphSequencer objGraphSequencer;
        /// <summary>
        /// Reference point for Move drags: set to the raw pointer when MouseDown hits a line, then
        /// to the floored pointer after each move step, so each step adds only the change since the
        /// last one.
        /// </summary>
        private Point dP;//拖动位置
        /// <summary>
        /// Snaps a point to the nearest grid point; used for startPoint on press and for endPoint
        /// on release.
        /// </summary>
        private ZCXM_Grid tg = new ZCXM_Grid();
        /// <summary>
        /// Emptied by OnPaint on each repaint while a GD, CK, sx or hx graph is being dragged out,
        /// and passed as the name to those graphs when MouseUp commits them.
        /// </summary>
        public string gdm;    //保存或修改的货柜名
        /// <summary>
        /// Passed to new DC, GD, Left, Right and Text graphs; OnPaint empties it during a GD drag,
        /// and double-click editing copies it to and from a graph.
        /// </summary>
        public string cdm;                   //保存材料名
        /// <summary>
        /// Last text accepted in the first box of the DC, GD, CK, sx or hx dialog; it prefills the
        /// next such dialog so consecutive graphs can reuse it.
        /// </summary>
        private string contextStr1 = "";
        /// <summary>
        /// Counterpart of contextStr1 for the second box; the CK, sx and hx dialogs replace this
        /// prefill with a fixed label.
        /// </summary>
        private string contextStr2 = "";
        /// <summary>
        /// True while Ctrl is held (set in ZCXM_key_down, cleared in ZCXM_key_up); clicks then keep
        /// other graphs selected, and the copy and paste characters work only in this state.
        /// </summary>
        private bool multi = false;
        /// <summary>
        /// Graphs that were selected when a Point-mode press began; when there is more than one, a
        /// Move drag shifts its DCGraph and GDGraph entries together.
        /// </summary>
        private List<ZCXM_BaseGraph> mgralist = new List<ZCXM_BaseGraph>();
        /// <summary>
        /// Graphs captured by the copy key. They are the live objects from graphList, so a graph
        /// that is moved or renamed after copying is pasted as it is at paste time, and a deleted
        /// one is still pasted.
        /// </summary>
        private List<ZCXM_BaseGraph> cgralist = new List<ZCXM_BaseGraph>();
        /// <summary>
        /// True only when more than one graph was selected at press time and the press landed on a
        /// selected line graph; cleared on every MouseUp.
        /// </summary>
        private bool mselected = false;
        /// <summary>
        /// Pointer position from the latest MouseMove, with or without a button down; paste places
        /// the first copied graph's start point relative to it.
        /// </summary>
        Point current = new Point(0, 0);
        public ZCXM_Draw()
        {
            InitializeComponent();
            // Double buffering with AllPaintingInWmPaint paints the grid and graphs off-screen in
            // one pass, which avoids flicker on the frequent Invalidate calls from the mouse
            // handlers.
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);

            objGraphSequencer = new GraphSequencer();
            // Adds up every monitor's width so the grid reaches across a control stretched over
            // side-by-side screens; the grid height still comes from the primary screen only.
            for (int i = 0; i < Screen.AllScreens.Length; i++)
            {
                width += Screen.AllScreens[i].Bounds.Width;
            }
            Invalidate();
        }

        /// <summary>
        /// Paints in three layers: the grid, then every stored graph through
        /// objGraphSequencer.Draw, then, if bDraged is set and no undo is flagged, a preview for
        /// the current mode. The preview is a temporary graph object that is built on each paint
        /// and never stored.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            // Grid pen, disposed once both sets of lines are drawn.
            Pen p = new Pen(Color.LightGray, 1);
            // With net_dis 16, vertical lines fall at x = 0, 16, 32 … below width, and horizontal
            // lines fall at the same steps down to the primary screen's height.
            for (int i = 0; i < width; i += net_dis)
            {
                g.DrawLine(p, i, 0, i, Screen.PrimaryScreen.Bounds.Height);
            }
            for (int i = 0; i < Screen.PrimaryScreen.Bounds.Height; i += net_dis)
            {
                g.DrawLine(p, 0, i, width, i);
            }
            p.Dispose();
            // Stored graphs are drawn after the grid so they cover it.
            objGraphSequencer.Draw(new ZCXM_DrawContext(g));

            ZCXM_BaseGraph drawGraph = null;
            this.BackColor = Color.White;
            // Point mode and any unlisted mode return before the preview, so selecting and moving
            // rely only on the stored graphs being redrawn.
            if (!bDraged) return;
            // Each drawing case builds one of two previews: with no button down, a marker at
            // mousePoint that shows where a press would start; while pressed, the graph MouseUp
            // would create, running from startPoint to the live endPoint with the current strText
            // and cdm.
            switch (grahpMode)
            {
                case ZCXM_DrawMode.Point:
                    {
                        return;
                    }
                case ZCXM_DrawMode.DC:
                    {
                        if (!pressed)
                        {
                            drawGraph = new PointGraph(mousePoint, Color.Black);
                        }
                        else
                        {
                            drawGraph = new DCGraph(startPoint, endPoint, foreColor, strText, cdm);
                        }
                        break;
                    }
                // Left, Right and Text markers preview in red with an empty name before the press,
                // then switch to foreColor and strText once pressed.
                case ZCXM_DrawMode.Left:
                    {
                        if (!pressed)
                        {
                            drawGraph = new LeftGraph(mousePoint, Color.Red, "", cdm);
                        }
                        else
                        {
                            drawGraph = new LeftGraph(startPoint, foreColor, strText, cdm);
                        }
                        break;
                    }
                case ZCXM_DrawMode.Right:
                    {
                        if (!pressed)
                        {
                            drawGraph = new RightGraph(mousePoint, Color.Red, "", cdm);
                        }
                        else
                        {
                            drawGraph = new RightGraph(startPoint, foreColor, strText, cdm);
                        }
                        break;
                    }
                case ZCXM_DrawMode.Text:
                    {
                        if (!pressed)
                        {
                            drawGraph = new TextGraph(mousePoint, "", cdm, strSize, Color.Red);
                        }
                        else
                        {
                            drawGraph = new TextGraph(startPoint, strText, cdm, strSize, foreColor);
                        }
                        break;
                    }
                case ZCXM_DrawMode.GD:
                    {
                        if (!pressed)
                        {
                            drawGraph = new PointGraph(mousePoint, Color.Black);
                        }
                        else
                        {
                            // While a GD graph is dragged out, each repaint empties the shared gdm
                            // and cdm fields themselves, not only the values given to the preview.
                            gdm = "";
                            cdm = "";
                            drawGraph = new GDGraph(startPoint, endPoint, foreColor, gdm, cdm);
                        }
                        break;
                    }
                case ZCXM_DrawMode.CK:
                    {
                        if (!pressed)
                        {
                            drawGraph = new PointGraph(mousePoint, Color.Black);
                        }
                        else
                        {
                            // CK, sx and hx previews empty gdm the same way but leave cdm
                            // untouched.
                            gdm = "";
                            drawGraph = new CKGraph(startPoint, endPoint, foreColor, gdm);
                        }
                        break;
                    }
                case ZCXM_DrawMode.sx:
                    {
                        if (!pressed)
                        {
                            drawGraph = new PointGraph(mousePoint, Color.Black);
                        }
                        else
                        {
                            gdm = "";
                            drawGraph = new sxGraph(startPoint, endPoint, foreColor, gdm);
                        }
                        break;
                    }
                case ZCXM_DrawMode.hx:
                    {
                        if (!pressed)
                        {
                            drawGraph = new PointGraph(mousePoint, Color.Black);
                        }
                        else
                        {
                            gdm = "";
                            drawGraph = new hxGraph(startPoint, endPoint, foreColor, gdm);
                        }
                        break;
                    }
                default: return;
            }
            // Nothing of the preview is drawn while the sequencer's bUndoFlag is set.
            if (!objGraphSequencer.bUndoFlag)
            {
                if (drawGraph != null) drawGraph.Draw(new ZCXM_DrawContext(g));

                // While pressed, a black point also marks endPoint, the snapped place where the
                // new graph will end.
                if (pressed)
                {
                    new PointGraph(endPoint, Color.Black).Draw(new ZCXM_DrawContext(g));
                }
            }
        }
        /// <summary>
        /// Switches the tool used by the next press. Each listed mode is stored as is; any other
        /// value throws a plain Exception and keeps the old mode. It neither repaints nor clears
        /// the selection, so the new mode's preview appears on the next paint.
        /// </summary>
        public void SetGraphMode(ZCXM_DrawMode mode)
        {
            switch (mode)
            {
                case ZCXM_DrawMode.Point:
                case ZCXM_DrawMode.GD:
                case ZCXM_DrawMode.DC:
                case ZCXM_DrawMode.Left:
                case ZCXM_DrawMode.Right:
                case ZCXM_DrawMode.Text:
                case ZCXM_DrawMode.CK:
                case ZCXM_DrawMode.sx:
                case ZCXM_DrawMode.hx:
                    grahpMode = mode;
                    break;
                default:
                    throw (new Exception());
            }
        }

        /// <summary>
        /// Drives dragging. In Point mode with the left button it edits selected graphs; in a
        /// drawing mode it moves endPoint; in Point mode without the left button it only sets the
        /// cursor shape. Edits to existing graphs floor to the grid line at or before the pointer,
        /// while previews of new graphs round to the nearest line.
        /// </summary>
        private void ZCXM_Draw_MouseMove(object sender, MouseEventArgs e)
        {
            // Recorded before any branch, so a later paste uses the latest pointer position
            // whatever the mode or button.
            current = e.Location;
            if (e.Button == MouseButtons.Left)
            {
                switch (grahpMode)
                {
                    case ZCXM_DrawMode.Point:
                        {
                            // Selection decides which graphs change here; the part that was hit
                            // was already stored in each graph's action by MouseDown.
                            for (int i = 0; i < objGraphSequencer.graphList.Count; i++)
                            {
                                ZCXM_BaseGraph zb = objGraphSequencer.graphList[i].drawble;
                                // Line-like graphs follow their stored action: Move shifts both
                                // ends, Change1 moves the start and Change2 moves the end.
                                if (zb is DCGraph || zb is GDGraph || zb is CKGraph || zb is sxGraph || zb is hxGraph)
                                {
                                    ZCXM_BaseGraph gChange = zb;
                                    if (gChange.selected)
                                    {
                                        int sX = gChange.startPoint.X;
                                        int eX = gChange.endPoint.X;

                                        int sY = gChange.startPoint.Y;
                                        int eY = gChange.endPoint.Y;
                                        // Move shifts both ends by the pointer's change since dP
                                        // and floors each one: with start x 32, dP.X 64 and the
                                        // pointer at 82, 32 + 82 - 64 = 50 floors to 48. With the
                                        // pointer at 70 the result is 38, which floors back to 32,
                                        // so the graph jumps a whole cell at a time.
                                        if (gChange.action == ZCXM_DragAction.Move)
                                        {
                                            // With several graphs selected at press time, the
                                            // whole mgralist moves by the same delta instead of
                                            // gChange alone, but only its DCGraph and GDGraph
                                            // entries are shifted.
                                            if (mselected)
                                            {

                                                for (int j = 0; j < mgralist.Count; j++)
                                                {
                                                    if (mgralist[j] is DCGraph || mgralist[j] is GDGraph)
                                                    {
                                                        mgralist[j].startPoint.X = mgralist[j].startPoint.X + e.Location.X - dP.X;
                                                        mgralist[j].startPoint.X = mgralist[j].startPoint.X / net_dis * net_dis;
                                                        mgralist[j].startPoint.Y = mgralist[j].startPoint.Y + e.Location.Y - dP.Y;
                                                        mgralist[j].startPoint.Y = mgralist[j].startPoint.Y / net_dis * net_dis;
                                                        mgralist[j].endPoint.X = mgralist[j].endPoint.X + e.Location.X - dP.X;
                                                        mgralist[j].endPoint.X = mgralist[j].endPoint.X / net_dis * net_dis;
                                                        mgralist[j].endPoint.Y = mgralist[j].endPoint.Y + e.Location.Y - dP.Y;
                                                        mgralist[j].endPoint.Y = mgralist[j].endPoint.Y / net_dis * net_dis;
                                                        mgralist[j].resetRec();
                                                    }

                                                }
                                                // dP is stored floored, so the next step measures
                                                // from the grid line the pointer last passed.
                                                dP = new Point(e.Location.X / net_dis * net_dis, e.Location.Y / net_dis * net_dis);
                                            }
                                            else
                                            {
                                                sX = sX + e.Location.X - dP.X;
                                                sX = sX / net_dis * net_dis;
                                                gChange.startPoint.X = sX;

                                                sY = sY + e.Location.Y - dP.Y;
                                                sY = sY / net_dis * net_dis;
                                                gChange.startPoint.Y = sY;

                                                eX = eX + e.Location.X - dP.X;
                                                eX = eX / net_dis * net_dis;
                                                gChange.endPoint.X = eX;

                                                eY = eY + e.Location.Y - dP.Y;
                                                eY = eY / net_dis * net_dis;
                                                gChange.endPoint.Y = eY;
                                                gChange.resetRec();

                                                dP = new Point(e.Location.X / net_dis * net_dis, e.Location.Y / net_dis * net_dis);
                                            }
                                            // This break leaves the scan of graphList, so one
                                            // event moves only the first selected line graph in
                                            // Move state, or the mgralist group.
                                            break;
                                        }
                                        // For Change1 and Change2 the dragged end follows the
                                        // floored pointer while the other end keeps its value;
                                        // with any other action, the points keep the values read
                                        // above and the graph is rebuilt unchanged.
                                        switch (gChange.action)
                                        {
                                            case ZCXM_DragAction.Change1:
                                                {
                                                    // A GDGraph or hxGraph is kept horizontal, so
                                                    // dragging its start handle changes only x and copies
                                                    // y from the end point; an sxGraph is kept vertical.
                                                    if (gChange is GDGraph || gChange is hxGraph)
                                                    {
                                                        eX = gChange.endPoint.X;
                                                        eY = gChange.endPoint.Y;
                                                        sX = e.X / net_dis * net_dis;
                                                        sY = eY;
                                                    }
                                                    else
                                                    {
                                                        eX = gChange.endPoint.X;
                                                        eY = gChange.endPoint.Y;
                                                        // For an sxGraph the start's x copies the end's x,
                                                        // which keeps it vertical; DCGraph and CKGraph
                                                        // starts move freely on both axes.
                                                        sX = gChange is sxGraph ? eX : e.X / net_dis * net_dis;
                                                        sY = e.Y / net_dis * net_dis;
                                                    }
                                                    gChange.action = ZCXM_DragAction.Change1;

                                                    break;
                                                }
                                            case ZCXM_DragAction.Change2:
                                                {
                                                    // Dragging a GDGraph's or hxGraph's end handle likewise
                                                    // keeps the end's y equal to the start's y.
                                                    if (gChange is GDGraph || gChange is hxGraph)
                                                    {
                                                        sX = gChange.startPoint.X;
                                                        sY = gChange.startPoint.Y;
                                                        eX = e.X / net_dis * net_dis;
                                                        eY = sY;
                                                    }
                                                    else
                                                    {
                                                        sX = gChange.startPoint.X;
                                                        sY = gChange.startPoint.Y;
                                                        // End-handle drags mirror this: an sxGraph's end x
                                                        // copies its start x.
                                                        eX = gChange is sxGraph ? sX : e.X / net_dis * net_dis;
                                                        eY = e.Y / net_dis * net_dis;
                                                    }
                                                    gChange.action = ZCXM_DragAction.Change2;
                                                    break;
                                                }
                                        }
                                        // Saved because the GD and DC graphs are replaced by new
                                        // objects below; it is restored so the drag keeps its
                                        // action on later moves.
                                        ZCXM_DragAction action = gChange.action;
                                        // GDGraph and DCGraph are rebuilt with the new points;
                                        // CKGraph, sxGraph and hxGraph take them in place.
                                        if (gChange is GDGraph)
                                        {
                                            String gdm = ((GDGraph)gChange).Gdm;
                                            String cdm = ((GDGraph)gChange).Cdm;
                                            gChange = new GDGraph(new Point(sX, sY), new Point(eX, eY), gChange.foreColor, gdm, cdm);
                                        }
                                        else if (gChange is DCGraph)
                                        {
                                            String name = ((DCGraph)gChange).Name;
                                            String cdm = ((DCGraph)gChange).Cdm;
                                            gChange = new DCGraph(new Point(sX, sY), new Point(eX, eY), gChange.foreColor, name, cdm);
                                        }
                                        else
                                        {
                                            gChange.startPoint = new Point(sX, sY);
                                            gChange.endPoint = new Point(eX, eY);
                                            gChange.resetRec();
                                        }
                                        gChange.action = action;
                                        // Selection is set again for the new object, and whichever
                                        // object results is written back into graphList so later
                                        // scans and paints see it.
                                        gChange.selected = true;
                                        objGraphSequencer.graphList[i].drawble = gChange;
                                        // There is no break here, unlike the Move branch, so the
                                        // scan continues and other selected line graphs in a
                                        // Change state are edited in the same event.
                                        dP = new Point(e.Location.X / net_dis * net_dis, e.Location.Y / net_dis * net_dis);

                                    }
                                }
                                else if (zb is LeftGraph)
                                {
                                    // Any selected marker follows the pointer on every left-button
                                    // move in Point mode, whatever the press hit; Left and Right
                                    // markers take the raw pointer without snapping, so they can
                                    // sit off the grid.
                                    if (zb.selected)
                                    {
                                        zb.startPoint = new Point(e.X, e.Y);
                                        objGraphSequencer.graphList[i].drawble = zb;
                                    }
                                }
                                else if (zb is RightGraph)
                                {
                                    if (zb.selected)
                                    {
                                        zb.startPoint = new Point(e.X, e.Y);
                                        objGraphSequencer.graphList[i].drawble = zb;
                                    }
                                }
                                else if (zb is TextGraph)
                                {
                                    if (zb.selected)
                                    {
                                        // A selected TextGraph's start floors to the grid line at
                                        // or before the pointer.
                                        zb.startPoint = new Point(e.X / net_dis * net_dis, e.Y / net_dis * net_dis);
                                        objGraphSequencer.graphList[i].drawble = zb;
                                    }
                                }
                            }
                        }
                        break;
                    case ZCXM_DrawMode.DC:
                        {
                            int X = 0, Y = 0;
                            // Rounds to the nearest grid line as ZCXM_Grid.To_Grid does on release:
                            // with net_dis 16, x 37 (offset 5) gives 32 and x 42 (offset 10) gives 48.
                            if (e.X % net_dis >= net_dis / 2)
                            {
                                X = e.X / net_dis * net_dis + net_dis;
                            }
                            else
                            {
                                X = (e.X / net_dis * net_dis);
                            }
                            if (e.Y % net_dis >= net_dis / 2)
                            {
                                Y = e.Y / net_dis * net_dis + net_dis;

                            }
                            else
                            {
                                Y = (e.Y / net_dis * net_dis);
                            }
                            endPoint = new Point(X, Y);
                            break;
                        }
                    case ZCXM_DrawMode.GD:
                        {
                            // GD previews keep startPoint.Y, so the line stays horizontal and only
                            // x is rounded.
                            int X = 0;
                            if (e.X % net_dis >= net_dis / 2)
                            {
                                X = e.X / net_dis * net_dis + net_dis;
                            }
                            else
                            {
                                X = (e.X / net_dis * net_dis);
                            }
                            endPoint = new Point(X, startPoint.Y);
                            break;
                        }
                    case ZCXM_DrawMode.sx:
                        {
                            // sx previews keep startPoint.X and round only y, which gives a
                            // vertical line.
                            int Y = 0;
                            if (e.Y % net_dis >= net_dis / 2)
                            {
                                Y = e.Y / net_dis * net_dis + net_dis;
                            }
                            else
                            {
                                Y = (e.Y / net_dis * net_dis);
                            }
                            endPoint = new Point(startPoint.X, Y);
                            break;
                        }
                    case ZCXM_DrawMode.hx:
                        {
                            // hx behaves like GD: the line stays horizontal and x is rounded to
                            // the nearest grid line.
                            int X = 0;
                            if (e.X % net_dis >= net_dis / 2)
                            {
                                X = e.X / net_dis * net_dis + net_dis;
                            }
                            else
                            {
                                X = (e.X / net_dis * net_dis);
                            }
                            endPoint = new Point(X, startPoint.Y);
                            break;
                        }
                    case ZCXM_DrawMode.CK:
                        {
                            // CK rounds both axes, as DC does.
                            int X = 0, Y = 0;
                            if (e.X % net_dis >= net_dis / 2)
                            {
                                X = e.X / net_dis * net_dis + net_dis;
                            }
                            else
                            {
                                X = (e.X / net_dis * net_dis);
                            }
                            if (e.Y % net_dis >= net_dis / 2)
                            {
                                Y = e.Y / net_dis * net_dis + net_dis;

                            }
                            else
                            {
                                Y = (e.Y / net_dis * net_dis);
                            }
                            endPoint = new Point(X, Y);
                            break;
                        }
                }
                // Repaints on every left-button move so the preview or the edited graphs follow
                // the pointer; Left, Right and Text modes change no state in this handler, so the
                // repaint is all that happens for them.
                Invalidate();

            }
            else
            {
                // Without the left button, Point mode sets the cursor over selected DC and GD
                // graphs: a resize cursor over either end handle, a move cursor over the line, and
                // the default elsewhere. The first hit stops the scan so that a later graph cannot
                // reset the cursor to the default.
                if (grahpMode == ZCXM_DrawMode.Point)
                {
                    for (int i = 0; i < objGraphSequencer.graphList.Count; i++)
                    {
                        ZCXM_BaseGraph zb = objGraphSequencer.graphList[i].drawble;
                        if (zb is DCGraph || zb is GDGraph)
                        {
                            if (zb.selected)
                            {
                                if (zb is DCGraph)
                                {
                                    DCGraph g = (DCGraph)zb;
                                    if (Distance.isSelectRect(g.rLeft, e.Location))
                                    {
                                        Cursor.Current = Cursors.SizeNESW;
                                        break;
                                    }
                                    else if (Distance.isSelectRect(g.rRight, e.Location))
                                    {
                                        Cursor.Current = Cursors.SizeNESW;
                                        break;
                                    }
                                    else if (Distance.isSelectLine(e.Location, g))
                                    {
                                        Cursor.Current = Cursors.SizeAll;
                                        break;
                                    }
                                    else
                                    {
                                        Cursor.Current = Cursors.Default;
                                    }
                                }
                                else
                                {
                                    GDGraph g = (GDGraph)zb;
                                    if (Distance.isSelectRect(g.rLeft, e.Location))
                                    {
                                        Cursor.Current = Cursors.SizeNESW;
                                        break;
                                    }
                                    else if (Distance.isSelectRect(g.rRight, e.Location))
                                    {
                                        Cursor.Current = Cursors.SizeNESW;
                                        break;
                                    }
                                    else if (Distance.isSelectLine(e.Location, g))
                                    {
                                        Cursor.Current = Cursors.SizeAll;
                                        break;
                                    }
                                    else
                                    {
                                        Cursor.Current = Cursors.Default;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Stored last, for OnPaint's no-button preview marker.
            mousePoint = e.Location;
        }

        /// <summary>
        /// Ends a press. In a drawing mode it opens a modal dialog for the new graph's names and
        /// adds the graph to the sequencer only on OK, using the snapped start and end points;
        /// cancelling discards the graph. In every mode it then clears pressed and mselected and
        /// repaints.
        /// </summary>
        private void ZCXM_Draw_MouseUp(object sender, MouseEventArgs e)
        {
            // The end point is snapped with ZCXM_Grid on release, to the same grid point as the
            // preview built in MouseMove.
            endPoint = tg.To_Grid(e.Location);
            switch (grahpMode)
            {
                case ZCXM_DrawMode.DC:
                    {
                        // The dialog is prefilled from contextStr1 and contextStr2, which are
                        // updated on OK for the next DC graph. The new graph takes strText and cdm
                        // from this control as they stand after the dialog closes; the dialog
                        // receives the control in its constructor.
                        DC_Input input = new DC_Input(this);
                        input.StrText = contextStr1;
                        input.Cdm = contextStr2;
                        if (input.ShowDialog() == DialogResult.OK)
                        {
                            contextStr1 = input.StrText;
                            contextStr2 = input.Cdm;
                            // Every graph created here, and each pasted copy, is passed to
                            // AddElement with 0 as its second argument.
                            objGraphSequencer.AddElement(new DCGraph(startPoint, endPoint, foreColor, strText, cdm), 0);
                        }
                        break;
                    }
                case ZCXM_DrawMode.GD:
                    {
                        GD_inputForm input = new GD_inputForm(this);
                        input.textGD = contextStr1;
                        input.textCB = contextStr2;
                        endPoint.X = endPoint.X;
                        // Forces the committed GD line horizontal at the start's y, which matches
                        // the preview.
                        endPoint.Y = startPoint.Y;
                        if (input.ShowDialog() == DialogResult.OK)
                        {
                            contextStr1 = input.textGD;
                            contextStr2 = input.textCB;
                            objGraphSequencer.AddElement(new GDGraph(startPoint, endPoint, foreColor, gdm, cdm), 0);
                        }
                        break;
                    }
                case ZCXM_DrawMode.CK:
                    {
                        GD_inputForm input = new GD_inputForm(this);
                        input.textGD = contextStr1;
                        // CK graphs reuse GD_inputForm, but the second box is preset to a fixed
                        // label instead of the last entry.
                        input.textCB = "货位";
                        if (input.ShowDialog() == DialogResult.OK)
                        {
                            contextStr1 = input.textGD;
                            contextStr2 = input.textCB;
                            objGraphSequencer.AddElement(new CKGraph(startPoint, endPoint, foreColor, gdm), 0);
                        }
                        break;
                    }
                case ZCXM_DrawMode.sx:
                    {
                        GD_inputForm input = new GD_inputForm(this);
                        input.textGD = contextStr1;
                        // The second assignment overrides the first, so this dialog's first box
                        // always starts empty.
                        input.textGD = "";
                        input.textCB = "竖线";
                        // An sx line is committed vertical by copying the start's x.
                        endPoint.X = startPoint.X;
                        if (input.ShowDialog() == DialogResult.OK)
                        {
                            contextStr1 = input.textGD;
                            contextStr2 = input.textCB;
                            objGraphSequencer.AddElement(new sxGraph(startPoint, endPoint, foreColor, gdm), 0);
                        }
                        break;
                    }
                case ZCXM_DrawMode.hx:
                    {
                        GD_inputForm input = new GD_inputForm(this);
                        input.textGD = contextStr1;
                        input.textGD = "";
                        input.textCB = "横线";
                        // An hx line is committed horizontal by copying the start's y.
                        endPoint.Y = startPoint.Y;
                        if (input.ShowDialog() == DialogResult.OK)
                        {
                            contextStr1 = input.textGD;
                            contextStr2 = input.textCB;
                            objGraphSequencer.AddElement(new hxGraph(startPoint, endPoint, foreColor, gdm), 0);
                        }
                        break;
                    }
                // Markers and text get no remembered prefill; they are placed at startPoint, the
                // snapped press point, and take strText and cdm as they stand after the dialog.
                case ZCXM_DrawMode.Left:
                    {
                        End_Input input = new End_Input(this);
                        if (input.ShowDialog() == DialogResult.OK)
                        {
                            objGraphSequencer.AddElement(new LeftGraph(startPoint, foreColor, strText, cdm), 0);
                        }
                        break;
                    }
                case ZCXM_DrawMode.Right:
                    {
                        End_Input input = new End_Input(this);
                        if (input.ShowDialog() == DialogResult.OK)
                        {
                            objGraphSequencer.AddElement(new RightGraph(startPoint, foreColor, strText, cdm), 0);
                        }
                        break;
                    }
                case ZCXM_DrawMode.Text:
                    {
                        ZCXM_Input input = new ZCXM_Input(false, this);
                        if (input.ShowDialog() == DialogResult.OK)
                        {
                            objGraphSequencer.AddElement(new TextGraph(startPoint, strText, cdm, strSize, foreColor), 0);
                        }
                        break;
                    }
            }
            // Reset in every mode, so the next paint shows the cursor marker again and the next
            // press rebuilds mgralist from scratch.
            pressed = false;
            mselected = false;
            Invalidate();
        }

        /// <summary>
        /// Starts a press. In Point mode it records which selected graphs will move together and
        /// which part of a selected line graph the pointer is on; in a drawing mode it fixes the
        /// snapped startPoint.
        /// </summary>
        private void ZCXM_Draw_MouseDown(object sender, MouseEventArgs e)
        {
            // Set before the mode switch so that OnPaint shows the pressed preview on its next
            // repaint.
            pressed = true;
            switch (grahpMode)
            {
                case ZCXM_DrawMode.Point:
                    {
                        // Rebuilt on each press from the selected flags, so it reflects the
                        // selection left by earlier clicks.
                        mgralist.Clear();
                        for (int i = 0; i < objGraphSequencer.graphList.Count; i++)
                        {
                            ZCXM_BaseGraph zb = objGraphSequencer.graphList[i].drawble;
                            if (zb.selected)
                            {
                                mgralist.Add(zb);
                            }
                        }
                        // A group move needs at least two selected graphs; with only one, Move
                        // edits just that graph.
                        if (mgralist.Count > 1)
                        {
                            mselected = true;
                        }
                        else
                        {
                            mselected = false;
                        }
                        // c is declared outside the loop so the test after the loop can tell
                        // whether a break happened.
                        int c;
                        for (c = 0; c < objGraphSequencer.graphList.Count; c++)
                        {
                            ZCXM_BaseGraph zb = objGraphSequencer.graphList[c].drawble;
                            // For a selected line graph the tests run in order: the rLeft handle
                            // gives Change1, the rRight handle gives Change2, the line gives Move
                            // and records dP, and the isSelectLine overload that takes both points
                            // gives No. The first hit ends the scan, so the earlier graph in
                            // graphList wins where graphs overlap, and a selected graph that no
                            // test hits keeps its old action.
                            if (zb is DCGraph)
                            {
                                DCGraph g = (DCGraph)zb;
                                if (g.selected)
                                {
                                    if (Distance.isSelectRect(g.rLeft, e.Location))
                                    {
                                        g.action = ZCXM_DragAction.Change1;
                                        break;
                                    }
                                    else if (Distance.isSelectRect(g.rRight, e.Location))
                                    {
                                        g.action = ZCXM_DragAction.Change2;
                                        break;
                                    }
                                    else if (Distance.isSelectLine(e.Location, g))
                                    {
                                        g.action = ZCXM_DragAction.Move;
                                        dP = e.Location;
                                        break;
                                    }
                                    else if (Distance.isSelectLine(e.Location, g.startPoint, g.endPoint))
                                    {
                                        g.action = ZCXM_DragAction.No;
                                        break;
                                    }
                                }
                            }
                            if (zb is CKGraph)
                            {
                                CKGraph g = (CKGraph)zb;
                                if (g.selected)
                                {
                                    if (Distance.isSelectRect(g.rLeft, e.Location))
                                    {
                                        g.action = ZCXM_DragAction.Change1;
                                        break;
                                    }
                                    else if (Distance.isSelectRect(g.rRight, e.Location))
                                    {
                                        g.action = ZCXM_DragAction.Change2;
                                        break;
                                    }
                                    else if (Distance.isSelectLine(e.Location, g))
                                    {
                                        g.action = ZCXM_DragAction.Move;
                                        dP = e.Location;
                                        break;
                                    }
                                    else if (Distance.isSelectLine(e.Location, g.startPoint, g.endPoint))
                                    {
                                        g.action = ZCXM_DragAction.No;
                                        break;
                                    }
                                }
                            }
                            if (zb is sxGraph)
                            {
                                sxGraph g = (sxGraph)zb;
                                if (g.selected)
                                {
                                    if (Distance.isSelectRect(g.rLeft, e.Location))
                                    {
                                        g.action = ZCXM_DragAction.Change1;
                                        break;
                                    }
                                    else if (Distance.isSelectRect(g.rRight, e.Location))
                                    {
                                        g.action = ZCXM_DragAction.Change2;
                                        break;
                                    }
                                    else if (Distance.isSelectLine(e.Location, g))
                                    {
                                        g.action = ZCXM_DragAction.Move;
                                        dP = e.Location;
                                        break;
                                    }
                                    else if (Distance.isSelectLine(e.Location, g.startPoint, g.endPoint))
                                    {
                                        g.action = ZCXM_DragAction.No;
                                        break;
                                    }
                                }
                            }
                            if (zb is hxGraph)
                            {
                                hxGraph g = (hxGraph)zb;
                                if (g.selected)
                                {
                                    if (Distance.isSelectRect(g.rLeft, e.Location))
                                    {
                                        g.action = ZCXM_DragAction.Change1;
                                        break;
                                    }
                                    else if (Distance.isSelectRect(g.rRight, e.Location))
                                    {
                                        g.action = ZCXM_DragAction.Change2;
                                        break;
                                    }
                                    else if (Distance.isSelectLine(e.Location, g))
                                    {
                                        g.action = ZCXM_DragAction.Move;
                                        dP = e.Location;
                                        break;
                                    }
                                    else if (Distance.isSelectLine(e.Location, g.startPoint, g.endPoint))
                                    {
                                        g.action = ZCXM_DragAction.No;
                                        break;
                                    }
                                }
                            }
                            else if (zb is GDGraph)
                            {
                                GDGraph g = (GDGraph)zb;
                                if (g.selected)
                                {
                                    if (Distance.isSelectRect(g.rLeft, e.Location))
                                    {
                                        g.action = ZCXM_DragAction.Change1;
                                        break;
                                    }
                                    else if (Distance.isSelectRect(g.rRight, e.Location))
                                    {
                                        g.action = ZCXM_DragAction.Change2;
                                        break;
                                    }
                                    else if (Distance.isSelectLine(e.Location, g))
                                    {
                                        g.action = ZCXM_DragAction.Move;
                                        dP = e.Location;
                                        break;
                                    }
                                    else if (Distance.isSelectLine(e.Location, g.startPoint, g.endPoint))
                                    {
                                        g.action = ZCXM_DragAction.No;
                                        break;
                                    }
                                }
                            }

                        }
                        // If c reaches Count, the loop ran to the end without a hit, so no group
                        // move happens even when several graphs are selected.
                        if (c == objGraphSequencer.graphList.Count)
                        {
                            mselected = false;
                        }
                        break;
                    }

                case ZCXM_DrawMode.GD:
                case ZCXM_DrawMode.DC:
                case ZCXM_DrawMode.Left:
                case ZCXM_DrawMode.Right:
                case ZCXM_DrawMode.CK:
                case ZCXM_DrawMode.sx:
                case ZCXM_DrawMode.hx:
                case ZCXM_DrawMode.Text:
                    {
                        // Line, marker and text drawing starts from the grid-snapped press point,
                        // and later previews and commits use this value.
                        startPoint = e.Location;
                        startPoint = tg.To_Grid(startPoint);
                        break;
                    }
                // A mode not listed above only repaints.
                default:
                    {
                        Invalidate();
                        break;
                    }
            }

        }
        /// <summary>
        /// When Delete is pressed, removes every selected graph; other keys do nothing. It is
        /// called from ZCXM_key_down for every key except Ctrl.
        /// </summary>
        private void ZCXM_Draw_delete(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                for (int i = 0; i < objGraphSequencer.graphList.Count; i++)
                {
                    ZCXM_BaseGraph zb = objGraphSequencer.graphList[i].drawble;
                    if (zb.selected)
                    {
                        objGraphSequencer.graphList.RemoveAt(i);
                        // Steps back after RemoveAt because the next entry has shifted into index
                        // i; without this, the second of two adjacent selected graphs would be
                        // skipped.
                        i--;
                    }
                }
                Invalidate();
            }
        }

        /// <summary>
        /// Edits the names of the first graph in graphList order that lies under the pointer, in
        /// any mode. Each branch copies the graph's names into the control's public fields, opens
        /// the matching dialog at the pointer, and on OK copies the control's fields back into the
        /// graph. On Cancel the graph is unchanged, but the fields keep the copied values.
        /// </summary>
        private void ZCXM_Draw_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            GDGraph cg = null;
            for (int i = 0; i < objGraphSequencer.graphList.Count; i++)
            {
                ZCXM_BaseGraph zb = objGraphSequencer.graphList[i].drawble;
                if (zb is GDGraph)
                {
                    cg = (GDGraph)zb;
                    if (Distance.isSelectLine(e.Location, cg))
                    {
                        gdm = cg.Gdm;
                        cdm = cg.Cdm;
                        GD_inputForm cinput = new GD_inputForm(this);
                        cinput.textCB = cdm;
                        cinput.textGD = gdm;
                        cinput.Location = e.Location;
                        if (cinput.ShowDialog() == DialogResult.OK)
                        {
                            cg.Gdm = gdm;
                            cg.Cdm = cdm;
                        }
                        // The break stops after the first graph hit, whether the dialog was
                        // accepted or not.
                        break;
                    }
                }
                else if (zb is DCGraph)
                {
                    DCGraph g = (DCGraph)zb;
                    if (Distance.isSelectLine(e.Location, g))
                    {
                        strText = g.Name;
                        cdm = g.Cdm;
                        DC_Input input = new DC_Input(this);
                        input.Cdm = cdm;
                        input.StrText = strText;
                        input.Location = e.Location;
                        if (input.ShowDialog() == DialogResult.OK)
                        {
                            g.Name = strText;
                            g.Cdm = cdm;
                        }
                        break;
                    }
                }
                else if (zb is LeftGraph)
                {
                    // Markers are hit-tested with isSelectEnd instead of isSelectLine.
                    LeftGraph g = (LeftGraph)zb;
                    if (Distance.isSelectEnd(e.Location, g))
                    {
                        strText = g.Name;
                        cdm = g.Cdm;
                        End_Input input = new End_Input(this);
                        input.Cdm = cdm;
                        input.StrText = strText;
                        input.Location = e.Location;
                        if (input.ShowDialog() == DialogResult.OK)
                        {
                            g.Name = strText;
                            g.Cdm = cdm;
                        }
                        break;
                    }
                }
                else if (zb is RightGraph)
                {
                    RightGraph g = (RightGraph)zb;
                    if (Distance.isSelectEnd(e.Location, g))
                    {
                        strText = g.Name;
                        cdm = g.Cdm;
                        End_Input input = new End_Input(this);
                        input.Cdm = cdm;
                        input.StrText = strText;
                        input.Location = e.Location;
                        if (input.ShowDialog() == DialogResult.OK)
                        {
                            g.Name = strText;
                            g.Cdm = cdm;
                        }
                        break;
                    }
                }
                else if (zb is CKGraph)
                {
                    CKGraph g = (CKGraph)zb;
                    if (Distance.isSelectLine(e.Location, g))
                    {
                        // CK, sx and hx graphs carry a single name, Ckm, edited through the first
                        // box; cdm is emptied so the second box opens blank, and nothing from it
                        // is written back.
                        gdm = g.Ckm;
                        cdm = "";
                        GD_inputForm cinput = new GD_inputForm(this);
                        cinput.textCB = cdm;
                        cinput.textGD = gdm;
                        cinput.Location = e.Location;
                        if (cinput.ShowDialog() == DialogResult.OK)
                        {
                            g.Ckm = gdm;
                        }
                        break;
                    }
                }
                else if (zb is sxGraph)
                {
                    sxGraph g = (sxGraph)zb;
                    if (Distance.isSelectLine(e.Location, g))
                    {
                        gdm = g.Ckm;
                        cdm = "";
                        GD_inputForm cinput = new GD_inputForm(this);
                        cinput.textCB = cdm;
                        cinput.textGD = gdm;
                        cinput.Location = e.Location;
                        if (cinput.ShowDialog() == DialogResult.OK)
                        {
                            g.Ckm = gdm;
                        }
                        break;
                    }
                }
                else if (zb is hxGraph)
                {
                    hxGraph g = (hxGraph)zb;
                    if (Distance.isSelectLine(e.Location, g))
                    {
                        gdm = g.Ckm;
                        cdm = "";
                        GD_inputForm cinput = new GD_inputForm(this);
                        cinput.textCB = cdm;
                        cinput.textGD = gdm;
                        cinput.Location = e.Location;
                        if (cinput.ShowDialog() == DialogResult.OK)
                        {
                            g.Ckm = gdm;
                        }
                        break;
                    }
                }
            }
            // Repaints so that edited names show.
            Invalidate();
        }

        /// <summary>
        /// In Point mode, toggles the selection of each graph under the pointer and, unless Ctrl is
        /// held, deselects every other graph and resets its action to No. Every graph that is hit
        /// toggles, not just the first one, so clicking where graphs overlap flips all of them.
        /// </summary>
        private void ZCXM_Draw_MouseClick(object sender, MouseEventArgs e)
        {
            if (grahpMode == ZCXM_DrawMode.Point)
            {
                for (int i = 0; i < objGraphSequencer.graphList.Count; i++)
                {
                    ZCXM_BaseGraph zb = objGraphSequencer.graphList[i].drawble;
                    if (zb is DCGraph)
                    {
                        DCGraph g = (DCGraph)zb;
                        if (Distance.isSelectLine(e.Location, g))
                        {
                            // SetSelect is given the inverse of the current flag, so a second
                            // click on a selected graph deselects it.
                            g.SetSelect(!g.selected);
                        }
                        else
                        {
                            if (!multi)
                            {
                                g.SetSelect(false);
                                g.action = ZCXM_DragAction.No;
                            }
                        }
                    }
                    if (zb is CKGraph)
                    {
                        CKGraph g = (CKGraph)zb;
                        if (Distance.isSelectLine(e.Location, g))
                        {
                            g.SetSelect(!g.selected);
                        }
                        else
                        {
                            if (!multi)
                            {
                                g.SetSelect(false);
                                g.action = ZCXM_DragAction.No;
                            }
                        }
                    }
                    if (zb is sxGraph)
                    {
                        sxGraph g = (sxGraph)zb;
                        if (Distance.isSelectLine(e.Location, g))
                        {
                            g.SetSelect(!g.selected);
                        }
                        else
                        {
                            if (!multi)
                            {
                                g.SetSelect(false);
                                g.action = ZCXM_DragAction.No;
                            }
                        }
                    }
                    if (zb is hxGraph)
                    {
                        hxGraph g = (hxGraph)zb;
                        if (Distance.isSelectLine(e.Location, g))
                        {
                            g.SetSelect(!g.selected);
                        }
                        else
                        {
                            if (!multi)
                            {
                                g.SetSelect(false);
                                g.action = ZCXM_DragAction.No;
                            }
                        }
                    }
                    else if (zb is GDGraph)
                    {
                        GDGraph g = (GDGraph)zb;
                        if (Distance.isSelectLine(e.Location, g))
                        {
                            g.SetSelect(!g.selected);
                        }
                        else
                        {
                            if (!multi)
                            {
                                g.SetSelect(false);
                                g.action = ZCXM_DragAction.No;
                            }
                        }
                    }
                    else if (zb is LeftGraph || zb is RightGraph)
                    {
                        // Left and Right markers are hit-tested at their end with isSelectEnd, and
                        // text with isSelectText below.
                        if (Distance.isSelectEnd(e.Location, zb))
                        {
                            zb.SetSelect(!zb.selected);
                        }
                        else
                        {
                            if (!multi)
                            {
                                zb.SetSelect(false);
                                zb.action = ZCXM_DragAction.No;
                            }
                        }
                    }
                    else if (zb is TextGraph)
                    {
                        if (Distance.isSelectText((TextGraph)zb, e.Location))
                        {
                            zb.SetSelect(!zb.selected);
                        }
                        else
                        {
                            if (!multi)
                            {
                                zb.SetSelect(false);
                                zb.action = ZCXM_DragAction.No;
                            }
                        }
                    }
                }
            }
            // Repaints in every mode, although only Point mode changes anything.
            Invalidate();
        }

        /// <summary>
        /// Releasing Ctrl clears multi, which ends additive selection and disables copy and paste.
        /// </summary>
        private void ZCXM_key_up(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.ControlKey)
            {
                multi = false;
            }
        }

        /// <summary>
        /// Ctrl sets multi; every other key goes to the delete handler, which acts only on Delete.
        /// </summary>
        private void ZCXM_key_down(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.ControlKey)
            {
                multi = true;
            }
            else
            {
                ZCXM_Draw_delete(sender, e);
            }
        }

        /// <summary>
        /// With Ctrl held, character 3 (produced by Ctrl+C) copies and character 22 (produced by
        /// Ctrl+V) pastes. Copy replaces cgralist with the currently selected graphs; paste adds
        /// new graphs and leaves cgralist intact, so the same set can be pasted again.
        /// </summary>
        private void ZCXM_Draw_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (multi && e.KeyChar == 3)
            {
                // Copy keeps graphs of every kind, but paste recreates only the GDGraph, DCGraph
                // and CKGraph entries.
                cgralist.Clear();
                for (int i = 0; i < objGraphSequencer.graphList.Count; i++)
                {
                    ZCXM_BaseGraph zb = objGraphSequencer.graphList[i].drawble;
                    if (zb.selected)
                    {
                        cgralist.Add(zb);
                    }
                }
            }
            else if (multi && e.KeyChar == 22)
            {
                // The offset x, y is taken once, from the first entry, and applied to all entries,
                // so the pasted group keeps its layout.
                int x = 0, y = 0;
                for (int i = 0; i < cgralist.Count; i++)
                {
                    if (cgralist[i] is GDGraph)
                    {
                        GDGraph gdg = (GDGraph)cgralist[i];
                        // The offset comes from entry 0 only: if that entry is not a GD, DC or CK
                        // graph, x and y stay 0 and the copies land over the originals, floored to
                        // the grid.
                        if (i == 0)
                        {
                            // With current at (100, 70) and a first GDGraph from (32, 48) to (96,
                            // 48): x = 68 and y = 22, so sX = 100 floors to 96, sY = 70 floors to
                            // 64, and the end is 96 + 64 = 160 at y 64.
                            x = current.X - gdg.startPoint.X;
                            y = current.Y - gdg.startPoint.Y;
                        }
                        // A GD copy is rebuilt from its length with eY equal to sY, so it stays
                        // horizontal and its end lies to the right of its start whichever way the
                        // original ran.
                        int lenght = Math.Abs(gdg.endPoint.X - gdg.startPoint.X);
                        int sX = (gdg.startPoint.X + x) / net_dis * net_dis;
                        int eX = sX + lenght;
                        int sY = (gdg.startPoint.Y + y) / net_dis * net_dis;
                        int eY = sY;
                        objGraphSequencer.AddElement(new GDGraph(new Point(sX, sY), new Point(eX, eY), gdg.foreColor, gdg.Gdm, gdg.Cdm), 0);
                    }
                    else if (cgralist[i] is DCGraph)
                    {
                        DCGraph dcg = (DCGraph)cgralist[i];
                        if (i == 0)
                        {
                            x = current.X - dcg.startPoint.X;
                            y = current.Y - dcg.startPoint.Y;
                        }
                        // DC and CK copies shift and floor each end separately, so an off-grid
                        // original can come out shorter or longer by less than one grid cell.
                        int sX = (dcg.startPoint.X + x) / net_dis * net_dis;
                        int eX = (dcg.endPoint.X + x) / net_dis * net_dis;
                        int sY = (dcg.startPoint.Y + y) / net_dis * net_dis;
                        int eY = (dcg.endPoint.Y + y) / net_dis * net_dis;
                        objGraphSequencer.AddElement(new DCGraph(new Point(sX, sY), new Point(eX, eY), dcg.foreColor, dcg.Name, dcg.Cdm), 0);
                    }
                    else if (cgralist[i] is CKGraph)
                    {
                        CKGraph ckg = (CKGraph)cgralist[i];
                        if (i == 0)
                        {
                            x = current.X - ckg.startPoint.X;
                            y = current.Y - ckg.startPoint.Y;
                        }
                        int sX = (ckg.startPoint.X + x) / net_dis * net_dis;
                        int eX = (ckg.endPoint.X + x) / net_dis * net_dis;
                        int sY = (ckg.startPoint.Y + y) / net_dis * net_dis;
                        int eY = (ckg.endPoint.Y + y) / net_dis * net_dis;
                        objGraphSequencer.AddElement(new CKGraph(new Point(sX, sY), new Point(eX, eY), ckg.foreColor, ckg.Ckm), 0);
                    }
                }
                // Repaints only after a paste; copying changes nothing visible.
                Invalidate();
            }
        }

       
    }
}
