// Stand-in for ComponentOne's C1DbNavigator (C1.Win.C1Input), built on standard WinForms controls: a row
// of buttons that move through, add to and delete from the table it shares (the form's
// BindingContext[table]) with the grid, and the position text.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace C1.Win.C1Input
{
    [Flags]
    public enum NavigatorButtonFlags { None = 0, First = 1, Previous = 2, Next = 4, Last = 8, Add = 16, Delete = 32, Edit = 64 }

    public enum NavigatorButtonEnum { First, Previous, Next, Last, Add, Delete, Edit }

    public class C1DbNavigator : Control, ISupportInitialize
    {
        private readonly Dictionary<NavigatorButtonEnum, Button> buttons = new Dictionary<NavigatorButtonEnum, Button>();
        private readonly Label position = new Label { AutoSize = true, Anchor = AnchorStyles.Left };
        private readonly ToolTip tips = new ToolTip();
        private object dataSource;
        private CurrencyManager cm;

        public C1DbNavigator()
        {
            FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false };
            string[] texts = { "|<", "<", ">", ">|", "+", "-", "Edit" };
            for (int i = 0; i < texts.Length; i++)
            {
                NavigatorButtonEnum which = (NavigatorButtonEnum)i;
                Button button = new Button { Text = texts[i], Width = i == 6 ? 48 : 32, Margin = new Padding(1) };
                button.Click += delegate { ClickButton(which); };
                buttons[which] = button;
                panel.Controls.Add(button);
            }
            panel.Controls.Add(position);
            Controls.Add(panel);
            ButtonToolTips = new Strings(ShowStrings);
            UIStrings = new Strings(ShowStrings);
            ShowStrings();
        }

        /// <summary>"English:shown" pairs of the buttons' tool tips (First, Previous, …).</summary>
        public Strings ButtonToolTips { get; private set; }
        /// <summary>"English:shown" pairs of the texts ("Row:", "of {0}", the delete question).</summary>
        public Strings UIStrings { get; private set; }

        public void BeginInit() { }
        public void EndInit() { }

        public NavigatorButtonFlags VisibleButtons
        {
            set { foreach (KeyValuePair<NavigatorButtonEnum, Button> b in buttons) b.Value.Visible = (value & Flag(b.Key)) != 0; }
        }

        public NavigatorButtonFlags EnabledButtons
        {
            set { foreach (KeyValuePair<NavigatorButtonEnum, Button> b in buttons) b.Value.Enabled = (value & Flag(b.Key)) != 0; }
        }

        private static NavigatorButtonFlags Flag(NavigatorButtonEnum button)
        {
            return (NavigatorButtonFlags)(1 << (int)button);
        }

        public object DataSource
        {
            get { return dataSource; }
            set
            {
                if (cm != null)
                {
                    cm.PositionChanged -= OnChanged;
                    cm.ItemChanged -= OnChanged;
                }
                dataSource = value;
                cm = (CurrencyManager)BindingContext[value];
                cm.PositionChanged += OnChanged;
                cm.ItemChanged += OnChanged;
                ShowStrings();
            }
        }

        private void OnChanged(object sender, EventArgs e)
        {
            ShowStrings();
        }

        private void ShowStrings()
        {
            foreach (KeyValuePair<NavigatorButtonEnum, Button> b in buttons)
                tips.SetToolTip(b.Value, ButtonToolTips == null ? "" : ButtonToolTips[b.Key.ToString()]);
            if (UIStrings != null)
                position.Text = UIStrings["Row:"] + " " + (cm == null ? 0 : cm.Position + 1) + "  "
                    + string.Format(UIStrings["of {0}"], cm == null ? 0 : cm.Count);
        }

        /// <summary>Does what the button does: move, add a row, or delete the current row once confirmed.</summary>
        public void ClickButton(NavigatorButtonEnum button)
        {
            if (cm == null) return;
            switch (button)
            {
                case NavigatorButtonEnum.First: cm.Position = 0; break;
                case NavigatorButtonEnum.Previous: cm.Position = Math.Max(cm.Position - 1, 0); break;
                case NavigatorButtonEnum.Next: cm.Position = Math.Min(cm.Position + 1, cm.Count - 1); break;
                case NavigatorButtonEnum.Last: cm.Position = cm.Count - 1; break;
                case NavigatorButtonEnum.Add: cm.AddNew(); break;
                case NavigatorButtonEnum.Delete:
                    if (cm.Position >= 0 && MessageBox.Show(UIStrings["Do you want to delete the row?"], Text,
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        int row = cm.Position;
                        // Mono's DataGridView keeps editing a removed row and fails on the next cell change: end the edit first.
                        // For a drop-down cell Mono leaves the grid itself as the active control.
                        Control active = FindForm().ActiveControl;
                        IDataGridViewEditingControl edit = active as IDataGridViewEditingControl;
                        DataGridView grid = edit != null ? edit.EditingControlDataGridView : active as DataGridView;
                        if (grid != null) grid.EndEdit();
                        cm.RemoveAt(row);
                        // Mono's RemoveAt leaves Position one past the row that took the deleted one's place.
                        if (row < cm.Count) cm.Position = row;
                    }
                    break;
                case NavigatorButtonEnum.Edit: if (cm.Position >= 0) ((IEditableObject)cm.Current).BeginEdit(); break;
            }
            ShowStrings();
        }

        public class Strings
        {
            private readonly Action changed;
            private string[] content = new string[0];
            internal Strings(Action changed) { this.changed = changed; }

            public string[] Content
            {
                get { return content; }
                set { content = value; changed(); }
            }

            /// <summary>The shown text for an English one; "`:" stands for a colon inside the English text.</summary>
            internal string this[string english]
            {
                get
                {
                    foreach (string pair in content)
                    {
                        string s = pair.Replace("`:", "\u0001");
                        int i = s.IndexOf(':');
                        if (i >= 0 && s.Substring(0, i).Replace("\u0001", ":") == english)
                            return s.Substring(i + 1).Replace("\u0001", ":");
                    }
                    return english;
                }
            }
        }
    }
}
