using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DalvoDor.Tests
{
    /// <summary>
    /// Helpers that answer the dialogs a handler opens, the way a user would.
    /// </summary>
    static class Ui
    {
        /// <summary>
        /// Each time a new form opens, the next action (null: none) is run on it, and the form is
        /// then closed if it is still open. An action may open a further dialog; the next action
        /// answers that one.
        /// </summary>
        public static List<Form> Answer(params Action<Form>[] actions)
        {
            StopAnswering();
            List<Form> seen = Application.OpenForms.Cast<Form>().ToList();
            List<Form> answered = new List<Form>();
            Queue<Action<Form>> queue = new Queue<Action<Form>>(actions);
            Timer timer = answering = new Timer();
            timer.Interval = 200;
            timer.Tick += delegate
            {
                Form f = Application.OpenForms.Cast<Form>().LastOrDefault(x => !seen.Contains(x) && x.Visible);
                if (f == null || queue.Count == 0)
                {
                    return;
                }
                seen.Add(f);
                answered.Add(f);
                Action<Form> act = queue.Dequeue();
                if (queue.Count == 0) timer.Stop();
                // Run outside the tick, so that a dialog the action opens is answered by the next tick.
                f.BeginInvoke((MethodInvoker)delegate
                {
                    try { if (act != null) act(f); }
                    catch (Exception ex) { failure = ex; }
                    if (!f.IsDisposed && f.Visible) f.Close();
                });
            };
            timer.Start();
            return answered;
        }

        static Timer answering;

        /// <summary>What an action threw; Call throws it again once the handler returns.</summary>
        static Exception failure;

        /// <summary>Stops answering dialogs that Answer still expects.</summary>
        public static void StopAnswering()
        {
            if (answering != null) answering.Stop();
        }

        /// <summary>The text a message box shows (Mono's MessageBoxForm keeps it in msgbox_text).</summary>
        public static string Message(Form f)
        {
            FieldInfo fi = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
            return fi == null ? f.Text : (string)fi.GetValue(f);
        }

        public static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
        }

        public static void Call(object o, string handler)
        {
            failure = null;
            o.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(o, new object[] { o, EventArgs.Empty });
            if (failure != null) throw new InvalidOperationException("A dialog's action failed.", failure);
        }

        public static Control Find(Control root, string name)
        {
            return root.Controls.Find(name, true).First();
        }

        /// <summary>A host form with a CNavigator over a grid bound to table, filled on Load as the example does.</summary>
        public static CNavigator Host(DataTable table, out Form form, out DataGridView grid, bool newRow = true)
        {
            form = new Form();
            form.Text = "测试";
            BindingSource bs = new BindingSource();
            bs.DataSource = table;
            grid = new DataGridView();
            grid.Dock = DockStyle.Fill;
            grid.AllowUserToAddRows = newRow;
            grid.DataSource = bs;
            CNavigator nav = new CNavigator();
            nav.Dock = DockStyle.Top;
            form.Controls.Add(grid);
            form.Controls.Add(nav);
            DataGridView g = grid;
            form.Load += delegate { nav.FillNavigator(ref bs, g); };
            form.Show();
            Application.DoEvents();
            return nav;
        }

        public static DataTable Students()
        {
            DataTable dt = new DataTable("学生");
            dt.Columns.Add("姓名", typeof(string));
            dt.Columns.Add("金额", typeof(decimal));
            dt.Columns.Add("出生日期", typeof(DateTime));
            dt.Rows.Add("张三", 1200m, new DateTime(2000, 1, 5));
            dt.Rows.Add("李四", 800m, new DateTime(1999, 6, 1));
            dt.Rows.Add("王五", 1500m, new DateTime(2001, 3, 9));
            return dt;
        }
    }
}
