using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Ixvonix.Client.PresentationService;
using Ixvonix.Client.Start;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WH.Tests
{
    /// <summary>Test helpers: a fresh station database and configuration, and driving forms.</summary>
    public static class UI
    {
        /// <summary>Sets Srv up through the start's own code on a new database and configuration file.</summary>
        public static string Fresh(string gwmc = "车站项目组")
        {
            string dir = Path.Combine(Path.GetTempPath(), "wh-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            File.WriteAllText(Path.Combine(dir, "local.config"), "ZZS.TeamTurnKind=甲班.乙班\n");
            Program.Setup("ZZS", gwmc, Path.Combine(dir, "wh.db"), Path.Combine(dir, "local.config"));
            return dir;
        }

        /// <summary>Creates a page by name through the start and shows it.</summary>
        public static Form Open(string page)
        {
            Form form = Program.CreatePage(page);
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>A private field of a form (a control or a table), also of its base class.</summary>
        public static T Get<T>(object owner, string field)
        {
            Type type = owner.GetType();
            while (type.GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public) == null) type = type.BaseType;
            return (T)type.GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        /// <summary>Invokes a private handler as its control would.</summary>
        public static void Call(object owner, string method, params object[] args)
        {
            owner.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(owner, args);
        }

        /// <summary>
        /// Runs an action; each modal form that opens meanwhile is given to answer (or closed when
        /// answer is null or returns false). Gives the title and text of each, "title: text".
        /// </summary>
        public static List<string> Run(Action action, Func<Form, bool> answer = null)
        {
            List<string> seen = new List<string>();
            HashSet<Form> handled = new HashSet<Form>();
            Timer timer = new Timer { Interval = 150 };
            timer.Tick += delegate
            {
                foreach (Form f in new List<Form>(EnumerateOpenForms()))
                {
                    if (!f.Modal || !f.Visible || handled.Contains(f)) continue;
                    handled.Add(f);
                    FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    seen.Add(f.Text + ": " + (text != null ? text.GetValue(f) : ""));
                    if (answer == null || !answer(f)) f.Close();
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
            return seen;
        }

        private static IEnumerable<Form> EnumerateOpenForms()
        {
            foreach (Form f in Application.OpenForms) yield return f;
        }
    }
}
