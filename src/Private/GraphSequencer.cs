/*
 * Keeps graph elements in a list ordered by priority, with undo and redo, draws them, saves and
 * loads the list as a binary file, and writes it as rows of a data table. AddElement keeps
 * graphList sorted by ascending priority, and Draw walks it in that order. Undo and Redo move
 * single entries between the tail of graphList and the tail of undoList. SaveFile writes only
 * graphList, and OpenFile replaces it, reading only the types listed in MapBinder. Import sets gdm
 * from the list, fetches a table with it, deletes the fetched rows, appends one row per element,
 * saves the table and shows the result in a message box.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using Ixvonix.Client.PresentationService;
using Ixvonix.Common;

namespace Ixvonix.Client.AppPages.WH.Private
{
    /// <summary>
    /// 干涉元素的序列化类.
    /// </summary>
    [Serializable]
    public class GraphSequencer
    {
        /// <summary>
        /// 当前系统中，按优先级排序的干涉队列.
        /// </summary>
        public List<DrawableSequencerObject> graphList;
        /// <summary>
        /// 干涉执行序列 
        /// </summary>
        public List<DrawableSequencerObject> undoList;
        /// <summary>
        /// 关系 
        /// </summary>
        public string gdm;

        /// <summary>
        /// 撤销命令Undo的标志.
        /// Note:只当撤销命令undo是执行的才会被设置为ture
        /// </summary>
        public bool bUndoFlag = false;
        /// <summary>
        /// 构造干涉序列
        /// </summary>
        public GraphSequencer()
        {
            // 初始化图形列表
            graphList = new List<DrawableSequencerObject>();
            // Both lists start empty; undoList is never written by SaveFile nor reset by OpenFile,
            // so it lives only in memory.
            undoList = new List<DrawableSequencerObject>();
        }

        /// <summary>
        /// 增加一个干涉,并进行排队,将干涉加入干涉序列
        /// </summary>
        /// <param name="drawble">图形对象</param>
        /// <param name="priority">优先级</param>
        public void AddElement(ZCXM_BaseGraph drawble, int priority)
        {
            ///!增加一个干涉
            /// 进行排队排队方式为，原来队列里的进行依次比较，找到第一个优先级比当前干涉大的元素，
            /// 把当前的干涉插入到这个位置，放到原来元素的前面，若没有的话放到最后
            int ii = 0;
            // The scan stops at the first entry with a strictly greater priority, so equal
            // priorities keep the order they were added in: with priorities 1,3,3,5, adding 3
            // stops at index 3 and gives 1,3,3,3,5.
            for (; ii < graphList.Count; ++ii)
            {
                if (priority < graphList[ii].priority)
                {
                    break;
                }
            }

            // When no larger priority exists the loop ends with ii equal to Count, and Insert at
            // Count appends to the end.
            graphList.Insert(ii, new DrawableSequencerObject(priority, drawble));
        }

        /// <summary>
        /// 删除所有的干涉.
        /// </summary>
        public void RemoveAll()
        {
            // Only graphList is emptied; undoList keeps its entries, so Redo can still return them
            // afterwards.
            graphList.RemoveRange(0, graphList.Count);
        }

        /// <summary>
        /// 从干涉队列中删除一个干涉.
        /// </summary>
        /// <param name="drawable">图形对象</param>
        public void Remove(ZCXM_BaseGraph drawable)
        {
            try
            {
                int ii = 0;
                for (; ii < graphList.Count; ++ii)
                {
                    // The graph is compared with ==, and only the first matching entry is taken;
                    // any later entry holding the same graph stays in the list.
                    if (drawable == graphList[ii].drawble)
                        break;
                }

                if (ii < graphList.Count)
                {
                    graphList.RemoveAt(ii);
                }
                else
                {
                    // This exception is thrown inside the try, so the handler below catches it too
                    // and callers see it with the "删除元素失败!" prefix.
                    throw new Exception("DrawableSequencer.Remove()方法，没有找到该元素!");
                }
            }
            catch (Exception e)
            {
                // The new exception carries only the text of the caught one, not the caught
                // exception itself.
                throw new Exception("删除元素失败!" + "\r\n" + e.Message);
            }
        }


        /// <summary>
        /// 撤销
        /// </summary>
        public void Undo()
        {
            // The flag is set on every call, even when there is nothing to undo, and nothing shown
            // here sets it back to false.
            bUndoFlag = true;

            if (graphList.Count != 0)
            {
                // The entry taken is the last by position; because AddElement sorts by priority,
                // this is the one with the highest priority, not necessarily the one added most
                // recently.
                undoList.Add(graphList[graphList.Count - 1]);
                graphList.RemoveAt(graphList.Count - 1);
            }
        }

        /// <summary>
        /// 恢复
        /// </summary>
        public void Redo()
        {
            if (undoList.Count != 0)
            {
                // The entry is appended without a priority comparison; this restores the order
                // Undo left only if graphList was not changed in between.
                graphList.Add(undoList[undoList.Count - 1]);
                undoList.RemoveAt(undoList.Count - 1);
            }
        }


        /// <summary>
        /// 在上下文中绘制出图形对象.
        /// </summary>
        /// <param name="context">图形绘制上下文对象</param>
        public void Draw(ZCXM_DrawContext context)
        {
            if (graphList.Count > 0)
            {
                foreach (DrawableSequencerObject curObject in graphList)
                {
                    // Entries draw in list order, so a higher priority entry draws after the lower
                    // ones.
                    curObject.drawble.DrawSelf(context);
                }
            }
        }

        /// <summary>
        /// 保存文件
        /// </summary>
        /// <param name="strFileName"></param>
        public void SaveFile(string strFileName)
        {
            FileStream fileObject = null;
            try
            {
                // FileMode.Create truncates an existing file of that name before writing.
                fileObject = new FileStream(strFileName, FileMode.Create, FileAccess.Write);
                IFormatter formatter = new BinaryFormatter();
                // Only graphList is serialized; undoList, gdm and bUndoFlag are not stored in the
                // file.
                formatter.Serialize(fileObject, graphList);
                fileObject.Close();
            }
            catch (IOException ioe)
            {
                // IO failures and all other failures are rethrown as IxvonixException with
                // different leading text and the original message appended.
                throw new IxvonixException("访问文件失败!" + "\r\n" + ioe.Message);
            }
            catch (Exception ex)
            {
                throw new IxvonixException("存储文件失败,发生非ＩＯ异常!" + "\r\n" + ex.Message);
            }
            finally
            {
                if (fileObject != null) fileObject.Close();
            }
        }

        /// <summary>
        /// Opens a file written by SaveFile and replaces graphList with its contents; errors are
        /// wrapped the same way as in SaveFile.
        /// </summary>
        public void OpenFile(string strFile)
        {
            FileStream fileObject = null;
            try
            {
                fileObject = new FileStream(strFile, FileMode.Open, FileAccess.Read);
                // The binder limits deserialization to the types it lists, so a file naming any
                // other type fails and the failure reaches the general handler below.
                IFormatter formatter = new BinaryFormatter { Binder = new MapBinder() };
                // Because of the as cast, a file whose root object is another allowed type, such
                // as a single DrawableSequencerObject, leaves graphList null.
                this.graphList = formatter.Deserialize(fileObject) as List<DrawableSequencerObject>;
            }
            catch (IOException ioe)
            {
                throw new IxvonixException("访问文件失败!" + "\r\n" + ioe.Message);
            }
            catch (Exception ex)
            {
                throw new IxvonixException("打开文件失败,发生非ＩＯ异常!" + "\r\n" + ex.Message);
            }
            finally
            {
                if (fileObject != null) fileObject.Close();
            }
        }

        /// <summary>
        /// 只读取图形文件中保存的类型: 图形列表、图形及其点、颜色和拖动状态; 其他类型不读取.
        /// </summary>
        private sealed class MapBinder : SerializationBinder
        {
            private static readonly Type[] types =
            {
                typeof(List<DrawableSequencerObject>), typeof(DrawableSequencerObject), typeof(DrawableSequencerObject[]),
                typeof(GDGraph), typeof(DCGraph), typeof(LeftGraph), typeof(RightGraph), typeof(TextGraph),
                typeof(CKGraph), typeof(sxGraph), typeof(hxGraph), typeof(RectangleGraph), typeof(ZCXM_DragAction),
                typeof(System.Drawing.Point), typeof(System.Drawing.Color)
            };

            /// <summary>
            /// Matching uses only the full type name; assemblyName is ignored.
            /// </summary>
            public override Type BindToType(string assemblyName, string typeName)
            {
                foreach (Type t in types)
                {
                    if (t.FullName == typeName) return t;
                }
                // A name not in the list is refused, which aborts the whole Deserialize call.
                throw new SerializationException("不允许的类型: " + typeName);
            }
        }

        public void Import(string lb)
        {
            // Holds the result of Find first and of Save later; Data of the Find result is read as
            // a DataTable.
            Result result;

            //引用名称
            string lastCdm = "";

            // number_g numbers the C, K, S and H rows; cf counts GDGraph elements.
            int number_g = 0, cf = 0;
            foreach (DrawableSequencerObject child in graphList)
            {
                //如果是关系图
                if (child.drawble is GDGraph)
                {
                    cf = cf + 1;
                    // Only the first GDGraph sets gdm here, and the value is used only when
                    // exactly one GDGraph exists.
                    if (cf == 1)
                    {
                        GDGraph gdg = (GDGraph)child.drawble;
                        gdm = gdg.Gdm.Trim();
                    }
                }
            }


            // With zero or several GDGraph elements, gdm falls back to the literal "站调图" and that
            // value is used for the lookup and for every row's STATE.
            if (cf == 1)
            {
                result = Srv.bcf.Find("PriZCMgr", Srv.OnlineUser.StationCode,
                    lb.Trim(), gdm.Trim());
            }
            else
            {
                gdm = "站调图";
                result = Srv.bcf.Find("PriZCMgr", Srv.OnlineUser.StationCode,
                     lb.Trim(), "站调图");
            }


            DataTable dt = (DataTable)result.Data;

            if (dt.Rows.Count > 0)
            {
                // DataRow.Delete marks each fetched row as deleted, so the table passed to Save
                // holds these deletions plus the new rows built below.
                foreach (DataRow dr in dt.Rows)
                {
                    dr.Delete();
                }
            }

            // An element of a type not handled below still adds a row, with none of the columns
            // set.
            if (graphList.Count > 0)
            {
                foreach (DrawableSequencerObject child in graphList)
                {
                    DataRow dr = dt.NewRow();

                    //如果是关系图
                    if (child.drawble is GDGraph)
                    {
                        GDGraph gdg = (GDGraph)child.drawble;

                        // An empty lb takes the first available Cdm and keeps it for all later
                        // elements; K, S and H rows leave an empty lb unchanged.
                        if (lb == "")
                        {
                            lb = gdg.Cdm;
                        }
                        // An empty Gdm is replaced by "999" on the graph object itself, so the
                        // change stays in graphList after Import.
                        if (gdg.Gdm == "")
                        {
                            gdg.Gdm = "999";
                        }

                        // The G key is station code, Gdm, lb and "G", so two GDGraph elements with
                        // the same Gdm get the same key.
                        dr["PK"] = Ixvonix.Client.PresentationService.Srv.OnlineUser.StationCode + gdg.Gdm + lb + "G";
                        dr["ZMLM"] = Ixvonix.Client.PresentationService.Srv.OnlineUser.StationCode;
                        dr["NAME"] = gdg.Gdm;
                        dr["STARTPOINTX"] = gdg.startPoint.X;
                        dr["STARTPOINTY"] = gdg.startPoint.Y;
                        dr["ENDPOINTX"] = gdg.endPoint.X;
                        dr["ENDPOINTY"] = gdg.endPoint.Y;
                        dr["TEXT"] = gdg.Gdm;
                        dr["TYPE"] = "G";
                        dr["CDM"] = lb;
                        dr["STATE"] = gdm.Trim();
                    }
                    //如果是带码线
                    else if (child.drawble is DCGraph)
                    {
                        DCGraph dcg = (DCGraph)child.drawble;
                        if (lb == "")
                        {
                            lb = dcg.Cdm;
                        }

                        // The key uses number_g before it is incremented and NAME uses it after:
                        // the first DCGraph gets 0 in its key and the name "1C".
                        dr["PK"] = Ixvonix.Client.PresentationService.Srv.OnlineUser.StationCode + number_g + lb + gdm + "C";

                        number_g = number_g + 1;
                        dr["ZMLM"] = Ixvonix.Client.PresentationService.Srv.OnlineUser.StationCode;
                        dr["NAME"] = number_g + "C";
                        dr["STARTPOINTX"] = dcg.startPoint.X;
                        dr["STARTPOINTY"] = dcg.startPoint.Y;
                        dr["ENDPOINTX"] = dcg.endPoint.X;
                        dr["ENDPOINTY"] = dcg.endPoint.Y;
                        dr["TYPE"] = "C";
                        dr["CDM"] = lb;
                        dr["STATE"] = gdm.Trim();
                    }
                    //如果是开关
                    else if (child.drawble is CKGraph)
                    {
                        CKGraph kg = (CKGraph)child.drawble;
                        if (lb == "")
                        {
                            lb = "";
                        }
                        // An empty Ckm is replaced by "999" on the graph object, as for Gdm above.
                        if (kg.Ckm == "")
                        {
                            kg.Ckm = "999";
                        }

                        // K, S and H rows share number_g with C rows, so after two DCGraph rows
                        // the next CKGraph key uses 2.
                        dr["PK"] = Ixvonix.Client.PresentationService.Srv.OnlineUser.StationCode + number_g + lb + gdm + "K";

                        number_g = number_g + 1;
                        dr["ZMLM"] = Ixvonix.Client.PresentationService.Srv.OnlineUser.StationCode;
                        dr["NAME"] = kg.Ckm;
                        dr["STARTPOINTX"] = kg.startPoint.X;
                        dr["STARTPOINTY"] = kg.startPoint.Y;
                        dr["ENDPOINTX"] = kg.endPoint.X;
                        dr["ENDPOINTY"] = kg.endPoint.Y;
                        dr["TEXT"] = kg.Ckm;
                        dr["TYPE"] = "K";
                        dr["CDM"] = lb;
                        dr["STATE"] = gdm.Trim();
                    }
                    //如果是SX
                    else if (child.drawble is sxGraph)
                    {
                        sxGraph sx = (sxGraph)child.drawble;
                        if (lb == "")
                        {
                            lb = "";
                        }
                        if (sx.Ckm == "")
                        {
                            sx.Ckm = "999";
                        }

                        dr["PK"] = Ixvonix.Client.PresentationService.Srv.OnlineUser.StationCode + number_g + lb + gdm + "S";

                        number_g = number_g + 1;
                        dr["ZMLM"] = Ixvonix.Client.PresentationService.Srv.OnlineUser.StationCode;
                        dr["NAME"] = sx.Ckm;
                        dr["STARTPOINTX"] = sx.startPoint.X;
                        dr["STARTPOINTY"] = sx.startPoint.Y;
                        dr["ENDPOINTX"] = sx.endPoint.X;
                        dr["ENDPOINTY"] = sx.endPoint.Y;
                        dr["TEXT"] = sx.Ckm;
                        dr["TYPE"] = "S";
                        dr["CDM"] = lb;
                        dr["STATE"] = gdm.Trim();
                    }
                    //如果是HX
                    else if (child.drawble is hxGraph)
                    {
                        hxGraph hx = (hxGraph)child.drawble;
                        if (lb == "")
                        {
                            lb = "";
                        }
                        if (hx.Ckm == "")
                        {
                            hx.Ckm = "999";
                        }

                        dr["PK"] = Ixvonix.Client.PresentationService.Srv.OnlineUser.StationCode + number_g + lb + gdm + "H";

                        number_g = number_g + 1;
                        dr["ZMLM"] = Ixvonix.Client.PresentationService.Srv.OnlineUser.StationCode;
                        dr["NAME"] = hx.Ckm;
                        dr["STARTPOINTX"] = hx.startPoint.X;
                        dr["STARTPOINTY"] = hx.startPoint.Y;
                        dr["ENDPOINTX"] = hx.endPoint.X;
                        dr["ENDPOINTY"] = hx.endPoint.Y;
                        dr["TEXT"] = hx.Ckm;
                        dr["TYPE"] = "H";
                        dr["CDM"] = lb;
                        dr["STATE"] = gdm.Trim();
                    }
                    //如果是左侧集合类
                    else if (child.drawble is LeftGraph)
                    {
                        LeftGraph lg = (LeftGraph)child.drawble;
                        if (lb == "")
                        {
                            lb = lg.Cdm;
                        }

                        // L and R keys use the element's Name instead of a counter and set only
                        // the start point columns.
                        dr["PK"] = Ixvonix.Client.PresentationService.Srv.OnlineUser.StationCode + lg.Name
                             + lb + gdm + "L";
                        dr["ZMLM"] = Ixvonix.Client.PresentationService.Srv.OnlineUser.StationCode;
                        dr["NAME"] = lg.Name;
                        dr["STARTPOINTX"] = lg.startPoint.X;
                        dr["STARTPOINTY"] = lg.startPoint.Y;
                        dr["TYPE"] = "L";
                        dr["CDM"] = lb;
                        dr["STATE"] = gdm.Trim();
                    }
                    //如果是右侧集合类
                    else if (child.drawble is RightGraph)
                    {
                        RightGraph rg = (RightGraph)child.drawble;
                        if (lb == "")
                        {
                            lb = rg.Cdm;
                        }

                        dr["PK"] = Ixvonix.Client.PresentationService.Srv.OnlineUser.StationCode + rg.Name
                             + lb + gdm + "R";
                        dr["ZMLM"] = Ixvonix.Client.PresentationService.Srv.OnlineUser.StationCode;
                        dr["NAME"] = rg.Name;
                        dr["STARTPOINTX"] = rg.startPoint.X;
                        dr["STARTPOINTY"] = rg.startPoint.Y;
                        dr["TYPE"] = "R";
                        dr["CDM"] = lb;
                        dr["STATE"] = gdm.Trim();
                    }
                    //如果是文本类
                    else if (child.drawble is TextGraph)
                    {
                        TextGraph tg = (TextGraph)child.drawble;
                        if (lb == "")
                        {
                            lb = tg.Cdm;
                        }

                        dr["PK"] = Ixvonix.Client.PresentationService.Srv.OnlineUser.StationCode + tg.Text
                             + lb + gdm + "T";
                        dr["ZMLM"] = Ixvonix.Client.PresentationService.Srv.OnlineUser.StationCode;

                        // NAME keeps at most the first 10 characters: a 12-character text stores
                        // its first 10, while TEXT keeps the full text.
                        if (tg.Text.Length > 10)
                        {
                            dr["NAME"] = tg.Text.Substring(0, 10);
                        }
                        else
                        {
                            dr["NAME"] = tg.Text;
                        }

                        dr["STARTPOINTX"] = tg.startPoint.X;
                        dr["STARTPOINTY"] = tg.startPoint.Y;
                        dr["TEXT"] = tg.Text;
                        dr["TYPE"] = "T";
                        dr["CDM"] = lb;
                        dr["STATE"] = gdm.Trim();
                    }
                    // Each element adds exactly one row, in graphList order.
                    dt.Rows.Add(dr);
                    // After the loop lastCdm holds the CDM of the last row added, or stays empty
                    // when graphList is empty.
                    lastCdm = dr["CDM"].ToString();
                }
            }
            // Save receives lastCdm rather than lb, though both end up with the same value once
            // any row sets lb.
            result = Srv.bcf.Save("PriZCMgr", Srv.OnlineUser.StationCode, lastCdm, dt);

            // Status true shows the returned text as information, anything else as an error;
            // Import itself does not throw on a failed Save.
            if (result.Status == true)
            {
                MessageBox.Show(result.Text, "信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                MessageBox.Show(result.Text, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
