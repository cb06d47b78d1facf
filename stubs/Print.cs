// Stand-in for the client controls library's printer (Ixvonix.Client.Controls.Print). A printer is a
// device: this one writes the report as a text file under the "print" folder beside the program.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;
using Ixvonix.Common;

namespace Ixvonix.Client.Controls
{
    public static class Print
    {
        /// <summary>
        /// Prints the rows the table's DefaultView shows: the title, the station, a line of captions,
        /// then a line a row of the given fields, each padded to its width in characters.
        /// </summary>
        public static Result Find(string station, string title, string sortBy, List<string> captions, List<string> fields,
            object dataSource, List<int> widths)
        {
            DataTable table = (DataTable)dataSource;
            DataView view = new DataView(table, table.DefaultView.RowFilter, sortBy, DataViewRowState.CurrentRows);
            StringBuilder report = new StringBuilder();
            report.AppendLine(title).AppendLine(station).AppendLine(Line(captions, widths));
            foreach (DataRowView row in view)
                report.AppendLine(Line(fields.ConvertAll(f => Convert.ToString(row[f])), widths));
            string dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "print");
            Directory.CreateDirectory(dir);
            string file = Path.Combine(dir, title + DateTime.Now.ToString("yyyyMMddHHmmssfff") + ".txt");
            File.WriteAllText(file, report.ToString(), Encoding.UTF8);
            return new Result { Status = true, Text = "已打印到 " + file };
        }

        private static string Line(List<string> cells, List<int> widths)
        {
            StringBuilder line = new StringBuilder();
            for (int i = 0; i < cells.Count; i++)
                line.Append(cells[i]).Append(' ', Math.Max(widths[i] - TextWidth(cells[i]), 0) + 1);
            return line.ToString().TrimEnd();
        }

        /// <summary>Width in characters as printed: a wide (CJK) character takes two.</summary>
        internal static int TextWidth(string s)
        {
            int width = 0;
            foreach (char c in s) width += c < 0x1100 ? 1 : 2;
            return width;
        }
    }
}
